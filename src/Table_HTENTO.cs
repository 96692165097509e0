using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 店頭銘柄他の評価（HTENTO）の入力画面です。HTENTO1 の行（VIEWIDX 順）を明細に1行ずつ入力し、
	/// CalculateHTENTO が求めた項目（課税時期の月など）を表示します。行の編集はメイン画面から受けます。
	/// </summary>
	public partial class Table_HTENTO : FormMDIBaseSozok3
	{
		public Table_HTENTO()
		{
			InitializeComponent();
		}

		public Table_HTENTO(DataManager D)
			: base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		public override void DBReDraw()
		{
			try
			{
				// The empty filter takes every HTENTO1 row, ordered by VIEWIDX; on failure the
				// previous rows stay.
				this.rowList1.DataRows = ((DB)this.D.T).HTENTO1.Select(string.Empty, "VIEWIDX");
			}
			catch
			{
			}
		}

		/// <summary>行の貼付けは、コピーした行があるときだけできます。</summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			RowEditState e = base.ChangeRowEditStateEx();
			try
			{
				// On failure the base state is returned unchanged.
				this.ChangeRowEditState_IsPaste(ref e);
			}
			catch
			{
			}
			return e;
		}
	}
}
