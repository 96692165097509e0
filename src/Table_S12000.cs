/*
 * Shows a detail list and a footer row for the record selected in the left grid, which lists
 * KSOZK11 rows with C39=0 sorted by C1. DBReDraw first loads the footer values from the S120001
 * record for IsCode, then fills rowList1 through SozokCommonCls.S12000_SORT1. ChangeIndex reruns
 * that refresh. Most methods swallow exceptions in empty catch blocks, so a failure leaves the
 * screen partly updated without any error.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinGrid;
namespace Hand.Fendevio.Sozok37 {
	public class Table_S12000:FormMDIBaseSozokBase {
		private System.ComponentModel.IContainer components = null;
		private RowList rowList1;
		private Row row1;
		private laComboBox laComboBox1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private Panel panel2;

		public Table_S12000() {
			InitializeComponent();
		}
		public Table_S12000(DataManager D):base(D){
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// スクロール
		/// </summary>
		protected override void MDIScrollControl() {
			this.panel1.AutoScroll = false;
			// Places the dummy control past the right edge of rowList1 and at its bottom. For
			// example, with a grid width of 160, a list at X 0 and width 1061, and a 17-pixel
			// scroll bar, the X position is 1238 and the Y position is 370.
			this.DummyScrollControl.Location = new Point(this.ultraGrid1.Width+rowList1.Location.X+rowList1.Width+SystemInformation.VerticalScrollBarWidth,rowList1.Location.Y+rowList1.Height);
			this.DummyScrollControl.SendToBack();
		}

		public override Hand.Fendevio.Lambda.Controls.RowList IsActiveRowList {
			get { return rowList1; }
		}
		
		public override void DBReDraw() {
			try {
				// When IsCode is 0, nothing is reloaded and the list keeps its earlier rows.
				if (IsCode != 0) {
					FooterSettingReDraw();
					rowList1.DataRows = SozokCommonCls.S12000_SORT1(D,null,IsCode,false);
					// Clears the static Row.Editor when the reloaded list is empty, so no editor
					// stays attached to it.
					if(rowList1.meisai.RowsCount==0){
						Row.Editor = null;
					}				
					rowList1.Refresh();
				}
			}catch {}
		}
		
		protected override void FooterSettingReDraw() {
			// Saves InvokeEvent and turns it off so the writes below do not raise events. The
			// finally block restores the saved value, even after an exception.
			bool InvokeFlg = D.InvokeEvent;
			try {
				D.InvokeEvent = false;
				//総括表より単価を取得する
				DB.S120001Row r = CalculateCommon.IsS120001Row(D,IsCode);
				// With no record, all eight footer fields are set to "0".
				if(r==null){
					D["S12000_T_1_1_1"].ESS = decimal.Zero.ToString();
					D["S12000_T_1_1_2"].ESS = decimal.Zero.ToString();
					D["S12000_T_1_1_3"].ESS = decimal.Zero.ToString();

					D["S12000_T_2_1_1"].ESS = decimal.Zero.ToString();
					D["S12000_T_2_1_2"].ESS = decimal.Zero.ToString();
					D["S12000_T_2_1_3"].ESS = decimal.Zero.ToString();
					D["S12000_T_2_1_4"].ESS = decimal.Zero.ToString();
					D["S12000_T_2_1_5"].ESS = decimal.Zero.ToString();
				}else{
					// Maps C10 to C12 onto T_1_1_1 to T_1_1_3, and C21 to C25 onto T_2_1_1 to
					// T_2_1_5.
					D["S12000_T_1_1_1"].ESS = r.C10.ToString();
					D["S12000_T_1_1_2"].ESS = r.C11.ToString();
					D["S12000_T_1_1_3"].ESS = r.C12.ToString();

					D["S12000_T_2_1_1"].ESS = r.C21.ToString();
					D["S12000_T_2_1_2"].ESS = r.C22.ToString();
					D["S12000_T_2_1_3"].ESS = r.C23.ToString();
					D["S12000_T_2_1_4"].ESS = r.C24.ToString();
					D["S12000_T_2_1_5"].ESS = r.C25.ToString();
				}
				row1.Refresh();
				rowList1.Refresh();
			}catch {
			}finally {D.InvokeEvent = InvokeFlg;}
		}

		private void Table_S120001_Load(object sender, EventArgs e) {

		}

		/// <summary>
		/// ChangeIndex
		/// </summary>
		/// <param name="SchemaMove_"></param>
		public override void ChangeIndex(bool SchemaMove_ = false)
		{
			DBReDraw();
			rowList1.Refresh();
		}

		protected override void Load_SozokUltraGridSetting() {
			SozokCommonCls.SozokUltraGridSetting setting = new SozokCommonCls.SozokUltraGridSetting();
			try {
				setting.TableName = "KSOZK11";
				setting.Where = "C39=0";
				setting.Sort = "C1";
				// Three columns are defined, and only C11 is visible.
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
				setting._ColumnFields[2].HeaderName = "農業相続人";
				setting._ColumnFields[2].Visible = true;
				setting._ColumnFields[2].Width = 140;

				UltraDataGridInit(setting);
			}catch {}
		}

		/// <summary>
		/// RowAdd
		/// </summary>
		/// <param name="index_"></param>
		/// <param name="tableId_"></param>
		/// <param name="fieldNo_"></param>
		public override void RowAdd(int index_,string tableId_,string fieldNo_) {
			// Returns at once, so adding rows does nothing on this screen.
			return;
		}

		/// <summary>
		/// Table_Activated
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected override void Table_Activated(object sender, EventArgs e) {
			base.Table_Activated(sender, e);
			// An empty list clears the editor and reruns the combo-box selection. Afterwards,
			// AutoScrollMinSize height is set to 160 scaled by BaseDPISize only if it differs (for
			// example, a scale of 1.5 gives 240).
			try {
				if(rowList1.DataRows.Length == 0)	{
					Row.Editor = null;
					ExecuteChangeSelectComboBox();
				}
				//スクロールサイズ戻し
				if(base.AutoScrollMinSize.Height != (int)(160f * SozokCommonCls.BaseDPISize))
					base.AutoScrollMinSize = new System.Drawing.Size(0, (int)(160f * SozokCommonCls.BaseDPISize));
			}catch {}
		}

		/// <summary>
		/// 初期FOCUS移動処理
		/// </summary>
		public override void MoveFirst() {
			// An IsIndex outside the grid rows throws, which is caught and skips the focus move
			// below.
			try {
				//左テーブルのGridをアクティブ
				this.ultraGrid1.Rows[IsIndex].Selected=true;
				this.ultraGrid1.Rows[IsIndex].Activate();
				if(rowList1.DataRows.Length == 0){
					Row.Editor = null;
				}else{
					// With rows present, hides both editors and moves focus to field
					// SZAKYO_D_1_C1213.
					if(laTextBox2.Visible)laTextBox2.Visible = false;
					if(laComboBox1.Visible)laComboBox1.Visible = false;
					rowList1.meisai.MoveFieldNo("SZAKYO_D_1_C1213");
				}
			}catch {}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S12000));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.panel2 = new System.Windows.Forms.Panel();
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
			appearance22.BackColor = System.Drawing.Color.White;
			this.ultraGrid1.DisplayLayout.Appearance = appearance22;
			ultraGridBand19.Header.ToolTipText = "ヘッダー";
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
			this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
			this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
			this.ultraGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
			this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			appearance23.BackColor = System.Drawing.Color.Transparent;
			this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance23;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
			this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
			appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
			appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance10.FontData.BoldAsString = "True";
			appearance10.FontData.Name = "メイリオ";
			appearance10.FontData.SizeInPoints = 10F;
			appearance10.ForeColor = System.Drawing.Color.White;
			appearance10.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance27.BackColor = System.Drawing.Color.DarkOrange;
			appearance27.BackColor2 = System.Drawing.Color.Moccasin;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			appearance27.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance27;
			appearance11.BackColor = System.Drawing.Color.Azure;
			this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance11;
			appearance12.BorderColor = System.Drawing.Color.White;
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance12;
			this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
			appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
			appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance9;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
			appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
			appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance21.ForeColor = System.Drawing.Color.Navy;
			this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance21;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
			this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid1.Size = new System.Drawing.Size(160, 490);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.laComboBox1);
			this.panel1.Controls.Add(this.laTextBox1);
			this.panel1.Controls.Add(this.laTextBox2);
			this.panel1.Controls.Add(this.rowList1);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.row1);
			this.panel1.Location = new System.Drawing.Point(160, 0);
			this.panel1.Size = new System.Drawing.Size(1086, 490);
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
			this.rowList1.FooterWidth = 1061;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Mihon1;
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells2"))));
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
			this.rowList1.HeaderHeight = 101;
			this.rowList1.HeaderWidth = 1061;
			this.rowList1.Location = new System.Drawing.Point(0, 0);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
			this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(1061, 370);
			this.rowList1.TabIndex = 14;
			this.rowList1.Text = "rowList1";
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.LaColor_tuka;
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.DataManager = null;
			this.row1.Dock = System.Windows.Forms.DockStyle.Bottom;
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
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(0, 385);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(1086, 105);
			this.row1.TabIndex = 15;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(239, 235);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(111, 21);
			this.laComboBox1.TabIndex = 16;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(555, 236);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(158, 20);
			this.laTextBox1.TabIndex = 17;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(378, 236);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(133, 20);
			this.laTextBox2.TabIndex = 18;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 370);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1086, 15);
			this.panel2.TabIndex = 19;
			// 
			// Table_S12000
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1246, 490);
			this.Name = "Table_S12000";
			this.Text = "Table_S12000_";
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
