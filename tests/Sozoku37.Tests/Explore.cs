using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Xunit;
using Xunit.Abstractions;

namespace Sozoku37.Tests
{
    public class Explore
    {
        private readonly ITestOutputHelper o;
        public Explore(ITestOutputHelper o_) { o = o_; }

        [Fact]
        public void Dump()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Tree("SZAIRI_SHINK");
                    var mdi = w.Active;
                    o.WriteLine(mdi.Name + " " + mdi.GetType().Name);
                    foreach (var r in Row.FindRows(mdi))
                        o.WriteLine(r.Name + " " + r.GetType().Name + " vis=" + r.Visible + " rows=" + (r.DataRows?.Length ?? -1) + " : " + string.Join(",", r.Cells.Select(c => c.FieldName + "/" + c.Kind + "/" + c.ValueType)));
                    o.WriteLine(string.Join("\n", Dialogs.Seen));
                }
            });
        }
    }
}
