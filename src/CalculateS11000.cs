/*
 * Recalculates the S11000 screen from the dataset held by the DataManager. It first blanks stale
 * S110001 detail rows, then decides which of three mutually exclusive groups of header fields may
 * be edited and zeroes the others. It then rebuilds one S110001 row per KSOZK11 row with non-zero
 * C1, filling two sums taken from SZASUM1 for that row's C2 key. Rows are matched by VIEWIDX
 * through IsS110001Row, which reuses an existing row or appends one, so rows blanked by
 * ClearUserMeisai keep their slots. The running totals of both sums are written back to the
 * S11000_T_2 fields.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio;


namespace Hand.Fendevio.Sozok37
{
    public class CalculateS11000 : ICalculate
    {
        /// <summary>
        /// Ties this calculator to the S11000 form; every field key used below starts with this
        /// same prefix.
        /// </summary>
        public string FormName
        {
            get { return "S11000"; }
        }

        /// <summary>
        /// Runs in a fixed order: clear stale details, set header field states, rebuild the detail
        /// rows, then write totals, which are built only from the rows rebuilt in this pass.
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            object MaxC1 = null;
            string Where_ = String.Empty;
            decimal C11 = 0;
            decimal C12 = 0;
            DataRow[] KSOZK11Rows = null;            
            DB.KSOZK11Row KSOZK11Row = null;
            DB.S110001Row S110001Row = null;


            try
            {
                // MAX(C1) yields DBNull when KSOZK11 has no rows or no C1 values, which is why the
                // next line tests for DBNull before building a filter.
                MaxC1 = (D.T as DB).KSOZK11.Compute("MAX(C1)", null);

                // For example, a maximum C1 of 4 gives "C1>4", so only S110001 rows beyond the
                // current KSOZK11 range are blanked; an empty table gives "C1>0", which blanks
                // every row with a positive C1.
                Where_ = MaxC1 is System.DBNull ? "C1>0" : "C1>" + MaxC1.ToString();

                ClearUserMeisai(D, Where_);

                // These two fields are display-only and are refilled with Utility.GengoString(5)
                // on every pass, so edits to them never persist.
                D["S11000_T_1_1_5"].A = (FieldAttribute)FieldAttribute.Disable;
                D["S11000_T_1_1_5"].S = Utility.GengoString(5);

                D["S11000_T_1_2_5"].A = (FieldAttribute)FieldAttribute.Disable;
                D["S11000_T_1_2_5"].S = Utility.GengoString(5);

                // The flags are tested in this order, so if more than one of T_1_1_1, T_1_2_1 and
                // T_1_3_1 equals 1, the first one wins and the later groups are disabled and
                // zeroed.
                if (D["S11000_T_1_1_1"].I == 1)       //被相続人
                {
                    D["S11000_T_1_1_1"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_1_2"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_1_3"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_1_4"].A = (FieldAttribute)FieldAttribute.Enable;

                    D["S11000_T_1_2_1"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_2"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_3"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_4"].A = (FieldAttribute)FieldAttribute.Disable;

                    D["S11000_T_1_2_1"].I = 0;
                    D["S11000_T_1_2_2"].I = 0;
                    D["S11000_T_1_2_3"].I = 0;
                    D["S11000_T_1_2_4"].I = 0;

                    // Choosing this group also clears the third selector, which keeps the three
                    // choices exclusive on the next pass.
                    D["S11000_T_1_3_1"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_3_1"].I = 0;  
                }
                else if (D["S11000_T_1_2_1"].I == 1)  //相続人
                {
                    D["S11000_T_1_1_1"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_2"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_3"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_4"].A = (FieldAttribute)FieldAttribute.Disable;

                    D["S11000_T_1_1_1"].I = 0;
                    D["S11000_T_1_1_2"].I = 0;
                    D["S11000_T_1_1_3"].I = 0;
                    D["S11000_T_1_1_4"].I = 0;


                    D["S11000_T_1_2_1"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_2_2"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_2_3"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_2_4"].A = (FieldAttribute)FieldAttribute.Enable;

                    D["S11000_T_1_3_1"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_3_1"].I = 0;
                }
                else if (D["S11000_T_1_3_1"].I == 1)    // 生前相続
                {
                    // In this branch T_1_3_1 keeps its current attribute; only the first two
                    // groups are closed, and T_1_1_4 is zeroed further down instead of alongside
                    // the other T_1_1 fields.
                    D["S11000_T_1_1_1"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_2"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_3"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_4"].A = (FieldAttribute)FieldAttribute.Disable;

                    D["S11000_T_1_1_1"].I = 0;
                    D["S11000_T_1_1_2"].I = 0;
                    D["S11000_T_1_1_3"].I = 0;

                    D["S11000_T_1_2_1"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_2"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_3"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_4"].A = (FieldAttribute)FieldAttribute.Disable;

                    D["S11000_T_1_2_1"].I = 0;
                    D["S11000_T_1_2_2"].I = 0;
                    D["S11000_T_1_2_3"].I = 0;
                    D["S11000_T_1_2_4"].I = 0;
                    D["S11000_T_1_1_4"].I = 0;
                }
                else
                {
                    // With no selector set, only the three selector fields stay open, and every
                    // dependent field is disabled and reset to 0.
                    D["S11000_T_1_1_1"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_2_1"].A = (FieldAttribute)FieldAttribute.Enable;
                    D["S11000_T_1_3_1"].A = (FieldAttribute)FieldAttribute.Enable;

                    D["S11000_T_1_1_2"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_3"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_1_4"].A = (FieldAttribute)FieldAttribute.Disable;

                    D["S11000_T_1_2_2"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_3"].A = (FieldAttribute)FieldAttribute.Disable;
                    D["S11000_T_1_2_4"].A = (FieldAttribute)FieldAttribute.Disable;

                    D["S11000_T_1_1_1"].I = 0;
                    D["S11000_T_1_1_2"].I = 0;
                    D["S11000_T_1_1_3"].I = 0;
                    D["S11000_T_1_1_4"].I = 0;

                    D["S11000_T_1_2_1"].I = 0;
                    D["S11000_T_1_2_2"].I = 0;
                    D["S11000_T_1_2_3"].I = 0;
                    D["S11000_T_1_2_4"].I = 0;
                    D["S11000_T_1_1_4"].I = 0;
                }

                // Derived from the selected group: for example, T_1_1_2 = 3 gives T_1_1_6 = 5, and
                // T_1_1_2 = 0 gives 0.
                D["S11000_T_1_1_6"].I = D["S11000_T_1_1_2"].I != 0 ? 5 : 0;
                D["S11000_T_1_2_6"].I = D["S11000_T_1_2_2"].I != 0 ? 5 : 0;

                // Sorting by C1 fixes the detail order: the i-th KSOZK11 row is written to the
                // S110001 row with VIEWIDX i+1.
                KSOZK11Rows = (D.T as DB).KSOZK11.Select("C1<>0", "C1");    

                // Display counter that advances only for rows with data, so empty rows do not
                // consume a number.
                int IDX_ = 1;

                for (int i = 0; i < KSOZK11Rows.Length; i++)
                {
                    KSOZK11Row  = KSOZK11Rows[i] as DB.KSOZK11Row;

                    S110001Row = IsS110001Row(D, i + 1);

                    S110001Row.C1 = KSOZK11Row.C1;
                    S110001Row.C2 = KSOZK11Row.C2;
                    S110001Row.C10 = KSOZK11Row.C11;

                    // Sums SZASUM1 C11 over rows whose C3 equals the fixed label string and whose
                    // C6 equals this row's C2; the next line does the same for C12.
                    S110001Row.C11 = SozokCommonCls.IsCompute(D, "SZASUM1", "SUM(C11)", "C3 = '" + "全\u3000\u3000\u3000\u3000て" + "' AND C6=" + KSOZK11Row.C2.ToString());
                    S110001Row.C12 = SozokCommonCls.IsCompute(D, "SZASUM1", "SUM(C12)", "C3 = '" + "全\u3000\u3000\u3000\u3000て" + "' AND C6=" + KSOZK11Row.C2.ToString());

                    if (S110001Row.C11 != 0 || S110001Row.C12 != 0)   //ＤＢ内にＧ列とＨ列の値が登録されていれば表示できる。
                    {
                        // Example: three rows with sums (100,0), (0,0) and (0,50) receive C9
                        // values 1, 0 and 2.
                        S110001Row.C9 = IDX_;
                        IDX_ ++;
                    }
                    else
                    {
                        S110001Row.C9 = 0;
                    }

                    // Row total is computed after both sums are set; rows with C9 = 0 still add
                    // zero here and to the totals.
                    S110001Row.C13 = S110001Row.C11 + S110001Row.C12;

                    C11 += S110001Row.C11;
                    C12 += S110001Row.C12;
                }

                // Totals cover every rebuilt row: with the example above, T_2_1_1 = 100, T_2_2_1 =
                // 50 and T_2_3_1 = 150.
                D["S11000_T_2_1_1"].C = C11;
                D["S11000_T_2_2_1"].C = C12;
                D["S11000_T_2_3_1"].C = D["S11000_T_2_1_1"].C + D["S11000_T_2_2_1"].C;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the S110001 row holding the given VIEWIDX, creating and appending one when none
        /// exists; any exception inside is swallowed, and the row assigned before it occurred is
        /// returned.
        /// </summary>
        private DB.S110001Row IsS110001Row(DataManager D, int VIEWIDX_)
        {
            DataRow[] DataRows_ = null;
            DB.S110001Row S110001Row = null;

            try
            {
                // Only the first match is used; any further rows with the same VIEWIDX are left
                // untouched.
                DataRows_ = (D.T as DB).S110001.Select("VIEWIDX=" + VIEWIDX_.ToString());

                if (DataRows_.Length != 0)
                {
                    S110001Row = DataRows_[0] as DB.S110001Row;
                }
                else
                {
                    // The VIEWIDX is set before the row is added, so a later lookup with the same
                    // index finds this row.
                    S110001Row = (D.T as DB).S110001.NewS110001Row();
                    S110001Row.VIEWIDX = VIEWIDX_;
                    (D.T as DB).S110001.AddS110001Row(S110001Row);
                }
            }
            catch (System.Exception e)
            {
            }

            return S110001Row;
        }

        /// <summary>
        /// Blanks the values of the rows matching Where_ without removing them, so their VIEWIDX
        /// slots can be reused by IsS110001Row; any exception ends the clearing silently.
        /// </summary>
        private void ClearUserMeisai(DataManager D, string Where_)
        {
            DataRow[] DataRows_ = null;
            DB.S110001Row S110001Row_ = null;

            try
            {
                DataRows_ = (D.T as DB).S110001.Select(Where_);

                foreach (DataRow DataRow_ in DataRows_)
                {
                    S110001Row_ = DataRow_ as DB.S110001Row;

                    S110001Row_.C1 = 0;
                    S110001Row_.C2 = 0;
                    S110001Row_.C9 = 0;
                    // C10 holds the text copied from KSOZK11 C11, so it is reset to an empty
                    // string rather than to 0.
                    S110001Row_.C10 = String.Empty;
                    S110001Row_.C11 = 0;
                    S110001Row_.C12 = 0;
                    S110001Row_.C13 = 0;
                }
            }
            catch
            {
            }
        }
    }
}
