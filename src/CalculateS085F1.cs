/*
 * Refreshes and recalculates the S085F11 rows, which are keyed by a heir's C11 and by C21.
 * Calculate runs ClearUserMeisai, which passes a filter of still-selected heirs to
 * CalculateDefault.DeleteInitDBRows and copies identifying fields from KSOZK11 and S085A01 into
 * each remaining row. It then calls RowCalculate for every row in VIEWIDX order. For rows with C23
 * of 2, RowCalculate derives C501 from the S083001, S085001 and S085003 values that
 * CalculateS08500 writes. The resulting C505 is the field CalculateS08500 sums into S085001.C362.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// S085F1:源泉徴収簿
    /// </summary>
    public class CalculateS085F1 : ICalculate
    {
        #region ﾌｫｰﾑ固有ﾒﾝﾊﾞ
        //本ﾌｫｰﾑの固有変数　===============↓稼動時は下記の文字列を本ﾌｫｰﾑのFormName名に書替え
        public string FormName
        {
            get { return "S085F1"; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// ClearUserMeisai has to run before the rows are selected, because it rewrites C11 and
        /// C21, the keys passed to RowCalculate.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            DataRow[] dRow = null;
            try
            {
                ClearUserMeisai(D);

                dRow = ((DB)D.T).S085F11.Select(string.Empty, "VIEWIDX");
                for (int lc = 0; lc < dRow.Length; lc++)
                {
                    RowCalculate(D, eventArgs_, Convert.ToInt32(dRow[lc]["C11"]),
                                                Convert.ToInt32(dRow[lc]["C21"]));
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Does nothing unless both the S085F11 row for (Key1_, Key2_) and the heir's KSOZK11 row
        /// exist.
        /// </summary>
        public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key1_, int Key2_)
        {
            DB.S085F11Row rowS085F11 = null;
            DB.KSOZK11Row rowKSOZK11 = null;
            DB.S083001Row rowS083001 = null;
            DB.S085001Row rowS085001 = null;
            DB.S085003Row rowS085003 = null;

            try
            {
                rowS085F11 = CalculateCommon.IsS085F11Row(D, Key1_, Key2_);
                rowKSOZK11 = CalculateCommon.IsKSOZK11Row(D, Key1_);

                if (rowS085F11 != null && rowKSOZK11 != null)
                {

                    // A C23 of 2 gives flag 2 to the twelve inputs from C302 to C502, and any
                    // other value gives flag 1. The same test decides below whether C501 is
                    // derived or all of these inputs are zeroed.
                    if (rowS085F11.C23 == 2)
                    {
                        rowS085F11.A_C302 = 2;
                        rowS085F11.A_C303 = 2;
                        rowS085F11.A_C304 = 2;
                        rowS085F11.A_C306 = 2;
                        rowS085F11.A_C307 = 2;
                        rowS085F11.A_C308 = 2;
                        rowS085F11.A_C401 = 2;
                        rowS085F11.A_C412 = 2;
                        rowS085F11.A_C413 = 2;
                        rowS085F11.A_C414 = 2;
                        rowS085F11.A_C421 = 2;
                        rowS085F11.A_C502 = 2;
                    }
                    else
                    {
                        rowS085F11.A_C302 = 1;
                        rowS085F11.A_C303 = 1;
                        rowS085F11.A_C304 = 1;
                        rowS085F11.A_C306 = 1;
                        rowS085F11.A_C307 = 1;
                        rowS085F11.A_C308 = 1;
                        rowS085F11.A_C401 = 1;
                        rowS085F11.A_C412 = 1;
                        rowS085F11.A_C413 = 1;
                        rowS085F11.A_C414 = 1;
                        rowS085F11.A_C421 = 1;
                        rowS085F11.A_C502 = 1;
                    }

                    rowS085F11.C105 = Utility.GengoString(5);
                    rowS085F11.C301 = Utility.GengoString(5);
                    rowS085F11.C305 = Utility.GengoString(5);
                    rowS085F11.C411 = Utility.GengoString(5);

                    // After this branch, C503 is C421 less C502, never below 0. C504 is C421 times
                    // C201 divided by C201+C401, rounded down (1000 × 600 / 1000 = 600), and 0
                    // when that divisor is 0. C505 equals C501 when C503 >= C504; otherwise it is
                    // C501 × C503 / C504, rounded down (300 × 400 / 600 = 200).
                    if ((int)rowS085F11.C23 == 2)
                    {
                        // 画面上の② 準拠法の相続税額
                        if (rowS085F11.A_C501 != 3)
                        {
                            rowS085F11.A_C501 = 4;
                            // A C201 of 0 sets C501 to 0 without any further lookups.
                            if (rowS085F11.C201 == decimal.Zero)
                                rowS085F11.C501 = decimal.Zero;
                            else
                            {
                                rowS083001 = CalculateCommon.IsS083001Row(D, Key1_);
                                rowS085001 = CalculateCommon.IsS085001Row(D, Key1_);

                                // When KSOZK11.F11 is set and S083001.C151 exceeds C152, C501 is
                                // scaled by C152/C151. With F1 set on the heir's S085001 row, it
                                // is the S085003.C101 for this C21 times that ratio, e.g. 800 ×
                                // 300 / 400 = 600. Without F1, it is S083001.C340. A C151 of 0
                                // gives 0.
                                if ((bool)rowKSOZK11.F11 && rowS083001 != null && rowS083001.C151 > rowS083001.C152)
                                {
                                    if (rowS085001 != null && (bool)rowS085001.F1)
                                    {
                                        rowS085003 = CalculateCommon.IsS085003Row(D, rowS085F11.C21);
                                        rowS085F11.C501 = rowS083001.C151 != decimal.Zero ?
                                            rowS085003 != null && rowS083001 != null ?
                                                Utility.RoundDown(rowS085003.C101 * rowS083001.C152 / rowS083001.C151, 2) : decimal.Zero : decimal.Zero;
                                    }
                                    else
                                        rowS085F11.C501 = rowS083001 != null ? rowS083001.C340 : decimal.Zero;
                                }
                                else
                                {
                                    // Otherwise C501 is taken unscaled: the S085003.C101 for this
                                    // C21 when F1 is set, or else the heir's S085001.C350.
                                    if (rowS085001 != null && (bool)rowS085001.F1)
                                    {
                                        rowS085003 = CalculateCommon.IsS085003Row(D, rowS085F11.C21);
                                        rowS085F11.C501 = rowS085003 != null ? rowS085003.C101 : decimal.Zero;
                                    }
                                    else
                                        rowS085F11.C501 = rowS085001 != null ? rowS085001.C350 : decimal.Zero;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For a C23 other than 2, the flag is 1 and C501 and every input are
                        // zeroed. The formulas below then give C503=0 and C504=0, and since 0 >=
                        // 0, C505 equals C501, which is 0.
                        rowS085F11.A_C501 = 1;
                        rowS085F11.C501 = decimal.Zero;
                        rowS085F11.C302 = 0;
                        rowS085F11.C303 = 0;
                        rowS085F11.C304 = 0;
                        rowS085F11.C306 = 0;
                        rowS085F11.C307 = 0;
                        rowS085F11.C308 = 0;
                        rowS085F11.C401 = decimal.Zero;
                        rowS085F11.C412 = 0;
                        rowS085F11.C413 = 0;
                        rowS085F11.C414 = 0;
                        rowS085F11.C421 = decimal.Zero;
                        rowS085F11.C502 = decimal.Zero;
                    }

                    // 画面上の⑤ 外国税額控除額
                    rowS085F11.C503 = Utility.NegativeToZero(rowS085F11.C421 - rowS085F11.C502);

                    // 画面上の⑤ 準拠法の相続税額＋調整税額
                    rowS085F11.C504 = rowS085F11.C201 + rowS085F11.C401 != decimal.Zero ? Utility.RoundDown(rowS085F11.C421 * rowS085F11.C201 / (rowS085F11.C201 + rowS085F11.C401), 0) : decimal.Zero;

                    // 画面上の⑥ 課税される外国税額
                    rowS085F11.C505 = rowS085F11.C503 >= rowS085F11.C504 ? rowS085F11.C501 : rowS085F11.C504 != decimal.Zero ? Utility.RoundDown(rowS085F11.C501 * rowS085F11.C503 / rowS085F11.C504, 0) : decimal.Zero;

                }
            }
            catch
            {
            }
        }

        //====================↓稼動ﾌｫｰﾑに追加　================================
        #region ClearUserButton
        private void ClearUserMeisai(DataManager D)
        {
            DataRow[] drw = null;
            string strSearch = string.Empty;
            string strWork = string.Empty;
            DB.KSOZK11Row rowKSOZK11 = null;
            DB.S085A01Row rowS085A01 = null;
            DB.S085F11Row rowS085F11 = null;

            try
            {
                // Builds a filter excluding the C2 of every KSOZK11 row with C49=0, e.g. "C11<>3
                // AND C11<>5", and passes it with the table name to
                // CalculateDefault.DeleteInitDBRows.
                drw = ((DB)D.T).KSOZK11.Select("C49=0", "C1");
                foreach (DataRow drArray in drw)
                {
                    rowKSOZK11 = (DB.KSOZK11Row)drArray;
                    strSearch += (strSearch == string.Empty ? "C11<>" + rowKSOZK11.C2.ToString()
                                                            : " AND C11<>" + rowKSOZK11.C2.ToString());
                }

                CalculateDefault.DeleteInitDBRows(D, "S085F11", strSearch);


                // The remaining rows are walked in C10,C20 order. Both lookups use the row's
                // current C11 and C21, before those fields are overwritten below.
                drw = ((DB)D.T).S085F11.Select(string.Empty, "C10,C20");

                foreach (DataRow drw1 in drw)
                {
                    rowS085F11 = (DB.S085F11Row)drw1;

                    rowKSOZK11 = CalculateCommon.IsKSOZK11Row(D, rowS085F11.C11);
                    rowS085A01 = CalculateCommon.IsS085A01Row(D, rowS085F11.C21);

                    // Without a KSOZK11 match, C10, C11 and C12 become 0 or empty. Without an
                    // S085A01 match, C20, C21, C22, C51 and C52 do the same. Such a row then
                    // reaches RowCalculate with a key of 0.
                    if (rowKSOZK11 != null)
                    {
                        rowS085F11.C10 = rowKSOZK11.C1;
                        rowS085F11.C11 = rowKSOZK11.C2;
                        rowS085F11.C12 = rowKSOZK11.C11;
                    }
                    else
                    {
                        rowS085F11.C10 = 0;
                        rowS085F11.C11 = 0;
                        rowS085F11.C12 = string.Empty;
                    }

                    if (rowS085A01 != null)
                    {
                        rowS085F11.C20 = rowS085A01.C20;
                        rowS085F11.C21 = rowS085A01.C21;
                        rowS085F11.C22 = rowS085A01.C22;
                        rowS085F11.C51 = rowS085A01.C51;
                        rowS085F11.C52 = rowS085A01.C52;
                    }
                    else
                    {
                        rowS085F11.C20 = 0;
                        rowS085F11.C21 = 0;
                        rowS085F11.C22 = string.Empty;
                        rowS085F11.C51 = string.Empty;
                        rowS085F11.C52 = string.Empty;
                    }

                }
            }
            catch
            {
            }
            return;
        }


        #endregion
        #endregion
    }
}
