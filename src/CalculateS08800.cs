/*
 * Rebuilds two detail tables, S088001 and S088002, from the KSOZK11 rows, then fills their amount
 * columns from other forms' rows. Calculate first runs ClearUserMeisai, which saves the C106/C107
 * values of existing S088001 rows by C2, clears both tables and recreates one row per KSOZK11 row
 * flagged F12 (S088001) or F13 (S088002), padding each table with blank rows up to four.
 * RowCalculate then walks both tables in C1 order, finds each row's KSOZK11 row by C2, copies or
 * rounds down the amounts, and sums them into C111. RowCalculate depends on the rows and the
 * restored C106/C107 values that ClearUserMeisai leaves, so the two must run in that order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS08800 : ICalculate
	{
        public string FormName
        {
            get
            {
                return "S08800";
            }
        }

		/// <summary>
		/// Clearing runs before RowCalculate because RowCalculate only updates rows that
		/// ClearUserMeisai has just recreated. It also reads the C106/C107 values that
		/// ClearUserMeisai carried over.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_)
        {
			try
			{
                ClearUserMeisai(D);

                RowCalculate(D, eventArgs_);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void RowCalculate(DataManager D, EventArgs eventArgs_)
        {
            DB.KSOZK11Row myKSOZK11Row = null;
            DB.S010001Row s010001_Row = null;
            DB.S080002Row s080002_Row = null;
            DB.S082001Row s082001_Row = null;
            DB.S082201Row s082201_Row = null;
            DB.S083001Row s083001_Row = null;
            DB.S085001Row s085001_Row = null;

            try
            {
                // S088002 rows take their five amounts unchanged from the S010001 row matched
                // through the KSOZK11 row's C2. Padding rows, whose C2 matches no KSOZK11 row,
                // fail the null check and keep their blank values.
                foreach (DB.S088002Row row in (D.T as DB).S088002.Select(string.Empty, "C1"))
                {
                    myKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, row.C2);
                    if (myKSOZK11Row != null)
                    {
                        s010001_Row = CalculateCommon.IsS010001Row(D, myKSOZK11Row.C2);

                        row.C101 = s010001_Row.C303;    // 生命保険
                        row.C102 = s010001_Row.C304;    // 証券
                        row.C103 = s010001_Row.C305;    // 保証
                        row.C104 = s010001_Row.C306;    // 建物
                        row.C111 = s010001_Row.C310;    // 合計
                    }
                }

                // S088001 rows gather amounts from several tables, all keyed by the KSOZK11 row's
                // C2. The F11 flag of that KSOZK11 row decides the source of every column.
                foreach (DB.S088001Row row in (D.T as DB).S088001.Select(string.Empty, "C1"))
                {
                    myKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, row.C2);
                    if (myKSOZK11Row != null)
                    {
                        s080002_Row = CalculateCommon.IsS080002Row(D, myKSOZK11Row.C2);
                        s082001_Row = CalculateCommon.IsS082001Row(D, myKSOZK11Row.C2);
                        s082201_Row = CalculateCommon.IsS082201Row(D, myKSOZK11Row.C2);
                        s083001_Row = CalculateCommon.IsS083001Row(D, myKSOZK11Row.C2);
                        s085001_Row = CalculateCommon.IsS085001Row(D, myKSOZK11Row.C2);

                        // When F11 is true, each column comes from a different S083001 column.
                        // Otherwise it comes from its own table: S080002, S082001, S082201 or
                        // S085001. A missing source row yields 0, and every value passes through
                        // Utility.RoundDown with 2.
                        row.C101 = (myKSOZK11Row.F11 ? (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C301, 2)) : (s080002_Row == null ? 0 : Utility.RoundDown(s080002_Row.C301, 2)));    // 生命保険
                        row.C102 = (myKSOZK11Row.F11 ? (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C321, 2)) : (s082001_Row == null ? 0 : Utility.RoundDown(s082001_Row.C351, 2)));    // 証券
                        row.C105 = (myKSOZK11Row.F11 ? (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C311, 2)) : (s082201_Row == null ? 0 : Utility.RoundDown(s082201_Row.C351, 2)));    // 保証
                        // Outside the F11 case, C103 is nonzero only for the one row whose C2
                        // equals D["S08400_T_1_1_11"].I. That row receives D["S08400_T_1_1_341"];
                        // every other row gets 0.
                        row.C103 = (myKSOZK11Row.F11 ? (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C331, 2)) : (myKSOZK11Row.C2 == D["S08400_T_1_1_11"].I ? Utility.RoundDown(D["S08400_T_1_1_341"].C, 2) : 0));    // 建物
                        row.C104 = (myKSOZK11Row.F11 ? (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C341, 2)) : (s085001_Row == null ? 0 : Utility.RoundDown(s085001_Row.C351, 2)));    // その他
                        if (myKSOZK11Row.F11)
                        {
                            row.A_C106 = 1;
                            row.C106 = (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C361, 2));    // 債務
                            row.A_C107 = 1;
                            row.C107 = (s083001_Row == null ? 0 : Utility.RoundDown(s083001_Row.C371, 2));    // 債務以外
                        }
                        else
                        {
                            // When C52 is 0, C106 keeps the value that ClearUserMeisai restored
                            // from before the rebuild, rounded down, and A_C106 is left at 2. A
                            // nonzero C52 forces C106 to 0 with A_C106 at 1. C107 follows the same
                            // rule using C53.
                            if (myKSOZK11Row.C52 == 0)
                            {
                                row.A_C106 = 1;
                                row.C106 = Utility.RoundDown(row.C106, 2);
                                row.A_C106 = 2;
                            }
                            else
                            {
                                row.A_C106 = 1;
                                row.C106 = 0;
                            }
                            if (myKSOZK11Row.C53 == 0)
                            {
                                row.A_C107 = 1;
                                row.C107 = Utility.RoundDown(row.C107, 2);
                                row.A_C107 = 2;
                            }
                            else
                            {
                                row.A_C107 = 1;
                                row.C107 = 0;
                            }
                        }
                        // All seven amount columns are added together. For example, 100 + 200 + 0
                        // + 50 + 0 + 30 + 20 gives C111 = 400.
                        row.C111 = row.C101 + row.C102 + row.C103 + row.C104 + row.C105 + row.C106 + row.C107;    // 合計
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Recreates both tables from KSOZK11 while keeping the C106/C107 values of S088001 rows
        /// across the rebuild. If any step throws, the empty catch stops the rebuild wherever it
        /// had reached.
        /// </summary>
        private void ClearUserMeisai(DataManager D)
        {
            DataRow[] aRow_ALL = null;

            DB.S088001Row s088001_Row = null;
            DB.S088002Row s088002_Row = null;

            Dictionary<int, Struct_S08800> KSOZK11_C2_Dic = new Dictionary<int, Struct_S08800>();
            Struct_S08800 struct_S08800;
	        int i = 0;

            struct_S08800 = new Struct_S08800();

            int iCount = 4;

            int VIEWIDX = 1;

            try
            {
                // 退避
                aRow_ALL = (D.T as DB).S088001.Select("C1 > 0", "C1");
                // Only rows with C1 > 0 are saved, so padding rows are not. Two saved rows with
                // the same C2 would make Dictionary.Add throw before the tables are cleared.
                foreach (DB.S088001Row row in aRow_ALL)
                {
                    // Struct_S08800 is a value type, so each Add stores its own copy. Reusing one
                    // variable across iterations therefore does not overwrite earlier entries.
                    struct_S08800.C106 = row.C106;
                    struct_S08800.C107 = row.C107;

                    KSOZK11_C2_Dic.Add(row.C2, struct_S08800);
                }

                // テーブルクリア
                (D.T as DB).S088001.Clear();
                (D.T as DB).S088002.Clear();

                // One S088001 row is created per KSOZK11 row with F12 set, in C1 order. Each
                // copies C1 and C2 and takes C11 into C3.
                aRow_ALL = (D.T as DB).KSOZK11.Select("F12=true", "C1");
                foreach (DB.KSOZK11Row row in aRow_ALL)
                {
                    s088001_Row = (D.T as DB).S088001.NewS088001Row();
                    s088001_Row.VIEWIDX = VIEWIDX++;
                    s088001_Row.C1 = row.C1;
                    s088001_Row.C2 = row.C2;
                    s088001_Row.C3 = row.C11;
                    // The saved C106/C107 return only when the same C2 is still present. Rows that
                    // are new to the table keep their default amounts.
                    if (KSOZK11_C2_Dic.TryGetValue(row.C2, out struct_S08800))
                    {
                        s088001_Row.C106 = struct_S08800.C106;
                        s088001_Row.C107 = struct_S08800.C107;
                    }
                    (D.T as DB).S088001.AddS088001Row(s088001_Row);
                }
                // Pads to at least four rows. With one flagged row, three blank rows are added
                // with VIEWIDX 2, 3 and 4. With four or more flagged rows the bound is zero or
                // negative, so none are added.
                for (i = 0; i < iCount - aRow_ALL.Length; i++)
                {
                    s088001_Row = (D.T as DB).S088001.NewS088001Row();
                    s088001_Row.VIEWIDX = VIEWIDX++;
                    (D.T as DB).S088001.AddS088001Row(s088001_Row);
                }

                // VIEWIDX restarts at 1 so that S088002 numbers its own rows from 1, independently
                // of S088001.
                VIEWIDX = 1;

                // S088002 is rebuilt from F13 rows and padded the same way. Its C106/C107 values
                // are not restored.
                aRow_ALL = (D.T as DB).KSOZK11.Select("F13=true", "C1");
                foreach (DB.KSOZK11Row row in aRow_ALL)
                {
                    s088002_Row = (D.T as DB).S088002.NewS088002Row();
                    s088002_Row.VIEWIDX = VIEWIDX++;
                    s088002_Row.C1 = row.C1;
                    s088002_Row.C2 = row.C2;
                    s088002_Row.C3 = row.C11;
                    (D.T as DB).S088002.AddS088002Row(s088002_Row);
                }
                for (i = 0; i < iCount - aRow_ALL.Length; i++)
                {
                    s088002_Row = (D.T as DB).S088002.NewS088002Row();
                    s088002_Row.VIEWIDX = VIEWIDX++;
                    (D.T as DB).S088002.AddS088002Row(s088002_Row);
                }
            }
            catch { }
        }


        // 構造体
        private struct Struct_S08800
        {
            public decimal C106;	// 債務
            public decimal C107;	// 債務の保証
        }

	}
}
