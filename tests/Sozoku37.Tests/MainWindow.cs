using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>
    /// The program's main window. Start() shows it as the program does (the start check refuses:
    /// no key); Behind() then sets the check's result from outside (reflection) and runs what the
    /// base's OnLoad runs after a passed check: FormMain_Load and the steps that follow it.
    /// Call on the UI thread (Ui.Run).
    /// </summary>
    public sealed class MainWindow : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly FormMain Form;

        private MainWindow()
        {
            this.Form = new FormMain();
        }

        /// <summary>Starts the program's window; the start check runs (and refuses).</summary>
        public static MainWindow Start()
        {
            Dialogs.Reset();
            var w = new MainWindow();
            w.Form.Show();
            Ui.Pump();
            return w;
        }

        /// <summary>The main window behind the start check.</summary>
        public static MainWindow Behind()
        {
            var w = new MainWindow();
            // what the refused check disabled (MenuEnableStartCheckNG) is given back with the result
            var enabled = w.Form.Toolbars.Tools.Cast<ToolBase>().ToDictionary(t => t, t => t.SharedProps.Enabled);
            Dialogs.Reset();
            w.Form.Show();
            Ui.Pump();
            Assert.NotNull(Dialogs.Find("ライセンス"));
            Dialogs.Reset();
            typeof(FormMainBase).GetField("_isStartCheckOK", Any).SetValue(w.Form, true);
            foreach (var p in enabled) p.Key.SharedProps.Enabled = p.Value;
            typeof(FormMain).GetMethod("FormMain_Load", Any).Invoke(w.Form, new object[] { w.Form, EventArgs.Empty });
            foreach (string step in new[] { "DockSettingLoad_After", "SchemaMapFileLoad", "SetTooltipEnabled", "RecentDataListSetting", "MenuEnableSet", "SetTitle" })
            {
                try
                {
                    typeof(FormMainBase).GetMethod(step, Any, null, System.Type.EmptyTypes, null).Invoke(w.Form, null);
                }
                catch (TargetInvocationException) when (step == "SchemaMapFileLoad")
                {
                    // OnLoad keeps the reason in schemaCheckLoadErrorMessage and goes on
                }
            }
            Ui.Pump();
            return w;
        }

        public bool StartCheckOK { get { return (bool)typeof(FormMainBase).GetField("_isStartCheckOK", Any).GetValue(this.Form); } }

        public DataManager D { get { return (DataManager)typeof(FormMainBase).GetField("_dataManager", Any).GetValue(this.Form); } }

        public DB Db { get { return (DB)this.D.T; } }

        public ToolBase Tool(string key_) { return this.Form.Toolbars.Tools[key_]; }

        public FormMDIBase Active { get { return this.Form.ActiveMdiChild as FormMDIBase; } }

        /// <summary>Clicks a tool's menu or toolbar item, as the user does; the tool must be enabled.</summary>
        public void Click(string key_)
        {
            ToolBase tool = this.Tool(key_);
            Assert.True(tool.SharedProps.Enabled && tool.SharedProps.Visible, key_ + " is not enabled");
            Click(this.Form.Toolbars, key_);
            Ui.Pump(100);
        }

        /// <summary>Selects a node of the form-menu tree (帳票メニュー), as the user does.</summary>
        public void Tree(string key_)
        {
            var node = this.Form.TreeTyohyo.GetNodeByKey(key_);
            Assert.True(node != null && node.Enabled, key_ + " is not in the tree or disabled");
            this.Form.TreeTyohyo.SelectedNode = null;
            node.Selected = true;
            Ui.Pump(100);
        }

        /// <summary>Enters a field of the active screen (a row of a list when row_ >= 0), as a click on it does; returns its editor.</summary>
        public Control Enter(string fno_, int row_ = -1)
        {
            FormMDIBase mdi = this.Active;
            if (row_ < 0) mdi.MoveFieldNo(fno_); else mdi.MoveFieldNo(fno_, row_);
            Ui.Pump(50);
            Assert.True(mdi.Row != null && mdi.Row.Editor != null && mdi.Row.ActiveFieldNo == fno_, "cannot enter " + fno_);
            return mdi.Row.Editor;
        }

        /// <summary>Types a value into a field of the active screen and leaves it.</summary>
        public void Type(string fno_, string text_, int row_ = -1)
        {
            this.Enter(fno_, row_).Text = text_;
            this.Active.LeaveCell();
            Ui.Pump(50);
        }

        /// <summary>Presses a key in a field of the active screen, as its editor gets it from the keyboard.</summary>
        public void Key(string fno_, Keys key_, int row_ = -1)
        {
            var key = new Message { Msg = 0x100, WParam = (IntPtr)(int)key_ };
            typeof(Control).GetMethod("ProcessCmdKey", Any).Invoke(this.Enter(fno_, row_), new object[] { key, key_ });
            Ui.Pump(50);
        }

        /// <summary>Chooses a button of a radio field of the active screen, as a click on it does.</summary>
        public void Choose(string fno_, int button_, int row_ = -1)
        {
            ((Hand.Fendevio.Lambda.Controls.laRadioGroup)this.Enter(fno_, row_)).RadioButton[button_].Checked = true;
            Ui.Pump(50);
        }

        /// <summary>Selects a tab of the active screen by its text, as a click on it does.</summary>
        public void Tab(string text_)
        {
            var tabs = Ui.All(this.Active).OfType<Infragistics.Win.UltraWinTabControl.UltraTabControl>().First();
            tabs.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().First(t => t.Text.Replace("　", "").Replace(" ", "") == text_).Selected = true;
            Ui.Pump(50);
        }

        /// <summary>Creates new data (新規作成): the 基本情報 screen opens.</summary>
        public void New()
        {
            this.Click("新規作成");
            Assert.True(this.D.IsDataAlive);
        }

        /// <summary>New data with one heir entered on 相続人情報 (KSOZK1), as the user does.</summary>
        public void NewWithHeir(string name_)
        {
            this.New();
            Dialogs.Press("新規作成");
            this.Tree("KSOZK1_KIHON");
            this.Type("KSOZK1_D_1_C11", name_, 0);
        }

        /// <summary>New data with one recipient entered on 受贈者情報 (KZYUZO); the gift-tax return (Z00000) opens.</summary>
        public void NewGiftTaxReturn(string name_)
        {
            this.New();
            Dialogs.Press("新規作成");
            this.Click("KZYUZO_KIHON");
            this.Type("KZYUZO_D_1_C17", name_, 0);
            Dialogs.Press("選択");
            this.Click("Z00000_ZOUYO");
        }

        /// <summary>Clicks a tool of a dialog's own toolbar.</summary>
        public static void Click(UltraToolbarsManager manager_, string key_)
        {
            var items = (IDictionary)typeof(UltraToolbarsManager).GetField("items", Any).GetValue(manager_);
            object placed = ((IEnumerable)items[key_]).Cast<object>().First();
            ((ToolStripItem)placed.GetType().GetField("Item").GetValue(placed)).PerformClick();
        }

        public void Dispose()
        {
            if (this.Form.IsDisposed) return;
            Dialogs.Reset();
            // leave without saving: M01 (保存しますか) is answered No
            // the screens go without their closing checks (a required name left empty would keep them open)
            foreach (Form child in this.Form.MdiChildren) child.Dispose();
            if (this.D.IsDataAlive && this.D.Modified) Dialogs.Press("いいえ");
            this.Form.Close();
            Ui.Pump();
            this.Form.Dispose();
            Dialogs.Reset();
        }
    }
}
