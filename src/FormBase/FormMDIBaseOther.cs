using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37.FormBase
{
	/// <summary>
	/// 行編集を行わない「その他」の入力画面の基本クラスです。
	/// </summary>
	public class FormMDIBaseOther : FormMDIBase
	{
		/// <summary>
		/// Adds nothing to FormMDIBase; both constructors only forward to it.
		/// </summary>
		public FormMDIBaseOther() : base()
		{
		}

		public FormMDIBaseOther(DataManager D) : base(D)
		{
		}
	}
}
