using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 税理士情報（KZKIHO）の入力画面です。税理士の基本情報（ツリー項目 X_ZEIRISHI～）を入力し、
	/// CalculateKZKIHO がつないだ住所（X_ZEIRISHIADR）を表示します。
	/// </summary>
	public partial class Table_KZKIHO : Hand.Fendevio.Sozok37.FormBase.FormMDIBaseOther
	{
		public Table_KZKIHO()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Only this constructor stores D; the designer needs the parameterless one.
		/// </summary>
		public Table_KZKIHO(DataManager D)
			: base(D)
		{
			InitializeComponent();
			this.D = D;
		}

		/// <summary>フレームワークのメッセージ（メイン画面が渡します）</summary>
		public Hand.Fendevio.MahoujinCommon2.MessageManager MessageManagerLambda { get; set; }
	}
}
