namespace Hand.Fendevio.Sozok37.FormSelectSub
{
	partial class FormS11F23KubunSelect
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormS11F23KubunSelect));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.btnClose = new Infragistics.Win.Misc.UltraButton();
			this.chkF9 = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Visible = false;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 15;
			this.rowList1.Dock = System.Windows.Forms.DockStyle.Left;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 655;
			this.rowList1.GridType = default(Hand.Fendevio.Lambda.Controls.MeisaiType);
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells2"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells3"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells4"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells5"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells6"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells7"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells8"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderHeight = 81;
			this.rowList1.HeaderWidth = 655;
			this.rowList1.Location = new System.Drawing.Point(0, 0);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(655, 297);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(245, 45);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(115, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(166, 29);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(116, 20);
			this.laTextBox2.TabIndex = 3;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(10, 69);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(88, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btnClose.Location = new System.Drawing.Point(18, 5);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(105, 30);
			this.btnClose.TabIndex = 23;
			this.btnClose.Text = "閉じる(&C)";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// chkF9
			// 
			this.chkF9.AutoSize = true;
			this.chkF9.Location = new System.Drawing.Point(8, 12);
			this.chkF9.Name = "chkF9";
			this.chkF9.Size = new System.Drawing.Size(82, 17);
			this.chkF9.TabIndex = 24;
			this.chkF9.Text = "上書(F9)";
			this.chkF9.UseVisualStyleBackColor = true;
			this.chkF9.CheckedChanged += new System.EventHandler(this.chkF9_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 297);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(674, 40);
			this.panel1.TabIndex = 25;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.chkF9);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(98, 40);
			this.panel3.TabIndex = 1;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnClose);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(533, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(141, 40);
			this.panel2.TabIndex = 0;
			// 
			// panel4
			// 
			this.panel4.AutoScroll = true;
			this.panel4.Controls.Add(this.laTextBox1);
			this.panel4.Controls.Add(this.laTextBox2);
			this.panel4.Controls.Add(this.laComboBox1);
			this.panel4.Controls.Add(this.rowList1);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(674, 297);
			this.panel4.TabIndex = 26;
			// 
			// FormS11F23KubunSelect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(674, 337);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(690, 375);
			this.Name = "FormS11F23KubunSelect";
			this.ShowInTaskbar = false;
			this.Text = "FormS11F23KubunSelect";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.panel4, 0);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Infragistics.Win.Misc.UltraButton btnClose;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private System.Windows.Forms.CheckBox chkF9;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel4;
	}
}
