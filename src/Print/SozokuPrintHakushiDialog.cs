using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37.Print
{
	/// <summary>
	/// 白紙印刷ダイアログの基本クラスです。
	/// 区分ごとのタブ（tabPrintList）に帳票の一覧（handDataGridView1～7）を出し、チェックした帳票を
	/// タブごとに１つのドキュメントにして印刷します。人・財産ごとの帳票は印刷範囲（RangeSelection）で
	/// 対象を選べます。「一覧」タブ（handDataGridView8）は印刷する帳票をまとめて表示します。
	/// 一覧の列：0 区分、1 番号、2 帳票名、3 印刷、4 入力、5 対象、6 範囲、7 印刷対象、8 帳票ID。
	/// </summary>
	public class SozokuPrintHakushiDialog : SozokuPrintDialogBase
	{
		#region デリゲート・イベント・型
		/// <summary>範囲ボタンのクリック（帳票ID、帳票名）</summary>
		public delegate void RangeButtonClick(string ID_, string Title_);
		/// <summary>タブごとのドキュメントを印刷する前（並べ替えなど）</summary>
		public delegate void BeforePrint(ref HandDocument document_, DataGridView GridView_);

		public event RangeButtonClick onRangeButtonClick;
		public event BeforePrint onBeforePrint;

		/// <summary>
		/// 印刷範囲の１件のキー（ColumnName は「C2=」のように比較演算子まで）
		/// </summary>
		public class RangeKey
		{
			/// <summary>
			/// Includes the comparison operator, e.g. ColumnName "C2=" with Key 3.
			/// </summary>
			public string ColumnName { get; private set; }
			public int Key { get; private set; }

			public RangeKey(string ColumnName_, int Key_)
			{
				this.ColumnName = ColumnName_;
				this.Key = Key_;
			}
		}

		/// <summary>
		/// 使えないときは灰色で表示し、クリックを受けないチェックボックスのセルです。
		/// </summary>
		public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
		{
			private bool _EnabledCell = true;

			public bool EnabledCell
			{
				get { return this._EnabledCell; }
				set
				{
					this._EnabledCell = value;
					// A cell not yet in a grid row (RowIndex -1) only stores the flag. ReadOnly is
					// applied once the cell is attached.
					if (this.DataGridView != null && this.RowIndex >= 0)
					{
						this.ReadOnly = !value;
					}
				}
			}

			public override object Clone()
			{
				// The grid clones the column's template cell for new rows. Without copying the
				// flag, a clone would fall back to enabled.
				DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)base.Clone();
				cell._EnabledCell = this._EnabledCell;
				return cell;
			}

			protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
			{
				if (this._EnabledCell)
				{
					base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
					return;
				}
				// When disabled, everything is painted except the check glyph, then a disabled
				// unchecked box is drawn centered. The cell value is not shown.
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
				Size size = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedDisabled);
				CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - size.Width) / 2, cellBounds.Y + (cellBounds.Height - size.Height) / 2), CheckBoxState.UncheckedDisabled);
			}
		}

		/// <summary>
		/// 使えないときは灰色で表示し、クリックを受けないボタンのセルです。
		/// </summary>
		public class DataGridViewDisableButtonCell : DataGridViewButtonCell
		{
			public bool EnabledCell { get; set; } = true;

			public override object Clone()
			{
				DataGridViewDisableButtonCell cell = (DataGridViewDisableButtonCell)base.Clone();
				cell.EnabledCell = this.EnabledCell;
				return cell;
			}

			protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
			{
				if (this.EnabledCell)
				{
					base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
					return;
				}
				// When disabled, only the background and border are painted, then a disabled
				// button inset 2 px on each side.
				base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & (DataGridViewPaintParts.Background | DataGridViewPaintParts.Border));
				Rectangle button = new Rectangle(cellBounds.X + 2, cellBounds.Y + 2, cellBounds.Width - 4, cellBounds.Height - 4);
				ButtonRenderer.DrawButton(graphics, button, formattedValue as string, cellStyle.Font, false, PushButtonState.Disabled);
			}
		}
		#endregion

		#region 帳票の一覧
		/// <summary>区分ごとの帳票ID（一覧に出すかは IsID で決めます）</summary>
		private static readonly Dictionary<string, string[]> _PrintIDs = new Dictionary<string, string[]>
		{
			{ "基本情報", new string[] { "KKIHON", "KZYUZO" } },
			{ "税理士情報", new string[] { "KZDIRS", "KZTPS1", "KZTS12", "KZTS13", "KZTS14", "KZTPS2", "KZTS22", "KZTS23", "KZTS24",
				"KZDIRZ", "KZTPZ1", "KZTZ12", "KZTZ13", "KZTZ14", "KZTPZ2", "KZTZ22", "KZTZ23", "KZTZ24" } },
			{ "評価明細", new string[] { "HTOTI1", "HTOTI2", "HTOTI3", "HTOTI4", "HSYAK1", "HSYAK2", "HNOUTI", "HEIGYO", "HZYOZY", "HTENTO",
				"HHZ010", "HHZ012", "HHZ020", "HHZ030", "HHZ040", "HHZ050", "HHZ060", "HHZ070", "HHZ080", "HHZ0C1", "HTEIKI", "HYOKIN", "HSANRI", "HHAIGU" } },
			{ "相続税申告書", new string[] { "SZAIRI", "S01000", "S01001", "S02000", "S010F1", "S010F2", "S03000", "S04000", "S04020", "S040F1",
				"S05000", "S050F0", "S050F1", "S06000", "S07000", "S08000", "S08200", "S082F1", "S082F2", "S082F3", "S08220", "S08221", "S08222",
				"S08300", "S08400", "S084F1", "S08500", "S085F1", "S08800", "S09000", "S10000", "S11000", "S11200", "S11F10", "S11F11", "S11F12",
				"S11F13", "S11F14", "S11F20", "S11F21", "S11F2X", "S11F23", "S11F24", "S11F30", "S11F40", "S11F41", "S12000", "S13000", "S14000",
				"S15000", "S15001" } },
			{ "相続税申告書（カラー）", new string[] { "S01000_C", "S08800_C", "S11F11_C", "S15000_C" } },
			{ "その他", new string[] { "CRZ310_H", "CRZ310", "CRZ991", "RISIZE", "CRZ160", "TEZ020", "MUL010", "ISANBU", "TEA068" } },
			{ "贈与税（白紙印刷）", new string[] { "KSA010_T", "KSA011_T", "KSA020_T", "KSA010_H", "KSA011_H", "KSA020_H", "TEA065", "KSB010" } },
		};

		/// <summary>
		/// These indexes must match the column order added in InitGrid.
		/// </summary>
		private const int ColPrint = 3;
		private const int ColTarget = 5;
		private const int ColRange = 6;
		private const int ColRangeText = 7;
		private const int ColID = 8;
		#endregion

		#region フィールド
		/// <summary>帳票IDごとの印刷範囲の選択（bool[]。長さ 0 は範囲の無い帳票）</summary>
		protected Hashtable RangeSelection = new Hashtable();
		/// <summary>帳票IDごとの印刷範囲のキー（RangeKey[]）</summary>
		protected Hashtable RangeKeys = new Hashtable();
		/// <summary>帳票IDごとの印刷範囲を選ぶ表の名前</summary>
		protected Hashtable DBTableName = new Hashtable();
		/// <summary>帳票のレイアウト集（帳票名を取ります）</summary>
		protected string PRINTDATADLL = string.Empty;

		protected UltraTabControl tabPrintList;
		protected UltraTabPageControl tabPage1;
		protected UltraTabPageControl tabPage2;
		protected UltraTabPageControl tabPage3;
		protected UltraTabPageControl tabPage4;
		protected UltraTabPageControl tabPage5;
		protected UltraTabPageControl tabPage6;
		protected UltraTabPageControl tabPage7;
		protected UltraTabPageControl tabPage8;
		protected HandDataGridView handDataGridView1;
		protected HandDataGridView handDataGridView2;
		protected HandDataGridView handDataGridView3;
		protected HandDataGridView handDataGridView4;
		protected HandDataGridView handDataGridView5;
		protected HandDataGridView handDataGridView6;
		protected HandDataGridView handDataGridView7;
		protected HandDataGridView handDataGridView8;
		protected Panel panel1;
		protected Panel panel6;
		protected Panel panel8;
		protected Panel panel9;
		protected CheckBox checkBoxZeirishi_Iraisha;
		protected CheckBox checkBoxSin_ExceptZaisan;
		protected CheckBox checkBoxSin_ExceptHikae;
		protected CheckBox checkBoxZouyo_zyuzosha;
		#endregion

		public SozokuPrintHakushiDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>印刷する帳票の一覧（タブ「一覧」を除く）</summary>
		private HandDataGridView[] PrintGrids
		{
			get
			{
				return new HandDataGridView[] { this.handDataGridView1, this.handDataGridView2, this.handDataGridView3, this.handDataGridView4,
					this.handDataGridView5, this.handDataGridView6, this.handDataGridView7 };
			}
		}

		#region 派生クラスで判定する処理
		/// <summary>一覧のタブにマイナンバーを印字する帳票があるか（あれば１部ずつ印刷します）</summary>
		protected virtual bool IsMyNumberPrint(HandDataGridView DataGridView_)
		{
			return false;
		}

		/// <summary>１行の帳票がマイナンバーを印字するか</summary>
		protected virtual bool IsMyNumberPrint(DataGridViewRow DataGridView_)
		{
			return false;
		}

		/// <summary>一覧のタブに控用の一部を印刷しない帳票があるか</summary>
		protected virtual bool IsItibuHikaePrint(HandDataGridView DataGridView_)
		{
			return false;
		}

		/// <summary>１行の帳票が控用を印刷しない帳票か</summary>
		protected virtual bool IsItibuHikaePrint(DataGridViewRow DataGridView_)
		{
			return false;
		}

		/// <summary>控用を印刷する描画クラスを返します（控用を印刷しない帳票を除きます）</summary>
		protected virtual ArrayList IsRemoveItibuHikae(ArrayList DrawClassList_)
		{
			return DrawClassList_;
		}

		/// <summary>帳票を区分（form_）の一覧に出すか</summary>
		protected virtual bool IsID(string ID_, string form_)
		{
			return true;
		}

		/// <summary>帳票に印刷範囲があれば RangeSelection・RangeKeys を作って true を返します</summary>
		protected virtual bool IsRange(string ID_)
		{
			return false;
		}

		/// <summary>帳票の印刷クラスを作ります</summary>
		protected virtual SozokuPrintClass LoadPrintClass(string ID_)
		{
			return PrintSozoku.Load(ID_, this.DataManager);
		}

		/// <summary>帳票の印刷対象（提出用 1・控用 4）を _targetflags に加えます</summary>
		protected virtual void SozokuPrintHantei(DataGridViewRow _row, DataGridViewCell _cell, ref int _targetflags)
		{
			_targetflags = _targetflags | PrintTarget.提出用Flag;
		}

		/// <summary>帳票を印刷するか（印刷範囲の対象があるか）</summary>
		protected virtual bool IsPrintHantei(string ID_)
		{
			bool[] selection = this.RangeSelection[ID_] as bool[];
			return selection == null || selection.Length == 0 || Array.IndexOf(selection, true) >= 0;
		}

		/// <summary>帳票（その年の帳票ID）に入力があるか（全選択の対象）</summary>
		protected virtual bool onSelectAll(DataManager dm_, string CellID_)
		{
			return false;
		}
		#endregion

		#region 一覧の作成
		/// <summary>
		/// 区分（category_）の帳票の一覧を作ります。
		/// </summary>
		protected void SetHandGridView(HandDataGridView grid_, string category_)
		{
			// InitGrid runs only on a grid with no columns, so the event handlers are attached
			// once.
			if (grid_.Columns.Count == 0)
			{
				this.InitGrid(grid_);
			}
			grid_.Rows.Clear();
			string[] ids;
			if (!_PrintIDs.TryGetValue(category_, out ids))
			{
				return;
			}
			// The category up to the first full-width parenthesis, e.g. "相続税申告書（カラー）" gives
			// "相続税申告書".
			string form = category_.Split('（')[0];
			foreach (string id in ids)
			{
				if (!this.IsID(id, form))
				{
					continue;
				}
				bool range = false;
				// If IsRange throws, the form is treated as having no range.
				try
				{
					range = this.IsRange(id);
				}
				catch
				{
				}
				if (!range)
				{
					// An empty array marks a form without a range. IsPrintHantei then always
					// prints it and RangeText shows nothing.
					this.RangeSelection[id] = new bool[0];
				}
				string no;
				string title;
				this.GetTitle(id, out no, out title);
				// Values follow the column order 0 to 8. Print starts unchecked.
				int i = grid_.Rows.Add(category_, no, title, false, this.HasInput(id) ? "あり" : string.Empty, string.Empty, "範囲", this.RangeText(id), id);
				((DataGridViewDisableButtonCell)grid_.Rows[i].Cells[ColRange]).EnabledCell = range;
			}
		}

		private void InitGrid(HandDataGridView grid_)
		{
			grid_.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			grid_.Columns.Add("Kubun", "区分");
			grid_.Columns.Add("No", "番号");
			grid_.Columns.Add("Title", "帳票名");
			grid_.Columns.Add(new DataGridViewColumn(new DataGridViewDisableCheckBoxCell()) { Name = "Print", HeaderText = "印刷" });
			grid_.Columns.Add("Input", "入力");
			grid_.Columns.Add("Target", "対象");
			grid_.Columns.Add(new DataGridViewColumn(new DataGridViewDisableButtonCell()) { Name = "Range", HeaderText = "範囲" });
			grid_.Columns.Add("RangeText", "印刷対象");
			grid_.Columns.Add("ID", "ID");
			grid_.Columns[ColID].Visible = false;
			grid_.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			foreach (DataGridViewColumn c in grid_.Columns)
			{
				// Only the print column is editable.
				c.ReadOnly = c.Index != ColPrint;
				c.SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			grid_.CurrentCellDirtyStateChanged += new EventHandler(this.Grid_CurrentCellDirtyStateChanged);
			grid_.CellContentClick += new DataGridViewCellEventHandler(this.Grid_CellContentClick);
		}

		/// <summary>帳票の番号と名前（帳票メニュー、なければレイアウト集の名前）</summary>
		private void GetTitle(string ID_, out string no_, out string title_)
		{
			no_ = string.Empty;
			// Lookup order: the menu name for the full ID, then the menu name for the part before
			// "_", then the layout name. "S01000_C" falls back to "S01000".
			title_ = this.MenuName(ID_) ?? this.MenuName(ID_.Split('_')[0]) ?? FormLayout.Get(this.PRINTDATADLL, ID_).Name;
			int space = title_.IndexOfAny(new char[] { '　', ' ' });
			if (title_.StartsWith("第") && space > 0)
			{
				no_ = title_.Substring(0, space);
				title_ = title_.Substring(space + 1).Trim();
			}
		}

		private string MenuName(string ID_)
		{
			try
			{
				// Single quotes are doubled so the ID stays one filter literal.
				DataRow[] rows = this.DataManager.T.Tables["MainMenu"].Select("ID='" + ID_.Replace("'", "''") + "'");
				return rows.Length > 0 ? rows[0]["MEI"].ToString() : null;
			}
			catch
			{
			}
			return null;
		}

		/// <summary>帳票（その年の帳票ID = 「_」の前）に入力があるか</summary>
		private bool HasInput(string ID_)
		{
			try
			{
				// Uses the ID before "_". An exception counts as no input.
				return this.DataManager != null && this.onSelectAll(this.DataManager, ID_.Split('_')[0]);
			}
			catch
			{
			}
			return false;
		}

		/// <summary>印刷範囲の表示（選んだ件数／件数）</summary>
		private string RangeText(string ID_)
		{
			bool[] selection = this.RangeSelection[ID_] as bool[];
			if (selection == null || selection.Length == 0)
			{
				return string.Empty;
			}
			int n = 0;
			foreach (bool b in selection)
			{
				n += b ? 1 : 0;
			}
			// For example, 2 of 5 selected gives "2／5件".
			return n.ToString() + "／" + selection.Length.ToString() + "件";
		}

		private void Grid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell)
			{
				// Commits the checkbox edit immediately, so Value reflects the click before the
				// cell loses focus.
				grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView grid = (DataGridView)sender;
			// Only clicks on the range column of the seven print grids are handled. The 一覧 grid is
			// excluded.
			if (e.RowIndex < 0 || e.ColumnIndex != ColRange || Array.IndexOf(this.PrintGrids, grid) < 0)
			{
				return;
			}
			DataGridViewRow row = grid.Rows[e.RowIndex];
			if (!((DataGridViewDisableButtonCell)row.Cells[ColRange]).EnabledCell || this.onRangeButtonClick == null)
			{
				return;
			}
			string id = row.Cells[ColID].Value.ToString();
			this.onRangeButtonClick(id, row.Cells[2].Value.ToString());
			// The handler may change the selection of any ID, so the range text is refreshed in
			// every grid. Rows without a range keep their empty text.
			foreach (HandDataGridView g in this.PrintGrids)
			{
				foreach (DataGridViewRow r in g.Rows)
				{
					string rid = r.Cells[ColID].Value.ToString();
					if (this.RangeSelection[rid] is bool[] && ((bool[])this.RangeSelection[rid]).Length > 0)
					{
						r.Cells[ColRangeText].Value = this.RangeText(rid);
					}
				}
			}
		}

		private void buttonAllSelect_Click(object sender, EventArgs e)
		{
			HandDataGridView grid = this.ActiveGrid;
			// Select-all never applies to the 一覧 tab.
			if (grid == null || grid == this.handDataGridView8)
			{
				return;
			}
			foreach (DataGridViewRow row in grid.Rows)
			{
				// Only checks enabled rows that have input. It never unchecks a row.
				if (((DataGridViewDisableCheckBoxCell)row.Cells[ColPrint]).EnabledCell && this.HasInput(row.Cells[ColID].Value.ToString()))
				{
					row.Cells[ColPrint].Value = true;
				}
			}
		}

		/// <summary>選んでいるタブの一覧</summary>
		private HandDataGridView ActiveGrid
		{
			get
			{
				if (this.tabPrintList.SelectedTab == null || this.tabPrintList.SelectedTab.TabPage == null)
				{
					return null;
				}
				// Only direct children of the tab page are searched.
				foreach (Control c in this.tabPrintList.SelectedTab.TabPage.Controls)
				{
					if (c is HandDataGridView)
					{
						return (HandDataGridView)c;
					}
				}
				return null;
			}
		}

		/// <summary>「一覧」タブ：印刷する帳票をタブの順に表示します</summary>
		private void tabPrintList_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// The list is rebuilt each time the 一覧 tab is shown, so it reflects the current
			// checks.
			if (e.Tab == null || e.Tab.TabPage != this.tabPage8)
			{
				return;
			}
			HandDataGridView list = this.handDataGridView8;
			if (list.Columns.Count == 0)
			{
				this.InitGrid(list);
				list.Columns[ColPrint].Visible = false;
				list.Columns[ColRange].Visible = false;
			}
			list.Rows.Clear();
			foreach (HandDataGridView grid in this.PrintGrids)
			{
				foreach (DataGridViewRow row in grid.Rows)
				{
					if (!this.IsChecked(row))
					{
						continue;
					}
					int flags = 0;
					this.SozokuPrintHantei(row, row.Cells[ColPrint], ref flags);
					// Control text is dropped for forms whose 控用 is not printed. "（１部ずつ）" marks a
					// form printed one copy at a time.
					string target = ((flags & PrintTarget.提出用Flag) != 0 ? "提出用" : string.Empty)
						+ ((flags & PrintTarget.控用Flag) != 0 && !this.IsItibuHikaePrint(row) ? "控用" : string.Empty)
						+ (this.IsMyNumberPrint(row) ? "（１部ずつ）" : string.Empty);
					list.Rows.Add(row.Cells[0].Value, row.Cells[1].Value, row.Cells[2].Value, true, row.Cells[4].Value, target, string.Empty, row.Cells[ColRangeText].Value, row.Cells[ColID].Value);
				}
			}
		}

		private bool IsChecked(DataGridViewRow row_)
		{
			object v = row_.Cells[ColPrint].Value;
			// Unchecked or disabled rows never print.
			return v is bool && (bool)v && ((DataGridViewDisableCheckBoxCell)row_.Cells[ColPrint]).EnabledCell;
		}
		#endregion

		#region 印刷
		/// <summary>
		/// タブごとに、チェックした帳票を印刷範囲に絞って１つのドキュメントにし、印刷します。
		/// マイナンバーを印字する帳票は別のドキュメントで１部ずつ印刷します（-1 中断、-2 印刷なし、0 終了）。
		/// </summary>
		protected override int OnPrintOut()
		{
			// The result stays -2 unless some list printed. An abort (-1) returns at once and
			// skips the remaining tabs.
			int result = -2;
			foreach (HandDataGridView grid in this.PrintGrids)
			{
				ArrayList normal = new ArrayList();
				ArrayList myNumber = new ArrayList();
				// A row goes to the per-copy list only when its tab also reports a my-number form.
				bool isMyNumber = this.IsMyNumberPrint(grid);
				foreach (DataGridViewRow row in grid.Rows)
				{
					string id = row.Cells[ColID].Value.ToString();
					if (!this.IsChecked(row) || !this.IsPrintHantei(id))
					{
						continue;
					}
					SozokuPrintClass pc = this.LoadPrintClass(id);
					this.SetRange(pc, id);
					int flags = 0;
					this.SozokuPrintHantei(row, row.Cells[ColPrint], ref flags);
					foreach (DrawClass dc in pc.DrawClasses)
					{
						// The chosen targets are masked by what the draw class supports. Classes
						// left with no target are not printed.
						dc.TargetFlags = flags & dc.Target.Target;
						if (dc.TargetFlags != 0)
						{
							(isMyNumber && this.IsMyNumberPrint(row) ? myNumber : normal).Add(dc);
						}
					}
				}
				// Each tab prints its normal list before its my-number list.
				foreach (ArrayList list in new ArrayList[] { normal, myNumber })
				{
					int ret = this.PrintList(grid, list, list == myNumber);
					if (ret == -1)
					{
						return -1;
					}
					if (ret == 0)
					{
						result = 0;
					}
				}
			}
			return result;
		}

		/// <summary>印刷範囲で選んだキーの行に絞ります</summary>
		private void SetRange(SozokuPrintClass pc_, string ID_)
		{
			RangeKey[] keys = this.RangeKeys[ID_] as RangeKey[];
			bool[] selection = this.RangeSelection[ID_] as bool[];
			// With no keys or no selection, every item is printed.
			if (keys == null || selection == null || keys.Length == 0)
			{
				pc_.SetSelectedItems();
				return;
			}
			List<string> columns = new List<string>();
			List<int> values = new List<int>();
			// Loops over the shorter of the two arrays.
			for (int i = 0; i < keys.Length && i < selection.Length; i++)
			{
				if (selection[i])
				{
					columns.Add(keys[i].ColumnName);
					values.Add(keys[i].Key);
				}
			}
			pc_.SetSelectedItems(columns, values);
		}

		/// <summary>描画クラスの一覧を１つのドキュメントにして印刷します</summary>
		private int PrintList(HandDataGridView grid_, ArrayList drawClasses_, bool isMyNumber_)
		{
			if (drawClasses_.Count == 0)
			{
				return -2;
			}
			// 控用 is cleared from every draw class that IsRemoveItibuHikae does not return.
			if (this.IsItibuHikaePrint(grid_))
			{
				ArrayList hikae = this.IsRemoveItibuHikae(drawClasses_);
				foreach (DrawClass dc in drawClasses_)
				{
					if (!hikae.Contains(dc))
					{
						dc.TargetFlags &= ~PrintTarget.控用Flag;
					}
				}
			}
			HandDocument document = new SozokDocument();
			// document.PrinterSettings is assigned this same settings object and may be set to 1
			// copy below, so the count is restored in finally.
			short copies = this.Printer.PrinterSettings.Copies;
			try
			{
				document.DrawClassList.AddRange(drawClasses_);
				if (this.onBeforePrint != null)
				{
					// The handler takes the document by ref and may replace or empty it.
					this.onBeforePrint(ref document, grid_);
				}
				// Returns -2 if the handler left no draw classes. The finally block still restores
				// copies and disposes.
				if (document.DrawClassList.Count == 0)
				{
					return -2;
				}
				document.DocumentName = ((DrawClass)document.DrawClassList[0]).DocumentName;
				document.PrinterSettings = this.Printer.PrinterSettings;
				document.PrintableRect = this.Printer.PrintableRect;
				document.RepeatCount = this.RepeatCount;
				// If the handler swapped in another HandDocument type, the per-copy path is
				// skipped and the document prints normally.
				SozokDocument sozokDocument = document as SozokDocument;
				if (isMyNumber_ && sozokDocument != null)
				{
					sozokDocument.IsMyNumberPrintHantei = true;
					// The copies are looped in SozokDocument while the printer prints 1 per pass.
					// With Copies 2, two passes run with RepeatCount 0 and 1.
					sozokDocument.IsCopies = this.Copies;
					document.PrinterSettings.Copies = 1;
					sozokDocument.Print();
				}
				else
				{
					document.Print();
				}
				return document.IsAbort ? -1 : 0;
			}
			finally
			{
				this.Printer.PrinterSettings.Copies = copies;
				document.Dispose();
			}
		}
		#endregion

		private void InitializeComponent()
		{
			this.tabPrintList = new UltraTabControl();
			this.tabPage1 = new UltraTabPageControl();
			this.tabPage2 = new UltraTabPageControl();
			this.tabPage3 = new UltraTabPageControl();
			this.tabPage4 = new UltraTabPageControl();
			this.tabPage5 = new UltraTabPageControl();
			this.tabPage6 = new UltraTabPageControl();
			this.tabPage7 = new UltraTabPageControl();
			this.tabPage8 = new UltraTabPageControl();
			this.handDataGridView1 = new HandDataGridView();
			this.handDataGridView2 = new HandDataGridView();
			this.handDataGridView3 = new HandDataGridView();
			this.handDataGridView4 = new HandDataGridView();
			this.handDataGridView5 = new HandDataGridView();
			this.handDataGridView6 = new HandDataGridView();
			this.handDataGridView7 = new HandDataGridView();
			this.handDataGridView8 = new HandDataGridView();
			this.panel1 = new Panel();
			this.panel6 = new Panel();
			this.panel8 = new Panel();
			this.panel9 = new Panel();
			this.checkBoxZeirishi_Iraisha = new CheckBox();
			this.checkBoxSin_ExceptZaisan = new CheckBox();
			this.checkBoxSin_ExceptHikae = new CheckBox();
			this.checkBoxZouyo_zyuzosha = new CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).BeginInit();
			this.tabPrintList.SuspendLayout();
			this.SuspendLayout();

			HandDataGridView[] grids = { this.handDataGridView1, this.handDataGridView2, this.handDataGridView3, this.handDataGridView4,
				this.handDataGridView5, this.handDataGridView6, this.handDataGridView7, this.handDataGridView8 };
			UltraTabPageControl[] pages = { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8 };
			UltraTab[] tabs = new UltraTab[pages.Length];
			for (int i = 0; i < pages.Length; i++)
			{
				grids[i].Dock = DockStyle.Fill;
				grids[i].Name = "handDataGridView" + (i + 1).ToString();
				grids[i].TabIndex = 0;
				pages[i].Name = "tabPage" + (i + 1).ToString();
				pages[i].Controls.Add(grids[i]);
				this.tabPrintList.Controls.Add(pages[i]);
				tabs[i] = new UltraTab();
				tabs[i].TabPage = pages[i];
				tabs[i].Text = pages[i].Name;
			}
			tabs[7].Text = "一覧";
			// 
			// 税理士情報：依頼者ごと
			// 
			this.checkBoxZeirishi_Iraisha.AutoSize = true;
			this.checkBoxZeirishi_Iraisha.Location = new Point(8, 6);
			this.checkBoxZeirishi_Iraisha.Name = "checkBoxZeirishi_Iraisha";
			this.checkBoxZeirishi_Iraisha.Text = "依頼者ごとに並べて印刷する";
			this.panel1.Controls.Add(this.checkBoxZeirishi_Iraisha);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Height = 32;
			this.panel1.Name = "panel1";
			this.tabPage2.Controls.Add(this.panel1);
			// 
			// 相続税申告書：財産リスト・控用
			// 
			this.checkBoxSin_ExceptZaisan.AutoSize = true;
			this.checkBoxSin_ExceptZaisan.Location = new Point(8, 6);
			this.checkBoxSin_ExceptZaisan.Name = "checkBoxSin_ExceptZaisan";
			this.checkBoxSin_ExceptZaisan.Text = "財産リストを印刷しない";
			this.checkBoxSin_ExceptHikae.AutoSize = true;
			this.checkBoxSin_ExceptHikae.Location = new Point(240, 6);
			this.checkBoxSin_ExceptHikae.Name = "checkBoxSin_ExceptHikae";
			this.checkBoxSin_ExceptHikae.Text = "財産リスト・第1表などの控用を印刷しない";
			this.panel6.Controls.Add(this.checkBoxSin_ExceptZaisan);
			this.panel6.Controls.Add(this.checkBoxSin_ExceptHikae);
			this.panel6.Dock = DockStyle.Bottom;
			this.panel6.Height = 32;
			this.panel6.Name = "panel6";
			this.tabPage4.Controls.Add(this.panel6);
			// 
			// 贈与税：受贈者ごと
			// 
			this.checkBoxZouyo_zyuzosha.AutoSize = true;
			this.checkBoxZouyo_zyuzosha.Location = new Point(8, 6);
			this.checkBoxZouyo_zyuzosha.Name = "checkBoxZouyo_zyuzosha";
			this.checkBoxZouyo_zyuzosha.Text = "受贈者ごとに並べて印刷する";
			this.panel9.Controls.Add(this.checkBoxZouyo_zyuzosha);
			this.panel9.Dock = DockStyle.Bottom;
			this.panel9.Height = 32;
			this.panel9.Name = "panel9";
			this.tabPage7.Controls.Add(this.panel9);
			// 
			// 一覧
			// 
			this.panel8.Controls.Add(this.handDataGridView8);
			this.panel8.Dock = DockStyle.Fill;
			this.panel8.Name = "panel8";
			this.tabPage8.Controls.Add(this.panel8);
			// 一覧（Fill）は帯（Bottom）の残りを使うので前面に置きます
			foreach (HandDataGridView grid in grids)
			{
				grid.BringToFront();
			}
			// 
			// tabPrintList
			// 
			this.tabPrintList.Dock = DockStyle.Fill;
			this.tabPrintList.Name = "tabPrintList";
			this.tabPrintList.Tabs.AddRange(tabs);
			this.tabPrintList.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tabPrintList_SelectedTabChanged);
			this.panel3.Controls.Add(this.tabPrintList);
			// 
			// buttonAllSelect
			// 
			this.buttonAllSelect.Visible = true;
			this.buttonAllSelect.Click += new EventHandler(this.buttonAllSelect_Click);
			// 
			// SozokuPrintHakushiDialog
			// 
			this.Name = "SozokuPrintHakushiDialog";
			this.Text = "白紙印刷";
			((System.ComponentModel.ISupportInitialize)(this.tabPrintList)).EndInit();
			this.tabPrintList.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
