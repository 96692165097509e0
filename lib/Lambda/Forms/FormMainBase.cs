using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 製品のメイン画面（MDI親）の基本クラスです。
    /// メニュー・ツールバー・帳票メニューのツリー・タブ表示・ドッキングペインを持ち、
    /// データの新規作成・読込・保存・終了、起動チェック、入力画面の生成と表示を行います。
    /// 製品ごとの処理は派生クラスのオーバーライドで行います。
    /// </summary>
    public partial class FormMainBase : Form
    {
        #region コントロール
        private IContainer baseComponents;
        protected UltraToolbarsManager ultraToolbarsManager1;
        protected UltraTree ultraTreeTyohyoMenu;
        protected UltraTabbedMdiManager ultraTabbedMdiManager1;
        protected UltraDockManager ultraDockManager1;
        protected WindowDockingArea windowDockingArea1;
        protected WindowDockingArea windowDockingArea2;
        protected DockableWindow dockableWindow1;
        protected DockableWindow dockableWindow2;
        protected AutoHideControl _FormMainBaseAutoHideControl;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaTop;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaBottom;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaLeft;
        protected UnpinnedTabArea _FormMainBaseUnpinnedTabAreaRight;
        protected Panel panel2;
        protected UltraGroupBox ultraGroupBox1;
        protected MainMenuDataSet mainMenuDataSet;
        protected ImageList imageList1;
        protected ImageList imageList2;
        protected MessageManager messageManagerKobetu;
        protected Hand.Fendevio.MahoujinCommon2.MessageManager messageManagerLambda;
        protected UCDataListRecentOpen UCDataListRecentOpen;
        protected ContextMenuStrip contextMenuStrip1;
        #endregion

        #region フィールド
        /// <summary>開いているデータ</summary>
        protected DataManager _dataManager;
        /// <summary>設定</summary>
        protected ConfigManager configManager;
        /// <summary>保存時・読込時の補助ストレージ</summary>
        protected LambdaStorage lambdaStorage;
        /// <summary>ライセンス管理クラスの型（派生クラスが設定します）</summary>
        protected Type licenseDataManagerType;
        /// <summary>ライセンス管理</summary>
        protected LicenseDataManagerBase licenseDataManager;
        /// <summary>起動チェックの結果</summary>
        protected bool _isStartCheckOK = false;
        /// <summary>起動チェックが失敗した理由</summary>
        private string startCheckMessage = string.Empty;
        /// <summary>スキーマチェックの読込エラー</summary>
        protected string schemaCheckLoadErrorMessage = string.Empty;
        /// <summary>印刷時に注意が必要な帳票ID</summary>
        protected List<string> cautionIDList = new List<string>();
        /// <summary>強制的にアクティブにするフォーム</summary>
        public Form ForceActiveForm { get; set; }
        /// <summary>非アクティブ時のメッセージを出さないか</summary>
        public bool IsNotDeactiveMessage { get; set; }
        /// <summary>ツリー選択で帳票を開かない間 true</summary>
        private bool isTreeSetting = false;
        #endregion

        public FormMainBase()
        {
            this.baseComponents = new Container();
            // The settings must be loaded before InitializeBase, which reads IsTabDisplay for the
            // tab manager.
            this.configManager = ConfigManager.GetInstance();
            // InitializeBase creates messageManagerLambda, so it must run before the data manager
            // is given that message manager.
            this.InitializeBase();
            // 再計算の状態（ChangeRecalcState）と削除の通知（_dataManager_ExecDBChangeEventDelete）は派生クラスが登録します
            this._dataManager = new DataManager();
            this._dataManager.MessageMan = this.messageManagerLambda;
            this._dataManager.CipherD = new Hand.Fendevio.FendevioCipher.CipherDataManager();
            this._dataManager.LinkD = new Hand.Fendevio.MyNumberAPI.LinkDataManager();
        }

        #region プロパティ
        /// <summary>ツールバーマネージャー</summary>
        public UltraToolbarsManager Toolbars
        {
            get { return this.ultraToolbarsManager1; }
        }

        /// <summary>帳票メニューのツリー</summary>
        public UltraTree TreeTyohyo
        {
            get { return this.ultraTreeTyohyoMenu; }
        }

        /// <summary>計算クラス</summary>
        protected CalcManager InstanceOfCalcManager { get; set; }

        /// <summary>メニューの種類（マイナンバーのみ等）</summary>
        public menuType MenuType { get; set; }
        #endregion

        #region コントロールの生成
        private void InitializeBase()
        {
            // Layout is suspended while the controls are built, then resumed once at the end
            // without forcing an immediate layout.
            this.SuspendLayout();
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;

            this.imageList1 = new ImageList(this.baseComponents);
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList2 = new ImageList(this.baseComponents);
            this.imageList2.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList2.ImageSize = new Size(32, 32);

            this.messageManagerKobetu = new MessageManager();
            this.messageManagerLambda = new Hand.Fendevio.MahoujinCommon2.MessageManager();
            this.mainMenuDataSet = new MainMenuDataSet();
            this.contextMenuStrip1 = new ContextMenuStrip(this.baseComponents);

            // 帳票メニュー（左ペイン）
            this.ultraTreeTyohyoMenu = new UltraTree();
            this.ultraTreeTyohyoMenu.Name = "ultraTreeTyohyoMenu";
            this.ultraTreeTyohyoMenu.Dock = DockStyle.Fill;
            this.ultraTreeTyohyoMenu.HideSelection = false;
            this.ultraTreeTyohyoMenu.AfterSelect += new AfterNodeSelectEventHandler(this.ultraTreeTyohyoMenu_AfterSelect);
            this.dockableWindow2 = new DockableWindow();
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Dock = DockStyle.Fill;
            this.dockableWindow2.Controls.Add(this.ultraTreeTyohyoMenu);
            this.windowDockingArea2 = new WindowDockingArea();
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Dock = DockStyle.Left;
            this.windowDockingArea2.Width = 205;
            this.windowDockingArea2.Controls.Add(this.dockableWindow2);

            // スキーマチェックのエラー一覧（下ペイン）：派生クラスが panel2 に表示コントロールを置きます
            this.panel2 = new Panel();
            this.panel2.Name = "panel2";
            this.panel2.Dock = DockStyle.Fill;
            this.dockableWindow1 = new DockableWindow();
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Dock = DockStyle.Fill;
            this.dockableWindow1.Controls.Add(this.panel2);
            this.windowDockingArea1 = new WindowDockingArea();
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Dock = DockStyle.Bottom;
            this.windowDockingArea1.Height = 161;
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);

            this.ultraDockManager1 = new UltraDockManager(this.baseComponents);
            this.ultraDockManager1.HostControl = this;
            this._FormMainBaseAutoHideControl = new AutoHideControl();
            this._FormMainBaseAutoHideControl.Name = "_FormMainBaseAutoHideControl";
            this._FormMainBaseAutoHideControl.Visible = false;
            this._FormMainBaseUnpinnedTabAreaTop = this.NewUnpinnedTabArea("_FormMainBaseUnpinnedTabAreaTop", DockStyle.Top);
            this._FormMainBaseUnpinnedTabAreaBottom = this.NewUnpinnedTabArea("_FormMainBaseUnpinnedTabAreaBottom", DockStyle.Bottom);
            this._FormMainBaseUnpinnedTabAreaLeft = this.NewUnpinnedTabArea("_FormMainBaseUnpinnedTabAreaLeft", DockStyle.Left);
            this._FormMainBaseUnpinnedTabAreaRight = this.NewUnpinnedTabArea("_FormMainBaseUnpinnedTabAreaRight", DockStyle.Right);

            this.ultraTabbedMdiManager1 = new UltraTabbedMdiManager(this.baseComponents);
            this.ultraTabbedMdiManager1.MdiParent = this;
            // Tab display follows the saved setting and is written back when the form closes.
            this.ultraTabbedMdiManager1.Enabled = this.configManager.Setting.IsTabDisplay;

            // 情報バー
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Dock = DockStyle.Bottom;
            this.ultraGroupBox1.Height = 28;

            // 最近開いたデータ（ドロップダウンで表示）
            this.UCDataListRecentOpen = new UCDataListRecentOpen();
            this.UCDataListRecentOpen.Name = "UCDataListRecentOpen";
            this.UCDataListRecentOpen.Visible = false;
            this.UCDataListRecentOpen.Size = new Size(640, 300);
            this.UCDataListRecentOpen.DataOpen += new EventHandler(this.UCDataListRecentOpen_DataOpen);

            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.baseComponents);
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.BuildTools();
            (this.ultraToolbarsManager1.Tools["タブ表示"] as StateButtonTool).Checked = this.ultraTabbedMdiManager1.Enabled;

            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this._FormMainBaseAutoHideControl);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaTop);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaBottom);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaLeft);
            this.Controls.Add(this._FormMainBaseUnpinnedTabAreaRight);
            this.Controls.Add(this.UCDataListRecentOpen);
            this.ultraDockManager1.DockControls(new Control[] { this.ultraTreeTyohyoMenu }, DockedLocation.DockedLeft);
            this.ultraDockManager1.DockControls(new Control[] { this.panel2 }, DockedLocation.DockedBottom);
            this.ultraDockManager1.ControlPanes[this.panel2].Text = "スキーマチェック";
            // The schema check pane exists from the start but begins closed.
            this.ultraDockManager1.ControlPanes[this.panel2].Close();
            this.ultraDockManager1.ControlPanes[this.ultraTreeTyohyoMenu].Text = "帳票メニュー";

            // ツールバーはフォームの端に（ペインより外側に）置きます
            foreach (Control c in new List<Control>(this.Controls.Cast<Control>()))
            {
                if (c is UltraToolbarsDockArea)
                {
                    this.Controls.SetChildIndex(c, this.Controls.Count - 1);
                }
            }
            this.Text = "FormMainBase";
            this.ResumeLayout(false);
        }

        private UnpinnedTabArea NewUnpinnedTabArea(string name_, DockStyle dock_)
        {
            UnpinnedTabArea area = new UnpinnedTabArea();
            area.Name = name_;
            area.Dock = dock_;
            // Unpinned tab areas start with no size.
            area.Size = new Size(0, 0);
            return area;
        }

        protected override void Dispose(bool disposing)
        {
            // baseComponents owns the image lists, the context menu, and the dock, tab and toolbar
            // managers.
            if (disposing && this.baseComponents != null)
            {
                this.baseComponents.Dispose();
            }
            // 最近開いたデータの一覧は、ドロップダウンに載せた後はこの画面の部品ではありません
            if (disposing && this.UCDataListRecentOpen != null)
            {
                this.UCDataListRecentOpen.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 起動
        protected override void OnLoad(EventArgs e)
        {
            // ツールバーは表示されるまで隠しておきます（派生クラスの Shown で表示）
            this.ultraToolbarsManager1.Visible = false;
            // The start check runs before base.OnLoad, so Load handlers in derived classes already
            // see the result and the disabled menu. licenseDataManagerType must be set before this
            // point, for example in the derived constructor.
            this._isStartCheckOK = this.StartCheck(out this.startCheckMessage);
            if (!this._isStartCheckOK)
            {
                this.MenuEnableStartCheckNG();
            }

            base.OnLoad(e);

            // After a failed check nothing else is set up.
            if (!this._isStartCheckOK)
            {
                return;
            }
            this.DockSettingLoad_After();
            try
            {
                // A schema definition that fails to load does not stop start-up. The reason is
                // kept in schemaCheckLoadErrorMessage, with a fixed text when the load returns
                // false.
                if (!this.SchemaMapFileLoad())
                {
                    this.schemaCheckLoadErrorMessage = "スキーマチェックの定義がありません。";
                }
            }
            catch (Exception ex)
            {
                this.schemaCheckLoadErrorMessage = ex.Message;
            }
            this.SetTooltipEnabled();
            this.RecentDataListSetting();
            this.MenuEnableSet();
            this.SetTitle();
        }

        protected override void OnShown(EventArgs e)
        {
            if (!this._isStartCheckOK)
            {
                // 起動チェックが通らないときは開始画面などの Shown の処理を行わず、メニューだけを表示して理由を伝えます。
                this.ultraToolbarsManager1.Visible = true;
                MessageManager.SimpleMessageShow("ライセンスの確認", "ライセンスを確認できなかったため、このプログラムは使用できません。", this.startCheckMessage, "", MessageIconType.Error);
                return;
            }
            // Shown handlers run only after a passed start check.
            base.OnShown(e);
        }

        /// <summary>
        /// 起動チェックです。licenseDataManagerType のライセンス管理クラスでキーファイルを確認します。
        /// </summary>
        private bool StartCheck(out string message_)
        {
            message_ = string.Empty;
            try
            {
                // The type must derive from LicenseDataManagerBase and be creatable by Activator
                // with no arguments. A missing type or any exception becomes the failure message.
                if (this.licenseDataManagerType == null || !typeof(LicenseDataManagerBase).IsAssignableFrom(this.licenseDataManagerType))
                {
                    message_ = "ライセンス管理クラスが指定されていません。";
                    return false;
                }
                this.licenseDataManager = (LicenseDataManagerBase)Activator.CreateInstance(this.licenseDataManagerType);
                return this.licenseDataManager.Check(out message_);
            }
            catch (Exception ex)
            {
                message_ = ex.Message;
                return false;
            }
        }

        /// <summary>起動チェックが通らないとき、データを扱うツールをすべて使えなくします。</summary>
        private void MenuEnableStartCheckNG()
        {
            // Only the file, exit and help entries stay enabled. Popup menus are left alone so
            // those entries remain reachable.
            foreach (ToolBase tool in this.ultraToolbarsManager1.Tools)
            {
                switch (tool.Key)
                {
                    case "ファイル":
                    case "終了":
                    case "ヘルプ":
                    case "目次":
                    case "バージョン情報":
                        break;
                    default:
                        if (!(tool is PopupMenuTool))
                        {
                            tool.SharedProps.Enabled = false;
                        }
                        break;
                }
            }
        }

        /// <summary>ウィンドウのタイトルを設定します。</summary>
        private string baseTitle;
        private void SetTitle()
        {
            // The first call keeps the form's text as the base, so each later title is built from
            // it instead of adding to the previous one. With base "X" and read-only file a.dat the
            // title is "X - a.dat [読み取り専用]"; with no data it is just "X".
            if (this.baseTitle == null)
            {
                this.baseTitle = this.Text;
            }
            string file = this._dataManager.IsDataAlive
                ? (string.IsNullOrEmpty(this._dataManager.FilePath) ? "(新規データ)" : System.IO.Path.GetFileName(this._dataManager.FilePath))
                : string.Empty;
            this.Text = file.Length == 0 ? this.baseTitle : this.baseTitle + " - " + file + (this._dataManager.IsReadOnly ? " [読み取り専用]" : string.Empty);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // base.OnFormClosing runs first so FormClosing handlers can cancel. A cancelled close
            // or a failed start check skips the save prompt and the settings.
            base.OnFormClosing(e);
            if (e.Cancel || !this._isStartCheckOK)
            {
                return;
            }
            // Declining the save confirmation keeps the form open.
            if (!this.ConfirmSaveAndClose())
            {
                e.Cancel = true;
                return;
            }
            try
            {
                // A failure saving the settings is ignored, so the form still closes.
                this.configManager.Setting.IsTabDisplay = this.ultraTabbedMdiManager1.Enabled;
                this.configManager.Save();
            }
            catch
            {
            }
        }
        #endregion
    }
}
