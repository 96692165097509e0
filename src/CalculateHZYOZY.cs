/*
 * First derives three month fields from the X_SOZOKUDAY month, each one month earlier than the one
 * before it, with January wrapping to December. It then walks the HZYOZY1 rows in VIEWIDX order.
 * Each row gets a missing C1 key and, when it holds any input, a C10 number starting at 101; that
 * number is copied to the linked SZAIRI1 row. C23 is set through SozokuUtility.Smallest from C16,
 * C18, C20 and C22, and the C91xx output fields are filled from the row or cleared when C9000 is 1
 * or C10 is 0.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateHZYOZY : Lambda.ICalculate
    {
        /// <summary>
        /// Running C10 number. Calculate resets it to 101, so numbering here starts at 101 while
        /// CalculateHYOKIN starts at 1.
        /// </summary>
        private int _No;

        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "HZYOZY";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            object objMAX = null;
            DB.SZAIRI1Row SZAIRI1Row_ = null;
            try
            {
                this._No = 101;
                //評価する年の月
                if (D["HZYOZY_T_1_1_1"].A != Lambda.FieldAttribute.System)
                {
                    // The copy is skipped when the field is System. The next two steps read this
                    // field, so a System value overrides the whole chain.
                    D["HZYOZY_T_1_1_1"].I = D["X_SOZOKUDAYmm"].I;
                }
                //課税時期の２か月前
                if (D["HZYOZY_T_1_1_2"].A != Lambda.FieldAttribute.System)
                {
                    if (D["HZYOZY_T_1_1_1"].I == 0)
                    {
                        D["HZYOZY_T_1_1_2"].I = 0;
                    }
                    else
                    {
                        // Steps back one month with wrap-around: 3 gives 2 and 1 gives 12. A 0
                        // stays 0, so an unset month carries through.
                        D["HZYOZY_T_1_1_2"].I = (D["HZYOZY_T_1_1_1"].I == 1) ? 12 : D["HZYOZY_T_1_1_1"].I - 1;
                    }
                }

                //課税時期の３か月前
                if (D["HZYOZY_T_1_1_3"].A != Lambda.FieldAttribute.System)
                {
                    if (D["HZYOZY_T_1_1_2"].I == 0)
                    {
                        D["HZYOZY_T_1_1_3"].I = 0;
                    }
                    else
                    {
                        // Reads HZYOZY_T_1_1_2 and must therefore run after it is set. For
                        // example, month 1 gives 12 for the field above and 11 here.
                        D["HZYOZY_T_1_1_3"].I = (D["HZYOZY_T_1_1_2"].I == 1) ? 12 : D["HZYOZY_T_1_1_2"].I - 1;
                    }
                }

                //通番取得
                foreach (DB.HZYOZY1Row HZYOZY1Row_ in ((DB)D.T).HZYOZY1.Select(string.Empty, "VIEWIDX"))
                {
                    HZYOZY1Row_.BeginEdit();
                    if (HZYOZY1Row_.C1 == 0)
                    {
                        // Same key scheme as elsewhere. An empty table gives DBNull and a first
                        // key of 1; otherwise the key is the current maximum plus 1.
                        objMAX = ((DB)D.T).HZYOZY1.Compute("MAX(C1)", string.Empty);
                        HZYOZY1Row_.C1 = (objMAX is DBNull) ? 1 : ((int)objMAX) + 1;
                    }

                    // Rows without input get 0 and do not advance _No. For example, input, empty,
                    // input gives 101, 0, 102.
                    if (IsC10(HZYOZY1Row_))
                    {
                        HZYOZY1Row_.C10 = this._No;
                        this._No++;
                    }
                    else
                    {
                        HZYOZY1Row_.C10 = 0;
                    }
                    //相続税明細書の貸付先
                    SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, HZYOZY1Row_.C1, "HZYOZY", false);

                    // Without a linked SZAIRI1 row, the number is not copied anywhere.
                    if (SZAIRI1Row_ != null)
                    {
                        SZAIRI1Row_.C102 = HZYOZY1Row_.C10;
                    }

                    //1株当たりの配当金額
                    HZYOZY1Row_.C23 = SozokuUtility.Smallest((HZYOZY1Row_.C16), (HZYOZY1Row_.C18), (HZYOZY1Row_.C20), (HZYOZY1Row_.C22));

                    //種類
                    HZYOZY1Row_.C9101 = (HZYOZY1Row_.C9000 == 1 || HZYOZY1Row_.C10 == 0) ? string.Empty : "その他の株式";

                    //銘柄
                    if (HZYOZY1Row_.C9000 == 1 || HZYOZY1Row_.C10 == 0)
                    {
                        HZYOZY1Row_.A_C9113 = (byte)Lambda.FieldAttribute.Disable;
                        HZYOZY1Row_.C9113 = string.Empty;
                    }
                    else
                    {
                        if (HZYOZY1Row_.A_C9113 != (byte)Lambda.FieldAttribute.System)
                        {
                            HZYOZY1Row_.A_C9113 = (byte)Lambda.FieldAttribute.Calculate;
                            // C11 passes through MojiCutString with 12 before it is stored, and
                            // only when the field is not System.
                            HZYOZY1Row_.C9113 = SozokuUtility.MojiCutString(HZYOZY1Row_.C11, 12);
                        }
                    }

                    //発行会社
                    if (HZYOZY1Row_.C9000 == 1 || HZYOZY1Row_.C10 == 0)
                    {
                        HZYOZY1Row_.A_C9114 = (byte)Lambda.FieldAttribute.Disable;
                        HZYOZY1Row_.C9114 = string.Empty;
                    }
                    else
                    {
                        if (HZYOZY1Row_.A_C9114 != (byte)Lambda.FieldAttribute.System)
                        {
                            HZYOZY1Row_.A_C9114 = (byte)Lambda.FieldAttribute.Calculate;
                            HZYOZY1Row_.C9114 = SozokuUtility.MojiCutString(HZYOZY1Row_.C12, 12);
                        }
                    }

                    //1株当たりの配当金額
                    HZYOZY1Row_.C9120 = (HZYOZY1Row_.C9000 == 1 || HZYOZY1Row_.C10 == 0) ? string.Empty : HZYOZY1Row_.C23.ToString();

                    //配当計算期間区分
                    if (HZYOZY1Row_.C9000 == 1 || HZYOZY1Row_.C10 == 0)
                    {
                        HZYOZY1Row_.A_C9142 = (byte)Lambda.FieldAttribute.Disable;
                        HZYOZY1Row_.C9142 = string.Empty;
                    }
                    else
                    {
                        if (HZYOZY1Row_.A_C9142 != (byte)Lambda.FieldAttribute.System)
                        {
                            HZYOZY1Row_.A_C9142 = (byte)Lambda.FieldAttribute.Calculate;
                            // A fixed string, written only for numbered rows with C9000 other than
                            // 1 whose field is not System.
                            HZYOZY1Row_.C9142 = "円";
                        }
                    }

                    HZYOZY1Row_.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// True when any of C11–C22, C24 or C25 holds input. C23 is left out because Calculate
        /// always derives it from C16, C18, C20 and C22.
        /// </summary>
        private bool IsC10(DB.HZYOZY1Row HZYOZY1Row_)
        {
            bool flag = false;

            try
            {
                if (HZYOZY1Row_.C11 != string.Empty ||
                    HZYOZY1Row_.C12 != string.Empty ||
                    HZYOZY1Row_.C13 != string.Empty ||
                    HZYOZY1Row_.C14 != 0 ||
                    HZYOZY1Row_.C15 != 0 ||
                    HZYOZY1Row_.C16 != 0 ||
                    HZYOZY1Row_.C17 != 0 ||
                    HZYOZY1Row_.C18 != 0 ||
                    HZYOZY1Row_.C19 != 0 ||
                    HZYOZY1Row_.C20 != 0 ||
                    HZYOZY1Row_.C21 != 0 ||
                    HZYOZY1Row_.C22 != 0 ||
                    HZYOZY1Row_.C24 != string.Empty ||
                    HZYOZY1Row_.C25 != string.Empty)
                {
                    flag = true;
                }
            }
            catch { }

            return flag;
        }

        #endregion
    }
}
