using System.Data;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>Forms calculated through CalculateMain: the edits reach it as events, the 再計算 runs the pending group.</summary>
    public class CalculateMainTests
    {
        [Fact]
        public void UndividedEstate_SharedByStatutoryShares_Form1TotalsAndForm2Tax()
        {
            DataManager D = Data.New();
            D.Heir(1, "配偶者", 1, 2);
            D.Heir(2, "長男", 1, 4);
            D.Heir(3, "長女", 1, 4);
            // 財産リスト: 未分割の現金 100,000,999円 (typed by hand: A_C124 = 3)
            DataRow asset = D.Db().SZAIRI1.Select("C2=5", "VIEWIDX")[0];
            asset["C101"] = "現金";
            asset["A_C124"] = (byte)3;
            asset["C124"] = 100000999m;
            D.ForcedInvokeCalculate();

            // 第1表: each heir's share rounded to the yen, the first heir takes the remainder;
            // then 1,000円未満切捨て per heir
            DB.S010001Row[] form1 = D.Db().S010001.Select("C1<>0", "C1").Cast<DB.S010001Row>().ToArray();
            Assert.Equal(new[] { 50000499m, 25000250m, 25000250m }, form1.Select(r => r.C101));
            Assert.Equal(new[] { 50000000m, 25000000m, 25000000m }, form1.Select(r => r.C106));
            Assert.Equal(100000000m, D["S01000_T_1_1_6"].C);

            // 第2表: 基礎控除 3,000万円 + 600万円 × 3人 = 4,800万円; 課税遺産総額 5,200万円
            Assert.Equal(4800m, D["S02000_T_1_2_4"].C);
            Assert.Equal(52000000m, D["S02000_T_1_3_1"].C);
            DB.S020001Row[] form2 = D.Db().S020001.Select("C1<>0", "C1").Cast<DB.S020001Row>().ToArray();
            Assert.Equal(new[] { "配偶者", "長男", "長女" }, form2.Select(r => r.C3));
            Assert.Equal(new[] { 26000000m, 13000000m, 13000000m }, form2.Select(r => r.C13));
            // 速算表: 2,600万円 × 15% − 50万円, 1,300万円 × 15% − 50万円
            Assert.Equal(new[] { 3400000m, 1450000m, 1450000m }, form2.Select(r => r.C14));
            Assert.Equal(6300000m, D["S02000_T_2_1_1"].C);
        }
    }
}
