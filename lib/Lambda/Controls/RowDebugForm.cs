using System;
using System.Data;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>デバッグ用: 作業中の画面の入力中のレコード (列と値) を 1 秒ごとに表示する。</summary>
	public class RowDebugForm : Form
	{
		private readonly Form main;
		private readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
		private readonly Timer timer = new Timer { Interval = 1000 };

		public RowDebugForm(Form main_)
		{
			this.main = main_;
			this.Text = "RowDataMonitor";
			this.ClientSize = new System.Drawing.Size(360, 480);
			this.list.Columns.Add("列", 120);
			this.list.Columns.Add("値", 220);
			this.Controls.Add(this.list);
			this.timer.Tick += (s, e) => this.ShowRow();
			this.Shown += (s, e) => { this.ShowRow(); this.timer.Start(); };
			// The timer starts only after the first fill in Shown and is disposed when the form
			// closes.
			this.FormClosed += (s, e) => this.timer.Dispose();
		}

		private void ShowRow()
		{
			// The active child is read on every tick, so the list follows whichever screen is in
			// front. A child that is not a FormMDIBase shows an empty list.
			FormMDIBase mdi = this.main == null ? null : this.main.ActiveMdiChild as FormMDIBase;
			Row row = mdi == null ? null : mdi.Row;
			// The list is cleared and refilled once a second; BeginUpdate and EndUpdate keep that
			// from repainting item by item.
			this.list.BeginUpdate();
			this.list.Items.Clear();
			if (row != null)
			{
				this.list.Items.Add(new ListViewItem(new[] { "(FNo)", row.ActiveFieldNo }));
				DataRow r = row.ActiveDataRow;
				// Deleted or detached records are not listed column by column. The active field's
				// tree item (S and A) is shown instead.
				if (r != null && r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached)
				{
					foreach (DataColumn c in r.Table.Columns) this.list.Items.Add(new ListViewItem(new[] { r.Table.TableName + "." + c.ColumnName, Convert.ToString(r[c]) }));
				}
				else if (row.ActiveCell != null && mdi.D != null)
				{
					DataItem item = mdi.D[row.ActiveFieldNo];
					this.list.Items.Add(new ListViewItem(new[] { "S", item.S }));
					this.list.Items.Add(new ListViewItem(new[] { "A", item.A.ToString() }));
				}
			}
			this.list.EndUpdate();
		}
	}
}
