/*
 * Edits one record of the shared DataManager D in a modal sub-form built from a grid row and three
 * buttons. The edit button raises ButtonChangeClick with the combo field S082A0_T_1_1_4 and its
 * current value. OK checks fields _2 and _11 and looks for duplicates before closing. Calculation
 * of field _9, and the pre-calculation of _11, go through SetSozokJyoho, which looks up a KSOZK11
 * row and refills fields _9 to _11. The _Errorflg field ties the click handlers to
 * Form_FormClosing, so a set flag cancels exactly one close attempt.
 */
#region using
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
#endregion

namespace Hand.Fendevio.Sozok37.FormSub
{
    public partial class Table_S082A01 : FormMDIBaseSozokSubForm
    {
        #region delegate
        /// <summary>
        /// The handler receives the field number, a list holding that field's current text, and
        /// this form.
        /// </summary>
        public delegate void Event_ButtonChangeClick(string FildName_, List<string> NotDeleteItem, FormMDIBase Base_);
        /// <summary>
        /// Raised directly in btnHensyu_Click, so a subscriber has to be attached before the button
        /// is clicked while a combo box is the editor.
        /// </summary>
        public event Event_ButtonChangeClick ButtonChangeClick;
        #endregion


        /// <summary>
        /// Set by a failed OK check and by the edit button; Form_FormClosing reads it to cancel the
        /// close that the button's DialogResult starts, then clears it.
        /// </summary>
        private bool _Errorflg = false;
        public Table_S082A01(DataManager D)
            : base(D)
        {
            InitializeComponent();
            // The combo field whose choice list the edit button works on and whose value is passed
            // to handlers.
            _FieldName = "S082A0_T_1_1_4";
            this.D = D;
            // Escape acts like btnCancel.
            this.CancelButton = this.btnCancel;
            this.btnHensyu.Click += new EventHandler(btnHensyu_Click);
            // A button DialogResult closes the modal form on click; btnHensyu_Click sets _Errorflg
            // first, so that close is cancelled and the form stays open.
            this.btnHensyu.DialogResult = DialogResult.OK;
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Utility.FormMinimumSizeChange(this, new Size(440, 320));
            Utility.FormSizeChange(this, new Size(440, 320));
        }

        public override void DPISizeChange()
        {
            base.DPISizeChange();
            try
            {
                // row1 is placed first because every button position below is derived from it.
                row1.Location = new System.Drawing.Point(3, 3);

                // Sizes are scaled from their current values, then the buttons are right-aligned
                // under row1 with 6-pixel gaps; with a factor of 1.25 a 106x28 button becomes
                // 132x35, and the 7-pixel margin becomes 8.
                btnCancel.Width = (int)(btnCancel.Width * SozokCommonCls.BaseDPISize);
                btnCancel.Height = (int)(btnCancel.Height * SozokCommonCls.BaseDPISize);
                btnCancel.Location = new Point(row1.Width - btnCancel.Width, row1.Location.Y + row1.Height + (int)(7 * SozokCommonCls.BaseDPISize));
                btnOk.Width = (int)(btnOk.Width * SozokCommonCls.BaseDPISize);
                btnOk.Height = (int)(btnOk.Height * SozokCommonCls.BaseDPISize);
                btnOk.Location = new Point(btnCancel.Location.X - (btnOk.Width + 6), btnCancel.Location.Y);
                btnHensyu.Width = (int)(btnHensyu.Width * SozokCommonCls.BaseDPISize);
                btnHensyu.Height = (int)(btnHensyu.Height * SozokCommonCls.BaseDPISize);
                btnHensyu.Location = new Point(btnOk.Location.X - (btnHensyu.Width + 6), btnCancel.Location.Y);
            }
            catch { }
        }

