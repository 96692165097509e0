/*
 * Recomputes S082F31 rows in place. The parameterless Calculate visits every row ordered by C10
 * and C20, and the keyed overload refreshes copied fields, then derives C301 through C206 in order
 * with a single capped amount. Fields whose A_ flag is 3 are left as stored, and zero string
 * results become empty.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda ;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS082F3:ICalculate
	{
		public string FormName{get{return "S082F3";}}

		public void Calculate(DataManager D,EventArgs eventArgs_){

			DataRow[] Rows = null;

			try{

				//生成したテーブルに、計算結果をセットする
				Rows= ((DB)D.T).S082F31.Select("","C10,C20");
				for(int i=0;i<Rows.Length;i++){
					Calculate(D,eventArgs_,(int)Rows[i]["C11"],(int)Rows[i]["C21"]);
				}

			}catch(Exception err){
				throw err;
			}
		}

		public void Calculate(DataManager D,EventArgs eventArgs_,int Key_,int Key1_){
			
			DataRow[] Rows = null;

			DB.KSOZK11Row KSOZK11Row_ = null;
			DB.S082A01Row S082A01Row_ = null;
			DB.S082F31Row S082F31Row_ = null;

			try{
				//生成したテーブルに、計算結果をセットする
				Rows= ((DB)D.T).S082F31.Select("C11="+Key_.ToString()+" AND C21="+Key1_.ToString());
				// Only a single row matching both keys is edited; none or several leave the table
				// unchanged.
				if(Rows.Length==1){
					//相続人番地データ
					S082F31Row_ = Rows[0] as DB.S082F31Row ;

					//相続人データ
					S082A01Row_ = CalculateCommon.IsS082A01Row(D,Key1_);

					//相続税額按分割合データ
					KSOZK11Row_ = CalculateCommon.IsKSOZK11Row(D,S082F31Row_.C11);
					
					S082F31Row_.BeginEdit();

					if(S082A01Row_!=null){
						//基本データ
						S082F31Row_.C20 = S082A01Row_.C20 ;
						S082F31Row_.C22 = S082A01Row_.C22 ;

						//性別
						S082F31Row_.C51 = S082A01Row_.C51 ;
						S082F31Row_.C52 = S082A01Row_.C52 ;
						S082F31Row_.C53 = S082A01Row_.C53 ;
						S082F31Row_.C54 = S082A01Row_.C54 ;
						S082F31Row_.C55 = S082A01Row_.C55 ;
						S082F31Row_.C56 = S082A01Row_.C56 ;
						S082F31Row_.C58 = S082A01Row_.C58 ;
					}

					if(KSOZK11Row_!=null){
						//基本データ
						S082F31Row_.C10 = KSOZK11Row_.C1 ;
						S082F31Row_.C12 = KSOZK11Row_.C11;
					}

					S082F31Row_.C121 = Utility.GengoString(5);

					//基礎控除
					S082F31Row_.C291 = S082F31Row_.C202;
					//法廷相続分
					S082F31Row_.C301 = Utility.RoundUp(SozokuUtility.StringToDecimal(S082F31Row_.C201)*2/3,0).ToString();
					if(SozokuUtility.StringToDecimal(S082F31Row_.C301) == 0){
						S082F31Row_.C301 = string.Empty;
					}
				
					//合計額
					S082F31Row_.C303 = Utility.NegativeToZero(SozokuUtility.StringToDecimal(S082F31Row_.C301)-SozokuUtility.StringToDecimal(S082F31Row_.C302)).ToString();
					// C303 above is C301 minus C302 through NegativeToZero, and C304 is the lesser
					// of C203 and C303: with C301 200, C302 150 and C203 30, C303 is 50 and C304
					// is 30.
					if(SozokuUtility.StringToDecimal(S082F31Row_.C303) == 0){
						S082F31Row_.C303 = string.Empty;
					}
					S082F31Row_.C304 = (SozokuUtility.StringToDecimal(S082F31Row_.C203)<SozokuUtility.StringToDecimal(S082F31Row_.C303))?S082F31Row_.C203:S082F31Row_.C303;
					if(SozokuUtility.StringToDecimal(S082F31Row_.C304) == 0){
						S082F31Row_.C304 = string.Empty;
					}

					//相続分計算
					if(S082F31Row_.A_C204 != 3){
						// C204 copies C304 as a string, including the empty string for zero.
						S082F31Row_.C204 = S082F31Row_.C304;
					}

					//取得額
					if(S082F31Row_.A_C206 != 3){
						// Reads C204 as it stands after the step above, so when A_C204 is 3 the
						// stored C204 is used.
						S082F31Row_.C206 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F31Row_.C204)*SozokuUtility.StringToDecimal(S082F31Row_.C205),0);
					}

					S082F31Row_.EndEdit();
				
				}
			}catch(Exception err){
				throw err;
			}
		}


	}
}
