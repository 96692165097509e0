using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 定期預金等の評価（HYOKIN）の入力画面です。HYOKIN1 の行（VIEWIDX 順）を明細に1行ずつ入力し、
	/// CalculateHYOKIN が求めた項目を表示します。行の編集はメイン画面から受けます。
	/// </summary>
	public partial class Table_HYOKIN : FormMDIBaseSozok3
	{
		public Table_HYOKIN()
		{
			InitializeComponent();
		}

		public Table_HYOKIN(DataManager D)
			: base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		public override void DBReDraw()
		{
			try
			{
				// Rows follow VIEWIDX order; if the select throws, the list keeps its previous
				// rows.
				this.rowList1.DataRows = ((DB)this.D.T).HYOKIN1.Select(string.Empty, "VIEWIDX");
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
				// If the paste check throws, the base state is returned unchanged.
				this.ChangeRowEditState_IsPaste(ref e);
			}
			catch
			{
			}
			return e;
		}
	}
}
