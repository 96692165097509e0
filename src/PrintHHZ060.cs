/*
 * Prints the HHZ060 form from HHZ0601 rows, sorted by VIEWIDX, and decides for each output field
 * what text it shows and whether it is printed. The outer class registers a DrawHHZ060. When items
 * are selected, it also attaches matching HHZ0101 and HHZ0201 rows to drawClasses[0], and the draw
 * class later reads those rows by position in DataRows. DrawHHZ060 hooks two base-class events.
 * JyokenPrint adjusts an output record's text and IsPrint flag by field name and condition
 * element, and Zero returns a yes/no answer per field. Both handlers look up the record by recno_
 * in the same DataRows lists.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using static Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ060 : PrintClassHHZXXX
    {
        public PrintHHZ060(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHHZ060("HHZ060", "SozokPrn37.dll", dm_));
            DBID = "HHZ0601";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            // The base call runs first, then HHZ0101 is appended by C10 and HHZ0201 by VIEWIDX.
            // Zero reads DataRows[1] as HHZ0101Row and DataRows[2] as HHZ0201Row, so keep this
            // order in step with those indices.
            base.SetSelectedItems(columnName_, value_);
            SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (Print.SozokuDrawClass)drawClasses[0]);
            SetSelectedItems_Append(columnName_, value_, "VIEWIDX", "HHZ0201", (Print.SozokuDrawClass)drawClasses[0]);
        }

        class DrawHHZ060 : DrawClassHHZXXX
        {
            public DrawHHZ060(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Both handlers are attached to base-class events, so the base decides when each
                // runs and with which recno_.
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);

            }

            /// <summary>
            /// The printed text is outrec_.Text[0]. The first switch acts on the field name and the
            /// second on the condition element alone, so both can apply to the same call.
            /// </summary>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                HHZ0601Row hhz0601;
                hhz0601 = this.DataRows[0][recno_] as HHZ0601Row;

                // These three values are converted with StringToDecimal on every call, whatever
                // the field. C710 and the other row values are compared as they are.
                decimal C720, C730, C740;
                C720 = SozokuUtility.StringToDecimal(hhz0601.C720);
                C730 = SozokuUtility.StringToDecimal(hhz0601.C730);
                C740 = SozokuUtility.StringToDecimal(hhz0601.C740);

                //条件挿入
                switch (outrec_.FieldName.ToString())
                {
                    // The five amount fields C302, C602, C701, C702 and C710 share one pattern.
                    // Empty text is left alone. 小数部 replaces the text with GetSenStrFromKingaku of
                    // the raw row value, not of the current text, and clears IsMinus. 整数部 keeps
                    // the text up to the first period. Any other element changes nothing.
                    case "HHZ060_D_1_C302":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0601.C302);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                // Text[0] must contain a period, because IndexOf returns -1
                                // otherwise and Substring then throws. For example, 1234.56
                                // becomes 1234.
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }
                        break;
                    case "HHZ060_D_1_C602":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0601.C602);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }
                        break;
                    case "HHZ060_D_1_C701":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0601.C701);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }
                        break;
                    case "HHZ060_D_1_C702":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0601.C702);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }
                        break;
                    case "HHZ060_D_1_C710":
                        if (outrec_.Text[0] != string.Empty)
                        {
                            if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.GetSenStrFromKingaku(hhz0601.C710);
                                outrec_.IsMinus = false;
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = outrec_.Text[0].Substring(0, outrec_.Text[0].IndexOf("."));
                            }
                        }
                        break;
                    case "HHZ060_D_1_C421":
                        // The condition element names the column that gates this field. The field
                        // is hidden when that column is zero, and an unlisted element leaves
                        // IsPrint as it was.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "C411":
                                if (hhz0601.C411 == 0) outrec_.IsPrint = false;
                                break;
                            case "C511":
                                if (hhz0601.C511 == 0) outrec_.IsPrint = false;
                                break;
                            case "C531":
                                if (hhz0601.C531 == 0) outrec_.IsPrint = false;
                                break;
                        }
                        break;
                    // Same gating as C421, with C412 and C413 as the accepted elements.
                    case "HHZ060_D_1_C422":
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "C412":
                                if (hhz0601.C412 == 0) outrec_.IsPrint = false;
                                break;
                            case "C413":
                                if (hhz0601.C413 == 0) outrec_.IsPrint = false;
                                break;
                        }
                        break;
                    
                    // These fields are hidden when their value is zero and otherwise keep the
                    // IsPrint they came in with. Nothing in this switch sets IsPrint to true.
                    case "PRINT_C710":
                        if (hhz0601.C710 == 0) outrec_.IsPrint = false;
                        break;
                    case "PRINT_C720":
                        if (C720 == 0) outrec_.IsPrint = false;
                        break;
                    case "PRINT_C730":
                        if (C730 == 0) outrec_.IsPrint = false;
                        break;
                    case "PRINT_C740":
                        if (C740 == 0) outrec_.IsPrint = false;
                        break;
                }

                // PATTERN1 prints only when _PatternNum is 1, and PATTERN2 only when it is 2.
                // Any other value hides both. An exception here is swallowed, and outrec_ keeps
                // whatever was set before it.
                try
                {
                    // This switch runs for every field name, after the field switch. HANTEI only
                    // passes the record's C1 to HyokaPatternHantei and leaves outrec_ unchanged.
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "HANTEI":
                            this.HyokaPatternHantei(hhz0601.C1);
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
            /// Handler for the JyokenZero event. It returns true for any field not listed, and
            /// otherwise derives the answer from the HHZ0601 row at DataRows[0] and the HHZ0201 row
            /// at DataRows[2].
            /// </summary>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                HHZ0601Row hhz0601 = this.DataRows[0][recno_] as HHZ0601Row;
                HHZ0201Row hhz0201 = this.DataRows[2][recno_] as HHZ0201Row;
                switch (fieldname_.ToString())
                {
                    // C101 is true for two C800 values, and C210 and C220 are each true for one of
                    // them, so on the same record C101 is true whenever C210 or C220 is.
                    case "HHZ060_D_1_C101":
                        if (hhz0201.C800 == "比準要素数１の会社" || hhz0201.C800 == "株式等保有特定会社") return true;
                        return false;
                    case "HHZ060_D_1_C102":
                        // HHZ0501 is filtered with a DataTable row-filter expression on C1. Only
                        // the first match's F1 is used, and no match gives false.
                        HHZ0501Row[] hhz0501 = ((HHZ0501Row[])this.DataManager.T.Tables["HHZ0501"].Select("C1=" + hhz0601.C1));
                        if(hhz0501.Length > 0 && hhz0501[0].F1){
                            return true;
                        }
                        else{
                            return false;
                        }
                    case "HHZ060_D_1_C210":
                        if (hhz0201.C800 == "比準要素数１の会社") return true;
                        return false;
                    case "HHZ060_D_1_C220":
                        if (hhz0201.C800 == "株式等保有特定会社") return true;
                        return false;
                    case "HHZ060_D_1_C230":
                        if (hhz0201.C800 == "土地保有特定会社") return true;
                        return false;
                    case "HHZ060_D_1_C240":
                        if (hhz0201.C800 == "開業後３年未満の会社"
                            || hhz0201.C800 == "比準要素数０の会社"
                            ) return true;
                        return false;
                    case "HHZ060_D_1_C250":
                        if (hhz0201.C800 == "開業前又は休業中の会社") return true;
                        return false;
                    case "HHZ060_D_1_C310":
                        if (hhz0601.C302 != 0) return true;
                        return false;
                    case "HHZ060_D_1_C501":
                    case "HHZ060_D_1_C503":
                    case "HHZ060_D_1_C521":
                    case "HHZ060_D_1_C523":
                    case "HHZ060_D_1_C541":
                    case "HHZ060_D_1_C660":
                        // The result is true only when HHZ0101's C210 or C310 is zero and C800 is
                        // not 開業前又は休業中の会社. For example, C210 = 0 with C800 土地保有特定会社 gives true,
                        // while C210 = 5 and C310 = 3 give false whatever C800 is.
                        HHZ0101Row hhz0101 = this.DataRows[1][recno_] as HHZ0101Row;
                        if (hhz0101.C210 == 0 || hhz0101.C310 == 0)
                        {
                            if (hhz0201.C800 != "開業前又は休業中の会社") return true;
                        }
                        return false;
                }
                return true;
            }
        }
    }
}
