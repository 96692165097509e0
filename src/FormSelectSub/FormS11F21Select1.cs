/*
 * Shows the WSELTB1 rows in a row list as a selection dialog for 第11表付表1 and raises events so the
 * caller does the actual creation or preview. Edits to the C2 column pass through BeforeCalculate,
 * which lets only one countable row be set to 1, then CalculatedCell re-evaluates the Make button.
 * Edits to C202 re-evaluate the Preview button the same way. Both buttons commit any pending cell
 * edit with LeaveCell before raising their event. The int returned by the ButtonMakeClick handler
 * is kept and exposed as a string through IsNo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
    public partial class FormS11F21Select1 : FormMDIBaseSozokSubForm1
    {
        /// <summary>
        /// Holds the value returned by the ButtonMakeClick handler; it stays 0 until a Make click
        /// succeeds.
        /// </summary>
        private int isNo;
        public string IsNo { get { return this.isNo.ToString(); } }

        public FormS11F21Select1()
        {
            InitializeComponent();
        }

        public FormS11F21Select1(DataManager D)
            : base(D)
        {
            InitializeComponent();
            this.D = D;
            // Lets scrollArea_Scroll reposition laCheckBox1 whenever the list scrolls.
            rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
        }

        public delegate int Event_FSelect_ButtonMakeClick(SozokCommonCls.ZaisanSelectFormType Type_);
        public event Event_FSelect_ButtonMakeClick ButtonMakeClick;

        public delegate void Event_FSelect_ButtonPreviewClick(SozokCommonCls.ZaisanSelectFormType Type_);
        public event Event_FSelect_ButtonPreviewClick ButtonPreviewClick;

        /// <summary>
        /// フォーム表示前設定処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // Caps the size at 769x465 or the working area minus 5 pixels, whichever is smaller; a
            // 1024x400 working area gives 769x395.
            Size fmax = new Size(
                  Math.Min(769, Screen.GetWorkingArea(this).Width - 5)
                , Math.Min(465, Screen.GetWorkingArea(this).Height - 5)
            );

            Utility.FormMinimumSizeChange(this, fmax);
            Utility.FormSizeChange(this, fmax);
        }

        public override void DPISizeChange()
        {
            try
            {
                this.panel1.Height = (int)(this.panel1.Height * SozokCommonCls.BaseDPISize);

                // Sizes the list to exactly one row plus a vertical scroll bar, so no horizontal
                // scrolling is needed.
                this.rowList1.Width = this.rowList1.meisai.GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;
                this.rowList1.header.Height = (int)(60 * SozokCommonCls.BaseDPISize);

                this.DPIButtonSizeChange(this.panel2);
                // Lays the buttons out right to left with an 8 pixel gap; with panel2 433 wide and
                // 130-wide buttons, Close lands at 295, Make at 157, Preview at 19.
                this.btnClose.Location = new Point(this.panel2.Width - (this.btnClose.Width + 8), this.btnClose.Location.Y);
                this.btnMake.Location = new Point(this.btnClose.Location.X - (this.btnMake.Width + 8), this.btnMake.Location.Y);
                this.btnPreview.Location = new Point(this.btnMake.Location.X - (this.btnPreview.Width + 8), this.btnPreview.Location.Y);
            }
            catch { }
        }
        // ==================================================

        private void scrollArea_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                this.laCheckBox1.Visible = false;
                // Pins the check box to 10 pixels below the current scroll offset, so it stays at
                // the same visible spot while remaining hidden.
                this.laCheckBox1.Location = new Point(5, this.rowList1.scrollArea.VerticalScroll.Value + 10);
                this.laCheckBox1.Visible = false;
            }
            catch { }
        }
        // ==================================================

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        // ==================================================

        public override void FormMDIBase_MovingCell(Lambda.Controls.MoveEventArgs e_)
        {
            // Tabbing forward out of C202 on the last row moves focus to the Preview button
            // instead of wrapping; Shift+Tab keeps the normal movement.
            if (e_.FNo == "WSELTB_D_1_C202" && this.GetIsFinalRow() && !e_.KeyEventArgs.Shift)
            {
                this.btnPreview.Focus();
                e_.Handled = true;
            }

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            if (e.FNo == "WSELTB_D_1_C2")
            {
                // The count is taken before the new value is applied, so one row already set to 1
                // blocks setting any other row, giving a single selection.
                if (e.Value == "1" && this.CheckCount() >= 1)
                {
                    this.D.MessageManKobetu.MessageShow("SOZOKI022");
                    e.Handled = true;
                }
                this.rowList1.Refresh();
            }
            base.FormMDIBase_BeforeCalculate(e);
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            if (fno_ == "WSELTB_D_1_C2")
            {
                this.ButtonControl();
            }
            if (fno_ == "WSELTB_D_1_C202")
            {
                this.ButtonControl1();
            }

            base.FormMDIBase_CalculatedCell(fno_);
        }

        private int CheckCount()
        {
            object o = null;
            try
            {
                // Rows with C4 true are not counted, so they never block a selection.
                o = ((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C4<>true AND C2=1");
            }
            catch { }

            if(!(o is System.DBNull))
            {
                return (int)o;
            }  
            
            return 0;
        }

        private void btnMake_Click(object sender, EventArgs e)
        {
            this.LeaveCell();

            // The result is set after the handler returns, so the dialog closes with OK only if the
            // handler is present and succeeds. Otherwise isNo keeps its previous value.
            try
            {
                //処理に時間がかかるため砂時計に
                this.Cursor = Cursors.WaitCursor;

                // Both buttons pass the same form type, which tells the handler which table to
                // build.
                this.isNo = ButtonMakeClick(SozokCommonCls.ZaisanSelectFormType.第11表付表1);
                this.DialogResult = DialogResult.OK;
            }
            catch { }
            finally
            {
                this.Cursor = Cursors.Default; //カーソルを元に戻す
                this.Close();
            }
        }

        private void ButtonControl()
        {
            object o = null;
            try
            {
                // Make is enabled only when at least one selected row has C4 false and the data
                // manager is not read-only.
                o = ((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C2=1 AND C4=false");
                this.btnMake.Enabled = !this.D.IsReadOnly && !(o is System.DBNull) && (int)o != 0;
            }
            catch { }
        }

        private void ButtonControl1()
        {
            object o = null;
            try
            {
                // Preview is enabled when any row has a non-empty C202.
                o = ((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C202<>''");
                this.btnPreview.Enabled = !(o is System.DBNull) && (int)o != 0;
            }
            catch { }
        }

        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            // Sets the initial button states from the loaded data, because the CalculatedCell
            // hooks only run after an edit.
            this.ButtonControl();
            this.ButtonControl1();
            this.btnClose.Focus();
        }
        // ==================================================

        public override void DBReDraw()
        {
            // An empty filter selects every row, ordered by VIEWIDX.
            this.rowList1.DataRows = ((DB)this.D.T).WSELTB1.Select(string.Empty, "VIEWIDX");
        }

        /// <summary>
        /// Left empty, so rows cannot be added to this list.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a pending cell edit before the base closing logic runs.
            this.LeaveCell();

            base.Form_FormClosing(sender, e);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            this.LeaveCell();

            ButtonPreviewClick(SozokCommonCls.ZaisanSelectFormType.第11表付表1);
        }

        private void laComboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                if (sender is laComboBox)
                {
                    // An empty choice commits the cell and rechecks the table; any other choice is
                    // enough to enable Preview right away.
                    if ((sender as laComboBox).Text == string.Empty)
                    {
                        this.LeaveCell();
                        this.ButtonControl1();
                    }
                    else
                    {
                        this.btnPreview.Enabled = true;
                    }
                }
            }
            catch { }
        }
    }
}
