/*
 * Fills the S010001 detail table with one row per KSOZK11 row whose C1 is not 0, in C1 order. Each
 * row takes amounts from four other tables, looked up by the row's C2, and the six column totals
 * go to S01000 fields. Before filling, ClearUserMeisai copies a few columns of the existing rows
 * into the shared static ListS010001 and resets surplus or empty rows to defaults. Rows are
 * matched by VIEWIDX, so the n-th KSOZK11 row goes to the row with VIEWIDX n, which IsS010001Row
 * creates on demand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS01000 : ICalculate
    {
        /// <summary>
        /// Static, so the copy is shared by all instances and kept between calls. ClearUserMeisai
        /// sets it to null first, and it stays null when no row has a C1 other than 0.
        /// </summary>
        public static StrS010001[] ListS010001;
        public string FormName
        {
            get { return "S01000"; }
        }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                object O = null;
                string Str = string.Empty;

                decimal Total_11 = 0;
                decimal Total_12 = 0;
                decimal Total_13 = 0;
                decimal Total_14 = 0;
                decimal Total_15 = 0;
                decimal Total_16 = 0;

                DB.KSOZK11Row KSOZK1Row = null;
                DB.S010001Row S010001Row = null;

                DataRow[] KSOZK11Rows = null;


                // Rows with C1 above the largest KSOZK11 C1 count as surplus, or any positive C1
                // when KSOZK11 gives DBNull. A largest C1 of 5 gives C1>5.
                O = (D.T as DB).KSOZK11.Compute("MAX(C1)", null);
                Str = O is System.DBNull ? "C1>0" : "C1>" + O.ToString();

                //原票情報の作成
                ClearUserMeisai(D, Str);

                //計算

                KSOZK11Rows = (D.T as DB).KSOZK11.Select("C1<>0", "C1");
                // VIEWIDX is the 1-based position in C1 order, not C1 itself.
                for (int ii = 0; ii < KSOZK11Rows.Length; ii++)
                {
                    KSOZK1Row = KSOZK11Rows[ii] as DB.KSOZK11Row;
                    S010001Row = IsS010001Row(D, ii + 1);
                    S010001Row.BeginEdit();
                    S010001Row.C1 = KSOZK1Row.C1;
                    S010001Row.C2 = KSOZK1Row.C2;
                    S010001Row.C3 = KSOZK1Row.C11;
                    // F1 is true only when C39 is 0.
                    S010001Row.F1 = KSOZK1Row.C39 == 0 ? true : false;
                    // Each lookup runs twice, once for the null test and once to read the value; a
                    // null result gives 0.
                    S010001Row.C101 = CalculateCommon.IsS110001Row(D, KSOZK1Row.C2) == null ? 0 : CalculateCommon.IsS110001Row(D, KSOZK1Row.C2).C13;
                    S010001Row.C102 = CalculateCommon.IsS112002Row(D, KSOZK1Row.C2) == null ? 0 : CalculateCommon.IsS112002Row(D, KSOZK1Row.C2).C11;
                    S010001Row.C103 = CalculateCommon.IsS130003Row(D, KSOZK1Row.C2) == null ? 0 : CalculateCommon.IsS130003Row(D, KSOZK1Row.C2).C19;
                    // C104 is floored at 0 before C105 is added, so a negative C101 + C102 − C103
                    // does not lower C106.
                    S010001Row.C104 = Utility.NegativeToZero(S010001Row.C101 + S010001Row.C102 - S010001Row.C103);
                    S010001Row.C105 = CalculateCommon.IsS140002Row(D, KSOZK1Row.C2) == null ? 0 : CalculateCommon.IsS140002Row(D, KSOZK1Row.C2).C11;
                    S010001Row.C106 = Utility.RoundDown(S010001Row.C104 + S010001Row.C105,3);
                    S010001Row.EndEdit();

                    Total_11 = Total_11 + S010001Row.C101;
                    Total_12 = Total_12 + S010001Row.C102;
                    Total_13 = Total_13 + S010001Row.C103;
                    Total_14 = Total_14 + S010001Row.C104;
                    Total_15 = Total_15 + S010001Row.C105;
                    Total_16 = Total_16 + S010001Row.C106;
                }

                // The totals cover only the rows filled in this call.
                D["S01000_T_1_1_1"].C = Total_11;
                D["S01000_T_1_1_2"].C = Total_12;
                D["S01000_T_1_1_3"].C = Total_13;
                D["S01000_T_1_1_4"].C = Total_14;
                D["S01000_T_1_1_5"].C = Total_15;
                D["S01000_T_1_1_6"].C = Total_16;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Copies first and resets second, so the copy holds the values the reset is about to
        /// overwrite: C1, C2, the A_C204/C204 and A_C205/C205 pairs, and C801 to C803.
        /// </summary>
        private void ClearUserMeisai(DataManager D, string Where_)
        {
            ListS010001 = null;
            try
            {
                foreach (DB.S010001Row row in (D.T as DB).S010001.Select("C1<>0"))
                {
                    if (ListS010001 == null)
                    {
                        ListS010001 = new StrS010001[1];
                    }
                    else
                    {
                        // The receiver is evaluated before the argument assigns the new array, so
                        // the old elements land in the array one slot longer.
                        ListS010001.CopyTo((ListS010001 = new StrS010001[ListS010001.Length + 1]),0);
                    }
                    // StrS010001 is a struct, so writing through the array element changes the
                    // stored element in place.
                    ListS010001[ListS010001.Length - 1].C1 = row.C1;
                    ListS010001[ListS010001.Length - 1].C2 = row.C2;

                    ListS010001[ListS010001.Length - 1].A_C204 = row.A_C204;
                    ListS010001[ListS010001.Length - 1].C204 = row.C204;
                    ListS010001[ListS010001.Length - 1].A_C205 = row.A_C205;
                    ListS010001[ListS010001.Length - 1].C205 = row.C205;
                    ListS010001[ListS010001.Length - 1].C801 = row.C801;
                    ListS010001[ListS010001.Length - 1].C802 = row.C802;
                    ListS010001[ListS010001.Length - 1].C803 = row.C803;
                }
                // Matches rows above the limit passed in Where_ and rows with C1 equal to 0; rows
                // with C1 from 1 up to that limit are left untouched here.
                foreach (DataRow Row in (D.T as DB).S010001.Select(Where_ + " OR C1=0"))
                {
                    DB.S010001Row S010001Row = (DB.S010001Row)Row;
                    S010001Row.BeginEdit();
                    S010001Row.C1 = 0;
                    S010001Row.C2 = 0;
                    S010001Row.C3 = string.Empty;
                    S010001Row.C101 = 0;
                    S010001Row.C102 = 0;
                    S010001Row.C103 = 0;
                    S010001Row.C104 = 0;
                    S010001Row.C105 = 0;
                    S010001Row.C106 = 0;
                    // Flag columns go back to 1, amounts to 0, C3 to empty and F1 to false.
                    S010001Row.A_C204 = 1;
                    S010001Row.C204 = 0;
                    S010001Row.A_C205 = 1;
                    S010001Row.C205 = 0;
                    S010001Row.C206 = 0;
                    S010001Row.C211 = 0;
                    S010001Row.C301 = 0;
                    S010001Row.C302 = 0;
                    S010001Row.C303 = 0;
                    S010001Row.C304 = 0;
                    S010001Row.C305 = 0;
                    S010001Row.C306 = 0;
                    S010001Row.C310 = 0;
                    S010001Row.C311 = 0;
                    S010001Row.C401 = 0;
                    S010001Row.C501 = 0;
                    S010001Row.C502 = 0;
                    S010001Row.C511 = 0;
                    S010001Row.C611 = 0;
                    S010001Row.C701 = 0;
                    S010001Row.C702 = 0;
                    S010001Row.C801 = 0;
                    S010001Row.A_C801 = 1;
                    S010001Row.C802 = 0;
                    S010001Row.A_C802 = 1;
                    S010001Row.C803 = 0;
                    S010001Row.A_C803 = 1;
                    S010001Row.C811 = 0;
                    S010001Row.C812 = 0;
                    S010001Row.F1 = false;
                    S010001Row.EndEdit();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 明細の取得　なければ追加する
        /// </summary>
        /// <param name="D"></param>
        /// <param name="VIEWIDX_"></param>
        /// <returns></returns>
        private DB.S010001Row IsS010001Row(DataManager D, Int32 VIEWIDX_)
        {
            // Returns the first row whose VIEWIDX equals VIEWIDX_, or adds a new row with only
            // VIEWIDX set and returns it.
            DB.S010001Row dr = null;
            DataRow[] DRows = null;
            try
            {
                DRows = (D.T as DB).S010001.Select("VIEWIDX=" + VIEWIDX_.ToString());
                if (DRows.Length == 0)
                {
                    dr = (D.T as DB).S010001.NewS010001Row();
                    dr.VIEWIDX = VIEWIDX_;
                    (D.T as DB).S010001.AddS010001Row(dr);
                }
                else
                {
                    dr = DRows[0] as DB.S010001Row;
                }
            }
            catch
            {
            }
            return dr;
        }

        /// <summary>
        /// Holds the S010001 columns that ClearUserMeisai copies before resetting; the field names
        /// match the row's columns.
        /// </summary>
        public struct StrS010001
        {
            //表示順番
            public Int32 C1;
            public Int32 C2;

            public byte A_C204;
            public decimal C204;
            public byte A_C205; 
            public decimal C205;

            public decimal C801;

            public decimal C802;
            public decimal C803;
        }

    }
}
