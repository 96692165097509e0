/*
 * Fills the HTENTO form's computed fields. Calculate sets three period cells, then walks HTENTO1
 * rows in VIEWIDX order. For each row it assigns a key, a sequence number from 801 when the row
 * has content, a per-share price and the summary-table columns. IsC10 decides which rows count as
 * having content, and the sequence number is copied into the linked SZAIRI1 row.
 */
namespace Hand.Fendevio.Sozok37 {
	using System;
	using System.Collections.Generic;
	using Hand.Fendevio.Lambda;

	
	public class CalculateHTENTO : ICalculate {
		public string FormName{
			get{ return "HTENTO";}
		}
		
		/// <summary>
		/// Running sequence number, reset on each Calculate call and advanced once per row that
		/// IsC10 accepts.
		/// </summary>
		private int _No;

		public void Calculate(DataManager D,EventArgs eventArgs_){
			Object O;
			DB.SZAIRI1Row SZAIRI1Row_ = null;

			try{
				_No = 801; // _Noは801からスタート
				if ( D[ "HTENTO_T_1_1_1" ].A != FieldAttribute.Uchiwake ) {
					// １行目の期
					D[ "HTENTO_T_1_1_1" ].I = D[ "X_SOZOKUDAYmm" ].I;
				}
				// A period cell marked Uchiwake keeps its entered value. Example: row 1 at 1 gives
				// 12, then 11; at 5 gives 4, then 3; 0 stays 0.
				if ( D[ "HTENTO_T_1_1_2" ].A != FieldAttribute.Uchiwake ) {
					// ２行目の期（１行目の期－１）
					D[ "HTENTO_T_1_1_2" ].I = D[ "HTENTO_T_1_1_1" ].I == 0 ? 0 : D[ "HTENTO_T_1_1_1" ].I == 1 ? 12 : D[ "HTENTO_T_1_1_1" ].I -1;
				}
				if ( D[ "HTENTO_T_1_1_3" ].A != FieldAttribute.Uchiwake ) {
					// ３行目の期（２行目の期－１）
					D[ "HTENTO_T_1_1_3" ].I = D[ "HTENTO_T_1_1_2" ].I == 0 ? 0 : D[ "HTENTO_T_1_1_2" ].I == 1 ? 12 : D[ "HTENTO_T_1_1_2" ].I -1;
				}

				foreach(DB.HTENTO1Row HTENTO1Row_ in ((DB)D.T).HTENTO1.Select( string.Empty, "VIEWIDX" )){
					HTENTO1Row_.BeginEdit();
					// A row without a key gets one past the largest C1 in the table, or 1 when
					// Compute returns DBNull.
					if ( HTENTO1Row_.C1 == 0 ) {
						O = ((DB)D.T).HTENTO1.Compute( "MAX(C1)", string.Empty );
						HTENTO1Row_.C1 = O is DBNull ? 1 : (int)O + 1;
					}
					// Only rows with some entered content take a number, counted up from 801
					// in VIEWIDX order; blank rows get 0 and are kept out of the summary table.
					if ( IsC10( HTENTO1Row_ ) ) {
						HTENTO1Row_.C10 = _No;
						_No++;
					} else {
						HTENTO1Row_.C10 = 0;
					}
					// The linked SZAIRI1 row is looked up by this row's C1 and the form name.
					SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row( D, HTENTO1Row_.C1, FormName, false );
					if ( SZAIRI1Row_ != null ) {
						// 相続開始時の他の財産（相続人一覧）の_No
						SZAIRI1Row_.C102 = HTENTO1Row_.C10;
					}

					// 株式１株あたりの価額
					HTENTO1Row_.C17 = Utility.RoundDown( ( HTENTO1Row_.C15 + HTENTO1Row_.C16 ) / 2 , 0 );
					// C17 averages C15 and C16 before RoundDown, so 1001 and 1000 give 1000.5
					// before rounding; C24 takes the smallest of C17, C19, C21 and C23.
					HTENTO1Row_.C24 = SozokuUtility.Smallest( new decimal[]{ HTENTO1Row_.C17,HTENTO1Row_.C19,HTENTO1Row_.C21,HTENTO1Row_.C23 } );
					// ７表の項目
						// 「その他の株式」
					HTENTO1Row_.C9101 = ( HTENTO1Row_.C9000 == 1 || HTENTO1Row_.C10 == 0 ) ? string.Empty : "その他の株式";
						// No/名称
					if ( HTENTO1Row_.C9000 == 1 || HTENTO1Row_.C10 == 0 ) {
						HTENTO1Row_.A_C9113 = (int)FieldAttribute.Other;
						HTENTO1Row_.C9113 = string.Empty;
					} else if ( HTENTO1Row_.A_C9113 != (int)FieldAttribute.Uchiwake ) {
						HTENTO1Row_.A_C9113 = (int)FieldAttribute.Auto;
						// 12バイト
						HTENTO1Row_.C9113 = SozokuUtility.MojiCutString( HTENTO1Row_.C11 , 12 );
					}
						// 種類（株式の発行会社名）
					if ( HTENTO1Row_.C9000 == 1 || HTENTO1Row_.C10 == 0 ) {
						HTENTO1Row_.A_C9114 = (int)FieldAttribute.Other;
						HTENTO1Row_.C9114 = string.Empty;
					} else if ( HTENTO1Row_.A_C9114 != (int)FieldAttribute.Uchiwake ) {
						HTENTO1Row_.A_C9114 = (int)FieldAttribute.Auto;
						// 左端12バイト
						HTENTO1Row_.C9114 = SozokuUtility.MojiCutString( HTENTO1Row_.C12 , 12 );
					}
						// 価額（１株当たりの価額）
					HTENTO1Row_.C9120 = ( HTENTO1Row_.C9000 == 1 || HTENTO1Row_.C10 == 0 ) ? string.Empty : HTENTO1Row_.C24.ToString();

					HTENTO1Row_.EndEdit();
					// 単位（金額単位）
					if ( HTENTO1Row_.C9000 == 1 || HTENTO1Row_.C10 == 0 ) {
						HTENTO1Row_.A_C9142 = (int)FieldAttribute.Other;
						HTENTO1Row_.C9142 = string.Empty;
					} else if ( HTENTO1Row_.A_C9142 != (int)FieldAttribute.Uchiwake ) {
						HTENTO1Row_.A_C9142 = (int)FieldAttribute.Auto;
						HTENTO1Row_.C9142 = "円";
					}

				} // End Foreach
			}catch(Exception Excep_){
				throw Excep_;
			}
		} // End CalculateHTENTO

