/*
 * Realigns S0822A1 rows with the heirs, here the KSOZK11 rows with C51=0. Rows whose C11 matches
 * none of those heirs' C2 get C10, C11 and C12 cleared. ChangeS082A01 then visits every S0822A1
 * row in C20 order, looks up the KSOZK11 row by C11, and copies its C1, C2 and C11 in, or clears
 * the three columns when none is found.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
     /// <summary>
     /// 【詳細情報】計算
     /// </summary>
    public class CalculateS0822A : ICalculate { 
        public string FormName { get { return "S0822A"; } }
        public void Calculate(DataManager D, EventArgs eventArgs_)
        { // ユーザデータクリア
            ClearUserMeisai(D);
        }
        /// <summary>
        /// ユーザデータクリア
        /// </summary>
        /// <param name="D"></param>
        private void ClearUserMeisai(DataManager D)
        { // 最新の被相続人データの取り出し
            DataRow[] rows = null;
            string iFilter = string.Empty;
            DB.KSOZK11Row iRow = null;
            DB.S0822A1Row iS0822A1Row = null;
            try
            {
                // The filter joins "C11<>x" for each KSOZK11 C2 with AND. An empty filter selects
                // every S0822A1 row.
                foreach (DataRow iDr1 in ((DB)D.T).KSOZK11.Select("C51=0","C1"))
                {
                    iRow = iDr1 as DB.KSOZK11Row;
                    iFilter = iFilter + (iFilter == string.Empty ? ("C11<>" + iRow.C2.ToString())
                        : (" AND C11<>" + iRow.C2.ToString()));
                }
                foreach (DataRow iDr1 in ((DB)D.T).S0822A1.Select(iFilter))
                { iS0822A1Row = iDr1 as DB.S0822A1Row;
                   // ユーザデータクリア
                    iS0822A1Row.C10 = 0;
                    iS0822A1Row.C11 = 0;
                    iS0822A1Row.C12 = string.Empty;
                }

                // Despite its name, this refreshes S0822A1, not S082A01.
                ChangeS082A01(D);
            }
            catch
            {
            }
        }

        // S0822A1 テーブルの更新
        private void ChangeS082A01(DataManager D)
        {
            DataRow[] rows = null;
            DB.S0822A1Row iS0822A1Row = null;
            DB.KSOZK11Row iKSOZK11Row = null;

            try
            {
                foreach (DataRow iDr in ((DB)D.T).S0822A1.Select(string.Empty, "C20"))
                {
                    iS0822A1Row = iDr as DB.S0822A1Row;
                    // Lookup is by the row's current C11, which may already have been cleared to
                    // 0.
                    iKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, iS0822A1Row.C11);
                    if (iKSOZK11Row == null)
                    {
                        iS0822A1Row.C10 = 0;
                        iS0822A1Row.C11 = 0;
                        iS0822A1Row.C12 = string.Empty;
                    }
                    else
                    {
                        iS0822A1Row.C10 = iKSOZK11Row.C1;
                        iS0822A1Row.C11 = iKSOZK11Row.C2;
                        iS0822A1Row.C12 = iKSOZK11Row.C11;
                    }

                }
            }
            catch
            {
            }
        }

    }
}
