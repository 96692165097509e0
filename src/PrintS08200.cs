/*
 * Prepares the data behind a paged print layout: each main S082001 row becomes one or more pages,
 * with matching S082002 and S082003 detail rows spread over them at 8 and 3 lines per page.
 * MakeDataTable must run first, because it creates the empty table copies that supply blank filler
 * rows. MeisaiSetting then fills three row arrays on each draw class: slot 0 holds one row per
 * page, slot 1 holds 8 rows per page and slot 2 holds 3 rows per page. The nested DrawS08200 class
 * reads a bit-flag that SetDBMain stores in each page row's C1 to decide which fields print on
 * that page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using static Hand.Fendevio.Lambda.Print.DrawClass;

namespace Hand.Fendevio.Sozok37
{
	public class PrintS08200 : SozokuPrintClass
	{
		#region declare
		/// <summary>
		/// Row-less copies of the source tables, used only as NewRow factories for blank rows; they
		/// stay null if MakeDataTable throws.
		/// </summary>
		private DataTable _DataTableS082001 = null;
		private DataTable _DataTableS082002 = null;
		private DataTable _DataTableS082003 = null;

		/// <summary>
		/// Detail lines per page for slot 1 (S082002) and slot 2 (S082003).
		/// </summary>
		private const int PAGE_S082002 = 8;
		private const int PAGE_S082003 = 3;

		public PrintS08200(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawS08200(id_, "SozokPrn37.dll", dm_));
		}
		#endregion

		protected override void MakeDataTable()
		{
			try
			{
				// Copy then Rows.Clear keeps the column schema without the data; any exception is
				// swallowed.
				this._DataTableS082001 = ((DB)this.DataManager.T).S082001.Copy();
				this._DataTableS082001.Rows.Clear();

				this._DataTableS082002 = ((DB)this.DataManager.T).S082002.Copy();
				this._DataTableS082002.Rows.Clear();

				this._DataTableS082003 = ((DB)this.DataManager.T).S082003.Copy();
				this._DataTableS082003.Rows.Clear();
			}
			catch
			{
			}
		}

		/// <summary>
		/// The two arguments are joined with no separator into a DataTable.Select filter, so
		/// columnName_ has to end in a comparison operator for the filter to parse.
		/// </summary>
		public override void SetSelectedItems(string columnName_, int value_)
		{
			MakeDataTable();

			MeisaiSetting(columnName_ + value_.ToString());
		}

		public override void SetSelectedItems()
		{
			MakeDataTable();

			// An empty filter makes Select return every S082001 row.
			MeisaiSetting(string.Empty);
		}

		/// <summary>
		/// Rebuilds every draw class's page data from scratch; slots accumulate record after
		/// record, and exceptions are swallowed, which leaves partial data.
		/// </summary>
		private void MeisaiSetting(string Where_)
		{
			int pageNoT = 1, pageNoF = 1, pageNoLast = 1;
			int TotalPageNo = 0;

			DB.S082001Row row0;
			DataRow[] dataRow2, dataRow3, dataRow4;

			try
			{
				foreach (SozokuDrawClass drawa in drawClasses)
				{
					dataRow2 = ((DB)this.DataManager.T).S082001.Select(Where_, "C10");

					drawa.DataRows = new DataRow[3][];

					for (int indexRec = 0; indexRec < dataRow2.Length; ++indexRec)
					{
						row0 = (DB.S082001Row)dataRow2[indexRec];

						// Prefers detail rows whose C102 is non-zero, sorted by C5; if there are
						// none, it falls back to the rows with C5=1.
						dataRow3 = ((DB)this.DataManager.T).S082002.Select("C1=" + row0.C1.ToString() + " AND C102<>0", "C5");
						if (dataRow3.Length == 0)
						{
							dataRow3 = ((DB)this.DataManager.T).S082002.Select("C1=" + row0.C1.ToString() + " AND C5=1");
						}
						dataRow4 = ((DB)this.DataManager.T).S082003.Select("C1=" + row0.C1.ToString(), "C20");

						pageNoT = PrintSozokuCommonCls.PageHantei(PAGE_S082002, dataRow3.Length);
						pageNoF = PrintSozokuCommonCls.PageHantei(PAGE_S082003, dataRow4.Length);

						// The record spans pageNoLast pages, taken from Biggest over the two
						// detail page counts.
						pageNoLast = SozokuUtility.Biggest(new int[] { pageNoT, pageNoF });

						// Each record adds pageNoLast rows to slot 0, pageNoLast*8 to slot 1 and
						// pageNoLast*3 to slot 2, so global page p always maps to slot0[p],
						// slot1[p*8..] and slot2[p*3..].
						SetDBMeisai(dataRow3, drawa, pageNoLast, 1, PAGE_S082002);
						SetDBMeisai(dataRow4, drawa, pageNoLast, 2, PAGE_S082003);
						SetDBMain(row0, drawa, 0, pageNoLast, pageNoT, pageNoF);

						TotalPageNo = TotalPageNo + pageNoLast;
					}

					// Slots never filled, because no S082001 rows matched, become empty arrays so
					// that the drawing code can read Length without a null check.
					if (drawa.DataRows[0] == null) drawa.DataRows[0] = new DataRow[0];
					if (drawa.DataRows[1] == null) drawa.DataRows[1] = new DataRow[0];
					if (drawa.DataRows[2] == null) drawa.DataRows[2] = new DataRow[0];
					// At least one page is reported, even with no records.
					drawa.SetMaxPageNo(TotalPageNo == 0 ? 1 : TotalPageNo);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 要素１、２、３をセットする
		/// </summary>
		/// <param name="S082001Row_"></param>
		/// <param name="dc_"></param>
		/// <param name="DBID_"></param>
		/// <param name="MaxPage_"></param>
		/// <param name="MaxPage1_"></param>
		/// <param name="MaxPage2_"></param>
		private void SetDBMain(DB.S082001Row S082001Row_, SozokuDrawClass dc_, int DBID_, int MaxPage_, int MaxPage1_, int MaxPage2_)
		{
			// Appends MaxPage_ page rows for one record to slot DBID_ and marks them with C1
			// flags.
			int DIndex = 0;
			try
			{
				if (dc_.DataRows[DBID_] == null)
				{
					dc_.DataRows[DBID_] = new DataRow[MaxPage_];
				}
				else
				{
					DIndex = dc_.DataRows[DBID_].Length;
					// The receiver is the old array, evaluated before the assignment replaces the
					// slot with a larger array, so the earlier records' rows are carried over.
					dc_.DataRows[DBID_].CopyTo((dc_.DataRows[DBID_] = new DataRow[dc_.DataRows[DBID_].Length + MaxPage_]), 0);
				}

				for (int cnt = DIndex; cnt < dc_.DataRows[DBID_].Length; ++cnt)
				{
					// Filler pages are blank rows that carry only C12.
					dc_.DataRows[DBID_][cnt] = this._DataTableS082001.NewRow();
					dc_.DataRows[DBID_][cnt]["C12"] = S082001Row_.C12;
				}

				#region 印刷フィールドのセット

				// The record's first page gets a full copy of the source row; C1 is then reused as
				// a flag mask, with 2 marking the first page.
				dc_.DataRows[DBID_][DIndex].ItemArray = (object[])S082001Row_.ItemArray.Clone();
				dc_.DataRows[DBID_][DIndex]["C1"] = 0;

				dc_.DataRows[DBID_][DIndex]["C1"] = (int)dc_.DataRows[DBID_][DIndex]["C1"] | 2;

				// Flag 4 marks the last S082002 page and flag 8 the last S082003 page; for
				// example, with pageNoT=1 and pageNoF=1, all three flags land on the first row,
				// giving C1=14.
				dc_.DataRows[DBID_][DIndex + (MaxPage1_ - 1)]["C1"] = (int)dc_.DataRows[DBID_][DIndex + (MaxPage1_ - 1)]["C1"] | 4; ;
				dc_.DataRows[DBID_][DIndex + (MaxPage1_ - 1)]["C101"] = S082001Row_.C101;
				dc_.DataRows[DBID_][DIndex + (MaxPage1_ - 1)]["C201"] = S082001Row_.C201;
				dc_.DataRows[DBID_][DIndex + (MaxPage1_ - 1)]["C202"] = S082001Row_.C202;

				dc_.DataRows[DBID_][DIndex + (MaxPage2_ - 1)]["C1"] = (int)dc_.DataRows[DBID_][DIndex + (MaxPage2_ - 1)]["C1"] | 8;
				dc_.DataRows[DBID_][DIndex + (MaxPage2_ - 1)]["C101"] = S082001Row_.C101;
				dc_.DataRows[DBID_][DIndex + (MaxPage2_ - 1)]["C351"] = S082001Row_.C351;
				#endregion
			}
			catch
			{
			}
		}

		/// <summary>
		/// 明細をセットする
		/// </summary>
		/// <param name="TargetRow_"></param>
		/// <param name="dc_"></param>
		/// <param name="MaxPage_"></param>
		/// <param name="DBID_"></param>
		/// <param name="PageMeisai_"></param>
		private void SetDBMeisai(DataRow[] TargetRow_, SozokuDrawClass dc_, int MaxPage_, int DBID_, int PageMeisai_)
		{
			// Appends a block of MaxPage_*PageMeisai_ rows to slot DBID_, filled with blank rows
			// and then overwritten at its start with the real detail rows.
			int DIndex = 0;
			try
			{
				if (dc_.DataRows[DBID_] == null)
				{
					dc_.DataRows[DBID_] = new DataRow[MaxPage_ * PageMeisai_];
				}
				else
				{
					DIndex = dc_.DataRows[DBID_].Length;
					// The same grow-and-copy step as in SetDBMain; the old length becomes the
					// start of the new block.
					dc_.DataRows[DBID_].CopyTo((dc_.DataRows[DBID_] = new DataRow[dc_.DataRows[DBID_].Length + MaxPage_ * PageMeisai_]), 0);
				}

				for (int cnt = DIndex; cnt < dc_.DataRows[DBID_].Length; ++cnt)
				{
					if (DBID_ == 1)
					{
						dc_.DataRows[DBID_][cnt] = this._DataTableS082002.NewRow();
						dc_.DataRows[DBID_][cnt].ItemArray = (object[])this._DataTableS082002.NewRow().ItemArray.Clone();
					}
					else
					{
						dc_.DataRows[DBID_][cnt] = this._DataTableS082003.NewRow();
						dc_.DataRows[DBID_][cnt].ItemArray = (object[])this._DataTableS082003.NewRow().ItemArray.Clone();
					}
				}

				// Rows beyond the block's size are dropped. For example, 10 rows with MaxPage_=2
				// and 8 per page give 16 entries, of which 10 are real and 6 blank.
				for (int cnt = 0; cnt < MaxPage_ * PageMeisai_; ++cnt)
				{
					if (TargetRow_.Length <= cnt) break;
					dc_.DataRows[DBID_][DIndex] = TargetRow_[cnt];
					DIndex++;
				}
			}
			catch
			{
			}
		}

		#region 帳票作成クラス
		/// <summary>
		/// Draws the pages and hooks zero-checking and print-condition callbacks that use the page
		/// flags in slot 0.
		/// </summary>
		private class DrawS08200 : SozokuDrawClass
		{
			public DrawS08200(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				//ゼロ判定に利用
				this.onJyokenZero += new JyokenZero(Exec_JyokenZero);

				//条件判定の実装
				this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
			}

			public override void OnDataManager(ref OutRecClass outrec_, int recno_)
			{
				//要素１のときは、レコード番号の代わりに現在のページ番号を使う
				base.OnDataManager(ref outrec_, outrec_.FieldName.要素１ == "1" ? CurPageNo - 1 : recno_);
			}

			public bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				try
				{
					// Reads the current page's flag mask; byte.Parse holds because the largest
					// mask is 14.
					byte i = byte.Parse(this.DataRows[0][this.CurPageNo - 1]["C1"].ToString());

					switch (fieldname_.ToString())
					{
						case @"S08200_D_1_C102":
						case @"S08200_D_1_C104":
						case @"S08200_D_1_C111":
						case @"S08200_D_1_C112":
						case @"S08200_D_1_C121":
						case @"S08200_D_1_C131":
						case @"S08200_D_1_C132":
						case @"S08200_D_1_C301":
						case @"S08200_D_1_C311":
						case @"S08200_D_1_C313":
						case @"S08200_D_1_C321":
						case @"S08200_D_1_C323":
						case @"S08200_D_1_C331":
						case @"S08200_D_1_C332":
						case @"S08200_D_1_C341":
							// Each field group counts only on pages carrying its flag, and then
							// the result depends on whether the page row's C101 is non-zero.
							if ((i & 2) == 2)
							{
								return (decimal)this.DataRows[0][this.CurPageNo - 1]["C101"] != decimal.Zero;
							}
							break;

						case @"S08200_D_1_C201":
						case @"S08200_D_1_C202":
							if ((i & 4) == 4)
							{
								return (decimal)this.DataRows[0][this.CurPageNo - 1]["C101"] != decimal.Zero;
							}
							break;

						case @"S08200_D_1_C351":
							if ((i & 8) == 8)
							{
								return (decimal)this.DataRows[0][this.CurPageNo - 1]["C101"] != decimal.Zero;
							}
							break;
					}
				}
				catch
				{
				}

				// Also reached for unlisted fields, pages without the flag, and any exception.
				return false;
			}

			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				try
				{
					byte i = byte.Parse(this.DataRows[0][this.CurPageNo - 1]["C1"].ToString());

					switch (outrec_.FieldName.ToString())
					{
						case @"S08200_D_2_C111":
							// Applied only when 実体なし is set; a recno_ past the end of slot 1 hides
							// the field instead of throwing.
							if (outrec_.Jyoken.実体なし == false) break;
							if (this.DataRows[1].Length <= recno_)
							{
								outrec_.IsPrint = false;
								break;
							}
							//分子と分母のどちらかが０なら印刷しない

							if ((int)this.DataRows[1][recno_]["C111"] * (int)this.DataRows[1][recno_]["C112"] == 0)
							{
								outrec_.IsPrint = false;
							}
							break;

						case @"S08200_D_1_C101":
						case @"S08200_D_1_C102":
						case @"S08200_D_1_C103":
						case @"S08200_D_1_C104":
						case @"S08200_D_1_C111":
						case @"S08200_D_1_C112":
						case @"S08200_D_1_C121":
						case @"S08200_D_1_C122":
						case @"S08200_D_1_C131":
						case @"S08200_D_1_C132":
						case @"S08200_D_1_C301":
						case @"S08200_D_1_C311":
						case @"S08200_D_1_C312":
						case @"S08200_D_1_C313":
						case @"S08200_D_1_C321":
						case @"S08200_D_1_C322":
						case @"S08200_D_1_C323":
						case @"S08200_D_1_C331":
						case @"S08200_D_1_C332":
						case @"S08200_D_1_C341":
							// The header fields print only on a record's first page, C201/C202
							// only on its last S082002 page, and C351 only on its last S082003
							// page.
							if ((i & 2) != 2)
							{
								outrec_.IsPrint = false;
							}
							break;

						case @"S08200_D_1_C201":
						case @"S08200_D_1_C202":
							if ((i & 4) != 4)
							{
								outrec_.IsPrint = false;
							}
							break;

						case @"S08200_D_1_C351":
							if ((i & 8) != 8)
							{
								outrec_.IsPrint = false;
							}
							break;
					}
				}
				catch
				{
				}
			}
		}
		#endregion
	}
}
