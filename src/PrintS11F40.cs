using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// S11F40 印刷クラス（S11F41 も含む）。S11F40 は相続人ごとの集計（S11F401）と計を、
	/// S11F41 は相続人ごとの明細（S11F411 の末尾の空行を除く）と計を、入力があるときに続けて印刷します。
	/// </summary>
	class PrintS11F40 : SozokuPrintClass
	{
		public PrintS11F40(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			SozokuListDrawClass dc = new SozokuListDrawClass(id_, dm_);
			dc.LastPageOnly.UnionWith(new string[] {
				"S11F40_T_1_1_1", "S11F40_T_2_1_1", "S11F40_T_2_1_2", "S11F40_T_2_2_1", "S11F40_T_2_2_2", "S11F40_T_2_2_3",
				"S11F40_T_2_3_1", "S11F40_T_2_3_2", "S11F40_T_2_3_3", "S11F40_T_2_4_1", "S11F40_T_2_4_2", "S11F40_T_2_4_3",
				"S11F40_T_2_5_1", "S11F40_T_2_5_2", "S11F40_T_2_5_3" });
			drawClasses.Add(dc);
			DBID = "S11F401";
		}

		public override void SetSelectedItems()
		{
			DB db = (DB)DataManager.T;
			((SozokuListDrawClass)drawClasses[0]).SetRows(null, db.S11F401.Select("C2<>0", "C1"));

			// 相続人ごとに末尾の空行を除く（C15～C17 は計算で相続人から写す列）
			List<DataRow> rows = new List<DataRow>();
			// Heirs are read in the same C1 order as the summary above, so the S11F41 detail
			// follows that order.
			foreach (DataRow h in db.S11F401.Select("C2<>0", "C1"))
			{
				// Each heir's rows are trimmed separately, so empty rows at the end of every
				// heir's block are dropped, not only at the very end.
				DataRow[] r = db.S11F411.Select("C16=" + h["C2"].ToString(), "VIEWIDX");
				PrintSozokuCommonCls.TrimEmptyRow(ref r, db.S11F411, "C15", "C16", "C17");
				rows.AddRange(r);
			}
			// SetSelectedItems can run more than once, so any S11F41 drawer added by an earlier
			// call is dropped first.
			if (drawClasses.Count > 1)
			{
				drawClasses.RemoveRange(1, drawClasses.Count - 1);
			}
			// S11F41 is added only when some heir has non-empty detail; otherwise only S11F40
			// prints.
			if (rows.Count > 0)
			{
				SozokuListDrawClass dc = new SozokuListDrawClass("S11F41", DataManager);
				dc.LastPageOnly.UnionWith(new string[] { "S11F41_T_1_1_1", "S11F41_T_2_2_3", "S11F41_T_2_3_3", "S11F41_T_2_4_3" });
				dc.SetRows(null, rows.ToArray());
				drawClasses.Add(dc);
			}
		}
	}
}
