/*
 * Fills the S084F1 form with header fields from the first KSOZK11 row with C47=0 and with the
 * parts of the X_SOZOKUDAY date. It then normalises a years-and-months input and walks every
 * S084F11 row in VIEWIDX order, splitting each row's amounts and summing them. The sums go into
 * the T_4 fields, and their combined total goes into S084F1_T_5_1_1, which CalculateS08400 reads
 * as its field 101.
 */
using System;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS084F1 : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "S084F1"; }
        }

        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            System.Data.DataRow[] SELECT = null;
            try
            {
                //計算
                decimal C1021 = 0;
                decimal C1022 = 0;
                decimal C1121 = 0;
                decimal C1122 = 0;

                #region

                System.Data.DataRow[] FOLIO_ROW = ((DB)D.T).KSOZK11.Select("C47=0");
                if (FOLIO_ROW.Length > 0)
                {

                    DB.KSOZK11Row R = FOLIO_ROW[0] as DB.KSOZK11Row;
                    D["S084F1_T_1_1_1"].I = R.C1;
                    D["S084F1_T_1_1_2"].I = R.C2;
                    D["S084F1_T_1_1_3"].S = R.C11;
                }
                else
                {
                    D["S084F1_T_1_1_1"].I = 0;
                    D["S084F1_T_1_1_2"].I = 0;
                    D["S084F1_T_1_1_3"].S = string.Empty;
                }

                // The date parts are copied into column 1. Each part in column 2 follows column 1
                // unless its attribute is O.
                D["S084F1_T_2_1_1"].S = D["X_SOZOKUDAYera"].S;
                D["S084F1_T_2_2_1"].I = D["X_SOZOKUDAYyy"].I;
                D["S084F1_T_2_3_1"].I = D["X_SOZOKUDAYmm"].I;
                D["S084F1_T_2_4_1"].I = D["X_SOZOKUDAYdd"].I;

                D["S084F1_T_2_1_2"].S = D["S084F1_T_2_1_1"].S;

                if (D["S084F1_T_2_2_2"].A != Lambda.FieldAttribute.O)
                {
                    D["S084F1_T_2_2_2"].I = D["S084F1_T_2_2_1"].I;
                }

                if (D["S084F1_T_2_3_2"].A != Lambda.FieldAttribute.O)
                {
                    D["S084F1_T_2_3_2"].I = D["S084F1_T_2_3_1"].I;
                }

                if (D["S084F1_T_2_4_2"].A != Lambda.FieldAttribute.O)
                {
                    D["S084F1_T_2_4_2"].I = D["S084F1_T_2_4_1"].I;
                }

                // A month above 11 resets to 0. The attribute is N while the 0 is written and is C
                // afterwards.
                if (D["S084F1_T_2_2_3"].I > 11)
                {
                    D["S084F1_T_2_2_3"].A = Lambda.FieldAttribute.N;
                    D["S084F1_T_2_2_3"].I = 0;
                    D["S084F1_T_2_2_3"].A = Lambda.FieldAttribute.C;
                }

                // Years and months are compared as total months. Below 360, the entered values are
                // kept; otherwise they become 30 years and 0 months. For example, 29 years 11
                // months (359) is kept, while 30 years 1 month becomes 30 and 0.
                D["S084F1_T_2_1_4"].I
                    = ((D["S084F1_T_2_1_3"].I * 12) + D["S084F1_T_2_2_3"].I) < 360 ? D["S084F1_T_2_1_3"].I : 30;

                D["S084F1_T_2_2_4"].I
                    = ((D["S084F1_T_2_1_3"].I * 12) + D["S084F1_T_2_2_3"].I) < 360 ? D["S084F1_T_2_2_3"].I : 0;
                #endregion


                SELECT = ((DB)D.T).S084F11.Select(string.Empty, "VIEWIDX");
                foreach (DB.S084F11Row R in SELECT)
                {

                    // C121 takes all of C112 when C103 is "×" and is 0 otherwise. C122 is the
                    // remainder, so C121 + C122 equals C112.
                    R.C121
                        = (R.C103 == "×") ? R.C112 : 0;
                    R.C122
                        = R.C112 - R.C121;

                    // Uses the same rule as the header month, with A_C215 set to 1 while the 0 is
                    // written and to 2 afterwards.
                    if (R.C215 > 11)
                    {
                        R.A_C215 = 1;
                        R.C215 = 0;
                        R.A_C215 = 2;
                    }

                    // C216 is "適" when the form's total months are fewer than C214*12 + C215, and
                    // "否" otherwise. It is empty when both are 0. For example, 120 against 12
                    // years 6 months (150) gives "適".
                    if ((R.C214 + R.C215) != 0)
                    {
                        //取得後年月 ＜ 相続年月
                        if (((D["S084F1_T_2_1_4"].I * 12) + D["S084F1_T_2_2_4"].I) < ((R.C214 * 12) + R.C215))
                            R.C216 = "適";
                        else
                            R.C216 = "否";
                    }
                    else
                        R.C216 = string.Empty;

                    // C221 takes all of C212 when C103 is "×" or C216 is anything other than "適",
                    // including empty. Only a "適" row without "×" leaves C221 at 0 and gives C222
                    // the whole of C212.
                    R.C221
                        = (R.C103 == "×") ? R.C212 : R.C216 != "適" ? R.C212 : 0;

                    R.C222
                        = R.C212 - R.C221;


                    C1021 += R.C121;
                    C1022 += R.C122;
                    C1121 += R.C221;
                    C1122 += R.C222;
                }

                D["S084F1_T_4_1_1"].C
                    = C1021;
                D["S084F1_T_4_1_2"].C
                    = C1022;
                D["S084F1_T_4_2_1"].C
                    = C1121;
                D["S084F1_T_4_2_2"].C
                    = C1122;

                // The T_5 total is the two remainder sums added together: C122 from every row plus
                // C222 from every row.
                D["S084F1_T_5_1_1"].C
                    = C1022 + C1122;




            }
            catch (System.Exception ex_)
            {
                throw ex_;
            }

        }
        #endregion
    }
}
