// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinTabbedMdi: while Enabled, the MDI
// children of MdiParent show maximized, one tab each on a strip above the MDI area (a single tab
// group). Clicking a tab raises TabSelecting (cancelable); every activation raises TabActivated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public delegate void MdiTabEventHandler(object sender, MdiTabEventArgs e);
	public delegate void CancelableMdiTabEventHandler(object sender, CancelableMdiTabEventArgs e);
	public delegate void MdiTabGroupEventHandler(object sender, MdiTabGroupEventArgs e);
	public delegate void MdiTabMovingEventHandler(object sender, MdiTabMovingEventArgs e);

	public class MdiTabEventArgs : EventArgs
	{
		public MdiTabEventArgs(MdiTab tab) { this.Tab = tab; }

		public MdiTab Tab { get; private set; }
	}

	public class CancelableMdiTabEventArgs : CancelEventArgs
	{
		public CancelableMdiTabEventArgs(MdiTab tab) { this.Tab = tab; }

		public MdiTab Tab { get; private set; }
	}

	public class MdiTabGroupEventArgs : EventArgs
	{
		public MdiTabGroupEventArgs(MdiTabGroup tabGroup) { this.TabGroup = tabGroup; }

		public MdiTabGroup TabGroup { get; private set; }
	}

	public class MdiTabMovingEventArgs : CancelableMdiTabEventArgs
	{
		public MdiTabMovingEventArgs(MdiTab tab) : base(tab) { }
	}

	/// <summary>The tab of one MDI child.</summary>
	public class MdiTab
	{
		internal MdiTab(Form form) { this.Form = form; }

		public Form Form { get; private set; }
		public string Text { get { return this.Form.Text; } }
		internal ToolStripButton Button { get; set; }
	}

	public class MdiTabGroup
	{
		internal MdiTabGroup() { this.Tabs = new List<MdiTab>(); }

		public List<MdiTab> Tabs { get; private set; }
	}

	public class MdiTabGroupsCollection : IEnumerable
	{
		private readonly List<MdiTabGroup> groups = new List<MdiTabGroup>();

		internal List<MdiTabGroup> List { get { return this.groups; } }
		public int Count { get { return this.groups.Count; } }
		public MdiTabGroup this[int index] { get { return this.groups[index]; } }
		public IEnumerator GetEnumerator() { return this.groups.GetEnumerator(); }
	}

	public class MdiTabSettings
	{
		/// <summary>
		/// Only AllowClose and DisplayFormIcon are read by this stub. HotTrack and the appearances
		/// are only stored, while in the suite they change how the tabs look.
		/// </summary>
		public DefaultableBoolean AllowClose { get; set; }
		public DefaultableBoolean DisplayFormIcon { get; set; }
		public DefaultableBoolean HotTrack { get; set; }
		public Appearance ActiveTabAppearance { get; set; }
		public Appearance HotTrackTabAppearance { get; set; }
	}

	public class MdiTabGroupSettings
	{
		public UIElementButtonStyle ButtonStyle { get; set; }
		public UIElementButtonStyle TabButtonStyle { get; set; }
		public Infragistics.Win.UltraWinTabs.TabCloseButtonLocation CloseButtonLocation { get; set; }
		public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
	}

	public class UltraTabbedMdiManager : Component, ISupportInitialize
	{
		private readonly MdiTabGroupsCollection tabGroups = new MdiTabGroupsCollection();
		private readonly ToolStrip strip = new ToolStrip();
		private readonly ToolStripButton closeButton = new ToolStripButton("×");
		private Form mdiParent;
		private bool enabled = true;
		private bool initializing;
		private int updateCount;

		public UltraTabbedMdiManager()
		{
			this.TabSettings = new MdiTabSettings();
			this.TabGroupSettings = new MdiTabGroupSettings();
			this.strip.GripStyle = ToolStripGripStyle.Hidden;
			this.strip.Dock = DockStyle.Top;
			this.strip.Visible = false;
			this.strip.CanOverflow = true;
			this.closeButton.Alignment = ToolStripItemAlignment.Right;
			this.closeButton.Click += delegate
			{
				if (this.mdiParent != null && this.mdiParent.ActiveMdiChild != null)
				{
					this.mdiParent.ActiveMdiChild.Close();
				}
			};
			this.strip.Items.Add(this.closeButton);
		}

		public UltraTabbedMdiManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public MdiTabSettings TabSettings { get; private set; }
		public MdiTabGroupSettings TabGroupSettings { get; private set; }
		public MdiTabGroupsCollection TabGroups { get { return this.tabGroups; } }

		/// <summary>The MDI parent whose children become tabs.</summary>
		public Form MdiParent
		{
			get { return this.mdiParent; }
			set
			{
				if (this.mdiParent != null)
				{
					this.mdiParent.MdiChildActivate -= this.OnMdiChildActivate;
					this.mdiParent.Controls.Remove(this.strip);
				}
				this.mdiParent = value;
				if (value != null)
				{
					value.MdiChildActivate += this.OnMdiChildActivate;
					value.Controls.Add(this.strip);
				}
				this.Refresh();
			}
		}

		public bool Enabled
		{
			get { return this.enabled; }
			set
			{
				if (this.enabled == value)
				{
					return;
				}
				this.enabled = value;
				if (this.mdiParent != null)
				{
					foreach (Form child in this.mdiParent.MdiChildren)
					{
						child.WindowState = value ? FormWindowState.Maximized : FormWindowState.Normal;
					}
				}
				this.Refresh();
			}
		}

		public event MdiTabGroupEventHandler InitializeTabGroup;
		public event CancelableMdiTabEventHandler TabSelecting;
		public event MdiTabEventHandler TabActivated;
		/// <summary>
		/// This stub never raises TabMoving or TabMoved, since its tabs cannot be dragged; the
		/// suite raises them when the user drags a tab to a new place.
		/// </summary>
		public event MdiTabMovingEventHandler TabMoving;
		public event MdiTabEventHandler TabMoved;

		public MdiTab TabFromForm(Form form)
		{
			if (this.tabGroups.Count > 0)
			{
				foreach (MdiTab tab in this.tabGroups[0].Tabs)
				{
					if (tab.Form == form)
					{
						return tab;
					}
				}
			}
			return null;
		}

		public void BeginUpdate()
		{
			this.updateCount++;
			this.strip.SuspendLayout();
		}

		public void EndUpdate()
		{
			if (this.updateCount > 0)
			{
				this.updateCount--;
				this.strip.ResumeLayout();
			}
		}

		public void BeginInit() { this.initializing = true; }
		public void EndInit()
		{
			this.initializing = false;
			this.Refresh();
		}

		private void OnMdiChildActivate(object sender, EventArgs e)
		{
			this.Refresh();
			Form active = this.mdiParent.ActiveMdiChild;
			MdiTab tab = active == null ? null : this.TabFromForm(active);
			if (tab != null && this.enabled && this.TabActivated != null)
			{
				this.TabActivated(this, new MdiTabEventArgs(tab));
			}
		}

		/// <summary>Makes the tabs match the MDI children.</summary>
		private void Refresh()
		{
			if (this.initializing || this.mdiParent == null)
			{
				return;
			}
			List<Form> children = new List<Form>();
			if (this.enabled)
			{
				foreach (Form child in this.mdiParent.MdiChildren)
				{
					if (!child.IsDisposed && !child.Disposing && child.Visible)
					{
						children.Add(child);
					}
				}
			}
			if (children.Count == 0)
			{
				foreach (MdiTabGroup group in this.tabGroups.List)
				{
					foreach (MdiTab tab in group.Tabs)
					{
						tab.Button.Dispose();
					}
				}
				this.tabGroups.List.Clear();
				this.strip.Visible = false;
				return;
			}
			if (this.tabGroups.Count == 0)
			{
				MdiTabGroup newGroup = new MdiTabGroup();
				this.tabGroups.List.Add(newGroup);
				if (this.InitializeTabGroup != null)
				{
					this.InitializeTabGroup(this, new MdiTabGroupEventArgs(newGroup));
				}
			}
			List<MdiTab> tabs = this.tabGroups[0].Tabs;
			for (int i = tabs.Count - 1; i >= 0; i--)
			{
				if (!children.Contains(tabs[i].Form))
				{
					tabs[i].Button.Dispose();
					tabs.RemoveAt(i);
				}
			}
			foreach (Form child in children)
			{
				if (this.TabFromForm(child) == null)
				{
					MdiTab tab = new MdiTab(child);
					tab.Button = new ToolStripButton();
					tab.Button.Click += delegate { this.Select(tab); };
					child.TextChanged += delegate { tab.Button.Text = child.Text; };
					child.Disposed += delegate { this.Refresh(); };
					tabs.Add(tab);
					this.strip.Items.Insert(this.strip.Items.Count - 1, tab.Button);
					if (child.WindowState != FormWindowState.Maximized)
					{
						child.WindowState = FormWindowState.Maximized;
					}
				}
			}
			Form active = this.mdiParent.ActiveMdiChild;
			foreach (MdiTab tab in tabs)
			{
				tab.Button.Text = tab.Form.Text;
				tab.Button.Image = this.TabSettings.DisplayFormIcon == DefaultableBoolean.True && tab.Form.Icon != null ? tab.Form.Icon.ToBitmap() : null;
				tab.Button.Checked = tab.Form == active;
			}
			this.closeButton.Visible = this.TabSettings.AllowClose != DefaultableBoolean.False;
			this.strip.Visible = true;
		}

		private void Select(MdiTab tab)
		{
			if (tab.Form == this.mdiParent.ActiveMdiChild)
			{
				return;
			}
			CancelableMdiTabEventArgs e = new CancelableMdiTabEventArgs(tab);
			if (this.TabSelecting != null)
			{
				this.TabSelecting(this, e);
			}
			if (!e.Cancel && !tab.Form.IsDisposed)
			{
				tab.Form.Activate();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.MdiParent = null;
				this.strip.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
