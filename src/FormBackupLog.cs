using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// バックアップの記録の画面です。メイン画面のレイアウトの初期化 (UltraSettingReset) が SettingFileReset で
	/// この画面の設定を初期化します。バックアップはこの版では使えない (M95) ので、画面は表示されず、
	/// 保存された設定もありません。
	/// </summary>
	public class FormBackupLog : Form
	{
		/// <summary>
		/// 画面の設定を初期化します。この画面は設定を保存しないので、初期化するものはありません。
		/// </summary>
		public void SettingFileReset()
		{
		}
	}
}
