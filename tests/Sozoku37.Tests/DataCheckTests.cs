using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.SchemaCheck;
using Hand.Fendevio.Sozok37;
using Xunit;
using PrintPreviewDialog = Hand.Fendevio.Sozok37.PrintPreviewDialog;

namespace Sozoku37.Tests
{
    /// <summary>電子申告: the data check (DCHECK) and its error list, and the 送信票 (TEA068).</summary>
    public class DataCheckTests
    {
        [Fact]
        public void DataCheck_ListsTheBrokenRule_DoubleClickOpensTheField()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    // the check runs with no other screen open (else SOZOKI056)
                    w.Active.Close();
                    Ui.Pump();
                    Dialogs.Reset();
                    Dialogs.Answer(f => { });   // the progress dialog closes itself
                    w.Tree("DCHECK_DENSHI");
                    // The first dialog seen is the check's progress, the second the message that
                    // errors were found.
                    Assert.StartsWith("FormSchemaCheck_Sozok|データチェック（相続税）", Dialogs.Seen[0]);
                    Assert.Contains("エラーが発見されました", Dialogs.Seen[1]);

                    // no 相続開始年月日 yet: listed on the 基本情報 tab
                    var list = (UCSchemaError)typeof(FormMain).GetField("ucSchemaError1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w.Form);
                    // Single throws unless exactly one tab's grid has errors; on new data only
                    // 基本情報 has one.
                    DataGridView grid = Ui.All(list).OfType<DataGridView>().Single(g => g.Rows.Count > 0);
                    Assert.Equal("KIHON", grid.Parent.Name);
                    DataGridViewRow error = grid.Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("相続開始年月日", error.Cells[3].Value);
                    Assert.Equal("相続開始年月日を入力してください。", error.Cells[4].Value);

                    // OnCellDoubleClick is protected, so it is called by reflection, as a double
                    // click on column 1 of the error's row would be.
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, error.Index) });
                    // Pumping lets the screen open and the focus move before the asserts.
                    Ui.Pump();
                    Assert.Equal("KKIHON_KIHON", w.Form.ActiveMdiChild.Name);
                    Assert.Equal("X_SOZOKUDAYyy", w.Active.Row.ActiveFieldNo);
                }
            });
        }

        [Fact]
        public void GiftTaxCheck_LeavesTheInheritanceRulesOut()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    w.Active.Close();
                    Ui.Pump();
                    Dialogs.Reset();
                    Dialogs.Answer(f => { });
                    w.Tree("ZCHECK_DENSHI");
                    Assert.StartsWith("FormSchemaCheck_Sozok|データチェック（贈与税）", Dialogs.Seen[0]);
                    // No error message was shown at all.
                    Assert.Null(Dialogs.Find("エラーが発見されました"));
                    var list = (UCSchemaError)typeof(FormMain).GetField("ucSchemaError1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(w.Form);
                    // The gift tax check only has the 基本情報 and 贈与 tabs.
                    Assert.Equal(new[] { "KIHON", "ZOUYO" }, Ui.All(list).OfType<TabPage>().Select(t => t.Name));
                    Assert.All(Ui.All(list).OfType<DataGridView>(), g => Assert.Equal(0, g.Rows.Count));
                }
            });
        }

        [Fact]
        public void Soshinhyo_ListsTheDocumentsToAttachAndPrintsThem()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    w.New();
                    // e-filing by a tax accountant (基本情報) for an heir who files: his 税務代理権限証書 is made
                    w.D["KKIHON_T_1_1_3"].SS = "1";
                    w.D["KKIHON_T_1_1_9"].SS = "1";
                    DB.KSOZK11Row heir = w.D.Heir(1, "相続 花子", 1, 1);
                    heir.C1001 = 1;
                    w.Tree("TEA068_DENSHI");
                    // 再計算 fills the 送信票 rows read below while the screen stays the active one.
                    w.Click("再計算");
                    Assert.Equal("TEA068_DENSHI", w.Form.ActiveMdiChild.Name);
                    DB.TEA0681Row first = w.Db.TEA0681.Select("", "VIEWIDX").Cast<DB.TEA0681Row>().First();
                    Assert.Equal("添付書面", first.C11);
                    Assert.Equal("税務代理権限証書", first.C12);

                    // If the preview never opens this stays null, and the Contains below then
                    // fails.
                    string[] shown = null;
                    Dialogs.Reset();
                    Dialogs.Answer(f =>
                    {
                        int local;
                        var p = (PrintPreviewDialog)f;
                        // Only records that print are taken, with the first text of each, over
                        // every page.
                        shown = Enumerable.Range(1, p.MaxPageNo).SelectMany(n => p.Document.GetDrawClass(n, out local).MakeRecords(local))
                            .Where(r => r.IsPrint).Select(r => r.Text[0]).ToArray();
                        // Closing the preview here lets the click that opened it return.
                        f.Close();
                    });
                    w.Click("印刷プレビュー");
                    Assert.Contains("税務代理権限証書", shown);
                    Assert.StartsWith("PrintPreviewDialog|印刷プレビュー《送信票", Dialogs.Seen.Single());
                }
            });
        }
    }
}
