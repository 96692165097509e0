/*
 * Handles the main window's context menu and toolbar commands and routes each one to record
 * navigation, the data list, import and export, printing or a utility action on the active MDI
 * child. A toolbar click passes through three stages in order:
 * `ultraToolbarsManager1_ToolClick_Check`, which may call `IsNeedCheckProc` and abort the command,
 * then the base class handler, then a switch on the tool key. The flags `isTyohyoShowing`,
 * `isDataSelecting` and `isItiranClick` are raised around list and print work and reset in finally
 * blocks, so the public properties report them only while that work runs. `PrintSozoku.IsActived`
 * keeps a second print or preview from starting while one is running. `OpeningPageShow` shows a
 * start dialog while no file path is set, and it can start "新規作成" by calling the toolbar handler
 * directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Sozok37.FormDebug;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Sozok37
{
	public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
    {
        #region ContextMenuStrip

        /// <summary>
        /// Appends three groups to contextMenuStrip1, each after a separator. The click handlers
        /// dispatch on the item's Text, so every string passed to DropDownItems.Add here must match
        /// the string compared in `_Item1_DropDownItemClicked` or `_Item2_DropDownItemClicked`
        /// character for character. If one is changed without the other, the item does nothing. An
        /// exception partway through is swallowed and leaves the items already added in place.
        /// </summary>
        private void contextMenuStripSetting()
        {
            try
            {
                ToolStripMenuItem itemSozoku = new ToolStripMenuItem();
                itemSozoku.Name = "Toolデータ処理";
                itemSozoku.Text = "相続税個別処理(&E)";
                itemSozoku.DropDownItems.Add("データ受入(&T)");
                itemSozoku.DropDownItems.Add("テキスト出力(&X)");
                // The handler is attached to the parent's DropDownItemClicked event rather than to
                // each item's Click, so one method serves every sub item and tells them apart by
                // e.ClickedItem.Text.
                itemSozoku.DropDownItemClicked += new ToolStripItemClickedEventHandler(this._Item1_DropDownItemClicked);

                contextMenuStrip1.Items.Add(new ToolStripSeparator());
                contextMenuStrip1.Items.Add(itemSozoku);

                ToolStripMenuItem itemSelect = new ToolStripMenuItem();
                itemSelect.Name = "Toolデータ選択";
                itemSelect.Text = "レコード選択(&S)";
                itemSelect.DropDownItems.Add("データ一覧(Ctrl+I)");
                itemSelect.DropDownItems.Add("最初(Ctrl+K)");
                itemSelect.DropDownItems.Add("前へ(Ctrl+L)");
                itemSelect.DropDownItems.Add("次へ(Ctrl+M)");
                itemSelect.DropDownItems.Add("最後(Ctrl+R)");
                itemSelect.DropDownItemClicked += new ToolStripItemClickedEventHandler(this._Item2_DropDownItemClicked);

                contextMenuStrip1.Items.Add(new ToolStripSeparator());
                contextMenuStrip1.Items.Add(itemSelect);
                

                ToolStripMenuItem itemZaisan = new ToolStripMenuItem();
                itemZaisan.Name = "財産リスト";
                itemZaisan.Text = "財産リスト(&F5)";
                // This entry has no sub items, so it uses a plain Click handler.
                itemZaisan.Click += new EventHandler(this._Item3_Click);

                contextMenuStrip1.Items.Add(new ToolStripSeparator());
                contextMenuStrip1.Items.Add(itemZaisan);

            }
            catch
            {
            }
        }

        private void _Item3_Click(object sender, EventArgs e)
        {
            // Unlike the navigation handlers, this one neither requires a `FormMDIBase` child nor
            // calls `IsNeedCheckProc`, and it passes null instead of the active child to
            // `SozokDataListEdit`.
            RowEditorLeaveCell();
            SozokDataListEdit(null, SozokCommonCls.SOZOKEditType.財産リスト);
        }

        private void _Item2_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Any active child that is not a `FormMDIBase`, including none at all, ends the
            // handler before the item text is read.
            FormMDIBase rowEditor = null;
            if (this.ActiveMdiChild is FormMDIBase)
            {
                rowEditor = (FormMDIBase)this.ActiveMdiChild;
            }
            else
            {
                return;
            }

            string text = e.ClickedItem.Text;

            if (text == "最初(Ctrl+K)")
            {
                // The same sequence is used for all four navigation items: `IsNeedCheckProc` with
                // every flag false can veto the move, then `RowEditorLeaveCell`, then the move,
                // and last the refresh of the data selection toolbar state for that editor.
                if (IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) return;

                RowEditorLeaveCell();
                SozokDataListEdit(rowEditor, SozokCommonCls.SOZOKEditType.最初);
                ChangeRowEditState_データ選択ツールバー(rowEditor);
            }
            else if (text == "前へ(Ctrl+L)")
            {
                if (IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) return;

                RowEditorLeaveCell();
                SozokDataListEdit(rowEditor, SozokCommonCls.SOZOKEditType.前へ);
                ChangeRowEditState_データ選択ツールバー(rowEditor);
            }
            else if (text == "次へ(Ctrl+M)")
            {
                if (IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) return;

                RowEditorLeaveCell();
                SozokDataListEdit(rowEditor, SozokCommonCls.SOZOKEditType.次へ);
                ChangeRowEditState_データ選択ツールバー(rowEditor);
            }
            else if (text == "最後(Ctrl+R)")
            {
                if (IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) return;

                RowEditorLeaveCell();
                SozokDataListEdit(rowEditor, SozokCommonCls.SOZOKEditType.最後);
                ChangeRowEditState_データ選択ツールバー(rowEditor);
            }
            else if (text == "データ一覧(Ctrl+I)")
            {
                // `isTyohyoShowing` and `isItiranClick` are raised before `IsNeedCheckProc` runs,
                // so anything reading `IsTyohyoShowing` or `IsItiranClick` during the check
                // already sees the list request.
                isTyohyoShowing = true;
                isItiranClick = true;
                try
                {
                    // When the check returns true, `MdiChildAfterCloseProc` runs before returning,
                    // which is the same pairing the toolbar check path uses, and the list is not
                    // shown.
                    if (IsNeedCheckProc(this.ActiveMdiChild, true, false, true, false))
                    {
                        MdiChildAfterCloseProc();
                        return;
                    }

                    isTyohyoShowing = true;
                    isDataSelecting = true;

                    RowEditorLeaveCell();
                    SozokDataListEdit(rowEditor, SozokCommonCls.SOZOKEditType.データ一覧);
                    ChangeRowEditState_データ選択ツールバー(rowEditor);
                }
                finally
                {
                    // All three flags are forced to false here rather than restored to their
                    // earlier values, whether the list was shown, vetoed or threw.
                    isTyohyoShowing = false;
                    isDataSelecting = false;
                    isItiranClick = false;
                }
            }
        }

        /// <summary>
        /// Each text is tested with its own if rather than else-if. Because the comparison is on
        /// the full text, at most one branch matches a given click. These items call
        /// `SozokDataSelectEdit` rather than `SozokDataListEdit`, and they skip the
        /// `IsNeedCheckProc` step used by the navigation items.
        /// </summary>
        private void _Item1_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            FormMDIBase rowEditor = null;
            if (this.ActiveMdiChild is FormMDIBase)
            {
                rowEditor = (FormMDIBase)this.ActiveMdiChild;
            }
            else
            {
                return;
            }

            string text = e.ClickedItem.Text;

            if (text == "データ受入(&T)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.データ受入);
            }
            if (text == "一の宅地選択(&T)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.一の宅地選択);
            }
            if (text == "特例農地選択(&T)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.特例農地選択);
            }
            if (text == "テキスト出力(&X)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.テキスト出力);
            }
            if (text == "相続税の総額(&X)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.相続税の総額);
            }

            if (text == "認定承継会社(&X)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.認定承継会社);
            }

            if (text == "認定医療法人(&X)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.認定医療法人);
            }

            // The parentheses in this text are full-width characters, and the comparison must
            // match them exactly.
            if (text == "（C1）判定(&X)")
            {
                RowEditorLeaveCell();
                SozokDataSelectEdit(rowEditor, SozokCommonCls.SOZOKEditType.判定);
            }
        }
        #endregion

        /// <summary>
        /// データが未選択の状態なら、開始画面を表示します
        /// </summary>
        private void OpeningPageShow()
        {
            // Runs only when the data manager has no file path, null or empty. With a file already
            // open it does nothing.
            if (String.IsNullOrEmpty(this._dataManager.FilePath))
            {
                try
                {
				    using (var dlg = new Hand.Fendevio.Sozok37.FormOpening())
                    {
                        // The data manager is given its version-up type and load storage before
                        // the dialog receives it, so the dialog works against a configured
                        // manager.
                        this._dataManager.OldTSetVersionUpType = OldTSetVersionUpType.相続税申告書作成用;
                        this._dataManager.StorageForLoad = this.lambdaStorage;
                        dlg.DataManager = this._dataManager;
                        dlg.ShowDialog();

                        // A `FileName` of "New" starts a new file, and any other non-empty value
                        // is opened as a path. An empty value, as when the dialog is dismissed,
                        // leaves everything unchanged. Exceptions from the dialog or the open are
                        // swallowed.
                        if (dlg.FileName == "New")
                        {
                            // Calls the toolbar handler with a synthetic click on the "新規作成" tool,
                            // so the new-file command runs through the same check, base handler
                            // and switch as a real click.
                            this.ultraToolbarsManager1_ToolClick(this, new ToolClickEventArgs(this.Toolbars.Tools["新規作成"], null));
                        }
                        else if (dlg.FileName != "")
                        {
                            this.FileOpenProc(dlg.FileName);

                            // `Before_Open` runs only after `FileOpenProc` and not on the "New"
                            // path.
                            Before_Open();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        #region プロパティ
        /// <summary>データ選択中フラグ</summary>
        public bool IsDataSelecting
        {
            // Backing field shared with the list handlers in this class, which set it for the
            // duration of a data-list call.
            get { return isDataSelecting; }
            set { isDataSelecting = value; }
        }
        /// <summary>一覧クリックフラグ</summary>
        public bool IsItiranClick
        {
            // Set around the list request and its check and cleared in finally blocks. The toolbar
            // handler also clears it on every exit from its try block.
            get { return isItiranClick; }
            set { isItiranClick = value; }
        }

        /// <summary>Mdi終了中フラグ</summary>
        public bool IsMDIClosing
        {
            // Only a getter is exposed, so outside code can read this flag but not change it.
            get { return isMDIClosing; }
        }

        /// <summary>印刷ショウフラグ</summary>
        public bool IsTyohyoShowing
        {
            // Read-only from outside. The list and print handlers here raise it for the duration
            // of their work.
            get { return isTyohyoShowing; }
        }
        #endregion

        #region [Debug.]ツールボタンクリック中間処理 - ultraToolbarsManager1_ToolClick_Check(string Key_)
        /// <summary>
        /// ツールボタンクリック中間処理
        /// </summary>
        /// <param name="Key_"></param>
        /// <returns></returns>
        private bool ultraToolbarsManager1_ToolClick_Check(string Key_)
        {
            // Returns true when the caller must abandon the click. With a `Table_HKIHON` child
            // active, only the listed keys run `IsNeedCheckProc`, and a veto returns true without
            // `MdiChildAfterCloseProc`. Otherwise the parent and list keys run the check, and a
            // veto is followed by `MdiChildAfterCloseProc`. Any exception yields false, so the
            // command continues.
            try
            {
                if (this.ActiveMdiChild is Table_HKIHON)
                {
                    switch (Key_)
                    {
                        case "開く":
                        case "印刷プレビュー":
                        case "白紙印刷":
                        case "OCR印刷（相続税）":
                        case "OCR印刷（贈与税）":
                        case "遺産分割協議書印刷":
                        case "保存":
                        case "設定":
                        case "別名で保存する":
                        case "DCHECK":
                        case "メモ":
                        case "再計算":
                            if (this.IsNeedCheckProc(this.ActiveMdiChild, true, false, false, true)) { return true; }
                            break;
                    }
                    // Every key not listed above, even one in the general list below such as
                    // "新規作成", returns false here without any check when a `Table_HKIHON` child is
                    // active.
                    return false;
                }

				              // 親画面のボタン
                switch (Key_)
                {
                    case "新規作成":
                    case "開く":
                    case "データを閉じる":
                    case "データ変換":
                    case "修正申告データ作成":
                    case "印刷プレビュー":
                    case "閉じる":
                    case "バックアップ":
                    case "リストア":
                    case "削除":
                    case "ステータス変更":
                    case "税理士基本情報一括変更":
                    case "白紙印刷":
                    case "OCR印刷（相続税）":
                    case "OCR印刷（贈与税）":
                    case "遺産分割協議書印刷":
                        // The flag is left raised after the check passes. The caller restores it
                        // from its saved copy in its own finally block.
                        isTyohyoShowing = true;
                        if (this.IsNeedCheckProc(this.ActiveMdiChild, true, false, false, true))
                        {
                            MdiChildAfterCloseProc();
                            return true;
                        }
                        break;

                    // 子画面のボタン
                    case "Mデータ一覧":
                    case "Tデータ一覧":
                        isTyohyoShowing = true;
                        isItiranClick = true;
                        try
                        {
                        if (this.IsNeedCheckProc(this.ActiveMdiChild, true, false, true, false))
                            {
                                MdiChildAfterCloseProc();
                                return true;
                            }
                        }
                        finally
                        {
                            // Only `isItiranClick` is cleared here. `isTyohyoShowing` stays raised
                            // until the caller's finally block restores it.
                            isItiranClick = false;
                        }
                        break;
                }
            }
            catch
            {
            }
            return false;
        }
        #endregion

        #region [Debug.]ツールボタンクリックイベント - ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        /// <summary>
        /// ツールボタンクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // One-shot skip: `throughToolClick` is set just before the tool's Checked state is
            // reverted further down. The next entry clears it and returns before the cursor, the
            // flags or the logging are touched.
            if (throughToolClick)
            {
                throughToolClick = false;
                return;
            }

            // The value saved here is written back in the finally block, so the flag is set to
            // true in several places during the click but always returns to its pre-click value
            // afterwards.
            bool tTyohyoShowing = isTyohyoShowing;
            Cursor = Cursors.WaitCursor;
            try
            {

                IsFormDebug.EventLogAdd("ultraToolbarsManager1_ToolClick  -  " + e.Tool.Key);

                // 帳票チェック中？
                if (IsTyohyo(e.Tool.Key))
                {
                    // Keys for which `IsTyohyo` returns true bypass
                    // `ultraToolbarsManager1_ToolClick_Check` entirely. They never run
                    // `IsNeedCheckProc` and only raise the flag.
                    isTyohyoShowing = true;
                }
                else
                {
                    // A veto ends the click before the base handler or the switch below run. The
                    // finally block still restores the flag and the cursor.
                    if (ultraToolbarsManager1_ToolClick_Check(e.Tool.Key))
                    {
                        return;
                    }
                }

                // 子画面があるときにタブ表示が選択された場合
                if (e.Tool.Key == "タブ表示" && this.MdiChildren.Length != 0)
                {
                    // Toggling tab display is refused while any MDI child is open. The message is
                    // shown, and the tool's Checked state is flipped back to its previous value
                    // under the skip flag.
                    messageManagerKobetu.MessageShow("SOZOKI055");
                    this.throughToolClick = true;
                    ((StateButtonTool)e.Tool).Checked = !((StateButtonTool)e.Tool).Checked;
                    return;
                }

                // 複数起動不可対策
                if (e.Tool.Key == "タブ表示" && this.MdiChildren.Length == 1)
                {
                    try
                    {
                        // A temporary fixed-dialog MDI child is shown while the base handler runs
                        // and then closed. Exceptions from this sequence are swallowed.
                        Form f = new Form();
                        f.FormBorderStyle = FormBorderStyle.FixedDialog;
                        f.MdiParent = this;
                        f.Show();
                        base.ultraToolbarsManager1_ToolClick(sender, e);
                        f.Close();
                    }
                    catch
                    {

                    }
                }
                else
                {
                    // The base class handler runs for every key that reaches this point, before
                    // the key-specific work in the switch below.
                    base.ultraToolbarsManager1_ToolClick(sender, e);

                    if (e.Tool.Key == "保存")
                    {
                        // Saving is handled by the base handler call above, so this message
                        // follows it.
                        this.ShowMessageAfterSave();
                    }
                }

                if (e.Tool.Key == "OCR印刷（相続税）" ||
                    e.Tool.Key == "OCR印刷（贈与税）" ||
                    e.Tool.Key == "遺産分割協議書印刷")
                {
                    // The OCR and division-document prints recalculate after the base handler and
                    // before the print case below. Blank printing ("白紙印刷") is not recalculated.
                    this.RecalculationProc();
                }

                switch (e.Tool.Key)
                {
                    #region 親画面用ボタン
                    case "開く":
                        using (var openForm = new FormOpen())
                        {
                            using (var propForm = new DialogPropertyEdit())
                            {
                                this._dataManager.OldTSetVersionUpType = OldTSetVersionUpType.相続税申告書作成用;
                                // If `FormOpenShowProc` returns true, the basic information table
                                // is shown. `Before_Open` runs after the dialog regardless of that
                                // result.
                                if (this.FormOpenShowProc(openForm, "データを開く", "02", propForm))
                                {
                                    this.ShowKihonJohoTable();
                                };
                                Before_Open();

                            }
                        }
                        
                        break;

                    case "データ変換":
                        // Each of these keys only shows the same library message here. The base
                        // handler has already run for them above.
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "修正申告データ作成":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "バックアップ":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "リストア":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "削除":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "ステータス変更":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "税理士基本情報一括変更":
                        messageManagerLambda.MessageShow("M95");
                        break;

                    case "白紙印刷":
                    case "OCR印刷（相続税）":
                    case "OCR印刷（贈与税）":
                    case "遺産分割協議書印刷":

                        if (e.Tool.Key == "OCR印刷（贈与税）")
                        {
                            // The gift tax OCR print requires `KZYUZO1` to have at least one row,
                            // and at least one row whose F1 column is false under the
                            // DataTable.Select filter. For example, three rows that all have F1
                            // true show SOZOKI103 and print nothing. A break here leaves the
                            // switch before the print guard is touched.
                            if (((DB)this._dataManager.T).KZYUZO1.Rows.Count < 1)
                            {
                                messageManagerKobetu.MessageShow("SOZOKI044");
                                break;
                            }
                            if (((DB)this._dataManager.T).KZYUZO1.Select("F1=false").Length < 1)
                            {
                                messageManagerKobetu.MessageShow("SOZOKI103");
                                break;
                            }
                        }

                        // Static guard: a print request that arrives while another print or
                        // preview is active is ignored without any message. The guard is cleared
                        // in finally even if the print throws.
                        if (PrintSozoku.IsActived) { break; }

                        PrintSozoku.IsActived = true;
                        try
                        {
                            bool tempModified = this._dataManager.Modified;

                            this._dataManager.Modified = tempModified;

                            // A new `PrintSozoku` is built for each request over the current data
                            // manager, with a reference back to this form.
                            PrintSozoku sozoku = new PrintSozoku(this._dataManager);
                            sozoku.IsFormMain = this;

                            // 白紙印刷
                            if (e.Tool.Key == "白紙印刷")
                            {
                                // Each of the four keys triggers exactly one of the three calls
                                // below. The OCR call receives the key itself to tell the two tax
                                // types apart.
                                sozoku.Hakushi();
                            }

                            // OCR印刷
                            if (e.Tool.Key == "OCR印刷（相続税）" || e.Tool.Key == "OCR印刷（贈与税）")
                            {
                                sozoku.OCR(e.Tool.Key);
                            }

                            // 遺産分割協議書印刷
                            if (e.Tool.Key == "遺産分割協議書印刷")
                            {
                                sozoku.Isanbu();
                            }
                        }
                        finally
                        {
                            PrintSozoku.IsActived = false;
                        }

                        break;

                    case "印刷プレビュー":

                        // Same static guard as the print case. When it is already set, the break
                        // skips the finally block below, so the menu refresh does not run either.
                        if (PrintSozoku.IsActived) { break; }
                        PrintSozoku.IsActived = true;
                        try
                        {
                            bool tempModified = this._dataManager.Modified;

                            this._dataManager.Modified = tempModified;

                            PrintSozoku sozoku = new PrintSozoku(this._dataManager);
                            sozoku.IsFormMain = this;

                            // The preview's option button is enabled according to
                            // `GetProcessSelectToolEnable` for "印字設定" on the active child, and
                            // clicking it opens the same print settings dialog as the "印字設定" tool.
                            sozoku.IsOption2 = GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
                            sozoku.Option2_Click += new PrintPreviewDialog.EventHandlerButtonClick(this.InjiSetteiDialogShow);   // 印字設定

                            // The first '_'-separated segment of the active child's Name is the
                            // report id passed to Preview. The cases below replace it according to
                            // the tab currently selected on that form.
                            string[] name = this.ActiveMdiChild.Name.Split('_');

                            #region 帳票別フォーム処理

                            // 相続税、贈与税、手続き書類タブ有りフォーム
                            switch (name[0])
                            {
                                case "KZTPS1":          // 相続税通信
                                case "KZTPS2":          // 提出用控
                                case "KZTPZ1":          // 贈与税通信
                                case "KZTPZ2":          // 提出用控
                                {
                                    // Takes the SelectedIndex of the first TabControl among the
                                    // form's direct controls. It stays -1 when there is none.
                                    int selectTabIndex = -1;
                                    foreach (Control c in this.ActiveMdiChild.Controls)
                                    {
                                        if (c is TabControl)
                                        {
                                            selectTabIndex = ((TabControl)c).SelectedIndex;
                                            break;
                                        }
                                    }

                                    // 選択が出来れば（メイン以外）
                                    if (0 < selectTabIndex)
                                    {
                                        // Only a tab after the first (index 1 or more) changes the
                                        // id. For example, "KZTPS1" with index 2 becomes "KZT" +
                                        // "S1" + "3" = "KZTS13". Index 0 or no tab control keeps
                                        // "KZTPS1".
                                        name[0] = string.Format("KZT{0}{1}", name[0].Substring(4, 2), selectTabIndex + 1);
                                    }
                                }
                                break;

                                // 手続き書類タブ有りフォーム
                                case "Z00000":
                                    // Uses the text of the selected tab on the first
                                    // `UltraTabControl` found. An unmatched text, or an empty one
                                    // when no such control exists, leaves the id as "Z00000".
                                    string tabName = string.Empty;
                                    foreach (Control c in this.ActiveMdiChild.Controls)
                                    {
                                        if (c is Infragistics.Win.UltraWinTabControl.UltraTabControl)
                                        {
                                            tabName = ((Infragistics.Win.UltraWinTabControl.UltraTabControl)c).SelectedTab.Text;
                                            break;
                                        }
                                    }

                                    switch (tabName)
                                    {
                                        case "第一表":
                                            name[0] = "KSA010";
                                            break;

                                        case "第一表の二":
                                            name[0] = "KSA011";
                                            break;

                                        case "第二表":
                                            name[0] = "KSA020";
                                            break;

                                        case "送信票":
                                            name[0] = "TEA065";
                                            break;
                                    }
                                    break;

                                // 個人事業主用追加分タブ有りフォーム
                                case "HHZ000":
                            {
                                        // Selected tab indexes 0 to 8 map to fixed ids, so index
                                        // 1, for example, gives "HHZ012". Any other index leaves
                                        // the id as "HHZ000".
                                        Table_HHZ000 frm = this.ActiveMdiChild as Table_HHZ000;
                                        switch (frm.IsSelectTab)
                                        {
                                            case 0:
                                                name[0] = "HHZ010";
                                                break;

                                            case 1:
                                                name[0] = "HHZ012";
                                                break;

                                            case 2:
                                                name[0] = "HHZ020";
                                                break;

                                            case 3:
                                                name[0] = "HHZ030";
                                                break;

                                            case 4:
                                                name[0] = "HHZ040";
                                                break;

                                            case 5:
                                                name[0] = "HHZ050";
                                                break;

                                            case 6:
                                                name[0] = "HHZ060";
                                                break;

                                            case 7:
                                                name[0] = "HHZ070";
                                                break;

                                            case 8:
                                                name[0] = "HHZ080";
                                                break;
                                        }
                                    }
                            break;
                                default:
                                    break;
                            }

                            #endregion

                            // The resolved id is passed to Preview together with -1.
                            sozoku.Preview(name[0], -1);
                        }
                        finally
                        {
                            // Runs after every preview that got past the guard, even one that
                            // threw: the guard is cleared, then the "MYNUM" menu entry is set and
                            // the menu enable state is refreshed.
                            PrintSozoku.IsActived = false;
                            this.SetMenuList("MYNUM", "マイナンバー");
                            this.MenuEnableSet();
                        }

                        break;

                    case "印字設定":
                        // 現在の印刷帳票名を渡す
                        string[] names = this.ActiveMdiChild.Name.Split('_');
                        // Passes the untranslated first segment of the form name, without the
                        // tab-based substitution used for preview. The MDI children are redrawn
                        // only when the dialog returns true.
                        if (this.InjiSetteiDialogShow(null, names[0]))
                        {
                            this.RedrawMDIChildren();
                        }
                        break;

                    case "設定":
                        using (var sozokOptionForm = new FormOptionSetting())
                        {
                            this.OptionFormShowProc(sozokOptionForm);
                        }
                        break;

                    case "バージョン情報":
                        using (var sozokVersionInfoForm = new FormVersionInfo(this._dataManager))
                        {
                            // The version dialog receives the license data manager in addition to
                            // the data manager passed to its constructor.
                            sozokVersionInfoForm.LicenseDataManager = this.licenseDataManager;
                            sozokVersionInfoForm.ShowDialog();
                        }
                        break;

                    #endregion

                    #region 子画面用ボタン

                    case "T最初":
                    case "M最初":

                        // The same check as the context menu path comes first, then the
                        // `FormMDIBase` test. Unlike the context menu, this path calls neither
                        // `RowEditorLeaveCell` nor the toolbar state refresh.
                        if (this.IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) break;
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;

                        this.SozokDataListEdit(this.ActiveMdiChild as FormMDIBase, SozokCommonCls.SOZOKEditType.最初);
                        break;

                    case "T前へ":
                    case "M前へ":

                        if (this.IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) break;
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;

                        this.SozokDataListEdit(this.ActiveMdiChild as FormMDIBase, SozokCommonCls.SOZOKEditType.前へ);
                        break;

                    case "T次へ":
                    case "M次へ":

                        if (this.IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) break;
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;

                        this.SozokDataListEdit(this.ActiveMdiChild as FormMDIBase, SozokCommonCls.SOZOKEditType.次へ);
                        break;

                    case "T最後":
                    case "M最後":

                        if (this.IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false)) break;
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;

                        this.SozokDataListEdit(this.ActiveMdiChild as FormMDIBase, SozokCommonCls.SOZOKEditType.最後);
                        break;

                    case "Tデータ一覧":
                    case "Mデータ一覧":
                        // The list flags are raised only for the duration of the list call and
                        // lowered in finally. The outer finally then restores `isTyohyoShowing` to
                        // its pre-click value, so the final state is that value rather than false.
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;

                        isTyohyoShowing = true;
                        isDataSelecting = true;
                        try
                        {
                            this.SozokDataListEdit(this.ActiveMdiChild as FormMDIBase, SozokCommonCls.SOZOKEditType.データ一覧);
                        }
                        finally
                        {
                            isTyohyoShowing = false;
                            isDataSelecting = false;
                        }
                        break;

                    case "Mテキスト出力":
                    case "Tテキスト出力":
                    case "Mデータ受入":
                    case "Tデータ受入":
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;
                        
                        // Import and export are delegated with the original event args, so
                        // `ShowSubFormControl` can tell which of the four keys was clicked.
                        this.ShowSubFormControl(this.ActiveMdiChild as FormMDIBase, e);
                        break;

                    case "RowDataMonitor":
                        if (this.ActiveMdiChild == null || !(this.ActiveMdiChild is FormMDIBase)) break;
                        // The row monitor is shown modelessly with this form as its argument and
                        // is not disposed here.
                        RowDebugForm form = new RowDebugForm(this);
                        form.Show();
                        break;

                    case "ＤＢデータ作成":
                        using (var msr = new Hand.Fendevio.Lambda.Controls.DebugDataCreateForm(this._dataManager))
                        {
                            msr.ShowDialog();
                            // The MDI children are redrawn after the modal data-creation form
                            // closes, whatever the user did in it.
                            this.RedrawMDIChildren();
                        }
                        break;

                    case "デバッグ画面":
                        // A debug form that has been disposed, for example after being closed, is
                        // replaced with a new one before it is shown. Otherwise the existing
                        // instance is shown again.
                        if (this.IsFormDebug.IsDisposed)
                        {
                            this.IsFormDebug = new FormDebug.FormDebug();
                        }
                        this.IsFormDebug.Show();
                        break;

                    case "SystemInfo":
                        // Builds comma-separated "name,value" lines: the module versions, the OS
                        // version string, the CLR version from Environment.Version, then one name
                        // and max clock pair for each Win32_Processor instance returned by WMI,
                        // and last the primary screen size and this window's horizontal DPI.
                        var systemInfo = ""
                            + "Sozoku37.exe," + Hand.Fendevio.Sozok37.FormVersionInfo.ProgramVersion + Environment.NewLine
                            + "Lambda.dll," + Hand.Fendevio.Sozok37.FormVersionInfo.LambdaDLLVersion + Environment.NewLine
                            + "Print.dll," + Hand.Fendevio.Sozok37.FormVersionInfo.PrintDLLVersion + Environment.NewLine
                            + "DenshiMaster.dll," + Hand.Fendevio.Sozok37.FormVersionInfo.DenshiMasterDLLVersion + Environment.NewLine
                            + "FendevioCommon.dll," + Hand.Fendevio.Sozok37.FormVersionInfo.FendevioCommonDLLVersion + Environment.NewLine
                            + Environment.NewLine
                            + "Windows," + Environment.OSVersion.VersionString + Environment.NewLine
                            + ".Net Framework," + Environment.Version.ToString() + Environment.NewLine
                            + Environment.NewLine;

                        System.Management.ManagementClass clsMC = new System.Management.ManagementClass("Win32_Processor");
                        System.Management.ManagementObjectCollection moReturn = clsMC.GetInstances();

                        foreach (System.Management.ManagementObject moReturnValue in moReturn)
                        {
                            systemInfo += "Processor Name," + moReturnValue["Name"].ToString() + Environment.NewLine;
                            systemInfo += "Processor ClockSpeed," + moReturnValue["MaxClockSpeed"].ToString() + Environment.NewLine;
                        }

                        systemInfo += Environment.NewLine;
                        systemInfo += "Resolution," + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width.ToString() + "×" + System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height.ToString() + Environment.NewLine;
                        systemInfo += "DPI," + System.Drawing.Graphics.FromHwnd(this.Handle).DpiX.ToString();

                        // The clipboard copy replaces every newline with "&br;" so the whole
                        // report is a single line. The dialog below shows the original multi-line
                        // text.
                        System.Windows.Forms.Clipboard.SetText(systemInfo.Replace(Environment.NewLine, "&br;"));

                        Hand.Fendevio.FendevioCommon2.MessageManager.SimpleMessageShow("システム情報", "システム情報", systemInfo, "", Hand.Fendevio.FendevioCommon2.MessageIconType.Information);
                        break;

                    case "目次":
                        // Opens the PDF help with argument 0.
                        ShowHelp.ShowPDFHelp(0);
                        break;
                    #endregion

                    case "新規作成":
                        // Ends the same way as every other key that reaches the end of the switch,
                        // with `MdiChildAfterCloseProc`.
                        MdiChildAfterCloseProc();
                        return;
                }

                // Every key that completes without an exception ends here with
                // `MdiChildAfterCloseProc`, including keys that no case handles and cases that
                // stopped early with break.
                MdiChildAfterCloseProc();
                return;
            }
            catch
            {
                // An exception from any step, including the base handler or a print, is swallowed
                // here. `MdiChildAfterCloseProc` is then skipped, but the finally block still
                // runs.
                return;
            }
            finally
            {
                // Restores the saved `isTyohyoShowing`, clears `isItiranClick` whatever set it,
                // and resets the cursor on every exit from the try block.
                isTyohyoShowing = tTyohyoShowing;
                isItiranClick = false;
                Cursor = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// MDI子画面の一覧のみ表示するメソッド
        /// </summary>
        public void Itiran_Show()
        {
            // Shows the active child's data list outside the toolbar. It uses the same flag
            // bracketing as the "データ一覧" tool case but calls neither `IsNeedCheckProc` nor
            // `RowEditorLeaveCell`. Nothing happens without a `FormMDIBase` child, and exceptions
            // are swallowed.
            try
            {
                if (this.ActiveMdiChild != null && this.ActiveMdiChild is FormMDIBase)
                {
                    this.isTyohyoShowing = true;
                    this.isDataSelecting = true;
                    try
                    {
                        this.SozokDataListEdit(this.ActiveMdiChild as FormMDIBase, SozokCommonCls.SOZOKEditType.データ一覧);
                    }
                    finally
                    {
                        // Both flags are forced to false rather than restored, so a caller that
                        // had already raised them sees them cleared afterwards.
                        this.isTyohyoShowing = false;
                        this.isDataSelecting = false;
                    }
                }
            }
            catch
            {
            }
        }

        private void ultraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {

        }
    }
}
