/*
 * Prints the HHAIGU form from table HHAIGU1, sorted by C10, using one drawer. The drawer's
 * callbacks decide a date-time field and the zero handling for three fields. Both callbacks
 * swallow any exception, so a missing column or failed cast leaves the text as the layout set it
 * (JyokenPrint) or yields false (Zero).
 */
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHAIGU : SozokuPrintClass
    {
        public PrintHHAIGU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawHHAIGU(id_, "SozokPrn37.dll", dm_));
            DBID = "HHAIGU1";
            SortCol = "C10";
        }

        private class DrawHHAIGU : SozokuDrawClass
        {
            public DrawHHAIGU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                try
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "PRINT_DATETIME":
                            // The field prints only when C41 + C42 + C43 is nonzero. 個別判定要素 then
                            // holds an offset that is added to 35 to name the column; for example,
                            // "6" reads C41. A non-numeric value leaves the text unchanged.
                            outrec_.IsPrint = ((int)this.DataRows[0][recno_]["C41"] + (int)this.DataRows[0][recno_]["C42"] + (int)this.DataRows[0][recno_]["C43"]) != 0; //成立する
                            if (outrec_.IsPrint)
                            {
                                int kaishotsuhi;
                                if (int.TryParse(outrec_.Jyoken.個別判定要素, out kaishotsuhi))
                                {
                                    int i = 35 + kaishotsuhi;
                                    outrec_.Text[0] = ((int)this.DataRows[0][recno_][string.Format("C{0}", i)]).ToString();
                                }
                            }
                            break;
                    }
                }
                catch { }
            }
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                try
                {
                    switch (fieldname_.ToString())
                    {
                        case "HHAIGU_D_1_C123":
                            // C123 answers true when the decimal column C121 is nonzero.
                            return ((decimal)this.DataRows[0][recno_]["C121"] != 0);
                        case "HHAIGU_D_1_C38":
                        case "HHAIGU_D_1_C109":
                            HHAIGU1Row rw = this.DataRows[0][recno_] as HHAIGU1Row;
                            // The product is nonzero only when every column from C32 through C37
                            // is nonzero, so C34 = 0 makes both fields false. C109 additionally
                            // requires C106 to be nonzero.
                            return fieldname_.ToString() == "HHAIGU_D_1_C109" ? (rw.C32 * rw.C33 * rw.C34 * rw.C35 * rw.C36 * rw.C37 != 0 && rw.C106 != 0) : (rw.C32 * rw.C33 * rw.C34 * rw.C35 * rw.C36 * rw.C37 != 0);
                        default:
                            break;
                    }
                }
                catch { }
                return false;
            }
        }
    }
}
