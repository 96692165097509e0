using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 印字設定（相続税・贈与税の帳票の印字の設定）。各チェックは ConfigManager の SozokSetting の同じ名前の設定です。
    /// </summary>
    public class UCInjiSettei : UserControl
    {
        public UltraTabControl ultraTabControl1;
        /// <summary>第1表の２部目以降は個人番号を印刷しない</summary>
        public CheckBox ckS010F1_Page;
        /// <summary>税額計算書の２部目以降は個人番号を印刷しない</summary>
        public CheckBox ckTEZ020_Page;
        /// <summary>納税猶予の２部目以降は個人番号を印刷しない</summary>
        public CheckBox ckKSB010_Page;

        /// <summary>
        /// Maps each check box to a property name on SozokSetting. Load and save reach it by
        /// reflection, so the string must match the property name exactly.
        /// </summary>
        private readonly Dictionary<CheckBox, string> settings = new Dictionary<CheckBox, string>();

        public UCInjiSettei()
        {
            this.ultraTabControl1 = new UltraTabControl { Dock = DockStyle.Fill };
            // Check boxes appear top to bottom in argument order.
            this.AddTab("相続税",
                this.Check("IsTP1_1_1", "相続税の計算：印刷する相続人の条件（1-1-1）"),
                this.Check("IsTP1_1_2", "相続税の計算：相続人の氏名を印刷する"),
                this.Check("IsTP1_F_1", "第1表付表：該当しない人の欄も印刷する"),
                this.Check("IsTP3_1_1", "第3表：金額のない人も印刷する"),
                this.Check("IsTP11_1_1", "第11表：見出しを印刷する"),
                this.Check("IsTP15_1_1", "第15表：金額のない行も印刷する"),
                this.Check("IsS01000_T_P_2_1", "相続税の計算：個人番号を印刷する"),
                this.Check("IsS010F1_T_P_2_1", "第1表：個人番号を印刷する"),
                this.ckS010F1_Page = this.Check("IsS010F1_T_P_2_2", "第1表：２部目以降は個人番号を印刷しない"),
                this.Check("IsTEZ020_T_P_1_1", "税額計算書：個人番号を印刷する"),
                this.ckTEZ020_Page = this.Check("IsTEZ020_T_P_1_2", "税額計算書：２部目以降は個人番号を印刷しない"));
            this.AddTab("贈与税",
                this.Check("IsTPZ1_1_1", "第1表：財産をもらった人の欄を印刷する"),
                this.Check("IsTPZ1_1_2", "納税猶予：氏名の欄を印刷する"),
                this.Check("IsKSA010_T_P_3_1", "第1表：個人番号を印刷する"),
                this.Check("IsKSB010_T_P_2_1", "納税猶予：個人番号を印刷する"),
                this.ckKSB010_Page = this.Check("IsKSB010_T_P_2_2", "納税猶予：２部目以降は個人番号を印刷しない"));
            this.Controls.Add(this.ultraTabControl1);
            // Set after the tabs exist; LoadSetting opens this tab.
            this.DefaultTab = "相続税";
        }

        /// <summary>開いているデータ</summary>
        public DataManager D { get; set; }

        /// <summary>読込中</summary>
        public bool LoadFlg { get; set; }

        /// <summary>最初に開くタブ（"相続税" / "贈与税"）</summary>
        public string DefaultTab { get; set; }

        private CheckBox Check(string setting_, string text_)
        {
            CheckBox c = new CheckBox { Text = text_, AutoSize = true, Margin = new Padding(12, 8, 3, 3) };
            this.settings[c] = setting_;
            return c;
        }

        private void AddTab(string text_, params CheckBox[] checks_)
        {
            UltraTabPageControl page = new UltraTabPageControl();
            FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            flow.Controls.AddRange(checks_);
            page.Controls.Add(flow);
            this.ultraTabControl1.Controls.Add(page);
            this.ultraTabControl1.Tabs.Add(new UltraTab { TabPage = page, Text = text_ });
        }

        /// <summary>名前のタブを開きます</summary>
        public void TabSelect(string text_)
        {
            foreach (UltraTab t in this.ultraTabControl1.Tabs)
            {
                // Without a break, the last tab with a matching text wins. With no match, the
                // selection stays as it was.
                if (t.Text == text_)
                {
                    this.ultraTabControl1.SelectedTab = t;
                }
            }
        }

        /// <summary>タブ（番号）の最初の項目にフォーカスを移します</summary>
        public void FocusSetting(int tabIndex_)
        {
            if (tabIndex_ >= 0 && tabIndex_ < this.ultraTabControl1.Tabs.Count)
            {
                // A null start selects the first tab-stop control on that page. Indexes out of
                // range are ignored.
                this.ultraTabControl1.Tabs[tabIndex_].TabPage.SelectNextControl(null, true, true, true, true);
            }
        }

        /// <summary>設定を読みます</summary>
        public void LoadSetting()
        {
            // LoadFlg is true exactly while the boxes are set from the settings and the default
            // tab is selected.
            this.LoadFlg = true;
            object setting = ConfigManager.GetInstance().Setting.SozokSetting;
            foreach (KeyValuePair<CheckBox, string> s in this.settings)
            {
                PropertyInfo p = setting.GetType().GetProperty(s.Value);
                // A missing property leaves the box unchecked. The property value must be a bool,
                // since null or another type makes the cast throw.
                s.Key.Checked = p != null && (bool)p.GetValue(setting, null);
            }
            this.TabSelect(this.DefaultTab);
            this.LoadFlg = false;
        }

        /// <summary>設定を保存します</summary>
        public void SaveSetting()
        {
            object setting = ConfigManager.GetInstance().Setting.SozokSetting;
            foreach (KeyValuePair<CheckBox, string> s in this.settings)
            {
                PropertyInfo p = setting.GetType().GetProperty(s.Value);
                // Missing or read-only properties are skipped, and their boxes are not saved.
                if (p != null && p.CanWrite)
                {
                    p.SetValue(setting, s.Key.Checked, null);
                }
            }
        }
    }
}
