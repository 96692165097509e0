/*
 * Customises keyboard movement, row handling and menu state for a tabbed form of nine tabs, each
 * holding RowList sections, where a RowList exposes a detail area (meisai) and a footer area.
 * FormMDIBase_MovingCell sends arrow, Enter and Tab keys on tabs 0 and 5 across lists and footers.
 * Keys it does not claim go on to the base class. RowAdd, EditDelete, EditPaste and EditUp change
 * the rows of the detail tables HHZ0102, HHZ0502 and HHZ0503, always within the current key
 * (column C1), and keep order in column C3. The shared row limit _MaxData is set when the tab
 * changes. Each mutation turns D.InvokeEvent off and restores the caller's value afterwards.
 * EditDelete and EditUp then force a recalculation for the six-character table prefix and redraw
 * the MDI children.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Table_HHZ000 の概要の説明です
    /// </summary>
    public partial class Table_HHZ000 : FormMDIBaseSozok3
    {
        /// <summary>
        /// rowList1 is the tab 0 header list: its meisai holds HHZ010_D_1_C11 and C66 to C68, which
        /// the tab 0 key map moves into and out of.
        /// </summary>
        private RowList rowList1;
        /// <summary>
        /// rowList2 is the tab 0 detail list: its meisai holds the HHZ010_D_2 columns, one row per
        /// entry, and its footer holds the HHZ010_T_1_1 cells that Down and Enter reach from the
        /// last row.
        /// </summary>
        private RowList rowList2;
        /// <summary>
        /// rowList4 holds HHZ010_D_1_C301, the field after the rowList2 footer. ControlRadioButton
        /// also reads the A_C302 to A_C304 flags from its first data row.
        /// </summary>
        private RowList rowList4;
        /// <summary>
        /// The three radio groups are hidden by ControlRadioButton when their matching flag in
        /// rowList4 (A_C303, A_C302, A_C304 for groups 4, 3, 5) equals 5.
        /// </summary>
        private laRadioGroup laRadioGroup4;
        private laRadioGroup laRadioGroup3;
        private laRadioGroup laRadioGroup5;
        /// <summary>
        /// rowList5 to rowList8 get the first focus on tabs 1 to 4. rowList8 is also the list in
        /// which FormMDIBase_EnterCell skips the tab 4 date fields.
        /// </summary>
        private RowList rowList5;
        private RowList rowList6;
        private RowList rowList7;
        private RowList rowList8;
        /// <summary>
        /// rowList10 is the second tab 5 detail list (HHZ050_D_3 columns, HHZ050_T_2_1 footer). Its
        /// first row's C101 is reached from the rowList9 footer cell T_1_1_11.
        /// </summary>
        private RowList rowList10;
        /// <summary>
        /// rowList9 is the first tab 5 detail list (HHZ050_D_2 columns, HHZ050_T_1_1 footer) and
        /// gets the first focus on tab 5.
        /// </summary>
        private RowList rowList9;
        /// <summary>
        /// rowList12 holds HHZ050_D_1_C520, and rowList11 holds C420 and C440. Left and Right move
        /// between C420 and C520, and Enter moves forward from C440 to C520.
        /// </summary>
        private RowList rowList12;
        private RowList rowList11;
        /// <summary>
        /// rowList13, rowList14 and rowList15 get the first focus on tabs 6, 7 and 8. rowList14 is
        /// also the list in which the tab 7 date fields are skipped.
        /// </summary>
        private RowList rowList13;
        private RowList rowList14;
        private RowList rowList15;
        /// <summary>
        /// The index of the selected tab picks the key map in FormMDIBase_MovingCell, the focus
        /// target in MoveTabField and the row limit in ultraTabControl1_SelectedTabChanged.
        /// </summary>
        public UltraTabControl ultraTabControl1;

        /// <summary>
        /// HHZ050x のカウント件数
        /// </summary>
        private int _MaxData_HHZ050x = 0;

        /// <summary>
        /// HHZ0102 のカウント件数
        /// </summary>
        private int _MaxData_HHZ0102 = 0;

        /// <summary>
        /// セルフォーカス移動時にコンボボックスの移動処理
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // e_.FNo names the field being left, and the key is in e_.KeyEventArgs. A branch that
            // moves focus itself sets Handled, so the finally block does not also run the base
            // move. If no tab is selected, or a MoveFieldNo call throws, the exception is caught
            // and the finally block still hands the key to the base.
            try
            {
                // Tabs other than 0 and 5 match no case, so every key on them goes to the base
                // handler.
                int selectTabIndex = ultraTabControl1.SelectedTab.Index;
                switch (selectTabIndex)
                {
                    case 0: //（１）母の兄弟姉妹

                        // Tab 0 runs top to bottom: header C66 to C68 (rowList1), detail rows C11
                        // to C19 (rowList2), footer T_1_1_x, then C301 (rowList4). Shift+Enter and
                        // Shift+Tab walk the same chain backwards.
                        string fNo1 = e_.FNo;
                        switch (fNo1)
                        {
                            // From the name and domicile header fields, only Down is taken over
                            // and lands on C11 of detail row 0. Enter and Tab there are left to
                            // the base.
                            case "HHZ010_D_1_C66":// 母の氏名
                            case "HHZ010_D_1_C67":// 母の本籍
                                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
                                { //「▼」キー押下時
                                    rowList2.meisai.MoveFieldNo("HHZ010_D_2_C11", 0);
                                    e_.Handled = true;
                                }
                                break;
                            // C68 is the last header field, so Down and also unshifted Enter or
                            // Tab move into row 0 of the detail list. Shift variants go back
                            // through the base.
                            case "HHZ010_D_1_C68":
                                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down
                                    || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                    || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                { //「▼」「Enter」キー押下時
                                    rowList2.meisai.MoveFieldNo("HHZ010_D_2_C11", 0);
                                    e_.Handled = true;
                                }
                                break;
                            case "HHZ010_D_2_C11":// 表示する氏名
                                // Shift+Enter or Shift+Tab on the first detail row returns to
                                // header field C68, the reverse of the move from C68. The inner
                                // break leaves the whole field switch, so the Up and Down checks
                                // below are not tried for that key.
                                if (GetIsFirstRow())
                                {
                                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                       || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                    {
                                        rowList1.meisai.MoveFieldNo("HHZ010_D_1_C68");
                                        e_.Handled = true;
                                        break;
                                    }
                                }

                                // With a single detail row, the row is both first and final. Up is
                                // tested first and goes to C66; Down still reaches the footer
                                // because Down never satisfies the Up test.
                                if (GetIsFirstRow() && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//先頭行で、「▲」キー押下時
                                {
                                    rowList1.meisai.MoveFieldNo("HHZ010_D_1_C66");
                                    e_.Handled = true;
                                }
                                else if (GetIsFinalRow() && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//最終行で、「▼」キー押下時
                                {
                                    rowList2.footer.MoveFieldNo("HHZ010_T_1_1_1");
                                    e_.Handled = true;
                                }
                                break;
                            // These columns share the first-row Up rule. On the final row, Down
                            // goes to the footer cell below that column, chosen by the inner
                            // switch.
                            case "HHZ010_D_2_C12":// 非表示
                            case "HHZ010_D_2_C13":// 失踪
                            case "HHZ010_D_2_C14":// 死亡
                            case "HHZ010_D_2_C15":// 続柄
                            case "HHZ010_D_2_C16":// 子有無
                            case "HHZ010_D_2_C18":// 養子有無

                                if (GetIsFirstRow() && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//先頭行で、「▲」キー押下時
                                {
                                    rowList1.meisai.MoveFieldNo("HHZ010_D_1_C66");
                                    e_.Handled = true;
                                }
                                else if (GetIsFinalRow() && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//最終行で、「▼」キー押下時
                                {
                                    // Column to footer mapping for Down from the last row: C15
                                    // goes to T_1_1_2, C16 and C18 go to T_1_1_5, and C12, C13 and
                                    // C14 take the default T_1_1_1.
                                    switch (e_.FNo)
                                    {
                                        case "HHZ010_D_2_C15"://続柄
                                            rowList2.footer.MoveFieldNo("HHZ010_T_1_1_2");
                                            break;
                                        case "HHZ010_D_2_C16"://子有無
                                        case "HHZ010_D_2_C18"://養子有無
                                            rowList2.footer.MoveFieldNo("HHZ010_T_1_1_5");
                                            break;
                                        default:
                                            rowList2.footer.MoveFieldNo("HHZ010_T_1_1_1");
                                            break;
                                    }
                                    e_.Handled = true;
                                }
                                break;
                            case "HHZ010_D_2_C19":// 特記事項  
                                // C19 is the last column, so unshifted Enter or Tab on the final
                                // row wraps to the first footer cell T_1_1_1, while Down goes to
                                // T_1_1_5. On rows in between, every key goes to the base.
                                if (GetIsFirstRow() && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//先頭行で、「▲」キー押下時
                                {
                                    rowList1.meisai.MoveFieldNo("HHZ010_D_1_C66");
                                    e_.Handled = true;
                                }
                                else if (GetIsFinalRow())
                                {
                                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                       || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                    {
                                        rowList2.footer.MoveFieldNo("HHZ010_T_1_1_1");
                                        e_.Handled = true;
                                    }
                                    else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//最終行で、「▼」キー押下時
                                    {
                                        rowList2.footer.MoveFieldNo("HHZ010_T_1_1_5");
                                        e_.Handled = true;
                                    }
                                }
                                break;
                            // The footer returns to the last detail row at index RowsCount - 1:
                            // with 3 rows, Up moves to C14 of row 2. Shift+Enter or Shift+Tab
                            // moves to C19 of that row, the reverse of the wrap from C19.
                            case "HHZ010_T_1_1_1":
                                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//「▲」キー押下時
                                {//保存情報
                                    rowList2.meisai.MoveFieldNo("HHZ010_D_2_C14", rowList2.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//「▼」キー押下時
                                {
                                    rowList4.meisai.MoveFieldNo("HHZ010_D_1_C301");
                                    e_.Handled = true;
                                }
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                   || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList2.meisai.MoveFieldNo("HHZ010_D_2_C19", rowList2.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                break;
                            // Up from T_1_1_2 reverses the Down from C15 on the last detail row.
                            case "HHZ010_T_1_1_2":
                                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//「▲」キー押下時
                                {//続柄
                                    rowList2.meisai.MoveFieldNo("HHZ010_D_2_C15", rowList2.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                break;
                            // Down from T_1_1_3 leaves the footer for C301, the same target as
                            // Down from T_1_1_1.
                            case "HHZ010_T_1_1_3":
                                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//「▼」キー押下時
                                {//保存情報
                                    rowList4.meisai.MoveFieldNo("HHZ010_D_1_C301");
                                    e_.Handled = true;
                                }
                                break;
                            // Up from T_1_1_5 lands on C16 of the last row, even though both C16
                            // and C18 lead down to this cell.
                            case "HHZ010_T_1_1_5":
                                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//「▲」キー押下時
                                {//続柄
                                    rowList2.meisai.MoveFieldNo("HHZ010_D_2_C16", rowList2.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                break;
                            // T_1_1_6 is the last footer cell here: unshifted Enter, Tab and Down
                            // all continue to C301, and C301's Shift move returns here.
                            case "HHZ010_T_1_1_6":
                                //特記事項
                                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                   || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList4.meisai.MoveFieldNo("HHZ010_D_1_C301");
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//「▼」キー押下時
                                {
                                    rowList4.meisai.MoveFieldNo("HHZ010_D_1_C301");
                                    e_.Handled = true;
                                }
                                break;
                            // Shift+Enter or Shift+Tab from C301 goes back to T_1_1_6, the cell it
                            // came from, while Up goes to T_1_1_1, the cell Down came from.
                            case "HHZ010_D_1_C301":
                                if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                   || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList2.footer.MoveFieldNo("HHZ010_T_1_1_6");
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)//「▲」キー押下時
                                {//保存情報
                                    rowList2.footer.MoveFieldNo("HHZ010_T_1_1_1");
                                    e_.Handled = true;
                                }
                                break;
                        }
                        // Ends tab 0, so the tab 5 cases never see tab 0 fields even though the
                        // field numbers differ.
                        break;
                    // Tab 5 chains rowList9 rows, its footer T_1_1_x, rowList10 rows, its footer
                    // T_2_1_x, then C420/C440 (rowList11) and C520 (rowList12). The footer cells
                    // carry the reverse moves for the detail cells.
                    case 5://（６）子

                        switch (e_.FNo)
                        {
                            // On the last rowList9 row, Down drops into the footer cell under the
                            // same column: C102 to T_1_1_1, C103 to T_1_1_2 and C104 to T_1_1_3.
                            case "HHZ050_D_2_C102":
                                //除籍
                                if (GetIsFinalRow())
                                {
                                    if (e_.KeyEventArgs.KeyCode == Keys.Down)//「▼」キー押下時
                                    {
                                        rowList9.footer.MoveFieldNo("HHZ050_T_1_1_1");
                                        e_.Handled = true;
                                    }
                                }
                                break;
                            case "HHZ050_D_2_C103":
                                //転籍
                                if (GetIsFinalRow())
                                {
                                    if (e_.KeyEventArgs.KeyCode == Keys.Down)//「▼」キー押下時
                                    {
                                        rowList9.footer.MoveFieldNo("HHZ050_T_1_1_2");
                                        e_.Handled = true;
                                    }
                                }
                                break;
                            // C104 is the last rowList9 column, so besides Down to T_1_1_3 it also
                            // wraps unshifted Enter or Tab on the final row to the first footer
                            // cell T_1_1_1.
                            case "HHZ050_D_2_C104":
                                //養子縁組
                                if (GetIsFinalRow())
                                {
                                    if (e_.KeyEventArgs.KeyCode == Keys.Down)//「▼」キー押下時
                                    {
                                        rowList9.footer.MoveFieldNo("HHZ050_T_1_1_3");
                                        e_.Handled = true;
                                    }
                                    else if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                      || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                    {
                                        rowList9.footer.MoveFieldNo("HHZ050_T_1_1_1");
                                        e_.Handled = true;
                                    }
                                }
                                break;
                            // Up returns to C102 on the last rowList9 row. Shift+Enter or
                            // Shift+Tab returns to C104 there, the reverse of the wrap from C104.
                            case "HHZ050_T_1_1_1":
                                //除籍
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList9.meisai.MoveFieldNo("HHZ050_D_2_C102", rowList9.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                    // REV-229 S
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                   || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList9.meisai.MoveFieldNo("HHZ050_D_2_C104", rowList9.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                // REV-229 E
                                break;
                            // Up from T_1_1_2 reverses the Down from C103 on the last row.
                            case "HHZ050_T_1_1_2":
                                //転籍
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList9.meisai.MoveFieldNo("HHZ050_D_2_C103", rowList9.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                break;
                            // Up from T_1_1_3 reverses the Down from C104 on the last row.
                            case "HHZ050_T_1_1_3":
                                //養子縁組
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList9.meisai.MoveFieldNo("HHZ050_D_2_C104", rowList9.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                break;
                            //REV-229 S
                            case "HHZ050_T_1_1_9":
                            case "HHZ050_T_1_1_10":
                                //特記事項
                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    rowList11.meisai.MoveFieldNo("HHZ050_D_1_C420");
                                    e_.Handled = true;
                                }
                                break;
                            // T_1_1_11 ends the rowList9 footer: Enter or Tab carries on to C101
                            // of row 0 in rowList10, while Down skips ahead to C420.
                            case "HHZ050_T_1_1_11":
                                //特記事項
                                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                  || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList10.meisai.MoveFieldNo("HHZ050_D_3_C101", 0);
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//「▼」キー押下
                                {
                                    rowList11.meisai.MoveFieldNo("HHZ050_D_1_C420");
                                    e_.Handled = true;
                                }
                                break;
                            // Only on rowList10's first row does Shift+Enter or Shift+Tab return
                            // to T_1_1_11. On later rows the base moves back within the list.
                            case "HHZ050_D_3_C101":
                                if (GetIsFirstRow()
                                  && ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                  || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)))
                                {
                                    rowList9.footer.MoveFieldNo("HHZ050_T_1_1_11");
                                    e_.Handled = true;
                                }
                                break;
                            // rowList10 repeats the rowList9 pattern against its own footer: C102
                            // to T_2_1_1, C103 to T_2_1_2 and C104 to T_2_1_3 on Down from the
                            // final row.
                            case "HHZ050_D_3_C102":
                                //入籍
                                if (GetIsFinalRow())
                                {
                                    if (e_.KeyEventArgs.KeyCode == Keys.Down)//「▼」キー押下時
                                    {
                                        rowList10.footer.MoveFieldNo("HHZ050_T_2_1_1");
                                        e_.Handled = true;
                                    }
                                }
                                break;
                            case "HHZ050_D_3_C103":
                                //分籍
                                if (GetIsFinalRow())
                                {
                                    if (e_.KeyEventArgs.KeyCode == Keys.Down)//「▼」キー押下時
                                    {
                                        rowList10.footer.MoveFieldNo("HHZ050_T_2_1_2");
                                        e_.Handled = true;
                                    }
                                }
                                break;
                            // As with C104 in rowList9, unshifted Enter or Tab on the last row
                            // wraps to the first footer cell, here T_2_1_1.
                            case "HHZ050_D_3_C104":
                                //国籍
                                if (GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down)//最終行で、「▼」キー押下時
                                {
                                    rowList10.footer.MoveFieldNo("HHZ050_T_2_1_3");
                                    e_.Handled = true;
                                }
                                else if (GetIsFinalRow() && ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                  || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab)))
                                {
                                    rowList10.footer.MoveFieldNo("HHZ050_T_2_1_1");
                                    e_.Handled = true;
                                }
                                break;
                            // Up returns to C102 on the last rowList10 row, and Shift+Enter or
                            // Shift+Tab returns to C104, the reverse of the wrap. Down goes on to
                            // C520 in rowList12.
                            case "HHZ050_T_2_1_1":
                                //入籍
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList10.meisai.MoveFieldNo("HHZ050_D_3_C102", rowList10.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                    // REV-229 S
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                   || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList10.meisai.MoveFieldNo("HHZ050_D_3_C104", rowList10.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                    // REV-229 E
                                else if (e_.KeyEventArgs.KeyCode == Keys.Down)//「▼」キー押下
                                {
                                    rowList12.meisai.MoveFieldNo("HHZ050_D_1_C520");
                                    e_.Handled = true;
                                }
                                break;
                            // Up reverses the Down from C103 on the last row. Down, as from
                            // T_2_1_1, goes to C520.
                            case "HHZ050_T_2_1_2":
                                //分籍
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList10.meisai.MoveFieldNo("HHZ050_D_3_C103", rowList10.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//「▼」キー押下時
                                {
                                    rowList12.meisai.MoveFieldNo("HHZ050_D_1_C520");
                                    e_.Handled = true;
                                }
                                break;
                            // T_2_1_3 ends the rowList10 footer: Enter or Tab continues to C420,
                            // whose Shift move comes back here, while Down goes to C520.
                            case "HHZ050_T_2_1_3":
                                //国籍
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList10.meisai.MoveFieldNo("HHZ050_D_3_C104", rowList10.meisai.RowsCount - 1);
                                    e_.Handled = true;
                                }
                                else if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                  || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList11.meisai.MoveFieldNo("HHZ050_D_1_C420");
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)//「▼」キー押下時
                                {
                                    rowList12.meisai.MoveFieldNo("HHZ050_D_1_C520");
                                    e_.Handled = true;
                                }
                                break;
                            // C420 sits left of C520. Up returns to the rowList9 footer cell
                            // T_1_1_10, Right steps to C520, and Shift+Enter or Shift+Tab goes
                            // back to T_2_1_3.
                            case "HHZ050_D_1_C420":
                                //改製事由
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)
                                {
                                    rowList9.footer.MoveFieldNo("HHZ050_T_1_1_10");
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Right)//「▶」キー押下
                                {
                                    rowList12.meisai.MoveFieldNo("HHZ050_D_1_C520");
                                    e_.Handled = true;
                                }
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                    || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList10.footer.MoveFieldNo("HHZ050_T_2_1_3");
                                    e_.Handled = true;
                                }
                                break;
                            // Enter or Tab from C440 moves to C520, and C520's Shift move returns
                            // to C440.
                            case "HHZ050_D_1_C440":
                                //改製事由
                                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                   || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList12.meisai.MoveFieldNo("HHZ050_D_1_C520");
                                    e_.Handled = true;
                                }
                                break;
                            // Up from C520 goes to T_2_1_2, Left steps back to C420, and
                            // Shift+Enter or Shift+Tab goes back to C440.
                            case "HHZ050_D_1_C520":
                                //改製事由
                                if (e_.KeyEventArgs.KeyCode == Keys.Up)//「▲」キー押下時
                                {
                                    rowList10.footer.MoveFieldNo("HHZ050_T_2_1_2");
                                    e_.Handled = true;
                                }
                                else if (e_.KeyEventArgs.KeyCode == Keys.Left)//「◀」キー押下時
                                {
                                    rowList11.meisai.MoveFieldNo("HHZ050_D_1_C420");
                                    e_.Handled = true;
                                }
                                else if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
                                    || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab))
                                {
                                    rowList11.meisai.MoveFieldNo("HHZ050_D_1_C440");
                                    e_.Handled = true;
                                }
                                break;
                            // REV-229 E
                        }
                        // Ends tab 5, after which the finally block decides whether the base
                        // handler runs.
                        break;
                }
            }
            catch { }
            finally
            {
                // The base movement runs only when no branch above set Handled. Tab 5 branches
                // set Handled after their custom move, so the base handler skips those keys.
                if (!(e_.Handled))
                    base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// 明細を追加
        /// </summary>
        /// <param name="index_"></param>
        /// <param name="tableId_"></param>
        /// <param name="fieldNo_"></param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // Adds one row to HHZ0102, HHZ0502 or HHZ0503 under the current key IsKey. Other table
            // IDs fall through the switch and add nothing. The index_ and fieldNo_ arguments play
            // no part in the result.
            System.Data.DataRow dr = null;
            object max = null;
            // The caller's InvokeEvent setting is saved so the finally block restores it, even
            // when building the row throws.
            bool invokeEvent = D.InvokeEvent;

            try
            {
                // Events stay off while the new row's columns are set and the row is added, so the
                // assignments below do not raise events one by one.
                D.InvokeEvent = false;

                switch (tableId_)
                {
                    case "HHZ0102":
                    case "HHZ0502":
                    case "HHZ0503":
                        // A new row is added only while the rows under the current key (C1 =
                        // IsKey) number fewer than _MaxData. That limit is reassigned on each
                        // tab change, for tab 0 and tab 5 only.
                        if (D.T.Tables[tableId_].Select("C1=" + IsKey.ToString(), string.Empty).Length < _MaxData)
                        {
                            dr = D.T.Tables[tableId_].NewRow();
                            // VIEWIDX takes the maximum over the whole table, not only this key.
                            // For example, rows with VIEWIDX 1 to 4 under any keys give 5, and an
                            // empty table returns DBNull, which gives 1.
                            max = D.T.Tables[tableId_].Compute("MAX(VIEWIDX)", null);
                            dr["VIEWIDX"] = (max is DBNull ? 1 : (int)max + 1);
                            // C1 ties the new row to the current key. The count check above and
                            // the C3 maximum below are both limited to it.
                            dr["C1"] = IsKey;
                            // C3 is numbered per key. If key 2 already has C3 values 1 and 2, the
                            // new row gets 3. The first row of a key gets 1. EditUp swaps these C3
                            // values to reorder rows.
                            max = D.T.Tables[tableId_].Compute("Max(C3)", "C1=" + IsKey.ToString());
                            dr["C3"] = (max is DBNull ? 1 : (int)max + 1);
                            // The cast (int)max assumes the VIEWIDX and C3 columns are Int32. Any
                            // other type throws, and the exception is caught, so no row is added.
                            D.T.Tables[tableId_].Rows.Add(dr);
                        }
                        break;
                }

            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = invokeEvent;

            }
        }

        /// <summary>
        /// 画面の状態を編集
        /// </summary>
        /// <returns></returns>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // The base state is computed first so it stands as the result if GetActiveRow throws,
            // for example with no active row.
            RowEditState retRs = base.ChangeRowEditStateEx();
            try
            {

                switch (GetActiveRow().Table.TableName)
                {
                    // In HHZ0102, the row at index 0 can be neither deleted nor have a row
                    // inserted at it, and copy and paste are always off. Move up and down are
                    // offered unless the row is already first or last.
                    case "HHZ0102":
                        retRs = base.ChangeRowEditStateEx();
                        retRs.IsDelete = this.GetActiveRowIndex() != 0;
                        retRs.IsInsert = this.GetActiveRowIndex() != 0;
                        retRs.IsCopy = false;
                        retRs.IsPaste = false;
                        retRs.IsTop = !GetIsFirstRow();
                        retRs.IsBottom = !GetIsFinalRow();
                        break;
                    // For HHZ0502 and HHZ0503, paste availability comes from
                    // ChangeRowEditState_IsPaste and delete is always allowed. IsTop is recomputed
                    // only when IsMaxDataHantei holds for the current key; otherwise the base
                    // value stays.
                    case "HHZ0502":
                    case "HHZ0503":
                        retRs = base.ChangeRowEditStateEx();
                        //貼付有無チェックを行う
                        this.ChangeRowEditState_IsPaste(ref retRs);
                        retRs.IsDelete = true;
                        if (IsMaxDataHantei(this.D, GetActiveRow().Table.TableName, "C1=" + this.IsKey.ToString()))
                        {
                            retRs.IsTop = !GetIsFirstRow();
                        }

                        break;
                    // Any other table gets a new RowEditState in place of the base result.
                    default:
                        retRs = new RowEditState();
                        break;
                }
            }
            catch
            { }

            return retRs;
        }


        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // After the base recalculation for the field, the footers are redrawn and the radio
            // group visibility is checked again, because the flags read by ControlRadioButton may
            // have changed.
            base.FormMDIBase_CalculatedCell(fno_);
            this.FooterReDraw();
            this.ControlRadioButton();
        }

        public override void FormMDIBase_EnterCell(object sender)
        {
            // The base handles entering the cell first. Then, on tabs 4 and 7, entering a
            // creation-date field whose mail flag is 1 jumps focus to field C512 or C612 instead.
            base.FormMDIBase_EnterCell(sender);
            try
            {
                switch (GetActiveFldNo())
                {

                    // The flag is unboxed as byte, so the A_C502 column must be of type byte.
                    // Another type, or DBNull, throws, the exception is caught, and focus stays on
                    // the entered cell.
                    case "HHZ040_D_1_C502": //発付者作成日郵返有フラグ
                        if ((byte)GetActiveRow()["A_C502"] == 1)
                        {
                            base.MoveFieldNo(rowList8, "HHZ040_D_1_C512", true);
                        }
                        break;
                    case "HHZ040_D_1_C602": //送信者作成日郵返有フラグ
                        if ((byte)GetActiveRow()["A_C602"] == 1)
                        {
                            base.MoveFieldNo(rowList8, "HHZ040_D_1_C612", true);
                        }
                        break;

                    // Same rule as the HHZ040 fields, applied to the rowList14 fields of tab 7.
                    case "HHZ070_D_1_C502": //発付者作成日郵返有フラグ
                        if ((byte)GetActiveRow()["A_C502"] == 1)
                        {
                            base.MoveFieldNo(rowList14, "HHZ070_D_1_C512", true);
                        }
                        break;
                    case "HHZ070_D_1_C602": //送信者作成日郵返有フラグ
                        if ((byte)GetActiveRow()["A_C602"] == 1)
                        {
                            base.MoveFieldNo(rowList14, "HHZ070_D_1_C612", true);
                        }
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// ラジオボタンのグループ内のチェック制御。
        /// </summary>
        /// <returns></returns>
        private void ControlRadioButton()
        {
            // Reads only the first row of rowList4. With no rows, or a value that is not a byte,
            // the exception is caught and any later checks in the block are skipped. The method
            // hides groups and never shows them again.
            try
            {
                if ((byte)this.rowList4.DataRows[0]["A_C302"] == 5 && this.laRadioGroup3.Visible)
                {
                    this.laRadioGroup3.Visible = false;
                }
                if ((byte)this.rowList4.DataRows[0]["A_C303"] == 5 && this.laRadioGroup4.Visible)
                {
                    this.laRadioGroup4.Visible = false;
                }
                if ((byte)this.rowList4.DataRows[0]["A_C304"] == 5 && this.laRadioGroup5.Visible)
                {
                    this.laRadioGroup5.Visible = false;
                }
            }
            catch
            {
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            // IsSelectTab records the new index before the menu, row limit and focus steps that
            // follow.
            this.IsSelectTab = e.Tab.Index;

            if (e.Tab.Index == 4)
            {
                // The menu is only reachable when the form sits two parents below a FormMain;
                // otherwise the menu step is skipped. Tab 4 passes 9 to MenuEnableControl and
                // every other tab passes 12.
                if (this.Parent.Parent is FormMain)
                {
                    ((this.Parent.Parent as FormMain)).MenuEnableControl(9);
                }
            }
            else
            {
                if (this.Parent.Parent is FormMain)
                {
                    ((this.Parent.Parent as FormMain)).MenuEnableControl(12);
                }
            }

            // Only tabs 0 and 5 set the row limit used by RowAdd; on other tabs _MaxData keeps
            // whatever value it had last.
            switch (e.Tab.Index)
            {
                case 0:
                    this._MaxData = this._MaxData_HHZ0102;
                    break;
                case 5:
                    this._MaxData = this._MaxData_HHZ050x;
                    break;
            }

            // Focus moves last, after the row limit for the new tab has been set.
            MoveTabField(e.Tab.Index);
        }

        /// <summary>
        /// タブ内の初期フォーカス場所設定
        /// </summary>
        /// <param name="TabIndex_"></param>
        private void MoveTabField(int TabIndex_)
        {
            // Puts the first focus of each tab index 0 to 8 on a fixed field of that tab's list.
            // Other indices match no case and leave focus where it is.
            try
            {
                switch (TabIndex_)
                {
                    case 0: //（１）母の兄弟姉妹
                        base.MoveFieldNo(rowList1, "HHZ010_D_1_C11", true);
                        break;
                    case 1: //（２）父の兄弟姉妹
                        base.MoveFieldNo(rowList5, "HHZ012_D_1_C101", true);
                        break;
                    case 2://（３）父母以外に母とした者
                        base.MoveFieldNo(rowList6, "HHZ020_D_1_C401", true);
                        break;
                    case 3://（４）父母以外に父とした者
                        base.MoveFieldNo(rowList7, "HHZ030_D_1_C302", true);
                        break;
                    case 4://（５）氏名変更の記載
                        base.MoveFieldNo(rowList8, "HHZ040_D_1_C111", true);
                        break;
                    case 5://（６）子
                        base.MoveFieldNo(rowList9, "HHZ050_D_2_C101", true);
                        break;
                    case 6://（７）生存配偶者
                        base.MoveFieldNo(rowList13, "HHZ060_D_1_C302", true);
                        break;
                    case 7://（８）土地改良一時利用者一覧
                        base.MoveFieldNo(rowList14, "HHZ070_D_1_C101", true);
                        break;
                    // On tab 8 the Editor of rowList15's meisai, cast to Row, is set to null
                    // before focus moves to C112.
                    case 8://利用者一覧
                        ((Row)rowList15.meisai).Editor = null;
                        base.MoveFieldNo(rowList15, "HHZ080_D_1_C112", true);
                        break;

                }
            }
            catch
            {
            }
        }

         




        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            // Deletes the active detail row within its key (C1). Depending on IsMaxDataHantei and
            // the row's position, it then regenerates a trailing row with INSERT_HHZ or
            // INSERT_NEW, and finally recalculates, redraws and repositions focus through
            // AfterDeleteRow.
            DataRow dr = null;
            string tablename = string.Empty;
            bool isEvent = false;
            int moveIdx = 0;
            int index = 0;
            int count = 0;

            try
            {

                // If there is no active row, the confirmation check is skipped and dr.Table below
                // throws. The exception is caught while isEvent is still false, so nothing is
                // recalculated.
                dr = mdi_.GetActiveRow();

                //入力情報がある場合、削除するか確認メッセージ
                if ((dr != null) 
                    && (this.IsEnableInputData(D,dr))
                    && (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK"))
                    return;

                // Leaving early when the SOZOKI001 confirmation does not return "OK" happens
                // before isEvent is set, so the finally block does nothing in that case.
                tablename = dr.Table.TableName;
                // C1 is read as the key. count comes from IsCOUNTVIEWIDX for that key, and it is
                // taken before deleting because INSERT_HHZ is given the count as it was before the
                // delete.
                index = (int)dr["C1"];
                count = this.IsCOUNTVIEWIDX(D, tablename, "C1=" + index.ToString());

                moveIdx = mdi_.GetActiveRowIndex();
                // From here on the finally block recalculates and repositions focus, even if a
                // delete or insert below throws.
                isEvent = true;


                // When IsMaxDataHantei holds for the key, a trailing row is rebuilt only if the
                // deleted row was final or the last row by C3 holds input. When it does not hold,
                // a row is always added back: by INSERT_HHZ for the final row, or by INSERT_NEW
                // otherwise.
                if (IsMaxDataHantei(D, tablename, index))
                {
                    if (GetIsFinalRow())
                    {
                        //入力済みかつ、最終行削除の場合、
                        //該当行以下削除する。
                        DELETE_HHZ(D, dr, tablename, "C1=" + index.ToString());
                        //最終行のデータを生成する。
                        INSERT_HHZ(D, tablename, index, count);
                    }
                    else if (this.IsEnableInputData(D, this.IsFinalDataRow(D, tablename, "C3", "C1=" + index.ToString())))
                    {
                        //最終行が入力済みなら、最終行削除し、最終行データを生成する。
                        DELETE_HHZ(D, dr, tablename, "C1=" + index.ToString());
                        //最終行のデータを生成する。
                        INSERT_HHZ(D, tablename, index, count);
                    }
                    else
                    {
                        //入力済み
                        DELETE_HHZ(D, dr, tablename, "C1=" + index.ToString());
                    }

                }
                else
                {
                    // Deleting the final row is followed by INSERT_HHZ, so the key keeps a last
                    // row.
                    if (GetIsFinalRow())
                    {
                        DELETE_HHZ(D, dr, tablename, "C1=" + index.ToString());
                        //最終行のデータを生成する。
                        INSERT_HHZ(D, tablename, index, count);
                    }
                    else
                    {
                        // For a row that is not final, INSERT_NEW with this form is used to create
                        // the replacement row.
                        DELETE_HHZ(D, dr, tablename, "C1=" + index.ToString());
                        //最終行のデータを生成する。
                        this.INSERT_NEW(D, this, tablename);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (isEvent)
                {
                    // The first six characters of the table name select the calculation group:
                    // "HHZ0102" gives "HHZ010" and "HHZ0502" gives "HHZ050". The name needs at
                    // least six characters.
                    D.ForcedInvokeCalculate(tablename.Substring(0, 6));
                    // Every MDI child is redrawn only when the form is hosted two parents below a
                    // FormMainBase.
                    if (((Control)mdi_).Parent.Parent is FormMainBase)
                        (((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();

                    // moveIdx is the active row index captured before deleting, so focus is placed
                    // relative to where the deleted row was.
                    AfterDeleteRow(D, mdi_, moveIdx);

                }
            }
        }

        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            //入力情報がある場合、貼り付けるか確認メッセージ
            if (IsEnableInputData(D,mdi_.GetActiveRow())
                && D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
                return;

            // The exclusion list is cleared on each paste so the fields of a previous table do not
            // carry over. Tables other than these three return after the confirmation without
            // pasting.
            switch (mdi_.GetActiveRow().Table.TableName)
            {
                case "HHZ0102":
                    // For HHZ0102, the key C1, the order C3 and C12 with A_C12 are kept from the
                    // target row. EditUp also clears C12 when a row leaves the top position.
                    this.NoPasteField.Clear();
                    this.NoPasteField.Add("C1");
                    this.NoPasteField.Add("C3");
                    this.NoPasteField.Add("C12");
                    this.NoPasteField.Add("A_C12");
                    base.EditPaste(D, mdi_);
                    
                    break;
                case "HHZ0502":
                case "HHZ0503":
                    this.NoPasteField.Clear();
                    this.NoPasteField.Add("C1");
                    this.NoPasteField.Add("C3");
                    // For HHZ0502 and HHZ0503, only C1 and C3 are kept. The overload is given the
                    // order column C3 and a filter limited to the active row's key.
                    base.EditPaste(D, mdi_, "C3", "C1=" + mdi_.GetActiveRow()["C1"].ToString());
                    break;
                default:
                    return;
            }


        }

        /// <summary>
        /// 行を上に移動
        /// </summary>
        /// <param name="D"></param>
        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            // Moves the active row up one place by swapping its C3 with that of the row whose C3
            // is one smaller under the same key. For example, active C3 = 3 and a neighbour with
            // C3 = 2 end as 2 and 3. Nothing changes unless exactly one such neighbour exists.
            bool isCalc = false;
            bool invoke = D.InvokeEvent;
            DataRow moveRow = null;
            string table = string.Empty;
            int viewidx = 0;
            DataRow[] rows;

            try
            {
                moveRow = mdi_.GetActiveRow();
                table = moveRow.Table.TableName;

                //再計算のイベントを回避
                D.InvokeEvent = false;

                switch (moveRow.Table.TableName)
                {
                    case "HHZ0102":
                        viewidx = (int)mdi_.GetActiveRow()["C3"];
                        // The filter "C1=k AND C3=n-1" finds the row above within the key. On the
                        // first row it finds none, so isCalc stays false.
                        rows = D.T.Tables[table].Select("C1=" + moveRow["C1"].ToString() + " AND C3=" + (viewidx - 1).ToString());
                        if (rows.Length == 1)
                        {
                            //処理フラグを立てる
                            isCalc = true;
                            // When the row at position 2 moves to 1, the row that was first gets
                            // an empty C12 before it becomes row 2.
                            if ((int)moveRow["C3"] == 2)
                            {
                                rows[0]["C12"] = string.Empty;
                            }

                            // The neighbour's C3 is copied into the moving row first, and the
                            // neighbour then takes viewidx, the moving row's old position saved
                            // before the change.
                            moveRow["C3"] = rows[0]["C3"];
                            rows[0]["C3"] = viewidx;
                        }
                        break;
                    case "HHZ0502":
                    case "HHZ0503":
                        viewidx = (int)mdi_.GetActiveRow()["C3"];
                        rows = D.T.Tables[table].Select("C1=" + moveRow["C1"].ToString() + " AND C3=" + (viewidx - 1).ToString());
                        if (rows.Length == 1)
                        {
                            //処理フラグを立てる
                            isCalc = true;

                            moveRow["C3"] = rows[0]["C3"];
                            rows[0]["C3"] = viewidx;
                        }

                        break;
                }
            }
            catch
            {
            }
            finally
            {
                //再計算を有効に戻す。
                D.InvokeEvent = invoke;
                // Recalculation and focus steps run in their own try, after InvokeEvent has been
                // restored, so an exception there is caught without undoing the swap.
                try
                {
                    if (isCalc)
                    {
                        // Same six-character prefix as in EditDelete: "HHZ0502" recalculates group
                        // "HHZ050".
                        D.ForcedInvokeCalculate(table.Substring(0, 6));
                        if (((Control)mdi_).Parent.Parent is FormMainBase)
                            (((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();

                        // Focus follows the row upward. From index 2 it moves to index 1, then
                        // StateChange refreshes the state and MoveFieldNo is called again at that
                        // new index. Index 0 skips the first move.
                        if (mdi_.GetActiveRowIndex() - 1 >= 0)
                            mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);

                        mdi_.StateChange();
                        mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());


                        // Only HHZ0102 affects the flags read by ControlRadioButton, so the radio
                        // groups are checked again only for that table.
                        switch (table)
                        {
                            case "HHZ0102":
                                this.ControlRadioButton();
                                break;
                        }
                    }
                }
                catch
                {
                }
            }
        }

    }
}
