/*
 * Builds a two-part print job from the S010001 table. The first selected row and its KSOZK11 row,
 * matched by C2, go to a single-record DrawS01000 page. Every remaining row with a different C2
 * goes to a DrawS01001 continuation laid out two records per page. Both draw classes register the
 * same three callbacks: JyokenPrint decides per output field whether it prints and rewrites its
 * text, Zero answers per-field zero conditions, and the shared my-number getter is the third. A
 * field under the HANTEI condition loads the current record's two rows into static fields and
 * derives a pattern number from C1001 and C1011, and the later fields of that record read those
 * statics and that pattern. HANTEI must therefore be evaluated before the other fields of each
 * record.
 */
namespace Hand.Fendevio.Sozok37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Print;
    using Hand.Fendevio.Sozok37.Print;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;

    /// <summary>
    /// SetSelectedItems must run before drawing, since it fills the DataRows arrays that both draw
    /// classes index by record number.
    /// </summary>
    internal class PrintS01000 : SozokuPrintClass
    {
        /// <summary>
        /// Rows of the record most recently loaded by a HANTEI condition. They are static, so both
        /// draw classes and every instance share one pair, and null means no row existed at that
        /// record number.
        /// </summary>
        private static DB.S010001Row _S010001Row = null;
        private static DB.KSOZK11Row _KSOZK11Row = null;
        /// <summary>
        /// True when at least one KSOZK11 row has C39=0. It is set at construction and read by the
        /// C204, C205 and C206 rules.
        /// </summary>
        private static bool isC39 = false;
        /// <summary>
        /// True when at least one S085A01 row has C23 equal to 1 or 2. Only S01000_T_1_5_2 in
        /// DrawS01000.Zero reads it.
        /// </summary>
        private static bool isC49 = false;

        /// <summary>
        /// Caches isC39 and isC49 from the tables as they stand at construction. Later table
        /// changes don't reach these flags until another instance is constructed.
        /// </summary>
        public PrintS01000(string id_, DataManager dm_) : base(id_, dm_)
        {
            // DrawS01000 is always drawClasses[0]. SetSelectedItems casts that slot and appends
            // the continuation class after it.
            base.drawClasses.Add(new DrawS01000("S01000", "SozokPrn37.dll", dm_));
            this.DBID = "S010001";
            // For COUNT, DataTable.Compute returns an int. The DBNull check guards the cast, and a
            // count of zero leaves the flag false.
            object obj2 = ((DB) base.DataManager.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
            isC39 = !(obj2 is DBNull) && ((int) obj2 != 0);
            obj2 = ((DB) base.DataManager.T).S085A01.Compute("COUNT(VIEWIDX)", "C23=1 OR C23=2");
            isC49 = !(obj2 is DBNull) && ((int) obj2 != 0);
        }

        /// <summary>
        /// Rebuilds the record arrays for both pages from the current S010001 selection. The filter
        /// comes from WhereSOZOK1C55 with the IsTP1_1_1 setting.
        /// </summary>
        public override void SetSelectedItems()
        {
            DB.KSOZK11Row row;
            string whereStr = PrintSozokuCommonCls.WhereSOZOK1C55(base.DataManager, ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_1, true, true);
            // Rows come back ordered by VIEWIDX, so index 0 is the lowest-VIEWIDX row that passes
            // the filter.
            DataRow[] unsortedRows = ((DB) base.DataManager.T).S010001.Select(whereStr, "VIEWIDX");
            Dictionary<int, DB.KSOZK11Row> dictionary = new Dictionary<int, DB.KSOZK11Row>();
            dictionary.Clear();
            // Indexes every KSOZK11 row by C2 so each S010001 row can find its partner.
            // Dictionary.Add throws on a repeated key, so C2 must be unique in KSOZK11.
            foreach (DB.KSOZK11Row kRow in ((DB) base.DataManager.T).KSOZK11.Rows)
            {
                dictionary.Add(kRow.C2, kRow);
            }
            DrawS01000 class3 = (DrawS01000) base.drawClasses[0];
            // DataRows[0] holds S010001 rows and DataRows[1] the matching KSOZK11 rows at the same
            // index. Both draw classes rely on this pairing by record number.
            class3.DataRows = new DataRow[2][];
            // Each array has length 0 when nothing is selected and 1 otherwise, so the first page
            // carries at most one record.
            class3.DataRows[0] = new DataRow[Math.Min(unsortedRows.Length, 1)];
            class3.DataRows[1] = new DataRow[Math.Min(unsortedRows.Length, 1)];
            if (unsortedRows.Length > 0)
            {
                class3.DataRows[0][0] = unsortedRows[0];
                // The first row needs a KSOZK11 partner with the same C2. The indexer throws
                // KeyNotFoundException, whereas the continuation loop below stores null instead.
                class3.DataRows[1][0] = dictionary[((DB.S010001Row) unsortedRows[0]).C2];
            }
            // The first page is one page regardless of how many rows were selected.
            class3.MaxPageNo = 1;
            int length = unsortedRows.Length;
            // Continuation pages exist only with two or more selected rows. With one or none,
            // drawClasses keeps only DrawS01000.
            if (length > 1)
            {
                DrawS01001 item = new DrawS01001("S01001", "SozokPrn37.dll", base.DataManager);
                item.DataRows = new DataRow[2][];
                // Sized for every row but the first. Rows sharing the first row's C2 are skipped
                // below, so any such rows leave trailing slots null, and a null KSOZK11 slot gives
                // pattern 0 in JyokenPrint.
                item.DataRows[0] = new DataRow[length - 1];
                item.DataRows[1] = new DataRow[length - 1];
                int num4 = 0;
                // Starts at index 0, but the C2 test skips the first row and any other row with
                // the same C2.
                for (int i = 0; i < unsortedRows.Length; i++)
                {
                    if (((DB.S010001Row) unsortedRows[i]).C2 != ((DB.S010001Row) unsortedRows[0]).C2)
                    {
                        item.DataRows[0][num4] = unsortedRows[i];
                        // Unlike the first page, a missing KSOZK11 partner is tolerated here and
                        // the slot gets null.
                        if (dictionary.TryGetValue(((DB.S010001Row) unsortedRows[i]).C2, out row))
                        {
                            item.DataRows[1][num4] = row;
                        }
                        else
                        {
                            item.DataRows[1][num4] = null;
                        }
                        // num4 counts only rows actually placed, keeping the two arrays aligned
                        // index by index.
                        num4++;
                    }
                }
                base.drawClasses.Add(item);
                // Ceiling division for two records per page. With length 6 there are 5
                // continuation records and (5 + 2 - 1) / 2 = 3 pages; with length 2 it is (1 + 1)
                // / 2 = 1.
                item.MaxPageNo = ((length - 1) + 2 - 1) / 2;
            }
        }

        /// <summary>
        /// Rebuilds the selection only when no column filter is given. With a non-empty
        /// columnNameList nothing changes and valueList is never read.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList, List<int> valueList)
        {
            if ((columnNameList == null) || (columnNameList.Count == 0))
            {
                this.SetSelectedItems();
            }
        }

        /// <summary>
        /// Draws the first page from the one record in DataRows[0][0] and DataRows[1][0].
        /// </summary>
        private class DrawS01000 : SozokuDrawClass
        {
            public DrawS01000(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                // Delegate.Combine appends to any handlers already attached, so these callbacks
                // run in addition to them.
                this.onJudgeJyoken = (DrawClass.judgeJyoken) Delegate.Combine(this.onJudgeJyoken, new DrawClass.judgeJyoken(this.JyokenPrint));
                this.onJyokenZero = (DrawClass.JyokenZero) Delegate.Combine(this.onJyokenZero, new DrawClass.JyokenZero(this.Zero));
                this.onGetMynumber = (DrawClass.InvokeGetMynumber) Delegate.Combine(this.onGetMynumber, new DrawClass.InvokeGetMynumber(PrintSozokuCommonCls.GetMyNumber_Sozok));
            }

            /// <summary>
            /// Runs per output field in three steps. The first block handles the condition element
            /// in outrec_.Jyoken, the first switch applies name-based rules to every field, and the
            /// second switch edits from the loaded rows. Rules that test IsPrint before changing it
            /// only narrow what earlier steps decided.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // HANTEI hides its own field and reloads the shared rows for recno_. A recno_
                // beyond the arrays leaves both rows null.
                if (outrec_.Jyoken.個別判定要素 == "HANTEI")
                {
                    outrec_.IsPrint = false;
                    PrintS01000._S010001Row = null;
                    PrintS01000._KSOZK11Row = null;
                    if (base.DataRows[0].Length > recno_)
                    {
                        PrintS01000._S010001Row = (DB.S010001Row) base.DataRows[0][recno_];
                    }
                    if (base.DataRows[1].Length > recno_)
                    {
                        PrintS01000._KSOZK11Row = (DB.KSOZK11Row) base.DataRows[1][recno_];
                    }
                    // Pattern 0 matches none of PATTERN1, PATTERN2, PATTERN3 or 個人番号, so all
                    // fields under those conditions are hidden for this record.
                    if (PrintS01000._KSOZK11Row == null)
                    {
                        this._PatternNum = 0;
                        return;
                    }
                    // Pattern 1 needs C1001 and C1011 both 0, and pattern 2 needs C1001 0 with
                    // C1011 1. Any other combination, such as C1001 = 1 or C1011 = 2, falls to
                    // pattern 3.
                    if ((PrintS01000._KSOZK11Row.C1001 == 0) && (PrintS01000._KSOZK11Row.C1011 == 0))
                    {
                        this._PatternNum = 1;
                    }
                    else if ((PrintS01000._KSOZK11Row.C1001 == 0) && (PrintS01000._KSOZK11Row.C1011 == 1))
                    {
                        this._PatternNum = 2;
                    }
                    else
                    {
                        this._PatternNum = 3;
                    }
                }
                else if (outrec_.Jyoken.個別判定要素 == "PATTERN1")
                {
                    outrec_.IsPrint = this._PatternNum == 1;
                }
                else if (outrec_.Jyoken.個別判定要素 == "PATTERN2")
                {
                    outrec_.IsPrint = this._PatternNum == 2;
                }
                else if (outrec_.Jyoken.個別判定要素 == "PATTERN3")
                {
                    // PATTERN3 fields print for both patterns 2 and 3, while PATTERN1 and PATTERN2
                    // each match one pattern.
                    outrec_.IsPrint = (this._PatternNum == 2) || (this._PatternNum == 3);
                }
                else if (outrec_.Jyoken.個別判定要素 == "個人番号")
                {
                    outrec_.IsPrint = this._PatternNum == 1;
                    // The SetID draw code needs only pattern 1. Any other code also needs a
                    // non-empty C1100 and a non-empty CipherD.GetPassword().
                    if (outrec_.IsPrint && (outrec_.Code != DrawCode.SetID))
                    {
                        outrec_.IsPrint = (PrintS01000._KSOZK11Row.C1100 != string.Empty) && (base.DataManager.CipherD.GetPassword() != string.Empty);
                    }
                }
                // This switch runs even when HANTEI found no rows, since it reads only outrec_ and
                // the data manager.
                string str = outrec_.FieldName.ToString();
                switch (str)
                {
                    case "PRINT_SYUSEI":
                        // Overrides any earlier result: PRINT_SYUSEI prints exactly when IsKakutei
                        // is false.
                        outrec_.IsPrint = !SozokCommonCls.IsKakutei(dm_);
                        break;
                    case "X_SHOKUGYO1":
                        // Appends X_SHOKUGYO2 to whatever Text[0] already holds.
                        outrec_.Text[0] = outrec_.Text[0] + dm_["X_SHOKUGYO2"].S;
                        break;
                    case "X_SOZOKUDAYera":
                        // Hidden when X_SOZOKUDAYyy is 0; otherwise IsPrint is left as it was.
                        if (dm_["X_SOZOKUDAYyy"].I == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                    case "X_ZEIRISHIADR1":
                    case "X_ZEIRISHIADR2":
                    case "X_ZEIRISHIADR":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHIJIMUSYONM":
                    case "X_ZEIRISHITELtel1":
                    case "X_ZEIRISHITELtel2":
                    case "X_ZEIRISHITELtel3":
                        // IsPrintZeirishi replaces IsPrint for all ten fields. The follow-up
                        // checks only narrow the result or fill text.
                        outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, false, PrintSozokuCommonCls.GetZeirishiPrintPattern(false));
                        // X_ZEIRISHITELtel2 is hidden when its data is empty and the condition has
                        // 実体なし set.
                        if (outrec_.IsPrint && (outrec_.FieldName.ToString() == "X_ZEIRISHITELtel2") && (base.DataManager["X_ZEIRISHITELtel2"].S == string.Empty) && outrec_.Jyoken.実体なし)
                        {
                            outrec_.IsPrint = false;
                        }
                        else if (outrec_.IsPrint && (outrec_.FieldName.ToString() == "X_ZEIRISHIADR"))
                        {
                            // X_ZEIRISHIADR prints ADR1 and ADR2 joined in one field.
                            outrec_.Text[0] = base.DataManager["X_ZEIRISHIADR1"].S + base.DataManager["X_ZEIRISHIADR2"].S;
                        }
                        break;
                    case "S01000_T_1_5_11":
                    case "S01000_T_1_8_1":
                    case "S01000_T_1_8_3":
                    case "S01000_T_1_8_11":
                    case "S01000_T_1_8_12":
                    {
                        // Moves a minus sign to the front. For Text[0] of "123-", IndexOf returns
                        // 3, Remove gives "123", and the result is "-123". A text without '-'
                        // stays unchanged even when IsMinus is set.
                        if ((outrec_.Text[0] != string.Empty) && outrec_.IsMinus)
                        {
                            int index = outrec_.Text[0].IndexOf("-", StringComparison.Ordinal);
                            if (index >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Remove(index, 1);
                                outrec_.Text[0] = "-" + outrec_.Text[0];
                            }
                        }
                        break;
                    }
                }
                // The rules below dereference both static rows, so they are skipped for any record
                // missing either row.
                if ((PrintS01000._KSOZK11Row == null) || (PrintS01000._S010001Row == null))
                {
                    return;
                }
                str = outrec_.FieldName.ToString();
                switch (str)
                {
                    case "KSOZK1_D_2_C10":
                    case "KSOZK1_D_2_C11":
                        if (outrec_.IsPrint)
                        {
                            // For pattern 3 the IsTP1_1_2 setting decides; patterns 1 and 2 keep
                            // the field printing.
                            outrec_.IsPrint = this._PatternNum == 3 ? ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_2 : true;
                        }
                        break;
                    case "S01000_D_1_C3":
                        if (outrec_.IsPrint)
                        {
                            outrec_.IsPrint = this._PatternNum == 3 ? ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_2 : true;
                            if (outrec_.IsPrint && (this._PatternNum == 2))
                            {
                                // In pattern 2 the field also moves 6 units right, keeping its Y
                                // position and size.
                                outrec_.Range = new RectangleF(outrec_.Range.Location.X + 6f, outrec_.Range.Location.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1012":
                    case "KSOZK1_D_2_C1014":
                        if (outrec_.IsPrint)
                        {
                            // A field under 個人番号 keeps printing regardless of the setting; any
                            // other needs IsTP1_1_2.
                            outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "個人番号") || ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_2;
                        }
                        break;
                    case "KSOZK1_D_2_C16":
                        if (outrec_.IsPrint)
                        {
                            // Either C16 or C17 having text is enough. The output joins
                            // PattingMoji of C16 with 3 and of C17 with 4 by a full-width dash,
                            // and both empty hides the field.
                            if ((PrintS01000._KSOZK11Row.C16 != string.Empty) || (PrintS01000._KSOZK11Row.C17 != string.Empty))
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C16, 3, false, " ") + "－" + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C17, 4, false, " ");
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1015":
                        if (outrec_.IsPrint)
                        {
                            // Shows only the 〒 mark, and only when C1015 or C1016 has text. The
                            // C1016 case uses the same test, so the mark and the number appear
                            // together.
                            if ((PrintS01000._KSOZK11Row.C1015 != string.Empty) || (PrintS01000._KSOZK11Row.C1016 != string.Empty))
                            {
                                outrec_.Text[0] = "〒";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1016":
                        if (outrec_.IsPrint)
                        {
                            if ((PrintS01000._KSOZK11Row.C1015 != string.Empty) || (PrintS01000._KSOZK11Row.C1016 != string.Empty))
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C1015, 3, false, " ") + "－" + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C1016, 4, false, " ");
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1017":
                        if (outrec_.IsPrint)
                        {
                            // Joins C1017 and C1018 with no separator.
                            outrec_.Text[0] = PrintS01000._KSOZK11Row.C1017 + PrintS01000._KSOZK11Row.C1018;
                        }
                        break;
                    case "KSOZK1_D_2_C18":
                        // Rewritten only under the PATTERN1 condition; the same field under
                        // another condition keeps its text.
                        if (outrec_.IsPrint && (outrec_.Jyoken.個別判定要素 == "PATTERN1"))
                        {
                            outrec_.Text[0] = PrintS01000._KSOZK11Row.C18 + PrintS01000._KSOZK11Row.C19;
                        }
                        break;
                    case "KSOZK1_D_2_C20":
                        if (outrec_.IsPrint && (outrec_.Jyoken.個別判定要素 == "PATTERN1"))
                        {
                            if ((PrintS01000._KSOZK11Row.C20 != string.Empty) || (PrintS01000._KSOZK11Row.C21 != string.Empty) || (PrintS01000._KSOZK11Row.C22 != string.Empty))
                            {
                                // The three parts go through PattingMoji with 6, 4 and 4, are
                                // joined by " - " and wrapped in full-width brackets. All three
                                // empty hides the field.
                                outrec_.Text[0] = "（" + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C20, 6, true, " ") + " - " + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C21, 4, true, " ") + " - " + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C22, 4, true, " ") + "）";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1006":
                        if ((outrec_.Jyoken.個別判定要素 == "PATTERN1") && outrec_.IsPrint)
                        {
                            // Hidden only when C1006, C1007 and C1008 sum to zero. A zero part
                            // prints as two spaces, so C1006 = 5, C1007 = 0 and C1008 = 12 give
                            // the C1005 text followed by "5年  月12日相続開始".
                            if ((PrintS01000._KSOZK11Row.C1006 + PrintS01000._KSOZK11Row.C1007 + PrintS01000._KSOZK11Row.C1008) == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C1005, 2, true, "　") + ((PrintS01000._KSOZK11Row.C1006 == 0) ? "  " : PrintS01000._KSOZK11Row.C1006.ToString()) + "年" + ((PrintS01000._KSOZK11Row.C1007 == 0) ? "  " : PrintS01000._KSOZK11Row.C1007.ToString()) + "月" + ((PrintS01000._KSOZK11Row.C1008 == 0) ? "  " : PrintS01000._KSOZK11Row.C1008.ToString()) + "日相続開始";
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1013":
                        if ((outrec_.Jyoken.個別判定要素 == "個人番号") && outrec_.IsPrint)
                        {
                            // C43 equal to 作成する or C56 equal to 1 hides the field. Both checks
                            // run, and the text is built only if IsPrint survives them.
                            if (PrintS01000._KSOZK11Row.C43 == "作成する")
                            {
                                outrec_.IsPrint = false;
                            }
                            if (PrintS01000._KSOZK11Row.C56 == 1)
                            {
                                outrec_.IsPrint = false;
                            }
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text[0] = PrintS01000._KSOZK11Row.C1013 + " " + PrintS01000._KSOZK11Row.C1014 + " 個人番号";
                                // Hands the field on to the shared my-number print setting with
                                // this page's ID and RepeatCount.
                                PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(base.ID, ref outrec_, base.RepeatCount);
                            }
                        }
                        break;
                    case "S01000_D_1_C204":
                        // Hidden only when C204 is 0 and either C1 is at most 0 or isC39 is set.
                        // Otherwise AnbunWariai receives KKIHON_T_1_1_2 and C204.
                        if ((PrintS01000._S010001Row.C204 == 0m) && ((PrintS01000._S010001Row.C1 <= 0) || PrintS01000.isC39))
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            PrintSozokuCommonCls.AnbunWariai(ref outrec_, dm_, recno_, dm_["KKIHON_T_1_1_2"].I, PrintS01000._S010001Row.C204);
                        }
                        break;
                    case "S01000_D_1_C511":
                    case "S01000_D_1_C801":
                    case "S01000_D_1_C803":
                    case "S01000_D_1_C811":
                    case "S01000_D_1_C812":
                    {
                        if ((outrec_.Text[0] != string.Empty) && outrec_.IsMinus)
                        {
                            // Same sign move as for the T fields above, applied here to the
                            // per-record D fields.
                            int num = outrec_.Text[0].IndexOf("-", StringComparison.Ordinal);
                            if (num >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Remove(num, 1);
                                outrec_.Text[0] = "-" + outrec_.Text[0];
                            }
                        }
                        break;
                    }
                    case "KSOZK1_D_2_C23":
                        // Reaching this switch means both rows were loaded, which on this page
                        // only happens for recno_ 0. Index 0 is therefore the current record.
                        outrec_.Text[0] = outrec_.Text[0] + (string) base.DataRows[1][0]["C24"];
                        break;
                }
            }

            /// <summary>
            /// Answers the zero condition per field. Table-wide cases query the data, per-record
            /// cases test the S010001 row at recno_, and unlisted fields return false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                object obj2 = null;
                int num = 0;
                DB.S010001Row row = null;
                // Title fields don't load a record row; for any other kind, recno_ must index
                // DataRows[0].
                if (fieldname_._データ種類 != DataKind.Title)
                {
                    row = (DB.S010001Row) base.DataRows[0][recno_];
                }
                switch (fieldname_.ToString())
                {
                    case "S01000_T_1_2_5":
                        // True when every KSOZK11 row with C1<>0 also has C39=1, including when
                        // there are none. With 3 such rows all having C39=1, 3 >= 3 gives true;
                        // with only 2 of them, it gives false.
                        obj2 = ((DB) dm_.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0 ");
                        num = (obj2 is DBNull) ? 0 : (int) obj2;
                        obj2 = ((DB) dm_.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0 AND C39=1");
                        if (!(obj2 is DBNull))
                        {
                            return (int) obj2 >= num;
                        }
                        break;
                    case "S01000_T_1_2_6":
                        // True when at least one row with C1<>0 has C39=0.
                        obj2 = ((DB) dm_.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0 AND C39=0");
                        if (!(obj2 is DBNull))
                        {
                            return (int) obj2 >= 1;
                        }
                        break;
                    case "KSOZK1_D_2_C25":
                        // Delegates to IsValidKSOZKAgeData with the KSOZK11 row at recno_.
                        return PrintSozokuCommonCls.IsValidKSOZKAgeData((DB.KSOZK11Row) base.DataRows[1][recno_], dm_);
                    case "S01000_D_1_C104":
                    case "S01000_D_1_C401":
                    case "S01000_D_1_C511":
                        // These fields need a positive C1 on the current record.
                        return row.C1 > 0;
                    case "S01000_D_1_C204":
                    case "S01000_D_1_C205":
                        // C204 and C205 need a positive C1 with isC39 clear, while C206 needs a
                        // positive C1 with isC39 set. At most one of the two groups is true for a
                        // record.
                        return (row.C1 > 0) && !PrintS01000.isC39;
                    case "S01000_D_1_C206":
                        return (row.C1 > 0) && PrintS01000.isC39;
                    case "S01000_T_1_5_2":
                        return PrintS01000.isC49;
                    case "S01000_D_1_C502":
                        // Counts S085A01 rows whose C11 equals this record's C2 and whose C23 is 1
                        // or 2; one match is enough.
                        obj2 = ((DB) dm_.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + row.C2.ToString() + " AND (C23=1 OR C23=2)");
                        return !(obj2 is DBNull) && ((int) obj2 >= 1);
                    case "S01000_T_1_8_11":
                        // True only while IsKakutei is false and S01000_T_1_8_1 is non-zero.
                        // S01000_T_1_8_12 below pairs with S01000_T_1_8_3 the same way.
                        return !SozokCommonCls.IsKakutei(dm_) && (dm_["S01000_T_1_8_1"].C != 0m);
                    case "S01000_T_1_8_12":
                        return !SozokCommonCls.IsKakutei(dm_) && (dm_["S01000_T_1_8_3"].C != 0m);
                    case "S01000_D_1_C801":
                    case "S01000_D_1_C803":
                    case "S01000_D_1_C811":
                    case "S01000_D_1_C812":
                        // Also false once IsKakutei is true, whatever C1 holds.
                        return !SozokCommonCls.IsKakutei(dm_) && (row.C1 > 0);
                }
                // Unlisted fields, and the two table-wide cases when Compute returns DBNull, end
                // here with false.
                return false;
            }

            /// <summary>
            /// Acts only in test mode. It hides fields under 税理士パターン12, PATTERN1, PATTERN2 and
            /// 個人番号, and replaces the text of a few other fields with fixed digits.
            /// </summary>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                if (base.IsTest)
                {
                    if (outrec_.Jyoken.個別判定要素 == "税理士パターン12")
                    {
                        outrec_.IsPrint = false;
                    }
                    else if ((outrec_.Jyoken.個別判定要素 == "PATTERN1") || (outrec_.Jyoken.個別判定要素 == "PATTERN2") || (outrec_.Jyoken.個別判定要素 == "個人番号"))
                    {
                        outrec_.IsPrint = false;
                    }
                    else
                    {
                        // Reached only for fields outside the hidden conditions; unlisted fields
                        // keep their text.
                        string left = outrec_.FieldName.ToString();
                        switch (left)
                        {
                            case "KKIHON_T_100_1_1":
                                outrec_.Text[0] = " 999999999999";
                                break;
                            case "KSOZK1_D_2_C16":
                                outrec_.Text[0] = "999-9999";
                                break;
                            case "KSOZK1_D_2_C17":
                                outrec_.Text[0] = "9999";
                                break;
                            case "KSOZK1_D_2_C20":
                                outrec_.Text[0] = "999999";
                                break;
                            case "KSOZK1_D_2_C21":
                            case "KSOZK1_D_2_C22":
                                outrec_.Text[0] = "9999";
                                break;
                        }
                    }
                }
            }

            /// <summary>
            /// Hides the field when the KSOZK11 row at recno_ has C43 equal to 作成する or C56 equal to
            /// 1; otherwise it passes the field to the shared routine.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // A recno_ beyond DataRows[1] skips both row checks and leaves IsPrint as it came.
                if (base.DataRows[1].Length > recno_)
                {
                    if (base.DataRows[1][recno_]["C43"].ToString() == "作成する")
                    {
                        outrec_.IsPrint = false;
                    }
                    // The unboxing cast requires column C56 to hold a byte value.
                    if ((byte) base.DataRows[1][recno_]["C56"] == 1)
                    {
                        outrec_.IsPrint = false;
                    }
                }
                if (outrec_.IsPrint)
                {
                    PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(base.ID, ref outrec_, str_, recno_, base.RepeatCount);
                }
            }
        }

        /// <summary>
        /// Draws continuation pages. DataRows hold the rows other than the first, and recno_
        /// indexes both arrays. Its rules mostly mirror DrawS01000, with differences noted below.
        /// </summary>
        private class DrawS01001 : SozokuDrawClass
        {
            public DrawS01001(string id_, string printdll_, DataManager dm_) : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken = (DrawClass.judgeJyoken) Delegate.Combine(this.onJudgeJyoken, new DrawClass.judgeJyoken(this.JyokenPrint));
                this.onJyokenZero = (DrawClass.JyokenZero) Delegate.Combine(this.onJyokenZero, new DrawClass.JyokenZero(this.Zero));
                this.onGetMynumber = (DrawClass.InvokeGetMynumber) Delegate.Combine(this.onGetMynumber, new DrawClass.InvokeGetMynumber(PrintSozokuCommonCls.GetMyNumber_Sozok));
            }

            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Same HANTEI and pattern logic as the first page. It writes the same static rows,
                // so each HANTEI replaces whatever either page loaded before.
                if (outrec_.Jyoken.個別判定要素 == "HANTEI")
                {
                    outrec_.IsPrint = false;
                    PrintS01000._S010001Row = null;
                    PrintS01000._KSOZK11Row = null;
                    if (base.DataRows[0].Length > recno_)
                    {
                        PrintS01000._S010001Row = (DB.S010001Row) base.DataRows[0][recno_];
                    }
                    if (base.DataRows[1].Length > recno_)
                    {
                        PrintS01000._KSOZK11Row = (DB.KSOZK11Row) base.DataRows[1][recno_];
                    }
                    if (PrintS01000._KSOZK11Row == null)
                    {
                        this._PatternNum = 0;
                        return;
                    }
                    if ((PrintS01000._KSOZK11Row.C1001 == 0) && (PrintS01000._KSOZK11Row.C1011 == 0))
                    {
                        this._PatternNum = 1;
                    }
                    else if ((PrintS01000._KSOZK11Row.C1001 == 0) && (PrintS01000._KSOZK11Row.C1011 == 1))
                    {
                        this._PatternNum = 2;
                    }
                    else
                    {
                        this._PatternNum = 3;
                    }
                }
                else if (outrec_.Jyoken.個別判定要素 == "PATTERN1")
                {
                    outrec_.IsPrint = this._PatternNum == 1;
                }
                else if (outrec_.Jyoken.個別判定要素 == "PATTERN2")
                {
                    outrec_.IsPrint = this._PatternNum == 2;
                }
                else if (outrec_.Jyoken.個別判定要素 == "PATTERN3")
                {
                    outrec_.IsPrint = (this._PatternNum == 2) || (this._PatternNum == 3);
                }
                else if (outrec_.Jyoken.個別判定要素 == "個人番号")
                {
                    outrec_.IsPrint = this._PatternNum == 1;
                    if (outrec_.IsPrint && (outrec_.Code != DrawCode.SetID))
                    {
                        // Unlike the first page, non-SetID codes here also need the
                        // IsS01000_T_P_2_1 setting.
                        outrec_.IsPrint = (PrintS01000._KSOZK11Row.C1100 != string.Empty) && (base.DataManager.CipherD.GetPassword() != string.Empty) && ConfigManager.GetInstance().Setting.SozokSetting.IsS01000_T_P_2_1;
                    }
                }
                string str = outrec_.FieldName.ToString();
                switch (str)
                {
                    case "PRINT_SYUSEI":
                        // Prints exactly when IsKakutei is false, as on the first page.
                        outrec_.IsPrint = !SozokCommonCls.IsKakutei(dm_);
                        break;
                    // PRINT_HEISEI uses the same X_SOZOKUDAYyy test as X_SOZOKUDAYera on the first
                    // page.
                    case "PRINT_HEISEI":
                        if (dm_["X_SOZOKUDAYyy"].I == 0)
                        {
                            outrec_.IsPrint = false;
                        }
                        break;
                }
                if ((PrintS01000._KSOZK11Row == null) || (PrintS01000._S010001Row == null))
                {
                    return;
                }
                str = outrec_.FieldName.ToString();
                switch (str)
                {
                    // Only C10 gets the pattern-3 rule here; this page has no C11 case.
                    case "KSOZK1_D_2_C10":
                        if (outrec_.IsPrint)
                        {
                            outrec_.IsPrint = this._PatternNum == 3 ? ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_2 : true;
                        }
                        break;
                    case "S01000_D_1_C3":
                        if (outrec_.IsPrint)
                        {
                            outrec_.IsPrint = this._PatternNum == 3 ? ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_2 : true;
                            if (outrec_.IsPrint && (this._PatternNum == 2))
                            {
                                outrec_.Range = new RectangleF(outrec_.Range.Location.X + 6f, outrec_.Range.Location.Y, outrec_.Range.Width, outrec_.Range.Height);
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1012":
                    case "KSOZK1_D_2_C1014":
                        if (outrec_.IsPrint)
                        {
                            outrec_.IsPrint = (outrec_.Jyoken.個別判定要素 == "個人番号") || ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_1_2;
                        }
                        break;
                    case "KSOZK1_D_2_C16":
                        if (outrec_.IsPrint)
                        {
                            if ((PrintS01000._KSOZK11Row.C16 != string.Empty) || (PrintS01000._KSOZK11Row.C17 != string.Empty))
                            {
                                // Same C16 and C17 formatting as the first page, for the current
                                // record.
                                outrec_.Text[0] = PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C16, 3, false, " ") + "－" + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C17, 4, false, " ");
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1015":
                        if (outrec_.IsPrint)
                        {
                            if ((PrintS01000._KSOZK11Row.C1015 != string.Empty) || (PrintS01000._KSOZK11Row.C1016 != string.Empty))
                            {
                                outrec_.Text[0] = "〒";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1016":
                        if (outrec_.IsPrint)
                        {
                            if ((PrintS01000._KSOZK11Row.C1015 != string.Empty) || (PrintS01000._KSOZK11Row.C1016 != string.Empty))
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C1015, 3, false, " ") + "－" + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C1016, 4, false, " ");
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1017":
                        if (outrec_.IsPrint)
                        {
                            outrec_.Text[0] = PrintS01000._KSOZK11Row.C1017 + PrintS01000._KSOZK11Row.C1018;
                        }
                        break;
                    case "KSOZK1_D_2_C18":
                        if (outrec_.IsPrint && (outrec_.Jyoken.個別判定要素 == "PATTERN1"))
                        {
                            outrec_.Text[0] = PrintS01000._KSOZK11Row.C18 + PrintS01000._KSOZK11Row.C19;
                        }
                        break;
                    case "KSOZK1_D_2_C20":
                        if (outrec_.IsPrint && (outrec_.Jyoken.個別判定要素 == "PATTERN1"))
                        {
                            if ((PrintS01000._KSOZK11Row.C20 != string.Empty) || (PrintS01000._KSOZK11Row.C21 != string.Empty) || (PrintS01000._KSOZK11Row.C22 != string.Empty))
                            {
                                outrec_.Text[0] = "（" + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C20, 6, true, " ") + " - " + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C21, 4, true, " ") + " - " + PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C22, 4, true, " ") + "）";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1006":
                        if ((outrec_.Jyoken.個別判定要素 == "PATTERN1") && outrec_.IsPrint)
                        {
                            if ((PrintS01000._KSOZK11Row.C1006 + PrintS01000._KSOZK11Row.C1007 + PrintS01000._KSOZK11Row.C1008) == 0)
                            {
                                outrec_.IsPrint = false;
                            }
                            else
                            {
                                outrec_.Text[0] = PrintSozokuCommonCls.PattingMoji(PrintS01000._KSOZK11Row.C1005, 2, true, "　") + ((PrintS01000._KSOZK11Row.C1006 == 0) ? "  " : PrintS01000._KSOZK11Row.C1006.ToString()) + "年" + ((PrintS01000._KSOZK11Row.C1007 == 0) ? "  " : PrintS01000._KSOZK11Row.C1007.ToString()) + "月" + ((PrintS01000._KSOZK11Row.C1008 == 0) ? "  " : PrintS01000._KSOZK11Row.C1008.ToString()) + "日相続開始";
                            }
                        }
                        break;
                    case "KSOZK1_D_2_C1013":
                        // Unlike the first page, this case doesn't test IsPrint first. The text is
                        // still built only when IsPrint is true after the C43 and C56 checks.
                        if (outrec_.Jyoken.個別判定要素 == "個人番号")
                        {
                            if (PrintS01000._KSOZK11Row.C43 == "作成する")
                            {
                                outrec_.IsPrint = false;
                            }
                            if (PrintS01000._KSOZK11Row.C56 == 1)
                            {
                                outrec_.IsPrint = false;
                            }
                            if (outrec_.IsPrint)
                            {
                                outrec_.Text[0] = PrintS01000._KSOZK11Row.C1013 + " " + PrintS01000._KSOZK11Row.C1014 + " 個人番号";
                                PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(base.ID, ref outrec_, base.RepeatCount);
                            }
                        }
                        break;
                    case "S01000_D_1_C204":
                    {
                        // Reads the row straight from DataRows[0][recno_], the same row HANTEI
                        // loaded into the static field for this record.
                        DB.S010001Row row = (DB.S010001Row) base.DataRows[0][recno_];
                        if ((row.C204 == 0m) && ((row.C1 <= 0) || PrintS01000.isC39))
                        {
                            outrec_.IsPrint = false;
                        }
                        else
                        {
                            PrintSozokuCommonCls.AnbunWariai(ref outrec_, dm_, recno_, dm_["KKIHON_T_1_1_2"].I, row.C204);
                        }
                        break;
                    }
                    case "S01000_D_1_C511":
                    case "S01000_D_1_C801":
                    case "S01000_D_1_C803":
                    case "S01000_D_1_C811":
                    case "S01000_D_1_C812":
                    {
                        if ((outrec_.Text[0] != string.Empty) && outrec_.IsMinus)
                        {
                            int num = outrec_.Text[0].IndexOf("-", StringComparison.Ordinal);
                            if (num >= 0)
                            {
                                outrec_.Text[0] = outrec_.Text[0].Remove(num, 1);
                                outrec_.Text[0] = "-" + outrec_.Text[0];
                            }
                        }
                        break;
                    }
                    case "KSOZK1_D_2_C23":
                        // Uses recno_ rather than index 0, since this page holds many records. The
                        // length check skips the append for a record past the array.
                        if (base.DataRows[1].Length > recno_)
                        {
                            outrec_.Text[0] = outrec_.Text[0] + (string) base.DataRows[1][recno_]["C24"];
                        }
                        break;
                }
            }

            /// <summary>
            /// Only per-record cases exist here; the table-wide and flag cases of the first page
            /// are absent.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                object obj2 = null;
                // A recno_ past the heir arrays has no row, so every field returns false for it.
                // A null slot only fails on the cases that dereference row.
                if (base.DataRows[0].Length <= recno_)
                {
                    return false;
                }
                DB.S010001Row row = (DB.S010001Row) base.DataRows[0][recno_];
                switch (fieldname_.ToString())
                {
                    case "KSOZK1_D_2_C25":
                        // Casting a null slot yields null, so a record without a KSOZK11 partner
                        // passes null to IsValidKSOZKAgeData.
                        return PrintSozokuCommonCls.IsValidKSOZKAgeData((DB.KSOZK11Row) base.DataRows[1][recno_], dm_);
                    case "S01000_D_1_C104":
                    case "S01000_D_1_C401":
                    case "S01000_D_1_C511":
                        return row.C1 > 0;
                    case "S01000_D_1_C204":
                    case "S01000_D_1_C205":
                        return (row.C1 > 0) && !PrintS01000.isC39;
                    case "S01000_D_1_C206":
                        return (row.C1 > 0) && PrintS01000.isC39;
                    case "S01000_D_1_C502":
                        obj2 = ((DB) dm_.T).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + row.C2.ToString() + " AND (C23=1 OR C23=2)");
                        return !(obj2 is DBNull) && ((int) obj2 >= 1);
                    case "S01000_D_1_C801":
                    case "S01000_D_1_C803":
                    case "S01000_D_1_C811":
                    case "S01000_D_1_C812":
                        // False once IsKakutei is true or C1 is not positive.
                        return !SozokCommonCls.IsKakutei(dm_) && (row.C1 > 0);
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Test mode hides PATTERN1, PATTERN2 and 個人番号 fields. With no else, it still writes
            /// sample text to the listed fields whatever their condition, and 税理士パターン12 is not
            /// handled.
            /// </summary>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                if (base.IsTest)
                {
                    if ((outrec_.Jyoken.個別判定要素 == "PATTERN1") || (outrec_.Jyoken.個別判定要素 == "PATTERN2") || (outrec_.Jyoken.個別判定要素 == "個人番号"))
                    {
                        outrec_.IsPrint = false;
                    }
                    string left = outrec_.FieldName.ToString();
                    switch (left)
                    {
                        case "KSOZK1_D_2_C16":
                            outrec_.Text[0] = "999-9999";
                            break;
                        case "KSOZK1_D_2_C17":
                        case "KSOZK1_D_2_C21":
                        case "KSOZK1_D_2_C22":
                            outrec_.Text[0] = "9999";
                            break;
                        case "KSOZK1_D_2_C20":
                            outrec_.Text[0] = "999999";
                            break;
                    }
                }
            }

            /// <summary>
            /// Same C43 and C56 checks as the first page, applied to the record at recno_ of this
            /// page.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                if (base.DataRows[1].Length > recno_)
                {
                    if (base.DataRows[1][recno_]["C43"].ToString() == "作成する")
                    {
                        outrec_.IsPrint = false;
                    }
                    if ((byte) base.DataRows[1][recno_]["C56"] == 1)
                    {
                        outrec_.IsPrint = false;
                    }
                }
                if (outrec_.IsPrint)
                {
                    PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(base.ID, ref outrec_, str_, recno_, base.RepeatCount);
                }
            }
        }
    }
}
