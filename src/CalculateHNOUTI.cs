/*
 * Recomputes every HNOUTI1 row in VIEWIDX order: Calculate walks the rows and RowCalculate does
 * all the work for one row. For each row it first writes a sum of four of its columns into a
 * matching HTOTIK1 row. It then derives products, a total, per-unit values and a final amount
 * C136. Last, it either blanks or fills the C91xx output columns. An A_ flag of 3 keeps the stored
 * value of its column, while outputs filled here get flag 4 and blanked ones flag 1.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DB = Hand.Fendevio.Sozok37.DB;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// HNOUTI 計算式クラスです。
    /// </summary>
    public class CalculateHNOUTI : ICalculate
    {
        #region プロパティの実装
        /// <summary>
        /// フォーム名を取得します。
        /// </summary>
        public string FormName { get { return "HNOUTI1"; } }
        #endregion // プロパティの実装

        #region メソッドの実装
        /// <summary>
        /// 計算処理を実行します。
        /// </summary>
        /// <param name="D">DataManagerオブジェクト</param>
        /// <param name="eventArgs_">イベント引数</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // DataTable.Select with an empty filter returns all HNOUTI1 rows sorted by
                // VIEWIDX. The order matters when two rows share C1, because each then overwrites
                // the same HTOTIK1 row and the last one wins.
                foreach (DB.HNOUTI1Row row in (D.T as DB).HNOUTI1.Select(string.Empty, "VIEWIDX"))
                {
                    RowCalculate(D, eventArgs_, row);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 行ループ内の計算処理を実行します。
        /// </summary>
        /// <param name="D">DataManagerオブジェクト</param>
        /// <param name="eventArgs_">イベント引数</param>
        /// <param name="HNOUTI1Row_">計算対象行</param>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, DB.HNOUTI1Row HNOUTI1Row_)
        {
            DataRow[] HTOTIK1Rows = null;
            try
            {
                // The filter string is built from C1 to find HTOTIK1 rows with C3 = 3 and the same
                // C1. Only the first row returned is updated, and the step is skipped when none
                // match.
                HTOTIK1Rows = (D.T as DB).HTOTIK1.Select("C3=3 AND C1=" + HNOUTI1Row_.C1.ToString());
                if (HTOTIK1Rows.Length > 0)
                {
                    DB.HTOTIK1Row HTOTIK1Row_ = HTOTIK1Rows[0] as DB.HTOTIK1Row;
                    HTOTIK1Row_.BeginEdit();
                    // C4 is overwritten on every pass with no A_ flag check; for example 100 + 200
                    // + 30 + 40 gives 370.
                    HTOTIK1Row_.C4 = HNOUTI1Row_.C32 + HNOUTI1Row_.C33 + HNOUTI1Row_.C12 + HNOUTI1Row_.C13;
                    HTOTIK1Row_.EndEdit();
                }
                HNOUTI1Row_.BeginEdit();
                // A flag of 3 keeps the stored value, and any other value recomputes it. These
                // products are cut to 0 decimals and must run before C91, which sums them.
                if (HNOUTI1Row_.A_C43 != 3) HNOUTI1Row_.C43 = Utility.RoundDown(HNOUTI1Row_.C41 * HNOUTI1Row_.C42, 0);
                if (HNOUTI1Row_.A_C53 != 3) HNOUTI1Row_.C53 = Utility.RoundDown(HNOUTI1Row_.C51 * HNOUTI1Row_.C52, 0);
                if (HNOUTI1Row_.A_C63 != 3) HNOUTI1Row_.C63 = Utility.RoundDown(HNOUTI1Row_.C61 * HNOUTI1Row_.C62, 0);
                if (HNOUTI1Row_.A_C74 != 3) HNOUTI1Row_.C74 = Utility.RoundDown(HNOUTI1Row_.C71 * HNOUTI1Row_.C72 * HNOUTI1Row_.C73, 0);
                if (HNOUTI1Row_.A_C84 != 3) HNOUTI1Row_.C84 = Utility.RoundDown(HNOUTI1Row_.C81 * HNOUTI1Row_.C82 * HNOUTI1Row_.C83, 0);
                // C91 totals the five products, so a product kept with flag 3 still feeds the
                // total with its stored value.
                if (HNOUTI1Row_.A_C91 != 3) HNOUTI1Row_.C91 = HNOUTI1Row_.C43 + HNOUTI1Row_.C53 + HNOUTI1Row_.C63 + HNOUTI1Row_.C74 + HNOUTI1Row_.C84;
                // C92 and C121 both divide by C15, and each yields 0 when C15 is 0 instead of
                // dividing.
                if (HNOUTI1Row_.A_C92 != 3) HNOUTI1Row_.C92 = HNOUTI1Row_.C15 == 0M ? 0M : Utility.RoundDown(HNOUTI1Row_.C91 / HNOUTI1Row_.C15, 0);
                if (HNOUTI1Row_.A_C113 != 3) HNOUTI1Row_.C113 = Utility.RoundDown(HNOUTI1Row_.C111 * HNOUTI1Row_.C112, 0);
                if (HNOUTI1Row_.A_C121 != 3) HNOUTI1Row_.C121 = HNOUTI1Row_.C15 == 0M ? 0M : Utility.RoundDown(HNOUTI1Row_.C102 + HNOUTI1Row_.C113 / HNOUTI1Row_.C15, 0);
                // C131 subtracts the larger of C121 and C92 from C31, or from C22 when C31 is 0,
                // and passes the result through Utility.NegativeToZero. For example, C31 = 5000,
                // C121 = 3000 and C92 = 2000 give 2000. It has no flag and is recomputed on every
                // pass.
                if (HNOUTI1Row_.C31 != 0M)
                    HNOUTI1Row_.C131 = HNOUTI1Row_.C121 > HNOUTI1Row_.C92 ? Utility.NegativeToZero(HNOUTI1Row_.C31 - HNOUTI1Row_.C121) : Utility.NegativeToZero(HNOUTI1Row_.C31 - HNOUTI1Row_.C92);
                else
                    HNOUTI1Row_.C131 = HNOUTI1Row_.C121 > HNOUTI1Row_.C92 ? Utility.NegativeToZero(HNOUTI1Row_.C22 - HNOUTI1Row_.C121) : Utility.NegativeToZero(HNOUTI1Row_.C22 - HNOUTI1Row_.C92);
                // C132 mirrors C15 on every pass, so C136 below follows C15. C135 gets the ×0.8
                // label only for 市街地周辺農地, matching the 0.8 factor in C136.
                HNOUTI1Row_.C132 = HNOUTI1Row_.C15;
                HNOUTI1Row_.C135 = HNOUTI1Row_.C11 == "市街地周辺農地" ? "×0.8" : string.Empty;
                // C136 is C131 × C132, times 0.8 for 市街地周辺農地, then scaled by C133 / C134 when both
                // parse to nonzero values. For example, C131 = 1000 and C132 = 50 in that category
                // give 40000, or 20000 with C133 = 1 and C134 = 2.
                if (HNOUTI1Row_.A_C136 != 3) HNOUTI1Row_.C136 = Utility.RoundDown(HNOUTI1Row_.C11 == "市街地周辺農地"
                    ? SozokuUtility.StringToDecimal(HNOUTI1Row_.C133) * SozokuUtility.StringToDecimal(HNOUTI1Row_.C134) != 0M
                        ? HNOUTI1Row_.C131 * HNOUTI1Row_.C132 * 0.8M * SozokuUtility.StringToDecimal(HNOUTI1Row_.C133) / SozokuUtility.StringToDecimal(HNOUTI1Row_.C134)
                        : HNOUTI1Row_.C131 * HNOUTI1Row_.C132 * 0.8M
                    : SozokuUtility.StringToDecimal(HNOUTI1Row_.C133) * SozokuUtility.StringToDecimal(HNOUTI1Row_.C134) == 0M
                        ? HNOUTI1Row_.C131 * HNOUTI1Row_.C132
                        : HNOUTI1Row_.C131 * HNOUTI1Row_.C132 * SozokuUtility.StringToDecimal(HNOUTI1Row_.C133) / SozokuUtility.StringToDecimal(HNOUTI1Row_.C134)
                    , 0);

                // When C9000 is 1, the C91xx outputs are blanked and flagged 1, so none of the
                // values above are copied out. C9124 is zeroed without a flag.
                if (HNOUTI1Row_.C9000 == 1)
                {
                    HNOUTI1Row_.A_C9101 = 1;
                    HNOUTI1Row_.A_C9113 = 1;
                    HNOUTI1Row_.A_C9128 = 1;
                    HNOUTI1Row_.A_C9129 = 1;
                    HNOUTI1Row_.A_C9116 = 1;
                    HNOUTI1Row_.A_C9117 = 1;
                    HNOUTI1Row_.A_C9118 = 1;
                    HNOUTI1Row_.A_C9171 = 1;
                    HNOUTI1Row_.A_C9172 = 1;
                    HNOUTI1Row_.A_C9120 = 1;

                    HNOUTI1Row_.C9101 = string.Empty;
                    HNOUTI1Row_.C9113 = string.Empty;
                    HNOUTI1Row_.C9128 = string.Empty;
                    HNOUTI1Row_.C9129 = string.Empty;
                    HNOUTI1Row_.C9116 = string.Empty;
                    HNOUTI1Row_.C9117 = string.Empty;
                    HNOUTI1Row_.C9118 = string.Empty;
                    HNOUTI1Row_.C9171 = string.Empty;
                    HNOUTI1Row_.C9172 = string.Empty;
                    HNOUTI1Row_.C9124 = 0M;
                    HNOUTI1Row_.C9120 = string.Empty;
                }
                else
                {
                    // Otherwise each output not flagged 3 is refilled and flagged 4. C9101 maps
                    // the trimmed C14 to a label: 原野 and 雑種地 share one label, and any other value,
                    // including empty, falls to the 田 label.
                    if (HNOUTI1Row_.A_C9101 != 3)
                    {
                        HNOUTI1Row_.A_C9101 = 4;
                        switch (SozokuUtility.SuperTrim(HNOUTI1Row_.C14))
                        {
                            case "畑":
                                HNOUTI1Row_.C9101 = "\u3000\u3000 畑";
                                break;
                            case "山林":
                                HNOUTI1Row_.C9101 = "山\u3000\u3000\u3000\u3000林";
                                break;
                            case "原野":
                            case "雑種地":
                                HNOUTI1Row_.C9101 = "その他の土地";
                                break;
                            default:
                                HNOUTI1Row_.C9101 = "\u3000\u3000 田";
                                break;
                        }
                    }
                    if (HNOUTI1Row_.A_C9113 != 3)
                    {
                        HNOUTI1Row_.A_C9113 = 4;
                        // Only the four listed C11 values are copied, and any other value clears
                        // C9113.
                        switch (SozokuUtility.SuperTrim(HNOUTI1Row_.C11))
                        {
                            case "市街地農地":
                                HNOUTI1Row_.C9113 = "市街地農地";
                                break;
                            case "市街地周辺農地":
                                HNOUTI1Row_.C9113 = "市街地周辺農地";
                                break;
                            case "市街地山林":
                                HNOUTI1Row_.C9113 = "市街地山林";
                                break;
                            case "市街地原野":
                                HNOUTI1Row_.C9113 = "市街地原野";
                                break;
                            default:
                                HNOUTI1Row_.C9113 = string.Empty;
                                break;
                        }
                    }
                    if (HNOUTI1Row_.A_C9128 != 3)
                    {
                        HNOUTI1Row_.A_C9128 = 4;
                        HNOUTI1Row_.C9128 = HNOUTI1Row_.C32;
                    }
                    if (HNOUTI1Row_.A_C9129 != 3)
                    {
                        HNOUTI1Row_.A_C9129 = 4;
                        HNOUTI1Row_.C9129 = HNOUTI1Row_.C33;
                    }
                    if (HNOUTI1Row_.A_C9116 != 3)
                    {
                        HNOUTI1Row_.A_C9116 = 4;
                        HNOUTI1Row_.C9116 = HNOUTI1Row_.C12;
                    }
                    if (HNOUTI1Row_.A_C9117 != 3)
                    {
                        HNOUTI1Row_.A_C9117 = 4;
                        HNOUTI1Row_.C9117 = HNOUTI1Row_.C13;
                    }
                    if (HNOUTI1Row_.A_C9118 != 3)
                    {
                        HNOUTI1Row_.A_C9118 = 4;
                        // C15 is formatted with group separators and two to fourteen decimals, so
                        // 1234.5 becomes 1,234.50.
                        HNOUTI1Row_.C9118 = HNOUTI1Row_.C15.ToString("###,###,###,###,##0.00############");
                    }
                    if (HNOUTI1Row_.A_C9171 != 3)
                    {
                        HNOUTI1Row_.A_C9171 = 4;
                        HNOUTI1Row_.C9171 = HNOUTI1Row_.C133;
                    }
                    if (HNOUTI1Row_.A_C9172 != 3)
                    {
                        HNOUTI1Row_.A_C9172 = 4;
                        HNOUTI1Row_.C9172 = HNOUTI1Row_.C134;
                    }
                    // C9124 has no flag check and always takes C136.
                    HNOUTI1Row_.C9124 = HNOUTI1Row_.C136;
                    if (HNOUTI1Row_.A_C9120 != 3)
                    {
                        HNOUTI1Row_.A_C9120 = 4;
                        // For 市街地周辺農地, C9120 multiplies C9124 by C9172 / C9171 when both are
                        // nonzero, undoing the C133 / C134 ratio, then divides by C9118, giving 0
                        // when C9118 parses to 0. These inputs may be values kept by flag 3 rather
                        // than C133, C134 and C15. For example, C9124 = 20000, C9171 = 1, C9172 =
                        // 2 and C9118 = 50 give 800. Other categories use C131 cut to 0 decimals.
                        if (HNOUTI1Row_.C11 == "市街地周辺農地")
                        {
                            HNOUTI1Row_.C9120 = Utility.RoundDown(SozokuUtility.StringToDecimal(HNOUTI1Row_.C9171) * SozokuUtility.StringToDecimal(HNOUTI1Row_.C9172) != 0M
                                ? SozokuUtility.StringToDecimal(HNOUTI1Row_.C9118) == 0M ? 0M : HNOUTI1Row_.C9124 * SozokuUtility.StringToDecimal(HNOUTI1Row_.C9172) / SozokuUtility.StringToDecimal(HNOUTI1Row_.C9171) / SozokuUtility.StringToDecimal(HNOUTI1Row_.C9118)
                                : SozokuUtility.StringToDecimal(HNOUTI1Row_.C9118) == 0M ? 0M : HNOUTI1Row_.C9124 / SozokuUtility.StringToDecimal(HNOUTI1Row_.C9118), 0).ToString();
                        }
                        else
                            HNOUTI1Row_.C9120 = Utility.RoundDown(HNOUTI1Row_.C131, 0).ToString();
                    }
                }
                // EndEdit commits every change made since BeginEdit, and exceptions in either
                // method are rethrown to the caller.
                HNOUTI1Row_.EndEdit();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
