/*
 * Prints HTENTO1 rows ordered by VIEWIDX, fourteen rows to a page, through one draw object.
 * SetSelectedItems() sets MaxPageNo from the count TrimEmptyRow returns. The overload that takes
 * column/value lists runs it, then drops every page that holds no requested row. JyokenPrint hides
 * the PRINT_C18, PRINT_C20 and PRINT_C22 fields when their matching value is zero.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHTENTO : Sozok37.Print.SozokuPrintClass
    {
        /// <summary>
        /// Because this is public static, one value is shared by every instance and can be changed
        /// from outside. A change shifts page counts and page selection together.
        /// </summary>
        public static int ROWNUM_PERPAGE = 14;   // 1ページの行数
        private class DrawHTENTO : Sozok37.Print.SozokuDrawClass
        {
            public DrawHTENTO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                DB.HTENTO1Row drRow = (DB.HTENTO1Row)DataRows[0][recno_];

                string fieldname_ = outrec_.FieldName.ToString();

                switch (fieldname_)
                {
                    case "PRINT_C18":
                        // Only these three labels are hidden on zero; every other field passes
                        // through this handler untouched.
                        if (drRow.C18 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "PRINT_C20":
                        if (drRow.C20 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C22":
                        if (drRow.C22 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    default:
                        break;
                }

            }
        }

        public PrintHTENTO(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHTENTO(id_, "SozokPrn37.dll", dm_));
            DBID = "HTENTO1";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems()
        {
            base.SetSelectedItems();

            // The first draw object's rows go by ref with the DBID table and column C1. The page
            // count is the returned count over 14, rounded up: 15 rows give (15+13)/14 = 2, and
            // zero rows still give 1.
            int cnt = PrintSozokuCommonCls.TrimEmptyRow(ref ((SozokuDrawClass)DrawClasses[0]).DataRows[0],
                                               DataManager.T.Tables[DBID],
                                               new string[] { "C1" });

            ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = cnt > 0 ? (cnt + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;

        }

        // 印刷を選択された行数に限定する 行数="="＝行長＝rownum 

        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // Nothing runs for an empty column list, and valueList_ must hold a value for each
            // column name.
            if (columnNameList_.Count <= 0)
                return;

            SetSelectedItems();


            List<DB.HTENTO1Row> drLst = new List<DB.HTENTO1Row>();

            foreach (DataRow dr in ((DrawClass)this.DrawClasses[0]).DataRows[0])
            {
                drLst.Add(dr as DB.HTENTO1Row);
            }

            List<int> pageno = new List<int>();
            // 印刷行から ページ数(1,2,3)を算定
            for (int i = 0; i < columnNameList_.Count; i++)
            {
                string col = columnNameList_[i].Replace("=", "");
                int rowno = valueList_[i];

                for (int j = 0; j < drLst.Count; j++)
                {
                    // The column value is unboxed as int, and the first match decides the page:
                    // index 27 gives 27/14+1 = 2, which is added only once.
                    if ((int)drLst[j][col] == rowno)
                    {
                        if (pageno.IndexOf(j / ROWNUM_PERPAGE + 1) >= 0) break;
                        pageno.Add(j / ROWNUM_PERPAGE + 1);
                        break;
                    }
                }
            }

            // 文末から見て ページ数 に無い場合は 行番号を削除

            for (int pg = ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo; pg > 0; pg--)
            {
                // Deleting from the last page down, and from each page's top index down, keeps
                // earlier indexes valid. On a partial last page, only the slots that exist are
                // removed.
                if (pageno.IndexOf(pg) < 0)
                {
                    for (int i = ROWNUM_PERPAGE - 1; i >= 0; i--)
                    {
                        if ((pg - 1) * ROWNUM_PERPAGE + i < drLst.Count)
                        {
                            drLst.RemoveAt((pg - 1) * ROWNUM_PERPAGE + i);
                        }
                    }
                }
            }

            ((SozokuDrawClass)DrawClasses[0]).DataRows[0] = drLst.ToArray();
            // When no request matched a row, every page is dropped and the count falls back to one
            // page.
            int max = ((SozokuDrawClass)DrawClasses[0]).DataRows[0].Length;
            ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = max > 0 ? (max + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;
        }
    }

}
