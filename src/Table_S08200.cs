/*
 * Shows a grid of KSOZK11 rows (C40=0) on the left and, beside it, a panel of RowList tables bound
 * to S082001, S082002 and S082003 rows for the selected key. IsKakutei(D) picks the layout: when
 * true rowList4 is shown, otherwise rowList5 and rowList6, and the constructor, MDIScrollControl,
 * DPISizeChange, DBReDraw and FormMDIBase_MovingCell all branch on that same test. DBReDraw calls
 * FooterSettingReDraw first, which turns IsCode into IsKey, and then binds and refreshes each list
 * using that key. FormMDIBase_MovingCell sends Tab, Enter and arrow keys between field numbers
 * across the lists and passes only unhandled fields to the base class.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;


namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 債務の承継
    /// </summary>
    public partial class Table_S08200 : Hand.Fendevio.Sozok37.FormMDIBaseSozokBase
    {
        /// <summary>
        /// Only builds the controls; without a DataManager none of the layout adjustments below
        /// run.
        /// </summary>
        public Table_S08200()
        {
			InitializeComponent();
        }

		/// <summary>
		/// Sets up the controls, then chooses which tables are visible and sizes the panel from the
		/// IsKakutei(D) result.
		/// </summary>
		public Table_S08200(DataManager D)
            : base(D)
        {
			InitializeComponent();
            base.D = D;

            // rowList4 is visible exactly when IsKakutei(D) is true, and rowList5 and rowList6
            // exactly when it is false, so only one layout is ever visible.
            this.rowList4.Visible = SozokCommonCls.IsKakutei(D);
            this.rowList5.Visible = ! SozokCommonCls.IsKakutei(D);
            this.rowList6.Visible = ! SozokCommonCls.IsKakutei(D);

            #region ScrollControls
            // スクロールバークリアセット
            if (!SozokCommonCls.IsKakutei(D))
            {
                // For the rowList5/rowList6 layout, the tables start 120 px higher: with designer
                // values rowList2 shrinks from 182 to 62, rowList5 moves from Y 450 to 330,
                // rowList3 from 706 to 586 and rowList6 from 847 to 727.
                int _heiht = 120;
                this.rowList2.Height -= _heiht;
                this.rowList5.Location = new Point(this.rowList5.Location.X, this.rowList5.Location.Y - _heiht);
                this.rowList3.Location = new Point(this.rowList3.Location.X, this.rowList3.Location.Y - _heiht);
                this.rowList6.Location = new Point(this.rowList6.Location.X, this.rowList6.Location.Y - _heiht);
            }
            // With designer heights this gives 242 + 365 + 182 = 789 when IsKakutei is true and
            // 242 + 545 + 182 = 969 when it is false; moving rowList5 above changes only its
            // location, not its height.
            int size = this.rowList1.Size.Height +
                (SozokCommonCls.IsKakutei(D) ? this.rowList4.Size.Height : this.rowList5.Height) + 182;
            // Default offsets for DPI below 120; the chain below replaces them for higher DPI
            // bands.
            int int_DPI = 0;
            if (SozokCommonCls.IsKakutei(D)) int_DPI = 0;
            else int_DPI = -120;

            // Bands are exactly 120, above 120 up to 144, above 144 and below 192, and 192 or
            // more; for example at 144 DPI without IsKakutei the offset is -175.
            if (SozokCommonCls.GetDPI == 120) { if (SozokCommonCls.IsKakutei(D)) int_DPI = 0; else int_DPI = -140; }
            else if (SozokCommonCls.GetDPI > 120 && SozokCommonCls.GetDPI <= 144) { if (SozokCommonCls.IsKakutei(D)) int_DPI = 15; else int_DPI = -175; }
            else if (SozokCommonCls.GetDPI > 144 && SozokCommonCls.GetDPI < 192) { if (SozokCommonCls.IsKakutei(D)) int_DPI = 30; else int_DPI = -160; }
            else if (SozokCommonCls.GetDPI >= 192) { if (SozokCommonCls.IsKakutei(D)) int_DPI = 45; else int_DPI = -130; }

            // The offset is scaled by BaseDPISize and truncated; if BaseDPISize were 1.0 at a DPI
            // below 120 without IsKakutei, the minimum height would be 969 - 120 = 849.
            this.panel1.MinimumSize = new Size(this.panel1.MinimumSize.Width, size + (int)(int_DPI * SozokCommonCls.BaseDPISize));
            // The form is only ever shrunk to the panel minimum here, never grown.
            if (this.Height > this.panel1.MinimumSize.Height)
            {
                this.panel1.Size = this.panel1.MinimumSize;
                this.Height = this.panel1.MinimumSize.Height;
            }
            #endregion
        }

        /// <summary>
        /// Positions the base class's DummyScrollControl just beyond the lower-right corner of
        /// whichever main table is visible, plus the grid width and one scroll-bar thickness in
        /// each direction.
        /// </summary>
        protected override void MDIScrollControl()
        {
            // Auto-scroll on the panel is turned off before the dummy control is placed.
            this.panel1.AutoScroll = false;

            int int_X;
            int int_Y;
            int int_Width;
            int int_Height;

            // With designer values and IsKakutei true, the dummy control lands at X = 3 + 771 +
            // 160 + the vertical scroll-bar width and Y = 450 + 365 + the horizontal scroll-bar
            // height.
            if (SozokCommonCls.IsKakutei(D))
            {
                int_X = this.rowList4.Location.X;
                int_Y = this.rowList4.Location.Y;
                int_Width = this.rowList4.Width;
                int_Height = this.rowList4.Height;
            }
            else
            {
                int_X = this.rowList5.Location.X;
                int_Y = this.rowList5.Location.Y;
                int_Width = this.rowList5.Width;
                int_Height = this.rowList5.Height;
            }
            DummyScrollControl.Location = new Point(
                int_X + int_Width + this.ultraGrid1.Width + SystemInformation.VerticalScrollBarWidth,
                int_Y + int_Height + SystemInformation.HorizontalScrollBarHeight);
            // Sent to the back so it stays beneath the visible tables.
            DummyScrollControl.SendToBack();
        }

        #region スクロールバー・イベント
        /// <summary>
        /// Runs the base DPI handling first, then moves rowList3, rowList6 and rowList2 using
        /// per-DPI pixel amounts that are scaled by BaseDPISize.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            int int_minus_1 = 0;
            int int_minus_2 = 0;
            int int_table_Height_1 = 0;
            int int_table_Height_2 = 0;
            try
            {
                // The bands are below 120, exactly 120, above 120 up to 144, above 144 and below
                // 192, and everything else (192 or more) in the final branch.
                if (SozokCommonCls.GetDPI < 120)
                {
                    int_minus_1 = 128;
                    int_table_Height_2 = 51;
                    int_minus_2 = 3;
                    int_table_Height_1 = 15;
                }
                else if (SozokCommonCls.GetDPI == 120)
                {
                    int_minus_1 = 113;
                    int_table_Height_2 = 45;
                    int_minus_2 = 3;
                    int_table_Height_1 = 15;
                }
                else if (120 < SozokCommonCls.GetDPI && SozokCommonCls.GetDPI <= 144)
                {
                    int_minus_1 = 126;
                    int_minus_2 = 8;
                    int_table_Height_2 = 48;
                    int_table_Height_1 = 15;
                }
                else if (144 < SozokCommonCls.GetDPI && SozokCommonCls.GetDPI < 192)
                {
                    int_minus_1 = 118;
                    int_minus_2 = 8;
                    int_table_Height_2 = 46;
                    int_table_Height_1 = 35;
                }
                else
                {
                    int_minus_1 = 115;
                    int_minus_2 = 8;
                    int_table_Height_2 = 45;
                    int_table_Height_1 = 60;
                }

                // rowList3 is right-aligned inside rowList4 with a margin of 30 scaled pixels;
                // with designer values and BaseDPISize 1.0 below 120 DPI this gives X = 3 + 771 -
                // (308 + 30) = 436 and Y = 365 + 450 - 128 = 687, and the height loses 3.
                if (SozokCommonCls.IsKakutei(D))
                {
                    this.rowList3.Location = new Point(
                        this.rowList4.Location.X + this.rowList4.Width - (this.rowList3.Width + (int)(30 * SozokCommonCls.BaseDPISize)),
                        this.rowList4.Height + this.rowList4.Location.Y - (int)(int_minus_1 * SozokCommonCls.BaseDPISize));
                    this.rowList3.Height -= int_minus_2;
                }
                else
                {
                    // In this layout rowList3 and rowList6 are both right-aligned against
                    // rowList5; rowList3's Y is taken from rowList4's height plus rowList5's Y.
                    this.rowList3.Location = new Point(
                        this.rowList5.Location.X + this.rowList5.Width - (this.rowList3.Width + (int)(30 * SozokCommonCls.BaseDPISize)),
                        this.rowList4.Height + this.rowList5.Location.Y - (int)(int_minus_1 * SozokCommonCls.BaseDPISize));
                    this.rowList3.Height -= int_minus_2;

                    // rowList6 sits higher than the bottom of rowList5 by int_minus_1 plus
                    // int_table_Height_2, both scaled; below 120 DPI that is 128 + 51 = 179 pixels
                    // at scale 1.0.
                    this.rowList6.Location = new Point(
                        this.rowList5.Location.X + this.rowList5.Width - (this.rowList6.Width + (int)(30 * SozokCommonCls.BaseDPISize)),
                        this.rowList5.Height + this.rowList5.Location.Y - (int)((int_minus_1 + int_table_Height_2) * SozokCommonCls.BaseDPISize));
                    this.rowList6.Height -= int_minus_2;
                    // The final step shrinks rowList2 and raises rowList5, rowList3 and rowList6
                    // by the same scaled int_table_Height_1, so the gap between them is kept.
                    this.rowList2.Height -= (int)(int_table_Height_1 * SozokCommonCls.BaseDPISize);
                    this.rowList5.Location = new Point(this.rowList5.Location.X, this.rowList5.Location.Y - (int)(int_table_Height_1 * SozokCommonCls.BaseDPISize));
                    this.rowList3.Location = new Point(this.rowList3.Location.X, this.rowList3.Location.Y - (int)(int_table_Height_1 * SozokCommonCls.BaseDPISize));
                    this.rowList6.Location = new Point(this.rowList6.Location.X, this.rowList6.Location.Y - (int)(int_table_Height_1 * SozokCommonCls.BaseDPISize));
                }
            }
            catch{ }

        }
        #endregion

        /// <summary>
        /// Gridに現在選択中のRowListを返す
        /// </summary>
        public override RowList IsActiveRowList
        {
            // Only rowList1 is ever reported as active, and only once DataRows has been assigned;
            // before DBReDraw binds it, this returns null.
            get
            {
                if (rowList1.DataRows != null) return rowList1;
                return null;
            }
        }

        /// <summary>
        /// Each handled field number sets Handled even when no key matched, so the base class never
        /// sees those fields; any other field number falls through to the base.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            switch (e_.FNo)
            {
                // Forward keys leave the first field for C351 in rowList4 or C341 in rowList5,
                // depending on IsKakutei; backward keys are absorbed without any move.
                case "S08200_D_1_C101":
                    //Tab（決定）
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        if (SozokCommonCls.IsKakutei(base.D) == true)
                        {
                            this.rowList4.meisai.MoveFieldNo("S08200_D_1_C351");
                        }
                        else
                        {
                            this.rowList5.meisai.MoveFieldNo("S08200_D_1_C341");
                        }
                    }
                    e_.Handled = true;
                    break;

                // Going forward enters rowList3 only when it has rows, otherwise it goes on to
                // C351; going back returns to rowList1's first field.
                case "S08200_D_1_C341":
                    //Tab（決定）
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        #region 弁済されなかった債務
                        // 決定の場合
                        if (!SozokCommonCls.IsKakutei(base.D) == true)
                        {
                            // 弁済されなかった債務があれば Tab => "S08200_D_3_C101"
                            if (this.rowList3.DataRows.Length != 0)
                                this.rowList3.meisai.MoveFieldNo("S08200_D_3_C101");
                            else
                                // 弁済されなかった債務がなければ Tab => "S08200_D_1_C351"
                                this.rowList5.meisai.MoveFieldNo("S08200_D_1_C351");
                        }
                        #endregion
                    }

                    //Shift+Tab（戻る）
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        if (!SozokCommonCls.IsKakutei(base.D) == true)
                        {
                            this.rowList1.meisai.MoveFieldNo("S08200_D_1_C101");
                        }
                    }
                    e_.Handled = true;
                    break;

                // Steps through rowList3 one row at a time: forward from the last row exits to
                // C351, and backward from the first row returns to C341.
                case "S08200_D_3_C101":
                    //Tab（決定）
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        if (this.GetIsFinalRow() == true)
                        {
                            this.rowList5.meisai.MoveFieldNo("S08200_D_1_C351");
                        }
                        else
                        {
                            this.rowList3.meisai.MoveFieldNo("S08200_D_3_C101", this.GetActiveRowIndex() + 1);
                        }
                    }

                    //Shift+Tab（戻る）
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        if (this.GetIsFirstRow() == true)
                        {
                            this.rowList5.meisai.MoveFieldNo("S08200_D_1_C341");
                        }
                        else
                        {
                            this.rowList3.meisai.MoveFieldNo("S08200_D_3_C101", this.GetActiveRowIndex() - 1);
                        }
                    }
                    e_.Handled = true;
                    break;

                // Forward from C351 goes nowhere when IsKakutei is true, otherwise it goes to
                // C1341 in rowList5.
                case "S08200_D_1_C351":
                    //Tab（決定）
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        if (SozokCommonCls.IsKakutei(base.D) == true)
                        {
                        }
                        else
                        {
                            this.rowList5.meisai.MoveFieldNo("S08200_D_1_C1341");
                        }
                    }

                    //Shift+Tab（戻る）
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        // The backward move to rowList1 is followed, when IsKakutei is false, by a
                        // second move to rowList3 (through the base helper) if it has rows, or
                        // else to C341.
                        this.rowList1.meisai.MoveFieldNo("S08200_D_1_C101");

                        #region 弁済されなかった債務
                        // 決定の場合
                        if (!SozokCommonCls.IsKakutei(base.D) == true)
                        {
                            // 弁済されなかった債務があれば Tab => "S08200_D_3_C101" Shift+Tab => "S08200_D_1_C101" FixUp("S08200_D_3_C101")
                            if (this.rowList3.DataRows.Length != 0)
                                base.MoveFieldNo(rowList3, "S08200_D_3_C101", false);
                            else
                                // 弁済されなかった債務がなければ Shift+Tab => "S08200_D_1_C101" FixUp("S08200_D_1_C341")
                                this.rowList5.meisai.MoveFieldNo("S08200_D_1_C341");
                        }
                        #endregion
                    }
                    e_.Handled = true;
                    break;

                // Connects rowList5's C1341 with the first row of rowList6 going forward, and with
                // C351 going back.
                case "S08200_D_1_C1341":
                    //Tab（決定）
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        this.rowList6.meisai.MoveFieldNo("S08200_D_3_C1101");
                    }

                    //Shift+Tab（戻る）
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        this.rowList5.meisai.MoveFieldNo("S08200_D_1_C351");
                    }
                    e_.Handled = true;
                    break;

                // Row-by-row walk inside rowList6; forward from its last row does nothing, and
                // backward from its first row returns to C1341.
                case "S08200_D_3_C1101":

                    //Tab（決定）
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        if (this.GetIsFinalRow() == true)
                        {
                            // 基本的には入っていかない
                        }
                        else
                        {
                            this.rowList6.meisai.MoveFieldNo("S08200_D_3_C1101", this.GetActiveRowIndex() + 1);
                        }
                    }

                    //Shift+Tab（戻る）
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        if (this.GetIsFirstRow() == true)
                        {
                            this.rowList5.meisai.MoveFieldNo("S08200_D_1_C1341");
                        }
                        else
                        {
                            this.rowList6.meisai.MoveFieldNo("S08200_D_3_C1101", this.GetActiveRowIndex() - 1);
                        }
                    }
                    e_.Handled = true;
                    break;
            }
            // Only field numbers that no case above claimed reach the base handler.
            if (e_.Handled == false)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        // TabPageForm.csからFormMDIBaseSozoku.csに干渉を行う
        // 通常は OnEnter → OnEnter(Mediator発動) → FormMDIBase_EnterCell (本イベント)
        // Mediatorで用いたF2による画面遷移の場合のみ、本イベントは利用される
        public override void FormMDIBase_EnterCell(object sender)
        {
            // The base handling runs first, then the redraw; any exception from the redraw is
            // swallowed.
            base.FormMDIBase_EnterCell(sender);
            try
            {
                // DeleteButtonの状態をボタンに適用
                this.ReDrawReflesh();
            }
            catch { ;}
        }

        /// <summary>
        /// Clears the rowList1 editor and hides laTextBox1 before moving to the first field, then
        /// selects and activates grid row IsIndex; an out-of-range index is swallowed.
        /// </summary>
        public override void MoveFirst()
        {
            this.rowList1.meisai.Editor = null;
            this.laTextBox1.Visible = false;
            this.rowList1.meisai.MoveFieldNo("S08200_D_1_C101");

            try
            {
                this.ultraGrid1.Rows[this.IsIndex].Selected = true;
                this.ultraGrid1.Rows[this.IsIndex].Activate();
            }
            catch { ;}
        }

        // 画面の初期化のみ呼ばれる
        public override void DBReDraw()
        {
            // Nothing is bound while IsCode is 0.
            try
            {
                if (IsCode != 0)
                {
                    // Must run first because it sets IsKey, which every Select filter below uses;
                    // when no row is found the filters become "C1=0".
                    this.FooterSettingReDraw();
                    if (base.D.IsReadOnly == false)
                    {
                        // Skipped for read-only data; it is passed rowList2's DesignRowCount (5)
                        // and runs before S082002 is queried, so rows it adds are included in the
                        // binding.
                        CalculateDefault.CreateInitDBRows(base.D, "S082002", this.rowList2.DesignRowCount, IsKey, false);
                    }
                    this.rowList1.DataRows = (base.D.T as DB).S082001.Select("C1=" + IsKey, string.Empty);
                    // S082002 rows are sorted by C5 and S082003 rows by C20, while S082001 rows
                    // keep table order.
                    this.rowList2.DataRows = (base.D.T as DB).S082002.Select("C1=" + IsKey, "C5");
                    this.rowList3.DataRows = (base.D.T as DB).S082003.Select("C1=" + IsKey, "C20");
                    if (SozokCommonCls.IsKakutei(base.D) == true)
                    {
                        // rowList4 and rowList5 bind the same S082001 selection, and rowList6
                        // binds the same S082003 selection as rowList3; only the visible set is
                        // bound and refreshed.
                        this.rowList4.DataRows = (base.D.T as DB).S082001.Select("C1=" + IsKey, string.Empty);
                    }
                    else
                    {
                        this.rowList5.DataRows = (base.D.T as DB).S082001.Select("C1=" + IsKey, string.Empty);
                        this.rowList6.DataRows = (base.D.T as DB).S082003.Select("C1=" + IsKey, "C20");
                    }
                    this.rowList1.Refresh();
                    this.rowList2.Refresh();
                    this.rowList3.Refresh();
                    if (SozokCommonCls.IsKakutei(base.D) == true)
                    {
                        this.rowList4.Refresh();
                    }
                    else
                    {
                        this.rowList5.Refresh();
                        this.rowList6.Refresh();
                    }
                }
            }
            catch { ;}
        }

        /// <summary>
        /// Footerの再設定
        /// </summary>
        protected override void FooterSettingReDraw()
        {
            // The current InvokeEvent flag is saved so the writes below run with events off, and
            // the finally block restores it even if a step throws.
            bool InvokeEvent = base.D.InvokeEvent;

            try
            {
                base.D.InvokeEvent = false;

                // カーソルの場所にT_1_2のデータを入れる
                base.D["S08200_T_1_1_1"].I = IsCode;
                // When no S082001 row exists for IsCode, IsKey is reset to 0 and both totals show
                // "0"; otherwise IsKey becomes row.C1 and the totals come from C201 and C202.
                DB.S082001Row row = CalculateCommon.IsS082001Row(base.D, IsCode);
                if (row == null)
                {
                    IsKey = 0;
                    base.D["S08200_T_1_2_1"].ESS = decimal.Zero.ToString();
                    base.D["S08200_T_1_2_2"].ESS = decimal.Zero.ToString();
                }
                else
                {
                    this.IsKey = row.C1;
                    base.D["S08200_T_1_2_1"].ESS = row.C201.ToString();
                    base.D["S08200_T_1_2_2"].ESS = row.C202.ToString();
                }

                this.rowList2.Refresh();
            }
            catch
            { ;}
            finally
            {
                base.D.InvokeEvent = InvokeEvent;
            }
        }

        /// <summary>
        /// Configures the left grid to list KSOZK11 rows where C40=0 sorted by C1; of its three
        /// columns only C11 is visible.
        /// </summary>
        protected override void Load_SozokUltraGridSetting()
        {
            SozokCommonCls.SozokUltraGridSetting _ultraGridSetting = new SozokCommonCls.SozokUltraGridSetting();
            try
            {
                _ultraGridSetting.TableName = "KSOZK11";
                _ultraGridSetting.Where = "C40=0";
                _ultraGridSetting.Sort = "C1";
                _ultraGridSetting._ColumnFields = new SozokCommonCls.ColumnFields[3];
                _ultraGridSetting._ColumnFields[0] = new SozokCommonCls.ColumnFields();
                _ultraGridSetting._ColumnFields[0].FieldName = "C1";
                _ultraGridSetting._ColumnFields[0].HeaderName = "№";
                _ultraGridSetting._ColumnFields[0].Visible = false;
                _ultraGridSetting._ColumnFields[0].Width = 35;

                _ultraGridSetting._ColumnFields[1] = new SozokCommonCls.ColumnFields();
                _ultraGridSetting._ColumnFields[1].FieldName = "C2";
                _ultraGridSetting._ColumnFields[1].HeaderName = "Code";
                _ultraGridSetting._ColumnFields[1].Visible = false;
                _ultraGridSetting._ColumnFields[1].Width = 10;

                _ultraGridSetting._ColumnFields[2] = new SozokCommonCls.ColumnFields();
                _ultraGridSetting._ColumnFields[2].FieldName = "C11";
                _ultraGridSetting._ColumnFields[2].HeaderName = "経営承継人";
                _ultraGridSetting._ColumnFields[2].Visible = true;
                // The C11 width is scaled only at exactly 120 DPI; if BaseDPISize were 1.25 it
                // would become 175, while every other DPI keeps 140.
                if (SozokCommonCls.GetDPI == 120) _ultraGridSetting._ColumnFields[2].Width = (int)(140 * SozokCommonCls.BaseDPISize);
                else _ultraGridSetting._ColumnFields[2].Width = 140;

                this.UltraDataGridInit(_ultraGridSetting);
            }
            catch { ;}
        }

		/// <summary>
		/// Empty override, so a row-add request for this form changes nothing.
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

        /// <summary>
        /// When the form first appears, the cursor is placed on rowList1's first field.
        /// </summary>
        private void Table_S08200_Shown(object sender, EventArgs e)
        {
            this.rowList1.meisai.MoveFieldNo("S08200_D_1_C101");
        }

	}
}
