using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 認定医療法人の登録（S085A01）の一覧です。新規・変更・削除・上へ・下へは呼出し元のイベントで行います。
	/// </summary>
	public class FormNinteiIryoHojinSelect : FormKaisyaSelectBase
	{
		public FormNinteiIryoHojinSelect(DataManager D, string id_, bool edit_, bool open_)
			: base(D, id_, edit_, open_, "S085A01", "認定医療法人名", "認定医療法人の登録")
		{
			// Name is set after the base constructor, so this value replaces any name the base
			// assigns.
			this.Name = "FormNinteiIryoHojinSelect";
		}
	}
}