        /// <summary>
        /// 計算前
        /// </summary>
        /// <param name="e">e.Fno</param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Field _9 is matched by the laTextBox1 text and _11 by the laComboBox1 text; the
            // empty string in the other argument selects which lookup SetSozokJyoho makes.
            switch (e.FNo)
            {
                case "S082A0_T_1_1_9":
                    SetSozokJyoho(this.laTextBox1.Text, string.Empty);
                    break;
                case "S082A0_T_1_1_11":
                    SetSozokJyoho(string.Empty, this.laComboBox1.Text);
                    break;
            }
        }

        /// <summary>
        /// 項目の編集ボタンの有効・無効を切り替える
        /// </summary>
        /// <returns></returns>
        protected override CellEditState ChangeCellEditStateEx()
        {
            // The edit button is enabled only while the combo field is active, D is not read-only
            // and the list has at least two choices; any other field disables it.
            if (GetActiveFldNo() == "S082A0_T_1_1_4")
            {
                btnHensyu.Enabled = !this.D.IsReadOnly && this.ChangeSelectComboBox_S08200();
            }
            else
            {
                btnHensyu.Enabled = false;
            }
            // The base result is returned unchanged, so this override only affects the button.
            return base.ChangeCellEditStateEx();
        }

        /// <summary>
        /// 変更ボタンのEnabeは
        /// 登録同一人物がいれば有効
        /// </summary>
        /// <returns></returns>
        private bool ChangeSelectComboBox_S08200()
        {
            bool flg = true;
            try
            {
                string[,] MyRow = D[_FieldName].L[(DataRow)null];
                // The list holds two entries per choice, so the button stays disabled unless there
                // are at least two choices (a length of 4 or more). If the
                // lookup throws, the flag keeps its initial value of true.
                if (MyRow.Length / 2 <= 1)
                {
                    flg = false;
                }
            }
            catch
            {
            }
            return flg;
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            switch (fno_)
            {
                // After _9 is recalculated, the related fields are refilled from its new number;
                // _11 has no after-calculation case.
                case "S082A0_T_1_1_9":
                    this.SetSozokJyoho(this.laTextBox1.Text, string.Empty);
                    break;
            }
        }

