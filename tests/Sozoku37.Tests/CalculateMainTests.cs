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

        [Fact]
        public void LandSheet_OneRoadPlotOnACliffInAWarningZone_TakesBothRates()
        {
            DataManager D = Data.New();
            // 土地の評価明細書: 正面路線価 200,000円 only (one road), 普通住宅 奥行 20m, 100㎡,
            // がけ地 30㎡ (方位 0) and 特別警戒区域 50㎡
            var row = (DB.HTOTI11Row)D.Db().HTOTI11.Add("VIEWIDX", 1, "C1", 1, "C331", 1m, "C341", 1m,
                "C31", 200000m, "C32", 200000m, "C39", 4m, "C36", 20m, "C28", 100m, "C181", 0m, "C182", 30m, "C251", 50m);
            CalculateMain.ExecuteHyoka(D, "HTOTI1", row);

            // 付表9 0.80 (50%) and がけ地補正率 0.88 (30%): 0.704 → 0.70
            Assert.Equal(0.80m, row.C254);
            Assert.Equal(0.88m, row.C255);
            Assert.Equal(0.70m, row.C253);
            Assert.Equal(140000m, row.C257);
        }

        [Fact]
        public void GoodwillSheet_AmountTypedOverTheCalculation_StaysOnRecalculation()
        {
            DataManager D = Data.New();
            // 営業権の評価明細書: 課税価格算入価額 typed by hand (A_C9124 = 3)
            var row = (DB.HEIGYO1Row)D.Db().HEIGYO1.Add("VIEWIDX", 1, "C1", 1, "A_C9124", (byte)3, "C9124", 1234567m);
            CalculateMain.ExecuteHyoka(D, "HEIGYO", row);

            Assert.Equal(1234567m, row.C9124);
            Assert.Equal(3, (int)row.A_C9124);
        }

        [Fact]
        public void Form8_2_SharesOfTwoCompanies_C351IsTheSumOfTheirAmounts()
        {
            DataManager D = Data.New();
            D.Heir(1, "長男", 1, 1).C40 = 0;
            DataRow asset = D.Db().SZAIRI1.Select("C2=5", "VIEWIDX")[0];
            asset["C101"] = "現金";
            asset["A_C124"] = (byte)3;
            asset["C124"] = 2000000000m;
            // 第8の2表: the heir holds shares of two companies, their values (C206) typed on 付表1
            D.Db().S082A01.Add("VIEWIDX", 1, "C11", 2, "C20", 1, "C21", 1);
            D.Db().S082A01.Add("VIEWIDX", 2, "C11", 2, "C20", 2, "C21", 2);
            D.Db().S082F11.Add("VIEWIDX", 1, "C11", 2, "C21", 1, "A_C206", (byte)3, "C206", 600000000m);
            D.Db().S082F11.Add("VIEWIDX", 2, "C11", 2, "C21", 2, "A_C206", (byte)3, "C206", 400000000m);
            D.ForcedInvokeCalculate();

            // C341 shared out 6 : 4 between the companies; C351 is their sum
            DB.S082001Row form = (DB.S082001Row)D.Db().S082001.Select("C11=2")[0];
            Assert.Equal(409600000m, form.C341);
            Assert.Equal(new[] { 245760000m, 163840000m }, D.Db().S082003.Select("C1=" + form.C1, "C21").Cast<DB.S082003Row>().Select(r => r.C101));
            Assert.Equal(409600000m, form.C351);
        }

        [Fact]
        public void Form8_3_AmendedReturn_341FollowsTheCalculationAndKeepsAnAmountTypedOver()
        {
            DataManager D = Data.New();
            D.Heir(1, "配偶者", 1, 2);
            D.Heir(2, "長男", 1, 4).C47 = 0;
            D.Heir(3, "長女", 1, 4);
            DataRow asset = D.Db().SZAIRI1.Select("C2=5", "VIEWIDX")[0];
            asset["C101"] = "現金";
            asset["A_C124"] = (byte)3;
            asset["C124"] = 100000000m;
            D.ForcedInvokeCalculate();

            // 修正申告: 341 is the calculated amount, capped by the amount before the amendment
            D["X_SHINKOKUKUBUN"].S = "修正";
            D["S08400_T_1_2_341"].C = 99999999m;
            D.Db().S084F11.Add("VIEWIDX", 1, "C112", 80000000m);
            D.ForcedInvokeCalculate("S08400");
            // 313 1,575,000 − 323 218,750 − 332 0, 100円未満切捨て
            Assert.Equal(1356200m, D["S08400_T_1_1_341"].C);

            // typed over (上書き): the next calculation keeps it
            D["S08400_T_1_1_341"].A = FieldAttribute.上書き;
            D["S08400_T_1_1_341"].C = 1234500m;
            D.ForcedInvokeCalculate("S08400");
            Assert.Equal(1234500m, D["S08400_T_1_1_341"].C);
        }

        [Fact]
        public void Form5_TotalTypedByHand_TheShareOf1100000IsStillWorkedOut()
        {
            DataManager D = Data.New();
            // one deceased person (KZYUZO1) whose recipients are entered (C92 = 1); the first recipient row named
            D.Db().KZYUZO1.Add("VIEWIDX", 1, "C1", 1, "C2", 1, "C92", (byte)1);
            ((DB.KTOKUT1Row)D.Db().KTOKUT1.Select("C3=1", "C2")[0]).C11 = "受贈 一郎";
            D.ForcedInvokeCalculate("KSA020");
            // 第5表 (受遺者の合算表): the recipient's amount C101 3,000,000円 and the total C102 5,500,000円, both typed by hand
            DB.KSA0201Row row = (DB.KSA0201Row)D.Db().KSA0201.Select("C2=1")[0];
            row.A_C101 = 3;
            row.C101 = 3000000m;
            row.A_C102 = 3;
            row.C102 = 5500000m;
            D.ForcedInvokeCalculate("KSA020");

            // 1,100,000円 × 3,000,000 / 5,500,000 = 600,000円; 課税価格 3,000,000 − 600,000
            Assert.Equal(600000m, row.C103);
            Assert.Equal(2400000m, row.C104);
        }

        [Fact]
        public void BasicInfo_UseSettingChanged_ListOfUsedFormsFollowsAtOnce()
        {
            DataManager D = Data.New();
            // 基本情報 利用する; an heir whose form may be used (C1001 not 0), its name typed
            D["KKIHON_T_1_1_9"].I = 1;
            D.Heir(1, "長男", 1, 1).C90 = "長男の申告書";

            // each edit calculates KKIHON once, as the screen's cell does; the list shown
            // beside the setting follows the new setting
            D["KKIHON_T_1_1_9"].I = 0;
            Assert.Equal("", D["X_KSOZK11"].S);
            D["KKIHON_T_1_1_9"].I = 1;
            Assert.Equal("長男の申告書", D["X_KSOZK11"].S);
        }
    }
}
