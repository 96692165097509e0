/*
 * Fills five detail tables, S060001 through S060005, row by row in VIEWIDX order, and writes their
 * totals into S06000 fields of D. Each row is matched by its C11 to a KSOZK11 row and an S010001
 * row through CalculateCommon, and a missing match gives zeros or empty text. S060001, S060003 and
 * S060004 each get an amount C101, a reduction C102 and a remainder C103. S060002 hands out the
 * C103 total of S060001, and S060005 hands out that of S060003 plus S060004, in row order, capping
 * each row at its own C101. The order is fixed: HIKENSHI first, then ClearUserMeisai, then the
 * tables, because the later tables read totals written by the earlier ones.
 */
using System;
using System.Data;



namespace Hand.Fendevio.Sozok37
{	
	public class CalculateS06000 : Hand.Fendevio.Lambda.ICalculate 
	{
		public string FormName
		{
			get {return "S06000";}
		}
		
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			DB.KSOZK11Row myHokenRow = null;
			DB.S010001Row myS010001Row = null;

			decimal myBAIKIN_1C = decimal.Zero;
			decimal myBAIKIN_2C = decimal.Zero;
			decimal myBAIKIN_3C = decimal.Zero;
			decimal myBAIKIN_4C = decimal.Zero;
			decimal myBAIKIN_5C = decimal.Zero;

			decimal SISAN_1C = decimal.Zero;
			decimal SISAN_2C = decimal.Zero;
			decimal SISAN_3C = decimal.Zero;
			decimal SISAN_4C = decimal.Zero;
			decimal SISAN_5C = decimal.Zero;

			bool HIKENSHI = false;
			bool HIKENSHI_FLG = false;
			bool HIKENSHI_FLG2 = false;
            string cFormat    = "#,###,###,##0";

