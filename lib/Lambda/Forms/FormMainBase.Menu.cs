using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// メイン画面のメニュー・ツールバー・帳票メニューのツリーです。
    /// </summary>
    public partial class FormMainBase
    {
        /// <summary>メニューの帳票区分（KIHON 等）とポップアップのキーの対応</summary>
        private readonly Dictionary<string, string> kubunPopup = new Dictionary<string, string>();

        #region ツールの定義
        /// <summary>ツールの定義：キー, 表題, 種類(B:ボタン S:状態 P:ポップアップ L:ラベル W:ウィンドウリスト), ショートカット, ツールチップ</summary>
        private static readonly object[][] ToolDefinitions = new object[][]
        {
            new object[] { "ファイル", "ファイル(&F)", "P", Shortcut.None, "" },
            new object[] { "新規作成", "新規作成(&N)", "B", Shortcut.CtrlN, "新しいデータを作成します" },
            new object[] { "開く", "開く(&O)", "B", Shortcut.CtrlO, "保存したデータを開きます" },
            new object[] { "最近開いたデータ", "最近開いたデータ(&R)", "B", Shortcut.None, "最近開いたデータを開きます" },
            new object[] { "データを閉じる", "データを閉じる(&Q)", "B", Shortcut.None, "現在開いているデータを閉じます" },
            new object[] { "保存", "上書き保存(&S)", "B", Shortcut.CtrlS, "データを上書き保存します" },
            new object[] { "別名で保存する", "別名で保存する(&A)", "B", Shortcut.None, "データに名前を付けて保存します" },
            new object[] { "データ変換", "データ変換(&C)", "B", Shortcut.None, "" },
            new object[] { "修正申告データ作成", "修正申告データ作成(&G)", "B", Shortcut.None, "" },
            new object[] { "データ繰越", "データ繰越(&W)", "B", Shortcut.None, "" },
            new object[] { "データ繰越Old", "データ繰越(前々年度版データ)", "B", Shortcut.None, "" },
            new object[] { "データ繰越New", "データ繰越(前年度版データ)", "B", Shortcut.None, "" },
            new object[] { "データ繰越B", "データ繰越", "B", Shortcut.None, "" },
            new object[] { "予定申告データ作成", "予定申告データ作成(&T)", "B", Shortcut.None, "" },
            new object[] { "予定申告データ作成Old", "予定申告データ作成(前々年度版データ)", "B", Shortcut.None, "" },
            new object[] { "予定申告データ作成New", "予定申告データ作成(前年度版データ)", "B", Shortcut.None, "" },
            new object[] { "予定申告データ作成B", "予定申告データ作成", "B", Shortcut.None, "" },
            new object[] { "テキストファイルの出力", "テキストファイルの出力(&Z)", "B", Shortcut.None, "" },
            new object[] { "納付書伝送ファイル作成", "納付書伝送ファイル作成(&N)", "B", Shortcut.None, "" },
            new object[] { "印刷プレビュー", "印刷プレビュー(&V)", "B", Shortcut.CtrlP, "表示中の帳票を印刷プレビューします" },
            new object[] { "印字設定", "印字設定(&Q)", "B", Shortcut.None, "印字の設定をします" },
            new object[] { "白紙印刷", "白紙印刷(&B)", "B", Shortcut.None, "白紙に帳票を印刷します" },
            new object[] { "OCR印刷", "OCR印刷(&O)", "B", Shortcut.None, "" },
            new object[] { "OCR印刷（相続税）", "OCR印刷（相続税）(&O)", "B", Shortcut.None, "OCR印刷（相続税）印刷をします" },
            new object[] { "OCR印刷（贈与税）", "OCR印刷（贈与税）(&C)", "B", Shortcut.None, "OCR印刷（贈与税）印刷をします" },
            new object[] { "遺産分割協議書印刷", "遺産分割協議書印刷(&I)", "B", Shortcut.None, "遺産分割協議書印刷をします" },
            new object[] { "あて名印刷", "あて名印刷(&T)", "B", Shortcut.None, "あて名印刷をします" },
            new object[] { "バックアップ", "バックアップ(&K)", "B", Shortcut.None, "データをバックアップします" },
            new object[] { "リストア", "リストア(&E)", "B", Shortcut.None, "データをリストアします" },
            new object[] { "削除", "削除(&D)", "B", Shortcut.None, "データを削除します" },
            new object[] { "ステータス変更", "ステータス変更(&U)", "B", Shortcut.None, "データのステータスを変更します" },
            new object[] { "税理士基本情報一括変更", "税理士基本情報一括変更(&Z)", "B", Shortcut.None, "税理士基本情報の一括変更を行います" },
            new object[] { "終了", "終了(&X)", "B", Shortcut.None, "プログラムを終了します" },

            new object[] { "編集", "編集(&E)", "P", Shortcut.None, "" },
            new object[] { "切り取り", "切り取り(&X)", "B", Shortcut.CtrlX, "" },
            new object[] { "コピー", "コピー(&C)", "B", Shortcut.CtrlC, "" },
            new object[] { "貼り付け", "貼り付け(&P)", "B", Shortcut.CtrlV, "" },
            new object[] { "上書き", "上書き(&K)", "S", Shortcut.F9, "入力と上書きを切り替えます" },
            new object[] { "項目の編集", "項目の編集(&M)", "B", Shortcut.None, "選択リストの項目を編集します" },
            new object[] { "行の編集", "行の編集(&G)", "P", Shortcut.None, "" },
            new object[] { "行の挿入", "行の挿入(&I)", "B", Shortcut.None, "" },
            new object[] { "行の削除", "行の削除(&D)", "B", Shortcut.None, "" },
            new object[] { "行のコピー", "行のコピー(&C)", "B", Shortcut.None, "" },
            new object[] { "行の貼付け", "行の貼付け(&Y)", "B", Shortcut.None, "" },
            new object[] { "上へ移動", "上へ移動(&U)", "B", Shortcut.None, "" },
            new object[] { "下へ移動", "下へ移動(&B)", "B", Shortcut.None, "" },
            new object[] { "列の編集", "列の編集(&R)", "P", Shortcut.None, "" },
            new object[] { "列の挿入", "列の挿入(&I)", "B", Shortcut.None, "" },
            new object[] { "列の削除", "列の削除(&D)", "B", Shortcut.None, "" },
            new object[] { "列のコピー", "列のコピー(&C)", "B", Shortcut.None, "" },
            new object[] { "列の貼付け", "列の貼付け(&Y)", "B", Shortcut.None, "" },
            new object[] { "左へ移動", "左へ移動(&L)", "B", Shortcut.None, "" },
            new object[] { "右へ移動", "右へ移動(&R)", "B", Shortcut.None, "" },

            new object[] { "ツール", "ツール(&T)", "P", Shortcut.None, "" },
            new object[] { "Mデータ処理", "相続税個別処理(&E)", "P", Shortcut.None, "" },
            new object[] { "Mデータ受入", "データ受入(&T)", "B", Shortcut.None, "" },
            new object[] { "Mテキスト出力", "テキスト出力(&X)", "B", Shortcut.None, "" },
            new object[] { "Mデータ選択", "レコード選択(&S)", "P", Shortcut.None, "" },
            new object[] { "Mデータ一覧", "データ一覧(Ctrl+I)", "B", Shortcut.CtrlI, "データ一覧画面を表示します" },
            new object[] { "M最初", "最初(Ctrl+K)", "B", Shortcut.CtrlK, "最初のデータを表示します" },
            new object[] { "M前へ", "前へ(Ctrl+L)", "B", Shortcut.CtrlL, "前のデータを表示します" },
            new object[] { "M次へ", "次へ(Ctrl+M)", "B", Shortcut.CtrlM, "次のデータを表示します" },
            new object[] { "M最後", "最後(Ctrl+R)", "B", Shortcut.CtrlR, "最後のデータを表示します" },
            new object[] { "再計算", "再計算(&R)", "B", Shortcut.None, "再計算を行います" },
            new object[] { "メモ", "メモ(&M)", "B", Shortcut.None, "メモの編集を行います" },
            new object[] { "帳票メニューの設定", "帳票メニューの設定(&T)", "B", Shortcut.None, "" },
            new object[] { "処理選択", "処理選択(&X)", "B", Shortcut.None, "" },
            new object[] { "設定", "設定(&Z)", "B", Shortcut.None, "プログラムの各種設定を行います" },
            new object[] { "デバッグ", "デバッグ", "P", Shortcut.None, "" },
            new object[] { "デバッグ画面", "デバッグ画面", "B", Shortcut.None, "" },
            new object[] { "RowDataMonitor", "RowDataMonitor", "B", Shortcut.None, "" },
            new object[] { "ＤＢデータ作成", "ＤＢデータ作成", "B", Shortcut.None, "" },
            new object[] { "SystemInfo", "システム情報", "B", Shortcut.None, "" },

            new object[] { "ウィンドウ", "ウィンドウ(&W)", "P", Shortcut.None, "" },
            new object[] { "タブ表示", "タブ表示(&T)", "S", Shortcut.None, "子ウィンドウのタブ表示を切り替えます" },
            new object[] { "閉じる", "閉じる(&C)", "B", Shortcut.F6, "アクティブなウィンドウを閉じます" },
            new object[] { "すべて閉じる", "すべて閉じる(&A)", "B", Shortcut.None, "すべてのウィンドウを閉じます" },
            new object[] { "ウィンドウリスト", "ウィンドウリスト", "W", Shortcut.None, "" },

            new object[] { "ヘルプ", "ヘルプ(&H)", "P", Shortcut.None, "" },
            new object[] { "目次", "目次(&C)", "B", Shortcut.F1, "ヘルプの目次を開きます" },
            new object[] { "バージョン情報", "バージョン情報(&A)", "B", Shortcut.None, "バージョン情報を表示します" },
            new object[] { "マイナンバー状態", "マイナンバー：未ログイン", "L", Shortcut.None, "" },

            new object[] { "T最初", "最初", "B", Shortcut.None, "最初のデータを表示します" },
            new object[] { "T前へ", "前へ", "B", Shortcut.None, "前のデータを表示します" },
            new object[] { "T次へ", "次へ", "B", Shortcut.None, "次のデータを表示します" },
            new object[] { "T最後", "最後", "B", Shortcut.None, "最後のデータを表示します" },
            new object[] { "Tデータ一覧", "データ一覧", "B", Shortcut.None, "データ一覧画面を表示します" },
            new object[] { "Tデータ受入", "データ受入", "B", Shortcut.None, "" },
            new object[] { "Tテキスト出力", "テキスト出力", "B", Shortcut.None, "" },
            new object[] { "DBPrev", "前の1000件", "B", Shortcut.None, "" },
            new object[] { "DBPageNo", "1/1", "L", Shortcut.None, "" },
            new object[] { "DBNext", "次の1000件", "B", Shortcut.None, "" },
        };

        /// <summary>ポップアップの中身（"-" の次の項目は区切り線の後）</summary>
        private static readonly Dictionary<string, string[]> PopupDefinitions = new Dictionary<string, string[]>
        {
            { "ファイル", new[] { "新規作成", "開く", "最近開いたデータ", "データを閉じる", "-", "保存", "別名で保存する", "-", "データ変換", "修正申告データ作成", "データ繰越", "データ繰越Old", "データ繰越New", "データ繰越B", "予定申告データ作成", "予定申告データ作成Old", "予定申告データ作成New", "予定申告データ作成B", "テキストファイルの出力", "納付書伝送ファイル作成", "-", "印刷プレビュー", "印字設定", "白紙印刷", "OCR印刷", "OCR印刷（相続税）", "OCR印刷（贈与税）", "遺産分割協議書印刷", "あて名印刷", "-", "バックアップ", "リストア", "削除", "ステータス変更", "税理士基本情報一括変更", "-", "終了" } },
            { "編集", new[] { "切り取り", "コピー", "貼り付け", "-", "上書き", "項目の編集", "-", "行の編集", "列の編集" } },
            { "行の編集", new[] { "行の挿入", "行の削除", "行のコピー", "行の貼付け", "-", "上へ移動", "下へ移動" } },
            { "列の編集", new[] { "列の挿入", "列の削除", "列のコピー", "列の貼付け", "-", "左へ移動", "右へ移動" } },
            { "ツール", new[] { "Mデータ処理", "Mデータ選択", "-", "再計算", "メモ", "-", "帳票メニューの設定", "処理選択", "-", "設定", "-", "デバッグ" } },
            { "Mデータ処理", new[] { "Mデータ受入", "Mテキスト出力" } },
            { "Mデータ選択", new[] { "Mデータ一覧", "-", "M最初", "M前へ", "M次へ", "M最後" } },
            { "デバッグ", new[] { "デバッグ画面", "RowDataMonitor", "ＤＢデータ作成", "SystemInfo" } },
            { "ウィンドウ", new[] { "タブ表示", "-", "閉じる", "すべて閉じる", "-", "ウィンドウリスト" } },
            { "ヘルプ", new[] { "目次", "-", "バージョン情報" } },
        };

        /// <summary>ツールバー：キー, 表題, 行, 列, 表示, ツール</summary>
        private static readonly object[][] ToolbarDefinitions = new object[][]
        {
            new object[] { "MainMenu", "メインメニュー", 0, 0, true, new[] { "ファイル", "編集", "ツール", "ウィンドウ", "ヘルプ", "マイナンバー状態" } },
            new object[] { "標準ツールバー", "標準", 1, 0, true, new[] { "新規作成", "開く", "最近開いたデータ", "保存", "-", "印刷プレビュー", "-", "切り取り", "コピー", "貼り付け", "-", "上書き", "項目の編集", "-", "閉じる", "-", "目次" } },
            new object[] { "再計算ツールバー", "再計算", 1, 1, false, new[] { "再計算" } },
            new object[] { "Row_Edit_ToolBar", "行の編集", 2, 0, true, new[] { "行の挿入", "行の削除", "行のコピー", "行の貼付け", "上へ移動", "下へ移動" } },
            new object[] { "Retu_Edit_ToolBar", "列の編集", 2, 1, true, new[] { "列の挿入", "列の削除", "列のコピー", "列の貼付け", "左へ移動", "右へ移動" } },
            new object[] { "相続税個別処理ツールバー", "相続税個別処理", 2, 2, false, new[] { "Tデータ受入", "Tテキスト出力" } },
            new object[] { "レコード選択ツールバー", "レコード選択", 3, 0, false, new[] { "Tデータ一覧", "-", "T最初", "T前へ", "T次へ", "T最後" } },
            new object[] { "ページ変更ツールバー", "ページ変更", 3, 1, false, new[] { "DBPrev", "DBPageNo", "DBNext" } },
        };

        private void BuildTools()
        {
            List<ToolBase> roots = new List<ToolBase>();
            foreach (object[] d in ToolDefinitions)
            {
                // An unknown type letter falls back to a plain button. See NewTool.
                ToolBase tool = NewTool((string)d[2], (string)d[0]);
                tool.SharedPropsInternal.Caption = (string)d[1];
                // The shortcut is assigned only when one is defined, so Shortcut.None is never
                // written.
                if ((Shortcut)d[3] != Shortcut.None)
                {
                    tool.SharedPropsInternal.Shortcut = (Shortcut)d[3];
                }
                tool.SharedPropsInternal.ToolTipText = (string)d[4];
                roots.Add(tool);
            }
            // The root tools must be in the manager before the popups and toolbars below are
            // filled. NewInstances looks each key up in Tools to decide which kind of instance to
            // create.
            this.ultraToolbarsManager1.Tools.AddRange(roots.ToArray());
            // Every key in PopupDefinitions must be a "P" entry in ToolDefinitions, or the cast
            // fails. A nested popup such as "行の編集" inside "編集" is only an instance of its root, so
            // the order in which popups are filled does not matter.
            foreach (KeyValuePair<string, string[]> p in PopupDefinitions)
            {
                ((PopupMenuTool)this.ultraToolbarsManager1.Tools[p.Key]).Tools.AddRange(this.NewInstances(p.Value));
            }

            List<UltraToolbar> bars = new List<UltraToolbar>();
            foreach (object[] d in ToolbarDefinitions)
            {
                UltraToolbar bar = new UltraToolbar((string)d[0]);
                bar.Text = (string)d[1];
                // Only the "MainMenu" toolbar becomes the menu bar.
                bar.IsMainMenuBar = (string)d[0] == "MainMenu";
                bar.DockedPosition = DockedPosition.Top;
                bar.DockedRow = (int)d[2];
                bar.DockedColumn = (int)d[3];
                bar.Visible = (bool)d[4];
                // A toolbar hidden at start is also left out of the toolbar list, so the user
                // cannot show it from there.
                bar.ShowInToolbarList = (bool)d[4];
                bar.Tools.AddRange(this.NewInstances((string[])d[5]));
                bars.Add(bar);
            }
            this.ultraToolbarsManager1.Toolbars.AddRange(bars.ToArray());
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = DefaultableBoolean.True;
            // These tools are built like any other and then hidden. The debug popup and the My
            // Number label start out invisible.
            this.ultraToolbarsManager1.Tools["デバッグ"].SharedProps.Visible = false;
            this.ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Visible = false;
            this.ultraToolbarsManager1.BeforeToolDropdown += new BeforeToolDropdownEventHandler(this.BaseBeforeToolDropdown);

            // 右クリックメニュー（入力画面で使う編集コマンド）
            foreach (string key in new[] { "切り取り", "コピー", "貼り付け", "-", "行の挿入", "行の削除", "行のコピー", "行の貼付け", "上へ移動", "下へ移動" })
            {
                if (key == "-")
                {
                    this.contextMenuStrip1.Items.Add(new ToolStripSeparator());
                    continue;
                }
                // The caption comes from the registered tool, including its accelerator text. The
                // Tag holds the key, which both Opening and Click depend on.
                ToolStripMenuItem item = new ToolStripMenuItem(this.ultraToolbarsManager1.Tools[key].SharedProps.Caption);
                item.Name = "Base" + key;
                item.Tag = key;
                item.Click += new EventHandler(this.ContextMenuItem_Click);
                this.contextMenuStrip1.Items.Add(item);
            }
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip_Opening);
        }

        private static ToolBase NewTool(string type_, string key_)
        {
            switch (type_)
            {
                case "P": return new PopupMenuTool(key_);
                case "S": return new StateButtonTool(key_, "");
                case "L": return new LabelTool(key_);
                case "W": return new MdiWindowListTool(key_);
                default: return new ButtonTool(key_);
            }
        }

        /// <summary>ツールを配置するためのインスタンスを作ります（"-" は次の項目の前の区切り線）。</summary>
        private ToolBase[] NewInstances(string[] keys_)
        {
            List<ToolBase> list = new List<ToolBase>();
            // A "-" only marks the next real item as first in its group. Several "-" in a row act
            // as one, and a trailing "-" produces nothing.
            bool group = false;
            foreach (string key in keys_)
            {
                if (key == "-")
                {
                    group = true;
                    continue;
                }
                ToolBase root = this.ultraToolbarsManager1.Tools[key];
                // An instance must be of the same tool type as its root, so the type letter is
                // taken from the root rather than from any definition. The key must already be
                // registered in Tools.
                ToolBase tool = NewTool(root is PopupMenuTool ? "P" : root is StateButtonTool ? "S" : root is LabelTool ? "L" : root is MdiWindowListTool ? "W" : "B", key);
                tool.InstanceProps.IsFirstInGroup = group;
                group = false;
                list.Add(tool);
            }
            return list.ToArray();
        }

        private void ContextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (ToolStripItem item in this.contextMenuStrip1.Items)
            {
                // Separators have no string Tag and are skipped. A key that is no longer
                // registered keeps the item's last enabled state.
                if (item.Tag is string && this.ultraToolbarsManager1.Tools.Exists((string)item.Tag))
                {
                    item.Enabled = this.ultraToolbarsManager1.Tools[(string)item.Tag].SharedProps.Enabled;
                }
            }
        }

        private void ContextMenuItem_Click(object sender, EventArgs e)
        {
            string key = (sender as ToolStripItem).Tag as string;
            if (key != null)
            {
                // The context menu runs the same key-based command path as the toolbar.
                this.ExecuteStandardTool(key);
            }
        }

        private void BaseBeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "デバッグ")
            {
                return;
            }
        }
        #endregion

        #region メニューの操作
        /// <summary>キーのツールを返します（無いときは null）。</summary>
        private ToolBase FindTool(string key_)
        {
            return this.ultraToolbarsManager1.Tools.Exists(key_) ? this.ultraToolbarsManager1.Tools[key_] : null;
        }

        /// <summary>指定メニュー（ツールとツリーのノード）の使用可を設定します。</summary>
        public void MenuEnableSetSub(string key_, bool enabled_)
        {
            try
            {
                ToolBase tool = this.FindTool(key_);
                // Properties are written only when they change. The tool and the tree node share
                // the same key, and either one may be absent.
                if (tool != null && tool.SharedProps.Enabled != enabled_)
                {
                    tool.SharedProps.Enabled = enabled_;
                }
                UltraTreeNode node = this.ultraTreeTyohyoMenu.GetNodeByKey(key_);
                if (node != null && node.Enabled != enabled_)
                {
                    node.Enabled = enabled_;
                }
            }
            catch
            {
            }
        }

        /// <summary>指定メニュー（ツールとツリーのノード）の表示を設定します。項目の無いポップアップは表示しません。</summary>
        public void MenuVisibleSet(string key_, bool visible_)
        {
            try
            {
                ToolBase tool = this.FindTool(key_);
                if (tool != null)
                {
                    // A popup with no items is forced hidden. Because visible_ itself is
                    // overwritten, the tree node with the same key is hidden too.
                    if (tool is PopupMenuTool && (tool as PopupMenuTool).Tools.Count <= 0)
                    {
                        visible_ = false;
                    }
                    if (tool.SharedProps.Visible != visible_)
                    {
                        tool.SharedProps.Visible = visible_;
                    }
                }
                UltraTreeNode node = this.ultraTreeTyohyoMenu.GetNodeByKey(key_);
                if (node != null && node.Visible != visible_)
                {
                    node.Visible = visible_;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// メインメニューに帳票区分のポップアップを追加し、ツリーにその区分のノードを作ります。
        /// </summary>
        /// <param name="index_">メインメニュー上の位置</param>
        /// <param name="key_">ポップアップのキー（ツリーのノードのキーも同じ）</param>
        /// <param name="caption_">表題</param>
        /// <param name="visible_">表示するか</param>
        public void AddToolPopup(int index_, string key_, string caption_, bool visible_)
        {
            // Calling this again for the same key adds nothing new, but the visibility below is
            // applied every time.
            if (!this.ultraToolbarsManager1.Tools.Exists(key_))
            {
                PopupMenuTool popup = new PopupMenuTool(key_);
                popup.SharedPropsInternal.Caption = caption_;
                this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { popup });
            }
            this.ultraToolbarsManager1.Tools[key_].SharedProps.Visible = visible_;
            UltraToolbar mainMenu = this.ultraToolbarsManager1.Toolbars["MainMenu"];
            if (!mainMenu.Tools.Exists(key_))
            {
                // Math.Min turns an index past the end into an append. For example, index 9 on a
                // menu of 6 tools inserts at 6.
                mainMenu.Tools.InsertTool(Math.Min(index_, mainMenu.Tools.Count), key_);
            }
            if (this.ultraTreeTyohyoMenu.GetNodeByKey(key_) == null)
            {
                string text = caption_;
                // When the caption starts with "(&", everything through the first ')' is dropped
                // for the tree text only. For example, "(&K)基本" becomes "基本" in the tree, while
                // the menu caption keeps its accelerator. Any other caption is used unchanged.
                int amp = text.IndexOf(')');
                if (text.StartsWith("(&") && amp > 0)
                {
                    text = text.Substring(amp + 1);
                }
                UltraTreeNode node = this.ultraTreeTyohyoMenu.Nodes.Add(key_, text);
                node.Visible = visible_;
            }
        }

        /// <summary>メインメニューとツリーから帳票区分のポップアップを取り除きます。</summary>
        public void RemoveToolPopup_Sozok(string key_)
        {
            try
            {
                UltraToolbar mainMenu = this.ultraToolbarsManager1.Toolbars["MainMenu"];
                if (mainMenu.Tools.Exists(key_))
                {
                    // The instance on the main menu is removed before its root. The popup's items
                    // are cleared before the root is removed.
                    mainMenu.Tools.Remove(mainMenu.Tools[key_]);
                }
                if (this.ultraToolbarsManager1.Tools.Exists(key_))
                {
                    PopupMenuTool popup = this.ultraToolbarsManager1.Tools[key_] as PopupMenuTool;
                    if (popup != null)
                    {
                        popup.Tools.Clear();
                    }
                    this.ultraToolbarsManager1.Tools.Remove(this.ultraToolbarsManager1.Tools[key_]);
                }
                UltraTreeNode node = this.ultraTreeTyohyoMenu.GetNodeByKey(key_);
                if (node != null)
                {
                    this.ultraTreeTyohyoMenu.Nodes.Remove(node);
                }
            }
            catch
            {
            }
        }

        /// <summary>帳票区分のメニュー項目をすべて取り除きます。</summary>
        public void MenuClear(string kubun_, string caption_)
        {
            string key = this.PopupKeyOf(kubun_, caption_);
            PopupMenuTool popup = this.FindTool(key) as PopupMenuTool;
            if (popup != null)
            {
                // Only the popup's instances and the child nodes are removed. The root button
                // tools stay registered for the next rebuild.
                popup.Tools.Clear();
            }
            UltraTreeNode node = this.ultraTreeTyohyoMenu.GetNodeByKey(key);
            if (node != null)
            {
                node.Nodes.Clear();
            }
        }

        private string PopupKeyOf(string kubun_, string caption_)
        {
            // Besides looking up the key, this call records which popup a kubun uses. Once a
            // caption that names a registered tool has been seen, later calls with the same kubun
            // and an unregistered caption still reach that popup. With no recorded entry, the
            // caption itself is returned.
            if (this.ultraToolbarsManager1.Tools.Exists(caption_))
            {
                this.kubunPopup[kubun_] = caption_;
                return caption_;
            }
            string key;
            return this.kubunPopup.TryGetValue(kubun_, out key) ? key : caption_;
        }

        /// <summary>メニューの元になる MainMenu（データを開いているときはデータ側の表示設定）</summary>
        protected DataTable MainMenuTable
        {
            get
            {
                // The open data's own MainMenu table is preferred when it exists. Otherwise the
                // program's default table is used.
                if (this._dataManager != null && this._dataManager.IsDataAlive && this._dataManager.T != null && this._dataManager.T.Tables.Contains("MainMenu"))
                {
                    return this._dataManager.T.Tables["MainMenu"];
                }
                return this.mainMenuDataSet.Tables["MainMenu"];
            }
        }

        /// <summary>
        /// MainMenu の帳票区分 kubun_ の行から、ポップアップ caption_ の項目とツリーのノードを作り直します。
        /// 項目のキーは「ID_KUBUN」で、クリックするとその帳票を開きます。
        /// </summary>
        public void SetMenuList(string kubun_, string caption_)
        {
            try
            {
                string key = this.PopupKeyOf(kubun_, caption_);
                PopupMenuTool popup = this.FindTool(key) as PopupMenuTool;
                UltraTreeNode parent = this.ultraTreeTyohyoMenu.GetNodeByKey(key);
                // Nothing is rebuilt when neither a popup nor a tree node exists for the key.
                if (popup == null && parent == null)
                {
                    return;
                }
                DataTable table = this.MainMenuTable;
                if (table == null)
                {
                    return;
                }
                // While isTreeSetting is true, AfterSelect ignores selections, so rebuilding the
                // nodes cannot open a report. The finally block resets the flag and ends the
                // update even when a row fails.
                this.isTreeSetting = true;
                this.ultraTreeTyohyoMenu.BeginUpdate();
                if (popup != null)
                {
                    popup.Tools.Clear();
                }
                if (parent != null)
                {
                    parent.Nodes.Clear();
                }
                bool login = this._dataManager != null && this._dataManager.LinkD != null && this._dataManager.LinkD.IsLogin;
                List<ToolBase> items = new List<ToolBase>();
                // Single quotes in the kubun are doubled so it stays one string literal in the
                // filter expression. Rows are taken in SORT order.
                foreach (DataRow row in table.Select("KUBUN = '" + kubun_.Replace("'", "''") + "'", "SORT"))
                {
                    // The VISIBLE column is optional, and DBNull counts as visible. Only an
                    // explicit false hides a row.
                    if (row.Table.Columns.Contains("VISIBLE") && !(row["VISIBLE"] is DBNull) && !(bool)row["VISIBLE"])
                    {
                        continue;
                    }
                    string id = row["ID"].ToString();
                    string mei = row["MEI"].ToString();
                    // For MYNUM, MPASSI is left out while logged in, and MPASSC and MPASSO are
                    // left out while not logged in.
                    if (kubun_ == "MYNUM" && ((id == "MPASSI" && login) || ((id == "MPASSC" || id == "MPASSO") && !login)))
                    {
                        continue;
                    }
                    // Each item's key is the row's ID, an underscore and the kubun; for ID
                    // "ABC123" and kubun "KIHON" the key is "ABC123_KIHON". IsTyohyo and the
                    // tree's AfterSelect split the key at a fixed position, so the tree can only
                    // open an item whose ID is exactly six characters.
                    string toolKey = id + "_" + kubun_;
                    // A root tool is created only the first time a key is seen. If MEI later
                    // changes, the existing root keeps its old caption, category and enabled
                    // state.
                    if (!this.ultraToolbarsManager1.Tools.Exists(toolKey))
                    {
                        ButtonTool root = new ButtonTool(toolKey);
                        root.SharedPropsInternal.Caption = mei;
                        root.SharedPropsInternal.Category = kubun_;
                        this.ultraToolbarsManager1.Tools.AddRange(new ToolBase[] { root });
                    }
                    // The popup was cleared above, so a fresh instance is added on every rebuild.
                    // All instances are added in one batch after the loop.
                    items.Add(new ButtonTool(toolKey));
                    if (parent != null)
                    {
                        UltraTreeNode node = parent.Nodes.Add(toolKey, mei);
                        // Each new node copies the tool's current enabled state, because
                        // MenuEnableSetSub may already have changed that state before the rebuild.
                        node.Enabled = this.ultraToolbarsManager1.Tools[toolKey].SharedProps.Enabled;
                    }
                }
                if (popup != null)
                {
                    popup.Tools.AddRange(items.ToArray());
                }
                if (parent != null)
                {
                    parent.Expanded = true;
                }
                if (kubun_ == "MYNUM")
                {
                    this.ultraToolbarsManager1.Tools["マイナンバー状態"].SharedProps.Caption = login ? "マイナンバー：ログイン中" : "マイナンバー：未ログイン";
                }
            }
            catch
            {
            }
            finally
            {
                this.ultraTreeTyohyoMenu.EndUpdate();
                this.isTreeSetting = false;
            }
        }

        /// <summary>キーが帳票（ID_KUBUN）のメニュー項目か</summary>
        protected bool IsTyohyo(string key_)
        {
            // Only keys of at least eight characters with '_' at index 6 are checked against the
            // table. "ABC123_K" passes this test, while popup keys such as "ファイル" are rejected
            // before any table lookup.
            if (string.IsNullOrEmpty(key_) || key_.Length < 8 || key_[6] != '_')
            {
                return false;
            }
            DataTable table = this.MainMenuTable;
            if (table == null)
            {
                return false;
            }
            string id = key_.Substring(0, 6);
            string kubun = key_.Substring(7);
            // The key must also match a row in the table in use now. MainMenuTable switches to the
            // open data's own table, so the same key can stop counting as a report when the data
            // changes.
            return table.Select("ID = '" + id.Replace("'", "''") + "' AND KUBUN = '" + kubun.Replace("'", "''") + "'").Length > 0;
        }

        /// <summary>帳票の表題（MainMenu の MEI）を返します。</summary>
        private string TyohyoCaption(string id_, string kubun_)
        {
            DataTable table = this.MainMenuTable;
            if (table != null)
            {
                DataRow[] rows = table.Select("ID = '" + id_.Replace("'", "''") + "' AND KUBUN = '" + kubun_.Replace("'", "''") + "'");
                if (rows.Length > 0)
                {
                    return rows[0]["MEI"].ToString();
                }
            }
            // When no row matches, the ID itself is used as the caption.
            return id_;
        }

        /// <summary>帳票メニューのツリーで選んだ帳票を開きます。</summary>
        private void ultraTreeTyohyoMenu_AfterSelect(object sender, SelectEventArgs e)
        {
            // This skips selections made while the tree is being rebuilt or synced.
            if (this.isTreeSetting || e.NewSelections.Count == 0)
            {
                return;
            }
            UltraTreeNode node = e.NewSelections[0];
            // Disabled nodes and category nodes, whose keys fail IsTyohyo, never open a form.
            if (node == null || !node.Enabled || !this.IsTyohyo(node.Key))
            {
                return;
            }
            if (!this._isStartCheckOK || !this._dataManager.IsDataAlive)
            {
                return;
            }
            // The ID is the first six characters of the key, and the kubun is everything after the
            // underscore at index 6.
            this.MakeMdiChild(node.Key.Substring(0, 6), node.Key.Substring(7), node.Text);
        }

        /// <summary>アクティブな子画面に合わせてツリーのノードを選びます。</summary>
        protected void TreeActive()
        {
            try
            {
                // The flag stops AfterSelect from reopening the form when this code selects the
                // node itself.
                this.isTreeSetting = true;
                // The node is looked up by the active child's Name. A child whose Name is not a
                // tree key, or having no child at all, clears the selection.
                UltraTreeNode node = this.ActiveMdiChild == null ? null : this.ultraTreeTyohyoMenu.GetNodeByKey(this.ActiveMdiChild.Name);
                if (node != null)
                {
                    node.Selected = true;
                }
                else
                {
                    this.ultraTreeTyohyoMenu.SelectedNodes.Clear();
                }
            }
            catch
            {
            }
            finally
            {
                this.isTreeSetting = false;
            }
        }
        #endregion

        #region 状態による使用可
        /// <summary>データの状態に合わせてメニューの使用可を設定します。</summary>
        public virtual void MenuEnableSet()
        {
            // Nothing is changed until the start check has passed.
            if (!this._isStartCheckOK)
            {
                return;
            }
            bool alive = this._dataManager.IsDataAlive;
            bool write = alive && !this._dataManager.IsReadOnly;
            Form child = this.ActiveMdiChild;
            this.MenuEnableSetSub("データを閉じる", alive);
            this.MenuEnableSetSub("保存", write);
            this.MenuEnableSetSub("別名で保存する", alive);
            // Print preview needs open data, an active child and the per-form check. The base
            // check accepts any non-empty form name.
            this.MenuEnableSetSub("印刷プレビュー", alive && child != null && this.GetProcessSelectToolEnable("印刷プレビュー", child.Name));
            this.MenuEnableSetSub("白紙印刷", alive);
            this.MenuEnableSetSub("メモ", alive);
            this.MenuEnableSetSub("閉じる", child != null);
            this.MenuEnableSetSub("すべて閉じる", child != null);
            this.MenuEnableSetSub("再計算", write);
            // When the active child is not a FormMDIBase, which includes having no child, the
            // editing commands are disabled and the page toolbar is hidden.
            if (!(child is FormMDIBase))
            {
                this.ChangeRowEditState(null);
                this.ChangeCellEditState(null);
                this.ChangeOverWeiteState(false);
                this.MenuEnableSetSub("項目の編集", false);
                this.ChangePageState(null);
            }
            this.SetTitle();
        }

        /// <summary>行・列編集のメニューを設定します。</summary>
        protected virtual void ChangeRowEditState(RowEditState rowEditState_)
        {
            // A null state is replaced by a default RowEditState.
            RowEditState s = rowEditState_ ?? new RowEditState();
            bool write = this._dataManager.IsDataAlive && !this._dataManager.IsReadOnly;
            // Row commands need IsLength, and column commands need IsSide. The same IsInsert
            // through IsBottom flags drive both groups, with IsTop and IsBottom meaning left and
            // right for columns.
            bool row = write && s.IsLength;
            this.MenuEnableSetSub("行の編集", row);
            this.MenuEnableSetSub("行の挿入", row && s.IsInsert);
            this.MenuEnableSetSub("行の削除", row && s.IsDelete);
            this.MenuEnableSetSub("行のコピー", row && s.IsCopy);
            this.MenuEnableSetSub("行の貼付け", row && s.IsPaste);
            this.MenuEnableSetSub("上へ移動", row && s.IsTop);
            this.MenuEnableSetSub("下へ移動", row && s.IsBottom);
            bool col = write && s.IsSide;
            this.MenuEnableSetSub("列の編集", col);
            this.MenuEnableSetSub("列の挿入", col && s.IsInsert);
            this.MenuEnableSetSub("列の削除", col && s.IsDelete);
            this.MenuEnableSetSub("列のコピー", col && s.IsCopy);
            this.MenuEnableSetSub("列の貼付け", col && s.IsPaste);
            this.MenuEnableSetSub("左へ移動", col && s.IsTop);
            this.MenuEnableSetSub("右へ移動", col && s.IsBottom);
        }

        /// <summary>切り取り・コピー・貼り付けのメニューを設定します。</summary>
        public void ChangeCellEditState(CellEditState cellEditState_)
        {
            CellEditState s = cellEditState_ ?? new CellEditState();
            this.MenuEnableSetSub("切り取り", s.IsCut);
            this.MenuEnableSetSub("コピー", s.IsCopy);
            this.MenuEnableSetSub("貼り付け", s.IsPaste);
        }

        /// <summary>保存のメニューを設定します。</summary>
        public void ChangeSaveState()
        {
            this.MenuEnableSetSub("保存", this._dataManager.IsDataAlive && !this._dataManager.IsReadOnly);
            // 入力画面で値が変わるたびに通知されるので、情報バーの更新もここで行います
            this.JohoBarChange(this, EventArgs.Empty);
        }

        /// <summary>明細のページ送りのツールバーを設定します。</summary>
        public void ChangePageState(PageState pageState_)
        {
            UltraToolbar bar = this.ultraToolbarsManager1.Toolbars["ページ変更ツールバー"];
            // A null state or a state without page change only hides the bar. The captions and
            // enabled states from the last use stay as they were.
            if (pageState_ == null || !pageState_.IsPageChange)
            {
                bar.Visible = false;
                return;
            }
            bar.Visible = true;
            // With MaxMeisaiCount 1000, CurrentPage 2 and MaxPage 3, the captions become
            // "前の1000件", "次の1000件" and "2/3", and both buttons are enabled. On page 1, DBPrev is
            // disabled.
            this.ultraToolbarsManager1.Tools["DBPrev"].SharedProps.Caption = "前の" + pageState_.MaxMeisaiCount.ToString() + "件";
            this.ultraToolbarsManager1.Tools["DBPrev"].SharedProps.Enabled = pageState_.CurrentPage > 1;
            this.ultraToolbarsManager1.Tools["DBNext"].SharedProps.Caption = "次の" + pageState_.MaxMeisaiCount.ToString() + "件";
            this.ultraToolbarsManager1.Tools["DBNext"].SharedProps.Enabled = pageState_.CurrentPage < pageState_.MaxPage;
            this.ultraToolbarsManager1.Tools["DBPageNo"].SharedProps.Caption = pageState_.CurrentPage.ToString() + "/" + pageState_.MaxPage.ToString();
        }

        /// <summary>
        /// This flag is true only while ChangeOverWeiteState is setting Checked itself.
        /// </summary>
        private bool isOverWriteSetting = false;

        /// <summary>上書きのメニューを設定します。</summary>
        public void ChangeOverWeiteState(bool overWrite_)
        {
            // The tool is enabled only when the child allows overwrite and the data is writable.
            // It is checked only when the child allows overwrite and IsOverWriteState is true.
            this.MenuEnableSetSub("上書き", overWrite_ && this._dataManager.IsDataAlive && !this._dataManager.IsReadOnly);
            StateButtonTool tool = this.FindTool("上書き") as StateButtonTool;
            bool check = overWrite_ && this.IsOverWriteState();
            if (tool != null && tool.Checked != check)
            {
                this.isOverWriteSetting = true;
                try
                {
                    tool.Checked = check;
                }
                finally
                {
                    this.isOverWriteSetting = false;
                }
            }
        }

        /// <summary>再計算が必要かどうかの通知です（DataManager から呼ばれます）。</summary>
        protected void ChangeRecalcState(bool isRecalc_)
        {
            // Recalculation stays enabled while one is pending, even on read-only data.
            this.MenuEnableSetSub("再計算", isRecalc_ || (this._dataManager.IsDataAlive && !this._dataManager.IsReadOnly));
        }

        /// <summary>データが削除されたときの通知です。</summary>
        protected void _dataManager_ExecDBChangeEventDelete(object sender, DataRowChangeEventArgs e)
        {
        }

        /// <summary>ツールチップの表示を設定に合わせます。</summary>
        protected virtual void SetTooltipEnabled()
        {
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = this.configManager.Setting.IsTooltipShow ? DefaultableBoolean.True : DefaultableBoolean.False;
        }

        /// <summary>処理のツール（印字設定・印刷プレビュー）がその帳票で使えるか</summary>
        protected virtual bool GetProcessSelectToolEnable(string processType_, string formName_)
        {
            return !string.IsNullOrEmpty(formName_);
        }
        #endregion
    }
}
