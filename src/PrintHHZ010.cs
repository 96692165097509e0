/*
 * Prints the HHZ010 form from one drawer. Header rows come from HHZ0101, sorted by VIEWIDX.
 * SetSelectedItems_Append is given table HHZ0102 and column C3, and fields whose FieldName.要素１ is
 * "2" read HHZ0102 rows from DataRows[1]. JyokenPrint routes each field by 要素１: "1" fields use the
 * header row, "2" fields use the detail rows, and any other value uses 個別判定要素 to run
 * HyokaPatternHantei or test _PatternNum. Most rules only turn IsPrint off and return, leaving the
 * layout's text unchanged. Detail rows replace repeated values with a ditto mark.
 */
using static Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ010 : SozokuPrintClass
    {
        public PrintHHZ010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The drawer always gets the id HHZ010, whatever id_ is passed in.
            this.drawClasses.Add(new DrawHHZ010("HHZ010", "SozokPrn37.dll", dm_));
            DBID = "HHZ0101";
            SortCol = "VIEWIDX";
        }
        public override void SetSelectedItems(string columnName_, int value_)
        {
            // Runs the base selection first, then calls SetSelectedItems_Append on the only
            // drawer, which is at index 0.
            base.SetSelectedItems(columnName_, value_);
            SetSelectedItems_Append(columnName_, value_, "C3", "HHZ0102", (SozokuDrawClass)this.drawClasses[0]);
        }

        private class DrawHHZ010 : SozokuDrawClass
        {
            public DrawHHZ010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Header fields read DataRows[0] at recno_.
                if (outrec_.FieldName.要素１ == "1")
                {
                    HHZ0101Row hh = this.DataRows[0][recno_] as HHZ0101Row;

                    switch (outrec_.FieldName.ToString())
                    {
                        case "HHZ010_D_1_C202":
                        case "HHZ010_D_1_C203":
                            // C202 and C203 print only when C42 equals 1.
                            if (hh.C42 != 1)
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            break;
                        case "HHZ010_D_1_C302":
                        case "HHZ010_D_1_C310":
                            // C302 and C310 require F1 to be true. C303 additionally needs C302
                            // equal to 1, and C304 needs C303 equal to 1.
                            if (hh.F1 != true)
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            break;
                        case "HHZ010_D_1_C303":
                            if (hh.F1 != true || hh.C302 != 1)
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            break;
                        case "HHZ010_D_1_C304":
                            if (hh.F1 != true || hh.C303 != 1)
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            break;
                        case "HHZ010_D_1_C81":
                            // C81 has a 一段 variant and a 二段 variant. A nonempty C71 hides the 一段
                            // one, and an empty C71 hides the 二段 one, so only one variant prints
                            // per row.
                            if (hh.C71 != string.Empty)//法定相続人がいる場合
                            {
                                if (outrec_.Jyoken.個別判定要素 == "一段")
                                {
                                    outrec_.IsPrint = false;
                                    return;
                                }
                            }
                            else
                            {
                                if (outrec_.Jyoken.個別判定要素 == "二段")
                                {
                                    outrec_.IsPrint = false;
                                    return;
                                }
                            }
                            break;
                        case "HHZ010_D_1_C71":
                            // C71 itself is hidden when it is empty.
                            if (hh.C71 == string.Empty)//法定相続人がいない場合
                            {
                                outrec_.IsPrint = false; ;
                                return;
                            }
                            break;
                    }
                }
                else if (outrec_.FieldName.要素１ == "2")
                {
                    HHZ0102Row hh = this.DataRows[1][recno_] as HHZ0102Row;
                    switch (outrec_.FieldName.ToString())
                    {
                        case "HHZ010_D_2_C11": //地目
                            // Ditto rule: from the second detail row onward, a nonempty C11 equal
                            // to the previous row's C11 is replaced by a padded 〃. For example,
                            // the values A, A, B print as A, 〃, B.
                            if (recno_ > 0 && hh.C11 != string.Empty && hh.C11 == (this.DataRows[1][recno_ - 1] as HHZ0102Row).C11)
                            {
                                outrec_.Text[0] = "       〃";
                            }
                            break;
                        case "HHZ010_D_2_C12": //地番
                            // C12 is never printed for the first detail row. Later rows show 〃
                            // only when both C12 and C11 match the previous row, so a change of
                            // C11 prints C12 again.
                            if (recno_ == 0)
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                            if (recno_ > 0 && hh.C12 != string.Empty && hh.C12 == (this.DataRows[1][recno_ - 1] as HHZ0102Row).C12 && hh.C11 == (this.DataRows[1][recno_ - 1] as HHZ0102Row).C11)
                            {
                                outrec_.Text[0] = "    〃";
                                return;
                            }
                            break;
                        case "HHZ010_D_2_C13": //図面番号
                            // C13 follows the same rule: 〃 appears only when both C13 and C11
                            // repeat from the previous row.
                            if (recno_ > 0 && hh.C13 != string.Empty && hh.C13 == (this.DataRows[1][recno_ - 1] as HHZ0102Row).C13 && hh.C11 == (this.DataRows[1][recno_ - 1] as HHZ0102Row).C11)
                            {
                                outrec_.Text[0] = "      〃";
                                return;
                            }
                            break;
                        case "HHZ010_D_2_C15": //備考1
                            // Like C81, C15 has two variants chosen by C14: a nonempty C14 hides
                            // the 一段 one, and an empty C14 hides the 二段 one.
                            if (hh.C14 != string.Empty)
                            {
                                if (outrec_.Jyoken.個別判定要素 == "一段")
                                {
                                    outrec_.IsPrint = false;
                                    return;
                                }
                            }
                            else
                            {
                                if (outrec_.Jyoken.個別判定要素 == "二段")
                                {
                                    outrec_.IsPrint = false;
                                    return;
                                }
                            }
                            break;
                        case "HHZ010_D_2_C14": //備考2
                            // C14 itself is hidden when it is empty.
                            if (hh.C14 == string.Empty)
                            {
                                outrec_.IsPrint = false; ;
                                return;
                            }
                            break;
                    }
                }
                else
                {
                    try
                    {
                        // HANTEI only calls HyokaPatternHantei with the header row's C1. PATTERN1
                        // and PATTERN2 fields print only when _PatternNum, a field shared across
                        // calls on this drawer, equals 1 or 2 respectively. Any exception here is
                        // swallowed and leaves IsPrint unchanged.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "HANTEI":
                                HHZ0101Row hh = this.DataRows[0][recno_] as HHZ0101Row;
                                HyokaPatternHantei(hh.C1);
                                break;
                            case "PATTERN1":
                                outrec_.IsPrint = _PatternNum == 1 ? true : false;
                                break;
                            case "PATTERN2":
                                outrec_.IsPrint = _PatternNum == 2 ? true : false;
                                break;
                        }
                    }
                    catch { }
                }
            }
        }
    }
}
