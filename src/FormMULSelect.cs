using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 二次相続の試算（MUL010：MUL0101）の選択です。新規作成・削除を行い、選んだ試算のキー（C2）を返します。
	/// </summary>
	public class FormMULSelect : FormSelectListBase
	{
		private Button btnNew;
		private Button btnDelete;

		public FormMULSelect(DataManager D, int index_)
			: base(D, index_)
		{
			this.Name = "FormMULSelect";
			this.Text = "二次相続の試算の選択";
			this.AddColumn("C1", "№", 40);
			this.AddColumn("C5", "名称", 300);
			this.btnNew = this.AddButton("新規作成(&N)", this.btnNew_Click);
			this.btnDelete = this.AddButton("削除(&D)", this.btnDelete_Click);
		}

		protected override DataRow[] GetRows()
		{
			// Empty filter, sorted by C1, so the list follows the numbering.
			return ((DB)this.D.T).MUL0101.Select(string.Empty, "C1");
		}

		protected override bool SelectRow(DataRow row_)
		{
			this.IsC1 = (int)row_["C1"];
			this.IsC2 = (int)row_["C2"];
			return true;
		}

		protected override void ButtonControl()
		{
			base.ButtonControl();
			this.btnNew.Enabled = !this.D.IsReadOnly;
			// Delete needs writable data and a selected row.
			this.btnDelete.Enabled = !this.D.IsReadOnly && this.ActiveDataRow != null;
		}

		/// <summary>新規作成：試算を加えて計算し、その画面を開きます。</summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			DB.MUL0101DataTable table = ((DB)this.D.T).MUL0101;
			bool invokeEvent = this.D.InvokeEvent;
			DB.MUL0101Row row = table.NewMUL0101Row();
			try
			{
				// Events are off while the row is filled; finally restores the caller's setting
				// even when adding fails.
				this.D.InvokeEvent = false;
				// C1, C2 and VIEWIDX each take the next value in the table; C2 is the key returned
				// and used to find MUL0102 details.
				row.C1 = NextValue(table, "C1", string.Empty);
				row.C2 = NextValue(table, "C2", string.Empty);
				row.VIEWIDX = NextValue(table, "VIEWIDX", string.Empty);
				table.AddMUL0101Row(row);
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = invokeEvent;
			}
			// Runs after events are restored, on the new C2.
			CalculateMain.ExecuteMUL010(this.D, row.C2);
			this.D.Modified = true;
			this.ListReDraw(this.RowCount);
			this.SelectActive();
		}

		/// <summary>削除：試算とその明細（MUL0102）を消し、番号を振り直します。</summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			// The index is kept before deletion so the list redraws at the same position.
			int index = this.ActiveIndex;
			if (row == null || !this.DeleteConfirm())
			{
				return;
			}
			DB db = (DB)this.D.T;
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				// Details are removed first so no MUL0102 row is left without its MUL0101 row.
				foreach (DataRow meisai in db.MUL0102.Select("C2=" + row["C2"].ToString()))
				{
					db.MUL0102.Rows.Remove(meisai);
				}
				db.MUL0101.Rows.Remove(row);
				// Renumbers in C1 order from 1 with no gaps: deleting No. 2 of 1,2,3,4 gives
				// 1,2,3, and VIEWIDX follows C1.
				int no = 1;
				foreach (DB.MUL0101Row r in db.MUL0101.Select(string.Empty, "C1"))
				{
					r.C1 = no;
					r.VIEWIDX = no++;
				}
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = invokeEvent;
			}
			this.D.Modified = true;
			this.ListReDraw(index);
		}
	}
}
