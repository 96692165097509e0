using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// S13000 印刷クラス。債務（S130001）と葬式費用（S130002）の明細（末尾の空行を除く）、相続人ごとの負担額（S130003）を
	/// 表示順に、計（S13000_T_1～4）を最終ページに印刷します。ページ数はいちばん長い明細で決まります。
	/// </summary>
	class PrintS13000 : SozokuPrintClass
	{
		public PrintS13000(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			SozokuListDrawClass dc = new SozokuListDrawClass(id_, dm_);
			dc.LastPageOnly.UnionWith(new string[] {
				"S13000_T_1_1_1", "S13000_T_2_1_1", "S13000_T_3_1_1", "S13000_T_3_1_2",
				"S13000_T_4_1_1", "S13000_T_4_1_2", "S13000_T_4_1_3", "S13000_T_4_2_1", "S13000_T_4_2_2", "S13000_T_4_2_3", "S13000_T_4_3_1" });
			drawClasses.Add(dc);
			DBID = "S130001";
		}

		public override void SetSelectedItems()
		{
			DB db = (DB)DataManager.T;
			// Both lists sort by VIEWIDX so that TrimEmptyRow removes only rows after the last
			// displayed entry.
			DataRow[] saimu = db.S130001.Select(string.Empty, "VIEWIDX");
			DataRow[] sousiki = db.S130002.Select(string.Empty, "VIEWIDX");
			// 区分（C2）・元号（C32～C35）・行番号（C1）は計算でどの行にも入る
			PrintSozokuCommonCls.TrimEmptyRow(ref saimu, db.S130001, "C1", "C2", "C32", "C34", "C35");
			// The two tables exclude different computed columns, and each list is trimmed to its
			// own length.
			PrintSozokuCommonCls.TrimEmptyRow(ref sousiki, db.S130002, "C1", "C2", "C32", "C33");
			((SozokuListDrawClass)drawClasses[0]).SetRows(null, saimu, sousiki, db.S130003.Select("C10<>0", "C10"));
		}
	}
}
