/*
 * Prepares the S060001 print form from five tables, S060001 to S060005, each a separate DataRows
 * block with its own rows per page. SetSelectedItems trims the blocks and sets the overall page
 * count from the block that needs the most pages. It also stores two narrower counts on the draw
 * class: MaxPageNo_M over the first two blocks and MaxPageNo_S over the last three. The draw
 * class's JyokenPrint uses those counts to print grouped items only on their group's last page.
 * Its Zero handler checks rows against KSOZK11 or a C101 amount.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    internal class PrintS06000 : SozokuPrintClass
    {
        /// <summary>
        /// Rows per page for DataRows blocks 0 to 4, in that order. The array is static, so every
        /// instance shares it.
        /// </summary>
        static int[] ROWNUM_PERPAGE = new int[] { 4, 4, 2, 2, 4 };



        public PrintS06000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS06000(
                    id_, "SozokPrn37.dll", dm_)
                );

            //印刷データはS060001を基本テーブルとして使用する
            DBID = "S060001";

        }

        public override void SetSelectedItems()
        {
            //基本表は全部
            SozokuDrawClass drawclass = ((SozokuDrawClass)drawClasses[0]);
            drawclass.DataRows = new DataRow[5][];

            drawclass.DataRows[0] = ((DB)DataManager.T).S060001.Select("", "VIEWIDX");
            drawclass.DataRows[1] = ((DB)DataManager.T).S060002.Select("", "VIEWIDX");
            drawclass.DataRows[2] = ((DB)DataManager.T).S060003.Select("", "VIEWIDX");
            drawclass.DataRows[3] = ((DB)DataManager.T).S060004.Select("", "VIEWIDX");
            drawclass.DataRows[4] = ((DB)DataManager.T).S060005.Select("", "VIEWIDX");
            // Blocks 0, 2 and 3 are trimmed with the extra "C31" and "C41" arguments, blocks 1 and
            // 4 without. Each array is passed by ref, so the page counts below see the trimmed
            // arrays.
            PrintSozokuCommonCls.TrimEmptyRow(ref (drawclass.DataRows[0]), ((DB)DataManager.T).S060001, "C31", "C41");
            PrintSozokuCommonCls.TrimEmptyRow(ref (drawclass.DataRows[1]), ((DB)DataManager.T).S060002);
            PrintSozokuCommonCls.TrimEmptyRow(ref (drawclass.DataRows[2]), ((DB)DataManager.T).S060003, "C31", "C41");
            PrintSozokuCommonCls.TrimEmptyRow(ref (drawclass.DataRows[3]), ((DB)DataManager.T).S060004, "C31", "C41");
            PrintSozokuCommonCls.TrimEmptyRow(ref (drawclass.DataRows[4]), ((DB)DataManager.T).S060005);

            //最大ページを択一ブロックの最大ページに修正
            int maxpageno = 0;
            for (int ii = 0; ii < drawclass.DataRows.Length; ii++)
            {
                // Each block counts at least one page even when empty, so MaxPageNo is never below
                // 1.
                int rowcount = drawclass.DataRows[ii].Length != 0 ? (drawclass.DataRows[ii].Length + (ROWNUM_PERPAGE[ii] - 1)) / ROWNUM_PERPAGE[ii] : 1;

                maxpageno = Math.Max(maxpageno, rowcount); 
            }
            drawclass.MaxPageNo = maxpageno;

            // Example: with 5, 3, 3, 0 and 9 rows in blocks 0 to 4, the pages are 2, 1, 2, 1 and
            // 3. That gives MaxPageNo_M 2, MaxPageNo_S 3 and MaxPageNo 3.
            int maxpageno_m = drawclass.DataRows[0].Length != 0 ? (drawclass.DataRows[0].Length + (ROWNUM_PERPAGE[0] - 1)) / ROWNUM_PERPAGE[0] : 1;
            maxpageno_m = Math.Max(maxpageno_m, drawclass.DataRows[1].Length != 0 ? (drawclass.DataRows[1].Length + (ROWNUM_PERPAGE[1] - 1)) / ROWNUM_PERPAGE[1] : 1);
            ((DrawS06000)drawclass).MaxPageNo_M = maxpageno_m;
            
            int maxpageno_s = drawclass.DataRows[2].Length != 0 ? (drawclass.DataRows[2].Length + (ROWNUM_PERPAGE[2] - 1)) / ROWNUM_PERPAGE[2] : 1;
            maxpageno_s = Math.Max(maxpageno_s, drawclass.DataRows[3].Length != 0 ? (drawclass.DataRows[3].Length + (ROWNUM_PERPAGE[3] - 1)) / ROWNUM_PERPAGE[3] : 1);
            maxpageno_s = Math.Max(maxpageno_s, drawclass.DataRows[4].Length != 0 ? (drawclass.DataRows[4].Length + (ROWNUM_PERPAGE[4] - 1)) / ROWNUM_PERPAGE[4] : 1);
            ((DrawS06000)drawclass).MaxPageNo_S = maxpageno_s;
        }

        private class DrawS06000 : SozokuDrawClass
        {

            /// <summary>
            /// Both start at 1 in the constructor and are overwritten by SetSelectedItems;
            /// JyokenPrint compares them with CurPageNo.
            /// </summary>
            public int MaxPageNo_M { get; set; }
            public int MaxPageNo_S { get; set; }

            public DrawS06000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);

                this.onJyokenZero += new JyokenZero(this.Zero); 
                
                MaxPageNo_M = 1;
                MaxPageNo_S = 1;
            }
            
            
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

			    switch (outrec_.FieldName.ToString())
			    {
				    case "S06000_T_1_1_1"://2つの最大ページに収まる"M"表示
				    case "S06000_T_1_1_2":
				    case "S06000_T_1_1_3":
				    case "S06000_T_2_1_1":
				    case "S06000_T_2_1_2":
                        // The M items print only on page MaxPageNo_M, so in the example above they
                        // appear on page 2 and are hidden on pages 1 and 3.
                        if (CurPageNo == MaxPageNo_M)
                        {

                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
					    break;


                    case "S06000_T_3_1_1"://2つの最大ページに収まる"S"表示
				    case "S06000_T_3_1_2":
				    case "S06000_T_3_1_3":
				    case "S06000_T_4_1_1":
				    case "S06000_T_4_1_2":

                        // Likewise, the S items appear only when CurPageNo equals MaxPageNo_S.
                        if (CurPageNo == MaxPageNo_S)
                        {

                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
					    break;
			    }

            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // An empty ndmtext skips the KSOZK11 lookup and ends in false.
                string ndmtext = string.Empty;
                DB.KSOZK11Row[] kmk;
                switch (fieldname_.ToString())
                {
                    
                    case "S06000_D_1_C21":
                    case "S06000_D_3_C21":
                    case "S06000_D_4_C21":


                    
                        // Picks the block that matches the field (D_1 reads DataRows[0], D_3
                        // DataRows[2] and D_4 DataRows[3]) and takes that row's C11 as text.
                        switch (fieldname_.ToString())
                        {
                            case "S06000_D_1_C21":
                                ndmtext = ((DB.S060001Row)(DataRows[0][recno_])).C11.ToString();
                                break;
                            case "S06000_D_3_C21":
                                ndmtext = ((DB.S060003Row)(DataRows[2][recno_])).C11.ToString();
                                break;
                            case "S06000_D_4_C21":
                                ndmtext = ((DB.S060004Row)(DataRows[3][recno_])).C11.ToString();
                                break;

                            default:
                                break;
                        }
                        if (ndmtext != string.Empty)
                        {
                            //親族名コードをキーにしてデータを探す
                            kmk = (DB.KSOZK11Row[])((DB)DataManager.T).KSOZK11.Select("C2=" + ndmtext);
                            // Only the first KSOZK11 row whose C2 equals that C11 is judged by
                            // IsValidKSOZKAgeData; no match gives false.
                            return kmk.Length > 0 ? PrintSozokuCommonCls.IsValidKSOZKAgeData(kmk[0], dm_) : false;
                        }

                        break;


                    case "S06000_D_1_C103":
                        // The C103 items give true exactly when the same row's C101 is nonzero;
                        // unlisted field names give false.
                        return ((DB.S060001Row)(DataRows[0][recno_])).C101 != 0.0M;
                        
                    case "S06000_D_3_C103":
                        return ((DB.S060003Row)(DataRows[2][recno_])).C101 != 0.0M;

			        case "S06000_D_4_C103":
				        return ((DB.S060004Row)(DataRows[3][recno_])).C101 != 0.0M;

                    default:
                        break;
                }

                return false;
            }
        }
    }
}
