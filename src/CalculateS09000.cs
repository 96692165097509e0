/*
 * Splits a cap over recipients in proportion to their amounts. The cap is set to 5,000,000 times
 * the number of KSOZK11 rows with F1. S090001 detail rows are relinked to KSOZK11 by their C19
 * number, then grouped into S090002 by distinct C18, with each group's C17 summed into C13. Each
 * F1 row of S090002 then receives a share C14, and C15 holds the part of C13 beyond that share.
 * The group total and the two share totals are written to S09000_T_2_1_1, S09000_T_2_2_1 and
 * S09000_T_2_3_1. ClearUserMeisai runs first and unlinks detail rows whose number no longer exists
 * in KSOZK11.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS09000 : ICalculate
	{
        public string FormName
        {
            get
            {
                return "S09000";
            }
        }


		public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            object aaa = null;

            decimal iC17_Total_A = 0;
            decimal iC17_Total_B = 0;
            decimal iC18_Total = 0;
            decimal iC19_Total = 0;

            string C8_Where_ = string.Empty;

            int VIEWIDX = 1;

            int iC5_min = 0;

			DataRow[] aRow_ALL = null;

            DB.KSOZK11Row myKSOZK11Row = null;
            DB.S090001Row s090001_Row = null;
            DB.S090002Row s090002_Row = null;

            try
            {
                ClearUserMeisai(D);

                // ***** ***** 相続人 ***** *****
                aaa = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "F1=true");
                // Stores the count of KSOZK11 rows with F1, using 0 when Compute returns DBNull.
                D["S09000_T_1_1_1"].I = (aaa is System.DBNull ? 0 : (int)aaa);

                // The cap is the count times 5,000,000; for example, 3 counted rows give
                // 15,000,000. It is stored through .D and read back through .C in the comparisons
                // below.
                D["S09000_T_1_1_2"].D = (double)(D["S09000_T_1_1_1"].I * 5000000);

                // ***** ***** 被相続人 ***** *****
                foreach (DataRow row in (D.T as DB).S090001.Select(string.Empty, "VIEWIDX"))
                {
                    s090001_Row = row as DB.S090001Row;

                    // A detail row whose C19 still finds a KSOZK11 row gets C18, C19 and C20
                    // refreshed from it. Otherwise all three are blanked, and the C18<>0 filter
                    // below then leaves the row out of every group.
                    myKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, s090001_Row.C19);
                    if (myKSOZK11Row != null)
                    {
                        s090001_Row.C18 = myKSOZK11Row.C1;
                        s090001_Row.C19 = myKSOZK11Row.C2;
                        s090001_Row.C20 = myKSOZK11Row.C11;
                    }
                    else
                    {
                        s090001_Row.C18 = 0;    // ViewIdx
                        s090001_Row.C19 = 0;    // 法定相続人番号
                        s090001_Row.C20 = string.Empty; // 被相続人氏名
                    }

                    s090001_Row.C22 = Utility.GengoString(5);
                    // C21 becomes 5 only when C14 is nonzero, and 0 otherwise.
                    s090001_Row.C21 = (s090001_Row.C14 != 0 ? 5 : 0);   // 法令別
                }

                // ***** ***** 被相続人ごとまとめ ***** *****
                (D.T as DB).S090002.Rows.Clear();

                // ToTable(true, "C18") keeps one row per distinct C18 value, and zeros are
                // dropped. For example, detail C18 values 2, 2, 5 and 0 give the groups 2 and 5,
                // in that order.
                aRow_ALL = (D.T as DB).S090001.DefaultView.ToTable(true, new string[] { "C18" }).Select("C18<>0", "C18");
                for (int i = 0; i < aRow_ALL.Length; i++)
                {
                    myKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, (int)aRow_ALL[i]["C18"], 0);
                    if (myKSOZK11Row != null)
                    {
                        // VIEWIDX advances only when the lookup succeeds, so the S090002 rows are
                        // numbered 1, 2, 3 with no gaps.
                        s090002_Row = IsS090002Row(D, VIEWIDX);
                        s090002_Row.C10 = myKSOZK11Row.C1;
                        s090002_Row.C11 = myKSOZK11Row.C2;
                        s090002_Row.C12 = myKSOZK11Row.C11;
                        s090002_Row.F1 = myKSOZK11Row.F3;

                        // The group is chosen by C18 but summed by C19. Both columns were set from
                        // the same KSOZK11 row above, so they select the same detail rows. An
                        // empty match returns DBNull and gives 0.
                        aaa = (D.T as DB).S090001.Compute("SUM(C17)", "C19=" + myKSOZK11Row.C2.ToString());
                        s090002_Row.C13 = (aaa is System.DBNull ? 0 : (decimal)aaa);

                        if (s090002_Row.F1)
                        {
                            iC17_Total_A += s090002_Row.C13;
                        }

                        VIEWIDX++;
                    }
                }

                D["S09000_T_2_1_1"].C = iC17_Total_A;

                // 相続人の中で一番順位が高い人(配偶者は低いのでその他になる)

                aaa = (D.T as DB).S090002.Compute("MIN(C10)", "F1=true");
                // The smallest C10 among F1 rows is the one that will absorb the rounding
                // remainder. It is 0 when no row has F1.
                iC5_min = (aaa is System.DBNull ? 0 : (int)aaa);

                // ***** ***** 按分 ***** *****
                aRow_ALL = (D.T as DB).S090002.Select("C10<>0", "C10 DESC");
                // Rows are processed in descending C10, so the row with the smallest C10 comes
                // after every other F1 row. For example, with a cap of 10,000,000 and C13 of
                // 6,000,000 (C10=3) and 9,000,000 (C10=1): the first row gets round(10,000,000 ×
                // 6/15) = 4,000,000, and the last gets 10,000,000 − 4,000,000 = 6,000,000. Their
                // C15 values are 2,000,000 and 3,000,000.
                for (int i = 0; i < aRow_ALL.Length; i++)
                {
                    s090002_Row = aRow_ALL[i] as DB.S090002Row;

                    if (s090002_Row.F1)
                    {
                        // The split happens only when the cap is below the group total. Otherwise
                        // each F1 row keeps its whole C13 as C14, and its C15 is 0.
                        if (D["S09000_T_1_1_2"].C < D["S09000_T_2_1_1"].C)
                        {
                            if ((int) aRow_ALL[i]["C10"] == iC5_min)
                            {
                                s090002_Row.C14 = D["S09000_T_1_1_2"].C - iC17_Total_B;
                            }
                            else
                            {
                                s090002_Row.C14 = (D["S09000_T_2_1_1"].C == 0 ? 0 : Utility.Round(D["S09000_T_1_1_2"].C * s090002_Row.C13 / D["S09000_T_2_1_1"].C, 0));

                                iC17_Total_B += s090002_Row.C14;
                            }
                        }
                        else
                        {
                            s090002_Row.C14 = s090002_Row.C13;
                        }
                    }
                    else
                    {
                        // Rows without F1 get no share, so their full C13 lands in C15, but
                        // neither value is added to the totals.
                        s090002_Row.C14 = 0;
                    }

                    s090002_Row.C15 = s090002_Row.C13 - s090002_Row.C14;

                    if (s090002_Row.F1)
                    {
                        iC18_Total += s090002_Row.C14;
                    }

                    if (s090002_Row.F1)
                    {
                        iC19_Total += s090002_Row.C15;
                    }
                }

                // ***** ***** 総額 ***** *****
                D["S09000_T_2_2_1"].C = iC18_Total;
                D["S09000_T_2_3_1"].C = iC19_Total;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Builds a filter such as "C19&lt;&gt;1 AND C19&lt;&gt;2 AND C19&lt;&gt;0" from every
        /// KSOZK11 C2 value where C1&lt;&gt;0. The filter picks detail rows that point at a number
        /// KSOZK11 no longer has, and their links are blanked. With no KSOZK11 rows the filter is
        /// just "C19&lt;&gt;0".
        /// </summary>
        private void ClearUserMeisai(DataManager D)
        {
            string C8_Where_ = string.Empty;

            DB.KSOZK11Row myKSOZK11Row = null;

            DataRow[] aRow_ALL = null;

            try
            {
                // ***** ***** 相続財産の準婚得者 ***** *****

                foreach (DataRow row in (D.T as DB).KSOZK11.Select("C1<>0"))
                {
                    myKSOZK11Row = row as DB.KSOZK11Row;

                    C8_Where_ += (C8_Where_ == string.Empty ? "C19<>" + myKSOZK11Row.C2.ToString() : " AND C19<>" + myKSOZK11Row.C2.ToString());
                }

                C8_Where_ += (C8_Where_ != string.Empty ? " AND C19<>0" : "C19<>0");

                foreach (DataRow row in (D.T as DB).S090001.Select(C8_Where_))
                {
                    DB.S090001Row s090001_Row = row as DB.S090001Row;

                    s090001_Row.C18 = 0;    // ViewIdx
                    s090001_Row.C19 = 0;    // 法定相続人番号
                    s090001_Row.C20 = string.Empty; // 被相続人氏名
                }

                // ***** ***** 配偶者・子・直系尊属・兄弟姉妹 ***** *****
                foreach (DataRow row in (D.T as DB).S090002.Select("C10<>0"))
                {
                    DB.S090002Row s090002_Row = row as DB.S090002Row;
                    s090002_Row.C10 = 0;
                    s090002_Row.C11 = 0;
                    s090002_Row.C12 = string.Empty;
                    s090002_Row.C13 = 0;
                    s090002_Row.C14 = 0;
                    s090002_Row.C15 = 0;
                    s090002_Row.F1 = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the first S090002 row with the given VIEWIDX, or appends a new one with that
        /// VIEWIDX when none exists.
        /// </summary>
        private DB.S090002Row IsS090002Row(DataManager D, int VIEWIDX_)
        {
            DB.S090002Row s090002_Row = null;

            DataRow[] aRow_ALL = null;

            try
            {
                // VIEWIDX が重複する可能性あり
                aRow_ALL = (D.T as DB).S090002.Select("VIEWIDX=" + VIEWIDX_.ToString());
                if (aRow_ALL.Length != 0)
                {
                    s090002_Row = aRow_ALL[0] as DB.S090002Row;
                }
                else
                {
                    s090002_Row = (D.T as DB).S090002.NewS090002Row();
                    s090002_Row.VIEWIDX = VIEWIDX_;
                    (D.T as DB).S090002.AddS090002Row(s090002_Row);
                }
            }
            catch { }

            return s090002_Row;
        }
	}
}
