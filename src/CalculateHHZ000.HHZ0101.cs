/*
 * Recomputes derived columns on an HHZ0101 row from its HHZ0102 rows (those whose C1 matches) and
 * from the HHZ0201, HHZ0301 and HHZ0601 rows passed in. Case_ 1 totals share amounts and
 * percentages, then runs a chain of codes (C201, C202, C203, C210, C310), each of which switches
 * A_ flags on fixed label columns. Case_ 2 fills or clears C7113 to C7118. Every call, whatever
 * Case_ is, then runs the shared tail: C7001 from SUMC15, the C8101 and C8140 labels, and dividend
 * totals summed from the HHZ0301 and HHZ0601 rows. Where an A_ column is 3, most guarded
 * assignments leave the stored value untouched.
 */
using System;
using System.Data;
using Hand.Fendevio;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
	public partial class CalculateHHZ000
		: Hand.Fendevio.Lambda.ICalculate
	{
		/// <summary>
		/// Works on the passed rows in place and returns nothing; the caller picks the branch with
		/// Case_, and any value other than 1 or 2 runs only the shared tail.
		/// </summary>
		private void RowCalculate_HHZ0101Row(DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0301Row _HHZ0301Row
			, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0601Row _HHZ0601Row ,int Case_)
		{
			// Reused by the C302, C303 and C304 steps: it records whether the field's A_ flag was
			// 2 before being set to 5, and only then is the value reset to 0.
			bool Error = false;
			object o = null ;
			// Accumulators for the first pass: v totals C15, n totals C16 where C18 is "納", n2
			// totals C16 where C19 is "筆", and n3 totals every C16.
			decimal v = 0m ;
			decimal n = 0m ;
			decimal n2 = 0m ;
			decimal n3 = 0m ;
			
			try
			{
				decimal n4;
				int Num;

				switch( Case_)
				{
					case 1:

						_HHZ0101Row.C18 = Hand.Fendevio.Lambda.Utility.GengoString( 5);

						// When an A_ flag is 3, the stored date part is kept; otherwise it is read
						// from the matching X_SOZOKUDAY entry of D.
						if( _HHZ0101Row.A_C19 != 3)
							_HHZ0101Row.C19 = D[ "X_SOZOKUDAYyy"].I;

						if( _HHZ0101Row.A_C20 != 3)
							_HHZ0101Row.C20 = D[ "X_SOZOKUDAYmm"].I;

						if( _HHZ0101Row.A_C21 != 3)
							_HHZ0101Row.C21 = D[ "X_SOZOKUDAYdd"].I;

						// C41 of 1 or 2 forces C42 to 1. Any other C41 changes only A_C42 and
						// keeps whatever C42 already holds.
						if( _HHZ0101Row.C41 == 1 || _HHZ0101Row.C41 == 2)
						{
							_HHZ0101Row.A_C42 = 5;
							_HHZ0101Row.C42 = 1;
						}
						else
						{
							_HHZ0101Row.A_C42 = 2 ;
						}
						
						DB.HHZ0102DataTable dt = (D.T as DB).HHZ0102;

						// C1 is concatenated into the filter text, so the match is a plain numeric
						// comparison; the rows come back sorted by C3.
						DataRow[] Sozokuin_DataRows = dt.Select( "C1="+ _HHZ0101Row.C1,"C3");

						for( Num = 0 ; Num < Sozokuin_DataRows.Length ; Num++)
						{
							DB.HHZ0102Row _HHZ0102Row = (DB.HHZ0102Row)Sozokuin_DataRows[Num] ;
						
							// The C12 label written here is what the Compute filters in case 1 and
							// case 2 match on, so rows only count there after this loop has run.
							if( _HHZ0102Row.C3 == 1)
							{
								_HHZ0102Row.A_C12 = 1;
								_HHZ0102Row.C12 = "納税義務者" ;
							}
							else
								_HHZ0102Row.A_C12 = 2;

							// 株式
							if( _HHZ0102Row.A_C16 != 3)
								_HHZ0102Row.C16 = Hand.Fendevio.Lambda.Utility.RoundDown( _HHZ0102Row.C15 ,0);

							// 株式納税が付いていたら、加算
							if( _HHZ0102Row.C18  == "納")
								n += _HHZ0102Row.C16;

							if( _HHZ0102Row.C19  == "筆")
								n2 += Convert.ToDecimal( _HHZ0102Row.C16);

							// v adds the raw C15 while n3 adds C16, which is C15 passed through
							// RoundDown unless A_C16 is 3.
							v += _HHZ0102Row.C15 ;
							n3 += _HHZ0102Row.C16;
						}

						// C101 holds the raw C15 total plus C81, so the later C101 - C81 gives
						// back that total unless A_C101 is 3.
						if( _HHZ0101Row.A_C101 != 3)
							_HHZ0101Row.C101 = v + _HHZ0101Row.C81;

						// Unlike C103 and C104, C102 has no A_ guard and is overwritten on every
						// case 1 call.
						_HHZ0101Row.C102 = n;
						if( _HHZ0101Row.A_C103 != 3)							
							_HHZ0101Row.C103 = n2;
						if( _HHZ0101Row.A_C104 != 3)							
							_HHZ0101Row.C104 = n3 ;

						// MakeListSozokuName runs between the two passes, and the rows are
						// selected again after it.
						MakeListSozokuName(D);

						DB.HHZ0102DataTable dt1 = (D.T as DB).HHZ0102;

						DataRow[] Sozokuin_DataRows1 = dt1.Select( "C1="+ _HHZ0101Row.C1,"C3");

						for( Num = 0 ; Num < Sozokuin_DataRows1.Length ; Num++)
						{
							DB.HHZ0102Row _HHZ0102Row=(DB.HHZ0102Row)Sozokuin_DataRows1[Num] ;
							// A zero C104 would be a division by zero, so the share column is set
							// to 0 instead.
							if( _HHZ0101Row.C104 == 0m)
							{
								_HHZ0102Row.C17 = 0m ;
							}
							else
							{
								// A ratio strictly between 0.5 and 0.51 is reported as 51;
								// otherwise it is the ratio times 100 through RoundDown. For
								// example, 505 of 1000 gives 51, 500 of 1000 gives 50, and 600 of
								// 1000 gives 60.
								_HHZ0102Row.C17 = _HHZ0101Row.C104 == 0 ? 0.0m : ((0.5m < ( _HHZ0102Row.C16 / _HHZ0101Row.C104 ) && ( _HHZ0102Row.C16 / _HHZ0101Row.C104 ) < 0.51m ) ? 51.0m : Hand.Fendevio.Lambda.Utility.RoundDown( _HHZ0102Row.C16 / _HHZ0101Row.C104 *100.0m, 0));
							}
						}

						if( _HHZ0101Row.C104 == 0m)
						{
							_HHZ0101Row.C105 = 0m ;
							_HHZ0101Row.C106 = 0m ;
						}
						else
						{
							// The same 51 rule applies here: C105 is C102's share of C104 and C106
							// is C103's share.
							_HHZ0101Row.C105 = 0.5m < ( _HHZ0101Row.C102 / _HHZ0101Row.C104 ) && ( _HHZ0101Row.C102 / _HHZ0101Row.C104 ) < 0.51m ? 51.0m : Hand.Fendevio.Lambda.Utility.RoundDown(( _HHZ0101Row.C102 / _HHZ0101Row.C104 * 100.0m ),0 ) ;
							_HHZ0101Row.C106 = 0.5m < ( _HHZ0101Row.C103 / _HHZ0101Row.C104 ) && ( _HHZ0101Row.C103 / _HHZ0101Row.C104 ) < 0.51m ? 51.0m : Hand.Fendevio.Lambda.Utility.RoundDown(( _HHZ0101Row.C103 / _HHZ0101Row.C104 * 100.0m ),0 ) ;
						}

						// C107 is the length of the decimal's string, so a fractional part counts
						// too; for example, 1234.5 gives 6.
						_HHZ0101Row.C107 = Math.Abs( (_HHZ0101Row.C101 - _HHZ0101Row.C81 )).ToString().Length ;

						// Bands on C106: above 50 gives 2, 30 through 50 gives 1, and below 30
						// gives 0. For example, 45 gives 1.
						_HHZ0101Row.C201 = 50m < _HHZ0101Row.C106 ? 2 : ((30.0m <= _HHZ0101Row.C106 && _HHZ0101Row.C106 <= 50.0m) ? 1 : 0);

						_HHZ0101Row.C2201 = "50％超";
						_HHZ0101Row.C2202 = "30％以上50％以下";
						_HHZ0101Row.C2203 = "30％未満";

						// The label matching C201 gets A_ flag 1 and the other two get 5.
						switch( _HHZ0101Row.C201)
						{
							case 0:
							_HHZ0101Row.A_C2201 = 5;
							_HHZ0101Row.A_C2202 = 5;
							_HHZ0101Row.A_C2203 = 1;
							break ;

							case 1:
							_HHZ0101Row.A_C2201 = 5;
							_HHZ0101Row.A_C2202 = 1;
							_HHZ0101Row.A_C2203 = 5;
							break;

							case 2:
							_HHZ0101Row.A_C2201 = 1;
							_HHZ0101Row.A_C2202 = 5;
							_HHZ0101Row.A_C2203 = 5;
							break ;
						}

						// C202 ranges from 0 to 5. C201 2 gives 5 or 4 (split at C105 > 50), C201
						// 1 gives 3 or 2 (split at C105 >= 30), and C201 0 gives 1 or 0 (split at
						// C105 >= 15).
						if( _HHZ0101Row.C201 == 2)
							_HHZ0101Row.C202 = 50m < _HHZ0101Row.C105 ? 5 : 4 ;
						else
						{
							if( _HHZ0101Row.C201 == 1)
								_HHZ0101Row.C202 = 30m <= _HHZ0101Row.C105 ? 3 : 2;
							else
								_HHZ0101Row.C202 = 15m <= _HHZ0101Row.C105 ? 1 : 0;
						}

						
						_HHZ0101Row.C2204 = "50％超" ;
						_HHZ0101Row.C2205 = "50％未満" ;
						_HHZ0101Row.C2206 = "30％以上" ;
						_HHZ0101Row.C2207 = "30％未満" ;
						_HHZ0101Row.C2208 = "15％以上" ;
						_HHZ0101Row.C2209 = "15％未満" ;

						// Exactly one of C2204 to C2209 gets flag 1. C202 0 maps to C2209, and
						// each step up moves one column back, ending with 5 on C2204.
						switch( _HHZ0101Row.C202)
						{
							case 0:
							_HHZ0101Row.A_C2204 = 5 ;
							_HHZ0101Row.A_C2205 = 5 ;
							_HHZ0101Row.A_C2206 = 5 ;
							_HHZ0101Row.A_C2207 = 5 ;
							_HHZ0101Row.A_C2208 = 5 ;
							_HHZ0101Row.A_C2209 = 1 ;
							break ;
							case 1:
							_HHZ0101Row.A_C2204 = 5 ;
							_HHZ0101Row.A_C2205 = 5 ;
							_HHZ0101Row.A_C2206 = 5 ;
							_HHZ0101Row.A_C2207 = 5 ;
							_HHZ0101Row.A_C2208 = 1 ;
							_HHZ0101Row.A_C2209 = 5 ;
							break ;
							case 2:
							_HHZ0101Row.A_C2204 = 5 ;
							_HHZ0101Row.A_C2205 = 5 ;
							_HHZ0101Row.A_C2206 = 5 ;
							_HHZ0101Row.A_C2207 = 1 ;
							_HHZ0101Row.A_C2208 = 5 ;
							_HHZ0101Row.A_C2209 = 5 ;
							break ;
							case 3:
							_HHZ0101Row.A_C2204 = 5 ;
							_HHZ0101Row.A_C2205 = 5 ;
							_HHZ0101Row.A_C2206 = 1 ;
							_HHZ0101Row.A_C2207 = 5 ;
							_HHZ0101Row.A_C2208 = 5 ;
							_HHZ0101Row.A_C2209 = 5 ;
							break ;
							case 4:
							_HHZ0101Row.A_C2204 = 5 ;
							_HHZ0101Row.A_C2205 = 1 ;
							_HHZ0101Row.A_C2206 = 5 ;
							_HHZ0101Row.A_C2207 = 5 ;
							_HHZ0101Row.A_C2208 = 5 ;
							_HHZ0101Row.A_C2209 = 5 ;
							break ;
							case 5:
							_HHZ0101Row.A_C2204 = 1 ;
							_HHZ0101Row.A_C2205 = 5 ;
							_HHZ0101Row.A_C2206 = 5 ;
							_HHZ0101Row.A_C2207 = 5 ;
							_HHZ0101Row.A_C2208 = 5 ;
							_HHZ0101Row.A_C2209 = 5 ;
							break ;
						}

						// C203 is 1 exactly when C202 is odd, meaning the upper half of its C201
						// band.
						_HHZ0101Row.C203 = ( _HHZ0101Row.C202 == 1 || _HHZ0101Row.C202 == 3 || _HHZ0101Row.C202 == 5) ? 1 : 0 ;						
						
						_HHZ0101Row.C2210 = "同族株主等";
						_HHZ0101Row.C2211 = "それ以外の株主";

						switch( _HHZ0101Row.C203)
						{
							case 0: 
								_HHZ0101Row.A_C2210 = 5 ;
								_HHZ0101Row.A_C2211 = 1 ; 
								break ;
							case 1: 
								_HHZ0101Row.A_C2210 = 1 ;
								_HHZ0101Row.A_C2211 = 5 ; 
								break ;
						}

						// F1 is true when C104 is 0, when no row carries the C12 label (Compute
						// returns DBNull), or when those rows' C16 sum is under 5% of C104. For
						// example, 40 of 1000 gives 0.04, so F1 is true.
						if( _HHZ0101Row.C42 == 1 && _HHZ0101Row.C203 == 1)
						{
							o = (D.T as DB).HHZ0102.Compute( "SUM(C16)",
								"C1="+ _HHZ0101Row.C1.ToString() +" AND C12='納税義務者'");
							_HHZ0101Row.F1 = ( _HHZ0101Row.C104 == 0 ? 1 : o is DBNull ? 1 : (decimal)o / _HHZ0101Row.C104 < 0.05m ? 1 : 0) > 0 ;
						}
						else
							_HHZ0101Row.F1 = false ; 						

						// F1 takes precedence and gives 2; otherwise C203 1 or C42 0 gives 1, and
						// anything else gives 0.
						_HHZ0101Row.C210 = _HHZ0101Row.F1 ? 2 : ((_HHZ0101Row.C203 == 1 || _HHZ0101Row.C42 == 0) ? 1 : 0);

						_HHZ0101Row.C2212 = "原則的評価方式等";
						_HHZ0101Row.C2213 = "配当還元方式";

						switch( _HHZ0101Row.C210)
						{
							case 0: 
								_HHZ0101Row.A_C2212 = 5 ;
								_HHZ0101Row.A_C2213 = 1 ;
								break ;
							case 1: 
								_HHZ0101Row.A_C2212 = 1 ;
								_HHZ0101Row.A_C2213 = 5 ;
								break ;
							case 2: 
								_HHZ0101Row.A_C2212 = 5 ;
								_HHZ0101Row.A_C2213 = 5 ;
								break ;
						}

						// C302 to C305 form a chain: each step reads the value the step before may
						// have just reset, so the order must stay as is.
						Error = false ;
						if( _HHZ0101Row.F1)
						{
							_HHZ0101Row.A_C301 = 2 ;
							_HHZ0101Row.A_C302 = 2 ;
						}
						else
						{
							_HHZ0101Row.A_C301 = 1 ;
							_HHZ0101Row.C301 = string.Empty;

							if( _HHZ0101Row.A_C302 == 2)
								Error = true ;
							_HHZ0101Row.A_C302 = 5 ;
							if( Error)
								_HHZ0101Row.C302 = 0 ;
						}

						Error = false ;
						if( _HHZ0101Row.C302 == 1)
						{
							_HHZ0101Row.A_C303 = 2 ;
						}
						else
						{
							if( _HHZ0101Row.A_C303 == 2)
								Error = true ;
							_HHZ0101Row.A_C303 = 5 ;
							if( Error)
								_HHZ0101Row.C303 = 0 ;
						}

						Error = false ;
						if( _HHZ0101Row.C303 == 1)
						{
							_HHZ0101Row.A_C305 = 2 ;
							_HHZ0101Row.A_C304 = 2 ;
						}
						else
						{
							_HHZ0101Row.A_C305 = 1 ;
							_HHZ0101Row.C305 = string.Empty ;

							if( _HHZ0101Row.A_C304 == 2)
								Error = true ;
							_HHZ0101Row.A_C304 = 5 ;
							if( Error)
								_HHZ0101Row.C304 = 0 ;
						}

						// C310 is 2 whenever F1 is false; with F1 set, it is 0 only when C303 is 1
						// and C304 is 0.
						if( _HHZ0101Row.F1)
							_HHZ0101Row.C310 = (_HHZ0101Row.C303 == 1 && _HHZ0101Row.C304 == 0) ? 0 : 1 ;
						else
							_HHZ0101Row.C310 = 2 ;						

						_HHZ0101Row.C3301 = "原則的評価方式等";
						_HHZ0101Row.C3302 = "配当還元方式";

						switch( _HHZ0101Row.C310)
						{
							case 0: 
								_HHZ0101Row.A_C3301 = 5 ;
								_HHZ0101Row.A_C3302 = 1 ;
								break ;
							case 1: 
								_HHZ0101Row.A_C3301 = 1 ;
								_HHZ0101Row.A_C3302 = 5 ;
								break ;
							case 2: 
								_HHZ0101Row.A_C3301 = 5 ;
								_HHZ0101Row.A_C3302 = 5 ;
								break ;
						}
						break ;

					case 2:
						// C7000 of 1 clears all five columns. Otherwise each column is refilled
						// unless its A_ flag is 3, and its flag is set to 4.
						if( _HHZ0101Row.C7000 == 1)
						{
							_HHZ0101Row.A_C7113 = 1 ;
							_HHZ0101Row.A_C7114 = 1 ;
							_HHZ0101Row.A_C7116 = 1 ;
							_HHZ0101Row.A_C7117 = 1 ;
							_HHZ0101Row.A_C7118 = 1 ;
							_HHZ0101Row.C7113 = string.Empty ;
							_HHZ0101Row.C7114 = string.Empty ;
							_HHZ0101Row.C7116 = string.Empty ;
							_HHZ0101Row.C7117 = string.Empty ;
							_HHZ0101Row.C7118 = string.Empty ;
						}
						else
						{
							if( _HHZ0101Row.A_C7113 != 3)
							{
								_HHZ0101Row.A_C7113 = 4 ;
								_HHZ0101Row.C7113 = SozokuUtility.MojiCutString( _HHZ0101Row.C15, 12) ;
							}
							if( _HHZ0101Row.A_C7114 != 3)
							{
								_HHZ0101Row.A_C7114 = 4 ;
								_HHZ0101Row.C7114 = SozokuUtility.MojiCutString( _HHZ0101Row.C16, 12) ;
							}

							if( _HHZ0101Row.A_C7116 != 3)
							{
								_HHZ0101Row.A_C7116 = 4 ;
								_HHZ0101Row.C7116 = _HHZ0101Row.C30 ;
							}

							if( _HHZ0101Row.A_C7117 != 3)
							{
								_HHZ0101Row.A_C7117 = 4 ;
								_HHZ0101Row.C7117 = _HHZ0101Row.C31 ;
							}

							if( _HHZ0101Row.A_C7118 != 3)
							{
								_HHZ0101Row.A_C7118 = 4 ;
								// This filter depends on C12 labels set by an earlier case 1 run;
								// with no matching rows, Compute gives DBNull, which becomes an
								// empty string.
								o = (D.T as DB).HHZ0102.Compute( "SUM(C15)",
									"C1="+ _HHZ0101Row.C1.ToString() +" AND C12='納税義務者'");
								_HHZ0101Row.C7118 = o is DBNull ? string.Empty : Convert.ToString((decimal)o) ;
							}
						}

						break ;

				}

				// The shared tail starts here. n4 is the C15 total of rows with C18 "納", and num
				// is the C101 - C81 total from case 1. A zero num gives 0 rather than a division.
				n4 = SUMC15(D, _HHZ0101Row.C1);
				decimal num = _HHZ0101Row.C101 - _HHZ0101Row.C81;
				_HHZ0101Row.C7001 = (num == 0) ? 0 : SozokuUtility.OverFlowWarizan(n4, num);

				// C7000 of 1 leaves no label. A C7001 above 0.5 picks between two labels using
				// C210, C310 and the HHZ0201 C800 text, and anything else gets the third label.
				if( _HHZ0101Row.C7000 == 1)
					_HHZ0101Row.C8101 = string.Empty ;
				else if( _HHZ0101Row.C7001 > 0.5m)
					_HHZ0101Row.C8101 = ((_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)&&_HHZ0201Row.C800 != "開業前又は休業中の会社") ? "同族配当還元" : "同族その他" ;
				else
					_HHZ0101Row.C8101 = "その他の株式";

				if( _HHZ0101Row.C7000 == 1 || _HHZ0101Row.C8101 == string.Empty)
				{
					_HHZ0101Row.A_C8140 = 1 ;
					_HHZ0101Row.C8140 = string.Empty ;
				}
				else
				{
					// A flag already at 2 means C8140 is left as it stands.
					if( _HHZ0101Row.A_C8140 != 2)
					{
						_HHZ0101Row.A_C8140 = 2 ;
						_HHZ0101Row.C8140 = "株式";
					}
				}

				//					・・・　配当金額
				decimal c800,c820,c830,c840,c860,c880,c890,c900 ;
				c800=0m; c820=0m; c830=0m; c840=0m; c860=0m; c880=0m; c890=0m; c900=0m;
				// The HHZ0301 and HHZ0601 amount columns are read as text and converted; C810 is
				// added directly further down.
				c800 = SozokuUtility.StringToDecimal( _HHZ0301Row.C800) ;
				c820 = SozokuUtility.StringToDecimal( _HHZ0301Row.C820) ;
				c830 = SozokuUtility.StringToDecimal( _HHZ0301Row.C830) ;
				c840 = SozokuUtility.StringToDecimal( _HHZ0301Row.C840) ;

				c860 = SozokuUtility.StringToDecimal( _HHZ0601Row.C800) ;
				c880 = SozokuUtility.StringToDecimal( _HHZ0601Row.C820) ;
				c890 = SozokuUtility.StringToDecimal( _HHZ0601Row.C830) ;
				c900 = SozokuUtility.StringToDecimal( _HHZ0601Row.C840) ;

				_HHZ0101Row.C8120 = ( _HHZ0101Row.C7000 == 1) ? string.Empty : Convert.ToString( c800 + c860) ;

				// Each total pairs the HHZ0301 column with the same-named HHZ0601 column, and all
				// are 0 when C7000 is 1.
				_HHZ0101Row.C9810 = (_HHZ0101Row.C7000 == 1) ? 0 : _HHZ0301Row.C810 + _HHZ0601Row.C810 ;
				_HHZ0101Row.C9820=  (_HHZ0101Row.C7000 == 1) ? 0 : c820 + c880;
				_HHZ0101Row.C9830 = (_HHZ0101Row.C7000 == 1) ? 0 : c830 + c890 ;
				_HHZ0101Row.C9840 = (_HHZ0101Row.C7000 == 1) ? 0 : c840 + c900 ;

				//配当期待権・その他
				_HHZ0101Row.C9120 = ( _HHZ0101Row.C7000 == 1) ? string.Empty : ( _HHZ0101Row.C9810 + _HHZ0101Row.C9820 + _HHZ0101Row.C9830 + _HHZ0101Row.C9840 == 0m ) ? string.Empty : Convert.ToString(_HHZ0101Row.C9810 + _HHZ0101Row.C9820 + _HHZ0101Row.C9830 + _HHZ0101Row.C9840);  //配当期待権・その他

				// C9201 is labelled only for a nonzero C9810, and C9101 only when the other three
				// totals sum to a nonzero value; C9120 likewise blanks a zero sum.
				if( _HHZ0101Row.C7000 == 1 || _HHZ0101Row.C9810 == 0m)
					_HHZ0101Row.C9201 = string.Empty ;
				else
					_HHZ0101Row.C9201 = "配当期待権";
				
				if( _HHZ0101Row.C7000 == 1 || _HHZ0101Row.C9820 + _HHZ0101Row.C9830 + _HHZ0101Row.C9840 == 0)
					_HHZ0101Row.C9101 = string.Empty ;
				else
					_HHZ0101Row.C9101 = "その他";
			}
			catch( System.Exception Exc)
			{
				throw Exc ;
			}
		}

		/// <summary>
		/// Sums C15 over the HHZ0102 rows with this C1 whose C18 is "納"; when no row matches,
		/// Compute returns DBNull and the result is 0.
		/// </summary>
		private decimal SUMC15( DataManager D, int C1_)
		{
			object o = null ;
			try
			{
				o = (D.T as DB).HHZ0102.Compute( "SUM(C15)",
					"C1="+ C1_.ToString() +" AND C18='納'");
			}
			catch{}

			return ( o is DBNull) ? 0m : (decimal)o ;
		}
	}
}
