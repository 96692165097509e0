/*
 * Builds a print job for S020001 rows, sorted by VIEWIDX, with a single drawer. The drawer pages
 * those rows nine to a page and subscribes two handlers to base-class events. One handler hides
 * the C11/C12 fields and the slash on rows where either value is zero. The other answers true for
 * four total fields whenever their matching first total is nonzero.
 */
using Hand;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
	class PrintS02000 : SozokuPrintClass
    {
        public PrintS02000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawS02000(id_, "SozokPrn37.dll", dm_));
            DBID = "S020001";
            SortCol = "VIEWIDX";
        }

        class DrawS02000 : SozokuDrawClass
        {
            private int ROWNUM_PERPAGE = 9;

            public DrawS02000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;
            }

            public override void SetMaxPageNo(int dataCount_)
            {
                // The count returned after trimming empty rows in DataRows[0] is what the page
                // total below is based on.
                int i = PrintSozokuCommonCls.TrimEmptyRow(
                    ref DataRows[0],
                    (DataManager.T as DB).S020001);

                // Rounds up: 10 rows give (10 + 8) / 9 = 2 pages, and a count of zero still yields
                // one page.
                MaxPageNo = (i > 0) ? ((i + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE) : 1;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                DB.S020001Row dr;

                switch (outrec_.FieldName.ToString())
                {
                case "S02000_D_1_C11":
                case "S02000_D_1_C12":
                case "PRINT_Slash":
                    dr = (DB.S020001Row)DataRows[0][recno_];
                    // A zero product means C11 or C12 is zero, which suppresses all three fields
                    // for that row.
                    if ((dr.C11 * dr.C12) == 0)
                    {
                        outrec_.IsPrint = false;
                    }
                    break;
                default:
                    break;
                }
            }

            /// <summary>
            /// Returns true for T_1_3_1 and T_2_1_1 when T_1_1_1's C is nonzero, and for T_1_3_2
            /// and T_2_1_2 when T_1_1_2's C is nonzero; every other field returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                case "S02000_T_1_3_1":
                case "S02000_T_2_1_1":
                    if (DataManager["S02000_T_1_1_1"].C != 0)
                    {
                        return true;
                    }
                    break;
                case "S02000_T_1_3_2":
                case "S02000_T_2_1_2":
                    if (DataManager["S02000_T_1_1_2"].C != 0)
                    {
                        return true;
                    }
                    break;
                default:
                    break;
                }
                return false;
            }
        }
    }
}
