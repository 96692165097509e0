using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 代理権限証書（贈与）（KZDIRZ）の入力画面です。受贈者（KZYUZO1 の C2）ごとの KZDIRZ1 の1行を入力し、
	/// CalculateKZDIRZ が求めた項目を表示します。人は FormSozokSelect で選び、最初・前へ・次へ・最後で切り替えます。
	/// </summary>
	public partial class Table_KZDIRZ : FormDataSelectBase
	{
		public Table_KZDIRZ()
		{
			InitializeComponent();
		}

		public Table_KZDIRZ(DataManager D, int C2_)
			: base(D)
		{
			InitializeComponent();
			this.D = D;

			// 表示するデータのキーと、最初・前へ・次へ・最後で切り替えるキーの一覧
			this.IsKey = C2_;
			this.IsId = "KZDIRZ";
			this.IsTableName = "KZYUZO1";
			this.IsWhere = "C32='作成する'";
			this.IsSort = "C1";
			this.IsFieldName = "C2";
			// The key list is built only after all the settings above are made; the buttons are
			// set after it.
			this.KeyListSetting();
			this.ChangeIndex_EnableButton();
		}

		public override void DBReDraw()
		{
			try
			{
				// IsKey is an int, so this is a numeric filter showing only that person's rows.
				this.rowList1.DataRows = ((DB)this.D.T).KZDIRZ1.Select("C2=" + this.IsKey.ToString());
			}
			catch
			{
			}
		}

		/// <summary>1件の入力なので、明細の下へ移っても行を足しません。</summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}
	}
}
