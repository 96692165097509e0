using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 評価明細書（HTOTI1・HSYAK1・HNOUTI・HEIGYO・HHZ000・HTEIKI・HHAIGU）の選択です。
	/// 評価明細書の一覧 HTOTIK1（C1 キー、C2 番号、C3 種類、C4・C5 所在・名称）のうち種類が同じものを出し、
	/// 新規作成・削除・上へ・下へを行います。選んだ明細書のキー（C1）を返します。
	/// </summary>
	public class FormHyokaSelect : FormSelectListBase
	{
		/// <summary>種類（C3）ごとの明細の表。HHZ000 は複数の表</summary>
		private static readonly string[][] _Tables = new string[][] {
			new string[0],
			new string[] { "HTOTI11" },
			new string[] { "HSYAK11" },
			new string[] { "HNOUTI1" },
			new string[] { "HEIGYO1" },
			new string[] { "HHZ0KN1", "HHZ0101", "HHZ0121", "HHZ0201", "HHZ0301", "HHZ0401", "HHZ0501", "HHZ0601", "HHZ0701", "HHZ0801" },
			new string[] { "HTEIKI1" },
			new string[] { "HHAIGU1" },
		};
		/// <summary>HHZ000 の行を追加して使う明細の表（新規では作らず、削除では消す）</summary>
		private static readonly string[] _MeisaiTables = new string[] { "HHZ0102", "HHZ0502", "HHZ0503" };

		/// <summary>帳票ID</summary>
		private readonly string _Id;
		/// <summary>種類（HTOTIK1.C3）</summary>
		private readonly int _Kind;
		private Button btnNew;
		private Button btnDelete;
		private Button btnUp;
		private Button btnDown;

		public FormHyokaSelect(DataManager D, string id_, int kind_, int index_)
			: base(D, index_)
		{
			this._Id = id_;
			this._Kind = kind_;
			this.Name = "FormHyokaSelect";
			this.Text = "評価明細書の選択";
			this.AddColumn("C2", "№", 40);
			this.AddColumn("C4", "所在地・銘柄等", 190);
			this.AddColumn("C5", "名称", 130);
			this.btnNew = this.AddButton("新規作成(&N)", this.btnNew_Click);
			this.btnDelete = this.AddButton("削除(&D)", this.btnDelete_Click);
			this.btnUp = this.AddButton("上へ(&U)", this.btnUp_Click);
			this.btnDown = this.AddButton("下へ(&W)", this.btnDown_Click);
		}

		protected override DataRow[] GetRows()
		{
			return ((DB)this.D.T).HTOTIK1.Select("C3=" + this._Kind.ToString(), "C2");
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
			int index = this.ActiveIndex;
			// Kind 0 maps to an empty table set, and kinds past the end have none, so both stay
			// read-only. This also keeps _Tables[_Kind] in range for new and delete.
			bool edit = !this.D.IsReadOnly && this._Kind > 0 && this._Kind < _Tables.Length;
			this.btnNew.Enabled = edit;
			this.btnDelete.Enabled = edit && index >= 0;
			this.btnUp.Enabled = edit && index > 0;
			// Down is off for the last row.
			this.btnDown.Enabled = edit && index >= 0 && index < this.RowCount - 1;
		}

		/// <summary>新規作成：一覧の行と明細の行を作って計算し、その明細書を開きます。</summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			DB db = (DB)this.D.T;
			// Events are off while rows are inserted and computed; the previous setting is
			// restored in finally.
			bool invokeEvent = this.D.InvokeEvent;
			// One key is shared by the list row and every detail row, so all of them join on C1.
			int key = NextValue(db.HTOTIK1, "C1", string.Empty);
			DataRow meisai = null;
			try
			{
				this.D.InvokeEvent = false;
				DB.HTOTIK1Row row = db.HTOTIK1.NewHTOTIK1Row();
				row.VIEWIDX = NextValue(db.HTOTIK1, "VIEWIDX", string.Empty);
				row.C1 = key;
				// C2 is numbered within the same kind, while VIEWIDX and C1 run over the whole
				// table.
				row["C2"] = NextValue(db.HTOTIK1, "C2", "C3=" + this._Kind.ToString());
				row.C3 = this._Kind;
				db.HTOTIK1.AddHTOTIK1Row(row);
				foreach (string name in _Tables[this._Kind])
				{
					DataTable table = db.Tables[name];
					DataRow r = table.NewRow();
					r["VIEWIDX"] = NextValue(table, "VIEWIDX", string.Empty);
					r["C1"] = key;
					table.Rows.Add(r);
					// Keeps the first detail row, e.g. HHZ0KN1 for kind 5; only kinds other than 5
					// compute from it.
					meisai = meisai ?? r;
				}
				// Kind 5 spans several tables, so it is computed from the key instead of from one
				// row.
				if (this._Kind == 5)
				{
					CalculateMain.ExecuteHyoka(this.D, key);
				}
				else
				{
					CalculateMain.ExecuteHyoka(this.D, this._Id, meisai);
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
			// The new row has the highest C2 for its kind, so it sorts last.
			this.ListReDraw(this.RowCount);
			this.SelectActive();
		}

		/// <summary>削除：一覧の行とその明細の行を消し、番号（C2）を振り直します。</summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			int index = this.ActiveIndex;
			if (row == null || !this.DeleteConfirm())
			{
				return;
			}
			DB db = (DB)this.D.T;
			string where = "C1=" + row["C1"].ToString();
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				foreach (string name in _Tables[this._Kind])
				{
					this.Remove(db.Tables[name], where);
				}
				// Kind 5 also has rows in _MeisaiTables. New does not create them, but delete must
				// remove them by key.
				if (this._Kind == 5)
				{
					foreach (string name in _MeisaiTables)
					{
						this.Remove(db.Tables[name], where);
					}
				}
				// The row must be gone before GetRows, so the renumbering skips it. Numbers close
				// up in C2 order, e.g. deleting 3 of 1,2,3,4 leaves 1,2,3.
				db.HTOTIK1.Rows.Remove(row);
				int no = 1;
				foreach (DataRow r in this.GetRows())
				{
					r["C2"] = no++;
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
			this.OnSchemaCheckPaneForceOpenClose(this._Id + "_HYOKA", false, false);
			this.OnDBRowEdit_Recalculation(this._Id);
			this.ListReDraw(index);
		}

		private void Remove(DataTable table_, string where_)
		{
			// Select returns an array, so removing rows from the table inside this loop does not
			// disturb the iteration.
			foreach (DataRow r in table_.Select(where_))
			{
				table_.Rows.Remove(r);
			}
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			this.UpDown(-1);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			this.UpDown(1);
		}

		/// <summary>上へ・下へ：隣の明細書と番号（C2）を入れ替えます。</summary>
		private void UpDown(int move_)
		{
			int index = this.ActiveIndex;
			DataRow[] rows = this.GetRows();
			// This stops the first row moving up and the last moving down.
			if (index < 0 || index + move_ < 0 || index + move_ >= rows.Length)
			{
				return;
			}
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				// Only the numbers are exchanged, e.g. rows 2 and 3 trade C2; keys stay the same.
				SwapValue(rows[index], rows[index + move_], "C2");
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
