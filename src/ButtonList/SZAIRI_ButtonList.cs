/*
 * Shows four action buttons for the row assigned through IsDataRow and turns each click into
 * events raised by the control. A button's Enabled state comes from that row's state, the IsC2
 * value and the DataManager. Each click raises onButtonClickBefore, then the button's own event,
 * then onButtonClickAfter. The 被相続人持分 button also copies fields of the row into DataManager fields
 * before raising its event. IsDataManager has to be set before IsDataRow, because assigning a row
 * runs ButtonControl, which reads D.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Sozok37.DB;


namespace Hand.Fendevio.Sozok37.ButtonList
{
    public partial class SZAIRI_ButtonList : UserControl
    {
        int _C1;


        //編集先
        public int IsC1
        {
            get { return _C1; }
            set { _C1 = value; }
        }


        int _C2;

        /// <summary>
        /// Setting this relabels btnKyoyu at once, but Enabled states for the new value only change
        /// on the next IsDataRow assignment.
        /// </summary>
        [Browsable(true)]
        public int IsC2
        {
            get { return _C2; }
            set { _C2 = value;
                  ButtonLabelChange();
                }
        }

        SZAIRI1Row _SZAIRI1Row;

        public DataRow IsDataRow
        {
            set
            {

                
                // Any value that is not a SZAIRI1Row, null included, is stored as null, which
                // ButtonControl treats as no selection.
                _SZAIRI1Row = (value is SZAIRI1Row) ? value as SZAIRI1Row : null;
               
                ButtonControl();
            }
        }



        DataManager D;

        public DataManager IsDataManager
        {
            set
            {
                D = value;
            }
        }
       

        public SZAIRI_ButtonList()
        {
            InitializeComponent();
        }

        private void ButtonOff()
        {
            btnHisozok.Enabled = false;
            btnKyoyu.Enabled = false;
            btnKyoyuIkka.Enabled = false;
            btnSum.Enabled = false;
        }

        /// <summary>
        /// ボタンの使用可不可の制御
        /// </summary>
        private void ButtonControl()
        {

            // With no row, or a row whose F2 flag is set, both row-specific buttons are off.
            // Otherwise 被相続人持分 is off for IsC2 4, 5, 6 and 8, and in other cases it follows
            // IsEnableInputData_SZAIRI, as 共有 does.
            if (_SZAIRI1Row == null)
            {
                btnHisozok.Enabled = false;
                btnKyoyu.Enabled = false;

            }
            //調整済
            else if (_SZAIRI1Row.F2)
            {

                btnHisozok.Enabled = false;
                btnKyoyu.Enabled = false;

              
            }
            else
            {


                //選択データが被相続人以外
                switch (IsC2)
                {
                    case 4:

                    case 5:

                    case 6:

                    case 8:
                        btnHisozok.Enabled = false;

                        break;

                    default:

                        btnHisozok.Enabled = IsDataHantei();
                        break;
                }



                //条件　削除データ、明細データ、被相続人、
                btnKyoyu.Enabled = IsDataHantei();
            }

            // Read-only data disables 共有一括入力; otherwise its Enabled state is left as it was, and
            // btnSum is not touched here.
            if (D.IsReadOnly) btnKyoyuIkka.Enabled = false;

        }

        private void ButtonLabelChange()
        {
   
            // IsC2 8 changes the caption to 代償財産 but keeps the &L accelerator, so the shortcut and
            // the click handler stay the same.
            if (IsC2 == 8)
            {

                btnKyoyu.Text = "　代償財産(&L)　";
            }
            else
            {
                btnKyoyu.Text = "　　共有(&L)　　";
            }

        }

        private void ButtonList2_Load(object sender, EventArgs e)
        {
            try
            {

                // Buttons auto-size to their text, so each one is placed 9 pixels right of the
                // previous button's actual width. With the designer sizes, btnHisozok at X 13 and
                // width 122 puts btnKyoyu at 13 + 122 + 9 = 144. The three lines must run in this
                // order, since each one reads the position just set.
                btnKyoyu.Location = new Point(btnHisozok.Location.X + btnHisozok.Width + 9, btnKyoyu.Location.Y);

                btnKyoyuIkka.Location = new Point(btnKyoyu.Location.X + btnKyoyu.Width + 9, btnKyoyuIkka.Location.Y);

                btnSum.Location = new Point(btnKyoyuIkka.Location.X + btnKyoyuIkka.Width + 9, btnSum.Location.Y);
            }
            catch
            {

            }

        }


        bool IsDataHantei()
        {
            return Table_SZAIRI.IsEnableInputData_SZAIRI(D, _SZAIRI1Row);
        }


        #region ボタンイベント宣言

        public event EventHandler onHisozokClick;

        public event EventHandler onSumClick;

        public event EventHandler onKyoIkkatuClick;

        public event EventHandler onKyoyuClick;

        public event EventHandler onButtonClickBefore;

        public event EventHandler onButtonClickAfter;
        #endregion

        private void btnHisozok_Click(object sender, EventArgs e)
        {
            // InvokeEvent is saved and switched off while the fields are written, and it is
            // restored in finally, so these writes don't fire DataManager events even when a step
            // throws.
            bool _bl = D.InvokeEvent;

            try
            {
                onButtonClickBefore.Invoke(sender, e);

                D.InvokeEvent = false;

                // Without a row, the two numeric fields get "0" and the text fields get an empty
                // string.
                D["SZAIRI_T_1_1_1"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C1.ToString() : "0";

                D["SZAIRI_T_1_1_2"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C102.ToString() : "0";

                D["SZAIRI_T_1_1_3"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C116 : string.Empty;

                D["SZAIRI_T_1_1_4"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C117 : string.Empty;

                // Fields 5 and 6 are made inputtable only for the write and then put back to
                // read-only. Field 7 instead ends with the row's own A_C173 attribute, or FA_INPUT
                // when there is no row.
                D["SZAIRI_T_1_1_5"].EAA = FieldAttribute.FA_INPUT;
                D["SZAIRI_T_1_1_5"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C171 : string.Empty;
                D["SZAIRI_T_1_1_5"].EAA = FieldAttribute.FA_READONLY;

                D["SZAIRI_T_1_1_6"].EAA = FieldAttribute.FA_INPUT;
                D["SZAIRI_T_1_1_6"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C172 : string.Empty;
                D["SZAIRI_T_1_1_6"].EAA = FieldAttribute.FA_READONLY;

                D["SZAIRI_T_1_1_7"].EAA = FieldAttribute.FA_INPUT;
                D["SZAIRI_T_1_1_7"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C173 : string.Empty;
                D["SZAIRI_T_1_1_7"].EAA = (_SZAIRI1Row == null) ? FieldAttribute.FA_INPUT : (FieldAttribute)_SZAIRI1Row.A_C173;

                D["SZAIRI_T_1_1_8"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C119 : string.Empty;

                D["SZAIRI_T_1_1_9"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C118 : string.Empty;

                D["SZAIRI_T_1_1_10"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C128 : string.Empty;

                D["SZAIRI_T_1_1_11"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C129 : string.Empty;

                D["SZAIRI_T_1_1_12"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C175 : string.Empty;

                D["SZAIRI_T_1_1_13"].ESS = _SZAIRI1Row != null ? _SZAIRI1Row.C176 : string.Empty;

                // Raised after all the writes, so listeners see the fields already filled.
                onHisozokClick.Invoke(sender, e);
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = _bl;
                // Raised even when a write or a handler threw, after InvokeEvent has been
                // restored.
                onButtonClickAfter.Invoke(sender, e);
            }
        }

        private void btnKyoyu_Click(object sender, EventArgs e)
        {
            onButtonClickBefore.Invoke(sender, e);

            onKyoyuClick.Invoke(sender, e);

            onButtonClickAfter.Invoke(sender, e);
        }

        private void btnKyoyuIkka_Click(object sender, EventArgs e)
        {
            onButtonClickBefore.Invoke(sender, e);

            onKyoIkkatuClick.Invoke(sender, e);

            onButtonClickAfter.Invoke(sender, e);
        }

        private void btnSum_Click(object sender, EventArgs e)
        {
            onButtonClickBefore.Invoke(sender, e);
            onSumClick.Invoke(sender, e);
            onButtonClickAfter.Invoke(sender, e);
        }
    }
}
