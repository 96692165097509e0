/*
 * Recomputes the derived fields of S082F21 rows in place. The parameterless Calculate visits every
 * row ordered by C10 and C20 and passes each row's C11 and C21 to the keyed overload. That
 * overload refreshes fields copied from the matching S082A01 and KSOZK11 rows, then works through
 * a chain of amounts in which later steps read fields just written, so the order of the steps
 * matters. Fields whose A_ flag is 3 keep their stored value, and zero string results are stored
 * as an empty string.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda ;

namespace Hand.Fendevio.Sozok37
{
	public class CalculateS082F2:ICalculate
	{
		public string FormName{get{return "S082F2";}}

		public void Calculate(DataManager D,EventArgs eventArgs_){

			DataRow[] Rows = null;

			try{

				//生成したテーブルに、計算結果をセットする
				Rows= ((DB)D.T).S082F21.Select("","C10,C20");
				// All rows are selected before any is edited, so rewriting C10 and C20 in the
				// keyed overload does not change the order in which rows are visited.
				for(int i=0;i<Rows.Length;i++){
					Calculate(D,eventArgs_,(int)Rows[i]["C11"],(int)Rows[i]["C21"]);
				}

			}catch(Exception err){
				throw err;
			}
		}

		/// <summary>
		/// Edits a row only when exactly one S082F21 row has C11 equal to Key_ and C21 equal to
		/// Key1_; no match or several matches leave the table unchanged.
		/// </summary>
		public void Calculate(DataManager D,EventArgs eventArgs_,int Key_,int Key1_){
			
			DataRow[] Rows = null;

			DB.KSOZK11Row KSOZK11Row_ = null;
			DB.S082A01Row S082A01Row_ = null;
			DB.S082F21Row S082F21Row_ = null;

			decimal C1_ = 0;

			try{
				//生成したテーブルに、計算結果をセットする
				Rows= ((DB)D.T).S082F21.Select("C11="+Key_.ToString()+" AND C21="+Key1_.ToString());
				if(Rows.Length==1){
					//相続人番地データ
					S082F21Row_ = Rows[0] as DB.S082F21Row ;

					//相続人データ
					S082A01Row_ = CalculateCommon.IsS082A01Row(D,Key1_);

					//相続税額按分割合データ
					KSOZK11Row_ = CalculateCommon.IsKSOZK11Row(D,S082F21Row_.C11);
					
					// BeginEdit and EndEdit bracket every write below, so the row's changes are
					// ended together.
					S082F21Row_.BeginEdit();

					// Either lookup may return null, and the fields it would have copied then keep
					// their previous values.
					if(S082A01Row_!=null){
						//基本データ
						S082F21Row_.C20 = S082A01Row_.C20 ;
						S082F21Row_.C22 = S082A01Row_.C22 ;
						
						//性別
						S082F21Row_.C51 = S082A01Row_.C51 ;
						S082F21Row_.C52 = S082A01Row_.C52 ;
						S082F21Row_.C53 = S082A01Row_.C53 ;
						S082F21Row_.C54 = S082A01Row_.C54 ;
						S082F21Row_.C55 = S082A01Row_.C55 ;
						S082F21Row_.C56 = S082A01Row_.C56 ;
						S082F21Row_.C58 = S082A01Row_.C58 ;
					}

					if(KSOZK11Row_!=null){
						//基本データ
						S082F21Row_.C10 = KSOZK11Row_.C1 ;
						S082F21Row_.C12 = KSOZK11Row_.C11;
					}

					S082F21Row_.C121 = Utility.GengoString(5);

					//基礎控除
					S082F21Row_.C291 = S082F21Row_.C202;
					//法廷相続分
					S082F21Row_.C301 = Utility.RoundUp(SozokuUtility.StringToDecimal(S082F21Row_.C201)*2/3,0).ToString();
					// C301 above is two thirds of C201 before RoundUp is applied: a C201 of 300
					// gives 200, while 100 gives 66.666… ahead of rounding.
					if(SozokuUtility.StringToDecimal(S082F21Row_.C301) == 0){
						S082F21Row_.C301 = string.Empty;
					}
				
					//代襲
					if(S082F21Row_.A_C203 != 3){
						// C203 totals the four source amounts that the allocation steps below use
						// as caps.
						S082F21Row_.C203 = (SozokuUtility.StringToDecimal(S082F21Row_.C215)
							+SozokuUtility.StringToDecimal(S082F21Row_.C225)
							+SozokuUtility.StringToDecimal(S082F21Row_.C235)
							+SozokuUtility.StringToDecimal(S082F21Row_.C245)).ToString();
						if(SozokuUtility.StringToDecimal(S082F21Row_.C203) == 0){
							S082F21Row_.C203 = string.Empty;
						}
					}

					//合計額
					S082F21Row_.C303 = (SozokuUtility.StringToDecimal(S082F21Row_.C301)<=SozokuUtility.StringToDecimal(S082F21Row_.C302))?Utility.NegativeToZero(SozokuUtility.StringToDecimal(S082F21Row_.C301)-SozokuUtility.StringToDecimal(S082F21Row_.C302)+SozokuUtility.StringToDecimal(S082F21Row_.C203)).ToString():"0";
					// C303 and C304 exclude each other: when C301 ≤ C302, C303 is C301 − C302 +
					// C203 through NegativeToZero and C304 is "0"; otherwise C303 is "0" and C304
					// copies C203. With C301 60, C302 80 and C203 50, C303 is 30 and C304 becomes
					// empty.
					if(SozokuUtility.StringToDecimal(S082F21Row_.C303) == 0){
						S082F21Row_.C303 = string.Empty;
					}
					S082F21Row_.C304 = (SozokuUtility.StringToDecimal(S082F21Row_.C301)<=SozokuUtility.StringToDecimal(S082F21Row_.C302))?"0":S082F21Row_.C203;
					if(SozokuUtility.StringToDecimal(S082F21Row_.C304) == 0){
						S082F21Row_.C304 = string.Empty;
					}
					// C305 caps only C256, apart from the C303/C304 allocation.
					S082F21Row_.C305 = Utility.NegativeToZero(SozokuUtility.StringToDecimal(S082F21Row_.C301)-SozokuUtility.StringToDecimal(S082F21Row_.C302)).ToString();
					if(SozokuUtility.StringToDecimal(S082F21Row_.C305) == 0){
						S082F21Row_.C305 = string.Empty;
					}

					//相続分計算
					C1_ = (SozokuUtility.StringToDecimal(S082F21Row_.C304)<SozokuUtility.StringToDecimal(S082F21Row_.C303))?SozokuUtility.StringToDecimal(S082F21Row_.C303):SozokuUtility.StringToDecimal(S082F21Row_.C304);

					//配偶者
					if(S082F21Row_.A_C216 != 3){
						// C1_ is the larger of C303 and C304 and is shared out in order: C216
						// takes the lesser of C215 and C1_, then C226, C236 and C246 each take the
						// lesser of their source and what remains after the fields before them,
						// read as stored, so a flagged value still uses up its share. With C1_ 100
						// and sources 30, 50, 40, 10, the results are 30, 50, 20 and empty.
						S082F21Row_.C216 = (SozokuUtility.StringToDecimal(S082F21Row_.C215)<C1_)?S082F21Row_.C215:C1_.ToString();
						if(SozokuUtility.StringToDecimal(S082F21Row_.C216) == 0){
							S082F21Row_.C216 = string.Empty;
						}
					}
					if(S082F21Row_.A_C226 != 3){
						S082F21Row_.C226 = (SozokuUtility.StringToDecimal(S082F21Row_.C225)<C1_-SozokuUtility.StringToDecimal(S082F21Row_.C216))?S082F21Row_.C225:(C1_-SozokuUtility.StringToDecimal(S082F21Row_.C216)).ToString();
						if(SozokuUtility.StringToDecimal(S082F21Row_.C226) == 0){
							S082F21Row_.C226 = string.Empty;
						}
					}
					if(S082F21Row_.A_C236 != 3){
						S082F21Row_.C236 = (SozokuUtility.StringToDecimal(S082F21Row_.C235)<C1_-SozokuUtility.StringToDecimal(S082F21Row_.C216)-SozokuUtility.StringToDecimal(S082F21Row_.C226))?S082F21Row_.C235:(C1_-SozokuUtility.StringToDecimal(S082F21Row_.C216)-SozokuUtility.StringToDecimal(S082F21Row_.C226)).ToString();
						if(SozokuUtility.StringToDecimal(S082F21Row_.C236) == 0){
							S082F21Row_.C236 = string.Empty;
						}
					}
					if(S082F21Row_.A_C246 != 3){
						S082F21Row_.C246 = (SozokuUtility.StringToDecimal(S082F21Row_.C245)<C1_-SozokuUtility.StringToDecimal(S082F21Row_.C216)-SozokuUtility.StringToDecimal(S082F21Row_.C226)-SozokuUtility.StringToDecimal(S082F21Row_.C236))?S082F21Row_.C245:(C1_-SozokuUtility.StringToDecimal(S082F21Row_.C216)-SozokuUtility.StringToDecimal(S082F21Row_.C226)-SozokuUtility.StringToDecimal(S082F21Row_.C236)).ToString();
						if(SozokuUtility.StringToDecimal(S082F21Row_.C246) == 0){
							S082F21Row_.C246 = string.Empty;
						}
					}
					if(S082F21Row_.A_C256 != 3){
						// C256 is capped by C305 alone, not by what remains of C1_.
						S082F21Row_.C256 = (SozokuUtility.StringToDecimal(S082F21Row_.C254)<SozokuUtility.StringToDecimal(S082F21Row_.C305))?S082F21Row_.C254:S082F21Row_.C305;
						if(SozokuUtility.StringToDecimal(S082F21Row_.C256) == 0){
							S082F21Row_.C256 = string.Empty;
						}
					}

					//配偶者
					if(S082F21Row_.A_C218 != 3){
						// C218 to C258 are each an allocated amount times its paired factor,
						// passed through RoundDown with 0, and are added as numbers into C206
						// below.
						S082F21Row_.C218 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F21Row_.C216)*SozokuUtility.StringToDecimal(S082F21Row_.C217),0);
					}
					//直系卑属
					if(S082F21Row_.A_C228 != 3){
						S082F21Row_.C228 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F21Row_.C226)*SozokuUtility.StringToDecimal(S082F21Row_.C227),0);
					}
					if(S082F21Row_.A_C238 != 3){
						S082F21Row_.C238 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F21Row_.C236)*SozokuUtility.StringToDecimal(S082F21Row_.C237),0);
					}
					if(S082F21Row_.A_C248 != 3){
						S082F21Row_.C248 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F21Row_.C246)*SozokuUtility.StringToDecimal(S082F21Row_.C247),0);
					}
					//直系尊属
					if(S082F21Row_.A_C258 != 3){
						S082F21Row_.C258 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F21Row_.C256)*SozokuUtility.StringToDecimal(S082F21Row_.C257),0);
					}
					//養子
					if(S082F21Row_.A_C204 != 3){
						// C204 adds the five allocated amounts as they stand after the allocation
						// and the A_ flag checks.
						S082F21Row_.C204 = (SozokuUtility.StringToDecimal(S082F21Row_.C216)+SozokuUtility.StringToDecimal(S082F21Row_.C226)+SozokuUtility.StringToDecimal(S082F21Row_.C236)+SozokuUtility.StringToDecimal(S082F21Row_.C246)+SozokuUtility.StringToDecimal(S082F21Row_.C256)).ToString();
						if(SozokuUtility.StringToDecimal(S082F21Row_.C204) == 0){
							S082F21Row_.C204 = string.Empty;
						}
					}
					//取得額
					if(S082F21Row_.A_C206 != 3){
						S082F21Row_.C206 = S082F21Row_.C218+S082F21Row_.C228+S082F21Row_.C238+S082F21Row_.C248+S082F21Row_.C258;
					}

					if(S082F21Row_.A_C481 != 3){
						S082F21Row_.C481 = S082F21Row_.C413+S082F21Row_.C433+S082F21Row_.C453;
					}

					// The zero check on C482 prevents division by zero; otherwise the ratio is
					// scaled by 100 before RoundDown with -2, so C481 1 and C482 4 gives 25 ahead
					// of rounding.
					S082F21Row_.C483 = (S082F21Row_.C482 == 0)?0:Utility.RoundDown(S082F21Row_.C481/S082F21Row_.C482*100,-2);
					S082F21Row_.A_C484 = 1;
					S082F21Row_.C484 = Utility.GengoString(5);
					S082F21Row_.EndEdit();
				
				}
			}catch(Exception err){
				throw err;
			}
		}


	}
}
