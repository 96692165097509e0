/*
 * Prints a form from HHZ0401 rows sorted by VIEWIDX, with field names carrying the HHZ040 prefix.
 * On selection, HHZ0121 rows are attached through the list-based overload and read back as
 * DataRows[1]. JyokenPrint hides C1103 and C1203 depending on the company-type text that follows a
 * colon in the condition element. It also fills the PRINT_Kibo and PRINT_Shiki texts from
 * HHZ0121's C401. Zero returns true or F1 per field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ0C1 : PrintClassHHZXXX
    {
        public PrintHHZ0C1(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The draw class is given this class's id_ rather than a fixed string.
            drawClasses.Add(new DrawHHZ0C1(id_, "SozokPrn37.dll", dm_));
            DBID = "HHZ0401";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            base.SetSelectedItems(columnNameList_, valueList_);
            SetSelectedItems_Append(columnNameList_, valueList_, "VIEWIDX", "HHZ0121", (Print.SozokuDrawClass)drawClasses[0]);
        }

        class DrawHHZ0C1 : DrawClassHHZXXX
        {
            public DrawHHZ0C1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                HHZ0401Row hhz0401 = this.DataRows[0][recno_] as HHZ0401Row;

                // "HANTEI:XXXXX"
                string[] val = outrec_.Jyoken.個別判定要素.Split(':');
                // The element is split on a colon and the second part is used when there is one.
                // HANTEI:X gives X, HANTEI: gives an empty string, and an element without a colon
                // is used whole, so an empty element stays empty.
                string jyokentxt = val.Length > 1 ? val[1] : outrec_.Jyoken.個別判定要素;

                //条件挿入
                switch (outrec_.FieldName.ToString())
                {
                    case "HHZ040_D_1_C1103":
                        // With no condition text, a 株式等保有特定会社 record hides C1103 when it is zero
                        // and returns at once. With condition text, the field is hidden unless
                        // C1102 equals it. Every other case keeps IsPrint as it came in.
                        if (jyokentxt == string.Empty && hhz0401.C1102 == "株式等保有特定会社") {
                            if (hhz0401.C1103 == 0) {
                                outrec_.IsPrint = false;
                                return;
                            }
                        }
                        if (jyokentxt != string.Empty && hhz0401.C1102 != jyokentxt) outrec_.IsPrint = false;
                        break;
                    case "HHZ040_D_1_C1203":
                        // Same as C1103, except that the zero check without condition text also
                        // applies when F1 is false. With condition text, a false F1 together with
                        // C1203 = 0 hides the field even when C1202 matches.
                        if (jyokentxt == string.Empty && (hhz0401.F1 == false || hhz0401.C1202 == "株式等保有特定会社")) {
                            if (hhz0401.C1203 == 0) {
                                outrec_.IsPrint = false;
                                return;
                            }
                        }
                        if (jyokentxt != string.Empty && hhz0401.C1202 != jyokentxt) outrec_.IsPrint = false;
                        if (jyokentxt != string.Empty && hhz0401.F1 == false && hhz0401.C1203 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "PRINT_Kibo":
                        // Any C401 other than 大会社 or the three 中会社 ratios prints 小会社, including an
                        // unexpected value.
                        switch (((DB.HHZ0121Row)this.DataRows[1][recno_]).C401)
                        {
                            case "大会社":
                                outrec_.Text[0] = "大会社";
                                break;
                            case "中会社（0.90）":
                            case "中会社（0.75）":
                            case "中会社（0.60）":
                                outrec_.Text[0] = "中会社";
                                break;
                            default:
                                outrec_.Text[0] = "小会社";
                                break;
                        }
                        break;
                    case "PRINT_Shiki":
                        switch (((DB.HHZ0121Row)this.DataRows[1][recno_]).C401)
                        {
                            case "大会社":
                                outrec_.Text[0] = "①又は②";
                                break;
                            case "中会社（0.90）":
                            case "中会社（0.75）":
                            case "中会社（0.60）":
                                outrec_.Text[0] = "①（又は②）×Ｌ＋②（又は③）×（１－Ｌ）";
                                break;
                            default:
                                outrec_.Text[0] = "(①×0.5＋②(又は③)×0.5)又は(②(又は③))";
                                break;
                        }
                        break;
                }
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                HHZ0401Row hhz0401 = this.DataRows[0][recno_] as HHZ0401Row;
                switch (fieldname_.ToString())
                {
                    // C1103 and C1203 always return true here, and their hiding is handled in
                    // JyokenPrint. The C12xx fields listed next return F1 directly.
                    case "HHZ040_D_1_C1103":
                    case "HHZ040_D_1_C1203":
                        return true;
                    case "HHZ040_D_1_C1201":
                    case "HHZ040_D_1_C1211":
                    case "HHZ040_D_1_C1212":
                    case "HHZ040_D_1_C1213":
                        return hhz0401.F1;
                }
                return true;
            }
        }
    }
}
