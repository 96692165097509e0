namespace Hand.Fendevio.Sozok37
{
	partial class Table_HTOTI1
	{
		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// デザイナー サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディターで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_HTOTI1));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			this.ultraTabPageControl3.SuspendLayout();
			this.ultraTabPageControl4.SuspendLayout();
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
			for (int i = 1; i < 146; i++)
			{
				this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells" + i.ToString()));
			}
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
			for (int i = 1; i < 146; i++)
			{
				this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells" + i.ToString()));
			}
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.Location = new System.Drawing.Point(3, 3);
			this.rowList1.Name = "rowList1";
			this.rowList1.Size = new System.Drawing.Size(784, 1462);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.DesignRowCount = 1;
			this.rowList2.FooterHeight = 0;
			this.rowList2.FooterWidth = 784;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.S1_Design;
			this.rowList2.HeaderHeight = 0;
			this.rowList2.HeaderWidth = 784;
			this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells"));
			for (int i = 1; i < 84; i++)
			{
				this.rowList2.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList2.MeisaiCells" + i.ToString()));
			}
			this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells"));
			for (int i = 1; i < 84; i++)
			{
				this.rowList2.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList2.MeisaiFixedCells" + i.ToString()));
			}
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.Location = new System.Drawing.Point(3, 3);
			this.rowList2.Name = "rowList2";
			this.rowList2.Size = new System.Drawing.Size(784, 842);
			this.rowList2.TabIndex = 1;
			this.rowList2.Text = "rowList2";
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.DesignRowCount = 1;
			this.rowList3.FooterHeight = 0;
			this.rowList3.FooterWidth = 784;
			this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.S1_Design;
			this.rowList3.HeaderHeight = 0;
			this.rowList3.HeaderWidth = 784;
			this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells"));
			for (int i = 1; i < 38; i++)
			{
				this.rowList3.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList3.MeisaiCells" + i.ToString()));
			}
			this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.MeisaiFixedCells"));
			for (int i = 1; i < 38; i++)
			{
				this.rowList3.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList3.MeisaiFixedCells" + i.ToString()));
			}
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.Location = new System.Drawing.Point(3, 3);
			this.rowList3.Name = "rowList3";
			this.rowList3.Size = new System.Drawing.Size(784, 382);
			this.rowList3.TabIndex = 2;
			this.rowList3.Text = "rowList3";
			// 
			// rowList4
			// 
			this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList4.DesignRowCount = 1;
			this.rowList4.FooterHeight = 0;
			this.rowList4.FooterWidth = 784;
			this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.S1_Design;
			this.rowList4.HeaderHeight = 0;
			this.rowList4.HeaderWidth = 784;
			this.rowList4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList4.MeisaiCells"));
			for (int i = 1; i < 59; i++)
			{
				this.rowList4.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("rowList4.MeisaiCells" + i.ToString()));
			}
			this.rowList4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList4.MeisaiFixedCells"));
			for (int i = 1; i < 60; i++)
			{
				this.rowList4.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("rowList4.MeisaiFixedCells" + i.ToString()));
			}
			this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList4.Location = new System.Drawing.Point(3, 3);
			this.rowList4.Name = "rowList4";
			this.rowList4.Size = new System.Drawing.Size(784, 602);
			this.rowList4.TabIndex = 3;
			this.rowList4.Text = "rowList4";
			this.rowList4.Paint += new System.Windows.Forms.PaintEventHandler(this.Onpaint_RowList4);
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(804, 670);
			this.ultraTabControl1.TabIndex = 4;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "①";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "②";
			ultraTab3.TabPage = this.ultraTabPageControl3;
			ultraTab3.Text = "③";
			ultraTab4.TabPage = this.ultraTabPageControl4;
			ultraTab4.Text = "④";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2, ultraTab3, ultraTab4 });
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			this.ultraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl1_SelectedTabChanging);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(796, 640);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AutoScroll = true;
			this.ultraTabPageControl1.BackColor = System.Drawing.Color.LightGray;
			this.ultraTabPageControl1.Controls.Add(this.rowList1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(4, 22);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(796, 640);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AutoScroll = true;
			this.ultraTabPageControl2.BackColor = System.Drawing.Color.LightGray;
			this.ultraTabPageControl2.Controls.Add(this.rowList2);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(4, 22);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(796, 640);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.AutoScroll = true;
			this.ultraTabPageControl3.BackColor = System.Drawing.Color.LightGray;
			this.ultraTabPageControl3.Controls.Add(this.rowList3);
			this.ultraTabPageControl3.Location = new System.Drawing.Point(4, 22);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Size = new System.Drawing.Size(796, 640);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.AutoScroll = true;
			this.ultraTabPageControl4.BackColor = System.Drawing.Color.LightGray;
			this.ultraTabPageControl4.Controls.Add(this.rowList4);
			this.ultraTabPageControl4.Location = new System.Drawing.Point(4, 22);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Size = new System.Drawing.Size(796, 640);
			// 
			// Table_HTOTI1
			// 
			this.ClientSize = new System.Drawing.Size(804, 670);
			this.Controls.Add(this.ultraTabControl1);
			this.Name = "Table_HTOTI1";
			this.Text = "Table_HTOTI1";
			this.Load += new System.EventHandler(this.Table_HTOTI1_Load);
			this.Shown += new System.EventHandler(this.Table_HTOTI1_Shown);
			this.Controls.SetChildIndex(this.ultraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl3.ResumeLayout(false);
			this.ultraTabPageControl4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
