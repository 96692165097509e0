using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第8の7表 (S08300): 左の一覧で選んだ相続人 (コード C11) の行 (S083001) を表示します。
	/// 印刷プレビューは IsCode の相続人を印刷します。
	/// </summary>
	public partial class Table_S08300 : FormMDIBaseSozokBase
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
		/// 一覧は計算が作った行 (S083001) の相続人です。
		/// </summary>
		protected override void Load_SozokUltraGridSetting()
		{
			SozokCommonCls.SozokUltraGridSetting setting = new SozokCommonCls.SozokUltraGridSetting();
			setting.TableName = "S083001";
			// Rows whose C11 is 0 are left out, so a 0 code is not offered for selection.
			setting.Where = "C11<>0";
			setting.Sort = "C10";
			setting._ColumnFields = new SozokCommonCls.ColumnFields[]
			{
				new SozokCommonCls.ColumnFields { FieldName = "C10", HeaderName = "№", Visible = false, Width = 35 },
				new SozokCommonCls.ColumnFields { FieldName = "C11", HeaderName = "Code", Visible = false, Width = 10 },
				new SozokCommonCls.ColumnFields { FieldName = "C12", HeaderName = "氏名", Visible = true, Width = 140 },
			};
			this.UltraDataGridInit(setting);
		}

		public override void DBReDraw()
		{
			// IsCode is compared with C11, the hidden Code column of the list. When no row
			// matches, the list shows nothing.
			this.rowList1.DataRows = (D.T as DB).S083001.Select("C11=" + this.IsCode.ToString());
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
