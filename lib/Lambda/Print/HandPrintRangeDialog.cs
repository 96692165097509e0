using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 印刷範囲の選択：StringItems の各行をチェックで選び、RangeItems（行ごとの選択）を返します。
    /// </summary>
    public class HandPrintRangeDialog : Form
    {
        private readonly Label labelLetter;
        private readonly CheckedListBox listItems;
        /// <summary>
        /// Holds the selection passed in through RangeItems. Only the getter reads it while the
        /// list is empty, so ShowChecks can apply it whenever items arrive.
        /// </summary>
        private bool[] rangeItems = new bool[0];

        public HandPrintRangeDialog()
        {
            this.labelLetter = new Label { Dock = DockStyle.Top, Height = 32, Padding = new Padding(8, 8, 8, 0) };
            this.listItems = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, Font = new Font(FontFamily.GenericMonospace, 10F), HorizontalScrollbar = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            Button cancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Width = 100 };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 100 };
            Button none = new Button { Text = "全解除", Width = 90 };
            Button all = new Button { Text = "全選択", Width = 90 };
            all.Click += (s, e) => this.CheckAll(true);
            none.Click += (s, e) => this.CheckAll(false);
            // With RightToLeft, the first control added sits rightmost: Cancel, OK, 全解除, 全選択 from
            // right to left.
            buttons.Controls.AddRange(new Control[] { cancel, ok, none, all });
            // Docking runs from the last-added control back to the first. Adding the Fill list
            // first lets the bottom buttons and top label claim their space before the list takes
            // the rest.
            this.Controls.Add(this.listItems);
            this.Controls.Add(this.labelLetter);
            this.Controls.Add(buttons);
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            this.ClientSize = new Size(600, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = this.MaximizeBox = false;
            this.ShowInTaskbar = false;
        }

        /// <summary>帳票 ID</summary>
        public string ID { get; set; }

        /// <summary>タイトル</summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>説明の文</summary>
        public string Letter
        {
            get { return this.labelLetter.Text; }
            set { this.labelLetter.Text = value; }
        }

        /// <summary>選択肢の文字列（行ごと）</summary>
        public ArrayList StringItems
        {
            set
            {
                this.listItems.Items.Clear();
                // value must not be null, because foreach over null throws.
                foreach (object o in value)
                {
                    this.listItems.Items.Add(o);
                }
                // Reapplies the stored selection, so StringItems and RangeItems can be set in
                // either order.
                this.ShowChecks();
            }
        }

        /// <summary>行ごとの選択</summary>
        public bool[] RangeItems
        {
            get
            {
                bool[] ret = new bool[this.listItems.Items.Count];
                for (int i = 0; i < ret.Length; i++)
                {
                    ret[i] = this.listItems.GetItemChecked(i);
                }
                // With no rows, the stored array comes back unchanged. With rows, the live check
                // states are returned, one per row.
                return this.listItems.Items.Count == 0 ? this.rangeItems : ret;
            }
            set
            {
                this.rangeItems = value ?? new bool[0];
                this.ShowChecks();
            }
        }

        private void ShowChecks()
        {
            for (int i = 0; i < this.listItems.Items.Count; i++)
            {
                // Rows beyond the stored array, or all rows after a null set, come up unchecked.
                this.listItems.SetItemChecked(i, i < this.rangeItems.Length && this.rangeItems[i]);
            }
        }

        private void CheckAll(bool check_)
        {
            for (int i = 0; i < this.listItems.Items.Count; i++)
            {
                this.listItems.SetItemChecked(i, check_);
            }
        }
    }
}
