/*
 * A dialog that lists the WSELTB1 rows in a grid sorted by VIEWIDX and lets the user mark rows
 * through column C2. Before a C2 edit, a count of other marked rows decides whether the edit is
 * refused with a message, and after it the create button's enabled state is recomputed from the
 * same table. On create, the subscribed ButtonMakeClick handler does the work, and its integer
 * result is kept for IsNo before the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
    public partial class FormS11F40Select1 : FormMDIBaseSozokSubForm1
    {
        /// <summary>
        /// ０：作成しない　１：作成する
        /// </summary>
        public string IsNo
        {
            // Stays "0" unless a create click completes and stores the handler's returned number.
            get { return isNo.ToString(); }
        }
        int isNo = 0;
        #region "0004 コンストラクタ・クローズ"

        /// <summary>
        /// デザイナ用コンストラクタ
        /// </summary>
        /// <remarks></remarks>
        public FormS11F40Select1()
        {
            InitializeComponent();
        }

        public FormS11F40Select1(Hand.Fendevio.Lambda.DataManager D)
            : base(D)
        {
            InitializeComponent();

            this.D = D;

            // Hooks the grid's own scroll area so the check box follows vertical scrolling.
            this.rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);

        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            //画面の最小サイズ変更
            Utility.FormMinimumSizeChange(this, new Size(790, 375));
            //画面のサイズ変更
            Utility.FormSizeChange(this, new Size(790, 375));

        }

        public override void DPISizeChange()
        {
            try
            {
                rowList1.SetControlSize();

                // The grid width is the row width plus the vertical scroll bar width plus 1, so
                // the scroll bar does not cover the rightmost cells.
                rowList1.Width = ((Row)rowList1.meisai).GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;

                // Scales the footer height by the DPI factor; with a height of 50 and a factor of
                // 1.25 the result is 62, since the cast truncates 62.5.
                panel1.Height = (int)(panel1.Height * SozokCommonCls.BaseDPISize);

                this.DPIButtonSizeChange(panel2);

                // Right-aligns both buttons with 8 px gaps: with panel2 at 237 wide and buttons at
                // 105, cancel lands at X 124 and make at 124 - 113 = 11.
                this.btnCancel.Location = new Point(panel2.Width - (this.btnCancel.Width + 8), this.btnCancel.Location.Y);
                this.btnMake.Location = new Point(this.btnCancel.Location.X - (this.btnMake.Width + 8), this.btnMake.Location.Y);
            }
            catch { }
        }
        #endregion

        private void scrollArea_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {

                laCheckBox1.Visible = false;
                // Places the check box 10 px below the current vertical scroll offset.
                laCheckBox1.Location = new Point(5, rowList1.scrollArea.VerticalScroll.Value + 10);
                laCheckBox1.Visible = false;
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            if (e.FNo == "WSELTB_D_1_C2")//未来設定信託受益権
            {
                // Setting C2 to "1" is refused while any row already counts, and Handled keeps the
                // base calculation from running for this edit.
                if (e.Value == "1" && this.CheckCount() >= 1)
                {
                    this.D.MessageManKobetu.MessageShow("SOZOKI023");
                    e.Handled = true;
                }
                rowList1.Refresh();

            }

            if (!e.Handled) base.FormMDIBase_BeforeCalculate(e);
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            if (fno_ == "WSELTB_D_1_C2")//未来設定信託受益権
            {
                this.ButtonControl();
            }

            base.FormMDIBase_CalculatedCell(fno_);

        }
        private int CheckCount()
        {
            object ret = null;
            try
            {
                // Counts rows with C2 equal to 1 whose C4 is not true; if Compute throws, ret
                // stays null.
                ret = ((DB)D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C4<>true AND C2=1");
            }
            catch  { }

            if (!(ret is System.DBNull)) return (int)ret;
            return 0;

        }
        private void ButtonControl()
        {
            object set = null;
            try
            {
                set = ((DB)D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C2=1 AND C4=false");
                // Enabled only when the data is writable and at least one row has C2 = 1 with C4 =
                // false; if anything throws, the previous state is kept.
                btnMake.Enabled = !(D.IsReadOnly || set is System.DBNull || (int)set ==0);
            }
            catch { }
        }
        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);

            // The button state is set once on show because the recalculation in
            // FormMDIBase_CalculatedCell runs only after a C2 edit.
            this.ButtonControl();

            this.btnCancel.Focus();

        }
        public override void DBReDraw()
        {
            rowList1.DataRows = ((DB)D.T).WSELTB1.Select(string.Empty, "VIEWIDX");
        }
        /// <summary>
        /// Intentionally empty, so no rows are added through this dialog.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {

        }

        public event FormS11F21Select1.Event_FSelect_ButtonMakeClick ButtonMakeClick;
        private void btnMake_Click(object sender, EventArgs e)
        {
            // Ends editing of the current cell before the handler reads the table.
            this.LeaveCell();

            // OK is set after the handler returns, so the dialog closes as OK only if building
            // succeeds. Otherwise isNo keeps its previous value.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.isNo = ButtonMakeClick.Invoke(SozokCommonCls.ZaisanSelectFormType.第11表付表4);
                this.DialogResult = DialogResult.OK;
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Close();
            }
        }
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Leaving C2 forward on the last row moves focus to the create button instead of using
            // the base navigation.
            if (e_.FNo == "WSELTB_D_1_C2" && base.GetIsFinalRow() && !e_.KeyEventArgs.Shift)
            {
                this.btnMake.Focus();
                e_.Handled = true;
            }

            if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
        }
    }
}
