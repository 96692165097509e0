using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// S14000 印刷クラス。S140001～S140004 の明細（末尾の空行を除く）を表示順に、計（S14000_T_1_1_1・T_3_1_1・T_5_1_1）を
	/// 最終ページに印刷します。ページ数はいちばん長い明細で決まります。
	/// </summary>
	class PrintS14000 : SozokuPrintClass
	{
		public PrintS14000(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			SozokuListDrawClass dc = new SozokuListDrawClass(id_, dm_);
			dc.LastPageOnly.UnionWith(new string[] { "S14000_T_1_1_1", "S14000_T_3_1_1", "S14000_T_5_1_1" });
			drawClasses.Add(dc);
			DBID = "S140001";
		}

		public override void SetSelectedItems()
		{
			DB db = (DB)DataManager.T;
			// S140002 is not trimmed; its rows are filtered by C1<>0 instead.
			DataRow[] r1 = db.S140001.Select(string.Empty, "VIEWIDX");
			DataRow[] r3 = db.S140003.Select(string.Empty, "VIEWIDX");
			DataRow[] r4 = db.S140004.Select(string.Empty, "VIEWIDX");
			// S140001 の C8（元号番号）・C10（行番号）は計算でどの行にも入る
			PrintSozokuCommonCls.TrimEmptyRow(ref r1, db.S140001, "C8", "C10");
			// No exclusion list, so every column except VIEWIDX and A_ columns must be at its
			// initial value for a row to be trimmed.
			PrintSozokuCommonCls.TrimEmptyRow(ref r3, db.S140003);
			PrintSozokuCommonCls.TrimEmptyRow(ref r4, db.S140004);
			// S140002 は相続人ごとの集計行
			((SozokuListDrawClass)drawClasses[0]).SetRows(null, r1, db.S140002.Select("C1<>0", "VIEWIDX"), r3, r4);
		}
	}
}
