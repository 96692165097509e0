/*
 * Builds the HHZ050 print data and spreads it over one or two pages. SetSelectedItems filters four
 * tables into four DataRows slots. When HHZ0502 or HHZ0503 has more than ROWNUM_PERPAGE rows, it
 * inserts a total row built from MakeDataTable's emptied copies and sets MaxPageNo to 2.
 * JyokenPrint prints those totals only after page 1 and switches layouts through _PatternNum, and
 * Zero flags HHZ0502/HHZ0503 amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ050 : PrintClassHHZXXX
    {
		/// <summary>
		/// These are empty copies used only to create the total rows through NewRow; those rows are
		/// never added to them.
		/// </summary>
		private DataTable _DataTableHHZ0502;
		private DataTable _DataTableHHZ0503;
		
		public PrintHHZ050(string id_, DataManager dm_) : base(id_, dm_)
        {
			this.drawClasses.Add(new PrintHHZ050.DrawHHZ050("HHZ050", "SozokPrn37.dll", dm_));
			this.DBID = "HHZ0501";
			this.SortCol = "VIEWIDX";
        }
        
		/// <summary>
		/// Copy followed by Rows.Clear keeps the columns and drops the data. Exceptions are
		/// swallowed, leaving both fields as they were.
		/// </summary>
		protected override void MakeDataTable()
		{
			try
			{
				this._DataTableHHZ0502 = ((DB)base.DataManager.T).HHZ0502.Copy();
				this._DataTableHHZ0502.Rows.Clear();
				this._DataTableHHZ0503 = ((DB)base.DataManager.T).HHZ0503.Copy();
				this._DataTableHHZ0503.Rows.Clear();
			}
			catch
			{
			}
		}

		//画面からのデータを印刷用データに成形し印刷クラスに格納
		public override void SetSelectedItems(string columnName_, int value_)
		{
			this.MakeDataTable();
			// The two values are joined with no separator, so columnName_ must carry the operator,
			// e.g. "C1=" and 5 give the filter "C1=5" for all four tables.
			string str = columnName_ + value_.ToString();
			PrintHHZ050.DrawHHZ050 drawHHZ = (PrintHHZ050.DrawHHZ050)this.drawClasses[0];
			// Slot 0 holds HHZ0501, 1 HHZ0502, 2 HHZ0503 and 3 HHZ0101 rows; JyokenPrint and Zero
			// index them by these numbers.
			drawHHZ.DataRows = new DataRow[4][];
			drawHHZ.DataRows[0] = ((DB)base.DataManager.T).HHZ0501.Select(str, "VIEWIDX");
			drawHHZ.DataRows[3] = ((DB)base.DataManager.T).HHZ0101.Select(str, "C10");
			DataRow[] array = ((DB)base.DataManager.T).HHZ0502.Select(str, "C3");
			DataRow[] array2 = ((DB)base.DataManager.T).HHZ0503.Select(str, "C3");
			int num = PrintSozokuCommonCls.TrimEmptyRow(ref array, ((DB)base.DataManager.T).HHZ0502, new string[] { "C1", "C3" });
			int num2 = PrintSozokuCommonCls.TrimEmptyRow(ref array2, ((DB)base.DataManager.T).HHZ0503, new string[] { "C1", "C3" });
			if (Math.Max(num, num2) > PrintHHZ050.ROWNUM_PERPAGE)
			{
				// DataManager events stay off while the total rows are built; finally restores
				// them, also on the early return.
				bool invokeEvent = base.DataManager.InvokeEvent;
				try
				{
					base.DataManager.InvokeEvent = false;
					decimal num3 = 0m;
					decimal num4 = 0m;
					DataRow dataRow = null;
					DataRow dataRow2 = null;
					if (num > PrintHHZ050.ROWNUM_PERPAGE)
					{
						// Sums C102 and C103 from index ROWNUM_PERPAGE - 1 on. With 25 rows, that
						// is indices 18 to 24, seven rows, since the insert below pushes index 18
						// to 19.
						for (int i = PrintHHZ050.ROWNUM_PERPAGE - 1; i < num; i++)
						{
							num3 += ((DB.HHZ0502Row)array[i]).C102;
							num4 += ((DB.HHZ0502Row)array[i]).C103;
						}
						dataRow = this._DataTableHHZ0502.NewRow();
						dataRow["C101"] = "次　葉　合　計";
						dataRow["C102"] = num3;
						dataRow["C103"] = num4;
					}
					if (num2 > PrintHHZ050.ROWNUM_PERPAGE)
					{
						num3 = 0m;
						num4 = 0m;
						for (int j = PrintHHZ050.ROWNUM_PERPAGE - 1; j < num2; j++)
						{
							num3 += ((DB.HHZ0503Row)array2[j]).C102;
							num4 += ((DB.HHZ0503Row)array2[j]).C103;
						}
						dataRow2 = this._DataTableHHZ0503.NewRow();
						dataRow2["C101"] = "次　葉　合　計";
						dataRow2["C102"] = num3;
						dataRow2["C103"] = num4;
					}
					List<DataRow> list = new List<DataRow>(array);
					List<DataRow> list2 = new List<DataRow>(array2);
					if (num > PrintHHZ050.ROWNUM_PERPAGE)
					{
						// The total becomes the 19th entry and the list grows by one, e.g. 25 rows
						// become 26.
						list.Insert(PrintHHZ050.ROWNUM_PERPAGE - 1, dataRow);
					}
					if (num2 > PrintHHZ050.ROWNUM_PERPAGE)
					{
						list2.Insert(PrintHHZ050.ROWNUM_PERPAGE - 1, dataRow2);
					}
					drawHHZ.DataRows[1] = list.ToArray();
					drawHHZ.DataRows[2] = list2.ToArray();
					drawHHZ.MaxPageNo = 2;
					return;
				}
				finally
				{
					base.DataManager.InvokeEvent = invokeEvent;
				}
			}
			drawHHZ.DataRows[1] = array;
			drawHHZ.DataRows[2] = array2;
			drawHHZ.MaxPageNo = 1;
		}

		/// <summary>
		/// This value sets both the split point here and the index JyokenPrint reads the total
		/// from.
		/// </summary>
		public static int ROWNUM_PERPAGE = 19;

		private class DrawHHZ050 : PrintClassHHZXXX.DrawClassHHZXXX
		{
			public DrawHHZ050(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				this.onJudgeJyoken = (DrawClass.judgeJyoken)Delegate.Combine(this.onJudgeJyoken, new DrawClass.judgeJyoken(this.JyokenPrint));
				this.onJyokenZero = (DrawClass.JyokenZero)Delegate.Combine(this.onJyokenZero, new DrawClass.JyokenZero(this.Zero));
			}
			
			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				DB.HHZ0502Row row0502 = null;
				DB.HHZ0503Row row0503 = null;
				
				// 次葉 fields are hidden on page 1. On later pages, each reads the total row at
				// ROWNUM_PERPAGE - 1 and prints C102 or C103 with group separators, e.g. 1234567
				// as 1,234,567 and 0 as 0. A table that did not overflow hides its field.
				if (outrec_.Jyoken.個別判定要素 == "次葉")
				{
					if (base.CurPageNo == 1)
					{
						outrec_.IsPrint = false;
					}
					else
					{
						string text = outrec_.FieldName.ToString();
						
						switch (text)
						{
							case "PRINT_C102":
								if (base.DataRows[1].GetLength(0) > PrintHHZ050.ROWNUM_PERPAGE)
								{
									row0502 = (DB.HHZ0502Row)base.DataRows[1][PrintHHZ050.ROWNUM_PERPAGE - 1];
									outrec_.Text[0] = row0502.C102.ToString("###,###,###,###,###,##0");
								}
								else
								{
									outrec_.IsPrint = false;
								}
								break;
							case "PRINT_C103":
								if (base.DataRows[1].GetLength(0) > PrintHHZ050.ROWNUM_PERPAGE)
								{
									row0502 = (DB.HHZ0502Row)base.DataRows[1][PrintHHZ050.ROWNUM_PERPAGE - 1];
									outrec_.Text[0] = row0502.C103.ToString("###,###,###,###,###,##0");
								}
								else
								{
									outrec_.IsPrint = false;
								}
								break;
							case "PRINT_C202":
								if (base.DataRows[2].GetLength(0) > PrintHHZ050.ROWNUM_PERPAGE)
								{
									row0503 = (DB.HHZ0503Row)base.DataRows[2][PrintHHZ050.ROWNUM_PERPAGE - 1];
									outrec_.Text[0] = row0503.C102.ToString("###,###,###,###,###,##0");
								}
								else
								{
									outrec_.IsPrint = false;
								}
								break;
							case "PRINT_C203":
								if (base.DataRows[2].GetLength(0) > PrintHHZ050.ROWNUM_PERPAGE)
								{
									row0503 = (DB.HHZ0503Row)base.DataRows[2][PrintHHZ050.ROWNUM_PERPAGE - 1];
									outrec_.Text[0] = row0503.C103.ToString("###,###,###,###,###,##0");
								}
								else
								{
									outrec_.IsPrint = false;
								}
								break;
						}
					}
				}
				// Exceptions are swallowed, e.g. when DataRows[3] has no row at recno_, so Text
				// and IsPrint keep their values.
				try
				{
					string individualDecision = outrec_.Jyoken.個別判定要素;
					
					if (!(individualDecision == "HANTEI"))
					{
						if (!(individualDecision == "HANTEI1"))
						{
							if (!(individualDecision == "PATTERN1"))
							{
								if (individualDecision == "PATTERN2")
								{
									outrec_.IsPrint = (this._PatternNum == 2);
								}
							}
							else
							{
								outrec_.IsPrint = (this._PatternNum == 1);
							}
						}
						else
						{
							DB.HHZ0101Row hhz = (DB.HHZ0101Row)base.DataRows[3][recno_];
							
							// Gives "37" when C19 is over 28, or is 28 with C20 at least 4. E.g.
							// 28 and 3 give "38", and 28 and 4 give "37".
							if ((hhz.C19 >= 29) ||
									((hhz.C19 == 28) && (hhz.C20 >= 4)))
							{
								outrec_.Text[0] = "37";
							}
							else
							{
								outrec_.Text[0] = "38";
							}
						}
					}
					else
					{
						// Here the pattern is judged from the HHZ0101 row's C1, and the PATTERN1
						// and PATTERN2 fields need this to have run first.
						DB.HHZ0101Row hhz = (DB.HHZ0101Row)base.DataRows[3][recno_];
						
						this.HyokaPatternHantei(hhz.C1);
					}
				}
				catch
				{
				}
			}

			/// <summary>
			/// Each listed amount returns true when its paired column in the same row is non-zero,
			/// e.g. C102 checks C103, and false otherwise. Unlisted names return true.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				string fieldName = fieldname_.ToString();
				
				switch (fieldName)
				{
					case "HHZ050_D_2_C102":
						if (((DB.HHZ0502Row)base.DataRows[1][recno_]).C103 != 0m)
						{
							return true;
						}
						break;
					case "HHZ050_D_2_C103":
						if (((DB.HHZ0502Row)base.DataRows[1][recno_]).C102 != 0m)
						{
							return true;
						}
						break;
					case "HHZ050_D_3_C102":
						if (((DB.HHZ0503Row)base.DataRows[2][recno_]).C103 != 0m)
						{
							return true;
						}
						break;
					case "HHZ050_D_3_C103":
						if (((DB.HHZ0503Row)base.DataRows[2][recno_]).C102 != 0m)
						{
							return true;
						}
						break;
					default:
						return true;
				}
				return false;
			}
		}
	}
}
