/*
 * Rebuilds one S080002 row per KSOZK11 person with C39=0, taken in C1 order. It fills in amounts
 * derived from that person's S010001, S030001 and S040001 rows. The values of C301 and C1301 saved
 * earlier by CalculateS08000.ClearUserMeisai in its static list are restored through
 * SearchS080002. IsKakutei decides whether C301 is forced to the computed value or may keep a
 * protected entry.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    //
    // 控除相次相続等税額の計算クラス(計算書)
    //
    public class CalculateS08001 : ICalculate
    {
        public string FormName
        {
            get { return "S08001"; }
        }

        //
        // 計算処理
        //
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                DataRow[] rowsC_ = null;    // 資産配分一覧の取得
                decimal C15_ = 0;			// 純資産総額
                decimal C107_ = 0;	  	    // 正味財産総額
                DB.KSOZK11Row KSOZK11Row = null;
                DB.S010001Row S010001Row = null;
                DB.S030001Row S030001Row = null;
                DB.S040001Row S040001Row = null;
                DB.S080002Row S080002Row = null;
                CalculateS08000.StrS080002 S080002 = new CalculateS08000.StrS080002();

                // 被相続人じゃないすべてのデータを順番に呼び出す
                rowsC_ = ((DB)D.T).KSOZK11.Select("C39=0", "C1");
                // The person's position in C1 order (i+1) is used as the S080002 VIEWIDX, so rows
                // are matched by position rather than by person key.
                for (int i = 0; i < rowsC_.Length; i++)
                {
                    KSOZK11Row = (DB.KSOZK11Row)rowsC_[i];
                    // キーを元にしてS010000に関係する人が存在するかチェックをし、存在した場合S010001構造体に値を渡す
                    S010001Row = CalculateCommon.IsS010001Row(D, KSOZK11Row.C2);
                    // キーを元にしてS030000に関係する人が存在するかチェックをし、存在した場合S030001構造体に値を渡す
                    S030001Row = CalculateCommon.IsS030001Row(D, KSOZK11Row.C2);
                    // キーを元にしてS040000に関係する人が存在するかチェックをし、存在した場合S040001構造体に値を渡す
                    S040001Row = CalculateCommon.IsS040001Row(D, KSOZK11Row.C2);
                    // S080002に該当する行がなかった場合新たに行を作成する
                    S080002Row = IsS080002Row(D, i + 1);
                    // Finds the saved values by person key C2, giving a zeroed default when none
                    // is found.
                    S080002 = SearchS080002(KSOZK11Row.C2);
                    // 相続人のuniqと名前を書く
                    S080002Row.C1 = KSOZK11Row.C1;
                    S080002Row.C2 = KSOZK11Row.C2;
                    S080002Row.C3 = KSOZK11Row.C11;
                    // S030000に存在した場合は金額、それ以外は0に初期化
                    S080002Row.C101 = S030001Row != null ? S030001Row.C206 : 0;
                    // 純資産総額を
                    C15_ = S040001Row != null ? S040001Row.C15 : 0;
                    // 正味財産合計を
                    C107_ = S030001Row != null ? S030001Row.C207 : 0;
                    // C102 shares C15_ out in proportion C101/C107_; for example,
                    // 1,000,000×200,000/800,000 gives 250,000. The result is 0 when C107_ is 0,
                    // and C203 is worked out the same way from C202.
                    S080002Row.C102 = C107_ == 0 ? 0 : (C15_ * S080002Row.C101 / C107_).RoundDown(0);
                    S080002Row.C201 = S010001Row != null ? S010001Row.C311 + S010001Row.C501 : 0;
                    S080002Row.C202 = S030001Row != null ? S030001Row.C203 : 0;
                    S080002Row.C203 = C107_ == 0 ? 0 : (C15_ * S080002Row.C202 / C107_).RoundDown(0);
                    // C204 is C201 minus C202 minus C203, with negatives clamped to 0.
                    S080002Row.C204 = (S080002Row.C201 - S080002Row.C202 - S080002Row.C203).NegativeToZero();
                    S080002Row.C1301 = S080002.C1301;
                    // C1301 always takes the saved value, and it stays open for input only while
                    // IsKakutei is false.
                    S080002Row.A_C1301 = SozokCommonCls.IsKakutei(D) ? (byte)FieldAttribute.Normal : (byte)FieldAttribute.Input;

                    // o is C101+C102-C204, passed through RoundDown(2) and clamped to 0, and it
                    // sets the upper limit for C301.
                    decimal o = (S080002Row.C101 + S080002Row.C102 - S080002Row.C204).RoundDown(2).NegativeToZero();
                    if (SozokCommonCls.IsKakutei(D))
                    {
                        S080002Row.A_C301 = (byte)FieldAttribute.Normal;
                        S080002Row.C301 = o;
                    }
                    else
                    {
                        // A protected saved C301 is kept as entered; otherwise the smaller of the
                        // saved C1301 and o is used, and C1301=80 with o=100 gives 80.
                        if (S080002.A_C301 == (byte)FieldAttribute.Protect)
                        {
                            S080002Row.A_C301 = (byte)FieldAttribute.Protect;
                            S080002Row.C301 = S080002.C301;
                        }
                        else
                        {
                            S080002Row.A_C301 = (byte)FieldAttribute.Calc;
                            S080002Row.C301 = System.Math.Min(S080002.C1301.RoundDown(2), o);
                        }
                    }
                }
            }
            catch (Exception e) { throw e; }
        }

        // 二次以降相続人ユーザーリストマスキング
        private DB.S080002Row IsS080002Row(DataManager D, int VIEWIDX_)
        {
            DataRow[] rowsC_ = null;
            DB.S080002Row S080002Row = null;
            try
            {
                // Returns the row with this VIEWIDX, or adds one that carries the given VIEWIDX.
                rowsC_ = ((DB)D.T).S080002.Select("VIEWIDX=" + VIEWIDX_.ToString());
                if (rowsC_.Length != 0)
                {
                    S080002Row = (DB.S080002Row)rowsC_[0];
                }
                else
                {
                    S080002Row = ((DB)D.T).S080002.NewS080002Row();
                    S080002Row.VIEWIDX = VIEWIDX_;
                    ((DB)D.T).S080002.AddS080002Row(S080002Row);
                }
            }
            catch { }
            return S080002Row;
        }

        // ユーザーリスト検索
        private CalculateS08000.StrS080002 SearchS080002(int C2_)
        {
            CalculateS08000.StrS080002 S080002 = new CalculateS08000.StrS080002();
            S080002.C1 = 0;
            S080002.C2 = 0;
            S080002.A_C301 = 0;
            S080002.C301 = 0;
            S080002.A_C1301 = 0;
            S080002.C1301 = 0;
            try
            {
                // If CalculateS08000 saved nothing, the list is null, the loop's exception is
                // swallowed and the zeroed default is returned.
                foreach (CalculateS08000.StrS080002 S080002Row in CalculateS08000.ListS080002)
                {
                    if (S080002Row.C2 == C2_)
                    {
                        S080002 = S080002Row;
                        break;
                    }
                }
            }
            catch { }
            return S080002;
        }
    }
}
