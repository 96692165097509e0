/*
 * Prints HHZ0301 rows ordered by VIEWIDX through one DrawHHZ030, built on PrintClassHHZXXX and its
 * DrawClassHHZXXX. SetSelectedItems adds HHZ0101 rows matched on C10 and HHZ0121 rows matched on
 * VIEWIDX to that draw class. The hooks read those rows at DataRows[1] and DataRows[2], beside the
 * HHZ0301 row at DataRows[0]. JyokenPrint splits amount text, hides fields whose source values are
 * zero and runs the HANTEI/PATTERN logic. Zero answers per field from HHZ0121.C401, an HHZ0501
 * lookup and HHZ0101 values.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ030 : PrintClassHHZXXX
    {
        public PrintHHZ030(string id_, DataManager dm_) : base(id_, dm_)
        {
            // Added in the constructor, so drawClasses[0] exists before SetSelectedItems appends
            // to it.
            this.drawClasses.Add(new DrawHHZ030("HHZ030", "SozokPrn37.dll", dm_));

            DBID = "HHZ0301";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            base.SetSelectedItems(columnName_, value_);
            // The hooks cast DataRows[1] to HHZ0101Row and DataRows[2] to HHZ0121Row, the two
            // tables appended here.
            base.SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (SozokuDrawClass)drawClasses[0]);
            base.SetSelectedItems_Append(columnName_, value_, "VIEWIDX", "HHZ0121", (SozokuDrawClass)drawClasses[0]);
        }

        class DrawHHZ030 : PrintClassHHZXXX.DrawClassHHZXXX
        {
            public DrawHHZ030(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// The field-name switch and the keyword switch both run, so a PATTERN1/PATTERN2
            /// keyword can override what the first switch decided. A field with no matching case
            /// keeps its text and IsPrint.
            /// </summary>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                DB.HHZ0301Row hhz0301Row = (DB.HHZ0301Row)DataRows[0][recno_];

                // Converted on every call, whatever the field, for the PRINT_C720/C730/C740 checks
                // below.
                decimal c720value = SozokuUtility.StringToDecimal(hhz0301Row.C720);
                decimal c730value = SozokuUtility.StringToDecimal(hhz0301Row.C730);
                decimal c740value = SozokuUtility.StringToDecimal(hhz0301Row.C740);

                switch (outrec_.FieldName.ToString())
                {
                    case "HHZ030_D_1_C302":
                        // With 小数部, the text becomes GetSenStrFromKingaku of C302 and IsMinus is
                        // cleared. With 整数部, only the part before the first '.' is kept, e.g.
                        // "980.5" gives "980", so that branch expects a '.' to be present. Empty
                        // text is left alone, and the next four cases do the same for their
                        // columns.
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0301Row.C302);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                			{
                				outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                			}
                        }

                        break;

                    case "HHZ030_D_1_C602":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0301Row.C602);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                			{
                				outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                			}
                        }

                        break;

                    case "HHZ030_D_1_C701":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0301Row.C701);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                			{
                				outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                			}
                        }
                        break;

                    case "HHZ030_D_1_C702":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0301Row.C702);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                			{
                				outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                			}
                        }
                        break;

                    case "HHZ030_D_1_C710":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0301Row.C710);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                			{
                				outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                			}
                        }
                        break;

                    case "HHZ030_D_1_C421":
                        // The keyword names the gating column: C411, C511 or C531 equal to 0 hides
                        // the field. An unknown keyword leaves IsPrint unchanged.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "C411":
                                if (hhz0301Row.C411 == 0)
                                    outrec_.IsPrint = false;
                                break;
                            case "C511":
                                if (hhz0301Row.C511 == 0)
                                    outrec_.IsPrint = false;
                                break;
                            case "C531":
                                if (hhz0301Row.C531 == 0)
                                    outrec_.IsPrint = false;
                                break;
                        }
                        break;

                    case "HHZ030_D_1_C422":
                        // Same gating rule for C412 and C413 on the C422 field.
                        if (outrec_.Jyoken.個別判定要素 == "C412")
                        {
                            if (hhz0301Row.C412 == 0)
                                outrec_.IsPrint = false;
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "C413")
                        {
                            if (hhz0301Row.C413 == 0)
                                outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C710":
                        // Each PRINT_ field is hidden when its value is zero. C710 is compared
                        // directly, and the other three use the decimals converted above.
                        if (hhz0301Row.C710 == 0)
                            outrec_.IsPrint = false;
                        break;

                    case "PRINT_C720":
                        if (c720value == 0)
                            outrec_.IsPrint = false;
                        break;

                    case "PRINT_C730":
                        if (c730value == 0)
                            outrec_.IsPrint = false;
                        break;

                    case "PRINT_C740":
                        if (c740value == 0)
                            outrec_.IsPrint = false;
                        break;

                    default:
                        break;
                }

                // Exceptions are swallowed, so a failing HANTEI call leaves _PatternNum and
                // IsPrint as they were. The PATTERN keywords use _PatternNum as it was last set by
                // a HANTEI field.
                try
                {
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "HANTEI":
                            HyokaPatternHantei(hhz0301Row.C1);
                            break;

                        case "PATTERN1":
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
            /// Unlike DrawHHZ020.Zero, the default here is true, so any field not listed answers
            /// true. There is no try block, so a failed cast or lookup reaches the caller.
            /// </summary>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                DB.HHZ0301Row tzeroRow = (DB.HHZ0301Row)DataRows[0][recno_];
                DB.HHZ0501Row[] tzeroRows;
                string fname = fieldname_.ToString();

                switch (fname)
                {
                    case "HHZ030_D_1_C102":
                        // Filters HHZ0501 for rows whose C1 equals this row's C1. The result is
                        // true only if there is at least one match and the first match has F1 set.
                        tzeroRows = (DB.HHZ0501Row[])this.DataManager.T.Tables["HHZ0501"].Select("C1=" + tzeroRow.C1.ToString());
                        if (tzeroRows.Length != 0 && tzeroRows[0].F1 == true)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "HHZ030_D_1_C210":
                        // C401 decides by exact text: C210 is true only for 大会社, C220 for the
                        // three listed 中会社 texts, and C230 for 小会社. Any other text in parentheses
                        // after 中会社 gives false.
                        if (((DB.HHZ0121Row)DataRows[2][recno_]).C401 == "大会社")
                            return true;
                        else
                            return false;

                    case "HHZ030_D_1_C220":

                        DB.HHZ0121Row jdgh121_220 = (DB.HHZ0121Row)DataRows[2][recno_];

                        if (jdgh121_220.C401 == "中会社（0.90）" || jdgh121_220.C401 == "中会社（0.75）" || jdgh121_220.C401 == "中会社（0.60）")
                            return true;
                        else
                            return false;

                    case "HHZ030_D_1_C230":
                        if (((DB.HHZ0121Row)DataRows[2][recno_]).C401 == "小会社")
                            return true;
                        else
                            return false;

                    case "HHZ030_D_1_C310":
                        if (tzeroRow.C302 == 0)
                            return false;
                        else
                            return true;

                    case "HHZ030_D_1_C501":
                    case "HHZ030_D_1_C503":
                    case "HHZ030_D_1_C521":
                    case "HHZ030_D_1_C523":
                    case "HHZ030_D_1_C541":
                    case "HHZ030_D_1_C660":
                        
                        DB.HHZ0101Row jdgh101_501 = (DB.HHZ0101Row)DataRows[1][recno_]; ;

                        // True when either C210 or C310 of the HHZ0101 row is 0, e.g. C210 = 0 and
                        // C310 = 5 gives true; both non-zero gives false.
                        if (jdgh101_501.C210 == 0 || jdgh101_501.C310 == 0)
                            return true;
                        else
                            return false;

                    default:
                        return true;
                }
            }
        }
    }
}
