/*
 * Builds a multi-page print job from DB.HTOTI11Row records. PrintHTOTI1 starts with one DrawHTOTI1
 * in drawClasses. After the base selection, SetSelectedItems regroups the loaded rows so that each
 * row gets its own DrawHTOTI1 page, followed by optional DrawHTOTI2, DrawHTOTI3 and DrawHTOTI4
 * pages chosen from that row's values. Each nested draw class hooks the base onJudgeJyoken event
 * to hide or reformat output fields by field name, and most also hook onJyokenZero to return a
 * per-field true/false. The handlers read their row through DataRows[0][recno_], so they depend on
 * the single-row DataRows arrays that SetSelectedItems assigns, and HTOTI2DataExists decides
 * whether the second page is added in blank mode.
 */
using System;
using System.Data;
using System.Collections;
using Hand.Fendevio.Lambda.Print;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Print job for the HTOTI1 to HTOTI4 pages, all drawn from SozokPrn37.dll layouts. After
    /// selection there is one page group per DB.HTOTI11Row.
    /// </summary>
    class PrintHTOTI1 : Hand.Fendevio.Sozok37.Print.SozokuPrintClass
    {
        /// <summary>
        /// Registers the initial DrawHTOTI1 as drawClasses[0], with DBID HTOTI11 and sort column
        /// C10. SetSelectedItems later reads its rows back from this entry, so it must stay first
        /// until that method rebuilds the list.
        /// </summary>
        public PrintHTOTI1(string id_, Hand.Fendevio.Lambda.DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHTOTI1("HTOTI1", "SozokPrn37.dll", dm_));
            DBID = "HTOTI11";
            SortCol = "C10";
        }

        /// <summary>
        /// 2_1画面での入力があるかどうかを調べる
        /// </summary>
        static public bool HTOTI2DataExists(DB.HTOTI11Row dr_)
        {
            // Tells for one row whether the HTOTI2 page has anything to print. A missing row
            // counts as no input, so in blank mode no HTOTI2 page is added for it.
            if (dr_ == null)
            {
                return false;
            }

            // C472 and C473 are text. A value that does not parse stays 0 and so does not count as
            // input: "" or "abc" gives 0, while "0.5" gives 0.5 and counts.
            decimal C472 = 0;
            decimal C473 = 0;
            decimal.TryParse(dr_.C472, out C472);
            decimal.TryParse(dr_.C473, out C473);
            // A row counts as having input when any amount here is non-zero or any text is
            // non-empty. It also counts when any of C331, C341, C351, C361, C371, C381, C431 or
            // C481 is 0; for these eight it is the value 0 that counts. So a row with C331 = 0
            // returns true even if everything else is blank.
            if (dr_.C312 != 0 ||
                 dr_.C314 != 0 ||
                 dr_.C322 != 0 ||
                 dr_.C323 != 0 ||
                 dr_.C391 != string.Empty ||
                 dr_.C401 != string.Empty ||
                 dr_.C411 != string.Empty ||
                 dr_.C421 != string.Empty ||
                 dr_.C441 != string.Empty ||
                 dr_.C451 != string.Empty ||
                 dr_.C461 != string.Empty ||
                 dr_.C462 != string.Empty ||
                 dr_.C463 != string.Empty ||
                 dr_.C464 != string.Empty ||
                 dr_.C465 != string.Empty ||
                 C472 != 0 ||
                 C473 != 0 ||
                 dr_.C475 != 0 ||
                 dr_.C331 == 0 ||
                 dr_.C341 == 0 ||
                 dr_.C351 == 0 ||
                 dr_.C361 == 0 ||
                 dr_.C371 == 0 ||
                 dr_.C381 == 0 ||
                 dr_.C431 == 0 ||
                 dr_.C481 == 0)
            {
                return true;
            }

            // Reached only when every amount is 0, every text is empty and each of the eight
            // selector columns is non-zero.
            return false;
        }

        //////////////////////////////////////////////////////////////////////

        //  選択アイテム値配列設定
        //////////////////////////////////////////////////////////////////////
        //
        //  （関数名）  SetSelectedItems
        //
        //  （処理概要）  
        //
        //  （引　数）  List<string> columnNameList_：選択させるアイテムの対象テーブルカラム配列
        //              List<int> valueList_：選択させるアイテムの値配列
        //
        //  （戻り値）  なし
        //
        //  （注意）特になし
        //
        //////////////////////////////////////////////////////////////////////
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // The base call runs first. The loop below then takes its rows from drawClasses[0],
            // the DrawHTOTI1 registered in the constructor.
            base.SetSelectedItems(columnNameList_, valueList_);

            // 新しく印刷処理を作成。
            ArrayList list = new ArrayList();
            DB.HTOTI11Row dr;

            // Appends pages for each row in the fixed order HTOTI1, HTOTI2, HTOTI3, HTOTI4, so
            // rows print as consecutive page groups. Example outside blank mode: a first row with
            // C211 = 1 and C481 = 0 gives HTOTI1, HTOTI2, HTOTI3, HTOTI4; a second row with C211 =
            // 0 and C481 = 1 then adds only HTOTI1 and HTOTI2.
            for (int i = 0; i < ((Hand.Fendevio.Sozok37.Print.SozokuDrawClass)drawClasses[0]).DataRows[0].Length; i++)
            {
                dr = ((Hand.Fendevio.Sozok37.Print.SozokuDrawClass)drawClasses[0]).DataRows[0][i] as DB.HTOTI11Row;

                // Each page gets its own one-element DataRows holding just this row, which is why
                // every handler below reads DataRows[0][recno_]. Pages of the same row share the
                // row object but not the array.
                DrawHTOTI1 drawhtoti1 = new DrawHTOTI1("HTOTI1", "SozokPrn37.dll", DataManager);
                drawhtoti1.DataRows = new DataRow[1][];
                drawhtoti1.DataRows[0] = new DataRow[] { dr };
                list.Add(drawhtoti1);

                // Outside blank mode the HTOTI2 page is always added. In fromMaisu3_0_BlankMode it
                // is added only when HTOTI2DataExists finds input in the row.
                if (PrintBy != Print.SozokuPrintSelectForm.SelectPattern.fromMaisu3_0_BlankMode ||
                    (PrintBy == Print.SozokuPrintSelectForm.SelectPattern.fromMaisu3_0_BlankMode && HTOTI2DataExists(dr)))
                {
                    DrawHTOTI2 drawhtoti2 = new DrawHTOTI2("HTOTI2", "SozokPrn37.dll", DataManager);
                    drawhtoti2.DataRows = new DataRow[1][];
                    drawhtoti2.DataRows[0] = new DataRow[] { dr };
                    list.Add(drawhtoti2);
                }

                // The HTOTI3 page is added only when C211 is exactly 1.
                if (dr.C211 == 1)
                {
                    DrawHTOTI3 drawhtoti3 = new DrawHTOTI3("HTOTI3", "SozokPrn37.dll", DataManager);
                    drawhtoti3.DataRows = new DataRow[1][];
                    drawhtoti3.DataRows[0] = new DataRow[] { dr };
                    list.Add(drawhtoti3);
                }

                // The HTOTI4 page is added when C481 is 0. The same condition on its own also
                // makes HTOTI2DataExists return true.
                if (dr.C481 == 0)
                {
                    DrawHTOTI4 drawhtoti4 = new DrawHTOTI4("HTOTI4", "SozokPrn37.dll", DataManager);
                    drawhtoti4.DataRows = new DataRow[1][];
                    drawhtoti4.DataRows[0] = new DataRow[] { dr };
                    list.Add(drawhtoti4);
                }
            }

            // The per-row list replaces drawClasses, so the single DrawHTOTI1 registered in the
            // constructor is no longer among the pages.
            drawClasses.Clear();
            drawClasses = list;
        }

        /// <summary>
        /// First page of each group: hides and reformats HTOTI1 layout fields by field name, and
        /// returns a true/false answer from onJyokenZero for a few fields.
        /// </summary>
        private class DrawHTOTI1 : Hand.Fendevio.Sozok37.Print.SozokuDrawClass
        {
            public DrawHTOTI1(string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Both handlers look up the row through DataRows[0][recno_].
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Handler for onJudgeJyoken. It rewrites outrec_.Text[0] or sets outrec_.IsPrint to
            /// false for the field names listed below; any other field leaves the record untouched.
            /// Where a case sets IsPrint in only one branch, the other branch keeps IsPrint as it
            /// already was.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 項目フィールドジャンプ用
                DB.HTOTI11Row dr = (DB.HTOTI11Row)DataRows[0][recno_];

                // Display code derived from the element string in the C181 case.
                int intKaniHantei = 0;

                // 個別判定に使う文字列要素が存在するなら
                // 判定する
                switch (outrec_.FieldName.ToString())
                {
                    case "HTOTI1_D_1_C13":
                        // Text "0" hides the cell. Any other text is replaced by
                        // Utility.GengoString(5), so the stored value only decides whether that
                        // output appears.
                        if (outrec_.Text[0] != "0")
                        {
                            outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.GengoString(5);
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "HTOTI1_D_1_C15":
                        // C15 and C16 are joined into one cell, and ChangeFontStretch is called
                        // with 24 for the combined text. The C55 case below does the same with C55
                        // and C56.
                        outrec_.Text[0] = dr.C15 + dr.C16;
                        ChangeFontStretch(ref outrec_, 24);
                        break;

                    case "HTOTI1_D_1_C55":
                        outrec_.Text[0] = dr.C55 + dr.C56;
                        ChangeFontStretch(ref outrec_, 24);
                        break;

                    case "PRINT_C117":
                    case "HTOTI1_D_1_C117":
                    case "HTOTI1_D_1_C118":

                        // The label and both cells print only when both values are non-zero, which
                        // is tested through their product. C117 = 3 with C118 = 0 gives 0, so all
                        // three are hidden. The same rule applies to C127/C128 and C137/C138
                        // below.
                        if (dr.C117 * dr.C118 == decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C127":
                    case "HTOTI1_D_1_C127":
                    case "HTOTI1_D_1_C128":

                        if (dr.C127 * dr.C128 == decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C137":
                    case "HTOTI1_D_1_C137":
                    case "HTOTI1_D_1_C138":

                        if (dr.C137 * dr.C138 == decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "HTOTI1_D_1_C112":

                        // The C112 cell has two layout variants chosen by the element string. "側方"
                        // prints only when C112 is "側方路線価" and C111 is not 2. "二方" hides when C112
                        // is empty, or when it is "側方路線価" with C111 at 0 or 1. So with "側方路線価",
                        // C111 = 1 prints the first variant and C111 = 2 the second, while any
                        // other non-empty C112 prints only the second.
                        if (outrec_.Jyoken.個別判定要素 == "側方")
                        {
                            if (dr.C112 == "側方路線価")
                            {
                                if (dr.C111 == 2)
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "二方")
                        {
                            if (dr.C112 == "側方路線価")
                            {
                                if (dr.C111 == 0 || dr.C111 == 1)
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else if (dr.C112 == string.Empty)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    // Same two-variant rule as the C112 case, applied to C122 with C121.
                    case "HTOTI1_D_1_C122":

                        if (outrec_.Jyoken.個別判定要素 == "側方")
                        {
                            if (dr.C122 == "側方路線価")
                            {
                                if (dr.C121 == 2)
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        else if (outrec_.Jyoken.個別判定要素 == "二方")
                        {
                            if (dr.C122 == "側方路線価")
                            {
                                if (dr.C121 == 0 || dr.C121 == 1)
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else if (dr.C122 == string.Empty)
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;

                    case "HTOTI1_D_1_C155":
                        // Non-empty text is reformatted with group separators and two to four
                        // decimals, so 1234.5 becomes "1,234.50". Empty text stays empty.
                        if (outrec_.Text[0] != string.Empty)
                        {
                            outrec_.Text[0] = SozokuUtility.StringToDecimal(outrec_.Text[0]).ToString("###,##0.00##");
                        }
                        break;

                    case "HTOTI1_D_1_C181":
                        intKaniHantei = 0;
                        // The element string is "0" to "7", and values above 3 are reduced by 4,
                        // so "4" to "7" compare C181 against 0 to 3 again. Any other string
                        // matches no case below and leaves the cell unchanged.
                        int.TryParse(outrec_.Jyoken.個別判定要素, out intKaniHantei);
                        intKaniHantei = (3 < intKaniHantei) ? intKaniHantei - 4 : intKaniHantei;
                        // Cells "0" to "3" apply when C182 is non-zero and C251 is 0; cells "4" to
                        // "7" apply when both are non-zero. Within the active group only the cell
                        // whose code equals C181 prints. Example: element "6" with C182 = 1, C251
                        // = 1 and C181 = 2 gives code 2, so that cell prints and "4", "5" and "7"
                        // are hidden.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "0":
                                if (dr.C182 != 0 && dr.C251 == 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "1":
                                if (dr.C182 != 0 && dr.C251 == 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "2":
                                if (dr.C182 != 0 && dr.C251 == 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "3":
                                if (dr.C182 != 0 && dr.C251 == 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "4":
                                if (dr.C251 != 0 && dr.C182 != 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "5":
                                if (dr.C251 != 0 && dr.C182 != 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "6":
                                if (dr.C251 != 0 && dr.C182 != 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;

                            case "7":
                                if (dr.C251 != 0 && dr.C182 != 0)
                                {
                                    outrec_.IsPrint = (intKaniHantei == dr.C181) ? true : false;
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                                break;
                        }
                        break;

                    case "PRINT_J1":
                    case "HTOTI1_D_1_C201":
                    case "HTOTI1_D_1_C202":
                        // J1, J2 and J3 are mutually exclusive blocks. J3 prints when any of C221
                        // to C225 is set; otherwise J2 prints when any of C212, C213 or C216 is
                        // set; otherwise J1 prints. J1 is therefore hidden in both of the first
                        // two cases.
                        if (dr.C221 != string.Empty || dr.C222 != string.Empty || dr.C223 != string.Empty || dr.C224 != string.Empty || dr.C225 != decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        else if (dr.C212 != string.Empty || dr.C213 != string.Empty || dr.C216 != decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_J2":
                    case "HTOTI1_D_1_C212":
                    case "HTOTI1_D_1_C213":
                    case "HTOTI1_D_1_C214":
                    case "HTOTI1_D_1_C215":
                    case "HTOTI1_D_1_C216":
                        // J2 prints only when the C221 group is empty and at least one of C212,
                        // C213 or C216 is set.
                        if (dr.C221 != string.Empty || dr.C222 != string.Empty || dr.C223 != string.Empty || dr.C224 != string.Empty || dr.C225 != decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        else if (dr.C212 == string.Empty && dr.C213 == string.Empty && dr.C216 == decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_J3":
                    case "HTOTI1_D_1_C221":
                    case "HTOTI1_D_1_C222":
                    case "HTOTI1_D_1_C223":
                    case "HTOTI1_D_1_C224":
                    case "HTOTI1_D_1_C225":
                        // J3 prints only when at least one of C221 to C225 is set.
                        if (dr.C221 == string.Empty && dr.C222 == string.Empty && dr.C223 == string.Empty && dr.C224 == string.Empty && dr.C225 == decimal.Zero)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C234":
                    case "HTOTI1_D_1_C234":
                    case "HTOTI1_D_1_C235":
                        // Both C234 and C235 must convert to a non-zero value through
                        // StringToDecimal. The break inside the if leaves the outer case at once,
                        // so hidden cells are not reformatted.
                        if (SozokuUtility.StringToDecimal(dr.C234) * SozokuUtility.StringToDecimal(dr.C235) == 0)
                        {
                            outrec_.IsPrint = false;
                            break;
                        }
                        // Only the two value cells pass through StringWariai; PRINT_C234 keeps its
                        // text.
                        switch (outrec_.FieldName.ToString())
                        {
                            case "HTOTI1_D_1_C234":
                            case "HTOTI1_D_1_C235":
                                outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0]);
                                break;
                        }
                        break;

                    case "PRINT_C52":
                    case "PRINT_TC52":
                        // A zero C52 hides both PRINT_C52 and its companion PRINT_TC52. Otherwise
                        // only PRINT_C52 is rewritten with two decimals, so 1234.5 becomes
                        // "1,234.50", and PRINT_TC52 keeps its text. C53 and C54 below follow the
                        // same rule.
                        if (dr.C52 != 0)
                        {
                            switch (outrec_.FieldName.ToString())
                            {
                                case "PRINT_C52":
                                    outrec_.Text[0] = dr.C52.ToString("###,##0.00");
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C53":
                    case "PRINT_TC53":

                        if (dr.C53 != 0)
                        {
                            switch (outrec_.FieldName.ToString())
                            {
                                case "PRINT_C53":
                                    outrec_.Text[0] = dr.C53.ToString("###,##0.00");
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_C54":
                    case "PRINT_TC54":

                        if (dr.C54 != 0)
                        {
                            switch (outrec_.FieldName.ToString())
                            {
                                case "PRINT_C54":
                                    outrec_.Text[0] = dr.C54.ToString("###,##0.00");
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

            /// <summary>
            /// Handler for onJyokenZero. It returns true only when one of the three cases below
            /// meets its condition, and false for every other field or outcome.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 項目フィールドジャンプ用
                DB.HTOTI11Row dr = (DB.HTOTI11Row)DataRows[0][recno_];

                switch (fieldname_.ToString())
                {
                    case "HTOTI1_D_1_C202":
                        // Exact string comparison, full-width spaces included, so C37 must match
                        // character for character.
                        if (dr.C37 == "私　　　　道")
                        {
                            return true;
                        }
                        break;
                    case "HTOTI1_D_1_C232":
                    case "HTOTI1_D_1_C237":
                        // Returns true in the J2 layout (C221 group empty, C212 group set), and in
                        // the J1 layout when C37 matches the same text as above. Returns false
                        // whenever any of C221 to C225 is set.
                        if (dr.C221 == string.Empty && dr.C222 == string.Empty && dr.C223 == string.Empty && dr.C224 == string.Empty && dr.C225 == decimal.Zero)
                        {
                            if (dr.C212 == string.Empty && dr.C213 == string.Empty && dr.C216 == decimal.Zero)
                            {
                                if (dr.C37 == "私　　　　道")
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                return true;
                            }
                        }
                        break;

                    case "HTOTI1_D_1_C216":
                        // Returns true whenever any of C212, C213 or C216 is set, whatever the
                        // C221 group holds.
                        if (dr.C212 != string.Empty || dr.C213 != string.Empty || dr.C216 != decimal.Zero)
                        {
                            return true;
                        }
                        break;
                }

                return false;
            }
        }

        // 項目フィールドジャンプ用
        private class DrawHTOTI2 : Hand.Fendevio.Sozok37.Print.SozokuDrawClass
        {
            /// <summary>
            /// Second page of each group: handles the Wariai pair and the C472/C473, C372/C432 and
            /// C483 cells, and hooks both events like DrawHTOTI1.
            /// </summary>
            public DrawHTOTI2(string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Handler for onJudgeJyoken; fields not named below are left unchanged.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 項目フィールドジャンプ用
                DB.HTOTI11Row dr = (DB.HTOTI11Row)DataRows[0][recno_];
                bool wflg = false;

                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_WariaiTitle":
                    case "PRINT_WariaiData":
                        wflg = false;

                        // The element string picks the row condition that enables this title/data
                        // pair. C335 needs C331 = 0, C345 needs C341 = 0, and C474 or C484 needs
                        // that text to be non-empty. Any other element string leaves wflg false,
                        // so the cell is hidden.
                        switch (outrec_.Jyoken.個別判定要素)
                        {
                            case "C335":
                                wflg = (dr.C331 == decimal.Zero);
                                break;
                            case "C345":
                                wflg = (dr.C341 == decimal.Zero);
                                break;
                            case "C474":
                                wflg = (dr.C474 != string.Empty);
                                break;
                            case "C484":
                                wflg = (dr.C484 != string.Empty);
                                break;
                        }

                        // Even when enabled, the pair prints only if C29 and C30 are both
                        // non-zero. The data cell then shows both values joined by "／", and the
                        // title keeps its own text.
                        if (wflg && SozokuUtility.StringToDecimal(dr.C29) * SozokuUtility.StringToDecimal(dr.C30) != decimal.Zero)
                        {
                            switch (outrec_.FieldName.ToString())
                            {
                                case "PRINT_WariaiData":
                                    outrec_.Text[0] = SozokuUtility.StringWariai(dr.C29) + "／" + SozokuUtility.StringWariai(dr.C30);
                                    break;
                            }
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "HTOTI2_D_1_C472":
                    case "HTOTI2_D_1_C473":
                        // Uses the StringWariai overload that also receives the record itself.
                        outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                        break;

                    case "HTOTI2_D_1_C372":
                    case "HTOTI2_D_1_C432":
                        outrec_.Text[0] = PrintSozokuCommonCls.ConvertForTategaki(outrec_.Text[0]);
                        break;
                    case "HTOTI2_D_1_C483":
                        decimal wkD = 0;
                        // Text that does not parse is left as is. A non-zero whole number loses
                        // its decimals, so 1500 becomes "1,500". A fraction keeps one to four
                        // decimals, so 12.5 becomes "12.5". 0 prints as "0.0", because the
                        // whole-number branch excludes it.
                        if (decimal.TryParse(outrec_.Text[0], out wkD))
                        {
                            if (wkD != 0 && (wkD == Math.Floor(wkD)))
                            {
                                outrec_.Text[0] = wkD.ToString("#,##0");
                            }
                            else
                            {
                                outrec_.Text[0] = wkD.ToString("#,##0.0###");
                            }
                        }
                        break;

                }

            }

            /// <summary>
            /// Handler for onJyokenZero. Unlike DrawHTOTI1 it defaults to true, returning false
            /// only for C483 and C485 when C482 is 0.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 項目フィールドジャンプ用
                DB.HTOTI11Row dr = (DB.HTOTI11Row)DataRows[0][recno_];

                switch (fieldname_.ToString())
                {
                    case "HTOTI2_D_1_C483":
                    case "HTOTI2_D_1_C485":
                        if (dr.C482 == decimal.Zero)
                        {
                            return false;
                        }
                        break;
                }

                return true;
            }

        }

        private class DrawHTOTI3 : Hand.Fendevio.Sozok37.Print.SozokuDrawClass
        {
            /// <summary>
            /// Third page, added when C211 is 1; only onJudgeJyoken is hooked.
            /// </summary>
            public DrawHTOTI3(string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }

            private void JyokenPrint(ref OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 個別判定に使う文字列要素が存在するなら
                // 判定する
                switch (outrec_.FieldName.ToString())
                {
                    case "HTOTI3_D_1_C643":
                    case "HTOTI3_D_1_C644":
                    case "HTOTI3_D_1_C653":
                    case "HTOTI3_D_1_C654":
                        // Reads the value straight from the row column that the field maps to and
                        // unboxes it as decimal, so these columns must hold decimal values. A
                        // non-zero value gets group separators and two to four decimals, so
                        // 1234567.5 becomes "1,234,567.50". Zero leaves outrec_.Text[0] unchanged.
                        if ((decimal)DataRows[0][recno_][outrec_.FieldName.Column] != 0)
                        {
                            outrec_.Text[0] = ((decimal)DataRows[0][recno_][outrec_.FieldName.Column]).ToString("##,###,##0.00##");
                        }
                        break;
                }
            }
        }

        private class DrawHTOTI4 : Hand.Fendevio.Sozok37.Print.SozokuDrawClass
        {
            /// <summary>
            /// Fourth page, added when C481 is 0. Its handlers match field names with the
            /// HTOTI1_D_1_ prefix.
            /// </summary>
            public DrawHTOTI4(string id_, string printdll_, Hand.Fendevio.Lambda.DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
            }

            private void JyokenPrint(ref OutRecClass outrec_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 項目フィールドジャンプ用
                DB.HTOTI11Row dr = (DB.HTOTI11Row)DataRows[0][recno_];

                // Receives the parsed value; TryParse sets it to 0 when parsing fails.
                decimal wdmax;

                // The element string marks whether this cell is the numeric ("DECIMAL") or text
                // ("STRING") variant. Both C852 and C853 have one cell of each kind. For C852 both
                // variants test the same cell text, so exactly one of the pair prints.
                string pat = outrec_.Jyoken.個別判定要素;

                switch (pat)
                {
                    // 数値セルだった場合
                    case "DECIMAL":
                        switch (outrec_.FieldName.ToString())
                        {
                            case "HTOTI1_D_1_C852":
                                // C852 tests the cell text, while C853 below tests the row's C853
                                // column.
                                outrec_.IsPrint = decimal.TryParse(outrec_.Text[0], out wdmax);
                                break;
                            case "HTOTI1_D_1_C853":
                                outrec_.IsPrint = decimal.TryParse(dr.C853, out wdmax);
                                // A failed parse leaves wdmax at 0, so the text is left as is. A
                                // non-zero whole number prints without decimals, so 2000 becomes
                                // "2,000"; a fraction keeps one to four decimals, so 0.25 becomes
                                // "0.25".
                                if (wdmax != decimal.Zero)
                                {
                                    if (wdmax == Math.Floor(wdmax))
                                    {
                                        outrec_.Text[0] = wdmax.ToString("#,##0");
                                    }
                                    else
                                    {
                                        outrec_.Text[0] = wdmax.ToString("#,##0.0###");
                                    }
                                }
                                break;
                        }
                        break;

                    // 文字列セルだった場合
                    case "STRING":
                        switch (outrec_.FieldName.ToString())
                        {
                            case "HTOTI1_D_1_C852":
                            case "HTOTI1_D_1_C853":
                                // The text variant prints only when the cell text is not a number.
                                // For C853 this tests the cell text, not dr.C853 as the numeric
                                // variant does.
                                outrec_.IsPrint = !decimal.TryParse(outrec_.Text[0], out wdmax);
                                break;
                        }
                        break;
                }
            }

            /// <summary>
            /// Handler for onJyokenZero. It returns true for C831 and C832 when C821 is non-zero,
            /// and false in every other case.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, Hand.Fendevio.Lambda.DataManager dm_, int recno_)
            {
                // 項目フィールドジャンプ用
                DB.HTOTI11Row dr = (DB.HTOTI11Row)DataRows[0][recno_];

                switch (fieldname_.ToString())
                {
                    case "HTOTI1_D_1_C831":
                    case "HTOTI1_D_1_C832":
                        if (dr.C821 != decimal.Zero)
                        {
                            return true;
                        }
                        break;
                }

                return false;
            }
        }
    }
}
