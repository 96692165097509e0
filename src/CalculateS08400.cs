/*
 * Fills the S08400 form fields in the DataManager from the KSOZK11 table, from the S010001 or
 * S030001 row for the number in field 11, and from S084F1_T_5_1_1, which CalculateS084F1 writes.
 * Calculate builds a chain of amounts from 101 to 132. It then blanks old detail rows in table
 * S084002 through ClearUserMeisai and refills them through IsS084002Row, summing their tax values.
 * From those totals it derives fields 201 to 341. MODE_ decides whether S030001 or S010001 feeds
 * field 103 and the SUMC106 sum.
 */
using System;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS08400 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "S08400"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                /*共通項目*/
                object SUM = null;
                bool MODE_ = false;
                bool KAISAI_ = false;
                decimal TOTAL_相続税額_一般 = 0;
                decimal TOTAL_相続税額_受贈 = 0;
                DB.S010001Row S010001ROW = null;
                DB.S030001Row S030001ROW = null;

                // Counts the KSOZK11 rows with C39=0. A DBNull or zero count leaves MODE_ false,
                // and any positive count makes it true.
                SUM = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
                MODE_ = (SUM is DBNull) ? false : (int)SUM == 0 ? false : true;

                // Only the first row with C47=0 fills fields 10 to 12 and KAISAI_. With no such
                // row, the fields reset to 0 and empty, and KAISAI_ stays false.
                System.Data.DataRow[] FOLIO_ROW = ((DB)D.T).KSOZK11.Select("C47=0");
                if (FOLIO_ROW.Length > 0)
                {
                    DB.KSOZK11Row R = FOLIO_ROW[0] as DB.KSOZK11Row;
                    D["S08400_T_1_1_10"].I = R.C1;
                    D["S08400_T_1_1_11"].I = R.C2;
                    D["S08400_T_1_1_12"].S = R.C11;


                    // KAISAI_ is true only when that row's C36 is 0. It later switches on the 20%
                    // additions in fields 312 and 322.
                    KAISAI_ = (R.C36 == 0) ? true : false;
                }
                else
                {
                    D["S08400_T_1_1_10"].I = 0;
                    D["S08400_T_1_1_11"].I = 0;
                    D["S08400_T_1_1_12"].S = string.Empty;
                }

                //計算
                D["S08400_T_1_1_101"].C
                    = D["S084F1_T_5_1_1"].C;
                

                // When field 11 is 0, both rows stay null, so 102, 103 and every later term taken
                // from S010001ROW fall back to 0.
                if (D["S08400_T_1_1_11"].I !=0)
                {
                    S010001ROW = CalculateCommon.IsS010001Row(D, D["S08400_T_1_1_11"].I);
                    S030001ROW = CalculateCommon.IsS030001Row(D, D["S08400_T_1_1_11"].I);
                    D["S08400_T_1_1_102"].C = S010001ROW == null ? 0 : S010001ROW.C103;
                }
                else
                {
                    D["S08400_T_1_1_102"].C = 0;
                }

                if(MODE_)
                {
                    D["S08400_T_1_1_103"].C = S030001ROW != null ? S030001ROW.C101 + S030001ROW.C102 : 0;
                }
                else
                {
                    D["S08400_T_1_1_103"].C =  S010001ROW != null ? S010001ROW.C101 + S010001ROW.C102 : 0;
                }

                // 104 is 101 plus 102 minus 103, clamped at zero. For example, 5,000,000 +
                // 1,000,000 − 2,000,000 gives 4,000,000.
                D["S08400_T_1_1_104"].C
                    = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_101"].C + D["S08400_T_1_1_102"].C - D["S08400_T_1_1_103"].C);

                // 111 is 101 minus 104, clamped at zero and then passed to Utility.RoundDown with
                // argument 3. Continuing the example, 5,000,000 − 4,000,000 gives 1,000,000.
                D["S08400_T_1_1_111"].C
                    = Hand.Fendevio.Lambda.Utility.RoundDown(Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_101"].C - D["S08400_T_1_1_104"].C), 3);

                // 112 is 0.2 times 111 before RoundDown, which gives 200,000 in the example.
                D["S08400_T_1_1_112"].C
                    = Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_111"].C * (decimal)0.2, 3);

                // 121 sums C106 over the rows, in the table MODE_ selects, whose C2 differs from
                // field 11.
                D["S08400_T_1_1_121"].C
                    = SUMC106(D,MODE_, D["S08400_T_1_1_11"].I);

                D["S08400_T_1_1_122"].C
                    = D["S02000_T_1_2_4"].C * (decimal)10000;


                // 131 and 132 both add 121 and subtract 122, clamped at zero. The only difference
                // is that 131 starts from 111 and 132 starts from 112.
                D["S08400_T_1_1_131"].C
                     = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_111"].C + D["S08400_T_1_1_121"].C - D["S08400_T_1_1_122"].C);

                D["S08400_T_1_1_132"].C
                     = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_112"].C + D["S08400_T_1_1_121"].C - D["S08400_T_1_1_122"].C);                    
                
                // Runs before the refill, so S084002 rows with a nonzero C102 are zeroed first.
                // Any rows beyond the new row count keep only their zeroed values.
                ClearUserMeisai(D);

                // Each KSOZK11 row with a nonzero C1 and F2 true fills one S084002 row at VIEWIDX
                // 1, 2 and so on, ordered by C1.
                FOLIO_ROW = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true", "C1");
                // With no such rows, the S084002 row at VIEWIDX 1 takes all of 131 and 132 with no
                // share applied, and its identifying columns are not set here.
                if (FOLIO_ROW.Length == 0)
                {
                    DB.S084002Row R = IsS084002Row(D, 1);
                    R.C113 = Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_131"].C, 3);                    
                    // SozokCommonCls.基となる税額一般 turns the amount in C113 into C114, using the year
                    // in X_SOZOKUDAYyy. C115 and C116 follow the same pattern.
                    R.C114 = SozokCommonCls.基となる税額一般(R.C113,D["X_SOZOKUDAYyy"].I);

                    R.C115 = Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_132"].C, 3);
                    R.C116 = SozokCommonCls.基となる税額一般(R.C115, D["X_SOZOKUDAYyy"].I);

                    TOTAL_相続税額_一般 = Hand.Fendevio.Lambda.Utility.RoundDown(R.C114, 2);
                    TOTAL_相続税額_受贈 = Hand.Fendevio.Lambda.Utility.RoundDown(R.C116, 2);
                }
                else
                {
                    for (int VIEWIDX_ = 0; VIEWIDX_ < FOLIO_ROW.Length; VIEWIDX_++)
                    {
                        DB.KSOZK11Row R = FOLIO_ROW[VIEWIDX_] as DB.KSOZK11Row;
                        DB.S084002Row E = IsS084002Row(D, VIEWIDX_ + 1);

                        E.C101 = R.C1;
                        E.C102 = R.C2;
                        E.C103 = R.C11;
                        E.C111 = R.C30;
                        E.C112 = R.C31;

                        // Each row's share is 131 × C111 / C112, and it is 0 when C112 is 0 so
                        // that no division by zero occurs. For example, 900,000 with C111=1 and
                        // C112=3 gives 300,000 before RoundDown.
                        E.C113 = (decimal)E.C112 == 0 ? 0 : Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_131"].C * E.C111 / E.C112, 3);
                        E.C114 = SozokCommonCls.基となる税額一般(E.C113, D["X_SOZOKUDAYyy"].I);

                        E.C115 = (decimal)E.C112 == 0 ? 0 : Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_132"].C * E.C111 / E.C112, 3);
                        E.C116 = SozokCommonCls.基となる税額一般(E.C115, D["X_SOZOKUDAYyy"].I);

                        // The totals add up the unrounded values from each row, and rounding is
                        // applied once after the loop.
                        TOTAL_相続税額_一般 += E.C114;
                        TOTAL_相続税額_受贈 += E.C116;

                    }

                }
                
                TOTAL_相続税額_一般 = Hand.Fendevio.Lambda.Utility.RoundDown(TOTAL_相続税額_一般, 2);
                TOTAL_相続税額_受贈 = Hand.Fendevio.Lambda.Utility.RoundDown(TOTAL_相続税額_受贈, 2);
                

                D["S08400_T_1_1_201"].C
                    = Hand.Fendevio.Lambda.Utility.Round(TOTAL_相続税額_一般, 2);

                D["S08400_T_1_1_202"].C
                    = Hand.Fendevio.Lambda.Utility.Round(TOTAL_相続税額_受贈, 2);

                // 301 is C311 + C501 − C301 from the S010001 row, or 0 when that row is null.
                D["S08400_T_1_1_301"].C
                    = (S010001ROW == null) ? 0 : S010001ROW.C311 + S010001ROW.C501 - S010001ROW.C301;

                // Splits 201 by 111's part of 111 + 121. For example, 201=300,000, 111=1,000,000
                // and 121=500,000 gives 200,000. A zero denominator gives 0.
                D["S08400_T_1_1_311"].C
                    = Hand.Fendevio.Lambda.Utility.RoundDown((D["S08400_T_1_1_111"].C + D["S08400_T_1_1_121"].C) == 0 ? 0 : D["S08400_T_1_1_201"].C * D["S08400_T_1_1_111"].C / (D["S08400_T_1_1_111"].C + D["S08400_T_1_1_121"].C), 0);

                // Adds 20% of 311 only when KAISAI_ is true, so 200,000 gives 40,000.
                D["S08400_T_1_1_312"].C
                    = KAISAI_ == true ? Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_311"].C * (decimal)0.2, 0) : 0;

                // 313 is 311 + 312 minus S010001 C301, clamped at zero. Fields 321 to 323 repeat
                // these three steps using 112 and 202 instead of 111 and 201.
                D["S08400_T_1_1_313"].C
                    = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_311"].C + D["S08400_T_1_1_312"].C - (S010001ROW == null ? 0 : S010001ROW.C301));

                D["S08400_T_1_1_321"].C
                    = Hand.Fendevio.Lambda.Utility.RoundDown((D["S08400_T_1_1_112"].C + D["S08400_T_1_1_121"].C) == 0 ? 0 : D["S08400_T_1_1_202"].C * D["S08400_T_1_1_112"].C / (D["S08400_T_1_1_112"].C + D["S08400_T_1_1_121"].C), 0);

                D["S08400_T_1_1_322"].C
                    = KAISAI_ == true ? Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_321"].C * (decimal)0.2, 0) : 0;

                D["S08400_T_1_1_323"].C
                    = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_321"].C + D["S08400_T_1_1_322"].C - (S010001ROW == null ? 0 : S010001ROW.C301));

                // 331 is C205 + C206 + C211 − C301 from the S010001 row, clamped at zero, or 0
                // when the row is null.
                D["S08400_T_1_1_331"].C
                    = S010001ROW == null ? 0 : Hand.Fendevio.Lambda.Utility.NegativeToZero(S010001ROW.C205 + S010001ROW.C206 + S010001ROW.C211 - S010001ROW.C301);

                // 332 is 301 + 313 − 323 − 331, clamped at zero.
                D["S08400_T_1_1_332"].C
                     = Hand.Fendevio.Lambda.Utility.NegativeToZero(D["S08400_T_1_1_301"].C + D["S08400_T_1_1_313"].C - D["S08400_T_1_1_323"].C - D["S08400_T_1_1_331"].C);

                // When the attribute is O, the stored value of 341 is kept here. Otherwise it is
                // replaced by 313 − 323 − 332, rounded down with argument 2 and clamped at zero.
                if (D["S08400_T_1_1_341"].A != Lambda.FieldAttribute.O)
                    D["S08400_T_1_1_341"].C
                         = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_313"].C - D["S08400_T_1_1_323"].C - D["S08400_T_1_1_332"].C, 2));

                // 計算値 repeats the value computed above for field 341 and is then used to choose
                // between it and field 1_2_341.
                decimal 計算値 = Hand.Fendevio.Lambda.Utility.NegativeToZero(Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_1_313"].C - D["S08400_T_1_1_323"].C - D["S08400_T_1_1_332"].C, 2));
                // When IsKakutei is true, the attribute is set to N and 計算値 overwrites 341 even if
                // the attribute was O. Otherwise a field whose attribute is not O gets attribute M
                // and the smaller of 計算値 and the rounded-down 1_2_341. For example, 50,000 against
                // 80,000 gives 50,000.
                if (SozokCommonCls.IsKakutei(D))
                {
                    D["S08400_T_1_1_341"].A = Lambda.FieldAttribute.N;
                    D["S08400_T_1_1_341"].C = 計算値;
                }
                else
                {

                    if (D["S08400_T_1_1_341"].A != Lambda.FieldAttribute.O)
                    {
                        D["S08400_T_1_1_341"].A = Lambda.FieldAttribute.M;
                        D["S08400_T_1_1_341"].C = Math.Min(Hand.Fendevio.Lambda.Utility.RoundDown(D["S08400_T_1_2_341"].C, 2), 計算値);
                    }

                }

            }
            catch (System.Exception ex_)
            {
                throw ex_;
            }

        }
        /// <summary>
        /// Zeroes the amounts and empties C103 on each S084002 row whose C102 is nonzero. VIEWIDX
        /// and the rows themselves are left in place so that IsS084002Row reuses them. Any
        /// exception ends the loop silently.
        /// </summary>
        private void ClearUserMeisai(Hand.Fendevio.Lambda.DataManager D)
        {
            System.Data.DataRow[] SELECT = null;
            try
            {

                foreach (System.Data.DataRow FOR_ROW in D.T.Tables["S084002"].Select("C102<>0"))
                {
                    DB.S084002Row R = FOR_ROW as DB.S084002Row;
                    R.C101 = 0;
                    R.C102 = 0;
                    R.C103 = string.Empty;
                    R.C111 = 0;
                    R.C112 = 0;
                    R.C113 = 0;
                    R.C114 = 0;
                    R.C115 = 0;
                    R.C116 = 0;

                }
            }
            catch (Exception)
            {
            }

        }
        //デフォルト行の確保
        private DB.S084002Row IsS084002Row(Hand.Fendevio.Lambda.DataManager D, int VIEWIDX_)
        {
            System.Data.DataRow[] SELECT = null;
            DB.S084002Row FOLIO = null;
            try
            {
                // Returns the first row with this VIEWIDX, or adds a new one. If an exception
                // occurs, FOLIO is returned as it stood at that point, which may be null.
                SELECT = D.T.Tables["S084002"].Select("VIEWIDX=" + VIEWIDX_.ToString());
                if (SELECT.Length == 0)
                {
                    FOLIO = D.T.Tables["S084002"].NewRow() as DB.S084002Row;
                    FOLIO.VIEWIDX = VIEWIDX_;
                    D.T.Tables["S084002"].Rows.Add(FOLIO);
                }
                else
                {
                    FOLIO = SELECT[0] as DB.S084002Row;
                }
            }
            catch (Exception)
            {
            }
            return FOLIO;
        }
        /// <summary>
        /// Sums C106 through SozokCommonCls.IsCompute, over S030001 when C39_ is true and over
        /// S010001 otherwise. Rows whose C2 equals C2_ are left out. If an exception occurs, the
        /// result stays 0.
        /// </summary>
        private decimal SUMC106(Hand.Fendevio.Lambda.DataManager D, bool C39_, int C2_)
        {
            decimal SUM = 0;
            try
            {
                if (C39_)
                {
                    SUM = SozokCommonCls.IsCompute(D, "S030001", "SUM(C106)", "C2<>" + C2_.ToString());
                }
                else
                {
                    SUM = SozokCommonCls.IsCompute(D, "S010001", "SUM(C106)", "C2<>" + C2_.ToString());
                }
            }
            catch (Exception)
            {
            }
            return SUM;
        }
        #endregion
    }
}
