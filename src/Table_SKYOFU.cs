/*
 * Displays the WKYOFU1 rows, sorted by C5, in a row list and lets the user edit them and add new
 * ones. Calculation hooks fill columns C10 to C12 of the current row and show a message when the
 * looked-up entry has C38 equal to 0. An F9 checkbox, shown only on field C15 when its A_C15 value
 * is 3 or 4, writes 入力モードに変更 or 通常モードに変更 into A_C15. SettingFlg stops a checkbox change made by
 * code from writing back into the row. On closing, two amounts in D are compared and the close can
 * be cancelled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_SKYOFU : FormMDIBaseSozokSubForm
    {


        /// <summary>
        /// Setting btnClose as CancelButton with DialogResult Cancel makes Escape close the form
        /// through the same path as the button.
        /// </summary>
        public Table_SKYOFU(DataManager D)
            : base(D)
        {
            InitializeComponent();

            this.D = D;

            this.CancelButton = btnClose;
            // The handler is attached after InitializeComponent, so the designer setup of chkF9
            // never runs On_chkF9.
            chkF9.CheckedChanged += new EventHandler(chkF9_CheckedChanged);

            btnClose.DialogResult = DialogResult.Cancel;
            // Moving focus to the close button hides the F9 checkbox, because it only applies
            // while the C15 field is active.
            btnClose.Enter += new EventHandler(btnClose_Enter);
        }

        /// <summary>
        /// 閉じるボタンにフォーカスが移った時、チェックボックスを非表示にします。
        /// </summary>
        void btnClose_Enter(object sender, EventArgs e)
        {
            if (this.chkF9.Visible == true)
            {
                this.chkF9.Visible = false;
            }
        }


        protected override void Form_Load(object sender, EventArgs e)
        {
            base.Form_Load(sender, e);
            // The checkbox starts hidden. Only CheckControl makes it visible.
            this.chkF9.Visible = false;
        }

        protected  override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // 460x400 is the same size as the designer MinimumSize.
            Utility.FormMinimumSizeChange(this, new Size(460,400 ));
            Utility.FormSizeChange(this, new Size(460,400));
        }


        public override void DPISizeChange()
        {
            try
            {
            
                base.DPISizeChange();
                // Restores the designer docking if it is None, so the group box stays at the
                // bottom and the list stays at the left.
                if (ultraGroupBox7.Dock == DockStyle.None)
                {
                    ultraGroupBox7.Dock = DockStyle.Bottom;
                }

          
                if (rowList1.Dock == DockStyle.None)
                {
                    rowList1.Dock = DockStyle.Left;
                }
           
                // Scales the height by BaseDPISize and truncates to an integer. For example, 50 at
                // a factor of 1.25 gives 62.
                ultraGroupBox7.Height = (int)(ultraGroupBox7.Height * SozokCommonCls.BaseDPISize);
          
                DPIButtonSizeChange(panel1);
                // Right-aligns the button with a 9 px gap. With the designer sizes, 151 - (105 +
                // 9) = 37, which matches the designer X position.
                btnClose.Location = new Point(panel1.Width - (btnClose.Width + 9), btnClose.Location.Y);
                // Aligns the checkbox vertically with the button after the resize.
                chkF9.Location = new Point(chkF9.Location.X, btnClose.Location.Y);
            }
            catch
            { }
        }


        /// <summary>
        /// 画面描画を行います。
        /// </summary>
        public override void DBReDraw()
        {
            ///●RowListに描画対処テーブルを見せる
            rowList1.DataRows = ((DB)(D.T)).WKYOFU1.Select(string.Empty, "C5");
        }

        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            // In read-only mode, focus goes to the close button and the cursor is not placed in
            // the list.
            if (D.IsReadOnly)
            {
                btnClose.Focus();
                return;
            }

            // Puts the cursor on field C10 of row 0.
            rowList1.meisai.MoveFieldNo("WKYOFU_D_1_C10", 0);

        }

        /// <summary>
        /// フォームクローズ時の処理を行います。アクティブなコントロールを抜けさせます。
        /// </summary>
        protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Leaves the active cell first, so the edit in progress ends before the amounts are
            // compared.
            this.LeaveCell();
            if (ShowMessage())
            {
                // Closing is cancelled only when ShowMessage returns true.
                e.Cancel = true;
            }
            else
            {
                base.Form_FormClosing(sender, e);
            }
        }

        /// <summary>
        /// 金額相違チェック
        /// </summary>
        private bool ShowMessage()
        {
            try
            {
                // Compares only when T_5_1_6 is nonzero. For example, 6=1000 and 9=800 gives the
                // message, 6=1000 and 9=1000 gives none, and 6=0 is never checked.
                if (D["S13000_T_5_1_6"].C != 0 && D["S13000_T_5_1_9"].C != D["S13000_T_5_1_6"].C)
                {
                    // Only the answer "Yes" keeps the form open. Any other answer, or an
                    // exception, lets the close go on.
                    if (D.MessageManKobetu.MessageShow("SOZOKI042") == "Yes")
                    {
                        return true;
                    }
                }

            }
            catch (Exception)
            {
                //何もしない
            }
            return false;
        }



        #region レイアウト・コントロール
        /// <summary>
        /// チェックボックスが入力された時の処理を行います。
        /// </summary>
        private void chkF9_CheckedChanged(object sender, EventArgs e)
        {
            // Checked maps to 入力モードに変更 and unchecked maps to 通常モードに変更.
            On_chkF9(chkF9.Checked ? FieldAttribute.入力モードに変更 : FieldAttribute.通常モードに変更);
        }

        /// <summary>
        /// F9ボタンを処理を行います。
        /// </summary>
        public override void  On_chkF9(FieldAttribute Attr_)
        {
            // SettingFlg is true while CheckControl sets Checked. A change made that way returns
            // here without touching the row.
            if (SettingFlg == true)
            {
                return;
            }
            try
            {
                // Saves the row index before the redraw, so the cursor can return to C15 on the
                // same row afterwards.
                int cur = rowList1.CurrentRowNum;
                rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C15"] = Attr_;
                ReDrawReflesh();
                MoveFieldNo("WKYOFU_D_1_C15", cur);
            }
            catch
            {
            }
        }


        public override FieldAttribute IsAttr
        {
            get
            {
                // Reads A_C15 of the current list row as the attribute.
                return (FieldAttribute)(rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C15"]);
            }
        }

        /// <summary>
        /// ControlCellRowEditModeExitで設定された、セルのチェックまたは新規モードセルに入力が行われたのち、
        /// セルの編集モードから離れる直前時にプログラムによって実行されます。
        /// </summary>
        protected override CellEditState ChangeCellEditStateEx()
        {
            // Updates the checkbox before the base class decides the edit state.
            CheckBoxControl();
            return base.ChangeCellEditStateEx();
        }

        /// <summary>
        /// ControlCellRowEditModeExitで設定された、行の編集モードから離れる直前に実行します。
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            CheckBoxControl();
            return base.ChangeRowEditStateEx();
        }


        /// <summary>
        /// チェックボックスの切り替えを行います。
        /// </summary>
        private void CheckBoxControl()
        {
            try
            {

                // The checkbox stays visible only on field C15 with A_C15 of 3 or 4. Every other
                // case hides it. A_C15 is read as a byte here.
                if (GetActiveFldNo() == "WKYOFU_D_1_C15")
                {
                    if ((byte)GetActiveRow()["A_C15"] == 3 || (byte)GetActiveRow()["A_C15"] == 4)
                    {
                        CheckControl();
                    }
                    else
                    {
                        chkF9.Visible = false;
                    }


                }
                else
                {
                    chkF9.Visible = false;
                }

            }
            catch
            {
            }
        }

        #endregion


        #region 計算
        /// <summary>
        /// 金額を計算する時に実行し、計算内容を定義します。
        /// 計算を行う前に行う処理です。
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            try
            {
                base.FormMDIBase_BeforeCalculate(e);
                switch (e.FNo)
                {
                    // After a C10 edit, the text box text is passed with an empty combo value.
                    // After a C12 edit, the combo box text is passed with an empty text value.
                    // Both write C10, C11 and C12 of the current row.
                    case "WKYOFU_D_1_C10":
                        CalculateCommon.SetSozokuJyoho(
                            D,
                            laTextBox1.Text,
                            string.Empty,
                            "C10", "C11", "C12",
                            rowList1.meisai.DataRows[rowList1.CurrentRowNum]);
                        break;
                    case "WKYOFU_D_1_C12":
                        CalculateCommon.SetSozokuJyoho(
                            D,
                            string.Empty,
                            laComboBox1.Text,
                            "C10", "C11", "C12",
                            rowList1.meisai.DataRows[rowList1.CurrentRowNum]);
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フォーム上の金額を計算し、セルへ反映された時に実行します。
        /// 計算を行った後に行う処理です。
        /// </summary>
        public override void  FormMDIBase_CalculatedCell(string fno_)
        {
            try
            {
                DataRow Row = GetActiveRow();
                if (Row != null)
                {
                    // Rows with C10 equal to 0 skip the message and checkbox handling. The finally
                    // block still calls the base method.
                    if ((int)Row["C10"] == 0)
                    {
                        return;
                    }
                    switch (fno_)
                    {
                        case "WKYOFU_D_1_C10":
                        case "WKYOFU_D_1_C12":
                            // Looks up the entry for C11. When its C38 is 0, the message is
                            // SOZOKI026 if T_5_0_0 is "債務" and SOZOKI027 otherwise.
                            if (CalculateCommon.IsKSOZK11Row(D, (int)Row["C11"]).C38 == 0)
                            {
                                if (D["S13000_T_5_0_0"].S == "債務")
                                {
                                    D.MessageManKobetu.MessageShow("SOZOKI026");
                                }
                                else
                                {
                                    D.MessageManKobetu.MessageShow("SOZOKI027");
                                }
                            }
                            chkF9.Visible = false;
                            break;
                        case "WKYOFU_D_1_C15":
                            CheckControl();
                            break;
                        default:
                            chkF9.Visible = false;
                            break;
                    }
                }
                return;
            }
            catch
            {
                return;
            }
            finally
            {
                // The finally block runs the base method on every exit: normal, early return or
                // exception.
                base.FormMDIBase_CalculatedCell(fno_);
            }

        }



        /// <summary>
        ///  チェックボックスを切り替えを行います。
        /// </summary>
        private void CheckControl()
        {
            try
            {
                chkF9.Visible = true;
                // Sets the flag so that the Checked assignments below do not run On_chkF9 for
                // real.
                SettingFlg = true;
                // The box is checked only when A_C15 equals the 入力モードに変更 value.
                if ((byte)rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C15"] == (int)FieldAttribute.入力モードに変更)
                {
                    chkF9.Checked = true;
                }
                else
                {
                    chkF9.Checked = false;
                }
                SettingFlg = false;
            }
            catch
            { 
            }
        }

        #endregion


        #region 行追加制御
        /// <summary>
        /// 行を追加する時の処理を行います。
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            int viewIdx = 0;
            int keyIdx = 0;

            DB.WKYOFU1Row rw = null;
            // No row is added in read-only mode.
            if (D.IsReadOnly)
            {
                return;
            }
            try
            {
                // Only WKYOFU1 is handled. Other table ids add nothing.
                if (tableId_ == "WKYOFU1")
                {
                    // The next VIEWIDX is the current maximum plus 1, or 1 when the column has no
                    // values. For example, a maximum of 3 gives 4.
                    viewIdx = (((DB)(D.T)).WKYOFU1.Compute("MAX(VIEWIDX)", null) is System.DBNull) ? 1 : (int)((DB)(D.T)).WKYOFU1.Compute("MAX(VIEWIDX)", null) + 1;
                    // C5 is numbered the same way. DBReDraw sorts by C5, so the new row shows
                    // last.
                    keyIdx = (((DB)(D.T)).WKYOFU1.Compute("Max(C5)", null) is System.DBNull) ? 1 : (int)((DB)(D.T)).WKYOFU1.Compute("Max(C5)", null) + 1;
                    rw = ((DB)(D.T)).WKYOFU1.NewWKYOFU1Row();
                    rw.VIEWIDX = viewIdx;
                    // Copies the property number and name from D into the new row.
                    rw.C2 = D["S13000_T_5_1_0"].I;  // 財産1情報　物件番号
                    rw.C3 = D["S13000_T_5_1_1"].S;  // 財産1情報　物件名
                    rw.C5 = keyIdx;

                    // All three attribute columns start at 1.
                    rw.A_C13 = 1;
                    rw.A_C14 = 1;
                    rw.A_C15 = 1;

                    ((DB)(D.T)).WKYOFU1.AddWKYOFU1Row(rw);

                }
            }
            catch
            { }
        }

        #endregion
    }
}
