/*
 * Prints the HHZ080 form from HHZ0801 rows sorted by VIEWIDX, attaching HHZ0101, HHZ0121 and
 * HHZ0201 rows on selection. JyokenPrint acts only on the condition element. It handles the
 * pattern cases and HANTEI2, which writes one of two codes based on HHZ0101's C19 and C20. Zero
 * returns a yes/no answer per field from HHZ0801 values, HHZ0201's C120, HHZ0121's C401 category
 * or an HHZ0501 lookup.
 */
using System.Linq;
using System.Windows.Forms;

using static Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHHZ080 : PrintClassHHZXXX
    {
        public PrintHHZ080(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            drawClasses.Add(new DrawHHZ080("HHZ080", "SozokPrn37.dll", dm_));
            DBID = "HHZ0801";
            SortCol = "VIEWIDX";
        }

        public override void SetSelectedItems(string columnName_, int value_)
        {
            base.SetSelectedItems(columnName_, value_);
            // The draw class reads HHZ0101 at DataRows[1], HHZ0121 at DataRows[2] and HHZ0201 at
            // DataRows[3], so keep these three appends in this order.
            SetSelectedItems_Append(columnName_, value_, "C10", "HHZ0101", (Print.SozokuDrawClass)drawClasses[0]);
            SetSelectedItems_Append(columnName_, value_, "VIEWIDX", "HHZ0121", (Print.SozokuDrawClass)drawClasses[0]);
            SetSelectedItems_Append(columnName_, value_, "VIEWIDX", "HHZ0201", (Print.SozokuDrawClass)drawClasses[0]);
        }

        class DrawHHZ080 : DrawClassHHZXXX
        {
            public DrawHHZ080(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                this.onJudgeJyoken += new DrawClass.judgeJyoken(JyokenPrint);
                this.onJyokenZero += new DrawClass.JyokenZero(Zero);
            }

            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                HHZ0801Row hhz0801 = this.DataRows[0][recno_] as HHZ0801Row;
                HHZ0101Row hhz0101 = null;
                //条件挿入
                try
                {
                    // The whole switch is inside the try. If the as cast yields a null HHZ0101 row
                    // in HANTEI2, the resulting exception is swallowed and Text[0] stays as it
                    // was.
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "HANTEI":
                            hhz0101 = (DataRows[1][recno_] as HHZ0101Row);
                            this.HyokaPatternHantei(hhz0801.C1);
                            break;
                        case "HANTEI2":
                            hhz0101 = (DataRows[1][recno_] as HHZ0101Row);
                            // C19 and C20 are compared as a pair. C19 = 28 with C20 = 3 gives 38,
                            // C19 = 28 with C20 = 4 gives 37, and any C19 of 29 or more gives 37
                            // whatever C20 is.
                            if (hhz0101.C19 >= 29 || (hhz0101.C19 == 28 && hhz0101.C20 >= 4))
                            {
                                outrec_.Text[0] = "37"; // 28.4～
                            }
                            else
                            {
                                outrec_.Text[0] = "38"; // ～28.3
                            }
                            break;
                        case "PATTERN1":
                            outrec_.IsPrint = _PatternNum == 1 ? true : false;
                            break;
                        case "PATTERN2":
                            outrec_.IsPrint = _PatternNum == 2 ? true : false;
                            break;
                    }
                }
                catch
                {
                }
            }

            bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                HHZ0801Row hhz0801 = DataRows[0][recno_] as HHZ0801Row;
                HHZ0121Row hhz0121 = DataRows[2][recno_] as HHZ0121Row;
                HHZ0201Row hhz0201 = DataRows[3][recno_] as HHZ0201Row;
                switch (fieldname_.ToString())
                {
                    case "HHZ080_D_1_C132":
                    case "HHZ080_D_1_C152":
                        if (hhz0801.C101 != 0) return true;
                        return false;
                    case "HHZ080_D_1_C210":
                        // At most one of C210 to C240 is true per record. C120 == 2 makes only
                        // C210 true. Otherwise the single C401 value selects at most one of C220,
                        // C230 and C240, with the three 中会社 ratios grouped together.
                        if (hhz0201.C120 == 2) return true;
                        return false;
                    case "HHZ080_D_1_C220":
                        if (hhz0201.C120 != 2 && hhz0121.C401 == "大会社") return true;
                        return false;
                    case "HHZ080_D_1_C230":
                        if (hhz0201.C120 != 2 && (hhz0121.C401 == "中会社（0.90）" 
                            || hhz0121.C401 == "中会社（0.75）"
                            || hhz0121.C401 == "中会社（0.60）")) return true;
                        return false;
                    case "HHZ080_D_1_C240":
                        if (hhz0201.C120 != 2 && hhz0121.C401 == "小会社") return true;
                        return false;
                    case "HHZ080_D_1_C302":
                    case "HHZ080_D_1_C303":
                    case "HHZ080_D_1_C311":
                        if (hhz0801.C102 != 0) return true;
                        return false;
                    case "HHZ080_D_1_C401":
                        // HHZ0501 is filtered by C1 with a row-filter expression. Only the first
                        // match's F1 counts, and no match gives false.
                        HHZ0501Row[] hhz0501 = ((HHZ0501Row[])this.DataManager.T.Tables["HHZ0501"].Select("C1=" + hhz0801.C1));
                        if (hhz0501.Length > 0 && hhz0501[0].F1)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                }
                return true;
            }
        }
    }
}
