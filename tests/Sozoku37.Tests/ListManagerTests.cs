using System.Linq;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>ListManager: the lists of choices saved per field, as the list editor and FormMain_Load's list upgrade use them.</summary>
    public class ListManagerTests
    {
        private static string[] Items(string field_, string list_)
        {
            string[,] l = ListManager.GetList(null, field_, list_);
            return Enumerable.Range(0, l.GetLength(0)).Select(i => l[i, 0]).ToArray();
        }

        private static string[,] List(params string[] items_)
        {
            var l = new string[items_.Length, 2];
            for (int i = 0; i < items_.Length; i++) { l[i, 0] = items_[i]; l[i, 1] = string.Empty; }
            return l;
        }

        [Fact]
        public void UpgradeOfTheSavedLists_RemovesAndReplacesChoicesInPlace()
        {
            Ui.Run(() => { });   // settings and lists in the test's own folder
            ListManager.SetList(null, "SZAIRI_RIYO_E13", "T1", List("利用区分", "", "A", "敷地利用権", "B", "居住建物の敷地", "上記以外"));
            ListManager.SetList(null, "SZAIRI_RIYO_E13", "T2", List("利用区分", "", "C"));
            ListManager.SetList(null, "SZAIRI_RIYO_E11", "T1", List("上記以外", "", "上記以外", "D"));

            // FormMain_Load (edition < 36): UpdateList_E, GetRemoveList_R6(), UpdateList_E_1, GetBeforeList_R6(), GetAfterList_R6()
            ListManager.UpdateListInfo(
                new[] { "SZAIRI_RIYO_E11", "SZAIRI_RIYO_E14", "SZAIRI_RIYO_E15", "SZAIRI_RIYO_E21", "SZAIRI_KINYUKUBUN" },
                new[] { new[] { "上記以外" }, new[] { "上記以外" }, new[] { "上記以外" }, new[] { "上記以外" }, new[] { "生命" }, new[] { "上記以外" } },
                null, null,
                new[] { "SZAIRI_RIYO_E13" },
                new[] { new[] { "敷地利用権", "居住建物の敷地", "上記以外", "", "", "", "" } },
                new[] { new[] { "敷地利用権(事業用)", "敷地利用権(居住用)", "敷地利用権(その他)", "居住建物の敷地(事業用)", "居住建物の敷地(居住用)", "居住建物の敷地(貸付用)", "居住建物の敷地(その他)" } });

            // the old choices go, the new ones take the place of the first of them
            Assert.Equal(new[] { "利用区分", "", "A", "敷地利用権(事業用)", "敷地利用権(居住用)", "敷地利用権(その他)", "居住建物の敷地(事業用)", "居住建物の敷地(居住用)", "居住建物の敷地(貸付用)", "居住建物の敷地(その他)", "B" },
                Items("SZAIRI_RIYO_E13", "T1"));
            // a list without the old choices is left as it was
            Assert.Equal(new[] { "利用区分", "", "C" }, Items("SZAIRI_RIYO_E13", "T2"));
            // the heading (row 0) is no choice and stays
            Assert.Equal(new[] { "上記以外", "", "D" }, Items("SZAIRI_RIYO_E11", "T1"));
        }
    }
}
