/*
 * Fills one HHZ0301Row in a single fixed pass from values in the HHZ0101, HHZ0121, HHZ0201,
 * HHZ0401 and HHZ0501 rows. The pass covers net asset amounts, a company-size class,
 * size-dependent amounts, comparable per-share amounts, dividend-based elements and, last, method
 * amounts gated on HHZ0201Row.C800. Later steps read locals and row fields written by earlier
 * steps, so statements cannot be reordered freely. Many results are kept as a local decimal for
 * later steps and also stored in the row as a string via ToString. Where an A_ flag is tested for
 * 3, the field's existing value is kept instead of being recomputed.
 */
using System;
using Hand.Fendevio.Lambda;


namespace Hand.Fendevio.Sozok37
{
	public partial class CalculateHHZ000 : ICalculate
	{
		/// <summary>
		///取引相場のない株式（出資）１株当たりの評価明細書 （第１表）
		/// </summary>
		/// <remarks>
		///「取引相場のない株式（出資）１株当たりの評価明細書 （第１表）」画面において作動します。<br />
		///１株あたり純資産価額、類似業種比準価額、相続評価額の計算処理を行います。
		/// </remarks>
		#region "行計算処理"
		//HHZ0301行計算処理
		private void RowCalculate_HHZ0301Row(DataManager D,
			DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row,
			DB.HHZ0301Row _HHZ0301Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row)
		{
			// Holds the ratio worked out from C541 and C601, before it is clamped into C602.
			decimal _wk2 = 0;
			//「取引相場のない株式（出資）の評価明細書（第１表）」の画面で、行計算を行います。

			try {
				///＜第１表の２＞純資産価額

				//＊ 資本金等の額
				decimal _C1 = _HHZ0401Row.C1111;
				_HHZ0301Row.C101 = _C1.ToString();

				//＊ 相続税評価額による総資産価額
				decimal _C2 = SozokuUtility.StringToDecimal(_HHZ0501Row.C530 ); 
				// C530 is a string field, so it is parsed with StringToDecimal; C540 below is
				// handled the same way.
				_HHZ0301Row.C102 = _C2.ToString(); 

				//＊ 相続税評価額による負債額
				decimal _C3 = SozokuUtility.StringToDecimal(_HHZ0501Row.C540 );
				_HHZ0301Row.C103 = _C3.ToString(); 
 
				///＜第１表の２＞類似業種比準価額

				//中会社の場合の斟酌率
				switch(_HHZ0121Row.C401) {
					// Maps the size text to a class: "大会社" gives 2, the three 中会社 variants give 1,
					// and any other text, including empty, gives 0.
					case "大会社":
						_HHZ0301Row.C200 = 2;
						break;
					case "中会社（0.90）":
					case "中会社（0.75）":
					case "中会社（0.60）":
						_HHZ0301Row.C200 = 1;
						break;
					default:
						_HHZ0301Row.C200 = 0;
						break;
				}

				_HHZ0301Row.C1200 = "大会社の株式の価額";
				_HHZ0301Row.C1201 = "中会社の株式の価額";
				_HHZ0301Row.C1202 = "小会社の株式の価額";
				// Since C200 is always 0, 1 or 2 here, exactly one of the three rows gets flag 1,
				// matching its class, and the other two get 5.
				switch(_HHZ0301Row.C200) {
					case 0:
						_HHZ0301Row.A_C1200 = 5;
						_HHZ0301Row.A_C1201 = 5;
						_HHZ0301Row.A_C1202 = 1;
						break;
					case 1:
						_HHZ0301Row.A_C1200 = 5;
						_HHZ0301Row.A_C1201 = 1;
						_HHZ0301Row.A_C1202 = 5;
						break;
					case 2:
						_HHZ0301Row.A_C1200 = 1;
						_HHZ0301Row.A_C1201 = 5;
						_HHZ0301Row.A_C1202 = 5;
						break;
				}

				//大会社の株式の価額
				decimal _C210 = ( _HHZ0301Row.C200 == 2 ) ?
					( _HHZ0501Row.F1 == true ? ( _C1 < _C2 ? _C1 : _C2 ) : _C1 )
					: decimal.Zero; 
				_HHZ0301Row.C210 = _C210.ToString();

				//中会社の株式の価額（(＊1)×斟酌率＋(＊2)×（1－斟酌率））
				//(＊1)中会社の株式の価額（大会社方式で計算した金額）
				decimal _C211 = (_HHZ0301Row.C200 == 1) ?
					( _C1 < _C2 ? _C1 : _C2 )
					: decimal.Zero;
				_HHZ0301Row.C211 = _C211.ToString();
				//中会社に該当すれば、 _HHZ0121Row.C402 の値を参照する。該当しなければ、 decimal.Zero にする。
				_HHZ0301Row.C212 = (_HHZ0301Row.C200 == 1) ?
					_HHZ0121Row.C402
					: decimal.Zero;
				//(＊2)中会社の株式の価額（小会社方式で計算した金額）
				decimal _C213 = (_HHZ0301Row.C200 == 1) ?
					(_C3 != decimal.Zero ? _C3 : _C2)
					: decimal.Zero;
				_HHZ0301Row.C213 = _C213.ToString();
				//上の計算を、１株あたりに変換し直す。
				decimal _C220 = CalcPerShareValue (_C211 * _HHZ0301Row.C212
					+ _C213 * (decimal.One - _HHZ0301Row.C212), _HHZ0101Row.C107);
				_HHZ0301Row.C220 = _C220.ToString(); 

				//小会社の株式の価額（（＊3）×0.5＋(＊4) × 0.5）
				//(＊3)小会社の株式の価額（純資産価額方式により評価した金額）
				_HHZ0301Row.C221 = _HHZ0301Row.C200 == 0 ? _C1 : decimal.Zero;
				//(＊4)小会社の株式の価額（小会社方式で計算した金額）
				decimal _C222 = (_HHZ0301Row.C200 == 0) ?
					(_C3 != decimal.Zero ? _C3 : _C2)
					: decimal.Zero;
				_HHZ0301Row.C222 = _C222.ToString();
				//上の計算を、１株あたりに変換し直す。
				decimal _C223 = CalcPerShareValue (_HHZ0301Row.C221 * 0.5m
					+ _C222 * 0.5m, _HHZ0101Row.C107);
				_HHZ0301Row.C223 = _C223.ToString();

				//小会社の株式の価額（純資産価額方式により評価した金額）
				decimal _C230 = (_C3 != decimal.Zero) ?
					( _C3 < _C223 ? _C3 : _C223 )
					: ( _C2 < _C223 ? _C2 : _C223 );
				_HHZ0301Row.C230 = _C230.ToString();

				//類似業種比準価額
				decimal _C300 = _HHZ0301Row.C302 != decimal.Zero ? _C210 + _C220 + _C230 : decimal.Zero;
				decimal _C301 = _C300;
				_HHZ0301Row.C301 = _C301.ToString();

				//類似業種比準価額（上の計算を、１株あたりに変換し直す。）＞
				decimal _C310 = CalcPerShareValue(Utility.NegativeToZero(_C301 - _HHZ0301Row.C302), _HHZ0101Row.C107);
				_HHZ0301Row.C310 = _C310.ToString(); 

				// Must run before C311 and C320 read C314. A flag of 3 keeps the entered C314; any
				// other flag copies C313.
				_HHZ0301Row.C314 = (_HHZ0301Row.A_C314 == 3) ? _HHZ0301Row.C314 : _HHZ0301Row.C313 ; 

				// Zero when C312+C313+C314 is zero. Otherwise it is C310 if C302 is nonzero, else
				// the raw sum.
				decimal _C311 = ( ( _HHZ0301Row.C312 + _HHZ0301Row.C313 + _HHZ0301Row.C314) != decimal.Zero ) ?
					 ( _HHZ0301Row.C302 != decimal.Zero ? _C310 : _C210 + _C220 + _C230 )
					 : decimal.Zero; 
				_HHZ0301Row.C311 = _C311.ToString(); 

				//類似業種比準価額
				decimal _C320;
				if ( _HHZ0301Row.A_C320 == 3 ) {
					_C320 = SozokuUtility.StringToDecimal( _HHZ0301Row.C320 );
				} else {
					// The 1+C314 test avoids division by zero. Example: C311=1000, C312=200,
					// C313=0.5, C314=0.25 gives 1100/1.25=880.
					_C320 = ( decimal.One + _HHZ0301Row.C314 ) == 0 ? decimal.Zero : CalcPerShareValue(( _C311 + _HHZ0301Row.C312 * _HHZ0301Row.C313 ) / ( decimal.One + _HHZ0301Row.C314 ), _HHZ0101Row.C107); 
					_HHZ0301Row.C320 = _C320.ToString(); 
				}

				///＜第１表の３＞相続税評価額
				//割引類似業種比準価額の計算要素 (配当金額)
				_HHZ0301Row.C421 = ( ( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ) && _HHZ0101Row.C41 == 2 ) ? "外" : string.Empty ;
				if (( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ) && _HHZ0101Row.C41 == 2 ) {
					_HHZ0301Row.A_C411 = 2;
				} else {
					_HHZ0301Row.A_C411 = 1;
					_HHZ0301Row.C411 = decimal.Zero;
				}
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					_HHZ0301Row.A_C401 = 2;
				} else {
					_HHZ0301Row.A_C401 = 1;
					_HHZ0301Row.C401 = decimal.Zero;
				}

				_HHZ0301Row.C422 = ( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ) ?
					( _HHZ0101Row.C41 == 1 ? "内" : _HHZ0101Row.C41 == 2 ? "外" : string.Empty )
					: string.Empty; 
				if (( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) && (_HHZ0101Row.C41 == 1 || _HHZ0101Row.C41 == 2)) {
					_HHZ0301Row.A_C412 = 2;
				} else {
					_HHZ0301Row.A_C412 = 1;
					_HHZ0301Row.C412 = decimal.Zero;
				}
				// C412 and C413 are settled before C402 and C403, which subtract them when C41 is
				// 2.
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					if (_HHZ0301Row.A_C402 != 3) {
						_HHZ0301Row.A_C402 = 4;
						_HHZ0301Row.C402 = _HHZ0101Row.C41 == 2 ? _HHZ0101Row.C101 - _HHZ0301Row.C412 : _HHZ0101Row.C101;
					}
				}else{
					_HHZ0301Row.A_C402 = 1;
					_HHZ0301Row.C402 = decimal.Zero;
				}
				if (( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) && (_HHZ0101Row.C41 == 1 || _HHZ0101Row.C41 == 2)) {
					_HHZ0301Row.A_C413 = 2;
				} else {
					_HHZ0301Row.A_C413 = 1;
					_HHZ0301Row.C413 = decimal.Zero;
				}
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					if (_HHZ0301Row.A_C403 != 3) {
						_HHZ0301Row.A_C403 = 4;
						_HHZ0301Row.C403 = _HHZ0101Row.C41 == 2 ? _HHZ0101Row.C81 - _HHZ0301Row.C413 : _HHZ0101Row.C81;
					}
					if (_HHZ0301Row.A_C404 != 3) {
						_HHZ0301Row.A_C404 = 4;
						// C404 is twenty times C401 unless its flag is 3.
						_HHZ0301Row.C404 = _HHZ0301Row.C401 * 20;
					}
				} else {
					_HHZ0301Row.A_C403 = 1;
					_HHZ0301Row.A_C404 = 1;
					_HHZ0301Row.C403 = decimal.Zero;
					_HHZ0301Row.C404 = decimal.Zero;
				}

