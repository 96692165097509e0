/*
 * Recomputes the S14000 form from the heir table KSOZK11. Each detail row in S140001 and S140004
 * is relinked to the KSOZK11 row that its person key (C12 or C24) finds, copying C1, C2 and C11
 * from it. When no row is found, the link columns are zeroed and the name is emptied. Calculate
 * first clears rows that point at keys no longer held by an active heir, then relinks the rows,
 * then resolves the single header person field, and then runs the three table calculations.
 * Calculate_S140001 rebuilds the per-heir table S140002 in two passes: it first lays out one row
 * per distinct linked heir, then adds each S140001 row's C26 into the matching row. Form totals
 * are written back through D by field name.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS14000 : ICalculate
    {
        public string FormName
        {
            // Returns the fixed form code, which is also the prefix of every field name this class
            // writes through D.
            get { return "S14000"; }
        }

        /// <summary>
        /// 相続開始年日別の金額の計算
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public void Calculate(DataManager D, System.EventArgs eventArgs_)
        {
            DB.KSOZK11Row KSOZK11Row = null;

            try
            {
                // Clearing runs before relinking, so a row whose key no longer belongs to an
                // active heir starts empty; the loops below then relink the remaining rows.
                ClearUserMeisai(D);

                // 被相続人、救済高額療養費内訳表
                foreach (DB.S140001Row S140001Row in (D.T as DB).S140001.Select(string.Empty, "VIEWIDX"))
                {
                    // C12 holds the heir key on input. When the lookup finds a row, C12 is
                    // rewritten with that row's C2; otherwise all three link columns are zeroed,
                    // so an unmatched key is discarded.
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S140001Row.C12);

                    if (KSOZK11Row != null)
                    {
                        S140001Row.C11 = KSOZK11Row.C1;
                        S140001Row.C12 = KSOZK11Row.C2;
                        S140001Row.C13 = KSOZK11Row.C11;
                    }
                    else
                    {
                        S140001Row.C11 = 0;
                        S140001Row.C12 = 0;
                        S140001Row.C13 = string.Empty;
                    }

                    // C8 is derived from C9 on every row, whether it is linked or not.
                    S140001Row.C8 = Utility.GengoNo(S140001Row.C9);
                }

                // 相続人、救済高額療養費内訳表
                foreach (DB.S140004Row S140004Row in (D.T as DB).S140004.Select(string.Empty, "VIEWIDX"))
                {
                    // Same relink for S140004, keyed by C24; Calculate_S140004 repeats it and also
                    // fills the era and total columns.
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S140004Row.C24);

                    if (KSOZK11Row != null)
                    {
                        S140004Row.C23 = KSOZK11Row.C1;
                        S140004Row.C24 = KSOZK11Row.C2;
                        S140004Row.C25 = KSOZK11Row.C11;
                    }
                    else
                    {
                        S140004Row.C23 = 0;
                        S140004Row.C24 = 0;
                        S140004Row.C25 = string.Empty;
                    }
                }

                // The header person field S14000_T_2_1_2 is kept only when its lookup finds a row
                // with C27 equal to zero. Any other C27, or no row at all, clears the number, the
                // key and the name alike.
                KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, D["S14000_T_2_1_2"].I);
                if (KSOZK11Row != null)
                {
                    if (KSOZK11Row.C27 == 0)
                    {
                        D["S14000_T_2_1_1"].I = KSOZK11Row.C1;
                        // The name write is bracketed by switching the attribute to Input and then
                        // back to Calculated, so each of the three branches leaves S14000_T_2_1_3
                        // marked Calculated.
                        D["S14000_T_2_1_3"].A = FieldAttribute.Input;
                        D["S14000_T_2_1_3"].S = KSOZK11Row.C11;
                        D["S14000_T_2_1_3"].A = FieldAttribute.Calculated;
                    }
                    else
                    {
                        D["S14000_T_2_1_1"].I = 0;
                        D["S14000_T_2_1_2"].I = 0;
                        D["S14000_T_2_1_3"].A = FieldAttribute.Input;
                        D["S14000_T_2_1_3"].S = string.Empty;
                        D["S14000_T_2_1_3"].A = FieldAttribute.Calculated;
                    }
                }
                else
                {
                    D["S14000_T_2_1_1"].I = 0;
                    D["S14000_T_2_1_2"].I = 0;
                    D["S14000_T_2_1_3"].A = FieldAttribute.Input;
                    D["S14000_T_2_1_3"].S = string.Empty;
                    D["S14000_T_2_1_3"].A = FieldAttribute.Calculated;
                }

                // These three calls read and write separate tables and form totals; the order that
                // matters is the one inside Calculate_S140001.
                Calculate_S140001(D);
                Calculate_S140003(D);
                Calculate_S140004(D);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 被相続人、救済高額療養費内訳表
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public void Calculate_S140001(DataManager D)
        {
            DataRow[] DataRows = null;
            DB.KSOZK11Row KSOZK11Row = null;
            Decimal S14000_T_1_1_1;
            S14000_T_1_1_1 = Decimal.Zero;

            try
            {
                // All S140002 link and amount columns are zeroed first, so the C11 sums posted
                // below start from zero rather than adding onto a previous run.
                DataRows = (D.T as DB).S140002.Select(string.Empty);
                
                foreach (DataRow S140002DataRow in DataRows)
                {
                    DB.S140002Row S140002Row = (DB.S140002Row)S140002DataRow;
                    S140002Row.C1 = 0;
                    S140002Row.C2 = 0;
                    S140002Row.C10 = string.Empty;
                    S140002Row.C11 = Decimal.Zero;
                }

                // ToTable(true, C11) yields the distinct C11 values, and keeping the non-zero ones
                // in ascending order gives one S140002 slot per linked heir number. For example,
                // S140001 C11 values 3, 1, 3 and 0 give 1 and 3, placed at S140002 VIEWIDX 1 and
                // 2.
                DataRows = (D.T as DB).S140001.DefaultView.ToTable(true, new string[] { "C11" }).Select("C11<>0", "C11");

                for (int i = 0; i < DataRows.Length; i++)
                {
                    // A null result leaves slot i+1 unfilled, but later heirs still go to their
                    // own index positions.
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, (int)DataRows[i]["C11"], 0);

                    if (KSOZK11Row != null)
                    {
                        SetS140002Row(D, i + 1, KSOZK11Row);
                    }
                }

                // Second pass, ordered by C11 as read before relinking. Each row is relinked by
                // its C12 key, and its amount is posted to that heir's S140002 row.
                DataRows = (D.T as DB).S140001.Select(string.Empty, "C11");

                foreach (DB.S140001Row S140001Row in DataRows)
                {
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S140001Row.C12);

                    //計算済み行表示順番
                    S140001Row.C10 = S140001Row.VIEWIDX;
                    // C26 is computed for every row, for example C24 500000 minus C25 120000 gives
                    // 380000. Only linked rows add it to S140002 and to the form total.
                    S140001Row.C26 = S140001Row.C24 - S140001Row.C25;

                    if (KSOZK11Row != null)
                    {
                        S140001Row.C11 = KSOZK11Row.C1;
                        S140001Row.C12 = KSOZK11Row.C2;
                        S140001Row.C13 = KSOZK11Row.C11;

                        // By this point C12 has been replaced with the found row's C2, so the
                        // amount is posted to the S140002 row whose C2 equals that key.
                        SetS140002Row(D, S140001Row.C12, S140001Row.C26, ref S14000_T_1_1_1);
                    }
                    else
                    {
                        S140001Row.C11 = 0;
                        S140001Row.C12 = 0;
                        S140001Row.C13 = string.Empty;
                    }
                }

                // This total is the sum of C26 over linked rows only.
                D["S14000_T_1_1_1"].C = S14000_T_1_1_1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 被相続人、救済高額療養費内訳表
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public void Calculate_S140003(DataManager D)
        {
            Decimal S14000_T_3_1_1;
            S14000_T_3_1_1 = Decimal.Zero;

            try
            {
                // Sums C17 over all S140003 rows, with no link check. If anything throws, the
                // empty catch skips the write below, and the form field keeps its previous value.
                foreach (DB.S140003Row Row in (D.T as DB).S140003.Select(string.Empty, "VIEWIDX"))
                {
                    S14000_T_3_1_1 += Row.C17;
                }

                D["S14000_T_3_1_1"].C = S14000_T_3_1_1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 相続人、救済高額療養費内訳表
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public void Calculate_S140004(DataManager D)
        {
            DB.KSOZK11Row KSOZK11Row = null;
            Decimal S14000_T_5_1_1;
            S14000_T_5_1_1 = Decimal.Zero;

            try
            {
                // Unlike the S140001 total, C20 is summed for every row, linked or not.
                foreach (DB.S140004Row S140004Row in (D.T as DB).S140004.Select(string.Empty, "VIEWIDX"))
                {
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S140004Row.C24);

                    if (KSOZK11Row != null)
                    {
                        S140004Row.C23 = KSOZK11Row.C1;
                        S140004Row.C24 = KSOZK11Row.C2;
                        S140004Row.C25 = KSOZK11Row.C11;
                    }
                    else
                    {
                        S140004Row.C23 = 0;
                        S140004Row.C24 = 0;
                        S140004Row.C25 = string.Empty;
                    }

                    // Every row gets the era string from Utility.GengoString(5); C8 carries the
                    // same code only when C10 is non-zero, and 0 otherwise.
                    S140004Row.C9 = Utility.GengoString(5);
                    S140004Row.C8 = (S140004Row.C10 != 0) ? 5 : 0;

                    S14000_T_5_1_1 += S140004Row.C20;
                }

                D["S14000_T_5_1_1"].C = S14000_T_5_1_1;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 被相続人、救済高額療養費内訳表の相続人別表の行を特定して返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private void SetS140002Row(DataManager D, int C2_, decimal C26_, ref Decimal S14000_T_1_1_1)
        {
            object objC1 = null;
            DataRow[] DataRows = null;
            DB.S140002Row S140002Row = null;

            try
            {
                // Looks up the per-heir row by C2; if several rows share the key, only the first
                // is used.
                DataRows = (D.T as DB).S140002.Select("C2=" + C2_.ToString());

                if (DataRows.Length != 0)
                {
                    S140002Row = DataRows[0] as DB.S140002Row;
                }
                else
                {
                    // With no match, a new row is appended at one past the current maximum
                    // VIEWIDX, or at 1 when the table is empty or every VIEWIDX is null. For
                    // example, existing rows 1 and 2 give 3.
                    S140002Row = (D.T as DB).S140002.NewS140002Row();

                    objC1 = (D.T as DB).S140002.Compute("MAX(VIEWIDX)", null);
                    S140002Row.VIEWIDX = System.Convert.IsDBNull(objC1) ? 1 : (int)objC1 + 1;

                    (D.T as DB).S140002.AddS140002Row(S140002Row);
                }

                // Adds rather than assigns, so several S140001 rows for the same heir accumulate;
                // this depends on the reset at the start of Calculate_S140001.
                S140002Row.C11 += C26_;

                // The caller's running total is updated through ref after the row, so a failure on
                // the row leaves the total unchanged.
                S14000_T_1_1_1 = S14000_T_1_1_1 + C26_;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 被相続人、救済高額療養費内訳表の相続人別表の行を特定して返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private void SetS140002Row(DataManager D, int VIEWIDX_, DB.KSOZK11Row KSOZK11Row_)
        {
            object objC1 = null;
            DataRow[] DataRows = null;
            DB.S140002Row S140002Row = null;

            try
            {
                // Finds the slot by VIEWIDX; Calculate_S140001 calls this with ascending indexes
                // 1, 2 and so on.
                DataRows = (D.T as DB).S140002.Select("VIEWIDX=" + VIEWIDX_.ToString());

                if (DataRows.Length != 0)
                {
                    S140002Row = DataRows[0] as DB.S140002Row;
                }
                else
                {
                    S140002Row = (D.T as DB).S140002.NewS140002Row();
                    S140002Row.BeginEdit();

                    objC1 = (D.T as DB).S140002.Compute("MAX(VIEWIDX)", null);
                    S140002Row.VIEWIDX = System.Convert.IsDBNull(objC1) ? 1 : (int)objC1 + 1;

                    S140002Row.EndEdit();

                    (D.T as DB).S140002.AddS140002Row(S140002Row);
                }

                // Writes the heir number, key and name into the slot, whether it was found or new;
                // C11 is left for the posting pass.
                S140002Row.C1 = KSOZK11Row_.C1;
                S140002Row.C2 = KSOZK11Row_.C2;
                S140002Row.C10 = KSOZK11Row_.C11;
            }
            catch
            {
            }
        }

        /// <summary>
        /// ユーザーが追加した明細を削除する
        /// </summary>
        /// <param name="D">データマネージャ</param>
        private void ClearUserMeisai(DataManager D)
        {
            string strWhere = string.Empty;
            string strWhere_ = string.Empty;

            try
            {
                // Builds two filters that exclude every active heir key (KSOZK11 rows with
                // non-zero C1) plus key 0. For example, active keys 4 and 7 give C12<>4 AND C12<>7
                // AND C12<>0, and no active heirs give just C12<>0.
                foreach (DB.KSOZK11Row KSOZK11Row in (D.T as DB).KSOZK11.Select("C1<>0"))
                {
                    strWhere += (strWhere == string.Empty) ? "C12<>" + KSOZK11Row.C2.ToString() : " AND C12<>" + KSOZK11Row.C2.ToString();
                    strWhere_ += (strWhere_ == string.Empty) ? "C24<>" + KSOZK11Row.C2.ToString() : " AND C24<>" + KSOZK11Row.C2.ToString();
                }

                strWhere += strWhere != string.Empty ? " AND C12<>0" : "C12<>0";
                strWhere_ += strWhere_ != string.Empty ? " AND C24<>0" : "C24<>0";

                // Matches rows that still point at a key that is no longer an active heir; rows
                // already unlinked with key 0 are left as they are.
                foreach (DataRow S140001DataRow in (D.T as DB).S140001.Select(strWhere))
                {
                    DB.S140001Row S140001Row = (DB.S140001Row)S140001DataRow;

                    S140001Row.C11 = 0;
                    S140001Row.C12 = 0;
                    S140001Row.C13 = string.Empty;
                }
                
                // Every S140002 row is zeroed, with no filter.
                foreach (DataRow S140002DataRow in (D.T as DB).S140002.Select(string.Empty))
                {
                    DB.S140002Row S140002Row = (DB.S140002Row)S140002DataRow;
                    S140002Row.C1 = 0;
                    S140002Row.C2 = 0;
                    S140002Row.C10 = string.Empty;
                    S140002Row.C11 = Decimal.Zero;
                }

                // Same clearing for S140004, using the C24-based filter.
                foreach (DataRow S140004DataRow in (D.T as DB).S140004.Select(strWhere_))
                {
                    DB.S140004Row S140004Row = (DB.S140004Row)S140004DataRow;
                    S140004Row.C23 = 0;
                    S140004Row.C24 = 0;
                    S140004Row.C25 = string.Empty;
                }
            }
            catch
            {
            }
        }
    }
}
