using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 明細: レコードを 1 件 1 行で並べる Row。行の高さは セルの下端の最大値。
	/// 見出しが左にある RowList では 1 件 1 列で横に並べる (列の幅は セルの右端の最大値)。
	/// MaxMeisaiCount を超えるレコードはページに分ける (CurrentPage は 0 から)。
	/// </summary>
	public class Rows : Row
	{
		private DataRow[] allRows;
		private int maxMeisaiCount;
		private int currentPage;

		public Rows()
		{
			this.AlternatingRowColor = Color.White;
		}

		/// <summary>すべてのレコード</summary>
		public DataRow[] AllRows
		{
			get { return this.allRows; }
			set { this.allRows = value; this.Repage(); }
		}

		/// <summary>表示中のページのレコード (入れるとすべてのレコードになる)</summary>
		public override DataRow[] DataRows
		{
			get { return base.DataRows; }
			// Setting this stores all records and splits them into pages again. The getter still
			// returns only the current page.
			set { this.AllRows = value; }
		}

		/// <summary>表示中のレコードの数</summary>
		public int RowsCount
		{
			get { return base.DataRows == null ? 0 : base.DataRows.Length; }
			set { }
		}

		/// <summary>1 ページのレコード数 (0 はページに分けない)</summary>
		public int MaxMeisaiCount
		{
			get { return this.maxMeisaiCount; }
			set { this.maxMeisaiCount = value; this.Repage(); }
		}

		/// <summary>表示中のページ (0 から)</summary>
		public int CurrentPage
		{
			get { return this.currentPage; }
			set { this.currentPage = value; this.Repage(); }
		}

		public int MaxPage { get; set; }
		public bool IsPageChange { get; set; }
		public int DesignRowCount { get; set; }
		public Color AlternatingRowColor { get; set; }
		public MeisaiType GridType { get; set; }
		public int UnitHeight { get; set; }
		public float UnitWidth { get; set; }

		/// <summary>次のページへ</summary>
		public void NextPageChange()
		{
			if (this.currentPage + 1 >= this.MaxPage) return;
			// The field is remembered before the cell is left, so the cursor returns to the same
			// field on the first record of the new page.
			string fno = this.ActiveCell != null ? this.ActiveCell.FieldName : null;
			this.ExecuteLeaveCell();
			this.CurrentPage = this.currentPage + 1;
			if (fno != null) this.MoveFieldNo(fno, 0);
		}

		/// <summary>前のページへ移り、そのページの rowNum_ 番のレコードへ</summary>
		public void PrevPageChange(int rowNum_)
		{
			if (this.currentPage <= 0) return;
			string fno = this.ActiveCell != null ? this.ActiveCell.FieldName : null;
			this.ExecuteLeaveCell();
			this.CurrentPage = this.currentPage - 1;
			if (fno != null) this.MoveFieldNo(fno, rowNum_);
		}

		protected override bool PageMove(bool next_, Cell c_)
		{
			// Returns false when paging is off or no page lies in that direction. Moving forward
			// lands on the first record and moving back on the last record of the earlier page.
			if (!this.IsPageChange || (next_ ? this.currentPage + 1 >= this.MaxPage : this.currentPage <= 0)) return false;
			this.ExecuteLeaveCell();
			this.CurrentPage = this.currentPage + (next_ ? 1 : -1);
			this.MoveFieldNo(c_.FieldName, next_ ? 0 : this.RowsCount - 1);
			if (this.MDI != null) this.MDI.StateChange();
			return true;
		}

		private void Repage()
		{
			DataRow[] all = this.allRows;
			if (all != null && this.maxMeisaiCount > 0 && all.Length > this.maxMeisaiCount)
			{
				this.IsPageChange = true;
				// Rounds up: 25 records at 10 per page gives 3 pages.
				this.MaxPage = (all.Length + this.maxMeisaiCount - 1) / this.maxMeisaiCount;
				// Keeps the page in range after records shrink. A page past the end becomes the
				// last page, and a negative page becomes 0.
				this.currentPage = Math.Max(0, Math.Min(this.currentPage, this.MaxPage - 1));
				int start = this.currentPage * this.maxMeisaiCount;
				// The last page can be short: 25 records on page 2 starts at 20 and holds 5.
				DataRow[] page = new DataRow[Math.Min(this.maxMeisaiCount, all.Length - start)];
				Array.Copy(all, start, page, 0, page.Length);
				base.DataRows = page;
			}
			else
			{
				this.IsPageChange = false;
				// No records means MaxPage 0; any records that fit on one page give MaxPage 1.
				this.MaxPage = all == null ? 0 : 1;
				this.currentPage = 0;
				base.DataRows = all;
			}
			// Keeps the current record inside the page; an empty page uses 0.
			if (this.CurrentRowNum >= this.RowsCount) this.CurrentRowNum = Math.Max(0, this.RowsCount - 1);
			this.FitSize();
		}

		/// <summary>RowList の中なら行数に合わせて高さ (横に並べるときは幅) を変える</summary>
		internal void FitSize()
		{
			// Resizes only when placed in a RowList's scroll panel (parent is the panel, the
			// panel's parent is the RowList).
			if (this.Parent == null || !(this.Parent.Parent is RowList)) return;
			Size s = this.GetRowSizeEx();
			// Never below 1 px, so an empty list keeps a size. For example, 3 records of 20 px
			// give a height of 60.
			this.Size = this.IsSideways ? new Size(Math.Max(1, this.RowsCount * this.LineWidth), s.Height) : new Size(s.Width, Math.Max(1, this.RowsCount * this.LineHeight));
		}

		protected internal override int LineCount
		{
			get { return this.RowsCount; }
		}

		private int lineHeight, lineWidth, lineHeightOf = -1;

		/// <summary>1 レコードの大きさ (セルの数が変わったときだけ測り直す)</summary>
		private void Measure()
		{
			// The cache key packs both counts: 5 cells and 2 fixed cells give 5002. Keys stay
			// distinct only while FixedCells stays under 1000.
			int n = this.Cells.Count * 1000 + this.FixedCells.Count;
			if (n != this.lineHeightOf)
			{
				Size s = this.GetRowSizeEx();
				this.lineHeight = Math.Max(1, s.Height);
				this.lineWidth = Math.Max(1, s.Width);
				this.lineHeightOf = n;
			}
		}

		protected internal override int LineHeight
		{
			get { this.Measure(); return this.lineHeight; }
		}

		protected internal override int LineWidth
		{
			get { this.Measure(); return this.lineWidth; }
		}

		internal override DataRow RowOf(Cell c_, int line_)
		{
			DataRow[] rs = base.DataRows;
			DataRow r = rs != null && line_ >= 0 && line_ < rs.Length ? rs[line_] : null;
			// A deleted or detached record reads as no record, so cells show nothing for it.
			return r == null || r.RowState == DataRowState.Deleted || r.RowState == DataRowState.Detached ? null : r;
		}

		protected override Color LineBackColor(int line_)
		{
			// Odd lines (the 2nd, 4th, …) take AlternatingRowColor. An Empty color leaves every
			// line white.
			return line_ % 2 == 1 && !this.AlternatingRowColor.IsEmpty ? this.AlternatingRowColor : Color.White;
		}

		protected override string FixedText(FixedCell f_, int line_)
		{
			return f_.Text.Replace("{n}", (this.currentPage * Math.Max(0, this.maxMeisaiCount) + line_ + 1).ToString(CultureInfo.CurrentCulture));
		}
	}
}
