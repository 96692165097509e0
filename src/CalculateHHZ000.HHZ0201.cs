/*
 * Derives the company-size class and the special-company classification for an HHZ0201 row from
 * HHZ0121, HHZ0401, HHZ0501 and HHZ0101 rows, in two passes chosen by Case_. Case 1 fixes the size
 * code C311 and the ratio flags F1 and F2. Case 2 reads those three values, so case 1 must have
 * run on the row for them to be current. Case 2 then walks a chain of gates (F13, C510, F12, C320,
 * F11, C220, C120), where each gate decides whether the next block copies figures or zeroes them.
 * It also sets the paired A_ state fields, 1 for active and 5 for inactive as the existing
 * comments mark them, and ends with the text class C800.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 計算処理
	/// </summary>
	public partial class CalculateHHZ000: Hand.Fendevio.Lambda.ICalculate {
#region "会社規模別会社区分の判定に関する資料"
/// <summary>
/// 会社規模別会社区分の判定に関する資料
/// </summary>
///
private void RowCalculate_HHZ0201Row(Hand.Fendevio.Lambda.DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row, System.Int32 Case_)
{
	// Any Case_ value other than 1 or 2 matches no case and leaves every row unchanged.
	try {
		Boolean bln従業員数, bln純資産価額;
		switch (Case_) {
		// C311 is chosen by priority. C201 equal to 1, or C400 of 4, 14 or 24, gives 31; the other
		// listed C400 values give 21; only after that is the HHZ0121 C311 code mapped.
		case 1:
			//会社規模別判定資料
			if (_HHZ0121Row.C201 == 1 || _HHZ0121Row.C400 == 4 || _HHZ0121Row.C400 == 14 || _HHZ0121Row.C400 == 24) {
				//大
				_HHZ0201Row.C311 = 31;
			} else if (_HHZ0121Row.C400 == 1 || _HHZ0121Row.C400 == 2 || _HHZ0121Row.C400 == 3 || _HHZ0121Row.C400 == 11 || _HHZ0121Row.C400 == 12 || _HHZ0121Row.C400 == 13 || _HHZ0121Row.C400 == 21 || _HHZ0121Row.C400 == 22 || _HHZ0121Row.C400 == 23) {
				//中
				_HHZ0201Row.C311 = 21;
			} else {
				// Codes 1–3, 11–13 and 21–23 give 12; codes 4, 14 and 24 give 13; codes 5–10 and
				// any unlisted code give 11.
				switch (_HHZ0121Row.C311) {
#region "Select文1_CaseC311"
				case 1:
				case 2:
				case 3:
					//小
					_HHZ0201Row.C311 = 12;
					break;
				case 4:
					//小
					_HHZ0201Row.C311 = 13;
					break;
				case 5:
				case 6:
				case 7:
				case 8:
				case 9:
				case 10:
					_HHZ0201Row.C311 = 11;
					break;
				case 11:
				case 12:
				case 13:
					//小
					_HHZ0201Row.C311 = 12;
					break;
				case 14:
					//小
					_HHZ0201Row.C311 = 13;
					break;
				case 21:
				case 22:
				case 23:
					//小
					_HHZ0201Row.C311 = 12;
					break;
				case 24:
					//小
					_HHZ0201Row.C311 = 13;
					break;
				default:
					_HHZ0201Row.C311 = 11;
					break;

#endregion
				}
			}
			// Operator precedence groups each size test with its own threshold: 0.7 for codes 13
			// and 31 and 0.9 for 12 and 21, so code 11 is always false. A zero C102 makes the
			// ratio 0 instead of dividing. Example: C312 80 and C102 100 give 0.8, which is true
			// with C311 13 and false with C311 12.
			_HHZ0201Row.F2 = ((_HHZ0201Row.C311 == 13 || _HHZ0201Row.C311 == 31) && ((_HHZ0501Row.C102 == decimal.Zero ? decimal.Zero : _HHZ0501Row.C312 / _HHZ0501Row.C102) >= Convert.ToDecimal(0.7)) || (_HHZ0201Row.C311 == 12 || _HHZ0201Row.C311 == 21) && ((_HHZ0501Row.C102 == decimal.Zero ? decimal.Zero : _HHZ0501Row.C312 / _HHZ0501Row.C102) >= Convert.ToDecimal(0.9))) ? true : false;
			// F1 compares C302/C102 with 0.5 under the same zero guard; 50 of 100 is true and 49
			// of 100 is false.
			_HHZ0201Row.F1 = ((_HHZ0501Row.C102 == decimal.Zero ? decimal.Zero : _HHZ0501Row.C302 / _HHZ0501Row.C102) >= Convert.ToDecimal(0.5)) ? true : false;
			break;

		// This case reads C311, F1 and F2 from case 1 and fills each field after the gate it
		// depends on, so moving a block above the one that sets its gate would make it read stale
		// values.
		case 2:
			bln純資産価額 = false;
			bln従業員数 = false;
			// When C710 is 0, C610 and C620 are switched to state 5. A field whose state was 2
			// beforehand gets value 1, so it is kept as the 値を保持 comment says.
			if (_HHZ0201Row.C710 == 0) {
				if (_HHZ0201Row.A_C610 == 2) {
					bln純資産価額 = true;
				}
				if (_HHZ0201Row.A_C620 == 2) {
					bln従業員数 = true;
				}
				_HHZ0201Row.A_C610 = 5;
				//非活性
				_HHZ0201Row.A_C620 = 5;
				//非活性
				if (bln純資産価額) {
					_HHZ0201Row.C610 = 1;
				}
				//値を保持
				if (bln従業員数) {
					_HHZ0201Row.C620 = 1;
				}
			} else {
				// Once C710 is nonzero, both fields return to state 2.
				_HHZ0201Row.A_C610 = 2;
				_HHZ0201Row.A_C620 = 2;
			}
			// The flag is reused to record whether A_C410 was 2 before it is set to 5.
			bln純資産価額 = false;
			// A zero in C610, C620 or C710 blanks C401–C404, sets their states to 1 and makes C410
			// inactive. This still fires after the branch above has set C610 and C620 to 1,
			// because C710 is still 0.
			if (_HHZ0201Row.C610 == 0 || _HHZ0201Row.C620 == 0 || _HHZ0201Row.C710 == 0) {
				_HHZ0201Row.A_C401 = 1;
				_HHZ0201Row.A_C402 = 1;
				_HHZ0201Row.A_C403 = 1;
				_HHZ0201Row.A_C404 = 1;
				if (_HHZ0201Row.A_C410 ==  2) {
					bln純資産価額 = true;
				}
				_HHZ0201Row.A_C410 = 5;
				_HHZ0201Row.C401 = string.Empty;
				_HHZ0201Row.C402 = 0;
				_HHZ0201Row.C403 = 0;
				_HHZ0201Row.C404 = 0;
				if (bln純資産価額) {
					_HHZ0201Row.C410 = 1;
				}
			} else {
				_HHZ0201Row.A_C401 = 2;
				_HHZ0201Row.A_C402 = 2;
				_HHZ0201Row.A_C403 = 2;
				_HHZ0201Row.A_C404 = 2;
				_HHZ0201Row.A_C410 = 2;
			}

			// F13 is true only when C410, C610, C620 and C710 are all nonzero; it gates C501–C503
			// and C510.
			_HHZ0201Row.F13 = (_HHZ0201Row.C410 == 0 || _HHZ0201Row.C610 == 0 || _HHZ0201Row.C620 == 0 || _HHZ0201Row.C710 == 0) ? false : true;
			_HHZ0201Row.C501 = _HHZ0201Row.F13 ? _HHZ0401Row.C281 : decimal.Zero;
			_HHZ0201Row.C502 = _HHZ0201Row.F13 ? _HHZ0401Row.C381 : decimal.Zero;
			_HHZ0201Row.C503 = _HHZ0201Row.F13 ? _HHZ0401Row.C481 : decimal.Zero;

			// C510 is 0 when F13 is false. Otherwise it is 2 when the checked HHZ0401 totals are
			// all zero (C381 and C481 when C42 is 0, plus C281 when C42 is 1) and 1 in every other
			// case, including any other C42 value.
			_HHZ0201Row.C510 = _HHZ0201Row.F13 ? ((_HHZ0101Row.C42 == 0 && _HHZ0401Row.C381 == decimal.Zero && _HHZ0401Row.C481 == decimal.Zero) || (_HHZ0101Row.C42 == 1 && _HHZ0401Row.C281 == decimal.Zero && _HHZ0401Row.C381 == decimal.Zero && _HHZ0401Row.C481 == decimal.Zero)) ? 2 : 1 : 0;
			_HHZ0201Row.C1510 = "該当";
			_HHZ0201Row.C1511 = "非該当";
			// C510 activates at most one of the two labels: 1 activates C1511, 2 activates C1510,
			// and 0 leaves both inactive.
			switch (_HHZ0201Row.C510) {
			case 0:
				_HHZ0201Row.A_C1510 = 5;
				//非活性
				_HHZ0201Row.A_C1511 = 5;
				//非活性
				break;
			case 1:
				_HHZ0201Row.A_C1510 = 5;
				//非活性
				_HHZ0201Row.A_C1511 = 1;
				//活性
				break;
			case 2:
				_HHZ0201Row.A_C1510 = 1;
				//活性
				_HHZ0201Row.A_C1511 = 5;
				//非活性
				break;
			}

			// F12 needs C510 of 1 and a size code other than 11, so code 11 skips this ratio block
			// and is taken up later by F11.
			_HHZ0201Row.F12 = (_HHZ0201Row.C510 == 1 && _HHZ0201Row.C311 != 11) ? true : false;
			_HHZ0201Row.C301 = _HHZ0201Row.F12 ? _HHZ0501Row.C102 : decimal.Zero;
			_HHZ0201Row.C302 = _HHZ0201Row.F12 ? _HHZ0501Row.C312 : decimal.Zero;
			// C303 is C302/C301 times 100, passed through Utility.RoundDown with digit argument
			// -1, and 0 when C301 is zero.
			_HHZ0201Row.C303 = _HHZ0201Row.F12 ? (_HHZ0201Row.C301 == decimal.Zero ? 0 : Utility.RoundDown(_HHZ0201Row.C302 / _HHZ0201Row.C301 * 100, -1)) : decimal.Zero;

			// While F12 holds, code 31 maps to 3, 21 to 2 and any other code to 1; the switch
			// below activates the one matching label among C1310–C1312.
			_HHZ0201Row.C310 = _HHZ0201Row.F12 ? ((_HHZ0201Row.C311 == 31) ? 3 : (_HHZ0201Row.C311 == 21) ? 2 : 1) : 0;
			_HHZ0201Row.C1310 = "大会社";
			_HHZ0201Row.C1311 = "中会社";
			_HHZ0201Row.C1312 = "小会社";
			switch (_HHZ0201Row.C310) {
			case 0:
				_HHZ0201Row.A_C1310 = 5;
				//非活性
				_HHZ0201Row.A_C1311 = 5;
				//非活性
				_HHZ0201Row.A_C1312 = 5;
				//非活性
				break;
			case 1:
				_HHZ0201Row.A_C1310 = 5;
				//非活性
				_HHZ0201Row.A_C1311 = 5;
				//非活性
				_HHZ0201Row.A_C1312 = 1;
				//活性
				break;
			case 2:
				_HHZ0201Row.A_C1310 = 5;
				//非活性
				_HHZ0201Row.A_C1311 = 1;
				//活性
				_HHZ0201Row.A_C1312 = 5;
				//非活性
				break;
			case 3:
				_HHZ0201Row.A_C1310 = 1;
				//活性
				_HHZ0201Row.A_C1311 = 5;
				//非活性
				_HHZ0201Row.A_C1312 = 5;
				//非活性
				break;
			}
			// C320 encodes size and F2 together: 2, 4, 6 or 8 when F2 holds and 1, 3, 5 or 7 when
			// it does not, and 0 when F12 is false. Example: C311 13 gives 4 with F2 true and 3
			// with F2 false.
			if (_HHZ0201Row.F2 == true && _HHZ0201Row.F12 == true) {
				switch (_HHZ0201Row.C311) {
				case 21:
					_HHZ0201Row.C320 = 6;
					break;
				case 13:
					_HHZ0201Row.C320 = 4;
					break;
				case 31:
					_HHZ0201Row.C320 = 8;
					break;
				default:
					_HHZ0201Row.C320 = 2;
					break;
				}
			} else if (_HHZ0201Row.F2 == false && _HHZ0201Row.F12 == true) {
				switch (_HHZ0201Row.C311) {
				case 21:
					_HHZ0201Row.C320 = 5;
					break;
				case 13:
					_HHZ0201Row.C320 = 3;
					break;
				case 31:
					_HHZ0201Row.C320 = 7;
					break;
				default:
					_HHZ0201Row.C320 = 1;
					break;
				}
			} else {
				_HHZ0201Row.C320 = 0;
			}

			_HHZ0201Row.C1320 = "該当";
			_HHZ0201Row.C1321 = "非該当";
			_HHZ0201Row.C1322 = "該当";
			_HHZ0201Row.C1323 = "非該当";
			_HHZ0201Row.C1324 = "該当";
			_HHZ0201Row.C1325 = "非該当";
			_HHZ0201Row.C1326 = "該当";
			_HHZ0201Row.C1327 = "非該当";
			// Code n activates the label eight minus n places after C1320, so 8 activates C1320, 1
			// activates C1327 and 0 activates none. Even codes therefore land on a 該当 label and
			// odd codes on a 非該当 label.
			switch (_HHZ0201Row.C320) {
			case 0:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 1:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 1;
				//活性
				break;
			case 2:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 1;
				//活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 3:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 1;
				//活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 4:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 1;
				//活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 5:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 1;
				//活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 6:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 1;
				//活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 7:
				_HHZ0201Row.A_C1320 = 5;
				//非活性
				_HHZ0201Row.A_C1321 = 1;
				//活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			case 8:
				_HHZ0201Row.A_C1320 = 1;
				//活性
				_HHZ0201Row.A_C1321 = 5;
				//非活性
				_HHZ0201Row.A_C1322 = 5;
				//非活性
				_HHZ0201Row.A_C1323 = 5;
				//非活性
				_HHZ0201Row.A_C1324 = 5;
				//非活性
				_HHZ0201Row.A_C1325 = 5;
				//非活性
				_HHZ0201Row.A_C1326 = 5;
				//非活性
				_HHZ0201Row.A_C1327 = 5;
				//非活性
				break;
			}

			// F11 holds for the odd C320 codes and also for size code 11 with C510 of 1, which is
			// the case F12 excluded.
			_HHZ0201Row.F11 = (_HHZ0201Row.C320 == 7 || _HHZ0201Row.C320 == 5 || _HHZ0201Row.C320 == 3 || _HHZ0201Row.C320 == 1 || (_HHZ0201Row.C510 == 1 && _HHZ0201Row.C311 == 11)) ? true : false;
			_HHZ0201Row.C201 = _HHZ0201Row.F11 ? _HHZ0501Row.C102 : decimal.Zero;
			_HHZ0201Row.C202 = _HHZ0201Row.F11 ? _HHZ0501Row.C302 : decimal.Zero;
			// C203 is built like C303, from C202 over C201 with the same zero guard.
			_HHZ0201Row.C203 = _HHZ0201Row.F11 ? (_HHZ0201Row.C201 == decimal.Zero ? decimal.Zero : Utility.RoundDown(_HHZ0201Row.C202 / _HHZ0201Row.C201 * 100, -1)) : decimal.Zero;

			// C220 is 2 when both F1 and F11 hold, 1 when only F11 holds, and 0 otherwise; only 0
			// to 2 are produced here.
			if (_HHZ0201Row.F1 == true && _HHZ0201Row.F11 == true) {
				_HHZ0201Row.C220 = 2;
			} else if (_HHZ0201Row.F1 == false && _HHZ0201Row.F11 == true) {
				_HHZ0201Row.C220 = 1;
			} else {
				_HHZ0201Row.C220 = 0;
			}

			_HHZ0201Row.C1224 = "該当";
			_HHZ0201Row.C1225 = "非該当";
			switch (_HHZ0201Row.C220) {
			case 0:
				_HHZ0201Row.A_C1224 = 5;
				//非活性
				_HHZ0201Row.A_C1225 = 5;
				//非活性
				break;
			case 1:
				_HHZ0201Row.A_C1224 = 5;
				//非活性
				_HHZ0201Row.A_C1225 = 1;
				//活性
				break;
			case 2:
				_HHZ0201Row.A_C1224 = 1;
				//活性
				_HHZ0201Row.A_C1225 = 5;
				//非活性
				break;
			case 3:
				_HHZ0201Row.A_C1224 = 5;
				//非活性
				_HHZ0201Row.A_C1225 = 5;
				//非活性
				break;
			case 4:
				_HHZ0201Row.A_C1224 = 5;
				//非活性
				_HHZ0201Row.A_C1225 = 5;
				//非活性
				break;
			case 5:
				_HHZ0201Row.A_C1224 = 5;
				//非活性
				_HHZ0201Row.A_C1225 = 5;
				//非活性
				break;
			case 6:
				_HHZ0201Row.A_C1224 = 5;
				//非活性
				_HHZ0201Row.A_C1225 = 5;
				//非活性
				break;
			}
			// Both the first and second HHZ0401 column groups are copied only under F11 and are
			// zeroed otherwise.
			_HHZ0201Row.C101 = _HHZ0201Row.F11 ? _HHZ0401Row.C281 : decimal.Zero;
			_HHZ0201Row.C102 = _HHZ0201Row.F11 ? _HHZ0401Row.C381 : decimal.Zero;
			_HHZ0201Row.C103 = _HHZ0201Row.F11 ? _HHZ0401Row.C481 : decimal.Zero;
			_HHZ0201Row.C111 = _HHZ0201Row.F11 ? _HHZ0401Row.C282 : decimal.Zero;
			_HHZ0201Row.C112 = _HHZ0201Row.F11 ? _HHZ0401Row.C382 : decimal.Zero;
			_HHZ0201Row.C113 = _HHZ0201Row.F11 ? _HHZ0401Row.C482 : decimal.Zero;

			if (_HHZ0201Row.F11) {
				// C120 becomes 2 when SozokuUtility.IsZeroHantei accepts both HHZ0401 column sets:
				// three columns each when C42 is 1 and two when C42 is 0. Otherwise it is 1, and
				// it is 0 when F11 is false.
				if (_HHZ0101Row.C42 == 1 && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C281, _HHZ0401Row.C381, _HHZ0401Row.C481 }, 2, false) && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C282, _HHZ0401Row.C382, _HHZ0401Row.C482 }, 2, true) || _HHZ0101Row.C42 == 0 && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C381, _HHZ0401Row.C481 }, 1, false) && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C382, _HHZ0401Row.C482 }, 1, true)) {
					_HHZ0201Row.C120 = 2;
				} else {
					_HHZ0201Row.C120 = 1;
				}
			} else {
				_HHZ0201Row.C120 = 0;
			}
			_HHZ0201Row.C1120 = "該当";
			_HHZ0201Row.C1121 = "非該当";
			switch (_HHZ0201Row.C120) {
			case 0:
				_HHZ0201Row.A_C1120 = 5;
				//非活性
				_HHZ0201Row.A_C1121 = 5;
				//非活性
				break;
			case 1:
				_HHZ0201Row.A_C1120 = 5;
				//非活性
				_HHZ0201Row.A_C1121 = 1;
				//活性
				break;
			case 2:
				_HHZ0201Row.A_C1120 = 1;
				//活性
				_HHZ0201Row.A_C1121 = 5;
				//非活性
				break;
			}
			// C800 is left untouched when A_C800 is 3. Otherwise the first matching test in this
			// order wins, so a row with C710 of 0 gets the first text even when C510 is 2.
			if (_HHZ0201Row.A_C800 != 3) {
				if (_HHZ0201Row.C710 == 0) {
					_HHZ0201Row.C800 = "清算中の会社";
				} else if (_HHZ0201Row.C610 == 0 || _HHZ0201Row.C620 == 0) {
					_HHZ0201Row.C800 = "開業前又は休業中の会社";
				} else if (_HHZ0201Row.C410 == 0) {
					_HHZ0201Row.C800 = "開業後３年未満の会社";
				} else if (_HHZ0201Row.C510 == 2) {
					_HHZ0201Row.C800 = "比準要素数０の会社";
				} else if (_HHZ0201Row.C320 == 2 || _HHZ0201Row.C320 == 4 || _HHZ0201Row.C320 == 6 || _HHZ0201Row.C320 == 8) {
					_HHZ0201Row.C800 = "土地保有特定会社";
				} else if (_HHZ0201Row.C220 == 2) {
					_HHZ0201Row.C800 = "株式等保有特定会社";
				} else if (_HHZ0201Row.C120 == 2) {
					_HHZ0201Row.C800 = "比準要素数１の会社";
				} else {
					_HHZ0201Row.C800 = "一般の評価会社";
				}
			}
			break;
#endregion //会社規模別会社区分の判定に関する資料
		}
	} catch (Exception ex) {
		throw ex;
	}
}
	}
}
