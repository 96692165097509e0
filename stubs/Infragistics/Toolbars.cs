// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinToolbars: a toolbars manager whose
// toolbars become ToolStrips (a MenuStrip for a bar of popup menus) in a dock area of
// DockWithinContainer. The manager's Tools are the root tools; toolbars and popup menus hold
// instances that share the root's SharedProps (and checked state) through the key. Changes to
// SharedProps reach the visible items at once; a click, or the tool's Shortcut pressed while the
// manager's form (or one of its MDI children) has the focus, raises ToolClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum ToolDisplayStyle { Default, ImageAndText, TextOnlyAlways, TextOnlyInMenus, ImageOnlyOnToolbars, DefaultForToolType }
	public enum DockedPosition { Top, Bottom, Left, Right, Floating }
	public enum StateButtonMenuDisplayStyle { Default, AlwaysShow, DisplayCheckmark, DisplayToolImage }
	public enum DropDownArrowStyle { Default, None, Standard, Segmented }
	public enum MdiWindowListCommandDisplayStyle { Default, Always, Never }
	public enum MenuAnimationStyle { Default, None, Random, Unfold, Slide, Fade }
	[Flags]
	public enum RuntimeCustomizationOptions { None = 0, AllowCustomizeDialog = 1, AllowToolbarHiding = 2, AllowAltClickToolDragging = 4, All = 7 }
	public enum ToolbarStyle { Default, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007 }

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
	public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool, object listToolItem)
		{
			this.Tool = tool;
			this.ListToolItem = listToolItem;
		}

		public ToolBase Tool { get; private set; }
		public object ListToolItem { get; private set; }
	}

	public class BeforeToolDropdownEventArgs : CancelEventArgs
	{
		public BeforeToolDropdownEventArgs(ToolBase tool) { this.Tool = tool; }

		public ToolBase Tool { get; private set; }
	}

	/// <summary>A tool's image slot.</summary>
	public class ToolAppearances
	{
		private readonly ToolPropsBase owner;
		private Appearance appearance;

		internal ToolAppearances(ToolPropsBase owner) { this.owner = owner; }

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.Appearance = new Appearance()); }
			set
			{
				this.appearance = value;
				if (value != null)
				{
					value.Changed += delegate { this.owner.OnChanged(); };
				}
				this.owner.OnChanged();
			}
		}
	}

	public class ToolPropsBase
	{
		private string caption = "";

		internal event EventHandler Changed;

		public string Caption { get { return this.caption; } set { this.caption = value ?? ""; this.OnChanged(); } }

		internal void OnChanged()
		{
			if (this.Changed != null)
			{
				this.Changed(this, EventArgs.Empty);
			}
		}
	}

	/// <summary>The properties that every instance of a tool key shares.</summary>
	public class SharedProps : ToolPropsBase
	{
		private bool enabled = true;
		private bool visible = true;
		private string toolTipText = "";
		private Shortcut shortcut;
		private ToolDisplayStyle displayStyle;

		internal SharedProps()
		{
			this.AppearancesSmall = new ToolAppearances(this);
			this.AppearancesLarge = new ToolAppearances(this);
		}

		public bool Enabled { get { return this.enabled; } set { this.enabled = value; this.OnChanged(); } }
		public bool Visible { get { return this.visible; } set { this.visible = value; this.OnChanged(); } }
		public string ToolTipText { get { return this.toolTipText; } set { this.toolTipText = value ?? ""; this.OnChanged(); } }
		public Shortcut Shortcut { get { return this.shortcut; } set { this.shortcut = value; this.OnChanged(); } }
		public ToolDisplayStyle DisplayStyle { get { return this.displayStyle; } set { this.displayStyle = value; this.OnChanged(); } }
		public string Category { get; set; }
		public ToolAppearances AppearancesSmall { get; private set; }
		public ToolAppearances AppearancesLarge { get; private set; }
	}

	/// <summary>The properties of one placement of a tool.</summary>
	public class InstanceProps
	{
		private readonly ToolBase owner;
		private bool isFirstInGroup;

		internal InstanceProps(ToolBase owner) { this.owner = owner; }

		/// <summary>A separator goes before the tool.</summary>
		public bool IsFirstInGroup
		{
			get { return this.isFirstInGroup; }
			set
			{
				this.isFirstInGroup = value;
				UltraToolbarsManager manager = this.owner.Manager;
				if (manager != null && this.owner.Parent != null)
				{
					manager.CollectionChanged(this.owner.Parent, this.owner.Key);
				}
			}
		}
		public int Width { get; set; }
	}

	public abstract class ToolBase : KeyedSubObjectBase
	{
		private readonly SharedProps sharedProps = new SharedProps();

		protected ToolBase(string key)
		{
			this.Key = key;
			this.InstanceProps = new InstanceProps(this);
			this.sharedProps.Changed += delegate
			{
				UltraToolbarsManager manager = this.Manager;
				if (manager != null)
				{
					manager.RefreshKey(this.Key);
				}
			};
		}

		/// <summary>The collection the tool was last added to.</summary>
		internal ToolsCollection Parent { get; set; }
		internal UltraToolbarsManager Manager { get { return this.Parent == null ? null : this.Parent.Manager; } }

		/// <summary>The manager's root tool of this key, or this tool when there is none.</summary>
		internal ToolBase Root
		{
			get
			{
				UltraToolbarsManager manager = this.Manager;
				ToolBase root = manager == null ? null : manager.Tools.Find(this.Key);
				return root ?? this;
			}
		}

		/// <summary>The props shared by every instance of this key.</summary>
		public SharedProps SharedProps { get { return this.Root.sharedProps; } }
		/// <summary>This tool's own props (the designer sets them on the root tools).</summary>
		public SharedProps SharedPropsInternal { get { return this.sharedProps; } }
		public InstanceProps InstanceProps { get; private set; }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class LabelTool : ToolBase
	{
		public LabelTool(string key) : base(key) { }
	}

	public class ComboBoxTool : ToolBase
	{
		public ComboBoxTool(string key) : base(key) { }

		/// <summary>
		/// The list is never shown in this stub, so the combo box stays empty. The suite offers the
		/// ValueList's items in its drop-down.
		/// </summary>
		public ValueList ValueList { get; set; }
	}

	public class MdiWindowListTool : ToolBase
	{
		public MdiWindowListTool(string key) : base(key) { }

		/// <summary>
		/// Only stored in this stub. The suite adds the matching window commands to the list.
		/// </summary>
		public MdiWindowListCommandDisplayStyle DisplayArrangeIconsCommand { get; set; }
		public MdiWindowListCommandDisplayStyle DisplayCloseWindowsCommand { get; set; }
		public MdiWindowListCommandDisplayStyle DisplayMinimizeCommand { get; set; }
	}

	public class PopupControlContainerTool : ToolBase
	{
		/// <summary>
		/// This stub shows the tool as a plain button that raises ToolClick. In the suite it drops
		/// down a popup control.
		/// </summary>
		public PopupControlContainerTool(string key) : base(key) { }

		public DropDownArrowStyle DropDownArrowStyle { get; set; }
	}

	public class PopupMenuSettings
	{
		public DefaultableBoolean ShowToolTips { get; set; }
	}

	/// <summary>A menu of tools. An instance shows the tools of its root.</summary>
	public class PopupMenuTool : ToolBase
	{
		private readonly ToolsCollection tools;

		public PopupMenuTool(string key) : base(key)
		{
			this.tools = new ToolsCollection(this);
			this.Settings = new PopupMenuSettings();
		}

		public ToolsCollection Tools
		{
			get
			{
				PopupMenuTool root = this.Root as PopupMenuTool;
				return root != null && root != this ? root.tools : this.tools;
			}
		}
		public PopupMenuSettings Settings { get; private set; }
	}

	/// <summary>A button that stays pressed; the tools of one OptionSetKey act as radio buttons.
	/// Every change of Checked raises ToolClick.</summary>
	public class StateButtonTool : ToolBase
	{
		private bool isChecked;

		public StateButtonTool(string key) : base(key) { }
		public StateButtonTool(string key, string optionSetKey) : base(key) { this.OptionSetKey = optionSetKey; }

		public string OptionSetKey { get; set; }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

		public bool Checked
		{
			get
			{
				StateButtonTool root = this.Root as StateButtonTool;
				return root != null ? root.isChecked : this.isChecked;
			}
			set
			{
				StateButtonTool root = this.Root as StateButtonTool ?? this;
				if (root.isChecked == value)
				{
					return;
				}
				root.isChecked = value;
				UltraToolbarsManager manager = this.Manager;
				if (manager == null)
				{
					return;
				}
				if (value && !string.IsNullOrEmpty(root.OptionSetKey))
				{
					foreach (ToolBase other in manager.Tools)
					{
						StateButtonTool state = other as StateButtonTool;
						if (state != null && state != root && state.OptionSetKey == root.OptionSetKey && state.isChecked)
						{
							state.isChecked = false;
							manager.RefreshKey(state.Key);
						}
					}
				}
				manager.RefreshKey(root.Key);
				manager.OnToolClick(new ToolClickEventArgs(this, null));
			}
		}
	}

	/// <summary>Tools by position or key. Owner: the manager (root tools), a toolbar or a popup menu.</summary>
	public class ToolsCollection : KeyedSubObjectsCollection<ToolBase>
	{
		private readonly object owner;

		internal ToolsCollection(object owner) { this.owner = owner; }

		internal UltraToolbarsManager Manager
		{
			get
			{
				if (this.owner is UltraToolbarsManager)
				{
					return (UltraToolbarsManager)this.owner;
				}
				if (this.owner is UltraToolbarBase)
				{
					return ((UltraToolbarBase)this.owner).Manager;
				}
				return ((ToolBase)this.owner).Manager;
			}
		}

		/// <summary>Places an instance of the root tool <paramref name="key"/> at <paramref name="index"/>.</summary>
		public ToolBase InsertTool(int index, string key)
		{
			ToolBase root = this.Manager.Tools[key];
			ToolBase tool = root is PopupMenuTool ? new PopupMenuTool(key) : root is StateButtonTool ? new StateButtonTool(key)
				: root is LabelTool ? new LabelTool(key) : root is ComboBoxTool ? new ComboBoxTool(key) : root is MdiWindowListTool ? new MdiWindowListTool(key)
				: root is PopupControlContainerTool ? (ToolBase)new PopupControlContainerTool(key) : new ButtonTool(key);
			this.Insert(index, tool);
			return tool;
		}

		public new void AddRange(ToolBase[] tools)
		{
			UltraToolbarsManager manager = this.Manager;
			if (manager != null)
			{
				manager.BeginUpdate();
			}
			try
			{
				base.AddRange(tools);
			}
			finally
			{
				if (manager != null)
				{
					manager.EndUpdate();
				}
			}
		}

		internal object Owner { get { return this.owner; } }

		protected override void OnAdded(ToolBase item)
		{
			item.Parent = this;
			this.Changed(item.Key);
		}

		protected override void OnRemoved(ToolBase item)
		{
			this.Changed(item.Key);
		}

		private void Changed(string key)
		{
			UltraToolbarsManager manager = this.Manager;
			if (manager != null)
			{
				manager.CollectionChanged(this, key);
			}
		}
	}

	public class ToolbarSettingsBase
	{
		/// <summary>
		/// Of these settings only ShowToolTips is read in this stub. The docking, floating, hiding
		/// and customizing permissions that the suite enforces do nothing here, because these
		/// toolbars have no grip and never move.
		/// </summary>
		public DefaultableBoolean AllowCustomize { get; set; }
		public DefaultableBoolean AllowDockBottom { get; set; }
		public DefaultableBoolean AllowDockLeft { get; set; }
		public DefaultableBoolean AllowDockRight { get; set; }
		public DefaultableBoolean AllowDockTop { get; set; }
		public DefaultableBoolean AllowFloating { get; set; }
		public DefaultableBoolean AllowHiding { get; set; }
		public DefaultableBoolean FillEntireRow { get; set; }
		private DefaultableBoolean showToolTips;

		internal Action Changed { get; set; }

		public DefaultableBoolean ShowToolTips
		{
			get { return this.showToolTips; }
			set
			{
				this.showToolTips = value;
				if (this.Changed != null)
				{
					this.Changed();
				}
			}
		}
		public Appearance Appearance { get; set; }
		public ToolDisplayStyle ToolDisplayStyle { get; set; }
		public bool ForceSerialization { get; set; }
	}

	public abstract class UltraToolbarBase : KeyedSubObjectBase
	{
		private bool visible = true;
		private int dockedRow;
		private int dockedColumn;

		protected UltraToolbarBase(string key)
		{
			this.Key = key;
			this.Text = key;
			this.ShowInToolbarList = true;
			this.Tools = new ToolsCollection(this);
			this.Settings = new ToolbarSettingsBase();
		}

		internal UltraToolbarsManager Manager { get; set; }
		internal ToolStrip Strip { get; set; }

		public ToolsCollection Tools { get; private set; }
		/// <summary>Shown as a menu bar (its tools as menus).</summary>
		public bool IsMainMenuBar { get; set; }
		public DockedPosition DockedPosition { get; set; }
		public ToolsCollection NonInheritedTools { get { return this.Tools; } }
		public ToolbarSettingsBase Settings { get; private set; }
		public string Text { get; set; }
		public bool ShowInToolbarList { get; set; }
		public Point FloatingLocation { get; set; }
		public Size FloatingSize { get; set; }

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				if (this.Manager != null)
				{
					this.Manager.LayoutStrips();
				}
			}
		}
		public int DockedRow { get { return this.dockedRow; } set { this.dockedRow = value; this.Relayout(); } }
		public int DockedColumn { get { return this.dockedColumn; } set { this.dockedColumn = value; this.Relayout(); } }

		private void Relayout()
		{
			if (this.Manager != null)
			{
				this.Manager.Rebuild();
			}
		}
	}

	public class UltraToolbar : UltraToolbarBase
	{
		public UltraToolbar(string key) : base(key) { }
	}

	public class ToolbarsCollection : KeyedSubObjectsCollection<UltraToolbar>
	{
		private readonly UltraToolbarsManager manager;

		internal ToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }

		protected override void OnAdded(UltraToolbar item)
		{
			item.Manager = this.manager;
			this.manager.Rebuild();
		}

		protected override void OnRemoved(UltraToolbar item)
		{
			item.Manager = null;
			this.manager.Rebuild();
		}
	}

	/// <summary>The strip of a form side that holds a manager's toolbars.</summary>
	public class UltraToolbarsDockArea : Control
	{
		private DockedPosition dockedPosition;
		private UltraToolbarsManager toolbarsManager;

		public UltraToolbarsDockArea()
		{
			this.DockedPosition = DockedPosition.Top;
		}

		public DockedPosition DockedPosition
		{
			get { return this.dockedPosition; }
			set
			{
				this.dockedPosition = value;
				this.Dock = value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left
					: value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
			}
		}

		public UltraToolbarsManager ToolbarsManager
		{
			get { return this.toolbarsManager; }
			set
			{
				if (this.toolbarsManager != null)
				{
					this.toolbarsManager.DockAreas.Remove(this);
				}
				this.toolbarsManager = value;
				if (value != null)
				{
					value.DockAreas.Add(this);
					value.Rebuild();
				}
			}
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private static readonly List<UltraToolbarsManager> Managers = new List<UltraToolbarsManager>();
		private static ShortcutFilter filter;

		internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();
		/// <summary>The items shown for each tool key.</summary>
		private readonly Dictionary<string, List<Placed>> items = new Dictionary<string, List<Placed>>();
		private readonly List<ToolsCollection> pending = new List<ToolsCollection>();
		private bool rebuildPending;
		private int dispatching;
		private UltraToolbarsDockArea ownArea;
		private Control dockWithinContainer;
		private int updateCount;
		private bool initializing;
		private bool built;
		private bool visible = true;

		public UltraToolbarsManager()
		{
			this.Tools = new ToolsCollection(this);
			this.Toolbars = new ToolbarsCollection(this);
			this.ToolbarSettings = new ToolbarSettingsBase();
			this.ToolbarSettings.Changed = this.LayoutStrips;
			this.MenuSettings = new ToolbarSettingsBase();
			lock (Managers)
			{
				Managers.Add(this);
				if (filter == null)
				{
					filter = new ShortcutFilter();
					Application.AddMessageFilter(filter);
				}
			}
		}

		public UltraToolbarsManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		/// <summary>The root tools.</summary>
		public ToolsCollection Tools { get; private set; }
		public ToolbarsCollection Toolbars { get; private set; }
		public ToolbarSettingsBase ToolbarSettings { get; private set; }
		public ToolbarSettingsBase MenuSettings { get; private set; }
		/// <summary>The images that the tools' Appearance.Image indexes point into.</summary>
		public ImageList ImageListSmall { get; set; }

		public Control DockWithinContainer
		{
			get { return this.dockWithinContainer; }
			set
			{
				this.dockWithinContainer = value;
				this.Rebuild();
			}
		}

		public bool Visible
		{
			get { return this.visible; }
			set
			{
				this.visible = value;
				this.LayoutStrips();
			}
		}

		/// <summary>
		/// Only stored in this stub. In the suite these change how menus open and how they are
		/// drawn, and what the user may customize.
		/// </summary>
		public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
		public int DesignerFlags { get; set; }
		public MenuAnimationStyle MenuAnimationStyle { get; set; }
		public RuntimeCustomizationOptions RuntimeCustomizationOptions { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public DefaultableBoolean ShowMenuShadows { get; set; }
		public bool ShowShortcutsInToolTips { get; set; }
		public ToolbarStyle Style { get; set; }

		public event ToolClickEventHandler ToolClick;
		public event BeforeToolDropdownEventHandler BeforeToolDropdown;

		public void BeginInit() { this.initializing = true; }
		public void EndInit()
		{
			this.initializing = false;
			this.Rebuild();
		}

		public void BeginUpdate() { this.updateCount++; }
		public void EndUpdate()
		{
			if (this.updateCount > 0 && --this.updateCount == 0 && this.dispatching == 0)
			{
				this.Flush();
			}
		}

		protected internal virtual void OnToolClick(ToolClickEventArgs e)
		{
			if (this.ToolClick != null)
			{
				this.ToolClick(this, e);
			}
		}

		protected virtual void OnBeforeToolDropdown(BeforeToolDropdownEventArgs e)
		{
			if (this.BeforeToolDropdown != null)
			{
				this.BeforeToolDropdown(this, e);
			}
		}

		/// <summary>A tool's item and where it is.</summary>
		private class Placed
		{
			public ToolStripItem Item;
			public ToolBase Tool;
			public bool OnToolbar;
			public ToolStrip Strip;
		}

		/// <summary>Builds the strips again from the toolbars and tools.</summary>
		internal void Rebuild()
		{
			if (this.initializing || this.updateCount > 0 || this.dispatching > 0 || this.dockWithinContainer == null)
			{
				this.rebuildPending = this.dockWithinContainer != null;
				return;
			}
			this.rebuildPending = false;
			this.pending.Clear();
			// In this stub every toolbar goes into the top dock area, whatever its DockedPosition,
			// FloatingLocation or FloatingSize. The suite docks each toolbar at the side it names,
			// or floats it.
			UltraToolbarsDockArea area = this.DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
			if (area == null)
			{
				if (this.ownArea == null)
				{
					this.ownArea = new UltraToolbarsDockArea();
					this.ownArea.Name = "_Toolbars_Dock_Area_Top";
					this.ownArea.ToolbarsManager = this;
					return;
				}
				area = this.ownArea;
			}
			if (area.Parent == null)
			{
				this.dockWithinContainer.Controls.Add(area);
				this.dockWithinContainer.Controls.SetChildIndex(area, this.dockWithinContainer.Controls.Count - 1);
			}

			area.SuspendLayout();
			foreach (UltraToolbar toolbar in this.Toolbars)
			{
				toolbar.Strip = null;
			}
			for (int i = area.Controls.Count - 1; i >= 0; i--)
			{
				area.Controls[i].Dispose();
			}
			this.items.Clear();

			List<UltraToolbar> ordered = new List<UltraToolbar>(this.Toolbars);
			ordered.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow)
				: a.DockedColumn != b.DockedColumn ? a.DockedColumn.CompareTo(b.DockedColumn) : this.Toolbars.IndexOf(a).CompareTo(this.Toolbars.IndexOf(b)));
			for (int i = ordered.Count - 1; i >= 0; i--)
			{
				UltraToolbar toolbar = ordered[i];
				bool isMenuBar = toolbar.IsMainMenuBar || toolbar.Tools.Count > 0;
				foreach (ToolBase tool in toolbar.Tools)
				{
					isMenuBar &= toolbar.IsMainMenuBar || tool is PopupMenuTool;
				}
				ToolStrip strip = isMenuBar ? new MenuStrip() : new ToolStrip();
				strip.Name = toolbar.Key;
				strip.Text = toolbar.Text;
				strip.GripStyle = ToolStripGripStyle.Hidden;
				strip.Dock = DockStyle.Top;
				strip.ShowItemToolTips = true;
				strip.CanOverflow = true;
				this.AddItems(strip.Items, toolbar.Tools, !isMenuBar, strip);
				toolbar.Strip = strip;
				area.Controls.Add(strip);
				Form form = this.dockWithinContainer as Form;
				if (isMenuBar && form != null && form.IsMdiContainer && form.MainMenuStrip == null)
				{
					form.MainMenuStrip = (MenuStrip)strip;
				}
			}
			this.built = true;
			area.ResumeLayout(false);
			this.LayoutStrips();
		}

		/// <summary>Shows a change of a tools collection: the items of that toolbar or popup are made again.</summary>
		internal void CollectionChanged(ToolsCollection collection, string key)
		{
			if (!this.built)
			{
				this.Rebuild();
				return;
			}
			if (collection.Owner == this)
			{
				if (key == null || !this.items.ContainsKey(key))
				{
					return;
				}
				this.Rebuild();
				return;
			}
			if (!this.pending.Contains(collection))
			{
				this.pending.Add(collection);
			}
			if (this.initializing || this.updateCount > 0 || this.dispatching > 0)
			{
				return;
			}
			this.Flush();
		}

		/// <summary>Does the rebuilding that waited for an update or a click to end.</summary>
		private void Flush()
		{
			if (this.rebuildPending || !this.built)
			{
				this.Rebuild();
				return;
			}
			ToolsCollection[] collections = this.pending.ToArray();
			this.pending.Clear();
			foreach (ToolsCollection collection in collections)
			{
				this.Repopulate(collection);
			}
		}

		private void Repopulate(ToolsCollection collection)
		{
			UltraToolbar toolbar = collection.Owner as UltraToolbar;
			if (toolbar != null)
			{
				if (toolbar.Strip != null)
				{
					this.Refill(toolbar.Strip.Items, collection, !(toolbar.Strip is MenuStrip), toolbar.Strip);
					toolbar.Strip.PerformLayout();
					this.LayoutStrips();
				}
				return;
			}
			PopupMenuTool popup = collection.Owner as PopupMenuTool;
			List<Placed> list;
			if (popup == null || !this.items.TryGetValue(popup.Key, out list))
			{
				return;
			}
			foreach (Placed placed in list.ToArray())
			{
				ToolStripDropDownItem dropDown = placed.Item as ToolStripDropDownItem;
				if (dropDown != null && !dropDown.IsDisposed)
				{
					this.Refill(dropDown.DropDownItems, ((PopupMenuTool)placed.Tool).Tools, false, placed.Strip);
				}
			}
		}

		private void Refill(ToolStripItemCollection target, ToolsCollection tools, bool onToolbar, ToolStrip strip)
		{
			List<ToolStripItem> old = new List<ToolStripItem>();
			foreach (ToolStripItem item in target)
			{
				old.Add(item);
			}
			target.Clear();
			foreach (ToolStripItem item in old)
			{
				item.Dispose();
			}
			foreach (List<Placed> list in this.items.Values)
			{
				list.RemoveAll(p => p.Item.IsDisposed);
			}
			this.AddItems(target, tools, onToolbar, strip);
		}

		private void AddItems(ToolStripItemCollection target, ToolsCollection tools, bool onToolbar, ToolStrip strip)
		{
			foreach (ToolBase tool in tools)
			{
				if (tool.InstanceProps.IsFirstInGroup && target.Count > 0)
				{
					target.Add(new ToolStripSeparator());
				}
				ToolStripItem item = this.CreateItem(tool, onToolbar, strip);
				target.Add(item);
				List<Placed> list;
				if (!this.items.TryGetValue(tool.Key, out list))
				{
					this.items[tool.Key] = list = new List<Placed>();
				}
				list.Add(new Placed { Item = item, Tool = tool, OnToolbar = onToolbar, Strip = strip });
				this.Apply(item, tool, onToolbar);
			}
			TidySeparators(target);
		}

		private ToolStripItem CreateItem(ToolBase tool, bool onToolbar, ToolStrip strip)
		{
			ToolStripItem item;
			PopupMenuTool popup = tool as PopupMenuTool;
			if (popup != null)
			{
				ToolStripDropDownItem dropDown = onToolbar ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripMenuItem();
				this.AddItems(dropDown.DropDownItems, popup.Tools, false, strip);
				dropDown.DropDownOpening += delegate
				{
					this.dispatching++;
					try
					{
						// This stub ignores e.Cancel, so the menu opens anyway. In the suite the
						// menu stays closed when a handler cancels.
						this.OnBeforeToolDropdown(new BeforeToolDropdownEventArgs(tool));
					}
					finally
					{
						this.dispatching--;
					}
					if (this.dispatching == 0 && this.updateCount == 0)
					{
						this.Flush();
					}
				};
				return dropDown;
			}
			if (tool is LabelTool)
			{
				return new ToolStripLabel();
			}
			if (tool is ComboBoxTool)
			{
				return new ToolStripComboBox();
			}
			if (tool is MdiWindowListTool)
			{
				ToolStripMenuItem list = new ToolStripMenuItem();
				if (strip is MenuStrip && ((MenuStrip)strip).MdiWindowListItem == null)
				{
					((MenuStrip)strip).MdiWindowListItem = list;
				}
				return list;
			}
			item = onToolbar ? (ToolStripItem)new ToolStripButton() : new ToolStripMenuItem();
			item.Click += delegate { this.Click(tool); };
			return item;
		}

		/// <summary>Raises ToolClick (a state button toggles, which raises it). Changes to the toolbars
		/// made by the handlers are shown once the click is over.</summary>
		private void Click(ToolBase tool)
		{
			this.dispatching++;
			try
			{
				StateButtonTool state = tool as StateButtonTool;
				if (state == null)
				{
					this.OnToolClick(new ToolClickEventArgs(tool, null));
				}
				else if (!state.Checked || string.IsNullOrEmpty(((StateButtonTool)state.Root).OptionSetKey))
				{
					state.Checked = !state.Checked;
				}
			}
			finally
			{
				this.dispatching--;
			}
			if (this.dispatching == 0 && (this.pending.Count > 0 || this.rebuildPending))
			{
				Control container = this.dockWithinContainer;
				if (container != null && container.IsHandleCreated && !container.IsDisposed)
				{
					container.BeginInvoke(new MethodInvoker(delegate
					{
						if (this.dispatching == 0 && this.updateCount == 0)
						{
							this.Flush();
						}
					}));
				}
				else if (this.updateCount == 0)
				{
					this.Flush();
				}
			}
		}

		/// <summary>Shows a separator only between shown items.</summary>
		private static void TidySeparators(ToolStripItemCollection items)
		{
			bool shownBefore = false;
			ToolStripSeparator pendingSeparator = null;
			foreach (ToolStripItem item in items)
			{
				ToolStripSeparator separator = item as ToolStripSeparator;
				if (separator != null)
				{
					separator.Available = false;
					pendingSeparator = separator;
				}
				else if (item.Available)
				{
					if (pendingSeparator != null && shownBefore)
					{
						pendingSeparator.Available = true;
					}
					pendingSeparator = null;
					shownBefore = true;
				}
			}
		}

		/// <summary>Shows the shared props of <paramref name="key"/> on its items.</summary>
		internal void RefreshKey(string key)
		{
			List<Placed> list;
			if (key != null && this.items.TryGetValue(key, out list))
			{
				foreach (Placed placed in list)
				{
					if (!placed.Item.IsDisposed)
					{
						this.Apply(placed.Item, placed.Tool, placed.OnToolbar);
					}
				}
			}
		}

		private void Apply(ToolStripItem item, ToolBase tool, bool onToolbar)
		{
			SharedProps props = tool.SharedProps;
			item.Text = props.Caption;
			item.ToolTipText = props.ToolTipText;
			item.Enabled = props.Enabled;
			if (item.Available != props.Visible)
			{
				item.Available = props.Visible;
				if (item.Owner != null)
				{
					TidySeparators(item.Owner.Items);
				}
			}
			Image image = null;
			object index = props.AppearancesSmall.Appearance.Image;
			if (index is Image)
			{
				image = (Image)index;
			}
			else if (index is int && this.ImageListSmall != null && (int)index >= 0 && (int)index < this.ImageListSmall.Images.Count)
			{
				image = this.ImageListSmall.Images[(int)index];
			}
			item.Image = image;
			ToolDisplayStyle style = props.DisplayStyle;
			if (onToolbar)
			{
				item.DisplayStyle = image == null || style == ToolDisplayStyle.TextOnlyAlways ? ToolStripItemDisplayStyle.Text
					: style == ToolDisplayStyle.ImageOnlyOnToolbars ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
			}
			ToolStripMenuItem menuItem = item as ToolStripMenuItem;
			if (menuItem != null && props.Shortcut != Shortcut.None)
			{
				menuItem.ShortcutKeyDisplayString = TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)props.Shortcut);
			}
			StateButtonTool state = tool as StateButtonTool;
			if (state != null)
			{
				if (menuItem != null)
				{
					menuItem.Checked = state.Checked;
				}
				else if (item is ToolStripButton)
				{
					((ToolStripButton)item).Checked = state.Checked;
				}
			}
		}

		/// <summary>Shows the visible toolbars and sizes the dock area to them.</summary>
		internal void LayoutStrips()
		{
			if (!this.built)
			{
				return;
			}
			foreach (UltraToolbar toolbar in this.Toolbars)
			{
				if (toolbar.Strip != null)
				{
					toolbar.Strip.Visible = this.visible && toolbar.Visible;
					toolbar.Strip.ShowItemToolTips = this.ToolbarSettings.ShowToolTips != DefaultableBoolean.False;
				}
			}
			foreach (UltraToolbarsDockArea area in this.DockAreas)
			{
				int size = 0;
				foreach (Control strip in area.Controls)
				{
					UltraToolbar toolbar = this.Toolbars.Find(strip.Name);
					if (toolbar != null && this.visible && toolbar.Visible)
					{
						size += strip.GetPreferredSize(Size.Empty).Height;
					}
				}
				if (area.Dock == DockStyle.Left || area.Dock == DockStyle.Right)
				{
					area.Width = size;
				}
				else
				{
					area.Height = size;
				}
			}
		}

		/// <summary>Raises ToolClick for an enabled, visible root tool with this shortcut that is on a toolbar or menu.</summary>
		internal bool ProcessShortcut(Keys keys)
		{
			foreach (ToolBase tool in this.Tools)
			{
				List<Placed> placed;
				if (tool.SharedPropsInternal.Shortcut != Shortcut.None && (Keys)tool.SharedPropsInternal.Shortcut == keys
					&& tool.SharedPropsInternal.Enabled && tool.SharedPropsInternal.Visible
					&& this.items.TryGetValue(tool.Key, out placed) && placed.Exists(p => !p.Item.IsDisposed))
				{
					this.Click(tool);
					return true;
				}
			}
			return false;
		}

		internal Form Form { get { return this.dockWithinContainer == null ? null : this.dockWithinContainer as Form ?? this.dockWithinContainer.FindForm(); } }

		protected override void Dispose(bool disposing)
		{
			lock (Managers)
			{
				Managers.Remove(this);
			}
			base.Dispose(disposing);
		}

		/// <summary>Sends key presses to the manager of the focused form first, then to that of its MDI parent.</summary>
		private class ShortcutFilter : IMessageFilter
		{
			public bool PreFilterMessage(ref Message m)
			{
				if (m.Msg != 0x100 && m.Msg != 0x104)
				{
					return false;
				}
				Keys keys = (Keys)(int)(long)m.WParam & Keys.KeyCode;
				if (keys == Keys.ControlKey || keys == Keys.ShiftKey || keys == Keys.Menu)
				{
					return false;
				}
				keys |= Control.ModifierKeys;
				Control focused = Control.FromChildHandle(m.HWnd);
				Form form = focused == null ? null : focused.FindForm();
				while (form != null)
				{
					UltraToolbarsManager[] managers;
					lock (Managers)
					{
						managers = Managers.ToArray();
					}
					foreach (UltraToolbarsManager manager in managers)
					{
						if (manager.Form == form && manager.ProcessShortcut(keys))
						{
							return true;
						}
					}
					form = form.MdiParent;
				}
				return false;
			}
		}
	}
}
