/*
 * Shows the rows of table S110001 from the shared DataManager's data set in a row list, sorted by
 * VIEWIDX, and moves focus to a named field once the form is visible. Schama_MoveField only
 * records the requested field name until the Shown handler sets IsShown. The handler then replays
 * the most recently recorded name through MoveFieldNo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Sozok37.FormBase;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 税額
    /// </summary>
    public partial class Table_S11000 : FormMDIBaseOther
    {
        private bool IsShown = false;
        /// <summary>
        /// Field moved to on first display unless Schama_MoveField records another name before the
        /// form is shown.
        /// </summary>
        private string IsMoveFieldName = "S11000_T_1_1_1";

        #region 初期化

        // （公開）Designerで作る場合の初期化メソッド
        public Table_S11000()
        {
            InitializeComponent();
        }

        //（公開）ADOデータ接続オブジェクトを渡して開始するメソッド
        public Table_S11000(DataManager D)
            : base(D)
        {
            InitializeComponent();
            // Only this constructor subscribes to Shown; with the parameterless one IsShown stays
            // false.
            Shown += new EventHandler(Table_S11000__Shown);
        }

        private void Table_S11000__Shown(object sender, EventArgs e)
        {
            IsShown = true;
            Schama_MoveField(IsMoveFieldName);
        }

        #endregion

        public override void DBReDraw()
        {
            // An empty filter selects every row, ordered by the VIEWIDX column.
            rowList1.DataRows = (D.T as DB).S110001.Select(string.Empty, "VIEWIDX");
        }

        public void Schama_MoveField(string FieldNo_)
        {
            try
            {
                // Before display, each call overwrites the stored name, so the last one wins.
                if (!IsShown)
                {
                    IsMoveFieldName = FieldNo_;
                    return;
                }

                MoveFieldNo(FieldNo_);
            }
            catch { }
        }
    }
}
