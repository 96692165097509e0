/*
 * Print definitions for several forms: each print class registers one drawing object per page ID,
 * names the data table to read (DBID) and its sort column, and may decide which rows or extra
 * pages reach its drawing objects. Those drawing objects hook into events of SozokuDrawClass. The
 * page-drawing code then calls back into them for each output field with the OutRecClass passed by
 * ref and the current record number, and the handlers change the text, font, stretch or IsPrint
 * flag before the field is drawn. Most handlers read the DataRows groups that the print class or
 * its base assigned earlier, so they rely on DataRows being filled before drawing starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using System.Drawing;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Print class for the SOZ052 form family; page selection and the No3/No4 emptiness rules are
    /// driven by the PrintKZTPSX base through the overrides below.
    /// </summary>
    class PrintKZTPS1 : PrintKZTPSX
    {
        #region コンストラクタ
        /// <summary>
        /// Registers three page IDs up front, and sets DBID, SortCol, IraishaJiyoID and No4ID so
        /// that the base class knows where the rows come from and which pages need extra handling.
        /// </summary>
        public PrintKZTPS1(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The order of these Add calls is the order of drawClasses, so it decides which
            // drawing object sits at each index.
            drawClasses.Add(new DrawKZTPS1("KZTPS1", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPS1("KZTS12", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPS1("KZTS13", "SozokPrn37.dll", dm_));
            DBID = "SOZ0521";
            SortCol = "C1";
            IraishaJiyoID = "KZTS11";
            No4ID = "KZTS14";
        }
        #endregion

        /// <summary>
        /// Appends one more DrawKZTPS1 for a page ID supplied by the caller, reusing this object's
        /// DataManager so that the new page reads the same data as the pages added in the
        /// constructor.
        /// </summary>
        protected override void AddDrawClasses(string printID_)
        {
            drawClasses.Add(new DrawKZTPS1(printID_, "SozokPrn37.dll", DataManager));
        }
        /// <summary>
        /// True only when the single SOZ052_T_2_1_9 entry has an empty S value; a non-empty value
        /// means that section has content.
        /// </summary>
        protected override bool IsEmpty_No3_Sonota()
        {
            return DataManager["SOZ052_T_2_1_9"].S == string.Empty;
        }
        /// <summary>
        /// True only when all fourteen entries (SOZ052_T_3_1_1 to _7 and SOZ052_T_4_1_1 to _7) are
        /// empty strings; one filled entry makes the No4 section count as non-empty.
        /// </summary>
        protected override bool IsEmpty_No4()
        {
            return DataManager["SOZ052_T_3_1_1"].S == string.Empty && DataManager["SOZ052_T_3_1_2"].S == string.Empty &&
                   DataManager["SOZ052_T_3_1_3"].S == string.Empty && DataManager["SOZ052_T_3_1_4"].S == string.Empty &&
                   DataManager["SOZ052_T_3_1_5"].S == string.Empty && DataManager["SOZ052_T_3_1_6"].S == string.Empty &&
                   DataManager["SOZ052_T_3_1_7"].S == string.Empty && DataManager["SOZ052_T_4_1_1"].S == string.Empty &&
                   DataManager["SOZ052_T_4_1_2"].S == string.Empty && DataManager["SOZ052_T_4_1_3"].S == string.Empty &&
                   DataManager["SOZ052_T_4_1_4"].S == string.Empty && DataManager["SOZ052_T_4_1_5"].S == string.Empty &&
                   DataManager["SOZ052_T_4_1_6"].S == string.Empty && DataManager["SOZ052_T_4_1_7"].S == string.Empty;
        }

        #region 帳票クラス
        /// <summary>
        /// Drawing object for the SOZ052 pages; it changes label layout and blanks detail lines
        /// past the end of the data.
        /// </summary>
        class DrawKZTPS1 : SozokuDrawClass
        {
            #region コンストラクタ
            public DrawKZTPS1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // JyokenPrint runs for every field of this page, so each case below must leave
                // fields it does not handle untouched.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #endregion
            #region 特殊印字関数
            /// <summary>
            /// 3～4ページが空白の帳票に印刷するもの
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // FieldName is cast to string so that it can be switched on; names that match no
                // case fall through with the record unchanged.
                switch ((string)outrec_.FieldName)
                {
                    case "SOZ052_T_3_1_2":
                        // When the first column of a row holds this particular heading text, the
                        // second column's label is swapped for a longer two-line label, drawn at
                        // font size 1.6 with stretch 1.75 so that it fits the same box.
                        if (dm_["SOZ052_T_3_1_1"].S == "１　提示を受けた書類等に関する事項")
                        {
                            outrec_.Text = new string[2] { "書類等（申告書の作成に関し、計算し、又は", "整理するために用いたものに限る。）の名称" };
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.6f);
                            outrec_.Stretch = 1.75f;
                        }
                        break;
                    // Same relabelling as above, applied to the SOZ052_T_4 row, keyed on
                    // SOZ052_T_4_1_1.
                    case "SOZ052_T_4_1_2":
                        if (dm_["SOZ052_T_4_1_1"].S == "１　提示を受けた書類等に関する事項")
                        {
                            outrec_.Text = new string[2] { "書類等（申告書の作成に関し、計算し、又は", "整理するために用いたものに限る。）の名称" };
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.6f);
                            outrec_.Stretch = 1.75f;
                        }
                        break;
                    // Detail line C1 prints only while recno_ is still inside the first row group;
                    // for example, with 3 rows, recno_ 0 to 2 print and 3 onward stay blank on the
                    // page.
                    case "SOZ052_D_1_C1":
                        outrec_.IsPrint = recno_ < DataRows[0].Length;
                        break;
                    // Same rule for the second row group, which is DataRows[1].
                    case "SOZ052_D_2_C1":
                        outrec_.IsPrint = recno_ < DataRows[1].Length;
                        break;
                    // The SOZ052_2 field appears only when the second row group has at least one
                    // row.
                    case "SOZ052_2":
                        outrec_.IsPrint = DataRows[1].Length > 0;
                        break;
                }
            }
            #endregion

            /// <summary>
            /// Computes the page count by ceiling division over 24 rows per page; for example, 25
            /// rows gives (25 + 23) / 24 = 2 pages and 24 rows gives 1.
            /// </summary>
            public override void SetMaxPageNo(int dataCount_)
            {
                int OneLine = 24;	//1ページに何行出すか
                // For zero or negative counts MaxPageNo is not assigned here, so it keeps whatever
                // value it already had.
                if (dataCount_ > 0)
                {
                    this.MaxPageNo = (dataCount_ + (OneLine - 1)) / OneLine;
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Print class for the SOZ042 form family; it has the same structure as PrintKZTPS1 but reads
    /// SOZ0421 and SOZ042 fields.
    /// </summary>
    class PrintKZTPS2 : PrintKZTPSX
    {
        #region コンストラクタ
        /// <summary>
        /// Registers the KZTPS2 page IDs and sets the DBID, sort column and the two page IDs that
        /// the base class handles specially.
        /// </summary>
        public PrintKZTPS2(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZTPS2("KZTPS2", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPS2("KZTS22", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPS2("KZTS23", "SozokPrn37.dll", dm_));
            DBID = "SOZ0421";
            SortCol = "C1";
            IraishaJiyoID = "KZTS21";
            No4ID = "KZTS24";
        }
        #endregion

        /// <summary>
        /// Adds a DrawKZTPS2 for an extra page ID and shares this object's DataManager with it.
        /// </summary>
        protected override void AddDrawClasses(string printID_)
        {
            drawClasses.Add(new DrawKZTPS2(printID_, "SozokPrn37.dll", DataManager));
        }
        /// <summary>
        /// Here the emptiness check uses SOZ042_T_2_1_8 rather than a _9 entry.
        /// </summary>
        protected override bool IsEmpty_No3_Sonota()
        {
            return DataManager["SOZ042_T_2_1_8"].S == string.Empty;
        }
        /// <summary>
        /// Returns true only if every one of the fourteen SOZ042_T_3_1_x and SOZ042_T_4_1_x entries
        /// is an empty string.
        /// </summary>
        protected override bool IsEmpty_No4()
        {
            return DataManager["SOZ042_T_3_1_1"].S == string.Empty && DataManager["SOZ042_T_3_1_2"].S == string.Empty && 
                   DataManager["SOZ042_T_3_1_3"].S == string.Empty && DataManager["SOZ042_T_3_1_4"].S == string.Empty && 
                   DataManager["SOZ042_T_3_1_5"].S == string.Empty && DataManager["SOZ042_T_3_1_6"].S == string.Empty && 
                   DataManager["SOZ042_T_3_1_7"].S == string.Empty && DataManager["SOZ042_T_4_1_1"].S == string.Empty && 
                   DataManager["SOZ042_T_4_1_2"].S == string.Empty && DataManager["SOZ042_T_4_1_3"].S == string.Empty && 
                   DataManager["SOZ042_T_4_1_4"].S == string.Empty && DataManager["SOZ042_T_4_1_5"].S == string.Empty && 
                   DataManager["SOZ042_T_4_1_6"].S == string.Empty && DataManager["SOZ042_T_4_1_7"].S == string.Empty;
        }

        #region 帳票クラス
        class DrawKZTPS2 : SozokuDrawClass
        {
            #region コンストラクタ
            public DrawKZTPS2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #endregion
            #region 特殊印字関数
            /// <summary>
            /// 3～4ページが空白の帳票に印刷するもの
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Unlike DrawKZTPS1, this handler does no relabelling and only controls
                // visibility.
                switch ((string)outrec_.FieldName)
                {
                    // The first detail group prints only for record numbers below the row count of
                    // DataRows[0].
                    case "SOZ042_D_1_C1":
                        outrec_.IsPrint = recno_ < DataRows[0].Length;
                        break;
                    case "SOZ042_D_2_C1":
                        outrec_.IsPrint = recno_ < DataRows[1].Length;
                        break;
                    // The SOZ042_2 field is shown only when DataRows[1] has rows.
                    case "SOZ042_2":
                        outrec_.IsPrint = DataRows[1].Length > 0;
                        break;
                }
            }
            #endregion

            /// <summary>
            /// Uses 24 rows per page with rounding up; for example, 48 rows gives 2 pages and 49
            /// gives 3. A count of 0 leaves MaxPageNo unchanged.
            /// </summary>
            public override void SetMaxPageNo(int dataCount_)
            {
                int OneLine = 24;	//1ページに何行出すか
                if (dataCount_ > 0)
                {
                    this.MaxPageNo = (dataCount_ + (OneLine - 1)) / OneLine;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// 特別寄与者用、1ページ印刷
    /// </summary>
    class PrintKZTPZ1 : SozokuPrintClass
    {
        #region コンストラクタ
        /// <summary>
        /// Sets up three pages in a fixed order; a fourth page, KZTZ14, is added only later by
        /// SetSelectedItems and only when the data needs it.
        /// </summary>
        public PrintKZTPZ1(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZTPZ1("KZTPZ1", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPZ1("KZTZ12", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPZ1("KZTZ13", "SozokPrn37.dll", dm_));
            DBID = "KZTPZ11";
            SortCol = "C1";
        }
        #endregion
        #region 選択ページ
        /// <summary>
        /// Selects the rows that match the given column/value pairs, sorted by C1, and then gives
        /// the same row set to every drawing object as its single DataRows group.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            string Joken = MakeConditionStringFromList(columnNameList_, valueList_);
            System.Data.DataRow[] dr = DataManager.T.Tables[DBID].Select(Joken, SortCol);
            // Only the first selected row is checked for the fourth page; with no rows the check
            // is skipped and no fourth page is added.
            if (dr.Length > 0)
            {
                //東経検査満たしているのは、2016/02/08現在4頁分しかない。4頁分ならば4頁目を印刷対象にする。
                DB.KZTPZ11Row row = dr[0] as DB.KZTPZ11Row;
                // Any non-empty value among the fourteen columns C94 to C107 is enough to add the
                // KZTZ14 page.
                if (row.C94 != string.Empty ||
                    row.C95 != string.Empty ||
                    row.C96 != string.Empty ||
                    row.C97 != string.Empty ||
                    row.C98 != string.Empty ||
                    row.C99 != string.Empty ||
                    row.C100 != string.Empty ||
                    row.C101 != string.Empty ||
                    row.C102 != string.Empty ||
                    row.C103 != string.Empty ||
                    row.C104 != string.Empty ||
                    row.C105 != string.Empty ||
                    row.C106 != string.Empty ||
                    row.C107 != string.Empty)
                {
                    // This page must be added before the loop below, because otherwise it would
                    // never receive DataRows or a page count.
                    drawClasses.Add(new DrawKZTPZ1("KZTZ14", "SozokPrn37.dll", DataManager));
                }
            }
            // Each call to this method runs this loop again and replaces the DataRows of every
            // registered drawing object.
            foreach (SozokuDrawClass draw in drawClasses)
            {
                draw.DataRows = new System.Data.DataRow[1][];
                draw.DataRows[0] = dr;
                // The page count comes from each drawing object's own SetMaxPageNo, which
                // DrawKZTPZ1 does not override.
                draw.SetMaxPageNo(draw.DataRows[0].Length);
            }
        }
        #endregion
        #region 帳票クラス
        class DrawKZTPZ1 : SozokuDrawClass
        {
            #region コンストラクタ
            public DrawKZTPZ1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // GetDataRowNo is inherited; registering it lets the base class map output lines
                // to row numbers for this page.
                onDataRowNo += new DataRowNo(GetDataRowNo);
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #endregion
            #region 特殊印字関数
            /// <summary>
            /// 3～4ページが空白の帳票に印刷するもの
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch ((string)outrec_.FieldName)
                {
                    case "KZTPZ1_D_1_C95":
                        // The label is replaced when C94 of the current row holds the heading
                        // text; recno_ must be a valid index into DataRows[0] here, because the
                        // row is read without a bounds check.
                        if (DataRows[0][recno_]["C94"].ToString() == "１　提示を受けた書類等に関する事項")
                        {
                            outrec_.Text = new string[2] { "書類等（申告書の作成に関し、計算し、又は", "整理するために用いたものに限る。）の名称" };
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.6f);
                            outrec_.Stretch = 1.75f;
                        }
                        break;
                    case "KZTPZ1_D_1_C102":
                        // Same relabelling for the second block, where C101 of the same row
                        // decides the C102 label.
                        if (DataRows[0][recno_]["C101"].ToString() == "１　提示を受けた書類等に関する事項")
                        {
                            outrec_.Text = new string[2] { "書類等（申告書の作成に関し、計算し、又は", "整理するために用いたものに限る。）の名称" };
                            outrec_.Font = new Font(outrec_.Font.FontFamily, 1.6f);
                            outrec_.Stretch = 1.75f;
                        }
                        break;
                }
            }
            #endregion
        }
        #endregion
    }
    /// <summary>
    /// 特別寄与者用、1ページ印刷
    /// </summary>
    class PrintKZTPZ2 : SozokuPrintClass
    {
        #region コンストラクタ
        /// <summary>
        /// Same layout as PrintKZTPZ1 but reads the KZTPZ21 table; its optional fourth page is
        /// KZTZ24.
        /// </summary>
        public PrintKZTPZ2(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZTPZ2("KZTPZ2", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPZ2("KZTZ22", "SozokPrn37.dll", dm_));
            drawClasses.Add(new DrawKZTPZ2("KZTZ23", "SozokPrn37.dll", dm_));
            DBID = "KZTPZ21";
            SortCol = "C1";
        }
        #endregion
        #region 選択ページ
        /// <summary>
        /// Builds the filter from the column/value lists, selects from DBID sorted by SortCol, adds
        /// KZTZ24 when needed, and then assigns the rows to all pages.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            string Joken = MakeConditionStringFromList(columnNameList_, valueList_);
            System.Data.DataRow[] dr = DataManager.T.Tables[DBID].Select(Joken, SortCol);
            if (dr.Length > 0)
            {
                //東経検査満たしているのは、2016/02/08現在4頁分しかない。4頁分ならば4頁目を印刷対象にする。
                DB.KZTPZ21Row row = dr[0] as DB.KZTPZ21Row;
                // The fourth page is triggered by any non-empty value in C93 to C106, which is one
                // column lower than the range used for KZTPZ1.
                if (row.C93 != string.Empty ||
                    row.C94 != string.Empty ||
                    row.C95 != string.Empty ||
                    row.C96 != string.Empty ||
                    row.C97 != string.Empty ||
                    row.C98 != string.Empty ||
                    row.C99 != string.Empty ||
                    row.C100 != string.Empty ||
                    row.C101 != string.Empty ||
                    row.C102 != string.Empty ||
                    row.C103 != string.Empty ||
                    row.C104 != string.Empty ||
                    row.C105 != string.Empty ||
                    row.C106 != string.Empty)
                {
                    drawClasses.Add(new DrawKZTPZ2("KZTZ24", "SozokPrn37.dll", DataManager));
                }
            }
            // The row set is shared by reference among all pages, each of which gets a one-element
            // DataRows array.
            foreach (SozokuDrawClass draw in drawClasses)
            {
                draw.DataRows = new System.Data.DataRow[1][];
                draw.DataRows[0] = dr;
                draw.SetMaxPageNo(draw.DataRows[0].Length);
            }
        }
        #endregion
        #region 帳票クラス
        class DrawKZTPZ2 : SozokuDrawClass
        {
            #region コンストラクタ
            public DrawKZTPZ2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Only the row-number callback is registered, so no field of these pages is
                // relabelled or hidden by a handler here.
                onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            #endregion
        }
        #endregion
    }



    /// <summary>
    /// 分割計算書
    /// </summary>
    class PrintKZYUZO : SozokuPrintClass
    {
        /// <summary>
        /// Number of KZYUZO1 rows shown per page, used for the ceiling division in
        /// SetSelectedItems.
        /// </summary>
        private static int ROWNUM_PERPAGE = 5;

        #region コンストラクタ
        /// <summary>
        /// A single page whose ID is the one passed in, reading from KZYUZO1.
        /// </summary>
        public PrintKZYUZO(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawKZYUZO(id_, "SozokPrn37.dll", dm_));
            DBID = "KZYUZO1";
        }
        #endregion

        /// <summary>
        /// An empty copy of the KTOKUT1 table, kept only so that a blank row with the same schema
        /// can be made from it.
        /// </summary>
        DB.KTOKUT1DataTable _DataTableKTOKUT1;
        /// <summary>
        /// Detached blank row used as a filler wherever a KTOKUT1 row is missing; the same instance
        /// is reused for every gap.
        /// </summary>
        DB.KTOKUT1Row _KTOKUT1EmptyRow;

        protected override void MakeDataTable()
        {
            try
            {
                // Copy followed by Rows.Clear keeps the schema and drops the data, so NewRow gives
                // a row with the column defaults that is never added to any table.
                _DataTableKTOKUT1 = (DB.KTOKUT1DataTable)(DataManager.T as DB).KTOKUT1.Copy();
                _DataTableKTOKUT1.Rows.Clear();
                _KTOKUT1EmptyRow = (DB.KTOKUT1Row)_DataTableKTOKUT1.NewRow();
            }
            catch { }
        }

        #region 抽出条件設定関数
        /// <summary>
        /// Builds five row groups per drawing object: group 0 holds the KZYUZO1 rows sorted by C1,
        /// and groups 1 to 4 hold the KTOKUT1 row for division numbers 1 to 4, lined up by index
        /// with group 0.
        /// </summary>
        public override void SetSelectedItems()
        {
            // Must run first so that _KTOKUT1EmptyRow exists before the gaps are filled below.
            MakeDataTable();

            foreach (SozokuDrawClass draw_ in drawClasses)
            {
                /// defaultは帳票ページ単位で印刷DataRowを指定する。
                /// この帳票は、遺産分割額設定（該当順）から印字データを構築する必要がある。
                Hand.Fendevio.Sozok37.DB dbx = (Hand.Fendevio.Sozok37.DB)DataManager.T;
                DB.KZYUZO1Row[] kzyzo1_rows = dbx.KZYUZO1.Select("", "C1") as DB.KZYUZO1Row[];

                draw_.DataRows = new System.Data.DataRow[5][];
                draw_.DataRows[0] = kzyzo1_rows;
                DB.KTOKUT1Row[] ktokut1_rows = dbx.KTOKUT1.Select() as DB.KTOKUT1Row[];
                Dictionary<string, DB.KTOKUT1Row> ktokut1_dictionaries = new Dictionary<string, DB.KTOKUT1Row>();
                foreach (DB.KTOKUT1Row ktokut1 in ktokut1_rows)
                {
                    // The key is C3 and C4 joined by an underscore, for example "7_2"; a second
                    // row with the same pair would make Dictionary.Add throw.
                    ktokut1_dictionaries.Add(ktokut1.C3.ToString() + "_" + ktokut1.C4.ToString(), ktokut1);
                }
                List<System.Data.DataRow>[] bunkatsu_rows =
                    new List<System.Data.DataRow>[] { 
                        new List<System.Data.DataRow>(), 
                        new List<System.Data.DataRow>(),
                        new List<System.Data.DataRow>(),
                        new List<System.Data.DataRow>()
                    };
                //(注意点):遺産分割額順に印字データを構築するため、分割額設定順にDataRowを抽出
                foreach (DB.KZYUZO1Row dr in draw_.DataRows[0])
                {
                    DB.KTOKUT1Row ktokut1 = null;
                    // For a KZYUZO1 row with C2 = 7, the keys looked up are "7_1" to "7_4", and
                    // each result goes into the matching list.
                    for (int i = 0; i < 4; i++)
                    {
                        if (ktokut1_dictionaries.TryGetValue(dr.C2.ToString() + "_" + (i + 1).ToString(), out ktokut1))
                        {
                            bunkatsu_rows[i].Add(ktokut1);
                        }
                        else
                        {
                            // The filler keeps all four lists the same length as group 0, so index
                            // k in every group belongs to the same KZYUZO1 row.
                            bunkatsu_rows[i].Add(_KTOKUT1EmptyRow);
                        }
                    }
                }

                draw_.DataRows[1] = bunkatsu_rows[0].ToArray();
                draw_.DataRows[2] = bunkatsu_rows[1].ToArray();
                draw_.DataRows[3] = bunkatsu_rows[2].ToArray();
                draw_.DataRows[4] = bunkatsu_rows[3].ToArray();

                // Page count is the ceiling of rows / 5, with at least 1: for example, 12 rows
                // gives (12 + 4) / 5 = 3 and 0 rows gives 1. It is written to DrawClasses[0].
                int dataRowNum = draw_.DataRows[0].Length;
                ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = dataRowNum > 0 ?
                    (dataRowNum + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE : 1;
            }
        }
        #endregion

        #region 帳票クラス
        class DrawKZYUZO : SozokuDrawClass
        {
            #region コンストラクタ
            /// <summary>
            /// Only the field-condition handler is registered for this page.
            /// </summary>
            public DrawKZYUZO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            #endregion
            #region 特殊印字関数(印字条件)
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch ((string)outrec_.FieldName)
                {
                    case "PRINT_PageNo":
                        // The page-number field is filled with the current page number at draw
                        // time instead of being taken from data.
                        outrec_.Text[0] = CurPageNo.ToString();
                        break;
                    case "KZYUZO_D_1_C93":
                        // Within the data, a stored "1" prints as the 適用する wording and any other
                        // value as the 適用しない wording; past the last row the field is blanked.
                        if (DataRows[0].Length > recno_)
                        {
                            if (outrec_.Text[0].ToString() == "1")
                            {
                                outrec_.Text[0] = "適用する";
                            }
                            else
                            {
                                outrec_.Text[0] = "適用しない";
                            }
                        }
                        else
                        {
                            outrec_.Text[0] = string.Empty;
                        }
                        break;
                    case "KTOKUT_D_2_C19":
                    case "KTOKUT_D_3_C19":
                    case "KTOKUT_D_4_C19":
                    case "KTOKUT_D_5_C19":
                        // The number in FieldName.要素１ minus one selects the DataRows group to
                        // check. The field is hidden when recno_ is past that group or when C11 of
                        // that row is an empty string, which is cast directly, so C11 must hold a
                        // string.
                        if(recno_ >= DataRows[int.Parse(outrec_.FieldName.要素１)-1].Length ||
                           (string)DataRows[int.Parse(outrec_.FieldName.要素１)-1][recno_]["C11"]==string.Empty)
                        {   //DBの記述では、C11~C16の持分(持分なし)に該当するときに入力することになっている。
                            outrec_.IsPrint = false;
                        }
                        break;
                }
            }
            #endregion
        }
        #endregion
    }
    /// <summary>
    /// 更正記載書
    /// </summary>
    class PrintHEIGYO : SozokuPrintClass
    {
        #region コンストラクタ
        /// <summary>
        /// A single page reading HEIGYO1, with rows ordered by C10.
        /// </summary>
        public PrintHEIGYO(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHEIGYO(id_, "SozokPrn37.dll", dm_));
            DBID = "HEIGYO1";
            SortCol = "C10";
        }
        #endregion

        #region 帳票クラス
        class DrawHEIGYO : SozokuDrawClass
        {
            #region コンストラクタ
            public DrawHEIGYO(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Three callbacks are registered: field conditions, the zero test, and the
                // inherited row-number mapping.
                onJudgeJyoken += new judgeJyoken(JyokenPrint);
                onJyokenZero += new JyokenZero(Zero);
                onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            #endregion
            #region 特殊印字関数(印字条件)
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch ((string)outrec_.FieldName)
                {
                    case "HEIGYO_D_1_C201":
                        // Drops one trailing zero only when exactly two digits follow the first
                        // dot: "12.50" becomes "12.5" and "12.00" becomes "12.0", while "12.5" and
                        // "12.505" are left as they are.
                        string filed = outrec_.Text[0];
                        //末尾の「.0」を表示しない。
                        if (filed.IndexOf(".") >= 0 && filed.Length - (filed.IndexOf(".") + 1) == 2 && filed[filed.Length - 1] == '0')
                        {
                            outrec_.Text[0] = filed.Substring(0, filed.Length - 1);
                        }
                        break;
                }


            }

            /// <summary>
            /// Returns true for the C103/C107 fields when any of C101 or C102 is non-empty or any
            /// of C104 to C106 is non-zero, and for the C113/C117 fields on the same test shifted
            /// to C111 to C116; every other field and case returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                DB.HEIGYO1Row currentRow = null;
                switch ((string)fieldname_)
                {
                    case "HEIGYO_D_1_C103":
                    case "HEIGYO_D_1_C107":
                        // Reads the current row by recno_ without a bounds check, so recno_ must
                        // be a valid index into DataRows[0].
                        currentRow = DataRows[0][recno_] as DB.HEIGYO1Row;
                        if (currentRow.C101 != string.Empty || currentRow.C102 != string.Empty ||
                            currentRow.C104 != 0 || currentRow.C105 != 0 || currentRow.C106 != 0)
                        {
                            return true;
                        }
                        break;
                    case "HEIGYO_D_1_C113":
                    case "HEIGYO_D_1_C117":
                        currentRow = DataRows[0][recno_] as DB.HEIGYO1Row;
                        if (currentRow.C111 != string.Empty || currentRow.C112 != string.Empty ||
                            currentRow.C114 != 0 || currentRow.C115 != 0 || currentRow.C116 != 0)
                        {
                            return true;
                        }
                        break;

                }
                return false;
            }
            #endregion
        }
        #endregion
    }
}
