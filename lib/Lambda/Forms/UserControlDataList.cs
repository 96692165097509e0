using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
    /// <summary>絞り込みの値の型</summary>
    public enum FilterDataType { String, Number }

    /// <summary>文字の絞り込みの条件</summary>
    public enum StringFilterType { Equal, NotEqual, Contains, StartsWith }

    /// <summary>絞り込みの条件（データの項目 ITTagName の値と CheckString を比べます）</summary>
    public class FilterDetail
    {
        /// <summary>
        /// A disabled condition matches every item, so it never removes data from the list.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public FilterDataType DataType { get; set; }
        public StringFilterType FilterType { get; set; }
        public string ITTagName { get; set; } = string.Empty;
        public string CheckString { get; set; } = string.Empty;

        /// <summary>データの項目がこの条件を満たすか</summary>
        public bool IsMatch(IDictionary<string, string> items_)
        {
            if (!this.Enabled)
            {
                return true;
            }
            string value;
            // An item missing from the data is compared as an empty string. NotEqual with a
            // non-empty CheckString then matches, and Contains or StartsWith with an empty
            // CheckString always matches.
            if (!items_.TryGetValue(this.ITTagName, out value))
            {
                value = string.Empty;
            }
            // Any FilterType other than the three listed compares for equality.
            switch (this.FilterType)
            {
                case StringFilterType.NotEqual: return value != this.CheckString;
                case StringFilterType.Contains: return value.Contains(this.CheckString);
                case StringFilterType.StartsWith: return value.StartsWith(this.CheckString);
                default: return value == this.CheckString;
            }
        }
    }

    /// <summary>絞り込み（名前と条件の組）</summary>
    public class FilterItem
    {
        public FilterItem(string name_)
        {
            this.Name = name_;
        }

        public string Name { get; set; }
        public List<FilterDetail> FilterDetails { get; } = new List<FilterDetail>();
    }

    /// <summary>データ一覧の絞り込み</summary>
    public class SystemFilter
    {
        private readonly UserControlDataList owner;

        internal SystemFilter(UserControlDataList owner_)
        {
            this.owner = owner_;
            // This first item has no conditions, so selecting it shows every file. It is not
            // selected here: Selected stays null until Select is called, and null also means no
            // filtering.
            this.FilterItems.Add(new FilterItem("すべてのデータ"));
        }

        public List<FilterItem> FilterItems { get; } = new List<FilterItem>();

        /// <summary>選んでいる絞り込み</summary>
        public FilterItem Selected { get; private set; }

        /// <summary>絞り込みを選び、一覧を作り直します。</summary>
        public void Select(FilterItem item_)
        {
            // Null is accepted and turns filtering off. The list is rebuilt at once.
            this.Selected = item_;
            this.owner.RefreshList();
        }
    }

    /// <summary>一覧の列の設定</summary>
    public class DataListColumn
    {
        public DataListColumn(string key_, string caption_, string format_)
        {
            this.Key = key_;
            this.Caption = caption_;
            this.Format = format_;
        }

        public string Key { get; private set; }
        /// <summary>使うか（false で列を表示しません）</summary>
        public bool IsUse { get; set; } = true;
        /// <summary>見出し</summary>
        public string Caption { get; set; }
        /// <summary>表示の書式。"&lt;項目名&gt;" や "&lt;項目名;d2&gt;"（数値を2桁）をデータの値に置き換えます。</summary>
        public string Format { get; set; }
    }

    /// <summary>
    /// データファイルの一覧です。フォルダーのデータファイル（または指定したファイル）を、データの項目とともに表示します。
    /// </summary>
    public class UserControlDataList : UserControl
    {
        /// <summary>一覧のグリッド</summary>
        public UltraGrid ultraGridDataList;
        /// <summary>
        /// These column names are the keys used by RefreshList, SetColumns and ListDataSet. Every
        /// DataListColumn.Key must be one of them.
        /// </summary>
        private readonly DataTable table = new DataTable("DATLST");
        private readonly List<string> files = new List<string>();
        private readonly Label labelProperty;
        private string folder = string.Empty;

        /// <summary>データを開く（ダブルクリック・Enter）</summary>
        public event EventHandler DataOpen;
        /// <summary>選んだデータが変わった</summary>
        public event EventHandler SelectionChanged;

        public UserControlDataList()
        {
            // An empty Format hides the column (see SetColumns), so the date column starts hidden
            // until a format is assigned.
            this.DataName = new DataListColumn("DATANM", "データ名", "<X_DATANM>");
            this.JigyoNendo = new DataListColumn("NENDO", "年月日", "");
            this.NameKana = new DataListColumn("KANA", "フリガナ", "<X_DATAKANA>");
            this.SinkokuKind = new DataListColumn("KIND", "申告の種類", "<X_SHINKOKUKUBUN>");
            this.Memo = new DataListColumn("MEMO", "メモ", "<X_MEMO>");
            this.Check = new DataListColumn("CHECK", "選択", "");
            this.SystemFilter = new SystemFilter(this);

            foreach (string c in new[] { "PATH", "FILE", "DATANM", "NENDO", "KANA", "KIND", "MEMO", "UPDATE" })
            {
                this.table.Columns.Add(c, typeof(string));
            }
            // CHECK is the only bool column and the only one the user can edit.
            this.table.Columns.Add("CHECK", typeof(bool));

            this.ultraGridDataList = new UltraGrid();
            this.ultraGridDataList.Dock = DockStyle.Fill;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            // RowIndex is negative for header clicks, which must not open data.
            this.ultraGridDataList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.OnDataOpen(); };
            // Handled stops the grid from also acting on Enter.
            this.ultraGridDataList.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; this.OnDataOpen(); } };
            this.ultraGridDataList.AfterRowActivate += (s, e) => this.OnSelectionChanged();
            this.ultraGridDataList.AfterSelectChange += (s, e) => this.OnSelectionChanged();

            this.labelProperty = new Label();
            this.labelProperty.Dock = DockStyle.Bottom;
            this.labelProperty.Height = 48;
            this.labelProperty.BorderStyle = BorderStyle.FixedSingle;
            this.labelProperty.Visible = false;

            // Docking lays out the last-added control first. The label takes the bottom strip and
            // the grid fills what remains, so keep this order.
            this.Controls.Add(this.ultraGridDataList);
            this.Controls.Add(this.labelProperty);
            this.Size = new Size(640, 400);
        }

        #region プロパティ
        /// <summary>データマネージャー（データファイルの種類の判断に使います）</summary>
        public DataManager DataManager { get; set; }
        public DataListColumn DataName { get; private set; }
        /// <summary>年月日の列</summary>
        public DataListColumn JigyoNendo { get; private set; }
        public DataListColumn NameKana { get; private set; }
        public DataListColumn SinkokuKind { get; private set; }
        public DataListColumn Memo { get; private set; }
        public DataListColumn Check { get; private set; }
        public SystemFilter SystemFilter { get; private set; }
        /// <summary>下部のボタンの領域を使うか</summary>
        public bool IsUseButtonPanel { get; set; }

        /// <summary>複数選択</summary>
        public bool MultiSelect
        {
            get { return this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow == SelectType.Extended; }
            set { this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = value ? SelectType.Extended : SelectType.Single; }
        }

        /// <summary>選んだデータの項目を下部に表示するか</summary>
        public bool PropertyPanelVisible
        {
            get { return this.labelProperty.Visible; }
            set { this.labelProperty.Visible = value; }
        }

        /// <summary>一覧のフォルダー（設定するとフォルダーのデータファイルを表示します）</summary>
        public string Folder
        {
            get { return this.folder; }
            set
            {
                this.folder = value ?? string.Empty;
                this.files.Clear();
                try
                {
                    if (Directory.Exists(this.folder))
                    {
                        // If GetFiles throws (for example, access denied), nothing has been added,
                        // so the list becomes empty instead of the setter throwing.
                        this.files.AddRange(Directory.GetFiles(this.folder, "*" + DataManager.FileExtension));
                    }
                }
                catch
                {
                }
                this.RefreshList();
            }
        }

        /// <summary>選んだデータファイル</summary>
        public string SelectedFile
        {
            get
            {
                // The active row wins. The first selected row is used only when nothing is active,
                // and an empty string is returned when neither exists.
                UltraGridRow row = this.ultraGridDataList.ActiveRow;
                if (row == null && this.ultraGridDataList.Selected.Rows.Count > 0)
                {
                    row = this.ultraGridDataList.Selected.Rows[0];
                }
                return row == null ? string.Empty : row.Cells["PATH"].Text;
            }
        }

        /// <summary>選んだデータファイル（複数）</summary>
        public List<string> SelectedFiles
        {
            get
            {
                List<string> ret = new List<string>();
                foreach (UltraGridRow row in this.ultraGridDataList.Selected.Rows)
                {
                    ret.Add(row.Cells["PATH"].Text);
                }
                // With single selection a row can be active without being selected. In that case
                // its file is returned instead of an empty list.
                if (ret.Count == 0 && this.SelectedFile.Length > 0)
                {
                    ret.Add(this.SelectedFile);
                }
                return ret;
            }
        }

        /// <summary>一覧の内容（印刷用の表 DATLST）</summary>
        public DataSet ListDataSet
        {
            get
            {
                DataSet ds = new DataSet();
                // A copy is returned because a DataTable can belong to only one DataSet. It also
                // keeps callers from changing the rows the grid shows.
                ds.Tables.Add(this.table.Copy());
                return ds;
            }
        }
        #endregion

        /// <summary>表示するデータファイルを指定します。</summary>
        public void SetFiles(IEnumerable<string> files_)
        {
            // Replaces the folder's files but leaves Folder unchanged, so setting Folder later
            // discards these files.
            this.files.Clear();
            this.files.AddRange(files_);
            this.RefreshList();
        }

        /// <summary>キーワード（データ名・メモ・ファイル名）で一覧を絞ります。</summary>
        public string Keyword { get; set; } = string.Empty;

        /// <summary>一覧を作り直します。</summary>
        public void RefreshList()
        {
            this.table.Rows.Clear();
            // Null means no filtering. A filter with no details passes every file, because
            // TrueForAll is true on an empty list.
            FilterItem filter = this.SystemFilter.Selected;
            foreach (string path in this.files)
            {
                Dictionary<string, string> items;
                try
                {
                    // A missing or unreadable file is still listed, with no items. The filter then
                    // sees every item as an empty string.
                    items = File.Exists(path) ? LambdaStorage.ReadTreeItems(path) : new Dictionary<string, string>();
                }
                catch
                {
                    items = new Dictionary<string, string>();
                }
                if (filter != null && !filter.FilterDetails.TrueForAll(d => d.IsMatch(items)))
                {
                    continue;
                }
                DataRow row = this.table.NewRow();
                row["PATH"] = path;
                row["FILE"] = Path.GetFileName(path);
                row["DATANM"] = FormatText(this.DataName.Format, items);
                row["NENDO"] = FormatText(this.JigyoNendo.Format, items);
                row["KANA"] = FormatText(this.NameKana.Format, items);
                row["KIND"] = FormatText(this.SinkokuKind.Format, items);
                row["MEMO"] = FormatText(this.Memo.Format, items);
                // Shows the local last-write time; a path that no longer exists shows a not-found
                // note instead.
                row["UPDATE"] = File.Exists(path) ? File.GetLastWriteTime(path).ToString("yyyy/MM/dd HH:mm") : "（見つかりません）";
                row["CHECK"] = false;
                // The keyword is matched case-sensitively against the formatted text shown in the
                // row, not the raw items. The tab separators keep a keyword from matching across
                // two joined fields.
                if (this.Keyword.Length > 0 && !(row["DATANM"] + "\t" + row["MEMO"] + "\t" + row["FILE"]).ToString().Contains(this.Keyword))
                {
                    continue;
                }
                this.table.Rows.Add(row);
            }
            // Clearing first makes the grid rebind even though the same table object is assigned
            // again.
            this.ultraGridDataList.DataSource = null;
            this.ultraGridDataList.DataSource = this.table;
            // SetColumns needs the band created by binding, so it must follow the DataSource
            // assignment.
            this.SetColumns();
            this.OnSelectionChanged();
        }

        private void SetColumns()
        {
            try
            {
                // Errors here, such as a missing band or column, are ignored and leave the column
                // settings as they were.
                UltraGridBand band = this.ultraGridDataList.DisplayLayout.Bands[0];
                foreach (UltraGridColumn c in band.Columns)
                {
                    c.CellActivation = c.Key == "CHECK" ? Activation.AllowEdit : Activation.NoEdit;
                }
                band.Columns["PATH"].Hidden = true;
                band.Columns["FILE"].Header.Caption = "ファイル名";
                band.Columns["UPDATE"].Header.Caption = "更新日時";
                foreach (DataListColumn c in new[] { this.DataName, this.JigyoNendo, this.NameKana, this.SinkokuKind, this.Memo, this.Check })
                {
                    band.Columns[c.Key].Header.Caption = c.Caption;
                    // Check has no Format, so only IsUse decides its visibility. Every other
                    // column is also hidden when its Format is empty.
                    band.Columns[c.Key].Hidden = !c.IsUse || (c != this.Check && string.IsNullOrEmpty(c.Format));
                }
            }
            catch
            {
            }
        }

        /// <summary>書式 "&lt;項目;d2&gt;" をデータの値に置き換えます。</summary>
        private static string FormatText(string format_, IDictionary<string, string> items_)
        {
            if (string.IsNullOrEmpty(format_))
            {
                return string.Empty;
            }
            // Each "<name>" or "<name;fmt>" is replaced and text outside the brackets is kept. A
            // missing name gives "", and a value that is not an integer is shown as is. Example:
            // with NO = "7", "<NO;d2>" gives "07" and "No.<NO>" gives "No.7".
            return Regex.Replace(format_, "<([^<>;]+)(;([^<>]*))?>", m =>
            {
                string value;
                if (!items_.TryGetValue(m.Groups[1].Value, out value))
                {
                    return string.Empty;
                }
                int n;
                if (m.Groups[3].Success && int.TryParse(value, out n))
                {
                    // The format is upper-cased before use, so "x4" gives upper-case hex, e.g.
                    // "00FF" for 255.
                    return n.ToString(m.Groups[3].Value.ToUpperInvariant());
                }
                return value;
            });
        }

        private void OnDataOpen()
        {
            // Nothing is raised when no row is active or selected.
            if (this.DataOpen != null && this.SelectedFile.Length > 0)
            {
                this.DataOpen(this, EventArgs.Empty);
            }
        }

        private void OnSelectionChanged()
        {
            // The label is refreshed only while visible. Making it visible does not fill it until
            // the next selection change.
            if (this.labelProperty.Visible)
            {
                UltraGridRow row = this.ultraGridDataList.ActiveRow;
                this.labelProperty.Text = row == null ? string.Empty
                    : row.Cells["DATANM"].Text + "  " + row.Cells["NENDO"].Text + Environment.NewLine + row.Cells["MEMO"].Text + Environment.NewLine + row.Cells["PATH"].Text;
            }
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>最近開いたデータの一覧（メイン画面のドロップダウンで表示します）</summary>
    public class UCDataListRecentOpen : UserControlDataList
    {
        private ToolStripDropDown dropDown;

        /// <summary>一覧をドロップダウンで表示します。</summary>
        public void ShowDropDown(Control owner_, Point location_)
        {
            // Built only once. The DataOpen handler is added only here, so repeated calls do not
            // stack handlers that close the dropdown.
            if (this.dropDown == null)
            {
                this.dropDown = new ToolStripDropDown();
                this.Visible = true;
                ToolStripControlHost host = new ToolStripControlHost(this);
                host.AutoSize = false;
                host.Size = this.Size;
                this.dropDown.Items.Add(host);
                this.DataOpen += (s, e) => this.dropDown.Close();
            }
            this.dropDown.Show(owner_, location_);
            // Focus goes to the grid so Enter opens the data straight away.
            this.ultraGridDataList.Focus();
        }

        /// <summary>ドロップダウン（一覧を載せた部品ごと）もここで破棄します（残すと終了処理のスレッドで破棄されます）。</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.dropDown != null)
            {
                // The field is cleared before disposing: disposing the dropdown disposes its host
                // and this control with it, which re-enters this method.
                ToolStripDropDown d = this.dropDown;
                this.dropDown = null;
                d.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>フォルダーの選択（ドライブと主なフォルダーの下のフォルダーの木）</summary>
    public class UserControlFolderTree : UserControl
    {
        private readonly TreeView tree = new TreeView();

        /// <summary>フォルダーを選んだ</summary>
        public event EventHandler FolderSelected;

        public UserControlFolderTree()
        {
            this.tree.Dock = DockStyle.Fill;
            this.tree.HideSelection = false;
            // Children are read from disk only when a node is first expanded.
            this.tree.BeforeExpand += (s, e) => this.FillChildren(e.Node);
            this.tree.AfterSelect += (s, e) =>
            {
                if (this.FolderSelected != null)
                {
                    this.FolderSelected(this, EventArgs.Empty);
                }
            };
            this.Controls.Add(this.tree);
            // Documents and Desktop come before the drives. An empty or missing special folder is
            // skipped.
            foreach (string root in new[] { Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), Environment.GetFolderPath(Environment.SpecialFolder.Desktop) })
            {
                if (!string.IsNullOrEmpty(root) && Directory.Exists(root))
                {
                    this.AddNode(this.tree.Nodes, root, root);
                }
            }
            foreach (string drive in Directory.GetLogicalDrives())
            {
                this.AddNode(this.tree.Nodes, drive, drive);
            }
        }

        /// <summary>選んでいるフォルダー</summary>
        public string SelectedPath
        {
            get { return this.tree.SelectedNode == null ? string.Empty : (string)this.tree.SelectedNode.Tag; }
            set
            {
                // An empty or nonexistent path is ignored and the current selection is kept.
                if (string.IsNullOrEmpty(value) || !Directory.Exists(value))
                {
                    return;
                }
                TreeNode node = null;
                foreach (TreeNode root in this.tree.Nodes)
                {
                    // The trailing separator is removed, so "C:\" matches as "C:". The longest
                    // matching root wins, so a path under Documents starts from the Documents node
                    // rather than the drive.
                    string r = ((string)root.Tag).TrimEnd(Path.DirectorySeparatorChar);
                    if (value.StartsWith(r, StringComparison.OrdinalIgnoreCase) && (node == null || r.Length > ((string)node.Tag).Length))
                    {
                        node = root;
                    }
                }
                // A path under no root becomes a new root node of its own.
                if (node == null)
                {
                    node = this.AddNode(this.tree.Nodes, value, value);
                }
                // Example: root "C:\Work" and value "C:\Work\A\B" leave "A\B", which is walked one
                // folder at a time.
                string rest = value.Substring(((string)node.Tag).TrimEnd(Path.DirectorySeparatorChar).Length).Trim(Path.DirectorySeparatorChar);
                foreach (string part in rest.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries))
                {
                    this.FillChildren(node);
                    TreeNode next = null;
                    foreach (TreeNode child in node.Nodes)
                    {
                        if (string.Equals(child.Text, part, StringComparison.OrdinalIgnoreCase))
                        {
                            next = child;
                        }
                    }
                    // Stops at the first folder not in the tree, such as a hidden or unreadable
                    // one, and selects the deepest folder found.
                    if (next == null)
                    {
                        break;
                    }
                    // Expand raises BeforeExpand, but FillChildren returns at once because the
                    // children were filled above.
                    node.Expand();
                    node = next;
                }
                this.tree.SelectedNode = node;
            }
        }

        private TreeNode AddNode(TreeNodeCollection nodes_, string path_, string text_)
        {
            TreeNode node = nodes_.Add(text_);
            node.Tag = path_;
            // The blank child is a placeholder so the node shows as expandable before its folders
            // are read.
            node.Nodes.Add(string.Empty);
            return node;
        }

        private void FillChildren(TreeNode node_)
        {
            // Only a node holding just the placeholder (one child, no Tag) is filled, so each
            // folder is read once. A folder with no subfolders ends up with no children.
            if (node_.Nodes.Count != 1 || node_.Nodes[0].Tag != null)
            {
                return;
            }
            node_.Nodes.Clear();
            try
            {
                foreach (string dir in Directory.GetDirectories((string)node_.Tag))
                {
                    // Hidden folders are left out. An error such as access denied leaves the node
                    // with no children.
                    if ((File.GetAttributes(dir) & FileAttributes.Hidden) == 0)
                    {
                        this.AddNode(node_.Nodes, dir, Path.GetFileName(dir));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
