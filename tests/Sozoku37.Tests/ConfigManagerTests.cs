using System.IO;
using System.Reflection;
using Hand.Fendevio.Lambda;
using Xunit;

namespace Sozoku37.Tests
{
    /// <summary>ConfigManager: the settings written at exit are the ones read at the next start.</summary>
    public class ConfigManagerTests
    {
        /// <summary>
        /// A fresh instance built through the non-public constructor reads the file as the next
        /// start would, without the one GetInstance holds.
        /// </summary>
        private static ConfigSetting NextStart()
        {
            var ctor = typeof(ConfigManager).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
            return ((ConfigManager)ctor.Invoke(null)).Setting;
        }

        [Fact]
        public void SavedSettingsComeBack_ABrokenFileGivesTheDefaults()
        {
            Ui.Run(() => { });   // settings in the test's own folder
            ConfigManager cm = ConfigManager.GetInstance();
            ConfigSetting s = cm.Setting;
            bool tp3 = s.SozokSetting.IsTP3_1_1, left = s.SozokSetting.IsPrintIsanbuTitleLeft;
            string preview = s.SozokSetting.PreviewComboBoxSelectedValue;
            try
            {
                s.SozokSetting.IsTP3_1_1 = !tp3;
                s.SozokSetting.IsPrintIsanbuTitleLeft = !left;
                s.SozokSetting.PreviewComboBoxSelectedValue = "財産リスト";
                // Inserted at the front because the read-back checks only the first entry.
                s.RecentFiles.Insert(0, "/data/相続 太郎.szk");
                cm.Ban = "体験";
                cm.Save();

                ConfigSetting read = NextStart();
                Assert.Equal(!tp3, read.SozokSetting.IsTP3_1_1);
                Assert.Equal(!left, read.SozokSetting.IsPrintIsanbuTitleLeft);
                Assert.Equal("財産リスト", read.SozokSetting.PreviewComboBoxSelectedValue);
                Assert.Equal("/data/相続 太郎.szk", read.RecentFiles[0]);
                Assert.Equal("体験", read.Ban);

                // The truncated XML cannot be read, so the next start falls back to the defaults:
                // IsTP3_1_1 true and no recent files.
                File.WriteAllText(ConfigManager.ConfigFilePath, "<ConfigSetting><IsTooltipShow>x");
                ConfigSetting broken = NextStart();
                Assert.True(broken.SozokSetting.IsTP3_1_1);
                Assert.Empty(broken.RecentFiles);
            }
            finally
            {
                s.SozokSetting.IsTP3_1_1 = tp3;
                s.SozokSetting.IsPrintIsanbuTitleLeft = left;
                s.SozokSetting.PreviewComboBoxSelectedValue = preview;
                s.RecentFiles.Remove("/data/相続 太郎.szk");
                // This save also rewrites the file broken above, so later runs read valid
                // settings.
                cm.Save();
            }
        }
    }
}
