using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.SchemaCheck
{
    /// ------------------------------------------------
    /// <summary>
    /// スキーマチェックのエラー一覧（メイン画面の下にドッキングするペイン）です。
    /// タブごとにエラーを一覧にし、行をダブルクリックするとエラー箇所の帳票を開きます。
    /// </summary>
    /// ------------------------------------------------
    public class UCSchemaError : UserControl
    {
        /// <summary>
        /// These arrays run in parallel with each other. Saved widths are used only when their
        /// count matches.
        /// </summary>
        private static readonly string[] columnTexts = { "No.", "帳票名", "氏名等", "項目名", "エラー内容" };
        private static readonly int[] columnWidths = { 50, 200, 150, 250, 500 };

        private readonly Label labelNote = new Label();
        private readonly Button buttonClose = new Button();
        private readonly TabControl tabControl1 = new TabControl();
        private readonly ToolTip toolTip1 = new ToolTip();

        public UCSchemaError()
        {
            Panel head = new Panel() { Dock = DockStyle.Top, Height = 24 };
            this.labelNote.Dock = DockStyle.Fill;
            this.labelNote.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonClose.Dock = DockStyle.Right;
            this.buttonClose.Width = 60;
            this.buttonClose.Text = "閉じる";
            // The button only raises the event; the host decides how to close the pane.
            this.buttonClose.Click += (s, e) => this.SchemaErrorDockClose?.Invoke();
            head.Controls.Add(this.labelNote);
            head.Controls.Add(this.buttonClose);

            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.DrawMode = TabDrawMode.OwnerDrawFixed;
            this.tabControl1.DrawItem += this.tabControl1_DrawItem;

            this.Controls.Add(this.tabControl1);
            // This is added after the Fill control so the header docks first and takes the top
            // strip, and the tabs fill the remainder.
            this.Controls.Add(head);
            this.toolTip1.SetToolTip(this.buttonClose, "エラー一覧を閉じます");
        }

        #region プロパティ・イベント

        /// <summary>相続税（DCHECK）のチェックなら true、贈与税（ZCHECK）なら false</summary>
        public bool IsSozok { get; set; }
        /// <summary>やり直し入力用</summary>
        public bool IsReCheck { get; set; }
        /// <summary>製品種別</summary>
        public ProductType _ProductType;
        public MessageManager MessageMan { get; set; }
        /// <summary>一括スキーマチェック</summary>
        public SchemaIkkatsuCheck IkkatsuCheck { get; set; }

        /// <summary>アクティブなタブの色（グラデーションの始め）</summary>
        public Color SetActiveTabAppearance_BackColor { get; set; } = SystemColors.Window;
        /// <summary>アクティブなタブの色（グラデーションの終わり）</summary>
        public Color SetActiveTabAppearance_BackColor2 { get; set; } = SystemColors.Window;
        /// <summary>タブの通常時の色（グラデーションの始め）</summary>
        public Color SetAppearance_BackColor { get; set; } = SystemColors.Control;
        /// <summary>タブの通常時の色（グラデーションの終わり）</summary>
        public Color SetAppearance_BackColor2 { get; set; } = SystemColors.Control;

        public event TyohyoOpenEventHandler onTyohyoOpen_Sozok;
        /// <summary>一覧の「氏名等」</summary>
        public event GetErrorTextEventHandler onGetName;
        /// <summary>タブの見出し</summary>
        public event GetTabNameEventHandler onGetTName;
        /// <summary>一覧の「No.」</summary>
        public event GetErrorTextEventHandler onGetNo;
        public event SetCellValueEventHandler SetCellValue;
        /// <summary>エラーを入れるタブのキー（なければ帳票ID）</summary>
        public event GetErrorTextEventHandler GetTabPageKey;
        public event SchemaErrorDockCloseEventHandler SchemaErrorDockClose;

        #endregion

        /// <summary>
        /// 表示するタブを設定します（エラーは消えます）。
        /// </summary>
        public void SetTabPageSetting_Sozok(string[] tabKeys_, bool isSozok_)
        {
            // IsSozok is set before the tabs are created because AddTabPage loads the column
            // widths for this value.
            this.IsSozok = isSozok_;
            // Clearing the tabs discards their grids and any listed errors.
            this.tabControl1.TabPages.Clear();
            foreach (string key in tabKeys_ ?? new string[0])
            {
                this.AddTabPage(key);
            }
        }

        private DataGridView AddTabPage(string key_)
        {
            string text = this.onGetTName != null ? this.onGetTName(key_) : null;
            // Name is the key so TabPages[key] finds the page. Tag keeps the plain title so the
            // count can be re-appended on every refresh.
            TabPage page = new TabPage(string.IsNullOrEmpty(text) ? key_ : text) { Name = key_ };
            page.Tag = page.Text;

            DataGridView grid = new DataGridView()
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
            };
            int[] widths = LoadWidths(this.IsSozok);
            for (int i = 0; i < columnTexts.Length; i++)
            {
                grid.Columns.Add("C" + i, columnTexts[i]);
                grid.Columns[i].Width = widths[i];
                grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // RowIndex is -1 for the header row, which has no error.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) this.OpenError(grid.Rows[e.RowIndex]); };
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && grid.CurrentRow != null)
                {
                    // Handled keeps the grid from moving to the next row, so the error of the
                    // current row is opened.
                    e.Handled = true;
                    this.OpenError(grid.CurrentRow);
                }
            };
            this.toolTip1.SetToolTip(grid, "ダブルクリックすると、エラーの箇所の画面を開きます");
            page.Controls.Add(grid);
            this.tabControl1.TabPages.Add(page);
            return grid;
        }

        /// <summary>
        /// エラーを一覧にします。空の配列なら一覧を消します。
        /// </summary>
        public void SetErrorList_Sozok(SchemaErrorClass[] errorList_)
        {
            // Titles are reset from Tag so counts from the previous list do not add up.
            foreach (TabPage page in this.tabControl1.TabPages)
            {
                ((DataGridView)page.Controls[0]).Rows.Clear();
                page.Text = (string)page.Tag;
            }

            foreach (SchemaErrorClass error in errorList_ ?? new SchemaErrorClass[0])
            {
                string key = this.GetTabPageKey != null ? this.GetTabPageKey(error) : null;
                if (string.IsNullOrEmpty(key))
                {
                    key = error.Id;
                }
                // TabPages looks pages up by Name. An unknown key creates a tab on demand, titled
                // through onGetTName like the others.
                TabPage page = this.tabControl1.TabPages[key];
                DataGridView grid = page != null ? (DataGridView)page.Controls[0] : this.AddTabPage(key);

                // The default number is taken before the row is added, so the first row in a tab
                // is "1".
                int index = grid.Rows.Add(
                    this.onGetNo != null ? this.onGetNo(error) : (grid.Rows.Count + 1).ToString(),
                    error.TyohyoName,
                    this.onGetName != null ? this.onGetName(error) : string.Empty,
                    error.KomokuMei,
                    error.Message);
                // OpenError reads the error back from the row's Tag.
                grid.Rows[index].Tag = error;
                this.SetCellValue?.Invoke(error, grid.Rows[index]);
            }

            TabPage first = null;
            foreach (TabPage page in this.tabControl1.TabPages)
            {
                int count = ((DataGridView)page.Controls[0]).Rows.Count;
                if (count != 0)
                {
                    page.Text = (string)page.Tag + "（" + count + "件）";
                    // The first tab in tab order that has errors is selected. If no tab has
                    // errors, the selection is left as it is.
                    first = first ?? page;
                }
            }
            if (first != null)
            {
                this.tabControl1.SelectedTab = first;
            }

            string note = this.IkkatsuCheck != null ? this.IkkatsuCheck.SchemaClass.SchemaMessage : string.Empty;
            // The count is the total across all tabs, not the number in the selected tab.
            this.labelNote.Text = "エラー " + (errorList_ ?? new SchemaErrorClass[0]).Length + "件　" + note;
        }

        /// <summary>エラーの箇所の帳票を開きます。</summary>
        private void OpenError(DataGridViewRow row_)
        {
            // A row without an error in its Tag does nothing.
            SchemaErrorClass e = row_.Tag as SchemaErrorClass;
            if (e != null)
            {
                this.onTyohyoOpen_Sozok?.Invoke(e.Id, e.Kubun, e.Text, e.FieldNo, e.ViewIdx, e.Key1, e.Key2, e.SortNum);
            }
        }

        /// <summary>ツールチップを表示するかを設定します。</summary>
        public void SetTooltipEnable(bool enable_)
        {
            this.toolTip1.Active = enable_;
        }

        #region 一覧の列幅の保存

        private static string SettingFile(bool isSozok_)
        {
            // Separate files keep the widths for the two tax types apart. The path is per user.
            return Path.Combine(Application.LocalUserAppDataPath, isSozok_ ? "SchemaErrorGrid_Sozok.txt" : "SchemaErrorGrid_Zouyo.txt");
        }

        private static int[] LoadWidths(bool isSozok_)
        {
            try
            {
                // A missing file, an unparsable value or a wrong count all fall back to the
                // defaults; e.g. "50,200,150" has three values, so the defaults are used.
                int[] widths = File.ReadAllText(SettingFile(isSozok_)).Split(',').Select(int.Parse).ToArray();
                if (widths.Length == columnWidths.Length)
                {
                    return widths;
                }
            }
            catch
            {
            }
            // A copy is returned so the caller cannot alter the shared defaults.
            return (int[])columnWidths.Clone();
        }

        /// <summary>一覧の列幅を保存します。</summary>
        public void GridSettingSave_Sozok(bool isSozok_)
        {
            // Only the widths of the selected tab are saved. Without a selected tab nothing is
            // written, and exceptions from writing reach the caller.
            TabPage page = this.tabControl1.SelectedTab;
            if (page != null)
            {
                DataGridView grid = (DataGridView)page.Controls[0];
                File.WriteAllText(SettingFile(isSozok_),
                    string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Width.ToString())));
            }
        }

        /// <summary>保存した列幅を消して初期値に戻します。</summary>
        public static void SettingReset_Sozok()
        {
            // Both tax types are reset together.
            foreach (bool isSozok in new bool[] { true, false })
            {
                if (File.Exists(SettingFile(isSozok)))
                {
                    File.Delete(SettingFile(isSozok));
                }
            }
        }

        #endregion

        private void tabControl1_DrawItem(object sender, DrawItemEventArgs e)
        {
            // With OwnerDrawFixed, the tab titles, including the counts, appear only through this
            // handler.
            TabPage page = this.tabControl1.TabPages[e.Index];
            bool active = e.Index == this.tabControl1.SelectedIndex;
            Rectangle rect = e.Bounds;
            // LinearGradientBrush throws for an empty rectangle, so the fill is skipped then,
            // while the text is still drawn.
            if (rect.Width > 0 && rect.Height > 0)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(rect,
                    active ? this.SetActiveTabAppearance_BackColor : this.SetAppearance_BackColor,
                    active ? this.SetActiveTabAppearance_BackColor2 : this.SetAppearance_BackColor2,
                    LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            TextRenderer.DrawText(e.Graphics, page.Text, this.Font, rect, SystemColors.ControlText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
