using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷ドキュメント。DrawClassList の描画クラスのページを順に並べたものです（ページ番号は描画クラスの
    /// MaxPageNo を順に足した通し番号）。Print はプリンタがあればプリンタへ、なければページごとの PNG ファイルへ出力します。
    /// </summary>
    public class HandDocument : PrintDocument
    {
        /// <summary>ファイル出力の解像度（dpi）</summary>
        private const float FileDpi = 150F;

        /// <summary>
        /// Built in OnBeginPrint and used up one page at a time in OnPrintPage.
        /// </summary>
        private List<PageRef> jobPages;
        private int jobIndex;

        public HandDocument()
        {
            this.DefaultPageSettings = new PageRangeSettings();
            this.DrawClassList = new ArrayList();
            this.PrintMode = PrintMode.スクロールモード;
        }

        /// <summary>描画クラス（DrawClass）の一覧</summary>
        public ArrayList DrawClassList { get; private set; }

        /// <summary>
        /// 印刷範囲の指定（DefaultPageSettings.PrinterSettings.PrintRange）。Mono の PrinterSettings は
        /// PrintRange.CurrentPage を受け付けないため、ドキュメント側で持ちます。
        /// </summary>
        public new PageRangeSettings DefaultPageSettings { get; private set; }

        public PrintMode PrintMode { get; set; }

        /// <summary>プリンタの印刷可能領域（1/100 インチ）</summary>
        public RectangleF PrintableRect { get; set; }

        /// <summary>現在の繰り返し回数（描画クラスに渡します）</summary>
        public int RepeatCount { get; set; }

        /// <summary>印刷が中断されたとき true</summary>
        public bool IsAbort { get; private set; }

        /// <summary>ファイルに出力したときの出力先フォルダ</summary>
        public string OutputDirectory { get; private set; }

        /// <summary>全ページ数</summary>
        public int MaxPageNo
        {
            get
            {
                int n = 0;
                foreach (DrawClass dc in this.DrawClassList)
                {
                    n += dc.MaxPageNo;
                }
                return n;
            }
        }

        /// <summary>通しページ番号（1 起点）の描画クラスとそのページ</summary>
        public DrawClass GetDrawClass(int pageNo_, out int localPage_)
        {
            // Page numbers run across the whole document. With classes of 3 and 2 pages, page 4 is
            // the second class's page 1. A page past the end gives null.
            localPage_ = pageNo_;
            foreach (DrawClass dc in this.DrawClassList)
            {
                if (localPage_ <= dc.MaxPageNo)
                {
                    return dc;
                }
                localPage_ -= dc.MaxPageNo;
            }
            return null;
        }

        /// <summary>通しページ番号（1 起点）のページを画像にします（プレビュー用）</summary>
        public Bitmap RenderPage(int pageNo_, float dpi_)
        {
            int local;
            DrawClass dc = this.GetDrawClass(pageNo_, out local);
            return dc == null ? null : Render(new PageRef { Draw = dc, Page = local }, dpi_);
        }

        private static Bitmap Render(PageRef p_, float dpi_)
        {
            SizeF paper = p_.Draw.Layout.PaperSize;
            // Millimetres to pixels. A4 at 150 dpi gives 1240 x 1754.
            Bitmap bmp = new Bitmap((int)(paper.Width / 25.4F * dpi_), (int)(paper.Height / 25.4F * dpi_));
            bmp.SetResolution(dpi_, dpi_);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // The PageRef built by RenderPage leaves Hikae false, so previews always draw the
                // submission version.
                p_.Draw.DrawPage(g, p_.Page, PointF.Empty, p_.Hikae);
            }
            return bmp;
        }

        /// <summary>
        /// 印刷するページ：印刷対象（提出用・控用・OCR）ごとに、TargetFlags と帳票の Target の両方にある対象の
        /// 描画クラスのページを、印刷範囲（PrintRange が AllPages 以外のとき FromPage～ToPage）に限って並べます。
        /// </summary>
        private List<PageRef> MakeJob()
        {
            List<PageRef> list = new List<PageRef>();
            // The range applies when either the real printer settings or the document's own
            // PageRangeSettings asks for less than all pages.
            bool some = this.PrinterSettings.PrintRange != PrintRange.AllPages
                || this.DefaultPageSettings.PrintRange != PrintRange.AllPages;
            // The page numbers always come from PrinterSettings, even when only
            // DefaultPageSettings restricts the range.
            int from = this.PrinterSettings.FromPage, to = this.PrinterSettings.ToPage;
            // All submission pages come first, then copy pages, then OCR pages. A class enabled
            // for several targets is printed once per target.
            foreach (int bit in new int[] { PrintTarget.提出用Flag, PrintTarget.控用Flag, PrintTarget.OCRFlag })
            {
                int offset = 0;
                foreach (DrawClass dc in this.DrawClassList)
                {
                    if ((dc.TargetFlags & dc.Target.Target & bit) != 0)
                    {
                        for (int p = 1; p <= dc.MaxPageNo; p++)
                        {
                            // The same document-wide range applies in every target pass. A
                            // FromPage of 0 or less turns the range off.
                            if (!some || from <= 0 || (offset + p >= from && offset + p <= to))
                            {
                                list.Add(new PageRef { Draw = dc, Page = p, Hikae = bit == PrintTarget.控用Flag });
                            }
                        }
                    }
                    // The offset also grows for classes that are skipped, so numbering matches
                    // MaxPageNo and GetDrawClass.
                    offset += dc.MaxPageNo;
                }
            }
            return list;
        }

        /// <summary>
        /// 印刷します。プリンタが有効でなければ（この環境にプリンタがない、ファイル出力を選んだ）
        /// ページごとに PNG ファイルへ出力し、出力先を OutputDirectory に入れます。
        /// </summary>
        public new void Print()
        {
            this.IsAbort = false;
            foreach (DrawClass dc in this.DrawClassList)
            {
                // RepeatCount is passed on to every class before anything is drawn.
                dc.RepeatCount = this.RepeatCount;
            }
            try
            {
                if (PrinterManager.IsPrinter(this.PrinterSettings.PrinterName))
                {
                    base.Print();
                }
                else
                {
                    this.PrintToFiles();
                }
            }
            catch
            {
                this.IsAbort = true;
            }
        }

        private void PrintToFiles()
        {
            List<PageRef> job = this.MakeJob();
            // A fixed folder under the temp directory, shared by all runs. Old files are never
            // removed.
            this.OutputDirectory = Path.Combine(Path.GetTempPath(), "HandPrint");
            Directory.CreateDirectory(this.OutputDirectory);
            string name = (this.DocumentName ?? "document");
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            string stamp = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            for (int i = 0; i < job.Count; i++)
            {
                using (Bitmap bmp = Render(job[i], FileDpi))
                {
                    // The file name is name_stamp_r{RepeatCount+1}_{n:000}.png, where n is the
                    // 1-based position in the job, not the document page number. Two runs in the
                    // same second with the same name and repeat count overwrite each other.
                    bmp.Save(Path.Combine(this.OutputDirectory, string.Format("{0}_{1}_r{2}_{3:000}.png", name, stamp, this.RepeatCount + 1, i + 1)), ImageFormat.Png);
                }
            }
            Console.WriteLine("印刷: {0} ページを {1} に出力しました", job.Count, this.OutputDirectory);
            // The message box appears only when a form is open, so console runs are not blocked.
            if (Application.OpenForms.Count > 0)
            {
                MessageBox.Show("プリンタがないため、" + job.Count + " ページを画像ファイルに出力しました。\n" + this.OutputDirectory,
                    this.DocumentName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            this.jobPages = this.MakeJob();
            this.jobIndex = 0;
            // An empty job cancels printing before any page is requested.
            e.Cancel = this.jobPages.Count == 0;
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            base.OnQueryPageSettings(e);
            if (this.jobIndex >= this.jobPages.Count)
            {
                return;
            }
            string paper = this.jobPages[this.jobIndex].Draw.Layout.Paper;
            e.PageSettings.Landscape = paper == "A4L";
            foreach (PaperSize ps in this.PrinterSettings.PaperSizes)
            {
                // Matches on the first two characters, so "A4L" uses an A4 paper. The first
                // printer paper whose name starts that way wins. If none matches, the page keeps
                // its current size.
                if (ps.PaperName.StartsWith(paper.Substring(0, 2), StringComparison.OrdinalIgnoreCase))
                {
                    e.PageSettings.PaperSize = ps;
                    break;
                }
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            PageRef p = this.jobPages[this.jobIndex++];
            // The printable area is in hundredths of an inch. Multiplying by 0.254 gives
            // millimetres, so 25 becomes 6.35 mm.
            RectangleF area = this.PrintableRect.IsEmpty ? e.PageSettings.PrintableArea : this.PrintableRect;
            p.Draw.DrawPage(e.Graphics, p.Page, new PointF(area.X * 0.254F, area.Y * 0.254F), p.Hikae);
            e.HasMorePages = this.jobIndex < this.jobPages.Count;
        }

        /// <summary>印刷範囲の指定</summary>
        public class PageRangeSettings
        {
            /// <summary>
            /// Returns itself, so DefaultPageSettings.PrinterSettings.PrintRange has the same shape
            /// as the PrintDocument one.
            /// </summary>
            public PageRangeSettings PrinterSettings { get { return this; } }
            public PrintRange PrintRange { get; set; }
        }

        private struct PageRef
        {
            public DrawClass Draw;
            public int Page;
            public bool Hikae;
        }
    }
}
