namespace Hand.Fendevio.Sozok37
{

    partial class Table_SZAIRI
    {
        #region Windows フォーム デザイナにより生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SZAIRI));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel1_2 = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.buttonList21 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel2_2 = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.buttonList22 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laComboBox4 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.panel4_2 = new System.Windows.Forms.Panel();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonList24 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList5 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laComboBox5 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.panel5_2 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.buttonList25 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel3_2 = new System.Windows.Forms.Panel();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.buttonList23 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList6 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laComboBox6 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.panel6_2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.buttonList26 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList7 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.panel7_2 = new System.Windows.Forms.Panel();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.laComboBox7 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.buttonList27 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.laTextBox7 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.rowList8 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laComboBox8 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.panel8_2 = new System.Windows.Forms.Panel();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.laTextBox8 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.buttonList28 = new Hand.Fendevio.Sozok37.ButtonList.SZAIRI_ButtonList();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel1_2.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel2_2.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel4_2.SuspendLayout();
            this.ultraTabPageControl5.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel5_2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel3_2.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel6_2.SuspendLayout();
            this.ultraTabPageControl7.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel7_2.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel8_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Location = new System.Drawing.Point(-100, 0);
            this.DummyScrollControl.Visible = false;            
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.AutoScroll = true;
            this.ultraTabPageControl1.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl1.Controls.Add(this.panel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.laCheckBox1);
            this.panel1.Controls.Add(this.rowList1);
            this.panel1.Controls.Add(this.panel1_2);            
            this.panel1.Controls.Add(this.laTextBox1);  
            this.panel1.Controls.Add(this.buttonList21);         
            this.panel1.Controls.Add(this.laComboBox1);  
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(960, 695);
            this.panel1.TabIndex = 22;
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(209, 149);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox1.TabIndex = 5;
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 20;
            this.rowList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 1;
            this.rowList1.FooterWidth = 955;
            this.rowList1.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22"))));
            this.rowList1.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23"))));
            this.rowList1.HeaderHeight = 81;
            this.rowList1.HeaderWidth = 955;
            this.rowList1.Location = new System.Drawing.Point(5, 64);
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(955, 631);
            this.rowList1.TabIndex = 0;
            this.rowList1.Text = "rowList1";
            // 
            // panel1_2
            // 
            this.panel1_2.Controls.Add(this.checkBox1);
            this.panel1_2.Controls.Add(this.label1);
            this.panel1_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1_2.Location = new System.Drawing.Point(5, 38);
            this.panel1_2.Name = "panel1_2";
            this.panel1_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel1_2.Size = new System.Drawing.Size(955, 26);
            this.panel1_2.TabIndex = 1;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox1.Location = new System.Drawing.Point(5, 0);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(138, 26);
            this.checkBox1.TabIndex = 0;
            this.checkBox1.Text = "未分割財産を表示";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(858, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 26);
            this.label1.TabIndex = 21;
            this.label1.Text = "（円）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // laTextBox1
            //
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(140, 270);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(112, 20);
            this.laTextBox1.TabIndex = 4;
            // 
            // buttonList21
            // 
            this.buttonList21.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList21.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList21.IsC1 = 0;
            this.buttonList21.IsC2 = 1;
            this.buttonList21.Location = new System.Drawing.Point(5, 0);
            this.buttonList21.Name = "buttonList21";
            this.buttonList21.Size = new System.Drawing.Size(955, 38);
            this.buttonList21.TabIndex = 0;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(13, 270);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(106, 21);
            this.laComboBox1.TabIndex = 3;
            
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.AutoScroll = true;
            this.ultraTabPageControl2.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl2.Controls.Add(this.panel2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000,-10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.laCheckBox2);
            this.panel2.Controls.Add(this.rowList2);
            this.panel2.Controls.Add(this.panel2_2);
            this.panel2.Controls.Add(this.laComboBox2);
            this.panel2.Controls.Add(this.laTextBox2);
            this.panel2.Controls.Add(this.buttonList22);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(960, 695);
            this.panel2.TabIndex = 23;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(204, 149);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox2.TabIndex = 23;
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 20;
            this.rowList2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 1;
            this.rowList2.FooterWidth = 955;
            this.rowList2.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells13"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells14"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells15"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells16"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells17"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells18"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells19"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells20"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells21"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells22"))));
            this.rowList2.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells23"))));
            this.rowList2.HeaderHeight = 81;
            this.rowList2.HeaderWidth = 955;
            this.rowList2.Location = new System.Drawing.Point(5, 64);
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells8"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells9"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells10"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells11"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells12"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells13"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells14"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells15"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells16"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells17"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells18"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells19"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells20"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells21"))));
            this.rowList2.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells22"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells8"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells9"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells10"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells11"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells12"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells13"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells14"))));
            this.rowList2.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells15"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = true;
            this.rowList2.Size = new System.Drawing.Size(955, 631);
            this.rowList2.TabIndex = 0;
            this.rowList2.Text = "rowList2";
            // 
            // panel2_2
            // 
            this.panel2_2.Controls.Add(this.checkBox2);
            this.panel2_2.Controls.Add(this.label2);
            this.panel2_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2_2.Location = new System.Drawing.Point(5, 38);
            this.panel2_2.Name = "panel2_2";
            this.panel2_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel2_2.Size = new System.Drawing.Size(955, 26);
            this.panel2_2.TabIndex = 22;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox2.Location = new System.Drawing.Point(5, 0);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(138, 26);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "未分割財産を表示";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(858, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 26);
            this.label2.TabIndex = 22;
            this.label2.Text = "（円）";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(100, 232);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(104, 21);
            this.laComboBox2.TabIndex = 5;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(259, 233);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(129, 20);
            this.laTextBox2.TabIndex = 4;
            // 
            // buttonList22
            // 
            this.buttonList22.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList22.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList22.IsC1 = 0;
            this.buttonList22.IsC2 = 2;
            this.buttonList22.Location = new System.Drawing.Point(5, 0);
            this.buttonList22.Name = "buttonList22";
            this.buttonList22.Size = new System.Drawing.Size(955, 38);
            this.buttonList22.TabIndex = 21;
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.AutoScroll = true;
            this.ultraTabPageControl4.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl4.Controls.Add(this.panel4);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.laCheckBox4);
            this.panel4.Controls.Add(this.rowList4);
            this.panel4.Controls.Add(this.laComboBox4);
            this.panel4.Controls.Add(this.laTextBox4);
            this.panel4.Controls.Add(this.panel4_2);
            this.panel4.Controls.Add(this.buttonList24);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel4.Size = new System.Drawing.Size(960, 695);
            this.panel4.TabIndex = 25;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(214, 148);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox4.TabIndex = 25;
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 20;
            this.rowList4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 1;
            this.rowList4.FooterWidth = 955;
            this.rowList4.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells5"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells6"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells7"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells8"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells9"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells10"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells11"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells12"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells13"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells14"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells15"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells16"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells17"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells18"))));
            this.rowList4.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells19"))));
            this.rowList4.HeaderHeight = 81;
            this.rowList4.HeaderWidth = 955;
            this.rowList4.Location = new System.Drawing.Point(5, 64);
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells11"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells12"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells13"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells14"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells15"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells16"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells17"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells18"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells19"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells20"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells21"))));
            this.rowList4.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells22"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells12"))));
            this.rowList4.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells13"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = true;
            this.rowList4.Size = new System.Drawing.Size(955, 631);
            this.rowList4.TabIndex = 6;
            this.rowList4.Text = "rowList4";
            // 
            // laComboBox4
            // 
            this.laComboBox4.Cell = null;
            this.laComboBox4.CurrentRecordNum = 0;
            this.laComboBox4.DataItem = null;
            this.laComboBox4.FormattingEnabled = true;
            this.laComboBox4.IsInput = false;
            this.laComboBox4.IsNoChangeBeforeCalc = false;
            this.laComboBox4.Location = new System.Drawing.Point(294, 253);
            this.laComboBox4.Name = "laComboBox4";
            this.laComboBox4.Size = new System.Drawing.Size(110, 21);
            this.laComboBox4.TabIndex = 9;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(157, 253);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(107, 20);
            this.laTextBox4.TabIndex = 8;
            // 
            // panel4_2
            // 
            this.panel4_2.Controls.Add(this.checkBox4);
            this.panel4_2.Controls.Add(this.label4);
            this.panel4_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4_2.Location = new System.Drawing.Point(5, 38);
            this.panel4_2.Name = "panel4_2";
            this.panel4_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel4_2.Size = new System.Drawing.Size(955, 26);
            this.panel4_2.TabIndex = 24;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox4.Location = new System.Drawing.Point(5, 0);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(138, 26);
            this.checkBox4.TabIndex = 10;
            this.checkBox4.Text = "未分割財産を表示";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(858, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 26);
            this.label4.TabIndex = 24;
            this.label4.Text = "（円）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonList24
            // 
            this.buttonList24.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList24.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList24.IsC1 = 0;
            this.buttonList24.IsC2 = 4;
            this.buttonList24.Location = new System.Drawing.Point(5, 0);
            this.buttonList24.Name = "buttonList24";
            this.buttonList24.Size = new System.Drawing.Size(955, 38);
            this.buttonList24.TabIndex = 23;
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.AutoScroll = true;
            this.ultraTabPageControl5.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl5.Controls.Add(this.panel5);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.laCheckBox5);            
            this.panel5.Controls.Add(this.rowList5);
            this.panel5.Controls.Add(this.laComboBox5);
            this.panel5.Controls.Add(this.laTextBox5);
            this.panel5.Controls.Add(this.panel5_2);
            this.panel5.Controls.Add(this.buttonList25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel5.Size = new System.Drawing.Size(960, 695);
            this.panel5.TabIndex = 26;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(212, 168);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox5.TabIndex = 26;
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // rowList5
            // 
            this.rowList5.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = null;
            this.rowList5.DesignRowCount = 20;
            this.rowList5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList5.FooterHeight = 1;
            this.rowList5.FooterWidth = 955;
            this.rowList5.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells1"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells2"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells3"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells4"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells5"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells6"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells7"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells8"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells9"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells10"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells11"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells12"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells13"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells14"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells15"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells16"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells17"))));
            this.rowList5.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells18"))));
            this.rowList5.HeaderHeight = 81;
            this.rowList5.HeaderWidth = 955;
            this.rowList5.Location = new System.Drawing.Point(5, 64);
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells5"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells6"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells7"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells8"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells9"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells10"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells11"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells12"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells13"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells14"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells15"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells16"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells17"))));
            this.rowList5.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells18"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells5"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells6"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells7"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells8"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells9"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells10"))));
            this.rowList5.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells11"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = true;
            this.rowList5.Size = new System.Drawing.Size(955, 631);
            this.rowList5.TabIndex = 7;
            this.rowList5.Text = "rowList5";
            // 
            // laComboBox5
            // 
            this.laComboBox5.Cell = null;
            this.laComboBox5.CurrentRecordNum = 0;
            this.laComboBox5.DataItem = null;
            this.laComboBox5.FormattingEnabled = true;
            this.laComboBox5.IsInput = false;
            this.laComboBox5.IsNoChangeBeforeCalc = false;
            this.laComboBox5.Location = new System.Drawing.Point(241, 205);
            this.laComboBox5.Name = "laComboBox5";
            this.laComboBox5.Size = new System.Drawing.Size(110, 21);
            this.laComboBox5.TabIndex = 11;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(104, 205);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(107, 20);
            this.laTextBox5.TabIndex = 10;
            // 
            // panel5_2
            // 
            this.panel5_2.Controls.Add(this.label5);
            this.panel5_2.Controls.Add(this.checkBox5);
            this.panel5_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5_2.Location = new System.Drawing.Point(5, 38);
            this.panel5_2.Name = "panel5_2";
            this.panel5_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel5_2.Size = new System.Drawing.Size(955, 26);
            this.panel5_2.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(858, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 26);
            this.label5.TabIndex = 25;
            this.label5.Text = "（円）";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox5.Location = new System.Drawing.Point(5, 0);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(138, 26);
            this.checkBox5.TabIndex = 12;
            this.checkBox5.Text = "未分割財産を表示";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // buttonList25
            // 
            this.buttonList25.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList25.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList25.IsC1 = 0;
            this.buttonList25.IsC2 = 5;
            this.buttonList25.Location = new System.Drawing.Point(5, 0);
            this.buttonList25.Name = "buttonList25";
            this.buttonList25.Size = new System.Drawing.Size(955, 38);
            this.buttonList25.TabIndex = 24;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.AutoScroll = true;
            this.ultraTabPageControl3.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl3.Controls.Add(this.panel3);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.laCheckBox3);
            this.panel3.Controls.Add(this.rowList3);
            this.panel3.Controls.Add(this.panel3_2);
            this.panel3.Controls.Add(this.laComboBox3);
            this.panel3.Controls.Add(this.laTextBox3);
            this.panel3.Controls.Add(this.buttonList23);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel3.Size = new System.Drawing.Size(960, 695);
            this.panel3.TabIndex = 24;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(213, 167);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox3.TabIndex = 27;
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 20;
            this.rowList3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 955;
            this.rowList3.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells8"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells9"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells10"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells11"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells12"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells13"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells14"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells15"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells16"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells17"))));
            this.rowList3.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells18"))));
            this.rowList3.HeaderHeight = 81;
            this.rowList3.HeaderWidth = 955;
            this.rowList3.Location = new System.Drawing.Point(5, 64);
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells10"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells11"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells12"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells13"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells14"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells15"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells16"))));
            this.rowList3.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells17"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells6"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells7"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells8"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells9"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells10"))));
            this.rowList3.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells11"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = true;
            this.rowList3.Size = new System.Drawing.Size(955, 631);
            this.rowList3.TabIndex = 5;
            this.rowList3.Text = "rowList3";
            // 
            // panel3_2
            // 
            this.panel3_2.Controls.Add(this.checkBox3);
            this.panel3_2.Controls.Add(this.label3);
            this.panel3_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3_2.Location = new System.Drawing.Point(5, 38);
            this.panel3_2.Name = "panel3_2";
            this.panel3_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel3_2.Size = new System.Drawing.Size(955, 26);
            this.panel3_2.TabIndex = 23;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox3.Location = new System.Drawing.Point(5, 0);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(138, 26);
            this.checkBox3.TabIndex = 8;
            this.checkBox3.Text = "未分割財産を表示";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(858, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 26);
            this.label3.TabIndex = 23;
            this.label3.Text = "（円）";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            // 
            // laComboBox3
            // 
            this.laComboBox3.Cell = null;
            this.laComboBox3.CurrentRecordNum = 0;
            this.laComboBox3.DataItem = null;
            this.laComboBox3.FormattingEnabled = true;
            this.laComboBox3.IsInput = false;
            this.laComboBox3.IsNoChangeBeforeCalc = false;
            this.laComboBox3.Location = new System.Drawing.Point(232, 221);
            this.laComboBox3.Name = "laComboBox3";
            this.laComboBox3.Size = new System.Drawing.Size(110, 21);
            this.laComboBox3.TabIndex = 7;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(97, 222);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(107, 20);
            this.laTextBox3.TabIndex = 6;
            // 
            // buttonList23
            // 
            this.buttonList23.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList23.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList23.IsC1 = 0;
            this.buttonList23.IsC2 = 3;
            this.buttonList23.Location = new System.Drawing.Point(5, 0);
            this.buttonList23.Name = "buttonList23";
            this.buttonList23.Size = new System.Drawing.Size(955, 38);
            this.buttonList23.TabIndex = 22;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.AutoScroll = true;
            this.ultraTabPageControl6.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl6.Controls.Add(this.panel6);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.laCheckBox6);
            this.panel6.Controls.Add(this.rowList6);
            this.panel6.Controls.Add(this.laComboBox6);
            this.panel6.Controls.Add(this.laTextBox6);
            this.panel6.Controls.Add(this.panel6_2);
            this.panel6.Controls.Add(this.buttonList26);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel6.Size = new System.Drawing.Size(960, 695);
            this.panel6.TabIndex = 27;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(216, 168);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox6.TabIndex = 28;
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // rowList6
            // 
            this.rowList6.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList6.ColumnCursorHeight = 0;
            this.rowList6.CurrentRowNum = 0;
            this.rowList6.DataRows = null;
            this.rowList6.DesignRowCount = 20;
            this.rowList6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList6.FooterHeight = 1;
            this.rowList6.FooterWidth = 955;
            this.rowList6.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells1"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells2"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells3"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells4"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells5"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells6"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells7"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells8"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells9"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells10"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells11"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells12"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells13"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells14"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells15"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells16"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells17"))));
            this.rowList6.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.HeaderFixedCells18"))));
            this.rowList6.HeaderHeight = 81;
            this.rowList6.HeaderWidth = 955;
            this.rowList6.Location = new System.Drawing.Point(5, 64);
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells2"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells3"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells4"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells5"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells6"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells7"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells8"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells9"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells10"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells11"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells12"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells13"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells14"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells15"))));
            this.rowList6.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells16"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells1"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells2"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells3"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells4"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells5"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells6"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells7"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells8"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells9"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells10"))));
            this.rowList6.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList6.MeisaiFixedCells11"))));
            this.rowList6.Name = "rowList6";
            this.rowList6.RowCursorWidth = 0;
            this.rowList6.ShowColumnCursor = false;
            this.rowList6.ShowRowCursor = true;
            this.rowList6.Size = new System.Drawing.Size(955, 631);
            this.rowList6.TabIndex = 9;
            this.rowList6.Text = "rowList6";
            // 
            // laComboBox6
            // 
            this.laComboBox6.Cell = null;
            this.laComboBox6.CurrentRecordNum = 0;
            this.laComboBox6.DataItem = null;
            this.laComboBox6.FormattingEnabled = true;
            this.laComboBox6.IsInput = false;
            this.laComboBox6.IsNoChangeBeforeCalc = false;
            this.laComboBox6.Location = new System.Drawing.Point(230, 270);
            this.laComboBox6.Name = "laComboBox6";
            this.laComboBox6.Size = new System.Drawing.Size(110, 21);
            this.laComboBox6.TabIndex = 13;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(93, 270);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(107, 20);
            this.laTextBox6.TabIndex = 12;
            // 
            // panel6_2
            // 
            this.panel6_2.Controls.Add(this.label6);
            this.panel6_2.Controls.Add(this.checkBox6);
            this.panel6_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6_2.Location = new System.Drawing.Point(5, 38);
            this.panel6_2.Name = "panel6_2";
            this.panel6_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel6_2.Size = new System.Drawing.Size(955, 26);
            this.panel6_2.TabIndex = 26;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(858, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 26);
            this.label6.TabIndex = 26;
            this.label6.Text = "（円）";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox6.Location = new System.Drawing.Point(5, 0);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(138, 26);
            this.checkBox6.TabIndex = 14;
            this.checkBox6.Text = "未分割財産を表示";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // buttonList26
            // 
            this.buttonList26.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList26.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList26.IsC1 = 0;
            this.buttonList26.IsC2 = 6;
            this.buttonList26.Location = new System.Drawing.Point(5, 0);
            this.buttonList26.Name = "buttonList26";
            this.buttonList26.Size = new System.Drawing.Size(955, 38);
            this.buttonList26.TabIndex = 25;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.AutoScroll = true;
            this.ultraTabPageControl7.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl7.Controls.Add(this.panel7);
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.laCheckBox7);
            this.panel7.Controls.Add(this.rowList7);
            this.panel7.Controls.Add(this.panel7_2);
            this.panel7.Controls.Add(this.laComboBox7);
            this.panel7.Controls.Add(this.buttonList27);
            this.panel7.Controls.Add(this.laTextBox7);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel7.Size = new System.Drawing.Size(960, 695);
            this.panel7.TabIndex = 28;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(214, 169);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox7.TabIndex = 29;
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // rowList7
            // 
            this.rowList7.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList7.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList7.ColumnCursorHeight = 0;
            this.rowList7.CurrentRowNum = 0;
            this.rowList7.DataRows = null;
            this.rowList7.DesignRowCount = 20;
            this.rowList7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList7.FooterHeight = 1;
            this.rowList7.FooterWidth = 955;
            this.rowList7.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells1"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells2"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells3"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells4"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells5"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells6"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells7"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells8"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells9"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells10"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells11"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells12"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells13"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells14"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells15"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells16"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells17"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells18"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells19"))));
            this.rowList7.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.HeaderFixedCells20"))));
            this.rowList7.HeaderHeight = 81;
            this.rowList7.HeaderWidth = 955;
            this.rowList7.Location = new System.Drawing.Point(5, 64);
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells1"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells2"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells3"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells4"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells5"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells6"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells7"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells8"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells9"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells10"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells11"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells12"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells13"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells14"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells15"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells16"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells17"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells18"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells19"))));
            this.rowList7.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList7.MeisaiCells20"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells1"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells2"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells3"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells4"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells5"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells6"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells7"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells8"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells9"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells10"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells11"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells12"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells13"))));
            this.rowList7.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList7.MeisaiFixedCells14"))));
            this.rowList7.Name = "rowList7";
            this.rowList7.RowCursorWidth = 0;
            this.rowList7.ShowColumnCursor = false;
            this.rowList7.ShowRowCursor = true;
            this.rowList7.Size = new System.Drawing.Size(955, 631);
            this.rowList7.TabIndex = 11;
            this.rowList7.Text = "rowList7";
            // 
            // panel7_2
            // 
            this.panel7_2.Controls.Add(this.checkBox7);
            this.panel7_2.Controls.Add(this.label7);
            this.panel7_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7_2.Location = new System.Drawing.Point(5, 38);
            this.panel7_2.Name = "panel7_2";
            this.panel7_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel7_2.Size = new System.Drawing.Size(955, 26);
            this.panel7_2.TabIndex = 27;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox7.Location = new System.Drawing.Point(5, 0);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(138, 26);
            this.checkBox7.TabIndex = 16;
            this.checkBox7.Text = "未分割財産を表示";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Location = new System.Drawing.Point(858, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 26);
            this.label7.TabIndex = 27;
            this.label7.Text = "（円）";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // laComboBox7
            // 
            this.laComboBox7.Cell = null;
            this.laComboBox7.CurrentRecordNum = 0;
            this.laComboBox7.DataItem = null;
            this.laComboBox7.FormattingEnabled = true;
            this.laComboBox7.IsInput = false;
            this.laComboBox7.IsNoChangeBeforeCalc = false;
            this.laComboBox7.Location = new System.Drawing.Point(306, 214);
            this.laComboBox7.Name = "laComboBox7";
            this.laComboBox7.Size = new System.Drawing.Size(110, 21);
            this.laComboBox7.TabIndex = 15;
            // 
            // buttonList27
            // 
            this.buttonList27.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList27.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList27.IsC1 = 0;
            this.buttonList27.IsC2 = 7;
            this.buttonList27.Location = new System.Drawing.Point(5, 0);
            this.buttonList27.Name = "buttonList27";
            this.buttonList27.Size = new System.Drawing.Size(955, 38);
            this.buttonList27.TabIndex = 26;
            // 
            // laTextBox7
            // 
            this.laTextBox7.Cell = null;
            this.laTextBox7.CurrentRecordNum = 0;
            this.laTextBox7.DataItem = null;
            this.laTextBox7.IsInput = false;
            this.laTextBox7.Location = new System.Drawing.Point(151, 215);
            this.laTextBox7.Name = "laTextBox7";
            this.laTextBox7.Size = new System.Drawing.Size(107, 20);
            this.laTextBox7.TabIndex = 14;
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.AutoScroll = true;
            this.ultraTabPageControl8.AutoScrollMinSize = new System.Drawing.Size(940, 0);
            this.ultraTabPageControl8.Controls.Add(this.panel8);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(1020, 695);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.laCheckBox8);
            this.panel8.Controls.Add(this.rowList8);     
            this.panel8.Controls.Add(this.laComboBox8);
            this.panel8.Controls.Add(this.panel8_2);
            this.panel8.Controls.Add(this.laTextBox8);
            this.panel8.Controls.Add(this.buttonList28);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel8.Size = new System.Drawing.Size(960, 695);
            this.panel8.TabIndex = 29;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(215, 168);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox8.TabIndex = 29;
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // rowList8
            // 
            this.rowList8.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList8.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList8.ColumnCursorHeight = 0;
            this.rowList8.CurrentRowNum = 0;
            this.rowList8.DataRows = null;
            this.rowList8.DesignRowCount = 20;
            this.rowList8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rowList8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList8.FooterHeight = 1;
            this.rowList8.FooterWidth = 955;
            this.rowList8.GridType = Lambda.Controls.MeisaiType.Square;
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells1"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells2"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells3"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells4"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells5"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells6"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells7"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells8"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells9"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells10"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells11"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells12"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells13"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells14"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells15"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells16"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells17"))));
            this.rowList8.HeaderFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.HeaderFixedCells18"))));
            this.rowList8.HeaderHeight = 81;
            this.rowList8.HeaderWidth = 955;
            this.rowList8.Location = new System.Drawing.Point(5, 64);
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells1"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells2"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells3"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells4"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells5"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells6"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells7"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells8"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells9"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells10"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells11"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells12"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells13"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells14"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells15"))));
            this.rowList8.MeisaiCells.Add(((Lambda.Controls.Cell)(resources.GetObject("rowList8.MeisaiCells16"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells1"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells2"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells3"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells4"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells5"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells6"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells7"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells8"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells9"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells10"))));
            this.rowList8.MeisaiFixedCells.Add(((Lambda.Controls.FixedCell)(resources.GetObject("rowList8.MeisaiFixedCells11"))));
            this.rowList8.Name = "rowList8";
            this.rowList8.RowCursorWidth = 0;
            this.rowList8.ShowColumnCursor = false;
            this.rowList8.ShowRowCursor = true;
            this.rowList8.Size = new System.Drawing.Size(955, 631);
            this.rowList8.TabIndex = 13;
            this.rowList8.Text = "rowList8";
            // 
            // laComboBox8
            // 
            this.laComboBox8.Cell = null;
            this.laComboBox8.CurrentRecordNum = 0;
            this.laComboBox8.DataItem = null;
            this.laComboBox8.FormattingEnabled = true;
            this.laComboBox8.IsInput = false;
            this.laComboBox8.IsNoChangeBeforeCalc = false;
            this.laComboBox8.Location = new System.Drawing.Point(270, 112);
            this.laComboBox8.Name = "laComboBox8";
            this.laComboBox8.Size = new System.Drawing.Size(110, 21);
            this.laComboBox8.TabIndex = 17;
            // 
            // panel8_2
            // 
            this.panel8_2.Controls.Add(this.checkBox8);
            this.panel8_2.Controls.Add(this.label8);
            this.panel8_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8_2.Location = new System.Drawing.Point(5, 38);
            this.panel8_2.Name = "panel8_2";
            this.panel8_2.Padding = new System.Windows.Forms.Padding(5, 0, 15, 0);
            this.panel8_2.Size = new System.Drawing.Size(955, 26);
            this.panel8_2.TabIndex = 28;
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBox8.Location = new System.Drawing.Point(5, 0);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(138, 26);
            this.checkBox8.TabIndex = 18;
            this.checkBox8.Text = "未分割財産を表示";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Location = new System.Drawing.Point(858, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(82, 26);
            this.label8.TabIndex = 28;
            this.label8.Text = "（円）";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // laTextBox8
            // 
            this.laTextBox8.Cell = null;
            this.laTextBox8.CurrentRecordNum = 0;
            this.laTextBox8.DataItem = null;
            this.laTextBox8.IsInput = false;
            this.laTextBox8.Location = new System.Drawing.Point(123, 113);
            this.laTextBox8.Name = "laTextBox8";
            this.laTextBox8.Size = new System.Drawing.Size(107, 20);
            this.laTextBox8.TabIndex = 16;
            // 
            // buttonList28
            // 
            this.buttonList28.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonList28.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonList28.IsC1 = 0;
            this.buttonList28.IsC2 = 8;
            this.buttonList28.Location = new System.Drawing.Point(5, 0);
            this.buttonList28.Name = "buttonList28";
            this.buttonList28.Size = new System.Drawing.Size(955, 38);
            this.buttonList28.TabIndex = 27;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.AllowTabClosing = false;
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl6);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl7);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl8);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(1024, 721);
            this.ultraTabControl1.TabIndex = 1;
            appearance30.ForeColor = System.Drawing.Color.Black;
            ultraTab1.Appearance = appearance30;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "土　　地";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "家屋等";
            ultraTab3.TabPage = this.ultraTabPageControl4;
            ultraTab3.Text = "有価証券";
            ultraTab4.TabPage = this.ultraTabPageControl5;
            ultraTab4.Text = "現金預貯金等";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "事業用財産";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "家庭用財産";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "その他の財産";
            ultraTab8.TabPage = this.ultraTabPageControl8;
            ultraTab8.Text = "代償財産";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8});
            this.ultraTabControl1.UseAppStyling = false;
            this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTabControl1.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.ultraTabControl1_SelectedTabChanging);
            this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000,-10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1020, 695);
            // 
            // Table_SZAIRI
            // 
            this.ClientSize = new System.Drawing.Size(1024, 721);
            this.Controls.Add(this.ultraTabControl1);
            this.IsShow = true;
            this.Name = "Table_SZAIRI";
            this.Text = "Table_SZAIRI";
            this.Load += new System.EventHandler(this.Table_SZAIRI_Load);
            this.Shown += new System.EventHandler(this.Table_SZAIRI_Shown);
            this.Controls.SetChildIndex(this.ultraTabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel1_2.ResumeLayout(false);
            this.panel1_2.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel2_2.ResumeLayout(false);
            this.panel2_2.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel4_2.ResumeLayout(false);
            this.panel4_2.PerformLayout();
            this.ultraTabPageControl5.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel5_2.ResumeLayout(false);
            this.panel5_2.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel3_2.ResumeLayout(false);
            this.panel3_2.PerformLayout();
            this.ultraTabPageControl6.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel6_2.ResumeLayout(false);
            this.panel6_2.PerformLayout();
            this.ultraTabPageControl7.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel7_2.ResumeLayout(false);
            this.panel7_2.PerformLayout();
            this.ultraTabPageControl8.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel8_2.ResumeLayout(false);
            this.panel8_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();


        }
        #endregion
    }
}
