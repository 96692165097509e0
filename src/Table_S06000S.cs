/*
 * Shows a small fixed-size dialog with one grid row, whose cells are loaded from the form's
 * resources, and a close button. The DataManager goes to the base form. The form's result starts
 * as Cancel and becomes OK when btnClose is clicked. Pressing Enter or Tab in header field
 * S06000_T_9_1_2 ends editing and moves focus to the close button. DPISizeChange scales the button
 * and keeps it 27 pixels in from the form's right edge.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Table_S06000S の概要の説明です。
	/// </summary>
	public class Table_S06000S : FormMDIBaseSozokSubForm
	{
        private System.ComponentModel.IContainer components;
        private Hand.Fendevio.Lambda.Controls.Row row1;
        private Button btnClose;
        private laTextBox laTextBox1;

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Table_S06000S()
		{
            InitializeComponent();
		}

        public Table_S06000S(DataManager D) : base(D)
		{
            InitializeComponent();

            // Setting CancelButton lets Escape press btnClose, so it runs the same handler as a
            // mouse click.
            this.CancelButton = this.btnClose;

            this.btnClose.Click += new EventHandler(btnClose_Click);

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // Cancel is the default, so closing by any route other than btnClose reports Cancel.
            this.DialogResult = DialogResult.Cancel;
		}

        void btnClose_Click(object sender, EventArgs e)
        {
            // OK is set here even though the designer gives btnClose a DialogResult of Cancel, so
            // a close through the button reports OK.
            this.DialogResult = DialogResult.OK;

            this.Close();
        }

        // フォームのロード完了前のフォーム設定(外部から参照される。)
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();

            // フォームサイズ変更
            Utility.FormMinimumSizeChange(this, new Size(500, 170));
        }

        /// <summary>
        /// DPIサイズ自動調整のイベント
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            // The designer size of 123 by 38 is scaled by BaseDPISize; at a factor of 1.5 this
            // gives 184 by 57.
            this.btnClose.Width = (int)(123 * SozokCommonCls.BaseDPISize);
            this.btnClose.Height = (int)(38 * SozokCommonCls.BaseDPISize);

            // Only DPI above 144 and up to 192 lifts the button by 30 pixels. With a form width of
            // 500 and a button width of 184, X is 500 - (184 + 27) = 289.
            if (SozokCommonCls.GetDPI > 144 && SozokCommonCls.GetDPI <= 192)
            {
                this.btnClose.Location = new Point(this.Width - (this.btnClose.Width + 27), this.btnClose.Location.Y - 30);
            }
            else
            {
                this.btnClose.Location = new Point(this.Width - (this.btnClose.Width + 27), this.btnClose.Location.Y);
            }
        }

        /// <summary>
        /// セル移動メソッド
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            //ヘッダ
            if (e_.FNo == "S06000_T_9_1_2" && e_.KeyEventArgs.Shift == false)
            {
                if (e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Tab)
                {
                    // The cast expects the active editor to be a laTextBox. The editor is left and
                    // cleared before focus moves off the row.
                    laTextBox textbox = (Hand.Fendevio.Lambda.Controls.laTextBox)Row.Editor;
                    textbox.LeaveCell();
                    Row.Editor = null;
                    this.btnClose.Focus();
                }
            }

            // Base handling runs for every key, including the Enter or Tab that was handled above.
            base.FormMDIBase_MovingCell(e_);
        }

		/// <summary>
		/// リソースのクリーンアップを行います。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S06000S));
            this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
            this.btnClose = new System.Windows.Forms.Button();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Size = new System.Drawing.Size(13, 20);
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = ((Hand.Fendevio.Lambda.Controls.LaColorIndex)(2));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(10, 10);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(463, 51);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(350, 67);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(123, 38);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "閉じる(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(206, 53);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(67, 27);
            this.laTextBox1.TabIndex = 3;
            // 
            // Table_S06000S
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 131);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 170);
            this.Name = "Table_S06000S";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table_S06000S";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
