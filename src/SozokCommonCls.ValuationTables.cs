using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 財産評価基本通達の補正率・加算率と、税額の速算表
    /// 地区区分（HTOTI11.C39）は 0 ビル街地区、1 高度商業地区、2 繁華街地区、3 普通商業・併用住宅地区、
    /// 4 普通住宅地区、5 中小工場地区、6 大工場地区。表にない値や該当しないときは 0 を返します。
    /// </summary>
    public static partial class SozokCommonCls
    {
        #region 宅地の評価（財産評価基本通達 付表1～9、20-2）

        /// <summary>付表1 奥行価格補正率表の奥行距離の区切り（m 以上）</summary>
        private static readonly decimal[] _OkuyukiKugiri =
            { 0, 4, 6, 8, 10, 12, 14, 16, 20, 24, 28, 32, 36, 40, 44, 48, 52, 56, 60, 64, 68, 72, 76, 80, 84, 88, 92, 96, 100 };

        /// <summary>付表1 奥行価格補正率表（地区区分ごと、_OkuyukiKugiri の区分の順）</summary>
        private static readonly decimal[][] _Okuyuki =
        {
            new decimal[] { 0.80m, 0.80m, 0.84m, 0.88m, 0.90m, 0.91m, 0.92m, 0.93m, 0.94m, 0.95m, 0.96m, 0.97m, 0.98m, 0.99m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 0.99m, 0.97m, 0.95m },
            new decimal[] { 0.90m, 0.92m, 0.94m, 0.96m, 0.98m, 0.99m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 0.99m, 0.98m, 0.97m, 0.96m, 0.95m, 0.94m, 0.93m, 0.92m, 0.90m, 0.88m, 0.86m, 0.84m, 0.82m, 0.80m },
            new decimal[] { 0.90m, 0.92m, 0.95m, 0.97m, 0.99m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 0.98m, 0.96m, 0.94m, 0.92m, 0.90m, 0.88m, 0.87m, 0.86m, 0.85m, 0.84m, 0.83m, 0.82m, 0.81m, 0.80m, 0.80m, 0.80m, 0.80m, 0.80m, 0.80m },
            new decimal[] { 0.90m, 0.92m, 0.95m, 0.97m, 0.99m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 0.97m, 0.95m, 0.93m, 0.91m, 0.89m, 0.88m, 0.87m, 0.86m, 0.85m, 0.84m, 0.83m, 0.82m, 0.81m, 0.80m, 0.80m, 0.80m, 0.80m, 0.80m },
            new decimal[] { 0.90m, 0.92m, 0.95m, 0.97m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 0.97m, 0.95m, 0.93m, 0.92m, 0.91m, 0.90m, 0.89m, 0.88m, 0.87m, 0.86m, 0.85m, 0.84m, 0.83m, 0.83m, 0.82m, 0.82m, 0.81m, 0.81m, 0.81m, 0.80m },
            new decimal[] { 0.85m, 0.90m, 0.93m, 0.95m, 0.96m, 0.97m, 0.98m, 0.99m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 0.99m, 0.98m, 0.97m, 0.96m, 0.96m, 0.93m, 0.93m, 0.90m, 0.90m, 0.90m, 0.90m },
            new decimal[] { 0.85m, 0.90m, 0.93m, 0.95m, 0.96m, 0.97m, 0.98m, 0.99m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
        };

        /// <summary>
        /// 付表1 奥行価格補正率（奥行距離 m）
        /// </summary>
        public static decimal 奥行価格補正率(decimal 地区区分_, decimal 奥行距離_)
        {
            // Districts outside 0–6 or non-integers give -1, and this returns 0.
            int k = ChikuIndex(地区区分_);
            if (k < 0 || 奥行距離_ <= 0)
            {
                return 0;
            }
            // Worked example: district 4 with a depth of 7 m falls in the 6 m bracket (index 2),
            // giving 0.95. Depths of 100 m or more use the last column.
            return _Okuyuki[k][KugiriIndex(_OkuyukiKugiri, 奥行距離_)];
        }

        /// <summary>
        /// 付表2 側方路線影響加算率（角地区分 0 角地、1 準角地）
        /// </summary>
        public static decimal 側方路線影響加算率(decimal 地区区分_, decimal 角地区分_)
        {
            // The arrays are indexed by district 0–6, in the order given in the class summary.
            decimal[] kadochi = { 0.07m, 0.10m, 0.10m, 0.08m, 0.03m, 0.03m, 0.02m };
            decimal[] junKadochi = { 0.03m, 0.05m, 0.05m, 0.04m, 0.02m, 0.02m, 0.01m };
            int k = ChikuIndex(地区区分_);
            if (k < 0)
            {
                return 0;
            }
            if (角地区分_ == 0)
            {
                return kadochi[k];
            }
            // Any corner class other than 0 or 1 gives 0.
            return 角地区分_ == 1 ? junKadochi[k] : 0;
        }

        /// <summary>
        /// 付表3 二方路線影響加算率
        /// </summary>
        public static decimal 二方路線影響加算率(decimal 地区区分_)
        {
            decimal[] rate = { 0.03m, 0.07m, 0.07m, 0.05m, 0.02m, 0.02m, 0.02m };
            int k = ChikuIndex(地区区分_);
            return k < 0 ? 0 : rate[k];
        }

        /// <summary>
        /// 付表4 地積区分（0 Ａ、1 Ｂ、2 Ｃ。表にない地区区分は -1）
        /// </summary>
        public static int 地積区分(decimal 地区区分_, decimal 地積_)
        {
            // A threshold of 0 marks districts with no table (0 and 6), which return -1.
            decimal[] a = { 0, 1000m, 450m, 650m, 500m, 3500m, 0 };
            decimal[] b = { 0, 1500m, 700m, 1000m, 750m, 5000m, 0 };
            int k = ChikuIndex(地区区分_);
            if (k < 0 || a[k] == 0)
            {
                return -1;
            }
            // Both bounds are "less than". Example: district 4 with 600 ㎡ is at least 500 and
            // under 750, so it is Ｂ (1).
            return 地積_ < a[k] ? 0 : (地積_ < b[k] ? 1 : 2);
        }

        /// <summary>付表5 不整形地補正率表（かげ地割合 10% から 5% ごと、地積区分 Ａ・Ｂ・Ｃ）</summary>
        private static readonly decimal[][] _FuseikeiShogyo =
        {
            new decimal[] { 0.99m, 0.98m, 0.97m, 0.96m, 0.94m, 0.92m, 0.90m, 0.87m, 0.84m, 0.80m, 0.76m, 0.70m },
            new decimal[] { 0.99m, 0.99m, 0.98m, 0.98m, 0.97m, 0.95m, 0.93m, 0.91m, 0.89m, 0.87m, 0.84m, 0.75m },
            new decimal[] { 1.00m, 0.99m, 0.99m, 0.99m, 0.98m, 0.98m, 0.97m, 0.95m, 0.93m, 0.90m, 0.86m, 0.80m },
        };

        private static readonly decimal[][] _FuseikeiJutaku =
        {
            new decimal[] { 0.98m, 0.96m, 0.94m, 0.92m, 0.90m, 0.88m, 0.85m, 0.82m, 0.79m, 0.75m, 0.70m, 0.60m },
            new decimal[] { 0.99m, 0.98m, 0.97m, 0.95m, 0.93m, 0.91m, 0.88m, 0.85m, 0.82m, 0.78m, 0.73m, 0.65m },
            new decimal[] { 0.99m, 0.99m, 0.98m, 0.97m, 0.96m, 0.94m, 0.92m, 0.90m, 0.87m, 0.83m, 0.78m, 0.70m },
        };

        /// <summary>
        /// 付表5 不整形地補正率（地積区分は 地積区分() の値、かげ地割合は %）
        /// 表は高度商業・繁華街・普通商業・併用住宅・中小工場地区と普通住宅地区。ビル街・大工場地区とかげ地割合 10% 未満は 0。
        /// </summary>
        public static decimal 不整形地補正率(decimal 地区区分_, int 地積区分_, decimal かげ地割合_)
        {
            int k = ChikuIndex(地区区分_);
            if (k < 0 || 地積区分_ < 0 || 地積区分_ > 2 || かげ地割合_ < 10m)
            {
                return 0;
            }
            // District 4 uses the residential table, and every other valid district uses the
            // commercial one. When 地積区分_ comes from 地積区分(), districts 0 and 6 arrive as -1 and
            // have already returned 0.
            decimal[][] table = (k == 4) ? _FuseikeiJutaku : _FuseikeiShogyo;
            // The column index is the 5-point step above 10%, truncated. For example, 27% gives 3
            // (the 25% column), and 65% or more is capped at column 11.
            int i = (int)((かげ地割合_ - 10m) / 5m);
            return table[地積区分_][i > 11 ? 11 : i];
        }

        /// <summary>
        /// 付表6 間口狭小補正率（間口距離 m、区切り 4・6・8・10・16・22・28 m 以上）
        /// ビル街地区の 8m 未満は表にないため補正しません（1.00）。
        /// </summary>
        public static decimal 間口狭小補正率(decimal 地区区分_, decimal 間口距離_)
        {
            decimal[] kugiri = { 0, 4, 6, 8, 10, 16, 22, 28 };
            decimal[][] table =
            {
                new decimal[] { 1.00m, 1.00m, 1.00m, 0.95m, 0.97m, 0.98m, 0.99m, 1.00m },
                new decimal[] { 0.85m, 0.94m, 0.97m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
                new decimal[] { 0.90m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
                new decimal[] { 0.90m, 0.97m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
                new decimal[] { 0.90m, 0.94m, 0.97m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
                new decimal[] { 0.80m, 0.85m, 0.90m, 0.95m, 1.00m, 1.00m, 1.00m, 1.00m },
                new decimal[] { 0.80m, 0.85m, 0.90m, 0.95m, 0.97m, 0.98m, 0.99m, 1.00m },
            };
            int k = ChikuIndex(地区区分_);
            if (k < 0 || 間口距離_ <= 0)
            {
                return 0;
            }
            // Example: district 4 with a frontage of 5 m falls in the 4 m bracket (index 1),
            // giving 0.94.
            return table[k][KugiriIndex(kugiri, 間口距離_)];
        }

        /// <summary>
        /// 付表7 奥行長大補正率（奥行距離÷間口距離、区切り 2・3・4・5・6・7・8 以上。2 未満は 1.00）
        /// </summary>
        public static decimal 奥行長大補正率(decimal 地区区分_, decimal 奥行間口比_)
        {
            decimal[] kugiri = { 0, 2, 3, 4, 5, 6, 7, 8 };
            decimal[][] table =
            {
                new decimal[] { 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
                new decimal[] { 1.00m, 1.00m, 0.99m, 0.98m, 0.96m, 0.94m, 0.92m, 0.90m },
                new decimal[] { 1.00m, 1.00m, 0.99m, 0.98m, 0.96m, 0.94m, 0.92m, 0.90m },
                new decimal[] { 1.00m, 0.99m, 0.98m, 0.97m, 0.95m, 0.93m, 0.91m, 0.90m },
                new decimal[] { 1.00m, 0.98m, 0.96m, 0.94m, 0.92m, 0.90m, 0.90m, 0.90m },
                new decimal[] { 1.00m, 1.00m, 0.99m, 0.98m, 0.96m, 0.94m, 0.92m, 0.90m },
                new decimal[] { 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m, 1.00m },
            };
            int k = ChikuIndex(地区区分_);
            if (k < 0 || 奥行間口比_ <= 0)
            {
                return 0;
            }
            // Example: district 4 with a ratio of 3.5 falls in the 3 bracket (index 2), giving
            // 0.96.
            return table[k][KugiriIndex(kugiri, 奥行間口比_)];
        }

        /// <summary>
        /// 付表8 がけ地補正率（方位 0 南、1 東、2 西、3 北。がけ地割合＝がけ地の地積÷総地積、0.10 未満は 0）
        /// </summary>
        public static decimal がけ地補正率(decimal 方位_, decimal がけ地割合_)
        {
            // The first bracket starts at 0.10, not 0. Lower ratios are rejected below, so index 0
            // covers 0.10 up to 0.20.
            decimal[] kugiri = { 0.10m, 0.20m, 0.30m, 0.40m, 0.50m, 0.60m, 0.70m, 0.80m, 0.90m };
            decimal[][] table =
            {
                new decimal[] { 0.96m, 0.92m, 0.88m, 0.85m, 0.82m, 0.79m, 0.76m, 0.73m, 0.70m },
                new decimal[] { 0.95m, 0.91m, 0.87m, 0.84m, 0.81m, 0.77m, 0.74m, 0.70m, 0.65m },
                new decimal[] { 0.94m, 0.90m, 0.86m, 0.82m, 0.78m, 0.74m, 0.70m, 0.66m, 0.60m },
                new decimal[] { 0.93m, 0.88m, 0.83m, 0.78m, 0.73m, 0.68m, 0.63m, 0.58m, 0.53m },
            };
            if (方位_ < 0 || 方位_ > 3 || がけ地割合_ < kugiri[0])
            {
                return 0;
            }
            // Example: south (0) with a ratio of 0.25 gives index 1, which is 0.92.
            return table[(int)方位_][KugiriIndex(kugiri, がけ地割合_)];
        }

        /// <summary>
        /// 付表9 特別警戒区域補正率（土砂災害特別警戒区域の地積÷総地積、0.10 未満は 0）
        /// </summary>
        public static decimal 特別警戒区域(decimal 割合_)
        {
            // The checks go from the largest bracket down, so the first match is the one that
            // applies.
            if (割合_ >= 0.70m)
            {
                return 0.70m;
            }
            if (割合_ >= 0.40m)
            {
                return 0.80m;
            }
            return 割合_ >= 0.10m ? 0.90m : 0;
        }

        /// <summary>
        /// 20-2 地積規模の大きな宅地の規模格差補正率の Ｂ・Ｃ（地域 0 三大都市圏、1 それ以外。
        /// 普通商業・併用住宅地区と普通住宅地区のみ、規模に満たない地積は 0）
        /// </summary>
        public static decimal 規模格差補正率(decimal 地域_, decimal 地区区分_, string 記号_, decimal 地積_)
        {
            int k = ChikuIndex(地区区分_);
            if ((k != 3 && k != 4) || (地域_ != 0 && 地域_ != 1))
            {
                return 0;
            }
            decimal[] kugiri = { 500m, 1000m, 3000m, 5000m };
            decimal[] b = { 0.95m, 0.90m, 0.85m, 0.80m };
            decimal[] c = (地域_ == 0) ? new decimal[] { 25m, 75m, 225m, 475m } : new decimal[] { 0m, 100m, 250m, 500m };
            // Region 1 needs 1000 ㎡ or more, and region 0 needs 500 ㎡. Example: region 0, district
            // 4, 800 ㎡ gives Ｂ 0.95 and Ｃ 25.
            if (地積_ < kugiri[0] || (地域_ == 1 && 地積_ < kugiri[1]))
            {
                return 0;
            }
            int i = KugiriIndex(kugiri, 地積_);
            // The symbol must be exactly "B" or "C". Anything else gives 0.
            return 記号_ == "B" ? b[i] : (記号_ == "C" ? c[i] : 0);
        }

        /// <summary>地区区分の番号（範囲外は -1）</summary>
        private static int ChikuIndex(decimal 地区区分_)
        {
            // This guarantees an index of 0–6, so the 7-entry district arrays are never indexed
            // out of range.
            return (地区区分_ >= 0 && 地区区分_ <= 6 && 地区区分_ == decimal.Truncate(地区区分_)) ? (int)地区区分_ : -1;
        }

        /// <summary>値が「区切り以上」になる最後の区分の番号</summary>
        private static int KugiriIndex(decimal[] kugiri_, decimal value_)
        {
            int i = 0;
            // Thresholds must be ascending. A value below kugiri_[0] still gives 0, so callers
            // reject such values themselves.
            while (i + 1 < kugiri_.Length && value_ >= kugiri_[i + 1])
            {
                i++;
            }
            return i;
        }

        #endregion

        #region 営業権の評価（財産評価基本通達 165・166）

        /// <summary>
        /// 標準企業者報酬額の平均利益金額に乗じる割合（1億円以下 0.3、3億円以下 0.2、5億円以下 0.1、5億円超 0.05）
        /// </summary>
        public static decimal 企業者報酬計算要素１(decimal 平均利益金額_)
        {
            // The bounds are inclusive: exactly 1億円 still uses 0.3.
            if (平均利益金額_ <= 100000000m)
            {
                return 0.3m;
            }
            if (平均利益金額_ <= 300000000m)
            {
                return 0.2m;
            }
            return 平均利益金額_ <= 500000000m ? 0.1m : 0.05m;
        }

        /// <summary>
        /// 標準企業者報酬額の加算額（1億円以下 1,000万円、3億円以下 2,000万円、5億円以下 5,000万円、5億円超 7,500万円）
        /// </summary>
        public static decimal 企業者報酬計算要素２(decimal 平均利益金額_)
        {
            if (平均利益金額_ <= 100000000m)
            {
                return 10000000m;
            }
            if (平均利益金額_ <= 300000000m)
            {
                return 20000000m;
            }
            return 平均利益金額_ <= 500000000m ? 50000000m : 75000000m;
        }

        #endregion

        #region 相続税の速算表（相続税法16条、平成27年1月1日以後の相続）

        /// <summary>
        /// 相続税の総額の基となる税額（法定相続分に応ずる取得金額に速算表を当てた額、1円未満切捨て）
        /// 年（相続開始の年）によらず平成27年以後の税率です。
        /// </summary>
        public static decimal 基となる税額一般(decimal 取得金額_, int 年_)
        {
            return 税額表Ｃ(取得金額_);
        }

        /// <summary>
        /// 相続税の速算表（1,000万円以下 10%、3,000万円以下 15%－50万円、5,000万円以下 20%－200万円、1億円以下 30%－700万円、
        /// 2億円以下 40%－1,700万円、3億円以下 45%－2,700万円、6億円以下 50%－4,200万円、6億円超 55%－7,200万円）
        /// </summary>
        public static decimal 税額表Ｃ(decimal 金額_)
        {
            decimal[] upper = { 10000000m, 30000000m, 50000000m, 100000000m, 200000000m, 300000000m, 600000000m };
            decimal[] rate = { 0.10m, 0.15m, 0.20m, 0.30m, 0.40m, 0.45m, 0.50m, 0.55m };
            decimal[] kojo = { 0m, 500000m, 2000000m, 7000000m, 17000000m, 27000000m, 42000000m, 72000000m };
            if (金額_ <= 0)
            {
                return 0;
            }
            int i = 0;
            // The comparison is strictly "greater than", so each upper bound belongs to its own
            // bracket. Example: 2,000万円 gives i = 1, and 20,000,000 × 0.15 − 500,000 = 2,500,000.
            while (i < upper.Length && 金額_ > upper[i])
            {
                i++;
            }
            // The result is rounded down to whole yen, and a negative result becomes 0.
            return Utility.NegativeToZero(Utility.RoundDown(金額_ * rate[i] - kojo[i], 0));
        }

        #endregion
    }
}
