/*
 * A data-entry form with two grids: rowList1 lists every S100001 row and rowList2 lists the
 * S100002 rows whose F1 is true, both ordered by VIEWIDX. Grid heights and the scroll area are
 * rescaled by SozokCommonCls.BaseDPISize. Edits to C20 or C22 on rowList1's current row call
 * CalculateCommon.SetSozokuJyoho, and row adding and edit-state changes apply only to S100001.
 * Delete and paste ask for confirmation when the active S100001 row holds data, and delete, move
 * up/down and insert then call SchemaCheckPaneForceOpenClose on the parent FormMain.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_S10000 : FormMDIBaseSozok1
    {
        public Table_S10000()
        {
            this.InitializeComponent();
        }

        public Table_S10000(DataManager D)
            : base(D)
        {
            this.InitializeComponent();
            this.D = D;
        }

        override public void DPISizeChange()
        {

            base.DPISizeChange();
            try
            {
                this.rowList1.Location = new System.Drawing.Point(3, 3);
                // Heights are truncated after scaling; with BaseDPISize 1.25, 283 × 1.25 = 353.75
                // gives 353, so rowList2 starts at Y = 3 + 353 + 20 = 376. Any exception in this
                // block is swallowed, leaving the layout as it stood.
                this.rowList1.Height = (int)(283F * SozokCommonCls.BaseDPISize);
                this.rowList2.Location = new System.Drawing.Point(3, this.rowList1.Location.Y + this.rowList1.Height + 20);
                this.rowList2.Height = (int)(344F * SozokCommonCls.BaseDPISize);
            }
            catch { }
        }
        protected override void MDIScrollControl()
        {
            if (SozokCommonCls.GetDPI > 120F)
            {
                // Above 120 DPI the minimum scroll height is the two scaled grid heights plus the
                // 20 px gap used in DPISizeChange; with factor 1.5 that is 424 + 516 + 20 = 960.
                // The width is kept.
                AutoScrollMinSize = new System.Drawing.Size(AutoScrollMinSize.Width, (int)(283F * SozokCommonCls.BaseDPISize) + (int)(344F * SozokCommonCls.BaseDPISize) + 20);

            }
            base.MDIScrollControl();
        }
        public override void DBReDraw()
        {
            // An empty filter selects every row, so only the VIEWIDX sort applies.
            this.rowList1.DataRows = ((DB)this.D.T).S100001.Select(string.Empty, "VIEWIDX");
            this.rowList2.DataRows = ((DB)this.D.T).S100002.Select("F1=true","VIEWIDX");
        }

       

        private void Table_S10000_Load(object sender, EventArgs e)
        {

        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            switch (e.FNo)
            {
                // Both cases update the rowList1 row at CurrentRowNum. C20 passes laTextBox1's
                // text as the first value with an empty second; C22 passes laComboBox1's text as
                // the second with an empty first.
                case "S10000_D_1_C20": //割合
                    CalculateCommon.SetSozokuJyoho(this.D, this.laTextBox1.Text, string.Empty, "C20", "C21", "C22", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                    break;
                case "S10000_D_1_C22": //備考
                    CalculateCommon.SetSozokuJyoho(this.D, string.Empty, this.laComboBox1.Text, "C20", "C21", "C22", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                    break;
            }
        }

        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // Requests for any other table, such as S100002 in rowList2, are ignored.
            if (tableId_ == "S100001")
            {
                base.RowAdd(index_, tableId_, fieldNo_);
            }
        }

        /// <summary>相続財産入力の行編集状態を変更する</summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // This default is returned when there is no active row, the row is not from S100001,
            // or an exception occurs.
            RowEditState editState = new RowEditState();

            try
            {
                if (this.GetActiveRow() != null && this.GetActiveRow().Table.TableName == "S100001")
                {
                    editState = base.ChangeRowEditStateEx();

                    // 贈与税と相続財産で処理を分ける
                    ChangeRowEditState_IsPaste(ref editState);
                }
            }
            catch { }

            return editState;
        }

        public override void EditDelete(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
        {
            // The prompt appears only for a row that holds data, and any reply other than "OK"
            // cancels. A row without data is deleted without asking.
            if (IsEnableInputData(D, mdi_.GetActiveRow()) && D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")  //M_MESSAGE ID:128
            {
                return;
            }

            // 行削除
            base.EditDelete(D, mdi_);

            ///検査ペイン制御
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
        }

        public override void EditPaste(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
        {
            if (IsEnableInputData(D, mdi_.GetActiveRow()) && D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")  //M_MESSAGE ID:134
            {
                return;
            }

            base.EditPaste(D, mdi_);
        }

        public override void EditUp(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
        {
            base.EditUp(D, mdi_);

            ///検査ペイン制御
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
        }

        public override void EditDown(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
        {
            base.EditDown(D, mdi_);

            ///検査ペイン制御
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
        }

        public override void EditInsert(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
        {
            base.EditInsert(D, mdi_);

            ///検査ペイン制御
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(Name, false, false);
        }

        /// <summary>相続財産入力のデータ有無をチェックする</summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            bool enableInputData = false;
            DB.S100001Row row = null;

            try
            {
                row = ActiveRow_ is DB.S100001Row ? ActiveRow_ as DB.S100001Row : null;

                if (row != null)
                {
                    // A row holds data when any listed text column is non-empty or any listed
                    // numeric column is non-zero; C21 is not checked. Non-S100001 rows and
                    // exceptions give false.
                    if (row.C10 != string.Empty || row.C11 != string.Empty || row.C12 != string.Empty || row.C13 != string.Empty
                        || row.C14 != 0 || row.C15 != 0 || row.C16 != 0 || row.C17 != string.Empty || row.C18 != string.Empty
                        || row.C19 != 0 || row.C20 != 0 || row.C22 != string.Empty)
                    {
                        enableInputData = true;
                    }
                }
            }
            catch { }

            return enableInputData;
        }
    }
}
