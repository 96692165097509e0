using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Sozok37;
using Xunit;
namespace Sozoku37.Tests
{
    public class Explore2
    {
        static void Seen() { foreach (var s in Dialogs.Seen) Console.WriteLine("SEEN " + s); Dialogs.Reset(); }
        static void Fill(Form f, params string[] v) { var boxes = Ui.All(f).OfType<TextBox>().ToArray(); for (int i = 0; i < v.Length; i++) boxes[i].Text = v[i]; Dialogs.Click(f, "OK"); }
        [Fact]
        public void MyNum()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    Console.WriteLine("pw '" + w.D.CipherD.GetPassword() + "' linkd " + (w.D.LinkD != null) + " acct " + w.D.LinkD.AccountFilePath);
                    Dialogs.Answer(f => Fill(f, "pw1", "pw1"));
                    Dialogs.Answer(f => { Console.WriteLine("mynum " + Dialogs.Describe(f)); Dialogs.Click(f, "保存"); f.Close(); });
                    w.Tree("MNUMIN_MYNUM"); Ui.Pump(300); Seen();
                    Console.WriteLine("pw now '" + w.D.CipherD.GetPassword() + "'");
                    w.D.LinkD.AccountFilePath = Path.Combine(Ui.Home, "acct.xml");
                    Dialogs.Answer(f => Fill(f, "user1", "pass1"));
                    w.Tree("MPASSI_MYNUM"); Ui.Pump(300); Seen();
                    Console.WriteLine("login " + w.D.LinkD.IsLogin);
                    foreach (var t in new[]{"MPASSI_MYNUM","MNUMIN_MYNUM","MPASSC_MYNUM","MPASSO_MYNUM"}) { var n = w.Form.TreeTyohyo.GetNodeByKey(t); Console.WriteLine(t + " node " + (n != null) + " en " + n?.Enabled + " vis " + n?.Visible); }
                    Dialogs.Answer(f => Fill(f, "pass1", "pass2", "pass2"));
                    w.Tree("MPASSC_MYNUM"); Ui.Pump(300); Seen();
                    w.Tree("MPASSO_MYNUM"); Ui.Pump(300); Seen();
                    Console.WriteLine("login " + w.D.LinkD.IsLogin);
                }
            });
        }
    }
}
