/*
 * Shows one record, chosen by IsCode, as up to eight tabs (keys C101 to C108), each holding row
 * lists bound to data-table rows filtered by that code. The constructor wires the tab-change and
 * grid-selection events. DBReDraw then writes the header field, sets which tabs are visible from a
 * TEZ02K1 row, and pushes footer totals into D. Next it binds each list, and child lists are keyed
 * by the C4 value of their parent list's first row. Changing tabs syncs that tab's check box from
 * column C62, switches the main menu state and puts the cursor on the tab's first field.
 * DPISizeChange shifts several lists by DPI-dependent offsets.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;

using Lambda = Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.Constants;

#pragma warning disable CS0414

namespace Hand.Fendevio.Sozok37 {
    public partial class Table_TEZ000 : FormMDIBaseSozokBase {

        #region Variables

        //SchemaCheckがOKだった場合メイン画面を表示しない
        private bool IsSchemaCheckShow = false;

        /// <summary>
        /// Container for designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public tab control whose tabs are addressed by key strings C101 through C108 throughout
        /// this class, for visibility, selection and focus.
        /// </summary>
        public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// The editors declared from here down are grouped per tab page; TabFirstSelect hides the
        /// ones belonging to the selected tab before focusing its list.
        /// </summary>
        private Lambda.Controls.laComboBox laComboBox1;
        private Lambda.Controls.laTextBox laTextBox1;
        private Lambda.Controls.laCheckBox laCheckBox3;
        private Lambda.Controls.laCheckBox laCheckBox2;
        private Lambda.Controls.laCheckBox laCheckBox1;
        /// <summary>
        /// Bound in DBReDraw to TEZ0201 rows for the current code, and focused at field
        /// TEZ020_D_1_C30 when tab C101 is selected.
        /// </summary>
        private Lambda.Controls.RowList rowList1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Lambda.Controls.laTextBox laTextBox2;
        private Lambda.Controls.laCheckBox laCheckBox5;
        private Lambda.Controls.RowList rowList2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Lambda.Controls.laTextBox laTextBox3;
        private Lambda.Controls.laCheckBox laCheckBox7;
        private Lambda.Controls.RowList rowList3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Lambda.Controls.laTextBox laTextBox6;
        private Lambda.Controls.laTextBox laTextBox5;
        private Lambda.Controls.laTextBox laTextBox4;
        private Lambda.Controls.laCheckBox laCheckBox9;
        /// <summary>
        /// rowList6 is the only list whose meisai is passed to MeisaiReDrawReflesh at the end of
        /// DBReDraw.
        /// </summary>
        private Lambda.Controls.RowList rowList6;
        private Lambda.Controls.RowList rowList5;
        private Lambda.Controls.RowList rowList4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Lambda.Controls.laTextBox laTextBox8;
        private Lambda.Controls.laTextBox laTextBox7;
        private Lambda.Controls.RowList rowList8;
        private Lambda.Controls.laCheckBox laCheckBox11;
        private Lambda.Controls.RowList rowList7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Lambda.Controls.laTextBox laTextBox11;
        private Lambda.Controls.RowList rowList11;
        private Lambda.Controls.RowList rowList10;
        private Lambda.Controls.laCheckBox laCheckBox13;
        private Lambda.Controls.laTextBox laTextBox10;
        private Lambda.Controls.laTextBox laTextBox9;
        private Lambda.Controls.RowList rowList9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Lambda.Controls.RowList rowList12;
        private Lambda.Controls.RowList rowList13;
        private Lambda.Controls.RowList rowList14;
        private Lambda.Controls.laCheckBox laCheckBox15;
        private Lambda.Controls.laTextBox laTextBox13;
        private Lambda.Controls.laTextBox laTextBox12;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Lambda.Controls.laTextBox laTextBox14;
        private Lambda.Controls.laCheckBox laCheckBox17;
        /// <summary>
        /// Single-record list for tab C108, bound to TEZ0961 rows.
        /// </summary>
        private Lambda.Controls.RowList rowList15;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds the designer controls only; D is not set and no events are attached, so the
        /// redraw and tab logic below is not wired up.
        /// </summary>
        public Table_TEZ000() {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. When IsSchamaCheck_ is true the Shown handler is not attached, so no
        /// automatic cursor move happens on first display, and MoveFirst then acts only while
        /// IsShow is set.
        /// </summary>
        public Table_TEZ000(Lambda.DataManager D, bool IsSchamaCheck_ = false): base(D) {

            InitializeComponent();

            // Stores D on this form after the base constructor has also received it.
            this.D = D;

            // Every tab switch goes through ultraTabControl1_SelectedTabChanged, which syncs the
            // check box, menu and focus.
            this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);

            // Selecting another grid row sends the view back to the first tab.
            this.ultraGrid1.AfterSelectChange += new AfterSelectChangeEventHandler(ultraGrid1_AfterSelectChange);

            // Read later by MoveFirst to decide whether the IsShow check is needed.
            this.IsSchemaCheckShow = IsSchamaCheck_;

            if (!IsSchamaCheck_) {
                this.Shown += new EventHandler(Table_TEZ000_Shown);
            }
        }

        /// <summary>
        /// Runs on the Shown event, which fires once when the form is first displayed, so focus is
        /// placed only after the controls exist on screen.
        /// </summary>
        private void Table_TEZ000_Shown(object sender,EventArgs e) {

            this.MoveFirst();
        }

        #endregion

        #region 共通Methodオーバーライド

        /// <summary>
        /// Hides DummyScrollControl and turns off panel1 auto-scrolling, so this form does not use
        /// the base class's scroll arrangement.
        /// </summary>
        protected override void MDIScrollControl() {
            DummyScrollControl.Visible = false;
            this.panel1.AutoScroll = false;
        }

        /// <summary>
        /// Chooses offsets from one of five DPI buckets: below 120, exactly 120, 121 to 144, 145 to
        /// 191, and 192 or above. Position offsets are multiplied by BaseDPISize, but height
        /// reductions are raw pixels. Moves are relative to the current locations, so each call
        /// shifts the lists again. For example, at DPI 144 with BaseDPISize 1.5, rowList6 moves
        /// right by (int)(11*1.5)=16 and up by (int)(47*1.5)=70, and its height drops by 4.
        /// </summary>
        public override void DPISizeChange() {

            //実際の座標移動位置
            int iTop1 = 0;
            int iHor1 = 0;
            int iHor2 = 0;
            int iHor3 = 0;
            int iTop2 = 0;
            int iTop3 = 0;
            int iTop4 = 0;
            int iTop6 = 0;
            int iTop7 = 0;
            int iTop8 = 0;
            int iAdjust1 = 0;
            int iAdjust2 = 0;
            int iAdjust3 = 0;
            int iAdjust4 = 0;
            //共通座標移動
            base.DPISizeChange();

            // The empty catch swallows any failure, and moves already applied stay in place.
            try {
                //タブコントロールが未ドッキングの場合は全体に広げる
                if (this.ultraTabControl1.Dock == DockStyle.None) {
                    // Fills the whole client area only if no docking has been set yet, so an
                    // existing Dock value is kept.
                    this.ultraTabControl1.Dock = DockStyle.Fill;
                }

                //座標移動(通常はバランスがほとんど崩れない移動幅でいいが、リストが画面下部一杯まで伸びるタイプはずらして配置した方がいいようだ)

                //DPI100=100%
                if (SozokCommonCls.GetDPI < 120) {
                    // Below 120 is treated as the 100% case, and all fourteen values are set here
                    // except iAdjust4, which stays 0.
                    iTop1 = 20;
                    iHor1 = 23;
                    iTop2 = 53;
                    iAdjust1 = 3;

                    iTop3 = 20;
                    iTop4 = 20;
                    iAdjust2 = 5;

                    iHor2 = 18;
                    iTop6 = 49;
                    iAdjust3 = 2;

                    iTop7 = 20;
                    iHor3 = 15;
                    iTop8 = 50;

                }
                //DPI120=125%
                else if (SozokCommonCls.GetDPI == 120) {
                    // At exactly 120, every vertical shift for rowList5, rowList8, rowList10 and
                    // rowList13 stays 0, and only rowList10 loses height.
                    iHor1 = 18;
                    iTop2 = 20;
                    iAdjust2 = 5;
                    iHor2 = 14;
                    iTop6 = 18;
                    iHor3 = 15;
                    iTop8 = 17;

                }
                //DPI144=150%
                else if (SozokCommonCls.GetDPI > 120 && SozokCommonCls.GetDPI <= 144) {
                    // For DPI 121 to 144, the four plain list shifts share the same value of 25.
                    iTop1 = 25;
                    iTop3 = 25;
                    iTop4 = 25;
                    iTop7 = 25;
                    iHor1 = 11;

                    iTop2 = 47;
                    iHor2 = 7;
                    iTop6 = 43;
                    iHor3 = 7;
                    iTop8 = 42;

                    iAdjust1 = 4;
                    iAdjust2 = 12;
                    iAdjust3 = 4;
                    iAdjust4 = 4;
                }
                //DPI144超～192未満
                else if (SozokCommonCls.GetDPI > 144 && SozokCommonCls.GetDPI < 192) {
                    // For DPI 145 to 191, the shifts are smaller than in the 144 bucket. Because
                    // they are multiplied by the larger BaseDPISize, the scaled pixel movement can
                    // still be comparable.
                    iTop1 = 20;
                    iTop3 = 20;
                    iTop4 = 20;
                    iTop7 = 20;
                    iHor1 = 5;

                    iTop2 = 35;
                    iHor2 = 2;
                    iTop6 = 31;
                    iHor3 = 3;
                    iTop8 = 31;

                    iAdjust1 = 4;
                    iAdjust2 = 12;
                    iAdjust3 = 4;
                    iAdjust4 = 4;
                }
                //DPI192=200%
                else {
                    // Covers 192 and every higher DPI, because no upper bound is checked.
                    iTop1 = 15;
                    iTop3 = 15;
                    iTop4 = 15;
                    iTop7 = 15;
                    iHor1 = 15;

                    iTop2 = 21;
                    iHor2 = 9;
                    iTop6 = 20;
                    iHor3 = 9;
                    iTop8 = 20;

                    iAdjust1 = 4;
                    iAdjust2 = 12;
                    iAdjust3 = 4;
                    iAdjust4 = 4;
                }

                //日付-リスト
                this.rowList5.Location = new Point(this.rowList5.Location.X, this.rowList5.Location.Y - (int)(iTop1 * SozokCommonCls.BaseDPISize));
                //単価
                this.rowList6.Location = new Point((int)(this.rowList6.Location.X + (iHor1 * SozokCommonCls.BaseDPISize)), this.rowList6.Location.Y - (int)(iTop2 * SozokCommonCls.BaseDPISize));
                // Height is reduced without scaling, so the same pixel count is removed at any DPI
                // within a bucket.
                this.rowList6.Height -= iAdjust1;
                //リストタイプ1
                this.rowList8.Location = new Point(this.rowList8.Location.X, this.rowList8.Location.Y - (int)(iTop3 * SozokCommonCls.BaseDPISize));
                //ID
                this.rowList10.Location = new Point(this.rowList10.Location.X, this.rowList10.Location.Y - (int)(iTop4 * SozokCommonCls.BaseDPISize));
                // rowList10 has no horizontal shift, only a vertical one plus a height trim.
                this.rowList10.Height -= iAdjust2;
                //単価
                this.rowList11.Location = new Point((int)(this.rowList11.Location.X + (iHor2 * SozokCommonCls.BaseDPISize)), this.rowList11.Location.Y - (int)(iTop6 * SozokCommonCls.BaseDPISize));
                this.rowList11.Height -= iAdjust3;
                //日付-リスト
                this.rowList13.Location = new Point(this.rowList13.Location.X, this.rowList13.Location.Y - (int)(iTop7 * SozokCommonCls.BaseDPISize));
                //単価
                this.rowList14.Location = new Point((int)(this.rowList14.Location.X + (iHor3 * SozokCommonCls.BaseDPISize)), this.rowList14.Location.Y - (int)(iTop8 * SozokCommonCls.BaseDPISize));
                // rowList14 uses iAdjust4, which is non-zero only in buckets above 120.
                this.rowList14.Height -= iAdjust4;

            } catch { }
        }

        /// <summary>
        /// Does nothing when IsCode is 0. Otherwise it refreshes the header, tabs and footer before
        /// rebinding the lists, then binds parents before children, because a child's filter key
        /// comes from its parent's first row. For example, with IsCode 15 and rowList4's first row
        /// having C4 = 7, rowList5 gets TEZ0282 rows matching "C4=7" sorted by C5. An exception
        /// anywhere stops the rest, and later lists keep their previous rows.
        /// </summary>
        public override void DBReDraw() {

            //Rowテーブルから指定CODEのDataRows行ごとaddする

            //リストタイプ1本体Table
            int iC4 = 0;
            //支援経過リスト本体Table
            int iC90 = 0;
            //リストタイプ1本体Table
            int iC91 = 0;
            //支援経過リスト本体Table
            int iC92 = 0;

            try {

                // Zero means no record is selected.
                if (IsCode != 0) {
                    //Headerセットとファンクション再描画
                    D["TEZ028_T_1_1_1"].ESS = IsCode.ToString();
                    // Tab visibility is set before binding, so hidden tabs still get their lists
                    // filled.
                    TabControl();
                    //フッター初期表示
                    FooterSettingReDraw();

                    // The filter string is built by concatenating the integer code, for example
                    // "C2=15". An empty sort string keeps the table's own order.
                    this.rowList1.DataRows = (D.T as DB).TEZ0201.Select("C2=" + IsCode, string.Empty);
                    this.rowList2.DataRows = (D.T as DB).TEZ0211.Select("C2=" + IsCode, string.Empty);
                    this.rowList3.DataRows = (D.T as DB).TEZ0221.Select("C2=" + IsCode, string.Empty);

                    this.rowList4.DataRows = (D.T as DB).TEZ0281.Select("C2=" + IsCode, string.Empty);

                    //Table本体Tableのkeyセット
                    iC4 = this.rowList4.DataRows.Length != 0 ? (int)this.rowList4.DataRows[0]["C4"] : 0;

                    // Date rows are sorted by C5 and unit-price rows by C20. Both depend on iC4
                    // having been set just above.
                    this.rowList5.DataRows = (D.T as DB).TEZ0282.Select("C4=" + iC4, "C5");
                    this.rowList6.DataRows = (D.T as DB).TEZ0283.Select("C4=" + iC4, "C20");

                    this.rowList7.DataRows = (D.T as DB).TEZ0901.Select("C2=" + IsCode, string.Empty);

                    //Table本体Tableのkeyセット
                    iC90 = this.rowList7.DataRows.Length != 0 ? (int)this.rowList7.DataRows[0]["C4"] : 0;

                    this.rowList8.DataRows = (D.T as DB).TEZ0902.Select("C4=" + iC90, "C5");

                    this.rowList9.DataRows = (D.T as DB).TEZ0911.Select("C2=" + IsCode, string.Empty);

                    //Table本体Tableのkeyセット
                    iC91 = this.rowList9.DataRows.Length != 0 ? (int)this.rowList9.DataRows[0]["C4"] : 0;
                    
                    this.rowList10.DataRows = (D.T as DB).TEZ0912.Select("C4=" + iC91, "C5");
                    this.rowList11.DataRows = (D.T as DB).TEZ0913.Select("C4=" + iC91, "C20");

                    this.rowList12.DataRows = (D.T as DB).TEZ0921.Select("C2=" + IsCode, string.Empty);

                    //Table本体Tableのkeyセット
                    iC92 = this.rowList12.DataRows.Length != 0 ? (int)this.rowList12.DataRows[0]["C4"] : 0;

                    this.rowList13.DataRows = (D.T as DB).TEZ0922.Select("C4=" + iC92, "C5");
                    this.rowList14.DataRows = (D.T as DB).TEZ0923.Select("C4=" + iC92, "C20");

                    //単票表示
                    this.rowList15.DataRows = (D.T as DB).TEZ0961.Select("C2=" + IsCode, string.Empty);
                    //Refresh

                    //リストタイプ1本体Table
                    this.rowList1.Refresh();
                    this.rowList2.Refresh();
                    this.rowList3.Refresh();

                    //本体Table(選択肢Table使用)
                    this.rowList4.Refresh();
                    //リスト1使用Table
                    this.rowList5.Refresh();
                    //選択肢使用Table
                    this.rowList6.Refresh();
                    //本体Table(選択肢Table使用)

                    this.rowList7.Refresh();
                    //リスト1使用Table
                    this.rowList8.Refresh();


                    this.rowList9.Refresh();

                    //選択肢使用Table
                    this.rowList10.Refresh();
                    this.rowList11.Refresh();
                    //本体Table(選択肢Table使用)

                    this.rowList12.Refresh();
                    //リスト1使用Table
                    this.rowList13.Refresh();
                    //選択肢使用Table
                    this.rowList14.Refresh();

                    //単票表示
                    this.rowList15.Refresh();

                    // Only rowList6's detail is passed to this base method, and the other lists
                    // rely on Refresh alone.
                    MeisaiReDrawReflesh(this.rowList6.meisai);
                }

            } catch { }
        }

        /// <summary>
        /// Writes footer totals into D fields for four tables. A missing row writes "0"; otherwise
        /// the row's C201 and, for TEZ028 and TEZ090, C202 are written.
        /// </summary>
        protected override void FooterSettingReDraw() {

            //イベント発生を一時停止
            bool CHK = this.D.InvokeEvent;

            try {
                // Turns off event raising while the ESS values are assigned, so these writes do
                // not trigger D's event handling.
                this.D.InvokeEvent = false;

                // A null result means no matching row, and both footer fields then fall back to
                // "0".
                DB.TEZ0281Row r1 = CalculateCommon.IsTEZ0281Row(D,IsCode,0);
                if (r1 == null) {
                    D["TEZ028_T_1_2_1"].ESS = "0";
                    D["TEZ028_T_1_2_2"].ESS = "0";
                } else {
                    D["TEZ028_T_1_2_1"].ESS = r1.C201.ToString();
                    D["TEZ028_T_1_2_2"].ESS = r1.C202.ToString();
                }

                DB.TEZ0901Row r2 = CalculateCommon.IsTEZ0901Row(D,IsCode,0);
                if (r2 == null) {
                    D["TEZ090_T_1_2_1"].ESS = "0";
                    D["TEZ090_T_1_2_2"].ESS = "0";
                } else {
                    D["TEZ090_T_1_2_1"].ESS = r2.C201.ToString();
                    D["TEZ090_T_1_2_2"].ESS = r2.C202.ToString();
                }

                // TEZ091 and TEZ092 have a single footer field, taken from C201.
                DB.TEZ0911Row r3 = CalculateCommon.IsTEZ0911Row(D, IsCode, 0);
                if (r3 == null) {
                    D["TEZ091_T_1_2_1"].ESS = "0";
                } else {
                    D["TEZ091_T_1_2_1"].ESS = r3.C201.ToString();
                }

                DB.TEZ0921Row r4 = CalculateCommon.IsTEZ0921Row(D, IsCode, 0);
                if (r4 == null) {
                    D["TEZ092_T_1_2_1"].ESS = "0";
                } else {
                    D["TEZ092_T_1_2_1"].ESS = r4.C201.ToString();
                }

            } catch {
            } finally {
                // Restores the saved flag even after an exception, so events are not left
                // disabled.
                this.D.InvokeEvent = CHK;
            }
        }

        /// <summary>
        /// Each tab is visible only when its matching TEZ02K1 column equals 1. With IsCode 0 or no
        /// matching row, the visibility of every tab is left as it was. Only the first matching row
        /// is read.
        /// </summary>
        protected override void TabControl() {

            DataRow[] dr = null;
            DB.TEZ02K1Row rw = null;

            try {
                if (IsCode != 0) {

                    // Selects with the filter only, so the first row comes back in the table's own
                    // order.
                    dr = (D.T as DB).TEZ02K1.Select("C2=" + IsCode);
                    if (dr.Length != 0) {

                        rw = dr[0] as DB.TEZ02K1Row;

                        // Tab keys match the column names, so C101 through C108 map one-to-one
                        // onto tabs.
                        this.ultraTabControl1.Tabs["C101"].Visible = (rw.C101 == 1);
                        this.ultraTabControl1.Tabs["C102"].Visible = (rw.C102 == 1);
                        this.ultraTabControl1.Tabs["C103"].Visible = (rw.C103 == 1);
                        this.ultraTabControl1.Tabs["C104"].Visible = (rw.C104 == 1);
                        this.ultraTabControl1.Tabs["C105"].Visible = (rw.C105 == 1);
                        this.ultraTabControl1.Tabs["C106"].Visible = (rw.C106 == 1);
                        this.ultraTabControl1.Tabs["C107"].Visible = (rw.C107 == 1);
                        this.ultraTabControl1.Tabs["C108"].Visible = (rw.C108 == 1);
                    }
                }
            } catch { }
        }


        /// <summary>
        /// Describes the side grid: table KSOZK11 filtered by the literal on C43 and sorted by C1,
        /// with three columns, of which only C11 is visible. The settings are applied through
        /// UltraDataGridInit. A failure while building them skips the grid setup silently.
        /// </summary>
        protected override void Load_SozokUltraGridSetting() {

            SozokCommonCls.SozokUltraGridSetting sozokUltraGridSetting;
            sozokUltraGridSetting = new SozokCommonCls.SozokUltraGridSetting();

            try {

                //いったん通常の書き方で
                sozokUltraGridSetting.TableName = "KSOZK11";
                // The filter is a DataTable expression with a quoted string literal compared
                // against column C43.
                sozokUltraGridSetting.Where = "C43='作成する'";
                sozokUltraGridSetting.Sort = "C1";

                // The array length must match the number of ColumnFields filled in below; an
                // unfilled slot would stay null.
                sozokUltraGridSetting._ColumnFields = new SozokCommonCls.ColumnFields[3];

                sozokUltraGridSetting._ColumnFields[0] = new SozokCommonCls.ColumnFields();
                sozokUltraGridSetting._ColumnFields[0].FieldName = "C1";
                sozokUltraGridSetting._ColumnFields[0].HeaderName = "№";
                sozokUltraGridSetting._ColumnFields[0].Visible = false;
                sozokUltraGridSetting._ColumnFields[0].Width = 35;

                sozokUltraGridSetting._ColumnFields[1] = new SozokCommonCls.ColumnFields();
                sozokUltraGridSetting._ColumnFields[1].FieldName = "C2";
                sozokUltraGridSetting._ColumnFields[1].HeaderName = "Code";
                sozokUltraGridSetting._ColumnFields[1].Visible = false;
                sozokUltraGridSetting._ColumnFields[1].Width = 10;

                sozokUltraGridSetting._ColumnFields[2] = new SozokCommonCls.ColumnFields();
                sozokUltraGridSetting._ColumnFields[2].FieldName = "C11";
                sozokUltraGridSetting._ColumnFields[2].HeaderName = "氏名";
                sozokUltraGridSetting._ColumnFields[2].Visible = true;
                sozokUltraGridSetting._ColumnFields[2].Width = 140;

                this.UltraDataGridInit(sozokUltraGridSetting);

            } catch { }
        }

        /// <summary>
        /// データ行ごとに行追加メソッド
        /// </summary>
        /// <param name="index_"></param>
        /// <param name="tableId_"></param>
        /// <param name="fieldNo_"></param>
        public override void RowAdd(int index_,string tableId_,string fieldNo_) {
        }


        #endregion

        #region 汎用メソッド

        #region Inquiry_Control Events

        /// <summary>
        /// Stops early while the form is closing. It records the selected tab, syncs its check box,
        /// sets the main menu state by tab key, and then moves the cursor to the tab's first field.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender,SelectedTabChangedEventArgs e) {

            try {

                //クロージング中は何もしない
                if (base.Parent == null) {
                    return;
                }
                // If the grandparent is not a FormMain, `as` yields null. The property access then
                // throws, and the empty catch ends the handler.
                if ((this.Parent.Parent as FormMain).IsCloseHantei) {
                    return;
                }

                // Stores the index and key in shared base fields for use by other code.
                IsSelectTab = e.Tab.Index;
                IsSelectTabKey = e.Tab.Key;

                //タブを選択するたびにCheckBoxのチェック状態を個別コントロールする
                ControlCheckBox(e.Tab.Key);

                // Tabs C104 and C107 pass 6, C106 passes 13, and every other tab passes 10 to
                // MenuEnableControl.
                switch (e.Tab.Key) {

                    case "C104":
                    case "C107":
                        if (this.Parent.Parent is FormMain) {
                            (this.Parent.Parent as FormMain).MenuEnableControl(6);
                        }
                        break;

                    case "C106":
                        if (this.Parent.Parent is FormMain) {
                            (this.Parent.Parent as FormMain).MenuEnableControl(13);
                        }
                        break;

                    default:
                        if (this.Parent.Parent is FormMain) {
                            (this.Parent.Parent as FormMain).MenuEnableControl(10);
                        }
                        break;
                }

                // Runs last, so focus lands on the new tab's first field after the menu state is
                // set.
                TabFirstSelect(e.Tab.Key);

            } catch { }
        }

        /// <summary>
        /// Changing the selected tab raises SelectedTabChanged, which re-runs the check box, menu
        /// and focus logic for C101.
        /// </summary>
        private void ultraGrid1_AfterSelectChange(object sender,AfterSelectChangeEventArgs e) {
            //グリッド行を選択するたびに、ファーストタブをへ移動
            this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs["C101"];
        }

        #endregion

        #region 移動イベント

        /// <summary>
        /// 最初の編集場所にカーソルを移動する
        /// </summary>
        public override void MoveFirst() {

            //SchemaCheckの場合は表示中のときだけ移動する
            if (IsSchemaCheckShow) {
                // In schema-check mode the cursor is moved only while the form is being shown.
                if (IsShow) {
                    TabFirstSelect(this.ultraTabControl1.SelectedTab.Key);
                }
            } else {
                // In normal mode the cursor always moves, based on whichever tab is currently
                // selected.
                TabFirstSelect(this.ultraTabControl1.SelectedTab.Key);
            }
        }

        /// <summary>
        /// 最初の編集場所にカーソルを移動する
        /// </summary>
        private void TabFirstSelect(string Key_) {

            // For each tab key, hides that tab's standalone editors and then calls MoveFieldNo on
            // the tab's main list with a field identifier. An unknown key does nothing, and
            // exceptions are swallowed.
            try {
                switch (Key_) {

                    case "C101":

                        // The hide is performed only when the control is currently visible.
                        if (this.laTextBox1.Visible) { this.laTextBox1.Visible = false; }
                        if (this.laComboBox1.Visible) { this.laComboBox1.Visible = false; }
                        if (this.laCheckBox1.Visible) { this.laCheckBox1.Visible = false; }
                        if (this.laCheckBox2.Visible) { this.laCheckBox2.Visible = false; }
                        if (this.laCheckBox3.Visible) { this.laCheckBox3.Visible = false; }

                        // Tab C101 targets field C30, while every other tab targets its C61 field.
                        this.rowList1.meisai.MoveFieldNo("TEZ020_D_1_C30");

                        break;

                    case "C102":

                        if (this.laTextBox2.Visible) { this.laTextBox2.Visible = false; }
                        if (this.laCheckBox5.Visible) { this.laCheckBox5.Visible = false; }

                        this.rowList2.meisai.MoveFieldNo("TEZ021_D_1_C61");

                        break;

                    case "C103":

                        if (this.laTextBox3.Visible) { this.laTextBox3.Visible = false; }
                        if (this.laCheckBox7.Visible) { this.laCheckBox7.Visible = false; }

                        this.rowList3.meisai.MoveFieldNo("TEZ022_D_1_C61");

                        break;

                    case "C104":

                        if (this.laTextBox4.Visible) { this.laTextBox4.Visible = false; }
                        if (this.laTextBox5.Visible) { this.laTextBox5.Visible = false; }
                        if (this.laTextBox6.Visible) { this.laTextBox6.Visible = false; }
                        if (this.laCheckBox9.Visible) { this.laCheckBox9.Visible = false; }

                        // Tab C104 focuses rowList4, its parent list, rather than its child lists
                        // rowList5 or rowList6.
                        this.rowList4.meisai.MoveFieldNo("TEZ028_D_1_C61");

                        break;

                    case "C105":
                        if (this.laTextBox7.Visible) { this.laTextBox7.Visible = false; }
                        if (this.laTextBox8.Visible) { this.laTextBox8.Visible = false; }
                        if (this.laCheckBox11.Visible) { this.laCheckBox11.Visible = false; }

                        this.rowList7.meisai.MoveFieldNo("TEZ090_D_1_C61");

                        break;

                    case "C106":

                        if (this.laTextBox9.Visible) { this.laTextBox9.Visible = false; }
                        if (this.laTextBox10.Visible) { this.laTextBox10.Visible = false; }
                        if (this.laTextBox11.Visible) { this.laTextBox11.Visible = false; }
                        if (this.laCheckBox13.Visible) { this.laCheckBox13.Visible = false; }

                        this.rowList9.meisai.MoveFieldNo("TEZ091_D_1_C61");

                        break;

                    case "C107":

                        if (this.laTextBox12.Visible) { this.laTextBox12.Visible = false; }
                        if (this.laTextBox13.Visible) { this.laTextBox13.Visible = false; }
                        if (this.laCheckBox15.Visible) { this.laCheckBox15.Visible = false; }

                        this.rowList12.meisai.MoveFieldNo("TEZ092_D_1_C61");

                        break;

                    case "C108":

                        if (this.laTextBox14.Visible) { this.laTextBox14.Visible = false; }
                        if (this.laCheckBox17.Visible) { this.laCheckBox17.Visible = false; }
                        
                        // Tab C108 focuses the single-record list rowList15.
                        this.rowList15.meisai.MoveFieldNo("TEZ096_D_1_C61");

                        break;

                    default:
                        break;
                }

            } catch { }
        }

        /// <summary>
        /// CheckBoxにチェックが入ってるかはレコードにフィールドが無いとこもあるので飛び飛びで行う
        /// </summary>
        private void ControlCheckBox(string Key_) {

            // Reads C62 from the first row of the tab's parent list. A value of 0 unchecks the
            // matching check box, 1 checks it, and any other value leaves it unchanged. Tab C101
            // has no case, so laCheckBox1 to laCheckBox3 are never synced here. An empty list
            // throws on index 0, and the catch leaves the box as it was.
            try {
                switch (Key_) {

                    case "C102":

                        // Unboxing with (byte) requires C62 to hold a byte. Any other stored type
                        // throws InvalidCastException, which is swallowed.
                        if ((byte)rowList2.DataRows[0]["C62"] == 0) {
                            if (laCheckBox5.Checked) { this.laCheckBox5.Checked = false; }
                        }
                        if ((byte)rowList2.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox5.Checked) { this.laCheckBox5.Checked = true; }
                        }

                        break;

                    case "C103":

                        if ((byte)rowList3.DataRows[0]["C62"] == 0) {
                            if (laCheckBox7.Checked) { this.laCheckBox7.Checked = false; }
                        }
                        if ((byte)rowList3.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox7.Checked) { this.laCheckBox7.Checked = true; }
                        }

                        break;

                    case "C104":

                        // For tab C104, the value is read from rowList4, the parent list.
                        if ((byte)rowList4.DataRows[0]["C62"] == 0) {
                            if (laCheckBox9.Checked) { this.laCheckBox9.Checked = false; }
                        }
                        if ((byte)rowList4.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox9.Checked) { this.laCheckBox9.Checked = true; }
                        }

                        break;

                    case "C105":

                        if ((byte)rowList7.DataRows[0]["C62"] == 0) {
                            if (laCheckBox11.Checked) { this.laCheckBox11.Checked = false; }
                        }
                        if ((byte)rowList7.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox11.Checked) { this.laCheckBox11.Checked = true; }
                        }

                        break;

                    case "C106":

                        if ((byte)rowList9.DataRows[0]["C62"] == 0) {
                            if (laCheckBox13.Checked) { this.laCheckBox13.Checked = false; }
                        }
                        if ((byte)rowList9.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox13.Checked) { this.laCheckBox13.Checked = true; }
                        }

                        break;

                    case "C107":

                        if ((byte)rowList12.DataRows[0]["C62"] == 0) {
                            if (laCheckBox15.Checked) { this.laCheckBox15.Checked = false; }
                        }
                        if ((byte)rowList12.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox15.Checked) { this.laCheckBox15.Checked = true; }
                        }

                        break;

                    case "C108":

                        // Uses else-if, which gives the same outcome as the two separate ifs in
                        // the other cases, because 0 and 1 cannot both match.
                        if ((byte)rowList15.DataRows[0]["C62"] == 0) {
                            if (laCheckBox17.Checked) { this.laCheckBox17.Checked = false; }
                        }
                        else if ((byte)rowList15.DataRows[0]["C62"] == 1) {
                            if (!laCheckBox17.Checked) { this.laCheckBox17.Checked = true; }
                        }

                        break;

                    default:
                        break;
                }

            } catch { }
        }

        #endregion

        #endregion
    }
}
