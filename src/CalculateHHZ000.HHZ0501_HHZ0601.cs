/*
 * Computes one company's share-value detail: RowCalculate_HHZ0501Row totals the HHZ0502 and
 * HHZ0503 child rows into an HHZ0501 row and derives a per-share amount (C530) and a reduced
 * amount (C540). RowCalculate_HHZ0601Row then reads C530, C540 and F1 from that HHZ0501 row,
 * together with the company category text in HHZ0201 C800. From these it builds per-category
 * values, deductions and adjustments, a dividend-based value and the final C800 to C840 figures of
 * the HHZ0601 row. Each method runs in two passes chosen by Case_, and pass 2 reads strings
 * written by pass 1. So the call order is HHZ0501 case 1, then case 2, then HHZ0601 case 1, then
 * case 2. Throughout, an A_ flag of 3 keeps a stored value unchanged. Otherwise the code writes
 * the value and sets flags to 1, 2, 4 or 5.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    public partial class CalculateHHZ000 : ICalculate
    {

        // 会社株価明細
        private void RowCalculate_HHZ0501Row(DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0301Row _HHZ0301Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row, Int32 Case_)
        {
            try
            {
                // Case_ 1 builds the totals and C530, and Case_ 2 builds C540 from C530. Any other
                // Case_ value leaves the row untouched.
                switch (Case_)
                {
                    case 1:
                        // 相続税評価額
                        Decimal S = 0, W = 0;

                        // J株式 and K株式 collect C102 and C103 of child rows whose C104 is "株式". 土地
                        // collects only C102 of "土地" rows. Other C104 values count only toward S
                        // and W.
                        Decimal J株式 = 0, K株式 = 0, 土地 = 0;
                        // Child rows are matched by the parent's C1 and ordered by C3. With no
                        // matching rows every total stays 0, so the parent fields become 0 unless
                        // they are flagged 3.
                        foreach (DB.HHZ0502Row _HHZ0502Row in (D.T as DB).HHZ0502.Select("C1=" + _HHZ0501Row.C1, "C3"))
                        {
                            // Unless the child's own A_C102 is 3, C102 is reset to C103 before
                            // summing. S then differs from W only through rows that keep their own
                            // C102.
                            if (_HHZ0502Row.A_C102 != 3) _HHZ0502Row.C102 = _HHZ0502Row.C103;
                            S += _HHZ0502Row.C102;
                            W += _HHZ0502Row.C103;

                            switch (_HHZ0502Row.C104)
                            {
                                case "株式":
                                    J株式 += _HHZ0502Row.C102;
                                    K株式 += _HHZ0502Row.C103;
                                    break;
                                case "土地":
                                    土地 += _HHZ0502Row.C102;
                                    break;
                            }
                        }

                        if (_HHZ0501Row.A_C102 != 3) _HHZ0501Row.C102 = S;
                        if (_HHZ0501Row.A_C103 != 3) _HHZ0501Row.C103 = W;

                        // S and W are reused for the HHZ0503 rows. The 株式 and 土地 totals come only
                        // from HHZ0502 rows.
                        S = 0; W = 0;
                        foreach (DB.HHZ0503Row _HHZ0503Row in (D.T as DB).HHZ0503.Select("C1=" + _HHZ0501Row.C1, "C3"))
                        {
                            if (_HHZ0503Row.A_C102 != 3) _HHZ0503Row.C102 = _HHZ0503Row.C103;
                            S += _HHZ0503Row.C102;
                            W += _HHZ0503Row.C103;
                        }

                        if (_HHZ0501Row.A_C202 != 3) _HHZ0501Row.C202 = S;
                        if (_HHZ0501Row.A_C203 != 3) _HHZ0501Row.C203 = W;

                        if (_HHZ0501Row.A_C302 != 3) _HHZ0501Row.C302 = J株式;
                        if (_HHZ0501Row.A_C303 != 3) _HHZ0501Row.C303 = K株式;

                        if (_HHZ0501Row.A_C312 != 3) _HHZ0501Row.C312 = 土地;

                        // F1 is later read by RowCalculate_HHZ0601Row when choosing C660. It is
                        // false whenever the four totals cancel, for example C102 = 100 and C202 =
                        // -100 with the others 0.
                        _HHZ0501Row.F1 = ((_HHZ0501Row.C102 + _HHZ0501Row.C103 + _HHZ0501Row.C202 + _HHZ0501Row.C203) != 0);

                        // Worked chain: C102 10000 and C202 4000 give C410 6000. C103 8000, C203
                        // 3000 and C322 = C323 = 0 give C420 5000, C430 1000, C440 370 and C510
                        // 5630.
                        _HHZ0501Row.C410 = _HHZ0501Row.C102 - _HHZ0501Row.C202;
                        if (_HHZ0501Row.A_C420 != 3) _HHZ0501Row.C420 = (_HHZ0501Row.C103 - _HHZ0501Row.C203 + _HHZ0501Row.C322 - _HHZ0501Row.C323).NegativeToZero();
                        _HHZ0501Row.C430 = (_HHZ0501Row.C410 - _HHZ0501Row.C420).NegativeToZero();
                        if (_HHZ0501Row.A_C440 != 3) _HHZ0501Row.C440 = ((_HHZ0501Row.C430 * 0.37M).RoundDown(0)).NegativeToZero();
                        _HHZ0501Row.C510 = _HHZ0501Row.C410 - _HHZ0501Row.C440;

                        if (_HHZ0501Row.A_C520 != 3)
                        {
                            // When HHZ0101 C41 is 2, HHZ0401 C112 is also deducted and HHZ0401
                            // C113 added back. Any other C41 uses only C101 − C81.
                            if (_HHZ0101Row.C41 == 2)
                            {
                                _HHZ0501Row.C520 = _HHZ0101Row.C101 - _HHZ0401Row.C112 - _HHZ0101Row.C81 + _HHZ0401Row.C113;
                            }
                            else
                            {
                                _HHZ0501Row.C520 = _HHZ0101Row.C101 - _HHZ0101Row.C81;
                            }
                        }

                        // A zero C520 yields "0" so there is no division by zero. For example,
                        // C510 5630 and C520 200 give 5630 × 1000 / 200 = 28150, which is clamped
                        // at 0 if negative and passed to CalcPerShareValue with HHZ0101 C107.
                        _HHZ0501Row.C530 = _HHZ0501Row.C520 == 0 ? "0" : CalcPerShareValue((_HHZ0501Row.C510 * 1000 / _HHZ0501Row.C520).NegativeToZero(), _HHZ0101Row.C107).ToString();

                        break;
                    // This pass parses C530 as written by case 1, so case 1 must have run first
                    // for a current value.
                    case 2:
                        // 修正純資産価額
                        Decimal Nw = SozokuUtility.StringToDecimal(_HHZ0501Row.C530);
                        Decimal 評価額 = 0;

                        // A value is computed only when HHZ0101 C42 is 1 and C105 is at most 50.
                        // Otherwise 評価額 stays 0. For example, Nw 28150 gives 22520 for the listed
                        // categories.
                        if (_HHZ0101Row.C42 == 1)
                        {
                            if (_HHZ0101Row.C105 <= 50)
                            {
                                // 比準要素数１の会社、株式保有特定会社、土地保有特定会社、開業３年未満の会社又は比準要素数０の会社
                                switch (_HHZ0201Row.C800)
                                {
                                    case "比準要素数１の会社":
                                    case "株式等保有特定会社":
                                    case "土地保有特定会社":
                                    case "開業後３年未満の会社":
                                    case "比準要素数０の会社":
                                        評価額 = Nw * 0.80M;
                                        break;
                                    case "一般の評価会社":
                                        // For 一般の評価会社 the 0.80 factor applies unless HHZ0121 C401
                                        // is "大会社". Category text not listed here, including
                                        // 清算中の会社, falls to default and gives 0.
                                        if (_HHZ0121Row.C401 == "大会社")
                                        {
                                            評価額 = 0;
                                        }
                                        else
                                        {
                                            評価額 = Nw * 0.80M;
                                        }

                                        break;
                                    default: // 清算中の会社、開業前又は休業中の会社
                                        評価額 = 0;
                                        break;
                                }
                            }
                        }

                        _HHZ0501Row.C540 = CalcPerShareValue(評価額, _HHZ0101Row.C107).ToString();
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        // 会社株価明細
        private void RowCalculate_HHZ0601Row(DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0301Row _HHZ0301Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row, DB.HHZ0601Row _HHZ0601Row, DB.HHZ0701Row _HHZ0701Row, DB.HHZ0801Row _HHZ0801Row, Int32 Case_)
        {
            try
            {
                // Case 2 parses C210, C102 and C103 written in case 1, so case 1 must run first.
                // Both passes read HHZ0501 fields filled by RowCalculate_HHZ0501Row.
                switch (Case_)
                {
                    case 1:

                        // The three listed categories force the rate to 0. Every other category
                        // takes HHZ0401 C1111, though only code 4 later uses it in C201.
                        decimal 含み益課税割合 = _HHZ0201Row.C800 == "清算中の会社" || _HHZ0201Row.C800 == "開業前又は休業中の会社" || _HHZ0201Row.C800 == "開業後３年未満の会社" ? 0 : _HHZ0401Row.C1111;
                        _HHZ0601Row.C101 = 含み益課税割合.ToString();
                        // 純資産 comes from HHZ0501 C530 and 利益 from HHZ0501 C540. Each is parsed and
                        // written back as a string into C102 and C103.
                        decimal 純資産 = SozokuUtility.StringToDecimal(_HHZ0501Row.C530);
                        _HHZ0601Row.C102 = 純資産.ToString();
                        decimal 利益 = SozokuUtility.StringToDecimal(_HHZ0501Row.C540);
                        _HHZ0601Row.C103 = 利益.ToString();

                        // 比準要素数０の会社 shares code 1 with 開業後３年未満の会社. 清算中の会社, 一般の評価会社 and any
                        // unlisted text all become 99.
                        switch (_HHZ0201Row.C800) // 0:開業前又は休業中の会社 1:開業後３年未満の会社等 2:土地保有特定会社 3:株式等保有特定会社 4:比準要素数１の会社 99:一般の評価会社
                        {
                            case "開業前又は休業中の会社": _HHZ0601Row.C200 = 0; break;
                            case "開業後３年未満の会社"  : _HHZ0601Row.C200 = 1; break;
                            case "比準要素数０の会社"    : _HHZ0601Row.C200 = 1; break;
                            case "土地保有特定会社"      : _HHZ0601Row.C200 = 2; break;
                            case "株式等保有特定会社"    : _HHZ0601Row.C200 = 3; break;
                            case "比準要素数１の会社"    : _HHZ0601Row.C200 = 4; break;
                            default                      : _HHZ0601Row.C200 = 99; break;
                        }

                        // These five labels are rewritten on every run, whatever the category.
                        _HHZ0601Row.C1200 = "比準要素数１の会社";
                        _HHZ0601Row.C1201 = "株式等保有特定会社";
                        _HHZ0601Row.C1202 = "土地保有特定会社";
                        _HHZ0601Row.C1203 = "開業後３年未満の会社等";
                        _HHZ0601Row.C1204 = "開業前又は休業中の会社";

                        // Only the label that matches C200 gets flag 1 and the rest get 5. Code 4
                        // maps to C1200, 3 to C1201, 2 to C1202, 1 to C1203 and 0 to C1204. Code
                        // 99 sets all five to 5.
                        switch (_HHZ0601Row.C200) // 0:開業前又は休業中の会社 1:開業後３年未満の会社等 2:土地保有特定会社 3:株式等保有特定会社 4:比準要素数１の会社 99:一般の評価会社
                        {
                            case 0:
                                _HHZ0601Row.A_C1200 = 5;
                                _HHZ0601Row.A_C1201 = 5;
                                _HHZ0601Row.A_C1202 = 5;
                                _HHZ0601Row.A_C1203 = 5;
                                _HHZ0601Row.A_C1204 = 1;
                                break;
                            case 1:
                                _HHZ0601Row.A_C1200 = 5;
                                _HHZ0601Row.A_C1201 = 5;
                                _HHZ0601Row.A_C1202 = 5;
                                _HHZ0601Row.A_C1203 = 1;
                                _HHZ0601Row.A_C1204 = 5;
                                break;
                            case 2:
                                _HHZ0601Row.A_C1200 = 5;
                                _HHZ0601Row.A_C1201 = 5;
                                _HHZ0601Row.A_C1202 = 1;
                                _HHZ0601Row.A_C1203 = 5;
                                _HHZ0601Row.A_C1204 = 5;
                                break;
                            case 3:
                                _HHZ0601Row.A_C1200 = 5;
                                _HHZ0601Row.A_C1201 = 1;
                                _HHZ0601Row.A_C1202 = 5;
                                _HHZ0601Row.A_C1203 = 5;
                                _HHZ0601Row.A_C1204 = 5;
                                break;
                            case 4:
                                _HHZ0601Row.A_C1200 = 1;
                                _HHZ0601Row.A_C1201 = 5;
                                _HHZ0601Row.A_C1202 = 5;
                                _HHZ0601Row.A_C1203 = 5;
                                _HHZ0601Row.A_C1204 = 5;
                                break;
                            default:
                                _HHZ0601Row.A_C1200 = 5;
                                _HHZ0601Row.A_C1201 = 5;
                                _HHZ0601Row.A_C1202 = 5;
                                _HHZ0601Row.A_C1203 = 5;
                                _HHZ0601Row.A_C1204 = 5;
                                break;
                        }

                        _HHZ0601Row.C201 = (_HHZ0601Row.C200 == 4) ? 含み益課税割合 : 0; // 比準要素数１の会社にかかる含み益等の金額
                        // For code 4 the base is 利益 unless it is 0, in which case 純資産 is used.
                        // Every other code uses 0.
                        decimal 一株あたりの純資産価額 = (_HHZ0601Row.C200 == 4) ? (利益 != 0 ? 利益 : 純資産) : 0;
                        _HHZ0601Row.C202 = 一株あたりの純資産価額.ToString();

                        // The blend weights C201 at 25% and the base at 75%. For example, C201
                        // 1000 and base 2000 give 250 + 1500 = 1750 before CalcPerShareValue.
                        decimal 都道府県補正後の一株あたりの純資産価額 = CalcPerShareValue(_HHZ0601Row.C201 * 0.25M + 一株あたりの純資産価額 * 0.75M, _HHZ0101Row.C107);
                        _HHZ0601Row.C203 = 都道府県補正後の一株あたりの純資産価額.ToString();

                        // C210 takes the stored string of the lower value. 利益 is compared when it
                        // is nonzero, otherwise 純資産, against the C203 value, and ties go to C203.
                        // For example, 利益 1600 against 1750 keeps C103.
                        _HHZ0601Row.C210 = 利益 != 0 ? (利益 < 都道府県補正後の一株あたりの純資産価額 ? _HHZ0601Row.C103 : _HHZ0601Row.C203)
                                                     : (純資産 < 都道府県補正後の一株あたりの純資産価額 ? _HHZ0601Row.C102 : _HHZ0601Row.C203);
                        break;
                    case 2:
                        decimal 一株あたりの評価額 = SozokuUtility.StringToDecimal(_HHZ0601Row.C210);
                        純資産 = SozokuUtility.StringToDecimal(_HHZ0601Row.C102);
                        利益 = SozokuUtility.StringToDecimal(_HHZ0601Row.C103);

                        // Each of C220 to C250 needs a different C200 code, so at most one of them
                        // is nonzero. Codes 4 and 99 leave all four at 0 and the sums reduce to
                        // C210.
                        decimal 株式等保有特定会社の価額 = _HHZ0601Row.C200 == 3 ? SozokuUtility.StringToDecimal(_HHZ0801Row.C403) : 0;
                        _HHZ0601Row.C220 = 株式等保有特定会社の価額.ToString();
                        decimal 土地保有特定会社の価額 = _HHZ0601Row.C200 == 2 ? (利益 != 0 ? 利益 : 純資産) : 0;
                        _HHZ0601Row.C230 = 土地保有特定会社の価額.ToString();
                        decimal 開業後三年未満の会社等の価額 = _HHZ0601Row.C200 == 1 ? (利益 != 0 ? 利益 : 純資産) : 0;
                        _HHZ0601Row.C240 = 開業後三年未満の会社等の価額.ToString();
                        decimal 開業前又は休業中の会社の価額 = _HHZ0601Row.C200 == 0 ? 純資産 : 0;
                        _HHZ0601Row.C250 = 開業前又は休業中の会社の価額.ToString();

                        // The sum is kept only when C302 is nonzero. C302 is then deducted with a
                        // floor of 0. For example, a sum of 3000 with C302 500 gives 2500 before
                        // CalcPerShareValue.
                        decimal 合計額 = _HHZ0601Row.C302 != 0 ? 一株あたりの評価額 + 株式等保有特定会社の価額 + 土地保有特定会社の価額 + 開業後三年未満の会社等の価額 + 開業前又は休業中の会社の価額 : 0;
                        _HHZ0601Row.C301 = 合計額.ToString();
                        decimal 控除後の価額 = CalcPerShareValue((合計額 - _HHZ0601Row.C302).NegativeToZero(), _HHZ0101Row.C107);
                        _HHZ0601Row.C310 = 控除後の価額.ToString();

                        // C314 follows C313 unless it is flagged 3. The sum C312 + C313 + C314
                        // below therefore normally includes C313 twice.
                        if (_HHZ0601Row.A_C314 != 3) _HHZ0601Row.C314 = _HHZ0601Row.C313;

                        // If C312 + C313 + C314 is 0 the value is 0. Otherwise it is the deducted
                        // value when C302 is nonzero, else the undeducted sum.
                        decimal 修正前の価額 = _HHZ0601Row.C312 + _HHZ0601Row.C313 + _HHZ0601Row.C314 != 0 ?
                                               (_HHZ0601Row.C302 != 0 ? 控除後の価額 : 一株あたりの評価額 + 株式等保有特定会社の価額 + 土地保有特定会社の価額 + 開業後三年未満の会社等の価額 + 開業前又は休業中の会社の価額) : 0;
                        _HHZ0601Row.C311 = 修正前の価額.ToString();

                        decimal 修正後の価額;
                        if (_HHZ0601Row.A_C320 != 3)
                        {
                            // A C314 of −1 would make the divisor 0, so the result is 0. For
                            // example, 修正前 2500 with C312 2, C313 100 and C314 1 gives (2500 +
                            // 200) / 2 = 1350 before CalcPerShareValue. A flag of 3 instead reuses
                            // the stored C320.
                            修正後の価額 = _HHZ0601Row.C314 == -1 ? 0 : CalcPerShareValue((修正前の価額 + _HHZ0601Row.C312 * _HHZ0601Row.C313) / (1 + _HHZ0601Row.C314), _HHZ0101Row.C107);
                            _HHZ0601Row.C320 = 修正後の価額.ToString();
                        }
                        else
                        {
                            修正後の価額 = SozokuUtility.StringToDecimal(_HHZ0601Row.C320);
                        }

                        // The test of HHZ0101 C210 or C310 being 0 together with C200 not 0 gates
                        // the fields from C401 to C660 below. When it fails, those fields get flag
                        // 1 and a value of 0. C421, C411, C511 and C531 additionally require C41
                        // to be 2.
                        _HHZ0601Row.C421 = (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) && _HHZ0601Row.C200 != 0 && _HHZ0101Row.C41 == 2 ? "外" : string.Empty;

                        // Under flag 2 C411 keeps whatever value is stored, because nothing here
                        // computes it.
                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0 && _HHZ0101Row.C41 == 2)
                            {
                                _HHZ0601Row.A_C411 = 2;
                            }
                            else
                            {
                                _HHZ0601Row.A_C411 = 1;
                                _HHZ0601Row.C411 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C411 = 1;
                            _HHZ0601Row.C411 = 0;
                        }

                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                _HHZ0601Row.A_C401 = 2;
                            }
                            else
                            {
                                _HHZ0601Row.A_C401 = 1;
                                _HHZ0601Row.C401 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C401 = 1;
                            _HHZ0601Row.C401 = 0;
                        }

                        // C422 marks "内" for C41 1 and "外" for C41 2 under the gate, and is empty
                        // otherwise.
                        _HHZ0601Row.C422 = (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) && _HHZ0601Row.C200 != 0 ?
                                           (_HHZ0101Row.C41 == 1 ? "内" : _HHZ0101Row.C41 == 2 ? "外" : string.Empty) : string.Empty;

                        // C412 and C413 stay open (flag 2) only when C41 is 1 or 2. They feed C402
                        // and C403 when C41 is 2 and the C41 = 1 dividend formula below.
                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                if (_HHZ0101Row.C41 == 1 || _HHZ0101Row.C41 == 2)
                                {
                                    _HHZ0601Row.A_C412 = 2;
                                    _HHZ0601Row.A_C413 = 2;
                                }
                                else
                                {
                                    _HHZ0601Row.A_C412 = 1;
                                    _HHZ0601Row.A_C413 = 1;

                                    _HHZ0601Row.C412 = 0;
                                    _HHZ0601Row.C413 = 0;
                                }
                            }
                            else
                            {
                                _HHZ0601Row.A_C412 = 1;
                                _HHZ0601Row.A_C413 = 1;

                                _HHZ0601Row.C412 = 0;
                                _HHZ0601Row.C413 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C412 = 1;
                            _HHZ0601Row.A_C413 = 1;

                            _HHZ0601Row.C412 = 0;
                            _HHZ0601Row.C413 = 0;
                        }
                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                // Each of C402, C403 and C404 keeps its stored value when flagged
                                // 3, or else gets flag 4 and is recomputed. For example, C401 500
                                // makes C404 10000.
                                if (_HHZ0601Row.A_C402 != 3)
                                {
                                    _HHZ0601Row.A_C402 = 4;
                                    if (_HHZ0101Row.C41 == 2)
                                    {
                                        _HHZ0601Row.C402 = _HHZ0101Row.C101 - _HHZ0601Row.C412;
                                    }
                                    else
                                    {
                                        _HHZ0601Row.C402 = _HHZ0101Row.C101;
                                    }
                                }
                                if (_HHZ0601Row.A_C403 != 3)
                                {
                                    _HHZ0601Row.A_C403 = 4;
                                    if (_HHZ0101Row.C41 == 2)
                                    {
                                        _HHZ0601Row.C403 = _HHZ0101Row.C81 - _HHZ0601Row.C413;
                                    }
                                    else
                                    {
                                        _HHZ0601Row.C403 = _HHZ0101Row.C81;
                                    }
                                }
                                if (_HHZ0601Row.A_C404 != 3)
                                {
                                    _HHZ0601Row.A_C404 = 4;
                                    _HHZ0601Row.C404 = _HHZ0601Row.C401 * 20;
                                }
                            }
                            else
                            {
                                // This reset also sets A_C405 to 1, while the C405 value itself is
                                // reset in the later block.
                                _HHZ0601Row.A_C402 = 1;
                                _HHZ0601Row.A_C403 = 1;
                                _HHZ0601Row.A_C404 = 1;
                                _HHZ0601Row.A_C405 = 1;
                                _HHZ0601Row.C402 = 0;
                                _HHZ0601Row.C403 = 0;
                                _HHZ0601Row.C404 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C402 = 1;
                            _HHZ0601Row.A_C403 = 1;
                            _HHZ0601Row.A_C404 = 1;
                            _HHZ0601Row.A_C405 = 1;
                            _HHZ0601Row.C402 = 0;
                            _HHZ0601Row.C403 = 0;
                            _HHZ0601Row.C404 = 0;
                        }

                        // C407 is the character count of |C402 − C403| as text, for example 8000
                        // gives 4 and 0 gives 1. It replaces HHZ0101 C107 as the second argument
                        // to CalcPerShareValue for C405 and C612.
                        _HHZ0601Row.C407 = Math.Abs(_HHZ0601Row.C402 - _HHZ0601Row.C403).ToString().Length;

                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                if (_HHZ0601Row.A_C405 != 3)
                                {
                                    _HHZ0601Row.A_C405 = 4;
                                    // When C402 equals C403 the value is 0 and there is no
                                    // division. Otherwise C401 is divided by the difference first
                                    // and the result is then scaled by 1000.
                                    decimal tmp = _HHZ0601Row.C402 - _HHZ0601Row.C403 == 0 ? 0 : CalcPerShareValue(_HHZ0601Row.C401 / (_HHZ0601Row.C402 - _HHZ0601Row.C403) * 1000, _HHZ0601Row.C407);
                                    _HHZ0601Row.C405 = tmp.ToString();
                                }
                            }
                            else
                            {
                                _HHZ0601Row.A_C405 = 1;
                                decimal tmp = 0;
                                _HHZ0601Row.C405 = tmp.ToString();
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C405 = 1;
                            decimal tmp = 0;
                            _HHZ0601Row.C405 = tmp.ToString();
                        }

                        // C511 and C531 follow the same rule as C411: they are open only under the
                        // gate with C41 of 2, and are zeroed otherwise.
                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0 && _HHZ0101Row.C41 == 2)
                            {
                                _HHZ0601Row.A_C511 = 2;
                            }
                            else
                            {
                                _HHZ0601Row.A_C511 = 1;
                                _HHZ0601Row.C511 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C511 = 1;
                            _HHZ0601Row.C511 = 0;
                        }

                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                _HHZ0601Row.A_C501 = 2;
                                _HHZ0601Row.A_C502 = 2;
                            }
                            else
                            {
                                _HHZ0601Row.A_C501 = 1;
                                _HHZ0601Row.A_C502 = 1;
                                _HHZ0601Row.C501 = 0;
                                _HHZ0601Row.C502 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C501 = 1;
                            _HHZ0601Row.A_C502 = 1;
                            _HHZ0601Row.C501 = 0;
                            _HHZ0601Row.C502 = 0;
                        }

                        // C503 is floored at 0. C523 below is built the same way from C521 and
                        // C522.
                        _HHZ0601Row.C503 = (_HHZ0601Row.C501 - _HHZ0601Row.C502).NegativeToZero();

                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0 && _HHZ0101Row.C41 == 2)
                            {
                                _HHZ0601Row.A_C531 = 2;
                            }
                            else
                            {
                                _HHZ0601Row.A_C531 = 1;
                                _HHZ0601Row.C531 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C531 = 1;
                            _HHZ0601Row.C531 = 0;
                        }

                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                _HHZ0601Row.A_C521 = 2;
                                _HHZ0601Row.A_C522 = 2;
                            }
                            else
                            {
                                _HHZ0601Row.A_C521 = 1;
                                _HHZ0601Row.A_C522 = 1;
                                _HHZ0601Row.C521 = 0;
                                _HHZ0601Row.C522 = 0;
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C521 = 1;
                            _HHZ0601Row.A_C522 = 1;
                            _HHZ0601Row.C521 = 0;
                            _HHZ0601Row.C522 = 0;
                        }

                        _HHZ0601Row.C523 = (_HHZ0601Row.C521 - _HHZ0601Row.C522).NegativeToZero();
                        // C541 is the rounded-down mean of the two differences, for example C503
                        // 300 and C523 201 give 250.
                        _HHZ0601Row.C541 = ((_HHZ0601Row.C503 + _HHZ0601Row.C523) / 2).RoundDown(0);

                        // Because C601 copies C404, both dividend formulas divide by 20 × C401
                        // when the fields are computed.
                        _HHZ0601Row.C601 = _HHZ0601Row.C404;
                        decimal 配当還元価額;
                        if (_HHZ0101Row.C41 == 1)
                        {
                            // When C41 is 1, a zero C402 − C403 or a zero adjusted divisor yields
                            // 0. Otherwise C541 × 1,000 is divided by C601 × (C412 − C413) / (C402
                            // − C403). RoundDown(-2) then keeps two decimal places, for example
                            // 12.345 becomes 12.34.
                            配当還元価額 = _HHZ0601Row.C402 - _HHZ0601Row.C403 == 0 ? 0 : _HHZ0601Row.C601 * (_HHZ0601Row.C412 - _HHZ0601Row.C413) / (_HHZ0601Row.C402 - _HHZ0601Row.C403) == 0 ? 0 : (_HHZ0601Row.C541 * 1000 / (_HHZ0601Row.C601 * (_HHZ0601Row.C412 - _HHZ0601Row.C413) / (_HHZ0601Row.C402 - _HHZ0601Row.C403))).RoundDown(-2);
                        }
                        else
                        {
                            // For example, C541 250 and C601 3000 give 83.333…, kept as 83.33. A
                            // zero C601 gives 0.
                            配当還元価額 = _HHZ0601Row.C601 == 0 ? 0 : (_HHZ0601Row.C541 * 1000 / _HHZ0601Row.C601).RoundDown(-2);
                        }

                        // C404 above 0 compares the value with 2.5 through Utility.Biggest, and
                        // below 0 with −2.5 through Utility.Smallest. A zero C404 gives 0.
                        _HHZ0601Row.C602 = (_HHZ0601Row.C404 > 0) ? Utility.Biggest(2.5M, 配当還元価額) :
                                           (_HHZ0601Row.C404 < 0) ? Utility.Smallest(-2.5M, 配当還元価額) : 0;


                        // C405 is parsed from text and written back to C611. C612 then scales it
                        // by C602 / 5, for example C602 5 and C405 50 give 50 before
                        // CalcPerShareValue with C407.
                        decimal 都道府県補正後の配当還元価額 = SozokuUtility.StringToDecimal(_HHZ0601Row.C405);
                        _HHZ0601Row.C611 = 都道府県補正後の配当還元価額.ToString();
                        decimal 一株あたりの配当還元価額 = CalcPerShareValue(_HHZ0601Row.C602 * 都道府県補正後の配当還元価額 / 5, _HHZ0601Row.C407);
                        _HHZ0601Row.C612 = 一株あたりの配当還元価額.ToString();

                        // C650 uses the same priority as C311. It takes 修正後の価額 when C312 + C313 +
                        // C314 is nonzero, else 控除後の価額 when C302 is nonzero, else the raw
                        // per-category sum.
                        _HHZ0601Row.C650 = _HHZ0601Row.C312 + _HHZ0601Row.C313 + _HHZ0601Row.C314 != 0 ? 修正後の価額 :
                                           _HHZ0601Row.C302 != 0 ? 控除後の価額 :
                                           一株あたりの評価額 + 株式等保有特定会社の価額 + 土地保有特定会社の価額 + 開業後三年未満の会社等の価額 + 開業前又は休業中の会社の価額;

                        decimal 比較後の価額;
                        if (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0)
                        {
                            if (_HHZ0601Row.C200 != 0)
                            {
                                if (_HHZ0601Row.A_C660 != 3)
                                {
                                    _HHZ0601Row.A_C660 = 4;
                                    // The lower of C612 and C650 is taken when HHZ0401 C501 or
                                    // C601 is nonzero, or HHZ0501 F1 is true. Otherwise C612 alone
                                    // is used. A flag of 3 instead parses the stored C660.
                                    比較後の価額 = ((decimal)_HHZ0401Row.C501 != 0 || (decimal)_HHZ0401Row.C601 != 0 || _HHZ0501Row.F1 ?
                                                   Utility.Smallest(一株あたりの配当還元価額, _HHZ0601Row.C650) :
                                                   一株あたりの配当還元価額);
                                    _HHZ0601Row.C660 = 比較後の価額.ToString();
                                }
                                else
                                {
                                    比較後の価額 = SozokuUtility.StringToDecimal(_HHZ0601Row.C660);
                                }
                            }
                            else
                            {
                                _HHZ0601Row.A_C660 = 1;
                                比較後の価額 = 0;
                                _HHZ0601Row.C660 = 比較後の価額.ToString();
                            }
                        }
                        else
                        {
                            _HHZ0601Row.A_C660 = 1;
                            比較後の価額 = 0;
                            _HHZ0601Row.C660 = 比較後の価額.ToString();
                        }

                        _HHZ0601Row.C710 = _HHZ0601Row.C701 - _HHZ0601Row.C702;

                        decimal 基準価額;
                        // A zero C712 makes the base 0. Otherwise the gated company uses 比較後の価額
                        // and all others use 修正後の価額. C712 is then deducted for C720.
                        if (_HHZ0601Row.C712 != 0)
                        {
                            if ((_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) && _HHZ0601Row.C200 != 0)
                            {
                                基準価額 = 比較後の価額;
                            }
                            else
                            {
                                基準価額 = 修正後の価額;
                            }
                        }
                        else
                        {
                            基準価額 = 0;
                        }
                        _HHZ0601Row.C711 = 基準価額.ToString();
                        _HHZ0601Row.C720 = CalcPerShareValue(基準価額 - _HHZ0601Row.C712, _HHZ0101Row.C107).ToString();

                        // For 清算中の会社 and 一般の評価会社 the summary fields are zeroed. For other
                        // categories C800 takes C660 under the gate, else C650. C810 to C840 copy
                        // C710, C720, C730 and C740, and C730 and C740 are copied as already
                        // stored.
                        if (_HHZ0201Row.C800 == "清算中の会社" || _HHZ0201Row.C800 == "一般の評価会社")
                        {
                            _HHZ0601Row.C800 = "0";
                            _HHZ0601Row.C810 = 0;
                            _HHZ0601Row.C820 = "0";
                            _HHZ0601Row.C830 = "0";
                            _HHZ0601Row.C840 = "0";
                        }
                        else
                        {
                            _HHZ0601Row.C800 = (_HHZ0101Row.C210 == 0 || _HHZ0101Row.C310 == 0) && _HHZ0601Row.C200 != 0 ? _HHZ0601Row.C660 : _HHZ0601Row.C650.ToString();
                            _HHZ0601Row.C810 = _HHZ0601Row.C710;
                            _HHZ0601Row.C820 = _HHZ0601Row.C720;
                            _HHZ0601Row.C830 = _HHZ0601Row.C730;
                            _HHZ0601Row.C840 = _HHZ0601Row.C740;
                        }
                        break;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    }
}
