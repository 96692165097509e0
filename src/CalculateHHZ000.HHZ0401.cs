/*
 * Fills in the derived fields of one _HHZ0401Row in place, using that row's own inputs and values
 * read from the related _HHZ0101Row, _HHZ0121Row, _HHZ0201Row and _HHZ0501Row.
 * RowCalculate_HHZ0401Row runs one of two passes chosen by Case_. Pass 1 builds share counts,
 * per-unit figures for three groups of amounts, two lookup-based valuations keyed by C501 and
 * C601, and per-share prices. Pass 2 reads pass 1 outputs such as C281, C1101, C481, C710, C810
 * and C910 from the same row, labels the row and derives the final values, so pass 1 must run
 * first. Several values are recomputed only when their A_ flag is not 3, so a flag of 3 keeps the
 * stored value.
 */
using System;
using Infragistics.Win;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public partial class CalculateHHZ000 : ICalculate
    {
        #region 相続に関する計算
        #region 評価明細書（取引相場のない株式）
        #region 1 株主及び評価会社の規模並びに株式等の価額の明細書
        /// <summary>
        /// Returns nothing and writes every result into _HHZ0401Row. Only Case_ 1 and 2 have
        /// branches; any other value falls through the switch and leaves the row unchanged.
        /// </summary>
        private void RowCalculate_HHZ0401Row(DataManager D, DB.HHZ0101Row _HHZ0101Row, DB.HHZ0121Row _HHZ0121Row, DB.HHZ0201Row _HHZ0201Row, DB.HHZ0401Row _HHZ0401Row, DB.HHZ0501Row _HHZ0501Row, Int32 Case_)
        {
            // This instance is only a starting value: it is replaced by a lookup result before any
            // of its fields are read, and only when C501 or C601 is nonzero.
            SozokCommonCls.RuijiGyosyu RGyosyu = new SozokCommonCls.RuijiGyosyu();
            try
            {
                #region 集計処理
                // Case 1 computes and stores the intermediate figures; case 2 only reads them back
                // from the row, so running case 2 alone works from whatever the row already holds.
                switch (Case_)
                {
                    case 1:
                        // When _HHZ0101Row.C41 is 2 the row gets the "外" mark and flag 2 for C111.
                        // For any other C41 the flag becomes 1 and C111 is forced to 0.
                        _HHZ0401Row.C121 = _HHZ0101Row.C41 == 2 ? "外" : string.Empty;
                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C111 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C111 = 1;
                            _HHZ0401Row.C111 = 0;
                        }

                        // The mark is "内" for C41 1, "外" for 2 and empty otherwise. C112 is zeroed
                        // for any other C41 before C102 reads it, and C102 subtracts C112 only
                        // when C41 is 2.
                        _HHZ0401Row.C122 = _HHZ0101Row.C41 == 1 ? "内" : (_HHZ0101Row.C41 == 2 ? "外" : string.Empty);
                        if (_HHZ0101Row.C41 == 1 || _HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C112 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C112 = 1;
                            _HHZ0401Row.C112 = 0;
                        }

                        // Unless the flag is 3, C102 is _HHZ0101Row.C101 less C112 when C41 is 2,
                        // e.g. 100,000 - 20,000 = 80,000. For any other C41, C101 is copied
                        // unchanged.
                        if (_HHZ0401Row.A_C102 != 3)
                        {
                            _HHZ0401Row.C102 = _HHZ0101Row.C41 == 2 ? _HHZ0101Row.C101 - _HHZ0401Row.C112 : _HHZ0101Row.C101;
                        }

                        if (_HHZ0101Row.C41 == 1 || _HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C113 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C113 = 1;
                            _HHZ0401Row.C113 = 0;
                        }

                        // C103 follows the same rule as C102, using _HHZ0101Row.C81 and C113.
                        if (_HHZ0401Row.A_C103 != 3)
                        {
                            _HHZ0401Row.C103 = _HHZ0101Row.C41 == 2 ? _HHZ0101Row.C81 - _HHZ0401Row.C113 : _HHZ0101Row.C81;
                        }

                        // C107 is the character count of the absolute difference's string form,
                        // e.g. 80,000 - 5,000 gives "75000" and so 5. It is passed to
                        // CalcPerShareValue for C104, C710 and C810.
                        _HHZ0401Row.C107 = Math.Abs(_HHZ0401Row.C102 - _HHZ0401Row.C103).ToString().Length;

                        if (_HHZ0401Row.A_C104 != 3)
                        {
                            // A zero difference yields "0" directly, so the decimal division never
                            // divides by zero. For example, C101 5,000 and a difference of 100,000
                            // give 5,000 / 100,000 × 1000 = 50 before CalcPerShareValue.
                            _HHZ0401Row.C104 = (_HHZ0401Row.C102 - _HHZ0401Row.C103 == 0) ? "0" : CalcPerShareValue(_HHZ0401Row.C101 / (_HHZ0401Row.C102 - _HHZ0401Row.C103) * 1000, _HHZ0401Row.C107).ToString();
                        }

                        if (_HHZ0401Row.A_C105 != 3)
                        {
                            // C105 is twenty times C101, e.g. 5,000 gives 100,000. It is the
                            // divisor for most per-unit figures below, and each of those divisions
                            // tests C105 for zero first.
                            _HHZ0401Row.C105 = _HHZ0401Row.C101 * 20;
                        }

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C211 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C211 = 1;
                            _HHZ0401Row.C211 = 0;
                        }

                        // C203 is C201 minus C202, passed through NegativeToZero. C223 and C243
                        // below follow the same pattern, and the three feed the averages C261 and
                        // C262.
                        _HHZ0401Row.C203 = Utility.NegativeToZero(_HHZ0401Row.C201 - _HHZ0401Row.C202);

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C231 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C231 = 1;
                            _HHZ0401Row.C231 = 0;
                        }

                        _HHZ0401Row.C223 = Utility.NegativeToZero(_HHZ0401Row.C221 - _HHZ0401Row.C222);

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C251 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C251 = 1;
                            _HHZ0401Row.C251 = 0;
                        }

                        _HHZ0401Row.C243 = Utility.NegativeToZero(_HHZ0401Row.C241 - _HHZ0401Row.C242);

                        // C261 averages C203 and C223, e.g. 3,000,000 and 1,000,000 give 2,000,000
                        // before RoundDown with 0 digits. C262 averages C223 and C243 unless its
                        // flag is 3.
                        _HHZ0401Row.C261 = Utility.RoundDown((_HHZ0401Row.C203 + _HHZ0401Row.C223) / 2, 0);

                        if (_HHZ0401Row.A_C262 != 3)
                        {
                            _HHZ0401Row.C262 = Utility.RoundDown((_HHZ0401Row.C223 + _HHZ0401Row.C243) / 2, 0);
                        }

                        // When C41 is 1, the divisor is C105 scaled by (C112 - C113) / (C102 -
                        // C103) rather than C105 itself. For example, C105 100,000, C112 - C113 =
                        // 40,000 and C102 - C103 = 100,000 give 40,000, so C261 2,000,000 yields
                        // 2,000,000 × 1000 / 40,000 = 50,000 before RoundDown with -1.
                        if (_HHZ0101Row.C41 == 1)
                        {
                            if (_HHZ0401Row.C102 - _HHZ0401Row.C103 != 0)
                            {
                                // Two checks guard this division: a zero share difference and a
                                // scaled divisor of zero. Either one would make the decimal
                                // division throw, so both cases give 0 instead.
                                _HHZ0401Row.C281 = (_HHZ0401Row.C105 * (_HHZ0401Row.C112 - _HHZ0401Row.C113) / (_HHZ0401Row.C102 - _HHZ0401Row.C103)) == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C261 * 1000 / (_HHZ0401Row.C105 * (_HHZ0401Row.C112 - _HHZ0401Row.C113) / (_HHZ0401Row.C102 - _HHZ0401Row.C103)), -1);
                            }
                            else
                            {
                                _HHZ0401Row.C281 = 0;
                            }

                            if (_HHZ0401Row.C102 - _HHZ0401Row.C103 != 0)
                            {
                                _HHZ0401Row.C282 = _HHZ0401Row.C105 * (_HHZ0401Row.C112 - _HHZ0401Row.C113) / (_HHZ0401Row.C102 - _HHZ0401Row.C103) == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C262 * 1000 / (_HHZ0401Row.C105 * (_HHZ0401Row.C112 - _HHZ0401Row.C113) / (_HHZ0401Row.C102 - _HHZ0401Row.C103)), -1);
                            }
                            else
                            {
                                _HHZ0401Row.C282 = 0;
                            }
                        }
                        else
                        {
                            // For other C41 values, C105 itself is the divisor. C261 2,000,000
                            // over C105 100,000 gives 20,000 before RoundDown with -1. C282 does
                            // the same with C262.
                            _HHZ0401Row.C281 = _HHZ0401Row.C105 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C261 * 1000 / _HHZ0401Row.C105, -1);
                            _HHZ0401Row.C282 = _HHZ0401Row.C105 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C262 * 1000 / _HHZ0401Row.C105, -1);
                        }

                        // Only C281 carries forward into C291, and C291 is the first figure both
                        // lookup valuations use.
                        _HHZ0401Row.C291 = _HHZ0401Row.C281;

                        // F1 is true when any of C321 to C325 is nonzero. It decides whether the
                        // second column (C1201 and C1202 to C1213) is computed, and how C391 and
                        // C381 are chosen.
                        _HHZ0401Row.F1 = (_HHZ0401Row.C321 != 0 || _HHZ0401Row.C322 != 0 || _HHZ0401Row.C323 != 0 || _HHZ0401Row.C324 != 0 || _HHZ0401Row.C325 != 0) ? true : false;

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C311 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C311 = 1;
                            _HHZ0401Row.C311 = 0;
                        }

                        // The signs alternate: C301 - C302 + C303 - C304 + C305, e.g. 5,000 -
                        // 1,000 + 200 - 100 + 0 = 4,100. C326 and C346 use the same pattern.
                        _HHZ0401Row.C306 = _HHZ0401Row.C301 - _HHZ0401Row.C302 + _HHZ0401Row.C303 - _HHZ0401Row.C304 + _HHZ0401Row.C305;

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C331 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C331 = 1;
                            _HHZ0401Row.C331 = 0;
                        }

                        _HHZ0401Row.C326 = _HHZ0401Row.C321 - _HHZ0401Row.C322 + _HHZ0401Row.C323 - _HHZ0401Row.C324 + _HHZ0401Row.C325;

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C351 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C351 = 1;
                            _HHZ0401Row.C351 = 0;
                        }

                        _HHZ0401Row.C346 = _HHZ0401Row.C341 - _HHZ0401Row.C342 + _HHZ0401Row.C343 - _HHZ0401Row.C344 + _HHZ0401Row.C345;

                        // Unless its flag is 3, C382 is computed. When any of C341 to C345 is
                        // nonzero, it uses (C326 + C346) × 500 / C105, which equals their average
                        // × 1000 / C105. For example, 3,000,000 and 1,000,000 over 100,000 give
                        // 20,000. Otherwise it uses C326 alone × 1000.
                        if (_HHZ0401Row.A_C382 != 3)
                        {
                            if (_HHZ0401Row.C341 != 0 || _HHZ0401Row.C342 != 0 || _HHZ0401Row.C343 != 0 || _HHZ0401Row.C344 != 0 || _HHZ0401Row.C345 != 0)
                            {
                                if (_HHZ0401Row.C105 > 0)
                                {
                                    _HHZ0401Row.C382 = Utility.NegativeToZero(Utility.RoundDown((_HHZ0401Row.C326 + _HHZ0401Row.C346) * 500 / _HHZ0401Row.C105, 0));
                                }
                                else
                                {
                                    // With a negative C105, a negative sum gives 0 and a
                                    // nonnegative sum is divided, giving a result at or below
                                    // zero. A zero C105 gives 0. C1101 and C1201 use the same
                                    // three-way split.
                                    if (_HHZ0401Row.C105 < 0)
                                    {
                                        _HHZ0401Row.C382 = (_HHZ0401Row.C326 + _HHZ0401Row.C346) < 0 ? 0 : Utility.RoundDown((_HHZ0401Row.C326 + _HHZ0401Row.C346) * 500 / _HHZ0401Row.C105, 0);
                                    }
                                    else
                                    {
                                        _HHZ0401Row.C382 = 0;
                                    }
                                }
                            }
                            else
                            {
                                if (_HHZ0401Row.C105 > 0)
                                {
                                    _HHZ0401Row.C382 = Utility.NegativeToZero(Utility.RoundDown(_HHZ0401Row.C326 * 1000 / _HHZ0401Row.C105, 0));
                                }
                                else
                                {
                                    if (_HHZ0401Row.C105 < 0)
                                    {
                                        _HHZ0401Row.C382 = _HHZ0401Row.C326 < 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C326 * 1000 / _HHZ0401Row.C105, 0);
                                    }
                                    else
                                    {
                                        _HHZ0401Row.C382 = 0;
                                    }
                                }
                            }
                        }

                        if (_HHZ0401Row.C105 > 0)
                        {
                            // C1101 is the per-unit figure from C306 alone, e.g. 4,100,000 × 1000
                            // / 100,000 = 41,000 before RoundDown with 0 digits and
                            // NegativeToZero.
                            _HHZ0401Row.C1101 = Utility.NegativeToZero(Utility.RoundDown(_HHZ0401Row.C306 * 1000 / _HHZ0401Row.C105, 0));
                        }
                        else
                        {
                            if (_HHZ0401Row.C105 < 0)
                            {
                                _HHZ0401Row.C1101 = (_HHZ0401Row.C306 < 0) ? 0 : Utility.RoundDown(_HHZ0401Row.C306 * 1000 / _HHZ0401Row.C105, 0);
                            }
                            else
                            {
                                _HHZ0401Row.C1101 = 0;
                            }
                        }

                        // C1201 exists only when F1 is true. It averages C306 and C326 through the
                        // × 500 form; otherwise it is 0.
                        if (_HHZ0401Row.F1)
                        {
                            if (_HHZ0401Row.C105 > 0)
                            {
                                _HHZ0401Row.C1201 = Utility.NegativeToZero(Utility.RoundDown((_HHZ0401Row.C306 + _HHZ0401Row.C326) * 500 / _HHZ0401Row.C105, 0));
                            }
                            else
                            {
                                if (_HHZ0401Row.C105 < 0)
                                {
                                    _HHZ0401Row.C1201 = (_HHZ0401Row.C306 + _HHZ0401Row.C326) < 0 ? 0 : Utility.RoundDown((_HHZ0401Row.C306 + _HHZ0401Row.C326) * 500 / _HHZ0401Row.C105, 0);
                                }
                                else
                                {
                                    _HHZ0401Row.C1201 = 0;
                                }
                            }
                        }
                        else
                        {
                            _HHZ0401Row.C1201 = 0;
                        }

                        // (C306 + C326) / 2 is below C306 exactly when C326 < C306. So for a
                        // positive C105, picking C1201 when C306 > C326 takes the lower of the two
                        // per-unit figures before rounding. Ties, or F1 being false, keep C1101.
                        if (_HHZ0401Row.A_C391 != 3)
                        {
                            if (_HHZ0401Row.F1 && _HHZ0401Row.C306 > _HHZ0401Row.C326)
                            {
                                _HHZ0401Row.C391 = _HHZ0401Row.C1201;
                            }
                            else
                            {
                                _HHZ0401Row.C391 = _HHZ0401Row.C1101;
                            }
                        }

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C411 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C411 = 1;
                            _HHZ0401Row.C411 = 0;
                        }

                        // C403 adds C401 and C402, unlike C203 which subtracts, and then applies
                        // NegativeToZero. C423 does the same with C421 and C422.
                        _HHZ0401Row.C403 = Utility.NegativeToZero(_HHZ0401Row.C401 + _HHZ0401Row.C402);

                        if (_HHZ0101Row.C41 == 2)
                        {
                            _HHZ0401Row.A_C431 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C431 = 1;
                            _HHZ0401Row.C431 = 0;
                        }

                        _HHZ0401Row.C423 = Utility.NegativeToZero(_HHZ0401Row.C421 + _HHZ0401Row.C422);

                        // C481 and C482 are per-unit figures × 1000 / C105, and 0 when C105 is
                        // zero. Unlike C1101, they have no separate branch for a negative C105.
                        _HHZ0401Row.C481 = _HHZ0401Row.C105 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C403 * 1000 / _HHZ0401Row.C105, 0);

                        _HHZ0401Row.C482 = _HHZ0401Row.C105 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C423 * 1000 / _HHZ0401Row.C105, 0);

                        // Only C481 carries into C491, the third figure used by both lookup
                        // valuations.
                        _HHZ0401Row.C491 = _HHZ0401Row.C481;

                        // The lookup is keyed by C501. Each of the five fields is overwritten only
                        // while its A_ flag is 1, and the flag is then set to 2. A later run with
                        // the same nonzero C501 therefore keeps the field's current value. In this
                        // method, the flags return to 1 only when C501 is zero, which also clears
                        // the fields.
                        if (_HHZ0401Row.C501 != 0)
                        {
                            RGyosyu = SozokCommonCls.類似業種比準価額(_HHZ0401Row.C501);
                            if (_HHZ0401Row.A_C502 == 1)
                            {
                                _HHZ0401Row.C502 = RGyosyu.類似業種名;
                            }
                            _HHZ0401Row.A_C502 = 2;
                            if (_HHZ0401Row.A_C521 == 1)
                            {
                                _HHZ0401Row.C521 = RGyosyu.平均;
                            }
                            _HHZ0401Row.A_C521 = 2;
                            if (_HHZ0401Row.A_C551 == 1)
                            {
                                _HHZ0401Row.C551 = RGyosyu.配当;
                            }
                            _HHZ0401Row.A_C551 = 2;
                            if (_HHZ0401Row.A_C552 == 1)
                            {
                                _HHZ0401Row.C552 = RGyosyu.利益;
                            }
                            _HHZ0401Row.A_C552 = 2;
                            if (_HHZ0401Row.A_C553 == 1)
                            {
                                _HHZ0401Row.C553 = RGyosyu.薄価;
                            }
                            _HHZ0401Row.A_C553 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C502 = 1;
                            _HHZ0401Row.A_C521 = 1;
                            _HHZ0401Row.A_C551 = 1;
                            _HHZ0401Row.A_C552 = 1;
                            _HHZ0401Row.A_C553 = 1;
                            _HHZ0401Row.C502 = string.Empty;
                            _HHZ0401Row.C521 = 0;
                            _HHZ0401Row.C551 = 0;
                            _HHZ0401Row.C552 = 0;
                            _HHZ0401Row.C553 = 0;
                        }

                        // C511 copies _HHZ0101Row.C20 when C501 is nonzero. C513 steps back one in
                        // a 12-cycle (1 becomes 12, n ≥ 2 becomes n - 1, 0 or less becomes 0), and
                        // C515 steps back again. For example, 1 gives 12 then 11, and 3 gives 2
                        // then 1.
                        _HHZ0401Row.C511 = (Decimal)_HHZ0401Row.C501 != 0 ? _HHZ0101Row.C20 : 0;
                        _HHZ0401Row.C513 = _HHZ0401Row.C511 == 1 ? 12 : (_HHZ0401Row.C511 >= 2 ? _HHZ0401Row.C511 - 1 : 0);
                        _HHZ0401Row.C515 = _HHZ0401Row.C513 == 1 ? 12 : (_HHZ0401Row.C513 >= 2 ? _HHZ0401Row.C513 - 1 : 0);

                        // C531 is the smallest of the five figures, including C521 from the
                        // lookup. It is computed even when C501 is zero, but then C561 to C563 are
                        // all 0.
                        _HHZ0401Row.C531 = SozokuUtility.Smallest(new decimal[] { _HHZ0401Row.C512, _HHZ0401Row.C514, _HHZ0401Row.C516, _HHZ0401Row.C521, _HHZ0401Row.C522 });
                        // The three pass 1 figures (C291, C391 and C491) are copied only when C501
                        // is nonzero. C561 to C563 divide each one by its looked-up counterpart,
                        // giving 0 when C501 or that divisor is zero, then apply RoundDown with
                        // -2.
                        _HHZ0401Row.C541 = (Decimal)_HHZ0401Row.C501 != 0 ? _HHZ0401Row.C291 : 0;
                        _HHZ0401Row.C542 = (Decimal)_HHZ0401Row.C501 != 0 ? _HHZ0401Row.C391 : 0;
                        _HHZ0401Row.C543 = (Decimal)_HHZ0401Row.C501 != 0 ? _HHZ0401Row.C491 : 0;
                        _HHZ0401Row.C561 = (Decimal)_HHZ0401Row.C501 != 0 ? (_HHZ0401Row.C551 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C541 / _HHZ0401Row.C551, -2)) : 0;
                        _HHZ0401Row.C562 = (Decimal)_HHZ0401Row.C501 != 0 ? (_HHZ0401Row.C552 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C542 / _HHZ0401Row.C552, -2)) : 0;
                        _HHZ0401Row.C563 = (Decimal)_HHZ0401Row.C501 != 0 ? (_HHZ0401Row.C553 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C543 / _HHZ0401Row.C553, -2)) : 0;

                        // When _HHZ0101Row.C42 is 0, only C562 and C563 are averaged; otherwise
                        // all three are. For example, 1.50, 0.80 and 1.20 give 3.50 / 3 = 1.1666…
                        // before RoundDown with -2.
                        if (_HHZ0101Row.C42 == 0)
                        {
                            _HHZ0401Row.C571 = Utility.RoundDown((_HHZ0401Row.C562 + _HHZ0401Row.C563) / 2, -2);
                        }
                        else
                        {
                            _HHZ0401Row.C571 = Utility.RoundDown((_HHZ0401Row.C561 + _HHZ0401Row.C562 + _HHZ0401Row.C563) / 3, -2);
                        }

                        // A_C582 becomes 4 when _HHZ0121Row.A_C401 is 3, unless it is already 3;
                        // otherwise it becomes 1. Only a value of 3 stops the factor string below
                        // from being rewritten.
                        if (_HHZ0121Row.A_C401 == 3)
                        {
                            if (_HHZ0401Row.A_C582 != 3)
                            {
                                _HHZ0401Row.A_C582 = 4;
                            }
                        }
                        else
                        {
                            _HHZ0401Row.A_C582 = 1;
                        }

                        if (_HHZ0401Row.A_C582 != 3)
                        {
                            // The factor depends on C401. "大会社" gives "0.7", the three "中会社"
                            // variants give "0.6", and any other value, including empty, gives
                            // "0.5". The factor is stored as a string and parsed back with
                            // StringToDecimal in the product below.
                            switch (_HHZ0121Row.C401)
                            {
                                case "大会社":
                                    _HHZ0401Row.C582 = "0.7";
                                    break;
                                case "中会社（0.90）":
                                case "中会社（0.75）":
                                case "中会社（0.60）":
                                    _HHZ0401Row.C582 = "0.6";
                                    break;
                                default:
                                    _HHZ0401Row.C582 = "0.5";
                                    break;
                            }
                        }

                        // C591 is C531 × C571 × factor. For example, 500 × 1.16 × 0.7 = 406 before
                        // RoundDown with -1.
                        _HHZ0401Row.C591 = Utility.RoundDown(_HHZ0401Row.C531 * _HHZ0401Row.C571 * SozokuUtility.StringToDecimal(_HHZ0401Row.C582), -1);

                        // This block repeats the C501 steps with C601 as the key and its own flags
                        // A_C602 to A_C682. It uses the same C291, C391 and C491 inputs, so only
                        // the looked-up numbers and the C612 to C622 values differ.
                        if ((Decimal)_HHZ0401Row.C601 != 0)
                        {
                            RGyosyu = SozokCommonCls.類似業種比準価額(_HHZ0401Row.C601);
                            if (_HHZ0401Row.A_C602 == 1)
                            {
                                _HHZ0401Row.C602 = RGyosyu.類似業種名;
                            }
                            _HHZ0401Row.A_C602 = 2;
                            if (_HHZ0401Row.A_C621 == 1)
                            {
                                _HHZ0401Row.C621 = RGyosyu.平均;
                            }
                            _HHZ0401Row.A_C621 = 2;
                            if (_HHZ0401Row.A_C651 == 1)
                            {
                                _HHZ0401Row.C651 = RGyosyu.配当;
                            }
                            _HHZ0401Row.A_C651 = 2;
                            if (_HHZ0401Row.A_C652 == 1)
                            {
                                _HHZ0401Row.C652 = RGyosyu.利益;
                            }
                            _HHZ0401Row.A_C652 = 2;
                            if (_HHZ0401Row.A_C653 == 1)
                            {
                                _HHZ0401Row.C653 = RGyosyu.薄価;
                            }
                            _HHZ0401Row.A_C653 = 2;
                        }
                        else
                        {
                            _HHZ0401Row.A_C602 = 1;
                            _HHZ0401Row.A_C621 = 1;
                            _HHZ0401Row.A_C651 = 1;
                            _HHZ0401Row.A_C652 = 1;
                            _HHZ0401Row.A_C653 = 1;
                            _HHZ0401Row.C602 = string.Empty;
                            _HHZ0401Row.C621 = 0;
                            _HHZ0401Row.C651 = 0;
                            _HHZ0401Row.C652 = 0;
                            _HHZ0401Row.C653 = 0;
                        }

                        _HHZ0401Row.C611 = (Decimal)_HHZ0401Row.C601 != 0 ? _HHZ0101Row.C20 : 0;
                        // This is the same 12-cycle step-back as C513 and C515, driven by C611.
                        _HHZ0401Row.C613 = _HHZ0401Row.C611 == 1 ? 12 : _HHZ0401Row.C611 >= 2 ? _HHZ0401Row.C611 - 1 : 0;
                        _HHZ0401Row.C615 = _HHZ0401Row.C613 == 1 ? 12 : _HHZ0401Row.C613 >= 2 ? _HHZ0401Row.C613 - 1 : 0;

                        _HHZ0401Row.C631 = SozokuUtility.Smallest(new decimal[] { _HHZ0401Row.C612, _HHZ0401Row.C614, _HHZ0401Row.C616, _HHZ0401Row.C621, _HHZ0401Row.C622 });
                        _HHZ0401Row.C641 = (Decimal)_HHZ0401Row.C601 != 0 ? _HHZ0401Row.C291 : 0;
                        _HHZ0401Row.C642 = (Decimal)_HHZ0401Row.C601 != 0 ? _HHZ0401Row.C391 : 0;
                        _HHZ0401Row.C643 = (Decimal)_HHZ0401Row.C601 != 0 ? _HHZ0401Row.C491 : 0;
                        _HHZ0401Row.C661 = (Decimal)_HHZ0401Row.C601 != 0 ? (_HHZ0401Row.C651 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C641 / _HHZ0401Row.C651, -2)) : 0;
                        _HHZ0401Row.C662 = (Decimal)_HHZ0401Row.C601 != 0 ? (_HHZ0401Row.C652 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C642 / _HHZ0401Row.C652, -2)) : 0;
                        _HHZ0401Row.C663 = (Decimal)_HHZ0401Row.C601 != 0 ? (_HHZ0401Row.C653 == 0 ? 0 : Utility.RoundDown(_HHZ0401Row.C643 / _HHZ0401Row.C653, -2)) : 0;

                        if (_HHZ0101Row.C42 == 0)
                        {
                            _HHZ0401Row.C671 = Utility.RoundDown((_HHZ0401Row.C662 + _HHZ0401Row.C663) / 2, -2);
                        }
                        else
                        {
                            _HHZ0401Row.C671 = Utility.RoundDown((_HHZ0401Row.C661 + _HHZ0401Row.C662 + _HHZ0401Row.C663) / 3, -2);
                        }

                        // A_C682 follows the same rule as A_C582: 4 when _HHZ0121Row.A_C401 is 3
                        // and the flag isn't already 3, else 1.
                        if (_HHZ0121Row.A_C401 == 3)
                        {
                            if (_HHZ0401Row.A_C682 != 3)
                            {
                                _HHZ0401Row.A_C682 = 4;
                            }
                        }
                        else
                        {
                            _HHZ0401Row.A_C682 = 1;
                        }

                        if (_HHZ0401Row.A_C682 != 3)
                        {
                            switch (_HHZ0121Row.C401)
                            {
                                case "大会社":
                                    _HHZ0401Row.C682 = "0.7";
                                    break;
                                case "中会社（0.90）":
                                case "中会社（0.75）":
                                case "中会社（0.60）":
                                    _HHZ0401Row.C682 = "0.6";
                                    break;
                                default:
                                    _HHZ0401Row.C682 = "0.5";
                                    break;
                            }
                        }


                        // C691 is C631 × C671 × the parsed C682 factor, passed to RoundDown with
                        // -1, mirroring C591.
                        _HHZ0401Row.C691 = Utility.RoundDown(_HHZ0401Row.C631 * _HHZ0401Row.C671 * SozokuUtility.StringToDecimal(_HHZ0401Row.C682), -1);

                        // When both keys are nonzero, C701 is the smaller of C591 and C691 if C105
                        // ≥ 0, and the larger if C105 is negative. Otherwise it is C691 when only
                        // C601 is set, and C591 in every other case.
                        if ((Decimal)_HHZ0401Row.C501 != 0 && (Decimal)_HHZ0401Row.C601 != 0)
                        {
                            _HHZ0401Row.C701 = (_HHZ0401Row.C105 >= 0 ? Utility.Smallest(new decimal[] { _HHZ0401Row.C591, _HHZ0401Row.C691 }) : Utility.Biggest(new decimal[] { _HHZ0401Row.C591, _HHZ0401Row.C691 }));
                        }
                        else
                        {
                            _HHZ0401Row.C701 = ((Decimal)_HHZ0401Row.C601 != 0 ? _HHZ0401Row.C691 : _HHZ0401Row.C591);
                        }

                        // C104 is parsed back from its string, and C702 receives the decimal's
                        // string form.
                        Decimal Hyojyunkabunushu = SozokuUtility.StringToDecimal(_HHZ0401Row.C104);
                        _HHZ0401Row.C702 = Hyojyunkabunushu.ToString();

                        // C710 scales C701 by C104 / 50. A C701 of 406 gives 406 when C104 is 50
                        // and 203 when C104 is 25, before CalcPerShareValue.
                        _HHZ0401Row.C710 = CalcPerShareValue(_HHZ0401Row.C701 * Hyojyunkabunushu / 50, _HHZ0401Row.C107).ToString();

                        // C801 holds C710 only when C802 is nonzero; otherwise it is "0", and C810
                        // is CalcPerShareValue of NegativeToZero(0). For example, C710 400 and
                        // C802 30 give 370.
                        _HHZ0401Row.C801 = (_HHZ0401Row.C802 != 0 ? SozokuUtility.StringToDecimal(_HHZ0401Row.C710) : 0).ToString();
                        _HHZ0401Row.C810 = CalcPerShareValue(Utility.NegativeToZero(SozokuUtility.StringToDecimal(_HHZ0401Row.C801) - _HHZ0401Row.C802), _HHZ0401Row.C107).ToString();

                        // Unless its flag is 3, C904 defaults to C903.
                        if (_HHZ0401Row.A_C904 != 3)
                        {
                            _HHZ0401Row.C904 = _HHZ0401Row.C903;
                        }

                        // C901 is 0 when C902 + C903 + C904 is 0. Otherwise it is C810 when C802
                        // is nonzero, and C710 when it is not.
                        _HHZ0401Row.C901 = (_HHZ0401Row.C902 + _HHZ0401Row.C903 + _HHZ0401Row.C904 != 0 ? (_HHZ0401Row.C802 != 0 ? SozokuUtility.StringToDecimal(_HHZ0401Row.C810) : SozokuUtility.StringToDecimal(_HHZ0401Row.C710)) : 0).ToString();

                        if (_HHZ0401Row.A_C910 != 3)
                        {
                            // C910 is (C901 + C902 × C903) / (1 + C904). For example, 370, 50, 0.5
                            // and 0.5 give (370 + 25) / 1.5 = 263.33… before CalcPerShareValue
                            // with _HHZ0101Row.C107.
                            _HHZ0401Row.C910 = CalcPerShareValue((SozokuUtility.StringToDecimal(_HHZ0401Row.C901) + _HHZ0401Row.C902 * _HHZ0401Row.C903) / (1 + _HHZ0401Row.C904), _HHZ0101Row.C107).ToString();
                        }
                        break;

                    // Case 2 reads the values case 1 stored on this row and fills the labels C1102
                    // and C1202, the values C1103 and C1203, the marks C1104 and C1204, and C381.
                    case 2:
                        // && binds tighter than ||, so this reads as (C42 is 1 and C281, C1101 and
                        // C481 are all zero) or (C42 is 0 and C1101 and C481 are zero). The checks
                        // run in order and the first match wins, so an all-zero row gets this
                        // label even when _HHZ0201Row.F2 or F1 is true.
                        if (_HHZ0101Row.C42 == 1 && _HHZ0401Row.C281 == 0 && _HHZ0401Row.C1101 == 0 && _HHZ0401Row.C481 == 0 || _HHZ0101Row.C42 == 0 && _HHZ0401Row.C1101 == 0 && _HHZ0401Row.C481 == 0)
                        {
                            _HHZ0401Row.C1102 = "比準要素数０の会社";
                        }
                        else if (_HHZ0201Row.F2)
                        {
                            _HHZ0401Row.C1102 = "土地保有特定会社";
                        }
                        else if (_HHZ0201Row.F1)
                        {
                            _HHZ0401Row.C1102 = "株式等保有特定会社";
                        }
                        else if (_HHZ0101Row.C42 == 1 && SozokuUtility.IsZeroHantei(new Decimal[] { _HHZ0401Row.C281, _HHZ0401Row.C1101, _HHZ0401Row.C481 }, 2, false) && SozokuUtility.IsZeroHantei(new[] { _HHZ0401Row.C282, _HHZ0401Row.C382, _HHZ0401Row.C482 }, 2, true) ||
                          _HHZ0101Row.C42 == 0 && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C1101, _HHZ0401Row.C481 }, 1, false) && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C382, _HHZ0401Row.C482 }, 1, true))
                        {
                            // This branch is reached only when no earlier label applies.
                            // IsZeroHantei is called with 2 for the three-figure lists when C42 is
                            // 1, and with 1 for the two-figure lists when C42 is 0.
                            _HHZ0401Row.C1102 = "比準要素数１の会社";
                        }
                        else
                        {
                            _HHZ0401Row.C1102 = "一般の評価会社";
                        }

                        // C1111 takes the furthest stage reached: C910 when C902 + C903 + C904 is
                        // nonzero, else C810 when C802 is nonzero, else C710. This is the same
                        // test used for C901.
                        _HHZ0401Row.C1111 = _HHZ0401Row.C902 + _HHZ0401Row.C903 + _HHZ0401Row.C904 != 0 ? SozokuUtility.StringToDecimal(_HHZ0401Row.C910) : (_HHZ0401Row.C802 != 0 ? SozokuUtility.StringToDecimal(_HHZ0401Row.C810) : SozokuUtility.StringToDecimal(_HHZ0401Row.C710));

                        _HHZ0401Row.C1112 = SozokuUtility.StringToDecimal(_HHZ0501Row.C530);

                        // C1113 is set only when C42 is 1 and _HHZ0101Row.C105 ≤ 50, and not for a
                        // general label combined with "大会社". It is 0.8 of C1112, e.g. 10,000 gives
                        // 8,000 before CalcPerShareValue. Otherwise it is 0, and 0 makes the
                        // switch below use C1112 instead.
                        if (_HHZ0101Row.C42 == 1 && _HHZ0101Row.C105 <= 50)
                        {
                            if (_HHZ0401Row.C1102 == "一般の評価会社" && _HHZ0121Row.C401 == "大会社")
                            {
                                _HHZ0401Row.C1113 = 0;
                            }
                            else
                            {
                                _HHZ0401Row.C1113 = CalcPerShareValue(_HHZ0401Row.C1112 * (decimal)0.8, _HHZ0101Row.C107);
                            }
                        }
                        else
                        {
                            _HHZ0401Row.C1113 = 0;
                        }

                        // The first two labels take C1113 when it is nonzero, else C1112. A
                        // "株式等保有特定会社" label matches no case and falls to the default of 0.
                        switch (_HHZ0401Row.C1102)
                        {
                            case "比準要素数０の会社":
                            case "土地保有特定会社":
                                _HHZ0401Row.C1103 = _HHZ0401Row.C1113 != 0 ? _HHZ0401Row.C1113 : _HHZ0401Row.C1112;
                                break;
                            case "比準要素数１の会社":
                                // The value is the smaller of a 0.25/0.75 blend and the cap. For
                                // example, C1111 400 and C1113 8,000 give 100 + 6,000 = 6,100,
                                // which is below 8,000, so the result is 6,100.
                                if (_HHZ0401Row.C1113 != 0)
                                {
                                    _HHZ0401Row.C1103 = Utility.Smallest(new decimal[] { _HHZ0401Row.C1111 * 0.25m + _HHZ0401Row.C1113 * 0.75m, _HHZ0401Row.C1113 });
                                }
                                else
                                {
                                    _HHZ0401Row.C1103 = Utility.Smallest(new decimal[] { _HHZ0401Row.C1111 * 0.25m + _HHZ0401Row.C1112 * 0.75m, _HHZ0401Row.C1112 });
                                }
                                break;
                            case "一般の評価会社":
                                switch (_HHZ0121Row.C401)
                                {
                                    case "大会社":
                                        // For "大会社", the value is the smaller of C1111 and C1112
                                        // when _HHZ0501Row.F1 is true; otherwise it is C1111
                                        // alone.
                                        _HHZ0401Row.C1103 = _HHZ0501Row.F1 ? Utility.Smallest(new decimal[] { _HHZ0401Row.C1111, _HHZ0401Row.C1112 }) : _HHZ0401Row.C1111;
                                        break;
                                    case "中会社（0.90）":
                                    case "中会社（0.75）":
                                    case "中会社（0.60）":
                                        // Whichever of C1112 and C1111 is strictly smaller gets
                                        // weight C402, and C1113 gets 1 - C402. For example, C402
                                        // 0.75, C1111 400 and C1113 8,000 give 300 + 2,000 =
                                        // 2,300.
                                        if (_HHZ0401Row.C1113 != 0)
                                        {
                                            _HHZ0401Row.C1103 = _HHZ0401Row.C1112 < _HHZ0401Row.C1111 ? _HHZ0401Row.C1112 * _HHZ0121Row.C402 + _HHZ0401Row.C1113 * (1 - _HHZ0121Row.C402) : _HHZ0401Row.C1111 * _HHZ0121Row.C402 + _HHZ0401Row.C1113 * (1 - _HHZ0121Row.C402);
                                        }
                                        else
                                        {
                                            // When C1112 < C1111 the two terms add back to C1112
                                            // itself. Otherwise the result is C1111 × C402 + C1112
                                            // × (1 - C402).
                                            _HHZ0401Row.C1103 = _HHZ0401Row.C1112 < _HHZ0401Row.C1111 ? _HHZ0401Row.C1112 * _HHZ0121Row.C402 + _HHZ0401Row.C1112 * (1 - _HHZ0121Row.C402) : _HHZ0401Row.C1111 * _HHZ0121Row.C402 + _HHZ0401Row.C1112 * (1 - _HHZ0121Row.C402);
                                        }
                                        break;
                                    default:
                                        // Any other C401 value gets a half-and-half blend, capped
                                        // at C1113 when that is nonzero and at C1112 otherwise.
                                        _HHZ0401Row.C1103 = _HHZ0401Row.C1113 != 0 ? Utility.Smallest(new decimal[] { _HHZ0401Row.C1111 * 0.5m + _HHZ0401Row.C1113 * 0.5m, _HHZ0401Row.C1113 }) : Utility.Smallest(new decimal[] { _HHZ0401Row.C1111 * 0.5m + _HHZ0401Row.C1112 * 0.5m, _HHZ0401Row.C1112 });
                                        break;
                                }
                                break;
                            default:
                                _HHZ0401Row.C1103 = 0;
                                break;
                        }

                        // The chosen figure is passed through CalcPerShareValue using
                        // _HHZ0101Row.C107, not the row's own C107.
                        _HHZ0401Row.C1103 = CalcPerShareValue(_HHZ0401Row.C1103, _HHZ0101Row.C107);
                        
                        // The second column is labelled in the same order as the first, but with
                        // C1201 in place of C1101. When F1 is false, C1202 is empty, so its switch
                        // falls to the default and C1203 becomes CalcPerShareValue of 0.
                        if (_HHZ0401Row.F1)
                        {
                            if (_HHZ0101Row.C42 == 1 && _HHZ0401Row.C281 == 0 && _HHZ0401Row.C1201 == 0 && _HHZ0401Row.C481 == 0 || _HHZ0101Row.C42 == 0 && _HHZ0401Row.C1201 == 0 && _HHZ0401Row.C481 == 0)
                            {
                                _HHZ0401Row.C1202 = "比準要素数０の会社";
                            }
                            else if (_HHZ0201Row.F2)
                            {
                                _HHZ0401Row.C1202 = "土地保有特定会社";
                            }
                            else if (_HHZ0201Row.F1)
                            {
                                _HHZ0401Row.C1202 = "株式等保有特定会社";
                            }
                            else if (_HHZ0101Row.C42 == 1 && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C281, _HHZ0401Row.C1201, _HHZ0401Row.C481 }, 2, false) && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C282, _HHZ0401Row.C382, _HHZ0401Row.C482 }, 2, true)
                              || _HHZ0101Row.C42 == 0 && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C1201, _HHZ0401Row.C481 }, 1, false) && SozokuUtility.IsZeroHantei(new decimal[] { _HHZ0401Row.C382, _HHZ0401Row.C482 }, 1, true))
                            {
                                _HHZ0401Row.C1202 = "比準要素数１の会社";
                            }
                            else
                            {
                                _HHZ0401Row.C1202 = "一般の評価会社";
                            }
                        }
                        else
                        {
                            _HHZ0401Row.C1202 = string.Empty;
                        }
                        
                        // The second column reuses the first column's C1111 and C1112 only when F1
                        // is true; otherwise both are 0.
                        _HHZ0401Row.C1211 = _HHZ0401Row.F1 ? _HHZ0401Row.C1111 : 0;
                        _HHZ0401Row.C1212 = _HHZ0401Row.F1 ? _HHZ0401Row.C1112 : 0;

                        // C1213 follows the C1113 rule, but the label test uses C1202.
                        if (_HHZ0101Row.C42 == 1 && _HHZ0101Row.C105 <= 50)
                        {
                            if (_HHZ0401Row.C1202 == "一般の評価会社" && _HHZ0121Row.C401 == "大会社")
                            {
                                _HHZ0401Row.C1213 = 0;
                            }
                            else
                            {
                                _HHZ0401Row.C1213 = CalcPerShareValue(_HHZ0401Row.C1212 * (decimal)0.8, _HHZ0101Row.C107);
                            }
                        }
                        else
                        {
                            _HHZ0401Row.C1213 = 0;
                        }

                    // This switch mirrors the first column's, built from C1211, C1212 and C1213.
                    switch (_HHZ0401Row.C1202)
                    {
                        case "比準要素数０の会社":
                        case "土地保有特定会社":
                            _HHZ0401Row.C1203 = _HHZ0401Row.C1213 != 0 ? _HHZ0401Row.C1213 : _HHZ0401Row.C1212;
                            break;
                        case "比準要素数１の会社":
                            if (_HHZ0401Row.C1213 != 0)
                            {
                                _HHZ0401Row.C1203 = Utility.Smallest(new decimal[] { _HHZ0401Row.C1211 * 0.25m + _HHZ0401Row.C1213 * 0.75m, _HHZ0401Row.C1213 });
                            }
                            else
                            {
                                _HHZ0401Row.C1203 = Utility.Smallest(new decimal[] { _HHZ0401Row.C1211 * 0.25m + _HHZ0401Row.C1212 * 0.75m, _HHZ0401Row.C1212 });
                            }
                            break;
                        case "一般の評価会社":
                            switch (_HHZ0121Row.C401)
                            {
                                case "大会社":
                                    _HHZ0401Row.C1203 = _HHZ0501Row.F1 ? Utility.Smallest(new decimal[] { _HHZ0401Row.C1211, _HHZ0401Row.C1212 }) : _HHZ0401Row.C1211;
                                    break;
                                case "中会社（0.90）":
                                case "中会社（0.75）":
                                case "中会社（0.60）":
                                    if (_HHZ0401Row.C1213 != 0)
                                    {
                                        _HHZ0401Row.C1203 = _HHZ0401Row.C1212 < _HHZ0401Row.C1211 ? _HHZ0401Row.C1212 * _HHZ0121Row.C402 + _HHZ0401Row.C1213 * (1 - _HHZ0121Row.C402) : _HHZ0401Row.C1211 * _HHZ0121Row.C402 + _HHZ0401Row.C1213 * (1 - _HHZ0121Row.C402);
                                    }
                                    else
                                    {
                                        _HHZ0401Row.C1203 = _HHZ0401Row.C1212 < _HHZ0401Row.C1211 ? _HHZ0401Row.C1212 * _HHZ0121Row.C402 + _HHZ0401Row.C1212 * (1 - _HHZ0121Row.C402) : _HHZ0401Row.C1211 * _HHZ0121Row.C402 + _HHZ0401Row.C1212 * (1 - _HHZ0121Row.C402);
                                    }
                                    break;
                                default:
                                    _HHZ0401Row.C1203 = _HHZ0401Row.C1113 != 0 ? Utility.Smallest(new decimal[] { _HHZ0401Row.C1211 * 0.5m + _HHZ0401Row.C1213 * 0.5m, _HHZ0401Row.C1213 }) : Utility.Smallest(new decimal[] { _HHZ0401Row.C1211 * 0.5m + _HHZ0401Row.C1212 * 0.5m, _HHZ0401Row.C1212 });
                                    break;
                            }
                            break;
                        default:
                            _HHZ0401Row.C1203 = 0;
                            break;
                    }

                    _HHZ0401Row.C1203 = CalcPerShareValue(_HHZ0401Row.C1203, _HHZ0101Row.C107);
                    
                    // When either label is "株式等保有特定会社", both marks become "処理対象外". Otherwise C1104
                    // is marked when F1 is false or C1103 < C1203, and C1204 is marked when F1 is
                    // true and C1103 > C1203. Equal values leave both marks empty.
                    if (_HHZ0401Row.C1102 == "株式等保有特定会社" || _HHZ0401Row.C1202 == "株式等保有特定会社")
                    {
                        _HHZ0401Row.C1104 = "処理対象外";
                    }
                    else if (!_HHZ0401Row.F1 || (_HHZ0401Row.F1 && _HHZ0401Row.C1103 < _HHZ0401Row.C1203))
                    {
                        _HHZ0401Row.C1104 = "選択";
                    }
                    else
                    {
                        _HHZ0401Row.C1104 = string.Empty;
                    }

                    if (_HHZ0401Row.C1102 == "株式等保有特定会社" || _HHZ0401Row.C1202 == "株式等保有特定会社")
                    {
                        _HHZ0401Row.C1204 = "処理対象外";
                    }
                    else if (_HHZ0401Row.F1 && _HHZ0401Row.C1103 > _HHZ0401Row.C1203)
                    {
                        _HHZ0401Row.C1204 = "選択";
                    }
                    else
                    {
                        _HHZ0401Row.C1204 = string.Empty;
                    }

                    // Unless its flag is 3, C381 follows whichever mark is set. With no mark and
                    // F1 true with both figures nonzero, it takes the smaller for a positive C105,
                    // the larger for a negative one, and 0 for zero. For example, a tie with C1101
                    // 41,000 and C1201 20,000 at C105 100,000 gives 20,000. A zero C1101 with F1
                    // gives C1201; every other case gives C1101.
                    if (_HHZ0401Row.A_C381 != 3)
                    {
                        if (_HHZ0401Row.C1104 == "選択")
                        {
                            _HHZ0401Row.C381 = _HHZ0401Row.C1101;
                        }
                        else if (_HHZ0401Row.C1204 == "選択")
                        {
                            _HHZ0401Row.C381 = _HHZ0401Row.C1201;
                        }
                        else if (_HHZ0401Row.F1 && _HHZ0401Row.C1101 != 0 && _HHZ0401Row.C1201 != 0)
                        {
                            _HHZ0401Row.C381 = _HHZ0401Row.C105 > 0 ? Utility.Smallest(new decimal[] { _HHZ0401Row.C1101, _HHZ0401Row.C1201 }) : (_HHZ0401Row.C105 < 0 ? Utility.Biggest(new decimal[] { _HHZ0401Row.C1101, _HHZ0401Row.C1201 }) : 0);
                        }
                        else if (_HHZ0401Row.F1 && _HHZ0401Row.C1101 == 0)
                        {
                            _HHZ0401Row.C381 = _HHZ0401Row.C1201;
                        }
                        else
                        {
                            _HHZ0401Row.C381 = _HHZ0401Row.C1101;
                        }
                    }
                        break;
                }
            }
            #endregion 集計処理
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion 1 株主及び評価会社の規模並びに株式等の価額の明細書
        #endregion 評価明細書（取引相場のない株式）
        #endregion 相続に関する計算
    }
}
