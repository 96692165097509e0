/*
 * A Windows Forms MDI child that shows one calculation sheet. It is made of two fixed-cell rows, a
 * one-row list inside a panel, two text boxes and a check box. DBReDraw fills the list from table
 * S11F201. DPISizeChange stacks the panel and row1 by the display scale. FormMDIBase_MovingCell
 * overrides keyboard movement between three fields and hands every other move to the base class.
 * IsNeedCheck_Deactivate decides whether leaving the form must show a message, and uses
 * IsMessageShowing to stop that check from running again while its own message is open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	///		特例税額控除額の計算書(S11F20.PDF)
	/// </summary>
	public class Table_S11F20 : FormMDIBaseSozokNeedCheck
	{
		#region 変数定義...
		/// <summary>
		/// Set only around the ShowMessageAfterRecalculation call and cleared in a finally block;
		/// while it is true, IsNeedCheck_Deactivate returns false at once, so a deactivation caused
		/// by that message does not start a second one.
		/// </summary>
		private bool IsMessageShowing;
		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.Row row2;
		private System.Windows.Forms.Panel panel1;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
		#endregion

		#region "コンストラクタ","Dispose"

		public Table_S11F20()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passes the data manager to the base class and assigns it to D again after
		/// InitializeComponent, so D holds the given manager once the controls exist.
		/// </summary>
		public Table_S11F20(DataManager D)
			: base(D)
		{

			InitializeComponent();
			this.D = D;
		}

		#region Dispose

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
		{
			// Designer components are released only on an explicit dispose; base.Dispose runs in
			// both cases.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Cells and fixed cells are loaded from the form's resources in order. row1's designer
		/// position (y 305) and the panel's (y 165) are replaced by DPISizeChange.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S11F20));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
			this.panel1 = new System.Windows.Forms.Panel();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.panel1.SuspendLayout();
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
			this.rowList1.DesignRowCount = 1;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 395;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Normal;
			this.rowList1.HeaderHeight = 1;
			this.rowList1.HeaderWidth = 395;
			this.rowList1.Location = new System.Drawing.Point(2, 2);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(395, 114);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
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
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 305);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(672, 260);
			this.row1.TabIndex = 2;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(176, 324);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(156, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(439, 353);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(156, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc;
			this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(3, 3);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(672, 160);
			this.row2.TabIndex = 5;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.rowList1);
			this.panel1.Location = new System.Drawing.Point(12, 165);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(399, 118);
			this.panel1.TabIndex = 6;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(15, 145);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(152, 17);
			this.laCheckBox1.TabIndex = 7;
			this.laCheckBox1.Text = "特例対象財産がある";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// Table_S11F20
			// 
			this.ClientSize = new System.Drawing.Size(703, 570);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.IsShow = true;
			this.Name = "Table_S11F20_1";
			this.Text = "Table_S11F10";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

        public override void DPISizeChange()
        {
            // The panel position is computed before the base call and scaled from (12, 177). With
            // BaseDPISize 1.5 it becomes (18, 265).
            Point pt1 = new Point((int)(12 * SozokCommonCls.BaseDPISize), (int)(177 * SozokCommonCls.BaseDPISize));
            base.DPISizeChange();
            try
            {
                this.panel1.Location = pt1;
                // row1 starts 24 scaled pixels below the panel's bottom edge. At scale 1 with the
                // panel 118 high: 177 + 118 + 24 = 319.
                this.row1.Location = new Point(3, this.panel1.Location.Y + this.panel1.Height + (int)(24 * SozokCommonCls.BaseDPISize));
                // Keeps the list 2 pixels narrower than its bordered panel, as in the designer
                // (395 inside 399 minus borders).
                this.rowList1.Width = this.panel1.Width - 2;
            }
            catch { }
        }

        public override void DBReDraw()
        {
            // An empty filter with the VIEWIDX sort takes every row of S11F201 in VIEWIDX order.
            this.rowList1.DataRows = (((DB)((DataManager)D).T).S11F201).Select((string)String.Empty, "VIEWIDX");
        }

		#region "FormMDIBase_MovingCell"

        /// <summary>
        /// Only the three fields below are redirected. Each redirect sets Handled, and any
        /// exception is swallowed, leaving the cursor where it was.
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            try
            {
                switch (((MoveEventArgs)e_).FNo )
                {
                    #region "S11F20_T_3_1_1"
                    case "S11F20_T_3_1_1":
                        // Only Down, Tab and Enter are intercepted here. Shift+Tab or Shift+Enter
                        // falls through to the base class.
                        if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter || e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (e_.KeyEventArgs.KeyCode == Keys.Down)
                            {
                                row1.MoveFieldNo("S11F20_T_2_2_1");
                                e_.Handled = true;
                            }
                            else if (!e_.KeyEventArgs.Shift)
                            {
                                // Forward Tab/Enter from S11F20_T_3_1_1 lands on S11F20_T_2_1_1
                                // only while CalculateS11F20 leaves it open for input (INIT);
                                // otherwise (CALCULATE) it goes straight to S11F20_T_2_2_1.
                                if (D["S11F20_T_2_1_1"].A == FieldAttribute.INIT)
                                {
                                    row1.MoveFieldNo("S11F20_T_2_1_1");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    row1.MoveFieldNo("S11F20_T_2_2_1");
                                    e_.Handled = true;
                                }
                            }
                        }
                        break;
                    #endregion
                    #region "S11F20_T_2_1_1"
                    case "S11F20_T_2_1_1":
                        // Up, Shift+Tab and Shift+Enter return to S11F20_T_3_1_1 in row2. Plain
                        // Tab or Enter is left to the base class.
                        if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                row2.MoveFieldNo("S11F20_T_3_1_1");
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.Shift)
                            {
                                row2.MoveFieldNo("S11F20_T_3_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    #endregion
                    #region "S11F20_T_2_2_1"
                    case "S11F20_T_2_2_1":
                        // Up always returns to S11F20_T_3_1_1. Plain Tab or Enter is left to the
                        // base class.
                        if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter || e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (e_.KeyEventArgs.KeyCode == Keys.Up)
                            {
                                row2.MoveFieldNo("S11F20_T_3_1_1");
                                e_.Handled = true;
                            }
                            else if (e_.KeyEventArgs.Shift)
                            {
                                // Shift+Tab from S11F20_T_2_2_1 goes back to S11F20_T_2_1_1 while
                                // it is open for input (INIT), else to S11F20_T_3_1_1, the same
                                // test as the forward move above.
                                if (D["S11F20_T_2_1_1"].A == FieldAttribute.INIT)
                                {
                                    row1.MoveFieldNo("S11F20_T_2_1_1");
                                    e_.Handled = true;
                                }
                                else
                                {
                                    row2.MoveFieldNo("S11F20_T_3_1_1");
                                    e_.Handled = true;
                                }
                            }
                        }
                        break;
                        #endregion
                }

                // Every key or field not redirected above keeps the base class's movement.
                if (!e_.Handled)
                {
                    base.FormMDIBase_MovingCell(e_);
                }
            }
            catch { }
        }

		#endregion

        /// <summary>
        /// メッセージ確認必要かチェック
        /// </summary>
        /// <returns></returns>
        public override bool IsNeedCheck_Deactivate()
        {
            try
            {
                // No check is needed while the form is hidden or this check's own message is open.
                if (!IsShow)
                    return false;

                if(IsMessageShowing)
                    return  false;

                // Parent.Parent must be the main form. If it is not, T is null, the outer catch
                // swallows the exception and the method returns false.
                FormMain T = Parent.Parent as FormMain;
                bool isvisible再計算 = T.Is再計算ボタンVisible;

                if (T.IsNotDeactiveMessage)
                {
                    return false;
                }

                // The SOZOKI096 message is shown whenever the adjustment limit test is true. It
                // does not change the return value.
                if (CalculateCommon.IsS11F20_TyoseiGendoOver(D, T))
                {
                    D.MessageManKobetu.MessageShow("SOZOKI096");
                }

                try
                {
                    // The recalculation prompt and its result are used only while the recalculate
                    // button is visible.
                    if (isvisible再計算 && !T.IsShowingSZAIRIfromMessage) // ダブルMessage防止
                    {
                        IsMessageShowing = true;
                        return T.ShowMessageAfterRecalculation();
                    }
                }
                finally
                {
                    // Runs even after the return above, so the flag is cleared once the prompt
                    // closes.
                    IsMessageShowing = false;
                }

            }
            catch { }
            // Reached when no prompt was shown or any exception occurred, meaning no check is
            // needed.
            return false;
        }
	}
}
