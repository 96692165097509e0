/*
 * Builds form S08220 as a run of blocks, one per S082201 record in C10 order, each spanning as
 * many pages as its detail lists need. For each record, MeisaiSetting selects S082202 details
 * (those with nonzero C102, otherwise those with C5=1) at 8 per page and S082203 details at 3 per
 * page. It appends them to DataRows[1] and [2], padded with blank rows to whole pages, and appends
 * one main row per page to DataRows[0]. Main rows carry bit flags in C1: 2 marks the block's first
 * page, 4 marks the S082202 list's last page, and 8 marks the S082203 list's last page. The drawer
 * reads the current page's flags to decide which summary fields print.
 */
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
	public class PrintS08220 : SozokuPrintClass
	{
		/// <summary>
		/// Empty copies of the three source tables made by MakeDataTable; they supply the NewRow
		/// calls for padding rows and main rows.
		/// </summary>
		private System.Data.DataTable _DataTableS082201;
		private System.Data.DataTable _DataTableS082202;
		private System.Data.DataTable _DataTableS082203;

		//ページ毎の最大表示人数
		private const int PAGE_S082202 = 8;
		private const int PAGE_S082203 = 3;


		public PrintS08220(string id_, DataManager dm_)
			: base(id_, dm_)
		{
			drawClasses.Add(new DrawS08220(id_, "SozokPrn37.dll", dm_));
		}

		/// <summary>
		/// 出力するデータテーブルを作成します。
		/// </summary>
		protected override void MakeDataTable()
		{
			try
			{
				_DataTableS082201 = ((DB)DataManager.T).S082201.Copy();
				_DataTableS082201.Rows.Clear();
				_DataTableS082202 = ((DB)DataManager.T).S082202.Copy();
				_DataTableS082202.Rows.Clear();
				_DataTableS082203 = ((DB)DataManager.T).S082203.Copy();
				_DataTableS082203.Rows.Clear();
			}
			catch
			{
			}
		}

		public override void SetSelectedItems(string columnName_, int value_)
		{
			// The filter is the column text followed by the value, so columnName_ must already
			// carry the operator. For example, "C1=" and 3 give "C1=3".
			MakeDataTable();
			string Where = columnName_ + value_.ToString();
			MeisaiSetting(Where);
		}
		public override void SetSelectedItems()
		{
			// An empty filter selects every S082201 row.
			MakeDataTable();
			string Where = string.Empty;
			MeisaiSetting(Where);
		}
		private void MeisaiSetting(string Where_)
		{
			int MaxPageS082201 = 1;
			int MaxPageS082202 = 1;
			int MaxPage = 1;
			int TotalPage = 0;
			DB.S082201Row S082201Row;
			System.Data.DataRow[] S082201Rows;
			System.Data.DataRow[] S082202Rows;
			System.Data.DataRow[] S082203Rows;
			try
			{
				foreach (SozokuDrawClass dc in drawClasses)
				{
					S082201Rows = ((DB)DataManager.T).S082201.Select(Where_, "C10");
					// List 0 holds one main row per page, list 1 holds the S082202 details and
					// list 2 holds the S082203 details; each list grows as blocks are appended.
					dc.DataRows = new DataRow[3][];

					for (int ii = 0; ii < S082201Rows.Length; ii++)
					{
						S082201Row = (DB.S082201Row)(S082201Rows[ii]);
						// Details with a nonzero C102 are preferred. When none match, the rows
						// with C5=1 are taken instead, without a sort order.
						S082202Rows = ((DB)DataManager.T).S082202.Select("C1=" + S082201Row.C1.ToString() + " AND C102<>0", "C5");
						if (S082202Rows.Length == 0)
						{
							S082202Rows = ((DB)DataManager.T).S082202.Select("C1=" + S082201Row.C1.ToString() + " AND C5=1");
						}
						S082203Rows = ((DB)DataManager.T).S082203.Select("C1=" + S082201Row.C1.ToString(), "C20");

						// MaxPageS082201 holds the page count of the S082202 list, and
						// MaxPageS082202 holds that of the S082203 list.
						MaxPageS082201 = PrintSozokuCommonCls.PageHantei(PAGE_S082202, S082202Rows.Length);
						MaxPageS082202 = PrintSozokuCommonCls.PageHantei(PAGE_S082203, S082203Rows.Length);
						//最大ページ
						MaxPage = SozokuUtility.Biggest(new int[] { MaxPageS082201, MaxPageS082202 });

						// The detail lists and the main list each grow by MaxPage pages per
						// record, which keeps page p of every list aligned.
						SetDBMeisai(S082202Rows, dc, MaxPage, 1, PAGE_S082202);
						SetDBMeisai(S082203Rows, dc, MaxPage, 2, PAGE_S082203);
						//主たるレコードの出力をSet
						SetDBMain(S082201Row, dc, 0, MaxPage, MaxPageS082201, MaxPageS082202);
						// TotalPage adds up the block sizes of all records.
						TotalPage += MaxPage;
					}
					// With no S082201 rows the lists stay null, so empty arrays are set here and
					// the page total falls back to 1.
					if (dc.DataRows[0] == null)
					{
						dc.DataRows[0] = new DataRow[0];
					}
					if (dc.DataRows[1] == null)
					{
						dc.DataRows[1] = new DataRow[0];
					}
					if (dc.DataRows[2] == null)
					{
						dc.DataRows[2] = new DataRow[0];
					}

					dc.SetMaxPageNo(TotalPage == 0 ? 1 : TotalPage);
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// Appends MaxPage_ main rows to list DBID_ from BasePage, its old length. Each new row is
		/// blank except for the record's C12 and a zero C1, and the first page then takes the whole
		/// record with flag 2. For example, MaxPage_ 3, MaxPage1_ 3 and MaxPage2_ 1 give page 1 a
		/// C1 of 2|8 = 10 and page 3 a C1 of 4.
		/// </summary>
		private void SetDBMain(DB.S082201Row S082201Row_, SozokuDrawClass dc_, int DBID_, int MaxPage_, int MaxPage1_, int MaxPage2_)
		{
			int BasePage = 0;
			try
			{
				if (dc_.DataRows[DBID_] == null)
				{
					dc_.DataRows[DBID_] = new DataRow[MaxPage_];
				}
				else
				{
					BasePage = dc_.DataRows[DBID_].Length;
					// The old array is read as the CopyTo target before the argument replaces the
					// slot with a longer array, so the old rows land at the front.
					dc_.DataRows[DBID_].CopyTo(dc_.DataRows[DBID_] = new DataRow[dc_.DataRows[DBID_].Length + MaxPage_], 0);
				}
				for (int ii = BasePage; ii < dc_.DataRows[DBID_].Length; ii++)
				{
					dc_.DataRows[DBID_][ii] = _DataTableS082201.NewRow();
					dc_.DataRows[DBID_][ii]["C12"] = S082201Row_.C12;
					dc_.DataRows[DBID_][ii]["C1"] = 0;
				}

				// C1 is cleared before flag 2 is set because the copied C1 holds the value used to
				// match detail rows, not a flag.
				dc_.DataRows[DBID_][BasePage].ItemArray = (object[])S082201Row_.ItemArray.Clone();
				dc_.DataRows[DBID_][BasePage]["C1"] = 0;
				dc_.DataRows[DBID_][BasePage]["C1"] = (int)dc_.DataRows[DBID_][BasePage]["C1"] | 2;
				dc_.DataRows[DBID_][BasePage + MaxPage1_ - 1]["C1"] = (int)dc_.DataRows[DBID_][BasePage + MaxPage1_ - 1]["C1"] | 4;
				dc_.DataRows[DBID_][BasePage + MaxPage1_ - 1]["C101"] = S082201Row_.C101;
				dc_.DataRows[DBID_][BasePage + MaxPage1_ - 1]["C201"] = S082201Row_.C201;
				dc_.DataRows[DBID_][BasePage + MaxPage2_ - 1]["C1"] = (int)dc_.DataRows[DBID_][BasePage + MaxPage2_ - 1]["C1"] | 8;
				dc_.DataRows[DBID_][BasePage + MaxPage2_ - 1]["C101"] = S082201Row_.C101;
				dc_.DataRows[DBID_][BasePage + MaxPage2_ - 1]["C351"] = S082201Row_.C351;
			}
			catch
			{
			}
		}



		/// <summary>
		/// Appends MaxPage_ × PageMeisai_ slots to list DBID_, filled with blank rows from S082202
		/// when DBID_ is 1 and from S082203 otherwise. The target rows then overwrite the slots
		/// from the front. For example, 10 rows with MaxPage_ 2 and PageMeisai_ 8 give 16 slots, 10
		/// real and 6 blank.
		/// </summary>
		private void SetDBMeisai(System.Data.DataRow[] TargetRow_, SozokuDrawClass dc_, int MaxPage_, int DBID_, int PageMeisai_)
		{
			int BasePage = 0;
			try
			{
				if (dc_.DataRows[DBID_] == null)
				{
					dc_.DataRows[DBID_] = new DataRow[MaxPage_ * PageMeisai_];
				}
				else
				{
					BasePage = dc_.DataRows[DBID_].Length;
					dc_.DataRows[DBID_].CopyTo(dc_.DataRows[DBID_] = new DataRow[dc_.DataRows[DBID_].Length + MaxPage_ * PageMeisai_], 0);
				}
				for (int ii = BasePage; ii < dc_.DataRows[DBID_].Length; ii++)
				{
					dc_.DataRows[DBID_][ii] = DBID_ == 1 ? _DataTableS082202.NewRow() : _DataTableS082203.NewRow();
					dc_.DataRows[DBID_][ii].ItemArray = DBID_ == 1 ? (object[])_DataTableS082202.NewRow().ItemArray.Clone(): (object[])_DataTableS082203.NewRow().ItemArray.Clone();

				}
				for (int ii = 0; ii < MaxPage_ * PageMeisai_; ii++)
				{
					// Copying stops when the target rows run out, and the loop bound keeps rows
					// past the slot count out.
					if (TargetRow_.Length <= ii)
					{
						break;
					}
					dc_.DataRows[DBID_][BasePage] = TargetRow_[ii];
					BasePage++;
				}
			}
			catch
			{
			}

		}






		/// <summary>
		/// 帳票特有のSozokuDrawClass派生クラスの実装です
		/// </summary>
		private class DrawS08220 : SozokuDrawClass
		{
			public DrawS08220(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				base.onJyokenZero += new DrawClass.JyokenZero(this.Exec_JyokenZero);
				base.onJudgeJyoken += new DrawClass.judgeJyoken(this.Exec_judgeJyoken);
			}

			public override void OnDataManager(ref OutRecClass outrec_, int recno_)
			{
				// Group 1 fields read main row CurPageNo-1, one per page, instead of the detail
				// record number.
				base.OnDataManager(ref outrec_, 
					outrec_.FieldName.要素１ == "1" ? base.CurPageNo-1 : recno_);

			}

			/// <summary>
			/// 判定要素が実体なしで0の時の判定
			/// </summary>
			/// <param name="fieldname_">判定要素</param>
			public bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				try
				{
					// These are the flags of the current page's main row: 2 for the first page, 4
					// for the last S082202 page and 8 for the last S082203 page.
					byte C1 = byte.Parse(this.DataRows[0][base.CurPageNo - 1]["C1"].ToString());
					switch (((FieldNameClass)(fieldname_)).ToString())
					{
						case "S08220_D_1_C102":
						case "S08220_D_1_C104":
						case "S08220_D_1_C111":
						case "S08220_D_1_C121":
						case "S08220_D_1_C122":
						case "S08220_D_1_C131":
						case "S08220_D_1_C301":
						case "S08220_D_1_C311":
						case "S08220_D_1_C313":
						case "S08220_D_1_C331":
						case "S08220_D_1_C332":
						case "S08220_D_1_C341":
							// Reports a nonzero C101 only on a page carrying the matching flag;
							// other pages, or any exception, give false.
							if ((C1 & 2) == 2)
							{
								return ((decimal)this.DataRows[0][base.CurPageNo - 1]["C101"] != 0);
							}
							break;
						case "S08220_D_1_C201":
							if ((C1 & 4) == 4)
							{
								return ((decimal)this.DataRows[0][base.CurPageNo - 1]["C101"] != 0);
							}
							break;
						case "S08220_D_1_C351":
							if ((C1 & 8) == 8)
							{
								return ((decimal)this.DataRows[0][base.CurPageNo - 1]["C101"] != 0);
							}
							break;
					}

				}
				catch
				{
				}

				return false;
			}

			/// <summary>
			/// 出力する/しない条件を判定しました。
			/// </summary>
			/// <param name="outrec_">印刷要素の構造体</param>
			/// <param name="dm_">対象のDataManagerクラス</param>
			/// <param name="recno_">カレント行</param>
			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				try
				{
					byte C1 = byte.Parse(this.DataRows[0][base.CurPageNo - 1]["C1"].ToString());
					switch (((FieldNameClass)(outrec_.FieldName)).ToString())
					{
						case "S08220_D_2_C111":
							// When there is no value for the group 2 C111 field, the field is
							// hidden if the row is past the list or if C111 × C112 is zero.
							if (outrec_.Jyoken.実体なし)
							{
								if (this.DataRows[1].Length > recno_)
								{
									if ((int)this.DataRows[1][recno_]["C111"] * (int)this.DataRows[1][recno_]["C112"] == 0)
									{
										outrec_.IsPrint = false;
									}
								}
								else
								{
									outrec_.IsPrint = false;
								}
							}
							break;
						case "S08220_D_1_C101":
						case "S08220_D_1_C102":
						case "S08220_D_1_C103":
						case "S08220_D_1_C104":
						case "S08220_D_1_C111":
						case "S08220_D_1_C121":
						case "S08220_D_1_C122":
						case "S08220_D_1_C131":
						case "S08220_D_1_C301":
						case "S08220_D_1_C311":
						case "S08220_D_1_C312":
						case "S08220_D_1_C313":
						case "S08220_D_1_C331":
						case "S08220_D_1_C332":
						case "S08220_D_1_C341":
							// First-page fields are hidden on the block's other pages, and C201
							// and C351 likewise need flags 4 and 8.
							if ((C1 & 2) != 2)
								outrec_.IsPrint = false;
							break;
						case "S08220_D_1_C201":
							if ((C1 & 4) != 4)
								outrec_.IsPrint = false;
							break;
						case "S08220_D_1_C351":
							if ((C1 & 8) != 8)
								outrec_.IsPrint = false;
							break;
					}
				}
				catch
				{
				}
			}
		}
	}
}
