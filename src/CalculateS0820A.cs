/*
 * Realigns S082A01 rows with the current heirs. Rows whose C11 matches no KSOZK11 C2 with C40=0
 * get C10, C11 and C12 cleared first. ChangeS082A01 then walks every S082A01 row in C20 order,
 * looks up the KSOZK11 row by its C11, and copies that row's C1, C2 and C11 in, or clears the
 * three columns when none is found.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
     /// <summary>
     /// 【詳細情報】計算
     /// </summary>
    public class CalculateS0820A : ICalculate { 
        public string FormName { get { return "S0820A"; } }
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
            DB.S082A01Row iS082A01Row = null;
            try
            {
                // The filter joins "C11<>x" for each heir with AND. With no heirs it stays empty
                // and every S082A01 row is cleared.
                foreach (DataRow iDr1 in ((DB)D.T).KSOZK11.Select("C40=0","C1"))
                {
                    iRow = iDr1 as DB.KSOZK11Row;
                    iFilter = iFilter + (iFilter == string.Empty ? ("C11<>" + iRow.C2.ToString())
                        : (" AND C11<>" + iRow.C2.ToString()));
                }
                foreach (DataRow iDr1 in ((DB)D.T).S082A01.Select(iFilter))
                { iS082A01Row = iDr1 as DB.S082A01Row;
                   // ユーザデータクリア
                    iS082A01Row.C10 = 0;
                    iS082A01Row.C11 = 0;
                    iS082A01Row.C12 = string.Empty;
                }

                // Runs after the clearing, so cleared rows are looked up with C11=0.
                ChangeS082A01(D);
            }
            catch
            {
            }
        }

        // S082A01 テーブルの更新
        private void ChangeS082A01(DataManager D)
        {
            DataRow[] rows = null;
            DB.S082A01Row iS082A01Row = null;
            DB.KSOZK11Row iKSOZK11Row = null;

            try
            {
                foreach (DataRow iDr in ((DB)D.T).S082A01.Select(string.Empty, "C20"))
                {
                    iS082A01Row = iDr as DB.S082A01Row;
                    // The row's current C11 is the lookup key, and it is overwritten by the found
                    // row's C2.
                    iKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, iS082A01Row.C11);
                    if (iKSOZK11Row == null)
                    {
                        iS082A01Row.C10 = 0;
                        iS082A01Row.C11 = 0;
                        iS082A01Row.C12 = string.Empty;
                    }
                    else
                    {
                        iS082A01Row.C10 = iKSOZK11Row.C1;
                        iS082A01Row.C11 = iKSOZK11Row.C2;
                        iS082A01Row.C12 = iKSOZK11Row.C11;
                    }

                }
            }
            catch
            {
            }
        }

    }
}
