using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// スタートページです。新規作成・最近開いたデータ・ほかのデータを開くを選びます。
    /// 結果は FileName に返します（新規作成は "New"、選んだデータはそのファイル名、閉じたときは ""）。
    /// </summary>
    public class FormOpeningBase : Form
    {
        protected UserControlDataList userControlDataList1;
        protected Button buttonNew;
        protected Button buttonOpen;
        protected Button buttonOther;
        protected Button buttonHelp1;
        protected Button buttonHelp2;
        protected Button buttonHelp3;
        protected CheckBox checkBoxNotShow;

        public FormOpeningBase()
        {
            this.SuspendLayout();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ClientSize = new Size(764, 543);

            Panel panel = new Panel() { Dock = DockStyle.Left, Width = 200, Padding = new Padding(12) };
            this.buttonNew = new Button() { Text = "新しいデータを作成する(&N)", Location = new Point(12, 24), Size = new Size(176, 40) };
            this.buttonOpen = new Button() { Text = "選んだデータを開く(&O)", Location = new Point(12, 76), Size = new Size(176, 40) };
            this.buttonOther = new Button() { Text = "ほかのデータを開く(&F)", Location = new Point(12, 128), Size = new Size(176, 40) };
            this.buttonHelp1 = new Button() { Text = "ヘルプ(&H)", Location = new Point(12, 200), Size = new Size(176, 30) };
            this.buttonHelp2 = new Button() { Text = "操作の手引き", Location = new Point(12, 236), Size = new Size(176, 30) };
            this.buttonHelp3 = new Button() { Text = "よくある質問", Location = new Point(12, 272), Size = new Size(176, 30) };
            this.checkBoxNotShow = new CheckBox() { Text = "起動時にこの画面を表示しない", Location = new Point(12, 490), Size = new Size(184, 36) };
            this.buttonNew.Click += (s, e) => this.Finish("New");
            this.buttonOpen.Click += (s, e) => this.Finish(this.userControlDataList1.SelectedFile);
            this.buttonOther.Click += (s, e) => this.OpenOther();
            this.buttonHelp1.Click += (s, e) => ShowHelp.ShowPDFHelp(0);
            this.buttonHelp2.Click += (s, e) => ShowHelp.ShowPDFHelp(0);
            this.buttonHelp3.Click += (s, e) => ShowHelp.ShowPDFHelp(0);
            panel.Controls.AddRange(new Control[] { this.buttonNew, this.buttonOpen, this.buttonOther, this.buttonHelp1, this.buttonHelp2, this.buttonHelp3, this.checkBoxNotShow });

            Label title = new Label() { Text = "最近開いたデータ", Dock = DockStyle.Top, Height = 24, TextAlign = ContentAlignment.MiddleLeft };
            this.userControlDataList1 = new UserControlDataList() { Name = "userControlDataList1", Dock = DockStyle.Fill };
            this.userControlDataList1.DataOpen += (s, e) => this.Finish(this.userControlDataList1.SelectedFile);
            this.userControlDataList1.SelectionChanged += (s, e) => this.buttonOpen.Enabled = this.userControlDataList1.SelectedFile.Length > 0;

            // Controls are added in reverse docking order. The panel, added last, takes the left
            // edge first, the title then spans the top of the remaining area, and the list fills
            // the rest.
            this.Controls.Add(this.userControlDataList1);
            this.Controls.Add(title);
            this.Controls.Add(panel);
            this.ResumeLayout(false);
        }

        /// <summary>選んだ結果（"New"・ファイル名・""）</summary>
        public string FileName { get; private set; } = string.Empty;

        /// <summary>データマネージャー</summary>
        public DataManager DataManager { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ConfigSetting setting = ConfigManager.GetInstance().Setting;
            this.checkBoxNotShow.Checked = !setting.IsStartPageShow;
            // The list gets the DataManager before SetFiles loads the recent files.
            this.userControlDataList1.DataManager = this.DataManager;
            this.userControlDataList1.SetFiles(setting.RecentFiles);
            // Sets the initial button state once the list is filled; the SelectionChanged handler
            // covers later changes.
            this.buttonOpen.Enabled = this.userControlDataList1.SelectedFile.Length > 0;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Written on every close, whatever the result. This form never saves the configuration
            // itself.
            ConfigManager.GetInstance().Setting.IsStartPageShow = !this.checkBoxNotShow.Checked;
            base.OnFormClosed(e);
        }

        private void OpenOther()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "データファイル (*" + DataManager.FileExtension + ")|*" + DataManager.FileExtension;
                string folder = ConfigManager.GetInstance().Setting.SelectDirectory;
                // A saved folder that no longer exists is not used, and the dialog then picks its
                // own start folder.
                if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                {
                    dlg.InitialDirectory = folder;
                }
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Remembers the chosen folder before finishing, so the next file dialog starts
                    // there.
                    ConfigManager.GetInstance().Setting.SelectDirectory = Path.GetDirectoryName(dlg.FileName);
                    this.Finish(dlg.FileName);
                }
            }
        }

        private void Finish(string fileName_)
        {
            // An empty name is ignored, so Open with no selection does nothing and the form stays
            // open. FileName stays "" when the form is closed any other way.
            if (string.IsNullOrEmpty(fileName_))
            {
                return;
            }
            this.FileName = fileName_;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
