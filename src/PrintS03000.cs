/*
 * Prepares the S030001 print form. SetSelectedItems filters and sorts S030001 rows, deals them
 * into two blocks and adds KSOZK11 rows as a third block. It then sets the page count from
 * whichever block needs the most pages. The nested draw class reads those same DataRows blocks in
 * its handlers, so SetSelectedItems must fill them before any field is drawn. Its JyokenPrint
 * passes a row's C202 to AnbunWariai, and its Zero handler answers per field from the row or from
 * KSOZK11 data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using DB = Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    internal class PrintS03000 : SozokuPrintClass
    {
        



        public PrintS03000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS03000(
                    id_, "SozokPrn37.dll", dm_)
                );

            //印刷データはS030001を基本テーブルとして使用する
            DBID = "S030001";
            
            //表示順カラムは"VIEWIDX"
            SortCol = "VIEWIDX";


        }

        /// <summary>
        /// Rows per page in each block. The split below uses 7, the sum of ROWNUM_PERPAGE_1 and
        /// ROWNUM_PERPAGE_2, so the pages line up only while that sum holds.
        /// </summary>
        int ROWNUM_PERPAGE_1 = 3;

        int ROWNUM_PERPAGE_2 = 4;
        int ROWNUM_PERPAGE_KSOZK = 3;

        public override void SetSelectedItems()
        {

            // With IsTP3_1_1 set, any row whose C1 is nonzero is taken. Otherwise a row also needs
            // at least one of C101, C102 or C105 to be nonzero.
            string condition =
                ConfigManager.GetInstance().Setting.SozokSetting.IsTP3_1_1 ? "C1<>0" : "C1<>0 AND (C101<>0 OR C102<>0 OR C105<>0)";
            
            
            DB.S030001Row[] datas =
                (DB.S030001Row[])
                (DataManager.T as DB).S030001.Select(condition, "VIEWIDX");

            List<DB.S030001Row> table可算日前３年 = new List<DB.S030001Row>();
            List<DB.S030001Row> table可算日前２年 = new List<DB.S030001Row>();

            // Deals rows in runs of seven: positions 0 to 2 of each run go to the first block and
            // 3 to 6 to the second. With 10 rows, indices 0-2 and 7-9 give the first block 6 rows,
            // and indices 3-6 give the second block 4.
            for (int i = 0; i < datas.Length; i++)
            {
                if (i % 7 < ROWNUM_PERPAGE_1)
                {
                    table可算日前３年.Add(datas[i]);
                }
                else
                {
                    table可算日前２年.Add(datas[i]);
                }
            }

            //基本表は可算日前３年
            ((SozokuDrawClass)drawClasses[0]).DataRows = new DataRow[3][];

            ((SozokuDrawClass)drawClasses[0]).DataRows[0] = table可算日前３年.ToArray();
            ((SozokuDrawClass)drawClasses[0]).DataRows[1] = table可算日前２年.ToArray();
            ((SozokuDrawClass)drawClasses[0]).DataRows[2] = ((DB)DataManager.T).KSOZK11.Select("C39=0", "C1");

            ((SozokuDrawClass)drawClasses[0]).MaxPageNo = Math.Max(Math.Max(this.CalcPageNo(table可算日前３年.Count, ROWNUM_PERPAGE_1), this.CalcPageNo(table可算日前２年.Count, ROWNUM_PERPAGE_2)), CalcPageNo(((SozokuDrawClass)drawClasses[0]).DataRows[2].Length, ROWNUM_PERPAGE_KSOZK));

            

        }

        /// <summary>
        /// Rounds recno_ / rownumPerPage_ up, and an empty or negative count still gives one page.
        /// For example, 6 rows at 3 per page give (6+2)/3 = 2, 7 rows give 3 and 0 rows give 1. The
        /// caller takes the largest of the three block counts, so the 10-row example gives 2 pages
        /// unless KSOZK11 needs more.
        /// </summary>
        private int CalcPageNo(int recno_, int rownumPerPage_)
        {
            if (recno_ <= 0)
            {
                return 1;
            }

            return ((recno_ + (rownumPerPage_ - 1)) /
                    rownumPerPage_);
        }



        private class DrawS03000 : SozokuDrawClass
        {
            public DrawS03000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);

                this.onJyokenZero += new JyokenZero(this.Zero);
                
                
            }
            
            
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

			    switch (outrec_.FieldName.ToString())
			    {
				    case "S03000_D_1_C202":
				    case "S03000_D_2_C202":
					    // The field name's 要素１ is parsed as a 1-based block number, so D_1 fields
					    // read from the first block and D_2 fields from the second. A recno_ past
					    // that block's length throws.
					    DB.S030001Row thisrow =  ((DB.S030001Row)(DataRows[int.Parse(outrec_.FieldName.要素１) - 1][recno_]));
                        PrintSozokuCommonCls.AnbunWariai(ref outrec_, dm_, recno_, dm_["KKIHON_T_1_1_2"].I, thisrow.C202);
					    break;
			    }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    // Takes the third block, the KSOZK11 rows, at recno_ and leaves the answer to
                    // IsValidKSOZKAgeData.
                    case "KSOZK1_D_3_C25":
                        return PrintSozokuCommonCls.IsValidKSOZKAgeData(
                                                                        (DB.KSOZK11Row)(DataRows[2][recno_]), dm_);

                    case "S03000_D_1_C104":
                    case "S03000_D_2_C104":
                    case "S03000_D_1_C106":
                    case "S03000_D_2_C106":
                        DB.S030001Row row = ((DB.S030001Row)(DataRows[int.Parse(fieldname_.要素１) - 1][recno_]));
				        // C104 and C106 give true only when C101 plus C102 is nonzero; every other
				        // field name gets false.
				        return ((row.C101 + row.C102) != 0) ? true : false;
                    default:
                        break;
                }

                return false;
            }

        
            
        }
    }
}
