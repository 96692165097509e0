/*
 * Fills the TEA068 attachment-list form from data held in the DB dataset reached through D.T.
 * MakeDefault runs first and pads the TEA0681 table to at least six rows. COUNT queries over other
 * tables then set five boolean flags (TEA068_T_0_0_1 to _5) and a series of "有"/"無" fields.
 * Finally rows 1 to 3 of TEA0681 are written from those five flags. Most fields are rewritten only
 * when their attribute is not NoChg. The flags must be set before the row loop, because the loop
 * and IsBoolCountHantei read them back from D.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 計算
    /// </summary>
    public class CalculateTEA068 : ICalculate
    {
        /// <summary>
        /// フォーム名の取得
        /// </summary>
        public String FormName
        {
            get
            {
                return "TEA068";
            }
        }

        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            object obj = null;

            try
            {
                // This must run before the row loop at the end, so that the loop finds rows to
                // fill. On an empty table it adds rows with VIEWIDX 1 to 6.
                MakeDefault(D);

                // 税務代理権限証書
                obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する' AND C44='作成する'");
                // Compute returns the count as an object. DBNull or a count of zero or less gives
                // false; any positive count gives true. Example: two KSOZK11 rows with C91='利用する'
                // and C44='作成する' give 2, so the flag becomes true. The next four flags use the
                // same test on other filters.
                D["TEA068_T_0_0_1"].B = ((obj is System.DBNull) || ((int)obj <= 0) ? false : true);

                // 申告書の作成に関する計算事項等記載書面（資）
                obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する' AND C45='作成する'");
                D["TEA068_T_0_0_2"].B = ((obj is System.DBNull) || ((int)obj <= 0) ? false : true);

                // 申告書に関する審査事項等記載書面（資）
                obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する' AND C46='作成する'");
                D["TEA068_T_0_0_3"].B = ((obj is System.DBNull) || ((int)obj <= 0) ? false : true);

                // 土地及び土地の上に存する権利の評価明細書
                obj = (D.T as DB).HTOTI11.Compute("COUNT(VIEWIDX)", "C11000=1");
                D["TEA068_T_0_0_4"].B = ((obj is System.DBNull) || ((int)obj <= 0) ? false : true);

                // 居住用の区分所有財産の評価に係る区分所有補正率の計算明細書
                obj = (D.T as DB).HTOTI11.Compute("COUNT(VIEWIDX)", "C481=0 AND C12000=1");
                D["TEA068_T_0_0_5"].B = ((obj is System.DBNull) || ((int)obj <= 0) ? false : true);

                // Unless the field is locked with NoChg, it is always "有".
                if (D["TEA068_T_1_1_1"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_1"].S = "有";
                }

                // In the IsKakutei case, T_1_1_2 follows whether S01000_T_1_7_2 is non-zero.
                if (SozokCommonCls.IsKakutei(D))
                {
                    // ＊納税額（付表１の第１表二の６）
                    if (D["TEA068_T_1_1_2"].A != FieldAttribute.NoChg)
                    {
                        D["TEA068_T_1_1_2"].S = (D["S01000_T_1_7_2"].C != 0) ? "有" : "無";
                    }
                }
                else
                {
                    // This branch does not check NoChg. Outside the IsKakutei case the field
                    // becomes NoEntry and "無" even if it was locked before.
                    D["TEA068_T_1_1_2"].A = FieldAttribute.NoEntry;
                    D["TEA068_T_1_1_2"].S = "無";
                }
                if (D["TEA068_T_1_1_3"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_3"].S = "有";
                }

                if (D["TEA068_T_1_1_27"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0 AND C1<>0");
                    // A nested conditional: DBNull gives "無", a positive count gives "有", and
                    // anything else gives "無".
                    D["TEA068_T_1_1_27"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }

                if (D["TEA068_T_1_1_4"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C36=0 AND C1<>0");
                    D["TEA068_T_1_1_4"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }
                if (D["TEA068_T_1_1_23"].A != FieldAttribute.NoChg)
                {
                    // The attribute becomes RdOnly before the value is set. The value is then
                    // whatever TEA068_T_1_1_23 finds in S040F01.
                    D["TEA068_T_1_1_23"].A = FieldAttribute.RdOnly;
                    D["TEA068_T_1_1_23"].S = TEA068_T_1_1_23(D);
                }

                // 第４表　該当なしで行数１以上あり
                if (D["TEA068_T_1_1_5"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).S040002.Compute("COUNT(VIEWIDX)", "C10>=1");
                    D["TEA068_T_1_1_5"].S = obj is System.DBNull ? "無" : ((int)obj > 0) ? "有" : "無";
                }
                if (D["TEA068_T_1_1_6"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C27=0 AND C1<>0");
                    D["TEA068_T_1_1_6"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }
                if (D["TEA068_T_1_1_25"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C27=0 AND C1<>0");
                    // This uses the same KSOZK11 count as T_1_1_6, but it also needs the
                    // S05000_T_0_0_2 flag. Example: a count of 3 with that flag false still gives
                    // "無".
                    D["TEA068_T_1_1_25"].S = obj is System.DBNull ? "無" : (((int)obj > 0) && D["S05000_T_0_0_2"].B ? "有" : "無");
                }

                // 第６表　該当なしで行数１以上あり
                if (D["TEA068_T_1_1_7"].A != FieldAttribute.NoChg)
                {
                    // The helper queries up to five S06000x tables. It stops at the first one with
                    // a matching row.
                    D["TEA068_T_1_1_7"].S = TEA068_T_1_1_7(D);
                }

                if (D["TEA068_T_1_1_8"].A != FieldAttribute.NoChg)
                {
                    // The field is "有" if either of the two S07000 amounts is non-zero, and "無"
                    // only when both are zero.
                    D["TEA068_T_1_1_8"].S = (D["S07000_T_3_1_5"].C != 0) || (D["S07000_T_103_1_5"].C != 0) ? "有" : "無";
                }
                if (D["TEA068_T_1_1_9"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_9"].S = TEA068_T_1_1_9(D);
                }
                if (D["TEA068_T_1_1_26"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_26"].S = TEA068_T_1_1_26(D);
                }
                // 第９の２表　該当なしで行数１以上あり
                if (D["TEA068_T_1_1_10"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).S090001.Compute("COUNT(VIEWIDX)", "C17<>0");
                    // This is the same positive-count test written the other way round: DBNull or
                    // a count of zero or less gives "無".
                    D["TEA068_T_1_1_10"].S = (obj is System.DBNull) || ((int)obj <= 0) ? "無" : "有";
                }
                if (D["TEA068_T_1_1_11"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).S100001.Compute("COUNT(VIEWIDX)", "C19<>0");
                    D["TEA068_T_1_1_11"].S = (obj is System.DBNull) || ((int)obj <= 0) ? "無" : "有";
                }
                
                if (D["TEA068_T_1_1_12"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_12"].S = "有";
                }


                if (D["TEA068_T_1_1_32"].A != FieldAttribute.NoChg)
                {
                    // The filter is the same as for T_1_1_27 and as the first check in
                    // TEA068_T_1_1_9, so these fields agree whenever all of them are unlocked.
                    obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0 AND C1<>0");
                    D["TEA068_T_1_1_32"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }

                if (D["TEA068_T_1_1_28"].A != FieldAttribute.NoChg)
                {
                    // The four fields T_1_1_28 to T_1_1_31 ask IsExistsZAIRIRow for groups 1 to 4.
                    // Each group is a different set of C2 codes added to the common SZAIRI1
                    // filter.
                    D["TEA068_T_1_1_28"].S = IsExistsZAIRIRow(D, 1) ? "有" : "無";
                }
                if (D["TEA068_T_1_1_29"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_29"].S = IsExistsZAIRIRow(D, 2) ? "有" : "無";
                }
                if (D["TEA068_T_1_1_30"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_30"].S = IsExistsZAIRIRow(D, 3) ? "有" : "無";
                }
                if (D["TEA068_T_1_1_31"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_31"].S = IsExistsZAIRIRow(D, 4) ? "有" : "無";
                }
                
                // 納税猶予関係書類
                if (D["TEA068_T_1_1_13"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).S112002.Compute("COUNT(VIEWIDX)", "C11>0");
                    // The field is "有" when either table has a row passing its positive-value
                    // filter. Both counts are always computed before they are combined.
                    bool bHantei1 = (obj is System.DBNull) || ((int)obj <= 0) ? false : true;
                    obj = (D.T as DB).S112001.Compute("COUNT(VIEWIDX)", "C16>0");
                    bool bHantei3 = (obj is System.DBNull) || ((int)obj <= 0) ? false : true;
                    D["TEA068_T_1_1_13"].S = (bHantei1 || bHantei3) ? "有" : "無";
                }

                // 相続税の納税猶予（別
                if (D["TEA068_T_1_1_14"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).SZAIRI1.Compute("COUNT(VIEWIDX)", "C201=1 AND C219<>0");
                    D["TEA068_T_1_1_14"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }

                // 養子縁組に係る届出書（別表１）
                if (D["TEA068_T_1_1_15"].A != FieldAttribute.NoChg)
                {
                    // SELECT1 rows with C1=2 are split by F1. F1=False feeds T_1_1_15 and F1=True
                    // feeds T_1_1_24.
                    obj = (D.T as DB).SELECT1.Compute("COUNT(VIEWIDX)", "C1=2 AND F1=False");
                    D["TEA068_T_1_1_15"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }

                // 養子縁組に係る届出書（別表２）
                if (D["TEA068_T_1_1_24"].A != FieldAttribute.NoChg)
                {
                    obj = (D.T as DB).SELECT1.Compute("COUNT(VIEWIDX)", "C1=2 AND F1=True");
                    D["TEA068_T_1_1_24"].S = obj is System.DBNull ? "無" : (int)obj > 0 ? "有" : "無";
                }

                // 配偶者の税額軽減額の計算書
                if (D["TEA068_T_1_1_16"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_16"].S = (D["S13000_T_4_3_1"].C != 0) ? "有" : "無";
                }

                // 損害保険契約の保険期間が２年を超える契約に関する計算書
                if (D["TEA068_T_1_1_17"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_17"].S = TEA068_T_1_1_17(D);
                }

                // 添付書類欄１
                if (D["TEA068_T_1_1_18"].A != FieldAttribute.NoChg)
                {
                    D["TEA068_T_1_1_18"].S = "有";
                }

                // An empty filter with the sort "VIEWIDX" returns all rows in VIEWIDX order.
                // BeginEdit and EndEdit defer the row's change events until every column of that
                // row is set.
                foreach (DB.TEA0681Row row in (D.T as DB).TEA0681.Select(string.Empty, "VIEWIDX"))
                {
                    row.BeginEdit();
                    // Only rows with VIEWIDX 1, 2 and 3 receive content. Rows 1 to 3 list the
                    // first, second and third true flag, in the priority order 4, 5, 1, 2, 3.
                    switch (row.VIEWIDX)
                    {
                        case 1:
                            if (row.A_C11 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C11 = (int)FieldAttribute.RdOnly;
                                // C11 is "評価明細書" if either land flag (4 or 5) is true. Otherwise
                                // it is "添付書面" when at least one of the five flags is true, and
                                // empty when none is.
                                row.C11 = (D["TEA068_T_0_0_4"].B || D["TEA068_T_0_0_5"].B) ? "評価明細書" :
                                    IsBoolCountHantei(D, 1) ? "添付書面" : string.Empty;
                            }

                            if (row.A_C12 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C12 = (int)FieldAttribute.RdOnly;
                                // C12 names the first true flag in the priority order 4, 5, 1, 2,
                                // 3, or is empty when none is true.
                                if (D["TEA068_T_0_0_4"].B)
                                {
                                    row.C12 = "土地及び土地の上に存する権利の評価明細書";
                                }
                                else if (D["TEA068_T_0_0_5"].B)
                                {
                                    row.C12 = "居住用の区分所有財産の評価に係る区分所有補正率の計算明細書";
                                }
                                else if (D["TEA068_T_0_0_1"].B)
                                {
                                    row.C12 = "税務代理権限証書";
                                }
                                else if (D["TEA068_T_0_0_2"].B)
                                {
                                    row.C12 = "申告書の作成に関する計算事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_3"].B)
                                {
                                    row.C12 = "申告書に関する審査事項等記載書面（資）";
                                }
                                else
                                {
                                    row.C12 = string.Empty;
                                }
                            }

                            if (row.A_C13 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C13 = (int)FieldAttribute.RdOnly;
                                // For row 1 the two conditions agree. C12 is non-empty exactly
                                // when at least one flag is true, so C13 is "有" in the same cases.
                                row.C13 = ((IsBoolCountHantei(D, 1)) && (row.C12 != string.Empty)) ? "有" : "無";
                            }
                            break;
                        case 2:
                            if (row.A_C11 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C11 = (int)FieldAttribute.RdOnly;
                                // C11 is "評価明細書" only when both flags 4 and 5 are true. Otherwise
                                // it is "添付書面" when at least two flags are true, and empty
                                // otherwise.
                                row.C11 = (D["TEA068_T_0_0_4"].B && D["TEA068_T_0_0_5"].B) ? "評価明細書" :
                                        IsBoolCountHantei(D, 2) ? "添付書面" : string.Empty;
                            }

                            if (row.A_C12 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C12 = (int)FieldAttribute.RdOnly;
                                // Each branch needs its own flag and exactly one true flag of
                                // higher priority, so it names the second true document. Example:
                                // with only flags 1 and 3 true, the flag-1 branch fails (none of 4
                                // and 5 is true), flag 2 is false, and the flag-3 branch sees
                                // exactly one of 1, 2, 4, 5. Row 2 therefore shows
                                // "申告書に関する審査事項等記載書面（資）".
                                if (D["TEA068_T_0_0_4"].B && D["TEA068_T_0_0_5"].B)
                                {
                                    row.C12 = "居住用の区分所有財産の評価に係る区分所有補正率の計算明細書";
                                }
                                else if (D["TEA068_T_0_0_1"].B && IsBoolCountHanteiEx(new[] { D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B }, 1))
                                {
                                    row.C12 = "税務代理権限証書";
                                }
                                else if (D["TEA068_T_0_0_2"].B && IsBoolCountHanteiEx(new[] { D["TEA068_T_0_0_1"].B, D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B }, 1))
                                {
                                    row.C12 = "申告書の作成に関する計算事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_3"].B && IsBoolCountHanteiEx(new[] { D["TEA068_T_0_0_1"].B, D["TEA068_T_0_0_2"].B, D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B }, 1))
                                {
                                    row.C12 = "申告書に関する審査事項等記載書面（資）";
                                }
                                else
                                {
                                    row.C12 = string.Empty;
                                }
                            }

                            if (row.A_C13 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C13 = (int)FieldAttribute.RdOnly;
                                row.C13 = ((IsBoolCountHantei(D, 2)) && (row.C12 != string.Empty)) ? "有" : "無";
                            }
                            break;
                        case 3:
                            if (row.A_C11 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C11 = (int)FieldAttribute.RdOnly;
                                // C11 needs at least three true flags. Fewer than three leaves it
                                // empty.
                                row.C11 = IsBoolCountHantei(D, 3) ? "添付書面" : string.Empty;
                            }

                            if (row.A_C12 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C12 = (int)FieldAttribute.RdOnly;
                                // Row 3 lists every true document after the first two. The first
                                // three branches cover the case where flags 4 and 5 are both true
                                // and take rows 1 and 2. Example: with flags 4, 2 and 3 true, row
                                // 1 shows flag 4 and row 2 shows flag 2. Here only the flag-3
                                // branch finds exactly two higher flags (2 and 4), so row 3 shows
                                // "申告書に関する審査事項等記載書面（資）".
                                if (D["TEA068_T_0_0_4"].B && D["TEA068_T_0_0_5"].B && D["TEA068_T_0_0_1"].B && D["TEA068_T_0_0_2"].B && D["TEA068_T_0_0_3"].B)
                                {
                                    row.C12 = "税務代理権限証書、計算事項等記載書面（資）、審査事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_4"].B && D["TEA068_T_0_0_5"].B && D["TEA068_T_0_0_1"].B && D["TEA068_T_0_0_2"].B)
                                {
                                    row.C12 = "税務代理権限証書、計算事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_4"].B && D["TEA068_T_0_0_5"].B && D["TEA068_T_0_0_1"].B && D["TEA068_T_0_0_3"].B)
                                {
                                    row.C12 = "税務代理権限証書、審査事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_2"].B && D["TEA068_T_0_0_3"].B && IsBoolCountHanteiEx(new[] { D["TEA068_T_0_0_1"].B, D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B }, 2))
                                {
                                    row.C12 = "計算事項等記載書面（資）、審査事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_4"].B && D["TEA068_T_0_0_5"].B && D["TEA068_T_0_0_1"].B)
                                {
                                    row.C12 = "税務代理権限証書";
                                }
                                else if (D["TEA068_T_0_0_2"].B && IsBoolCountHanteiEx(new[] { D["TEA068_T_0_0_1"].B, D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B }, 2))
                                {
                                    row.C12 = "申告書の作成に関する計算事項等記載書面（資）";
                                }
                                else if (D["TEA068_T_0_0_3"].B && IsBoolCountHanteiEx(new[] { D["TEA068_T_0_0_1"].B, D["TEA068_T_0_0_2"].B, D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B }, 2))
                                {
                                    row.C12 = "申告書に関する審査事項等記載書面（資）";
                                }
                                else
                                {
                                    row.C12 = string.Empty;
                                }
                            }

                            if (row.A_C13 != (int)FieldAttribute.NoChg)
                            {
                                row.A_C13 = (int)FieldAttribute.RdOnly;
                                // C13 is "有" only with at least three true flags and a non-empty
                                // C12.
                                row.C13 = ((IsBoolCountHantei(D, 3)) && (row.C12 != string.Empty)) ? "有" : "無";
                            }
                            break;

                        // Rows with any other VIEWIDX keep their values. Their three attributes
                        // become Rd regardless of NoChg.
                        default:
                            row.A_C11 = (int)FieldAttribute.Rd;
                            row.A_C12 = (int)FieldAttribute.Rd;
                            row.A_C13 = (int)FieldAttribute.Rd;
                            break;
                    }
                    row.EndEdit();
                }
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        // 第６表存在チェック
        private String TEA068_T_1_1_7(DataManager D)
        {
            // 第６表　該当なしで行数１以上あり
            object obj = (D.T as DB).S060001.Compute("COUNT(VIEWIDX)", "C10>=1");
            // The check stops and returns "有" at the first of S060001 to S060005 that has a row
            // with C10 of at least 1. Later tables are then not queried. The result is "無" only
            // when all five have no such row.
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            obj = (D.T as DB).S060002.Compute("COUNT(VIEWIDX)", "C10>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            obj = (D.T as DB).S060003.Compute("COUNT(VIEWIDX)", "C10>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            obj = (D.T as DB).S060004.Compute("COUNT(VIEWIDX)", "C10>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            obj = (D.T as DB).S060005.Compute("COUNT(VIEWIDX)", "C10>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            return "無";
        }

        // 第９表存在チェック
        private String TEA068_T_1_1_9(DataManager D)
        {
            // KSOZK11 is checked first with the same filter used for T_1_1_27 and T_1_1_32.
            // S080001 is queried only if that count is zero.
            object obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0 AND C1<>0");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }

            // 第９の３表　該当なしで行数１以上あり
            obj = (D.T as DB).S080001.Compute("COUNT(VIEWIDX)", "C10>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            return "無";
        }

        // 第９の６表存在チェック
        private String TEA068_T_1_1_26(DataManager D)
        {
            // S088001 is checked first, then S088002. Either table having a row with C1 of at
            // least 1 is enough for "有".
            object obj = (D.T as DB).S088001.Compute("COUNT(VIEWIDX)", "C1>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            obj = (D.T as DB).S088002.Compute("COUNT(VIEWIDX)", "C1>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            return "無";
        }

        // 遺贈寄付情報の第14表の入力確認
        private String TEA068_T_1_1_17(DataManager D)
        {
            // The result is "有" if either S14000 text field is non-empty or any of the three
            // S14000 amounts is non-zero. The checks stop at the first one that succeeds.
            if (D["S14000_T_2_1_3"].S != string.Empty)
            {
                return "有";
            }
            if (D["S14000_T_2_1_4"].S != string.Empty)
            {
                return "有";
            }
            if (D["S14000_T_1_1_1"].C != 0)
            {
                return "有";
            }
            if (D["S14000_T_3_1_1"].C != 0)
            {
                return "有";
            }
            if (D["S14000_T_5_1_1"].C != 0)
            {
                return "有";
            }
            return "無";
        }

        // 経過期間破棄一時金判定
        private String TEA068_T_1_1_23(DataManager D)
        {
            // The result is "有" when S040F01 has at least one row with C1 of at least 1.
            object obj = (D.T as DB).S040F01.Compute("COUNT(VIEWIDX)", "C1>=1");
            if ((obj is System.DBNull) || ((int)obj <= 0) ? false : true)
            {
                return "有";
            }
            return "無";
        }

        // 経過規定対象書類で相続開始前年以前申告以前3年以内贈与受けた場合の記入確認
        private Boolean IsExistsZAIRIRow(DataManager D, int idx_)
        {
            // The group number adds a C2 condition to the shared base filter. The groups are 1 =
            // codes 1 and 2, 2 = code 4, 3 = code 5, and 4 = codes 3, 6, 7 and 8. Any other idx_
            // leaves the base filter unchanged, so every row matching it is counted.
            String strWhere = SozokCommonCls.SZAIRI1_Where;
            switch (idx_)
            {
                case 1:
                    strWhere += " AND (C2=1 OR C2=2)";
                    break;
                case 2:
                    strWhere += " AND C2=4";
                    break;
                case 3:
                    strWhere += " AND C2=5";
                    break;
                case 4:
                    strWhere += " AND (C2=3 OR C2=6 OR C2=7 OR C2=8)";
                    break;
            }
            object obj = (D.T as DB).SZAIRI1.Compute("COUNT(VIEWIDX)", strWhere);
            return (obj is System.DBNull) || ((int)obj <= 0) ? false : true;
        }

        #region 追加関数

        // 作成する書面の数が指定数以上ならtrueを返す。
        private Boolean IsBoolCountHantei(DataManager D, int TrueCount_)
        {
            int iTrue = 0;

            // The count always covers all five flags, whatever row asks. Example: with flags 1 and
            // 3 true, a TrueCount_ of 2 gives true and a TrueCount_ of 3 gives false.
            foreach (var b in new[] { D["TEA068_T_0_0_4"].B, D["TEA068_T_0_0_5"].B, D["TEA068_T_0_0_1"].B, D["TEA068_T_0_0_2"].B, D["TEA068_T_0_0_3"].B })
            {
                if (b)
                {
                    iTrue++;
                }
            }

            if (iTrue < TrueCount_)
            {
                return false;
            }
            return true;
        }

        private Boolean IsBoolCountHanteiEx(Boolean[] Target_, int TrueCount_)
        {
            // Unlike IsBoolCountHantei, this needs the count to be exact rather than at least. The
            // row-2 and row-3 branches use it to require that a set number of higher-priority
            // documents already fill the earlier rows.
            int iTrue = 0;

            foreach (var b in Target_)
            {
                if (b)
                {
                    iTrue++;
                }
            }

            if (iTrue != TrueCount_)
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        /// 添付書面の最小表示行数保証
        /// </summary>
        /// <param name="D">データ管理クラス。データベースアクセス用</param>
        private void MakeDefault(DataManager D)
        {
            int iNext = 0;
            object obj = null;
            DB.TEA0681Row DesRow = null;
            try
            {
                obj = (D.T as DB).TEA0681.Compute("COUNT(VIEWIDX)", string.Empty);
                // New rows continue numbering from the current count plus one. DBNull starts them
                // at 0.
                iNext = (obj is System.DBNull) ? 0 : (int)obj + 1;
                if ((obj is System.DBNull) || ((int)obj < 6))
                {
                    int i = 0;
                    // Only the missing rows are added. Example: with 2 existing rows, iNext starts
                    // at 3 and four rows get VIEWIDX 3, 4, 5 and 6. With 6 or more rows nothing is
                    // added.
                    int max = (obj is System.DBNull) ? 6 : 6 - (int)obj;
                    while (i < max)
                    {
                        DesRow = (D.T as DB).TEA0681.NewTEA0681Row();
                        DesRow.VIEWIDX = iNext++;
                        (D.T as DB).TEA0681.AddTEA0681Row(DesRow);
                        i++;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
