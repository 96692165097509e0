/*
 * Adds a page-navigation toolbar to the inherited sub-form. Clicks on the DBPrev and DBNext tools
 * go to PrevPageChange and NextPageChange, and ChangePageState redraws the toolbar from a
 * PageState. The click handler never updates the toolbar itself.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37 
{
	public partial class FormMDIBaseSozokSubForm1 : FormMDIBaseSozokSubForm
	{
		public FormMDIBaseSozokSubForm1()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Passes D to the base form, then builds the toolbar controls.
        /// </summary>
        public FormMDIBaseSozokSubForm1(DataManager D) : base(D) {
            InitializeComponent();
        }

        // ツールクリック時の処理
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys match those given in InitializeComponent; any other tool falls to default and
            // does nothing.
            switch (e.Tool.Key.ToString())
            {
                case "DBPrev":
                    this.PrevPageChange();
                    break;
                case "DBNext":
                    this.NextPageChange();
                    break;
                default:
                    break;
            }

        }

        // 最新のページのステータスを取得し、ツールバー内容を更新する
        public void ChangePageState(PageState pageState_) {
            // Layout is suspended so the caption and enable changes apply together. The finally
            // block resumes layout even if a tool key lookup throws.
            this.SuspendLayout();

            try {
                if (pageState_.IsPageChange) {
                    // ページ送りツールバー有効化
                    this.ultraToolbarsManager1.Toolbars["ページ変更ツールバー"].Visible = true;

                    // Example: MaxMeisaiCount 1000, CurrentPage 1, MaxPage 3 gives 前の1000件,
                    // 次の1000件 and 1/3, with DBPrev disabled and DBNext enabled; if MaxPage is 1,
                    // both are disabled.
                    this.ultraToolbarsManager1.Tools["DBPrev"].SharedProps.Caption = "前の" + pageState_.MaxMeisaiCount.ToString() + "件";
                    this.ultraToolbarsManager1.Tools["DBPrev"].SharedProps.Enabled = (pageState_.CurrentPage > 1);
                    this.ultraToolbarsManager1.Tools["DBNext"].SharedProps.Caption = "次の" + pageState_.MaxMeisaiCount.ToString() + "件";
                    this.ultraToolbarsManager1.Tools["DBNext"].SharedProps.Enabled = (pageState_.CurrentPage < pageState_.MaxPage);
                    this.ultraToolbarsManager1.Tools["DBPageNo"].SharedProps.Caption = pageState_.CurrentPage.ToString() + "/" + pageState_.MaxPage.ToString();
                } else {
                    // ページ送りツールバー無効化
                    this.ultraToolbarsManager1.Toolbars["ページ変更ツールバー"].Visible = false;
                }

            } finally {
                this.ResumeLayout();
            }

        }

    }
}
