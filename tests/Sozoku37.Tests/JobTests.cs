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
                UserControlDataList list = null;
                try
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
                        list = (UserControlDataList)typeof(FormMainBase).GetField("UCDataListRecentOpen", Any).GetValue(w.Form);
                        DoubleClickRow(list, path);
                        Assert.True(w.D.IsDataAlive, string.Join("\n", Dialogs.Seen));
                        Assert.Equal("最近 花子", w.D["X_HISOZOKUNINNM"].S);
                    }
                    // left to the finalizer, the drop-down's host disposes the list's grid on that thread, which ends the process under Mono
                    Assert.True(list.IsDisposed, "the recent-data list (in its drop-down) outlives the closed main window");
                }
                finally
                {
                    if (list != null && !list.IsDisposed)
                    {
                        (list.Parent ?? list).Dispose();
                        list.Dispose();
                    }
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
                    Dialogs.Answer(f => { MainWindow.Click(ToolsOf(f), "Preview"); f.Close(); });
                    w.Click("開く");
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
                        w.Type("KZYUZO_D_1_C17", "贈与 一子", 0);
                    }
                    Dialogs.Reset();
                    if (button_ != null) Dialogs.Press(button_);
                    w.Click(key_);
                    if (key_.StartsWith("KSOZK1")) w.Type("KSOZK1_D_1_C11", "相続 一郎", 0);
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
                    // numbers are entered for registered people: one heir first
                    w.NewWithHeir("相続 一郎");
                    Dialogs.Reset();
                    // first use: the My Number password is set, then the input dialog opens
                    Dialogs.Answer(f => { foreach (var t in Ui.All(f).OfType<TextBox>()) t.Text = "pass-1234"; Dialogs.Click(f, "OK"); });
                    Dialogs.Answer(f => f.Close());
                    Dialogs.Press("No");
                    w.Tree("MNUMIN_MYNUM");
                    Assert.True(Dialogs.Seen.Count >= 2 && Dialogs.Seen[1].StartsWith("MyNumberInputDialog1|"), string.Join("\n", Dialogs.Seen));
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
                    w.NewWithHeir("相続 一郎");
                    // データ一覧 closes the screen and shows the selection again
                    Dialogs.Reset();
                    Dialogs.Press("新規作成");
                    w.Click("Tデータ一覧");
                    Assert.StartsWith("FormKSozokSelect|相続人の選択", Dialogs.Seen.Single());
                    w.Type("KSOZK1_D_1_C11", "相続 二郎", 0);
                    var heirs = w.Db.KSOZK11.Select("C1<>0", "C1");
                    Assert.Equal(new[] { "相続 一郎", "相続 二郎" }, heirs.Select(r => r["C11"].ToString()));
                    Assert.Equal((int)heirs[1]["C2"], ((FormDataSelectBase)w.Active).IsKey);
                    w.Click("T最初");
                    Assert.Equal((int)heirs[0]["C2"], ((FormDataSelectBase)w.Active).IsKey);
                    w.Click("T次へ");
                    Assert.Equal((int)heirs[1]["C2"], ((FormDataSelectBase)w.Active).IsKey);
                    Assert.Single(w.Form.MdiChildren, f => f.Name == "KSOZK1_KIHON");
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
                    // F5 opens the asset list (財産リスト)
                    var key = new Message { Msg = 0x100, WParam = (IntPtr)(int)Keys.F5 };
                    typeof(FormMainBase).GetMethod("ProcessCmdKey", Any | BindingFlags.DeclaredOnly).Invoke(w.Form, new object[] { key, Keys.F5 });
                    Ui.Pump();
                    Assert.Equal("SZAIRI_SHINK", w.Form.ActiveMdiChild.Name);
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
        public void AssetList_RecalculateSortsByTheKindsOfForm15_BlankLinesLast()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Tree("SZAIRI_SHINK");
                    w.Type("SZAIRI_D_1_C101", "宅地", 0);
                    w.Type("SZAIRI_D_1_C118", "1000", 0);
                    w.Type("SZAIRI_D_1_C101", "田", 2);
                    w.Type("SZAIRI_D_1_C118", "2000", 2);
                    w.Click("再計算");
                    // SozokCommonCls.Read15's 第15表 order: 田 before 宅地; a blank line has no kind
                    var land = w.Db.SZAIRI1.Select("C2=1", "C3").Take(3).Select(r => r["C101"].ToString());
                    Assert.Equal(new[] { "田", "宅地", "" }, land);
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
        public void ListItemEdit_ReordersTheRememberedChoices()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    // CalculateKKIHON keeps each name of the deceased as a choice of the land sheet's owner
                    w.Type("X_HISOZOKUNINNM", "甲野 太郎");
                    w.Type("X_HISOZOKUNINNM", "乙野 花子");
                    Dialogs.Press("新規作成");
                    w.Tree("HTOTI1_HYOKA");
                    var combo = w.Enter("HTOTI1_D_1_C21", 0) as ComboBox;
                    Assert.True(combo != null, "HTOTI1_D_1_C21 is no choice list on Table_HTOTI1");
                    Assert.Contains("乙野 花子", combo.Items.Cast<object>().Select(i => i.ToString()));
                    Dialogs.Answer(f =>
                    {
                        Ui.All(f).OfType<ListBox>().Single().SelectedItem = "乙野 花子";
                        Dialogs.Click(f, "上へ");
                        Dialogs.Click(f, "OK");
                    });
                    w.Click("項目の編集");
                    Assert.StartsWith("FormListEdit|", Dialogs.Seen.Last());
                    string[,] list = ListManager.GetList(w.D, "HTOTI1_D_1_C21", "");
                    var names = Enumerable.Range(0, list.GetLength(0)).Select(i => list[i, 0]).ToList();
                    Assert.Equal(names.IndexOf("甲野 太郎") - 1, names.IndexOf("乙野 花子"));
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
                    // CalculateKKIHON: with one person the data name follows the deceased's name and is locked
                    w.Type("KKIHON_T_3_1_1", "1");
                    w.Type("X_HISOZOKUNINNM", "相続 太郎");
                    Assert.Equal("相続 太郎", w.D["X_DATANM"].S);
                    Assert.Equal(FieldAttribute.Disable, (FieldAttribute)w.D["X_DATANM"].A);
                }
            });
        }

        [Fact]
        public void GiftTaxReturn_TakesAndClearsARealEstateNumber()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.NewGiftTaxReturn("贈与 一子");
                    // 不動産番号: 13 half-width digits, printed in the OCR font (PrintKSA010)
                    w.Type("KSA010_D_1_C121", "1234567890123", 0);
                    DataRow row = w.Active.GetActiveRow();
                    Assert.Equal("1234567890123", row["C121"]);
                    w.Type("KSA010_D_1_C121", "１２３", 0);
                    Assert.Equal("1234567890123", row["C121"]);
                    w.Type("KSA010_D_1_C121", "", 0);
                    Assert.Equal("", row["C121"]);
                }
            });
        }

        [Fact]
        public void GiftTaxReturn_DownFromAnOpenC105GoesToTheNextRow()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.NewGiftTaxReturn("贈与 一子");
                    // 上記以外 on C129 opens C105 of that row (A_C105 = 2, CalculateZ01000)
                    w.Type("KSA010_D_3_C129", "5 上記以外", 0);
                    DataRow[] rows = w.Active.RowList.First(r => r.HasField("KSA010_D_3_C105")).DataRows;
                    Assert.True(rows.Length >= 2);
                    Assert.Equal((byte)2, rows[0]["A_C105"]);
                    w.Key("KSA010_D_3_C105", Keys.Down, 0);
                    Assert.Equal("KSA010_D_3_C101", w.Active.GetActiveFldNo());
                    Assert.Equal(1, w.Active.GetActiveRowIndex());
                }
            });
        }

        [Fact]
        public void HeirNumber_OnAReturnsList_FillsInTheHeir()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.D.Heir(1, "相続 花子", 1, 2);
                    w.Tree("S04020_SHINK");
                    // Table_S04020 hands the number to CalculateCommon.SetSozokuJyoho, which keeps the column's attribute (A_C10)
                    w.Type("S04000_D_2_C10", "1", 0);
                    DataRow row = w.Db.S040002.Select("", "VIEWIDX")[0];
                    Assert.Equal("相続 花子", row["C12"]);
                    Assert.Equal(1m, Convert.ToDecimal(row["C10"]));
                }
            });
        }

        [Fact]
        public void ListRebuiltByItsCalculation_TheScreenTakesTheNewRows()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.NewWithHeir("相続 一郎");
                    // 第8の8表 lists the heirs with a deferment (納税猶予): one 該当 is enough (F12)
                    w.Choose("KSOZK1_D_1_C52", 0, 0);
                    // CalculateS08800 builds the rows of 第8の8表 anew on each change
                    w.Tree("S08800_SHINK");
                    DataRow before = w.Db.S088001.Select("", "VIEWIDX")[0];
                    w.Type("S08800_D_1_C3", "123", 0);
                    Assert.Equal(DataRowState.Detached, before.RowState);
                    DataRow[] shown = w.Active.RowList.First(r => r.HasField("S08800_D_1_C3")).DataRows;
                    Assert.Equal(w.Db.S088001.Select("", "VIEWIDX"), shown);
                    Assert.Equal("相続 一郎", shown[0]["C3"]);
                }
            });
        }

        [Fact]
        public void SmallLandSchedule_TabFromTheRateCheck_EntersTheOpenUsedArea()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.NewWithHeir("相続 一郎");
                    // C53 該当: deferral land (S11F20_T_1_1_3); C48 ticked keeps the heir's S11F41 rows,
                    // where 立木 of 1,000,000 gives a reduction, so forest (S11F20_T_1_1_2)
                    w.Choose("KSOZK1_D_1_C53", 0, 0);
                    ((CheckBox)w.Enter("KSOZK1_D_1_C48", 0)).Checked = true;
                    w.Tree("S11F41_SHINK");
                    w.Type("S11F41_D_1_C25", "立木", 0);
                    w.Type("S11F41_D_1_C28", "1000000", 0);
                    w.Click("再計算");
                    // with deferral land and forest, CalculateS11F20 leaves the used area (S11F20_T_2_1_1) to the user
                    w.Tree("S11F20_SHINK");
                    Assert.Equal(FieldAttribute.CALCULATE, (FieldAttribute)w.D["S11F20_T_1_1_3"].A);
                    Assert.Equal(FieldAttribute.CALCULATE, (FieldAttribute)w.D["S11F20_T_1_1_2"].A);
                    Assert.Equal(FieldAttribute.INIT, (FieldAttribute)w.D["S11F20_T_2_1_1"].A);
                    w.Key("S11F20_T_3_1_1", Keys.Tab);
                    Assert.Equal("S11F20_T_2_1_1", w.Active.Row.ActiveFieldNo);
                }
            });
        }

        [Fact]
        public void DeferredCalculation_RunsOnRecalculate()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_SOZOKUDAYyy", "7");
                    // 第4表の2 (S04020) reads the year only in the full calculation
                    Assert.Equal(7, w.D["X_NENBUN"].I);
                    Assert.Equal(0, w.D["S04020_T_1_1_2"].I);
                    Assert.True(w.Form.Is再計算ボタンVisible);
                    w.Click("再計算");
                    Assert.Equal(6, w.D["S04020_T_1_1_2"].I);
                    Assert.False(w.Form.Is再計算ボタンVisible);
                }
            });
        }

        [Fact]
        public void InheritanceTaxReturn_TypedOnTheScreens_GivesTheTotalTaxAndPrints()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Type("X_HISOZOKUNINNM", "山田 太郎");
                    w.Type("X_SOZOKUDAYyy", "7");
                    // 相続人情報: two statutory heirs (法定相続人以外の者: 非該当), the second share mistyped as 1/3
                    Dialogs.Press("新規作成");
                    w.Tree("KSOZK1_KIHON");
                    TypeHeir(w, "山田 花子", "2");
                    Dialogs.Press("新規作成");
                    w.Click("Tデータ一覧");
                    TypeHeir(w, "山田 一郎", "3");
                    // the shares do not add up to 1: the program's warning stops 白紙印刷 and opens the heir again
                    Dialogs.Reset();
                    Dialogs.Answer(f => f.Close());
                    Dialogs.Press("選択");
                    w.Click("白紙印刷");
                    Assert.Contains("法定相続分の合計が１になりません", Dialogs.Seen[0]);
                    Assert.DoesNotContain(Dialogs.Seen, s => s.StartsWith("PrintHakushiDialog"));
                    w.Click("T次へ");
                    w.Type("KSOZK1_D_1_C31", "2", 0);

                    // 財産リスト, 現金預貯金等: cash of 50,000,000 taken by heir 1
                    w.Tree("SZAIRI_SHINK");
                    w.Tab("現金預貯金等");
                    w.Type("SZAIRI_D_1_C126", "現金", 0);
                    w.Type("SZAIRI_D_1_C124", "50000000", 0);
                    w.Type("SZAIRI_D_1_C151", "1", 0);
                    w.Click("再計算");
                    // 第1表 課税価格; 第2表 3,000万円 + 600万円 × 2人, 課税遺産総額, 相続税の総額 (2 × 400万円 × 10%)
                    Assert.Equal(50000000m, w.D["S01000_T_1_1_6"].C);
                    Assert.Equal(2, w.D["S02000_T_1_2_3"].I);
                    Assert.Equal(4200m, w.D["S02000_T_1_2_4"].C);
                    Assert.Equal(8000000m, w.D["S02000_T_1_3_1"].C);
                    Assert.Equal(800000m, w.D["S02000_T_2_1_1"].C);

                    // split 30,000,000 / 20,000,000: the same total, shared out on 第1表 by what each takes
                    w.Type("SZAIRI_D_1_C124", "30000000", 0);
                    w.Type("SZAIRI_D_1_C126", "普通預金", 1);
                    w.Type("SZAIRI_D_1_C124", "20000000", 1);
                    w.Type("SZAIRI_D_1_C153", "山田 一郎", 1);
                    w.Click("再計算");
                    Assert.Equal(800000m, w.D["S02000_T_2_1_1"].C);
                    DB.S010001Row[] form1 = w.Db.S010001.Select("C1<>0", "C1").Cast<DB.S010001Row>().ToArray();
                    Assert.Equal(new[] { 30000000m, 20000000m }, form1.Select(r => r.C101));
                    Assert.Equal(new[] { 480000m, 320000m }, form1.Select(r => r.C205));

                    Dialogs.Reset();
                    w.Click("白紙印刷");
                    Assert.StartsWith("PrintHakushiDialog|白紙印刷", Dialogs.Seen.Single());
                }
            });
        }

        private static void TypeHeir(MainWindow w_, string name_, string shareDenominator_)
        {
            w_.Type("KSOZK1_D_1_C11", name_, 0);
            w_.Choose("KSOZK1_D_1_C34", 1, 0);
            w_.Type("KSOZK1_D_1_C30", "1", 0);
            w_.Type("KSOZK1_D_1_C31", shareDenominator_, 0);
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
