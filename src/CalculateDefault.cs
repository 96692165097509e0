/*
 * Creates default rows in the tables reached through (D.T as DB) and builds the W-prefixed work
 * tables that screens edit. The work tables copy selected fields from source tables such as
 * SZAIRI1, SZAKYO1, S130001, S130002 and S130004, and are padded with blank rows up to fixed
 * counts such as 10 or 20. Every method is static and takes the DataManager D. New rows usually
 * get VIEWIDX, and keys such as C1, C3 or C5, as the column maximum plus one, or 1 on an empty
 * column. Many methods switch D.InvokeEvent off while rows change and restore the saved value in
 * finally. Most catch and discard exceptions, so a failure ends a method part-way and keeps the
 * rows added before it.
 */
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// All members are static, so the methods share state only through the tables of D and the
    /// static fields declared below.
    /// </summary>
    public class CalculateDefault
    {
        public static Stopwatch sw = new Stopwatch();
        /// <summary>
        /// Column name used both as a sort key for Select and as the VIEWIDX column that
        /// CreateInitDBRows writes by name; DEFAULT_COUNT and DEFAULT_MAX are DataTable.Compute
        /// aggregate expressions over the same column.
        /// </summary>
        public const string DEFAULT_SORTKEY = "VIEWIDX";
        public const string DEFAULT_COUNT = "COUNT(VIEWIDX)";
        public const string DEFAULT_MAX = "MAX(VIEWIDX)";
        /// <summary>
        /// Filter for S130001 rows in MakeWorkTable_WKYOIK2. A row passes when any of the text
        /// columns C10 to C16 is non-empty or any numeric column C17 to C24 is nonzero, so rows
        /// with nothing entered are left out of the list.
        /// </summary>
        public static string S13000_Where1 = "C10<>'' OR C11<>'' OR C12<>'' OR C13<>'' OR C14<>'' OR C15<>'' OR C16<>'' OR C17<>0 OR C18<>0 OR C19<>0 OR C20<>0 OR C21<>0 OR C22<>0 OR C23<>0 OR C24<>0";
        /// <summary>
        /// Filter for S130002 rows in MakeWorkTable_WKYOIK2. It tests fewer columns than
        /// S13000_Where1 (no C10 to C12 and no C20 to C22), which matches the copy step there that
        /// sets C10 to C12 to empty for these rows.
        /// </summary>
        public static string S13000_Where2 = "C13<>'' OR C14<>'' OR C15<>'' OR C16<>'' OR C17<>0 OR C18<>0 OR C19<>0 OR C23<>0 OR C24<>0";
        /// <summary>
        /// Orders in which MakeWorkTable_WSELTB1 queries SZAIRI1 one C101 label at a time: each
        /// array holds the same five labels, and the listed rows are grouped in array order. The
        /// filter compares C101 with the label exactly, full-width spaces included. _15Sort11_2_1_2
        /// serves S11F21, _15Sort11_4_1 the second part of S11F40 and _15Sort12 serves S12000.
        /// </summary>
        public static string[] _15Sort11_2_1_2 = new string[] { "宅　　　　地", "　　 田", "　　 畑", "山　　　　林", "その他の土地" };
        public static string[] _15Sort11_4_1 = new string[] { "山　　　　林", "その他の土地", "　　 田", "　　 畑", "宅　　　　地" };
        public static string[] _15Sort12 = new string[] { "　　 田", "　　 畑", "宅　　　　地", "山　　　　林", "その他の土地" };

        /// <summary>
        /// Empties the WZAKYO1 work table with events turned off; an exception from Clear is
        /// discarded, and the finally still puts the saved InvokeEvent back.
        /// </summary>
        public static void Clear_WZAKYO1(DataManager D)
        {
            // The setting is saved first so the finally restores the caller's value rather than
            // forcing it to a fixed one; the same pattern recurs in most methods below.
            bool saveinvokeEvent = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;

                (D.T as DB).WZAKYO1.Clear();
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Same as Clear_WZAKYO1, but for the WKYOIK1 work table.
        /// </summary>
        public static void Clear_WKYOIK1(DataManager D)
        {
            bool saveinvokeEvent = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;

                (D.T as DB).WKYOIK1.Clear();
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Seeds KSOZK11 with one summary row and then SZASUM1 with the matching category rows, but
        /// only when KSOZK11 has no rows at all. Any existing row makes the method return without
        /// touching SZASUM1, so the seeding runs once for an empty data set. Events are not
        /// suppressed here, and an exception is discarded.
        /// </summary>
        public static void DefaultKSOZK1_SUM(DataManager D)
        {
            DB.KSOZK11Row _KSOZK11Row = null;
            try
            {
                // KSOZK11 must be completely empty; a single row, whatever its VIEWIDX, stops the
                // seeding.
                if ((D.T as DB).KSOZK11.Rows.Count != 0)
                {
                    return;
                }
                if ((D.T as DB).KSOZK11.Select("VIEWIDX=1").Length != 0)
                {
                    return;
                }

                // The summary row has C1 0, which MakeS11F232 skips through its C1<>0 filter, and
                // C2 1; C43 to C46 all start with the same text.
                _KSOZK11Row = (D.T as DB).KSOZK11.NewKSOZK11Row();
                _KSOZK11Row.BeginEdit();
                _KSOZK11Row.VIEWIDX = 1;
                _KSOZK11Row.C1 = 0;
                _KSOZK11Row.C2 = 1;
                _KSOZK11Row.C11 = "(各人の合計)";
                _KSOZK11Row.C43 = "作成しない";
                _KSOZK11Row.C44 = "作成しない";
                _KSOZK11Row.C45 = "作成しない";
                _KSOZK11Row.C46 = "作成しない";
                _KSOZK11Row.EndEdit();
                (D.T as DB).KSOZK11.AddKSOZK11Row(_KSOZK11Row);

                // Passes the new row's C1 (0) and C2 (1), so every SZASUM1 row built next carries
                // them as C4 and C6.
                DefaultSZASUM_GOKEI(D,_KSOZK11Row.C1,_KSOZK11Row.C2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one block of SZASUM1 rows for categories 1 to 8, stored in C2, with one label
        /// per row in C3: six rows for 1 and 4, five rows for 3 and 7, one row each for 2, 5, 6 and
        /// 8, which is 26 rows. VIEWIDX and C1 continue from the table maxima. On an empty table
        /// both run from 1 to 26. If the largest VIEWIDX is 40 and the largest C1 is 12, they run
        /// from 41 to 66 and from 13 to 38.
        /// </summary>
        private static void DefaultSZASUM_GOKEI(DataManager D, int C4_, int C6_)
        {
            object viewIndex = null;
            int view = 0;
            int c1Index = 0;
            DB.SZASUM1Row _SZASUM1Row = null;
            DB.SZASUM1DataTable dt = null;

            try
            {
                dt = (D.T as DB).SZASUM1;

                // Both counters are read once before the loop and then advanced by hand after each
                // row, because Compute is not called again inside the loop.
                viewIndex = dt.Compute(DEFAULT_MAX, null);
                view = viewIndex is DBNull ? 1 : (int)viewIndex + 1;

                // C1 is numbered separately from VIEWIDX, so if the two maxima differ, the
                // counters keep their own offsets throughout the block.
                viewIndex = dt.Compute("MAX(C1)", null);
                c1Index = viewIndex is DBNull ? 1 : (int)viewIndex + 1;

                for (int i = 1; i <= 8; i++)
                {
                    switch (i)
                    {
                        case 1:
                            // Each label list is split on commas and the labels keep their
                            // full-width spaces. Every category starts with the same first label,
                            // so rows of different categories are told apart only by C2.
                            foreach (var item in "全　　　　て,　　 田,　　 畑,宅　　　　地,山　　　　林,その他の土地".Split(','))
                            {
                                _SZASUM1Row = dt.NewSZASUM1Row();

                                _SZASUM1Row.VIEWIDX = view;
                                _SZASUM1Row.C1 = c1Index;
                                _SZASUM1Row.C2 = i;
                                _SZASUM1Row.C3 = item;
                                _SZASUM1Row.C4 = C4_;
                                _SZASUM1Row.C6 = C6_;
                                _SZASUM1Row.C10 = "(各人の合計)";

                                dt.AddSZASUM1Row(_SZASUM1Row);

                                // Both counters advance after every row in every category, so
                                // VIEWIDX and C1 stay distinct within the block.
                                view++;
                                c1Index++;
                            }

                            break;
                        case 3:
                            foreach (var item in "全　　　　て,減価償却資産,棚 卸 資 産,売　 掛　 金,その他の財産".Split(','))
                            {
                                _SZASUM1Row = dt.NewSZASUM1Row();

                                _SZASUM1Row.VIEWIDX = view;
                                _SZASUM1Row.C1 = c1Index;
                                _SZASUM1Row.C2 = i;
                                _SZASUM1Row.C3 = item;
                                _SZASUM1Row.C4 = C4_;
                                _SZASUM1Row.C6 = C6_;
                                _SZASUM1Row.C10 = "(各人の合計)";

                                dt.AddSZASUM1Row(_SZASUM1Row);

                                view++;
                                c1Index++;
                            }

                            break;
                        case 4:
                            foreach (var item in "全　　　　て,同族配当還元,同族その他,その他の株式,公債及び社債,受 益 証 券".Split(','))
                            {
                                _SZASUM1Row = dt.NewSZASUM1Row();

                                _SZASUM1Row.VIEWIDX = view;
                                _SZASUM1Row.C1 = c1Index;
                                _SZASUM1Row.C2 = i;
                                _SZASUM1Row.C3 = item;
                                _SZASUM1Row.C4 = C4_;
                                _SZASUM1Row.C6 = C6_;
                                _SZASUM1Row.C10 = "(各人の合計)";

                                dt.AddSZASUM1Row(_SZASUM1Row);

                                view++;
                                c1Index++;
                            }

                            break;
                        case 2:
                        case 5:
                        case 6:
                        case 8:
                            // Single-label categories still go through Split, which yields the one
                            // label, so all categories share the same loop shape.
                            foreach (var item in "全　　　　て".Split(','))
                            {
                                _SZASUM1Row = dt.NewSZASUM1Row();

                                _SZASUM1Row.VIEWIDX = view;
                                _SZASUM1Row.C1 = c1Index;
                                _SZASUM1Row.C2 = i;
                                _SZASUM1Row.C3 = item;
                                _SZASUM1Row.C4 = C4_;
                                _SZASUM1Row.C6 = C6_;
                                _SZASUM1Row.C10 = "(各人の合計)";

                                dt.AddSZASUM1Row(_SZASUM1Row);

                                view++;
                                c1Index++;
                            }

                            break;
                        case 7:
                            foreach (var item in "全　　　　て,生命保険金等,退職手当金等,立　　　　木,そ　 の　 他".Split(','))
                            {
                                _SZASUM1Row = dt.NewSZASUM1Row();

                                _SZASUM1Row.VIEWIDX = view;
                                _SZASUM1Row.C1 = c1Index;
                                _SZASUM1Row.C2 = i;
                                _SZASUM1Row.C3 = item;
                                _SZASUM1Row.C4 = C4_;
                                _SZASUM1Row.C6 = C6_;
                                _SZASUM1Row.C10 = "(各人の合計)";

                                dt.AddSZASUM1Row(_SZASUM1Row);

                                view++;
                                c1Index++;
                            }

                            break;
                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pads SZAIRI1 so that each group C2 = 1 to 8 has at least 20 rows, in group order. The
        /// VIEWIDX and C1 counters are read once from the table maxima and passed by reference, so
        /// numbering runs on without a break across the eight calls. On an empty table, group 1
        /// gets VIEWIDX 1 to 20 and group 2 starts at 21.
        /// </summary>
        public static void MakeDefult_SZAIRI1(DataManager D)
        {
            int vIndex = 0;
            int c1Index = 0;

            object ojb = null;

            try
            {
                // Read once here; the per-group helper then advances these same two variables
                // through its ref parameters.
                ojb = (D.T as DB).SZAIRI1.Compute(DEFAULT_MAX, null);
                vIndex = ojb is DBNull ? 1 : (int)ojb + 1;

                ojb = (D.T as DB).SZAIRI1.Compute("MAX(C1)", null);
                c1Index = ojb is DBNull ? 1 : (int)ojb + 1;

                // Make_DefaultRow_SZAIRI1 has no catch of its own, so an exception in one group
                // reaches the catch below, and the remaining groups are not padded.
                Make_DefaultRow_SZAIRI1(D,
                                        1,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        2,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        3,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        4,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        5,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        6,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        7,
                                        ref vIndex,
                                        ref c1Index);

                Make_DefaultRow_SZAIRI1(D,
                                        8,
                                        ref vIndex,
                                        ref c1Index);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds blank SZAIRI1 rows to group C2_ until it holds 20 rows. A group that already has 20
        /// or more rows is left alone, and the counters are not moved. Within the group, C3
        /// continues from the group's own maximum, while VIEWIDX and C1 come from the caller's
        /// counters. Example: a group 3 holding 4 rows whose largest C3 is 6 gets 16 rows with C3 7
        /// to 22.
        /// </summary>
        public static void Make_DefaultRow_SZAIRI1(DataManager D, int C2_, ref int viewIndex_, ref int c1_)
        {
            bool saveinvokeEvent = D.InvokeEvent;

            int max = 0;
            int count = 0;

            DB.SZAIRI1Row _SZAIRI1Row = null;
            DB.SZAIRI1DataTable dt = null;

            try
            {
                dt = (D.T as DB).SZAIRI1;

                // Counts rows, not C3 values, so gaps in C3 do not change how many rows are added.
                count = dt.Select("C2=" + C2_.ToString()).Length;

                if (count < 20)
                {
                    // Events are turned off only when rows will be added; the finally restores the
                    // saved value in either case.
                    D.InvokeEvent = false;

                    // The C3 maximum is restricted to group C2_, while VIEWIDX and C1 are
                    // table-wide; an empty group starts C3 at 1.
                    object obj = dt.Compute("Max(C3)", "C2=" + C2_.ToString());
                    max = (obj is DBNull) ? 1 : (int)obj + 1;

                    for (int i = 0; i < (20 - count); i++)
                    {
                        _SZAIRI1Row = dt.NewSZAIRI1Row();

                        _SZAIRI1Row.BeginEdit();

                        // Post-increment writes the current counter and then advances it, so the
                        // caller's next group starts right after this row's numbers.
                        _SZAIRI1Row.VIEWIDX = viewIndex_++;
                        _SZAIRI1Row.C1 = c1_++;
                        _SZAIRI1Row.C2 = C2_;
                        _SZAIRI1Row.C3 = max++;

                        _SZAIRI1Row.EndEdit();

                        dt.AddSZAIRI1Row(_SZAIRI1Row);
                    }
                }
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Inserts one SZAIRI1 row in group C2_. Its C3 is one past the group's largest C3, or 1
        /// for an empty group, and its VIEWIDX and C1 are one past the whole table's maxima. Events
        /// are left as the caller set them, and any exception is discarded.
        /// </summary>
        public static void SZAIRI1Row_EditInsertNew(DataManager D, int C2_)
        {
            object obj = null;
            DB.SZAIRI1Row _SZAIRI1Row = null;

            int VIEWIDX = 0;
            int C1 = 0;
            int C3 = 0;

            try
            {
                // The C3 maximum looks only at rows of group C2_, while the two maxima below cover
                // the whole table, so C3 repeats across groups while VIEWIDX and C1 do not.
                obj = (D.T as DB).SZAIRI1.Compute("MAX(C3)", "C2=" + C2_.ToString());
                C3 = obj is DBNull ? 1 : (int)obj + 1;

                obj = (D.T as DB).SZAIRI1.Compute(DEFAULT_MAX, null);
                VIEWIDX = obj is DBNull ? 1 : (int)obj + 1;

                obj = (D.T as DB).SZAIRI1.Compute("MAX(C1)", null);
                C1 = obj is DBNull ? 1 : (int)obj + 1;

                _SZAIRI1Row = (D.T as DB).SZAIRI1.NewSZAIRI1Row();

                _SZAIRI1Row.BeginEdit();

                _SZAIRI1Row.VIEWIDX = VIEWIDX;
                _SZAIRI1Row.C1 = C1;
                _SZAIRI1Row.C2 = C2_;
                _SZAIRI1Row.C3 = C3;

                _SZAIRI1Row.EndEdit();

                (D.T as DB).SZAIRI1.AddSZAIRI1Row(_SZAIRI1Row);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the overload above, except that the caller supplies C3. No group maximum is
        /// read, and a C3 already used in the group is stored as given.
        /// </summary>
        public static void SZAIRI1Row_EditInsertNew(DataManager D, int C2_, int C3_)
        {
            object obj = null;
            DB.SZAIRI1Row _SZAIRI1Row = null;

            int VIEWIDX = 0;
            int C1 = 0;

            try
            {
                obj = (D.T as DB).SZAIRI1.Compute(DEFAULT_MAX, null);
                VIEWIDX = obj is DBNull ? 1 : (int)obj + 1;

                obj = (D.T as DB).SZAIRI1.Compute("MAX(C1)", null);
                C1 = obj is DBNull ? 1 : (int)obj + 1;

                _SZAIRI1Row = (D.T as DB).SZAIRI1.NewSZAIRI1Row();

                _SZAIRI1Row.BeginEdit();

                _SZAIRI1Row.VIEWIDX = VIEWIDX;
                _SZAIRI1Row.C1 = C1;
                _SZAIRI1Row.C2 = C2_;
                _SZAIRI1Row.C3 = C3_;

                _SZAIRI1Row.EndEdit();

                (D.T as DB).SZAIRI1.AddSZAIRI1Row(_SZAIRI1Row);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds or removes WZAKYO1 rows for one property (C1 = C2_) without clearing the table
        /// first. With Select_ 1, it appends one row per SZAKYO1 row of that property whose C101 is
        /// nonzero, in C5 order. Any other value removes every WZAKYO1 row whose C1 is C2_.
        /// MakeWorkTable_WSELTB1 calls it per selected property, so rows for several properties
        /// collect in one table.
        /// </summary>
        public static void MakeWorkTable_WZAKYO1(DataManager D, int C2_, byte Select_)
        {
            bool saveinvokeEvent = D.InvokeEvent;

            object obj = null;
            int view = 1;

            System.Data.DataRow[] _SZAKYOADataRow = null;
            DB.WZAKYO1Row _WZAKYO1Row = null;
            DB.WZAKYO1DataTable _WZAKYO1DataTable = null;

            try
            {
                D.InvokeEvent = false;

                _WZAKYO1DataTable = (D.T as DB).WZAKYO1;

                if (Select_ == 1)
                {
                    // C101<>0 leaves out the property's SZAKYO1 rows with C101 0, and sorting by
                    // C5 keeps them in their stored sequence.
                    _SZAKYOADataRow = (D.T as DB).SZAKYO1.Select("C2=" + C2_.ToString() + " AND C101<>0", "C5");

                    // ０（空白）以外はワークテーブルにセットする。
                    foreach (DB.SZAKYO1Row item in _SZAKYOADataRow)
                    {
                        // The maximum is read again for each row, so numbering continues after the
                        // rows already in the table, including rows added for other properties; an
                        // empty table starts at 1.
                        obj = _WZAKYO1DataTable.Compute(DEFAULT_MAX, null);
                        view = (obj is DBNull) ? 1 : (int)obj + 1;

                        _WZAKYO1Row = _WZAKYO1DataTable.NewWZAKYO1Row();

                        _WZAKYO1Row.VIEWIDX = view;
                        _WZAKYO1Row.C1 = C2_;
                        _WZAKYO1Row.C2 = item.C5;
                        _WZAKYO1Row.C101 = item.C101;
                        _WZAKYO1Row.C102 = item.C102;
                        _WZAKYO1Row.C111 = item.C111;
                        _WZAKYO1Row.C112 = item.C112;
                        _WZAKYO1Row.C113 = item.C113;
                        _WZAKYO1Row.C211 = item.C211;
                        _WZAKYO1Row.C215 = item.C215;

                        // Derives the C231 code and its attribute A_C231 from the text in C211.
                        // The three fixed texts get a fixed letter and 1. For 貸付事業用宅地等, a source
                        // A_C231 of 3 keeps the source letter and 3, and any other value forces Ｃ
                        // and 4. Every other text keeps the source letter with 2 when C111 is
                        // filled, or gets an empty letter with 1.
                        switch (item.C211)
                        {
                            case "特定事業用宅地等":
                                _WZAKYO1Row.C231 = "Ａ";
                                _WZAKYO1Row.A_C231 = 1;
                                break;
                            case "特定居住用宅地等":
                                _WZAKYO1Row.C231 = "Ｅ";
                                _WZAKYO1Row.A_C231 = 1;
                                break;
                            case "特定同族会社事業用宅地等":
                                _WZAKYO1Row.C231 = "Ｂ";
                                _WZAKYO1Row.A_C231 = 1;
                                break;
                            case "貸付事業用宅地等":

                                if (item.A_C231 != 3)
                                {
                                    _WZAKYO1Row.C231 = "Ｃ";
                                    _WZAKYO1Row.A_C231 = 4;
                                }
                                else
                                {
                                    _WZAKYO1Row.A_C231 = 3;
                                    _WZAKYO1Row.C231 = item.C231;
                                }

                                break;

                            default:
                                if (item.C111 != string.Empty)
                                {
                                    _WZAKYO1Row.C231 = item.C231;
                                    _WZAKYO1Row.A_C231 = 2;
                                }
                                else
                                {
                                    _WZAKYO1Row.C231 = string.Empty;
                                    _WZAKYO1Row.A_C231 = 1;
                                }

                                break;
                        }

                        // 読み取り専用の場合
                        if (D.IsReadOnly) _WZAKYO1Row.A_C231 = 1;

                        // F2 is set to true on every row built here, while F1 is copied from the
                        // source. The five other attribute columns are set to 1 whatever the mode.
                        _WZAKYO1Row.F1 = item.F1;
                        _WZAKYO1Row.F2 = true;

                        _WZAKYO1Row.A_C111 = 1;
                        _WZAKYO1Row.A_C211 = 1;
                        _WZAKYO1Row.A_C112 = 1;
                        _WZAKYO1Row.A_C113 = 1;
                        _WZAKYO1Row.A_C215 = 1;

                        _WZAKYO1DataTable.AddWZAKYO1Row(_WZAKYO1Row);
                    }
                }
                else
                {
                    // Select returns a separate array, and Rows.Remove takes each row out of the
                    // collection at once instead of marking it deleted; iterating the array is
                    // unaffected.
                    _SZAKYOADataRow = _WZAKYO1DataTable.Select("C1=" + C2_.ToString());

                    for (int i = 0; i < _SZAKYOADataRow.Length; i++)
                    {
                        (D.T as DB).WZAKYO1.Rows.Remove(_SZAKYOADataRow[i]);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Rebuilds WKYOFU1 for one S130004 group (C2 = C2_, C3 = C3_). The table is cleared, and
        /// the header fields S13000_T_5_* are filled from S130001 when C3_ is 債務 and from S130002
        /// otherwise. Rows with nonzero C10 are then copied in C5 order. Outside read-only mode,
        /// the grid is topped up to 10 rows by Make_DefaultRow_WKYOFU1.
        /// </summary>
        public static void MakeWorkTable_WKYOFU1(DataManager D, int C2_, string C3_)
        {
            System.Data.DataRow[] _SZAKYOADataRow = null;

            DB.WKYOFU1DataTable wkyofu1Table = null;
            DB.WKYOFU1Row wkyofu1Row = null;

            DB.S130001Row _S130001Row = null;
            DB.S130002Row _S130002Row = null;

            int view = 1;

            bool saveinvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                wkyofu1Table = (D.T as DB).WKYOFU1;
                // Clearing first is what lets view start at 1 below without clashing with older
                // rows.
                wkyofu1Table.Clear();

                // Any other C3_, including an empty string, takes the S130002 branch.
                if (C3_ == "債務")
                {
                    // C3_ alone decides which table supplies the header; C2_ picks the row within
                    // that table.
                    _S130001Row = CalculateCommon.IsS130001Row(D, C2_);

                    D["S13000_T_5_0_0"].ESS = C3_;

                    // Both branches fill the same ten fields from the same column names; only the
                    // source row type differs.
                    D["S13000_T_5_1_0"].ESS = _S130001Row.C1.ToString();
                    D["S13000_T_5_1_1"].ESS = _S130001Row.C2;
                    D["S13000_T_5_1_2"].ESS = _S130001Row.C13;
                    D["S13000_T_5_1_3"].ESS = _S130001Row.C14;
                    D["S13000_T_5_1_4"].ESS = _S130001Row.C15;
                    D["S13000_T_5_1_5"].ESS = _S130001Row.C16;
                    D["S13000_T_5_1_6"].ESS = _S130001Row.C29.ToString();
                    D["S13000_T_5_1_7"].ESS = _S130001Row.C30.ToString();
                    D["S13000_T_5_1_8"].ESS = _S130001Row.C31.ToString();
                    D["S13000_T_5_1_9"].ESS = _S130001Row.C23.ToString();
                }
                else
                {
                    _S130002Row = CalculateCommon.IsS130002Row(D, C2_);

                    D["S13000_T_5_0_0"].ESS = C3_;

                    D["S13000_T_5_1_0"].ESS = _S130002Row.C1.ToString();
                    D["S13000_T_5_1_1"].ESS = _S130002Row.C2;
                    D["S13000_T_5_1_2"].ESS = _S130002Row.C13;
                    D["S13000_T_5_1_3"].ESS = _S130002Row.C14;
                    D["S13000_T_5_1_4"].ESS = _S130002Row.C15;
                    D["S13000_T_5_1_5"].ESS = _S130002Row.C16;
                    D["S13000_T_5_1_6"].ESS = _S130002Row.C29.ToString();
                    D["S13000_T_5_1_7"].ESS = _S130002Row.C30.ToString();
                    D["S13000_T_5_1_8"].ESS = _S130002Row.C31.ToString();
                    D["S13000_T_5_1_9"].ESS = _S130002Row.C23.ToString();
                }

                // Only rows whose C2 and C3 both match and whose C10 is nonzero are copied, in C5
                // order.
                _SZAKYOADataRow = (D.T as DB).S130004.Select("C2=" + C2_.ToString() + " AND C3='" + C3_ + "' AND C10<>0", "C5");

                if (_SZAKYOADataRow.Length != 0)
                {
                    // ０（空白）以外はワークテーブルにセットする。
                    foreach (DB.S130004Row item in _SZAKYOADataRow)
                    {
                        wkyofu1Row = wkyofu1Table.NewWKYOFU1Row();

                        // view starts at 1 and rises by one per copied row, so copied rows get
                        // VIEWIDX 1, 2, 3 and so on in C5 order.
                        wkyofu1Row.VIEWIDX = view;
                        wkyofu1Row.C2 = C2_;
                        wkyofu1Row.C3 = C3_;
                        wkyofu1Row.C5 = item.C5;
                        wkyofu1Row.C10 = item.C10;
                        wkyofu1Row.C11 = item.C11;
                        wkyofu1Row.C12 = item.C12;
                        wkyofu1Row.C13 = item.C13;
                        wkyofu1Row.C14 = item.C14;
                        wkyofu1Row.C15 = item.C15;

                        // In read-only mode every listed attribute is set to 1. Otherwise C10 and
                        // C12 get 2, and C13 to C15 keep the source row's attributes. A_C11 is set
                        // in neither branch.
                        if (D.IsReadOnly)
                        {
                            wkyofu1Row.A_C10 = 1;
                            wkyofu1Row.A_C12 = 1;
                            wkyofu1Row.A_C13 = 1;
                            wkyofu1Row.A_C14 = 1;
                            wkyofu1Row.A_C15 = 1;
                        }
                        else
                        {
                            wkyofu1Row.A_C10 = 2;
                            wkyofu1Row.A_C12 = 2;
                            wkyofu1Row.A_C13 = item.A_C13;
                            wkyofu1Row.A_C14 = item.A_C14;
                            wkyofu1Row.A_C15 = item.A_C15;
                        }

                        wkyofu1Table.AddWKYOFU1Row(wkyofu1Row);

                        view++;
                    }
                }

                // The blank rows continue VIEWIDX and C5 after the copied rows, and read-only mode
                // gets no blank rows. Example: three copied rows with C5 2, 5 and 9 are followed
                // by seven blank rows with VIEWIDX 4 to 10 and C5 10 to 16.
                if (!D.IsReadOnly)
                {
                    Make_DefaultRow_WKYOFU1(D, C2_, C3_);
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Rebuilds WZAKYO1 for one property C2_ under the condition code Jyoken_. The header
        /// fields SZAKYO_T_1_1_* are filled from the property's SZAIRI1 row and protected. SZAKYO1
        /// rows with nonzero C101 are turned into work rows by IsGroupWZAKYO1Row. For codes A and
        /// D, the grid is then padded with blank rows.
        /// </summary>
        public static void MakeWorkTable_WZAKYO1(DataManager D, int C2_, string Jyoken_)
        {
            System.Data.DataRow[] _SZAKYO1DataRow = null;
            DB.SZAKYO1Row _SZAKYO1Row = null;

            // This lookup runs before the try, so an exception from it is not caught here and
            // happens before events are switched off.
            DB.SZAIRI1Row _SZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, C2_);
            DB.WZAKYO1Row _WZAKYO1Row = null;
            DB.WZAKYO1DataTable dt = null;

            int view = 1;

            bool saveinvokeEvent = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;

                dt = (D.T as DB).WZAKYO1;
                // Clearing lets VIEWIDX restart at 1 in the loop below.
                dt.Clear();

                // Each header field is written and then set to FieldAttribute.Protect. The SZAIRI1
                // column behind each field is fixed, except field 6, which the switch below may
                // replace.
                D["SZAKYO_T_1_1_1"].ESS = _SZAIRI1Row.C102.ToString();
                D["SZAKYO_T_1_1_1"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_2"].ESS = _SZAIRI1Row.C116;
                D["SZAKYO_T_1_1_2"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_3"].ESS = _SZAIRI1Row.C117;
                D["SZAKYO_T_1_1_3"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_4"].ESS = _SZAIRI1Row.C213.ToString();
                D["SZAKYO_T_1_1_4"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_5"].ESS = _SZAIRI1Row.C161.ToString();
                D["SZAKYO_T_1_1_5"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_6"].ESS = _SZAIRI1Row.C124.ToString();
                D["SZAKYO_T_1_1_6"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_7"].ESS = _SZAIRI1Row.C128.ToString();
                D["SZAKYO_T_1_1_7"].EAA = FieldAttribute.Protect;

                D["SZAKYO_T_1_1_8"].ESS = _SZAIRI1Row.C129.ToString();
                D["SZAKYO_T_1_1_8"].EAA = FieldAttribute.Protect;

                // These two fields are filled, but unlike the fields above their attribute is not
                // changed.
                D["SZAKYO_T_2_1_1"].ESS = _SZAIRI1Row.C201.ToString();
                D["SZAKYO_T_2_1_2"].ESS = _SZAIRI1Row.C401.ToString();

                // Overwrites field 6 written above: codes A, B and D show C216, code C shows C220,
                // and any other code keeps C124.
                switch (Jyoken_)
                {
                    case "A":
                    case "B":
                    case "D":

                        D["SZAKYO_T_1_1_6"].ESS = _SZAIRI1Row.C216.ToString();
                        D["SZAKYO_T_1_1_6"].EAA = FieldAttribute.Protect;

                        break;
                    case "C":

                        D["SZAKYO_T_1_1_6"].ESS = _SZAIRI1Row.C220.ToString();
                        D["SZAKYO_T_1_1_6"].EAA = FieldAttribute.Protect;

                        break;
                    default:
                        break;
                }

                // Sorting by C101 puts rows with the same C101 next to each other, which the
                // grouping for code C needs when it moves i past merged rows.
                _SZAKYO1DataRow = (D.T as DB).SZAKYO1.Select("C2=" + C2_.ToString() + " AND C101<>0", "C101");

                // ０（空白）以外はワークテーブルにセットする。
                if (_SZAKYO1DataRow.Length != 0)
                {
                    // IsGroupWZAKYO1Row can advance i through its ref parameter, so this loop may
                    // add fewer work rows than there are SZAKYO1 rows.
                    for (int i = 0; i < _SZAKYO1DataRow.Length; i++)
                    {
                        _SZAKYO1Row = _SZAKYO1DataRow[i] as DB.SZAKYO1Row;

                        _WZAKYO1Row = dt.NewWZAKYO1Row();

                        // VIEWIDX is set before the call, because IsGroupWZAKYO1Row fills the
                        // other columns on this same row object and returns it.
                        _WZAKYO1Row.VIEWIDX = view;

                        _WZAKYO1Row = IsGroupWZAKYO1Row(D,
                                                        C2_,
                                                        _SZAKYO1Row.C101,
                                                        Jyoken_,
                                                        _WZAKYO1Row,
                                                        _SZAKYO1Row,
                                                        ref i);

                        // The row is added only after IsGroupWZAKYO1Row returns, so a merged group
                        // becomes one work row.
                        dt.AddWZAKYO1Row(_WZAKYO1Row);

                        view++;
                    }
                }

                // 小規模宅地に関する明細書は、デフォルト表示を行う
                if (Jyoken_ == "A" || Jyoken_ == "D")
                {
                    // Only codes A and D get blank rows; for B and C the work table holds only the
                    // copied rows. The blank rows take C1 from the SZAIRI1 row.
                    Make_DefaultRow_WZAKYO1(D, _SZAIRI1Row);
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Fills one WZAKYO1 row from the SZAKYO1 row Target_ according to Jyoken_ and returns the
        /// same row object. Codes A, B and D copy or zero Target_'s share (C112 and C113) and C215
        /// and choose the attribute values. Code C merges every SZAKYO1 row with the same C101 and
        /// C2 into this one row. If an exception occurs in the switch, the row comes back holding
        /// only what the caller set.
        /// </summary>
        private static DB.WZAKYO1Row IsGroupWZAKYO1Row(DataManager D,
                                                       int C2_,
                                                       int C101_,
                                                       string Jyoken_,
                                                       DB.WZAKYO1Row WZAKYO1Row_,
                                                       DB.SZAKYO1Row Target_,
                                                       ref int Count_)
        {
            DataRow[] drNumerator = null;

            int[] C112ArrayValue = null;
            int[] C113ArrayValue = null;

            int denominator = 0;
            int numerator = 0;

            byte A_C101 = 0;
            byte A_C111 = 0;
            byte A_C112 = 0;
            byte A_C113 = 0;
            byte b = 0;

            decimal C215 = 0;

            try
            {
                switch (Jyoken_)
                {
                    case "A":
                    case "B":

                        // Codes A and B differ only in the attributes of C101 and C111: 1 for B
                        // and 2 for A.
                        if (Jyoken_ == "B")
                        {
                            A_C101 = 1;
                            A_C111 = 1;
                        }
                        else
                        {
                            A_C101 = 2;
                            A_C111 = 2;
                        }

                        // A filled C111 sets the share attributes to 2 and copies the share. An
                        // empty C111 zeros the share and C215 and sets all four attributes and b
                        // to 1.
                        if (Target_.C111 != string.Empty)
                        {
                            A_C112 = 2;
                            A_C113 = 2;

                            // 持分
                            numerator = Target_.C112;
                            denominator = Target_.C113;

                            // For the row with C5 1, and for later rows whose C112 times C113 is
                            // nonzero, C215's attribute is the source A_C215 when that is 3, and 4
                            // otherwise. Later rows with a zero product get 2. Example: C5 2, C112
                            // 1 and C113 3 give a product of 3, so b is 4 unless the source holds
                            // 3.
                            if (Target_.C5 == 1)
                            {
                                C215 = Target_.C215;
                                b = (Target_.A_C215 != 3) ? (byte)4 : Target_.A_C215;
                            }
                            else
                            {
                                if ((decimal)(Target_.C112 * Target_.C113) != 0)
                                {
                                    C215 = Target_.C215;
                                    b = (Target_.A_C215 != 3) ? (byte)4 : Target_.A_C215;
                                }
                                else
                                {
                                    C215 = Target_.C215;
                                    b = (byte)2;
                                }
                            }
                        }
                        else
                        {
                            A_C112 = 1;
                            A_C113 = 1;
                            b = 1;

                            numerator = 0;
                            denominator = 0;
                            C215 = 0;
                        }

                        break;

                    // Code C sets every attribute to 1 and gathers all SZAKYO1 rows of this
                    // property with the same C101.
                    case "C":

                        A_C101 = 1;
                        A_C111 = 1;
                        A_C112 = 1;
                        A_C113 = 1;
                        b = 1;

                        drNumerator = (D.T as DB).SZAKYO1.Select("C101=" + C101_.ToString() + " AND C2=" + C2_.ToString());

                        // With more than one match, each row's share goes into two parallel
                        // arrays, and Count_ rises once per row. The final decrement leaves the
                        // caller's i on the group's last row, so the caller's own i++ lands on the
                        // next group. Example: three rows starting at i 0 push Count_ to 3, then
                        // back to 2, and the caller continues at 3.
                        if (drNumerator.Length > 1)
                        {
                            foreach (DB.SZAKYO1Row item in drNumerator)
                            {
                                if (C112ArrayValue == null)
                                {
                                    C112ArrayValue = new int[1];
                                    C113ArrayValue = new int[1];
                                }
                                else
                                {
                                    // Array.Resize replaces each array with a copy one element
                                    // longer, and both arrays grow together, so they always have
                                    // the same length.
                                    Array.Resize(ref C112ArrayValue, C112ArrayValue.Length + 1);
                                    Array.Resize(ref C113ArrayValue, C113ArrayValue.Length + 1);
                                }

                                C112ArrayValue[C112ArrayValue.Length - 1] = item.C112;
                                // Both arrays are written at the last index of the C112 array,
                                // which is also the last index of the C113 array because they grow
                                // in step.
                                C113ArrayValue[C112ArrayValue.Length - 1] = item.C113;
                                // For code C, C215 is the sum of C219 over the group, not a copy
                                // of C215.
                                C215 += item.C219;

                                Count_++;
                            }

                            // SozokuUtility.Lcm receives both arrays, and its first and second
                            // elements become the combined numerator and denominator stored in
                            // C112 and C113.
                            numerator = SozokuUtility.Lcm(C112ArrayValue, C113ArrayValue)[0];
                            denominator = SozokuUtility.Lcm(C112ArrayValue, C113ArrayValue)[1];

                            Count_--;
                        }
                        else if (drNumerator.Length == 1)
                        {
                            // A single match copies its share and its C219 directly. With no match
                            // at all, the share and C215 stay 0.
                            DB.SZAKYO1Row _SZAKYO1Row = drNumerator[0] as DB.SZAKYO1Row;

                            numerator = _SZAKYO1Row.C112;
                            denominator = _SZAKYO1Row.C113;
                            C215 = _SZAKYO1Row.C219;
                        }

                        break;

                    // Code D sets the C101 and C111 attributes to 2 and the share attributes to 1
                    // and zeros the share. C215 is copied with attribute 2 when C111 is filled;
                    // otherwise it is 0 with attribute 1.
                    case "D":

                        A_C101 = 2;
                        A_C111 = 2;
                        A_C112 = 1;
                        A_C113 = 1;

                        numerator = 0;
                        denominator = 0;

                        if (Target_.C111 != string.Empty)
                        {
                            C215 = Target_.C215;
                            b = 2;
                        }
                        else
                        {
                            b = 1;
                            C215 = 0;
                        }

                        break;

                    // Any other code leaves all locals at their initial zeros, so the row gets a
                    // zero share, C215 0 and attributes 0.
                    default:
                        break;
                }

                // All columns are written after the switch, so every code shares one copy step; C2
                // receives Target_'s C5.
                WZAKYO1Row_.C1 = C2_;
                WZAKYO1Row_.C2 = Target_.C5;
                WZAKYO1Row_.C101 = Target_.C101;
                WZAKYO1Row_.C102 = Target_.C102;
                WZAKYO1Row_.C111 = Target_.C111;
                WZAKYO1Row_.C112 = numerator;
                WZAKYO1Row_.C113 = denominator;
                WZAKYO1Row_.C215 = C215;

                WZAKYO1Row_.A_C101 = A_C101;
                WZAKYO1Row_.A_C111 = A_C111;
                WZAKYO1Row_.A_C112 = A_C112;
                WZAKYO1Row_.A_C113 = A_C113;
                WZAKYO1Row_.A_C215 = b;
            }
            catch
            {
            }

            return WZAKYO1Row_;
        }

        /// <summary>
        /// 小規模宅地の画面初期化
        /// </summary>
        private static void Make_DefaultRow_WZAKYO1(DataManager D)
        {
            // Pads WZAKYO1 to 10 rows with blank rows whose C1 and C101 are 0, continuing VIEWIDX
            // and C2 from the table maxima. A table that already holds 10 or more rows is left as
            // it is. MakeWorkTable_WKYOIK1 calls this at its end.
            bool saveinvokeEvent = D.InvokeEvent;

            object ojb = null;
            int DataCount = 0;
            int Max = 0;
            int MaxC2 = 0;

            DB.WZAKYO1Row _WZAKYO1Row = null;
            DB.WZAKYO1DataTable dt;

            try
            {
                D.InvokeEvent = false;

                dt = (D.T as DB).WZAKYO1;

                // Select() with no filter returns every row, so DataCount is the row count.
                // Example: 4 rows whose largest VIEWIDX is 7 and largest C2 is 5 get 6 new rows,
                // with VIEWIDX 8 to 13 and C2 6 to 11.
                DataCount = dt.Select().Length;
                ojb = dt.Compute(DEFAULT_MAX, null);
                Max = ojb is System.DBNull ? 1 : (int)ojb + 1;
                ojb = dt.Compute("Max(C2)", null);
                MaxC2 = ojb is System.DBNull ? 1 : (int)ojb + 1;

                if (DataCount < 10)
                {
                    for (int i = 0; i < 10 - DataCount; i++)
                    {
                        _WZAKYO1Row = dt.NewWZAKYO1Row();

                        _WZAKYO1Row.VIEWIDX = Max;
                        _WZAKYO1Row.C1 = 0;
                        _WZAKYO1Row.C2 = MaxC2;
                        _WZAKYO1Row.C101 = 0;

                        _WZAKYO1Row.A_C112 = 1;
                        _WZAKYO1Row.A_C113 = 1;
                        dt.AddWZAKYO1Row(_WZAKYO1Row);

                        Max++;
                        MaxC2++;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// 小規模宅地の画面初期化(デフォルト行作成)
        /// </summary>
        private static void Make_DefaultRow_WZAKYO1(DataManager D, DB.SZAIRI1Row SZAIRI1Row_)
        {
            // Same padding as the overload above, but for one property's detail grid. The blank
            // rows take C1 from SZAIRI1Row_ and also get an empty C111, a zero share and C215, and
            // attributes 1 for C112, C113 and C215.
            bool saveinvokeEvent = D.InvokeEvent;

            object obj = null;

            int DataCount = 0;
            int Max = 0;
            int MaxC2 = 0;

            DB.WZAKYO1Row _WZAKYO1Row = null;
            DB.WZAKYO1DataTable dt;

            try
            {
                D.InvokeEvent = false;

                dt = (D.T as DB).WZAKYO1;

                DataCount = dt.Select().Length;
                obj = dt.Compute(DEFAULT_MAX, null);
                Max = obj is System.DBNull ? 1 : (int)obj + 1;

                obj = dt.Compute("Max(C2)", null);
                MaxC2 = obj is System.DBNull ? 1 : (int)obj + 1;

                if (DataCount < 10)
                {
                    for (int i = 0; i < 10 - DataCount; i++)
                    {
                        _WZAKYO1Row = dt.NewWZAKYO1Row();

                        _WZAKYO1Row.VIEWIDX = Max;
                        // Every blank row is tied to the property through C1, while C101 stays 0.
                        _WZAKYO1Row.C1 = SZAIRI1Row_.C1;
                        _WZAKYO1Row.C2 = MaxC2;
                        _WZAKYO1Row.C101 = 0;
                        _WZAKYO1Row.C111 = string.Empty;

                        _WZAKYO1Row.C112 = 0;
                        _WZAKYO1Row.C113 = 0;
                        _WZAKYO1Row.C215 = 0;

                        _WZAKYO1Row.A_C112 = 1;
                        _WZAKYO1Row.A_C113 = 1;
                        _WZAKYO1Row.A_C215 = 1;

                        dt.AddWZAKYO1Row(_WZAKYO1Row);

                        Max++;
                        MaxC2++;
                    }
                }
                else if (DataCount >= 10)
                {
                    // 明細が10件以上の場合は、1件とりあえず追加しておく
                    _WZAKYO1Row = dt.NewWZAKYO1Row();

                    _WZAKYO1Row.VIEWIDX = Max;
                    _WZAKYO1Row.C1 = SZAIRI1Row_.C1;
                    _WZAKYO1Row.C2 = MaxC2;
                    _WZAKYO1Row.C101 = 0;
                    _WZAKYO1Row.C111 = string.Empty;

                    _WZAKYO1Row.C112 = 0;
                    _WZAKYO1Row.C113 = 0;
                    _WZAKYO1Row.C215 = 0;

                    _WZAKYO1Row.A_C112 = 1;
                    _WZAKYO1Row.A_C113 = 1;
                    _WZAKYO1Row.A_C215 = 1;

                    dt.AddWZAKYO1Row(_WZAKYO1Row);
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// 武富法の画面初期化(デフォルト行作成)
        /// </summary>
        private static void Make_DefaultRow_WKYOFU1(DataManager D, int C2_, string C3_)
        {
            // Pads WKYOFU1 to 10 rows for the group C2_ and C3_, continuing VIEWIDX and C5 from
            // the table maxima. Blank rows have zero amounts, an empty C12 and attributes 1 for
            // C13 to C15. A table with 10 or more rows gets nothing.
            bool e_save = D.InvokeEvent;

            DB.WKYOFU1DataTable dt = null;
            DB.WKYOFU1Row _WZAKYO1Row = null;

            object ojb = null;
            int DataCount = 0;
            int view = 0;
            int count = 0;

            try
            {
                D.InvokeEvent = false;

                dt = (D.T as DB).WKYOFU1;

                // DataCount counts every row in the table, whatever group it belongs to.
                DataCount = dt.Select().Length;
                ojb = dt.Compute(DEFAULT_MAX, null);
                view = ojb is System.DBNull ? 1 : (int)ojb + 1;

                // The C5 maximum covers the whole table. Both callers clear WKYOFU1 before filling
                // it, so at this point the table holds only the group being built.
                ojb = dt.Compute("Max(C5)", null);
                count = ojb is System.DBNull ? 1 : (int)ojb + 1;

                if (DataCount < 10)
                {
                    for (int i = 0; i < 10 - DataCount; i++)
                    {
                        _WZAKYO1Row = dt.NewWKYOFU1Row();

                        _WZAKYO1Row.VIEWIDX = view;
                        _WZAKYO1Row.C2 = C2_;
                        _WZAKYO1Row.C3 = C3_;
                        _WZAKYO1Row.C5 = count;
                        _WZAKYO1Row.C10 = 0;
                        _WZAKYO1Row.C11 = 0;
                        _WZAKYO1Row.C12 = string.Empty;
                        _WZAKYO1Row.C13 = 0;
                        _WZAKYO1Row.C14 = 0;
                        _WZAKYO1Row.C15 = 0;

                        _WZAKYO1Row.A_C13 = 1;
                        _WZAKYO1Row.A_C14 = 1;
                        _WZAKYO1Row.A_C15 = 1;

                        dt.AddWKYOFU1Row(_WZAKYO1Row);

                        view++;
                        count++;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = e_save;
            }
        }

        /// <summary>
        /// 居住用不動産の画面初期化
        /// </summary>
        public static void MakeWorkTable_WKYOIK1(DataManager D)
        {
            // Appends to WKYOIK1 the SZAIRI1 rows of each group C2 = 1 to 8 that pass
            // SozokCommonCls.SZAIRI1_Where, have C201, C231 and C401 other than 1, and have F1 and
            // F2 not true. Their descriptive columns are copied with attributes 1. A group with no
            // such row gets ten blank rows carrying its group number in C2 instead. VIEWIDX counts
            // from 1 across all groups, and the table is not cleared first. Finally, WZAKYO1 is
            // padded by Make_DefaultRow_WZAKYO1.
            bool saveinvokeEvent = D.InvokeEvent;

            int view = 1;
            int DataCount = 0;

            DB.WKYOIK1DataTable dt = null;
            DB.WKYOIK1Row _WKYOIK1Row = null;

            try
            {
                D.InvokeEvent = false;

                dt = (D.T as DB).WKYOIK1;

                for (int j = 0; j < 8; j++)
                {
                    DataCount = 0;

                    // The group number is j + 1, so the loop covers C2 values 1 to 8.
                    System.Data.DataRow[] _SZAIRI1DataRow = (D.T as DB).SZAIRI1.Select(SozokCommonCls.SZAIRI1_Where + " AND C201<>1 AND C231<>1 AND C401<>1 AND F1<>True AND F2<>True AND C2=" + (j + 1).ToString());

                    for (int i = 0; i < _SZAIRI1DataRow.Length; i++)
                    {
                        DB.SZAIRI1Row _SZAIRI1Row = _SZAIRI1DataRow[i] as DB.SZAIRI1Row;

                        _WKYOIK1Row = dt.NewWKYOIK1Row();

                        _WKYOIK1Row.VIEWIDX = view; // ビューのインデックス

                        _WKYOIK1Row.C1 = _SZAIRI1Row.C1;
                        _WKYOIK1Row.C2 = _SZAIRI1Row.C2;
                        _WKYOIK1Row.C3 = _SZAIRI1Row.C3;

                        _WKYOIK1Row.C4 = 0;
                        // Copied rows get A_C4 2 and blank rows get 1. C5 shows 入力有 when the
                        // source's C151 is nonzero and is empty otherwise.
                        _WKYOIK1Row.A_C4 = 2;
                        _WKYOIK1Row.C5 = (_SZAIRI1Row.C151 != 0) ? "入力有" : string.Empty;

                        _WKYOIK1Row.C100 = _SZAIRI1Row.C100;
                        _WKYOIK1Row.A_C101 = 1;

                        _WKYOIK1Row.C101 = _SZAIRI1Row.C101;
                        _WKYOIK1Row.A_C101 = 1;

                        _WKYOIK1Row.C113 = _SZAIRI1Row.C113;
                        _WKYOIK1Row.A_C113 = 1;

                        _WKYOIK1Row.C114 = _SZAIRI1Row.C114;
                        _WKYOIK1Row.A_C114 = 1;

                        _WKYOIK1Row.C116 = _SZAIRI1Row.C116;
                        _WKYOIK1Row.A_C116 = 1;

                        _WKYOIK1Row.C117 = _SZAIRI1Row.C117;
                        _WKYOIK1Row.A_C117 = 1;

                        _WKYOIK1Row.C118 = _SZAIRI1Row.C118;
                        _WKYOIK1Row.A_C118 = 1;

                        _WKYOIK1Row.C119 = _SZAIRI1Row.C119;
                        _WKYOIK1Row.A_C119 = 1;

                        _WKYOIK1Row.C124 = _SZAIRI1Row.C124;
                        _WKYOIK1Row.A_C124 = 1;

                        _WKYOIK1Row.C126 = _SZAIRI1Row.C126;
                        _WKYOIK1Row.A_C126 = 1;

                        _WKYOIK1Row.C128 = _SZAIRI1Row.C128;
                        _WKYOIK1Row.A_C128 = 1;

                        _WKYOIK1Row.C129 = _SZAIRI1Row.C129;
                        _WKYOIK1Row.A_C129 = 1;

                        _WKYOIK1Row.C132 = _SZAIRI1Row.C132;
                        _WKYOIK1Row.A_C132 = 1;

                        _WKYOIK1Row.C133 = _SZAIRI1Row.C133;
                        _WKYOIK1Row.A_C133 = 1;

                        _WKYOIK1Row.C134 = _SZAIRI1Row.C134;
                        _WKYOIK1Row.A_C134 = 1;

                        _WKYOIK1Row.C135 = _SZAIRI1Row.C135;
                        _WKYOIK1Row.A_C135 = 1;

                        _WKYOIK1Row.C136 = _SZAIRI1Row.C136;
                        _WKYOIK1Row.A_C136 = 1;

                        dt.AddWKYOIK1Row(_WKYOIK1Row);

                        view++;
                        DataCount++;
                    }

                    // Blank rows are added only when the group yielded nothing. DataCount is then
                    // 0, so exactly ten rows are added, and a group with any rows gets no padding.
                    // Example: group 1 with 3 rows and group 2 with none give VIEWIDX 1 to 3 for
                    // group 1 and 4 to 13 for group 2's blank rows.
                    if (DataCount == 0)
                    {
                        for (int i = 0; i < 10 - DataCount; i++)
                        {
                            _WKYOIK1Row = dt.NewWKYOIK1Row();

                            _WKYOIK1Row.VIEWIDX = view; // ビューのインデックス

                            _WKYOIK1Row.C1 = 0;
                            _WKYOIK1Row.C2 = (j + 1);
                            _WKYOIK1Row.C3 = 0;

                            _WKYOIK1Row.C4 = 0;
                            _WKYOIK1Row.A_C4 = 1;
                            _WKYOIK1Row.C5 = string.Empty;

                            _WKYOIK1Row.C100 = 0;
                            _WKYOIK1Row.A_C101 = 1;
                            _WKYOIK1Row.C101 = string.Empty;

                            _WKYOIK1Row.C113 = string.Empty;
                            _WKYOIK1Row.A_C113 = 1;

                            _WKYOIK1Row.C114 = string.Empty;
                            _WKYOIK1Row.A_C114 = 1;

                            _WKYOIK1Row.C116 = string.Empty;
                            _WKYOIK1Row.A_C116 = 1;

                            _WKYOIK1Row.C117 = string.Empty;
                            _WKYOIK1Row.A_C117 = 1;

                            _WKYOIK1Row.C118 = string.Empty;
                            _WKYOIK1Row.A_C118 = 1;

                            _WKYOIK1Row.C119 = string.Empty;
                            _WKYOIK1Row.A_C119 = 1;

                            _WKYOIK1Row.C124 = 0;
                            _WKYOIK1Row.A_C124 = 1;

                            dt.AddWKYOIK1Row(_WKYOIK1Row);

                            view++;
                        }
                    }
                }

                // Runs after all groups are built and pads WZAKYO1, not WKYOIK1.
                Make_DefaultRow_WZAKYO1(D);
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Rebuilds WKYOIK2 as one list of S130001 rows passing S13000_Where1 followed by S130002
        /// rows passing S13000_Where2, each part sorted by VIEWIDX. It then fills the cleared
        /// WKYOFU1 with ten blank rows. VIEWIDX runs on across both parts: four S130001 rows and
        /// two S130002 rows get 1 to 4 and 5 to 6. InvokeEvent is saved and restored but never
        /// switched off here.
        /// </summary>
        public static void MakeWorkTable_WKYOIK2(DataManager D)
        {
            bool saveinvokeEvent = D.InvokeEvent;

            int view = 1;

            DB.WKYOIK2DataTable dt = null;
            DB.WKYOIK2Row _WKYOIK2Row = null;

            try
            {
                // Both tables are cleared before rebuilding, so VIEWIDX starting at 1 does not
                // clash with older rows.
                dt = (D.T as DB).WKYOIK2;

                dt.Clear();

                (D.T as DB).WKYOFU1.Clear();

                // 債務
                System.Data.DataRow[] _S130001DataRow = (D.T as DB).S130001.Select(S13000_Where1,DEFAULT_SORTKEY);

                // DEFAULT_SORTKEY sorts by the source VIEWIDX, so the list follows the source
                // tables' row order.
                foreach (DB.S130001Row item in _S130001DataRow)
                {
                    _WKYOIK2Row = dt.NewWKYOIK2Row();

                    _WKYOIK2Row.VIEWIDX = view;
                    _WKYOIK2Row.C1 = item.C1;
                    _WKYOIK2Row.C2 = item.C2;
                    // C3 keeps the source row's VIEWIDX, so a work row can be traced back to its
                    // source row by table and VIEWIDX.
                    _WKYOIK2Row.C3 = item.VIEWIDX;
                    _WKYOIK2Row.C4 = 0;
                    // The source's C1 and C2 become the S130004 keys C2 and C3 in the lookup; 入力有
                    // marks rows that already have S130004 details with nonzero C10.
                    _WKYOIK2Row.C5 = IsWKYOIK2SelectHantei(D, _WKYOIK2Row.C1, _WKYOIK2Row.C2) ? "入力有" : string.Empty;
                    _WKYOIK2Row.C10 = item.C10;
                    _WKYOIK2Row.C11 = item.C11;
                    _WKYOIK2Row.C12 = item.C12;
                    _WKYOIK2Row.C13 = item.C13;
                    _WKYOIK2Row.C14 = item.C14;
                    _WKYOIK2Row.C15 = item.C15;
                    _WKYOIK2Row.C16 = item.C16;
                    _WKYOIK2Row.C23 = item.C23;

                    dt.AddWKYOIK2Row(_WKYOIK2Row);

                    view++;
                }

                // 葬式費用
                DataRow[] toArr = (D.T as DB).S130002.Select(S13000_Where2, DEFAULT_SORTKEY);

                foreach (DB.S130002Row item in toArr)
                {
                    _WKYOIK2Row = dt.NewWKYOIK2Row();

                    _WKYOIK2Row.VIEWIDX = view;
                    _WKYOIK2Row.C1 = item.C1;
                    _WKYOIK2Row.C2 = item.C2;
                    _WKYOIK2Row.C3 = item.VIEWIDX;
                    _WKYOIK2Row.C4 = 0;
                    _WKYOIK2Row.C5 = IsWKYOIK2SelectHantei(D, _WKYOIK2Row.C1, _WKYOIK2Row.C2) ? "入力有" : string.Empty;
                    // S130002 rows carry no C10 to C12 here, consistent with S13000_Where2 not
                    // testing those columns.
                    _WKYOIK2Row.C10 = string.Empty;
                    _WKYOIK2Row.C11 = string.Empty;
                    _WKYOIK2Row.C12 = string.Empty;
                    _WKYOIK2Row.C13 = item.C13;
                    _WKYOIK2Row.C14 = item.C14;
                    _WKYOIK2Row.C15 = item.C15;
                    _WKYOIK2Row.C16 = item.C16;
                    _WKYOIK2Row.C23 = item.C23;

                    dt.AddWKYOIK2Row(_WKYOIK2Row);

                    view++;
                }

                // 武富法の明細書（債務・葬式）用
                // 先に検索表示用の行をワークテーブルにセットしてから、
                // 新しく入力専用行を作成しておく。
                Make_DefaultRow_WKYOFU1(D, 0, string.Empty);
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// 武富法の明細書判定フラグセット処理
        /// </summary>
        private static bool IsWKYOIK2SelectHantei(DataManager D, int C2_, string C3_)
        {
            // Returns true when S130004 holds at least one row with C2 = C2_, C3 = C3_ and nonzero
            // C10. A DBNull result, a zero count and any exception all give false.
            object ojb = null;
            try
            {
                ojb = (D.T as DB).S130004.Compute(DEFAULT_COUNT, "C2=" + C2_.ToString() + " AND C3='" + C3_ + "' AND C10<>0");

                return (ojb is DBNull) ? false : ((int)ojb == 0 ? false : true);
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// Empties WSELTB1 with events off and restores the saved InvokeEvent afterwards; both
        /// MakeWorkTable_WSELTB1 overloads call it before filling the table.
        /// </summary>
        public static void WSELTB1_Clear(DataManager D)
        {
            bool backInvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                (D.T as DB).WSELTB1.Rows.Clear();
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = backInvokeEvent;
            }
        }

        /// <summary>
        /// Rebuilds WSELTB1 from the SZAIRI1 rows of group C2 1 whose C201 is 1 and whose C233 is 0
        /// or C1_. With IsS11F24_ it keeps only rows whose C126 is one of the seven listed texts;
        /// otherwise it keeps all other rows. Rows are sorted by C211 and numbered from 1. For each
        /// row whose C231 is 1, the property's detail rows are also appended to WZAKYO1.
        /// </summary>
        public static void MakeWorkTable_WSELTB1(DataManager D, int C1_, int IsC5_, bool IsS11F24_ = false)
        {
            int viewIndex_ = 1;

            string Where_ = string.Empty;
            string sort_ = string.Empty;

            bool saveinvokeEvent = D.InvokeEvent;

            DB.WSELTB1DataTable dt = null;
            DB.WSELTB1Row _WSELTB1Row = null;

            try
            {
                D.InvokeEvent = false;

                dt = (D.T as DB).WSELTB1;
                // WSELTB1_Clear saves and restores InvokeEvent itself; since it is already false
                // here, the restore there leaves it false.
                WSELTB1_Clear(D);

                string item1 = "'敷地利用権(事業用)', '敷地利用権(居住用)', '敷地利用権(その他)', '居住建物の敷地(事業用)', '居住建物の敷地(居住用)', '居住建物の敷地(貸付用)', '居住建物の敷地(その他)'";

                if (IsS11F24_)
                {
                    // The two filters differ only in IN versus NOT IN over item1, so every
                    // candidate row falls into exactly one of the two lists.
                    Where_ = "C2=1 AND C201=1 AND (C233=0 OR C233=" + C1_.ToString() + ")  AND " + " C126 IN (" + item1 + ") AND " + SozokCommonCls.SZAIRI1_Where;
                    sort_ = "C211";
                }
                else
                {
                    Where_ = "C2=1 AND C201=1 AND (C233=0 OR C233=" + C1_.ToString() + ")  AND " + "C126 NOT IN(" + item1 + ") AND " + SozokCommonCls.SZAIRI1_Where;
                    sort_ = "C211";
                }

                // Rows arrive sorted by C211, and viewIndex_ numbers them from 1 in that order.
                foreach (DB.SZAIRI1Row item in (D.T as DB).SZAIRI1.Select(Where_, sort_))
                {
                    _WSELTB1Row = dt.NewWSELTB1Row();

                    _WSELTB1Row.VIEWIDX = viewIndex_;

                    _WSELTB1Row.C1 = item.C1;
                    _WSELTB1Row.C2 = item.C231;

                    // Passes C231, which is 1 here, as the selector, so MakeWorkTable_WZAKYO1
                    // takes its copying branch for this property. WZAKYO1 is not cleared, so rows
                    // from several properties accumulate.
                    if (item.C231 == 1)
                    {
                        MakeWorkTable_WZAKYO1(D, item.C1, item.C231);
                    }

                    // A_C2 depends only on read-only mode, while A_C3 is 2 and C4 is true only for
                    // rows whose C2 is 1.
                    _WSELTB1Row.A_C2 = (D.IsReadOnly) ? (byte)1 : (byte)2;
                    _WSELTB1Row.A_C3 = (_WSELTB1Row.C2 == 1) ? (byte)2 : (byte)1;
                    _WSELTB1Row.C4 = (_WSELTB1Row.C2 == 1) ? true : false;
                    _WSELTB1Row.C5 = IsC5_;
                    _WSELTB1Row.C6 = item.C3;

                    _WSELTB1Row.C101 = item.C101;
                    _WSELTB1Row.C102 = item.C102;

                    _WSELTB1Row.C113 = item.C113;
                    _WSELTB1Row.C114 = item.C114;
                    _WSELTB1Row.C126 = item.C126;
                    _WSELTB1Row.C128 = item.C128;
                    _WSELTB1Row.C129 = item.C129;
                    _WSELTB1Row.C116 = item.C116;
                    _WSELTB1Row.C117 = item.C117;
                    _WSELTB1Row.C119 = item.C119;

                    _WSELTB1Row.C173 = item.C173;

                    _WSELTB1Row.C202 = item.C202;
                    _WSELTB1Row.C203 = item.C203;
                    _WSELTB1Row.C204 = item.C204;
                    _WSELTB1Row.C211 = item.C211;
                    _WSELTB1Row.C216 = item.C216;
                    _WSELTB1Row.C232 = item.C232;
                    _WSELTB1Row.C411 = item.C411;

                    dt.AddWSELTB1Row(_WSELTB1Row);

                    viewIndex_++;
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Rebuilds WSELTB1 for the screen named by IsID_ from SZAIRI1 rows. S11F21, S11F40 and
        /// S12000 query one C101 label at a time in a fixed order, while S11F23 and S11F24 use a
        /// single query sorted by C211. C2 takes C201, C231 or C401 depending on the screen, and
        /// S12000 keeps only properties that have SZAKYO1 rows for C1_. Any other IsID_ leaves the
        /// table empty.
        /// </summary>
        public static void MakeWorkTable_WSELTB1(DataManager D, string IsID_, int C1_, int IsC5_)
        {
            System.Data.DataRow[] SZAIRI1DataRow = null;
            System.Data.DataRow[] SZAKYO1DataRow = null;

            object ojb = null;

            int viewIndex_ = 1;

            string Where_ = string.Empty;
            string Where2_ = string.Empty;

            string sort_ = string.Empty;

            bool saveinvokeEvent = D.InvokeEvent;

            DB.WSELTB1DataTable dt = null;
            DB.WSELTB1Row _WSELTB1Row = null;

            try
            {
                D.InvokeEvent = false;

                // Where2_ appends the shared SozokCommonCls.SZAIRI1_Where condition; every branch
                // except S11F23 and S11F24 uses it.
                Where2_ = " AND " + SozokCommonCls.SZAIRI1_Where;
                dt = (D.T as DB).WSELTB1;

                WSELTB1_Clear(D);

                // S11F21 lists group 1 rows with C401 0 and F1 false, label by label in
                // _15Sort11_2_1_2 order and by C3 within a label; C2 shows C201.
                if (IsID_ == "S11F21")
                {
                    Where_ = "C2=1 AND C401=0 AND F1=false AND ";
                    sort_ = "C3";

                    string[] _15Sort = _15Sort11_2_1_2;

                    for (int j = 0; j < _15Sort.Length; j++)
                    {
                        // Each label is compared with C101 exactly, so a row whose C101 matches
                        // none of the five labels, even by spacing, is never listed.
                        SZAIRI1DataRow = (D.T as DB).SZAIRI1.Select(Where_ + "C101='" + _15Sort[j] + "' " + Where2_, sort_);

                        for (int i = 0; i < SZAIRI1DataRow.Length; i++)
                        {
                            DB.SZAIRI1Row _SZAIRI1Row = SZAIRI1DataRow[i] as DB.SZAIRI1Row;

                            _WSELTB1Row = dt.NewWSELTB1Row();

                            _WSELTB1Row.VIEWIDX = viewIndex_;

                            _WSELTB1Row.C5 = IsC5_;
                            _WSELTB1Row.C2 = _SZAIRI1Row.C201;
                            _WSELTB1Row.C1 = _SZAIRI1Row.C1;
                            // A_C2 is 1 when C2 is 1 and 2 otherwise; this branch ignores
                            // read-only mode and does not set A_C3.
                            _WSELTB1Row.A_C2 = (_WSELTB1Row.C2 == 1) ? (byte)1 : (byte)2;
                            _WSELTB1Row.C4 = (_WSELTB1Row.C2 == 1) ? true : false;
                            _WSELTB1Row.C6 = _SZAIRI1Row.C3;

                            _WSELTB1Row.C101 = _SZAIRI1Row.C101;
                            _WSELTB1Row.C102 = _SZAIRI1Row.C102;
                            _WSELTB1Row.C113 = _SZAIRI1Row.C113;
                            _WSELTB1Row.C114 = _SZAIRI1Row.C114;
                            _WSELTB1Row.C116 = _SZAIRI1Row.C116;
                            _WSELTB1Row.C117 = _SZAIRI1Row.C117;
                            _WSELTB1Row.C119 = _SZAIRI1Row.C119;
                            _WSELTB1Row.C126 = _SZAIRI1Row.C126;
                            _WSELTB1Row.C128 = _SZAIRI1Row.C128;
                            _WSELTB1Row.C129 = _SZAIRI1Row.C129;
                            _WSELTB1Row.C173 = _SZAIRI1Row.C173;

                            _WSELTB1Row.C202 = _SZAIRI1Row.C202;
                            _WSELTB1Row.C203 = _SZAIRI1Row.C203;
                            _WSELTB1Row.C204 = _SZAIRI1Row.C204;
                            _WSELTB1Row.C211 = _SZAIRI1Row.C211;
                            _WSELTB1Row.C216 = _SZAIRI1Row.C216;
                            _WSELTB1Row.C232 = _SZAIRI1Row.C232;
                            _WSELTB1Row.C411 = _SZAIRI1Row.C411;

                            dt.AddWSELTB1Row(_WSELTB1Row);

                            viewIndex_++;
                        }
                    }
                }
                else if (IsID_ == "S11F23" || IsID_ == "S11F24")
                {
                    // The same seven C126 texts as in the other overload: S11F23 lists rows
                    // outside them and S11F24 rows inside them, with no filter on group C2.
                    string item1 = "'敷地利用権(事業用)', '敷地利用権(居住用)', '敷地利用権(その他)', '居住建物の敷地(事業用)', '居住建物の敷地(居住用)', '居住建物の敷地(貸付用)', '居住建物の敷地(その他)'";

                    string item2 = (IsID_ == "S11F23")
                                 ? " AND C126 NOT IN(" + item1 + ")"
                                 : " AND C126 IN (" + item1 + ")";

                    Where_ = "C201=1" + item2;
                    sort_ = "C211";

                    SZAIRI1DataRow = (D.T as DB).SZAIRI1.Select(Where_, sort_);

                    for (int i = 0; i < SZAIRI1DataRow.Length; i++)
                    {
                        DB.SZAIRI1Row _SZAIRI1Row = SZAIRI1DataRow[i] as DB.SZAIRI1Row;

                        _WSELTB1Row = dt.NewWSELTB1Row();

                        _WSELTB1Row.VIEWIDX = viewIndex_;

                        _WSELTB1Row.C1 = _SZAIRI1Row.C1;
                        // C2 shows C231 here, and A_C3 is set to 1 on every row.
                        _WSELTB1Row.C2 = _SZAIRI1Row.C231;
                        _WSELTB1Row.A_C2 = (_WSELTB1Row.C2 == 1) ? (byte)1 : (byte)2;
                        _WSELTB1Row.A_C3 = 1;
                        _WSELTB1Row.C4 = (_WSELTB1Row.C2 == 1) ? true : false;
                        _WSELTB1Row.C5 = IsC5_;
                        _WSELTB1Row.C6 = _SZAIRI1Row.C3;

                        _WSELTB1Row.C101 = _SZAIRI1Row.C101;
                        _WSELTB1Row.C102 = _SZAIRI1Row.C102;

                        _WSELTB1Row.C113 = _SZAIRI1Row.C113;
                        _WSELTB1Row.C114 = _SZAIRI1Row.C114;
                        _WSELTB1Row.C116 = _SZAIRI1Row.C116;
                        _WSELTB1Row.C117 = _SZAIRI1Row.C117;
                        _WSELTB1Row.C119 = _SZAIRI1Row.C119;
                        _WSELTB1Row.C126 = _SZAIRI1Row.C126;
                        _WSELTB1Row.C128 = _SZAIRI1Row.C128;
                        _WSELTB1Row.C129 = _SZAIRI1Row.C129;
                        _WSELTB1Row.C173 = _SZAIRI1Row.C173;

                        _WSELTB1Row.C202 = _SZAIRI1Row.C202;
                        _WSELTB1Row.C203 = _SZAIRI1Row.C203;
                        _WSELTB1Row.C204 = _SZAIRI1Row.C204;
                        _WSELTB1Row.C211 = _SZAIRI1Row.C211;
                        _WSELTB1Row.C216 = _SZAIRI1Row.C216;
                        _WSELTB1Row.C232 = _SZAIRI1Row.C232;
                        _WSELTB1Row.C411 = _SZAIRI1Row.C411;

                        dt.AddWSELTB1Row(_WSELTB1Row);

                        viewIndex_++;
                    }
                }
                else if (IsID_ == "S11F40")
                {
                    // S11F40 lists two parts in one table. The first is group 7 rows with C101 立木,
                    // and the second is group 1 rows taken label by label in _15Sort11_4_1 order.
                    // Both parts require C201 and C231 to be 0 and F1 false, and C2 shows C401.
                    Where_ = "C2=7 AND C101='立木' AND C201=0 AND C231=0 AND F1=false";

                    string Wh_ = Where_ + Where2_;
                    // sort_ is set here, before either query, so both parts sort by C3 within each
                    // query.
                    sort_ = "C3";

                    SZAIRI1DataRow = (D.T as DB).SZAIRI1.Select(Wh_, sort_);

                    for (int i = 0; i < SZAIRI1DataRow.Length; i++)
                    {
                        DB.SZAIRI1Row _SZAIRI1Row = SZAIRI1DataRow[i] as DB.SZAIRI1Row;

                        _WSELTB1Row = dt.NewWSELTB1Row();

                        _WSELTB1Row.VIEWIDX = viewIndex_;

                        _WSELTB1Row.C5 = IsC5_;
                        _WSELTB1Row.C2 = _SZAIRI1Row.C401;
                        _WSELTB1Row.C1 = _SZAIRI1Row.C1;
                        _WSELTB1Row.A_C2 = (_WSELTB1Row.C2 == 1) ? (byte)1 : (byte)2;
                        _WSELTB1Row.C4 = (_WSELTB1Row.C2 == 1) ? true : false;
                        _WSELTB1Row.C6 = _SZAIRI1Row.C3;

                        _WSELTB1Row.C101 = _SZAIRI1Row.C101;
                        _WSELTB1Row.C102 = _SZAIRI1Row.C102;

                        _WSELTB1Row.C113 = _SZAIRI1Row.C113;
                        _WSELTB1Row.C114 = _SZAIRI1Row.C114;
                        _WSELTB1Row.C116 = _SZAIRI1Row.C116;
                        _WSELTB1Row.C117 = _SZAIRI1Row.C117;
                        _WSELTB1Row.C119 = _SZAIRI1Row.C119;
                        _WSELTB1Row.C126 = _SZAIRI1Row.C126;
                        _WSELTB1Row.C128 = _SZAIRI1Row.C128;
                        _WSELTB1Row.C129 = _SZAIRI1Row.C129;
                        _WSELTB1Row.C173 = _SZAIRI1Row.C173;

                        _WSELTB1Row.C202 = _SZAIRI1Row.C202;
                        _WSELTB1Row.C203 = _SZAIRI1Row.C203;
                        _WSELTB1Row.C204 = _SZAIRI1Row.C204;
                        _WSELTB1Row.C211 = _SZAIRI1Row.C211;
                        _WSELTB1Row.C216 = _SZAIRI1Row.C216;
                        _WSELTB1Row.C232 = _SZAIRI1Row.C232;
                        _WSELTB1Row.C411 = _SZAIRI1Row.C411;

                        dt.AddWSELTB1Row(_WSELTB1Row);

                        viewIndex_++;
                    }

                    // The second part keeps using viewIndex_ from the first, so its numbers follow
                    // straight on.
                    Where_ = "C2=1 AND C201=0 AND C231=0 AND F1=false AND ";

                    string[] _15Sort = _15Sort11_4_1;

                    for (int j = 0; j < _15Sort.Length; j++)
                    {
                        SZAIRI1DataRow = (D.T as DB).SZAIRI1.Select(Where_ + "C101='" + _15Sort[j] + "' " + Where2_, sort_);

                        for (int i = 0; i < SZAIRI1DataRow.Length; i++)
                        {
                            DB.SZAIRI1Row _SZAIRI1Row = SZAIRI1DataRow[i] as DB.SZAIRI1Row;

                            _WSELTB1Row = dt.NewWSELTB1Row();

                            _WSELTB1Row.VIEWIDX = viewIndex_;

                            _WSELTB1Row.C5 = IsC5_;
                            _WSELTB1Row.C2 = _SZAIRI1Row.C401;
                            _WSELTB1Row.C1 = _SZAIRI1Row.C1;
                            _WSELTB1Row.A_C2 = (_WSELTB1Row.C2 == 1) ? (byte)1 : (byte)2;
                            _WSELTB1Row.C4 = (_WSELTB1Row.C2 == 1) ? true : false;
                            _WSELTB1Row.C6 = _SZAIRI1Row.C3;

                            _WSELTB1Row.C101 = _SZAIRI1Row.C101;
                            _WSELTB1Row.C102 = _SZAIRI1Row.C102;

                            _WSELTB1Row.C113 = _SZAIRI1Row.C113;
                            _WSELTB1Row.C114 = _SZAIRI1Row.C114;
                            _WSELTB1Row.C116 = _SZAIRI1Row.C116;
                            _WSELTB1Row.C117 = _SZAIRI1Row.C117;
                            _WSELTB1Row.C119 = _SZAIRI1Row.C119;
                            _WSELTB1Row.C126 = _SZAIRI1Row.C126;
                            _WSELTB1Row.C128 = _SZAIRI1Row.C128;
                            _WSELTB1Row.C129 = _SZAIRI1Row.C129;
                            _WSELTB1Row.C173 = _SZAIRI1Row.C173;

                            _WSELTB1Row.C202 = _SZAIRI1Row.C202;
                            _WSELTB1Row.C203 = _SZAIRI1Row.C203;
                            _WSELTB1Row.C204 = _SZAIRI1Row.C204;
                            _WSELTB1Row.C211 = _SZAIRI1Row.C211;
                            _WSELTB1Row.C216 = _SZAIRI1Row.C216;
                            _WSELTB1Row.C232 = _SZAIRI1Row.C232;
                            _WSELTB1Row.C411 = _SZAIRI1Row.C411;

                            dt.AddWSELTB1Row(_WSELTB1Row);

                            viewIndex_++;
                        }
                    }
                }
                else if (IsID_ == "S12000")
                {
                    // S12000 takes group 1 rows with C201, C231 and C401 all 0, in _15Sort12
                    // order, and lists a property only if SZAKYO1 has rows whose C2 equals its C1
                    // and whose C101 equals C1_.
                    Where_ = "C2=1 AND C201=0 AND C231=0 AND C401=0 AND ";
                    sort_ = "C3";

                    string[] _15Sort = _15Sort12;

                    for (int j = 0; j < _15Sort.Length; j++)
                    {
                        SZAIRI1DataRow = (D.T as DB).SZAIRI1.Select(Where_ + "C101='" + _15Sort[j] + "' " + Where2_, sort_);

                        for (int i = 0; i < SZAIRI1DataRow.Length; i++)
                        {
                            DB.SZAIRI1Row _SZAIRI1Row = SZAIRI1DataRow[i] as DB.SZAIRI1Row;

                            _WSELTB1Row = dt.NewWSELTB1Row();

                            _WSELTB1Row.VIEWIDX = viewIndex_;

                            _WSELTB1Row.C1 = _SZAIRI1Row.C1;
                            _WSELTB1Row.C5 = IsC5_;
                            _WSELTB1Row.C6 = _SZAIRI1Row.C3;

                            // A property without such rows is skipped entirely, so viewIndex_
                            // advances only for listed rows.
                            ojb = (D.T as DB).SZAKYO1.Compute(DEFAULT_COUNT, "C2=" + _SZAIRI1Row.C1 + " AND C101=" + C1_);

                            if (!(ojb is DBNull) && (int)ojb != 0)
                            {
                                // C2 is 1 when any of those SZAKYO1 rows has C1200 1, and 0
                                // otherwise. C1201 and C1202 come from the first such row with
                                // attributes 2, or are emptied with attributes 1 when there is
                                // none.
                                _WSELTB1Row.C2 = (((int)(D.T as DB).SZAKYO1.Compute(DEFAULT_COUNT, "C1200 = 1 AND C2=" + _SZAIRI1Row.C1 + " AND C101=" + C1_) == 0) ? (byte)0 : (byte)1);

                                _WSELTB1Row.A_C2 = (D.IsReadOnly) ? (byte)1 : (byte)2;

                                SZAKYO1DataRow = (D.T as DB).SZAKYO1.Select("C1200 = 1 AND " + " C2=" + _SZAIRI1Row.C1 + " AND C101=" + C1_, string.Empty);

                                if (SZAKYO1DataRow.Length == 0)
                                {
                                    _WSELTB1Row.A_C1201 = 1;
                                    _WSELTB1Row.A_C1202 = 1;

                                    _WSELTB1Row.C1201 = string.Empty;
                                    _WSELTB1Row.C1202 = string.Empty;
                                }
                                else
                                {
                                    _WSELTB1Row.A_C1201 = 2;
                                    _WSELTB1Row.A_C1202 = 2;

                                    _WSELTB1Row.C1201 = (string)SZAKYO1DataRow[0]["C1201"];
                                    _WSELTB1Row.C1202 = (string)SZAKYO1DataRow[0]["C1202"];
                                }

                                _WSELTB1Row.C4 = (_WSELTB1Row.C2 == 1) ? true : false;

                                _WSELTB1Row.C101 = _SZAIRI1Row.C101;
                                _WSELTB1Row.C102 = _SZAIRI1Row.C102;
                                _WSELTB1Row.C113 = _SZAIRI1Row.C113;
                                _WSELTB1Row.C114 = _SZAIRI1Row.C114;
                                _WSELTB1Row.C116 = _SZAIRI1Row.C116;
                                _WSELTB1Row.C117 = _SZAIRI1Row.C117;
                                _WSELTB1Row.C119 = _SZAIRI1Row.C119;
                                _WSELTB1Row.C124 = _SZAIRI1Row.C124;
                                _WSELTB1Row.C126 = _SZAIRI1Row.C126;
                                _WSELTB1Row.C128 = _SZAIRI1Row.C128;
                                _WSELTB1Row.C129 = _SZAIRI1Row.C129;
                                _WSELTB1Row.C173 = _SZAIRI1Row.C173;

                                _WSELTB1Row.C202 = _SZAIRI1Row.C202;
                                _WSELTB1Row.C203 = _SZAIRI1Row.C203;
                                _WSELTB1Row.C204 = _SZAIRI1Row.C204;
                                _WSELTB1Row.C211 = _SZAIRI1Row.C211;
                                _WSELTB1Row.C216 = _SZAIRI1Row.C216;
                                _WSELTB1Row.C232 = _SZAIRI1Row.C232;
                                _WSELTB1Row.C411 = _SZAIRI1Row.C411;

                                dt.AddWSELTB1Row(_WSELTB1Row);

                                viewIndex_++;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Ensures SZAKYO1 has entry rows for property C1_ on form Type_. With New_, one row is
        /// added without any counting. Otherwise the property is padded to 20 rows for 第11表付表4 or
        /// to 10 rows for other forms. Once that count is reached, 第11表付表1 gets one more row when
        /// its last row already holds data. Nothing happens when IsSZAIRI1Row returns null.
        /// </summary>
        public static void F11MakeDefultData(DataManager D,SozokCommonCls.ZaisanSelectFormType Type_, int C1_, bool New_)
        {
            DB.SZAIRI1Row _SZAIRI1Row = null;

            object ojb = null;

            int count = 0;
            int index = 0;
            int maxSZAKYO1C5 = 0;

            // SZAKYO1 rows point at their property through C2, which New_SZAKYO fills from the
            // SZAIRI1 row's C1.
            string WhrSZAKYO1 = "C2=" + C1_.ToString();
            string Where_ = WhrSZAKYO1;

            try
            {
                _SZAIRI1Row = CalculateCommon.IsSZAIRI1Row(D, C1_);

                if (_SZAIRI1Row != null)
                {
                    if (New_)
                    {
                        New_SZAKYO(D, Type_, _SZAIRI1Row, WhrSZAKYO1);
                    }
                    else
                    {
                        // index is the target row count for this property.
                        if (Type_ == SozokCommonCls.ZaisanSelectFormType.第11表付表4)
                        {
                            index = 20;
                        }
                        else
                        {
                            index = 10;
                        }

                        // Example: a 付表4 property with 7 rows gets 13 more, and one with 25 rows
                        // gets none.
                        count = (D.T as DB).SZAKYO1.Select(WhrSZAKYO1).Length;

                        if (count < index)
                        {
                            // 指定行数に満たない場合、不足分の行を作成する。
                            for (int i = 0; i < (index - count); i++)
                            {
                                New_SZAKYO(D, Type_, _SZAIRI1Row, WhrSZAKYO1);
                            }
                        }
                        else
                        {
                            if (Type_ == SozokCommonCls.ZaisanSelectFormType.第11表付表1)
                            {
                                // まずは、入力の途中の行を取得
                                ojb = (D.T as DB).SZAKYO1.Compute("COUNT(C5)", WhrSZAKYO1);

                                // The number of C5 values is taken as the last row's C5, which
                                // holds while C5 runs 1, 2, 3 and so on, as New_SZAKYO assigns it.
                                // Example: 10 rows numbered 1 to 10 give 10, and the test below
                                // looks at the row with C5 10.
                                maxSZAKYO1C5 = (ojb is DBNull) ? 1 : (int)ojb;

                                Where_ = Where_
                                        + " AND C5=" + maxSZAKYO1C5.ToString()
                                        + " AND ("
                                        + "C111 <> ''" + " OR "
                                        + "C112 <> 0" + " OR "
                                        + "C113 <> 0" + " OR "
                                        + "C211 <> ''" + " OR "
                                        + "C212 <> ''" + " OR "
                                        + "C231 <> ''" + " OR "
                                        + "C214 <> ''" + " OR "
                                        + "C215 <> 0" + " OR "
                                        + "C216 <> ''" + " OR "
                                        + "C217 <> 0" + ")";

                                // If that row has any listed column filled, one blank row is
                                // appended after it; when that row is still empty, nothing is
                                // added.
                                ojb = (D.T as DB).SZAKYO1.Compute(DEFAULT_COUNT, Where_);

                                if (!(ojb is DBNull) && (int)ojb >= 1)
                                {
                                    New_SZAKYO(D, Type_, _SZAIRI1Row, WhrSZAKYO1);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends one SZAKYO1 row for the given property. VIEWIDX and C1 come from the table's
        /// maximum plus one, and C5 from the property's row count plus one.
        /// </summary>
        public static void New_SZAKYO(DataManager D, SozokCommonCls.ZaisanSelectFormType Type_, DB.SZAIRI1Row _SZAIRI1Row, string Where_)
        {
            bool e_save = D.InvokeEvent;

            object ojb = null;

            int View = 0;      // VIEWIDX
            int C1 = 0;        // C1
            int C5 = 0;        // C5

            DB.SZAKYO1Row _SZAKYO1Row = null;
            DB.SZAKYO1DataTable dt;

            try
            {
                // The caller's event setting is restored in finally even when adding the row
                // fails.
                D.InvokeEvent = false;

                dt = (D.T as DB).SZAKYO1;

                // VIEWIDX
                ojb = dt.Compute(DEFAULT_MAX, null);
                // This is based on the maximum, so a removed row does not lead to a repeated
                // value.
                View = ojb is DBNull ? 1 : (int)ojb + 1;

                // C1
                ojb = dt.Compute("MAX(C1)", null);
                C1 = ojb is DBNull ? 1 : (int)ojb + 1;

                // C5
                ojb = dt.Compute("COUNT(C5)", Where_);
                // COUNT(C5) under Where_ counts the property's rows, so C5 is that count plus one.
                // Example: three existing rows give C5 4, whatever C5 values they hold.
                C5 = ojb is DBNull ? 1 : (int)ojb + 1;

                _SZAKYO1Row = dt.NewSZAKYO1Row();

                _SZAKYO1Row.VIEWIDX = View;

                _SZAKYO1Row.C1 = C1;
                // C2 to C4 and C6 copy the property's C1, C2, C3 and C101, which links the new row
                // back to its SZAIRI1 row.
                _SZAKYO1Row.C2 = _SZAIRI1Row.C1;
                _SZAKYO1Row.C3 = _SZAIRI1Row.C2;
                _SZAKYO1Row.C4 = _SZAIRI1Row.C3;
                _SZAKYO1Row.C5 = C5;
                _SZAKYO1Row.C6 = _SZAIRI1Row.C101;

                // Defaults for every form: C214 and C216 hold "0", the listed attributes are 1 and
                // A_C231 is 6. Forms not named in the switch below keep these defaults and get no
                // F flag.
                _SZAKYO1Row.C214 = "0";
                _SZAKYO1Row.C216 = "0";

                _SZAKYO1Row.A_C112 = 1;
                _SZAKYO1Row.A_C113 = 1;
                _SZAKYO1Row.A_C211 = 1;
                _SZAKYO1Row.A_C212 = 1;
                _SZAKYO1Row.A_C214 = 1;
                _SZAKYO1Row.A_C215 = 1;
                _SZAKYO1Row.A_C216 = 1;
                _SZAKYO1Row.A_C231 = 6;

                // 通常、別表1、別表1の2は同じ変数セット
                switch (Type_)
                {
                    // Each named form sets its own flag: F1 for 付表1, F2 for both 別表1 forms and F3
                    // for 付表4. 付表1 also empties C214 and C216.
                    case SozokCommonCls.ZaisanSelectFormType.第11表付表1:

                        _SZAKYO1Row.C214 = string.Empty;
                        _SZAKYO1Row.C216 = string.Empty;

                        _SZAKYO1Row.A_C217 = 1;
                        _SZAKYO1Row.F1 = true;

                        break;

                    case SozokCommonCls.ZaisanSelectFormType.第11表付表1別表1:
                    case SozokCommonCls.ZaisanSelectFormType.第11表付表1別表1の2:

                        _SZAKYO1Row.F2 = true;

                        break;

                    case SozokCommonCls.ZaisanSelectFormType.第11表付表4:

                        _SZAKYO1Row.C214 = string.Empty;

                        _SZAKYO1Row.A_C217 = 2;
                        _SZAKYO1Row.A_C411 = 1;

                        _SZAKYO1Row.A_C217 = 1;

                        _SZAKYO1Row.F3 = true;

                        break;
                }

                dt.AddSZAKYO1Row(_SZAKYO1Row);
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = e_save;
            }
        }

        /// <summary>
        /// Appends to S11F232 one row per KSOZK11 row with nonzero C1, in C1 order, tagging each
        /// with F11_ in C1 and copying C1, C2 and C11 into C2, C3 and C10. The table is not
        /// cleared, so a second call with the same F11_ adds a second set. The summary row made by
        /// DefaultKSOZK1_SUM has C1 0 and is skipped.
        /// </summary>
        public static void MakeS11F232(DataManager D, int F11_)
        {
            DB.S11F232DataTable dt = null;
            DB.S11F232Row _S11F232Row = null;

            object ojb = null;

            try
            {
                dt = (D.T as DB).S11F232;

                // The filter and sort give one S11F232 row per listed KSOZK11 row, in ascending
                // C1.
                foreach (DB.KSOZK11Row item in (D.T as DB).KSOZK11.Select("C1<>0", "C1"))
                {
                    _S11F232Row = dt.NewS11F232Row();

                    // VIEWIDX is recomputed for each row from the table maximum after the previous
                    // Add, so every added row gets the next number.
                    ojb = dt.Compute(DEFAULT_MAX, null);
                    _S11F232Row.VIEWIDX = (ojb is DBNull) ? 1 : (int)ojb + 1;

                    _S11F232Row.C1 = F11_;
                    _S11F232Row.C2 = item.C1;
                    _S11F232Row.C3 = item.C2;
                    _S11F232Row.C10 = item.C11;

                    dt.AddS11F232Row(_S11F232Row);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the S082A0_T_1_1_* entry fields. BoolType_ 0 prepares a new entry, with field 1
        /// set to the next C20 number and the other fields emptied or zeroed. BoolType_ 1 shows the
        /// first S082A01 row whose C21 is C21_. Fields 2 to 13 are set to FieldAttribute.Protect
        /// before the values are written and back to Normal afterwards.
        /// </summary>
        public static void MakeWorkTable_S082A01(DataManager D, int BoolType_, int C21_)
        {
            System.Data.DataRow[] SZAIRI1DataRow = null;

            object count = null;

            DB.S082A01Row S082A01Row = null;

            try
            {
                D["S082A0_T_1_1_2"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_3"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_4"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_5"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_6"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_7"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_8"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_9"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_10"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_11"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_12"].A = FieldAttribute.Protect;
                D["S082A0_T_1_1_13"].A = FieldAttribute.Protect;

                switch (BoolType_)
                {
                    case 0:

                        // Example: C20 values 1, 2 and 5 give 6, and an empty table gives 1.
                        count = (D.T as DB).S082A01.Compute("MAX(C20)", null);
                        D["S082A0_T_1_1_1"].I = (count is DBNull) ? 1 : (int)count + 1;

                        D["S082A0_T_1_1_2"].S = string.Empty;
                        D["S082A0_T_1_1_3"].S = string.Empty;
                        D["S082A0_T_1_1_4"].S = string.Empty;
                        D["S082A0_T_1_1_5"].S = string.Empty;

                        D["S082A0_T_1_1_6"].C = 0;
                        D["S082A0_T_1_1_7"].C = 0;

                        D["S082A0_T_1_1_8"].I = 0;
                        D["S082A0_T_1_1_9"].I = 0;
                        D["S082A0_T_1_1_10"].I = 0;

                        D["S082A0_T_1_1_11"].S = string.Empty;
                        D["S082A0_T_1_1_12"].S = string.Empty;
                        D["S082A0_T_1_1_13"].S = string.Empty;

                        break;

                    case 1:

                        SZAIRI1DataRow = (D.T as DB).S082A01.Select("C21=" + C21_.ToString());

                        // When no row has that C21, the fields keep their previous values.
                        if (SZAIRI1DataRow.Length != 0)
                        {
                            // If several rows share the C21 value, only the first one returned by
                            // Select is shown.
                            S082A01Row = SZAIRI1DataRow[0] as DB.S082A01Row;

                            D["S082A0_T_1_1_1"].I = S082A01Row.C20;
                            D["S082A0_T_1_1_2"].S = S082A01Row.C22;
                            D["S082A0_T_1_1_3"].S = S082A01Row.C51;
                            D["S082A0_T_1_1_4"].S = S082A01Row.C52;
                            D["S082A0_T_1_1_5"].S = S082A01Row.C53;
                            D["S082A0_T_1_1_6"].C = S082A01Row.C54;
                            D["S082A0_T_1_1_7"].C = S082A01Row.C55;
                            D["S082A0_T_1_1_8"].I = S082A01Row.C56;
                            D["S082A0_T_1_1_9"].I = S082A01Row.C10;
                            D["S082A0_T_1_1_10"].I = S082A01Row.C11;
                            D["S082A0_T_1_1_11"].S = S082A01Row.C12;
                            D["S082A0_T_1_1_12"].S = S082A01Row.C57;
                            D["S082A0_T_1_1_13"].S = S082A01Row.C58;
                        }

                        break;

                    default:
                        break;
                }

                // Field 10 is not in this list, so it keeps the Protect attribute set at the
                // start, and field 1 gets no attribute here. Any BoolType_ other than 0 or 1
                // changes no values but still runs both attribute passes.
                D["S082A0_T_1_1_2"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_3"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_4"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_5"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_6"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_7"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_8"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_9"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_11"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_12"].A = FieldAttribute.Normal;
                D["S082A0_T_1_1_13"].A = FieldAttribute.Normal;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as MakeWorkTable_S082A01, for the S0822A_T_1_1_* fields and the S0822A1
        /// table, including field 10 staying Protect afterwards.
        /// </summary>
        public static void MakeWorkTable_S0822A1(DataManager D, int BoolType_, int C21_)
        {
            System.Data.DataRow[] SZAIRI1DataRow = null;

            object count = null;

            DB.S0822A1Row S0822A1Row = null;

            try
            {
                D["S0822A_T_1_1_2"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_3"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_4"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_5"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_6"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_7"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_8"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_9"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_10"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_11"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_12"].A = FieldAttribute.Protect;
                D["S0822A_T_1_1_13"].A = FieldAttribute.Protect;

                switch (BoolType_)
                {
                    case 0:

                        count = (D.T as DB).S0822A1.Compute("MAX(C20)", null);
                        // The same next-number rule: the largest C20 plus one, or 1 on an empty
                        // table.
                        D["S0822A_T_1_1_1"].I = (count is DBNull) ? 1 : (int)count + 1;

                        D["S0822A_T_1_1_2"].S = string.Empty;
                        D["S0822A_T_1_1_3"].S = string.Empty;
                        D["S0822A_T_1_1_4"].S = string.Empty;
                        D["S0822A_T_1_1_5"].S = string.Empty;

                        D["S0822A_T_1_1_6"].C = 0;
                        D["S0822A_T_1_1_7"].C = 0;

                        D["S0822A_T_1_1_8"].I = 0;
                        D["S0822A_T_1_1_9"].I = 0;
                        D["S0822A_T_1_1_10"].I = 0;

                        D["S0822A_T_1_1_11"].S = string.Empty;
                        D["S0822A_T_1_1_12"].S = string.Empty;
                        D["S0822A_T_1_1_13"].S = string.Empty;

                        break;

                    case 1:
                        {
                            SZAIRI1DataRow = (D.T as DB).S0822A1.Select("C21=" + C21_.ToString());

                            if (SZAIRI1DataRow.Length != 0)
                            {
                                S0822A1Row = SZAIRI1DataRow[0] as DB.S0822A1Row;

                                D["S0822A_T_1_1_1"].I = S0822A1Row.C20;
                                D["S0822A_T_1_1_2"].S = S0822A1Row.C22;
                                D["S0822A_T_1_1_3"].S = S0822A1Row.C51;
                                D["S0822A_T_1_1_4"].S = S0822A1Row.C52;
                                D["S0822A_T_1_1_5"].S = S0822A1Row.C53;
                                D["S0822A_T_1_1_6"].C = S0822A1Row.C54;
                                D["S0822A_T_1_1_7"].C = S0822A1Row.C55;
                                D["S0822A_T_1_1_8"].I = S0822A1Row.C56;
                                D["S0822A_T_1_1_9"].I = S0822A1Row.C10;
                                D["S0822A_T_1_1_10"].I = S0822A1Row.C11;
                                D["S0822A_T_1_1_11"].S = S0822A1Row.C12;
                                D["S0822A_T_1_1_12"].S = S0822A1Row.C57;
                                D["S0822A_T_1_1_13"].S = S0822A1Row.C58;
                            }

                            break;
                        }
                    default:
                        break;
                }

                D["S0822A_T_1_1_2"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_3"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_4"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_5"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_6"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_7"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_8"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_9"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_11"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_12"].A = FieldAttribute.Normal;
                D["S0822A_T_1_1_13"].A = FieldAttribute.Normal;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern for seven S085A0_T_1_1_* fields and S085A01. A new entry gets field 20 as
        /// the next C20 number. An existing entry is found with CalculateCommon.IsS085A01Row and a
        /// null check instead of Select. All seven protected fields are set back to Normal.
        /// </summary>
        public static void MakeWorkTable_S085A01(DataManager D, int BoolType_, int C21_)
        {
            object count = null;
            DB.S085A01Row _S085A01Row = null;

            try
            {
                D["S085A0_T_1_1_22"].A = FieldAttribute.Protect;
                D["S085A0_T_1_1_51"].A = FieldAttribute.Protect;
                D["S085A0_T_1_1_52"].A = FieldAttribute.Protect;
                D["S085A0_T_1_1_10"].A = FieldAttribute.Protect;
                D["S085A0_T_1_1_11"].A = FieldAttribute.Protect;
                D["S085A0_T_1_1_12"].A = FieldAttribute.Protect;
                D["S085A0_T_1_1_23"].A = FieldAttribute.Protect;

                switch (BoolType_)
                {
                    case 0:

                        count = (D.T as DB).S085A01.Compute("MAX(C20)", null);
                        D["S085A0_T_1_1_20"].I = (count is DBNull) ? 1 : (int)count + 1;

                        D["S085A0_T_1_1_22"].S = string.Empty;
                        D["S085A0_T_1_1_51"].S = string.Empty;
                        D["S085A0_T_1_1_52"].S = string.Empty;

                        D["S085A0_T_1_1_10"].I = 0;
                        D["S085A0_T_1_1_11"].I = 0;

                        D["S085A0_T_1_1_12"].S = string.Empty;
                        D["S085A0_T_1_1_23"].I = 0;

                        break;

                    case 1:

                        // A null result from the lookup leaves the fields as they were.
                        _S085A01Row = CalculateCommon.IsS085A01Row(D, C21_);

                        if (_S085A01Row != null)
                        {
                            D["S085A0_T_1_1_20"].I = _S085A01Row.C20;
                            D["S085A0_T_1_1_22"].S = _S085A01Row.C22;
                            D["S085A0_T_1_1_51"].S = _S085A01Row.C51;
                            D["S085A0_T_1_1_52"].S = _S085A01Row.C52;
                            D["S085A0_T_1_1_10"].I = _S085A01Row.C10;
                            D["S085A0_T_1_1_11"].I = _S085A01Row.C11;
                            D["S085A0_T_1_1_12"].S = _S085A01Row.C12;
                            // C23 is converted with an int cast before it goes into the field.
                            D["S085A0_T_1_1_23"].I = (int)_S085A01Row.C23;
                        }

                        break;

                    default:
                        break;
                }

                D["S085A0_T_1_1_22"].A = FieldAttribute.Normal;
                D["S085A0_T_1_1_51"].A = FieldAttribute.Normal;
                D["S085A0_T_1_1_52"].A = FieldAttribute.Normal;
                D["S085A0_T_1_1_10"].A = FieldAttribute.Normal;
                D["S085A0_T_1_1_11"].A = FieldAttribute.Normal;
                D["S085A0_T_1_1_12"].A = FieldAttribute.Normal;
                D["S085A0_T_1_1_23"].A = FieldAttribute.Normal;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pads the table named TableName_ up to maxRowsCount_ rows, giving each new row the next
        /// VIEWIDX and some table-specific starting values. A table already at or above the count
        /// gets nothing. Any exception, such as one from a name not in D.T.Tables, is discarded.
        /// </summary>
        public static void CreateInitDBRows(DataManager D, string TableName_, int maxRowsCount_)
        {
            System.Data.DataRow dr = null;

            object maxObj = null;

            bool saveinvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;
                // The loop starts at the current row count, so exactly maxRowsCount_ minus that
                // count rows are added. Example: a table with 2 rows whose largest VIEWIDX is 5,
                // padded to 4, gets VIEWIDX 6 and 7.
                if (D.T.Tables[TableName_].Rows.Count < maxRowsCount_)
                {
                    // 指定行分行追加
                    for (int i = D.T.Tables[TableName_].Rows.Count; i < maxRowsCount_; i++)
                    {
                        dr = D.T.Tables[TableName_].NewRow();

                        // Compute runs again after each Add, so every new row sees the numbers of
                        // the rows added before it.
                        maxObj = D.T.Tables[TableName_].Compute(DEFAULT_MAX, null);

                        dr[DEFAULT_SORTKEY] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                        switch (TableName_)
                        {
                            case "S040001":
                                // S040001 rows start with C1 0 instead of a running number.
                                dr["C1"] = 0;
                                dr["A_C12"] = (byte)1;
                                break;
                            case "S090002":
                            case "S100002":
                                dr["F1"] = false;
                                break;
                            // S130001 and S130002 rows also get the next C1 and a fixed C2 text.
                            // S130001's 債務 is the value MakeWorkTable_WKYOFU1 checks in C3_ to
                            // read S130001 rather than S130002.
                            case "S130001":
                                maxObj = D.T.Tables[TableName_].Compute("MAX(C1)", null);
                                dr["C1"] = maxObj is DBNull ? 1 : (int)maxObj + 1;
                                dr["C2"] = "債務";
                                dr["A_C28"] = (byte)1;

                                break;
                            case "S130002":
                                maxObj = D.T.Tables[TableName_].Compute("MAX(C1)", null);
                                dr["C1"] = maxObj is DBNull ? 1 : (int)maxObj + 1;
                                dr["C2"] = "葬式費用";
                                dr["A_C28"] = (byte)1;

                                break;
                            case "S130003":
                                dr["A_C14"] = (byte)1;
                                dr["A_C17"] = (byte)1;

                                break;
                            case "S140001":
                                // S140001 numbers C10 instead of C1.
                                maxObj = D.T.Tables[TableName_].Compute("MAX(C10)", null);
                                dr["C10"] = maxObj is DBNull ? 1 : (int)maxObj + 1;
                                dr["C11"] = 0;

                                break;

                            // Tables not named in this switch get only VIEWIDX.
                            case "WKYOFU1":
                                dr["A_C13"] = (byte)1;
                                dr["A_C14"] = (byte)1;

                                break;
                            case "HZYOZY1":
                            case "HTENTO1":
                            case "HYOKIN1":
                            case "HSANRI1":
                                // These four tables get the next C1 in addition to VIEWIDX.
                                maxObj = D.T.Tables[TableName_].Compute("MAX(C1)", null);
                                dr["C1"] = maxObj is DBNull ? 1 : (int)maxObj + 1;
                                
                                break;
                        }

                        // Adding the row before the next iteration is what lets the next Compute
                        // include this row's numbers.
                        D.T.Tables[TableName_].Rows.Add(dr);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Pads the rows of tab TabNum_ (C1 = TabNum_) in TableName_ to maxRowsCount_. VIEWIDX is
        /// numbered over the whole table and C5 within the tab, with C10 and C11 0 and A_C14 and
        /// A_C15 1. Example: a tab holding C5 1 and 3, padded to 4 rows, gets two rows with C5 4
        /// and 5.
        /// </summary>
        public static void CreateInitDBRows(DataManager D,
                                            string TableName_,
                                            int maxRowsCount_,
                                            int TabNum_)
        {
            System.Data.DataRow dr = null;

            object maxObj = null;

            bool saveinvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                // Only rows of this tab are counted; other tabs' rows do not reduce how many are
                // added.
                if (D.T.Tables[TableName_].Select("C1=" + TabNum_.ToString()).Length < maxRowsCount_)
                {
                    for (int i = D.T.Tables[TableName_].Select("C1=" + TabNum_.ToString()).Length; i < maxRowsCount_; i++)
                    {
                        dr = D.T.Tables[TableName_].NewRow();

                        maxObj = D.T.Tables[TableName_].Compute(DEFAULT_MAX, null);

                        dr[DEFAULT_SORTKEY] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                        dr["C1"] = TabNum_;

                        // The C5 maximum is taken only over rows with the same C1, so each tab has
                        // its own C5 sequence.
                        maxObj = D.T.Tables[TableName_].Compute("MAX(C5)", "C1=" + TabNum_.ToString());

                        dr["C5"] = maxObj is DBNull ? 1 : (int)maxObj + 1;
                        dr["C10"] = 0;
                        dr["C11"] = 0;
                        dr["A_C14"] = (byte)1;
                        dr["A_C15"] = (byte)1;

                        D.T.Tables[TableName_].Rows.Add(dr);
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Per-tab padding that knows four tables. S082002 and S082202 rows get VIEWIDX, C1 and the
        /// tab's next C5, while S082003 and S082203 rows get only VIEWIDX and C1. For any other
        /// name the loop still runs but adds nothing.
        /// </summary>
        public static void CreateInitDBRows(DataManager D,
                                            string TableName_,
                                            int maxRowsCount_,
                                            int C1_,
                                            bool Flg_)
        {
            System.Data.DataRow dr = null;
            object maxObj = null;

            bool saveinvokeEvent = D.InvokeEvent;

            try
            {
                D.InvokeEvent = false;

                if (D.T.Tables[TableName_].Select("C1=" + C1_.ToString()).Length < maxRowsCount_)
                {
                    for (int i = D.T.Tables[TableName_].Select("C1=" + C1_.ToString()).Length; i < maxRowsCount_; i++)
                    {
                        // Each case creates, numbers and adds its own row, so a name without a
                        // case adds no row in that iteration.
                        switch (TableName_)
                        {
                            case "S082002":
                                dr = D.T.Tables[TableName_].NewRow();

                                maxObj = D.T.Tables[TableName_].Compute(DEFAULT_MAX, null);
                                dr[DEFAULT_SORTKEY] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                                dr["C1"] = C1_;

                                maxObj = D.T.Tables[TableName_].Compute("MAX(C5)", "C1=" + C1_.ToString());
                                dr["C5"] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                                D.T.Tables[TableName_].Rows.Add(dr);

                                break;

                            case "S082003":
                                dr = D.T.Tables[TableName_].NewRow();

                                maxObj = D.T.Tables[TableName_].Compute(DEFAULT_MAX, null);
                                dr[DEFAULT_SORTKEY] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                                dr["C1"] = C1_;

                                D.T.Tables[TableName_].Rows.Add(dr);

                                break;
                            case "S082202":
                                dr = D.T.Tables[TableName_].NewRow();

                                maxObj = D.T.Tables[TableName_].Compute(DEFAULT_MAX, null);
                                dr[DEFAULT_SORTKEY] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                                dr["C1"] = C1_;

                                maxObj = D.T.Tables[TableName_].Compute("MAX(C5)", "C1=" + C1_.ToString());
                                dr["C5"] = maxObj is DBNull ? 1 : (int)maxObj + 1;

                                D.T.Tables[TableName_].Rows.Add(dr);
                                break;
                            case "S082203":
                                dr = D.T.Tables[TableName_].NewRow();

                                maxObj = D.T.Tables[TableName_].Compute(DEFAULT_MAX, null);
                                dr[DEFAULT_SORTKEY] = maxObj is DBNull ? 1 : (int)maxObj + 1;
                                dr["C1"] = C1_;

                                D.T.Tables[TableName_].Rows.Add(dr);
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = saveinvokeEvent;
            }
        }

        /// <summary>
        /// Removes every row of TableName_ that matches the DataTable.Select filter Where_, with
        /// events off, and restores the saved setting in finally.
        /// </summary>
        public static void DeleteInitDBRows(DataManager D, string TableName_, string Where_)
        {
            System.Data.DataRow[] dr = null;

            bool s = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;
                dr = D.T.Tables[TableName_].Select(Where_);

                // Rows.Remove takes each row out of the collection at once instead of marking it
                // deleted, and the loop walks the array returned by Select, so removing rows does
                // not shift it.
                for (int i = 0; i < dr.Length; i++)
                {
                    D.T.Tables[TableName_].Rows.Remove(dr[i]);
                }
            }
            catch
            {
            }
            finally
            {
                D.InvokeEvent = s;
            }
        }
    }
}
