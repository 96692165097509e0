using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>One short test a job, through the program's main window as the user reaches it.</summary>
    public class JobTests
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        [Fact]
        public void Start_WithoutKey_TheCheckRefusesAndTheDataToolsStayDisabled()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Start())
                {
                    Assert.Contains("Sozok.key", Dialogs.Find("ライセンスの確認"));
                    Assert.False(w.StartCheckOK);
                    // FormMain_Load stopped at its first line: no menu data
                    Assert.False(w.D.T.Tables.Contains("MainMenu"));
                    Assert.All(new[] { "新規作成", "開く", "設定", "データ変換" }, k => Assert.False(w.Tool(k).SharedProps.Enabled));
                    Assert.True(w.Tool("バージョン情報").SharedProps.Enabled);
                }
            });
        }

        [Fact]
        public void MenuGroups_ComeFromMenuDataAndOpenWithData()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    DataTable menu = w.D.T.Tables["MainMenu"];
                    Assert.Equal(79, menu.Rows.Count);
                    string[] popups = { "基本情報", "評価明細書", "相続税申告書", "その他相続税の帳票", "贈与税", "電子申告", "マイナンバー" };
                    Assert.All(popups, p => Assert.False(w.Tool(p).SharedProps.Enabled));
                    w.New();
                    Assert.All(popups, p => Assert.True(w.Tool(p).SharedProps.Enabled, p));
                    var kihon = (PopupMenuTool)w.Tool("基本情報");
                    Assert.Equal(menu.Select("KUBUN = 'KIHON' AND VISIBLE = true", "SORT").Select(r => r["ID"] + "_KIHON"),
                        kihon.Tools.Cast<ToolBase>().Select(t => t.Key));
                    Assert.NotNull(w.Form.TreeTyohyo.GetNodeByKey("SZAIRI_SHINK"));
                    Assert.Equal("KKIHON_KIHON", w.Form.ActiveMdiChild.Name);
                }
            });
        }

        [Fact]
        public void StartPage_NewData()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    // what the Shown event runs behind a passed check
                    Dialogs.Press("新しいデータを作成する");
                    typeof(FormMain).GetMethod("FormMain_Shown", Any).Invoke(w.Form, new object[] { w.Form, EventArgs.Empty });
                    Ui.Pump();
                    Assert.StartsWith("FormOpening|", Dialogs.Seen.Single());
                    Assert.True(w.D.IsDataAlive);
                    Assert.Equal("KKIHON_KIHON", w.Form.ActiveMdiChild.Name);
                }
            });
        }

        [Fact]
        public void SaveCloseOpen_TheDataComesBack()
        {
            string path = Path.Combine(Ui.Home, "save-open.szk");
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_HISOZOKUNINNM", "相続 太郎");
                    int heirs = w.Db.KSOZK11.Rows.Count;
                    Dialogs.File(path);
                    w.Click("保存");
                    Assert.True(File.Exists(path), string.Join("\n", Dialogs.Seen));
                    Assert.False(w.D.Modified);
                    Assert.Contains("save-open.szk", w.Form.Text);

                    // a change, then close: M01 asks; Cancel keeps the data, No drops the change
                    w.Type("X_HISOZOKUNINNM", "相続 次郎");
                    Dialogs.Press("キャンセル");
                    w.Click("データを閉じる");
                    Assert.True(w.D.IsDataAlive);
                    Dialogs.Press("いいえ");
                    w.Click("データを閉じる");
                    Assert.False(w.D.IsDataAlive);
                    Assert.Empty(w.Form.MdiChildren);

                    Dialogs.Reset();
                    Dialogs.Answer(f => OpenInList(f, path));
                    w.Click("開く");
                    Assert.True(w.D.IsDataAlive, string.Join("\n", Dialogs.Seen));
                    Assert.Equal("相続 太郎", w.D["X_HISOZOKUNINNM"].S);
                    Assert.Equal(heirs, w.Db.KSOZK11.Rows.Count);
                    Assert.Equal("KKIHON_KIHON", w.Form.ActiveMdiChild.Name);
                }
            });
        }

        [Fact]
        public void RecentData_OpensFromTheList()
        {
            string path = Path.Combine(Ui.Home, "recent.szk");
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_HISOZOKUNINNM", "最近 花子");
                    Dialogs.File(path);
                    w.Click("別名で保存する");
                    Dialogs.Press("いいえ");
                    w.Click("データを閉じる");
                    Assert.False(w.D.IsDataAlive);

                    w.Click("最近開いたデータ");
                    var list = (UserControlDataList)typeof(FormMainBase).GetField("UCDataListRecentOpen", Any).GetValue(w.Form);
                    DoubleClickRow(list, path);
                    Assert.True(w.D.IsDataAlive, string.Join("\n", Dialogs.Seen));
                    Assert.Equal("最近 花子", w.D["X_HISOZOKUNINNM"].S);
                }
            });
        }

        [Fact]
        public void DataListPreview_InTheOpenDialog()
        {
            string path = Path.Combine(Ui.Home, "list-preview.szk");
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_HISOZOKUNINNM", "一覧 印刷");
                    Dialogs.File(path);
                    w.Click("保存");
                    Dialogs.Reset();
                    Dialogs.Answer(f => MainWindow.Click(ToolsOf(f), "Preview"));
                    w.Click("開く");
                    Ui.Pump(500);
                    Assert.Contains(Dialogs.Seen, s => s.StartsWith("PrintPreviewDialog|印刷プレビュー《"));
                }
            });
        }

        [Theory]
        [InlineData("KSOZK1_KIHON", "新規作成", "Table_KSOZK1")]
        [InlineData("HTOTI1_HYOKA", "新規作成", "Table_HTOTI1")]
        [InlineData("S01000_SHINK", null, "Table_S01000")]
        [InlineData("ISANBU_OTHER", null, "Table_ISANBU")]
        [InlineData("Z00000_ZOUYO", "選択", "Table_Z00000")]
        [InlineData("TEA068_DENSHI", null, "Table_TEA068")]
        public void OpenScreen_OfEachMenuGroup(string key_, string button_, string screen_)
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    if (key_.StartsWith("Z00000"))
                    {
                        // the gift-tax return is made for a recipient: enter one first
                        Dialogs.Press("新規作成");
                        w.Click("KZYUZO_KIHON");
                    }
                    Dialogs.Reset();
                    if (button_ != null) Dialogs.Press(button_);
                    w.Click(key_);
                    Assert.True(w.Form.ActiveMdiChild != null, string.Join("\n", Dialogs.Seen));
                    Assert.Equal(screen_, w.Form.ActiveMdiChild.GetType().Name);
                    Assert.Equal(key_, w.Form.ActiveMdiChild.Name);
                    Assert.Equal(button_ != null ? 1 : 0, Dialogs.Seen.Count);
                }
            });
        }

        [Fact]
        public void OpenScreen_MyNumberInputOpensItsDialog()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    Dialogs.Reset();
                    w.Tree("MNUMIN_MYNUM");
                    Assert.StartsWith("MyNumberInputDialog1|", Dialogs.Seen.Single());
                    Assert.True(w.D.InvokeEvent);
                }
            });
        }

        [Fact]
        public void RecordSelection_AndNavigation()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    for (int i = 0; i < 2; i++)
                    {
                        Dialogs.Press("新規作成");
                        w.Tree("KKIHON_KIHON");
                        w.Tree("KSOZK1_KIHON");
                    }
                    var heirs = w.Db.KSOZK11.Select("C1<>0", "C1");
                    Assert.Equal(2, heirs.Length);
                    var screen = (FormDataSelectBase)w.Active;
                    Assert.Equal((int)heirs[1]["C2"], screen.IsKey);
                    w.Click("T最初");
                    Assert.Equal((int)heirs[0]["C2"], ((FormDataSelectBase)w.Active).IsKey);
                    w.Click("T次へ");
                    Assert.Equal((int)heirs[1]["C2"], ((FormDataSelectBase)w.Active).IsKey);
                    // データ一覧 closes the screen and shows the selection again
                    Dialogs.Reset();
                    Dialogs.Answer(f => { Assert.Equal("相続人の選択", f.Text); f.Close(); });
                    w.Click("Tデータ一覧");
                    Assert.Single(Dialogs.Seen);
                }
            });
        }

        [Fact]
        public void RowEdit_InsertDeleteMoveOnTheAssetList()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Tree("SZAIRI_SHINK");
                    w.Type("SZAIRI_D_1_C111", "甲", 0);
                    w.Type("SZAIRI_D_1_C111", "乙", 1);
                    Func<string[]> land = () => w.Db.SZAIRI1.Select("C2=1", "C3").Select(r => r["C111"].ToString()).Take(3).ToArray();
                    w.Enter("SZAIRI_D_1_C111", 0);
                    w.Click("下へ移動");
                    Assert.Equal(new[] { "乙", "甲" }, land().Take(2));
                    w.Enter("SZAIRI_D_1_C111", 0);
                    w.Click("行の挿入");
                    Assert.Equal(new[] { "", "乙", "甲" }, land());
                    w.Enter("SZAIRI_D_1_C111", 0);
                    w.Click("行の削除");
                    Assert.Equal(new[] { "乙", "甲" }, land().Take(2));
                }
            });
        }

        [Fact]
        public void CellCopyPaste_BetweenFields()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_HISOZOKUNINADR1", "東京都千代田区");
                    ((TextBoxBase)w.Enter("X_HISOZOKUNINADR1")).SelectAll();
                    w.Click("コピー");
                    w.Enter("X_HISOZOKUNINADR2");
                    w.Click("貼り付け");
                    w.Active.LeaveCell();
                    Assert.Equal("東京都千代田区", w.D["X_HISOZOKUNINADR2"].S);
                }
            });
        }

        [Fact]
        public void LiveCalculation_ReachesTheCalculateClass()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_SOZOKUDAYyy", "7");
                    // CalculateKKIHON: 年分 follows the year the inheritance began
                    Assert.Equal(7, w.D["X_NENBUN"].I);
                    Assert.Equal(5, w.D["KKIHON_T_1_1_8"].I);
                }
            });
        }

        [Fact]
        public void TrialBlockedTool_ShowsM95AndDoesNotRun()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    Dialogs.Reset();
                    w.Click("データ変換");
                    Assert.Contains("体験版ではご利用いただけません", Dialogs.Seen.Single());
                    Assert.Equal("KKIHON_KIHON", w.Form.ActiveMdiChild.Name);
                }
            });
        }

        [Fact]
        public void Options_OkKeepsAndSavesCancelRestores()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    Assert.True(ConfigManager.GetInstance().Setting.IsTooltipShow);
                    Dialogs.Answer(f => { Ui.All(f).OfType<CheckBox>().First(c => c.Text == "ツールチップを表示する").Checked = false; Dialogs.Click(f, "キャンセル"); });
                    w.Click("設定");
                    Assert.True(ConfigManager.GetInstance().Setting.IsTooltipShow);
                    Dialogs.Answer(f => { Ui.All(f).OfType<CheckBox>().First(c => c.Text == "ツールチップを表示する").Checked = false; Dialogs.Click(f, "OK"); });
                    w.Click("設定");
                    Assert.False(ConfigManager.GetInstance().Setting.IsTooltipShow);
                    Assert.Equal(Infragistics.Win.DefaultableBoolean.False, w.Form.Toolbars.ToolbarSettings.ShowToolTips);
                    Assert.Contains("<IsTooltipShow>false</IsTooltipShow>", File.ReadAllText(ConfigManager.ConfigFilePath));
                    ConfigManager.GetInstance().Setting.IsTooltipShow = true;
                }
            });
        }

        [Fact]
        public void Version_ShowsTheProgramAndTheTrialLicence()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.Click("バージョン情報");
                    string seen = Dialogs.Seen.Single();
                    Assert.StartsWith("FormVersionInfo|バージョン情報|", seen);
                    Assert.Contains("体験", seen);
                    Assert.Contains("Sozoku37.exe", seen);
                }
            });
        }

        [Fact]
        public void Help_MissingPdfTellsTheUser()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.Click("目次");
                    Assert.Contains("Sozokdemo.pdf", Dialogs.Seen.Single());
                }
            });
        }

        /// <summary>In the data-open dialog: selects the file's row and presses 開く.</summary>
        private static void OpenInList(Form f_, string path_)
        {
            var list = Ui.All(f_).OfType<UserControlDataList>().First();
            UltraGridRow row = list.ultraGridDataList.Rows.Cast<UltraGridRow>().First(r => r.Cells["PATH"].Text == path_);
            list.ultraGridDataList.ActiveRow = row;
            MainWindow.Click(ToolsOf(f_), "Open");
        }

        private static UltraToolbarsManager ToolsOf(Form f_)
        {
            return (UltraToolbarsManager)typeof(FormOpenBase).GetField("ultraToolbarsManager1", Any).GetValue(f_);
        }

        /// <summary>Double-clicks the file's row of a data list, as the user opens it.</summary>
        private static void DoubleClickRow(UserControlDataList list_, string path_)
        {
            UltraGridRow row = list_.ultraGridDataList.Rows.Cast<UltraGridRow>().First(r => r.Cells["PATH"].Text == path_);
            list_.ultraGridDataList.ActiveRow = row;
            typeof(DataGridView).GetMethod("OnCellDoubleClick", Any).Invoke(list_.ultraGridDataList, new object[] { new DataGridViewCellEventArgs(1, row.Index) });
            Ui.Pump();
        }
    }
}
