/*
 * Totals SZAKYO1 C216 values into four category sums and writes them into S11F21 fields, which
 * CalculateS11F10 and CalculateS11F20 read. It does this for each SZAIRI1 row with C201=1, and
 * also copies joined text into the matching SELECT1 row. It then fills S11F211 in one of two ways.
 * When S11F20_T_3_1_1 or S11F10_T_3_1_1 is 1 and KSOZK11 has C37=0 rows, it writes one fixed note.
 * Otherwise it lists those rows' names three per line. Finally it converts areas by 200/330 and
 * 200/400 and sums them.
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
    // Hand.Fendevio.Sozok37.CalculateS11F21 (第１１表の付表３)
    //======================================================================

    public class CalculateS11F21 : ICalculate
    {
        #region C#プロパティ

        public string FormName
        {
            get { return "S11F21"; }
        }

        #endregion


        #region C#メソッド - Calculate（計算）

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            DB.SELECT1Row row1 = null;
            DB.SZAKYO1Row row2 = null;
            DB.KSOZK11Row row3 = null;
            DataRow[] rows = null;
            DataRow[] rows2 = null;
            object tmp = null;
            bool P = false;
            string strTmp = string.Empty;
            int VIEWIDX = 1, I;
            Encoding Encoder = Encoding.GetEncoding("utf-8");
            decimal val_1 = 0;
            decimal val_2 = 0;
            decimal val_4 = 0;
            decimal val_7 = 0;

            try
            {
                tmp = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C37=0");	// 第１１表１４欄　代償金の支払いで取得をした自社株のデータ数
                // P is true only when COUNT returns a nonzero int; DBNull or zero leave it false.
                P = ((tmp is DBNull) ? false : ((int)tmp == 0) ? false : true);	// 第１１表１４欄　代償金の支払いで取得をした自社株

                val_1 = 0;  // 特定事業用宅地等の計
                val_2 = 0;  // 特定居住用
                val_4 = 0;  // 貸付事業用
                val_7 = 0;  // 特定同族会社事業用

                rows = ((DB)D.T).SZAIRI1.Select("C201=1");	// 小規模宅地等の選択データ

                for (int I2 = 0; I2 < rows.Length; ++I2)
                {
                    // CalculateCommon.IsSELECT1Row is looked up by the row's C1. When it returns
                    // null, the text copy is skipped but totals are still gathered.
                    row1 = CalculateCommon.IsSELECT1Row(D, (int)rows[I2]["C1"]);
                    if(row1 != null)
                    {
                        row1.C116 = (string)rows[I2]["C128"] + (string)rows[I2]["C129"] ;
                        row1.C117 = (string)rows[I2]["C116"] + (string)rows[I2]["C117"] ;
                    }
                    // Selects only SZAKYO1 rows whose C2 matches this row's C1 and whose C102 is
                    // nonzero. Their C5 order does not change the sums.
                    rows2 = ((DB)D.T).SZAKYO1.Select("C102<>0 AND C2=" + rows[I2]["C1"].ToString(), "C5");	// 小規模宅地等の選択データに紐付く宅地データ
                    for (int I3 = 0; I3 < rows2.Length; ++I3)
                    {
                        row2 = rows2[I3] as DB.SZAKYO1Row;
                        // The C211 text chooses the total; any other C211 value adds nothing.
                        switch (row2.C211)
                        {
                            case "特定事業用宅地等":	// 特定事業用宅地等
                                val_1 += SozokuUtility.StringToDecimal(row2.C216);
                                break;
                            case "特定居住用宅地等":	// 特定居住用宅地等
                                val_2 += SozokuUtility.StringToDecimal(row2.C216);
                                break;
                            case "貸付事業用宅地等":	// 貸付宅地
                                val_4 += SozokuUtility.StringToDecimal(row2.C216);
                                break;
                            case "特定同族会社事業用宅地等":	// 特定同族事業用宅地
                                val_7 += SozokuUtility.StringToDecimal(row2.C216);
                                break;
                        }
                    }
                }
                
                // 第1表付表３－1 記載
                if (D["S11F21_T_1_1_1"].A != FieldAttribute.UNABLE)
                {
                    D["S11F21_T_1_1_1"].S = val_1.ToString("###,###,###,###,##0.00############");
                }
                if (D["S11F21_T_1_1_2"].A != FieldAttribute.UNABLE)
                {
                    D["S11F21_T_1_1_2"].S = val_2.ToString("###,###,###,###,##0.00############");
                }
                if (D["S11F21_T_1_1_7"].A != FieldAttribute.UNABLE)
                {
                    D["S11F21_T_1_1_7"].S = val_7.ToString("###,###,###,###,##0.00############");
                }
                // S11F21_T_1_1_8 combines S11F21_T_1_1_1 and S11F21_T_1_1_7 after their writes
                // above; CalculateS11F10 and CalculateS11F20 both read it.
                D["S11F21_T_1_1_8"].C = D["S11F21_T_1_1_1"].C + D["S11F21_T_1_1_7"].C;

                CalculateDefault.DeleteInitDBRows(D, "S11F211", "");	// 初期状態と同じならＤＢ行を削除する
                
                // 第1表付表３－２ 情報記載
                if (D["S11F20_T_3_1_1"].I == 1 && P == true)
                {
                    SetS11F211Row(D, 1, "第11表付表2に記載");
                }
                else if (D["S11F10_T_3_1_1"].I == 1 && P == true)
                {
                    SetS11F211Row(D, 1, "第11表付表2の2に記載");
                }
                else
                {
                    rows = ((DB)D.T).KSOZK11.Select("C37=0", "C1");
                    for (I = 1; I < rows.Length + 1; I++)
                    {
                        row3 = rows[I - 1] as DB.KSOZK11Row;
                        strTmp += row3.C11 + "".PadRight(30 - CalculateCommon.IsMojiCount(row3.C11));
                        if (I % 3 == 0)
                        {
                            SetS11F211Row(D, VIEWIDX, strTmp);
                            VIEWIDX++;
                            strTmp = string.Empty;
                        }
                    }

                    if (rows.Length != 0)
                    {
                        if (rows.Length % 3 != 0)
                        {
                            SetS11F211Row(D, VIEWIDX, strTmp);
                        }
                        else
                        {
                            VIEWIDX--;
                        }
                    }
                }

                // S11F21_T_1_1_4 is written before the lines below test and add it.
                if (D["S11F21_T_1_1_4"].A != FieldAttribute.UNABLE)
                {
                    D["S11F21_T_1_1_4"].S = val_4.ToString("###,###,###,###,##0.00############");
                }
                // These convert only when S11F21_T_1_1_4 is nonzero, and show "0.00" otherwise.
                // For example, 165 × 200/330 = 100 and 200 × 200/400 = 100.
                D["S11F21_T_1_1_3"].S = (D["S11F21_T_1_1_4"].C == 0) ? "0.00" : (D["S11F21_T_1_1_2"].C * 200 / 330).ToString("###,###,###,###,##0.00############");
                D["S11F21_T_1_1_5"].S = (D["S11F21_T_1_1_4"].C == 0) ? "0.00" : (D["S11F21_T_1_1_8"].C * 200 / 400).ToString("###,###,###,###,##0.00############");

                if (D["S11F21_T_1_1_6"].A != FieldAttribute.UNABLE)
                {
                    // Sums the three fields. With the figures above and S11F21_T_1_1_4 of 50, the
                    // result is 250, which CalculateS11F20 uses when that field is nonzero.
                    D["S11F21_T_1_1_6"].S = (D["S11F21_T_1_1_3"].C + D["S11F21_T_1_1_4"].C + D["S11F21_T_1_1_5"].C).ToString("###,###,###,###,##0.00############");
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Upserts the S11F211 line keyed by VIEWIDX_. An existing row is reused; otherwise one is
        /// created and added. C10 receives the text.
        /// </summary>
        private DB.S11F211Row SetS11F211Row(DataManager D, int VIEWIDX_, string C10_)
        {
            DB.S11F211Row row = null;
            DataRow[] rows = null;

            try
            {
                rows = ((DB)D.T).S11F211.Select("VIEWIDX=" + VIEWIDX_.ToString());

                if (rows.Length != 0)
                {
                    row = rows[0] as DB.S11F211Row;
                }
                else
                {
                    row = ((DB)D.T).S11F211.NewS11F211Row();
                    row.VIEWIDX = VIEWIDX_;
                    ((DB)D.T).S11F211.AddS11F211Row(row);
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
