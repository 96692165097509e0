/*
 * Keeps one S120001 row per KSOZK11 row with C39=0 and fills in its amounts. Calculate matches
 * each such KSOZK11 row to an S120001 row by C2, either creating it with the next VIEWIDX or
 * refreshing C1–C3. Meanwhile it collects the KSOZK11 C1 values into a filter that it passes to
 * CalculateDefault.DeleteInitDBRows. It then runs RowCalculate over every remaining S120001 row.
 * RowCalculate totals matching SZAKYO1 amounts and adds the S110001 and S112002 figures fetched by
 * SUM_C24. The matching loop finishes before the row pass, so newly created rows are calculated as
 * well.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS12000 : Lambda.ICalculate
    {
        // フォーム名
        public string FormName
        {
            get
            {
                return "S12000";
            }
        }

        // 計算処理（メインフォーム:S11F40 用）
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // 変数:System.Data.DataRow[]
            System.Data.DataRow[] DRows;
            // 変数:KSOZK11Row
            DB.KSOZK11Row _KSOZK11Row = null;
            // 変数:S120001Row
            DB.S120001Row _S120001Row = null;
            // レコードの削除判定に利用
            string strK = string.Empty;
            // 採番用変数(最大値)
            int nView = 0;
            // 集計用の汎用object
            object oVal = null;

            try
            {
                // 
                // S12000 <-- 法定相続人別
                //
                foreach (System.Data.DataRow row in ((DB)D.T).KSOZK11.Select("C39=0", "C1"))
                {
                    // strK gains one term per KSOZK11 row, e.g. C1 values 1 and 2 give "C1<>1 AND
                    // C1<>2". With no C39=0 rows it stays empty.
                    _KSOZK11Row = (DB.KSOZK11Row)row;

                    // セットレコード存在確認
                    _S120001Row = CalculateCommon.IsS120001Row(D, _KSOZK11Row.C2);

                    // see)KSOZK11のC1:相続分の確定
                    strK += (strK == string.Empty 
                                ? "C1<>" + _KSOZK11Row.C1.ToString() 
                                : " AND C1<>" + _KSOZK11Row.C1.ToString());
                    
                    if (_S120001Row == null)
                    {
                        // レコード新規作成
                        _S120001Row = ((DB)D.T).S120001.NewS120001Row();
                        // MAX over an empty table yields DBNull, so the first row gets VIEWIDX 1.
                        // Otherwise, existing values 1, 2 and 4 give 5; gaps are not reused.
                        oVal = ((DB)D.T).S120001.Compute("MAX(VIEWIDX)", null);
                        nView = (oVal is DBNull ? 1 : (int)oVal + 1);

                        _S120001Row.BeginEdit();
                        _S120001Row.VIEWIDX = nView;
                        _S120001Row.C1 = _KSOZK11Row.C1;
                        _S120001Row.C2 = _KSOZK11Row.C2;
                        _S120001Row.C3 = _KSOZK11Row.C11;
                        _S120001Row.EndEdit();

                        ((DB)D.T).S120001.AddS120001Row(_S120001Row);
                    }
                    else
                    {
                        // 上書き更新
                        _S120001Row.BeginEdit();
                        // Existing rows keep their VIEWIDX; only C1–C3 are refreshed from the
                        // KSOZK11 row.
                        _S120001Row.C1 = _KSOZK11Row.C1;
                        _S120001Row.C2 = _KSOZK11Row.C2;
                        _S120001Row.C3 = _KSOZK11Row.C11;
                        _S120001Row.EndEdit();
                    }
                }

                //---
                // 相続税の課税価格の計算書明細書 - 該当分削除
                //---
                CalculateDefault.DeleteInitDBRows(D, "S120001", strK);

                //---
                // 「相続税の課税価格の計算書明細書(S12000)」の計算
                //---
                DRows = ((DB)D.T).S120001.Select(string.Empty);
                // Select(string.Empty) returns every S120001 row still in the table, including
                // those added above.
                for (int i = 0; i < DRows.Length; i++)
                {
                    RowCalculate(D, eventArgs_, (DB.S120001Row)DRows[i]);
                }
            }
            catch (Exception _)
            {
                throw _;
            }
        }

        // 明細行計算
        public void RowCalculate(Lambda.DataManager D, EventArgs eventArgs_, DB.S120001Row S120001Row_)
        {
            // 変数:System.Data.DataRow[]
            System.Data.DataRow[] DRows;
            // 変数:SZAKYO1Row
            DB.SZAKYO1Row _SZAKYO1Row = null;
            // Specific 10一時格納情報
            decimal nC10計 = 0m;
            // Specific 11一時格納情報
            decimal nC11計 = 0m;
            // Specific 12一時格納情報
            decimal nC12計 = 0m;

            try
            {
                // 区分 + 41条の2適用済フラグ
                foreach (System.Data.DataRow row in ((DB)D.T).SZAKYO1.Select("C101=" + S120001Row_.C1.ToString() + " AND C1200=1"))
                {
                    // C101    :区分
                    _SZAKYO1Row = (DB.SZAKYO1Row)row;
                    // Totals C1217, C1219 and C1220 over SZAKYO1 rows whose C101 equals this row's
                    // C1 and whose C1200 is 1. With no match all three stay 0.
                    nC10計 += _SZAKYO1Row.C1217;
                    nC11計 += _SZAKYO1Row.C1219;
                    nC12計 += _SZAKYO1Row.C1220;
                }

                // 共通に転記する
                if (S120001Row_ != null)
                {
                    S120001Row_.C10 = nC10計;
                    S120001Row_.C11 = nC11計;
                    S120001Row_.C12 = nC12計;
                    // C21 and C22 take the C12 and C11 totals crosswise. C23 is set before C25
                    // because C25 subtracts it.
                    S120001Row_.C21 = nC12計;
                    S120001Row_.C22 = nC11計;
                    S120001Row_.C23 = S120001Row_.C21 - S120001Row_.C22;
                    S120001Row_.C24 = SUM_C24(D, S120001Row_.C2);
                    // Example: a C1220 sum of 5,000,000 and a C1219 sum of 1,200,000 give C23
                    // 3,800,000. With C24 10,000,000, C25 is 6,200,000.
                    S120001Row_.C25 = S120001Row_.C24 - S120001Row_.C23;
                }
            }
            catch (Exception _)
            {
                throw _;
            }
        }

        //--------------------
        // Specific Function
        //--------------------
        // １ 各相続人等に係る相続税の課税価格(表6欄③)の計算」
        // C24:=VALUE(SUM(S110001.C13 + S112002.C11))
        private decimal SUM_C24(Lambda.DataManager D, int C2_)
        {
            DB.S110001Row _S110001Row = null;
            DB.S112002Row _S112002Row = null;

            try
            {
                // An exception in the first lookup is swallowed and skips the second, so both
                // parts count as zero. An exception in the second keeps the first part.
                _S110001Row = CalculateCommon.IsS110001Row(D, C2_);
                _S112002Row = CalculateCommon.IsS112002Row(D, C2_);
            }
            catch { }

            // Each part counts as zero when its row was not found, so the result is C13, C11,
            // their sum, or 0.
            return (_S110001Row != null ? _S110001Row.C13 : decimal.Zero) +
                    (_S112002Row != null ? _S112002Row.C11 : decimal.Zero);
        }
    }
}
