using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第8の2の2表付表2 (S08222): 相続人 (C11) と会社 (C21) の組ごとの行 (S082221) を 1 列ずつ表示します。
	/// </summary>
	public partial class Table_S08222 : FormMDIBaseSozok5
	{
		public Table_S08222()
		{
			InitializeComponent();
		}

		public Table_S08222(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// 行を計算と同じ順 (C10, C20) で表示します。
		/// </summary>
		public override void DBReDraw()
		{
			this.rowList1.DataRows = (D.T as DB).S082221.Select(string.Empty, "C10,C20");
		}

		/// <summary>
		/// 行は登録画面が作るので、ここでは足しません。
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
