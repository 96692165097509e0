/*
 * Builds the CRZ310 print job, which can combine three drawers. DrawCRZ310 and DrawCRZ991 both
 * read CRZ3101 rows. DrawRISIZE prints a pair of values, choosing the source columns from flags on
 * the same row type. The constructor decides from the id which drawers to register.
 * SetSelectedItems first lets the base load the selection, then rebuilds the list so that each
 * selected row gets its own CRZ310 drawer followed by a CRZ991 drawer, with the original RISIZE
 * drawer appended last. Each drawer's JyokenPrint callback adjusts text and printability at output
 * time, and all three drop the last three characters for fields marked 1000切捨.
 */
using System.Collections.Generic;
using System.Collections;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;
using static Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    class PrintCRZ310 : SozokuPrintClass
    {
        public PrintCRZ310(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // CRZ310_H registers CRZ310 and CRZ991, RISIZE registers only RISIZE, and any other id
            // registers all three. Only the DrawCRZ310 receives id_; the other drawers use fixed
            // ids.
            switch (id_)
            {
                case "CRZ310_H":
                    this.drawClasses.Add(new DrawCRZ310(id_, "SozokPrn37.dll", dm_));
                    this.drawClasses.Add(new DrawCRZ991("CRZ991", "SozokPrn37.dll", dm_));
                    break;
                case "RISIZE":
                    this.drawClasses.Add(new DrawRISIZE("RISIZE", "SozokPrn37.dll", dm_));
                    break;
                default:
                    this.drawClasses.Add(new DrawCRZ310(id_, "SozokPrn37.dll", dm_));
                    this.drawClasses.Add(new DrawCRZ991("CRZ991", "SozokPrn37.dll", dm_));
                    this.drawClasses.Add(new DrawRISIZE("RISIZE", "SozokPrn37.dll", dm_));
                    break;
            }
            DBID = "CRZ3101";
            SortCol = "C1";
        }
        /// <summary>
        /// After the base call, DataRows[0] of the CRZ310 drawer is read as the full list of
        /// selected rows. That list is the source from which the per-row drawers are rebuilt.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            base.SetSelectedItems(columnNameList_, valueList_);
            DrawCRZ310 crz310Draw = null;
            DrawCRZ991 crz991Draw = null;
            DrawRISIZE risizeDraw = null;
            // The exact type comparison keeps the last drawer found of each type. Any drawer that
            // is not one of these three types is ignored.
            foreach (DrawClass drawClass in this.drawClasses)
            {
                if (drawClass.GetType() == typeof(DrawCRZ310))
                {
                    crz310Draw = (DrawCRZ310)drawClass;
                }
                else if (drawClass.GetType() == typeof(DrawCRZ991))
                {
                    crz991Draw = (DrawCRZ991)drawClass;
                }
                else if (drawClass.GetType() == typeof(DrawRISIZE))
                {
                    risizeDraw = (DrawRISIZE)drawClass;
                }
            }
            // With the RISIZE id no CRZ310 drawer exists, so the list built by the base call is
            // kept unchanged. An empty selection also returns early and leaves the list as it is.
            if (crz310Draw == null)
            {
                return;
            }
            if (crz310Draw.DataRows[0].Length == 0)
            {
                return;
            }
            // A new list interleaves the drawers row by row. For example, two selected rows give
            // CRZ310, CRZ991, CRZ310, CRZ991, followed by RISIZE when that drawer is present.
            ArrayList drawClasses = new ArrayList();
            foreach (DataRow drow in crz310Draw.DataRows[0])
            {
                SozokuDrawClass drawClass;
                drawClasses.Add(drawClass = new DrawCRZ310("CRZ310", "SozokPrn37.dll", DataManager));
                drawClass.DataRows = new DataRow[2][];
                drawClass.DataRows[0] = new DataRow[] { drow };
                // Slot 1 holds the row that IsKSOZK11Row returns for the selected row's C2 value,
                // matching the layout used by CRZ160.
                drawClass.DataRows[1] = new DataRow[] { CalculateCommon.IsKSOZK11Row(DataManager, (int)drow["C2"]) };
                drawClass.MaxPageNo = 1;

                drawClasses.Add(drawClass = new DrawCRZ991("CRZ991", "SozokPrn37.dll", DataManager));
                // The CRZ991 drawer shares the same selected row but has only slot 0.
                drawClass.DataRows = new DataRow[1][];
                drawClass.DataRows[0] = new DataRow[] { drow };
                drawClass.MaxPageNo = 1;
            }
            // The RISIZE drawer is reused as it was, keeping the rows the base call gave it rather
            // than one row per selection.
            if (risizeDraw != null)
            {
                drawClasses.Add(risizeDraw);
            }
            this.drawClasses.Clear();
            this.drawClasses = drawClasses;
        }

        private class DrawCRZ310 : SozokuDrawClass
        {
            /// <summary>
            /// Also registers Zero as the onJyokenZero handler, which answers only for the C161 and
            /// C162 fields.
            /// </summary>
            public DrawCRZ310(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
                this.onJyokenZero += new JyokenZero(Zero);
            }
            /// <summary>
            /// Mirrors the CRZ160 rules, except that the C802/C803 append is handled here by
            /// DrawCRZ991.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "CRZ310_D_1_C18":
                        // C19 is appended to the C18 text with no separator.
                        outrec_.Text[0] += (this.DataRows[0][recno_] as CRZ3101Row).C19;
                        break;
                    case "CRZ310_D_1_C32":
                        outrec_.Text[0] = PrintSozokuCommonCls.GetNengo(outrec_.Text[0]);
                        break;
                    default:
                        break;
                }
                // The four 税理士 pattern values select the print pattern exactly as in CRZ160. The
                // two checks that follow can then suppress a field or convert its text.
                if (outrec_.Jyoken.個別判定要素 == "税理士パターン12" || outrec_.Jyoken.個別判定要素 == "税理士パターン34" || outrec_.Jyoken.個別判定要素 == "税理士パターン1" || outrec_.Jyoken.個別判定要素 == "税理士パターン2")
                {
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "税理士パターン1":
                        case "税理士パターン2":
                            outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, false, PrintSozokuCommonCls.GetZeirishiPrintPattern_1or2or34());
                            break;
                        default:
                            outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, false, PrintSozokuCommonCls.GetZeirishiPrintPattern(false));
                            break;
                    }
                    //税理士電話番号２で、かつ印字して良かったら
                    if (outrec_.IsPrint && outrec_.FieldName.ToString() == FieldNameClass.X_ZEIRISHITELtel2 && this.DataManager[FieldNameClass.X_ZEIRISHITELtel2].S == string.Empty && outrec_.Jyoken.実体なし)
                    {
                        outrec_.IsPrint = false;
                    }
                    if (outrec_.IsPrint && outrec_.Jyoken.実体なし == false)
                    {
                        switch (outrec_.FieldName.ToString())
                        {
                            case FieldNameClass.X_ZEIRISHINM:
                            case FieldNameClass.X_ZEIRISHIJIMUSYONM:
                            case FieldNameClass.X_ZEIRISHIKATAGAKI:
                            case FieldNameClass.X_ZEIRISHIADR1:
                            case FieldNameClass.X_ZEIRISHIADR2:
                            case FieldNameClass.X_ZEIRISHITELtel1:
                            case FieldNameClass.X_ZEIRISHITELtel2:
                            case FieldNameClass.X_ZEIRISHITYOKUSETUZYUNIN:
                            case FieldNameClass.X_ZEIRISHITELtel3:
                                outrec_.Text[0] = PrintSozokuCommonCls.ConvertForTategaki(outrec_.Text[0]);
                                break;
                            default: break;
                        }
                    }
                }
                // Removes the last three characters of the text. For example, "1234567" becomes
                // "1234", and text of three characters or fewer becomes empty. Because this runs
                // after the other rules, it also applies to text they produced.
                if (outrec_.Jyoken.個別判定要素 == "1000切捨")
                {
                    outrec_.Text[0] = outrec_.Text[0].Length > 3 ? outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 3) : string.Empty;
                }
            }
            /// <summary>
            /// Returns true for C161 only when C153 and C151 are both nonzero, and for C162 only
            /// when C153 and C152 are both nonzero. For example, C153 = 5 with C151 = 0 gives
            /// false. Every other field returns false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                CRZ3101Row row = this.DataRows[0][recno_] as CRZ3101Row;
                switch (fieldname_.ToString())
                {
                    case "CRZ310_D_1_C161":
                        if (row.C153 != 0 && row.C151 != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case "CRZ310_D_1_C162":
                        if (row.C153 != 0 && row.C152 != 0)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// Prints the companion CRZ991 output from the same CRZ3101 row. It registers only the
        /// judgement callback.
        /// </summary>
        private class DrawCRZ991 : SozokuDrawClass
        {
            public DrawCRZ991(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
            }
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "CRZ310_D_1_C802":
                        // Appends C803 to the C802 text with no separator.
                        outrec_.Text[0] += (this.DataRows[0][recno_] as CRZ3101Row).C803;
                        break;
                    default:
                        break;
                }
                // Applies the same three-character truncation as DrawCRZ310.
                if (outrec_.Jyoken.個別判定要素 == "1000切捨")
                {
                    outrec_.Text[0] = outrec_.Text[0].Length > 3 ? outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 3) : string.Empty;
                }
            }
        }

        /// <summary>
        /// Prints a left/right value pair taken from one CRZ3101 row. Flags F1, F2 and F3 on that
        /// row choose which columns supply the values.
        /// </summary>
        private class DrawRISIZE : SozokuDrawClass
        {
            public DrawRISIZE(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                CRZ3101Row row = this.DataRows[0][recno_] as CRZ3101Row;
                switch (outrec_.FieldName.ToString())
                {
                    // The flags are checked in the order F1, F2, F3. F1 selects C225/C226,
                    // otherwise F2 selects C223/C224, otherwise F3 selects C221/C222. For example,
                    // F1 false and F2 true prints C223 on the left. When no flag is set, the
                    // layout's text is left unchanged.
                    case "PRINT_WariLeft":
                        if (row.F1)
                        {
                            outrec_.Text[0] = row.C225.ToString();
                        }
                        else
                        {
                            if (row.F2)
                            {
                                outrec_.Text[0] = row.C223.ToString();
                            }
                            else if (row.F3)
                            {
                                outrec_.Text[0] = row.C221.ToString();
                            }
                        }
                        break;
                    // Uses the same flag order as the left field, taking the second column of each
                    // pair.
                    case "PRINT_WariRight":
                        if (row.F1)
                        {
                            outrec_.Text[0] = row.C226.ToString();
                        }
                        else
                        {
                            if (row.F2)
                            {
                                outrec_.Text[0] = row.C224.ToString();
                            }
                            else if (row.F3)
                            {
                                outrec_.Text[0] = row.C222.ToString();
                            }
                        }
                        break;
                }
                // The truncation applies to whichever value was chosen. For example, C225 =
                // 1500000 prints "1500".
                if (outrec_.Jyoken.個別判定要素 == "1000切捨")
                {
                    outrec_.Text[0] = outrec_.Text[0].Length > 3 ? outrec_.Text[0].Substring(0, outrec_.Text[0].Length - 3) : string.Empty;
                }
            }
        }
    }
}
