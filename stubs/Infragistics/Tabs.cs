// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinTabControl: a TabControl whose tabs
// (UltraTab) can be hidden; the controls of the shared page show on whichever tab is selected.
// SelectedTabChanging (cancelable) and SelectedTabChanged are raised for clicks and for code alike.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabs
{
	public enum TabLayoutStyle { Default, SingleRowAutoSize, SingleRowFixed, SingleRowSizeToFit, MultiRowAutoSize, MultiRowFixed, MultiRowSizeToFit }
	public enum TabStyle { Default, Flat, Excel, Office2003, Office2007Ribbon }
	public enum TabCloseButtonLocation { Default, None, HeaderArea, Tab }
}

namespace Infragistics.Win.UltraWinTabControl
{
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
	public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
		{
			this.PreviousSelectedTab = previousSelectedTab;
			this.Tab = tab;
		}

		public UltraTab PreviousSelectedTab { get; private set; }
		public UltraTab Tab { get; private set; }
	}

	public class SelectedTabChangingEventArgs : CancelEventArgs
	{
		public SelectedTabChangingEventArgs(UltraTab tab) { this.Tab = tab; }

		public UltraTab Tab { get; private set; }
	}

	/// <summary>The page of one tab.</summary>
	public class UltraTabPageControl : TabPage
	{
		public UltraTab Tab { get; internal set; }
	}

	/// <summary>A page whose controls show on every tab.</summary>
	public class UltraTabSharedControlsPage : Panel
	{
	}

	public class UltraTab : KeyedSubObjectBase
	{
		private UltraTabPageControl tabPage;
		private string text = "";
		private bool visible = true;

		public UltraTab() { }
		public UltraTab(bool designTime) { }

		internal UltraTabControlBase Owner { get; set; }

		public int Index { get { return this.Owner == null ? -1 : this.Owner.Tabs.IndexOf(this); } }

		public UltraTabPageControl TabPage
		{
			get { return this.tabPage; }
			set
			{
				this.tabPage = value;
				if (value != null)
				{
					value.Tab = this;
					value.Text = this.text;
				}
				this.Sync();
			}
		}

		public string Text
		{
			get { return this.text; }
			set
			{
				this.text = value ?? "";
				if (this.tabPage != null)
				{
					this.tabPage.Text = this.text;
				}
			}
		}

		public bool Visible { get { return this.visible; } set { this.visible = value; this.Sync(); } }

		public bool Selected
		{
			get { return this.Owner != null && this.Owner.SelectedTab == this; }
			set
			{
				if (value && this.Owner != null)
				{
					this.Owner.SelectedTab = this;
				}
			}
		}

		/// <summary>The tab that has the focus; here the selected tab.</summary>
		public bool Active { get { return this.Selected; } set { this.Selected = value; } }

		/// <summary>
		/// Only stored in this stub. In the suite these let the user close or drag this tab and set
		/// how it is drawn.
		/// </summary>
		public DefaultableBoolean AllowClosing { get; set; }
		public DefaultableBoolean AllowMoving { get; set; }
		public Appearance Appearance { get; set; }
		public Appearance ActiveAppearance { get; set; }

		private void Sync()
		{
			if (this.Owner != null)
			{
				this.Owner.SyncPages();
			}
		}
	}

	public class UltraTabsCollection : KeyedSubObjectsCollection<UltraTab>
	{
		private readonly UltraTabControlBase owner;

		internal UltraTabsCollection(UltraTabControlBase owner) { this.owner = owner; }

		public UltraTab Add(string key, string text)
		{
			UltraTab tab = new UltraTab();
			tab.Key = key;
			tab.Text = text;
			tab.TabPage = new UltraTabPageControl();
			this.Add(tab);
			return tab;
		}

		protected override void OnAdded(UltraTab item)
		{
			item.Owner = this.owner;
			this.owner.SyncPages();
		}

		protected override void OnRemoved(UltraTab item)
		{
			item.Owner = null;
			this.owner.SyncPages();
		}
	}

	public class TabPageMargins
	{
		public bool ForceSerialization { get; set; }
	}

	public abstract class UltraTabControlBase : TabControl, ISupportInitialize
	{
		private readonly List<Control> sharedControls = new List<Control>();
		private UltraTabSharedControlsPage sharedControlsPage;
		private UltraTab lastSelected;
		private bool initializing;
		private int quiet;
		private Infragistics.Win.UltraWinTabs.TabLayoutStyle tabLayoutStyle;

		protected UltraTabControlBase()
		{
			this.Tabs = new UltraTabsCollection(this);
			this.TabPageMargins = new TabPageMargins();
		}

		public UltraTabsCollection Tabs { get; private set; }
		public TabPageMargins TabPageMargins { get; private set; }

		public UltraTabSharedControlsPage SharedControlsPage
		{
			get { return this.sharedControlsPage; }
			set
			{
				this.sharedControlsPage = value;
				this.ShowSharedControls();
			}
		}

		public new UltraTab SelectedTab
		{
			get
			{
				UltraTabPageControl page = base.SelectedTab as UltraTabPageControl;
				return page == null ? null : page.Tab;
			}
			set
			{
				UltraTab previous = this.SelectedTab;
				if (value == null || value == previous || value.TabPage == null || !this.TabPages.Contains(value.TabPage))
				{
					return;
				}
				SelectedTabChangingEventArgs changing = new SelectedTabChangingEventArgs(value);
				this.OnSelectedTabChanging(changing);
				if (changing.Cancel)
				{
					return;
				}
				this.quiet++;
				try
				{
					base.SelectedTab = value.TabPage;
				}
				finally
				{
					this.quiet--;
				}
				this.AfterSelect();
			}
		}

		public Infragistics.Win.UltraWinTabs.TabLayoutStyle TabLayoutStyle
		{
			get { return this.tabLayoutStyle; }
			set
			{
				this.tabLayoutStyle = value;
				this.Multiline = value >= Infragistics.Win.UltraWinTabs.TabLayoutStyle.MultiRowAutoSize;
			}
		}
		/// <summary>
		/// TabPadding, TabsPerRow, AllowTabClosing, UseAppStyling and UseOsThemes are only stored
		/// in this stub. The suite's control uses them to size and row the tabs, show close buttons
		/// and pick a drawing style.
		/// </summary>
		public Size TabPadding { get; set; }
		public int TabsPerRow { get; set; }
		public bool AllowTabClosing { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		public event SelectedTabChangingEventHandler SelectedTabChanging;
		public event SelectedTabChangedEventHandler SelectedTabChanged;

		protected virtual void OnSelectedTabChanging(SelectedTabChangingEventArgs e)
		{
			if (this.SelectedTabChanging != null)
			{
				this.SelectedTabChanging(this, e);
			}
		}

		protected virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e)
		{
			if (this.SelectedTabChanged != null)
			{
				this.SelectedTabChanged(this, e);
			}
		}

		protected override void OnSelecting(TabControlCancelEventArgs e)
		{
			if (this.quiet == 0 && e.TabPage is UltraTabPageControl && ((UltraTabPageControl)e.TabPage).Tab != null)
			{
				SelectedTabChangingEventArgs changing = new SelectedTabChangingEventArgs(((UltraTabPageControl)e.TabPage).Tab);
				this.OnSelectedTabChanging(changing);
				e.Cancel = changing.Cancel;
			}
			base.OnSelecting(e);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (this.quiet == 0)
			{
				this.AfterSelect();
			}
		}

		/// <summary>Moves the shared controls onto the selected page and raises SelectedTabChanged.</summary>
		private void AfterSelect()
		{
			this.ShowSharedControls();
			UltraTab current = this.SelectedTab;
			if (current != this.lastSelected)
			{
				UltraTab previous = this.lastSelected;
				this.lastSelected = current;
				if (!this.initializing)
				{
					this.OnSelectedTabChanged(new SelectedTabChangedEventArgs(previous, current));
				}
			}
		}

		private void ShowSharedControls()
		{
			if (this.sharedControlsPage == null)
			{
				return;
			}
			foreach (Control control in this.sharedControlsPage.Controls)
			{
				this.sharedControls.Add(control);
			}
			TabPage page = base.SelectedTab;
			if (page == null)
			{
				return;
			}
			foreach (Control control in this.sharedControls)
			{
				if (control.Parent != page)
				{
					control.Parent = page;
					control.BringToFront();
				}
			}
		}

		/// <summary>Shows the pages of the visible tabs, in the order of Tabs.</summary>
		internal void SyncPages()
		{
			if (this.initializing)
			{
				return;
			}
			List<TabPage> wanted = new List<TabPage>();
			foreach (UltraTab tab in this.Tabs)
			{
				if (tab.Visible && tab.TabPage != null)
				{
					wanted.Add(tab.TabPage);
				}
			}
			bool same = wanted.Count == this.TabPages.Count;
			for (int i = 0; same && i < wanted.Count; i++)
			{
				same = this.TabPages[i] == wanted[i];
			}
			if (!same)
			{
				TabPage selected = base.SelectedTab;
				this.quiet++;
				try
				{
					this.SuspendLayout();
					for (int i = this.TabPages.Count - 1; i >= 0; i--)
					{
						if (!wanted.Contains(this.TabPages[i]))
						{
							this.TabPages.RemoveAt(i);
						}
					}
					for (int i = 0; i < wanted.Count; i++)
					{
						if (i >= this.TabPages.Count || this.TabPages[i] != wanted[i])
						{
							if (this.TabPages.Contains(wanted[i]))
							{
								this.TabPages.Remove(wanted[i]);
							}
							this.TabPages.Insert(i, wanted[i]);
						}
					}
					if (selected != null && this.TabPages.Contains(selected))
					{
						base.SelectedTab = selected;
					}
					this.ResumeLayout();
				}
				finally
				{
					this.quiet--;
				}
			}
			this.AfterSelect();
		}

		protected override Control.ControlCollection CreateControlsInstance()
		{
			return new PageCollection(this);
		}

		public void BeginInit() { this.initializing = true; }
		public void EndInit()
		{
			this.initializing = false;
			this.SyncPages();
			this.lastSelected = this.SelectedTab;
		}

		/// <summary>Keeps the shared page out of the tabs.</summary>
		private class PageCollection : TabControl.ControlCollection
		{
			private readonly UltraTabControlBase owner;

			public PageCollection(UltraTabControlBase owner) : base(owner) { this.owner = owner; }

			public override void Add(Control value)
			{
				if (value is UltraTabSharedControlsPage)
				{
					this.owner.sharedControlsPage = (UltraTabSharedControlsPage)value;
					return;
				}
				base.Add(value);
			}
		}
	}

	public class UltraTabControl : UltraTabControlBase
	{
	}
}
