/*
 * Lists the rows of the WSELTB1 work table in rowList1, ordered by VIEWIDX, and lets the user mark
 * rows and then press the make button; the form does no saving itself but raises events for its
 * caller to handle. Callers set _C1 and _C232 through IsC1 and IsC232, and the constructor flag
 * _IsS11F24 chooses the form type. Editing a row's C2 cell leads to FormMDIBase_CalculatedCell,
 * which updates that row through ChangeCheck and then enables or disables the make button through
 * ButtonControl. Make raises either ButtonMakeClick or ButtonMakeClick_Reset, then the optional
 * recalculation callbacks, and then closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
    /// <summary>
    /// 震災特例法で自社が所有あるいは賃貸仮受控除（農地等以外）で控除する金額の入力フォーム
    /// </summary>
    public partial class FormS11F23Select : FormMDIBaseSozokSubForm
    {
        #region イベント
        /// <summary>
        /// (作成のイベント)
        /// 使用資産追加イベント
        /// </summary>
        public event FormS11F21Select1.Event_FSelect_ButtonMakeClick ButtonMakeClick;
        /// <summary>
        /// (作成のイベント)
        /// 使用資産追加イベント
        /// </summary>
        public event FormS11F23Select.Event_FSelect_ButtonMakeClick_Reset ButtonMakeClick_Reset;
        /// <summary>
        /// 区分欄クリック時イベント
        /// </summary>
        public event FormS11F23Select.Event_ButtonKubunClick ButtonKubunClick;
        /// <summary>
        /// 自動計算時イベント
        /// </summary>
        public event FormS11F23Select.Event_RecalculationProc RecalculationProc;
        /// <summary>
        /// DB行変更時に再計算を必要とするフォーム番号を実行する
        /// </summary>
        public Event_DBRowEditRecalculation DBRowEdit_Recalculation;
        /// <summary>
        /// 再計算
        /// </summary>
        public delegate void Event_RecalculationProc();
        #endregion

        #region デリゲート定義
        /// <summary>
        /// 追加時に発生するイベント
        /// </summary>
        /// <param name="C1_">メモリID</param>
        /// <param name="C232">メモリID</param>
        /// <param name="IsF11F24">フォーム２４</param>
        public delegate void Event_FSelect_ButtonMakeClick_Reset(int C1_, int C232, bool IsF11F24 = false);
        /// <summary>
        /// 区分情報クリック時に発生するイベント
        /// </summary>
        /// <param name="C1_"></param>
        /// <param name="C233_"></param>
        public delegate void Event_ButtonKubunClick(int C1_, int C233_, bool IsF11F24 = false);
        /// <summary>
        /// DB行変更時再Calculate処理起動
        /// </summary>
        /// <param name="IsID_"></param>
        public delegate void Event_DBRowEditRecalculation(string IsID_);
        #endregion

        #region 変数定義
        /// <summary>
        /// 申告番号
        /// </summary>
        int isNo;
        /// <summary>
        /// LoadメモリID
        /// </summary>
        int _C1 = 0;
        /// <summary>
        /// 補充メモリID
        /// </summary>
        int _C232 = 0;
        /// <summary>
        /// 区分入力フォーム２を使用中か判定
        /// </summary>
        bool _IsShowForm1 = false;
        /// <summary>
        /// フォーム２４で使用中か判定
        /// </summary>
        bool _IsS11F24 = false;
        #endregion

        #region プロパティ
        /// <summary>
        /// 申告番号
        /// </summary>
        public string IsNo
        {
            // Holds what the ButtonMakeClick handler returned, and stays 0 until make has been
            // pressed with _C232 at 0.
            get { return this.isNo.ToString(); }
        }
        /// <summary>
        /// メモリID
        /// </summary>
        public int IsC1
        {
            set
            {
                // A nonzero value lets ButtonControl count rows whatever their C4 value, and the
                // value is passed on to the kubun and reset events.
                this._C1 = value;
            }
        }
        /// <summary>
        /// メモリID
        /// </summary>
        public int IsC232
        {
            set
            {
                // A nonzero value makes the make button raise ButtonMakeClick_Reset instead of
                // ButtonMakeClick.
                this._C232 = value;
            }
        }
        #endregion

        #region フォーム関係
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormS11F23Select(DataManager D, bool S11F24_ = false)
            : base(D)
        {
            InitializeComponent();

            this.D = D;
            // Chooses between the two ZaisanSelectFormType values in btnMake_Click and is passed
            // on to the kubun and reset events.
            this._IsS11F24 = S11F24_;

            // Keeps laCheckBox1 placed relative to the scrolled list area.
            this.rowList1.scrollArea.Scroll += new ScrollEventHandler(scrollArea_Scroll);
            this.laButton1.MouseDown += new MouseEventHandler(laButton1_MouseDown);
            this.laCheckBox1.MouseDown += new MouseEventHandler(laCheckBox1_MouseDown);
        }
        void laCheckBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.laCheckBox1.Checked = this.laCheckBox1.Checked;
            }
        }
        void laButton1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // _IsShowForm1 stops a second kubun event from starting while the handler of the first
            // one is still running.
            if (this._IsShowForm1)
            {
                return;
            }
            try
            {
                this._IsShowForm1 = true;
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Passes the C1 of the current list row, the loaded _C1 and the form-24 flag.
                    // Any exception, such as an out-of-range current row, is swallowed, and the
                    // finally block always clears the guard.
                    this.ButtonKubunClick((int)this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]["C1"], this._C1, this._IsS11F24);
                }
            }
            catch { }
            finally
            {
                this._IsShowForm1 = false;
            }
        }
        /// <summary>
        /// 画面構築前に実行
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // Caps the size at 848 by 512 but keeps it 5 pixels inside the work area. A 1024 by
            // 768 area gives 848 by 512; an 800 by 600 area gives 795 by 512.
            int _W = Math.Min(848, Screen.GetWorkingArea(this).Width -5);
            int _H = Math.Min(512, Screen.GetWorkingArea(this).Height -5);

            Size _Size = new Size(_W, _H);
            Utility.FormMinimumSizeChange(this, _Size);
            Utility.FormSizeChange(this, _Size);
        }
        /// <summary>
        /// 画面が構築後に実行
        /// </summary>
        public override void DPISizeChange()
        {
            //画面初期化
            try
            {
                this.rowList1.SetControlSize();
                // Makes the list exactly one detail row wide, plus the vertical scroll bar width,
                // plus 1 pixel.
                this.rowList1.Width = this.rowList1.meisai.GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;

                // Scales the bottom panel by the DPI factor. With a factor of 1.25, a height of 50
                // becomes 62 because of the int truncation.
                this.panel1.Height = (int)(this.panel1.Height * SozokCommonCls.BaseDPISize);

                this.DPIButtonSizeChange(this.panel2);

                // Right-aligns cancel with an 8-pixel margin and puts make 8 pixels to its left.
                // With panel2 at 251 wide and both buttons at 105 wide, cancel is placed at x 138
                // and make at x 25.
                this.btnCancel.Location = new Point(this.panel2.Width - (this.btnCancel.Width + 8), this.btnCancel.Location.Y);
                this.btnMake.Location = new Point(this.btnCancel.Location.X - (this.btnMake.Width + 8), this.btnMake.Location.Y);
            }
            #region Catch
            catch
            {
                // Any exception skips the rest of the layout steps without any message.
                return;
            }
            #endregion
        }
        #region "Row_Scrollイベント"
        /// <summary>
        /// Row_Scrollイベント
        /// </summary>
        private void scrollArea_Scroll(object sender, ScrollEventArgs e)
        {
            try
            {
                this.laCheckBox1.Visible = false;
                // The checkbox's y position follows the vertical scroll value plus 10, so a scroll
                // value of 30 places it at y 40.
                this.laCheckBox1.Location = new Point(5, this.rowList1.scrollArea.VerticalScroll.Value + 10);
                this.laCheckBox1.Visible = false;
            }
            catch { };
        }
        #endregion
        /// <summary>
        /// 値入力時にFormMDIBaseが起動するイベント
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Only edits to the C2 detail cell update the row and the button state; every call
            // still redraws the list and passes the event on to the base class.
            if ((fno_ == "WSELTB_D_1_C2"))
            {
                ChangeCheck();
                ButtonControl();
            }

            this.rowList1.ReDraw();
            base.FormMDIBase_CalculatedCell(fno_);
        }
        /// <summary>
        /// 値入力によってチェックボックスを変更する
        /// </summary>
        /// <remarks>
        /// 再計算の末端で実行している。
        /// 再計算を行いイベントを取得すると値変更が行われるため、
        /// もうひとつ再計算をしてしまう。
        /// そのためイベントを行わないようにする
        /// </remarks>
        void ChangeCheck()
        {
            DataRow[] _Ret = null;
            // The previous InvokeEvent value is saved here and restored in the finally block,
            // whether the work succeeds or fails.
            bool beforeInvokeEvent = this.D.InvokeEvent;
            try
            {
                this.D.InvokeEvent = false;

                // Uses the same filter and sort as DBReDraw, so index i matches the list's row
                // number.
                _Ret = ((DB)this.D.T).WSELTB1.Select(string.Empty, "VIEWIDX");

                for (int i = 0; i < _Ret.Length; i++)
                {
                    // Only the row under the cursor is rebuilt and updated.
                    if (rowList1.CurrentRowNum == i)
                    {
                        CalculateDefault.MakeWorkTable_WZAKYO1(this.D, (int)_Ret[i]["C1"], (byte)_Ret[i]["C2"]);
                        // A_C3 becomes 1 when C2 is 0 and 2 for any other value; for example, C2 =
                        // 1 gives 2. A column that is not of type byte makes the cast throw, and
                        // the catch block then returns without any message.
                        _Ret[i]["A_C3"]
                            = (byte)_Ret[i]["C2"] == 0 ? (byte)1 : (byte)2;
                    }
                }

                return;
            }
            #region Catch
            catch
            {
                return;
            }
            #endregion
            finally
            {
                this.D.InvokeEvent = beforeInvokeEvent;
            }
        }
        /// <summary>
        /// クローズボタン
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// ボタン操作制御
        /// </summary>
        void ButtonControl()
        {
            try
            {
                if (_C1 != 0)
                {
                    // When _C1 is nonzero, make is enabled if any row has C2=1 with C4 either true
                    // or false. A DBNull count is treated as 0.
                    this.btnMake.Enabled = (((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "(C2=1 AND C4=true) OR (C2=1 AND C4=false)") is System.DBNull ? 0 : (int)((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "(C2=1 AND C4=true) OR (C2=1 AND C4=false)") == 0 ? 0 : 1) != 0;
                }
                else
                {
                    // When _C1 is 0, only rows with C2=1 and C4=false count toward enabling make.
                    this.btnMake.Enabled = (((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C2=1 AND C4=false") is System.DBNull ? 0 : (int)((DB)this.D.T).WSELTB1.Compute("COUNT(VIEWIDX)", "C2=1 AND C4=false") == 0 ? 0 : 1) != 0;
                }

                // Read-only data always disables make, whatever the counts were.
                if (this.D.IsReadOnly)
                {
                    this.btnMake.Enabled = false;
                }
            }
            #region Catch
            catch
            {
                return;
            }
            #endregion
        }
        /// <summary>
        /// DBの現在の値で再描画する
        /// </summary>
        public override void DBReDraw()
        {
            // Sorting by VIEWIDX sets the row order that ChangeCheck relies on.
            this.rowList1.DataRows = ((DB)this.D.T).WSELTB1.Select(string.Empty, "VIEWIDX");
        }
        /// <summary>
        /// Row追加ボタン
        /// ItemSelect内でのみ使用
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }
        /// <summary>
        /// Form Shows to
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            // Runs after the base Shown handling so the make button matches the data as it was
            // first loaded.
            this.ButtonControl();
            this.btnCancel.Focus();
        }
        /// <summary>
        /// 区分ボタンクリック時イベント
        /// </summary>
        private void laButton1_Click(object sender, EventArgs e)
        {
            if (this._IsShowForm1)
            {
                return;
            }
            try
            {
                this._IsShowForm1 = true;

                // Does the same work as the mouse-down handler and uses the same guard; exceptions
                // are swallowed and the guard is cleared in the finally block.
                ButtonKubunClick((int)this.rowList1.meisai.DataRows[rowList1.CurrentRowNum]["C1"], _C1, _IsS11F24);
            }
            catch { }
            finally
            {
                this._IsShowForm1 = false;
            }
        }
        /// <summary>
        /// 作成ボタン
        /// </summary>
        private void btnMake_Click(object sender, EventArgs e)
        {
            // Leaves the current cell before any make event runs.
            this.LeaveCell();
            this.DialogResult = DialogResult.OK;

            // With _C232 at 0, a new entry is made: the form type is chosen from _IsS11F24 and the
            // handler's result is stored in isNo. Otherwise the existing entry is reset using _C1
            // and _C232.
            if (this._C232 == 0)
            {
                this.isNo = this.ButtonMakeClick(_IsS11F24 ? SozokCommonCls.ZaisanSelectFormType.震災特例法第５条第３４項賃貸できなかった固定資産 : SozokCommonCls.ZaisanSelectFormType.震災特例法第５条第３３項自社で使用し続けることができなかった固定資産);
            }
            else
            {
                this.ButtonMakeClick_Reset(_C1, _C232, _IsS11F24);
            }

            // Both recalculation callbacks are optional and are checked for null before they are
            // called.
            if (this.DBRowEdit_Recalculation != null)
            {
                this.DBRowEdit_Recalculation("S11F23");
            }

            if (this.RecalculationProc != null)
            {
                this.RecalculationProc();
            }

            this.Close();
        }
        /// <summary>
        /// セル入力前
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            //最終計上行
            if (e_.FNo == "WSELTB_D_1_C3"
                && this.GetIsFinalRow()
                && !e_.KeyEventArgs.Shift)
            {
                // Forward movement from C3 on the last row moves focus to make, and marking the
                // move handled keeps the base class from moving the cell. Moving back with Shift
                // held is still left to the base class.
                this.btnMake.Focus();
                e_.Handled = true;
            }

            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }
        #endregion
    }
}
