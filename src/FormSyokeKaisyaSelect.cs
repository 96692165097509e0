using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 認定承継会社の登録（S082A01）の一覧です。新規・変更・削除・上へ・下へは呼出し元のイベントで行います。
	/// </summary>
	public class FormSyokeKaisyaSelect : FormKaisyaSelectBase
	{
		/// <summary>
		/// Passes the S082A01 form ID and the 認定承継会社 captions to the base list. The base list does
		/// all the work.
		/// </summary>
		public FormSyokeKaisyaSelect(DataManager D, string id_, bool edit_, bool open_)
			: base(D, id_, edit_, open_, "S082A01", "認定承継会社名", "認定承継会社の登録")
		{
			this.Name = "FormSyokeKaisyaSelect";
		}
	}
}
