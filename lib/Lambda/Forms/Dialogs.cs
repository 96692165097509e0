using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
    /// <summary>製品のフォームの基本クラスです。</summary>
    public class FormBase : Form
    {
        public FormBase()
        {
            this.Font = SystemFonts.MessageBoxFont;
        }
    }

    /// <summary>
    /// ダイアログの基本クラスです。表示位置を記憶でき（IsLocationMemory）、ロード前に BeforeLoadFormSetting を呼びます。
    /// </summary>
    public class FormDialogBase : Form
    {
        /// <summary>
        /// One dictionary serves every dialog for the life of the process and is keyed by Name, so
        /// dialogs with the same Name share a position. FormMessage sets no Name of its own.
        /// </summary>
        private static readonly Dictionary<string, Point> locations = new Dictionary<string, Point>();

        public FormDialogBase()
        {
            // CenterParent applies only until a position has been remembered. After that, OnLoad
            // switches to Manual.
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.IsLocationMemory = true;
        }

        /// <summary>表示位置を記憶するか（同じ名前のダイアログは前回の位置に出ます）</summary>
        public bool IsLocationMemory { get; set; }

        /// <summary>ロード前の個別設定です。</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            // This runs before the lookup so that a derived dialog can still change Name or
            // IsLocationMemory.
            this.BeforeLoadFormSetting();
            Point p;
            if (this.IsLocationMemory && locations.TryGetValue(this.Name, out p))
            {
                // Location is honoured only with Manual. Under CenterParent it would be replaced
                // when the dialog is shown.
                this.StartPosition = FormStartPosition.Manual;
                this.Location = p;
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (this.IsLocationMemory)
            {
                // The position is saved on every close, whatever the result, so the next dialog
                // with this Name opens here.
                locations[this.Name] = this.Location;
            }
            base.OnFormClosed(e);
        }
    }

    /// <summary>確認のダイアログ（OK・キャンセルと、確認のチェック）です。</summary>
    public class FormMessage : FormDialogBase
    {
        private readonly CheckBox checkBox;

        /// <param name="title_">表題（確認する処理）</param>
        /// <param name="isCheck_">チェックの初期値</param>
        public FormMessage(string title_, bool isCheck_)
        {
            this.Text = title_;
            this.ClientSize = new Size(360, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            // The title is joined to the question. For example, a title of "削除" reads
            // "削除を実行します。よろしいですか？".
            Label label = new Label() { Text = title_ + "を実行します。よろしいですか？", Location = new Point(12, 15), Size = new Size(336, 36) };
            this.checkBox = new CheckBox() { Text = "すべての行を対象にする", Checked = isCheck_, Location = new Point(12, 52), Size = new Size(336, 20) };
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(192, 84), Size = new Size(75, 25) };
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(273, 84), Size = new Size(75, 25) };
            this.Controls.AddRange(new Control[] { label, this.checkBox, ok, cancel });
            // Enter clicks OK and Esc clicks Cancel. Each button's DialogResult closes the dialog
            // with that result.
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>チェックされているか</summary>
        public bool IsCheck
        {
            get { return this.checkBox.Checked; }
        }
    }

    /// <summary>データ一覧の検索（キーワード）です。</summary>
    public class FormSearch : FormDialogBase
    {
        private readonly TextBox textBox;

        public FormSearch()
        {
            this.Text = "データの検索";
            this.Name = "FormSearch";
            this.ClientSize = new Size(360, 90);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            Label label = new Label() { Text = "データ名・メモ・ファイル名に含む文字", Location = new Point(12, 12), Size = new Size(336, 18) };
            this.textBox = new TextBox() { Location = new Point(12, 32), Size = new Size(336, 20) };
            Button ok = new Button() { Text = "検索", DialogResult = DialogResult.OK, Location = new Point(192, 60), Size = new Size(75, 25) };
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(273, 60), Size = new Size(75, 25) };
            this.Controls.AddRange(new Control[] { label, this.textBox, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>キーワード（空ならすべて）</summary>
        public string Keyword
        {
            // The text is trimmed, so a keyword of only spaces counts as no keyword, which
            // searches everything.
            get { return this.textBox.Text.Trim(); }
            set { this.textBox.Text = value ?? string.Empty; }
        }
    }

    /// <summary>データのプロパティ（データ名・メモ）の編集です。</summary>
    public class DialogPropertyEdit : FormDialogBase
    {
        private readonly TextBox textName;
        private readonly TextBox textMemo;

        public DialogPropertyEdit()
        {
            this.Text = "データのプロパティ";
            this.Name = "DialogPropertyEdit";
            this.ClientSize = new Size(400, 170);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.textName = new TextBox() { Location = new Point(90, 12), Size = new Size(298, 20) };
            this.textMemo = new TextBox() { Location = new Point(90, 42), Size = new Size(298, 80), Multiline = true };
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(232, 135), Size = new Size(75, 25) };
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(313, 135), Size = new Size(75, 25) };
            this.Controls.AddRange(new Control[] {
                new Label() { Text = "データ名", Location = new Point(12, 15), Size = new Size(76, 18) }, this.textName,
                new Label() { Text = "メモ", Location = new Point(12, 45), Size = new Size(76, 18) }, this.textMemo, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>データ名（X_DATANM）</summary>
        public string DataName
        {
            get { return this.textName.Text; }
            set { this.textName.Text = value ?? string.Empty; }
        }

        /// <summary>メモ（X_MEMO）</summary>
        public string Memo
        {
            get { return this.textMemo.Text; }
            set { this.textMemo.Text = value ?? string.Empty; }
        }
    }

    /// <summary>
    /// 選択リストの項目の編集（並べ替え・削除）です。ListData は [項目, 0] が表示文字、[項目, 1] がコードの配列です。
    /// </summary>
    public class FormListEdit : FormDialogBase
    {
        private readonly ListBox listBox;
        private readonly Button buttonUp;
        private readonly Button buttonDown;
        private readonly Button buttonDelete;
        private readonly List<string[]> items = new List<string[]>();
        /// <summary>
        /// True when the list starts with a blank entry. That entry stays in items at index 0 but
        /// is never shown, moved or deleted.
        /// </summary>
        private readonly bool headEmpty;
        private readonly DataManager dataManager;
        private readonly string fieldName;

        public FormListEdit(DataManager D, string fieldName_) : this(D, fieldName_, string.Empty)
        {
        }

        public FormListEdit(DataManager D, string fieldName_, string listName_)
        {
            this.Text = "項目の編集";
            this.Name = "FormListEdit";
            this.ClientSize = new Size(380, 320);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.dataManager = D;
            this.fieldName = fieldName_;
            // With no list name, the field-only overload decides whether the blank head entry
            // exists.
            this.headEmpty = string.IsNullOrEmpty(listName_) ? ListManager.HasHeadEmpty(fieldName_) : ListManager.HasHeadEmpty(fieldName_, listName_);
            this.listBox = new ListBox() { Location = new Point(12, 12), Size = new Size(260, 296), IntegralHeight = false };
            this.listBox.SelectedIndexChanged += (s, e) => this.SetButtons();
            this.buttonUp = new Button() { Text = "上へ(&U)", Location = new Point(284, 12), Size = new Size(84, 25) };
            this.buttonDown = new Button() { Text = "下へ(&D)", Location = new Point(284, 43), Size = new Size(84, 25) };
            this.buttonDelete = new Button() { Text = "削除(&R)", Location = new Point(284, 86), Size = new Size(84, 25) };
            this.buttonUp.Click += (s, e) => this.Move(-1);
            this.buttonDown.Click += (s, e) => this.Move(1);
            this.buttonDelete.Click += (s, e) => this.Delete();
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(284, 252), Size = new Size(84, 25) };
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(284, 283), Size = new Size(84, 25) };
            this.Controls.AddRange(new Control[] { this.listBox, this.buttonUp, this.buttonDown, this.buttonDelete, ok, cancel });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
        }

        /// <summary>
        /// These flags default to false, so every edit button stays disabled until they are set.
        /// OnShown reads them again.
        /// </summary>
        public bool IsReadOnly { get; set; }
        public bool CanDelete { get; set; }
        public bool CanSort { get; set; }
        /// <summary>削除できない項目</summary>
        public List<string> NotDeleteItems { get; set; } = new List<string>();
        public MessageManager MessageMan { get; set; }

        /// <summary>リストの内容</summary>
        public string[,] ListData
        {
            get
            {
                // This returns a new array that includes the blank head entry. Edits reach callers
                // only by reading this after the dialog closes.
                string[,] ret = new string[this.items.Count, 2];
                for (int i = 0; i < this.items.Count; i++)
                {
                    ret[i, 0] = this.items[i][0];
                    ret[i, 1] = this.items[i][1];
                }
                return ret;
            }
            set
            {
                this.items.Clear();
                if (value != null)
                {
                    for (int i = 0; i < value.GetLength(0); i++)
                    {
                        // A one-column array gives each item an empty code.
                        this.items.Add(new[] { value[i, 0], value.GetLength(1) > 1 ? value[i, 1] : string.Empty });
                    }
                }
                // Setting ListData selects the first shown item.
                this.FillList(0);
            }
        }

        private int FirstEditable
        {
            // This is the offset from a list box index to an items index. For example, with a
            // blank head, list box index 2 is items[3].
            get { return this.headEmpty ? 1 : 0; }
        }

        private void FillList(int select_)
        {
            this.listBox.Items.Clear();
            for (int i = this.FirstEditable; i < this.items.Count; i++)
            {
                this.listBox.Items.Add(this.items[i][0]);
            }
            if (this.listBox.Items.Count > 0)
            {
                // The index is clamped to the shown range. For example, deleting the last of three
                // shown items asks for index 2 and selects index 1.
                this.listBox.SelectedIndex = Math.Max(0, Math.Min(select_, this.listBox.Items.Count - 1));
            }
            this.SetButtons();
        }

        private void SetButtons()
        {
            int i = this.listBox.SelectedIndex;
            this.buttonUp.Enabled = !this.IsReadOnly && this.CanSort && i > 0;
            this.buttonDown.Enabled = !this.IsReadOnly && this.CanSort && i >= 0 && i < this.listBox.Items.Count - 1;
            // Protection is matched on the display text, not the code. A null list protects
            // nothing.
            this.buttonDelete.Enabled = !this.IsReadOnly && this.CanDelete && i >= 0
                && (this.NotDeleteItems == null || !this.NotDeleteItems.Contains(this.items[i + this.FirstEditable][0]));
        }

        private void Move(int step_)
        {
            int i = this.listBox.SelectedIndex;
            int a = i + this.FirstEditable;
            int b = a + step_;
            // The lower bound keeps the blank head entry at index 0. For example, moving the first
            // shown item up gives b below FirstEditable, and nothing happens.
            if (i < 0 || b < this.FirstEditable || b >= this.items.Count)
            {
                return;
            }
            string[] t = this.items[a];
            this.items[a] = this.items[b];
            this.items[b] = t;
            // The selection follows the moved item.
            this.FillList(i + step_);
        }

        private void Delete()
        {
            int i = this.listBox.SelectedIndex;
            if (i < 0)
            {
                return;
            }
            string item = this.items[i + this.FirstEditable][0];
            // The DataManager callback can veto the deletion by returning false. It runs before
            // the item is removed.
            if (this.dataManager != null && this.dataManager.listDeleteClickAfter != null && !this.dataManager.listDeleteClickAfter(this.dataManager, this.fieldName, item))
            {
                return;
            }
            this.items.RemoveAt(i + this.FirstEditable);
            // The same index now holds the next item. If the last item was deleted, clamping
            // selects the previous one.
            this.FillList(i);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // CanDelete and the other flags may be set after ListData filled the list, so the
            // buttons are evaluated again once the dialog is visible.
            this.SetButtons();
        }
    }

    /// <summary>DataGridView（行の一覧）です。</summary>
    public class HandDataGridView : DataGridView
    {
        public HandDataGridView()
        {
            // Rows are added and deleted only through code, never by the user in the grid. A click
            // selects the whole row.
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.RowHeadersVisible = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
    }
}