			try
			{
				// HIKENSHI is true when at least one KSOZK11 row has C91 equal to '利用する'; a DBNull
				// result from Compute counts as 0.
				object obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
				HIKENSHI = ((obj is System.DBNull) ? 0 : (int)obj) > 0;

				// Runs before any table is filled, so rows whose C11 matches no current KSOZK11
				// row are blanked first.
				ClearUserMeisai(D);


				// 第1表 ************************************************
				foreach (DB.S060001Row myRow in (D.T as DB).S060001.Select(String.Empty, "VIEWIDX"))
				{
					myHokenRow  = CalculateCommon.IsKSOZK11Row(D, myRow.C11);
					myS010001Row = CalculateCommon.IsS010001Row(D, myRow.C11);


					myRow.BeginEdit();
					if (myHokenRow != null)
					{
						myRow.C10 = myHokenRow.C1;
						myRow.C12 = myHokenRow.C11; // 被相続人の氏名
						myRow.C21 = myHokenRow.C25;
					}
					else
					{
						myRow.C10 = 0;
						myRow.C12 = string.Empty;
						myRow.C21 = 0;
					}
					myRow.C31 = 10;
					myRow.A_C40 = HIKENSHI ? (Byte)2 : (Byte)5;
					// C41 is 1 only when HIKENSHI holds and the row has C42 text or a nonzero C43;
					// otherwise it is 2. C44 then joins both through cFormat, so C42 'A' with C43
					// 1234567 gives 'A=1,234,567'.
					myRow.C41 = (HIKENSHI) && ((myRow.C42 != string.Empty) || (myRow.C43 != 0)) ? 1 : 2; // 備　考
					myRow.C44 = (myRow.C41 == 1) ? myRow.C42 + "=" + myRow.C43.ToString(cFormat) : string.Empty;

					if (myRow.C41 == 1)		// 廃　除　有	無制限
					{
						myRow.A_C101 = 1;
						myRow.C101 = (decimal)myRow.C43;
					}
					else
					{
						// A row with A_C101 = 3 keeps its stored C101. Otherwise C101 is C31 ×
						// 10000 × (18 − C21) through NegativeToZero, or 0 when C10 is 0; for
						// example, C21 = 15 gives 10 × 10000 × 3 = 300,000.
						if (myRow.A_C101 != 3)   // 二二一一　上書きではない
						{
							myRow.A_C101 = 4;
							myRow.C101 = (myRow.C10 == 0) ? decimal.Zero : (decimal)Hand.Fendevio.Lambda.Utility.NegativeToZero((myRow.C31 * 10000 * (18 - myRow.C21)));
						}
					}
					// The same S010001 sum without C303 also becomes C101 of S060002, so the
					// second table is bounded by the same amount this table subtracts.
					myRow.C102 = (myS010001Row == null) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.NegativeToZero(myS010001Row.C205 + myS010001Row.C206 + myS010001Row.C211 - myS010001Row.C301 - myS010001Row.C302);
					myRow.C103 = Hand.Fendevio.Lambda.Utility.NegativeToZero(myRow.C101 - myRow.C102);
					myRow.EndEdit();

					myBAIKIN_1C += myRow.C101;
					myBAIKIN_2C += myRow.C102;
					myBAIKIN_3C += myRow.C103;

					// HIKENSHI_FLG turns true at the first row with C41 = 1 and never turns back,
					// so S06000_T_1_1_4 reflects whether any row had it.
					if ((HIKENSHI_FLG == false) && (myRow.C41 == 1))
					{
						HIKENSHI_FLG = true;
					}
				}
				D["S06000_T_1_1_1"].C = myBAIKIN_1C;
				D["S06000_T_1_1_2"].C = myBAIKIN_2C;
				D["S06000_T_1_1_3"].C = myBAIKIN_3C;
				D["S06000_T_1_1_4"].C = (decimal)((HIKENSHI_FLG) ? 1 : 2);	// 1:有り、2:無し

				// 第2表 ************************************************
				foreach (DB.S060002Row myRow in (D.T as DB).S060002.Select(String.Empty, "VIEWIDX"))
				{
					myHokenRow  = CalculateCommon.IsKSOZK11Row(D, myRow.C11);
					myS010001Row = CalculateCommon.IsS010001Row(D, myRow.C11);

					myRow.BeginEdit();
					if (myHokenRow != null)
					{
						myRow.C10 = myHokenRow.C1;
						myRow.C11 = myHokenRow.C2;
						myRow.C12 = myHokenRow.C11; // 被相続人の氏名
					}
					else
					{
						myRow.C10 = 0;
						myRow.C11 = 0;
						myRow.C12 = string.Empty;
					}

					myRow.C101 = (myS010001Row == null) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.NegativeToZero(myS010001Row.C205 + myS010001Row.C206 + myS010001Row.C211 - myS010001Row.C301 - myS010001Row.C302);

					myBAIKIN_4C += myRow.C101;

					// Each row receives the smaller of its C101 and what is left of S06000_T_1_1_3
					// after earlier rows. With a total of 500,000 and C101 values of 300,000 and
					// 400,000, the rows get 300,000 and 200,000. A row with A_C102 = 3 keeps its
					// stored C102, which still counts against the rows after it.
					if (myRow.A_C102 != 3)   // 二二二一　上書きではない
					{
						myRow.C102 = ((D["S06000_T_1_1_3"].C - myBAIKIN_5C) > myRow.C101) ? myRow.C101 : (D["S06000_T_1_1_3"].C - myBAIKIN_5C);
					}
					myRow.EndEdit();

					myBAIKIN_5C += myRow.C102;
				}
				D["S06000_T_2_1_1"].C = myBAIKIN_4C;
				D["S06000_T_2_1_2"].C = myBAIKIN_5C;


				// 第3表 ************************************************
				foreach (DB.S060003Row myRow in (D.T as DB).S060003.Select(String.Empty, "VIEWIDX"))
				{
					myHokenRow  = CalculateCommon.IsKSOZK11Row(D, myRow.C11);
					myS010001Row = CalculateCommon.IsS010001Row(D, myRow.C11);

					myRow.BeginEdit();
					if (myHokenRow != null)
					{
						myRow.C10 = myHokenRow.C1;
						myRow.C11 = myHokenRow.C2;
						myRow.C12 = myHokenRow.C11; // 被相続人の氏名
					}
					else
					{
						myRow.C10 = 0;
						myRow.C11 = 0;
						myRow.C12 = string.Empty;
					}
					myRow.C21 = (myHokenRow != null) ? myHokenRow.C25 : 0;
					myRow.C31 = 10;
					myRow.A_C40 = HIKENSHI ? (Byte)2 : (Byte)5;
					myRow.C41 = (HIKENSHI) && ((myRow.C42 != string.Empty) || (myRow.C43 != 0)) ? 1 : 2; // 備　考
					myRow.C44 = (myRow.C41 == 1) ? myRow.C42 + "=" + myRow.C43.ToString(cFormat) : string.Empty;

					if (myRow.C41 == 1)		// 廃　除　有	無制限
					{
						myRow.A_C101 = 1;
						myRow.C101 = (decimal)myRow.C43;
					}
					else
					{
						// Same rule as in S060001 but with 85 in place of 18. S060004 uses C31 =
						// 20 instead of 10, so C21 = 80 gives 10 × 10000 × 5 = 500,000 here and
						// 1,000,000 there.
						if (myRow.A_C101 != 3)   // 三二一一　上書きではない
						{
							myRow.A_C101 = 4;
							myRow.C101 = (myRow.C10 == 0) ? decimal.Zero : (decimal)Hand.Fendevio.Lambda.Utility.NegativeToZero((myRow.C31 * 10000 * (85 - myRow.C21)));
						}
					}
					// Unlike in S060001, this reduction also subtracts C303.
					myRow.C102 = (myS010001Row == null) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.NegativeToZero(myS010001Row.C205 + myS010001Row.C206 + myS010001Row.C211 - myS010001Row.C301 - myS010001Row.C302 - myS010001Row.C303);
					myRow.C103 = Hand.Fendevio.Lambda.Utility.NegativeToZero(myRow.C101 - myRow.C102);
					myRow.EndEdit();

					SISAN_1C += myRow.C101;
					SISAN_2C += myRow.C102;
					SISAN_3C += myRow.C103;

					if ((HIKENSHI_FLG2 == false) && (myRow.C41 == 1))
					{
						HIKENSHI_FLG2 = true;
					}
				}
				foreach (DB.S060004Row myRow in (D.T as DB).S060004.Select(String.Empty, "VIEWIDX"))
				{
					myHokenRow   = CalculateCommon.IsKSOZK11Row(D, myRow.C11);
					myS010001Row = CalculateCommon.IsS010001Row(D, myRow.C11);

					myRow.BeginEdit();
					if (myHokenRow != null)
					{
						myRow.C10 = myHokenRow.C1;
						myRow.C11 = myHokenRow.C2;
						myRow.C12 = myHokenRow.C11; // 被相続人の氏名
					}
					else
					{
						myRow.C10 = 0;
						myRow.C11 = 0;
						myRow.C12 = string.Empty;
					}
					myRow.C21 = (myHokenRow != null) ? myHokenRow.C25 : 0;
					myRow.C31 = 20;
					myRow.A_C40 = HIKENSHI ? (Byte)2 : (Byte)5;
					myRow.C41 = (HIKENSHI) && ((myRow.C42 != string.Empty) || (myRow.C43 != 0)) ? 1 : 2; // 備　考
					myRow.C44 = (myRow.C41 == 1) ? myRow.C42 + "=" + myRow.C43.ToString(cFormat) : string.Empty;

					if (myRow.C41 == 1)		// 廃　除　有	無制限
					{
						myRow.A_C101 = 1;
						myRow.C101 = (decimal)myRow.C43;
					}
					else
					{
						if (myRow.A_C101 != 3)   // 三二一二　上書きではない
						{
							myRow.A_C101 = 4;
							myRow.C101 = (myRow.C10 == 0) ? decimal.Zero : (decimal)Hand.Fendevio.Lambda.Utility.NegativeToZero((myRow.C31 * 10000 * (85 - myRow.C21)));
						}
					}
					myRow.C102 = (myS010001Row == null) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.NegativeToZero(myS010001Row.C205 + myS010001Row.C206 + myS010001Row.C211 - myS010001Row.C301 - myS010001Row.C302 - myS010001Row.C303);
					myRow.C103 = Hand.Fendevio.Lambda.Utility.NegativeToZero(myRow.C101 - myRow.C102);
					myRow.EndEdit();

					// S060004 adds into the same SISAN totals and HIKENSHI_FLG2 as S060003, so the
					// S06000_T_3_1_x fields cover both tables.
					SISAN_1C += myRow.C101;
					SISAN_2C += myRow.C102;
					SISAN_3C += myRow.C103;

					if ((HIKENSHI_FLG2 == false) && (myRow.C41 == 1))
					{
						HIKENSHI_FLG2 = true;
					}
				}
				D["S06000_T_3_1_1"].C = SISAN_1C;
				D["S06000_T_3_1_2"].C = SISAN_2C;
				D["S06000_T_3_1_3"].C = SISAN_3C;
				D["S06000_T_3_1_4"].C = (decimal)((HIKENSHI_FLG2) ? 1 : 2);	// 1:有り、2:無し

				// 第4表 ************************************************
				foreach (DB.S060005Row myRow in (D.T as DB).S060005.Select(String.Empty, "VIEWIDX"))
				{
					myHokenRow   = CalculateCommon.IsKSOZK11Row(D, myRow.C11);
					myS010001Row = CalculateCommon.IsS010001Row(D, myRow.C11);

					myRow.BeginEdit();
					if (myHokenRow != null)
					{
						myRow.C10 = myHokenRow.C1;
						myRow.C11 = myHokenRow.C2;
						myRow.C12 = myHokenRow.C11; // 被相続人の氏名
					}
					else
					{
						myRow.C10 = 0;
						myRow.C11 = 0;
						myRow.C12 = string.Empty;
					}
					myRow.C101 = (myS010001Row == null) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.NegativeToZero(myS010001Row.C205 + myS010001Row.C206 + myS010001Row.C211 - myS010001Row.C301 - myS010001Row.C302 - myS010001Row.C303);

					SISAN_4C += myRow.C101;

					// Distributes S06000_T_3_1_3 the same way S060002 distributes S06000_T_1_1_3,
					// with SISAN_5C as the amount already given out.
					if (myRow.A_C102 != 3)   // 二二二一　上書きではない
					{
						myRow.C102 = ((D["S06000_T_3_1_3"].C - SISAN_5C) > myRow.C101) ? myRow.C101 : (D["S06000_T_3_1_3"].C - SISAN_5C);
					}
					myRow.EndEdit();

					SISAN_5C += myRow.C102;
				}
				D["S06000_T_4_1_1"].C = SISAN_4C;
				D["S06000_T_4_1_2"].C = SISAN_5C;
			}
			catch (Exception e)
			{
				throw e;
			}
		}


