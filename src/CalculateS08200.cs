/*
 * Recomputes one stored result row per heir in the S082001 table, plus its S082002 apportionment
 * rows and S082003 detail rows. Calculate first runs MakeDefult, which calls ClearUserMeisai to
 * drop rows for heirs no longer present and then creates or resets rows for each KSOZK11 row with
 * C40=0. It then calls RowCalculate once per S082001 row in C10 order. RowCalculate chains amounts
 * from KSOZK11, S010001, S030001 and S082F11/21/31 into the S082001 columns, rebuilds the S082002
 * rows, and rebuilds the S082003 rows through Set_S082003Row. The static ListS082003 carries the
 * old S082003 values across that rebuild so SearchS082003 can restore them.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
     /// <summary>
     /// 【詳細情報】計算
     /// </summary>
    public class CalculateS08200 : ICalculate { 
        public string FormName { get { return "S08200"; } }
        /// <summary>
        /// Each S082001 row's C11 is passed as the key, so the lookups in RowCalculate find that
        /// heir's KSOZK11, S010001, S082001 and S030001 rows.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        { DataRow[] S082001Rows = null;
            try
            { // ユーザデータ作成
                // Runs first so that S082001 rows exist for every current heir, and stale ones are
                // gone, before the loop selects them.
                MakeDefult(D);

                // An empty filter selects every S082001 row, sorted by C10.
                S082001Rows =((DB)D.T).S082001.Select(string.Empty, "C10");
                for (int i = 0; i < S082001Rows.Length; i++)
                { RowCalculate(D, eventArgs_, (int)S082001Rows[i]["C11"]);
                }

            }catch(Exception exp) { throw exp; }
        }
        /// <summary>
        /// 一行計算
        /// </summary>
        /// <param name="D"></param>
        /// <param name="Key_"></param>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key_)
        { object Key = null;
            // A1 picks the source table: S030001 when true, S010001 otherwise, both for C103 and
            // for the amount added by IsC121.
            bool A1 = false;
            int A3 = 0;
            decimal B1 = 0;
            decimal B2 = 0;
            decimal A4 = 0;
            DataRow[] iKSOZK11Rows = null;
            DB.KSOZK11Row iKSOZK11Row = null;
            DB.KSOZK11Row iNKSZK11Row = null;
            DB.S082A01Row iS082A01Row = null;
            DB.S030001Row iS030001Row = null;
            DB.S010001Row iS010001Row = null;
            DB.S082001Row iS082001Row = null;
            DB.S082002Row iS082002Row = null;

            try
            { // KSOZK11Row取り出し
                // All four rows are looked up by the same key, the heir's C11/C2 value.
                iKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, Key_);
                // S010001Row取り出し
                iS010001Row = CalculateCommon.IsS010001Row(D, Key_);
                // S082001Row取り出し
                iS082001Row = CalculateCommon.IsS082001Row(D, Key_);
                // S030001Row取り出し
                 iS030001Row= CalculateCommon.IsS030001Row(D, Key_);

                // The S030001 row may be missing; its later uses fall back to 0, but the other
                // three rows are required.
                if (iKSOZK11Row == null
                    || iS082001Row == null
                     || iS010001Row == null) return;


                Key = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)","C39=0");
                // COUNT yields an int; any KSOZK11 row with C39=0 makes A1 true.
                A1 = Key is DBNull ? false : ((int)Key == 0 ? false : true);
                Key = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "F2=true");

                // 名寄せ項番を代入
                iS082001Row.C10 = iKSOZK11Row.C1;

                // 当該相続人を代入
                iS082001Row.C12 = iKSOZK11Row.C11;

                // 当該相続人の法定相続分を算出
                if (iS082001Row.A_C101 != 3) iS082001Row.C101 = IsC101(D, iS082001Row.C11);

                // C101 is left as stored when A_C101 is 3, otherwise it is recomputed by IsC101 as
                // a sum of C206 over three tables.
                iS082001Row.C102 = iS010001Row.C103;

                if (A1)
                { iS082001Row.C103 = iS030001Row == null ? 0 :
                    iS030001Row.C101 + iS030001Row.C102;
                }
                else
                { iS082001Row.C103 = iS010001Row == null ? 0 :
                    iS010001Row.C101 + iS010001Row.C102;
                }
               
                // Example, ignoring any rounding inside Utility: C101=5000, C102=1000, C103=2000
                // gives C104=4000, then C111=5000-4000=1000 and C112=200.
                iS082001Row.C104 = Utility.NegativeToZero(iS082001Row.C101 + iS082001Row.C102 - iS082001Row.C103);

                iS082001Row.C111 = Utility.NegativeToZero(Utility.RoundDown(iS082001Row.C101 - iS082001Row.C104, 3));

                // C112 is 20 percent of C111, rounded down at 3.
                iS082001Row.C112 = Utility.RoundDown(iS082001Row.C111 * 0.2m, 3);

                // 加算額を算出
                iS082001Row.C121 = IsC121(D, iS082001Row.C11, A1);
                
                // 基礎控除額を算出
                iS082001Row.C122 = D["S02000_T_1_2_4"].C * 10000;

                // C131 and C132 apply the same add-then-subtract step to C111 and C112. C121 is
                // added and the C122 base amount, read in units of 10000, is subtracted; the
                // result is clamped by NegativeToZero.
                iS082001Row.C131 = Utility.NegativeToZero(iS082001Row.C111 + iS082001Row.C121 - iS082001Row.C122);
                iS082001Row.C132 = Utility.NegativeToZero(iS082001Row.C112 + iS082001Row.C121 - iS082001Row.C122);

                // Only KSOZK11 rows with C1 not 0 and F2 set take part in the split; they are
                // ordered by C1, which sets their C5 slot numbers.
                iKSOZK11Rows = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true", "C1");

                // With no such rows, the whole C131/C132 goes into the single S082002 row with
                // C5=1. The other slots keep the zeros written by MakeDefult.
                if ( iKSOZK11Rows.Length == 0)
                { iS082002Row = IsS082002Row(D, iS082001Row.C1, 1);
                   iS082002Row.C113 = iS082001Row.C131;
                    iS082002Row.C114 = SozokCommonCls.基となる税額一般(iS082002Row.C113, D["X_SOZOKUDAYyy"].I);
                    iS082002Row.C115 = iS082001Row.C132;
                    iS082002Row.C116 = SozokCommonCls.基となる税額一般(iS082002Row.C115, D["X_SOZOKUDAYyy"].I);

                    B1 = iS082002Row.C114;
                    B2 = iS082002Row.C116;
                }
                else
                { for (int i = 0; i < iKSOZK11Rows.Length; i++)
                    { iNKSZK11Row = iKSOZK11Rows[i] as DB.KSOZK11Row;

                        // Slot i+1 is fetched or created, so more than the 15 rows prepared by
                        // MakeDefult are also handled.
                        iS082002Row = IsS082002Row(D, iS082001Row.C1, i+1);
                        iS082002Row.C102 = iNKSZK11Row.C2;
                        iS082002Row.C101 = iNKSZK11Row.C1;
                        iS082002Row.C103 = iNKSZK11Row.C11;
                        iS082002Row.C5 = i + 1;

                        iS082002Row.C111 = iNKSZK11Row.C30;
                        iS082002Row.C112 = iNKSZK11Row.C31;
                        // Each row gets C131 scaled by C30/C31, for example 9000*1/3 = 3000 before
                        // RoundDown. A zero C31 gives 0 instead of dividing.
                        iS082002Row.C113 = iS082002Row.C112 == decimal.Zero ? decimal.Zero : Utility.RoundDown(
                            (iS082001Row.C131 * iS082002Row.C111) / iS082002Row.C112, 3);

                        iS082002Row.C114 = SozokCommonCls.基となる税額一般(iS082002Row.C113, D["X_SOZOKUDAYyy"].I);

                        iS082002Row.C115 = iS082002Row.C112 == decimal.Zero ? decimal.Zero : Utility.RoundDown(
                            (iS082001Row.C132 * iS082002Row.C111) / iS082002Row.C112, 3);
                        iS082002Row.C116 = SozokCommonCls.基となる税額一般(iS082002Row.C115, D["X_SOZOKUDAYyy"].I);

                        B1 += iS082002Row.C114;
                        B2 += iS082002Row.C116;
                    }
                }
                // B1 and B2 hold the sums of C114 and C116 over the slots, rounded down at 2.
                iS082001Row.C201 = Utility.RoundDown(B1, 2);
                iS082001Row.C202 = Utility.RoundDown(B2, 2);

                // C311 next takes C201's share in proportion C111/(C111+C121). For example
                // C201=900, C111=2000, C121=1000 gives 600, and a zero denominator gives 0.
                iS082001Row.C301 = iS010001Row.C311 + iS010001Row.C501 - iS010001Row.C301;

                // 按分割合の計算の分子を算出
                iS082001Row.C311 = (iS082001Row.C111 + iS082001Row.C121) == decimal.Zero ? decimal.Zero :
                    Utility.RoundDown(iS082001Row.C201 * iS082001Row.C111 /
                    (iS082001Row.C111 + iS082001Row.C121), 0);

                // Adds 20 percent of C311, rounded down to a whole number, only when the heir's
                // KSOZK11 C36 is 0.
                iS082001Row.C312 = iKSOZK11Row == null ? 0 :  iKSOZK11Row.C36 == 0 ? Utility.RoundDown(
                    iS082001Row.C311 * 0.2m, 0) : 0;

                // Subtracts S010001.C301, clamped at zero; the C32x lines below repeat this on the
                // C112/C202 side.
                iS082001Row.C313 = Utility.NegativeToZero(iS082001Row.C311 + iS082001Row.C312 - iS010001Row.C301);

                // 按分割合の計算の分子を算出
                iS082001Row.C321 = (iS082001Row.C112 + iS082001Row.C121) == decimal.Zero ? decimal.Zero :
                    Utility.RoundDown(iS082001Row.C202 * iS082001Row.C112 /
                    (iS082001Row.C112 + iS082001Row.C121), 0);
                iS082001Row.C322 = iKSOZK11Row.C36 == 0 ? Utility.RoundDown(
                    iS082001Row.C321 * 0.2m, 0) : 0;

                iS082001Row.C323 = Utility.NegativeToZero(iS082001Row.C321 + iS082001Row.C322 - iS010001Row.C301);

                // C331 and C332 are clamped sums taken from S010001 and the values above, and A4
                // is C313 less C323 and C332, clamped at zero.
                iS082001Row.C331 = Utility.NegativeToZero(iS010001Row.C205 + iS010001Row.C206 + iS010001Row.C211 - iS010001Row.C301);

                iS082001Row.C332 = Utility.NegativeToZero(iS082001Row.C301 + iS082001Row.C313 - iS082001Row.C323 - iS082001Row.C331);

                A4 = Utility.NegativeToZero(iS082001Row.C313 - iS082001Row.C323 - iS082001Row.C332);

                // When IsKakutei holds, C341 is set to A4 and flagged 1. Otherwise it is set to
                // the smaller of C1341 and A4 and flagged 4, unless its flag is already 3.
                if (SozokCommonCls.IsKakutei(D))
                { // 「算出税額」を「決定された税額」として代入
                    iS082001Row.A_C341 = 1;
                    iS082001Row.C341 = A4;
                }
                else if (iS082001Row.A_C341 != 3)
                { //「算出税額」を「決定されていない参考値」として代入
                    iS082001Row.A_C341 = 4;
                    iS082001Row.C341 = Math.Min(iS082001Row.C1341, A4);
                }

                // S082003テーブルの既存データを退避
                ListS082003 = null;
                // Saves this row's old S082003 values into the static ListS082003 before they are
                // deleted, so Set_S082003Row can reuse C1101 and any C101 flagged 3. The array
                // grows by one element per row copied.
                foreach (DB.S082003Row iS082003Row in ((DB)D.T).S082003.Select("C1=" + iS082001Row.C1.ToString()))
                {
                    if (ListS082003 == null)
                    { ListS082003 = new StrS082003[1];
                    }
                    else
                    { ListS082003.CopyTo(ListS082003 = new StrS082003[ListS082003.Length + 1], 0);
                    }
                    ListS082003[ListS082003.Length - 1].C1 = iS082003Row.C1;
                    ListS082003[ListS082003.Length - 1].C20 = iS082003Row.C20;
                    ListS082003[ListS082003.Length - 1].C21 = iS082003Row.C21;
                    ListS082003[ListS082003.Length - 1].A_C101 = iS082003Row.A_C101;
                    ListS082003[ListS082003.Length - 1].C101 = iS082003Row.C101;
                    ListS082003[ListS082003.Length - 1].A_C1101 = iS082003Row.A_C1101;
                    ListS082003[ListS082003.Length - 1].C1101 = iS082003Row.C1101;
                }
                // S082003テーブルのデータを消去
                CalculateDefault.DeleteInitDBRows(D, "S082003", "C1=" + iS082001Row.C1.ToString());

                // The S082003 detail rows are rebuilt only when at least two S082A01 rows point to
                // this heir through C11.
                Key = ((DB)D.T).S082A01.Compute("COUNT(VIEWIDX)",
                    "C11=" + iKSOZK11Row.C2.ToString());
                // B2 is reused here as the running total of the new S082003 C101 values.
                B2 = 0;
                if (Key is DBNull == false && (int)Key >= 2)
                { foreach (DataRow iDr1 in ((DB)D.T).S082A01.Select("C11=" 
                        + iKSOZK11Row.C2.ToString(),"C20"))
                    { // S082A01Row取り出し
                        iS082A01Row = iDr1 as DB.S082A01Row;
                       // A3 counts the detail rows whose C101 came out nonzero.
                       if ( Set_S082003Row(D, iS082001Row.C1, iS082A01Row, ref B2,
                            iS082001Row.C341, iS082001Row.C101) ) A3++;
                    }
                }

                // With two or more nonzero details, C351 is their total; otherwise it is C341
                // rounded down at 2. Either way C351 is left alone when A_C351 is 3.
                if (A3 >= 2)
                { if (iS082001Row.A_C351 != 3) 
                         iS082001Row.C351 = B2;
                }
                else
                { if (iS082001Row.A_C351 != 3) 
                     iS082001Row.C351 = Utility.RoundDown(iS082001Row.C341, 2);
                }
            }catch(Exception exp) { throw exp; }
        }
        /// <summary>
        /// ユーザデータ作成
        /// </summary>
        /// <param name="D"></param>
        private void MakeDefult(DataManager D)
        {
            // Ensures one S082001 row per KSOZK11 row with C40=0, creating it with the next
            // VIEWIDX and C1 (MAX+1, or 1 on an empty table). It also gives the row blank S082002
            // slots.
            object Key = null;
            DataRow[] rows = null;
            DataRow[] rows1 = null;
            DB.KSOZK11Row iKSOZK11Row = null;
            DB.S082001Row iS082001Row = null;
            DB.S082002Row iS082002Row = null;
            try
            {  // ユーザデータクリア
                // Stale rows are removed before creation so a removed heir's rows are not reused.
                ClearUserMeisai(D);

                 // 最新の被相続人データの取り出し
                foreach (DataRow iDr in ((DB)D.T).KSOZK11.Select("C40=0", "C1"))
                {
                    iKSOZK11Row = iDr as DB.KSOZK11Row;

                    // S082001Row取り出し
                    iS082001Row = CalculateCommon.IsS082001Row(D, iKSOZK11Row.C2);

                    // IsS082001Row looks up by the heir's C2, which is stored into the new row's
                    // C11.
                    if (iS082001Row == null)
                    { // S082001Row作成
                        iS082001Row = ((DB)D.T).S082001.NewS082001Row();
                        Key = ((DB)D.T).S082001.Compute("MAX(VIEWIDX)", null);
                        iS082001Row.VIEWIDX = Key is DBNull ? 1 : (int)Key + 1;
                        Key = ((DB)D.T).S082001.Compute("MAX(C1)", null);
                        iS082001Row.C1 = Key is DBNull ? 1 : (int)Key + 1;
                        iS082001Row.C10 = iKSOZK11Row.C1;
                        iS082001Row.C11 = iKSOZK11Row.C2;
                        iS082001Row.C12 = iKSOZK11Row.C11;
                        ((DB)D.T).S082001.AddS082001Row(iS082001Row);

                        // 対象のS082002Rowの有無を調べる
                        Key = ((DB)D.T).S082002.Compute("COUNT(VIEWIDX)",
                            "C1=" + iS082001Row.C1.ToString());
                        // A new S082001 row gets 15 S082002 rows with C5 1 to 15, each with the
                        // next VIEWIDX.
                        if (Key is DBNull || (int)Key == 0 )
                        { for (int i = 0; i < 15; i++)
                            { // S082002Row作成
                                iS082002Row = ((DB)D.T).S082002.NewS082002Row();
                                Key = ((DB)D.T).S082002.Compute("MAX(VIEWIDX)", null);
                                iS082002Row.VIEWIDX = Key is DBNull ? 1 : (int)Key + 1;
                                iS082002Row.C1 = iS082001Row.C1;
                                iS082002Row.C5 = i + 1;
                                ((DB)D.T).S082002.AddS082002Row(iS082002Row);
                            }
                        }
                        else
                        { 
                            // When S082002 rows already exist for this C1, their computed columns
                            // are reset instead of new rows being added.
                            foreach (DataRow iDr1 in ((DB)D.T).S082002.Select(
                                "C1=" + iS082001Row.C1.ToString(), string.Empty))
                            { // S082002Row取り出し
                                iS082002Row = iDr1 as DB.S082002Row;

                                // S082002Row初期化
                                iS082002Row.C101 = 0;
                                iS082002Row.C102 = 0;
                                iS082002Row.C103 = string .Empty;
                                iS082002Row.C111 = 0;
                                iS082002Row.C112 = 0;
                                iS082002Row.C113 = 0;
                                iS082002Row.C114 = 0;
                                iS082002Row.C115 = 0;
                                iS082002Row.C116 = 0;
                            }
                        }
                    }
                    else
                    {
                        // An existing S082001 row keeps its S082002 rows; only their amounts and
                        // names are zeroed for RowCalculate to refill.
                        foreach (DataRow iDr1 in ((DB)D.T).S082002.Select(
                               "C1=" + iS082001Row.C1.ToString(), string.Empty))
                        { // S082002Row取り出し
                            iS082002Row = iDr1 as DB.S082002Row;

                            // S082002Row初期化
                            iS082002Row.C101 = 0;
                            iS082002Row.C102 = 0;
                            iS082002Row.C103 = string.Empty;
                            iS082002Row.C111 = 0;
                            iS082002Row.C112 = 0;
                            iS082002Row.C113 = 0;
                            iS082002Row.C114 = 0;
                            iS082002Row.C115 = 0;
                            iS082002Row.C116 = 0;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// ユーザデータクリア
        /// </summary>
        /// <param name="D"></param>
        private void ClearUserMeisai(DataManager D)
        {
            // Removes every S082001 row whose C11 matches no KSOZK11 C2 with C40=0, together with
            // its S082002 and S082003 rows sharing its C1.
            DataRow[] S082001Rows = null;
            DataRow[] rows = null;
            string iFilter = string.Empty;
            string iDilter2 = string.Empty;
            string iDilter3 = string.Empty;
            DB.KSOZK11Row iKSOZK11Row = null;
            DB.S082001Row iS082001Row = null;

            try
            {
                // With heirs 3 and 5 the filter becomes "C11<>3 AND C11<>5". With no heirs it
                // stays empty, which selects and removes all S082001 rows.
                foreach (DataRow iDr1 in ((DB)D.T).KSOZK11.Select("C40=0","C1"))
                { iKSOZK11Row = iDr1 as DB.KSOZK11Row;
                    iFilter = iFilter + (iFilter == string.Empty ? 
                        ("C11<>" + iKSOZK11Row.C2.ToString()) :
                        (" AND C11<>" + iKSOZK11Row.C2.ToString()));
                }
                // 最新の被相続人データの取り出し
                foreach (DataRow iDr1 in ((DB)D.T).S082001.Select(iFilter, "C10"))
                {
                    iS082001Row = iDr1 as DB.S082001Row;
                    // S082002Rowの消去
                    S082001Rows = ((DB)D.T).S082002.Select("C1=" + iS082001Row.C1.ToString());
                    // Child rows are removed before the parent, matched on the parent's C1.
                    for (int i = 0; i < S082001Rows.Length; i++)
                    { ((DB)D.T).S082002.Rows.Remove(S082001Rows[i]);
                    }
                    // S082003Rowの消去
                    S082001Rows = ((DB)D.T).S082003.Select("C1=" + iS082001Row.C1.ToString());
                    for (int i = 0; i < S082001Rows.Length; i++)
                    { ((DB)D.T).S082003.Rows.Remove(S082001Rows[i]);
                    }
                    // S082001Rowの消去
                    ((DB)D.T).S082001.Rows.Remove(iS082001Row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// S082002Row取り出し
        /// </summary>
        /// <param name="C1_"></param>
        /// <param name="C5_"></param>
        private DB.S082002Row IsS082002Row( DataManager D, int C1_, int C5_)
        {
            // Returns the S082002 row for the pair C1_/C5_, taking the first one if several match.
            // If none exists, it adds a new one with the next VIEWIDX.
            object Key = null;
            DB.S082002Row iRow = null;
            DataRow[] rows = null;
            try
            { rows = ((DB)D.T).S082002.Select("C1=" + C1_.ToString() + " AND C5=" + C5_.ToString());

                if (rows.Length != 0)
                { // 作成済みの場合は最初のレコードを返す。
                    iRow = rows[0] as DB.S082002Row;
                }
                else
                { // 作成済みでない場合は新規に作成し、ビューインデックスをユニークにして、返す。
                    iRow = ((DB)D.T).S082002.NewS082002Row();
                    Key = ((DB)D.T).S082002.Compute("MAX(VIEWIDX)", null);
                    iRow.VIEWIDX = Key is DBNull ? 1 : (int)Key + 1;
                    iRow.C1 = C1_;
                    iRow.C5 = C5_;
                    ((DB)D.T).S082002.AddS082002Row(iRow);
                }
            }
            catch
            {
            }
            return iRow;
        }

        /// <summary>
        /// S082003Row作成
        /// </summary>
        private bool Set_S082003Row(DataManager D, int C1_, DB.S082A01Row S082A01Row_,
            ref decimal SUMC101_, decimal C341_, decimal C101_)
        {
            // Adds one S082003 row for the S082A01 row and returns whether its C101 is nonzero.
            // The row's C101 is also added to SUMC101_.
            bool iRes = false;
            object Key = null;
            DataRow[] rows = null;
            DB.S082003Row iS082003Row = null;
            StrS082003 iS082003Str;
            try
            { iS082003Row = ((DB)D.T).S082003.NewS082003Row();
                Key = ((DB)D.T).S082003.Compute("MAX(VIEWIDX)", null);
                iS082003Row.VIEWIDX = Key is DBNull ? 1 : (int)Key + 1;
                iS082003Row.C1 = C1_;
                iS082003Row.C20 = S082A01Row_.C20;
                iS082003Row.C21 = S082A01Row_.C21;
                iS082003Row.C22 = S082A01Row_.C22;
                // Finds the saved values with matching C1 and C21; a zeroed struct comes back when
                // none match.
                iS082003Str = SearchS082003(C1_, S082A01Row_.C21);

                // Outside IsKakutei, the previously saved C1101 is carried into the new row;
                // otherwise C1101 is left unset.
                if (!SozokCommonCls.IsKakutei(D))
                {
                    iS082003Row.C1101 = iS082003Str.C1101;
                }
                // Shares C341_ by the ratio of the C21 sum to the C11 sum of C206. For example
                // 900*1/3 = 300 before RoundDown at 2, and a zero C101_ gives 0.
                decimal iKingaku = C101_ == decimal.Zero ? decimal.Zero : Utility.RoundDown(
                    C341_ * IsC101_3(D, S082A01Row_.C21) / C101_, 2);

                // The saved C101 is kept only outside IsKakutei and when its flag was 3. The
                // default takes the smaller of the saved C1101 and the computed share.
                if (SozokCommonCls.IsKakutei(D))
                { // 算出時は算出値
                    iS082003Row.A_C101 = 1;
                    iS082003Row.C101 = iKingaku;
                }else if (iS082003Str.A_C101 == 3) 
                {
                   iS082003Row.A_C101 = 3;
                    iS082003Row.C101 = iS082003Str.C101;
                }
                else
                { // デフォルト
                    iS082003Row.A_C101 = 4;
                    iS082003Row.C101 = Math.Min(Utility.RoundDown(iS082003Row.C1101, 2), iKingaku);
                }
                if (iS082003Row.C101 != decimal.Zero)
                { iRes = true;
                }
                ((DB)D.T).S082003.AddS082003Row(iS082003Row);

                // The row is added and counted in the total even when its C101 is zero.
                SUMC101_ = SUMC101_ + iS082003Row.C101;
            }
            catch
            {
            }
            return iRes;
        }

        /// <summary>
        /// 当該相続人の法定相続分を算出
        /// </summary>
        /// <returns></returns>
        private decimal IsC101(DataManager D, int C11_)
        { return
                SozokCommonCls.IsCompute(D, "S082F11",
                    "SUM(C206)", "C11=" + C11_.ToString()) +
                    SozokCommonCls.IsCompute(D, "S082F21",
                    "SUM(C206)", "C11=" + C11_.ToString()) +
                    SozokCommonCls.IsCompute(D, "S082F31",
                    "SUM(C206)", "C11=" + C11_.ToString());
        }
        /// <summary>
        /// 当該相続人の法定相続分を算出
        /// </summary>
        /// <returns></returns>
        private decimal IsC101_3(DataManager D, int C21_)
        {
            // Same three-table C206 sum as IsC101, but filtered on C21 rather than C11.
            return
                SozokCommonCls.IsCompute(D, "S082F11",
                    "SUM(C206)", "C21=" + C21_.ToString()) +
                    SozokCommonCls.IsCompute(D, "S082F21",
                    "SUM(C206)", "C21=" + C21_.ToString()) +
                    SozokCommonCls.IsCompute(D, "S082F31",
                    "SUM(C206)", "C21=" + C21_.ToString());
        }
        /// <summary>
        /// 当該相続人の加算額を算出
        /// </summary>
        /// <returns></returns>
        private decimal IsC121(DataManager D, int C11_, bool IsC39_)
        { decimal rc = 0;
            try
            {
                // Sums C106 over the rows of the other heirs, those with C2 different from C11_.
                // The S010001 branch also leaves out C2=0.
                if (IsC39_)
                { rc = SozokCommonCls.IsCompute(D, "S030001",
                        "SUM(C106)", "C2<>" + C11_.ToString());
                }
                else
                { rc = SozokCommonCls.IsCompute(D, "S010001",
                        "SUM(C106)", "C2<>" + C11_.ToString() + " AND C2<>0");
                }

            }
            catch
            {
            }
            return rc;
        }

        /// <summary>
        /// S082003Row検索
        /// </summary>
        /// <param name="C1_"></param>
        /// <param name="C21_"></param>
        /// <returns></returns>
        private StrS082003 SearchS082003(int C1_, int C21_)
        { StrS082003 rc = new StrS082003();
            // These zeros are what Set_S082003Row gets when nothing was saved for the key.
            rc.C1 = 0;
            rc.C20 = 0;
            rc.C21 = 0;
            rc.A_C101 = 0;
            rc.C101 = 0;
            rc.A_C1101 = 0;
            rc.C1101 = 0;
            // Returns the first saved entry whose C1 and C21 both match.
            try
            { foreach (StrS082003 iRow in ListS082003)
                { if (iRow.C1 == C1_ && iRow.C21 == C21_)
                    {rc = iRow;
                        break;
                    }
                }
            }
            catch
            {
            }
            return rc;
        }

        /// <summary>
        /// Holds the old values of one S082003 row that are needed after the table rows are
        /// deleted.
        /// </summary>
        public struct StrS082003
        { public int C1;
            public int C20;
            public int C21;
            public byte A_C101;
            public decimal C101;
            public byte A_C1101;
            public decimal C1101;
        }
        /// <summary>
        /// Static, so one list is shared by all instances; RowCalculate resets it for every heir it
        /// processes.
        /// </summary>
        public static StrS082003[] ListS082003;
    }
}
