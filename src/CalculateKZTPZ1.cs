/*
 * Fills the KZTPZ11 detail table from the KZYUZO1 table and from X_ header fields held by the
 * DataManager. Calculate first calls ClearMakeUserMeisai, which adds a KZTPZ11 row for each
 * KZYUZO1 row lacking one and removes rows whose C2 matches no KZYUZO1 row. It then runs
 * RowCalculate on every remaining row. RowCalculate pairs a detail row with its source row by C2,
 * copies values and the X_ZEIRISHI details into it, and sets the headings of sections 5-1 and 5-2
 * from the item chosen in each. A guarded column whose attribute is FieldAttribute.Skip keeps its
 * current value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// C#計算式クラス　KZTPZ11
    /// </summary>
    public class CalculateKZTPZ1 : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// Constant form identifier exposed through ICalculate.
        /// </summary>
        public String FormName
        {
            get
            {
                return "KZTPZ11";
            }
        }

        #endregion

        #region メソッド
        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="eventArgs_">EventArgs</param>
        /// <returns>なし</returns>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // ユーザー作成の明細を削除する
                ClearMakeUserMeisai(D);

                // 明細の計算
                foreach (DB.KZTPZ11Row mRow in (D.T as DB).KZTPZ11.Select(String.Empty))
                {
                    // Runs only after the sync above, so newly added rows get filled and removed
                    // ones are not visited; RowCalculate looks each row up again by its C2.
                    this.RowCalculate(D, eventArgs_, mRow.C2);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {

            }
        }

        /// <summary>
        /// ユーザー作成の明細を削除する
        /// </summary>
        /// <param name="D"></param>
        private void ClearMakeUserMeisai(DataManager D)
        {
            Object WorkObject = null;

            DataRow[] tmpRow = null;
            DB.KZTPZ11Row nrow = null;

            String tmpWhereCndtn = String.Empty;
            try
            {
                // An empty filter takes every KZYUZO1 row in C1 order, and that order decides
                // which new detail rows receive the lower VIEWIDX values.
                tmpRow = (D.T as DB).KZYUZO1.Select(String.Empty, "C1");
                foreach (DB.KZYUZO1Row trow in tmpRow)
                {
                    // Detail rows are matched to source rows by C2 only; a null result means none
                    // exists yet, and one is created below.
                    nrow = CalculateCommon.IsKZTPZ11Row(D, trow.C2);

                    // 一つもない場合
                    if (nrow == null)
                    {
                        nrow = (D.T as DB).KZTPZ11.NewKZTPZ11Row();
                        // 表示位置
                        WorkObject = ((DB)D.T).KZTPZ11.Compute("MAX(VIEWIDX)", String.Empty);
                        // DBNull from Compute means the table is empty, giving 1; otherwise the
                        // result is the maximum plus one, e.g. 1, 2, 4 gives 5. Rows added earlier
                        // in this loop count toward the maximum.
                        nrow.VIEWIDX = WorkObject is DBNull ? 1 : (int)WorkObject + 1;
                        // 財産の種類
                        nrow.C1 = trow.C1;
                        // 財産の種類内連番
                        nrow.C2 = trow.C2;
                        // 種類
                        nrow.C3 = trow.C11;

                        ((DB)D.T).KZTPZ11.AddKZTPZ11Row(nrow);
                    }
                    // 削除条件文
                    tmpWhereCndtn += (tmpWhereCndtn == String.Empty)
                            ? "C2<>" + trow.C2.ToString() : " AND C2<>" + trow.C2.ToString();
                }


                // The accumulated filter, e.g. "C2<>2 AND C2<>9" for source C2 values 2 and 9,
                // picks detail rows with no source row. With KZYUZO1 empty, the filter stays
                // empty, Select returns every row, and the table is cleared.
                tmpRow = (D.T as DB).KZTPZ11.Select(tmpWhereCndtn);
                // Iterates the array returned by Select, so removing from Rows does not disturb
                // the loop.
                for (int i = 0; i < tmpRow.Length; i++)
                {
                    (D.T as DB).KZTPZ11.Rows.Remove(tmpRow[i]);
                }
            }
            catch (Exception err)
            {
                
                throw err;
            }
        }
        #endregion

        #region Rowメソッド

        /// <summary>
        /// 明細の計算
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="eventArgs_">EventArgs</param>
        /// <param name="C2_">int</param>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int C2_)
        {
            DB.KZTPZ11Row dtRow;
            DB.KZYUZO1Row kzRow;

            // Heading slots reused by the 5-1 and 5-2 blocks.
            String[] aryWork = new String[3];               // 作業用

            try
            {
                // Both rows are found by the same C2; when either is missing, the detail row is
                // left untouched.
                dtRow = CalculateCommon.IsKZTPZ11Row(D, C2_);
                kzRow = CalculateCommon.IsKZYUZO1Row(D, C2_);

                if (dtRow != null && kzRow != null)
                {
                    dtRow.C1 = kzRow.C1;
                    // When both rows exist, C3 is overwritten with source C17, replacing the C11
                    // value placed there when ClearMakeUserMeisai created the row.
                    dtRow.C3 = kzRow.C17;

                    /*第１－（２）　この申告により納付すべき税額【２枚目以降作成しないので有効とする】*/
                    dtRow.C10 = "贈与";

                    /*【この年分以前における贈与税の申告の状況】*/
                    if (dtRow.A_C13 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C13 = kzRow.C10;
                    }
                    // Computed after C13 and with no Skip check, so it also follows a skipped C13:
                    // nonzero gives 5, zero gives 0.
                    dtRow.C12 = (dtRow.C13 != 0) ? 5 : 0;
                    // The era text comes from Utility.GengoString with the fixed argument 5, not
                    // from the source row.
                    dtRow.C14 = Utility.GengoString(5);

                    if (dtRow.A_C21 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C21 = kzRow.C12;
                    }

                    if (dtRow.A_C24 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C24 = kzRow.C13;
                    }
                    // Same derivation as C12, applied to C24: nonzero gives 5, zero gives 0.
                    dtRow.C23 = (dtRow.C24 != 0) ? 5 : 0;

                    if (dtRow.A_C25 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C25 = kzRow.C14;
                    }

                    if (dtRow.A_C26 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C26 = kzRow.C15;
                    }

                    if (dtRow.A_C27 != (int)FieldAttribute.Skip)
                    {
                        // Source C11 plus a fixed suffix; an empty C11 still yields the bare
                        // suffix.
                        dtRow.C27 = kzRow.C11 + "税務署長";
                    }

                    if (dtRow.A_C28 != (int)FieldAttribute.Skip)
                    {
                        // X_ZEIRISHIKBN of 0 picks X_ZEIRISHINM and any other value picks
                        // X_ZEIRISHIJIMUSYONM. C28 to C41 come from header fields only, so every
                        // detail row receives the same values there.
                        dtRow.C28 = (D["X_ZEIRISHIKBN"].I == 0) ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                    }

                    if (dtRow.A_C29 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C29 = D["X_ZEIRISHIJIMUSYONM"].S;
                    }

                    if (dtRow.A_C30 != (int)FieldAttribute.Skip)
                    {
                        // The two address parts are joined with no separator.
                        dtRow.C30 = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
                    }

                    if (dtRow.A_C31 != (int)FieldAttribute.Skip)
                    {
                        // The phone number stays in three parts: tel1, tel2 and tel3 go to C31,
                        // C32 and C33, and C36 to C38 repeat them.
                        dtRow.C31 = D["X_ZEIRISHITELtel1"].S;
                    }

                    if (dtRow.A_C32 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C32 = D["X_ZEIRISHITELtel2"].S;
                    }

                    if (dtRow.A_C33 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C33 = D["X_ZEIRISHITELtel3"].S;
                    }

                    if (dtRow.A_C34 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C34 = D["X_ZEIRISHINM"].S;
                    }

                    if (dtRow.A_C35 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C35 = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
                    }

                    if (dtRow.A_C36 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C36 = D["X_ZEIRISHITELtel1"].S;
                    }

                    if (dtRow.A_C37 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C37 = D["X_ZEIRISHITELtel2"].S;
                    }

                    if (dtRow.A_C38 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C38 = D["X_ZEIRISHITELtel3"].S;
                    }

                    if (dtRow.A_C39 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C39 = D["X_ZEIRISHISYOZOKU"].S;
                    }

                    if (dtRow.A_C40 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C40 = D["X_ZEIRISHISHIBU"].S;
                    }

                    if (dtRow.A_C41 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C41 = D["X_ZEIRISHINumber"].S;
                    }

                    if (dtRow.A_C43 != (int)FieldAttribute.Skip)
                    {
                        // C42 is never written in this class; only the exact text "有" gives the
                        // spaced label, and anything else clears C43.
                        dtRow.C43 = (dtRow.C42 == "有") ? "贈　与　税" : String.Empty;
                    }

                    /*第２－（１）　納税猶予額の計算明細書*/
                    if (dtRow.A_C44 != (int)FieldAttribute.Skip)
                    {
                        // C44 repeats source C17, which C3 also received, but only when C44 is not
                        // skipped.
                        dtRow.C44 = kzRow.C17;
                    }

                    if (dtRow.A_C45 != (int)FieldAttribute.Skip)
                    {
                        // C45 combines source C24 and C25 with +.
                        dtRow.C45 = kzRow.C24 + kzRow.C25;
                    }

                    if (dtRow.A_C46 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C46 = kzRow.C26;
                    }

                    if (dtRow.A_C47 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C47 = kzRow.C27;
                    }

                    if (dtRow.A_C48 != (int)FieldAttribute.Skip)
                    {
                        dtRow.C48 = kzRow.C28;
                    }


                    #region "５－１"
                    {
                        switch(dtRow.C94) {
                            case "１　提示を受けた書類等に関する事項":
                                aryWork[0] = "書類等の名称";
                                aryWork[1] = "左記の書類等以外の書類等";
                                aryWork[2] = String.Empty;
                                break;
                            case "２　自ら作成記入した書類等に関する事項":
                                aryWork[0] = "書類等の名称";
                                aryWork[1] = "作成記入の基礎となった書類等";
                                aryWork[2] = String.Empty;
                                break;
                            case "３　計算し、整理した主な事項(1)":
                                aryWork[0] = "区分";
                                aryWork[1] = "事項";
                                aryWork[2] = "備考";
                                break;
                            case "３　計算し、整理した主な事項(2)":
                                // Environment.NewLine splits this heading over two lines.
                                aryWork[0] = "(1)のうち個別的・特徴" + System.Environment.NewLine + "的な事項";
                                aryWork[1] = "備考";
                                aryWork[2] = String.Empty;
                                break;
                            case "４　相談に応じた事項":
                                aryWork[0] = "事項";
                                aryWork[1] = "相談の要旨";
                                aryWork[2] = String.Empty;
                                break;
                            case "５　総合所見":
                                aryWork[0] = String.Empty;
                                aryWork[1] = "総合所見";
                                aryWork[2] = String.Empty;
                                break;
                            case "６　その他":
                                aryWork[0] = String.Empty;
                                aryWork[1] = "その他";
                                aryWork[2] = String.Empty;
                                break;
                            default:
                                aryWork[0] = String.Empty;
                                aryWork[1] = String.Empty;
                                aryWork[2] = String.Empty;
                                break;
                        }
                        // Written with no Skip checks, so these headings are recomputed on every
                        // run.
                        dtRow.C95 = aryWork[0];
                        dtRow.C97 = aryWork[1];
                        dtRow.C99 = aryWork[2];
                    }
                    #endregion

                    #region "５－２"
                    {
                        // Same mapping for section 5-2: reads C101 and writes C102, C104 and C106.
                        switch (dtRow.C101)
                        {
                            case "１　提示を受けた書類等に関する事項":
                                aryWork[0] = "書類等の名称";
                                aryWork[1] = "左記の書類等以外の書類等";
                                aryWork[2] = String.Empty;
                                break;
                            case "２　自ら作成記入した書類等に関する事項":
                                aryWork[0] = "書類等の名称";
                                aryWork[1] = "作成記入の基礎となった書類等";
                                aryWork[2] = String.Empty;
                                break;
                            case "３　計算し、整理した主な事項(1)":
                                aryWork[0] = "区分";
                                aryWork[1] = "事項";
                                aryWork[2] = "備考";
                                break;
                            case "３　計算し、整理した主な事項(2)":
                                aryWork[0] = "(1)のうち個別的・特徴" + System.Environment.NewLine + "的な事項";
                                aryWork[1] = "備考";
                                aryWork[2] = String.Empty;
                                break;
                            case "４　相談に応じた事項":
                                aryWork[0] = "事項";
                                aryWork[1] = "相談の要旨";
                                aryWork[2] = String.Empty;
                                break;
                            case "５　総合所見":
                                aryWork[0] = String.Empty;
                                aryWork[1] = "総合所見";
                                aryWork[2] = String.Empty;
                                break;
                            case "６　その他":
                                aryWork[0] = String.Empty;
                                aryWork[1] = "その他";
                                aryWork[2] = String.Empty;
                                break;
                            default:
                                aryWork[0] = String.Empty;
                                aryWork[1] = String.Empty;
                                aryWork[2] = String.Empty;
                                break;
                        }
                        dtRow.C102 = aryWork[0];
                        dtRow.C104 = aryWork[1];
                        dtRow.C106 = aryWork[2];
                    }
                    #endregion

                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                
            }
        }
        #endregion
    }
}
