/*
 * Shows a modal dialog with seven tabbed grids and a side grid; the user marks rows in the tab
 * grids through the C4 field and edits entries in the side grid. DBReDraw fills each tab grid from
 * WKYOIK1 rows filtered by a fixed C2 value, and fills the side grid from all of WZAKYO1.
 * ReDrawGridList later refreshes one grid in the same way. A C4 edit passes through
 * FormMDIBase_BeforeCalculate and then FormMDIBase_CalculatedCell, which enables OK only while
 * some row has C4=1. OK opens a confirmation dialog, and the isCancel flag lets Form_FormClosing
 * keep the form open when that confirmation is cancelled, while tab changes and cell entry pass
 * the shared Row and editors between the active tab grid and the side grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_SZAIKA : FormMDIBaseSozokSubForm1//FormMDIBase
    {
        /// <summary>
        /// Each value's ordinal equals the index of the tab with that caption, so a cast gives the
        /// SelectedTab.Index that IsActiveRowList matches; the last value, ordinal 7, has no tab in
        /// the control.
        /// </summary>
        private enum TabId 
        {
            土地, 家屋等, 有価証券, 現金預貯金等,事業用財産,家庭用財産,その他の財産, 代償財産
        }

        /// <summary>
        /// Set when the confirmation dialog is cancelled; Form_FormClosing reads it once to veto
        /// the close that buttonOK's DialogResult triggers, then clears it.
        /// </summary>
        private Boolean isCancel = false;
        
        /// <summary>
        /// Copied from the confirmation dialog only when that dialog ends with OK; otherwise it
        /// keeps its previous value.
        /// </summary>
        public Boolean IsCheck { get; set; }

        public Table_SZAIKA(Hand.Fendevio.Lambda.DataManager D)
            : base(D)
        {
            // Events are wired after InitializeComponent so the designer-created controls already
            // exist when handlers are attached.
            InitializeComponent();

            this.D = D;

            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_KeyDown);
            // Assigning CancelButton lets Esc press buttonCancel, whose Cancel result closes the
            // dialog.
            base.CancelButton = buttonCancel;
            buttonOK.Click += new System.EventHandler(buttonOK_Click);
            // Because buttonOK carries DialogResult.OK, a click closes the form after the Click
            // handler runs unless Form_FormClosing cancels it; buttonOK_Click sets the flag that
            // decides this.
            buttonOK.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonHelp.Click += new EventHandler(ultraButton1_Click);
            
            //土地のエンター遷移処理を追加。
            ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);
        }
        /// <summary>
        /// 一括確認の画面を表示する。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The using block disposes the confirmation dialog once the block ends, so its
            // DialogResult and IsCheck are read inside it.
            using (FormMessage frmMsg = new FormMessage("共有一括入力・確認", true))
            {
                frmMsg.ShowDialog(this);

                if (frmMsg.DialogResult == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                    IsCheck = frmMsg.IsCheck;
                    this.Close();
                }
                else if (frmMsg.DialogResult == DialogResult.Cancel)
                {
                    // This makes Form_FormClosing cancel the close that follows this click, so the
                    // dialog stays open for further edits.
                    isCancel = true;
                }
            }
        }
        #region オーバーライド処理

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(790, 500));
            Utility.FormSizeChange(this, new Size(850, 580));
        }

        /// <summary>
        /// Fits every grid to its content at the current DPI, then scales header heights, the
        /// button bar and the help button; an exception leaves the layout as far as it had got.
        /// </summary>
        public override void DPISizeChange()
        {
            try
            {
                int width = 0;
                // Scales the system scroll-bar width by DPI/96; for example, a width of 17 at 144
                // DPI gives 17 × 1.5 = 25.5, which is truncated to 25.
                int scrollWidth = (int)(System.Windows.Forms.SystemInformation.VerticalScrollBarWidth * SozokCommonCls.GetDPI / 96.0F);
                Rows rows = null;
                for (int i = 0; i < base.RowList.Count; i++)
                {
                    if (base.RowList[i] is Rows)
                    {
                        rows = base.RowList[i] as Rows;
                        // The grid width is the row content width plus room for a vertical scroll
                        // bar plus one pixel.
                        width = rows.GetRowSizeEx().Width + scrollWidth + 1;
                        // Three parents up from the Rows is either a tab page, whose scroll
                        // minimum becomes the width (10 less at 192 DPI and above), or the side
                        // Panel, which gets 20 extra pixels for its 10-pixel left and right
                        // padding.
                        if (rows.Parent.Parent.Parent is UltraTabPageControl)
                        {
                            ((rows.Parent.Parent.Parent as UltraTabPageControl)).AutoScrollMinSize = new Size(width + (SozokCommonCls.GetDPI >= 192 ? -10 : 0), 0);
                        }
                        else if (rows.Parent.Parent.Parent is Panel)
                        {
                            (rows.Parent.Parent.Parent as Panel).Width = width + 20;
                        }
                        (rows.Parent.Parent as RowList).Width = width;
                    }
                }

                // Header height is the designer's 41 multiplied by BaseDPISize; a scale of 1.5
                // gives 61.5, which is truncated to 61.
                this.rowList1.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList2.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList3.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList4.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList5.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList6.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList7.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);
                this.rowList8.header.Height = (int)(41.0F * SozokCommonCls.BaseDPISize);

                // This runs after the loop has set each grid width, so the trim applies to the
                // fitted width: 4 scaled pixels, plus 10 more above 144 DPI; with a scale of 2 and
                // a DPI above 144 a grid loses 8 + 10 = 18 pixels.
                this.rowList1.Width = this.rowList1.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                this.rowList2.Width = this.rowList2.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                this.rowList3.Width = this.rowList3.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                this.rowList4.Width = this.rowList4.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                this.rowList5.Width = this.rowList5.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                
                this.rowList6.Width = this.rowList6.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                this.rowList7.Width = this.rowList7.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);
                this.rowList8.Width = this.rowList8.Width - (int)(4.0F * SozokCommonCls.BaseDPISize) - (SozokCommonCls.GetDPI > 144 ? 10 : 0);

                // Scales the bottom bar from its current height, not from a fixed designer value.
                this.ultraGroupBox7.Height = (int)(this.ultraGroupBox7.Height * SozokCommonCls.BaseDPISize);
                DPIButtonSizeChange(panelBottom);
                // The help button is only ever enlarged to 37 scaled pixels square, never shrunk,
                // and is then centred vertically in the bottom bar.
                if (buttonHelp.Height <= (int)(37.0F * SozokCommonCls.BaseDPISize))
                {
                    buttonHelp.Height = (int)(37.0F * SozokCommonCls.BaseDPISize);
                    buttonHelp.Width = (int)(37.0F * SozokCommonCls.BaseDPISize);
                    this.buttonHelp.Location = new Point(12, (this.ultraGroupBox7.Height / 2) - (this.buttonHelp.Height / 2));
                }
                // Placed after DPIButtonSizeChange so the new widths count: Cancel sits 8 pixels
                // from the panel's right edge and OK sits 8 pixels to the left of Cancel.
                this.buttonCancel.Location = new Point(this.panelBottom.Width - (this.buttonCancel.Width + 8), this.buttonCancel.Location.Y);
                this.buttonOK.Location = new Point(this.buttonCancel.Location.X - (this.buttonOK.Width + 8), this.buttonOK.Location.Y);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the selected tab index to the grid on that tab; the grids are not numbered in tab
        /// order, e.g. index 2 returns rowList5, and any unmatched index returns null.
        /// </summary>
        private RowList IsActiveRowList
        {
            get
            {
                switch (ultraTabControl1.SelectedTab.Index)
                {
                    case (int)TabId.土地:
                        return rowList1;
                    case (int)TabId.家屋等:
                        return rowList3;
                    case (int)TabId.有価証券:
                        return rowList5;
                    case (int)TabId.現金預貯金等:
                        return rowList6;
                    case (int)TabId.事業用財産:
                        return rowList4;
                    case (int)TabId.家庭用財産:
                        return rowList7;
                    case (int)TabId.その他の財産:
                        return rowList8;
                    default:
                        return null;
                }
            }
        }

        /// <summary>
        /// 分類区分列の値を返す。
        /// </summary>
        public int IsC2
        {
            get
            {
                // Any exception while reading C2 from the side grid's current row or casting it to
                // int leaves the result at 0.
                int rtn = 0;
                try
                {
                    rtn = (int)rowList2.meisai.DataRows[rowList2.CurrentRowNum]["C2"];
                }
                catch
                {
                }
                return rtn;
            }
        }

        #region 定型処理

        /// <summary>
        /// OK stays disabled until FormMDIBase_CalculatedCell finds a row with C4=1.
        /// </summary>
        protected override void Form_Load(System.Object sender, System.EventArgs e)
        {
            base.Form_Load(sender, e);

            //画面の起動時にOKボタンを使用不可とする
            buttonOK.Enabled = false;
        }

        protected override void Form_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The base closing logic runs first; then only this one close is vetoed if the
            // confirmation was cancelled, and isCancel is cleared every time so a later close,
            // such as from Cancel or Esc, goes through.
            base.Form_FormClosing(sender, e);

            if (isCancel == true)
            {
                e.Cancel = true;
            }
            isCancel = false;    
        }

        /// <summary>
        /// 会計割合対象の相続財産をエンター遷移利用としたいため、表示後、強制的に移動。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            // The move runs after the base Shown handler and targets the C101 field of the side
            // grid.
            base.MoveFieldNo(rowList2, "WZAKYO_D_1_C101", true);
        }

        #endregion

        public override void DBReDraw()
        {
            // Each tab grid gets the WKYOIK1 rows whose C2 equals one fixed value from 1 to 7,
            // sorted by C100 then C3, and the side grid gets every WZAKYO1 row sorted by C2; an
            // exception stops rebinding at the grid that failed.
            try
            {
                rowList1.DataRows = (D.T as DB).WKYOIK1.Select("C2=1", "C100,C3");
                rowList3.DataRows = (D.T as DB).WKYOIK1.Select("C2=2", "C100,C3");
                rowList4.DataRows = (D.T as DB).WKYOIK1.Select("C2=3", "C100,C3");
                rowList5.DataRows = (D.T as DB).WKYOIK1.Select("C2=4", "C100,C3");
                rowList6.DataRows = (D.T as DB).WKYOIK1.Select("C2=5", "C100,C3");
                rowList7.DataRows = (D.T as DB).WKYOIK1.Select("C2=6", "C100,C3");
                rowList8.DataRows = (D.T as DB).WKYOIK1.Select("C2=7", "C100,C3");


                //リストの反映
                rowList2.DataRows = (D.T as DB).WZAKYO1.Select(string.Empty, "C2");
            }
            catch
            {
            }
        }

        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            int viewidx = 0;
            int c2 = 0;

            DB.WZAKYO1Row r = null;
            // In read-only mode nothing is added; only WZAKYO1 rows are built here, and other
            // tables go to the base.
            if (D.IsReadOnly == true)
            {
                return;
            }

            try
            {
                if (tableId_ == "WZAKYO1")
                {
                    // Compute returns DBNull on an empty table, so the first row gets VIEWIDX 1
                    // and later rows get the maximum plus one (1, 2, 3 gives 4); C2 is numbered
                    // the same way.
                    viewidx = (D.T as DB).WZAKYO1.Compute("MAX(VIEWIDX)", null) is DBNull ? 1 :
                                   (int)(D.T as DB).WZAKYO1.Compute("MAX(VIEWIDX)", null) + 1;
                    c2 = (D.T as DB).WZAKYO1.Compute("Max(C2)", null) is DBNull ? 1 :
                                   (int)(D.T as DB).WZAKYO1.Compute("Max(C2)", null) + 1;

                    r = (D.T as DB).WZAKYO1.NewWZAKYO1Row();
                    r.VIEWIDX = viewidx;
                    r.C1 = 0;
                    r.C2 = c2;
                    r.A_C112 = 1;   //経過措置（6項1号を追加する）は変更が可能とする。
                    r.A_C113 = 1;   //共有は変更が可能とする。
                    r.A_C215 = 1;   //構成員比率変更が可能とする。
                    (D.T as DB).WZAKYO1.AddWZAKYO1Row(r);
                    
                    // Index 99 makes ReDrawGridList rebind only the side grid, so the new row
                    // appears in it.
                    ReDrawGridList(99);
                }
                else
                {
                    base.RowAdd(index_, tableId_, fieldNo_);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 前計算イベント
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Only three field numbers are handled here; the base calculation always runs
            // afterwards, even if the handling throws.
            try
            {
                switch (e.FNo)
                {
                    case "WKYOIK_D_1_C4":
                        //会計割合の対象について、レフトリーブ確認
                        LeaveCell();
                        break;
                    case "WZAKYO_D_1_C101":
                        // A C101 edit passes the text box text with an empty combo value, and a
                        // C111 edit does the reverse; both write into the side grid's current row
                        // through columns C101, C102 and C111.
                        CalculateCommon.SetSozokuJyoho(D, laTextBox2.Text, string.Empty, "C101", "C102", "C111", rowList2.meisai.DataRows[rowList2.CurrentRowNum]);
                        break;
                    case "WZAKYO_D_1_C111":
                        CalculateCommon.SetSozokuJyoho(D, string.Empty, laComboBox1.Text, "C101", "C102", "C111", rowList2.meisai.DataRows[rowList2.CurrentRowNum]);
                        break;
                }

            }
            catch
            {
            }

            base.FormMDIBase_BeforeCalculate(e);
        }

        /// <summary>
        /// 後計算の処理
        /// </summary>
        /// <param name="fno_">列番号</param>
        /// <returns>無し</returns>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            base.FormMDIBase_CalculatedCell(fno_);

            if (fno_ == "WKYOIK_D_1_C4")
            {
                // Takes the largest VIEWIDX among rows with C4=1, or 0 when no row matches, so OK
                // becomes enabled as soon as any row with a nonzero VIEWIDX is marked.
                int idxC4 = (D.T as DB).WKYOIK1.Compute("MAX(VIEWIDX)", "C4=1") is DBNull ? 0 :
                    (int)(D.T as DB).WKYOIK1.Compute("MAX(VIEWIDX)", "C4=1");

                //会計割合選択確認で数が一つでも、一つ以上であればOKを押せるようにする。
                if (D.IsReadOnly == false)
                {
                    buttonOK.Enabled = idxC4 == 0 ? false : true;
                }

                // Drops the side grid's editor and makes the current tab grid the active Row, so
                // StateChange works on that grid.
                rowList2.meisai.Editor = null;
                Row = IsActiveRowList.meisai;
                StateChange();
            }
        }

        #endregion

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <param name="sender"></param>
        public override void FormMDIBase_EnterCell(object sender)
        {
            // When the entered row set is the side grid, the editors of the seven tab grids are
            // cleared so only one editor is live; otherwise, at any DPI other than 96, a checkbox
            // editor is moved down 2 pixels.
            base.FormMDIBase_EnterCell(sender);

            try
            {
                if (Row == null)
                {
                    return;
                }

                if (Row == rowList2.meisai)
                {
                    //Editorの初期化
                    rowList1.meisai.Editor = null;
                    rowList3.meisai.Editor = null;
                    rowList4.meisai.Editor = null;
                    rowList5.meisai.Editor = null;
                    rowList6.meisai.Editor = null;
                    rowList7.meisai.Editor = null;
                    rowList8.meisai.Editor = null;

                    Row = rowList2.meisai;
                    StateChange();
                }
                else
                {
                    if (SozokCommonCls.GetDPI != 96.0F)
                    {
                        if (Row.Editor is laCheckBox)
                        {
                            (Row.Editor as laCheckBox).Location = new Point((Row.Editor as laCheckBox).Location.X,
                                (Row.Editor as laCheckBox).Location.Y + 2);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        ///指定したDataRowに表示をしているグリッドを描きなおす処理
        /// </summary>
        /// <param name="Index_"></param>
        public void ReDrawGridList(int Index_)
        {
            // Index_ is a tab index and the filter is C2 = Index_ + 1, so index 4 puts C2=5 rows
            // into rowList4; 99 refreshes the side grid, and any other value does nothing.
            string c2 = "C2=" + (Index_ + 1).ToString();

            try
            {
                switch (Index_)
                {
                    case 0:
                        rowList1.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList1.Refresh();
                        break;

                    case 1:
                        rowList3.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList3.Refresh();
                        break;

                    case 2:
                        rowList5.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList5.Refresh();
                        break;

                    case 3:
                        rowList6.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList6.Refresh();
                        break;

                    case 4:
                        rowList4.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList4.Refresh();
                        break;

                    case 5:
                        rowList7.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList7.Refresh();
                        break;

                    case 6:
                        rowList8.DataRows = (D.T as DB).WKYOIK1.Select(c2, "C100,C3");
                        rowList8.Refresh();
                        break;

                    case 99:
                        rowList2.DataRows = (D.T as DB).WZAKYO1.Select(string.Empty, "C2");
                        rowList2.Refresh();
                        break;
                }
            }
            catch
            {
            }
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState state = new RowEditState();

            try
            {
                // Every flag is false, so the returned state reports all row operations as
                // unavailable for this form.
                state.IsLength = false;
                state.IsSide = false;
                state.IsTop = false;
                state.IsBottom = false;
                state.IsDelete = false;
                state.IsInsert = false;
                state.IsCopy = false;
                state.IsPaste = false;
            }
            catch
            {
            }

            return state;
        }

        /// <summary>
        /// 会計割合の対象がない場合、エンターキーを押して、ボタンに当たった場合、
        /// 前回選択されていた、タブの相続財産に戻す。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            try
            {
                // Commits the cell being left, then hides and detaches the side grid's editor so
                // input there stops when the tab changes.
                LeaveCell();

                //タブを押した時に、書き込み中の会計割合の連動を止める。
                if (rowList2.meisai.Editor is laComboBox)
                {
                    (rowList2.meisai.Editor as laComboBox).Visible = false;
                }
                else if (rowList2.meisai.Editor is laTextBox)
                {
                    (rowList2.meisai.Editor as laTextBox).Visible = false;
                }

                rowList2.meisai.Editor = null;
                // If the new tab's first row has A_C4 equal to 1, that grid simply becomes the
                // active Row; otherwise focus moves to its C4 field on the current row, and any
                // exception ends the handler silently.
                if ((byte)IsActiveRowList.DataRows[0]["A_C4"] == 1)
                {
                    Row = IsActiveRowList.meisai;
                    ExecuteChangePageState();
                }
                else
                {
                    IsActiveRowList.meisai.MoveFieldNo("WKYOIK_D_1_C4", IsActiveRowList.CurrentRowNum);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Help表示ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // The form name is split at '_', so "Table_SZAIKA" passes "Table" and "SZAIKA"; a name
            // with no '_' would throw at index 1.
            SozokHelp.HelpMain(Name.Split('_')[0], Name.Split('_')[1], 0);
        }

        /// <summary>
        /// フォーム上にてF1キーが押されたときにヘルプさせる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                // F1 reuses the help button handler, which reads neither sender nor arguments, so
                // null is passed.
                ultraButton1_Click(null, null);
            }
        }
    }
}
