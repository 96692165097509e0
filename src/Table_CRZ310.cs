using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// CRZ310 の入力画面です。左の一覧（KSOZK11 の C1<>0 AND C41=0）で選んだ相続人（コード C2 = IsCode）の
	/// CRZ3101 の1行を右に入力し、CalculateCRZ310 が求めた項目を表示します。データ受入はメイン画面が IsCode の人に行います。
	/// </summary>
	public partial class Table_CRZ310 : FormMDIBaseSozokBase
	{
		/// <summary>
		/// The parameterless constructor only builds the controls; it leaves D unset.
		/// </summary>
		public Table_CRZ310()
		{
			InitializeComponent();
		}

		public Table_CRZ310(DataManager D)
			: base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>左の一覧：CalculateCRZ310 が行を作る相続人（№・コード・氏名）</summary>
		protected override void Load_SozokUltraGridSetting()
		{
			SozokCommonCls.SozokUltraGridSetting setting = new SozokCommonCls.SozokUltraGridSetting();
			try
			{
				setting.TableName = "KSOZK11";
				setting.Where = "C1<>0 AND C41=0";
				setting.Sort = "C1";
				// C1 and C2 are loaded but hidden. The list is sorted by C1, and C2 is the code
				// the screen keeps as IsCode.
				setting._ColumnFields = new SozokCommonCls.ColumnFields[] {
					new SozokCommonCls.ColumnFields() { FieldName = "C1", HeaderName = "№", Visible = false, Width = 35 },
					new SozokCommonCls.ColumnFields() { FieldName = "C2", HeaderName = "Code", Visible = false, Width = 10 },
					new SozokCommonCls.ColumnFields() { FieldName = "C11", HeaderName = "氏名", Visible = true, Width = 140 },
				};
				this.UltraDataGridInit(setting);
			}
			catch
			{
			}
		}

		public override void DBReDraw()
		{
			try
			{
				// A code with no CRZ3101 row gives an empty list. If the select throws, the rows
				// shown before stay on screen.
				this.rowList1.DataRows = ((DB)this.D.T).CRZ3101.Select("C2=" + this.IsCode.ToString());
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