		/// <summary>
		/// Returns true when any entered text is non-empty or any amount is nonzero. The computed
		/// C17 and C24 are not checked, and an exception yields false.
		/// </summary>
		private bool IsC10( DB.HTENTO1Row HTENTO1Row_ ) {
			bool Res_ = false;
			try {
				if ( HTENTO1Row_.C11 != string.Empty
					|| HTENTO1Row_.C12 != string.Empty
					|| HTENTO1Row_.C13 != 0
					|| HTENTO1Row_.C14 != 0
					|| HTENTO1Row_.C15 != 0
					|| HTENTO1Row_.C16 != 0
					|| HTENTO1Row_.C18 != 0
					|| HTENTO1Row_.C19 != 0
					|| HTENTO1Row_.C20 != 0
					|| HTENTO1Row_.C21 != 0
					|| HTENTO1Row_.C22 != 0
					|| HTENTO1Row_.C23 != 0
					|| HTENTO1Row_.C25 != string.Empty
					|| HTENTO1Row_.C26 != string.Empty
				) {
					Res_ = true;
				}
			} catch {
			}
			return Res_;
		}

		// 価額 １株当たりの価額  小さい方を採用
		private decimal IsC24( DB.HTENTO1Row HTENTO1Row_ ) {
			// Returns the smallest nonzero of C17, C19, C21 and C23 by sorting ascending, or 0
			// when all are zero.
			decimal Res_ = 0;
			List<decimal> Amount_ = new List<decimal>();
			try {
				if ( HTENTO1Row_.C17 != 0 ) {
					Amount_.Add( HTENTO1Row_.C17 );
				}
				if ( HTENTO1Row_.C19 != 0 ) {
					Amount_.Add( HTENTO1Row_.C19 );
				}
				if ( HTENTO1Row_.C21 != 0 ) {
					Amount_.Add( HTENTO1Row_.C21 );
				}
				if ( HTENTO1Row_.C23 != 0 ) {
					Amount_.Add( HTENTO1Row_.C23 );
				}
				if ( Amount_.Count != 0 ) {
					Amount_.Sort();
					Res_ = Amount_[ 0 ];
				}
			} catch {
			}
			return Res_;
		}
	}
}
