using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// データチェックの実行中を表示し、一括チェックを行います（閉じると結果はペインに出ます）。
	/// </summary>
	public class FormSchemaCheck_Sozok : Form
	{
		private readonly SchemaIkkatsuCheck _IkkatsuCheck;
		private readonly Label labelTyohyo;
		private readonly ProgressBar progressBar1;

		public FormSchemaCheck_Sozok(SchemaClass schemaClass_, DataManager dataManager_, SchemaIkkatsuCheck ikkatsuCheck_, bool isSozok_)
		{
			this._IkkatsuCheck = ikkatsuCheck_;
			this.Text = isSozok_ ? "データチェック（相続税）" : "データチェック（贈与税）";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ControlBox = false;
			this.ShowInTaskbar = false;
			this.ClientSize = new Size(360, 80);
			this.labelTyohyo = new Label() { Location = new Point(12, 12), Size = new Size(336, 20), Text = "チェックしています..." };
			this.progressBar1 = new ProgressBar() { Location = new Point(12, 40), Size = new Size(336, 20) };
			this.Controls.Add(this.labelTyohyo);
			this.Controls.Add(this.progressBar1);
			// The check starts on Shown rather than in the constructor or Load, so the dialog is
			// already on screen before the long blocking run.
			this.Shown += this.FormSchemaCheck_Sozok_Shown;
		}

		private void FormSchemaCheck_Sozok_Shown(object sender, EventArgs e)
		{
			try
			{
				this._IkkatsuCheck.Execute(false, (name_, no_, count_) =>
				{
					this.labelTyohyo.Text = name_;
					// Maximum is set before Value because Value above Maximum throws, while
					// lowering Maximum below the current Value clamps Value.
					this.progressBar1.Maximum = count_;
					this.progressBar1.Value = no_;
					// The check runs on the UI thread, so DoEvents is what lets the label and bar
					// repaint between steps.
					Application.DoEvents();
				});
			}
			finally
			{
				// Close runs even if Execute throws, since the dialog has no control box for the
				// user to close it.
				this.Close();
			}
		}
	}
}
