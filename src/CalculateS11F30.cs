/*
 * Recomputes the S11F301 detail rows and four S11F30 total cells. Calculate first calls
 * ClearUserMeisai. That resets the C16–C18 reference on any S11F301 row whose C17 no longer
 * matches a KSOZK11 row with C1<>0 and C48=1. It then walks S11F301 in VIEWIDX order, refreshes
 * C16–C18 from the KSOZK11 row found for C17, derives C29, C31, C32, C33 and C34 from the row's
 * own columns, and adds four of them to running sums. Because C33 depends on C16, the reference
 * refresh has to come before the value steps in each row.
 */
using System;

namespace Hand.Fendevio.Sozok37
{
    public class CalculateS11F30 : Lambda.ICalculate
    {
        // フォーム名
        public string FormName
        {
            get
            {
                return "S11F30";
            }
        }

        // 計算処理（メインフォーム:S110000用）
        public void Calculate(Lambda.DataManager D, EventArgs eventArgs_)
        {
            // 変数:System.Data.DataRow[]
            System.Data.DataRow[] DRows;
            // 変数:KSOZK11Row
            DB.KSOZK11Row _KSOZK11Row = null;
            // 変数:S11F301Row
            DB.S11F301Row _S11F301Row = null;
            // 変数:Decimal
            Decimal C29Sum = Decimal.Zero;
            // 変数:Decimal
            Decimal C32Sum = Decimal.Zero;
            // 変数:Decimal
            Decimal C33Sum = Decimal.Zero;
            // 変数:Decimal
            Decimal C34Sum = Decimal.Zero;

            try
            {
                // ユーザー入力明細のクリア
                // ・一覧にデータが存在しない場合，変数に記録されている情報は削除する
                ClearUserMeisai(D);

                // S11F301
                foreach (System.Data.DataRow row in ((DB)D.T).S11F301.Select(string.Empty, "VIEWIDX"))
                {
                    _S11F301Row = (DB.S11F301Row)row;

                    // KSOZK11
                    _KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, _S11F301Row.C17);
                    // A null lookup result means C17 names no usable KSOZK11 row. The else branch
                    // then zeroes C16 and C17 and blanks C18, which also forces C33 to 0 further
                    // down.
                    if (_KSOZK11Row != null)
                    {
                        // 指定があった場合
                        _S11F301Row.C16 = _KSOZK11Row.C1;
                        // C17 is overwritten with the found row's C2, the same value
                        // ClearUserMeisai compares C17 against on the next run.
                        _S11F301Row.C17 = _KSOZK11Row.C2;
                        _S11F301Row.C18 = _KSOZK11Row.C11;

                    }
                    else
                    {
                        // 指定がなかった場合
                        _S11F301Row.C16 = 0;
                        _S11F301Row.C17 = 0;
                        _S11F301Row.C18 = string.Empty;
                    }

                    // 19：課税価格
                    // =VALUE(17) × VALUE(24)
                    _S11F301Row.C29 = 
                        Lambda.Utility.RoundDown
                        (
                            SozokuUtility.StringToDecimal(_S11F301Row.C26) *
                            SozokuUtility.StringToDecimal(_S11F301Row.C27),
                            0
                        );

                    // 20：取得価格
                    // =TBXC20
                    _S11F301Row.C31 = _S11F301Row.C28;

                    // 26：価額
                    if(_S11F301Row.A_C32 != 3)
                    {
                        // =VALUE(17) × VALUE(25)
                        _S11F301Row.C32 =
                            Lambda.Utility.RoundDown
                            (
                                SozokuUtility.StringToDecimal(_S11F301Row.C26) *
                                SozokuUtility.StringToDecimal(_S11F301Row.C30),
                                0
                            );
                    }

                    // 29：小規模宅地等の課税価格の計算の特例による減額
                    _S11F301Row.C33 = _S11F301Row.C16 != 0 ?
                        Lambda.Utility.RoundDown(_S11F301Row.C32 * 0.1m, 0) : 0;

                    // 34：差引：課税価格の計算の特例適用前の価額
                    // =D19 - D23
                    _S11F301Row.C34 = _S11F301Row.C29 - _S11F301Row.C33;

                    // 計
                    C29Sum += _S11F301Row.C29;
                    // C32 is summed even when A_C32 is 3; in that case this pass leaves the stored
                    // C32 unchanged and its old value is counted.
                    C32Sum += _S11F301Row.C32;
                    // Example: C26 "12.5" and C27 "1000" give C29 12500. With C32 12345 and a
                    // nonzero C16, C33 is RoundDown of 1234.5 to 0 places and C34 is C29 minus
                    // that. With C16 of 0, C33 is 0 and C34 equals C29.
                    C33Sum += _S11F301Row.C33;
                    C34Sum += _S11F301Row.C34;
                }

                // 計
                // =SUM(表(19))
                D["S11F30_T_1_1_1"].C = C29Sum;
                // =SUM(表(26))
                D["S11F30_T_1_2_1"].C = C32Sum;
                // =SUM(表(29))
                D["S11F30_T_1_3_1"].C = C33Sum;
                // =SUM(表(34))
                D["S11F30_T_1_4_1"].C = C34Sum;
            }
            catch (Exception _)
            {
                throw _;
            }
        }

        // ユーザー入力明細のクリア
        private void ClearUserMeisai(Lambda.DataManager D)
        {
            string strW = string.Empty;
            // 変数:KSOZK11Row
            DB.KSOZK11Row _KSOZK11Row = null;
            // 変数:DataRow[]
            System.Data.DataRow[] drS11F301s = null;

            // Any exception while building or applying the filter is swallowed, so Calculate goes
            // on with whatever rows were already reset.
            try
            {
                // Each KSOZK11 row with C1<>0 and C48=1 adds one "C17<>" term for its C2. For C2
                // values 3 and 5 the filter becomes "C17<>3 AND C17<>5 AND C17<>0"; with no such
                // rows it is just "C17<>0".
                foreach (System.Data.DataRow row in ((DB)D.T).KSOZK11.Select("C1<>0 AND C48=1"))
                {
                    _KSOZK11Row = (DB.KSOZK11Row)row;
                    strW += (strW == string.Empty ? "C17<>" + _KSOZK11Row.C2.ToString() : " AND C17<>" + _KSOZK11Row.C2.ToString());
                }

                // 上記以外(=手入件
                strW = (strW != string.Empty ? strW + " AND C17<>0" : "C17<>0");

                // The trailing "C17<>0" keeps rows that already carry no reference out of the
                // selection, so only rows pointing at a key missing from the list are reset.
                foreach (System.Data.DataRow row in ((DB)D.T).S11F301.Select(strW))
                {
                    // 避難先指定をクリアする
                    DB.S11F301Row S11F301Row = (DB.S11F301Row)row;
                    S11F301Row.C16 = 0;
                    S11F301Row.C17 = 0;
                    S11F301Row.C18 = string.Empty;
                }
            }
            catch { }
        }
    }
}
