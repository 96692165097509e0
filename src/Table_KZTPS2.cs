/*
 * Runs a four-tab MDI input form whose first tab stacks a fixed row (row1), a list of detail rows
 * (rowList5) and a second fixed row (row6). DBReDraw picks rows from KSOZK11, builds an OR filter
 * that fills rowList5 from SOZ0421, and stores the picked C1 values in SortedNumList.
 * GetFieldIndex later reads that list when Schama_MoveField jumps to a list field, so DBReDraw
 * must run first. FormMDIBase_MovingCell steers keys on the first tab so focus runs row1 →
 * rowList5 → row6 and back, and passes any unhandled key to the base. Most overrides swallow every
 * exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Sozok37;

namespace Hand.Fendevio.Sozok37
{
    public class Table_KZTPS2 : FormMDIBaseSozok3
    {

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;

        /// <summary>
        /// True while DBReDraw has moved row6 up for the single-row case. The flag makes the shift
        /// happen once and be undone once, so repeated redraws do not push row6 further.
        /// </summary>
        private bool IsShrink = false;
        private System.Windows.Forms.TabPage tabPage2;
        private laTextBox laTextBox2;
        private laMultilineTextBox laMultilineTextBox5;
        private laTextBox laTextBox5;
        private RowList rowList5;
        private laMultilineTextBox laMultilineTextBox1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private laTextBox laTextBox3;
        private System.Windows.Forms.TabPage tabPage4;
        private laComboBox laComboBox2;
        private laTextBox laTextBox4;
        private Row row1;
        private Row row6;
        private Row row2;
        private Row row3;
        private laMultilineTextBox laMultilineTextBox2;
        private laTextBox laTextBox6;
        private Row row4;

        /// <summary>
        /// C1 values of the KSOZK11 rows chosen by the last DBReDraw, in C1 order. GetFieldIndex
        /// maps a sort number to its position here. The list is null until DBReDraw first runs.
        /// </summary>
        private List<int> SortedNumList;

        /// <summary>
        /// Builds only the controls and assigns no DataManager.
        /// </summary>
        public Table_KZTPS2()
        {
            InitializeComponent();
        }

        public Table_KZTPS2(DataManager D)
            : base(D)
        {
            InitializeComponent();
            // Sets D after the base constructor has also received it, so D ends up as the passed
            // manager.
            this.D = D;
        }

        /// <summary>
        /// Answers true for every field name, whatever its value.
        /// </summary>
        protected override bool IsReplaceMultiLineInputControl(string fieldName)
        {
            return true;
        }

        /// <summary>
        /// Runs the base adjustment first, then places every row at x = 3 scaled pixels with its y
        /// scaled by BaseDPISize. It adds per-band offsets chosen from the current DPI.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();

            try
            {
                //カスタム
                int a = 0;
                int b = 0;
                int e = 0;
                int i = 0;
                int s = 0;
                int x = 0;

                //縮小率から大小率に変更
                if (SozokCommonCls.GetDPI <= 120f)
                {
                    // At 120 DPI or less, rows 2–4 and 6 grow by 5 pixels, a stays 0 and b = -1
                    // lifts row6 by one pixel.
                    e = 5;
                    i = 5;
                    s = 5;
                    x = 5;
                    b = -1;
                }
                else if (SozokCommonCls.GetDPI > 120f && SozokCommonCls.GetDPI <= 144f)
                {
                    e = 10;
                    i = 10;
                    s = 10;
                    x = 10;

                    a = 3;
                    a = 3;
                    b = 3;
                }
                else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI < 192f)
                {
                    e = 10;
                    i = 10;
                    s = 10;
                    x = 10;

                    a = 3;
                    a = 6;
                    b = 6;
                }
                else
                {
                    e = 10;
                    i = 10;
                    s = 10;
                    x = 10;

                    a = 3;
                    a = 9;
                    b = 9;
                }

                // Only row1's height is multiplied by the scale factor; the other rows get the
                // fixed increments chosen above.
                row1.Location = new Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(row1.Location.Y * SozokCommonCls.BaseDPISize));
                row1.Height = (int)(row1.Height * SozokCommonCls.BaseDPISize);

                row2.Location = new Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(row2.Location.Y * SozokCommonCls.BaseDPISize));
                row2.Height += i;

                row3.Location = new Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(row3.Location.Y * SozokCommonCls.BaseDPISize));
                row3.Height += s;

                row4.Location = new Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(row4.Location.Y * SozokCommonCls.BaseDPISize));
                row4.Height += x;

                // Example at DPI 144 with BaseDPISize 1.5 and a = 3: y 303 → (int)454.5 = 454,
                // minus (int)18 = 18, plus 3 gives 439. The height becomes (int)(140 × 1.5 − 6) =
                // 204.
                rowList5.Location = new Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(rowList5.Location.Y * SozokCommonCls.BaseDPISize) - (int)(12f * SozokCommonCls.BaseDPISize) + a);
                rowList5.Height = (int)(rowList5.Height * SozokCommonCls.BaseDPISize - (int)(4f * SozokCommonCls.BaseDPISize));

                // row6 is lifted by 16 scaled pixels and then shifted by b. With BaseDPISize 1.5
                // and b = 3, y 443 → 664 − 24 + 3 = 643.
                row6.Location = new Point((int)(3f * SozokCommonCls.BaseDPISize), (int)(row6.Location.Y * SozokCommonCls.BaseDPISize) - (int)(16f * SozokCommonCls.BaseDPISize) + b);
                row6.Height += e;
            }
            catch { }
        }


        /// <summary>
        /// After the base recolours, copies the form's BackColor onto any tab page whose colour
        /// differs.
        /// </summary>
        protected override void ColorChange(Color color_)
        {
            try
            {
                base.ColorChange(color_);

                foreach (System.Windows.Forms.TabPage f in tabControl1.TabPages)
                {
                    if (f.BackColor != this.BackColor) f.BackColor = this.BackColor;
                }
            
                if (tabPage1.BackColor != this.BackColor) tabPage1.BackColor = this.BackColor;
                if (tabPage2.BackColor != this.BackColor) tabPage2.BackColor = this.BackColor;
            }
            catch { }
        }

        /// <summary>
        /// On load, shows the first tab and puts focus on row1's first field.
        /// </summary>
        private void Table_KZTPS2_Load(object sender, EventArgs e)
        {
            try
            {
                tabControl1.SelectedIndex = 0;
                row1.MoveFieldNo("SOZ042_T_1_1_2");

            }
            catch { }
        }

        /// <summary>
        /// Hides the base's scroll control and fills the form with the tab control, so each tab
        /// page scrolls on its own (AutoScroll is set in the designer code).
        /// </summary>
        protected override void MDIScrollControl()
        {
            DummyScrollControl.Visible = false;
            tabControl1.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// 再描画時に呼び出し
        /// </summary>
        public override void DBReDraw()
        {
            try
            {
                // Recreated on every redraw so sort numbers from an earlier selection do not
                // remain.
                SortedNumList = new List<int>();
                string filter_ = "";
                int rowCnt = 0;
                // Takes KSOZK11 rows whose C46 equals the given text and whose C1001 is 1, ordered
                // by C1. For C2 values 3 and 7 the filter becomes "C2=3 OR C2=7".
                foreach (DB.KSOZK11Row row in (D.T as DB).KSOZK11.Select("C46='作成する' AND C1001=1", "C1"))
                {
                    if (rowCnt != 0) filter_ += " OR ";
                    filter_ += "C2=" + row.C2.ToString();
                    rowCnt++;

                    SortedNumList.Add(row.C1);
                }
                // With no matching heir the filter stays empty and rowList5 is given an empty set
                // of rows.
                if (filter_ != "") rowList5.DataRows = (D.T as DB).SOZ0421.Select(filter_, "C1");
                else rowList5.DataRows = new DataRow[0];

                // With exactly one matching row, row6 moves up by three times AdjustmentHeight.
                // With more than one, an earlier shift is undone. With zero rows row6 stays where
                // it is.
                if (rowCnt == 1)
                {
                    if (IsShrink == false)
                    {
                        row6.Location = new Point(row6.Location.X, (int)(row6.Location.Y - ControlsManager.GetInstance().AdjustmentHeight * 3f));
                        IsShrink = true;
                    }
                }
                else if (rowCnt > 1 && IsShrink == true)
                {
                    row6.Location = new Point(row6.Location.X, (int)(row6.Location.Y + ControlsManager.GetInstance().AdjustmentHeight * 3f));
                    IsShrink = false;
                }
                rowList5.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Repaints every data-bound control on all four tabs.
        /// </summary>
        protected override void TargetReflesh()
        {
            row1.Refresh();
            row2.Refresh();
            row3.Refresh();
            row4.Refresh();
            rowList5.Refresh();
            row6.Refresh();
        }

        /// <summary>
        /// Left empty, so a row-add request does nothing on this form; rowList5's rows are set only
        /// in DBReDraw.
        /// </summary>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
        }

        /// <summary>
        /// Same start position as on load: first tab, first row1 field.
        /// </summary>
        protected override void ChangeIndex_MoveFirstField()
        {
            try
            {
                tabControl1.SelectedIndex = 0;
                row1.MoveFieldNo("SOZ042_T_1_1_2");

            }
            catch { }
        }

        /// <summary>
        /// AutoScroll is off while focus moves, so the page is not scrolled to the focused control.
        /// The finally block turns it back on even if MoveFieldNo throws; that exception is not
        /// caught here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl1.SelectedTab.AutoScroll = false;

            try
            {
                // Each tab index sends focus to the first field of that tab's row; any other index
                // moves nothing.
                switch (tabControl1.SelectedIndex)
                {
                    case 0:
                        row1.MoveFieldNo("SOZ042_T_1_1_2"); break;
                    case 1:
                        row2.MoveFieldNo("SOZ042_T_2_1_1"); break;
                    case 2:
                        row3.MoveFieldNo("SOZ042_T_2_1_6"); break;
                    case 3:
                        row4.MoveFieldNo("SOZ042_T_3_1_1"); break;
                    default:
                        break;
                }
            }
            finally
            {
                tabControl1.SelectedTab.AutoScroll = true;
            }
        }

        /// <summary>
        /// DataManagerOneのMovingCellを継承するためのメソッド
        /// </summary>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Custom moves apply only on the first tab. Each handled case sets Handled, which
            // keeps the base handler from also acting.
            if(tabControl1.SelectedIndex == 0)
            {
            	switch(e_.FNo)
		        {
			        // Down from this row1 field enters the list at column C4. The flag passed is
			        // true here and false when entering from row6 below.
			        case "SOZ042_T_1_4_9":
					        if (e_.KeyEventArgs.KeyCode == Keys.Down)
					        {
					            this.MoveFieldNo(rowList5, "SOZ042_D_1_C4", true);
					            e_.Handled = true;
					        }
			        	break;
			        case "SOZ042_T_1_4_10":
					        // Down, or Tab/Enter without Shift, leaves row1 for column C4 of the
					        // list.
					        if (e_.KeyEventArgs.KeyCode == Keys.Down || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) || (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return))
					        {
					            this.MoveFieldNo(rowList5, "SOZ042_D_1_C4", true);
					            e_.Handled = true;
					        }
			        	break;
			        case "SOZ042_D_1_C4":
					        // && binds tighter than ||, so this matches Shift+Tab or Shift+Enter.
					        // On the first list row it goes back to row1; otherwise it goes to C8
					        // of the previous row.
					        if (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return))
					        {
					            if (this.GetIsFirstRow() == true)
					            {
					                row1.MoveFieldNo("SOZ042_T_1_4_10");
					                e_.Handled = true;
					            }
					            else
					            {
					                rowList5.meisai.MoveFieldNo("SOZ042_D_1_C8", this.GetActiveRowIndex() - 1);
					                e_.Handled = true;
					            }
					        }

					        // Up from C4 goes to a row1 field on the first list row; otherwise it
					        // goes to C5 one row up.
					        if (e_.KeyEventArgs.KeyCode == Keys.Up)
					        {
					            if (this.GetIsFirstRow() == true)
					            {
					                row1.MoveFieldNo("SOZ042_T_1_4_9");
					                e_.Handled = true;
					            }
					            else
					            {
					                rowList5.meisai.MoveFieldNo("SOZ042_D_1_C5", this.GetActiveRowIndex() - 1);
					                e_.Handled = true;
					            }
					        }
			            break;
			        case "SOZ042_D_1_C5":
					        // Down from C5 goes to row6 on the last list row; otherwise it goes to
					        // C4 of the next row.
					        if (e_.KeyEventArgs.KeyCode == Keys.Down)
					        {
					            if (this.GetIsFinalRow() == true)
					            {
					                row6.MoveFieldNo("SOZ042_T_1_5_1");
					                e_.Handled = true;
					            }
					            else
					            {
					                rowList5.meisai.MoveFieldNo("SOZ042_D_1_C4", this.GetActiveRowIndex() + 1);
					                e_.Handled = true;
					            }
					        }
			            break;
			        case "SOZ042_D_1_C6":
					        // Down stays in column C6 one row lower, or goes to row6 from the last
					        // row. Up is handled only on the first row; on other rows it falls
					        // through to the base.
					        if (e_.KeyEventArgs.KeyCode == Keys.Down)
					        {
					            if (this.GetIsFinalRow() == true)
					            {
					                row6.MoveFieldNo("SOZ042_T_1_5_1");
					                e_.Handled = true;
					            }
					            else
					            {
					                rowList5.meisai.MoveFieldNo("SOZ042_D_1_C6", this.GetActiveRowIndex() + 1);
					                e_.Handled = true;
					            }
					        }

					        if (e_.KeyEventArgs.KeyCode == Keys.Up)
					        {
					            if (this.GetIsFirstRow() == true)
					            {
					                row1.MoveFieldNo("SOZ042_T_1_4_8");
					                e_.Handled = true;
					            }
					        }
			            break;
			        // Same rules as C6, kept in column C7.
			        case "SOZ042_D_1_C7":
					        if (e_.KeyEventArgs.KeyCode == Keys.Down)
					        {
					            if (this.GetIsFinalRow() == true)
					            {
					                row6.MoveFieldNo("SOZ042_T_1_5_1");
					                e_.Handled = true;
					            }
					            else
					            {
					                rowList5.meisai.MoveFieldNo("SOZ042_D_1_C7", this.GetActiveRowIndex() + 1);
					                e_.Handled = true;
					            }
					        }

					        if (e_.KeyEventArgs.KeyCode == Keys.Up)
					        {
					            if (this.GetIsFirstRow() == true)
					            {
					                row1.MoveFieldNo("SOZ042_T_1_4_8");
					                e_.Handled = true;
					            }
					        }
			            break;
			        case "SOZ042_D_1_C8":
					        // Down keeps column C8 on the next row, while Tab or Enter wraps to C4
					        // of the next row. On the last row any of the three keys goes to row6.
					        if ((e_.KeyEventArgs.KeyCode == Keys.Down && this.GetIsFinalRow() == false) ||
					                (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab && this.GetIsFinalRow() == false) ||
					                (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return && this.GetIsFinalRow() == false))
					        {
					            if(e_.KeyEventArgs.KeyCode == Keys.Down)
					            {
					                rowList5.meisai.MoveFieldNo("SOZ042_D_1_C8", this.GetActiveRowIndex() + 1);
					            }
					            else 
					            {
						            rowList5.meisai.MoveFieldNo("SOZ042_D_1_C4", this.GetActiveRowIndex() + 1);
					            }
					            e_.Handled = true;
					        }
					        else if ((e_.KeyEventArgs.KeyCode == Keys.Down && this.GetIsFinalRow() == true) ||
					                (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab && this.GetIsFinalRow() == true) ||
					                (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return && this.GetIsFinalRow() == true))
					        {
					            row6.MoveFieldNo("SOZ042_T_1_5_1");
					            e_.Handled = true;
					        }

					        // Up from C8 on the first list row returns to row1; on other rows the
					        // base handles it.
					        if (e_.KeyEventArgs.KeyCode == Keys.Up)
					        {
					            if (this.GetIsFirstRow() == true)
					            {
					                row1.MoveFieldNo("SOZ042_T_1_4_8");
					                e_.Handled = true;
					            }
					        }
			            break;
			        case "SOZ042_T_1_5_1":
					        // From row6's first field, Shift+Tab or Shift+Enter goes back to list
					        // column C8, and Up goes to C5.
					        if (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Tab || (e_.KeyEventArgs.Shift == true && e_.KeyEventArgs.KeyCode == Keys.Return))
					        {
					            this.MoveFieldNo(rowList5, "SOZ042_D_1_C8", false);
					            e_.Handled = true;
					        }
					        if (e_.KeyEventArgs.KeyCode == Keys.Up)
					        {
					            this.MoveFieldNo(rowList5, "SOZ042_D_1_C5", false);
					            e_.Handled = true;
					        }
			            break;
			        default:
				            break;
		        }
	        }
            // The base handles every key left unhandled, including all keys on tabs other than the
            // first.
            if (e_.Handled == false)
            {
                base.FormMDIBase_MovingCell(e_);
            }
            
        }

        /// <summary>
        /// Picks tab and control from the parts of the field number. A four-part name such as
        /// "SOZ042_D_1_C4" is a list field on tab 0. For five parts, the third part chooses the
        /// group: "SOZ042_T_1_4_9" → row1, "SOZ042_T_1_5_1" → row6 (fourth part ≥ 5).
        /// </summary>
        public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
        {
            try
            {

                string[] _s = FieldNo_.Split('_');
                if (_s.Length == 4)
                {
                    tabControl1.SelectedIndex = 0;
                    rowList5.meisai.MoveFieldNo(FieldNo_, GetFieldIndex(SortNum_));
                }

                if (_s.Length == 5)
                {
                    int t = 0;
                    int no1 = 0;
                    int no2 = 0;

                    if (int.TryParse(_s[2], out t))
                    {
                        switch (t)
                        {
                            case 1:
                                tabControl1.SelectedIndex = 0;
                                if (int.TryParse(_s[3], out no1))
                                {
                                    if (no1 < 5) row1.MoveFieldNo(FieldNo_);
                                    else row6.MoveFieldNo(FieldNo_);
                                }
                                break;
                            case 2:
                                // Under group 2 the fifth part decides the tab: "SOZ042_T_2_1_1" →
                                // tab 1/row2, "SOZ042_T_2_1_6" → tab 2/row3.
                                if (int.TryParse(_s[4], out no2))
                                {
                                    if (no2 < 6)
                                    {
                                        tabControl1.SelectedIndex = 1;
                                        row2.MoveFieldNo(FieldNo_);
                                    }
                                    else
                                    {
                                        tabControl1.SelectedIndex = 2;
                                        row3.MoveFieldNo(FieldNo_);
                                    }
                                }
                                break;
                            // Any other numeric group, e.g. "SOZ042_T_3_1_1", goes to tab 3/row4.
                            // A non-numeric third part moves nothing.
                            default:
                                tabControl1.SelectedIndex = 3;
                                row4.MoveFieldNo(FieldNo_);
                                break;
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// Returns the sort number's position in SortedNumList, or 0 when it is absent. For list
        /// [2,5,9], 5 → 1 and 4 → 0. Before DBReDraw the list is null, and the resulting exception
        /// is swallowed by Schama_MoveField.
        /// </summary>
        private int GetFieldIndex(int SortNum_)
        {
            if (SortedNumList.IndexOf(SortNum_) == -1) return 0;

            return SortedNumList.IndexOf(SortNum_);

        }

        /// <summary>
        /// Releases the designer container's components before the base disposes the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KZTPS2));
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
            this.tabControl1.Size = new System.Drawing.Size(792, 861);
            this.tabControl1.TabIndex = 2;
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
            this.tabPage1.Size = new System.Drawing.Size(784, 834);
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
            this.laMultilineTextBox2.Location = new System.Drawing.Point(633, 698);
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
            this.laMultilineTextBox2.TabIndex = 13;
            this.laMultilineTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.laMultilineTextBox2.WordWrap = false;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(632, 644);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(100, 20);
            this.laTextBox6.TabIndex = 12;
            // 
            // row6
            // 
            this.row6.BackColor = System.Drawing.Color.LightGray;
            this.row6.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gray;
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
            this.row6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row6.IsAtrCalc = false;
            this.row6.IsMoveControl = true;
            this.row6.IsScrollEx = false;
            this.row6.IsStopPaint = false;
            this.row6.Location = new System.Drawing.Point(3, 443);
            this.row6.MDI = null;
            this.row6.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row6.MinusCancelFNoList")));
            this.row6.Name = "row6";
            this.row6.Size = new System.Drawing.Size(677, 433);
            this.row6.TabIndex = 11;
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
            this.rowList5.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.ListType;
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
            this.laTextBox1.Location = new System.Drawing.Point(512, 248);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 1;
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gray;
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
            this.row1.Size = new System.Drawing.Size(677, 306);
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
            this.tabPage2.Size = new System.Drawing.Size(784, 834);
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
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gray;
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
            this.tabPage3.Size = new System.Drawing.Size(784, 834);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "３面";
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gray;
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells1"))));
            this.row3.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells2"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(3, 3);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(777, 843);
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
            this.tabPage4.Size = new System.Drawing.Size(784, 834);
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
            this.row4.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Gray;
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
            this.row4.Size = new System.Drawing.Size(751, 967);
            this.row4.TabIndex = 3;
            this.row4.TabStop = false;
            this.row4.Text = "row4";
            // 
            // Table_KZTPS2
            // 
            this.ClientSize = new System.Drawing.Size(792, 861);
            this.Controls.Add(this.tabControl1);
            this.Name = "Table_KZTPS2";
            this.Text = "Table_Table_KZTPS2";
            this.Load += new System.EventHandler(this.Table_KZTPS2_Load);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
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

    }
}
