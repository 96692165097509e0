/*
 * An MDI data-entry form with five detail grids, each showing one of the tables S060001 to S060005
 * held by the data manager in base.D. Grids 3 and 4 sit on two tab pages, and the IsActiveRowList
 * property picks whichever of them is on the selected tab. The delete, insert, up and down
 * overrides edit S060003 and S060004 rows themselves through DBRowEdit plus the matching After*Row
 * helper, and hand the other tables to the base class. For tables 1, 3 and 4 they also refresh the
 * schema check pane. RowAdd builds new rows for those same three tables. The buttons on grids 1, 3
 * and 4 open a modal sub-form: ActiveRowSet first stores the button's row in _ActiveRow, then
 * laButtonClick_ShowForm copies C42/C43 in and out through SubFormData.
 */
namespace Hand.Fendevio.Sozok37 {
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public class Table_S06000 : FormMDIBaseSozok3 {
        
        // Fields
        private bool _IsShowForm;
        /// <summary>
        /// The row the sub-form edits. ActiveRowSet sets it from a button's CurrentRecordNum. It is
        /// never cleared, so a failed lookup leaves the row from the previous click in place.
        /// </summary>
        private DataRow _ActiveRow;
        private IContainer components;
        private Row row1;
        private RowList rowList1;
        private Row row2;
        private RowList rowList2;
        private Row row3;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private RowList rowList3;
        private UltraTabPageControl ultraTabPageControl2;
        private RowList rowList4;
        private Row row6;
        private RowList rowList5;
        /// <summary>
        /// The text boxes laTextBox1 to laTextBox5 and the combo boxes laComboBox1 to laComboBox5
        /// are read by FormMDIBase_BeforeCalculate. Box N pairs with rowListN.
        /// </summary>
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox2;
        private laComboBox laComboBox2;
        private laComboBox laComboBox3;
        private laTextBox laTextBox3;
        private laComboBox laComboBox4;
        private laTextBox laTextBox4;
        private laTextBox laTextBox5;
        private laComboBox laComboBox5;
        private laTextBox laTextBox6;
        private Panel panel1;
        private Label label1;
        private Panel panel2;
        private Label label2;
        /// <summary>
        /// laButton1 is placed on the form over grid 1. laButton2 sits on the first tab page with
        /// grid 3, and laButton3 on the second tab page with grid 4.
        /// </summary>
        private laButton laButton1;
        private laButton laButton2;
        private laButton laButton3;
        
        // Methods
        public Table_S06000() {
            InitializeComponent();
        }
        
        public Table_S06000(DataManager D) : 
                base(D) {
            InitializeComponent();
            base.D = D;
            // Each button sends both MouseDown and Click to the same two steps: ActiveRowSet, then
            // laButtonClick_ShowForm.
            this.laButton1.MouseDown += new MouseEventHandler(this.laButton_MouseDown);
            this.laButton1.Click += new EventHandler(this.laButton_Click);
            this.laButton2.MouseDown += new MouseEventHandler(this.laButton_MouseDown);
            this.laButton2.Click += new EventHandler(this.laButton_Click);
            this.laButton3.MouseDown += new MouseEventHandler(this.laButton_MouseDown);
            this.laButton3.Click += new EventHandler(this.laButton_Click);
            this.Activated += new EventHandler(this.Table_S06000_Activated);
        }
        
        /// <summary>
        /// Runs on every activation. It hides all three sub-form buttons, then puts focus on field
        /// S06000_D_1_C10 of grid 1 at row 0. Any exception is swallowed.
        /// </summary>
        private void Table_S06000_Activated(Object sender, EventArgs e) {
            try {
                if (this.laButton1.Visible) {
                    this.laButton1.Visible = false;
                }
                if (this.laButton2.Visible) {
                    this.laButton2.Visible = false;
                }
                if (this.laButton3.Visible) {
                    this.laButton3.Visible = false;
                }
                this.rowList1.meisai.MoveFieldNo("S06000_D_1_C10", 0);
            }
            catch (Exception e0) {
            }
        }
        
        /// <summary>
        /// Restacks the controls top to bottom. Each control's Y is the bottom of the one above
        /// plus a gap scaled by BaseDPISize. Example: row1 at Y 3 with height 35 and a factor of
        /// 1.5 gives a gap of (int)(6*1.5) = 9, so rowList1 lands at Y 47. Widths and panel heights
        /// are multiplied from their current values, so each call scales them again.
        /// </summary>
        public override void DPISizeChange() {
            base.DPISizeChange();
            try {
                this.row1.Location = new Point(3, 3);
                this.rowList1.Location = new Point(3, (this.row1.Location.Y + this.row1.Height) + (int)(6f * SozokCommonCls.BaseDPISize));
                this.rowList1.Width = (int)(this.rowList1.Width * SozokCommonCls.BaseDPISize);
                this.row2.Location = new Point(3, (this.rowList1.Location.Y + this.rowList1.Height) + (int)(15f * SozokCommonCls.BaseDPISize));
                this.rowList2.Location = new Point(3, (this.row2.Location.Y + this.row2.Height) + (int)(3f * SozokCommonCls.BaseDPISize));
                this.rowList2.Width = (int)(this.rowList2.Width * SozokCommonCls.BaseDPISize);
                this.row3.Location = new Point(3, (this.rowList2.Location.Y + this.rowList2.Height) + (int)(29f * SozokCommonCls.BaseDPISize));
                // The panels are docked to the top of their tab page before their heights are
                // scaled. rowList3 and rowList4 are then placed under them.
                if (this.panel1.Dock == DockStyle.None) {
                    this.panel1.Dock = DockStyle.Top;
                }
                if (this.panel2.Dock == DockStyle.None) {
                    this.panel2.Dock = DockStyle.Top;
                }
                this.panel1.Height = (int)(this.panel1.Height * SozokCommonCls.BaseDPISize);
                this.panel2.Height = (int)(this.panel2.Height * SozokCommonCls.BaseDPISize);
                this.ultraTabControl1.Location = new Point(3, (this.row3.Location.Y + this.row3.Height) + (int)(6f * SozokCommonCls.BaseDPISize));
                // The tab control's height comes from page 1 only: panel1 plus rowList3 plus a
                // scaled 41. Page 2 is not measured. In the designer, panel2 and rowList4 have the
                // same 15 and 218 heights as page 1.
                this.ultraTabControl1.Height = (this.panel1.Height + this.rowList3.Height) + (int)(41f * SozokCommonCls.BaseDPISize);
                // The width is computed from the fixed design width 857, not from the control's
                // current width, so repeated calls do not compound it.
                this.ultraTabControl1.Width = (int)(857f * SozokCommonCls.BaseDPISize);
                this.rowList3.Location = new Point(3, (this.panel1.Location.Y + this.panel1.Height) + (int)(4f * SozokCommonCls.BaseDPISize));
                this.rowList4.Location = new Point(3, (this.panel2.Location.Y + this.panel2.Height) + (int)(4f * SozokCommonCls.BaseDPISize));
                // row6 and rowList5 follow the tab control, so they move whenever its computed
                // height changes.
                this.row6.Location = new Point(3, (this.ultraTabControl1.Location.Y + this.ultraTabControl1.Height) + (int)(3f * SozokCommonCls.BaseDPISize));
                this.rowList5.Location = new Point(3, (this.row6.Location.Y + this.row6.Height) + (int)(3f * SozokCommonCls.BaseDPISize));
            }
            catch (Exception e0) {
            }
        }
        
        /// <summary>
        /// Maps the selected tab to its grid: index 0 gives rowList3, index 1 gives rowList4, and
        /// any other index gives null. The edit overrides pass this grid to the After*Row helpers.
        /// </summary>
        private RowList IsActiveRowList {
            get {
                switch ((this.ultraTabControl1.SelectedTab.Index + 1)) {
                    case 1:
                        return this.rowList3;
                    case 2:
                        return this.rowList4;
                }
                return null;
            }
        }
        
        /// <summary>
        /// Selects the first tab on Load, and the Shown handler selects it again. Either one
        /// changing the tab fires ultraTabControl1_SelectedTabChanged.
        /// </summary>
        private void Table_S06000_Load(Object sender, EventArgs e) {
            this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[0];
        }
        
        /// <summary>
        /// Select("", "VIEWIDX") returns every row of the table sorted by VIEWIDX ascending. Each
        /// grid therefore lists rows in VIEWIDX order, and RowAdd gives each new row the next
        /// VIEWIDX.
        /// </summary>
        public override void DBReDraw() {
            DB T = ((DB)(base.D.T));
            this.rowList1.DataRows = T.S060001.Select("", "VIEWIDX");
            this.rowList2.DataRows = T.S060002.Select("", "VIEWIDX");
            this.rowList3.DataRows = T.S060003.Select("", "VIEWIDX");
            this.rowList4.DataRows = T.S060004.Select("", "VIEWIDX");
            this.rowList5.DataRows = T.S060005.Select("", "VIEWIDX");
        }
        
        /// <summary>
        /// Only the ten field numbers below act; any other field number does nothing. For a C10
        /// field of grid N, the Text of laTextBoxN is passed as the first value and an empty string
        /// as the second. For a C12 field, the empty string comes first and laComboBoxN's Text
        /// second. Both cases name the columns C10, C11 and C12 and target that grid's current row.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
            string fNo = e.FNo;
            if ((fNo == "S06000_D_1_C10")) {
                // Example: editing S06000_D_3_C10 passes laTextBox3.Text and the row at
                // rowList3.CurrentRowNum.
                CalculateCommon.SetSozokuJyoho(base.D, this.laTextBox1.Text, "", "C10", "C11", "C12", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
            }
            else {
                if ((fNo == "S06000_D_2_C10")) {
                    CalculateCommon.SetSozokuJyoho(base.D, this.laTextBox2.Text, "", "C10", "C11", "C12", this.rowList2.meisai.DataRows[this.rowList2.CurrentRowNum]);
                }
                else {
                    if ((fNo == "S06000_D_3_C10")) {
                        CalculateCommon.SetSozokuJyoho(base.D, this.laTextBox3.Text, "", "C10", "C11", "C12", this.rowList3.meisai.DataRows[this.rowList3.CurrentRowNum]);
                    }
                    else {
                        if ((fNo == "S06000_D_4_C10")) {
                            CalculateCommon.SetSozokuJyoho(base.D, this.laTextBox4.Text, "", "C10", "C11", "C12", this.rowList4.meisai.DataRows[this.rowList4.CurrentRowNum]);
                        }
                        else {
                            if ((fNo == "S06000_D_5_C10")) {
                                CalculateCommon.SetSozokuJyoho(base.D, this.laTextBox5.Text, "", "C10", "C11", "C12", this.rowList5.meisai.DataRows[this.rowList5.CurrentRowNum]);
                            }
                            else {
                                if ((fNo == "S06000_D_1_C12")) {
                                    CalculateCommon.SetSozokuJyoho(base.D, "", this.laComboBox1.Text, "C10", "C11", "C12", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                                }
                                else {
                                    if ((fNo == "S06000_D_2_C12")) {
                                        CalculateCommon.SetSozokuJyoho(base.D, "", this.laComboBox2.Text, "C10", "C11", "C12", this.rowList2.meisai.DataRows[this.rowList2.CurrentRowNum]);
                                    }
                                    else {
                                        if ((fNo == "S06000_D_3_C12")) {
                                            CalculateCommon.SetSozokuJyoho(base.D, "", this.laComboBox3.Text, "C10", "C11", "C12", this.rowList3.meisai.DataRows[this.rowList3.CurrentRowNum]);
                                        }
                                        else {
                                            if ((fNo == "S06000_D_4_C12")) {
                                                CalculateCommon.SetSozokuJyoho(base.D, "", this.laComboBox4.Text, "C10", "C11", "C12", this.rowList4.meisai.DataRows[this.rowList4.CurrentRowNum]);
                                            }
                                            else {
                                                if ((fNo == "S06000_D_5_C12")) {
                                                    CalculateCommon.SetSozokuJyoho(base.D, "", this.laComboBox5.Text, "C10", "C11", "C12", this.rowList5.meisai.DataRows[this.rowList5.CurrentRowNum]);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        private void Table_S06000_Shown(Object sender, EventArgs e) {
            this.ultraTabControl1.Tabs[0].Selected = true;
        }
        
        /// <summary>
        /// A row counts as blank when all its checked columns hold zero or an empty string. Tables
        /// 1, 3 and 4 check C10, C12, C101, C42 and C43. Tables 2 and 5 check C10, C12 and C102.
        /// Only a non-blank row triggers the SOZOKI001 prompt, and any answer but "OK" cancels the
        /// delete. A DBNull in a checked column makes its cast throw; the catch swallows it and
        /// nothing is deleted.
        /// </summary>
        public override void EditDelete(DataManager D, FormMDIBase mdi_) {
            DataRow row = null;
            // The active field and row index are read before the row is removed. They are passed
            // to AfterDeleteRow afterwards.
            string activeFldNo = mdi_.GetActiveFldNo();
            int activeRowIndex = mdi_.GetActiveRowIndex();
            bool isDel = false;
            bool isRowEdit = false;
            bool isChk = false;
            try {
                row = mdi_.GetActiveRow();
                string tableName = row.Table.TableName;
                if ((tableName == "S060001")) {
                    isChk = true;
                    if (!((((int)(row["C10"])) == 0) 
                                && (((string)(row["C12"])) == "") 
                                && (((decimal)(row["C101"])) == decimal.Zero) 
                                && (((string)(row["C42"])) == "") 
                                && (((int)(row["C43"])) == 0))) {
                        isDel = true;
                    }
                }
                else {
                    if ((tableName == "S060002")) {
                        if (!((((int)(row["C10"])) == 0) 
                                    && (((string)(row["C12"])) == "") 
                                    && (((decimal)(row["C102"])) == decimal.Zero))) {
                            isDel = true;
                        }
                    }
                    else {
                        if ((tableName == "S060003")) {
                            isChk = true;
                            isRowEdit = true;
                            if (!((((int)(row["C10"])) == 0) 
                                        && (((string)(row["C12"])) == "") 
                                        && (((decimal)(row["C101"])) == decimal.Zero) 
                                        && (((string)(row["C42"])) == "") 
                                        && (((int)(row["C43"])) == 0))) {
                                isDel = true;
                            }
                        }
                        else {
                            if ((tableName == "S060004")) {
                                isChk = true;
                                isRowEdit = true;
                                if (!((((int)(row["C10"])) == 0) 
                                            && (((string)(row["C12"])) == "") 
                                            && (((decimal)(row["C101"])) == decimal.Zero) 
                                            && (((string)(row["C42"])) == "") 
                                            && (((int)(row["C43"])) == 0))) {
                                    isDel = true;
                                }
                            }
                            else {
                                if ((tableName == "S060005")) {
                                    if (!((((int)(row["C10"])) == 0) 
                                                && (((string)(row["C12"])) == "") 
                                                && (((decimal)(row["C102"])) == decimal.Zero))) {
                                        isDel = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // The prompt also guards tables 2 and 5, even though the delete itself then goes
                // through base.EditDelete.
                if ((isDel 
                            && (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK"))) {
                    return;
                }
                // isRowEdit is set only for S060003 and S060004. S060001 rows set only isChk, so
                // they are deleted by the base class and then get the pane refresh.
                if (isRowEdit) {
                    D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Del);
                    this.AfterDeleteRow(D, mdi_, this.IsActiveRowList, activeRowIndex, activeFldNo);
                }
                else {
                    base.EditDelete(D, mdi_);
                }
                // Runs for S060001, S060003 and S060004 rows once the delete has gone through.
                if (isChk) {
                    FormMain parent = base.MdiParent as FormMain;
                    parent.SchemaCheckPaneForceOpenClose(this.Name, false, false);
                }
            }
            catch (Exception e0) {
            }
        }
        
        /// <summary>
        /// S060003 and S060004 rows are inserted with DBRowEdit Add and then AfterInsertRow with
        /// the index captured first. S060001 goes to the base class but still refreshes the check
        /// pane. Other tables go to the base class only.
        /// </summary>
        public override void EditInsert(DataManager D, FormMDIBase mdi_) {
            DataRow row = null;
            string activeFldNo = mdi_.GetActiveFldNo();
            int activeRowIndex = mdi_.GetActiveRowIndex();
            bool isIns = false;
            bool isChk = false;
            try {
                row = mdi_.GetActiveRow();
                string tableName = row.Table.TableName;
                if ((tableName == "S060003")) {
                    isChk = true;
                    isIns = true;
                }
                else {
                    if ((tableName == "S060004")) {
                        isChk = true;
                        isIns = true;
                    }
                    else {
                        if ((tableName == "S060001")) {
                            isChk = true;
                        }
                    }
                }
                if (isIns) {
                    D.DBRowEdit(row, DBEditType.Add);
                    this.AfterInsertRow(D, mdi_, this.IsActiveRowList, activeRowIndex, activeFldNo);
                }
                else {
                    base.EditInsert(D, mdi_);
                }
                if (isChk) {
                    FormMain parent = base.MdiParent as FormMain;
                    parent.SchemaCheckPaneForceOpenClose(this.Name, false, false);
                }
            }
            catch (Exception e0) {
            }
        }
        
        /// <summary>
        /// Same split as EditInsert. S060003 and S060004 are moved with DBRowEdit Up and
        /// AfterUpRow, and S060001 is moved by the base class with a pane refresh.
        /// </summary>
        public override void EditUp(DataManager D, FormMDIBase mdi_) {
            string activeFldNo = mdi_.GetActiveFldNo();
            int activeRowIndex = mdi_.GetActiveRowIndex();
            bool b = false;
            bool isChk = false;
            try {
                DataRow row = mdi_.GetActiveRow();
                string tableName = row.Table.TableName;
                if ((tableName == "S060003")) {
                    isChk = true;
                    b = true;
                }
                else {
                    if ((tableName == "S060004")) {
                        isChk = true;
                        b = true;
                    }
                    else {
                        if ((tableName == "S060001")) {
                            isChk = true;
                        }
                    }
                }
                if (b) {
                    D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Up);
                    this.AfterUpRow(D, mdi_, this.IsActiveRowList, activeRowIndex, activeFldNo);
                }
                else {
                    base.EditUp(D, mdi_);
                }
                if (isChk) {
                    FormMain parent = base.MdiParent as FormMain;
                    parent.SchemaCheckPaneForceOpenClose(this.Name, false, false);
                }
            }
            catch (Exception e0) {
            }
        }
        
        /// <summary>
        /// Mirror of EditUp, using DBRowEdit Down and AfterDownRow.
        /// </summary>
        public override void EditDown(DataManager D, FormMDIBase mdi_) {
            string activeFldNo = mdi_.GetActiveFldNo();
            int activeRowIndex = mdi_.GetActiveRowIndex();
            bool b = false;
            bool isChk = false;
            try {
                DataRow row = mdi_.GetActiveRow();
                string tableName = row.Table.TableName;
                if ((tableName == "S060003")) {
                    isChk = true;
                    b = true;
                }
                else {
                    if ((tableName == "S060004")) {
                        isChk = true;
                        b = true;
                    }
                    else {
                        if ((tableName == "S060001")) {
                            isChk = true;
                        }
                    }
                }
                if (b) {
                    D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Down);
                    this.AfterDownRow(D, mdi_, this.IsActiveRowList, activeRowIndex, activeFldNo);
                }
                else {
                    base.EditDown(D, mdi_);
                }
                if (isChk) {
                    FormMain parent = base.MdiParent as FormMain;
                    parent.SchemaCheckPaneForceOpenClose(this.Name, false, false);
                }
            }
            catch (Exception e0) {
            }
        }
        
        /// <summary>
        /// For S060001, S060003 and S060004 the row is built here and appended at the end. index_
        /// and fieldNo_ are not used in that case. Events are off while the row is filled, and
        /// finally restores the caller's setting even if a step throws.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_) {
            bool invokeEvent = base.D.InvokeEvent;
            object obj = null;
            if ((((tableId_ == "S060001") 
                        || (tableId_ == "S060003")) 
                        || (tableId_ == "S060004"))) {
                try {
                    base.D.InvokeEvent = false;
                    // Counts KSOZK11 rows whose C91 matches the filter literal. A count above zero
                    // sets A_C40 to 2; otherwise it is set to 5.
                    obj = ((DB)(base.D.T)).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
                    bool b = ((((obj is DBNull) ? 0 : ((int)(obj)))) > 0);
                    DataRow row = base.D.T.Tables[tableId_].NewRow();
                    // MAX over an empty table returns DBNull, so the first row gets VIEWIDX 1.
                    // Example: existing VIEWIDX values 1, 2 and 5 give the new row 6.
                    obj = base.D.T.Tables[tableId_].Compute("MAX(VIEWIDX)", "");
                    row["VIEWIDX"] = ((obj is DBNull) ? 1 : (((int)(obj)) + 1));
                    row["A_C40"] = (b ? ((byte)(2)) : ((byte)(5)));
                    base.D.T.Tables[tableId_].Rows.Add(row);
                }
                finally {
                    base.D.InvokeEvent = invokeEvent;
                }
            }
            else {
                base.RowAdd(index_, tableId_, fieldNo_);
            }
        }
        
        /// <summary>
        /// Ends the current cell edit and redraws before moving focus. Focus then goes to field C10
        /// of the grid on the newly shown tab: index 0 goes to rowList3 and index 1 to rowList4.
        /// </summary>
        private void ultraTabControl1_SelectedTabChanged(Object sender, SelectedTabChangedEventArgs e) {
            this.LeaveCell();
            this.ReDrawReflesh();
            int index = e.Tab.Index;
            if ((index == 0)) {
                ((Row)(this.rowList3.meisai)).MoveFieldNo("S06000_D_3_C10");
            }
            else {
                if ((index == 1)) {
                    ((Row)(this.rowList4.meisai)).MoveFieldNo("S06000_D_4_C10");
                }
            }
        }
        
        private void laButton_MouseDown(object sender, MouseEventArgs e) {
            this.ActiveRowSet(((laButton)(sender)).Name, ((laButton)(sender)).CurrentRecordNum);
            this.laButtonClick_ShowForm(((laButton)(sender)).Name);
        }
        
        private void laButton_Click(object sender, EventArgs e) {
            this.ActiveRowSet(((laButton)(sender)).Name, ((laButton)(sender)).CurrentRecordNum);
            this.laButtonClick_ShowForm(((laButton)(sender)).Name);
        }
        
        /// <summary>
        /// Maps the button to its grid: laButton1 to rowList1, laButton2 to rowList3, laButton3 to
        /// rowList4. An unknown name, or an index outside DataRows that throws into the catch,
        /// leaves _ActiveRow as it was.
        /// </summary>
        private void ActiveRowSet(string laButtonName_, int ActiveRow_) {
            try {
                string name = laButtonName_;
                if ((name == "laButton1")) {
                    this._ActiveRow = this.rowList1.meisai.DataRows[ActiveRow_];
                }
                else {
                    if ((name == "laButton2")) {
                        this._ActiveRow = this.rowList3.meisai.DataRows[ActiveRow_];
                    }
                    else {
                        if ((name == "laButton3")) {
                            this._ActiveRow = this.rowList4.meisai.DataRows[ActiveRow_];
                        }
                    }
                }
            }
            catch (Exception e) {
            }
        }
        
        /// <summary>
        /// Both MouseDown and Click call this. While the modal dialog is open _IsShowForm is
        /// true, so a second call returns at once instead of opening another dialog.
        /// </summary>
        private void laButtonClick_ShowForm(string ButtonName_) {
            if (this._IsShowForm) {
                return;
            }
            string sozokName = string.Empty;
            string DBName_ = string.Empty;
            int num = 0;
            try {
                // Read before the dialog opens. The finally block uses it to return focus to field
                // C40 of this same row.
                num = this.GetActiveRowIndex();
                // The get pass fills the dialog fields and the title. It also sets DBName_ to the
                // row's table name, or leaves it empty when there is no active row.
                sozokName = this.SubFormData(true, ref DBName_);
                // If the grandparent is not FormMain, no dialog opens. _IsShowForm stays false, so
                // the finally cleanup and the focus move still run.
                if (this.Parent.Parent is FormMain) {
                    this._IsShowForm = true;
                    (this.MdiParent as FormMain).IsShowSubForm = true;
                    // The sub-form id is "S06000S" for an S060004 row and "S06001S" for anything
                    // else, including an empty DBName_. The dialog is kept in the static
                    // SozokCommonCls._FormMDIBaseSozokSubForm while it is open.
                    SozokCommonCls._FormMDIBaseSozokSubForm = (this.Parent.Parent as FormMain).MakeSubMdiBase(((DBName_ == "S060004")
                                    ? "S06000S"
                                    : "S06001S"), "SHINK", sozokName);
                    // Only an OK result writes the dialog values back into the row.
                    if (((Form)(SozokCommonCls._FormMDIBaseSozokSubForm)).ShowDialog() == DialogResult.OK) {
                        this.SubFormData(false, ref DBName_);
                    }
                    // Cleared before finally runs, so finally performs the cleanup.
                    this._IsShowForm = false;
                }
            }
            catch {
                // Cleared on the error path too, so finally still resets the parent's flags before
                // the exception is rethrown.
                this._IsShowForm = false;
                throw;
            }
            finally {
                if (!this._IsShowForm) {
                    (this.MdiParent as FormMain).IsShowSubForm = false;
                    SozokCommonCls._FormMDIBaseSozokSubForm = null;
                    string name = ButtonName_;
                    // Focus goes to field C40 of the grid that owns the pressed button, at row
                    // num. An unknown button name moves nothing.
                    if ((name == "laButton1")) {
                        this.rowList1.meisai.MoveFieldNo("S06000_D_1_C40", num);
                    }
                    else {
                        if ((name == "laButton2")) {
                            this.rowList3.meisai.MoveFieldNo("S06000_D_3_C40", num);
                        }
                        else {
                            if ((name == "laButton3")) {
                                this.rowList4.meisai.MoveFieldNo("S06000_D_4_C40", num);
                            }
                        }
                    }
                    (this.MdiParent as FormMain).ChangeMenuList(true);
                }
            }
        }
        
        /// <summary>
        /// With Get_ true, loads C42/C43 of _ActiveRow into the dialog fields and returns the
        /// dialog title. With Get_ false, writes the dialog fields back into the row.
        /// </summary>
        private string SubFormData(bool Get_, ref string DBName_) {
            // {0} is filled with a table-specific label, and S060003 and S060004 share the same
            // one. With no active row, or another table, string.Format is never called and the
            // title keeps the literal {0}.
            string text1 = "{0}　その他計算式等";
            bool invokeEvent = base.D.InvokeEvent;
            bool isChange = false;
            try {
                // Events are off while values are copied between the row and the D fields. The
                // calculation is triggered once, explicitly, in finally.
                base.D.InvokeEvent = false;
                if (Get_) {
                    if (!(this._ActiveRow == null)) {
                        DBName_ = this._ActiveRow.Table.TableName;
                        string name = this._ActiveRow.Table.TableName;
                        if ((name == "S060001")) {
                            text1 = string.Format(text1, "未成年者控除額");
                        }
                        else {
                            if ((name == "S060003")) {
                                text1 = string.Format(text1, "障害者控除額");
                            }
                            else {
                                if ((name == "S060004")) {
                                    text1 = string.Format(text1, "障害者控除額");
                                }
                            }
                        }
                        base.D["S06000_T_9_1_1"].SS = ((string)(this._ActiveRow["C42"]));
                        // C43 goes through ToString, so any stored type becomes text; DBNull
                        // becomes an empty string. C42 above is cast directly to string.
                        base.D["S06000_T_9_1_2"].SS = this._ActiveRow["C43"].ToString();
                    }
                }
                else {
                    // Nothing is written back when there is no row or the data manager is
                    // read-only. In that case isChange stays false and finally does no
                    // recalculation.
                    if (((this._ActiveRow != null) 
                                && (base.D.IsReadOnly == false))) {
                        // The A_C42 and A_C43 columns are set to 1 alongside the value columns
                        // they accompany.
                        this._ActiveRow["A_C42"] = ((byte)(1));
                        this._ActiveRow["A_C43"] = ((byte)(1));
                        this._ActiveRow["C42"] = base.D["S06000_T_9_1_1"].S;
                        this._ActiveRow["C43"] = base.D["S06000_T_9_1_2"].C;
                        isChange = true;
                    }
                }
            }
            finally {
                // Events are restored first, then the table of the changed row is recalculated and
                // the data is marked modified. All five grids are refreshed, because the change
                // may show up in more than one of them.
                base.D.InvokeEvent = invokeEvent;
                if (isChange) {
                    base.D.ForcedInvokeCalculate(this._ActiveRow.Table.TableName);
                    if (!base.D.Modified) {
                        base.D.Modified = true;
                    }
                    this.rowList1.Refresh();
                    this.rowList2.Refresh();
                    this.rowList3.Refresh();
                    this.rowList4.Refresh();
                    this.rowList5.Refresh();
                }
            }
            // Callers use this result only on the get pass. On the write-back pass it is still the
            // unformatted template.
            return text1;
        }
        
        /// <summary>
        /// Handles only the C44 fields of grids 1, 3 and 4. Each moves focus to field C10 of the
        /// same grid, at row viewidx_ - 1, floored at 0. Example: viewidx_ 3 gives row 2, and 0 or
        /// less gives row 0. For grids 3 and 4 the matching tab is selected first so the grid is
        /// visible. Key1_, Key2_, SortNum_ and IsActive_ are not used.
        /// </summary>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_) {
            try {
                string name = FieldNo_;
                Rows list;
                string str;
                int viewidx;
                if ((name == "S06000_D_1_C44")) {
                    list = this.rowList1.meisai;
                    str = "S06000_D_1_C10";
                    if ((viewidx_ > 0)) {
                        viewidx = (viewidx_ - 1);
                    }
                    else {
                        viewidx = 0;
                    }
                    list.MoveFieldNo(str, viewidx);
                }
                else {
                    if ((name == "S06000_D_3_C44")) {
                        this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[0];
                        Rows list1;
                        string str1;
                        int viewidx_1;
                        list1 = this.rowList3.meisai;
                        str1 = "S06000_D_3_C10";
                        if ((viewidx_ > 0)) {
                            viewidx_1 = (viewidx_ - 1);
                        }
                        else {
                            viewidx_1 = 0;
                        }
                        list1.MoveFieldNo(str1, viewidx_1);
                    }
                    else {
                        if ((name == "S06000_D_4_C44")) {
                            this.ultraTabControl1.SelectedTab = this.ultraTabControl1.Tabs[1];
                            Rows list2;
                            string str2;
                            int viewidx_2;
                            list2 = this.rowList4.meisai;
                            str2 = "S06000_D_4_C10";
                            if ((viewidx_ > 0)) {
                                viewidx_2 = (viewidx_ - 1);
                            }
                            else {
                                viewidx_2 = 0;
                            }
                            list2.MoveFieldNo(str2, viewidx_2);
                        }
                    }
                }
            }
            catch (Exception e) {
            }
        }
        
        /// <summary>
        /// Disposes the designer's component container, which also owns the three laButton
        /// instances, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds and places every control, loading the grids' cell definitions from the form's
        /// resources. Grids 3 and 4 each go on a tab page together with a panel holding a unit
        /// label, a text box, a combo box and a button. The second page and the shared page start
        /// at -10000, -10000 until the tab control shows them. SetChildIndex calls reorder the
        /// form's controls, and the DummyScrollControl inherited from the base form is included.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_S06000));
            UltraTab ultraTab = new UltraTab();
            UltraTab ultraTab1 = new UltraTab();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.laButton2 = new laButton(this.components);
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.laComboBox3 = new laComboBox();
            this.laTextBox3 = new laTextBox();
            this.rowList3 = new RowList();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.laButton3 = new laButton(this.components);
            this.panel2 = new Panel();
            this.label2 = new Label();
            this.laComboBox4 = new laComboBox();
            this.laTextBox4 = new laTextBox();
            this.rowList4 = new RowList();
            this.row1 = new Row();
            this.rowList1 = new RowList();
            this.row2 = new Row();
            this.rowList2 = new RowList();
            this.row3 = new Row();
            this.ultraTabControl1 = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.row6 = new Row();
            this.rowList5 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.laTextBox2 = new laTextBox();
            this.laComboBox2 = new laComboBox();
            this.laTextBox5 = new laTextBox();
            this.laComboBox5 = new laComboBox();
            this.laTextBox6 = new laTextBox();
            this.laButton1 = new laButton(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            base.SuspendLayout();
            this.ultraTabPageControl1.Controls.Add(this.laButton2);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Controls.Add(this.laComboBox3);
            this.ultraTabPageControl1.Controls.Add(this.laTextBox3);
            this.ultraTabPageControl1.Controls.Add(this.rowList3);
            this.ultraTabPageControl1.Location = new Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new Size(853, 248);
            this.laButton2.AutoSize = true;
            this.laButton2.BackColor = Color.WhiteSmoke;
            this.laButton2.Cell = null;
            this.laButton2.CurrentRecordNum = 0;
            this.laButton2.DataItem = null;
            this.laButton2.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.laButton2.Location = new Point(213, 81);
            this.laButton2.Name = "laButton2";
            this.laButton2.Size = new Size(164, 23);
            this.laButton2.TabIndex = 17;
            this.laButton2.Text = "e-Tax送信専用計算式等";
            this.laButton2.UseVisualStyleBackColor = false;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(853, 15);
            this.panel1.TabIndex = 7;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(760, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "（円）";
            this.label1.TextAlign = ContentAlignment.BottomCenter;
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new Point(327, 109);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new Size(114, 21);
            this.laComboBox3.TabIndex = 6;
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new Point(185, 110);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new Size(114, 20);
            this.laTextBox3.TabIndex = 5;
            this.rowList3.AlternatingRowColor = Color.White;
            this.rowList3.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rowList3.BackColor = SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = ((System.Data.DataRow[])(null));
            this.rowList3.DesignRowCount = 15;
            this.rowList3.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.rowList3.FooterCells.Add((Cell)(resources.GetObject("rowList3.FooterCells")));
            this.rowList3.FooterCells.Add((Cell)(resources.GetObject("rowList3.FooterCells1")));
            this.rowList3.FooterCells.Add((Cell)(resources.GetObject("rowList3.FooterCells2")));
            this.rowList3.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList3.FooterFixedCells")));
            this.rowList3.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList3.FooterFixedCells1")));
            this.rowList3.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList3.FooterFixedCells2")));
            this.rowList3.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList3.FooterFixedCells3")));
            this.rowList3.FooterHeight = 218;
            this.rowList3.FooterWidth = 161;
            this.rowList3.GridType = MeisaiType.Entity_Value_Not_Equal_Schema;
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells8")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells9")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells10")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells11")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells12")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells13")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells14")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells15")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells16")));
            this.rowList3.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells17")));
            this.rowList3.HeaderHeight = 218;
            this.rowList3.HeaderWidth = 193;
            this.rowList3.Location = new Point(3, 21);
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells1")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells2")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells3")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells4")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells5")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells6")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells7")));
            this.rowList3.MeisaiCells.Add((Cell)(resources.GetObject("rowList3.MeisaiCells8")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells10")));
            this.rowList3.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells11")));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new Size(840, 218);
            this.rowList3.TabIndex = 3;
            this.rowList3.Text = "rowList3";
            this.ultraTabPageControl2.Controls.Add(this.laButton3);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Controls.Add(this.laComboBox4);
            this.ultraTabPageControl2.Controls.Add(this.laTextBox4);
            this.ultraTabPageControl2.Controls.Add(this.rowList4);
            this.ultraTabPageControl2.Location = new Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new Size(853, 248);
            this.laButton3.AutoSize = true;
            this.laButton3.BackColor = Color.WhiteSmoke;
            this.laButton3.Cell = null;
            this.laButton3.CurrentRecordNum = 0;
            this.laButton3.DataItem = null;
            this.laButton3.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.laButton3.Location = new Point(265, 69);
            this.laButton3.Name = "laButton3";
            this.laButton3.Size = new Size(164, 23);
            this.laButton3.TabIndex = 18;
            this.laButton3.Text = "e-Tax送信専用計算式等";
            this.laButton3.UseVisualStyleBackColor = false;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(853, 15);
            this.panel2.TabIndex = 9;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(760, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "（円）";
            this.label2.TextAlign = ContentAlignment.BottomCenter;
            this.laComboBox4.Cell = null;
            this.laComboBox4.CurrentRecordNum = 0;
            this.laComboBox4.DataItem = null;
            this.laComboBox4.FormattingEnabled = true;
            this.laComboBox4.IsInput = false;
            this.laComboBox4.IsNoChangeBeforeCalc = false;
            this.laComboBox4.Location = new Point(357, 113);
            this.laComboBox4.Name = "laComboBox4";
            this.laComboBox4.Size = new Size(144, 21);
            this.laComboBox4.TabIndex = 8;
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new Point(207, 114);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new Size(144, 20);
            this.laTextBox4.TabIndex = 7;
            this.rowList4.AlternatingRowColor = Color.White;
            this.rowList4.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rowList4.BackColor = SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = ((System.Data.DataRow[])(null));
            this.rowList4.DesignRowCount = 15;
            this.rowList4.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.rowList4.FooterCells.Add((Cell)(resources.GetObject("rowList4.FooterCells")));
            this.rowList4.FooterCells.Add((Cell)(resources.GetObject("rowList4.FooterCells1")));
            this.rowList4.FooterCells.Add((Cell)(resources.GetObject("rowList4.FooterCells2")));
            this.rowList4.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList4.FooterFixedCells")));
            this.rowList4.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList4.FooterFixedCells1")));
            this.rowList4.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList4.FooterFixedCells2")));
            this.rowList4.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList4.FooterFixedCells3")));
            this.rowList4.FooterHeight = 218;
            this.rowList4.FooterWidth = 161;
            this.rowList4.GridType = MeisaiType.Entity_Value_Not_Equal_Schema;
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells5")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells6")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells7")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells8")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells9")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells10")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells11")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells12")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells13")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells14")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells15")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells16")));
            this.rowList4.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList4.HeaderFixedCells17")));
            this.rowList4.HeaderHeight = 218;
            this.rowList4.HeaderWidth = 193;
            this.rowList4.Location = new Point(3, 21);
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells1")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells2")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells3")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells4")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells5")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells6")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells7")));
            this.rowList4.MeisaiCells.Add((Cell)(resources.GetObject("rowList4.MeisaiCells8")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10")));
            this.rowList4.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11")));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new Size(840, 218);
            this.rowList4.TabIndex = 5;
            this.rowList4.Text = "rowList4";
            this.row1.BackColor = Color.LightGray;
            this.row1.CalcColor = LaColorIndex.自動計算;
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new Size(857, 35);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = ((System.Data.DataRow[])(null));
            this.rowList1.DesignRowCount = 15;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells")));
            this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells1")));
            this.rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells2")));
            this.rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
            this.rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
            this.rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
            this.rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells3")));
            this.rowList1.FooterHeight = 219;
            this.rowList1.FooterWidth = 161;
            this.rowList1.GridType = MeisaiType.Entity_Value_Not_Equal_Schema;
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16")));
            this.rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17")));
            this.rowList1.HeaderHeight = 219;
            this.rowList1.HeaderWidth = 193;
            this.rowList1.Location = new Point(3, 44);
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells1")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells2")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells3")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells4")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells5")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells6")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells7")));
            this.rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells8")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10")));
            this.rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11")));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(845, 219);
            this.rowList1.TabIndex = 2;
            this.rowList1.Text = "rowList1";
            this.row2.BackColor = Color.LightGray;
            this.row2.CalcColor = LaColorIndex.自動計算;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((FixedCell)(resources.GetObject("row2.FixedCells")));
            this.row2.FixedCells.Add((FixedCell)(resources.GetObject("row2.FixedCells1")));
            this.row2.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new Point(3, 282);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new Size(857, 15);
            this.row2.TabIndex = 3;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            this.rowList2.AlternatingRowColor = Color.White;
            this.rowList2.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rowList2.BackColor = SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = ((System.Data.DataRow[])(null));
            this.rowList2.DesignRowCount = 15;
            this.rowList2.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.rowList2.FooterCells.Add((Cell)(resources.GetObject("rowList2.FooterCells")));
            this.rowList2.FooterCells.Add((Cell)(resources.GetObject("rowList2.FooterCells1")));
            this.rowList2.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList2.FooterFixedCells")));
            this.rowList2.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList2.FooterFixedCells1")));
            this.rowList2.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList2.FooterFixedCells2")));
            this.rowList2.FooterHeight = 80;
            this.rowList2.FooterWidth = 161;
            this.rowList2.GridType = MeisaiType.Entity_Value_Not_Equal_Schema;
            this.rowList2.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells")));
            this.rowList2.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1")));
            this.rowList2.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2")));
            this.rowList2.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3")));
            this.rowList2.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4")));
            this.rowList2.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5")));
            this.rowList2.HeaderHeight = 80;
            this.rowList2.HeaderWidth = 193;
            this.rowList2.Location = new Point(3, 300);
            this.rowList2.MeisaiCells.Add((Cell)(resources.GetObject("rowList2.MeisaiCells")));
            this.rowList2.MeisaiCells.Add((Cell)(resources.GetObject("rowList2.MeisaiCells1")));
            this.rowList2.MeisaiCells.Add((Cell)(resources.GetObject("rowList2.MeisaiCells2")));
            this.rowList2.MeisaiCells.Add((Cell)(resources.GetObject("rowList2.MeisaiCells3")));
            this.rowList2.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells")));
            this.rowList2.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1")));
            this.rowList2.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2")));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new Size(845, 80);
            this.rowList2.TabIndex = 4;
            this.rowList2.Text = "rowList2";
            this.row3.BackColor = Color.LightGray;
            this.row3.CalcColor = LaColorIndex.自動計算;
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add((FixedCell)(resources.GetObject("row3.FixedCells")));
            this.row3.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new Point(3, 412);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new Size(857, 23);
            this.row3.TabIndex = 5;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            this.ultraTabControl1.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Location = new Point(3, 441);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new Size(857, 274);
            this.ultraTabControl1.TabIndex = 6;
            ultraTab.TabPage = this.ultraTabPageControl1;
            ultraTab.Text = "一般障害者";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "特別障害者";
            this.ultraTabControl1.Tabs.AddRange(new UltraTab[] {
                        ultraTab,
                        ultraTab1});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.SelectedTabChanged += new SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            this.ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new Size(853, 248);
            this.row6.BackColor = Color.LightGray;
            this.row6.CalcColor = LaColorIndex.自動計算;
            this.row6.DataManager = null;
            this.row6.Editor = null;
            this.row6.FixedCells.Add((FixedCell)(resources.GetObject("row6.FixedCells")));
            this.row6.FixedCells.Add((FixedCell)(resources.GetObject("row6.FixedCells1")));
            this.row6.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new Point(1, 719);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new Size(857, 15);
            this.row6.TabIndex = 7;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            this.rowList5.AlternatingRowColor = Color.White;
            this.rowList5.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) 
                        | AnchorStyles.Right);
            this.rowList5.BackColor = SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = ((System.Data.DataRow[])(null));
            this.rowList5.DesignRowCount = 15;
            this.rowList5.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.rowList5.FooterCells.Add((Cell)(resources.GetObject("rowList5.FooterCells")));
            this.rowList5.FooterCells.Add((Cell)(resources.GetObject("rowList5.FooterCells1")));
            this.rowList5.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList5.FooterFixedCells")));
            this.rowList5.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList5.FooterFixedCells1")));
            this.rowList5.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList5.FooterFixedCells2")));
            this.rowList5.FooterHeight = 80;
            this.rowList5.FooterWidth = 161;
            this.rowList5.GridType = MeisaiType.Entity_Value_Not_Equal_Schema;
            this.rowList5.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList5.HeaderFixedCells")));
            this.rowList5.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList5.HeaderFixedCells1")));
            this.rowList5.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList5.HeaderFixedCells2")));
            this.rowList5.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList5.HeaderFixedCells3")));
            this.rowList5.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList5.HeaderFixedCells4")));
            this.rowList5.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList5.HeaderFixedCells5")));
            this.rowList5.HeaderHeight = 80;
            this.rowList5.HeaderWidth = 193;
            this.rowList5.Location = new Point(1, 738);
            this.rowList5.MeisaiCells.Add((Cell)(resources.GetObject("rowList5.MeisaiCells")));
            this.rowList5.MeisaiCells.Add((Cell)(resources.GetObject("rowList5.MeisaiCells1")));
            this.rowList5.MeisaiCells.Add((Cell)(resources.GetObject("rowList5.MeisaiCells2")));
            this.rowList5.MeisaiCells.Add((Cell)(resources.GetObject("rowList5.MeisaiCells3")));
            this.rowList5.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells")));
            this.rowList5.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1")));
            this.rowList5.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2")));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new Size(845, 80);
            this.rowList5.TabIndex = 8;
            this.rowList5.Text = "rowList5";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(432, 81);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(127, 20);
            this.laTextBox1.TabIndex = 9;
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(432, 123);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(127, 21);
            this.laComboBox1.TabIndex = 10;
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new Point(286, 290);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new Size(116, 20);
            this.laTextBox2.TabIndex = 11;
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new Point(447, 290);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new Size(98, 21);
            this.laComboBox2.TabIndex = 12;
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new Point(270, 717);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new Size(112, 20);
            this.laTextBox5.TabIndex = 13;
            this.laComboBox5.Cell = null;
            this.laComboBox5.CurrentRecordNum = 0;
            this.laComboBox5.DataItem = null;
            this.laComboBox5.FormattingEnabled = true;
            this.laComboBox5.IsInput = false;
            this.laComboBox5.IsNoChangeBeforeCalc = false;
            this.laComboBox5.Location = new Point(423, 716);
            this.laComboBox5.Name = "laComboBox5";
            this.laComboBox5.Size = new Size(112, 21);
            this.laComboBox5.TabIndex = 14;
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new Point(576, 189);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new Size(127, 20);
            this.laTextBox6.TabIndex = 15;
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.laButton1.Location = new Point(196, 121);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new Size(164, 23);
            this.laButton1.TabIndex = 16;
            this.laButton1.Text = "e-Tax送信専用計算式等";
            this.laButton1.UseVisualStyleBackColor = false;
            base.ClientSize = new Size(866, 821);
            base.Controls.Add(this.laButton1);
            base.Controls.Add(this.laTextBox6);
            base.Controls.Add(this.laComboBox5);
            base.Controls.Add(this.laTextBox5);
            base.Controls.Add(this.laComboBox2);
            base.Controls.Add(this.laTextBox2);
            base.Controls.Add(this.laComboBox1);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.rowList5);
            base.Controls.Add(this.row6);
            base.Controls.Add(this.row3);
            base.Controls.Add(this.rowList2);
            base.Controls.Add(this.row1);
            base.Controls.Add(this.row2);
            base.Controls.Add(this.ultraTabControl1);
            base.Controls.Add(this.rowList1);
            base.Name = "Table_S06000";
            this.Text = "Table_S06000";
            this.Load += new EventHandler(this.Table_S06000_Load);
            this.Shown += new EventHandler(this.Table_S06000_Shown);
            base.Controls.SetChildIndex(this.rowList1, 0);
            base.Controls.SetChildIndex(this.ultraTabControl1, 0);
            base.Controls.SetChildIndex(this.row2, 0);
            base.Controls.SetChildIndex(this.row1, 0);
            base.Controls.SetChildIndex(this.rowList2, 0);
            base.Controls.SetChildIndex(this.row3, 0);
            base.Controls.SetChildIndex(this.DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.row6, 0);
            base.Controls.SetChildIndex(this.rowList5, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.laComboBox1, 0);
            base.Controls.SetChildIndex(this.laTextBox2, 0);
            base.Controls.SetChildIndex(this.laComboBox2, 0);
            base.Controls.SetChildIndex(this.laTextBox5, 0);
            base.Controls.SetChildIndex(this.laComboBox5, 0);
            base.Controls.SetChildIndex(this.laTextBox6, 0);
            base.Controls.SetChildIndex(this.laButton1, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
