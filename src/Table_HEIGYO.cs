using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 営業権の評価（HEIGYO）の入力画面です。明細書（HTOTIK1 の C1）ごとの HEIGYO1 の1行を入力し、
	/// CalculateHEIGYO が求めた項目を表示します。明細書は評価明細書の選択（FormHyokaSelect）で選び、最初・前へ・次へ・最後で切り替えます。
	/// </summary>
	public partial class Table_HEIGYO : FormDataSelectBase
	{
		public Table_HEIGYO()
		{
			InitializeComponent();
		}

		public Table_HEIGYO(DataManager D, int C1_)
			: base(D)
		{
			InitializeComponent();
			this.D = D;

			// 表示するデータのキーと、最初・前へ・次へ・最後で切り替えるキーの一覧
			this.IsKey = C1_;
			this.IsId = "HEIGYO";
			this.IsTableName = "HTOTIK1";
			// C3=4 keeps only this kind of statement in the key list, so first, previous, next and
			// last skip the other kinds.
			this.IsWhere = "C3=4";
			this.IsSort = "C2";
			this.IsFieldName = "C1";
			// This needs the table, filter, sort and field set above.
			this.KeyListSetting();
			this.ChangeIndex_EnableButton();
		}

		public override void DBReDraw()
		{
			try
			{
				this.rowList1.DataRows = ((DB)this.D.T).HEIGYO1.Select("C1=" + this.IsKey.ToString());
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
