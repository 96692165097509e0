/*
 * Computes the S050F0 and S050F1 figures in the DataManager D. It works from fields already set
 * for the S01000, S02000, S03000 and S05000 forms, and from rows found through
 * CalculateCommon.IsS010001Row and IsS110001Row. Calculate works top to bottom, with each step
 * reading fields written by earlier ones. Midway it hands over to Calculate_S050F1, which splits
 * S050F1_T_1_3_1 over the KSOZK11 rows that have F2 set, one S050F11 detail row each, and returns
 * the rounded sum of their C14 in S050F1_T_2_1_1. ClearUserMeisai and IsS050F11Row keep those
 * detail rows keyed by VIEWIDX, blanking and reusing them rather than deleting them.
 */
using System;
using System.Data;



namespace Hand.Fendevio.Sozok37
{	
	public class CalculateS050F0 : Hand.Fendevio.Lambda.ICalculate 
	{
		public string FormName
		{
			get {return "S050F0";}
		}
		
		/// <summary>
		/// Fields are read and written through D by name, C as a decimal and B as a bool. Many
		/// steps read fields set a few steps earlier, so moving a step above its inputs leaves
		/// stale values.
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_)
		{
			DataRow[] myDataRows     = null;

			int myHokenSHUBET = 0;

			decimal myZOYO_KINGAKU = decimal.Zero;
			decimal myKOJO_KINGAKU = decimal.Zero;

			try
			{
                // Takes C2 from the KSOZK11 row with C27 = 0 and the lowest C1, since Select sorts
                // by C1. With no such row the key is -1, and that key is what every IsS010001Row
                // and IsS110001Row lookup below uses.
                myDataRows = (D.T as DB).KSOZK11.Select("C27=0", "C1");
				if (myDataRows.Length > 0)
				{					
					myHokenSHUBET = (int)myDataRows[0]["C2"];
				}
				else
				{
					myHokenSHUBET = -1;
				}


				// 遺産に係る基礎控除額 ***************************
				if (D["S05000_T_0_0_1"].B == true)	// 小規模宅地の特例を利用 = True	
				{
					D["S050F0_T_1_1_1"].C = D["S03000_T_1_1_4"].C;	// 特定計算後の土地の価額
					D["S050F0_T_1_1_2"].C = D["S03000_T_1_1_5"].C;	// 土地以外の特定計算対象財産の価額
				}
				else
				{
					D["S050F0_T_1_1_1"].C = D["S01000_T_1_1_4"].C;	// 同族株式等の価額に上乗せ後の土地の価額
					D["S050F0_T_1_1_2"].C = D["S01000_T_1_1_5"].C;	// 土地以外の特定計算対象財産の価額
				}
				D["S050F0_T_1_1_3"].C = D["S050F0_T_1_1_1"].C +	// 特定計算後の土地の価額
										D["S050F0_T_1_1_2"].C;	// 土地以外の特定計算対象財産の価額

				// S050F0_T_1_1_6 is T_1_1_4 + T_1_1_5, capped at the land value of the form picked
				// by the same flag. For example, 3,000,000 + 2,000,000 against 4,000,000 gives
				// 4,000,000, and against 6,000,000 gives 5,000,000.
				if (D["S05000_T_0_0_1"].B == true)	// 小規模宅地の特例を利用 = True	
				{
					D["S050F0_T_1_1_6"].C = ((D["S050F0_T_1_1_4"].C + D["S050F0_T_1_1_5"].C) > D["S03000_T_1_1_4"].C) ? D["S03000_T_1_1_4"].C : 
																										D["S050F0_T_1_1_4"].C + D["S050F0_T_1_1_5"].C;
				}
				else
				{
					D["S050F0_T_1_1_6"].C = ((D["S050F0_T_1_1_4"].C + D["S050F0_T_1_1_5"].C) > D["S01000_T_1_1_4"].C) ? D["S01000_T_1_1_4"].C : 
																										D["S050F0_T_1_1_4"].C + D["S050F0_T_1_1_5"].C;
				}
				D["S050F0_T_1_1_8"].C = D["S050F0_T_1_1_6"].C +
										D["S050F0_T_1_1_7"].C;

				D["S050F0_T_1_1_9"].C = Hand.Fendevio.Lambda.Utility.RoundDown(
										Hand.Fendevio.Lambda.Utility.NegativeToZero(
										D["S050F0_T_1_1_3"].C - 
										D["S050F0_T_1_1_8"].C), 3);

				// 遺産分割率の計算
				D["S050F1_T_1_1_1"].C = D["S050F0_T_1_1_9"].C;
				D["S050F1_T_1_2_1"].C = D["S02000_T_1_2_1"].C;
				D["S050F1_T_1_2_2"].C = D["S02000_T_1_2_2"].C;
				D["S050F1_T_1_2_3"].C = D["S02000_T_1_2_3"].C;
				D["S050F1_T_1_2_4"].C = D["S02000_T_1_2_4"].C;
				// The S02000_T_1_2_4 value is multiplied by 10000 before it is subtracted. T_1_1_1
				// of 50,000,000 with T_1_2_4 of 3 gives 49,970,000, which is then passed through
				// NegativeToZero.
				D["S050F1_T_1_3_1"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(
										D["S050F1_T_1_1_1"].C - D["S050F1_T_1_2_4"].C * 10000);

				// Must run after S050F1_T_1_3_1 is set, because Calculate_S050F1 divides that
				// amount among the detail rows. It must also run before S050F0_T_1_1_10 is
				// assigned, because that field is copied from the S050F1_T_2_1_1 total it writes.
				Calculate_S050F1(D); // 控除対象額のセット

				// 遺産分割率の計算
				D["S050F0_T_1_1_10"].C = D["S050F1_T_2_1_1"].C; 

				//*************************************************
				// 差し引きかかる税額
				
				// 純資産価額に加える金額に算入される暦年課税分の贈与税額控除額
				myZOYO_KINGAKU = D["S050F0_T_1_2_1"].C + D["S050F0_T_1_2_2"].C;
				// IsS010001Row runs twice, once for the null test and once to read C104; without a
				// row the cap is zero. S050F0_T_1_2_3 then takes the smaller of T_1_2_1 + T_1_2_2
				// and that cap.
				myKOJO_KINGAKU = (CalculateCommon.IsS010001Row(D, myHokenSHUBET) == null) ? decimal.Zero : CalculateCommon.IsS010001Row(D, myHokenSHUBET).C104;
				D["S050F0_T_1_2_3"].C = (myZOYO_KINGAKU > myKOJO_KINGAKU) ? myKOJO_KINGAKU : myZOYO_KINGAKU;
				
				// 差し引きかかる税額
				D["S050F0_T_1_2_5"].C = D["S050F0_T_1_2_3"].C + D["S050F0_T_1_2_4"].C;

				// この方の控除不足額
				D["S050F0_T_1_2_6"].C = Hand.Fendevio.Lambda.Utility.RoundDown(
                                       Hand.Fendevio.Lambda.Utility.NegativeToZero(
				                       D["S050F0_T_1_1_3"].C - D["S050F0_T_1_2_5"].C), 3);


				// △△△△△△△△△△△△△△△△△△△
				// 農地等の納税猶予税額

				// この方が受けた生前贈与加算に係る贈与財産に対応する納税猶予分の税額表
				D["S050F0_T_1_3_1"].C = (CalculateCommon.IsS110001Row(D, myHokenSHUBET) == null) ? decimal.Zero : CalculateCommon.IsS110001Row(D, myHokenSHUBET).C11;

				// この方に対応する暦年課税分の贈与税額控除額
				D["S050F0_T_1_3_2"].C = (CalculateCommon.IsS010001Row(D, myHokenSHUBET) == null) ? decimal.Zero : CalculateCommon.IsS010001Row(D, myHokenSHUBET).C103;
				
				// 既に贈与税の納付が猶予されている税額
				D["S050F0_T_1_3_3"].C = (CalculateCommon.IsS110001Row(D, myHokenSHUBET) == null) ? decimal.Zero : CalculateCommon.IsS110001Row(D, myHokenSHUBET).C12;

				// 暦年課税分の贈与税額控除額のうち納税猶予分の贈与税に係る控除未済額
				D["S050F0_T_1_3_4"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(
                                       D["S050F0_T_1_3_2"].C - D["S050F0_T_1_3_3"].C);

				// 上記3-1-1のうち納税猶予分の贈与税に係る控除未済額
				D["S050F0_T_1_3_5"].C = Hand.Fendevio.Lambda.Utility.NegativeToZero(
                                       D["S050F0_T_1_3_1"].C - D["S050F0_T_1_3_4"].C);

				// この方に係る生前贈与加算額
				D["S050F0_T_1_3_6"].C = (CalculateCommon.IsS010001Row(D, myHokenSHUBET) == null) ? decimal.Zero : CalculateCommon.IsS010001Row(D, myHokenSHUBET).C105;

				// この方が納付する贈与税相当額の社会保険相当額
				D["S050F0_T_1_3_8"].C = D["S050F0_T_1_2_2"].C;

				// 既に支払った額
				D["S050F0_T_1_3_9"].C = Hand.Fendevio.Lambda.Utility.Smallest(
				                        D["S050F0_T_1_3_7"].C + D["S050F0_T_1_3_8"].C, 
				                        D["S050F0_T_1_3_5"].C);

				// 納付税額に加える金額に算入される贈与税額控除額
				D["S050F0_T_1_3_10"].C = D["S050F0_T_1_2_4"].C;

				// 既に支払った額
				D["S050F0_T_1_3_11"].C = D["S050F0_T_1_3_9"].C + D["S050F0_T_1_3_10"].C;

				// この方が(3-2-1)に掲げる方の農地等の納税猶予税額の特例の適用を受けている場合に納付する相続税額
				D["S050F0_T_1_3_12"].C = Hand.Fendevio.Lambda.Utility.RoundDown(
                                         Hand.Fendevio.Lambda.Utility.NegativeToZero(
				                         D["S050F0_T_1_3_5"].C + D["S050F0_T_1_3_6"].C - D["S050F0_T_1_3_11"].C), 3);
				// △△△△△△△△△△△△△△△△△△△
			}
			catch (Exception e)
			{
				throw e;
			}
		}






		// 控除対象額を読み込む
		public void Calculate_S050F1(Lambda.DataManager D)
		{
			decimal myHokenDB_SUM = 0;
			DataRow[] myHokenRows = null;

			DB.KSOZK11Row myHokenRow = null;

			DB.S050F11Row myRow = null;


			try
			{
				// First zeroes every S050F11 row whose C2 is not 0, so rows left over from a run
				// with more KSOZK11 matches do not keep old amounts. Rows are blanked, not
				// removed, and keep their VIEWIDX.
				ClearUserMeisai(D);

                myHokenRows = (D.T as DB).KSOZK11.Select("C1<>0 AND F2=true", "C1");
				if (myHokenRows.Length == 0)
				{
					// With no matching KSOZK11 row, the single row VIEWIDX 1 carries all of
					// S050F1_T_1_3_1, with its key fields zero or empty.
					myRow = IsS050F11Row(D, 1);
					myRow.BeginEdit();
					myRow.C1 = 0;
					myRow.C2 = 0;
					myRow.C3 = string.Empty;
					myRow.C10 = string.Empty;
					myRow.C11 = 0;
					myRow.C12 = 0;
					myRow.C13 = D["S050F1_T_1_3_1"].C; 
					myRow.C14 = SozokCommonCls.基となる税額一般(myRow.C13, D["X_SOZOKUDAYyy"].I);
					myRow.EndEdit();

					myHokenDB_SUM += myRow.C14;
				}
				else
				{
					for (int i=0; i < myHokenRows.Length; i++)
					{
						myHokenRow = myHokenRows[i] as DB.KSOZK11Row;

						// Detail rows are numbered from VIEWIDX 1 in C1 order, so the i-th match
						// reuses or creates row i+1.
						myRow = IsS050F11Row(D, (i + 1));
						myRow.BeginEdit();
						myRow.C1  = myHokenRow.C1;
						myRow.C2  = myHokenRow.C2;
						myRow.C3  = myHokenRow.C11;
						myRow.C10 = myHokenRow.C26;
						myRow.C11 = myHokenRow.C30;
						myRow.C12 = myHokenRow.C31;
						// C13 is S050F1_T_1_3_1 times C11/C12, passed through RoundDown with 3,
						// and zero when C12 is 0 so that nothing is divided by zero. For example,
						// 90,000,000 with C11 = 1 and C12 = 3 gives 30,000,000.
						myRow.C13 = ((decimal)myRow.C12 == decimal.Zero) ? decimal.Zero :
									Hand.Fendevio.Lambda.Utility.RoundDown(D["S050F1_T_1_3_1"].C * (decimal)myRow.C11 / (decimal)myRow.C12, 3);
						myRow.C14 = SozokCommonCls.基となる税額一般(myRow.C13, D["X_SOZOKUDAYyy"].I);
						myRow.EndEdit();

						myHokenDB_SUM += myRow.C14;
					}
				}

				// The C14 total passes through RoundDown with 2 and becomes S050F1_T_2_1_1, which
				// Calculate copies into S050F0_T_1_1_10.
				D["S050F1_T_2_1_1"].C = Hand.Fendevio.Lambda.Utility.RoundDown(myHokenDB_SUM, 2);
			}
            catch (System.Exception e) 
			{
				throw e;
			}
		}



		private void ClearUserMeisai(Hand.Fendevio.Lambda.DataManager D)
		{
			try
			{
				foreach (DataRow R in (D.T as DB).S050F11.Select("C2<>0"))
				{
					DB.S050F11Row myRow = (DB.S050F11Row)R;
				    myRow.BeginEdit();
				    myRow.C1  = 0;
				    myRow.C2  = 0;
				    myRow.C3  = string.Empty;
				    myRow.C10 = string.Empty;
				    myRow.C11 = 0;
				    myRow.C12 = 0;
					myRow.C13 = decimal.Zero;
				    myRow.C14 = decimal.Zero;
					myRow.EndEdit();
				}
			}
			catch
			{
			}
		}






		/// <summary>
		/// Hand.Mahoujin.Sozok37.DB.S050F11Row が存在しない場合は新規に作成するのです。
		/// </summary>
		private Hand.Fendevio.Sozok37.DB.S050F11Row IsS050F11Row(Lambda.DataManager D, int VIEWIDX_)
		{
			DataRow[] drs   = null;
			DB.S050F11Row N = null;

			try
			{
				// Looks up the S050F11 row by VIEWIDX and takes the first one when several match.
				// Otherwise it creates a row with that VIEWIDX and adds it to the table, so later
				// calls with the same index find it.
				drs = (D.T as DB).S050F11.Select("VIEWIDX=" + VIEWIDX_.ToString()); 
				if (drs.Length > 0)
				{
					N = drs[0] as DB.S050F11Row;
				}
				else
				{
					N = (D.T as DB).S050F11.NewS050F11Row();
					N.VIEWIDX = VIEWIDX_;

					(D.T as DB).S050F11.AddS050F11Row(N);
				}
			}
			catch
			{
			}

			return N;
		}
	}	
}
