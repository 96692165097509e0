/*
 * Builds the S11200 schedule tables for every KSOZK11 row flagged with C48=1, keyed by that row's
 * C2. S112003 holds entry rows whose C8 takes the year of the date
 * CalculateCommon.WarekiToDateTime builds from their C9 and C11. S112001 gets one row per distinct
 * non-zero C8 year, totalling that year's S112003 C23 values. S112002 holds one summary row per
 * key, drawn from the earliest S112001 year and from S112001 column sums. For each key the steps
 * run in a fixed order, because each step reads what the previous one wrote: S112003, then
 * S112001, then S112002, then year numbers copied back to S112003.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 算定処理
    /// </summary>
    public class CalculateS11200 : ICalculate
    {
        /// <summary>
        /// Number of blank S112003 rows created for a key that has none yet.
        /// </summary>
        private const int DefaultRowCnt_S112003 = 10;
        /// <summary>
        /// Minimum number of S112001 rows kept per key; shorter lists are padded with blank rows.
        /// </summary>
        private const int DefaultRowCnt_S112001 = 6;

        #region ICalculate メンバ

        public string FormName
        {
            get { return "S11200"; }
        }

        /// <summary>
        /// Orphan rows are removed before the per-key rebuild, so tables never keep rows for keys
        /// whose KSOZK11 row lost its C48 flag.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            List<string> attrList = new List<string>();
            
            try
            {
                ClearUserMeisai(D);

                // Rows with C48=1 but C1 = 0 still reach RowCalculate, which skips them through
                // its own C1<>0 filter.
                foreach (DB.KSOZK11Row rowKSOZK11 in (D.T as DB).KSOZK11.Select("C48=1", "VIEWIDX"))    // S11000 1行ごとにスケジュールを作る()
                {
                    RowCalculate(D, eventArgs_, rowKSOZK11.C2);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion
        #region ICalculate メンバ

        /// <summary>
        /// Rebuilds the three S112 tables for one C2 key; it does nothing when no KSOZK11 row with
        /// non-zero C1 has that key, and only the first such row in VIEWIDX order is used.
        /// </summary>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, Int32 Key_)
        {
            DataRow[] KSOZK11Rows = null;
            bool IsC91_ = false;

            try
            {
                // Counts KSOZK11 rows whose C91 equals the fixed option text; a DBNull result is
                // treated as a count of 0.
                object C48Count_ = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");

                IsC91_ = (C48Count_ is System.DBNull ? 0 : (int)C48Count_) > 0 ? true : false;

                KSOZK11Rows = (D.T as DB).KSOZK11.Select("C1<>0 AND C2=" + Key_.ToString(), "VIEWIDX");    // S11000 1行ごとにスケジュールを作る()

                if (KSOZK11Rows.Length != 0)
                {
                    DB.KSOZK11Row KSOZK11Row = (DB.KSOZK11Row)KSOZK11Rows[0];

                    // S112001 reads the years set here, S112002 reads S112001, and Calc_S112003_No
                    // copies S112001 numbers back, so reordering these calls would leave stale
                    // values.
                    Calc_S112003(D, IsC91_, KSOZK11Row);
                    Calc_S112001(D, KSOZK11Row);
                    Calc_S112002(D, KSOZK11Row);

                    Calc_S112003_No(D, KSOZK11Row);
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        #endregion


        #region 内部処理メソッド
        /// <summary>
        /// Removes S112001, S112002 and S112003 rows whose C2 matches no KSOZK11 row with non-zero
        /// C1 and C48=1; any exception ends the removal silently.
        /// </summary>
        private void ClearUserMeisai(DataManager D)
        {
            string C2_Where_ = String.Empty;
            DataRow[] DataRows_ = null;

            try
            {
                DataRows_ = (D.T as DB).KSOZK11.Select("C1<>0 AND C48=1");

                foreach (DB.KSOZK11Row rowKSOZK11 in DataRows_)
                {
                    // Builds a filter such as "C2<>3 AND C2<>7". When no key qualifies it stays
                    // empty, and Select with an empty filter returns every row, so all three
                    // tables are emptied.
                    C2_Where_ += C2_Where_ == String.Empty ? "C2<>" + rowKSOZK11.C2.ToString() : " AND C2<>" + rowKSOZK11.C2.ToString();
                }

                DataRows_ = (D.T as DB).S112001.Select(C2_Where_);

                for (int i = 0; i < DataRows_.Length; i++)
                {
                    (D.T as DB).S112001.Rows.Remove(DataRows_[i]);
                }

                DataRows_ = (D.T as DB).S112002.Select(C2_Where_);

                for (int i = 0; i < DataRows_.Length; i++)
                {
                    (D.T as DB).S112002.Rows.Remove(DataRows_[i]);
                }

                DataRows_ = (D.T as DB).S112003.Select(C2_Where_);

                for (int i = 0; i < DataRows_.Length; i++)
                {
                    (D.T as DB).S112003.Rows.Remove(DataRows_[i]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the existing S112003 rows of the key, or seeds the default number of rows
        /// when the key has none.
        /// </summary>
        private void Calc_S112003(DataManager D, bool IsC91_, DB.KSOZK11Row KSOZK11Row_)
        {
            DataRow[] DataRows_ = null;
            DB.S112003Row S112003Row = null;

            DataRows_ = (D.T as DB).S112003.Select("C2=" + KSOZK11Row_.C2.ToString());

            if (DataRows_.Length != 0)  // 画面表示前の再計算では実行されない
            {
                foreach (DataRow DataRow_ in DataRows_)
                {
                    S112003Row = (DB.S112003Row)DataRow_;

                    RowCalc_S112003(D, KSOZK11Row_, IsC91_, ref S112003Row);
                }
            }
            else
            {
                for (int i = 0; i < DefaultRowCnt_S112003; i ++) // 画面デフォルト値
                {
                    // New rows get VIEWIDX 1 to 10 and are computed before being added to the
                    // table.
                    S112003Row = (DB.S112003Row)(D.T as DB).S112003.NewS112003Row();
                    S112003Row.VIEWIDX = i + 1;

                    RowCalc_S112003(D, KSOZK11Row_, IsC91_, ref S112003Row);

                    (D.T as DB).S112003.AddS112003Row(S112003Row);
                }
            }
        }

        /// <summary>
        /// Rebuilds the key's S112001 rows so there is one per distinct non-zero S112003 year,
        /// numbered in ascending year order and padded to the default count.
        /// </summary>
        private void Calc_S112001(DataManager D, DB.KSOZK11Row KSOZK11Row_)
        {
            DataRow[] S112001DataRows_ = null;
            DB.S112001Row S112001DataRow = null;
            DataRow[] DataRows_ = null;
            int vIdx = 0;
            string Where = String.Empty;

            //被相続人の末尾レコードを削除
            S112001DataRows_ = (D.T as DB).S112001.Select("C2=" + KSOZK11Row_.C2.ToString() + " AND C8=0");
            for (int i = 0; i < S112001DataRows_.Length; i++)
            {
                (D.T as DB).S112001.Rows.Remove(S112001DataRows_[i]);
            }

            (D.T as DB).S112003.Select("C2=" + KSOZK11Row_.C2.ToString(), "VIEWIDX");

            (D.T as DB).S112003.DefaultView.RowFilter = "C2=" + KSOZK11Row_.C2.ToString() + " AND C8<>0";
            (D.T as DB).S112003.DefaultView.Sort = "C8";

            // Distinct C2/C8 pairs from the filtered, year-sorted view; for example, years 2024,
            // 2020 and 2024 give two rows, 2020 then 2024.
            DataTable S112003 = (D.T as DB).S112003.DefaultView.ToTable(true, new string[] { "C2", "C8" });

            (D.T as DB).S112003.DefaultView.RowFilter = "";
            (D.T as DB).S112003.DefaultView.Sort = "";

            vIdx = 0;
            Where = "C2=" + KSOZK11Row_.C2.ToString();
            foreach (DataRow DataRow_ in S112003.Rows)
            {
                vIdx++;
                // Accumulates every year that is kept, so the later delete removes only rows for
                // years that no longer occur.
                Where += " AND C8<>" + DataRow_["C8"].ToString();
                // The first S112003 row of the year in VIEWIDX order supplies the era values used
                // for that year's S112001 row.
                DataRows_ = (D.T as DB).S112003.Select("C2=" + DataRow_["C2"].ToString() + " AND C8=" + DataRow_["C8"].ToString(), "VIEWIDX");
                {
                    DB.S112003Row S112003Row = (DB.S112003Row)DataRows_[0];
                    S112001DataRows_ = (D.T as DB).S112001.Select("C2=" + S112003Row.C2.ToString() + " AND C8=" + S112003Row.C8.ToString());
                    if (S112001DataRows_.Length != 0)
                    {
                        S112001DataRow = (DB.S112001Row)S112001DataRows_[0];
                        RowCalc_S112001(D, vIdx, S112003Row, KSOZK11Row_, ref S112001DataRow);
                    }
                    else
                    {
                        S112001DataRow = (D.T as DB).S112001.NewS112001Row();
                        RowCalc_S112001(D, vIdx, S112003Row, KSOZK11Row_, ref S112001DataRow);
                        (D.T as DB).S112001.AddS112001Row(S112001DataRow);
                    }
                }
            }

            //計算で行の増減があると①補助端末と②テーブルとの整合性が損なわれるので首尾を調整する。
            //行削除
            S112001DataRows_ = (D.T as DB).S112001.Select(Where);
            // With no years at all, Where is only "C2=key", so every S112001 row of the key is
            // removed here before padding.
            for (int i = 0; i < S112001DataRows_.Length; i++)
            {
               (D.T as DB).S112001.Rows.Remove(S112001DataRows_[i]);
            }
            //行足し
            int cnt = (D.T as DB).S112001.Select("C2=" + KSOZK11Row_.C2.ToString()).Length;
            // Example: two years give rows numbered 1 and 2, and four blank rows are added with
            // VIEWIDX and C10 set to 3, 4, 5 and 6.
            if (cnt < DefaultRowCnt_S112001)
            {
                for (int i = 0; i < DefaultRowCnt_S112001 - cnt;  i ++)
                {
                    DB.S112001Row  defRow = (D.T as DB).S112001.NewS112001Row();
                    defRow.C2 = KSOZK11Row_.C2;
                    defRow.C1 = KSOZK11Row_.C1;
                    defRow.VIEWIDX = cnt+1 + i;
                    defRow.C10 = cnt + 1 + i;
                    (D.T as DB).S112001.AddS112001Row(defRow);
                }
            }
        }

        /// <summary>
        /// Keeps exactly one S112002 row per key up to date, creating it when missing; if several
        /// rows exist, only the first is recomputed.
        /// </summary>
        private void Calc_S112002(DataManager D, DB.KSOZK11Row KSOZK11Row_)
        {
            DataRow[] DataRows_ = null;
            DB.S112002Row S112002Row = null;

            DataRows_ = (D.T as DB).S112002.Select("C2=" + KSOZK11Row_.C2.ToString());

            if (DataRows_.Length != 0)
            {
                S112002Row = (DB.S112002Row)DataRows_[0];

                RowCalc_S112002(D, KSOZK11Row_, ref S112002Row);
            }
            else
            {
                S112002Row = (DB.S112002Row)(D.T as DB).S112002.NewS112002Row();

                RowCalc_S112002(D, KSOZK11Row_, ref S112002Row);

                (D.T as DB).S112002.AddS112002Row(S112002Row);
            }
        }

        /// <summary>
        /// Copies the key fields from KSOZK11 and derives C8 and C7 from the row's own era fields
        /// C9 and C11.
        /// </summary>
        private void RowCalc_S112003(DataManager D, DB.KSOZK11Row KSOZK11Row_, bool IsC91_, ref DB.S112003Row S112003Row_)
        {
            S112003Row_.BeginEdit();

            S112003Row_.C1 = KSOZK11Row_.C1;
            S112003Row_.C2 = KSOZK11Row_.C2;
            S112003Row_.C3 = KSOZK11Row_.C11;

            DateTime dt = CalculateCommon.WarekiToDateTime(S112003Row_.C9, S112003Row_.C11, 1, 1);
            // C8 becomes 0 when no date can be built, and C10 is then cleared so the row does not
            // keep a number from an earlier year.
            S112003Row_.C8 = dt != DateTime.MinValue ? dt.Year : 0;
            if( S112003Row_.C8 == 0 )
            {
                S112003Row_.C10 = 0;
            }

            S112003Row_.C7 = Utility.GengoNo(S112003Row_.C9);

            // C100 and C101 become editable only when some KSOZK11 row uses the C91 option;
            // otherwise C100 is forced to 0 and C101 is set to system input.
            if (IsC91_)
            {
                S112003Row_.A_C100 = (int)FieldAttribute.Enable;
                S112003Row_.A_C101 = (int)FieldAttribute.Enable;
            }
            else
            {
                S112003Row_.A_C100 = (int)FieldAttribute.Disable;
                S112003Row_.C100 = 0;
                S112003Row_.A_C101 = (int)FieldAttribute.SystemInput;
            }

            S112003Row_.EndEdit();
        }

        /// <summary>
        /// Copies each S112001 row's sequence number into C10 of the S112003 rows of the same key
        /// and year; for example, with years 2020 and 2024, the 2024 rows get C10 = 2.
        /// </summary>
        private void Calc_S112003_No(DataManager D, DB.KSOZK11Row KSOZK11Row_)
        {
            DataRow[] DataRows_ = null;

            DataRows_ = (D.T as DB).S112003.Select("C2=" + KSOZK11Row_.C2.ToString() + " AND C8<>0");

            if (DataRows_.Length != 0)  // 画面表示前の再計算では実行されない
            {
                foreach (DB.S112003Row S112003Row in DataRows_)
                {
                    DataRow[] DataRows = (D.T as DB).S112001.Select("C2=" + S112003Row.C2.ToString() + " AND C8=" + S112003Row.C8.ToString());
                    if( DataRows.Length != 0 )
                    {
                        S112003Row.BeginEdit();
                        S112003Row.C10 = ((DB.S112001Row)DataRows[0]).C10;
                        S112003Row.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// Fills one S112001 row for a single year; viewIndex_ sets both its display position and
        /// its number C10.
        /// </summary>
        private void RowCalc_S112001(DataManager D, int viewIndex_, DB.S112003Row S112003Row_, DB.KSOZK11Row KSOZK11Row_, ref DB.S112001Row S112001Row_)
        {
            S112001Row_.BeginEdit();

            S112001Row_.VIEWIDX = viewIndex_;
            S112001Row_.C2 = S112003Row_.C2;     // S11200 1行ごとにスケジュールを作る
            S112001Row_.C1 = KSOZK11Row_.C1;
            S112001Row_.C3 = KSOZK11Row_.C11;
            S112001Row_.C8 = S112003Row_.C8;

            List<string> attrList = new List<string>();
            // The date is built for the first of month 1, except for year 2019, where month 5 is
            // used; when no date results, C9 and C11 keep their previous values.
            DateTime dt = CalculateCommon.WarekiToDateTime(S112003Row_.C9, S112003Row_.C11, S112003Row_.C8 == 2019 ? 5 : 1, 1);

            if (dt != DateTime.MinValue)
            {
                Utility.DateTimeToWareki(dt, attrList);

                // Utility.DateTimeToWareki fills attrList, and its first two entries are read back
                // into C9 and C11.
                S112001Row_.C9 = attrList[0];
                S112001Row_.C11 = int.Parse(attrList[1]);
            }
            S112001Row_.C10 = viewIndex_;

            if (S112001Row_.C3 != String.Empty)
            {
                S112001Row_.A_C12 = (int)FieldAttribute.Enable;
            }
            else
            {
                S112001Row_.A_C12 = (int)FieldAttribute.Disable;
                S112001Row_.C12 = String.Empty;
            }

            // [C13]非居住の課税対象は課税価格なので、個別の法定相続人には[C23]の算出を使用する。
            S112001Row_.C13 = SozokCommonCls.IsCompute(D, "S112003", "SUM(C23)", "C2=" + S112003Row_.C2.ToString() + " AND C8=" + S112003Row_.C8.ToString());

            // C16 is open only when C3 has text and the year is after 2023; otherwise it is zeroed
            // so it cannot reduce C17.
            if (S112001Row_.C3 != String.Empty && S112001Row_.C8 > 2023)
            {
                S112001Row_.A_C16 = (int)FieldAttribute.Enable;
            }
            else
            {
                S112001Row_.A_C16 = (int)FieldAttribute.Disable;
                S112001Row_.C16 = 0;
            }

            if (S112001Row_.C3 != String.Empty)
            {
                S112001Row_.A_C14 = (int)FieldAttribute.Enable;
                S112001Row_.A_C15 = (int)FieldAttribute.Enable;
            }
            else
            {
                S112001Row_.A_C14 = (int)FieldAttribute.Disable;
                S112001Row_.A_C15 = (int)FieldAttribute.Disable;
                S112001Row_.C14 = 0;
                S112001Row_.C15 = 0;
            }

            // Example: C13 = 800 and C16 = 300 give a difference of 500, which is passed through
            // Utility.NegativeToZero.
            S112001Row_.C17 = Utility.NegativeToZero(S112001Row_.C13 - S112001Row_.C16);

            S112001Row_.EndEdit();
        }

        /// <summary>
        /// Derives the key's summary from S112001, so it must run after Calc_S112001 has rebuilt
        /// that table.
        /// </summary>
        private void RowCalc_S112002(DataManager D, DB.KSOZK11Row KSOZK11Row_, ref DB.S112002Row S112002Row_)
        {
            S112002Row_.C2 = KSOZK11Row_.C2;
            S112002Row_.C1 = KSOZK11Row_.C1;
            S112002Row_.C3 = KSOZK11Row_.C11;

            object Value_ = (D.T as DB).S112001.Compute("MIN(C8)", "C8<>0 AND C2=" + S112002Row_.C2.ToString());
            // C14 holds the earliest non-zero year among the key's S112001 rows, or 0 when there
            // are none.
            S112002Row_.C14 = Value_ != System.DBNull.Value ? (int)Value_ : 0;

            if (S112002Row_.C14 != 0)
            {
                DataRow[] DataRows_ = (D.T as DB).S112001.Select("C2=" + S112002Row_.C2.ToString() + " AND C8=" + S112002Row_.C14.ToString());
                if (DataRows_.Length != 0)
                {
                    DB.S112001Row S112001Row = (DB.S112001Row)DataRows_[0];
                    S112002Row_.C15 = S112001Row.C9;
                    // Fields marked Invisible keep both their attribute and their value; all other
                    // cases are switched to OtherCell and overwritten.
                    if (S112002Row_.A_C16 != (int)FieldAttribute.Invisible)
                    {
                        S112002Row_.A_C16 = (int)FieldAttribute.OtherCell;
                        S112002Row_.C16 = S112001Row.C11;
                    }
                    if (S112002Row_.A_C17 != (int)FieldAttribute.Invisible)
                    {
                        S112002Row_.A_C17 = (int)FieldAttribute.OtherCell;
                        S112002Row_.C17 = S112001Row.C12;
                    }
                }
            }
            else  // 申告期限内・生前相続
            {
                S112002Row_.C15 = String.Empty;
                if (S112002Row_.A_C16 != (int)FieldAttribute.Invisible)
                {
                    S112002Row_.A_C16 = (int)FieldAttribute.OtherCell;
                    S112002Row_.C16 = 0;
                }
                if (S112002Row_.A_C17 != (int)FieldAttribute.Invisible)
                {
                    S112002Row_.A_C17 = (int)FieldAttribute.OtherCell;
                    S112002Row_.C17 = String.Empty;
                }
            }

            // Sums include the padded blank rows, which add nothing unless their C17, C14 or C15
            // hold values.
            S112002Row_.C11 = SozokCommonCls.IsCompute(D, "S112001", "SUM(C17)", "C2=" + S112002Row_.C2.ToString());
            S112002Row_.C12 = SozokCommonCls.IsCompute(D, "S112001", "SUM(C14)", "C2=" + S112002Row_.C2.ToString());
            S112002Row_.C13 = SozokCommonCls.IsCompute(D, "S112001", "SUM(C15)", "C2=" + S112002Row_.C2.ToString());
        }
        #endregion
    }
}
