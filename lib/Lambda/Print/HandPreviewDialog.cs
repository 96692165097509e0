using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 印刷プレビュー画面の基底。Document のページを PreviewControl に表示し、ツールバーでページを移ります。
    /// 印刷・オプションのボタンは派生クラスが Click を付けて使います。
    /// </summary>
    public class HandPreviewDialog : Form
    {
        protected ToolStrip toolStrip1;
        protected ToolStripSeparator toolStripSeparator1;
        private readonly ToolStripButton buttonFirst;
        private readonly ToolStripButton buttonPrev;
        private readonly ToolStripLabel labelPage;
        private readonly ToolStripButton buttonNext;
        private readonly ToolStripButton buttonLast;
        private readonly ToolStripComboBox comboZoom;
        private readonly ToolStripButton buttonClose;
        private HandDocument document;

        public HandPreviewDialog()
        {
            this.SuspendLayout();
            // Created first because the zoom and page-change handlers below use it.
            this.PreviewControl = new HandPreviewControl { Dock = DockStyle.Fill };
            this.toolStrip1 = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            this.buttonFirst = new ToolStripButton("<<") { ToolTipText = "最初のページ (Home)" };
            this.buttonPrev = new ToolStripButton("<") { ToolTipText = "前のページ (PageUp)" };
            this.labelPage = new ToolStripLabel("0 / 0");
            this.buttonNext = new ToolStripButton(">") { ToolTipText = "次のページ (PageDown)" };
            this.buttonLast = new ToolStripButton(">>") { ToolTipText = "最後のページ (End)" };
            this.comboZoom = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList, AutoSize = false, Width = 70 };
            this.comboZoom.Items.AddRange(new object[] { "50%", "75%", "100%", "150%", "200%" });
            // Index 2 is 100%, matching the control's default Zoom of 1. It is set before the
            // handler is attached, so it triggers no re-render.
            this.comboZoom.SelectedIndex = 2;
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.ButtonPrintOut = new ToolStripButton("印刷(&P)");
            this.ButtonPrintOption1 = new ToolStripButton("オプション1") { Visible = false };
            this.ButtonPrintOption2 = new ToolStripButton("オプション2") { Visible = false };
            this.ButtonPrintOption3 = new ToolStripButton("オプション3") { Visible = false };
            this.buttonClose = new ToolStripButton("閉じる(&C)");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.buttonFirst, this.buttonPrev, this.labelPage, this.buttonNext, this.buttonLast, this.comboZoom,
                this.toolStripSeparator1, this.ButtonPrintOut, this.ButtonPrintOption1, this.ButtonPrintOption2, this.ButtonPrintOption3,
                new ToolStripSeparator(), this.buttonClose });
            this.buttonFirst.Click += (s, e) => this.CurrentPageNo = 1;
            // Going below 1 or past the last page is safe because HandPreviewControl.CurrentPage
            // clamps the value.
            this.buttonPrev.Click += (s, e) => this.CurrentPageNo--;
            this.buttonNext.Click += (s, e) => this.CurrentPageNo++;
            this.buttonLast.Click += (s, e) => this.CurrentPageNo = this.MaxPageNo;
            this.buttonClose.Click += (s, e) => this.Close();
            this.comboZoom.SelectedIndexChanged += (s, e) =>
            {
                // "150%" becomes a zoom of 1.5.
                this.PreviewControl.Zoom = float.Parse(this.comboZoom.Text.TrimEnd('%')) / 100F;
                this.PreviewControl.InvalidatePreview();
            };
            // The page label and button states refresh on every page change, including after
            // rendering.
            this.PreviewControl.PageChanged += (s, e) => this.ShowPageState();
            this.Controls.Add(this.PreviewControl);
            // Docking runs in reverse order of adding, so the tool strip takes the top first and
            // the preview fills what is left.
            this.Controls.Add(this.toolStrip1);
            // Lets OnKeyDown see navigation keys even while a child control has focus.
            this.KeyPreview = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Printer = new PrinterManager();
            this.ResumeLayout(false);
        }

        /// <summary>帳票 ID</summary>
        public string ID { get; set; }

        public HandPreviewControl PreviewControl { get; private set; }

        public HandDocument Document
        {
            get { return this.document; }
            set
            {
                // The dialog keeps its own reference for MaxPageNo and passes the document on to
                // the control.
                this.document = value;
                this.PreviewControl.Document = value;
            }
        }

        /// <summary>印刷に使うプリンタ</summary>
        public PrinterManager Printer { get; set; }

        public Hand.Fendevio.MahoujinCommon2.MessageManager MessageMan { get; set; }

        public FormMainBase FormMainBase
        {
            get { return this.formMainBase; }
            set { this.formMainBase = value; }
        }

        protected FormMainBase formMainBase;

        public ToolStripButton ButtonPrintOut { get; private set; }
        public ToolStripButton ButtonPrintOption1 { get; private set; }
        public ToolStripButton ButtonPrintOption2 { get; private set; }
        public ToolStripButton ButtonPrintOption3 { get; private set; }

        /// <summary>表示中のページ（1 起点）</summary>
        public int CurrentPageNo
        {
            get { return this.PreviewControl.CurrentPage; }
            set { this.PreviewControl.CurrentPage = value; }
        }

        public int MaxPageNo
        {
            get { return this.document == null ? 0 : this.document.MaxPageNo; }
        }

        private void ShowPageState()
        {
            // Shows "0 / 0" when there are no pages. With no pages, both navigation pairs end up
            // disabled.
            this.labelPage.Text = string.Format("{0} / {1}", this.MaxPageNo == 0 ? 0 : this.CurrentPageNo, this.MaxPageNo);
            this.buttonFirst.Enabled = this.buttonPrev.Enabled = this.CurrentPageNo > 1;
            this.buttonNext.Enabled = this.buttonLast.Enabled = this.CurrentPageNo < this.MaxPageNo;
        }

        protected override void OnLoad(EventArgs e)
        {
            // A title set by the caller is kept.
            if (this.document != null && string.IsNullOrEmpty(this.Text))
            {
                this.Text = string.Format("印刷プレビュー《{0}》", this.document.DocumentName);
            }
            base.OnLoad(e);
            // Runs after base.OnLoad, so it reflects a document assigned before the dialog was
            // shown.
            this.ShowPageState();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.PageUp: this.CurrentPageNo--; break;
                case Keys.PageDown: this.CurrentPageNo++; break;
                case Keys.Home: this.CurrentPageNo = 1; break;
                case Keys.End: this.CurrentPageNo = this.MaxPageNo; break;
                case Keys.Escape: this.Close(); break;
                // Other keys are left unhandled.
                default: return;
            }
            e.Handled = true;
        }
    }
}
