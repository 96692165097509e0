/*
 * Recalculates every HYOKIN1 row in VIEWIDX order. For each row it fills in a missing C1 key and
 * gives rows that hold any input consecutive C10 numbers starting at 1, then copies that number to
 * the linked SZAIRI1 row. It then derives C21 through C25 from C19, C20 and the day gap between
 * the X_SOZOKUDAY date and the row's C15–C18 date, and fills or clears the C91xx output fields
 * according to C9000 and C10. The _No counter is reset on each Calculate call, so numbering
 * depends only on VIEWIDX order within one run.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateHYOKIN : Lambda.ICalculate
    {
        /// <summary>
        /// Next C10 number. Calculate resets it to 1 and advances it only for rows that IsC10
        /// accepts.
        /// </summary>
        private int _No;

        #region ICalculate メンバ

        public string FormName
        {
            get
            {
                return "HYOKIN";
            }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            object objMAX = null;
            DB.SZAIRI1Row SZAIRI1Row_ = null;

            try
            {
                this._No = 1;
                // An empty filter selects all rows, sorted by VIEWIDX, so C10 numbers follow
                // display order. Select returns an array, so changing row values inside the loop
                // does not affect which rows are visited.
                foreach (DB.HYOKIN1Row HYOKIN1Row_ in ((DB)D.T).HYOKIN1.Select(string.Empty, "VIEWIDX"))
                {
                    HYOKIN1Row_.BeginEdit();
                    if (HYOKIN1Row_.C1 == 0)
                    {
                        // Each earlier row's edit is ended before the next row is visited, so MAX
                        // sees keys given out earlier in this loop. With existing keys 1 and 4,
                        // two rows holding 0 receive 5 and then 6.
                        objMAX = ((DB)D.T).HYOKIN1.Compute("MAX(C1)", string.Empty);
                        // DBNull means the table has no C1 value yet, so the first key is 1.
                        HYOKIN1Row_.C1 = (objMAX is DBNull) ? 1 : ((int)objMAX) + 1;
                    }

                    //通番取得
                    if (IsC10(HYOKIN1Row_))
                    {
                        // Rows without input get C10 = 0 and do not use up a number. For example,
                        // rows A, empty and B receive 1, 0 and 2. A C10 of 0 later blanks the
                        // output fields.
                        HYOKIN1Row_.C10 = this._No;
                        this._No++;
                    }
                    else
                    {
                        HYOKIN1Row_.C10 = 0;
                    }

                    //相続税明細書の貸付先
                    SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, HYOKIN1Row_.C1, "HYOKIN", false);

                    // When IsSZAIRI1Row returns null, no C102 value is copied.
                    if (SZAIRI1Row_ != null)
                    {
                        SZAIRI1Row_.C102 = HYOKIN1Row_.C10;
                    }

                    //源泉税率
                    if (HYOKIN1Row_.A_C21 != (byte)Lambda.FieldAttribute.System)
                    {
                        // A nonzero C19 gets the 20.315 rate and a zero C19 gets 0. The attribute
                        // check keeps System values untouched, and C22, C23 and C24 follow the
                        // same pattern.
                        HYOKIN1Row_.C21 = (HYOKIN1Row_.C19 != 0) ? 20.315m : 0;
                    }

                    //経過日数
                    if (HYOKIN1Row_.A_C22 != (byte)Lambda.FieldAttribute.System)
                    {
                        // If any part of either date is missing (an empty era string or a zero
                        // year, month or day), the result is 0 days and 算出日数 is not called.
                        if (D["X_SOZOKUDAYera"].S == string.Empty || D["X_SOZOKUDAYyy"].I == 0 || D["X_SOZOKUDAYmm"].I == 0 || D["X_SOZOKUDAYdd"].I == 0 ||
                            HYOKIN1Row_.C15 == string.Empty || HYOKIN1Row_.C16 == 0 || HYOKIN1Row_.C17 == 0 || HYOKIN1Row_.C18 == 0)
                        {
                            HYOKIN1Row_.C22 = 0;
                        }
                        else
                        {
                            // NegativeToZero clamps the difference, so a C15–C18 date later than
                            // the X_SOZOKUDAY date gives 0 instead of a negative count.
                            HYOKIN1Row_.C22 = Lambda.Utility.NegativeToZero(
                                SozokuUtility.算出日数(D["X_SOZOKUDAYera"].S, D["X_SOZOKUDAYyy"].I, D["X_SOZOKUDAYmm"].I, D["X_SOZOKUDAYdd"].I)
                                - SozokuUtility.算出日数(HYOKIN1Row_.C15, HYOKIN1Row_.C16, HYOKIN1Row_.C17, HYOKIN1Row_.C18));
                        }
                    }

                    //   未収利息
                    if (HYOKIN1Row_.A_C23 != (byte)Lambda.FieldAttribute.System)
                    {
                        // The value is C19 × C20 / 100 × days / 365, rounded down. For example,
                        // C19 = 1,000,000, C20 = 0.5 and C22 = 73 give 5,000 × 73 / 365 = 1,000.
                        HYOKIN1Row_.C23 = Lambda.Utility.RoundDown((HYOKIN1Row_.C19 * HYOKIN1Row_.C20 / 100 * HYOKIN1Row_.C22) / 365, 0);
                    }

                    //   源泉税額
                    if (HYOKIN1Row_.A_C24 != (byte)Lambda.FieldAttribute.System)
                    {
                        // This reads C23 and C21 as they stand after the steps above, including
                        // any System values. For example, 1,000 × 20.315 / 100 = 203.15, which
                        // rounds down to 203.
                        HYOKIN1Row_.C24 = Lambda.Utility.RoundDown((HYOKIN1Row_.C23 * HYOKIN1Row_.C21 / 100), 0);
                    }

                    //   手取り利息
                    HYOKIN1Row_.C25 = HYOKIN1Row_.C19 + HYOKIN1Row_.C23 - HYOKIN1Row_.C24;

                    //債権内容
                    if (HYOKIN1Row_.C9000 == 1 || HYOKIN1Row_.C10 == 0)
                    {
                        // When C9000 is 1 or the row is unnumbered, the field is disabled and
                        // emptied. Otherwise it takes C13 unless it is marked System.
                        HYOKIN1Row_.A_C9113 = (byte)Lambda.FieldAttribute.Disable;
                        HYOKIN1Row_.C9113 = string.Empty;
                    }
                    else
                    {
                        if (HYOKIN1Row_.A_C9113 != (byte)Lambda.FieldAttribute.System)
                        {
                            HYOKIN1Row_.A_C9113 = (byte)Lambda.FieldAttribute.Calculate;
                            HYOKIN1Row_.C9113 = HYOKIN1Row_.C13;
                        }
                    }

                    //証券会社または預入金融機関名
                    if (HYOKIN1Row_.C9000 == 1 || HYOKIN1Row_.C10 == 0)
                    {
                        // The four name fields follow the same rule together: all are disabled and
                        // emptied here, or each is copied from C11, C33, C34 or C35 below unless
                        // that field is System.
                        HYOKIN1Row_.A_C9116 = (byte)Lambda.FieldAttribute.Disable;
                        HYOKIN1Row_.A_C9133 = (byte)Lambda.FieldAttribute.Disable;
                        HYOKIN1Row_.A_C9134 = (byte)Lambda.FieldAttribute.Disable;
                        HYOKIN1Row_.A_C9135 = (byte)Lambda.FieldAttribute.Disable;
                        HYOKIN1Row_.C9116 = string.Empty;
                        HYOKIN1Row_.C9133 = string.Empty;
                        HYOKIN1Row_.C9134 = string.Empty;
                        HYOKIN1Row_.C9135 = string.Empty;
                    }
                    else
                    {
                        if (HYOKIN1Row_.A_C9116 != (byte)Lambda.FieldAttribute.System)
                        {
                            HYOKIN1Row_.A_C9116 = (byte)Lambda.FieldAttribute.Calculate;
                            HYOKIN1Row_.C9116 = HYOKIN1Row_.C11;
                        }
                        if (HYOKIN1Row_.A_C9133 != (byte)Lambda.FieldAttribute.System)
                        {
                            HYOKIN1Row_.A_C9133 = (byte)Lambda.FieldAttribute.Calculate;
                            HYOKIN1Row_.C9133 = HYOKIN1Row_.C33;
                        }
                        if (HYOKIN1Row_.A_C9134 != (byte)Lambda.FieldAttribute.System)
                        {
                            HYOKIN1Row_.A_C9134 = (byte)Lambda.FieldAttribute.Calculate;
                            HYOKIN1Row_.C9134 = HYOKIN1Row_.C34;
                        }
                        if (HYOKIN1Row_.A_C9135 != (byte)Lambda.FieldAttribute.System)
                        {
                            HYOKIN1Row_.A_C9135 = (byte)Lambda.FieldAttribute.Calculate;
                            HYOKIN1Row_.C9135 = HYOKIN1Row_.C35;
                        }
                    }

                    //利息の額
                    HYOKIN1Row_.C9124 = (HYOKIN1Row_.C9000 == 1 || HYOKIN1Row_.C10 == 0) ? 0 : HYOKIN1Row_.C25;

                    //利息の計算期間
                    HYOKIN1Row_.C9136 = (HYOKIN1Row_.C9000 == 1 || HYOKIN1Row_.C10 == 0) ? string.Empty : HYOKIN1Row_.C14;


                    // Committing here, before the next iteration, is what makes this row's C1
                    // visible to the next MAX(C1).
                    HYOKIN1Row_.EndEdit();

                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns true when any input field is non-empty or nonzero. C21–C24 count only when
        /// marked System, because otherwise Calculate derives them from the other fields. Rows that
        /// fail the test receive no number.
        /// </summary>
        private bool IsC10(DB.HYOKIN1Row HYOKIN1Row_)
        {
            bool flag = false;
            try
            {
                if (HYOKIN1Row_.C11 != string.Empty ||
                    HYOKIN1Row_.C33 != string.Empty ||
                    HYOKIN1Row_.C34 != string.Empty ||
                    HYOKIN1Row_.C35 != string.Empty ||
                    HYOKIN1Row_.C12 != string.Empty ||
                    HYOKIN1Row_.C13 != string.Empty ||
                    HYOKIN1Row_.C14 != string.Empty ||
                    HYOKIN1Row_.C16 != 0 ||
                    HYOKIN1Row_.C17 != 0 ||
                    HYOKIN1Row_.C18 != 0 ||
                    HYOKIN1Row_.C19 != 0 ||
                    HYOKIN1Row_.C20 != 0 ||
                    (HYOKIN1Row_.A_C21 == (byte)Lambda.FieldAttribute.System && HYOKIN1Row_.C21 != 0) ||
                    (HYOKIN1Row_.A_C22 == (byte)Lambda.FieldAttribute.System && HYOKIN1Row_.C22 != 0) ||
                    (HYOKIN1Row_.A_C23 == (byte)Lambda.FieldAttribute.System && HYOKIN1Row_.C23 != 0) ||
                    (HYOKIN1Row_.A_C24 == (byte)Lambda.FieldAttribute.System && HYOKIN1Row_.C24 != 0) ||
                    HYOKIN1Row_.C15 != string.Empty)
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
