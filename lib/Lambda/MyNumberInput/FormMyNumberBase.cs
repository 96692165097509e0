using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>
    /// マイナンバー（個人番号）を入力するダイアログの基本クラスです。
    /// 番号はデータとは別の暗号化したデータ（D.CipherD）に保存します。下部に印刷・保存・閉じる・ヘルプのボタンがあります。
    /// </summary>
    public class FormMyNumberBase : Form
    {
        public delegate void InvokeClearMynumberKey(bool isClear_, bool isAllClear_);

        /// <summary>番号のキーを設定し直すよう求めます（メイン画面が受けます）。</summary>
        public event InvokeClearMynumberKey ClearMynumberKey;

        protected DataManager dataManager;
        protected UltraGroupBox ultraGroupBox1;
        protected Button buttonClose;
        protected Button buttonSave;
        protected Button buttonHelp;
        protected Button buttonPrint;
        protected Label labelReadOnly;
        protected DateTimePicker dateTimePicker1;

        public FormMyNumberBase()
        {
            // Layout is suspended while the bottom bar is built and resumed without an immediate
            // relayout.
            this.SuspendLayout();
            this.Text = "マイナンバーの入力";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            // The form sees key presses before the focused control does.
            this.KeyPreview = true;
            this.ultraGroupBox1 = new UltraGroupBox() { Name = "ultraGroupBox1", Dock = DockStyle.Bottom, Height = 48 };
            this.buttonHelp = new Button() { Name = "buttonHelp", Text = "ヘルプ(&H)", Location = new Point(8, 12), Size = new Size(84, 26) };
            this.buttonPrint = new Button() { Name = "buttonPrint", Text = "印刷(&P)", Location = new Point(98, 12), Size = new Size(84, 26), Visible = false };
            this.labelReadOnly = new Label() { Name = "labelReadOnly", Text = "読み取り専用", AutoSize = true, Location = new Point(300, 18), Visible = false };
            this.buttonSave = new Button() { Name = "buttonSave", Text = "保存(&S)", Location = new Point(480, 12), Size = new Size(84, 26) };
            this.buttonClose = new Button() { Name = "buttonClose", Text = "閉じる(&C)", Location = new Point(570, 12), Size = new Size(84, 26) };
            // Close raises FormClosing, so this button also goes through the unsaved-changes
            // prompt.
            this.buttonClose.Click += (s, e) => this.Close();
            this.ultraGroupBox1.Controls.AddRange(new Control[] { this.buttonHelp, this.buttonPrint, this.labelReadOnly, this.buttonSave, this.buttonClose });
            this.dateTimePicker1 = new DateTimePicker() { Name = "dateTimePicker1", Visible = false };
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.dateTimePicker1);
            this.FormClosing += new FormClosingEventHandler(this.FormMyNumberBase_FormClosing);
            this.ResumeLayout(false);
        }

        public FormMyNumberBase(DataManager D) : this()
        {
            this.dataManager = D;
        }

        /// <summary>データマネージャー</summary>
        public DataManager D
        {
            get { return this.dataManager; }
        }

        /// <summary>メッセージマネージャー</summary>
        public MessageManager MessageMan { get; set; }

        /// <summary>番号のデータ（NUMBER1）があるか</summary>
        protected bool IsNUMBER1Table
        {
            // False when any link in the chain is null, not only when the table is absent.
            get { return this.D != null && this.D.CipherD != null && this.D.CipherD.T != null && this.D.CipherD.T.Tables.Contains("NUMBER1"); }
        }

        protected override void OnLoad(EventArgs e)
        {
            this.BeforeLoadFormSetting();
            // No data manager counts as read-only. Either the data or the encrypted data being
            // read-only shows the label.
            bool readOnly = this.D == null || this.D.IsReadOnly || (this.D.CipherD != null && this.D.CipherD.IsReadOnly);
            this.labelReadOnly.Visible = readOnly;
            // Save always starts disabled. Only ChangeSaveState enables it, after a change.
            this.buttonSave.Enabled = false;
            // The derived settings run before the Load event handlers.
            base.OnLoad(e);
        }

        /// <summary>ロード前の個別設定です。</summary>
        protected virtual void BeforeLoadFormSetting()
        {
        }

        /// <summary>変更があれば保存ボタンを使えるようにします。</summary>
        protected void ChangeSaveState()
        {
            // The Enabled state doubles as the unsaved flag that the closing prompt reads.
            this.buttonSave.Enabled = this.D != null && this.D.CipherD != null && this.D.CipherD.Modified && !this.D.CipherD.IsReadOnly && !this.D.IsReadOnly;
        }

        /// <summary>番号のキーの設定し直しを求めます。</summary>
        protected void OnClearMynumberKey(bool isClear_, bool isAllClear_)
        {
            if (this.ClearMynumberKey != null)
            {
                this.ClearMynumberKey(isClear_, isAllClear_);
            }
        }

        /// <summary>閉じるとき、保存していない番号があれば保存するか確認します。</summary>
        protected virtual void FormMyNumberBase_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skips the prompt when another handler has already cancelled, or when Save is
            // disabled, meaning nothing is pending.
            if (e.Cancel || this.D == null || this.D.CipherD == null || !this.buttonSave.Enabled)
            {
                return;
            }
            switch (MessageBox.Show(this, "マイナンバーが変更されています。保存しますか？", this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // 保存ボタンと同じ経路（画面が保存の可否を決めます）。保存されなければ閉じません
                    this.buttonSave.PerformClick();
                    // After a successful save ChangeSaveState normally disables the button. If it
                    // is still enabled, the form stays open.
                    e.Cancel = this.buttonSave.Enabled;
                    break;
                // No is not handled, so the form closes without saving.
                case DialogResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>入力した番号を番号のデータへ書きます。</summary>
        protected virtual void MynumberTableSave()
        {
        }

        /// <summary>保存してよい入力か</summary>
        protected virtual bool CheckMynumberInput()
        {
            return true;
        }

        /// <summary>番号を保存します（暗号化したデータのファイル）。</summary>
        protected virtual bool Save()
        {
            // A failed input check returns false with no message here. CheckMynumberInput shows
            // its own.
            if (this.D == null || this.D.CipherD == null || !this.CheckMynumberInput())
            {
                return false;
            }
            try
            {
                // The derived form writes the numbers first. The name and number items are then
                // copied before the file is written.
                this.MynumberTableSave();
                this.D.CipherD["X_NOZEISHANM"].SS = this.D["X_DATANM"].S;
                this.D.CipherD["X_Number"].SS = this.D["X_Number"].S;
                // Without a file path the encrypted data is saved to its own default location.
                if (string.IsNullOrEmpty(this.D.FilePath))
                {
                    this.D.CipherD.Save();
                }
                else
                {
                    this.D.CipherD.Save(this.D.FilePath);
                }
                // Recomputes the Save button from the modified flag after the write.
                this.ChangeSaveState();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is reported with the exception text as detail and leaves the Save
                // state unchanged.
                MessageManager.SimpleMessageShow(this.Text, "マイナンバーを保存できません。", ex.Message, "", MessageIconType.Error);
                return false;
            }
        }
    }

    /// <summary>
    /// マイナンバーの入力グリッドです。行は Uds（UltraDataSource）で、番号（Number）・キー（Key）・削除日（DeleteDay）の列を持ちます。
    /// 番号は12桁で、最後の桁は検査用数字です。
    /// </summary>
    public class MynumberGridSozok1 : HandUltraGrid
    {
        private Form owner;

        public MynumberGridSozok1()
        {
            // Edits made while IsCheckNow is true do not mark the encrypted data modified. Set it
            // while filling rows programmatically.
            this.CellValueChanged += (s, e) => { if (!this.IsCheckNow && this.D != null && this.D.CipherD != null) this.D.CipherD.Modified = true; };
        }

        public MynumberGridSozok1(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        public DataManager D { get; set; }
        /// <summary>行のデータ</summary>
        public UltraDataSource Uds { get; set; }
        /// <summary>番号の入力を2回確認するか</summary>
        public bool IsDoubleCheck { get; set; }
        /// <summary>初期化中（変更として扱わない）</summary>
        public bool IsCheckNow { get; set; }
        /// <summary>入力の誤りがあるか（最後の確認の結果）</summary>
        public bool IsErr { get; private set; }
        /// <summary>読み取り専用か</summary>
        public bool IsReadOnly { get; private set; }

        /// <summary>データとダイアログを設定します。</summary>
        public void Init(DataManager D, bool isReadOnly_, Form owner_)
        {
            this.D = D;
            // The grid is read-only if either the caller asks for it or the data is read-only.
            this.IsReadOnly = isReadOnly_ || (D != null && D.IsReadOnly);
            this.owner = owner_;
            // This does nothing while Uds is null, so Uds must be set before Init.
            this.Init_DataSource();
        }

        /// <summary>行のデータに番号の列を加え、グリッドに設定します。</summary>
        public void Init_DataSource()
        {
            if (this.Uds == null)
            {
                return;
            }
            // Columns are added only when missing, so repeated calls are harmless. Number and Key
            // default to an empty string.
            foreach (string key in new[] { "Number", "Key" })
            {
                if (!this.Uds.Band.Columns.Exists(key))
                {
                    this.Uds.Band.Columns.Add(key, typeof(string)).DefaultValue = string.Empty;
                }
            }
            if (!this.Uds.Band.Columns.Exists("DeleteDay"))
            {
                // DeleteDay has no default, so new rows hold DBNull.
                this.Uds.Band.Columns.Add("DeleteDay", typeof(DateTime));
            }
            this.DataSource = this.Uds;
        }

        /// <summary>番号の列の入力の設定です。</summary>
        public void SetDoubleCheck()
        {
            // Call this after the layout exists. Any exception, for example a missing Number
            // column, ends the setup silently.
            try
            {
                UltraGridBand band = this.DisplayLayout.Bands[0];
                foreach (UltraGridColumn c in band.Columns)
                {
                    // Only Number is editable, and only when the grid is not read-only.
                    c.CellActivation = c.Key == "Number" && !this.IsReadOnly ? Activation.AllowEdit : Activation.NoEdit;
                }
                band.Columns["Number"].Header.Caption = "個人番号";
                foreach (string hidden in new[] { "Key", "DeleteDay", "tempid", "tempnumber", "tablename_id", "VIEWIDX" })
                {
                    if (band.Columns.Exists(hidden))
                    {
                        band.Columns[hidden].Hidden = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>番号の列にフォーカスを移します。</summary>
        public void SetFocus()
        {
            this.Focus();
            // The first row is activated only when no row is active, so an existing selection is
            // kept.
            if (this.Rows.Count > 0 && this.ActiveRow == null)
            {
                this.Rows[0].Activate();
            }
        }

        /// <summary>入力した番号を確認します（空か12桁で検査用数字が正しいこと）。</summary>
        public bool CheckInputData()
        {
            // Commits the cell being edited so that its text is included in the check.
            this.EndEdit();
            this.IsErr = false;
            foreach (UltraGridRow row in this.Rows)
            {
                string number = row.Cells["Number"].Text.Trim();
                // Empty numbers pass. Only the first invalid row is activated and reported, then
                // the loop stops.
                if (number.Length > 0 && !IsValidNumber(number))
                {
                    this.IsErr = true;
                    row.Activate();
                    MessageBox.Show(this.owner, "個人番号が正しくありません。12桁の番号を入力してください。", "マイナンバー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }
            }
            return !this.IsErr;
        }

        /// <summary>12桁の個人番号の検査用数字が正しいか</summary>
        public static bool IsValidNumber(string number_)
        {
            // Exactly 12 ASCII digits are accepted; full-width digits fail this range test.
            if (number_ == null || number_.Length != 12)
            {
                return false;
            }
            foreach (char c in number_)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            int sum = 0;
            // n counts leftward from the digit just before the check digit (index 10). Weights are
            // 2 to 7 for n = 1 to 6, and 2 to 6 for n = 7 to 11.
            for (int n = 1; n <= 11; n++)
            {
                int p = number_[11 - n] - '0';
                int q = n <= 6 ? n + 1 : n - 5;
                sum += p * q;
            }
            int r = sum % 11;
            // A remainder of 0 or 1 gives check digit 0. Example: "000000000019" has sum 1×2 = 2,
            // r = 2, check = 9, so it is valid.
            int check = r <= 1 ? 0 : 11 - r;
            return check == number_[11] - '0';
        }

        /// <summary>番号があってキーの無い行にキーを付けます。</summary>
        public void SetKey()
        {
            // Commits the pending cell edit so that Uds holds the latest number.
            this.EndEdit();
            if (this.Uds == null)
            {
                return;
            }
            foreach (UltraDataRow row in this.Uds.Rows)
            {
                // Existing keys are never replaced. A key is given only where Number is non-empty
                // and Key is empty or DBNull.
                if (!(row["Number"] is DBNull) && (string)row["Number"] != string.Empty && (row["Key"] is DBNull || (string)row["Key"] == string.Empty))
                {
                    // The "N" format gives 32 hex digits without hyphens.
                    row["Key"] = Guid.NewGuid().ToString("N");
                }
            }
        }

        /// <summary>保存した後の処理です。</summary>
        public void AfterSave()
        {
            this.IsErr = false;
            this.Refresh();
        }
    }
}
