/*
 * Shows the S080001 table in a horizontal grid and the S080002 table in one of two vertical grids
 * as an MDI child form, choosing the grid by SozokCommonCls.IsKakutei(D). The constructor picks
 * the visible vertical grid and the bottom panel height, and DPISizeChange and MDIScrollControl
 * later rescale that height and the scroll area by DPI. MovingCell remaps Up and Down arrow keys
 * between fixed field pairs on adjacent rows. The edit commands ask for confirmation when the
 * active row already holds data, run the base action, and then call the schema check pane on the
 * parent FormMain.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    public class Table_S08000 : FormMDIBaseSozok3
    {

        /// <summary>
        /// Builds the controls without a DataManager, so the grid visibility and PannelHeight are
        /// not set here.
        /// </summary>
        public Table_S08000()
        {
            InitializeComponent();

        }

        public Table_S08000(DataManager D)
            : base(D)
        {

            InitializeComponent();
            base.D = D;

            // Exactly one of rowList2 and rowList3 is visible, and DBReDraw binds data to match
            // this choice.
            this.rowList2.Visible = SozokCommonCls.IsKakutei(D);
            this.rowList3.Visible = !SozokCommonCls.IsKakutei(D);

            // The height is sized to fit the visible grid under the panel's 10 padding and row1's
            // 46: 10+46+258 (rowList2) = 314 fits 320, and 10+46+281 (rowList3) = 337 fits 345.
            PannelHeight = SozokCommonCls.IsKakutei(D) ? 320 : 345;

            this.panel1.Size = new System.Drawing.Size(panel1.Width, PannelHeight);

        }


        /// <summary>
        /// Holds the unscaled panel height, so DPISizeChange can rescale it from this value on
        /// every call.
        /// </summary>
        private int PannelHeight;

        private IContainer components;
        private RowList rowList1;
        private Row row1;
        private RowList rowList2;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox2;
        private Panel panel1;
        private RowList rowList3;
        private laTextBox laTextBox3;

        /// <summary>
        /// The scroll height is 225 plus a DPI step scaled by BaseDPISize. For example, DPI 144
        /// takes the second branch (68), and with a BaseDPISize of 1.5 the height is 225+102 = 327.
        /// Exactly 120 takes the first branch (38), and below 120 the step stays 0. Any exception
        /// is swallowed, so a failed resize leaves the previous layout.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            try
            {
                int baseHeight = 225;

                int additionalHeight = 0;

                if (SozokCommonCls.GetDPI == 120f)
                {
                    additionalHeight = 38;
                }
                else if (SozokCommonCls.GetDPI >= 120f && SozokCommonCls.GetDPI <= 144f)
                {
                    additionalHeight = 68;
                }
                else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI < 192f)
                {
                    additionalHeight = 90;
                }
                else if (SozokCommonCls.GetDPI >= 192f)
                {
                    additionalHeight = 105;
                }

                this.AutoScrollMinSize = new Size(this.AutoScrollMinSize.Width, baseHeight + (int)(additionalHeight * SozokCommonCls.BaseDPISize));

                // Each dock is put back to its designer value only when it has been cleared to
                // None, and docks already set are left alone.
                if (this.rowList1.Dock == DockStyle.None)
                {
                    this.rowList1.Dock = DockStyle.Left;
                }

                if (this.panel1.Dock == DockStyle.None)
                {
                    this.panel1.Dock = DockStyle.Bottom;
                }

                // The height is scaled from PannelHeight rather than from the current size, so
                // repeated DPI changes do not compound.
                panel1.Size = new System.Drawing.Size(panel1.Width, (int)(PannelHeight * SozokCommonCls.BaseDPISize));

                if (this.row1.Dock == DockStyle.None)
                {
                    this.row1.Dock = DockStyle.Top;
                }

                if (this.rowList2.Dock == DockStyle.None)
                {
                    this.rowList2.Dock = DockStyle.Top;
                }

                if (this.rowList3.Dock == DockStyle.None)
                {
                    this.rowList3.Dock = DockStyle.Top;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs before the base scroll handling. Each product is truncated separately, so with a
        /// BaseDPISize of 1.5 the height is 336+480 = 816. At 120 DPI or below the current minimum
        /// is kept.
        /// </summary>
        protected override void MDIScrollControl() {
            // 125%表示画面でスクロールバーが表示されない時があったので回避。
            if( SozokCommonCls.GetDPI > 120f ) {
                this.AutoScrollMinSize = new Size(this.AutoScrollMinSize.Width, (int)(224f * SozokCommonCls.BaseDPISize) + (int)(320f * SozokCommonCls.BaseDPISize));
            }
            base.MDIScrollControl();
        }

        /// <summary>
        /// Both branches write columns C10, C11 and C12 of rowList1's current row. C10 passes
        /// laTextBox1's text with an empty second value, C12 passes laComboBox1's text with an
        /// empty first value, and any other field is ignored.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            string FNo = e.FNo;

            if (FNo == "S08000_D_1_C10")
            {
                CalculateCommon.SetSozokuJyoho(D, this.laTextBox1.Text, string.Empty, "C10", "C11", "C12", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
            }
            else if (FNo == "S08000_D_1_C12")
            {
                CalculateCommon.SetSozokuJyoho(D, string.Empty, this.laComboBox1.Text, "C10", "C11", "C12", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
            }
        }

        /// <summary>
        /// Pairs fields across rows: Up from C15 or C16 goes to C18 on the previous row, Up from
        /// C17 goes to C19, and Down from C18 or C19 goes to C15 or C17 on the next row. C20 pairs
        /// with C21 and C22 with C24 in the same way.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (e_.FNo)
                {
                    //相続人
                    case "S08000_D_1_C15":
                    case "S08000_D_1_C16":
                        // The first row has no previous row, so the key is left for the base
                        // handler.
                        if (GetIsFirstRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("S08000_D_1_C18", (this.GetActiveRowIndex() - 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C17":
                        if (GetIsFirstRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("S08000_D_1_C19", (this.GetActiveRowIndex() - 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C18":
                        // The last row has no next row, so Down falls through to the base handler.
                        if (GetIsFinalRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo("S08000_D_1_C15", (this.GetActiveRowIndex() + 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C19":
                        if (GetIsFinalRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo("S08000_D_1_C17", (this.GetActiveRowIndex() + 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C20":
                        if (GetIsFirstRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("S08000_D_1_C21", (this.GetActiveRowIndex() - 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C21":
                        if (GetIsFinalRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo("S08000_D_1_C20", (this.GetActiveRowIndex() + 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C22":
                        if (GetIsFirstRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo("S08000_D_1_C24", (this.GetActiveRowIndex() - 1));
                            e_.Handled = true;
                        }
                        break;
                    case "S08000_D_1_C24":
                        if (GetIsFinalRow())
                        {
                            break;
                        }
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo("S08000_D_1_C22", (this.GetActiveRowIndex() + 1));
                            e_.Handled = true;
                        }
                        break;

                }
            }
            catch { }

            // Only keys not already moved here reach the base, so a remapped key moves the cursor
            // once. Keys not handled because of a swallowed exception also get here.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }

        }

        public override void DBReDraw()
        {
            // Rows are bound in VIEWIDX order, with no filter.
            rowList1.DataRows = ((DB)D.T).S080001.Select(string.Empty, "VIEWIDX");

            //錯誤発生を防ぐために必ずここに定義すること
            if (SozokCommonCls.IsKakutei(D))
            {
                rowList2.DataRows = ((DB)D.T).S080002.Select(string.Empty, "VIEWIDX");
            }

            // rowList3 is bound whether or not it is visible.
            rowList3.DataRows = ((DB)D.T).S080002.Select(string.Empty, "VIEWIDX");

        }

        /// <summary>
        /// 「複数行テーブル」専用Insertメソッド
        /// </summary>
        /// <param name="index_"></param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // Inserts for any other table are ignored without a message.
            if (tableId_ == "S080001")
            {
                base.RowAdd(index_, tableId_, fieldNo_);
            }
        }

        /// <summary>
        /// When there is no active row, or it belongs to another table, the default RowEditState is
        /// returned, and the same applies if anything throws.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            RowEditState state_ = new RowEditState();

            try
            {
                if (GetActiveRow() != null && GetActiveRow().Table.TableName == "S080001")
                {
                    state_ = base.ChangeRowEditStateEx();

                    ChangeRowEditState_IsPaste(ref state_);
                }
            }
            catch { }
            return state_;

        }

        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {

            // Only rows that already hold input need confirmation. Any answer other than OK
            // cancels the delete, while empty rows are deleted without a prompt.
            if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK") return;
            }
            //最後に実行したDeleteになる為、サブフォームを先に実行しておく
            base.EditDelete(D, mdi_);

            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            // Uses the same confirm-then-base pattern as EditDelete, with message SOZOKI006, but
            // does not touch the schema check pane afterwards.
            if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK") return;
            }
            //最後に実行したPasteになる為、サブフォームを先に実行しておく
            base.EditPaste(D, mdi_);
        }

        /// <summary>
        /// Like EditUp and EditInsert, this runs the base move first and then calls
        /// SchemaCheckPaneForceOpenClose with this form's name.
        /// </summary>
        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            //最後に実行したDownなる為、サブフォームを先に実行しておく
            base.EditDown(D, mdi_);

            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            //最後に実行したUPなる為、サブフォームを先に実行しておく
            base.EditUp(D, mdi_);

            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }


        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            //最後に実行したInsertなる為、サブフォームを先に実行しておく
            base.EditInsert(D, mdi_);

            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        /// <summary>
        /// Returns true only for an S080001 row where any listed column differs from zero or an
        /// empty string. C11 and C23 are not checked, and null, rows of other tables and any
        /// exception while reading give false.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            bool ret_ = false;

            try
            {

                DB.S080001Row DR = ActiveRow_ as DB.S080001Row;
                if (DR != null)
                {
                    if (DR.C10 != 0 ||
                        DR.C12 != string.Empty ||
                        DR.C13 != string.Empty ||
                        DR.C14 != string.Empty ||
                        DR.C15 != 0 ||
                        DR.C16 != 0 ||
                        DR.C17 != 0 ||
                        DR.C18 != string.Empty ||
                        DR.C19 != string.Empty ||
                        DR.C20 != string.Empty ||
                        DR.C21 != 0M ||
                        DR.C22 != 0M ||
                        DR.C24 != 0M
                        )
                    {
                        ret_ = true;
                    }
                }
            }
            catch { }
            return ret_;
        }

        /// <summary>
        /// Puts the cursor on C10 of the first grid row once the form is first shown.
        /// </summary>
        private void Table_S08000_Shown(object sender, EventArgs e)
        {
            this.rowList1.meisai.MoveFieldNo("S08000_D_1_C10", 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The first resource uses the bare key and later ones append the index, for example
        /// "row1.FixedCells" and then "row1.FixedCells1".
        /// </summary>
        private static string ResourceKey(string baseKey, int index)
        {
            return index == 0 ? baseKey : baseKey + index;
        }

        /// <summary>
        /// Loads the cells in order, from index 0 to count-1, so the grid keeps the designer's cell
        /// order.
        /// </summary>
        private static void AddFixedCells(List<FixedCell> target, ComponentResourceManager resources, string baseKey, int count)
        {
            for (int i = 0; i < count; i++)
            {
                target.Add((FixedCell)resources.GetObject(ResourceKey(baseKey, i)));
            }
        }

        private static void AddCells(List<Cell> target, ComponentResourceManager resources, string baseKey, int count)
        {
            for (int i = 0; i < count; i++)
            {
                target.Add((Cell)resources.GetObject(ResourceKey(baseKey, i)));
            }
        }

        /// <summary>
        /// laTextBox1, laComboBox1 and laTextBox3 sit directly on the form, while panel1 holds
        /// row1, the two vertical grids and laTextBox2. The SetChildIndex calls at the end fix the
        /// z-order, which WinForms also uses to decide how rowList1 (Left) and panel1 (Bottom)
        /// share the docked space.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_S08000));
            this.rowList1 = new RowList();
            this.row1 = new Row();
            this.rowList2 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laTextBox2 = new laTextBox();
            this.panel1 = new Panel();
            this.rowList3 = new RowList();
            this.laTextBox3 = new laTextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();

            this.DummyScrollControl.Visible = false;

            // rowList1
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Dock = DockStyle.Left;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 805;
            this.rowList1.GridType = MeisaiType.Horizontal;
            AddFixedCells(this.rowList1.HeaderFixedCells, resources, "rowList1.HeaderFixedCells", 25);
            this.rowList1.HeaderHeight = 101;
            this.rowList1.HeaderWidth = 805;
            this.rowList1.Location = new Point(0, 0);
            AddCells(this.rowList1.MeisaiCells, resources, "rowList1.MeisaiCells", 16);
            AddFixedCells(this.rowList1.MeisaiFixedCells, resources, "rowList1.MeisaiFixedCells", 12);
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(805, 282);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";

            // row1
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            this.row1.DataManager = null;
            this.row1.Dock = DockStyle.Top;
            this.row1.Editor = null;
            AddFixedCells(this.row1.FixedCells, resources, "row1.FixedCells", 2);
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(0, 10);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = (ArrayList)resources.GetObject("row1.MinusCancelFNoList");
            this.row1.Name = "row1";
            this.row1.Size = new Size(897, 46);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row1";

            // rowList2
            this.rowList2.AlternatingRowColor = Color.White;
            this.rowList2.BackColor = SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 10;
            this.rowList2.Dock = DockStyle.Top;
            this.rowList2.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 258;
            this.rowList2.FooterWidth = 1;
            this.rowList2.GridType = MeisaiType.Vertical;
            AddFixedCells(this.rowList2.HeaderFixedCells, resources, "rowList2.HeaderFixedCells", 30);
            this.rowList2.HeaderHeight = 258;
            this.rowList2.HeaderWidth = 177;
            this.rowList2.Location = new Point(0, 56);
            AddCells(this.rowList2.MeisaiCells, resources, "rowList2.MeisaiCells", 8);
            AddFixedCells(this.rowList2.MeisaiFixedCells, resources, "rowList2.MeisaiFixedCells", 8);
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new Size(897, 258);
            this.rowList2.TabIndex = 3;
            this.rowList2.Text = "rowList2";

            // laTextBox1
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(437, 150);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(113, 20);
            this.laTextBox1.TabIndex = 4;

            // laComboBox1
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(437, 186);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(113, 21);
            this.laComboBox1.TabIndex = 5;

            // laTextBox2
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(465, 198);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(113, 20);
            this.laTextBox2.TabIndex = 6;

            // panel1
            this.panel1.Controls.Add(this.rowList3);
            this.panel1.Controls.Add(this.rowList2);
            this.panel1.Controls.Add(this.row1);
            this.panel1.Controls.Add(this.laTextBox2);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 282);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(0, 10, 0, 0);
            this.panel1.Size = new Size(897, 320);
            this.panel1.TabIndex = 7;

            // rowList3
            this.rowList3.AlternatingRowColor = Color.White;
            this.rowList3.BackColor = SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 10;
            this.rowList3.Dock = DockStyle.Top;
            this.rowList3.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 281;
            this.rowList3.FooterWidth = 1;
            this.rowList3.GridType = MeisaiType.Vertical;
            AddFixedCells(this.rowList3.HeaderFixedCells, resources, "rowList3.HeaderFixedCells", 31);
            this.rowList3.HeaderHeight = 281;
            this.rowList3.HeaderWidth = 177;
            this.rowList3.Location = new Point(0, 314);
            AddCells(this.rowList3.MeisaiCells, resources, "rowList3.MeisaiCells", 9);
            AddFixedCells(this.rowList3.MeisaiFixedCells, resources, "rowList3.MeisaiFixedCells", 9);
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new Size(897, 281);
            this.rowList3.TabIndex = 7;
            this.rowList3.Text = "rowList3";

            // laTextBox3
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(358, 262);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(113, 20);
            this.laTextBox3.TabIndex = 8;

            // Table_S08000
            this.AutoScrollMinSize = new Size(0, 225);
            this.ClientSize = new Size(914, 544);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.panel1);
            this.Name = "Table_S08000";
            this.Text = "Table_S08000";
            this.Shown += new EventHandler(this.Table_S08000_Shown);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
