/*
 * Computes the S05000 figures as two parallel blocks, the T_1_* fields and the T_2_* fields,
 * chosen by the flag T_0_0_1. The active block is filled and the other is set to zero. Inputs come
 * from KSOZK11 counts, from the first KSOZK11 row with C27=0 and its S010001/S110001 rows, and
 * from values on the S01000, S02000, S03000 and S050F0 forms. A second flag, T_0_0_2, switches
 * several inputs to S050F0 values. Each block pro-rates an amount, raises it to a 160,000,000
 * minimum, caps it, pro-rates again, and finally takes the lesser of that and a remaining
 * difference.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS05000 : ICalculate
    {
		public string FormName { get { return "S05000"; } }

		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
            object obj = null;
            int RECOUNT = 0;
            int RECONST = 0;
            int KSOZK11_C1 = 0;
            DB.KSOZK11Row RK11 = null;
            DB.S010001Row R010 = null;
            DB.S110001Row R110 = null;
            DataRow[] dra = null;

			try
			{
                // RECOUNT counts rows with C39=0, and RECONST counts those that also have C27=1.
                obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
                RECOUNT = obj is DBNull ? 0 : (int)obj;
                obj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0 AND C27=1");
                RECONST = obj is DBNull ? 0 : (int)obj;

                // The first row with C27=0 in C1 order supplies RK11 and the C2 key for the
                // S010001 and S110001 lookups. When no such row exists, RK11, R010 and R110 stay
                // null, and the fields drawn from them become 0.
                dra = (D.T as DB).KSOZK11.Select("C27=0", "C1");
                if (dra.Length != 0)
                {
                    KSOZK11_C1 = (int)dra[0]["C2"];
                    RK11 = dra[0] as DB.KSOZK11Row;
                    R010 = CalculateCommon.IsS010001Row(D, KSOZK11_C1);
                    R110 = CalculateCommon.IsS110001Row(D, KSOZK11_C1);
                }
                else
                {
                    KSOZK11_C1 = -1;
                }
                // True only when at least one C39=0 row exists and all of them have C27=1. For
                // example, 3 such rows all with C27=1 give true, and zero rows give false.
                D["S05000_T_0_0_1"].B = RECOUNT != 0 ? RECOUNT == RECONST ? true : false : false;
                // True when the seven S050F0 values sum to something nonzero.
                D["S05000_T_0_0_2"].B = D["S050F0_T_1_1_4"].C + D["S050F0_T_1_1_5"].C + D["S050F0_T_1_1_7"].C + D["S050F0_T_1_2_1"].C + D["S050F0_T_1_2_2"].C + D["S050F0_T_1_2_4"].C + D["S050F0_T_1_3_7"].C != 0 ? true : false;
                D["S05000_T_1_1_1"].C = D["S05000_T_0_0_1"].B ? 0 :
                                       D["S05000_T_0_0_2"].B ? D["S050F0_T_1_2_6"].C : D["S01000_T_1_1_6"].C;
                D["S05000_T_1_1_2"].I = D["S05000_T_0_0_1"].B ? 0 : RK11 != null ? RK11.C30 : 0;

                D["S05000_T_1_1_3"].I = D["S05000_T_0_0_1"].B ? 0 : RK11 != null ? RK11.C31 : 0;

                // Pro-rates T_1_1_1 by T_1_1_2/T_1_1_3 and truncates. For example, 300,000,000 × 1
                // ÷ 2 gives 150,000,000, which the next line raises to 160,000,000.
                D["S05000_T_1_1_4"].C = Utility.RoundDown(D["S05000_T_1_1_3"].I == 0 ? 0 : D["S05000_T_1_1_1"].C * D["S05000_T_1_1_2"].I / D["S05000_T_1_1_3"].I, 0);
                D["S05000_T_1_1_5"].C = D["S05000_T_0_0_1"].B ? 0 : D["S05000_T_1_1_4"].C > 160000000 ? D["S05000_T_1_1_4"].C : 160000000;
                D["S05000_T_1_2_1"].C = D["S05000_T_0_0_1"].B ? 0 : R110 != null ? R110.C11 : 0;

                D["S05000_T_1_2_2"].C = D["S05000_T_0_0_1"].B ? 0 : R010 != null ? R010.C103 : 0;

                D["S05000_T_1_2_3"].C = D["S05000_T_0_0_1"].B ? 0 : R110 != null ? R110.C12 : 0;

                // The difference is floored at zero before it feeds the larger-of comparison
                // below.
                D["S05000_T_1_2_4"].C = Utility.NegativeToZero(D["S05000_T_1_2_2"].C - D["S05000_T_1_2_3"].C);

                if (D["S05000_T_0_0_1"].B)
                {
                    D["S05000_T_1_2_5"].C = 0;
                    D["S05000_T_1_2_6"].C = 0;
                }
                else
                {
                    D["S05000_T_1_2_5"].C = R010 != null ? R010.C105 : 0;
                    if (D["S05000_T_0_0_2"].B)
                    {
                        D["S05000_T_1_2_6"].C = D["S050F0_T_1_3_12"].C;
                    }
                    else
                    {
                        // The larger of (T_1_2_1 − T_1_2_4 + T_1_2_5) and T_1_2_5, truncated to 3
                        // decimals. For example, 50 − 80 + 20 = −10 against 20 gives 20.
                        D["S05000_T_1_2_6"].C = Utility.RoundDown(D["S05000_T_1_2_1"].C - D["S05000_T_1_2_4"].C + D["S05000_T_1_2_5"].C > D["S05000_T_1_2_5"].C ? D["S05000_T_1_2_1"].C - D["S05000_T_1_2_4"].C + D["S05000_T_1_2_5"].C : D["S05000_T_1_2_5"].C, 3);
                    }
                }
                D["S05000_T_1_3_1"].C = D["S05000_T_0_0_1"].B ? 0 :
                                       D["S05000_T_0_0_2"].B ? D["S050F0_T_1_1_10"].C : D["S02000_T_2_1_1"].C;
                // The smaller of the floored amount and T_1_2_6.
                D["S05000_T_1_3_2"].C = D["S05000_T_1_1_5"].C < D["S05000_T_1_2_6"].C ? D["S05000_T_1_1_5"].C : D["S05000_T_1_2_6"].C;
                D["S05000_T_1_3_3"].C = D["S05000_T_0_0_1"].B ? 0 : D["S05000_T_0_0_2"].B ? D["S050F0_T_1_1_9"].C : D["S05000_T_1_1_1"].C;
                // Pro-rates T_1_3_1 by T_1_3_2/T_1_3_3, and gives 0 for a zero divisor. For
                // example, 10,000,000 × 160,000,000 ÷ 320,000,000 = 5,000,000.
                D["S05000_T_1_3_4"].C = Utility.RoundDown(D["S05000_T_1_3_3"].C == 0 ? 0 : D["S05000_T_1_3_1"].C * D["S05000_T_1_3_2"].C / D["S05000_T_1_3_3"].C, 0);
                if (D["S05000_T_0_0_1"].B)
                {
                    D["S05000_T_1_4_1"].C = 0;
                }
                else
                {
                    D["S05000_T_1_4_1"].C = R010 != null ? R010.C205 + R010.C206 : 0;
                }
                if (D["S05000_T_0_0_1"].B)
                {
                    D["S05000_T_1_4_2"].C = 0;
                }
                else
                {
                    D["S05000_T_1_4_2"].C = R010 != null ? R010.C301 : 0;
                }

                D["S05000_T_1_4_3"].C = Utility.NegativeToZero(D["S05000_T_1_4_1"].C - D["S05000_T_1_4_2"].C);

                // The result is the lesser of the pro-rated amount and the floored difference from
                // S010001.
                D["S05000_T_1_5_1"].C = D["S05000_T_1_3_4"].C > D["S05000_T_1_4_3"].C ? D["S05000_T_1_4_3"].C : D["S05000_T_1_3_4"].C;

                /*** 各人の申告納付額の計算 ***/
                if (D["S05000_T_0_0_1"].B)
                {
                    // This second block mirrors the first but is populated only when T_0_0_1 is
                    // true. Its source for the base amount is S03000 instead of S01000.
                    if (D["S05000_T_0_0_2"].B)
                    {
                        D["S05000_T_2_1_1"].C = D["S050F0_T_1_2_6"].C;
                    }
                    else
                    {
                        D["S05000_T_2_1_1"].C = D["S03000_T_1_1_6"].C;
                    }
                }
                else
                {
                    D["S05000_T_2_1_1"].C = 0;
                }

                D["S05000_T_2_1_2"].I = D["S05000_T_0_0_1"].B ? RK11 != null ? RK11.C30 : 0 : 0;

                D["S05000_T_2_1_3"].I = D["S05000_T_0_0_1"].B ? RK11 != null ? RK11.C31 : 0 : 0;

                D["S05000_T_2_1_4"].C = D["S05000_T_2_1_3"].C == 0 ? 0 : Utility.RoundDown(D["S05000_T_2_1_1"].C * D["S05000_T_2_1_2"].C / D["S05000_T_2_1_3"].C, 0);

                // The same 160,000,000 minimum as the first block applies, but only while T_0_0_1
                // is true.
                D["S05000_T_2_1_5"].C = D["S05000_T_0_0_1"].B ? D["S05000_T_2_1_4"].C > 160000000 ? D["S05000_T_2_1_4"].C : 160000000 : 0;

                D["S05000_T_2_2_1"].C = D["S05000_T_0_0_1"].B ? R110 != null ? R110.C11 : 0 : 0;

                if (D["S05000_T_0_0_1"].B)
                {
                    D["S05000_T_2_2_2"].C = R010 != null ? R010.C103 : 0;
                }
                else
                {
                    D["S05000_T_2_2_2"].C = 0;
                }

                D["S05000_T_2_2_3"].C = D["S05000_T_0_0_1"].B ? R110 != null ? R110.C12 : 0 : 0;

                D["S05000_T_2_2_4"].C = Utility.NegativeToZero(D["S05000_T_2_2_2"].C - D["S05000_T_2_2_3"].C);

                if (D["S05000_T_0_0_1"].B)
                {
                    D["S05000_T_2_2_5"].C = R010 != null ? R010.C105 : 0;
                }
                else
                {
                    D["S05000_T_2_2_5"].C = 0;
                }

                if (D["S05000_T_0_0_1"].B)
                {
                    if (D["S05000_T_0_0_2"].B)
                    {
                        D["S05000_T_2_2_6"].C = D["S050F0_T_1_3_12"].C;
                    }
                    else
                    {
                        // The same larger-of rule as the first block, truncated to 3 decimals.
                        D["S05000_T_2_2_6"].C = Utility.RoundDown(D["S05000_T_2_2_1"].C - D["S05000_T_2_2_4"].C + D["S05000_T_2_2_5"].C > D["S05000_T_2_2_5"].C ? D["S05000_T_2_2_1"].C - D["S05000_T_2_2_4"].C + D["S05000_T_2_2_5"].C : D["S05000_T_2_2_5"].C, 3);
                    }
                }
                else
                {
                    D["S05000_T_2_2_6"].C = 0;
                }

                D["S05000_T_2_3_1"].C = D["S05000_T_0_0_1"].B ? D["S05000_T_0_0_2"].B ? D["S050F0_T_1_1_10"].C : D["S02000_T_2_1_2"].C : 0;

                D["S05000_T_2_3_2"].C = D["S05000_T_2_1_5"].C > D["S05000_T_2_2_6"].C ? D["S05000_T_2_2_6"].C : D["S05000_T_2_1_5"].C;

                D["S05000_T_2_3_3"].C = D["S05000_T_0_0_1"].B ? D["S05000_T_0_0_2"].B ? D["S050F0_T_1_1_9"].C : D["S05000_T_2_1_1"].C : 0;

                D["S05000_T_2_3_4"].C = D["S05000_T_2_3_3"].C == 0 ? 0 : Utility.RoundDown(D["S05000_T_2_3_1"].C * D["S05000_T_2_3_2"].C / D["S05000_T_2_3_3"].C, 0);

                if (D["S05000_T_0_0_1"].B)
                {
                    // Unlike the first block, which sums C205 and C206, this block takes only C206
                    // from S010001.
                    D["S05000_T_2_4_1"].C = R010 != null ? R010.C206 : 0;
                    D["S05000_T_2_4_2"].C = R010 != null ? R010.C301 : 0;
                }
                else
                {
                    D["S05000_T_2_4_1"].C = 0;
                    D["S05000_T_2_4_2"].C = 0;
                }

                D["S05000_T_2_4_3"].C = Utility.NegativeToZero(D["S05000_T_2_4_1"].C - D["S05000_T_2_4_2"].C);

                // The lesser of the pro-rated amount and the floored difference closes this block.
                D["S05000_T_2_5_1"].C = D["S05000_T_2_3_4"].C > D["S05000_T_2_4_3"].C ? D["S05000_T_2_4_3"].C : D["S05000_T_2_3_4"].C;
            }
			catch (Exception e)
			{
                throw e;
			}
        }
	}
}
