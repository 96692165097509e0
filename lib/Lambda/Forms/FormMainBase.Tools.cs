using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面の標準ツール（データの新規作成・読込・保存・終了、編集、ウィンドウ）です。
    /// </summary>
    public partial class FormMainBase
    {
        /// <summary>行コピーの元（値）</summary>
        private object[] rowCopyValues;
        private string rowCopyTable;

        #region ツールクリック
        /// <summary>
        /// ツールクリック時の標準処理です。派生クラスが ToolClick に自分のハンドラを登録し、そこからこのメソッドを呼びます。
        /// </summary>
        protected void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e == null || e.Tool == null)
            {
                return;
            }
            this.ExecuteStandardTool(e.Tool.Key);
        }

        private void ExecuteStandardTool(string key_)
        {
            // Until the start check passes, only 終了 is honored and every other tool is ignored.
            if (!this._isStartCheckOK)
            {
                switch (key_)
                {
                    case "終了":
                        this.Close();
                        break;
                }
                return;
            }
            // Null when no child is active or the active child is not a FormMDIBase. Each case
            // below checks it.
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            try
            {
                switch (key_)
                {
                    case "新規作成":
                        this.NewData();
                        break;
                    case "最近開いたデータ":
                        this.RecentDataShow();
                        break;
                    case "保存":
                        this.SaveData(false);
                        break;
                    case "別名で保存する":
                        this.SaveData(true);
                        break;
                    case "データを閉じる":
                        // Menus are refreshed only when the data was actually closed.
                        if (this.ConfirmSaveAndClose())
                        {
                            this.MenuEnableSet();
                        }
                        break;
                    case "閉じる":
                        if (this.ActiveMdiChild != null)
                        {
                            this.ActiveMdiChild.Close();
                        }
                        break;
                    case "すべて閉じる":
                        this.CloseMdiChild();
                        break;
                    case "終了":
                        this.Close();
                        break;
                    case "再計算":
                        if (mdi != null)
                        {
                            mdi.LeaveCell();
                        }
                        this.RecalculationProc();
                        break;
                    case "メモ":
                        // The memo needs open data.
                        if (this._dataManager.IsDataAlive)
                        {
                            this.MakeMdiChild("MEMO00", "KIHON", "メモ");
                        }
                        break;
                    case "行の挿入":
                        this.RowEditCall(mdi, DBEditType.行挿入);
                        break;
                    case "行の削除":
                        this.RowEditCall(mdi, DBEditType.行削除);
                        break;
                    case "行のコピー":
                        this.RowEditCall(mdi, DBEditType.行コピー);
                        break;
                    case "行の貼付け":
                        this.RowEditCall(mdi, DBEditType.行貼付け);
                        break;
                    case "上へ移動":
                        this.RowEditCall(mdi, DBEditType.行上へ移動);
                        break;
                    case "下へ移動":
                        this.RowEditCall(mdi, DBEditType.行下へ移動);
                        break;
                    case "切り取り":
                        if (mdi != null) this.CellCut(mdi);
                        break;
                    case "コピー":
                        if (mdi != null) this.CellCopy(mdi);
                        break;
                    case "貼り付け":
                        if (mdi != null) this.CellPaste(mdi);
                        break;
                    case "上書き":
                        if (!this.isOverWriteSetting)
                        {
                            this.ExecuteF9();
                        }
                        break;
                    case "項目の編集":
                        if (mdi != null)
                        {
                            this.ListEditFormShowProc();
                        }
                        break;
                    case "タブ表示":
                        this.TabDisplayChange();
                        break;
                    case "DBPrev":
                        if (mdi != null) mdi.PrevPageChange();
                        break;
                    case "DBNext":
                        if (mdi != null) mdi.NextPageChange();
                        break;
                    default:
                        if (this.IsTyohyo(key_) && this._dataManager.IsDataAlive)
                        {
                            // A report tool key holds a six-character ID, one separator and the
                            // kubun. For a 12-character key, the ID is characters 0-5 and the
                            // kubun is 7-11. A key under 7 characters throws, and the catch below
                            // reports it.
                            this.MakeMdiChild(key_.Substring(0, 6), key_.Substring(7), this.ultraToolbarsManager1.Tools[key_].SharedProps.Caption);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any failure in a tool is shown together with the tool key and is not rethrown,
                // so the menu stays usable.
                MessageManager.SimpleMessageShow("エラー", "処理中にエラーが発生しました。", ex.ToString(), key_, MessageIconType.Error);
            }
        }

        private void RowEditCall(FormMDIBase mdi_, DBEditType type_)
        {
            // Row edits on read-only data are ignored without a message.
            if (mdi_ == null || this._dataManager.IsReadOnly)
            {
                return;
            }
            // The cell is left before every data operation (row edit, recalculation, save, close).
            mdi_.LeaveCell();
            this.RowEdit(mdi_, type_);
        }

        /// <summary>タブ表示を切り替えます（子画面を開いているときの確認は派生クラスが行います）。</summary>
        private void TabDisplayChange()
        {
            StateButtonTool tool = this.ultraToolbarsManager1.Tools["タブ表示"] as StateButtonTool;
            // The tool's checked state drives both the tab manager and the saved setting.
            this.ultraTabbedMdiManager1.Enabled = tool.Checked;
            this.configManager.Setting.IsTabDisplay = tool.Checked;
        }
        #endregion

        #region データの新規作成・読込・保存・閉じる
        /// <summary>ファイル選択ダイアログのフィルター</summary>
        private static string FileFilter
        {
            // Filter entries are "description|pattern" pairs joined by "|".
            get { return "データファイル (*" + DataManager.FileExtension + ")|*" + DataManager.FileExtension + "|すべてのファイル (*.*)|*.*"; }
        }

        /// <summary>データを新規作成します。</summary>
        private void NewData()
        {
            if (!this.ConfirmSaveAndClose())
            {
                return;
            }
            this._dataManager.DataNew();
            this.AfterDataChanged();
            this.ShowKihonJohoTable();
            this.MenuEnableSet();
        }

        /// <summary>
        /// データを開きます（開始画面・最近開いたデータから）。開いたデータの基本情報を表示します。
        /// </summary>
        protected bool FileOpenProc(string fileName_)
        {
            if (!this._isStartCheckOK || string.IsNullOrEmpty(fileName_))
            {
                return false;
            }
            // LoadData expects the current data to be closed already, so this must come first.
            if (!this.ConfirmSaveAndClose())
            {
                return false;
            }
            bool ret = this.LoadData(fileName_);
            if (ret)
            {
                this.ShowKihonJohoTable();
            }
            this.MenuEnableSet();
            return ret;
        }

        /// <summary>ファイルを読み込みます（今のデータは閉じてあること）。</summary>
        private bool LoadData(string fileName_)
        {
            try
            {
                if (!File.Exists(fileName_))
                {
                    this.messageManagerLambda.MessageShow("M02", new string[] { fileName_, "ファイルが見つかりません。" });
                    // A file that no longer exists is dropped from the recent list.
                    this.RemoveRecentFile(fileName_);
                    return false;
                }
                Cursor = Cursors.WaitCursor;
                this._dataManager.DataOpen(fileName_);
                this.AddRecentFile(fileName_);
                this.AfterDataChanged();
                return true;
            }
            catch (Exception ex)
            {
                this.messageManagerLambda.MessageShow("M02", new string[] { fileName_, ex.Message });
                // Closes whatever was half opened. Errors from this close are ignored so the M02
                // message is the one the user sees.
                try
                {
                    this._dataManager.DataClose();
                }
                catch
                {
                }
                return false;
            }
            finally
            {
                // The cursor is restored on every path, including failures.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>データを保存します。</summary>
        /// <param name="isSaveAs_">別名で保存するか</param>
        /// <returns>保存したか</returns>
        private bool SaveData(bool isSaveAs_)
        {
            if (!this._dataManager.IsDataAlive)
            {
                return false;
            }
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi != null)
            {
                mdi.LeaveCell();
            }
            if (!this.BeforeSaveValidate())
            {
                return false;
            }
            string path = this._dataManager.FilePath;
            // Read-only data always goes through the dialog, so it is never written back to the
            // path it was opened from. New data (empty path) does too.
            if (isSaveAs_ || string.IsNullOrEmpty(path) || this._dataManager.IsReadOnly)
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = FileFilter;
                    // DefaultExt takes the extension without its dot, e.g. ".abc" becomes "abc".
                    dlg.DefaultExt = DataManager.FileExtension.TrimStart('.');
                    dlg.AddExtension = true;
                    dlg.InitialDirectory = string.IsNullOrEmpty(path) ? this.DataFolder : Path.GetDirectoryName(path);
                    // New data has no path yet, so the default name comes from the X_DATANM field.
                    dlg.FileName = string.IsNullOrEmpty(path) ? this._dataManager["X_DATANM"].S : Path.GetFileNameWithoutExtension(path);
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    path = dlg.FileName;
                }
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                this._dataManager.DataSave(path);
                // The saved file's folder becomes the next default in DataFolder.
                this.configManager.Setting.SelectDirectory = Path.GetDirectoryName(path);
                this.AddRecentFile(path);
                this.SetTitle();
                this.MenuEnableSet();
                return true;
            }
            catch (Exception ex)
            {
                this.messageManagerLambda.MessageShow("M03", new string[] { path, ex.Message });
                return false;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 開いているデータを閉じます。変更があれば保存するか確認し、子画面をすべて閉じます。
        /// </summary>
        /// <returns>閉じたか（データが無いときも true）</returns>
        protected bool ConfirmSaveAndClose()
        {
            // With no data open there is nothing to close, so callers go on.
            if (!this._dataManager.IsDataAlive)
            {
                return true;
            }
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi != null)
            {
                mdi.LeaveCell();
            }
            // Changes to read-only data are not offered for saving and are dropped on close.
            if (this._dataManager.Modified && !this._dataManager.IsReadOnly)
            {
                // Any answer other than Yes or No cancels. Yes with a failed or cancelled save
                // also keeps the data open.
                switch (this.messageManagerLambda.MessageShow("M01"))
                {
                    case "Yes":
                        if (!this.SaveData(false))
                        {
                            return false;
                        }
                        break;
                    case "No":
                        break;
                    default:
                        return false;
                }
            }
            // Children close before DataClose. If one refuses, the data stays open and false is
            // returned.
            if (!this.CloseMdiChild())
            {
                return false;
            }
            this._dataManager.DataClose();
            this.AfterDataChanged();
            return true;
        }

        /// <summary>データを開いた・閉じた後の表示の更新です。</summary>
        private void AfterDataChanged()
        {
            this.SetTitle();
            // Fixed set of menu kubun. Keys missing from kubunPopup are skipped.
            foreach (string key in new[] { "KIHON", "HYOKA", "SHINK", "OTHER", "ZOUYO", "DENSHI", "MYNUM" })
            {
                string popup;
                if (this.kubunPopup.TryGetValue(key, out popup))
                {
                    this.SetMenuList(key, popup);
                }
            }
        }

        /// <summary>データの既定のフォルダー</summary>
        protected string DataFolder
        {
            get
            {
                string folder = this.configManager.Setting.SelectDirectory;
                // Falls back to My Documents when no folder is saved or the saved folder has been
                // removed.
                if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                {
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                return folder;
            }
        }

        /// <summary>
        /// データを開くダイアログを表示し、選ばれたデータを開きます。
        /// </summary>
        /// <param name="form_">データを開くダイアログ</param>
        /// <param name="title_">表題</param>
        /// <param name="mode_">モード</param>
        /// <param name="propForm_">プロパティ編集ダイアログ</param>
        /// <returns>データを開いたか</returns>
        protected bool FormOpenShowProc(FormOpenBase form_, string title_, string mode_, DialogPropertyEdit propForm_)
        {
            if (!this._isStartCheckOK)
            {
                return false;
            }
            form_.Text = title_;
            form_.MessageMan = this.messageManagerLambda;
            form_.PropertyEditForm = propForm_;
            form_.DataFolder = this.DataFolder;
            if (form_.ShowDialog(this) != DialogResult.OK || string.IsNullOrEmpty(form_.FileName))
            {
                return false;
            }
            // The chosen folder is remembered even if closing the current data is then cancelled
            // or the load fails.
            this.configManager.Setting.SelectDirectory = Path.GetDirectoryName(form_.FileName);
            if (!this.ConfirmSaveAndClose())
            {
                return false;
            }
            // Unlike FileOpenProc, the basic information report is not opened after loading here.
            bool ret = this.LoadData(form_.FileName);
            this.MenuEnableSet();
            return ret;
        }

        /// <summary>基本情報の帳票（MainMenu の最初の KIHON）を開きます。</summary>
        protected void ShowKihonJohoTable()
        {
            DataTable table = this.MainMenuTable;
            if (table == null || !this._dataManager.IsDataAlive)
            {
                return;
            }
            // The basic information report is the KIHON row with the lowest SORT value.
            DataRow[] rows = table.Select("KUBUN = 'KIHON'", "SORT");
            if (rows.Length > 0)
            {
                this.MakeMdiChild(rows[0]["ID"].ToString(), "KIHON", rows[0]["MEI"].ToString());
            }
        }

        /// <summary>設定ダイアログを表示し、設定を反映します。</summary>
        protected void OptionFormShowProc(FormOptionSettingBase form_)
        {
            if (form_.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            this.configManager.Save();
            this.SetTooltipEnabled();
            foreach (Form f in this.MdiChildren)
            {
                if (f is FormMDIBase)
                {
                    (f as FormMDIBase).CalcColor = this.configManager.Setting.ColorIndex;
                }
            }
            this.RedrawMDIChildren();
        }
        #endregion

        #region 最近開いたデータ
        private void AddRecentFile(string path_)
        {
            // Removing first keeps each path once, so reopening a file moves it to the top rather
            // than adding a duplicate.
            this.configManager.Setting.RecentFiles.Remove(path_);
            this.configManager.Setting.RecentFiles.Insert(0, path_);
            // Keeps at most 10 entries, newest first. An 11th path drops the oldest one from the
            // end.
            while (this.configManager.Setting.RecentFiles.Count > 10)
            {
                this.configManager.Setting.RecentFiles.RemoveAt(this.configManager.Setting.RecentFiles.Count - 1);
            }
            this.RecentDataListSetting();
        }

        private void RemoveRecentFile(string path_)
        {
            this.configManager.Setting.RecentFiles.Remove(path_);
            this.RecentDataListSetting();
        }

        /// <summary>最近開いたデータの一覧を作り直します。</summary>
        private void RecentDataListSetting()
        {
            this.RecentDataListKobetuSetting();
            this.UCDataListRecentOpen.SetFiles(this.configManager.Setting.RecentFiles);
            // The recent-data menu is enabled only while the list has entries.
            this.MenuEnableSetSub("最近開いたデータ", this.configManager.Setting.RecentFiles.Count > 0);
        }

        /// <summary>最近開いたデータの一覧をドロップダウンで表示します。</summary>
        private void RecentDataShow()
        {
            this.RecentDataListSetting();
            this.UCDataListRecentOpen.ShowDropDown(this, this.PointToClient(Cursor.Position));
        }

        private void UCDataListRecentOpen_DataOpen(object sender, EventArgs e)
        {
            string file = this.UCDataListRecentOpen.SelectedFile;
            if (!string.IsNullOrEmpty(file))
            {
                this.FileOpenProc(file);
            }
        }
        #endregion

        #region 子画面
        /// <summary>
        /// 帳票を開きます。既に開いていればその画面をアクティブにします。
        /// 画面は派生クラスの MakeMdiBase で作り、名前を「ID_KUBUN」にしてタブに表示します。
        /// </summary>
        /// <returns>帳票を表示したか</returns>
        public bool MakeMdiChild(string id_, string kubun_, string text_)
        {
            if (!this._isStartCheckOK || !this._dataManager.IsDataAlive)
            {
                return false;
            }
            // The name "ID_KUBUN" identifies a report, so an open one is activated rather than
            // opened twice.
            if (this.ActivateMdi(id_ + "_" + kubun_))
            {
                return true;
            }
            string id = id_;
            FormMDIBase mdi = null;
            try
            {
                Cursor = Cursors.WaitCursor;
                // MakeMdiBase may change the ID through ref. The child is named and tracked with
                // the returned ID, not id_.
                mdi = this.MakeMdiBase(ref id);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            // A null or disposed result means the child was not created. ShowMdiChild still
            // refreshes the menus and returns false.
            return this.ShowMdiChild(mdi, id, kubun_, text_);
        }

        /// <summary>スキーマエラー一覧などから、指定したデータの帳票を開きます。</summary>
        public bool MakeMdiChild(string id_, string kubun_, string text_, int viewIdx_, int key1_, int key2_)
        {
            if (!this._isStartCheckOK || !this._dataManager.IsDataAlive)
            {
                return false;
            }
            Form exists = this.SearchChildForm(id_ + "_" + kubun_);
            if (exists != null)
            {
                FormDataSelectBase select = exists as FormDataSelectBase;
                // An open selection form is reused when it already shows key1_ or when key1_ is 0
                // (any key). Otherwise it is closed and rebuilt for the new key.
                if (select == null || select.IsKey == key1_ || key1_ == 0)
                {
                    exists.Activate();
                    return true;
                }
                exists.Close();
                // The close was cancelled, so no second form with the same name is created.
                if (!exists.IsDisposed && exists.Visible)
                {
                    return false;
                }
            }
            FormMDIBase mdi = this.MakeMdiBase(id_, viewIdx_, key1_, key2_);
            return this.ShowMdiChild(mdi, id_, kubun_, text_);
        }

        private bool ShowMdiChild(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            if (mdi_ == null || mdi_.IsDisposed)
            {
                this.MenuEnableSet();
                return false;
            }
            // The handler is attached once per created child, so the menus follow each close.
            mdi_.FormClosed += new FormClosedEventHandler(this.MdiChild_FormClosed);
            this.SettingMdi(mdi_, id_, kubun_, text_);
            this.TreeActive();
            this.MenuEnableSet();
            return true;
        }

        /// <summary>
        /// 作った子画面を設定して表示します（名前「ID_KUBUN」、タブの文字、MDI、画面からの通知、計算の色、メニュー）。
        /// 派生クラスは自分の設定で置き換えられます。
        /// </summary>
        protected virtual void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
        {
            // Layout is suspended while the properties and handlers are set, then resumed before
            // Show.
            mdi_.SuspendLayout();
            // The name must be set before Show, because SearchChildForm and ActivateMdi find
            // children by it.
            mdi_.Name = id_ + "_" + kubun_;
            mdi_.Text = text_;
            mdi_.MdiParent = this;
            mdi_.DialogFormMainBase = this;
            mdi_.MessageMan = this.messageManagerKobetu;
            mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(this.ChangeOverWeiteState);
            mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);
            mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);
            mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(this.ChangeCellEditState);
            mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(this.ChangeSaveState);
            mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(this.ChangePageState);
            mdi_.CalcColor = this.configManager.Setting.ColorIndex;
            if (mdi_.Icon == null)
            {
                mdi_.Icon = this.Icon;
            }
            mdi_.ControlScroll();
            mdi_.SetContextMenuStrip(this.contextMenuStrip1);
            mdi_.ResumeLayout();
            if (this.ultraTabbedMdiManager1.Enabled)
            {
                // In tab mode every child is shown maximized.
                mdi_.WindowState = FormWindowState.Maximized;
            }
            mdi_.Show();
            mdi_.Activate();
        }

        private void MdiChild_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Uses <= 1 rather than == 0 so the menus are refreshed when the last child closes,
            // whether or not the closing child is still listed at this point.
            if (this.MdiChildren.Length <= 1)
            {
                this.MenuEnableSet();
            }
        }

        /// <summary>子画面を名前で探します。</summary>
        public Form SearchChildForm(string name_)
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f.Name == name_ && !f.IsDisposed)
                {
                    return f;
                }
            }
            return null;
        }

        /// <summary>子画面が開いているか</summary>
        public bool IsMdiChildExistence(string name_)
        {
            return this.SearchChildForm(name_) != null;
        }

        /// <summary>子画面をアクティブにします。</summary>
        public bool ActivateMdi(string name_)
        {
            Form f = this.SearchChildForm(name_);
            if (f == null)
            {
                return false;
            }
            f.Activate();
            this.TreeActive();
            return true;
        }

        /// <summary>子画面を閉じます。</summary>
        public void ChildFormClose(string name_)
        {
            Form f = this.SearchChildForm(name_);
            if (f != null)
            {
                f.Close();
            }
        }

        /// <summary>帳票を名前（ID_KUBUN）で開きます。</summary>
        public void TyouhyouShow(string name_, string text_)
        {
            // Splits at the first underscore, unlike the fixed six-character split of tool keys.
            // "A_B_C" gives ID "A" and kubun "B_C". With no underscore (-1) or a leading one (0),
            // nothing opens.
            int i = name_ == null ? -1 : name_.IndexOf('_');
            if (i <= 0)
            {
                return;
            }
            this.MakeMdiChild(name_.Substring(0, i), name_.Substring(i + 1), text_);
        }

        /// <summary>スキーマエラーの箇所へ移動します。</summary>
        protected void TargetFormActive(string fieldNo_, int viewidx_, int key1_, int key2_, int sortNum_, bool existFlag_)
        {
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi == null || !existFlag_)
            {
                return;
            }
            if (mdi is FormDataSelectBase)
            {
                (mdi as FormDataSelectBase).Schama_MoveField(fieldNo_, viewidx_, key1_, key2_, sortNum_, mdi.Visible);
            }
            else
            {
                // viewidx_ is 1-based here and is clamped at 0. Values 0 and 1 give index 0, and 3
                // gives 2. Selection forms get it unchanged.
                mdi.MoveFieldNo(fieldNo_, Math.Max(0, viewidx_ - 1));
            }
        }

        /// <summary>子画面をすべて再描画します。</summary>
        public void RedrawMDIChildren()
        {
            foreach (Form f in this.MdiChildren)
            {
                if (f is FormMDIBase && !f.IsDisposed)
                {
                    // A child that fails to redraw does not stop the others.
                    try
                    {
                        (f as FormMDIBase).ReDraw();
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>子画面をすべて閉じる前の処理です。</summary>
        protected void Before_CloseMdiChild()
        {
            // Leaves the cell in the active child before the children are closed.
            FormMDIBase mdi = this.ActiveMdiChild as FormMDIBase;
            if (mdi != null)
            {
                mdi.LeaveCell();
            }
        }

        /// <summary>子画面をすべて閉じます。</summary>
        /// <returns>すべて閉じたか</returns>
        public virtual bool CloseMdiChild()
        {
            this.Before_CloseMdiChild();
            // MdiChildren returns an array taken before the loop, so closing children while
            // iterating does not disturb it.
            foreach (Form f in this.MdiChildren)
            {
                f.Close();
                // A FormClosing handler can cancel Close. The child then stays visible and
                // undisposed, and the loop stops there so the remaining children stay open too.
                if (!f.IsDisposed && f.Visible)
                {
                    return false;
                }
            }
            // True only when no child is left. A child whose close was cancelled stops the loop at
            // the check above, so callers never close the data under an open child.
            return this.MdiChildren.Length == 0;
        }
        #endregion
    }
}
