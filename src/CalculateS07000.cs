/*
 * Works out, for each of two blocks of S07000 form fields, a day count, a capped 10-point split
 * and a resulting amount, and then divides that amount among the KSOZK11 rows flagged F3 in two
 * S070001/S070002 tabs. Calculate first fills blocks prefixed 2 to 5 and 102 to 105 in the
 * DataManager. It then runs tab 1 and tab 2 in turn. For each tab, ClearUserMeisai saves the
 * hand-protected per-person values into the static lists and blanks the rows. IsS070001Row and
 * IsS070002Row fetch or create each person's row, and SearchS07000 brings back any saved protected
 * values so they survive the recalculation. The flag C39_ decides which of the two tables and
 * which of blocks 4 and 5 get the figures; the other table and block are zeroed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    // 相続税のあん分割合の計算クラス
    public class CalculateS07000 : ICalculate
    {
        /// <summary>
        /// Snapshots of the S070001 and S070002 rows for the tab being processed. They are filled
        /// by ClearUserMeisai and read by SearchS07000, and Calculate resets them to null before
        /// each tab, so a snapshot only ever holds one tab's rows.
        /// </summary>
        public static StrS07000[] ListS070001;
        public static StrS07000[] ListS070002;

        public string FormName
        {
            get { return "S07000"; }
        }

        // ユーザーリスト構造体
        public struct StrS07000
        {
            /// <summary>
            /// Holds one saved row, keyed by C11, with the attribute bytes that tell whether C14
            /// and C15 were protected.
            /// </summary>
            public int C10;							    // C10
            public int C11;							    // C11
            public byte A_C14;							// C14
            public Decimal C14;							// C14
            public byte A_C15;							// C15
            public Decimal C15;						    // C15
        }

        //
        // 計算処理
        //
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            object obj = null;
            int intNissuu_ = 0;
            bool C39_ = false;
            DataRow[] rowsC_ = null;
            DB.KSOZK11Row kSOZK11Row = null;
            DB.S070001Row S070001Row = null;
            DB.S070002Row S070002Row = null;
            StrS07000 intUserStr = new StrS07000();
            try
            {
                // 所定の割合に含めるかどうかのフラグを取得する
                obj = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
                // True when at least one KSOZK11 row has C39=0; Compute can return DBNull, which
                // is treated as false.
                C39_ = !(obj is System.DBNull) && (int)obj != 0;
                // Pass i=0 fills the fields prefixed 2, 3, 4 and 5, and pass i=1 fills the same
                // layout prefixed 102, 103, 104 and 105.
                for (int i = 0; i <= 1; i++)
                {
                    // Column 1 holds the block's own date (era, year, month, day in rows _1_ to
                    // _4_), and column 2 is overwritten from the X_SOZOKUDAY fields on every run,
                    // so user input in column 2 does not persist.
                    D[string.Format("S07000_T_{0}_5_1", 2 + (100 * i))].I = D[string.Format("S07000_T_{0}_1_1", 2 + (100 * i))].S.GengoNo();
                    D[string.Format("S07000_T_{0}_5_2", 2 + (100 * i))].I = D["KKIHON_T_1_1_8"].I;
                    D[string.Format("S07000_T_{0}_1_2", 2 + (100 * i))].S = D["X_SOZOKUDAYera"].S;
                    D[string.Format("S07000_T_{0}_2_2", 2 + (100 * i))].I = D["X_SOZOKUDAYyy"].I;
                    D[string.Format("S07000_T_{0}_3_2", 2 + (100 * i))].I = D["X_SOZOKUDAYmm"].I;
                    D[string.Format("S07000_T_{0}_4_2", 2 + (100 * i))].I = D["X_SOZOKUDAYdd"].I;
                    //相続開始日と相続税の申告日数の計算
                    if (D[string.Format("S07000_T_{0}_1_1", 2 + (100 * i))].S == string.Empty || D[string.Format("S07000_T_{0}_2_1", 2 + (100 * i))].I == 0 ||
                        D[string.Format("S07000_T_{0}_3_1", 2 + (100 * i))].I == 0 || D[string.Format("S07000_T_{0}_4_1", 2 + (100 * i))].I == 0 || D[string.Format("S07000_T_{0}_2_2", 2 + (100 * i))].I == 0 || D[string.Format("S07000_T_{0}_3_2", 2 + (100 * i))].I == 0 || D[string.Format("S07000_T_{0}_4_2", 2 + (100 * i))].I == 0)
                        intNissuu_ = 0;
                    else
                    {
                        // Both dates are converted only when every part is present; a conversion
                        // that returns DateTime.MinValue also yields a day count of 0.
                        DateTime souzokuDay_ = CalculateCommon.WarekiToDateTime(D[string.Format("S07000_T_{0}_1_1", 2 + (100 * i))].S, D[string.Format("S07000_T_{0}_2_1", 2 + (100 * i))].I, D[string.Format("S07000_T_{0}_3_1", 2 + (100 * i))].I, D[string.Format("S07000_T_{0}_4_1", 2 + (100 * i))].I);
                        DateTime sindan_ = CalculateCommon.WarekiToDateTime(D[string.Format("S07000_T_{0}_1_2", 2 + (100 * i))].S, D[string.Format("S07000_T_{0}_2_2", 2 + (100 * i))].I, D[string.Format("S07000_T_{0}_3_2", 2 + (100 * i))].I, D[string.Format("S07000_T_{0}_4_2", 2 + (100 * i))].I);
                        intNissuu_ = souzokuDay_ == DateTime.MinValue || sindan_ == DateTime.MinValue ? 0 : SozokCommonCls.GetSouzokuKikan(new int[] { souzokuDay_.Year, souzokuDay_.Month, souzokuDay_.Day }, new int[] { sindan_.Year, sindan_.Month, sindan_.Day }, false);
                    }
                    // The day count is capped at 10 and floored at 0, and _1_4 takes the remainder
                    // of 10; for example, 7 days gives _1_3=7 and _1_4=3, and 15 days gives 10 and
                    // 0.
                    D[string.Format("S07000_T_{0}_1_3", 2 + (100 * i))].I = (intNissuu_ > 10 ? 10 : intNissuu_).NegativeToZero();
                    D[string.Format("S07000_T_{0}_1_4", 2 + (100 * i))].I = 10 - D[string.Format("S07000_T_{0}_1_3", 2 + (100 * i))].I;
                    // _1_7 is _1_5 minus _1_6, and _1_8 is always copied from S01000_T_1_1_4.
                    D[string.Format("S07000_T_{0}_1_7", 2 + (100 * i))].C = D[string.Format("S07000_T_{0}_1_5", 2 + (100 * i))].C - D[string.Format("S07000_T_{0}_1_6", 2 + (100 * i))].C;
                    D[string.Format("S07000_T_{0}_1_8", 2 + (100 * i))].C = D["S01000_T_1_1_4"].C;
                    // Block 3 gathers block 2's figures as decimals: _1_1 from _1_6, _1_2 from
                    // _1_8, _1_3 from _1_7 and _1_4 from the split value _1_4.
                    D[string.Format("S07000_T_{0}_1_1", 3 + (100 * i))].C = D[string.Format("S07000_T_{0}_1_6", 2 + (100 * i))].C;
                    D[string.Format("S07000_T_{0}_1_2", 3 + (100 * i))].C = D[string.Format("S07000_T_{0}_1_8", 2 + (100 * i))].C;
                    D[string.Format("S07000_T_{0}_1_3", 3 + (100 * i))].C = D[string.Format("S07000_T_{0}_1_7", 2 + (100 * i))].C;
                    D[string.Format("S07000_T_{0}_1_4", 3 + (100 * i))].C = D[string.Format("S07000_T_{0}_1_4", 2 + (100 * i))].C;

                    // The branch compares the _1_2 field (from S01000_T_1_1_4) with the _1_7 field
                    // (_1_5 minus _1_6). A hand-protected _1_5 field is kept in both branches.
                    if (D[string.Format("S07000_T_{0}_1_2", 3 + (100 * i))].C > D[string.Format("S07000_T_{0}_1_3", 3 + (100 * i))].C)
                    {  // 本来の相続分 > 課税遺産合計の場合
                        // When _1_2 exceeds _1_3, the ratio is left out; for example,
                        // _1_1=1,000,000 and _1_4=3 give 1,000,000×3/10=300,000. In the other
                        // branch, _1_2=200 and _1_3=400 give a ratio of 0.5, so the result is
                        // 150,000.
                        if (D[string.Format("S07000_T_{0}_1_5", 3 + (100 * i))].A != FieldAttribute.Protect)
                            D[string.Format("S07000_T_{0}_1_5", 3 + (100 * i))].C = (D[string.Format("S07000_T_{0}_1_1", 3 + (100 * i))].C * D[string.Format("S07000_T_{0}_1_4", 3 + (100 * i))].C / 10).RoundDown(0);
                    }
                    else
                    {   // 本来の相続分 <= 課税遺産合計の場合
                        // This branch also keeps the value when the field is protected. The
                        // ratio is forced to 0 when either operand is 0, which avoids dividing by
                        // zero.
                        if (D[string.Format("S07000_T_{0}_1_5", 3 + (100 * i))].A != FieldAttribute.Protect)
                            D[string.Format("S07000_T_{0}_1_5", 3 + (100 * i))].C = (D[string.Format("S07000_T_{0}_1_1", 3 + (100 * i))].C *
                                (D[string.Format("S07000_T_{0}_1_2", 3 + (100 * i))].C * D[string.Format("S07000_T_{0}_1_3", 3 + (100 * i))].C == 0 ? 0 : D[string.Format("S07000_T_{0}_1_2", 3 + (100 * i))].C / D[string.Format("S07000_T_{0}_1_3", 3 + (100 * i))].C) *
                                D[string.Format("S07000_T_{0}_1_4", 3 + (100 * i))].C / 10).RoundDown(0);
                    }
                    // Blocks 4 and 5 are exclusive: without C39_, block 4 receives block 3's _1_5
                    // and block 2's _1_8. With C39_, block 5 receives _1_5 and S03000_T_1_1_4, and
                    // the other block is zeroed.
                    D[string.Format("S07000_T_{0}_1_1", 4 + (100 * i))].C = C39_ ? 0 : D[string.Format("S07000_T_{0}_1_5", 3 + (100 * i))].C;
                    D[string.Format("S07000_T_{0}_1_2", 4 + (100 * i))].C = C39_ ? 0 : D[string.Format("S07000_T_{0}_1_8", 2 + (100 * i))].C;

                    D[string.Format("S07000_T_{0}_1_1", 5 + (100 * i))].C = !C39_ ? 0 : D[string.Format("S07000_T_{0}_1_5", 3 + (100 * i))].C;
                    D[string.Format("S07000_T_{0}_1_2", 5 + (100 * i))].C = !C39_ ? 0 : D["S03000_T_1_1_4"].C;
                }

                // 相続割合ありの相続人リストを取得
                rowsC_ = ((DB)D.T).KSOZK11.Select("F3=true", "C1");

                // Tab j reads its totals from blocks 4/5 when j=1 and from blocks 104/105 when
                // j=2, through the offset 100*(j-1).
                for (int j = 1; j <= 2; j++)
                {
                    // The lists must be null before ClearUserMeisai, because it appends to any
                    // existing array rather than replacing it.
                    ListS070001 = null;
                    ListS070002 = null;
                    // The snapshot has to be taken before the rows are rebuilt; otherwise
                    // protected C14/C15 values would already be zeroed when SearchS07000 looks for
                    // them.
                    ClearUserMeisai(D, C39_, j);
                    for (int i = 0; i < rowsC_.Length; i++)
                    {
                        kSOZK11Row = rowsC_[i] as DB.KSOZK11Row;
                        // The position in the F3 list (i+1) is the row key C5 within tab j, so the
                        // person at a given position always reuses the same row.
                        S070001Row = IsS070001Row(D, i + 1, j);
                        S070002Row = IsS070002Row(D, i + 1, j);
                        // Only the table chosen by C39_ gets the person's C1, C2 and C11 values;
                        // the other table's row is set to 0 or empty.
                        S070001Row.C10 = C39_ ? 0 : kSOZK11Row.C1;
                        S070002Row.C10 = !C39_ ? 0 : kSOZK11Row.C1;
                        S070001Row.C11 = C39_ ? 0 : kSOZK11Row.C2;
                        S070002Row.C11 = !C39_ ? 0 : kSOZK11Row.C2;
                        S070001Row.C12 = C39_ ? string.Empty : kSOZK11Row.C11;
                        S070002Row.C12 = !C39_ ? string.Empty : kSOZK11Row.C11;
                        // Looks up the saved values by the KSOZK11 C2 just stored in C11 of the
                        // active table.
                        intUserStr = C39_ ? SearchS07000(S070002Row.C11, C39_) : SearchS07000(S070001Row.C11, C39_);
                        // C13 comes from C104 of the matching S010001 row for table 1 and of the
                        // S030001 row for table 2, or 0 when no row is found.
                        S070001Row.C13 = CalculateCommon.IsS010001Row(D, S070001Row.C11) != null ? CalculateCommon.IsS010001Row(D, S070001Row.C11).C104 : 0;
                        S070002Row.C13 = CalculateCommon.IsS030001Row(D, S070002Row.C11) != null ? CalculateCommon.IsS030001Row(D, S070002Row.C11).C104 : 0;
                        if (C39_)
                        {
                            // A value the user protected is carried over unchanged, together with
                            // its Protect attribute; anything else is recalculated and marked
                            // Calc.
                            if (intUserStr.A_C14 == (byte)FieldAttribute.Protect)
                            {
                                S070002Row.A_C14 = (byte)FieldAttribute.Protect;
                                S070002Row.C14 = intUserStr.C14;
                            }
                            else
                            {
                                S070002Row.A_C14 = (byte)FieldAttribute.Calc;
                                // C14 is the person's C13 divided by the block total _1_2, passed
                                // through RoundDown(-8), and it is 0 when the total is 0. For
                                // example, 300/1,200 gives 0.25.
                                S070002Row.C14 = D[string.Format("S07000_T_{0}_1_2", 5 + (100 * (j - 1)))].C == 0 ? 0 : (S070002Row.C13 / D[string.Format("S07000_T_{0}_1_2", 5 + (100 * (j - 1)))].C).RoundDown(-8);
                            }
                            if (intUserStr.A_C15 == (byte)FieldAttribute.Protect)
                            {
                                S070002Row.A_C15 = (byte)FieldAttribute.Protect;
                                S070002Row.C15 = intUserStr.C15;
                            }
                            else
                            {
                                S070002Row.A_C15 = (byte)FieldAttribute.Calc;
                                // C15 is the block amount _1_1 times C14, rounded down with
                                // RoundDown(0); for example, 150,000×0.25 gives 37,500.
                                S070002Row.C15 = (D[string.Format("S07000_T_{0}_1_1", 5 + (100 * (j - 1)))].C * S070002Row.C14).RoundDown(0);
                            }
                            // The inactive table's C14/C15 are zeroed and set to Normal, which
                            // drops any protection they had.
                            S070001Row.A_C14 = (byte)FieldAttribute.Normal;
                            S070001Row.C14 = 0;
                            S070001Row.A_C15 = (byte)FieldAttribute.Normal;
                            S070001Row.C15 = 0;
                        }
                        else
                        {
                            if (intUserStr.A_C14 == (byte)FieldAttribute.Protect)
                            {
                                S070001Row.A_C14 = (byte)FieldAttribute.Protect;
                                S070001Row.C14 = intUserStr.C14;
                            }
                            else
                            {
                                S070001Row.A_C14 = (byte)FieldAttribute.Calc;
                                S070001Row.C14 = D[string.Format("S07000_T_{0}_1_2", 4 + (100 * (j - 1)))].C == 0 ? 0 : (S070001Row.C13 / D[string.Format("S07000_T_{0}_1_2", 4 + (100 * (j - 1)))].C).RoundDown(-8);
                            }
                            if (intUserStr.A_C15 == (byte)FieldAttribute.Protect)
                            {
                                S070001Row.A_C15 = (byte)FieldAttribute.Protect;
                                S070001Row.C15 = intUserStr.C15;
                            }
                            else
                            {
                                S070001Row.A_C15 = (byte)FieldAttribute.Calc;
                                S070001Row.C15 = (D[string.Format("S07000_T_{0}_1_1", 4 + (100 * (j - 1)))].C * S070001Row.C14).RoundDown(0);
                            }
                            S070002Row.A_C14 = (byte)FieldAttribute.Normal;
                            S070002Row.C14 = 0;
                            S070002Row.A_C15 = (byte)FieldAttribute.Normal;
                            S070002Row.C15 = 0;
                        }
                    }
                }
            }
            catch (Exception e) { throw e; }
        }

        // ユーザーリストクリア
        private void ClearUserMeisai(DataManager D, bool C39_, int Tab_)
        {
            DB.S070001Row S070001Row = null;
            DB.S070002Row S070002Row = null;
            DataRow[] rows_ = null;
            try
            {
                // Only the table matching C39_ is snapshotted, taking rows of this tab with
                // non-zero C11.
                if (C39_)
                {
                    rows_ = ((DB)D.T).S070002.Select("C11<>0 AND C1=" + Tab_.ToString());
                    foreach (DataRow rowC_ in rows_)
                    {
                        S070002Row = (DB.S070002Row)rowC_;
                        // The array grows by one element for each row: the old contents are copied
                        // into a new array one element longer, and the new last element is filled
                        // in.
                        if (ListS070002 == null)
                            ListS070002 = new StrS07000[1];
                        else
                            ListS070002.CopyTo(ListS070002 = new StrS07000[ListS070002.Length + 1], 0);
                        ListS070002[ListS070002.Length - 1].C10 = S070002Row.C10;
                        ListS070002[ListS070002.Length - 1].C11 = S070002Row.C11;
                        ListS070002[ListS070002.Length - 1].A_C14 = S070002Row.A_C14;
                        ListS070002[ListS070002.Length - 1].C14 = S070002Row.C14;
                        ListS070002[ListS070002.Length - 1].A_C15 = S070002Row.A_C15;
                        ListS070002[ListS070002.Length - 1].C15 = S070002Row.C15;
                    }
                }
                else
                {
                    rows_ = ((DB)D.T).S070001.Select("C11<>0 AND C1=" + Tab_.ToString());
                    foreach (DataRow rowC_ in rows_)
                    {
                        S070001Row = (DB.S070001Row)rowC_;
                        if (ListS070001 == null)
                            ListS070001 = new StrS07000[1];
                        else
                            ListS070001.CopyTo(ListS070001 = new StrS07000[ListS070001.Length + 1], 0);
                        ListS070001[ListS070001.Length - 1].C10 = S070001Row.C10;
                        ListS070001[ListS070001.Length - 1].C11 = S070001Row.C11;
                        ListS070001[ListS070001.Length - 1].A_C14 = S070001Row.A_C14;
                        ListS070001[ListS070001.Length - 1].C14 = S070001Row.C14;
                        ListS070001[ListS070001.Length - 1].A_C15 = S070001Row.A_C15;
                        ListS070001[ListS070001.Length - 1].C15 = S070001Row.C15;
                    }
                }

                // Both tables are then blanked for this tab, whichever one was snapshotted. Rows
                // with C11=0 are left untouched, and exceptions are swallowed.
                rows_ = ((DB)D.T).S070001.Select("C11<>0 AND C1=" + Tab_.ToString());
                foreach (DataRow rowC_ in rows_)
                {
                    S070001Row = (DB.S070001Row)rowC_;
                    S070001Row.C10 = 0;
                    S070001Row.C11 = 0;
                    S070001Row.C12 = string.Empty;
                    S070001Row.C13 = 0;
                    S070001Row.C14 = 0;
                    S070001Row.C15 = 0;
                    S070001Row.A_C14 = (byte)FieldAttribute.Normal;
                    S070001Row.A_C15 = (byte)FieldAttribute.Normal;
                }

                rows_ = ((DB)D.T).S070002.Select("C11<>0 AND C1=" + Tab_.ToString());
                foreach (DataRow rowC_ in rows_)
                {
                    S070002Row = (DB.S070002Row)rowC_;
                    S070002Row.C10 = 0;
                    S070002Row.C11 = 0;
                    S070002Row.C12 = string.Empty;
                    S070002Row.C13 = 0;
                    S070002Row.C14 = 0;
                    S070002Row.C15 = 0;
                    S070002Row.A_C14 = (byte)FieldAttribute.Normal;
                    S070002Row.A_C15 = (byte)FieldAttribute.Normal;
                }
            }
            catch { }
        }

        // 相続割合ユーザーリストマスキング
        private DB.S070001Row IsS070001Row(DataManager D, int C5_, int C1_)
        {
            object obj = null;
            DataRow[] rowsC_ = null;
            DB.S070001Row S070001Row = null;
            try
            {
                // Returns the first row matching tab C1 and position C5. Otherwise it adds a row
                // with VIEWIDX set to the table's current maximum plus 1, or 1 when the table is
                // empty.
                rowsC_ = ((DB)D.T).S070001.Select("C1=" + C1_.ToString() + " AND C5=" + C5_.ToString());
                if (rowsC_.Length != 0)
                {
                    S070001Row = (DB.S070001Row)rowsC_[0];
                }
                else
                {
                    S070001Row = ((DB)D.T).S070001.NewS070001Row();
                    obj = ((DB)D.T).S070001.Compute("MAX(VIEWIDX)", null);
                    S070001Row.VIEWIDX = (obj is System.DBNull ? 1 : (int)obj + 1);
                    S070001Row.C1 = C1_;
                    S070001Row.C5 = C5_;
                    ((DB)D.T).S070001.AddS070001Row(S070001Row);
                }
            }
            catch { }
            return S070001Row;
        }

        // 相続割合ユーザーリストマスキング
        private DB.S070002Row IsS070002Row(DataManager D, int C5_, int C1_)
        {
            object obj = null;
            DataRow[] rowsC_ = null;
            DB.S070002Row S070002Row = null;
            try
            {
                // This is the same get-or-create logic as IsS070001Row, applied to S070002.
                rowsC_ = ((DB)D.T).S070002.Select("C1=" + C1_.ToString() + " AND C5=" + C5_.ToString());
                if (rowsC_.Length != 0)
                {
                    S070002Row = (DB.S070002Row)rowsC_[0];
                }
                else
                {
                    S070002Row = ((DB)D.T).S070002.NewS070002Row();
                    obj = ((DB)D.T).S070002.Compute("MAX(VIEWIDX)", null);
                    S070002Row.VIEWIDX = (obj is System.DBNull ? 1 : (int)obj + 1);
                    S070002Row.C1 = C1_;
                    S070002Row.C5 = C5_;
                    ((DB)D.T).S070002.AddS070002Row(S070002Row);
                }
            }
            catch { }
            return S070002Row;
        }

        // 相続割合ユーザーリスト検索
        private StrS07000 SearchS07000(int C11_, bool C39_)
        {
            // The default result has zero keys, amounts and attributes; it is what callers get
            // when no saved row matches.
            StrS07000 S07000 = new StrS07000();
            S07000.C10 = 0;
            S07000.C11 = 0;
            S07000.C14 = 0;
            S07000.C15 = 0;
            try
            {
                if (C39_)
                {
                    // If nothing was snapshotted, the list is null, and the exception from
                    // iterating it is swallowed, so the zeroed default is returned.
                    foreach (StrS07000 S070002 in ListS070002)
                    {
                        if (S070002.C11 == C11_)
                        {
                            S07000 = S070002;
                            break;
                        }
                    }
                }
                else
                {
                    foreach (StrS07000 S070001 in ListS070001)
                    {
                        if (S070001.C11 == C11_)
                        {
                            S07000 = S070001;
                            break;
                        }
                    }
                }
            }
            catch { }
            return S07000;
        }
    }
}
