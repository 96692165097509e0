namespace Hand.Fendevio.Sozok37.FormSelectSub
{
    partial class FormS11200Select
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormS11200Select));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox4 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox5 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox6 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox7 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox8 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox9 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox10 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox11 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox12 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox13 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox14 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox15 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.laCheckBox16 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox17 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox18 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox19 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox20 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox21 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox22 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.SuspendLayout();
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
            this.row1.DataManager = null;
            this.row1.Editor = null;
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
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(510, 473);
            this.row1.TabIndex = 0;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(427, 25);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox1.TabIndex = 25;
            this.laCheckBox1.Text = "11";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(427, 45);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox2.TabIndex = 26;
            this.laCheckBox2.Text = "12";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(427, 65);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox3.TabIndex = 27;
            this.laCheckBox3.Text = "13";
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laCheckBox4
            // 
            this.laCheckBox4.AutoSize = true;
            this.laCheckBox4.Cell = null;
            this.laCheckBox4.CurrentRecordNum = 0;
            this.laCheckBox4.DataItem = null;
            this.laCheckBox4.Location = new System.Drawing.Point(427, 85);
            this.laCheckBox4.Name = "laCheckBox4";
            this.laCheckBox4.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox4.TabIndex = 28;
            this.laCheckBox4.Text = "14";
            this.laCheckBox4.UseVisualStyleBackColor = true;
            // 
            // laCheckBox5
            // 
            this.laCheckBox5.AutoSize = true;
            this.laCheckBox5.Cell = null;
            this.laCheckBox5.CurrentRecordNum = 0;
            this.laCheckBox5.DataItem = null;
            this.laCheckBox5.Location = new System.Drawing.Point(427, 105);
            this.laCheckBox5.Name = "laCheckBox5";
            this.laCheckBox5.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox5.TabIndex = 29;
            this.laCheckBox5.Text = "15";
            this.laCheckBox5.UseVisualStyleBackColor = true;
            // 
            // laCheckBox6
            // 
            this.laCheckBox6.AutoSize = true;
            this.laCheckBox6.Cell = null;
            this.laCheckBox6.CurrentRecordNum = 0;
            this.laCheckBox6.DataItem = null;
            this.laCheckBox6.Location = new System.Drawing.Point(427, 125);
            this.laCheckBox6.Name = "laCheckBox6";
            this.laCheckBox6.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox6.TabIndex = 30;
            this.laCheckBox6.Text = "21";
            this.laCheckBox6.UseVisualStyleBackColor = true;
            // 
            // laCheckBox7
            // 
            this.laCheckBox7.AutoSize = true;
            this.laCheckBox7.Cell = null;
            this.laCheckBox7.CurrentRecordNum = 0;
            this.laCheckBox7.DataItem = null;
            this.laCheckBox7.Location = new System.Drawing.Point(427, 145);
            this.laCheckBox7.Name = "laCheckBox7";
            this.laCheckBox7.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox7.TabIndex = 31;
            this.laCheckBox7.Text = "31";
            this.laCheckBox7.UseVisualStyleBackColor = true;
            // 
            // laCheckBox8
            // 
            this.laCheckBox8.AutoSize = true;
            this.laCheckBox8.Cell = null;
            this.laCheckBox8.CurrentRecordNum = 0;
            this.laCheckBox8.DataItem = null;
            this.laCheckBox8.Location = new System.Drawing.Point(427, 165);
            this.laCheckBox8.Name = "laCheckBox8";
            this.laCheckBox8.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox8.TabIndex = 32;
            this.laCheckBox8.Text = "32";
            this.laCheckBox8.UseVisualStyleBackColor = true;
            // 
            // laCheckBox9
            // 
            this.laCheckBox9.AutoSize = true;
            this.laCheckBox9.Cell = null;
            this.laCheckBox9.CurrentRecordNum = 0;
            this.laCheckBox9.DataItem = null;
            this.laCheckBox9.Location = new System.Drawing.Point(427, 185);
            this.laCheckBox9.Name = "laCheckBox9";
            this.laCheckBox9.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox9.TabIndex = 33;
            this.laCheckBox9.Text = "33";
            this.laCheckBox9.UseVisualStyleBackColor = true;
            // 
            // laCheckBox10
            // 
            this.laCheckBox10.AutoSize = true;
            this.laCheckBox10.Cell = null;
            this.laCheckBox10.CurrentRecordNum = 0;
            this.laCheckBox10.DataItem = null;
            this.laCheckBox10.Location = new System.Drawing.Point(427, 205);
            this.laCheckBox10.Name = "laCheckBox10";
            this.laCheckBox10.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox10.TabIndex = 34;
            this.laCheckBox10.Text = "34";
            this.laCheckBox10.UseVisualStyleBackColor = true;
            // 
            // laCheckBox11
            // 
            this.laCheckBox11.AutoSize = true;
            this.laCheckBox11.Cell = null;
            this.laCheckBox11.CurrentRecordNum = 0;
            this.laCheckBox11.DataItem = null;
            this.laCheckBox11.Location = new System.Drawing.Point(427, 225);
            this.laCheckBox11.Name = "laCheckBox11";
            this.laCheckBox11.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox11.TabIndex = 35;
            this.laCheckBox11.Text = "43";
            this.laCheckBox11.UseVisualStyleBackColor = true;
            // 
            // laCheckBox12
            // 
            this.laCheckBox12.AutoSize = true;
            this.laCheckBox12.Cell = null;
            this.laCheckBox12.CurrentRecordNum = 0;
            this.laCheckBox12.DataItem = null;
            this.laCheckBox12.Location = new System.Drawing.Point(427, 245);
            this.laCheckBox12.Name = "laCheckBox12";
            this.laCheckBox12.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox12.TabIndex = 36;
            this.laCheckBox12.Text = "42";
            this.laCheckBox12.UseVisualStyleBackColor = true;
            // 
            // laCheckBox13
            // 
            this.laCheckBox13.AutoSize = true;
            this.laCheckBox13.Cell = null;
            this.laCheckBox13.CurrentRecordNum = 0;
            this.laCheckBox13.DataItem = null;
            this.laCheckBox13.Location = new System.Drawing.Point(427, 265);
            this.laCheckBox13.Name = "laCheckBox13";
            this.laCheckBox13.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox13.TabIndex = 37;
            this.laCheckBox13.Text = "41";
            this.laCheckBox13.UseVisualStyleBackColor = true;
            // 
            // laCheckBox14
            // 
            this.laCheckBox14.AutoSize = true;
            this.laCheckBox14.Cell = null;
            this.laCheckBox14.CurrentRecordNum = 0;
            this.laCheckBox14.DataItem = null;
            this.laCheckBox14.Location = new System.Drawing.Point(427, 285);
            this.laCheckBox14.Name = "laCheckBox14";
            this.laCheckBox14.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox14.TabIndex = 38;
            this.laCheckBox14.Text = "44";
            this.laCheckBox14.UseVisualStyleBackColor = true;
            // 
            // laCheckBox15
            // 
            this.laCheckBox15.AutoSize = true;
            this.laCheckBox15.Cell = null;
            this.laCheckBox15.CurrentRecordNum = 0;
            this.laCheckBox15.DataItem = null;
            this.laCheckBox15.Location = new System.Drawing.Point(427, 305);
            this.laCheckBox15.Name = "laCheckBox15";
            this.laCheckBox15.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox15.TabIndex = 39;
            this.laCheckBox15.Text = "45";
            this.laCheckBox15.UseVisualStyleBackColor = true;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelect.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.btnSelect.Location = new System.Drawing.Point(251, 485);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(124, 30);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "コードを入力(&O)";
            this.btnSelect.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.btnCancel.Location = new System.Drawing.Point(388, 485);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // laCheckBox16
            // 
            this.laCheckBox16.AutoSize = true;
            this.laCheckBox16.Cell = null;
            this.laCheckBox16.CurrentRecordNum = 0;
            this.laCheckBox16.DataItem = null;
            this.laCheckBox16.Location = new System.Drawing.Point(428, 326);
            this.laCheckBox16.Name = "laCheckBox16";
            this.laCheckBox16.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox16.TabIndex = 40;
            this.laCheckBox16.Text = "51";
            this.laCheckBox16.UseVisualStyleBackColor = true;
            // 
            // laCheckBox17
            // 
            this.laCheckBox17.AutoSize = true;
            this.laCheckBox17.Cell = null;
            this.laCheckBox17.CurrentRecordNum = 0;
            this.laCheckBox17.DataItem = null;
            this.laCheckBox17.Location = new System.Drawing.Point(428, 345);
            this.laCheckBox17.Name = "laCheckBox17";
            this.laCheckBox17.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox17.TabIndex = 41;
            this.laCheckBox17.Text = "53";
            this.laCheckBox17.UseVisualStyleBackColor = true;
            // 
            // laCheckBox18
            // 
            this.laCheckBox18.AutoSize = true;
            this.laCheckBox18.Cell = null;
            this.laCheckBox18.CurrentRecordNum = 0;
            this.laCheckBox18.DataItem = null;
            this.laCheckBox18.Location = new System.Drawing.Point(427, 365);
            this.laCheckBox18.Name = "laCheckBox18";
            this.laCheckBox18.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox18.TabIndex = 42;
            this.laCheckBox18.Text = "54";
            this.laCheckBox18.UseVisualStyleBackColor = true;
            // 
            // laCheckBox19
            // 
            this.laCheckBox19.AutoSize = true;
            this.laCheckBox19.Cell = null;
            this.laCheckBox19.CurrentRecordNum = 0;
            this.laCheckBox19.DataItem = null;
            this.laCheckBox19.Location = new System.Drawing.Point(426, 385);
            this.laCheckBox19.Name = "laCheckBox19";
            this.laCheckBox19.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox19.TabIndex = 43;
            this.laCheckBox19.Text = "61";
            this.laCheckBox19.UseVisualStyleBackColor = true;
            // 
            // laCheckBox20
            // 
            this.laCheckBox20.AutoSize = true;
            this.laCheckBox20.Cell = null;
            this.laCheckBox20.CurrentRecordNum = 0;
            this.laCheckBox20.DataItem = null;
            this.laCheckBox20.Location = new System.Drawing.Point(426, 406);
            this.laCheckBox20.Name = "laCheckBox20";
            this.laCheckBox20.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox20.TabIndex = 44;
            this.laCheckBox20.Text = "71";
            this.laCheckBox20.UseVisualStyleBackColor = true;
            // 
            // laCheckBox21
            // 
            this.laCheckBox21.AutoSize = true;
            this.laCheckBox21.Cell = null;
            this.laCheckBox21.CurrentRecordNum = 0;
            this.laCheckBox21.DataItem = null;
            this.laCheckBox21.Location = new System.Drawing.Point(427, 426);
            this.laCheckBox21.Name = "laCheckBox21";
            this.laCheckBox21.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox21.TabIndex = 45;
            this.laCheckBox21.Text = "72";
            this.laCheckBox21.UseVisualStyleBackColor = true;
            // 
            // laCheckBox22
            // 
            this.laCheckBox22.AutoSize = true;
            this.laCheckBox22.Cell = null;
            this.laCheckBox22.CurrentRecordNum = 0;
            this.laCheckBox22.DataItem = null;
            this.laCheckBox22.Location = new System.Drawing.Point(427, 446);
            this.laCheckBox22.Name = "laCheckBox22";
            this.laCheckBox22.Size = new System.Drawing.Size(40, 17);
            this.laCheckBox22.TabIndex = 46;
            this.laCheckBox22.Text = "73";
            this.laCheckBox22.UseVisualStyleBackColor = true;
            // 
            // FormS11200Select
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(524, 531);
            this.Controls.Add(this.laCheckBox22);
            this.Controls.Add(this.laCheckBox21);
            this.Controls.Add(this.laCheckBox20);
            this.Controls.Add(this.laCheckBox19);
            this.Controls.Add(this.laCheckBox18);
            this.Controls.Add(this.laCheckBox17);
            this.Controls.Add(this.laCheckBox16);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.laCheckBox15);
            this.Controls.Add(this.laCheckBox14);
            this.Controls.Add(this.laCheckBox13);
            this.Controls.Add(this.laCheckBox12);
            this.Controls.Add(this.laCheckBox11);
            this.Controls.Add(this.laCheckBox10);
            this.Controls.Add(this.laCheckBox9);
            this.Controls.Add(this.laCheckBox8);
            this.Controls.Add(this.laCheckBox7);
            this.Controls.Add(this.laCheckBox6);
            this.Controls.Add(this.laCheckBox5);
            this.Controls.Add(this.laCheckBox4);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.row1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(540, 570);
            this.Name = "FormS11200Select";
            this.ShowInTaskbar = false;
            this.Text = "FormKSA000Select";
            this.Load += new System.EventHandler(this.FormKSA000Select_Load);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laCheckBox4, 0);
            this.Controls.SetChildIndex(this.laCheckBox5, 0);
            this.Controls.SetChildIndex(this.laCheckBox6, 0);
            this.Controls.SetChildIndex(this.laCheckBox7, 0);
            this.Controls.SetChildIndex(this.laCheckBox8, 0);
            this.Controls.SetChildIndex(this.laCheckBox9, 0);
            this.Controls.SetChildIndex(this.laCheckBox10, 0);
            this.Controls.SetChildIndex(this.laCheckBox11, 0);
            this.Controls.SetChildIndex(this.laCheckBox12, 0);
            this.Controls.SetChildIndex(this.laCheckBox13, 0);
            this.Controls.SetChildIndex(this.laCheckBox14, 0);
            this.Controls.SetChildIndex(this.laCheckBox15, 0);
            this.Controls.SetChildIndex(this.btnSelect, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.laCheckBox16, 0);
            this.Controls.SetChildIndex(this.laCheckBox17, 0);
            this.Controls.SetChildIndex(this.laCheckBox18, 0);
            this.Controls.SetChildIndex(this.laCheckBox19, 0);
            this.Controls.SetChildIndex(this.laCheckBox20, 0);
            this.Controls.SetChildIndex(this.laCheckBox21, 0);
            this.Controls.SetChildIndex(this.laCheckBox22, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox7;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox8;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox9;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox10;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox11;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox12;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox13;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox14;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox15;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnCancel;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox16;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox17;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox18;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox19;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox20;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox21;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox22;
    }
}
