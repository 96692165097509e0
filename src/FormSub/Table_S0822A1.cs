/*
 * A dialog that fills and checks one entry against table S0822A1, with its fields laid out in the
 * row1 grid. When field S0822A_T_1_1_9 or S0822A_T_1_1_11 is calculated, SetSozokJyoho looks up a
 * KSOZK11 row by code or by name and writes fields 9, 10 and 11 back. OK runs four checks in order
 * before closing. The button handlers and Form_FormClosing share _Errorflg: a handler that must
 * keep the form open sets it, and the next closing attempt is cancelled once and the flag cleared.
 * The edit button is enabled according to the active field and passes the current selection to the
 * ButtonChangeClick subscriber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37.FormSub
{
    /// <summary>
    /// 選択コンボ表(型地番、配偶区分作成ｺﾝﾎﾞ)
    /// </summary>
    public class Table_S0822A1 : FormMDIBaseSozokSubForm
    {
        /// <summary>
        /// 項目作成画面ボタン押下デリゲートイベント
        /// </summary>
        /// <param name="FildName_"></param>
        /// <param name="NotDeleteItem"></param>
        /// <param name="Base_"></param>
        public delegate void Event_ButtonChangeClick(string FildName_, List<string> NotDeleteItem, FormMDIBase Base_);
        /// <summary>
        /// 項目作成画面ボタン押下イベント
        /// </summary>
        public event Event_ButtonChangeClick ButtonChangeClick;

        /// <summary>
        /// エラーフラグ
        /// </summary>
        private bool _Errorflg = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid holding the form's cells; DPISizeChange places all three buttons relative to its
        /// bounds.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.Row row1;
        /// <summary>
        /// Its text is passed to SetSozokJyoho as the code for field S0822A_T_1_1_9.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        /// <summary>
        /// Its text is passed to SetSozokJyoho as the name when field S0822A_T_1_1_11 is about to
        /// be calculated.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        /// <summary>
        /// Enabled by ChangeCellEditStateEx, and disabled in Form_Shown for read-only data.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton btnHensyu;
        private Infragistics.Win.Misc.UltraButton btnOk;
        private Infragistics.Win.Misc.UltraButton btnCancel;

        /// <summary>
        /// constructor
        /// </summary>
        public Table_S0822A1(DataManager D_)
            : base(D_)
        {
            /// InitializeComponent
            InitializeComponent();
            /// 集計単位名を設定
            FormMDIBaseSozokSubForm._FieldName = "S0822A_T_1_1_4";
            /// ﾃﾞｰﾀﾏﾈｰｼﾞｬ設定
            D = D_;
            /// キャンセルボタン設定
            this.CancelButton = this.btnCancel;
            /// 項目の編集ボタン
            this.btnHensyu.Click += new EventHandler(this.btnHensyu_Click);
            // With DialogResult OK the click can lead to a close; btnHensyu_Click sets _Errorflg
            // so that Form_FormClosing cancels it and the form stays open.
            this.btnHensyu.DialogResult = DialogResult.OK;
            /// ＯＫボタン
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // A failed check in btnOk_Click sets _Errorflg, which cancels the close that this
            // DialogResult would otherwise bring.
            this.btnOk.DialogResult = DialogResult.OK;
            /// キャンセルボタン
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // Also the form's CancelButton, so Esc takes the same path.
            this.btnCancel.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// フォーム読み込み前処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base setup runs first, then the fixed 440×320 size is applied over it.
            base.BeforeLoadFormSetting();

            /// 画面最小サイズ変更
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(440, 320));
            /// 画面サイズ変更
            Utility.FormSizeChange(this, new System.Drawing.Size(440, 320));
        }

        /// <summary>
        /// DPISizeの変更
        /// </summary>
        public override void DPISizeChange()
        {
            // Button sizes are scaled from their current values, so each call multiplies them
            // again by BaseDPISize.
            base.DPISizeChange();

            // Any exception is swallowed, so the layout can be left partly applied.
            try
            {
                /// 枠
                row1.Location = new System.Drawing.Point(3, 3);

                /// キャンセルボタン
                this.btnCancel.Width = (int)(this.btnCancel.Width * SozokCommonCls.BaseDPISize);
                this.btnCancel.Height = (int)(this.btnCancel.Height * SozokCommonCls.BaseDPISize);
                // Right-aligns Cancel with row1, 7 scaled pixels below it. At scale 1 with row1 at
                // (3,3) sized 415×231, Cancel lands at (309, 241).
                this.btnCancel.Location = new System.Drawing.Point(this.row1.Width - this.btnCancel.Width, this.row1.Location.Y + this.row1.Height + (int)(7 * SozokCommonCls.BaseDPISize));

                /// ＯＫボタン
                this.btnOk.Width = (int)(this.btnOk.Width * SozokCommonCls.BaseDPISize);
                this.btnOk.Height = (int)(this.btnOk.Height * SozokCommonCls.BaseDPISize);
                // OK sits 6 pixels left of Cancel on the same line; at scale 1 that gives X = 309
                // − (106 + 6) = 197.
                this.btnOk.Location = new System.Drawing.Point(this.btnCancel.Location.X - (this.btnOk.Width + 6), btnCancel.Location.Y);

                /// 編集ボタン
                this.btnHensyu.Width = (int)(this.btnHensyu.Width * SozokCommonCls.BaseDPISize);
                this.btnHensyu.Height = (int)(this.btnHensyu.Height * SozokCommonCls.BaseDPISize);
                // The edit button sits 6 pixels left of OK; at scale 1 that gives X = 197 − 112 =
                // 85.
                this.btnHensyu.Location = new System.Drawing.Point(this.btnOk.Location.X - (this.btnHensyu.Width + 6), btnCancel.Location.Y);
            }
            catch { }
        }

        /// <summary>
        /// 計算前
        /// </summary>
        /// <param name="e"></param>
        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // Fills the dependent fields from whichever field is being calculated, before its
            // calculation runs.
            switch (e.FNo)
            {
                case "S0822A_T_1_1_9":
                    // A code was typed, so the lookup is by code; the empty name selects that
                    // branch in SetSozokJyoho.
                    SetSozokJyoho(laTextBox1.Text, string.Empty);
                    break;
                case "S0822A_T_1_1_11":
                    // A name was chosen in the combo, so the lookup is by name.
                    SetSozokJyoho(string.Empty, laComboBox1.Text);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// セルの編集可能状態の設定を変更する
        /// </summary>
        /// <returns></returns>
        protected override CellEditState ChangeCellEditStateEx()
        {
            /// 項目編集できない場合
            if (this.GetActiveFldNo() == "S0822A_T_1_1_4")
            {
                // The edit button is enabled only on field S0822A_T_1_1_4, only when the data is
                // not read-only, and only when the combo box has more than one choice.
                this.btnHensyu.Enabled = D.IsReadOnly != true && ChangeSelectComboBox_S08200();
            }
            else
            {
                // On every other field the edit button is off.
                this.btnHensyu.Enabled = false;
            }

            // The base result is returned unchanged; the only effect added here is the button
            // state.
            return base.ChangeCellEditStateEx();
        }

        /// <summary>
        /// 選択コンボの項目数の判定
        /// </summary>
        /// <returns></returns>
        private bool ChangeSelectComboBox_S08200()
        {
            bool flg = true;
            // If reading the list throws, flg stays true and the button is left enabled.
            try
            {
                // Integer division of the list length by two. A length of 2 or 3 gives 1, so the
                // method returns false; a length of 4 gives 2, so it returns true.
                if (D[FormMDIBaseSozokSubForm._FieldName].L[null].Length / 2 <= 1)
                {
                    flg = false;
                }
            }
            catch
            {
            }

            return flg;
        }

        /// <summary>
        /// 計算後に呼ばれる
        /// </summary>
        /// <param name="fno_"></param>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            /// 型地番コード
            if (fno_ == "S0822A_T_1_1_9")
            {
                // After field 9 is calculated the lookup runs again, so fields 10 and 11 follow
                // the final code.
                SetSozokJyoho(this.laTextBox1.Text, string.Empty);
            }
        }

        /// <summary>
        /// 相続情報を取得して設定する
        /// </summary>
        /// <param name="No_"></param>
        /// <param name="Name_"></param>
        private void SetSozokJyoho(string No_, string Name_)
        {
            DB.KSOZK11Row row = null;
            DataRow[] rows = null;

            // The current event setting is saved so the finally block can restore it, whatever
            // happens in between.
            bool inv11 = D.InvokeEvent;
            try
            {
                // Events are off while the three fields are written, so these writes do not start
                // further calculation.
                D.InvokeEvent = false;

                // The fields are switched to 入力 so they can be written; the finally block sets 属性
                // again even when an exception occurs.
                D["S0822A_T_1_1_9"].A = FieldAttribute.入力;
                D["S0822A_T_1_1_10"].A = FieldAttribute.入力;
                D["S0822A_T_1_1_11"].A = FieldAttribute.入力;

                if (No_ == string.Empty)
                {
                    // Also reached when the code text is empty, in which case the lookup is by an
                    // empty name.
                    row = CalculateCommon.IsKSOZK11Row(D, Name_);
                }
                else if (Name_ == string.Empty)
                {
                    // Builds a DataTable.Select filter. For example, the code "12" gives "C1=12
                    // AND C51=0". Text that is not a number makes Select throw; the catch then
                    // leaves the fields as they were.
                    rows = (D.T as DB).KSOZK11.Select("C1=" + No_ + " AND C51=0");
                    if (rows.Length != 0)
                    {
                        // Only the first match is used.
                        row = rows[0] as DB.KSOZK11Row;
                    }
                }

                if (row != null)
                {
                    // Copies the code, the second value and the name from the matched row into
                    // fields 9, 10 and 11.
                    D["S0822A_T_1_1_9"].I = row.C1;
                    D["S0822A_T_1_1_10"].I = row.C2;
                    D["S0822A_T_1_1_11"].S = row.C11;
                }
                else
                {
                    // When there is no match, both the text and the number of field 9 are cleared
                    // along with fields 10 and 11.
                    D["S0822A_T_1_1_9"].S = string.Empty;
                    D["S0822A_T_1_1_9"].I = 0;
                    D["S0822A_T_1_1_10"].I = 0;
                    D["S0822A_T_1_1_11"].S = string.Empty;
                }
            }
            catch { }
            finally
            {
                D["S0822A_T_1_1_9"].A = FieldAttribute.属性;
                D["S0822A_T_1_1_10"].A = FieldAttribute.属性;
                D["S0822A_T_1_1_11"].A = FieldAttribute.属性;

                D.InvokeEvent = inv11;

                // Repaints the grid so the written values show even though events were off.
                row1.Refresh();
            }
        }

        /// <summary>
        /// CancelButtonクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;

            Close();
        }

        /// <summary>
        /// OKButtonクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            /// セルを抜ける
            LeaveCell();

            /// 表示順番チェック
            if (this.D["S0822A_T_1_1_2"].S == string.Empty)
            {
                // Empty display order: the message is shown and focus moves to the field.
                this.MessageMan.MessageShow("SOZOKI018");

                /// 表示順番へ移動
                MoveFieldNo("S0822A_T_1_1_2");

                // Keeps the form open by cancelling the close that OK's DialogResult brings.
                _Errorflg = true;
                return;
            }// if

            /// 配偶区分
            if (this.D["S0822A_T_1_1_11"].S == string.Empty)
            {
                // Empty 配偶区分: the message is shown and focus moves to that field.
                MessageMan.MessageShow("SOZOKI094");

                /// 配偶区分へ移動
                this.MoveFieldNo("S0822A_T_1_1_11");

                _Errorflg = true;
                return;
            }// if

            /// 同一会社、同一名称
            if (IsEnableSameCompanySameName())
            {
                // Another row has the same company and the same name.
                MessageMan.MessageShow("SOZOKI093");

                /// 表示順番へ移動
                MoveFieldNo("S0822A_T_1_1_2");

                _Errorflg = true;
                return;
            }// if

            /// 違う三つ以上もエラー
            if (IsEnableThreeCount())
            {
                // Three or more other rows share the display order and value.
                MessageMan.MessageShow("SOZOKI092");

                /// 表示順番へ移動
                MoveFieldNo("S0822A_T_1_1_2");

                _Errorflg = true;
                return;
            }// if

            // Reached only when all four checks pass.
            this.DialogResult = DialogResult.OK;

            Close();
        }

        /// <summary>
        /// 同一会社＆同一名称
        /// </summary>
        private bool IsEnableSameCompanySameName()
        {
            bool ret = false;
            bool breakFlg = false;

            /// 抽出条件
            string filter = "C11=" + this.D["S0822A_T_1_1_10"].S;
            try
            {
                // Only rows whose C11 equals field 10 are read, ordered by C20. If field 10 is
                // empty the filter is invalid, Select throws, and the method returns false.
                foreach (DataRow row in (D.T as DB).S0822A1.Select(filter, "C20"))
                {
                    // The row whose C20 equals field 1 is skipped, so the entry does not match
                    // against itself.
                    if ((int)row["C20"] != this.D["S0822A_T_1_1_1"].I)
                    {
                        /// 同一の値を持つ他のレコードが存在する場合
                        if (this.D["S0822A_T_1_1_2"].S.CompareTo((string)row["C22"]) == 0 &&
                            this.D["S0822A_T_1_1_12"].S.CompareTo((string)row["C57"]) == 0)
                        {
                            // A match needs both C22 equal to field 2 and C57 equal to field 12;
                            // the first match ends the loop.
                            ret = true;
                            breakFlg = true;
                        }

                        if (breakFlg) break;
                    }
                }
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// 三つ以上あった場合もエラー
        /// </summary>
        private bool IsEnableThreeCount()
        {
            bool ret = false;
            bool breakFlg = false;
            int count = 0;

            try
            {
                // Unlike the same-name check, this reads every row of the table with no C11
                // filter.
                foreach (DataRow row in (D.T as DB).S0822A1.Select(string.Empty, "C22,C57"))
                {
                    if ((int)row["C20"] != this.D["S0822A_T_1_1_1"].I)
                    {
                        /// 同一の値を持つ他のレコードが３つ以上存在する場合
                        if (this.D["S0822A_T_1_1_2"].S.CompareTo((string)row["C22"]) == 0 &&
                            this.D["S0822A_T_1_1_12"].S.CompareTo((string)row["C57"]) == 0)
                        {
                            count++;

                            // True at the third matching row. For example, two other matches leave
                            // count at 2 and the method returns false.
                            if (count >= 3)
                            {
                                ret = true;
                                breakFlg = true;
                            }
                        }

                        // If reading a row throws, the catch returns the result found so far.
                        if (breakFlg) break;
                    }
                }
            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// FormClosingイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            /// エラー時
            if (this._Errorflg)
            {
                // Cancels this one close and clears the flag, so the next attempt closes normally.
                e.Cancel = true;
                this._Errorflg = false;
            }
            /// エラー時以外
            else
            {
                // The base close handling runs only when no handler asked to stay open.
                base.Form_FormClosing(sender, e);
            }
        }

        /// <summary>
        /// 読み込み時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Table_S082A01_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shownイベント(マルチスレッドの関係上、座標がほしい場合はこのイベントで行う)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Form_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load, after the base Shown handling.
            base.Form_Shown(sender, e);

            /// 起動時
            this.MoveFieldNo("S0822A_T_1_1_2");

            // For read-only data neither OK nor edit can be used; Cancel stays available.
            if (D.IsReadOnly == true)
            {
                this.btnOk.Enabled = false;
                this.btnHensyu.Enabled = false;
            }
        }

        /// <summary>
        /// 項目の編集を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHensyu_Click(object sender, EventArgs e)
        {
            // Set before the check, so the close this click brings is cancelled even when the
            // editor is not a combo box.
            _Errorflg = true;

            if (this.Row.Editor is laComboBox)
            {
                // Leaves the cell first so the current choice is stored in D before it is read.
                LeaveCell();
                // Passes the field name set in the constructor, the current value of field 4 as
                // the item not to delete, and this form.
                ButtonChangeClick(FormMDIBaseSozokSubForm._FieldName, SelectName(), this);
                this.Refresh();
                ReDraw();
                // Moves focus back to the field whose list was edited.
                this.MoveFieldNo(FormMDIBaseSozokSubForm._FieldName);
            }
        }

        /// <summary>
        /// 選択されたｺﾝﾎﾞﾎﾞｯｸｽのﾃﾞｰﾀ名の配列を返す
        /// </summary>
        /// <returns></returns>
        private List<string> SelectName()
        {
            List<string> List = new List<string>();

            try
            {
                // Only the current value of field 4 is added; if reading it throws, an empty list
                // is returned.
                List.Add(D["S0822A_T_1_1_4"].S);
            }
            catch
            {
            }

            return List;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose, before the base disposes
            // the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S0822A1));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.btnHensyu = new Infragistics.Win.Misc.UltraButton();
            this.btnOk = new Infragistics.Win.Misc.UltraButton();
            this.btnCancel = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.関連グループ;
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(415, 231);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(316, 59);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(85, 20);
            this.laTextBox1.TabIndex = 4;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(316, 85);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(85, 21);
            this.laComboBox1.TabIndex = 5;
            // 
            // btnHensyu
            // 
            this.btnHensyu.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHensyu.Location = new System.Drawing.Point(85, 241);
            this.btnHensyu.Name = "btnHensyu";
            this.btnHensyu.Size = new System.Drawing.Size(106, 28);
            this.btnHensyu.TabIndex = 1;
            this.btnHensyu.Text = "項目の編集(&M)";
            // 
            // btnOk
            // 
            this.btnOk.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new System.Drawing.Point(196, 241);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(106, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "&OK";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new System.Drawing.Point(306, 241);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(106, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル(&C)";
            // 
            // Table_S0822A1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(424, 281);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnHensyu);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 320);
            this.Name = "Table_S0822A0";
            this.ShowInTaskbar = false;
            this.Text = "Table_S082A01";
            this.Load += new System.EventHandler(this.Table_S082A01_Load);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.btnHensyu, 0);
            this.Controls.SetChildIndex(this.btnOk, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
