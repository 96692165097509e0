using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// データを選んで開くダイアログの基本クラスです。左のフォルダーの木で選んだフォルダーのデータファイルを一覧にし、
    /// 選んだデータのファイル名を FileName に返します（ダイアログの結果 OK）。
    /// </summary>
    public class FormOpenBase : Form
    {
        public delegate void InvokeSearchFormShow();
        public delegate void InvokeOptionFormShow();

        protected UltraToolbarsManager ultraToolbarsManager1;
        protected UserControlDataList userControlDataList1;
        protected UserControlFolderTree userControlFolderTree;
        private readonly Splitter splitter;
        private readonly System.ComponentModel.IContainer baseComponents = new System.ComponentModel.Container();

        public FormOpenBase()
        {
            this.SuspendLayout();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.KeyPreview = true;

            this.userControlDataList1 = new UserControlDataList();
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.Dock = DockStyle.Fill;
            // Opening from the list takes the same path as the Open button, so OnExecute and the
            // closing rules apply there too.
            this.userControlDataList1.DataOpen += (s, e) => this.ExecuteTool("Open");
            this.userControlFolderTree = new UserControlFolderTree();
            this.userControlFolderTree.Name = "userControlFolderTree";
            this.userControlFolderTree.Dock = DockStyle.Left;
            this.userControlFolderTree.Width = 223;
            this.userControlFolderTree.FolderSelected += (s, e) => this.userControlDataList1.Folder = this.userControlFolderTree.SelectedPath;
            this.splitter = new Splitter();
            this.splitter.Dock = DockStyle.Left;

            this.ultraToolbarsManager1 = new UltraToolbarsManager(this.baseComponents);
            this.ultraToolbarsManager1.DockWithinContainer = this;
            List<ToolBase> roots = new List<ToolBase>();
            List<ToolBase> items = new List<ToolBase>();
            foreach (string[] t in new[] {
                new[] { "Open", "開く(&O)", "選んだデータを開きます" },
                new[] { "Search", "検索(&S)", "データを検索します" },
                new[] { "Preview", "一覧印刷(&P)", "データの一覧を印刷プレビューします" },
                new[] { "Option", "設定(&Z)", "プログラムの各種設定を行います" },
                new[] { "ヘルプ", "ヘルプ(&H)", "ヘルプを表示します" },
                new[] { "Close", "閉じる(&C)", "データを開かずに閉じます" } })
            {
                ButtonTool tool = new ButtonTool(t[0]);
                tool.SharedPropsInternal.Caption = t[1];
                tool.SharedPropsInternal.ToolTipText = t[2];
                roots.Add(tool);
                // The toolbar gets its own ButtonTool under the same key and shares the caption
                // and tooltip of the root tool in Tools. Derived classes therefore change only
                // Tools["Open"].SharedProps.
                items.Add(new ButtonTool(t[0]));
            }
            this.ultraToolbarsManager1.Tools.AddRange(roots.ToArray());
            UltraToolbar bar = new UltraToolbar("DataList");
            bar.Text = "データ";
            bar.DockedPosition = DockedPosition.Top;
            bar.Tools.AddRange(items.ToArray());
            this.ultraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] { bar });
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(this.BaseToolClick);

            // The add order matters for docking: the last-added control docks first. The tree
            // takes the left edge, the splitter sits to its right, and the list fills the rest.
            this.Controls.Add(this.userControlDataList1);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.userControlFolderTree);
            // Iterates over a copy because SetChildIndex reorders this.Controls during the loop.
            // The toolbar dock areas move to the highest index, so they dock before the tree,
            // splitter and list, and the toolbar spans the whole width at the top.
            foreach (Control c in new List<Control>(System.Linq.Enumerable.Cast<Control>(this.Controls)))
            {
                if (c is UltraToolbarsDockArea)
                {
                    this.Controls.SetChildIndex(c, this.Controls.Count - 1);
                }
            }
            this.ClientSize = new System.Drawing.Size(984, 677);
            this.ResumeLayout(false);
        }

        #region プロパティ
        /// <summary>検索画面を表示する処理（派生クラスが設定します）</summary>
        public InvokeSearchFormShow SearchFormShow { get; set; }
        /// <summary>設定画面を表示する処理（派生クラスが設定します）</summary>
        public InvokeOptionFormShow OptionFormShow { get; set; }
        /// <summary>メッセージマネージャー</summary>
        public MessageManager MessageMan { get; set; }
        /// <summary>選んだデータファイル</summary>
        public string FileName { get; protected set; } = string.Empty;
        /// <summary>最初に表示するフォルダー</summary>
        public string DataFolder { get; set; } = string.Empty;
        /// <summary>データのプロパティの編集画面</summary>
        public DialogPropertyEdit PropertyEditForm { get; set; }
        /// <summary>ステータスを編集できるか</summary>
        public bool IsStatusEditable { get; set; }
        /// <summary>前の版のデータも表示するか</summary>
        public bool IsShowOldBanData { get; set; }
        /// <summary>前の版の作業フォルダーを使うか</summary>
        public bool IsOldWorkDirectory { get; set; }
        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The start folder comes from DataFolder, then the saved SelectDirectory. My Documents
            // is used when that folder is empty or no longer exists.
            string folder = !string.IsNullOrEmpty(this.DataFolder) ? this.DataFolder : ConfigManager.GetInstance().Setting.SelectDirectory;
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            this.userControlFolderTree.SelectedPath = folder;
            // Fills the list folder only when selecting in the tree has not already set it through
            // FolderSelected.
            if (this.userControlDataList1.Folder.Length == 0)
            {
                this.userControlDataList1.Folder = folder;
            }
        }

        private void BaseToolClick(object sender, ToolClickEventArgs e)
        {
            this.ExecuteTool(e.Tool.Key);
        }

        private void ExecuteTool(string key_)
        {
            switch (key_)
            {
                case "Open":
                    // Needs a selected file. OnExecute receives all selected files, but FileName
                    // keeps only SelectedFile. The dialog closes with OK only when OnExecute
                    // returns true, and only then is the folder saved to SelectDirectory.
                    if (this.userControlDataList1.SelectedFile.Length > 0 && this.OnExecute(this.userControlDataList1.SelectedFiles))
                    {
                        this.FileName = this.userControlDataList1.SelectedFile;
                        ConfigManager.GetInstance().Setting.SelectDirectory = this.userControlDataList1.Folder;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case "Search":
                    // SearchFormShow and OptionFormShow stay null unless a derived class sets
                    // them, and the buttons then do nothing.
                    if (this.SearchFormShow != null)
                    {
                        this.SearchFormShow();
                    }
                    break;
                case "Preview":
                    this.DataListPreview(this.userControlDataList1.ListDataSet);
                    break;
                case "Option":
                    if (this.OptionFormShow != null)
                    {
                        this.OptionFormShow();
                    }
                    break;
                case "Close":
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
            }
        }

        /// <summary>選んだデータへの処理です（開くダイアログは何もしません）。true でダイアログを閉じます。</summary>
        protected virtual bool OnExecute(List<string> files_)
        {
            return true;
        }

        /// <summary>データの一覧を印刷プレビューします（DataSet の表 DATLST）。</summary>
        protected virtual void DataListPreview(DataSet _dataSet)
        {
        }

        /// <summary>検索画面を表示し、その条件で一覧を絞ります。</summary>
        protected void SearchFormShowProc(FormSearch form_)
        {
            // The search form starts with the current keyword. The list is refreshed only when the
            // search ends with OK, so cancelling keeps the old filter.
            form_.Keyword = this.userControlDataList1.Keyword;
            if (form_.ShowDialog(this) == DialogResult.OK)
            {
                this.userControlDataList1.Keyword = form_.Keyword;
                this.userControlDataList1.RefreshList();
            }
        }

        /// <summary>設定画面を表示します。</summary>
        protected void OptionFormShowProc(FormOptionSettingBase form_)
        {
            if (form_.ShowDialog(this) == DialogResult.OK)
            {
                // Settings are saved only on OK.
                ConfigManager.GetInstance().Save();
                this.userControlDataList1.RefreshList();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the toolbar manager, which was created inside baseComponents.
                this.baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// データを選んで削除するダイアログの基本クラスです。
    /// </summary>
    public class FormDeleteBase : FormOpenBase
    {
        public FormDeleteBase()
        {
            this.Text = "データの削除";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "削除(&D)";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "選んだデータを削除します";
        }

        /// <summary>選んだデータファイルを確認の上で削除します。</summary>
        protected override bool OnExecute(List<string> files_)
        {
            // Asks once for the whole selection. Cancel returns false and nothing is deleted.
            if (MessageBox.Show(this, files_.Count.ToString() + " 件のデータを削除します。よろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return false;
            }
            foreach (string file in files_)
            {
                try
                {
                    File.Delete(file);
                }
                catch (Exception ex)
                {
                    // A file that cannot be deleted is reported and skipped, and the remaining
                    // files are still deleted.
                    MessageManager.SimpleMessageShow(this.Text, "データを削除できません。", file + Environment.NewLine + ex.Message, "", MessageIconType.Error);
                }
            }
            // After the files are removed, sets the list to its current folder again, the same way
            // a folder choice in the tree does.
            this.userControlDataList1.Folder = this.userControlDataList1.Folder;
            // Always returns false, so the dialog stays open for more deletions and FileName is
            // never set here.
            return false;
        }
    }

    /// <summary>
    /// データを選んでステータスを変えるダイアログの基本クラスです。選んだデータは FileNames に返します。
    /// </summary>
    public class FormStatusEditBase : FormOpenBase
    {
        public FormStatusEditBase()
        {
            this.Text = "ステータス変更";
            // Status editing is switched on only for this dialog; the base class default is false.
            this.IsStatusEditable = true;
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "ステータス変更(&U)";
            this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "選んだデータのステータスを変更します";
        }

        /// <summary>選んだデータファイル</summary>
        public List<string> FileNames { get; private set; } = new List<string>();

        protected override bool OnExecute(List<string> files_)
        {
            // Keeps the whole selection. Returning true closes the dialog with OK, and the base
            // class also sets FileName to the single SelectedFile.
            this.FileNames = files_;
            return true;
        }
    }
}
