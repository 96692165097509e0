using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
using Infragistics.Win.UltraWinDataSource;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>マイナンバー: the input dialog, the encrypted number file, the cloud sign-in (stand-in service).</summary>
    public class MyNumberTests
    {
        /// <summary>Fills a small input dialog (password, user ID) and presses OK.</summary>
        private static void Fill(Form f_, params string[] values_)
        {
            // Values go to the text boxes in the dialog's control order, depth first. Passing more
            // values than the dialog has boxes throws.
            TextBox[] boxes = Ui.All(f_).OfType<TextBox>().ToArray();
            for (int i = 0; i < values_.Length; i++) boxes[i].Text = values_[i];
            Dialogs.Click(f_, "OK");
        }

        /// <summary>Answers the next dialog with this title by the action; any other dialog is closed.</summary>
        private static void On(string title_, Action<Form> answer_)
        {
            // This consumes the next queued answer whatever the dialog's title. An unexpected
            // dialog arriving first is closed, and the answer meant for this title is lost.
            Dialogs.Answer(f => { if (f.Text == title_) answer_(f); else f.Close(); });
        }

        /// <summary>Answers the next message box "No" (MessageBox: "No", the product's messages: "いいえ").</summary>
        private static void PressNo()
        {
            // The button text is chosen when the box is shown. Click matches by the start of the
            // text with '&' removed.
            Dialogs.Answer(f => Dialogs.Click(f, Ui.All(f).OfType<IButtonControl>().Cast<Control>().Any(c => c.Text.Replace("&", "").StartsWith("いいえ")) ? "いいえ" : "No"));
        }

        [Fact]
        public void Input_ListsTheHeirs_TheirNumberIsTyped_SaveIsTrialBlocked()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.D.Heir(1, "相続 花子", 1, 1);
                    string[] listed = null;
                    // Clears earlier dialogs and answers, so the Seen list and Find report only
                    // this test.
                    Dialogs.Reset();
                    On("マイナンバーのパスワードの設定", f => Fill(f, "pw-1", "pw-1"));
                    On("マイナンバーの入力", f =>
                    {
                        // uds1 is a private field read by reflection. If it is renamed, GetField
                        // returns null and the test fails here.
                        var uds = (UltraDataSource)typeof(MyNumberInputDialog1).GetField("uds1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        listed = uds.Rows.Cast<UltraDataRow>().Select(r => (string)r["C11"]).ToArray();
                        // The number is typed only when an heir is listed. An empty list is
                        // reported by the assertions after the tree click.
                        if (uds.Rows.Count > 0) uds.Rows[0]["Number"] = "123456789018";
                        Dialogs.Click(f, "保存");
                        // This is queued only after 保存 has returned, so any dialog 保存 showed got
                        // the default close. This No answers the next dialog, such as one raised
                        // by 閉じる.
                        PressNo();
                        Dialogs.Click(f, "閉じる");
                    });
                    // The answers are queued first because the dialogs are modal and open inside
                    // this call.
                    w.Tree("MNUMIN_MYNUM");
                    Assert.True(listed != null, "the input dialog did not open: " + string.Join(" / ", Dialogs.Seen));
                    Assert.Equal(new[] { "相続 花子" }, listed);
                    Assert.Contains("体験版ではご利用いただけません", Dialogs.Find("体験版"));
                    // the trial's 保存 wrote nothing
                    Assert.Empty(w.D.CipherD.T.Tables["NUMBER1"].Rows);
                    Assert.True(w.D.InvokeEvent);
                }
            });
        }

        [Fact]
        public void NumberFile_HoldsTheNumbersOnlyEncrypted_ThePasswordOpensIt()
        {
            // Each run gets its own file name under Home, so runs never share the number file.
            string path = Path.Combine(Ui.Home, "mynumber-" + Guid.NewGuid().ToString("N") + ".szk");
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.D.Heir(1, "相続 花子", 1, 1);
                    // the password asked before the first input (MNUMIN), then the dialog closed
                    On("マイナンバーのパスワードの設定", f => Fill(f, "秘密のpw", "秘密のpw"));
                    On("マイナンバーの入力", f => { PressNo(); Dialogs.Click(f, "閉じる"); });
                    w.Tree("MNUMIN_MYNUM");
                    // The password set in the dialog stays in CipherD for the later save.
                    Assert.Equal("秘密のpw", w.D.CipherD.GetPassword());
                    // a number as MynumberTableSave writes it
                    w.D.CipherD.T.Tables["NUMBER1"].Rows.Add("id-1", "", "", "1", "2", "相続 花子", "KSOZK11", "123456789018", "", "", 1);
                    Dialogs.Reset();
                    Dialogs.File(path);
                    w.Click("別名で保存する");
                }
            });

            // The numbers are in their own file, whose path is derived from the saved file's path.
            string file = CipherDataManager.GetCipherFilePath(path);
            Assert.True(File.Exists(file));
            byte[] bytes = File.ReadAllBytes(file);
            // The file is read as text in three encodings, so the plain number in any of them is
            // found.
            foreach (Encoding e in new[] { Encoding.UTF8, Encoding.Unicode, Encoding.ASCII })
            {
                Assert.DoesNotContain(e.GetString(e.GetBytes("123456789018")), e.GetString(bytes));
                Assert.DoesNotContain("相続 花子", e.GetString(bytes));
            }
            // The main save file must not hold the number either.
            Assert.DoesNotContain("123456789018", File.ReadAllText(path));

            var wrong = new CipherDataManager();
            // A wrong password returns false and leaves NUMBER1 empty.
            Assert.False(wrong.Open(path, "違う"));
            Assert.Empty(wrong.T.Tables["NUMBER1"].Rows);
            var right = new CipherDataManager();
            Assert.True(right.Open(path, "秘密のpw"));
            Assert.Equal("123456789018", right.T.Tables["NUMBER1"].Rows[0]["mynumber"]);
        }

        [Fact]
        public void Cloud_SignInChangePasswordSignOut()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.D.LinkD.AccountFilePath = Path.Combine(Ui.Home, "accounts-" + Guid.NewGuid().ToString("N") + ".xml");
                    Dialogs.Answer(f => Fill(f, "税理士1", "old-pw"));
                    w.Tree("MPASSI_MYNUM");
                    Assert.True(w.D.LinkD.IsLogin);
                    Assert.Null(w.Form.TreeTyohyo.GetNodeByKey("MPASSI_MYNUM"));

                    Dialogs.Answer(f => Fill(f, "old-pw", "new-pw", "new-pw"));
                    w.Tree("MPASSC_MYNUM");
                    w.Tree("MPASSO_MYNUM");
                    Assert.False(w.D.LinkD.IsLogin);

                    // the old password no longer signs in, the new one does
                    Dialogs.Reset();
                    Dialogs.Answer(f => Fill(f, "税理士1", "old-pw"));
                    w.Tree("MPASSI_MYNUM");
                    Assert.False(w.D.LinkD.IsLogin);
                    Assert.NotNull(Dialogs.Find("サインインできませんでした"));
                    Dialogs.Answer(f => Fill(f, "税理士1", "new-pw"));
                    w.Tree("MPASSI_MYNUM");
                    Assert.True(w.D.LinkD.IsLogin);
                }
            });
        }
    }
}
