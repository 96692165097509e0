/*
 * Implements the print dialog for one document type, whose cover title can sit on the left or the
 * right and whose page range can be limited when printing individually. The constructor sets
 * defaults, Load restores the saved title side and shows the range controls only when IsKobetsu is
 * set, and SavePrintSettings writes the title side back to the shared configuration. OnPrintOut
 * builds a HandDocument from the loaded draw classes, turns the chosen range into FromPage/ToPage,
 * and narrows that range to the draw classes that are actually targeted. Callers must set
 * IsKobetsu, CurrentPageNo and MaxPageNo before the form loads, because Load and OnPrintOut read
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.MahoujinCommon2;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 遺産分割協議書印刷ダイアログ
    /// </summary>
    public class PrintIsanbuDialog : SozokuPrintDialogBase
    {
        #region コントロール

        /// <summary>
        /// Container for designer components; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTitle;
        private System.Windows.Forms.RadioButton radioButtonLeft;
        private System.Windows.Forms.RadioButton radioButtonRight;
        private System.Windows.Forms.PictureBox pictureBoxTitle;
        /// <summary>
        /// Visible only in individual-print mode; holds the all, current-page and page-range
        /// choices.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox groupBoxRange;
        private System.Windows.Forms.RadioButton radioButtonPage;
        /// <summary>
        /// Upper page bound; Load seeds it with MaxPageNo and editorMaxNo_Leave clamps it to
        /// MaxPageNo.
        /// </summary>
        private Hand.Fendevio.Lambda.Print.HandNumericEditor editorMaxNo;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor editorMinNo;
        private Infragistics.Win.Misc.UltraLabel labelStart;
        private Infragistics.Win.Misc.UltraLabel labelEnd;
        private System.Windows.Forms.RadioButton radioButtonRange;
        private System.Windows.Forms.RadioButton radioButtonAll;

        #endregion

        #region プロパティ

        /// <summary>
        /// 個別印刷フラグ
        /// </summary>
        public bool IsKobetsu { get; set; }

        /// <summary>
        /// 現在ページ番号
        /// </summary>
        public int CurrentPageNo { get; set; }

        /// <summary>
        /// 最大ページ番号
        /// </summary>
        public int MaxPageNo { get; set; }

        #endregion

        #region コンストラクタ・デストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintIsanbuDialog()
        {
            // Must run first, because the following lines attach handlers to controls that this
            // call creates.
            InitializeComponent();

            PrintMode = PrintMode.IsanBunkatsuKyogisho;

            // ヘルプボタンイベント割り当て
            this.buttonHelp.Click += new EventHandler(this.buttonHelp_Click_1);

            // フォームキーダウンイベント
            this.KeyDown += new KeyEventHandler(Form_KeyDown);

            // Defaults: not individual, no current page (-1) and no page count, which leaves the
            // range group hidden.
            this.IsKobetsu = false;
            this.CurrentPageNo = -1;
            this.MaxPageNo = 0;

            // The printer combo width is set on Shown rather than Load so the window handle exists
            // for the DPI query.
            this.Shown += new EventHandler(PrintIsanbuDialog_Shown);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region イベント処理

        /// <summary>
        /// フォームが表示された時の処理
        /// <para>初回(表示時)</para>
        /// </summary>
        private void PrintIsanbuDialog_Shown(object sender, EventArgs e)
        {
            // Scales the 130-pixel margin by the screen DPI; at 144 DPI this is 130 × 1.5 = 195
            // pixels subtracted from the panel width.
            float xDpi = System.Drawing.Graphics.FromHwnd(Handle).DpiX;
            try
            {
                this.comboBoxPrinters.Width = this.panelPrinter.Width - (int)(130 * (xDpi / 96));
            }
            catch
            {
            }
        }

        /// <summary>
        /// ラジオボタンチェックイベント
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Releases the previous preview bitmap before a new one is assigned; both branches
            // below reassign Image.
            this.pictureBoxTitle.Image.Dispose();
            if (this.radioButtonLeft.Checked)
            {
                pictureBoxTitle.Image = Hand.Fendevio.Sozok37.Properties.Resources.isanbu_left;
            }
            else
            {
                pictureBoxTitle.Image = Hand.Fendevio.Sozok37.Properties.Resources.isanbu_right;
            }
        }
        /// <summary>
        /// ロード処理
        /// </summary>
        private void PrintIsanbuDialog_Load(object sender, EventArgs e)
        {
            // チップスヘルプ表示状態を設定
            CommonUtility.SetTooltipEnable(this.ultraToolTipManagerBase, this.buttonHelp, Lambda.ConfigManager.GetInstance().Setting.IsTooltipShow);

            // タブの表示を切り替える
            this.tabPrint.Tabs[2].Visible = true;
            // Of the print tab's pages, index 2 is shown and index 3 is hidden for this dialog.
            this.tabPrint.Tabs[3].Visible = false;

            // 設定情報読込
            this.LoadSetting();

            // In individual mode the end page starts at MaxPageNo and the start editor keeps its
            // designer value of 1, so the default range covers every page.
            if (this.IsKobetsu)
            {
                this.groupBoxRange.Visible = true;
                this.editorMaxNo.Value = this.MaxPageNo;
            }
            else
            {
                this.groupBoxRange.Visible = false;
            }
           
            try
            {
                // The tooltip enabled state follows the same configuration flag used for the help
                // button.
                if (this.ultraToolTipManagerBase.GetUltraToolTip(this.comboBoxPrinters) != null)
                {
                    this.ultraToolTipManagerBase.GetUltraToolTip(this.comboBoxPrinters).Enabled = ConfigManager.GetInstance().Setting.IsTooltipShow ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 表示する前に呼ばれる処理
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            // The base settings are applied before this form's own minimum and initial sizes
            // override them.
            base.BeforeLoadFormSetting();

            //フォーム最小サイズを変更
            Utility.FormMinimumSizeChange(this, new Size(653, 535));
            //フォームのサイズ初期値を変更
            Utility.FormSizeChange(this, new Size(780, 535));
        }

        /// <summary>
        /// ページ指定ラジオ－変更イベント
        /// </summary>
        private void radioButtonRange_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the range radio: the editors and their labels are enabled only while page
            // range is checked.
            bool flag = ((RadioButton)sender).Checked;
            this.editorMinNo.Enabled = this.editorMaxNo.Enabled = this.labelEnd.Enabled = this.labelStart.Enabled = flag;
        }

        /// <summary>
        /// 設定情報読込
        /// </summary>
        private void LoadSetting()
        {
            ConfigSettingSozok setting = ConfigManager.GetInstance().Setting.SozokSetting;

            // Restores the last title side; checking one radio button raises
            // radioButton_CheckedChanged, which swaps the preview image.
            if (setting.IsPrintIsanbuTitleLeft)
            {
                this.radioButtonLeft.Checked = true;
            }
            else
            {
                this.radioButtonRight.Checked = true;
            }
        }

        /// <summary>
        /// 設定情報保存
        /// </summary>
        private void SaveSetting()
        {
            // Stores only the title side in the in-memory configuration object; the page range is
            // not saved.
            ConfigManager.GetInstance().Setting.SozokSetting.IsPrintIsanbuTitleLeft = this.radioButtonLeft.Checked;
        }

        /// <summary>
        /// 印刷設定を保存する
        /// </summary>
        protected override void SavePrintSettings()
        {
            // 設定を保存
            this.SaveSetting();
        }

        /// <summary>
        /// 印刷を行う
        /// </summary>
        /// <returns>印刷処理結果(印刷終了=0、印刷中止=-1)</returns>
        protected override int OnPrintOut()
        {
            // 印刷情報を収集
            SozokuPrintClass isanbu = PrintSozoku.Load("ISANBU", this.DataManager);

            ((PrintISANBU)isanbu).IsTitleLeft = this.radioButtonLeft.Checked;
            // Lets the print object record which items are selected before its DrawClasses are
            // read below.
            isanbu.SetSelectedItems();
			
            // Disposed in the finally block on every return path.
            HandDocument doc = new HandDocument();
            try
            {
                doc.PrintMode = PrintMode.IsanBunkatsuKyogisho;
                doc.PrinterSettings.PrinterName = this.Printer.PrinterName;
                doc.PrinterSettings = this.Printer.PrinterSettings;
                doc.PrintableRect = this.Printer.PrintableRect;

                //印刷対象を設定
                foreach (DrawClass d in isanbu.DrawClasses)
                {
                    // Flag 1 is later ANDed with each draw class's Target.Target, so only classes
                    // whose target has that bit count in the range correction.
                    d.TargetFlags = 1;
                    d.PrintableRect = this.Printer.PrintableRect;
                    doc.DrawClassList.Add(d);
                }

                // 個別印刷の時のみ印刷範囲変更可能
               if (this.IsKobetsu)
                {
                    // Current page prints only CurrentPageNo; if the caller never set it, it stays
                    // -1.
                    if (this.radioButtonPage.Checked)
                    {
                        doc.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.CurrentPage;
                        doc.PrinterSettings.FromPage = this.CurrentPageNo;
                        doc.PrinterSettings.ToPage = this.CurrentPageNo;
                    }
                    else if (this.radioButtonRange.Checked)
                    {
                        //入力チェック
                        editorMinNo_Leave(editorMinNo, null);
                        // Runs the same clamping as leaving the editors, so min ≤ max and max ≤
                        // MaxPageNo even if the editors never lost focus.
                        editorMaxNo_Leave(editorMaxNo, null);
                        //印刷ページ番号が0の場合は、1次ページとする
                        int no;
                        // A zero start becomes page 1, and a zero end then falls back to the
                        // start, giving a single page.
                        if (int.TryParse(this.editorMinNo.Text, out no) && no == 0)
                        {
                            this.editorMinNo.Value = 1;
                        }
                        if (int.TryParse(this.editorMaxNo.Text, out no) && no == 0)
                        {
                            this.editorMaxNo.Value = this.editorMinNo.Value;
                        }

                        doc.PrinterSettings.FromPage = Convert.ToInt32(this.editorMinNo.Value);
                        doc.PrinterSettings.ToPage = Convert.ToInt32(this.editorMaxNo.Value);
                        doc.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.SomePages;
                    }
                    else
                    {
                        // All pages spans 1 to doc.MaxPageNo and skips the range correction below.
                        doc.DefaultPageSettings.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
                        doc.PrinterSettings.FromPage = 1;
                        doc.PrinterSettings.ToPage = doc.MaxPageNo;
                    }

                    // Walks the draw classes with nNumber as each class's first page. Example:
                    // classes of 2, 3 and 1 pages, range 3–4. Class 1 covers pages 1–2 (1+2 > 3
                    // fails). Class 2 starts at 3 and matches, so the start is 3 and the end
                    // becomes 5. Class 3 starts at 6, which is past 4. The result is 3–4, because
                    // 5 is not below 4. If no targeted class overlaps the range, both bounds end
                    // as 0.
                    if (doc.DefaultPageSettings.PrinterSettings.PrintRange != System.Drawing.Printing.PrintRange.AllPages)
                    {
                        // 印刷ページが現在ページと異なる場合があるので、現在ページで印刷してよいかを判定し、
                        // 印刷するページ範囲を補正する
                        Int32 nFromPage = 0;
                        Int32 nToPage = 0;
                        Int32 nNumber = 1;
                        foreach (DrawClass d in doc.DrawClassList)
                        {
                            if (nNumber <= doc.PrinterSettings.ToPage && nNumber + d.MaxPageNo > doc.PrinterSettings.FromPage && (d.TargetFlags & d.Target.Target) != 0)  // 印刷ページ内かどうか
                            {
                                // Only the first matching class sets the start, taking the later
                                // of its first page and the requested start.
                                if (nFromPage == 0)
                                {
                                    nFromPage = (nNumber > doc.PrinterSettings.FromPage ? nNumber : doc.PrinterSettings.FromPage);
                                }
                                // The end keeps extending through matching classes until it
                                // reaches the requested end.
                                if (nToPage < doc.PrinterSettings.ToPage)
                                {
                                    nToPage = nNumber + d.MaxPageNo - 1;
                                }
                            }
                            nNumber = nNumber + d.MaxPageNo;
                        }
                        doc.PrinterSettings.FromPage = nFromPage;
                        // The end is lowered only when the last matching class finishes before the
                        // requested end page.
                        if (nToPage < doc.PrinterSettings.ToPage)
                        {
                            doc.PrinterSettings.ToPage = nToPage;
                        }
                    }
                }

                // With no draw classes nothing is printed and 0 (finished) is returned.
                if (doc.DrawClassList.Count > 0)
                {
                    doc.DocumentName = ((DrawClass)doc.DrawClassList[0]).DocumentName;
                    //印刷処理
                    if (!this.IsKobetsu || (this.IsKobetsu && doc.PrinterSettings.FromPage != 0 && doc.PrinterSettings.ToPage != 0))
                    {
                        doc.Print();
                    }
                    return doc.IsAbort ? -1 : 0;
                }
                else
                {
                    return 0;
                }
            }
            finally
            {
                doc.Dispose();
            }
        }

        /// <summary>
        /// ヘルプボタンクリック処理
        /// </summary>
        private void buttonHelp_Click_1(object sender, EventArgs e)
        {
            // Help content is chosen by the form's Name, which is set in InitializeComponent.
            SozokHelp.HelpMain(this.Name);
        }

        /// <summary>
        /// フォームキーダウンイベント
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント情報</param>
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 reuses the help button handler; its sender and args are not used.
            if (e.KeyCode == Keys.F1)
            {
                this.buttonHelp_Click_1(null, null);
            }
        }

        /// <summary>
        /// 印刷範囲の開始ページのフォーカスを失った時に呼ばれる処理
        /// </summary>
        private void editorMinNo_Leave(object sender, EventArgs e)
        {
            // Pulls the start down to the end when the start exceeds it, for example 7 and 5
            // become 5 and 5.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMinNo.Value = this.editorMaxNo.Value;
            }
        }

        /// <summary>
        /// 印刷範囲の終了ページのフォーカスを失った時に呼ばれる処理
        /// </summary>
        private void editorMaxNo_Leave(object sender, EventArgs e)
        {
            // The start/end conflict is resolved first by raising the end to the start, for
            // example 5 and 3 become 5 and 5. Otherwise the end is capped at MaxPageNo, for
            // example 12 with MaxPageNo 10 becomes 10.
            if (Convert.ToInt32(this.editorMinNo.Value) > Convert.ToInt32(this.editorMaxNo.Value))
            {
                this.editorMaxNo.Value = this.editorMinNo.Value;
            }
            else if (Convert.ToInt32(this.editorMaxNo.Value) > this.MaxPageNo)
            {
                this.editorMaxNo.Value = this.MaxPageNo;
            }
        }

        /// <summary>
        /// 「Enterキー押下」時に、インスタンスのフォーカスを「Shift押下」で前方へ、「Shift未押下」で後方へ移動する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキー押下時
            if (e.KeyCode == Keys.Return)
            {
                // Shiftキーが押された時は、前へ、それ以外は、後方へ
                bool bNext = (e.Modifiers != Keys.Shift);

                // Moves forward unless exactly Shift is held, wrapping and including nested
                // controls that can take focus.
                this.SelectNextControl(this.ActiveControl, bNext, true, true, true);
                e.Handled = true;
            }
        }


        #endregion

        #region デザイナ

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.groupBoxTitle = new Infragistics.Win.Misc.UltraGroupBox();
            this.pictureBoxTitle = new System.Windows.Forms.PictureBox();
            this.radioButtonRight = new System.Windows.Forms.RadioButton();
            this.radioButtonLeft = new System.Windows.Forms.RadioButton();
            this.groupBoxRange = new Infragistics.Win.Misc.UltraGroupBox();
            this.radioButtonPage = new System.Windows.Forms.RadioButton();
            this.editorMaxNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.editorMinNo = new Hand.Fendevio.Lambda.Print.HandNumericEditor();
            this.labelStart = new Infragistics.Win.Misc.UltraLabel();
            this.labelEnd = new Infragistics.Win.Misc.UltraLabel();
            this.radioButtonRange = new System.Windows.Forms.RadioButton();
            this.radioButtonAll = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTitle)).BeginInit();
            this.groupBoxTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // userControlPrintCopiesCommon
            // 
            this.userControlPrintCopiesCommon.Location = new System.Drawing.Point(435, 0);
            // 
            // tabPrint
            // 
            this.tabPrint.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            this.tabPrint.TabPadding = new System.Drawing.Size(20, 1);
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            this.tabPrint.TabsPerRow = 4;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Location = new System.Drawing.Point(171, 1);
            this.tabPagePrint.Size = new System.Drawing.Size(592, 491);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTitle);
            this.panel3.Size = new System.Drawing.Size(588, 292);
            // 
            // buttonAllSelect
            // 
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Size = new System.Drawing.Size(592, 491);
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(429, 74);
            // 
            // panel2
            // 
            this.panel2.Size = new System.Drawing.Size(588, 195);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Location = new System.Drawing.Point(7, 9);
            this.comboBoxPrinters.Size = new System.Drawing.Size(307, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            this.buttonAdjust.Size = new System.Drawing.Size(307, 30);
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxTitle
            // 
            this.groupBoxTitle.Controls.Add(this.pictureBoxTitle);
            this.groupBoxTitle.Controls.Add(this.radioButtonRight);
            this.groupBoxTitle.Controls.Add(this.radioButtonLeft);
            this.groupBoxTitle.Dock = System.Windows.Forms.DockStyle.Top;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.groupBoxTitle.HeaderAppearance = appearance1;
            this.groupBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTitle.Name = "groupBoxTitle";
            this.groupBoxTitle.Size = new System.Drawing.Size(588, 139);
            this.groupBoxTitle.TabIndex = 0;
            this.groupBoxTitle.Text = "表紙";
            this.groupBoxTitle.UseAppStyling = false;
            // 
            // pictureBoxTitle
            // 
            this.pictureBoxTitle.Image = Hand.Fendevio.Sozok37.Properties.Resources.isanbu_left;
            this.pictureBoxTitle.Location = new System.Drawing.Point(195, 27);
            this.pictureBoxTitle.Name = "pictureBoxTitle";
            this.pictureBoxTitle.Size = new System.Drawing.Size(151, 97);
            this.pictureBoxTitle.TabIndex = 2;
            this.pictureBoxTitle.TabStop = false;
            // 
            // radioButtonRight
            // 
            this.radioButtonRight.AutoSize = true;
            this.radioButtonRight.Location = new System.Drawing.Point(95, 60);
            this.radioButtonRight.Name = "radioButtonRight";
            this.radioButtonRight.Size = new System.Drawing.Size(40, 24);
            this.radioButtonRight.TabIndex = 1;
            this.radioButtonRight.Text = "右";
            this.radioButtonRight.UseVisualStyleBackColor = true;
            this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonLeft
            // 
            this.radioButtonLeft.AutoSize = true;
            this.radioButtonLeft.Checked = true;
            this.radioButtonLeft.Location = new System.Drawing.Point(26, 60);
            this.radioButtonLeft.Name = "radioButtonLeft";
            this.radioButtonLeft.Size = new System.Drawing.Size(40, 24);
            this.radioButtonLeft.TabIndex = 0;
            this.radioButtonLeft.TabStop = true;
            this.radioButtonLeft.Text = "左";
            this.radioButtonLeft.UseVisualStyleBackColor = true;
            this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.radioButtonPage);
            this.groupBoxRange.Controls.Add(this.editorMaxNo);
            this.groupBoxRange.Controls.Add(this.editorMinNo);
            this.groupBoxRange.Controls.Add(this.labelStart);
            this.groupBoxRange.Controls.Add(this.labelEnd);
            this.groupBoxRange.Controls.Add(this.radioButtonRange);
            this.groupBoxRange.Controls.Add(this.radioButtonAll);
            this.groupBoxRange.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(40, 80, 230);
            this.groupBoxRange.HeaderAppearance = appearance2;
            this.groupBoxRange.Location = new System.Drawing.Point(0, 139);
            this.groupBoxRange.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(588, 153);
            this.groupBoxRange.TabIndex = 6;
            this.groupBoxRange.Text = "印刷範囲";
            this.groupBoxRange.UseAppStyling = false;
            // 
            // radioButtonPage
            // 
            this.radioButtonPage.AutoSize = true;
            this.radioButtonPage.Checked = true;
            this.radioButtonPage.Location = new System.Drawing.Point(8, 54);
            this.radioButtonPage.Name = "radioButtonPage";
            this.radioButtonPage.Size = new System.Drawing.Size(126, 24);
            this.radioButtonPage.TabIndex = 1;
            this.radioButtonPage.TabStop = true;
            this.radioButtonPage.Text = "現在のページ(&U)";
            this.radioButtonPage.UseVisualStyleBackColor = true;
            this.radioButtonPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // editorMaxNo
            // 
            this.editorMaxNo.AlwaysInEditMode = true;
            this.editorMaxNo.Enabled = false;
            this.editorMaxNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMaxNo.Location = new System.Drawing.Point(284, 76);
            this.editorMaxNo.Margin = new System.Windows.Forms.Padding(2);
            this.editorMaxNo.MaskInput = "nnnn";
            this.editorMaxNo.MaxValue = 9999;
            this.editorMaxNo.MinValue = 1;
            this.editorMaxNo.Name = "editorMaxNo";
            this.editorMaxNo.PromptChar = ' ';
            this.editorMaxNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMaxNo.Size = new System.Drawing.Size(44, 29);
            this.editorMaxNo.TabIndex = 6;
            this.editorMaxNo.UseAppStyling = false;
            this.editorMaxNo.Value = 1;
            this.editorMaxNo.Leave += new System.EventHandler(this.editorMaxNo_Leave);
            // 
            // editorMinNo
            // 
            this.editorMinNo.AlwaysInEditMode = true;
            this.editorMinNo.Enabled = false;
            this.editorMinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.editorMinNo.Location = new System.Drawing.Point(180, 77);
            this.editorMinNo.Margin = new System.Windows.Forms.Padding(2);
            this.editorMinNo.MaskInput = "nnnn";
            this.editorMinNo.MaxValue = 9999;
            this.editorMinNo.MinValue = 1;
            this.editorMinNo.Name = "editorMinNo";
            this.editorMinNo.PromptChar = ' ';
            this.editorMinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.editorMinNo.Size = new System.Drawing.Size(42, 29);
            this.editorMinNo.TabIndex = 4;
            this.editorMinNo.UseAppStyling = false;
            this.editorMinNo.Value = 1;
            this.editorMinNo.Leave += new System.EventHandler(this.editorMinNo_Leave);
            // 
            // labelStart
            // 
            this.labelStart.AutoSize = true;
            this.labelStart.Enabled = false;
            this.labelStart.Location = new System.Drawing.Point(140, 81);
            this.labelStart.Margin = new System.Windows.Forms.Padding(2);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new System.Drawing.Size(45, 22);
            this.labelStart.TabIndex = 3;
            this.labelStart.Text = "開始：";
            // 
            // labelEnd
            // 
            this.labelEnd.AutoSize = true;
            this.labelEnd.Enabled = false;
            this.labelEnd.Location = new System.Drawing.Point(226, 81);
            this.labelEnd.Margin = new System.Windows.Forms.Padding(2);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new System.Drawing.Size(63, 22);
            this.labelEnd.TabIndex = 5;
            this.labelEnd.Text = "～ 終了：";
            // 
            // radioButtonRange
            // 
            this.radioButtonRange.AutoSize = true;
            this.radioButtonRange.Location = new System.Drawing.Point(8, 79);
            this.radioButtonRange.Name = "radioButtonRange";
            this.radioButtonRange.Size = new System.Drawing.Size(113, 24);
            this.radioButtonRange.TabIndex = 2;
            this.radioButtonRange.Text = "ページ指定(&G)";
            this.radioButtonRange.UseVisualStyleBackColor = true;
            this.radioButtonRange.CheckedChanged += new System.EventHandler(this.radioButtonRange_CheckedChanged);
            this.radioButtonRange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // radioButtonAll
            // 
            this.radioButtonAll.AutoSize = true;
            this.radioButtonAll.Location = new System.Drawing.Point(8, 30);
            this.radioButtonAll.Name = "radioButtonAll";
            this.radioButtonAll.Size = new System.Drawing.Size(139, 24);
            this.radioButtonAll.TabIndex = 0;
            this.radioButtonAll.Text = "すべてのページ(&A)";
            this.radioButtonAll.UseVisualStyleBackColor = true;
            this.radioButtonAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // PrintIsanbuDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.MinimumSize = new System.Drawing.Size(660, 550);
            this.Name = "PrintIsanbuDialog";
            this.Text = "遺産分割協議書印刷";
            this.Load += new System.EventHandler(this.PrintIsanbuDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTitle)).EndInit();
            this.groupBoxTitle.ResumeLayout(false);
            this.groupBoxTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
