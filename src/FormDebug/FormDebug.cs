/*
 * Keeps a text event log in memory and shows it newest first in the read-only text box; each entry
 * is put at the front of the buffer and the whole buffer is written back to the box.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37.FormDebug
{
    public partial class FormDebug : Lambda.FormBase
    {
        /// <summary>
        /// イベントログ
        /// </summary>
        StringBuilder eventLog = new StringBuilder();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormDebug()
        {
            InitializeComponent();
        }

        public void EventLogAdd(string str_)
        {
            // Inserting at index 0 puts the newest entry on top: adding "A" and then "B" gives
            // "B", newline, "A", newline.
            eventLog.Insert(0, str_ + Environment.NewLine);
            // The full buffer replaces the box text on every call, so the box always matches the
            // log.
            this.textBox1.Text = this.eventLog.ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Adds a row of full-width dashes as a visual separator between groups of events.
            this.EventLogAdd("－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－－");
        }
    }
}
