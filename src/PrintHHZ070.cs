/*
 * Prints the HHZ070 form from HHZ0701 rows sorted by VIEWIDX, with HHZ0101 rows attached on
 * selection and read back as DataRows[1]. JyokenPrint first picks one row value by field name.
 * Depending on the condition element, it then rewrites the printed text from that value or cuts
 * the text to its integer part, before the shared HANTEI/PATTERN handling. Zero returns a yes/no
 * answer per field from non-zero tests on C501, C601 or C802, and for some fields also from
 * HHZ0101's C42.
 */
using System;
using System.Windows.Forms;

using static Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ070 : PrintClassHHZXXX
    {
        public PrintHHZ070(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHHZ070("HHZ070", "SozokPrn37.dll", dm_));
            DBID = "HHZ0701";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            base.SetSelectedItems(columnName_, value_);
            // Only HHZ0101 is appended, keyed by C10, and Zero reads it back as DataRows[1].
            SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (Print.SozokuDrawClass)drawClasses[0]);
        }

        class DrawHHZ070 : DrawClassHHZXXX
        {
            public DrawHHZ070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                HHZ0701Row hhz0701 = this.DataRows[0][recno_] as HHZ0701Row;
                // tmpValue stays 0 for any field not in the switch below, so a 小数部 condition on
                // such a field formats 0 rather than a row value.
                decimal tmpValue = 0;

                //条件挿入
                switch (outrec_.FieldName.ToString())
                {
                    case "HHZ070_D_1_C201":
                        tmpValue = hhz0701.C201;
                        break;
                    case "HHZ070_D_1_C202":
                        tmpValue = hhz0701.C202;
                        break;
                    case "HHZ070_D_1_C203":
                        tmpValue = hhz0701.C203;
                        break;
                    case "HHZ070_D_1_C541":
                        tmpValue = hhz0701.C541;
                        break;
                    case "HHZ070_D_1_C551":
                        tmpValue = hhz0701.C551;
                        break;
                    case "HHZ070_D_1_C591":
                        tmpValue = hhz0701.C591;
                        break;
                    case "HHZ070_D_1_C641":
                        tmpValue = hhz0701.C641;
                        break;
                    case "HHZ070_D_1_C651":
                        tmpValue = hhz0701.C651;
                        break;
                    case "HHZ070_D_1_C691":
                        tmpValue = hhz0701.C691;
                        break;
                    case "HHZ070_D_1_C802":
                        tmpValue = hhz0701.C802;
                        break;
                    case "HHZ070_D_1_C902":
                        tmpValue = hhz0701.C902;
                        break;
                }

                //条件
                if (outrec_.Jyoken.個別判定要素 == "小数部")
                {
                    if (outrec_.Text[0] != string.Empty)
                    {
                        outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(tmpValue);
                        outrec_.IsMinus = false;
                    }
                    else
                    {
                        // Returning here only skips the pattern switch below, which has no case
                        // for 小数部 anyway.
                        return;
                    }
                }
                else if (outrec_.Jyoken.個別判定要素 == "整数部")
                {
                    if (outrec_.Text[0] != string.Empty)
                    {
                        // Keeps the text before the first period, so 500.25 becomes 500. The text
                        // needs a period or Substring throws, and this call is outside the try.
                        outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                    }
                    else
                    {
                        return;
                    }
                }

                try
                {
                    // HANTEI hands the record's C1 to HyokaPatternHantei and leaves outrec_
                    // unchanged. PATTERN1 and PATTERN2 print only when _PatternNum is 1 or 2
                    // respectively, and any exception here is swallowed.
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "HANTEI":
                            this.HyokaPatternHantei(hhz0701.C1);
                            break;
                        case "PATTERN1":
                            outrec_.IsPrint = _PatternNum == 1 ? true : false;
                            break;
                        case "PATTERN2":
                            outrec_.IsPrint = _PatternNum == 2 ? true : false;
                            break;
                    }
                }
                catch
                {
                }
            }

            /// <summary>
            /// Handler for the JyokenZero event. Unlisted fields give true, and each listed group
            /// depends on a non-zero check on the HHZ0701 row.
            /// </summary>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                HHZ0701Row hhz0701 = this.DataRows[0][recno_] as HHZ0701Row;
                switch (fieldname_.ToString())
                {
                    // These six fields follow C501 alone, while C541 and C561, listed further
                    // down, also need C42 == 1.
                    case "HHZ070_D_1_C542":
                    case "HHZ070_D_1_C543":
                    case "HHZ070_D_1_C562":
                    case "HHZ070_D_1_C563":
                    case "HHZ070_D_1_C571":
                    case "HHZ070_D_1_C591":
                        if (hhz0701.C501 != 0) return true;
                        return false;
                    case "HHZ070_D_1_C642":
                    case "HHZ070_D_1_C643":
                    case "HHZ070_D_1_C662":
                    case "HHZ070_D_1_C663":
                    case "HHZ070_D_1_C671":
                    case "HHZ070_D_1_C691":
                        if (hhz0701.C601 != 0) return true;
                        return false;
                    case "HHZ070_D_1_C810":
                        if (hhz0701.C802 != 0) return true;
                        return false;
                    // For example, C501 = 10 with C42 = 1 gives true, C501 = 10 with C42 = 0 gives
                    // false, and C501 = 0 gives false without reading DataRows[1].
                    case "HHZ070_D_1_C541":
                    case "HHZ070_D_1_C561":
                        if (hhz0701.C501 != 0)
                        {
                            //課税時期が平成22年以前は会社区分表示しない（仕様）
                            if(((HHZ0101Row)this.DataRows[1][recno_]).C42 == 1){
                                return true;
                            }else{
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    // Same rule as C541 and C561, keyed on C601 instead of C501.
                    case "HHZ070_D_1_C641":
                    case "HHZ070_D_1_C661":
                        if (hhz0701.C601 != 0)
                        {
                            //課税時期が平成22年以前は会社区分表示しない（仕様）
                            if(((HHZ0101Row)this.DataRows[1][recno_]).C42 == 1){
                                return true;
                            }else{
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                }
                return true;
            }
        }
    }
}
