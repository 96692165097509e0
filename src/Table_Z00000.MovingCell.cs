/*
 * Routes arrow, Tab and Return keys between the input cells of this form's grids by overriding the
 * base FormMDIBase_MovingCell handler. The selected tab picks one of two rule tables. Within a
 * table, the current cell's field number (e_.FNo) picks a case. That case looks at the key, the
 * Shift state, and whether the active row is the first or last; some cases also read byte flags
 * from the current or previous data row. A matching rule moves focus, either through a list's
 * meisai.MoveFieldNo or through the form's MoveFieldNo, and sets e_.Handled. Any key no rule
 * claims, and every key on a tab other than 0 or 2, falls through to the base handler at the end.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;


using Hand.Fendevio.Sozok37;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;






namespace Hand.Fendevio.Sozok37
{
    public partial class Table_Z00000 : FormMDIBaseSozok2
    {
        #region ●メソッド

        #region ▼移動

        /// <summary>
        /// Each rule sets e_.Handled = true right after its move, and that flag is the only thing
        /// that stops the base call at the end. A new rule that moves focus without setting it
        /// would also let the base handler act on the same key.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Tab index 0 covers the KSA010 fields in rowList2, rowList10 and rowList1, and index
            // 2 covers the KSA020 fields in rowList4 and rowList5. Any other index has no case, so
            // every key on those tabs goes straight to the base handler.
            switch (this.ultraTabControl1.SelectedTab.Index)
            {
                case 0:
                    #region
                    // Matching is on the exact field number string, and a field not listed gets no
                    // special handling. Shift+Tab and Shift+Return act as one backward step, and
                    // Tab or Return without Shift as one forward step. Because && binds tighter
                    // than ||, each such condition reads as (Shift and Tab) or (Shift and Return).
                    switch (e_.FNo)
                    {
                        case "KSA010_D_2_C101":

                            // A backward step from C101 is claimed only when a row above exists.
                            // On the first row nothing is handled here, so the base handler
                            // decides where focus goes.
                            if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                                e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return
                                )
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    // With the active row index at 4, this lands on C133 of row 3.
                                    // The first-row check above keeps the index from becoming -1.
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C133", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C106":
                        case "KSA010_D_2_C107":
                        case "KSA010_D_2_C108":
                        case "KSA010_D_2_C109":
                            // These four fields claim only Down on the last row, moving into
                            // rowList10 C101. Down on any other row, and every other key, is left
                            // to the base handler.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down && this.GetIsFinalRow())
                            {
                                // Jumps between lists go through the form's MoveFieldNo with the
                                // target list as an argument. Throughout this method, true is
                                // passed on every jump arriving from above or from earlier in the
                                // tab order, and false on every jump coming back from below.
                                this.MoveFieldNo(rowList10, "KSA010_D_3_C101", true);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_2_C105":
                            // Down from C105 leaves the row in both branches: to the next row's
                            // C101, or to rowList10 C101 when the active row is the last.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C101", true);
                                }
                                else
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C101", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_2_C129":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // The flag is read from the active data row. The (byte) unboxing
                                // requires the column to hold a byte, and any other stored type
                                // throws InvalidCastException. A value of 2 keeps Down on the same
                                // row at C105; any other value skips C105 and leaves the row.
                                if ((byte)rowList2.DataRows[this.GetActiveRowIndex()]["A_C105"] == (byte)2)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C105", this.GetActiveRowIndex());
                                    e_.Handled = true;
                                }
                                else if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C101", true);
                                    e_.Handled = true;
                                }
                                else
                                {
                                    // Example: on row 1 of 3 with A_C105 = 0, focus moves to C101
                                    // of row 2. With the same flag on row 2, the last row, it
                                    // moves to rowList10 C101 instead.
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C101", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C130":
                            // C130 claims Down only on the last row, sending it to C110 in
                            // rowList10. On other rows the base handler moves it.
                            if (this.GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                this.MoveFieldNo(rowList10, "KSA010_D_3_C110", true);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_2_C110":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // Down from C110 tests C501 first, then C130, and stops on the
                                // same row at the first one whose flag is 2; if neither is 2 it
                                // goes to C131. Example: A_C501 = 0 and A_C130 = 2 gives C130, and
                                // both at 0 gives C131.
                                if ((byte)rowList2.DataRows[this.GetActiveRowIndex()]["A_C501"] == (byte)2)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C501", this.GetActiveRowIndex());
                                }
                                else if ((byte)rowList2.DataRows[this.GetActiveRowIndex()]["A_C130"] == (byte)2)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C130", this.GetActiveRowIndex());
                                }
                                else
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C131", this.GetActiveRowIndex());
                                }
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // Up from C110 goes back to C131 of the row above rather than to
                                // C110 there. On the first row, Up is left to the base handler.
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C131", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C112":
                        case "KSA010_D_2_C114":
                            // Up from C112 or C114 lands on C133 of the row above, the same target
                            // a backward step from C101 uses.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C133", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C125":
                        case "KSA010_D_2_C126":
                        case "KSA010_D_2_C127":
                            // Up from C125, C126 or C127 goes to C123 of the row above. C123's own
                            // Down rule is what leads into C127 of the next row.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C123", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C118":
                            // C118 and C119 move as a pair: Up from C118 lands on C119 of the row
                            // above, and Down from C119 (next case) lands on C118 of the row
                            // below.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C119", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C119":
                            // On the last row, Down continues into rowList10 C118. The first-row
                            // Up rule of that field sends focus back to this C119.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C118", true);
                                }
                                else
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C118", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_2_C120":
                            // C120 moves straight up and down its own column. The Down and Up
                            // blocks are separate ifs, but a key event has one KeyCode, so only
                            // one of them can act. On the last row, Down enters rowList10 C120.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C120", true);
                                }
                                else
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C120", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            // On the first row, Up is not claimed, so the base handler moves it.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C120", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C121":
                            // Only Down on the last row is claimed here, moving into rowList10
                            // C121. Down on other rows is left to the base handler.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down && this.GetIsFinalRow())
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C121", true);
                                }
                                else
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C121", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        // From the last row Down jumps to rowList1 C101; on other rows it moves to
                        // C127 of the next row.
                        case "KSA010_D_2_C123":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    // Jumps into rowList1 pass no row index to meisai.MoveFieldNo,
                                    // unlike the moves within rowList2 and rowList10.
                                    rowList1.meisai.MoveFieldNo("KSA010_D_1_C101");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C127", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C131":
                        case "KSA010_D_2_C132":
                            // C131 and C132 share these rules. On the last row only Down is
                            // claimed, into rowList10 C110; Up there falls to the base handler.
                            if (this.GetIsFinalRow())
                            {
                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C110", true);
                                    e_.Handled = true;
                                }
                            }
                            else
                            {
                                // Up checks the flags in the reverse order from Down at C110: C130
                                // first, then C501, falling back to C110.
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    if ((byte)rowList2.DataRows[this.GetActiveRowIndex()]["A_C130"] == (byte)2)
                                    {
                                        rowList2.meisai.MoveFieldNo("KSA010_D_2_C130", this.GetActiveRowIndex());
                                    }
                                    else if ((byte)rowList2.DataRows[this.GetActiveRowIndex()]["A_C501"] == (byte)2)
                                    {
                                        rowList2.meisai.MoveFieldNo("KSA010_D_2_C501", this.GetActiveRowIndex());
                                    }
                                    else
                                    {
                                        rowList2.meisai.MoveFieldNo("KSA010_D_2_C110", this.GetActiveRowIndex());
                                    }
                                    e_.Handled = true;
                                }
                                // Down on a row other than the last goes to C110 of the next row,
                                // so this column hands Down back to the start of the C110 sequence
                                // of the following row.
                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C110", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_2_C133":
                            // On the last row, plain Tab or Return leaves rowList2 for rowList1
                            // C101, while Down goes to rowList10 C112. On other rows only Down is
                            // claimed, to C112 of the next row; Tab and Return there are left to
                            // the base handler.
                            if (this.GetIsFinalRow() == true)
                            {
                                if (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                                    e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return
                                    )
                                {
                                    rowList1.meisai.MoveFieldNo("KSA010_D_1_C101");
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    this.MoveFieldNo(rowList10, "KSA010_D_3_C112", true);
                                    e_.Handled = true;
                                }
                            }
                            else
                            {
                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    rowList2.meisai.MoveFieldNo("KSA010_D_2_C112", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_3_C101":
                            // A backward step from rowList10 C101 is always claimed. On a later
                            // row it goes to C123 of the row above. On the first row it goes to
                            // rowList1 C101, whose forward rule leads back here.
                            if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                                e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return
                                )
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C123", this.GetActiveRowIndex() - 1);
                                }
                                else
                                {
                                    rowList1.meisai.MoveFieldNo("KSA010_D_1_C101");
                                }
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.KeyCode == Keys.Up &&
                                     this.GetIsFirstRow())
                            {
                                // Up from the first row returns to rowList2 C109. The rule for
                                // rowList2's C106 to C109 sends Down from their last row to this
                                // C101.
                                this.MoveFieldNo(rowList2, "KSA010_D_2_C109", false);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C106":
                        case "KSA010_D_3_C107":
                        case "KSA010_D_3_C108":
                        case "KSA010_D_3_C109":
                            // Down on the last row of rowList10 leaves for rowList1 C111 through
                            // meisai directly. Most other exits to C111 below use the form's
                            // MoveFieldNo with a list argument instead.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down && this.GetIsFinalRow())
                            {
                                rowList1.meisai.MoveFieldNo("KSA010_D_1_C111");
                                e_.Handled = true;
                            }
                            break;
                        // C105 is the last stop of a row when A_C105 is 2 (C129 sends Down to it),
                        // so Down from it on any row but the last goes to the next row's first
                        // field, as in rowList2.
                        case "KSA010_D_3_C105":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList1.meisai.MoveFieldNo("KSA010_D_1_C111");
                                }
                                else if ((byte)rowList10.DataRows[this.GetActiveRowIndex()]["A_C105"] == (byte)2)
                                {
                                    // The flag is read from the active row, not the next one.
                                    // Example: on row 2 of 4 with A_C105 = 2, focus goes to C101
                                    // of row 3; with any other value it goes to C129 of row 3.
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C101", this.GetActiveRowIndex() + 1);
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C129", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C129":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // This is the same flag test as rowList2's C129, but on
                                // rowList10's data rows, and the last-row exit goes to rowList1
                                // C111.
                                if ((byte)rowList10.DataRows[this.GetActiveRowIndex()]["A_C105"] == (byte)2)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C105", this.GetActiveRowIndex());
                                    e_.Handled = true;
                                }
                                else if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                    e_.Handled = true;
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C101", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_3_C110":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // Down tries the same row's C501, then C130, by their flags, and
                                // leaves the row only if neither is 2: to rowList1 C111 on the
                                // last row, otherwise to C110 of the next row. Unlike rowList2's
                                // C110, there is no C131 fallback.
                                if ((byte)rowList10.DataRows[this.GetActiveRowIndex()]["A_C501"] == (byte)2)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C501", this.GetActiveRowIndex());
                                }
                                else if ((byte)rowList10.DataRows[this.GetActiveRowIndex()]["A_C130"] == (byte)2)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C130", this.GetActiveRowIndex());
                                }
                                else if (this.GetIsFinalRow() == true)
                                {
                                    rowList1.meisai.MoveFieldNo("KSA010_D_1_C111");
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C110", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // Up on the first row crosses to rowList2 C131. On later rows the
                                // flags are read from the row above (index - 1), C130 before C501;
                                // the first-row test keeps that index at 0 or more.
                                if (this.GetIsFirstRow() && e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    this.MoveFieldNo(rowList2, "KSA010_D_2_C131", false);
                                }
                                else if ((byte)rowList10.DataRows[this.GetActiveRowIndex() - 1]["A_C130"] == (byte)2)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C130", this.GetActiveRowIndex() - 1);
                                }
                                else if ((byte)rowList10.DataRows[this.GetActiveRowIndex() - 1]["A_C501"] == (byte)2)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C501", this.GetActiveRowIndex() - 1);
                                }
                                // The key is marked handled even when no branch moved. So when the
                                // row above has neither flag at 2, focus stays put and the base
                                // handler does not run.
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C130":
                            // C130 claims Down only on the last row, sending it to rowList1 C111.
                            if (this.GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C112":
                        case "KSA010_D_3_C114":
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // Up goes to C117 of the row above. On the first row it goes to
                                // rowList2 C133, the field whose last-row Down leads here to C112.
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C117", this.GetActiveRowIndex() - 1);
                                }
                                else
                                {
                                    this.MoveFieldNo(rowList2, "KSA010_D_2_C133", false);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C117":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // C117 pairs with C112: Down from it goes to the next row's C112,
                                // which sends Up back to C117.
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C112", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C125":
                        case "KSA010_D_3_C126":
                        case "KSA010_D_3_C127":
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // On the first row, Up returns to rowList1 C101, whose Down rule
                                // enters rowList10 at C127.
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C123", this.GetActiveRowIndex() - 1);
                                }
                                else
                                {
                                    rowList1.meisai.MoveFieldNo("KSA010_D_1_C101");
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C118":
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // Up goes to C119 of the row above. On the first row it crosses to
                                // rowList2 C119, whose last-row Down lands on this C118.
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C119", this.GetActiveRowIndex() - 1);
                                }
                                else
                                {
                                    this.MoveFieldNo(rowList2, "KSA010_D_2_C119", false);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C119":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // Down goes to C118 of the next row, or to rowList1 C111 from the
                                // last row.
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C118", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C120":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C120", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            // On the first row, Up crosses to rowList2 C120, whose own last-row
                            // Down enters this column.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C120", this.GetActiveRowIndex() - 1);
                                }
                                else
                                {
                                    this.MoveFieldNo(rowList2, "KSA010_D_2_C120", false);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C131":
                            // Only Up on the first row is claimed, moving to rowList2 C121. Every
                            // other key on C131 goes to the base handler.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up && this.GetIsFirstRow())
                            {
                                this.MoveFieldNo(rowList2, "KSA010_D_2_C121", false);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C121":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                }
                                else
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C121", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            // The Up rule mirrors Down. On the first row it goes to rowList2 C121,
                            // whose last-row Down lands on this field.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C121", this.GetActiveRowIndex() - 1);
                                }
                                else
                                {
                                    this.MoveFieldNo(rowList2, "KSA010_D_2_C121", false);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_3_C123":
                            if (this.GetIsFinalRow() == true)
                            {
                                // On the last row, a forward Tab or Return and Down all go to
                                // rowList1 C111. On other rows only Down is claimed, to C127 of
                                // the next row, and forward keys are left to the base handler.
                                if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                    (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                                    e_.KeyEventArgs.KeyCode == Keys.Down
                                    )
                                {
                                    this.MoveFieldNo(rowList1, "KSA010_D_1_C111", true);
                                    e_.Handled = true;
                                }
                            }
                            else
                            {
                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    rowList10.meisai.MoveFieldNo("KSA010_D_3_C127", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA010_D_1_C101":
                            // rowList1 C101 links rowList2 to rowList10. A backward step goes to
                            // rowList2 C133, Up to rowList2 C123, a forward step to rowList10
                            // C101, and Down to rowList10 C127. Each case enters or leaves a list
                            // through the form's MoveFieldNo.
                            if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                                e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return
                                )
                            {
                                this.MoveFieldNo(rowList2, "KSA010_D_2_C133", false);
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                this.MoveFieldNo(rowList2, "KSA010_D_2_C123", false);
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab ||
                                e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return
                                )
                            {
                                this.MoveFieldNo(rowList10, "KSA010_D_3_C101", true);
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                this.MoveFieldNo(rowList10, "KSA010_D_3_C127", true);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA010_D_1_C111":
                            // A backward step or Up from rowList1 C111 goes to rowList10 C123.
                            // That field's last-row rule sends forward keys and Down to this C111.
                            if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                                 e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                this.MoveFieldNo(rowList10, "KSA010_D_3_C123", false);
                                e_.Handled = true;
                            }
                            break;
                    }
                    break;
                #endregion

                // Tab 2 uses two lists: rowList4 holds the KSA020_D_1 fields and rowList5 the
                // KSA020_D_2 rows. C41 leads into rowList5, and each last-row exit of rowList5
                // goes to rowList4 C101.
                case 2:
                    #region
                    switch (e_.FNo)
                    {
                        case "KSA020_D_1_C41":
                            // A forward step or Down from C41 enters rowList5 at C110.
                            if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                                e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                this.MoveFieldNo(rowList5, "KSA020_D_2_C110", true);
                                e_.Handled = true;
                            }
                            break;
                        case "KSA020_D_2_C110":
                            // On the first row only backward keys and Up are claimed, returning to
                            // C41. Down on the first row, and forward Tab or Return on any row, go
                            // to the base handler.
                            if (this.GetIsFirstRow())
                            {
                                if ((e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                   (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                                    e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C41");
                                    e_.Handled = true;
                                }
                            }
                            else
                            {
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    // Up on later rows reads the previous row's flags, C130 before
                                    // C501. If neither is 2 the key is not claimed here, unlike
                                    // tab 0's rowList10 C110, and the base handler moves it.
                                    if ((byte)rowList5.DataRows[this.GetActiveRowIndex() - 1]["A_C130"] == (byte)2)
                                    {
                                        rowList5.meisai.MoveFieldNo("KSA020_D_2_C130", this.GetActiveRowIndex() - 1);
                                        e_.Handled = true;
                                    }
                                    else if ((byte)rowList5.DataRows[this.GetActiveRowIndex() - 1]["A_C501"] == (byte)2)
                                    {
                                        rowList5.meisai.MoveFieldNo("KSA020_D_2_C501", this.GetActiveRowIndex() - 1);
                                        e_.Handled = true;
                                    }
                                }
                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    // Down picks, in order, the same row's C501, then C130, by
                                    // their flags, then leaves the row. Example: on row 0 of 3
                                    // with A_C501 = 2, focus goes to C501 of row 0; with both
                                    // flags at 0, it goes to C110 of row 1.
                                    if ((byte)rowList5.DataRows[this.GetActiveRowIndex()]["A_C501"] == (byte)2)
                                    {
                                        rowList5.meisai.MoveFieldNo("KSA020_D_2_C501", this.GetActiveRowIndex());
                                        e_.Handled = true;
                                    }
                                    else if ((byte)rowList5.DataRows[this.GetActiveRowIndex()]["A_C130"] == (byte)2)
                                    {
                                        rowList5.meisai.MoveFieldNo("KSA020_D_2_C130", this.GetActiveRowIndex());
                                        e_.Handled = true;
                                    }
                                    else if (this.GetIsFinalRow() == true)
                                    {
                                        rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                        e_.Handled = true;
                                    }
                                    else
                                    {
                                        rowList5.meisai.MoveFieldNo("KSA020_D_2_C110", this.GetActiveRowIndex() + 1);
                                        e_.Handled = true;
                                    }
                                }
                            }
                            break;
                        case "KSA020_D_2_C112":
                        case "KSA020_D_2_C114":
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // Up goes to C117 of the row above, and from the first row to
                                // rowList4 C41.
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C117", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                                else
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C41");
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA020_D_2_C118":
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                // Up goes to C119 of the row above, or to C41 on the first row.
                                // Both paths set Handled below.
                                if (this.GetIsFirstRow())
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C41");
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C119", this.GetActiveRowIndex() - 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA020_D_2_C119":
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                // Down goes to C118 of the next row, or leaves for rowList4 C101
                                // from the last row.
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C118", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA020_D_2_C120":
                            // C120 moves within its own column in both directions, leaving to C101
                            // below the last row and to C41 above the first row.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C120", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow())
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C41");
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C120", this.GetActiveRowIndex() - 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA020_D_2_C121":
                            // The Up block comes before the Down block here, but since only one
                            // KeyCode is set, the order of these two separate ifs does not change
                            // the result.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow())
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C41");
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C121", this.GetActiveRowIndex() - 1);
                                }
                                e_.Handled = true;
                            }
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C121", this.GetActiveRowIndex() + 1);
                                }
                                e_.Handled = true;
                            }
                            break;
                        case "KSA020_D_2_C117":
                            // C117 hands Down to C112 of the next row, which sends Up back to this
                            // column.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C112", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA020_D_2_C125":
                        case "KSA020_D_2_C126":
                        case "KSA020_D_2_C127":
                            // Up goes to C123 of the row above, and from the first row to C41.
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                if (this.GetIsFirstRow() == false)
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C123", this.GetActiveRowIndex() - 1);
                                    e_.Handled = true;
                                }
                                else
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C41");
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA020_D_2_C123":
                            // From C123, Down moves to the next row's C126, while a forward Tab or
                            // Return (below) moves to the next row's C110. On the last row, both
                            // go to rowList4 C101.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    // MoveAddRowHantei runs only on the path to a next row, and
                                    // before GetActiveRowIndex is read for the target index. The
                                    // last-row exit to rowList4 does not call it.
                                    MoveAddRowHantei(rowList5);
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C126", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            else if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                    (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return))
                            {
                                // Shift+Tab and Shift+Return from C123 match neither branch, so
                                // they are left to the base handler.
                                if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    MoveAddRowHantei(rowList5);
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C110", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA020_D_2_C501":
                            // Down from C501 goes to the same row's C130 only when A_C130 is 2. So
                            // a row with both flags at 2 visits C110, C501 and C130 in that order.
                            // Otherwise the row is left as from C110.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                if ((byte)rowList5.DataRows[this.GetActiveRowIndex()]["A_C130"] == (byte)2)
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C130", this.GetActiveRowIndex());
                                    e_.Handled = true;
                                }
                                else if (this.GetIsFinalRow() == true)
                                {
                                    rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    rowList5.meisai.MoveFieldNo("KSA020_D_2_C110", this.GetActiveRowIndex() + 1);
                                    e_.Handled = true;
                                }
                            }
                            break;
                        case "KSA020_D_2_C130":
                            // C130 claims Down only on the last row, sending it to rowList4 C101.
                            if (e_.KeyEventArgs.KeyCode == Keys.Down && this.GetIsFinalRow())
                            {
                                rowList4.meisai.MoveFieldNo("KSA020_D_1_C101");
                                e_.Handled = true;
                            }
                            break;
                        case "KSA020_D_1_C101":
                            // A backward step or Up from rowList4 C101 returns to rowList5 C123,
                            // one of the fields whose last-row rule leads here.
                            if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                                (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                                 e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                this.MoveFieldNo(rowList5, "KSA020_D_2_C123", false);
                                e_.Handled = true;
                            }
                            break;
                    }
                    break;
                #endregion
            }

            // The base handler runs only when no rule above claimed the key. It gives the default
            // movement for every field and key not listed.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        #endregion

        #endregion
    }
}
