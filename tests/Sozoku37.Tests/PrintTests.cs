using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;
using Xunit;
using PrintPreviewDialog = Hand.Fendevio.Sozok37.PrintPreviewDialog;

namespace Sozoku37.Tests
{
    /// <summary>The printing jobs from the main window's tools. There is no printer here: printing writes page images.</summary>
    public class PrintTests
    {
        /// <summary>
        /// The folder is shared by all runs and never cleared. Printed therefore compares file
        /// lists instead.
        /// </summary>
        private static readonly string Out = Path.Combine(Path.GetTempPath(), "HandPrint");

        /// <summary>The page images written while the step runs.</summary>
        private static string[] Printed(Action step_)
        {
            Directory.CreateDirectory(Out);
            // Only new names count, so a file rewritten under an existing name is not seen.
            var before = Directory.GetFiles(Out).ToList();
            step_();
            return Directory.GetFiles(Out).Except(before).OrderBy(f => f).ToArray();
        }

        /// <summary>What a page of the preview shows: the texts of the records it draws.</summary>
        private static string[] Shown(PrintPreviewDialog p_, int page_)
        {
            int local;
            // page_ counts across the whole document. local is the page within the returned draw
            // class.
            DrawClass dc = p_.Document.GetDrawClass(page_, out local);
            return dc.MakeRecords(local).Where(r => r.IsPrint).SelectMany(r => r.Text).Where(t => t.Length > 0).ToArray();
        }

        private static MainWindow WithHeirs()
        {
            // The caller disposes the window.
            MainWindow w = MainWindow.Behind();
            w.New();
            w.D.Heir(1, "相続 花子", 1, 2);
            w.D.Heir(2, "相続 一郎", 1, 2);
            return w;
        }

        [Fact]
        public void Preview_ShowsTheDataOnItsPages()
        {
            Ui.Run(() =>
            {
                using (var w = WithHeirs())
                {
                    string[] page = null;
                    string id = null;
                    int pages = 0;
                    Dialogs.Answer(f =>
                    {
                        var p = (PrintPreviewDialog)f;
                        id = p.ID;
                        pages = p.MaxPageNo;
                        page = Shown(p, p.CurrentPageNo);
                        f.Close();
                    });
                    w.Click("印刷プレビュー");
                    Assert.Equal("KKIHON", id);
                    Assert.Equal(1, pages);
                    Assert.Contains("相続 花子", page);
                    Assert.Contains("相続 一郎", page);
                    Assert.Contains("PrintPreviewDialog|印刷プレビュー《基本情報》", Dialogs.Seen.Single());
                }
            });
        }

        [Fact]
        public void Print_FromThePreview_WritesItsPagesWhereThereIsNoPrinter()
        {
            Ui.Run(() =>
            {
                using (var w = WithHeirs())
                {
                    // Two answers are queued. The first is the preview, whose print button opens
                    // the print dialog modally; the second answers that dialog. The preview closes
                    // only after printing returns.
                    Dialogs.Answer(f => { ((PrintPreviewDialog)f).ButtonPrintOut.PerformClick(); f.Close(); });
                    Dialogs.Answer(f => { Dialogs.Click(f, "印刷(P)"); f.Close(); });
                    string[] files = Printed(() => w.Click("印刷プレビュー"));
                    Assert.Single(files);
                    Assert.Contains("基本情報_", Path.GetFileName(files[0]));
                    // The message after printing gets the default close and is found by its text.
                    Assert.Contains("1 ページを画像ファイルに出力しました", Dialogs.Find("プリンタがないため"));
                }
            });
        }

