/*
 * A data-entry screen for S084F11 rows. DBReDraw fills the grid rowList1 from the S084F11 table,
 * and DPISizeChange keeps the grid and the row1 strip below it on screen after scaling. The
 * cell-move override links header fields, grid rows and the row1 footer for the cursor keys.
 * ChangeRowEditStateEx enables editing only for S084F11 rows. The delete and paste overrides use
 * IsEnableInputData to ask for confirmation only when the active row already holds data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_S084F1 : FormMDIBaseSozok3
    {
        public Table_S084F1()
          : base()
        {
            //この呼び出しはデザイナーで必要です。
            InitializeComponent();
        }
        public Table_S084F1(DataManager D)
          : base(D)
        {
            //この呼び出しはデザイナーで必要です。
            InitializeComponent();

            // D is later read by DBReDraw to reach the S084F11 table.
            this.D = D;
        }

        #region DPI対応 ***********************************************
        public override void DPISizeChange()
        {
            // Base scaling runs first, so the heights and locations below are already scaled.
            base.DPISizeChange();

            try
            {
                // 行リストはDPIが上がった場合高さが画面からはみ出す場合があるので対策
                this.rowList1.Location = new System.Drawing.Point(3, 3);
                // When the scaled grid is shorter than 441 × BaseDPISize, it is stretched to that
                // height. For example, with BaseDPISize 1.5 the height becomes 661, and
                // DummyScrollControl is placed right of the grid at y = 709 + row1.Height.
                if (this.rowList1.Height < (int)(441 * (double)SozokCommonCls.BaseDPISize))
                {
                    this.DummyScrollControl.Location =
                        new System.Drawing.Point(this.rowList1.Location.X + this.rowList1.Width,
                            (int)(473 * (double)SozokCommonCls.BaseDPISize) + this.row1.Height);
                    this.DummyScrollControl.SendToBack();
                    this.rowList1.Height = (int)(441 * (double)SozokCommonCls.BaseDPISize);
                }
                // The row1 strip sits 29 scaled pixels below the grid. At 1.5 that is 3 + 661 +
                // (int)43.5 = 707.
                this.row1.Location = new System.Drawing.Point(3,
                    this.rowList1.Location.Y + this.rowList1.Height + (int)(29 * (double)SozokCommonCls.BaseDPISize)); // 行リストの下から29ドット分下げて見た目良くする
            }
            catch
            {

            }
        }
        #endregion

        public override void DBReDraw()
        {
            // An empty filter selects every row, and the rows are sorted by VIEWIDX ascending, so
            // grid order follows that column.
            this.rowList1.DataRows = (D.T as DB).S084F11.Select(string.Empty, "VIEWIDX");
        }



        #region エディターロード時のイベント

        private void Table_S084F1_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus starts on header field S084F1_T_2_2_2 when the form opens. If the move
                // throws, the error is ignored.
                this.MoveFieldNo("S084F1_T_2_2_2");
            }
            catch
            {

            }
        }
        #endregion


        #region セルのイベント **************************************

        /// <summary>
        /// Each case that moves focus itself sets e_.Handled, so the default move at the end does
        /// not run after it.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            //--------------------------
            //  移動時の処理
            //--------------------------
            switch (e_.FNo)
            {
                #region ＨＥＡＤＥＲから明細へのチェック
                // Down from this header field enters the grid at column C111 of row 0.
                case "S084F1_T_3_1_1":

                    if (e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.MoveFieldNo("S084F1_D_1_C111", 0);

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    break;
                case "S084F1_T_3_1_2":

                    // Tab or Enter without Shift enters the grid at C101 of row 0, and Down enters
                    // at C211. This mirrors the backward moves from those columns.
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        this.MoveFieldNo("S084F1_D_1_C101", 0);

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.MoveFieldNo("S084F1_D_1_C211", 0);

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    break;
                #endregion

                #region 明細からHEADERへのチェック
                case "S084F1_D_1_C101":

                    // Shift+Tab or Shift+Enter returns to the header only from the first grid row.
                    // On other rows the default move applies.
                    if (this.GetIsFirstRow() && ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return)))
                    {
                        this.MoveFieldNo("S084F1_T_3_1_2");

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    break;
                case "S084F1_D_1_C111":

                    // Up from the first row goes back to the header field above this column.
                    if (this.GetIsFirstRow() && e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        this.MoveFieldNo("S084F1_T_3_1_1");

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    break;
                case "S084F1_D_1_C211":

                    if (this.GetIsFirstRow() && e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        this.MoveFieldNo("S084F1_T_3_1_2");

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    break;
                #endregion

                #region 明細からフッターへのチェック
                // On the last grid row, Down from any of these columns leaves the grid for the
                // footer field in row1.
                case "S084F1_D_1_C102":
                case "S084F1_D_1_C103":
                case "S084F1_D_1_C112":
                case "S084F1_D_1_C212":
                case "S084F1_D_1_C214":

                    if (this.GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.row1.MoveFieldNo("S084F1_T_6_1_1");

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    break;
                // C215 on the last row passes Tab, Enter or Down to the footer. Shift variants
                // fall through to the default move.
                case "S084F1_D_1_C215":

                    if (this.GetIsFinalRow())
                    {

                        if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                        {
                            this.row1.MoveFieldNo("S084F1_T_6_1_1");

                            // カーソル方向移動処理中断フラグ
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.row1.MoveFieldNo("S084F1_T_6_1_1");

                            // カーソル方向移動処理中断フラグ
                            e_.Handled = true;
                        }
                    }
                    break;
                #endregion

                #region フッターから明細へのチェック
                case "S084F1_T_6_1_1":

                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                    {
                        // Backward moves from the footer land on C215 of the last row. With 5
                        // rows, the index is 4.
                        this.rowList1.meisai.MoveFieldNo("S084F1_D_1_C215", this.rowList1.DataRows.Length - 1);

                        // カーソル方向移動処理中断フラグ
                        e_.Handled = true;
                    }
                    else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        // Handled stays false here, so the base handler also runs after this move.
                        this.rowList1.header.MoveFieldNo("S084F1_T_2_1_3");
                    }

                    break;
                    #endregion
            }

            if (!e_.Handled)
                base.FormMDIBase_MovingCell(e_);
        }



        #endregion

        /// <summary>
        /// 行編集モードの変更
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            //-------------------------------------------------------------------------
            //  アクティブ行が「S084F11」の行なら
            //  基底の編集状態に貼り付け可否を反映する
            //-------------------------------------------------------------------------
            RowEditState ret = new RowEditState();

            try
            {
                // With no active row, or a row from another table, the freshly constructed
                // RowEditState is returned unchanged.
                if (this.GetActiveRow() != null && this.GetActiveRow().Table.TableName == "S084F11")
                {
                    ret = base.ChangeRowEditStateEx();
                    // The paste flag is set on top of the base state, so the base call must come
                    // first.
                    this.ChangeRowEditState_IsPaste(ref ret);
                }

            }
            catch
            {

            }

            return ret;
        }

        #region ツールメニューのイベント

        /// <summary>
        /// 削除メニューのクリック
        /// </summary>
        /// <param name="D"></param>
        /// <param name="mdi_"></param>
        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            // The delete confirmation appears only when the active row holds data. Any answer
            // other than "OK" cancels, and an empty row is deleted without a prompt.
            if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
                if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
                    return;

            base.EditDelete(D, mdi_);
        }
        /// <summary>
        /// 貼り付けメニューのクリック
        /// </summary>
        /// <param name="D"></param>
        /// <param name="mdi_"></param>
        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            // 上書きメッセージ

            if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
                if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
                    return;

            // Same rule as delete, with the overwrite message SOZOKI006.
            base.EditPaste(D, mdi_);
        }

        #endregion

        #region 様式３再作成時ロジック
        /// <summary>
        /// 業務データが入力されているかどうか
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            // A row counts as entered when any text column is non-empty or any numeric column is
            // nonzero. C111 and C211 are text converted with StringToDecimal. For example, a row
            // with only C214 = 5 returns true.
            bool ret = false;

            DB.S084F11Row r = null;

            try
            {
                // A null row or a row from another table gives null here, which leaves the result
                // false.
                r = ActiveRow_ as DB.S084F11Row;

                if (r != null)
                {
                    if (r.C101 != string.Empty || r.C102 != string.Empty || r.C103 != string.Empty ||
                        SozokuUtility.StringToDecimal(r.C111) != 0 || r.C112 != 0 || SozokuUtility.StringToDecimal(r.C211) != 0 ||
                        r.C212 != 0 || r.C213 != string.Empty || r.C214 != 0 || r.C215 != 0)
                        ret = true;
                }
            }
            catch
            {

            }

            // An exception while reading the columns also yields false.
            return ret;
        }
        #endregion
    }
}
