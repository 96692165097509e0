namespace Hand.Fendevio.Sozok37
{
	partial class FormOpen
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
			( (System.ComponentModel.ISupportInitialize)( this.ultraToolbarsManager1 ) ).BeginInit();
			this.SuspendLayout();
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
			this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler( this.ultraToolbarsManager1_ToolClick );
			// 
			// userControlDataList1
			// 
			this.userControlDataList1.Size = new System.Drawing.Size( 756, 616 );
			// 
			// userControlFolderTree
			// 
			this.userControlFolderTree.Size = new System.Drawing.Size( 223, 582 );
			// 
			// FormOpen
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size( 984, 677 );
			this.IsStatusEditable = true;
			this.Name = "FormOpen";
			this.Text = "データ読込";
			this.Load += new System.EventHandler( this.FormOpen_Load );
			this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.FormOpen_KeyDown );
			( (System.ComponentModel.ISupportInitialize)( this.ultraToolbarsManager1 ) ).EndInit();
			this.ResumeLayout( false );
		}

		#endregion
	}
}
