/*
 * Recomputes each HTEIKI1 row of the DB data set held by a DataManager, one row at a time in
 * VIEWIDX order. For each row it first pushes the row's C11 into a matching HTOTIK1 row and copies
 * the inheritance date parts. It then derives three rate-and-amount pairs from rate and period
 * inputs and combines them into larger and smaller figures. Next it resolves the linked KSOZK11
 * row and finally fills or clears the C91xx summary columns. Most derived columns are skipped when
 * their A_ companion equals 3, which keeps a value set under that state. Overflow while computing
 * a rate is reported through the static OverflowErrorOccured event.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 定期贈与計算クラス
    /// </summary>
    public class CalculateHTEIKI : ICalculate
    {
        public string FormName
        {
            get { return "HTEIKI1"; }
        }

        public delegate void Event_OverflowErrorOccured(EventArgs e);

        /// <summary>
        /// Static, so one subscription receives overflow reports from every instance; it is raised
        /// with the same EventArgs that was passed to Calculate or RowCalculate.
        /// </summary>
        public static event Event_OverflowErrorOccured OverflowErrorOccured;


        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            try
            {
                // An empty filter selects every HTEIKI1 row, and the rows are processed sorted by
                // VIEWIDX.
                foreach (DB.HTEIKI1Row hteiki1Row_ in ((DB)D.T).HTEIKI1.Select(string.Empty, "VIEWIDX"))
                {
                    RowCalculate(D, eventArgs_, hteiki1Row_);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Later steps read columns written by earlier ones: C124 feeds C125, C104 and C154 feed
        /// C182 to C194, and all of these feed C9124. The order of the blocks must therefore be
        /// kept.
        /// </summary>
        public void RowCalculate(DataManager D, System.EventArgs eventArgs_, DB.HTEIKI1Row HTEIKI1Row_)
        {
            DataRow[] kSOZK11Rows = null;
            DB.KSOZK11Row ksozk11ROW = null;
            double kijyun = 0;
            decimal dk1 = 0;
            decimal dk2 = 0;

            try
            {
                // Finds HTOTIK1 rows whose C3 is 6 and whose C1 equals this row's C1. C1 is
                // spliced into the filter as text, so it must format as a value the DataTable
                // expression parser accepts.
                kSOZK11Rows = ((DB)D.T).HTOTIK1.Select("C3=6 AND C1=" + HTEIKI1Row_.C1.ToString());

                if (kSOZK11Rows.Length != 0)
                {
                    // Only the first match is updated: its C4 receives this row's C11 and its C5
                    // is cleared.
                    DB.HTOTIK1Row ksozk1row = (DB.HTOTIK1Row)kSOZK11Rows[0];
                    ksozk1row.BeginEdit();
                    ksozk1row.C4 = HTEIKI1Row_.C11;
                    ksozk1row.C5 = string.Empty;
                    ksozk1row.EndEdit();
                }

                // Edits from here on form one row edit that is committed by EndEdit at the end; if
                // an exception leaves the method early, EndEdit is not reached.
                HTEIKI1Row_.BeginEdit();

                HTEIKI1Row_.C18 = Utility.GengoString(5);

                // C19 to C21 take the year, month and day parts of X_SOZOKUDAY from the
                // DataManager unless their A_ value is 3.
                if (HTEIKI1Row_.A_C19 != 3)
                    HTEIKI1Row_.C19 = D["X_SOZOKUDAYyy"].I;

                if (HTEIKI1Row_.A_C20 != 3)
                    HTEIKI1Row_.C20 = D["X_SOZOKUDAYmm"].I;

                if (HTEIKI1Row_.A_C21 != 3)
                    HTEIKI1Row_.C21 = D["X_SOZOKUDAYdd"].I;

                HTEIKI1Row_.C111 = Utility.GengoString(5);

                #region "C124"//保有期間に応じた年金現価率

                // C124 is the annuity present value factor (1 - (1 + r)^-n) / r, with r = C122 /
                // 100 and n = C123. Example: C122 = 5 and C123 = 10 give kijyun = 1.05^10 ≈
                // 1.628895, dk1 ≈ 0.386087, dk2 = 0.05 and a quotient ≈ 7.72173 before
                // Utility.Round.
                if (HTEIKI1Row_.A_C124 != 3)
                {
                    // A zero rate would make dk2 zero and the division fail, so C124 is set to 0
                    // instead.
                    if (HTEIKI1Row_.C122 != 0)
                    {
                        try
                        {
                            kijyun = Math.Pow(Convert.ToDouble(1 + HTEIKI1Row_.C122 / 100), Convert.ToDouble(HTEIKI1Row_.C123));
                            dk1 = Convert.ToDecimal(1 - 1 / kijyun);
                            dk2 = HTEIKI1Row_.C122 / 100;
                            HTEIKI1Row_.C124 = Utility.Round(dk1 / dk2, -3);
                        }
                        catch (OverflowException)
                        {
                            // Math.Pow returns infinity rather than throwing, so the overflow
                            // comes from Convert.ToDecimal or the decimal division. For example,
                            // C122 = -100 makes kijyun 0, 1 / kijyun infinite, and ToDecimal
                            // throw. Recovery runs only when the call came from a column change;
                            // otherwise C124 keeps its previous value.
                            if (eventArgs_ is System.Data.DataColumnChangeEventArgs)
                            { 
                                if (OverflowErrorOccured != null) OverflowErrorOccured(eventArgs_);

                                // The column whose change triggered this run is reset to 0 first,
                                // so the input that caused the overflow is cleared as well as the
                                // result.
                                HTEIKI1Row_[((DataColumnChangeEventArgs)eventArgs_).Column] = 0m;
                                HTEIKI1Row_.C124 = 0;
                            }
                        }
                    }
                    else
                    {
                        HTEIKI1Row_.C124 = 0;
                    }
                }

                #endregion

                // C125 is C121 × C124 passed to Utility.RoundDown with 0. It is recomputed on
                // every run, even when C124 was kept under A_C124 = 3.
                HTEIKI1Row_.C125 = Utility.RoundDown(HTEIKI1Row_.C121 * HTEIKI1Row_.C124, 0);

                if (HTEIKI1Row_.A_C103 != 3)
                    HTEIKI1Row_.C103 = HTEIKI1Row_.C125;

                // C104 is the largest of C101, C102 and C103, where C103 follows the C125 amount
                // unless its A_ value is 3.
                HTEIKI1Row_.C104 = Utility.Biggest(new decimal[] { HTEIKI1Row_.C101, HTEIKI1Row_.C102, HTEIKI1Row_.C103 });

                if (HTEIKI1Row_.A_C143 != 3)
                {
                    // C143 is C141 as a percentage of C142, and the zero check avoids a decimal
                    // division by zero. Example: C141 = 3 and C142 = 8 give 37.5 before RoundDown.
                    HTEIKI1Row_.C143 = HTEIKI1Row_.C142 == 0 ? 0 : Utility.RoundDown((HTEIKI1Row_.C141 / HTEIKI1Row_.C142) * 100, 0);
                }

                if (HTEIKI1Row_.A_C133 != 3)
                    HTEIKI1Row_.C133 = HTEIKI1Row_.C143;

                HTEIKI1Row_.C134 = Utility.Biggest(new decimal[] { HTEIKI1Row_.C131, HTEIKI1Row_.C132, HTEIKI1Row_.C133 });

                #region "C174"

                // Uses the same annuity present value factor as C124, from rate C172 and period
                // C173; it feeds C175, C153 and C154 in the same way.
                if (HTEIKI1Row_.A_C174 != 3)
                {
                    if (HTEIKI1Row_.C172 != 0)
                    {
                        try
                        {
                            kijyun = Math.Pow(Convert.ToDouble(1 + HTEIKI1Row_.C172 / 100), Convert.ToDouble(HTEIKI1Row_.C173));
                            dk1 = Convert.ToDecimal(1 - 1 / kijyun);
                            dk2 = HTEIKI1Row_.C172 / 100;
                            HTEIKI1Row_.C174 = Utility.Round(dk1 / dk2, -3);
                        }
                        catch (OverflowException)
                        {
                            if (eventArgs_ is System.Data.DataColumnChangeEventArgs)
                            {
                                if (OverflowErrorOccured != null) OverflowErrorOccured(eventArgs_);

                                HTEIKI1Row_[((DataColumnChangeEventArgs)eventArgs_).Column] = 0m;
                                HTEIKI1Row_.C174 = 0;
                            }
                        }
                    }
                    else
                    {
                        HTEIKI1Row_.C174 = 0;
                    }
                }

                #endregion

                HTEIKI1Row_.C175 = Utility.RoundDown(HTEIKI1Row_.C171 * HTEIKI1Row_.C174, 0);

                if (HTEIKI1Row_.A_C153 != 3)
                    HTEIKI1Row_.C153 = HTEIKI1Row_.C175;

                HTEIKI1Row_.C154 = Utility.Biggest(new decimal[] { HTEIKI1Row_.C151, HTEIKI1Row_.C152, HTEIKI1Row_.C153 });

                // C182 and C183 carry C104 and C154 only when C181 is 0, otherwise both are 0, and
                // C184 takes the smaller. Example: C104 = 100, C154 = 80 and C181 = 0 give C184 =
                // 80.
                HTEIKI1Row_.C182 = HTEIKI1Row_.C181 == 0 ? HTEIKI1Row_.C104 : 0;
                HTEIKI1Row_.C183 = HTEIKI1Row_.C181 == 0 ? HTEIKI1Row_.C154 : 0;
                HTEIKI1Row_.C184 = Utility.Smallest(new decimal[] { HTEIKI1Row_.C182, HTEIKI1Row_.C183 });

                // Mirrors the C18x group with C191 as the switch but takes the larger value, so
                // the same inputs with C191 = 0 give C194 = 100.
                HTEIKI1Row_.C192 = HTEIKI1Row_.C191 == 0 ? HTEIKI1Row_.C104 : 0;
                HTEIKI1Row_.C193 = HTEIKI1Row_.C191 == 0 ? HTEIKI1Row_.C154 : 0;
                HTEIKI1Row_.C194 = Utility.Biggest(new decimal[] { HTEIKI1Row_.C192, HTEIKI1Row_.C193 });

                #region "C214"複利終価率の計算

                // C214 is the compound final value factor (1 + r)^n, with r = C212 / 100 and n =
                // C213, computed when either input is non-zero. Example: C212 = 2 and C213 = 10
                // give about 1.218994 before rounding. A result such as 1.5^200 exceeds the
                // decimal range and takes the overflow path.
                if (HTEIKI1Row_.A_C214 != 3)
                {
                    if (HTEIKI1Row_.C212 != 0 || HTEIKI1Row_.C213 != 0)
                    {
                        try
                        {
                            kijyun = Math.Pow(Convert.ToDouble(1 + HTEIKI1Row_.C212 / 100), Convert.ToDouble(HTEIKI1Row_.C213));
                            HTEIKI1Row_.C214 = Utility.Round(Convert.ToDecimal(kijyun), -3);
                        }
                        catch (OverflowException)
                        {
                            if (eventArgs_ is System.Data.DataColumnChangeEventArgs)
                            {
                                if (OverflowErrorOccured != null) OverflowErrorOccured(eventArgs_);

                                HTEIKI1Row_[((DataColumnChangeEventArgs)eventArgs_).Column] = 0m;
                                HTEIKI1Row_.C214 = 0;
                            }
                        }
                    }
                    else
                    {
                        HTEIKI1Row_.C214 = 0;
                    }
                }

                #endregion

                HTEIKI1Row_.C215 = Utility.RoundDown(HTEIKI1Row_.C211 * HTEIKI1Row_.C214, 0);
                // C216 is 90 percent of C215 passed to Utility.RoundDown with 0; C226 below is
                // formed the same way from C225.
                HTEIKI1Row_.C216 = Utility.RoundDown(HTEIKI1Row_.C215 * 0.9m, 0);

                #region "C224"

                // C224 is the annuity final value factor ((1 + r)^n - 1) / r, with r = C222 / 100
                // and n = C223. Example: C222 = 5 and C223 = 10 give dk1 ≈ 0.628895 and a quotient
                // ≈ 12.5779 before rounding; a zero rate again yields 0.
                if (HTEIKI1Row_.A_C224 != 3)
                {
                    if (HTEIKI1Row_.C222 != 0)
                    {
                        try
                        {
                            kijyun = Math.Pow(Convert.ToDouble(1 + HTEIKI1Row_.C222 / 100), Convert.ToDouble(HTEIKI1Row_.C223));
                            dk1 = Convert.ToDecimal(kijyun - 1);
                            dk2 = HTEIKI1Row_.C222 / 100;
                            HTEIKI1Row_.C224 = Utility.Round(dk1 / dk2, -3);
                        }
                        catch (OverflowException)
                        {
                            if (eventArgs_ is System.Data.DataColumnChangeEventArgs)
                            {
                                if (OverflowErrorOccured != null) OverflowErrorOccured(eventArgs_);

                                HTEIKI1Row_[((DataColumnChangeEventArgs)eventArgs_).Column] = 0m;
                                HTEIKI1Row_.C224 = 0;
                            }
                        }
                    }
                    else
                    {
                        HTEIKI1Row_.C224 = 0;
                    }
                }

                #endregion
                
                HTEIKI1Row_.C225 = Utility.RoundDown(HTEIKI1Row_.C221 * HTEIKI1Row_.C224, 0);
                HTEIKI1Row_.C226 = Utility.RoundDown(HTEIKI1Row_.C225 * 0.9m, 0);

                // The lookup uses the current C16. On a match, C15, C16 and C17 are overwritten
                // from the found row's C1, C2 and C11; without one, all three are cleared. C16
                // after this step may therefore differ from the key used.
                ksozk11ROW = CalculateCommon.IsKSOZK11Row(D, HTEIKI1Row_.C16);
                if (ksozk11ROW != null)
                {
                    // A_C15 and A_C17 are set to 1 just for the assignment and to 2 after it; C16
                    // is written without that bracketing.
                    HTEIKI1Row_.A_C15 = 1;//Util.Consts.KEY_FOCUS
                    HTEIKI1Row_.C15 = ksozk11ROW.C1;
                    HTEIKI1Row_.A_C15 = 2;//Util.Consts.KEY_FOCUS

                    HTEIKI1Row_.C16 = ksozk11ROW.C2;

                    HTEIKI1Row_.A_C17 = 1;//Util.Consts.KEY_FOCUS
                    HTEIKI1Row_.C17 = ksozk11ROW.C11;
                    HTEIKI1Row_.A_C17 = 2;//Util.Consts.KEY_FOCUS
                }
                else
                {
                    HTEIKI1Row_.A_C15 = 1;//Util.Consts.KEY_FOCUS
                    HTEIKI1Row_.C15 = 0;
                    HTEIKI1Row_.A_C15 = 2;//Util.Consts.KEY_FOCUS

                    HTEIKI1Row_.C16 = 0;

                    HTEIKI1Row_.A_C17 = 1;//Util.Consts.KEY_FOCUS
                    HTEIKI1Row_.C17 = string.Empty;
                    HTEIKI1Row_.A_C17 = 2;//Util.Consts.KEY_FOCUS
                }

                //受贈者
                if (HTEIKI1Row_.C9000 == 1)
                {
                    // When C9000 is 1, the C91xx columns are emptied and the A_ values of C9113,
                    // C9116 and C9117 are set to 1, replacing even a value of 3.
                    HTEIKI1Row_.A_C9113 = 1;
                    HTEIKI1Row_.A_C9116 = 1;
                    HTEIKI1Row_.A_C9117 = 1;

                    HTEIKI1Row_.C9101 = string.Empty;
                    HTEIKI1Row_.C9113 = string.Empty;
                    HTEIKI1Row_.C9116 = string.Empty;
                    HTEIKI1Row_.C9117 = string.Empty;
                    HTEIKI1Row_.C9124 = 0;
                    HTEIKI1Row_.C9151 = 0;
                    HTEIKI1Row_.C9152 = 0;
                    HTEIKI1Row_.C9153 = string.Empty;
                }
                //受贈者以外
                else
                {
                    // Otherwise the columns are filled: C9113 from C11 cut by MojiCutString with
                    // 12, and C9116 and C9117 from C12 and C13. Each is marked with A_ value 4
                    // unless its A_ value is already 3.
                    HTEIKI1Row_.C9101 = "その他";

                    if (HTEIKI1Row_.A_C9113 != 3)
                    {
                        HTEIKI1Row_.A_C9113 = 4;
                        HTEIKI1Row_.C9113 = SozokuUtility.MojiCutString(HTEIKI1Row_.C11, 12);
                    }

                    if (HTEIKI1Row_.A_C9116 != 3)
                    {
                        HTEIKI1Row_.A_C9116 = 4;
                        HTEIKI1Row_.C9116 = HTEIKI1Row_.C12;
                    }

                    if (HTEIKI1Row_.A_C9117 != 3)
                    {
                        HTEIKI1Row_.A_C9117 = 4;
                        HTEIKI1Row_.C9117 = HTEIKI1Row_.C13;
                    }


                    // C9124 sums six amounts. When either C181 or C191 is 0 it uses the switched
                    // pair C184 and C194; otherwise it uses C104 and C154 directly. C134, C216,
                    // C226 and C231 are added in both cases.
                    HTEIKI1Row_.C9124 = (HTEIKI1Row_.C181 == 0 || HTEIKI1Row_.C191 == 0) ?
                        HTEIKI1Row_.C184 + HTEIKI1Row_.C194 + HTEIKI1Row_.C134 + HTEIKI1Row_.C216 + HTEIKI1Row_.C226 + HTEIKI1Row_.C231 :
                        HTEIKI1Row_.C104 + HTEIKI1Row_.C154 + HTEIKI1Row_.C134 + HTEIKI1Row_.C216 + HTEIKI1Row_.C226 + HTEIKI1Row_.C231;//2~8計


                    // C9151 to C9153 repeat the KSOZK11 values found above, or are cleared when no
                    // row matched.
                    if (ksozk11ROW != null)
                    {
                        HTEIKI1Row_.C9151 = ksozk11ROW.C1;
                        HTEIKI1Row_.C9152 = ksozk11ROW.C2;
                        HTEIKI1Row_.C9153 = ksozk11ROW.C11;
                    }
                    else
                    {
                        HTEIKI1Row_.C9151 = 0;
                        HTEIKI1Row_.C9152 = 0;
                        HTEIKI1Row_.C9153 = string.Empty;
                    }
                }

                HTEIKI1Row_.EndEdit();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
