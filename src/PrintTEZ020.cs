using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// TEZ000・TEZ020 印刷クラス。相続人ごとに、TEZ02K1 の作成フラグ（C101～C108）が 1 の様式を画面のタブの順に、
	/// 本体（C2 が相続人コードの行）とその明細（本体の C4 の行）で印刷します。個人番号は相続人の KSOZK11 から印字します。
	/// 印刷する相続人は相続人コード（"C2=" と値）で指定し、指定がなければ KSOZK11.C43 が「作成する」の相続人です。
	/// </summary>
	class PrintTEZ020 : SozokuPrintClass
	{
		/// <summary>様式：印刷ID、TEZ02K1 の作成フラグ列、本体の表、明細の表と並び順</summary>
		private static readonly string[][] SHEETS =
		{
			new string[] { "TEZ020", "C101", "TEZ0201" },
			new string[] { "TEZ021", "C102", "TEZ0211" },
			new string[] { "TEZ022", "C103", "TEZ0221" },
			new string[] { "TEZ028", "C104", "TEZ0281", "TEZ0282:C5", "TEZ0283:C20" },
			new string[] { "TEZ090", "C105", "TEZ0901", "TEZ0902:C5" },
			new string[] { "TEZ091", "C106", "TEZ0911", "TEZ0912:C5", "TEZ0913:C20" },
			new string[] { "TEZ092", "C107", "TEZ0921", "TEZ0922:C5", "TEZ0923:C20" },
			new string[] { "TEZ096", "C108", "TEZ0961" },
		};

		public PrintTEZ020(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// This placeholder lets the print run before any selection is made. Every
			// SetSelectedItems overload clears drawClasses, so the placeholder never prints
			// alongside real sheets.
			drawClasses.Add(new DrawTEZ020("TEZ020", dm_));
			DBID = "TEZ02K1";
		}

		public override void SetSelectedItems()
		{
			List<int> codes = new List<int>();
			// Codes are taken in C1 order, so heirs print in list order. Row C1=0 is excluded.
			foreach (DB.KSOZK11Row r in ((DB)DataManager.T).KSOZK11.Select("C1<>0 AND C43='作成する'", "C1"))
			{
				codes.Add(r.C2);
			}
			SetSelectedItems(null, codes, SortCol);
		}

		public override void SetSelectedItems(string columnName_, int value_)
		{
			SetSelectedItems(null, new List<int> { value_ }, SortCol);
		}

		public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_, string sort_)
		{
			DB db = (DB)DataManager.T;
			// Clearing first stops sheets from an earlier selection from being printed again.
			drawClasses.Clear();
			// A null list is treated as an empty one, which leads to the blank placeholder below.
			foreach (int code in valueList_ ?? new List<int>())
			{
				DataRow[] k2 = db.TEZ02K1.Select("C2=" + code.ToString());
				DataRow[] k1 = db.KSOZK11.Select("C2=" + code.ToString());
				// An heir with no TEZ02K1 row or no KSOZK11 row is skipped. Only the first row of
				// each is used.
				if (k2.Length == 0 || k1.Length == 0)
				{
					continue;
				}
				foreach (string[] sheet in SHEETS)
				{
					// Only a flag of exactly 1 prints the sheet. Sheets follow the SHEETS order,
					// not the order of the flag columns.
					if (Convert.ToInt32(k2[0][sheet[1]]) != 1)
					{
						continue;
					}
					DataRow[] head = db.Tables[sheet[2]].Select("C2=" + code.ToString());
					if (head.Length == 0)
					{
						continue;
					}
					// There is one detail array per entry after index 2. TEZ028 has two, and
					// TEZ020 has none (an empty array).
					DataRow[][] lists = new DataRow[sheet.Length - 3][];
					for (int i = 3; i < sheet.Length; i++)
					{
						string[] t = sheet[i].Split(':');
						// Each entry is "table:sort column". Detail rows are those whose C4 equals
						// the main row's C4.
						lists[i - 3] = db.Tables[t[0]].Select("C4=" + head[0]["C4"].ToString(), t[1]);
					}
					DrawTEZ020 dc = new DrawTEZ020(sheet[0], DataManager);
					// The main row comes first and the heir's KSOZK11 row second. The personal
					// number is printed from the second row.
					dc.SetRows(new DataRow[] { head[0], k1[0] }, lists);
					drawClasses.Add(dc);
				}
			}
			// This keeps at least one draw class, so an empty selection still prints a blank
			// TEZ020.
			if (drawClasses.Count == 0)
			{
				DrawTEZ020 dc = new DrawTEZ020("TEZ020", DataManager);
				dc.SetRows(null, new DataRow[0]);
				drawClasses.Add(dc);
			}
		}

		private class DrawTEZ020 : SozokuListDrawClass
		{
			public DrawTEZ020(string id_, DataManager dm_)
				: base(id_, dm_)
			{
				// 明細の下の計は最終ページに
				this.LastPageOnly.UnionWith(new string[] { id_ + "_D_1_C201", id_ + "_D_1_C202" });
				this.onGetMynumber += new InvokeGetMynumber(PrintSozokuCommonCls.GetMyNumber_Sozok);
			}

			protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
			{
				// 個人番号の印字設定は税額計算書（TEZ020）のもの
				PrintSozokuCommonCls.MyNumberPrintIsPrintSetting("TEZ020", ref outrec_, str_, recno_, this.RepeatCount);
			}
		}
	}
}