        [Fact]
        public void Print_CurrentPageOnly_WritesThatPage()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    // 6 heirs at 5 a page make 2 pages, with heir 6 alone on page 2.
                    for (int i = 1; i <= 6; i++) w.D.Heir(i, "相続人" + i, 1, 6);
                    string[] second = null;
                    Dialogs.Answer(f =>
                    {
                        var p = (PrintPreviewDialog)f;
                        Assert.Equal(2, p.MaxPageNo);    // 5 heirs a page
                        // Set before printing, so 現在のページ means page 2.
                        p.CurrentPageNo = 2;
                        second = Shown(p, 2);
                        p.ButtonPrintOut.PerformClick();
                        f.Close();
                    });
                    Dialogs.Answer(f =>
                    {
                        Ui.All(f).OfType<RadioButton>().Single(r => r.Text.StartsWith("現在のページ")).Checked = true;
                        Dialogs.Click(f, "印刷(P)");
                        f.Close();
                    });
                    string[] files = Printed(() => w.Click("印刷プレビュー"));
                    Assert.Contains("相続人6", second);
                    // One file, because only the current page was printed.
                    Assert.Single(files);
                }
            });
        }

        [Fact]
        public void InjiSettei_OkKeepsTheSetting()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    // The setting is the shared configuration instance. It is restored in finally
                    // so later tests see the value they started with.
                    ConfigSettingSozok s = ConfigManager.GetInstance().Setting.SozokSetting;
                    bool before = s.IsTP3_1_1;
                    try
                    {
                        Dialogs.Answer(f =>
                        {
                            // Flipping the current value shows a change whichever value it had.
                            Ui.All(f).OfType<CheckBox>().Single(c => c.Text.StartsWith("第3表")).Checked = !before;
                            Dialogs.Click(f, "OK");
                        });
                        w.Click("印字設定");
                        Assert.StartsWith("DialogInjiSettei|印字設定", Dialogs.Seen.Single());
                        Assert.Equal(!before, s.IsTP3_1_1);
                    }
                    finally
                    {
                        s.IsTP3_1_1 = before;
                    }
                }
            });
        }

        [Fact]
        public void Hakushi_PrintsTheChosenForms()
        {
            Ui.Run(() =>
            {
                using (var w = WithHeirs())
                {
                    Dialogs.Answer(f =>
                    {
                        // handDataGridView1 is private and is read by reflection.
                        var grid = (DataGridView)typeof(Hand.Fendevio.Sozok37.Print.SozokuPrintHakushiDialog)
                            .GetField("handDataGridView1", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ID"].Value == "KKIHON");
                        // KKIHON has input only because of the heirs added by WithHeirs.
                        Assert.Equal("あり", row.Cells["Input"].Value);
                        row.Cells["Print"].Value = true;
                        Dialogs.Click(f, "印刷(P)");
                        f.Close();
                    });
                    string[] files = Printed(() => w.Click("白紙印刷"));
                    Assert.StartsWith("PrintHakushiDialog|白紙印刷", Dialogs.Seen[0]);
                    Assert.Single(files);
                }
            });
        }

        [Fact]
        public void Ocr_ListsTheFormsAndPrints()
        {
            Ui.Run(() =>
            {
                using (var w = WithHeirs())
                {
                    string[] forms = null;
                    Dialogs.Answer(f =>
                    {
                        forms = Ui.All(f).OfType<ComboBox>().First(c => c.Name == "comboBoxTitle").Items.Cast<object>().Select(o => o.ToString()).ToArray();
                        Dialogs.Click(f, "印刷(P)");
                        f.Close();
                    });
                    string[] files = Printed(() => w.Click("OCR印刷（相続税）"));
                    Assert.StartsWith("PrintOCRDialog|OCR印刷（相続税）", Dialogs.Seen[0]);
                    Assert.Equal(4, forms.Length);
                    Assert.True(files.Length > 0, string.Join("\n", Dialogs.Seen));
                }
            });
        }

        [Fact]
        public void Isanbu_PrintsTheAgreement()
        {
            Ui.Run(() =>
            {
                using (var w = WithHeirs())
                {
                    Dialogs.Answer(f => { Dialogs.Click(f, "印刷(P)"); f.Close(); });
                    string[] files = Printed(() => w.Click("遺産分割協議書印刷"));
                    Assert.StartsWith("PrintIsanbuDialog|遺産分割協議書印刷", Dialogs.Seen[0]);
                    Assert.NotEmpty(files);
                    // Every page image of the agreement has a name starting with ISANC.
                    Assert.All(files, f => Assert.StartsWith("ISANC", Path.GetFileName(f)));
                }
            });
        }
    }
}
