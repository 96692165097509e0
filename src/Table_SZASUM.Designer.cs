using System;

namespace Hand.Fendevio.Sozok37
{
    public class Table_SZASUM : FormMDIBaseSozokSubForm
    {
        private System.ComponentModel.IContainer components;

        private Hand.Fendevio.Lambda.Controls.RowList IsActiveRowList
        {
            get
            {
                Hand.Fendevio.Lambda.Controls.RowList IsActiveRowList_ = null;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        IsActiveRowList_ = this.rowList1;
                        break;
                    case 1:
                        IsActiveRowList_ = this.rowList2;
                        break;
                    case 2:
                        IsActiveRowList_ = this.rowList3;
                        break;
                    case 3:
                        IsActiveRowList_ = this.rowList4;
                        break;
                    case 4:
                        IsActiveRowList_ = this.rowList5;
                        break;
                    case 5:
                        IsActiveRowList_ = this.rowList6;
                        break;
                    case 6:
                        IsActiveRowList_ = this.rowList7;
                        break;
                    case 7:
                        IsActiveRowList_ = this.rowList8;
                        break;
                }
                return IsActiveRowList_;
            }
        }

        private Hand.Fendevio.Sozok37.ButtonList._15List IsActiveButtonList
        {
            get
            {
                Hand.Fendevio.Sozok37.ButtonList._15List IsActiveButtonList_ = null;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        IsActiveButtonList_ = this._15List1;
                        break;
                    case 1:
                        IsActiveButtonList_ = this._15List2;
                        break;
                    case 2:
                        IsActiveButtonList_ = this._15List3;
                        break;
                    case 3:
                        IsActiveButtonList_ = this._15List4;
                        break;
                    case 4:
                        IsActiveButtonList_ = this._15List5;
                        break;
                    case 5:
                        IsActiveButtonList_ = this._15List6;
                        break;
                    case 6:
                        IsActiveButtonList_ = this._15List7;
                        break;
                    case 7:
                        IsActiveButtonList_ = this._15List8;
                        break;
                }
                return IsActiveButtonList_;
            }
        }

        private Hand.Fendevio.Lambda.Controls.laTextBox IsActivelaTextBox
        {
            get
            {
                Hand.Fendevio.Lambda.Controls.laTextBox IsActivelaTextBox_ = null;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        IsActivelaTextBox_ = this.laTextBox1;
                        break;
                    case 1:
                        IsActivelaTextBox_ = this.laTextBox2;
                        break;
                    case 2:
                        IsActivelaTextBox_ = this.laTextBox3;
                        break;
                    case 3:
                        IsActivelaTextBox_ = this.laTextBox4;
                        break;
                    case 4:
                        IsActivelaTextBox_ = this.laTextBox5;
                        break;
                    case 5:
                        IsActivelaTextBox_ = this.laTextBox6;
                        break;
                    case 6:
                        IsActivelaTextBox_ = this.laTextBox7;
                        break;
                    case 7:
                        IsActivelaTextBox_ = this.laTextBox8;
                        break;
                }
                return IsActivelaTextBox_;
            }
        }

        private Hand.Fendevio.Lambda.Controls.RowList IsTargetRowList(int Index_)
        {
            Hand.Fendevio.Lambda.Controls.RowList IsTargetRowList_ = null;
            switch (Index_)
            {
                case 0:
                    IsTargetRowList_ = this.rowList1;
                    break;
                case 1:
                    IsTargetRowList_ = this.rowList2;
                    break;
                case 2:
                    IsTargetRowList_ = this.rowList3;
                    break;
                case 3:
                    IsTargetRowList_ = this.rowList4;
                    break;
                case 4:
                    IsTargetRowList_ = this.rowList5;
                    break;
                case 5:
                    IsTargetRowList_ = this.rowList6;
                    break;
                case 6:
                    IsTargetRowList_ = this.rowList7;
                    break;
                case 7:
                    IsTargetRowList_ = this.rowList8;
                    break;
            }
            return IsTargetRowList_;
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// 画面上の個々のコントロールの内容を作る
        /// </summary>
        public Table_SZASUM(Hand.Fendevio.Lambda.DataManager D)
            : base(D)
        {
            this.InitializeComponent();

            if (base.DesignMode == true)
            {
                return;
            }
            this.D = D;  //この行は必ずここにおいてください
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.chkF9.CheckedChanged += new System.EventHandler(chkF9_CheckedChanged);
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);
            this.EventSetting();
        }

        /// <summary>
        /// 画面表示前に静的に設定が必要な部分を設定する。
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            Lambda.Utility.FormMinimumSizeChange(this, new System.Drawing.Size(855, 459));
            Lambda.Utility.FormSizeChange(this, new System.Drawing.Size(885, 470));
        }

        public override void DPISizeChange()
        {
            try
            {
                base.DPISizeChange();

                #region リストを可変します（必要な物だけです。）
                //1
                _15List1.Width = (int)(_15List1.Width * SozokCommonCls.BaseDPISize);
                _15List1.Height = (int)(_15List1.Height * SozokCommonCls.BaseDPISize);

                this.rowList1.Location = new System.Drawing.Point(_15List1.Location.X + _15List1.Width + 6, this.rowList1.Location.Y);
                this.rowList1.Height = (int)(this.rowList1.Height * SozokCommonCls.BaseDPISize);


                this.row1.Location = new System.Drawing.Point(_15List1.Location.X + _15List1.Width + 3, this.rowList1.Location.Y + this.rowList1.Height + 15);

                //2
                _15List2.Width = (int)(_15List2.Width * SozokCommonCls.BaseDPISize);
                _15List2.Height = (int)(_15List2.Height * SozokCommonCls.BaseDPISize);

                this.rowList2.Location = new System.Drawing.Point(_15List2.Location.X + _15List2.Width + 6, this.rowList2.Location.Y);
                this.rowList2.Height = (int)(this.rowList2.Height * SozokCommonCls.BaseDPISize);


                this.row2.Location = new System.Drawing.Point(_15List2.Location.X + _15List2.Width + 3, this.rowList2.Location.Y + this.rowList2.Height + 15);
                //3
                _15List3.Width = (int)(_15List3.Width * SozokCommonCls.BaseDPISize);
                _15List3.Height = (int)(_15List3.Height * SozokCommonCls.BaseDPISize);

                this.rowList3.Location = new System.Drawing.Point(_15List3.Location.X + _15List3.Width + 6, this.rowList3.Location.Y);
                this.rowList3.Height = (int)(this.rowList3.Height * SozokCommonCls.BaseDPISize);


                this.row3.Location = new System.Drawing.Point(_15List3.Location.X + _15List3.Width + 3, this.rowList3.Location.Y + this.rowList3.Height + 15);
                //4
                _15List4.Width = (int)(_15List4.Width * SozokCommonCls.BaseDPISize);
                _15List4.Height = (int)(_15List4.Height * SozokCommonCls.BaseDPISize);

                this.rowList4.Location = new System.Drawing.Point(_15List4.Location.X + _15List4.Width + 6, this.rowList4.Location.Y);
                this.rowList4.Height = (int)(this.rowList4.Height * SozokCommonCls.BaseDPISize);


                this.row4.Location = new System.Drawing.Point(_15List4.Location.X + _15List4.Width + 3, this.rowList4.Location.Y + this.rowList4.Height + 15);
                //5
                _15List5.Width = (int)(_15List5.Width * SozokCommonCls.BaseDPISize);
                _15List5.Height = (int)(_15List5.Height * SozokCommonCls.BaseDPISize);

                this.rowList5.Location = new System.Drawing.Point(_15List5.Location.X + _15List5.Width + 6, this.rowList5.Location.Y);
                this.rowList5.Height = (int)(this.rowList5.Height * SozokCommonCls.BaseDPISize);


                this.row5.Location = new System.Drawing.Point(_15List5.Location.X + _15List5.Width + 3, this.rowList5.Location.Y + this.rowList5.Height + 15);
                //6
                _15List6.Width = (int)(_15List6.Width * SozokCommonCls.BaseDPISize);
                _15List6.Height = (int)(_15List6.Height * SozokCommonCls.BaseDPISize);

                this.rowList6.Location = new System.Drawing.Point(_15List6.Location.X + _15List6.Width + 6, this.rowList6.Location.Y);
                this.rowList6.Height = (int)(this.rowList6.Height * SozokCommonCls.BaseDPISize);


                this.row6.Location = new System.Drawing.Point(_15List6.Location.X + _15List6.Width + 3, this.rowList6.Location.Y + this.rowList6.Height + 15);
                //7
                _15List7.Width = (int)(_15List7.Width * SozokCommonCls.BaseDPISize);
                _15List7.Height = (int)(_15List7.Height * SozokCommonCls.BaseDPISize);

                this.rowList7.Location = new System.Drawing.Point(_15List7.Location.X + _15List7.Width + 6, this.rowList7.Location.Y);
                this.rowList7.Height = (int)(this.rowList7.Height * SozokCommonCls.BaseDPISize);


                this.row7.Location = new System.Drawing.Point(_15List7.Location.X + _15List7.Width + 3, this.rowList7.Location.Y + this.rowList7.Height + 15);
                //8
                _15List8.Width = (int)(_15List8.Width * SozokCommonCls.BaseDPISize);
                _15List8.Height = (int)(_15List8.Height * SozokCommonCls.BaseDPISize);

                this.rowList8.Location = new System.Drawing.Point(_15List8.Location.X + _15List8.Width + 6, this.rowList8.Location.Y);
                this.rowList8.Height = (int)(this.rowList8.Height * SozokCommonCls.BaseDPISize);


                this.row8.Location = new System.Drawing.Point(_15List8.Location.X + _15List8.Width + 3, this.rowList8.Location.Y + this.rowList8.Height + 15);
                #endregion

                this.ultraTabControl1.Width = (int)(this.ultraTabControl1.Width * SozokCommonCls.BaseDPISize);
                this.ultraTabControl1.Height = (int)(this.ultraTabControl1.Height * SozokCommonCls.BaseDPISize);

                btnClose.Width = (int)(btnClose.Width * SozokCommonCls.BaseDPISize);
                btnClose.Height = (int)(btnClose.Height * SozokCommonCls.BaseDPISize);


                this.btnClose.Location = new System.Drawing.Point(base.Width - (this.btnClose.Width + 49), chkF9.Location.Y - (this.btnClose.Height / 2));
            }
            catch { }
        }

        private void EventSetting()
        {
            _15List1.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List2.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List3.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List4.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List5.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List6.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List7.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
            _15List8.ondelAfterSelectChange += new Hand.Fendevio.Sozok37.ButtonList._15List.delAfterSelectChange(delAfterSelectChange);
        }
        /// <summary>
        /// この画面が開かれた時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Form_Load(object sender, EventArgs e)
        {
            base.Form_Load(sender, e);
            DataRowsLoad();
        }

        private void DataRowsLoad()
        {
            try
            {
                this.rowList1.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List1.IsC2 + " AND C3 = '" + _15List1.Is15Kubun + "'"));
                this.rowList2.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List2.IsC2 + " AND C3 = '" + _15List2.Is15Kubun + "'"));
                this.rowList3.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List3.IsC2 + " AND C3 = '" + _15List3.Is15Kubun + "'"));
                this.rowList4.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List4.IsC2 + " AND C3 = '" + _15List4.Is15Kubun + "'"));
                this.rowList5.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List5.IsC2 + " AND C3 = '" + _15List5.Is15Kubun + "'"));
                this.rowList6.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List6.IsC2 + " AND C3 = '" + _15List6.Is15Kubun + "'"));
                this.rowList7.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List7.IsC2 + " AND C3 = '" + _15List7.Is15Kubun + "'"));
                this.rowList8.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List8.IsC2 + " AND C3 = '" + _15List8.Is15Kubun + "'"));
                row1.DataManager = D;
                row2.DataManager = D;
                row3.DataManager = D;
                row4.DataManager = D;
                row5.DataManager = D;
                row6.DataManager = D;
                row7.DataManager = D;
                row8.DataManager = D;
            }
            catch { }
        }

        private System.Data.DataRow[] Sort(System.Data.DataRow[] rows_)
        {
            bool c = false;
            System.Data.DataRow workDataRow = null;
            DB.SZASUM1Row a = null;
            DB.SZASUM1Row a1 = null;
            try
            {
                for (int i = 0; i < rows_.Length - 1; i++)
                {
                    c = false;
                    a = (DB.SZASUM1Row)rows_[i];
                    for (int j = i + 1; j < rows_.Length; j++)
                    {
                        c = false;
                        a1 = (DB.SZASUM1Row)rows_[j];
                        if (a.C4 > a1.C4)
                        {
                            c = true;
                        }
                        if (c)
                        {
                            workDataRow = rows_[i];
                            rows_[i] = rows_[j];
                            rows_[j] = workDataRow;
                            a = (DB.SZASUM1Row)rows_[i];
                        }
                    }
                }
            }
            catch { }
            return rows_;
        }
        /// <summary>
        /// 画面が閉じられようとしている時処理。（他の所で処理をキャンセルされると、呼ばれない）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.LeaveCell();
            if (SozokCommonCls.合計未分割判定(D) && D.MessageManKobetu.MessageShow("SOZOKI016") == "Yes")
            {
                e.Cancel = true;
            }
            base.Form_FormClosing(sender, e);
        }

        /// <summary>
        /// 画面表示後に動的な設定が必要な部分を設定する。
        /// </summary>
        protected override void Form_Shown(object sender, EventArgs e)
        {
            base.Form_Shown(sender, e);
            this.ultraTabControl1.Tabs[0].Selected = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void delAfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            bool SaveInvokeEvent = D.InvokeEvent;
            try
            {
                this.LeaveCell();
                D.InvokeEvent = false;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        this.rowList1.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List1.IsC2 + " AND C3 = '" + _15List1.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_1"].ESS = this.rowList1.meisai.DataRows[0]["C14"].ToString();
                        rowList1.Refresh();
                        row1.Refresh();
                        break;
                    case 1:
                        this.rowList2.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List2.IsC2 + " AND C3 = '" + _15List2.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_2"].ESS = this.rowList2.meisai.DataRows[0]["C14"].ToString();
                        rowList2.Refresh();
                        row2.Refresh();
                        break;
                    case 2:
                        this.rowList3.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List3.IsC2 + " AND C3 = '" + _15List3.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_3"].ESS = this.rowList3.meisai.DataRows[0]["C14"].ToString();
                        rowList3.Refresh();
                        row3.Refresh();
                        break;
                    case 3:
                        this.rowList4.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List4.IsC2 + " AND C3 = '" + _15List4.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_4"].ESS = this.rowList4.meisai.DataRows[0]["C14"].ToString();
                        rowList4.Refresh();
                        row4.Refresh();
                        break;
                    case 4:
                        this.rowList5.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List5.IsC2 + " AND C3 = '" + _15List5.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_5"].ESS = this.rowList5.meisai.DataRows[0]["C14"].ToString();
                        rowList5.Refresh();
                        row5.Refresh();
                        break;
                    case 5:
                        this.rowList6.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List6.IsC2 + " AND C3 = '" + _15List6.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_6"].ESS = this.rowList6.meisai.DataRows[0]["C14"].ToString();
                        rowList6.Refresh();
                        row6.Refresh();
                        break;
                    case 6:
                        this.rowList7.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List7.IsC2 + " AND C3 = '" + _15List7.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_7"].ESS = this.rowList7.meisai.DataRows[0]["C14"].ToString();
                        rowList7.Refresh();
                        row7.Refresh();
                        break;
                    case 7:
                        this.rowList8.DataRows = Sort(((DB)D.T).SZASUM1.Select("C2=" + _15List8.IsC2 + " AND C3 = '" + _15List8.Is15Kubun + "'"));
                        D["SZASUM_T_1_1_8"].ESS = this.rowList8.meisai.DataRows[0]["C14"].ToString();
                        rowList8.Refresh();
                        row8.Refresh();
                        break;
                }

                ReDrawReflesh();
                this.MovingFirstField(this.ultraTabControl1.SelectedTab.Index);

            }
            catch { }
            finally
            {
                D.InvokeEvent = SaveInvokeEvent;
            }
        }

        private void MovingFirstField(int Index_)
        {
            switch (Index_)
            {
                case 0:
                case 2:
                case 3:
                case 6:
                    if (this.IsActiveRowList.meisai.RowsCount == 1)
                    {
                        this.IsActiveRowList.meisai.Editor = null;
                        this.IsActivelaTextBox.Visible = false;
                        this.chkF9.Visible = false;
                    }
                    else
                    {
                        if (this.IsActiveButtonList.Is15Kubun == "全　　　　て")
                        {
                            this.IsActiveRowList.meisai.Editor = null;
                            this.IsActivelaTextBox.Visible = false;
                            this.chkF9.Visible = false;
                        }
                        else
                        {
                            this.IsActiveRowList.meisai.MoveFieldNo("SZASUM_D_1_C12", 1);
                        }
                    }
                    break;
                default:
                    if (this.IsActiveRowList.meisai.RowsCount == 1)
                    {
                        this.IsActiveRowList.meisai.Editor = null;
                        this.IsActivelaTextBox.Visible = false;
                        this.chkF9.Visible = false;
                    }
                    else
                    {
                        this.IsActiveRowList.meisai.MoveFieldNo("SZASUM_D_1_C12", 1);
                    }
                    break;
            }
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.LeaveCell();
            base.Row = IsTargetRowList(e.Tab.Index).meisai;
            this.delAfterSelectChange(sender, null);
            this.MovingFirstField(e.Tab.Index);
        }
        /// <summary>
        /// RowListに行の追加が必要な時呼ばれます。
        /// </summary>
        /// <param name="index_"></param>
        /// <param name="tableId_"></param>
        /// <param name="fieldNo_"></param>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        /// <summary>
        /// セルの表示が変ったとき不特定に発生します。
        /// </summary>
        protected override Lambda.CellEditState ChangeCellEditStateEx()
        {
            this.CheckBoxControl();
            return base.ChangeCellEditStateEx();
        }

        /// <summary>
        /// 行の表示が変ったとき不特定に発生します。
        /// </summary>
        protected override Lambda.RowEditState ChangeRowEditStateEx()
        {
            Lambda.RowEditState editstate = new Lambda.RowEditState();
            try
            {
                editstate.IsLength = false;//文字数表示
                editstate.IsSide = false;//横スクロール
                editstate.IsTop = false;//先頭行へ移動
                editstate.IsBottom = false;//最終行へ移動
                editstate.IsDelete = false;//削除
                editstate.IsInsert = false;//挿入
                editstate.IsCopy = false;//コピー
                editstate.IsPaste = false;//貼付け

                this.CheckBoxControl();
            }
            catch { }
            return editstate;
        }

        private void CheckBoxControl()
        {
            try
            {
                if (base.GetActiveFldNo() == "SZASUM_D_1_C12")
                {
                    if ((byte)GetActiveRow()["A_C12"] == 3 || (byte)GetActiveRow()["A_C12"] == 4)
                    {
                        this.CheckControl();
                    }
                    else
                    {
                        chkF9.Visible = false;
                    }
                }
                else
                {
                    chkF9.Visible = false;
                }
            }
            catch
            {
            }
        }

        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            if (fno_ == "SZASUM_D_1_C12")
            {
                this.CheckControl();
                base.ExecuteChangeOverWriteState();
            }
            else
            {
                chkF9.Visible = false;
            }
            base.FormMDIBase_CalculatedCell(fno_);
        }


        private void CheckControl()
        {
            try
            {
                this.chkF9.Visible = true;
                SettingFlg = true;
                if ((byte)IsActiveRowList.meisai.DataRows[IsActiveRowList.CurrentRowNum]["A_C12"] == 3)
                {
                    chkF9.Checked = true;
                }
                else
                {
                    chkF9.Checked = false;
                }
                SettingFlg = false;
            }
            catch { }
        }
        #endregion

        private void chkF9_CheckedChanged(object sender, System.EventArgs e)
        {
            this.On_chkF9(this.chkF9.Checked ? Hand.Fendevio.Lambda.FieldAttribute.UpdateF9 : Hand.Fendevio.Lambda.FieldAttribute.NonUpdateF9);
        }
        public override void On_chkF9(Lambda.FieldAttribute Attr_)
        {
            if (SettingFlg == true) return;

            try
            {
                int rows = IsActiveRowList.CurrentRowNum;
                IsActiveRowList.meisai.DataRows[IsActiveRowList.CurrentRowNum]["A_C12"] = Attr_;
                IsActiveRowList.ReDraw();
                IsActiveRowList.meisai.MoveFieldNo("SZASUM_D_1_C12", rows);
                IsActiveRowList.Refresh();
            }
            catch { }
        }


        public override Hand.Fendevio.Lambda.FieldAttribute IsAttr
        {
            get
            {
                return (Lambda.FieldAttribute)this.IsActiveRowList.meisai.DataRows[IsActiveRowList.CurrentRowNum]["A_C12"];
            }
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は、true 
        /// 破棄されない場合は、false を指定します</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SZASUM));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this._15List1 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List2 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List3 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row4 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List4 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row5 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList5 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List5 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row6 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList6 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List6 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox7 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row7 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList7 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List7 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.laTextBox8 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row8 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList8 = new Hand.Fendevio.Lambda.Controls.RowList();
            this._15List8 = new Hand.Fendevio.Sozok37.ButtonList._15List();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.chkF9 = new System.Windows.Forms.CheckBox();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.laTextBox1);
            this.ultraTabPageControl1.Controls.Add(this._15List1);
            this.ultraTabPageControl1.Controls.Add(this.rowList1);
            this.ultraTabPageControl1.Controls.Add(this.row1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(432, 66);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(53, 27);
            this.laTextBox1.TabIndex = 7;
            // 
            // _15List1
            // 
            this._15List1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List1.IsC2 = 1;
            this._15List1.Location = new System.Drawing.Point(5, 14);
            this._15List1.Name = "_15List1";
            this._15List1.Size = new System.Drawing.Size(117, 324);
            this._15List1.TabIndex = 6;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 11;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 660;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderHeight = 21;
            this.rowList1.HeaderWidth = 660;
            this.rowList1.Location = new System.Drawing.Point(128, 14);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(660, 288);
            this.rowList1.TabIndex = 5;
            this.rowList1.Text = "rowList1";
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(276, 317);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(369, 21);
            this.row1.TabIndex = 2;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.laTextBox2);
            this.ultraTabPageControl2.Controls.Add(this.row2);
            this.ultraTabPageControl2.Controls.Add(this.rowList2);
            this.ultraTabPageControl2.Controls.Add(this._15List2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 30);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(235, 39);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(104, 27);
            this.laTextBox2.TabIndex = 5;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(276, 317);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(369, 21);
            this.row2.TabIndex = 4;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 11;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 660;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderHeight = 21;
            this.rowList2.HeaderWidth = 660;
            this.rowList2.Location = new System.Drawing.Point(128, 14);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(660, 288);
            this.rowList2.TabIndex = 3;
            this.rowList2.Text = "rowList2";
            // 
            // _15List2
            // 
            this._15List2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List2.IsC2 = 2;
            this._15List2.Location = new System.Drawing.Point(5, 14);
            this._15List2.Name = "_15List2";
            this._15List2.Size = new System.Drawing.Size(117, 324);
            this._15List2.TabIndex = 2;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.laTextBox3);
            this.ultraTabPageControl3.Controls.Add(this.row3);
            this.ultraTabPageControl3.Controls.Add(this.rowList3);
            this.ultraTabPageControl3.Controls.Add(this._15List3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(362, 168);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(104, 27);
            this.laTextBox3.TabIndex = 5;
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(276, 317);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(369, 21);
            this.row3.TabIndex = 4;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 11;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 660;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
            this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
            this.rowList3.HeaderHeight = 21;
            this.rowList3.HeaderWidth = 660;
            this.rowList3.Location = new System.Drawing.Point(128, 14);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(660, 288);
            this.rowList3.TabIndex = 3;
            this.rowList3.Text = "rowList3";
            // 
            // _15List3
            // 
            this._15List3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List3.IsC2 = 3;
            this._15List3.Location = new System.Drawing.Point(5, 14);
            this._15List3.Name = "_15List3";
            this._15List3.Size = new System.Drawing.Size(117, 324);
            this._15List3.TabIndex = 2;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.laTextBox4);
            this.ultraTabPageControl4.Controls.Add(this.row4);
            this.ultraTabPageControl4.Controls.Add(this.rowList4);
            this.ultraTabPageControl4.Controls.Add(this._15List4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(362, 168);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(104, 27);
            this.laTextBox4.TabIndex = 5;
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))));
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(276, 317);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(369, 21);
            this.row4.TabIndex = 4;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 11;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 1;
            this.rowList4.FooterWidth = 660;
            this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
            this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
            this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
            this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
            this.rowList4.HeaderHeight = 21;
            this.rowList4.HeaderWidth = 660;
            this.rowList4.Location = new System.Drawing.Point(128, 14);
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new System.Drawing.Size(660, 288);
            this.rowList4.TabIndex = 3;
            this.rowList4.Text = "rowList4";
            // 
            // _15List4
            // 
            this._15List4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List4.IsC2 = 4;
            this._15List4.Location = new System.Drawing.Point(5, 14);
            this._15List4.Name = "_15List4";
            this._15List4.Size = new System.Drawing.Size(117, 324);
            this._15List4.TabIndex = 2;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.laTextBox5);
            this.ultraTabPageControl5.Controls.Add(this.row5);
            this.ultraTabPageControl5.Controls.Add(this.rowList5);
            this.ultraTabPageControl5.Controls.Add(this._15List5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(362, 168);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(104, 27);
            this.laTextBox5.TabIndex = 5;
            // 
            // row5
            // 
            this.row5.BackColor = System.Drawing.Color.LightGray;
            this.row5.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row5.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row5.Cells"))));
            this.row5.DataManager = null;
            this.row5.Editor = null;
            this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells"))));
            this.row5.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row5.FixedCells1"))));
            this.row5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row5.IsAtrCalc = false;
            this.row5.IsMoveControl = true;
            this.row5.IsScrollEx = false;
            this.row5.IsStopPaint = false;
            this.row5.Location = new System.Drawing.Point(276, 317);
            this.row5.MDI = null;
            this.row5.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row5.MinusCancelFNoList")));
            this.row5.Name = "row5";
            this.row5.Size = new System.Drawing.Size(369, 21);
            this.row5.TabIndex = 4;
            this.row5.TabStop = false;
            this.row5.Text = "row5";
            // 
            // rowList5
            // 
            this.rowList5.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = null;
            this.rowList5.DesignRowCount = 11;
            this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList5.FooterHeight = 1;
            this.rowList5.FooterWidth = 660;
            this.rowList5.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList5.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells"))));
            this.rowList5.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells1"))));
            this.rowList5.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells2"))));
            this.rowList5.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells3"))));
            this.rowList5.HeaderHeight = 21;
            this.rowList5.HeaderWidth = 660;
            this.rowList5.Location = new System.Drawing.Point(128, 14);
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new System.Drawing.Size(660, 288);
            this.rowList5.TabIndex = 3;
            this.rowList5.Text = "rowList5";
            // 
            // _15List5
            // 
            this._15List5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List5.IsC2 = 5;
            this._15List5.Location = new System.Drawing.Point(5, 14);
            this._15List5.Name = "_15List5";
            this._15List5.Size = new System.Drawing.Size(117, 324);
            this._15List5.TabIndex = 2;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.laTextBox6);
            this.ultraTabPageControl6.Controls.Add(this.row6);
            this.ultraTabPageControl6.Controls.Add(this.rowList6);
            this.ultraTabPageControl6.Controls.Add(this._15List6);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(362, 168);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(104, 27);
            this.laTextBox6.TabIndex = 6;
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.LightGray;
            this.row6.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells"))));
            this.row6.DataManager = null;
            this.row6.Editor = null;
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells1"))));
            this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new System.Drawing.Point(276, 317);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(369, 21);
            this.row6.TabIndex = 5;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            // 
            // rowList6
            // 
            this.rowList6.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList6.ColumnCursorHeight = 0;
            this.rowList6.CurrentRowNum = 0;
            this.rowList6.DataRows = null;
            this.rowList6.DesignRowCount = 11;
            this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList6.FooterHeight = 1;
            this.rowList6.FooterWidth = 660;
            this.rowList6.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList6.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells"))));
            this.rowList6.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells1"))));
            this.rowList6.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells2"))));
            this.rowList6.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells3"))));
            this.rowList6.HeaderHeight = 21;
            this.rowList6.HeaderWidth = 660;
            this.rowList6.Location = new System.Drawing.Point(128, 14);
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells"))));
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells2"))));
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells3"))));
            this.rowList6.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells"))));
            this.rowList6.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells1"))));
            this.rowList6.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells2"))));
            this.rowList6.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells3"))));
            this.rowList6.Name = "rowList6";
            this.rowList6.RowCursorWidth = 0;
            this.rowList6.ShowColumnCursor = false;
            this.rowList6.ShowRowCursor = false;
            this.rowList6.Size = new System.Drawing.Size(660, 288);
            this.rowList6.TabIndex = 3;
            this.rowList6.Text = "rowList6";
            // 
            // _15List6
            // 
            this._15List6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List6.IsC2 = 6;
            this._15List6.Location = new System.Drawing.Point(5, 14);
            this._15List6.Name = "_15List6";
            this._15List6.Size = new System.Drawing.Size(117, 324);
            this._15List6.TabIndex = 2;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Controls.Add(this.laTextBox7);
            this.ultraTabPageControl7.Controls.Add(this.row7);
            this.ultraTabPageControl7.Controls.Add(this.rowList7);
            this.ultraTabPageControl7.Controls.Add(this._15List7);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox7
            // 
            this.laTextBox7.Cell = null;
            this.laTextBox7.CurrentRecordNum = 0;
            this.laTextBox7.DataItem = null;
            this.laTextBox7.IsInput = false;
            this.laTextBox7.Location = new System.Drawing.Point(362, 168);
            this.laTextBox7.Name = "laTextBox7";
            this.laTextBox7.Size = new System.Drawing.Size(104, 27);
            this.laTextBox7.TabIndex = 6;
            // 
            // row7
            // 
            this.row7.BackColor = System.Drawing.Color.LightGray;
            this.row7.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row7.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row7.Cells"))));
            this.row7.DataManager = null;
            this.row7.Editor = null;
            this.row7.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells"))));
            this.row7.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row7.FixedCells1"))));
            this.row7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row7.IsAtrCalc = false;
            this.row7.IsMoveControl = true;
            this.row7.IsScrollEx = false;
            this.row7.IsStopPaint = false;
            this.row7.Location = new System.Drawing.Point(276, 317);
            this.row7.MDI = null;
            this.row7.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row7.MinusCancelFNoList")));
            this.row7.Name = "row7";
            this.row7.Size = new System.Drawing.Size(369, 21);
            this.row7.TabIndex = 5;
            this.row7.TabStop = false;
            this.row7.Text = "row7";
            // 
            // rowList7
            // 
            this.rowList7.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList7.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList7.ColumnCursorHeight = 0;
            this.rowList7.CurrentRowNum = 0;
            this.rowList7.DataRows = null;
            this.rowList7.DesignRowCount = 11;
            this.rowList7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList7.FooterHeight = 1;
            this.rowList7.FooterWidth = 660;
            this.rowList7.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList7.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells"))));
            this.rowList7.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells1"))));
            this.rowList7.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells2"))));
            this.rowList7.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells3"))));
            this.rowList7.HeaderHeight = 21;
            this.rowList7.HeaderWidth = 660;
            this.rowList7.Location = new System.Drawing.Point(128, 14);
            this.rowList7.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells"))));
            this.rowList7.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells1"))));
            this.rowList7.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells2"))));
            this.rowList7.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells3"))));
            this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells"))));
            this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells1"))));
            this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells2"))));
            this.rowList7.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells3"))));
            this.rowList7.Name = "rowList7";
            this.rowList7.RowCursorWidth = 0;
            this.rowList7.ShowColumnCursor = false;
            this.rowList7.ShowRowCursor = false;
            this.rowList7.Size = new System.Drawing.Size(660, 288);
            this.rowList7.TabIndex = 3;
            this.rowList7.Text = "rowList7";
            // 
            // _15List7
            // 
            this._15List7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List7.IsC2 = 7;
            this._15List7.Location = new System.Drawing.Point(5, 14);
            this._15List7.Name = "_15List7";
            this._15List7.Size = new System.Drawing.Size(117, 324);
            this._15List7.TabIndex = 2;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.laTextBox8);
            this.ultraTabPageControl8.Controls.Add(this.row8);
            this.ultraTabPageControl8.Controls.Add(this.rowList8);
            this.ultraTabPageControl8.Controls.Add(this._15List8);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(848, 351);
            // 
            // laTextBox8
            // 
            this.laTextBox8.Cell = null;
            this.laTextBox8.CurrentRecordNum = 0;
            this.laTextBox8.DataItem = null;
            this.laTextBox8.IsInput = false;
            this.laTextBox8.Location = new System.Drawing.Point(362, 168);
            this.laTextBox8.Name = "laTextBox8";
            this.laTextBox8.Size = new System.Drawing.Size(104, 27);
            this.laTextBox8.TabIndex = 6;
            // 
            // row8
            // 
            this.row8.BackColor = System.Drawing.Color.LightGray;
            this.row8.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CalcColor2;
            this.row8.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row8.Cells"))));
            this.row8.DataManager = null;
            this.row8.Editor = null;
            this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells"))));
            this.row8.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row8.FixedCells1"))));
            this.row8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row8.IsAtrCalc = false;
            this.row8.IsMoveControl = true;
            this.row8.IsScrollEx = false;
            this.row8.IsStopPaint = false;
            this.row8.Location = new System.Drawing.Point(276, 317);
            this.row8.MDI = null;
            this.row8.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row8.MinusCancelFNoList")));
            this.row8.Name = "row8";
            this.row8.Size = new System.Drawing.Size(369, 21);
            this.row8.TabIndex = 5;
            this.row8.TabStop = false;
            this.row8.Text = "row8";
            // 
            // rowList8
            // 
            this.rowList8.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList8.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList8.ColumnCursorHeight = 0;
            this.rowList8.CurrentRowNum = 0;
            this.rowList8.DataRows = null;
            this.rowList8.DesignRowCount = 11;
            this.rowList8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList8.FooterHeight = 1;
            this.rowList8.FooterWidth = 660;
            this.rowList8.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList8.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells"))));
            this.rowList8.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells1"))));
            this.rowList8.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells2"))));
            this.rowList8.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells3"))));
            this.rowList8.HeaderHeight = 21;
            this.rowList8.HeaderWidth = 660;
            this.rowList8.Location = new System.Drawing.Point(128, 14);
            this.rowList8.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells"))));
            this.rowList8.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells1"))));
            this.rowList8.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells2"))));
            this.rowList8.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells3"))));
            this.rowList8.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells"))));
            this.rowList8.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells1"))));
            this.rowList8.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells2"))));
            this.rowList8.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells3"))));
            this.rowList8.Name = "rowList8";
            this.rowList8.RowCursorWidth = 0;
            this.rowList8.ShowColumnCursor = false;
            this.rowList8.ShowRowCursor = false;
            this.rowList8.Size = new System.Drawing.Size(660, 288);
            this.rowList8.TabIndex = 3;
            this.rowList8.Text = "rowList8";
            // 
            // _15List8
            // 
            this._15List8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this._15List8.IsC2 = 8;
            this._15List8.Location = new System.Drawing.Point(5, 14);
            this._15List8.Name = "_15List8";
            this._15List8.Size = new System.Drawing.Size(117, 324);
            this._15List8.TabIndex = 2;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(848, 351);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.AllowTabClosing = false;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ultraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(852, 383);
            this.ultraTabControl1.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "土　　地";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "家屋等";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "事業用財産";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "有価証券";
            ultraTab5.TabPage = this.ultraTabPageControl5;
            ultraTab5.Text = "現金預貯金等";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "家庭用財産";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "その他の財産";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "代償財産";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // chkF9
            // 
            this.chkF9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkF9.AutoSize = true;
            this.chkF9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkF9.Location = new System.Drawing.Point(10, 397);
            this.chkF9.Name = "chkF9";
            this.chkF9.Size = new System.Drawing.Size(81, 24);
            this.chkF9.TabIndex = 5;
            this.chkF9.Text = "上書(F9)";
            this.chkF9.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClose.Location = new System.Drawing.Point(731, 396);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 30);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "閉じる(&C)";
            // 
            // Table_SZASUM
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(869, 431);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkF9);
            this.Controls.Add(this.ultraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(855, 459);
            this.Name = "Table_SZASUM";
            this.ShowInTaskbar = false;
            this.Text = "Table_SZASUM";
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.chkF9, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl5.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.ultraTabPageControl6.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.ultraTabPageControl7.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private System.Windows.Forms.CheckBox chkF9;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List2;
        private Hand.Fendevio.Lambda.Controls.RowList rowList3;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List3;
        private Hand.Fendevio.Lambda.Controls.RowList rowList4;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List4;
        private Hand.Fendevio.Lambda.Controls.RowList rowList5;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List5;
        private Hand.Fendevio.Lambda.Controls.RowList rowList6;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List6;
        private Hand.Fendevio.Lambda.Controls.RowList rowList7;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List7;
        private Hand.Fendevio.Lambda.Controls.RowList rowList8;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List8;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.Row row2;
        private Hand.Fendevio.Lambda.Controls.Row row3;
        private Hand.Fendevio.Lambda.Controls.Row row4;
        private Hand.Fendevio.Lambda.Controls.Row row5;
        private Hand.Fendevio.Lambda.Controls.Row row6;
        private Hand.Fendevio.Lambda.Controls.Row row7;
        private Hand.Fendevio.Lambda.Controls.Row row8;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox7;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox8;
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Sozok37.ButtonList._15List _15List1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Infragistics.Win.Misc.UltraButton btnClose;
    }
}
