/*
 * Recomputes every HEIGYO1 row held in the DataManager's DB. For each row it copies fields into
 * the matching HTOTIK1 summary row, fills date fields, and derives C131, C132, C203, C352, C401
 * and C403. It then fills or clears the card fields. Calculate passes rows in VIEWIDX order to
 * RowCalculate, which keeps each row between BeginEdit and EndEdit. A field whose A_ flag is 3
 * keeps its stored value instead of being recomputed.
 */
using System;
using System.Linq;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税計算書_14_事業用宅地等についての計算明細書用の計算クラスです
    /// </summary>
    public class CalculateHEIGYO : ICalculate
    {
        public string FormName { get { return "HEIGYO"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
            
        {
            try
            {
                // The empty filter selects every HEIGYO1 row, sorted by VIEWIDX ascending. Two
                // rows sharing C1 update the same HTOTIK1 row, and the later row's values remain.
                foreach (DB.HEIGYO1Row HEIGYO1Row_ in ((DB)D.T).HEIGYO1.Select(string.Empty, "VIEWIDX"))
                {
                    this.RowCalculate(D, eventArgs_, HEIGYO1Row_);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void RowCalculate(DataManager D, EventArgs eventArgs_, DB.HEIGYO1Row HEIGYO1Row_)
        {

            DataRow[] KSOZK11Rows = null;
            try
            {
                HEIGYO1Row_.BeginEdit();

                #region 金額検討集計データの更新

                // 金額検討集計データ該当部分更新
                KSOZK11Rows = ((DB)D.T).HTOTIK1.Select("C3=4 AND C1=" + HEIGYO1Row_.C1.ToString());
                // Only the first HTOTIK1 row matching C3=4 and this row's C1 is updated. With no
                // match the summary step is skipped and the calculation still runs.
                if (KSOZK11Rows.Length > 0)
                {
                    DB.HTOTIK1Row r = KSOZK11Rows[0] as DB.HTOTIK1Row;
                    r.BeginEdit();
                    r.C4 = HEIGYO1Row_.C11 + HEIGYO1Row_.C12;
                    r.C5 = HEIGYO1Row_.C13;
                    r.EndEdit();
                }
                #endregion

                #region 数値計算..........................................................................................


                //20.年月日
                HEIGYO1Row_.C20 = Utility.GengoString(5);

                //21.年月日
                if (HEIGYO1Row_.A_C21 != 3) { HEIGYO1Row_.C21 = D["X_SOZOKUDAYyy"].I; }
                //22.年月日
                if (HEIGYO1Row_.A_C22 != 3) { HEIGYO1Row_.C22 = D["X_SOZOKUDAYmm"].I; }
                //23.年月日
                if (HEIGYO1Row_.A_C23 != 3) { HEIGYO1Row_.C23 = D["X_SOZOKUDAYdd"].I; }


                // Each of C107, C117 and C127 is its first field minus its second plus the next
                // two. C131 is their average rounded down to 0 places, and C132 is the smaller of
                // C127 and C131. E.g. 105, 110 and 96 give 311 / 3 = 103.67, so C131 = 103 and
                // C132 = 96.
                HEIGYO1Row_.C107 = (HEIGYO1Row_.C103 - HEIGYO1Row_.C104) + HEIGYO1Row_.C105 + HEIGYO1Row_.C106;
                HEIGYO1Row_.C117 = (HEIGYO1Row_.C113 - HEIGYO1Row_.C114) + HEIGYO1Row_.C115 + HEIGYO1Row_.C116;
                // C201 and C202 are looked up by SozokCommonCls from C132 alone, and C203 is C132
                // × C201 + C202 rounded down, so all three change whenever C132 does.
                HEIGYO1Row_.C127 = (HEIGYO1Row_.C123 - HEIGYO1Row_.C124) + HEIGYO1Row_.C125 + HEIGYO1Row_.C126;

                //31.多筆補正率計算
                HEIGYO1Row_.C131 = Utility.RoundDown((HEIGYO1Row_.C107 + HEIGYO1Row_.C117 + HEIGYO1Row_.C127) / 3, 0);

                //32.計算上の面積
                HEIGYO1Row_.C132 = (HEIGYO1Row_.C127 < HEIGYO1Row_.C131) ? HEIGYO1Row_.C127 : HEIGYO1Row_.C131;

                //201.
                HEIGYO1Row_.C201 = SozokCommonCls.企業者報酬計算要素１(HEIGYO1Row_.C132);

                //202.
                HEIGYO1Row_.C202 = SozokCommonCls.企業者報酬計算要素２(HEIGYO1Row_.C132);

                //203.企業者報酬(H28年度改正)
                HEIGYO1Row_.C203 = Utility.RoundDown(HEIGYO1Row_.C132 * HEIGYO1Row_.C201 + HEIGYO1Row_.C202, 0);

                //34.
                if (HEIGYO1Row_.A_C352 != 3)
                {
                    // C352 is the sum of the 25 even-numbered fields C302 to C350, and C400 copies
                    // it. C401 is C132 × 0.5 − C203 − C352 × 0.05, rounded down and floored at 0.
                    // E.g. 1,000, 200 and 2,000 give 500 − 200 − 100 = 200.
                    HEIGYO1Row_.C352 = HEIGYO1Row_.C302 + HEIGYO1Row_.C304 + HEIGYO1Row_.C306 + HEIGYO1Row_.C308 + HEIGYO1Row_.C310 + HEIGYO1Row_.C312 + HEIGYO1Row_.C314 + HEIGYO1Row_.C316 + HEIGYO1Row_.C318 + HEIGYO1Row_.C320 + HEIGYO1Row_.C322 + HEIGYO1Row_.C324 + HEIGYO1Row_.C326 + HEIGYO1Row_.C328 + HEIGYO1Row_.C330 + HEIGYO1Row_.C332 + HEIGYO1Row_.C334 + HEIGYO1Row_.C336 + HEIGYO1Row_.C338 + HEIGYO1Row_.C340 + HEIGYO1Row_.C342 + HEIGYO1Row_.C344 + HEIGYO1Row_.C346 + HEIGYO1Row_.C348 + HEIGYO1Row_.C350;
                }

                //35.
                HEIGYO1Row_.C400 = HEIGYO1Row_.C352;


                //36.課税価格算入価額
                HEIGYO1Row_.C401 = Utility.NegativeToZero(Utility.RoundDown(HEIGYO1Row_.C132 * 0.5m - HEIGYO1Row_.C203 - HEIGYO1Row_.C352 * 0.05m, 0));

                //37.
                if (HEIGYO1Row_.A_C403 != 3)
                {
                    // A flag of 3 keeps a stored C403, and the card branch below still copies that
                    // value into C9124.
                    HEIGYO1Row_.C403 = Utility.RoundDown(HEIGYO1Row_.C401 * HEIGYO1Row_.C402, 0);
                }


                #endregion

                #region カード出力


                //登録
                if (HEIGYO1Row_.C9000 == 1)
                {
                    // Registered rows get empty card fields with their A_ flags set to 1. C9101
                    // has no flag and is simply cleared.
                    HEIGYO1Row_.A_C9113 = 1;
                    HEIGYO1Row_.A_C9114 = 1;
                    HEIGYO1Row_.A_C9116 = 1;
                    HEIGYO1Row_.A_C9117 = 1;
                    HEIGYO1Row_.A_C9124 = 1;
                    HEIGYO1Row_.C9101 = string.Empty;//画面入力値"SOGEN1"."種類",
                    HEIGYO1Row_.C9113 = string.Empty;//画面入力値"HEIGYO1"."相続税の申告書の番号"
                    HEIGYO1Row_.C9114 = string.Empty;//画面入力値"HEIGYO1"."細別番号"
                    HEIGYO1Row_.C9116 = string.Empty;//画面入力値"HEIGYO1"."種類１"
                    HEIGYO1Row_.C9117 = string.Empty;//画面入力値"HEIGYO1"."種類２"
                    HEIGYO1Row_.C9124 = 0m;//画面入力値"HEIGYO1"."課税価格算入価額"

                }
                else
                {
                    // Each card field is filled from C14, C17, C11, C12 or C403 and flagged 4,
                    // unless its flag is 3. C9101 always gets the fixed label.
                    HEIGYO1Row_.C9101 = "減価償却資産";//画面入力値"SOGEN1"."種類",
                    if (HEIGYO1Row_.A_C9113 != 3) { HEIGYO1Row_.A_C9113 = 4; HEIGYO1Row_.C9113 = HEIGYO1Row_.C14; }//画面入力値"HEIGYO1"."相続税の申告書の番号"
                    if (HEIGYO1Row_.A_C9114 != 3) { HEIGYO1Row_.A_C9114 = 4; HEIGYO1Row_.C9114 = HEIGYO1Row_.C17; }//画面入力値"HEIGYO1"."細別番号"
                    if (HEIGYO1Row_.A_C9116 != 3) { HEIGYO1Row_.A_C9116 = 4; HEIGYO1Row_.C9116 = HEIGYO1Row_.C11; }//画面入力値"HEIGYO1"."種類１"
                    if (HEIGYO1Row_.A_C9117 != 3) { HEIGYO1Row_.A_C9117 = 4; HEIGYO1Row_.C9117 = HEIGYO1Row_.C12; }//画面入力値"HEIGYO1"."種類２"
                    if (HEIGYO1Row_.A_C9124 != 3) { HEIGYO1Row_.A_C9124 = 4; HEIGYO1Row_.C9124 = HEIGYO1Row_.C403; }//画面入力値"HEIGYO1"."課税価格算入価額"

                }

                #endregion

                return;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                HEIGYO1Row_.EndEdit();
            }
        }

        public CalculateHEIGYO()
        {

        }
    }
}
