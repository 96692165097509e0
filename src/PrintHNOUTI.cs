/*
 * Sets up printing of HNOUTI1 rows sorted by C10 through one draw object. JyokenPrint, attached to
 * onJudgeJyoken, rewrites or suppresses a field's text for the current record. Zero, attached to
 * onJyokenZero, answers whether a field with a zero value should still get a print instruction.
 * Both handlers read the record as DataRows[0][recno_], so DataRows must already hold the rows
 * when they run.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHNOUTI : Sozok37.Print.SozokuPrintClass
    {
        public PrintHNOUTI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawHNOUTI(id_, "SozokPrn37.dll", dm_));
            this.DBID = "HNOUTI1";
            this.SortCol = "C10";
        }

        private class DrawHNOUTI : Sozok37.Print.SozokuDrawClass
        {
            public DrawHNOUTI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;
                onDataRowNo += GetDataRowNo;
            }

            /// <summary>
            /// 印刷の前にチェック項目を決める
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldname_ = outrec_.FieldName.ToString();   // フィールド名を取得

                DB.HNOUTI1Row drRow;

                switch (fieldname_)
                {
                    case "HNOUTI_D_1_C14":
                        // Only the surrounding white space is removed; the rest of the text prints
                        // as given.
                        outrec_.Text[0] = outrec_.Text[0].Trim();
                        break;

                    case "PRINT_Wariai":
                        drRow = (DB.HNOUTI1Row)DataRows[0][recno_];

                        // This is a product test, so a zero on either side gives 0 and the whole
                        // ratio field is suppressed.
                        if (SozokuUtility.StringToDecimal(drRow.C133) *
                             SozokuUtility.StringToDecimal(drRow.C134) != 0)
                        {
                            // With a nonzero ratio, the title part keeps its incoming text and
                            // only the data part is rewritten; any other element value is left
                            // alone.
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "Title":
                                    break;

                                case "Data":
                                    // Both halves go through StringWariai and are joined by a
                                    // full-width slash, with C133's form first and C134's second.
                                    outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C133) + "／" +
                                                      SozokuUtility.StringWariai(drRow.C134);
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    default:
                        break;
                }
            }

            /// <summary>
            /// この関数で 値がゼロだった時に、印刷指示追加の指定
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                DB.HNOUTI1Row drRow = null;

                switch (fieldname_.ToString())
                {
                    // 全ての欄がゼロだった場合は印刷しない(印刷指示をcontinueで追加しない)
                    case "HNOUTI_D_1_C136":
                        drRow = (DB.HNOUTI1Row)DataRows[0][recno_];
                        // True keeps the C136 field even when it is zero, but only if C22 or C31
                        // is positive; zero or negative values in both give false.
                        if (drRow.C22 > 0 || drRow.C31 > 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    default:
                        // Zeros in every other field get no extra print instruction.
                        return false;
                }
            }
        }
    }
}
