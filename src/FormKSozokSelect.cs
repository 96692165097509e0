using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 相続人（KSOZK1：KSOZK11）・受贈者（KZYUZO：KZYUZO1）の選択です。
	/// 新規作成・削除・上へ・下へを行い、選んだ人の番号（C1）・キー（C2）・氏名（C11）を返します。
	/// </summary>
	public class FormKSozokSelect : FormSelectListBase
	{
		/// <summary>帳票ID（KSOZK1 / KZYUZO）</summary>
		private readonly string _Id;
		private Button btnNew;
		private Button btnDelete;
		private Button btnUp;
		private Button btnDown;

		public FormKSozokSelect(DataManager D, string IsID_, int index_)
			: base(D, index_)
		{
			this._Id = IsID_;
			this.Name = "FormKSozokSelect";
			// Only the id "KZYUZO" means recipients; any other id is handled as KSOZK1 (heirs).
			this.Text = IsID_ == "KZYUZO" ? "受贈者の選択" : "相続人の選択";
			this.AddColumn("C1", "№", 40);
			this.AddColumn("C11", "氏名", 300);
			this.btnNew = this.AddButton("新規作成(&N)", this.btnNew_Click);
			this.btnDelete = this.AddButton("削除(&D)", this.btnDelete_Click);
			this.btnUp = this.AddButton("上へ(&U)", this.btnUp_Click);
			this.btnDown = this.AddButton("下へ(&W)", this.btnDown_Click);
		}

		/// <summary>相続人・受贈者の表</summary>
		private DataTable Table
		{
			// Same rule as the caption: only "KZYUZO" reads KZYUZO1, every other id reads KSOZK11.
			get { return this._Id == "KZYUZO" ? (DataTable)((DB)this.D.T).KZYUZO1 : ((DB)this.D.T).KSOZK11; }
		}

		/// <summary>
		/// Rows are sorted by C1, so the list index follows the numbering that up and down swap.
		/// </summary>
		protected override DataRow[] GetRows()
		{
			// KSOZK11 の C1=0 は各人の合計の行
			return this.Table.Select(this._Id == "KZYUZO" ? string.Empty : "C1<>0", "C1");
		}

		/// <summary>
		/// Returning true closes the selection with the person's number, key and name.
		/// </summary>
		protected override bool SelectRow(DataRow row_)
		{
			this.IsC1 = (int)row_["C1"];
			this.IsC2 = (int)row_["C2"];
			this.IsC11 = row_["C11"].ToString();
			return true;
		}

		protected override void ButtonControl()
		{
			base.ButtonControl();
			int index = this.ActiveIndex;
			this.btnNew.Enabled = !this.D.IsReadOnly;
			this.btnDelete.Enabled = !this.D.IsReadOnly && index >= 0;
			// Up needs a row above and down needs a row below, and all editing is off for
			// read-only data.
			this.btnUp.Enabled = !this.D.IsReadOnly && index > 0;
			this.btnDown.Enabled = !this.D.IsReadOnly && index >= 0 && index < this.RowCount - 1;
		}

		/// <summary>番号（C1）と VIEWIDX を振り直します（KSOZK11 は合計の行が VIEWIDX=1）。</summary>
		private void Reno()
		{
			if (this._Id == "KZYUZO")
			{
				CalculateCommon.KZYUZO1_RENO(this.D);
			}
			else
			{
				CalculateCommon.KSOZK11_RENO(this.D);
			}
		}

		/// <summary>新規作成：末尾に人を加えて、その入力画面を開きます。</summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			bool invokeEvent = this.D.InvokeEvent;
			DataRow row = this.Table.NewRow();
			try
			{
				// Events stay off while the row is built and renumbered so recalculation runs once
				// afterwards; the finally restores the previous setting even if a step throws.
				this.D.InvokeEvent = false;
				int c1 = NextValue(this.Table, "C1", string.Empty);
				row["C1"] = c1;
				row["C2"] = NextValue(this.Table, "C2", string.Empty);
				// KSOZK11 keeps its total row at VIEWIDX 1, so each person sits one higher than
				// C1, e.g. C1=3 gets VIEWIDX 4.
				row["VIEWIDX"] = this._Id == "KZYUZO" ? c1 : c1 + 1;
				this.Table.Rows.Add(row);
				this.Reno();
				if (this._Id == "KZYUZO")
				{
					CalculateMain.ExecuteKZYUZO1(this.D, (int)row["C2"]);
				}
				else
				{
					CalculateMain.ExecuteKSOZK11(this.D, row as DB.KSOZK11Row);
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
			this.OnDBRowEdit_Recalculation(this._Id);
			// RowCount now includes the new row, so this moves the selection to the end of the
			// list.
			this.ListReDraw(this.RowCount);
			this.SelectActive();
		}

		/// <summary>削除：閉じる画面の判定に使う値を取ってから行を消し、番号を振り直します。</summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			int index = this.ActiveIndex;
			if (row == null || !this.DeleteConfirm())
			{
				return;
			}
			// Values are taken before the row is deleted. For KZYUZO they go to OnBefore_Delete at
			// once and values stays null, which later picks OnAfter_Delete_Zuzo.
			string[] values;
			if (this._Id == "KZYUZO")
			{
				this.OnBefore_Delete(this._Id, GetValues(row, "C32", "C33", "C34"));
				values = null;
			}
			else
			{
				values = GetValues(row, "C27", "C39", "C40", "C41", "C42", "C43", "C44", "C45", "C46", "C47", "C49", "C1001", "C51", "C52", "C53", "C48");
			}
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				this.D.DBRowEdit(row, DBEditType.Delete);
				this.Reno();
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = invokeEvent;
			}
			this.D.Modified = true;
			this.OnDBRowEdit_Recalculation(this._Id);
			this.OnRecalculationProcs(false);
			if (values == null)
			{
				this.OnAfter_Delete_Zuzo();
			}
			else
			{
				this.OnAfter_Delete(this._Id, values);
			}
			// Redrawing at the old index keeps the selection near the removed row.
			this.ListReDraw(index);
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			this.UpDown(-1);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			this.UpDown(1);
		}

		/// <summary>上へ・下へ：隣の人と番号（C1）を入れ替えます。</summary>
		private void UpDown(int move_)
		{
			int index = this.ActiveIndex;
			DataRow[] rows = this.GetRows();
			// A move past either end of the list does nothing.
			if (index < 0 || index + move_ < 0 || index + move_ >= rows.Length)
			{
				return;
			}
			this.OnBefore_UpDown(this._Id);
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				// C1 and VIEWIDX are swapped together so numbering and display order stay in step;
				// Reno then renumbers the whole table.
				SwapValue(rows[index], rows[index + move_], "C1");
				SwapValue(rows[index], rows[index + move_], "VIEWIDX");
				this.Reno();
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = invokeEvent;
			}
			this.D.Modified = true;
			this.OnDBRowEdit_Recalculation(this._Id);
			this.ListReDraw(index + move_);
		}
	}
}
