namespace Hand.Fendevio.Sozok37.FormSelect {
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Sozok37;

    /// <summary>
    /// 遺産分割協議書（ISANBU）の明細へのテキスト受入です。テキストファイルの1行を明細の1行（C10）にします。
    /// </summary>
    public class FormTextIN : FormDialogBase {

        protected readonly DataManager D;
        protected RadioButton rdoTable1;
        protected RadioButton rdoTable2;
        protected TextBox txtFile;
        protected Button btnFile;
        protected Button btnOk;
        protected Button btnCancel;

        public FormTextIN(DataManager D) {
            this.D = D;
            InitializeComponent();
            this.Name = "FormTextIN";
            this.Text = "テキスト受入";
            this.btnOk.Text = "受入(&O)";
            // Import writes to the data, so it is disabled for read-only data.
            this.btnOk.Enabled = !D.IsReadOnly;
        }

        /// <summary>明細の表（明細１：ISANBU1、明細２：ISANBU2）</summary>
        protected DataTable TargetTable {
            get { return this.rdoTable1.Checked ? (DataTable)((DB)D.T).ISANBU1 : ((DB)D.T).ISANBU2; }
        }

        /// <summary>テキストファイルの文字コード</summary>
        protected static Encoding TextEncoding {
            get { return Encoding.GetEncoding("shift_jis"); }
        }

        /// <summary>ファイルを選びます。</summary>
        protected virtual void btnFile_Click(object sender, EventArgs e) {
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    this.txtFile.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// 受入：明細を上の行からファイルの行で書き換えます。足りない行は加え、残りの行は空にします。
        /// </summary>
        protected virtual void btnOk_Click(object sender, EventArgs e) {
            if (!File.Exists(this.txtFile.Text)) {
                MessageBox.Show("ファイルが見つかりません。", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("明細を書き換えます。処理を実行してよろしいですか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) {
                return;
            }
            // The file is read as Shift_JIS. A final newline does not add an extra empty line.
            string[] lines = File.ReadAllLines(this.txtFile.Text, TextEncoding);
            DataTable table = this.TargetTable;
            // Rows are taken in VIEWIDX order, so file line i goes to the i-th row in display
            // order.
            DataRow[] rows = table.Select(string.Empty, "VIEWIDX");
            bool invokeEvent = D.InvokeEvent;
            try {
                // Events stay off during the bulk write. The finally block restores the earlier
                // setting, even if the loop throws.
                D.InvokeEvent = false;
                // The loop runs to the longer of file and table. With 3 lines and 5 rows, rows 4
                // and 5 get an empty C10 and are not deleted. With 5 lines and 3 rows, 2 rows are
                // added.
                for (int i = 0; i < Math.Max(lines.Length, rows.Length); i++) {
                    DataRow row = i < rows.Length ? rows[i] : null;
                    if (row == null) {
                        object max = table.Compute("MAX(VIEWIDX)", null);
                        row = table.NewRow();
                        // The max is recomputed on each pass because the row just added raises it.
                        // An empty table gives DBNull, so the first row gets 1; with a max of 4
                        // the next rows get 5, 6 and so on.
                        row["VIEWIDX"] = max is DBNull ? 1 : (int)max + 1;
                        table.Rows.Add(row);
                    }
                    row["C10"] = i < lines.Length ? lines[i] : string.Empty;
                }
            } finally {
                D.InvokeEvent = invokeEvent;
            }
            D.Modified = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void InitializeComponent() {
            Font font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            Label label1 = new Label();
            Label label2 = new Label();
            this.rdoTable1 = new RadioButton();
            this.rdoTable2 = new RadioButton();
            this.txtFile = new TextBox();
            this.btnFile = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new Point(12, 16);
            label1.Text = "対象";
            this.rdoTable1.AutoSize = true;
            this.rdoTable1.Checked = true;
            this.rdoTable1.Location = new Point(80, 14);
            this.rdoTable1.Name = "rdoTable1";
            this.rdoTable1.TabIndex = 0;
            this.rdoTable1.Text = "明細１";
            this.rdoTable2.AutoSize = true;
            this.rdoTable2.Location = new Point(180, 14);
            this.rdoTable2.Name = "rdoTable2";
            this.rdoTable2.TabIndex = 1;
            this.rdoTable2.Text = "明細２";
            label2.AutoSize = true;
            label2.Location = new Point(12, 52);
            label2.Text = "ファイル";
            this.txtFile.Location = new Point(80, 49);
            this.txtFile.Name = "txtFile";
            this.txtFile.Size = new Size(330, 24);
            this.txtFile.TabIndex = 2;
            this.btnFile.Location = new Point(416, 47);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new Size(75, 28);
            this.btnFile.TabIndex = 3;
            this.btnFile.Text = "参照(&R)";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
            this.btnOk.Location = new Point(275, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(105, 30);
            this.btnOk.TabIndex = 4;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new Point(386, 92);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(503, 134);
            this.Controls.AddRange(new Control[] { label1, this.rdoTable1, this.rdoTable2, label2, this.txtFile, this.btnFile, this.btnOk, this.btnCancel });
            this.Font = font;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
