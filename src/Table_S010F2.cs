/*
 * Shows the S010F21 table of the shared DataManager as an editable row list in an MDI child form.
 * A separate vertical scroll bar in the right split panel is kept in step with the row list's own
 * scroll area. Scroll-area, wheel and resize events call SethScrollBar, while paint and Panel1
 * scrolls call SethScrollBarVisible. FormMDIBase_MovingCell reroutes key moves between cells by
 * reading the A_ columns of the current, previous or next row, and falls back to the base class
 * when it handles nothing. Insert, paste and delete check IsEnableInputData and IsMaxDataHantei
 * before changing the table, and deletion renumbers VIEWIDX from 1 so DBReDraw's sort order stays
 * gap-free.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Form for the S010F21 rows. The split container holds the row list in Panel1 and the mirrored
    /// scroll bar vScrollBar1 in Panel2.
    /// </summary>
    public class Table_S010F2 : FormMDIBaseSozok3
    {
        private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
        private SplitContainer splitContainer1;
        private VScrollBar vScrollBar1;
        /// <summary>
        /// Active row index recorded by FormMDIBase_EnterCell. RowAdd compares it with the current
        /// active row to see whether the row changed since the cell was entered.
        /// </summary>
        private int _currentRowNum;

        /// <summary>
        /// Targets tried in order, from the last column back to the first, when Shift+Return or
        /// Shift+Tab leaves C10. The first field whose A_ column in the previous row holds 2
        /// receives focus.
        /// </summary>
        string[] _SearchRow = { "C411", "C401", "C312", "C311", "C301", 
            "C261", "C252", "C251", "C241", "C231", "C221", "C211", "C201" };
        /// <summary>
        /// Targets tried on the next row when Down is pressed from C251, C252, C301, C311 or C312.
        /// C201 is tried first, then C301.
        /// </summary>
        string[] _SearchRow1 = { "C201", "C301" };
        /// <summary>
        /// Targets tried on the next row when Down is pressed from C261, C401 or C411. C231 is
        /// tried first, then C401.
        /// </summary>
        string[] _SearchRow2 = { "C231", "C401" };

        public Table_S010F2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wires the two scroll directions. vScrollBar1 pushes its value into the scroll area, and
        /// scroll-area scroll, wheel and size events pull the range back into vScrollBar1. Form
        /// resizes reuse the row list handler so the bar height follows the window.
        /// </summary>
        public Table_S010F2(DataManager D)
            : base(D)
        {
            InitializeComponent();

            this.D = D;
            this._MaxData = 100;
            this.vScrollBar1.Scroll += new ScrollEventHandler(vScrollBar1_Scroll);
            this.rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
            this.rowList1.SizeChanged += new EventHandler(rowList1_SizeChanged);
            this.SizeChanged += new EventHandler(this.rowList1_SizeChanged);
            this.rowList1.Paint += new PaintEventHandler(rowList1_Paint);
            this.rowList1.scrollArea.MouseWheel += new MouseEventHandler(scrollArea_MouseWheel);
            this.splitContainer1.Panel1.Scroll += new ScrollEventHandler(Panel1_Scroll);
            this.splitContainer1.Panel1.MouseWheel += new MouseEventHandler(scrollArea_MouseWheel);
            this.IsAdjustMoveCell = true;
        }

        /// <summary>
        /// Recomputes layout after a DPI change. The row list becomes one row width plus a scroll
        /// bar width plus 1 pixel. The splitter is placed so Panel2 just fits vScrollBar1. For
        /// example, width 896, splitter 4, bar 17 at X 4 gives 896-4-17-4-5 = 866. HeaderHeight is
        /// reduced by 3 from its current value on each call.
        /// </summary>
        public override void DPISizeChange()
        {
            this.DummyScrollControl.Visible = false;
            this.rowList1.Width = this.rowList1.meisai.GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;
            this.rowList1.HeaderHeight -= 3;
            this.vScrollBar1.Width = SystemInformation.VerticalScrollBarWidth;
            this.splitContainer1.SplitterDistance = this.splitContainer1.Width - this.splitContainer1.SplitterWidth - this.vScrollBar1.Width - this.vScrollBar1.Location.X - 5;
            this.AutoScrollMinSize = new Size(0, (int)(21 * ControlsManager.GetInstance().AdjustmentHeight));
        }

        /// <summary>
        /// Horizontal scrolling of Panel1 changes how far right the view is, so only the bar's
        /// visibility is rechecked.
        /// </summary>
        private void Panel1_Scroll(object sender, ScrollEventArgs e)
        {
            this.SethScrollBarVisible();
        }

        /// <summary>
        /// Sizes vScrollBar1 to the data area between header and footer; for example, 582-40-1 =
        /// 541. It then copies the scroll area's range, steps and position. Minimum and Maximum are
        /// set before Value because Value must lie inside that range. Any exception, such as a
        /// value out of range, is swallowed and leaves the bar as it was.
        /// </summary>
        protected override void SethScrollBar()
        {
            try
            {
                int api = this.rowList1.Height - this.rowList1.header.Height - this.rowList1.footer.Height;
                this.vScrollBar1.Size = new System.Drawing.Size(this.vScrollBar1.Size.Width, api);
                this.vScrollBar1.Minimum = this.rowList1.scrollArea.VerticalScroll.Minimum;
                this.vScrollBar1.Maximum = this.rowList1.scrollArea.VerticalScroll.Maximum;
                this.vScrollBar1.LargeChange = this.rowList1.scrollArea.VerticalScroll.LargeChange;
                this.vScrollBar1.SmallChange = this.rowList1.scrollArea.VerticalScroll.SmallChange;
                this.vScrollBar1.Value = this.rowList1.scrollArea.VerticalScroll.Value;
                this.SethScrollBarVisible();
            }
            catch
            {
            }
        }

        private void scrollArea_MouseWheel(object sender, MouseEventArgs e)
        {
            this.SethScrollBar();
        }

        /// <summary>
        /// Moving the mirrored bar scrolls the row list's data area to the same position and then
        /// moves laCheckBox1. An out-of-range value is ignored by the empty catch.
        /// </summary>
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                this.rowList1.scrollArea.VerticalScroll.Value = e.NewValue;
                this.scrollArea_Scroll_CheckBox(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Decides whether vScrollBar1 shows. If Panel1 has no horizontal scroll bar, vScrollBar1
        /// is hidden. If Panel2 has its own vertical scroll bar, visibility is left unchanged.
        /// Otherwise it shows only while Panel1 is not scrolled to its right end and the scroll
        /// area itself needs vertical scrolling.
        /// </summary>
        private void SethScrollBarVisible()
        {
            try
            {
                if (this.splitContainer1.Panel1.HorizontalScroll.Visible)
                {
                    if (this.splitContainer1.Panel2.VerticalScroll.Visible)
                    {
                        return;
                    }
                    // Example: Maximum 900, LargeChange 860, Value 0 gives 895 > 860, so the bar
                    // is visible. At Value 40, 895 > 900 is false, so it is hidden.
                    this.vScrollBar1.Visible = this.splitContainer1.Panel1.HorizontalScroll.Maximum - 5 > (this.splitContainer1.Panel1.HorizontalScroll.Value + this.splitContainer1.Panel1.HorizontalScroll.LargeChange);
                    if (this.vScrollBar1.Visible)
                    {
                        this.vScrollBar1.Visible = this.rowList1.scrollArea.VerticalScroll.Visible;
                    }
                }
                else
                {
                    this.vScrollBar1.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void scrollArea_Scroll(object sender, ScrollEventArgs e)
        {
            SethScrollBar();
            this.scrollArea_Scroll_CheckBox(sender, e);
        }

        /// <summary>
        /// Places laCheckBox1 at x 68 and at the scroll offset plus 10 in y. Visible is set false
        /// both before and after the move, so the check box stays hidden.
        /// </summary>
        private void scrollArea_Scroll_CheckBox(object sender, ScrollEventArgs e)
        {
            try
            {
                this.laCheckBox1.Visible = false;
                this.laCheckBox1.Location = new Point(68, rowList1.scrollArea.VerticalScroll.Value + 10);
                this.laCheckBox1.Visible = false;
            }
            catch
            {
            }
        }

        private void rowList1_Paint(object sender, PaintEventArgs e)
        {
            this.SethScrollBarVisible();
        }

        private void rowList1_SizeChanged(object sender, EventArgs e)
        {
            this.SethScrollBar();
        }

        /// <summary>
        /// An empty filter selects every S010F21 row, sorted by VIEWIDX. The scroll range is
        /// resynced because the row count may have changed.
        /// </summary>
        public override void DBReDraw()
        {
            this.rowList1.DataRows = ((DB)D.T).S010F21.Select(string.Empty, "VIEWIDX");
            this.SethScrollBar();
        }

        /// <summary>
        /// Overrides key navigation for the listed fields. Every branch compares an A_ column
        /// against 2 and moves with MoveFieldNo only to a field whose A_ column holds 2. When no
        /// branch sets Handled, or an exception such as a missing neighbour row is swallowed, the
        /// base class moves the cursor.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                string _FNo = e_.FNo;
                switch (_FNo)
                {
                    case "S010F2_D_1_C10":
                        // Shift+Return or Shift+Tab from C10 goes back to the previous row. If
                        // A_C411 there is not 2 but A_C401 is, focus lands on the previous row's
                        // C401.
                        if (!GetIsFirstRow() && e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Tab))
                        {
                            string[] str = _SearchRow;
                            for (int i = 0; i < str.Length; i++)
                            {
                                string FieldName = str[i];
                                if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex() - 1]["A_" + FieldName] == (byte)2)
                                {
                                    MoveFieldNo("S010F2_D_1_" + FieldName, GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                    break;
                                }
                            }
                        }
                        break;

                    case "S010F2_D_1_C201":
                        // Down from C201 jumps across to C301 on the same row when neither C211
                        // nor C251 of that row has A_ set to 2.
                        if (e_.KeyEventArgs.KeyCode == Keys.Down &&
                            (byte)rowList1.meisai.DataRows[GetActiveRowIndex()]["A_C211"] != (byte)2 &&
                            (byte)rowList1.meisai.DataRows[GetActiveRowIndex()]["A_C251"] != (byte)2)
                        {
                            MoveFieldNo("S010F2_D_1_C301", GetActiveRowIndex());
                            e_.Handled = true;
                        }
                        break;

                    case "S010F2_D_1_C251":
                    case "S010F2_D_1_C252":
                    case "S010F2_D_1_C311":
                    case "S010F2_D_1_C312":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Down && !GetIsFinalRow())
                        {
                            string[] str = _SearchRow1;
                            for (int i = 0; i < str.Length; i++)
                            {
                                string FieldName = str[i];
                                if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex() + 1]["A_" + FieldName] == (byte)2)
                                {
                                    MoveFieldNo("S010F2_D_1_" + FieldName, GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                    break;
                                }
                            }
                        }
                        break;

                    case "S010F2_D_1_C261":
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Down && !GetIsFinalRow())
                        {
                            string[] str = _SearchRow2;
                            for (int i = 0; i < str.Length; i++)
                            {
                                string FieldName = str[i];
                                if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex() + 1]["A_" + FieldName] == (byte)2)
                                {
                                    MoveFieldNo("S010F2_D_1_" + FieldName, GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                    break;
                                }
                            }
                        }
                        break;

                    case "S010F2_D_1_C301":
                        // Down from C301 prefers C311 of the same row. Only if C311 is not 2 does
                        // it look at C201 and then C301 of the next row.
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex()]["A_C311"] == (byte)2)
                            {
                                MoveFieldNo("S010F2_D_1_C311", GetActiveRowIndex());
                                e_.Handled = true;
                            }
                            else
                            {
                                if (!GetIsFinalRow())
                                {
                                    string[] str = _SearchRow1;
                                    for (int i = 0; i < str.Length; i++)
                                    {
                                        string FieldName = str[i];
                                        if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex() + 1]["A_" + FieldName] == (byte)2)
                                        {
                                            MoveFieldNo("S010F2_D_1_" + FieldName, GetActiveRowIndex() + 1);
                                            e_.Handled = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                    case "S010F2_D_1_C401":
                        // Down from C401 prefers C411 of the same row, then C231 and C401 of the
                        // next row.
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex()]["A_C411"] == (byte)2)
                            {
                                MoveFieldNo("S010F2_D_1_C411", GetActiveRowIndex());
                                e_.Handled = true;
                            }
                            else
                            {
                                if (!GetIsFinalRow())
                                {
                                    string[] str = _SearchRow2;
                                    for (int i = 0; i < str.Length; i++)
                                    {
                                        string FieldName = str[i];
                                        if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex() + 1]["A_" + FieldName] == (byte)2)
                                        {
                                            MoveFieldNo("S010F2_D_1_" + FieldName, GetActiveRowIndex() + 1);
                                            e_.Handled = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (GetIsFinalRow() && !e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            // On the final row, Return or Tab from C401 is consumed so the base
                            // class does not move the cursor.
                            e_.Handled = true;
                        }
                        break;

                    case "S010F2_D_1_C411":
                        // Return or Tab from C411 wraps to C10 of the next row. The return skips
                        // the base fallback, which would not run anyway because Handled is set.
                        if (!e_.KeyEventArgs.Shift)
                        {
                            if (e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Tab)
                            {
                                MoveFieldNo("S010F2_D_1_C10", GetActiveRowIndex() + 1);
                                e_.Handled = true;
                                return;
                            }
                        }
                        if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Down && !GetIsFinalRow())
                        {
                            string[] str = _SearchRow2;
                            for (int i = 0; i < str.Length; i++)
                            {
                                string FieldName = str[i];
                                if ((byte)rowList1.meisai.DataRows[GetActiveRowIndex() + 1]["A_" + FieldName] == (byte)2)
                                {
                                    MoveFieldNo("S010F2_D_1_" + FieldName, GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                    break;
                                }
                            }
                        }
                        break;
                }
            }
            catch 
            {

            }
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// The row index is read after the base call so it reflects the cell just entered.
        /// </summary>
        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);
            this._currentRowNum = GetActiveRowIndex();
        }

        /// <summary>
        /// For C261, C312 and C411, a row is appended only when the active row has not changed
        /// since the cell was entered and IsMaxDataHantei reports false. For every other field,
        /// only the IsMaxDataHantei check applies.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            if (fieldNo_ == "S010F2_D_1_C261" || fieldNo_ == "S010F2_D_1_C312" || fieldNo_ == "S010F2_D_1_C411")
            {
                if ((this._currentRowNum == GetActiveRowIndex()) && !IsMaxDataHantei(D, "S010F21"))
                {
                    INSERT_NEW(D, null, "S010F21");
                }
            }
            else if (!IsMaxDataHantei(D, "S010F21"))
            {
                INSERT_NEW(D, null, "S010F21");
            }
        }

        /// <summary>
        /// Applies the paste state and always allows delete. When IsMaxDataHantei is true, IsTop is
        /// allowed on every row except the first. If an exception occurs, the state gathered so far
        /// is returned.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState _rowEditState = base.ChangeRowEditStateEx();
            try
            {
                _rowEditState = base.ChangeRowEditStateEx();

                this.ChangeRowEditState_IsPaste(ref _rowEditState);
                _rowEditState.IsDelete = true;
                if (IsMaxDataHantei(D, "S010F21"))
                {
                    _rowEditState.IsTop = !GetIsFirstRow();
                }
            }
            catch
            {
            }
            return _rowEditState;
        }

        /// <summary>
        /// When IsMaxDataHantei is true and the cursor is on the final row or the last data row
        /// already has input, message SOZOKI007 is shown and nothing is inserted. Otherwise the
        /// base insert runs, given the final data row when at the limit. The schema pane call is
        /// made only after an insert.
        /// </summary>
        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            bool f = false;
            if (IsMaxDataHantei(D, "S010F21"))
            {
                if (GetIsFinalRow() || IsEnableInputData(D, IsFinalDataRow(D, "S010F21")))
                {
                    D.MessageManKobetu.MessageShow("SOZOKI007");
                }
                else
                {
                    base.EditInsert(D, mdi_, IsFinalDataRow(D, "S010F21"));
                    f = true;
                }
            }
            else
            {
                base.EditInsert(D, mdi_);
                f = true;
            }
            if (f)
            {
                ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
            }
        }

        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            // Pasting over a row that already holds input needs an OK answer to SOZOKI006. Empty
            // rows are pasted without asking.
            if (IsEnableInputData(D, mdi_.GetActiveRow()) && D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
            {
                return;
            }
            base.EditPaste(D, mdi_);
        }

        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            base.EditDown(D, mdi_);
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
        }

        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            base.EditUp(D, mdi_);
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
        }

        /// <summary>
        /// Returns true when the row is an S010F21Row with any input. Input means a non-empty text
        /// column, C201 equal to 1, or C301 or C401 other than 0. A null row, another row type, or
        /// any exception yields false.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            bool flag = false;
            DB.S010F21Row s010f21Row = null;
            try
            {
                if (ActiveRow_ is DB.S010F21Row)
                {
                    s010f21Row = ActiveRow_ as DB.S010F21Row;
                }
                if (s010f21Row != null && 
                    (s010f21Row.C10 != string.Empty || 
                    s010f21Row.C11 != string.Empty || 
                    s010f21Row.C201 == (byte)1 ||
                    s010f21Row.C211 != string.Empty ||
                    s010f21Row.C221 != string.Empty ||
                    s010f21Row.C231 != string.Empty ||
                    s010f21Row.C241 != string.Empty ||
                    s010f21Row.C251 != string.Empty ||
                    s010f21Row.C252 != string.Empty ||
                    s010f21Row.C261 != string.Empty ||
                    s010f21Row.C301 != (byte)0 ||
                    s010f21Row.C311 != string.Empty ||
                    s010f21Row.C312 != string.Empty ||
                    s010f21Row.C401 != (byte)0 ||
                    s010f21Row.C411 != string.Empty)
                    )
                {
                    flag = true;
                }
            }
            catch
            { 
            }
            return flag;
        }

        /// <summary>
        /// Events on D are switched off while rows are removed, and the saved setting is restored
        /// in finally. Post-processing runs only when flag1 was set, so cancelling the SOZOKI001
        /// prompt only restores the event setting.
        /// </summary>
        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            DataRow dataRow = null;
            bool flag1 = false;
            bool flag2 = D.InvokeEvent;
            int num = 0;
            int length = rowList1.DataRows.Length;
            try
            {
                D.InvokeEvent = false;
                dataRow = mdi_.GetActiveRow();
                if (dataRow != null)
                {
                    if (IsEnableInputData(D, dataRow) && D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
                    {
                        return;
                    }
                    num = mdi_.GetActiveRowIndex();
                    mdi_.GetActiveFldNo();
                    flag1 = true;
                    // Removing the final row always appends a new row in its place.
                    if (GetIsFinalRow())
                    {
                        ((DB)D.T).S010F21.Rows.Remove(dataRow);
                        INSERT_NEW(D, mdi_, "S010F21");
                    }
                    else if (IsMaxDataHantei(D, "S010F21"))
                    {
                        // When IsMaxDataHantei is true, a replacement row is appended only if the
                        // last data row has input. Otherwise the removal simply frees a slot.
                        if (IsEnableInputData(D, IsFinalDataRow(D, "S010F21")))
                        {
                            ((DB)D.T).S010F21.Rows.Remove(dataRow);
                            INSERT_NEW(D, mdi_, "S010F21");
                        }
                        else
                        {
                            ((DB)D.T).S010F21.Rows.Remove(dataRow);
                        }
                    }
                    else
                    {
                        ((DB)D.T).S010F21.Rows.Remove(dataRow);
                        // length is the count before removal. With 5 shown rows, 4 remain after
                        // removal and a new row is appended, so the list does not drop below 5.
                        if (length - 1 < 5)
                        {
                            INSERT_NEW(D, mdi_, "S010F21");
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = flag2;
                if (flag1)
                {
                    // Renumbering runs before recalculation and redraw so they see VIEWIDX values
                    // 1..n. AfterDeleteRow receives the index captured before removal.
                    ViewIdxChange();
                    D.ForcedInvokeCalculate("S010F2");
                    if (mdi_.Parent.Parent is FormMainBase)
                    {
                        ((FormMainBase)mdi_.Parent.Parent).RedrawMDIChildren();
                    }
                    AfterDeleteRow(D, mdi_, num);
                    ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
                }
            }
        }

        /// <summary>
        /// Renumbers VIEWIDX as 1, 2, 3 and so on in current VIEWIDX order, with events off. For
        /// example, 1, 2, 4, 5 becomes 1, 2, 3, 4. Select returns an array, so changing the sort
        /// key inside the loop does not disturb the iteration.
        /// </summary>
        private void ViewIdxChange()
        {
            bool flag = D.InvokeEvent;
            int num = 1;
            try
            {
                D.InvokeEvent = false;
                foreach (DataRow dataRow in ((DB)D.T).S010F21.Select(string.Empty, "VIEWIDX"))
                {
                    dataRow["VIEWIDX"] = num;
                    ++num;
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = flag;
            }
        }

        /// <summary>
        /// Appends one row whose VIEWIDX is one past the current maximum; for example, 7 gives 8.
        /// With no rows, Compute returns DBNull, the cast throws, and the catch leaves the table
        /// unchanged.
        /// </summary>
        public override void INSERT_NEW(DataManager D, FormMDIBase mdi_, string TableName_)
        {
            object _MAX = null;
            DB.S010F21Row _row = null;
            try
            {
                _MAX = ((DB)D.T).S010F21.Compute("MAX(VIEWIDX)", string.Empty);
                _row = ((DB)D.T).S010F21.NewS010F21Row();
                _row.VIEWIDX = (int)_MAX + 1;
                ((DB)D.T).S010F21.AddS010F21Row(_row);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Frees the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. rowList1 is docked left in Panel1 with its cell definitions loaded from
        /// resources, and vScrollBar1 sits in Panel2 of a fixed splitter. splitContainer1 is moved
        /// to index 0 last, so it ends up in front of DummyScrollControl.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S010F2));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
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
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 850;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.原戸籍謄本等出生関連情報;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderHeight = 40;
            this.rowList1.HeaderWidth = 850;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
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
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(850, 582);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(-191, 235);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(151, 20);
            this.laTextBox1.TabIndex = 2;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(435, 206);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 3;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(265, 42);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(194, 17);
            this.laCheckBox1.TabIndex = 4;
            this.laCheckBox1.Text = "銀行等の預金口座に振込み";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(268, 103);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(236, 17);
            this.laCheckBox2.TabIndex = 5;
            this.laCheckBox2.Text = "ゆうちょ銀行の貯金口座に振込み";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(548, 104);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(180, 17);
            this.laCheckBox3.TabIndex = 6;
            this.laCheckBox3.Text = "郵便局等の窓口で受取り";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.laCheckBox3);
            this.splitContainer1.Panel1.Controls.Add(this.laTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.laCheckBox2);
            this.splitContainer1.Panel1.Controls.Add(this.laComboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.laCheckBox1);
            this.splitContainer1.Panel1.Controls.Add(this.rowList1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.vScrollBar1);
            this.splitContainer1.Size = new System.Drawing.Size(896, 582);
            this.splitContainer1.SplitterDistance = 863;
            this.splitContainer1.TabIndex = 7;
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(4, 40);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 113);
            this.vScrollBar1.TabIndex = 3;
            // 
            // Table_S010F2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = false;
            this.ClientSize = new System.Drawing.Size(896, 582);
            this.Controls.Add(this.splitContainer1);
            this.Name = "Table_S010F2";
            this.Text = "Table_S010F2";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
