/*
 * A yes/no confirmation dialog that warns that existing content will be erased. The OK and Cancel
 * handlers set DialogResult and close, so the caller reads the answer from ShowDialog.
 * AcceptButton and CancelButton map Enter and Esc to those same buttons.
 */
namespace Hand.Fendevio.Sozok37.FormSelect {
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using Infragistics.Win.Misc;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Sozok37;

    public class FormUkeireQuestion : FormDialogBase {

        #region コントロール

        private IContainer components;
        private Label label1;
        private UltraButton btnCancel;
        private UltraButton btnOk;

        #endregion

        #region 初期処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormUkeireQuestion() {
            InitializeComponent();
        }

        /// <summary>
        /// ロード前処理（オーバーライド）
        /// </summary>
        protected override void BeforeLoadFormSetting() {
            base.BeforeLoadFormSetting();

            // The minimum size is cleared before the size is set, so no inherited minimum can
            // block or enlarge the 340 by 170 outer size.
            Utility.FormMinimumSizeChange(this, new Size(0, 0));
            Utility.FormSizeChange(this, new Size(340, 170));
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// OKボタン
        /// クリックイベント
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            // DialogResult.OK is the only result that means the user agreed to erase the content.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタン
        /// クリックイベント
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            // Esc also ends here, because CancelButton points at this button.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region デザイナ

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new Label();
            this.btnCancel = new UltraButton();
            this.btnOk = new UltraButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(35, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(248, 36);
            this.label1.TabIndex = 29;
            this.label1.Text = "実行した場合、既存の内容は消去されます。\r\nよろしいですか。";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.Location = new Point(217, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(105, 30);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Font = new Font("メイリオ", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.Location = new Point(106, 99);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(105, 30);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FormUkeireQuestion
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(334, 141);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.Font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.IsLocationMemory = false;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MinimumSize = new Size(0, 0);
            this.Name = "FormUkeireQuestion";
            this.ShowIcon = false;
            this.Text = "データ受入";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
