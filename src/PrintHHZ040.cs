/*
 * Builds the HHZ040 print job over HHZ0401 rows sorted by VIEWIDX and hooks two per-field
 * callbacks into its one draw class. JyokenPrint runs for each output field. Keyed by the field
 * name and the condition's 個別判定要素 value, it rewrites amount text into its 小数部 or 整数部, hides fields
 * whose named column is zero, and switches layouts through _PatternNum. Zero returns a flag per
 * field name from HHZ0401 values, the HHZ0101 row at the same recno_ and an HHZ0201 lookup.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ040 : PrintClassHHZXXX
    {
		public PrintHHZ040(string id_, DataManager dm_) : base(id_, dm_)
        {
			this.drawClasses.Add(new PrintHHZ040.DrawHHZ040("HHZ040", "SozokPrn37.dll", dm_));
			this.DBID = "HHZ0401";
			this.SortCol = "VIEWIDX";
        }

		public override void SetSelectedItems(string columnName_, int value_)
		{
			// The base call runs first, then the two appends, each given drawClasses[0]. Zero
			// casts DataRows[1] to an HHZ0101 row at the same recno_ as DataRows[0], so that slot
			// has to line up with the HHZ0401 rows.
			base.SetSelectedItems(columnName_, value_);
			base.SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (SozokuDrawClass)this.drawClasses[0]);
			base.SetSelectedItems_Append(columnName_, value_, "VIEWIDX", "HHZ0121", (SozokuDrawClass)this.drawClasses[0]);
		}

		private class DrawHHZ040 : PrintClassHHZXXX.DrawClassHHZXXX
		{
			public DrawHHZ040(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
				// Delegate.Combine appends to handlers already registered, so these run after them
				// and see any changes they made to outrec_ through the ref parameter.
				this.onJudgeJyoken = (DrawClass.judgeJyoken)Delegate.Combine(this.onJudgeJyoken, new DrawClass.judgeJyoken(this.JyokenPrint));
				this.onJyokenZero = (DrawClass.JyokenZero)Delegate.Combine(this.onJyokenZero, new DrawClass.JyokenZero(this.Zero));
			}

			private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
			{
				DB.HHZ0401Row hhz = (DB.HHZ0401Row)base.DataRows[0][recno_];
				
				// In the 小数部 branch, the text of the eleven listed amount fields is replaced by
				// GetSenStrFromKingaku of the same column. Empty text is left as is, and IsMinus
				// is then not cleared either.
				if (outrec_.Jyoken.個別判定要素 == "小数部")
				{
					if (outrec_.Text[0] == string.Empty)
					{
						return;
					}
					string text = outrec_.FieldName.ToString();
					
					switch (text)
					{
						case "HHZ040_D_1_C281":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C281);
							break;
						case "HHZ040_D_1_C282":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C282);
							break;
						case "HHZ040_D_1_C291":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C291);
							break;
						case "HHZ040_D_1_C541":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C541);
							break;
						case "HHZ040_D_1_C551":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C551);
							break;
						case "HHZ040_D_1_C591":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C591);
							break;
						case "HHZ040_D_1_C641":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C641);
							break;
						case "HHZ040_D_1_C651":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C651);
							break;
						case "HHZ040_D_1_C691":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C691);
							break;
						case "HHZ040_D_1_C802":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C802);
							break;
						case "HHZ040_D_1_C902":
							outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz.C902);
							break;
					}
					// This runs for every non-empty field in this branch, including names not in
					// the switch.
					outrec_.IsMinus = false;
				}
				else if (outrec_.Jyoken.個別判定要素 == "整数部")
				{
					if (outrec_.Text[0] == string.Empty)
					{
						return;
					}
					string text = outrec_.FieldName.ToString();
					
					switch (text)
					{
						case "HHZ040_D_1_C281":
						case "HHZ040_D_1_C282":
						case "HHZ040_D_1_C291":
						case "HHZ040_D_1_C541":
						case "HHZ040_D_1_C551":
						case "HHZ040_D_1_C591":
						case "HHZ040_D_1_C641":
						case "HHZ040_D_1_C651":
						case "HHZ040_D_1_C691":
						case "HHZ040_D_1_C802":
						case "HHZ040_D_1_C902":
							// This keeps the text up to the first '.', e.g. "1,234.50" becomes
							// "1,234". The text must contain a '.', since IndexOf returns -1
							// otherwise and Substring throws outside the try.
							outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
							break;
					}
				}
				
				string text2 = outrec_.FieldName.ToString();
				
				// This is independent of the branches above. For C121 and C122, the condition
				// names the column to test, and a zero value hides the field. IsPrint is only set
				// false here, so a non-zero value keeps what an earlier handler chose.
				switch (text2)
				{
					case "HHZ040_D_1_C121":
					{
						string individualDecision = outrec_.Jyoken.個別判定要素;
						
						switch (individualDecision)
						{
							case "C111":
								if (hhz.C111 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C211":
								if (hhz.C211 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C231":
								if (hhz.C231 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C251":
								if (hhz.C251 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C311":
								if (hhz.C311 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C331":
								if (hhz.C331 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C351":
								if (hhz.C351 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C411":
								if (hhz.C411 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C431":
								if (hhz.C431 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
						}
						break;
					}
					case "HHZ040_D_1_C122":
					{
						string individualDecision = outrec_.Jyoken.個別判定要素;
						
						switch (individualDecision)
						{
							case "C112":
								if (hhz.C112 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
							case "C113":
								if (hhz.C113 == 0m)
								{
									outrec_.IsPrint = false;
								}
								break;
						}
						break;
					}
				}
				// HANTEI must be evaluated before the PATTERN1/PATTERN2 fields, because they read
				// _PatternNum set by HyokaPatternHantei. Any exception leaves the print flag
				// unchanged.
				try
				{
					// HANTEI passes the HHZ0401 row's C1 to HyokaPatternHantei.
					string individualDecision = outrec_.Jyoken.個別判定要素;
					
					switch (individualDecision)
					{
						case "HANTEI":
							this.HyokaPatternHantei(hhz.C1);
							break;
						case "PATTERN1":
							outrec_.IsPrint = (this._PatternNum == 1);
							break;
						case "PATTERN2":
							outrec_.IsPrint = (this._PatternNum == 2);
							break;
					}
				}
				catch
				{
				}
			}
			
			/// <summary>
			/// DataRows[1] is cast to an HHZ0101 row before the switch, so that row must exist even
			/// for fields that never use it. Names not listed fall through to true.
			/// </summary>
			private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
			{
				DB.HHZ0401Row hhz = (DB.HHZ0401Row)base.DataRows[0][recno_];
				DB.HHZ0101Row hhz0101 = (DB.HHZ0101Row)base.DataRows[1][recno_];
				
				string fieldName = fieldname_.ToString();
				
				switch (fieldName)
				{
					case "HHZ040_D_1_C201":
					case "HHZ040_D_1_C203":
					case "HHZ040_D_1_C221":
					case "HHZ040_D_1_C223":
					case "HHZ040_D_1_C261":
					case "HHZ040_D_1_C281":
					case "HHZ040_D_1_C291":
						if (hhz0101.C42 == 1)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C241":
					case "HHZ040_D_1_C243":
					case "HHZ040_D_1_C262":
					case "HHZ040_D_1_C282":
					{
						// Looks up the HHZ0201 rows whose C1 equals this row's C1 and uses only
						// the first match; no match returns false.
						DB.HHZ0201Row[] array = (DB.HHZ0201Row[])base.DataManager.T.Tables["HHZ0201"].Select("C1=" + hhz.C1.ToString());
						
						if (array.Length != 0)
						{
							// Returns true only when all of these hold: C320 is 0, 1, 3, 5 or 7;
							// C510 is 0 or 1; C42 is 1; and IsZeroHantei accepts C281, C381 and
							// C481 with 2 and false. E.g. C320 = 2 breaks out and returns false.
							switch (array[0].C320)
							{
								case 0:
								case 1:
								case 3:
								case 5:
								case 7:
									if (array[0].C510 == 0 || array[0].C510 == 1)
									{
										if (hhz0101.C42 == 1
											&& SozokuUtility.IsZeroHantei(
												new decimal[]
												{
													hhz.C281, 
													hhz.C381, 
													hhz.C481
												}, 
												2, false))
										{
											return true;
										}
									}
									break;
							}
						}
						return false;
					}
					case "HHZ040_D_1_C321":
						// C321 is true when any of C322 to C325 is non-zero, e.g. C323 = 500 gives
						// true, and all four zero gives false. The groups below follow the same
						// pattern with their own columns.
						if (hhz.C322 != 0m || hhz.C323 != 0m || hhz.C324 != 0m || hhz.C325 != 0m)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C341":
						if (hhz.C342 != 0m || hhz.C343 != 0m || hhz.C344 != 0m || hhz.C345 != 0m)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C326":
					case "HHZ040_D_1_C382":
						if (hhz.C321 != 0m || hhz.C322 != 0m || hhz.C323 != 0m || hhz.C324 != 0m || hhz.C325 != 0m)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C346":
						if (hhz.C341 != 0m || hhz.C342 != 0m || hhz.C343 != 0m || hhz.C344 != 0m || hhz.C345 != 0m)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C423":
					case "HHZ040_D_1_C482":
						if (hhz.C421 != 0m || hhz.C422 != 0m)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C542":
					case "HHZ040_D_1_C543":
					case "HHZ040_D_1_C562":
					case "HHZ040_D_1_C563":
					case "HHZ040_D_1_C571":
					case "HHZ040_D_1_C591":
						// C501 and C601 are compared as integers, unlike the decimal columns
						// above.
						if (hhz.C501 != 0)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C642":
					case "HHZ040_D_1_C643":
					case "HHZ040_D_1_C662":
					case "HHZ040_D_1_C663":
					case "HHZ040_D_1_C671":
					case "HHZ040_D_1_C691":
						if (hhz.C601 != 0)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C810":
						if (hhz.C802 != 0m)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C541":
					case "HHZ040_D_1_C561":
						if (hhz.C501 != 0 && hhz0101.C42 == 1)
						{
							return true;
						}
						return false;
					case "HHZ040_D_1_C641":
					case "HHZ040_D_1_C661":
						if (hhz.C601 != 0 && hhz0101.C42 == 1)
						{
							return true;
						}
						return false;
				}
				return true;
			}
		}
	}
}
