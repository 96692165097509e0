// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Namespaces Infragistics.Shared and Infragistics.Win: the shared
// keyed collections, appearances (stored looks) and the common enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Shared
{
	/// <summary>An item with a string key, held in a <see cref="KeyedSubObjectsCollection{T}"/>.</summary>
	public abstract class KeyedSubObjectBase
	{
		public virtual string Key { get; set; }
		public object Tag { get; set; }
	}

	/// <summary>A list of keyed items, reached by position or by key.</summary>
	public class KeyedSubObjectsCollection<T> : IEnumerable<T>, IEnumerable where T : KeyedSubObjectBase
	{
		protected readonly List<T> List = new List<T>();

		public int Count { get { return this.List.Count; } }
		public T this[int index] { get { return this.List[index]; } }
		public T this[string key]
		{
			get
			{
				T item = this.Find(key);
				if (item == null)
				{
					throw new ArgumentException("Key not found: " + key, "key");
				}
				return item;
			}
		}
		public T this[object keyOrIndex]
		{
			get { return keyOrIndex is string ? this[(string)keyOrIndex] : this[Convert.ToInt32(keyOrIndex)]; }
		}

		public bool Exists(string key) { return this.Find(key) != null; }
		public int IndexOf(T item) { return this.List.IndexOf(item); }
		public bool Contains(T item) { return this.List.Contains(item); }

		internal T Find(string key)
		{
			foreach (T item in this.List)
			{
				if (string.Equals(item.Key, key, StringComparison.Ordinal))
				{
					return item;
				}
			}
			return null;
		}

		public virtual int Add(T item)
		{
			this.List.Add(item);
			this.OnAdded(item);
			return this.List.Count - 1;
		}

		public virtual void Insert(int index, T item)
		{
			this.List.Insert(index, item);
			this.OnAdded(item);
		}

		public void AddRange(T[] items)
		{
			foreach (T item in items)
			{
				this.Add(item);
			}
		}

		public virtual void Remove(T item)
		{
			if (this.List.Remove(item))
			{
				this.OnRemoved(item);
			}
		}

		public virtual void Clear()
		{
			T[] items = this.List.ToArray();
			this.List.Clear();
			foreach (T item in items)
			{
				this.OnRemoved(item);
			}
		}

		protected virtual void OnAdded(T item) { }
		protected virtual void OnRemoved(T item) { }

		public IEnumerator<T> GetEnumerator() { return this.List.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return this.List.GetEnumerator(); }
	}
}

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
	public enum GradientAlignment { Default, Element, Client, Container, Form }
	public enum GradientStyle
	{
		Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular,
		VerticalBump, HorizontalBump, ElevatorBottom, RaisedSoft, GlassTop20, GlassTop37, GlassTop50Bright,
		VerticalWithGlassLeft50, HorizontalWithGlassLeft50
	}
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum HeaderStyle { Default, Standard, WindowsXPCommand }
	public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum ToolTipImage { Default, None, Error, Info, Warning }
	public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised }
	public enum UIElementButtonStyle { Default, Button, Flat, Borderless, Office2007RibbonButton }

	/// <summary>How an element looks: stored, and applied where a control maps it onto WinForms.</summary>
	public class Appearance
	{
		private Color backColor = Color.Empty;
		private Color foreColor = Color.Empty;
		private HAlign textHAlign;
		private object image;

		public Appearance() { this.FontData = new FontData(this); }
		public Appearance(string key) : this() { this.Key = key; }

		public string Key { get; set; }
		public Color BackColor { get { return this.backColor; } set { this.backColor = value; this.OnChanged(); } }
		public Color ForeColor { get { return this.foreColor; } set { this.foreColor = value; this.OnChanged(); } }
		public HAlign TextHAlign { get { return this.textHAlign; } set { this.textHAlign = value; this.OnChanged(); } }
		/// <summary>An index into the owner's image list, or an Image.</summary>
		public object Image { get { return this.image; } set { this.image = value; this.OnChanged(); } }
		public FontData FontData { get; private set; }

		/// <summary>
		/// These are only stored. They raise no Changed event and nothing here draws them, unlike
		/// Infragistics, which paints gradients, borders and background images from them.
		/// </summary>
		public Color BackColor2 { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public Color BorderColor { get; set; }
		public Color BorderColor2 { get; set; }
		public Color BorderColor3DBase { get; set; }
		public Alpha ThemedElementAlpha { get; set; }
		public Image ImageBackground { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public TextTrimming TextTrimming { get; set; }
		public string TextHAlignAsString
		{
			get { return this.TextHAlign.ToString(); }
			set { this.TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
		}
		public string TextVAlignAsString
		{
			get { return this.TextVAlign.ToString(); }
			set { this.TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); }
		}

		/// <summary>Raised when a property that an owner applies changes.</summary>
		internal event EventHandler Changed;
		internal void OnChanged()
		{
			if (this.Changed != null)
			{
				this.Changed(this, EventArgs.Empty);
			}
		}

		/// <summary>The font this appearance asks for, based on <paramref name="baseFont"/>.</summary>
		internal Font GetFont(Font baseFont)
		{
			if (baseFont == null || (this.FontData.Bold == DefaultableBoolean.Default && this.FontData.SizeInPoints <= 0 && string.IsNullOrEmpty(this.FontData.Name)))
			{
				return null;
			}
			FontStyle style = this.FontData.Bold == DefaultableBoolean.True ? baseFont.Style | FontStyle.Bold
				: this.FontData.Bold == DefaultableBoolean.False ? baseFont.Style & ~FontStyle.Bold : baseFont.Style;
			return new Font(string.IsNullOrEmpty(this.FontData.Name) ? baseFont.FontFamily.Name : this.FontData.Name,
				this.FontData.SizeInPoints > 0 ? this.FontData.SizeInPoints : baseFont.SizeInPoints, style);
		}

		internal static System.Windows.Forms.DataGridViewContentAlignment ToAlignment(HAlign align)
		{
			switch (align)
			{
				case HAlign.Center: return System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
				case HAlign.Right: return System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
				case HAlign.Left: return System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
				default: return System.Windows.Forms.DataGridViewContentAlignment.NotSet;
			}
		}
	}

	/// <summary>The font part of an <see cref="Appearance"/>.</summary>
	public class FontData
	{
		private readonly Appearance owner;
		private DefaultableBoolean bold;
		private float sizeInPoints;
		private string name;

		internal FontData(Appearance owner) { this.owner = owner; }

		public DefaultableBoolean Bold { get { return this.bold; } set { this.bold = value; this.owner.OnChanged(); } }
		public float SizeInPoints { get { return this.sizeInPoints; } set { this.sizeInPoints = value; this.owner.OnChanged(); } }
		public string Name { get { return this.name; } set { this.name = value; this.owner.OnChanged(); } }
		public string BoldAsString
		{
			get { return this.Bold.ToString(); }
			set { this.Bold = (DefaultableBoolean)Enum.Parse(typeof(DefaultableBoolean), value); }
		}
	}

	/// <summary>A list of values (a combo tool's items).</summary>
	public class ValueList
	{
		/// <summary>
		/// This stub holds no items and ignores the constructor argument, unlike the Infragistics
		/// ValueList, which keeps its entries in a ValueListItems collection.
		/// </summary>
		public ValueList() { }
		public ValueList(int key) { }
		public Size PreferredDropDownSize { get; set; }
	}
}
