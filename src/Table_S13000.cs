/*
 * Shows a two-tab form. Each tab has a grid list and a pair of joint-burden buttons. The first
 * tab's list is bound to table S130001 and the second tab's list to S130002, and a grid list below
 * the tabs is bound to S130003. The selected tab index decides which list, row and first field the
 * active-row properties and the edit-menu overrides work on. The joint-burden buttons build work
 * tables, open a modal sub form, write its result into S130004 and rerun the S13000 calculation.
 * Delete, paste and insert keep VIEWIDX ordering and the S130004 rows that are keyed by the parent
 * row's C1 and C2. Field focus asked for before the form is shown is stored and replayed from the
 * Shown event.
 */
#pragma warning disable CS0414
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Overrides the base form's hooks for the active row, redraw, calculation events, row edit
    /// state and the edit menu. Its private helpers keep the buttons, the filter check boxes and
    /// the focused cell consistent after each action.
    /// </summary>
    public class Table_S13000 : FormMDIBaseSozok1
    {
        #region Field
        /// <summary>
        /// Field number to focus when the form is first shown. Schama_MoveField overwrites it if
        /// that method is called before Shown.
        /// </summary>
        private string IsMoveFieldName = "S13000_D_1_C10";
        /// <summary>
        /// Stays false until Table_S13000_Shown runs. While it is false, Schama_MoveField only
        /// records its arguments and does not move the focus.
        /// </summary>
        private bool IsShown = false;
        /// <summary>
        /// One-based tab number stored for the deferred move. A value of 0 leaves the selected tab
        /// unchanged.
        /// </summary>
        private int IsMoveTab;
        /// <summary>
        /// One-based row number stored for the deferred move. A value of 0 or less means the first
        /// row.
        /// </summary>
        private int IsViewidx;
        /// <summary>
        /// Re-entrancy guard. While it is true, chk_CheckedChanged returns at once, so a check box
        /// that AllCheckOnOff changes in code does not start another AllCheckOnOff.
        /// </summary>
        private Boolean isAllCheck = false;
        /// <summary>
        /// Snapshot of CalculateMain.IsCalculateGroup taken in onButtonClickBefore.
        /// onButtonClickAfter restores it only if the global value has dropped to 0. The bulk-input
        /// path sets it to 3.
        /// </summary>
        private Int32 _CalculateGroup = 0;
        /// <summary>
        /// Snapshot of CalculateMain.IsCalculateDBName. It is restored only if the global value has
        /// become null.
        /// </summary>
        private String _CalculateDBName = String.Empty;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        private System.Windows.Forms.CheckBox chkSaimu;
        private System.Windows.Forms.CheckBox chkSosiki;
        public System.Windows.Forms.Button btnKyodoIkkatu;
        public System.Windows.Forms.Button btnKyodo;
        public System.Windows.Forms.Button btnKyodoIkkatu1;
        public System.Windows.Forms.Button btnKyodo1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        #endregion

        #region Constructor
        /// <summary>
        /// Parameterless constructor. It only builds the controls, so D stays unset until another
        /// path assigns it.
        /// </summary>
        public Table_S13000()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the DataManager to the base class first, then builds the controls, then assigns D
        /// on the base.
        /// </summary>
        public Table_S13000(DataManager D) : base(D)
        {
            InitializeComponent();

            base.D = D;
        }
        #endregion

        #region DPISizeChange
        /// <summary>
        /// Re-applies docking to any control whose Dock is None. It scales the two button panels by
        /// SozokCommonCls.BaseDPISize and then positions the dependent controls from the new sizes.
        /// Any exception is swallowed, so a failure part-way leaves the earlier steps applied.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            try
            {
                if (this.rowList3.Dock == DockStyle.None) this.rowList3.Dock = DockStyle.Bottom;
                if (this.row1.Dock == DockStyle.None) this.row1.Dock = DockStyle.Bottom;
                if (this.panel3.Dock == DockStyle.None) this.panel3.Dock = DockStyle.Bottom;
                if (this.ultraTabControl1.Dock == DockStyle.None) this.ultraTabControl1.Dock = DockStyle.Fill;
                if (this.rowList1.Dock == DockStyle.None) this.rowList1.Dock = DockStyle.Left;
                if (this.panel1.Dock == DockStyle.None) this.panel1.Dock = DockStyle.Top;
                if (this.panel2.Dock == DockStyle.None) this.panel2.Dock = DockStyle.Top;
                if (this.panel3.Dock == DockStyle.None) this.panel3.Dock = DockStyle.Bottom;

                // Example at scale 1.5: a height of 30 becomes 45. The check box on the next lines
                // then lands at 5 + 45 + 2 = 52.
                this.panel1.Height = (int)(this.panel1.Height * SozokCommonCls.BaseDPISize);
                this.panel2.Height = (int)(this.panel2.Height * SozokCommonCls.BaseDPISize);

                // Puts each bulk button 11 px to the right of its single button. With the designer
                // values (X 5, width 94) it lands at 5 + 94 + 11 = 110, which matches its designer
                // X.
                this.btnKyodoIkkatu.Location = new Point(this.btnKyodo.Location.X + this.btnKyodo.Width + 11, this.btnKyodoIkkatu.Location.Y);
                this.btnKyodoIkkatu1.Location = new Point(this.btnKyodo1.Location.X + this.btnKyodo1.Width + 11, this.btnKyodoIkkatu1.Location.Y);

                this.chkSaimu.Location = new Point(this.chkSaimu.Location.X, this.panel1.Location.Y + this.panel1.Height + 2);
                this.chkSosiki.Location = new Point(this.chkSosiki.Location.X, this.panel2.Location.Y + this.panel2.Height + 2);

                // Scales the fixed 845 x 646 scroll area. At 1.25 it becomes 1056 x 807, because
                // the int casts truncate.
                this.AutoScrollMinSize = new System.Drawing.Size((int)(845f * SozokCommonCls.BaseDPISize), (int)(646f * SozokCommonCls.BaseDPISize));
            }
            catch
            {}
        }
        #endregion

        #region Property
        /// <summary>
        /// Returns the row at meisai.CurrentRowNum in the selected tab's list, or null for any
        /// other tab index. An index outside DataRows throws, so ButtonControl reads it inside a
        /// try.
        /// </summary>
        public override DataRow IsActiveRow
        {
            get
            {
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: return this.rowList1.DataRows[this.rowList1.meisai.CurrentRowNum];
                    case 1: return this.rowList2.DataRows[this.rowList2.meisai.CurrentRowNum];
                }

                return null;
            }
        }

        public override RowList IsActiveRowList
        {
            get
            {
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: return this.rowList1;
                    case 1: return this.rowList2;
                }

                return null;
            }
        }

        /// <summary>
        /// Gives the first field number of the selected tab's list. Reading it for the second tab
        /// also hides laComboBox2, so the getter has a visible side effect each time it is read.
        /// </summary>
        public override string IsFirstFieldNo
        {
            get
            {
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: return "S13000_D_1_C10";
                    case 1:
                        if (this.laComboBox2.Visible == true) this.laComboBox2.Visible = false;
                        return "S13000_D_2_C13";
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Current row number of the selected tab's list, or 0 for any other tab. The button
        /// handlers save it so they can restore the focus afterwards.
        /// </summary>
        public override Int32 IsActiveCurrentRowNum
        {
            get
            {
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: return this.rowList1.meisai.CurrentRowNum;
                    case 1: return this.rowList2.meisai.CurrentRowNum;
                }

                return 0;
            }
        }
        #endregion

        #region イベント関連メソッド
        #region Load
        private void Table_S13000_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region DBReDraw
        /// <summary>
        /// Rebinds all three lists, sorted by VIEWIDX. When a tab's check box is checked, its list
        /// keeps only rows whose C29 is not 0; when it is unchecked, all rows are kept.
        /// ButtonControl runs in finally, so button state follows the rebound rows even if a Select
        /// fails.
        /// </summary>
        public override void DBReDraw()
        {
            try
            {
				// 債務明細
				this.rowList1.DataRows = ((DB)this.D.T).S130001.Select(this.chkSaimu.Checked ? "C29<>0" : String.Empty, "VIEWIDX");
				// 葬式費用明細
				this.rowList2.DataRows = ((DB)this.D.T).S130002.Select(this.chkSosiki.Checked ? "C29<>0" : String.Empty, "VIEWIDX");
				// The bottom list is never filtered.
				this.rowList3.DataRows = ((DB)this.D.T).S130003.Select(String.Empty, "VIEWIDX");
			}
            catch
            {}
            finally
            {
                this.ButtonControl();
            }
        }
        #endregion

        #region FormMDIBase_BeforeCalculate - 計算前発生
        /// <summary>
        /// Before a calculation on C24 or C26 of either list, CalculateCommon.SetSozokuJyoho fills
        /// C24, C25 and C26 of the current row. A C24 change passes the text box text, and a C26
        /// change passes the combo box text. Any other field number does nothing.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            Boolean IsInvokeEvent = this.D.InvokeEvent;

            try
            {
                // Events are turned off so the writes to C24 to C26 do not raise calculation
                // events again. The previous InvokeEvent value is restored in finally, not forced
                // back to true.
                this.D.InvokeEvent = false;

                switch (e.FNo)
                {
                    case "S13000_D_1_C24":
                        CalculateCommon.SetSozokuJyoho(this.D, this.laTextBox1.Text, string.Empty, "C24", "C25", "C26",
                            this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                        break;
                    case "S13000_D_2_C24":
                        CalculateCommon.SetSozokuJyoho(this.D, this.laTextBox2.Text, string.Empty, "C24", "C25", "C26",
                            this.rowList2.meisai.DataRows[this.rowList2.CurrentRowNum]);
                        break;
                    case "S13000_D_1_C26":
                        CalculateCommon.SetSozokuJyoho(this.D, string.Empty, this.laComboBox1.Text, "C24", "C25", "C26",
                            this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                        break;
                    case "S13000_D_2_C26":
                        CalculateCommon.SetSozokuJyoho(this.D, string.Empty, this.laComboBox2.Text, "C24", "C25", "C26",
                            this.rowList2.meisai.DataRows[this.rowList2.CurrentRowNum]);
                        break;
                }
            }
            catch
            {}
            finally
            {
                this.D.InvokeEvent = IsInvokeEvent;
            }
        }
        #endregion

        #region FormMDIBase_CalculatedCell - 再計算後イベント
        /// <summary>
        /// After the base recalculation, looks up the record for the active row's C25 through
        /// IsKSOZK11Row. If that record's C38 is 0, it shows a message whose ID depends on the tab.
        /// Rows with C24 equal to 0 are skipped.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);

            try
            {
                DataRow DrActive = this.GetActiveRow();

                if (DrActive != null)
                {
                    // The int casts throw on DBNull. The catch below then makes the method do
                    // nothing.
                    if ((int)DrActive["C24"] == 0) return;

                    switch (fno_)
                    {
                        case "S13000_D_1_C24":
                        case "S13000_D_1_C26":
                        {
                            if (CalculateCommon.IsKSOZK11Row(this.D, (int)DrActive["C25"]).C38 == 0)
                                this.D.MessageManKobetu.MessageShow("SOZOKI026");
                        }
                        break;
                        case "S13000_D_2_C24":
                        case "S13000_D_2_C26":
                        {
                            if (CalculateCommon.IsKSOZK11Row(this.D, (int)DrActive["C25"]).C38 == 0)
                                this.D.MessageManKobetu.MessageShow("SOZOKI027");
                        }
                        break;
					}
                }
            }
            catch
            {}
        }
        #endregion

        #region 共同負担ボタンの処理
        #region 共同負担ボタン - 共同負担可能状態判定
        /// <summary>
        /// Decides whether the joint-burden button is enabled. The result is true when the row is
        /// an S130001Row or S130002Row with at least one listed column non-empty or non-zero. A
        /// null row or any other row type gives false.
        /// </summary>
        private Boolean IsKyodoEnable(DataRow row_)
        {
            Boolean IsKyodoEnable = false;

            DB.S130001Row Row1 = null;
            DB.S130002Row Row2 = null;

            try
            {
                if (row_ != null)
                {
                    if (row_ is DB.S130001Row)
                    {
                        Row1 = row_ as DB.S130001Row;

                        // For S130001 the columns checked are C10 to C24, C26, C28, C33 and C35.
                        // Any one of them set is enough.
                        if (Row1.C10 != string.Empty || Row1.C11 != string.Empty || Row1.C12 != string.Empty ||
                            Row1.C13 != string.Empty || Row1.C14 != string.Empty || Row1.C15 != string.Empty ||
                            Row1.C16 != string.Empty || Row1.C17 != 0 || Row1.C18 != 0 || Row1.C19 != 0 ||
                            Row1.C20 != 0 || Row1.C21 != 0 || Row1.C22 != 0 || Row1.C23 != 0.0M || Row1.C24 != 0 ||
                            Row1.C26 != string.Empty || Row1.C28 != 0.0M || Row1.C33 != string.Empty || Row1.C35 != string.Empty)
                        { IsKyodoEnable = true; }
                    }
                    else if (row_ is DB.S130002Row)
                    {
                        Row2 = row_ as DB.S130002Row;

                        // For S130002 the set is narrower: C13 to C19, C23, C24, C26, C28 and C33.
                        if (Row2.C13 != string.Empty || Row2.C14 != string.Empty || Row2.C15 != string.Empty ||
                            Row2.C16 != string.Empty || Row2.C17 != 0 || Row2.C18 != 0 || Row2.C19 != 0 ||
                            Row2.C23 != 0.0M || Row2.C24 != 0 || Row2.C26 != string.Empty || Row2.C28 != 0.0M || Row2.C33 != string.Empty)
                        { IsKyodoEnable = true; }
                    }
                }
            }
            catch
            {}

            return IsKyodoEnable;
        }
        #endregion

        #region 共同負担ボタン - クリック処理
        /// <summary>
        /// Shared by btnKyodo and btnKyodo1. It saves the focused cell, snapshots the calculation
        /// state, fills the work table from the active row's C1 and C2, and shows the joint-burden
        /// sub form modally. Unless D is read-only, it then posts the result into S130004 and
        /// reruns the S13000 calculation. The finally block restores the form name, the calculation
        /// state and the focus whether or not an active row existed.
        /// </summary>
        private void btnKyodo_Click(object sender, EventArgs e)
        {
            // Captured before any redraw, so the finally block can move back to the same field and
            // row.
            String TopFNo = this.GetActiveFldNo();
            Int32 ArowNum = this.IsActiveCurrentRowNum;

            try
            {
                this.onButtonClickBefore();

                if (this.GetActiveRow() != null)
                {
                    ((FormMain)this.MdiParent).IsShowSubForm = true;
                    // While the dialog is open, X_ACTIVEFORMNAME names the sub form. It is set
                    // back to "S13000_SHINK" in finally.
                    this.D["X_ACTIVEFORMNAME"].S = "SKYOFU_SHINK";

                    // 共同負担ワークデータにセットする
                    CalculateDefault.MakeWorkTable_WKYOFU1(this.D, (int)this.GetActiveRow()["C1"], (string)this.GetActiveRow()["C2"]);

                    // The sub form is held in a static field on SozokCommonCls. The finally block
                    // clears it.
                    SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)this.MdiParent).MakeSubMdiBase("SKYOFU", "SHINK", "第13表-共同負担");
                    SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

                    // DialogResult is not read here, so an editable session always posts the work
                    // table back. A read-only session posts nothing.
                    if (!this.D.IsReadOnly)
                    {
                        // The table name decides which argument of WKYOFU1_TO_S130004_POST gets
                        // the row; the other argument is null.
                        switch (this.GetActiveRow().Table.TableName)
                        {
                            case "S130001":
                                // 共同負担画面からDBにセットする
                                CalculateDefaultToTable.WKYOFU1_TO_S130004_POST(this.D, this.GetActiveRow() as DB.S130001Row, null);
                                // 第13表再計算
                                CalculateMain.ExecuteS13000(this.D);
                                break;
                            case "S130002":
                                // 共同負担画面からDBにセットする
                                CalculateDefaultToTable.WKYOFU1_TO_S130004_POST(this.D, null, this.GetActiveRow() as DB.S130002Row);
                                // 第13表再計算
                                CalculateMain.ExecuteS13000(this.D);
                                break;
                        }
                    }

                    this.ReDraw();
                }
            }
            catch
            {}
            finally
            {
                this.D["X_ACTIVEFORMNAME"].S = "S13000_SHINK";
                this.onButtonClickAfter();
                ((FormMain)this.MdiParent).IsShowSubForm = false;
                SozokCommonCls._FormMDIBaseSozokSubForm = null;

                // The focus move has its own try, so a failure there cannot skip StateChange.
                try
                { this.IsActiveRowList.meisai.MoveFieldNo(TopFNo, ArowNum); }
                catch
                {}

                this.StateChange();
            }
        }
        #endregion

        #region 共同負担一括入力ボタン - クリック処理
        /// <summary>
        /// Shared by both bulk-input buttons. It builds the bulk work table and shows the bulk sub
        /// form. Only when the dialog returns OK does it post to S130004, recalculate, align the
        /// filter check boxes with the sub form's IsCheck and show the recalculation prompt. After
        /// OK it redraws every list and moves the focus. A cancelled dialog only restores the form
        /// name and the static sub-form reference.
        /// </summary>
        private void btnKyodoIkkatu_Click(object sender, EventArgs e)
        {
            Boolean IsDataLoad = false;
            Boolean IsChk = false;
            String IsFNo = this.GetActiveFldNo();
            Int32 IsARow = this.IsActiveCurrentRowNum;

            try
            {
                this.onButtonClickBefore();

                ((FormMain)this.MdiParent).IsShowSubForm = true;
                this.D["X_ACTIVEFORMNAME"].S = "SKYIKA_SHINK";

                // 共同負担一括ワークデータにセットする
                CalculateDefault.MakeWorkTable_WKYOIK2(this.D);

                SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)this.MdiParent).MakeSubMdiBase("SKYIKA", "SHINK", "第13表-共同負担一括入力");
                SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

                if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        // 共同負担一括入力画面からDBにセットする
                        CalculateDefaultToTable.WKYOIK2_TO_S130004_POST(this.D);
                        // 第13表再計算
                        CalculateMain.ExecuteS13000(this.D);
                        // データロードしますよ
                        IsDataLoad = true;

                        // The cast throws if the sub form is not a Table_SKYIKA. IsDataLoad is
                        // already true by then, so the redraw in the outer finally still runs.
                        IsChk = ((Table_SKYIKA)SozokCommonCls._FormMDIBaseSozokSubForm).IsCheck;

                        //チェックの状態をもどす
                        if (IsChk == true)
                        {
                            // Toggles only when chkSaimu differs from IsChk. Because AllCheckOnOff
                            // sets both boxes, checking chkSaimu alone is enough. isAllCheck keeps
                            // the CheckedChanged handler from running a second AllCheckOnOff.
                            if (this.chkSaimu.Checked == false)
                            {
                                this.isAllCheck = true;
                                this.AllCheckOnOff(true);
                                this.isAllCheck = false;
                            }
                        }
                        else
                        {
                            if (this.chkSaimu.Checked == true)
                            {
                                this.isAllCheck = true;
                                this.AllCheckOnOff(false);
                                this.isAllCheck = false;
                            }
                        }

                        // 再計算を促すメッセージを表示する
                        ((FormMain)this.MdiParent).ShowMessageBeforeRecalculation_S13000();
                    }
                    catch
                    {}
                    finally
                    {
                        // Runs even if posting or recalculation threw. It makes onButtonClickAfter
                        // restore group 3 when the global group has dropped to 0.
                        this._CalculateGroup = 3;
                    }
                }
            }
            catch
            {}
            finally
            {
                this.D["X_ACTIVEFORMNAME"].S = "S13000_SHINK";
                ((FormMain)this.MdiParent).IsShowSubForm = false;
                SozokCommonCls._FormMDIBaseSozokSubForm = null;

                if (IsDataLoad == true)
                {
                    this.onButtonClickAfter();
                    this.DBReDraw();
                    this.ReDrawReflesh();
                    this.rowList1.Refresh();
                    this.rowList2.Refresh();
                    this.rowList3.Refresh();

                    this.StateChange();

                    // An empty active list gets no focus move.
                    if (this.IsActiveRowList.meisai.RowsCount != 0)
                    {
                        // With the filter on, the saved field is replaced by the tab's first field
                        // and its text box editor is hidden. The move below always goes to row 0,
                        // not to the saved row.
                        if (IsChk == true)
                        {
                            switch (this.ultraTabControl1.SelectedTab.Index)
                            {
                                case 0:
                                    this.laTextBox1.Visible = false;
                                    IsFNo = "S13000_D_1_C10";
                                    break;
                                case 1:
                                    this.laTextBox3.Visible = false;
                                    IsFNo = "S13000_D_2_C13";
                                    break;
                            }
                        }

                        try
                        {
                            this.Row = (Hand.Fendevio.Lambda.Controls.Row)this.IsActiveRowList.meisai;

                            if (IsFNo != string.Empty)
                            {
                                this.IsActiveRowList.meisai.MoveFieldNo(IsFNo, 0);
                            }
                        }
                        catch
                        {}
                    }

                    this.onButtonClickAfter();
                }
            }
        }
        #endregion
        #endregion

        #region 共同負担ボタン／共同負担一括入力ボタン共通処理
        #region 共同負担ボタン／共同負担一括入力ボタン － クリック前処理
        /// <summary>
        /// Must run before a sub form opens. It saves the global calculation group and DB name,
        /// then commits the cell being edited through LeaveCell.
        /// </summary>
        private void onButtonClickBefore()
        {
            this._CalculateGroup = CalculateMain.IsCalculateGroup;
            this._CalculateDBName = CalculateMain.IsCalculateDBName;
            this.LeaveCell();
        }
        #endregion

        #region 共同負担ボタン／共同負担一括入力ボタン － クリック後処理
        /// <summary>
        /// Restores the form name and re-enables the menu list on the FormMain reached through
        /// Parent.Parent. A saved calculation value is put back only if the global was cleared.
        /// Example: saved group 2, global now 0, so it becomes 2; if the global is 5, it stays 5. A
        /// non-zero group then makes the recalculation button visible.
        /// </summary>
        private void onButtonClickAfter()
        {
            try
            {
                this.D["X_ACTIVEFORMNAME"].S = "S13000_SHINK";
                ((FormMain)this.Parent.Parent).ChangeMenuList(true);

                if (CalculateMain.IsCalculateGroup == 0)
                { CalculateMain.IsCalculateGroup = this._CalculateGroup; }

                if (CalculateMain.IsCalculateDBName == null)
                { CalculateMain.IsCalculateDBName = this._CalculateDBName; }

                this.StateChange();

                if (CalculateMain.IsCalculateGroup != 0 && ((FormMain)this.Parent.Parent).Is再計算ボタンVisible == false)
                { ((FormMain)this.Parent.Parent).Is再計算ボタンVisible = true; }
            }
            catch
            {}
        }
		#endregion
        #endregion

        #region 基底メソッド
        #region chk_CheckedChanged
        /// <summary>
        /// Both check boxes use this handler, so checking or unchecking either one sets both to the
        /// same state through AllCheckOnOff.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            //チェックボックスが負担未確定と葬式費用とで両方操作されないようにする。
            if (this.isAllCheck == true) { return; }

            this.isAllCheck = true;

            try
            {
                this.LeaveCell();
                this.AllCheckOnOff(((CheckBox)sender).Checked);
            }
            finally
            {
                this.isAllCheck = false;
            }
        }
        #endregion

        #region AllCheckOnOff
        /// <summary>
        /// Sets both check boxes, re-filters the lists and puts the focus back. If the active list
        /// has an editor, it resets a combo editor to record 0 when checking and moves to the saved
        /// field on row 0. Without an editor it goes to IsFirstFieldNo, hiding laTextBox1 on the
        /// first tab. An empty list gets its editor cleared. The finally block resets isAllCheck,
        /// which also ends the guard that callers set before the call.
        /// </summary>
        private void AllCheckOnOff(Boolean Check_)
        {
            String FNo = String.Empty;

            try
            {
                FNo = this.GetActiveFldNo();
                // When this is called from chk_CheckedChanged or btnKyodoIkkatu_Click, isAllCheck
                // is true, so these assignments do not re-enter the handler.
                this.chkSaimu.Checked = Check_;
                this.chkSosiki.Checked = Check_;

                this.DBReDraw();
                this.ReDrawReflesh();


                // Read after DBReDraw, so the row count reflects the new filter.
                Rows rows = this.IsActiveRowList.meisai;
                if (rows.RowsCount != 0)
                {

                    if (rows.Editor != null)
                    {
                        if (rows.Editor is laComboBox && Check_ == true)
                        {
                            if (((laComboBox)rows.Editor).CurrentRecordNum != 0)
                            {
                                ((laComboBox)rows.Editor).CurrentRecordNum = 0;
                                this.ReDrawReflesh();
                            }
                        }

                        rows.MoveFieldNo(FNo, 0);
                    }
                    else
                    {
                        if (this.ultraTabControl1.SelectedTab.Index == 0)
                        {
                            this.laTextBox1.Visible = false;
                        }
                        rows.MoveFieldNo(this.IsFirstFieldNo, 0);
                    }
                }
                else
                {
                    rows.Editor = null;
                }
            }
            catch
            {}
            finally
            {
                this.isAllCheck = false;
                this.StateChange();
            }
        }
        #endregion

        #region Table_S13000_Shown - 表が最初に表示されたら
        /// <summary>
        /// Marks the form as shown and replays the stored move. With the defaults (tab 0, row 0,
        /// field "S13000_D_1_C10"), the tab is left as it is and the focus goes to that field on
        /// the first row.
        /// </summary>
        private void Table_S13000_Shown(object sender, EventArgs e)
        {
            try
            {
                this.IsShown = true;
                this.Schama_MoveField(this.IsMoveFieldName, this.IsViewidx, this.IsMoveTab, 0, 0, false);
            }
            catch
            {}
        }
        #endregion

        #region ultraTabControl1_SelectedTabChanged - 表示変更後発生
        /// <summary>
        /// On a tab change it commits the current cell and refreshes. It then either clears the
        /// editor of an empty list or makes the new list's rows the base Row and moves to its first
        /// field on row 0. ButtonControl runs in finally, so the new tab's buttons are always
        /// updated.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            try
            {
                this.LeaveCell();
                this.ReDrawReflesh();

                RowList RwList = this.IsActiveRowList;

                if (RwList == null)
                { return; }

                Rows row1 = RwList.meisai;

                if (row1.RowsCount == 0)
                {
                    row1.Editor = null;
                }
                else
                {
                    this.Row = row1;
                    row1.MoveFieldNo(this.IsFirstFieldNo, 0);
                }
            }
            catch
            {}
            finally
            {
                this.ButtonControl();
            }
        }
        #endregion

        #region RowAdd
        /// <summary>
        /// Appends one initialised row to S130001 or S130002. The row number passed is the current
        /// row count plus 1; for example, 12 rows gives 13. Other table ids are ignored.
        /// </summary>
        public override void RowAdd(Int32 index_, String tableId_, String fieldNo_)
        {
            switch (tableId_)
            {
                case "S130001":
                    CalculateDefault.CreateInitDBRows(this.D, "S130001", ((DB)this.D.T).S130001.Select().Length + 1);
                    break;
                case "S130002":
                    CalculateDefault.CreateInitDBRows(this.D, "S130002", ((DB)this.D.T).S130002.Select().Length + 1);
                    break;
            }
        }
        #endregion

        #region ChangeRowEditStateEx
        /// <summary>
        /// Gives an empty RowEditState, with default flags, when there is no active row or when the
        /// filter check box for the row's table is checked. Otherwise it gives the base state
        /// adjusted for paste. ButtonControl also runs here as a side effect.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState reState = new RowEditState();
            DataRow Row = null;

            try
            { Row = this.GetActiveRow(); }
            catch
            {}

            try
            {
                this.ButtonControl();

                if (Row != null)
                {
                    switch (Row.Table.TableName)
                    {
                        case "S130001":
                            if (this.chkSaimu.Checked == true)
                            {
                                //チェックボタンが押されている時には消しボタンを押せないようにする
                                reState = new RowEditState();
                            }
                            else
                            {
                                reState = base.ChangeRowEditStateEx();
                                this.ChangeRowEditState_IsPaste(ref reState);
                            }
                            break;
                        case "S130002":
                            if (this.chkSosiki.Checked == true)
                            {
                                //チェックボタンが押されている時には消しボタンを押せないようにする
                                reState = new RowEditState();
                            }
                            else
                            {
                                reState = base.ChangeRowEditStateEx();
                                this.ChangeRowEditState_IsPaste(ref reState);
                            }
                            break;
                    }
                }
            }
            catch
            {}

            return reState;
        }
        #endregion

        #region ButtonControl - ボタンコントロール
        /// <summary>
        /// Updates only the selected tab's buttons; the other tab's buttons keep their last state.
        /// The single button always follows IsKyodoEnable. Both bulk buttons are disabled when D is
        /// read-only; otherwise the current tab's bulk button is enabled.
        /// </summary>
        private void ButtonControl()
        {
            DataRow MyRow = null;

            try
            { MyRow = this.IsActiveRow; }
            catch
            {}

            try
            {
                if (this.D.IsReadOnly)
                {
                    switch (this.ultraTabControl1.SelectedTab.Index)
                    {
                        case 0: this.btnKyodo.Enabled = this.IsKyodoEnable(MyRow); break;
                        case 1: this.btnKyodo1.Enabled = this.IsKyodoEnable(MyRow); break;
                    }

                    this.btnKyodoIkkatu.Enabled = false;
                    this.btnKyodoIkkatu1.Enabled = false;
                }
                else
                {
                    switch (this.ultraTabControl1.SelectedTab.Index)
                    {
                        case 0:
                            this.btnKyodo.Enabled = this.IsKyodoEnable(MyRow);
                            this.btnKyodoIkkatu.Enabled = true;
                            break;
                            case 1:
                            this.btnKyodo1.Enabled = this.IsKyodoEnable(MyRow);
                            this.btnKyodoIkkatu1.Enabled = true;
                            break;
                    }
                }
            }
            catch
            {}
        }
        #endregion

        #region EditDelete - 編集メニュー[消去]
        /// <summary>
        /// Clears the active row. A row with data first needs the confirmation to return "OK"; an
        /// empty row is deleted without a prompt. The S130004 rows linked to it are removed first,
        /// then the row is deleted through D.DBRowEdit. AfterDeleteRow runs only if a deletion was
        /// attempted.
        /// </summary>
        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            Boolean IsAfter = false;
            String TopFno = mdi_.GetActiveFldNo();
            int TopRowIndex = mdi_.GetActiveRowIndex();
            try
            {
                if (this.IsEnableInputData(D, this.IsActiveRow) == true
                    && D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
                { return; }

                if (this.IsActiveRow != null)
                {
                    IsAfter = true;
                    this.Cursor = Cursors.WaitCursor;
                    // The child rows are removed before the parent, because their query reads the
                    // parent's C1 and C2, and reading columns of a deleted DataRow throws.
                    this.Delete_S130004(D, this.IsActiveRow, (int)this.IsActiveRow["C1"], (string)this.IsActiveRow["C2"]);

                    // IsEditHantei is true only while DBRowEdit runs.
                    CalculateMain.IsEditHantei = true;
                    D.DBRowEdit(this.IsActiveRow, DBEditType.Delete);
                    CalculateMain.IsEditHantei = false;
                }
            }
            catch
            {}
            finally
            {
                if (IsAfter == true)
                {
                    this.AfterDeleteRow(D, mdi_, IsActiveRowList, TopRowIndex, TopFno, "S13000");
                    ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
                }

                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region EditPaste - 編集メニュー[貼付]
        /// <summary>
        /// Pastes copyDataRow into the active row only when both rows come from the same table and
        /// have the same column count. The active row keeps its own C1 and VIEWIDX. Events stay off
        /// during the copy, and one forced calculation for the table runs afterwards.
        /// </summary>
        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            String TableName = String.Empty;
            Boolean IsInvodeEven = D.InvokeEvent;
            CalculateMain.IsEditHantei = true;

            Boolean IsAfterProc = false;
            String ActivleFno = mdi_.GetActiveFldNo();
            int ActiveRowIndex = mdi_.GetActiveRowIndex();

            try
            {
                DataRow IsBaseRow = mdi_.GetActiveRow();
                String TName = IsBaseRow.Table.TableName;

                Int32 IsBaseViewidx = (Int32)IsBaseRow["VIEWIDX"];
                Int32 IsMaxViewidx = (Int32)D.T.Tables[TName].Compute("MAX(VIEWIDX)", string.Empty);

                // The table name is cut to six characters for the forced calculation. For example,
                // "S130001" becomes "S13000".
                TableName = TName.Substring(0, 6);

                if (this.IsEnableInputData(D, mdi_.GetActiveRow()) == true
                    && D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
                { return; }

                D.InvokeEvent = false;
                this.Cursor = Cursors.WaitCursor;

                if (copyDataRow != null && copyDataRow.Table.TableName == TName
                    && IsBaseRow.ItemArray.Length == copyDataRow.ItemArray.Length)
                {
                    IsAfterProc = true;

                    foreach (DataColumn DC in copyDataRow.Table.Columns)
                    {
                        // Auto-increment columns and the column with caption C1 are skipped, so
                        // the target keeps its own key.
                        if (DC.AutoIncrement == false && DC.Caption != "C1")
                        { IsBaseRow[DC] = copyDataRow[DC]; }
                    }

                    // VIEWIDX was overwritten by the copy loop, so it is set back to the target's
                    // position.
                    IsBaseRow["VIEWIDX"] = IsBaseViewidx;

                    // Pasting onto the last row appends a new blank row. Example: base VIEWIDX 10
                    // and maximum 10 leads to RowAdd.
                    if (IsBaseViewidx == IsMaxViewidx)
                    { this.RowAdd(0, TName, string.Empty); }

                    // 名称・支払先情報を複写する
                    this.Copy_S130004(D, IsBaseRow, (int)copyDataRow["C1"], (string)copyDataRow["C2"]);
                }
            }
            catch
            {}
            finally
            {
                D.InvokeEvent = IsInvodeEven;

                if (IsAfterProc == true)
                {
                    D.ForcedInvokeCalculate(TableName);
                    this.AfterPasteRow(D, mdi_, IsActiveRowList, ActiveRowIndex, ActivleFno, "S13000");
                }

                this.Cursor = Cursors.Default;
            }
        }
        #endregion

        #region EditInsert - 編集メニュー[挿入]
        /// <summary>
        /// Inserts a new row at the active row's VIEWIDX by moving that row and every later row
        /// down by one. The new row gets C1 = MAX(C1) + 1, a C2 label chosen by table, and A_C28 =
        /// 1. AfterInsertRow runs in finally even if the insert failed.
        /// </summary>
        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            String ActivleFno = mdi_.GetActiveFldNo();
            int ActiveRowIndex = mdi_.GetActiveRowIndex();
            Boolean IsInvodeEven = D.InvokeEvent; ;
            CalculateMain.IsEditHantei = true;

            try
            {
                DataRow IsBaseRow = mdi_.GetActiveRow();
                String TName = IsBaseRow.Table.TableName;

                int IsBaseViewidx = (int)IsBaseRow["VIEWIDX"];
                int IsMaxViewidx = (int)D.T.Tables[TName].Compute("MAX(VIEWIDX)", string.Empty);
                int IsMaxC1 = (int)D.T.Tables[TName].Compute("MAX(C1)", string.Empty) + 1;

                this.Cursor = Cursors.WaitCursor;
                D.InvokeEvent = false;

                // The loop goes from the highest VIEWIDX down, so each target value is free before
                // a row moves into it. Example: rows 1 to 5, insert at 3: 5 becomes 6, 4 becomes
                // 5, 3 becomes 4, and the new row takes 3. Each VIEWIDX in the range must exist
                // exactly once, or [0] throws.
                for (int i = IsMaxViewidx; i > IsBaseViewidx - 1; i--)
                {
                    D.T.Tables[TName].Select("VIEWIDX=" + i.ToString())[0]["VIEWIDX"] = i + 1;
                }

                DataRow IsNewRow = D.T.Tables[TName].NewRow();
                IsNewRow["VIEWIDX"] = IsBaseViewidx;
                IsNewRow["C1"] = IsMaxC1;
                // C2 becomes one of two fixed labels chosen by table name. C1 and C2 together are
                // the key that S130004 rows use to link to this row.
                IsNewRow["C2"] = (TName == "S130001" ? "債務" : "葬式費用");
                IsNewRow["A_C28"] = (byte)1;
                D.T.Tables[TName].Rows.Add(IsNewRow);
            }
            catch
            {}
            finally
            {
                D.InvokeEvent = IsInvodeEven;
                this.AfterInsertRow(D, mdi_, IsActiveRowList, ActiveRowIndex, ActivleFno, string.Empty);
                this.Cursor = Cursors.Default;
                ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
            }
        }
        #endregion

        #region EditUp - 編集メニュー[一行前へ]
        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            base.EditUp(D, mdi_);
            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }
        #endregion

        #region EditDown - 編集メニュー[一行後へ]
        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            base.EditDown(D, mdi_);
            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }
        #endregion

        #region Delete_S130004 - 債務・葬式費用の名称・支払先情報削除
        /// <summary>
        /// Removes every S130004 row whose C2 equals the parent's C1 and whose C3 equals the
        /// parent's C2. Rows.Remove takes them out of the table rather than marking them deleted.
        /// Events are off during the removal and the previous setting is restored afterwards.
        /// </summary>
        private void Delete_S130004(DataManager D, DataRow ActiveRow_, int C2_, string C3_)
        {
            DataRow[] CurRows = null;
            String QRY = string.Empty;

            Boolean IsInvodeEven = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                // Example: a parent with C1 = 7 gives a filter of the form "C2=7 AND C3='<parent
                // C2>'".
                QRY = "C2=" + ActiveRow_["C1"].ToString() + " AND C3='" + (string)ActiveRow_["C2"] + "'";
                CurRows = ((DB)D.T).S130004.Select(QRY);

                for (int i = 0; i < CurRows.Length; i++)
                { ((DB)D.T).S130004.Rows.Remove(CurRows[i]); }
            }
            catch
            {}
            finally
            {
                D.InvokeEvent = IsInvodeEven;
            }
        }
        #endregion

        #region Copy_S130004 - 債務・葬式費用の名称・支払先情報複写
        /// <summary>
        /// Replaces the target row's S130004 rows with copies of the source's rows (C2 = C2_, C3 =
        /// C3_), taken in C5 order. Each copy is linked to the target's C1 and C2, gets C6 = the
        /// target's VIEWIDX, and copies C5, C10 to C15 and A_C15. The target's old rows are removed
        /// first.
        /// </summary>
        private void Copy_S130004(DataManager D, DataRow ActiveRow_, int C2_, string C3_)
        {
            String QRY = string.Empty;
            object CmpValue = null;
            DataRow[] copyRows = null;
            DB.S130004Row CopyRow = null;
            DB.S130004Row copyRow04 = null;

            try
            {
                QRY = "C2=" + ActiveRow_["C1"].ToString() + " AND C3='" + (string)ActiveRow_["C2"] + "'";
                copyRows = ((DB)D.T).S130004.Select(QRY);

                for (int i = 0; i < copyRows.Length; i++)
                { ((DB)D.T).S130004.Rows.Remove(copyRows[i]); }

                foreach (DataRow row in ((DB)D.T).S130004.Select("C2=" + C2_.ToString() + " AND C3='" + C3_ + "'", "C5"))
                {
                    CopyRow = row as DB.S130004Row;

                    copyRow04 = ((DB)D.T).S130004.NewRow() as DB.S130004Row;

                    CmpValue = ((DB)D.T).S130004.Compute("MAX(VIEWIDX)", null);
                    // VIEWIDX and C1 are recomputed on each pass, so the copies are numbered one
                    // after another. An empty table gives 1, and a maximum of 8 gives 9.
                    copyRow04.VIEWIDX = CmpValue is DBNull ? 1 : (int)CmpValue + 1;

                    CmpValue = ((DB)D.T).S130004.Compute("MAX(C1)", null);
                    copyRow04.C1 = CmpValue is DBNull ? 1 : (int)CmpValue + 1;

                    copyRow04.C2 = (int)ActiveRow_["C1"];
                    copyRow04.C3 = (string)ActiveRow_["C2"];
                    copyRow04.C5 = CopyRow.C5;
                    copyRow04.C6 = (int)ActiveRow_["VIEWIDX"];
                    copyRow04.C10 = CopyRow.C10;
                    copyRow04.C11 = CopyRow.C11;
                    copyRow04.C12 = CopyRow.C12;
                    copyRow04.C13 = CopyRow.C13;
                    copyRow04.C14 = CopyRow.C14;
                    copyRow04.A_C15 = CopyRow.A_C15;
                    copyRow04.C15 = CopyRow.C15; 

                    ((DB)D.T).S130004.AddS130004Row(copyRow04);
                }
            }
            catch
            {}
        }
        #endregion

        #region IsEnableInputData - データ入力可否判定
        /// <summary>
        /// Tells whether the row already holds data, which decides whether delete and paste ask for
        /// confirmation. Compared with IsKyodoEnable, it leaves out C12, C26 and C35 for S130001,
        /// and C26 and C33 for S130002. A null row or another table gives false.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            Boolean IsEnableInputData = false;

            DB.S130001Row Row1 = null;
            DB.S130002Row Row2 = null;

            try
            {
                if (ActiveRow_ != null)
                {
                    switch (ActiveRow_.Table.TableName)
                    {
                        case "S130001":
                            Row1 = (DB.S130001Row)ActiveRow_;

                            if (Row1.C10 != string.Empty || Row1.C11 != string.Empty ||
                                Row1.C13 != string.Empty || Row1.C14 != string.Empty ||
                                Row1.C15 != string.Empty || Row1.C16 != string.Empty ||
                                Row1.C17 != 0 || Row1.C18 != 0 || Row1.C19 != 0 || Row1.C20 != 0 ||
                                Row1.C21 != 0 || Row1.C22 != 0 || Row1.C23 != 0.0M || Row1.C24 != 0 || Row1.C28 != 0.0M || Row1.C33 != string.Empty)
                            { IsEnableInputData = true; }

                            break;
                        case "S130002":
                            Row2 = (DB.S130002Row)ActiveRow_;

                            if (Row2.C13 != string.Empty || Row2.C14 != string.Empty || Row2.C15 != string.Empty ||
                                Row2.C16 != string.Empty || Row2.C17 != 0 || Row2.C18 != 0 || Row2.C19 != 0 || Row2.C23 != 0.0M || Row2.C24 != 0 || Row2.C28 != 0.0M)
                            { IsEnableInputData = true; }
                            break;
                    }
                }
            }
            catch
            {}

            return IsEnableInputData;

        }
        #endregion

        #region OnDeactivate
        /// <summary>
        /// When the form loses activation, it clears the base Row's editor if no list is active or
        /// if the active list has no rows.
        /// </summary>
        protected override void OnDeactivate(EventArgs e)
        {
            if (this.IsActiveRowList == null)
            {
                this.Row.Editor = null;
            }
            else if (this.IsActiveRowList.DataRows.Length == 0)
            {
                if (this.Row.Editor != null)
                { this.Row.Editor = null; }
            }

            base.OnDeactivate(e);
        }
        #endregion

        #region Schama_MoveField
        /// <summary>
        /// Before the form is shown, it only stores the field, row and tab for Table_S13000_Shown
        /// to replay. After that, a positive Key1_ selects tab Key1_ - 1, which raises
        /// SelectedTabChanged. The focus then moves to viewidx_ - 1 on the active list. Example:
        /// Key1_ 2 and viewidx_ 3 give tab index 1 and row index 2.
        /// </summary>
        public void Schama_MoveField(string FieldNo_, Int32 viewidx_, Int32 Key1_, Int32 Key2_, int SortNum_, Boolean IsActive_)
        {
            try
            {
                if (this.IsShown == false)
                {
                    this.IsViewidx = viewidx_;
                    this.IsMoveTab = Key1_;
                    this.IsMoveFieldName = FieldNo_;
                    return;
                }

                if (Key1_ > 0)
                {
                    this.ultraTabControl1.Tabs[Key1_ - 1].Selected = true;
                }

                {
                    this.IsActiveRowList.meisai.MoveFieldNo(FieldNo_, viewidx_ > 0 ? viewidx_ - 1 : 0);
                }
            }
            catch
            {}
        }
        #endregion
        #endregion
        #endregion

        #region Dispose
        /// <summary>
        /// Disposes the designer component container, if there is one, before the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Designer setup. Both check boxes share chk_CheckedChanged, and each button pair shares
        /// one Click handler, so both tabs run the same code. The grid cell layouts are loaded from
        /// the form's resources. The SetChildIndex calls set the z-order, which WinForms uses to
        /// decide the docking order of the tab control and the bottom-docked controls.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S13000));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.chkSaimu = new System.Windows.Forms.CheckBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnKyodo = new System.Windows.Forms.Button();
            this.btnKyodoIkkatu = new System.Windows.Forms.Button();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.chkSosiki = new System.Windows.Forms.CheckBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnKyodo1 = new System.Windows.Forms.Button();
            this.btnKyodoIkkatu1 = new System.Windows.Forms.Button();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(3, 3);
            this.DummyScrollControl.Visible = false;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.chkSaimu);
            this.ultraTabPageControl1.Controls.Add(this.laTextBox1);
            this.ultraTabPageControl1.Controls.Add(this.laComboBox1);
            this.ultraTabPageControl1.Controls.Add(this.laTextBox3);
            this.ultraTabPageControl1.Controls.Add(this.rowList1);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl1.Size = new System.Drawing.Size(819, 350);
            // 
            // chkSaimu
            // 
            this.chkSaimu.AutoSize = true;
            this.chkSaimu.Location = new System.Drawing.Point(10, 37);
            this.chkSaimu.Name = "chkSaimu";
            this.chkSaimu.Size = new System.Drawing.Size(180, 17);
            this.chkSaimu.TabIndex = 6;
            this.chkSaimu.Text = "負担未確定の債務を表示";
            this.chkSaimu.UseVisualStyleBackColor = true;
            this.chkSaimu.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(195, 89);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(195, 136);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(100, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(339, 124);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 4;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3"))));
            this.rowList1.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4"))));
            this.rowList1.FooterHeight = 21;
            this.rowList1.FooterWidth = 698;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderHeight = 101;
            this.rowList1.HeaderWidth = 698;
            this.rowList1.Location = new System.Drawing.Point(5, 35);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(698, 310);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnKyodo);
            this.panel1.Controls.Add(this.btnKyodoIkkatu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(809, 30);
            this.panel1.TabIndex = 23;
            // 
            // btnKyodo
            // 
            this.btnKyodo.AutoSize = true;
            this.btnKyodo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKyodo.Location = new System.Drawing.Point(5, 3);
            this.btnKyodo.Name = "btnKyodo";
            this.btnKyodo.Size = new System.Drawing.Size(94, 23);
            this.btnKyodo.TabIndex = 21;
            this.btnKyodo.Text = "共同負担(&L)";
            this.btnKyodo.UseVisualStyleBackColor = true;
            this.btnKyodo.Click += new System.EventHandler(this.btnKyodo_Click);
            // 
            // btnKyodoIkkatu
            // 
            this.btnKyodoIkkatu.AutoSize = true;
            this.btnKyodoIkkatu.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKyodoIkkatu.Location = new System.Drawing.Point(110, 3);
            this.btnKyodoIkkatu.Name = "btnKyodoIkkatu";
            this.btnKyodoIkkatu.Size = new System.Drawing.Size(150, 23);
            this.btnKyodoIkkatu.TabIndex = 22;
            this.btnKyodoIkkatu.Text = "共同負担一括入力(&A)";
            this.btnKyodoIkkatu.UseVisualStyleBackColor = true;
            this.btnKyodoIkkatu.Click += new System.EventHandler(this.btnKyodoIkkatu_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.laTextBox2);
            this.ultraTabPageControl2.Controls.Add(this.laComboBox2);
            this.ultraTabPageControl2.Controls.Add(this.chkSosiki);
            this.ultraTabPageControl2.Controls.Add(this.rowList2);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(5);
            this.ultraTabPageControl2.Size = new System.Drawing.Size(819, 350);
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(321, 126);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 3;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(321, 173);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(100, 21);
            this.laComboBox2.TabIndex = 4;
            // 
            // chkSosiki
            // 
            this.chkSosiki.AutoSize = true;
            this.chkSosiki.Location = new System.Drawing.Point(10, 37);
            this.chkSosiki.Name = "chkSosiki";
            this.chkSosiki.Size = new System.Drawing.Size(208, 17);
            this.chkSosiki.TabIndex = 5;
            this.chkSosiki.Text = "負担未確定の葬式費用を表示";
            this.chkSosiki.UseVisualStyleBackColor = true;
            this.chkSosiki.CheckedChanged += new System.EventHandler(this.chk_CheckedChanged);
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 10;
            this.rowList2.Dock = System.Windows.Forms.DockStyle.Left;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells2"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells3"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells4"))));
            this.rowList2.FooterHeight = 21;
            this.rowList2.FooterWidth = 722;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells13"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells14"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells15"))));
            this.rowList2.HeaderHeight = 101;
            this.rowList2.HeaderWidth = 722;
            this.rowList2.Location = new System.Drawing.Point(5, 35);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(722, 310);
            this.rowList2.TabIndex = 1;
            this.rowList2.Text = "rowList2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnKyodo1);
            this.panel2.Controls.Add(this.btnKyodoIkkatu1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(809, 30);
            this.panel2.TabIndex = 25;
            // 
            // btnKyodo1
            // 
            this.btnKyodo1.AutoSize = true;
            this.btnKyodo1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKyodo1.Location = new System.Drawing.Point(5, 3);
            this.btnKyodo1.Name = "btnKyodo1";
            this.btnKyodo1.Size = new System.Drawing.Size(94, 23);
            this.btnKyodo1.TabIndex = 23;
            this.btnKyodo1.Text = "共同負担(&L)";
            this.btnKyodo1.UseVisualStyleBackColor = true;
            this.btnKyodo1.Click += new System.EventHandler(this.btnKyodo_Click);
            // 
            // btnKyodoIkkatu1
            // 
            this.btnKyodoIkkatu1.AutoSize = true;
            this.btnKyodoIkkatu1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnKyodoIkkatu1.Location = new System.Drawing.Point(110, 3);
            this.btnKyodoIkkatu1.Name = "btnKyodoIkkatu1";
            this.btnKyodoIkkatu1.Size = new System.Drawing.Size(150, 23);
            this.btnKyodoIkkatu1.TabIndex = 24;
            this.btnKyodoIkkatu1.Text = "共同負担一括入力(&A)";
            this.btnKyodoIkkatu1.UseVisualStyleBackColor = true;
            this.btnKyodoIkkatu1.Click += new System.EventHandler(this.btnKyodoIkkatu_Click);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(823, 376);
            this.ultraTabControl1.TabIndex = 1;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "債務の明細";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "葬式費用の明細";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(819, 350);
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row1.DataManager = null;
            this.row1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 384);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(823, 40);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 4;
            this.rowList3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 180;
            this.rowList3.FooterWidth = 1;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Vertical;
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells"))));
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells1"))));
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells2"))));
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells3"))));
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells4"))));
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells5"))));
            this.rowList3.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.HeaderCells6"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells8"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells9"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells10"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells11"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells12"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells13"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells14"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells15"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells16"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells17"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells18"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells19"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells20"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells21"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells22"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells23"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells24"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells25"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells26"))));
            this.rowList3.HeaderHeight = 180;
            this.rowList3.HeaderWidth = 289;
            this.rowList3.Location = new System.Drawing.Point(3, 424);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(823, 180);
            this.rowList3.TabIndex = 3;
            this.rowList3.Text = "rowList3";
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 379);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(823, 5);
            this.panel3.TabIndex = 4;
            // 
            // Table_S13000
            // 
            this.AutoScrollMinSize = new System.Drawing.Size(820, 375);
            this.ClientSize = new System.Drawing.Size(829, 607);
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.rowList3);
            this.Name = "Table_S13000";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Text = "Table_S13000";
            this.Load += new System.EventHandler(this.Table_S13000_Load);
            this.Shown += new System.EventHandler(this.Table_S13000_Shown);
            this.Controls.SetChildIndex(this.rowList3, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
