/*
 * Recalculates every KZYUZO1 row in VIEWIDX order, keyed by C2. For each key it first makes sure
 * at least two KTOKUT1 rows exist, then sets era strings, defaults and attributes on the row. It
 * pushes attributes and values down to its KTOKUT1 rows, creates any missing KZDIRZ1, KZTPZ11 and
 * KZTPZ21 rows, and rebuilds the X_KZYUZO1 string from all KZYUZO1 rows. Last it sets F1, which
 * reads KTOKUT1.C19, so F1 must come after RowCalculate_KTOKUT has written C19.
 */
using System;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 取得計算を格納するクラス
    /// </summary>
    public class CalculateKZYUZO : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KZYUZO"; }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DB.KZYUZO1Row KZYUZO1Row_ in ((DB)D.T).KZYUZO1.Select(string.Empty, "VIEWIDX"))
                {
                    // The row is looked up again by C2 inside RowCalculate rather than passed in
                    // directly.
                    RowCalculate(D, eventArgs_, KZYUZO1Row_.C2);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// KZYUZOの算出
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        /// <param name="Key_"></param>
        public void RowCalculate(Lambda.DataManager D, EventArgs eventArgs_, int Key_)
        {
            DB.KZYUZO1Row KZYUZO1Row_ = null;
            try
            {
                //KZYUZO1のKeyで対象データがなかった場合コントロール
                KZYUZO1Row_ = CalculateCommon.IsKZYUZO1Row(D, Key_);

                // With no KZYUZO1 row for the key, nothing is created or changed.
                if (KZYUZO1Row_ == null)
                {
                    return;
                }
                else
                {
                    // Runs before the row edit begins. The KTOKUT1 rows it adds are then updated
                    // by RowCalculate_KTOKUT further down.
                    MakeDefult_KTOKUT1(D, Key_);
                }

                KZYUZO1Row_.BeginEdit();

                KZYUZO1Row_.C9 = Lambda.Utility.GengoString(5);
                // A C91 of 1 enables C90. Otherwise C90 is emptied and disabled, and the row also
                // drops out of X_KZYUZO1, which only takes rows with C91 = 1.
                if (KZYUZO1Row_.C91 == 1)
                {
                    KZYUZO1Row_.A_C90 = (byte)Lambda.FieldAttribute.Enable;
                }
                else
                {
                    KZYUZO1Row_.C90 = string.Empty;
                    KZYUZO1Row_.A_C90 = (byte)Lambda.FieldAttribute.Disable;
                }
                KZYUZO1Row_.C12 = Lambda.Utility.GengoString(5);
                // The era code is 5 when C13 has a value and 0 otherwise.
                KZYUZO1Row_.C8 = (KZYUZO1Row_.C13 != 0) ? (byte)5 : (byte)0;
                // An empty C31 defaults to "確定". In this file only "修正" is tested, so "確定" follows
                // the same branches as any other value that is not "修正".
                if (KZYUZO1Row_.C31 == string.Empty)
                {
                    KZYUZO1Row_.C31 = "確定";
                }
                KZYUZO1Row_.A_C900 = (byte)Lambda.FieldAttribute.Disable;
                // Disabled and rewritten on every run. Under "修正" it is empty.
                KZYUZO1Row_.C900 = (KZYUZO1Row_.C31 == "修正") ? string.Empty : "相続時精算課税選択届出書";

                //申告書チェック
                if (KZYUZO1Row_.A_C35 != (byte)Lambda.FieldAttribute.System)
                {
                    // Each result is "有" or "無", and a System value is left as it is.
                    KZYUZO1Row_.C35 = (KZYUZO1Row_.C32 == "作成する") ? ("有") : ("無");
                }
                if (KZYUZO1Row_.A_C36 != (byte)Lambda.FieldAttribute.System)
                {
                    KZYUZO1Row_.C36 = (KZYUZO1Row_.C33 == "作成する" || KZYUZO1Row_.C34 == "作成する") ? ("有") : ("無");
                }


                //贈与者の死亡時期
                if (KZYUZO1Row_.C91 == 1)
                {
                    KZYUZO1Row_.A_C94 = (byte)Lambda.FieldAttribute.Enable;
                }
                else
                {
                    // C94 is cleared only when it was Enable. With any other attribute it keeps
                    // its value while the field becomes Hidden.
                    if (KZYUZO1Row_.A_C94 == (byte)Lambda.FieldAttribute.Enable)
                    {
                        KZYUZO1Row_.C94 = 0;
                    }
                    KZYUZO1Row_.A_C94 = (byte)Lambda.FieldAttribute.Hidden;
                }

                //共同相続人等へ帳積へのレコードの展開
                RowCalculate_KTOKUT(D, KZYUZO1Row_);
                // AddTempu adds rows only when they are missing, so repeated runs do not duplicate
                // them.
                AddTempu(D, KZYUZO1Row_);

                // Scans all KZYUZO1 rows, not just this one, so it is repeated for every row in
                // the outer loop, and the last run gives the final string.
                X_RowCalculate(D);

                //特別障害者の有無用算出
                CalcKZYUZO_F1(ref KZYUZO1Row_, D, Key_);

                KZYUZO1Row_.EndEdit();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// F1 is true only when all of these hold: C93 is 0; at least one KTOKUT1 row for the key
        /// has C19 "作成する"; no KSA0201 row for the key has C104 above 0; and the KSA0101 row for the
        /// key, if there is one, has C104, C107 and C202 all at or below 0. Without a KSA0101 row,
        /// that last test passes.
        /// </summary>
        public static void CalcKZYUZO_F1(ref DB.KZYUZO1Row KZYUZO1Row_, Lambda.DataManager D_, int Key_)
        {
            DB.KSA0101Row KSA0101Row_ = CalculateCommon.IsKSA0101Row(D_, Key_);
            bool f1_ = ((DB)D_.T).KTOKUT1.Select("C3=" + Key_.ToString() + " AND C19='作成する'").Length > 0 ? true : false;
            bool f2_ = ((DB)D_.T).KSA0201.Select("C2=" + Key_.ToString() + " AND C104>0").Length > 0 ? false : true;

            KZYUZO1Row_.F1 = (KZYUZO1Row_.C93 == 0
                        && f1_
                        && f2_
                        && ((KSA0101Row_ != null) ?
                            (KSA0101Row_.C104 <= 0 && KSA0101Row_.C107 <= 0 && KSA0101Row_.C202 <= 0) : true)) ? true : false;
        }

        /// <summary>
        /// Copies C1 into every KTOKUT1 row whose C3 equals the key. A C92 of 1 enables the detail
        /// fields, with C12 open only when C20 is "5 上記以外". In that case C19 is disabled and
        /// emptied under "修正". Any other C92 disables C10 through C20, setting the strings to empty
        /// and C16–C18 to 0.
        /// </summary>
        public void RowCalculate_KTOKUT(Lambda.DataManager D, DB.KZYUZO1Row KZYUZO1Row_)
        {
            try
            {
                foreach (DB.KTOKUT1Row KTOKUT1Row_ in ((DB)D.T).KTOKUT1.Select("C3=" + KZYUZO1Row_.C2))
                {
                    KTOKUT1Row_.BeginEdit();

                    KTOKUT1Row_.C1 = KZYUZO1Row_.C1;
                    if (KZYUZO1Row_.C92 == 1)
                    {
                        KTOKUT1Row_.A_C10 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C11 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C20 = (byte)Lambda.FieldAttribute.Enable;

                        if (KTOKUT1Row_.C20 == "5 上記以外")
                        {
                            KTOKUT1Row_.A_C12 = (byte)Lambda.FieldAttribute.Enable;
                        }
                        else
                        {
                            KTOKUT1Row_.A_C12 = (byte)Lambda.FieldAttribute.Disable;
                            KTOKUT1Row_.C12 = string.Empty;
                        }

                        KTOKUT1Row_.A_C13 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C14 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C15 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C16 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C17 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C18 = (byte)Lambda.FieldAttribute.Enable;
                        KTOKUT1Row_.A_C19 = (KZYUZO1Row_.C31 == "修正") ? (byte)Lambda.FieldAttribute.Disable : (byte)Lambda.FieldAttribute.Enable;

                        if (KZYUZO1Row_.C31 == "修正")
                        {
                            KTOKUT1Row_.C19 = string.Empty;
                        }
                    }
                    else
                    {
                        KTOKUT1Row_.A_C10 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C10 = string.Empty;
                        KTOKUT1Row_.A_C11 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C11 = string.Empty;
                        KTOKUT1Row_.A_C20 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C20 = string.Empty;
                        KTOKUT1Row_.A_C12 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C12 = string.Empty;
                        KTOKUT1Row_.A_C13 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C13 = string.Empty;
                        KTOKUT1Row_.A_C14 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C14 = string.Empty;
                        KTOKUT1Row_.A_C15 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C15 = string.Empty;
                        KTOKUT1Row_.A_C16 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C16 = 0;
                        KTOKUT1Row_.A_C17 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C17 = 0;
                        KTOKUT1Row_.A_C18 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C18 = 0;
                        KTOKUT1Row_.A_C19 = (byte)Lambda.FieldAttribute.Disable;
                        KTOKUT1Row_.C19 = string.Empty;
                    }

                    KTOKUT1Row_.EndEdit();
                }
            }
            catch { }
        }

        public void X_RowCalculate(Lambda.DataManager D)
        {
            string s = string.Empty;

            try
            {
                foreach (DB.KZYUZO1Row KZYUZO1Row_ in ((DB)D.T).KZYUZO1.Select("C91=1", "C1"))
                {
                    // Entries take the form "C10:C90", joined by commas in C1 order. For example,
                    // C10 values 1 and 2 with C90 "x" and "y" give "1:x,2:y". With no rows where
                    // C91 = 1, the result is an empty string.
                    s += (s == string.Empty) ? (KZYUZO1Row_.C10.ToString() + ":" + KZYUZO1Row_.C90) : "," + (KZYUZO1Row_.C10.ToString() + ":" + KZYUZO1Row_.C90);
                }

                D["X_KZYUZO1"].S = s;
            }
            catch { }
        }


        /// <summary>
        /// Adds one row to each of KZDIRZ1, KZTPZ11 and KZTPZ21 when the lookup for the key returns
        /// null. VIEWIDX, C1 and C2 are copied from the KZYUZO1 row, and rows that already exist
        /// are left unchanged.
        /// </summary>
        private void AddTempu(Lambda.DataManager D, DB.KZYUZO1Row KZYUZO1Row_)
        {
            DB.KZDIRZ1Row KZDIRZ1Row_ = null;
            DB.KZTPZ11Row KZTPZ11Row_ = null;
            DB.KZTPZ21Row KZTPZ21Row_ = null;

            try
            {
                if (CalculateCommon.IsKZDIRZ1Row(D, KZYUZO1Row_.C2) == null)
                {
                    KZDIRZ1Row_ = ((DB)D.T).KZDIRZ1.NewKZDIRZ1Row();
                    KZDIRZ1Row_.VIEWIDX = KZYUZO1Row_.VIEWIDX;
                    KZDIRZ1Row_.C1 = KZYUZO1Row_.C1;
                    KZDIRZ1Row_.C2 = KZYUZO1Row_.C2;
                    ((DB)D.T).KZDIRZ1.AddKZDIRZ1Row(KZDIRZ1Row_);
                }

                if (CalculateCommon.IsKZTPZ11Row(D, KZYUZO1Row_.C2) == null)
                {
                    KZTPZ11Row_ = ((DB)D.T).KZTPZ11.NewKZTPZ11Row();
                    KZTPZ11Row_.VIEWIDX = KZYUZO1Row_.VIEWIDX;
                    KZTPZ11Row_.C1 = KZYUZO1Row_.C1;
                    KZTPZ11Row_.C2 = KZYUZO1Row_.C2;
                    ((DB)D.T).KZTPZ11.AddKZTPZ11Row(KZTPZ11Row_);
                }

                if (CalculateCommon.IsKZTPZ21Row(D, KZYUZO1Row_.C2) == null)
                {
                    KZTPZ21Row_ = ((DB)D.T).KZTPZ21.NewKZTPZ21Row();
                    KZTPZ21Row_.VIEWIDX = KZYUZO1Row_.VIEWIDX;
                    KZTPZ21Row_.C1 = KZYUZO1Row_.C1;
                    KZTPZ21Row_.C2 = KZYUZO1Row_.C2;
                    ((DB)D.T).KZTPZ21.AddKZTPZ21Row(KZTPZ21Row_);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds default KTOKUT1 rows until the key has two. It returns early when the key has no
        /// KZYUZO1 row.
        /// </summary>
        private void MakeDefult_KTOKUT1(Lambda.DataManager D, int Key_)
        {
            int viewidx_ = 0;
            int c2_ = 0;
            int c4_ = 1;
            int rCnt_ = 0;

            object objMax_ = null;

            DB.KZYUZO1Row KZYUZO1Row_ = null;
            DB.KTOKUT1Row KTOKUT1Row_ = null;

            try
            {
                KZYUZO1Row_ = CalculateCommon.IsKZYUZO1Row(D, Key_);
                if (KZYUZO1Row_ == null)
                {
                    return;
                }

                //特別帳積レコード宣言カウントゼロ
                objMax_ = ((DB)D.T).KTOKUT1.Compute("COUNT(VIEWIDX)", "C3=" + Key_.ToString());
                // COUNT gives the number of KTOKUT1 rows whose C3 equals the key.
                rCnt_ = (objMax_ is DBNull) ? 0 : (int)objMax_;

                // With two or more rows already present, nothing is added and any extra rows are
                // kept.
                if (rCnt_ >= 2)
                {
                    return;
                }

                // VIEWIDX and C2 continue from the maximum of the whole table, while C4 continues
                // from the maximum within this key only. For example, one row for the key with C4
                // = 1, and table maxima of 10 for both VIEWIDX and C2, gives one new row with
                // VIEWIDX 11, C2 11 and C4 2.
                objMax_ = ((DB)D.T).KTOKUT1.Compute("MAX(VIEWIDX)", (string)(null));
                viewidx_ = (objMax_ is DBNull) ? 1 : (int)objMax_ + 1;
                objMax_ = ((DB)D.T).KTOKUT1.Compute("Max(C2)", (string)(null));
                c2_ = (objMax_ is DBNull) ? 1 : (int)objMax_ + 1;

                objMax_ = ((DB)D.T).KTOKUT1.Compute("Max(C4)", "C3=" + Key_.ToString());
                c4_ = (objMax_ is DBNull) ? 1 : (int)objMax_ + 1;

                // Adds 2 − rCnt_ rows: two for a key with no rows, one when one row exists.
                for (int baseTemp = 0; baseTemp < (2 - rCnt_); baseTemp++)
                {
                    KTOKUT1Row_ = ((DB)D.T).KTOKUT1.NewKTOKUT1Row();
                    KTOKUT1Row_.VIEWIDX = viewidx_;
                    KTOKUT1Row_.C1 = KZYUZO1Row_.C1;
                    KTOKUT1Row_.C2 = c2_;
                    KTOKUT1Row_.C3 = Key_;
                    KTOKUT1Row_.C4 = c4_ + baseTemp;
                    KTOKUT1Row_.A_C19 = (KZYUZO1Row_.C31 == "修正") ? (byte)Lambda.FieldAttribute.Disable : (byte)Lambda.FieldAttribute.Enable;
                    // New rows start as "作成しない", or empty and disabled under "修正". Either way,
                    // ChangeUser in CalculateKSB010 adds no KSB0101 row for them until C19 is
                    // changed.
                    KTOKUT1Row_.C19 = (KZYUZO1Row_.C31 == "修正") ? (string)(string.Empty) : ("作成しない");

                    ((DB)D.T).KTOKUT1.AddKTOKUT1Row(KTOKUT1Row_);

                    viewidx_++;
                    c2_++;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
