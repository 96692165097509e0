/*
 * Shows and edits one record, picked by the integer key IsKey, as a tabbed MDI form whose grids
 * are filled from typed DataTables by filtering on C2 equal to that key. The constructor and
 * ChangeIndex both look up the KZYUZO1 row for the key. That row's C91, C92 and C93 flags decide
 * which of tabs 1 to 3 are shown. The same two paths, together with the Shown handler, rebuild a
 * list of KTOKUT1 entries that fills comboBox1. The third tab's grids are further narrowed by the
 * C3 value of the entry selected in that combo, so the combo must be filled before those grids are
 * drawn. Tab, combo and record changes all end by hiding input controls and moving focus to the
 * first field of the relevant grid, while calculation hooks check some code fields and redraw
 * other MDI children.
 */
using System;
using System.Drawing;

using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_Z00000 : FormMDIBaseSozok2
    {
        /// <summary>
        /// Twenty-one field numbers, KSA000_T_1_1_1 through KSA000_T_1_1_21, kept in this order.
        /// </summary>
        private string[] _TargetField = new string[]
        {
            "KSA000_T_1_1_1"
            ,"KSA000_T_1_1_2"
            ,"KSA000_T_1_1_3"
            ,"KSA000_T_1_1_4"
            ,"KSA000_T_1_1_5"
            ,"KSA000_T_1_1_6"
            ,"KSA000_T_1_1_7"
            ,"KSA000_T_1_1_8"
            ,"KSA000_T_1_1_9"
            ,"KSA000_T_1_1_10"
            ,"KSA000_T_1_1_11"
            ,"KSA000_T_1_1_12"
            ,"KSA000_T_1_1_13"
            ,"KSA000_T_1_1_14"
            ,"KSA000_T_1_1_15"
            ,"KSA000_T_1_1_16"
            ,"KSA000_T_1_1_17"
            ,"KSA000_T_1_1_18"
            ,"KSA000_T_1_1_19"
            ,"KSA000_T_1_1_20"
            ,"KSA000_T_1_1_21"
        };
        /// <summary>
        /// KZYUZO1 row for the current key. TabControl reads its C2, C91, C92 and C93, so it must
        /// be refreshed for a new key before TabControl runs.
        /// </summary>
        private DB.KZYUZO1Row ActiveKZYUZO1Row;
        /// <summary>
        /// Entries built from KTOKUT1 by Setting_KTOKUT, in the same order as comboBox1's items, so
        /// an item index is also an index into this array. It stays null when no row matches.
        /// </summary>
        private Str_KTOKUT[] Str_KSA020 = null;
        /// <summary>
        /// Holds the same entries as Str_KSA020, filled in the same loop; Get_KTOKUT searches it by
        /// C2.
        /// </summary>
        private Str_KTOKUT[] Str_KSA030 = null;

        private System.ComponentModel.IContainer components;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl6;
        private RowList rowList1;
        private RowList rowList2;
        private RowList rowList10;
        private laTextBox laTextBox10;
        private laTextBox laTextBox2;
        private laTextBox laTextBox1;
        private laButton laButton3;
        private laButton laButton1;
        private laComboBox laComboBox6;
        private laComboBox laComboBox1;
        private laCheckBox laCheckBox1;
        private laRadioGroup laRadioGroup1;
        private laRadioButton laRadioButton1;
        private laRadioButton laRadioButton2;
        private laRadioGroup laRadioGroup2;
        private laRadioButton laRadioButton3;
        private laRadioButton laRadioButton4;
        private RowList rowList3;
        private laComboBox laComboBox2;
        private laTextBox laTextBox3;
        private laCheckBox laCheckBox2;
        private Label label1;
        private ComboBox comboBox1;
        private RowList rowList4;
        private RowList rowList5;
        private laTextBox laTextBox5;
        private laTextBox laTextBox4;
        private laComboBox laComboBox4;
        private laComboBox laComboBox3;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox3;
        private laRadioGroup laRadioGroup3;
        private laRadioButton laRadioButton5;
        private laRadioButton laRadioButton6;
        private laButton laButton2;
        private RowList rowList9;
        private laTextBox laTextBox9;
        private laComboBox laComboBox5;
        private laCheckBox laCheckBox6;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox10;
        private laCheckBox laCheckBox9;
        private laCheckBox laCheckBox8;
        private laCheckBox laCheckBox7;
        private laCheckBox laCheckBox11;

        public Table_Z00000()
        {
            InitializeComponent();
        }
        public Table_Z00000(DataManager D):base(D)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the form for record C2_. IsKey is stored before ActiveKZYUZO1Row is looked up,
        /// and that row before TabControl, which reads its flags.
        /// </summary>
        public Table_Z00000(DataManager D, int C2_)
        {
            // The caller's event setting is saved so the key field can be written with events off
            // and the setting restored afterwards, even if the write fails.
            bool InvokeEscape = D.InvokeEvent;
            InitializeComponent();
            base.D = D;
            this.IsKey = C2_;

            // A failure to write the key field is ignored and the form is still built.
            try
            {
                D.InvokeEvent = false;
                D["KSA010_T_1_1_1"].ESS = IsKey.ToString();
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = InvokeEscape;
            }
            this.ActiveKZYUZO1Row = CalculateCommon.IsKZYUZO1Row(D, IsKey);

            this.IsId = "Z00000";
            this.IsTableName = "KSA0101";
            this.IsWhere = string.Empty;
            this.IsSort = "C1";
            this.IsFieldName = "C2";
            // Metadata handed to the base form: main table KSA0101, sorted by C1, keyed by C2, no
            // extra filter and a _MaxData of 30.
            this._MaxData = 30;
            
            TabControl();

            KeyListSetting();
            
            ChangeIndex_EnableButton();

            // The buttons open their forms on MouseDown, so the form opens as soon as a mouse
            // button is pressed on them.
            laButton1.MouseDown += new MouseEventHandler(laButton1_MouseDown);
            laButton2.MouseDown += new MouseEventHandler(laButton2_MouseDown);
            laButton3.MouseDown += new MouseEventHandler(laButton3_MouseDown);
            this.comboBox1.SelectedIndexChanged+=new EventHandler(comboBox1_SelectedIndexChanged);
            ((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)this.ultraTabControl1).SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);

            // The KTOKUT1 entry list, the combo and the first focus are set up when the form is
            // first shown, not in the constructor.
            this.Shown += new EventHandler(Table_Z00000_Shown);
        }
        private void laButton2_MouseDown(object sender, MouseEventArgs e) {
            laButton2Click_ShowForm();
        }
        private void laButton3_MouseDown(object sender, MouseEventArgs e) {
            laButton3Click_ShowForm();
        }
        private void laButton1_MouseDown(object sender, MouseEventArgs e) {
            laButton1Click_ShowForm();
        }

        /// <summary>
        /// Replaces the base scrolling layout: the dummy scroll control is hidden and the tab
        /// control fills the form.
        /// </summary>
        protected override void MDIScrollControl() {
            DummyScrollControl.Visible = false;
            ultraTabControl1.Dock = DockStyle.Fill;

        }
        public override void DPISizeChange() {
            base.DPISizeChange();
            // top and top2 are 5 and 23 scaled by AdjustmentHeight and rounded by Math.Round's
            // default round-half-to-even rule; for example a factor of 1.5 gives 7.5 to 8 and 34.5
            // to 34.
            double dtop = 5 * ControlsManager.GetInstance().AdjustmentHeight;
            int top = (int)Math.Round(dtop);
            double dtop2 = 23 * ControlsManager.GetInstance().AdjustmentHeight;
            int top2 = (int)Math.Round(dtop2);
            double dtop3 = 8 * ControlsManager.GetInstance().AdjustmentHeight;

            try {
                // At exactly 120 DPI rowList2 and rowList10 lose 15 pixels of height and rowList10
                // moves up 15. These are relative changes, so each call applies them again.
                if (SozokCommonCls.GetDPI == 120f)
                {
                    this.rowList2.Height -= 15;
                    this.rowList10.Height -= 15;
                    this.rowList10.Location = new Point(this.rowList10.Location.X, this.rowList10.Location.Y - 15);
                }
                else if (SozokCommonCls.GetDPI > 120f && SozokCommonCls.GetDPI <= 144f){

                    // Above 120 and up to 144 DPI both lists are placed at x 3 and at the scaled
                    // tops, with rowList10 two pixels below top2.
                    this.rowList2.Height -= 25;
                    this.rowList2.Location = new Point(3, top);
                    this.rowList10.Height -= 17;
                    this.rowList10.Location = new Point(3, top2+2);

                }
                else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI <= 168f) {
                    this.rowList2.Height -= 20;
                    this.rowList2.Location = new Point(3, top);
                    this.rowList10.Height -= 15;
                    this.rowList10.Location = new Point(3, top2);
                }
                else if (SozokCommonCls.GetDPI > 168f) {
                    // Above 168 DPI only rowList2's height is reduced; rowList10 keeps its height
                    // but is moved to top2.
                    this.rowList2.Height -= 10;
                    this.rowList2.Location = new Point(3, top);
                    this.rowList10.Location = new Point(3, top2);
                }
                // comboBox1 is widened by BaseDPISize at every DPI. The block below then changes
                // rowList5 only at exactly 120 DPI or at 144 and above, so a DPI between 120 and
                // 144 leaves rowList5 as designed.
                this.comboBox1.Width = (int)(this.comboBox1.Width * SozokCommonCls.BaseDPISize);
                if (SozokCommonCls.GetDPI == 120f)
                {
                    this.comboBox1.Location = new Point(this.comboBox1.Location.X+3, this.comboBox1.Location.Y);
                    this.rowList5.Height = this.rowList5.Height - 20;
                }
                else if((SozokCommonCls.GetDPI >= 144f && SozokCommonCls.GetDPI <= 168f) || (SozokCommonCls.GetDPI > 168f))
                {
                    this.comboBox1.Location = new Point(this.comboBox1.Location.X, this.comboBox1.Location.Y);
                    this.rowList5.Location = new Point(3, this.rowList5.Location.Y - 10);
                    // Here rowList5's height is set outright, 328 scaled by BaseDPISize and
                    // rounded, rather than reduced.
                    this.rowList5.Height = (int)Math.Round((328 * SozokCommonCls.BaseDPISize));
                }
            }
            catch {
            }
        }
        /// <summary>
        /// C2 of the KTOKUT1 entry selected in comboBox1, used as the C3 filter for tab 2's tables.
        /// It throws when nothing is selected (index -1) or the array is null; its callers catch
        /// that.
        /// </summary>
        public int IsC3_KSA020
        {
            get { return Str_KSA020[comboBox1.SelectedIndex].C2; }
        }
        /// <summary>
        /// Fills only the grids on visible tabs, each with rows whose C2 equals IsKey; KSA0102 and
        /// KSA0103 are sorted by C5. An exception at any step skips the rest of the redraw.
        /// </summary>
        public override void DBReDraw()
        {
            base.DBReDraw();
            try
            {
                // For IsKey 12 the filter is "C2=12".
                string strWhere = "C2=" + IsKey.ToString();

                if (this.ultraTabControl1.Tabs[0].Visible)
                {
                    this.rowList1.DataRows = (base.D.T as DB).KSA0101.Select(strWhere);
                    this.rowList2.DataRows = (base.D.T as DB).KSA0102.Select(strWhere, "C5");
                    this.rowList10.DataRows = (base.D.T as DB).KSA0103.Select(strWhere, "C5");
                    this.rowList1.Refresh();
                    this.rowList2.Refresh();
                    this.rowList10.Refresh();
                }
                if (this.ultraTabControl1.Tabs[1].Visible)
                {
                    this.rowList3.DataRows = (base.D.T as DB).KSA0111.Select(strWhere);
                    this.rowList3.Refresh();
                }

                if (this.ultraTabControl1.Tabs[2].Visible) {
                        
                    // Tab 2 also depends on the combo's selection, so its drawing is shared with
                    // the combo handler.
                    ReDrawTokutei_KSA020();
                }
                if (this.ultraTabControl1.Tabs[3].Visible)
                {
                    this.rowList9.DataRows = (base.D.T as DB).TEA0651.Select(strWhere);
                    this.rowList9.Refresh();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Draws tab 2's grids from KSA0201 and KSA0202 filtered by both the key and the combo's
        /// C3, for example "C2=12 AND C3=5". With no selection IsC3_KSA020 throws and both grids
        /// keep their previous rows.
        /// </summary>
        private void ReDrawTokutei_KSA020() {
            string strWhere = "C2=" + IsKey.ToString();
            try {
                if (this.ultraTabControl1.Tabs[2].Visible) {
                    this.rowList4.DataRows = (base.D.T as DB).KSA0201.Select(strWhere + " AND " + "C3=" + IsC3_KSA020.ToString());
                    this.rowList5.DataRows = (base.D.T as DB).KSA0202.Select(strWhere + " AND " + "C3=" + IsC3_KSA020.ToString(), "C5");
                    this.rowList4.Refresh();
                    this.rowList5.Refresh();
                    ReDrawReflesh();
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Rebuilds both entry arrays from KTOKUT1 rows whose C3 equals IsKey and whose C11 is not
        /// empty, sorted by C4. Both arrays are reset to null first, so they stay null when nothing
        /// matches. Each row grows each array by one slot and fills Index, C2, C4 and C11 of the
        /// new last slot, Index being the row's position in the sorted result.
        /// </summary>
        private void Setting_KTOKUT() {
            DataRow[] rows = null;
            DB.KTOKUT1Row row = null;
            try {
                Str_KSA020 = null;
                Str_KSA030 = null;
                rows = (base.D.T as DB).KTOKUT1.Select("C3=" + IsKey.ToString()+" AND "+"C11<>''", "C4");
                for (int i = 0; i < rows.Length; i++) {
                    row = rows[i] as DB.KTOKUT1Row;
                    if (Str_KSA020 == null) {
                        Str_KSA020 = new Str_KTOKUT[1];
                    }
                    else {
                        // The receiver is evaluated before the argument assigns the new, larger
                        // array to the field, so the old entries are copied into the new array.
                        Str_KSA020.CopyTo(Str_KSA020 = new Str_KTOKUT[Str_KSA020.Length + 1], 0);
                    }
                    if (Str_KSA030 == null) {
                        Str_KSA030 = new Str_KTOKUT[1];
                    }
                    else {
                        Str_KSA030.CopyTo(Str_KSA030 = new Str_KTOKUT[Str_KSA030.Length + 1], 0);
                    }

                    Str_KSA020[Str_KSA020.Length - 1].Index = i;
                    Str_KSA030[Str_KSA030.Length - 1].Index = i;

                    Str_KSA020[Str_KSA020.Length - 1].C2 = row.C2;
                    Str_KSA030[Str_KSA030.Length - 1].C2 = row.C2;

                    Str_KSA020[Str_KSA020.Length - 1].C4 = row.C4;
                    Str_KSA030[Str_KSA030.Length - 1].C4 = row.C4;

                    Str_KSA020[Str_KSA020.Length - 1].C11 = row.C11;
                    Str_KSA030[Str_KSA030.Length - 1].C11 = row.C11;

                }
            }
            catch { }
        }
        /// <summary>
        /// Linear search of Str_KSA030 for the first entry whose C2 equals Key_. With no match a
        /// new default Str_KTOKUT is returned. Str_KSA030 must already be built; a null array makes
        /// foreach throw.
        /// </summary>
        private Str_KTOKUT Get_KTOKUT(int Key_) {
            bool hit = false;
            Str_KTOKUT Str_ = new Str_KTOKUT();
            foreach (Str_KTOKUT s in Str_KSA030) {
                if (s.C2 == Key_) {
                    Str_ = s;
                    hit = true;
                    break;
                }
                if (hit) {
                    break;
                }
            }
            return Str_;
        }
        /// <summary>
        /// Refills comboBox1 with each entry's C11 in array order, so item i matches Str_KSA020[i].
        /// When the array is null the combo is left as it was.
        /// </summary>
        private void Setting_Combo() {
            try {
                if (Str_KSA020 != null) {
                    this.comboBox1.Items.Clear();
                    // Clearing and refilling the items raises SelectedIndexChanged. _Skip
                    // keeps that handler from saving and redrawing against a half-built list.
                    _Skip = true;
                    foreach (Str_KTOKUT s in Str_KSA020) {
                        this.comboBox1.Items.Add(s.C11);
                    }
                    _Skip = false;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Selects the first combo item when tab 2 is shown. If the selection changes,
        /// SelectedIndexChanged redraws tab 2. An empty combo makes the assignment throw, and that
        /// is ignored.
        /// </summary>
        private void IndexSelect() {
            try {
                if (this.ultraTabControl1.Tabs[2].Visible && this.comboBox1.Items != null) {
                    this.comboBox1.SelectedIndex = 0;
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Runs when the form moves to another record. Recalculation, leaving the open cell and
        /// saving come first, then the lookups, tabs and grids are rebuilt for IsKey. An exception
        /// at any step skips the rest, but finally still restores the cursor and the event setting.
        /// </summary>
        public override void ChangeIndex(bool SchemaMove_ = false)
        {
            bool InvokeEscape = base.D.InvokeEvent;
            try
            {
            
                this.Cursor = Cursors.WaitCursor;
                (base.Parent.Parent as FormMain).RecalculationProc();
                LeaveCell();

                ChangeIndex_Save();

                // Must run before DBReDraw, which reads the tab visibility and combo selection
                // this sets.
                ChangeIndex_DBReDraw_Before();
                DBReDraw();
                ReDrawReflesh();
                TargetReflesh();

                ChangeIndex_MoveFirstField();
                // The key field is rewritten with events off, which keeps the field in step with
                // IsKey without starting recalculation. It is skipped if an earlier step throws;
                // the finally block turns events back on.
                base.D.InvokeEvent = false;
                base.D["KSA010_T_1_1_1"].ESS = IsKey.ToString();
            }
            catch
            {
            }
            finally
            {
                base.D.InvokeEvent = InvokeEscape;
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Order matters: the KZYUZO1 row feeds TabControl, the entry array feeds the combo, and
        /// IndexSelect checks tab 2's visibility as set by TabControl. Tab 0 is selected last.
        /// </summary>
        private void ChangeIndex_DBReDraw_Before()
        {
            this.ActiveKZYUZO1Row = CalculateCommon.IsKZYUZO1Row(base.D, IsKey);
            Setting_KTOKUT();
            Setting_Combo();
            TabControl();
            IndexSelect();
            this.ultraTabControl1.Tabs[0].Selected = true;
        }
        /// <summary>
        /// Hides the input controls on all seven grids, then moves to the first field of the
        /// selected tab.
        /// </summary>
        protected override void ChangeIndex_MoveFirstField()
        {
            Control_Visible_False(this.rowList1.meisai);
            Control_Visible_False(this.rowList2.meisai);
            Control_Visible_False(this.rowList3.meisai);
            Control_Visible_False(this.rowList4.meisai);
            Control_Visible_False(this.rowList5.meisai);
            Control_Visible_False(this.rowList9.meisai);
            Control_Visible_False(this.rowList10.meisai);
            TabChangeMoveField(this.ultraTabControl1.SelectedTab.Index);
        }
        /// <summary>
        /// Counts KTOKUT1 rows whose C3 equals the KZYUZO1 row's C2 and whose C11 is not empty. Tab
        /// 1 shows when C93 is 1 and tab 3 when C91 is 1. Tab 2 shows only when C92 is 1 and the
        /// count is above zero, so C92 of 1 with no such rows hides it. Tab 0 is not touched. On an
        /// exception, such as a null KZYUZO1 row, visibility stays as it was.
        /// </summary>
        protected override void TabControl()
        {
            object objCount;
            try
            {
                objCount = (base.D.T as DB).KTOKUT1.Compute("COUNT(VIEWIDX)", "C3=" + ActiveKZYUZO1Row.C2.ToString() + " AND " + "C11<>''");

                // A DBNull or a zero count both mean that there are no entries.
                bool bln = (objCount is System.DBNull) ? false : (((int)objCount == 0) ? false : true);
                this.ultraTabControl1.Tabs[1].Visible = (this.ActiveKZYUZO1Row.C93 == 1);
                this.ultraTabControl1.Tabs[2].Visible = (this.ActiveKZYUZO1Row.C92 == 1 && bln);
                this.ultraTabControl1.Tabs[3].Visible = (this.ActiveKZYUZO1Row.C91 == 1);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Maps the selected tab to the grid whose editor is cleared. Tab 0 uses rowList2, not
        /// rowList1 or rowList10, and index 3 or any other index falls to rowList9.
        /// </summary>
        private Rows IsActiveRowList() {
            switch (this.ultraTabControl1.SelectedTab.Index) {
                case 0:
                    return this.rowList2.meisai;
                case 1:
                    return this.rowList3.meisai;
                case 2:
                    return this.rowList4.meisai;
                default:
                    return this.rowList9.meisai;
            }
        }
        /// <summary>
        /// The editor is cleared on the grid of the currently selected tab; when called from
        /// SelectedTabChanged that is already the new tab. Each case hides that tab's input
        /// controls and moves to its first field. An index outside 0 to 3 only clears the editor.
        /// </summary>
        private void TabChangeMoveField(int Index_) {
            try {
                IsActiveRowList().Editor = null;
                switch (Index_) {
                    case 0:
                        Control_Visible_False(this.rowList1.meisai);
                        Control_Visible_False(this.rowList2.meisai);
                        Control_Visible_False(this.rowList10.meisai);
                        this.rowList2.meisai.MoveFieldNo("KSA010_D_2_C101",0);
                        break;
                    case 1:
                        Control_Visible_False(this.rowList3.meisai);
                        this.rowList3.meisai.MoveFieldNo("KSA011_D_1_C41");
                        break;
                    case 2:
                        Control_Visible_False(this.rowList4.meisai);
                        Control_Visible_False(this.rowList5.meisai);
                        this.rowList4.meisai.MoveFieldNo("KSA020_D_1_C31");
                        break;
                    case 3:
                        Control_Visible_False(this.rowList9.meisai);
                        this.rowList9.meisai.MoveFieldNo("TEA065_D_1_C103");
                        break;
                }
            }
            catch{
            }
        }
        /// <summary>
        /// Hides only the visible controls of the five input types among the row's direct children;
        /// other controls and nested controls are left as they are.
        /// </summary>
        private void Control_Visible_False(Row row_) {
            try {
                foreach (Control c in row_.Controls) {
                    if (c is laTextBox || c is laComboBox || c is laCheckBox || c is laRadioGroup || c is laButton) {
                        if (c.Visible) {
                            c.Visible = false;
                        }
                    }
                }
            }
            catch {
            }
        }
        /// <summary>
        /// Builds the entry array and the combo on first show. Any exception skips the remaining
        /// steps, including the focus move.
        /// </summary>
        private void Table_Z00000_Shown(object sender, EventArgs e) {
            try {
            Setting_KTOKUT();
            Setting_Combo();
            IndexSelect();
            // A pending schema jump to a specific field (_FiedlNo) runs once. After that, or
            // when none is pending, focus goes to the selected tab's first field.
            if (!_SchemaTableActive) {
                if (_FiedlNo != string.Empty) {
                    Schama_MoveField(_FiedlNo, 0, _Key1, _Key2, _SortNum, true);
                    _SchemaTableActive = true;
                }
                else {
                    TabChangeMoveField(this.ultraTabControl1.SelectedTab.Index);
                }
            }
            }
            catch {
            }
        }
        /// <summary>
        /// Ignored while _Skip is set. Otherwise the open cell is left, the form's current row
        /// editor is cleared, tab 2 is redrawn for the new C3 and focus goes to its first field.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (_Skip) return;

                LeaveCell();

                base.Row.Editor = null;
                ReDrawTokutei_KSA020();
                Control_Visible_False(this.rowList4.meisai);
                Control_Visible_False(this.rowList5.meisai);
                this.rowList4.meisai.MoveFieldNo("KSA020_D_1_C31");
            }
            catch {
            }
        }
        /// <summary>
        /// Adds a row only to KSA0102, KSA0103 or KSA0202, and only when IsMaxDataHantei returns
        /// false for that table. When _RowAddSkip is set, one call is swallowed and the flag is
        /// reset.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_) {
            if (_RowAddSkip) {
                _RowAddSkip = false;
                return;
            }
            if (tableId_ == "KSA0102" || tableId_ == "KSA0103" || tableId_ == "KSA0202") {
                if (!IsMaxDataHantei(base.D, tableId_)) {
                    NEW_INSERT(tableId_);
                }
            }
        }
        /// <summary>
        /// Each time the form is activated the first tab is selected again.
        /// </summary>
        protected override void Table_Activated(object sender, EventArgs e) {
            base.Table_Activated(sender, e);
            this.ultraTabControl1.Tabs[0].Selected = true;
        }
        bool _IsShowForm1 = false;
        bool _IsShowForm2 = false;
        bool _IsShowForm3 = false;

        /// <summary>
        /// _Skip is set only while Setting_Combo adds items; _RowAddSkip makes RowAdd ignore its
        /// next call.
        /// </summary>
        bool _Skip = false;
        bool _RowAddSkip = false;

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e) {


            // The new index is recorded in IsSelectTab before focus moves to that tab's first
            // field.
            IsSelectTab = e.Tab.Index;

            TabChangeMoveField(e.Tab.Index);
        }
        /// <summary>
        /// Selects tab Index_. An out-of-range index, or any other exception, is ignored.
        /// </summary>
        public void ChangeTabIndex(int Index_) {
            try {
                this.ultraTabControl1.Tabs[Index_].Selected = true;
            }
            catch {
            }
        }
        /// <summary>
        /// Edit state depends on the active row's table. KSA0102, KSA0103 and KSA0202 rows get the
        /// base state plus paste handling, with delete allowed. IsTop becomes the inverse of
        /// GetIsFirstRow when IsMaxDataHantei returns true for the key filter. Any other table gets
        /// a new default RowEditState. If anything throws, the state from the first base call is
        /// returned, with any changes already made.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx() {
            RowEditState Ret = base.ChangeRowEditStateEx();
            try {

                switch (GetActiveRow().Table.TableName) {
                    case "KSA0102":
                    case "KSA0103":
                        Ret = base.ChangeRowEditStateEx();
                        ChangeRowEditState_IsPaste(ref Ret);
                        Ret.IsDelete = true;
                        if (IsMaxDataHantei(base.D, GetActiveRow().Table.TableName, "C2=" + IsKey.ToString())) {
                            Ret.IsTop = !GetIsFirstRow();
                        }
                    break;
                    case "KSA0202":
                        Ret = base.ChangeRowEditStateEx();
                        ChangeRowEditState_IsPaste(ref Ret);
                        Ret.IsDelete = true;
                        // KSA0202 rows are counted within the selected combo entry as well, for
                        // example "C2=12 AND C3=5".
                        if (IsMaxDataHantei(base.D, GetActiveRow().Table.TableName, "C2=" + IsKey.ToString() + " AND "+ "C3="+IsC3_KSA020 )) {
                            Ret.IsTop = !GetIsFirstRow();
                        }

                    break;
                    default:
                        Ret = new RowEditState();
                    break;
                }

            }
            catch {
            }
            return Ret;
        }
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            string fno = e.FNo;
            // Six field numbers get the alphanumeric check below; any other field goes straight to
            // the base calculation.
            if (fno == "KSA010_D_3_C131" || fno == "KSA011_D_1_C704" || fno == "KSA011_D_1_C714" || fno == "KSA011_D_1_C724" || fno == "KSA010_D_1_C121" || fno == "KSA010_D_1_C122") {
                // For these code fields a value that is not alphanumeric is handled here, before
                // the base calculation runs. An empty value clears the field.
                e.Handled = !string.IsNullOrEmpty(e.Value) && !Utility.IsAlphameric(e.Value);
            }

            base.FormMDIBase_BeforeCalculate(e);
        }
        /// <summary>
        /// After a cell is calculated, a non-zero C500 in the three listed fields is reset to 0
        /// when DenshiCode returns 0 for it. Fields in the KSA010_D_2, KSA010_D_3 and KSA020_D_2
        /// groups then go only to the base handler. Every other field redraws the MDI children
        /// instead, with layout suspended.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_) {
            try {
                if (fno_ == "KSA010_D_2_C500" || fno_ == "KSA010_D_3_C500" || fno_ == "KSA020_D_2_C500") {
                    // The casts expect C500 to hold an int; a failed cast skips the reset, and the
                    // exception is ignored.
                    if ((int)GetActiveRow()["C500"] != 0 && DenshiCode((int)GetActiveRow()["C500"], fno_) == 0) {
                        GetActiveRow()["C500"] = 0;
                    }
                }
            }
            catch {
            }
            // IndexOf matches the group name anywhere in the field number, not only at its start.
            if (fno_.IndexOf("KSA010_D_2") >= 0 || fno_.IndexOf("KSA010_D_3") >= 0 || fno_.IndexOf("KSA020_D_2") >= 0) {
                base.FormMDIBase_CalculatedCell(fno_);
                return;
            }
            base.SuspendLayout();
            try {
                // In a dialog this form and the dialog main form's children are redrawn. Otherwise
                // a redraw happens only when the grandparent is a FormMainBase. A failure falls
                // back to redrawing this form.
                if (base.IsDialog) {
                    base.ReDraw();
                    base.DialogFormMainBase.RedrawMDIChildren();
                }
                else {
                    if (Parent.Parent is FormMainBase) {
                        (Parent.Parent as FormMainBase).RedrawMDIChildren();
                    }
                }
            }
            catch {
                base.ReDraw();
            }
            finally {
                base.ResumeLayout();
            }
        }
    }
}
