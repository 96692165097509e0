/*
 * A form page for entering details keyed by a code picked in the left-hand UltraGrid, whose rows
 * come from table KSOZK11. It lays out six RowList blocks on panel1 in one of two ways, depending
 * on SozokCommonCls.IsKakutei(D): rowList4 is shown alone, or rowList5 is shown together with
 * rowList6. DBReDraw first runs FooterSettingReDraw, which derives IsKey from the current code,
 * and then binds each block to the S082201, S082202 or S082203 rows whose C1 equals that key.
 * FormMDIBase_MovingCell routes Tab, Return and arrow keys between named field numbers across the
 * blocks. It handles the keys itself and passes unhandled moves to the base class.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 特例経営承継人が取得した非上場株式の明細
	/// </summary>
	public class Table_S08220 : FormMDIBaseSozokBase
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// rowList4 and rowList5 are placed at the same designer position (3, 428), and only one of
		/// them is made visible. rowList3 and rowList6 are both bound to S082203 rows.
		/// </summary>
		RowList rowList2;
		RowList rowList3;
		RowList rowList1;
		RowList rowList4;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox6;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
		private RowList rowList6;
		private RowList rowList5;


		/// <summary>
		/// This constructor only builds the designer controls. It sets no D and does none of the
		/// mode-dependent visibility or sizing that the DataManager constructor does.
		/// </summary>
		public Table_S08220()
		{
            InitializeComponent();
		}
        public Table_S08220(DataManager D)
             : base(D)
		{
			this.InitializeComponent();
			
			this.D = D;

            // IsKakutei picks the lower layout. When true, only rowList4 shows; when false,
            // rowList5 and rowList6 show and rowList4 is hidden.
            this.rowList4.Visible = SozokCommonCls.IsKakutei(D);
            this.rowList5.Visible = !SozokCommonCls.IsKakutei(D);
            this.rowList6.Visible = !SozokCommonCls.IsKakutei(D);

            if (!SozokCommonCls.IsKakutei(D))
            {
                // In the rowList5/rowList6 layout, rowList2 loses 86 pixels of height, and the
                // blocks below it move up by the same amount so no gap is left.
                int resizeH = 86;
                this.rowList2.Height -= resizeH;
                this.rowList5.Location = new Point(this.rowList5.Location.X, this.rowList5.Location.Y - resizeH);
                this.rowList3.Location = new Point(this.rowList3.Location.X, this.rowList3.Location.Y - resizeH);

                this.rowList6.Location = new Point(this.rowList6.Location.X, this.rowList6.Location.Y - resizeH);
            }

			//伸縮分を計算し最小サイズを変更する
			int baseh = (this.rowList1.Size.Height + (SozokCommonCls.IsKakutei(D) ? this.rowList4.Size.Height : this.rowList5.Height) + 40 + 142);

			// These extra pixels are added to the minimum panel height and scaled by BaseDPISize.
			// Below 120 DPI no branch matches, so the initial 40 or 0 stays. Example: at 144 DPI
			// in the non-IsKakutei layout, addH is -10, and a BaseDPISize of 1.5 would turn that
			// into -15.
			int addH = SozokCommonCls.IsKakutei(D) ? 40 : 0;
			
			if(SozokCommonCls.GetDPI == 120)
			{
				addH = (SozokCommonCls.IsKakutei(D) ? 40 : 0);
			}
			else if(SozokCommonCls.GetDPI > 120F && SozokCommonCls.GetDPI <= 144F)
			{
				addH = (SozokCommonCls.IsKakutei(D) ? 62 : -10);
			}
			else if(144 < SozokCommonCls.GetDPI && SozokCommonCls.GetDPI < 192)
			{
				addH = (SozokCommonCls.IsKakutei(D) ? 82 : 20);
			}
			else if(192 <= SozokCommonCls.GetDPI)
			{
				addH = (SozokCommonCls.IsKakutei(D) ? 92 : 40);
			}

			this.panel1.MinimumSize = new Size(this.panel1.MinimumSize.Width, baseh + (int)(addH * SozokCommonCls.BaseDPISize));

			// The form is only shrunk to the new minimum, never grown. A form already shorter than
			// panel1's minimum keeps its height.
			if(this.Height > this.panel1.MinimumSize.Height)
			{
				this.panel1.Size = this.panel1.MinimumSize;
				this.Height = this.panel1.MinimumSize.Height;
			}
		}
        /// <summary>
        /// This turns off panel1's own scrolling. It then places DummyScrollControl just past the
        /// right and bottom edges of whichever lower block is visible, widened by the grid width
        /// and the system scrollbar sizes, and sends it behind the other controls.
        /// </summary>
        protected override void MDIScrollControl()
        {
            this.panel1.AutoScroll = false;

            int X;
            int Y;
            int width;
            int height;
 
            if (SozokCommonCls.IsKakutei(D))
            {
                X = this.rowList4.Location.X;
                Y = this.rowList4.Location.Y;
                width = this.rowList4.Width;
                height = this.rowList4.Height;
            }
            else
            {
                X = this.rowList5.Location.X;
                Y = this.rowList5.Location.Y;
                width = this.rowList5.Width;
                height = this.rowList5.Height;
            }

            this.DummyScrollControl.Location = new Point((X + width) + this.ultraGrid1.Width + SystemInformation.VerticalScrollBarWidth, Y + height + SystemInformation.HorizontalScrollBarHeight);
            this.DummyScrollControl.SendToBack();
        }
		/// <summary>
		/// After the base DPI handling, this picks one set of offsets per DPI tier. It then
		/// re-anchors rowList3, and also rowList6 in the non-IsKakutei layout, near the lower-right
		/// of the visible lower block. Any exception is swallowed, so a failed step leaves the
		/// layout partly adjusted.
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange ();

            int wpos = 0;
            int tsroc = 0;
            int resizeW = 0;
            int resizeH = 0;

            try
            {
                if (SozokCommonCls.GetDPI < 120F)
                {
                    wpos = 102;
                    resizeW = -9;
                    tsroc = 3;
                    resizeH = 15;
                }
                else if (SozokCommonCls.GetDPI == 120F)
                {
                    // Example at exactly 120 DPI: rowList3 sits 30 scaled pixels in from the
                    // block's right edge, its top is 92 scaled pixels above the block's bottom,
                    // and it loses 3 unscaled pixels of height.
                    wpos = 92;
                    resizeW = -13;
                    tsroc = 3;
                    resizeH = 15;
                }
                else if (SozokCommonCls.GetDPI > 120F && SozokCommonCls.GetDPI <= 144F)
                {
                    wpos = 100;
                    tsroc = 8;
                    resizeW = -10;
                    resizeH = 15;
                }
                else if (144F < SozokCommonCls.GetDPI && SozokCommonCls.GetDPI < 192)
                {
                    wpos = 97;
                    tsroc = 6;
                    resizeW = -12;
                    resizeH = 40;
                }
                else
                {
                    wpos = 93;
                    tsroc = 6;
                    resizeW = -13;
                    resizeH = 55;
                }
                if (SozokCommonCls.IsKakutei(D))
                {
                    this.rowList3.Location = new Point(this.rowList4.Location.X + this.rowList4.Width - (this.rowList3.Width + (int)(30F * SozokCommonCls.BaseDPISize)), this.rowList4.Height + this.rowList4.Location.Y - (int)(wpos * SozokCommonCls.BaseDPISize));
                    // tsroc is subtracted from the current height, not set as a height. Each call
                    // to DPISizeChange therefore shrinks rowList3 again.
                    this.rowList3.Height -= tsroc;
                }
                else
                {
                    this.rowList3.Location = new Point(this.rowList5.Location.X + this.rowList5.Width - (this.rowList3.Width + (int)(30F * SozokCommonCls.BaseDPISize)), this.rowList4.Height + this.rowList5.Location.Y - (int)(wpos * SozokCommonCls.BaseDPISize));
                    this.rowList3.Height -= tsroc;

                    // rowList6 uses wpos plus resizeW, a negative number, so it sits slightly
                    // lower relative to rowList5's bottom than rowList3 would.
                    this.rowList6.Location = new Point(this.rowList5.Location.X + this.rowList5.Width - (this.rowList6.Width + (int)(30F * SozokCommonCls.BaseDPISize)), this.rowList5.Height + this.rowList5.Location.Y - (int)((wpos + resizeW) * SozokCommonCls.BaseDPISize));
                    this.rowList6.Height -= tsroc;

                    // In this layout, rowList2 shrinks by the scaled resizeH, and rowList5,
                    // rowList3 and rowList6 move up by the same amount, repeating the
                    // constructor's 86-pixel trim on a per-DPI scale.
                    this.rowList2.Height -= (int)(resizeH * SozokCommonCls.BaseDPISize);
                    this.rowList5.Location = new Point(this.rowList5.Location.X, this.rowList5.Location.Y - (int)(resizeH * SozokCommonCls.BaseDPISize));
                    this.rowList3.Location = new Point(this.rowList3.Location.X, this.rowList3.Location.Y - (int)(resizeH * SozokCommonCls.BaseDPISize));

                    this.rowList6.Location = new Point(this.rowList6.Location.X, this.rowList6.Location.Y - (int)(resizeH * SozokCommonCls.BaseDPISize));
                }
            }
            catch
            {
            }
		}

		/// <summary>
		/// アクティブな行リストのみを戻します。
		/// 工程の配下に他の工程があることが予想されるので、基本、複数形になるはずのゲッターの戻り値はnullにします。
		/// </summary>
		public override RowList IsActiveRowList
		{
			get
			{
                // rowList1.DataRows stays null until DBReDraw binds it for a nonzero code. Until
                // then no row list is reported as active.
                if (this.rowList1.DataRows != null)
                {
                    return this.rowList1;
                }
                return null;
			}
		}
		#region CellにMoveを与える

		/*
		 * ReadOnlyCellInfo.UseMovingEventをTrueにした場合に発火する
		 * 
		 * */
		
		/// <summary>
		/// Cell移動時に発生するイベント。
		/// ReadOnlyCellInfo.UseMovingEventにTrueを与えて、該当Cellにイベントを与えたものを処理する
		/// </summary>
		/// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
			// In each case, "forward" means Tab or Return without Shift, or Down, and "backward"
			// means Tab or Return with Shift, or Up. Setting Handled stops the base handler at the
			// end from also moving the cursor.
			switch(e_.FNo)
			{
				#region 

				case "S08220_D_1_C101":
                    // Forward from the top field goes to the first field of whichever lower block
                    // is visible: C351 in rowList4, or C341 in rowList5.
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        if (SozokCommonCls.IsKakutei(D))
                        {
                            this.rowList4.meisai.MoveFieldNo("S08220_D_1_C351");
                        }
                        else
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C341");
                        }
                    }
                    e_.Handled = true;
					break;

				case "S08220_D_1_C341"://特例経営承継人についての明細
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        // When rowList3 has rows, focus enters its first row. Otherwise the empty
                        // list is skipped and focus goes straight on to C351 in rowList5.
                        if (this.rowList3.DataRows.Length != 0)
                        {

                            this.rowList3.meisai.MoveFieldNo("S08220_D_3_C101");
                        }
                        else
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C351");
                        }
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        this.rowList1.meisai.MoveFieldNo("S08220_D_1_C101");
                    }

                    e_.Handled = true;
					break;

				//株式一覧
				case "S08220_D_3_C101":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        // This walks rowList3 one row at a time using the active row index.
                        // Forward from the last row leaves the list for C351, and backward from
                        // the first row returns to C341.
                        if (this.GetIsFinalRow())
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C351");
                        }
                        else
                        {
                            this.rowList3.meisai.MoveFieldNo("S08220_D_3_C101", GetActiveRowIndex() + 1);
                        }
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        if (this.GetIsFirstRow())
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C341");
                        }
                        else
                        {
                            this.rowList3.meisai.MoveFieldNo("S08220_D_3_C101", GetActiveRowIndex() - 1);
                        }
                    }

                    e_.Handled = true;
					break;

                case "S08220_D_1_C351":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        // In the IsKakutei layout there is no later field, so a forward key here
                        // is consumed without moving.
                        if (!SozokCommonCls.IsKakutei(D))
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C1341");
                        }
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {

                        // The backward target depends on the layout. In the IsKakutei layout it is
                        // the top field in rowList1. Otherwise it is the rowList3 list when that
                        // has rows, or C341 when it is empty.
                        if (SozokCommonCls.IsKakutei(D))
                        {
                            this.rowList1.meisai.MoveFieldNo("S08220_D_1_C101");
                        }
                        else if (this.rowList3.DataRows.Length != 0)
                        {
                            MoveFieldNo(rowList3, "S08220_D_3_C101", false);
                        }
                        else
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C341");
                        }
                    }

                    e_.Handled = true;
                    break;

                case "S08220_D_1_C1341"://その他の株式についての明細
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {

                        this.rowList6.meisai.MoveFieldNo("S08220_D_3_C1101");
                        // Handled is set only for forward keys here. For every other key,
                        // including the backward move just below, the base handler also runs
                        // afterwards.
                        e_.Handled = true;
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        this.rowList5.meisai.MoveFieldNo("S08220_D_1_C351");
                    }
                    break;

                //株式一覧
                case "S08220_D_3_C1101":
                    if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Down)
                    {
                        // Forward on rowList6's last row moves nowhere, and the key is still
                        // consumed. Backward from its first row returns to C1341.
                        if (!this.GetIsFinalRow())
                        {
                            this.rowList6.meisai.MoveFieldNo("S08220_D_3_C1101", GetActiveRowIndex() + 1);
                        }
                    }
                    if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                        (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) ||
                        e_.KeyEventArgs.KeyCode == Keys.Up)
                    {
                        if (this.GetIsFirstRow())
                        {
                            this.rowList5.meisai.MoveFieldNo("S08220_D_1_C1341");
                        }
                        else
                        {
                            this.rowList6.meisai.MoveFieldNo("S08220_D_3_C1101", GetActiveRowIndex() - 1);
                        }
                    }

                    e_.Handled = true;
                    break;

				#endregion

				default:
					break;
			}

			// Field numbers not matched above reach the default case with Handled unchanged, so
			// the base class decides the move.
			if(!e_.Handled)
			{
                base.FormMDIBase_MovingCell(e_);
			}
        }
		#endregion

		public override void FormMDIBase_EnterCell(object sender)
		{
			// After the base enter handling, the screen is redrawn. Any redraw failure is ignored
			// so that entering a cell never fails.
			base.FormMDIBase_EnterCell (sender);

			try
			{
                this.ReDrawReflesh();

			}
			catch
			{
			}
		}
		/// <summary>
		/// 入力データの先頭に移動する（未入力データの先頭なければ最終）
		/// </summary>
		public override void MoveFirst()
		{
            // This clears rowList1's editor and hides laTextBox1 before moving to C101. The grid
            // row at IsIndex is then selected and activated; an out-of-range index is caught and
            // ignored.
            this.rowList1.meisai.Editor = null;
            this.laTextBox1.Visible = false;
            this.rowList1.meisai.MoveFieldNo("S08220_D_1_C101");

            try
            {
                this.ultraGrid1.Rows[IsIndex].Selected = true;
                this.ultraGrid1.Rows[IsIndex].Activate();
            }
            catch
            {
            }
		}
		public override void DBReDraw()
		{
			// Nothing is bound while IsCode is 0. FooterSettingReDraw must run before the Select
			// calls, because it sets the IsKey they filter on. Any exception leaves the earlier
			// bindings in place.
			try
			{
				//コードがあるときのみ
				if(this.IsCode != 0)
				{
					//仕切り欄
					this.FooterSettingReDraw();

					//合計行の設定
					if (!D.IsReadOnly)
					{
						// In editable mode, this asks CalculateDefault to create the initial
						// S082202 rows for the key, passing rowList2.DesignRowCount (5), before
						// those rows are selected.
						CalculateDefault.CreateInitDBRows(D, "S082202", this.rowList2.DesignRowCount, this.IsKey, false);
					}
                    // Each block is bound to rows whose C1 equals IsKey. rowList2 is sorted by C5,
                    // and rowList3 and rowList6 by C20. The S082201 selection feeds both rowList1
                    // and the visible lower block.
                    this.rowList1.DataRows = ((DB)D.T).S082201.Select("C1=" + this.IsKey.ToString(), string.Empty);
                    this.rowList2.DataRows = ((DB)D.T).S082202.Select("C1=" + this.IsKey.ToString(),"C5");

                    this.rowList3.DataRows = ((DB)D.T).S082203.Select("C1=" + this.IsKey.ToString(), "C20");

                    if (SozokCommonCls.IsKakutei(D))
                    {
                        this.rowList4.DataRows = ((DB)D.T).S082201.Select("C1=" + this.IsKey.ToString(), string.Empty);
                    }
                    else
                    {
                        this.rowList5.DataRows = ((DB)D.T).S082201.Select("C1=" + this.IsKey.ToString(), string.Empty);

                        this.rowList6.DataRows = ((DB)D.T).S082203.Select("C1=" + this.IsKey.ToString(), "C20");
                    }
                    

                    // Only the lower blocks that were bound in this mode are refreshed. The hidden
                    // one keeps whatever rows it had.
                    this.rowList1.Refresh();
                    this.rowList2.Refresh();
                    this.rowList3.Refresh();

                    if (SozokCommonCls.IsKakutei(D))
                    {
                        this.rowList4.Refresh();
                    }
                    else
                    {
                        this.rowList5.Refresh();
                        this.rowList6.Refresh();
                    }
				}

			}
			catch
			{
			}

		}
		/// <summary>
		/// 仕切りTableの再描画
		/// </summary>
		protected override void FooterSettingReDraw()
		{
			// D.InvokeEvent is switched off while header values are written into D, and the saved
			// value is restored in finally, even when a step throws.
			bool revK = D.InvokeEvent;
			
			try
			{
                D.InvokeEvent = false;

                #region 仕切りコード

                D["S08220_T_1_1_1"].I = this.IsCode;
                #endregion
                
                #region 申告期限までの代表者
                DB.S082201Row drow = CalculateCommon.IsS082201Row(D, this.IsCode);

                // If CalculateCommon finds no S082201 row for the code, IsKey becomes 0 and the
                // field shows zero. DBReDraw then selects rows with C1=0.
                if (drow == null)
                {
                    this.IsKey = 0;
                    D["S08220_T_1_2_1"].ESS = Decimal.Zero.ToString();
                }
                else
                {
                    this.IsKey = drow.C1;
                    D["S08220_T_1_2_1"].ESS = drow.C201.ToString();
                }
                #endregion

                this.rowList2.Refresh();
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = revK;
			}
        }
        protected override void Load_SozokUltraGridSetting()
        {
            // This configures the left grid over KSOZK11 rows where C51 is 0, sorted by C1. Of its
            // three columns, only C11 is visible.
            SozokCommonCls.SozokUltraGridSetting setting = default(SozokCommonCls.SozokUltraGridSetting);
            try
            {
                setting.TableName = "KSOZK11";
                setting.Where = "C51=0";
                setting.Sort = "C1";
                setting._ColumnFields = new SozokCommonCls.ColumnFields[3];
                setting._ColumnFields[0] = new SozokCommonCls.ColumnFields();
                setting._ColumnFields[0].FieldName = "C1";
                setting._ColumnFields[0].HeaderName = "№";
                setting._ColumnFields[0].Visible = false;
                setting._ColumnFields[0].Width = 35;

                setting._ColumnFields[1] = new SozokCommonCls.ColumnFields();
                setting._ColumnFields[1].FieldName = "C2";
                setting._ColumnFields[1].HeaderName = "Code";
                setting._ColumnFields[1].Visible = false;
                setting._ColumnFields[1].Width = 10;

                setting._ColumnFields[2] = new SozokCommonCls.ColumnFields();
                setting._ColumnFields[2].FieldName = "C11";
                setting._ColumnFields[2].HeaderName = "特例経営承継人";
                setting._ColumnFields[2].Visible = true;
                // The visible column is scaled by BaseDPISize only at exactly 120 DPI. At every
                // other DPI it stays 140 pixels wide.
                if (SozokCommonCls.GetDPI == 120)
                {
                    setting._ColumnFields[2].Width = (int)(140 * SozokCommonCls.BaseDPISize);
                }
                else
                {
                    setting._ColumnFields[2].Width = 140;
                }

                this.UltraDataGridInit(setting);

            }
            catch
            {
            }

        }

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}
		#region プロパティ
		#region 返還用
		#endregion
		#endregion

		#region メソッド
		#region パブリック


		#endregion

		#region プライベート

		#endregion
		#endregion
		#region リソース破棄

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			// The designer's component container is disposed only on an explicit dispose, before
			// the base class releases its own resources.
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        private void Table_S08220_Shown(object sender, EventArgs e)
        {
            // Each time the form is first shown, the cursor starts in the top field of rowList1.
            this.rowList1.meisai.MoveFieldNo("S08220_D_1_C101");
        }

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// panel1 starts at x 160, beside the 160-wide ultraGrid1. It holds all six row lists and
		/// six text boxes, and the form's Shown event is wired to the handler above.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S08220));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laTextBox6 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.rowList5 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.rowList6 = new Hand.Fendevio.Lambda.Controls.RowList();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.Header.ToolTipText = "ヘッダー";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Cell;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.FontData.BoldAsString = "True";
            appearance5.FontData.Name = "メイリオ";
            appearance5.FontData.SizeInPoints = 10F;
            appearance5.ForeColor = System.Drawing.Color.White;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance6.BackColor = System.Drawing.Color.DarkOrange;
            appearance6.BackColor2 = System.Drawing.Color.Moccasin;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalWithGlassLeft50;
            appearance6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.Azure;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            appearance10.BorderColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Size = new System.Drawing.Size(160, 726);
            this.ultraGrid1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.laTextBox6);
            this.panel1.Controls.Add(this.laTextBox5);
            this.panel1.Controls.Add(this.laTextBox4);
            this.panel1.Controls.Add(this.laTextBox3);
            this.panel1.Controls.Add(this.laTextBox2);
            this.panel1.Controls.Add(this.laTextBox1);
            this.panel1.Controls.Add(this.rowList2);
            this.panel1.Controls.Add(this.rowList3);
            this.panel1.Controls.Add(this.rowList6);
            this.panel1.Controls.Add(this.rowList1);
            this.panel1.Controls.Add(this.rowList5);
            this.panel1.Controls.Add(this.rowList4);
            this.panel1.Location = new System.Drawing.Point(160, 0);
            this.panel1.Size = new System.Drawing.Size(793, 726);
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 5;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.FooterCells"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells1"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells2"))));
            this.rowList2.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.FooterFixedCells3"))));
            this.rowList2.FooterHeight = 21;
            this.rowList2.FooterWidth = 515;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VariableRow;
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
            this.rowList2.HeaderHeight = 81;
            this.rowList2.HeaderWidth = 515;
            this.rowList2.Location = new System.Drawing.Point(3, 225);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(515, 182);
            this.rowList2.TabIndex = 1;
            this.rowList2.Text = "rowList2";
            // 
            // rowList3
            // 
            this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList3.ColumnCursorHeight = 0;
            this.rowList3.CurrentRowNum = 0;
            this.rowList3.DataRows = null;
            this.rowList3.DesignRowCount = 6;
            this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList3.FooterHeight = 1;
            this.rowList3.FooterWidth = 308;
            this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VariableRow;
            this.rowList3.HeaderHeight = 1;
            this.rowList3.HeaderWidth = 308;
            this.rowList3.Location = new System.Drawing.Point(446, 624);
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
            this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
            this.rowList3.Name = "rowList3";
            this.rowList3.RowCursorWidth = 0;
            this.rowList3.ShowColumnCursor = false;
            this.rowList3.ShowRowCursor = false;
            this.rowList3.Size = new System.Drawing.Size(308, 62);
            this.rowList3.TabIndex = 3;
            this.rowList3.Text = "rowList3";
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
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 771;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VariableRow;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 771;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(771, 210);
            this.rowList1.TabIndex = 1;
            this.rowList1.Text = "rowList1";
            // 
            // rowList4
            // 
            this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList4.ColumnCursorHeight = 0;
            this.rowList4.CurrentRowNum = 0;
            this.rowList4.DataRows = null;
            this.rowList4.DesignRowCount = 1;
            this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList4.FooterHeight = 0;
            this.rowList4.FooterWidth = 771;
            this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VariableRow;
            this.rowList4.HeaderHeight = 0;
            this.rowList4.HeaderWidth = 771;
            this.rowList4.Location = new System.Drawing.Point(3, 428);
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
            this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells11"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells12"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells13"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells14"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells15"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells16"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells17"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells18"))));
            this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells19"))));
            this.rowList4.Name = "rowList4";
            this.rowList4.RowCursorWidth = 0;
            this.rowList4.ShowColumnCursor = false;
            this.rowList4.ShowRowCursor = false;
            this.rowList4.Size = new System.Drawing.Size(771, 285);
            this.rowList4.TabIndex = 2;
            this.rowList4.Text = "rowList4";
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(376, 492);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(130, 20);
            this.laTextBox4.TabIndex = 24;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(376, 616);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(130, 20);
            this.laTextBox3.TabIndex = 23;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(249, 303);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(130, 20);
            this.laTextBox2.TabIndex = 22;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(413, 65);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(130, 20);
            this.laTextBox1.TabIndex = 21;
            // 
            // laTextBox5
            // 
            this.laTextBox5.Cell = null;
            this.laTextBox5.CurrentRecordNum = 0;
            this.laTextBox5.DataItem = null;
            this.laTextBox5.IsInput = false;
            this.laTextBox5.Location = new System.Drawing.Point(331, 353);
            this.laTextBox5.Name = "laTextBox5";
            this.laTextBox5.Size = new System.Drawing.Size(130, 20);
            this.laTextBox5.TabIndex = 25;
            // 
            // laTextBox6
            // 
            this.laTextBox6.Cell = null;
            this.laTextBox6.CurrentRecordNum = 0;
            this.laTextBox6.DataItem = null;
            this.laTextBox6.IsInput = false;
            this.laTextBox6.Location = new System.Drawing.Point(339, 361);
            this.laTextBox6.Name = "laTextBox6";
            this.laTextBox6.Size = new System.Drawing.Size(130, 20);
            this.laTextBox6.TabIndex = 26;
            // 
            // rowList5
            // 
            this.rowList5.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList5.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList5.ColumnCursorHeight = 0;
            this.rowList5.CurrentRowNum = 0;
            this.rowList5.DataRows = null;
            this.rowList5.DesignRowCount = 1;
            this.rowList5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList5.FooterHeight = 0;
            this.rowList5.FooterWidth = 771;
            this.rowList5.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VariableRow;
            this.rowList5.HeaderHeight = 0;
            this.rowList5.HeaderWidth = 771;
            this.rowList5.Location = new System.Drawing.Point(3, 428);
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells1"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells2"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells3"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells4"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells5"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells6"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells7"))));
            this.rowList5.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList5.MeisaiCells8"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells1"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells2"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells3"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells4"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells5"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells6"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells7"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells8"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells9"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells10"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells11"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells12"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells13"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells14"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells15"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells16"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells17"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells18"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells19"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells20"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells21"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells22"))));
            this.rowList5.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList5.MeisaiFixedCells23"))));
            this.rowList5.Name = "rowList5";
            this.rowList5.RowCursorWidth = 0;
            this.rowList5.ShowColumnCursor = false;
            this.rowList5.ShowRowCursor = false;
            this.rowList5.Size = new System.Drawing.Size(771, 389);
            this.rowList5.TabIndex = 27;
            this.rowList5.Text = "rowList5";
            // 
            // rowList6
            // 
            this.rowList6.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rowList6.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList6.ColumnCursorHeight = 0;
            this.rowList6.CurrentRowNum = 0;
            this.rowList6.DataRows = null;
            this.rowList6.DesignRowCount = 6;
            this.rowList6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList6.FooterHeight = 1;
            this.rowList6.FooterWidth = 308;
            this.rowList6.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.VariableRow;
            this.rowList6.HeaderHeight = 1;
            this.rowList6.HeaderWidth = 308;
            this.rowList6.Location = new System.Drawing.Point(446, 744);
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells"))));
            this.rowList6.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList6.MeisaiCells1"))));
            this.rowList6.Name = "rowList6";
            this.rowList6.RowCursorWidth = 0;
            this.rowList6.ShowColumnCursor = false;
            this.rowList6.ShowRowCursor = false;
            this.rowList6.Size = new System.Drawing.Size(308, 62);
            this.rowList6.TabIndex = 28;
            this.rowList6.Text = "rowList6";
            // 
            // Table_S08220
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 726);
            this.Name = "Table_S08220";
            this.Text = "Table_S08200_";
            this.Shown += new System.EventHandler(this.Table_S08220_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
