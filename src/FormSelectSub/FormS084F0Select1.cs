/*
 * Lists the rows of WUKETB1 in a row list, lets the user check all of them, and on confirmation
 * converts them into the S084F1 detail through ConvertUkeire.HyokaToS084F11. DBReDraw binds the
 * rows sorted by C102 and sets which buttons are enabled, and the layout is rescaled by the DPI
 * factor in DPISizeChange. Every step works on the shared DataManager D, and closing the form
 * calls ConvertUkeire.Clear(D).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
    public partial class FormS084F0Select1 : FormMDIBaseSozokSubForm1
    {
        public FormS084F0Select1()
        {
            this.InitializeComponent();
        }
        public FormS084F0Select1(DataManager D)
            : base(D)
        {
            this.InitializeComponent();
            this.D = D;
        }

        #region 画面表示

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Both the minimum size and the starting size are 729x424, the same as the designer's
            // MinimumSize.
            Utility.FormMinimumSizeChange(this, new Size(729, 424));
            Utility.FormSizeChange(this, new Size(729, 424));
        }

        public override void DPISizeChange()
        {
            try
            {
                // The extra vertical scroll bar width plus one pixel leaves room for a scroll bar
                // beside the widest row.
                rowList1.Width = rowList1.meisai.GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;
                rowList1.header.Height = (int)(41f * SozokCommonCls.BaseDPISize);
                this.DPIButtonSizeChange(panel2);
                if (SozokCommonCls.BaseDPISize > 1)
                {
                    panel1.Height = (int)(panel1.Height * SozokCommonCls.BaseDPISize);
                    panel2.Height = (int)(panel2.Height * SozokCommonCls.BaseDPISize);
                    // At factor 1.5, panel2 grows from 50 to 75, so marginY = 75 * 0.5 / 4 =
                    // 9.375, truncated to 9, and each button moves up 9 pixels.
                    int marginY = (int)(panel2.Height * (SozokCommonCls.BaseDPISize - 1) / 4);
                    btnAllSelect.Location = new Point(btnAllSelect.Location.X, btnAllSelect.Location.Y - marginY);
                    // OK and Cancel are placed left to right, each 12 pixels after the previous
                    // button's right edge.
                    btnOk.Location = new Point(btnAllSelect.Location.X + btnAllSelect.Width + 12, btnOk.Location.Y - marginY);
                    btnCancel.Location = new Point(btnOk.Location.X + btnOk.Width + 12, btnCancel.Location.Y - marginY);
                }
            }
            catch { }
        }

        public override void DBReDraw()
        {
            try
            {
                rowList1.DataRows = ((DB)D.T).WUKETB1.Select(string.Empty, Constant.S084F1.DB.WUKETB_D_1.C102.db_F);
                // OK is enabled only when the data is editable and at least one row has C8100 = 1;
                // a DBNull or zero count disables it.
                btnOk.Enabled =
                    (D.IsReadOnly) ? false :
                    (((DB)D.T).WUKETB1.Compute(
                    string.Format("COUNT({0})"
                    , Constant.S084F1.DB.WUKETB_D_1.VIEWIDX.db_F)
                    , string.Format("{0}=1"
                    , Constant.S084F1.DB.WUKETB_D_1.C8100.db_F)) is DBNull) ? false :
                    (int)((DB)D.T).WUKETB1.Compute(
                    string.Format("COUNT({0})"
                    , Constant.S084F1.DB.WUKETB_D_1.VIEWIDX.db_F)
                    , string.Format("{0}=1"
                    , Constant.S084F1.DB.WUKETB_D_1.C8100.db_F)) == 0 ? false : true;
                // All Select uses the same count with no filter, so any row with a non-null
                // VIEWIDX enables it.
                btnAllSelect.Enabled =
                    (D.IsReadOnly) ? false :
                    (((DB)D.T).WUKETB1.Compute(
                    string.Format("COUNT({0})"
                    , Constant.S084F1.DB.WUKETB_D_1.VIEWIDX.db_F)
                    , string.Empty) is DBNull) ? false :
                    (int)((DB)D.T).WUKETB1.Compute(
                    string.Format("COUNT({0})"
                    , Constant.S084F1.DB.WUKETB_D_1.VIEWIDX.db_F)
                    , string.Empty) == 0 ? false : true;
            }
            catch { }
        }

        #endregion
        #region 内部プロシージャ

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAllSelect_Click(object sender, EventArgs e)
        {
            // After every row is checked, the list is redrawn and focus is moved to the C8100
            // column.
            ConvertUkeire.AllCheck(D, 99, true);
            ReDraw();
            MoveFieldNo(Constant.S084F1.DB.WUKETB_D_1.C8100.F);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(
                "特例施業対象山林の明細を書き換えます。"
                + Environment.NewLine
                + "既に入力がある場合は全てクリアされ上書されます。"
                + Environment.NewLine
                + "処理を実行してよろしいですか？"
                , "確認"
                , MessageBoxButtons.OKCancel
                , MessageBoxIcon.Question) == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                this.Cursor = Cursors.WaitCursor;

                ConvertUkeire.HyokaToS084F11(D);

                try
                {
                    // The value is saved, cleared and SC set to "1" while events run; the saved
                    // value is then written back with events off, so the restore raises none.
                    string s = D["S084F1_T_0_0_0"].S;
                    D["S084F1_T_0_0_0"].SS = "";
                    D["S084F1_T_0_0_0"].SC = "1";
                    D.InvokeEvent = false;
                    D["S084F1_T_0_0_0"].SS = s;
                }
                catch { }
                finally
                {
                    // Events and the cursor are restored even when a step above throws.
                    D.InvokeEvent = true;
                    this.Cursor = Cursors.Default;
                }

                this.Close();
            }
        }

        protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            base.Form_FormClosing(sender, e);
            // The Clear call runs on every close, whether through OK, Cancel or the window's close
            // box.
            ConvertUkeire.Clear(D);
        }

        #endregion

        /// <summary>
        /// Left empty so that no rows can be added from this form.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_) { }

        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            // Cancel gets the first focus; it is also the form's CancelButton, so Esc closes the
            // form with Cancel.
            btnCancel.Focus();
        }
    }
}
