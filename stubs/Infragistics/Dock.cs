// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinDock: DockControls puts controls in a
// dock area (a WindowDockingArea docked to a side of HostControl, with a splitter); each control
// gets a pane with a caption that can be closed and shown again from code. SaveAsXML and
// LoadFromXML keep the areas' sizes and the panes' closed states; a layout file that cannot be
// read leaves the current layout as it is.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

	public delegate void BeforeNavigatorDisplayedHandler(object sender, BeforeNavigatorDisplayedEventArgs e);

	public class BeforeNavigatorDisplayedEventArgs : CancelEventArgs
	{
	}

	public class NavigatorSettings
	{
		public string MdiListCaption { get; set; }
		public Appearance ItemDescriptionAreaAppearance { get; set; }
		public Appearance SelectedItemAppearance { get; set; }
	}

	public class DockPaneSettings
	{
		public bool ForceSerialization { get; set; }
	}

	public class DockGroupSettings
	{
		public bool ForceSerialization { get; set; }
	}

	/// <summary>The control that shows a dock area.</summary>
	public class WindowDockingArea : Panel
	{
	}

	/// <summary>The control that shows one pane: a caption and the pane's control.</summary>
	public class DockableWindow : Panel
	{
	}

	/// <summary>The side strip of unpinned panes (panes are always pinned here).</summary>
	public class UnpinnedTabArea : Panel
	{
	}

	/// <summary>The fly-out of an unpinned pane (panes are always pinned here).</summary>
	public class AutoHideControl : Panel
	{
	}

	public abstract class DockablePaneBase : KeyedSubObjectBase
	{
		private string text = "";

		public string Text { get { return this.text; } set { this.text = value ?? ""; this.OnTextChanged(); } }
		internal UltraDockManager Manager { get; set; }

		protected virtual void OnTextChanged() { }
	}

	/// <summary>A pane that holds one control.</summary>
	public class DockableControlPane : DockablePaneBase
	{
		private readonly DockableWindow window;
		private readonly Label caption = new Label();
		private readonly Button closeButton = new Button();
		private bool closed;

		public DockableControlPane(string key, string text, Control control) : this(key, text, control, null) { }

		/// <summary>A pane shown in <paramref name="window"/>, or in a new window when it is null.</summary>
		internal DockableControlPane(string key, string text, Control control, DockableWindow window)
		{
			this.window = window ?? new DockableWindow();
			this.Key = key;
			this.Control = control;
			this.caption.Dock = DockStyle.Top;
			this.caption.Height = 20;
			this.caption.TextAlign = ContentAlignment.MiddleLeft;
			this.caption.BackColor = SystemColors.ActiveCaption;
			this.caption.ForeColor = SystemColors.ActiveCaptionText;
			this.closeButton.Text = "×";
			this.closeButton.Dock = DockStyle.Right;
			this.closeButton.Width = 20;
			this.closeButton.FlatStyle = FlatStyle.Flat;
			this.closeButton.Click += delegate { this.Close(); };
			this.caption.Controls.Add(this.closeButton);
			if (control != null)
			{
				control.Dock = DockStyle.Fill;
				if (control.Parent != this.window)
				{
					this.window.Controls.Add(control);
				}
			}
			this.window.Controls.Add(this.caption);
			this.Text = text;
		}

		public Control Control { get; private set; }
		public DockAreaPane DockAreaPane { get; internal set; }
		internal DockableWindow Window { get { return this.window; } }

		public bool Closed
		{
			get { return this.closed; }
			set
			{
				this.closed = value;
				if (this.DockAreaPane != null)
				{
					this.DockAreaPane.Layout();
				}
			}
		}

		/// <summary>Open and in a shown area.</summary>
		public bool IsVisible { get { return !this.closed && this.window.Visible; } }

		public void Show() { this.Closed = false; }
		public void Close() { this.Closed = true; }

		public void Activate()
		{
			this.Show();
			if (this.Control != null)
			{
				this.Control.Focus();
			}
		}

		internal void ShowCloseButton(bool show) { this.closeButton.Visible = show; }

		protected override void OnTextChanged() { this.caption.Text = this.Text; }
	}

	/// <summary>A dock area on one side of the host, holding control panes.</summary>
	public class DockAreaPane : DockablePaneBase
	{
		private readonly WindowDockingArea area;
		private readonly Splitter splitter = new Splitter();
		private DockedLocation dockedLocation;

		public DockAreaPane(DockedLocation location, string key) : this(location, key, null) { }

		/// <summary>An area shown in <paramref name="area"/>, or in a new one when it is null.</summary>
		internal DockAreaPane(DockedLocation location, string key, WindowDockingArea area)
		{
			this.area = area ?? new WindowDockingArea();
			this.Key = key;
			this.Panes = new List<DockableControlPane>();
			this.DockedLocation = location;
		}

		public List<DockableControlPane> Panes { get; private set; }
		internal WindowDockingArea Area { get { return this.area; } }
		internal Splitter Splitter { get { return this.splitter; } }

		public DockedLocation DockedLocation
		{
			get { return this.dockedLocation; }
			set
			{
				this.dockedLocation = value;
				DockStyle dock = value == DockedLocation.DockedLeft ? DockStyle.Left : value == DockedLocation.DockedRight ? DockStyle.Right
					: value == DockedLocation.DockedTop ? DockStyle.Top : DockStyle.Bottom;
				this.area.Dock = dock;
				this.splitter.Dock = dock;
			}
		}

		/// <summary>The size of the area on its side of the host.</summary>
		public Size Size { get { return this.area.Size; } set { this.area.Size = value; } }

		public bool Closed
		{
			get { return this.Panes.TrueForAll(p => p.Closed); }
			set
			{
				foreach (DockableControlPane pane in this.Panes)
				{
					pane.Closed = value;
				}
			}
		}

		/// <summary>Shows the open panes, one under the other, and hides the area when none is open.</summary>
		internal new void Layout()
		{
			this.area.SuspendLayout();
			DockableControlPane last = null;
			for (int i = this.Panes.Count - 1; i >= 0; i--)
			{
				DockableControlPane pane = this.Panes[i];
				pane.Window.Visible = !pane.Closed;
				if (!pane.Closed && last == null)
				{
					last = pane;
				}
			}
			foreach (DockableControlPane pane in this.Panes)
			{
				pane.Window.Dock = pane == last ? DockStyle.Fill : DockStyle.Top;
			}
			this.area.ResumeLayout();
			bool open = last != null;
			this.area.Visible = open;
			this.splitter.Visible = open;
		}
	}

	public class DockAreasCollection : KeyedSubObjectsCollection<DockAreaPane>
	{
	}

	/// <summary>All control panes, by position, key or control.</summary>
	public class DockableControlPanesCollection : KeyedSubObjectsCollection<DockableControlPane>
	{
		public DockableControlPane this[Control control] { get { return this.List.Find(p => p.Control == control); } }
	}

	public class UltraDockManager : Component, ISupportInitialize
	{
		private readonly DockableControlPanesCollection controlPanes = new DockableControlPanesCollection();
		private bool showCloseButton = true;

		public UltraDockManager()
		{
			this.DockAreas = new DockAreasCollection();
			this.NavigatorSettings = new NavigatorSettings();
			this.DefaultPaneSettings = new DockPaneSettings();
			this.DefaultGroupSettings = new DockGroupSettings();
		}

		public UltraDockManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		/// <summary>The form or control whose sides the areas dock to.</summary>
		public Control HostControl { get; set; }
		public DockAreasCollection DockAreas { get; private set; }
		public DockableControlPanesCollection ControlPanes { get { return this.controlPanes; } }
		public NavigatorSettings NavigatorSettings { get; private set; }
		public DockPaneSettings DefaultPaneSettings { get; private set; }
		public DockGroupSettings DefaultGroupSettings { get; private set; }

		public bool ShowCloseButton
		{
			get { return this.showCloseButton; }
			set
			{
				this.showCloseButton = value;
				foreach (DockableControlPane pane in this.controlPanes)
				{
					pane.ShowCloseButton(value);
				}
			}
		}

		public event BeforeNavigatorDisplayedHandler BeforeNavigatorDisplayed;

		/// <summary>Puts <paramref name="controls"/>, one pane each, in an area on the given side. A control
		/// that already sits in a DockableWindow of a WindowDockingArea keeps those as its pane and area.</summary>
		public DockAreaPane DockControls(Control[] controls, DockedLocation location)
		{
			WindowDockingArea existing = null;
			foreach (Control control in controls)
			{
				if (control.Parent is DockableWindow && control.Parent.Parent is WindowDockingArea)
				{
					existing = (WindowDockingArea)control.Parent.Parent;
				}
			}
			Size size = existing != null ? existing.Size : controls.Length > 0 ? new Size(controls[0].Width, controls[0].Height + 20) : new Size(200, 200);
			DockAreaPane area = new DockAreaPane(location, "Area" + this.DockAreas.Count, existing);
			area.Manager = this;
			foreach (Control control in controls)
			{
				DockableControlPane pane = new DockableControlPane(control.Name, control.Text, control, control.Parent as DockableWindow);
				pane.Manager = this;
				pane.DockAreaPane = area;
				pane.ShowCloseButton(this.showCloseButton);
				area.Panes.Add(pane);
				if (pane.Window.Parent != area.Area)
				{
					area.Area.Controls.Add(pane.Window);
				}
				this.controlPanes.Add(pane);
			}
			area.Size = size;
			this.DockAreas.Add(area);
			Control host = this.HostControl ?? area.Area.Parent;
			if (host != null)
			{
				if (area.Area.Parent != host)
				{
					host.Controls.Add(area.Area);
				}
				host.Controls.Add(area.Splitter);
				host.Controls.SetChildIndex(area.Splitter, host.Controls.GetChildIndex(area.Area));
			}
			area.Layout();
			return area;
		}

		public DockableControlPane PaneFromControl(Control control)
		{
			return this.controlPanes[control];
		}

		/// <summary>Writes the areas' sizes and the panes' closed states.</summary>
		public void SaveAsXML(string path)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("DockLayout");
			doc.AppendChild(root);
			foreach (DockAreaPane area in this.DockAreas)
			{
				XmlElement element = doc.CreateElement("Area");
				element.SetAttribute("Key", area.Key);
				element.SetAttribute("Width", area.Size.Width.ToString());
				element.SetAttribute("Height", area.Size.Height.ToString());
				root.AppendChild(element);
				foreach (DockableControlPane pane in area.Panes)
				{
					XmlElement paneElement = doc.CreateElement("Pane");
					paneElement.SetAttribute("Key", pane.Key);
					paneElement.SetAttribute("Closed", pane.Closed ? "1" : "0");
					element.AppendChild(paneElement);
				}
			}
			doc.Save(path);
		}

		/// <summary>Applies a layout written by SaveAsXML; a file that cannot be read changes nothing.</summary>
		public void LoadFromXML(string path)
		{
			XmlDocument doc = new XmlDocument();
			try
			{
				doc.Load(path);
			}
			catch (Exception)
			{
				return;
			}
			foreach (XmlElement element in doc.SelectNodes("/DockLayout/Area"))
			{
				DockAreaPane area = this.DockAreas.Find(element.GetAttribute("Key"));
				int width, height;
				if (area == null)
				{
					continue;
				}
				if (int.TryParse(element.GetAttribute("Width"), out width) && int.TryParse(element.GetAttribute("Height"), out height))
				{
					area.Size = new Size(width, height);
				}
				foreach (XmlElement paneElement in element.SelectNodes("Pane"))
				{
					DockableControlPane pane = area.Panes.Find(p => p.Key == paneElement.GetAttribute("Key"));
					if (pane != null)
					{
						pane.Closed = paneElement.GetAttribute("Closed") == "1";
					}
				}
			}
		}

		protected virtual void OnBeforeNavigatorDisplayed(BeforeNavigatorDisplayedEventArgs e)
		{
			if (this.BeforeNavigatorDisplayed != null)
			{
				this.BeforeNavigatorDisplayed(this, e);
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
