using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第5表付表 (S050F0)
	/// </summary>
	public partial class Table_S050F0 : FormMDIBaseSozok3
	{
		public Table_S050F0()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The designer builds the whole layout; this overload only adds the DataManager.
		/// </summary>
		public Table_S050F0(DataManager D) : base(D)
		{
			InitializeComponent();
			this.D = D;
		}
	}
}
