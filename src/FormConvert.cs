/*
 * Shows a data list form that runs in one of two modes, chosen by the ConvertType passed to the
 * constructor: reading the prior year's data or creating amended-return data. The constructor
 * builds the controls, wires the toolbar, the F1 key and the search and option dialogs, then sets
 * the form name, title and base-class flags for the mode. On Load the list is made multi-select
 * and the mode's toolbar caption and filter are applied. On Shown the caption is set again and the
 * first system filter is selected. Help in both paths is opened by the form name, which differs
 * per mode.
 */
using System;
using System.Data;
using Hand.Fendevio.FendevioCommon2;
using System.ComponentModel;
using Hand.Fendevio.Lambda;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 前年度データ読込み
    /// 修正申告データ作成
    /// </summary>
    public class FormConvert : FormOpenBase
    {
        /// <summary>変換の種類</summary>
        private ConvertType _type;

        private System.ComponentModel.IContainer components = null;

        /// <summary>コンストラクタ</summary>
        /// <param name="Type_">変換の種類</param>
        public FormConvert(ConvertType Type_)
        {
            // InitializeComponent sets Name to FormConvert, so the mode-specific Name below must
            // be assigned after it for help lookups to use the mode name.
            InitializeComponent();

            // Extended row selection lets several rows be picked at once, matching the MultiSelect
            // setting applied on Load.
            this.userControlDataList1.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.ultraToolbarsManager1.ToolClick += new ToolClickEventHandler(ultraToolbarsManager1_ToolClick);
            this.KeyDown += new KeyEventHandler(Form_KeyDown);
            // The base class calls these delegates to open its search and option dialogs.
            SearchFormShow = new InvokeSearchFormShow(SearchFormShowProcCall);
            OptionFormShow = new InvokeOptionFormShow(OptionFormShowProcCall);

            _type = Type_;
            // Init only sets the date column caption and format, so it does not depend on _type.
            Init();

            switch (_type)
            {
                case ConvertType.変換:
                    this.Name = "FormConvert0";
                    this.Text = "前年度データの読込";
                    // Only the 変換 mode sets the base flag IsShowOldBanData; both modes set
                    // IsOldWorkDirectory to false.
                    IsShowOldBanData = true;
                    IsOldWorkDirectory = false;
                    break;

                case ConvertType.修正:
                    this.Name = "FormConvert3";
                    this.Text = "修正申告データ作成";
                    IsShowOldBanData = false;
                    IsOldWorkDirectory = false;
                    break;
            }

            userControlDataList1.NameKana.IsUse = false;
            // The SinkokuKind and Memo columns are turned off only when IsOldWorkDirectory is true
            // after the switch above.
            if (IsOldWorkDirectory)
            {
                userControlDataList1.SinkokuKind.IsUse = false;
                userControlDataList1.Memo.IsUse = false;
            }
        }

        /// <summary>ヘルプ開く</summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Both modes open help keyed by this.Name, which the constructor set to FormConvert0
            // or FormConvert3, so each mode reaches its own topic.
            if (e.Tool.Key == "ヘルプ")
            {
                switch (_type)
                {
                    case ConvertType.変換:
                        SozokHelp.HelpMain(this.Name);
                        break;
                    case ConvertType.修正:
                        SozokHelp.HelpMain(this.Name);
                        break;
                }
            }
        }

        /// <summary>フォームのKeyDown</summary>    
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                switch (_type)
                {
                    case ConvertType.変換:
                        SozokHelp.HelpMain(this.Name);
                        break;
                    case ConvertType.修正:
                        SozokHelp.HelpMain(this.Name);
                        break;
                }
            }
        }

        /// <summary>検索ウィンドウの表示</summary>
        private void SearchFormShowProcCall()
        {
            // The dialog exists only while SearchFormShowProc runs and is disposed when it
            // returns; the option dialog below is handled the same way.
            using (FormSearch fs = new FormSearch())
            {
                SearchFormShowProc(fs);
            }
        }

        /// <summary>オプションウィンドウの表示</summary>
        private void OptionFormShowProcCall()
        {
            using (FormOptionSetting fs = new FormOptionSetting())
            {
                OptionFormShowProc(fs);
            }
        }

        #region "イベントフック"

        /// <summary>フォームロード時の前年度コンバート雛形呼出</summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報</param>
        private void Form_Convert_Load(object sender, EventArgs e)
        {
            // Any error while configuring the list is swallowed, so a failure leaves the form open
            // without the filter setup.
            try
            {
                userControlDataList1.MultiSelect = true;
                userControlDataList1.PropertyPanelVisible = true;

                SettingFillter();
            }
            catch { }
        }
        #endregion

        private void Init()
        {
            userControlDataList1.JigyoNendo.Caption = "相続の年月日";
            // The format joins the era text with the two-digit year, month and day tags of
            // X_SOZOKUDAY; for example, year 5, month 4 and day 1 appear as 05.04.01 after the
            // era.
            userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
        }

        /// <summary>今年度をデフォルト表示フィルター条件をセット</summary>
        private void SettingFillter()
        {
            try
            {
                switch (_type)
                {
                    case ConvertType.変換:
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ読込開始(&O)";
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "前年度データを読込みます";
                        // The extra conditions are added only when a first filter item exists.
                        // They are appended to that item, so each call adds another pair.
                        if (0 < userControlDataList1.SystemFilter.FilterItems.Count)
                        {
                            FilterDetail fd = new FilterDetail();
                            fd.Enabled = true;
                            fd.DataType = FilterDataType.String;
                            fd.FilterType = StringFilterType.NotEqual;
                            // Together the two details keep rows whose X_Ban differs from 36 and
                            // whose X_SHINKOKUKUBUN equals 修正.
                            fd.ITTagName = "X_Ban";
                            fd.CheckString = "36";
                            userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(fd);

                            FilterDetail fd2 = new FilterDetail();
                            fd2.Enabled = true;
                            fd2.DataType = FilterDataType.String;
                            fd2.FilterType = StringFilterType.Equal;
                            fd2.ITTagName = "X_SHINKOKUKUBUN";
                            fd2.CheckString = "修正";
                            userControlDataList1.SystemFilter.FilterItems[0].FilterDetails.Add(fd2);
                        }

                        break;
                    //修正申告作成
                    case ConvertType.修正:
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
                        this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";
                        break;
                }

                // With no filter items this index throws, and the catch below swallows it.
                userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);
            }
            catch { }
        }

        private void FormConvert_Shown(object sender, EventArgs e)
        {
            // Repeats the captions set on Load. FilterItems must hold at least one item here,
            // since no catch surrounds the indexing.
            switch (_type)
            {
                case ConvertType.変換:
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "データ読込開始(&O)";
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "前年度データを読込みます";

                    userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);

                    break;
                //修正申告作成
                case ConvertType.修正:
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "修正申告データ作成(&O)";
                    this.ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "修正申告データを作成します";

                    userControlDataList1.SystemFilter.Select(userControlDataList1.SystemFilter.FilterItems[0]);
                    break;
            }
        }

        /// <summary>帳票データの作成。
        /// データリストのプレビューボタンを押した際に呼び出しされます。</summary>
        /// <param name="_dataSet">帳票作成元データセット</param>
        protected override void DataListPreview(System.Data.DataSet _dataSet)
        {
            try
            {
                // The data set is previewed under the key DATLST, with the base MessageMan passed
                // for messages.
                new PrintSozoku(_dataSet, base.MessageMan).Preview("DATLST");
            }
            catch (Exception e)
            {
                //エラーメッセージの作成
                LambdaException sozokuEx = new LambdaException("プレビューエラー" + Environment.NewLine + "データ一覧プレビューでエラーが発生しました", e);
                // A failure is wrapped with a preview-error message and shown with the exception
                // details instead of being rethrown.
                MessageManager.SimpleMessageShow("プレビューエラー", sozokuEx.Message, sozokuEx.GetExceptionDetailString(), "FormKurikoshi－DataListPreview", MessageIconType.OK);
            }
        }

        /// <summary>
        /// Disposes the designer components, then lets the base form dispose its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar manager is held in BeginInit and layout is suspended while settings are
        /// applied, then both are released; the Load and Shown handlers are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
            this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.Size = new System.Drawing.Size(756, 614);
            // 
            // userControlFolderTree
            // 
            this.userControlFolderTree.Size = new System.Drawing.Size(223, 580);
            // 
            // FormConvert
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(984, 675);
            this.Name = "FormConvert";
            this.Text = "Form_Conver";
            this.Load += new System.EventHandler(this.Form_Convert_Load);
            this.Shown += new System.EventHandler(this.FormConvert_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
