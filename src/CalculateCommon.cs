/*
 * Provides static helpers over the typed DataSet in DataManager.T, always cast to DB. The lookup
 * methods build a DataTable.Select filter string from their arguments and return one typed row or
 * null, and they swallow any exception. The earlier lookups return the first of several matches,
 * while the later ones return a row only when the match is unique. The editing methods create,
 * link or unlink rows across SZAIRI1, SZAKYO1, SELECT1, WSELTB1 and S11F231/S11F232, close
 * numbering gaps with the *_RENO methods, and call CalculateMain to recalculate. Most of them
 * clear D.InvokeEvent and restore the saved value in finally. ExecCopy and ExecPaste share one
 * static row, so a paste depends on an earlier copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using static Hand.Fendevio.Sozok37.SozokCommonCls;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateCommon
	{
		#region 相続人情報を取得する

		/// <summary>
		/// Returns the first KSOZK11 row whose C2 equals C2_, skipping the row with C1 = 0. When
		/// several rows match, the earliest in table order wins. No match, or any exception from
		/// Select, gives null.
		/// </summary>
		public static DB.KSOZK11Row IsKSOZK11Row(DataManager D, int C2_)
		{
			DB.KSOZK11Row kSOZK11Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KSOZK11.Select("C1<>0 AND C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					kSOZK11Row = selectRows[0] as DB.KSOZK11Row;
				}
			}
			catch
			{
			}
			return kSOZK11Row;
		}

		/// <summary>
		/// Matches on C1 alone and also excludes C1 = 0. With C1_ = 0 the two conditions contradict
		/// each other, so the result is always null.
		/// </summary>
		public static DB.KSOZK11Row IsKSOZK11Row(DataManager D, int C1_, int C2_)
		{
			DB.KSOZK11Row kSOZK11Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KSOZK11.Select("C1<>0 AND C1=" + C1_.ToString());
				if (selectRows.Length != 0)
				{
					kSOZK11Row = selectRows[0] as DB.KSOZK11Row;
				}
			}
			catch
			{
			}
			return kSOZK11Row;
		}

		/// <summary>
		/// Looks up by the text column C11, with the value wrapped in single quotes as given. A
		/// value containing a quote makes the filter invalid; Select throws, the catch swallows the
		/// exception and null is returned.
		/// </summary>
		public static DB.KSOZK11Row IsKSOZK11Row(DataManager D, string C11_)
		{
			DB.KSOZK11Row kSOZK11Row = null;
			string filterExpression = "C11= '" + C11_ + "'";
			try
			{
				DataRow[] selectRows = ((DB) D.T).KSOZK11.Select(filterExpression);
				if (selectRows.Length != 0)
				{
					kSOZK11Row = selectRows[0] as DB.KSOZK11Row;
				}
			}
			catch
			{
			}
			return kSOZK11Row;
		}

		// kakujinはtrueなら取得、falseならしない
		public static DB.KSOZK11Row IsKSOZK11Row(DataManager D, int C2_, bool Kakujin_)
		{
			DB.KSOZK11Row kSOZK11Row = null;
			try
			{
				// When Kakujin_ is true the filter is only C2 = value, so the C1 = 0 row can be
				// returned. When it is false, " AND C1<>0" is appended and that row is excluded,
				// as in the first overload.
				DataRow[] selectRows = ((DB) D.T).KSOZK11.Select("C2=" + C2_.ToString() + (! Kakujin_ ? " AND C1<>0" : string.Empty));
				if (selectRows.Length != 0)
				{
					kSOZK11Row = selectRows[0] as DB.KSOZK11Row;
				}
			}
			catch {}
			return kSOZK11Row;
		}

		#endregion

		#region 遺贈者情報を取得する

		/// <summary>
		/// Returns the first KZYUZO1 row with a matching C2, or null when nothing matches or Select
		/// throws.
		/// </summary>
		public static DB.KZYUZO1Row IsKZYUZO1Row(DataManager D, int C2_)
		{
			DB.KZYUZO1Row kZYUZO1Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KZYUZO1.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					kZYUZO1Row = selectRows[0] as DB.KZYUZO1Row;
				}
			}
			catch {}
			return kZYUZO1Row;
		}

		public static DB.KZYUZO1Row IsKZYUZO1Row(DataManager D, int C1_, int C2_)
		{
			DB.KZYUZO1Row kZYUZO1Row = null;
			try
			{
				// This overload filters on C1 alone and returns the first row with that C1.
				DataRow[] selectRows = ((DB) D.T).KZYUZO1.Select("C1=" + C1_.ToString());
				if (selectRows.Length != 0)
				{
					kZYUZO1Row = selectRows[0] as DB.KZYUZO1Row;
				}
			}
			catch {}
			return kZYUZO1Row;
		}

		#endregion

		#region 特別受益者情報を取得する

		public static DB.KTOKUT1Row IsKTOKUT1Row(DataManager D, int C3_, int C4_)
		{
			DB.KTOKUT1Row kTOKUT1Row = null;
			try
			{
				// Both C3 and C4 must match; the first such row is returned.
				DataRow[] selectRows = ((DB) D.T).KTOKUT1.Select("C3=" + C3_.ToString() + " AND C4=" + C4_.ToString());
				if (selectRows.Length != 0)
				{
					kTOKUT1Row = selectRows[0] as DB.KTOKUT1Row;
				}
			}
			catch {}
			return kTOKUT1Row;
		}

		#endregion

		#region 特例適用者情報を取得する

		public static DB.KZDIRS1Row IsKZDIRS1Row(DataManager D, int C2_)
		{
			DB.KZDIRS1Row kZDIRS1Row = null;
			try
			{
				// Uses the same first-match pattern keyed on C2; the SOZ0521, SOZ0421 and KZDIRZ1
				// lookups below follow it too.
				DataRow[] selectRows = ((DB) D.T).KZDIRS1.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					kZDIRS1Row = selectRows[0] as DB.KZDIRS1Row;
				}
			}
			catch {}
			return kZDIRS1Row;
		}

		public static DB.SOZ0521Row IsSOZ0521Row(DataManager D, int C2_)
		{
			DB.SOZ0521Row sOZ0521Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).SOZ0521.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					sOZ0521Row = selectRows[0] as DB.SOZ0521Row;
				}
			}
			catch {}
			return sOZ0521Row;
		}

		public static DB.SOZ0421Row IsSOZ0421Row(DataManager D, int C2_)
		{
			DB.SOZ0421Row sOZ0421Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).SOZ0421.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					sOZ0421Row = selectRows[0] as DB.SOZ0421Row;
				}
			}
			catch {}
			return sOZ0421Row;
		}

		public static DB.KZDIRZ1Row IsKZDIRZ1Row(DataManager D, int C2_)
		{
			DB.KZDIRZ1Row kZDIRZ1Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KZDIRZ1.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					kZDIRZ1Row = selectRows[0] as DB.KZDIRZ1Row;
				}
			}
			catch {}
			return kZDIRZ1Row;
		}

		#endregion

		#region 特例認定農地等情報を取得する

		public static DB.KZTPZ11Row IsKZTPZ11Row(DataManager D, int C2_)
		{
			DB.KZTPZ11Row kZTPZ11Row = null;
			try
			{
				// KZTPZ11 and the KZTPZ21 lookup below both use the first-match pattern keyed on
				// C2.
				DataRow[] selectRows = ((DB) D.T).KZTPZ11.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					kZTPZ11Row = selectRows[0] as DB.KZTPZ11Row;
				}
			}
			catch {}
			return kZTPZ11Row;
		}

		public static DB.KZTPZ21Row IsKZTPZ21Row(DataManager D, int C2_)
		{
			DB.KZTPZ21Row kZTPZ21Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KZTPZ21.Select("C2=" + C2_.ToString());
				if (selectRows.Length != 0)
				{
					kZTPZ21Row = selectRows[0] as DB.KZTPZ21Row;
				}
			}
			catch {}
			return kZTPZ21Row;
		}

		#endregion

		#region 財産一覧の主キーを取得する

		/// <summary>
		/// Looks up SZAIRI1 by C1. Other code in this class passes in the values that point at it:
		/// SZAKYO1.C2, SELECT1.C3 and WSELTB1.C1.
		/// </summary>
		public static DB.SZAIRI1Row IsSZAIRI1Row(DataManager D, int C1_)
		{
			DB.SZAIRI1Row sZAIRI1Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).SZAIRI1.Select("C1=" + C1_.ToString());
				if (selectRows.Length != 0)
				{
					sZAIRI1Row = selectRows[0] as DB.SZAIRI1Row;
				}
			}
			catch {}
			return sZAIRI1Row;
		}

		#endregion

		/// <summary>
		/// Picks a fixed C2/C104 pair according to ID_ and combines it with C103 = C103_. For
		/// HSANRI, IsRinti_ chooses between C2=7/C104=11 and C2=1/C104=10.
		/// </summary>
		public static DB.SZAIRI1Row IsSZAIRI1Row(DataManager D, int C103_, string ID_, bool IsRinti_)
		{
			string filter = string.Empty;
			DB.SZAIRI1Row row = null;
			try
			{
				switch (ID_)
				{
				case "HZYOZY":
					// For example, C103_ = 12 with HZYOZY gives the filter "C103=12 AND C2=4 AND
					// C104=5".
					filter = "C103=" + C103_.ToString() + " AND C2=4 AND C104=5";
					break;
				case "HTENTO":
					filter = "C103=" + C103_.ToString() + " AND C2=4 AND C104=6";
					break;
				case "HYOKIN":
					filter = "C103=" + C103_.ToString() + " AND C2=5 AND C104=9";
					break;
				case "HSANRI":
					if ( ! IsRinti_ )
					{
						filter = "C103=" + C103_.ToString() + " AND C2=7 AND C104=11";
					}
					else
					{
						filter = "C103=" + C103_.ToString() + " AND C2=1 AND C104=10";
					}
					break;
				}

				DataRow[] selectRows = ((DB) D.T).SZAIRI1.Select(filter);
				if (selectRows.Length != 0)
				{
					row = selectRows[0] as DB.SZAIRI1Row;
				}
			}
			catch {}
			return row;
		}

		#region 分割用財産一覧の主キーを取得する
		public static DB.WSELTB1Row IsWSELTB1Row(DataManager D)
		{
			DB.WSELTB1Row wSELTB1Row = null;
			try
			{
				// Takes the first WSELTB1 row with C2 = 1 and C4 false. F11MakeButtonClick uses
				// this to pick the single row it links.
				DataRow[] selectRows = ((DB) D.T).WSELTB1.Select("C4=false AND C2=1");
				if (selectRows.Length != 0)
				{
					wSELTB1Row = selectRows[0] as DB.WSELTB1Row;
				}
			}
			catch {}
			return wSELTB1Row;
		}
		#endregion

		#region 別表１、２、４の分割作成用ソートテーブルを求める

		public static DB.SELECT1Row IsSELECT1Row(DataManager D, int C3_)
		{
			DB.SELECT1Row sELECT1Row = null;
			try
			{
				// Matches the SELECT1 row whose C3 holds the SZAIRI1 key.
				DataRow[] selectRows = ((DB) D.T).SELECT1.Select("C3=" + C3_.ToString());
				if (selectRows.Length != 0)
				{
					sELECT1Row = selectRows[0] as DB.SELECT1Row;
				}
			}
			catch {}
			return sELECT1Row;
		}
		/// <summary>
		/// Called as (int, bool), this overload filters on C233 alone. The bool only selects the
		/// overload.
		/// </summary>
		public static DB.SELECT1Row IsSELECT1Row(DataManager D, int C233_, bool F1 = false)
		{
			DB.SELECT1Row sELECT1Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).SELECT1.Select("C233=" + C233_.ToString());
				if (selectRows.Length != 0)
				{
					sELECT1Row = selectRows[0] as DB.SELECT1Row;
				}
			}
			catch {}
			return sELECT1Row;
		}
		public static DB.SELECT1Row IsSELECT1Row(DataManager D, int C1_, int C2_, bool F1 = false)
		{
			DB.SELECT1Row sELECT1Row = null;
			try
			{
				// Matches group C1, number C2 and flag F1. bool.ToString yields True or False,
				// which the expression parser reads as a boolean literal. Delete_SZAIRI calls this
				// as (1, C211, false).
				DataRow[] selectRows = ((DB) D.T).SELECT1.Select("C1=" + C1_.ToString() + " AND C2=" + C2_.ToString() + " AND F1=" + F1.ToString());
				if (selectRows.Length != 0)
				{
					sELECT1Row = selectRows[0] as DB.SELECT1Row;
				}
			}
			catch {}
			return sELECT1Row;
		}
		#endregion

		#region 財産の明細の主キーを取得する

		public static DB.SZAKYO1Row IsSZAKYO1Row(DataManager D, int C2_)
		{
			DB.SZAKYO1Row sZAKYO1Row = null;
			try
			{
				// Returns the detail row with C5 = 1 for the SZAIRI1 row whose C1 is C2_.
				DataRow[] filterRows = ((DB) D.T).SZAKYO1.Select("C2=" + C2_.ToString() + " AND C5=1");
				if (filterRows.Length != 0)
				{
					sZAKYO1Row = filterRows[0] as DB.SZAKYO1Row;
				}
			}
			catch {}
			return sZAKYO1Row;
		}

		public static DB.SZAKYO1Row IsSZAKYO1Row(DataManager D, int C2_, int C5_)
		{
			DB.SZAKYO1Row sZAKYO1Row = null;
			try
			{
				// Same lookup as above, but with any C5.
				DataRow[] filterRows = ((DB) D.T).SZAKYO1.Select("C2=" + C2_.ToString() + " AND C5=" + C5_.ToString());
				if (filterRows.Length != 0) {
					sZAKYO1Row = filterRows[0] as DB.SZAKYO1Row;
				}
			}
			catch {}
			return sZAKYO1Row;
		}

		/// <summary>
		/// Finds or creates a row. An existing SZAKYO1 row for C2_/C5_ is returned as is; otherwise
		/// a new row is filled with C2_ to C6_ and appended. New_ is only ever set to true, so
		/// callers must start it at false to tell the two cases apart.
		/// </summary>
		public static DB.SZAKYO1Row IsSZAKYO1Row(DataManager D, int C2_, int C3_, int C4_, int C5_, string C6_, ref bool New_)
		{
			DB.SZAKYO1Row sZAKYO1Row = null;
			object obj = null;
			int num = 0;
			int num2 = 0;
			try
			{
				DataRow[] dataRows = ((DB) D.T).SZAKYO1.Select("C2=" + C2_.ToString() + " AND C5=" + C5_.ToString());
				if (dataRows.Length != 0)
				{
					sZAKYO1Row = dataRows[0] as DB.SZAKYO1Row;
				}
				else
				{
					New_ = true;
					obj = ((DB) D.T).SZAKYO1.Compute("MAX(VIEWIDX)", null);
					// Each new key is the table maximum plus one, or 1 on an empty table, where
					// MAX yields DBNull. For example, existing VIEWIDX values 1 to 7 give 8.
					num = (obj is DBNull) ? 1 : (int) obj + 1;
					obj = ((DB) D.T).SZAKYO1.Compute("MAX(C1)", null);
					num2 = (obj is DBNull) ? 1 : (int) obj + 1;
					// The row is filled between BeginEdit and EndEdit and is added to the table
					// only after that.
					sZAKYO1Row = ((DB) D.T).SZAKYO1.NewSZAKYO1Row();
					sZAKYO1Row.BeginEdit();
					sZAKYO1Row.VIEWIDX = num;
					sZAKYO1Row.C1 = num2;
					sZAKYO1Row.C2 = C2_;
					sZAKYO1Row.C3 = C3_;
					sZAKYO1Row.C4 = C4_;
					sZAKYO1Row.C5 = C5_;
					sZAKYO1Row.C6 = C6_;
					sZAKYO1Row.EndEdit();
					((DB) D.T).SZAKYO1.AddSZAKYO1Row(sZAKYO1Row);
				}
			}
			catch {}
			return sZAKYO1Row;
		}
		#endregion

		#region 申告者情報を取得する

		public static DB.S010001Row IsS010001Row(DataManager D, int C2_)
		{
			DB.S010001Row s010001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S010001.Select("C2=" + C2_.ToString());
				// From here on, the lookups require exactly one match. Zero matches and several
				// matches both give null, unlike the first-match lookups above.
				if (selectRows.Length == 1)
				{
					s010001Row = selectRows[0] as DB.S010001Row;
				}
			}
			catch {}
			return s010001Row;
		}
		#endregion

		#region 申告書（第１表)情報を取得する

		public static DB.S010F11Row IsS010F11Row(DataManager D, int C1_)
		{
			DB.S010F11Row s010F11Row = null;
			try
			{
				// S010F11 is keyed on C1 here.
				DataRow[] selectRows = ((DB) D.T).S010F11.Select("C1=" + C1_.ToString());
				if (selectRows.Length == 1)
				{
					s010F11Row = selectRows[0] as DB.S010F11Row;
				}
			}
			catch {}
			return s010F11Row;
		}
		public static DB.S010F11Row IsS010F11Row(DataManager D, int C1_, int C9_)
		{
			DB.S010F11Row s010F11Row = null;
			try
			{
				// This overload filters on C9 alone.
				DataRow[] selectRows = ((DB) D.T).S010F11.Select("C9=" + C9_.ToString());
				if (selectRows.Length == 1)
				{
					s010F11Row = selectRows[0] as DB.S010F11Row;
				}
			}
			catch {}
			return s010F11Row;
		}
		#endregion

		#region 申告書（第３表)情報を取得する

		public static DB.S030001Row IsS030001Row(DataManager D, int C2_)
		{
			DB.S030001Row s030001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S030001.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s030001Row = selectRows[0] as DB.S030001Row;
				}
			}
			catch {}
			return s030001Row;
		}
		#endregion

		#region 申告書（第４表)情報を取得する

		public static DB.S040001Row IsS040001Row(DataManager D, int C2_)
		{
			DB.S040001Row s040001Row = null;
			try
			{
				// S040001 and the S040F01 lookup below are keyed on C2 with the unique-match rule.
				DataRow[] selectRows = ((DB) D.T).S040001.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s040001Row = selectRows[0] as DB.S040001Row;
				}
			}
			catch {}
			return s040001Row;
		}

		public static DB.S040F01Row IsS040F01Row(DataManager D, int C2_)
		{
			DB.S040F01Row s040F01Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S040F01.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s040F01Row = selectRows[0] as DB.S040F01Row;
				}
			}
			catch {}
			return s040F01Row;
		}
		#endregion

		#region 申告書（第８表)情報を取得する

		public static DB.S080002Row IsS080002Row(DataManager D, int C2_)
		{
			DB.S080002Row s080002Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S080002.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s080002Row = selectRows[0] as DB.S080002Row;
				}
			}
			catch {}
			return s080002Row;
		}

		#endregion

		#region 申告書（第８の２表)情報を取得する

		public static DB.S082A01Row IsS082A01Row(DataManager D, int C21_)
		{
			DB.S082A01Row s082A01Row = null;
			try
			{
				// Keyed on C21, with the same unique-match rule.
				DataRow[] selectRows = ((DB) D.T).S082A01.Select("C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					s082A01Row = selectRows[0] as DB.S082A01Row;
				}
			}
			catch {}
			return s082A01Row;
		}

		#endregion

		#region 申告書（第８の３表)情報を取得する

		public static DB.S082001Row IsS082001Row(DataManager D, int C2_)
		{
			DB.S082001Row s082001Row = null;
			try
			{
				// The argument is compared with column C11, not C2. The S082201, S085001, S083001
				// and S130003 lookups below do the same.
				DataRow[] selectRows = ((DB) D.T).S082001.Select("C11=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s082001Row = selectRows[0] as DB.S082001Row;
				}
			}
			catch {}
			return s082001Row;
		}

		#endregion

		#region 申告書（第８の３の２表)情報を取得する

		public static DB.S0822A1Row IsS0822A1Row(DataManager D, int C21_)
		{
			DB.S0822A1Row s0822A1Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S0822A1.Select("C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					s0822A1Row = selectRows[0] as DB.S0822A1Row;
				}
			}
			catch {}
			return s0822A1Row;
		}

		#endregion

		public static DB.S082201Row IsS082201Row(DataManager D, int C2_)
		{
			DB.S082201Row s082201Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S082201.Select("C11=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s082201Row = selectRows[0] as DB.S082201Row;
				}
			}
			catch {}
			return s082201Row;
		}

		#region 申告書（第８の５の２表)情報を取得する
		public static DB.S085A01Row IsS085A01Row(DataManager D, int C21_)
		{
			DB.S085A01Row s085A01Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S085A01.Select("C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					s085A01Row = selectRows[0] as DB.S085A01Row;
				}
			}
			catch {}
			return s085A01Row;
		}
		#endregion
		public static DB.S085001Row IsS085001Row(DataManager D, int C2_)
		{
			DB.S085001Row s085001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S085001.Select("C11=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s085001Row = selectRows[0] as DB.S085001Row;
				}
			}
			catch {}
			return s085001Row;
		}
		#region 申告書（第８の５の３表)情報を取得する
		public static DB.S085003Row IsS085003Row(DataManager D, int C21_)
		{
			DB.S085003Row s085003Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S085003.Select("C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					s085003Row = selectRows[0] as DB.S085003Row;
				}
			}
			catch {}
			return s085003Row;
		}
		#endregion

		/// <summary>
		/// 申告書（第８の６の２表)情報を取得します
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="C11_">特定計画山林No</param>
		/// <param name="C21_">連番No</param>
		public static DB.S085F11Row IsS085F11Row(DataManager D, int C11_, int C21_)
		{

			DB.S085F11Row row = null;
			try
			{
				// C11 and C21 must both match, and the match must be unique.
				DataRow[] selectRows = ((DB) D.T).S085F11.Select("C11=" + C11_.ToString() + " AND C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					row = selectRows[0] as DB.S085F11Row;
				}
			}
			catch {}

			return row;
		}

		/// <summary>
		/// 申告書（第８の６の２表)情報を取得します
		/// </summary>
		/// <param name="D">データマネージャ</param>
		/// <param name="C11_">特定計画山林No</param>
		/// <param name="C20_">表示No</param>
		/// <param name="C21_">連番No</param>
		public static DB.S085F11Row IsS085F11Row(DataManager D, int C11_, int C20_, int C21_)
		{

			DB.S085F11Row row = null;
			try
			{
				// This overload filters on C11 and C20.
				DataRow[] selectRows = ((DB) D.T).S085F11.Select("C11=" + C11_.ToString() + " AND C20=" + C20_.ToString());
				if (selectRows.Length == 1)
				{
					row = selectRows[0] as DB.S085F11Row;
				}
			}
			catch {}

			return row;
		}

		public static DB.S082F11Row IsS082F11Row(DataManager D, int C11_, int C21_)
		{
			DB.S082F11Row sF11Row = null;
			try
			{
				// S082F11, S082F21, S082F31, S082211 and S082221 all use the composite key C11
				// plus C21.
				DataRow[] selectRows = ((DB) D.T).S082F11.Select("C11=" + C11_.ToString() + " AND C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					sF11Row = selectRows[0] as DB.S082F11Row;
				}
			}
			catch {}
			return sF11Row;
		}

		public static DB.S082F21Row IsS082F21Row(DataManager D, int C11_, int C21_)
		{
			DB.S082F21Row sF21Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S082F21.Select("C11=" + C11_.ToString() + " AND C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					sF21Row = selectRows[0] as DB.S082F21Row;
				}
			}
			catch {}
			return sF21Row;
		}

		public static DB.S082F31Row IsS082F31Row(DataManager D, int C11_, int C21_)
		{
			DB.S082F31Row sF31Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S082F31.Select("C11=" + C11_.ToString() + " AND C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					sF31Row = selectRows[0] as DB.S082F31Row;
				}
			}
			catch {}
			return sF31Row;
		}

		public static DB.S082211Row IsS082211Row(DataManager D, int C11_, int C21_)
		{
			DB.S082211Row s082211Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S082211.Select("C11=" + C11_.ToString() + " AND C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					s082211Row = selectRows[0] as DB.S082211Row;
				}
			}
			catch {}
			return s082211Row;
		}

		public static DB.S082221Row IsS082221Row(DataManager D, int C11_, int C21_)
		{
			DB.S082221Row s082221Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S082221.Select("C11=" + C11_.ToString() + " AND C21=" + C21_.ToString());
				if (selectRows.Length == 1)
				{
					s082221Row = selectRows[0] as DB.S082221Row;
				}
			}
			catch {}
			return s082221Row;
		}

		public static DB.S083001Row IsS083001Row(DataManager D, int C2_)
		{
			DB.S083001Row s083001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S083001.Select("C11=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s083001Row = selectRows[0] as DB.S083001Row;
				}
			}
			catch {}
			return s083001Row;
		}

		public static DB.S088001Row IsS088001Row(DataManager D, int C2_)
		{
			DB.S088001Row s088001Row = null;
			try
			{
				// S088001 and S088002 are keyed on C2 and return a row only on a unique match.
				DataRow[] selectRows = ((DB) D.T).S088001.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s088001Row = selectRows[0] as DB.S088001Row;
				}
			}
			catch {}
			return s088001Row;
		}

		public static DB.S088002Row IsS088002Row(DataManager D, int C2_)
		{
			DB.S088002Row s088002Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S088002.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s088002Row = selectRows[0] as DB.S088002Row;
				}
			}
			catch {}
			return s088002Row;
		}

		#region 申告書（第９表)情報を取得する

		public static DB.S110001Row IsS110001Row(DataManager D, int C2_)
		{
			DB.S110001Row s110001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S110001.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s110001Row = selectRows[0] as DB.S110001Row;
				}
			}
			catch {}
			return s110001Row;
		}
		#endregion
		#region 申告書（第９の２表)情報を取得する
		public static DB.S112002Row IsS112002Row(DataManager D, int C2_)
		{
			DB.S112002Row sF21Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S112002.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					sF21Row = selectRows[0] as DB.S112002Row;
				}
			}
			catch {}
			return sF21Row;
		}
		#endregion

		#region 申告書（第１２表)情報を取得する
		public static DB.S120001Row IsS120001Row(DataManager D, int C2_)
		{
			DB.S120001Row s120001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S120001.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s120001Row = selectRows[0] as DB.S120001Row;
				}
			}
			catch {}
			return s120001Row;
		}
		#endregion

		#region 申告書（第１３表)情報を取得する
		public static DB.S130001Row IsS130001Row(DataManager D, int C1_)
		{
			DB.S130001Row s130001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S130001.Select("C1=" + C1_.ToString());
				if (selectRows.Length == 1)
				{
					s130001Row = selectRows[0] as DB.S130001Row;
				}
			}
			catch {}
			return s130001Row;
		}
		public static DB.S130002Row IsS130002Row(DataManager D, int C1_)
		{
			DB.S130002Row s130002Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S130002.Select("C1=" + C1_.ToString());
				if (selectRows.Length == 1)
				{
					s130002Row = selectRows[0] as DB.S130002Row;
				}
			}
			catch {}
			return s130002Row;
		}
		public static DB.S130003Row IsS130003Row(DataManager D, int C2_)
		{
			DB.S130003Row s130003Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S130003.Select("C11=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s130003Row = selectRows[0] as DB.S130003Row;
				}
			}
			catch {}
			return s130003Row;
		}
		public static DB.S130004Row IsS130004Row(DataManager D, int C2_, string C3_)
		{
			DB.S130004Row s130004Row = null;
			try
			{
				// Matches C2, the quoted text C3 and C5 = 1. A quote inside C3_ breaks the
				// expression, and the catch turns that into null.
				DataRow[] selectRows = ((DB) D.T).S130004.Select("C2=" + C2_.ToString() + " AND C3='" + C3_ + "' AND C5=1");
				if (selectRows.Length == 1)
				{
					s130004Row = selectRows[0] as DB.S130004Row;
				}
			}
			catch {}
			return s130004Row;
		}
		#endregion
		
		public static DB.S140002Row IsS140002Row(DataManager D, int C2_)
		{
			DB.S140002Row s140002Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S140002.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s140002Row = selectRows[0] as DB.S140002Row;
				}
			}
			catch {}
			return s140002Row;
		}
		public static DB.S150001Row IsS150001Row(DataManager D, int C2_)
		{
			DB.S150001Row s150001Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).S150001.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					s150001Row = selectRows[0] as DB.S150001Row;
				}
			}
			catch {}
			return s150001Row;
		}


		#region 取得税額等の計算で修正申告をした場合に加算する金額等記載書情報を取得する

		public static DB.S11F231Row IsS11F231Row(DataManager D, int C1_)
		{
			DB.S11F231Row s11F231Row = null;
			try
			{
				// S11F231.C1 is the key that SZAIRI1.C233 and SELECT1.C233 point at; the private
				// F23MakeButtonClick sets all three to the same number.
				DataRow[] selectRows = ((DB) D.T).S11F231.Select("C1=" + C1_.ToString());
				if (selectRows.Length == 1)
				{
					s11F231Row = selectRows[0] as DB.S11F231Row;
				}
			}
			catch {}
			return s11F231Row;
		}

		public static DB.S11F231Row IsS11F231Row(DataManager D, int C232_, bool IsBool_)
		{
			DB.S11F231Row s11F231Row = null;
			try
			{
				// Filters on C232, the group number; IsBool_ only selects this overload.
				DataRow[] selectRows = ((DB) D.T).S11F231.Select("C232=" + C232_.ToString());
				if (selectRows.Length == 1)
				{
					s11F231Row = selectRows[0] as DB.S11F231Row;
				}
			}
			catch {}
			return s11F231Row;
		}

		public static DB.S11F231Row IsS11F231RowFirst(DataManager D, bool F1)
		{
			DB.S11F231Row s11F231Row = null;
			try
			{
				// Finds the smallest C232 among the rows whose F1 equals the argument. With no
				// such rows MIN gives DBNull, and a minimum of 0 or less is also rejected; both
				// return null. For example, C232 values 3 and 5 with F1 true return the row with
				// 3.
				object obj = ((DB) D.T).S11F231.Compute("MIN(C232)", "F1=" + F1);
				if (! (obj is DBNull) ? (int) obj > 0 : false)
				{
					DataRow[] selectRows = ((DB) D.T).S11F231.Select("C232=" + obj.ToString());
					if (selectRows.Length == 1)
					{
						s11F231Row = selectRows[0] as DB.S11F231Row;
					}
				}
			}
			catch {}
			return s11F231Row;
		}

		public static DB.S11F232Row IsS11F232Row(DataManager D, int C1_, int C3_)
		{
			DB.S11F232Row s11F232Row = null;
			try
			{
				// Composite key: C1 and C3.
				DataRow[] selectRows = ((DB) D.T).S11F232.Select("C1=" + C1_.ToString() + " AND C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					s11F232Row = selectRows[0] as DB.S11F232Row;
				}
			}
			catch {}
			return s11F232Row;
		}

		#endregion

		#region 基礎控除額の明細書（第１－１表）情報を取得する

		public static DB.CRZ1601Row IsCRZ1601Row(DataManager D, int C2_)
		{
			DB.CRZ1601Row cRZ1601Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).CRZ1601.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					cRZ1601Row = selectRows[0] as DB.CRZ1601Row;
				}
			}
			catch {}
			return cRZ1601Row;
		}

		#endregion

		#region 基礎控除額の明細書（第３－１表）情報を取得する

		public static DB.CRZ3101Row IsCRZ3101Row(DataManager D, int C2_)
		{
			DB.CRZ3101Row cRZ3101Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).CRZ3101.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					cRZ3101Row = selectRows[0] as DB.CRZ3101Row;
				}
			}
			catch {}
			return cRZ3101Row;
		}

		#endregion

		#region 贈与税額控除の明細書（第２－１－１表）情報を取得する

		public static DB.TEZ02K1Row IsTEZ02K1Row(DataManager D, int C2_)
		{
			DB.TEZ02K1Row tEZ02K1Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ02K1.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ02K1Row = selectRows[0] as DB.TEZ02K1Row;
				}
			}
			catch {}
			return tEZ02K1Row;
		}

		#endregion

		#region 第２－１表情報を取得する

		public static DB.TEZ0201Row IsTEZ0201Row(DataManager D, int C3_)
		{
			DB.TEZ0201Row tEZ0201Row = null;
			try
			{
				// TEZ0201 and the TEZ02xx/TEZ09xx single-argument lookups below are keyed on C3.
				DataRow[] selectRows = ((DB) D.T).TEZ0201.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0201Row = selectRows[0] as DB.TEZ0201Row;
				}
			}
			catch {}
			return tEZ0201Row;
		}

		public static DB.TEZ0211Row IsTEZ0211Row(DataManager D, int C3_)
		{
			DB.TEZ0211Row tEZ0211Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0211.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0211Row = selectRows[0] as DB.TEZ0211Row;
				}
			}
			catch {}
			return tEZ0211Row;
		}

		public static DB.TEZ0221Row IsTEZ0221Row(DataManager D, int C3_)
		{
			DB.TEZ0221Row sF21Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0221.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					sF21Row = selectRows[0] as DB.TEZ0221Row;
				}
			}
			catch {}
			return sF21Row;
		}

		public static DB.TEZ0281Row IsTEZ0281Row(DataManager D, int C3_)
		{
			DB.TEZ0281Row tEZ0281Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0281.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0281Row = selectRows[0] as DB.TEZ0281Row;
				}
			}
			catch {}
			return tEZ0281Row;
		}

		public static DB.TEZ0281Row IsTEZ0281Row(DataManager D, int C2_, int C3_)
		{
			DB.TEZ0281Row tEZ0281Row = null;
			try
			{
				// This two-argument overload filters on C2 alone; the TEZ0901, TEZ0911 and TEZ0921
				// two-argument overloads do the same.
				DataRow[] selectRows = ((DB) D.T).TEZ0281.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0281Row = selectRows[0] as DB.TEZ0281Row;
				}
			}
			catch {}
			return tEZ0281Row;
		}

		public static DB.TEZ0901Row IsTEZ0901Row(DataManager D, int C3_)
		{
			DB.TEZ0901Row tEZ0901Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0901.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0901Row = selectRows[0] as DB.TEZ0901Row;
				}
			}
			catch {}
			return tEZ0901Row;
		}

		public static DB.TEZ0901Row IsTEZ0901Row(DataManager D, int C2_, int C3_)
		{
			DB.TEZ0901Row tEZ0901Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0901.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0901Row = selectRows[0] as DB.TEZ0901Row;
				}
			}
			catch {}
			return tEZ0901Row;
		}

		public static DB.TEZ0911Row IsTEZ0911Row(DataManager D, int C3_)
		{
			DB.TEZ0911Row tEZ0911Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0911.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0911Row = selectRows[0] as DB.TEZ0911Row;
				}
			}
			catch {}
			return tEZ0911Row;
		}

		public static DB.TEZ0911Row IsTEZ0911Row(DataManager D, int C2_, int C3_)
		{
			DB.TEZ0911Row tEZ0911Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0911.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0911Row = selectRows[0] as DB.TEZ0911Row;
				}
			}
			catch {}
			return tEZ0911Row;
		}

		public static DB.TEZ0921Row IsTEZ0921Row(DataManager D, int C3_)
		{
			DB.TEZ0921Row tEZ0921Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0921.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0921Row = selectRows[0] as DB.TEZ0921Row;
				}
			}
			catch {}
			return tEZ0921Row;
		}

		public static DB.TEZ0961Row IsTEZ0961Row(DataManager D, int C3_)
		{
			DB.TEZ0961Row tEZ0961Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0961.Select("C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0961Row = selectRows[0] as DB.TEZ0961Row;
				}
			}
			catch {}
			return tEZ0961Row;
		}

		public static DB.TEZ0921Row IsTEZ0921Row(DataManager D, int C2_, int C3_)
		{
			DB.TEZ0921Row tEZ0921Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEZ0921.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					tEZ0921Row = selectRows[0] as DB.TEZ0921Row;
				}
			}
			catch {}
			return tEZ0921Row;
		}

		#endregion

		#region 特例認定農地等の明細書情報を取得する

		public static DB.MUL0101Row IsMUL0101Row(DataManager D, int C2_)
		{
			DB.MUL0101Row mUL0101Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).MUL0101.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					mUL0101Row = selectRows[0] as DB.MUL0101Row;
				}
			}
			catch {}
			return mUL0101Row;
		}

		public static DB.MUL0101Row IsMUL0101Row(DataManager D, int C1_, int C2_)
		{
			DB.MUL0101Row mUL0101Row = null;
			try
			{
				// This overload filters on C1 alone.
				DataRow[] selectRows = ((DB) D.T).MUL0101.Select("C1=" + C1_.ToString());
				if (selectRows.Length == 1)
				{
					mUL0101Row = selectRows[0] as DB.MUL0101Row;
				}
			}
			catch {}
			return mUL0101Row;
		}

		public static DB.KSA0101Row IsKSA0101Row(DataManager D, int C2_)
		{
			DB.KSA0101Row kSA0101Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KSA0101.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					kSA0101Row = selectRows[0] as DB.KSA0101Row;
				}
			}
			catch {}
			return kSA0101Row;
		}

		public static DB.KSA0111Row IsKSA0111Row(DataManager D, int C2_)
		{
			DB.KSA0111Row kSA0111Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KSA0111.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					kSA0111Row = selectRows[0] as DB.KSA0111Row;
				}
			}
			catch {}
			return kSA0111Row;
		}

		public static DB.KSA0201Row IsKSA0201Row(DataManager D, int C2_, int C3_)
		{
			DB.KSA0201Row kSA0201Row = null;
			try
			{
				// Composite key: C2 and C3. KSB0101 below uses the same pair.
				DataRow[] selectRows = ((DB) D.T).KSA0201.Select("C2=" + C2_.ToString() + " AND C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					kSA0201Row = selectRows[0] as DB.KSA0201Row;
				}
			}
			catch {}
			return kSA0201Row;
		}

		#endregion

		#region 特例対象贈与資産等の明細書（第６－５１表）情報を取得する

		public static DB.TEA0651Row IsTEA0651Row(DataManager D, int C2_)
		{
			DB.TEA0651Row tEA0651Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).TEA0651.Select("C2=" + C2_.ToString());
				if (selectRows.Length == 1)
				{
					tEA0651Row = selectRows[0] as DB.TEA0651Row;
				}
			}
			catch {}
			return tEA0651Row;
		}

		#endregion

		#region 楽譜等の明細書（第２－３表）情報を取得する

		public static DB.KSB0101Row IsKSB0101Row(DataManager D, int C2_, int C3_)
		{
			DB.KSB0101Row kSB0101Row = null;
			try
			{
				DataRow[] selectRows = ((DB) D.T).KSB0101.Select("C2=" + C2_.ToString() + " AND C3=" + C3_.ToString());
				if (selectRows.Length == 1)
				{
					kSB0101Row = selectRows[0] as DB.KSB0101Row;
				}
			}
			catch {}
			return kSB0101Row;
		}

		#endregion

		#region 画面ごとに使用する独自情報を取得する

		public static DB.HHZ0101Row IsHHZ0101Row(DataManager D, int C1_)
		{
			DB.HHZ0101Row hHZ0101Row = null;
			try
			{
				// HHZ0101 is keyed on C1.
				DataRow[] selectRows = ((DB) D.T).HHZ0101.Select("C1=" + C1_.ToString());
				if (selectRows.Length == 1)
				{
					hHZ0101Row = selectRows[0] as DB.HHZ0101Row;
				}
			}
			catch {}
			return hHZ0101Row;
		}

		#endregion

		public static void SetSZAKYO1Row(DataManager D, DB.SZAIRI1Row SZAIRI1Row_)
		{
			// The caller's InvokeEvent is saved so that finally restores it on every path,
			// including the early return for a null row.
			bool InvokeEvent = D.InvokeEvent;
			object obj = null;
			int num = 0;
			int num2 = 0;
			DB.SZAKYO1Row sZAKYO1Row = null;
			DataRow[] dataRows = null;
			try
			{
				if (SZAIRI1Row_ == null)
				{
					return;
				}
				D.InvokeEvent = false;
				dataRows = ((DB) D.T).SZAKYO1.Select("C2=" + SZAIRI1Row_.C1.ToString() + " AND C5=1");
				// When exactly one first line exists, it is updated in place. If C152 is 0, C101,
				// C102, C112 and C113 are zeroed and C111 is emptied. Otherwise C6, C101, C102,
				// C111 and C215 with its A_ flag are copied from the SZAIRI1 row.
				if (dataRows.Length == 1)
				{
					sZAKYO1Row = dataRows[0] as DB.SZAKYO1Row;
					sZAKYO1Row.BeginEdit();
					if (SZAIRI1Row_.C152 == 0)
					{
						sZAKYO1Row.C101 = 0;
						sZAKYO1Row.C102 = 0;
						sZAKYO1Row.C111 = string.Empty;
						sZAKYO1Row.C112 = 0;
						sZAKYO1Row.C113 = 0;
					}
					else
					{
						sZAKYO1Row.C6 = SZAIRI1Row_.C101;
						sZAKYO1Row.C101 = SZAIRI1Row_.C151;
						sZAKYO1Row.C102 = SZAIRI1Row_.C152;
						sZAKYO1Row.C111 = SZAIRI1Row_.C153;
						sZAKYO1Row.A_C215 = SZAIRI1Row_.A_C155;
						sZAKYO1Row.C215 = SZAIRI1Row_.C155;
					}
					sZAKYO1Row.EndEdit();
				}
				else if (SZAIRI1Row_.C151 != 0)
				{
					// Reached when the lookup did not find exactly one row. A new first line (C5 =
					// 1) is created only when C151 is nonzero; its VIEWIDX and C1 are each the
					// table maximum plus one.
					obj = ((DB) D.T).SZAKYO1.Compute("MAX(VIEWIDX)", null);
					num = (obj is DBNull) ? 1 : (int) obj + 1;
					obj = ((DB) D.T).SZAKYO1.Compute("MAX(C1)", null);
					num2 = (obj is DBNull) ? 1 : (int) obj + 1;
					sZAKYO1Row = ((DB) D.T).SZAKYO1.NewSZAKYO1Row();
					sZAKYO1Row.BeginEdit();
					sZAKYO1Row.VIEWIDX = num;
					sZAKYO1Row.C1 = num2;
					sZAKYO1Row.C2 = SZAIRI1Row_.C1;
					sZAKYO1Row.C3 = SZAIRI1Row_.C2;		// 財産区分
					sZAKYO1Row.C4 = SZAIRI1Row_.C3;		// 財産小区分
					sZAKYO1Row.C5 = 1;
					sZAKYO1Row.C6 = SZAIRI1Row_.C101;
					sZAKYO1Row.C101 = SZAIRI1Row_.C151;
					sZAKYO1Row.C102 = SZAIRI1Row_.C152;
					sZAKYO1Row.C111 = SZAIRI1Row_.C153;	// 単価
					sZAKYO1Row.A_C215 = SZAIRI1Row_.A_C155;
					sZAKYO1Row.C215 = SZAIRI1Row_.C155;
					sZAKYO1Row.EndEdit();
					((DB) D.T).SZAKYO1.AddSZAKYO1Row(sZAKYO1Row);
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
		}


		// 財産区分15区分の名称
		public static void Set15Hyokubun(DataManager D, string Kubun_, DB.SZAIRI1Row SZAIRI1Row_)
		{
			try
			{
				// C126 is emptied unless the row's C2 is 1 or 2 and C126 already holds "上記以外". For
				// example, C2 = 3 with any text clears it, while C2 = 1 with "上記以外" keeps it. An
				// empty C126 is not rewritten, and a null row only raises an exception that the
				// catch swallows.
				bool flag = true;
				switch (SZAIRI1Row_.C2)
				{
					case 1:
					case 2:
						flag = SZAIRI1Row_.C126 != "上記以外";
					break;
				}
				if (flag && SZAIRI1Row_.C126 != string.Empty)
				{
					SZAIRI1Row_.BeginEdit();
					SZAIRI1Row_.C126 = string.Empty;
					SZAIRI1Row_.EndEdit();
				}
			}
			catch {}
		}

		// 相続人情報を取得する
		public static bool SetSozokuJyoho(DataManager D, string 相続人No, string 相続人氏名, string FIELDNAME相続人No, string FIELDNAME相続人内部コード, string FIELDNAME相続人氏名, DataRow DataRow_)
		{
			DB.KSOZK11Row kSOZK11Row = null;
			DataRow[] dataRows = null;
			bool InvokeEvent = D.InvokeEvent;
			bool rt = false;
			// This read happens before the try, so a missing A_ column or a non-byte value throws
			// to the caller instead of being swallowed.
			byte b = (byte) DataRow_["A_" + FIELDNAME相続人No];
			try
			{
				D.InvokeEvent = false;
				// An empty number means the lookup is by name. Doubling single quotes keeps a name
				// with an apostrophe a valid filter literal.
				if (相続人No == string.Empty)
				{
					if (相続人氏名.IndexOf("'") >= 0)
					{
						相続人氏名 = 相続人氏名.Replace("'", "''");
					}
					dataRows = ((DB) D.T).KSOZK11.Select("C11='" + 相続人氏名 + "'");
					if (dataRows.Length != 0)
					{
						kSOZK11Row = dataRows[0] as DB.KSOZK11Row;
					}
				}
				else if (相続人氏名 == string.Empty && 相続人No != "0")
				{
					// Otherwise the number is used only when the name is empty and the number is
					// not "0". The number goes into the filter unquoted, so non-numeric text
					// throws, the catch swallows it, and rt stays false.
					dataRows = ((DB) D.T).KSOZK11.Select("C1=" + 相続人No);
					if (dataRows.Length != 0)
					{
						kSOZK11Row = dataRows[0] as DB.KSOZK11Row;
					}
				}
				if (kSOZK11Row != null)
				{
					rt = true;
					DataRow_.BeginEdit();
					// The A_ flag is set to 1 while the number is written, then put back to the
					// byte read on entry.
					DataRow_["A_" + FIELDNAME相続人No] = (byte) 1;
					DataRow_[FIELDNAME相続人No] = kSOZK11Row.C1;
					DataRow_["A_" + FIELDNAME相続人No] = b;
					DataRow_[FIELDNAME相続人内部コード] = kSOZK11Row.C2;
					DataRow_[FIELDNAME相続人氏名] = kSOZK11Row.C11;
					DataRow_.EndEdit();
				}
				else
				{
					// With no match, only the internal code is reset to 0; the typed number and
					// name stay as they are.
					DataRow_[FIELDNAME相続人内部コード] = 0;
				}
			}
			catch {}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
			return rt;
		}

		// 第11・11の２表からの登録時にC127をデフォルトセットする
		public static void SetDefault_C127(DataManager D, DB.SZAIRI1Row SZAIRI1Row_, string C127_)
		{
			// There is no catch here, so an exception such as a null row reaches the caller after
			// finally restores the flag.
			bool InvokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				SZAIRI1Row_.C127 = C127_;
			}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
		}

		//コピー
		public static bool ExecCopy(DataManager D, int C2_, string TableName_)
		{
			// Remembers the single row of table TableName_ + "1" whose C2 matches, in the static
			// CopyRow shared with ExecPaste. With zero or several matches, CopyRow keeps its
			// earlier value. The result is true on every path.
			DataRow[] dataRows = null;
			try
			{
				//フォーム毎の対象テーブルから取得
				dataRows = D.T.Tables[TableName_ + "1"].Select("C2=" + C2_.ToString());
				if (dataRows.Length == 1)
				{
					CopyRow = dataRows[0];
				}
			}
			catch {}
			return true;
		}

		//コピー
		private static System.Data.DataRow CopyRow;

		/// <summary>
		/// Returns 0 on success or a negative code: -2 when nothing was copied, -4 when there is no
		/// target row, -3 when the copied row belongs to another form's table, -5 when the
		/// confirmation is not OK, and -1 for any exception. All checks run before any write, so a
		/// failed check leaves the target untouched.
		/// </summary>
		public static int ExecPaste(DataManager D, int C2_, string TableName_, string FormName_, MessageManager message_)
		{
			bool InvokeEvent = D.InvokeEvent;
			DataRow[] dataRows = null;
			//戻り値定数
			int rt = 0;
			try
			{
				if (CopyRow == null)
				{
					// 貼り付ける情報がありません
					rt = -2;
					return rt;
				}
				// Cleared only after the CopyRow check; finally restores the saved value on every
				// path.
				D.InvokeEvent = false;
				dataRows = D.T.Tables[TableName_ + "1"].Select("C2=" + C2_.ToString());
				if (dataRows.Length == 0)
				{
					// 対象の情報がありません
					rt = -4;
					return rt;
				}
				//貼り付ける情報と行情報を確認する
				if (! IsSameRow(CopyRow, FormName_))
				{
					// 貼り付けるフォームの異なる情報です（取得ボタンからどうぞ）
					rt = -3;
					return rt;
				}
				// SOZOKI006 is a MessageManager key, and only the reply "OK" continues.
				if (message_.MessageShow("SOZOKI006") != "OK")
				{
					// キャンセル
					return -5;
				}
				// The columns to overwrite are all columns of the target row except the form's
				// kept list; see GetCopyCols.
				var names = GetCopyCols(dataRows[0], FormName_);

				dataRows[0].BeginEdit();
				foreach (string name in names)
				{
					// Column names come from the target table, so CopyRow must have the same
					// columns. IsSameRow checks only the copied row's type against FormName_.
					dataRows[0][name] = CopyRow[name];
				}
				dataRows[0].EndEdit();
			}
			catch
			{
				// 予期せぬエラー（DBの不整合か）
				rt = -1;
				return rt;
			}
			finally
			{
				D.InvokeEvent = InvokeEvent;
				// Paths that set rt to a negative code skip this step. Otherwise
				// CalculateMain.ExecuteTemp_Sozok recalculates for the form and C2_, after the
				// flag has been restored.
				if (rt == 0)
				{
					// 取得画面のみ全画面を計算するように修正
					CalculateMain.ExecuteTemp_Sozok(D, FormName_, C2_);
				}
			}
			return 0;
		}

		// 行情報を確認する
		private static bool IsSameRow(DataRow row_, string FormName_)
		{
			// Accepts the copied row only when its typed class is the one for the named form. Any
			// other form name is rejected, which ExecPaste reports as -3.
			switch (FormName_)
			{
				case "KZDIRS":
					return (row_ as DB.KZDIRS1Row) != null;
				case "KZDIRZ":
					return (row_ as DB.KZDIRZ1Row) != null;
				case "KZTPZ1":
					return (row_ as DB.KZTPZ11Row) != null;
				case "KZTPZ2":
					return (row_ as DB.KZTPZ21Row) != null;
			}
			return false;
		}

		// C2_取得の貼り付けを行う
		private static List<string> GetCopyCols(DataRow row_, string FormName_)
		{
			List<string> retList = new List<string>();

			// 取得の際にもとからある情報を残す代わりに必要なものを列挙
			List<string> saveList = new List<string>(){"VIEWIDX", "C1", "C2", "C3"};

			// The kept list always contains VIEWIDX and C1 to C3, plus a fixed list for each form.
			switch (FormName_)
			{
				case "KZDIRS":
					//小規模宅地等の計算の明細書
					saveList.AddRange(new List<string>(){"C33", "C34", "C35", "C36", "C37", "C308",
						"C21", "C22", "C23", "C24", "C74", "C180",
						"C181", "C190",	"C200",
						"C201", "C210", "C220",	"C221", "C230", "C240",
						"C241", "C250"
					});
					break;
				case "KZDIRZ":
					//特定計画山林の明細書
					saveList.AddRange(new List<string>(){"C33", "C34", "C35", "C36", "C37", "C308",
						"C21", "C22", "C23", "C24", "C74", "C180", "C181",
						"C190", "C200", "C201",	"C210", "C220", "C221",
						"C230", "C240",	"C241",	"C250"
					});
					break;
				case "KZTPZ1":
					//特例適用農地等
					saveList.AddRange(new List<string>(){"C44", "C45", "C46", "C47", "C48",
						"C49", "C50", "C51", "C52", "C53", "C54", "C55", "C56", "C57", "C58",
						"C59", "C60", "C61", "C62", "C63",	"C64", "C65", "C66", "C67", "C68", "C69",
						"C70", "C71", "C72", "C73", "C74", "C75",	"C76"
					});
					break;
				case "KZTPZ2":
					//特例認定農地等
					saveList.AddRange(new List<string>(){"C44", "C45",	"C46",	"C47", "C48",
						"C49", "C50", "C51", "C52", "C53", "C54",	"C55",	"C56", "C57", "C58",
						"C59", "C60", "C61", "C62", "C63",	"C64",	"C65", "C66", "C67",
						"C68", "C69",	"C70", "C71", "C72", "C73", "C74",	"C75", "C76"
					});
					break;
				default:
					// For an unknown form the list is empty, so a paste copies nothing.
					return retList;
			}

			// 貼り付けるカラムを全取得してそのなかで対象外のみのリストを作る
			foreach (DataColumn column in row_.Table.Columns)
			{
				// Stripping "A_" makes each flag column follow its value column: A_C33 is kept
				// exactly when C33 is. If a KZDIRS table had a column C40, both C40 and A_C40
				// would be overwritten, because C40 is not listed.
				if(! saveList.Contains(column.ColumnName.Replace("A_", string.Empty)))
				{
					retList.Add(column.ColumnName);
				}
			}
			return retList;
		}

		// 判定要件を求める
		public static string HanteiJyoken(DataManager D, int C2_)
		{
			string rt = string.Empty;
			try
			{
				// A read-only DataManager always yields "C" before any lookup is made.
				if (D.IsReadOnly)
				{
					return "C";
				}
				DB.SZAIRI1Row sZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, C2_);
				// Checks run in order D, C, B, A: C2 = 8 beats the C201/C401 flags, which beat F1.
				// If no SZAIRI1 row has C1 = C2_, the property access throws and the catch returns
				// the empty string.
				if (sZAIRI1Row.C2 == 8)
				{
					rt = "D";
				}
				else if (sZAIRI1Row.C201 == 1 || sZAIRI1Row.C401 == 1)
				{
					rt = "C";
				}
				else if (sZAIRI1Row.F1)
				{
					rt = "B";
				}
				else
				{
					rt = "A";
				}
			}
			catch {}
			return rt;
		}

		// 11表・付表１・付表１の２・付表２・付表４の取得を行う
		public static int F11MakeButtonClick(DataManager D, ZaisanSelectFormType Type_)
		{
			DB.SZAIRI1Row sZAIRI1Row = null;
			DB.SELECT1Row sELECT1Row = null;
			DB.WSELTB1Row wSELTB1Row = null;
			object obj = null;
			int num = 0;		// MAXC2
			int num2 = 0;		// VIEWIDX
			int num3 = 0;		// MAXC4
			bool InvokeEvent = D.InvokeEvent;
			try
			{
				// The two 別表1 types go to the private F23MakeButtonClick, which puts every
				// selected row into one new group. The other types link only the first selected,
				// unlocked WSELTB1 row.
				if (Type_ == ZaisanSelectFormType.第11表付表1別表1 || Type_ == ZaisanSelectFormType.第11表付表1別表1の2)
				{
					num = F23MakeButtonClick(D, Type_ == ZaisanSelectFormType.第11表付表1別表1の2);
				}
				else
				{
					D.InvokeEvent = false;
					// When there is no such row, nothing is created and 0 is returned.
					if ((wSELTB1Row = CalculateCommon.IsWSELTB1Row(D)) != null)
					{
						sELECT1Row = ((DB) D.T).SELECT1.NewSELECT1Row();
						sZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, wSELTB1Row.C1);
						// VIEWIDX counts over the whole SELECT1 table, while C2 and C4 are counted
						// within group C1 (1 for 付表1, 3 for 付表4). For example, if group 1 already
						// holds C2 values 1 and 2, the new row gets C2 = 3.
						obj = ((DB) D.T).SELECT1.Compute("MAX(VIEWIDX)", null);
						num2 = (obj is DBNull) ? 1 : (int) obj + 1;
						sELECT1Row.BeginEdit();
						sZAIRI1Row.BeginEdit();
						switch (Type_)
						{
							case ZaisanSelectFormType.第11表付表1:
								obj = ((DB) D.T).SELECT1.Compute("MAX(C2)", "C1=1");
								num = (obj is DBNull) ? 1 : (int) obj + 1;
								obj = ((DB) D.T).SELECT1.Compute("MAX(C4)", "C1=1");
								num3 = (obj is DBNull) ? 1 : (int) obj + 1;
								sELECT1Row.VIEWIDX = num2;
								sELECT1Row.C1 = 1;
								sELECT1Row.C2 = num;
								sELECT1Row.C3 = wSELTB1Row.C1;
								sELECT1Row.C4 = num3;
								// The SELECT1 row stores sums from the linked SZAIRI1 row: C116 =
								// C128 + C129 and C117 = C116 + C117.
								sELECT1Row.C116 = sZAIRI1Row.C128 + sZAIRI1Row.C129;
								sELECT1Row.C117 = sZAIRI1Row.C116 + sZAIRI1Row.C117;
								// C211 and C201 = 1 tie the SZAIRI1 row to this group-1 number.
								// SELECT1_RENO, Delete_SZAIRI and ChangeC115 read these same
								// columns.
								sZAIRI1Row.C211 = num;
								sZAIRI1Row.C201 = 1;
								sZAIRI1Row.C202 = wSELTB1Row.C202;
								sZAIRI1Row.C204 = wSELTB1Row.C204;
								// Recalculation runs while the SZAIRI1 edit is still open. The new
								// SELECT1 row is added only after both EndEdit calls.
								CalculateMain.ExecuteSZAIRI(D, sZAIRI1Row);
								CalculateMain.ExecuteSZASUM(D);
								CalculateDefault.New_SZAKYO(D, Type_, sZAIRI1Row, "C2=" + sZAIRI1Row.C1.ToString());
								break;
							case ZaisanSelectFormType.第11表付表4:
								obj = ((DB) D.T).SELECT1.Compute("MAX(C2)", "C1=3");
								num = (obj is DBNull) ? 1 : (int) obj + 1;
								obj = ((DB) D.T).SELECT1.Compute("MAX(C4)", "C1=3");
								num3 = (obj is DBNull) ? 1 : (int) obj + 1;
								sELECT1Row.VIEWIDX = num2;
								sELECT1Row.C1 = 3;
								sELECT1Row.C2 = num;
								sELECT1Row.C3 = wSELTB1Row.C1;
								sELECT1Row.C4 = num3;
								sELECT1Row.C116 = sZAIRI1Row.C128 + sZAIRI1Row.C129;
								sELECT1Row.C117 = sZAIRI1Row.C116 + sZAIRI1Row.C117;
								sZAIRI1Row.C411 = num;
								sZAIRI1Row.C401 = 1;
								// For group 3, five values are copied from DataManager fields into
								// C412 to C416.
								sZAIRI1Row.C412 = D["S11F40_T_3_1_18"].S;
								sZAIRI1Row.C413 = D["S11F40_T_3_1_19"].I;
								sZAIRI1Row.C414 = D["S11F40_T_3_1_20"].I;
								sZAIRI1Row.C415 = D["S11F40_T_3_1_21"].I;
								sZAIRI1Row.C416 = D["S11F40_T_3_1_22"].S;
								CalculateMain.ExecuteSZAIRI(D, sZAIRI1Row);
								CalculateMain.ExecuteSZASUM(D);
								CalculateDefault.New_SZAKYO(D, Type_, sZAIRI1Row, "C2=" + sZAIRI1Row.C1.ToString());
								break;
						}
						sELECT1Row.EndEdit();
						sZAIRI1Row.EndEdit();
						((DB) D.T).SELECT1.AddSELECT1Row(sELECT1Row);
					}
				}
			}
			catch {}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
			// Returns the number given to the new row, or 0 when no row was made.
			return num;
		}

		public static void F23MakeButtonClick(DataManager D, int C1_, int C232_, bool IsF11F24_ = false)
		{
			DataRow[] dataRows = null;
			DB.WSELTB1Row wSELTB1Row = null;
			DB.SZAIRI1Row sZAIRI1Row = null;
			bool InvokeEvent = D.InvokeEvent;
			string text = string.Empty;
			int num = 0;
			try
			{
				D.InvokeEvent = false;
				// Walks the WSELTB1 rows with C5 = 2 in C211 order. Rows with C2 = 1 join group
				// C232_ under S11F231 key C1_; every other row has C231 to C233 reset to 0,
				// leaving any group.
				dataRows = ((DB) D.T).WSELTB1.Select("C5=2", "C211");
				DataRow[] array = dataRows;
				foreach (DataRow dataRow in array)
				{
					wSELTB1Row = dataRow as DB.WSELTB1Row;
					sZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, wSELTB1Row.C1);
					sZAIRI1Row.BeginEdit();
					if (wSELTB1Row.C2 == 1)
					{
						sZAIRI1Row.C231 = 1;
						sZAIRI1Row.C232 = C232_;
						sZAIRI1Row.C233 = C1_;
						// Only the first joining row updates the existing SELECT1 group-2 row for
						// C1_ and IsF11F24_. Its C3 and C116/C117 therefore come from the joining
						// row with the lowest C211.
						if (num == 0)
						{
							text = "C1=2 AND C233=" + C1_.ToString() + " AND F1=" + IsF11F24_;
							DataRow[] dataRows2 = ((DB) D.T).SELECT1.Select(text);
							if (dataRows2.Length != 0)
							{
								DB.SELECT1Row sELECT1Row = dataRows2[0] as DB.SELECT1Row;
								sELECT1Row.BeginEdit();
								sELECT1Row.C3 = wSELTB1Row.C1;
								sELECT1Row.C116 = sZAIRI1Row.C116;
								sELECT1Row.C117 = sZAIRI1Row.C117;
								sELECT1Row.EndEdit();
							}
						}
						num++;
					}
					else
					{
						sZAIRI1Row.C231 = 0;
						sZAIRI1Row.C232 = 0;
						sZAIRI1Row.C233 = 0;
					}
					sZAIRI1Row.EndEdit();
					CalculateMain.ExecuteSZAIRI(D, sZAIRI1Row);
				}
				CalculateMain.ExecuteSZASUM(D);
			}
			catch {}
			finally
			{
				// This runs in finally, so ExecuteS11F23 recalculates key C1_ even after a
				// swallowed error.
				CalculateMain.ExecuteS11F23(D, C1_);
				D.InvokeEvent = InvokeEvent;
			}
		}

		private static int F23MakeButtonClick(DataManager D, bool IsF11F24_ = false)
		{
			DataRow[] dataRows = null;
			DB.SZAIRI1Row sZAIRI1Row = null;
			DB.SELECT1Row sELECT1Row = null;
			DB.WSELTB1Row wSELTB1Row = null;
			DB.S11F231Row s11F231Row = null;
			object obj = null;
			int num = 0;
			int num2 = 0;
			int num3 = 0;
			int num4 = 0;
			int num5 = 0;
			bool InvokeEvent = D.InvokeEvent;
			string text = string.Empty;
			try
			{
				D.InvokeEvent = false;
				// All selected, unlocked rows (C2 = 1, C4 false), taken in C211 order, go into one
				// new group.
				dataRows = ((DB) D.T).WSELTB1.Select("C4=false AND C2=1", "C211");
				for (int i = 0; i < dataRows.Length; i++)
				{
					wSELTB1Row = dataRows[i] as DB.WSELTB1Row;
					sZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, wSELTB1Row.C1);
					// The first row creates the group: one SELECT1 row with C1 = 2 and one S11F231
					// header. The header's C10/C11 come from that row's C116/C117.
					if (i == 0)
					{
						s11F231Row = ((DB) D.T).S11F231.NewS11F231Row();
						sELECT1Row = ((DB) D.T).SELECT1.NewSELECT1Row();
						obj = ((DB) D.T).SELECT1.Compute("MAX(VIEWIDX)", null);
						num = (obj is DBNull) ? 1 : (int) obj + 1;
						obj = ((DB) D.T).SELECT1.Compute("MAX(C4)", "C1=2");
						num4 = (obj is DBNull) ? 1 : (int) obj + 1;
						obj = ((DB) D.T).S11F231.Compute("MAX(VIEWIDX)", null);
						num2 = (obj is DBNull) ? 1 : (int) obj + 1;
						obj = ((DB) D.T).S11F231.Compute("MAX(C1)", null);
						num5 = (obj is DBNull) ? 1 : (int) obj + 1;
						obj = ((DB) D.T).S11F231.Compute("MAX(C232)", null);
						// num3 is the new group number, the largest C232 in S11F231 plus one; for
						// example, 2 when the largest is 1. num5 is the new S11F231 key, and both
						// SELECT1.C233 and each member's C233 point at it.
						num3 = (obj is DBNull) ? 1 : (int) obj + 1;
						sELECT1Row.BeginEdit();
						sELECT1Row.VIEWIDX = num;
						sELECT1Row.C1 = 2;
						sELECT1Row.C2 = num3;
						sELECT1Row.C3 = wSELTB1Row.C1;
						sELECT1Row.C4 = num4;
						sELECT1Row.C233 = num5;
						sELECT1Row.C116 = sZAIRI1Row.C116;
						sELECT1Row.C117 = sZAIRI1Row.C117;
						sELECT1Row.F1 = IsF11F24_;
						sELECT1Row.EndEdit();
						((DB) D.T).SELECT1.AddSELECT1Row(sELECT1Row);
						s11F231Row.BeginEdit();
						s11F231Row.VIEWIDX = num2;
						s11F231Row.C1 = num5;
						s11F231Row.C10 = sZAIRI1Row.C116;
						s11F231Row.C11 = sZAIRI1Row.C117;
						s11F231Row.C232 = num3;
						s11F231Row.F1 = IsF11F24_;
						s11F231Row.EndEdit();
						((DB) D.T).S11F231.AddS11F231Row(s11F231Row);
					}
					text += ((text == string.Empty) ? ("C2=" + sZAIRI1Row.C1) : (" OR C2=" + sZAIRI1Row.C1));
					sZAIRI1Row.BeginEdit();
					sZAIRI1Row.C231 = 1;
					sZAIRI1Row.C232 = num3;
					sZAIRI1Row.C233 = s11F231Row.C1;
					sZAIRI1Row.EndEdit();
					// Each member is posted with F11Jyoho_POST and recalculated before the next
					// one. Totals follow once through ExecuteSZASUM, then MakeS11F232 builds the
					// rows for the new key.
					CalculateDefaultToTable.F11Jyoho_POST(D, sZAIRI1Row.C1);
					CalculateMain.ExecuteSZAIRI(D, sZAIRI1Row);
				}
				CalculateMain.ExecuteSZASUM(D);
				CalculateDefault.MakeS11F232(D, s11F231Row.C1);
			}
			catch {}
			finally
			{
				CalculateMain.ExecuteS11F23(D, s11F231Row.C1);
				D.InvokeEvent = InvokeEvent;
			}
			return num3;
		}



		public static int SortCode15Kubun(DataManager D, int C2_, string Kubun_)
		{
			int rt = 99;
			try
			{
				// Only C2_ values 1, 3, 4 and 7 are looked up in _15SORT1, matched on C1 and the
				// trimmed Kubun_. A unique match gives its C3, zero or several matches keep 99,
				// and any other C2_ gives 0.
				switch (C2_)
				{
					case 1:
					case 3:
					case 4:
					case 7: // 有価証券
						DataRow[] selectRows1 = ((DB) D.T)._15SORT1.Select("C1=" + C2_.ToString() + " AND C2='" + SozokuUtility.SuperTrim(Kubun_) + "'");
						if (selectRows1.Length == 1)
						{
							rt = (int) selectRows1[0]["C3"];
						}
						break;
					default:
						rt = 0;
						break;
				}
			}
			catch {}
			return rt;
		}

		public static string HanteiRiyokubunName(DataManager D, string RiyoKubun1_, string RiyoKubun2_)
		{
			string rt = string.Empty;
			// Returns the trimmed RiyoKubun1_ when it is one of eight fixed names and RiyoKubun2_
			// is exactly empty. Anything else gives "上記以外", the same text Set15Hyokubun keeps for
			// C2 values 1 and 2.
			if (SozokuUtility.SuperTrim(RiyoKubun1_) == "現金" && RiyoKubun2_ == string.Empty)
			{
				rt = "現金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "普通預金" && RiyoKubun2_ == string.Empty)
			{
				rt = "普通預金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "当座預金" && RiyoKubun2_ == string.Empty)
			{
				rt = "当座預金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "定期預金" && RiyoKubun2_ == string.Empty)
			{
				rt = "定期預金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "通常貯金" && RiyoKubun2_ == string.Empty)
			{
				rt = "通常貯金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "定額貯金" && RiyoKubun2_ == string.Empty)
			{
				rt = "定額貯金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "定期積金" && RiyoKubun2_ == string.Empty)
			{
				rt = "定期積金";
			}
			else if (SozokuUtility.SuperTrim(RiyoKubun1_) == "金銭信託" && RiyoKubun2_ == string.Empty)
			{
				rt = "金銭信託";
			}
			else
			{
				rt = "上記以外";
			}
			return rt;
		}

		public static void Delete_SZAIRI(DataManager D, DB.SZAIRI1Row SZAIRI1Row_)
		{
			object obj = null;
			DataRow[] dataRows = null;
			DB.SELECT1Row sELECT1Row = null;
			try
			{
				// Unlinks every grouping that refers to this SZAIRI1 row and removes its SZAKYO1
				// detail rows; the SZAIRI1 row itself stays. The group-1 row is found as (1, C211,
				// false), and group 1 is then renumbered.
				if (SZAIRI1Row_.C201 == 1)
				{
					sELECT1Row = CalculateCommon.IsSELECT1Row(D, 1, SZAIRI1Row_.C211, false);
					if (sELECT1Row != null)
					{
						((DB) D.T).SELECT1.RemoveSELECT1Row(sELECT1Row);
						SELECT1_RENO(D, 1);
					}
				}

				if (SZAIRI1Row_.C231 == 1)
				{
					//SELECT1に2つの分割グループがあるか判定
					obj = ((DB) D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", "C233=" + SZAIRI1Row_.C233.ToString());
					if ((obj is DBNull ? 0 : (int) obj) == 1) // 同じ分割NOがSELECT1Rowが増えた場合は、一の宅地にになる
					{
						// The (int, bool) call picks the overload that matches on C233 alone.
						sELECT1Row = CalculateCommon.IsSELECT1Row(D, SZAIRI1Row_.C233, false);
						if (sELECT1Row != null)
						{
							((DB) D.T).SELECT1.RemoveSELECT1Row(sELECT1Row);
							SELECT1_RENO(D, 2);
						}

						dataRows = ((DB) D.T).S11F231.Select("C1=" + SZAIRI1Row_.C233.ToString());
						for (int i = 0; i < dataRows.Length; i++)
						{
							((DB) D.T).S11F231.Rows.Remove(dataRows[i]);
						}
						dataRows = ((DB) D.T).S11F232.Select("C1=" + SZAIRI1Row_.C233.ToString());
						for (int i = 0; i < dataRows.Length; i++)
						{
							((DB) D.T).S11F232.Rows.Remove(dataRows[i]);
						}
					}
				}

				if (SZAIRI1Row_.C401 == 1)
				{
					sELECT1Row = CalculateCommon.IsSELECT1Row(D, 3, SZAIRI1Row_.C411, false);
					if (sELECT1Row != null)
					{
						((DB) D.T).SELECT1.RemoveSELECT1Row(sELECT1Row);
						SELECT1_RENO(D, 3);
					}
				}

				// Detail rows are found by C2 = this row's C1, whatever their C5.
				dataRows = ((DB) D.T).SZAKYO1.Select("C2=" + SZAIRI1Row_.C1.ToString());
				for (int i = 0; i < dataRows.Length; i++)
				{
					((DB) D.T).SZAKYO1.Rows.Remove(dataRows[i]);
				}
			}
			catch {}
		}

		public static void SELECT1_RENO(DataManager D, int C1_)
		{
			DataRow[] array = null;
			DataRow[] dataRows = null;
			DB.SELECT1Row sELECT1Row = null;
			DB.SZAIRI1Row sZAIRI1Row = null;
			DB.S11F231Row s11F231Row = null;
			bool InvokeEvent = D.InvokeEvent;
			object obj = null;
			string text = string.Empty;
			int num = 1;
			try
			{
				D.InvokeEvent = false;
				// Renumbers group C1_ in C4 order so that C2 and C4 both run 1, 2, 3. For example,
				// C4 values 2, 5, 9 become 1, 2, 3. Each new number is then written back into the
				// linked rows for that group.
				array = ((DB) D.T).SELECT1.Select("C1=" + C1_.ToString(), "C4");
				for (int i = 0; i < array.Length; i++)
				{
					sELECT1Row = array[i] as DB.SELECT1Row;
					sELECT1Row.BeginEdit();
					sELECT1Row.C2 = num;
					sELECT1Row.C4 = num;
					switch (C1_)
					{
						case 1:	//Select1
							// Group 1: the linked SZAIRI1 row (C1 = SELECT1.C3) gets C211 = the
							// new number. Its edit stays open until the label step below.
							sZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, sELECT1Row.C3);
							if (sZAIRI1Row != null)
							{
								sZAIRI1Row.BeginEdit();
								sZAIRI1Row.C211 = num;
							}
							break;
						case 2:	//Select1に2つ中の分割番号
						case 4:
							// Groups 2 and 4: every member row and the S11F231 header for the C233
							// key take the new number as C232.
							foreach (DataRow dataRow in ((DB) D.T).SZAIRI1.Select("C233=" + sELECT1Row.C233.ToString()))
							{
								sZAIRI1Row = dataRow as DB.SZAIRI1Row;
								sZAIRI1Row.BeginEdit();
								sZAIRI1Row.C232 = num;
								sZAIRI1Row.EndEdit();
							}
							s11F231Row = CalculateCommon.IsS11F231Row(D, sELECT1Row.C233);
							if (s11F231Row != null)
							{
								s11F231Row.BeginEdit();
								s11F231Row.C232 = num;
								s11F231Row.EndEdit();
							}
							// 一表の小規模（宅地の配列番号）と３表の一の宅地（宅地の配列番号）は違うので注意！！
							obj = ((DB) D.T).SZAIRI1.Compute("MIN(C211)", "C233=" + sELECT1Row.C233.ToString());
							int num2 = (obj is DBNull) ? 0 : (int) obj;
							if (num2 != 0)
							{
								DataRow[] array2 = ((DB) D.T).SZAIRI1.Select("C233=" + sELECT1Row.C233.ToString() + " AND C211=" + num2.ToString());
								if (array2 != null)
								{
									sZAIRI1Row = array2[0] as DB.SZAIRI1Row;
									s11F231Row = CalculateCommon.IsS11F231Row(D, sELECT1Row.C233);
									s11F231Row.BeginEdit();
									s11F231Row.C10 = sZAIRI1Row.C116;
									s11F231Row.C11 = sZAIRI1Row.C117;
									sELECT1Row.C116 = sZAIRI1Row.C116;
									sELECT1Row.C117 = sZAIRI1Row.C117;
									s11F231Row.EndEdit();
								}
							}
							break;
						case 3:	//SELECT1
							// Group 3: the linked SZAIRI1 row gets C411 = the new number.
							sZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, sELECT1Row.C3);
							if (sZAIRI1Row != null)
							{
								sZAIRI1Row.BeginEdit();
								sZAIRI1Row.C411 = num;
							}
							break;
						default:
							break;
					}
					num++;
					sELECT1Row.EndEdit();
					if (sZAIRI1Row != null)
					{
						// Rebuilds label C115 from the flags, in fixed precedence. F1 gives
						// "特例農地"; otherwise C401 gives the 特定計画山林 number; otherwise C201 gives the
						// 小規模宅地 number, adding the 一の宅地 number when C231 is 1. No flag gives an
						// empty label.
						text = string.Empty;
						if (sZAIRI1Row.C201 == 1)
						{
							if (sZAIRI1Row.C231 == 1)
							{
								text = "小規模宅地№" + sZAIRI1Row.C211.ToString() + "\u3000一の宅地№" + sZAIRI1Row.C232.ToString();
							}
							else
							{
								text = "小規模宅地№" + sZAIRI1Row.C211.ToString();
							}
						}
						if (sZAIRI1Row.C401 == 1)
						{
							text = "特定計画山林№" + sZAIRI1Row.C411.ToString();
						}
						if (sZAIRI1Row.F1)
						{
							text = "特例農地";
						}
						sZAIRI1Row.C115 = text;
						sZAIRI1Row.EndEdit();
					}
				}
			}
			catch {}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
		}

		public static void DELETE_S11F21(DataManager D, DB.SZAIRI1Row SZAIRI1Row_, DB.SELECT1Row SELECT1Row_)
		{
			DataRow[] dataRows = null;
			DB.SZAKYO1Row sZAKYO1Row = null;
			object obj = null;
			int num = 0;
			int num2 = 0;
			int num3 = 1;
			try
			{
				// The member count for the row's C233 group is taken before the row's own columns
				// are cleared, so a count of 1 means the row was the last member.
				if (SZAIRI1Row_.C231 == 1)
				{
					num2 = SZAIRI1Row_.C233;
					obj = ((DB) D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", "C231=1 AND C233=" + num2.ToString());
					num = (obj is DBNull) ? 0 : (int) obj;
				}
				SZAIRI1Row_.C201 = 0;
				SZAIRI1Row_.C211 = 0;
				SZAIRI1Row_.C231 = 0;
				SZAIRI1Row_.C232 = 0;
				SZAIRI1Row_.C233 = 0;
				// Walks the detail rows in C5 order. Rows with C101 = 0 are removed, and the rest
				// get C5 = 1, 2, and so on with no gaps.
				dataRows = ((DB) D.T).SZAKYO1.Select("C2=" + SZAIRI1Row_.C1.ToString(), "C5");
				for (int i = 0; i < dataRows.Length; i++)
				{
					sZAKYO1Row = dataRows[i] as DB.SZAKYO1Row;
					if (sZAKYO1Row.C101 == 0)
					{
						((DB) D.T).SZAKYO1.Rows.Remove(dataRows[i]);
					}
					else
					{
						sZAKYO1Row.C5 = num3;
						// When the new first line has A_C215 = 2, both A_ flags become 3 and C215
						// is copied into the SZAIRI1 row's C155.
						if (num3 == 1 && sZAKYO1Row.A_C215 == 2)
						{
							SZAIRI1Row_.A_C155 = 3;
							sZAKYO1Row.A_C215 = 3;
							SZAIRI1Row_.C155 = sZAKYO1Row.C215;
						}
						num3++;
					}
				}
				// When the last member is gone, the group's S11F231 header, S11F232 rows and
				// SELECT1 group-2 rows are deleted, all found by the old C233.
				if (num == 1)
				{
					dataRows = ((DB) D.T).S11F231.Select("C1=" + num2.ToString());
					for (int i = 0; i < dataRows.Length; i++)
					{
						((DB) D.T).S11F231.Rows.Remove(dataRows[i]);
					}
					dataRows = ((DB) D.T).S11F232.Select("C1=" + num2.ToString());
					for (int i = 0; i < dataRows.Length; i++)
					{
						((DB) D.T).S11F232.Rows.Remove(dataRows[i]);
					}
					dataRows = ((DB) D.T).SELECT1.Select("C1=2 AND C233=" + num2.ToString());
					for (int i = 0; i < dataRows.Length; i++)
					{
						((DB) D.T).SELECT1.Rows.Remove(dataRows[i]);
					}
				}
				// Group 2 is renumbered whenever the row had belonged to a group.
				if (num2 != 0)
				{
					SELECT1_RENO(D, 2);
				}
			}
			catch {}
		}

		public static void DELETE_S11F23(DataManager D, DB.SELECT1Row SELECT1Row_)
		{
			DataRow[] dataRows = null;
			DB.SZAIRI1Row sZAIRI1Row = null;
			try
			{
				// Releases every SZAIRI1 member of the SELECT1 row's C233 group and recalculates
				// each one, then the totals. The S11F231/S11F232 rows for that key are removed and
				// group 1 is renumbered; SELECT1Row_ itself stays in its table.
				foreach (DataRow dataRow in ((DB) D.T).SZAIRI1.Select("C233=" + SELECT1Row_.C233.ToString()))
				{
					sZAIRI1Row = dataRow as DB.SZAIRI1Row;
					sZAIRI1Row.C231 = 0;
					sZAIRI1Row.C232 = 0;
					sZAIRI1Row.C233 = 0;
					CalculateMain.ExecuteSZAIRI(D, sZAIRI1Row);
				}
				CalculateMain.ExecuteSZASUM(D);
				dataRows = ((DB) D.T).S11F231.Select("C1=" + SELECT1Row_.C233.ToString());
				for (int i = 0; i < dataRows.Length; i++)
				{
					((DB) D.T).S11F231.Rows.Remove(dataRows[i]);
				}
				dataRows = ((DB) D.T).S11F232.Select("C1=" + SELECT1Row_.C233.ToString());
				for (int i = 0; i < dataRows.Length; i++)
				{
					((DB) D.T).S11F232.Rows.Remove(dataRows[i]);
				}
				SELECT1_RENO(D, 1);
			}
			catch {}
		}

		public static void DELETE_S11F40(DataManager D, DB.SZAIRI1Row SZAIRI1Row_, DB.SELECT1Row SELECT1Row_)
		{
			DataRow[] dataRows = null;
			DB.SZAKYO1Row sZAKYO1Row = null;
			int num = 1;
			try
			{
				// Clears the C401/C411 link, then compacts the detail rows. Rows with C101 = 0 are
				// removed, C5 is renumbered, and the A_C215 rule from DELETE_S11F21 applies; there
				// are no group tables to clean.
				SZAIRI1Row_.C401 = 0;
				SZAIRI1Row_.C411 = 0;
				dataRows = ((DB) D.T).SZAKYO1.Select("C2=" + SZAIRI1Row_.C1.ToString(), "C5");
				for (int i = 0; i < dataRows.Length; i++)
				{
					sZAKYO1Row = dataRows[i] as DB.SZAKYO1Row;
					if (sZAKYO1Row.C101 == 0)
					{
						((DB) D.T).SZAKYO1.Rows.Remove(dataRows[i]);
					}
					else
					{
						sZAKYO1Row.C5 = num;
						if (num == 1 && sZAKYO1Row.A_C215 == 2)
						{
							SZAIRI1Row_.A_C155 = 3;
							sZAKYO1Row.A_C215 = 3;
							SZAIRI1Row_.C155 = sZAKYO1Row.C215;
						}
						num++;
					}
				}
			}
			catch {}
		}

		public static void SZAIRI1_RENO(DataManager D, int C2_)
		{
			int num = 1;
			try
			{
				// Renumbers C3 within category C2 in the current C3 order, closing any gaps; for
				// example, 1, 3, 4 become 1, 2, 3.
				DataRow[] array = ((DB) D.T).SZAIRI1.Select("C2=" + C2_.ToString(), "C3");
				for (int i = 0; i < array.Length; i++)
				{
					DB.SZAIRI1Row sZAIRI1Row = array[i] as DB.SZAIRI1Row;
					sZAIRI1Row.BeginEdit();
					sZAIRI1Row.C3 = num;
					sZAIRI1Row.EndEdit();
					num++;
				}
			}
			catch {}
		}

		public static void KSOZK11_RENO(DataManager D)
		{
			int num = 2;
			try
			{
				// Rows with C1 other than 0 get C1 = 1, 2, and so on in C1 order, with VIEWIDX one
				// higher (2, 3, and so on). The C1 = 0 row is left as it is.
				DataRow[] array = ((DB) D.T).KSOZK11.Select("C1<>0", "C1");
				for (int i = 0; i < array.Length; i++)
				{
					DB.KSOZK11Row kSOZK11Row = array[i] as DB.KSOZK11Row;
					kSOZK11Row.BeginEdit();
					kSOZK11Row.VIEWIDX = num;
					kSOZK11Row.C1 = num - 1;
					kSOZK11Row.EndEdit();
					num++;
				}
			}
			catch {}
		}

		public static void KZYUZO1_RENO(DataManager D)
		{
			int num = 1;
			try
			{
				// Every row is renumbered by C1, so C1 and VIEWIDX both become 1, 2, and so on.
				DataRow[] array = ((DB) D.T).KZYUZO1.Select(string.Empty, "C1");
				for (int i = 0; i < array.Length; i++)
				{
					DB.KZYUZO1Row kZYUZO1Row = array[i] as DB.KZYUZO1Row;
					kZYUZO1Row.BeginEdit();
					kZYUZO1Row.VIEWIDX = num;
					kZYUZO1Row.C1 = num;
					kZYUZO1Row.EndEdit();
					num++;
				}
			}
			catch {}
		}

		public static void S082A01_RENO(DataManager D)
		{
			int num = 1;
			bool InvokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				// C20 and VIEWIDX both become 1, 2, and so on in C20 order while InvokeEvent is
				// cleared. S085A01_RENO and S0822A1_RENO do the same for their tables.
				DataRow[] array = ((DB) D.T).S082A01.Select(string.Empty, "C20");
				for (int i = 0; i < array.Length; i++)
				{
					DB.S082A01Row s082A01Row = array[i] as DB.S082A01Row;
					s082A01Row.BeginEdit();
					s082A01Row.VIEWIDX = num;
					s082A01Row.C20 = num;
					s082A01Row.EndEdit();
					num++;
				}
			}
			catch {}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
		}

		public static void S085A01_RENO(DataManager D)
		{
			int num = 1;
			bool InvokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				DataRow[] array = ((DB) D.T).S085A01.Select(string.Empty, "C20");
				for (int i = 0; i < array.Length; i++)
				{
					DB.S085A01Row s085A01Row = array[i] as DB.S085A01Row;
					s085A01Row.BeginEdit();
					s085A01Row.VIEWIDX = num;
					s085A01Row.C20 = num;
					s085A01Row.EndEdit();
					num++;
				}
			}
			catch {}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
		}

		public static void S0822A1_RENO(DataManager D)
		{
			int num = 1;
			bool InvokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				DataRow[] array = ((DB) D.T).S0822A1.Select(string.Empty, "C20");
				for (int i = 0; i < array.Length; i++)
				{
					DB.S0822A1Row s0822A1Row = array[i] as DB.S0822A1Row;
					s0822A1Row.BeginEdit();
					s0822A1Row.VIEWIDX = num;
					s0822A1Row.C20 = num;
					s0822A1Row.EndEdit();
					num++;
				}
			}
			catch {}
			finally
			{
				D.InvokeEvent = InvokeEvent;
			}
		}

		public static void ChangeC115(DB.SZAIRI1Row SZAIRI1Row_)
		{
			// Single-row form of the label step in SELECT1_RENO, with the same precedence. It
			// neither begins an edit nor changes InvokeEvent.
			string text = string.Empty;
			if (SZAIRI1Row_.C201 == 1)
			{
				if (SZAIRI1Row_.C231 == 1)
				{
					text = "小規模宅地№" + SZAIRI1Row_.C211.ToString() + "\u3000一の宅地№" + SZAIRI1Row_.C232.ToString();
				}
				else
				{
					text = "小規模宅地№" + SZAIRI1Row_.C211.ToString();
				}
			}
			if (SZAIRI1Row_.C401 == 1)
			{
				text = "特定計画山林№" + SZAIRI1Row_.C411.ToString();
			}
			if (SZAIRI1Row_.F1)
			{
				text = "特例農地";
			}
			SZAIRI1Row_.C115 = text;
		}

		public static void IsWindowFormConfig(DataManager D, string FromName_, bool Check_)
		{
			// Stores a per-form flag in the DataManager field "SFORM_T_0_" + the form name; the
			// overload below reads it back.
			D["SFORM_T_0_" + FromName_].B = Check_;
		}

		public static bool IsWindowFormConfig(DataManager D, string FromName_)
		{
			return D["SFORM_T_0_" + FromName_].B;
		}

		public static bool IsS11F10_TyoseiGendoOver(DataManager D, FormMain formMain_)
		{
			// Recalculates first so the compared fields are current. The result is true when field
			// S11F10_T_2_2_2 is below S11F10_T_2_2_3, or S11F10_T_2_3_2 is below S11F10_T_2_3_3.
			formMain_.RecalculationProc(false);
			return D["S11F10_T_2_2_2"].C < D["S11F10_T_2_2_3"].C || D["S11F10_T_2_3_2"].C < D["S11F10_T_2_3_3"].C;
		}

		public static bool IsS11F20_TyoseiGendoOver(DataManager D, FormMain formMain_)
		{
			// Same as above for the single pair S11F20_T_2_2_2 and S11F20_T_2_2_3.
			formMain_.RecalculationProc(false);
			return D["S11F20_T_2_2_2"].C < D["S11F20_T_2_2_3"].C;
		}

		public static bool IsS11F21_doiCheck(DataManager D)
		{
			string text = string.Empty;
			object obj = null;
			try
			{
				// True only when some SZAIRI1 row has C201 = 1 and C219 other than 0, and no
				// KSOZK11 row has C37 = 0. Every other path, including a swallowed exception,
				// returns false.
				text = "C219<>0 AND C201=1";
				obj = ((DB) D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", text);
				if (! (obj is DBNull) && (int) obj >= 1)
				{
					obj = ((DB) D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C37=0");
					return (obj is DBNull) || (int) obj == 0;
				}
			}
			catch {}
			return false;
		}

		public static bool ISHantei_300001(DataManager D, int Flg_)
		{
			string filterExpression = string.Empty;
			object obj = null;
			try
			{
				// Flg_ = 1 checks the rows with C201 = 1; any other value checks the rows with
				// C401 = 1. The result is true when at least one of them has C213 other than 0.
				filterExpression = "C213<>0" + ((Flg_ == 1) ? " AND C201=1" : " AND C401=1");
				obj = ((DB) D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", filterExpression);
				if (((!(obj is DBNull)) ? (((int)obj < 1) ? false : true) : false) != false)
				{
					return true;
				}
			}
			catch {}
			return false;
		}

		public static int IsNenrei(DataManager D, string Nengo_, int Nen_, int Month_, int Day_)
		{
			DateTime date1 = DateTime.MinValue;
			DateTime date2 = DateTime.MinValue;
			try
			{
				// Any missing part of either date (an empty era, or a zero year, month or day)
				// returns 0 before any conversion.
				if (Nengo_ == string.Empty || Nen_ == 0 || Month_ == 0 || Day_ == 0 || D["X_SOZOKUDAYera"].S == string.Empty || D["X_SOZOKUDAYyy"].I == 0 || D["X_SOZOKUDAYmm"].I == 0 || D["X_SOZOKUDAYdd"].I == 0)
				{
					return 0;
				}

				// Conversion errors are swallowed, so the affected date stays DateTime.MinValue
				// and the check below returns 0.
				try
				{
					// 対象者
					date1 = Utility.WarekiToDateTime(Utility.GengoNo(Nengo_), Nen_, Month_, Day_);
					// 相続開始日
					date2 = Utility.WarekiToDateTime(Utility.GengoNo(D["X_SOZOKUDAYera"].S), D["X_SOZOKUDAYyy"].I, D["X_SOZOKUDAYmm"].I, D["X_SOZOKUDAYdd"].I);
				}
				catch {}

				if (date1 != DateTime.MinValue && date2 != DateTime.MinValue)
				{
					// Counts whole years at the start date: the year difference minus one, plus
					// one once the birthday has been reached. For example, a difference of 20 with
					// birth month 10 and start month 4 gives 19, and start month 10 with a day
					// equal to the birth day gives 20. The same year or an earlier start gives 0.
					int nenrei = date2.Year - date1.Year - 1;
					if (nenrei < 0)
					{
						return 0;
					}
					if (D["X_SOZOKUDAYmm"].I > Month_)
					{
						return nenrei + 1;
					}
					if (D["X_SOZOKUDAYmm"].I == Month_)
					{
						if (D["X_SOZOKUDAYdd"].I >= Day_)
						{
							return nenrei + 1;
						}
						return nenrei;
					}
					return nenrei;
				}
				return 0;
			}
			catch {}
			return 0;
		}

		public static DateTime WarekiToDateTime(string gengo_, int year_, int month_, int day_)
		{
			try
			{
				// Passes the era text and the numbers as strings to
				// Utility.WarekiToDateTimeConvert. Any exception becomes DateTime.MinValue, the
				// same sentinel IsNenrei checks.
				return Utility.WarekiToDateTimeConvert(gengo_, year_.ToString(), month_.ToString(), day_.ToString());
			}
			catch
			{
				return DateTime.MinValue;
			}
		}

		/// <summary>入力された文字列のバイト数を取得</summary>
		/// <param name="Moji_">文字列</param>
		/// <returns>バイト数</returns>
		/// <remarks>
		/// 半角文字(0x0020 ～ 0x007F、0xFF61 ～ 0xFF9F)は1バイト、それ以外の文字は2バイトとする
		/// </remarks>
		public static int IsMojiCount(string Moji_)
		{
			int cnt = 0;
			// Only the empty string is short-circuited to 0; a null string throws at Length.
			if( Moji_ != string.Empty )
			{
				for( int i=0; i<Moji_.Length; i++ )
				{
					char sc = Moji_[i];

                    // Each half of a surrogate pair adds 2, so one supplementary character totals
                    // 4.
                    if(char.IsHighSurrogate(sc) || char.IsLowSurrogate(sc))
                    {
                        // サロゲートペアは常に2バイト
                        cnt += 2;
                    }
                    else
                    {
						// For example, "Aｱあ" counts 1 + 1 + 2 = 4.
						if( (sc >= ' ' && sc <= 127) ||
						(sc>=0xFF61 && sc<=0xFF9F && ! char.IsControl(sc)) )
						{
							// 1バイト英数字として認識するUnicode
							cnt++;
						}
						else
						{
							cnt += 2;
						}
                    }
				}
			}

			return cnt;
		}

		public static bool TrySplit_Todofuken(string in_, out string[] out_)
		{
			List<string> todofuken3str = new List<string>()
			{
				"北海道","青森県","岩手県","宮城県","秋田県","山形県","福島県","茨城県","栃木県",
				"群馬県","埼玉県","千葉県","東京都","新潟県","富山県","石川県","福井県","山梨県",
				"長野県","岐阜県","静岡県","愛知県","三重県","滋賀県","京都府","大阪府","兵庫県",
				"奈良県","鳥取県","島根県","岡山県","広島県","山口県","徳島県","香川県","愛媛県",
				"高知県","福岡県","佐賀県","長崎県","熊本県","大分県","宮崎県","沖縄県"
			};
			List<string> todofuken4str = new List<string>()
			{
				"神奈川県","和歌山県","鹿児島県"
			};

			// Splits a leading prefecture name off in_, trying the three-character names before
			// the three four-character ones. On success out_ holds the name and the rest (empty
			// when nothing follows) and the result is true; otherwise out_ holds in_ alone. A null
			// in_ throws.
			if (in_.Length < 3)
			{
				out_ = new string[]{in_};
				return false;
			}

			if (todofuken3str.Contains(in_.Substring(0, 3)))
			{
				out_ = new string[]{
					in_.Substring(0, 3), in_.Length > 3 ? in_.Substring(3, in_.Length - 3) : string.Empty };
				return true;
			}

			// A three-character string that is not a listed name is too short for a four-character
			// one.
			if (in_.Length < 4)
			{
				out_ = new string[]{in_};
				return false;
			}

			if (todofuken4str.Contains(in_.Substring(0, 4)))
			{
				out_ = new string[]{
					in_.Substring(0, 4), in_.Length > 4 ? in_.Substring(4, in_.Length - 4) : string.Empty };
				return true;
			}

			out_ = new string[]{in_};
			return false;
		}
	}
}
