using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// メモ（MEMO00）の入力画面です。データのメモ（ツリー項目 X_MEMO）を複数行で入力します。
	/// </summary>
	public partial class Table_MEMO : Hand.Fendevio.Sozok37.FormBase.FormMDIBaseOther
	{
		public Table_MEMO()
		{
			InitializeComponent();
		}

		public Table_MEMO(DataManager D)
			: base(D)
		{
			InitializeComponent();
			// Kept on this form too; the same instance also goes to the base.
			this.D = D;
		}
	}
}
