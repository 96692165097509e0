/*
 * Prepares the S040002 print form. SetSelectedItems takes all S040002 rows in VIEWIDX order,
 * passes them to TrimEmptyRow, and hands PageHantei's result for three per page to SetMaxPageNo.
 * The nested draw class fills three PRINT_NENBUN items, each built from a pair of DataManager
 * values: a code that picks two prefix characters, and a year value printed after them.
 */
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    internal class PrintS04020 : SozokuPrintClass
    {
        public PrintS04020(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷クラスを初期化
            this.drawClasses.Add(
                new DrawS04020(
                    id_, "SozokPrn37.dll", dm_)
                );

            //印刷データはS040002を基本テーブルとして使用する
            DBID = "S040002";
            
            //表示順カラムは"VIEWIDX"
            SortCol = "VIEWIDX";

        }


        public override void SetSelectedItems()
        {
            // Any exception in these steps is swallowed, so the draw class keeps whatever DataRows
            // and page count were set before the failing step.
            try
            {
                //基本表は全部
                SozokuDrawClass drawclass = ((SozokuDrawClass)drawClasses[0]);

                drawclass.DataRows = new DataRow[1][];

                // An empty filter string selects every row. The array is passed by ref next, so
                // TrimEmptyRow may replace it, and the page count is taken from the result.
                drawclass.DataRows[0] = ((DB)DataManager.T).S040002.Select("", "VIEWIDX");

                PrintSozokuCommonCls.TrimEmptyRow(ref(drawclass.DataRows[0]), ((DB)DataManager.T).S040002);

                drawclass.SetMaxPageNo(PrintSozokuCommonCls.PageHantei(3, drawclass.DataRows[0].Length));
                
            }
            catch
            {

            }


        }

        private class DrawS04020 : SozokuDrawClass
        {
            public DrawS04020(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //判定文専用処理レベル
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);

            }


            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {

                //該当カラム判定
                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_NENBUN1":
                        // When the year value S04020_T_1_1_2 is zero the item is not printed at
                        // all; otherwise the code in S04020_T_1_1_1 picks the prefix.
                        if (dm_["S04020_T_1_1_2"].I != 0)
                        {
                            switch (dm_["S04020_T_1_1_1"].I)
                            {
                                case 0x4:
                                    // Text becomes three entries: the two characters, then the
                                    // year's S text. So code 5 with a nonzero year prints 令, 和 and
                                    // that year.
                                    outrec_.Text = new string[] { "平", "成", dm_["S04020_T_1_1_2"].S };
                                    break;
                                case 0x5:
                                    outrec_.Text = new string[] { "令", "和", dm_["S04020_T_1_1_2"].S };
                                    break;
                                default:
                                    // Any code other than 4 or 5 hides the item, even when a year
                                    // is present.
                                    outrec_.IsPrint = false;
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // Same rule as PRINT_NENBUN1, read from the S04020_T_1_2_1 code and the
                    // S04020_T_1_2_2 year.
                    case "PRINT_NENBUN2":
                        if (dm_["S04020_T_1_2_2"].I != 0)
                        {
                            switch (dm_["S04020_T_1_2_1"].I)
                            {
                                case 0x4:
                                    outrec_.Text = new string[] { "平", "成", dm_["S04020_T_1_2_2"].S };
                                    break;
                                case 0x5:
                                    outrec_.Text = new string[] { "令", "和", dm_["S04020_T_1_2_2"].S };
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    // Same rule again, from S04020_T_1_3_1 and S04020_T_1_3_2. Field names not
                    // listed here are left untouched.
                    case "PRINT_NENBUN3":
                        if (dm_["S04020_T_1_3_2"].I != 0)
                        {
                            switch (dm_["S04020_T_1_3_1"].I)
                            {
                                case 0x4:
                                    outrec_.Text = new string[] { "平", "成", dm_["S04020_T_1_3_2"].S };
                                    break;
                                case 0x5:
                                    outrec_.Text = new string[] { "令", "和", dm_["S04020_T_1_3_2"].S };
                                    break;
                                default:
                                    outrec_.IsPrint = false;
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }


            }

        }
    }
}
