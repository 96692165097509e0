/*
 * Shows a form that edits the S112003 detail rows of whichever KSOZK11 record is selected in the
 * left grid. The selected record's C2 value, read through IsCode, filters and orders every list
 * this form shows or edits. The form shows four row lists, loads them in DBReDraw, and overrides
 * the base form's insert, delete, paste, up and down handlers for S112003. INSERT_NEW and RowAdd
 * copy key columns from the selected KSOZK11 row and keep VIEWIDX as a 1-based order per code.
 * Moves requested before the form is shown are held in fields and replayed from the Shown handler.
 * A modal lookup dialog writes back C100 on the current rowList3 row.
 */
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class Table_S11200
        : FormMDIBaseSozok7
    {
        /// <summary>
        /// Set while the lookup dialog is being opened or is open, so that a second MouseDown or
        /// Click event returns early instead of opening another dialog.
        /// </summary>
        private bool _IsShowForm = false;

        private bool IsShown = false; //FormShown中のみ移動する為
        /// <summary>
        /// This field, IsKey1 and IsMoveFieldName hold the last move Schama_MoveField was asked for
        /// before the form was shown, so Table_S11200_Shown can replay it.
        /// </summary>
        private int IsSchemaViewidx = 0;
        private int IsKey1 = 0;
        private string IsMoveFieldName = string.Empty;

        /// <summary>
        /// Container for designer components such as laButton1, which is built with it. Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Hand.Fendevio.Lambda.Controls.laButton laButton1;
        private System.Windows.Forms.Panel panel4;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList4;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
        private System.Windows.Forms.Panel panel5;

        /// <summary>
        /// Table_S11200コンストラクタ
        /// </summary>
        public Table_S11200()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Table_S11200コンストラクタ
        /// </summary>
        public Table_S11200(DataManager D) :
            base(D)
        {
            // The base constructor receives D as well, but it is assigned again here after the
            // controls exist.
            InitializeComponent();
            this.D = D;
            // Each recipient code is limited to 100 S112003 rows by IsMaxDataHantei, EditInsert
            // and INSERT_NEW, and C2 is the column this form filters on.
            _MaxData = 100;
            _DefaultData = 10;
            _CodeColNm = "C2";

            // The button is bound to both MouseDown and Click, and both run the same opener. The
            // _IsShowForm guard inside it stops a second dialog from opening.
            laButton1.Click += new System.EventHandler(LaButton_Click);
            laButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(LaButton_MouseDown);

            // VIEWIDX holds each row's order and C2 holds the code this form filters on, so both
            // are added to NoPasteField.
            NoPasteField.Add("VIEWIDX");
            NoPasteField.Add("C2");
        }

        /// <summary>
        /// Builds the left grid from the KSOZK11 rows with C48=1, sorted by C1. Only the C11 column
        /// is visible. C1 and C2 are set up as hidden columns. Any exception is swallowed, so a
        /// failure leaves the grid uninitialized without an error.
        /// </summary>
        protected override void Load_SozokUltraGridSetting(DataManager D)
        {
            SozokCommonCls.SozokUltraGridSetting SozokUltraGridSetting_;
            SozokUltraGridSetting_ = new SozokCommonCls.SozokUltraGridSetting();

            try
            {
                SozokUltraGridSetting_.TableName = "KSOZK11";
                SozokUltraGridSetting_.Where = "C48=1";
                SozokUltraGridSetting_.Sort = "C1";
                SozokUltraGridSetting_._ColumnFields = new SozokCommonCls.ColumnFields[3];

                SozokUltraGridSetting_._ColumnFields[0] = new SozokCommonCls.ColumnFields();
                SozokUltraGridSetting_._ColumnFields[0].FieldName = "C1";
                SozokUltraGridSetting_._ColumnFields[0].HeaderName = "№";
                SozokUltraGridSetting_._ColumnFields[0].Visible = false;
                SozokUltraGridSetting_._ColumnFields[0].Width = 35;

                SozokUltraGridSetting_._ColumnFields[1] = new SozokCommonCls.ColumnFields();
                SozokUltraGridSetting_._ColumnFields[1].FieldName = "C2";
                SozokUltraGridSetting_._ColumnFields[1].HeaderName = "Code";
                SozokUltraGridSetting_._ColumnFields[1].Visible = false;
                SozokUltraGridSetting_._ColumnFields[1].Width = 10;

                SozokUltraGridSetting_._ColumnFields[2] = new SozokCommonCls.ColumnFields();
                SozokUltraGridSetting_._ColumnFields[2].FieldName = "C11";
                SozokUltraGridSetting_._ColumnFields[2].HeaderName = "贈与を受けた人";
                SozokUltraGridSetting_._ColumnFields[2].Visible = true;
                SozokUltraGridSetting_._ColumnFields[2].Width = 150;


                UltraDataGridInit(SozokUltraGridSetting_);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Setting IsShown first means the replayed Schama_MoveField really moves instead of
        /// storing the request again. If no move was requested, the stored field name is empty and
        /// nothing happens.
        /// </summary>
        private void Table_S11200_Shown(object sender, System.EventArgs e)
        {
            IsShown = true;
            Schama_MoveField(IsMoveFieldName, IsSchemaViewidx, IsKey1, 0, 0, false);
        }

        private void LaButton_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            laButtonClick_ShowForm();
        }

        private void LaButton_Click(object sender, System.EventArgs e)
        {
            laButtonClick_ShowForm();
        }

        /// <summary>
        /// Opens the lookup dialog for the current rowList3 row, passes in its C100 when that value
        /// is non-zero, and writes the chosen C100 back only when the dialog returns OK. The
        /// finally block always clears the sub-form state, restores focus to C101 on the saved row
        /// and re-enables the menu.
        /// </summary>
        private void laButtonClick_ShowForm()
        {

            try
            {
                if (_IsShowForm)
                {
                    return;
                }

                // re-sort時において行番号がずれる為、事前に行番号を保存
                GetActiveFldNo();
                int RowNum = rowList3.meisai.CurrentRowNum;
                // This read throws if there is no current row. The outer catch then ends the
                // method before any dialog state is set.
                int C100 = (int)rowList3.DataRows[rowList3.meisai.CurrentRowNum]["C100"];

                try
                {
                    if (this.Parent.Parent is FormMain)
                    {
                        _IsShowForm = true;
                        ((FormMain)MdiParent).IsShowSubForm = true;

                        // The dialog's target fields are zeroed before it opens, so it starts from
                        // empty values.
                        SubFormItemClear();

                        SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)this.Parent.Parent).MakeSubMdiBase("S11200S", "SHINK", "細目コード一覧");
                        if (C100 != 0)
                        {
                            ((Hand.Fendevio.Sozok37.FormSelectSub.FormS11200Select)SozokCommonCls._FormMDIBaseSozokSubForm).IsC100 = C100;

                        }
                        SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

                        if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                C100 = ((Hand.Fendevio.Sozok37.FormSelectSub.FormS11200Select)SozokCommonCls._FormMDIBaseSozokSubForm).IsC100;
                                this.rowList3.DataRows[RowNum]["C100"] = C100;
                            }
                            finally
                            {
                                this.rowList3.Refresh();
                            }
                        }

                        // The flag is lowered only after the dialog closes. The finally block
                        // below tests it to decide whether cleanup is due.
                        _IsShowForm = false;
                    }
                }
                catch
                {
                    _IsShowForm = false;
                }
                finally
                {
                    // This is true after a normal close, after an exception, and when the parent
                    // check failed, because the flag was never left raised in any of these cases.
                    if (!_IsShowForm)
                    {
                        ((FormMain)MdiParent).IsShowSubForm = false;
                        SozokCommonCls._FormMDIBaseSozokSubForm = null;
                        // Focus goes back by the row number saved before the dialog, not by
                        // CurrentRowNum, which the existing comment above says can shift.
                        this.rowList3.meisai.MoveFieldNo("S11200_D_3_C101", RowNum);
                        ((FormMain)MdiParent).ChangeMenuList(true);
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Section-3 cells, meaning field numbers containing S11200_D_3, go to the base
        /// calculation. All other cells only trigger a redraw, of this dialog or of every MDI child
        /// of the main form. If the redraw fails, only this form is redrawn, and layout is
        /// suspended around the whole step.
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {

            try
            {
                // A non-zero C100 not listed in FormS11200Select._TargetC100 is reset to 0, so
                // the cell keeps only codes the lookup dialog offers.
                if (fno_ == "S11200_D_3_C100"
                    && (int)this.GetActiveRow()["C100"] != 0
                    && DenshiCode((int)this.GetActiveRow()["C100"], fno_) == 0)
                {
                    this.GetActiveRow()["C100"] = 0;
                }
            }
            catch
            {
            }

            if (fno_.IndexOf("S11200_D_3") >= 0)
            {
                base.FormMDIBase_CalculatedCell(fno_);
            }
            else
            {
                this.SuspendLayout();

                try
                {
                    if (IsDialog)
                    {
                        ReDraw();
                        DialogFormMainBase.RedrawMDIChildren();
                    }
                    else if (this.Parent.Parent is FormMainBase)
                    {
                        ((FormMainBase)this.Parent.Parent).RedrawMDIChildren();
                    }
                }
                catch
                {
                    ReDraw();
                }
                finally
                {
                    this.ResumeLayout();
                }

            }
        }

        /// <summary>
        /// Returns Code_ when it appears in FormS11200Select._TargetC100 and 0 otherwise. For
        /// example, code 7 returns 7 only if 7 is in that list. The fno_ argument is not read.
        /// </summary>
        private int DenshiCode(int Code_, string fno_)
        {
            foreach (int Member in Hand.Fendevio.Sozok37.FormSelectSub.FormS11200Select._TargetC100)
            {
                if (Code_ == Member)
                {
                    return Code_;
                }
            }

            return 0;
        }
        


        /// <summary>
        /// 細目パターンクリア
        /// </summary>
        private void SubFormItemClear()
        {
            // The caller's InvokeEvent setting is saved so the finally block can restore it even
            // if a field write throws.
            bool InvokeEvent = this.D.InvokeEvent;
            try
            {
                this.D.InvokeEvent = false;

                foreach (string member in Hand.Fendevio.Sozok37.FormSelectSub.FormS11200Select._TargetField)
                {
                    // Each field is unlocked, set to 0 and locked again, so it ends locked
                    // whatever its state was before.
                    this.D[member].A = FieldAttribute.UNLOCK;
                    this.D[member].I = 0;
                    this.D[member].A = FieldAttribute.LOCK;
                }
            }
            catch
            {
            }
            finally
            {
                this.D.InvokeEvent = InvokeEvent;
            }
        }

        /// <summary>
        /// Scales the scroll area, the panel heights and the rowList2 and rowList3 sizes by
        /// BaseDPISize. It then applies fixed offsets picked by DPI band: up to 120, 121 to 144,
        /// 145 to 191, and 192 or above. Any exception stops the adjustment part-way without an
        /// error.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();


            try
            {
                this.AutoScrollMinSize = new System.Drawing.Size((int)(this.AutoScrollMinSize.Width * SozokCommonCls.BaseDPISize), (int)(this.AutoScrollMinSize.Height * SozokCommonCls.BaseDPISize));
                // A panel whose Dock is None is docked to the top before it is resized, so the
                // later height changes stack correctly.
                if (panel3.Dock == System.Windows.Forms.DockStyle.None) panel3.Dock = System.Windows.Forms.DockStyle.Top;
                panel3.Height = (int)(panel3.Height * SozokCommonCls.BaseDPISize);
                if (rowList1.Dock == System.Windows.Forms.DockStyle.None) rowList1.Dock = System.Windows.Forms.DockStyle.Left;

                if (panel2.Dock == System.Windows.Forms.DockStyle.None) panel2.Dock = System.Windows.Forms.DockStyle.Top;
                panel2.Height = (int)(panel2.Height * SozokCommonCls.BaseDPISize);

                rowList2.Width = (int)(rowList2.Width * SozokCommonCls.BaseDPISize);
                rowList3.Height = (int)(rowList3.Height * SozokCommonCls.BaseDPISize);


                if (panel4.Dock == System.Windows.Forms.DockStyle.None) panel4.Dock = System.Windows.Forms.DockStyle.Top;
                panel4.Height = (int)(panel4.Height * SozokCommonCls.BaseDPISize);

                // This applies only below 120 DPI. At exactly 120 the extra width is skipped, but
                // the first offset band below still applies.
                if (SozokCommonCls.GetDPI < 120)
                {
                    //スクロールバーの表示、非表示で画面がブレるのを防ぐ
                    rowList3.Width += (int)(15 * SozokCommonCls.BaseDPISize);
                }


                int gakedasiXsize;
                int xsize;
                int rs_ysize;
                int rseisanzougen_ysize;
                int fhtyousyu_ysize;

                // For example, at 144 DPI the second band applies: the scroll width grows by 20
                // and the height by 200 (xsize is added to the height), panel2 and panel3 shrink
                // by 10 and panel4 by 5.
                if (SozokCommonCls.GetDPI <= 120)
                {
                    gakedasiXsize = 30;
                    xsize = -20;
                    rs_ysize = -5;
                    rseisanzougen_ysize = -9;
                    fhtyousyu_ysize = -5;
                }
                else if (SozokCommonCls.GetDPI > 120 && SozokCommonCls.GetDPI <= 144)
                {
                    gakedasiXsize = 20;
                    xsize = 200;
                    rs_ysize = -10;
                    rseisanzougen_ysize = -10;
                    fhtyousyu_ysize = -5;
                }
                else if (SozokCommonCls.GetDPI > 144 && SozokCommonCls.GetDPI < 192)
                {
                    gakedasiXsize = 20;
                    xsize = 140;
                    rs_ysize = -10;
                    rseisanzougen_ysize = -10;
                    fhtyousyu_ysize = -5;
                }
                else
                {
                    gakedasiXsize = 20;
                    xsize = 0;
                    rs_ysize = -10;
                    rseisanzougen_ysize = -10;
                    fhtyousyu_ysize = -5;
                }

                this.AutoScrollMinSize = new System.Drawing.Size(this.AutoScrollMinSize.Width + gakedasiXsize, this.AutoScrollMinSize.Height + xsize);
                panel2.Height = panel2.Height + rs_ysize; //参照codeの１～７行目までの高さが大きい為
                panel3.Height = panel3.Height + rseisanzougen_ysize; //課税価格の計算の明細行数の高さが大きい為
                panel4.Height = panel4.Height + fhtyousyu_ysize; //贈与税額の計算書の１～４行目までの高さが大きい為
            }
            catch
            {
            }


        }

        //DPI125%補正 それ以上はDesinerで３０２％で作成
        protected override void MDIScrollControl()
        {
            // Above 120 DPI the minimum scroll height is reset to rowList3's top plus 337 scaled
            // units. The width is kept. This runs before the base scroll handling.
            if (SozokCommonCls.GetDPI > 120)
            {
                AutoScrollMinSize = new System.Drawing.Size(
                      AutoScrollMinSize.Width,
                      rowList3.Location.Y + (int)(337 * SozokCommonCls.BaseDPISize)
                      );
            }

            base.MDIScrollControl();
        }

        /// <summary>
        /// The focus move to rowList2's C16 runs after the controls are hidden.
        /// </summary>
        public override void MoveFirst()
        {
            //	スキーマの右にゴミが残る為、事前に不要はコントロールを非表示する
            laTextBox1.Visible = false;
            laTextBox3.Visible = false;
            laTextBox4.Visible = false;
            laComboBox1.Visible = false;
            laComboBox2.Visible = false;
            laButton1.Visible = false;

            // 相続人の確認
            this.rowList2.meisai.MoveFieldNo("S11200_D_2_C16");
        }

        private void Table_S11200_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Rebinds each list to its table's rows for the current code, sorted by VIEWIDX, then
        /// repaints. rowList2 and rowList4 are both bound to S112002. If an exception occurs, the
        /// lists are left as they were.
        /// </summary>
        public override void DBReDraw()
        {
            try
            {
                this.rowList1.DataRows = ((DB)this.D.T).S112001.Select("C2=" + IsCode.ToString(), "VIEWIDX");
                this.rowList2.DataRows = ((DB)this.D.T).S112002.Select("C2=" + IsCode.ToString(), "VIEWIDX");
                this.rowList3.DataRows = ((DB)this.D.T).S112003.Select("C2=" + IsCode.ToString(), "VIEWIDX");
                this.rowList4.DataRows = ((DB)this.D.T).S112002.Select("C2=" + IsCode.ToString(), "VIEWIDX");

                this.rowList1.Refresh();
                this.rowList2.Refresh();
                this.rowList3.Refresh();
                this.rowList4.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pressing Down in C23 of rowList3 moves to C21 of the next row, unless this is the last
        /// row. Marking the event handled stops the base handler from moving the cursor as well.
        /// </summary>
        public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
        {
            //           RowList3
            if (e_.FNo == "S11200_D_3_C23")
            {
                if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down && GetIsFinalRow() == false)
                {
                    LeaveCell();
                    this.rowList3.meisai.MoveFieldNo("S11200_D_3_C21", GetActiveRowIndex() + 1); //行移動
                    e_.Handled = true;
                }
            }

            if (e_.Handled == false)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// Before the form is shown, only the request is stored, and a later call overwrites an
        /// earlier one. Afterwards, the grid row is switched if Key1_ differs from the current
        /// code. The list to use is taken from the third part of the field number.
        /// </summary>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {
            if (IsShown == false)
            {
                IsKey1 = Key1_;
                IsSchemaViewidx = viewidx_;
                IsMoveFieldName = FieldNo_;
                return;
            }

            if (FieldNo_ != string.Empty)
            {
                if (IsCode != Key1_)
                {
                    UltraDataGridActtiveRowChange(Key1_);
                }

                // For example, S11200_D_3_C21 splits into four parts, and part "3" selects
                // rowList3. viewidx_ is 1-based, so VIEWIDX 1 moves to row 0. rowList2 ignores
                // viewidx_. Field numbers with any other number of parts are ignored.
                string[] stringArray = FieldNo_.Split('_');
                if (stringArray.Length == 4)
                {
                    switch (stringArray[2])
                    {
                        case "1":
                            this.rowList1.meisai.MoveFieldNo(FieldNo_, viewidx_ - 1);
                            break;
                        case "2":
                            this.rowList2.meisai.MoveFieldNo(FieldNo_);
                            break;
                        case "3":
                            this.rowList3.meisai.MoveFieldNo(FieldNo_, viewidx_ - 1);
                            break;
                        default:
                            {
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Only S112003 gets a row here. The row copies C2, C1 and C11 (as C3) from the first
        /// KSOZK11 row of the current code. If that code has no KSOZK11 row, nothing is added.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            bool InvokeEvent = this.D.InvokeEvent;
            object Obj = null;

            if (tableId_ == "S112003")
            {



                // A row is added only while the recipient is under the row limit (_MaxData,
                // 100).
                if (IsMaxDataHantei(D, "S112003", "C2=" + IsCode.ToString()) == false)
                {
                    try
                    {
                        // 無用な計算を省く
                        this.D.InvokeEvent = false;

                        // 延納申請ができるのは、約定返済の場合のみとする
                        Obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
                        // Ｃ１：　0/0 払方法 ##利用する

                        bool IsEnabled_Enno = !(Obj is System.DBNull) && (int)Obj > 0;

                        DataRow[] DR = ((DB)D.T).KSOZK11.Select("C2=" + IsCode.ToString(), "VIEWIDX");

                        if (DR.Length > 0)
                        {
                            DB.KSOZK11Row aCopyRow = (DB.KSOZK11Row)DR[0];

                            DataRow aNewRow = D.T.Tables[tableId_].NewRow();
                            Obj = D.T.Tables[tableId_].Compute("MAX(VIEWIDX)", "C2=" + IsCode.ToString());
                            // The new row goes after the highest VIEWIDX for this code. For
                            // example, with rows 1 to 3 it gets 4, and with no rows it gets 1.
                            aNewRow["VIEWIDX"] = (Obj is System.DBNull) ? 1 : (int)Obj + 1;
                            aNewRow["C2"] = aCopyRow.C2;
                            aNewRow["C1"] = aCopyRow.C1;
                            aNewRow["C3"] = aCopyRow.C11; //ユーザー入力分
                            aNewRow["A_C100"] = IsEnabled_Enno ? (byte)FieldAttribute.LOCK : (byte)FieldAttribute.UNLOCK;
                            aNewRow["A_C100"] = IsEnabled_Enno ? (byte)FieldAttribute.LOCK : (byte)FieldAttribute.UNLOCK;
                            aNewRow["A_C100"] = IsEnabled_Enno ? (byte)FieldAttribute.LOCK : (byte)FieldAttribute.UNLOCK;
                            aNewRow["A_C101"] = IsEnabled_Enno ? (byte)FieldAttribute.LOCK : (byte)FieldAttribute.ALLWAYSLOCK;
                            D.T.Tables[tableId_].Rows.Add(aNewRow);

                        }
                    }
                    finally
                    {
                        this.D.InvokeEvent = InvokeEvent;
                    }
                }
            }
        }

        /// <summary>
        /// Only an active S112003 row gets the base edit state, with delete always allowed and
        /// paste, top and bottom checks applied. With no active row, or a row from another table, a
        /// default RowEditState is returned.
        /// </summary>
        protected override RowEditState ChangeRowEditStateEx()
        {
            //スキーマ制御
            RowEditState rowState = new RowEditState();
            if (GetActiveRow() != null && GetActiveRow().Table.TableName == "S112003")
            {
                rowState = base.ChangeRowEditStateEx();
                ChangeRowEditState_IsPaste(ref rowState);
                rowState.IsDelete = true;
                ChangeRowEditState_IsTop(ref rowState);
                ChangeRowEditState_IsBottom(ref rowState);
            }

            return rowState;
        }

        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            // Confirmation is asked only when the active row holds data. Cancelling leaves the row
            // in place. An empty row is deleted without asking.
            if (IsEnableInputData(D, mdi_.GetActiveRow()))
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
                {
                    return;
                }
            }

            // After the base delete, the schema check pane is closed and the lists are rebound, so
            // the display shows the remaining rows.
            base.EditDelete(D, mdi_);
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
            DBReDraw();
        }

        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            if (IsEnableInputData(D, mdi_.GetActiveRow()))
            {
                if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
                {
                    return;
                }
            }

            // The base paste is limited to the current code's rows in VIEWIDX order.
            base.EditPaste(D, mdi_, "VIEWIDX", "C2=" + IsCode.ToString());
        }

        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            bool IsSumCalc = false;
            bool InvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                //・一番下に入力されているデータが　入力済み→OK（追加して）　SozokCls.GetActiveRow().RowState == DataRowState.Added
                //・一番下に入力されているデータが　空　→NG　（何もできないことをアピール）
                if (IsMaxDataHantei(D, "S112003", "C2=" + IsCode.ToString()))
                {
                    if (GetIsFinalRow() == true || IsEnableInputData(D, IsFinalDataRow(D, "S112003", "C2=" + IsCode.ToString())))
                    {
                        D.MessageManKobetu.MessageShow("SOZOKI007");
                    }
                    else
                    {
                        D.T.Tables["S112003"].Rows.Remove(IsFinalDataRow(D, "S112003", "C2=" + IsCode.ToString()));
                        INSERT_NEW(D, mdi_, "S112003");
                        IsSumCalc = true;
                    }
                }
                else
                {
                    INSERT_NEW(D, mdi_, "S112003");
                    IsSumCalc = true;
                }
            }
            catch
            {
            }
            finally
            {
                // Events are restored before the forced calculation. Calculation runs only when a
                // row was actually inserted.
                D.InvokeEvent = InvokeEvent;

                try
                {
                    if (IsSumCalc)
                    {
                        // 無用な計算を省く
                        D.ForcedInvokeCalculate("S11200");

                        if (((FormMDIBase)mdi_).Parent.Parent is FormMainBase)
                        {
                            ((FormMainBase)((FormMDIBase)mdi_).Parent.Parent).RedrawMDIChildren();
                        }
                        mdi_.StateChange();
                        // Focus returns to the same field and row index. That position now holds
                        // the new row, because INSERT_NEW places it at the active row's VIEWIDX.
                        mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
                    }
                }
                catch
                {
                }
            }

        }

        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            base.EditUp(D, mdi_);
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            base.EditDown(D, mdi_);
            ((FormMain)MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
        }

        //繰上げ下げに使うINSERT部分
        public override void INSERT_NEW(DataManager D, FormMDIBase mdi_, string TableName_)
        {
            object Obj = null;
            int aViewIdx = 0;
            DataRow[] aRowListOrg = null;
            DB.S112003Row S112003Row_ = null;

            try
            {
                Obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
                // Ｃ１：　0/0 払方法 ##利用する

                bool IsEnabled_Enno = !(Obj is System.DBNull) && (int)Obj > 0;

                DataRow[] DR = ((DB)D.T).KSOZK11.Select("C2=" + IsCode.ToString(), "VIEWIDX");

                if (DR.Length > 0)
                {
                    DB.KSOZK11Row CopyRow = (DB.KSOZK11Row)DR[0];

                    Obj = ((DB)D.T).S112003.Compute("COUNT(VIEWIDX)", "C2=" + IsCode.ToString());
                    // With no form, the row is appended with VIEWIDX count+1, but only below
                    // _MaxData; at the limit aViewIdx stays 0.
                    if (mdi_ == null)
                    {
                        if (Obj is System.DBNull || (int)Obj < _MaxData)
                        {
                            aViewIdx = Obj is System.DBNull ? 1 : (int)Obj + 1;
                        }
                    }
                    else
                    {
                        aViewIdx = (int)mdi_.GetActiveRow()["VIEWIDX"];
                        // The rows are selected in VIEWIDX order, so renumbering from aViewIdx+1
                        // keeps their relative order without gaps.
                        aRowListOrg = ((DB)D.T).S112003.Select("C2=" + IsCode.ToString() + " AND VIEWIDX>=" + aViewIdx.ToString(), "VIEWIDX");
                        for (int i = 0; i < aRowListOrg.Length; i++)
                        {
                            aRowListOrg[i]["VIEWIDX"] = aViewIdx + 1 + i;
                        }
                    }
                    S112003Row_ = ((DB)D.T).S112003.NewS112003Row();
                    S112003Row_.VIEWIDX = aViewIdx;
                    S112003Row_.C2 = CopyRow.C2;
                    S112003Row_.C1 = CopyRow.C1;
                    S112003Row_.C3 = CopyRow.C11; //ユーザー入力分

                    S112003Row_.A_C100 = IsEnabled_Enno ? (byte)FieldAttribute.LOCK : (byte)FieldAttribute.UNLOCK;
                    S112003Row_.A_C101 = IsEnabled_Enno ? (byte)FieldAttribute.LOCK : (byte)FieldAttribute.ALLWAYSLOCK;
                    ((DB)D.T).S112003.AddS112003Row(S112003Row_);

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true only for an S112003Row in which any listed field is non-empty or non-zero.
        /// C21 is text and is compared after StringToDecimal converts it. A null row, a row from
        /// another table, or an exception returns false.
        /// </summary>
        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            bool aIsEnable = false;
            DB.S112003Row aRow = null;

            try
            {
                aRow = (ActiveRow_ is DB.S112003Row) ? (DB.S112003Row)ActiveRow_ : null;

                if (aRow != null)
                {
                    if (aRow.C9 != string.Empty
                    || aRow.C11 != 0
                    || aRow.C12 != 0
                    || aRow.C13 != 0
                    || aRow.C14 != string.Empty
                    || aRow.C15 != string.Empty
                    || aRow.C16 != string.Empty
                    || aRow.C17 != string.Empty
                    || aRow.C18 != string.Empty
                    || aRow.C19 != string.Empty
                    || aRow.C20 != string.Empty
                    || SozokuUtility.StringToDecimal(aRow.C21) != 0
                    || aRow.C22 != string.Empty
                    || aRow.C23 != 0
                    || aRow.C100 != 0
                    )
                    {
                        aIsEnable = true;
                    }
                }
            }
            catch
            {
            }

            return aIsEnable;
        }

        /// <summary>
        /// Releases the designer container's components when disposing, then lets the base form
        /// dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside panel1. panel2, panel3 and panel4 are docked to the top and
        /// hold rowList2, rowList1 and rowList4. panel5 fills the rest and holds rowList3 with the
        /// lookup button. The Load and Shown handlers are also wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S11200));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laButton1 = new Hand.Fendevio.Lambda.Controls.laButton(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel5 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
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
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "メイリオ";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BackColor = System.Drawing.Color.DarkOrange;
            appearance4.BackColor2 = System.Drawing.Color.Moccasin;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassLeft50;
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
            this.ultraGrid1.Location = new System.Drawing.Point(5, 5);
            this.ultraGrid1.Size = new System.Drawing.Size(182, 701);
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(187, 5);
            this.panel1.Size = new System.Drawing.Size(1443, 701);
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(5, 5);
            this.DummyScrollControl.Visible = false;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 6;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 876;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Vertical;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25"))));
            this.rowList1.HeaderHeight = 81;
            this.rowList1.HeaderWidth = 876;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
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
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(876, 203);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 10;
            this.rowList3.Dock = System.Windows.Forms.DockStyle.Left;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 897;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Vertical;
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells8"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells9"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells10"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells11"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells12"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells13"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells14"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells15"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells16"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells17"))));
            this.rowList3.HeaderHeight = 81;
            this.rowList3.HeaderWidth = 897;
            this.rowList3.Location = new System.Drawing.Point(0, 0);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells10"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells11"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells12"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells13"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells14"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells15"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells16"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(897, 362);
            this.rowList3.TabIndex = 4;
            this.rowList3.Text = "rowList3";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(502, 76);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(82, 20);
            this.laTextBox1.TabIndex = 5;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(392, 63);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(62, 21);
            this.laComboBox1.TabIndex = 6;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(107, 46);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(82, 20);
            this.laTextBox2.TabIndex = 7;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(508, 482);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(82, 20);
            this.laTextBox3.TabIndex = 8;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(396, 466);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(62, 21);
            this.laComboBox2.TabIndex = 9;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.laComboBox1);
            this.panel3.Controls.Add(this.laTextBox1);
            this.panel3.Controls.Add(this.rowList1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 88);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1443, 202);
            this.panel3.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laComboBox3);
            this.panel2.Controls.Add(this.rowList2);
            this.panel2.Controls.Add(this.laTextBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.panel2.Size = new System.Drawing.Size(1443, 88);
            this.panel2.TabIndex = 11;
            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(605, 34);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(62, 21);
            this.laComboBox3.TabIndex = 9;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 1;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 63;
            this.rowList2.FooterWidth = 50;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Horizontal;
            this.rowList2.HeaderHeight = 63;
            this.rowList2.HeaderWidth = 0;
            this.rowList2.Location = new System.Drawing.Point(6, 3);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(733, 63);
            this.rowList2.TabIndex = 8;
            this.rowList2.Text = "rowList2";
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(208, 482);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(87, 23);
            this.laButton1.TabIndex = 12;
            this.laButton1.Text = "コード一覧";
            this.laButton1.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.laTextBox4);
            this.panel4.Controls.Add(this.rowList4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 290);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1443, 49);
            this.panel4.TabIndex = 0;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(595, 13);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(82, 20);
            this.laTextBox4.TabIndex = 6;
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 1;
            this.rowList4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 0;
            this.rowList4.FooterWidth = 1443;
            this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Vertical;
            this.rowList4.HeaderHeight = 0;
            this.rowList4.HeaderWidth = 1443;
            this.rowList4.Location = new System.Drawing.Point(0, 0);
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new System.Drawing.Size(1443, 43);
            this.rowList4.TabIndex = 2;
            this.rowList4.Text = "rowList5";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.laComboBox2);
            this.panel5.Controls.Add(this.laButton1);
            this.panel5.Controls.Add(this.laTextBox3);
            this.panel5.Controls.Add(this.rowList3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 339);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1443, 362);
            this.panel5.TabIndex = 13;
            // 
            // Table_S11200
            // 
            this.AutoScrollMargin = new System.Drawing.Size(0, 30);
            this.AutoScrollMinSize = new System.Drawing.Size(1080, 670);
            this.ClientSize = new System.Drawing.Size(1630, 711);
            this.IsShow = true;
            this.Name = "Table_S11200";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 0, 5);
            this.Text = "Table_S11200";
            this.Load += new System.EventHandler(this.Table_S11200_Load);
            this.Shown += new System.EventHandler(this.Table_S11200_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
