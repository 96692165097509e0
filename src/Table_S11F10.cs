using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第11表付表2の2 (S11F10)
	/// </summary>
	public partial class Table_S11F10 : FormMDIBaseSozok3
	{
		public Table_S11F10()
		{
			InitializeComponent();
		}

		public Table_S11F10(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// 表の行を表示順 (VIEWIDX) で表示します。
		/// </summary>
		public override void DBReDraw()
		{
			this.rowList1.DataRows = (D.T as DB).S11F101.Select(string.Empty, "VIEWIDX");
		}

		/// <summary>
		/// 行は計算が作るので、画面からは足しません。
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		/// <summary>
		/// 行の編集 (挿入・削除・コピー・移動) はしません。
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}
	}
}
