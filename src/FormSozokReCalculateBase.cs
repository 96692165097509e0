using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// タブのある再計算画面の基本クラスです。F1 (FormMain.mdi_KeyDown) は、この型の画面の選択中のタブ (IsSelectTab) の
	/// ヘルプのページを開きます。
	/// </summary>
	public class FormSozokReCalculateBase : FormDataSelectBase
	{
		public FormSozokReCalculateBase() : base()
		{
		}

		public FormSozokReCalculateBase(DataManager D) : base(D)
		{
		}
	}
}