		/// <summary>
		/// Builds a filter that excludes 0 and every C2 of the KSOZK11 rows with nonzero C1; C2
		/// values 5 and 7 give "C11&lt;&gt;5 AND C11&lt;&gt;7 AND C11&lt;&gt;0". Rows in all five
		/// tables that match this filter, because their C11 names no current KSOZK11 row, have C10,
		/// C11 and C12 reset. With no such KSOZK11 rows the filter is just "C11&lt;&gt;0".
		/// </summary>
		private void ClearUserMeisai(Hand.Fendevio.Lambda.DataManager D)
		{
			string strWHERE  = string.Empty;

			try
			{
				foreach (DataRow R in (D.T as DB).KSOZK11.Select("C1<>0"))
				{
					DB.KSOZK11Row myHokenRow = (DB.KSOZK11Row)R;
					strWHERE += (strWHERE == string.Empty) ? "C11<>" + myHokenRow.C2.ToString() : " AND C11<>" + myHokenRow.C2.ToString();
				}
				strWHERE += (strWHERE != string.Empty) ? " AND C11<>0" : "C11<>0";

				foreach (DataRow R in (D.T as DB).S060001.Select(strWHERE))
				{
					DB.S060001Row myRow = (DB.S060001Row)R;
				    myRow.C10 = 0;
				    myRow.C11 = 0;
				    myRow.C12 = string.Empty;
				}
				foreach (DataRow R in (D.T as DB).S060002.Select(strWHERE))
				{
					DB.S060002Row myRow = (DB.S060002Row)R;
				    myRow.C10 = 0;
				    myRow.C11 = 0;
				    myRow.C12 = string.Empty;
				}
				foreach (DataRow R in (D.T as DB).S060003.Select(strWHERE))
				{
					DB.S060003Row myRow = (DB.S060003Row)R;
				    myRow.C10 = 0;
				    myRow.C11 = 0;
				    myRow.C12 = string.Empty;
				}
				foreach (DataRow R in (D.T as DB).S060004.Select(strWHERE))
				{
					DB.S060004Row myRow = (DB.S060004Row)R;
				    myRow.C10 = 0;
				    myRow.C11 = 0;
				    myRow.C12 = string.Empty;
				}
				foreach (DataRow R in (D.T as DB).S060005.Select(strWHERE))
				{
					DB.S060005Row myRow = (DB.S060005Row)R;
				    myRow.C10 = 0;
				    myRow.C11 = 0;
				    myRow.C12 = string.Empty;
				}
			}
			catch
			{
			}
		}
	}	
}
