/*
 * A delete form built on FormDeleteBase for inheritance ("sozoku") records. It sets up the
 * inherited data list to show the inheritance date and hide the kana name. It supplies the dialogs
 * used for search and option settings, and previews the data list through PrintSozoku. The
 * constructor runs the designer setup first, then Init, then assigns the dialog delegates.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 削除フォーム
    /// </summary>
    public class FormDelete : Hand.Fendevio.Lambda.FormDeleteBase
    {
        private System.ComponentModel.IContainer components;

        public FormDelete()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();

            // Init follows InitializeComponent, so its list settings are applied after the
            // designer settings are in place.
            Init();

            // These inherited delegates hand the base routines a concrete FormSearch or
            // FormOptionSetting to work with.
            SearchFormShow = new Hand.Fendevio.Lambda.FormOpenBase.InvokeSearchFormShow(
                SearchFormShowProcCall);
            OptionFormShow = new Hand.Fendevio.Lambda.FormOpenBase.InvokeOptionFormShow(
                OptionFormShowProcCall);
            this.ultraToolbarsManager1.ToolClick += new
                Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);

        }
        private void SearchFormShowProcCall()
        {
            // The using block disposes the dialog as soon as SearchFormShowProc returns, including
            // when it throws.
            using (FormSearch _form = new FormSearch())
            {
                SearchFormShowProc(_form);
            }
        }
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting _form = new FormOptionSetting())
            {
                OptionFormShowProc(_form);
            }
        }

        private void Init()
        {
            this.userControlDataList1.JigyoNendo.Caption = "相続の年月日";
            // The placeholders join the era, year, month and day of the inheritance date with
            // periods.
            this.userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
            this.userControlDataList1.NameKana.IsUse = false;
        }

        /// <summary>
        /// プレビュー処理
        /// データ一覧
        /// </summary>
        /// <param name="_dataSet"></param>
        protected override void DataListPreview(DataSet _dataSet)
        {

            // Any exception from building or showing the preview is caught and reported in an
            // error message box instead of propagating.
            try
            {
                PrintSozoku _print = new PrintSozoku(_dataSet, this.MessageMan);

                // "DATLST" is the layout key passed to Preview for the data list.
                _print.Preview("DATLST");
            }
            catch (Exception ex)
            {
                LambdaException _ex = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", ex);
                MessageManager.SimpleMessageShow(
                    "プレビューエラー",
                    _ex.Message,
                    _ex.GetExceptionDetailString(),
                    "FormDelete－DataListPreview",
                    MessageIconType.Error);
            }
        }

        /// <summary>
        /// ツールボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ultraToolbarsManager1_ToolClick(object sender,
            Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {

        }

        /// <summary>
        /// 使用中のリソースを解放します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and when it exists; base.Dispose
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(36, 43, 36, 43);
            this.userControlDataList1.MultiSelect = true;
            this.userControlDataList1.Size = new System.Drawing.Size(756, 603);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Margin = new System.Windows.Forms.Padding(36, 38, 36, 38);
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 569);
            // 
            // FormDelete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 664);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(36, 58, 36, 58);
            this.Name = "FormDelete";
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
