/*
 * Recalculates each MUL0101 header row from its MUL0102 detail rows, which share the header's C2
 * and are numbered by C5. Calculate walks the headers in C1 order and passes each header's C2 to
 * RowCalculate. RowCalculate first rebuilds a name list, then pads and renumbers the detail rows.
 * It then makes several passes over the details, keyed 1 to n: per-row subtotals and sums onto the
 * header, a base amount and a share ratio per row, a payment share per row, balances, and finally
 * the header's thousand-scaled C2xxxx series. Each pass reads header totals written by the pass
 * before it, so the passes must keep their order. Where the code checks an A_ flag, a value of 3
 * keeps the stored column value instead of recomputing it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Reports MUL010 as its form name and has no fields, so each call works only from the
    /// DataManager passed in.
    /// </summary>
    public class CalculateMUL010 : ICalculate
    {
        public string FormName
        {
            get { return "MUL010"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                // Headers are visited in C1 order; each header's C2 is the key that links it to
                // its MUL0102 rows inside RowCalculate.
                foreach (DB.MUL0101Row Row in (D.T as DB).MUL0101.Select(string.Empty, "C1"))
                {
                    RowCalculate(D, eventArgs_, Row.C2);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Recalculates the header whose C2 is Key_, together with the detail rows that share that
        /// C2. The detail rows are held in Dic by C5, and every pass looks them up as keys 1 to
        /// Dic.Count, which relies on MakeMeisai having renumbered C5 from 1 without gaps.
        /// </summary>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, Int32 Key_)
        {
            DB.MUL0101Row MUL0101Row = null;
            DB.MUL0102Row MUL0102Row = null;
            DB.MUL0102Row MUL0102RowPoint = null;
            // Keyed by C5; Add throws on a duplicate C5, which the renumbering in MakeMeisai keeps
            // from happening.
            Dictionary<Int32, DB.MUL0102Row> Dic = new Dictionary<int, DB.MUL0102Row>();

            //案分割合計
            decimal TotalWariai = 1;
            //加重平均禁止フラグ
            bool KakajuHeikinKinshi = false;
            //案分割合のローカルリスト
            List<SozokCommonCls.AnbunLst> AnbunList = new List<SozokCommonCls.AnbunLst>();
            //ローカル分案分割合
            SozokCommonCls.AnbunLst AnbunStr;
            // Decides the order in which the share pass hands out the remainder left in
            // TotalWariai.
            ListComparer LCompare = new ListComparer();

            //法定相続分の分子と分母のリスト
            int[] C10030List = null;
            // Both arrays grow by one slot per detail row in key order, so index i of each holds
            // the numerator and the denominator of the same row when they reach SumLcm.
            int[] C10031List = null;
            // Counts detail rows whose numerator and denominator are both non-zero; it becomes
            // header C10201 and drives C10202 and C20102.
            int WariaiCount = 0;

            // Running totals for the first pass; after the pass, each one is copied to the header
            // column of the same name.
            decimal C101Sum = new decimal(0);
            decimal C102Sum = new decimal(0);
            decimal C103Sum = new decimal(0);
            decimal C104Sum = new decimal(0);
            decimal C105Sum = new decimal(0);
            decimal C111Sum = new decimal(0);
            decimal C211Sum = new decimal(0);
            decimal C311Sum = new decimal(0);

            decimal C401Sum = new decimal(0);
            decimal C402Sum = new decimal(0);
            decimal C403Sum = new decimal(0);
            decimal C404Sum = new decimal(0);
            decimal C405Sum = new decimal(0);
            decimal C411Sum = new decimal(0);
            decimal C511Sum = new decimal(0);
            decimal C611Sum = new decimal(0);

            decimal C701Sum = new decimal(0);
            decimal C702Sum = new decimal(0);
            decimal C703Sum = new decimal(0);
            decimal C704Sum = new decimal(0);
            decimal C711Sum = new decimal(0);

            decimal C1011Sum = new decimal(0);
            decimal C3001Sum = new decimal(0);
            decimal C5001Sum = new decimal(0);
            decimal C5002Sum = new decimal(0);
            decimal C5011Sum = new decimal(0);
            decimal C6011Sum = new decimal(0);
            decimal C7011Sum = new decimal(0);
            decimal C8011Sum = new decimal(0);

            // Totals for the later passes. C10303 to C10306 are only summed from stored row
            // values, because no code here computes them.
            decimal C10203Sum = new decimal(0);
            decimal C10204Sum = new decimal(0);
            decimal C10205Sum = new decimal(0);
            decimal C10211Sum = new decimal(0);
            decimal C10301Sum = new decimal(0);
            decimal C10302Sum = new decimal(0);
            decimal C10303Sum = new decimal(0);
            decimal C10304Sum = new decimal(0);
            decimal C10305Sum = new decimal(0);
            decimal C10306Sum = new decimal(0);
            decimal C10311Sum = new decimal(0);
            decimal C10401Sum = new decimal(0);
            decimal C10501Sum = new decimal(0);
            decimal C10502Sum = new decimal(0);
            decimal C10511Sum = new decimal(0);

            try
            {
                // Only a header row returned here is recalculated; when the result is null, the
                // method ends without changing anything.
                MUL0101Row = CalculateCommon.IsMUL0101Row(D, Key_);
                if (MUL0101Row != null)
                {
                    #region 共通
                    // C6 is rewritten from C5 before any other step.
                    MUL0101Row.C6 = MUL0101Row.C5;
                    #endregion

                    //相続人名リスト作成
                    MakeListSozokuName(D);

                    //相続人のデータ作成
                    MakeMeisai(D, MUL0101Row);

                    #region 共通
                    //均等割
                    if (MUL0101Row.C10032 == 1)
                    {
                        // When C10032 is 1, C10031 is forced to 10 and A_C10031 to 1, whatever
                        // they held before.
                        MUL0101Row.A_C10031 = 1;
                        MUL0101Row.C10031 = 10;
                    }
                    //均等割無の時
                    else if (MUL0101Row.C10031 < 2 || MUL0101Row.C10031 > 6)
                    {
                        // Otherwise C10031 is reset to 2 when it lies outside 2 to 6. This keeps
                        // it within the cases that AnbunWariaiStringFormat handles; A_C10031 ends
                        // as 2.
                        MUL0101Row.A_C10031 = 1;
                        MUL0101Row.C10031 = 2;
                        MUL0101Row.A_C10031 = 2;
                    }
                    #endregion


                    //計算

                    foreach (DB.MUL0102Row Row in (D.T as DB).MUL0102.Select("C2=" + Key_.ToString(), "C5"))
                    {
                        // Collected after MakeMeisai, so the rows it added take part in every
                        // pass.
                        Dic.Add(Row.C5, Row);
                    }



                    #region 相続人データの計算
                    // First pass: row subtotals, header sums and the share lists. A key is skipped
                    // only if the C5 numbering has a gap.
                    for (int ii = 0; ii < Dic.Count; ii++)
                    {
                        if (Dic.ContainsKey(ii + 1))
                        {
                            if (Dic.TryGetValue(ii + 1, out MUL0102Row))
                            {
                                #region 加重平均フラグ
                                if (KakajuHeikinKinshi == false)
                                {
                                    // Once any row has A_C10204 equal to 3, the flag stays true.
                                    // It later makes the C10032 = 1 path share C10205 by each
                                    // row's C10204 instead of the C8011 ratio, and it turns header
                                    // C10204 into a sum.
                                    KakajuHeikinKinshi = (MUL0102Row.A_C10204 == 3) ? true : false;
                                }
                                #endregion
                                MUL0102Row.C111 = MUL0102Row.C101 + MUL0102Row.C102 + MUL0102Row.C103 + MUL0102Row.C104 + MUL0102Row.C105;
                                MUL0102Row.C411 = MUL0102Row.C401 + MUL0102Row.C402 + MUL0102Row.C403 + MUL0102Row.C404 + MUL0102Row.C405;
                                // C711 sums C701 to C704 plus C801. C704Sum below also takes C801,
                                // so header C701–C704 and header C711 agree.
                                MUL0102Row.C711 = MUL0102Row.C701 + MUL0102Row.C702 + MUL0102Row.C703 + MUL0102Row.C704 + MUL0102Row.C801;
                                MUL0102Row.C1011 = MUL0102Row.C111 + MUL0102Row.C211 + MUL0102Row.C311 + MUL0102Row.C411 + MUL0102Row.C511 + MUL0102Row.C611 + MUL0102Row.C711;
                                MUL0102Row.C5011 = MUL0102Row.C5001 + MUL0102Row.C5002;
                                //マイナスを考慮する
                                MUL0102Row.C6011 = Utility.NegativeToZero(MUL0102Row.C1011 + MUL0102Row.C3001 - MUL0102Row.C5011);
                                // C6011 is floored at 0 before C7011 is added, so a negative C1011
                                // + C3001 − C5011 cannot lower C8011. Example: C1011 10, C3001 0,
                                // C5011 15 and C7011 4 give C6011 0, so C8011 is built from 4
                                // alone.
                                MUL0102Row.C8011 = Utility.RoundDown(MUL0102Row.C6011 + MUL0102Row.C7011, 3);

                                C101Sum = C101Sum + MUL0102Row.C101;
                                C102Sum = C102Sum + MUL0102Row.C102;
                                C103Sum = C103Sum + MUL0102Row.C103;
                                C104Sum = C104Sum + MUL0102Row.C104;
                                C105Sum = C105Sum + MUL0102Row.C105;
                                C111Sum = C111Sum + MUL0102Row.C111;

                                C211Sum = C211Sum + MUL0102Row.C211;
                                C311Sum = C311Sum + MUL0102Row.C311;

                                C401Sum = C401Sum + MUL0102Row.C401;
                                C402Sum = C402Sum + MUL0102Row.C402;
                                C403Sum = C403Sum + MUL0102Row.C403;
                                C404Sum = C404Sum + MUL0102Row.C404;
                                C405Sum = C405Sum + MUL0102Row.C405;
                                C411Sum = C411Sum + MUL0102Row.C411;

                                C511Sum = C511Sum + MUL0102Row.C511;
                                C611Sum = C611Sum + MUL0102Row.C611;

                                C701Sum = C701Sum + MUL0102Row.C701;
                                C702Sum = C702Sum + MUL0102Row.C702;
                                C703Sum = C703Sum + MUL0102Row.C703;
                                C704Sum = C704Sum + MUL0102Row.C704 + MUL0102Row.C801;

                                C711Sum = C711Sum + MUL0102Row.C711;

                                C1011Sum = C1011Sum + MUL0102Row.C1011;
                                C3001Sum = C3001Sum + MUL0102Row.C3001;
                                C5001Sum = C5001Sum + MUL0102Row.C5001;
                                C5002Sum = C5002Sum + MUL0102Row.C5002;
                                C5011Sum = C5011Sum + MUL0102Row.C5011;
                                C6011Sum = C6011Sum + MUL0102Row.C6011;
                                C7011Sum = C7011Sum + MUL0102Row.C7011;
                                C8011Sum = C8011Sum + MUL0102Row.C8011;

                                if (C10031List == null)
                                {
                                    C10030List = new int[1];
                                    C10031List = new int[1];
                                }
                                else
                                {
                                    // The receiver is evaluated before the argument assigns the
                                    // new array. CopyTo therefore copies the old elements into the
                                    // array that is one slot longer, and the last slot is filled
                                    // below.
                                    C10030List.CopyTo((C10030List = new int[C10030List.Length + 1]), 0);
                                    C10031List.CopyTo((C10031List = new int[C10031List.Length + 1]), 0);
                                }
                                C10030List[C10030List.Length - 1] = MUL0102Row.C10030;
                                C10031List[C10031List.Length - 1] = MUL0102Row.C10031;
                                // A row counts only when both parts are non-zero; 1/2 counts,
                                // while 0/3 or 1/0 do not.
                                if (MUL0102Row.C10030 * MUL0102Row.C10031 != 0)
                                {
                                    WariaiCount++;
                                }
                            }
                        }
                    }
                    #endregion

                    #region 相続人の合計処理
                    MUL0101Row.C101 = C101Sum;
                    MUL0101Row.C102 = C102Sum;
                    MUL0101Row.C103 = C103Sum;
                    MUL0101Row.C104 = C104Sum;
                    MUL0101Row.C105 = C105Sum;
                    MUL0101Row.C111 = C111Sum;
                    MUL0101Row.C211 = C211Sum;
                    MUL0101Row.C311 = C311Sum;
                    MUL0101Row.C401 = C401Sum;
                    MUL0101Row.C402 = C402Sum;
                    MUL0101Row.C403 = C403Sum;
                    MUL0101Row.C404 = C404Sum;
                    MUL0101Row.C405 = C405Sum;
                    MUL0101Row.C411 = C411Sum;
                    MUL0101Row.C511 = C511Sum;
                    MUL0101Row.C611 = C611Sum;
                    MUL0101Row.C701 = C701Sum;
                    MUL0101Row.C702 = C702Sum;
                    MUL0101Row.C703 = C703Sum;
                    MUL0101Row.C704 = C704Sum;
                    MUL0101Row.C711 = C711Sum;

                    MUL0101Row.C1011 = C1011Sum;
                    MUL0101Row.C3001 = C3001Sum;
                    MUL0101Row.C5001 = C5001Sum;
                    MUL0101Row.C5002 = C5002Sum;
                    MUL0101Row.C5011 = C5011Sum;
                    MUL0101Row.C6011 = C6011Sum;
                    MUL0101Row.C7011 = C7011Sum;
                    MUL0101Row.C8011 = C8011Sum;
                    #endregion

                    #region 共通処理
                    // Uses the numerator/denominator pairs gathered in the first pass, so it must
                    // stay after that loop.
                    MUL0101Row.C10030 = Utility.RoundDown(SozokuUtility.SumLcm(C10030List, C10031List), -6);
                    #endregion

                    #region 共通処理
                    //基となる税額
                    MUL0101Row.C10201 = WariaiCount;
                    // Depends on C10201 set just above. Example: a WariaiCount of 3 gives
                    // 30,000,000 + 6,000,000 × 3 = 48,000,000.
                    MUL0101Row.C10202 = 30000000 + (6000000 * MUL0101Row.C10201);

                    // Second pass: needs header C8011 and C10202 from the steps above.
                    for (int ii = 0; ii < Dic.Count; ii++)
                    {
                        if (Dic.ContainsKey(ii + 1))
                        {
                            if (Dic.TryGetValue(ii + 1, out MUL0102Row))
                            {
                                //基となる税額
                                decimal MotonaruZenkaku = MUL0102Row.C10031 == 0 ? 0 : (MUL0101Row.C8011 - MUL0101Row.C10202) * MUL0102Row.C10030 / MUL0102Row.C10031;
                                MUL0102Row.C10203 = SozokCommonCls.基となる税額一般(Utility.NegativeToZero(Utility.RoundDown(MotonaruZenkaku, 3)), 0);

                                //案分割合に関わる処理
                                if (MUL0101Row.C10032 == 1)
                                {
                                    //加重平均以外の時、課税価格の比で按分する
                                    if (MUL0102Row.A_C10204 != 3)
                                    {
                                        // A row whose ratio is not held by A_C10204 = 3 gets its
                                        // share of header C8011 and is marked 4. A header C8011 of
                                        // 0 gives 0 instead of a division by zero.
                                        MUL0102Row.A_C10204 = 4;
                                        MUL0102Row.C10204 = MUL0101Row.C8011 == 0 ? 0 : Utility.RoundDown(MUL0102Row.C8011 / MUL0101Row.C8011, -10);
                                    }
                                }
                                else
                                {
                                    // Any C10032 other than 1 builds an AnbunLst entry. Both No_
                                    // and Code_ carry C5, and Code_ is what the later pass uses to
                                    // find the row in Dic.
                                    AnbunStr = new SozokCommonCls.AnbunLst();

                                    //案分割合　予備リスト
                                    AnbunStr.No_ = MUL0102Row.C5;
                                    AnbunStr.Code_ = MUL0102Row.C5;
                                    // AnbunWariai is the ratio rounded down at C10031 digits, and
                                    // AnbunWariai1 the same ratio at one digit more. Each
                                    // truncated share is then taken from TotalWariai, which starts
                                    // at 1, so TotalWariai ends holding what truncation lost.
                                    AnbunStr.AnbunWariai = MUL0101Row.C8011 == 0 ? 0 : Utility.RoundDown(MUL0102Row.C8011 / MUL0101Row.C8011, MUL0101Row.C10031 * -1);
                                    AnbunStr.AnbunWariai1 = MUL0101Row.C8011 == 0 ? 0 : Utility.RoundDown(MUL0102Row.C8011 / MUL0101Row.C8011, ((MUL0101Row.C10031 + 1) * -1));

                                    // Scales AnbunWariai1 by 10^(C10031+1), formats it to C10031+1
                                    // digits and keeps the character at index C10031, the last
                                    // digit. Example with C10031 = 2: 0.345 becomes 345, formatted
                                    // as 345, which yields 5.
                                    AnbunStr.YukoSuMinus1 = Convert.ToInt32(Utility.Round(AnbunStr.AnbunWariai1 * (decimal)Math.Pow((double)10, (double)(MUL0101Row.C10031 + 1)), 0).ToString(AnbunWariaiStringFormat(D, MUL0101Row.C10031)).Substring(MUL0101Row.C10031, 1));

                                    //案分割合の合計
                                    TotalWariai = TotalWariai - AnbunStr.AnbunWariai;
                                    AnbunList.Add(AnbunStr);
                                }

                                // The C10204 and C10205 summed here are values from before the
                                // mode-specific pass below, which recomputes or replaces them.
                                C10203Sum = C10203Sum + MUL0102Row.C10203;
                                C10204Sum = C10204Sum + MUL0102Row.C10204;
                                C10205Sum = C10205Sum + MUL0102Row.C10205;
                                C10211Sum = C10211Sum + MUL0102Row.C10211;
                                C10301Sum = C10301Sum + MUL0102Row.C10301;
                            }
                        }
                    }

                    //解散資産に対する税　合計
                    MUL0101Row.C10203 = Utility.RoundDown(C10203Sum,2);

                    //分割が按分の時
                    if (MUL0101Row.C10032 == 0)
                    {
                        // The sorted order decides which rows receive the remainder held in
                        // TotalWariai.
                        AnbunList.Sort(LCompare);

                        // Both sums restart here because they are rebuilt from the final ratios.
                        C10204Sum = 0;
                        C10205Sum = 0;
                        for (int ii = 0; ii < AnbunList.Count; ii++)
                        {
                            if (Dic.ContainsKey(AnbunList[ii].Code_))
                            {
                                if (Dic.TryGetValue(AnbunList[ii].Code_, out MUL0102Row))
                                {
                                    // While some remainder is left, the entry's finer share is
                                    // rounded up at C10031 digits instead of down, and the extra
                                    // is taken from TotalWariai. Once the remainder reaches 0,
                                    // later entries keep their truncated share. Example with
                                    // C10031 = 2: three shares of one third truncate to 0.33 each
                                    // and leave 0.01; the first sorted entry rounds 0.333 up to
                                    // 0.34, the remainder becomes 0, the other two stay 0.33, and
                                    // the ratios sum to 1.
                                    if (TotalWariai != 0)
                                    {
                                        decimal Sagaku;
                                        Sagaku = Utility.RoundUp(AnbunList[ii].AnbunWariai1, MUL0101Row.C10031 * -1);
                                        if (MUL0102Row.A_C10204 != 3)
                                        {
                                            MUL0102Row.C10204 = Utility.RoundUp(AnbunList[ii].AnbunWariai1, MUL0101Row.C10031 * -1);
                                        }
                                        // The remainder shrinks even for a row whose ratio is held
                                        // by A_C10204 = 3, so that row still uses up one round-up
                                        // step.
                                        TotalWariai = TotalWariai - (Sagaku - AnbunList[ii].AnbunWariai);
                                    }
                                    else if (MUL0102Row.A_C10204 != 3)
                                    {
                                        MUL0102Row.C10204 = AnbunList[ii].AnbunWariai;
                                    }

                                    if (MUL0102Row.A_C10205 != 3)
                                    {
                                        // The row's payment is header C10203 times its final
                                        // ratio, rounded down with 0 digits, unless A_C10205 is 3.
                                        MUL0102Row.C10205 = Utility.RoundDown(MUL0101Row.C10203 * MUL0102Row.C10204, 0);
                                    }

                                    C10204Sum = C10204Sum + MUL0102Row.C10204;
                                    C10205Sum = C10205Sum + MUL0102Row.C10205;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Outside the share mode only C10205Sum restarts; C10204Sum keeps the
                        // earlier sum, which the header takes when KakajuHeikinKinshi is set.
                        C10205Sum = 0;
                        for (int ii = 0; ii < Dic.Count; ii++)
                        {
                            if (Dic.ContainsKey(ii + 1))
                            {
                                if (Dic.TryGetValue(ii + 1, out MUL0102Row))
                                {
                                    // When C10032 is 1 and no row holds its ratio, C10203 is
                                    // shared by each row's part of header C8011. Otherwise the
                                    // row's stored C10204 is used.
                                    if (MUL0101Row.C10032 == 1 && KakajuHeikinKinshi == false)
                                    {
                                        if (MUL0102Row.A_C10205 != 3)
                                        {
                                            MUL0102Row.A_C10205 = 4;
                                            MUL0102Row.C10205 = MUL0101Row.C8011 == 0 ? 0 : Utility.RoundDown(MUL0101Row.C10203 * MUL0102Row.C8011 / MUL0101Row.C8011, 0);
                                        }
                                    }
                                    else
                                    {
                                        if (MUL0102Row.A_C10205 != 3)
                                        {
                                            MUL0102Row.A_C10205 = 4;
                                            MUL0102Row.C10205 = Utility.RoundDown(MUL0101Row.C10203 * MUL0102Row.C10204, 0);
                                        }
                                    }
                                }

                                // Added for every key present, including rows whose C10205 was
                                // held and left as it was.
                                C10205Sum = C10205Sum + MUL0102Row.C10205;
                            }
                        }
                    }

                    //按分割合　合計
                    MUL0101Row.C10204 = MUL0101Row.C10032 == 0 || KakajuHeikinKinshi == true ? C10204Sum : 1;

                    //株式納税額　合計
                    MUL0101Row.C10205 = C10205Sum;

                    //株納連帯納付　合計
                    MUL0101Row.C10211 = C10211Sum;

                    //Ｒ株納（該当）　合計
                    MUL0101Row.C10301 = C10301Sum;

                    // Third pass: sets C10302 for rows with C14 equal to 1 and 0 for the rest. It
                    // needs header C8011 and C10203 and row C10205 and C10301 from the passes
                    // above.
                    for (int ii = 0; ii < Dic.Count; ii++)
                    {
                        if (Dic.ContainsKey(ii + 1))
                        {
                            if (Dic.TryGetValue(ii + 1, out MUL0102Row))
                            {
                                #region 相続開始前３年以内に贈与
                                //該当の場合
                                if (MUL0102Row.C14 == 1)
                                {
                                    decimal p1 = new decimal(0);
                                    decimal p2 = new decimal(0);

                                    // p1 is the row's fraction of header C8011 but never less than
                                    // 160,000,000; p2 is the larger of C1011 − C5011 + C7011 and
                                    // C7011 alone.
                                    p1 = Utility.Biggest(
                                        new decimal[] { 
                                            MUL0102Row.C10031 == 0 ? 0 : Utility.RoundDown(MUL0101Row.C8011 * MUL0102Row.C10030 / MUL0102Row.C10031, 0),
                                            new decimal(160000000)
                                        });

                                    // C10302 is then the smaller of C10205 − C10301 and C10203 ×
                                    // min(p1, p2) / C8011, floored at 0. Example: C8011
                                    // 200,000,000 with fraction 1/2 gives p1 160,000,000; with p2
                                    // 120,000,000 and C10203 30,000,000 the second term is
                                    // 18,000,000, and with C10205 − C10301 = 20,000,000 the result
                                    // is 18,000,000.
                                    p2 = Utility.Biggest(
                                        new decimal[]{
                                            Utility.RoundDown(MUL0102Row.C1011 - MUL0102Row.C5011 + MUL0102Row.C7011,3),
                                            Utility.RoundDown(MUL0102Row.C7011,3)
                                        });

                                    //株納資額納付税額
                                    MUL0102Row.C10302 = Utility.NegativeToZero(
                                        Utility.RoundDown(
                                            Utility.Smallest(
                                                new decimal[]{ 
                                                    MUL0102Row.C10205 - MUL0102Row.C10301,
                                                    MUL0101Row.C8011 == 0 ? 0 : MUL0101Row.C10203 * Utility.Smallest(new decimal[] { p1, p2 }) / MUL0101Row.C8011
                                                }),
                                            0));
                                }
                                else
                                {
                                    MUL0102Row.C10302 = 0;
                                }
                                #endregion
                                C10302Sum = C10302Sum + MUL0102Row.C10302;
                                C10303Sum = C10303Sum + MUL0102Row.C10303;
                                C10304Sum = C10304Sum + MUL0102Row.C10304;
                                C10305Sum = C10305Sum + MUL0102Row.C10305;
                                C10306Sum = C10306Sum + MUL0102Row.C10306;
                            }
                        }

                    }

                    MUL0101Row.C10302 = C10302Sum;
                    MUL0101Row.C10303 = C10303Sum;
                    MUL0101Row.C10304 = C10304Sum;
                    MUL0101Row.C10305 = C10305Sum;
                    MUL0101Row.C10306 = C10306Sum;

                    // Fourth pass: per-row balances, run once every C103xx row value is final.
                    for (int ii = 0; ii < Dic.Count; ii++)
                    {
                        if (Dic.ContainsKey(ii + 1))
                        {
                            if (Dic.TryGetValue(ii + 1, out MUL0102Row))
                            {

                                MUL0102Row.C10311 = MUL0102Row.C10301 + MUL0102Row.C10302 + MUL0102Row.C10303 + MUL0102Row.C10304 + MUL0102Row.C10305 + MUL0102Row.C10306;

                                MUL0102Row.C10401 = Utility.NegativeToZero(MUL0102Row.C10205 + MUL0102Row.C10211 - MUL0102Row.C10311);//マイナスを考慮する
                                if (MUL0102Row.A_C10511 != 3)
                                {
                                    // When C10401 exceeds C10501, the result subtracts C10501 and
                                    // C10502, is rounded down with 2 digits and is floored at 0.
                                    // Otherwise it is C10401 − C10501, unrounded, and can be
                                    // negative; for example, 500,000 and 600,000 give −100,000.
                                    MUL0102Row.C10511 = MUL0102Row.C10401 > MUL0102Row.C10501 ? Utility.NegativeToZero(Utility.RoundDown(MUL0102Row.C10401 - MUL0102Row.C10501 - MUL0102Row.C10502, 2)) : MUL0102Row.C10401 - MUL0102Row.C10501;
                                }

                                C10311Sum = C10311Sum + MUL0102Row.C10311;
                                C10401Sum = C10401Sum + MUL0102Row.C10401;
                                C10501Sum = C10501Sum + MUL0102Row.C10501;
                                C10502Sum = C10502Sum + MUL0102Row.C10502;
                                C10511Sum = C10511Sum + MUL0102Row.C10511;

                                if (MUL0102Row.C14 == 1)
                                {
                                    // Keys are visited in rising order, so the last row with C14
                                    // equal to 1 is the one kept.
                                    MUL0102RowPoint = MUL0102Row;
                                }
                            }
                        }
                    }


                    MUL0101Row.C10311 = C10311Sum;
                    MUL0101Row.C10401 = C10401Sum;
                    MUL0101Row.C10501 = C10501Sum;
                    MUL0101Row.C10502 = C10502Sum;
                    MUL0101Row.C10511 = C10511Sum;

                    // Taken from that single row, divided by 1000 and rounded down with 0 digits;
                    // the result is 0 when no row has C14 equal to 1.
                    MUL0101Row.C20001 = MUL0102RowPoint == null ? 0 : Utility.RoundDown(MUL0102RowPoint.C1011 / 1000, 0);
                    MUL0101Row.C20002 = MUL0102RowPoint == null ? 0 : Utility.RoundDown(MUL0102RowPoint.C5011 / 1000, 0);
                    MUL0101Row.C20003 = MUL0102RowPoint == null ? 0 : Utility.RoundDown(MUL0102RowPoint.C10511 / 1000, 0);

                    // C20005 is not computed here; its stored header value is added as it stands.
                    MUL0101Row.C20004 = MUL0101Row.C20001 - MUL0101Row.C20002 - MUL0101Row.C20003;
                    MUL0101Row.C20006 = MUL0101Row.C20004 + MUL0101Row.C20005;

                    // Uses header C10511 as summed in the fourth pass.
                    MUL0101Row.C20101 = Utility.RoundDown((MUL0101Row.C10511) / 1000, 0);

                    if (MUL0101Row.A_C20102 != 3)
                    {
                        // One less than WariaiCount and never below 0: 3 counted rows give 2, and
                        // none give 0.
                        MUL0101Row.C20102 = Utility.NegativeToZero(MUL0101Row.C10201 - 1);
                    }

                    // Uses the C10202 constants divided by 1000, multiplied by C20102 instead of
                    // WariaiCount; a C20102 of 2 gives 42,000.
                    MUL0101Row.C20103 = 30000 + (6000 * MUL0101Row.C20102);

                    //期待税額20.1 C21001
                    if (MUL0101Row.A_C21001 != 3)
                    {
                        MUL0101Row.C21001 = MUL0101Row.C20006;
                    }

                    //期待税額相続分 20.2
                    for (int ii = 0; ii <= 9; ii++)
                    {
                        // Copies C21001 into C21011, C21011 into C21021, and so on up to C21101.
                        // Each copy reads the column set one step earlier, so the whole chain ends
                        // equal to C21001. A column whose A_ flag is 3 keeps its value and passes
                        // that value to the columns after it. The casts need the A_ columns to
                        // hold byte values.
                        if ((byte)MUL0101Row[string.Format("A_C{0}", 21011 + (ii * 10))] != 3)
                        {
                            MUL0101Row[string.Format("C{0}", 21011 + (ii * 10))] = MUL0101Row[string.Format("C{0}", 21001 + (ii * 10))];
                        }
                    }

                    // Eleven groups of columns, C2100x up to C2110x. Within a group the steps run
                    // in the order 2, 3, 4, 5, because each step reads the column before it; the
                    // casts need these columns to hold decimals.
                    for (int ii = 0; ii <= 10; ii++)
                    {
                        if ((byte)MUL0101Row[string.Format("A_C{0}", 21002 + (ii * 10))] != 3)
                        {
                            // The group's amount above C20103 is divided by C20102, passed through
                            // 税額表Ｃ and multiplied back by C20102; a C20102 of 0 gives 0 without
                            // dividing. Example: C21001 90,000, C20103 42,000 and C20102 2 look up
                            // 24,000 and double the result.
                            decimal p1 = SozokCommonCls.税額表Ｃ(MUL0101Row.C20102 == 0 ? 0 : Utility.RoundDown(((decimal)MUL0101Row[string.Format("C{0}", 21001 + (ii * 10))] - MUL0101Row.C20103) / MUL0101Row.C20102, 0));
                            MUL0101Row[string.Format("C{0}", 21002 + (ii * 10))] = MUL0101Row.C20102 == 0 ? 0 : Utility.NegativeToZero(Utility.RoundDown(p1 * MUL0101Row.C20102, 0));
                        }

                        //贈与分　マイナスの時は０
                        if (MUL0101Row.C20003 > 0)
                        {
                            // Group ii takes (10 − ii)/10 of C20003: group 0 takes all of it,
                            // group 3 takes 70% and group 10 takes none. When the group's first
                            // column is below C20004, that part is scaled further by the column
                            // divided by C20004. Example: C20003 5,000 and ii 2 give 4,000; with
                            // C21021 30,000 and C20004 60,000 the result is 2,000.
                            if ((decimal)MUL0101Row[string.Format("C{0}", 21001 + (ii * 10))] >= MUL0101Row.C20004)
                            {
                                MUL0101Row[string.Format("C{0}", 21003 + (ii * 10))] = Utility.RoundDown(MUL0101Row.C20003 * (decimal)(10 - ii) / (decimal)10, 0);
                            }
                            else
                            {
                                MUL0101Row[string.Format("C{0}", 21003 + (ii * 10))] = Utility.RoundDown(
                                    Utility.NegativeToZero(MUL0101Row.C20003 * (decimal)(10 - ii) / (decimal)10 * (decimal)MUL0101Row[string.Format("C{0}", 21001 + (ii * 10))] / MUL0101Row.C20004)
                                , 0);
                            }
                        }
                        else
                        {
                            MUL0101Row[string.Format("C{0}", 21003 + (ii * 10))] = 0;
                        }

                        //担税力加味の税額20.4
                        MUL0101Row[string.Format("C{0}", 21004 + (ii * 10))] = Utility.NegativeToZero((decimal)MUL0101Row[string.Format("C{0}", 21002 + (ii * 10))] - (decimal)MUL0101Row[string.Format("C{0}", 21003 + (ii * 10))]);


                        //（上限値）20.5
                        MUL0101Row[string.Format("C{0}", 21005 + (ii * 10))] = MUL0101Row.C20101 + (decimal)MUL0101Row[string.Format("C{0}", 21004 + (ii * 10))];

                    }


                    #endregion


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Renumbers this header's detail rows' C5 as 1 to n, keeping their C5 order. It then adds
        /// new detail rows until four rows carry a VIEWIDX; four or more such rows means none are
        /// added. New rows continue VIEWIDX after the largest VIEWIDX and C5 after the largest C5.
        /// Example: two rows with VIEWIDX 1 and 2 lead to two added rows with VIEWIDX 3, 4 and C5
        /// 3, 4.
        /// </summary>
        private void MakeMeisai(DataManager D, DB.MUL0101Row MUL0101Row_)
        {
            object O = null;
            int Idx = 0;
            int Idx2 = 0;
            int Id = 0;
            DataRow[] dra = null;
            DB.MUL0102Row MUL0102Row = null;
            try
            {
                dra = (D.T as DB).MUL0102.Select("C2=" + MUL0101Row_.C2.ToString(), "C5");
                for (int ii = 0; ii < dra.Length; ii++)
                {
                    // Renumbering first keeps C5 free of gaps, which RowCalculate's Dic and its
                    // 1-to-Count loops depend on.
                    dra[ii]["C5"] = ii + 1;
                }

                O = (D.T as DB).MUL0102.Compute("COUNT(VIEWIDX)", "C2=" + MUL0101Row_.C2.ToString());
                // Four minus the rows that have a VIEWIDX; a DBNull result is treated as no rows,
                // so four are added.
                Idx = (O is System.DBNull) ? 4 : 4 - (int)O;

                O = (D.T as DB).MUL0102.Compute("MAX(VIEWIDX)", "C2=" + MUL0101Row_.C2.ToString());
                Idx2 = (O is System.DBNull) ? 1 : (int)O + 1;

                O = (D.T as DB).MUL0102.Compute("MAX(C5)", "C2=" + MUL0101Row_.C2.ToString());
                // Read after the renumbering, so new C5 values continue from n.
                Id = (O is System.DBNull) ? 1 : (int)O + 1;

                for (int ii = 0; ii < Idx; ii++)
                {
                    MUL0102Row = (D.T as DB).MUL0102.NewMUL0102Row();
                    MUL0102Row.BeginEdit();
                    MUL0102Row.VIEWIDX = Idx2 + ii;
                    MUL0102Row.C2 = MUL0101Row_.C2;
                    MUL0102Row.C5 = Id + ii;
                    MUL0102Row.EndEdit();
                    (D.T as DB).MUL0102.AddMUL0102Row(MUL0102Row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 未分割相続人リストの作成
        /// </summary>
        /// <param name="d_"></param>
        private void MakeListSozokuName(DataManager d_)
        {
            // Rebuilds the MUL010_D_2_C13 list. The list's first row and a blank row come first,
            // then the names already listed from the third row on, then names from Table_KSOZK1
            // that are not yet listed.
            LISTDB.LISTTABLERow LISTTABLERow = ListManager.SelectDataRow("MUL010_D_2_C13", string.Empty);
            string[,] StrList = ListManager.GetList(d_, "MUL010_D_2_C13", "");

            //現在の列
            List<string> NowList = Table_KSOZK1.GetSozokNameList(d_);

            List<string> NewList = new List<string>();
            // StrList has two columns, so Length / 2 is its row count; rows 0 and 1 are skipped
            // here and rebuilt below.
            for (int ii = 2; ii < StrList.Length / 2; ii++)
            {
                NewList.Add(StrList[ii, 0]);
            }
            foreach (string Str in NowList)
            {
                // Names are compared trimmed but added as they are; names already listed stay even
                // when they are no longer in NowList.
                if (NewList.IndexOf(Str.Trim()) < 0)
                {
                    NewList.Add(Str);
                }
            }

            // Two extra rows for the copied first row and the blank second row.
            string[,] AddList = new string[NewList.Count + 2, 2];

            AddList[0, 0] = StrList[0, 0];
            AddList[0, 1] = StrList[0, 1];
            AddList[1, 0] = "";
            AddList[1, 1] = "";

            int Idx = 2;
            foreach (string Str in NewList)
            {
                AddList[Idx, 0] = Str;
                AddList[Idx, 1] = "";
                Idx++;
            }

            d_[LISTTABLERow.FIELDNAME].L[null] = AddList;
        }

        /// <summary>
        /// 案分割合に使用する文字列
        /// </summary>
        /// <param name="D"></param>
        /// <param name="Key_"></param>
        /// <returns></returns>
        private string AnbunWariaiStringFormat(DataManager D, Int32 Key_)
        {
            string str = string.Empty;

            // Returns C10031 + 1 zeros for values 2 to 6 (2 gives 000), the width that makes index
            // Key_ the last digit in RowCalculate. Any other value returns an empty string;
            // RowCalculate keeps C10031 within 2 to 6 on the only path that calls this method.
            switch (Key_)
            {
                case 2:
                    str = "000";
                    break;

                case 3:
                    str = "0000";
                    break;

                case 4:
                    str = "00000";
                    break;

                case 5: str = "000000";
                    break;

                case 6: str = "0000000";
                    break;
            }
            return str;
        }
    }
}
