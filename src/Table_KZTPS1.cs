/*
 * Displays four tabbed pages of cell rows bound to a DataManager, plus a detail list (rowList5) on
 * the first page whose rows are filtered from KSOZK11 records. DBReDraw rebuilds that filter and
 * SortedNumList, which GetFieldIndex later uses to turn a sort number into a row index in the
 * list. DBReDraw also moves row6 up or down depending on how many records match. On the first tab,
 * keyboard moves are rerouted between row1, rowList5 and row6. Schama_MoveField splits a field
 * number to pick the tab and the control that receives focus, and DPISizeChange repositions the
 * rows after the base class has resized.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 法人税・地方法人税・特定税額控除額計算書Table
    /// </summary>
    public partial class Table_KZTPS1 : FormMDIBaseSozok3
    {

        /// <summary>
        /// True while row6 sits three AdjustmentHeight units higher than its normal place, which
        /// happens when exactly one record matched; it keeps DBReDraw from applying the shift twice
        /// and lets it undo the shift when more records match.
        /// </summary>
        private bool IsShrink;

        /// <summary>
        /// Holds the C1 values of the matched KSOZK11 records in C1 order and is replaced on every
        /// DBReDraw; GetFieldIndex treats a value's position here as a row index in rowList5.
        /// </summary>
        private System.Collections.Generic.List<int> SortedNumList;

        /// <summary>
        /// デザイン用のデフォルトコンストラクター
        /// </summary>
        public Table_KZTPS1()
        {
            // Designer constructor; only builds the controls and sets no DataManager.
            InitializeComponent();
        }

        /// <summary>
        /// Passes the DataManager to the base class and also stores it in D, which DBReDraw later
        /// casts to reach the DB tables.
        /// </summary>
        public Table_KZTPS1(DataManager D)
            : base(D)
        {

            InitializeComponent();

            this.D = D;

        }

        /// <summary>
        /// Returns true for any field name, so the base class's check gives the same answer for
        /// every field on this form.
        /// </summary>
        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {

            return true;
       
        }

        /// <summary>
        /// 変更されたDPIに合わせてリサイズを行います。
        /// </summary>
        public override void DPISizeChange()
        {

            // The base resize runs first, so the Location and Height values read below are the
            // ones the base has already left.
            base.DPISizeChange();

            // The empty catch means that if any step throws, the controls after it keep their
            // previous size and position.
            try
            {

                // CC1 and CC2 are pixel offsets added to the tops of rowList5 and row6; w1 to w4
                // are pixel heights added to row6, row2, row3 and row4. For example, a DPI of 144
                // gives 10 for each height and 3 for both offsets, while 96 gives 5, CC1 = 0 and
                // CC2 = -1.
                int CC1 = 0;
                int CC2 = 0;
                int w1 = 0;
                int w2 = 0;
                int w3 = 0;
                int w4 = 0;

                if (SozokCommonCls.GetDPI <= 120)
                {
                    w1 = 5;
                    w2 = 5;
                    w3 = 5;
                    w4 = 5;
                    CC2 = -1;
                }
                else if (SozokCommonCls.GetDPI > 120 && SozokCommonCls.GetDPI <= 144)
                {
                    w1 = 10;
                    w2 = 10;
                    w3 = 10;
                    w4 = 10;
                    CC1 = 3;
                    CC2 = 3;
                }
                else if (SozokCommonCls.GetDPI > 144 && SozokCommonCls.GetDPI < 192)
                {
                    w1 = 10;
                    w2 = 10;
                    w3 = 10;
                    w4 = 10;
                    CC1 = 6;
                    CC2 = 6;
                }
                else
                {
                    // Any DPI of 192 or above, and any value the earlier tests miss, ends up in
                    // this branch.
                    w1 = 10;
                    w2 = 10;
                    w3 = 10;
                    w4 = 10;
                    CC1 = 9;
                    CC2 = 9;
                }

                // Each row's X is reset to the scaled designer margin of 3 and its Y is scaled.
                // Only row1 has its height multiplied by BaseDPISize; the other rows get the fixed
                // increments chosen above.
                this.row1.Location = new Point((int)(3 * SozokCommonCls.BaseDPISize), (int)(this.row1.Location.Y * SozokCommonCls.BaseDPISize));
                this.row1.Height = (int)(this.row1.Height * SozokCommonCls.BaseDPISize);

                this.row2.Location = new Point((int)(3 * SozokCommonCls.BaseDPISize), (int)(this.row2.Location.Y * SozokCommonCls.BaseDPISize));
                this.row2.Height += w2;

                this.row3.Location = new Point((int)(3 * SozokCommonCls.BaseDPISize), (int)(this.row3.Location.Y * SozokCommonCls.BaseDPISize));
                this.row3.Height += w3;

                this.row4.Location = new Point((int)(3 * SozokCommonCls.BaseDPISize), (int)(this.row4.Location.Y * SozokCommonCls.BaseDPISize));
                this.row4.Height += w4;

                // The top is scaled, then a scaled 12 is removed and CC1 is added. With a
                // hypothetical BaseDPISize of 1.5 and CC1 = 3, a top of 303 becomes 454 - 18 + 3 =
                // 439, and a height of 140 becomes (int)(210 - 6) = 204.
                this.rowList5.Location = new Point((int)(3 * SozokCommonCls.BaseDPISize), (int)(this.rowList5.Location.Y * SozokCommonCls.BaseDPISize) - (int)(12 * SozokCommonCls.BaseDPISize) + CC1);
                this.rowList5.Height = (int)(this.rowList5.Height * SozokCommonCls.BaseDPISize - (int)(4 * SozokCommonCls.BaseDPISize));

                // Same pattern as rowList5, but a scaled 16 is removed and CC2 is added; row6 then
                // grows by w1.
                this.row6.Location = new Point((int)(3 * SozokCommonCls.BaseDPISize), (int)(this.row6.Location.Y * SozokCommonCls.BaseDPISize) - (int)(16 * SozokCommonCls.BaseDPISize) + CC2);
                this.row6.Height += w1;

            }
            catch
            {
            }

        }

        /// <summary>
        /// 色指定して表示色を変更します。
        /// </summary>
        protected override void ColorChange(Color color_)
        {

            try
            {

                // The base call runs first; the pages below then copy this.BackColor as it stands
                // after that call.
                base.ColorChange(color_);

                #region タブ色変え

                // A tab page's color is assigned only when it differs from the form's color.
                foreach (TabPage tp in this.tabControl1.TabPages)
                {
                    if (tp.BackColor != this.BackColor)
                    {
                        tp.BackColor = this.BackColor;
                    }
                }

                if (tabPage1.BackColor != this.BackColor)
                {
                    tabPage1.BackColor = this.BackColor;
                }

                if (tabPage2.BackColor != this.BackColor)
                {
                    tabPage2.BackColor = this.BackColor;
                }



                #endregion

            }
            catch
            {
            }

        }

        /// <summary>
        /// Opens on the first tab with focus on row1's first field. The field move is made
        /// explicitly because setting SelectedIndex to the index already selected does not raise
        /// SelectedIndexChanged.
        /// </summary>
        private void Table_KZTPS1_Load(object sender, EventArgs e)
        {

            try
            {

                this.tabControl1.SelectedIndex = 0;

                this.row1.MoveFieldNo("SOZ052_T_1_1_2");

            }
            catch
            {
            }

        }

        /// <summary>
        /// マネージャーコントロール
        /// </summary>
        protected override void MDIScrollControl()
        {

            // Hides the base scroll control and lets the tab control fill the form, so scrolling
            // is left to each tab page's AutoScroll.
            DummyScrollControl.Visible = false;
            this.tabControl1.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// DBの編集内容を再表示します。
        /// </summary>
        public override void DBReDraw()
        {

            try
            {

                // Builds an OR filter over C2 from the KSOZK11 records filtered on C45 and C1001,
                // taken in C1 order. For example, two matches with C2 values 3 and 7 give "C2=3 OR
                // C2=7", and both C1 values go into SortedNumList in the same order.
                SortedNumList = new List<int>();

                string s = "";
                int i = 0;

                foreach (DB.KSOZK11Row dataRow in ((DB)this.D.T).KSOZK11.Select("C45='作成する' AND C1001=1", "C1"))
                {

                    // The separator is added before every term except the first, so the string
                    // never starts or ends with OR.
                    if (i != 0)
                    {
                        s += " OR ";
                    }

                    s += "C2=" + dataRow.C2.ToString();
                    ++i;
                    SortedNumList.Add(dataRow.C1);

                }

                // When no record matches, s stays empty and rowList5 is given an empty set of rows.
                if (s != "")
                {
                    // The SOZ0521 rows are sorted by their own C1, not by the order in which the
                    // filter terms were built.
                    this.rowList5.DataRows = ((DB)this.D.T).SOZ0521.Select(s, "C1");
                }
                else
                {
                    this.rowList5.DataRows = new DataRow[0];
                }

                // i is the number of matching records. Exactly one match shifts row6 up once; more
                // than one restores it; zero matches leaves row6 wherever it is.
                if (i == 1)
                {
                    if (!IsShrink)
                    {
                        this.row6.Location = new Point(this.row6.Location.X, (int)(this.row6.Location.Y - (ControlsManager.GetInstance().AdjustmentHeight * 3)));
                        IsShrink = true;
                    }
                }
                else if(i > 1) 
                {
                    if (IsShrink)
                    {
                        this.row6.Location = new Point(this.row6.Location.X, (int)(this.row6.Location.Y + (ControlsManager.GetInstance().AdjustmentHeight * 3)));
                        IsShrink = false;
                    }
                }

                // Repaints the list so that the new DataRows are shown.
                this.rowList5.Refresh();

            }
            catch
            {
            }

        }

        /// <summary>
        /// 対象再計算・再表示後のイベントを実行します。
        /// </summary>
        protected override void TargetReflesh()
        {

            // Repaints every row and the list, including those on tabs that are not currently
            // visible.
            this.row1.Refresh();
            this.row2.Refresh();
            this.row3.Refresh();
            this.row4.Refresh();
            this.rowList5.Refresh();
            this.row6.Refresh();

        }

        /// <summary>
        /// 行の追加を行います。
        /// </summary>
        /// <param name="index_"></param>
        /// <param name="tableId_"></param>
        /// <param name="fieldNo_"></param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {

        }

        /// <summary>
        /// Same target as Load: the first tab and row1's first field.
        /// </summary>
        protected override void ChangeIndex_MoveFirstField()
        {

            try
            {

                this.tabControl1.SelectedIndex = 0;

                this.row1.MoveFieldNo("SOZ052_T_1_1_2");

            }
            catch
            {
            }

        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // AutoScroll is off while the field move runs and is turned back on in finally, so the
            // page ends with AutoScroll on even if the move throws. There is no catch, so such an
            // exception still propagates after AutoScroll is restored.
            this.tabControl1.SelectedTab.AutoScroll = false;

            try
            {

                // Each tab index sends focus to the first field of that tab's row. Any index above
                // 3 moves nothing.
                switch (tabControl1.SelectedIndex)
                {

                    case 0:
                        this.row1.MoveFieldNo("SOZ052_T_1_1_2");
                        break;

                    case 1:
                        this.row2.MoveFieldNo("SOZ052_T_2_1_1");
                        break;

                    case 2:
                        this.row3.MoveFieldNo("SOZ052_T_2_1_6");
                        break;

                    case 3:
                        this.row4.MoveFieldNo("SOZ052_T_3_1_1");
                        break;

                }

            }
            finally
            {
                this.tabControl1.SelectedTab.AutoScroll = true;
            }


        }

        #region キー移動

        /// <summary>
        /// Custom routing applies only on the first tab. Any key that a case does not mark as
        /// handled falls through to the base handler at the end.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {

            if (tabControl1.SelectedIndex == 0)
            {

                switch (e_.FNo)
                {


                    // From this field only the Down key enters the detail list. Tab and Enter are
                    // left to the base handler.
                    case "SOZ052_T_1_4_9":

                        if ((e_.KeyEventArgs.KeyCode == Keys.Down))
                        {

                            base.MoveFieldNo(this.rowList5, "SOZ052_D_1_C4", true);

                            e_.Handled = true;

                        }
                        break;

                    // Down and forward Tab or Enter all enter the detail list at column C4.
                    case "SOZ052_T_1_4_10":

                        if (    (e_.KeyEventArgs.KeyCode == Keys.Down)
                             || ( e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || ( e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            )
                        {

                            base.MoveFieldNo(this.rowList5, "SOZ052_D_1_C4", true);

                            e_.Handled = true;


                        }
                        break;

                    // Backward keys on the first detail row return to row1, and on any other row
                    // they go to C8 of the row above, so backward movement wraps through the rows
                    // from last column to first.
                    case "SOZ052_D_1_C4":

                        // Shift + Tab Shift + KeyEnter

                        if (    ( e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || ( e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            )
                        {
                            
                            if (base.GetIsFirstRow())
                            {

                                this.row1.MoveFieldNo("SOZ052_T_1_4_10");

                                e_.Handled = true;

                            }
                            else
                            {

                                this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C8", base.GetActiveRowIndex() - 1);

                                e_.Handled = true;

                            }

                        }
                        else if(( e_.KeyEventArgs.KeyCode == Keys.Up))
                        {
                            // Up on the first detail row goes back to the row1 field that Down
                            // came from; on any other row it goes to C5 of the row above.
                            if (base.GetIsFirstRow())
                            {

                                this.row1.MoveFieldNo("SOZ052_T_1_4_9");

                                e_.Handled = true;

                            }
                            else
                            {

                                this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C5", base.GetActiveRowIndex() - 1);

                                e_.Handled = true;

                            }

                        }

                        break;

                    case "SOZ052_D_1_C5":

                        // Down leaves the list for row6 from the last row, and otherwise moves to
                        // C4 of the next row. Other keys go to the base handler.
                        if (( e_.KeyEventArgs.KeyCode == Keys.Down))
                        {

                            if (base.GetIsFinalRow())
                            {

                                this.row6.MoveFieldNo("SOZ052_T_1_5_1");

                                e_.Handled = true;

                            }
                            else
                            {

                                this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C4", base.GetActiveRowIndex() + 1);

                                e_.Handled = true;

                            }

                        }

                        break;

                    // Down stays in column C6 until the last row and then goes to row6. Up is
                    // handled only on the first row, which returns to T_1_4_8; on later rows Up is
                    // left to the base handler.
                    case "SOZ052_D_1_C6":

                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {

                            if (base.GetIsFinalRow())
                            {

                                this.row6.MoveFieldNo("SOZ052_T_1_5_1");

                                e_.Handled = true;

                            }
                            else
                            {

                                this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C6", base.GetActiveRowIndex() + 1);

                                e_.Handled = true;

                            }

                        }

                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            if (base.GetIsFirstRow())
                            {

                                this.row1.MoveFieldNo("SOZ052_T_1_4_8");

                                e_.Handled = true;

                            }

                        }

                        break;

                    // Same rules as C6, applied to column C7.
                    case "SOZ052_D_1_C7":

                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {

                            if (base.GetIsFinalRow())
                            {

                                this.row6.MoveFieldNo("SOZ052_T_1_5_1");

                                e_.Handled = true;

                            }
                            else
                            {

                                this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C7", base.GetActiveRowIndex() + 1);

                                e_.Handled = true;

                            }

                        }

                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            if (base.GetIsFirstRow())
                            {

                                this.row1.MoveFieldNo("SOZ052_T_1_4_8");

                                e_.Handled = true;

                            }

                        }

                        break;

                    case "SOZ052_D_1_C8":

                        if (    (e_.KeyEventArgs.KeyCode == Keys.Down)
                             || ( e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || ( e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            )
                        {

                            // On the last row, every forward key leaves for row6. Otherwise Down
                            // keeps column C8, while Tab or Enter wrap to C4 of the next row.
                            if (base.GetIsFinalRow())
                            {

                                this.row6.MoveFieldNo("SOZ052_T_1_5_1");

                                e_.Handled = true;

                            }
                            else
                            {

                                if (e_.KeyEventArgs.KeyCode == Keys.Down)
                                {
                                    this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C8", base.GetActiveRowIndex() + 1);
                                }
                                else
                                {
                                    this.rowList5.meisai.MoveFieldNo("SOZ052_D_1_C4", base.GetActiveRowIndex() + 1);
                                }

                                e_.Handled = true;

                            }

                        }

                        // This is a separate if rather than an else, so Up is tested after the
                        // forward keys. Only the first row returns to row1.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            if (base.GetIsFirstRow())
                            {

                                this.row1.MoveFieldNo("SOZ052_T_1_4_8");

                                e_.Handled = true;

                            }

                        }

                        break;

                    case "SOZ052_T_1_5_1":

                        // Backward keys go to C8 of the list and Up goes to C5, matching the
                        // columns from which forward moves reach this field.
                        if (    ( e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab)
                             || ( e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Enter)
                            )
                        {

                            base.MoveFieldNo(this.rowList5, "SOZ052_D_1_C8", false);

                            e_.Handled = true;

                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {

                            base.MoveFieldNo(this.rowList5, "SOZ052_D_1_C5", false);
                            e_.Handled = true;

                        }

                        break;

                }
            }

            // Handled is still false when the tab is not the first one, when the field has no
            // case, or when the key matched no branch.
            if (e_.Handled == false)
            {
                base.FormMDIBase_MovingCell(e_);
            }

        }

        #endregion

        /// <summary>
        /// タブ番号を変更
        /// </summary>
        ///<param name="FieldNo_">フィールドNo</param>
        /// <param name="viewidx_">明細No</param>
        /// <param name="Key1_">キー1</param>
        /// <param name="Key2_">キー2</param>
        /// <param name="SortNum_">行No</param>
        /// <param name="IsActive_">Select時かDetail押下時か</param>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {

            try
            {
                // Routing depends on the number of underscore parts. "SOZ052_D_1_C4" has four
                // parts and is a detail-list field; "SOZ052_T_1_4_9" has five.
                string[] sp = FieldNo_.Split('_');

                if (sp.Length == 4)
                {
                    // 明細
                    this.tabControl1.SelectedIndex = 0;

                    // The sort number is turned into a list row index; a number not in the list
                    // lands on row 0.
                    this.rowList5.meisai.MoveFieldNo(FieldNo_, GetFieldIndex(SortNum_));

                }
                else if (sp.Length == 5)
                {
                    int sp1 = 0;
                    int sp2 = 0;
                    int sp4 = 0;

                    // If the third part is not numeric, nothing is selected and focus does not
                    // move.
                    if (int.TryParse(sp[2], out sp1) == true)
                    {

                        switch (sp1)
                        {

                            case 1:

                                tabControl1.SelectedIndex = 0;

                                if (int.TryParse(sp[3], out sp2) == true)
                                {
                                    // On page 1, a fourth part below 5 goes to row1 and anything
                                    // else goes to row6. For example, T_1_4_9 goes to row1 and
                                    // T_1_5_1 goes to row6.
                                    if (sp2 < 5)
                                    {
                                        this.row1.MoveFieldNo(FieldNo_);
                                    }
                                    else
                                    {
                                        this.row6.MoveFieldNo(FieldNo_);
                                    }
                                }
                                break;

                            case 2:

                                // On page 2, the fifth part chooses the tab. T_2_1_1 goes to row2
                                // on tab 1, and T_2_1_6 goes to row3 on tab 2.
                                if (int.TryParse(sp[4], out sp4) == true)
                                {

                                    if (sp4 < 6)
                                    {
                                        tabControl1.SelectedIndex = 1;

                                        this.row2.MoveFieldNo(FieldNo_);

                                    }
                                    else
                                    {
                                        tabControl1.SelectedIndex = 2;

                                        this.row3.MoveFieldNo(FieldNo_);
                                    }
                                }
                                break;

                            // Any other page number, not only 3, selects the fourth tab and row4.
                            default:

                                tabControl1.SelectedIndex = 3;

                                this.row4.MoveFieldNo(FieldNo_);

                                break;
                        }
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// 法人税項目の表示用インデックスを取得します。
        /// </summary>
        /// <param name="SortNum_">明細No</param>
        /// <returns>法人税項目の表示用インデックスを取得します。</returns>
        private int GetFieldIndex(int SortNum_)
        {
            // Returns the position of SortNum_ in SortedNumList, or 0 when it is absent. For
            // example, with the list [4, 9, 12], the value 9 gives 1 and the value 5 gives 0, the
            // same index as the first row.
            if (SortedNumList.IndexOf(SortNum_) == -1)
            {
                return 0;
            }
            else
            {
                return SortedNumList.IndexOf(SortNum_);
            }
        }

    }
}