				//１株あたりの配当金額の端数の位の数
				_HHZ0301Row.C407 = System.Math.Abs(_HHZ0301Row.C402 - _HHZ0301Row.C403).ToString().Length;

				//　計算要素＞１株あたりの年配当金額
				decimal _C405;
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					if (_HHZ0301Row.A_C405 != 3) {
						_HHZ0301Row.A_C405 = 4;
						// A zero denominator gives zero. Example: C401=50, C402-C403=10000 gives
						// 0.005*1000=5 before conversion.
						_C405 = ( _HHZ0301Row.C402 - _HHZ0301Row.C403 ) == decimal.Zero ?
							decimal.Zero :
							CalcPerShareValue((_HHZ0301Row.C401 / ( _HHZ0301Row.C402 - _HHZ0301Row.C403 )) * 1000, _HHZ0301Row.C407); 
						_HHZ0301Row.C405 = _C405.ToString();
					} else {
						_C405 = SozokuUtility.StringToDecimal(_HHZ0301Row.C405);
					}
				}else{
					_HHZ0301Row.A_C405 = 1;
					_C405 = decimal.Zero;
					_HHZ0301Row.C405 = _C405.ToString();
				}

				//配当金額の計算要素
				if (( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ) && _HHZ0101Row.C41 == 2 ) {
					_HHZ0301Row.A_C511 = 2;
				} else {
					_HHZ0301Row.A_C511 = 1;
					_HHZ0301Row.C511 = decimal.Zero;
				}
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					_HHZ0301Row.A_C501 = 2;
					_HHZ0301Row.A_C502 = 2;
				} else {
					_HHZ0301Row.A_C501 = 1;
					_HHZ0301Row.A_C502 = 1;
					_HHZ0301Row.C501 = decimal.Zero;
					_HHZ0301Row.C502 = decimal.Zero;
				}
				// Each difference is raised to zero if negative, before the two are averaged.
				_HHZ0301Row.C503 = Utility.NegativeToZero(_HHZ0301Row.C501 - _HHZ0301Row.C502);

				if (( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ) && _HHZ0101Row.C41 == 2 ) {
					_HHZ0301Row.A_C531 = 2;
				} else {
					_HHZ0301Row.A_C531 = 1;
					_HHZ0301Row.C531 = decimal.Zero;
				}
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					_HHZ0301Row.A_C521 = 2;
					_HHZ0301Row.A_C522 = 2;
				} else {
					_HHZ0301Row.A_C521 = 1;
					_HHZ0301Row.A_C522 = 1;
					_HHZ0301Row.C521 = decimal.Zero;
					_HHZ0301Row.C522 = decimal.Zero;
				}
				_HHZ0301Row.C523 = Utility.NegativeToZero(_HHZ0301Row.C521 - _HHZ0301Row.C522);

				//２年間の平均
				_HHZ0301Row.C541 = Utility.RoundDown((_HHZ0301Row.C503 + _HHZ0301Row.C523) / 2, 0);

				_HHZ0301Row.C601 = _HHZ0301Row.C404;
				if (_HHZ0101Row.C41 == 1) {
					// Both branches return zero instead of dividing by zero. When C41 is 1, the
					// divisor is C601 scaled by (C412-C413)/(C402-C403).
					_wk2 = ( _HHZ0301Row.C402 - _HHZ0301Row.C403 ) == decimal.Zero ?
						decimal.Zero
						: ( _HHZ0301Row.C601 * ( _HHZ0301Row.C412 - _HHZ0301Row.C413 ) / ( _HHZ0301Row.C402 - _HHZ0301Row.C403 ) ) == decimal.Zero ?
							decimal.Zero
							: Utility.RoundDown(_HHZ0301Row.C541 * 1000 / ( _HHZ0301Row.C601 * ( _HHZ0301Row.C412 - _HHZ0301Row.C413 ) / ( _HHZ0301Row.C402 - _HHZ0301Row.C403 ) ), -2);
				} else {
					_wk2 = _HHZ0301Row.C601 == decimal.Zero ?
						decimal.Zero
						: Utility.RoundDown(_HHZ0301Row.C541 * 1000 / _HHZ0301Row.C601, -2);
				}
				// The result has a magnitude of at least 2.5, with the sign of C404. Example:
				// _wk2=1.2 with C404 positive gives 2.5. C404 of zero gives zero.
				if (_HHZ0301Row.C404 > decimal.Zero) {
					_HHZ0301Row.C602 = _wk2 < 2.5m ? 2.5m : _wk2;
				} else if (_HHZ0301Row.C404 < decimal.Zero) {
					_HHZ0301Row.C602 = _wk2 > -2.5m ? -2.5m : _wk2;
				} else {
					_HHZ0301Row.C602 = decimal.Zero;
				}

				decimal _C611 = _C405;
				_HHZ0301Row.C611 = _C611.ToString();
				// Example: C602=2.5, C611=400 gives 2.5*400/5=200 before conversion.
				decimal _C612 = CalcPerShareValue(_HHZ0301Row.C602 * _C611 / 5, _HHZ0301Row.C407);
				_HHZ0301Row.C612 = _C612.ToString();

				// Same priority as for C311 and C320: C320 first, then C310 if C302 is nonzero,
				// else the raw sum.
				if (( _HHZ0301Row.C312 + _HHZ0301Row.C313 + _HHZ0301Row.C314 ) != decimal.Zero) {
					_HHZ0301Row.C650 = _C320;
				} else if (_HHZ0301Row.C302 != decimal.Zero) {
					_HHZ0301Row.C650 = _C310;
				} else {
					_HHZ0301Row.C650 = _C210 + _C220 + _C230;
				}

				//１株あたりの年配当金額を記入する。
				decimal _C660;
				if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) {
					if (_HHZ0301Row.A_C660 != 3) {
						_HHZ0301Row.A_C660 = 4;
						// C612 is capped at C650 only if C501 or C601 of HHZ0401Row is nonzero, or
						// F1 is set.
						_C660 = ( (decimal)_HHZ0401Row.C501 != decimal.Zero || (decimal)_HHZ0401Row.C601 != decimal.Zero || _HHZ0501Row.F1 ) ?
							 ( _C612 < _HHZ0301Row.C650 ? _C612 : _HHZ0301Row.C650 )
							 : _C612 ; 
						_HHZ0301Row.C660 = _C660.ToString(); 
					}else{
						_C660 = SozokuUtility.StringToDecimal(_HHZ0301Row.C660);
					}
				} else {
					_HHZ0301Row.A_C660 = 1;
					_C660 = decimal.Zero;
					_HHZ0301Row.C660 = _C660.ToString();
				}

				//＜第４表の３＞配当還元価額の計算
				//　配当還元価額①（取引相場のない株式（出資）に配当還元価額を適用できる場合）
				_HHZ0301Row.C710 = _HHZ0301Row.C701 - _HHZ0301Row.C702;

				//配当還元価額②
				decimal _C711 = _HHZ0301Row.C712 != decimal.Zero ? ( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ? _C660 : _C320 ) : decimal.Zero;
				_HHZ0301Row.C711 = _C711.ToString(); 
				decimal _C720 = CalcPerShareValue( _C711 - _HHZ0301Row.C712, _HHZ0101Row.C107 ); 
				_HHZ0301Row.C720 = _C720.ToString(); 

				//株式評価方式
				decimal _C800 = _HHZ0201Row.C800 == "一般の評価会社" ? ( _HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0 ? _C660 : _HHZ0301Row.C650 ) : decimal.Zero;
				_HHZ0301Row.C800 = _C800.ToString(); 

				//純資産価額に相当する金額方式
				_HHZ0301Row.C810 = _HHZ0201Row.C800 == "一般の評価会社" ? _HHZ0301Row.C710 : decimal.Zero;

				//配当還元価額方式
				decimal _C820 = _HHZ0201Row.C800 == "一般の評価会社" ? _C720 : decimal.Zero; 
				_HHZ0301Row.C820 = _C820.ToString();

				//類似業種比準価額等の修正方式
				decimal _C830 = _HHZ0201Row.C800 == "一般の評価会社" ? ( SozokuUtility.StringToDecimal(_HHZ0301Row.C730) ) : decimal.Zero;
				_HHZ0301Row.C830 = _C830.ToString();

				//１株あたりの類似業種比準価額
				decimal _C840 = _HHZ0201Row.C800 == "一般の評価会社" ? ( SozokuUtility.StringToDecimal(_HHZ0301Row.C740) ) : decimal.Zero;
				_HHZ0301Row.C840 = _C840.ToString();

			}catch(Exception _Err) {
				throw _Err;
			}
		}
		#endregion
	}
}
