using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 行編集を行い、画面を離れるときにチェック（IsNeedCheck_Deactivate）を受ける入力画面の基本クラスです。
	/// メイン画面は、この画面を離れる前に入力中のセルを確定（LeaveCell）してからチェックします。
	/// </summary>
	public class FormMDIBaseSozokNeedCheck1 : FormMDIBaseSozok1
	{
		public FormMDIBaseSozokNeedCheck1() : base()
		{
		}

		/// <summary>
		/// Adds no members; it only passes the data manager to FormMDIBaseSozok1.
		/// </summary>
		public FormMDIBaseSozokNeedCheck1(DataManager D) : base(D)
		{
		}
	}
}
