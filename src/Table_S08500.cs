/*
 * Shows one record's detail screen: a selection grid on the left and a scrolling panel of row
 * lists on the right. Which lower lists appear depends on SozokCommonCls.IsKakutei(D). The
 * constructor and DPISizeChange adjust the layout for that mode and the screen DPI. When a record
 * is chosen, DBReDraw first runs FooterSettingReDraw, which sets IsKey; it then filters the typed
 * data set tables on that key into each visible list. FormMDIBase_MovingCell then handles keyboard
 * moves between input fields, and the route depends on the same mode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Rebinds data through DBReDraw and steers focus through MoveFirst and FormMDIBase_MovingCell;
    /// the grid and panel come from FormMDIBaseSozokBase.
    /// </summary>
    public class Table_S08500 : FormMDIBaseSozokBase
    {
        private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        /// <summary>
        /// rowList4 and rowList5 share one slot at (3,405) and only one is visible; rowList6 is the
        /// second list of the rowList3 layout and shows only when rowList4 is hidden.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList4;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
        private Hand.Fendevio.Lambda.Controls.RowList rowList6;
        private Hand.Fendevio.Lambda.Controls.RowList rowList5;

        #region コンストラクタ

        /// <summary>
        /// Builds only the designer layout; without a DataManager the mode-dependent layout below
        /// does not run.
        /// </summary>
        public Table_S08500()
        {
            InitializeComponent();
        }

        public Table_S08500(DataManager D)
            : base(D)
        {
            InitializeComponent();

            // Assigned again after the base call, so later members always read this D.
            base.D = D;

            this.Load += new EventHandler(Table_S08200_Load);
            // rowList4 shows in the IsKakutei mode; rowList5 and rowList6 show otherwise, so
            // exactly one set is shown at a time.
            rowList4.Visible = SozokCommonCls.IsKakutei(D);
            rowList5.Visible = !(SozokCommonCls.IsKakutei(D));
            rowList6.Visible = !(SozokCommonCls.IsKakutei(D));

            if (!SozokCommonCls.IsKakutei(D))
            {
                // Outside the IsKakutei mode, rowList2 shrinks by 100 and the lists below it move
                // up by the same 100. For example, rowList6 moves from its designer Y of 784 to
                // 684.
                int pich = 100;
                rowList2.Height -= pich;
                rowList5.Location = new Point(rowList5.Location.X, rowList5.Location.Y - pich);

                rowList3.Location = new Point(rowList3.Location.X, rowList3.Location.Y - pich);
                rowList6.Location = new Point(rowList6.Location.X, rowList6.Location.Y - pich);
            }

            // Sums the top list, the visible lower list and a fixed 182. With designer heights
            // this is 211+345+182=738 in the IsKakutei mode and 211+445+182=838 otherwise.
            int h = (rowList1.Size.Height + (SozokCommonCls.IsKakutei(D) ? rowList4.Size.Height : rowList5.Height) + 182);

            #region DPI対応
            // Both branches give 15, so 15 applies below 120 DPI. The bands below override it, and
            // some values are negative, for example -8 outside the IsKakutei mode at up to 144
            // DPI.
            int pich2 = (SozokCommonCls.IsKakutei(D) ? 15 : 15);
            if (SozokCommonCls.GetDPI == 120f)
                pich2 = SozokCommonCls.IsKakutei(D) ? 15 : 0;
            else if (SozokCommonCls.GetDPI > 120f && SozokCommonCls.GetDPI <= 144f)
                pich2 = SozokCommonCls.IsKakutei(D) ? 38 : -8;
            else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI < 192f)
                pich2 = SozokCommonCls.IsKakutei(D) ? 60 : 10;
            else if (SozokCommonCls.GetDPI >= 192f)
                pich2 = SozokCommonCls.IsKakutei(D) ? 76 : 15;

            panel1.MinimumSize = new Size(panel1.MinimumSize.Width, h + (int)(pich2 * SozokCommonCls.BaseDPISize));
            // Only shrinks the form: a form already at or below the minimum height keeps its size,
            // while the panel still gets the new minimum.
            if (this.Height > panel1.MinimumSize.Height)
            {
                panel1.Size = panel1.MinimumSize;
                this.Height = panel1.MinimumSize.Height;
            }
            #endregion
        }

        #endregion
        #region MDIScrollControl

        /// <summary>
        /// Places DummyScrollControl just past the visible lower list. X is the grid width plus the
        /// list's right edge plus one vertical scrollbar width, and Y is the list's bottom.
        /// </summary>
        protected override void MDIScrollControl()
        {
            panel1.AutoScroll = false;

            int x = 0;
            int y = 0;
            int w = 0;
            int h = 0;

            if (SozokCommonCls.IsKakutei(this.D))
            {
                x = rowList4.Location.X;
                y = rowList4.Location.Y;
                w = rowList4.Width;
                h = rowList4.Height;
            }
            else
            {
                x = rowList5.Location.X;
                y = rowList5.Location.Y;
                w = rowList5.Width;
                h = rowList5.Height;
            }
            DummyScrollControl.Location = new Point
                (
                ultraGrid1.Width + x + w + SystemInformation.VerticalScrollBarWidth,
                y + h
                );

            // Puts the marker behind the lists in z-order.
            DummyScrollControl.SendToBack();
        }

        #endregion

        /// <summary>
        /// Applies DPI-band offsets as deltas to the current positions and sizes, so each call
        /// moves the lists again. Any exception inside is swallowed.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            int x = 0;
            int y = 0;
            int w = 0;
            int h = 0;
            int j = 0;

            try
            {
                #region DPI対応
                // Bands: below 120, exactly 120, above 120 up to 144, above 144 below 192, and
                // everything else. j stays 0 in the first three bands, so the j moves below do
                // nothing there.
                if (SozokCommonCls.GetDPI < 120f)//96
                {
                    #region チェック

                    x = 42;
                    y = 15;
                    h = 12;
                    #endregion
                }
                else if (SozokCommonCls.GetDPI == 120f)//120
                {
                    x = 42;
                    y = 6;
                    h = 5;
                }
                else if (SozokCommonCls.GetDPI > 120f && SozokCommonCls.GetDPI <= 144f)//144
                {
                    x = 32;
                    y = 12;
                    h = 11;
                    w = 3;
                }
                else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI < 192f)//168
                {
                    x = 22;
                    y = 10;
                    w = 2;
                    h = 7;
                    j = 23;
                }
                else //192
                {
                    x = 38;
                    y = 8;
                    w = 2;
                    h = 5;
                    j = 30;
                }
                #endregion
                #region スピードの為一旦フレームの大きさをいじってから、リストの大きさを調整する
                // rowList3 moves right by x scaled minus the scrollbar width, moves up by y scaled
                // and loses w pixels of height. w is applied unscaled.
                rowList3.Location = new Point(rowList3.Location.X + (int)(x * SozokCommonCls.BaseDPISize - SystemInformation.VerticalScrollBarWidth), rowList3.Location.Y - (int)(y * SozokCommonCls.BaseDPISize));
                rowList3.Height -= w;

                if (!(SozokCommonCls.IsKakutei(this.D)))
                {
                    // rowList6 gets the same horizontal shift as rowList3 but moves up by (y+h)
                    // scaled. For example, at 120 DPI that is 11 times BaseDPISize.
                    rowList6.Location = new Point(rowList6.Location.X + (int)(x * SozokCommonCls.BaseDPISize - SystemInformation.VerticalScrollBarWidth), rowList6.Location.Y - (int)((y + h) * SozokCommonCls.BaseDPISize));
                    rowList6.Height -= w;

                    // Shrinking rowList2 by j and moving the three lists below it up by j keeps
                    // them stacked without a gap.
                    rowList2.Height -= (int)(j * SozokCommonCls.BaseDPISize);

                    rowList5.Location = new Point(rowList5.Location.X, rowList5.Location.Y - (int)(j * SozokCommonCls.BaseDPISize));
                    rowList3.Location = new Point(rowList3.Location.X, rowList3.Location.Y - (int)(j * SozokCommonCls.BaseDPISize));
                    rowList6.Location = new Point(rowList6.Location.X, rowList6.Location.Y - (int)(j * SozokCommonCls.BaseDPISize));
                }
                #endregion
            }
            catch
            {
            }
        }

        #region IsActiveRowList

        /// <summary>
        /// Returns rowList1 only after DBReDraw has bound rows to it, otherwise null.
        /// </summary>
        public override Hand.Fendevio.Lambda.Controls.RowList IsActiveRowList
        {
            get
            {
                if (rowList1.DataRows != null) return rowList1;
                return null;
            }

        }

        #endregion
        #region FormMDIBase_EnterCell

        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);

            // Redraw errors while entering a cell are ignored, so the cell change still completes.
            try
            {
                ReDrawReflesh();
            }
            catch
            {
            }
        }

        #endregion
        #region MoveFirst

        //最初の入力セルへ
        public override void MoveFirst()
        {
            // Clears rowList1's editor and hides laTextBox1 before moving to the first input field
            // S08500_D_1_C101.
            rowList1.meisai.Editor = null;
            this.laTextBox1.Visible = false;
            rowList1.meisai.MoveFieldNo("S08500_D_1_C101");
            // 先頭行のセルを選択
            try
            {
                // Highlights and activates the grid row at IsIndex. An invalid index throws, and
                // the catch ignores it.
                ultraGrid1.Rows[IsIndex].Selected = true;
                ultraGrid1.Rows[IsIndex].Activate();
            }
            catch
            {
            }
        }

        #endregion
        #region DBRedraw

        //フッタ部分
        public override void DBReDraw()
        {
            try
            {
                // IsCode 0 leaves every list as it was.
                if (this.IsCode != 0)
                {
                    // Must run first: it sets IsKey, which every filter below uses. For example,
                    // IsKey 12 gives the filter "C1=12".
                    FooterSettingReDraw();

                    // rowList1, rowList4 and rowList5 use the same S085001 filter with no sort.
                    // rowList3 and rowList6 use S085003 sorted by C20, and rowList2 uses S085002
                    // sorted by C5.
                    rowList1.DataRows = ((DB)D.T).S085001.Select("C1=" + IsKey.ToString(), string.Empty);
                    rowList3.DataRows = ((DB)D.T).S085003.Select("C1=" + IsKey.ToString(), "C20");

                    rowList2.DataRows = ((DB)D.T).S085002.Select("C1=" + IsKey.ToString(), "C5");

                    // Only the lists visible in the current mode are bound and refreshed; the
                    // hidden set keeps its earlier rows.
                    if (SozokCommonCls.IsKakutei(D))
                        rowList4.DataRows = ((DB)D.T).S085001.Select("C1=" + IsKey.ToString(), string.Empty);
                    else
                    {
                        rowList5.DataRows = ((DB)D.T).S085001.Select("C1=" + IsKey.ToString(), string.Empty);
                        rowList6.DataRows = ((DB)D.T).S085003.Select("C1=" + IsKey.ToString(), "C20");
                    }

                    rowList1.Refresh();
                    rowList2.Refresh();
                    rowList3.Refresh();
                    if (SozokCommonCls.IsKakutei(D))
                        rowList4.Refresh();
                    else
                    {
                        rowList5.Refresh();
                        rowList6.Refresh();
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
        #region FooterSettingRedraw

        //フッタ部分
        protected override void FooterSettingReDraw()
        {
            // Turns off D's event firing while the ESS values are written, so the writes do not
            // trigger handlers. The finally restores the saved flag even when a step throws.
            bool oldEventFlag = base.D.InvokeEvent;
            try
            {
                base.D.InvokeEvent = false;

                base.D["S08500_T_1_1_1"].ESS = IsCode.ToString();//始め用

                // Looks up the S085001 row for IsCode. With no row found, IsKey becomes 0 and the
                // field shows "0"; otherwise IsKey takes the row's C1 and the field shows C201.
                DB.S085001Row r = CalculateCommon.IsS085001Row(base.D, IsCode);
                if (r == null)
                {
                    IsKey = 0;
                    base.D["S08500_T_1_2_1"].ESS = (0m).ToString();
                }
                else
                {
                    IsKey = r.C1;
                    base.D["S08500_T_1_2_1"].ESS = r.C201.ToString();
                }
                rowList2.Refresh();
            }
            catch
            {
            }
            finally
            {
                base.D.InvokeEvent = oldEventFlag;
            }
        }

        #endregion
        #region Load_SozokUltraGridSetting

        /// <summary>
        /// Configures the left grid to list KSOZK11 rows where C49=0, sorted by C1. Of its three
        /// columns only C11 is visible, and the array size must match the number of entries filled.
        /// </summary>
        protected override void Load_SozokUltraGridSetting()
        {
            SozokCommonCls.SozokUltraGridSetting g = new SozokCommonCls.SozokUltraGridSetting();

            try
            {
                g.TableName = "KSOZK11";
                g.Where = "C49=0";
                g.Sort = "C1";

                g._ColumnFields = new SozokCommonCls.ColumnFields[3];

                g._ColumnFields[0] = new SozokCommonCls.ColumnFields();
                g._ColumnFields[0].FieldName = "C1";
                g._ColumnFields[0].HeaderName = "№";
                g._ColumnFields[0].Visible = false;
                g._ColumnFields[0].Width = 35;

                g._ColumnFields[1] = new SozokCommonCls.ColumnFields();
                g._ColumnFields[1].FieldName = "C2";
                g._ColumnFields[1].HeaderName = "Code";
                g._ColumnFields[1].Visible = false;
                g._ColumnFields[1].Width = 10;

                g._ColumnFields[2] = new SozokCommonCls.ColumnFields();
                g._ColumnFields[2].FieldName = "C11";
                g._ColumnFields[2].HeaderName = "医療法人持分相続人";
                g._ColumnFields[2].Visible = true;
                g._ColumnFields[2].Width = 150;

                UltraDataGridInit(g);
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Empty override: no rows are added from this screen.
        /// </summary>
        public override void RowAdd(int index_, String tableId_, String fieldNo_)
        {
        }

        /// <summary>
        /// Sets the starting input cell once the form loads, after the constructor has finished the
        /// layout.
        /// </summary>
        private void Table_S08200_Load(object sender, EventArgs e)
        {
            rowList1.meisai.MoveFieldNo("S08500_D_1_C101");
        }
        #region FormMDIBase_MovingCell

        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // "Forward" below means Tab or Return without Shift, or Down. "Back" means Shift+Tab,
            // Shift+Return, or Up.
            switch (e_.FNo)
            {
                case "S08500_D_1_C101":
                    // Forward goes from C101 straight to C350 in the IsKakutei mode, or to C341 on
                    // rowList5 otherwise. Handled is set for every key here, so no key reaches the
                    // base handler.
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Down))
                    {
                        if (SozokCommonCls.IsKakutei(D)) rowList4.meisai.MoveFieldNo("S08500_D_1_C350"); else rowList5.meisai.MoveFieldNo("S08500_D_1_C341");
                    }
                    e_.Handled = true;
                    break;

                case "S08500_D_1_C341":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Down))
                    {
                        // Forward skips rowList3 when it has no rows and goes to rowList5's C350.
                        if (rowList3.DataRows.Length != 0) rowList3.meisai.MoveFieldNo("S08500_D_3_C101"); else rowList5.meisai.MoveFieldNo("S08500_D_1_C350");
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Up))
                    {
                        rowList1.meisai.MoveFieldNo("S08500_D_1_C101");
                    }
                    e_.Handled = true;
                    break;
                case "S08500_D_3_C101":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Down))
                    {
                        // Inside rowList3, forward steps down one row until the final row, then
                        // leaves for rowList5's C350. Back steps up one row until the first row,
                        // then returns to C341.
                        if (GetIsFinalRow()) rowList5.meisai.MoveFieldNo("S08500_D_1_C350"); else rowList3.meisai.MoveFieldNo("S08500_D_3_C101", (GetActiveRowIndex() + 1));
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Up))
                    {
                        if (GetIsFirstRow()) rowList5.meisai.MoveFieldNo("S08500_D_1_C341"); else rowList3.meisai.MoveFieldNo("S08500_D_3_C101", (GetActiveRowIndex() - 1));
                    }
                    e_.Handled = true;
                    break;
                case "S08500_D_1_C350":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Down))
                    {
                        if (SozokCommonCls.IsKakutei(D)) rowList4.meisai.MoveFieldNo("S08500_D_1_C351");
                        else rowList5.meisai.MoveFieldNo("S08500_D_1_C351");
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Up))
                    {
                        // Back from C350 returns to C101 in the IsKakutei mode. Otherwise it goes
                        // into rowList3 if it has rows, else to C341.
                        if(SozokCommonCls.IsKakutei(D)) rowList1.meisai.MoveFieldNo("S08500_D_1_C101");
                        else if (rowList3.DataRows.Length != 0) this.MoveFieldNo(rowList3, "S08500_D_3_C101", false); else rowList5.meisai.MoveFieldNo("S08500_D_1_C341");
                    }
                    e_.Handled = true;
                    break;
                // Unlike the cases above, C1341 and C1101 set Handled only for the matching keys,
                // so any other key still reaches the base handler.
                case "S08500_D_1_C1341":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Down))
                    {
                        rowList6.meisai.MoveFieldNo("S08500_D_3_C1101");
                        e_.Handled = true;
                    }
                    break;
                case "S08500_D_3_C1101":
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) || (e_.KeyEventArgs.KeyCode == Keys.Up))
                    {
                        if (GetIsFirstRow()) { rowList5.meisai.MoveFieldNo("S08500_D_1_C1341"); e_.Handled = true; }
                        else { rowList6.meisai.MoveFieldNo("S08500_D_3_C1101", (GetActiveRowIndex() - 1)); e_.Handled = true; }
                    }
                    break;
            }
            // Fields and keys not handled above get the base class's default movement.
            if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout. The list cell definitions are loaded from the form's resources by key;
        /// rowList4 and rowList5 share one position, and rowList6 starts below the 756-pixel panel
        /// height until the constructor moves it.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S08500));
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList5 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList6 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.Header.ToolTipText = "ヘッダー";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.FilterRow;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "メイリオ";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BackColor = System.Drawing.Color.DarkOrange;
            appearance4.BackColor2 = System.Drawing.Color.Moccasin;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.RaisedSoft;
            appearance4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.Azure;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Navy;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Size = new System.Drawing.Size(160, 756);
            this.ultraGrid1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.laTextBox6);
            this.panel1.Controls.Add(this.laTextBox5);
            this.panel1.Controls.Add(this.laTextBox4);
            this.panel1.Controls.Add(this.laTextBox3);
            this.panel1.Controls.Add(this.laTextBox2);
            this.panel1.Controls.Add(this.rowList2);
            this.panel1.Controls.Add(this.laTextBox1);
            this.panel1.Controls.Add(this.rowList3);
            this.panel1.Controls.Add(this.rowList6);
            this.panel1.Controls.Add(this.rowList1);
            this.panel1.Controls.Add(this.rowList4);
            this.panel1.Controls.Add(this.rowList5);
            this.panel1.Location = new System.Drawing.Point(160, 0);
            this.panel1.Size = new System.Drawing.Size(792, 756);
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(424, 475);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(130, 20);
            this.laTextBox4.TabIndex = 33;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(412, 692);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(130, 20);
            this.laTextBox3.TabIndex = 31;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(297, 286);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(130, 20);
            this.laTextBox2.TabIndex = 30;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 15;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells2"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells3"))));
            this.rowList2.FooterHeight = 21;
            this.rowList2.FooterWidth = 515;
            this.rowList2.GridType = ((Hand.Fendevio.Lambda.Controls.MeisaiType)(Hand.Fendevio.Lambda.Controls.MeisaiType.Search));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
            this.rowList2.HeaderHeight = 81;
            this.rowList2.HeaderWidth = 515;
            this.rowList2.Location = new System.Drawing.Point(3, 211);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(515, 184);
            this.rowList2.TabIndex = 27;
            this.rowList2.Text = "rowList2";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(461, 48);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(130, 20);
            this.laTextBox1.TabIndex = 29;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 6;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 435;
            this.rowList3.GridType = ((Hand.Fendevio.Lambda.Controls.MeisaiType)(Hand.Fendevio.Lambda.Controls.MeisaiType.Search));
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 435;
            this.rowList3.Location = new System.Drawing.Point(319, 604);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(435, 60);
            this.rowList3.TabIndex = 28;
            this.rowList3.Text = "rowList3";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 771;
            this.rowList1.GridType = ((Hand.Fendevio.Lambda.Controls.MeisaiType)(Hand.Fendevio.Lambda.Controls.MeisaiType.Search));
            this.rowList1.HeaderHeight = 1;
            this.rowList1.HeaderWidth = 771;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(771, 211);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 1;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 0;
            this.rowList4.FooterWidth = 771;
            this.rowList4.GridType = ((Hand.Fendevio.Lambda.Controls.MeisaiType)(Hand.Fendevio.Lambda.Controls.MeisaiType.Search));
            this.rowList4.HeaderHeight = 0;
            this.rowList4.HeaderWidth = 771;
            this.rowList4.Location = new System.Drawing.Point(3, 405);
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells12"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells13"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells14"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells15"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells16"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells17"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells18"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells19"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells20"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells21"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells22"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells23"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells24"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells25"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells26"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells27"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells28"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells29"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells30"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells31"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells32"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new System.Drawing.Size(771, 345);
            this.rowList4.TabIndex = 32;
            this.rowList4.Text = "rowList4";
            // 
            // rowList5
            // 
            this.rowList5.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = null;
            this.rowList5.DesignRowCount = 1;
            this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList5.FooterHeight = 0;
            this.rowList5.FooterWidth = 771;
            this.rowList5.GridType = ((Hand.Fendevio.Lambda.Controls.MeisaiType)(Hand.Fendevio.Lambda.Controls.MeisaiType.Search));
            this.rowList5.HeaderHeight = 0;
            this.rowList5.HeaderWidth = 771;
            this.rowList5.Location = new System.Drawing.Point(3, 405);
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells5"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells6"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells7"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells8"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells9"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells10"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells11"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells5"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells6"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells7"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells8"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells9"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells10"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells11"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells12"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells13"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells14"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells15"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells16"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells17"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells18"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells19"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells20"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells21"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells22"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells23"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells24"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells25"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells26"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells27"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells28"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells29"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells30"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells31"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells32"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells33"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells34"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells35"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells36"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new System.Drawing.Size(771, 445);
            this.rowList5.TabIndex = 34;
            this.rowList5.Text = "rowList5";
            // 
            // rowList6
            // 
            this.rowList6.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList6.ColumnCursorHeight = 0;
            this.rowList6.CurrentRowNum = 0;
            this.rowList6.DataRows = null;
            this.rowList6.DesignRowCount = 6;
            this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList6.FooterHeight = 1;
            this.rowList6.FooterWidth = 435;
            this.rowList6.GridType = ((Hand.Fendevio.Lambda.Controls.MeisaiType)(Hand.Fendevio.Lambda.Controls.MeisaiType.Search));
            this.rowList6.HeaderHeight = 1;
            this.rowList6.HeaderWidth = 435;
            this.rowList6.Location = new System.Drawing.Point(319, 784);
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells"))));
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
            this.rowList6.Name = "rowList6";
            this.rowList6.RowCursorWidth = 0;
            this.rowList6.ShowColumnCursor = false;
            this.rowList6.ShowRowCursor = false;
            this.rowList6.Size = new System.Drawing.Size(435, 60);
            this.rowList6.TabIndex = 35;
            this.rowList6.Text = "rowList6";
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(214, 155);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(130, 20);
            this.laTextBox5.TabIndex = 36;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(373, 155);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(130, 20);
            this.laTextBox6.TabIndex = 37;
            // 
            // Table_S08500
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(952, 756);
            this.Name = "Table_S08500";
            this.Text = "Table_S08500_";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
