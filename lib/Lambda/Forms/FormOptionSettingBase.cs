using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// プログラムの各種設定の画面です。左の木でページを選び、右で設定（ConfigManager の設定）を変えます。
    /// OK で確定し、キャンセルでは変更前に戻します。
    /// </summary>
    public class FormOptionSettingBase : Form
    {
        protected UltraTree ultraTree1;
        protected UltraToolTipManager ultraToolTipManagerBase;
        private readonly Panel pagePanel;
        private readonly Dictionary<string, Control> pages = new Dictionary<string, Control>();
        private readonly List<KeyValuePair<object, Dictionary<PropertyInfo, object>>> snapshots = new List<KeyValuePair<object, Dictionary<PropertyInfo, object>>>();
        private readonly System.ComponentModel.IContainer baseComponents = new System.ComponentModel.Container();

        public FormOptionSettingBase()
        {
            this.SuspendLayout();
            this.Text = "設定";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.ClientSize = new Size(640, 440);
            this.ultraToolTipManagerBase = new UltraToolTipManager(this.baseComponents);
            this.ultraTree1 = new UltraTree();
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.Dock = DockStyle.Left;
            this.ultraTree1.Width = 180;
            this.ultraTree1.AfterSelect += new AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.pagePanel = new Panel() { Dock = DockStyle.Fill, Padding = new Padding(12) };
            FlowLayoutPanel buttons = new FlowLayoutPanel() { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Size = new Size(84, 26) };
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel, Size = new Size(84, 26) };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.Controls.Add(this.pagePanel);
            this.Controls.Add(this.ultraTree1);
            this.Controls.Add(buttons);
            this.ResumeLayout(false);
        }

        /// <summary>旧版のデータを読むモード（起動画面での管理フォルダーからの読み込み）を使うか</summary>
        public bool IsUseOldMahoujin { get; set; }
        /// <summary>マイナンバーのページを表示するか</summary>
        public bool IsMynumberPageShow { get; set; }

        /// <summary>ツールチップの表示を切り替えます。</summary>
        protected void SetTooltipEnable(bool enable_)
        {
            this.ultraToolTipManagerBase.Enabled = enable_;
        }

        protected override void OnLoad(EventArgs e)
        {
            ConfigSetting setting = ConfigManager.GetInstance().Setting;
            // Snapshots are taken before any control is built, because the check boxes, the combo
            // box and the property grid write straight into the live settings.
            this.Snapshot(setting);
            this.Snapshot(setting.SozokSetting);

            FlowLayoutPanel general = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            general.Controls.Add(this.BoolBox("起動時にスタートページを表示する", setting, "IsStartPageShow"));
            general.Controls.Add(this.BoolBox("ツールチップを表示する", setting, "IsTooltipShow"));
            general.Controls.Add(this.BoolBox("子ウィンドウをタブで表示する", setting, "IsTabDisplay"));
            PropertyInfo color = setting.GetType().GetProperty("ColorIndex");
            // The colour choice appears only when the settings type has an enum property named
            // ColorIndex.
            if (color != null && color.PropertyType.IsEnum)
            {
                general.Controls.Add(new Label() { Text = "計算項目の色", AutoSize = true, Margin = new Padding(3, 12, 3, 3) });
                ComboBox combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
                combo.Items.AddRange(Enum.GetNames(color.PropertyType));
                // The handler is attached after the initial selection, so setting it does not
                // write back. A value whose text is not one of the enum names leaves nothing
                // selected.
                combo.SelectedItem = color.GetValue(setting, null).ToString();
                combo.SelectedIndexChanged += (s, ev) => color.SetValue(setting, Enum.Parse(color.PropertyType, (string)combo.SelectedItem), null);
                general.Controls.Add(combo);
            }
            this.AddPage("General", "基本設定", general);
            // 製品の印刷の設定（マイナンバーのページを表示するときは、マイナンバーを伏せ字で印刷する帳票の設定もこのページです）
            this.AddPage("Print", this.IsMynumberPageShow ? "印刷・マイナンバー" : "印刷", new PropertyGrid() { Dock = DockStyle.Fill, SelectedObject = setting.SozokSetting, ToolbarVisible = false, HelpVisible = false });
            // Pages are added hidden, so the first page is selected and shown explicitly.
            if (this.ultraTree1.Nodes.Count > 0)
            {
                this.ultraTree1.Nodes[0].Selected = true;
                this.ShowPage(this.ultraTree1.Nodes[0].Key);
            }
            // base.OnLoad runs last, so Load handlers see the finished pages.
            base.OnLoad(e);
        }

        private void AddPage(string key_, string text_, Control page_)
        {
            this.ultraTree1.Nodes.Add(key_, text_);
            page_.Visible = false;
            this.pages[key_] = page_;
            this.pagePanel.Controls.Add(page_);
        }

        private void ShowPage(string key_)
        {
            foreach (KeyValuePair<string, Control> p in this.pages)
            {
                // Only the page whose key matches stays visible; an unknown key hides every page.
                p.Value.Visible = p.Key == key_;
            }
        }

        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            // Ignores a selection change that leaves no node selected.
            if (e.NewSelections.Count > 0)
            {
                this.ShowPage(e.NewSelections[0].Key);
            }
        }

        /// <summary>設定の bool のプロパティを変えるチェックボックスです（プロパティが無ければ作りません）。</summary>
        private Control BoolBox(string text_, object target_, string property_)
        {
            PropertyInfo p = target_.GetType().GetProperty(property_);
            if (p == null || p.PropertyType != typeof(bool) || !p.CanWrite)
            {
                // Returns an invisible empty control when the property is missing, not bool, or
                // read-only, so the caller can add the result unconditionally.
                return new Control() { Visible = false, Size = Size.Empty };
            }
            CheckBox box = new CheckBox() { Text = text_, AutoSize = true, Checked = (bool)p.GetValue(target_, null) };
            box.CheckedChanged += (s, e) => p.SetValue(target_, box.Checked, null);
            return box;
        }

        private void Snapshot(object target_)
        {
            Dictionary<PropertyInfo, object> values = new Dictionary<PropertyInfo, object>();
            foreach (PropertyInfo p in target_.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only readable, writable, non-indexed properties of value type or string are
                // recorded. Reference-typed properties and their contents are not restored on
                // cancel; SozokSetting is covered only because it gets its own snapshot.
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                {
                    values[p] = p.GetValue(target_, null);
                }
            }
            this.snapshots.Add(new KeyValuePair<object, Dictionary<PropertyInfo, object>>(target_, values));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Any result other than OK, including closing with the window button, writes the
            // recorded values back and undoes every live edit.
            if (this.DialogResult != DialogResult.OK)
            {
                foreach (KeyValuePair<object, Dictionary<PropertyInfo, object>> s in this.snapshots)
                {
                    foreach (KeyValuePair<PropertyInfo, object> v in s.Value)
                    {
                        v.Key.SetValue(s.Key, v.Value, null);
                    }
                }
            }
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.baseComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
