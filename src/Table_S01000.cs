using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第1表 (S01000): 相続人ごとの明細 (S010001) と合計
	/// </summary>
	public partial class Table_S01000 : FormMDIBaseSozok3
	{
		public Table_S01000()
		{
			InitializeComponent();
		}

		public Table_S01000(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// 表の行を表示順 (VIEWIDX) で表示します。
		/// </summary>
		public override void DBReDraw()
		{
			this.rowList1.DataRows = (D.T as DB).S010001.Select(string.Empty, "VIEWIDX");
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
