/*
 * Prints form S15000 from the S150001 table: the first selected row goes to one draw class and any
 * further rows to a continuation form. The constructor adds the first-page drawer at index 0, and
 * the parameterless SetSelectedItems relies on that position when it fills in data rows and adds a
 * continuation drawer if needed. The two nested draw classes decide row by row from column C801
 * which variant of some fields to show. They also decide which zero-valued fields still print, and
 * they move a minus sign to the front of C801.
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
    class PrintS15000 : SozokuPrintClass
    {
        /// <summary>
        /// The first-page drawer must be added here, before any selection, because SetSelectedItems
        /// reads it back as drawClasses[0].
        /// </summary>
        public PrintS15000(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawS15000(id_, "SozokPrn37.dll", dm_));
            this.DBID = "S150001";
        }


        /// <summary>
        /// 印刷対象の要素名リストと要素値リストを渡します。印刷クラスはその要素値を印刷します。
        /// 選択後、Print()メソッドを呼び出してください。立板書クラスの場合は各立板書クラスに選択されたデータが渡されます。
        /// 選択審査要素妥当性チェックについては各実装クラスごとに行なってください。
        /// </summary>
        /// <param name="columnNameList"></param>
        /// <param name="valueList"></param>
        public override void SetSelectedItems(List<string> columnNameList, List<int> valueList)
        {
            // Only an empty or null name list triggers selection, which then ignores the lists and
            // reads the table directly; a non-empty list selects nothing here.
            if (columnNameList == null || columnNameList.Count == 0)
            {
                this.SetSelectedItems();
            }
        }
        /// <summary>
        /// 選択審査要素妥当性チェックに合格したデータを印刷クラスに渡します。
        /// 選択後、Print()メソッドを呼び出してください。立板書クラスの場合は各立板書クラスに選択されたデータが渡されます。
        /// 帳票に該当データが1件もない場合、要素の選択は行われません。（例：相続時精算課税選択の届出書で配偶者控除のチェックボックスが計上されていた時。）
        /// </summary>
        public override void SetSelectedItems()
        {
            // When the IsTP15_1_1 setting is on, every row with nonzero C1 qualifies; otherwise a
            // row also needs at least one of C801, C1011, C3001 or C7011 to be nonzero.
            string filterExp = ConfigManager.GetInstance().Setting.SozokSetting.IsTP15_1_1 ?
                "C1<>0" :
                "C1<>0 AND (C801<>0 OR C1011<>0 OR C3001<>0 OR C7011<>0)";

            // Ordering by VIEWIDX fixes which row lands on the first page and the order of the
            // continuation pages.
            DataRow[] drs = (this.DataManager.T as DB).S150001.Select(filterExp, "VIEWIDX");

            SozokuDrawClass drawClass1 = (SozokuDrawClass)this.drawClasses[0];
            drawClass1.DataRows = new DataRow[1][];
            // Math.Min gives a zero-length array when no row matches, so the first page still
            // exists but has no record to draw.
            drawClass1.DataRows[0] = new DataRow[Math.Min(drs.Length, 1)];
            if (drs.Length != 0)
                drawClass1.DataRows[0][0] = drs[0];
            // The first page always counts as exactly one page, whatever the number of matching
            // rows.
            drawClass1.MaxPageNo = 1;
            // Rows after the first go to a continuation drawer that is created and appended only
            // when at least two rows match.
            if (drs.Length >= 2)
            {
                SozokuDrawClass drawClass2 = new DrawS15001("S15001", "SozokPrn37.dll", this.DataManager);
                drawClass2.DataRows = new DataRow[1][];
                drawClass2.DataRows[0] = new DataRow[drs.Length - 1];
                for (int i = 1; i < drs.Length; i++)
                {
                    drawClass2.DataRows[0][i - 1] = drs[i];
                }
                this.drawClasses.Add(drawClass2);
                // Integer ceiling of the remaining rows over two rows per page: with 4 matching
                // rows, 3 go to the continuation and (3 + 2 - 1) / 2 = 2 pages.
                drawClass2.MaxPageNo = ((drs.Length - 1) + 2 - 1) / 2;
            }
        }

        /// <summary>
        /// Draws the first page; each handler reads its record from DataRows[0][recno_].
        /// </summary>
        class DrawS15000 : SozokuDrawClass
        {
            public DrawS15000(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // JyokenPrint adjusts field visibility and text per record, and Zero decides which
                // zero-valued fields still print.
                this.onJudgeJyoken += JyokenPrint;
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// 印刷条件判定処理を行います（判定する場合有り）
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm">DataManagerのArrayList</param>
            /// <param name="recno">パスのどこに置くかを特定するパラメータ</param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // The flag is true when this record's C801 is zero; it is local to this record and
                // independent of the configuration setting of the same name.
                bool isTP15_1_1 = ((DB.S150001Row)(this.DataRows[0][recno_])).C801 == 0;
                switch (outrec_.FieldName.ToString())
                {
                    // The two variants of C704 are mutually exclusive: the "下段" one prints only
                    // when C801 is nonzero, the "一段" one only when it is zero.
                    case "S15000_D_1_C704":
                        if (outrec_.Jyoken.個別判定要素 == "下段")
                        {
                            outrec_.IsPrint = !isTP15_1_1;
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "一段")
                        {
                            outrec_.IsPrint = isTP15_1_1;
                        }
                        break;
                    // C801 prints only when it is nonzero.
                    case "S15000_D_1_C801":
                        outrec_.IsPrint = !isTP15_1_1;
                        // For a negative amount the first "-" in the text is moved to the front,
                        // e.g. "123-" has it at index 3, becomes "123", then "-123".
                        if (outrec_.IsPrint && outrec_.Text[0] != string.Empty && outrec_.IsMinus)
                        {
                            int index = outrec_.Text[0].IndexOf("-");
                            if (index >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Remove(index, 1);
                                outrec_.Text[0] = "-" + outrec_.Text[0];
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// 印刷フィールドが０円の場合表示する/表示しないかを決定出来るデリゲートメソッド
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param> 
            /// <param name="recno_"></param> 
            /// <returns></returns>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Returning true lets a zero value print. Listed fields depend on C801 or related
                // values; every other field returns false.
                switch (fieldname_.ToString())
                {
                    // These two fields look at the whole S150001 table rather than the current
                    // record: true if any row has C801 nonzero, even a row not selected for
                    // printing.
                    case "S15000_T_1_7_4":
                    case "S15000_T_1_7_11":
                        return (dm_.T as DB).S150001.Select("C801<>0").Length != 0;
                    // True when either of the two other fields, S15000_T_1_10_11 or
                    // S15000_T_1_30_1, holds a nonzero C.
                    case "S15000_T_1_60_11":
                        return dm_["S15000_T_1_10_11"].C != 0
                            || dm_["S15000_T_1_30_1"].C != 0;
                    case "S15000_D_1_C704":
                        return ((DB.S150001Row)(this.DataRows[0][recno_])).C801 != 0;
                    case "S15000_D_1_C711":
                    case "S15000_D_1_C1011":
                        // Only a negative C801 on this record lets these zero fields print; a
                        // positive C801 does not.
                        return ((DB.S150001Row)(this.DataRows[0][recno_])).C801 < 0;
                    case "S15000_D_1_C6011":
                        DB.S150001Row row = (DB.S150001Row)(this.DataRows[0][recno_]);
                        // A zero C6011 prints when any one of C1011, C3001 or C801 on the same
                        // record is nonzero.
                        return row.C1011 != 0
                            || row.C3001 != 0
                            || row.C801 != 0;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// データ編集を行います
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm"></param>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                // In test mode C801 and the "下段" variant of C704 are always hidden, whatever the
                // record holds; outside test mode this method changes nothing.
                if (this.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "S15000_D_1_C801":
                            outrec_.IsPrint = false;
                            break;
                        case "S15000_D_1_C704":
                            if (outrec_.Jyoken.個別判定要素 == "下段")
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Draws the continuation rows for records after the first. The rules are the same as
        /// DrawS15000 for the per-record fields, but there are no table-wide fields.
        /// </summary>
        class DrawS15001 : SozokuDrawClass
        {
            public DrawS15001(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += JyokenPrint;
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// 印刷条件判定処理を行います（判定する場合有り）
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm">DataManagerのArrayList</param>
            /// <param name="recno">パスのどこに置くかを特定するパラメータ</param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // recno_ indexes the continuation rows, so record 0 here is the second row
                // selected overall.
                bool isTP15_1_1 = ((DB.S150001Row)(this.DataRows[0][recno_])).C801 == 0;
                switch (outrec_.FieldName.ToString())
                {
                    case "S15000_D_1_C704":
                        if (outrec_.Jyoken.個別判定要素 == "下段")
                        {
                            outrec_.IsPrint = !isTP15_1_1;
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "一段")
                        {
                            outrec_.IsPrint = isTP15_1_1;
                        }
                        break;
                    case "S15000_D_1_C801":
                        outrec_.IsPrint = !isTP15_1_1;
                        // The minus sign moves to the front in the same way as on the first page,
                        // e.g. "45-" becomes "-45".
                        if (outrec_.IsPrint && outrec_.Text[0] != string.Empty && outrec_.IsMinus)
                        {
                            int index = outrec_.Text[0].IndexOf("-");
                            if (index >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Remove(index, 1);
                                outrec_.Text[0] = "-" + outrec_.Text[0];
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// 印刷フィールドが０円の場合表示する/表示しないかを決定出来るデリゲートメソッド
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param> 
            /// <param name="recno_"></param> 
            /// <returns></returns>
            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Only per-record fields are handled here; the table-wide total fields of the
                // first page fall through to false.
                switch (fieldname_.ToString())
                {
                    case "S15000_D_1_C704":
                        return ((DB.S150001Row)(this.DataRows[0][recno_])).C801 != 0;
                    case "S15000_D_1_C711":
                    case "S15000_D_1_C1011":
                        return ((DB.S150001Row)(this.DataRows[0][recno_])).C801 < 0;
                    case "S15000_D_1_C6011":
                        DB.S150001Row row = (DB.S150001Row)(this.DataRows[0][recno_]);
                        return row.C1011 != 0
                            || row.C3001 != 0
                            || row.C801 != 0;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// データ編集を行います
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm"></param>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                // In test mode C801 and the "下段" variant of C704 are hidden, the same as on the
                // first page.
                if (this.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "S15000_D_1_C801":
                            outrec_.IsPrint = false;
                            break;
                        case "S15000_D_1_C704":
                            if (outrec_.Jyoken.個別判定要素 == "下段")
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                    }
                }
            }
        }
    }
}
