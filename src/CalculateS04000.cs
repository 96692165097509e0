/*
 * Rebuilds the S040001 rows from the KSOZK11 rows and then computes amount columns for each filled
 * row. `ClearUserMeisai_S040001` runs first. It snapshots the current C2/C12 pairs, then rewrites
 * rows at VIEWIDX 1, 2, 3… from the KSOZK11 rows with C36=0, carrying each person's C12 over by
 * C2. It then blanks every row past the last one written. `Calculate_S040001` then reads those
 * rewritten rows and fills C11, C13, C14, C18 and C15 from the S010001 and S040F01 rows that share
 * the same C2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS04000 : ICalculate
    {
		public string FormName { get { return "S04000"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			try
			{
                Calculate_S040001(D, eventArgs_);
			}
			catch (Exception e)
			{
                throw e;
			}
		}

        public void Calculate_S040001(DataManager D, EventArgs eventArgs_)
        {
            string SQL = string.Empty;
            DB.S010001Row R010 = null;
            DB.S040F01Row R040F = null;
            try
            {
                ClearUserMeisai_S040001(D);

                // Only rows the clear step filled have a nonzero C2, so blanked trailing rows are
                // left untouched. C1 order matches the order they were written in.
                foreach (DB.S040001Row r in (D.T as DB).S040001.Select("C2<>0", "C1"))
                {
                    R010 = CalculateCommon.IsS010001Row(D, r.C2);
                    CalculateCommon.IsKSOZK11Row(D, r.C2);

                    R040F = CalculateCommon.IsS040F01Row(D, r.C2);

                    r.BeginEdit();
                    r.C11 = R010 != null ? R010.C205 + R010.C206 : 0;
                    // C13 stays zero when C12 is zero or when no S010001 row exists for this C2.
                    // The next line relies on this zero to skip its division.
                    r.C13 = r.C12 != 0 ? R010 != null ? R010.C101 + R010.C102 + R010.C105 : 0 : 0;
                    // Pro-rates C11 by C12/C13 and truncates to a whole number. For example,
                    // C11=1,000,000, C12=300 and C13=1,000 give 300,000.
                    r.C14 = r.C13 == 0 ? 0 : Utility.RoundDown(r.C11 * r.C12 / r.C13, 0);
                    r.C18 = R040F != null ? R040F.C17 : 0;
                    // Takes 20% of what remains after subtracting C14 and C18, truncated and
                    // floored at zero. For example, (1,000,000 − 300,000 − 100,000) × 0.2 =
                    // 120,000. A negative remainder yields 0.
                    r.C15 = Utility.NegativeToZero(Utility.RoundDown((r.C11 - r.C14 - r.C18) * 0.2m, 0));
                    r.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Holds the C1, C2 and C12 values of a row as they were before the rewrite.
        /// </summary>
        private struct Struct_S040001
        {
            public int C1;
            public int C2;
            public decimal C12;
        }

        private void ClearUserMeisai_S040001(DataManager D)
        {
            int VIEWIDX = 1;
            bool flag = false;
            decimal x = 0;
            DB.S040001Row R = null;

            // The snapshot must be taken before any row is overwritten. The rewrite replaces C2 in
            // place, so the link between a person and their entered C12 would otherwise be lost.
            List<Struct_S040001> L040001 = new List<Struct_S040001>();

            try
            {
                foreach (DB.S040001Row sr in (D.T as DB).S040001.Select("C2<>0", "C1"))
                {
                    Struct_S040001 S040001 = new Struct_S040001();
                    S040001.C1 = sr.C1;
                    S040001.C2 = sr.C2;
                    S040001.C12 = sr.C12;
                    L040001.Add(S040001);
                }

                // Each KSOZK11 row with C36=0, in C1 order, goes into the next VIEWIDX slot. A
                // slot is created if it does not exist yet.
                foreach (DB.KSOZK11Row r in (D.T as DB).KSOZK11.Select("C36=0", "C1"))
                {
                    R = IsS040001Row(D, VIEWIDX);
                    R.BeginEdit();
                    R.C1 = r.C1;
                    R.C2 = r.C2;
                    R.C10 = r.C11;
                    x = 0;
                    flag = false;
                    // Takes C12 from the first snapshot entry whose C2 matches. The value stays 0
                    // when the person had no earlier row.
                    foreach (Struct_S040001 s in L040001)
                    {
                        if (s.C2 == r.C2)
                        {
                            flag = true;
                            x = s.C12;
                            break;
                        }
                        else
                        {
                            if (flag) break;
                        }
                    }
                    R.C12 = x;
                    // Filled rows get A_C12 = 2, and cleared rows below get 1.
                    R.A_C12 = 2;
                    R.EndEdit();

                    VIEWIDX++;
                }
                // At this point VIEWIDX is one past the last slot written. For example, three
                // KSOZK11 rows leave it at 4, so rows 4 and above are zeroed and their C10 is
                // emptied.
                foreach (DataRow r in (D.T as DB).S040001.Select("VIEWIDX>=" + VIEWIDX.ToString()))
                {
                    DB.S040001Row sr = (DB.S040001Row)r;
                    sr.BeginEdit();
                    sr.C1 = 0;
                    sr.C2 = 0;
                    sr.C10 = string.Empty;
                    sr.C11 = 0;
                    sr.C12 = 0;
                    sr.A_C12 = 1;
                    sr.C13 = 0;
                    sr.C14 = 0;
                    sr.C15 = 0;
                    sr.C18 = 0;
                    sr.EndEdit();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the first S040001 row with the given VIEWIDX. If there is none, it appends a new
        /// row carrying that index, so successive calls fill slots in sequence.
        /// </summary>
        private DB.S040001Row IsS040001Row(DataManager D, int VIEWIDX_)
        {
            DataRow[] drr = null;
            DB.S040001Row R = null;

            try
            {
                drr = (D.T as DB).S040001.Select("VIEWIDX=" + VIEWIDX_.ToString());
                if (drr.Length != 0)
                {
                    R = drr[0] as DB.S040001Row;
                }
                else
                {
                    R = (D.T as DB).S040001.NewS040001Row();
                    R.VIEWIDX = VIEWIDX_;
                    (D.T as DB).S040001.AddS040001Row(R);
                }
            }
            catch
            {
            }
            return R;
        }
	}
}
