using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// S11F30 印刷クラス。S11F301 の明細（末尾の空行を除く）を表示順に、計（S11F30_T_*）を最終ページに印刷します。
	/// </summary>
	class PrintS11F30 : SozokuPrintClass
	{
		public PrintS11F30(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			SozokuListDrawClass dc = new SozokuListDrawClass(id_, dm_);
			dc.LastPageOnly.UnionWith(new string[] { "S11F30_T_1_1_1", "S11F30_T_1_2_1", "S11F30_T_1_3_1", "S11F30_T_1_4_1" });
			drawClasses.Add(dc);
			DBID = "S11F301";
		}

		public override void SetSelectedItems()
		{
			DB db = (DB)DataManager.T;
			// Sorting by VIEWIDX matters because TrimEmptyRow drops only trailing empty rows, so
			// the tail must be the last displayed rows.
			DataRow[] rows = db.S11F301.Select(string.Empty, "VIEWIDX");
			// C16～C18 は計算で相続人から写す列
			PrintSozokuCommonCls.TrimEmptyRow(ref rows, db.S11F301, "C16", "C17", "C18");
			((SozokuListDrawClass)drawClasses[0]).SetRows(null, rows);
		}
	}
}
