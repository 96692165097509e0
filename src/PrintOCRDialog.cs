/*
 * Runs a print dialog that prints, test-prints or previews one page of one OCR tax form, in either
 * an inheritance-tax mode or a gift-tax mode chosen by the caption string. Load fills the form
 * combo and then either a page/data grid (inheritance) or a recipient grid plus a page combo
 * (gift). GetID and GetPageNo turn the current selection into a form ID and a zero-based page
 * index. The GetDrawClass overloads load that form's print class through PrintSozoku.Load and, for
 * single-page output, cut its data rows down to the chosen page. OcrType, TargetIDs and the cached
 * S11F21 page counts are shared by every step, and TargetIDs exists only after the inheritance
 * branch of Load has run.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Sozok37.Print;
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37 {
	public class PrintOCRDialog : HandPrintDialogBase {
		/// <summary>
		/// Caption passed to the constructor; every mode decision compares it against the two
		/// literal captions, and any other value falls to each switch's default.
		/// </summary>
		private string OcrType;

		/// <summary>
		/// Set only in the inheritance branch of Load and indexed by comboBoxTitle.SelectedIndex.
		/// The combo items come from MainMenu in SORT order, so an index lines up with this array
		/// only when that order matches the array order.
		/// </summary>
		private string[] TargetIDs;
		/// <summary>
		/// Form IDs of the four inheritance-tax forms; Load also uses them to build the MainMenu
		/// filter.
		/// </summary>
		private readonly string[] CMB_TITLE_CODE=new string[]{"S01000","S08800","S11F21","S15000" };
		/// <summary>
		/// Each row is {form ID, combo text}; Load adds column 1 in row order, so a combo index is
		/// also a row index here.
		/// </summary>
		private readonly string[,] CMB_TITLE_CODE_ZOUYO=new string[,]{{"KSA010", "贈与税の申告書 第一表" },{"KSA011", "贈与税の申告書 第一表の二"},{"KSA020", "贈与税の申告書 第二表"}};
		/// <summary>
		/// -1 means not yet counted. The S11F21 branch of SetDataGridViewSelectData fills both
		/// counts once and keeps them for the dialog's life, and GetID compares the selected row
		/// index against this one.
		/// </summary>
		private int S11F11_MaxPageNo = -1;
		private int S11F12_MaxPageNo = -1;
		/// <summary>
		/// Points at the inherited buttonAllSelect once the constructor runs, so enabling or hiding
		/// the preview button acts on that control.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton buttonPreview;

		private System.ComponentModel.IContainer components = null;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxFormID;
		private System.Windows.Forms.ComboBox comboBoxTitle;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
		private Infragistics.Win.Misc.UltraLabel labelTarget;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxZyuzosha;
		private Infragistics.Win.Misc.UltraGroupBox groupBoxSelectData;
		private System.Windows.Forms.ListView listViewSelectData;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.DataGridView dataGridViewSelectData;
		private System.Windows.Forms.ComboBox comboBoxTarget;
		private System.Windows.Forms.DataGridView dataGridViewZyuzosha;
		private UCInjiSettei ucInjiSettei1;

		/// <summary>
		/// Hides tab index 2 and derives PrintMode from the caption: only the exact gift caption
		/// gives 贈与OCR, and any other caption gives 相続OCR.
		/// </summary>
		public PrintOCRDialog(string Caption_)
			:base() {
			InitializeComponent();

			//印刷設定タグを非表示
			tabPrint.Tabs[2].Visible = false;


			OcrType = Caption_;
			PrintMode= (OcrType=="OCR印刷（贈与税）") ? Lambda.Print.PrintMode.贈与OCR : Lambda.Print.PrintMode.相続OCR;
			ShowHelp.stkOcrDlgName = OcrType;
			this.Text = Caption_;
			CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonHelp, Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
			CommonUtility.SetTooltipEnable(ultraToolTipManagerBase, buttonAdjust, Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);
			// The inherited select-all button becomes the preview button; its Click is wired to
			// buttonAllSelect_Click in InitializeComponent.
			buttonPreview = buttonAllSelect;
			buttonPreview.Visible = true;
			SetTooltip(buttonPreview, "印刷プレビューを表示します", "印刷プレビュー");     //トゥールチップの作成
			SetTooltip(comboBoxTitle, "印刷する帳票を選択してください", "印刷帳票");     //トゥールチップの作成

			// The help button and F1, through PrintOCRDialog_KeyDown, both end in
			// buttonHelp_Click_1.
			buttonHelp.Click += buttonHelp_Click_1;

			this.KeyDown += PrintOCRDialog_KeyDown;
		}

		//-------------------
		// 事前ロード
		//-------------------
		protected override void BeforeLoadFormSetting() {
			// The base setup runs first, then the minimum size is set before the size.
			base.BeforeLoadFormSetting();
			Lambda.Utility.FormMinimumSizeChange(this, new Size(750, 560));
			Lambda.Utility.FormSizeChange(this, new Size(780, 580));
		}

		//----------------------
		// ロード
		//----------------------
		private void PrintOCRDialog_Load(object sender, EventArgs e) {
			// Cleared first so that running Load again does not duplicate entries.
			comboBoxTitle.Items.Clear();

			switch (OcrType) {
				//--------------
				// 相続税
				//--------------
				case "OCR印刷（相続税）":
					//---- 表示設定 ----
					groupBoxZyuzosha.Visible = false;
					groupBoxSelectData.Visible = true;

					comboBoxTarget.Visible = false;
					labelTarget.Visible = true;	//相続税

					//---- ドッキング設定 ----
					groupBoxFormID.Dock = DockStyle.Top;
					groupBoxTarget.Dock = DockStyle.Bottom;
					groupBoxSelectData.BringToFront();
					groupBoxSelectData.Dock = DockStyle.Fill;

					//----------------------
					//印刷コンボボックスの作成
					//----------------------
					string whereID = "ID IN (";
					// Builds "ID IN ('S01000','S08800','S11F21','S15000')"; the ternary leaves out
					// the comma after the last ID.
					TargetIDs = CMB_TITLE_CODE;
					for (int i=0;i<TargetIDs.Length;i++) {
						whereID=whereID+"'"+TargetIDs[i]+"'"+(i==TargetIDs.Length-1 ? "" : ",");
					}
					whereID=whereID+")";
					foreach (DataRow r in DataManager.T.Tables["MainMenu"].Select(whereID, "SORT")) {
						comboBoxTitle.Items.Add(r["MEI"]);
					}
					// Setting the index fires comboBoxTitle_SelectedIndexChanged, which already
					// builds the grid once, and the next line builds it again. If MainMenu gave no
					// rows, index 0 is out of range and this throws.
					comboBoxTitle.SelectedIndex = 0;

					SetDataGridViewSelectData();
					ucInjiSettei1.DefaultTab = "相続税";
					break;
				//--------------
				// 贈与
				//--------------
				case "OCR印刷（贈与税）":
					//---- 表示設定 ----
					groupBoxZyuzosha.Visible = true;
					groupBoxSelectData.Visible = false;

					comboBoxTarget.Visible = true;
					labelTarget.Visible = false;	//贈与税

					//---- ドッキング設定 ----
					groupBoxFormID.Dock = DockStyle.Bottom;
					groupBoxTarget.Dock = DockStyle.Bottom;
					groupBoxFormID.BringToFront();
					groupBoxZyuzosha.BringToFront();
					groupBoxZyuzosha.Dock = DockStyle.Fill;

					//----------------------
					//印刷コンボボックスの作成
					//----------------------
					for (int i = 0;i < CMB_TITLE_CODE_ZOUYO.GetLength(0);i++) {
						// Adds the display texts in row order; column 0, the form ID, is read back
						// later by index.
						comboBoxTitle.Items.Add(CMB_TITLE_CODE_ZOUYO[i, 1]);
					}
					// This fires SetComboBoxTarget while the recipient grid is still empty, which
					// hides the page combo and disables print and preview until the grid is
					// filled.
					comboBoxTitle.SelectedIndex = 0;

					// Fills the recipient grid; when it has rows it calls SetComboBoxTarget
					// itself, and the call below runs it once more.
					SetDataGridViewZyuzosha();
					SetComboBoxTarget();

					ucInjiSettei1.DefaultTab = "贈与税";

					break;
			}

			//---- 印刷位置設定詳細のロード ----
			ucInjiSettei1.D = DataManager;
			ucInjiSettei1.LoadSetting();

			//S_8705 tooltipの設定
			try {
				// Each of the three tooltips follows the global tooltip setting when one is
				// registered; any exception is swallowed.
				if (ultraToolTipManagerBase.GetUltraToolTip(comboBoxPrinters) != null) {
					ultraToolTipManagerBase.GetUltraToolTip(comboBoxPrinters).Enabled = Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
				}
				if (ultraToolTipManagerBase.GetUltraToolTip(buttonAllSelect) != null) {
					ultraToolTipManagerBase.GetUltraToolTip(buttonAllSelect).Enabled = Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
				}
				if (ultraToolTipManagerBase.GetUltraToolTip(comboBoxTitle) != null) {
					ultraToolTipManagerBase.GetUltraToolTip(comboBoxTitle).Enabled = Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
				}
			}
			catch {
			}
		}

			
		//----------------------
		// データグリッドビュー選択データの設定
		//----------------------
		private void SetDataGridViewSelectData() {
			// Column widths and row height are given for 96 dpi and scaled by the horizontal DPI,
			// e.g. 180 px at 144 dpi gives 270 px.
			float scaleFactor = Graphics.FromHwnd(Handle).DpiX;
			DataSet ds = new DataSet("SelectData");
			DataTable dt = new DataTable("DataTable");
			ds.Tables.Add(dt);
			dt.Columns.Add("col1", Type.GetType("System.String"));
			dt.Columns.Add("col2", Type.GetType("System.String"));

			// A new DataSet is bound on every call, so rows from the previous form are dropped.
			dataGridViewSelectData.DataSource = ds;
			dataGridViewSelectData.DataMember = ds.Tables[0].TableName;

			//サイズ調整
			dataGridViewSelectData.Columns[0].Width = (int)(180 * scaleFactor / 96);
			dataGridViewSelectData.Columns[1].Width = (int)(380 * scaleFactor / 96);
			dataGridViewSelectData.RowTemplate.Height = (int)(25 * scaleFactor / 96);


			string sWhereClause = string.Empty;
			// Starting title1 at the total label puts that label in the first cell. With C3 values
			// A, B, C, D the loop gives (合計, A), (B, C), (D, ""), and with no rows it gives one
			// (合計, "") row.
			string title1 = "合　　　計";
			string title2 = string.Empty;
			DataRow[] hyosRows = null;

			// Throws when no form is selected, because an index of -1 is out of range.
			switch (TargetIDs[comboBoxTitle.SelectedIndex]) {
				case "S01000":
					// The filter comes from a shared helper and depends on the IsTP1_1_1 setting.
					sWhereClause = PrintSozokuCommonCls.WhereSOZOK1C55(DataManager, ConfigManager.Setting.SozokSetting.IsTP1_1_1, true, true);
					hyosRows = ((DB)DataManager.T).S010001.Select(sWhereClause, "VIEWIDX");
					if (hyosRows.Length == 0) {
						DataRow row0 = dt.NewRow();
						row0["col1"] = title1;
						row0["col2"] = title2;
						dt.Rows.Add(row0);
					}
					else {
						// A row is emitted when the second cell fills or on the last record, so an
						// odd record count ends with an empty second cell.
						for (int i = 0; i < hyosRows.Length; i++) {
							if (title1 == string.Empty)
								title1 = (string)hyosRows[i]["C3"];
							else
								title2 = (string)hyosRows[i]["C3"];

							// 隣のC3がなくなるまで表示（最後の中央寄せ用も）
							if (title2 != string.Empty || i == hyosRows.Length - 1) {
								DataRow row0 = dt.NewRow();
								row0["col1"] = title1;
								row0["col2"] = title2;
								dt.Rows.Add(row0);
								title1 = title2 = string.Empty;
							}
						}
					}
					//一番目のRowを選択させておく
					dataGridViewSelectData.Rows[0].Selected = true;
					break;
					
				case "S08800":
					//第18表のOCR対応
					//--- 第１面、第２面のそれぞれの印刷対象ページ数がわかる ---
					//    ただし、対象のデータがない場合は、１ページ分とする
					int b = ((DB)DataManager.T).S088001.Select("C1 >= 1", "C1").Length;
					int a = ((DB)DataManager.T).S088002.Select("C1 >= 1", "C1").Length;
					//--- 対象の最大値を出す
					int ijiCount = Math.Max(a, b);
					//--- OCR様式の数値の見方の変更
					int ijiCount1;
					// Two entries share one sheet, so the page count is ceil(max/2) with a minimum
					// of 1: max 0 gives 1, 4 gives 2, 5 gives 3, and max 5 gives rows "1/3" to
					// "3/3".
					if (ijiCount == 0) {
						ijiCount1 = 1;
					} else if ((ijiCount % 2) == 0) {
						ijiCount1 = (ijiCount) / 2;
					} else {
						ijiCount1 = ijiCount / 2 + 1;
					}
					//--------------- ここまで 第18表のOCR対応 --------------
					for (int i = 1; i <= ijiCount1; i++) {
						DataRow row0 = dt.NewRow();
						row0["col1"] = i.ToString() + "/" + ijiCount1.ToString();
						dt.Rows.Add(row0);
					}
					//一番目のRowを選択させておく
					dataGridViewSelectData.Rows[0].Selected = true;
					break;

				case "S11F21":
					// Counted only once, since the fields stay cached after the first success.
					if (S11F11_MaxPageNo == -1) {
						object obj = null;
						DataRow[] rAIRIs = null;
						int iAIRI = 1;							//合理対象の数
						int iKSOZK11 = 1;							//合理対象除外の数
						int[] iPageRows = new int[2];

						// If anything throws before the counts are assigned, both fields stay -1,
						// maxPage becomes -2 and no page rows are added.
						try {
							// Starts from 1 and adds, for each SZAIRI1 row with C211 > 0, the
							// number of SZAKYO1 rows linked by C2 whose C101 is nonzero and whose
							// C211 is one of the four listed categories; a DBNull count adds 0.
							rAIRIs = ((DB)DataManager.T).SZAIRI1.Select("C211>0", "C211");
							for (int i = 0; i < rAIRIs.Length; i++) {
								obj = ((DB)DataManager.T).SZAKYO1.Compute("COUNT(VIEWIDX)", "C2=" + rAIRIs[i]["C1"].ToString() + " AND C101<>0 AND C211 IN('特定事業用宅地等','特定居住用宅地等','特定同族会社事業用宅地等','貸付事業用宅地等')");
								iAIRI += (obj is System.DBNull) ? 0 : (int)obj;
							}

							// The KSOZK11 count replaces the default of 1 only when the
							// S11F10_T_3_1_1 value is 0.
							if (DataManager["S11F10_T_3_1_1"].I == 0) {
								obj = ((DB)DataManager.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C37=0 AND C1<>0");
								iKSOZK11 = (obj is System.DBNull) ? 0 : (int)obj;
							}

							// Only the entries past the first page's capacity go to PageHantei
							// (ROWNUM_PERPAGE_21 for the first count after its initial 1 is
							// removed, ROWNUM_SOZOK for the second); none over capacity gives 0
							// extra pages.
							iPageRows[0] = iAIRI - 1 - PrintS11F11.ROWNUM_PERPAGE_21 > 0 ? PrintSozokuCommonCls.PageHantei(PrintS11F11.ROWNUM_PERPAGE_22, iAIRI - 1 - PrintS11F11.ROWNUM_PERPAGE_21) : 0;
							iPageRows[1] = iKSOZK11 - PrintS11F11.ROWNUM_SOZOK > 0 ? PrintSozokuCommonCls.PageHantei(PrintS11F11.ROWNUM_SOZOK, iKSOZK11 - PrintS11F11.ROWNUM_SOZOK) : 0;

							// The first form always takes one page and the second form takes the
							// value Biggest gives for the two overflow counts.
							S11F11_MaxPageNo = 1;
							S11F12_MaxPageNo = SozokuUtility.Biggest(iPageRows);
						}
						catch {
						}
					}

					// E.g. 1 + 2 gives rows "1/3" to "3/3": row 0 maps to S11F11 in GetID and rows
					// 1 and 2 map to S11F12.
					int maxPage = S11F11_MaxPageNo + S11F12_MaxPageNo;
					for (int i = 1; i <= maxPage; i++) {
						DataRow row0 = dt.NewRow();
						row0["col1"] = i.ToString() + "/" + maxPage.ToString();
						dt.Rows.Add(row0);
					}
					//一番目のRowを選択させておく
					dataGridViewSelectData.Rows[0].Selected = true;
					break;

				case "S15000":
					string sWhere;
					// When the setting is on every row with nonzero C1 is listed; otherwise a row
					// also needs one of the four amount columns to be nonzero.
					if (ConfigManager.Setting.SozokSetting.IsTP15_1_1) {
						sWhere = "";
					}
					else {
						sWhere = " AND (C801<>0 OR C1011<>0 OR C3001<>0 OR C7011<>0)";
					}
					sWhereClause = sWhere;
					// The results are paired into rows with the same total-label scheme as S01000.
					hyosRows = ((DB)DataManager.T).S150001.Select("C1<>0" + sWhereClause, "VIEWIDX");
					if (hyosRows.Length != 0) {
						for (int i = 0; i < hyosRows.Length; i++) {
							if (title1 == string.Empty)
								title1 = (string)hyosRows[i]["C3"];
							else
								title2 = (string)hyosRows[i]["C3"];

							// 隣のC3がなくなるまで表示（最後の中央寄せ用も）
							if (title2 != string.Empty || i == hyosRows.Length - 1) {
								DataRow row0 = dt.NewRow();
								row0["col1"] = title1;
								row0["col2"] = title2;
								dt.Rows.Add(row0);
								title1 = title2 = string.Empty;
							}
						}
						//一番目のRowを選択させておく
						dataGridViewSelectData.Rows[0].Selected = true;
					}
					else {
						DataRow row0 = dt.NewRow();
						row0["col1"] = title1;
						row0["col2"] = title2;
						dt.Rows.Add(row0);
					}
					break;

				default:
					//無いだろ
					break;
			}

			// The label is refreshed after the rows and the first-row selection are in place,
			// because it reads that selection.
			SetLabelTarget();

		}

		//----------------------
		// データグリッドビュー受贈者の設定
		//----------------------
		private void SetDataGridViewZyuzosha() {
			// Nine columns, used by index elsewhere: 0 col1 … 6 col5 (view index), 7 col6 (C93), 8
			// col7 (C92).
			float scaleFactor = Graphics.FromHwnd(Handle).DpiX;
			DataSet ds = new DataSet("Zyuzosha");
			DataTable dt = new DataTable("DataTable");
			ds.Tables.Add(dt);
			dt.Columns.Add("col1", Type.GetType("System.Int32"));					//整理番号
			dt.Columns.Add("space1", Type.GetType("System.String"));				//空白
			dt.Columns.Add("col2", Type.GetType("System.String"));					//受贈者護仮名
			dt.Columns.Add("col3", Type.GetType("System.String"));					//年分
			dt.Columns.Add("space2", Type.GetType("System.String"));				//空白
			dt.Columns.Add("col4", Type.GetType("System.String"));					//続柄
			dt.Columns.Add("col5", Type.GetType("System.Int32"));					//ビューインデックス
			dt.Columns.Add("col6", Type.GetType("System.Int32"));					//暦年分課税分
			dt.Columns.Add("col7", Type.GetType("System.Int32"));					//暦年分課税分

			string sWhereClause = string.Empty;
			DataRow[] zyuzoRows = null;

			// An empty filter selects every KSA0101 row, sorted by C1.
			zyuzoRows = DataManager.T.Tables["KSA0101"].Select(sWhereClause, "C1");

			//S_0602 対応
			Dictionary<int, DB.KZYUZO1Row> dict = new Dictionary<int, DB.KZYUZO1Row>();
			// Keyed by C2. A duplicate C2 makes Dictionary.Add throw, and a recipient whose C2 has
			// no KZYUZO1 row throws KeyNotFoundException in the loop below.
			foreach (DB.KZYUZO1Row x in ((DB)DataManager.T).KZYUZO1.Rows) {
				dict.Add(x.C2, x);
			}


			if (zyuzoRows.Length != 0) {
				for (int i=0;i<zyuzoRows.Length;i++) {
					int viewIndex=(int)zyuzoRows[i]["C2"];
					// Recipients whose KZYUZO1 F1 flag is true are left out of the grid.
					if (!(bool)dict[viewIndex]["F1"]) {
						DataRow row0 = dt.NewRow();
						row0["col1"] = (int)zyuzoRows[i]["C1"];
						row0["space1"] = string.Empty;
						row0["col2"] = (string)zyuzoRows[i]["C17"];
						row0["col3"] = zyuzoRows[i]["C10"].ToString()+"年分";
						row0["space2"] = string.Empty;
						row0["col4"] = (string)zyuzoRows[i]["C31"];
						row0["col5"] = viewIndex;
						row0["col6"] = dict[viewIndex]["C93"];
						row0["col7"] = dict[viewIndex]["C92"];
						dt.Rows.Add(row0);
					}
				}
				// The grid is bound only when a row passed the filter; otherwise it keeps its
				// designer state and the page combo is not set up here.
				if (dt.Rows.Count > 0) {
					dataGridViewZyuzosha.RowTemplate.Height = (int)(25 * scaleFactor / 96);
					dataGridViewZyuzosha.DataSource = ds;
					dataGridViewZyuzosha.DataMember = ds.Tables[0].TableName;

					//サイズ調整
					dataGridViewZyuzosha.Columns[0].Width = (int)(40 * scaleFactor / 96);
					// The spacer columns get fixed pixel widths and are not DPI-scaled.
					dataGridViewZyuzosha.Columns[1].Width = 15;
					dataGridViewZyuzosha.Columns[2].Width = (int)(180 * scaleFactor / 96);
					dataGridViewZyuzosha.Columns[3].Width = (int)(80 * scaleFactor / 96);
					dataGridViewZyuzosha.Columns[4].Width = 30;
					dataGridViewZyuzosha.Columns[5].Width = (int)(200 * scaleFactor / 96);
					// The three data columns are given zero width and hidden, but stay bound
					// because SetComboBoxTarget and the print paths read their cells.
					dataGridViewZyuzosha.Columns[6].Width = 0;
					dataGridViewZyuzosha.Columns[7].Width = 0;
					dataGridViewZyuzosha.Columns[8].Width = 0;


					dataGridViewZyuzosha.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dataGridViewZyuzosha.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					dataGridViewZyuzosha.Columns[0].Visible = true;
					dataGridViewZyuzosha.Columns[1].Visible = true;
					dataGridViewZyuzosha.Columns[2].Visible = true;
					dataGridViewZyuzosha.Columns[3].Visible = true;
					dataGridViewZyuzosha.Columns[4].Visible = true;
					dataGridViewZyuzosha.Columns[5].Visible = true;
					dataGridViewZyuzosha.Columns[6].Visible = false;		//0
					dataGridViewZyuzosha.Columns[7].Visible = false;		//1
					dataGridViewZyuzosha.Columns[8].Visible = false;		//2

					//一番目のRowを選択させておく
					dataGridViewZyuzosha.Rows[0].Selected = true;

					//--- コンボボックスターゲットに、「1枚目」と入れておかないと、役目が1枚目しかない状態だと
					//--- 印刷で落ちる（帳票の1枚目を指定するけれど、その場所には何も帳票がない）
					SetComboBoxTarget();
				}
			}
		}		   
			   
		//----------------------
		// ラベルターゲットの設定
		//----------------------
		private void SetLabelTarget() {
			// Only the inheritance mode uses the label: S08800 shows a dash, and the other forms
			// show 1枚目 when grid row 0 is selected and 続紙 otherwise.
			if (OcrType=="OCR印刷（相続税）") {
				switch (TargetIDs[comboBoxTitle.SelectedIndex]) {
					case "S01000":
						if (dataGridViewSelectData.RowCount !=0) {
							labelTarget.Text=dataGridViewSelectData.Rows[0].Selected ? "1枚目":"続紙";
						}
						else {
							labelTarget.Text="";
						}
						break;
					case "S08800":
						labelTarget.Text = "ー";
						break;
					case "S11F21":
						if (dataGridViewSelectData.RowCount != 0) {
							labelTarget.Text = dataGridViewSelectData.Rows[0].Selected ? "1枚目" : "続紙";
						}
						else {
							labelTarget.Text = "";
						}
						break;
					case "S15000":
						if (dataGridViewSelectData.RowCount != 0) {
							labelTarget.Text=dataGridViewSelectData.Rows[0].Selected ? "1枚目":"続紙";
						}
						else {
							labelTarget.Text="";
						}
						break;
					default:
						//無いだろ
						labelTarget.Text="";
						break;
				}
			}
			else if (OcrType=="OCR印刷（贈与税）") {
				//何もしない
			}
		}

		//----------------------------
		// 印刷対象コンボボックスの設定　--贈与税の帳票選択
		//----------------------------
		private void SetComboBoxTarget() {
			// ShowFlg decides whether print and preview are enabled, and ShowFlg2 decides whether
			// the page combo is visible.
			bool ShowFlg=true;
			bool ShowFlg2=true;

			// With no recipient rows or no selected row the buttons are disabled and the combo is
			// cleared.
			if (dataGridViewZyuzosha.RowCount > 0) {
				if (dataGridViewZyuzosha.SelectedRows.Count > 0) {
					comboBoxTarget.Items.Clear();
					// KSA010 always passes. KSA011 always hides the combo and passes only when the
					// row's col6 value is 1. KSA020 passes only when col7 is 1.
					switch (CMB_TITLE_CODE_ZOUYO[comboBoxTitle.SelectedIndex, 0]) {
						case "KSA010":				//第1表
							break;
						case "KSA011":				//第1表の付表1
							ShowFlg2 = false;
							if ((int)dataGridViewZyuzosha.SelectedRows[0].Cells[7].Value != 1) {
								ShowFlg = false;
							}
							break;
						case "KSA020":				//第2表
							if ((int)dataGridViewZyuzosha.SelectedRows[0].Cells[8].Value != 1) {
								ShowFlg = false;
							}
							break;
					}
					// The page list is built only when both flags hold; with KSA011 and col6 = 1
					// the combo stays cleared but printing is enabled.
					if (ShowFlg && ShowFlg2) {
						// The print class is filtered to the selected recipient through "C2=" and
						// its col5 view index.
						SozokuPrintClass p = PrintSozoku.Load(GetID(), DataManager);
						p.SetSelectedItems(new List<string>() { "C2=" }, new List<int>() { (int)dataGridViewZyuzosha.SelectedRows[0].Cells["col5"].Value });
						// The total sheet count is the sum of MaxPageNo over all draw classes,
						// e.g. 2 + 1 gives "1/3", "2/3", "3/3".
						int maxPage = 0;
						foreach (DrawClass d in p.DrawClasses) {
							maxPage += d.MaxPageNo;
						}
						for (int i = 1; i <= maxPage; i++) {
							comboBoxTarget.Items.Add(i.ToString() + "/" + maxPage.ToString());
						}
						comboBoxTarget.Visible = true;
						comboBoxTarget.SelectedIndex = 0;
					}
				}
				else {
					ShowFlg=false;
				}
			}
			else {
				ShowFlg=false;
			}
			// Applied after the list is filled, so KSA011 hides the combo even though the print
			// buttons may be enabled.
			comboBoxTarget.Visible=ShowFlg2;
			
			if (ShowFlg) {
				buttonPrintOut.Enabled = true;
				buttonPreview.Enabled = true;
			}
			else {
				comboBoxTarget.Items.Clear();
				comboBoxTarget.Visible = false;
				buttonPrintOut.Enabled = false;
				buttonPreview.Enabled = false;
			}
		}

		//-------------
		// 表示後
		//-------------
		private void PrintOCRDialog_Shown(object sender, EventArgs e) {
			// Runs after Load has set DefaultTab, so the settings control opens on the tab for the
			// current tax type.
			tabPrint.TabPadding = new Size(20, 1);

			//---- 印刷位置設定詳細タブの初期ページを設定 ----
			ucInjiSettei1.TabSelect(ucInjiSettei1.DefaultTab);
		}


		//---------------
		// 印刷ボタンクリックメソッド
		//---------------
		protected override int OnPrintOut() {
			// Saves the position settings before printing; any caption other than the gift one
			// prints in 相続OCR mode.
			ucInjiSettei1.SaveSetting();
			switch (OcrType) {
				case "OCR印刷（相続税）":
					return DocumentPrint(Lambda.Print.PrintMode.相続OCR);
				case "OCR印刷（贈与税）":
					return DocumentPrint(Lambda.Print.PrintMode.贈与OCR);
				default:
					return DocumentPrint(Lambda.Print.PrintMode.相続OCR);
			}
		}


		//---------------
		// 帳票印刷　本番印刷時の共通機能
		//---------------
		private int DocumentPrint(Lambda.Print.PrintMode pm_) {
			// 帳票印刷のドキュメントメソッド
			HandDocument doc = new HandDocument();
			// The document is disposed in the finally block whether printing succeeds or throws.
			try {
				// プリントモードは相続OCR,贈与OCR
				doc.PrintMode = pm_;

				// プリンタ名、プリンタ設定をセットする
				doc.PrinterSettings.PrinterName = Printer.PrinterName;
				doc.PrinterSettings = Printer.PrinterSettings;

				//　印刷可能領域の長方形を、プリンタから得た印刷可能領域にする
				doc.PrintableRect = Printer.PrintableRect;

				// Uses the overload without a page, so every draw class of the form is added, each
				// with zero margin, the constant target flags and IsTest cleared.
				ArrayList al = GetDrawClass();
				foreach (DrawClass dc in al) {
					// 余白の位置について
					dc.Margin = new PointF(0.0f, 0.0f);

					// 印刷ターゲットは、中身,裏
					dc.TargetFlags = GetTargetFlags();

					// 本番印刷時はIsTestフラグをリセットする
					dc.IsTest = false;

					// 帳票印刷のドキュメントメソッドのドローボックスに追加する
					doc.DrawClassList.Add(dc);
				}

				// 印刷実行
				if (doc.DrawClassList.Count > 0) {
					// Only one page is printed, through the printer range: GetPageNo is zero-based
					// and the range is one-based, so selected index 2 prints page 3.
					doc.DefaultPageSettings.PrinterSettings.PrintRange = PrintRange.CurrentPage;
					doc.PrinterSettings.FromPage = GetPageNo() + 1;
					doc.PrinterSettings.ToPage = GetPageNo() + 1;

					doc.DocumentName = ((DrawClass)al[0]).DocumentName;
					doc.Print();
					// Returns -1 when the print was aborted and 0 otherwise; 0 is also returned
					// when there was nothing to draw.
					return doc.IsAbort ? -1 : 0;
				}
				else {
					return 0;
				}
			}
			finally {
				// Releases the document on every path out of the try block.
				doc.Dispose();
			}
		}

		//-----------------
		// テスト印刷による印刷ドキュメントメソッド
		//-----------------
		protected override PrintDocument OnGetTestDocument() {
			// 帳票印刷のドキュメントメソッド
			HandDocument doc = new HandDocument();
			// Unlike DocumentPrint, the mode is taken from Printer.PrintMode. The returned
			// document is not disposed here, so the caller owns it.
			try {
				// プリントモードは相続OCR,贈与OCR
				doc.PrintMode = Printer.PrintMode;

				// プリンタ名、プリンタ設定をセットする
				doc.PrinterSettings.PrinterName = Printer.PrinterName;
				doc.PrinterSettings = Printer.PrinterSettings;

				//　印刷可能領域の長方形を、プリンタから得た印刷可能領域にする
				doc.PrintableRect = Printer.PrintableRect;

				#region 帳票の内容がわかるドローボックスを取得

				DrawClass dc = null;

				// KSA011 and KSA020 test-print an empty draw class from their print class; every
				// other form uses the single-page draw class for the current page.
				string sId = GetID();
				switch (sId) {
					case "KSA011":
						dc = ((PrintKSA011)PrintSozoku.Load(sId, DataManager)).CreateEmptyDrawClass();
						break;
					case "KSA020":
						dc = ((PrintKSA020)PrintSozoku.Load(sId, DataManager)).CreateEmptyDrawClass();
						break;
					default:
						dc = GetDrawClass(GetPageNo());
						break;
				}
				#endregion

				// The prefix also becomes the document name below.
				dc.DocumentName = "テスト印刷・" + dc.DocumentName;

				// 帳票印刷のドキュメントメソッドのタイトルにドローボックスにセットする
				doc.DocumentName = dc.DocumentName;

				// 帳票印刷のドキュメントメソッドのドローボックスに追加する
				doc.DrawClassList.Add(dc);
			}
			catch {
				throw;
			}
			return doc;
		}

		//----------
		// ドローボックスを得る メソッド
		//----------
		private DrawClass GetDrawClass(Int32 PageNo_) {
			//帳票ID
			string cmbTitleCode = GetID();

			SozokuPrintClass p = null;
			// Loads the print class for the current form ID, which for the inheritance forms
			// already depends on the selected row.
			p = PrintSozoku.Load(cmbTitleCode, DataManager);

			DrawClass dc;
			switch (OcrType) {
				case "OCR印刷（相続税）":
					dc = null;
					switch (TargetIDs[comboBoxTitle.SelectedIndex]) {
						// Page 0 returns the first-sheet draw class unchanged. Later pages narrow
						// both row arrays of the continuation class to 2 rows at page PageNo_-1,
						// so page 1 takes rows 0 and 1 and page 2 takes rows 2 and 3.
						case "S01000":
							p.SetSelectedItems();
							if (PageNo_ == 0) {
								return (DrawClass)p.DrawClasses[0];
							}
							else {
								SetDrawClassDataRowsforTargetPage(ref ((SozokuDrawClass)p.DrawClasses[1]).DataRows[0], 2, PageNo_ -1);
								SetDrawClassDataRowsforTargetPage(ref ((SozokuDrawClass)p.DrawClasses[1]).DataRows[1], 2, PageNo_ - 1);
								dc = (DrawClass)p.DrawClasses[1];
							}
							break;
						// Always returns the first draw class whatever the page.
						case "S08800":
							p.SetSelectedItems();
							return (DrawClass)p.DrawClasses[0];
						// Page 0 uses the first class. Other pages narrow the three row arrays
						// with PageNo_ itself, not PageNo_-1, using ROWNUM_SOZOK, ROWNUM_SOZOK and
						// ROWNUM_PERPAGE_22 rows per page.
						case "S11F21":
							p.SetSelectedItems();
							if (dataGridViewSelectData.RowCount > 0) {
								if (PageNo_ == 0) {
									dc=(DrawClass)p.DrawClasses[0];
								}
								else {
	                                SetDrawClassDataRowsforTargetPage(ref ((SozokuDrawClass)p.DrawClasses[1]).DataRows[0],PrintS11F11.ROWNUM_SOZOK,PageNo_);
									SetDrawClassDataRowsforTargetPage(ref ((SozokuDrawClass)p.DrawClasses[1]).DataRows[1],PrintS11F11.ROWNUM_SOZOK,PageNo_);
									SetDrawClassDataRowsforTargetPage(ref ((SozokuDrawClass)p.DrawClasses[1]).DataRows[2],PrintS11F11.ROWNUM_PERPAGE_22,PageNo_);
									dc=(DrawClass)p.DrawClasses[1];
								}
							}
							break;
						case "S15000":
							p.SetSelectedItems();
							// Same paging as S01000, with a single row array and 2 rows per page.
							if (PageNo_ == 0) {
								return (DrawClass)p.DrawClasses[0];
							}
							else {
								SetDrawClassDataRowsforTargetPage(ref ((SozokuDrawClass)p.DrawClasses[1]).DataRows[0],2,PageNo_-1);
								dc = (DrawClass)p.DrawClasses[1];
							}
							break;
						default:
							//無いだろ
							dc=null;
							break;
					}

					// Forced to 1 so that the narrowed class prints as a single sheet.
					dc.MaxPageNo = 1;
					return dc;
				case "OCR印刷（贈与税）":
					{
						// Limits the print class to the recipient selected in the grid, identified
						// by its col5 view index.
						List<String> l1 = new List<string>() { "C2=" };
						List<int> l2 = new List<int>() { (int)dataGridViewZyuzosha.SelectedRows[0].Cells["col5"].Value };

						p.SetSelectedItems(l1,l2);
						// When the first class has only one page and page 0 is wanted, it is
						// returned without narrowing.
						int CurMaxPage = ((SozokuDrawClass)p.DrawClasses[0]).MaxPageNo;
						if (PageNo_ == 0 && CurMaxPage == 1) {
							return (DrawClass)p.DrawClasses[0];
						}
						// For KSA010 the second row array of the first class is cut to
						// ROWNUM_PERPAGE rows at PageNo_; KSA011 keeps the first class as it is.
						switch(CMB_TITLE_CODE_ZOUYO[comboBoxTitle.SelectedIndex,0]) {
							case "KSA010":
                                SetDrawClassDataRowsforTargetPage(ref((SozokuDrawClass)p.DrawClasses[0]).DataRows[1], PrintKSA010.ROWNUM_PERPAGE, PageNo_);
								dc= (DrawClass)p.DrawClasses[0];
								break;
							case "KSA011":
								dc= (DrawClass)p.DrawClasses[0];
								break;
							case "KSA020":
								dc= (DrawClass)p.DrawClasses[PageNo_];
								break;
							default:
								//無いだろ
								dc=null;
								break;
						}

						// A positive page count on the first class is forced to 1; the first class
						// is the one returned.
						if (CurMaxPage>0) {
							((SozokuDrawClass)p.DrawClasses[0]).MaxPageNo=1;
						}

						return (DrawClass)p.DrawClasses[0];
					}
				default:
					return null;
			}
		}
		//----------
		// ページを意識したドローボックスを得る メソッド -- OCRは、ページごとにひとつのオブジェクト。相続とは違うから
		//----------
		private ArrayList GetDrawClass() {
			
			//帳票ID
			string cmbTitleCode = GetID();

			SozokuPrintClass p = null;
			// Unlike the overload with a page, nothing is narrowed here; DocumentPrint then picks
			// the page through the printer range.
			p = PrintSozoku.Load(cmbTitleCode, DataManager);

			switch (OcrType) {
				case "OCR印刷（相続税）":
					// The inheritance mode uses the default selection; the gift mode filters by
					// the selected recipient's view index.
					p.SetSelectedItems();
					return p.DrawClasses;
				case "OCR印刷（贈与税）":
						{
							List<String> l1 = new List<string>() { "C2=" };
							List<int> l2 = new List<int>() { (int)dataGridViewZyuzosha.SelectedRows[0].Cells["col5"].Value };

							p.SetSelectedItems(l1, l2);
							return p.DrawClasses;
						}
				default:
					return null;
			}
		}

		//---------
		//drawClassに「帳票ごとに印字対象のデータを絞る」
		//---------
		private void SetDrawClassDataRowsforTargetPage(ref DataRow[] DataRows_, int dataCntPerPage_, int PageNo_) {
			// Keeps at most dataCntPerPage_ rows starting at PageNo_ * dataCntPerPage_ and
			// replaces the caller's array through ref. E.g. 3 rows with 2 per page: page 0 keeps
			// rows 0 and 1, page 1 keeps row 2, page 2 keeps none.
			List<DataRow> p = new List<DataRow>();
			for(int i = 0;i< dataCntPerPage_;i++) {
				// Stops at the end of the source, so a page past the data gives an empty array.
				if(PageNo_ * dataCntPerPage_ + i >= DataRows_.Length) {
					break;
				}
				p.Add(DataRows_[PageNo_ * dataCntPerPage_+ i]);
			}

			// Assigning through ref changes the array field of the draw class itself, so later
			// readers see only this page's rows.
			DataRows_=p.ToArray();
			return;
		}

		//-------------------------
		// 帳票IDを得る GetID() メソッド
		//-------------------------
		private string GetID() {
			//-------------
			//帳票IDの確認
			//-------------
			switch (OcrType) {
				case "OCR印刷（相続税）":
					switch (TargetIDs[comboBoxTitle.SelectedIndex]) {
						// S01000 and S15000 choose their continuation form (S01001, S15001) when
						// any row other than row 0 is selected; an empty grid or a selected row 0
						// gives the base form.
						case "S01000":
							if (dataGridViewSelectData.RowCount==0) {
								return "S01000";
							}
							else if (dataGridViewSelectData.Rows[0].Selected) {
								return "S01000";
							}
							else {
								return "S01001";
							}
						case "S08800":
							return "S08800";
						case "S11F21":
							// Needs a selected row; with the cached counts, index 0 gives S11F11
							// and later rows give S11F12.
							if (dataGridViewSelectData.SelectedRows[0].Index < S11F11_MaxPageNo)
								return "S11F11";
							else
								return "S11F12";
						case "S15000":
							if (dataGridViewSelectData.RowCount==0) {
								return "S15000";
							}
							else if (dataGridViewSelectData.Rows[0].Selected) {
								return "S15000";
							}
							else {
								return "S15001";
							}
						default:
							//無いだろ
							return "";
					}
				case "OCR印刷（贈与税）":
					// The gift mode reads the form ID from column 0 of the matching array row.
					return CMB_TITLE_CODE_ZOUYO[comboBoxTitle.SelectedIndex, 0];
				default:
					return "";
			}
		}

		//----------------
		// ページ番号を得る GetPageNo() メソッド
		//----------------
		private Int32 GetPageNo() {
			
			switch (OcrType) {
				//------------------
				// 相続税書
				//------------------
				case "OCR印刷（相続税）":
					// Returns the index of the first selected row, or 0 when the grid is empty or
					// nothing is selected.
					if (dataGridViewSelectData.RowCount == 0) {
						return 0;
					}
					for (int i = 0; i < dataGridViewSelectData.Rows.Count; i++) {
						if (dataGridViewSelectData.Rows[i].Selected) {
							return i;
						}
					}
					return 0;

				//------------------
				// 贈与税書
				//------------------
				case "OCR印刷（贈与税）":
					// The gift page comes from the page combo; after Items.Clear, as for KSA011,
					// this is -1.
					return comboBoxTarget.SelectedIndex;
				default:
					return 0;
			}
		}

		//----------
		// 印刷ターゲット GetTargetFlags() メソッド
		//----------
		private int GetTargetFlags() {
			// 印刷ターゲットの事前入力Ｙ
			return 8;
		}

		//---------------
		// キーイベント
		//---------------
		private void PrintOCRDialog_KeyDown(object sender, KeyEventArgs e) {
			// Sends F1 to the same handler as the help button, with null event arguments.
			if (e.KeyCode == Keys.F1) {
				buttonHelp_Click_1(sender,null);
			}
		}

		//---------------
		// ヘルプボタンクリックメソッド
		//---------------
		private void buttonHelp_Click_1(object sender, EventArgs e) {
			switch (OcrType) {
				case "OCR印刷（相続税）":
					// The help key is the form name plus "0" for inheritance or "1" for gift; any
					// other caption opens no help.
					SozokHelp.HelpMain(this.Name + "0");
					return;
				case "OCR印刷（贈与税）":
					SozokHelp.HelpMain(this.Name + "1");
					return;
				default:
					return;
			}
		}

		//----------
		// 帳票印刷のコンボボックス選択変更
		//----------
		private void comboBoxTitle_SelectedIndexChanged(object sender, EventArgs e) {
			// Inheritance rebuilds the page grid and label; gift recomputes the page combo and
			// button state for the new form.
			if (OcrType=="OCR印刷（相続税）") { 
				SetDataGridViewSelectData();
			}
			else if(OcrType=="OCR印刷（贈与税）") {
				SetComboBoxTarget();
			}
		}

		//----------
		// テスト印刷のデータグリッドビュー選択データセル選択変更
		//----------
		private void dataGridViewSelectData_CurrentCellChanged(object sender, EventArgs e) {
			SetLabelTarget();
		}

		//--------------
		// 印刷ボタンクリックメソッド
		//--------------
		private void buttonPrintOut_Click(object sender, EventArgs e) {
		}

		//-----------
		// 印刷対象の帳票２のデータグリッドビューカレントセル変更
		//-----------
		private void dataGridViewZyuzosha_CurrentCellChanged(object sender, EventArgs e) {
			// A new recipient resets the form to the first entry. If the index was not already 0,
			// SelectedIndexChanged also runs SetComboBoxTarget, so it runs twice.
			comboBoxTitle.SelectedIndex = 0;
			SetComboBoxTarget();
		}


		//---------------
		// 印刷プレビュー、印刷プレビュー
		//---------------
		private void buttonAllSelect_Click(object sender, EventArgs e) {
			try {
				// Saves the dialog and position settings before previewing.
				bool modified=DataManager.Modified;
				DataManager.Modified=modified;
				PrintSozoku ps = new PrintSozoku(DataManager);
				ps.IsFormMain = FormMainBase as FormMain;

				SaveConfigValue();

				//---- 印字設定の詳細情報も保存 ----
				ucInjiSettei1.SaveSetting();

				// Inheritance hands the form ID and page index to PrintSozoku.Preview.
				if (OcrType=="OCR印刷（相続税）") {
					ps.Preview(GetID(), GetPageNo(),true);
				}
				else if (OcrType=="OCR印刷（贈与税）") {
					// Gift builds a document the same way DocumentPrint does, with every draw
					// class for the selected recipient, and passes it with the page index to
					// PreviewOCRZouyo.
					SozokuPrintClass sp = PrintSozoku.Load(GetID(), DataManager);
					sp.SetSelectedItems(new List<string>() { "C2=" }, new List<int>() { (int)dataGridViewZyuzosha.SelectedRows[0].Cells["col5"].Value });

					HandDocument doc = new HandDocument();
					doc.PrintMode=Lambda.Print.PrintMode.贈与OCR;
					doc.DocumentName = sp.DocumentName;

					// プリンタ名、プリンタ設定をセットする
					doc.PrinterSettings.PrinterName = Printer.PrinterName;
					doc.PrinterSettings = Printer.PrinterSettings;

					//　印刷可能領域の長方形を、プリンタから得た印刷可能領域にする
					doc.PrintableRect = Printer.PrintableRect;

					foreach (DrawClass dc in sp.DrawClasses) {
						// 余白の位置について
						dc.Margin=new PointF(0.0f,0.0f);
						// 印刷ターゲットは、中身,裏
						dc.TargetFlags=GetTargetFlags();
						// 本番印刷時はIsTestフラグをリセットする
						dc.IsTest=false;
						// 帳票印刷のドキュメントメソッドのドローボックスに追加する
						doc.DrawClassList.Add(dc);
					}
					ps.PreviewOCRZouyo(GetID(), GetPageNo(),doc);
				}
			}
			finally
			{
				// The menu list is refreshed even when the preview throws; the exception still
				// propagates.
				FormMainBase.SetMenuList("MYNUM", "マイナンバー");
				FormMainBase.MenuEnableSet();
			}
		}

		//---------
		// 印刷状態（プレビュー、印刷、テスト印刷 ）での注意メッセージ 表示する設定
		//--------
		protected override bool MessageShowCautionPrint() {

			// The caution step runs only when a main form exists and its pre-print check returns
			// true. Any exception is swallowed and printing goes on.
			try {
				//確認メッセージ表示
				if (FormMainBase != null && FormMainBase.MessageShowCautionPrePrint()) {
					string strMsgId = "";

					//対象外条件リセット
					DataManager.myHash.Clear();

					//　S_1407  マイナンバー安全対策整備
					DataManager.ListAuthorityErr.Clear();
					// The exclusion hash and both error lists are cleared before the caution
					// message is shown. The message gets the form ID and combo text in inheritance
					// mode, and the gift form ID with a fixed title otherwise.
					DataManager.ListNotExistMynumber.Clear();

					//注意メッセージ表示
					strMsgId = FormMainBase.MessageShowCautionPrint(
								OcrType == "OCR印刷（相続税）" ?
                                    TargetIDs[comboBoxTitle.SelectedIndex]
									: CMB_TITLE_CODE_ZOUYO[comboBoxTitle.SelectedIndex, 0]
								, OcrType == "OCR印刷（相続税）" ? comboBoxTitle.Text : "贈与税の申告書"
								, null
								, null);

					//S_0902 マイナンバー変更メッセージの
					if (strMsgId == "M219Yes") {
						// M219Yes refreshes the menus and continues; M219Cancel refreshes them and
						// returns false, which stops the print.
						FormMainBase.SetMenuList("MYNUM", "マイナンバー");
						FormMainBase.MenuEnableSet();
					}
					else if (strMsgId == "M219Cancel") {
						formMainBase.SetMenuList("MYNUM", "マイナンバー");
						formMainBase.MenuEnableSet();
						return false;
					}
				}
			}
			catch {
			}
			// Any other message result, or no check at all, lets printing go ahead.
			return true;
		}

		//******************
		// Event
		//******************
		private void tabPrint_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e) {
			try {
				// The first selection, which has no previous tab, is skipped.
				if (e.PreviousSelectedTab != null) {	//最初は無視
					// Leaving tab index 4 saves the position settings, and returning to tab 0
					// reruns the title handler to rebuild the selection.
					if (e.PreviousSelectedTab.Index == 4) {
						ucInjiSettei1.SaveSetting();		//詳細印刷位置調整の保存（旧印刷ﾀﾌﾞ）
					}

					if (e.Tab.Index == 0) {
						comboBoxTitle_SelectedIndexChanged(null, null);
					}
				}
				// Print and preview are visible only while the print page tab is selected.
				buttonPreview.Visible = buttonPrintOut.Visible = tabPrint.SelectedTab==tabPagePrint.Tab;
			}
			catch {
			}
		}

		//----------
		// 印刷設定の更新ボタンを押された時
		//----------
		protected override void SavePrintSettings() {
			// The settings-update button saves only the position settings control.
			ucInjiSettei1.SaveSetting();
		}

		//-------------------
		// 使用されているリソースをすべてクリーンアップします。
		//-------------------
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナーで生成されたコード

		/// <summary>
		/// Adds the 印字設定 tab hosting the position settings control and lays out the four group
		/// boxes. It also wires Load, Shown, tab change, the title combo, both grids and the print
		/// and preview buttons, while the help click and KeyDown are wired in the constructor.
		/// </summary>
		private void InitializeComponent() {
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucInjiSettei1 = new UCInjiSettei();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxFormID = new Infragistics.Win.Misc.UltraGroupBox();
			this.comboBoxTitle = new System.Windows.Forms.ComboBox();
			this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
			this.comboBoxTarget = new System.Windows.Forms.ComboBox();
			this.labelTarget = new Infragistics.Win.Misc.UltraLabel();
			this.groupBoxZyuzosha = new Infragistics.Win.Misc.UltraGroupBox();
			this.dataGridViewZyuzosha = new System.Windows.Forms.DataGridView();
			this.groupBoxSelectData = new Infragistics.Win.Misc.UltraGroupBox();
			this.dataGridViewSelectData = new System.Windows.Forms.DataGridView();
			this.listViewSelectData = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
			this.tabPrint.SuspendLayout();
			this.tabPagePrint.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
			this.panelPrinter.SuspendLayout();
			this.panel2.SuspendLayout();
			this.ultraTabPageControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).BeginInit();
			this.groupBoxFormID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
			this.groupBoxTarget.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxZyuzosha)).BeginInit();
			this.groupBoxZyuzosha.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewZyuzosha)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxSelectData)).BeginInit();
			this.groupBoxSelectData.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectData)).BeginInit();
			this.SuspendLayout();
			// 
			// tabPrint
			// 
			this.tabPrint.Controls.Add(this.ultraTabPageControl1);
			this.tabPrint.Size = new System.Drawing.Size(764, 491);
			this.tabPrint.TabPadding = new System.Drawing.Size(20, 1);
			this.tabPrint.TabPageMargins.ForceSerialization = true;
			appearance1.BackColor = System.Drawing.Color.Navy;
			appearance1.FontData.BoldAsString = "True";
			appearance1.ForeColor = System.Drawing.Color.White;
			ultraTab1.ActiveAppearance = appearance1;
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "印字設定";
			this.tabPrint.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
				ultraTab1});
			this.tabPrint.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabPrint_SelectedTabChanged);
			this.tabPrint.Controls.SetChildIndex(this.ultraTabPageControl1, 0);
			this.tabPrint.Controls.SetChildIndex(this.tabPagePrint, 0);
			// 
			// tabPagePrint
			// 
			this.tabPagePrint.Location = new System.Drawing.Point(171, 1);
			this.tabPagePrint.Size = new System.Drawing.Size(592, 489);
			// 
			// buttonPrintOut
			// 
			this.buttonPrintOut.Click += new System.EventHandler(this.buttonPrintOut_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.groupBoxTarget);
			this.panel3.Controls.Add(this.groupBoxSelectData);
			this.panel3.Controls.Add(this.groupBoxFormID);
			this.panel3.Controls.Add(this.groupBoxZyuzosha);
			this.panel3.Size = new System.Drawing.Size(588, 290);
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Location = new System.Drawing.Point(387, 10);
			this.buttonAllSelect.Size = new System.Drawing.Size(138, 30);
			this.buttonAllSelect.Text = "印刷プレビュー(&V)";
			ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
			ultraToolTipInfo1.ToolTipTitle = "全選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
			this.buttonAllSelect.Click += new System.EventHandler(this.buttonAllSelect_Click);
			// 
			// buttonHelp
			// 
			ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
			ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
			// 
			// groupBoxCopies
			// 
			this.groupBoxCopies.Location = new System.Drawing.Point(435, 0);
			this.groupBoxCopies.Visible = false;
			// 
			// HeaderFooter
			// 
			this.HeaderFooter.Size = new System.Drawing.Size(592, 489);
			// 
			// buttonHikaeSelect
			// 
			ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
			ultraToolTipInfo3.ToolTipTitle = "控用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
			// 
			// buttonTeishutsuSelect
			// 
			ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
			ultraToolTipInfo4.ToolTipTitle = "提出用選択";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
			// 
			// panelPrinter
			// 
			this.panelPrinter.Size = new System.Drawing.Size(429, 74);
			// 
			// panel2
			// 
			this.panel2.Size = new System.Drawing.Size(588, 195);
			// 
			// comboBoxPrinters
			// 
			this.comboBoxPrinters.Size = new System.Drawing.Size(302, 28);
			ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
			ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
			// 
			// buttonAdjust
			// 
			this.buttonAdjust.Size = new System.Drawing.Size(306, 30);
			ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
			ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
			ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
			this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.ucInjiSettei1);
			this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(592, 489);
			// 
			// ucInjiSettei1
			// 
			this.ucInjiSettei1.DefaultTab = "相続税";
			this.ucInjiSettei1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucInjiSettei1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ucInjiSettei1.LoadFlg = false;
			this.ucInjiSettei1.Location = new System.Drawing.Point(2, 40);
			this.ucInjiSettei1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.ucInjiSettei1.Name = "ucInjiSettei1";
			this.ucInjiSettei1.Size = new System.Drawing.Size(588, 447);
			this.ucInjiSettei1.TabIndex = 2;
			// 
			// ultraLabel1
			// 
			appearance2.BackColor = System.Drawing.Color.Navy;
			appearance2.BackColor2 = System.Drawing.Color.White;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance2.FontData.BoldAsString = "True";
			appearance2.ForeColor = System.Drawing.Color.White;
			appearance2.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance2;
			this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ultraLabel1.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ultraLabel1.Location = new System.Drawing.Point(2, 0);
			this.ultraLabel1.Margin = new System.Windows.Forms.Padding(4);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Padding = new System.Drawing.Size(4, 0);
			this.ultraLabel1.Size = new System.Drawing.Size(588, 40);
			this.ultraLabel1.TabIndex = 1;
			this.ultraLabel1.Text = "印字する項目を選択します";
			this.ultraLabel1.UseAppStyling = false;
			// 
			// groupBoxFormID
			// 
			this.groupBoxFormID.ContentPadding.Bottom = 5;
			this.groupBoxFormID.ContentPadding.Left = 10;
			this.groupBoxFormID.ContentPadding.Right = 10;
			this.groupBoxFormID.ContentPadding.Top = 3;
			this.groupBoxFormID.Controls.Add(this.comboBoxTitle);
			this.groupBoxFormID.Dock = System.Windows.Forms.DockStyle.Top;
			appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.groupBoxFormID.HeaderAppearance = appearance3;
			this.groupBoxFormID.Location = new System.Drawing.Point(0, 129);
			this.groupBoxFormID.Name = "groupBoxFormID";
			this.groupBoxFormID.Size = new System.Drawing.Size(588, 65);
			this.groupBoxFormID.TabIndex = 1;
			this.groupBoxFormID.Text = "印刷帳票";
			this.groupBoxFormID.UseAppStyling = false;
			// 
			// comboBoxTitle
			// 
			this.comboBoxTitle.BackColor = System.Drawing.SystemColors.Window;
			this.comboBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTitle.FormattingEnabled = true;
			this.comboBoxTitle.Location = new System.Drawing.Point(13, 27);
			this.comboBoxTitle.Name = "comboBoxTitle";
			this.comboBoxTitle.Size = new System.Drawing.Size(562, 28);
			this.comboBoxTitle.TabIndex = 1;
			this.comboBoxTitle.SelectedIndexChanged += new System.EventHandler(this.comboBoxTitle_SelectedIndexChanged);
			// 
			// groupBoxTarget
			// 
			this.groupBoxTarget.ContentPadding.Bottom = 5;
			this.groupBoxTarget.ContentPadding.Left = 10;
			this.groupBoxTarget.ContentPadding.Right = 10;
			this.groupBoxTarget.ContentPadding.Top = 3;
			this.groupBoxTarget.Controls.Add(this.comboBoxTarget);
			this.groupBoxTarget.Controls.Add(this.labelTarget);
			this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Top;
			appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.groupBoxTarget.HeaderAppearance = appearance4;
			this.groupBoxTarget.Location = new System.Drawing.Point(0, 325);
			this.groupBoxTarget.Name = "groupBoxTarget";
			this.groupBoxTarget.Size = new System.Drawing.Size(588, 63);
			this.groupBoxTarget.TabIndex = 2;
			this.groupBoxTarget.Text = "印刷対象";
			this.groupBoxTarget.UseAppStyling = false;
			// 
			// comboBoxTarget
			// 
			this.comboBoxTarget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTarget.FormattingEnabled = true;
			this.comboBoxTarget.Location = new System.Drawing.Point(13, 27);
			this.comboBoxTarget.Name = "comboBoxTarget";
			this.comboBoxTarget.Size = new System.Drawing.Size(562, 28);
			this.comboBoxTarget.TabIndex = 1;
			// 
			// labelTarget
			// 
			appearance5.TextVAlignAsString = "Middle";
			this.labelTarget.Appearance = appearance5;
			this.labelTarget.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTarget.Location = new System.Drawing.Point(13, 27);
			this.labelTarget.Name = "labelTarget";
			this.labelTarget.Padding = new System.Drawing.Size(6, 0);
			this.labelTarget.Size = new System.Drawing.Size(562, 28);
			this.labelTarget.TabIndex = 0;
			this.labelTarget.Text = "1枚目";
			this.labelTarget.UseAppStyling = false;
			// 
			// groupBoxZyuzosha
			// 
			this.groupBoxZyuzosha.ContentPadding.Bottom = 5;
			this.groupBoxZyuzosha.ContentPadding.Left = 10;
			this.groupBoxZyuzosha.ContentPadding.Right = 10;
			this.groupBoxZyuzosha.ContentPadding.Top = 3;
			this.groupBoxZyuzosha.Controls.Add(this.dataGridViewZyuzosha);
			this.groupBoxZyuzosha.Dock = System.Windows.Forms.DockStyle.Top;
			appearance6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.groupBoxZyuzosha.HeaderAppearance = appearance6;
			this.groupBoxZyuzosha.Location = new System.Drawing.Point(0, 0);
			this.groupBoxZyuzosha.Name = "groupBoxZyuzosha";
			this.groupBoxZyuzosha.Size = new System.Drawing.Size(588, 129);
			this.groupBoxZyuzosha.TabIndex = 3;
			this.groupBoxZyuzosha.Text = "受贈者";
			this.groupBoxZyuzosha.UseAppStyling = false;
			// 
			// dataGridViewZyuzosha
			// 
			this.dataGridViewZyuzosha.AllowUserToAddRows = false;
			this.dataGridViewZyuzosha.AllowUserToDeleteRows = false;
			this.dataGridViewZyuzosha.AllowUserToResizeColumns = false;
			this.dataGridViewZyuzosha.AllowUserToResizeRows = false;
			this.dataGridViewZyuzosha.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridViewZyuzosha.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewZyuzosha.ColumnHeadersVisible = false;
			this.dataGridViewZyuzosha.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewZyuzosha.Location = new System.Drawing.Point(13, 27);
			this.dataGridViewZyuzosha.MultiSelect = false;
			this.dataGridViewZyuzosha.Name = "dataGridViewZyuzosha";
			this.dataGridViewZyuzosha.ReadOnly = true;
			this.dataGridViewZyuzosha.RowHeadersVisible = false;
			this.dataGridViewZyuzosha.RowTemplate.Height = 21;
			this.dataGridViewZyuzosha.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridViewZyuzosha.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewZyuzosha.Size = new System.Drawing.Size(562, 94);
			this.dataGridViewZyuzosha.TabIndex = 5;
			this.dataGridViewZyuzosha.CurrentCellChanged += new System.EventHandler(this.dataGridViewZyuzosha_CurrentCellChanged);
			// 
			// groupBoxSelectData
			// 
			this.groupBoxSelectData.ContentPadding.Bottom = 5;
			this.groupBoxSelectData.ContentPadding.Left = 10;
			this.groupBoxSelectData.ContentPadding.Right = 10;
			this.groupBoxSelectData.ContentPadding.Top = 3;
			this.groupBoxSelectData.Controls.Add(this.dataGridViewSelectData);
			this.groupBoxSelectData.Controls.Add(this.listViewSelectData);
			this.groupBoxSelectData.Dock = System.Windows.Forms.DockStyle.Top;
			appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
			this.groupBoxSelectData.HeaderAppearance = appearance7;
			this.groupBoxSelectData.Location = new System.Drawing.Point(0, 194);
			this.groupBoxSelectData.Name = "groupBoxSelectData";
			this.groupBoxSelectData.Size = new System.Drawing.Size(588, 131);
			this.groupBoxSelectData.TabIndex = 4;
			this.groupBoxSelectData.Text = "データの選択";
			this.groupBoxSelectData.UseAppStyling = false;
			// 
			// dataGridViewSelectData
			// 
			this.dataGridViewSelectData.AllowUserToAddRows = false;
			this.dataGridViewSelectData.AllowUserToDeleteRows = false;
			this.dataGridViewSelectData.AllowUserToResizeColumns = false;
			this.dataGridViewSelectData.AllowUserToResizeRows = false;
			this.dataGridViewSelectData.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridViewSelectData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewSelectData.ColumnHeadersVisible = false;
			this.dataGridViewSelectData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewSelectData.Location = new System.Drawing.Point(13, 27);
			this.dataGridViewSelectData.MultiSelect = false;
			this.dataGridViewSelectData.Name = "dataGridViewSelectData";
			this.dataGridViewSelectData.ReadOnly = true;
			this.dataGridViewSelectData.RowHeadersVisible = false;
			this.dataGridViewSelectData.RowTemplate.Height = 21;
			this.dataGridViewSelectData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridViewSelectData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewSelectData.Size = new System.Drawing.Size(562, 96);
			this.dataGridViewSelectData.TabIndex = 4;
			this.dataGridViewSelectData.CurrentCellChanged += new System.EventHandler(this.dataGridViewSelectData_CurrentCellChanged);
			// 
			// listViewSelectData
			// 
			this.listViewSelectData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.listViewSelectData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2});
			this.listViewSelectData.FullRowSelect = true;
			this.listViewSelectData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewSelectData.HideSelection = false;
			this.listViewSelectData.LabelWrap = false;
			this.listViewSelectData.Location = new System.Drawing.Point(20, 30);
			this.listViewSelectData.MultiSelect = false;
			this.listViewSelectData.Name = "listViewSelectData";
			this.listViewSelectData.Size = new System.Drawing.Size(441, 90);
			this.listViewSelectData.TabIndex = 3;
			this.listViewSelectData.UseCompatibleStateImageBehavior = false;
			this.listViewSelectData.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Width = 180;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Width = 180;
			// 
			// PrintOCRDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(764, 541);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.MinimumSize = new System.Drawing.Size(750, 560);
			this.Name = "PrintOCRDialog";
			this.Text = "OCR印刷";
			this.Load += new System.EventHandler(this.PrintOCRDialog_Load);
			this.Shown += new System.EventHandler(this.PrintOCRDialog_Shown);
			((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
			this.tabPrint.ResumeLayout(false);
			this.tabPagePrint.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
			this.panelPrinter.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ultraTabPageControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxFormID)).EndInit();
			this.groupBoxFormID.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
			this.groupBoxTarget.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupBoxZyuzosha)).EndInit();
			this.groupBoxZyuzosha.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewZyuzosha)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBoxSelectData)).EndInit();
			this.groupBoxSelectData.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectData)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
