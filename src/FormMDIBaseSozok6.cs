using System.ComponentModel;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 番号（IsNo）で選んだデータの明細を行編集し、入力のチェックが済むまで画面を離れられない入力画面の基本クラスです。
	/// 印刷プレビューは IsNo のデータを印刷します。
	/// </summary>
	public class FormMDIBaseSozok6 : FormMDIBaseSozokNeedCheck
	{
		public FormMDIBaseSozok6() : base()
		{
		}

		/// <summary>
		/// IsNo stays 0 until it is set.
		/// </summary>
		public FormMDIBaseSozok6(DataManager D) : base(D)
		{
		}

		/// <summary>表示しているデータの番号</summary>
		[Browsable(false)]
		public int IsNo { get; set; }
	}
}
