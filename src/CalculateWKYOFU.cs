/*
 * Refreshes the rows of the WKYOFU1 table, taken in C5 order, from the KSOZK11 row each one points
 * to, and the first row's C2 picks one of two passes for the whole table. When C2 is 0 the pass
 * copies C1 and C11 of the matched row into C10 and C12, or clears them and the C13/C14 pair when
 * nothing matches. Otherwise each row also gets a share C15 worked out from D["S13000_T_5_1_9"].C
 * and its C13/C14 pair, and the pairs are gathered into two parallel arrays. After the loop, the
 * difference between that amount and the summed shares, and SozokuUtility.SumLcm of the pairs, are
 * written back to D.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /***********************************************************************************************/
    /// <summary>W共有地ページ計算クラス</summary>
    /// <remarks></remarks>
    /***********************************************************************************************/

    public class CalculateWKYOFU :ICalculate
    {
        #region |    フォーム名     |

        /*******************************************************************************************/
        /// <summary>フオーム名を取得する</summary>
        /// <remarks>IFendevio準拠</remarks>
        /*******************************************************************************************/

        public string FormName
        {
            // フォーム名取得
            get { return "WKYOFU"; }
        }

        #endregion

        #region ●計算処理

        /*******************************************************************************************/
        /// <summary>計算処理を実行する</summary>
        /// <remarks>IFendevio準拠</remarks>
        /*******************************************************************************************/

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {

            // Both arrays start null and grow by one slot per row in the second pass, so they stay
            // aligned index by index; dSum totals the C15 of every row.
            DataRow[] dr = null;
            DB.KSOZK11Row r2 = null;
            DB.WKYOFU1Row r1 = null;
            int[] intAryMother = null;
            int[] intAryChild = null; 
            decimal wdec;
            wdec = 0;
            decimal dSum;
            dSum = 0;

            try
            {
                // An empty filter selects every row and the sort string orders them by C5
                // ascending; with no rows the method returns before any row or D value is changed.
                dr = (D.T as DB).WKYOFU1.Select(string.Empty, "C5");
                if (dr.Length == 0)
                {
                    return;
                }
                // Only the first sorted row's C2 is read, so all rows take the same branch.
                if ((int)dr[0]["C2"] == 0)
                {
                    for (int ii = 0; ii < dr.Length; ii++)
                    {
                        r1 = dr[ii] as DB.WKYOFU1Row;
                        // r1.C11 is the key passed to IsKSOZK11Row; a null result means no
                        // matching row, and the else branch then zeroes the copied values and the
                        // pair.
                        r2 = CalculateCommon.IsKSOZK11Row(D, r1.C11);
                        if (r2 != null)
                        {
                            r1.C10 = r2.C1;
                            r1.C12 = r2.C11;
                            r1.A_C13 = 2;
                            r1.A_C14 = 2;
                        }
                        else
                        {
                            r1.C10 = 0;
                            r1.C12 = string.Empty;
                            r1.A_C13 = 1;
                            r1.C13 = 0;
                            r1.A_C14 = 1;
                            r1.C14 = 0;
                        }
                    }
                }
                else
                {
                    for (int ii = 0; ii < dr.Length; ii++)
                    {
                        r1 = dr[ii] as DB.WKYOFU1Row;
                        // Unlike the first pass, the key C11 itself is overwritten here from the
                        // matched row's C2, or set to 0 when nothing matches.
                        r2 = CalculateCommon.IsKSOZK11Row(D, r1.C11);
                        if (r2 != null)
                        {
                            r1.C10 = r2.C1;
                            r1.C11 = r2.C2;
                            r1.C12 = r2.C11;
                        }
                        else
                        {
                            r1.C10 = 0;
                            r1.C11 = 0;
                            r1.C12 = string.Empty;
                        }

                        if (intAryMother == null)
                        {
                            intAryMother = new int[1];
                            intAryChild = new int[1];
                        }
                        else
                        {
                            // The receiver is evaluated before the assignment inside the argument,
                            // so the old array is copied into a new one a slot longer and the
                            // variable then points at the new array; a length-2 array becomes
                            // length 3 with its last slot 0.
                            intAryMother.CopyTo(intAryMother = new int[intAryMother.Length + 1], 0);
                            intAryChild.CopyTo(intAryChild = new int[intAryChild.Length + 1], 0);
                        }
                        // An empty C12, as left by a failed lookup above, zeroes the pair and C15,
                        // so the row adds 0 to dSum and a 0/0 pair to the arrays.
                        if (r1.C12 == string.Empty)
                        {
                            r1.A_C13 = 1;
                            r1.A_C14 = 1;
                            r1.A_C15 = 1;
                            r1.C13 = 0;
                            r1.C14 = 0;
                            r1.C15 = 0;
                            intAryMother[intAryMother.Length - 1] = r1.C13;
                            intAryChild[intAryMother.Length - 1] = r1.C14;
                        }
                        else
                        {
                            // wdec only decides which formula runs below: when it is 0, rows with
                            // C5 of 1 take the whole amount, and other rows are marked 2 and keep
                            // their C15.
                            wdec = SozokuUtility.KojinWariai(r1.C13, r1.C14); 
                            r1.A_C13 = 2;
                            r1.A_C14 = 2;
                            if (r1.C5 == 1)
                            {
                                // An A_C15 of 3 leaves C15 as it stands; any other value is
                                // replaced by 4 and C15 is recomputed.
                                if (r1.A_C15 != 3)
                                {
                                    r1.A_C15 = 4;
                                    if (wdec != 0)
                                    {
                                        // Multiplying before dividing keeps the fraction: with
                                        // D["S13000_T_5_1_9"].C of 900, C13 of 1 and C14 of 3, 900
                                        // * 1 / 3 gives 300 before Utility.Round.
                                        r1.C15 = Hand.Fendevio.Lambda.Utility.Round(D["S13000_T_5_1_9"].C * r1.C13 / r1.C14, 0);
                                    }
                                    else
                                    {
                                        r1.C15 = Hand.Fendevio.Lambda.Utility.Round(D["S13000_T_5_1_9"].C, 0);
                                    }
                                }
                            }
                            else
                            {
                                if (wdec != 0)
                                {
                                    if (r1.A_C15 != 3)
                                    {
                                        r1.A_C15 = 4;
                                        r1.C15 = Hand.Fendevio.Lambda.Utility.Round(D["S13000_T_5_1_9"].C * r1.C13 / r1.C14, 0);
                                    }
                                }
                                else
                                {
                                    r1.A_C15 = 2;
                                }
                            }
                            intAryMother[intAryMother.Length - 1] = r1.C13;
                            intAryChild[intAryMother.Length - 1] = r1.C14;
                        }
                        // C15 is added whichever branch ran, so kept or entered values count
                        // toward dSum too.
                        dSum = dSum + r1.C15;
                    }
                    // Example: 900 in D["S13000_T_5_1_9"].C with rows holding 300 and 200 in C15
                    // stores 400.
                    D["S13000_T_5_1_6"].C = D["S13000_T_5_1_9"].C - dSum;
                    // SumLcm gets the C13 and C14 values in C5 order, one pair per row, including
                    // the 0/0 pairs of rows zeroed above.
                    D["S13000_T_5_1_7"].C = SozokuUtility.SumLcm(intAryMother, intAryChild);
                }
            }
            catch (Exception error_)
            {
                throw error_;
            }
            finally
            {
            }
        }

        #endregion
    }
}
