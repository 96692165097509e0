using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第1表付表1 (S010F1): 相続人ごとの行 (S010F11, rowList1) と、カーソルのある相続人の明細 (S010F12, rowList2)。
	/// 明細は行の挿入・削除・上下の移動ができます。IsNo は表示中の相続人の番号 (C8) で、印刷プレビューが読みます。
	/// </summary>
	public partial class Table_S010F1 : FormMDIBaseSozok6
	{
		/// <summary>明細を表示している相続人の行の C1</summary>
		private int _C1 = 0;

		public Table_S010F1()
		{
			InitializeComponent();
		}

		public Table_S010F1(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		public override void DBReDraw()
		{
			DataRow[] heirs = (D.T as DB).S010F11.Select(string.Empty, "C8");
			this.rowList1.DataRows = heirs;
			// Falls back to the first heir by C8 if the shown C1 is gone, and to null when there
			// are no heirs.
			DB.S010F11Row heir = heirs.Length > 0 ? (DB.S010F11Row)heirs[0] : null;
			foreach (DB.S010F11Row r in heirs)
			{
				if (r.C1 == this._C1)
				{
					heir = r;
				}
			}
			this.SetHeir(heir);
		}

		/// <summary>
		/// 相続人の明細を rowList2 に表示します。
		/// </summary>
		private void SetHeir(DB.S010F11Row heir_)
		{
			this._C1 = heir_ == null ? 0 : heir_.C1;
			this.IsNo = heir_ == null ? 0 : (int)heir_.C8;
			// With no heir the filter is C1=0, so rowList2 shows only rows whose C1 is 0.
			this.rowList2.DataRows = (D.T as DB).S010F12.Select("C1=" + this._C1.ToString(), "VIEWIDX");
		}

		public override void FormMDIBase_EnterCell(object sender)
		{
			if (sender == this.rowList1.meisai)
			{
				DB.S010F11Row heir = this.rowList1.meisai.ActiveDataRow as DB.S010F11Row;
				// rowList2 is bound again only when the cursor moves to another heir.
				if (heir != null && heir.C1 != this._C1)
				{
					this.SetHeir(heir);
				}
			}
			base.FormMDIBase_EnterCell(sender);
		}

		/// <summary>
		/// 行の挿入・削除・移動は明細 (S010F12) だけです。コピー・貼り付けはしません。
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			if (this.GetActiveRow() is DB.S010F12Row)
			{
				RowEditState state = base.ChangeRowEditStateEx();
				state.IsCopy = false;
				state.IsPaste = false;
				return state;
			}
			return new RowEditState();
		}

		/// <summary>
		/// 明細の行を挿入し、相続人のキー (C1, C8, C9) と相続人の中の番号 (C2) を付けます。
		/// </summary>
		public override void EditInsert(DataManager D, FormMDIBase mdi_)
		{
			DB.S010F12Row active = mdi_.GetActiveRow() as DB.S010F12Row;
			if (active == null)
			{
				return;
			}
			int index = active.VIEWIDX;
			bool invokeEvent = D.InvokeEvent;
			try
			{
				// Events stay off while the row is inserted and keyed, and finally turns them back
				// on even after a swallowed error.
				D.InvokeEvent = false;
				D.DBRowEdit(active, DBEditType.Insert);
				object max = (D.T as DB).S010F12.Compute("MAX(C2)", "C1=" + active.C1.ToString());
				// The new row is taken to be the other row at the active row's former VIEWIDX.
				foreach (DB.S010F12Row r in (D.T as DB).S010F12.Select("VIEWIDX=" + index.ToString()))
				{
					if (r != active)
					{
						r.C1 = active.C1;
						// C2 continues the heir's numbering, so existing 1, 2 and 3 give 4, and no
						// rows gives 1.
						r.C2 = max is System.DBNull ? 1 : (int)max + 1;
						r.C8 = active.C8;
						r.C9 = active.C9;
					}
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = invokeEvent;
			}
			D.ForcedInvokeCalculate("S010F1");
			this.ReDraw();
			this.AfterInsertRow(D, mdi_);
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}
	}
}
