/*
 * Builds the list of page drawers for one or more C2 values, gives each drawer the DataRows it
 * prints from, and decides per field what is printed while drawing. For each C2 value a DrawMUL010
 * page comes first with the MUL0102 rows whose C5 is at most 3. A DrawMUL011 page follows only
 * when MUL0102 holds more than three rows for that value and TrimEmptyRow keeps at least one C5>=4
 * row. A DrawMUL012 page closes the group, and every drawer gets the MUL0101 rows for the value as
 * DataRows[0]. Page numbers pass between drawers through the static _PageCounter, so the printed
 * numbers depend on the order in which drawers reach their PRINT_PageNo field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37 {
    /// <summary>
    /// Neither SetSelectedItems overload clears the inherited drawClasses list, so calling one
    /// after another appends more drawers rather than replacing them.
    /// </summary>
    class PrintMUL010 : SozokuPrintClass {
        private const int PAGE_MUL010 = 3;
        private const int PAGE_MUL011 = 4;

        public PrintMUL010(string id_, DataManager dm_)
            : base(id_, dm_) {
            this.DBID = "MUL0101";
        }

        public override void SetSelectedItems(string columnName_, int value_) {
            DataRow[] ra = null;

            // Any exception inside this block is caught and dropped, so setup stops at that point
            // and the method returns normally with whatever drawers were added so far, some
            // possibly without DataRows.
            try {
                // Resets the shared counter before building; DrawMUL010 also resets it when it
                // prints its page number.
                PrintMUL010._PageCounter = 1;

                this.drawClasses.Add(
                    new DrawMUL010("MUL010", "SozokPrn37.dll", this.DataManager));

                object tcnt;
                // Counts MUL0102 rows for this C2 value, reading a DBNull result as 0; with 5 rows
                // the count exceeds 3 and the C5>=4 rows are checked below.
                tcnt = (this.DataManager.T as DB).MUL0102.Compute(
                        "COUNT(VIEWIDX)",
                        "C2=" + value_.ToString());

                if ((tcnt is DBNull ? 0 : (int)tcnt) > 3) {

                    ra = (this.DataManager.T as DB).MUL0102.Select(
                            "C2=" + value_.ToString() +
                            " AND C5>=4",
                            "C5");

                    // TrimEmptyRow works on ra by reference; only a positive return adds the
                    // continuation drawer, so with a return of 0 the loop below never reaches the
                    // MUL011 case.
                    if (PrintSozokuCommonCls.TrimEmptyRow(ref ra, 
                            (this.DataManager.T as DB).MUL0102,
                            "VIEWIDX", "C2", "C5") > 0) {
                        this.drawClasses.Add(
                            new DrawMUL011("MUL011", "SozokPrn37.dll", this.DataManager));
                    }
                }
                                
                this.drawClasses.Add(
                    new DrawMUL012("MUL012", "SozokPrn37.dll", this.DataManager));


                // Second pass fills each drawer's DataRows by matching wr.ID against the id
                // strings used when the drawers were added, leaving the order of drawClasses
                // unchanged.
                for (int j = 0; j < this.drawClasses.Count; j++) {
                    SozokuDrawClass wr =
                        this.drawClasses[j] as SozokuDrawClass;

                    switch (wr.ID) {
                        case "MUL010":
                            // DataRows[0] holds the MUL0101 rows for the value and DataRows[1] the
                            // MUL0102 rows with C5 at most 3, sorted by C5 and trimmed with the
                            // same key columns as above.
                            wr.DataRows = new DataRow[2][];
                            wr.DataRows[0] =
                                (this.DataManager.T as DB).MUL0101.Select(
                                    "C2=" + value_.ToString());

                            wr.DataRows[1] =
                                (this.DataManager.T as DB).MUL0102.Select(
                                    "C2=" + value_.ToString() +
                                    " AND C5<=3",
                                    "C5");

                            PrintSozokuCommonCls.TrimEmptyRow(ref wr.DataRows[1],
                                (this.DataManager.T as DB).MUL0102,
                                "VIEWIDX", "C2", "C5");
                            wr.SetMaxPageNo(1);
                            break;
                        case "MUL011":
                            wr.DataRows = new DataRow[2][];
                            wr.DataRows[0] =
                                (this.DataManager.T as DB).MUL0101.Select(
                                    "C2=" + value_.ToString());

                            ra = (this.DataManager.T as DB).MUL0102.Select(
                                    "C2=" + value_.ToString() +
                                    " AND C5>=4",
                                    "C5");

                            // The return is used as a row count: ra[dousuu-1] is the last row it
                            // covers, and its C5 becomes the upper bound of the select below. This
                            // case is reached only after the earlier call returned more than 0, so
                            // dousuu is at least 1 while the table is unchanged. Example: kept C5
                            // values 4, 5 and 7 give dousuu 3 and the filter C5>=4 AND C5<=7.
                            int dousuu = PrintSozokuCommonCls.TrimEmptyRow(ref ra, 
                                (this.DataManager.T as DB).MUL0102,
                                "VIEWIDX", "C2", "C5");

                            // A fresh select rather than ra, so it holds every row with C5 from 4
                            // up to that bound; only rows past the last kept one are left out.
                            wr.DataRows[1] =
                                (this.DataManager.T as DB).MUL0102.Select(
                                    "C2=" + value_.ToString() +
                                    " AND C5>=4" +
                                    " AND C5<=" + ra[dousuu-1]["C5"].ToString(),
                                    "C5");
                            // The page count comes from PageHantei with 4 and the number of rows
                            // in this range.
                            wr.SetMaxPageNo(PrintSozokuCommonCls.PageHantei(4,
                                                wr.DataRows[1].Length));
                            break;
                        case "MUL012":
                            wr.DataRows = new DataRow[1][];
                            wr.DataRows[0] =
                                (this.DataManager.T as DB).MUL0101.Select(
                                    "C2=" + value_.ToString());
                            wr.SetMaxPageNo(1);
                            break;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Builds the same three-drawer group for each value in valueList in order, filling
        /// DataRows as each drawer is added instead of in a second pass. There is no try block, so
        /// exceptions reach the caller, and _PageCounter is not reset here. Duplicate values give
        /// duplicate groups.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList, List<int> valueList) {
            object tcnt;

            SozokuDrawClass wr = null;

            foreach (int j in valueList) {
                wr = new DrawMUL010("MUL010", "SozokPrn37.dll",
                                this.DataManager);
                this.drawClasses.Add(wr);

                wr.DataRows = new DataRow[2][];
                wr.DataRows[0] =
                    (this.DataManager.T as DB).MUL0101.Select(
                        "C2=" + j.ToString());

                wr.DataRows[1] =
                    (this.DataManager.T as DB).MUL0102.Select(
                        "C2=" + j.ToString() +
                        " AND C5<=3",
                        "C5");

                PrintSozokuCommonCls.TrimEmptyRow(ref wr.DataRows[1],
                    (this.DataManager.T as DB).MUL0102,
                    "VIEWIDX", "C2", "C5");
                wr.SetMaxPageNo(1);

                tcnt = (this.DataManager.T as DB).MUL0102.Compute(
                    "COUNT(VIEWIDX)",
                    "C2=" + j.ToString());

                // Same test as the single-value overload: more than three MUL0102 rows, then at
                // least one C5>=4 row kept by TrimEmptyRow.
                if ((tcnt is DBNull ? 0 : (int)tcnt) > 3) {

                    DataRow[] ra = (this.DataManager.T as DB).MUL0102.Select(
                            "C2=" + j.ToString() +
                            " AND C5>=4",
                            "C5");

                    if (PrintSozokuCommonCls.TrimEmptyRow(ref ra,
                            (this.DataManager.T as DB).MUL0102,
                            "VIEWIDX", "C2", "C5") > 0) {
                        wr = new DrawMUL011("MUL011", "SozokPrn37.dll",
                                        this.DataManager);
                        this.drawClasses.Add(wr);

                        wr.DataRows = new DataRow[2][];
                        wr.DataRows[0] =
                            (this.DataManager.T as DB).MUL0101.Select(
                                "C2=" + j.ToString());

                        // Selects and trims again so that dousuu counts the same rows; it is
                        // positive because the enclosing check passed.
                        ra = (this.DataManager.T as DB).MUL0102.Select(
                            "C2=" + j.ToString() +
                            " AND C5>=4",
                            "C5");

                        int dousuu = PrintSozokuCommonCls.TrimEmptyRow(ref ra,
                            (this.DataManager.T as DB).MUL0102,
                            "VIEWIDX", "C2", "C5");

                        wr.DataRows[1] =
                            (this.DataManager.T as DB).MUL0102.Select(
                                "C2=" + j.ToString() +
                                " AND C5>=4" +
                                " AND C5<=" + ra[dousuu - 1]["C5"].ToString(),
                                "C5");
                        wr.SetMaxPageNo(PrintSozokuCommonCls.PageHantei(4,
                                            wr.DataRows[1].Length));
                    }
                }

                // wr is reused for each new drawer; the MUL012 drawer gets only the MUL0101 rows.
                wr = new DrawMUL012("MUL012", "SozokPrn37.dll",
                                this.DataManager);
                this.drawClasses.Add(wr);

                wr.DataRows = new DataRow[1][];
                wr.DataRows[0] =
                    (this.DataManager.T as DB).MUL0101.Select(
                        "C2=" + j.ToString());
                wr.SetMaxPageNo(1);
            }
        }

        #region DrawClass List


        /// <summary>
        /// Static, so shared by every drawer and every PrintMUL010 instance. DrawMUL010 leaves it
        /// at 2, DrawMUL011 sets it to CurPageNo+1 and then one more, and DrawMUL012 prints it
        /// unchanged. Trace: if DrawMUL011's two pages have CurPageNo 1 and 2, they print 2 and 3
        /// and leave 4, which DrawMUL012 prints; without DrawMUL011, DrawMUL012 prints 2.
        /// </summary>
        public static int _PageCounter = 1;
        /// <summary>
        /// Starts at 2 and is overwritten with C10031 from the first MUL0101 row when DrawMUL010
        /// prints its page number.
        /// </summary>
        public static int _Anbun = 2;
        /// <summary>
        /// 婚姻前に贈与によって取得した財産の明細書
        /// </summary>
        private class DrawMUL010 : SozokuDrawClass {
            /// <summary>
            /// Carries the C801 test from the 下段 field of one detail row to its 一段 and C801 fields,
            /// so the 下段 field must be evaluated first for each recno_; before that it holds false
            /// or the previous row's value.
            /// </summary>
            private bool IsOtherPrint;

            /// <summary>
            /// Registers JyokenPrint for print conditions and Zero for the zero check; DrawMUL011
            /// wires the same pair.
            /// </summary>
            public DrawMUL010(string id_, string printdll_, DataManager dm_)
                        : base(id_, printdll_, dm_) {
                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);
                this.onJyokenZero +=
                    new JyokenZero(Zero);
            }

            /// <summary>
            /// Dispatches on the field name; unlisted fields keep the outrec_ values they arrived
            /// with. Any exception, such as casting a DBNull to decimal, is swallowed and leaves
            /// outrec_ as set up to that point.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_,
                        DataManager dm_, int recno_) {
                int anbun = 0;
                int num = 0;
                bool pattern = false ;
                decimal _Wariai = 0;

                try {
                    switch (outrec_.FieldName.ToString()) {
                        case "PRINT_PageNo":
                            // Restarts the shared count for the group headed by this page, so in
                            // the multi-value overload each value's pages are numbered from here
                            // again.
                            PrintMUL010._PageCounter = 1;

                            // _Anbun is set here but is not read anywhere in this class.
                            PrintMUL010._Anbun = (int)this.DataRows[0][0]["C10031"];

                            outrec_.Text[0] = base.CurPageNo.ToString();
                            PrintMUL010._PageCounter++;
                            break;

                        case "MUL010_D_2_C704":
                            if (outrec_.Jyoken.個別判定要素 == "下段") {
                                // A nonzero C801 shows the 下段 field and hides the 一段 one; zero
                                // does the opposite.
                                this.IsOtherPrint =
                                    ((decimal)this.DataRows[1][recno_]["C801"] != 0) ? true : false;
                                outrec_.IsPrint = this.IsOtherPrint;
                            } else if (outrec_.Jyoken.個別判定要素 == "一段") {
                                outrec_.IsPrint = !this.IsOtherPrint;
                            }
                            break;

                        case "MUL010_D_2_C801":
                            outrec_.IsPrint = this.IsOtherPrint;
                            break;

                        case "MUL010_D_1_C10030":
                            // 末尾の0のみは削除し、数字が無くなれば印刷しない。
                            bool found = false;
                            // Only text with exactly one '.' is trimmed. Example: "12.500" splits
                            // into "12" and "500"; scanning from the right skips both zeros and
                            // keeps "5", giving "12.5". "3.000" leaves s empty and becomes "3".
                            if (outrec_.Text[0].Split('.').Length == 2) {
                                string s1 = outrec_.Text[0].Split('.')[0];
                                string s2 = outrec_.Text[0].Split('.')[1];
                                string s = string.Empty;
                                // Digits are appended from right to left once the first non-zero
                                // digit is met, which is why s is reversed afterwards.
                                for (int i = s2.Length - 1; i >= 0; i--) {
                                    if (s2.Substring(i, 1) != "0" || found) {
                                        found = true;
                                        s = s + s2.Substring(i, 1);
                                    }
                                }
                                if (s != string.Empty) {
                                    char[] cs = s.ToCharArray();
                                    Array.Reverse(cs);
                                    s = new string(cs);
                                }
                                outrec_.Text[0] = s1 + (s != string.Empty ? "." + s : string.Empty);
                            }

                            decimal d;
                            // Text that parses to zero, such as "0.00" trimmed to "0", is hidden;
                            // text that does not parse keeps its IsPrint.
                            if (decimal.TryParse(outrec_.Text[0], out d)) {
                                outrec_.IsPrint = d != 0 ? true : false;
                            }
                            break;

                        case "MUL010_D_1_C10204":
                            anbun = (int)this.DataRows[0][0]["C10031"];
                            num = 0;
                            // 要素１ picks the row set: "1" reads DataRows[0] and "2" reads
                            // DataRows[1], both at recno_.
                            int.TryParse(outrec_.FieldName.要素１, out num);

                            _Wariai = (decimal)DataRows[num - 1][recno_]["C10204"];

                            // For these header fields, pattern is true when C1011 or C3001 in the
                            // first MUL0101 row is nonzero. It goes with anbun from C10031 and the
                            // ratio to AnbunWariai, which receives outrec_ by reference.
                            pattern = ((decimal)this.DataRows[0][0]["C1011"] != 0) ||
                                            ((decimal)this.DataRows[0][0]["C3001"] != 0) ? true : false;

                            PrintSozokuCommonCls.AnbunWariai(ref outrec_,
                                            dm_, recno_, anbun, pattern, _Wariai);
                            break;

                        case "MUL010_D_2_C10204":
                            anbun = (int)this.DataRows[0][0]["C10031"];
                            num = 0;
                            int.TryParse(outrec_.FieldName.要素１, out num);

                            _Wariai = (decimal)DataRows[num - 1][recno_]["C10204"];

                            // Detail fields also count a negative C801 toward pattern, tested on
                            // the detail row at recno_.
                            pattern = ((decimal)this.DataRows[1][recno_]["C1011"] != 0) ||
                                              ((decimal)this.DataRows[1][recno_]["C3001"] != 0) ||
                                              ((decimal)this.DataRows[1][recno_]["C801"] < 0) ? true : false;

                            PrintSozokuCommonCls.AnbunWariai(ref outrec_,
                                                dm_, recno_, anbun, pattern, _Wariai);
                            break;
                    }
                }
                catch {
                }
            }

            /// <summary>
            /// Answers the base class for the listed fields with the same conditions that set
            /// pattern in JyokenPrint: the first MUL0101 row for D_1 names, the detail row at
            /// recno_ for D_2 names. Every other field, and any exception, gives false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_,
                        int recno_) {
                try {
                    switch (fieldname_.ToString()) {
                        case "MUL010_D_1_C6011":
                        case "MUL010_D_1_C8011":
                        case "MUL010_D_1_C10203":
                        case "MUL010_D_1_C10205":
                        case "MUL010_D_1_C10401":
                        case "MUL010_D_1_C10511":
                            if (((decimal)this.DataRows[0][0]["C1011"] != 0) ||
                                ((decimal)this.DataRows[0][0]["C3001"] != 0)) {
                                return true;
                            }
                            break;

                        case "MUL010_D_2_C6011":
                        case "MUL010_D_2_C8011":
                        case "MUL010_D_2_C10205":
                        case "MUL010_D_2_C10401":
                        case "MUL010_D_2_C10511":
                            if (((decimal)this.DataRows[1][recno_]["C1011"] != 0) ||
                                ((decimal)this.DataRows[1][recno_]["C3001"] != 0) ||
                                ((decimal)this.DataRows[1][recno_]["C801"] < 0)) {
                                return true;
                            }
                            break;
                    }
                }
                catch {
                }

                return false;
            }
        }

        /// <summary>
        /// 婚姻後に贈与によって取得した財産の明細書
        /// </summary>
        private class DrawMUL011 : SozokuDrawClass {
            /// <summary>
            /// Same page-number and C704/C801/C10204/Zero handling as DrawMUL010 for the
            /// continuation page, limited to D_2 field names; this flag follows the same 下段-first
            /// rule.
            /// </summary>
            private bool IsOtherPrint;

            public DrawMUL011(string id_, string printdll_, DataManager dm_)
                        : base(id_, printdll_, dm_) {
                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);
                this.onJyokenZero +=
                    new JyokenZero(Zero);
            }

            /// <summary>
            /// Unlike DrawMUL010, this handler has no try block, so a failed cast or index reaches
            /// the caller.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_,
                        DataManager dm_, int recno_) {
                int anbun = 0;
                int num = 0;

                decimal _Wariai = 0;

                switch (outrec_.FieldName.ToString()) {
                    case "PRINT_PageNo":
                        // Prints one past the base page number, following the DrawMUL010 page, and
                        // leaves the counter one higher for the next page or for DrawMUL012.
                        PrintMUL010._PageCounter = base.CurPageNo + 1;
                        outrec_.Text[0] = PrintMUL010._PageCounter.ToString();
                        PrintMUL010._PageCounter++;
                        break;

                    case "MUL010_D_2_C704":
                        if (outrec_.Jyoken.個別判定要素 == "下段") {
                            this.IsOtherPrint =
                                ((decimal)this.DataRows[1][recno_]["C801"] != 0) ? true : false;
                            outrec_.IsPrint = this.IsOtherPrint;
                        } else if (outrec_.Jyoken.個別判定要素 == "一段") {
                            outrec_.IsPrint = !this.IsOtherPrint;
                        }
                        break;

                    case "MUL010_D_2_C801":
                        outrec_.IsPrint = this.IsOtherPrint;
                        break;

                    case "MUL010_D_2_C10204":
                        anbun = (int)this.DataRows[0][0]["C10031"];
                        num = 0;
                        int.TryParse(outrec_.FieldName.要素１, out num);

                        _Wariai = (decimal)DataRows[num - 1][recno_]["C10204"];

                        bool pattern =
                            ((decimal)this.DataRows[1][recno_]["C1011"] != 0) ||
                            ((decimal)this.DataRows[1][recno_]["C3001"] != 0) ||
                            ((decimal)this.DataRows[1][recno_]["C801"] < 0);

                        PrintSozokuCommonCls.AnbunWariai(ref outrec_,
                                        dm_, recno_, anbun, pattern, _Wariai);
                        break;
                }
            }

            private bool Zero(FieldNameClass fieldname_, DataManager dm_,
                        int recno_) {
                try {
                    switch (fieldname_.ToString()) {
                        case "MUL010_D_2_C6011":
                        case "MUL010_D_2_C8011":
                        case "MUL010_D_2_C10205":
                        case "MUL010_D_2_C10401":
                        case "MUL010_D_2_C10511":
                            if (((decimal)this.DataRows[1][recno_]["C1011"] != 0) ||
                                ((decimal)this.DataRows[1][recno_]["C3001"] != 0) ||
                                ((decimal)this.DataRows[1][recno_]["C801"] < 0)) {
                                return true;
                            }
                            break;
                    }
                }
                catch {
                }

                return false;
            }
        }

        /// <summary>
        /// 贈与財産の合計額計算書
        /// </summary>
        private class DrawMUL012 : SozokuDrawClass {
            /// <summary>
            /// Registers no zero handler; this drawer only fills the page number.
            /// </summary>
            public DrawMUL012(string id_, string printdll_, DataManager dm_)
                        : base(id_, printdll_, dm_) {
                this.onJudgeJyoken +=
                    new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_,
                        DataManager dm_, int recno_) {
                switch (outrec_.FieldName.ToString()) {
                    case "PRINT_PageNo":
                        // Reads the counter without changing it, so it prints the number after the
                        // last DrawMUL011 page, or 2 when only the DrawMUL010 page ran before it.
                        outrec_.Text[0] = PrintMUL010._PageCounter.ToString();
                        break;
                }
            }
        }
        
        #endregion
    }
}
