namespace Hand.Fendevio.Sozok37
{
	partial class Table_CRZ310
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private Hand.Fendevio.Lambda.Controls.RowList rowList1;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_CRZ310));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.DesignRowCount = 1;
			this.rowList1.FooterHeight = 0;
			this.rowList1.FooterWidth = 784;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.S1_Design;
			this.rowList1.HeaderHeight = 0;
			this.rowList1.HeaderWidth = 784;
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
			for (int i = 1; i < 87; i++)
			{
				this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells" + i.ToString()));
			}
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			for (int i = 1; i < 88; i++)
			{
				this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells" + i.ToString()));
			}
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.Name = "rowList1";
			this.rowList1.Size = new System.Drawing.Size(784, 882);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rowList1);
			// 
			// Table_CRZ310
			// 
			this.ClientSize = new System.Drawing.Size(964, 640);
			this.Name = "Table_CRZ310";
			this.Text = "Table_CRZ310";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
