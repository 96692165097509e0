using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.MahoujinCommon2;
using System.Windows.Forms;
using System.Drawing;

namespace Hand.Fendevio.Sozok37
{
	public partial class HandUltraSozokGrid :HandUltraGrid
	{
		#region コンストラクター
		public HandUltraSozokGrid()
		{
			InitializeComponent();
		}
		public HandUltraSozokGrid( System.ComponentModel.IContainer container )
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			container.Add( this );
			InitializeComponent();
		}
		#endregion

		#region 初期化モジュール
		protected override void HandUltraGrid_InitializeLayout( object sender, InitializeLayoutEventArgs e )
		{
			this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Vertical;
			this.DisplayLayout.Appearance.BackColor = System.Drawing.Color.White;
			this.DisplayLayout.Appearance.BorderColor = System.Drawing.Color.White;
			this.DisplayLayout.Appearance.BorderColor2 = System.Drawing.Color.White;
			this.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DisplayLayout.MaxColScrollRegions = 1;
			this.DisplayLayout.MaxRowScrollRegions = 1;
			this.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
			this.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ImeMode = ImeMode.Disable;
			this.Margin = new Padding( 3, 4, 3, 4 );
			this.UseAppStyling = false;
			
			this.DisplayLayout.Override.CellAppearance.BorderColor = System.Drawing.Color.White;
			this.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.DisplayLayout.Override.CardAreaAppearance.BackColor = System.Drawing.Color.Transparent;
			this.DisplayLayout.Override.EditCellAppearance.BackColor = System.Drawing.Color.FromArgb( 25, 26, 112 );
			this.DisplayLayout.Override.EditCellAppearance.BackColor2 = System.Drawing.Color.FromArgb( 65, 120, 174 );
			this.DisplayLayout.Override.EditCellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.DisplayLayout.Override.HeaderAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
			this.DisplayLayout.Override.HeaderAppearance.BackColor2 = System.Drawing.Color.LightGray;
			this.DisplayLayout.Override.HeaderAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
			this.DisplayLayout.Override.HeaderAppearance.BorderColor3DBase = System.Drawing.Color.White;
			this.DisplayLayout.Override.HeaderAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			this.DisplayLayout.Override.HeaderAppearance.FontData.SizeInPoints = 10F;
			this.DisplayLayout.Override.HeaderAppearance.ForeColor = System.Drawing.Color.MidnightBlue;
			this.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
			this.DisplayLayout.Override.HeaderAppearance.ThemedElementAlpha = Alpha.Opaque;
			this.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
			this.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
			this.DisplayLayout.Override.HotTrackRowAppearance.BackColor = System.Drawing.Color.DarkOrange;
			this.DisplayLayout.Override.HotTrackRowAppearance.BackColor2 = System.Drawing.Color.Moccasin;
			this.DisplayLayout.Override.HotTrackRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Bright;
			this.DisplayLayout.Override.HotTrackRowAppearance.ForeColor = System.Drawing.Color.MidnightBlue;
			this.DisplayLayout.Override.RowAlternateAppearance.BackColor = System.Drawing.Color.Azure;
			this.DisplayLayout.Override.RowAppearance.BorderColor = System.Drawing.Color.White;
			this.DisplayLayout.Override.RowSelectorAppearance.BackColor = System.Drawing.Color.FromArgb( 175, 192, 130 );
			this.DisplayLayout.Override.RowSelectorAppearance.BackColor2 = System.Drawing.Color.FromArgb( 99, 122, 68 );
			this.DisplayLayout.Override.RowSelectorAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.DisplayLayout.Override.SelectedRowAppearance.BackColor = System.Drawing.Color.FromArgb( 25, 26, 112 );
			this.DisplayLayout.Override.SelectedRowAppearance.BackColor2 = System.Drawing.Color.FromArgb( 65, 120, 174 );
			this.DisplayLayout.Override.SelectedRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.DisplayLayout.Override.SelectedRowAppearance.ForeColor = System.Drawing.Color.White;
		}
		#endregion

	}

}
