/*
 * Fills S083001 rows from several related tables. Calculate first runs MakeDefult to add or update
 * one row per qualifying KSOZK11 entry. For each row ordered by C10, it then gathers seven amounts
 * from rows looked up by C11 and totals them in C151 for comparison with C152. When C151 exceeds
 * C152, each amount is scaled in proportion to C152 and the scaled values are carried into the C3x
 * fields; otherwise the unscaled amounts are used. Lookups that return null contribute 0.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda ;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS08300:ICalculate
	{
        public string FormName { get { return "S08300"; } }

        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                //初期データ取得
                MakeDefult(D);

                DB.S010001Row S010001Row_ = null;
                DB.S080002Row S080002Row_ = null;
                DB.S082201Row S082201Row_ = null;
                DB.S082001Row S082001Row_ = null;
                DB.S085001Row S085001Row_ = null;

                foreach (DB.S083001Row Row_ in ((DB)D.T).S083001.Select("", "C10")){
                    DB.KSOZK11Row KSOZK11Row_ = CalculateCommon.IsKSOZK11Row(D,Row_.C11);
                    
                    S010001Row_ = CalculateCommon.IsS010001Row(D, Row_.C11);
                    S080002Row_ = CalculateCommon.IsS080002Row(D, Row_.C11);
                    S082001Row_ = CalculateCommon.IsS082001Row(D, Row_.C11);
                    S085001Row_ = CalculateCommon.IsS085001Row(D, Row_.C11);
                    S082201Row_ = CalculateCommon.IsS082201Row(D, Row_.C11);

                    //財産額
                    Row_.C101 = S080002Row_ != null ? Utility.RoundDown(S080002Row_.C301, 2) : 0;     //土地
                    Row_.C121 = S082001Row_ != null ? Utility.RoundDown(S082001Row_.C351, 2) : 0;     //家屋
                    Row_.C111 = S082201Row_ != null ? Utility.RoundDown(S082201Row_.C351, 2) : 0;     //建物構築物
                    // C131 comes from the DataManager item only when S08400_T_1_1_11 equals this
                    // row's C11; any other row gets 0.
                    Row_.C131 = (D["S08400_T_1_1_11"].I == Row_.C11) ? D["S08400_T_1_1_341"].C: 0;//事業用財産
                    Row_.C141 = S085001Row_ != null ? Utility.RoundDown(S085001Row_.C350, 2) : 0;     //山林

                    // When KSOZK11 C52 is 0, the existing C161 is kept and rounded, with A_C161
                    // set to 1 while writing and to 2 afterwards. Otherwise C161 is forced to 0
                    // and A_C161 stays 1. C171 follows the same rule using C53.
                    if (KSOZK11Row_.C52 == 0)
                    {
                        Row_.A_C161 = 1;
                        Row_.C161 = Utility.RoundDown(Row_.C161, 2);
                        Row_.A_C161 = 2;
                    }
                    else
                    {
                        Row_.A_C161 = 1;
                        Row_.C161 = 0;
                    }

                    if (KSOZK11Row_.C53 == 0)
                    {
                        Row_.A_C171 = 1;
                        Row_.C171 = Utility.RoundDown(Row_.C171, 2);
                        Row_.A_C171 = 2;
                    }
                    else
                    {
                        Row_.A_C171 = 1;
                        Row_.C171 = 0;
                    }

                    Row_.C151 = Row_.C101 + Row_.C121 + Row_.C111 + Row_.C131 + Row_.C141 + Row_.C161 + Row_.C171;
                    // C152 is S010001 C401 minus C501 through NegativeToZero and RoundDown, or 0
                    // when that row is absent.
                    Row_.C152 = S010001Row_ != null ? Utility.RoundDown(Utility.NegativeToZero(S010001Row_.C401 - S010001Row_.C501), 2) : 0;

                    // Each C2x1 field shares C152 out in proportion to its amount, but only when
                    // C151 exceeds C152: with C151 1000, C152 400 and C101 250, C201 is 400 × 250
                    // / 1000 = 100 before RoundDown. Otherwise every one of these fields is 0.
                    Row_.C201 = Row_.C151 > Row_.C152 ? (Row_.C151 == 0 ? 0 : Utility.RoundDown(Row_.C152 * Row_.C101 / Row_.C151, 2)) : 0;
                    Row_.C221 = Row_.C151 > Row_.C152 ? (Row_.C151 != 0 ? Utility.RoundDown(Row_.C152 * Row_.C121 / Row_.C151, 2) : 0) : 0;
                    Row_.C211 = Row_.C151 > Row_.C152 ? (Row_.C151 != 0 ? Utility.RoundDown(Row_.C152 * Row_.C111 / Row_.C151, 2) : 0) : 0;
                    Row_.C231 = Row_.C151 > Row_.C152 ? (Row_.C151 != 0 ? Utility.RoundDown(Row_.C152 * Row_.C131 / Row_.C151, 2) : 0) : 0;
                    Row_.C241 = Row_.C151 > Row_.C152 ? (Row_.C151 != 0 ? Utility.RoundDown(Row_.C152 * Row_.C141 / Row_.C151, 2) : 0) : 0;
                    Row_.C261 = Row_.C151 > Row_.C152 ? (Row_.C151 != 0 ? Utility.RoundDown(Row_.C152 * Row_.C161 / Row_.C151, 2) : 0) : 0;
                    Row_.C271 = Row_.C151 > Row_.C152 ? (Row_.C151 != 0 ? Utility.RoundDown(Row_.C152 * Row_.C171 / Row_.C151, 2) : 0) : 0;

                    // These fields take the scaled value when C151 > C152 and the unscaled amount
                    // otherwise.
                    Row_.C301 = Row_.C151 > Row_.C152 ? Row_.C201 : Row_.C101;
                    Row_.C321 = Row_.C151 > Row_.C152 ? Row_.C221 : Row_.C121;
                    Row_.C311 = Row_.C151 > Row_.C152 ? Row_.C211 : Row_.C111;
                    Row_.C331 = Row_.C151 > Row_.C152 ? Row_.C231 : Row_.C131;
                    Row_.C340 = Row_.C151 > Row_.C152 ? Row_.C241 : Row_.C141;
                    if (Row_.C151 > Row_.C152)
                    {
                        // When scaling applies and F1 is set, C341 and C342 are the scaled sums of
                        // S085003 rows with C23 0 and 1. Without F1, all of C340 goes to C341 when
                        // C349 is 0, or to C342 when C349 is 1, and the other gets 0.
                        if(S085001Row_ != null)
                        {
                            if (S085001Row_.F1)
                            {
                                //小規模法人経営者所有地
                                Row_.C341 = C341OrC342(D, Row_.C11,0, Row_.C151, Row_.C152);
                            }
                            else
                            {
                                Row_.C341 = S085001Row_.C349 == 0 ? Row_.C340 : 0;
                            }
                        }
                        else
                        {
                            Row_.C341 = 0;
                        }

                        if (S085001Row_ != null)
                        {
                            if (S085001Row_.F1)
                            {
                                //が倍割合所有地
                                Row_.C342 = C341OrC342(D, Row_.C11, 1, Row_.C151, Row_.C152);
                            }
                            else
                            {
                                Row_.C342 = S085001Row_.C349 == 1 ? Row_.C340 : 0;
                            }
                        }
                        else
                        {
                            Row_.C342 = 0;
                        }

                        Row_.C361 = Row_.C261;
                        Row_.C371 = Row_.C271;
                    }
                    else
                    {
                        // Without scaling, both values come straight from S085001 C351 and C361,
                        // and C361 and C371 take the unscaled C161 and C171.
                        Row_.C341 = S085001Row_ != null ? S085001Row_.C351 : 0;
                        Row_.C342 = S085001Row_ != null ? S085001Row_.C361 : 0;
                        Row_.C361 = Row_.C161;
                        Row_.C371 = Row_.C171;
                    }
                    // C343 is copied from S085001 C362 in both branches.
                    Row_.C343 = S085001Row_ != null ? S085001Row_.C362 : 0;
                }


            }catch(Exception err){
                throw err;
            }
        }


        /// <summary>
        /// Sums each matching S085003 row's C101 scaled by C152/C151, rounding each row separately,
        /// so the total can differ slightly from scaling the summed C101. Any exception is
        /// swallowed and the sum reached so far is returned, or 0 if the select itself fails.
        /// </summary>
        private decimal C341OrC342(DataManager D, int C11_,int C23_,decimal C151_,decimal C152_)
        {
            decimal RetValue_ = 0;
            DataRow[] Rows = null;
            try
            {
                //生成したテーブルに、計算結果をセットする
                Rows = D.T.Tables["S085003"].Select("C11="+C11_.ToString() +" AND C23="+C23_.ToString(), string.Empty);
                for (int i = 0; i < Rows.Length; i++)
                {
                    RetValue_ = RetValue_ + (C151_ == 0 ? 0 : Utility.RoundDown((decimal)Rows[i]["C101"] * C152_ / C151_, 2));
                }
            }catch{
            }
            return RetValue_;
        }




        /// <summary>
        /// Walks KSOZK11 rows with non-zero C1 in C1 order. Each row that passes IsHantei gets an
        /// S083001 row, created if absent, and its C2 is appended to a filter such as "C11&lt;&gt;5
        /// AND C11&lt;&gt;8". That filter is handed to CalculateDefault.DeleteInitDBRows at the
        /// end. Errors are swallowed, so a failure keeps whatever rows were already touched.
        /// </summary>
        private void MakeDefult(DataManager D)
        {

            object MaxIndex_ = null;
            DataRow[] Rows;
            string C11_ = string.Empty;

            DB.KSOZK11Row KSOZK11Row_ = null;
            DB.S083001Row S083001Row_ = null;
            try
            {
                foreach (DataRow Row_ in ((DB)D.T).KSOZK11.Select("C1<>0", "C1"))
                {
                    KSOZK11Row_ = Row_ as DB.KSOZK11Row;
                    
                    //判定処理
                    if (IsHantei(new byte[] { KSOZK11Row_.C39 , KSOZK11Row_.C40, KSOZK11Row_.C51, KSOZK11Row_.C47, KSOZK11Row_.C49, KSOZK11Row_.C52, KSOZK11Row_.C53 }))
                    {
                        C11_ += C11_ == string.Empty ? "C11<>" + KSOZK11Row_.C2.ToString() : " AND C11<>" + KSOZK11Row_.C2.ToString();

                        //取得データ
                        S083001Row_ = CalculateCommon.IsS083001Row(D, KSOZK11Row_.C2);
                        if (S083001Row_ == null)
                        {

                            //新規データ
                            S083001Row_ = ((DB)D.T).S083001.NewS083001Row();

                            //ビュー順
                            MaxIndex_ = ((DB)D.T).S083001.Compute("MAX(VIEWIDX)", null);
                            // VIEWIDX is one past the current maximum, or 1 when MAX yields DBNull
                            // because the table has no values.
                            S083001Row_.VIEWIDX = (MaxIndex_ is System.DBNull) ? 1 : (int)MaxIndex_ + 1;

                            //生成データのセットと変更フラグ
                            ((DB)D.T).S083001.AddS083001Row(S083001Row_);

                        }

                        //基本データ
                        S083001Row_.C10 = KSOZK11Row_.C1;
                        S083001Row_.C11 = KSOZK11Row_.C2;
                        S083001Row_.C12 = KSOZK11Row_.C11;
                    }

                }
                CalculateDefault.DeleteInitDBRows(D, "S083001", C11_);
            }catch{
            }
        }

        /// <summary>
        /// Returns true when at least two of the given bytes are 0: {0, 1, 0, 1, 1, 1, 1} has two
        /// zeros and passes, while a single zero fails.
        /// </summary>
        private bool IsHantei(byte[] Hantei_)
        {
            int Cnt_ = 0;

            foreach (byte byte_ in Hantei_)
            {
                if (byte_ == 0) Cnt_++;
            }

            if (Cnt_ < 2) return false;
            return true;
        }
    }
}
