using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 山林・森林の立木の評価（HSANRI）の入力画面です。HSANRI1 の行（VIEWIDX 順）を明細に1行ずつ入力し、
	/// CalculateHSANRI が求めた項目（集計表の合計など）を表示します。行の編集はメイン画面から受けます。
	/// </summary>
	public partial class Table_HSANRI : FormMDIBaseSozok3
	{
		public Table_HSANRI()
		{
			InitializeComponent();
		}

		public Table_HSANRI(DataManager D)
			: base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		public override void DBReDraw()
		{
			try
			{
				// The empty filter takes every HSANRI1 row, ordered by VIEWIDX; on failure the
				// previous rows stay.
				this.rowList1.DataRows = ((DB)this.D.T).HSANRI1.Select(string.Empty, "VIEWIDX");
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
