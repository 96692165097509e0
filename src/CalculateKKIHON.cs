/*
 * Sets the KKIHON header fields in the shared DataManager. It mirrors the data name when
 * KKIHON_T_3_1_1 is 1, fixes era strings and codes, computes an age from the X_BIRTHDAY date, and
 * enables, disables or resets dependent fields. It then updates C44 and C91 on KSOZK11 rows with
 * nonzero C1, and joins the C90 values of rows whose C91 is "利用する" into X_KSOZK11. This is why
 * KSOZK11 must run before e_TaxList. Finally it passes the non-empty address and name fields to
 * other forms through AddMakeList.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateKKIHON : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "KKIHON";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //人数
                if (D["KKIHON_T_3_1_1"].I == 1)
                {
                    // A value of 1 locks X_DATANM and copies X_HISOZOKUNINNM into it. Any other
                    // value only re-enables the field and keeps its text.
                    D["X_DATANM"].A = Lambda.FieldAttribute.Disable;
                    D["X_DATANM"].S = D["X_HISOZOKUNINNM"].S;
                }
                else
                {
                    D["X_DATANM"].A = Lambda.FieldAttribute.Enable;
                }

                //提出期限日１
                D["X_TEISYUTSUDAYera"].S = Lambda.Utility.GengoString(5);
                // The code is 5 only when a year has been entered, otherwise 0.
                D["KKIHON_T_1_1_6"].I = D["X_TEISYUTSUDAYyy"].I != 0 ? 5 : 0;

                //被相続人
                D["KKIHON_T_1_1_7"].I = Lambda.Utility.GengoNo(D["X_BIRTHDAYera"].S);

                //生年月日１
                D["X_SOZOKUDAYera"].S = "令和";
                // The era string and code are overwritten on every run, whatever was entered
                // before.
                D["KKIHON_T_1_1_8"].I = 5;

                //年齢
                D["KKIHON_T_1_1_1"].I = CalculateCommon.IsNenrei(D, D["X_BIRTHDAYera"].S, D["X_BIRTHDAYyy"].I, D["X_BIRTHDAYmm"].I, D["X_BIRTHDAYdd"].I);

                //精算課税選択届出書の提出状況
                if (D["KKIHON_T_1_1_5"].I == 0)
                {
                    D["KKIHON_T_1_1_2"].A = Lambda.FieldAttribute.Enable;
                    // Values outside 2–6 are reset to 2, for example 7 or 0; a value such as 4 is
                    // kept. The attribute is set to Disable around the write and back to Enable
                    // after it.
                    if (D["KKIHON_T_1_1_2"].I > 6 || D["KKIHON_T_1_1_2"].I < 2)
                    {
                        D["KKIHON_T_1_1_2"].A = Lambda.FieldAttribute.Disable;
                        D["KKIHON_T_1_1_2"].I = 2;
                        D["KKIHON_T_1_1_2"].A = Lambda.FieldAttribute.Enable;
                    }
                }
                else
                {
                    // A nonzero KKIHON_T_1_1_5 locks this field at 10.
                    D["KKIHON_T_1_1_2"].A = Lambda.FieldAttribute.Disable;
                    D["KKIHON_T_1_1_2"].I = 10;
                }

                //修正申告・更正の請求
                if (SozokCommonCls.IsKakutei(D))
                {
                    // When IsKakutei returns true, both fields are disabled and emptied. Otherwise
                    // only their attribute is restored and their text is kept.
                    D["KKIHON_T_2_2_1"].A = Lambda.FieldAttribute.Disable;
                    D["KKIHON_T_2_2_1"].S = string.Empty;
                    D["KKIHON_T_2_2_2"].A = Lambda.FieldAttribute.Disable;
                    D["KKIHON_T_2_2_2"].S = string.Empty;
                }
                else
                {
                    D["KKIHON_T_2_2_1"].A = Lambda.FieldAttribute.Enable;
                    D["KKIHON_T_2_2_2"].A = Lambda.FieldAttribute.Enable;
                }

                //年分
                D["X_NENBUN"].I = D["X_SOZOKUDAYyy"].I;

                // Must run before e_TaxList, which selects rows by the C91 values written here.
                KSOZK11(D);

                //使用申告書
                D["X_KSOZK11"].S = e_TaxList(D);

                //各帳票へ出力
                if (D["X_HISOZOKUNINADR1"].S != string.Empty)
                {
                    // Each target is written only when its source is non-empty. The deceased's
                    // name goes to three targets.
                    SozokuUtility.AddMakeList(D, "HTOTI1_D_1_C19", D["X_HISOZOKUNINADR1"].S);
                }
                if (D["X_HISOZOKUNINADR2"].S != string.Empty)
                {
                    SozokuUtility.AddMakeList(D, "HTOTI1_D_1_C20", D["X_HISOZOKUNINADR2"].S);
                }
                if (D["X_HISOZOKUNINNM"].S != string.Empty)
                {
                    SozokuUtility.AddMakeList(D, "HTOTI1_D_1_C21", D["X_HISOZOKUNINNM"].S);
                    SozokuUtility.AddMakeList(D, "HYOKIN_D_1_C12", D["X_HISOZOKUNINNM"].S);
                    SozokuUtility.AddMakeList(D, "HHAIGU_D_1_C15", D["X_HISOZOKUNINNM"].S);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// A C2 of 1 forces C44 to "作成しない", even over System. Otherwise, C44 follows KKIHON_T_1_1_3
        /// unless it is System. A C1001 of 0 disables C91 and sets it to "利用不可"; otherwise C91
        /// follows KKIHON_T_1_1_9 unless it is System.
        /// </summary>
        private void KSOZK11(Lambda.DataManager D)
        {
            try
            {
                foreach (DB.KSOZK11Row KSOZK11Row_ in ((DB)D.T).KSOZK11.Select("C1<>0", "VIEWIDX"))
                {
                    KSOZK11Row_.BeginEdit();

                    //提出するかしないか
                    if (KSOZK11Row_.C2 == 1)
                    {
                        KSOZK11Row_.C44 = "作成しない";
                    }
                    else
                    {
                        if (D["KKIHON_T_1_1_3"].I == 1)
                        {
                            if (KSOZK11Row_.A_C44 != (byte)Lambda.FieldAttribute.System)
                            {
                                KSOZK11Row_.C44 = "作成する";
                            }
                        }
                        else
                        {
                            if (KSOZK11Row_.A_C44 != (byte)Lambda.FieldAttribute.System)
                            {
                                KSOZK11Row_.C44 = "作成しない";
                            }
                        }
                    }

                    //利用するかしないか
                    if (KSOZK11Row_.C1001 == 0)
                    {
                        KSOZK11Row_.A_C91 = (byte)Lambda.FieldAttribute.Disable;
                        KSOZK11Row_.C91 = "利用不可";
                    }
                    else
                    {
                        if (KSOZK11Row_.A_C91 != (byte)Lambda.FieldAttribute.System)
                        {
                            KSOZK11Row_.A_C91 = (byte)Lambda.FieldAttribute.Calculate;
                            KSOZK11Row_.C91 = (D["KKIHON_T_1_1_9"].I == 1) ? "利用する" : "利用しない";
                        }
                    }


                    KSOZK11Row_.EndEdit();
                }

            }
            catch (Exception ex)
            {
                throw (ex);
            }

        }


        private string e_TaxList(Lambda.DataManager D)
        {
            // Rows are ordered by C1, not VIEWIDX, so the list follows C1 order.
            DataRow[] dr_Sel = ((DB)D.T).KSOZK11.Select("C1<>0 AND C91='利用する'", "C1");
            string s = string.Empty;
            int i = 0;
            foreach (DB.KSOZK11Row KSOZK11Row_ in dr_Sel)
            {
                // A comma is added only before the second and later values. For example, C90
                // values "a" and "b" give "a,b", and no matching rows give an empty string.
                s += i > 0 ? "," + KSOZK11Row_.C90 : KSOZK11Row_.C90;
                i++;
            }

            return s;
        }

        #endregion
    }
}
