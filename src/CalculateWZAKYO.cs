/*
 * Updates the WZAKYO1 rows, taken in C2 order, from the KSOZK11 and SZAIRI1 tables, and the first
 * row's C1 chooses between two passes. A C1 of 0 only copies the matched KSOZK11 fields into each
 * row or clears them. Any other C1 names the SZAIRI1 row whose C124 amount is shared out: rows
 * with F2 false get their KSOZK11 fields, a C215 share from their C112/C113 pair, and a place in
 * two parallel pair arrays, while rows with F2 true only get a code in C231 chosen from the text
 * in C211. After the loop, C124 minus the summed shares, and SumLcm of the pairs, go into D.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /***********************************************************************************************/
    /// <summary>W雑居ページ計算クラス</summary>
    /// <remarks></remarks>
    /***********************************************************************************************/

    public class CalculateWZAKYO : ICalculate
    {
        #region |    フォーム名     |

        /*******************************************************************************************/
        /// <summary>フオーム名を取得する</summary>
        /// <remarks>IFendevio準拠</remarks>
        /*******************************************************************************************/

        public string FormName
        {
            // フォーム名取得
            get { return "WZAKYO"; }
        }

        #endregion

        #region ●計算処理

        /*******************************************************************************************/
        /// <summary>計算処理を実行する</summary>
        /// <remarks>IFendevio準拠</remarks>
        /*******************************************************************************************/

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // These are declared inside the outer try so the inner catch can reach
                // WZAKYO1Row_, which is the row being edited when something fails.
                DB.WZAKYO1Row WZAKYO1Row_ = null;
                DB.KSOZK11Row KSOZK11Row_ = null;
                DB.SZAIRI1Row SZAIRI1Row_ = null;
                DataRow[] _DataRows = null;
                // The arrays grow one slot per F2-false row and stay index-aligned; F2-true rows
                // add nothing to them or to dSum.
                int[] intAryMother = null;
                int[] intAryChild = null;
                decimal wdec;
                wdec = 0;
                decimal dSum;
                dSum = 0;

                try
                {
                    // An empty filter takes every row, sorted by C2 ascending; with no rows the
                    // method ends before touching D.
                    _DataRows = (D.T as DB).WZAKYO1.Select(string.Empty, "C2");
                    if (_DataRows.Length == 0)
                    {
                        return;
                    }
                    // Only the first row's C1 is read; in the second pass the same value is the
                    // SZAIRI1 key, so all rows are treated as belonging to that one SZAIRI1 row.
                    if ((int)_DataRows[0]["C1"] == 0)
                    {
                        for (int ii = 0; ii < _DataRows.Length; ii++)
                        {
                            WZAKYO1Row_ = _DataRows[ii] as DB.WZAKYO1Row;
                            // C102 is the KSOZK11 key; with no match the copied fields and the
                            // C112/C113 pair are zeroed and the pair is marked 1.
                            KSOZK11Row_ = CalculateCommon.IsKSOZK11Row(D, WZAKYO1Row_.C102);
                            if (KSOZK11Row_ != null)
                            {
                                WZAKYO1Row_.C101 = KSOZK11Row_.C1;
                                WZAKYO1Row_.C111 = KSOZK11Row_.C11;
                                WZAKYO1Row_.A_C112 = 2;
                                WZAKYO1Row_.A_C113 = 2;
                            }
                            else
                            {
                                WZAKYO1Row_.C101 = 0;
                                WZAKYO1Row_.C111 = string.Empty;
                                WZAKYO1Row_.A_C112 = 1;
                                WZAKYO1Row_.C112 = 0;
                                WZAKYO1Row_.A_C113 = 1;
                                WZAKYO1Row_.C113 = 0;
                            }

                        }
                    }
                    else
                    {
                        // The SZAIRI1 row is looked up once, and its C2 and C124 serve every row
                        // below and the totals after the loop.
                        SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, (int)_DataRows[0]["C1"]);
                        for (int ii = 0; ii < _DataRows.Length; ii++)
                        {
                            WZAKYO1Row_ = _DataRows[ii] as DB.WZAKYO1Row;
                            //共同フラグOFFの時
                            if (WZAKYO1Row_.F2 == false)
                            {
                                // BeginEdit holds the changes as proposed values until EndEdit; if
                                // anything throws first, the catch below calls CancelEdit to drop
                                // them for this row.
                                WZAKYO1Row_.BeginEdit();
                                KSOZK11Row_ = CalculateCommon.IsKSOZK11Row(D, WZAKYO1Row_.C102);
                                if (KSOZK11Row_ != null)
                                {
                                    WZAKYO1Row_.C101 = KSOZK11Row_.C1;
                                    WZAKYO1Row_.C111 = KSOZK11Row_.C11;
                                }
                                else
                                {
                                    WZAKYO1Row_.C101 = 0;
                                    WZAKYO1Row_.C111 = string.Empty;
                                }
                                // wdec is taken from the pair as it stands, before any branch
                                // below zeroes it, and only decides which formula is used for rows
                                // with C2 of 1.
                                wdec = SozokuUtility.KojinWariai(WZAKYO1Row_.C112, WZAKYO1Row_.C113);
                                if (intAryMother == null)
                                {
                                    intAryMother = new int[1];
                                    intAryChild = new int[1];
                                }
                                else
                                {
                                    // The old array is evaluated first, then the variable is
                                    // reassigned to a new array one slot longer and the old
                                    // contents are copied in; the new last slot starts at 0.
                                    intAryMother.CopyTo(intAryMother = new int[intAryMother.Length + 1], 0);
                                    intAryChild.CopyTo(intAryChild = new int[intAryChild.Length + 1], 0);
                                }
                                // When the SZAIRI1 row's C2 is 8, the pair is forced to 0 and no
                                // array slot is written, so the row adds a 0/0 pair; C215 is
                                // cleared only when C111 is empty and is otherwise kept and marked
                                // 2.
                                if (SZAIRI1Row_.C2 == 8)
                                {
                                    WZAKYO1Row_.A_C112 = 1;
                                    WZAKYO1Row_.A_C113 = 1;
                                    WZAKYO1Row_.C112 = 0;
                                    WZAKYO1Row_.C113 = 0;
                                    if (WZAKYO1Row_.C111 == string.Empty)
                                    {
                                        WZAKYO1Row_.A_C215 = 1;
                                        WZAKYO1Row_.C215 = 0;
                                    }
                                    else
                                    {
                                        WZAKYO1Row_.A_C215 = 2;
                                    }
                                }
                                else
                                {
                                    // An empty C111, as left by a failed lookup above, also resets
                                    // the key C102 and C215 to 0, so the row adds nothing to dSum
                                    // and a 0/0 pair to the arrays.
                                    if (WZAKYO1Row_.C111 == string.Empty)
                                    {
                                        WZAKYO1Row_.A_C112 = 1;
                                        WZAKYO1Row_.A_C113 = 1;
                                        WZAKYO1Row_.A_C215 = 1;
                                        WZAKYO1Row_.C101 = 0;
                                        WZAKYO1Row_.C102 = 0;
                                        WZAKYO1Row_.C112 = 0;
                                        WZAKYO1Row_.C113 = 0;
                                        WZAKYO1Row_.C215 = 0;
                                        intAryMother[intAryMother.Length - 1] = WZAKYO1Row_.C112;
                                        intAryChild[intAryMother.Length - 1] = WZAKYO1Row_.C113;
                                    }
                                    else
                                    {
                                        WZAKYO1Row_.A_C112 = 2;
                                        WZAKYO1Row_.A_C113 = 2;
                                        intAryMother[intAryMother.Length - 1] = WZAKYO1Row_.C112;
                                        intAryChild[intAryMother.Length - 1] = WZAKYO1Row_.C113;
                                        // For a C2 of 1, an A_C215 of 3 keeps C215 as entered;
                                        // otherwise it is marked 4 and recomputed, taking the
                                        // whole C124 when wdec is 0.
                                        if (WZAKYO1Row_.C2 == 1)
                                        {
                                            if (WZAKYO1Row_.A_C215 != 3)
                                            {
                                                WZAKYO1Row_.A_C215 = 4;
                                                if (wdec != 0)
                                                {
                                                    // Example: C124 of 1200 with C112 of 1 and C113 of 4
                                                    // gives 1200 * 1 / 4 = 300 before Utility.Round.
                                                    WZAKYO1Row_.C215 = Hand.Fendevio.Lambda.Utility.Round(SZAIRI1Row_.C124 * WZAKYO1Row_.C112 / WZAKYO1Row_.C113, 0);
                                                }
                                                else
                                                {
                                                    WZAKYO1Row_.C215 = Hand.Fendevio.Lambda.Utility.Round(SZAIRI1Row_.C124, 0);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For other C2 values, a zero in either part of the
                                            // pair marks C215 with 2 and keeps its value; a
                                            // non-zero product recomputes it unless A_C215 is 3.
                                            if (WZAKYO1Row_.C112 * WZAKYO1Row_.C113 != 0)
                                            {
                                                if (WZAKYO1Row_.A_C215 != 3)
                                                {
                                                    WZAKYO1Row_.A_C215 = 4;
                                                    WZAKYO1Row_.C215 = Hand.Fendevio.Lambda.Utility.Round(SZAIRI1Row_.C124 * WZAKYO1Row_.C112 / WZAKYO1Row_.C113, 0);
                                                }
                                            }
                                            else
                                            {
                                                WZAKYO1Row_.A_C215 = 2;
                                            }
                                        }
                                    }
                                }
                                // C215 is added whichever branch ran, so kept or entered values
                                // also count toward dSum.
                                dSum = dSum + WZAKYO1Row_.C215;
                                WZAKYO1Row_.EndEdit();
                            }
                            //共同フラグONの時
                            else
                            {
                                WZAKYO1Row_.BeginEdit();
                                // F2-true rows get no share: only C211's text sets C231, and these
                                // rows add nothing to dSum or the arrays.
                                switch (WZAKYO1Row_.C211)
                                {
                                    case "特定事業用宅地等":
                                        WZAKYO1Row_.A_C231 = 1;
                                        WZAKYO1Row_.C231 = "Ａ";
                                        break;
                                    case "特定居住用宅地等":
                                        WZAKYO1Row_.A_C231 = 1;
                                        WZAKYO1Row_.C231 = "Ｅ";
                                        break;
                                    case "特定同族会社事業用宅地等":
                                        WZAKYO1Row_.A_C231 = 1;
                                        WZAKYO1Row_.C231 = "Ｂ";
                                        break;
                                    case "貸付事業用宅地等":
                                        // Only this text respects an A_C231 of 3 and leaves an
                                        // entered code in place; the three texts above always
                                        // overwrite C231.
                                        if (WZAKYO1Row_.A_C231 != 3)
                                        {
                                            WZAKYO1Row_.A_C231 = 4;
                                            WZAKYO1Row_.C231 = "Ｃ";
                                        }
                                        break;
                                    default:
                                        // For text outside the list, a row with a C111 value keeps
                                        // its C231 and is marked 2, while one without has C231
                                        // emptied and marked 1.
                                        if (WZAKYO1Row_.C111 != string.Empty)
                                        {
                                            WZAKYO1Row_.A_C231 = 2;
                                        }
                                        else
                                        {
                                            WZAKYO1Row_.A_C231 = 1;
                                            WZAKYO1Row_.C231 = string.Empty;
                                        }
                                        break;
                                }
                                WZAKYO1Row_.EndEdit();
                            }
                        }
                        // Example: C124 of 1200 with F2-false rows holding 300 and 500 in C215
                        // leaves 400 here.
                        D["SZAKYO_T_1_1_4"].C = SZAIRI1Row_.C124 - dSum;
                        // The pairs reach SumLcm in C2 order, one per F2-false row, with 0/0 for
                        // the rows zeroed above.
                        D["SZAKYO_T_1_1_5"].C = SozokuUtility.SumLcm(intAryMother, intAryChild);
                    }
                }
                catch
                {
                    // Only the row in progress is rolled back; rows already passed through EndEdit
                    // keep their changes, and throw without an operand passes the same exception
                    // on to the outer catch.
                    if (WZAKYO1Row_ != null)
                    {
                        WZAKYO1Row_.CancelEdit();
                    }
                    throw;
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
