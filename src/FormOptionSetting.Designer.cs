namespace Hand.Fendevio.Sozok37
{
	partial class FormOptionSetting
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo( "設定したい項目を選択してください", Infragistics.Win.ToolTipImage.Default, "", Infragistics.Win.DefaultableBoolean.True );
			( (System.ComponentModel.ISupportInitialize)( this.ultraTree1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTree1
			// 
			ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo1.ToolTipText = "設定したい項目を選択してください";
			this.ultraToolTipManagerBase.SetUltraToolTip( this.ultraTree1, ultraToolTipInfo1 );
			// 
			// FormOptionSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size( 984, 663 );
			this.Name = "FormOptionSetting";
			this.Load += new System.EventHandler( this.FormOptionSetting_Load );
			this.Shown += new System.EventHandler( this.FormOptionSetting_Shown );
			( (System.ComponentModel.ISupportInitialize)( this.ultraTree1 ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion
	}
}
