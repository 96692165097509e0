using System.Collections.Generic;
using System.Linq;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37;
using Hand.Fendevio.Sozok37.Print;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>
    /// A print class of the first commit turning data into the records that its handlers decide:
    /// PrintS02000 (第2表), loaded as the preview loads it (PrintSozoku.Load, SetSelectedItems).
    /// </summary>
    public class PrintClassTests
    {
        private static SozokuPrintClass Load(string id_, DataManager D, bool select_ = true)
        {
            var load = typeof(FormMain).Assembly.GetType("Hand.Fendevio.Sozok37.PrintSozoku")
                .GetMethod("Load", new[] { typeof(string), typeof(DataManager) });
            var pc = (SozokuPrintClass)load.Invoke(null, new object[] { id_, D });
            if (select_) pc.SetSelectedItems();
            return pc;
        }

        private static Dictionary<string, string> Printed(DrawClass dc_, int page_, int line_)
        {
            return dc_.MakeRecords(page_).Where(r => r.Line == line_ && r.IsPrint && r.Layout != null)
                .GroupBy(r => r.FieldName.ToString()).ToDictionary(g => g.Key, g => g.First().Text[0]);
        }

        private static DataManager Heirs(int count_)
        {
            DataManager D = Data.New();
            DB db = D.Db();
            // the heirs' rows in the form's fixed rows (VIEWIDX 1..); the empty rows after them print no page
            Assert.True(db.S020001.Rows.Count > count_);
            for (int i = 1; i <= count_; i++)
            {
                var r = (DB.S020001Row)db.S020001.Select("VIEWIDX=" + i)[0];
                r.C1 = i;
                r.C2 = i + 1;
                r.C3 = "相続人" + i;
                r.C11 = i == 2 ? 0 : 1;
                r.C12 = count_;
                r.C14 = 100000m * i;
            }
            return D;
        }

        [Fact]
        public void S02000_NineHeirsAPage_TrailingEmptyRowsAddNoPage()
        {
            DataManager D = Heirs(10);
            DrawClass dc = (DrawClass)Load("S02000", D).DrawClasses[0];

            Assert.Equal(2, dc.MaxPageNo);
            Assert.Equal("相続人1", Printed(dc, 1, 0)["S02000_D_1_C3"]);
            Assert.Equal("相続人9", Printed(dc, 1, 8)["S02000_D_1_C3"]);
            Assert.Equal("相続人10", Printed(dc, 2, 0)["S02000_D_1_C3"]);
            Assert.Equal("1,000,000", Printed(dc, 2, 0)["S02000_D_1_C14"]);
            Assert.Equal("", Printed(dc, 2, 1)["S02000_D_1_C3"]);
        }

        [Fact]
        public void S02000_ShareHiddenWhenItHasNoNumerator()
        {
            DataManager D = Heirs(3);
            DrawClass dc = (DrawClass)Load("S02000", D).DrawClasses[0];

            Dictionary<string, string> first = Printed(dc, 1, 0), second = Printed(dc, 1, 1);
            Assert.Equal("1", first["S02000_D_1_C11"]);
            Assert.Equal("3", first["S02000_D_1_C12"]);
            Assert.True(first.ContainsKey("PRINT_Slash"));
            // C11 × C12 = 0: the share and its slash are left out
            Assert.False(second.ContainsKey("S02000_D_1_C11"));
            Assert.False(second.ContainsKey("S02000_D_1_C12"));
            Assert.False(second.ContainsKey("PRINT_Slash"));
            Assert.Equal("相続人2", second["S02000_D_1_C3"]);
        }

        [Fact]
        public void S02000_ZeroTaxablePrintsZeroOnlyWhenThereIsAPrice()
        {
            DataManager D = Heirs(1);
            DrawClass dc = (DrawClass)Load("S02000", D).DrawClasses[0];
            // no 課税価格: the zero 課税遺産総額 stays blank
            Assert.Equal("", Printed(dc, 1, 0)["S02000_T_1_3_1"]);

            // a 課税価格 below the deduction (as CalculateS02000 leaves it): its zero 課税遺産総額 and
            // 相続税の総額 print as 0; the second column has no price and stays blank
            D["S02000_T_1_1_1"].C = 30000000m;
            D["S02000_T_1_1_2"].C = 0m;
            D["S02000_T_1_3_1"].C = 0m;
            D["S02000_T_1_3_2"].C = 0m;
            D["S02000_T_2_1_1"].C = 0m;
            D["S02000_T_2_1_2"].C = 0m;
            Dictionary<string, string> page = Printed(dc, 1, 0);
            Assert.Equal("30,000,000", page["S02000_T_1_1_1"]);
            Assert.Equal("0", page["S02000_T_1_3_1"]);
            Assert.Equal("0", page["S02000_T_2_1_1"]);
            Assert.Equal("", page["S02000_T_1_3_2"]);
            Assert.Equal("", page["S02000_T_2_1_2"]);
        }

        [Fact]
        public void KSB010_SeveralRecords_EachPagePrintsItsOwnYear()
        {
            DataManager D = Data.New();
            DB db = D.Db();
            for (int i = 1; i <= 2; i++)
            {
                db.KSB0101.Add("C1", i, "C2", i, "C3", i, "C4", i, "C18", Utility.GengoString(5), "C19", i + 3);
                db.KTOKUT1.Add("C1", i, "C2", i, "C3", i, "C19", "作成する");
            }
            // the range of 白紙印刷 with both records chosen
            SozokuPrintClass pc = Load("KSB010", D, false);
            pc.SetSelectedItems(new List<string> { "C3=", "C3=" }, new List<int> { 1, 2 });
            DrawClass dc = (DrawClass)pc.DrawClasses[0];

            Assert.Equal(2, dc.MaxPageNo);
            Assert.Equal("4", Printed(dc, 1, 0)["KSB010_D_1_C19"]);
            Assert.Equal("5", Printed(dc, 2, 0)["KSB010_D_1_C19"]);
        }
    }
}
