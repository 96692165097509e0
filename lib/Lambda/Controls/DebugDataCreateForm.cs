using System;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>デバッグ用: 選んだ表のレコードを指定の件数まで作る (DataManager.CreateInitDBRows)。</summary>
	public class DebugDataCreateForm : Form
	{
		private readonly DataManager D;
		private readonly ComboBox comboTable = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 12, Top = 12, Width = 180 };
		private readonly NumericUpDown numCount = new NumericUpDown { Left = 200, Top = 12, Width = 70, Maximum = 10000 };
		private readonly Button btnCreate = new Button { Text = "作成", Left = 12, Top = 44, Width = 80 };
		private readonly Button btnClose = new Button { Text = "閉じる", Left = 100, Top = 44, Width = 80, DialogResult = DialogResult.Cancel };

		public DebugDataCreateForm(DataManager D_)
		{
			this.D = D_;
			this.Text = "ＤＢデータ作成";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(284, 80);
			this.Controls.AddRange(new Control[] { this.comboTable, this.numCount, this.btnCreate, this.btnClose });
			this.CancelButton = this.btnClose;
			if (D_ != null && D_.T != null)
			{
				foreach (DataTable t in D_.T.Tables)
				{
					if (t.Columns.Contains("VIEWIDX")) this.comboTable.Items.Add(t.TableName);
				}
			}
			this.comboTable.SelectedIndexChanged += (s, e) => this.numCount.Value = Math.Min(this.numCount.Maximum, this.D.T.Tables[(string)this.comboTable.SelectedItem].Rows.Count);
			this.btnCreate.Click += (s, e) =>
			{
				if (this.comboTable.SelectedItem == null) return;
				this.D.CreateInitDBRows((string)this.comboTable.SelectedItem, (int)this.numCount.Value);
				this.D.Modified = true;
			};
		}
	}
}
