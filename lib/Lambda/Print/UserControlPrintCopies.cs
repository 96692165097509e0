using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印刷部数。「部単位で印刷」のときは１部ずつを部数の回数だけ（Copies 1、Repeat 部数）、
    /// そうでなければ各ページを部数ずつ（Copies 部数、Repeat 1）印刷します。
    /// </summary>
    public class UserControlPrintCopies : UserControl
    {
        private readonly NumericUpDown numericCopies;
        private bool squareStyle;

        /// <summary>部単位で印刷</summary>
        public CheckBox checkBoxUnit;

        public UserControlPrintCopies()
        {
            GroupBox group = new GroupBox { Text = "印刷部数", Dock = DockStyle.Fill };
            this.numericCopies = new NumericUpDown { Minimum = 1, Maximum = 99, Value = 1, Location = new Point(16, 32), Width = 60 };
            this.checkBoxUnit = new CheckBox { Text = "部単位で印刷", Location = new Point(16, 72), AutoSize = true };
            group.Controls.Add(this.numericCopies);
            group.Controls.Add(new Label { Text = "部", Location = new Point(80, 35), AutoSize = true });
            group.Controls.Add(this.checkBoxUnit);
            this.Controls.Add(group);
            this.Size = new Size(153, 191);
        }

        /// <summary>
        /// Hiding the checkbox turns unit printing off even if it stays checked, so the counts fall
        /// back to Copies = the count and Repeat 1.
        /// </summary>
        private bool ByUnit
        {
            get { return this.PrintUnitVisible && this.checkBoxUnit.Checked; }
        }

        /// <summary>１回の印刷での各ページの部数</summary>
        public int Copies
        {
            // With a count of 3, unit printing gives Copies 1 and Repeat 3; without it, Copies 3
            // and Repeat 1.
            get { return this.ByUnit ? 1 : (int)this.numericCopies.Value; }
            // The value is clamped to 1–99 because NumericUpDown throws when Value is set outside
            // Minimum and Maximum. With unit printing on, the number set here is read back as
            // Repeat, and Copies stays 1.
            set { this.numericCopies.Value = System.Math.Max(1, System.Math.Min(99, value)); }
        }

        /// <summary>印刷を繰り返す回数</summary>
        public int Repeat
        {
            get { return this.ByUnit ? (int)this.numericCopies.Value : 1; }
        }

        /// <summary>「部単位で印刷」を出すか</summary>
        public bool PrintUnitVisible
        {
            get { return this.checkBoxUnit.Visible; }
            set { this.checkBoxUnit.Visible = value; }
        }

        /// <summary>枠線のある表示</summary>
        public bool SquareStyle
        {
            get { return this.squareStyle; }
            set
            {
                this.squareStyle = value;
                this.BorderStyle = value ? BorderStyle.FixedSingle : BorderStyle.None;
            }
        }
    }
}
