/*
 * Prints a detail form from the S084F11 table. SetSelectedItems takes the rows whose VIEWIDX is at
 * most the limit returned by HanteiVIEWIDX, ordered by VIEWIDX, and derives the maximum page
 * number from their count and the constant 14. The nested drawer answers two events per output
 * element: Exec_JyokenZero returns whether a zero-condition field counts as set, and
 * Exec_judgeJyoken sets IsPrint or rewrites text from the row at recno_ and from DataManager
 * values. Both handlers swallow exceptions, so a failed cast or an out-of-range row gives false or
 * leaves IsPrint as it was.
 */
using System.Data;

using Hand.Fendevio;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37{
    #region 様式印刷 基底クラス

    /// <summary>
    /// 印第1008号に定める数次相続により取得した資産等の明細書
    /// </summary>
    class PrintS084F1 : SozokuPrintClass
    {
        /// <summary>
        /// Handed to PageHantei together with the row count to compute the maximum page number.
        /// </summary>
        private const int PAGE_S084F11 = 14;

        public PrintS084F1(string id_, DataManager dm_) : base(id_, dm_)
		{
			drawClasses.Add(new DrawS084F1(id_, "SozokPrn37.dll", dm_));
			DBID = "S084F11";
		}

		public override void SetSelectedItems()
		{
            int endidx = 0;
            foreach (SozokuDrawClass sd in drawClasses)
            {
                sd.DataRows = new DataRow[1][];
                // The VIEWIDX limit is recomputed for each draw class; only one is registered.
                endidx = HanteiVIEWIDX("S084F11", null);
                // Because rows are ordered on VIEWIDX, DataRows[0][recno_] in the handlers is the
                // row at that position in VIEWIDX order.
                sd.DataRows[0] = ((DB)DataManager.T).S084F11.Select("VIEWIDX<=" + endidx.ToString(), "VIEWIDX");
                sd.SetMaxPageNo(PrintSozokuCommonCls.PageHantei(PAGE_S084F11, sd.DataRows[0].Length));
            }
        }

		#region DrawS084F1

		private class DrawS084F1 : SozokuDrawClass
		{
			public DrawS084F1(string id_, string printdll_, DataManager dm_)
				: base(id_, printdll_, dm_)
			{
                this.onJyokenZero += new JyokenZero(Exec_JyokenZero);
                this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
            }

            #region 条件判定

            /// <summary>
            /// 条件が 0 の場合の判定
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            /// <returns></returns>
            private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                //条件が0で場合は印刷しない
                try
                {
                    // Only three field names can return true; any other name returns false.
                    switch (fieldname_.ToString())
                    {
                        // S084F1_T_4_1_2 and S084F1_T_4_2_2 each return true only when their
                        // paired _1 field is nonzero.
                        case "S084F1_T_4_1_2":
                            if (dm_["S084F1_T_4_1_1"].C != decimal.Zero) { return true; }
                            break;
                        case "S084F1_T_4_2_2":
                            if (dm_["S084F1_T_4_2_1"].C != decimal.Zero) { return true; }
                            break;

                        case "S084F1_D_1_C214":
                            // This reads DataRows[0][recno_] without a length check, so an
                            // out-of-range recno_ throws and the catch returns false. Otherwise
                            // the result is true when C215 is nonzero.
                            return (int)base.DataRows[0][recno_]["C215"] == 0 ? false : true;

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
                    switch (outrec_.FieldName.ToString())
                    {
                            //資産
                        case "S084F1_T_2_1_3":
                        case "S084F1_T_2_2_3":
                            // For each T_2 pair, variant 1 prints when the T_2_2 value is nonzero
                            // and variant 2 only when T_2_1 is nonzero and T_2_2 is zero, so the
                            // two variants never print together. Example: T_2_1_3 = 5 and T_2_2_3
                            // = 0 print variant 2 only. Any other 個別判定要素 leaves IsPrint unchanged.
                            if (outrec_.Jyoken.個別判定要素 == "1")
                            {
                                outrec_.IsPrint = base.DataManager["S084F1_T_2_2_3"].I != 0;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "2")
                            {
                                outrec_.IsPrint = base.DataManager["S084F1_T_2_1_3"].I != 0 && base.DataManager["S084F1_T_2_2_3"].I == 0;
                            }
                            break;
                        case "S084F1_T_2_1_4":
                        case "S084F1_T_2_2_4":
                            if (outrec_.Jyoken.個別判定要素 == "1")
                            {
                                outrec_.IsPrint = base.DataManager["S084F1_T_2_2_4"].I != 0;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "2")
                            {
                                outrec_.IsPrint = base.DataManager["S084F1_T_2_1_4"].I != 0 && base.DataManager["S084F1_T_2_2_4"].I == 0;
                            }
                            break;

                        case "S084F1_D_1_C214":
                            // C214 and C215 follow the same rule. Variant 1 prints when C215 is
                            // nonzero; variant 2 prints when C214 is nonzero and C215 is zero.
                            // Example: C214 = 2 and C215 = 0 print variant 2 only, while C215 = 1
                            // prints variant 1 only.
                            if (base.DataRows[0].Length > recno_)
                            {
                                if (outrec_.Jyoken.個別判定要素 == "1")
                                {
                                    outrec_.IsPrint = (int)base.DataRows[0][recno_]["C215"] != 0;
                                }
                                else if (outrec_.Jyoken.個別判定要素 == "2")
                                {
                                    outrec_.IsPrint =
                                        (int)base.DataRows[0][recno_]["C214"] == 0 ? false : (int)base.DataRows[0][recno_]["C215"] == 0;
                                }
                            }
                            else
                            {
                                // Rows past the end of the selection print neither variant.
                                outrec_.IsPrint = false;
                            }
                            break;
                        case "S084F1_D_1_C215":
                            if (base.DataRows[0].Length > recno_)
                            {
                                if (outrec_.Jyoken.個別判定要素 == "1")
                                {
                                    outrec_.IsPrint = (int)base.DataRows[0][recno_]["C215"] != 0;
                                }
                                else if (outrec_.Jyoken.個別判定要素 == "2")
                                {
                                    outrec_.IsPrint =
                                        (int)base.DataRows[0][recno_]["C214"] == 0 ? false : (int)base.DataRows[0][recno_]["C215"] == 0;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;

                        case "S084F1_D_1_C111":
                        case "S084F1_D_1_C211":
                            // Text[0] is replaced by the result of StringWariai; outrec_ is passed
                            // by reference, so that call can also change it.
                            outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                            break;

                        // 該当セクションのみ印刷
                        case "S084F1_D_1_C216":
                            if (base.DataRows[0].Length > recno_)
                            {
                                // The element prints only when the row's C216 string equals its
                                // 個別判定要素; the comparison is an exact, case-sensitive string match.
                                outrec_.IsPrint = ((string)base.DataRows[0][recno_]["C216"] == outrec_.Jyoken.個別判定要素);
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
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
