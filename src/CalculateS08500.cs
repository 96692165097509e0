/*
 * Rebuilds and recalculates a set of per-heir rows in the typed dataset reached through D.T.
 * S085001 holds one row per heir, S085002 holds numbered slots keyed by the heir's C1 and C5, and
 * S085003 holds withholding sub-rows copied from S085A01. Calculate first runs MakeDefult, which
 * snapshots S085003 into the static ListS085003, drops the rows of heirs no longer selected in
 * KSOZK11, and creates or resets the rest. It then runs RowCalculate for each S085001 row in C10
 * order. RowCalculate fills the S085001 amounts in a fixed order and reads the snapshot back, so
 * C1101 and flag-3 C101 values entered before the rebuild survive it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS08500 : ICalculate
    {
        /// <summary>
        /// Per-row snapshot of an S085003 row: its keys C1, C20 and C21 plus the C101 and C1101
        /// amounts with their A_ flags. ClearUserMeisai takes the snapshot before the S085003 rows
        /// are recreated, and SearchS085003 reads it back.
        /// </summary>
        public struct StrS085003
        {
            public int C1;
            public int C20;
            public int C21;
            public byte A_C101;		//源泉所得税（計算メソ／ユーザメソ）
            public decimal C101;	//源泉所得税
            public byte A_C1101;		//算出用税額（計算メソ／ユーザメソ）
            public decimal C1101;	//算出用税額
        }

        //本ﾌｫｰﾑの固有変数　===============↓稼動時は下記の文字列を本ﾌｫｰﾑのFormName名に書替え
        public string FormName
        {
            get { return "S08500"; }
        }
        /// <summary>
        /// Static, so every instance shares one snapshot. ClearUserMeisai sets it to null and
        /// regrows it by one element per S085003 row, so it stays null when S085003 has no rows.
        /// </summary>
        public static StrS085003[] ListS085003;

        #region ﾒﾀﾞｰｼｮﾝ
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            DataRow[] dRow = null;

            try
            {

                // MakeDefult has to run before the rows are selected, because it deletes S085001
                // rows of heirs that are no longer selected and creates rows for new ones.
                MakeDefult(D);

                dRow = ((DB)D.T).S085001.Select(string.Empty, "C10");
                for (int lc = 0; lc < dRow.Length; lc++)
                {
                    // The key passed on is C11, not C1; RowCalculate looks the S085001 row up
                    // again from it.
                    RowCalculate(D, eventArgs_, (int)dRow[lc]["C11"]);
                }
            }
            catch (Exception er_)
            {
                throw er_;
            }
        }

        /// <summary>
        /// Recalculates the S085001 row whose C11 equals Key_, together with its S085002 slots and
        /// S085003 sub-rows, and writes nothing when there is no such row. The steps must keep
        /// their order because each reads fields set by earlier ones, e.g. C104 needs C101 to C103
        /// and C341 needs C313 and C332.
        /// </summary>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key_)
        {

            object objWork = null;

            bool done_001 = false;
            DataRow[] drw = null;
            DataRow[] dRow = null;
            //本ﾌｫｰﾑの固有変数
            string strWork = string.Empty;														//源泉徴ﾍﾟ計算で使用
            decimal decKwari_C114 = 0; 											//源泉徴ﾍﾟ計算で使用
            decimal decKwari_C1101 = 0; 										//源泉徴ﾍﾟ計算で使用
            int intY = 0; 																			//源泉徴ﾍﾟ計算で使用
            DB.S085001Row rowS085001 = null;
            DB.S085002Row rowS085002 = null;
            DB.S085003Row rowS085003 = null;
            DB.KSOZK11Row rowKSOZK11 = null;
            DB.KSOZK11Row rowSearchKSOZK11 = null;
            DB.S010001Row rowS010001 = null;
            DB.S030001Row rowS030001 = null;
            DB.S085F11Row rowS085F11 = null;
            StrS085003 strS085003 = new StrS085003();

            try
            {

              
                // 宛先数カウント
                objWork = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
                // done_001 is true when at least one KSOZK11 row has C39=0, and false for a count
                // of 0 or DBNull. It chooses whether the S030001 or the S010001 figures feed C103
                // and C121.
                done_001 = (objWork is DBNull ? false : (int)objWork < 1 ? false : true);

                // 各相続人Ｎｏに対して計算実行
                rowS085001 = CalculateCommon.IsS085001Row(D, Key_);
                if (rowS085001 != null)
                {
                   

                    rowKSOZK11 = CalculateCommon.IsKSOZK11Row(D, rowS085001.C11);
                    rowS010001 = CalculateCommon.IsS010001Row(D, rowS085001.C11);
                    rowS030001 = CalculateCommon.IsS030001Row(D, rowS085001.C11);

                    // ⑩の計算 / 画面上の④(４．非課税の計算)
                    
                    objWork = ((DB)D.T).S085F11.Compute("SUM(C201)", "C11=" + rowS085001.C11.ToString());
                    // An A_C101 of 3 leaves the existing C101 in place. Otherwise C101 becomes the
                    // sum of C201 over this heir's S085F11 rows, or 0 when there are none. The
                    // same flag-3 test guards C341, C350, C351, C361 and C362 below.
                    if (rowS085001.A_C101 != 3)
                        rowS085001.C101 = objWork is DBNull ? decimal.Zero : (decimal)objWork;

                    // 画面上の③(３．祖ﾚ税不足額からの控除額の計算)
                    rowS085001.C102 = rowS010001 != null ? rowS010001.C103 : decimal.Zero;
                    rowS085001.C103 = done_001 ? (rowS030001 != null ? rowS030001.C101 + rowS030001.C102 : decimal.Zero) : (rowS010001 != null ? rowS010001.C101 + rowS010001.C102 : decimal.Zero);
                    // Worked example: C101=1000, C102=200 and C103=900 give C104=300. A negative
                    // difference is clamped to 0 by Utility.NegativeToZero.
                    rowS085001.C104 = Utility.NegativeToZero(rowS085001.C101 + rowS085001.C102 - rowS085001.C103);
                    // 画面上の②(２．祖ﾚ税額比例按分計算)
                    rowS085001.C111 = Utility.NegativeToZero(Utility.RoundDown(rowS085001.C101 - rowS085001.C104, 3));

                    // 画面上の⑥(６．基になる税額 / 生前贈与加算)
                    if (done_001)
                    { 
                        // 生前贈与加算あり
                        objWork = ((DB)D.T).S030001.Compute("SUM(C106)", "C2<>" + rowS085001.C11.ToString());
                        // C121 sums C106 over the rows of every other heir, meaning C2 differs
                        // from this C11. The rows come from S030001 when done_001 holds and from
                        // S010001 otherwise, and an empty match yields DBNull and so 0.
                        rowS085001.C121 = objWork is DBNull ? decimal.Zero : (decimal)objWork;
                    }
                    else
                    { 
                        // 生前贈与加算なし
                        objWork = ((DB)D.T).S010001.Compute("SUM(C106)", "C2<>" + rowS085001.C11.ToString());
                        rowS085001.C121 = objWork is DBNull ? decimal.Zero : (decimal)objWork;
                    }


                    // The value read from D under this key is multiplied by 10000 before C131
                    // subtracts it.
                    rowS085001.C122 = D["S02000_T_1_2_4"].C * 10000;

                        // 画面上の②(２．祖ﾚ税額比例按分計算)
                    rowS085001.C131 = Utility.NegativeToZero(rowS085001.C111 + rowS085001.C121 - rowS085001.C122);

                    // ⑬の計算 / 画面上の③(３．祖ﾚ税不足額からの控除額の計算)
                    drw = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true", "C1");

                    // C131 has just been set to C111 plus C121 less C122, never below zero. When
                    // no KSOZK11 row has C1<>0 and F2=true, all of C131 goes into S085002 slot 1,
                    // and its base tax from SozokCommonCls.基となる税額一般 for the year in
                    // D["X_SOZOKUDAYyy"] becomes decKwari_C114. Otherwise the else branch splits
                    // C131 over one slot per selected row.
                    if (drw.Length == 0)
                    {
                        // IsS085002Row finds the slot by C1 and C5 or appends a new one, so the
                        // slot exists even when MakeDefult_S085002 did not create it.
                        rowS085002 = IsS085002Row(D, rowS085001.C1, 1);

                        rowS085002.C113 = rowS085001.C131;
                        rowS085002.C114 = SozokCommonCls.基となる税額一般(rowS085002.C113, D["X_SOZOKUDAYyy"].I);

                        decKwari_C114 = rowS085002.C114;
                    }
                    else
                    {
                        // 給与からの控除額1～5
                        for (int xc = 0; xc < drw.Length; xc++)
                        {
                            rowSearchKSOZK11 = (DB.KSOZK11Row)drw[xc];

                            // Slot numbers follow the C1 order of the selected KSOZK11 rows,
                            // starting at 1. Slots past drw.Length are not written here, and a
                            // slot number above 15 is created on demand.
                            rowS085002 = IsS085002Row(D, rowS085001.C1, xc + 1);

                            rowS085002.C102 = rowSearchKSOZK11.C2;
                            rowS085002.C101 = rowSearchKSOZK11.C1;
                            rowS085002.C103 = rowSearchKSOZK11.C11;
                            rowS085002.C5 = xc + 1;

                            rowS085002.C111 = rowSearchKSOZK11.C30;
                            rowS085002.C112 = rowSearchKSOZK11.C31;
                            // C113 is this row's share of C131 by the ratio C30/C31, copied into
                            // C111/C112. For example, C131=9000 with C111=1 and C112=3 gives 3000
                            // before rounding. A zero C112 yields 0 instead of a division.
                            rowS085002.C113 = ((int)rowS085002.C112 == 0) ? decimal.Zero : Utility.RoundDown(rowS085001.C131 * (int)rowS085002.C111 / (int)rowS085002.C112, 3);
                            rowS085002.C114 = SozokCommonCls.基となる税額一般(rowS085002.C113, D["X_SOZOKUDAYyy"].I);
                            // decKwari_C114 accumulates the base tax of every slot written, and
                            // after rounding with argument 2 it becomes C201.
                            decKwari_C114 += rowS085002.C114;
                        }
                    }

                    // ⑭の計算 / 画面上の④(４．非課税の計算)
                    rowS085001.C201 = Utility.RoundDown(decKwari_C114, 2);

                    // ⑲の計算 / 画面上の⑤(５．租猶相当税額の計算)
                    rowS085001.C301 = rowS010001 != null ? rowS010001.C311 + rowS010001.C501 - rowS010001.C301 : decimal.Zero;

                    // ⑳の計算 / 画面上の⑥(６．基となる税額の計算)
                    rowS085001.C311 = (rowS085001.C111 + rowS085001.C121 == decimal.Zero) ? decimal.Zero : Utility.RoundDown(rowS085001.C201 * rowS085001.C111 / (rowS085001.C111 + rowS085001.C121), 0);
                    // C311, set above, is C201 in the ratio C111/(C111+C121), and 0 when that
                    // divisor is 0; e.g. C201=600, C111=100 and C121=200 give 200. C312 adds 20
                    // percent of C311, rounded down (200 gives 40), only when the heir's
                    // KSOZK11.C36 is 0.
                    rowS085001.C312 = (rowKSOZK11.C36 == 0) ? Utility.RoundDown(rowS085001.C311 * 20m / 100m, 0) : decimal.Zero;
                    // C313 deducts S010001.C301 from C311+C312 and is clamped at 0. When there is
                    // no S010001 row, nothing is deducted.
                    rowS085001.C313 = Utility.NegativeToZero(rowS085001.C311 + rowS085001.C312 - (rowS010001 != null ? rowS010001.C301 : decimal.Zero));
                    rowS085001.C331 = Utility.NegativeToZero((rowS010001 != null ? rowS010001.C205 + rowS010001.C206 + rowS010001.C211 - rowS010001.C301 : decimal.Zero));
                    // C331 is S010001 C205+C206+C211 less its C301, clamped at 0. C332 is C301
                    // plus C313 less C331, also clamped at 0.
                    rowS085001.C332 = Utility.NegativeToZero(rowS085001.C301 + rowS085001.C313 - rowS085001.C331);

                    // 画面上の⑦(７．祖猶相当税額)
                    decimal s = Utility.NegativeToZero(rowS085001.C313 - rowS085001.C332);

                    // s is C313 less C332, clamped at 0. Under SozokCommonCls.IsKakutei, s
                    // replaces C341 with flag 1. Otherwise, unless flag 3 keeps the entry, C341
                    // becomes the smaller of C1341 and s with flag 4; e.g. C1341=500 and s=800
                    // give 500.
                    if (SozokCommonCls.IsKakutei(D))
                    {
                        rowS085001.A_C341 = 1;
                        rowS085001.C341 = s;
                    }
                    else if ((int)rowS085001.A_C341 != 3)
                    {
                        rowS085001.A_C341 = 4;
                        rowS085001.C341 = Math.Min(rowS085001.C1341, s);
                    }


                    // 源泉の部の計算
                    foreach (DataRow drw2 in ((DB)D.T).S085003.Select("C1=" + rowS085001.C1.ToString() + " AND C11=" + rowS085001.C11.ToString(), "C20"))
                    {
                        // Each S085003 sub-row of this heir, in C20 order, gets a part of C341 in
                        // proportion to the C201 of the S085F11 row with the same C11 and C21.
                        rowS085003 = (DB.S085003Row)drw2;
                        rowS085F11 = CalculateCommon.IsS085F11Row(D, Convert.ToInt32(rowS085003.C11), Convert.ToInt32(rowS085003.C21));
                        // SearchS085003 returns the snapshot taken before MakeDefult_S085003
                        // recreated these rows. Outside IsKakutei, its C1101 is copied back, which
                        // is how an earlier C1101 outlives the rebuild.
                        strS085003 = SearchS085003(rowS085003.C1, rowS085003.C21);

                        if (!SozokCommonCls.IsKakutei(D))
                            rowS085003.C1101 = strS085003.C1101;

                        // c101 is C341 times that C201 divided by S085001.C101, rounded down with
                        // argument 2; e.g. C341=1000, C201=300 and C101=1200 give 250. A C101 of
                        // 0, or a missing S085F11 row, gives 0.
                        decimal c101 = rowS085001.C101 != decimal.Zero ? Utility.RoundDown(rowS085001.C341 * (rowS085F11 != null ? rowS085F11.C201 : decimal.Zero) / rowS085001.C101, 2) : decimal.Zero;

                        // There are three cases. IsKakutei forces c101 with flag 1. A snapshot
                        // flag of 3 restores the earlier C101 and its flag. Otherwise the flag is
                        // 4 and C101 is the smaller of the rounded C1101 and c101.
                        if (SozokCommonCls.IsKakutei(D))
                        {
                            rowS085003.A_C101 = 1;
                            rowS085003.C101 = c101;
                        }
                        else if (strS085003.A_C101 == 3)
                        {
                            rowS085003.A_C101 = 3;
                            rowS085003.C101 = strS085003.C101;
                        }
                        else
                        {
                            rowS085003.A_C101 = 4;
                            rowS085003.C101 = Math.Min(Utility.RoundDown(rowS085003.C1101, 2), c101);
                        }

                        // intY counts the sub-rows left with a nonzero C101, and F1 is set only
                        // when at least two of them carry an amount.
                        if (rowS085003.C101 != decimal.Zero)
                            intY += 1;

                        decKwari_C1101 += rowS085003.C101;
                    }

                    rowS085001.F1 = intY >= 2 ? true : false;

                    // With F1 false, C349 takes the C23 of this heir's S085F11 row with the
                    // smallest C20, or 0 when the heir has no such row. With F1 true, C349 is 0.
                    if (!(bool)rowS085001.F1)
                    {
                        objWork = ((DB)D.T).S085F11.Compute("MIN(C20)", "C11=" + rowS085001.C11.ToString());
                        if (objWork is DBNull)
                        {
                            rowS085001.C349 = decimal.Zero;
                        }
                        else
                        {
                            rowS085F11 = CalculateCommon.IsS085F11Row(D, rowS085001.C11, (int)objWork, 0);
                            rowS085001.C349 = rowS085F11 != null ? (decimal)rowS085F11.C23 : decimal.Zero;
                        }
                    }
                    else
                    {
                        rowS085001.C349 = decimal.Zero;
                    }

                    // 画面上の１０.通常源泉徴収税額
                    if (rowS085001.A_C350 != 3)
                    {
                        // With F1 set, C350 is the sum of C101 over all S085003 rows under this
                        // row's C1. Without F1 it is C341 rounded down with argument 2.
                        rowS085001.A_C350 = 4;
                        if ((bool)rowS085001.F1)
                        {
                            objWork = ((DB)D.T).S085003.Compute("SUM(C101)", "C1=" + rowS085001.C1.ToString());
                            rowS085001.C350 = objWork is DBNull ? decimal.Zero : (decimal)objWork;
                        }
                        else
                        {
                            rowS085001.C350 = Utility.RoundDown(rowS085001.C341, 2);
                        }
                    }

                    // 画面上の１２.通常所得税額
                    if (rowS085001.A_C351 != 3)
                    {
                        // C351 and C361 split the same amount by C23. With F1 set, they sum
                        // sub-row C101 where C23 is 0 or 1 respectively. Without F1, all of C350
                        // goes to C351 when C349 is 0, to C361 when it is 1, and to neither for
                        // any other value.
                        rowS085001.A_C351 = 4;
                        if ((bool)rowS085001.F1)
                        {
                            objWork = ((DB)D.T).S085003.Compute("SUM(C101)", "C1=" + rowS085001.C1.ToString() + " AND C23=0");
                            rowS085001.C351 = objWork is DBNull ? decimal.Zero : (decimal)objWork;
                        }
                        else
                        {
                            rowS085001.C351 = (rowS085001.C349 == decimal.Zero) ? rowS085001.C350 : decimal.Zero;
                        }
                    }

                    // 画面上の１５.国外相当所得税額
                    if (rowS085001.A_C361 != 3)
                    {
                        rowS085001.A_C361 = 4;
                        if ((bool)rowS085001.F1)
                        {
                            objWork = ((DB)D.T).S085003.Compute("SUM(C101)", "C1=" + rowS085001.C1.ToString() + " AND C23=1");
                            rowS085001.C361 = objWork is DBNull ? decimal.Zero : (decimal)objWork;
                        }
                        else
                        {
                            rowS085001.C361 = (rowS085001.C349 == decimal.One) ? rowS085001.C350 : decimal.Zero;
                        }
                    }

                    // 画面上の１６.国外源泉徴収税額
                    if (rowS085001.A_C362 != 3)
                    {
                        // C362 sums C505 over the heir's S085F11 rows, which is the field
                        // CalculateS085F1.RowCalculate writes, so the result reflects whatever
                        // C505 held when this step runs.
                        rowS085001.A_C362 = 4;
                        objWork = ((DB)D.T).S085F11.Compute("SUM(C505)", "C11=" + rowS085001.C11.ToString());
                        rowS085001.C362 = objWork is DBNull ? decimal.Zero : (decimal)objWork;
                    }
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

        }

        //====================↓稼動ﾌｫｰﾑに追加　================================
        #region MakeDefult
        private void MakeDefult(DataManager D)
        {
            object objWork = null;
            string strWork = string.Empty;
            DataRow[] drw1 = null;
            DB.KSOZK11Row rowKSOZK11 = null;
            DB.S085001Row rowS085F12 = null;

            try
            {

                // ClearUserMeisai must come first. It snapshots S085003 into ListS085003 before
                // MakeDefult_S085003 below recreates those rows, and it drops the S085001 rows of
                // heirs that are no longer KSOZK11 rows with C49=0.
                ClearUserMeisai(D);

                // One S085001 row is kept per KSOZK11 row with C1<>0 and C49=0, matched on
                // KSOZK11.C2 equal to S085001.C11.
                drw1 = ((DB)D.T).KSOZK11.Select("C1<>0 AND C49=0", "C1");

                for (int i = 0; i < drw1.Length; i++)
                {
                    rowKSOZK11 = (DB.KSOZK11Row)drw1[i];

                    strWork += strWork == string.Empty ? "C11<>" + ((int)rowKSOZK11.C2).ToString()
                        : " AND C11<>" + ((int)rowKSOZK11.C2).ToString();

                    rowS085F12 = CalculateCommon.IsS085001Row(D, (int)rowKSOZK11.C2);

                    if (rowS085F12 == null)
                    {
                        // A new row gets VIEWIDX and C1 one above the current maxima, or 1 in an
                        // empty table; e.g. existing C1 values 1 and 4 give 5. That C1 then keys
                        // its S085002 and S085003 rows.
                        rowS085F12 = ((DB)D.T).S085001.NewS085001Row();

                        objWork = ((DB)D.T).S085001.Compute("MAX(VIEWIDX)", null);
                        rowS085F12.VIEWIDX = (objWork is DBNull ? 1 : ((int)objWork + 1));

                        objWork = ((DB)D.T).S085001.Compute("MAX(C1)", null);
                        rowS085F12.C1 = (objWork is DBNull ? 1 : ((int)objWork + 1));

                        ((DB)D.T).S085001.AddS085001Row(rowS085F12);

                        // 画面１
                        MakeDefult_S085002(D, rowS085F12.C1);

                    }
                    else
                    {
                        // An existing row keeps its C1 and its S085002 slots, and MakeDefult
                        // zeroes their computed columns through MeisaiClear.
                        MeisaiClear(D, rowS085F12.C1);
                    }

                    // These fields are copied from KSOZK11 on every run, so a change of C1 there
                    // changes the C10 order that Calculate follows.
                    rowS085F12.C10 = (int)rowKSOZK11.C1;
                    rowS085F12.C11 = (int)rowKSOZK11.C2;
                    rowS085F12.C12 = rowKSOZK11.C11;

                    objWork = ((DB)D.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + ((int)rowKSOZK11.C2).ToString() + " AND C23=0");
                    // C23 is 1 when the heir has at least one S085A01 row with C23=0, else 0. C24
                    // below is 1 when the heir has one with C23 of 1 or 2.
                    rowS085F12.C23 = objWork is DBNull ? 0 : (int)objWork >= 1 ? 1 : 0;

                    objWork = ((DB)D.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + ((int)rowKSOZK11.C2).ToString() + " AND (C23=1 OR C23=2)");
                    rowS085F12.C24 = objWork is DBNull ? 0 : (int)objWork >= 1 ? 1 : 0;

                    // 源泉サブフォーム
                    MakeDefult_S085003(D, rowS085F12.C1, rowS085F12.C11);

                }

            }
            catch
            {
            }
            return;
        }

        private void ClearUserMeisai(DataManager D)
        {
            string strSearch = string.Empty;
            DataRow[] drw1 = null;
            DataRow[] drw2 = null;
            DB.KSOZK11Row rowKSOZK11 = null;
            DB.S085001Row rowS085001 = null;

            try
            {
                // The snapshot is rebuilt from scratch, one element per S085003 row in the order
                // Select returns them.
                ListS085003 = null;
                drw1 = ((DB)D.T).S085003.Select("");
                foreach (DB.S085003Row rowS085003 in drw1)
                {
                    if (ListS085003 == null)
                    {
                        ListS085003 = new StrS085003[1];
                    }
                    else
                    {
                        // The receiver is evaluated before the argument, so the old array is
                        // copied into the newly assigned array, which is one element longer. The
                        // new last element is then filled.
                        ListS085003.CopyTo(ListS085003 = new StrS085003[ListS085003.Length + 1], 0);
                    }
                    ListS085003[ListS085003.Length - 1].C1 = rowS085003.C1;
                    ListS085003[ListS085003.Length - 1].C20 = rowS085003.C20;
                    ListS085003[ListS085003.Length - 1].C21 = rowS085003.C21;
                    ListS085003[ListS085003.Length - 1].A_C101 = rowS085003.A_C101;
                    ListS085003[ListS085003.Length - 1].C101 = rowS085003.C101;
                    ListS085003[ListS085003.Length - 1].A_C1101 = rowS085003.A_C1101;
                    ListS085003[ListS085003.Length - 1].C1101 = rowS085003.C1101;
                }

                // The filter excludes every heir still present as a KSOZK11 row with C49=0; e.g.
                // C2 values 3 and 5 give "C11<>3 AND C11<>5". With no such heirs it stays empty
                // and matches every S085001 row. Unlike MakeDefult it does not require C1<>0, so a
                // row for a C1=0 heir is kept here but skipped by the MakeDefult loop.
                drw1 = ((DB)D.T).KSOZK11.Select("C49=0", "C1");
                foreach (DataRow drArray in drw1)
                {
                    rowKSOZK11 = (DB.KSOZK11Row)drArray;
                    strSearch += (strSearch == string.Empty ? "C11<>" + ((int)rowKSOZK11.C2).ToString()
                                                            : " AND C11<>" + ((int)rowKSOZK11.C2).ToString());
                }
                drw1 = ((DB)D.T).S085001.Select(strSearch, "C10");

                foreach (DataRow drw in drw1)
                {
                    rowS085001 = (DB.S085001Row)drw;

                    // 画面１
                    drw2 = ((DB)D.T).S085002.Select("C1=" + ((int)rowS085001.C1).ToString());
                    // The heir's child S085002 and S085003 rows, keyed by its C1, are removed
                    // before the S085001 row itself.
                    for (int i = 0; i < drw2.Length; i++)
                    {
                        ((DB)D.T).S085002.Rows.Remove(drw2[i]);
                    }

                    // 源泉サブフォーム
                    drw2 = ((DB)D.T).S085003.Select("C1=" + ((int)rowS085001.C1).ToString());
                    for (int i = 0; i < drw2.Length; i++)
                    {
                        ((DB)D.T).S085003.Rows.Remove(drw2[i]);
                    }

                    ((DB)D.T).S085001.RemoveS085001Row(rowS085001);
                }
            }
            catch
            {
            }
            return;
        }

        private void MakeDefult_S085002(DataManager D, int C1_)
        {
            object objWork = null;
            string strSearch = string.Empty;
            DB.S085002Row rowS085002 = null;

            try
            {
                objWork = ((DB)D.T).S085002.Compute("COUNT(VIEWIDX)", "C1=" + C1_.ToString());
                // Fifteen slots, with C5 numbered 1 to 15, are created only when this C1 has no
                // slots at all. Otherwise MeisaiClear zeroes the existing slots.
                if (objWork is DBNull || (int)objWork == 0)
                {
                    for (int i = 0; i < 15; i++)
                    {

                        rowS085002 = ((DB)D.T).S085002.NewS085002Row();

                        objWork = ((DB)D.T).S085002.Compute("MAX(VIEWIDX)", null);
                        rowS085002.VIEWIDX = (objWork is DBNull ? 1 : ((int)objWork + 1));

                        rowS085002.C1 = C1_;
                        rowS085002.C5 = i + 1;

                        ((DB)D.T).S085002.AddS085002Row(rowS085002);
                    }
                }
                else
                {
                    MeisaiClear(D, C1_);
                }
            }
            catch
            {
            }
            return;
        }

        private void MakeDefult_S085003(DataManager D, int C1_, int C11_)
        {
            object objWork = null;
            DataRow[] drw = null;
            DB.S085A01Row rowS085A01 = null;
            DB.S085003Row rowS085F13 = null;

            try
            {
                // The filter C1=C1_ is passed to CalculateDefault.DeleteInitDBRows before any rows
                // are added. Earlier C101 and C1101 values remain reachable only through
                // ListS085003.
                CalculateDefault.DeleteInitDBRows(D, "S085003", "C1=" + C1_.ToString());

                objWork = ((DB)D.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + C11_.ToString());

                // Sub-rows are built only when the heir has two or more S085A01 rows. A count of 0
                // or 1, or DBNull, returns with none added, so RowCalculate finds no sub-rows and
                // F1 stays false.
                if (objWork is DBNull ? true : (int)objWork >= 2 ? false : true)
                {
                    return;
                }

                drw = ((DB)D.T).S085A01.Select("C11=" + C11_.ToString(), string.Empty);

                foreach (DataRow drw1 in drw)
                {
                    rowS085A01 = (DB.S085A01Row)drw1;

                    rowS085F13 = ((DB)D.T).S085003.NewS085003Row();

                    objWork = ((DB)D.T).S085003.Compute("MAX(VIEWIDX)", null);
                    // Each S085A01 row becomes one S085003 row under this C1, copying C10 to C12,
                    // C20 to C22 and C23, with VIEWIDX one above the table maximum.
                    rowS085F13.VIEWIDX = (objWork is DBNull ? 1 : ((int)objWork + 1));

                    rowS085F13.C1 = C1_;
                    rowS085F13.C10 = rowS085A01.C10;
                    rowS085F13.C11 = rowS085A01.C11;
                    rowS085F13.C12 = rowS085A01.C12;
                    rowS085F13.C20 = rowS085A01.C20;
                    rowS085F13.C21 = rowS085A01.C21;
                    rowS085F13.C22 = rowS085A01.C22;
                    rowS085F13.C23 = rowS085A01.C23;

                    ((DB)D.T).S085003.AddS085003Row(rowS085F13);
                }
            }
            catch
            {
            }
            return;
        }

        private void MeisaiClear(DataManager D, int C1_)
        {
            DataRow[] drw = null;
            try
            {
                // Only the copied and computed columns are reset. The rows and their C1 and C5
                // keys stay, so slot numbers remain stable across runs.
                drw = ((DB)D.T).S085002.Select("C1=" + C1_.ToString());
                foreach (DataRow drw1 in drw)
                {
                    DB.S085002Row rowS085002 = (DB.S085002Row)drw1;
                    rowS085002.C101 = 0;
                    rowS085002.C102 = 0;
                    rowS085002.C103 = string.Empty;
                    rowS085002.C111 = 0;
                    rowS085002.C112 = 0;
                    rowS085002.C113 = decimal.Zero;
                    rowS085002.C114 = decimal.Zero;
                }
            }
            catch
            {
            }
            return;
        }

        private DB.S085002Row IsS085002Row(DataManager D, int C1_, int C5_)
        {
            object objWork = null;
            DB.S085002Row rtnRow = null;
            DataRow[] drw = null;

            try
            {
                // Returns the first slot matching C1 and C5. Otherwise it appends a new slot with
                // those keys and VIEWIDX one above the maximum, so the returned row is already in
                // the table.
                drw = ((DB)D.T).S085002.Select("C1=" + C1_.ToString() + " AND C5=" + C5_.ToString());
                if (drw.Length != 0)
                {
                    rtnRow = (DB.S085002Row)drw[0];
                }
                else
                {
                    rtnRow = ((DB)D.T).S085002.NewS085002Row();

                    objWork = ((DB)D.T).S085002.Compute("MAX(VIEWIDX)", null);
                    rtnRow.VIEWIDX = (objWork is DBNull ? 1 : ((int)objWork + 1));

                    rtnRow.C1 = C1_;
                    rtnRow.C5 = C5_;

                    ((DB)D.T).S085002.AddS085002Row(rtnRow);
                }
            }
            catch
            {
            }
            return rtnRow;
        }


        #endregion

        /// <summary>
        /// ユーザーメソ取得ルーチン
        /// </summary>
        /// <param name="C1_"></param>
        /// <param name="C21_"></param>
        /// <returns></returns>
        private StrS085003 SearchS085003(int C1_, int C21_)
        {
            // Starts with every field at zero, so a miss reports A_C101 as 0 and RowCalculate
            // takes its flag-4 path.
            StrS085003 rtnS085003 = new StrS085003();
            rtnS085003.C1 = 0;
            rtnS085003.C20 = 0;
            rtnS085003.C21 = 0;
            rtnS085003.A_C101 = 0;
            rtnS085003.C101 = 0;
            rtnS085003.A_C1101 = 0;
            rtnS085003.C1101 = 0;
            try
            {
                // Linear search for the first entry with matching C1 and C21. When ListS085003 is
                // null, the foreach throws into the empty catch and the zero-filled struct is
                // returned, the same as when nothing matches.
                foreach (StrS085003 str1 in ListS085003)
                    if (str1.C1 == C1_ && str1.C21 == C21_)
                    {
                        rtnS085003 = str1;
                        break;
                    }
            }
            catch
            { }
            return rtnS085003;
        }




        #endregion
    }
}
