/*
 * Prints the KSOZK11 rows other than VIEWIDX 1, ordered by VIEWIDX, five rows a page through a
 * DrawKKIHON drawer. SetSelectedItems loads those rows into each drawer and lets the drawer's
 * SetMaxPageNo override work out the page count. While drawing, JyokenPrint turns stored codes
 * into display words by field name. Zero answers the onJyokenZero query for the C25 field from an
 * age-validity check on the current row.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintKKIHON : SozokuPrintClass
    {
        public PrintKKIHON(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The drawer gets the fixed id "KKIHON", while the base class receives id_.
            this.drawClasses.Add(new DrawKKIHON("KKIHON", "SozokPrn37.dll", dm_));

            this.DBID = "KSOZK11";
        }

        /// <summary>
        /// Does not call the base version. It replaces each drawer's DataRows with one array
        /// selected directly from KSOZK11, excluding VIEWIDX 1 and sorted by VIEWIDX.
        /// </summary>
        public override void SetSelectedItems()
        {
            foreach (SozokuDrawClass drawer in drawClasses) {
                drawer.DataRows = new DataRow[1][];
                drawer.DataRows[0] = ((DB)this.DataManager.T).KSOZK11.Select("VIEWIDX<>1", "VIEWIDX");
                // The row count feeds the five-rows-a-page override below.
                drawer.SetMaxPageNo(drawer.DataRows[0].Length);
            }
        }

        private class DrawKKIHON : SozokuDrawClass
        {
            public DrawKKIHON(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
                this.onJyokenZero += new JyokenZero(this.Zero);
            }

            /// <summary>
            /// 該当者と計算してよい相続人の組み合わせリストを元に印字を行う場合、
            /// 行数でページを割り振ると単純にnページ分出力を行うような処理が
            /// 出来ないため、メソッドをオーバーライド
            /// </summary>
            /// <param name="dataCount_"></param>
            public override void SetMaxPageNo(int dataCount_)
            {
                //全体ページ数算出
                int MAX_HEIGHT = 5;     //１ページ5行ものはここだけなの
                // The page count is the ceiling of dataCount_ over five: for example, 11 rows give
                // (11 + 4) / 5 = 3 pages. With zero rows, MaxPageNo is left as it was.
                if (dataCount_ > 0)
                {
                    this.MaxPageNo = (dataCount_ + MAX_HEIGHT - 1) / MAX_HEIGHT;
                }
            }

            /*
             * 条件判断オペレータ
             * 
             * 　　outputPrinter_ :出力対象のClass
             *      recno_      :行（数字）
             */
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                //凡例
                string hanChar = string.Empty;

                // hanChar starts empty, so any text not matched by an inner switch ends up printed
                // as an empty string.
                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_PageNo":
                        // Prints the drawer's current page number.
                        outrec_.Text[0] = base.CurPageNo.ToString();
                        break;

                    /*********
                     * 該当者
                     */
                    case "KKIHON_T_1_1_3":    //有効／無効
                    case "KKIHON_T_1_1_4":    //相続開始年月日
                        // Both fields map "1" to 有 and "0" to 無.
                        switch (outrec_.Text[0].ToString())
                        {
                            case "1":
                                hanChar = "有";
                                break;
                            case "0":
                                hanChar = "無";
                                break;
                        }
                        outrec_.Text[0] = hanChar;
                        break;

                    case "KKIHON_T_1_1_5":    //小数点計算
                        // Reads KKIHON_T_1_1_5 from dm_ rather than from the row. Value 1 prints
                        // the no-rounding wording; anything else prints the digit count held in
                        // KKIHON_T_1_1_2, so 2 gives 小数点以下2桁.
                        outrec_.Text[0] = dm_["KKIHON_T_1_1_5"].I == 1
                                          ? "端数を調整しない" : "小数点以下" + dm_["KKIHON_T_1_1_2"].I + "桁";
                        break;

                    case "KSOZK1_D_1_C34":
                    case "KSOZK1_D_1_C35":
                    case "KSOZK1_D_1_C37"://家庭裁判所の許可が必要な被後見人
                    case "KSOZK1_D_1_C38"://成年後見人が自分の財産を譲渡する場合の利益相反取引
                    case "KSOZK1_D_1_C39"://成年後見監督人が自分の財産を譲渡する場合の利益相反取引
                    case "KSOZK1_D_1_C40"://親権者が自分の財産を譲渡する場合の利益相反取引
                    case "KSOZK1_D_1_C41"://保佐人が自分の財産を譲渡する場合の利益相反取引
                    case "KSOZK1_D_1_C42"://保佐監督人が自分の財産を譲渡する場合の利益相反取引

                    case "KSOZK1_D_1_C47"://被後見人と後見人の間に療養看護等費用の債務があるかどうか(成年後見)
                    case "KSOZK1_D_1_C49"://被後見人と後見人の間に療養看護等費用の債務があるかどうか(未成年後見)
                    case "KSOZK1_D_1_C51"://被保佐人と保佐人の間に療養看護等費用の債務があるかどうか
                    case "KSOZK1_D_1_C52"://被補助人と補助人の間に療養看護等費用の債務があるかどうか（被補助人に不動産があるとき）
                    case "KSOZK1_D_1_C53"://被補助人と補助人の間に納付未済の税・保険料・罰金等があるかどうか（被補助人に不動産があるとき）
                        // For this whole group "1" maps to 非該当 and "0" to 該当, the reverse of the
                        // 有/無 mapping above.
                        switch (outrec_.Text[0].ToString())
                        {
                            case "1":
                                hanChar = "非該当";
                                break;
                            case "0":
                                hanChar = "該当";
                                break;
                        }
                        outrec_.Text[0] = hanChar;
                        break;

                    case "KSOZK1_D_1_C36"://債務及び費用の有無（年月日に続く記号）
                        // The casts unbox the cells as byte, so C36 and C50 must be byte columns.
                        // C36 = 0 with C50 = 0 or with C50 = 1 gives the two 該当 wordings. Any
                        // other pair, including C36 = 0 with C50 = 2, prints 非該当.
                        if (((byte)base.DataRows[0][recno_]["C36"] == 0)
                            && ((byte)base.DataRows[0][recno_]["C50"] == 0))
                        {
                            hanChar = "該当（管理残額なし）";
                        }
                        else if (((byte)base.DataRows[0][recno_]["C36"] == 0)
                                    && ((byte)base.DataRows[0][recno_]["C50"] == 1))
                        {
                            hanChar = "該当（管理残額あり）";
                        }
                        else
                        {
                            hanChar = "非該当";
                        }
                        outrec_.Text[0] = hanChar;
                        break;

                    case "KSOZK1_D_1_C1002":/*相続欠格者*/
                        // Non-empty text is wrapped in full-width parentheses; empty text stays
                        // empty.
                        if (outrec_.Text[0] != string.Empty)
                        {
                            outrec_.Text[0] = "（" + outrec_.Text[0] + "）";
                        }

                        break;
                }
            }

            /// <summary>
            /// Returns true only for KSOZK1_D_1_C25 when IsValidKSOZKAgeData accepts the current
            /// row. Every other field, and a failed check, returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KSOZK1_D_1_C25"://遺産分割協議未成年利益相反
                        if (PrintSozokuCommonCls.IsValidKSOZKAgeData((DB.KSOZK11Row)base.DataRows[0][recno_], dm_))
                        {
                            return true;
                        }
                        break;
                }
                return false;
            }
        }

    }
}
