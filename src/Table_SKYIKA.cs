/*
 * Runs a dialog for bulk entry of shared burdens. Two tabs show WKYOIK2 rows split by C2 into
 * debts and funeral expenses, and a side list shows WKYOFU1 heir rows. DBReDraw binds the three
 * lists. The calculate hooks route name and relationship edits through
 * CalculateCommon.SetSozokuJyoho, and each C4 check change turns the OK button on or off. OK opens
 * a confirmation dialog, and a cancel there sets isCancel so that FormClosing keeps the form open.
 * All row editing operations are disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	public class Table_SKYIKA : FormMDIBaseSozokSubForm1
	{
		/// <summary>
		/// Set when the confirmation dialog is cancelled. Form_FormClosing reads it and always
		/// resets it, so it vetoes only the next close.
		/// </summary>
		private bool isCancel;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private laTextBox laTextBox1;
		private laCheckBox laCheckBox1;
		private RowList rowList1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private laCheckBox laCheckBox2;
		private RowList rowList3;
		private RowList rowList2;
		private laTextBox laTextBox2;
		private laComboBox laComboBox1;
		private laTextBox laTextBox3;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
		protected Infragistics.Win.Misc.UltraButton buttonHelp;
		protected Infragistics.Win.Misc.UltraButton buttonCancel;
		protected Infragistics.Win.Misc.UltraButton buttonOK;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;

		/// <summary>
		/// Copied from the confirmation dialog when it returns OK, so the caller can read it after
		/// this form closes.
		/// </summary>
		public bool IsCheck { get; set; }

		public Table_SKYIKA(DataManager D) : base(D)
		{
			InitializeComponent();

			this.D = D;
			CancelButton = buttonCancel;
			this.KeyDown += new KeyEventHandler(Form_KeyDown);

			this.buttonOK.Click += new EventHandler(buttonOK_Click);
			this.buttonOK.DialogResult = DialogResult.OK;
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonHelp.Click += new EventHandler(ultraButton1_Click);

			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(ultraTabControl1_SelectedTabChanged);
		}
		
		private void buttonOK_Click(object sender, EventArgs e)
		{
			using (FormMessage f = new FormMessage("共同負担一括入力・確認", false))
			{
				f.ShowDialog(this);

				// Only OK sets this form's result and copies IsCheck. Cancel arms isCancel. Any
				// other result does neither.
				if (f.DialogResult == DialogResult.OK)
				{
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					IsCheck = f.IsCheck;
					this.Close();
				}
				else if (f.DialogResult == DialogResult.Cancel)
				{
					isCancel = true;
				}
			}
		}

		/// <summary>
		/// Maps the selected tab to its detail list: index 0 gives rowList1 (debts) and index 1
		/// gives rowList3 (funeral expenses). Any other index returns null.
		/// </summary>
		private RowList IsActiveRowList
		{
			get
			{
				switch (this.ultraTabControl1.SelectedTab.Index)
				{
					case 0:
						return rowList1;
					case 1:
						return rowList3;
				}
				return null;
			}
		}

		#region オーバーライド

		protected override void Form_Load(object sender, EventArgs e)
		{
			base.Form_Load(sender, e);

			// OK stays disabled until FormMDIBase_CalculatedCell finds a WKYOIK2 row with C4=1.
			buttonOK.Enabled = false;
		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// The minimum size is 750x500 and the starting size is 750x580.
			Utility.FormMinimumSizeChange(this, new Size(750, 500));
			Utility.FormSizeChange(this, new Size(750, 580));
		}

		public override void DPISizeChange()
		{
			try
			{
				int width = 0;
				// Scales the scrollbar width by DPI/96. For example, 17 px at 144 DPI gives 25.5,
				// which truncates to 25.
				int space = (int)((SystemInformation.VerticalScrollBarWidth * SozokCommonCls.GetDPI) / 96.0f);
				Rows wRows = null;
				// For each Rows entry, width is its row width plus the scrollbar space plus 1. The
				// grandparent container gets width+20, either as a tab page's scroll minimum or as
				// a panel's width. The parent list gets width.
				for (int a = 0; a < RowList.Count; a++)
				{
					wRows = null;
					if (RowList[a] is Rows)
					{
						wRows = (Rows)RowList[a];
						width = wRows.GetRowSizeEx().Width + space + 1;
						if (wRows.Parent.Parent.Parent is Infragistics.Win.UltraWinTabControl.UltraTabPageControl)
						{
							(wRows.Parent.Parent.Parent as Infragistics.Win.UltraWinTabControl.UltraTabPageControl).AutoScrollMinSize = new Size(width + 20, 0);
						}
						else if (wRows.Parent.Parent.Parent is Panel)
						{
							(wRows.Parent.Parent.Parent as Panel).Width = width + 20;
						}
						(wRows.Parent.Parent as RowList).Width = width;
					}
				}
				// Header heights are recomputed from the design height of 41, not from the current
				// height.
				rowList1.header.Height = (int)(41 * SozokCommonCls.BaseDPISize);
				rowList2.header.Height = (int)(41 * SozokCommonCls.BaseDPISize);
				rowList3.header.Height = (int)(41 * SozokCommonCls.BaseDPISize);
				ultraGroupBox7.Height = (int)(ultraGroupBox7.Height *SozokCommonCls.BaseDPISize);
				DPIButtonSizeChange(panel1);

				// The help button is grown to 37 scaled and centred vertically in the group box,
				// but only if it is not already larger.
				if (buttonHelp.Height <= (int)(37 * SozokCommonCls.BaseDPISize))
				{
					buttonHelp.Height = (int)(37 * SozokCommonCls.BaseDPISize);
					buttonHelp.Width = (int)(37 * SozokCommonCls.BaseDPISize);
					buttonHelp.Location = new System.Drawing.Point(12, ultraGroupBox7.Height / 2 - buttonHelp.Height / 2);
				}
				// Right-aligns Cancel with an 8 px gap and puts OK 8 px to its left. With a panel
				// width of 303 and a button width of 105, Cancel's X is 190 and OK's X is 77.
				buttonCancel.Location = new Point(panel1.Width - (buttonCancel.Width + 8), buttonCancel.Location.Y);
				buttonOK.Location = new Point(buttonCancel.Location.X - (buttonOK.Width + 8), buttonOK.Location.Y);
			}
			catch
			{
			}
		}

		public override void DBReDraw()
		{
			// Both tabs read WKYOIK2, filtered by C2 and sorted by C3. The heir list takes every
			// WKYOFU1 row, ordered by VIEWIDX.
			rowList1.DataRows = (D.T as DB).WKYOIK2.Select("C2 = '債務'", "C3");
			rowList2.DataRows = (D.T as DB).WKYOFU1.Select(String.Empty, "VIEWIDX");
			rowList3.DataRows = (D.T as DB).WKYOIK2.Select("C2 = '葬式費用'", "C3");
		}

		protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			base.Form_FormClosing(sender, e);

			if (isCancel)
			{
				e.Cancel = true;
			}
			isCancel = false;
		}

		/// <summary>
		/// 相続人の氏名欄に移動する
		/// </summary>
		protected override void Form_Shown(object sender, EventArgs e)
		{
			base.Form_Shown(sender, e);

			// Focus starts in the name field of the heir list.
			MoveFieldNo(rowList2, "WKYOFU_D_1_C10", true);
		}
				
		/// <summary>
		/// 行を追加
		/// </summary>
		/// <param name="index_">追加対象インデックス</param>
		/// <param name="tableId_">テーブル</param>
		/// <param name="fieldNo_">追加するフィールドNo</param>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			int viewIdx = 0, num = 0;
			DB.WKYOFU1Row row = null;

			// Read-only data never gains rows. Table ids other than WKYOFU1 are also ignored.
			if (D.IsReadOnly)
			{
				return;
			}
			try
			{
				//相続人の副次番号
				if (tableId_ == "WKYOFU1")
				{
					// VIEWIDX and C5 each become the current maximum plus 1, or 1 when the table
					// has no values (Compute returns DBNull). For example, if the maximum VIEWIDX
					// is 3, the new row gets 4.
					viewIdx = (D.T as DB).WKYOFU1.Compute("MAX(VIEWIDX)", null) is System.DBNull ? 1 : (int)(D.T as DB).WKYOFU1.Compute("MAX(VIEWIDX)", null) + 1;
					num = (D.T as DB).WKYOFU1.Compute("Max(C5)", null) is DBNull ? 1 : (int)(D.T as DB).WKYOFU1.Compute("Max(C5)", null) + 1;
					row = (D.T as DB).WKYOFU1.NewWKYOFU1Row();
					row.VIEWIDX = viewIdx;
					row.C5 = num;
					//墓地等を相続人の負担にするの初期値
					row.A_C13 = 1;
					//仏壇等を相続人の負担にするの初期値
					row.A_C14 = 1;
					//祭祀財産保有者の負担にするの初期値
					row.A_C15 = 1;
					(D.T as DB).WKYOFU1.AddWKYOFU1Row(row);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// セルに入ったとき
		/// </summary>
		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);

			try
			{
				if (this.Row ==  null)
				{
					return;
				}

				#region 次へ移動

				// Entering the heir list drops the editors of both detail lists, keeps the heir
				// list current and stops here.
				if (this.Row == rowList2.meisai)
				{
					rowList1.meisai.Editor = null;
					rowList3.meisai.Editor = null;

					this.Row = rowList2.meisai;
					StateChange();
					return;
				}

				#endregion

				#region フォント表示調整

				// At any DPI other than 96, a checkbox editor is shifted down 2 px each time its
				// cell is entered.
				if (SozokCommonCls.GetDPI != 96)
				{
					if (this.Row.Editor is laCheckBox)
					{
						(this.Row.Editor as laCheckBox).Location = new System.Drawing.Point((this.Row.Editor as laCheckBox).Location.X, (this.Row.Editor as laCheckBox).Location.Y + 2);
					}
				}

				#endregion
			}
			catch
			{
				//無視
			}
		}

		/// <summary>
		/// データ計算直前イベント
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			// Saves InvokeEvent and turns it off, so the writes below do not raise nested events.
			// The finally block restores it and calls the base method, even after the return or a
			// swallowed exception.
			bool invokeFlag = D.InvokeEvent;

			try
			{
				D.InvokeEvent = false;

				switch (e.FNo)
				{
					case "WKYOIK_D_2_C4":	//相続税計上漏れ有
						LeaveCell();
						break;
					case "WKYOFU_D_1_C10":	//氏名
						// Name and relationship each pass only their own edited value, leaving the
						// other argument empty. Both target columns C10 to C12 of the heir row at
						// rowList2.CurrentRowNum.
						CalculateCommon.SetSozokuJyoho(D, laTextBox3.Text, String.Empty, "C10", "C11", "C12", rowList2.meisai.DataRows[rowList2.CurrentRowNum]);
						break;
					case "WKYOFU_D_1_C12":	//続柄
						CalculateCommon.SetSozokuJyoho(D, String.Empty, laComboBox1.Text, "C10", "C11", "C12", rowList2.meisai.DataRows[rowList2.CurrentRowNum]);
						break;
				}
				return;
			}
			catch
			{
				//無視
			}
			finally
			{
				D.InvokeEvent = invokeFlag;
				base.FormMDIBase_BeforeCalculate(e);
			}
		}

		/// <summary>
		/// データ計算イベント
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			base.FormMDIBase_CalculatedCell(fno_);

			if (fno_ == "WKYOIK_D_2_C4")
			{
				//計上漏れチェックのある最大インデックス
				int fuxeIdx = (D.T as DB).WKYOIK2.Compute("MAX(VIEWIDX)", "C4=1") is System.DBNull ?
					0 : (int)(D.T as DB).WKYOIK2.Compute("MAX(VIEWIDX)", "C4=1");

				//読み取り専用でなければ、計上漏れチェックの有無でOKボタンを切り替える
				if (!D.IsReadOnly)
				{
					buttonOK.Enabled = fuxeIdx != 0 ? true : false;
				}
				//相続人の副次番号の編集内容は無くす。
				rowList2.meisai.Editor = null;
				//表示中の明細へ
				this.Row = IsActiveRowList.meisai;
				StateChange();
			}
		}

		/// <summary>
		/// 行編集の操作をすべて無効にする
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// Every edit flag is false, so no resize, move, delete, insert, copy or paste is
			// offered.
			RowEditState result = new RowEditState();
			try
			{
				result.IsLength = false;
				result.IsSide = false;
				result.IsTop = false;
				result.IsBottom = false;
				result.IsDelete = false;
				result.IsInsert = false;

				result.IsCopy = false;
				result.IsPaste = false;
			}
			catch
			{
			}
			return result;
		}
		
		#endregion

		#region イベント

		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			try
			{
				// Before switching tabs, the current cell is left and the heir list's combo or
				// text editor is hidden and released.
				LeaveCell();
				if (rowList2.meisai.Editor is laComboBox)
				{
					(rowList2.meisai.Editor as laComboBox).Visible = false;
				}
				else if (rowList2.meisai.Editor is laTextBox)
				{
					(rowList2.meisai.Editor as laTextBox).Visible = false;
				}
				rowList2.meisai.Editor = null;

				switch (e.Tab.Index)
				{
					case 0:
						// Checks A_C4 of the first row of the list on the new tab, read as a byte.
						// At 1, that list becomes current and the page state is refreshed.
						// Otherwise the cursor moves to its C4 field on row 0. An empty list
						// throws here, and the catch swallows it.
						if ((byte)rowList1.DataRows[0]["A_C4"] == 1)
						{
							this.Row = rowList1.meisai;
							ExecuteChangePageState();
						}
						else
						{
							rowList1.meisai.MoveFieldNo("WKYOIK_D_2_C4", 0);
						}
						break;
					case 1:
						if ((byte)rowList3.DataRows[0]["A_C4"] == 1)
						{
							this.Row = rowList3.meisai;
							ExecuteChangePageState();
						}
						else
						{
							rowList3.meisai.MoveFieldNo("WKYOIK_D_2_C4", 0);
						}
						break;
				}
			}
			catch
			{
				//無視
			}
		}

		private void ultraButton1_Click(object sender, EventArgs e)
		{
			// The help topic comes from the form's Name split on '_'. For "Table_SKYIKA", this
			// gives "Table" and "SKYIKA".
			SozokHelp.HelpMain(base.Name.Split('_')[0], base.Name.Split('_')[1], 0);
		}

		/// <summary>
		/// キー入力イベント
		/// </summary>
		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
            // F1 opens the same help as the help button.
            if (e.KeyCode == Keys.F1)
			{
                this.ultraButton1_Click(null, null);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region デザイナ

		/// <summary>
		/// Builds the layout. The debt and funeral tab pages each hold a detail list, and panel2
		/// docks the heir list on the right. The group box at the bottom holds the help button and
		/// the OK/Cancel panel. The cell definitions are loaded from resources.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SKYIKA));
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab(true);
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.laTextBox1 = new laTextBox();
			this.laCheckBox1 = new laCheckBox();
			this.rowList1 = new RowList();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.laTextBox2 = new laTextBox();
			this.laCheckBox2 = new laCheckBox();
			this.rowList3 = new RowList();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.laComboBox1 = new laComboBox();
			this.laTextBox3 = new laTextBox();
			this.rowList2 = new RowList();
			this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
			this.buttonOK = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.ultraPanel2.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			this.ultraTabPageControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
			this.ultraGroupBox7.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraPanel2
			// 
			this.ultraPanel2.Size = new System.Drawing.Size(734, 510);
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Location = new System.Drawing.Point(-100, 0);
			this.DummyScrollControl.Visible = false;
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.AutoScroll = true;
			this.ultraTabPageControl1.AutoScrollMinSize = new System.Drawing.Size(490, 0);
			this.ultraTabPageControl1.Controls.Add(this.laTextBox1);
			this.ultraTabPageControl1.Controls.Add(this.laCheckBox1);
			this.ultraTabPageControl1.Controls.Add(this.rowList1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(498, 434);
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(278, 47);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(113, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(22, 50);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(15, 14);
			this.laCheckBox1.TabIndex = 1;
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 11;
			this.rowList1.Dock = System.Windows.Forms.DockStyle.Left;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 483;
			this.rowList1.GridType = MeisaiType.Normal;
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderHeight = 41;
			this.rowList1.HeaderWidth = 483;
			this.rowList1.Location = new System.Drawing.Point(5, 5);
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(483, 424);
			this.rowList1.TabIndex = 0;
			this.rowList1.Text = "rowList1";
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.AutoScroll = true;
			this.ultraTabPageControl2.AutoScrollMinSize = new System.Drawing.Size(490, 0);
			this.ultraTabPageControl2.Controls.Add(this.laTextBox2);
			this.ultraTabPageControl2.Controls.Add(this.laCheckBox2);
			this.ultraTabPageControl2.Controls.Add(this.rowList3);
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl2.Size = new System.Drawing.Size(498, 434);
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(388, 42);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(69, 20);
			this.laTextBox2.TabIndex = 3;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(23, 50);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(15, 14);
			this.laCheckBox2.TabIndex = 2;
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.ColumnCursorHeight = 0;
			this.rowList3.CurrentRowNum = 0;
			this.rowList3.DataRows = null;
			this.rowList3.DesignRowCount = 11;
			this.rowList3.Dock = System.Windows.Forms.DockStyle.Left;
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterHeight = 1;
			this.rowList3.FooterWidth = 483;
			this.rowList3.GridType = MeisaiType.Normal;
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7"))));
			this.rowList3.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.HeaderFixedCells8"))));
			this.rowList3.HeaderHeight = 41;
			this.rowList3.HeaderWidth = 483;
			this.rowList3.Location = new System.Drawing.Point(5, 5);
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
			this.rowList3.MeisaiCells.Add(((Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
			this.rowList3.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
			this.rowList3.Name = "rowList3";
			this.rowList3.RowCursorWidth = 0;
			this.rowList3.ShowColumnCursor = false;
			this.rowList3.ShowRowCursor = false;
			this.rowList3.Size = new System.Drawing.Size(483, 424);
			this.rowList3.TabIndex = 1;
			this.rowList3.Text = "rowList3";
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.AllowTabClosing = false;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 31);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(502, 460);
			this.ultraTabControl1.TabIndex = 2;
			this.ultraTabControl1.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowSizeToFit;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "債務の明細";
			ultraTab2.TabPage = this.ultraTabPageControl2;
			ultraTab2.Text = "葬式費用の明細";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
			this.ultraTabControl1.UseAppStyling = false;
			this.ultraTabControl1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(498, 434);
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(53, 162);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(59, 21);
			this.laComboBox1.TabIndex = 5;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(82, 108);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(62, 20);
			this.laTextBox3.TabIndex = 4;
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 10;
			this.rowList2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 212;
			this.rowList2.GridType = MeisaiType.Normal;
			this.rowList2.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
			this.rowList2.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
			this.rowList2.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
			this.rowList2.HeaderFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
			this.rowList2.HeaderHeight = 41;
			this.rowList2.HeaderWidth = 212;
			this.rowList2.Location = new System.Drawing.Point(10, 25);
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
			this.rowList2.MeisaiCells.Add(((Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(212, 425);
			this.rowList2.TabIndex = 3;
			this.rowList2.Text = "rowList2";
			// 
			// ultraGroupBox7
			// 
			this.ultraGroupBox7.Controls.Add(this.panel1);
			this.ultraGroupBox7.Controls.Add(this.buttonHelp);
			this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox7.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ultraGroupBox7.Location = new System.Drawing.Point(0, 491);
			this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ultraGroupBox7.Name = "ultraGroupBox7";
			this.ultraGroupBox7.Size = new System.Drawing.Size(734, 50);
			this.ultraGroupBox7.TabIndex = 30;
			this.ultraGroupBox7.UseAppStyling = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.buttonCancel);
			this.panel1.Controls.Add(this.buttonOK);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel1.Location = new System.Drawing.Point(428, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(303, 47);
			this.panel1.TabIndex = 14;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancel.Location = new System.Drawing.Point(189, 8);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(105, 30);
			this.buttonCancel.TabIndex = 1;
			this.buttonCancel.Text = "キャンセル";
			// 
			// buttonOK
			// 
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOK.Location = new System.Drawing.Point(78, 8);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(105, 30);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "&OK";
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance1.ImageBackground = Properties.Resources.help2;
			this.buttonHelp.Appearance = appearance1;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
			appearance2.ImageBackground = Properties.Resources.helpHot;
			this.buttonHelp.HotTrackAppearance = appearance2;
			this.buttonHelp.Location = new System.Drawing.Point(12, 7);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = Properties.Resources.help2;
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 13;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.laComboBox1);
			this.panel2.Controls.Add(this.laTextBox3);
			this.panel2.Controls.Add(this.rowList2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel2.Location = new System.Drawing.Point(502, 31);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(10, 25, 10, 10);
			this.panel2.Size = new System.Drawing.Size(232, 460);
			this.panel2.TabIndex = 31;
			// 
			// Table_SKYIKA
			// 
			this.ClientSize = new System.Drawing.Size(734, 541);
			this.Controls.Add(this.ultraTabControl1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.ultraGroupBox7);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(750, 500);
			this.Name = "Table_SKYIKA";
			this.ShowInTaskbar = false;
			this.Text = "Table_SKYIKA";
			this.Controls.SetChildIndex(this.ultraPanel2, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.ultraGroupBox7, 0);
			this.Controls.SetChildIndex(this.panel2, 0);
			this.Controls.SetChildIndex(this.ultraTabControl1, 0);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.ultraTabPageControl1.PerformLayout();
			this.ultraTabPageControl2.ResumeLayout(false);
			this.ultraTabPageControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
			this.ultraGroupBox7.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
