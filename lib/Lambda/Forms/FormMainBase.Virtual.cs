using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面の製品ごとに変える処理（派生クラスがオーバーライドします）と、その標準の動作です。
    /// </summary>
    public partial class FormMainBase
    {
        #region 画面の生成
        /// <summary>帳票IDの入力画面を作ります（作らないときは null）。</summary>
        protected virtual FormMDIBase MakeMdiBase(ref string id_)
        {
            return null;
        }

        /// <summary>帳票IDの指定データの入力画面を作ります（スキーマエラー一覧から）。</summary>
        protected virtual FormMDIBase MakeMdiBase(string id_, int ViewIdx_, int Key1_, int Key2_)
        {
            // By default the view index and keys are dropped and the document opens by ID alone. A
            // change the ref overload makes to id_ stays in this local copy.
            return this.MakeMdiBase(ref id_);
        }
        #endregion

        #region 計算・編集
        /// <summary>再計算します。</summary>
        public virtual void RecalculationProc()
        {
            // With no data open there is nothing to recalculate or redraw.
            if (!this._dataManager.IsDataAlive)
            {
                return;
            }
            this._dataManager.ForcedInvokeCalculate();
            this.RedrawMDIChildren();
        }

        /// <summary>行の編集（挿入・削除・コピー・貼付け・上下移動）です。</summary>
        protected virtual void RowEdit(FormMDIBase mdi_, DBEditType type_)
        {
            // Without an active row no edit is made and the screen is not redrawn.
            DataRow row = mdi_.GetActiveRow();
            if (row == null)
            {
                return;
            }
            // The field number and row index are taken before the edit so the cursor can be put
            // back after the redraw at the end.
            string fno = mdi_.GetActiveFldNo();
            int index = mdi_.GetActiveRowIndex();
            switch (type_)
            {
                case DBEditType.行挿入:
                    this._dataManager.DBRowEdit(row, DBEditType.Insert);
                    break;
                case DBEditType.行削除:
                    this._dataManager.DBRowEdit(row, DBEditType.Delete);
                    break;
                case DBEditType.行上へ移動:
                    this._dataManager.DBRowEdit(row, DBEditType.Up);
                    // Moving up keeps the cursor on the moved row: index 3 becomes 2, and index 0
                    // stays 0 through the clamp. Moving down adds one with no upper bound.
                    index = Math.Max(0, index - 1);
                    break;
                case DBEditType.行下へ移動:
                    this._dataManager.DBRowEdit(row, DBEditType.Down);
                    index++;
                    break;
                case DBEditType.行コピー:
                    this.rowCopyTable = row.Table.TableName;
                    this.rowCopyValues = (object[])row.ItemArray.Clone();
                    this.MenuEnableSetSub("行の貼付け", true);
                    // Copy changes no data. It returns before the redraw and only enables the
                    // paste item.
                    return;
                case DBEditType.行貼付け:
                    // Values are written back by column ordinal, so a paste is taken only into a
                    // row of the same table as the copy. With nothing copied, or a row of another
                    // table, nothing changes and no redraw happens.
                    if (this.rowCopyValues == null || this.rowCopyTable != row.Table.TableName)
                    {
                        return;
                    }
                    foreach (DataColumn c in row.Table.Columns)
                    {
                        // Auto-increment columns, read-only columns and VIEWIDX keep the target
                        // row's own values. Assigning a read-only column of a row throws.
                        if (!c.AutoIncrement && !c.ReadOnly && c.ColumnName != "VIEWIDX")
                        {
                            row[c] = this.rowCopyValues[c.Ordinal];
                        }
                    }
                    break;
                default:
                    // Other edit types are ignored and leave the screen as it is.
                    return;
            }
            // The redraw comes first so MoveFieldNo works on the rows as they are after the edit.
            mdi_.ReDraw();
            mdi_.MoveFieldNo(fno, index);
            mdi_.StateChange();
        }

        /// <summary>F5 キーの処理です。</summary>
        public virtual void ExecuteF5()
        {
        }

        /// <summary>F8 キー（入力の確定）の処理です。</summary>
        public virtual void ExecuteF8(bool isShift_)
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi != null)
            {
                // Leaving the cell commits the pending input before the state is refreshed.
                mdi.LeaveCell();
                mdi.StateChange();
            }
        }

        /// <summary>F9 キー：アクティブな項目の入力と上書きを切り替えます。</summary>
        protected virtual void ExecuteF9()
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi == null || this._dataManager.IsReadOnly)
            {
                return;
            }
            string fno = mdi.GetActiveFldNo();
            // Only field numbers containing "_T_" can switch between input and overwrite. Others,
            // and an empty number, are left as they are.
            if (string.IsNullOrEmpty(fno) || !fno.Contains("_T_"))
            {
                return;
            }
            // The cell is left first so a value being typed is committed before the field
            // attribute changes.
            mdi.LeaveCell();
            // Any attribute other than 上書き becomes 上書き, so a field in a third state turns into
            // overwrite, not input.
            this._dataManager[fno].A = this._dataManager[fno].A == FieldAttribute.上書き ? FieldAttribute.入力 : FieldAttribute.上書き;
            mdi.ReDrawReflesh();
            mdi.StateChange();
        }

        /// <summary>アクティブな項目が上書きか</summary>
        protected virtual bool IsOverWriteState()
        {
            // Anything thrown while looking up the active field counts as not overwrite, so menu
            // updates do not fail here.
            try
            {
                FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
                string fno = mdi == null ? null : mdi.GetActiveFldNo();
                return !string.IsNullOrEmpty(fno) && fno.Contains("_T_") && this._dataManager[fno].A == FieldAttribute.上書き;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>セルのコピーです。</summary>
        protected virtual void CellCopy(FormMDIBase mdi_)
        {
            TextBoxBase text = EditorText(mdi_);
            if (text != null)
            {
                text.Copy();
            }
            else if (mdi_.Row != null && mdi_.Row.Editor is Control && (mdi_.Row.Editor as Control).Text.Length > 0)
            {
                Clipboard.SetText((mdi_.Row.Editor as Control).Text);
            }
        }

        /// <summary>セルの切り取りです。</summary>
        protected virtual void CellCut(FormMDIBase mdi_)
        {
            TextBoxBase text = EditorText(mdi_);
            // Cut and paste act only on writable text box editors; other editors ignore them.
            if (text != null && !text.ReadOnly)
            {
                text.Cut();
            }
        }

        /// <summary>セルの貼り付けです。</summary>
        protected virtual void CellPaste(FormMDIBase mdi_)
        {
            TextBoxBase text = EditorText(mdi_);
            if (text != null && !text.ReadOnly)
            {
                text.Paste();
            }
        }

        /// <summary>
        /// Null when there is no screen, no active row, or the editor is not a text box.
        /// </summary>
        private static TextBoxBase EditorText(FormMDIBase mdi_)
        {
            if (mdi_ == null || mdi_.Row == null)
            {
                return null;
            }
            return mdi_.Row.Editor as TextBoxBase;
        }

        /// <summary>項目の編集（選択リスト）の使用可を設定します。</summary>
        protected virtual void ChangeSelectComboBox(bool overWrite_)
        {
            bool enable = false;
            // Stays false when anything below throws, and the menu item is still updated with that
            // value.
            try
            {
                FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
                if (overWrite_ && mdi != null && !this._dataManager.IsReadOnly)
                {
                    string no = mdi.GetActiveFldNo();
                    string name = this.ListNameOf(mdi, no);
                    // Each list entry takes two elements, so six elements give a count of 3.
                    int count = ListManager.GetList(this._dataManager, no, name).Length / 2;
                    bool def = ListManager.HasHeadEmpty(no, name);
                    // Editing is offered only when there is more than one entry to edit. Count 2
                    // with a leading empty entry leaves one usable item and disables it, as does a
                    // count of 1 or less. Delete or sort must also be allowed for the list.
                    enable = count > 1 && !(count == 2 && def) && (ListManager.CanDelete(no, name) || ListManager.CanSort(no, name));
                }
            }
            catch
            {
            }
            this.MenuEnableSetSub("項目の編集", enable);
        }

        private string ListNameOf(FormMDIBase mdi_, string no_)
        {
            bool allZero = false;
            // allZero only fills the delegate's ref parameter and is discarded. Without
            // getListNameProc the field number itself is the list name.
            return this._dataManager.getListNameProc != null ? this._dataManager.getListNameProc(this._dataManager, no_, mdi_.GetActiveRow(), ref allZero) : no_;
        }

        /// <summary>項目の編集（選択リストの編集）画面を表示します。</summary>
        protected virtual void ListEditFormShowProc()
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi == null)
            {
                return;
            }
            string no = mdi.GetActiveFldNo();
            if (string.IsNullOrEmpty(no))
            {
                return;
            }
            string name = this.ListNameOf(mdi, no);
            using (FormListEdit frm = new FormListEdit(this._dataManager, no, name))
            {
                frm.IsReadOnly = this._dataManager.IsReadOnly;
                frm.CanDelete = ListManager.CanDelete(no, name);
                frm.CanSort = ListManager.CanSort(no, name);
                frm.ListData = ListManager.GetList(this._dataManager, no, name);
                if (this._dataManager.notDeleteListItems != null)
                {
                    frm.NotDeleteItems = this._dataManager.notDeleteListItems(no);
                }
                frm.MessageMan = this.messageManagerLambda;
                // The list is written back only on OK. The screens are then redrawn before the
                // field is recalculated.
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    ListManager.SetList(this._dataManager, no, name, frm.ListData);
                    this.RedrawMDIChildren();
                    this.AfterListEdit(no);
                }
            }
        }

        /// <summary>選択リストを編集した後の処理です。</summary>
        protected void AfterListEdit(string fieldNo_)
        {
            // Recalculation is keyed by the first six characters of the field number. A
            // 10-character number passes characters 0 to 5, and one shorter than 6 triggers
            // nothing.
            if (!string.IsNullOrEmpty(fieldNo_) && fieldNo_.Length >= 6)
            {
                this._dataManager.ForcedInvokeCalculate(fieldNo_.Substring(0, 6));
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The F keys are taken only after a passed start check with data open. Returning true
            // keeps the key from the focused control; otherwise the base class handles it.
            if (this._isStartCheckOK && this._dataManager.IsDataAlive)
            {
                switch (keyData)
                {
                    case Keys.F5:
                        this.ExecuteF5();
                        return true;
                    case Keys.F8:
                        this.ExecuteF8(false);
                        return true;
                    case Keys.Shift | Keys.F8:
                        this.ExecuteF8(true);
                        return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region 設定・表示
        /// <summary>画面のレイアウト設定を初期化します。</summary>
        protected virtual bool UltraSettingReset()
        {
            try
            {
                // These are the sizes InitializeBase uses, so a reset returns the panes to the
                // startup layout. Any failure reports false instead of throwing.
                this.windowDockingArea2.Width = 205;
                this.windowDockingArea1.Height = 161;
                this.ultraDockManager1.ControlPanes[this.ultraTreeTyohyoMenu].Show();
                this.ResetSchemaErrorGrid();
                this.DockSettingLoad_After();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>旧一覧表の動作です。</summary>
        protected virtual void OldListMove()
        {
        }

        /// <summary>情報バーの情報が変わったときの処理です。</summary>
        protected virtual void JohoBarChange(object sender_, EventArgs eventArgs_)
        {
        }

        /// <summary>最近開いたデータの一覧の製品ごとの設定です。</summary>
        protected virtual void RecentDataListKobetuSetting()
        {
        }

        /// <summary>ドッキングの設定を読み込んだ後の処理です。</summary>
        protected virtual void DockSettingLoad_After()
        {
        }

        /// <summary>保存してよいか</summary>
        protected virtual bool BeforeSaveValidate()
        {
            return true;
        }
        #endregion

        #region スキーマチェック
        /// <summary>スキーマチェックの定義を読み込みます。</summary>
        protected virtual bool SchemaMapFileLoad()
        {
            return false;
        }

        /// <summary>スキーマエラーのペインを閉じます。</summary>
        public virtual void SchemaErrorDockClose()
        {
            UtilityDockMan.SchemaCheckPaneForceOpenClose(this.ultraDockManager1, false);
        }

        /// <summary>スキーマエラー一覧の表示設定を初期化します。</summary>
        protected virtual void ResetSchemaErrorGrid()
        {
        }

        /// <summary>
        /// スキーマチェックの前の確認です。チェックできないとき（他の帳票を開いているとき）true を返します。
        /// </summary>
        protected bool BeforeSchemacheck(string id_)
        {
            // Returns true as soon as any open child form's Name does not end with "_ZOUYO". With
            // no child forms open it returns false.
            foreach (Form f in this.MdiChildren)
            {
                if (!f.Name.EndsWith("_ZOUYO"))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region マイナンバー・電子申告
        /// <summary>パスワード入力画面のヘルプのページです。</summary>
        protected virtual int GetPasswordDialogHelpPage(string name_)
        {
            return 0;
        }

        /// <summary>マイナンバーのキーを設定し直します。</summary>
        protected virtual void SetMyNumberKey(bool isClear_, bool isAllClear_)
        {
        }

        /// <summary>帳票の印刷・プレビュー時にマイナンバーの注意を表示する帳票か</summary>
        public virtual bool MessageShowCautionJyoken(string id_, string TyohyoN_, bool IsPreveiw_)
        {
            return false;
        }

        /// <summary>マイナンバーを伏せ字で印刷するか</summary>
        public virtual bool GetMynumberMaskIsPrint(string id_)
        {
            return false;
        }

        /// <summary>電子申告・クラウド用の XML を作ります。</summary>
        public virtual bool MakeXMLDataSub(modeType mode_, string id_ = "", string tyohyoN_ = "", bool[] rangeItems_ = null, int idx_ = -1, string[] rangeItemsTeisei_ = null)
        {
            return false;
        }

        public virtual void SetCloudIdFromMyNumberDataToLambda()
        {
        }

        public virtual void SetReturnCloudId()
        {
        }

        public virtual void SetMyNumberFromCloudToMyNumberData()
        {
        }

        public virtual void SetDataFromLambdaToMyNumberData()
        {
        }

        public virtual void DeleteMyNumberIDFromLambda(bool IsLocalDel)
        {
        }

        /// <summary>マイナンバーのデータに新しいクラウドIDが必要か</summary>
        public virtual bool CheckNewMyNumberId()
        {
            // A new ID is needed only when the link exists and its DataID is null or empty.
            return this._dataManager.LinkD != null && string.IsNullOrEmpty(this._dataManager.LinkD.DataID);
        }

        /// <summary>データにマイナンバーが入っているか</summary>
        private bool HasMyNumberData()
        {
            try
            {
                DataSet t = this._dataManager.CipherD == null ? null : this._dataManager.CipherD.T;
                if (t == null)
                {
                    return false;
                }
                // True as soon as any encrypted table has a row. No cipher data, no tables, or an
                // exception all mean false.
                foreach (DataTable table in t.Tables)
                {
                    if (table.Rows.Count > 0)
                    {
                        return true;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>印刷プレビュー時のマイナンバーの注意です。続けるとき true を返します。</summary>
        public bool MessageShowCautionPrintPreview(string id_, string documentName_, int rowIndex_, bool isPreview_, bool isMask_)
        {
            // Returns true, meaning continue without asking, when there is no my number data, this
            // document is not flagged, or the preview caution setting is off.
            if (!this.HasMyNumberData() || !this.MessageShowCautionJyoken(id_, documentName_, isPreview_) || !this._dataManager.IsCautionMynumberPreview)
            {
                return true;
            }
            // A masked print of a document that is printed masked needs no caution.
            if (isMask_ && this.GetMynumberMaskIsPrint(id_))
            {
                return true;
            }
            // Only a Cancel answer stops the preview; any other answer continues.
            return this.messageManagerLambda.MessageShow("M219", new string[] { documentName_ }) != "Cancel";
        }

        /// <summary>印刷前にマイナンバーの注意を表示するか</summary>
        public bool MessageShowCautionPrePrint()
        {
            return this.HasMyNumberData() && this._dataManager.IsCautionMynumberPrint;
        }

        /// <summary>印刷時のマイナンバーの注意です。"M219Yes" / "M219Cancel" などを返します。</summary>
        public string MessageShowCautionPrint(string id_, string tyohyoN_, bool[] rangeItems_, string[] rangeItemsTeisei_)
        {
            // An empty string means no message was shown; otherwise the answer is prefixed with
            // "M219", for example "M219Cancel". This check does not look at whether my number data
            // exists or at IsCautionMynumberPrint; MessageShowCautionPrePrint covers those.
            if (!this.MessageShowCautionJyoken(id_, tyohyoN_, false) || this.GetMynumberMaskIsPrint(id_))
            {
                return string.Empty;
            }
            return "M219" + this.messageManagerLambda.MessageShow("M219", new string[] { tyohyoN_ });
        }

        /// <summary>マイナンバーのクラウドにサインインします。</summary>
        protected void SignInCloud()
        {
            if (this._dataManager.LinkD == null)
            {
                return;
            }
            // Only the password field is masked. A null result means the dialog was cancelled and
            // nothing is sent.
            string[] input = PasswordInputDialog.Show(this, "サインイン", new[] { "ユーザーID", "パスワード" }, new[] { false, true }, this.GetPasswordDialogHelpPage("SignIn"));
            if (input == null)
            {
                return;
            }
            if (!this._dataManager.LinkD.SignIn(input[0], input[1]))
            {
                MessageManager.SimpleMessageShow("サインイン", "サインインできませんでした。", this._dataManager.LinkD.ErrorMessage, "", MessageIconType.Error);
            }
        }

        /// <summary>マイナンバーのクラウドのパスワードを変更します。</summary>
        protected void ChangePassword()
        {
            if (this._dataManager.LinkD == null || !this._dataManager.LinkD.IsLogin)
            {
                return;
            }
            string[] input = PasswordInputDialog.Show(this, "パスワードの変更", new[] { "現在のパスワード", "新しいパスワード", "新しいパスワード（確認）" }, new[] { true, true, true }, this.GetPasswordDialogHelpPage("ChangePassword"));
            if (input == null)
            {
                return;
            }
            // The two new entries must match before the cloud is asked to change anything.
            if (input[1] != input[2])
            {
                MessageManager.SimpleMessageShow("パスワードの変更", "新しいパスワードが一致しません。", "", "", MessageIconType.Warning);
                return;
            }
            if (!this._dataManager.LinkD.ChangePassword(input[0], input[1]))
            {
                MessageManager.SimpleMessageShow("パスワードの変更", "パスワードを変更できませんでした。", this._dataManager.LinkD.ErrorMessage, "", MessageIconType.Error);
            }
        }

        /// <summary>マイナンバーのクラウドからサインアウトします。</summary>
        protected void SignOut()
        {
            if (this._dataManager.LinkD != null && this._dataManager.LinkD.IsLogin)
            {
                this._dataManager.LinkD.SignOut();
            }
        }

        /// <summary>
        /// マイナンバー入力画面を開く前の確認です。マイナンバーのデータのパスワードを確認（未設定なら設定）します。
        /// </summary>
        protected bool PreProcessOpenMynumberInput()
        {
            if (!this._dataManager.IsDataAlive || this._dataManager.CipherD == null)
            {
                return false;
            }
            // A password already held means nothing needs to be asked.
            if (!string.IsNullOrEmpty(this._dataManager.CipherD.GetPassword()))
            {
                return true;
            }
            string path = this._dataManager.FilePath;
            int help = this.GetPasswordDialogHelpPage("MyNumberPassword");
            // When the file already has encrypted data, the existing password must be entered.
            // Otherwise a new password is set.
            if (!string.IsNullOrEmpty(path) && this._dataManager.CipherD.Exists(path))
            {
                string[] input = PasswordInputDialog.Show(this, "マイナンバーのパスワード", new[] { "パスワード" }, new[] { true }, help);
                if (input == null)
                {
                    return false;
                }
                if (!this._dataManager.CipherD.Open(path, input[0]))
                {
                    MessageManager.SimpleMessageShow("マイナンバーのパスワード", "パスワードが違います。", "", "", MessageIconType.Warning);
                    return false;
                }
                return true;
            }
            string[] set = PasswordInputDialog.Show(this, "マイナンバーのパスワードの設定", new[] { "パスワード", "パスワード（確認）" }, new[] { true, true }, help);
            if (set == null)
            {
                return false;
            }
            // An empty password, or two entries that differ, are refused and no password is set.
            if (set[0].Length == 0 || set[0] != set[1])
            {
                MessageManager.SimpleMessageShow("マイナンバーのパスワードの設定", "パスワードが入力されていないか、一致しません。", "", "", MessageIconType.Warning);
                return false;
            }
            this._dataManager.CipherD.SetPassword(set[0]);
            return true;
        }
        #endregion
    }

    /// <summary>ユーザーIDやパスワードを入力する小さなダイアログです。</summary>
    internal static class PasswordInputDialog
    {
        /// <summary>入力された値（キャンセルのとき null）を返します。</summary>
        internal static string[] Show(IWin32Window owner_, string title_, string[] labels_, bool[] isPassword_, int helpPage_)
        {
            // labels_ and isPassword_ are read with the same index, so isPassword_ needs at least
            // as many elements as labels_. Values come back in label order.
            using (Form f = new Form())
            {
                f.Text = title_;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.MaximizeBox = false;
                f.MinimizeBox = false;
                f.ShowInTaskbar = false;
                f.StartPosition = FormStartPosition.CenterParent;
                // Height grows by 30 per field: two fields give 50 + 60 = 110.
                f.ClientSize = new Size(380, 50 + labels_.Length * 30);
                TextBox[] boxes = new TextBox[labels_.Length];
                for (int i = 0; i < labels_.Length; i++)
                {
                    Label l = new Label() { Text = labels_[i], Location = new Point(12, 15 + i * 30), Size = new Size(150, 20) };
                    boxes[i] = new TextBox() { Location = new Point(165, 12 + i * 30), Size = new Size(200, 20), UseSystemPasswordChar = isPassword_[i] };
                    f.Controls.Add(l);
                    f.Controls.Add(boxes[i]);
                }
                // Buttons sit below the last field at 18 + 30 per field, for example y 78 with two
                // fields.
                Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(129, 18 + labels_.Length * 30), Size = new Size(75, 24) };
                Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(210, 18 + labels_.Length * 30), Size = new Size(75, 24) };
                Button help = new Button() { Text = "ヘルプ", Location = new Point(291, 18 + labels_.Length * 30), Size = new Size(75, 24) };
                // The help button has no DialogResult, so clicking it shows the help page without
                // closing the dialog.
                help.Click += (s, e) => ShowHelp.ShowPDFHelp(helpPage_);
                f.Controls.AddRange(new Control[] { ok, cancel, help });
                // Enter accepts and Esc cancels.
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                // Closing any way other than OK returns null, which the callers here treat as
                // cancel.
                if (f.ShowDialog(owner_) != DialogResult.OK)
                {
                    return null;
                }
                string[] ret = new string[boxes.Length];
                for (int i = 0; i < boxes.Length; i++)
                {
                    ret[i] = boxes[i].Text;
                }
                return ret;
            }
        }
    }
}
