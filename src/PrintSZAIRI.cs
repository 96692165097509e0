using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 財産リスト 印刷クラス。取得者（SZAKYO1.C102）ごとに、取得した財産（SZAIRI1）とその取得分（SZAKYO1）を
	/// 財産の種類・番号順に、未分割財産（MIBUNKATSU_WHERE の財産）は「未分割財産」として１つにまとめて印刷します。
	/// 対象は "C102=" と取得者コードの組（-1 は未分割財産）で指定します（白紙印刷の範囲指定と同じ）。
	/// </summary>
	class PrintSZAIRI : SozokuPrintClass
	{
		/// <summary>未分割財産（取得者に分けていない価額 C213 が残る財産）の抽出条件</summary>
		public const string MIBUNKATSU_WHERE = "C213<>0";

		public PrintSZAIRI(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawSZAIRI(id_, dm_, false));
			DBID = "SZAIRI1";
		}

		/// <summary>全取得者（番号順）と、未分割財産があれば未分割財産を印刷します</summary>
		public override void SetSelectedItems()
		{
			DB db = (DB)DataManager.T;
			List<string> columns = new List<string>();
			List<int> values = new List<int>();
			// Distinct (C101, C102) pairs, so each acquirer appears once; rows whose C101 is 0 are
			// skipped.
			foreach (DataRow r in new DataView(db.SZAKYO1).ToTable(true, "C101", "C102").Select("C101<>0", "C101"))
			{
				columns.Add("C102=");
				values.Add((int)r["C102"]);
			}
			if (db.SZAIRI1.Select(MIBUNKATSU_WHERE).Length > 0)
			{
				columns.Add("C102=");
				// -1 marks the unallocated-property list; it is appended last, so it prints after
				// all acquirers.
				values.Add(-1);
			}
			SetSelectedItems(columns, values, SortCol);
		}

		public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_, string sort_)
		{
			DB db = (DB)DataManager.T;
			// The parentheses keep the AND clauses below applied to the whole shared filter.
			string where = "(" + SozokCommonCls.SZAIRI1_Where + ")";
			drawClasses.Clear();
			for (int i = 0; valueList_ != null && i < valueList_.Count; i++)
			{
				List<DataRow> zaisan = new List<DataRow>();
				List<DataRow> kyoyu = new List<DataRow>();
				DrawSZAIRI dc = new DrawSZAIRI(ID, DataManager, valueList_[i] == -1);
				if (dc.IsMibunkatsu)
				{
					zaisan.AddRange(db.SZAIRI1.Select(where + " AND " + MIBUNKATSU_WHERE, "C2,C3"));
					dc.Title = "未分割財産";
				}
				else
				{
					// 財産の並び順に、その財産の取得者の行を取得順（C5）に
					foreach (DB.SZAIRI1Row z in db.SZAIRI1.Select(where, "C2,C3"))
					{
						// columnNameList_[i] is joined directly with the value: "C102=" and 3 give
						// "C102=3". columnNameList_ must be at least as long as valueList_.
						foreach (DB.SZAKYO1Row k in db.SZAKYO1.Select("C2=" + z.C1.ToString() + " AND " + columnNameList_[i] + valueList_[i].ToString(), "C5"))
						{
							// The property row is added once per share, so zaisan and kyoyu stay
							// index-aligned.
							zaisan.Add(z);
							kyoyu.Add(k);
							// Title keeps the first acquirer's name (C111) and is not overwritten
							// by later rows.
							dc.Title = dc.Title ?? k.C111;
						}
					}
				}
				dc.SetRows(null, zaisan.ToArray(), kyoyu.ToArray());
				drawClasses.Add(dc);
			}
			// With no target at all, one empty drawer still yields a blank page.
			if (drawClasses.Count == 0)
			{
				DrawSZAIRI dc = new DrawSZAIRI(ID, DataManager, false);
				dc.SetRows(null, new DataRow[0], new DataRow[0]);
				drawClasses.Add(dc);
			}
		}

		private class DrawSZAIRI : SozokuListDrawClass
		{
			/// <summary>未分割財産の一覧なら true</summary>
			public bool IsMibunkatsu { get; private set; }

			public DrawSZAIRI(string id_, DataManager dm_, bool isMibunkatsu_)
				: base(id_, dm_)
			{
				this.IsMibunkatsu = isMibunkatsu_;
				this.onJudgeJyoken += new judgeJyoken(this.Exec_judgeJyoken);
			}

			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				// 未分割の価額は未分割財産の一覧にだけ印字
				if (outrec_.FieldName.ToString() == "SZAIRI_D_1_C213" && !this.IsMibunkatsu)
				{
					outrec_.IsPrint = false;
				}
			}
		}
	}
}
