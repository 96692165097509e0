using Hand.Fendevio.Sozok37;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>
    /// The valuation tables (財産評価基本通達 付表1～9, 20-2) and the tax table that CalculateHTOTI1 and
    /// CalculateS02000 read. 地区区分 (HTOTI11.C39): 0 ビル街 1 高度商業 2 繁華街 3 普通商業・併用住宅 4 普通住宅 5 中小工場 6 大工場.
    /// </summary>
    public class SozokCommonClsTests
    {
        [Fact]
        public void OkuyukiKakakuHoseiritsu_ByDistrictAndDepthBand()
        {
            Assert.Equal(0.92m, SozokCommonCls.奥行価格補正率(4, 5m));      // 普通住宅 4m以上6m未満
            Assert.Equal(0.90m, SozokCommonCls.奥行価格補正率(4, 3.99m));   // 4m未満
            Assert.Equal(0.92m, SozokCommonCls.奥行価格補正率(4, 4m));      // a band starts at its own bound
            Assert.Equal(0.97m, SozokCommonCls.奥行価格補正率(4, 24m));
            Assert.Equal(0.80m, SozokCommonCls.奥行価格補正率(4, 150m));    // 100m以上
            Assert.Equal(0.84m, SozokCommonCls.奥行価格補正率(0, 6m));      // ビル街
            Assert.Equal(0.98m, SozokCommonCls.奥行価格補正率(2, 28m));     // 繁華街
            Assert.Equal(0m, SozokCommonCls.奥行価格補正率(7, 10m));        // no such district
            Assert.Equal(0m, SozokCommonCls.奥行価格補正率(4, 0m));
        }

        [Fact]
        public void RosenEikyoKasanritsu_CornerSemiCornerAndTwoSided()
        {
            // CalculateHTOTI1: C111 0 角地, 1 準角地 → 側方; 2 → 二方
            Assert.Equal(0.03m, SozokCommonCls.側方路線影響加算率(4, 0));
            Assert.Equal(0.02m, SozokCommonCls.側方路線影響加算率(4, 1));
            Assert.Equal(0.10m, SozokCommonCls.側方路線影響加算率(1, 0));
            Assert.Equal(0.08m, SozokCommonCls.側方路線影響加算率(3, 0));
            Assert.Equal(0m, SozokCommonCls.側方路線影響加算率(4, 2));
            Assert.Equal(0.05m, SozokCommonCls.二方路線影響加算率(3));
            Assert.Equal(0.02m, SozokCommonCls.二方路線影響加算率(4));
        }

        [Fact]
        public void MaguchiKyoshoAndOkuyukiChodai()
        {
            Assert.Equal(0.94m, SozokCommonCls.間口狭小補正率(4, 5m));
            Assert.Equal(1.00m, SozokCommonCls.間口狭小補正率(4, 8m));
            Assert.Equal(1.00m, SozokCommonCls.間口狭小補正率(0, 5m));      // ビル街 8m未満: not in the table
            Assert.Equal(0.95m, SozokCommonCls.間口狭小補正率(0, 9m));
            Assert.Equal(0.85m, SozokCommonCls.間口狭小補正率(6, 5m));      // 大工場
            // 奥行距離 ÷ 間口距離
            Assert.Equal(1.00m, SozokCommonCls.奥行長大補正率(4, 1.9m));
            Assert.Equal(0.98m, SozokCommonCls.奥行長大補正率(4, 2.5m));
            Assert.Equal(0.90m, SozokCommonCls.奥行長大補正率(4, 9m));
            Assert.Equal(0.99m, SozokCommonCls.奥行長大補正率(3, 2m));
        }

        [Fact]
        public void FuseikeichiHoseiritsu_ByAreaClassAndShadowShare()
        {
            // 付表4: 普通住宅 Ａ 500㎡未満, Ｂ 750㎡未満, Ｃ; ビル街・大工場 have no class
            Assert.Equal(0, SozokCommonCls.地積区分(4, 499m));
            Assert.Equal(1, SozokCommonCls.地積区分(4, 500m));
            Assert.Equal(2, SozokCommonCls.地積区分(4, 750m));
            Assert.Equal(-1, SozokCommonCls.地積区分(0, 300m));
            // 付表5 (かげ地割合 %): 普通住宅 and the commercial table
            Assert.Equal(0.96m, SozokCommonCls.不整形地補正率(4, 0, 15m));
            Assert.Equal(0.95m, SozokCommonCls.不整形地補正率(3, 1, 35m));
            Assert.Equal(0.60m, SozokCommonCls.不整形地補正率(4, 0, 80m));
            Assert.Equal(0m, SozokCommonCls.不整形地補正率(4, 0, 9.9m));
            Assert.Equal(0m, SozokCommonCls.不整形地補正率(0, SozokCommonCls.地積区分(0, 300m), 30m));
        }

        [Fact]
        public void GakechiAndTokubetsuKeikai()
        {
            // 方位 0 南 1 東 2 西 3 北; がけ地割合 = がけ地の地積 ÷ 総地積
            Assert.Equal(0.92m, SozokCommonCls.がけ地補正率(0, 0.25m));
            Assert.Equal(0.53m, SozokCommonCls.がけ地補正率(3, 0.95m));
            Assert.Equal(0m, SozokCommonCls.がけ地補正率(0, 0.05m));
            Assert.Equal(0.90m, SozokCommonCls.特別警戒区域(0.10m));
            Assert.Equal(0.80m, SozokCommonCls.特別警戒区域(0.5m));
            Assert.Equal(0.70m, SozokCommonCls.特別警戒区域(0.7m));
            Assert.Equal(0m, SozokCommonCls.特別警戒区域(0.09m));
        }

        [Fact]
        public void KiboKakusaHoseiritsu_BandsOfTheThreeMetropolitanAreasAndOthers()
        {
            // CalculateHTOTI1: C248 = (地積 × Ｂ + Ｃ) ÷ 地積 × 0.8; its example: 1,000㎡ gives Ｂ 0.90, Ｃ 75 → 0.78
            Assert.Equal(0.90m, SozokCommonCls.規模格差補正率(0, 4, "B", 1000m));
            Assert.Equal(75m, SozokCommonCls.規模格差補正率(0, 4, "C", 1000m));
            Assert.Equal(25m, SozokCommonCls.規模格差補正率(0, 3, "C", 500m));
            Assert.Equal(0m, SozokCommonCls.規模格差補正率(1, 4, "B", 999m));   // outside: from 1,000㎡
            Assert.Equal(250m, SozokCommonCls.規模格差補正率(1, 4, "C", 3000m));
            Assert.Equal(0m, SozokCommonCls.規模格差補正率(0, 1, "B", 2000m));  // 高度商業: not applied
        }

        [Fact]
        public void KitonaruZeigaku_QuickTableOfTheInheritanceTax()
        {
            Assert.Equal(1000000m, SozokCommonCls.基となる税額一般(10000000m, 2025));      // 10%
            Assert.Equal(1000015m, SozokCommonCls.基となる税額一般(10000100m, 2025));      // 15% − 50万円
            Assert.Equal(4000000m, SozokCommonCls.基となる税額一般(30000000m, 2025));
            Assert.Equal(23000000m, SozokCommonCls.基となる税額一般(100000000m, 2025));    // 30% − 700万円
            Assert.Equal(258000000m, SozokCommonCls.基となる税額一般(600000000m, 2025));   // 50% − 4,200万円
            Assert.Equal(478000000m, SozokCommonCls.基となる税額一般(1000000000m, 2025));  // 55% − 7,200万円
            Assert.Equal(1m, SozokCommonCls.基となる税額一般(19m, 2025));                  // 1円未満切捨て
            Assert.Equal(0m, SozokCommonCls.基となる税額一般(0m, 2025));
        }
    }
}
