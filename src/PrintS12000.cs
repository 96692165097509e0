using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// S12000 印刷クラス。相続人（S120001）ごとに、計算と同じ SZAKYO1 の行（C101 が相続人の番号で C1200=1）の明細と、
	/// S120001 の計を最終ページに印刷します。
	/// 印刷する相続人は相続人コード（KSOZK11.C2）で指定します。プレビューは SZAKYO1 の列名で "C102="、
	/// 白紙印刷は KSOZK11 の列名で "C2=" を付けて渡すので、値だけを使います。
	/// </summary>
	class PrintS12000 : SozokuPrintClass
	{
		/// <summary>
		/// Total columns of each heir row; their fields print only on the last page of that heir's
		/// drawer.
		/// </summary>
		private static readonly string[] TOTALS = { "C10", "C11", "C12", "C21", "C22", "C23", "C24", "C25" };

		public PrintS12000(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new SozokuListDrawClass(id_, dm_));
			DBID = "S120001";
		}

		public override void SetSelectedItems()
		{
			SetHeirs(((DB)DataManager.T).S120001.Select(string.Empty, "C1"));
		}

		public override void SetSelectedItems(string columnName_, int value_)
		{
			SetSelectedItems(null, new List<int> { value_ }, SortCol);
		}

		public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_, string sort_)
		{
			List<DataRow> heirs = new List<DataRow>();
			// A null list selects no heir, which leads to one blank page.
			foreach (int code in valueList_ ?? new List<int>())
			{
				heirs.AddRange(((DB)DataManager.T).S120001.Select("C2=" + code.ToString()));
			}
			SetHeirs(heirs.ToArray());
		}

		/// <summary>相続人ごとに描画クラスを作ります（相続人がなければ白紙を１枚）</summary>
		private void SetHeirs(DataRow[] heirs_)
		{
			// Rebuilt on every call, one drawer per heir, so pages from earlier selections never
			// remain.
			drawClasses.Clear();
			foreach (DB.S120001Row h in heirs_)
			{
				SozokuListDrawClass dc = new SozokuListDrawClass(ID, DataManager);
				foreach (string c in TOTALS)
				{
					dc.LastPageOnly.Add("S12000_D_1_" + c);
				}
				// The heir's C1 is matched against SZAKYO1.C101; the detail rows sort by C2, then
				// by C5.
				dc.SetRows(new DataRow[] { h }, ((DB)DataManager.T).SZAKYO1.Select("C101=" + h.C1.ToString() + " AND C1200=1", "C2,C5"));
				drawClasses.Add(dc);
			}
			if (drawClasses.Count == 0)
			{
				SozokuListDrawClass dc = new SozokuListDrawClass(ID, DataManager);
				dc.SetRows(null, new DataRow[0]);
				drawClasses.Add(dc);
			}
		}
	}
}
