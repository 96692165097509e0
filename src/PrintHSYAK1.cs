/*
 * Prints HSYAK11 rows, sorted by C10, with up to two layouts per row. DrawHSYAK1 formats the main
 * fields: it hides or moves values within the C22/C23 and C29/C30 pairs, applies percent and ratio
 * formats, and keeps some zero fields depending on the text in C37. DrawHSYAK2 keeps four fields
 * at zero when C311 is nonzero. After the base selection, SetSelectedItems replaces the
 * constructor's single draw object with one DrawHSYAK1 per row. Each is followed by a DrawHSYAK2,
 * except on paper type HKC01 when the row has no data for it.
 */
using System.Collections.Generic;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHSYAK1 : Sozok37.Print.SozokuPrintClass
    {
        private class DrawHSYAK1 : Sozok37.Print.SozokuDrawClass
        {
            public DrawHSYAK1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
                onJyokenZero += Zero;
            }

            /// <summary>
            /// 印刷の前にチェック項目を決める
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldname_ = outrec_.FieldName.ToString(); // フィールド名を取得

                DB.HSYAK11Row drRow = (DB.HSYAK11Row)DataRows[0][recno_];

                switch (fieldname_)
                {
                    case "HSYAK1_D_1_C22":
                    case "PRINT_Nen1":
                        // When C23 is zero, the C22 field and the Nen1 label are hidden, because
                        // C22's value moves into the C23 slot below.
                        if (drRow.C23 == 0)
                            outrec_.IsPrint = false;
                        break;

                    case "HSYAK1_D_1_C23":
                        // A nonzero C23 prints normally. Otherwise the slot shows C22 instead: C22
                        // = 5 with C23 = 0 prints "5" here, and when both are zero the slot is
                        // hidden.
                        if (drRow.C23 != 0)
                            break;
                        if (drRow.C22 != 0)
                        {
                            outrec_.Text[0] = drRow.C22.ToString();
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_Tsuki1":
                        if (drRow.C23 != 0)
                            break;
                        // When C23 is zero, this label's text becomes "年" to go with the value
                        // moved into C23; otherwise it keeps its own text.
                        outrec_.Text[0] = "年";
                        break;

                    case "HSYAK1_D_1_C29":
                    case "PRINT_Nen2":
                        // The second pair follows the same scheme: C29 and the Nen2 label are
                        // hidden when C30 is zero.
                        if (drRow.C30 == 0)
                            outrec_.IsPrint = false;
                        break;

                    case "HSYAK1_D_1_C30":
                        if (drRow.C30 != 0)
                            break;
                        if (drRow.C29 != 0)
                        {
                            outrec_.Text[0] = drRow.C29.ToString();
                        }
                        else
                        {
                            outrec_.IsPrint = false;
                        }
                        break;

                    case "PRINT_Tsuki2":
                        if (drRow.C30 != 0)
                            break;
                        // This is the same as the Tsuki1 case, but driven by C30.
                        outrec_.Text[0] = "年";
                        break;

                    case "HSYAK1_D_1_C113":
                        // A zero leaves the field's incoming text. "##0.###" shows at least one
                        // integer digit and up to three decimals, dropping trailing zeros.
                        if (drRow.C113 == 0) break;

                        outrec_.Text[0] = drRow.C113.ToString("##0.###％");
                        break;

                    case "HSYAK1_D_1_C142":
                        // These ratio fields hold strings. They are reformatted through
                        // StringWariai only when StringToDecimal gives a nonzero value; otherwise
                        // the incoming text stays.
                        if (SozokuUtility.StringToDecimal(drRow.C142) == 0)
                            break;
                        outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C142);
                        break;

                    case "HSYAK1_D_1_C144":
                        if (SozokuUtility.StringToDecimal(drRow.C144) == 0)
                            break;
                        outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C144);
                        break;

                    case "HSYAK1_D_1_C162":
                        if (SozokuUtility.StringToDecimal(drRow.C162) == 0)
                            break;
                        outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C162);
                        break;

                    case "HSYAK1_D_1_C164":
                        if (SozokuUtility.StringToDecimal(drRow.C164) == 0)
                            break;
                        outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C164);
                        break;

                    case "HSYAK1_D_1_C192":
                        if (SozokuUtility.StringToDecimal(drRow.C192) == 0)
                            break;
                        outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C192);
                        break;

                    case "HSYAK1_D_1_C194":
                        if (SozokuUtility.StringToDecimal(drRow.C194) == 0)
                            break;
                        outrec_.Text[0] = SozokuUtility.StringWariai(drRow.C194);
                        break;

                    case "HSYAK1_D_1_C152":
                        // C152 and C181 get the same percent format as C113.
                        if (drRow.C152 == 0)
                            break;
                        outrec_.Text[0] = drRow.C152.ToString("##0.###％");
                        break;

                    case "HSYAK1_D_1_C181":
                        if (drRow.C181 == 0)
                            break;
                        outrec_.Text[0] = drRow.C181.ToString("##0.###％");
                        break;

                    default:
                        break;
                }

            }

            /// <summary>
            /// この関数で 値がゼロだった時に、印刷指示追加の指定
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                DB.HSYAK11Row drRow = (DB.HSYAK11Row)DataRows[0][recno_];

                switch (fieldname_.ToString())
                {
                    // ゼロであったとしても このフィールドを印刷したい時は、ここに 追加する
                    case "HSYAK1_D_1_C124":   // 地積 
                    case "HSYAK1_D_1_C132":   // 1平米当たりの価額
                    case "HSYAK1_D_1_C145":   // 逓減率
                        // These three fields are kept at zero only when C37 equals one of these
                        // two texts exactly; any other text, even one differing only in spacing,
                        // gives false.
                        if (drRow.C37 == "定期借地権等" ||
                            drRow.C37 == "上記以外の定期借地権等の目的となっている宅地")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    case "HSYAK1_D_1_C172":   // 適用年数
                        // C172 is kept at zero only for the second of the two texts, which is
                        // narrower than the case above.
                        if (drRow.C37 == "上記以外の定期借地権等の目的となっている宅地")
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }

                    default:
                        // Every other field returns false, so its zero value gets no extra print
                        // instruction.
                        return false;
                }
            }

        }

        #region HYSAK1のうち、評価見込み額 と 取得代金の計算 


        /// <summary>
        /// 評価見込み額 と 取得代金の計算 
        /// </summary>
        private class DrawHSYAK2 : Sozok37.Print.SozokuDrawClass
        {
            public DrawHSYAK2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // This layout has no onJudgeJyoken handler, so its field texts are not rewritten;
                // only the zero rule below applies.
                onJyokenZero += Zero;
            }

            /// <summary>
            /// この関数で 値がゼロだった時に、印刷指示追加の指定
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {

                DB.HSYAK11Row drRow = (DB.HSYAK11Row)DataRows[0][recno_];

                switch (fieldname_.ToString())
                {
                    // ゼロであったとしても このフィールドを印刷したい時は、ここに 追加する
                    case "HSYAK1_D_1_C305":
                    case "HSYAK1_D_1_C306":
                    case "HSYAK1_D_1_C312":
                    case "HSYAK1_D_1_C314":

                        // ゼロでなければ、印刷する
                        if (drRow.C311 != 0)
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
        #endregion

        public PrintHSYAK1(string id_, DataManager dm_)
            : base(id_, dm_)
        {

            // The draw id is fixed to "HSYAK1" instead of id_, which matches the id used for each
            // per-row DrawHSYAK1 built later.
            drawClasses.Add(new DrawHSYAK1("HSYAK1", "SozokPrn37.dll", dm_));

            DBID = "HSYAK11";
            SortCol = "C10";
        }

        public static bool HSYAK2DataExists(DB.HSYAK11Row dr_)
        {
            // A null row counts as having no data; otherwise any nonzero value among C305, C306,
            // C311 and C314 counts as data.
            if (dr_ == null)
                return false;

            if (dr_.C305 != 0 ||
                dr_.C306 != 0 ||
                dr_.C311 != 0 ||
                dr_.C314 != 0)
                return true;

            return false;
        }

        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // The base overload selects the rows first. The loop then reads them from the first
            // draw object, which at this point is still the one made by the constructor.
            base.SetSelectedItems(columnNameList_, valueList_);

            System.Collections.ArrayList drows = new System.Collections.ArrayList();

            foreach (DataRow dr in ((SozokuDrawClass)this.drawClasses[0]).DataRows[0])
            {
                DB.HSYAK11Row drRow = dr as DB.HSYAK11Row;
                DrawHSYAK1 dr1 = null;
                DrawHSYAK2 dr2 = null;

                // Each row gets its own DrawHSYAK1 whose DataRows holds just that row. The new
                // list therefore runs row 1's layouts, then row 2's, and so on.
                drows.Add(dr1 = new DrawHSYAK1("HSYAK1", "SozokPrn37.dll", this.DataManager));
                dr1.DataRows = new DataRow[1][];
                dr1.DataRows[0] = new DataRow[] { drRow as DataRow };

                // The second layout is always added unless PrintBy is HKC01; for HKC01 it is added
                // only when HSYAK2DataExists finds a nonzero value.
                if (this.PrintBy != SozokuFindInfo.PaperType.HKC01 ||
                    (this.PrintBy == SozokuFindInfo.PaperType.HKC01 && HSYAK2DataExists(drRow)))
                {
                    drows.Add(dr2 = new DrawHSYAK2("HSYAK2", "SozokPrn37.dll", this.DataManager));
                    dr2.DataRows = new DataRow[1][];
                    dr2.DataRows[0] = new DataRow[] { drRow as DataRow };
                }

            }

            // The old list is cleared and then replaced by the new one, so if no rows were
            // selected, no draw objects remain.
            this.drawClasses.Clear();
            this.drawClasses = drows;
        }
    }
}
