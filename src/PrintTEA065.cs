/*
 * Prints form TEA065 from the TEA0651 table and narrows the caller's selection to values approved
 * in the KZYUZO1 table. The constructor reads KZYUZO1 once and caches the C2 values of qualifying
 * rows, so this instance does not see later changes to that table. The list overload filters the
 * caller's name/value pairs against that cache before passing them to the base class. A nested
 * draw class appends the C25 column to the C24 field as each record prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税用印刷クラス
    /// </summary>
    class PrintTEA065 : SozokuPrintClass
    {
        /// <summary>
        /// Holds the C2 values of KZYUZO1 rows with F1 false and C91 equal to 1; a value counts as
        /// allowed if it appears here at least once.
        /// </summary>
        List<int> KZYUZO1_OK_C2_List = new List<int>();
        public PrintTEA065(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            foreach (DB.KZYUZO1Row row in (DB.KZYUZO1Row[])this.DataManager.T.Tables["KZYUZO1"].Select("F1=false and C91=1"))
            {
                KZYUZO1_OK_C2_List.Add(row.C2);
            }
            this.drawClasses.Add(new DrawTEA065("TEA065", "SozokPrn37.dll", dm_));
            this.DBID = "TEA0651";
        }
        /// <summary>
        /// 印刷対象の要素名リストと要素値リストを渡します。印刷クラスはその要素値を印刷します。
        /// 選択後、Print()メソッドを呼び出してください。立板書クラスの場合は各立板書クラスに選択されたデータが渡されます。
        /// 選択審査要素妥当性チェックについては各実装クラスごとに行なってください。
        /// </summary>
        /// <param name="columnNameList"></param>
        /// <param name="valueList"></param>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            List<string> columnNameList = new List<string>();
            List<int> valueList = new List<int>();
            // Pairs are matched by position, so valueList_ must be at least as long as
            // columnNameList_. Example: allowed {3, 7} with values [3, 5, 7] keeps the first and
            // third pairs.
            for (int i = 0; i < columnNameList_.Count; i++)
            {
                if (KZYUZO1_OK_C2_List.IndexOf(valueList_[i]) > -1)
                {
                    columnNameList.Add(columnNameList_[i]);
                    valueList.Add(valueList_[i]);
                }
            }
            // If no pair survives, the base selection is never called and nothing is selected;
            // otherwise the kept pairs go to it with the column name "C1".
            if (columnNameList.Count > 0)
                base.SetSelectedItems(columnNameList, valueList, "C1");
        }

        class DrawTEA065 : SozokuDrawClass
        {
            public DrawTEA065(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // JyokenPrint is the only per-field handler; it also hooks up record-number
                // lookup.
                this.onJudgeJyoken += JyokenPrint;
                onDataRowNo += new DataRowNo(GetDataRowNo);
            }

            /// <summary>
            /// 印刷条件判定処理を行います
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm">DataManagerのArrayList</param>
            /// <param name="recno">パスのどこに置くかを特定するパラメータ</param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "TEA065_D_1_C24":
                        // Appends this record's C25 to the printed C24 text, so both values appear
                        // in one field.
                        outrec_.Text[0] += ((DB.TEA0651Row)(this.DataRows[0][recno_])).C25;
                        break;
                    default: break;
                }
            }
        }
    }
}
