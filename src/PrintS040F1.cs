/*
 * Prepares the S040F01 print form. SetSelectedItems loads S040F01 rows with C1 above zero, in
 * VIEWIDX order, as the one DataRows block and derives the page count at four rows per page. The
 * nested draw class's Zero handler answers true for three first-block items while a row exists at
 * recno_.
 */
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    internal class PrintS040F1 : SozokuPrintClass
    {

        int ROWNUM_PERPAGE = 4;


        public PrintS040F1(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS040F1(
                    id_, "SozokPrn37.dll", dm_)
                );


            //印刷データはS040F01を基本テーブルとして使用する
            DBID = "S040F01";
            
            //表示順カラムは"VIEWIDX"
            SortCol = "VIEWIDX";

        }

        public override void SetSelectedItems()
        {
            //基本表は全部
            ((SozokuDrawClass)drawClasses[0]).DataRows = new DataRow[1][];

            ((SozokuDrawClass)drawClasses[0]).DataRows[0] = ((DB)DataManager.T).S040F01.Select("C1>0", "VIEWIDX");

            // Whole pages, rounded up and never fewer than one: 5 rows give (5+3)/4 = 2 pages, and
            // no rows give 1.
            int rowcount = ((SozokuDrawClass)drawClasses[0]).DataRows[0].Length;
            ((SozokuDrawClass)drawClasses[0]).MaxPageNo = rowcount > 0 ? (rowcount + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE : 1;
        }

        private class DrawS040F1 : SozokuDrawClass
        {
            public DrawS040F1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJyokenZero += new JyokenZero(this.Zero);    
            }


            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                try
                {
                    // True needs 要素１ "1", 要素３ "11", "15" or "17", and recno_ below the block's
                    // length. All other cases, including any exception, end in false.
                    if (fieldname_.要素１ == "1")
                    {
                        switch (fieldname_.要素３)
                        {
                            case "11":
                            case "15":
                            case "17":
                                if (DataRows[0].Length > recno_)
                                {
                                    return true;
                                }
                                break;
                        }
                    }
                }
                catch
                {
                }

                return false;
            }

        }
    }
}
