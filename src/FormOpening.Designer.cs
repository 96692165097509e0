namespace Hand.Fendevio.Sozok37
{
	partial class FormOpening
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
			this.SuspendLayout();
			// 
			// buttonHelp3
			// 
			this.buttonHelp3.Visible = false;
			// 
			// FormOpening
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size( 764, 543 );
			this.Name = "FormOpening";
			this.Text = "魔法陣スタートページ";
			this.ResumeLayout( false );
		}

		#endregion
	}
}
