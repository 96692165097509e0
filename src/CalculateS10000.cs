/*
 * Runs the same proportional split as the S09000 calculator, over S100001 detail rows and S100002
 * groups, and stores its results in the S10000_* values. The cap is 5,000,000 per KSOZK11 row with
 * F1. Detail rows are relinked to KSOZK11 through C21, and groups are built from distinct C20 with
 * C19 summed into C13. F1 rows then share the cap in proportion to C13, with the smallest C10
 * taking the remainder. The resulting C15 values in S100002 are what CalculateS09001 posts into
 * SZAIRI1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS10000 : ICalculate
	{
        public string FormName
        {
            get
            {
                return "S10000";
            }
        }

		public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            object aaa = null;

            int VIEWIDX = 1;
            int iC5_min = 0;

            decimal iC17_Total_A = 0;
            decimal iC17_Total_B = 0;
            decimal iC18_Total = 0;
            decimal iC19_Total = 0;

            DataRow[] aRow_ALL = null;

            DB.KSOZK11Row myKSOZK11Row = null;
            DB.S100001Row s100001_Row = null;
            DB.S100002Row s100002_Row = null;

            try
            {
                ClearUserMeisai(D);

                // ***** ***** 相続人 ***** *****
                aaa = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "F1=true");
                D["S10000_T_1_1_1"].I = (aaa is System.DBNull ? 0 : (int)aaa);
                // For example, two counted rows give a cap of 10,000,000, read back through .C
                // below.
                D["S10000_T_1_1_2"].D = (double)(D["S10000_T_1_1_1"].I * 5000000);

                // ***** ***** 被相続人 ***** *****
                foreach (DataRow row in (D.T as DB).S100001.Select(string.Empty, "VIEWIDX"))
                {
                    s100001_Row = row as DB.S100001Row;

                    // A C21 that still matches a KSOZK11 row refreshes C20–C22. Otherwise they are
                    // blanked, and the row drops out of the grouping.
                    myKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, s100001_Row.C21);
                    if (myKSOZK11Row != null)
                    {
                        s100001_Row.C20 = myKSOZK11Row.C1;
                        s100001_Row.C21 = myKSOZK11Row.C2;
                        s100001_Row.C22 = myKSOZK11Row.C11;
                    }
                    else
                    {
                        s100001_Row.C20 = 0;    // ViewIdx
                        s100001_Row.C21 = 0;    // 法定相続人番号
                        s100001_Row.C22 = string.Empty; // 被相続人氏名
                    }

                    s100001_Row.C24 = Utility.GengoString(5);
                    // C23 becomes 5 only when C14 is nonzero.
                    s100001_Row.C23 = (s100001_Row.C14 != 0 ? 5 : 0);   // 法令別
                }

                // ***** ***** 被相続人ごとまとめ ***** *****
                (D.T as DB).S100002.Rows.Clear();
                // Takes one row per distinct nonzero C20, in ascending order. Each value that the
                // lookup finds becomes one S100002 row.
                aRow_ALL = (D.T as DB).S100001.DefaultView.ToTable(true, new string[] { "C20" }).Select("C20<>0", "C20");
                for (int i = 0; i < aRow_ALL.Length; i++)
                {
                    myKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, (int)aRow_ALL[i]["C20"], 0);
                    if (myKSOZK11Row != null)
                    {
                        s100002_Row = IsS100002Row(D, VIEWIDX);
                        s100002_Row.C10 = myKSOZK11Row.C1;
                        s100002_Row.C11 = myKSOZK11Row.C2;
                        s100002_Row.C12 = myKSOZK11Row.C11;
                        s100002_Row.F1 = myKSOZK11Row.F3;

                        // Sums S100001.C19 over detail rows whose C21 equals this KSOZK11 row's
                        // C2, using SozokCommonCls.IsCompute.
                        s100002_Row.C13 = SozokCommonCls.IsCompute(D, "S100001", "SUM(C19)", "C21=" + myKSOZK11Row.C2.ToString());

                        if (s100002_Row.F1)
                        {
                            iC17_Total_A += s100002_Row.C13;
                        }

                        VIEWIDX++;
                    }
                }

                D["S10000_T_2_1_1"].C = iC17_Total_A;

                // 相続人の中で一番順位が高い人(配偶者は低いのでその他になる)

                aaa = (D.T as DB).S100002.Compute("MIN(C10)", "F1=true");
                // The smallest C10 among F1 rows receives the remainder of the cap, and it is 0
                // when there are none.
                iC5_min = (aaa is System.DBNull ? 0 : (int)aaa);

                // ***** ***** 按分 ***** *****
                aRow_ALL = (D.T as DB).S100002.Select("C10<>0", "C10 DESC");
                // Descending C10 order leaves the remainder row last. For example, with a cap of
                // 10,000,000 and C13 of 4,000,000 (C10=1), 5,000,000 (C10=2) and 3,000,000
                // (C10=4), the group total is 12,000,000. C10=4 gets 2,500,000, C10=2 gets
                // 4,166,667 after Utility.Round to 0 places, and C10=1 gets 10,000,000 − 6,666,667
                // = 3,333,333.
                for (int i = 0; i < aRow_ALL.Length; i++)
                {
                    s100002_Row = aRow_ALL[i] as DB.S100002Row;

                    if (s100002_Row.F1)
                    {
                        // If the cap covers the group total, every F1 row keeps its full C13 as
                        // C14.
                        if (D["S10000_T_1_1_2"].C < D["S10000_T_2_1_1"].C)
                        {
                            if ((int) aRow_ALL[i]["C10"] == iC5_min)
                            {
                                s100002_Row.C14 = D["S10000_T_1_1_2"].C - iC17_Total_B;
                            }
                            else
                            {
                                s100002_Row.C14 = (D["S10000_T_2_1_1"].C == 0 ? 0 : Utility.Round(D["S10000_T_1_1_2"].C * s100002_Row.C13 / D["S10000_T_2_1_1"].C, 0));

                                iC17_Total_B += s100002_Row.C14;
                            }
                        }
                        else
                        {
                            s100002_Row.C14 = s100002_Row.C13;
                        }
                    }
                    else
                    {
                        s100002_Row.C14 = 0;
                    }

                    // C15 is what is left over after the share: C13 − C14. Only F1 rows add C14
                    // and C15 to the totals.
                    s100002_Row.C15 = s100002_Row.C13 - s100002_Row.C14;

                    if (s100002_Row.F1)
                    {
                        iC18_Total += s100002_Row.C14;
                    }

                    if (s100002_Row.F1)
                    {
                        iC19_Total += s100002_Row.C15;
                    }
                }

                // ***** ***** 総額 ***** *****
                D["S10000_T_2_2_1"].C = iC18_Total;
                D["S10000_T_2_3_1"].C = iC19_Total;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Unlinks S100001 rows whose C21 is nonzero but matches no KSOZK11 C2 among rows with
        /// C1&lt;&gt;0. For example, C2 values 3 and 7 give the filter "C21&lt;&gt;3 AND
        /// C21&lt;&gt;7 AND C21&lt;&gt;0". It also resets S100002 rows with nonzero C10.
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

                    C8_Where_ += (C8_Where_ == string.Empty ? "C21<>" + myKSOZK11Row.C2.ToString() : " AND C21<>" + myKSOZK11Row.C2.ToString());
                }

                C8_Where_ += (C8_Where_ != string.Empty ? " AND C21<>0" : "C21<>0");

                foreach (DataRow row in (D.T as DB).S100001.Select(C8_Where_))
                {
                    DB.S100001Row s100001_Row = row as DB.S100001Row;

                    s100001_Row.C20 = 0;    // ViewIdx
                    s100001_Row.C21 = 0;    // 法定相続人番号
                    s100001_Row.C22 = string.Empty; // 被相続人氏名
                }

                // ***** ***** 配偶者・子・直系尊属・兄弟姉妹 ***** *****
                foreach (DataRow row in (D.T as DB).S100002.Select("C10<>0"))
                {
                    DB.S100002Row s100002_Row = row as DB.S100002Row;
                    s100002_Row.C10 = 0;
                    s100002_Row.C11 = 0;
                    s100002_Row.C12 = string.Empty;	// 氏名
                    s100002_Row.C13 = 0;	// 個々の財産の価額の合計額
                    s100002_Row.C14 = 0;
                    s100002_Row.C15 = 0;
                    s100002_Row.F1 = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the first S100002 row with this VIEWIDX, creating and appending one when the
        /// table has none.
        /// </summary>
        private DB.S100002Row IsS100002Row(DataManager D, int VIEWIDX_)
        {
            DB.S100002Row s100002_Row = null;

            DataRow[] aRow_ALL = null;

            try
            {
                aRow_ALL = (D.T as DB).S100002.Select("VIEWIDX=" + VIEWIDX_.ToString());
                if (aRow_ALL.Length != 0)
                {
                    s100002_Row = aRow_ALL[0] as DB.S100002Row;
                }
                else
                {
                    s100002_Row = (D.T as DB).S100002.NewS100002Row();
                    s100002_Row.VIEWIDX = VIEWIDX_;
                    (D.T as DB).S100002.AddS100002Row(s100002_Row);
                }
            }
            catch { }

            return s100002_Row;
        }
	}
}
