using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷プレビュー：HandDocument のページを画像にして表示します（プリンタは使いません）。
    /// InvalidatePreview のあとの表示でページを作り直し、作り終えると PreviewGenerated を起こします。
    /// </summary>
    public class HandPreviewControl : ScrollableControl, ISupportInitialize
    {
        /// <summary>表示の解像度（dpi）</summary>
        private const float Dpi = 96F;

        private HandDocument document;
        private Bitmap page;
        private int currentPage = 1;
        private int updateCount;
        /// <summary>
        /// Starts true so the first paint builds a page.
        /// </summary>
        private bool pending = true;

        public HandPreviewControl()
        {
            this.Settings = new PreviewSettings();
            this.AutoScroll = true;
            this.DoubleBuffered = true;
            this.BackColor = SystemColors.AppWorkspace;
            this.Zoom = 1F;
        }

        public PreviewSettings Settings { get; private set; }

        /// <summary>倍率</summary>
        public float Zoom { get; set; }

        public event EventHandler PreviewGenerated;

        /// <summary>ページ数が変わったとき・ページを移ったとき</summary>
        public event EventHandler PageChanged;

        public HandDocument Document
        {
            get { return this.document; }
            set
            {
                this.document = value;
                this.InvalidatePreview();
            }
        }

        public int PageCount
        {
            get { return this.document == null ? 0 : this.document.MaxPageNo; }
        }

        /// <summary>表示中のページ（1 起点）</summary>
        public int CurrentPage
        {
            get { return this.currentPage; }
            set
            {
                // The page is clamped to 1..PageCount, and stays at 1 when there are no pages. The
                // same number still re-renders when no image exists yet.
                int p = Math.Max(1, Math.Min(value, Math.Max(1, this.PageCount)));
                if (p != this.currentPage || this.page == null)
                {
                    this.currentPage = p;
                    this.ShowPage();
                }
            }
        }

        /// <summary>ページを作り直します（次の表示のときに作り、PreviewGenerated を起こします）</summary>
        public void InvalidatePreview()
        {
            this.pending = true;
            // Rendering waits for OnPaint. Setting Zoom alone does not re-render, so
            // InvalidatePreview must follow it.
            this.Invalidate();
        }

        /// <summary>表示を止めます（ページの作り直しは止めません）</summary>
        public void BeginUpdate()
        {
            this.updateCount++;
        }

        public void EndUpdate()
        {
            // The count never goes below zero, so extra EndUpdate calls do no harm.
            if (this.updateCount > 0)
            {
                this.updateCount--;
            }
            this.Invalidate();
        }

        private void ShowPage()
        {
            if (this.page != null)
            {
                // Only one page image is kept. The old one is disposed before the new one is made.
                this.page.Dispose();
                this.page = null;
            }
            if (this.document != null && this.PageCount > 0)
            {
                this.page = this.document.RenderPage(this.currentPage, Dpi * this.Zoom);
            }
            // The extra 40 pixels give the 20-pixel margin used in OnPaint on each side.
            this.AutoScrollMinSize = this.page == null ? Size.Empty : new Size(this.page.Width + 40, this.page.Height + 40);
            this.Invalidate();
            if (this.PageChanged != null)
            {
                this.PageChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.pending && this.document != null)
            {
                this.pending = false;
                // The page count may have shrunk since the document changed, so the current page
                // is clamped again before rendering.
                this.currentPage = Math.Max(1, Math.Min(this.currentPage, Math.Max(1, this.PageCount)));
                this.ShowPage();
                if (this.PreviewGenerated != null)
                {
                    this.PreviewGenerated(this, EventArgs.Empty);
                }
            }
            // While updates are suspended, pages are still generated and PreviewGenerated still
            // fires, but nothing is drawn.
            if (this.page == null || this.updateCount > 0)
            {
                return;
            }
            // The page is centred, but never closer than 20 px to the left edge.
            // AutoScrollPosition is negative when scrolled.
            int x = Math.Max(20, (this.ClientSize.Width - this.page.Width) / 2) + this.AutoScrollPosition.X;
            int y = 20 + this.AutoScrollPosition.Y;
            // A gray shadow offset 4 px behind the page.
            e.Graphics.FillRectangle(Brushes.Gray, x + 4, y + 4, this.page.Width, this.page.Height);
            e.Graphics.DrawImage(this.page, x, y, this.page.Width, this.page.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.page != null)
            {
                this.page.Dispose();
                this.page = null;
            }
            base.Dispose(disposing);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// 表示の設定
        /// </summary>
        public class PreviewSettings
        {
            public int Columns { get; set; }
            public int Rows { get; set; }
            public Infragistics.Win.UltraWinScrollBar.ScrollMode ScrollMode { get; set; }
        }
    }
}
