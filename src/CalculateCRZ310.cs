/*
 * Fills the CRZ3101 table and computes its values. Each CRZ3101 row matches, through C2, a KSOZK11
 * row where C1<>0 and C41=0, and its amounts, ratios, rates and row-by-row breakdown tables are
 * derived. Calculate first runs MakeDefult, which uses ClearUserMeisai to drop rows whose C2 no
 * longer matches such a KSOZK11 row and then adds any missing rows; RowCalculate then recomputes
 * every row in C1 order. Ukeire works on one key: it imports C101, C103 and C151–C153 from
 * S010001, S150001, S082F21 and KSOZK11 data, sets the heading labels C801/C811, and then runs
 * RowCalculate on that row. All state lives in the DataManager D, whose T is cast to DB for table
 * access.
 */
using System;
using System.Linq;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Implements Lambda.ICalculate for form CRZ310; the class has no fields, so every call works
    /// only through the DataManager it is given.
    /// </summary>
    public class CalculateCRZ310 : Lambda.ICalculate
    {
        public string FormName { get { return "CRZ310"; } }
        /// <summary>
        /// Full recalculation; any exception is passed on to the caller.
        /// </summary>
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Must run first, so the loop below sees rows for every qualifying KSOZK11 entry
                // and none for entries that no longer qualify.
                MakeDefult(D);

                // An empty filter selects every CRZ3101 row, sorted by C1.
                foreach (DB.CRZ3101Row crz3101Row_ in (D.T as DB).CRZ3101.Select(string.Empty, "C1"))
                {
                    RowCalculate(D, eventArgs_, crz3101Row_);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Imports source values into the single CRZ3101 row for Key_ and then recomputes that row.
        /// Events on D are switched off for the whole import and restored in finally. The finally
        /// block also marks D as modified, even when the method returns early because the CRZ3101
        /// or KSOZK11 row is missing.
        /// </summary>
        public void Ukeire(Lambda.DataManager D, int Key_)
        {
            // Saved so that finally restores the caller's own setting instead of forcing a fixed
            // value.
            bool e = D.InvokeEvent;
            DB.KSOZK11Row ksozk11Row = null;
            DB.CRZ3101Row crz3101Row = null;
            DB.S010001Row s010001Row = null;
            DB.S150001Row s150001Row = null;
            decimal sumA = 0, sumB = 0;

            try
            {
                D.InvokeEvent = false;

                // Each lookup is by Key_. The null checks here and below handle rows that may be
                // absent.
                crz3101Row = CalculateCommon.IsCRZ3101Row(D, Key_);
                ksozk11Row = CalculateCommon.IsKSOZK11Row(D, Key_);
                s010001Row = CalculateCommon.IsS010001Row(D, Key_);
                s150001Row = CalculateCommon.IsS150001Row(D, Key_);

                // Missing S010001 or S150001 rows are not fatal; each assignment that depends on
                // them writes 0 instead.
                if (crz3101Row == null || ksozk11Row == null) return;

                crz3101Row.BeginEdit();

                // Every field written here has its A_ flag set to 1 before the import and back to
                // 2 at the end. RowCalculate brackets the values it overwrites in the same
                // 1-then-2 way.
                crz3101Row.A_C101 = 1;
                crz3101Row.A_C103 = 1;
                crz3101Row.A_C151 = 1;
                crz3101Row.A_C152 = 1;
                crz3101Row.A_C153 = 1;
                crz3101Row.A_C801 = 1;
                crz3101Row.A_C811 = 1;

                // Both sums are computed once and used by the C152 and C153 formulas in every
                // branch below.
                sumA = IsSUM_A(D, Key_);
                sumB = IsSUM_B(D, Key_);


                // The source column depends on SozokCommonCls.IsKakutei(D): C511 for C101 and C611
                // for C103 when it holds; otherwise C811, and C611 minus C802.
                crz3101Row.C101 = s010001Row != null ? SozokCommonCls.IsKakutei(D) ? s010001Row.C511 : s010001Row.C811 : 0;
                crz3101Row.C103 = s010001Row != null ? SozokCommonCls.IsKakutei(D) ? s010001Row.C611 : s010001Row.C611 - s010001Row.C802 : 0;


                // C47 = 0 means 80 percent of a named value, rounded by Lambda.Utility.RoundUp, is
                // subtracted from C151, C152 and C153. For example, a value of 1001 gives 800.8
                // before rounding. C39 separately controls whether the C2001 and C2002 terms take
                // part.
                if (ksozk11Row.C47 == 0)
                {
                    crz3101Row.C151 = s150001Row != null ?
                        s150001Row.C703 - Lambda.Utility.RoundUp(D[(object)"S084F1_T_4_2_2"].C * 0.8M, 0) : 0;

                    // When C39 is 0, C2001 is subtracted and C2002 added in both C152 and C153;
                    // the else branch leaves both terms out.
                    if (ksozk11Row.C39 == 0)
                    {
                        // C152 adds sumA, which only counts S082F21 rows marked 同族その他. C153 adds
                        // sumB, taken over all rows for the key, and also subtracts C4102 and
                        // C4202.
                        crz3101Row.C152 = s150001Row != null ?
                            s150001Row.C4001 - s150001Row.C2001 + s150001Row.C2002 - s150001Row.C4101 - s150001Row.C4201 + sumA - Lambda.Utility.RoundUp(D[(object)"S084F1_T_5_1_1"].C * 0.8M, 0) : 0;

                        crz3101Row.C153 = s150001Row != null ?
                            s150001Row.C1011 - s150001Row.C2001 + s150001Row.C2002 - s150001Row.C4101 - s150001Row.C4102 - s150001Row.C4201 - s150001Row.C4202 + sumB - Lambda.Utility.RoundUp(D[(object)"S084F1_T_5_1_1"].C * 0.8M, 0) : 0;
                    }
                    else
                    {
                        crz3101Row.C152 = s150001Row != null ?
                            s150001Row.C4001 - s150001Row.C4101 - s150001Row.C4201 + sumA - Lambda.Utility.RoundUp(D[(object)"S084F1_T_5_1_1"].C * 0.8M, 0) : 0;

                        crz3101Row.C153 = s150001Row != null ?
                            s150001Row.C1011 - s150001Row.C4101 - s150001Row.C4102 - s150001Row.C4201 - s150001Row.C4202 + sumB - Lambda.Utility.RoundUp(D[(object)"S084F1_T_5_1_1"].C * 0.8M, 0) : 0;
                    }
                }
                else
                {
                    // Same four formulas as the C47 = 0 branch, but without the 80 percent
                    // deduction.
                    crz3101Row.C151 = s150001Row != null ?
                        s150001Row.C703 : 0;

                    if (ksozk11Row.C39 == 0)
                    {
                        crz3101Row.C152 = s150001Row != null ?
                            s150001Row.C4001 - s150001Row.C2001 + s150001Row.C2002 - s150001Row.C4101 - s150001Row.C4201 + sumA : 0;

                        crz3101Row.C153 = s150001Row != null ?
                            s150001Row.C1011 - s150001Row.C2001 + s150001Row.C2002 - s150001Row.C4101 - s150001Row.C4102 - s150001Row.C4201 - s150001Row.C4202 + sumB : 0;
                    }
                    else
                    {
                        crz3101Row.C152 = s150001Row != null ?
                            s150001Row.C4001 - s150001Row.C4101 - s150001Row.C4201 + sumA : 0;

                        crz3101Row.C153 = s150001Row != null ?
                            s150001Row.C1011 - s150001Row.C4101 - s150001Row.C4102 - s150001Row.C4201 - s150001Row.C4202 + sumB : 0;
                    }
                }


                //相続税の申告書第１表の書出し

                if (ksozk11Row.C28 == 1 || ksozk11Row.C48 == 1 && ksozk11Row.C32 * ksozk11Row.C33 != 0)
                {
                    // && binds tighter than ||, so this branch runs when C28 is 1, or when C48 is
                    // 1 and both C32 and C33 are nonzero (their product is nonzero).
                    crz3101Row.C801 = "被相続人";
                    crz3101Row.C811 = "相続";
                }
                else if (ksozk11Row.C28 == 0 && ksozk11Row.C29 == 0 && ksozk11Row.C48 == 0)
                {
                    // Reached only when the first condition failed and C28, C29 and C48 are all 0;
                    // both labels are cleared.
                    crz3101Row.C801 = string.Empty;
                    crz3101Row.C811 = string.Empty;
                }
                else
                {
                    // Every other case lands here, for example C29 = 1, or C48 = 1 with C32 or C33
                    // equal to 0.
                    crz3101Row.C801 = "遺 贈 者";
                    crz3101Row.C811 = "遺贈";
                }


                // All imported fields get their flags restored to 2 before EndEdit.
                crz3101Row.A_C101 = 2;
                crz3101Row.A_C103 = 2;
                crz3101Row.A_C151 = 2;
                crz3101Row.A_C152 = 2;
                crz3101Row.A_C153 = 2;
                crz3101Row.A_C801 = 2;
                crz3101Row.A_C811 = 2;

                crz3101Row.EndEdit();

                // Runs after EndEdit so that the derived columns are rebuilt from the newly
                // imported C101, C103 and C151–C153.
                RowCalculate(D, null, crz3101Row);
            }
            finally
            {
                D.InvokeEvent = e;
                // Set on every exit path, whether or not a row was found or changed.
                if (!D.Modified) D.Modified = true;
            }
        }

        //（４）の（１１）＋（１３）金額計
        private decimal IsSUM_A(Lambda.DataManager D, int Key_)
        {
            // Sums the four amount columns C218, C228, C238 and C248 over S082F21 rows for Key_
            // that have C58 = '同族その他'. Any exception is swallowed, and the total reached so far is
            // returned; the result is 0 when nothing matches.
            decimal res = 0;
            try
            {
                foreach (DB.S082F21Row row in (D.T as DB).S082F21.Select("C11=" + Key_.ToString() +
                    " AND C58='同族その他'", string.Empty))
                {
                    res += row.C218 + row.C228 + row.C238 + row.C248;
                }
            }
            catch { }
            return res;
        }

        //（４）の（１３）金額計
        private decimal IsSUM_B(Lambda.DataManager D, int Key_)
        {
            // Same four-column sum as IsSUM_A, but over every S082F21 row for Key_ with no C58
            // filter. For example, a row holding 100, 0, 50 and 0 adds 150.
            decimal res = 0;
            try
            {
                foreach (DB.S082F21Row row in (D.T as DB).S082F21.Select("C11=" + Key_.ToString(), string.Empty))
                {
                    res += row.C218 + row.C228 + row.C238 + row.C248;
                }
            }
            catch { }
            return res;
        }

        /// <summary>
        /// Recomputes every derived column of one CRZ3101 row. It uses the row's own inputs, the
        /// KSOZK11 row with the same C2 and, if present, the CRZ1601 row with that C2. Steps run in
        /// dependency order: amounts C101–C106, flags F1–F4, branch amounts, headcount limits,
        /// rates, the row tables, then totals. Moving a block earlier would read stale values.
        /// Nothing is changed when no KSOZK11 row matches.
        /// </summary>
        private void RowCalculate(Lambda.DataManager D, EventArgs eventArgs_, DB.CRZ3101Row CRZ3101Row_)
        {
            DB.KSOZK11Row ksozk11Row = null;
            DB.CRZ1601Row crz1601Row = null;
            decimal wk1 = 0, wk2 = 0, wk3 = 0, wk4 = 0, wk5 = 0;

            try
            {
                ksozk11Row = CalculateCommon.IsKSOZK11Row(D, CRZ3101Row_.C2);
                crz1601Row = CalculateCommon.IsCRZ1601Row(D, CRZ3101Row_.C2);

                if (ksozk11Row == null) return;

                CRZ3101Row_.BeginEdit();

                //計算した項目以外の出力
                CRZ3101Row_.C1 = ksozk11Row.C1;
                // The identifying columns are refreshed from KSOZK11 on every run, so values
                // edited directly on this row are replaced.
                CRZ3101Row_.C2 = ksozk11Row.C2;
                CRZ3101Row_.C10 = ksozk11Row.C10;
                CRZ3101Row_.C11 = ksozk11Row.C11;
                CRZ3101Row_.C16 = ksozk11Row.C16;
                CRZ3101Row_.C17 = ksozk11Row.C17;
                CRZ3101Row_.C18 = ksozk11Row.C18;
                CRZ3101Row_.C19 = ksozk11Row.C19;
                CRZ3101Row_.C23 = ksozk11Row.C23;
                CRZ3101Row_.C24 = ksozk11Row.C24;
                CRZ3101Row_.C20 = ksozk11Row.C20;
                CRZ3101Row_.C21 = ksozk11Row.C21;
                CRZ3101Row_.C22 = ksozk11Row.C22;
                CRZ3101Row_.C32 = Lambda.Utility.GengoString(5);

                // With C42 = 0, C101, C103 and C105 are taken from CRZ1601 (0 when it is missing)
                // and flagged 1. Otherwise they are flagged 2 and keep whatever value the row
                // already holds, such as the one Ukeire imported.
                if (ksozk11Row.C42 == 0)
                {
                    CRZ3101Row_.A_C101 = 1;
                    CRZ3101Row_.C101 = crz1601Row != null ? crz1601Row.C101 : 0;
                }
                else
                {
                    CRZ3101Row_.A_C101 = 2;
                }

                // C102 is always overwritten from CRZ1601.C105, whatever C42 is.
                CRZ3101Row_.C102 = crz1601Row != null ? crz1601Row.C105 : 0;

                if (ksozk11Row.C42 == 0)
                {
                    CRZ3101Row_.A_C103 = 1;
                    CRZ3101Row_.C103 = crz1601Row != null ? crz1601Row.C104 : 0;
                }
                else
                {
                    CRZ3101Row_.A_C103 = 2;
                }

                // Example: C101 = 1000, C102 = 200 and C103 = 100 give C104 = 700; with C105 = 50,
                // C106 becomes 650.
                CRZ3101Row_.C104 = CRZ3101Row_.C101 - CRZ3101Row_.C102 - CRZ3101Row_.C103;

                if (ksozk11Row.C42 == 0)
                {
                    CRZ3101Row_.A_C105 = 1;
                    CRZ3101Row_.C105 = crz1601Row != null ? crz1601Row.C102 : 0;
                }
                else
                {
                    CRZ3101Row_.A_C105 = 2;
                }

                CRZ3101Row_.C106 = CRZ3101Row_.C104 - CRZ3101Row_.C105;

                // F1, F2 and F3 split the ratio C152/C153 into below 0.5, from 0.5 up to 0.75, and
                // 0.75 or more, so exactly one of them is true. C153 = 0 selects F1 and avoids the
                // division. For example, C152 = 600 and C153 = 1000 give 0.6 and set only F2. F4
                // is true when C151/C153 exceeds 0.3.
                CRZ3101Row_.F1 = CRZ3101Row_.C153 == 0 ? true : CRZ3101Row_.C152 / CRZ3101Row_.C153 < 0.5M ? true : false;
                CRZ3101Row_.F2 = CRZ3101Row_.C153 == 0 ? false : CRZ3101Row_.C152 / CRZ3101Row_.C153 >= 0.5M && CRZ3101Row_.C152 / CRZ3101Row_.C153 < 0.75M ? true : false;
                CRZ3101Row_.F3 = CRZ3101Row_.C153 == 0 ? false : CRZ3101Row_.C152 / CRZ3101Row_.C153 >= 0.75M ? true : false;
                CRZ3101Row_.F4 = CRZ3101Row_.C153 == 0 ? false : CRZ3101Row_.C151 / CRZ3101Row_.C153 > 0.3M ? true : false;

                // The ratios are stored only when C153 is nonzero; otherwise they are 0.
                CRZ3101Row_.C161 = CRZ3101Row_.C153 == 0 ? 0 : Lambda.Utility.RoundDown(CRZ3101Row_.C151 / CRZ3101Row_.C153, -7);
                CRZ3101Row_.C162 = CRZ3101Row_.C153 == 0 ? 0 : Lambda.Utility.RoundDown(CRZ3101Row_.C152 / CRZ3101Row_.C153, -7);

                // The rounded-down amounts C171–C173 feed the rounded-up ratios C181 and C182
                // below.
                CRZ3101Row_.C171 = Lambda.Utility.RoundDown(CRZ3101Row_.C151, 3);
                CRZ3101Row_.C172 = Lambda.Utility.RoundDown(CRZ3101Row_.C152, 3);
                CRZ3101Row_.C173 = Lambda.Utility.RoundDown(CRZ3101Row_.C153, 3);

                // C181 is nonzero only when both F4 and F1 hold, and it is the ratio used in the
                // F1 branch; C182 serves the F2 and F3 branches.
                CRZ3101Row_.C181 = CRZ3101Row_.F4 && CRZ3101Row_.F1 ? (CRZ3101Row_.C173 == 0 ? 0 : Lambda.Utility.RoundUp(CRZ3101Row_.C171 / CRZ3101Row_.C173, -3)) : 0;
                CRZ3101Row_.C182 = CRZ3101Row_.C173 == 0 ? 0 : Lambda.Utility.RoundUp(CRZ3101Row_.C172 / CRZ3101Row_.C173, -3);

                // Each of the three groups below runs only under its own flag, so only one of the
                // sets C231/C232/C201/C202, C233/C234/C203/C204 or C235/C236/C205/C206 is nonzero.
                // Within the active set, the first value is C106 and the second is C104 times the
                // ratio. The smaller of the two becomes C201, C203 or C205, and the rest of C106
                // goes to C202, C204 or C206. For example, C106 = 650, C104 = 700 and ratio 0.8
                // give about 560 and 90.
                CRZ3101Row_.C231 = CRZ3101Row_.F3 ? CRZ3101Row_.C106 : 0;

                CRZ3101Row_.C232 = CRZ3101Row_.F3 ? Lambda.Utility.RoundUp(Lambda.Utility.RoundDown(CRZ3101Row_.C104 * CRZ3101Row_.C182, 0), 2) : 0;

                CRZ3101Row_.C201 = CRZ3101Row_.F3 ? Lambda.Utility.Smallest(CRZ3101Row_.C231, CRZ3101Row_.C232) : 0;

                CRZ3101Row_.C202 = CRZ3101Row_.F3 ? CRZ3101Row_.C106 - CRZ3101Row_.C201 : 0;

                CRZ3101Row_.C233 = CRZ3101Row_.F2 ? CRZ3101Row_.C106 : 0;
                CRZ3101Row_.C234 = CRZ3101Row_.F2 ? Lambda.Utility.RoundUp(Lambda.Utility.RoundDown(CRZ3101Row_.C104 * CRZ3101Row_.C182, 0), 2) : 0;
                CRZ3101Row_.C203 = CRZ3101Row_.F2 ? Lambda.Utility.Smallest(CRZ3101Row_.C233, CRZ3101Row_.C234) : 0;
                CRZ3101Row_.C204 = CRZ3101Row_.F2 ? CRZ3101Row_.C106 - CRZ3101Row_.C203 : 0;

                CRZ3101Row_.C235 = CRZ3101Row_.F1 ? CRZ3101Row_.C106 : 0;
                CRZ3101Row_.C236 = CRZ3101Row_.F1 ? Lambda.Utility.RoundUp(Lambda.Utility.RoundDown(CRZ3101Row_.C104 * CRZ3101Row_.C181, 0), 2) : 0;
                CRZ3101Row_.C205 = CRZ3101Row_.F1 ? Lambda.Utility.Smallest(CRZ3101Row_.C235, CRZ3101Row_.C236) : 0;
                CRZ3101Row_.C206 = CRZ3101Row_.F1 ? CRZ3101Row_.C106 - CRZ3101Row_.C205 : 0;

                // Headcount inputs are paired with flags: F3 with C211 and C212, F2 with C213 and
                // C214, F1 with C215 and C216. For the active flag, each value is capped (20, 10,
                // 15, 10, 5, 5), with A_ set to 1 only around the capped write. For inactive
                // flags, the value is reset to 0 and A_ stays 1.
                if (CRZ3101Row_.F3)
                {
                    CRZ3101Row_.A_C211 = 2;
                    // For example, an entry of 25 is stored as 20.
                    if (CRZ3101Row_.C211 > 20)
                    {
                        CRZ3101Row_.A_C211 = 1;
                        CRZ3101Row_.C211 = 20;
                        CRZ3101Row_.A_C211 = 2;
                    }
                }
                else
                {
                    CRZ3101Row_.A_C211 = 1;
                    CRZ3101Row_.C211 = 0;
                }

                if (CRZ3101Row_.F3)
                {
                    CRZ3101Row_.A_C212 = 2;
                    if (CRZ3101Row_.C212 > 10)
                    {
                        CRZ3101Row_.A_C212 = 1;
                        CRZ3101Row_.C212 = 10;
                        CRZ3101Row_.A_C212 = 2;
                    }
                }
                else
                {
                    CRZ3101Row_.A_C212 = 1;
                    CRZ3101Row_.C212 = 0;
                }

                if (CRZ3101Row_.F2)
                {
                    CRZ3101Row_.A_C213 = 2;
                    if (CRZ3101Row_.C213 > 15)
                    {
                        CRZ3101Row_.A_C213 = 1;
                        CRZ3101Row_.C213 = 15;
                        CRZ3101Row_.A_C213 = 2;
                    }
                }
                else
                {
                    CRZ3101Row_.A_C213 = 1;
                    CRZ3101Row_.C213 = 0;
                }
                if (CRZ3101Row_.F2)
                {
                    CRZ3101Row_.A_C214 = 2;
                    if (CRZ3101Row_.C214 > 10)
                    {
                        CRZ3101Row_.A_C214 = 1;
                        CRZ3101Row_.C214 = 10;
                        CRZ3101Row_.A_C214 = 2;
                    }
                }
                else
                {
                    CRZ3101Row_.A_C214 = 1;
                    CRZ3101Row_.C214 = 0;
                }

                //考慮する人数は最大5人
                if (CRZ3101Row_.F1)
                {
                    CRZ3101Row_.A_C215 = 2;
                    if (CRZ3101Row_.C215 > 5)
                    {
                        CRZ3101Row_.A_C215 = 1;
                        CRZ3101Row_.C215 = 5;
                        CRZ3101Row_.A_C215 = 2;
                    }
                }
                else
                {
                    CRZ3101Row_.A_C215 = 1;
                    CRZ3101Row_.C215 = 0;
                }
                if (CRZ3101Row_.F1)
                {
                    CRZ3101Row_.A_C216 = 2;
                    if (CRZ3101Row_.C216 > 5)
                    {
                        CRZ3101Row_.A_C216 = 1;
                        CRZ3101Row_.C216 = 5;
                        CRZ3101Row_.A_C216 = 2;
                    }
                }
                else
                {
                    CRZ3101Row_.A_C216 = 1;
                    CRZ3101Row_.C216 = 0;
                }

                // Each rate C221–C226 is a base value (3.6, 5.4, 3.6, 5.4, 4.8, 6) scaled by (0.5
                // + C200) / 7.3 while C200 is below 6.8, and the base itself from 6.8 on. At 6.8
                // the formula gives exactly the base: 3.6 × 7.3 / 7.3 = 3.6. C200 = 1 gives 3.6 ×
                // 1.5 / 7.3 ≈ 0.7397 before RoundDown. Rates C221/C222 go with F3, C223/C224 with
                // F2, and C225/C226 with F1.
                CRZ3101Row_.C221 = CRZ3101Row_.C200 < 6.8M ? Lambda.Utility.RoundDown(
                    3.6M * (0.5M + CRZ3101Row_.C200) / 7.3M, -1) : 3.6M;

                CRZ3101Row_.C222 = CRZ3101Row_.C200 < 6.8M ? Lambda.Utility.RoundDown(
                    5.4M * (0.5M + CRZ3101Row_.C200) / 7.3M, -1) : 5.4M;

                CRZ3101Row_.C223 = CRZ3101Row_.C200 < 6.8M ? Lambda.Utility.RoundDown(
                    3.6M * (0.5M + CRZ3101Row_.C200) / 7.3M, -1) : 3.6M;

                CRZ3101Row_.C224 = CRZ3101Row_.C200 < 6.8M ? Lambda.Utility.RoundDown(
                    5.4M * (0.5M + CRZ3101Row_.C200) / 7.3M, -1) : 5.4M;

                CRZ3101Row_.C225 = CRZ3101Row_.C200 < 6.8M ? Lambda.Utility.RoundDown(
                    4.8M * (0.5M + CRZ3101Row_.C200) / 7.3M, -1) : 4.8M;

                CRZ3101Row_.C226 = CRZ3101Row_.C200 < 6.8M ? Lambda.Utility.RoundDown(
                    6M * (0.5M + CRZ3101Row_.C200) / 7.3M, -1) : 6M;

                CRZ3101Row_.C832 = Lambda.Utility.GengoString(5);

                //ひょうＡ
                {
                    // img is the largest headcount, i.e. the number of table rows in use. The
                    // table has 20 rows spaced 20 columns apart, and row k (counting from 0) uses
                    // columns 311 + 20k and upward.
                    int img = SozokuUtility.Biggest(CRZ3101Row_.C211, CRZ3101Row_.C212, CRZ3101Row_.C213,
                        CRZ3101Row_.C214, CRZ3101Row_.C215, CRZ3101Row_.C216);

                    // Column 11 of all 20 rows gets the same era string.
                    for (int i = 0; i <= 19; i++) CRZ3101Row_[string.Format("C{0}", 311 + 20 * i)] = CRZ3101Row_.C832;

                    // Column 12 numbers the used rows consecutively, starting at C833 + 1. With
                    // img = 3 and C833 = 10, C312, C332 and C352 become 11, 12 and 13; the
                    // remaining rows are reset to 0 with flag 1.
                    if (img >= 1)
                    {
                        int j = CRZ3101Row_.C833 + 1;
                        // A row flagged 3 keeps its stored value; rows written here are flagged 4.
                        if (CRZ3101Row_.A_C312 != 3)
                        {
                            CRZ3101Row_.A_C312 = 4;
                            CRZ3101Row_.C312 = j;
                        }
                    }
                    else
                    {
                        CRZ3101Row_.A_C312 = 1;
                        CRZ3101Row_.C312 = 0;
                    }


                    // Row i+1 is used when i ≤ img − 2, which gives img rows counting the first.
                    // Each used row takes the previous row's number plus one, so numbering
                    // continues from a protected row's own value.
                    for (int i = 0; i <= 18; i++)
                    {
                        if (i >= 0 && i <= img - 2)
                        {
                            if ((byte)CRZ3101Row_[string.Format("A_C{0}", 332 + 20 * i)] != 3)
                            {
                                CRZ3101Row_[string.Format("A_C{0}", 332 + 20 * i)] = (byte)4;
                                CRZ3101Row_[string.Format("C{0}", 332 + 20 * i)] = (int)CRZ3101Row_[string.Format("C{0}", 312 + 20 * i)] + 1;
                            }
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("A_C{0}", 332 + 20 * i)] = (byte)1;
                            CRZ3101Row_[string.Format("C{0}", 332 + 20 * i)] = 0;
                        }
                    }

                    // Columns 13 and 14 copy C834 and C835 into every used row, with the same
                    // flag-3 protection and the same reset of unused rows.
                    if (img >= 1)
                    {
                        if (CRZ3101Row_.A_C313 != 3)
                        {
                            CRZ3101Row_.A_C313 = 4;
                            CRZ3101Row_.C313 = CRZ3101Row_.C834;
                        }
                    }
                    else
                    {
                        CRZ3101Row_.A_C313 = 1;
                        CRZ3101Row_.C313 = 0;
                    }


                    for (int i = 0; i <= 18; i++)
                    {
                        if (i >= 0 && i <= img - 2)
                        {
                            if ((byte)CRZ3101Row_[string.Format("A_C{0}", 333 + 20 * i)] != 3)
                            {
                                CRZ3101Row_[string.Format("A_C{0}", 333 + 20 * i)] = (byte)4;
                                CRZ3101Row_[string.Format("C{0}", 333 + 20 * i)] = (int)CRZ3101Row_[string.Format("C{0}", 313 + 20 * i)];
                            }
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("A_C{0}", 333 + 20 * i)] = (byte)1;
                            CRZ3101Row_[string.Format("C{0}", 333 + 20 * i)] = 0;
                        }
                    }

                    if (img >= 1)
                    {
                        if (CRZ3101Row_.A_C314 != 3)
                        {
                            CRZ3101Row_.A_C314 = 4;
                            CRZ3101Row_.C314 = CRZ3101Row_.C835;
                        }
                    }
                    else
                    {
                        CRZ3101Row_.A_C314 = 1;
                        CRZ3101Row_.C314 = 0;
                    }


                    for (int i = 0; i <= 18; i++)
                    {
                        if (i >= 0 && i <= img - 2)
                        {
                            if ((byte)CRZ3101Row_[string.Format("A_C{0}", 334 + 20 * i)] != 3)
                            {
                                CRZ3101Row_[string.Format("A_C{0}", 334 + 20 * i)] = (byte)4;
                                CRZ3101Row_[string.Format("C{0}", 334 + 20 * i)] = (int)CRZ3101Row_[string.Format("C{0}", 314 + 20 * i)];
                            }
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("A_C{0}", 334 + 20 * i)] = (byte)1;
                            CRZ3101Row_[string.Format("C{0}", 334 + 20 * i)] = 0;
                        }
                    }
                }


                // Only the active flag's amounts are nonzero, so C715 and C716 equal C201/C202,
                // C203/C204 or C205/C206.
                CRZ3101Row_.C715 = CRZ3101Row_.C201 + CRZ3101Row_.C203 + CRZ3101Row_.C205;
                CRZ3101Row_.C716 = CRZ3101Row_.C202 + CRZ3101Row_.C204 + CRZ3101Row_.C206;
                CRZ3101Row_.C717 = CRZ3101Row_.C106;

                //ひょうＡ左
                {
                    // Column 15 splits C715 over img rows, where img is the largest of the left
                    // headcounts. Rows 2 onward each get C715 / img rounded down, and the first
                    // row, C315, takes the remainder, so the column always sums to C715. For
                    // example, with C715 = 1000 and img = 3, C335 and C355 each get the rounded
                    // share s, and C315 gets 1000 − 2s.
                    int img = SozokuUtility.Biggest(CRZ3101Row_.C211, CRZ3101Row_.C213, CRZ3101Row_.C215);

                    for (int i = 0; i <= 18; i++)
                    {
                        if (i >= 0 && i <= img - 2)
                        {
                            CRZ3101Row_[string.Format("C{0}", 335 + 20 * i)] = (img == 0 ? 0 : Lambda.Utility.RoundDown(CRZ3101Row_.C715 / (decimal)img, 3));
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("C{0}", 335 + 20 * i)] = 0;
                        }
                        wk1 += (decimal)CRZ3101Row_[string.Format("C{0}", 335 + 20 * i)];
                    }

                    CRZ3101Row_.C315 = CRZ3101Row_.C715 - wk1;
                }

                //ひょうＡ中
                {
                    // Column 16 splits C716 the same way using the middle headcounts. Only ten
                    // rows exist for this column (C316 and C336–C496), so the loop stops at i = 8.
                    int img = SozokuUtility.Biggest(CRZ3101Row_.C212, CRZ3101Row_.C214, CRZ3101Row_.C216);

                    for (int i = 0; i <= 8; i++)
                    {
                        if (i >= 0 && i <= img - 2)
                        {
                            CRZ3101Row_[string.Format("C{0}", 336 + 20 * i)] = (img == 0 ? 0 : Lambda.Utility.RoundDown(CRZ3101Row_.C716 / (decimal)img, 3));
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("C{0}", 336 + 20 * i)] = 0;
                        }
                        wk2 += (decimal)CRZ3101Row_[string.Format("C{0}", 336 + 20 * i)];
                    }

                    CRZ3101Row_.C316 = CRZ3101Row_.C716 - wk2;
                }

                //ひょうＡ右
                for (int i = 0; i <= 9; i++)
                {
                    // For the first ten rows, column 17 is column 15 plus column 16. Rows 11–20
                    // have no column 16, so column 17 copies column 15 (C517 from C515 onward).
                    CRZ3101Row_[string.Format("C{0}", 317 + 20 * i)] = (decimal)CRZ3101Row_[string.Format("C{0}", 315 + 20 * i)]
                        + (decimal)CRZ3101Row_[string.Format("C{0}", 316 + 20 * i)];

                    CRZ3101Row_[string.Format("C{0}", 517 + 20 * i)] = CRZ3101Row_[string.Format("C{0}", 515 + 20 * i)];
                }


                // C321 applies the active flag's rate, as a percentage, to its amount after
                // RoundDown(…, 4), and the result is rounded down again.
                CRZ3101Row_.C321 = CRZ3101Row_.F3 ? Lambda.Utility.RoundDown(CRZ3101Row_.C201, 4) * CRZ3101Row_.C221 / 100 :
                    CRZ3101Row_.F2 ? Lambda.Utility.RoundDown(CRZ3101Row_.C203, 4) * CRZ3101Row_.C223 / 100 :
                    CRZ3101Row_.F1 ? Lambda.Utility.RoundDown(CRZ3101Row_.C205, 4) * CRZ3101Row_.C225 / 100 : 0;

                CRZ3101Row_.C321 = Lambda.Utility.RoundDown(CRZ3101Row_.C321, 0);

                {
                    for (int i = 0; i <= 18; i++)
                    {
                        // wk3 accumulates column 15 starting with the first row, so row i+1's
                        // column 21 is computed on the active amount minus the shares of all
                        // earlier rows. For example, C201 = 1000 and C315 = 400 give C341 from
                        // 600, and C361 from 600 − C335.
                        wk3 += (decimal)CRZ3101Row_[string.Format("C{0}", 315 + 20 * i)];
                        if (CRZ3101Row_.F3)
                        {
                            CRZ3101Row_[string.Format("C{0}", 341 + 20 * i)] = Lambda.Utility.RoundDown(CRZ3101Row_.C201 - wk3, 4) * CRZ3101Row_.C221 / 100;
                        }
                        else if (CRZ3101Row_.F2)
                        {
                            CRZ3101Row_[string.Format("C{0}", 341 + 20 * i)] = Lambda.Utility.RoundDown(CRZ3101Row_.C203 - wk3, 4) * CRZ3101Row_.C223 / 100;
                        }
                        else if (CRZ3101Row_.F1)
                        {
                            CRZ3101Row_[string.Format("C{0}", 341 + 20 * i)] = Lambda.Utility.RoundDown(CRZ3101Row_.C205 - wk3, 4) * CRZ3101Row_.C225 / 100;
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("C{0}", 341 + 20 * i)] = 0M;
                        }
                        CRZ3101Row_[string.Format("C{0}", 341 + 20 * i)] = Lambda.Utility.RoundDown((decimal)CRZ3101Row_[string.Format("C{0}", 341 + 20 * i)], 0);
                    }
                }

                // Same calculation for the middle amounts C202, C204 or C206, using rates C222,
                // C224 or C226.
                CRZ3101Row_.C322 = CRZ3101Row_.F3 ? Lambda.Utility.RoundDown(CRZ3101Row_.C202, 4) * CRZ3101Row_.C222 / 100 :
                    CRZ3101Row_.F2 ? Lambda.Utility.RoundDown(CRZ3101Row_.C204, 4) * CRZ3101Row_.C224 / 100 :
                    CRZ3101Row_.F1 ? Lambda.Utility.RoundDown(CRZ3101Row_.C206, 4) * CRZ3101Row_.C226 / 100 : 0;

                CRZ3101Row_.C322 = Lambda.Utility.RoundDown(CRZ3101Row_.C322, 0);

                {
                    // Reset here because wk3 still holds the column 15 total.
                    wk3 = 0;
                    // Only nine follow-on rows, matching the ten-row middle column.
                    for (int i = 0; i <= 8; i++)
                    {
                        wk3 += (decimal)CRZ3101Row_[string.Format("C{0}", 316 + 20 * i)];
                        if (CRZ3101Row_.F3)
                        {
                            CRZ3101Row_[string.Format("C{0}", 342 + 20 * i)] = Lambda.Utility.RoundDown(CRZ3101Row_.C202 - wk3, 4) * CRZ3101Row_.C222 / 100;
                        }
                        else if (CRZ3101Row_.F2)
                        {
                            CRZ3101Row_[string.Format("C{0}", 342 + 20 * i)] = Lambda.Utility.RoundDown(CRZ3101Row_.C204 - wk3, 4) * CRZ3101Row_.C224 / 100;
                        }
                        else if (CRZ3101Row_.F1)
                        {
                            CRZ3101Row_[string.Format("C{0}", 342 + 20 * i)] = Lambda.Utility.RoundDown(CRZ3101Row_.C206 - wk3, 4) * CRZ3101Row_.C226 / 100;
                        }
                        else
                        {
                            CRZ3101Row_[string.Format("C{0}", 342 + 20 * i)] = 0M;
                        }

                        CRZ3101Row_[string.Format("C{0}", 342 + 20 * i)] = Lambda.Utility.RoundDown((decimal)CRZ3101Row_[string.Format("C{0}", 342 + 20 * i)], 0);
                    }
                }

                for (int i = 0; i <= 9; i++)
                {
                    // Column 23 is 0 when column 21 plus column 22 is under 1000; otherwise it is
                    // that sum rounded down. Rows 11–20 use column 21 alone (C523 from C521).
                    CRZ3101Row_[string.Format("C{0}", 323 + 20 * i)] = (decimal)CRZ3101Row_[string.Format("C{0}", 321 + 20 * i)]
                        + (decimal)CRZ3101Row_[string.Format("C{0}", 322 + 20 * i)] < 1000M ? 0 :
                        Lambda.Utility.RoundDown((decimal)CRZ3101Row_[string.Format("C{0}", 321 + 20 * i)]
                        + (decimal)CRZ3101Row_[string.Format("C{0}", 322 + 20 * i)], 2);

                    CRZ3101Row_[string.Format("C{0}", 523 + 20 * i)] = (decimal)CRZ3101Row_[string.Format("C{0}", 521 + 20 * i)] < 1000M ? 0 :
                        Lambda.Utility.RoundDown((decimal)CRZ3101Row_[string.Format("C{0}", 521 + 20 * i)], 2);
                }
                // Column 24 is column 17 plus column 23; the first row is left unrounded and the
                // others are rounded down. wk4 and wk5 collect the column totals, which are stored
                // in C723 and C724.
                for (int i = 0; i <= 19; i++)
                {
                    if (i == 0)
                    {
                        CRZ3101Row_[string.Format("C{0}", 324 + 20 * i)] = (decimal)CRZ3101Row_[string.Format("C{0}", 317 + 20 * i)]
                            + (decimal)CRZ3101Row_[string.Format("C{0}", 323 + 20 * i)];
                    }
                    else
                    {
                        CRZ3101Row_[string.Format("C{0}", 324 + 20 * i)] = Lambda.Utility.RoundDown((decimal)CRZ3101Row_[string.Format("C{0}", 317 + 20 * i)]
                            + (decimal)CRZ3101Row_[string.Format("C{0}", 323 + 20 * i)], 2);
                    }
                    wk4 += (decimal)CRZ3101Row_[string.Format("C{0}", 323 + 20 * i)];
                    wk5 += (decimal)CRZ3101Row_[string.Format("C{0}", 324 + 20 * i)];
                }

                CRZ3101Row_.C723 = wk4;
                CRZ3101Row_.C724 = wk5;

                //相続税の第１表用に切り出したものを、明細に書きだす。

                CRZ3101Row_.C802 = D[(object)"X_HISOZOKUNINADR1"].S;
                // These values are read by name from D for each row, so every CRZ3101 row receives
                // the same values for these keys.
                CRZ3101Row_.C803 = D[(object)"X_HISOZOKUNINADR2"].S;
                CRZ3101Row_.C804 = D[(object)"X_HISOZOKUNINNM"].S;
                CRZ3101Row_.C812 = D[(object)"X_SOZOKUDAYera"].S;
                CRZ3101Row_.C813 = D[(object)"X_SOZOKUDAYyy"].I;
                CRZ3101Row_.C814 = D[(object)"X_SOZOKUDAYmm"].I;
                CRZ3101Row_.C815 = D[(object)"X_SOZOKUDAYdd"].I;
                CRZ3101Row_.C822 = Lambda.Utility.GengoString(5);
                CRZ3101Row_.C852 = Lambda.Utility.GengoString(5);

                CRZ3101Row_.EndEdit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Ensures that each KSOZK11 row with C1&lt;&gt;0 and C41=0 has a CRZ3101 row with its C2,
        /// after ClearUserMeisai has dealt with rows for other C2 values. Rows that already exist
        /// are left as they are.
        /// </summary>
        private void MakeDefult(Lambda.DataManager D)
        {
            object viewIdx = null;

            DB.CRZ3101DataTable crz3101Table = null;
            DB.CRZ3101Row crz3101Row = null;

            try
            {
                crz3101Table = (D.T as DB).CRZ3101;
                ClearUserMeisai(D);

                foreach (DB.KSOZK11Row ksozk11Row in (D.T as DB).KSOZK11.Select("C1<>0 AND C41=0", "C1"))
                {
                    crz3101Row = CalculateCommon.IsCRZ3101Row(D, ksozk11Row.C2);

                    if (crz3101Row == null)
                    {
                        crz3101Row = crz3101Table.NewCRZ3101Row();
                        // VIEWIDX continues from the current maximum, or starts at 1 for an empty
                        // table. Each new row is added before the next lookup, so two new rows
                        // after a maximum of 4 get 5 and 6.
                        viewIdx = crz3101Table.Compute("MAX(VIEWIDX)", string.Empty);

                        crz3101Row.BeginEdit();
                        crz3101Row.VIEWIDX = viewIdx is DBNull ? 1 : (Int32)viewIdx + 1;
                        crz3101Row.C1 = ksozk11Row.C1;
                        crz3101Row.C2 = ksozk11Row.C2;
                        crz3101Row.C10 = ksozk11Row.C10;
                        crz3101Row.C11 = ksozk11Row.C11;
                        crz3101Row.C16 = ksozk11Row.C16;
                        crz3101Row.C17 = ksozk11Row.C17;
                        crz3101Row.C18 = ksozk11Row.C18;
                        crz3101Row.C19 = ksozk11Row.C19;
                        crz3101Row.C20 = ksozk11Row.C20;
                        crz3101Row.C21 = ksozk11Row.C21;
                        crz3101Row.C22 = ksozk11Row.C22;
                        crz3101Row.C23 = ksozk11Row.C23;
                        crz3101Row.C24 = ksozk11Row.C24;
                        // A new row starts with C33–C35 set to 0.
                        crz3101Row.C33 = 0;
                        crz3101Row.C34 = 0;
                        crz3101Row.C35 = 0;
                        crz3101Row.EndEdit();
                        crz3101Table.AddCRZ3101Row(crz3101Row);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter that excludes every qualifying KSOZK11 C2 and hands it to
        /// CalculateDefault.DeleteInitDBRows for table CRZ3101. For example, keys 3 and 7 give
        /// 'C2&lt;&gt;3 AND C2&lt;&gt;7'.
        /// </summary>
        private void ClearUserMeisai(Lambda.DataManager D)
        {
            string Key_ = string.Empty;

            try
            {
                foreach (DB.KSOZK11Row ksozk11Row in (D.T as DB).KSOZK11.Select("C1<>0 AND C41=0", "C1"))
                {
                    Key_ += Key_ == string.Empty ? "C2<>" + ksozk11Row.C2 : " AND C2<>" + ksozk11Row.C2;
                }

                CalculateDefault.DeleteInitDBRows(D, "CRZ3101", Key_);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
