using Hand.Fendevio.Lambda.Controls;
namespace Hand.Fendevio.Sozok37
{
	partial class Table_SZAKYO
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ オブジェクトを破棄する場合は true。それ以外の場合は false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SZAKYO));
			ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			panel1 = new System.Windows.Forms.Panel();
			btnClose = new Infragistics.Win.Misc.UltraButton();
			chkF9 = new System.Windows.Forms.CheckBox();
			rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			((System.ComponentModel.ISupportInitialize)(ultraGroupBox7)).BeginInit();
			ultraGroupBox7.SuspendLayout();
			panel1.SuspendLayout();
			SuspendLayout();
			// 
			// DummyScrollControl
			// 
			DummyScrollControl.Location = new System.Drawing.Point(-1371, 0);
			DummyScrollControl.Margin = new System.Windows.Forms.Padding(41, 0, 41, 0);
			DummyScrollControl.Visible = false;
			// 
			// ultraGroupBox7
			// 
			ultraGroupBox7.Controls.Add(panel1);
			ultraGroupBox7.Controls.Add(chkF9);
			ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			ultraGroupBox7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			ultraGroupBox7.Location = new System.Drawing.Point(0, 311);
			ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			ultraGroupBox7.Name = "ultraGroupBox7";
			ultraGroupBox7.Size = new System.Drawing.Size(444, 50);
			ultraGroupBox7.TabIndex = 33;
			ultraGroupBox7.UseAppStyling = false;
			// 
			// panel1
			// 
			panel1.Controls.Add(btnClose);
			panel1.Dock = System.Windows.Forms.DockStyle.Right;
			panel1.Location = new System.Drawing.Point(290, 0);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(151, 47);
			panel1.TabIndex = 14;
			// 
			// btnClose
			// 
			btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnClose.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			btnClose.Location = new System.Drawing.Point(37, 8);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(105, 30);
			btnClose.TabIndex = 26;
			btnClose.Text = "閉じる(&C)";
			// 
			// chkF9
			// 
			chkF9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			chkF9.AutoSize = true;
			chkF9.Location = new System.Drawing.Point(12, 12);
			chkF9.Name = "chkF9";
			chkF9.Size = new System.Drawing.Size(81, 24);
			chkF9.TabIndex = 25;
			chkF9.Text = "上書(F9)";
			chkF9.UseVisualStyleBackColor = true;
			// 
			// rowList1
			// 
			rowList1.AlternatingRowColor = System.Drawing.Color.White;
			rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			rowList1.ColumnCursorHeight = 0;
			rowList1.CurrentRowNum = 0;
			rowList1.DataRows = null;
			rowList1.DesignRowCount = 10;
			rowList1.Dock = System.Windows.Forms.DockStyle.Left;
			rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells")));
			rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells1")));
			rowList1.FooterCells.Add((Cell)(resources.GetObject("rowList1.FooterCells2")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells3")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells4")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells5")));
			rowList1.FooterFixedCells.Add((FixedCell)(resources.GetObject("rowList1.FooterFixedCells6")));
			rowList1.FooterHeight = 41;
			rowList1.FooterWidth = 435;
			rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.ROW;
			rowList1.HeaderCells.Add((Cell)(resources.GetObject("rowList1.HeaderCells")));
			rowList1.HeaderCells.Add((Cell)(resources.GetObject("rowList1.HeaderCells1")));
			rowList1.HeaderCells.Add((Cell)(resources.GetObject("rowList1.HeaderCells2")));
			rowList1.HeaderCells.Add((Cell)(resources.GetObject("rowList1.HeaderCells3")));
			rowList1.HeaderCells.Add((Cell)(resources.GetObject("rowList1.HeaderCells4")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			rowList1.HeaderFixedCells.Add((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			rowList1.HeaderHeight = 81;
			rowList1.HeaderWidth = 435;
			rowList1.Location = new System.Drawing.Point(0, 0);
			rowList1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells")));
			rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			rowList1.MeisaiCells.Add((Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
			rowList1.MeisaiFixedCells.Add((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
			rowList1.Name = "rowList1";
			rowList1.RowCursorWidth = 0;
			rowList1.ShowColumnCursor = false;
			rowList1.ShowRowCursor = false;
			rowList1.Size = new System.Drawing.Size(435, 311);
			rowList1.TabIndex = 34;
			rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			laTextBox1.Cell = null;
			laTextBox1.CurrentRecordNum = 0;
			laTextBox1.DataItem = null;
			laTextBox1.IsInput = false;
			laTextBox1.Location = new System.Drawing.Point(58, 205);
			laTextBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			laTextBox1.Name = "laTextBox1";
			laTextBox1.Size = new System.Drawing.Size(173, 20);
			laTextBox1.TabIndex = 35;
			// 
			// laComboBox1
			// 
			laComboBox1.Cell = null;
			laComboBox1.CurrentRecordNum = 0;
			laComboBox1.DataItem = null;
			laComboBox1.FormattingEnabled = true;
			laComboBox1.IsInput = false;
			laComboBox1.IsNoChangeBeforeCalc = false;
			laComboBox1.Location = new System.Drawing.Point(265, 136);
			laComboBox1.Name = "laComboBox1";
			laComboBox1.Size = new System.Drawing.Size(121, 21);
			laComboBox1.TabIndex = 36;
			// 
			// Table_SZAKYO
			// 
			BackColor = System.Drawing.Color.LightGray;
			ClientSize = new System.Drawing.Size(444, 361);
			Controls.Add(laTextBox1);
			Controls.Add(laComboBox1);
			Controls.Add(rowList1);
			Controls.Add(ultraGroupBox7);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Margin = new System.Windows.Forms.Padding(41, 15, 41, 15);
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(460, 400);
			Name = "Table_SZAKYO";
			ShowInTaskbar = false;
			Text = "Table_SZAKYO";
			Controls.SetChildIndex(DummyScrollControl, 0);
			Controls.SetChildIndex(ultraGroupBox7, 0);
			Controls.SetChildIndex(rowList1, 0);
			Controls.SetChildIndex(laComboBox1, 0);
			Controls.SetChildIndex(laTextBox1, 0);
			((System.ComponentModel.ISupportInitialize)(ultraGroupBox7)).EndInit();
			ultraGroupBox7.ResumeLayout(false);
			ultraGroupBox7.PerformLayout();
			panel1.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		private System.Windows.Forms.Panel panel1;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private System.Windows.Forms.CheckBox chkF9;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laComboBox laComboBox1;
	}
}
