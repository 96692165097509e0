using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第11表付表1別表1 (S11F23): キー (S11F231 の C1) の明細 (rowList1) と、
	/// その小計行 (S11F232 の F1 が立つ行, rowList2) を表示します。
	/// </summary>
	public partial class Table_S11F23 : FormDataSelectBase
	{
		public Table_S11F23()
		{
			InitializeComponent();
		}

		public Table_S11F23(DataManager D)
		{
			InitializeComponent();
			this.D = D;
		}

		public Table_S11F23(DataManager D, int C1_)
			: base(D)
		{
			InitializeComponent();

			this.D = D;
			IsKey = C1_;
			IsId = "S11F23";
			IsTableName = "SELECT1";
			IsWhere = "C1=2 AND F1=False";
			IsSort = "C4";
			IsFieldName = "C233";

			this.KeyListSetting();
			this.ChangeIndex_EnableButton();
			this.RowDataSet();
		}

		/// <summary>
		/// キーのレコードの C1 と C232 を画面の項目に書きます (IsC1, IsC232 が読みます)。
		/// </summary>
		private void RowDataSet()
		{
			bool I1_ = this.D.InvokeEvent;
			try
			{
				// Events are off while the fields are written, so these writes trigger nothing;
				// the earlier setting returns in finally.
				this.D.InvokeEvent = false;
				// If the lookup throws or finds no row, the catch leaves both fields as they were.
				DB.S11F231Row R1row = CalculateCommon.IsS11F231Row(D, IsKey);
				D["S11F23_T_0_0_0"].ESS = R1row.C1.ToString();
				D["S11F23_T_0_0_1"].ESS = R1row.C232.ToString();
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = I1_;
			}
		}

		public int IsC1
		{
			get { return this.D["S11F23_T_0_0_0"].I; }
		}

		public int IsC232
		{
			get { return this.D["S11F23_T_0_0_1"].I; }
		}

		public override void DBReDraw()
		{
			this.rowList1.DataRows = ((DB)D.T).S11F231.Select("C1=" + this.IsKey.ToString());
			// Only rows of this key with F1 true, ordered by C2.
			this.rowList2.DataRows = ((DB)D.T).S11F232.Select("C1=" + this.IsKey.ToString() + " AND F1=true", "C2");
		}

		protected override void TargetReflesh()
		{
			this.rowList1.Refresh();
			this.rowList2.Refresh();
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		public override void ChangeIndex(bool SchemaMove_ = false)
		{
			base.ChangeIndex(SchemaMove_);
			// Runs after the base call, so it reads IsKey as the base leaves it.
			RowDataSet();
		}

		protected override void ChangeIndex_MoveFirstField()
		{
			try
			{
				this.rowList1.meisai.MoveFieldNo("S11F23_D_1_C21");
			}
			catch
			{
			}
		}
	}
}
