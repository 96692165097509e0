/*
 * Builds a combined print job from the HHZ0KN1 table of the DataManager's DB. Rows are filtered by
 * an OR condition built from column/value pairs and sorted by C10. For each row, every flag column
 * C21 to C29 that equals 1 adds one sub-form's print object, filtered to the row's C1. Each
 * sub-form's DrawClasses are then appended to drawClasses.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税
    /// 相続税精算書(HHZ0KN)　印刷クラス
    /// </summary>
    class PrintHHZ0KN : Print.SozokuPrintClass
    {
        #region コンストラクタ

        /// <summary>
        /// 相続税精算書(HHZ0KN)　印刷クラス
        /// </summary>
        public PrintHHZ0KN(String id_, Lambda.DataManager dm_)
            : base(id_, dm_)
        {
        }
        #endregion

        #region メソッド

        /// <summary>
        /// Both lists are read by the same index, so valueList_ needs at least as many items as
        /// columnNameList_.
        /// </summary>
        public override void SetSelectedItems(
            List<string> columnNameList_, List<int> valueList_)
        {
            // WHERE1文作成
            String where1 = "";
            // If either list is null, or the lists are empty, where1 stays empty and Select
            // returns every row.
            if (columnNameList_ != null && valueList_ != null)
                for (int n = 0; n < columnNameList_.Count; n++)
                {
                    if (where1 != string.Empty)
                        where1 += " OR ";

                    // Each column name carries its operator, so names "C1=","C1=" with values 5,7
                    // give "C1=5 OR C1=7".
                    where1 += columnNameList_[n] + valueList_[n];
                }

            // WHERE文で内容絞込
            DB.HHZ0KN1Row[] rows = (DB.HHZ0KN1Row[])(DataManager.T as DB).HHZ0KN1.Select(where1, "C10");

            // One variable is reused for every sub-form; only the DrawClasses it produces are
            // kept.
            Print.SozokuPrintClass p = null;
            // 行ごと処理
            foreach (DB.HHZ0KN1Row row in rows)
            {
                // The flags are checked independently, so a row with C21 and C23 set adds HHZ010
                // pages, then HHZ020 pages. Rows are handled in C10 order, and forms within a row
                // in C21 to C29 order.
                if (row.C21 == 1)
                {
                    p = new PrintHHZ010("HHZ010", DataManager);
                    // The sub-form is limited to the rows sharing this row's C1 value.
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C22 == 1)
                {
                    p = new PrintHHZ012("HHZ012", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C23 == 1)
                {
                    p = new PrintHHZ020("HHZ020", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C24 == 1)
                {
                    p = new PrintHHZ030("HHZ030", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C25 == 1)
                {
                    p = new PrintHHZ040("HHZ040", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C26 == 1)
                {
                    p = new PrintHHZ050("HHZ050", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C27 == 1)
                {
                    p = new PrintHHZ060("HHZ060", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C28 == 1)
                {
                    p = new PrintHHZ070("HHZ070", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
                if (row.C29 == 1)
                {
                    p = new PrintHHZ080("HHZ080", DataManager);
                    p.SetSelectedItems("C1=", row.C1);
                    drawClasses.AddRange(p.DrawClasses);
                }
            }
        }
        #endregion
    }
}
