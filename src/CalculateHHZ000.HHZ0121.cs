/*
 * Classifies one HHZ0121 row into a company-size class by filling its computed columns in a fixed
 * order. A value built from C112 and C113 is rounded into C111 and sets C201, a flag that
 * overrides the band logic when it is 1. Otherwise C301 picks one of three band families (codes
 * 0–4, 10–14 or 20–24): C101 gives C311, C102 gives C331, and C111 gives the 0–4 code C321. C400
 * combines those three codes, C401 turns C400 into a size label, and C402 turns that label into a
 * decimal ratio. Along the way fixed heading texts go into C12xx/C13xx columns, and the matching
 * A_ columns get 001 for the heading that applies and 005 for the rest.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>　
    /// 計算テーブルクラス
    /// </summary>
    /// <remarks>
    /// Lambda2によるプログラム作成の際に利用する処理を独自のアルゴリズムを使用しない
    /// 限り利用する可能性のある処理が記述してあるクラスです
    /// </remarks>
    public partial class CalculateHHZ000 : ICalculate
    {
       /// <summary>
       /// Updates the given row in place and returns nothing. It reads C101, C102, C112, C113, C301
       /// and A_C401, and also C401 when A_C401 is 003. Later steps read columns written by earlier
       /// steps in the same call: C321 reads C311, C400 reads C311, C321 and C331, and C402 reads
       /// C401. Any reordering of the blocks must keep those dependencies. Running it again on the
       /// same inputs gives the same outputs.
       /// </summary>
       private void RowCalculate_HHZ0121Row(DataManager D, DB.HHZ0121Row _HHZ0121Row)
        {
           // The whole calculation sits in one try block, so an exception from any step, such as a
           // Utility rounding call or a conversion, goes to the single handler at the end.
           try
           {
                // The same sum, C112 + C113 / 1800, feeds both the test and the two rounding
                // calls. At or below 69 it goes through Utility.RoundUp and above 69 through
                // Utility.RoundDown, both with the argument -1. The rounded result is compared
                // with 70 on the next step, so the choice of rounding decides which side of that
                // line a borderline sum ends on.
                if (_HHZ0121Row.C112 + (_HHZ0121Row.C113 / 1800) <= 69)
                {
                   _HHZ0121Row.C111 = Utility.RoundUp(_HHZ0121Row.C112 + (_HHZ0121Row.C113 / 1800),-1);
                }
                else
                {
                   _HHZ0121Row.C111 = Utility.RoundDown(_HHZ0121Row.C112 + (_HHZ0121Row.C113 / 1800),-1);
                }
                // C201 is 1 when the rounded C111 is 70 or more, and 0 otherwise. When it is 1,
                // C311, C321 and C331 all become 9000 below, and C401 becomes "大会社" unless A_C401
                // is 003. In that case the flag decides the outcome on its own.
                _HHZ0121Row.C201 = _HHZ0121Row.C111 >= 70 ? 1 : 0;
                // Fixed heading texts written on every call whatever the input. The first says a
                // company of 70 or more persons is "大会社". The second says smaller companies are
                // judged by the further criteria that follow.
                _HHZ0121Row.C1201 = "70人以上の会社は、大会社";
                _HHZ0121Row.C1202 = "70人未満の会社は、㋠及び㋷により判定";
                // Marks which of the two texts applies. C201 = 1 sets A_C1201 to 001, and C201 = 0
                // sets it to 005. The leading zeros in 001 and 005 change nothing, because C# has
                // no octal literals, so they are plain 1 and 5. There is no default case, but C201
                // was set to 0 or 1 on the step above.
                switch (_HHZ0121Row.C201)
                {
                   case 0: _HHZ0121Row.A_C1201 = 005; break;

                   case 1: _HHZ0121Row.A_C1201 = 001; break;
                }

                // Mirror of the previous switch for the second text: C201 = 0 gives A_C1202 001
                // and C201 = 1 gives 005. After both switches exactly one of A_C1201 and A_C1202
                // holds 001.
                switch (_HHZ0121Row.C201)
                {
                   case 0: _HHZ0121Row.A_C1202 = 001; break;

                   case 1: _HHZ0121Row.A_C1202 = 005; break;
                }
                // C311 is the band code from C101. With C201 = 1 it becomes 9000, which matches no
                // case in the fifteen switches below, so every A_C1311–A_C1325 falls to its
                // default of 005. Otherwise C301 picks the family: 1 gives codes 10–14, 2 gives
                // 20–24, and any other value gives 0–4. Within a family a higher code means a
                // higher C101.
                if (_HHZ0121Row.C201 == 1)
                {
                _HHZ0121Row.C311 = 9000;
                }
                else if (_HHZ0121Row.C301 == 1)
                {
                    // Thresholds for C301 = 1 are 1500000, 500000, 250000 and 40000, each band
                    // including its lower bound. Example: C101 = 600000 fails the first test and
                    // passes 500000 ≤ 600000 < 1500000, so C311 = 13. The heading texts
                    // C1316–C1320 below spell out these same bounds.
                    if (_HHZ0121Row.C101 >= 1500000)
                    {
                   _HHZ0121Row.C311 = 14;
                    }
                    else if (_HHZ0121Row.C101 >= 500000 && _HHZ0121Row.C101 < 1500000)
                    {
                   _HHZ0121Row.C311 = 13;
                    }
                    else if (_HHZ0121Row.C101 >= 250000 && _HHZ0121Row.C101 < 500000)
                    {
                   _HHZ0121Row.C311 = 12;
                    }
                    else if (_HHZ0121Row.C101 >= 40000 && _HHZ0121Row.C101 < 250000)
                    {
                   _HHZ0121Row.C311 = 11;
                    }
                    else
                    {
                   // A C101 below 40000, including zero or a negative value, gives the lowest code
                   // of this family, 10.
                   _HHZ0121Row.C311 = 10;
                    }
                }
                else if (_HHZ0121Row.C301 == 2)
                {
                    // Thresholds for C301 = 2 are 1500000, 500000, 250000 and 50000, giving 24
                    // down to 21, and 20 below 50000. Only the lowest bound differs from the C301
                    // = 1 family. The heading texts C1321–C1325 match these bounds.
                    if (_HHZ0121Row.C101 >= 1500000)
                    {
                   _HHZ0121Row.C311 = 24;
                    }
                    else if (_HHZ0121Row.C101 >= 500000 && _HHZ0121Row.C101 < 1500000)
                    {
                   _HHZ0121Row.C311 = 23;
                    }
                    else if (_HHZ0121Row.C101 >= 250000 && _HHZ0121Row.C101 < 500000)
                    {
                   _HHZ0121Row.C311 = 22;
                    }
                    else if (_HHZ0121Row.C101 >= 50000 && _HHZ0121Row.C101 < 250000)
                    {
                   _HHZ0121Row.C311 = 21;
                    }
                    else
                    {
                   // A C101 below 50000 gives 20, the lowest code of this family.
                   _HHZ0121Row.C311 = 20;
                    }
                }
                else
                {
                    // Any C301 other than 1 or 2, including 0, uses this family. The bounds
                    // 2000000, 400000, 200000 and 70000 give 4 down to 1, and 0 below 70000.
                    // Example: C101 = 250000 passes 200000 ≤ 250000 < 400000, so C311 = 2. The
                    // heading texts C1311–C1315 match these bounds.
                    if (_HHZ0121Row.C101 >= 2000000)
                    {
                   _HHZ0121Row.C311 = 4;
                    }
                    else if (_HHZ0121Row.C101 >= 400000 && _HHZ0121Row.C101 < 2000000)
                    {
                   _HHZ0121Row.C311 = 3;
                    }
                    else if (_HHZ0121Row.C101 >= 200000 && _HHZ0121Row.C101 < 400000)
                    {
                   _HHZ0121Row.C311 = 2;
                    }
                    else if (_HHZ0121Row.C101 >= 70000 && _HHZ0121Row.C101 < 200000)
                    {
                   _HHZ0121Row.C311 = 1;
                    }
                    else
                    {
                   // A C101 below 70000 gives code 0.
                   _HHZ0121Row.C311 = 0;
                    }
                }
                // Column headings for the three C101 families, written in 億円 and 千万円. Each text
                // equals a threshold above multiplied by 1000 yen, for example 2000000 beside
                // "20億円以上" and 70000 beside "7千万円". A changed threshold needs its text changed
                // too. C1311–C1315 belong to codes 4 down to 0, C1316–C1320 to 14 down to 10, and
                // C1321–C1325 to 24 down to 20.
                _HHZ0121Row.C1311 = "20億円以上";
                _HHZ0121Row.C1312 = "4億円以上\n\r20億円未満";
                _HHZ0121Row.C1313 = "2億円以上\n\r4億円未満";
                _HHZ0121Row.C1314 = "7千万円以上\n\r2億円未満";
                _HHZ0121Row.C1315 = "7千万円未満";
                _HHZ0121Row.C1316 = "15億円以上";
                _HHZ0121Row.C1317 = "5億円以上\n\r15億円未満";
                _HHZ0121Row.C1318 = "2億5千万円以上\n\r5億円未満";
                _HHZ0121Row.C1319 = "4千万円以上\n\r2億5千万円未満";
                _HHZ0121Row.C1320 = "4千万円未満";
                _HHZ0121Row.C1321 = "15億円以上";
                _HHZ0121Row.C1322 = "5億円以上\n\r15億円未満";
                _HHZ0121Row.C1323 = "2億5千万円以上\n\r5億円未満";
                _HHZ0121Row.C1324 = "5千万円以上\n\r2億5千万円未満";
                _HHZ0121Row.C1325 = "5千万円未満";
                // The fifteen switches from here give one A_ column per heading. The column whose
                // heading matches C311 gets 001, and the other fourteen get 005. This one sets
                // A_C1311 to 001 only for C311 = 4, the top band of the 0–4 family. Every case
                // that sets 005 acts the same as the default, so only the 001 case changes the
                // result.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1311 = 005; break;

                   case 1: _HHZ0121Row.A_C1311 = 005; break;

                   case 2: _HHZ0121Row.A_C1311 = 005; break;

                   case 3: _HHZ0121Row.A_C1311 = 005; break;

                   case 4: _HHZ0121Row.A_C1311 = 001; break;

                   case 10: _HHZ0121Row.A_C1311 = 005; break;

                   case 11: _HHZ0121Row.A_C1311 = 005; break;

                   case 12: _HHZ0121Row.A_C1311 = 005; break;

                   case 13: _HHZ0121Row.A_C1311 = 005; break;

                   case 14: _HHZ0121Row.A_C1311 = 005; break;

                   case 20: _HHZ0121Row.A_C1311 = 005; break;

                   case 21: _HHZ0121Row.A_C1311 = 005; break;

                   case 22: _HHZ0121Row.A_C1311 = 005; break;

                   case 23: _HHZ0121Row.A_C1311 = 005; break;

                   case 24: _HHZ0121Row.A_C1311 = 005; break;
                   // Reached for C311 = 9000, the C201 = 1 case, and gives 005.
                   default: _HHZ0121Row.A_C1311 = 005; break;
                }

                // A_C1312 is 001 only for C311 = 3, which means C101 from 400000 up to but not
                // including 2000000 in the 0–4 family.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1312 = 005; break;

                   case 1: _HHZ0121Row.A_C1312 = 005; break;

                   case 2: _HHZ0121Row.A_C1312 = 005; break;

                   case 3: _HHZ0121Row.A_C1312 = 001; break;

                   case 4: _HHZ0121Row.A_C1312 = 005; break;

                   case 10: _HHZ0121Row.A_C1312 = 005; break;

                   case 11: _HHZ0121Row.A_C1312 = 005; break;

                   case 12: _HHZ0121Row.A_C1312 = 005; break;

                   case 13: _HHZ0121Row.A_C1312 = 005; break;

                   case 14: _HHZ0121Row.A_C1312 = 005; break;

                   case 20: _HHZ0121Row.A_C1312 = 005; break;

                   case 21: _HHZ0121Row.A_C1312 = 005; break;

                   case 22: _HHZ0121Row.A_C1312 = 005; break;

                   case 23: _HHZ0121Row.A_C1312 = 005; break;

                   case 24: _HHZ0121Row.A_C1312 = 005; break;
                   default: _HHZ0121Row.A_C1312 = 005; break;
                }

                // A_C1313 is 001 only for C311 = 2, which means C101 from 200000 up to but not
                // including 400000 in the 0–4 family.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1313 = 005; break;

                   case 1: _HHZ0121Row.A_C1313 = 005; break;

                   case 2: _HHZ0121Row.A_C1313 = 001; break;

                   case 3: _HHZ0121Row.A_C1313 = 005; break;

                   case 4: _HHZ0121Row.A_C1313 = 005; break;

                   case 10: _HHZ0121Row.A_C1313 = 005; break;

                   case 11: _HHZ0121Row.A_C1313 = 005; break;

                   case 12: _HHZ0121Row.A_C1313 = 005; break;

                   case 13: _HHZ0121Row.A_C1313 = 005; break;

                   case 14: _HHZ0121Row.A_C1313 = 005; break;

                   case 20: _HHZ0121Row.A_C1313 = 005; break;

                   case 21: _HHZ0121Row.A_C1313 = 005; break;

                   case 22: _HHZ0121Row.A_C1313 = 005; break;

                   case 23: _HHZ0121Row.A_C1313 = 005; break;

                   case 24: _HHZ0121Row.A_C1313 = 005; break;
                   default: _HHZ0121Row.A_C1313 = 005; break;
                }

                // A_C1314 is 001 only for C311 = 1, which means C101 from 70000 up to but not
                // including 200000 in the 0–4 family.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1314 = 005; break;

                   case 1: _HHZ0121Row.A_C1314 = 001; break;

                   case 2: _HHZ0121Row.A_C1314 = 005; break;

                   case 3: _HHZ0121Row.A_C1314 = 005; break;

                   case 4: _HHZ0121Row.A_C1314 = 005; break;

                   case 10: _HHZ0121Row.A_C1314 = 005; break;

                   case 11: _HHZ0121Row.A_C1314 = 005; break;

                   case 12: _HHZ0121Row.A_C1314 = 005; break;

                   case 13: _HHZ0121Row.A_C1314 = 005; break;

                   case 14: _HHZ0121Row.A_C1314 = 005; break;

                   case 20: _HHZ0121Row.A_C1314 = 005; break;

                   case 21: _HHZ0121Row.A_C1314 = 005; break;

                   case 22: _HHZ0121Row.A_C1314 = 005; break;

                   case 23: _HHZ0121Row.A_C1314 = 005; break;

                   case 24: _HHZ0121Row.A_C1314 = 005; break;
                   default: _HHZ0121Row.A_C1314 = 005; break;
                }

                // A_C1315 is 001 only for C311 = 0, which means C101 below 70000 in the 0–4
                // family.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1315 = 001; break;

                   case 1: _HHZ0121Row.A_C1315 = 005; break;

                   case 2: _HHZ0121Row.A_C1315 = 005; break;

                   case 3: _HHZ0121Row.A_C1315 = 005; break;

                   case 4: _HHZ0121Row.A_C1315 = 005; break;

                   case 10: _HHZ0121Row.A_C1315 = 005; break;

                   case 11: _HHZ0121Row.A_C1315 = 005; break;

                   case 12: _HHZ0121Row.A_C1315 = 005; break;

                   case 13: _HHZ0121Row.A_C1315 = 005; break;

                   case 14: _HHZ0121Row.A_C1315 = 005; break;

                   case 20: _HHZ0121Row.A_C1315 = 005; break;

                   case 21: _HHZ0121Row.A_C1315 = 005; break;

                   case 22: _HHZ0121Row.A_C1315 = 005; break;

                   case 23: _HHZ0121Row.A_C1315 = 005; break;

                   case 24: _HHZ0121Row.A_C1315 = 005; break;
                   default: _HHZ0121Row.A_C1315 = 005; break;
                }

                // A_C1316 is 001 only for C311 = 14, which means C301 = 1 and C101 of at least
                // 1500000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1316 = 005; break;

                   case 1: _HHZ0121Row.A_C1316 = 005; break;

                   case 2: _HHZ0121Row.A_C1316 = 005; break;

                   case 3: _HHZ0121Row.A_C1316 = 005; break;

                   case 4: _HHZ0121Row.A_C1316 = 005; break;

                   case 10: _HHZ0121Row.A_C1316 = 005; break;

                   case 11: _HHZ0121Row.A_C1316 = 005; break;

                   case 12: _HHZ0121Row.A_C1316 = 005; break;

                   case 13: _HHZ0121Row.A_C1316 = 005; break;

                   case 14: _HHZ0121Row.A_C1316 = 001; break;

                   case 20: _HHZ0121Row.A_C1316 = 005; break;

                   case 21: _HHZ0121Row.A_C1316 = 005; break;

                   case 22: _HHZ0121Row.A_C1316 = 005; break;

                   case 23: _HHZ0121Row.A_C1316 = 005; break;

                   case 24: _HHZ0121Row.A_C1316 = 005; break;
                   default: _HHZ0121Row.A_C1316 = 005; break;
                }

                // A_C1317 is 001 only for C311 = 13, which means C301 = 1 and C101 from 500000 up
                // to but not including 1500000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1317 = 005; break;

                   case 1: _HHZ0121Row.A_C1317 = 005; break;

                   case 2: _HHZ0121Row.A_C1317 = 005; break;

                   case 3: _HHZ0121Row.A_C1317 = 005; break;

                   case 4: _HHZ0121Row.A_C1317 = 005; break;

                   case 10: _HHZ0121Row.A_C1317 = 005; break;

                   case 11: _HHZ0121Row.A_C1317 = 005; break;

                   case 12: _HHZ0121Row.A_C1317 = 005; break;

                   case 13: _HHZ0121Row.A_C1317 = 001; break;

                   case 14: _HHZ0121Row.A_C1317 = 005; break;

                   case 20: _HHZ0121Row.A_C1317 = 005; break;

                   case 21: _HHZ0121Row.A_C1317 = 005; break;

                   case 22: _HHZ0121Row.A_C1317 = 005; break;

                   case 23: _HHZ0121Row.A_C1317 = 005; break;

                   case 24: _HHZ0121Row.A_C1317 = 005; break;
                   default: _HHZ0121Row.A_C1317 = 005; break;
                }

                // A_C1318 is 001 only for C311 = 12, which means C301 = 1 and C101 from 250000 up
                // to but not including 500000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1318 = 005; break;

                   case 1: _HHZ0121Row.A_C1318 = 005; break;

                   case 2: _HHZ0121Row.A_C1318 = 005; break;

                   case 3: _HHZ0121Row.A_C1318 = 005; break;

                   case 4: _HHZ0121Row.A_C1318 = 005; break;

                   case 10: _HHZ0121Row.A_C1318 = 005; break;

                   case 11: _HHZ0121Row.A_C1318 = 005; break;

                   case 12: _HHZ0121Row.A_C1318 = 001; break;

                   case 13: _HHZ0121Row.A_C1318 = 005; break;

                   case 14: _HHZ0121Row.A_C1318 = 005; break;

                   case 20: _HHZ0121Row.A_C1318 = 005; break;

                   case 21: _HHZ0121Row.A_C1318 = 005; break;

                   case 22: _HHZ0121Row.A_C1318 = 005; break;

                   case 23: _HHZ0121Row.A_C1318 = 005; break;

                   case 24: _HHZ0121Row.A_C1318 = 005; break;
                   default: _HHZ0121Row.A_C1318 = 005; break;
                }

                // A_C1319 is 001 only for C311 = 11, which means C301 = 1 and C101 from 40000 up
                // to but not including 250000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1319 = 005; break;

                   case 1: _HHZ0121Row.A_C1319 = 005; break;

                   case 2: _HHZ0121Row.A_C1319 = 005; break;

                   case 3: _HHZ0121Row.A_C1319 = 005; break;

                   case 4: _HHZ0121Row.A_C1319 = 005; break;

                   case 10: _HHZ0121Row.A_C1319 = 005; break;

                   case 11: _HHZ0121Row.A_C1319 = 001; break;

                   case 12: _HHZ0121Row.A_C1319 = 005; break;

                   case 13: _HHZ0121Row.A_C1319 = 005; break;

                   case 14: _HHZ0121Row.A_C1319 = 005; break;

                   case 20: _HHZ0121Row.A_C1319 = 005; break;

                   case 21: _HHZ0121Row.A_C1319 = 005; break;

                   case 22: _HHZ0121Row.A_C1319 = 005; break;

                   case 23: _HHZ0121Row.A_C1319 = 005; break;

                   case 24: _HHZ0121Row.A_C1319 = 005; break;
                   default: _HHZ0121Row.A_C1319 = 005; break;
                }

                // A_C1320 is 001 only for C311 = 10, which means C301 = 1 and C101 below 40000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1320 = 005; break;

                   case 1: _HHZ0121Row.A_C1320 = 005; break;

                   case 2: _HHZ0121Row.A_C1320 = 005; break;

                   case 3: _HHZ0121Row.A_C1320 = 005; break;

                   case 4: _HHZ0121Row.A_C1320 = 005; break;

                   case 10: _HHZ0121Row.A_C1320 = 001; break;

                   case 11: _HHZ0121Row.A_C1320 = 005; break;

                   case 12: _HHZ0121Row.A_C1320 = 005; break;

                   case 13: _HHZ0121Row.A_C1320 = 005; break;

                   case 14: _HHZ0121Row.A_C1320 = 005; break;

                   case 20: _HHZ0121Row.A_C1320 = 005; break;

                   case 21: _HHZ0121Row.A_C1320 = 005; break;

                   case 22: _HHZ0121Row.A_C1320 = 005; break;

                   case 23: _HHZ0121Row.A_C1320 = 005; break;

                   case 24: _HHZ0121Row.A_C1320 = 005; break;
                   default: _HHZ0121Row.A_C1320 = 005; break;
                }

                // A_C1321 is 001 only for C311 = 24, which means C301 = 2 and C101 of at least
                // 1500000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1321 = 005; break;

                   case 1: _HHZ0121Row.A_C1321 = 005; break;

                   case 2: _HHZ0121Row.A_C1321 = 005; break;

                   case 3: _HHZ0121Row.A_C1321 = 005; break;

                   case 4: _HHZ0121Row.A_C1321 = 005; break;

                   case 10: _HHZ0121Row.A_C1321 = 005; break;

                   case 11: _HHZ0121Row.A_C1321 = 005; break;

                   case 12: _HHZ0121Row.A_C1321 = 005; break;

                   case 13: _HHZ0121Row.A_C1321 = 005; break;

                   case 14: _HHZ0121Row.A_C1321 = 005; break;

                   case 20: _HHZ0121Row.A_C1321 = 005; break;

                   case 21: _HHZ0121Row.A_C1321 = 005; break;

                   case 22: _HHZ0121Row.A_C1321 = 005; break;

                   case 23: _HHZ0121Row.A_C1321 = 005; break;

                   case 24: _HHZ0121Row.A_C1321 = 001; break;
                   default: _HHZ0121Row.A_C1321 = 005; break;
                }

                // A_C1322 is 001 only for C311 = 23, which means C301 = 2 and C101 from 500000 up
                // to but not including 1500000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1322 = 005; break;

                   case 1: _HHZ0121Row.A_C1322 = 005; break;

                   case 2: _HHZ0121Row.A_C1322 = 005; break;

                   case 3: _HHZ0121Row.A_C1322 = 005; break;

                   case 4: _HHZ0121Row.A_C1322 = 005; break;

                   case 10: _HHZ0121Row.A_C1322 = 005; break;

                   case 11: _HHZ0121Row.A_C1322 = 005; break;

                   case 12: _HHZ0121Row.A_C1322 = 005; break;

                   case 13: _HHZ0121Row.A_C1322 = 005; break;

                   case 14: _HHZ0121Row.A_C1322 = 005; break;

                   case 20: _HHZ0121Row.A_C1322 = 005; break;

                   case 21: _HHZ0121Row.A_C1322 = 005; break;

                   case 22: _HHZ0121Row.A_C1322 = 005; break;

                   case 23: _HHZ0121Row.A_C1322 = 001; break;

                   case 24: _HHZ0121Row.A_C1322 = 005; break;
                   default: _HHZ0121Row.A_C1322 = 005; break;
                }

                // A_C1323 is 001 only for C311 = 22, which means C301 = 2 and C101 from 250000 up
                // to but not including 500000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1323 = 005; break;

                   case 1: _HHZ0121Row.A_C1323 = 005; break;

                   case 2: _HHZ0121Row.A_C1323 = 005; break;

                   case 3: _HHZ0121Row.A_C1323 = 005; break;

                   case 4: _HHZ0121Row.A_C1323 = 005; break;

                   case 10: _HHZ0121Row.A_C1323 = 005; break;

                   case 11: _HHZ0121Row.A_C1323 = 005; break;

                   case 12: _HHZ0121Row.A_C1323 = 005; break;

                   case 13: _HHZ0121Row.A_C1323 = 005; break;

                   case 14: _HHZ0121Row.A_C1323 = 005; break;

                   case 20: _HHZ0121Row.A_C1323 = 005; break;

                   case 21: _HHZ0121Row.A_C1323 = 005; break;

                   case 22: _HHZ0121Row.A_C1323 = 001; break;

                   case 23: _HHZ0121Row.A_C1323 = 005; break;

                   case 24: _HHZ0121Row.A_C1323 = 005; break;
                   default: _HHZ0121Row.A_C1323 = 005; break;
                }

                // A_C1324 is 001 only for C311 = 21, which means C301 = 2 and C101 from 50000 up
                // to but not including 250000.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1324 = 005; break;

                   case 1: _HHZ0121Row.A_C1324 = 005; break;

                   case 2: _HHZ0121Row.A_C1324 = 005; break;

                   case 3: _HHZ0121Row.A_C1324 = 005; break;

                   case 4: _HHZ0121Row.A_C1324 = 005; break;

                   case 10: _HHZ0121Row.A_C1324 = 005; break;

                   case 11: _HHZ0121Row.A_C1324 = 005; break;

                   case 12: _HHZ0121Row.A_C1324 = 005; break;

                   case 13: _HHZ0121Row.A_C1324 = 005; break;

                   case 14: _HHZ0121Row.A_C1324 = 005; break;

                   case 20: _HHZ0121Row.A_C1324 = 005; break;

                   case 21: _HHZ0121Row.A_C1324 = 001; break;

                   case 22: _HHZ0121Row.A_C1324 = 005; break;

                   case 23: _HHZ0121Row.A_C1324 = 005; break;

                   case 24: _HHZ0121Row.A_C1324 = 005; break;
                   default: _HHZ0121Row.A_C1324 = 005; break;
                }

                // A_C1325 is 001 only for C311 = 20, which means C301 = 2 and C101 below 50000.
                // This is the last heading of the C101 group.
                switch (_HHZ0121Row.C311)
                {
                   case 0: _HHZ0121Row.A_C1325 = 005; break;

                   case 1: _HHZ0121Row.A_C1325 = 005; break;

                   case 2: _HHZ0121Row.A_C1325 = 005; break;

                   case 3: _HHZ0121Row.A_C1325 = 005; break;

                   case 4: _HHZ0121Row.A_C1325 = 005; break;

                   case 10: _HHZ0121Row.A_C1325 = 005; break;

                   case 11: _HHZ0121Row.A_C1325 = 005; break;

                   case 12: _HHZ0121Row.A_C1325 = 005; break;

                   case 13: _HHZ0121Row.A_C1325 = 005; break;

                   case 14: _HHZ0121Row.A_C1325 = 005; break;

                   case 20: _HHZ0121Row.A_C1325 = 001; break;

                   case 21: _HHZ0121Row.A_C1325 = 005; break;

                   case 22: _HHZ0121Row.A_C1325 = 005; break;

                   case 23: _HHZ0121Row.A_C1325 = 005; break;

                   case 24: _HHZ0121Row.A_C1325 = 005; break;
                   default: _HHZ0121Row.A_C1325 = 005; break;
                }

                // C321 is a 0–4 code taken from C111 alone, on the same scale whatever C301 is.
                // The C400 step later adds 10 or 20 to line it up with the C311 family. The bands
                // are above 35, above 20 up to 35, above 5 up to 20, and 5 or less. This block
                // must run after C311 is set, because the top band reads it.
                if (_HHZ0121Row.C201 == 1)
                {
                   _HHZ0121Row.C321 = 9000;
                }
                else if (_HHZ0121Row.C111 > 35)
                {
                   // Above 35, the code is 4 only when C311 is already a top code (4, 14 or 24),
                   // and 3 otherwise. Example: C111 = 40 with C311 = 13 gives 3, and with C311 =
                   // 14 gives 4. This choice decides which of the two "35人超" headings, C1326 or
                   // C1327, gets marked.
                   _HHZ0121Row.C321 = _HHZ0121Row.C311 == 4 || _HHZ0121Row.C311 == 14 || _HHZ0121Row.C311 == 24 ? 4 : 3;
                }
                else if (_HHZ0121Row.C111 > 20 && _HHZ0121Row.C111 <= 35)
                {
                   _HHZ0121Row.C321 = 2;
                }
                else if (_HHZ0121Row.C111 > 5 && _HHZ0121Row.C111 <= 20)
                {
                   _HHZ0121Row.C321 = 1;
                }
                else
                {
                   // A C111 of 5 or less, including zero or a negative value, gives code 0.
                   _HHZ0121Row.C321 = 0;
                }

                // C331 repeats the C311 scheme on C102 with its own thresholds. It also uses 9000
                // when C201 = 1, and it selects the family from C301 in the same way, so C311 and
                // C331 always share a family.
                if (_HHZ0121Row.C201 == 1)
                {
                   _HHZ0121Row.C331 = 9000;
                }
                else if (_HHZ0121Row.C301 == 1)
                {
                    // Thresholds for C301 = 1 are 2000000, 500000, 250000 and 60000, giving 14
                    // down to 11, and 10 below 60000. The heading texts C1336–C1340 match these
                    // bounds.
                    if (_HHZ0121Row.C102 >= 2000000)
                    {
                   _HHZ0121Row.C331 = 14;
                    }
                    else if (_HHZ0121Row.C102 >= 500000 && _HHZ0121Row.C102 < 2000000)
                    {
                   _HHZ0121Row.C331 = 13;
                    }
                    else if (_HHZ0121Row.C102 >= 250000 && _HHZ0121Row.C102 < 500000)
                    {
                   _HHZ0121Row.C331 = 12;
                    }
                    else if (_HHZ0121Row.C102 >= 60000 && _HHZ0121Row.C102 < 250000)
                    {
                   _HHZ0121Row.C331 = 11;
                    }
                    else
                    {
                   _HHZ0121Row.C331 = 10;
                    }
                }
                else if (_HHZ0121Row.C301 == 2)
                {
                    // Thresholds for C301 = 2 are 1500000, 400000, 200000 and 80000, giving 24
                    // down to 21, and 20 below 80000. The heading texts C1341–C1345 match these
                    // bounds.
                    if (_HHZ0121Row.C102 >= 1500000)
                    {
                   _HHZ0121Row.C331 = 24;
                    }
                    else if (_HHZ0121Row.C102 >= 400000 && _HHZ0121Row.C102 < 1500000)
                    {
                   _HHZ0121Row.C331 = 23;
                    }
                    else if (_HHZ0121Row.C102 >= 200000 && _HHZ0121Row.C102 < 400000)
                    {
                   _HHZ0121Row.C331 = 22;
                    }
                    else if (_HHZ0121Row.C102 >= 80000 && _HHZ0121Row.C102 < 200000)
                    {
                   _HHZ0121Row.C331 = 21;
                    }
                    else
                    {
                   _HHZ0121Row.C331 = 20;
                    }
                }
                else
                {
                    // For any other C301 the thresholds are 3000000, 700000, 350000 and 200000,
                    // giving 4 down to 1, and 0 below 200000. Example: C102 = 500000 passes 350000
                    // ≤ 500000 < 700000, so C331 = 2. The heading texts C1331–C1335 match these
                    // bounds.
                    if (_HHZ0121Row.C102 >= 3000000)
                    {
                   _HHZ0121Row.C331 = 4;
                    }
                    else if (_HHZ0121Row.C102 >= 700000 && _HHZ0121Row.C102 < 3000000)
                    {
                   _HHZ0121Row.C331 = 3;
                    }
                    else if (_HHZ0121Row.C102 >= 350000 && _HHZ0121Row.C102 < 700000)
                    {
                   _HHZ0121Row.C331 = 2;
                    }
                    else if (_HHZ0121Row.C102 >= 200000 && _HHZ0121Row.C102 < 350000)
                    {
                   _HHZ0121Row.C331 = 1;
                    }
                    else
                    {
                   _HHZ0121Row.C331 = 0;
                    }
                }
                // Headings for the C102 bands, with the same 1000-yen match to the thresholds, for
                // example 3000000 beside "30億円以上" and 60000 beside "6千万円". C1331–C1335 belong to
                // codes 4 down to 0, C1336–C1340 to 14 down to 10, and C1341–C1345 to 24 down to
                // 20.
                _HHZ0121Row.C1331 = "30億円以上";
                _HHZ0121Row.C1332 = "7億円以上\n\r30億円未満";
                _HHZ0121Row.C1333 = "3億5千万円以上\n\r7億円未満";
                _HHZ0121Row.C1334 = "2億円以上\n\r3億5千万円未満";
                _HHZ0121Row.C1335 = "2億円未満";
                _HHZ0121Row.C1336 = "20億円以上";
                _HHZ0121Row.C1337 = "5億円以上\n\r20億円未満";
                _HHZ0121Row.C1338 = "2億5千万円以上\n\r5億円未満";
                _HHZ0121Row.C1339 = "6千万円以上\n\r2億5千万円未満";
                _HHZ0121Row.C1340 = "6千万円未満";
                _HHZ0121Row.C1341 = "15億円以上";
                _HHZ0121Row.C1342 = "4億円以上\n\r15億円未満";
                _HHZ0121Row.C1343 = "2億円以上\n\r4億円未満";
                _HHZ0121Row.C1344 = "8千万円以上\n\r2億円未満";
                _HHZ0121Row.C1345 = "8千万円未満";
                // The fifteen switches from here mark the C102 headings from C331, the same way
                // C311 marked the C101 headings. A_C1331 is 001 only for C331 = 4, which means
                // C102 of at least 3000000 in the 0–4 family. When C331 = 9000 all fifteen fall to
                // default 005.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1331 = 005; break;

                   case 1: _HHZ0121Row.A_C1331 = 005; break;

                   case 2: _HHZ0121Row.A_C1331 = 005; break;

                   case 3: _HHZ0121Row.A_C1331 = 005; break;

                   case 4: _HHZ0121Row.A_C1331 = 001; break;

                   case 10: _HHZ0121Row.A_C1331 = 005; break;

                   case 11: _HHZ0121Row.A_C1331 = 005; break;

                   case 12: _HHZ0121Row.A_C1331 = 005; break;

                   case 13: _HHZ0121Row.A_C1331 = 005; break;

                   case 14: _HHZ0121Row.A_C1331 = 005; break;

                   case 20: _HHZ0121Row.A_C1331 = 005; break;

                   case 21: _HHZ0121Row.A_C1331 = 005; break;

                   case 22: _HHZ0121Row.A_C1331 = 005; break;

                   case 23: _HHZ0121Row.A_C1331 = 005; break;

                   case 24: _HHZ0121Row.A_C1331 = 005; break;
                   default: _HHZ0121Row.A_C1331 = 005; break;
                }

                // A_C1332 is 001 only for C331 = 3, which means C102 from 700000 up to but not
                // including 3000000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1332 = 005; break;

                   case 1: _HHZ0121Row.A_C1332 = 005; break;

                   case 2: _HHZ0121Row.A_C1332 = 005; break;

                   case 3: _HHZ0121Row.A_C1332 = 001; break;

                   case 4: _HHZ0121Row.A_C1332 = 005; break;

                   case 10: _HHZ0121Row.A_C1332 = 005; break;

                   case 11: _HHZ0121Row.A_C1332 = 005; break;

                   case 12: _HHZ0121Row.A_C1332 = 005; break;

                   case 13: _HHZ0121Row.A_C1332 = 005; break;

                   case 14: _HHZ0121Row.A_C1332 = 005; break;

                   case 20: _HHZ0121Row.A_C1332 = 005; break;

                   case 21: _HHZ0121Row.A_C1332 = 005; break;

                   case 22: _HHZ0121Row.A_C1332 = 005; break;

                   case 23: _HHZ0121Row.A_C1332 = 005; break;

                   case 24: _HHZ0121Row.A_C1332 = 005; break;
                   default: _HHZ0121Row.A_C1332 = 005; break;
                }

                // A_C1333 is 001 only for C331 = 2, which means C102 from 350000 up to but not
                // including 700000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1333 = 005; break;

                   case 1: _HHZ0121Row.A_C1333 = 005; break;

                   case 2: _HHZ0121Row.A_C1333 = 001; break;

                   case 3: _HHZ0121Row.A_C1333 = 005; break;

                   case 4: _HHZ0121Row.A_C1333 = 005; break;

                   case 10: _HHZ0121Row.A_C1333 = 005; break;

                   case 11: _HHZ0121Row.A_C1333 = 005; break;

                   case 12: _HHZ0121Row.A_C1333 = 005; break;

                   case 13: _HHZ0121Row.A_C1333 = 005; break;

                   case 14: _HHZ0121Row.A_C1333 = 005; break;

                   case 20: _HHZ0121Row.A_C1333 = 005; break;

                   case 21: _HHZ0121Row.A_C1333 = 005; break;

                   case 22: _HHZ0121Row.A_C1333 = 005; break;

                   case 23: _HHZ0121Row.A_C1333 = 005; break;

                   case 24: _HHZ0121Row.A_C1333 = 005; break;
                   default: _HHZ0121Row.A_C1333 = 005; break;
                }

                // A_C1334 is 001 only for C331 = 1, which means C102 from 200000 up to but not
                // including 350000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1334 = 005; break;

                   case 1: _HHZ0121Row.A_C1334 = 001; break;

                   case 2: _HHZ0121Row.A_C1334 = 005; break;

                   case 3: _HHZ0121Row.A_C1334 = 005; break;

                   case 4: _HHZ0121Row.A_C1334 = 005; break;

                   case 10: _HHZ0121Row.A_C1334 = 005; break;

                   case 11: _HHZ0121Row.A_C1334 = 005; break;

                   case 12: _HHZ0121Row.A_C1334 = 005; break;

                   case 13: _HHZ0121Row.A_C1334 = 005; break;

                   case 14: _HHZ0121Row.A_C1334 = 005; break;

                   case 20: _HHZ0121Row.A_C1334 = 005; break;

                   case 21: _HHZ0121Row.A_C1334 = 005; break;

                   case 22: _HHZ0121Row.A_C1334 = 005; break;

                   case 23: _HHZ0121Row.A_C1334 = 005; break;

                   case 24: _HHZ0121Row.A_C1334 = 005; break;
                   default: _HHZ0121Row.A_C1334 = 005; break;
                }

                // A_C1335 is 001 only for C331 = 0, which means C102 below 200000 in the 0–4
                // family.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1335 = 001; break;

                   case 1: _HHZ0121Row.A_C1335 = 005; break;

                   case 2: _HHZ0121Row.A_C1335 = 005; break;

                   case 3: _HHZ0121Row.A_C1335 = 005; break;

                   case 4: _HHZ0121Row.A_C1335 = 005; break;

                   case 10: _HHZ0121Row.A_C1335 = 005; break;

                   case 11: _HHZ0121Row.A_C1335 = 005; break;

                   case 12: _HHZ0121Row.A_C1335 = 005; break;

                   case 13: _HHZ0121Row.A_C1335 = 005; break;

                   case 14: _HHZ0121Row.A_C1335 = 005; break;

                   case 20: _HHZ0121Row.A_C1335 = 005; break;

                   case 21: _HHZ0121Row.A_C1335 = 005; break;

                   case 22: _HHZ0121Row.A_C1335 = 005; break;

                   case 23: _HHZ0121Row.A_C1335 = 005; break;

                   case 24: _HHZ0121Row.A_C1335 = 005; break;
                   default: _HHZ0121Row.A_C1335 = 005; break;
                }

                // A_C1336 is 001 only for C331 = 14, which means C301 = 1 and C102 of at least
                // 2000000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1336 = 005; break;

                   case 1: _HHZ0121Row.A_C1336 = 005; break;

                   case 2: _HHZ0121Row.A_C1336 = 005; break;

                   case 3: _HHZ0121Row.A_C1336 = 005; break;

                   case 4: _HHZ0121Row.A_C1336 = 005; break;

                   case 10: _HHZ0121Row.A_C1336 = 005; break;

                   case 11: _HHZ0121Row.A_C1336 = 005; break;

                   case 12: _HHZ0121Row.A_C1336 = 005; break;

                   case 13: _HHZ0121Row.A_C1336 = 005; break;

                   case 14: _HHZ0121Row.A_C1336 = 001; break;

                   case 20: _HHZ0121Row.A_C1336 = 005; break;

                   case 21: _HHZ0121Row.A_C1336 = 005; break;

                   case 22: _HHZ0121Row.A_C1336 = 005; break;

                   case 23: _HHZ0121Row.A_C1336 = 005; break;

                   case 24: _HHZ0121Row.A_C1336 = 005; break;
                   default: _HHZ0121Row.A_C1336 = 005; break;
                }

                // A_C1337 is 001 only for C331 = 13, which means C301 = 1 and C102 from 500000 up
                // to but not including 2000000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1337 = 005; break;

                   case 1: _HHZ0121Row.A_C1337 = 005; break;

                   case 2: _HHZ0121Row.A_C1337 = 005; break;

                   case 3: _HHZ0121Row.A_C1337 = 005; break;

                   case 4: _HHZ0121Row.A_C1337 = 005; break;

                   case 10: _HHZ0121Row.A_C1337 = 005; break;

                   case 11: _HHZ0121Row.A_C1337 = 005; break;

                   case 12: _HHZ0121Row.A_C1337 = 005; break;

                   case 13: _HHZ0121Row.A_C1337 = 001; break;

                   case 14: _HHZ0121Row.A_C1337 = 005; break;

                   case 20: _HHZ0121Row.A_C1337 = 005; break;

                   case 21: _HHZ0121Row.A_C1337 = 005; break;

                   case 22: _HHZ0121Row.A_C1337 = 005; break;

                   case 23: _HHZ0121Row.A_C1337 = 005; break;

                   case 24: _HHZ0121Row.A_C1337 = 005; break;
                   default: _HHZ0121Row.A_C1337 = 005; break;
                }

                // A_C1338 is 001 only for C331 = 12, which means C301 = 1 and C102 from 250000 up
                // to but not including 500000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1338 = 005; break;

                   case 1: _HHZ0121Row.A_C1338 = 005; break;

                   case 2: _HHZ0121Row.A_C1338 = 005; break;

                   case 3: _HHZ0121Row.A_C1338 = 005; break;

                   case 4: _HHZ0121Row.A_C1338 = 005; break;

                   case 10: _HHZ0121Row.A_C1338 = 005; break;

                   case 11: _HHZ0121Row.A_C1338 = 005; break;

                   case 12: _HHZ0121Row.A_C1338 = 001; break;

                   case 13: _HHZ0121Row.A_C1338 = 005; break;

                   case 14: _HHZ0121Row.A_C1338 = 005; break;

                   case 20: _HHZ0121Row.A_C1338 = 005; break;

                   case 21: _HHZ0121Row.A_C1338 = 005; break;

                   case 22: _HHZ0121Row.A_C1338 = 005; break;

                   case 23: _HHZ0121Row.A_C1338 = 005; break;

                   case 24: _HHZ0121Row.A_C1338 = 005; break;
                   default: _HHZ0121Row.A_C1338 = 005; break;
                }

                // A_C1339 is 001 only for C331 = 11, which means C301 = 1 and C102 from 60000 up
                // to but not including 250000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1339 = 005; break;

                   case 1: _HHZ0121Row.A_C1339 = 005; break;

                   case 2: _HHZ0121Row.A_C1339 = 005; break;

                   case 3: _HHZ0121Row.A_C1339 = 005; break;

                   case 4: _HHZ0121Row.A_C1339 = 005; break;

                   case 10: _HHZ0121Row.A_C1339 = 005; break;

                   case 11: _HHZ0121Row.A_C1339 = 001; break;

                   case 12: _HHZ0121Row.A_C1339 = 005; break;

                   case 13: _HHZ0121Row.A_C1339 = 005; break;

                   case 14: _HHZ0121Row.A_C1339 = 005; break;

                   case 20: _HHZ0121Row.A_C1339 = 005; break;

                   case 21: _HHZ0121Row.A_C1339 = 005; break;

                   case 22: _HHZ0121Row.A_C1339 = 005; break;

                   case 23: _HHZ0121Row.A_C1339 = 005; break;

                   case 24: _HHZ0121Row.A_C1339 = 005; break;
                   default: _HHZ0121Row.A_C1339 = 005; break;
                }

                // A_C1340 is 001 only for C331 = 10, which means C301 = 1 and C102 below 60000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1340 = 005; break;

                   case 1: _HHZ0121Row.A_C1340 = 005; break;

                   case 2: _HHZ0121Row.A_C1340 = 005; break;

                   case 3: _HHZ0121Row.A_C1340 = 005; break;

                   case 4: _HHZ0121Row.A_C1340 = 005; break;

                   case 10: _HHZ0121Row.A_C1340 = 001; break;

                   case 11: _HHZ0121Row.A_C1340 = 005; break;

                   case 12: _HHZ0121Row.A_C1340 = 005; break;

                   case 13: _HHZ0121Row.A_C1340 = 005; break;

                   case 14: _HHZ0121Row.A_C1340 = 005; break;

                   case 20: _HHZ0121Row.A_C1340 = 005; break;

                   case 21: _HHZ0121Row.A_C1340 = 005; break;

                   case 22: _HHZ0121Row.A_C1340 = 005; break;

                   case 23: _HHZ0121Row.A_C1340 = 005; break;

                   case 24: _HHZ0121Row.A_C1340 = 005; break;
                   default: _HHZ0121Row.A_C1340 = 005; break;
                }

                // A_C1341 is 001 only for C331 = 24, which means C301 = 2 and C102 of at least
                // 1500000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1341 = 005; break;

                   case 1: _HHZ0121Row.A_C1341 = 005; break;

                   case 2: _HHZ0121Row.A_C1341 = 005; break;

                   case 3: _HHZ0121Row.A_C1341 = 005; break;

                   case 4: _HHZ0121Row.A_C1341 = 005; break;

                   case 10: _HHZ0121Row.A_C1341 = 005; break;

                   case 11: _HHZ0121Row.A_C1341 = 005; break;

                   case 12: _HHZ0121Row.A_C1341 = 005; break;

                   case 13: _HHZ0121Row.A_C1341 = 005; break;

                   case 14: _HHZ0121Row.A_C1341 = 005; break;

                   case 20: _HHZ0121Row.A_C1341 = 005; break;

                   case 21: _HHZ0121Row.A_C1341 = 005; break;

                   case 22: _HHZ0121Row.A_C1341 = 005; break;

                   case 23: _HHZ0121Row.A_C1341 = 005; break;

                   case 24: _HHZ0121Row.A_C1341 = 001; break;
                   default: _HHZ0121Row.A_C1341 = 005; break;
                }

                // A_C1342 is 001 only for C331 = 23, which means C301 = 2 and C102 from 400000 up
                // to but not including 1500000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1342 = 005; break;

                   case 1: _HHZ0121Row.A_C1342 = 005; break;

                   case 2: _HHZ0121Row.A_C1342 = 005; break;

                   case 3: _HHZ0121Row.A_C1342 = 005; break;

                   case 4: _HHZ0121Row.A_C1342 = 005; break;

                   case 10: _HHZ0121Row.A_C1342 = 005; break;

                   case 11: _HHZ0121Row.A_C1342 = 005; break;

                   case 12: _HHZ0121Row.A_C1342 = 005; break;

                   case 13: _HHZ0121Row.A_C1342 = 005; break;

                   case 14: _HHZ0121Row.A_C1342 = 005; break;

                   case 20: _HHZ0121Row.A_C1342 = 005; break;

                   case 21: _HHZ0121Row.A_C1342 = 005; break;

                   case 22: _HHZ0121Row.A_C1342 = 005; break;

                   case 23: _HHZ0121Row.A_C1342 = 001; break;

                   case 24: _HHZ0121Row.A_C1342 = 005; break;
                   default: _HHZ0121Row.A_C1342 = 005; break;
                }

                // A_C1343 is 001 only for C331 = 22, which means C301 = 2 and C102 from 200000 up
                // to but not including 400000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1343 = 005; break;

                   case 1: _HHZ0121Row.A_C1343 = 005; break;

                   case 2: _HHZ0121Row.A_C1343 = 005; break;

                   case 3: _HHZ0121Row.A_C1343 = 005; break;

                   case 4: _HHZ0121Row.A_C1343 = 005; break;

                   case 10: _HHZ0121Row.A_C1343 = 005; break;

                   case 11: _HHZ0121Row.A_C1343 = 005; break;

                   case 12: _HHZ0121Row.A_C1343 = 005; break;

                   case 13: _HHZ0121Row.A_C1343 = 005; break;

                   case 14: _HHZ0121Row.A_C1343 = 005; break;

                   case 20: _HHZ0121Row.A_C1343 = 005; break;

                   case 21: _HHZ0121Row.A_C1343 = 005; break;

                   case 22: _HHZ0121Row.A_C1343 = 001; break;

                   case 23: _HHZ0121Row.A_C1343 = 005; break;

                   case 24: _HHZ0121Row.A_C1343 = 005; break;
                   default: _HHZ0121Row.A_C1343 = 005; break;
                }

                // A_C1344 is 001 only for C331 = 21, which means C301 = 2 and C102 from 80000 up
                // to but not including 200000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1344 = 005; break;

                   case 1: _HHZ0121Row.A_C1344 = 005; break;

                   case 2: _HHZ0121Row.A_C1344 = 005; break;

                   case 3: _HHZ0121Row.A_C1344 = 005; break;

                   case 4: _HHZ0121Row.A_C1344 = 005; break;

                   case 10: _HHZ0121Row.A_C1344 = 005; break;

                   case 11: _HHZ0121Row.A_C1344 = 005; break;

                   case 12: _HHZ0121Row.A_C1344 = 005; break;

                   case 13: _HHZ0121Row.A_C1344 = 005; break;

                   case 14: _HHZ0121Row.A_C1344 = 005; break;

                   case 20: _HHZ0121Row.A_C1344 = 005; break;

                   case 21: _HHZ0121Row.A_C1344 = 001; break;

                   case 22: _HHZ0121Row.A_C1344 = 005; break;

                   case 23: _HHZ0121Row.A_C1344 = 005; break;

                   case 24: _HHZ0121Row.A_C1344 = 005; break;
                   default: _HHZ0121Row.A_C1344 = 005; break;
                }

                // A_C1345 is 001 only for C331 = 20, which means C301 = 2 and C102 below 80000.
                switch (_HHZ0121Row.C331)
                {
                   case 0: _HHZ0121Row.A_C1345 = 005; break;

                   case 1: _HHZ0121Row.A_C1345 = 005; break;

                   case 2: _HHZ0121Row.A_C1345 = 005; break;

                   case 3: _HHZ0121Row.A_C1345 = 005; break;

                   case 4: _HHZ0121Row.A_C1345 = 005; break;

                   case 10: _HHZ0121Row.A_C1345 = 005; break;

                   case 11: _HHZ0121Row.A_C1345 = 005; break;

                   case 12: _HHZ0121Row.A_C1345 = 005; break;

                   case 13: _HHZ0121Row.A_C1345 = 005; break;

                   case 14: _HHZ0121Row.A_C1345 = 005; break;

                   case 20: _HHZ0121Row.A_C1345 = 001; break;

                   case 21: _HHZ0121Row.A_C1345 = 005; break;

                   case 22: _HHZ0121Row.A_C1345 = 005; break;

                   case 23: _HHZ0121Row.A_C1345 = 005; break;

                   case 24: _HHZ0121Row.A_C1345 = 005; break;
                   default: _HHZ0121Row.A_C1345 = 005; break;
                }

                // _tmp243 takes the smaller of C311 and C321, after C321 is moved into the C311
                // family. C301 = 1 adds 10 to C321, C301 = 2 adds 20, and any other value adds
                // nothing. This C301 test matches the one that chose the C311 family, so both
                // codes end up in the same range before they are compared.
                int _tmp243 = 0; // C400
                if (_HHZ0121Row.C301 == 1)
                {
                _tmp243 = _HHZ0121Row.C311 < _HHZ0121Row.C321 + 10 ? _HHZ0121Row.C311 : _HHZ0121Row.C321 + 10;
                }
                else if (_HHZ0121Row.C301 == 2)
                {
                _tmp243 = _HHZ0121Row.C311 < _HHZ0121Row.C321 + 20 ? _HHZ0121Row.C311 : _HHZ0121Row.C321 + 20;
                }
                else
                {
                _tmp243 = _HHZ0121Row.C311 < _HHZ0121Row.C321 ? _HHZ0121Row.C311 : _HHZ0121Row.C321;
                }
                // C400 is the larger of C331 and _tmp243, that is max(C331, min(C311, C321 +
                // offset)). Example with C301 = 1: C101 = 600000 gives C311 = 13, and C111 = 30
                // gives C321 = 2, shifted to 12, so the smaller is 12. Then C102 = 100000 gives
                // C331 = 11, so C400 = max(11, 12) = 12. When C201 = 1 the result is 9000, and
                // C201 decides the label directly.
                _HHZ0121Row.C400 = _HHZ0121Row.C331 < _tmp243 ? _tmp243 : _HHZ0121Row.C331;
                // When A_C401 equals 003 this block is skipped and C401 keeps whatever value the
                // row already holds. The C402 step below still derives its ratio from that kept
                // value.
                if (_HHZ0121Row.A_C401 != 003)
                {
                    // Gives "大会社" when the C201 flag is 1 or C400 is the top code of any family.
                    if (_HHZ0121Row.C201 == 1 || _HHZ0121Row.C400 == 4 || _HHZ0121Row.C400 == 14 || _HHZ0121Row.C400 == 24)
                    {
                   _HHZ0121Row.C401 = "大会社";
                    }
                    else
                    {
                        // Codes 3/13/23, 2/12/22 and 1/11/21 map to the three "中会社" labels. The
                        // default gives "小会社" for 0, 10, 20 and any other value. Example: C400 =
                        // 12 gives "中会社（0.75）".
                        switch (_HHZ0121Row.C400)
                        {
                            case 3:
                            case 13:
                            case 23:
                              _HHZ0121Row.C401 = "中会社（0.90）";
                        break;
                            
                            case 2:
                            case 12:
                            case 22:
                              _HHZ0121Row.C401 = "中会社（0.75）";
                        break;
                            
                            case 1:
                            case 11:
                            case 21:
                              _HHZ0121Row.C401 = "中会社（0.60）";
                        break;
                            
                            default:
                              _HHZ0121Row.C401 = "小会社";
                        break;
                }
                    }
                }
                // C402 is read back from the label string, so these case texts must match the ones
                // assigned above character for character, including the full-width parentheses.
                // Any other C401, such as "大会社", "小会社" or a value kept under A_C401 = 003, gives
                // 0.
                switch (_HHZ0121Row.C401)
                {
                   case "中会社（0.90）":
                      // Convert.ToDecimal(Math.Pow(10, 1)) is 10m, and int 9 divided by a decimal
                      // is decimal division, so C402 = 0.9. The leading zeros in 009 do not make
                      // it octal in C#.
                      _HHZ0121Row.C402 = 009 / Convert.ToDecimal(Math.Pow(10, 1));
                      break;

                   case "中会社（0.75）":
                      // 075 is plain 75 in C#, and 75 / 100m gives 0.75, matching the label.
                      _HHZ0121Row.C402 = 075 / Convert.ToDecimal(Math.Pow(10, 2));
                      break;

                   case "中会社（0.60）":
                      // 6 / 10m gives 0.6, matching the label.
                      _HHZ0121Row.C402 = 006 / Convert.ToDecimal(Math.Pow(10, 1));
                      break;
                   default:
                      // "大会社", "小会社" and any unrecognised text all give a ratio of 0.
                      _HHZ0121Row.C402 = 0;
                      break;
                }
                // Headings for the C321 bands. C1326 and C1327 carry the same text, "35人超",
                // because C321 has two codes above 35: 4 when C311 is a top code, and 3 otherwise.
                _HHZ0121Row.C1326 = "35人超";
                _HHZ0121Row.C1327 = "35人超";
                _HHZ0121Row.C1328 = "20人超\n\r35人以下";
                _HHZ0121Row.C1329 = "5人超\n\r20人以下";
                _HHZ0121Row.C1330 = "5人以下";
                // A_C1326 is 001 only for C321 = 4. As with the other heading switches, every case
                // that sets 005 acts the same as the default, and C321 = 9000 leaves all five
                // headings at 005.
                switch (_HHZ0121Row.C321)
                {
                   case 0: _HHZ0121Row.A_C1326 = 005; break;

                   case 1: _HHZ0121Row.A_C1326 = 005; break;

                   case 2: _HHZ0121Row.A_C1326 = 005; break;

                   case 3: _HHZ0121Row.A_C1326 = 005; break;

                   case 4: _HHZ0121Row.A_C1326 = 001; break;
                   default: _HHZ0121Row.A_C1326 = 005; break;
                }

                // A_C1327 is 001 only for C321 = 3, which means C111 above 35 with C311 not a top
                // code.
                switch (_HHZ0121Row.C321)
                {
                   case 0: _HHZ0121Row.A_C1327 = 005; break;

                   case 1: _HHZ0121Row.A_C1327 = 005; break;

                   case 2: _HHZ0121Row.A_C1327 = 005; break;

                   case 3: _HHZ0121Row.A_C1327 = 001; break;

                   case 4: _HHZ0121Row.A_C1327 = 005; break;
                   default: _HHZ0121Row.A_C1327 = 005; break;
                }

                // A_C1328 is 001 only for C321 = 2, which means C111 above 20 and up to 35.
                switch (_HHZ0121Row.C321)
                {
                   case 0: _HHZ0121Row.A_C1328 = 005; break;

                   case 1: _HHZ0121Row.A_C1328 = 005; break;

                   case 2: _HHZ0121Row.A_C1328 = 001; break;

                   case 3: _HHZ0121Row.A_C1328 = 005; break;

                   case 4: _HHZ0121Row.A_C1328 = 005; break;
                   default: _HHZ0121Row.A_C1328 = 005; break;
                }

                // A_C1329 is 001 only for C321 = 1, which means C111 above 5 and up to 20.
                switch (_HHZ0121Row.C321)
                {
                   case 0: _HHZ0121Row.A_C1329 = 005; break;

                   case 1: _HHZ0121Row.A_C1329 = 001; break;

                   case 2: _HHZ0121Row.A_C1329 = 005; break;

                   case 3: _HHZ0121Row.A_C1329 = 005; break;

                   case 4: _HHZ0121Row.A_C1329 = 005; break;
                   default: _HHZ0121Row.A_C1329 = 005; break;
                }

                // A_C1330 is 001 only for C321 = 0, which means C111 of 5 or less.
                switch (_HHZ0121Row.C321)
                {
                   case 0: _HHZ0121Row.A_C1330 = 001; break;

                   case 1: _HHZ0121Row.A_C1330 = 005; break;

                   case 2: _HHZ0121Row.A_C1330 = 005; break;

                   case 3: _HHZ0121Row.A_C1330 = 005; break;

                   case 4: _HHZ0121Row.A_C1330 = 005; break;
                   default: _HHZ0121Row.A_C1330 = 005; break;
                }

                
            }
            catch (Exception exp)
            {
                // The exception goes back to the caller. The row may already be partly updated at
                // that point, because each column is written as soon as it is computed.
                throw exp;
            }
        }       
    }
}
