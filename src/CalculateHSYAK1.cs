/*
 * Recalculates every row of the HSYAK11 table in a DataManager. It first derives discount and
 * annuity factors from two sets of rate and term columns. It then computes valuation columns for
 * three kinds of land tied to fixed-term leaseholds, chosen by the trimmed text in C37. Calculate
 * walks the rows in VIEWIDX order and hands each to RowCalculate, which first copies four row
 * values into a matching HTOTIK1 total row and then computes the row's columns strictly in order,
 * because later columns read earlier results. Computed columns have companion A_ flag columns:
 * wherever the code checks one, a flag of 3 stops the column from being recomputed, and the code
 * writes 4 when it fills a value and 1 when it clears one. Overflows in the factor formulas raise
 * the static OverflowErrorOccured event and zero the changed column, but only when the EventArgs
 * passed in is a DataColumnChangeEventArgs.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Holds no instance state: everything it reads and writes lives in the DataManager's tables,
    /// and the only shared state is the static event.
    /// </summary>
    public class CalculateHSYAK1 : ICalculate
    {
        /// <summary>
        /// Returns the constant HSYAK1 for the ICalculate interface.
        /// </summary>
        public string FormName
        {
            get
            {
                return "HSYAK1";
            }
        }

        /// <summary>
        /// 累乗でオーバーフロー・エラーが発生した場合に呼び出されるイベントを定義します。
        /// </summary>
        public delegate void Event_OverflowErrorOccured(EventArgs e);//イベント用デリゲート
        /// <summary>
        /// Static, so handlers attached anywhere hear overflows from every instance and row.
        /// RowCalculate raises it only when its EventArgs is a DataColumnChangeEventArgs and passes
        /// that same object on; with no handler attached, the overflowing column is still reset to
        /// zero.
        /// </summary>
        public static event Event_OverflowErrorOccured OverflowErrorOccured;

        /// <summary>
        /// Select with an empty filter returns every row, and the VIEWIDX sort makes rows update in
        /// display order. Rows are independent except for the HTOTIK1 write, so when several rows
        /// share a C1, the last one in that order sets the total.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DB.HSYAK11DataTable Dt = (D.T as DB).HSYAK11;
                foreach (DB.HSYAK11Row HSYAK11Row_ in Dt.Select(string.Empty, "VIEWIDX"))
                {
                    RowCalculate(D, eventArgs_, HSYAK11Row_);
                }

            }
            catch(Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// eventArgs_ is only inspected in the overflow handlers, where a DataColumnChangeEventArgs
        /// names the column to reset; with any other kind of EventArgs, an overflow leaves the
        /// affected factor as it was.
        /// </summary>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, DB.HSYAK11Row HSYAK11Row_)
        {
            try
            {
                // The filter is built by concatenating C1's text into a DataTable.Select
                // expression that also requires C3 = 2; only the first match is updated, and
                // nothing is written when there is none.
                DataRow[] Dr = (D.T as DB).HTOTIK1.Select("C3=2 AND C1=" + HSYAK11Row_.C1.ToString());
                if (Dr.Length > 0)//トータルテーブルに書き出し
                {
                    DB.HTOTIK1Row TotalRow = Dr[0] as DB.HTOTIK1Row;
                    TotalRow.BeginEdit();
                    // The same four values are later copied into C9128, C9129, C9116 and C9117;
                    // this total is written before the row's BeginEdit, from the values the row
                    // holds on entry.
                    TotalRow.C4 = HSYAK11Row_.C43 + HSYAK11Row_.C44 + HSYAK11Row_.C11 + HSYAK11Row_.C12;
                    TotalRow.EndEdit();
                }


                HSYAK11Row_.BeginEdit();

                HSYAK11Row_.C25 = Utility.GengoString(5);
                if (HSYAK11Row_.A_C26 != 3)
                {
                    HSYAK11Row_.C26 = D["X_SOZOKUDAYyy"].I;//世帯主相続開始日年
                }
                if (HSYAK11Row_.A_C27 != 3)
                {
                    HSYAK11Row_.C27 = D["X_SOZOKUDAYmm"].I;//世帯主相続開始日月
                }
                if (HSYAK11Row_.A_C28 != 3)
                {
                    HSYAK11Row_.C28 = D["X_SOZOKUDAYdd"].I;//世帯主相続開始日日
                }

                // C23 is the remainder that adds one to C22 when it is 6 or more, so values above
                // 11 are reset to 0 before any factor reads it; the flag is 1 while the 0 is
                // written and ends at 2.
                if (HSYAK11Row_.C23 > 11)
                {
                    HSYAK11Row_.A_C23 = 1;
                    HSYAK11Row_.C23 = 0;
                    HSYAK11Row_.A_C23 = 2;
                }
                if (HSYAK11Row_.A_C32 != 3)
                {
                    // C32 is 1 / (1 + r)^n with r = C24 / 100 and n = C22, plus one when C23 is 6
                    // or more; a zero C24, or C22 and C23 both zero, gives 0 instead. Example: C22
                    // = 4 and C23 = 6 give n = 5, while C23 = 5 would give n = 4.
                    if (HSYAK11Row_.C24 == 0 || (HSYAK11Row_.C22 == 0 && HSYAK11Row_.C23 == 0))
                    {
                        HSYAK11Row_.C32 = 0;
                    }
                    else
                    {
                        try
                        {
                                            double temp=Math.Pow(Convert.ToDouble(1 + HSYAK11Row_.C24 / 100), Convert.ToDouble(HSYAK11Row_.C23 >= 6 ? HSYAK11Row_.C22 + 1 : HSYAK11Row_.C22));
                            
                            
                           HSYAK11Row_.C32=Utility.Round(Convert.ToDecimal(1d / temp),-3);
                            
                            
                        }
                        catch (OverflowException ex)
                        {
                            // Subscribers are notified first, then the changed column and C32 are
                            // both set to 0; writing through the row indexer fires the DataTable's
                            // column-change events for that column again.
                            if (eventArgs_ is DataColumnChangeEventArgs)
                            {
                                //イベント実行
                                if (OverflowErrorOccured != null)
                                {
                                    OverflowErrorOccured((DataColumnChangeEventArgs)eventArgs_);
                                }//if

                                HSYAK11Row_[(eventArgs_ as DataColumnChangeEventArgs).Column] = 0;
                                HSYAK11Row_.C32 = 0;
                            }//if
                        }
                    }
                }
                // C33 is the annuity factor (1 − (1 + r)^−n) / r with the same r and n as C32;
                // only a zero C24 short-cuts to 0. Example: r = 0.05 and n = 2 give (1 − 1/1.1025)
                // / 0.05 ≈ 1.8594 before Utility.Round.
                if (HSYAK11Row_.A_C33 != 3)
                {
                    if (HSYAK11Row_.C24 == 0)
                    {
                        HSYAK11Row_.C33 = 0;
                    }
                    else
                    {
                        try
                        {
                                        double temp = Math.Pow(Convert.ToDouble(1 + HSYAK11Row_.C24 / 100), Convert.ToDouble(HSYAK11Row_.C23 >= 6 ? HSYAK11Row_.C22 + 1 : HSYAK11Row_.C22));

                                        decimal temp2 = Convert.ToDecimal(1d - 1d / temp);
                                        decimal temp3 = HSYAK11Row_.C24 / 100;
                                        // This second zero test guards the decimal division
                                        // itself, independently of the C24 test above.
                                        HSYAK11Row_.C33 = temp3 == 0 ? 0 : Utility.Round(Convert.ToDecimal(temp2 / temp3), -3);


                        }
                        catch (OverflowException ex)
                        {
                            if (eventArgs_ is DataColumnChangeEventArgs)
                            {
                                //イベント実行
                                if (OverflowErrorOccured != null)
                                {
                                    OverflowErrorOccured((DataColumnChangeEventArgs)eventArgs_);
                                }//if

                                HSYAK11Row_[(eventArgs_ as DataColumnChangeEventArgs).Column] = 0;
                                HSYAK11Row_.C33 = 0;
                            }//if
                        }
                    }
                }



                // C34 is the reciprocal of C33, r / (1 − (1 + r)^−n); with r = 0.05 and n = 2 that
                // is 0.05 / 0.092971 ≈ 0.5378. When temp5 comes out as 0, the result is 0 rather
                // than a division error.
                if (HSYAK11Row_.A_C34 != 3)
                {
                    if (HSYAK11Row_.C24 == 0)
                    {
                        HSYAK11Row_.C34 = 0;
                    }
                    else
                    {
                        try
                        {
                            decimal temp4=HSYAK11Row_.C24 / 100;
                                double temp3 = Math.Pow(Convert.ToDouble(1 + HSYAK11Row_.C24 / 100), Convert.ToDouble((HSYAK11Row_.C23 >= 6 ? HSYAK11Row_.C22 + 1 : HSYAK11Row_.C22)));
                                decimal temp5 = (temp3 == 0 ? 0:Convert.ToDecimal(1d - 1d/ temp3));

                            HSYAK11Row_.C34 = temp5 == 0 ? 0 : Utility.Round(temp4/temp5, -3);


                        }
                        catch (OverflowException ex)
                        {
                            if (eventArgs_ is DataColumnChangeEventArgs)
                            {
                                //イベント実行
                                if (OverflowErrorOccured != null)
                                {
                                    OverflowErrorOccured((DataColumnChangeEventArgs)eventArgs_);
                                }//if

                                HSYAK11Row_[(eventArgs_ as DataColumnChangeEventArgs).Column] = 0;
                                HSYAK11Row_.C34 = 0;
                            }//if
                        }
                    }
                }
                // C29 to C31 form a second term-and-rate set, used by C35 and later by C181; as
                // with C23, a C30 above 11 is reset to 0 first.
                if (HSYAK11Row_.C30 > 11)
                {
                    HSYAK11Row_.A_C30 = 1;
                    HSYAK11Row_.C30 = 0;
                    HSYAK11Row_.A_C30 = 2;
                }
                // C35 uses the same annuity formula as C33, but with r = C31 / 100, base periods
                // C29, and C30 of 6 or more adding one period; a zero C31 gives 0. It feeds C134
                // and C153.
                if (HSYAK11Row_.A_C35 != 3)
                {
                    if (HSYAK11Row_.C31 == 0)
                    {
                        HSYAK11Row_.C35 = 0;
                    }
                    else
                    {
                        try
                        {
                            double temp = Math.Pow(Convert.ToDouble(1 + HSYAK11Row_.C31 / 100), Convert.ToDouble((HSYAK11Row_.C30 >= 6 ? HSYAK11Row_.C29 + 1 : HSYAK11Row_.C29)));

                            // 1 / temp is a double division because temp is a double, so the int
                            // literal 1 does not truncate here.
                            decimal temp2 = (temp == 0 ? 0 : Convert.ToDecimal(1 - 1 / temp));
                            decimal temp3 = HSYAK11Row_.C31 / 100;

                            HSYAK11Row_.C35 = temp3==0?0:Utility.Round(Convert.ToDecimal(temp2 / temp3), -3);

                        }
                        catch (OverflowException ex)
                        {
                            if (eventArgs_ is DataColumnChangeEventArgs)
                            {
                                //イベント実行
                                if (OverflowErrorOccured != null)
                                {
                                    OverflowErrorOccured((DataColumnChangeEventArgs)eventArgs_);
                                }//if

                                HSYAK11Row_[(eventArgs_ as DataColumnChangeEventArgs).Column] = 0;
                                HSYAK11Row_.C35 = 0;
                            }//if
                        }
                    }
                }
                // C39 and C42 below are C38 and C41 per unit of C15, and 0 when C15 is 0 rather
                // than a division error; e.g. C38 = 900 and C15 = 3 give 300 before RoundDown.
                if (HSYAK11Row_.A_C39 != 3)
                {
                    HSYAK11Row_.C39 = HSYAK11Row_.C15 == 0 ? 0 : Utility.RoundDown(HSYAK11Row_.C38 / HSYAK11Row_.C15, 0);
                }
                if (HSYAK11Row_.A_C40 != 3)
                {
                    // Example: C38 = 1,000 gives 1,250 before RoundDown.
                    HSYAK11Row_.C40 = Utility.RoundDown(HSYAK11Row_.C38 / 0.8M, 0);
                }
                if (HSYAK11Row_.A_C42 != 3)
                {
                    HSYAK11Row_.C42 = HSYAK11Row_.C15 == 0 ? 0 : Utility.RoundDown(HSYAK11Row_.C41 / HSYAK11Row_.C15, 0);
                }

                // This trimmed-C37 test repeats throughout; 定期借地権等 and 上記以外の定期借地権等の目的となっている宅地
                // share these columns. For them, C102 follows C101 unless its flag is 3, and C101,
                // C111, C113, C305 and C311 are flagged 2 and keep their values. For any other
                // C37, all six are zeroed and flagged 1, even where a flag was 3.
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" || SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    HSYAK11Row_.A_C101 = 2;
                    if (HSYAK11Row_.A_C102 != 3)
                    {
                        HSYAK11Row_.A_C102 = 4;
                        HSYAK11Row_.C102 = HSYAK11Row_.C101;
                    }
                    HSYAK11Row_.A_C111 = 2;
                    HSYAK11Row_.A_C113 = 2;
                    HSYAK11Row_.A_C305 = 2;
                    HSYAK11Row_.A_C311 = 2;
                }
                else
                {
                    HSYAK11Row_.A_C101 = 1;
                    HSYAK11Row_.A_C102 = 1;
                    HSYAK11Row_.A_C111 = 1;
                    HSYAK11Row_.A_C113 = 1;
                    HSYAK11Row_.A_C305 = 1;
                    HSYAK11Row_.A_C311 = 1;
                    HSYAK11Row_.C101 = 0;
                    HSYAK11Row_.C102 = 0;
                    HSYAK11Row_.C111 = 0;
                    HSYAK11Row_.C113 = 0;
                    HSYAK11Row_.C305 = 0;
                    HSYAK11Row_.C311 = 0;
                }
                // C112 and C114 carry the factors C32 and C33 only when their paired amounts C111
                // and C113 are non-zero, so a zero amount also zeroes its factor.
                HSYAK11Row_.C112 = (HSYAK11Row_.C111 != 0 ? HSYAK11Row_.C32 : 0);
                HSYAK11Row_.C114 = (HSYAK11Row_.C113 != 0 ? HSYAK11Row_.C33 : 0);
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" || SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C115 != 3)
                    {
                        HSYAK11Row_.A_C115 = 4;
                        // Evaluates C111 − C111·C112 − (C111·C113 / 100)·C114 left to right; e.g.
                        // C111 = 1,000,000, C112 = 0.8, C113 = 2 and C114 = 9 give 1,000,000 −
                        // 800,000 − 180,000 = 20,000.
                        HSYAK11Row_.C115 = Utility.NegativeToZero(Utility.RoundDown(HSYAK11Row_.C111 - HSYAK11Row_.C111 * HSYAK11Row_.C112 - HSYAK11Row_.C111 * HSYAK11Row_.C113 / 100 * HSYAK11Row_.C114, 0));
                    }
                }
                else
                {
                    HSYAK11Row_.A_C115 = 1;
                    HSYAK11Row_.C115 = 0;
                }

                // C301 to C304 are filled only when C305 or C311 is non-zero, and C302 and C304
                // take C34 only when the amount beside them is non-zero; C303 copies C115, so this
                // must follow the C115 step.
                HSYAK11Row_.C301 = (HSYAK11Row_.C305 != 0 || HSYAK11Row_.C311 != 0 ? HSYAK11Row_.C102 : 0);
                HSYAK11Row_.C302 = (HSYAK11Row_.C301 != 0 ? HSYAK11Row_.C34 : 0);
                HSYAK11Row_.C303 = (HSYAK11Row_.C305 != 0 || HSYAK11Row_.C311 != 0 ? HSYAK11Row_.C115 : 0);
                HSYAK11Row_.C304 = (HSYAK11Row_.C303 != 0 ? HSYAK11Row_.C34 : 0);
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" || SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C306 != 3)
                    {
                        HSYAK11Row_.A_C306 = 4;
                        // Sum of C301·C302, C303·C304 and C305; e.g. 500,000 × 0.54 + 20,000 ×
                        // 0.54 + 100,000 = 380,800 before RoundDown.
                        HSYAK11Row_.C306
                            = Utility.RoundDown(HSYAK11Row_.C301 * HSYAK11Row_.C302 + HSYAK11Row_.C303 * HSYAK11Row_.C304 + HSYAK11Row_.C305, 0);
                    }
                }
                else
                {
                    HSYAK11Row_.A_C306 = 1;
                    HSYAK11Row_.C306 = 0;
                }
                // C312 mirrors C306 unconditionally, including the 0 written for other C37 values,
                // and C313 then takes C33 when either C311 or C312 is non-zero.
                HSYAK11Row_.C312 = HSYAK11Row_.C306;

                HSYAK11Row_.C313 = (HSYAK11Row_.C311 != 0 || HSYAK11Row_.C312 != 0 ? HSYAK11Row_.C33 : 0);
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" || SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C314 != 3)
                    {
                        HSYAK11Row_.A_C314 = 4;
                        // Example: C311 = 1,000,000, C312 = 380,800 and C313 = 1.86 give 619,200 ×
                        // 1.86 = 1,151,712 before RoundDown.
                        HSYAK11Row_.C314 = Utility.NegativeToZero(Utility.RoundDown(
                            (HSYAK11Row_.C311 - HSYAK11Row_.C312) * HSYAK11Row_.C313, 0));
                    }
                }
                else
                {
                    HSYAK11Row_.A_C314 = 1;
                    HSYAK11Row_.C314 = 0;
                }



                // C121 to C123 collect the three partial results C102, C115 and C314, and C124
                // sums them for the two leasehold kinds handled above.
                HSYAK11Row_.C121 = HSYAK11Row_.C102;
                HSYAK11Row_.C122 = HSYAK11Row_.C115;
                HSYAK11Row_.C123 = HSYAK11Row_.C314;
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" || SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C124 != 3)
                    {
                        HSYAK11Row_.A_C124 = 4;
                        HSYAK11Row_.C124
                            = HSYAK11Row_.C121 + HSYAK11Row_.C122 + HSYAK11Row_.C123;
                    }

                    // These stage the inputs of the C145 formula below: C41, C40 and the two
                    // annuity factors C35 and C33; C132 then repeats C124 in both branches.
                    HSYAK11Row_.C131 = HSYAK11Row_.C41;
                    HSYAK11Row_.C133 = HSYAK11Row_.C40;
                    HSYAK11Row_.C134 = HSYAK11Row_.C35;
                    HSYAK11Row_.C135 = HSYAK11Row_.C33;
                }
                else
                {
                    HSYAK11Row_.A_C124 = 1;
                    HSYAK11Row_.C124 = 0;

                    HSYAK11Row_.C131 = 0;
                    HSYAK11Row_.C133 = 0;
                    HSYAK11Row_.C134 = 0;
                    HSYAK11Row_.C135 = 0;
                }
                HSYAK11Row_.C132 = HSYAK11Row_.C124;

                // C141 to C144 build the displayed share text (label, C16, slash, C17) only for
                // 定期借地権等, and only when C16 and C17 both parse to non-zero numbers; otherwise all
                // four are empty strings. The same four-part pattern repeats for the other kinds
                // at C161 and C191.
                HSYAK11Row_.C141 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? "（割合）" : "");
                HSYAK11Row_.C142 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? HSYAK11Row_.C16 : "");
                HSYAK11Row_.C143 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? "／" : "");
                HSYAK11Row_.C144 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? HSYAK11Row_.C17 : "");
                // C145 has three branches: 定期借地権等 with a share applies C16 / C17; 定期借地権等 without a
                // share and the other leasehold kind skip it; any other C37 clears it. The zero
                // tests cover every divisor (C133, C135, C17) and also return 0 early when C134 or
                // C16 would make the product zero anyway.
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0)
                {
                    if (HSYAK11Row_.A_C145 != 3)
                    {
                        HSYAK11Row_.A_C145 = 4;
                        if (HSYAK11Row_.C133 * HSYAK11Row_.C134 == 0 || HSYAK11Row_.C135 * SozokuUtility.StringToDecimal(HSYAK11Row_.C16) == 0 || SozokuUtility.StringToDecimal(HSYAK11Row_.C17) == 0)
                        {
                            HSYAK11Row_.C145 = 0;
                        }
                        else
                        {
                            // Evaluation runs left to right: ((C131·C132 / C133)·C134 / C135)·C16
                            // / C17. Without the share, C131 = 10,000,000, C132 = 2,000,000, C133
                            // = 12,500,000, C134 = 8 and C135 = 10 give 1,600,000, then
                            // 12,800,000, then 1,280,000.
                            HSYAK11Row_.C145 = Utility.RoundDown(HSYAK11Row_.C131 * HSYAK11Row_.C132 / HSYAK11Row_.C133 * HSYAK11Row_.C134 / HSYAK11Row_.C135 * SozokuUtility.StringToDecimal(HSYAK11Row_.C16) / SozokuUtility.StringToDecimal(HSYAK11Row_.C17), 0);
                        }
                    }
                }
                else if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "定期借地権等" || SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C145 != 3)
                    {
                        HSYAK11Row_.A_C145 = 4;
                        if (HSYAK11Row_.C133 * HSYAK11Row_.C134 == 0 || HSYAK11Row_.C135 == 0)
                        {
                            HSYAK11Row_.C145 = 0;
                        }
                        else
                        {
                            HSYAK11Row_.C145 = Utility.RoundDown(HSYAK11Row_.C131 * HSYAK11Row_.C132 / HSYAK11Row_.C133 * HSYAK11Row_.C134 / HSYAK11Row_.C135, 0);
                        }
                    }
                }
                else
                {
                    HSYAK11Row_.A_C145 = 1;
                    HSYAK11Row_.C145 = 0;
                }
                // C151 to C154 stage the inputs for 一般定期借地権の目的となっている宅地: C41, the percentage C152,
                // and the factors C35 and C33. C152 is never computed; it keeps its current value
                // for that kind and is zeroed and flagged 1 for all others.
                HSYAK11Row_.C151 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" ? HSYAK11Row_.C41 : 0);
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地")
                {
                    HSYAK11Row_.A_C152 = 2;
                }
                else
                {
                    HSYAK11Row_.A_C152 = 1;
                    HSYAK11Row_.C152 = 0;
                }
                HSYAK11Row_.C153 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" ? HSYAK11Row_.C35 : 0);
                HSYAK11Row_.C154 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" ? HSYAK11Row_.C33 : 0);
                HSYAK11Row_.C161 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? "（割合）" : "");
                HSYAK11Row_.C162 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? HSYAK11Row_.C16 : "");
                HSYAK11Row_.C163 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? "／" : "");
                HSYAK11Row_.C164 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? HSYAK11Row_.C17 : "");
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "一般定期借地権の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C165 != 3)
                    {
                        HSYAK11Row_.A_C165 = 4;

                        // Both branches compute C151 − C151 × (1 − C152/100) × C153 / C154 and
                        // pass it through OverFlowCut as text; with a share, the result is
                        // multiplied by C16 / C17 and passed through OverFlowCut again. Example:
                        // C151 = 10,000,000, C152 = 20, C153 = 8 and C154 = 10 give 3,600,000,
                        // then 1,800,000 with a share of 1/2.
                        if (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17) != 0)
                        {
                            if (HSYAK11Row_.C154 == 0)
                            {
                                HSYAK11Row_.C165 = 0;
                            }
                            else
                            {
                                // The decimal cast makes the /100 a decimal division, so a C152 of
                                // 20 gives Temp = 0.8.
                                decimal Temp = Convert.ToDecimal(1 - (decimal)HSYAK11Row_.C152 / 100);
                                HSYAK11Row_.C165 = SozokuUtility.OverFlowCut((HSYAK11Row_.C151 - HSYAK11Row_.C151 * Temp * HSYAK11Row_.C153 / HSYAK11Row_.C154).ToString(), true);
                                HSYAK11Row_.C165 = SozokuUtility.OverFlowCut((HSYAK11Row_.C165 * (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) / SozokuUtility.StringToDecimal(HSYAK11Row_.C17))).ToString(), true);
                            }
                        }
                        else
                        {
                            if (HSYAK11Row_.C154 == 0)
                            {
                                HSYAK11Row_.C165 = 0;
                            }
                            else
                            {
                                decimal Temp = Convert.ToDecimal(1 - (decimal)HSYAK11Row_.C152 / 100);
                                HSYAK11Row_.C165 = SozokuUtility.OverFlowCut((HSYAK11Row_.C151 - HSYAK11Row_.C151 * Temp * HSYAK11Row_.C153 / HSYAK11Row_.C154).ToString(), true);
                            }
                        }
                    }
                }
                else
                {
                    HSYAK11Row_.A_C165 = 1;
                    HSYAK11Row_.C165 = 0;
                }

                // For 上記以外の定期借地権等の目的となっている宅地, C172 reuses the C145 computed above, so C145 must be
                // settled first; C173 is C171 minus C172, passed through NegativeToZero.
                HSYAK11Row_.C171 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" ? HSYAK11Row_.C41 : 0);
                HSYAK11Row_.C172 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" ? HSYAK11Row_.C145 : 0);
                HSYAK11Row_.C173 = Utility.NegativeToZero(HSYAK11Row_.C171 - HSYAK11Row_.C172);
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C181 != 3)
                    {
                        HSYAK11Row_.A_C181 = 4;
                        // C181 is banded from C29 and C30: C29 below 5, or exactly 5 with C30 = 0,
                        // gives 5; then up to C29 = 10 with C30 = 0 gives 10; then up to 15 with
                        // C30 = 0 gives 15; anything beyond gives 20. E.g. C29 = 7, C30 = 3 gives
                        // 10, and C29 = 10, C30 = 1 gives 15.
                        if (HSYAK11Row_.C29 < 5 || (HSYAK11Row_.C29 == 5 && HSYAK11Row_.C30 == 0))
                        {
                            HSYAK11Row_.C181 = 5;
                        }
                        else if ((HSYAK11Row_.C29 == 5 && HSYAK11Row_.C30 > 0) || (HSYAK11Row_.C29 > 5 && HSYAK11Row_.C29 < 10) || (HSYAK11Row_.C29 == 10 && HSYAK11Row_.C30 == 0))
                        {
                            HSYAK11Row_.C181 = 10;
                        }
                        else if ((HSYAK11Row_.C29 == 10 && HSYAK11Row_.C30 > 0) || (HSYAK11Row_.C29 > 10 && HSYAK11Row_.C29 < 15) || (HSYAK11Row_.C29 == 15 && HSYAK11Row_.C30 == 0))
                        {
                            HSYAK11Row_.C181 = 15;
                        }
                        else if ((HSYAK11Row_.C29 == 15 && HSYAK11Row_.C30 > 0) || HSYAK11Row_.C29 > 15)
                        {
                            HSYAK11Row_.C181 = 20;
                        }
                    }
                }
                else
                {
                    HSYAK11Row_.A_C181 = 1;
                    HSYAK11Row_.C181 = 0;
                }
                // C182 reduces C171 by C181 percent; e.g. C171 = 10,000,000 and C181 = 10 give
                // 9,000,000 before RoundDown.
                HSYAK11Row_.C182 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" ? Utility.RoundDown(HSYAK11Row_.C171 * Convert.ToDecimal(1 - (decimal)HSYAK11Row_.C181 / 100), 0) : 0);
                HSYAK11Row_.C191 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? "（割合）" : "");
                HSYAK11Row_.C192 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? HSYAK11Row_.C16 : "");
                HSYAK11Row_.C193 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? "／" : "");
                HSYAK11Row_.C194 = (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地" && (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17)) != 0 ? HSYAK11Row_.C17 : "");
                if (SozokuUtility.SuperTrim(HSYAK11Row_.C37) == "上記以外の定期借地権等の目的となっている宅地")
                {
                    if (HSYAK11Row_.A_C195 != 3)
                    {
                        HSYAK11Row_.A_C195 = 4;

                        if (SozokuUtility.StringToDecimal(HSYAK11Row_.C16) * SozokuUtility.StringToDecimal(HSYAK11Row_.C17) != 0)
                        {
                            // Takes the smaller of C173 and C182, scaled by C16 / C17; e.g. C173 =
                            // 8,720,000 and C182 = 9,000,000 with a share of 1/2 give 4,360,000.
                            HSYAK11Row_.C195 = Utility.RoundDown((HSYAK11Row_.C173 < HSYAK11Row_.C182 ? HSYAK11Row_.C173 : HSYAK11Row_.C182) * SozokuUtility.StringToDecimal(HSYAK11Row_.C16) / SozokuUtility.StringToDecimal(HSYAK11Row_.C17), 0);
                        }
                        else
                        {
                            HSYAK11Row_.C195 = (HSYAK11Row_.C173 < HSYAK11Row_.C182 ? HSYAK11Row_.C173 : HSYAK11Row_.C182);
                        }
                    }
                }
                else
                {
                    HSYAK11Row_.A_C195 = 1;
                    HSYAK11Row_.C195 = 0;
                }

                // C9000 = 1 clears every C91xx output and flags it 1 regardless of any 3;
                // otherwise each output is refreshed unless its flag is 3, and its flag is set to
                // 4 when written.
                if (HSYAK11Row_.C9000 == 1)//非検索表示
                {
                    HSYAK11Row_.A_C9101 = 1;
                    HSYAK11Row_.A_C9113 = 1;
                    HSYAK11Row_.A_C9128 = 1;
                    HSYAK11Row_.A_C9129 = 1;
                    HSYAK11Row_.A_C9116 = 1;
                    HSYAK11Row_.A_C9117 = 1;
                    HSYAK11Row_.A_C9118 = 1;
                    HSYAK11Row_.A_C9171 = 1;
                    HSYAK11Row_.A_C9172 = 1;
                    HSYAK11Row_.A_C9124 = 1;
                    HSYAK11Row_.A_C9120 = 1;

                    HSYAK11Row_.C9101 = string.Empty;
                    HSYAK11Row_.C9113 = string.Empty;
                    HSYAK11Row_.C9128 = string.Empty;
                    HSYAK11Row_.C9129 = string.Empty;
                    HSYAK11Row_.C9116 = string.Empty;
                    HSYAK11Row_.C9117 = string.Empty;
                    HSYAK11Row_.C9118 = string.Empty;
                    HSYAK11Row_.C9171 = string.Empty;
                    HSYAK11Row_.C9172 = string.Empty;
                    HSYAK11Row_.C9124 = 0;
                    HSYAK11Row_.C9120 = string.Empty;
                }
                else//検索表示
                {
                    if (HSYAK11Row_.A_C9101 != 3)
                    {
                        HSYAK11Row_.A_C9101 = 4;
                        HSYAK11Row_.C9101 = "宅　　　　地";
                    }

                    if (HSYAK11Row_.A_C9113 != 3)
                    {
                        HSYAK11Row_.A_C9113 = 4;
                        // Maps 定期借地権等 to 定期借地権 and both land kinds to 貸宅地; any other C37 gives an
                        // empty string.
                        switch (SozokuUtility.SuperTrim(HSYAK11Row_.C37))
                        {
                            case "定期借地権等":
                                HSYAK11Row_.C9113 = "定期借地権";
                                break;
                            case "一般定期借地権の目的となっている宅地":
                            case "上記以外の定期借地権等の目的となっている宅地":
                                HSYAK11Row_.C9113 = "貸宅地";
                                break;
                            default:
                                HSYAK11Row_.C9113 = string.Empty;
                                break;
                        }
                    }

                    if (HSYAK11Row_.A_C9128 != 3)
                    {
                        HSYAK11Row_.A_C9128 = 4;
                        HSYAK11Row_.C9128 = HSYAK11Row_.C43;
                    }

                    if (HSYAK11Row_.A_C9129 != 3)
                    {
                        HSYAK11Row_.A_C9129 = 4;
                        HSYAK11Row_.C9129 = HSYAK11Row_.C44;
                    }

                    if (HSYAK11Row_.A_C9116 != 3)
                    {
                        HSYAK11Row_.A_C9116 = 4;
                        HSYAK11Row_.C9116 = HSYAK11Row_.C11;
                    }

                    if (HSYAK11Row_.A_C9117 != 3)
                    {
                        HSYAK11Row_.A_C9117 = 4;
                        HSYAK11Row_.C9117 = HSYAK11Row_.C12;
                    }

                    if (HSYAK11Row_.A_C9118 != 3)
                    {
                        HSYAK11Row_.A_C9118 = 4;
                        // The format prints at least one integer digit and two decimals, with up
                        // to twelve more decimal places and no group separator; C9120 later parses
                        // this text back.
                        HSYAK11Row_.C9118 = HSYAK11Row_.C15.ToString("##############0.00############");
                    }

                    if (HSYAK11Row_.A_C9171 != 3)
                    {
                        HSYAK11Row_.A_C9171 = 4;
                        HSYAK11Row_.C9171 = HSYAK11Row_.C16;
                    }

                    if (HSYAK11Row_.A_C9172 != 3)
                    {
                        HSYAK11Row_.A_C9172 = 4;
                        HSYAK11Row_.C9172 = HSYAK11Row_.C17;
                    }

                    // Picks whichever of C145, C165 or C195 belongs to the row's kind, so those
                    // must already be computed by this point.
                    if (HSYAK11Row_.A_C9124 != 3)
                    {
                        HSYAK11Row_.A_C9124 = 4;
                        switch (SozokuUtility.SuperTrim(HSYAK11Row_.C37))
                        {
                            case "定期借地権等":
                                HSYAK11Row_.C9124 = HSYAK11Row_.C145;
                                break;
                            case "一般定期借地権の目的となっている宅地":
                                HSYAK11Row_.C9124 = HSYAK11Row_.C165;
                                break;
                            case "上記以外の定期借地権等の目的となっている宅地":
                                HSYAK11Row_.C9124 = HSYAK11Row_.C195;
                                break;
                            default:
                                HSYAK11Row_.C9124 = 0;
                                break;
                        }
                    }

                    if (HSYAK11Row_.A_C9120 != 3)
                    {
                        HSYAK11Row_.A_C9120 = 4;

                        // C9120 works from the text columns C9171, C9172 and C9118, which may hold
                        // kept values when their flags are 3. With a share, it undoes the share (×
                        // C9172 / C9171) and then divides by C9118; e.g. C9124 = 1,800,000, share
                        // 1/2 and C9118 = 300.00 give 12,000. A zero C9118 leaves C9120 empty.
                        if (SozokuUtility.StringToDecimal(HSYAK11Row_.C9171) * SozokuUtility.StringToDecimal(HSYAK11Row_.C9172) != 0)
                        {
                            HSYAK11Row_.C9120 = (SozokuUtility.StringToDecimal(HSYAK11Row_.C9118) != 0 ? Utility.RoundDown(HSYAK11Row_.C9124 * SozokuUtility.StringToDecimal(HSYAK11Row_.C9172) / SozokuUtility.StringToDecimal(HSYAK11Row_.C9171) / SozokuUtility.StringToDecimal(HSYAK11Row_.C9118), 0).ToString() : string.Empty);
                        }
                        else
                        {
                            HSYAK11Row_.C9120 = (SozokuUtility.StringToDecimal(HSYAK11Row_.C9118) != 0 ? Utility.RoundDown(HSYAK11Row_.C9124 / SozokuUtility.StringToDecimal(HSYAK11Row_.C9118), 0).ToString() : string.Empty);
                        }
                    }
                }

                HSYAK11Row_.EndEdit();

            }
            #region catch
            catch (Exception ex)
            {
                throw ex;
            }
            #endregion
        }
    }
}
