using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 見出し (header)・明細 (meisai, 縦に送る scrollArea の中)・フッタ (footer) の 3 つの Row を重ねた一覧。
	/// 明細は DataRows のレコードを 1 件 1 行で並べる。色 (BackColor) はセルの間の罫線になる。
	/// 見出し (またはフッタ) の高さが一覧の高さ以上なら横向き: 見出しを左 (幅 HeaderWidth)、フッタを右 (幅 FooterWidth) に置き、
	/// 明細はレコードを 1 件 1 列で横に並べる。
	/// </summary>
	public class RowList : Control
	{
		private int headerHeight;
		private int footerHeight;
		private int headerWidth;
		private int footerWidth;

		public RowList()
		{
			this.header = new Row { Dock = DockStyle.Top, TabIndex = 0 };
			this.scrollArea = new Panel { Dock = DockStyle.Fill, AutoScroll = true, TabIndex = 1 };
			this.meisai = new Rows { Location = Point.Empty, TabIndex = 0 };
			this.footer = new Row { Dock = DockStyle.Bottom, TabIndex = 2 };
			this.scrollArea.Controls.Add(this.meisai);
			this.Controls.Add(this.scrollArea);
			this.Controls.Add(this.header);
			this.Controls.Add(this.footer);
			// WinForms docks controls from the back of the z-order to the front. Bringing
			// scrollArea to the front makes its Fill take only the space left after the header and
			// footer have docked.
			this.scrollArea.BringToFront();
			// Going through the properties runs SetControlSize, so the header and footer start
			// hidden at size 0.
			this.HeaderHeight = 0;
			this.FooterHeight = 0;
		}

		public readonly Row header;
		public readonly Rows meisai;
		public readonly Row footer;
		public readonly Panel scrollArea;

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<Cell> HeaderCells { get { return this.header.Cells; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<FixedCell> HeaderFixedCells { get { return this.header.FixedCells; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<Cell> MeisaiCells { get { return this.meisai.Cells; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<FixedCell> MeisaiFixedCells { get { return this.meisai.FixedCells; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<Cell> FooterCells { get { return this.footer.Cells; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<FixedCell> FooterFixedCells { get { return this.footer.FixedCells; } }

		/// <summary>この一覧を持つ画面 (中の Row に渡す)</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public FormMDIBase MDI
		{
			get { return this.meisai.MDI; }
			// One assignment gives all three rows the same screen, so header, detail and footer
			// never disagree.
			set { this.header.MDI = this.meisai.MDI = this.footer.MDI = value; }
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataManager DataManager
		{
			get { return this.meisai.DataManager; }
			set { this.header.DataManager = this.meisai.DataManager = this.footer.DataManager = value; }
		}

		/// <summary>明細のレコード</summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataRow[] DataRows
		{
			get { return this.meisai.DataRows; }
			set { this.meisai.DataRows = value; }
		}

		/// <summary>明細の入力中のレコードの番号</summary>
		public int CurrentRowNum
		{
			get { return this.meisai.CurrentRowNum; }
			set { this.meisai.CurrentRowNum = value; }
		}

		public int DesignRowCount
		{
			get { return this.meisai.DesignRowCount; }
			set { this.meisai.DesignRowCount = value; }
		}

		public Color AlternatingRowColor
		{
			get { return this.meisai.AlternatingRowColor; }
			set { this.meisai.AlternatingRowColor = value; }
		}

		public MeisaiType GridType
		{
			get { return this.meisai.GridType; }
			set { this.meisai.GridType = value; }
		}

		/// <summary>見出しの高さ (96dpi の画素)</summary>
		public int HeaderHeight
		{
			get { return this.headerHeight; }
			set { this.headerHeight = value; this.SetControlSize(); }
		}

		/// <summary>フッタの高さ (96dpi の画素)</summary>
		public int FooterHeight
		{
			get { return this.footerHeight; }
			set { this.footerHeight = value; this.SetControlSize(); }
		}

		/// <summary>見出しの幅 (横向きのとき。96dpi の画素)</summary>
		public int HeaderWidth
		{
			get { return this.headerWidth; }
			set { this.headerWidth = value; this.SetControlSize(); }
		}

		/// <summary>フッタの幅 (横向きのとき。96dpi の画素)</summary>
		public int FooterWidth
		{
			get { return this.footerWidth; }
			set { this.footerWidth = value; this.SetControlSize(); }
		}

		public int ColumnCursorHeight { get; set; }
		public int RowCursorWidth { get; set; }
		public bool ShowColumnCursor { get; set; }
		public bool ShowRowCursor { get; set; }

		/// <summary>見出し・フッタ・明細の大きさを合わせ直す</summary>
		public void SetControlSize()
		{
			// The stored sizes are 96 dpi values. They go through Row.Scale before they are
			// compared with the control's Height.
			Rectangle h = Row.Scale(new Rectangle(0, 0, this.headerWidth, this.headerHeight));
			Rectangle f = Row.Scale(new Rectangle(0, 0, this.footerWidth, this.footerHeight));
			// A Height of 0, as before the first layout, never counts as sideways. Otherwise any
			// header would flip the list. For example, with the control 200 px high and the scaled
			// header 240 px, the header docks left.
			bool sideways = this.Height > 0 && (h.Height >= this.Height || f.Height >= this.Height);
			if (sideways)
			{
				this.header.Dock = DockStyle.Left;
				this.footer.Dock = DockStyle.Right;
				this.header.Width = h.Width;
				this.footer.Width = f.Width;
				// Sideways, visibility follows the widths; otherwise it follows the heights. A
				// hidden row takes no room in the docking.
				this.header.Visible = this.headerWidth > 0;
				this.footer.Visible = this.footerWidth > 1;
			}
			else
			{
				this.header.Dock = DockStyle.Top;
				this.footer.Dock = DockStyle.Bottom;
				this.header.Height = h.Height;
				this.footer.Height = f.Height;
				this.header.Visible = this.headerHeight > 0;
				this.footer.Visible = this.footerHeight > 0;
			}
			// The detail must learn the orientation before FitSize, which uses it to choose
			// between resizing its width and its height.
			this.meisai.IsSideways = sideways;
			this.meisai.FitSize();
		}

		protected override void OnSizeChanged(System.EventArgs e)
		{
			base.OnSizeChanged(e);
			// Orientation depends on the control's height, so every resize checks it again.
			this.SetControlSize();
		}

		/// <summary>値を読み直してすぐ描き直す</summary>
		public override void Refresh()
		{
			// Each row is redrawn before base.Refresh, so the forced repaint shows the values just
			// read.
			this.header.ReDraw();
			this.meisai.ReDraw();
			this.footer.ReDraw();
			base.Refresh();
		}

		/// <summary>大きさを合わせ直して描き直す</summary>
		public void ReDraw()
		{
			// Sizes are fitted first, so the rows redraw at the new orientation.
			this.SetControlSize();
			this.header.ReDraw();
			this.meisai.ReDraw();
			this.footer.ReDraw();
		}
	}
}
