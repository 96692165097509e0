/*
 * Fills the KZTPS21 form held in the shared DataManager. Calculate first copies the X_SOZOKUDAY
 * and X_TEISYUTSUDAY date parts, the tax office name and the X_ZEIRISHI fields into SOZ042_T_
 * fields. It then makes the SOZ0421 detail table match the KSOZK11 rows whose C1 is nonzero,
 * recalculates each detail row, and finally sets the column headings of sections 3-1 and 4-1 from
 * the item chosen in each. Each guarded assignment is skipped when the target's attribute is
 * FieldAttribute.Skip, so that field keeps the value it already holds. ClearMakeUserMeisai must
 * run before the RowCalculate loop so that added rows get filled and removed rows are not visited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// C#計算式クラス　KZTPS21
    /// </summary>
    public class CalculateKZTPS2 : ICalculate
    {
        #region プロパティ

        /// <summary>
        /// Constant form identifier exposed through ICalculate; it does not depend on the
        /// DataManager contents.
        /// </summary>
        public String FormName
        {
            get
            {
                return "KZTPS21";
            }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ヘッダー計算処理
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="eventArgs_">EventArgs</param>
        /// <returns>なし</returns>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            // Three heading slots shared by the 3-1 and 4-1 blocks; every switch case assigns all
            // three, so nothing carries over from the first block into the second.
            String[] aryWork = new String[3];               // 作業用
            try
            {
                // Written with no Skip check, so this field is reset on every run whatever its
                // attribute.
                D["SOZ042_T_1_1_1"].S = "相続";
                // 元号
                if (D["SOZ042_T_1_1_3"].A != FieldAttribute.Skip)
                {
                    // The era text comes from Utility.GengoString with the fixed argument 5, not
                    // from any input field.
                    D["SOZ042_T_1_1_3"].S = Utility.GengoString(5);
                }
                // 年
                if (D["SOZ042_T_1_1_5"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_1_5"].I = D["X_SOZOKUDAYyy"].I;
                }
                // Runs after the era text is set and has no Skip check, so the era number follows
                // whatever text T_1_1_3 holds, including a value kept because that field was
                // skipped.
                D["SOZ042_T_1_1_4"].I = Utility.GengoNo(D["SOZ042_T_1_1_3"].S);
                // 月
                if (D["SOZ042_T_1_1_6"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_1_6"].I = D["X_SOZOKUDAYmm"].I;
                }
                // 日
                if (D["SOZ042_T_1_1_7"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_1_7"].I = D["X_SOZOKUDAYdd"].I;
                }

                // 元号
                D["SOZ042_T_1_2_1"].S = D["X_TEISYUTSUDAYera"].S;
                // 年
                if (D["SOZ042_T_1_2_3"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_2_3"].I = D["X_TEISYUTSUDAYyy"].I;
                }
                // Derived after the year copy, so it reflects a skipped year too: a nonzero year
                // such as 3 gives 5, a year of 0 gives 0.
                D["SOZ042_T_1_2_2"].I = (D["SOZ042_T_1_2_3"].I != 0) ? 5 : 0;
                // 月
                if (D["SOZ042_T_1_2_4"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_2_4"].I = D["X_TEISYUTSUDAYmm"].I;
                }
                // 日
                if (D["SOZ042_T_1_2_5"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_2_5"].I = D["X_TEISYUTSUDAYdd"].I;
                }

                // 提出先右揃え
                if (D["SOZ042_T_1_2_6"].A != FieldAttribute.Skip)
                {
                    // A fixed suffix is appended to the office name; an empty X_ZEIMUSHOzeimushoNM
                    // still yields the bare suffix.
                    D["SOZ042_T_1_2_6"].S = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
                }

                // 1-(3) 書類を作成した者（申告書を作成した場合の申告書作成税理士）
                // 税理士区分
                if (D["SOZ042_T_1_3_1"].A != FieldAttribute.Skip)
                {
                    // X_ZEIRISHIKBN of 0 selects X_ZEIRISHINM; any other value, e.g. 1, selects
                    // X_ZEIRISHIJIMUSYONM.
                    D["SOZ042_T_1_3_1"].S = (D["X_ZEIRISHIKBN"].I == 0) ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
                }
                // 事務所
                if (D["SOZ042_T_1_3_2"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_3_2"].S = D["X_ZEIRISHIJIMUSYONM"].S;
                }
                // 住所
                if (D["SOZ042_T_1_3_3"].A != FieldAttribute.Skip)
                {
                    // The two address parts are joined with no separator between them.
                    D["SOZ042_T_1_3_3"].S = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
                }
                // 電話番号
                if (D["SOZ042_T_1_3_4"].A != FieldAttribute.Skip)
                {
                    // The phone number stays in three parts: tel1, tel2 and tel3 go to _4, _5 and
                    // _6 in that order.
                    D["SOZ042_T_1_3_4"].S = D["X_ZEIRISHITELtel1"].S;
                }
                // 電話番号
                if (D["SOZ042_T_1_3_5"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_3_5"].S = D["X_ZEIRISHITELtel2"].S;
                }
                // 電話番号
                if (D["SOZ042_T_1_3_6"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_3_6"].S = D["X_ZEIRISHITELtel3"].S;
                }

                // 1-4) 税理士（被相続人の税務代理をした税理士等）
                // 氏名
                if (D["SOZ042_T_1_4_1"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_1"].S = D["X_ZEIRISHINM"].S;
                }
                // 住所
                if (D["SOZ042_T_1_4_2"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_2"].S = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
                }
                // 電話番号
                if (D["SOZ042_T_1_4_3"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_3"].S = D["X_ZEIRISHITELtel1"].S;
                }
                // 電話番号
                if (D["SOZ042_T_1_4_4"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_4"].S = D["X_ZEIRISHITELtel2"].S;
                }
                // 電話番号
                if (D["SOZ042_T_1_4_5"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_5"].S = D["X_ZEIRISHITELtel3"].S;
                }
                // 所属
                if (D["SOZ042_T_1_4_6"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_6"].S = D["X_ZEIRISHISYOZOKU"].S;
                }
                // 支部
                if (D["SOZ042_T_1_4_7"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_7"].S = D["X_ZEIRISHISHIBU"].S;
                }
                // 登録番号
                if (D["SOZ042_T_1_4_8"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_4_8"].S = D["X_ZEIRISHINumber"].S;
                }
                // 税理士区分
                if (D["SOZ042_T_1_4_10"].A != FieldAttribute.Skip)
                {
                    // T_1_4_9 is never written in this class, so its value comes from input; only
                    // the exact text "有" gives the spaced label, and anything else, empty
                    // included, clears T_1_4_10.
                    D["SOZ042_T_1_4_10"].S = D["SOZ042_T_1_4_9"].S == "有" ? "相　続　税" : String.Empty;
                }

                // ユーザー作成の明細を削除する
                ClearMakeUserMeisai(D);
                // 申告書第２ー10の２表
                foreach (DB.SOZ0421Row r in (D.T as DB).SOZ0421.Select(String.Empty))
                {
                    // Runs after ClearMakeUserMeisai has matched SOZ0421 to KSOZK11. Select with
                    // an empty filter returns an array of all rows, and RowCalculate looks each
                    // row up again by its C2.
                    this.RowCalculate(D, eventArgs_, r.C2);
                }
                if (D["SOZ042_T_1_5_1"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_5_1"].S = D["X_HISOZOKUNINNM"].S;
                }
                if (D["SOZ042_T_1_5_2"].A != FieldAttribute.Skip)
                {
                    D["SOZ042_T_1_5_2"].S = D["X_HISOZOKUNINADR1"].S + D["X_HISOZOKUNINADR2"].S;
                }

                #region "３－１"
                {
                    switch (D["SOZ042_T_3_1_1"].S)
                    {
                        case "１　相談を受けた事項":
                            aryWork[0] = "事項";
                            aryWork[1] = "相談の要旨";
                            aryWork[2] = String.Empty;
                            break;

                        case "２　審査に当たって提示を受けた書類等":
                            aryWork[0] = "書類等の名称";
                            aryWork[1] = "確認した内容";
                            aryWork[2] = String.Empty;
                            break;

                        case "３　審査した主な事項(1)":
                            aryWork[0] = "区分";
                            aryWork[1] = "事項";
                            aryWork[2] = "備考";
                            break;

                        case "３　審査した主な事項(2)":
                            // Environment.NewLine splits this heading over two lines, and its
                            // value depends on the platform.
                            aryWork[0] = "(1)のうち個別的・特徴" + System.Environment.NewLine + "的な事項";
                            aryWork[1] = "備考";
                            aryWork[2] = String.Empty;
                            break;

                        case "４　審査結果":
                            aryWork[0] = String.Empty;
                            aryWork[1] = "審査結果";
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
                    // Written with no Skip checks, so these headings are recomputed on every run.
                    D["SOZ042_T_3_1_2"].S = aryWork[0];
                    D["SOZ042_T_3_1_4"].S = aryWork[1];
                    D["SOZ042_T_3_1_6"].S = aryWork[2];
                }
                #endregion
                #region "４－１"
                {
                    // Same mapping as 3-1, read from T_4_1_1 and written to T_4_1_2, _4 and _6.
                    switch (D["SOZ042_T_4_1_1"].S)
                    {
                        case "１　相談を受けた事項":
                            aryWork[0] = "事項";
                            aryWork[1] = "相談の要旨";
                            aryWork[2] = String.Empty;
                            break;

                        case "２　審査に当たって提示を受けた書類等":
                            aryWork[0] = "書類等の名称";
                            aryWork[1] = "確認した内容";
                            aryWork[2] = String.Empty;
                            break;

                        case "３　審査した主な事項(1)":
                            aryWork[0] = "区分";
                            aryWork[1] = "事項";
                            aryWork[2] = "備考";
                            break;

                        case "３　審査した主な事項(2)":
                            aryWork[0] = "(1)のうち個別的・特徴" + System.Environment.NewLine + "的な事項";
                            aryWork[1] = "備考";
                            aryWork[2] = String.Empty;
                            break;

                        case "４　審査結果":
                            aryWork[0] = String.Empty;
                            aryWork[1] = "審査結果";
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
                    D["SOZ042_T_4_1_2"].S = aryWork[0];
                    D["SOZ042_T_4_1_4"].S = aryWork[1];
                    D["SOZ042_T_4_1_6"].S = aryWork[2];
                }
                #endregion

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
            DB.SOZ0421Row nrow = null;

            String tmpWhereCndtn = String.Empty;
            try
            {
                // Only KSOZK11 rows with nonzero C1 count, taken in C1 order; that order decides
                // which new SOZ0421 rows receive the lower VIEWIDX values.
                tmpRow = (D.T as DB).KSOZK11.Select("C1<>0", "C1");
                foreach (DB.KSOZK11Row trow in tmpRow)
                {
                    // Detail rows are matched to source rows by C2 alone; a null result means no
                    // detail row exists yet, and one is created below.
                    nrow = CalculateCommon.IsSOZ0421Row(D, trow.C2);

                    // 一つもない場合
                    if (nrow == null)
                    {
                        nrow = (D.T as DB).SOZ0421.NewSOZ0421Row();
                        // 表示位置
                        WorkObject = ((DB)D.T).SOZ0421.Compute("MAX(VIEWIDX)", String.Empty);
                        // Compute returns DBNull on an empty table, giving 1; otherwise the result
                        // is the largest index plus one, e.g. existing 1, 2, 5 gives 6. Each row
                        // is added before the next pass, so rows created in this loop get
                        // consecutive indexes.
                        nrow.VIEWIDX = WorkObject is DBNull ? 1 : (int)WorkObject + 1;
                        // 財産の種類
                        nrow.C1 = trow.C1;
                        // 財産の種類内連番
                        nrow.C2 = trow.C2;
                        // 種類
                        nrow.C3 = trow.C11;

                        ((DB)D.T).SOZ0421.AddSOZ0421Row(nrow);
                    }
                    // 削除条件文
                    tmpWhereCndtn += (tmpWhereCndtn == String.Empty)
                            ? "C2<>" + trow.C2.ToString() : " AND C2<>" + trow.C2.ToString();
                }


                // The filter built above excludes every qualifying source C2; e.g. values 3 and 7
                // give "C2<>3 AND C2<>7", which selects only detail rows with no source row. If no
                // KSOZK11 row has nonzero C1, the filter stays empty, Select returns every row,
                // and the table is emptied.
                tmpRow = (D.T as DB).SOZ0421.Select(tmpWhereCndtn);
                // Removal walks the array returned by Select rather than the Rows collection, so
                // removing rows does not shift the items being iterated.
                for (int i = 0; i < tmpRow.Length; i++)
                {
                    (D.T as DB).SOZ0421.Rows.Remove(tmpRow[i]);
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
        /// 申告書第２ー10の２表
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="eventArgs_">EventArgs</param>
        /// <param name="C2_">int</param>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int C2_)
        {
            String[] aryWork = new String[3];               // 作業用

            try
            {
                // Both lookups use the same C2; if either returns null, the method changes
                // nothing.
                DB.SOZ0421Row mRow = CalculateCommon.IsSOZ0421Row(D, C2_);
                DB.KSOZK11Row jRow = CalculateCommon.IsKSOZK11Row(D, C2_, false);

                if (mRow != null && jRow != null)
                {
                    // Key and type columns are copied with no Skip checks, so they follow the
                    // source row whenever both rows exist.
                    mRow.C1 = jRow.C1;
                    mRow.C2 = jRow.C2;
                    mRow.C3 = jRow.C11;

                    if (mRow.A_C6 != (int)FieldAttribute.Skip)
                    {
                        mRow.C6 = jRow.C20;
                    }
                    if (mRow.A_C7 != (int)FieldAttribute.Skip)
                    {
                        mRow.C7 = jRow.C21;
                    }
                    if (mRow.A_C8 != (int)FieldAttribute.Skip)
                    {
                        mRow.C8 = jRow.C22;
                    }
                    if (mRow.A_C4 != (int)FieldAttribute.Skip)
                    {
                        // C4 takes the same source column C11 as C3 but, unlike C3, only when it
                        // is not skipped.
                        mRow.C4 = jRow.C11;
                    }
                    if (mRow.A_C5 != (int)FieldAttribute.Skip)
                    {
                        // C5 combines source C18 and C19 with +; a skipped C5 keeps its own value.
                        mRow.C5 = jRow.C18 + jRow.C19;
                    }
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
