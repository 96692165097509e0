namespace Hand.Fendevio.Sozok37.FormSelect {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinDataSource;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Sozok37;

    /// <summary>
    /// 財産リストへのデータ受入です。評価明細書の明細（受入の一覧 WUKETB1）を種類ごとのタブに出し、
    /// チェックした明細を財産リスト（SZAIRI1）へ受け入れます。
    /// </summary>
    public class FormUkeire : FormDialogBase {

        #region 変数

        /// <summary>種類（ConvertUkeire.AllCheck の Type_）の名前。添字が種類</summary>
        private static readonly string[] _TypeName = new string[] {
            "", "土地", "定期借地権等", "市街地農地等", "営業権", "上場株式", "店頭銘柄",
            "取引相場のない株式", "定期金", "預貯金等", "林地", "立木", "配偶者居住権等" };

        private readonly DataManager D;
        /// <summary>タブごとの種類と一覧</summary>
        private readonly List<KeyValuePair<int, UltraDataSource>> _Sources = new List<KeyValuePair<int, UltraDataSource>>();

        private TabControl tabControl1;
        private Panel panel1;
        private Label label1;
        private Button btnOk;
        private Button btnCancel;

        #endregion

        #region 初期処理

        public FormUkeire(DataManager D) {
            this.D = D;
            InitializeComponent();
        }

        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();

            Utility.FormMinimumSizeChange(this, new Size(680, 440));
            Utility.FormSizeChange(this, new Size(680, 440));
        }

        /// <summary>
        /// 受入の一覧を作り、明細のある種類だけタブにします（1件の明細から作られた行は先頭の1行で選びます）。
        /// </summary>
        private void FormUkeire_Load(object sender, EventArgs e) {
            // WUKETB1 is filled here and emptied again in FormClosed.
            ConvertUkeire.MakeConvertDefultData(D);
            // Type starts at 1 because index 0 of _TypeName is an empty name with no type.
            for (int type = 1; type < _TypeName.Length; type++) {
                UltraDataSource source = new UltraDataSource();
                // The column order must match the captions and widths arrays in AddTab, which are
                // matched by position. C103 is the second column, and its width of 0 hides it.
                source.Band.Columns.Add("C1", typeof(bool));
                source.Band.Columns.Add("C103", typeof(int));
                source.Band.Columns.Add("C102", typeof(decimal));
                source.Band.Columns.Add("C101", typeof(string));
                source.Band.Columns.Add("C3", typeof(string));
                source.Band.Columns.Add("C124", typeof(decimal));
                // Rows sharing a C103 come from one item, and only the first one in C102, C104,
                // VIEWIDX order is shown.
                List<decimal> keys = new List<decimal>();
                foreach (DB.WUKETB1Row row in ((DB)D.T).WUKETB1.Select(TypeWhere(type), "C102, C104, VIEWIDX")) {
                    if (!keys.Contains(row.C103)) {
                        keys.Add(row.C103);
                        // C103 is cast to int to fit the int column declared above.
                        source.Rows.Add(row.C1, (int)row.C103, row.C102, row.C101, row.C3, row.C124);
                    }
                }
                // Types with no rows get no tab, so _Sources holds only the tabs that are shown.
                if (keys.Count != 0) {
                    this.AddTab(type, source);
                }
            }
            // OK is enabled only for writable data that has at least one tab.
            this.btnOk.Enabled = !D.IsReadOnly && this._Sources.Count != 0;
            if (this._Sources.Count == 0) {
                this.label1.Text = "受け入れる評価明細書の明細がありません。";
            }
        }

        /// <summary>種類の受入の一覧の条件（ConvertUkeire.AllCheck と同じ組）</summary>
        private static string TypeWhere(int type_) {
            // For example, type 7 gives "C104 IN(7,101,102,103,104)" and type 9 gives "C104=9".
            switch (type_) {
                case 1:
                    return "C104 IN(1,301)";
                case 7:
                    return "C104 IN(7,101,102,103,104)";
                case 12:
                    return "C104 IN(12,201,202,203)";
            }
            return "C104=" + type_.ToString();
        }

        /// <summary>種類のタブ（全選択のバーと一覧）を加えます。</summary>
        private void AddTab(int type_, UltraDataSource source_) {
            TabPage page = new TabPage(_TypeName[type_]);
            HandUltraSozokGrid grid = new HandUltraSozokGrid();
            UserControlHaniSelect hani = new UserControlHaniSelect();
            grid.Dock = DockStyle.Fill;
            grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            grid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            grid.DataSource = source_;
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            string[] captions = new string[] { "選択", "", "番号", "種類・細目", "所在・名称等", "価額" };
            int[] widths = new int[] { 50, 0, 60, 140, 250, 110 };
            for (int i = 0; i < captions.Length; i++) {
                // Each column is found by the key at the same index in the source, which is why
                // the Band column order matters.
                UltraGridColumn column = columns[source_.Band.Columns[i].Key];
                column.Header.Caption = captions[i];
                column.Width = widths[i];
                column.Hidden = widths[i] == 0;
                // チェックは UserControlHaniSelect がクリック・スペースで切り替える
                column.CellActivation = Activation.NoEdit;
            }
            hani.Dock = DockStyle.Top;
            hani.IsUltraGrid = grid;
            hani.EventSetting();
            hani.IsButton(source_.Rows.Count, false);
            page.Controls.Add(grid);
            page.Controls.Add(hani);
            this.tabControl1.TabPages.Add(page);
            // The type is kept with its source so HaniChange knows which kind the checks belong
            // to.
            this._Sources.Add(new KeyValuePair<int, UltraDataSource>(type_, source_));
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// OK：チェックを受入の一覧へ戻し、財産リストへ受け入れます。
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            if (MessageBox.Show(
                "評価明細書から受け入れた財産リストの明細を書き換えます。"
                + Environment.NewLine
                + "処理を実行してよろしいですか？"
                , "確認"
                , MessageBoxButtons.OKCancel
                , MessageBoxIcon.Question) != DialogResult.OK) {
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            try {
                // Every tab's checks are written back before HyokaToSZAIRI runs, so the transfer
                // sees all of them.
                foreach (KeyValuePair<int, UltraDataSource> pair in this._Sources) {
                    ConvertUkeire.HaniChange(D, pair.Key, pair.Value);
                }
                ConvertUkeire.HyokaToSZAIRI(D);
                // Modified is set only when both steps finish without throwing. The cursor is
                // reset either way.
                D.Modified = true;
            } finally {
                this.Cursor = Cursors.Default;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void FormUkeire_FormClosed(object sender, FormClosedEventArgs e) {
            // This runs on every close, including cancel, so the work data built on load is always
            // cleared.
            ConvertUkeire.Clear(D);
        }

        #endregion

        #region デザイナ

        private void InitializeComponent() {
            Font font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1 = new TabControl();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Font = font;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = font;
            this.label1.Location = new Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Text = "";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Font = font;
            this.btnOk.Location = new Point(440, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(105, 30);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "受入(&O)";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.Font = font;
            this.btnCancel.Location = new Point(551, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Size = new Size(664, 46);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            // 
            // FormUkeire
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(664, 401);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Font = font;
            this.Name = "FormUkeire";
            this.Text = "データ受入";
            this.Load += new EventHandler(this.FormUkeire_Load);
            this.FormClosed += new FormClosedEventHandler(this.FormUkeire_FormClosed);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
