using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>One short test a job, through the program's main window as the user reaches it.</summary>
    public class JobTests
    {
        [Fact]
        public void Start_WithoutKey_TheCheckRefusesAndTheDataToolsStayDisabled()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Start())
                {
                    Assert.Contains("Sozok.key", Dialogs.Find("ライセンスの確認"));
                    Assert.False(w.StartCheckOK);
                    // FormMain_Load stopped at its first line: no menu data, no calculation
                    Assert.False(w.D.T.Tables.Contains("MainMenu"));
                    Assert.All(new[] { "新規作成", "開く", "設定", "データ変換" }, k => Assert.False(w.Tool(k).SharedProps.Enabled));
                    Assert.True(w.Tool("バージョン情報").SharedProps.Enabled);
                }
            });
        }

        [Fact]
        public void MenuGroups_ComeFromMenuDataAndOpenWithData()
        {
            Ui.Run(() =>
            {
                using (var w = MainWindow.Behind())
                {
                    DataTable menu = w.D.T.Tables["MainMenu"];
                    Assert.Equal(79, menu.Rows.Count);
                    string[] popups = { "基本情報", "評価明細書", "相続税申告書", "その他相続税の帳票", "贈与税", "電子申告", "マイナンバー" };
                    Assert.All(popups, p => Assert.False(w.Tool(p).SharedProps.Enabled));
                    w.New();
                    Assert.All(popups, p => Assert.True(w.Tool(p).SharedProps.Enabled, p));
                    var kihon = (PopupMenuTool)w.Tool("基本情報");
                    Assert.Equal(menu.Select("KUBUN = 'KIHON' AND VISIBLE = true", "SORT").Select(r => r["ID"] + "_KIHON"),
                        kihon.Tools.Cast<ToolBase>().Select(t => t.Key));
                    Assert.NotNull(w.Form.TreeTyohyo.GetNodeByKey("SZAIRI_SHINK"));
                    Assert.Equal("KKIHON_KIHON", w.Form.ActiveMdiChild.Name);
                }
            });
        }
    }
}
