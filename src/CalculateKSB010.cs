/*
 * For each KZYUZO1 row in C1 order, this first brings KSB0101 rows in line with the KTOKUT1 rows
 * that share its C2 key, then fills them. ChangeUser adds a KSB0101 row for a KTOKUT1 row marked
 * "作成する" that has none, and removes one whose KTOKUT1 row is marked "作成しない". RowCalculate then
 * copies values from the KTOKUT1 row and the KZYUZO1 row into each matching KSB0101 row. The order
 * matters, because RowCalculate only updates KSB0101 rows that already exist.
 */
using System;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 取得計算を格納するクラス
    /// </summary>
    public class CalculateKSB010 : Lambda.ICalculate
    {
        #region ICalculate メンバ

        public string FormName
        {
            get { return "KSB010"; }
        }

        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            try
            {
                foreach (DB.KZYUZO1Row KZYUZO1Row_ in ((DB)D.T).KZYUZO1.Select(string.Empty, "C1"))
                {
                    // ChangeUser runs first so that rows it adds are filled in this same pass.
                    ChangeUser(D, KZYUZO1Row_.C2);
                    RowCalculate(D, eventArgs_, KZYUZO1Row_.C2);
                }

            }
            catch { }
        }

        /// <summary>
        /// KSB010明細に必要当帳積追加
        /// </summary>
        /// <param name="D"></param>
        /// <param name="Key_"></param>
        private void ChangeUser(Lambda.DataManager D, int Key_)
        {
            object objMax_ = null;
            DB.KSB0101Row KSB0101Row_ = null;

            try
            {
                //特別障害者取得用アップデイト
                foreach (DB.KTOKUT1Row KTOKUT1Row_ in ((DB)D.T).KTOKUT1.Select("C3=" + Key_.ToString(), "C4"))
                {
                    //当初明細　里帳積入り
                    KSB0101Row_ = CalculateCommon.IsKSB0101Row(D, KTOKUT1Row_.C3, KTOKUT1Row_.C2);
                    // C19 is trimmed before comparison. Any value other than the two tested leaves
                    // KSB0101 unchanged, and a row that already exists is not added again.
                    if (KSB0101Row_ == null && KTOKUT1Row_.C19.Trim() == "作成する")
                    {
                        KSB0101Row_ = ((DB)D.T).KSB0101.NewKSB0101Row();
                        // The null filter covers all rows. An empty table gives DBNull, so the
                        // first VIEWIDX is 1.
                        objMax_ = ((DB)D.T).KSB0101.Compute("MAX(VIEWIDX)", (string)(null));
                        KSB0101Row_.VIEWIDX = (objMax_ is DBNull) ? 1 : (int)objMax_ + 1;
                        // The keys are swapped here: KSB0101.C2 takes KTOKUT1.C3 and KSB0101.C3
                        // takes KTOKUT1.C2. This matches the argument order passed to IsKSB0101Row
                        // above.
                        KSB0101Row_.C2 = KTOKUT1Row_.C3;
                        KSB0101Row_.C3 = KTOKUT1Row_.C2;
                        ((DB)D.T).KSB0101.AddKSB0101Row(KSB0101Row_);
                    }
                    else if (KSB0101Row_ != null && KTOKUT1Row_.C19.Trim() == "作成しない")
                    {
                        ((DB)D.T).KSB0101.RemoveKSB0101Row(KSB0101Row_);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// “KSB010”帳票1行ごとの算出
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        /// <param name="Key_"></param>
        public void RowCalculate(Lambda.DataManager D, EventArgs eventArgs_, int Key_)
        {
            DB.KSB0101Row KSB0101Row_ = null;
            DB.KZYUZO1Row KZYUZO1Row_ = null;

            try
            {
                // Only KTOKUT1 rows for this key whose C19 equals "作成する" are visited, in C4 order.
                foreach (DB.KTOKUT1Row KTOKUT1Row_ in ((DB)D.T).KTOKUT1.Select("C3=" + Key_.ToString() + " AND C19='作成する'", "C4"))
                {
                    KZYUZO1Row_ = CalculateCommon.IsKZYUZO1Row(D, KTOKUT1Row_.C3);
                    KSB0101Row_ = CalculateCommon.IsKSB0101Row(D, KTOKUT1Row_.C3, KTOKUT1Row_.C2);

                    // Both rows must exist; otherwise this KTOKUT1 row is skipped without any
                    // change.
                    if (KSB0101Row_ != null && KZYUZO1Row_ != null)
                    {
                        KSB0101Row_.BeginEdit();

                        KSB0101Row_.C202 = Lambda.Utility.GengoString(5);

                        //認定通知書に記載された番号
                        KSB0101Row_.C1 = KTOKUT1Row_.C1;
                        //支払者
                        KSB0101Row_.C4 = KTOKUT1Row_.C4;
                        //特別障害者以外
                        KSB0101Row_.C10 = KZYUZO1Row_.C10;
                        // C10 through C28 are copied one field at a time from the KZYUZO1 row, so
                        // each KSB0101 row for the key repeats the same values.
                        KSB0101Row_.C11 = KZYUZO1Row_.C11;
                        KSB0101Row_.C12 = KZYUZO1Row_.C12;
                        KSB0101Row_.C13 = KZYUZO1Row_.C13;
                        KSB0101Row_.C14 = KZYUZO1Row_.C14;
                        KSB0101Row_.C15 = KZYUZO1Row_.C15;
                        KSB0101Row_.C16 = KZYUZO1Row_.C16;
                        KSB0101Row_.C17 = KZYUZO1Row_.C17;
                        KSB0101Row_.C18 = KZYUZO1Row_.C18;
                        KSB0101Row_.C19 = KZYUZO1Row_.C19;
                        KSB0101Row_.C20 = KZYUZO1Row_.C20;
                        KSB0101Row_.C21 = KZYUZO1Row_.C21;
                        KSB0101Row_.C22 = KZYUZO1Row_.C22;
                        KSB0101Row_.C23 = KZYUZO1Row_.C23;
                        KSB0101Row_.C24 = KZYUZO1Row_.C24;
                        KSB0101Row_.C25 = KZYUZO1Row_.C25;
                        KSB0101Row_.C26 = KZYUZO1Row_.C26;
                        KSB0101Row_.C27 = KZYUZO1Row_.C27;
                        KSB0101Row_.C28 = KZYUZO1Row_.C28;

                        //特別障害の有無
                        if (KZYUZO1Row_.C91 == 1)
                        {
                            // A C91 of 1 enables C51 without changing its value. Any other value
                            // disables and empties it.
                            KSB0101Row_.A_C51 = (byte)Lambda.FieldAttribute.Enable;
                        }
                        else
                        {
                            KSB0101Row_.A_C51 = (byte)Lambda.FieldAttribute.Disable;
                            KSB0101Row_.C51 = string.Empty;
                        }

                        //特別障害者
                        KSB0101Row_.C110 = KTOKUT1Row_.C10;
                        KSB0101Row_.C111 = KTOKUT1Row_.C11;
                        KSB0101Row_.C113 = KTOKUT1Row_.C13;
                        KSB0101Row_.C114 = KTOKUT1Row_.C14;
                        KSB0101Row_.C115 = KTOKUT1Row_.C15;
                        KSB0101Row_.C116 = KTOKUT1Row_.C16;
                        KSB0101Row_.C117 = KTOKUT1Row_.C17;
                        KSB0101Row_.C118 = KTOKUT1Row_.C18;

                        KSB0101Row_.EndEdit();
                    }

                }
            }
            catch { }
        }

        #endregion
    }
}
