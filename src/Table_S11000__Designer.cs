/*
 * Builds the form's layout: a left-docked row list whose header, fixed and detail cells come from
 * resources, plus three check boxes and two text boxes with IsInput set to false. Each
 * SetChildIndex(…, 0) call brings a control to the front, so the text boxes end up above the row
 * list.
 */
namespace Hand.Fendevio.Sozok37
{
    partial class Table_S11000
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is only disposed when disposing is true and the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own resources in both paths.
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S11000));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.SuspendLayout();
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
            this.rowList1.FooterWidth = 698;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.AutoLoad1;
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells2"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells3"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells4"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells5"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells6"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells7"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells8"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells9"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells10"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells11"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells12"))));
            this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24"))));
            this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25"))));
            this.rowList1.HeaderHeight = 141;
            this.rowList1.HeaderWidth = 698;
            this.rowList1.Location = new System.Drawing.Point(0, 0);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.Padding = new System.Windows.Forms.Padding(5);
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(698, 381);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(214, 0);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox1.TabIndex = 2;
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(383, -1);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox2.TabIndex = 3;
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // laCheckBox3
            // 
            this.laCheckBox3.AutoSize = true;
            this.laCheckBox3.Cell = null;
            this.laCheckBox3.CurrentRecordNum = 0;
            this.laCheckBox3.DataItem = null;
            this.laCheckBox3.Location = new System.Drawing.Point(520, 12);
            this.laCheckBox3.Name = "laCheckBox3";
            this.laCheckBox3.Size = new System.Drawing.Size(15, 14);
            this.laCheckBox3.TabIndex = 4;
            this.laCheckBox3.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(364, 243);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 20);
            this.laTextBox1.TabIndex = 5;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(330, 180);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(67, 20);
            this.laTextBox2.TabIndex = 7;
            // 
            // Table_S11000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 381);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laCheckBox3);
            this.Controls.Add(this.laCheckBox2);
            this.Controls.Add(this.laCheckBox1);
            this.Controls.Add(this.rowList1);
            this.Name = "Table_S11000";
            this.Text = "Table_S11000_";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.laCheckBox1, 0);
            this.Controls.SetChildIndex(this.laCheckBox2, 0);
            this.Controls.SetChildIndex(this.laCheckBox3, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        /// <summary>
        /// Designer-created controls placed by InitializeComponent.
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.RowList rowList1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
        private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
    }
}
