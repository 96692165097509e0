using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第5表 (S05000)
	/// </summary>
	public partial class Table_S05000 : FormMDIBaseSozok3
	{
		public Table_S05000()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The designer builds the whole layout; this overload only adds the DataManager.
		/// </summary>
		public Table_S05000(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}
	}
}
