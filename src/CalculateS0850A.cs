/*
 * Clears C10, C11 and C12 of the S085A01 rows whose C11 matches no C2 of a KSOZK11 row with C49
 * equal to 0. It then refreshes those three columns on every S085A01 row from the KSOZK11 row that
 * CalculateCommon.IsKSOZK11Row returns for its C11. Calculate runs both steps in that order.
 */
using System;

using msl = Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Sozok37
{
    public class CalculateS0850A : Hand.Fendevio.Lambda.ICalculate
    {
        #region ICalculate メンバ
        #region FormName
        public string FormName
        {
            get
            {
                return "S0850A";
            }
        }
        #endregion
        #region Calculate
        public void Calculate(Hand.Fendevio.Lambda.DataManager D, System.EventArgs eventArgs_)
        {
            ClearUserMeisai(D);
        }
        #endregion
        #region ClearUserMeisai
        private void ClearUserMeisai(msl.DataManager D)
        {
            string strRelli1 = string.Empty;

            DB.KSOZK11Row r11 = null;
            try
            {
                // 非表示データの整理番号をキーにする
                foreach (System.Data.DataRow r in ((DB)D.T).KSOZK11.Select("C49=0", "C1"))
                {
                    r11 = r as DB.KSOZK11Row;
                    // Builds an AND chain of exclusions; rows with C2 of 5 and 7 give "C11<>5 AND
                    // C11<>7".
                    strRelli1 = strRelli1 + (strRelli1 == string.Empty ? "C11<>" + r11.C2.ToString() : " AND C11<>" + r11.C2.ToString());
                }


                // If no KSOZK11 row has C49 equal to 0, the filter is empty and Select returns
                // every row, so all S085A01 rows are cleared.
                foreach (System.Data.DataRow r in ((DB)D.T).S085A01.Select(strRelli1))
                {
                    DB.S085A01Row r85a = r as DB.S085A01Row;
                    r85a.C10 = 0;
                    r85a.C11 = 0;
                    r85a.C12 = string.Empty;
                }





                ChangeS085A01(D);
            }
            catch
            {
            }
        }
        /// <summary>
        /// The empty catch ends the pass silently, keeping rows already changed.
        /// </summary>
        private void ChangeS085A01(msl.DataManager D)
        {
            DB.S085A01Row s = null;
            DB.KSOZK11Row r = null;

            try
            {
                foreach (System.Data.DataRow x in ((DB)D.T).S085A01.Select(string.Empty, "C20"))
                {
                    s = x as DB.S085A01Row;
                    r = CalculateCommon.IsKSOZK11Row(D, s.C11);
                    // Rows cleared above carry C11 equal to 0 into this lookup.
                    if (r == null)
                    {
                        s.C10 = 0;
                        s.C11 = 0;
                        s.C12 = string.Empty;
                    }
                    else
                    {
                        s.C10 = r.C1;
                        s.C11 = r.C2;
                        s.C12 = r.C11;                     
                    }



                }


            }
            catch
            {
            }


        }
        #endregion
        #endregion
    }
}
