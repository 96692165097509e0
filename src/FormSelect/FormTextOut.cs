namespace Hand.Fendevio.Sozok37.FormSelect {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Windows.Forms;
    using Hand.Fendevio.FendevioCommon2;
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Sozok37;

    /// <summary>
    /// 遺産分割協議書（ISANBU）の明細のテキスト出力です。明細の1行（C10）をテキストファイルの1行にします
    /// （末尾の空の行は出しません）。受入（FormTextIN）と同じ画面です。
    /// </summary>
    public class FormTextOut : FormTextIN {

        /// <summary>メッセージ</summary>
        private readonly MessageManager _MessageManager;

        public FormTextOut(DataManager D, MessageManager messageManager_)
            : base(D) {
            this._MessageManager = messageManager_;
            this.Name = "FormTextOut";
            this.Text = "テキスト出力";
            this.btnOk.Text = "出力(&O)";
            // Export only reads the data, so it stays enabled on read-only data, unlike import.
            this.btnOk.Enabled = true;
        }

        protected override void btnFile_Click(object sender, EventArgs e) {
            using (SaveFileDialog dialog = new SaveFileDialog()) {
                dialog.Filter = "テキストファイル (*.txt)|*.txt|すべてのファイル (*.*)|*.*";
                dialog.FileName = this.txtFile.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK) {
                    this.txtFile.Text = dialog.FileName;
                }
            }
        }

        protected override void btnOk_Click(object sender, EventArgs e) {
            // An empty path opens the save dialog. If the user cancels, nothing is written.
            if (this.txtFile.Text.Trim().Length == 0) {
                this.btnFile_Click(sender, e);
                if (this.txtFile.Text.Trim().Length == 0) {
                    return;
                }
            }
            List<string> lines = new List<string>();
            foreach (DataRow row in this.TargetTable.Select(string.Empty, "VIEWIDX")) {
                // DBNull turns into an empty string here.
                lines.Add(row["C10"].ToString());
            }
            // Trailing empty lines are dropped, but inner ones are kept. For example, "a", "",
            // "b", "", "" is written as "a", "", "b". This keeps rows blanked by import from
            // coming back as empty lines.
            while (lines.Count != 0 && lines[lines.Count - 1].Length == 0) {
                lines.RemoveAt(lines.Count - 1);
            }
            try {
                File.WriteAllLines(this.txtFile.Text, lines.ToArray(), TextEncoding);
            } catch (Exception ex) {
                // On failure the dialog stays open, so the user can pick another path.
                MessageManager.SimpleMessageShow(this.Text, "ファイルに出力できませんでした。", ex.Message, this.Name, MessageIconType.Error);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
