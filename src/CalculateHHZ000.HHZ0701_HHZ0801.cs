/*
 * Computes the derived fields of a DB.HHZ0701Row and a DB.HHZ0801Row from the other rows passed
 * in, and fills a name pick-list. RowCalculate_HHZ0701Row must run before RowCalculate_HHZ0801Row,
 * because the latter reads C710, C810, C910 and C802 to C904 from the 0701 row. Many fields have
 * an A_ flag; where the flag equals 3 the computed assignment is skipped, so the stored value is
 * kept. Every per-share figure is rounded through CalcPerShareValue, which uses a different
 * rounding precision for magnitudes below 1.
 */
namespace Hand.Fendevio.Sozok37
{
    using System;
    using System.Collections.Generic;
    using Hand.Fendevio.Lambda;
    using System.Data;


    public partial class CalculateHHZ000 : ICalculate
    {
        /// <summary>
        /// Fills the 0701 row in order: a ratio C121, three amounts split by that ratio (C2xx,
        /// C3xx, C4xx), two parallel blocks keyed by the codes C501 and C601, their combination
        /// C701, and the per-share chain C710, C810, C910. Later steps read fields set by earlier
        /// ones, so statements cannot be reordered freely.
        /// </summary>
        private void RowCalculate_HHZ0701Row(DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0301Row _HHZ0301Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row, DB.HHZ0601Row _HHZ0601Row, DB.HHZ0701Row _HHZ0701Row)
        {
            decimal a = 0;
            SozokCommonCls.RuijiGyosyu rg;
            try
            {
                _HHZ0701Row.C103 = _HHZ0701Row.C101 + _HHZ0701Row.C102;
                _HHZ0701Row.C113 = _HHZ0701Row.C111 + _HHZ0701Row.C112;
                // A zero denominator gives 0; a negative rounded ratio gives 1. Any ratio above 1
                // is capped to 1 on the next line, so C121 always ends up between 0 and 1.
                a = (_HHZ0701Row.C103 + _HHZ0701Row.C113) == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C103 / (_HHZ0701Row.C103 + _HHZ0701Row.C113), -3) < 0 ? 1 : Utility.RoundDown(_HHZ0701Row.C103 / (_HHZ0701Row.C103 + _HHZ0701Row.C113), -3);
                _HHZ0701Row.C121 = a < 1 ? a : 1;
                _HHZ0701Row.C201 = _HHZ0401Row.C291;
                _HHZ0701Row.C202 = Utility.RoundDown(_HHZ0701Row.C201 * _HHZ0701Row.C121, -1);
                _HHZ0701Row.C203 = _HHZ0701Row.C201 - _HHZ0701Row.C202;
                _HHZ0701Row.C301 = _HHZ0401Row.C391;
                _HHZ0701Row.C302 = Utility.RoundDown(_HHZ0701Row.C301 * _HHZ0701Row.C121, 0);
                _HHZ0701Row.C303 = _HHZ0701Row.C301 - _HHZ0701Row.C302;
                _HHZ0701Row.C401 = _HHZ0401Row.C491;
                if (_HHZ0701Row.A_C402 != 3)
                {
                    _HHZ0701Row.C402 = _HHZ0501Row.C303;
                }
                if (_HHZ0701Row.A_C403 != 3)
                {
                    _HHZ0701Row.C403 = _HHZ0121Row.C101;
                }
                // Guarded on C403 so a zero divisor yields 0 rather than a DivideByZeroException;
                // the multiplication comes before the division.
                _HHZ0701Row.C404 = _HHZ0701Row.C403 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C401 * _HHZ0701Row.C402 / _HHZ0701Row.C403, 0);
                _HHZ0701Row.C411 = Utility.NegativeToZero(_HHZ0401Row.C402);
                _HHZ0701Row.C412 = _HHZ0401Row.C105;
                // The guard is on the product C412 * C121, which is zero whenever either factor is
                // zero. This protects the division by C412 and also forces 0 when the ratio is 0.
                _HHZ0701Row.C413 = _HHZ0701Row.C412 * _HHZ0701Row.C121 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C411 * 1000 / _HHZ0701Row.C412 * _HHZ0701Row.C121, 0);
                if (_HHZ0701Row.A_C421 != 3)
                {
                    // If HHZ0401 C105 is non-negative, C421 takes the lower of C401 and C404 +
                    // C413; otherwise it takes the higher. For example, C401 = 500 and C404 + C413
                    // = 320 gives 320 in the first case and 500 in the second.
                    _HHZ0701Row.C421 = _HHZ0401Row.C105 >= 0 ? _HHZ0701Row.C401 < _HHZ0701Row.C404 + _HHZ0701Row.C413 ? _HHZ0701Row.C401 : (_HHZ0701Row.C404 + _HHZ0701Row.C413) : _HHZ0701Row.C401 > _HHZ0701Row.C404 + _HHZ0701Row.C413 ? _HHZ0701Row.C401 : (_HHZ0701Row.C404 + _HHZ0701Row.C413);
                }
                _HHZ0701Row.C422 = _HHZ0701Row.C401 - _HHZ0701Row.C421;
                // A nonzero C501 pulls defaults from the 類似業種比準価額 lookup. Each field is
                // overwritten only while its flag is 1, and the flag is then set to 2. Later runs
                // therefore keep any edited value. Changing C501 from one nonzero code to another
                // does not refresh the fields, because their flags are already 2.
                if (_HHZ0701Row.C501 != 0)
                {
                    rg = SozokCommonCls.類似業種比準価額(_HHZ0701Row.C501);
                    if (_HHZ0701Row.A_C502 == 1)
                    {
                        _HHZ0701Row.C502 = rg.類似業種名;
                    }
                    _HHZ0701Row.A_C502 = 2;
                    if (_HHZ0701Row.A_C521 == 1)
                    {
                        _HHZ0701Row.C521 = rg.平均;
                    }
                    _HHZ0701Row.A_C521 = 2;
                    if (_HHZ0701Row.A_C551 == 1)
                    {
                        _HHZ0701Row.C551 = rg.配当;
                    }
                    _HHZ0701Row.A_C551 = 2;
                    if (_HHZ0701Row.A_C552 == 1)
                    {
                        _HHZ0701Row.C552 = rg.利益;
                    }
                    _HHZ0701Row.A_C552 = 2;
                    if (_HHZ0701Row.A_C553 == 1)
                    {
                        _HHZ0701Row.C553 = rg.薄価;
                    }
                    _HHZ0701Row.A_C553 = 2;
                }
                else
                {
                    // With no code, the flags go back to 1 and the fields are cleared, so the next
                    // nonzero C501 fills them from the lookup again.
                    _HHZ0701Row.A_C502 = 1;
                    _HHZ0701Row.A_C521 = 1;
                    _HHZ0701Row.A_C551 = 1;
                    _HHZ0701Row.A_C552 = 1;
                    _HHZ0701Row.A_C553 = 1;
                    _HHZ0701Row.C502 = string.Empty;
                    _HHZ0701Row.C521 = 0;
                    _HHZ0701Row.C551 = 0;
                    _HHZ0701Row.C552 = 0;
                    _HHZ0701Row.C553 = 0;
                }
                _HHZ0701Row.C511 = _HHZ0701Row.C501 != 0 ? _HHZ0101Row.C20 : 0;
                // Steps C511 back by one and wraps 1 to 12; zero or negative inputs give 0. For
                // example, C511 = 1 gives C513 = 12 and C515 = 11, and C511 = 3 gives 2 and then
                // 1.
                _HHZ0701Row.C513 = _HHZ0701Row.C511 == 1 ? 12 : _HHZ0701Row.C511 >= 2 ? _HHZ0701Row.C511 - 1 : 0;
                _HHZ0701Row.C515 = _HHZ0701Row.C513 == 1 ? 12 : _HHZ0701Row.C513 >= 2 ? _HHZ0701Row.C513 - 1 : 0;
                _HHZ0701Row.C531 = SozokuUtility.Smallest(_HHZ0701Row.C512, _HHZ0701Row.C514, _HHZ0701Row.C516, _HHZ0701Row.C521, _HHZ0701Row.C522);
                _HHZ0701Row.C541 = _HHZ0701Row.C501 != 0 ? _HHZ0701Row.C203 : 0;
                _HHZ0701Row.C542 = _HHZ0701Row.C501 != 0 ? _HHZ0701Row.C303 : 0;
                _HHZ0701Row.C543 = _HHZ0701Row.C501 != 0 ? _HHZ0701Row.C422 : 0;
                // Each ratio is 0 when C501 is 0 or when its divisor is 0. When C501 is 0, C571
                // and then C591 also come out as 0.
                _HHZ0701Row.C561 = _HHZ0701Row.C501 != 0 ? _HHZ0701Row.C551 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C541 / _HHZ0701Row.C551, -2) : 0;
                _HHZ0701Row.C562 = _HHZ0701Row.C501 != 0 ? _HHZ0701Row.C552 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C542 / _HHZ0701Row.C552, -2) : 0;
                _HHZ0701Row.C563 = _HHZ0701Row.C501 != 0 ? _HHZ0701Row.C553 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C543 / _HHZ0701Row.C553, -2) : 0;
                // When HHZ0101 C42 is 0, the first ratio C561 is dropped and the other two are
                // averaged. For example, C562 = 300 and C563 = 500 average 800 / 2 = 400 before
                // rounding.
                _HHZ0701Row.C571 = _HHZ0101Row.C42 == 0 ? Utility.RoundDown((_HHZ0701Row.C562 + _HHZ0701Row.C563) / 2, -2) : Utility.RoundDown((_HHZ0701Row.C561 + _HHZ0701Row.C562 + _HHZ0701Row.C563) / 3, -2);
                // While HHZ0121 A_C401 is 3, A_C582 becomes 4 unless it is already held at 3.
                // Otherwise A_C582 is reset to 1, which releases any held C582 so the switch below
                // recomputes it.
                if (_HHZ0121Row.A_C401 == 3)
                {
                    if (_HHZ0701Row.A_C582 != 3)
                    {
                        _HHZ0701Row.A_C582 = 4;
                    }
                }
                else
                {
                    _HHZ0701Row.A_C582 = 1;
                }
                if (_HHZ0701Row.A_C582 != 3)
                {
                    switch (_HHZ0121Row.C401)
                    {
                        case "大会社":
                            _HHZ0701Row.C582 = "0.7";
                            break;

                        case "中会社（0.90）":
                        case "中会社（0.75）":
                        case "中会社（0.60）":
                            _HHZ0701Row.C582 = "0.6";
                            break;

                        default:
                            _HHZ0701Row.C582 = "0.5";
                            break;
                    }
                }
                _HHZ0701Row.C591 = Utility.RoundDown(_HHZ0701Row.C531 * _HHZ0701Row.C571 * SozokuUtility.StringToDecimal(_HHZ0701Row.C582), -1);
                // Mirrors the C501 block for the second code C601, using the same flag protocol,
                // the same source amounts C203, C303 and C422, and the same factor selection.
                if (_HHZ0701Row.C601 != 0)
                {
                    rg = SozokCommonCls.類似業種比準価額(_HHZ0701Row.C601);
                    if (_HHZ0701Row.A_C602 == 1)
                    {
                        _HHZ0701Row.C602 = rg.類似業種名;
                    }
                    _HHZ0701Row.A_C602 = 2;
                    if (_HHZ0701Row.A_C621 == 1)
                    {
                        _HHZ0701Row.C621 = rg.平均;
                    }
                    _HHZ0701Row.A_C621 = 2;
                    if (_HHZ0701Row.A_C651 == 1)
                    {
                        _HHZ0701Row.C651 = rg.配当;
                    }
                    _HHZ0701Row.A_C651 = 2;
                    if (_HHZ0701Row.A_C652 == 1)
                    {
                        _HHZ0701Row.C652 = rg.利益;
                    }
                    _HHZ0701Row.A_C652 = 2;
                    if (_HHZ0701Row.A_C653 == 1)
                    {
                        _HHZ0701Row.C653 = rg.薄価;
                    }
                    _HHZ0701Row.A_C653 = 2;
                }
                else
                {
                    _HHZ0701Row.A_C602 = 1;
                    _HHZ0701Row.A_C621 = 1;
                    _HHZ0701Row.A_C651 = 1;
                    _HHZ0701Row.A_C652 = 1;
                    _HHZ0701Row.A_C653 = 1;
                    _HHZ0701Row.C602 = string.Empty;
                    _HHZ0701Row.C621 = 0;
                    _HHZ0701Row.C651 = 0;
                    _HHZ0701Row.C652 = 0;
                    _HHZ0701Row.C653 = 0;
                }
                _HHZ0701Row.C611 = _HHZ0701Row.C601 != 0 ? _HHZ0101Row.C20 : 0;
                _HHZ0701Row.C613 = _HHZ0701Row.C611 == 1 ? 12 : _HHZ0701Row.C611 >= 2 ? _HHZ0701Row.C611 - 1 : 0;
                _HHZ0701Row.C615 = _HHZ0701Row.C613 == 1 ? 12 : _HHZ0701Row.C613 >= 2 ? _HHZ0701Row.C613 - 1 : 0;
                _HHZ0701Row.C631 = SozokuUtility.Smallest(_HHZ0701Row.C612, _HHZ0701Row.C614, _HHZ0701Row.C616, _HHZ0701Row.C621, _HHZ0701Row.C622);
                _HHZ0701Row.C641 = _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C203 : 0;
                _HHZ0701Row.C642 = _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C303 : 0;
                _HHZ0701Row.C643 = _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C422 : 0;
                _HHZ0701Row.C661 = _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C651 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C641 / _HHZ0701Row.C651, -2) : 0;
                _HHZ0701Row.C662 = _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C652 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C642 / _HHZ0701Row.C652, -2) : 0;
                _HHZ0701Row.C663 = _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C653 == 0 ? 0 : Utility.RoundDown(_HHZ0701Row.C643 / _HHZ0701Row.C653, -2) : 0;
                _HHZ0701Row.C671 = _HHZ0101Row.C42 == 0 ? Utility.RoundDown((_HHZ0701Row.C662 + _HHZ0701Row.C663) / 2, -2) : Utility.RoundDown((_HHZ0701Row.C661 + _HHZ0701Row.C662 + _HHZ0701Row.C663) / 3, -2);
                if (_HHZ0121Row.A_C401 == 3)
                {
                    if (_HHZ0701Row.A_C682 != 3)
                    {
                        _HHZ0701Row.A_C682 = 4;
                    }
                }
                else
                {
                    _HHZ0701Row.A_C682 = 1;
                }
                if (_HHZ0701Row.A_C682 != 3)
                {
                    switch (_HHZ0121Row.C401)
                    {
                        case "大会社":
                            _HHZ0701Row.C682 = "0.7";
                            break;

                        case "中会社（0.90）":
                        case "中会社（0.75）":
                        case "中会社（0.60）":
                            _HHZ0701Row.C682 = "0.6";
                            break;

                        default:
                            _HHZ0701Row.C682 = "0.5";
                            break;
                    }
                }
                _HHZ0701Row.C691 = Utility.RoundDown(_HHZ0701Row.C631 * _HHZ0701Row.C671 * SozokuUtility.StringToDecimal(_HHZ0701Row.C682), -1);
                // With both codes set, the sign of HHZ0401 C105 chooses Utility.Smallest
                // (non-negative) or Utility.Biggest (negative) of C591 and C691. With one code
                // set, that block's result is used. With neither set, C591 is used, and it is 0.
                _HHZ0701Row.C701 = _HHZ0701Row.C501 != 0 && _HHZ0701Row.C601 != 0 ? _HHZ0401Row.C105 >= 0 ? Utility.Smallest(_HHZ0701Row.C591, _HHZ0701Row.C691) : Utility.Biggest(_HHZ0701Row.C591, _HHZ0701Row.C691) : _HHZ0701Row.C601 != 0 ? _HHZ0701Row.C691 : _HHZ0701Row.C591;
                _HHZ0701Row.C702 = _HHZ0401Row.C104;
                // Scales C701 by the parsed C702 over 50. For example, C701 = 400 and C702 = "500"
                // gives 400 * 500 / 50 = 4000, which takes the whole-number branch of
                // CalcPerShareValue.
                _HHZ0701Row.C710 = (CalcPerShareValue((_HHZ0701Row.C701 * SozokuUtility.StringToDecimal(_HHZ0701Row.C702)) / 50, _HHZ0401Row.C107)).ToString();
                _HHZ0701Row.C801 = _HHZ0701Row.C802 != 0 ? _HHZ0701Row.C710 : "0";
                // The difference is floored at 0 before rounding, so a C802 larger than C801
                // yields 0, not a negative value.
                _HHZ0701Row.C810 = (CalcPerShareValue(Utility.NegativeToZero(SozokuUtility.StringToDecimal(_HHZ0701Row.C801) - _HHZ0701Row.C802), _HHZ0401Row.C107)).ToString();
                if (_HHZ0701Row.A_C904 != 3)
                {
                    _HHZ0701Row.C904 = _HHZ0701Row.C903;
                }
                // Uses the same selection as s1 in RowCalculate_HHZ0801Row: when C902 + C903 +
                // C904 is nonzero, C810 if C802 is nonzero and otherwise C710; when the sum is
                // zero, "0".
                _HHZ0701Row.C901 = _HHZ0701Row.C902 + _HHZ0701Row.C903 + _HHZ0701Row.C904 != 0 ? _HHZ0701Row.C802 != 0 ? _HHZ0701Row.C810 : _HHZ0701Row.C710 : "0";
                if (_HHZ0701Row.A_C910 != 3)
                {
                    // C904 = -1 would make the divisor 1 + C904 zero, so that case returns "0".
                    // For example, C901 = "1000", C902 = 50, C903 = 0.2 and C904 = 0.2 gives (1000
                    // + 10) / 1.2 ≈ 841.67 before rounding. Rounding here uses HHZ0101 C107, while
                    // C710 and C810 use HHZ0401 C107.
                    _HHZ0701Row.C910 = _HHZ0701Row.C904 == -1 ? "0" : (CalcPerShareValue((SozokuUtility.StringToDecimal(_HHZ0701Row.C901) + _HHZ0701Row.C902 * _HHZ0701Row.C903) / (1 + _HHZ0701Row.C904), _HHZ0101Row.C107)).ToString();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds amounts from the 0501 row, converts them to per-share values, and picks candidate
        /// values by company category C200. The candidates are totalled into C402 and C403. It
        /// reads C710, C810, C910 and C902 to C904 from a 0701 row that must already be calculated.
        /// </summary>
        private void RowCalculate_HHZ0801Row(DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0301Row _HHZ0301Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row, DB.HHZ0601Row _HHZ0601Row, DB.HHZ0701Row _HHZ0701Row, DB.HHZ0801Row _HHZ0801Row)
        {
            try
            {
                _HHZ0801Row.C101 = _HHZ0501Row.C410;
                _HHZ0801Row.C102 = _HHZ0501Row.C302;
                // Each difference in this chain is floored at 0. For example, C101 = 10000 and
                // C102 = 6000 gives C103 = 4000; C111 = 3000 and C112 = 2500 gives C113 = 500;
                // C121 is then 3500.
                _HHZ0801Row.C103 = Utility.NegativeToZero(_HHZ0801Row.C101 - _HHZ0801Row.C102);
                _HHZ0801Row.C111 = _HHZ0501Row.C420;
                if (_HHZ0801Row.A_C112 != 3)
                {
                    _HHZ0801Row.C112 = _HHZ0501Row.C303 + _HHZ0501Row.C322 - _HHZ0501Row.C323;
                }
                _HHZ0801Row.C113 = Utility.NegativeToZero(_HHZ0801Row.C111 - _HHZ0801Row.C112);
                _HHZ0801Row.C121 = Utility.NegativeToZero(_HHZ0801Row.C103 - _HHZ0801Row.C113);
                if (_HHZ0801Row.A_C122 != 3)
                {
                    // Continuing the example, 3500 * 0.37 = 1295, so C122 = 1295 and C123 = 4000 -
                    // 1295 = 2705.
                    _HHZ0801Row.C122 = Utility.NegativeToZero(Utility.RoundDown(_HHZ0801Row.C121 * .37m, 0));
                }
                _HHZ0801Row.C123 = Utility.NegativeToZero(_HHZ0801Row.C103 - _HHZ0801Row.C122);
                _HHZ0801Row.C131 = _HHZ0501Row.C520;
                // Scales C123 by 1000 per unit of C131, and gives 0 when C131 is 0. For example,
                // 2705 * 1000 / 2000 = 1352.5, which takes the whole-number branch.
                decimal d = _HHZ0801Row.C131 == 0 ? 0 : CalcPerShareValue(_HHZ0801Row.C123 * 1000 / _HHZ0801Row.C131, _HHZ0101Row.C107);

                _HHZ0801Row.C132 = d.ToString();
                // s1 is the final per-share value of the 0701 row. It is chosen by the same
                // conditions that selected C901 and C910 there, so it is C910, C810 or C710.
                decimal s1 = _HHZ0701Row.C902 + _HHZ0701Row.C903 + _HHZ0701Row.C904 != 0 ? SozokuUtility.StringToDecimal(_HHZ0701Row.C910) : _HHZ0701Row.C802 != 0 ? SozokuUtility.StringToDecimal(_HHZ0701Row.C810) : SozokuUtility.StringToDecimal(_HHZ0701Row.C710);
                _HHZ0801Row.C151 = s1.ToString();
                decimal s2 = d;
                _HHZ0801Row.C152 = s2.ToString();
                // HHZ0201 C120 = 2 forces category 3 before the company-size text is checked. Any
                // text outside the four literals falls to category 0, so C200 is always 0 to 3.
                if (_HHZ0201Row.C120 == 2)
                {
                    _HHZ0801Row.C200 = 3;
                }
                else if (_HHZ0121Row.C401 == "大会社")
                {
                    _HHZ0801Row.C200 = 2;
                }
                else if (_HHZ0121Row.C401 == "中会社（0.90）" || _HHZ0121Row.C401 == "中会社（0.75）" || _HHZ0121Row.C401 == "中会社（0.60）")
                {
                    _HHZ0801Row.C200 = 1;
                }
                else
                {
                    _HHZ0801Row.C200 = 0;
                }
                _HHZ0801Row.C1200 = "比準要素数１の会社";
                _HHZ0801Row.C1201 = "大会社のＳ１の金額";
                _HHZ0801Row.C1202 = "中会社のＳ１の金額";
                _HHZ0801Row.C1203 = "小会社のＳ１の金額";
                // Exactly one label flag is set to 1 and the other three to 5. Category 3 selects
                // C1200, 2 selects C1201, 1 selects C1202 and 0 selects C1203.
                switch (_HHZ0801Row.C200)
                {
                    case 0:
                        _HHZ0801Row.A_C1200 = 5;
                        _HHZ0801Row.A_C1201 = 5;
                        _HHZ0801Row.A_C1202 = 5;
                        _HHZ0801Row.A_C1203 = 1;
                        break;

                    case 1:
                        _HHZ0801Row.A_C1200 = 5;
                        _HHZ0801Row.A_C1201 = 5;
                        _HHZ0801Row.A_C1202 = 1;
                        _HHZ0801Row.A_C1203 = 5;
                        break;

                    case 2:
                        _HHZ0801Row.A_C1200 = 5;
                        _HHZ0801Row.A_C1201 = 1;
                        _HHZ0801Row.A_C1202 = 5;
                        _HHZ0801Row.A_C1203 = 5;
                        break;

                    case 3:
                        _HHZ0801Row.A_C1200 = 1;
                        _HHZ0801Row.A_C1201 = 5;
                        _HHZ0801Row.A_C1202 = 5;
                        _HHZ0801Row.A_C1203 = 5;
                        break;
                }
                // Only category 3 fills C201 and C202. In every other category, s3 is computed
                // from zeros.
                _HHZ0801Row.C201 = _HHZ0801Row.C200 == 3 ? s1 : 0;
                _HHZ0801Row.C202 = _HHZ0801Row.C200 == 3 ? s2 : 0;
                decimal s3 = CalcPerShareValue(_HHZ0801Row.C201 * .25m + _HHZ0801Row.C202 * 0.75m, _HHZ0101Row.C107);

                _HHZ0801Row.C203 = s3.ToString();
                decimal s4 = Utility.Smallest(s2, s3);
                _HHZ0801Row.C210 = s4.ToString();
                // Nonzero only in category 2. There, 0501 F1 chooses Utility.Smallest of s1 and
                // s2; otherwise s1 is used as is.
                var s5 = _HHZ0801Row.C200 == 2 ? _HHZ0501Row.F1 ? Utility.Smallest(s1, s2) : s1 : 0;
                
                _HHZ0801Row.C220 = s5.ToString();
                _HHZ0801Row.C221 = _HHZ0801Row.C200 == 1 ? Utility.Smallest(s1, s2) : 0;
                // In category 1, HHZ0121 C402 is the weight on C221, and 1 - C402 is the weight on
                // s2.
                _HHZ0801Row.C222 = _HHZ0801Row.C200 == 1 ? _HHZ0121Row.C402 : 0;
                _HHZ0801Row.C223 = _HHZ0801Row.C200 == 1 ? s2 : 0;
                // Outside category 1 all three inputs are 0, so the blend is 0. A weight of
                // exactly 1 also returns 0. For example, C221 = 800, C222 = 0.75 and C223 = 1200
                // gives 600 + 300 = 900.
                decimal s6 = _HHZ0801Row.C222 == 1 ? 0 : CalcPerShareValue(_HHZ0801Row.C221 * _HHZ0801Row.C222 + _HHZ0801Row.C223 * (1 - _HHZ0801Row.C222), _HHZ0101Row.C107);
                
                _HHZ0801Row.C230 = s6.ToString();
                // Category 0 blends s1 and s2 half and half. Other categories feed zeros into s7.
                _HHZ0801Row.C231 = _HHZ0801Row.C200 == 0 ? s1 : 0;
                _HHZ0801Row.C232 = _HHZ0801Row.C200 == 0 ? s2 : 0;
                decimal s7 = CalcPerShareValue(_HHZ0801Row.C231 * .5m + _HHZ0801Row.C232 * .5m, _HHZ0101Row.C107);

                _HHZ0801Row.C233 = s7.ToString();
                decimal s8 = Utility.Smallest(s2, s7);
               
                _HHZ0801Row.C240 = s8.ToString();
                _HHZ0801Row.C301 = _HHZ0801Row.C112;
                // Reuses the 37% step on C102 less C112, floored at 0. C311 itself is not floored,
                // so a held C303 larger than C102 makes it negative.
                _HHZ0801Row.C302 = Utility.NegativeToZero(_HHZ0801Row.C102 - _HHZ0801Row.C301);
                if (_HHZ0801Row.A_C303 != 3)
                {
                    _HHZ0801Row.C303 = Utility.NegativeToZero(Utility.RoundDown(_HHZ0801Row.C302 * .37m, 0));
                }
                _HHZ0801Row.C311 = _HHZ0801Row.C102 - _HHZ0801Row.C303;
                // s9 is computed in every category and always adds into s11, with the same zero
                // guard on C131 as d.
                decimal s9 = _HHZ0801Row.C131 == 0 ? 0 : CalcPerShareValue(_HHZ0801Row.C311 * 1000 / _HHZ0801Row.C131, _HHZ0101Row.C107);
               
                _HHZ0801Row.C312 = s9.ToString();
                // The parsed 0501 C540 is used when nonzero; otherwise the parsed C530 is used.
                decimal s10 = SozokuUtility.StringToDecimal(_HHZ0501Row.C540) != 0 ? SozokuUtility.StringToDecimal(_HHZ0501Row.C540) : SozokuUtility.StringToDecimal(_HHZ0501Row.C530);
                _HHZ0801Row.C401 = s10.ToString();
                // The category-specific terms s5 and s6, and the blends behind s4 and s8, are
                // zero-driven outside their own categories. Only the chosen category's candidates
                // plus s9 make up the total.
                decimal s11 = CalcPerShareValue(s4 + s5 + s6 + s8 + s9, _HHZ0101Row.C107);
               
                _HHZ0801Row.C402 = s11.ToString();
                // When 0501 F1 is set, s10 and the total s11 are passed through Utility.Smallest;
                // otherwise the total stands.
                decimal s12 = _HHZ0501Row.F1 ? Utility.Smallest(s10, s11) : s11;
                
                _HHZ0801Row.C403 = s12.ToString();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Rebuilds the pick-list of the list field HHZ010_D_2_C11. It keeps the configured header
        /// row and configured entries, and appends names from Table_KSOZK1 not already listed. Row
        /// 0 of the configured list is read, so it must have at least one row.
        /// </summary>
        private void MakeListSozokuName(DataManager d_)
        {
            var LISTrow = Hand.Fendevio.Lambda.ListManager.SelectDataRow("HHZ010_D_2_C11", string.Empty);
            string[,] _curRule = ListManager.GetList(d_, "HHZ010_D_2_C11", "");
            var nameList = Table_KSOZK1.GetSozokNameList(d_);
            List<string> list_ = new List<string>();
            // _curRule has two columns, so Length / 2 is its row count. Rows 0 and 1 are skipped
            // here: row 0 is copied as the header below, and row 1 is replaced by a blank entry.
            for (int i = 2; i < _curRule.Length / 2; i++)
            {
                list_.Add(_curRule[i, 0]);
            }
            foreach (string name in nameList)
            {
                // The trimmed name is looked up, but the name is added untrimmed. Entries from the
                // configured list come first, in their original order.
                if (list_.IndexOf(name.Trim()) < 0)
                {
                    list_.Add(name);
                }
            }
            // Two extra rows hold the header and the blank entry; the second column is left empty
            // for every name.
            string[,] _curNameList = new string[list_.Count + 2, 2];
            _curNameList[0, 0] = _curRule[0, 0];
            _curNameList[0, 1] = _curRule[0, 1];
            _curNameList[1, 0] = "";
            _curNameList[1, 1] = "";

            int ii = 2;
            foreach (string name in list_)
            {
                _curNameList[ii, 0] = name;
                _curNameList[ii, 1] = "";
                ii++;
            }
            // Assigning under a null DataRow key replaces the list for the field named by
            // LISTrow.FIELDNAME.
            d_[(object)LISTrow.FIELDNAME].L[(DataRow)null] = _curNameList;
        }

        /// <summary>
        /// Rounds with Utility.RoundDown and passes the original value_, so the sign is kept.
        /// Magnitudes of 1 or more, and 0, use precision 0. Nonzero magnitudes below 1 use -1 *
        /// digit_, so digit_ = 2 becomes -2, the same argument form used for the other RoundDown
        /// calls.
        /// </summary>
        private decimal CalcPerShareValue(decimal value_, int digit_)
        {
            decimal value = Math.Abs(value_);

            if (value >= 1)
            {
                return Utility.RoundDown(value_, 0);

            }
            else if (value == 0)
            {
                return Utility.RoundDown(value_, 0);
            }
            else if (value < 1)
            {
                return Utility.RoundDown(value_, -1 * digit_);
            }
            else
            {
                return value_;
            }
        }
    }
}
