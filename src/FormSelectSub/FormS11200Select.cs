/*
 * Shows 22 checkboxes, each bound to a data field and paired with a two-digit code, and lets the
 * user pick a code as a single choice. After any field is calculated, FormMDIBase_CalculatedCell
 * clears every other field and enables Select only if the changed field is checked. The IsC100
 * setter checks the field for a given code with events suppressed, and the getter returns the code
 * of the first checked field. The key handlers keep Tab and Shift+Tab cycling between the last
 * field and the two buttons. Select closes with DialogResult.OK; Cancel or Esc closes with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
    public partial class FormS11200Select : FormMDIBaseSozokSubForm
    {
        /// <summary>
        /// Field numbers of the 22 checkboxes. Index i here pairs with _TargetC100[i], so both
        /// arrays must keep the same length and order. The last entry is also hard-coded in the Tab
        /// handling below.
        /// </summary>
        public static string[] _TargetField = new string[] {
                "S11200_T_10_1_1"
                ,"S11200_T_10_1_2"
                ,"S11200_T_10_1_3"
                ,"S11200_T_10_1_4"
                ,"S11200_T_10_1_5"
                ,"S11200_T_10_1_6"
                ,"S11200_T_10_1_7"
                ,"S11200_T_10_1_8"
                ,"S11200_T_10_1_9"
                ,"S11200_T_10_1_10"
                ,"S11200_T_10_1_11"
                ,"S11200_T_10_1_12"
                ,"S11200_T_10_1_13"
                ,"S11200_T_10_1_14"
                ,"S11200_T_10_1_15"
                ,"S11200_T_10_1_16"
                ,"S11200_T_10_1_17"
                ,"S11200_T_10_1_18"
                ,"S11200_T_10_1_19"
                ,"S11200_T_10_1_20"
                ,"S11200_T_10_1_21"
                ,"S11200_T_10_1_22"
        };
        /// <summary>
        /// Codes matching the checkbox captions in designer order. The sequence is not monotonic
        /// (43, 42, 41 come before 44), so a code must be looked up by index, never computed from
        /// the position.
        /// </summary>
        public static int[] _TargetC100 = new int[] {
                11
                ,12
                ,13
                ,14
                ,15
                ,21
                ,31
                ,32
                ,33
                ,34
                ,43
                ,42
                ,41
                ,44
                ,45
                ,51
                ,53
                ,54
                ,61
                ,71
                ,72
                ,73
        };

        public FormS11200Select( DataManager D )
            : base( D )
        {
            // Must run before the wiring below, because it creates btnCancel and btnSelect.
            this.InitializeComponent();

            // Makes Esc act as a click on Cancel, and the dialog then returns Cancel.
            this.CancelButton = this.btnCancel;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Click += new EventHandler( this.btnCancel_Click );
            this.btnCancel.KeyDown += new KeyEventHandler( this.btnCancel_KeyDown );
            this.btnSelect.Click += new EventHandler( this.btnSelect_Click );
            this.btnSelect.KeyDown += new KeyEventHandler( this.btnSelect_KeyDown);
        }

        /// <summary>
        /// <see cref="base.LoadFormSetting"/>
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base settings are applied first, then the size is forced to 540×570, the same as
            // the designer's MinimumSize.
            base.BeforeLoadFormSetting();

            // ウィンドウ最少サイズ
            Utility.FormMinimumSizeChange( this, new Size( 540, 570 ));
            // ウィンドウサイズ
            Utility.FormSizeChange( this, new Size( 540, 570 ));
        }

        /// <summary>
        /// <see cref="Form.DPISizeChange"/>
        /// </summary>
        public override void DPISizeChange()
        {
            try
            {
                base.DPISizeChange();

                //------------------
                // ボタンの幅を再設定する
                //------------------
                // キャンセルボタン
                this.btnCancel.Width = (int)(this.btnCancel.Width * SozokCommonCls.BaseDPISize);
                // Cancel's right edge is aligned with row1's right edge. Select is then placed 6
                // px to the left of Cancel, so Cancel must be moved first. Example at scale 1.0
                // with row1 width 510: Cancel is 98 wide and lands at X 412; Select is 124 wide
                // and lands at X 412 − 130 = 282.
                this.btnCancel.Location = new Point(row1.Width - this.btnCancel.Width, this.btnCancel.Location.Y);
                this.btnCancel.AutoSize = true;

                // コード入力ボタン
                this.btnSelect.Width = (int)(this.btnSelect.Width * SozokCommonCls.BaseDPISize);
                this.btnSelect.Location = new Point(this.btnCancel.Location.X - (this.btnSelect.Width + 6), this.btnSelect.Location.Y);
                this.btnSelect.AutoSize = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// アクセサ
        /// </summary>
        public int IsC100
        {
            // チェックが入っているコードを取得する
            get
            {
                // Scans in array order and stops at the first field equal to 1. If fields 2 and 7
                // were both set it would return 12. It returns 0 when none is set.
                for(int index = 0;index < _TargetField.Length;index++)
                {
                    if ( base.D[ _TargetField[ index ] ].I == 1 )
                    {
                        return _TargetC100[index];
                    }
                }

                return 0;
            }
            // 指定されたコードにチェックを入れる
            set
            {
                // The current InvokeEvent value is saved and restored in finally, so events resume
                // as before even if a write throws. While it is false, the writes here do not go
                // through the event path.
                bool journalEvent = base.D.InvokeEvent;
                try
                {
                    base.D.InvokeEvent = false;

                    // Only sets the matching field to 1 and leaves the others untouched. A value
                    // not in _TargetC100, such as 0, changes nothing.
                    for ( int index = 0; index < _TargetC100.Length; index++ )
                    {
                        if ( value == _TargetC100[ index ] )
                        {
                            // The attribute is switched to Protect for the write and back to
                            // Normal afterward, the same pattern used in
                            // FormMDIBase_CalculatedCell.
                            base.D[_TargetField[index]].A = FieldAttribute.Protect;
                            base.D[_TargetField[index]].I = 1;
                            base.D[_TargetField[index]].A = FieldAttribute.Normal;
                        }
                    }
                }
                catch
                {
                }
                finally
                {
                    base.D.InvokeEvent = journalEvent;
                }
            }
        }

        /// <summary>
        /// フォーカスが移動したときに発生するイベント
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell( Lambda.Controls.MoveEventArgs e_ )
        {
            // A forward Tab or Enter on the last field jumps to Select if it is enabled, otherwise
            // to Cancel. Setting Handled stops the base from also moving the cursor. Shift+Tab
            // still goes to the base.
            if ( e_.FNo == "S11200_T_10_1_22" && e_.KeyEventArgs.Shift == false)
            {
                if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter)
                {
                    if (this.btnSelect.Enabled)
                    {
                        this.btnSelect.Focus();
                    }
                    else
                    {
                        this.btnCancel.Focus();
                    }

                    e_.Handled = true;
                }

            }

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell( e_ );
            }
        }

        public override void FormMDIBase_CalculatedCell( string fno_ )
        {
            try
            {
                // Keeps the choice single: every field except fno_ is set to 0, and fno_ keeps its
                // value.
                foreach(string field in _TargetField)
                {
                    // 変更されたフィールドとは別の場合、チェックをはずす
                    if (field != fno_)
                    {
                        this.D[field].A = FieldAttribute.Protect;
                        this.D[field].I = 0;
                        this.D[field].A = FieldAttribute.Normal;
                    }
                }

                // ボタンの活性状態を設定
                this.btnSelect.Enabled = (this.D[fno_].I == 1 ? true : false);

                // 再描画して変更を反映する
                this.row1.Refresh();
            }
            catch
            {
            }

            // Runs after the clearing and outside the try, so the base always sees the updated
            // fields.
            base.FormMDIBase_CalculatedCell( fno_ );
        }

        /// <summary>
        /// ボタンの活性状態を設定する
        /// </summary>
        private void ButtonControl()
        {
            // Select is enabled only when the data is not read-only and at least one field equals
            // 1. This is called once, on Load.
            bool isAllFilled = false;

            if ( this.D.IsReadOnly )
            {
                isAllFilled = false;
            }
            else
            {
                foreach ( string field in _TargetField )
                {
                    if ( this.D[field].I == 1)
                    {
                        isAllFilled = true;
                    }

                    if ( isAllFilled ) { break; }
                }
            }

            this.btnSelect.Enabled = isAllFilled;
        }

        //-------------------------
        // ボタンのイベントハンドラ
        //-------------------------
        private void btnCancel_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private void btnSelect_Click( object sender, EventArgs e )
        {
            // DialogResult is set before Close so that ShowDialog returns OK and a caller can then
            // read IsC100.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FormKSA000Select_Load( object sender, EventArgs e )
        {
            this.ButtonControl();
        }

        private void btnSelect_KeyDown( object sender, KeyEventArgs e )
        {
            // Shift+Tab from Select goes back to the last checkbox field.
            if (e.Shift && e.KeyCode == Keys.Tab)
            {
                MoveFieldNo( "S11200_T_10_1_22");
            }
        }

        private void btnCancel_KeyDown( object sender, KeyEventArgs e )
        {
            if (e.Shift && e.KeyCode == Keys.Tab)
            {
                // Shift+Tab from Cancel goes to Select, or skips straight to the last field when
                // Select is disabled.
                if (this.btnSelect.Enabled)
                {
                    this.btnSelect.Focus();
                }
                else
                {
                    MoveFieldNo( "S11200_T_10_1_22");
                }
            }
        }
    }
}
