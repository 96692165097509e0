using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第8の7表 (S08300): 相続人ごとの明細 (S083001)
	/// </summary>
	public partial class Table_S08300 : FormMDIBaseSozok3
	{
		public Table_S08300()
		{
			InitializeComponent();
		}

		public Table_S08300(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// 表の行を表示順 (VIEWIDX) で表示します。
		/// </summary>
		public override void DBReDraw()
		{
			this.rowList1.DataRows = (D.T as DB).S083001.Select(string.Empty, "VIEWIDX");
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
