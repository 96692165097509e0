/*
 * Steers keyboard focus between the parent fields and the detail rows of three row groups, and
 * adjusts the form while values are being entered. FormMDIBase_MovingCell looks at the current
 * field number and the key pressed. Depending on whether the first detail data row has A_C101
 * equal to 2, it either moves focus itself and marks the event handled, or leaves the key to the
 * base form's default navigation. FormMDIBase_BeforeCalculate hides certain text boxes when chosen
 * fields receive "0". ChangeKey selects the grid row whose C2 column matches a key when called for
 * a schema move, and Schama_MoveField brings the first tab forward before moving to a field.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Sozok37
{
	public partial class Table_TEZ000 : FormMDIBaseSozokBase
	{
        /// <summary>
        /// Each case sets e_.Handled only after it has moved focus itself, and the finally block
        /// passes every unhandled event to the base class. So any key, field or branch not covered
        /// below gets the default navigation. Within each group the forward order is parent field
        /// C341, then detail field D_3_C101 (only when A_C101 is 2), then the next parent field
        /// (C351, or C350 for TEZ091); Up and Shift+Tab/Shift+Return walk it backwards.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Any exception thrown in here is swallowed by the catch; the finally still runs. For
            // example, indexing DataRows[0] on an empty row list, or the (byte) unbox when the
            // column holds another type, ends up handled by the base form. Because MoveFieldNo is
            // always called before Handled is set, a move that throws also leaves Handled false.
            try
            {

                // FNo is the field the cursor is leaving. Three groups share one layout: TEZ028
                // uses detail rowList6 and parent rowList4, TEZ092 uses rowList14 and rowList12,
                // and TEZ091 uses rowList11 and rowList9.
                switch (e_.FNo)
                {

                    // Down reads rowList6.DataRows[0] without checking the count, so with no
                    // detail rows the index throws and the base form handles the key. With A_C101
                    // other than 2, Down is also left to the base. Tab or Return without Shift
                    // enters the detail only when A_C101 is 2. They skip straight to C351 only
                    // when there are no detail rows at all; with rows but A_C101 not 2 they fall
                    // to the base.
                    case "TEZ028_D_1_C341": //細目・棚番号

                        //下矢印のみ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {

                            //財産番号＝「細目」のとき
                            if ((byte)(rowList6.DataRows[0]["A_C101"]) == 2)
                            {

                                //指定行から下へ移動する。
                                rowList6.meisai.MoveFieldNo("TEZ028_D_3_C101", 0);
                                // Setting Handled stops the finally block from also running the
                                // base navigation after this custom move.
                                e_.Handled = true;

                            }

                        }
                        else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift != true) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift != true))
                        {

                            //データ行＝データが１件以上存在する場合
                            if (rowList6.DataRows.Length != 0)
                            {

                                //財産番号＝「細目」のとき
                                if ((byte)(rowList6.DataRows[0]["A_C101"]) == 2)
                                {

                                    //指定行から下へ移動する。
                                    rowList6.meisai.MoveFieldNo("TEZ028_D_3_C101", 0);
                                    e_.Handled = true;

                                }


                            }
                            else
                            {

                                //指定行から下へ移動する。
                                rowList4.meisai.MoveFieldNo("TEZ028_D_1_C351", 0);
                                e_.Handled = true;

                            }

                        }

                        break;

                    // A row for which GetIsFirstRow is true never reaches the last-row checks
                    // because of the else-if. With a single detail row, Down and forward keys
                    // therefore depend on the base form. Middle rows set nothing and move
                    // normally.
                    case "TEZ028_D_3_C101": //細目・棚番

                        //先頭行のとき
                        if (GetIsFirstRow() == true)
                        {

                            //上矢印のみ
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {

                                //上の行へ移動する。
                                MoveFieldNo(rowList4, "TEZ028_D_1_C341", false);
                                e_.Handled = true;

                            }
                            else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                            {

                                //上の行へ移動する。
                                MoveFieldNo(rowList4, "TEZ028_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }
                        //最終行のとき
                        else if (GetIsFinalRow() == true)
                        {

                            //下矢印のみ
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {

                                //下の行へ移動する。
                                MoveFieldNo(rowList4, "TEZ028_D_1_C351", false);
                                // From the last detail row Down always leaves for C351, but
                                // Tab/Return below do so only when the parent's A_C351 is 2.
                                // Otherwise they fall to the base.
                                e_.Handled = true;

                            }
                            else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift != true) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift != true))
                            {

                                //共有
                                if ((byte)(rowList4.DataRows[0]["A_C351"]) == 2)
                                {

                                    //下の行へ移動する。
                                    MoveFieldNo(rowList4, "TEZ028_D_1_C351", false);
                                    e_.Handled = true;

                                }

                            }

                        }

                        break;

                    // else if (true) behaves as a plain else, so every Up or
                    // Shift+Tab/Shift+Return here is handled. Focus goes back into the detail when
                    // A_C101 is 2, or to C341 otherwise. Like the C341 case, rowList6.DataRows[0]
                    // is read without a count check.
                    case "TEZ028_D_1_C351": //負担割合

                        //上矢印のみ
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            //財産番号＝「細目」のとき
                            if ((byte)(rowList6.DataRows[0]["A_C101"]) == 2)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList6, "TEZ028_D_3_C101", false);
                                e_.Handled = true;

                            }
                            else if (true)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList4, "TEZ028_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }
                        else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                        {

                            //財産番号＝「細目」のとき
                            if ((byte)(rowList6.DataRows[0]["A_C101"]) == 2)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList6, "TEZ028_D_3_C101", false);
                                e_.Handled = true;

                            }
                            else if (true)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList4, "TEZ028_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }

                        break;

                    // Unlike TEZ028, both branches check rowList14 for rows before reading A_C101.
                    // The !Handled fallback then sends focus to C351, so Down and forward keys are
                    // always handled here.
                    case "TEZ092_D_1_C341": //細目・枝番号

                        //下矢印のみ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {

                            //明細行＝データが１件以上存在する場合
                            if (rowList14.DataRows.Length != 0)
                            {

                                //財産番号＝「細目」のとき
                                if ((byte)(rowList14.DataRows[0]["A_C101"]) == 2)
                                {

                                    //指定行から下へ移動する。
                                    rowList14.meisai.MoveFieldNo("TEZ092_D_3_C101", 0);
                                    e_.Handled = true;

                                }

                            }

                            // Handled is still false here exactly when the detail move above did
                            // not happen: no detail rows, or A_C101 not 2.
                            if (!e_.Handled)
                            {

                                //指定行から下へ移動する。
                                rowList12.meisai.MoveFieldNo("TEZ092_D_1_C351", 0);
                                e_.Handled = true;

                            }

                        }
                        else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift != true) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift != true))
                        {

                            //明細行＝データが１件以上存在する場合
                            if (rowList14.DataRows.Length != 0)
                            {

                                //財産番号＝「細目」のとき
                                if ((byte)(rowList14.DataRows[0]["A_C101"]) == 2)
                                {

                                    //指定行から下へ移動する。
                                    MoveFieldNo(rowList14, "TEZ092_D_3_C101", true);
                                    // The forward-key path moves through the form's MoveFieldNo
                                    // with true, while the Down path uses
                                    // rowList14.meisai.MoveFieldNo; both target the same detail
                                    // field.
                                    e_.Handled = true;

                                }

                            }

                            if (!e_.Handled)
                            {

                                //指定行から下へ移動する。
                                rowList12.meisai.MoveFieldNo("TEZ092_D_1_C351", 0);
                                e_.Handled = true;

                            }

                        }

                        break;

                    // Same first-row and last-row rules as TEZ028_D_3_C101. On the last row,
                    // however, Tab/Return move to C351 unconditionally, without checking any flag
                    // on the parent row.
                    case "TEZ092_D_3_C101": //細目・枝番

                        //先頭行のとき
                        if (GetIsFirstRow() == true)
                        {

                            //上矢印のみ
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {

                                //上の行へ移動する。
                                MoveFieldNo(rowList12, "TEZ092_D_1_C341", false);
                                e_.Handled = true;

                            }
                            else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                            {

                                //上の行へ移動する。
                                MoveFieldNo(rowList12, "TEZ092_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }
                        //最終行のとき
                        else if (GetIsFinalRow() == true)

                        {

                            //下矢印のみ
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {

                                //下の行へ移動する。
                                MoveFieldNo(rowList12, "TEZ092_D_1_C351", false);
                                e_.Handled = true;

                            }
                            else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift != true) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift != true))
                            {

                                //指定行から下へ移動する。
                                rowList12.meisai.MoveFieldNo("TEZ092_D_1_C351", 0);
                                e_.Handled = true;

                            }

                        }

                        break;

                    // Backward keys return into the detail only when rowList14 has rows and its
                    // first row has A_C101 = 2; otherwise the fallback goes to C341. Both keys are
                    // always handled.
                    case "TEZ092_D_1_C351": //負担割合

                        //上矢印のみ
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            //明細行＝データが１件以上存在する場合
                            if (rowList14.DataRows.Length != 0)
                            {

                                //財産番号＝「細目」のとき
                                if ((byte)(rowList14.DataRows[0]["A_C101"]) == 2)
                                {

                                    //行グループ＝明細１から親移動。
                                    MoveFieldNo(rowList14, "TEZ092_D_3_C101", false);
                                    e_.Handled = true;

                                }

                            }

                            // Reached when rowList14 is empty or its A_C101 is not 2, so backward
                            // movement never stops on this field.
                            if (!e_.Handled)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList12, "TEZ092_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }
                        else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                        {

                            //明細行＝データが１件以上存在する場合
                            if (rowList14.DataRows.Length != 0)
                            {

                                //財産番号＝「細目」のとき
                                if ((byte)(rowList14.DataRows[0]["A_C101"]) == 2)
                                {

                                    //行グループ＝明細１から親移動。
                                    MoveFieldNo(rowList14, "TEZ092_D_3_C101", false);
                                    e_.Handled = true;

                                }

                            }

                            // Same fallback as for Up: no eligible detail row means focus goes
                            // back to the group's C341 field.
                            if (!e_.Handled)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList12, "TEZ092_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }

                        break;

                    // Mirrors TEZ028_D_1_C341, with rowList11 as the detail and C350 as the next
                    // parent field. Down again indexes row 0 without a count check.
                    case "TEZ091_D_1_C341": //細目・枝番号

                        //下矢印のみ
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {

                            //財産番号＝「細目」のとき
                            if ((byte)(rowList11.DataRows[0]["A_C101"]) == 2)
                            {

                                //指定行から下へ移動する。
                                rowList11.meisai.MoveFieldNo("TEZ091_D_3_C101", 0);
                                e_.Handled = true;

                            }

                        }
                        else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift != true) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift != true))
                        {

                            //データ行＝データが１件以上存在する場合
                            if (rowList11.DataRows.Length != 0)
                            {

                                //財産番号＝「細目」のとき
                                if ((byte)(rowList11.DataRows[0]["A_C101"]) == 2)
                                {

                                    //指定行から下へ移動する。
                                    rowList11.meisai.MoveFieldNo("TEZ091_D_3_C101", 0);
                                    e_.Handled = true;

                                }

                            }
                            else
                            {

                                //指定行から下へ移動する。
                                rowList9.meisai.MoveFieldNo("TEZ091_D_1_C350", 0);
                                e_.Handled = true;

                            }

                        }

                        break;

                    // On the last detail row, forward Tab/Return continue to C350 only when
                    // rowList9's A_C350 is 2. Down moves there regardless.
                    case "TEZ091_D_3_C101": //細目・枝番

                        //先頭行のとき
                        if (GetIsFirstRow() == true)
                        {

                            //上矢印のみ
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {

                                //上の行へ移動する。
                                MoveFieldNo(rowList9, "TEZ091_D_1_C341", false);
                                e_.Handled = true;

                            }
                            else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                            {

                                //上の行へ移動する。
                                MoveFieldNo(rowList9, "TEZ091_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }
                        //最終行のとき
                        else if (GetIsFinalRow() == true)
                        {

                            //下矢印のみ
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {

                                //下の行へ移動する。
                                MoveFieldNo(rowList9, "TEZ091_D_1_C350", false);
                                e_.Handled = true;

                            }
                            else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift != true) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift != true))
                            {

                                //共有
                                if ((byte)(rowList9.DataRows[0]["A_C350"]) == 2)
                                {

                                    //下の行へ移動する。
                                    MoveFieldNo(rowList9, "TEZ091_D_1_C350", false);
                                    e_.Handled = true;

                                }

                            }

                        }

                        break;

                    // Plain else here, so every Up or backward Tab/Return on C350 is handled,
                    // either into the detail (A_C101 = 2) or back to C341.
                    case "TEZ091_D_1_C350": //負担割合

                        //上矢印のみ
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            //財産番号＝「細目」のとき
                            if ((byte)(rowList11.DataRows[0]["A_C101"]) == 2)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList11, "TEZ091_D_3_C101", false);
                                e_.Handled = true;

                            }
                            else
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList9, "TEZ091_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }
                        else if ((e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift) | (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift))
                        {

                            //財産番号＝「細目」のとき
                            if ((byte)(rowList11.DataRows[0]["A_C101"]) == 2)
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList11, "TEZ091_D_3_C101", false);
                                e_.Handled = true;

                            }
                            else
                            {

                                //行グループ＝明細１から親移動。
                                MoveFieldNo(rowList9, "TEZ091_D_1_C341", false);
                                e_.Handled = true;

                            }

                        }

                        break;

                }

                // Returning from the try still runs the finally block, which is where the base
                // navigation is invoked.
                return;

            }
            catch
            {

                // Exceptions are discarded without logging; the decision to fall back to the base
                // is still made in finally.
                return;

            }
            finally
            {

                // Runs after every path, including exceptions. For example, Down on
                // TEZ028_D_1_C341 with A_C101 = 1 leaves Handled false, so the base form moves the
                // cursor.
                if (!e_.Handled)
                {

                    //親ファンクションへ
                    base.FormMDIBase_MovingCell(e_);

                }

            }

        }

        /// <summary>
        /// The base handler runs first, then the matching text box is hidden when the entered value
        /// equals the string "0". The method only ever sets Visible to false, so a later non-zero
        /// value does not show the box again here.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {

            base.FormMDIBase_BeforeCalculate(e);

            switch (e.FNo)
            {
                case "TEZ020_D_1_C201":
                case "TEZ020_D_1_C301":
                case "TEZ020_D_1_C401":
                    if (e.Value == "0") laTextBox1.Visible = false;
                    break;
                case "TEZ021_D_1_C61":
                case "TEZ021_D_1_C62":
                    if (e.Value == "0") laTextBox2.Visible = false;
                    break;
                case "TEZ022_D_1_C61":
                case "TEZ022_D_1_C62":
                    if (e.Value == "0") laTextBox3.Visible = false;
                    break;
                // TEZ028 is the only group that hides two boxes for one field pair.
                case "TEZ028_D_1_C61":
                case "TEZ028_D_1_C62":
                    if (e.Value == "0")
                    {
                        laTextBox4.Visible = false;
                        laTextBox6.Visible = false;
                    }
                    break;
                case "TEZ090_D_1_C61":
                case "TEZ090_D_1_C62":
                    if (e.Value == "0") laTextBox7.Visible = false;
                    break;
                case "TEZ091_D_1_C61":
                case "TEZ091_D_1_C62":
                    if (e.Value == "0") laTextBox9.Visible = false;
                    break;
                case "TEZ092_D_1_C61":
                case "TEZ092_D_1_C62":
                    if (e.Value == "0") laTextBox12.Visible = false;
                    break;
                case "TEZ096_D_1_C61":
                case "TEZ096_D_1_C62":
                    if (e.Value == "0") laTextBox14.Visible = false;
                    break;
            }
        }

        #region ファンクションキー関連

        /// <summary>
        /// With SchemaMove_ set and a key different from IsCode, it scans ultraDataSource1 for the
        /// first row whose C2 equals Key_. It then activates and selects the grid row at the same
        /// index, which assumes grid row i shows data-source row i. For example, with C2 values 3,
        /// 5, 5 and Key_ = 5, grid row 1 is chosen and the loop stops. If nothing matches, nothing
        /// changes.
        /// </summary>
        public override void ChangeKey(int Key_, bool SchemaMove_ = false)
        {
            if (SchemaMove_)
            {
                if (IsCode != Key_)
                {
                    for (int i = 0; i < ultraDataSource1.Rows.Count; i++)
                    {
                        UltraDataRow urow = this.ultraDataSource1.Rows[i];

                        // The indexer value is unboxed as int, so the C2 column must hold int
                        // values or this cast throws.
                        if (Key_ == (int)urow["C2"])
                        {
                            ultraGrid1.Rows[i].Activate();
                            ultraGrid1.Rows[i].Selected = true;

                            break;
                        }
                    }
                }
            }
            else
            {
                // Without a schema move the base handles the key change, called with its default
                // SchemaMove_.
                base.ChangeKey(Key_);
            }
        }

        #endregion

		#region スキーマで使用するコールバック

		/// <summary>
		/// If any tab other than index 0 is selected, tab 0 is selected first, so the move to
		/// FieldNo_ happens with the first tab showing.
		/// </summary>
		public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
		{
			if (this.ultraTabControl1.SelectedTab.Index != 0 && this.ultraTabControl1.SelectedTab.Index != 0)
			{
				this.ultraTabControl1.Tabs[0].Selected = true;
			}
			MoveFieldNo(FieldNo_);
		}

		#endregion
        #region #### コントロールイベント ####

        private void ultraTabControl1_SelectedTabChanged_1(object sender, SelectedTabChangedEventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed on the explicit dispose path (disposing true); the base
            // Dispose always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
