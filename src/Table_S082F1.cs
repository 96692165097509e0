using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第8の2表付表1 (S082F1): 左の一覧 (S082A01 の 付表１ の登録) で選んだ登録 (コード C21) の行 (S082F11) を表示します。
	/// 印刷プレビューは IsCode の登録を印刷します。
	/// </summary>
	public partial class Table_S082F1 : FormMDIBaseSozokBase
	{
		public Table_S082F1()
		{
			InitializeComponent();
		}

		public Table_S082F1(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		protected override void Load_SozokUltraGridSetting()
		{
			SozokCommonCls.SozokUltraGridSetting setting = new SozokCommonCls.SozokUltraGridSetting();
			// Table_S082F2 reads this same table. Only the C57 value in Where keeps 付表１
			// registrations apart from 付表２ ones. Rows come from S082F11, matched through C21.
			setting.TableName = "S082A01";
			// 画面を開くとき (FormMain.Form_S082SubForm) と同じ条件の登録
			setting.Where = "C57='付表１' AND C11<>0 AND C21<>0";
			setting.Sort = "C10,C20";
			setting._ColumnFields = new SozokCommonCls.ColumnFields[]
			{
				new SozokCommonCls.ColumnFields { FieldName = "C10", HeaderName = "№", Visible = false, Width = 35 },
				new SozokCommonCls.ColumnFields { FieldName = "C21", HeaderName = "Code", Visible = false, Width = 10 },
				new SozokCommonCls.ColumnFields { FieldName = "C12", HeaderName = "経営承継人", Visible = true, Width = 75 },
				new SozokCommonCls.ColumnFields { FieldName = "C22", HeaderName = "認定承継会社名", Visible = true, Width = 80 },
			};
			this.UltraDataGridInit(setting);
		}

		public override void DBReDraw()
		{
			// IsCode is joined into the filter as a bare number. The list excludes C21 = 0, so a
			// code of 0 matches no listed registration and shows no rows.
			this.rowList1.DataRows = (D.T as DB).S082F11.Select("C21=" + this.IsCode.ToString());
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
