/*
 * Fills the S11F10 form. First it sets whether the listing option is available, based on KSOZK11
 * rows with C48=1. Next it writes the names of KSOZK11 rows with C37=0 into S11F101 lines, two
 * names per line. Then it decides which of three categories are active and derives an area out of
 * 400 and prorated amounts. Later steps read attributes and values set earlier in the same call,
 * so statement order carries the logic. Inputs also come from S11F21 fields written by
 * CalculateS11F21 and from S11F30, S11F40 and S11F41 fields.
 */
using System;
using System.Text;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using Hand.Fendevio.Lambda;

using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    //======================================================================
    // Hand.Fendevio.Sozok37.CalculateS11F10 (第１１表の付表１)
    //======================================================================

    public class CalculateS11F10 : ICalculate
    {
        #region C#プロパティ

        /// <summary>
        /// Returns the key "S11F10", which matches the prefix of the fields this class writes.
        /// </summary>
        public string FormName
        {
            get { return "S11F10"; }
        }

        #endregion


        #region C#メソッド - Calculate（計算）

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            object tmp = null;
            DataRow[] rows = null;
            DB.KSOZK11Row row1 = null;
            string strTmp = string.Empty;
            int VIEWIDX = 1, I;
            Encoding Encoder = Encoding.GetEncoding("utf-8");

            try
            {
                // This runs before the listing below, so SetS11F101Row finds or creates lines only
                // after this cleanup of S11F101.
                CalculateDefault.DeleteInitDBRows(D, "S11F101", "");

                // 小規模宅地等の選択、非選択の設定   
                tmp = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C48=1");	//  第11表０５欄チェック数を取得

                // COUNT comes back as an int or as DBNull; both DBNull and zero fall to the else
                // branch.
                if (((tmp is DBNull) ? 0 : (int)tmp) > 0)
                {
                    D["S11F10_T_3_1_1"].A = FieldAttribute.INIT;
                }
                else
                {
                    // The INIT check must come before the DISABLE assignment, because afterwards
                    // the attribute is no longer INIT; a previously enabled option is reset to "0"
                    // before being disabled.
                    if (D["S11F10_T_3_1_1"].A == FieldAttribute.INIT)
                    {
                        D["S11F10_T_3_1_1"].SS = "0";
                    }
                    D["S11F10_T_3_1_1"].A = FieldAttribute.DISABLE;
                }

                if (D["S11F10_T_3_1_1"].I == 1)
                {
                    rows = ((DB)D.T).KSOZK11.Select("C37=0", "C1");
                    for (I = 1; I < rows.Length + 1; I++)
                    {
                        row1 = rows[I - 1] as DB.KSOZK11Row;
                        // Each name is followed by 30 minus CalculateCommon.IsMojiCount(name)
                        // spaces, so a name counting 12 gets 18 spaces.
                        strTmp += row1.C11 + "".PadRight(30 - CalculateCommon.IsMojiCount(row1.C11));
                        if (I % 2 == 0)
                        {
                            SetS11F101Row(D, VIEWIDX, strTmp);
                            VIEWIDX++;
                            strTmp = string.Empty;
                        }
                    }


                    if (rows.Length != 0)
                    {
                        // An odd count leaves one unpaired name in strTmp, which still needs
                        // writing. An even count has already written its last line, so VIEWIDX
                        // steps back to it; four names end with VIEWIDX 2.
                        if (rows.Length % 2 != 0)
                        {
                            SetS11F101Row(D, VIEWIDX, strTmp);
                        }
                        else
                        {
                            VIEWIDX--;
                        }
                    }
                }


                // 第1表付表１－１ 情報記載
                D["S11F10_T_1_1_1"].S = "（１）小規模宅地等";
                D["S11F10_T_1_1_2"].S = "（２）選択特定事業用資産";
                D["S11F10_T_1_1_3"].S = "（３）選択特定計画山林";

                // Counts SZAIRI1 rows with C201=1 and C219>0. Zero or DBNull disables category
                // (1); otherwise it becomes CALCULATE.
                tmp = ((DB)D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", "C201=1 AND C219>0");
                D["S11F10_T_1_1_1"].A = ((tmp is DBNull) ? FieldAttribute.DISABLE : ((int)tmp == 0) ? FieldAttribute.DISABLE : FieldAttribute.CALCULATE);	// １.小規模宅地等　 チェック
                // Category (2) is active when S11F30_T_1_3_1 is positive, and category (3) when
                // S11F40_T_2_4_3 or S11F41_T_2_4_3 is positive.
                D["S11F10_T_1_1_2"].A = (D["S11F30_T_1_3_1"].C > 0) ? FieldAttribute.CALCULATE : FieldAttribute.DISABLE;	// ２.選択特定事業用資産　 チェック
                D["S11F10_T_1_1_3"].A = (D["S11F40_T_2_4_3"].C > 0 || D["S11F41_T_2_4_3"].C > 0) ? FieldAttribute.CALCULATE : FieldAttribute.DISABLE;	// ３.選択特定計画山林　 チェック

                if (D["S11F10_T_1_1_1"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE)
                {
                    // Used area = S11F21_T_1_1_2 × 5/3 + S11F21_T_1_1_8 + S11F21_T_1_1_4 × 2; for
                    // example, 198, 0 and 0 give 330.
                    D["S11F10_T_2_1_1"].C = D["S11F21_T_1_1_2"].C * 5 / 3 + D["S11F21_T_1_1_8"].C + D["S11F21_T_1_1_4"].C * 2;
                    D["S11F10_T_2_1_1"].S = D["S11F10_T_2_1_1"].C.ToString("###,###,###,###,###,###,##0.00##################");
                }
                else
                {
                    D["S11F10_T_2_1_1"].C = 0;
                }
                // The remaining area out of 400: with 330 used this shows "70.00". The format
                // groups thousands and keeps at least two decimals.
                D["S11F10_T_2_1_2"].S = (400 - D["S11F10_T_2_1_1"].C).ToString("###,###,###,###,###,###,##0.00##################");


                if (D["S11F10_T_2_2_1"].A != FieldAttribute.UNABLE)
                {
                    // When (2) and at least one of (1) or (3) are active, this takes
                    // S11F30_T_1_1_1 capped at 1000000000; otherwise 0.
                    D["S11F10_T_2_2_1"].C = (D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE && (D["S11F10_T_1_1_1"].A == FieldAttribute.CALCULATE || D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE)) ? ((D["S11F30_T_1_1_1"].C < 1000000000M) ? D["S11F30_T_1_1_1"].C : 1000000000M) : 0;
                }


                if (D["S11F10_T_1_1_1"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE && D["S11F10_T_2_1_2"].C > 0)
                {
                    // Prorates by remaining/400: 1000000000 × 70 / 400 gives 175000000 before
                    // Utility.RoundDown with 0 digits. The >0 test sends a fully used area to the
                    // zero branch.
                    D["S11F10_T_2_2_2"].C = Utility.RoundDown(D["S11F10_T_2_2_1"].C * D["S11F10_T_2_1_2"].C / 400, 0);
                }
                else if (D["S11F10_T_1_1_1"].A == FieldAttribute.DISABLE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE)
                {
                    // Without category (1) there is no area proration, so the whole capped amount
                    // passes through.
                    D["S11F10_T_2_2_2"].C = Utility.RoundDown(D["S11F10_T_2_2_1"].C, 0);
                }
                else
                {
                    D["S11F10_T_2_2_2"].C = 0;
                }
                D["S11F10_T_2_2_3"].C = (D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE && (D["S11F10_T_1_1_1"].A == FieldAttribute.CALCULATE || D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE)) ? D["S11F30_T_1_2_1"].C : 0;
                // S11F30_T_1_2_1 is taken under the same category test as the capped amount, and
                // is then subtracted from the prorated amount.
                D["S11F10_T_2_2_4"].C = D["S11F10_T_2_2_2"].C - D["S11F10_T_2_2_3"].C;


                // 第1表付表１－３計算
                if (D["S11F10_T_2_3_1"].A != FieldAttribute.UNABLE)
                {
                    // Set only when (2) and (3) are both active: the IsC216 total plus
                    // S11F41_T_2_2_3.
                    D["S11F10_T_2_3_1"].C = (D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE) ? (IsC216(D) + D["S11F41_T_2_2_3"].C) : 0;
                }

                // Two cases are accepted. The first has all three categories active with a
                // positive remaining area and a positive balance. The second has (1) off, (2) and
                // (3) on, a positive balance and a nonzero capped amount.
                if ((D["S11F10_T_1_1_1"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE && D["S11F10_T_2_1_2"].C > 0 && D["S11F10_T_2_2_4"].C > 0) || 
                    (D["S11F10_T_1_1_1"].A == FieldAttribute.DISABLE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE && D["S11F10_T_2_2_4"].C > 0 && D["S11F10_T_2_2_1"].C != 0))
                {
                    // Prorates by balance over capped amount: 60000000 × 100000000 / 200000000
                    // gives 30000000. The zero test guards the division in the first case, which
                    // does not check S11F10_T_2_2_1.
                    D["S11F10_T_2_3_2"].C = Utility.RoundDown((D["S11F10_T_2_2_1"].C == 0) ? 0 : (D["S11F10_T_2_3_1"].C * D["S11F10_T_2_2_4"].C / D["S11F10_T_2_2_1"].C), 0);
                }
                else
                {
                    D["S11F10_T_2_3_2"].C = 0;
                }

                D["S11F10_T_2_3_3"].C = (D["S11F10_T_1_1_3"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.CALCULATE) ? D["S11F40_T_1_1_1"].C : 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes SZAIRI1, "SUM(C216)" and the filter "C401=1" to SozokCommonCls.IsCompute.
        /// </summary>
        private decimal IsC216(DataManager D)
        {
            return SozokCommonCls.IsCompute(D, "SZAIRI1", "SUM(C216)", "C401=1");
        }

        /// <summary>
        /// Upserts the S11F101 line keyed by VIEWIDX_. The first row with that index is reused;
        /// otherwise a new row is created, given the index and added. C10 then receives the text.
        /// </summary>
        private DB.S11F101Row SetS11F101Row(DataManager D, int VIEWIDX_, string C10_)
        {
            DB.S11F101Row row = null;
            DataRow[] rows = null;

            try
            {
                rows = ((DB)D.T).S11F101.Select("VIEWIDX=" + VIEWIDX_.ToString());

                if (rows.Length != 0)
                {
                    row = rows[0] as DB.S11F101Row;
                }
                else
                {
                    row = ((DB)D.T).S11F101.NewS11F101Row();
                    row.VIEWIDX = VIEWIDX_;
                    ((DB)D.T).S11F101.AddS11F101Row(row);
                }

                row.C10 = C10_;
            }
            catch
            {
            }
            return row;
        }

        #endregion
    }
}
