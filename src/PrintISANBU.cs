/*
 * Builds the ordered list of draw units for a multi-page listing. First comes a title unit chosen
 * by IsTitleLeft, then pages filled from ISANBU1 rows, then pages filled from ISANBU2 rows, with
 * both tables sorted by VIEWIDX. Each page unit receives its rows in two DataRows slots.
 * IsTitleLeft must be set before SetSelectedItems runs. That method only appends to drawClasses,
 * so calling it again adds another full set of units.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// PrintISANBU の概要の説明です。
    /// </summary>
    internal class PrintISANBU : SozokuPrintClass
    {
        /// <summary>
        /// タイトルの表示位置を左にする
        /// </summary>
        public bool IsTitleLeft { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id_"></param>
        /// <param name="dm_"></param>
        public PrintISANBU(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        /// <summary>
        /// 印刷ユニットを組み立てます
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // The column and value lists are ignored; the layout depends only on the table
            // contents and IsTitleLeft.
            SetSelectedItems();
        }

        /// <summary>
        /// 印刷ユニットを組み立てます
        /// </summary>
        public override void SetSelectedItems()
        {
            //ページ１
            if (IsTitleLeft)
            {
                drawClasses.Add(new SozokuDrawClass("ISANCL", "SozokPrn37.dll", this.DataManager));
                // The print class ID is switched to match the chosen title layout.
                this.ID = "ISANCL";
            }
            else
            {
                drawClasses.Add(new SozokuDrawClass("ISANCR", "SozokPrn37.dll", this.DataManager));
                this.ID = "ISANCR";
            }

            DB.ISANBU1Row[] Rows = (DB.ISANBU1Row[])((DB)this.DataManager.T).ISANBU1.Select("", "VIEWIDX");
            int cnt = Rows.Length;
            SozokuDrawClass p1 = new SozokuDrawClass("ISANBU", "SozokPrn37.dll", this.DataManager);
            p1.DataRows = new DataRow[2][];
            // The first page holds up to 20 rows in slot 0 and the next 40 (rows 20 to 59) in slot
            // 1. With 35 rows, slot 0 gets 20 and slot 1 gets 15.
            p1.DataRows[0] = new DataRow[Math.Min(cnt, 20)];
            p1.DataRows[1] = new DataRow[Math.Max(Math.Min(cnt - 20, 40), 0)];

            // With 20 rows or fewer, the sorted array itself replaces slot 0 and slot 1 stays
            // empty.
            if (cnt <= 20)
            { p1.DataRows[0] = Rows; }
            else if (cnt > 20)
            { Array.Copy(Rows, p1.DataRows[0], 20); }
            if (cnt > 20)
            { Array.Copy(Rows, 20, p1.DataRows[1], 0, Math.Min(cnt - 20, 40)); }
            // Each unit is a single page, so overflow goes into further units rather than extra
            // pages of the same unit.
            p1.MaxPageNo = 1;
            drawClasses.Add(p1);

            //ページ２
            for (int i = 0; i < Math.Ceiling((double)(cnt - 60) / 80.0); i++)
            {
                int p2n = 0;
                int p3n = 0;
                int p3s = 0;
                // Continuation pages start at row 60 and take 80 rows each. The loop runs
                // ceil((cnt-60)/80) times, which is zero when cnt is 60 or less. With 150 rows,
                // the page at 60 gets rows 60-99 and 100-139, and the page at 140 gets rows
                // 140-149 with slot 1 empty.
                int s = 60 + (i * 80);
                p2n = Math.Min(cnt - s, 40);
                // Slot 1 is filled only when slot 0 is full, which keeps the rows in order across
                // the two slots.
                if (p2n == 40)
                {
                    p3n = Math.Min(cnt - s - 40, 40);
                    if (p3n > 0)
                    {
                        p3s = s + 40;
                    }
                }

                SozokuDrawClass p = new SozokuDrawClass("ISANBU_2", "SozokPrn37.dll", this.DataManager);
                p.DataRows = new DataRow[2][];
                p.DataRows[0] = new DataRow[p2n];
                Array.Copy(Rows, s, p.DataRows[0], 0, p2n);
                p.DataRows[1] = new DataRow[p3n];
                if (p3n > 0)
                {
                    Array.Copy(Rows, p3s, p.DataRows[1], 0, p3n);
                }

                p.MaxPageNo = 1;
                drawClasses.Add(p);
            }

            //ページ３
            DB.ISANBU2Row[] Rows2 = (DB.ISANBU2Row[])((DB)this.DataManager.T).ISANBU2.Select("", "VIEWIDX");
            int cnt2 = Rows2.Length;
            // ISANBU2 pages use the same 40+40 split, starting at row 0. With no rows, no ISANBU_3
            // pages are added.
            for (int i = 0; i < Math.Ceiling(cnt2 / 80.0); i++)
            {
                int p4n = 0;
                int p4n2 = 0;
                int p4s = 0;
                int s = i * 80;
                p4n = Math.Min(cnt2 - s, 40);
                if (p4n == 40)
                {
                    p4n2 = Math.Min(cnt2 - s - 40, 40);
                    if (p4n2 > 0)
                    {
                        p4s = s + 40;
                    }
                }

                SozokuDrawClass p5 = new SozokuDrawClass("ISANBU_3", "SozokPrn37.dll", this.DataManager);
                p5.DataRows = new DataRow[2][];
                p5.DataRows[0] = new DataRow[p4n];
                Array.Copy(Rows2, s, p5.DataRows[0], 0, p4n);
                p5.DataRows[1] = new DataRow[p4n2];
                if (p4n2 > 0)
                {
                    Array.Copy(Rows2, p4s, p5.DataRows[1], 0, p4n2);
                }

                p5.MaxPageNo = 1;
                drawClasses.Add(p5);
            }
        }

        /// <summary>
        /// ISANBU DrawClass クラスです。
        /// </summary>
        private class DrawISANBU : SozokuDrawClass
        {
            public DrawISANBU(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
            }
        }
    }
}
