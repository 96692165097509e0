namespace Hand.Fendevio.Sozok37.FormSelectSub
{
  partial class FormS12000Select1
  {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用されているリソースをすべてクリーンアップします。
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
    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormS12000Select1));
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.btnClose = new Infragistics.Win.Misc.UltraButton();
      this.btnChange = new Infragistics.Win.Misc.UltraButton();
      this.panel3 = new System.Windows.Forms.Panel();
      this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
      this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
      this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
      this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
      this.ultraPanel2.ClientArea.SuspendLayout();
      this.ultraPanel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.panel3.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraPanel2
      // 
      // 
      // ultraPanel2.ClientArea
      // 
      this.ultraPanel2.ClientArea.Controls.Add(this.panel3);
      this.ultraPanel2.ClientArea.Controls.Add(this.panel1);
      this.ultraPanel2.Size = new System.Drawing.Size(911, 443);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 393);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(911, 50);
      this.panel1.TabIndex = 0;
      // 
      // panel2
      // 
      this.panel2.Controls.Add(this.btnClose);
      this.panel2.Controls.Add(this.btnChange);
      this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
      this.panel2.Location = new System.Drawing.Point(674, 0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(237, 50);
      this.panel2.TabIndex = 0;
      // 
      // btnClose
      // 
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(120, 10);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(105, 30);
      this.btnClose.TabIndex = 26;
      this.btnClose.Text = "閉じる(&C)";
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // btnChange
      // 
      this.btnChange.Location = new System.Drawing.Point(9, 10);
      this.btnChange.Name = "btnChange";
      this.btnChange.Size = new System.Drawing.Size(105, 30);
      this.btnChange.TabIndex = 25;
      this.btnChange.Text = "項目の編集(&M)";
      this.btnChange.Visible = false;
      this.btnChange.Click += new System.EventHandler(this.btnChange_Click);
      // 
      // panel3
      // 
      this.panel3.AutoScroll = true;
      this.panel3.Controls.Add(this.laComboBox1);
      this.panel3.Controls.Add(this.laCheckBox1);
      this.panel3.Controls.Add(this.laTextBox1);
      this.panel3.Controls.Add(this.rowList1);
      this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel3.Location = new System.Drawing.Point(0, 0);
      this.panel3.Name = "panel3";
      this.panel3.Size = new System.Drawing.Size(911, 393);
      this.panel3.TabIndex = 1;
      // 
      // laComboBox1
      // 
      this.laComboBox1.Cell = null;
      this.laComboBox1.CurrentRecordNum = 0;
      this.laComboBox1.DataItem = null;
      this.laComboBox1.FormattingEnabled = true;
      this.laComboBox1.IsInput = false;
      this.laComboBox1.IsNoChangeBeforeCalc = false;
      this.laComboBox1.Location = new System.Drawing.Point(553, 190);
      this.laComboBox1.Name = "laComboBox1";
      this.laComboBox1.Size = new System.Drawing.Size(104, 21);
      this.laComboBox1.TabIndex = 26;
      // 
      // laCheckBox1
      // 
      this.laCheckBox1.Cell = null;
      this.laCheckBox1.CurrentRecordNum = 0;
      this.laCheckBox1.DataItem = null;
      this.laCheckBox1.Location = new System.Drawing.Point(214, 133);
      this.laCheckBox1.Name = "laCheckBox1";
      this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
      this.laCheckBox1.TabIndex = 27;
      this.laCheckBox1.UseVisualStyleBackColor = true;
      // 
      // laTextBox1
      // 
      this.laTextBox1.Cell = null;
      this.laTextBox1.CurrentRecordNum = 0;
      this.laTextBox1.DataItem = null;
      this.laTextBox1.IsInput = false;
      this.laTextBox1.Location = new System.Drawing.Point(575, 239);
      this.laTextBox1.Name = "laTextBox1";
      this.laTextBox1.Size = new System.Drawing.Size(126, 20);
      this.laTextBox1.TabIndex = 28;
      // 
      // rowList1
      // 
      this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
      this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
      this.rowList1.ColumnCursorHeight = 0;
      this.rowList1.CurrentRowNum = 0;
      this.rowList1.DataRows = null;
      this.rowList1.DesignRowCount = 10;
      this.rowList1.Dock = System.Windows.Forms.DockStyle.Left;
      this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
      this.rowList1.FooterHeight = 1;
      this.rowList1.FooterWidth = 896;
      this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Default;
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
      this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
      this.rowList1.HeaderHeight = 41;
      this.rowList1.HeaderWidth = 896;
      this.rowList1.Location = new System.Drawing.Point(0, 0);
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
      this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
      this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
      this.rowList1.Name = "rowList1";
      this.rowList1.RowCursorWidth = 0;
      this.rowList1.ShowColumnCursor = false;
      this.rowList1.ShowRowCursor = false;
      this.rowList1.Size = new System.Drawing.Size(896, 393);
      this.rowList1.TabIndex = 0;
      this.rowList1.Text = "rowList1";
      // 
      // FormS12000Select1
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(911, 474);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.MinimumSize = new System.Drawing.Size(790, 512);
      this.Name = "FormS12000Select1";
      this.Text = "FormS12000Select1";
      this.ultraPanel2.ClientArea.ResumeLayout(false);
      this.ultraPanel2.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Panel panel2;
    private Infragistics.Win.Misc.UltraButton btnClose;
    private Infragistics.Win.Misc.UltraButton btnChange;
    private System.Windows.Forms.Panel panel3;
    private Lambda.Controls.RowList rowList1;
    private Lambda.Controls.laComboBox laComboBox1;
    private Lambda.Controls.laCheckBox laCheckBox1;
    private Lambda.Controls.laTextBox laTextBox1;
  }
}
