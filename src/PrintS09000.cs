/*
 * Prepares a print made of two lists. DataRows[0] holds the S090001 rows up to a VIEWIDX limit, in
 * VIEWIDX order, and DataRows[1] holds the S090002 rows with F1 set, in C10 order, with five rows
 * per page for each list. The larger of the two page counts becomes the draw class's page count.
 * The S090002 page count is stored on the draw class, so its print-condition handler can place the
 * T_1 fields on the S090002 pages and the T_2 fields on the last of those pages.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 遺産分割協議書
    /// </summary>
    internal class PrintS09000 : SozokuPrintClass
    {
        //ページあたりの行数
        const int PAGE_S090001 = 5;
        const int PAGE_S090002 = 5;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_">id</param>
        /// <param name="dm_">data manager</param>
        public PrintS09000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawS09000(id_, "SozokPrn37.dll", dm_));
            DBID = "S090001";
        }

        /// <summary>
        /// 選択されたデータ行をセットする
        /// </summary>
        public override void SetSelectedItems()
        {
            int VIEWIDX = 0;
            int[] pg = new int[2];

            foreach (SozokuDrawClass dc in drawClasses)
            {

                // S090001はページ区切りで分割する
                dc.DataRows = new DataRow[2][];
                // 最大ページを取得
                VIEWIDX = HanteiVIEWIDX("S090001", new string[] { "C22" });
                // HanteiVIEWIDX gives the upper VIEWIDX bound, judged on C22; only rows at or
                // below it are kept.
                dc.DataRows[0] = (DataManager.T as DB).S090001.Select("VIEWIDX<=" + VIEWIDX.ToString(), "VIEWIDX");

                //ページ数取得
                pg[0] = PrintSozokuCommonCls.PageHantei(PAGE_S090001, dc.DataRows[0].Length);

                // S090002はC10順
                dc.DataRows[1] = (DataManager.T as DB).S090002.Select("F1=true", "C10");

                //ページ数取得
                pg[1] = PrintSozokuCommonCls.PageHantei(PAGE_S090002, dc.DataRows[1].Length);

                //MaxのS090002ページ数設定
                ((DrawS09000)dc).MaxPage_S090002 = pg[1];

                //ページ数の大きい方を最大ページ数に設定
                dc.SetMaxPageNo(SozokuUtility.Biggest(pg));
            }
        }

        private class DrawS09000 : SozokuDrawClass
        {
            /// <summary>
            /// Holds the S090002 page count that SetSelectedItems assigns; until then it is 1.
            /// </summary>
            public int MaxPage_S090002 = 1;

            public DrawS09000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJyokenZero += new DrawClass.JyokenZero(Exec_JyokenZero);
                onJudgeJyoken += new DrawClass.judgeJyoken(Exec_judgeJyoken);
            }

            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, Int32 recno_)
            {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "S09000_T_1_1_1":
                        case "S09000_T_1_1_2":
                            // T_1 fields print on pages up to the S090002 page count; with page
                            // counts 3 and 2, they print on pages 1 and 2 and are hidden on page
                            // 3.
                            if (CurPageNo <= MaxPage_S090002) break;
                            outrec_.IsPrint = false;
                            break;
                        case "S09000_T_2_1_1":
                        case "S09000_T_2_2_1":
                        case "S09000_T_2_3_1":
                            // T_2 fields print only on the page equal to the S090002 page count,
                            // which is page 2 in that example.
                            if (CurPageNo != MaxPage_S090002) outrec_.IsPrint = false;
                            break;

                    }
            }

            private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
            {
                try
                {
                    switch (fieldname_.ToString())
                    {
                        // The S090002 row at recno_ prints C15 only when its C13 is not zero; an
                        // index past the list or a failed cast ends in false.
                        case "S09000_D_2_C15": return ((decimal)DataRows[1][recno_]["C13"] != 0);
                        // T_2_3_1 depends on the C value of the T_2_1_1 field held by the data
                        // manager.
                        case "S09000_T_2_3_1": return dm_["S09000_T_2_1_1"].C != 0;
                    }
                }
                catch
                {
                }
                // Field names not listed above return false.
                return false;
            }
        }
    }
}
