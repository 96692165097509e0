using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrintPreviewDialog = Hand.Fendevio.Sozok37.PrintPreviewDialog;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;
using Xunit;

namespace Sozoku37.Tests
{
    public class PrintTests
    {
        [Fact]
        public void Explore()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    var db = w.Db;
                    Console.WriteLine("KSOZK11 rows " + db.KSOZK11.Rows.Count + " active " + w.Form.ActiveMdiChild?.Name);
                    foreach (DataRow r in db.KSOZK11.Rows) Console.WriteLine(" VIEWIDX " + r["VIEWIDX"] + " C1 " + r["C1"] + " C2 " + r["C2"] + " C11 " + r["C11"]);
                    Dialogs.Answer(f => { var p = (PrintPreviewDialog)f; p.ButtonPrintOut.PerformClick(); f.Close(); });
                    Dialogs.Answer(f => { Dialogs.Click(f, "印刷"); Ui.Pump(300); f.Close(); });
                    w.Click("印刷プレビュー");
                    Ui.Pump(500);
                    foreach (var s in Dialogs.Seen) Console.WriteLine("SEEN " + s);
                    Dialogs.Reset();
                    w.Click("印字設定");
                    Ui.Pump(500);
                    foreach (var s in Dialogs.Seen) Console.WriteLine("SEEN " + s);
                    Dialogs.Reset();
                    w.Click("白紙印刷");
                    Ui.Pump(500);
                    foreach (var s in Dialogs.Seen) Console.WriteLine("SEEN " + s);
                    Dialogs.Reset();
                    w.Click("OCR印刷（相続税）");
                    Ui.Pump(500);
                    foreach (var s in Dialogs.Seen) Console.WriteLine("SEEN " + s);
                    Dialogs.Reset();
                    w.Click("遺産分割協議書印刷");
                    Ui.Pump(500);
                    foreach (var s in Dialogs.Seen) Console.WriteLine("SEEN " + s);
                }
            });
        }
    }
}
