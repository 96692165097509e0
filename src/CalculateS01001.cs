/*
 * Fills in, for each heir row of table S010001, a share ratio, a share amount and a chain of
 * derived tax columns, then totals them into header fields of the data manager. Calculate reads
 * its sources from several tables by heir code C2. It uses saved entries in
 * CalculateS01000.ListS010001, through SearchS010001 and UwagakiC204, to keep values marked 代入
 * instead of recomputing them. When ratios come from CalcAnbunWariai, each call records an entry
 * in a shared list and lowers a leftover that starts at 1. Anbun then hands out that leftover by
 * rounding some ratios up, and recomputes the dependent columns and totals. A second pass sets
 * columns C801 to C812 and their totals.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MyNumberAPI;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 計算処理クラス   第11表（相次相続控除額の計算書）各相続人と遺産取得課税価格の計算明細書
    /// </summary>
    public class  CalculateS01001:ICalculate
    {

        //案分割合の書式
        private string _AnbunFormat;

        /// <summary>
        /// 画面名
        /// </summary>
        public string FormName
        {
            // Screen name that ties this calculation to screen S01001.
            get { return "S01001"; }
        }

        /// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="eventArgs_">EventArgs 代表者クラス.</param>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //案分額割合文字列の作成
                _AnbunFormat = SozokCommonCls.AnbunWariaiStringFormat(D);

                //各種変数
                object objResult = null;
                DataRow[] drDatas = null;
                // Holds one entry per heir whose ratio came from CalcAnbunWariai. Anbun later
                // walks these entries in sorted order.
                List<SozokCommonCls.AnbunLst> AnbunList = new List<SozokCommonCls.AnbunLst>();
                //Row
                DB.KSOZK11Row row11 = null;
                DB.S010001Row rowS010001 = null;
                DB.S030001Row row30 = null;
                DB.S040001Row row40 = null;
                DB.S083001Row row83 = null;
                DB.S085001Row row85 = null;
                DB.S088001Row row88 = null;
                //変数
                CalculateS01000.StrS010001 strS010001;
                bool Uwagaki204 = false;
                // Number of KSOZK11 rows with C39 = 0. When it is nonzero, ratio C204 and share
                // C205 are not computed and stay 0 unless a saved value overrides them.
                int iYukoSu0 = 0;
                decimal wAnbunSum1 = 0;
                decimal wAnbunSum2 = 0;
                decimal wAnbunSum3 = 0;
                decimal wAnbunSum4 = 0;
                decimal wAnbunSum5 = 0;
                decimal wAnbunSum6 = 0;
                decimal wAnbunSum7 = 0;
                decimal wAnbunSum8 = 0;
                decimal wAnbunSum9 = 0;
                decimal wAnbunSum10 = 0;
                decimal wAnbunSum11 = 0;
                decimal wAnbunSum12 = 0;
                decimal wAnbunSum13 = 0;
                decimal wAnbunSum14 = 0;
                decimal wAnbunSum15 = 0;
                // What is left of the whole (1) after each rounded-down ratio is subtracted. For
                // example, three ratios each rounded down to 0.33 leave 0.01 for Anbun to
                // distribute.
                decimal wAmari = 1;
                // Scratch value, used first for the current heir's ratio and then for its share
                // amount.
                Decimal wAmari1 = 0;

                // Header fields copied from the S02000 screen. The second is scaled by 10000. The
                // third, T_1_2_3, is the amount each heir's ratio is applied to when computing
                // C205.
                D[getObjectName.S01000_T_1_2_1].I = D[getObjectName.S02000_T_1_2_3].I;
                D[getObjectName.S01000_T_1_2_2].C = D[getObjectName.S02000_T_1_2_4].C*10000;
                D[getObjectName.S01000_T_1_2_3].C = D[getObjectName.S02000_T_2_1_1].C;

                // Counts over the whole KSOZK11 table. The DBNull check keeps the count at 0 if
                // the expression yields no value.
                objResult = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
                iYukoSu0 = (objResult is System.DBNull) ? 0 : (int)objResult;

                // True when any saved entry marks C204 as 代入. It blocks the direct proportional
                // formula for C205 and makes the header ratio total the sum of the ratios.
                Uwagaki204 = UwagakiC204();

                // Takes only heir rows whose C1 is not 0, in C1 order. The same array is reused by
                // the second pass.
                drDatas = ((DB)D.T).S010001.Select("C1<>0","C1");
                for (int i = 0; i < drDatas.Length; i++)
                {
                    rowS010001 = drDatas[i] as DB.S010001Row;

                    // Related rows of the same heir are looked up by code C2, and any of them may
                    // be null. A missing KSOZK11 row skips the heir entirely, so none of its
                    // columns or first-pass totals are updated.
                    row11 = CalculateCommon.IsKSOZK11Row(D, rowS010001.C2);
                    row30 = CalculateCommon.IsS030001Row(D, rowS010001.C2);
                    row40 = CalculateCommon.IsS040001Row(D, rowS010001.C2);
                    row83 = CalculateCommon.IsS083001Row(D, rowS010001.C2);
                    row85 = CalculateCommon.IsS085001Row(D, rowS010001.C2);
                    row88 = CalculateCommon.IsS088001Row(D, rowS010001.C2);

                    if (row11 != null)
                    {
                        // Saved entry for this heir, or zeroed defaults when no entry matches.
                        strS010001 = SearchS010001(row11.C2);

                        // With C39 = 0 rows present, C204 and C205 are set to 0 with the 計算式
                        // attribute. The exception is a saved entry marked 代入, whose value and
                        // attribute are restored.
                        if (iYukoSu0 != 0)
                        {
                            //1, 2
                            if (strS010001.A_C204 != (int)getAttr_.代入) {
                                rowS010001.A_C204 = (int)getAttr_.計算式;
                                rowS010001.C204 = 0;
                            } else {
                                rowS010001.A_C204 = (int)getAttr_.代入;
                                rowS010001.C204 = strS010001.C204;
                            }

                            if (strS010001.A_C205 != (int)getAttr_.代入) {
                                rowS010001.A_C205 = (int)getAttr_.計算式;
                                rowS010001.C205 = 0;
                            } else {
                                rowS010001.A_C205 = (int)getAttr_.代入;
                                rowS010001.C205 = strS010001.C205;
                            }
                        }
                        else
                        {
                            //1-2
                            if (D[getObjectName.KKIHON_T_1_1_5].I == 1)
                            {
                                // Direct ratio: the heir's C106 divided by total T_1_1_6, passed
                                // through Utility.RoundDown with -10. It is 0 when the total is 0,
                                // so no division by zero occurs.
                                wAmari1 = (D[getObjectName.S01000_T_1_1_6].C == 0) ? 0 : Utility.RoundDown((rowS010001.C106 / D[getObjectName.S01000_T_1_1_6].C), -10);
                            }
                            else
                            {
                                // Otherwise the ratio comes from CalcAnbunWariai, which also
                                // appends this heir to AnbunList and subtracts the ratio from
                                // wAmari.
                                wAmari1 = CalcAnbunWariai(ref AnbunList, ref wAmari, D, row11, rowS010001);
                            }

                            // A saved 代入 ratio wins over the computed one. Otherwise the computed
                            // ratio is stored with the 計算式 attribute.
                            if (strS010001.A_C204 != (int)getAttr_.代入) {
                                rowS010001.A_C204 =(int)getAttr_.計算式;
                                rowS010001.C204 = wAmari1;
                            } else {
                                rowS010001.A_C204 = (int)getAttr_.代入;
                                rowS010001.C204 = strS010001.C204;
                            }

                            //1-3
                            if (D[getObjectName.KKIHON_T_1_1_5].I == 1 && !Uwagaki204)
                            {
                                wAmari1 = (D[getObjectName.S01000_T_1_1_6].C == 0) ? 0 : Utility.RoundDown(D[getObjectName.S01000_T_1_2_3].C * rowS010001.C106 / D[getObjectName.S01000_T_1_1_6].C, 0);
                            }
                            else
                            {
                                wAmari1 = Utility.RoundDown(D[getObjectName.S01000_T_1_2_3].C * rowS010001.C204, 0);
                            }

                            if (strS010001.A_C205 != (int)getAttr_.代入) {
                                rowS010001.A_C205 = (int)getAttr_.計算式;
                                rowS010001.C205 = wAmari1;
                            } else {
                                rowS010001.A_C205 = (int)getAttr_.代入;
                                rowS010001.C205 = strS010001.C205;
                            }
                        }

                        //6
                        rowS010001.C206 = (row30 == null) ? 0 : row30.C207;

                        //7
                        rowS010001.C211 = (row40 == null) ? 0 : row40.C15;

                        //9
                        rowS010001.C301 = SozokCommonCls.IsCompute(D, getTableName.S040002, "SUM(" + getColumnName.C51 + ")", getColumnName.C11 + "=" + rowS010001.C2);
                        // Only heirs whose KSOZK11.C27 is 0 get the sum of the two S05000 header
                        // values; every other heir gets 0.
                        rowS010001.C302 = (row11.C27 == 0) ? D[getObjectName.S05000_T_1_5_1].C + D[getObjectName.S05000_T_2_5_1].C : 0;

                        //10
                        rowS010001.C303 = IsS060001Sum(D, rowS010001.C2) + SozokCommonCls.IsCompute(D, getTableName.S060002, "SUM(" + getColumnName.C102 + ")", getColumnName.C11 + "=" + rowS010001.C2);
                        // Adds the net (C101 − C103) sums of S060003 and S060004 to the C102 sum
                        // of S060005 for this heir.
                        rowS010001.C304 = IsS060003Sum(D, rowS010001.C2) + IsS060004Sum(D, rowS010001.C2) + SozokCommonCls.IsCompute(D, getTableName.S060005, "SUM(" + getColumnName.C102 + ")", getColumnName.C11 + "=" + rowS010001.C2);
                        // Sums C15 from both S070001 and S070002 for this heir.
                        rowS010001.C305 = SozokCommonCls.IsCompute(D, getTableName.S070001, "SUM(" + getColumnName.C15 + ")", getColumnName.C11 + "=" + rowS010001.C2) + SozokCommonCls.IsCompute(D, getTableName.S070002, "SUM(" + getColumnName.C15 + ")", getColumnName.C11 + "=" + rowS010001.C2);
                        rowS010001.C306 = SozokCommonCls.IsCompute(D, getTableName.S080001, "SUM(" + getColumnName.C26 + ")", getColumnName.C11 + "=" + rowS010001.C2);
                        // C310 totals C303 to C306, and C311 adds C301 and C302 to that. C311 is
                        // then subtracted when C401 is formed, which is clamped at 0.
                        rowS010001.C310 = rowS010001.C303 + rowS010001.C304 + rowS010001.C305 + rowS010001.C306;
                        rowS010001.C311 = rowS010001.C301 + rowS010001.C302 + rowS010001.C310;

                        //12
                        rowS010001.C401 = Utility.NegativeToZero(rowS010001.C205 + rowS010001.C206 + rowS010001.C211 - rowS010001.C311);

                        //14
                        rowS010001.C501 = Utility.RoundDown(SozokCommonCls.IsCompute(D, getTableName.S112002, "SUM(" + getColumnName.C12 + ")", getColumnName.C2 + "=" + rowS010001.C2), 2);

                        //15
                        if (rowS010001.C401 <= rowS010001.C501)
                        {
                            // When C401 does not exceed C501, C502 is 0. C511 is then simply C401
                            // − C501, which is zero or negative. For example, C401 = 500 and C501
                            // = 800 give C511 = −300, so C701 becomes 0 and C702 becomes 300 less
                            // the heir's S112002.C13, floored at 0.
                            rowS010001.C502 = 0;
                        }
                        else
                        {
                            // Otherwise C502 comes from S083001 (C342 + C343) when the heir's
                            // KSOZK11.F11 is true, and from S085001 (C361 + C362) when it is
                            // false. It is 0 when the chosen row is missing.
                            rowS010001.C502 = ((row11.F11) ? (row83 != null ? row83.C342 + row83.C343 : 0) : (row85 != null ? row85.C361 + row85.C362 : 0));
                        }

                        //16
                        rowS010001.C511 = (rowS010001.C401 > rowS010001.C501) ? Utility.NegativeToZero(Utility.RoundDown((rowS010001.C401 - rowS010001.C501 - rowS010001.C502), 2)) : rowS010001.C401 - rowS010001.C501;

                        //22
                        rowS010001.C611 = (row88 != null) ? row88.C111 : 0;

                        //23
                        rowS010001.C701 = Utility.NegativeToZero(rowS010001.C511 - rowS010001.C611);

                        //25
                        rowS010001.C702 = (rowS010001.C511 < 0) ? Utility.NegativeToZero(Math.Abs(rowS010001.C511) - ((CalculateCommon.IsS112002Row(D, rowS010001.C2) == null) ? 0 : CalculateCommon.IsS112002Row(D, rowS010001.C2).C13)) : 0;

                        //合計
                        wAnbunSum1 = wAnbunSum1 + rowS010001.C204;
                        // Running totals over the heirs processed so far; each one feeds a header
                        // field written below.
                        wAnbunSum2 = wAnbunSum2 + rowS010001.C205;
                        wAnbunSum3 = wAnbunSum3 + rowS010001.C206;
                        wAnbunSum4 = wAnbunSum4 + rowS010001.C211;
                        wAnbunSum5 = wAnbunSum5 + rowS010001.C301;
                        wAnbunSum6 = wAnbunSum6 + rowS010001.C302;
                        wAnbunSum7 = wAnbunSum7 + rowS010001.C310;
                        wAnbunSum8 = wAnbunSum8 + rowS010001.C311;
                        wAnbunSum9 = wAnbunSum9 + rowS010001.C401;
                        wAnbunSum10 = wAnbunSum10 + rowS010001.C501;
                        wAnbunSum11 = wAnbunSum11 + rowS010001.C502;
                        wAnbunSum12 = wAnbunSum12 + rowS010001.C511;
                        wAnbunSum13 = wAnbunSum13 + rowS010001.C611;
                        wAnbunSum14 = wAnbunSum14 + rowS010001.C701;
                        wAnbunSum15 = wAnbunSum15 + rowS010001.C702;

                        //案分割合
                        if (iYukoSu0 == 0 && D[getObjectName.KKIHON_T_1_1_5].I == 0)
                        {
                            // When ratios were split with CalcAnbunWariai (no C39 = 0 rows and
                            // KKIHON_T_1_1_5 = 0), the ratio-dependent totals are cleared. Anbun
                            // then rebuilds them, adjusting C204 and the columns derived from it
                            // and adding each listed heir again.
                            wAnbunSum1 = 0;
                            wAnbunSum2 = 0;
                            wAnbunSum9 = 0;
                            wAnbunSum12 = 0;
                            wAnbunSum14 = 0;
                            wAnbunSum15 = 0;
                            wAnbunSum11 = 0;
                     

                            // wAmari is passed by value, so the leftover Anbun spends is not
                            // carried back into this method.
                            Anbun(D, AnbunList, wAmari, ref wAnbunSum1, ref wAnbunSum2, ref wAnbunSum9, ref wAnbunSum12, ref wAnbunSum14, ref wAnbunSum15, ref wAnbunSum11);
                        }

                        // The ratio total is written as 1 only when three things hold:
                        // KKIHON_T_1_1_5 is nonzero, no ratio is overridden, and there are no C39
                        // = 0 rows. Otherwise it is the summed C204 values.
                        D[getObjectName.S01000_T_1_2_4].C = ((D[getObjectName.KKIHON_T_1_1_5].I == 0 || Uwagaki204 || (iYukoSu0 > 0)) ? wAnbunSum1 : 1);
                        // These header writes run inside the loop, so after the last heir they
                        // hold the totals over every heir that had a KSOZK11 row.
                        D[getObjectName.S01000_T_1_2_5].C = wAnbunSum2;
                        D[getObjectName.S01000_T_1_2_6].C = wAnbunSum3;
                        D[getObjectName.S01000_T_1_2_11].C = wAnbunSum4;
                        D[getObjectName.S01000_T_1_3_1].C = wAnbunSum5;
                        D[getObjectName.S01000_T_1_3_2].C = wAnbunSum6;
                        D[getObjectName.S01000_T_1_3_10].C = wAnbunSum7;
                        D[getObjectName.S01000_T_1_3_11].C = wAnbunSum8;
                        D[getObjectName.S01000_T_1_4_1].C = wAnbunSum9;
                        D[getObjectName.S01000_T_1_5_1].C = wAnbunSum10;
                        D[getObjectName.S01000_T_1_5_2].C = wAnbunSum11;
                        D[getObjectName.S01000_T_1_5_11].C = wAnbunSum12;
                        D[getObjectName.S01000_T_1_6_11].C = wAnbunSum13;
                        D[getObjectName.S01000_T_1_7_1].C = wAnbunSum14;
                        D[getObjectName.S01000_T_1_7_2].C = wAnbunSum15;
                    }
                }

                // Totals for the second pass over the same heir rows.
                Decimal wSS01 = 0;
                Decimal wSS02 = 0;
                Decimal wSS03 = 0;
                Decimal wSS04 = 0;
                Decimal wSS05 = 0;

                for (int i = 0; i < drDatas.Length; i++)
                {
                    rowS010001 = drDatas[i] as DB.S010001Row;
                    // Looked up again here because this pass also covers heirs that the first pass
                    // skipped for lack of a KSOZK11 row.
                    strS010001 = SearchS010001(rowS010001.C2);

                    //確定報告書の場合は初期化
                    if (SozokCommonCls.IsKakutei(D))
                    {
                        // C801 to C803 and both differences are set to 0, with the 初期化 attribute
                        // on the entered columns, so these heirs add nothing to the totals.
                        rowS010001.A_C801 = (int)getAttr_.初期化;
                        rowS010001.C801 = 0;
                        rowS010001.A_C802 = (int)getAttr_.初期化;
                        rowS010001.C802 = 0;
                        rowS010001.A_C803 = (int)getAttr_.初期化;
                        rowS010001.C803 = 0;
                        rowS010001.C811 = 0;
                        rowS010001.C812 = 0;
                    }
                    else
                    {
                        // Outside the confirmation-report case, the three columns become editable
                        // and take their saved values, or 0 when no entry was saved.
                        rowS010001.A_C801 = (int)getAttr_.入力可;
                        rowS010001.C801 = strS010001.C801;
                        rowS010001.A_C802 = (int)getAttr_.入力可;
                        rowS010001.C802 = strS010001.C802;
                        rowS010001.A_C803 = (int)getAttr_.入力可;
                        rowS010001.C803 = strS010001.C803;
                        // C811 is C511 less the entered C801. For example, C511 = 1,200,000 and
                        // C801 = 1,000,000 give 200,000.
                        rowS010001.C811 = rowS010001.C511 - rowS010001.C801;
                        // C812 is C701 − C702 − C803. Only a positive result goes through
                        // Utility.RoundDown with 2. A negative result is kept as is, and
                        // CalculateS010F1 later moves its absolute value into its C202.
                        rowS010001.C812 = rowS010001.C701 - rowS010001.C702 - rowS010001.C803;
                        if (rowS010001.C812 > 0)
                        {
                            rowS010001.C812 = Utility.RoundDown(rowS010001.C812, 2);
                        }
                    }
                    
                    

                    //合計
                    wSS01 = wSS01 + rowS010001.C801;
                    wSS02 = wSS02 + rowS010001.C802;
                    wSS03 = wSS03 + rowS010001.C803;
                    wSS04 = wSS04 + rowS010001.C811;
                    wSS05 = wSS05 + rowS010001.C812;

                    // Written on every iteration, so the final values are the totals after the
                    // last row.
                    D[getObjectName.S01000_T_1_8_1].C = wSS01;
                    D[getObjectName.S01000_T_1_8_2].C = wSS02;
                    D[getObjectName.S01000_T_1_8_3].C = wSS03;
                    D[getObjectName.S01000_T_1_8_11].C = wSS04;
                    D[getObjectName.S01000_T_1_8_12].C = wSS05;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the calculation reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        ///  案分額の計算
        /// </summary>
        /// <param name="AnbunList_">List S010001 案分額</param>
        /// <param name="Amari_">decimal 余</param>
        /// <param name="D">データマネージャ</param>
        /// <param name="KSOZK11Row_">DB.KSOZK11Row　在モ居住者明細</param>
        /// <param name="S010001Row_">DB.S010001Row　各相続人と遺産取得課税価格</param>
        /// <returns>計算結果戻り値 案分額</returns>
        private decimal CalcAnbunWariai(ref List<SozokCommonCls.AnbunLst> AnbunList_, ref decimal Amari_, DataManager D, DB.KSOZK11Row KSOZK11Row_, DB.S010001Row S010001Row_)
        {
            SozokCommonCls.AnbunLst retList = new SozokCommonCls.AnbunLst();

            try {

                SozokCommonCls.AnbunLst anbunList = new SozokCommonCls.AnbunLst();

                anbunList.KSOZK11Row_ = KSOZK11Row_;
                anbunList.No_ = KSOZK11Row_.C1;
                anbunList.Code_ = KSOZK11Row_.C2;

                // IsZeroHantei decides when the division is skipped. In that case both ratios are
                // RoundDown of 0.
                if (SozokuUtility.IsZeroHantei(S010001Row_.C106, D[getObjectName.S01000_T_1_1_6].C))
                {
                    anbunList.AnbunWariai = Utility.RoundDown(0, D[getObjectName.KKIHON_T_1_1_2].I * -1);
                    anbunList.AnbunWariai1 = Utility.RoundDown(0, (D[getObjectName.KKIHON_T_1_1_2].I + 1) * -1);
                }
                else
                {
                    anbunList.AnbunWariai = Utility.RoundDown(S010001Row_.C106 / D[getObjectName.S01000_T_1_1_6].C, D[getObjectName.KKIHON_T_1_1_2].I * -1);
                    anbunList.AnbunWariai1 = Utility.RoundDown(S010001Row_.C106 / D[getObjectName.S01000_T_1_1_6].C, (D[getObjectName.KKIHON_T_1_1_2].I + 1) * -1);
                }

                // Scales AnbunWariai1 by 10^(I + 1), rounds it to a whole number and formats it
                // with _AnbunFormat. It then keeps the single character at index I, converted to
                // int; a formatted string shorter than I + 1 characters makes Substring throw.
                anbunList.YukoSuMinus1 = Convert.ToInt32(Utility.Round(anbunList.AnbunWariai1 * (decimal)Math.Pow(10, D[getObjectName.KKIHON_T_1_1_2].I + 1), 0).ToString(_AnbunFormat).Substring(D[getObjectName.KKIHON_T_1_1_2].I, 1));

                // Both ref parameters change here: the leftover drops by the rounded-down ratio
                // and the entry is appended. Each heir must therefore pass through this method
                // once per Calculate run.
                Amari_ = Amari_ - anbunList.AnbunWariai;
                AnbunList_.Add(anbunList);

                retList = anbunList;
            }
            catch
            {
                // Rethrows with the original stack so Calculate's handler receives the exception.
                throw;
            }

            return retList.AnbunWariai;
        }

        /// <summary>
        ///　案分額の計算
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="AList_">List AnbunList　案分額情報</param>
        /// <param name="Amari_">decimal 余</param>
        /// <param name="C204SUM_">decimal 案分割合 A</param>
        /// <param name="C205SUM_">decimal 案分数 B </param>
        /// <param name="C401SUM_">decimal 1 2 （3のうち記入済みの額があるものについては、その額の合計額） その他の控除できる税額の合計額</param>
        /// <param name="C511SUM_">decimal 1 6 相続税の総額</param>
        /// <param name="C701SUM_">decimal 1 7 課税価格の合計額</param>
        /// <param name="C702SUM_">decimal 1 8 この課税価格が正味の遺産総額から算出したものと仮定したときの課税価格</param>
        /// <param name="C502SUM_">decimal1 9 C、D  で計算したその他の財産で打切りがある場合には、その額の打切額の合計額</param>
        private void Anbun(DataManager D, List<SozokCommonCls.AnbunLst> AList_, decimal Amari_, ref decimal C204SUM_, ref decimal C205SUM_, ref decimal C401SUM_, ref decimal C511SUM_, ref decimal C701SUM_, ref decimal C702SUM_, ref decimal C502SUM_) {
            // Hands out the leftover from CalcAnbunWariai. While Amari_ is nonzero, each heir's
            // ratio is rounded up with Utility.RoundUp at -I, and Amari_ drops by the amount
            // added.
            ListComparer LC = new ListComparer();
            DB.S010001Row S010001Row = null;
            DB.S083001Row S083001Row = null;
            DB.S085001Row S085001Row = null;

            decimal wAmari = 0;
            try
            {
                // The comparer's order decides which heirs receive the rounded-up ratios first.
                AList_.Sort(LC);

                for (int i = 0; i < AList_.Count; i++)
                {

                    // Each listed code is expected to have an S010001 row. Its C206, C211, C311,
                    // C501 and C611 keep the values Calculate set. C204 onward are recomputed with
                    // the same formulas, because a raised ratio changes C205 and every column
                    // after it.
                    S010001Row = CalculateCommon.IsS010001Row(D, AList_[i].Code_);
                    S083001Row = CalculateCommon.IsS083001Row(D, AList_[i].Code_);
                    S085001Row = CalculateCommon.IsS085001Row(D, AList_[i].Code_);

                    //同一順位で余分がある場合
                    if (Amari_ != 0)
                    {
                        // Example: Amari_ = 0.01, AnbunWariai1 = 0.333 and AnbunWariai = 0.33. If
                        // RoundUp yields 0.34, Amari_ becomes 0.01 − 0.01 = 0, and later heirs
                        // keep their rounded-down ratio.
                        wAmari = Utility.RoundUp(AList_[i].AnbunWariai1, D[getObjectName.KKIHON_T_1_1_2].I * -1);

                        // A 代入 ratio is left alone, but the leftover below is still reduced as
                        // though it had been raised.
                        if (S010001Row.A_C204 != (int)getAttr_.代入) {
                            S010001Row.C204 = wAmari;
                        }

                        Amari_ -= wAmari - AList_[i].AnbunWariai;

                        if (S010001Row.A_C205 != (int)getAttr_.代入) {
                            // The share is recomputed from whatever C204 the row now holds, saved
                            // or new.
                            S010001Row.C205 = Utility.RoundDown(D[getObjectName.S01000_T_1_2_3].C * S010001Row.C204, 0);
                        }
                    }
                    else
                    {
                        wAmari = AList_[i].AnbunWariai;

                        if (S010001Row.A_C204 != (int)getAttr_.代入) {
                            S010001Row.C204 = wAmari;
                        }
                        if (S010001Row.A_C205 != (int)getAttr_.代入) {
                            S010001Row.C205 = Utility.RoundDown(D[getObjectName.S01000_T_1_2_3].C * S010001Row.C204, 0);
                        }
                    }

                    //1 2 （3のうち記入済みの額があるものについては、その額の合計額） その他の控除できる税額の合計額
                    S010001Row.C401 = Utility.NegativeToZero(S010001Row.C205 + S010001Row.C206 + S010001Row.C211 - S010001Row.C311);

                    //1 9 C、D  で計算したその他の財産で打切りがある場合には、その額の打切額の合計額
                    if (S010001Row.C401 <= S010001Row.C501) {
                        S010001Row.C502 = 0;
                    } else {
                        // Uses the KSOZK11 row stored in the entry rather than looking it up
                        // again.
                        S010001Row.C502 = ((AList_[i].KSOZK11Row_.F11) ? (S083001Row != null ? S083001Row.C342 + S083001Row.C343 : 0) : (S085001Row != null ? S085001Row.C361 + S085001Row.C362 : 0));
                    }

                    //1 6 相続税の総額
                    S010001Row.C511 = (S010001Row.C401 > S010001Row.C501) ? Utility.NegativeToZero(Utility.RoundDown((S010001Row.C401 - S010001Row.C501 - S010001Row.C502), 2)) : S010001Row.C401 - S010001Row.C501;

                    //1 7 課税価格の合計額
                    S010001Row.C701 = Utility.NegativeToZero(S010001Row.C511 - S010001Row.C611);

                    //1 8 この課税価格が正味の遺産総額から算出したものと仮定したときの課税価格
                    S010001Row.C702 = (S010001Row.C511 < 0) ? Utility.NegativeToZero(Math.Abs(S010001Row.C511) - ((CalculateCommon.IsS112002Row(D, S010001Row.C2) == null) ? 0 : CalculateCommon.IsS112002Row(D, S010001Row.C2).C13)) : 0;

                    //合計
                    C204SUM_ = C204SUM_ + S010001Row.C204;
                    // Only these seven totals are added to. The caller cleared them just before
                    // the call, so after the loop they cover every listed heir.
                    C205SUM_ = C205SUM_ + S010001Row.C205;
                    C401SUM_ = C401SUM_ + S010001Row.C401;
                    C502SUM_ = C502SUM_ + S010001Row.C502;
                    C511SUM_ = C511SUM_ + S010001Row.C511;
                    C701SUM_ = C701SUM_ + S010001Row.C701;
                    C702SUM_ = C702SUM_ + S010001Row.C702;
                }
            }
            catch { }
        }

        /// <summary>
        /// ヘルパー 第9表 合計1 合計2の合計を返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="C2_">Integer 相続人コード</param>
        /// <returns>計算結果戻り値</returns>
        private decimal IsS060001Sum(DataManager D, int C2_)
        {
            // Adds C101 − C103 over every S060001 row whose C11 equals the heir code. Returns 0
            // when there are none; on an error, the sum reached so far is returned.
            decimal wSum = 0;
            try
            {
                foreach (DB.S060001Row S060001Row in ((DB)D.T).S060001.Select("C11=" + C2_.ToString()))
                {
                    wSum += S060001Row.C101 - S060001Row.C103;
                }
            }
            catch { }

            return wSum;
        }

        /// <summary>
        /// ヘルパー 第9表 合計1 合計2の合計を返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="C2_">Integer 相続人コード</param>
        /// <returns>計算結果戻り値</returns>
        private decimal IsS060003Sum(DataManager D, int C2_)
        {
            decimal wSum = 0;

            try
            {
                // Same netting as IsS060001Sum, over S060003.
                foreach (DB.S060003Row S060003Row in ((DB)D.T).S060003.Select("C11=" + C2_.ToString()))
                {
                    wSum += S060003Row.C101 - S060003Row.C103;
                }
            }
            catch { }

            return wSum;
        }

        /// <summary>
        /// ヘルパー 第9表 合計1 合計2の合計を返す
        /// </summary>
        /// <param name="D">データマネージャ</param>
        /// <param name="C2_">Integer 相続人コード</param>
        /// <returns>計算結果戻り値</returns>
        private decimal IsS060004Sum(DataManager D, int C2_)
        {
            decimal wSum = 0;

            try
            {
                // Same netting as IsS060001Sum, over S060004.
                foreach (DB.S060004Row S060004Row in ((DB)D.T).S060004.Select("C11=" + C2_.ToString()))
                {
                    wSum += S060004Row.C101 - S060004Row.C103;
                }
            }
            catch { }

            return wSum;
        }

        /// <summary>
        /// ヘルパー 相次相続控除額の計算書明細 Stucture
        /// </summary>
        /// <param name="C2_">Integer 相続人コード</param>
        /// <returns>計算結果戻り値</returns>
        private CalculateS01000.StrS010001 SearchS010001(int C2_)
        {
            // Defaults returned when no saved entry has this heir code, or when the saved list
            // cannot be walked.
            CalculateS01000.StrS010001 retValue = new CalculateS01000.StrS010001();
            retValue.C1 = 0;
            retValue.C2 = 0;
            retValue.C204 = 0;
            retValue.C205 = 0;
            retValue.C801 = 0;
            retValue.C802 = 0;
            retValue.C803 = 0;
            try
            {
                foreach (CalculateS01000.StrS010001 Value in CalculateS01000.ListS010001)
                {
                    // The first match wins; later entries with the same C2 are ignored.
                    if (Value.C2 == C2_)
                    {
                        retValue = Value;
                        break;
                    }
                }
            }
            catch { }

            return retValue;
        }

        /// <summary>
        /// UwaGaki設定値ある？
        /// </summary>
        /// <returns>上書きがある場合true</returns>
        private bool UwagakiC204()
        {
            // A null list means there are no overrides.
            if (CalculateS01000.ListS010001 != null)
            {
                foreach (CalculateS01000.StrS010001 LST in CalculateS01000.ListS010001)
                {
                    if (LST.A_C204 == (int)getAttr_.代入)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
