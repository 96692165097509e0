/*
 * Displays two row lists bound to tables S090001 and S090002 of the DB held by D, and only S090001
 * takes part in row adds, edit-state checks and data-content checks. DBReDraw refreshes both
 * lists, and the DPI methods keep them stacked with a 20-pixel gap. Delete and paste ask for
 * confirmation only when the active row already holds data. Delete, move up, move down and insert
 * each finish by calling the MDI parent's SchemaCheckPaneForceOpenClose with this form's name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

using Infragistics.Win.UltraWinGrid;


namespace Hand.Fendevio.Sozok37 { 
    public partial class Table_S09000 : Fendevio.Sozok37.FormMDIBaseSozok1 {

        public Table_S09000() {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor also receives D, and this line assigns it again after the controls
        /// are built.
        /// </summary>
        public Table_S09000(Hand.Fendevio.Lambda.DataManager D)
            : base(D) {
            InitializeComponent();

            this.D = D;

        }

        /// <summary>
        /// Heights are scaled from the 283 and 344 design values, and rowList2 goes 20 pixels below
        /// rowList1's bottom. For example, with BaseDPISize 1.25, rowList1 is 353 high (283 × 1.25
        /// = 353.75, truncated), and rowList2 starts at Y = 3 + 353 + 20 = 376 with height 430. Any
        /// exception is swallowed.
        /// </summary>
        public override void DPISizeChange() {
            base.DPISizeChange();
            try {
                rowList1.Location = new Point(3, 3);
                rowList1.Height = (int)((283) * SozokCommonCls.BaseDPISize);

                rowList2.Location = new Point(3, rowList1.Location.Y + rowList1.Height + 20 );
                rowList2.Height = (int)((344) * SozokCommonCls.BaseDPISize);
            }
            catch {
            }
        }

        protected override void MDIScrollControl() {
            // Only above 120 DPI is the minimum scroll height replaced by both scaled list heights
            // plus the 20-pixel gap. The base width is kept.
            if (SozokCommonCls.GetDPI > 120) {
                this.AutoScrollMinSize = new Size(base.AutoScrollMinSize.Width, (int)((283) * SozokCommonCls.BaseDPISize) + (int)((344) * SozokCommonCls.BaseDPISize) + 20);
            }
            base.MDIScrollControl();

        }

        private void Table_S09000_Load(object sender, EventArgs e) {

        }

        public override void DBReDraw() {
            // rowList1 shows every S090001 row, while rowList2 shows only S090002 rows whose F1 is
            // true, both sorted by VIEWIDX.
            rowList1.DataRows = ((DB)D.T).S090001.Select(string.Empty, "VIEWIDX");
            rowList2.DataRows = ((DB)D.T).S090002.Select("F1=true", "VIEWIDX");
        }

        /// <summary>
        /// Both cases update columns C18, C19 and C20 of rowList1's current row. The C18 case
        /// passes laTextBox1's text with an empty second value, and the C20 case passes an empty
        /// first value with laComboBox1's text.
        /// </summary>
        public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e) {
            switch (e.FNo) {
                case "S09000_D_1_C18":
                    CalculateCommon.SetSozokuJyoho(D, laTextBox1.Text, string.Empty, "C18", "C19", "C20", rowList1.meisai.DataRows[rowList1.CurrentRowNum]);
                    break;
                case "S09000_D_1_C20":
                    CalculateCommon.SetSozokuJyoho(D, string.Empty, laComboBox1.Text, "C18", "C19", "C20", rowList1.meisai.DataRows[rowList1.CurrentRowNum]);
                    break;
            }
        }
        public override void RowAdd(int index_, string tableId_, string fieldNo_) {
            // Row adds requested for any other table are ignored.
            if (tableId_ == "S090001"){
                base.RowAdd(index_, tableId_, fieldNo_);
            }
        }

        /// <summary>
        /// Returns a default RowEditState unless the active row belongs to S090001. An exception
        /// also yields the default.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx() {
            RowEditState rowstate_ = new RowEditState();
            try {
                if (GetActiveRow() != null && GetActiveRow().Table.TableName == "S090001") {
                    rowstate_ = base.ChangeRowEditStateEx();
                    ChangeRowEditState_IsPaste(ref rowstate_);
                }
            }
            catch {
            }
            return rowstate_;
        }

        public override void EditDelete(DataManager D, FormMDIBase mdi_) {
            // Confirmation is asked only when the row holds data. Any answer other than "OK"
            // cancels the delete.
            if (IsEnableInputData(D, mdi_.GetActiveRow())) {
                if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK") {
                    return;
                }
            }

            base.EditDelete(D, mdi_);
            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        public override void EditPaste(DataManager D, FormMDIBase mdi_) {
            if (IsEnableInputData(D, mdi_.GetActiveRow())) {
                if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK") {
                    return;
                }
            }
            base.EditPaste(D, mdi_);
        }

        public override void EditUp(DataManager D, FormMDIBase mdi_) {
            base.EditUp(D, mdi_);
            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }
        public override void EditDown(DataManager D, FormMDIBase mdi_) {
            base.EditDown(D, mdi_);
            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        public override void EditInsert(DataManager D, FormMDIBase mdi_) {
            base.EditInsert(D, mdi_);
            ((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        /// <summary>
        /// Returns false for a null row, a row from another table, or an exception. It returns true
        /// when any of C10–C13 or C20 is non-empty or any of C14–C18 is non-zero. C19 is not
        /// checked.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_) {
            bool IsEnablText = false;
            DB.S090001Row S090001Row_ = null;
            try {
                S090001Row_ = ActiveRow_ as DB.S090001Row;
                if (S090001Row_!=null) {
                    // 黒字担保〜伝票備考
                    if (S090001Row_.C10 != string.Empty ||
                        S090001Row_.C11 != string.Empty ||
                        S090001Row_.C12 != string.Empty ||
                        S090001Row_.C13 != string.Empty ||
                        S090001Row_.C14 != 0 ||
                        S090001Row_.C15 != 0 ||
                        S090001Row_.C16 != 0 ||
                        S090001Row_.C17 != 0 ||
                        S090001Row_.C18 != 0 ||
                        S090001Row_.C20 != string.Empty){
                        IsEnablText = true;
                    }
                }
            }
            catch {
            }
            return IsEnablText;
        }

    }
}
