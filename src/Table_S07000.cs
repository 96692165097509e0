using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第7表 (S07000): タブ (1) はグループ 1～5 と S070001・S070002 の C1=1 の行、
	/// タブ (2) はグループ 101～105 と C1=2 の行を表示します。
	/// </summary>
	public partial class Table_S07000 : FormMDIBaseSozok3
	{
		public Table_S07000()
		{
			InitializeComponent();
		}

		public Table_S07000(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// 各タブの相続人の行を枠の番号 (C5) の順で表示します。
		/// </summary>
		public override void DBReDraw()
		{
			this.rowList1.DataRows = (D.T as DB).S070001.Select("C1=1", "C5");
			this.rowList2.DataRows = (D.T as DB).S070002.Select("C1=1", "C5");
			this.rowList3.DataRows = (D.T as DB).S070001.Select("C1=2", "C5");
			this.rowList4.DataRows = (D.T as DB).S070002.Select("C1=2", "C5");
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
