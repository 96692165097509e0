/*
 * Computes the S04020 figures. First it unlinks S040002 rows whose C11 no longer matches any
 * current KSOZK11 person. Next it derives three pairs of integer fields from X_SOZOKUDAYyy.
 * Finally it refreshes each S040002 row's person columns and computes six pro-rated amounts plus
 * their total. The clearing step must run before the per-row loop, so stale links are already zero
 * when the lookups happen.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS04020 : ICalculate
    {
		public string FormName { get { return "S04020"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			string SQL = string.Empty;
            DB.KSOZK11Row R = null;

			try
			{
                ClearUserMeisai_S040002(D);
                // The first field of each pair is 5 once X_SOZOKUDAYyy reaches a threshold (2, 3
                // or 4), otherwise 4.
                D["S04020_T_1_1_1"].I = D["X_SOZOKUDAYyy"].I >= 2 ? 5 : 4;
                // The second fields form a countdown. Each value is the previous one minus 1,
                // floored at 0, except it resets to 30 when X_SOZOKUDAYyy equals that pair's
                // position. For example, yy=2 gives 1, 30, 29, and yy=1 gives 30, 29, 28.
                D["S04020_T_1_1_2"].I = D["X_SOZOKUDAYyy"].I == 1 ? 30 : Utility.NegativeToZero(D["X_SOZOKUDAYyy"].I - 1);

                D["S04020_T_1_2_1"].I = D["X_SOZOKUDAYyy"].I >= 3 ? 5 : 4;
                D["S04020_T_1_2_2"].I = D["X_SOZOKUDAYyy"].I == 2 ? 30 : Utility.NegativeToZero(D["S04020_T_1_1_2"].I - 1);

                D["S04020_T_1_3_1"].I = D["X_SOZOKUDAYyy"].I >= 4 ? 5 : 4;
                D["S04020_T_1_3_2"].I = D["X_SOZOKUDAYyy"].I == 3 ? 30 : Utility.NegativeToZero(D["S04020_T_1_2_2"].I - 1);

                // An empty filter returns every S040002 row.
                foreach (DB.S040002Row r in (D.T as DB).S040002.Select(string.Empty))
                {
                    // Looks the person up by C11. When the person is not found, C10 to C12 are
                    // reset to 0/empty.
                    R = CalculateCommon.IsKSOZK11Row(D, r.C11);
                    r.BeginEdit();
                    if (R != null)
                    {
                        r.C10 = R.C1;
                        r.C11 = R.C2;
                        r.C12 = R.C11;
                    }
                    else
                    {
                        r.C10 = 0;
                        r.C11 = 0;
                        r.C12 = string.Empty;
                    }
                    // Each of the six groups follows the same pattern, with the fourth column =
                    // third × second ÷ first, truncated, and 0 when the first is zero. For
                    // example, C21=3, C22=1 and C23=900,000 give C24=300,000.
                    r.C24 = r.C21 == 0 ? 0 : Utility.RoundDown(r.C23 * r.C22 / r.C21, 0);
                    r.C29 = r.C26 == 0 ? 0 : Utility.RoundDown(r.C28 * r.C27 / r.C26, 0);
                    r.C34 = r.C31 == 0 ? 0 : Utility.RoundDown(r.C33 * r.C32 / r.C31, 0);
                    r.C39 = r.C36 == 0 ? 0 : Utility.RoundDown(r.C38 * r.C37 / r.C36, 0);
                    r.C44 = r.C41 == 0 ? 0 : Utility.RoundDown(r.C43 * r.C42 / r.C41, 0);
                    r.C49 = r.C46 == 0 ? 0 : Utility.RoundDown(r.C48 * r.C47 / r.C46, 0);
                    // C51 totals the six pro-rated results.
                    r.C51 = r.C24 + r.C29 + r.C34 + r.C39 + r.C44 + r.C49;
                    r.EndEdit();
                }
			}
			catch (Exception e)
			{
                throw e;
			}
        }

        /// <summary>
        /// Builds a filter such as "C11&lt;&gt;a AND C11&lt;&gt;b AND C11&lt;&gt;0" from the C2 of
        /// every KSOZK11 row with a nonzero C1. Matching S040002 rows point at a person who no
        /// longer exists, and their C10 to C12 are reset. With no such KSOZK11 rows, the filter is
        /// just "C11&lt;&gt;0" and every linked row is cleared.
        /// </summary>
        private void ClearUserMeisai_S040002(DataManager D)
        {
            string cond = string.Empty;
            try
            {
                foreach (DB.KSOZK11Row kr in (D.T as DB).KSOZK11.Select("C1<>0"))
                {
                    cond += cond == string.Empty ? "C11<>" + kr.C2.ToString() : " AND C11<>" + kr.C2.ToString();
                }
                cond += cond != string.Empty ? " AND C11<>0" : "C11<>0";
                foreach (DataRow r in (D.T as DB).S040002.Select(cond))
                {
                    DB.S040002Row rr = (DB.S040002Row)r;
                    rr.BeginEdit();
                    rr.C10 = 0;
                    rr.C11 = 0;
                    rr.C12 = string.Empty;
                    rr.EndEdit();
                }
            }
            catch
            {
            }
        }
    }
}
