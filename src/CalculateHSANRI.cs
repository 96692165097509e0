/*
 * Recomputes every HSANRI1 row in VIEWIDX order, then writes column totals into the D summary
 * entries. Each row gets a C1 id if it has none. Rows with first-group (C1xx) data are numbered
 * from 1201 and rows with second-group (C2xx) data from 201, and the numbers go to SZAIRI1 rows
 * found by CalculateCommon.IsSZAIRI1Row. The pass then derives C122, C140 and C240 and fills or
 * blanks the C81xx and C91xx outputs, where an A_ flag of 3 keeps a stored value.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// HSANRI 計算式クラスです。
    /// </summary>
    public class CalculateHSANRI : ICalculate
    {
        #region 変数の宣言
        /// <summary>
        /// These are the next numbers for first-group and second-group rows. Both are reset at the
        /// start of Calculate, so numbering restarts on each call.
        /// </summary>
        int _No;
        int _No1;
        #endregion // 変数の宣言

        #region プロパティの実装
        /// <summary>
        /// フォーム名を取得します。
        /// </summary>
        public string FormName { get { return "HSANRI"; } }
        #endregion // プロパティの実装

        #region メソッドの実装
        /// <summary>
        /// 計算処理を実行します。
        /// </summary>
        /// <param name="D">DataManagerオブジェクト</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            object obj = null;
            // These are running totals of row columns, written to the D summary entries after the
            // loop.
            decimal t1211 = 0;
            decimal t1212 = 0;
            decimal t1221 = 0;
            decimal t1222 = 0;
            decimal t1240 = 0;
            decimal t1211_1 = 0;
            decimal t1240_1 = 0;
            decimal t2118 = 0;
            decimal t2121 = 0;
            decimal t2124 = 0;
            decimal t3118 = 0;
            decimal t3124 = 0;
            DB.SZAIRI1Row SZAIRI1Row = null;
            try
            {
                _No = 1201;
                _No1 = 201;
                foreach (DB.HSANRI1Row HSANRI1Row_ in (D.T as DB).HSANRI1.Select(string.Empty, "VIEWIDX"))
                {
                    HSANRI1Row_.BeginEdit();
                    // A row with C1 = 0 gets MAX(C1) + 1 over the table, for example 8 when the
                    // largest is 7, or 1 when Compute returns DBNull. This must come before the
                    // SZAIRI1 lookups, which key on C1.
                    if (HSANRI1Row_.C1 == 0)
                    {
                        obj = (D.T as DB).HSANRI1.Compute("MAX(C1)", string.Empty);
                        HSANRI1Row_.C1 = obj is System.DBNull ? 1 : (int)obj + 1;
                    }
                    // Rows passing IsC9 get consecutive numbers in VIEWIDX order, and the rest get
                    // 0. For example, three rows whose second row is empty get 1201, 0 and 1202.
                    if (IsC9(HSANRI1Row_)) { HSANRI1Row_.C9 = _No; _No += 1; } else { HSANRI1Row_.C9 = 0; }
                    // The number goes to C102 of the SZAIRI1 row returned for this C1 with the
                    // true argument, and nothing is written when the call returns null.
                    SZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, HSANRI1Row_.C1, "HSANRI", true);
                    if (SZAIRI1Row != null) SZAIRI1Row.C102 = HSANRI1Row_.C9;
                    // Second-group numbering works the same way through IsC10 and _No1, and its
                    // result goes to the row returned with the false argument.
                    if (IsC10(HSANRI1Row_)) { HSANRI1Row_.C10 = _No1; _No1 += 1; } else { HSANRI1Row_.C10 = 0; }
                    SZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, HSANRI1Row_.C1, "HSANRI", false);
                    if (SZAIRI1Row != null) SZAIRI1Row.C102 = HSANRI1Row_.C10;

                    // C122 scales C121 by C112 / C111 and is 0 when C111 is 0; for example, 1000,
                    // 30 and 100 give 300. C140 uses this C122, so the order matters.
                    if (HSANRI1Row_.A_C122 != 3) HSANRI1Row_.C122 = HSANRI1Row_.C111 == 0M ? 0M : Utility.RoundDown(HSANRI1Row_.C121 * HSANRI1Row_.C112 / HSANRI1Row_.C111, 0);
                    if (HSANRI1Row_.A_C140 != 3) HSANRI1Row_.C140 = Utility.RoundDown(HSANRI1Row_.C122 * SozokuUtility.StringToDecimal(HSANRI1Row_.C131), 0);
                    if (HSANRI1Row_.A_C240 != 3)
                    {
                        // baseA is C211 × C212 × C231 × (1 - C232) cut to 0 decimals; 10, 2, 100
                        // and 0.2 give 1600. A zero C233 keeps 1600, C233 = 1 with C234 = 2 gives
                        // 800, and C233 = 3 with a zero C234 gives 4800.
                        decimal baseA = Utility.RoundDown(SozokuUtility.StringToDecimal(HSANRI1Row_.C211) * HSANRI1Row_.C212 * HSANRI1Row_.C231 * (1M - HSANRI1Row_.C232), 0);
                        if (SozokuUtility.StringToDecimal(HSANRI1Row_.C233) == 0M)
                        {
                            HSANRI1Row_.C240 = Utility.RoundDown(baseA, 0);
                        }
                        else if (SozokuUtility.StringToDecimal(HSANRI1Row_.C234) != 0M)
                        {
                            HSANRI1Row_.C240 = Utility.RoundDown(baseA * SozokuUtility.StringToDecimal(HSANRI1Row_.C233) / SozokuUtility.StringToDecimal(HSANRI1Row_.C234), 0);
                        }
                        else
                        {
                            HSANRI1Row_.C240 = Utility.RoundDown(baseA * SozokuUtility.StringToDecimal(HSANRI1Row_.C233), 0);
                        }
                    }

                    // When C8000 is 1, these copies are blanked and flagged 1. Otherwise each one
                    // not flagged 3 is copied from its source and flagged 4.
                    if (HSANRI1Row_.C8000 == 1)
                    {
                        HSANRI1Row_.A_C8128 = 1; HSANRI1Row_.C8128 = string.Empty;
                        HSANRI1Row_.A_C8129 = 1; HSANRI1Row_.C8129 = string.Empty;
                        HSANRI1Row_.A_C8116 = 1; HSANRI1Row_.C8116 = string.Empty;
                        HSANRI1Row_.A_C8117 = 1; HSANRI1Row_.C8117 = string.Empty;
                    }
                    else
                    {
                        if (HSANRI1Row_.A_C8128 != 3) { HSANRI1Row_.A_C8128 = 4; HSANRI1Row_.C8128 = HSANRI1Row_.C28; }
                        if (HSANRI1Row_.A_C8129 != 3) { HSANRI1Row_.A_C8129 = 4; HSANRI1Row_.C8129 = HSANRI1Row_.C11; }
                        if (HSANRI1Row_.A_C8116 != 3) { HSANRI1Row_.A_C8116 = 4; HSANRI1Row_.C8116 = HSANRI1Row_.C12; }
                        if (HSANRI1Row_.A_C8117 != 3) { HSANRI1Row_.A_C8117 = 4; HSANRI1Row_.C8117 = HSANRI1Row_.C13; }
                    }
                    // The C81xx amounts are also blanked when C9 is 0, that is, when IsC9 found no
                    // first-group data. Only C8113 carries a flag here.
                    if (HSANRI1Row_.C8000 == 1 || HSANRI1Row_.C9 == 0)
                    {
                        HSANRI1Row_.C8101 = string.Empty;
                        HSANRI1Row_.A_C8113 = 1; HSANRI1Row_.C8113 = string.Empty;
                        HSANRI1Row_.C8118 = string.Empty;
                        HSANRI1Row_.C8121 = 0M;
                        HSANRI1Row_.C8123 = string.Empty;
                        HSANRI1Row_.C8124 = 0M;
                    }
                    else
                    {
                        HSANRI1Row_.C8101 = "山\u3000\u3000\u3000\u3000林";
                        if (HSANRI1Row_.A_C8113 != 3) { HSANRI1Row_.A_C8113 = 4; HSANRI1Row_.C8113 = HSANRI1Row_.C101; }
                        // C8118 and C8121 take C112 and C122, falling back to C111 and C121 when
                        // those are 0.
                        HSANRI1Row_.C8118 = HSANRI1Row_.C112 != 0M ? HSANRI1Row_.C112.ToString() : HSANRI1Row_.C111.ToString();
                        HSANRI1Row_.C8121 = HSANRI1Row_.C122 != 0M ? HSANRI1Row_.C122 : HSANRI1Row_.C121;
                        HSANRI1Row_.C8123 = HSANRI1Row_.C131;
                        HSANRI1Row_.C8124 = HSANRI1Row_.C140;
                    }
                    if (HSANRI1Row_.C8000 == 1)
                    {
                        HSANRI1Row_.A_C9116 = 1;
                        HSANRI1Row_.A_C9117 = 1;
                        HSANRI1Row_.C9116 = string.Empty;
                        HSANRI1Row_.C9117 = string.Empty;
                    }
                    else
                    {
                        // C9116 joins the text of C28 and C11.
                        if (HSANRI1Row_.A_C9116 != 3) { HSANRI1Row_.A_C9116 = 4; HSANRI1Row_.C9116 = HSANRI1Row_.C28 + HSANRI1Row_.C11; }
                        if (HSANRI1Row_.A_C9117 != 3) { HSANRI1Row_.A_C9117 = 4; HSANRI1Row_.C9117 = HSANRI1Row_.C12; }
                    }
                    // The C91xx block is blanked when C8000 is 1 or C10 is 0, with its flags set
                    // to 1.
                    if (HSANRI1Row_.C8000 == 1 || HSANRI1Row_.C10 == 0)
                    {
                        HSANRI1Row_.A_C9113 = 1; HSANRI1Row_.A_C9113 = 1;
                        HSANRI1Row_.A_C9123 = 1; HSANRI1Row_.A_C9124 = 1; HSANRI1Row_.A_C9120 = 1;
                        HSANRI1Row_.C9101 = string.Empty; HSANRI1Row_.C9113 = string.Empty; HSANRI1Row_.C9118 = string.Empty;
                        HSANRI1Row_.C9123 = string.Empty; HSANRI1Row_.C9124 = 0M; HSANRI1Row_.C9120 = string.Empty;
                    }
                    else
                    {
                        HSANRI1Row_.C9101 = "立木";
                        if (HSANRI1Row_.A_C9113 != 3) { HSANRI1Row_.A_C9113 = 4; HSANRI1Row_.C9113 = HSANRI1Row_.C201; }
                        HSANRI1Row_.C9118 = HSANRI1Row_.C211;
                        // C9123 defaults to 0.85 unless kept with flag 3, and C9124 multiplies
                        // C240 by it, so C240 = 800 gives 680. A zero C9123 leaves C240 unscaled.
                        if (HSANRI1Row_.A_C9123 != 3) { HSANRI1Row_.A_C9123 = 4; HSANRI1Row_.C9123 = "0.85"; }
                        if (HSANRI1Row_.A_C9124 != 3)
                        {
                            HSANRI1Row_.A_C9124 = 4;
                            if (SozokuUtility.StringToDecimal(HSANRI1Row_.C9123) != 0M)
                            {
                                HSANRI1Row_.C9124 = Utility.RoundDown(HSANRI1Row_.C240 * SozokuUtility.StringToDecimal(HSANRI1Row_.C9123), 0);
                            }
                            else
                            {
                                HSANRI1Row_.C9124 = Utility.RoundDown(HSANRI1Row_.C240, 0);
                            }
                        }
                        // C9120 divides C9124 by C9118 and, when C9123 is nonzero, also by C9123;
                        // 680, 10 and 0.85 give 80.
                        if (HSANRI1Row_.A_C9120 != 3)
                        {
                            HSANRI1Row_.A_C9120 = 4;
                            if (SozokuUtility.StringToDecimal(HSANRI1Row_.C9123) != 0M)
                            {
                                if (SozokuUtility.StringToDecimal(HSANRI1Row_.C9118) != 0M)
                                {
                                    HSANRI1Row_.C9120 = Utility.RoundDown(HSANRI1Row_.C9124 / SozokuUtility.StringToDecimal(HSANRI1Row_.C9118) / SozokuUtility.StringToDecimal(HSANRI1Row_.C9123), 0).ToString();
                                }
                            }
                            else if (SozokuUtility.StringToDecimal(HSANRI1Row_.C9118) != 0M)
                            {
                                HSANRI1Row_.C9120 = Utility.RoundDown(HSANRI1Row_.C9124 / SozokuUtility.StringToDecimal(HSANRI1Row_.C9118), 0).ToString();
                            }
                            else
                            {
                                HSANRI1Row_.C9120 = string.Empty;
                            }
                        }
                    }
                    HSANRI1Row_.EndEdit();
                    // Totals are added after EndEdit from the values just computed, so kept and
                    // blanked columns count with whatever they hold. The text columns are parsed
                    // with SozokuUtility.StringToDecimal.
                    t1211 += HSANRI1Row_.C111;
                    t1212 += HSANRI1Row_.C112;
                    t1221 += HSANRI1Row_.C121;
                    t1222 += HSANRI1Row_.C122;
                    t1240 += HSANRI1Row_.C140;
                    t1211_1 += SozokuUtility.StringToDecimal(HSANRI1Row_.C211);
                    t1240_1 += HSANRI1Row_.C240;
                    t2118 += SozokuUtility.StringToDecimal(HSANRI1Row_.C8118);
                    t2121 += HSANRI1Row_.C8121;
                    t2124 += HSANRI1Row_.C8124;
                    t3118 += SozokuUtility.StringToDecimal(HSANRI1Row_.C9118);
                    t3124 += HSANRI1Row_.C9124;
                }
                // 集計表
                D["HSANRI_T_1_1_11"].C = t1211;
                D["HSANRI_T_1_1_12"].C = t1212;
                D["HSANRI_T_1_1_21"].C = t1221;
                D["HSANRI_T_1_1_22"].C = t1222;
                D["HSANRI_T_1_1_40"].C = t1240;
                D["HSANRI_T_1_2_11"].C = t1211_1;
                D["HSANRI_T_1_2_40"].C = t1240_1;
                // Unlike the other totals, this one is stored as text through S, with group
                // separators and two to nine decimals.
                D["HSANRI_T_2_1_18"].S = t2118.ToString("###,###,###,###,##0.00#######");
                D["HSANRI_T_2_1_21"].C = t2121;
                D["HSANRI_T_2_1_24"].C = t2124;
                D["HSANRI_T_3_1_18"].C = t3118;
                D["HSANRI_T_3_1_24"].C = t3124;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Returns true when any first-group input is non-empty or nonzero. C122 and C140 count
        /// only when flagged 3, since otherwise they are derived from the other inputs. Any
        /// exception in the check yields false.
        /// </summary>
        bool IsC9(DB.HSANRI1Row HSANRI1Row_)
        {
            bool result = false;
            try
            {
                if (HSANRI1Row_.C101 != string.Empty ||
                    HSANRI1Row_.C102 != string.Empty ||
                    HSANRI1Row_.C103 != string.Empty ||
                    HSANRI1Row_.C111 != 0M ||
                    HSANRI1Row_.C112 != 0M ||
                    HSANRI1Row_.C121 != 0M ||
                    (HSANRI1Row_.A_C122 == 3 && HSANRI1Row_.C122 != 0M) ||
                    SozokuUtility.StringToDecimal(HSANRI1Row_.C131) != 0M ||
                    (HSANRI1Row_.A_C140 == 3 && HSANRI1Row_.C140 != 0M)) result = true;
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Applies the same test to the second-group inputs, counting C240 only when flagged 3.
        /// </summary>
        bool IsC10(DB.HSANRI1Row HSANRI1Row_)
        {
            bool result = false;
            try
            {
                if (HSANRI1Row_.C201 != string.Empty ||
                    SozokuUtility.StringToDecimal(HSANRI1Row_.C211) != 0M ||
                    HSANRI1Row_.C212 != 0M ||
                    HSANRI1Row_.C221 != 0M ||
                    HSANRI1Row_.C222 != 0M ||
                    HSANRI1Row_.C223 != 0 ||
                    HSANRI1Row_.C224 != 0M ||
                    HSANRI1Row_.C225 != string.Empty ||
                    HSANRI1Row_.C226 != 0M ||
                    HSANRI1Row_.C227 != string.Empty ||
                    HSANRI1Row_.C228 != 0M ||
                    HSANRI1Row_.C231 != 0M ||
                    HSANRI1Row_.C232 != 0M ||
                    SozokuUtility.StringToDecimal(HSANRI1Row_.C233) != 0M ||
                    SozokuUtility.StringToDecimal(HSANRI1Row_.C234) != 0M ||
                    (HSANRI1Row_.A_C240 == 3 && HSANRI1Row_.C240 != 0M)) result = true;
            }
            catch { }
            return result;
        }
        #endregion
    }
}
