/*
 * Sets up the S050F11 print form with VIEWIDX as the sort column. Page counting happens in the
 * nested draw class, which trims its one DataRows block and fits nine rows to a page. Its
 * JyokenPrint shows some items only for the mark in 個別判定要素 that matches the S05000_T_0_0_1 flag.
 * It also hides row amounts when C11 or C12 is zero.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    internal class PrintS050F1 : SozokuPrintClass
    {



        public PrintS050F1(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS050F1(
                    id_, "SozokPrn37.dll", dm_)
                );

            //印刷データはS050F11を基本テーブルとして使用する
            DBID = "S050F11";

            //表示順カラムは"VIEWIDX"
            SortCol = "VIEWIDX";
            

        }




        private class DrawS050F1 : SozokuDrawClass
        {

            int ROWNUM_PERPAGE = 9;

            public DrawS050F1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }


            /// <summary>
            /// Ignores dataCount_ and counts the rows left after TrimEmptyRow on DataRows[0], so
            /// that block must be set before this runs. For example, 10 rows give (10+8)/9 = 2
            /// pages, and 0 rows give 1.
            /// </summary>
            public override void SetMaxPageNo(int dataCount_)
            {
                int recno = PrintSozokuCommonCls.TrimEmptyRow(ref (DataRows[0]), ((DB)DataManager.T).S050F11);

                //基本表は全部
                ((SozokuDrawClass)this).MaxPageNo = recno > 0 ? (recno + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE : 1;

            }
            
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
				    case "S050F1_T_1_1_1":
				    case "S050F1_T_1_3_1":
                    case "S050F1_D_1_C13":
                    case "S050F1_D_1_C14":
                    case "S050F1_T_2_1_1":
                        // Items marked "1表" print only while the B value of S05000_T_0_0_1 is
                        // false, and those marked "3表" only while it is true. Any other mark
                        // leaves IsPrint unchanged.
                        if (outrec_.Jyoken.個別判定要素 == "1表")
                        {
                            outrec_.IsPrint = !dm_["S05000_T_0_0_1"].B;
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "3表")
                        {
                            outrec_.IsPrint = dm_["S05000_T_0_0_1"].B;
                        }
						break;

                    case "S050F1_D_1_C11":
                    case "S050F1_D_1_C12":
                    case "PRINT_Slash": //スラッシュを個別に入れると内部的に間延びするので、黒四角では無くして、ゼロ判定とする
                        DB.S050F11Row row = ((DB.S050F11Row)(DataRows[0][recno_]));
                        // The product is zero when either C11 or C12 is zero, so all three items
                        // are hidden on such a row.
                        if (row.C11 * row.C12 == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
				    
			    }
 
            }
        }
    }
}
