namespace Hand.Fendevio.Sozok37
{
	partial class Table_S07000
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S07000));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Visible = false;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AutoScroll = true;
			this.ultraTabPageControl1.Controls.Add(this.rowList2);
			this.ultraTabPageControl1.Controls.Add(this.rowList1);
			this.ultraTabPageControl1.Controls.Add(this.row1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(900, 560);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AutoScroll = true;
			this.ultraTabPageControl2.Controls.Add(this.rowList4);
			this.ultraTabPageControl2.Controls.Add(this.rowList3);
			this.ultraTabPageControl2.Controls.Add(this.row2);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Size = new System.Drawing.Size(900, 560);
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsMoveControl = true;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(900, 182);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.DesignRowCount = 5;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 0;
			this.rowList1.FooterWidth = 896;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderHeight = 40;
			this.rowList1.HeaderWidth = 896;
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.Location = new System.Drawing.Point(3, 191);
			this.rowList1.Name = "rowList1";
			this.rowList1.Size = new System.Drawing.Size(529, 144);
			this.rowList1.TabIndex = 2;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.DesignRowCount = 5;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 0;
			this.rowList2.FooterWidth = 896;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
			this.rowList2.HeaderHeight = 40;
			this.rowList2.HeaderWidth = 896;
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.Location = new System.Drawing.Point(3, 341);
			this.rowList2.Name = "rowList2";
			this.rowList2.Size = new System.Drawing.Size(529, 144);
			this.rowList2.TabIndex = 3;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24"))));
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsMoveControl = true;
			this.row2.Location = new System.Drawing.Point(3, 3);
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(900, 182);
			this.row2.TabIndex = 4;
			this.row2.TabStop = false;
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.DesignRowCount = 5;
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterHeight = 0;
			this.rowList3.FooterWidth = 896;
			this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
			this.rowList3.HeaderHeight = 40;
			this.rowList3.HeaderWidth = 896;
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
			this.rowList3.Location = new System.Drawing.Point(3, 191);
			this.rowList3.Name = "rowList3";
			this.rowList3.Size = new System.Drawing.Size(529, 144);
			this.rowList3.TabIndex = 5;
			// 
			// rowList4
			// 
			this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList4.DesignRowCount = 5;
			this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList4.FooterHeight = 0;
			this.rowList4.FooterWidth = 896;
			this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4"))));
			this.rowList4.HeaderHeight = 40;
			this.rowList4.HeaderWidth = 896;
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
			this.rowList4.Location = new System.Drawing.Point(3, 341);
			this.rowList4.Name = "rowList4";
			this.rowList4.Size = new System.Drawing.Size(529, 144);
			this.rowList4.TabIndex = 6;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(904, 584);
			this.ultraTabControl1.TabIndex = 7;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "(1)";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "(2)";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
						ultraTab1,
						ultraTab2});
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(900, 560);
			// 
			// Table_S07000
			// 
			this.ClientSize = new System.Drawing.Size(920, 590);
			this.Controls.Add(this.ultraTabControl1);
			this.Name = "Table_S07000";
			this.Text = "Table_S07000";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;
		private Hand.Fendevio.Lambda.Controls.Row row2;
		private Hand.Fendevio.Lambda.Controls.RowList rowList3;
		private Hand.Fendevio.Lambda.Controls.RowList rowList4;
		public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
	}
}
