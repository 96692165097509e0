/*
 * Builds a two-level in-memory index from the dataset and uses it to drive two cascading
 * drop-downs that filter the rows shown in rowList1. Data_Setting makes one outer entry per
 * KSOZK11 row (C1<>0 AND C49=0, ordered by C1) that has at least one S085F11 row whose C11 equals
 * that row's C2, and one inner entry per such S085F11 row, ordered by C20. Picking in comboBox1
 * fills comboBox2 from the chosen entry, and picking in comboBox2 sets both keys and redraws
 * rowList1 through DBReDraw. The IsSetting flag silences both selection handlers while a list is
 * being refilled. After the form has been shown, each activation rebuilds the index and reselects
 * by the saved keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    public class Table_S085F1 : FormMDIBaseSozok5
    {
        /// <summary>
        /// Outer entry: C10, C11 and C12 are copied from KSOZK11 C1, C2 and C11, and Index equals
        /// the entry's position in _Str_SOZOK.
        /// </summary>
        private struct Str_SOZOK
        {
            public int Index;

            public int C10;
            public int C11;
            public string C12;

            public Str_IRYOHOJIN[] Iryohojin;
        }
        /// <summary>
        /// Inner entry: C20 to C22 are copied from the same S085F11 columns, and Index is the
        /// position within the parent's Iryohojin array.
        /// </summary>
        private struct Str_IRYOHOJIN
        {
            public int Index;

            public int C20;
            public int C21;
            public string C22;
        }

        /// <summary>
        /// Stays null when no KSOZK11 row has a match; positions line up with comboBox1 items
        /// because Setting_Combo1 adds them in array order.
        /// </summary>
        private Str_SOZOK[] _Str_SOZOK;

        private Boolean IsShow;
        /// <summary>
        /// While true, both SelectedIndexChanged handlers return at once, so clearing or refilling
        /// a list cannot start the cascade.
        /// </summary>
        private Boolean IsSetting;
        /// <summary>
        /// Both keys start at 0 and survive rebuilds, which lets FirstSetting reselect the same
        /// entries after ChangeComboList.
        /// </summary>
        private int _SelectKeyC11;
        private int _SelectKeyC21;

        private IContainer components;
        private RowList rowList1;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private laTextBox laTextBox1;
        private laCheckBox laCheckBox1;
        private laComboBox laComboBox1;

        public int IsSelectKeyC11
        {
            get { return _SelectKeyC11; }
        }
        public int IsSelectKeyC21
        {
            get { return _SelectKeyC21; }
        }

        #region 終了処理
        /// <summary>
        /// (ディスポーザの実装) 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region コンストラクタ etc.
        public Table_S085F1()
        {
            InitializeComponent();
        }

        public Table_S085F1(DataManager D)
            : base(D)
        {
            InitializeComponent();

            this.D = D;

            // Data_Setting must run first, because FirstSetting fills comboBox1 from _Str_SOZOK.
            Data_Setting();

            FirstSetting();

            // laCheckBox1 stays hidden here, and comboBox2_SelectedIndexChanged hides it again.
            laCheckBox1.Visible = false;
        }
        #endregion

        #region DPISizeChange
        /// <summary>
        /// Positions come from fixed base values, but widths and height are scaled from their
        /// current values, so the result depends on the size before the call. With BaseDPISize
        /// 1.25, comboBox1 moves to (175, 3) and a width of 155 becomes 193.
        /// </summary>
        public override void DPISizeChange()
        {
            Point ps1 = new Point((int)(140 * SozokCommonCls.BaseDPISize), (int)(3 * SozokCommonCls.BaseDPISize));
            Point ps2 = new Point((int)(140 * SozokCommonCls.BaseDPISize), (int)(44 * SozokCommonCls.BaseDPISize));

            base.DPISizeChange();

            try
            {
                // rowList1 keeps the unscaled location (3, 3); only its height is scaled.
                rowList1.Location = new Point(3, 3);
                rowList1.Height = (int)(rowList1.Height * SozokCommonCls.BaseDPISize);

                //ADD2012/01/05
                comboBox1.Location = ps1;
                comboBox1.Width = (int)(comboBox1.Width * SozokCommonCls.BaseDPISize);

                comboBox2.Location = ps2;
                comboBox2.Width = (int)(comboBox2.Width * SozokCommonCls.BaseDPISize);
                
            }
            catch
            {
            }
            
            
        }
        #endregion

        #region データセット
        /// <summary>データセット、初期化用</summary>
        private void Data_Setting()
        {
            int Ctr2;
            DataRow[] tmpDataRows = null;
            DB.S085F11Row tmpDataRow = null;

            try
            {
                _Str_SOZOK = null;

                Ctr2 = 0;
                // Ctr2 counts only outer entries actually added, so Index matches the array
                // position even when KSOZK11 rows are skipped.
                foreach (DB.KSOZK11Row tmpDr in (this.D.T as DB).KSOZK11.Select("C1<>0 AND C49=0", "C1"))
                {
                    tmpDataRows = (this.D.T as DB).S085F11.Select("C11=" + tmpDr.C2.ToString(), "C20");

                    for (int i = 0; i < tmpDataRows.Length; i++)
                    {
                        tmpDataRow = tmpDataRows[i] as DB.S085F11Row;
                        // An outer entry is created only on the first matching S085F11 row, so a
                        // KSOZK11 row with no matches gets no entry at all.
                        if (i == 0)
                        {
                            if (_Str_SOZOK == null)
                            {
                                _Str_SOZOK = new Str_SOZOK[1];
                            }
                            else
                            {
                                // The receiver is read before the assignment in the argument, so
                                // the old array is copied into a new one that is one element
                                // longer, which then replaces it.
                                _Str_SOZOK.CopyTo(_Str_SOZOK = new Str_SOZOK[_Str_SOZOK.Length + 1], 0);
                            }

                            _Str_SOZOK[_Str_SOZOK.Length - 1].Index = Ctr2;
                            Ctr2++;

                            _Str_SOZOK[_Str_SOZOK.Length - 1].C10 = tmpDr.C1;
                            _Str_SOZOK[_Str_SOZOK.Length - 1].C11 = tmpDr.C2;
                            _Str_SOZOK[_Str_SOZOK.Length - 1].C12 = tmpDr.C11;

                            // The inner array is sized to the match count up front, and each pass
                            // of the loop fills slot i.
                            _Str_SOZOK[_Str_SOZOK.Length - 1].Iryohojin = new Str_IRYOHOJIN[tmpDataRows.Length];
                        }

                        _Str_SOZOK[_Str_SOZOK.Length - 1].Iryohojin[i] = new Str_IRYOHOJIN();
                        _Str_SOZOK[_Str_SOZOK.Length - 1].Iryohojin[i].Index = i;
                        _Str_SOZOK[_Str_SOZOK.Length - 1].Iryohojin[i].C20 = tmpDataRow.C20;
                        _Str_SOZOK[_Str_SOZOK.Length - 1].Iryohojin[i].C21 = tmpDataRow.C21;
                        _Str_SOZOK[_Str_SOZOK.Length - 1].Iryohojin[i].C22 = tmpDataRow.C22;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion まま

        #region コンボボックス表示
        /// <summary>コンボボックス1にデータを設定する。</summary>
        private void Setting_Combo1()
        {
            try
            {
                this.comboBox1.Items.Clear();
                // If _Str_SOZOK is null, the foreach throws and the catch leaves comboBox1 empty.
                foreach (Str_SOZOK tmpStr_Sozok in _Str_SOZOK)
                {
                    this.comboBox1.Items.Add(tmpStr_Sozok.C12);
                }
            }
            catch
            {
            }
        }

        /// <summary>コンボボックス2にデータを設定する。</summary>
        private void Setting_Combo2()
        {
            Str_IRYOHOJIN[] tmpStr_Iryohojin = null;

            try
            {
                this.comboBox2.Items.Clear();

                // The inner list always follows the current _SelectKeyC11, which the comboBox1
                // handler sets before calling this method.
                tmpStr_Iryohojin = Get_SOZOK_Iryohojin(_SelectKeyC11);

                if (tmpStr_Iryohojin == null)
                {
                    return;
                }

                foreach (Str_IRYOHOJIN tmpStr_Sozok in tmpStr_Iryohojin)
                {
                    this.comboBox2.Items.Add(tmpStr_Sozok.C22);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region KEYからINDEXを探す
        /// <summary>Keyから次のカーソル位置（医療法人名）の結構体を返す。</summary>
        private Str_IRYOHOJIN[] Get_SOZOK_Iryohojin(int Key_)
        {
            Boolean BreakFlg = false;
            Str_IRYOHOJIN[] tmpReturn = null;

            try
            {
                if (_Str_SOZOK != null)
                {
                    // A linear search that returns the first entry whose C11 equals the key.
                    foreach (Str_SOZOK tmpStr_Sozok in _Str_SOZOK)
                    {
                        if (tmpStr_Sozok.C11 == Key_)
                        {
                            tmpReturn = tmpStr_Sozok.Iryohojin;
                            BreakFlg = true;
                            break;
                        }
                        if (BreakFlg == true) { break; }
                    }
                }
                // The result is null when nothing matches, and Setting_Combo2 then leaves
                // comboBox2 empty.
                return tmpReturn;
            }
            catch
            {
            }

            return null;
        }
        #endregion

        #region IsKeyIndex
        /// <summary>キーから商号（個人）のIndexを探す。</summary>
        private int IsKey11Index
        {
            get
            {
                try
                {
                    // Returns the matching entry's Index, which is also its comboBox1 position, or
                    // 0 when the key is not found. On an empty list, assigning that 0 throws, and
                    // FirstSetting's catch absorbs it.
                    if (_Str_SOZOK != null)
                    {
                        foreach (Str_SOZOK tmpStr_Sozok in _Str_SOZOK)
                        {
                            if (tmpStr_Sozok.C11 == _SelectKeyC11)
                            {
                                return tmpStr_Sozok.Index;
                            }
                        }
                    }
                }
                catch
                {
                }
                return 0;
            }
        }

        /// <summary>キーから医療法人名のIndexを探す。</summary>
        private int IsKey21Index
        {
            get
            {
                try
                {
                    // Searches only inside the currently selected outer entry, and falls back to
                    // position 0 when _SelectKeyC21 is not among its children.
                    Str_IRYOHOJIN[] tmpStr_Iryohojin = Get_SOZOK_Iryohojin(_SelectKeyC11);

                    if (tmpStr_Iryohojin != null)
                    {
                        foreach (Str_IRYOHOJIN tmpStr_Sozok in tmpStr_Iryohojin)
                        {
                            if (tmpStr_Sozok.C21 == _SelectKeyC21)
                            {
                                return tmpStr_Sozok.Index;
                            }
                        }
                    }
                }
                catch
                {
                }
                return 0;
            }
        }
        #endregion

        private void Table_S085F1_Load(object sender, EventArgs e)
        {
        }

        private void FirstSetting()
        {
            // Items.Clear can raise SelectedIndexChanged, which the flag suppresses; the flag is
            // cleared before SelectedIndex is assigned so that assignment does run the cascade.
            IsSetting = true;

            try
            {
                Setting_Combo1();

                IsSetting = false;

                // After Clear the index is -1, so this assignment always counts as a change.
                // Example: if the saved key 7 sits at position 2, comboBox1 selects item 2, which
                // then fills comboBox2 and redraws.
                comboBox1.SelectedIndex = IsKey11Index;
            }
            catch
            {
            }
            finally
            {
                IsSetting = false;
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsSetting) { return; }

            try
            {
                // Maps the list position back to its outer entry to capture its key.
                _SelectKeyC11 = _Str_SOZOK[comboBox1.SelectedIndex].C11;

                IsSetting = true;

                Setting_Combo2();

                IsSetting = false;

                // Reselects the saved inner key, or the first child, and that fires comboBox2's
                // handler, which redraws the rows.
                comboBox2.SelectedIndex = IsKey21Index;
            }
            catch
            {
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsSetting) { return; }
            
            try
            {
                //This code added to ROW Undo before swicth
                if (this.Row.Editor != null)
                {
                    // Runs before the keys and the row set change.
                    LeaveCell();
                    //Pafコンボ等のフォーカスを外す為の記載
                    this.Row.Editor = null;
                    //49行目は不動産のみの文言２行の為、常にチェックを外します。
                    laCheckBox1.Visible = false;

                }
                //This code added to ROW Undo before swicth

                _SelectKeyC21 = _Str_SOZOK[comboBox1.SelectedIndex].Iryohojin[comboBox2.SelectedIndex].C21;

                // Redraw uses both keys, so _SelectKeyC21 must be set first.
                DBReDraw();

                // Hides the three editor controls so none stays over the redrawn list.
                if (laTextBox1.Visible)
                    laTextBox1.Visible = false;
                if (laComboBox1.Visible)
                    laComboBox1.Visible = false;
                if (laCheckBox1.Visible)
                    laCheckBox1.Visible = false;
                rowList1.meisai.MoveFieldNo("S085F1_D_1_C101");
            }
            catch
            {
            }
        }

        public override void DBReDraw()
        {
            try
            {
                // Example: with keys 5 and 2, the filter is "C11=5 AND C21=2".
                rowList1.DataRows = (this.D.T as DB).S085F11.Select("C11=" + _SelectKeyC11.ToString()
                                                                + " AND C21=" + _SelectKeyC21.ToString()
                                                                );
                rowList1.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>DataItemの変更を各画面に反映させる</summary>
        public override void DataItemsChange(object sender_, EventArgs eventArgs_)
        {
            // Row-level change events stop here and never reach the base handler.
            if (eventArgs_ is DataRowChangeEventArgs)
            {
                //行追加とシリーズデータ入力では動作させない
                return;
            }
            base.DataItemsChange(sender_, eventArgs_);
        }



        private void Table_S085F1_Activated(object sender, EventArgs e)
        {
            ChangeComboList();
        }

        private void Table_S085F1_Shown(object sender, EventArgs e)
        {
            // Form activation fires before Shown, so the first activation does not rebuild what
            // the constructor already built.
            IsShow = true;
        }
        /// <summary>コンボをクリックしたらDBから引いてくる</summary>
        public override void ChangeComboList()
        {
            if (IsShow)
            {
                // Rebuilds from the current tables, then refills the lists; FirstSetting keeps the
                // previous selection where its keys still exist.
                Data_Setting();

                FirstSetting();
            }
        }

        /// <summary>
        /// Left empty so that adding rows does nothing on this screen.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            //表追加ができない為
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// Loads 32 data cells (the unsuffixed name plus 1 to 31) and 77 fixed cells from resources
        /// by name, so each of those resource names must exist or the cast fails.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Table_S085F1));
            this.rowList1 = new RowList();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.laTextBox1 = new laTextBox();
            this.laCheckBox1 = new laCheckBox();
            this.laComboBox1 = new laComboBox();
            this.SuspendLayout();
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 745;
            this.rowList1.GridType = MeisaiType.Normal;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 745;
            this.rowList1.Location = new Point(3, 3);
            this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells"));
            for (int cellNo = 1; cellNo <= 31; cellNo++)
            {
                this.rowList1.MeisaiCells.Add((Cell)resources.GetObject("rowList1.MeisaiCells" + cellNo.ToString()));
            }
            this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
            for (int fixedNo = 1; fixedNo <= 76; fixedNo++)
            {
                this.rowList1.MeisaiFixedCells.Add((FixedCell)resources.GetObject("rowList1.MeisaiFixedCells" + fixedNo.ToString()));
            }
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(745, 625);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new Point(140, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(155, 21);
            this.comboBox1.TabIndex = 18;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new Point(140, 44);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(373, 21);
            this.comboBox2.TabIndex = 19;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(438, 91);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(161, 20);
            this.laTextBox1.TabIndex = 20;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new Point(7, 211);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new Size(698, 30);
            this.laCheckBox1.TabIndex = 23;
            this.laCheckBox1.Text = "相続開始の時から相続税申告書の提出までの間において、持分の払戻し又は譲渡をしたことはありません。\r\nまた、今後、相続税申告書の提出期限まで、その払戻し又は譲渡をすることはありません。";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(343, 260);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(121, 21);
            this.laComboBox1.TabIndex = 24;
            // 
            // Table_S085F1
            // 
            this.ClientSize = new Size(756, 641);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_S085F1";
            this.Text = "Table_KKIHON";
            this.Activated += new EventHandler(this.Table_S085F1_Activated);
            this.Load += new EventHandler(this.Table_S085F1_Load);
            this.Shown += new EventHandler(this.Table_S085F1_Shown);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.comboBox1, 0);
            this.Controls.SetChildIndex(this.comboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