        /// <summary>
        /// An empty No_ looks the row up by name; otherwise an empty Name_ selects KSOZK11 rows
        /// with C1 equal to the number and C40 = 0 and takes the first. If both are non-empty, no
        /// lookup is made and the fields are cleared.
        /// </summary>
        private void SetSozokJyoho(string No_, string Name_)
        {
            DB.KSOZK11Row KSOZK11Row = null;
            DataRow[] MyKSOZK11Rows = null;
            // Events are off while the three fields are written, and the saved setting is restored
            // in finally even if the lookup throws.
            bool invokeEvent = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;
                // The fields are hidden during the update and always set back to INPUT in finally,
                // whatever attribute they had before.
                D["S082A0_T_1_1_9"].A = FieldAttribute.HIDDEN;
                D["S082A0_T_1_1_10"].A = FieldAttribute.HIDDEN;
                D["S082A0_T_1_1_11"].A = FieldAttribute.HIDDEN;

                if (No_ == string.Empty)
                {
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, Name_);
                }
                else if (Name_ == string.Empty)
                {
                    // No_ "3" gives the filter "C1=3 AND C40=0"; non-numeric text makes int.Parse
                    // throw, and the catch leaves the fields as they were.
                    MyKSOZK11Rows = ((DB)D.T).KSOZK11.Select("C1=" + int.Parse(No_) + " AND C40=0");
                    if (MyKSOZK11Rows.Length > 0)
                    {
                        KSOZK11Row = MyKSOZK11Rows[0] as DB.KSOZK11Row;
                    }
                }
                if (null != KSOZK11Row)
                {
                    // A match copies C1, C2 and C11 into _9, _10 and _11.
                    D["S082A0_T_1_1_9"].I = KSOZK11Row.C1;
                    D["S082A0_T_1_1_10"].I = KSOZK11Row.C2;
                    D["S082A0_T_1_1_11"].S = KSOZK11Row.C11;
                }
                else
                {
                    D["S082A0_T_1_1_9"].S = string.Empty;
                    D["S082A0_T_1_1_9"].I = 0;
                    D["S082A0_T_1_1_10"].I = 0;
                    D["S082A0_T_1_1_11"].S = string.Empty;
                }
            }
            catch
            {
            }
            finally
            {
                D["S082A0_T_1_1_9"].A = FieldAttribute.INPUT;
                D["S082A0_T_1_1_10"].A = FieldAttribute.INPUT;
                D["S082A0_T_1_1_11"].A = FieldAttribute.INPUT;
                D.InvokeEvent = invokeEvent;
                // Repaints the row so the new values show.
                this.row1.Refresh();
            }
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure: empty _2, empty _11, then _2
            // repeated in another row. Each failure shows a message, moves to the field and sets
            // _Errorflg so the DialogResult close is cancelled.
            LeaveCell();
            if (D["S082A0_T_1_1_2"].S == string.Empty)
            {
                MessageMan.MessageShow("SOZOKI018");
                MoveFieldNo("S082A0_T_1_1_2");
                _Errorflg = true;
                return;
            }

            if (D["S082A0_T_1_1_11"].S == string.Empty)
            {
                MessageMan.MessageShow("SOZOKI029");
                MoveFieldNo("S082A0_T_1_1_11");
                _Errorflg = true;
                return;
            }

            if (this.IsEnableSameCompany())
            {
                MessageMan.MessageShow("SOZOKI019");
                MoveFieldNo("S082A0_T_1_1_2");
                _Errorflg = true;
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool IsEnableSameCompany()
        {
            bool isResult = false;
            bool isBreak = false;

            try
            {
                // The rows are sorted by C20, and the current record, whose C20 equals field _1,
                // is skipped. The method returns true at the first other row whose C22 compares
                // equal to field _2; a cast exception yields false.
                foreach (DataRow r in ((DB)D.T).S082A01.Select(String.Empty, "C20"))
                {
                    if ((int)r["C20"] != D["S082A0_T_1_1_1"].I)
                    {
                        if (D["S082A0_T_1_1_2"].S.CompareTo((string)r["C22"]) == 0)
                        {
                            isResult = true;
                            isBreak = true;
                        }

                        if (isBreak == true)
                        {
                            break;
                        }
                    }
                }
            }
            catch
            { }

            return isResult;
        }

        protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A set flag cancels only this close and is cleared, so the next close goes to the
            // base handler.
            if (_Errorflg == true)
            {
                e.Cancel = true;
                _Errorflg = false;
            }
            else
            {
                base.Form_FormClosing(sender, e);
            }
        }

        private void Table_S082A01_Load(object sender, EventArgs e)
        {

        }

        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            // Focus starts on field _2; a read-only D leaves only Cancel usable.
            this.MoveFieldNo("S082A0_T_1_1_2");
            if (this.D.IsReadOnly)
            {
                this.btnOk.Enabled = false;
                this.btnHensyu.Enabled = false;
            }
        }

        /// <summary>
        /// 項目の編集のボタンが押された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnHensyu_Click(object sender, EventArgs e)
        {
            // The flag is set before the editor check, so the close from DialogResult.OK is
            // cancelled even when the editor is not a combo box.
            _Errorflg = true;
            if (this.Row.Editor is laComboBox)
            {
                this.LeaveCell();
                ButtonChangeClick(_FieldName, SelectName(), this);
                this.Refresh();
                this.ReDraw();
                // Focus returns to the combo field after the handler and the redraw.
                this.MoveFieldNo(_FieldName);
            }
        }

        /// <summary>
        /// 同一人物一覧で Selectしたものを返す
        /// </summary>
        /// <returns></returns>
        private List<string> SelectName()
        {
            // The list holds the current text of field _4, or is empty if reading it throws.
            List<string> retStr = new List<string>();
            try
            {
                retStr.Add(D["S082A0_T_1_1_4"].S);
            }
            catch { }
            return retStr;
        }
    }
}
