/*
 * Prints the HZYOZY1 table as a paged form of thirteen rows a page through a single DrawHZYOZY
 * drawer. The paging follows the same steps as the HYOKIN1 print. SetSelectedItems() trims rows
 * and sets the page count, and the overload calls it, then drops every page with no row matching
 * the given column values. The drawer hides the C17, C19 and C21 fields of any row where that
 * value is zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHZYOZY : SozokuPrintClass
    {
        /// <summary>
        /// Rows per page. Being a public static field rather than a constant, it is shared by every
        /// instance, and any assignment changes paging for all of them.
        /// </summary>
        public static int ROWNUM_PERPAGE = 13;        

        public PrintHZYOZY(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawHZYOZY(id_, "SozokPrn37.dll", dm_));

            this.DBID = "HZYOZY1";
            this.SortCol = "VIEWIDX";
        }


        /// <summary>
        /// The page count is the ceiling of rowcnt over 13: for example, 27 rows give (27 + 12) /
        /// 13 = 3, and zero rows still yield one page.
        /// </summary>
        public override void SetSelectedItems()
        {
            base.SetSelectedItems();

            //有効行の数
            int rowcnt = PrintSozokuCommonCls.TrimEmptyRow(ref ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0],
                this.DataManager.T.Tables[this.DBID],
                new string[] { "C1" });

            ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo = rowcnt > 0 ? (rowcnt + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;
        }

        /// <summary>
        /// Keeps only the pages that contain the first row matching each column/value pair. An
        /// empty column list returns without changing the selection.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            if (columnNameList_.Count <= 0) {
                return;
            }

            this.SetSelectedItems();

            List<DB.HZYOZY1Row> rows = new List<DB.HZYOZY1Row>();
            foreach (DataRow row in ((DrawClass)base.DrawClasses[0]).DataRows[0]) {
                rows.Add(row as DB.HZYOZY1Row);
            }

            List<int> putPageList = new List<int>();
            for (int i = 0; i < columnNameList_.Count; i++) {
                // A match at index j lies on page j / 13 + 1: for example, j = 25 gives page 2.
                // Each page is stored once.
                string key = columnNameList_[i].ToString().Replace("=", "");
                int viewIdx = valueList_[i];
                for (int j = 0; j < rows.Count; j++) {
                    if ((int)rows[j][key] == viewIdx) {
                        if (putPageList.IndexOf(j / ROWNUM_PERPAGE + 1) >= 0) {
                            break;
                        }

                        putPageList.Add(j / ROWNUM_PERPAGE + 1);
                        break;
                    }
                }
            }

            // Deletes unmatched pages back to front, so removals never shift rows of pages still
            // to be checked. The bound check covers a short last page.
            for (int i = ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo; i > 0; i--) {
                if (putPageList.IndexOf(i) < 0) {
                    for (int j = ROWNUM_PERPAGE - 1; j >= 0; j--) {
                        if ((i - 1) * ROWNUM_PERPAGE + j < rows.Count) {
                            rows.RemoveAt((i - 1) * ROWNUM_PERPAGE + j);
                        }
                    }
                }
            }

            ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0] = rows.ToArray();
            // Recomputed from the kept rows, falling back to one page when none remain.
            int rowCount = ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0].Length;
            ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo = rowCount > 0 ? (rowCount + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;
        }

        private class DrawHZYOZY : SozokuDrawClass
        {
            public DrawHZYOZY(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }


            /*
             * 条件判断オペレータ
             * 
             * 　　outputPrinter_ :出力対象のClass
             *      recno_      :行（数字）
             */
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The row is fetched before the switch, so recno_ must index DataRows[0] for every
                // field, not only for the three handled below.
                DB.HZYOZY1Row row = (DB.HZYOZY1Row)base.DataRows[0][recno_];

                switch (outrec_.FieldName.ToString())
                {
                    // Each of PRINT_C17, PRINT_C19 and PRINT_C21 is hidden when its column is
                    // zero; all other fields are left unchanged.
                    case "PRINT_C17":
                        if (row.C17 == 0)
                        {
                            outrec_.IsPrint = false;
                            return;
                        }
                        break;
                    case "PRINT_C19":
                        if (row.C19 == 0)
                        {
                            outrec_.IsPrint = false;
                            return;
                        }
                        break;
                    case "PRINT_C21":
                        if (row.C21 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                }



            }
        }

    }
}
