/*
 * Prints HHZ0201 rows ordered by VIEWIDX through a DrawHHZ020, which SetSelectedItems creates
 * before it adds HHZ0101 rows matched on C10. JyokenPrint rewrites amount text into its integer or
 * GetSenStrFromKingaku part, hides fields according to flag columns, and handles the
 * HANTEI/PATTERN keywords. Zero gives a yes/no answer per field from the C800 category text and
 * other row values. Both hooks read the current record at DataRows[0][recno_] as an HHZ0201Row.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ020 : SozokuPrintClass
    {
        public PrintHHZ020(string id_, DataManager dm_) : base(id_, dm_)
        {
            DBID = "HHZ0201";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            // The draw class is built here rather than in the constructor, so it exists only after
            // SetSelectedItems has run. Each call adds another one, while the append below always
            // targets drawClasses[0].
            SozokuDrawClass dc = new DrawHHZ020("HHZ020", "SozokPrn37.dll", this.DataManager);
            drawClasses.Add(dc);
            base.SetSelectedItems(columnName_, value_);
            base.SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (SozokuDrawClass)drawClasses[0]);
        }

        class DrawHHZ020 : SozokuDrawClass
        {
            public DrawHHZ020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Runs for every field. The field-name switch and the keyword switch on 個別判定要素 both
            /// run, so a PATTERN1/PATTERN2 keyword overrides any IsPrint set by the first switch. A
            /// field with no matching case keeps its text and IsPrint unchanged.
            /// </summary>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                DB.HHZ0201Row hhz0201Row = (DB.HHZ0201Row)DataRows[0][recno_];

                switch (outrec_.FieldName.ToString())
                {
                    case "HHZ020_D_1_C101":
                        // With 小数部, the text is replaced by GetSenStrFromKingaku of the column and
                        // IsMinus is cleared. With 整数部, only the characters before the first '.'
                        // are kept, e.g. "1234.56" becomes "1234", so that branch expects a '.' in
                        // the text. Empty text is skipped.
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0201Row.C101);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }

                        break;

                    case "HHZ020_D_1_C111":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0201Row.C111);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }

                        break;

                    case "HHZ020_D_1_C501":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0201Row.C501);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }
                        break;

                    case "HHZ020_D_1_C410":
                        // This case can only hide the field. If A_C410 is 2, the existing IsPrint
                        // stands; any other value suppresses the field. C610 and C620 follow the
                        // same rule.
                        if (hhz0201Row.A_C410 != 2)
                            outrec_.IsPrint = false;
                        break;

                    case "HHZ020_D_1_C610":
                        if (hhz0201Row.A_C610 != 2)
                            outrec_.IsPrint = false;
                        break;

                    case "HHZ020_D_1_C620":
                        if (hhz0201Row.A_C620 != 2)
                            outrec_.IsPrint = false;
                        break;

                    case "HHZ020_D_1_C220":
                        // The field is hidden by default and shown only when C220 matches the
                        // keyword: 1 shows the 非該当 variant and 2 shows the 該当 variant. For
                        // example, C220 = 2 with 非該当 stays hidden, and any other C220 value hides
                        // both.
                        outrec_.IsPrint = false;

                        switch (hhz0201Row.C220)
                        {
                            case 1:
                                if (outrec_.Jyoken.個別判定要素 == "非該当")
                                    outrec_.IsPrint = true;
                                break;

                            case 2:
                                if (outrec_.Jyoken.個別判定要素 == "該当")
                                    outrec_.IsPrint = true;
                                break;
                        }
                        break;
                    case "HHZ020_D_1_C1219":
                        break;
                }

                // Exceptions are swallowed here, so a failing HANTEI evaluation leaves _PatternNum
                // and IsPrint as they were.
                try
                {
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "HANTEI":
                            HyokaPatternHantei(hhz0201Row.C1);
                            break;

                        case "PATTERN1":
                            // Uses _PatternNum as it was last set by a HANTEI field.
                            outrec_.IsPrint = (this._PatternNum == 1 ? true : false);
                            break;

                        case "PATTERN2":
                            outrec_.IsPrint = (this._PatternNum == 2 ? true : false);
                            break;
                    }
                }
                catch { }
            }

            /// <summary>
            /// Answers by field name alone, and any field not listed returns false. There is no try
            /// block, so a failed cast of DataRows[0][recno_] reaches the caller.
            /// </summary>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                DB.HHZ0201Row row = (DB.HHZ0201Row)DataRows[0][recno_];
                string fname = fieldname_.ToString();

                switch (fname)
                {
                    case "HHZ020_D_1_C101":
                    case "HHZ020_D_1_C102":
                    case "HHZ020_D_1_C103":
                    case "HHZ020_D_1_C111":
                    case "HHZ020_D_1_C112":
                    case "HHZ020_D_1_C113":

                        string hdkmZ020 = row.C800;

                        // The C1xx fields accept three C800 categories, while C202/C203 below
                        // accept only the first two. So 株式等保有特定会社 gives true here but false there.
                        if (hdkmZ020 == "一般の評価会社" || hdkmZ020 == "比準要素数１の会社" || hdkmZ020 == "株式等保有特定会社")
                            return true;
                        else
                            return false;

                    case "HHZ020_D_1_C202":
                    case "HHZ020_D_1_C203":

                        string hdkmZ020_ = row.C800;

                        if (hdkmZ020_ == "一般の評価会社" || hdkmZ020_ == "比準要素数１の会社")
                            return true;
                        else
                            return false;

                    case "HHZ020_D_1_C302":
                    case "HHZ020_D_1_C303":
                        if (row.C301 == 0)
                            return false;
                        else
                            return true;

                    case "HHZ020_D_1_C501":
                    case "HHZ020_D_1_C502":
                    case "HHZ020_D_1_C503":
                        // All four flags must equal 1; any other value in one of them gives false.
                        if (row.C410 == 1 && row.C610 == 1 && row.C620 == 1 && row.C710 == 1)
                            return true;
                        else
                            return false;

                    default:
                        return false;
                }
            }
        }
    }
}
