/*
 * Sets up a print job for the HHZ0121 rows, sorted by VIEWIDX, with a single DrawHHZ012 that
 * decides field by field whether a field is printed. SetSelectedItems applies the base selection
 * first. It then appends the HHZ0101 rows matched on C10 to that draw class, and JyokenPrint reads
 * them as HHZ0101 rows.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
namespace Hand.Fendevio.Sozok37
{
	class PrintHHZ012 : SozokuPrintClass
    {
        public PrintHHZ012(string id_, DataManager dm_) : base(id_, dm_) 
        {
            // The draw class is created here, so drawClasses[0] already exists when
            // SetSelectedItems appends to it.
            SozokuDrawClass dc = new DrawHHZ012("HHZ012", "SozokPrn37.dll", dm_);
            drawClasses.Add(dc);

            DBID = "HHZ0121";

            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            base.SetSelectedItems(columnName_, value_);
            base.SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (SozokuDrawClass)base.drawClasses[0]);
        }

        class DrawHHZ012 : SozokuDrawClass
        {
            public DrawHHZ012(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            /// <summary>
            /// Field condition hook: a "HANTEI" field sets _PatternNum from the HHZ0101 row,
            /// and the PATTERN1/PATTERN2 fields print only for that pattern.
            /// </summary>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Any exception, such as a failed cast or an out-of-range recno_, is swallowed and
                // leaves outrec_ as it was.
                try
                {
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "HANTEI":
                            DB.HHZ0101Row hantei = (DB.HHZ0101Row)DataRows[1][recno_];
                            HyokaPatternHantei(hantei.C1);
                            break;

                        case "PATTERN1":
                            // Reads _PatternNum as it was last set by a HANTEI field, so the
                            // HANTEI field has to be handled before the pattern fields it governs.
                            outrec_.IsPrint = (this._PatternNum == 1 ? true : false);
                            break;

                        case "PATTERN2":
                            outrec_.IsPrint = (this._PatternNum == 2 ? true : false);
                            break;
                    }
                }
                catch { }
            }
        }
    }
}
