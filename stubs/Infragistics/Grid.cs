// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinGrid: a DataGridView that shows the
// list behind DataSource/DataMember (a DataTable, DataView, DataSet member or UltraDataSource),
// one row per item, and writes cell edits back to the item. The layout (band 0's columns, the
// Override) maps onto the DataGridView's columns and styles. The band may hold unbound columns
// (kept per item while the list changes). Rows hide, select, activate and sort; InitializeLayout,
// AfterSelectChange and AfterRowActivate are raised as the grid binds and the user moves.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
	public enum SelectType { Default, None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
	public enum ScrollStyle { Default, Deferred, Immediate }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ViewStyle { SingleBand, MultiBand }
	public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
	public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
	public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
	public enum FilterClearButtonLocation { Default, Hidden, Row, Cell, RowAndCell, FilterRow }
	public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
	public enum AllowAddNew { Default, Yes, No, TemplateOnBottom, TemplateOnTop, FixedAddRowOnBottom, FixedAddRowOnTop }
	public enum RowFilterAction { Default, HideFilteredOutRows, DisableFilteredOutRows, AppearancesOnly }
	public enum RowSizing { Default, Fixed, Free, Synchronized, AutoFixed, AutoFree }
	public enum AllowColSizing { Default, None, Free, Synchronized }
	public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { this.Layout = layout; }

		public UltraGridLayout Layout { get; private set; }
	}

	public class AfterSelectChangeEventArgs : EventArgs
	{
		public AfterSelectChangeEventArgs(Type type) { this.Type = type; }

		/// <summary>The kind of object whose selection changed.</summary>
		public Type Type { get; private set; }
	}

	/// <summary>
	/// Only kept in this stub, since it shows no group-by box. Infragistics shows one above the
	/// rows when the layout's ViewStyleBand is OutlookGroupBy.
	/// </summary>
	public class GroupByBox
	{
		public UIElementBorderStyle BorderStyle { get; set; }
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public Appearance PromptAppearance { get; set; }
	}

	/// <summary>Settings of the grid or of a band; a band's settings win over the layout's where set.</summary>
	public class UltraGridOverride
	{
		private readonly Action changed;
		private HeaderClickAction headerClickAction;
		private CellClickAction cellClickAction;
		private SelectType selectTypeRow;
		private DefaultableBoolean rowSelectors;
		private AllowColSizing allowColSizing;
		private RowSizing rowSizing;
		private Appearance headerAppearance, cellAppearance, rowAppearance, selectedRowAppearance, rowAlternateAppearance;

		internal UltraGridOverride(Action changed) { this.changed = changed; }

		public HeaderClickAction HeaderClickAction { get { return this.headerClickAction; } set { this.headerClickAction = value; this.changed(); } }
		public CellClickAction CellClickAction { get { return this.cellClickAction; } set { this.cellClickAction = value; this.changed(); } }
		public SelectType SelectTypeRow { get { return this.selectTypeRow; } set { this.selectTypeRow = value; this.changed(); } }
		public DefaultableBoolean RowSelectors { get { return this.rowSelectors; } set { this.rowSelectors = value; this.changed(); } }
		public AllowColSizing AllowColSizing { get { return this.allowColSizing; } set { this.allowColSizing = value; this.changed(); } }
		public RowSizing RowSizing { get { return this.rowSizing; } set { this.rowSizing = value; this.changed(); } }
		public Appearance HeaderAppearance { get { return this.Get(ref this.headerAppearance); } set { this.Set(ref this.headerAppearance, value); } }
		public Appearance CellAppearance { get { return this.Get(ref this.cellAppearance); } set { this.Set(ref this.cellAppearance, value); } }
		public Appearance RowAppearance { get { return this.Get(ref this.rowAppearance); } set { this.Set(ref this.rowAppearance, value); } }
		public Appearance SelectedRowAppearance { get { return this.Get(ref this.selectedRowAppearance); } set { this.Set(ref this.selectedRowAppearance, value); } }
		public Appearance RowAlternateAppearance { get { return this.Get(ref this.rowAlternateAppearance); } set { this.Set(ref this.rowAlternateAppearance, value); } }

		/// <summary>
		/// Only kept in this stub, with no effect on the grid. Infragistics acts on them: for
		/// example, AllowAddNew adds a row for new items and AllowRowFiltering a filter row.
		/// </summary>
		public SelectType SelectTypeCell { get; set; }
		public SelectType SelectTypeCol { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
		public RowFilterAction RowFilterAction { get; set; }
		public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public int CellPadding { get; set; }
		// Looks only: made on first use, so that designer code can set their colours.
		public Appearance ActiveCellAppearance { get { return this.lActiveCellAppearance ?? (this.lActiveCellAppearance = new Appearance()); } set { this.lActiveCellAppearance = value; } }
		public Appearance ActiveRowAppearance { get { return this.lActiveRowAppearance ?? (this.lActiveRowAppearance = new Appearance()); } set { this.lActiveRowAppearance = value; } }
		public Appearance CardAreaAppearance { get { return this.lCardAreaAppearance ?? (this.lCardAreaAppearance = new Appearance()); } set { this.lCardAreaAppearance = value; } }
		public Appearance EditCellAppearance { get { return this.lEditCellAppearance ?? (this.lEditCellAppearance = new Appearance()); } set { this.lEditCellAppearance = value; } }
		public Appearance GroupByRowAppearance { get { return this.lGroupByRowAppearance ?? (this.lGroupByRowAppearance = new Appearance()); } set { this.lGroupByRowAppearance = value; } }
		public Appearance HotTrackRowAppearance { get { return this.lHotTrackRowAppearance ?? (this.lHotTrackRowAppearance = new Appearance()); } set { this.lHotTrackRowAppearance = value; } }
		public Appearance RowSelectorAppearance { get { return this.lRowSelectorAppearance ?? (this.lRowSelectorAppearance = new Appearance()); } set { this.lRowSelectorAppearance = value; } }
		public Appearance TemplateAddRowAppearance { get { return this.lTemplateAddRowAppearance ?? (this.lTemplateAddRowAppearance = new Appearance()); } set { this.lTemplateAddRowAppearance = value; } }
		private Appearance lActiveCellAppearance, lActiveRowAppearance, lCardAreaAppearance, lEditCellAppearance, lGroupByRowAppearance, lHotTrackRowAppearance, lRowSelectorAppearance, lTemplateAddRowAppearance;

		internal Appearance PeekHeader() { return this.headerAppearance; }
		internal Appearance PeekCell() { return this.cellAppearance; }
		internal Appearance PeekRow() { return this.rowAppearance; }
		internal Appearance PeekSelected() { return this.selectedRowAppearance; }
		internal Appearance PeekAlternate() { return this.rowAlternateAppearance; }

		private Appearance Get(ref Appearance field)
		{
			if (field == null)
			{
				this.Set(ref field, new Appearance());
			}
			return field;
		}

		private void Set(ref Appearance field, Appearance value)
		{
			field = value;
			if (value != null)
			{
				value.Changed += delegate { this.changed(); };
			}
			this.changed();
		}
	}

	public class HeaderBase
	{
		private readonly Action changed;
		private string caption;
		private int visiblePosition = -1;
		private string toolTipText;
		private Appearance appearance;

		internal HeaderBase(Action changed) { this.changed = changed; }

		public string Caption { get { return this.caption; } set { this.caption = value; this.changed(); } }
		public int VisiblePosition { get { return this.visiblePosition; } set { this.visiblePosition = value; this.changed(); } }
		public string ToolTipText { get { return this.toolTipText; } set { this.toolTipText = value; this.changed(); } }
		public Appearance Appearance
		{
			get
			{
				if (this.appearance == null)
				{
					this.Appearance = new Appearance();
				}
				return this.appearance;
			}
			set
			{
				this.appearance = value;
				if (value != null)
				{
					value.Changed += delegate { this.changed(); };
				}
				this.changed();
			}
		}
		internal Appearance PeekAppearance { get { return this.appearance; } }
	}

	public class ColumnHeader : HeaderBase
	{
		internal ColumnHeader(Action changed) : base(changed) { }
	}

	public class UltraGridColumn : KeyedSubObjectBase
	{
		private bool hidden;
		private int width = -1;
		private Activation cellActivation;
		private Appearance cellAppearance;
		private SortIndicator sortIndicator;

		public UltraGridColumn(string key) : this(key, -1) { }
		public UltraGridColumn(string key, int visiblePosition)
		{
			this.Key = key;
			this.Header = new ColumnHeader(this.Changed);
			if (visiblePosition >= 0)
			{
				this.Header.VisiblePosition = visiblePosition;
			}
		}

		internal UltraGridBand Band { get; set; }
		internal DataGridViewColumn GridColumn { get; set; }
		/// <summary>The list item property the column shows; null for an unbound column.</summary>
		internal PropertyDescriptor Property { get; set; }

		public ColumnHeader Header { get; private set; }
		public Type DataType { get; set; }
		public IComparer SortComparer { get; set; }
		public bool Hidden { get { return this.hidden; } set { this.hidden = value; this.Changed(); } }
		public Activation CellActivation { get { return this.cellActivation; } set { this.cellActivation = value; this.Changed(); } }

		public int Width
		{
			get { return this.GridColumn != null ? this.GridColumn.Width : this.width < 0 ? 100 : this.width; }
			set { this.width = value; this.Changed(); }
		}

		public Appearance CellAppearance
		{
			get
			{
				if (this.cellAppearance == null)
				{
					this.CellAppearance = new Appearance();
				}
				return this.cellAppearance;
			}
			set
			{
				this.cellAppearance = value;
				if (value != null)
				{
					value.Changed += delegate { this.Changed(); };
				}
				this.Changed();
			}
		}

		/// <summary>Setting Ascending or Descending sorts the rows by this column.</summary>
		public SortIndicator SortIndicator
		{
			get { return this.sortIndicator; }
			set
			{
				this.sortIndicator = value;
				UltraGridBase grid = this.Band == null ? null : this.Band.Grid;
				if (grid != null)
				{
					grid.SortBy(this);
				}
			}
		}

		internal int WidthSet { get { return this.width; } }
		internal Appearance PeekCellAppearance { get { return this.cellAppearance; } }

		private void Changed()
		{
			UltraGridBase grid = this.Band == null ? null : this.Band.Grid;
			if (grid != null)
			{
				grid.ApplyColumn(this);
			}
		}
	}

	public class ColumnsCollection : KeyedSubObjectsCollection<UltraGridColumn>
	{
		private readonly UltraGridBand band;

		internal ColumnsCollection(UltraGridBand band) { this.band = band; }

		/// <summary>Adds an unbound column.</summary>
		public UltraGridColumn Add(string key)
		{
			UltraGridColumn column = new UltraGridColumn(key);
			this.Add(column);
			return column;
		}

		public void AddRange(object[] columns)
		{
			foreach (object column in columns)
			{
				this.Add((UltraGridColumn)column);
			}
		}

		internal void AddQuietly(UltraGridColumn column)
		{
			column.Band = this.band;
			this.List.Add(column);
		}

		protected override void OnAdded(UltraGridColumn item)
		{
			item.Band = this.band;
			if (this.band.Grid != null)
			{
				this.band.Grid.Rebind(false);
			}
		}

		protected override void OnRemoved(UltraGridColumn item)
		{
			item.Band = null;
			if (this.band.Grid != null)
			{
				this.band.Grid.Rebind(false);
			}
		}
	}

	public class UltraGridBand : KeyedSubObjectBase
	{
		/// <summary>
		/// parentIndex is ignored here, and only band 0 is ever shown. In Infragistics it names the
		/// parent of a child band.
		/// </summary>
		public UltraGridBand(string key, int parentIndex)
		{
			this.Key = key;
			this.Columns = new ColumnsCollection(this);
			this.Header = new HeaderBase(delegate { });
			this.Override = new UltraGridOverride(delegate
			{
				if (this.Grid != null)
				{
					this.Grid.ApplyLayout();
				}
			});
		}

		internal UltraGridBase Grid { get; set; }

		public ColumnsCollection Columns { get; private set; }
		public HeaderBase Header { get; private set; }
		public UltraGridOverride Override { get; private set; }
	}

	/// <summary>The bands; band 0 is there from the start.</summary>
	public class BandsCollection : KeyedSubObjectsCollection<UltraGridBand>
	{
		private readonly UltraGridLayout layout;

		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }

		protected override void OnAdded(UltraGridBand item) { item.Grid = this.layout.Grid; }
		protected override void OnRemoved(UltraGridBand item) { item.Grid = null; }
	}

	/// <summary>Where the designer puts its bands: the first replaces band 0.</summary>
	public class BandsSerializer
	{
		private readonly UltraGridLayout layout;

		internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }

		public void Add(UltraGridBand band)
		{
			BandsCollection bands = this.layout.Bands;
			if (bands.Count == 1 && !this.layout.BandFromSerializer)
			{
				bands.Clear();
			}
			this.layout.BandFromSerializer = true;
			bands.Add(band);
			if (this.layout.Grid != null)
			{
				this.layout.Grid.Rebind(false);
			}
		}
	}

	public class UltraGridLayout
	{
		private readonly BandsCollection bands;
		private Appearance appearance;

		internal UltraGridLayout(UltraGridBase grid)
		{
			this.Grid = grid;
			this.bands = new BandsCollection(this);
			this.bands.Add(new UltraGridBand("Band 0", -1));
			this.BandsSerializer = new BandsSerializer(this);
			this.Override = new UltraGridOverride(this.Changed);
			this.GroupByBox = new GroupByBox();
		}

		internal UltraGridBase Grid { get; private set; }
		internal bool BandFromSerializer { get; set; }

		public BandsCollection Bands { get { return this.bands; } }
		public BandsSerializer BandsSerializer { get; private set; }
		public UltraGridOverride Override { get; private set; }
		public GroupByBox GroupByBox { get; private set; }
		public Appearance Appearance
		{
			get
			{
				if (this.appearance == null)
				{
					this.Appearance = new Appearance();
				}
				return this.appearance;
			}
			set
			{
				this.appearance = value;
				if (value != null)
				{
					value.Changed += delegate { this.Changed(); };
				}
				this.Changed();
			}
		}
		internal Appearance PeekAppearance { get { return this.appearance; } }

		/// <summary>
		/// Only kept in this stub. In Infragistics the scroll region limits let the user split the
		/// grid, ViewStyle MultiBand shows child bands, and CaptionVisible shows a caption above
		/// the grid.
		/// </summary>
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public TabNavigation TabNavigation { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }

		private void Changed()
		{
			if (this.Grid != null)
			{
				this.Grid.ApplyLayout();
			}
		}
	}

	public class UltraGridCell
	{
		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			this.Row = row;
			this.Column = column;
		}

		public UltraGridRow Row { get; private set; }
		public UltraGridColumn Column { get; private set; }

		private DataGridViewCell Cell { get { return this.Row.GridRow.Cells[this.Column.GridColumn.Index]; } }

		public object Value
		{
			get { return this.Cell.Value; }
			set { this.Row.Grid.SetCellValue(this.Row, this.Column, value); }
		}

		/// <summary>The text shown, or being typed when the cell is in edit mode.</summary>
		public string Text
		{
			get
			{
				UltraGridBase grid = this.Row.Grid;
				DataGridViewCell cell = this.Cell;
				if (grid.CurrentCell == cell && grid.IsCurrentCellInEditMode && grid.EditingControl != null)
				{
					return grid.EditingControl.Text;
				}
				object value = cell.Value;
				return value == null || value is DBNull ? "" : Convert.ToString(value);
			}
		}
	}

	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridRow row;

		internal CellsCollection(UltraGridRow row) { this.row = row; }

		private List<UltraGridColumn> Columns
		{
			get
			{
				List<UltraGridColumn> columns = new List<UltraGridColumn>();
				foreach (UltraGridColumn column in this.row.Grid.DisplayLayout.Bands[0].Columns)
				{
					if (column.GridColumn != null)
					{
						columns.Add(column);
					}
				}
				return columns;
			}
		}

		public int Count { get { return this.Columns.Count; } }
		public UltraGridCell this[int index] { get { return new UltraGridCell(this.row, this.Columns[index]); } }
		public UltraGridCell this[string key]
		{
			get
			{
				UltraGridColumn column = this.Columns.Find(c => c.Key == key);
				if (column == null)
				{
					throw new ArgumentException("Key not found: " + key, "key");
				}
				return new UltraGridCell(this.row, column);
			}
		}
		public UltraGridCell this[UltraGridColumn column] { get { return this[column.Key]; } }

		public bool Exists(string key) { return this.Columns.Exists(c => c.Key == key); }

		public IEnumerator<UltraGridCell> GetEnumerator()
		{
			foreach (UltraGridColumn column in this.Columns)
			{
				yield return new UltraGridCell(this.row, column);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
	}

	public class UltraGridRow
	{
		internal UltraGridRow(UltraGridBase grid, DataGridViewRow gridRow, object listObject)
		{
			this.Grid = grid;
			this.GridRow = gridRow;
			this.ListObject = listObject;
			this.Cells = new CellsCollection(this);
		}

		internal UltraGridBase Grid { get; private set; }
		internal DataGridViewRow GridRow { get; private set; }

		/// <summary>The list item the row shows.</summary>
		public object ListObject { get; private set; }
		public CellsCollection Cells { get; private set; }
		public UltraGridBand Band { get { return this.Grid.DisplayLayout.Bands[0]; } }
		/// <summary>The position among the grid's rows, as shown.</summary>
		public int Index { get { return this.GridRow.Index; } }
		/// <summary>The position of the item in the bound list.</summary>
		public int ListIndex { get { return this.Grid.ListIndexOf(this.ListObject); } }

		public bool Hidden
		{
			get { return !this.GridRow.Visible; }
			set { this.Grid.SetRowHidden(this, value); }
		}

		public bool Selected
		{
			get { return this.GridRow.Selected; }
			set
			{
				try
				{
					this.GridRow.Selected = value;
				}
				catch (InvalidOperationException)
				{
				}
			}
		}

		public bool Activated
		{
			get { return this.Grid.ActiveRow == this; }
			set
			{
				if (value)
				{
					this.Activate();
				}
			}
		}

		/// <summary>Makes this the active (current) row.</summary>
		public bool Activate() { return this.Grid.ActivateRow(this); }

		public object GetCellValue(string key) { return this.Cells[key].Value; }
		public object GetCellValue(UltraGridColumn column) { return this.Cells[column.Key].Value; }
	}

	public class RowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly UltraGridBase grid;

		internal RowsCollection(UltraGridBase grid) { this.grid = grid; }

		public int Count { get { return this.grid.GridRows.Count; } }
		public UltraGridRow this[int index] { get { return (UltraGridRow)this.grid.GridRows[index].Tag; } }

		public IEnumerator<UltraGridRow> GetEnumerator()
		{
			for (int i = 0; i < this.grid.GridRows.Count; i++)
			{
				yield return this[i];
			}
		}

		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
	}

	public class SelectedRowsCollection : IEnumerable<UltraGridRow>
	{
		private readonly List<UltraGridRow> rows;

		internal SelectedRowsCollection(List<UltraGridRow> rows) { this.rows = rows; }

		public int Count { get { return this.rows.Count; } }
		public UltraGridRow this[int index] { get { return this.rows[index]; } }
		public IEnumerator<UltraGridRow> GetEnumerator() { return this.rows.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return this.rows.GetEnumerator(); }
	}

	/// <summary>What is selected in a grid.</summary>
	public class Selected
	{
		private readonly UltraGridBase grid;

		internal Selected(UltraGridBase grid) { this.grid = grid; }

		/// <summary>The selected rows, in the order shown.</summary>
		public SelectedRowsCollection Rows
		{
			get
			{
				List<UltraGridRow> rows = new List<UltraGridRow>();
				foreach (DataGridViewRow row in this.grid.SelectedRows)
				{
					rows.Add((UltraGridRow)row.Tag);
				}
				rows.Sort((a, b) => a.Index.CompareTo(b.Index));
				return new SelectedRowsCollection(rows);
			}
		}
	}

	public abstract class UltraGridBase : DataGridView, ISupportInitialize
	{
		private object dataSource;
		private string dataMember = "";
		private IList list;
		private IBindingList bindingList;
		private PropertyDescriptorCollection properties;
		private UltraGridRow lastActive;
		private bool initializing;
		private int quiet;
		private int refreshing;
		private string sortKey;
		private ListSortDirection sortDirection;

		protected UltraGridBase()
		{
			this.AutoGenerateColumns = false;
			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.BackgroundColor = SystemColors.Window;
			this.DisplayLayout = new UltraGridLayout(this);
			this.DisplayLayout.Bands[0].Grid = this;
			this.Rows = new RowsCollection(this);
			this.Selected = new Selected(this);
			this.ApplyLayout();
		}

		public UltraGridLayout DisplayLayout { get; private set; }
		public new RowsCollection Rows { get; private set; }
		public Selected Selected { get; private set; }
		public bool UseAppStyling { get; set; }
		internal DataGridViewRowCollection GridRows { get { return base.Rows; } }

		public new object DataSource
		{
			get { return this.dataSource; }
			set { this.SetDataBinding(value, this.dataMember); }
		}

		public new string DataMember
		{
			get { return this.dataMember; }
			set { this.SetDataBinding(this.dataSource, value); }
		}

		/// <summary>The row of the current cell.</summary>
		public UltraGridRow ActiveRow
		{
			get { return this.CurrentRow == null ? null : this.CurrentRow.Tag as UltraGridRow; }
			set
			{
				if (value == null)
				{
					this.CurrentCell = null;
				}
				else
				{
					value.Activate();
				}
			}
		}

		public event InitializeLayoutEventHandler InitializeLayout;
		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event EventHandler AfterRowActivate;

		public void SetDataBinding(object dataSource, string dataMember)
		{
			if (this.bindingList != null)
			{
				this.bindingList.ListChanged -= this.OnListChanged;
				this.bindingList = null;
			}
			this.dataSource = dataSource;
			this.dataMember = dataMember ?? "";
			if (!this.initializing)
			{
				this.Rebind(true);
			}
		}

		protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e)
		{
			if (this.InitializeLayout != null)
			{
				this.InitializeLayout(this, e);
			}
		}

		protected virtual void OnAfterSelectChange(AfterSelectChangeEventArgs e)
		{
			if (this.AfterSelectChange != null)
			{
				this.AfterSelectChange(this, e);
			}
		}

		protected virtual void OnAfterRowActivate(EventArgs e)
		{
			if (this.AfterRowActivate != null)
			{
				this.AfterRowActivate(this, e);
			}
		}

		/// <summary>Reads the list and its item properties again, builds the columns and fills the rows.</summary>
		internal void Rebind(bool newSource)
		{
			if (this.initializing)
			{
				return;
			}
			if (newSource)
			{
				if (this.bindingList != null)
				{
					this.bindingList.ListChanged -= this.OnListChanged;
				}
				this.list = GetList(this.dataSource, this.dataMember);
				this.properties = GetItemProperties(this.list);
				this.bindingList = this.list as IBindingList;
				if (this.bindingList != null)
				{
					this.bindingList.ListChanged += this.OnListChanged;
				}
			}
			Dictionary<object, RowState> states = this.Snapshot();
			this.BuildColumns();
			this.Fill(states);
			if (newSource && this.dataSource != null)
			{
				this.OnInitializeLayout(new InitializeLayoutEventArgs(this.DisplayLayout));
			}
		}

		/// <summary>The list behind a DataTable, DataView, DataSet table, list source or list.</summary>
		private static IList GetList(object dataSource, string dataMember)
		{
			DataSet dataSet = dataSource as DataSet;
			if (dataSet != null)
			{
				string table = dataMember.Split('.')[0];
				return dataSet.Tables.Contains(table) ? dataSet.Tables[table].DefaultView : null;
			}
			IListSource source = dataSource as IListSource;
			return source != null ? source.GetList() : dataSource as IList;
		}

		private static PropertyDescriptorCollection GetItemProperties(IList list)
		{
			if (list == null)
			{
				return null;
			}
			if (list is ITypedList)
			{
				return ((ITypedList)list).GetItemProperties(null);
			}
			if (list.Count > 0 && list[0] != null)
			{
				return TypeDescriptor.GetProperties(list[0]);
			}
			System.Reflection.PropertyInfo indexer = list.GetType().GetProperty("Item", new[] { typeof(int) });
			return indexer == null || indexer.PropertyType == typeof(object) ? new PropertyDescriptorCollection(null) : TypeDescriptor.GetProperties(indexer.PropertyType);
		}

		private void BuildColumns()
		{
			this.quiet++;
			try
			{
				// Mono's DataGridView, cleared of its columns with rows and a current cell, leaves a cell of a row already gone (ArgumentOutOfRange)
				this.CurrentCell = null;
				base.Rows.Clear();
				base.Columns.Clear();
				UltraGridBand band = this.DisplayLayout.Bands[0];
				List<UltraGridColumn> columns = new List<UltraGridColumn>();
				if (this.properties != null)
				{
					foreach (PropertyDescriptor property in this.properties)
					{
						// List-typed properties get no column and no child band in this stub.
						// Infragistics shows such lists as child bands under each row.
						if (typeof(IList).IsAssignableFrom(property.PropertyType) && !property.PropertyType.IsArray)
						{
							continue;
						}
						UltraGridColumn column = band.Columns.Find(property.Name);
						if (column == null)
						{
							column = new UltraGridColumn(property.Name);
							band.Columns.AddQuietly(column);
						}
						column.Property = property;
						columns.Add(column);
					}
				}
				foreach (UltraGridColumn column in band.Columns)
				{
					if (!columns.Contains(column))
					{
						column.Property = null;
						columns.Add(column);
					}
				}
				foreach (UltraGridColumn column in columns)
				{
					Type type = column.Property != null ? column.Property.PropertyType : column.DataType ?? typeof(object);
					type = Nullable.GetUnderlyingType(type) ?? type;
					// Every type but bool gets a text box cell here. Infragistics picks an editor
					// by data type, such as a date picker for DateTime.
					DataGridViewColumn gridColumn = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
					gridColumn.Name = column.Key;
					gridColumn.HeaderText = column.Key;
					gridColumn.ValueType = type;
					gridColumn.Tag = column;
					column.GridColumn = gridColumn;
					base.Columns.Add(gridColumn);
				}
				foreach (UltraGridColumn column in columns)
				{
					this.ApplyColumn(column);
				}
				this.ApplyDisplayOrder();
			}
			finally
			{
				this.quiet--;
			}
		}

		private static object KeyOf(object item)
		{
			DataRowView view = item as DataRowView;
			return view != null ? view.Row : item;
		}

		/// <summary>What a row had that the list does not keep.</summary>
		private class RowState
		{
			public bool Hidden;
			public bool Selected;
			public bool Active;
			public readonly Dictionary<string, object> Unbound = new Dictionary<string, object>();
		}

		private Dictionary<object, RowState> Snapshot()
		{
			Dictionary<object, RowState> states = new Dictionary<object, RowState>();
			DataGridViewRow current = this.CurrentRow;
			foreach (DataGridViewRow row in base.Rows)
			{
				UltraGridRow wrapper = row.Tag as UltraGridRow;
				if (wrapper == null || wrapper.ListObject == null)
				{
					continue;
				}
				RowState state = new RowState { Hidden = !row.Visible, Selected = row.Selected, Active = row == current };
				foreach (DataGridViewColumn gridColumn in base.Columns)
				{
					UltraGridColumn column = (UltraGridColumn)gridColumn.Tag;
					if (column.Property == null && row.Cells[gridColumn.Index].Value != null)
					{
						state.Unbound[column.Key] = row.Cells[gridColumn.Index].Value;
					}
				}
				states[KeyOf(wrapper.ListObject)] = state;
			}
			return states;
		}

		private void Fill() { this.Fill(this.Snapshot()); }

		/// <summary>One row per list item; rows of items seen before get back their hidden and selected
		/// state, unbound values and activation. The last sort is applied again.</summary>
		private void Fill(Dictionary<object, RowState> old)
		{
			this.quiet++;
			try
			{
				base.Rows.Clear();
				if (this.list == null || base.Columns.Count == 0)
				{
					return;
				}
				List<DataGridViewRow> rows = new List<DataGridViewRow>();
				List<RowState> states = new List<RowState>();
				foreach (object item in this.list)
				{
					DataGridViewRow row = new DataGridViewRow();
					row.CreateCells(this);
					UltraGridRow wrapper = new UltraGridRow(this, row, item);
					row.Tag = wrapper;
					RowState state;
					if (old.TryGetValue(KeyOf(item), out state))
					{
						foreach (DataGridViewColumn gridColumn in base.Columns)
						{
							object value;
							if (state.Unbound.TryGetValue(gridColumn.Name, out value) && ((UltraGridColumn)gridColumn.Tag).Property == null)
							{
								row.Cells[gridColumn.Index].Value = value;
							}
						}
					}
					this.ReadCells(wrapper);
					rows.Add(row);
					states.Add(state);
				}
				base.Rows.AddRange(rows.ToArray());
				DataGridViewRow activeRow = null;
				for (int i = 0; i < rows.Count; i++)
				{
					if (states[i] == null)
					{
						continue;
					}
					if (states[i].Hidden)
					{
						rows[i].Visible = false;
					}
					else if (states[i].Selected)
					{
						((UltraGridRow)rows[i].Tag).Selected = true;
					}
					if (states[i].Active)
					{
						activeRow = rows[i];
					}
				}
				if (this.sortKey == null)
				{
					foreach (UltraGridColumn column in this.DisplayLayout.Bands[0].Columns)
					{
						if (column.SortIndicator == SortIndicator.Ascending || column.SortIndicator == SortIndicator.Descending)
						{
							this.sortKey = column.Key;
							this.sortDirection = column.SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
							break;
						}
					}
				}
				if (this.sortKey != null && base.Columns.Contains(this.sortKey))
				{
					DataGridViewColumn sorted = base.Columns[this.sortKey];
					if (sorted.SortMode == DataGridViewColumnSortMode.NotSortable)
					{
						sorted.SortMode = DataGridViewColumnSortMode.Programmatic;
					}
					this.Sort(sorted, this.sortDirection);
				}
				if (activeRow != null && activeRow.Visible)
				{
					this.ActivateRow((UltraGridRow)activeRow.Tag);
				}
			}
			finally
			{
				this.quiet--;
				this.lastActive = this.ActiveRow;
			}
		}

		protected override void OnSorted(EventArgs e)
		{
			if (this.SortedColumn != null)
			{
				this.sortKey = this.SortedColumn.Name;
				this.sortDirection = this.SortOrder == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
			}
			base.OnSorted(e);
		}

		private void ReadCells(UltraGridRow row)
		{
			foreach (DataGridViewColumn gridColumn in base.Columns)
			{
				PropertyDescriptor property = ((UltraGridColumn)gridColumn.Tag).Property;
				if (property != null)
				{
					object value = property.GetValue(row.ListObject);
					row.GridRow.Cells[gridColumn.Index].Value = value ?? DBNull.Value;
				}
			}
		}

		private void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < this.list.Count)
			{
				object key = KeyOf(this.list[e.NewIndex]);
				foreach (DataGridViewRow row in base.Rows)
				{
					UltraGridRow wrapper = (UltraGridRow)row.Tag;
					if (Equals(KeyOf(wrapper.ListObject), key))
					{
						this.quiet++;
						this.refreshing++;
						try
						{
							this.ReadCells(wrapper);
						}
						finally
						{
							this.quiet--;
							this.refreshing--;
						}
						return;
					}
				}
			}
			if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
				|| e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
			{
				this.properties = GetItemProperties(this.list);
				Dictionary<object, RowState> states = this.Snapshot();
				this.BuildColumns();
				this.Fill(states);
				return;
			}
			this.Fill();
		}

		internal int ListIndexOf(object item) { return this.list == null ? -1 : this.list.IndexOf(item); }

		/// <summary>Sets a cell, and the list item's property behind it.</summary>
		internal void SetCellValue(UltraGridRow row, UltraGridColumn column, object value)
		{
			this.quiet++;
			try
			{
				row.GridRow.Cells[column.GridColumn.Index].Value = value;
			}
			finally
			{
				this.quiet--;
			}
			this.WriteBack(row, column, value);
		}

		private void WriteBack(UltraGridRow row, UltraGridColumn column, object value)
		{
			PropertyDescriptor property = column.Property;
			if (property == null || property.IsReadOnly)
			{
				return;
			}
			Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
			if (value == null || value is DBNull || value is string && (string)value == "" && type != typeof(string))
			{
				value = DBNull.Value;
			}
			else if (!type.IsInstanceOfType(value) && type != typeof(object))
			{
				value = Convert.ChangeType(value, type);
			}
			property.SetValue(row.ListObject, value);
			IEditableObject editable = row.ListObject as IEditableObject;
			if (editable != null)
			{
				editable.EndEdit();
			}
		}

		internal void SetRowHidden(UltraGridRow row, bool hidden)
		{
			if (hidden && this.CurrentRow == row.GridRow)
			{
				this.quiet++;
				try
				{
					this.CurrentCell = null;
				}
				finally
				{
					this.quiet--;
				}
			}
			row.GridRow.Visible = !hidden;
		}

		internal bool ActivateRow(UltraGridRow row)
		{
			if (!row.GridRow.Visible)
			{
				return false;
			}
			foreach (DataGridViewCell cell in row.GridRow.Cells)
			{
				if (cell.Visible)
				{
					this.CurrentCell = cell;
					return true;
				}
			}
			return false;
		}

		internal void SortBy(UltraGridColumn column)
		{
			if (column.GridColumn == null || column.SortIndicator != SortIndicator.Ascending && column.SortIndicator != SortIndicator.Descending)
			{
				return;
			}
			DataGridViewColumnSortMode mode = column.GridColumn.SortMode;
			if (mode == DataGridViewColumnSortMode.NotSortable)
			{
				column.GridColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
			}
			this.Sort(column.GridColumn, column.SortIndicator == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending);
		}

		/// <summary>Shows a column's settings on its DataGridView column.</summary>
		internal void ApplyColumn(UltraGridColumn column)
		{
			DataGridViewColumn gridColumn = column.GridColumn;
			if (gridColumn == null || gridColumn.DataGridView != this)
			{
				return;
			}
			gridColumn.Visible = !column.Hidden;
			if (column.WidthSet >= 0)
			{
				gridColumn.Width = Math.Max(column.WidthSet, gridColumn.MinimumWidth);
			}
			gridColumn.HeaderText = column.Header.Caption ?? column.Key;
			gridColumn.ToolTipText = column.Header.ToolTipText ?? "";
			if (!this.ReadOnly)
			{
				// ActivateOnly, NoEdit and Disabled only make the column read-only in this stub.
				// In Infragistics, Disabled cells also cannot be activated and look greyed.
				gridColumn.ReadOnly = column.CellActivation != Activation.AllowEdit || column.Property != null && column.Property.IsReadOnly;
			}
			Appearance appearance = column.PeekCellAppearance;
			if (appearance != null)
			{
				if (!appearance.BackColor.IsEmpty)
				{
					gridColumn.DefaultCellStyle.BackColor = appearance.BackColor;
				}
				if (!appearance.ForeColor.IsEmpty)
				{
					gridColumn.DefaultCellStyle.ForeColor = appearance.ForeColor;
				}
				gridColumn.DefaultCellStyle.Alignment = Appearance.ToAlignment(appearance.TextHAlign);
			}
			if (column.Header.PeekAppearance != null)
			{
				gridColumn.HeaderCell.Style.Alignment = Appearance.ToAlignment(column.Header.PeekAppearance.TextHAlign);
			}
			HeaderClickAction click = this.Setting(o => o.HeaderClickAction, HeaderClickAction.Default);
			DataGridViewColumnSortMode sortMode = click == HeaderClickAction.SortSingle || click == HeaderClickAction.SortMulti
				? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
			if (gridColumn.SortMode != DataGridViewColumnSortMode.Programmatic || sortMode == DataGridViewColumnSortMode.Automatic)
			{
				gridColumn.SortMode = sortMode;
			}
			if (this.quiet == 0)
			{
				this.ApplyDisplayOrder();
			}
		}

		/// <summary>Orders the columns by Header.VisiblePosition (those without one keep their order, after).</summary>
		private void ApplyDisplayOrder()
		{
			List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
			foreach (DataGridViewColumn gridColumn in base.Columns)
			{
				columns.Add(gridColumn);
			}
			columns.Sort((a, b) =>
			{
				int pa = ((UltraGridColumn)a.Tag).Header.VisiblePosition, pb = ((UltraGridColumn)b.Tag).Header.VisiblePosition;
				pa = pa < 0 ? int.MaxValue : pa;
				pb = pb < 0 ? int.MaxValue : pb;
				return pa != pb ? pa.CompareTo(pb) : a.Index.CompareTo(b.Index);
			});
			for (int i = 0; i < columns.Count; i++)
			{
				columns[i].DisplayIndex = i;
			}
		}

		/// <summary>A setting of band 0's Override where set, else the layout's.</summary>
		private T Setting<T>(Func<UltraGridOverride, T> get, T unset)
		{
			T value = get(this.DisplayLayout.Bands.Count > 0 ? this.DisplayLayout.Bands[0].Override : this.DisplayLayout.Override);
			return Equals(value, unset) ? get(this.DisplayLayout.Override) : value;
		}

		private Appearance AppearanceSetting(Func<UltraGridOverride, Appearance> get)
		{
			Appearance value = this.DisplayLayout.Bands.Count > 0 ? get(this.DisplayLayout.Bands[0].Override) : null;
			return value ?? get(this.DisplayLayout.Override);
		}

		/// <summary>Shows the layout's and Override's settings on the DataGridView.</summary>
		internal void ApplyLayout()
		{
			if (this.DisplayLayout == null)
			{
				return;
			}
			CellClickAction click = this.Setting(o => o.CellClickAction, CellClickAction.Default);
			SelectType selectRow = this.Setting(o => o.SelectTypeRow, SelectType.Default);
			this.SelectionMode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
			if (this.ReadOnly != (click == CellClickAction.RowSelect))
			{
				this.ReadOnly = click == CellClickAction.RowSelect;
			}
			this.EditMode = click == CellClickAction.RowSelect ? DataGridViewEditMode.EditProgrammatically
				: click == CellClickAction.EditAndSelectText ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
			this.MultiSelect = selectRow != SelectType.Single && selectRow != SelectType.SingleAutoDrag && selectRow != SelectType.None;
			this.RowHeadersVisible = this.Setting(o => o.RowSelectors, DefaultableBoolean.Default) != DefaultableBoolean.False;
			this.AllowUserToResizeColumns = this.Setting(o => o.AllowColSizing, AllowColSizing.Default) != AllowColSizing.None;
			RowSizing rowSizing = this.Setting(o => o.RowSizing, RowSizing.Default);
			this.AllowUserToResizeRows = rowSizing == RowSizing.Free || rowSizing == RowSizing.AutoFree;

			Appearance appearance = this.DisplayLayout.PeekAppearance;
			if (appearance != null && !appearance.BackColor.IsEmpty)
			{
				this.BackgroundColor = appearance.BackColor;
			}
			Apply(this.DefaultCellStyle, this.AppearanceSetting(o => o.PeekCell()), false);
			Apply(this.RowsDefaultCellStyle, this.AppearanceSetting(o => o.PeekRow()), false);
			Apply(this.AlternatingRowsDefaultCellStyle, this.AppearanceSetting(o => o.PeekAlternate()), false);
			Apply(this.DefaultCellStyle, this.AppearanceSetting(o => o.PeekSelected()), true);
			Appearance header = this.AppearanceSetting(o => o.PeekHeader());
			if (header != null)
			{
				this.EnableHeadersVisualStyles = false;
				Apply(this.ColumnHeadersDefaultCellStyle, header, false);
				this.ColumnHeadersDefaultCellStyle.Alignment = Appearance.ToAlignment(header.TextHAlign);
				Font font = header.GetFont(this.Font);
				if (font != null)
				{
					this.ColumnHeadersDefaultCellStyle.Font = font;
				}
			}
			foreach (DataGridViewColumn gridColumn in base.Columns)
			{
				this.ApplyColumn((UltraGridColumn)gridColumn.Tag);
			}
		}

		private static void Apply(DataGridViewCellStyle style, Appearance appearance, bool selection)
		{
			if (appearance == null)
			{
				return;
			}
			if (!appearance.BackColor.IsEmpty)
			{
				if (selection)
				{
					style.SelectionBackColor = appearance.BackColor;
				}
				else
				{
					style.BackColor = appearance.BackColor;
				}
			}
			if (!appearance.ForeColor.IsEmpty)
			{
				if (selection)
				{
					style.SelectionForeColor = appearance.ForeColor;
				}
				else
				{
					style.ForeColor = appearance.ForeColor;
				}
			}
		}

		/// <summary>Raised for edits and for values set from code, not when the list's own changes are shown.</summary>
		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			if (this.refreshing > 0)
			{
				return;
			}
			base.OnCellValueChanged(e);
			if (this.quiet == 0 && e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				UltraGridRow row = (UltraGridRow)base.Rows[e.RowIndex].Tag;
				this.WriteBack(row, (UltraGridColumn)base.Columns[e.ColumnIndex].Tag, base.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
			}
		}

		protected override void OnSelectionChanged(EventArgs e)
		{
			base.OnSelectionChanged(e);
			if (this.quiet == 0)
			{
				this.OnAfterSelectChange(new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
			}
		}

		protected override void OnCurrentCellChanged(EventArgs e)
		{
			base.OnCurrentCellChanged(e);
			UltraGridRow active = this.ActiveRow;
			if (this.quiet == 0 && active != this.lastActive)
			{
				this.lastActive = active;
				if (active != null)
				{
					this.OnAfterRowActivate(EventArgs.Empty);
				}
			}
		}

		/// <summary>Sorts with the column's SortComparer (given the two cells), else by value (empty first).</summary>
		protected override void OnSortCompare(DataGridViewSortCompareEventArgs e)
		{
			base.OnSortCompare(e);
			if (e.Handled)
			{
				return;
			}
			UltraGridColumn column = (UltraGridColumn)e.Column.Tag;
			if (column.SortComparer != null)
			{
				e.SortResult = column.SortComparer.Compare(
					new UltraGridCell((UltraGridRow)base.Rows[e.RowIndex1].Tag, column), new UltraGridCell((UltraGridRow)base.Rows[e.RowIndex2].Tag, column));
			}
			else
			{
				object a = e.CellValue1 is DBNull ? null : e.CellValue1, b = e.CellValue2 is DBNull ? null : e.CellValue2;
				e.SortResult = a == null ? (b == null ? 0 : -1) : b == null ? 1
					: a is IComparable && a.GetType() == b.GetType() ? ((IComparable)a).CompareTo(b) : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
			}
			if (e.SortResult == 0)
			{
				e.SortResult = e.RowIndex1.CompareTo(e.RowIndex2);
			}
			e.Handled = true;
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			base.OnDataError(false, e);
		}

		public void BeginInit() { this.initializing = true; }
		public void EndInit()
		{
			this.initializing = false;
			this.ApplyLayout();
			this.Rebind(true);
		}
	}

	public class UltraGrid : UltraGridBase
	{
	}
}
