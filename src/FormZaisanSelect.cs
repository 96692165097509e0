using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 小規模宅地等（S11F21）・一の宅地等（S11F23・S11F24）・特定計画山林（S11F40）の選択です。
	/// 選択の一覧 SELECT1（C1 区分、C2 番号、C3 財産のキー、C4 並び、C233 一の宅地のキー）の区分が同じものを出し、
	/// 新規作成（呼出し元の ButtonNewClick）・削除・上へ・下へを行います。選んだ番号（C2）を IsNo で返します。
	/// </summary>
	public class FormZaisanSelect : FormSelectListBase
	{
		/// <summary>新規作成（作った番号を返す）</summary>
		public delegate string Event_ButtonNewClick(string IsID_, int IsC1_, bool NoSelect_);
		/// <summary>新規作成</summary>
		public new event Event_ButtonNewClick ButtonNewClick;

		/// <summary>帳票ID</summary>
		private readonly string _Id;
		/// <summary>区分（SELECT1.C1）1:小規模宅地等 2:一の宅地等 3:特定計画山林</summary>
		private readonly int _Kind;
		private Button btnNew;
		private Button btnDelete;
		private Button btnUp;
		private Button btnDown;

		public FormZaisanSelect(DataManager D, string IsID_, int IsC1_, bool IsEnable_, bool IsCheck_, int index_)
			: base(D, index_)
		{
			this._Id = IsID_;
			this._Kind = IsC1_;
			this.Name = "FormZaisanSelect";
			this.Text = IsC1_ == 1 ? "小規模宅地等の選択" : IsC1_ == 2 ? "一の宅地等の選択" : "特定計画山林の選択";
			this.AddColumn("C2", "№", 40);
			this.AddColumn("C116", "種類・細目", 150);
			this.AddColumn("C117", "所在場所等", 170);
			this.btnNew = this.AddButton("新規作成(&N)", this.btnNew_Click);
			this.btnDelete = this.AddButton("削除(&D)", this.btnDelete_Click);
			this.btnUp = this.AddButton("上へ(&U)", this.btnUp_Click);
			this.btnDown = this.AddButton("下へ(&W)", this.btnDown_Click);
			this.SetNoListCheck(IsID_, IsEnable_, IsCheck_);
		}

		/// <summary>選んだ番号（SELECT1.C2）</summary>
		public string IsNo { get; private set; } = string.Empty;

		protected override DataRow[] GetRows()
		{
			// A kind-2 row's F1 says whether it belongs to S11F24. The bool is written as True or
			// False, which the DataTable filter reads as a boolean literal.
			string where = "C1=" + this._Kind.ToString();
			if (this._Kind == 2)
			{
				// 一の宅地等は S11F24 を F1 で分ける
				where += " AND F1=" + (this._Id == "S11F24").ToString();
			}
			// The list is sorted by C4, so ActiveIndex and the row order used by UpDown match.
			return ((DB)this.D.T).SELECT1.Select(where, "C4");
		}

		protected override bool SelectRow(DataRow row_)
		{
			this.IsNo = row_["C2"].ToString();
			// For this list IsC1 carries the property key C3, not the kind.
			this.IsC1 = (int)row_["C3"];
			this.IsC2 = (int)row_["C2"];
			return true;
		}

		protected override void ButtonControl()
		{
			base.ButtonControl();
			int index = this.ActiveIndex;
			bool edit = !this.D.IsReadOnly;
			// New is enabled only when the event has a subscriber, because btnNew_Click calls it
			// without a null check.
			this.btnNew.Enabled = edit && this.ButtonNewClick != null;
			this.btnDelete.Enabled = edit && index >= 0;
			this.btnUp.Enabled = edit && index > 0;
			this.btnDown.Enabled = edit && index >= 0 && index < this.RowCount - 1;
		}

		/// <summary>新規作成：呼出し元の選択画面で財産を選び、作った番号の明細を開きます。</summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			string no = this.ButtonNewClick(this._Id, this._Kind, false);
			this.ListReDraw(this.ActiveIndex);
			int c2;
			// Only a positive integer counts as a created row. Empty text or "0" just leaves the
			// redrawn list open.
			if (int.TryParse(no, out c2) && c2 > 0)
			{
				this.IsNo = no;
				// The new row is taken to be the last row in C4 order.
				this.IsIndex = Math.Max(0, this.RowCount - 1);
				this.OnDBRowEdit_Recalculation(this._Id);
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		/// <summary>削除：財産との結び付きを外して選択の行を消し、番号を振り直します。</summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			DB.SELECT1Row row = this.ActiveDataRow as DB.SELECT1Row;
			int index = this.ActiveIndex;
			if (row == null || !this.DeleteConfirm())
			{
				return;
			}
			DB db = (DB)this.D.T;
			// Events are switched off during the delete and restored in finally. Exceptions are
			// swallowed, so Modified, the delete notice and the redraw still run after a failed
			// step.
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				DB.SZAIRI1Row zaisan = CalculateCommon.IsSZAIRI1Row(this.D, row.C3);
				switch (this._Kind)
				{
					case 1:
						CalculateCommon.DELETE_S11F21(this.D, zaisan, row);
						break;
					case 2:
						CalculateCommon.DELETE_S11F23(this.D, row);
						break;
					case 3:
						CalculateCommon.DELETE_S11F40(this.D, zaisan, row);
						break;
				}
				db.SELECT1.RemoveSELECT1Row(row);
				// Renumbering runs after the row is removed, so the remaining rows of this kind
				// are renumbered without it.
				CalculateCommon.SELECT1_RENO(this.D, this._Kind);
				// Kind 2 does no property recalculation. For the other kinds, ChangeC115 runs
				// before ExecuteSZAIRI and ExecuteSZASUM, so the totals see the updated property.
				if (zaisan != null && this._Kind != 2)
				{
					CalculateCommon.ChangeC115(zaisan);
					CalculateMain.ExecuteSZAIRI(this.D, zaisan);
					CalculateMain.ExecuteSZASUM(this.D);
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
			this.OnAfter_Delete(this._Id, new string[0]);
			this.OnDBRowEdit_Recalculation(this._Id);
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

		/// <summary>上へ・下へ：隣の行と並び（C4）を入れ替え、番号を振り直します。</summary>
		private void UpDown(int move_)
		{
			int index = this.ActiveIndex;
			DataRow[] rows = this.GetRows();
			// Stops at either end. For example, the top row with move -1 gives -1 and nothing
			// changes.
			if (index < 0 || index + move_ < 0 || index + move_ >= rows.Length)
			{
				return;
			}
			this.OnBefore_UpDown(this._Id);
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				// Swapping C4 changes the order; SELECT1_RENO then renumbers the rows to follow
				// it.
				SwapValue(rows[index], rows[index + move_], "C4");
				CalculateCommon.SELECT1_RENO(this.D, this._Kind);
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
			// The selection follows the moved row.
			this.ListReDraw(index + move_);
		}
	}
}
