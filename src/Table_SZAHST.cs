/*
 * Sub-form showing one data row, with a check box that switches field SZAIRI_T_1_1_7 between the
 * Upper and Normal attributes. When that field is calculated or entered, CheckControl shows the
 * check box and sets its state from the field's attribute. SettingFlg is raised meanwhile so the
 * change handler does not write the value back. For other fields the check box is hidden. User
 * toggles pass through chkF9_CheckedChanged to On_chkF9, which stores the attribute and redraws.
 * Unshifted Tab or Return on that field moves focus to the close button.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Table_SZAHST の概要の説明です
    /// </summary>
    public class Table_SZAHST : FormMDIBaseSozokSubForm
	{
        private System.ComponentModel.IContainer components;
        private laTextBox laTextBox1;
        private Row row1;
        private System.Windows.Forms.CheckBox chkF9;
        private System.Windows.Forms.Button btnClose;

        public int IsC1 { get; set; }

        #region 初期化

        /// <summary>
        /// フォーム作成時に一度だけ呼ばれる
        /// </summary>
        public Table_SZAHST(DataManager D):base(D)
		{
            this.InitializeComponent();

            this.D = D;

            //元の処理に戻る
            this.DialogFormMainBase = MdiParent is FormMain ? MdiParent as FormMain : null;
            // With btnClose as CancelButton and a Cancel DialogResult, pressing Escape closes the
            // form with DialogResult.Cancel.
            this.CancelButton = this.btnClose;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            
            // Same 440x200 as the designer's MinimumSize, applied through Utility after the base
            // settings.
            Utility.FormMinimumSizeChange(this, new System.Drawing.Size(440, 200));
            Utility.FormSizeChange(this, new System.Drawing.Size(440, 200));
        }

        #endregion

        /// <summary>
        /// コントロールのDPIを再計算
        /// </summary>
        /// <remarks></remarks>
        public override void DPISizeChange()
        {
            // Any failure while rescaling is swallowed, and the controls keep the layout they had.
            try
            {
                base.DPISizeChange();

                //btnClose
                btnClose.Width = (int)(btnClose.Width * SozokCommonCls.BaseDPISize) ;
                btnClose.AutoSize = true;
                // Right-aligns the button to row1's width and puts it 7 scaled units below row1.
                // With BaseDPISize 1 and designer sizes, X = 385 - 100 = 285 and Y = 7 + 129 + 7 =
                // 143.
                btnClose.Location = new System.Drawing.Point(this.row1.Width - btnClose.Width, this.row1.Location.Y + this.row1.Height + (int)(7 * SozokCommonCls.BaseDPISize));
                // Keeps the check box on the same line as the button, with its left position
                // unchanged.
                chkF9.Location = new System.Drawing.Point(chkF9.Location.X, btnClose.Location.Y);
            }
            catch
            {
   
            }

        }


        /// <summary>
        /// CalculatedCellメソッド
        /// </summary>
        public override void FormMDIBase_CalculatedCell(string fno_)
        {
            // Only this field gets the check box, so a calculation on any other field hides it.
            if (fno_ == "SZAIRI_T_1_1_7")
            {
                CheckControl();
            }
            else {
                chkF9.Visible = false;
            }

            base.FormMDIBase_CalculatedCell(fno_);
        }

        public override void FormMDIBase_EnterCell(object sender)
        {
            base.FormMDIBase_EnterCell(sender);

            // Checks for null before reading the editor, since the cell entered may have no editor
            // bound.
            if (this.row1 != null && this.Row != null && this.Row.Editor != null)
            {
                if (this.Row.Editor is laTextBox)
                {
                    if ((this.Row.Editor as laTextBox).DataItem.FieldName == "SZAIRI_T_1_1_7")
                    {
                        CheckControl();
                    }
                    else {
                        chkF9.Visible = false;
                    }
                }
            }
        }


        /// <summary>
        /// MovingCellメソッド
        /// </summary>
        /// <param name="e_">フィールド</param>
        /// <remarks></remarks>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            if (e_.FNo == "SZAIRI_T_1_1_7")
            {
                // Shift+Tab and Shift+Return are not intercepted and still reach the base
                // navigation.
                if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
                {
                    btnClose.Focus();
                    e_.Handled = true;
                }
            }

            // Base navigation is skipped once focus has been sent to btnClose.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }


        /// <summary>
        /// コントロールのチェックを行います
        /// </summary>
        /// <remarks></remarks>
        private void CheckControl()
        {
            try
            {
                chkF9.Visible = true;

                // Setting Checked below raises CheckedChanged. The flag makes On_chkF9 return
                // early, so syncing does not rewrite the field.
                SettingFlg = true;

                if (D["SZAIRI_T_1_1_7"].A == FieldAttribute.Upper)
                {
                    chkF9.Checked = true;
                }
                else {
                    chkF9.Checked = false;
                }

                SettingFlg = false;
            }
            catch
            {
            }

        }

        private void chkF9_CheckedChanged(object sender, EventArgs e)
        {
            // Checked maps to Upper and unchecked maps to Normal.
            this.On_chkF9(chkF9.Checked ? FieldAttribute.Upper : FieldAttribute.Normal);
        }

        public override void On_chkF9(FieldAttribute Attr_)
        {
            // Ignores changes made by CheckControl while it syncs the box.
            if (SettingFlg)
            {
                return;
            }

            try
            {
                // Stores the attribute first, so the redraw and IsAttr below see the new value.
                D["SZAIRI_T_1_1_7"].A = Attr_;

                ReDrawReflesh();

                MoveFieldNo("SZAIRI_T_1_1_7");

                // Controlのリフレッシュ
                this.row1.Refresh();
            }
            catch
            {
            }

        }

        public override FieldAttribute IsAttr
        {
            get
            {
                // Reads the live attribute from the DataManager every time, with no cached copy.
                return D["SZAIRI_T_1_1_7"].A;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// row1's cells, fixed cells and MinusCancelFNoList are deserialized from the form's
        /// resources, so the row layout is not visible here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SZAHST));
            this.laTextBox1 = new laTextBox();
            this.row1 = new Row();
            this.chkF9 = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(138, 116);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(124, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = LaColorIndex.Calc;
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells1"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells2"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells3"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells4"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells5"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells6"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells7"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells8"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells9"));
            this.row1.Cells.Add((Cell)resources.GetObject("row1.Cells10"));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells1"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells2"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells3"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells4"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells5"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells6"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells7"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells8"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells9"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells10"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells11"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells12"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells13"));
            this.row1.FixedCells.Add((FixedCell)resources.GetObject("row1.FixedCells14"));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(17, 7);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(385, 129);
            this.row1.TabIndex = 4;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // chkF9
            // 
            this.chkF9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkF9.AutoSize = true;
            this.chkF9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkF9.Location = new System.Drawing.Point(17, 144);
            this.chkF9.Name = "chkF9";
            this.chkF9.Size = new System.Drawing.Size(81, 24);
            this.chkF9.TabIndex = 5;
            this.chkF9.Text = "上書(F9)";
            this.chkF9.UseVisualStyleBackColor = true;
            this.chkF9.CheckedChanged += new System.EventHandler(this.chkF9_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.btnClose.Location = new System.Drawing.Point(302, 137);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 31);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "閉じる(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // Table_SZAHST
            // 
            this.ClientSize = new System.Drawing.Size(424, 180);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkF9);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsLocationMemory = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 200);
            this.Name = "Table_SZAHST";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Table_SZAHST";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.chkF9, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
	}

}
