using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 基本情報（KKIHON）の入力画面です。被相続人と申告の基本事項（ツリー項目 X_～・KKIHON_T_～）を入力し、
	/// CalculateKKIHON が求めた項目（年齢・年分・使用申告書など）を表示します。
	/// 画面を離れるときは、メイン画面が入力中のセルを確定してからチェックします。
	/// </summary>
	public partial class Table_HKIHON : FormMDIBaseSozokNeedCheck1
	{
		/// <summary>
		/// Attaches no DataManager; only the layout is built.
		/// </summary>
		public Table_HKIHON()
		{
			InitializeComponent();
		}

		public Table_HKIHON(DataManager D)
			: base(D)
		{
			InitializeComponent();
			this.D = D;
			this.IsShow = true;
		}
	}
}
