/*
 * Recalculates each S080001 row by linking it to its KSOZK11 person and deriving amounts C21 to
 * C26 from S010001 and S140001 data. Before that, ClearUserMeisai saves the S080002 rows into the
 * static ListS080002 and then wipes them, and blanks S080001 rows whose person no longer exists.
 * CalculateS08001 reads ListS080002 to restore protected and entered values, so this class's
 * Calculate has to run before it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    // 控除相次相続等税額の計算クラス
    public class CalculateS08000 : ICalculate
    {
        /// <summary>
        /// This is the shared snapshot of S080002 rows with non-zero C1, and
        /// CalculateS08001.SearchS080002 reads it.
        /// </summary>
        public static StrS080002[] ListS080002;

        public string FormName
        {
            get { return "S08000"; }
        }

        // ユーザーリスト構造体
        public struct StrS080002
        {
            public int C1;							    // C1
            public int C2;							    // C2
            public byte A_C301;							// C301
            public decimal C301;							// C301
            public byte A_C1301;							// C1301
            public decimal C1301;							// C1301
        }

        //
        // 計算処理
        //
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            DB.KSOZK11Row KSOZK11Row = null;
            DB.S010001Row S010001Row = null;
            try
            {
                // ユーザーリストをクリアする
                ClearUserMeisai(D);
                // シート２
                foreach (DB.S080001Row S080001Row in ((DB)D.T).S080001.Select("", "VIEWIDX"))
                {
                    // 財産資料より情報を取得する
                    S010001Row = CalculateCommon.IsS010001Row(D, S080001Row.C11);
                    // 相続人の関連を確認する
                    KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S080001Row.C11);
                    // When the C11 key matches a KSOZK11 row, that row's C1, C2 and C11 are copied
                    // in; otherwise the link fields are cleared.
                    if (KSOZK11Row != null)
                    {
                        S080001Row.C10 = KSOZK11Row.C1;
                        S080001Row.C11 = KSOZK11Row.C2;
                        S080001Row.C12 = KSOZK11Row.C11;
                    }
                    else
                    {
                        S080001Row.C10 = 0;
                        S080001Row.C11 = 0;
                        S080001Row.C12 = string.Empty;
                    }
                    // C27 is 0 when C15 is 0 and 5 otherwise, and C28 is always GengoString(5).
                    S080001Row.C28 = Utility.GengoString(5);
                    S080001Row.C27 = S080001Row.C15 == 0 ? 0 : 5;
                    // もし控除税額計算方法の入力が未入力の場合は、以下の計算を行う
                    if (S080001Row.A_C21 != (byte)FieldAttribute.Protect)
                        S080001Row.C21 = (SozokuUtility.StringToDecimal(S080001Row.C18) * SozokuUtility.StringToDecimal(S080001Row.C20)).RoundDown(0);
                    // C23 adds the S010001 C104 value (0 if no row) to the S140001 C26 amounts
                    // collected by IsC23.
                    S080001Row.C23 = (S010001Row != null ? S010001Row.C104 : 0) + IsC23(D, S080001Row.C11);
                    // C24 is C22/C23 through RoundDown(-8), 0 when C23 is 0, and it is kept as
                    // entered when protected; C21 follows the same protection rule.
                    if (S080001Row.A_C24 != (byte)FieldAttribute.Protect)
                        S080001Row.C24 = S080001Row.C23 == 0 ? 0 : (S080001Row.C22 / S080001Row.C23).RoundDown(-8);
                    // C25 is the S010001 amounts C205+C206+C211, minus C301 to C305, times C24,
                    // with negative results clamped to 0.
                    S080001Row.C25 = S010001Row == null ? 0 : (((S010001Row.C205 + S010001Row.C206 + S010001Row.C211) - S010001Row.C301 - S010001Row.C302 - S010001Row.C303 - S010001Row.C304 - S010001Row.C305) * S080001Row.C24).RoundDown(0).NegativeToZero();
                    // C26 is the smaller of C21 and C25; for example, C21=500,000 and C25=300,000
                    // give 300,000.
                    S080001Row.C26 = S080001Row.C21 > S080001Row.C25 ? S080001Row.C25 : S080001Row.C21;
                }
            }
            catch (Exception e) { throw e; }
        }

        // ユーザーリストクリア
        private void ClearUserMeisai(DataManager D)
        {
            DataRow[] rowsC_ = null;
            string wrkstr = string.Empty;
            // The list is reset on each run, so it only ever holds the current S080002 contents.
            ListS080002 = null;
            try
            {
                // 二次相続以降のデータをマスキング前にListS080002へ保存する
                rowsC_ = ((DB)D.T).S080002.Select("C1<>0");
                foreach (DataRow C_ in rowsC_)
                {
                    DB.S080002Row S080002Row = (DB.S080002Row)C_;
                    if (ListS080002 == null)
                        ListS080002 = new StrS080002[1];
                    else
                        ListS080002.CopyTo(ListS080002 = new StrS080002[ListS080002.Length + 1], 0);
                    ListS080002[ListS080002.Length - 1].C1 = S080002Row.C1;
                    ListS080002[ListS080002.Length - 1].C2 = S080002Row.C2;
                    ListS080002[ListS080002.Length - 1].A_C301 = S080002Row.A_C301;
                    ListS080002[ListS080002.Length - 1].C301 = S080002Row.C301;
                    ListS080002[ListS080002.Length - 1].A_C1301 = S080002Row.A_C1301;
                    ListS080002[ListS080002.Length - 1].C1301 = S080002Row.C1301;
                }

                // シート２のユーザリストにマスキング
                foreach (DB.KSOZK11Row K_ in ((DB)D.T).KSOZK11.Select("C1<>0"))
                {
                    // This builds a filter excluding every current KSOZK11 key; for example, keys
                    // 3 and 7 give "C11<>3 AND C11<>7 AND C11<>0". With no keys, the filter is
                    // just "C11<>0".
                    wrkstr += wrkstr == string.Empty ? "C11<>" + K_.C2.ToString() : " AND C11<>" + K_.C2.ToString();
                }
                wrkstr += wrkstr != string.Empty ? " AND C11<>0" : "C11<>0";
                // Only S080001 rows whose person key no longer exists are unlinked, and their
                // other columns are left alone.
                rowsC_ = ((DB)D.T).S080001.Select(wrkstr);
                foreach (DataRow C_ in rowsC_)
                {
                    DB.S080001Row S080001Row = (DB.S080001Row)C_;
                    S080001Row.C10 = 0;
                    S080001Row.C11 = 0;
                    S080001Row.C12 = string.Empty;
                }
                // シート３のデータをクリアする
                rowsC_ = ((DB)D.T).S080002.Select("");
                // Every S080002 row is blanked and set to Normal, and CalculateS08001 refills them
                // from KSOZK11 afterwards.
                foreach (DataRow C_ in rowsC_)
                {
                    DB.S080002Row S080002Row = (DB.S080002Row)C_;
                    S080002Row.C1 = 0;
                    S080002Row.C2 = 0;
                    S080002Row.C3 = string.Empty;
                    S080002Row.C101 = 0;
                    S080002Row.C102 = 0;
                    S080002Row.C201 = 0;
                    S080002Row.C202 = 0;
                    S080002Row.C203 = 0;
                    S080002Row.C204 = 0;
                    S080002Row.C301 = 0;
                    S080002Row.A_C301 = (byte)FieldAttribute.Normal;
                    S080002Row.C1301 = 0;
                    S080002Row.A_C1301 = (byte)FieldAttribute.Normal;
                }
            }
            catch { }
        }

        // 二次相続正味財産
        private decimal IsC23(DataManager D, int C2_)
        {
            decimal C23 = 0;
            DateTime C10_;
            DateTime C20_;

            // Returns 0 for a missing key or when the X_SOZOKUDAY era or year is empty.
            if (C2_ == 0) return 0;

            if (D["X_SOZOKUDAYera"].S == string.Empty || D["X_SOZOKUDAYyy"].I == 0)
                return 0;

            // Both dates are built with month 1 and day 1, so the comparison below matches when
            // the converted years are equal.
            C10_ = CalculateCommon.WarekiToDateTime(D["X_SOZOKUDAYera"].S, D["X_SOZOKUDAYyy"].I, 1, 1);

            foreach (DB.S140001Row S140001 in ((DB)D.T).S140001.Select("C12=" + C2_.ToString() + " AND C9<>'' AND C14<>0"))
            {
                C20_ = CalculateCommon.WarekiToDateTime(S140001.C9, S140001.C14, 1, 1);
                // Rows whose date converts to DateTime.MinValue are skipped, and C26 is summed
                // over every row that matches.
                if (C20_ != DateTime.MinValue)
                    if (C10_.Year == C20_.Year && C10_.Month == C20_.Month)
                        C23 += S140001.C26;
            }
            return C23;
        }
    }
}
