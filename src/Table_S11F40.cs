using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第11表付表4 特定森林 (S11F40): 財産 (SZAIRI1 の C1 がキー) の軽減の項目 (S11F40_T_4_1_1～5)、
	/// 計算の結果と相続人ごとの行 (S11F401) を表示します。
	/// </summary>
	public partial class Table_S11F40 : FormMDIBaseSozokNeedCheck
	{
		public Table_S11F40()
		{
			InitializeComponent();
		}

		public Table_S11F40(DataManager D)
		{
			InitializeComponent();
			base.D = D;
		}

		public Table_S11F40(DataManager D, int C1_)
			: base(D)
		{
			InitializeComponent();
			base.D = D;

			IsKey = C1_;
			IsId = "S11F40";
			IsTableName = "SELECT1";
			IsWhere = "C1=3";
			IsSort = "C4";
			IsFieldName = "C3";

			KeyListSetting();
			ChangeIndex_EnableButton();
			RowDataSet();
		}

		/// <summary>
		/// 計算がキーを読む S11F40_T_0_0_0 と、財産の軽減の項目 (C412～C416) を画面の項目に書きます。
		/// 画面で入れた値は計算 (CalculateS11F41) が財産へ書き戻します。
		/// </summary>
		private void RowDataSet()
		{
			bool I1_ = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				// Written before the lookup, so the key field is set even when no row is found.
				D["S11F40_T_0_0_0"].ESS = IsKey.ToString();
				DB.SZAIRI1Row r = CalculateCommon.IsSZAIRI1Row(D, IsKey);
				// With no row, the five fields keep their previous values.
				if (r != null)
				{
					D["S11F40_T_4_1_1"].ESS = r.C412;
					D["S11F40_T_4_1_2"].ESS = r.C413.ToString();
					D["S11F40_T_4_1_3"].ESS = r.C414.ToString();
					D["S11F40_T_4_1_4"].ESS = r.C415.ToString();
					D["S11F40_T_4_1_5"].ESS = r.C416;
				}
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = I1_;
			}
		}

		public override void DBReDraw()
		{
			// An empty filter takes every S11F401 row, not only this key's, ordered by VIEWIDX.
			this.rowList1.DataRows = ((DB)D.T).S11F401.Select(string.Empty, "VIEWIDX");
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		protected override RowEditState ChangeRowEditStateEx()
		{
			return new RowEditState();
		}

		public override void ChangeIndex(bool SchemaMove_ = false)
		{
			// Runs before the base call, so it reads IsKey as it was before the base change.
			RowDataSet();
			base.ChangeIndex(SchemaMove_);
		}
	}
}
