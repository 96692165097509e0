namespace Hand.Fendevio.Sozok37
{
    partial class Table_KZTPS1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZTPS1));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.laMultilineTextBox2 = new Hand.Fendevio.Lambda.Controls.laMultilineTextBox();
            this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row6 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laMultilineTextBox5 = new Hand.Fendevio.Lambda.Controls.laMultilineTextBox();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList5 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laMultilineTextBox1 = new Hand.Fendevio.Lambda.Controls.laMultilineTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.row3 = new Hand.Fendevio.Lambda.Controls.Row();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.row4 = new Hand.Fendevio.Lambda.Controls.Row();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(796, 861);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.LightGray;
            this.tabPage1.Controls.Add(this.laMultilineTextBox2);
            this.tabPage1.Controls.Add(this.laTextBox6);
            this.tabPage1.Controls.Add(this.row6);
            this.tabPage1.Controls.Add(this.laMultilineTextBox5);
            this.tabPage1.Controls.Add(this.laTextBox5);
            this.tabPage1.Controls.Add(this.rowList5);
            this.tabPage1.Controls.Add(this.laMultilineTextBox1);
            this.tabPage1.Controls.Add(this.laComboBox1);
            this.tabPage1.Controls.Add(this.laTextBox1);
            this.tabPage1.Controls.Add(this.row1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(788, 834);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "１面";
            // 
            // laMultilineTextBox2
            // 
            this.laMultilineTextBox2.AcceptsTab = false;
            this.laMultilineTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.laMultilineTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.laMultilineTextBox2.Cell = null;
            this.laMultilineTextBox2.CurrentRecordNum = 0;
            this.laMultilineTextBox2.DataItem = null;
            this.laMultilineTextBox2.HideSelection = true;
            this.laMultilineTextBox2.IsInput = false;
            this.laMultilineTextBox2.Lines = new string[0];
            this.laMultilineTextBox2.Location = new System.Drawing.Point(634, 695);
            this.laMultilineTextBox2.MaxLength = 0;
            this.laMultilineTextBox2.MultiLine = false;
            this.laMultilineTextBox2.Name = "laMultilineTextBox2";
            this.laMultilineTextBox2.Padding = new System.Windows.Forms.Padding(1);
            this.laMultilineTextBox2.ReadOnly = false;
            this.laMultilineTextBox2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.laMultilineTextBox2.SelectedText = "";
            this.laMultilineTextBox2.SelectionLength = 0;
            this.laMultilineTextBox2.SelectionStart = 0;
            this.laMultilineTextBox2.ShortcutsEnabled = true;
            this.laMultilineTextBox2.Size = new System.Drawing.Size(98, 18);
            this.laMultilineTextBox2.TabIndex = 10;
            this.laMultilineTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.laMultilineTextBox2.WordWrap = false;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(633, 641);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(100, 20);
            this.laTextBox6.TabIndex = 9;
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.LightGray;
            this.row6.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells"))));
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells1"))));
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells2"))));
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells3"))));
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells4"))));
            this.row6.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row6.Cells5"))));
            this.row6.DataManager = null;
            this.row6.Editor = null;
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells1"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells2"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells3"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells4"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells5"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells6"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells7"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells8"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells9"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells10"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells11"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells12"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells13"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells14"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells15"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells16"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells17"))));
            this.row6.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row6.FixedCells18"))));
            this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new System.Drawing.Point(3, 443);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(677, 432);
            this.row6.TabIndex = 8;
            this.row6.TabStop = false;
            this.row6.Text = "row6";
            // 
            // laMultilineTextBox5
            // 
            this.laMultilineTextBox5.AcceptsTab = false;
            this.laMultilineTextBox5.BackColor = System.Drawing.SystemColors.Window;
            this.laMultilineTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.laMultilineTextBox5.Cell = null;
            this.laMultilineTextBox5.CurrentRecordNum = 0;
            this.laMultilineTextBox5.DataItem = null;
            this.laMultilineTextBox5.HideSelection = true;
            this.laMultilineTextBox5.IsInput = false;
            this.laMultilineTextBox5.Lines = new string[0];
            this.laMultilineTextBox5.Location = new System.Drawing.Point(681, 302);
            this.laMultilineTextBox5.MaxLength = 0;
            this.laMultilineTextBox5.MultiLine = false;
            this.laMultilineTextBox5.Name = "laMultilineTextBox5";
            this.laMultilineTextBox5.Padding = new System.Windows.Forms.Padding(1);
            this.laMultilineTextBox5.ReadOnly = false;
            this.laMultilineTextBox5.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.laMultilineTextBox5.SelectedText = "";
            this.laMultilineTextBox5.SelectionLength = 0;
            this.laMultilineTextBox5.SelectionStart = 0;
            this.laMultilineTextBox5.ShortcutsEnabled = true;
            this.laMultilineTextBox5.Size = new System.Drawing.Size(98, 18);
            this.laMultilineTextBox5.TabIndex = 6;
            this.laMultilineTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.laMultilineTextBox5.WordWrap = false;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(680, 248);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(100, 20);
            this.laTextBox5.TabIndex = 5;
            // 
            // rowList5
            // 
            this.rowList5.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = null;
            this.rowList5.DesignRowCount = 2;
            this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList5.FooterHeight = 1;
            this.rowList5.FooterWidth = 685;
            this.rowList5.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
            this.rowList5.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.HeaderFixedCells"))));
            this.rowList5.HeaderHeight = 21;
            this.rowList5.HeaderWidth = 685;
            this.rowList5.Location = new System.Drawing.Point(3, 303);
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells5"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells6"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new System.Drawing.Size(685, 140);
            this.rowList5.TabIndex = 4;
            this.rowList5.Text = "rowList5";
            // 
            // laMultilineTextBox1
            // 
            this.laMultilineTextBox1.AcceptsTab = false;
            this.laMultilineTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.laMultilineTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.laMultilineTextBox1.Cell = null;
            this.laMultilineTextBox1.CurrentRecordNum = 0;
            this.laMultilineTextBox1.DataItem = null;
            this.laMultilineTextBox1.HideSelection = true;
            this.laMultilineTextBox1.IsInput = false;
            this.laMultilineTextBox1.Lines = new string[0];
            this.laMultilineTextBox1.Location = new System.Drawing.Point(609, 73);
            this.laMultilineTextBox1.MaxLength = 0;
            this.laMultilineTextBox1.MultiLine = false;
            this.laMultilineTextBox1.Name = "laMultilineTextBox1";
            this.laMultilineTextBox1.Padding = new System.Windows.Forms.Padding(1);
            this.laMultilineTextBox1.ReadOnly = false;
            this.laMultilineTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.laMultilineTextBox1.SelectedText = "";
            this.laMultilineTextBox1.SelectionLength = 0;
            this.laMultilineTextBox1.SelectionStart = 0;
            this.laMultilineTextBox1.ShortcutsEnabled = true;
            this.laMultilineTextBox1.Size = new System.Drawing.Size(98, 18);
            this.laMultilineTextBox1.TabIndex = 3;
            this.laMultilineTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.laMultilineTextBox1.WordWrap = false;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(342, 71);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(565, 220);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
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
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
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
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(3, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(677, 302);
            this.row1.TabIndex = 7;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.BackColor = System.Drawing.Color.LightGray;
            this.tabPage2.Controls.Add(this.laTextBox2);
            this.tabPage2.Controls.Add(this.row2);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(788, 834);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "２面";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(360, 139);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 1;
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
            this.row2.DataManager = null;
            this.row2.Editor = null;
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
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(3, 3);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(785, 910);
            this.row2.TabIndex = 2;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.LightGray;
            this.tabPage3.Controls.Add(this.row3);
            this.tabPage3.Controls.Add(this.laTextBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(788, 834);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "３面";
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells3"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells3"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells4"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(777, 869);
            this.row3.TabIndex = 2;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(389, 190);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.BackColor = System.Drawing.Color.LightGray;
            this.tabPage4.Controls.Add(this.laComboBox2);
            this.tabPage4.Controls.Add(this.laTextBox4);
            this.tabPage4.Controls.Add(this.row4);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(788, 834);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "４面";
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(364, 173);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 2;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(401, 104);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 1;
            // 
            // row4
            // 
            this.row4.BackColor = System.Drawing.Color.LightGray;
            this.row4.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells1"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells2"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells3"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells4"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells5"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells6"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells7"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells8"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells9"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells10"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells11"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells12"))));
            this.row4.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row4.Cells13"))));
            this.row4.DataManager = null;
            this.row4.Editor = null;
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells1"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells2"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells3"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells4"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells5"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells6"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells7"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells8"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells9"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells10"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells11"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells12"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells13"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells14"))));
            this.row4.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row4.FixedCells15"))));
            this.row4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row4.IsAtrCalc = false;
            this.row4.IsMoveControl = true;
            this.row4.IsScrollEx = false;
            this.row4.IsStopPaint = false;
            this.row4.Location = new System.Drawing.Point(3, 3);
            this.row4.MDI = null;
            this.row4.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row4.MinusCancelFNoList")));
            this.row4.Name = "row4";
            this.row4.Size = new System.Drawing.Size(751, 973);
            this.row4.TabIndex = 3;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // Table_KZTPS1
            // 
            this.ClientSize = new System.Drawing.Size(796, 861);
            this.Controls.Add(this.tabControl1);
            this.Name = "Table_KZTPS1";
            this.Text = "Table_KZTPS1";
            this.Load += new System.EventHandler(this.Table_KZTPS1_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
        private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
        public System.Windows.Forms.TabControl tabControl1;
        private Hand.Fendevio.Lambda.Controls.laMultilineTextBox laMultilineTextBox1;
        private Hand.Fendevio.Lambda.Controls.RowList rowList5;
        private Hand.Fendevio.Lambda.Controls.laMultilineTextBox laMultilineTextBox5;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Hand.Fendevio.Lambda.Controls.Row row2;
        private Hand.Fendevio.Lambda.Controls.Row row3;
        private Hand.Fendevio.Lambda.Controls.Row row4;
        private Hand.Fendevio.Lambda.Controls.Row row6;
        private Hand.Fendevio.Lambda.Controls.laMultilineTextBox laMultilineTextBox2;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6;
    }
}
