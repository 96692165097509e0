/*
 * Parses, formats, truncates and combines decimal values held as strings, measures and splits text
 * by Shift-JIS byte width, and holds a few date, fraction, table-lookup, zero-test, row-navigation
 * and list helpers. StringToDecimal is the shared parser: the formatting overloads of
 * StringWariai, the truncating arithmetic helpers and the fraction helpers all turn their text
 * back into a decimal through it, so its rules (spaces and commas removed, anything from "E+"
 * dropped, 0 on failure) hold for all of them. MojiByteCount_ShiftJIS is the shared width measure
 * behind the wrapping, cutting, splitting and padding helpers. Nearly every method wraps its work
 * in an empty catch and returns whatever it had built before the exception, instead of throwing.
 * There is no shared state between calls.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Lambda.LISTDB;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Holds only static methods and no fields, so calls need no setup and may come in any order.
    /// </summary>
    class SozokuUtility
    {
        /// <summary>

        /// 最も大きい数を求めます



        /// </summary>

        /// <param name="list_"></param>

        /// <returns></returns>

        public static int Biggest(params int[] list_)
        {

            // Starting from int.MinValue lets the first element always win the comparison. An
            // empty argument list returns int.MinValue. Example: Biggest(3, 7, 5) returns 7.
            int ret = int.MinValue;

            foreach (int o in list_)
            {

                ret = (o > ret) ? o : ret;

            }



            return ret;

        }



        /// <summary>

        /// 最も小さい数を求めます



        /// </summary>

        /// <param name="list_"></param>

        /// <returns></returns>

        public static decimal Smallest(params decimal[] list_)
        {

            // decimal.MaxValue marks "no non-zero value seen yet", because zeros are skipped
            // below. Example: Smallest(0, 5, 2) returns 2, and Smallest(0, 0) returns 0 through
            // the fallback at the end.
            decimal ret = decimal.MaxValue;

            try
            {



                foreach (decimal dmal in list_)
                {

                    if (dmal != 0)
                    {

                        ret = (dmal < ret) ? dmal : ret;

                    }

                }



            }
            catch { }

            // The value is still the marker only when every element was zero or the list was
            // empty, so 0 is returned. A list whose only non-zero value is decimal.MaxValue also
            // lands here.
            if (ret != decimal.MaxValue) { return ret; }

            return 0;

        }



        /// <summary>

        /// 最も小さいゼロじゃない値を求めます



        /// </summary>

        /// <param name="list_"></param>

        /// <returns></returns>

        public static decimal NoZeroTarget(params decimal[] list_)
        {

            // Returns the first non-zero element in array order, not the smallest. Example: (0, 4,
            // 2) gives 4.
            decimal[] alist = list_;



            // The last element is the fallback when every element is zero, so (0, 0) gives 0. This
            // read sits outside the try, so an empty array throws IndexOutOfRangeException to the
            // caller.
            decimal ret = alist[alist.Length - 1];

            bool end = false;

            try
            {

                foreach (decimal dmal in alist)
                {

                    if (dmal != 0)
                    {

                        ret = dmal;

                        end = true;

                    }

                    // The flag stops the scan at the first non-zero element, so later values can't
                    // replace it.
                    if (end) { break; }

                }

            }

            catch { }

            return ret;

        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）をデシマル型に変換する

        /// </summary>

        /// <param name="InStr_"></param>

        /// <returns></returns>

        public static decimal StringToDecimal(string InStr_)
        {

            // Returns 0 for an empty string and for text that does not parse. A null input also
            // ends as 0, because the exception from the Replace call is caught.
            decimal ret = 0; int i = 0;



            try
            {

                if (InStr_ != string.Empty)
                {

                    // SuperTrim strips half-width and full-width spaces anywhere in the text, so
                    // "1 234" parses as 1234.
                    InStr_ = SuperTrim(InStr_);

                    // Commas are grouping marks here, so "1,234,567" becomes "1234567" before
                    // parsing.
                    InStr_ = InStr_.Replace(",", string.Empty);



                    // Everything from "E+" on is dropped, so "1.5E+20" parses as 1.5, the mantissa
                    // alone. Because of the i > 0 test, a string that starts with "E+" is left
                    // whole.
                    i = InStr_.IndexOf("E+");

                    if (i > 0)

                        InStr_ = InStr_.Substring(0, i);



                    // TryParse leaves ret at 0 on failure, and its return value is not needed.
                    // Parsing follows the current culture.
                    decimal.TryParse(InStr_, out ret);



                }



            }

            catch { }



            return ret;

        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）をデシマルフォーマットに変換する　文字列を返す

        /// </summary>

        /// <param name="InStr_"></param>

        /// <returns></returns>

        public static string StringToDecimalFormat(string InStr_)
        {

            string ret = string.Empty;



            try
            {

                // The pattern puts commas between groups of three digits, keeps at least one
                // integer digit and shows up to 20 decimals without trailing zeros. Example:
                // "1234567.50" becomes "1,234,567.5".
                ret = StringToDecimal(InStr_).ToString("###,###,###,###,###,###,##0.####################");

            }

            catch { }



            return ret;

        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）からマイナスとカンマを除き指定文字数でカットする

        /// </summary>

        /// <param name="InStr_"></param>

        /// <param name="Size_"></param>

        /// <param name="IsZero_"></param>

        /// <returns></returns>

        public static string StringCut(string InStr_, int Size_, bool IsZero_, ref Lambda.Print.OutRecClass outrec_)
        {

            // Copies characters other than '-' and ',' until Size_ of them are kept (a period
            // counts toward Size_). It then puts back a leading minus and formats the result
            // through the overload that updates outrec_. Example: "-1,234.5" with Size_ 4 keeps
            // "1234", becomes "-1234", and is then formatted.
            string cutStr = string.Empty; int count = 0;



            try
            {

                if (InStr_ != string.Empty)
                {

                    for (int intCount = 0; intCount < InStr_.Length; intCount++)
                    {

                        if (InStr_.Substring(intCount, 1) != "-" &&

                            InStr_.Substring(intCount, 1) != ",")
                        {

                            cutStr += InStr_.Substring(intCount, 1); count++;



                            if (count >= Size_) break;

                        }

                    }



                    // Only a minus in the first position is restored. A minus found later in the
                    // string is dropped by the copy loop.
                    if (InStr_.Substring(0, 1) == "-")

                        cutStr = "-" + cutStr;



                }



            }

            catch { }



            return StringWariai(cutStr, IsZero_, ref outrec_);

        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）を割合フォーマットに変換する

        /// </summary>

        /// <param name="Wariai_"></param>

        /// <returns></returns>

        public static string StringWariai(string Wariai_)
        {

            // With a period, only the integer part is reformatted with commas, and the fraction is
            // appended unchanged, so its trailing zeros stay. Example: "1234.50" becomes "1,234" +
            // ".50" = "1,234.50". Without a period, the whole value goes through the full decimal
            // pattern.
            int musu = 0; string ZeroStr = Wariai_;

            string Syousu = string.Empty; string Seisu = string.Empty;

            try
            {

                musu = Wariai_.IndexOf('.');

                if (musu != -1)
                {

                    Seisu = StringToDecimal(Wariai_.Substring(0, musu)).ToString("###,###,###,###,###,###,##0");

                    Syousu = Wariai_.Substring(musu, Wariai_.Length - musu);

                    ZeroStr = Seisu + Syousu;

                }

                else ZeroStr = StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################");



                // Reformatting can lose the sign. For "-0.5", the integer part "-0" parses to 0
                // and prints "0", so this step turns "0.5" back into "-0.5". On an empty input,
                // Substring throws and the catch returns the "0" already built.
                if (Wariai_.Substring(0, 1) == "-" && ZeroStr.Substring(0, 1) != "-")

                    ZeroStr = "-" + ZeroStr;

            }

            catch { }



            return ZeroStr;

        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）を割合フォーマットに変換する　ゼロ表示

        /// </summary>

        /// <param name="Wariai_"></param>

        /// <returns></returns>

        public static string StringWariai(string Wariai_, bool IsZero_)
        {

            // Builds the same text as the one-argument overload, but when IsZero_ is false a value
            // that parses to zero becomes an empty string. Example: "0.00" gives "0.00" with
            // IsZero_ true and "" with IsZero_ false.
            int SyosuPoint = 0; string ZeroStr = Wariai_;

            string Seisu = string.Empty; string Syousu = string.Empty;

            try
            {

                SyosuPoint = Wariai_.IndexOf('.');

                if (SyosuPoint != -1)
                {

                    Seisu = StringToDecimal(Wariai_.Substring(0, SyosuPoint)).ToString("###,###,###,###,###,###,##0");

                    Syousu = Wariai_.Substring(SyosuPoint, Wariai_.Length - SyosuPoint);

                    if (IsZero_) { ZeroStr = Seisu + Syousu; }

                    else ZeroStr = StringToDecimal(Wariai_) == 0 ? "" : Seisu + Syousu;

                }

                else

                    if (IsZero_) { ZeroStr = StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################"); }

                    else ZeroStr = StringToDecimal(Wariai_) == 0 ? "" : StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################");



                // When ZeroStr was blanked, ZeroStr.Substring throws and the catch returns the
                // empty string, so a blanked zero never gets a minus.
                if (Wariai_.Substring(0, 1) == "-" && ZeroStr.Substring(0, 1) != "-")

                    ZeroStr = "-" + ZeroStr;

            }

            catch { }



            return ZeroStr;



        }



        /// <summary>
        /// Same formatting as the two-argument overload. The difference is the sign: for records
        /// whose Code is DefNumString, the minus is taken out of the text and reported through
        /// outrec_.
        /// </summary>
        public static string StringWariai(string Wariai_, bool IsZero_, ref Hand.Fendevio.Lambda.Print.OutRecClass outrec_)
        {

            int SyosuPoint = 0; string ZeroStr = Wariai_;

            string Seisu = string.Empty; string Syousu = string.Empty;

            ConfigManager.GetInstance();

            try
            {

                SyosuPoint = Wariai_.IndexOf('.');

                if (SyosuPoint != -1)
                {

                    Seisu = StringToDecimal(Wariai_.Substring(0, SyosuPoint)).ToString("###,###,###,###,###,###,##0");

                    Syousu = Wariai_.Substring(SyosuPoint, Wariai_.Length - SyosuPoint);

                    if (IsZero_) { ZeroStr = Seisu + Syousu; }

                    else ZeroStr = StringToDecimal(Wariai_) == 0 ? "" : Seisu + Syousu;

                }

                else

                    if (IsZero_) { ZeroStr = StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################"); }

                    else ZeroStr = StringToDecimal(Wariai_) == 0 ? "" : StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################");



                // For DefNumString records the returned text carries no minus, and outrec_.IsMinus
                // carries the sign instead. Because outrec_ is passed by ref, the caller sees the
                // flag. It is only ever set to true here and never cleared. Other record codes get
                // the sign restored the same way as the other overloads.
                if (outrec_.Code == Lambda.Print.DrawCode.DefNumString)

                {

                    if (Wariai_.Substring(0, 1) == "-")

                    {

                        // Replace removes every '-' in the text, not only a leading one.
                        ZeroStr = ZeroStr.Replace("-", string.Empty);

                        outrec_.IsMinus = true;

                    }



                }

                else if (Wariai_.Substring(0, 1) == "-" && ZeroStr.Substring(0, 1) != "-")

                    ZeroStr = "-" + ZeroStr;

            }

            catch { }



            return ZeroStr;



        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）を割合フォーマットに変換する 複数カラム　ゼロ表示

        /// </summary>

        /// <param name="Wariai_"></param>

        /// <returns></returns>

        public static string StringWariai(string Wariai_, string Wariai1_, string KugiriMoji_)
        {

            // Joins the two formatted values with KugiriMoji_ when both are present, uses the
            // non-empty one when only one is present, and returns an empty string when both are
            // empty. Example: ("12.5", "3", "/") gives "12.5/3".
            string WKStr = string.Empty;

            try
            {

                if (Wariai_ != string.Empty && Wariai1_ != string.Empty)

                    WKStr = StringWariai(Wariai_) + KugiriMoji_ + StringWariai(Wariai1_);

                else if (Wariai_ != string.Empty && Wariai1_ == string.Empty)

                    WKStr = StringWariai(Wariai_);

                else if (Wariai_ == string.Empty && Wariai1_ != string.Empty)

                    WKStr = StringWariai(Wariai1_);

            }

            catch { }



            return WKStr;



        }



        /// <summary>

        /// 文字列（半角数字・ピリオド可）を割合フォーマットに変換する　表示分数

        /// </summary>

        /// <param name="Wariai_"></param>

        /// <returns></returns>

        public static string StringWariai(string Wariai_, int Anbun_, bool IsZero_)
        {

            // The input is first normalized to exactly eight decimal places, then Anbun_ - 2
            // fraction digits are kept. Digits are cut off, not rounded. Example: "0.123456" with
            // Anbun_ 5 becomes "0.12345600", then "0.123".
            int SyosuPoint = 0; decimal deWari = StringToDecimal(Wariai_);

            Wariai_ = deWari.ToString("###0.00000000");

            string ZeroStr = Wariai_;

            string Seisu = string.Empty; string Syousu = string.Empty;

            try
            {

                SyosuPoint = Wariai_.IndexOf('.');

                if (SyosuPoint != -1)
                {

                    Seisu = StringToDecimal(Wariai_.Substring(0, SyosuPoint)).ToString("###,###,###,###,###,###,##0");

                    Syousu = Wariai_.Substring(SyosuPoint + 1, Wariai_.Length - SyosuPoint - 1);

                    // When Anbun_ - 2 is more than the eight available digits, the fraction is
                    // dropped entirely. When it is 0, the fraction is empty and no period is
                    // written. An Anbun_ below 2 gives a negative length, and the catch then
                    // returns the normalized eight-decimal string.
                    if (Syousu.Length < Anbun_ - 2)

                        Syousu = string.Empty;

                    else
                        Syousu = Syousu.Substring(0, Anbun_ - 2);



                    if (IsZero_)
                    {

                        ZeroStr = Seisu + ((Syousu != string.Empty) ? "." : string.Empty) + Syousu;

                    }

                    else
                    {

                        // The zero test reads the normalized string, so any value that prints as
                        // "0.00000000" is blanked when IsZero_ is false.
                        ZeroStr = StringToDecimal(Wariai_) == 0 ? "" :

                            Seisu + ((Syousu != string.Empty) ? "." : string.Empty) + Syousu;

                    }

                }

                else

                    if (IsZero_)

                        ZeroStr = StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################");

                    else

                        ZeroStr = StringToDecimal(Wariai_) == 0 ? "" : StringToDecimal(Wariai_).ToString("###,###,###,###,###,###,##0.####################");



                // This restores the sign that parsing the integer part loses. Example: "-0.5" with
                // Anbun_ 4 builds "0.50", and this step turns it into "-0.50".
                if (Wariai_.Substring(0, 1) == "-" && ZeroStr.Substring(0, 1) != "-")

                    ZeroStr = "-" + ZeroStr;

            }

            catch { }



            return ZeroStr;

        }



        /// <summary>

        /// 個人の特殊シーンの分数計算で使用

        /// </summary>

        /// <param name="Bunshi_"></param>

        /// <param name="Bunbo_"></param>

        /// <returns></returns>

        public static decimal KojinWariai(int Bunshi_, int Bunbo_)
        {

            // Returns the fraction Bunshi_ / Bunbo_ as a decimal that has gone through the text
            // round trip below.
            string ret = string.Empty;



            // A zero numerator or denominator returns 0 straight away, which also avoids dividing
            // by zero.
            if (Bunshi_ * Bunbo_ == 0) return 0;



            try
            {

                ret = (Convert.ToDecimal(Bunshi_) / Convert.ToDecimal(Bunbo_)).ToString();

                // The quotient text is cut to its first 29 characters and parsed again. Example:
                // 1/3 prints as "0." followed by 28 threes (30 characters), so the result keeps 27
                // threes.
                if (ret.Length > 29) ret = ret.Substring(0, 29);



            }

            catch { }



            return StringToDecimal(ret);

        }



        /// <summary>

        /// 文字列（数字・ピリオド可）をオーバーフローにチェックの上デシマル型に変換

        /// </summary>

        /// <param name="InStr_"></param>

        /// <param name="IsRoundDown_">

        /// Trueで小数点以下を取り除きます

        /// </param>

        /// <returns></returns>

        public static decimal OverFlowCut(string InStr_, bool IsRoundDown_)
        {

            // With IsRoundDown_, the fraction is cut off at the period without rounding, so
            // "123.99" gives 123 and "-1.7" gives -1. The text is then cut to its first 29
            // characters and parsed by StringToDecimal. For example, a 30-digit integer keeps its
            // first 29 digits.
            int i = 0; string Str = InStr_;

            try
            {

                Str = InStr_;

                if (Str != "0")
                {

                    if (IsRoundDown_)
                    {

                        i = Str.IndexOf('.');

                        if (i != -1) Str = Str.Substring(0, i);

                    }

                }



                if (Str.Length > 29) Str = Str.Substring(0, 29);



            }

            catch { }



            return StringToDecimal(Str);

        }



        /// <summary>

        /// オーバーフローチェックしながらデシマル値を割算する関数

        /// </summary>

        /// <param name="A_">割られる値</param>

        /// <param name="B_">割る値</param>

        /// <returns></returns>

        public static decimal OverFlowWarizan(decimal A_, decimal B_)
        {

            // A zero divisor or an overflowing quotient throws inside the try and leaves Str
            // empty, so the method returns 0. Example: OverFlowWarizan(5, 0) returns 0.
            string Str = string.Empty;



            try
            {

                Str = (A_ / B_).ToString();

                if (Str != "0")
                {

                    // Long quotients are cut to 29 characters before parsing, as in KojinWariai.
                    if (Str.Length > 29) Str = Str.Substring(0, 29);

                }



            }

            catch { }



            return StringToDecimal(Str);

        }



        /// <summary>

        /// オーバーフローチェックしながらデシマル値を掛算する関数

        /// </summary>

        /// <param name="A_">第一被乗数</param>

        /// <param name="B_">第二被乗数</param>

        /// <returns></returns>

        public static decimal OverFlowKakezan(decimal A_, decimal B_)
        {

            // The product's fraction is dropped by cutting its text at the period, which truncates
            // toward zero. Example: 2.5 × 3 = 7.5 gives 7, and -2.5 × 3 gives -7. A product that
            // overflows decimal throws, is caught, and returns 0.
            string Str = string.Empty; int i = 0;



            try
            {

                Str = (A_ * B_).ToString();

                if (Str != "0")
                {

                    i = Str.IndexOf('.');

                    if (i != -1)
                    {

                        Str = Str.Substring(0, i);

                        // The 29-character cut applies only to the integer text left after a
                        // period was found.
                        if (Str.Length > 29) Str = Str.Substring(0, 29);



                    }

                }



            }

            catch { }



            return StringToDecimal(Str);

        }



        /// <summary>

        ///オーバーフローチェックしながらデシマル値を掛算（三つ）する関数

        /// </summary>

        /// <param name="A_">第一被乗数</param>

        /// <param name="B_">第二被乗数</param>

        /// <param name="C_">第三被乗数</param>

        /// <returns></returns>

        public static decimal OverFlowKakezan(decimal A_, decimal B_, decimal C_)
        {

            // Applies the same rules as the two-value overload. The first two factors are
            // multiplied before the third, so an overflow in that first step also ends in 0.
            string Str = string.Empty; int i = 0;



            try
            {

                Str = (A_ * B_ * C_).ToString();

                if (Str != "0")
                {

                    i = Str.IndexOf('.');

                    if (i != -1)
                    {

                        Str = Str.Substring(0, i);

                        if (Str.Length > 29) Str = Str.Substring(0, 29);



                    }

                }



            }

            catch { }



            return StringToDecimal(Str);

        }



        /// <summary>

        /// 文字列中の半角・全角スペースを除去

        /// </summary>

        /// <param name="InStr_"></param>

        /// <returns></returns>

        public static string SuperTrim(string InStr_)
        {

            string retStr = InStr_;



            try
            {
                retStr = retStr.Replace(" ", string.Empty);
                retStr = retStr.Replace("　", string.Empty);
            }
            catch { }



            return retStr;



        }

        #region 最小公倍数のためのアルゴリズム

        /// <summary>

        /// Lcmの計算

        /// </summary>

        /// <param name="a"></param>

        /// <param name="b"></param>

        /// <returns></returns>

        public static ulong Lcm(ulong a, ulong b)
        {

            // Example: Lcm(4, 6) = 24 / Gcd(4, 6) = 24 / 2 = 12. A zero argument makes Gcd divide
            // by zero and throw. The array overload only calls this when both denominators are
            // non-zero.
            return (a * b) / Gcd(a, b);

        }

        #endregion



        /// <summary>

        /// プリントでのＬｃｍの活用で使用

        /// </summary>

        /// <param name="Bunshi_"></param>

        /// <param name="Bunbo_"></param>

        /// <returns></returns>

        public static int[] Lcm(int[] Bunshi_, int[] Bunbo_)
        {

            // Adds the fractions Bunshi_[i] / Bunbo_[i] and returns {numerator, denominator},
            // without reducing the result. Example: 1/2 + 1/3 gives a = 1, b = 2 first, then
            // Lcm(2, 3) = 6 and a = 3×1 + 2×1 = 5, so the result is {5, 6}. Example: 1/4 + 1/4
            // gives {2, 4}. Bunbo_ is read at Bunshi_'s indexes. If Bunbo_ is shorter, the
            // exception is swallowed and the sum built so far is returned.
            ulong a = 0; ulong b = 0; ulong Lcm = 0;



            try
            {

                for (int i = 0; i < Bunshi_.Length; i++)
                {

                    // A fraction with a zero numerator or denominator cannot start the sum, so a
                    // and b stay 0 until a usable fraction arrives.
                    if (i == 0)
                    {

                        if (Bunshi_[i] * Bunbo_[i] == 0)
                        {

                            a = 0; b = 0;

                        }

                        else
                        {

                            a = (ulong)Bunshi_[i];

                            b = (ulong)Bunbo_[i];

                        }

                    }

                    else
                    {

                        // a and b both 0 means nothing has been accumulated yet, so this element
                        // is treated like the first one.
                        if (a == 0 && b == 0)
                        {

                            if (Bunshi_[i] * Bunbo_[i] == 0)
                            {

                                a = 0; b = 0;

                            }

                            else
                            {

                                a = (ulong)Bunshi_[i];

                                b = (ulong)Bunbo_[i];

                            }

                        }

                        else
                        {

                            // Bunboが違うときは通分する

                            if (b != (ulong)Bunbo_[i])
                            {

                                // Fractions with a zero numerator or denominator are skipped here,
                                // which keeps Lcm away from a zero argument.
                                if (a * b != 0 && (long)Bunbo_[i] * (long)Bunshi_[i] != 0)
                                {

                                    Lcm = Sozok37.SozokuUtility.Lcm((ulong)b, (ulong)Bunbo_[i]);

                                    a = ((Lcm / b) * a) + ((Lcm / (ulong)(long)Bunbo_[i]) * (ulong)Bunshi_[i]);

                                    b = Lcm;

                                }

                            }

                            // 同分母のための加算

                            else
                            {

                                // With equal denominators the numerators just add, so a zero
                                // numerator adds nothing.
                                a += (ulong)Bunshi_[i];

                            }

                        }

                    }

                }

            }

            catch { }



            // a and b are converted back to int. {0, 0} means no usable fraction was found.
            return new int[2] { (int)a, (int)b };



        }



        /// <summary>

        /// Gcdの計算

        /// </summary>

        /// <param name="a"></param>

        /// <param name="b"></param>

        /// <returns></returns>

        public static ulong Gcd(ulong a, ulong b)
        {

            // Swapping so that a is at least b lets the Euclidean loop run. Example: Gcd(4, 6)
            // becomes Gcd(6, 4), then 6 % 4 = 2, then 4 % 2 = 0, and the result is 2.
            if (a < b) return Gcd(b, a);

            ulong k = 0;

            do
            {

                k = a % b;

                a = b;

                b = k;

            }

            while (k != 0);

            return a;

        }



        /// <summary>

        /// ＬＣＭ演算をした分母分子配列から小数点表示にして返す

        /// </summary>

        /// <param name="Bunshi_">加算分子値</param>

        /// <param name="Bunbo_">加算分母値</param>

        /// <returns></returns>

        public static decimal SumLcm(int[] Bunshi_, int[] Bunbo_)
        {

            decimal ret = 0; int[] Aretu;

            try
            {

                // The quotient is computed only when both parts are non-zero. Example: 1/2 and 1/3
                // give {5, 6}, which returns 0.8333333333333333333333333333. If nothing usable was
                // found, the result is 0.
                Aretu = Lcm(Bunshi_, Bunbo_);

                //Aretu[0]だけだと分子分母に小数点が入る可能性あり、独自仕様に

                ret = ((Aretu[0] * Aretu[1]) == 0) ? 0 : (decimal)Aretu[0] / (decimal)Aretu[1];



            }

            catch { }



            return ret;



        }



        /// <summary>

        ///  テキストの取り込み　最大バイト数を決めて改行を入れる

        /// </summary>

        /// <param name="Str_"></param>

        /// <param name="Line_">最大バイト数</param>

        /// <returns></returns>

        public static string NewLineImport(string Str_, int Line_)
        {

            string retStr = string.Empty;

            string WorkStr = string.Empty;

            // Line_ is the maximum Shift-JIS byte width of one line.
            int ByteCount = Line_;   //１行のバイト数になる

            int moji = 0;



            if (Str_ == string.Empty) return string.Empty;



            // A string that already fits is returned unchanged. Longer strings are rebuilt one
            // character at a time while the running width is tracked.
            if (MojiByteCount(Str_) > ByteCount)
            {

                for (int i = 0; i < Str_.Length; i++)

                {

                    WorkStr = Str_.Substring(i, 1);

                    moji += MojiByteCount_ShiftJIS(WorkStr);



                    // A line that is exactly full gets its newline after the character, so a
                    // string ending on a boundary ends with "\n". Example: Line_ 2 and "abcd" give
                    // "ab\ncd\n".
                    if (moji == ByteCount)
                    {

                        retStr = retStr + WorkStr + "\n";

                        moji = 0;

                    }

                    else if (moji > ByteCount)
                    {

                        // A character that would push the line past Line_ starts the next line, so
                        // a two-byte character is never split across lines. The counter restarts
                        // at that character's width. Example: Line_ 4 and "aあいb" give "aあ\nいb".
                        retStr = retStr + "\n" + WorkStr;

                        moji = MojiByteCount_ShiftJIS(WorkStr);

                    }

                    else
                    {

                        retStr += WorkStr;


                    }

                }

            }

            else
            {

                retStr = Str_;


            }



            return retStr;


        }



        /// <summary>

        /// 指定バイト以下の文字列を取得する

        /// </summary>

        /// <param name="Str_"></param>

        /// <param name="Line_"></param>

        /// <returns></returns>

        public static string MojiCutString(string Str_, int Line_)
        {

            bool Flg = false;

            string retStr = string.Empty;

            string WorkStr = string.Empty;

            int moji = 0;

            Encoding enc = Encoding.GetEncoding("Shift-JIS");



            // Keeps the longest leading part that fits in Line_ bytes. Example: Line_ 3 and "aあい"
            // give "aあ", because adding "い" would reach 5 bytes.
            if (MojiByteCount(Str_) > Line_)
            {

                for (int i = 0; i < Str_.Length; i++)

                {

                    WorkStr = Str_.Substring(i, 1);

                    moji += MojiByteCount_ShiftJIS(WorkStr);



                    if (moji > Line_)
                    {

                        Flg = true;

                    }

                    else
                    {

                        retStr = retStr + WorkStr;


                    }



                    // Stopping at the first character that doesn't fit keeps a two-byte character
                    // from being counted half.
                    if (Flg) { break; }



                }

            }

            else
            {

                retStr = Str_;


            }



            return retStr;



        }



        /// <summary>

        /// 文字列のバイト値を返す

        /// </summary>

        /// <param name="Str_"></param>

        /// <returns></returns>

        public static int MojiByteCount(string Str_)
        {

            // Adds the Shift-JIS width of each character. Example: "aあ" gives 1 + 2 = 3. A null
            // string gives 0 because the exception is caught.
            int retInt = 0; string WorkStr = string.Empty;



            try
            {

                for (int i = 0; i < Str_.Length; i++)
                {

                    WorkStr = Str_.Substring(i, 1);



                    retInt += MojiByteCount_ShiftJIS(WorkStr);



                }
            }
            catch { }



            return retInt;



        }

        /// <summary>

        /// 文字列をバイト数で分割



        /// </summary>

        /// <param name="Address_">文字列</param>

        /// <returns>分割文字列</returns>

        public static string[] Sozok_Addr(string Address_)
        {

            // Splits the text into two pieces of at most 24 bytes each. When a third piece would
            // be needed, retStr[2] throws, and the catch returns the two pieces with the rest
            // dropped. Example: 30 two-byte characters give 12 in each piece.
            int Size = 0; int Count = 0; string WorkStr = string.Empty;

            string[] retStr = new string[2];



            try
            {

                // Starting both slots as empty strings means an unused second slot comes back as
                // "" rather than null.
                retStr[0] = string.Empty; retStr[1] = string.Empty;

                if (Address_ == string.Empty)
                {

                    retStr[0] = string.Empty; retStr[1] = string.Empty;

                }

                else
                    for (int i = 0; i < Address_.Length; i++)

                    {

                        WorkStr = Address_.Substring(i, 1);

                        Size += MojiByteCount_ShiftJIS(WorkStr);



                        // Crossing 24 bytes moves to the next slot, and the counter restarts at
                        // the width of the character that overflowed.
                        if (Size > 24)
                        {

                            Size = MojiByteCount_ShiftJIS(WorkStr);

                            Count++;

                            retStr[Count] = retStr[Count] + WorkStr;

                        }

                        else
                        {

                            retStr[Count] = retStr[Count] + WorkStr;

                        }



                    }



            }

            catch { }



            return retStr;

        }

        /// <summary>

        /// 住所の末尾のみのスペース消去

        /// </summary>

        /// <param name="InStr_"></param>

        /// <returns></returns>

        public static string AddressTrim(string InStr_)
        {

            string Moji = string.Empty; string retStr = InStr_;

            bool end = false;

            int start = 0; int tento = 0;





            try
            {

                end = false;



                // When the last character is not a space, the loop is skipped and tento stays 0.
                // An empty string makes this Substring throw, and the catch leaves tento at 0.
                Moji = InStr_.Substring(InStr_.Length - 1, 1);

                if (Moji == " " ||

                    Moji == "　")

                    for (int i = InStr_.Length - 1; i >= 0; i--)
                    {

                        Moji = InStr_.Substring(i, 1);



                        if (Moji == " " || Moji == "　") tento++;

                        else end = true;



                        if (end)
                            break;



                    }



            }

            catch { }



            // An empty input is returned as is, without going through SpaceConvert.
            if (retStr != string.Empty)
                return Utility.SpaceConvert(retStr.Substring(start, retStr.Length - start - tento));



            return retStr;

        }



        /// <summary>

        /// Shift-JISのbyte単位での文字列の長さ

        /// </summary>

        /// <param name="Str_"></param>

        /// <returns></returns>

        public static int MojiByteCount_ShiftJIS(string Str_)
        {

            // Shift-JIS counts ASCII as 1 byte and kanji or kana as 2. If the encoding cannot be
            // obtained or counting throws, the UTF-8-based count below is used instead.
            int intRet = 2; Encoding enc = Encoding.GetEncoding("Shift-JIS");

            try { intRet = enc.GetByteCount(Str_); }

            catch { intRet = MojiByteCount_Unicode(Str_); }

            return intRet;

        }



        private static int MojiByteCount_Unicode(string Str_)
        {

            // A UTF-8 width of 3, which most kana and kanji have, is reported as 2 to match
            // Shift-JIS. Any other width is returned as the raw UTF-8 count. Example: "あ" counts
            // as 2 and "a" as 1. Callers in this class pass single characters. If UTF-8 counting
            // also fails, the initial 2 is returned.
            int UnicodeSize = 3; int intRet = 2; Encoding enc = Encoding.GetEncoding("utf-8");



            try
            {

                if (enc.GetByteCount(Str_) == UnicodeSize)

                    intRet = 2;

                else

                    intRet = enc.GetByteCount(Str_);



            }

            catch { }



            return intRet;



        }



        /// <summary>

        /// 文字列数が指定バイト数以下の時に、不足する右スペース文をつける

        /// </summary>

        /// <param name="Str_"></param>

        /// <param name="Size_"></param>

        /// <returns></returns>

        public static string MojiRightSpaceAdd(string Str_, int Size_, bool SpaceConvert = true)
        {

            string retStr = Str_;



            try
            {

                // Appends one half-width space per missing byte. Example: "あ" (2 bytes) with Size_
                // 5 gets three spaces. A string already at or over Size_ is left unchanged.
                if (MojiByteCount(Str_) < Size_)

                    for (int i = MojiByteCount(Str_); i < Size_; i++)
                    {

                        retStr = retStr + " ";


                    }



            }

            catch { }

            if (SpaceConvert)
                return Utility.SpaceConvert(retStr);



            return retStr;



        }



        /// <summary>

        /// 文字列数が指定バイト数以下の時に、不足する左スペース文をつける

        /// </summary>

        /// <param name="Str_"></param>

        /// <param name="Size_"></param>

        /// <returns></returns>

        public static string MojiLeftSpaceAdd(string Str_, int Size_)
        {

            string retStr = Str_; string SpaceStr_ = string.Empty;



            try
            {

                // Pads on the left in the same way as MojiRightSpaceAdd. Unlike that method, the
                // result always goes through Utility.SpaceConvert.
                if (MojiByteCount(Str_) < Size_)
                {

                    for (int i = MojiByteCount(Str_); i < Size_; i++)
                    {

                        SpaceStr_ = SpaceStr_ + " ";


                    }



                    retStr = SpaceStr_ + retStr;

                }



            }

            catch { }



            return Utility.SpaceConvert(retStr);



        }



        /// <summary>

        /// ＣシーンＣ１－０１－００専門の利用：文字列が３バイト未満の時足りない数だけ全角スペースまたは半角スペースを左につける

        /// </summary>

        /// <param name="Str_"></param>

        /// <returns></returns>

        public static string MojiLeftSpaceC10100(string Str_)
        {

            string retStr = Str_; string SpaceStr_ = string.Empty;



            try
            {

                if (MojiByteCount(Str_) < 3)
                {

                    int dakuten = 3 - MojiByteCount(Str_);



                    if (dakuten == 1)
                    {

                        SpaceStr_ = SpaceStr_ + " ";

                    }

                    else if (dakuten == 2)
                    {

                        SpaceStr_ = SpaceStr_ + "　";

                    }



                    retStr = SpaceStr_ + retStr;

                }



            }

            catch { }



            return retStr;



        }



        /// <summary>

        /// 日数を計算する　指定の日付に足す日数

        /// </summary>

        /// <param name="Nengo_"></param>

        /// <param name="Year_"></param>

        /// <param name="Month_"></param>

        /// <param name="Day_"></param>

        /// <returns></returns>

        public static decimal 算出日数(string Nengo_, int Year_, int Month_, int Day_)
        {

            // Converts the era date to check that it is valid, then counts days as Year × 365,
            // plus the days of the months before Month_ with February fixed at 28, plus Day_.
            // Example: Gregorian year 2020, Month_ 3 and Day_ 10 give 737300 + 59 + 10 = 737369.
            int tuki = 0; DateTime retDate = DateTime.MinValue;



            try
            {

                retDate = CalculateCommon.WarekiToDateTime(Nengo_, Year_, Month_, Day_);



                if (retDate == DateTime.MinValue)
                    return 0;



                // Adds up the lengths of months 1 to Month_ - 1. February always counts 28 days,
                // so leap years don't change the result.
                for (int i = 1; i <= Month_ - 1; i++)
                {

                    switch (i)
                    {

                        case 2: tuki += 28; break;

                        case 4:

                        case 6:

                        case 9:

                        case 11: tuki += 30; break;

                        default: tuki += 31; break;

                    }

                }



            }

            catch { }



            return (retDate.Year * 365) + tuki + Day_;

        }



        /// <summary>

        /// 教本テキストp83の税額表対応のメソッド

        /// </summary>

        /// <param name="Kingaku_">取得額</param>

        /// <returns></returns>

        public static decimal 税額表B(decimal Kingaku_)
        {

            decimal ret = 0;



            try
            {

                // Each band is amount × rate minus a fixed amount, and the fixed amounts make
                // neighbouring bands give the same value at their shared edge. Example: at
                // 2,000,000 both the 10% and the 15% - 100,000 formulas give 200,000. 2,500,000
                // gives 375,000 - 100,000 = 275,000. The result then goes through
                // Utility.RoundDown with 0 digits.
                if (Kingaku_ <= 2000000) { ret = (Kingaku_ * 10) / 100; }

                else if (Kingaku_ > 2000000 && Kingaku_ <= 3000000) { ret = (Kingaku_ * 15) / 100 - 100000; }

                else if (Kingaku_ > 3000000 && Kingaku_ <= 4000000) { ret = (Kingaku_ * 20) / 100 - 250000; }

                else if (Kingaku_ > 4000000 && Kingaku_ <= 6000000) { ret = (Kingaku_ * 30) / 100 - 650000; }

                else if (Kingaku_ > 6000000 && Kingaku_ <= 10000000) { ret = (Kingaku_ * 40) / 100 - 1250000; }

                else if (Kingaku_ > 10000000 && Kingaku_ <= 15000000) { ret = (Kingaku_ * 45) / 100 - 1750000; }

                else if (Kingaku_ > 15000000 && Kingaku_ <= 30000000) { ret = (Kingaku_ * 50) / 100 - 2500000; }

                else if (Kingaku_ > 30000000) { ret = (Kingaku_ * 55) / 100 - 4000000; }



            }

            catch { }



            return Utility.RoundDown(ret, 0);

        }



        /// <summary>

        /// 教本テキストp145の税額表対応のメソッド

        /// </summary>

        /// <param name="Kingaku_">取得額</param>

        /// <returns></returns>

        public static decimal 税額表D(decimal Kingaku_)
        {

            decimal ret = 0;



            try
            {

                // Uses the same band scheme with different edges and fixed amounts, and the bands
                // also meet at their edges. Example: at 4,000,000 both 15% - 100,000 and 20% -
                // 300,000 give 500,000. 5,000,000 gives 1,000,000 - 300,000 = 700,000.
                if (Kingaku_ <= 2000000) { ret = (Kingaku_ * 10) / 100; }

                else if (Kingaku_ > 2000000 && Kingaku_ <= 4000000) { ret = (Kingaku_ * 15) / 100 - 100000; }

                else if (Kingaku_ > 4000000 && Kingaku_ <= 6000000) { ret = (Kingaku_ * 20) / 100 - 300000; }

                else if (Kingaku_ > 6000000 && Kingaku_ <= 10000000) { ret = (Kingaku_ * 30) / 100 - 900000; }

                else if (Kingaku_ > 10000000 && Kingaku_ <= 15000000) { ret = (Kingaku_ * 40) / 100 - 1900000; }

                else if (Kingaku_ > 15000000 && Kingaku_ <= 30000000) { ret = (Kingaku_ * 45) / 100 - 2650000; }

                else if (Kingaku_ > 30000000 && Kingaku_ <= 45000000) { ret = (Kingaku_ * 50) / 100 - 4150000; }

                else if (Kingaku_ > 40000000) { ret = (Kingaku_ * 55) / 100 - 6400000; }



            }

            catch { }



            return Utility.RoundDown(ret, 0);

        }



        // 目的  ： 引数の値が0かどうかのチェック



        /// <summary>

        /// ２つの値を乗算してゼロになるかどうかを調べる

        /// </summary>

        /// <param name="A1_">第一被乗数</param>

        /// <param name="A2_">第二被乗数</param>

        /// <returns></returns>

        public static bool IsZeroHantei(decimal A1_, decimal A2_)
        {

            bool final = true;



            try
            {

                // A product too large for decimal throws OverflowException, which counts as
                // non-zero. A product too small for decimal rounds to 0, so 0.0000000000000001 ×
                // 0.0000000000000001 reports true.
                final = ((A1_ * A2_) == 0);

            }

            catch (OverflowException)
            {

                final = false;



            }

            catch (Exception)
            {

                final = true;



            }



            return final;

        }



        /// <summary>

        /// 渡された配列の中に０があるかどうか判定。ゼロが含まれるか判定

        /// </summary>

        /// <param name="_dmal"></param>

        /// <param name="Count_">何回０があったらダメとするか</param>

        /// <param name="Over_">Countを超えていたらダメとするか</param>

        /// <returns></returns>

        public static bool IsZeroHantei(decimal[] _dmal, int Count_, bool Over_)
        {

            // Counts the zeros in the array. A null array counts 0 because the exception is
            // caught.
            int count = 0;



            try
            {

                foreach (decimal _dmal1 in _dmal)
                {

                    if (_dmal1 == 0) { count++; }



                }



            }

            catch { }



            // With Over_ false the result is true only when the zero count equals Count_ exactly.
            // With Over_ true it is true when the count is at least Count_. Example: [0, 5, 0]
            // with Count_ 2 is true either way, and with Count_ 1 it is true only when Over_ is
            // true.
            if (Over_ == false)
            {

                if (Count_ != count) { return false; }

                return true;

            }

            else
            {

                if (Count_ > count) { return false; }

                return true;



            }



        }



        /// <summary>

        /// rowListの現在選択されている位置から見て、指定属性列が１でない次の行（上下キーの方向）を返す

        /// </summary>

        /// <param name="RowList_"></param>

        /// <param name="ActiveRow_"></param>

        /// <param name="AttrField_"></param>

        /// <returns></returns>

        public static int GetActiveNextRow(

            Hand.Fendevio.Lambda.Controls.RowList RowList_, int ActiveRow_, string AttrField_, Keys key_)
        {

            // Walks from the row after (Down) or before (Up) ActiveRow_ to the nearest row whose
            // AttrField_ value, read as a byte, is not 1. Example: attributes [0, 1, 1, 0] with
            // ActiveRow_ 0 and Down give 3. When no row qualifies, or another key is pressed, or
            // the cast throws, the result is 0, the same as a real match on row 0.
            int nextRow = 0;

            bool end = false;



            try
            {

                if (key_ == Keys.Down)

                    for (int i = ActiveRow_ + 1; i < RowList_.meisai.RowsCount; i++)
                    {

                        if ((byte)RowList_.meisai.DataRows[i][AttrField_] != 1)
                        {

                            end = true;

                            nextRow = i;

                        }

                        if (end) break;

                    }

                else if (key_ == Keys.Up)

                    for (int i = ActiveRow_ - 1; i >= 0; i--)
                    {

                        if ((byte)RowList_.meisai.DataRows[i][AttrField_] != 1)
                        {

                            end = true;

                            nextRow = i;

                        }

                        if (end) break;

                    }

            }

            catch { }



            return nextRow;

        }



        /// <summary>

        /// 開始年月日と終了年月日を与えて経過年数を戻す

        /// </summary>

        /// <param name="baseDay"></param>

        /// <param name="day"></param>

        /// <param name="InToday"></param>

        /// <param name="TukisuRound"></param>

        /// <returns></returns>

        public static int GetElapsedYears(int[] baseDay, int[] day,

            bool InToday = false, bool TukisuRound = false)
        {

            int Total = 0;

            DateTime w_baseDay = DateTime.MinValue; DateTime w_day = DateTime.MinValue;



            // 年月日の書式に問題がある場合は経過年数0を返します

            if (baseDay.Length == 3 && day.Length == 3
                && DateTime.TryParse(string.Format("{0}/{1}/{2}", baseDay[0], baseDay[1], baseDay[2]), out w_baseDay)
                && DateTime.TryParse(string.Format("{0}/{1}/{2}", day[0], day[1], day[2]), out w_day))

                Total = GetElapsedMonths(w_baseDay, w_day, InToday);

            // Whole years come from the elapsed months divided by 12. With TukisuRound, 6 or more
            // leftover months add one year. Example: 30 months gives 2, or 3 with rounding.
            int retInt2; int retInt1 = Total / 12;



            if (TukisuRound == false)

                retInt2 = 0;

            else if (Total % 12 < 6)

                retInt2 = 0;

            else

                retInt2 = 1;



            return retInt1 + retInt2;



        }



        /// <summary>

        /// 開始年月日と最終年月日を与えて経過月数を戻す

        /// </summary>

        /// <param name="baseDay"></param>

        /// <param name="day"></param>

        /// <returns></returns>

        private static int GetElapsedMonths(DateTime baseDay, DateTime day,

            bool InToday = false)
        {

            // Without InToday, the count starts the day after baseDay. So 2020-01-15 to 2020-03-15
            // counts from the 16th and gives 1 month.
            if (InToday == false)
            {

                baseDay = baseDay.AddDays(1);

            }



            // 最終日で計算した方が小さい場合は何もせず、0を返却します。

            if (day < baseDay)

                return 0;



            // 最終年と(指定年-1)の年の月数、最終月と(指定月-1)の月数

            // それぞれで単純に足し合わせて、(指定月-1)の月を引いた経過日数を算出

            int intRet = (((day.Year - baseDay.Year) * 12)

                        + (day.Month - baseDay.Month));



            // && binds tighter than ||, so the raw month count stands when the end day has reached
            // the start day, or when the end day is the last day of its month. Example: 2020-01-31
            // to 2020-02-29 with InToday gives 1, because the 29th is February's last day.
            // 2020-01-15 to 2020-03-14 falls through to 2 - 1 = 1.
            if (baseDay.Day <= day.Day

                || day.Day == DateTime.DaysInMonth(day.Year, day.Month)

                && day.Day <= baseDay.Day)
            {

                return intRet;


            }



            // 日数も経過している場合は、intRetを返却

            // 算出上無意味な為、-1をして返却

            return intRet - 1;

        }



        /// <summary>

        /// 複数欄list値取込み

        /// </summary>

        /// <param name="D"></param>

        /// <param name="FieldNo_">リスト表示項目CDD欄番号</param>

        /// <param name="value_">加える値</param>

        public static void AddMakeList(DataManager D, string FieldNo_, string value_)
        {

            try
            {

                // dru supplies the field name that the rebuilt list is stored under at the end.
                LISTTABLERow dru = ListManager.SelectDataRow(FieldNo_, string.Empty);

                string[,] List = ListManager.GetList(D, FieldNo_, "");



                List<string> alist = new List<string>();



                // List.Length counts every cell, so for the two-column array Length / 2 is its row
                // count. Rows 0 and 1 are handled separately, and only column 0 of rows 2 onward
                // is collected.
                for (int i = 2; i < (List.Length / 2); i++)
                {

                    alist.Add(List[i, 0]);

                }



                // The duplicate check uses the trimmed value_, but the untrimmed value_ is what
                // gets appended. A null value_ throws here, and nothing is stored.
                if (alist.IndexOf(value_.Trim()) < 0)
                {

                    alist.Add(value_);



                }



                // The rebuilt array copies row 0 from the original, sets row 1 to blanks and then
                // lists the entries. Column 1 of every entry is reset to an empty string.
                string[,] _list = new string[alist.Count + 2, 2];

                _list[0, 0] = List[0, 0]; _list[0, 1] = List[0, 1];

                _list[1, 0] = string.Empty; _list[1, 1] = string.Empty;



                int Cnt = 2; foreach (string a in alist)
                {

                    _list[Cnt, 0] = a;

                    _list[Cnt, 1] = string.Empty; Cnt++;

                }



                // Any exception before this assignment leaves the stored list unchanged, because
                // the catch is empty.
                D[dru.FIELDNAME].L[null] = _list;



            }

            catch { }





        }









    }

}
