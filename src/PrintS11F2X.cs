/*
 * Prints the WSELTB1 rows whose C202 is not empty as one list of sixteen rows per page, through a
 * single draw class. SetSelectedItems gathers the rows and the page count, and the draw class's
 * handler hides or reformats some fields row by row.
 */
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintS11F2X : Print.SozokuPrintClass
    {
        /// <summary>
        /// Rows per page used for the page count. It is a public static that is not read-only, so
        /// changing it changes every later count.
        /// </summary>
        public static int ROWNUM_PERPAGE = 16;
        public PrintS11F2X(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawS11F2X(id_, "SozokPrn37.dll", dm_));
            DBID = "WSELTB1";
        }


        /// <summary>ひとつのモジュールの必要情報をセットアップする</summary>
        public override void SetSelectedItems()
        {
            // VIEWIDX sets the print order.
            DataRow[] datarowsWSELTB1_ = ((DB)DataManager.T).WSELTB1.Select("C202<>''", "VIEWIDX");
            
            Print.SozokuDrawClass i = (Print.SozokuDrawClass)drawClasses[0];

            i.DataRows = new DataRow[1][];
            i.DataRows[0] = datarowsWSELTB1_;
            
            // Ceiling division with a minimum of one page: 33 rows give (33 + 15) / 16 = 3 pages,
            // and 0 rows give 1.
            i.MaxPageNo = (i.DataRows[0].Length == 0) ? 1 : (i.DataRows[0].Length + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE;
        }

        /// <summary>
        /// The list arguments are not used; every call rebuilds the full selection.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList, List<int> valueList)
        {
            SetSelectedItems();
        }

        private class DrawS11F2X : Print.SozokuDrawClass
        {
            public DrawS11F2X(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new Hand.Fendevio.Lambda.Print.DrawClass.judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldName = outrec_.FieldName.ToString();

                if (fieldName == "PRINT_Kigou")
                {
                    // The marker is printed only on lines where recno_ falls within the data rows.
                    outrec_.IsPrint = base.DataRows[0].Length > recno_;
                    return;
                }

                switch (fieldName)
                {
                    case "SZAIRI_D_1_C173":
                        // A zero value is hidden; any other value goes through StringWariai.
                        if (SozokuUtility.StringToDecimal(outrec_.Text[0]) == 0)
                        { outrec_.IsPrint = false; }
                        else
                        { outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0]); }
                        break;

                    case "SZAIRI_D_1_C128":

                        // Shows C128 and C129 joined, as the next case does with C116 and C117.
                        outrec_.Text[0] = base.DataRows[0][recno_]["C128"].ToString() +
                                          base.DataRows[0][recno_]["C129"].ToString();
                        break;

                    case "SZAIRI_D_1_C116":

                        outrec_.Text[0] = base.DataRows[0][recno_]["C116"].ToString() +
                                          base.DataRows[0][recno_]["C117"].ToString();
                        break;
                }


            }
        }



    }
}
