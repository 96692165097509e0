namespace Hand.Fendevio.Sozok37
{
	partial class Table_HKIHON
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Hand.Fendevio.Lambda.Controls.Row row1;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HKIHON));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
			for (int i = 1; i < 34; i++)
			{
				this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells" + i.ToString()));
			}
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
			for (int i = 1; i < 36; i++)
			{
				this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells" + i.ToString()));
			}
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(784, 361);
			this.row1.TabIndex = 0;
			this.row1.Text = "row1";
			// 
			// Table_HKIHON
			// 
			this.ClientSize = new System.Drawing.Size(804, 374);
			this.Controls.Add(this.row1);
			this.Name = "Table_HKIHON";
			this.Text = "Table_HKIHON";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
