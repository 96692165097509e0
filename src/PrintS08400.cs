/*
 * Prints a form from the S084002 table. SetSelectedItems picks the rows, stores them in each
 * drawer's DataRows[0] and derives the maximum page number from their count. The nested drawer's
 * two handlers then decide, field by field, whether output appears, and the C111 check reads the
 * selected rows back through DataRows[0] by recno_. Both handlers swallow every exception, so a
 * failed lookup or cast gives false or leaves IsPrint as the caller set it.
 */
using System.Data;

using Hand.Fendevio;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37{
    #region 様式印刷 基底クラス

    /// <summary>
    /// 印第1007号に定める数次相続等に係る申請書の付表の１
    /// </summary>
    class PrintS08400 : SozokuPrintClass
    {
        /// <summary>
        /// Handed to PageHantei together with the selected row count to get the maximum page
        /// number.
        /// </summary>
        private const int PAGE_S084002 = 7;

        public PrintS08400(string id_, DataManager dm_) : base(id_, dm_)
		{
            drawClasses.Add(new DrawS08400(id_, "SozokPrn37.dll", dm_));
			DBID = "S084002";
		}

		public override void SetSelectedItems()
		{
			foreach (SozokuDrawClass sd in drawClasses)
			{
				// A single row set is used, so DataRows holds one array and every handler below
				// reads index 0.
				sd.DataRows = new DataRow[1][];
				sd.DataRows[0] = ((DB)DataManager.T).S084002.Select("C102<>0", "C101");
				if (sd.DataRows[0].Length == 0)
				{
					// Fallback when no row has a nonzero C102: rows with any nonzero value among
					// C113 to C116 are taken instead, still sorted by C101. If this also matches
					// nothing, DataRows[0] is empty and the page count is computed from zero rows.
					sd.DataRows[0] = ((DB)DataManager.T).S084002.Select("(C113<>0 OR C114<>0 OR C115<>0 OR C116<>0)", "C101");
				}
				sd.SetMaxPageNo(PrintSozokuCommonCls.PageHantei(PAGE_S084002, sd.DataRows[0].Length));
			}
		}

        #region DrawS08400

        private class DrawS08400 : SozokuDrawClass
        {
            public DrawS08400(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
                this.onJyokenZero += new JyokenZero(Exec_JyokenZero);
                this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
            }

            #region 条件判定

            /// <summary>
            /// 条件が 0 の場合の判定　条件が0は印刷しない
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // 共通
                try
                {
                    // Only the listed field names can return true, and only while field
                    // S08400_T_1_1_101 is nonzero; any other name returns false.
                    switch (fieldname_.ToString())
                    {
                        case "S08400_T_1_1_102":
                        case "S08400_T_1_1_104":
                        case "S08400_T_1_1_111":
                        case "S08400_T_1_1_112":
                        case "S08400_T_1_1_121":
                        case "S08400_T_1_1_131":
                        case "S08400_T_1_1_132":
                        case "S08400_T_1_1_201":
                        case "S08400_T_1_1_202":
                        case "S08400_T_1_1_301":
                        case "S08400_T_1_1_311":
                        case "S08400_T_1_1_313":
                        case "S08400_T_1_1_321":
                        case "S08400_T_1_1_323":
                        case "S08400_T_1_1_331":
                        case "S08400_T_1_1_332":
                        case "S08400_T_1_1_341":
                            {
                                // Example: if S08400_T_1_1_101 reads zero, S08400_T_1_1_104
                                // reaches the break and the method returns false.
                                if (dm_["S08400_T_1_1_101"].C != decimal.Zero)
                                {
                                    return true;
                                }
                                break;
                            }
                    }
                }
                catch
                {
                }
                return false;
            }

            /// <summary>
            /// 条件判定
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                try
                {
                    // Only S08400_D_1_C111 with 実体なし set is adjusted; for every other element
                    // IsPrint keeps the value the caller gave it.
                    if(outrec_.FieldName.ToString() == "S08400_D_1_C111"
                        && outrec_.Jyoken.実体なし)
                    {
                        // A recno_ at or past the end of the selected rows, e.g. recno_ 3 with 3
                        // rows, sets IsPrint to false.
                        if(base.DataRows[0].Length > recno_)
                        {
                            // Prints only when the row's C103 is a non-empty string. If the cast
                            // fails, the empty catch leaves IsPrint unchanged.
                            if ((string)base.DataRows[0][recno_]["C103"] != string.Empty)
                            {
                                outrec_.IsPrint = true;
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                    }
                }
                catch
                {
                }
            }

            #endregion
        }

        #endregion
    }

    #endregion
}
