/*
 * Option dialog that turns off old Mahoujin mode, shows the My Number page and, on load, applies
 * the configured tooltip setting.
 */
using System;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Sozok37
{
	public partial class FormOptionSetting : FormOptionSettingBase
	{
		#region　コンストラクタ

		public FormOptionSetting()
		{
			this.InitializeComponent();

			this.IsUseOldMahoujin = false;			// 旧魔法陣モード（起動画面での管理ディレクトリからの読み込み）を使用しない
			this.IsMynumberPageShow = true;			// マイナンバーページの表示をする
		}

		#endregion


		#region　イベント

		#region　FormShown
		private void FormOptionSetting_Shown( object sender, EventArgs e )
		{
		}
		#endregion

		#region　FormLoad

		private void FormOptionSetting_Load( object sender, EventArgs e )
		{
			this.SetTooltipEnable( Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow );

			// The tree's tooltip is attached in the designer and is switched separately, and the
			// null check skips this when the tree has no tooltip registered.
			if( ultraToolTipManagerBase.GetUltraToolTip(ultraTree1 ) != null )
			{
				ultraToolTipManagerBase.GetUltraToolTip( ultraTree1 ).Enabled = ( Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow ) ? DefaultableBoolean.True : DefaultableBoolean.False;
			}

		}
		#endregion
		#endregion

	}
}
