/*
 * Fills the S11F20 form along the same lines as CalculateS11F10. It writes the names of KSOZK11
 * rows with C37=0 into S11F201 lines, two per line, and activates three categories from SZAIRI1,
 * S11F40/S11F41 and KSOZK11 data. It then derives an area out of 200 and prorated amounts. Each
 * amount branch also requires S11F10_T_1_1_2 to be DISABLE, an attribute that CalculateS11F10
 * sets, and it reads S11F21 fields written by CalculateS11F21.
 */
using System;
using System.Text;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    //======================================================================
    // Hand.Fendevio.Sozok37.CalculateS11F20 (第１１表の付表２)
    //======================================================================

    public class CalculateS11F20 : ICalculate
    {
        #region C#プロパティ

        public string FormName
        {
            get { return "S11F20"; }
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
                CalculateDefault.DeleteInitDBRows(D, "S11F201", "");

                if (D["S11F20_T_3_1_1"].I == 1)
                {
                    rows = ((DB)D.T).KSOZK11.Select("C37=0", "C1");
                    for (I = 1; I < rows.Length + 1; I++)
                    {
                        row1 = rows[I - 1] as DB.KSOZK11Row;
                        strTmp += row1.C11 + "".PadRight(30 - CalculateCommon.IsMojiCount(row1.C11));
                        if (I % 2 == 0)
                        {
                            SetS11F201Row(D, VIEWIDX, strTmp);
                            VIEWIDX++;
                            strTmp = string.Empty;
                        }
                    }

                    if (rows.Length != 0)
                    {
                        if (rows.Length % 2 != 0)
                        {
                            SetS11F201Row(D, VIEWIDX, strTmp);
                        }
                        else
                        {
                            VIEWIDX--;
                        }
                    }
                }


                // 第1表付表２－１ 情報記載
                D["S11F20_T_1_1_1"].S = "（１）小規模宅地等";
                D["S11F20_T_1_1_2"].S = "（２）選択特定計画山林";
                D["S11F20_T_1_1_3"].S = "（３）事業用資産納税猶予に係る宅地等";

                tmp = ((DB)D.T).SZAIRI1.Compute("COUNT(VIEWIDX)", "C201=1 AND C219>0");
                D["S11F20_T_1_1_1"].A = ((tmp is DBNull) ? FieldAttribute.DISABLE : ((int)tmp == 0) ? FieldAttribute.DISABLE : FieldAttribute.CALCULATE);	// １.小規模宅地等　 チェック
                D["S11F20_T_1_1_2"].A = (D["S11F40_T_2_4_3"].C > 0 || D["S11F41_T_2_4_3"].C > 0) ? FieldAttribute.CALCULATE : FieldAttribute.DISABLE;	// ２.選択特定計画山林　 チェック
                // Category (3) is decided by counting KSOZK11 rows with C53=0; zero or DBNull
                // disables it.
                tmp = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C53=0");
                D["S11F20_T_1_1_3"].A = ((tmp is DBNull) ? FieldAttribute.DISABLE : ((int)tmp == 0) ? FieldAttribute.DISABLE : FieldAttribute.CALCULATE);	// ３.事業用資産納税猶予に係る宅地等　 チェック

                // Branch order matters. When (3) and (2) are active, the field is set to INIT and
                // its value is not touched, even if (1) is also active. Only with (3) inactive can
                // (1) plus (2) reach the computed branch.
                if (D["S11F20_T_1_1_3"].A == FieldAttribute.CALCULATE && D["S11F20_T_1_1_2"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.DISABLE)
                {
                    D["S11F20_T_2_1_1"].A = FieldAttribute.INIT;
                }
                else if (D["S11F20_T_1_1_1"].A == FieldAttribute.CALCULATE && D["S11F20_T_1_1_2"].A == FieldAttribute.CALCULATE && D["S11F10_T_1_1_2"].A == FieldAttribute.DISABLE)
                {
                    D["S11F20_T_2_1_1"].A = FieldAttribute.CALCULATE;
                    if (D["S11F21_T_1_1_4"].C == 0)
                    {
                        // When S11F21_T_1_1_4 is 0, the areas are converted directly:
                        // S11F21_T_1_1_2 of 330 gives 330 × 200/330 = 200, and S11F21_T_1_1_8 of
                        // 100 adds 100 × 200/400 = 50.
                        D["S11F20_T_2_1_1"].C = D["S11F21_T_1_1_2"].C * 200 / 330 + D["S11F21_T_1_1_8"].C * 200 / 400;
                    }
                    else
                    {
                        // Otherwise it reuses S11F21_T_1_1_6, the sum that CalculateS11F21 builds
                        // from the same conversions plus S11F21_T_1_1_4.
                        D["S11F20_T_2_1_1"].C = D["S11F21_T_1_1_6"].C;
                    }
                    D["S11F20_T_2_1_1"].SS = D["S11F20_T_2_1_1"].C.ToString("###,###,###,###,###,###,##0.00##################");
                }
                else
                {
                    D["S11F20_T_2_1_1"].A = FieldAttribute.CALCULATE;
                    D["S11F20_T_2_1_1"].C = 0;
                }
                // The remaining area out of 200 is computed from whatever value the INIT branch
                // left; for example, 150 used leaves 50.
                D["S11F20_T_2_1_3"].C = 200 - D["S11F20_T_2_1_1"].C;
                D["S11F20_T_2_1_3"].SS = D["S11F20_T_2_1_3"].C.ToString("###,###,###,###,###,###,##0.00##################");

                // 第1表付表２－２ 計算
                if (D["S11F20_T_2_2_1"].A != FieldAttribute.UNABLE)
                {
                    // Unless UNABLE, the field is marked CALCULATE_INPUT and set to the IsC216
                    // total plus S11F41_T_2_2_3 when the category test holds, else 0.
                    D["S11F20_T_2_2_1"].A = FieldAttribute.CALCULATE_INPUT;
                    D["S11F20_T_2_2_1"].C = (D["S11F20_T_1_1_2"].A == FieldAttribute.CALCULATE && (D["S11F20_T_1_1_1"].A == FieldAttribute.CALCULATE || D["S11F20_T_1_1_3"].A == FieldAttribute.CALCULATE) && D["S11F10_T_1_1_2"].A == FieldAttribute.DISABLE) ? (IsC216(D) + D["S11F41_T_2_2_3"].C) : 0;
                }
                if ((D["S11F20_T_1_1_2"].A == FieldAttribute.CALCULATE && (D["S11F20_T_1_1_1"].A == FieldAttribute.CALCULATE || D["S11F20_T_1_1_3"].A == FieldAttribute.CALCULATE) && D["S11F10_T_1_1_2"].A == FieldAttribute.DISABLE && D["S11F20_T_2_1_3"].C > 0))
                {
                    // Prorates by remaining/200: 80000000 × 50 / 200 gives 20000000 before
                    // Utility.RoundDown. A used area of 200 or more fails the >0 test and yields
                    // 0.
                    D["S11F20_T_2_2_2"].C = Utility.RoundDown(D["S11F20_T_2_2_1"].C * D["S11F20_T_2_1_3"].C / 200, 0);
                }
                else
                {
                    D["S11F20_T_2_2_2"].C = 0;
                }

                // Same category test as above but without the area check; when it holds,
                // S11F40_T_1_1_1 is carried over.
                if ((D["S11F20_T_1_1_2"].A == FieldAttribute.CALCULATE && (D["S11F20_T_1_1_1"].A == FieldAttribute.CALCULATE || D["S11F20_T_1_1_3"].A == FieldAttribute.CALCULATE) && D["S11F10_T_1_1_2"].A == FieldAttribute.DISABLE))
                {
                    D["S11F20_T_2_2_3"].C = D["S11F40_T_1_1_1"].C;
                }
                else
                {
                    D["S11F20_T_2_2_3"].C = 0;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Requests the same SUM(C216) over SZAIRI1 rows with C401=1 as the helper in
        /// CalculateS11F10.
        /// </summary>
        private decimal IsC216(DataManager D)
        {
            return SozokCommonCls.IsCompute(D, "SZAIRI1", "SUM(C216)", "C401=1");
        }

        /// <summary>
        /// Upserts the S11F201 line keyed by VIEWIDX_. An existing row is reused; otherwise one is
        /// created and added. C10 receives the text.
        /// </summary>
        private DB.S11F201Row SetS11F201Row(DataManager D, int VIEWIDX_, string C10_)
        {
            DB.S11F201Row row = null;
            DataRow[] rows = null;

            try
            {
                rows = ((DB)D.T).S11F201.Select("VIEWIDX=" + VIEWIDX_.ToString());

                if (rows.Length != 0)
                {
                    row = rows[0] as DB.S11F201Row;
                }
                else
                {
                    row = ((DB)D.T).S11F201.NewS11F201Row();
                    row.VIEWIDX = VIEWIDX_;
                    ((DB)D.T).S11F201.AddS11F201Row(row);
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
