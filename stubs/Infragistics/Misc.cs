// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. The small controls: buttons, labels, group boxes, panels
// (Infragistics.Win.Misc), the numeric and check editors, the tooltip manager, the scroll mode enum.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraButton : Button, ISupportInitialize
	{
		private Appearance appearance;

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.Appearance = new Appearance()); }
			set
			{
				this.appearance = value;
				if (value != null)
				{
					value.Changed += delegate { this.ApplyAppearance(); };
				}
				this.ApplyAppearance();
			}
		}
		/// <summary>
		/// These settings are only stored in this stub. The library uses them to draw the button,
		/// for example the hot-track appearance under the mouse.
		/// </summary>
		public Appearance HotTrackAppearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public Image ShapeImage { get; set; }
		public bool ShowFocusRect { get; set; }
		public bool ShowOutline { get; set; }
		public bool UseAppStyling { get; set; }
		public DefaultableBoolean UseFlatMode { get; set; }
		public DefaultableBoolean UseHotTracking { get; set; }
		public DefaultableBoolean UseOsThemes { get; set; }

		/// <summary>
		/// In this stub, only back color, fore color and image reach the button. The library
		/// applies the other appearance settings as well.
		/// </summary>
		private void ApplyAppearance()
		{
			if (this.appearance == null)
			{
				return;
			}
			if (!this.appearance.BackColor.IsEmpty)
			{
				this.BackColor = this.appearance.BackColor;
			}
			if (!this.appearance.ForeColor.IsEmpty)
			{
				this.ForeColor = this.appearance.ForeColor;
			}
			if (this.appearance.Image is Image)
			{
				this.Image = (Image)this.appearance.Image;
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraLabel : Label, ISupportInitialize
	{
		private Appearance appearance;

		public Appearance Appearance
		{
			get { return this.appearance ?? (this.Appearance = new Appearance()); }
			set
			{
				this.appearance = value;
				if (value != null)
				{
					value.Changed += delegate { this.ApplyAppearance(); };
				}
				this.ApplyAppearance();
			}
		}
		public bool UseAppStyling { get; set; }

		/// <summary>The space left and right (Width) and above and below (Height) the text.</summary>
		public new Size Padding
		{
			get { return new Size(base.Padding.Left, base.Padding.Top); }
			set { base.Padding = new Padding(value.Width, value.Height, value.Width, value.Height); }
		}

		private void ApplyAppearance()
		{
			if (this.appearance == null)
			{
				return;
			}
			if (!this.appearance.BackColor.IsEmpty)
			{
				this.BackColor = this.appearance.BackColor;
			}
			if (!this.appearance.ForeColor.IsEmpty)
			{
				this.ForeColor = this.appearance.ForeColor;
			}
			switch (this.appearance.TextHAlign)
			{
				case HAlign.Center: this.TextAlign = ContentAlignment.MiddleCenter; break;
				case HAlign.Right: this.TextAlign = ContentAlignment.MiddleRight; break;
				case HAlign.Left: this.TextAlign = ContentAlignment.MiddleLeft; break;
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>The space between a group box's border and its contents.</summary>
	public class GroupBoxPadding
	{
		public int Left { get; set; }
		public int Right { get; set; }
		public int Top { get; set; }
		public int Bottom { get; set; }
	}

	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		private readonly GroupBoxPadding contentPadding = new GroupBoxPadding();

		public GroupBoxPadding ContentPadding { get { return this.contentPadding; } }
		public Appearance HeaderAppearance { get; set; }
		public bool UseAppStyling { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A panel whose contents go into <see cref="ClientArea"/>.</summary>
	public class UltraPanel : Panel, ISupportInitialize
	{
		private readonly Panel clientArea;

		public UltraPanel()
		{
			this.clientArea = new Panel();
			this.clientArea.Dock = DockStyle.Fill;
			this.Controls.Add(this.clientArea);
		}

		public Panel ClientArea { get { return this.clientArea; } }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinToolTip
{
	/// <summary>The tooltip of one control.</summary>
	public class UltraToolTipInfo
	{
		private DefaultableBoolean enabled;
		private string toolTipText;

		public UltraToolTipInfo() { }
		public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
		{
			this.toolTipText = toolTipText;
			this.ToolTipImage = toolTipImage;
			this.ToolTipTitle = toolTipTitle;
			this.enabled = enabled;
		}

		internal UltraToolTipManager Manager { get; set; }
		internal Control Control { get; set; }

		public DefaultableBoolean Enabled { get { return this.enabled; } set { this.enabled = value; this.Refresh(); } }
		public string ToolTipText { get { return this.toolTipText; } set { this.toolTipText = value; this.Refresh(); } }
		public string ToolTipTitle { get; set; }
		/// <summary>
		/// This stub stores the image but never shows it. The library's tooltip does show it.
		/// </summary>
		public ToolTipImage ToolTipImage { get; set; }

		private void Refresh()
		{
			if (this.Manager != null)
			{
				this.Manager.Apply(this.Control, this);
			}
		}
	}

	/// <summary>Shows each control's <see cref="UltraToolTipInfo"/> with a WinForms ToolTip.</summary>
	public class UltraToolTipManager : Component, ISupportInitialize
	{
		private readonly ToolTip toolTip = new ToolTip();
		private readonly Dictionary<Control, UltraToolTipInfo> infos = new Dictionary<Control, UltraToolTipInfo>();
		private bool enabled = true;

		public UltraToolTipManager()
		{
			this.toolTip.Popup += delegate(object sender, PopupEventArgs e)
			{
				UltraToolTipInfo info;
				this.toolTip.ToolTipTitle = e.AssociatedControl != null && this.infos.TryGetValue(e.AssociatedControl, out info) ? (info.ToolTipTitle ?? "") : "";
			};
		}
		public UltraToolTipManager(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public bool Enabled { get { return this.enabled; } set { this.enabled = value; this.toolTip.Active = value; } }

		public void SetUltraToolTip(Control control, UltraToolTipInfo info)
		{
			if (info == null)
			{
				this.infos.Remove(control);
				this.toolTip.SetToolTip(control, null);
				return;
			}
			info.Manager = this;
			info.Control = control;
			this.infos[control] = info;
			this.Apply(control, info);
		}

		public UltraToolTipInfo GetUltraToolTip(Control control)
		{
			UltraToolTipInfo info;
			return this.infos.TryGetValue(control, out info) ? info : null;
		}

		internal void Apply(Control control, UltraToolTipInfo info)
		{
			if (control != null)
			{
				this.toolTip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
			}
		}

		public void BeginInit() { }
		public void EndInit() { }

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.toolTip.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	/// <summary>A whole-number box: digits only (as many as MaskInput has "n"), kept within MinValue..MaxValue.</summary>
	public class UltraNumericEditor : TextBox, ISupportInitialize
	{
		private string maskInput;

		public UltraNumericEditor()
		{
			this.MinValue = int.MinValue;
			this.MaxValue = int.MaxValue;
		}

		public string MaskInput
		{
			get { return this.maskInput; }
			set
			{
				this.maskInput = value;
				int digits = string.IsNullOrEmpty(value) ? 0 : value.Split('n').Length - 1;
				this.MaxLength = digits > 0 ? digits : 32767;
			}
		}
		public object MinValue { get; set; }
		public object MaxValue { get; set; }
		public char PromptChar { get; set; }
		public bool AlwaysInEditMode { get; set; }
		public bool UseAppStyling { get; set; }

		/// <summary>The number shown, or null when the box is empty.</summary>
		public object Value
		{
			get
			{
				long number;
				if (!long.TryParse(this.Text.Trim(), out number))
				{
					return null;
				}
				return (int)Math.Max(Convert.ToInt64(this.MinValue), Math.Min(Convert.ToInt64(this.MaxValue), number));
			}
			set { this.Text = value == null || value is DBNull ? "" : Convert.ToInt64(value).ToString(); }
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '-' && Convert.ToInt64(this.MinValue) < 0))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			object value = this.Value;
			if (value != null && value.ToString() != this.Text.Trim())
			{
				this.Value = value;
			}
			base.OnValidating(e);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		public bool UseAppStyling { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinScrollBar
{
	public enum ScrollMode { Default, Immediate, Deferred }
}
