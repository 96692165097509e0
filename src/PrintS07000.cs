/*
 * Sets up a print job with one or two DrawS07000 drawers: the first is always added, and the
 * second only when field S07000_T_103_1_5 has a nonzero C. SetSelectedItems gives each drawer its
 * own rows from S070001 and S070002, filtered by C1 equal to its position (1 or 2) and sorted by
 * C5, removes empty rows and sets the drawer's page count from the longer list. When drawing, each
 * drawer's JyokenPrint hides the other tab's fields. Tab 1 hides the T_101 to T_105 fields and tab
 * 2 hides the T_1 to T_5 fields.
 */
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
	class PrintS07000 : SozokuPrintClass
	{
		//行数の最大値。
		private static int ROWNUM_PERPAGE_1 = 5;
		private static int ROWNUM_PERPAGE_2 = 5;

		public PrintS07000(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			// 帳票特有のSozokuDrawClass派生クラスを追加
			drawClasses.Add(new DrawS07000(id_, "SozokPrn37.dll", dm_));
			((DrawS07000)drawClasses[0]).TabPageNo = 1;
			// When this field's C value is zero, the job keeps a single drawer on tab page 1.
			if (dm_["S07000_T_103_1_5"].C != 0)
			{
				drawClasses.Add(new DrawS07000(id_, "SozokPrn37.dll", dm_));
				((DrawS07000)drawClasses[1]).TabPageNo = 2;
			}
		}

		/// <summary>
		/// 出力対象の情報を準備して保持するメソッド
		/// </summary>
		public override void SetSelectedItems()
		{
			int cntrType = drawClasses.Count;//帳票種別数
			// The cap of two matches the C1 values 1 and 2 that pick each tab's rows.
			if (cntrType > 2)
				cntrType = 2;
			for(int i=0; i<cntrType; i++)
			{
				SozokuDrawClass sc = (SozokuDrawClass)drawClasses[i];
				sc.DataRows = new DataRow[2][];
				// Drawer i reads rows whose C1 is i+1, so the first drawer gets C1=1 and the
				// second gets C1=2, each sorted by C5.
				sc.DataRows[0] = ((DB)DataManager.T).S070001.Select("C1=" + (i + 1).ToString(), "C5");
				sc.DataRows[1] = ((DB)DataManager.T).S070002.Select("C1=" + (i + 1).ToString(), "C5");

				//空行を削除
				PrintSozokuCommonCls.TrimEmptyRow(ref sc.DataRows[0], ((DB)DataManager.T).S070001, new string[] { "C1", "C5" });
				PrintSozokuCommonCls.TrimEmptyRow(ref sc.DataRows[1], ((DB)DataManager.T).S070002, new string[] { "C1", "C5" });

				//毎ページ分を合算しての最大ページ数を求めてセットする
				int MaxPage = 0;
				// This is rounded-up division with at least one page. For example, 0 rows give 1,
				// 5 rows give (5+4)/5 = 1, and 6 rows give (6+4)/5 = 2.
				MaxPage = (sc.DataRows[0].Length > 0) ? (sc.DataRows[0].Length+(ROWNUM_PERPAGE_1-1)) / ROWNUM_PERPAGE_1 : 1;
				// The larger of the two counts wins, so 7 rows in S070001 and 12 in S070002 give
				// max(2, 3) = 3 pages for this drawer.
				MaxPage = Math.Max(MaxPage, (sc.DataRows[1].Length > 0) ? (sc.DataRows[1].Length+(ROWNUM_PERPAGE_2-1)) / ROWNUM_PERPAGE_2 : 1);
				sc.MaxPageNo = MaxPage;
			}
		}

		/// <summary>
		/// 帳票特有のSozokuDrawClass派生クラスの実装です
		/// </summary>
		private class DrawS07000 : SozokuDrawClass
		{
			/// <summary>
			/// このクラスの対象ページ
			/// </summary>
			public int TabPageNo { get; set; }

			public DrawS07000(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Hooks JyokenPrint into the base drawer's print-decision event so that each field
				// can be hidden per tab.
				base.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
			}

			/// <summary>
			/// 出力する/しない条件を判定しました。
			/// </summary>
			/// <param name="outrec_">印刷要素の構造体</param>
			/// <param name="dm_">対象のDataManagerクラス</param>
			/// <param name="recno_">カレント行</param>
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// The field name picks one of two groups, and names in neither group keep whatever
				// IsPrint the base set.
				string s = ((FieldNameClass)(outrec_.FieldName)).ToString();
				switch (s)
				{
					case "S07000_T_1_1_1":
					case "S07000_T_1_1_2":
					case "S07000_T_1_1_3":
					case "S07000_T_2_1_1":
					case "S07000_T_2_2_1":
					case "S07000_T_2_3_1":
					case "S07000_T_2_4_1":
					case "S07000_T_2_1_2":
					case "S07000_T_2_2_2":
					case "S07000_T_2_3_2":
					case "S07000_T_2_4_2":
					case "S07000_T_2_1_3":
					case "S07000_T_2_1_4":
					case "S07000_T_2_1_5":
					case "S07000_T_2_1_6":
					case "S07000_T_2_1_7":
					case "S07000_T_2_1_8":
					case "S07000_T_3_1_1":
					case "S07000_T_3_1_2":
					case "S07000_T_3_1_3":
					case "S07000_T_3_1_4":
					case "S07000_T_3_1_5":
					case "S07000_T_4_1_1":
					case "S07000_T_4_1_2":
					case "S07000_T_5_1_1":
					case "S07000_T_5_1_2":
						// Tab 2 hides the T_1 to T_5 fields, so they appear only on the first
						// drawer's pages.
						if (TabPageNo == 2)
							outrec_.IsPrint = false;
						break;
					case "S07000_T_101_1_1":
					case "S07000_T_101_1_2":
					case "S07000_T_101_1_3":
					case "S07000_T_102_1_1":
					case "S07000_T_102_2_1":
					case "S07000_T_102_3_1":
					case "S07000_T_102_4_1":
					case "S07000_T_102_1_2":
					case "S07000_T_102_2_2":
					case "S07000_T_102_3_2":
					case "S07000_T_102_4_2":
					case "S07000_T_102_1_3":
					case "S07000_T_102_1_4":
					case "S07000_T_102_1_5":
					case "S07000_T_102_1_6":
					case "S07000_T_102_1_7":
					case "S07000_T_102_1_8":
					case "S07000_T_103_1_1":
					case "S07000_T_103_1_2":
					case "S07000_T_103_1_3":
					case "S07000_T_103_1_4":
					case "S07000_T_103_1_5":
					case "S07000_T_104_1_1":
					case "S07000_T_104_1_2":
					case "S07000_T_105_1_1":
					case "S07000_T_105_1_2":
						// Tab 1 hides the T_101 to T_105 fields, so they appear only when the
						// second drawer exists.
						if (TabPageNo == 1)
							outrec_.IsPrint = false;
						break;
				}
			}
		}
	}
}
