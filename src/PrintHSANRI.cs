/*
 * Prints HSANRI1 rows ordered by VIEWIDX, fourteen rows to a page, through one draw object.
 * SetSelectedItems() narrows the rows through TrimEmptyRow and sets MaxPageNo from the count it
 * returns. The overload that takes column/value lists calls SetSelectedItems() first, then keeps
 * only the pages that hold a requested row. JyokenPrint suppresses the C232 and C233 fields when
 * their value is zero.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHSANRI : Sozok37.Print.SozokuPrintClass
    {
        private int ROWNUM_PERPAGE = 14;   // 1ページの行数
        public PrintHSANRI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHSANRI(id_, "SozokPrn37.dll", dm_));
            DBID = "HSANRI1";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems()
        {
            base.SetSelectedItems();

            // The first draw object's rows are passed by ref, together with the DBID table and
            // column C1. The returned count gives the page count by ceiling division: 30 rows give
            // (30+13)/14 = 3, and zero rows still give one page.
            int cnt = PrintSozokuCommonCls.TrimEmptyRow(ref ((SozokuDrawClass)DrawClasses[0]).DataRows[0], 
                                               DataManager.T.Tables[DBID],
                                               new string[]{"C1"});

            ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = cnt > 0 ? (cnt + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;

        }

        // 印刷を選択された行数に限定する 行数="="＝行長＝rownum 

        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // An empty column list leaves everything untouched, and even the trimming above does
            // not run. valueList_ needs at least as many entries as columnNameList_.
            if (columnNameList_.Count <= 0)
                return;

            SetSelectedItems();


            List<DB.HSANRI1Row> drLst = new List<DB.HSANRI1Row>();

            foreach (DataRow dr in ((DrawClass)this.DrawClasses[0]).DataRows[0])
            {
                drLst.Add(dr as DB.HSANRI1Row);
            }

            List<int> pageno = new List<int>();
            // 印刷行から ページ数(1,2,3)を算定
            for (int i = 0; i < columnNameList_.Count; i++)
            {
                // The "=" markers are stripped to get the column name, and that column must hold a
                // boxed int for the cast below.
                string col = columnNameList_[i].Replace("=", "");
                int rowno = valueList_[i];

                for (int j = 0; j < drLst.Count; j++)
                {
                    if ((int)drLst[j][col] == rowno)
                    {
                        // Only the first matching row counts, and it sits on page j/14+1, so index
                        // 15 falls on page 2. A page is added only once.
                        if (pageno.IndexOf(j / ROWNUM_PERPAGE + 1) >= 0) break;
                        pageno.Add(j / ROWNUM_PERPAGE + 1);
                        break;
                    }
                }
            }

            // 文末から見て ページ数 に無い場合は 行番号を削除

            for (int pg = ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo; pg > 0; pg--)
            {
                // Pages are walked from the last one down, and each page's slots are removed from
                // its highest index down, so a removal never shifts rows still to be checked. With
                // 30 rows and only page 2 wanted, indexes 29 and 28 go first, then 13 down to 0,
                // leaving 14 rows.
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

            ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0] = drLst.ToArray();
            // If no requested row was found, every page is removed and MaxPageNo falls back to 1.
            int max = ((SozokuDrawClass)DrawClasses[0]).DataRows[0].Length;
            ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo = max > 0 ? (max + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;
        }


        private class DrawHSANRI : Sozok37.Print.SozokuDrawClass
        {
            public DrawHSANRI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                DB.HSANRI1Row drRow = (DB.HSANRI1Row)DataRows[0][recno_];

                string fieldname_ = outrec_.FieldName.ToString();

                switch (fieldname_)
                {
                    case "HSANRI_D_1_C232":
                    case "PRINT_C232":
                        // The C232 field and its label are hidden together when the value is zero;
                        // C233 is a string, so it is tested after StringToDecimal.
                        if (drRow.C232 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C233":
                        if (SozokuUtility.StringToDecimal(drRow.C233) == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    default:
                        break;
                }

            }
        }
    }

}
