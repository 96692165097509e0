/*
 * Hosts the print preview for the inheritance tax reports and lets the user change printer
 * settings, per-report print settings and, for the property list, which of two reports is shown.
 * The constructor builds the property/Table 11 combo box. Load applies the saved choice and, when
 * a start page is set, calls BeginUpdate. Every change then ends the same way: the document's draw
 * classes or printer are replaced, and InvalidatePreview regenerates the pages.
 * PreviewControl_PreviewGenerated then jumps to IsDefPageNo and calls EndUpdate. ID, Document and
 * Printer come from the base HandPreviewDialog and are rewritten here.
 */
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Sozok37;
using Hand.Fendevio.Sozok37.Print;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>印刷プレビュー画面</summary>
    public partial class PrintPreviewDialog : HandPreviewDialog
    {
        #region 画面周辺クラス

        /// <summary>
        /// A handler for the Option2 button: it gets the current report ID and returns true when
        /// the preview should be refreshed afterwards.
        /// </summary>
        public delegate bool EventHandlerButtonClick(object sender, string id_);

        /// <summary>
        /// Raised by ButtonPrintOption2_Click. With several subscribers, only the last one's return
        /// value decides whether the refresh runs.
        /// </summary>
        public event EventHandlerButtonClick Option2_Click;
        
        #region プロパティ

        /// <summary>
        /// Passed to both print dialogs and to PrintSozoku.Load, so it must be set before any
        /// button or combo box change is used.
        /// </summary>
        public DataManager IsDataManager { get; set; }

        /// <summary>
        /// Created in the constructor and placed on toolStrip1. It is shown only for the "SZAIRI"
        /// report, and its visibility also decides whether the choice is saved on close.
        /// </summary>
        public ToolStripComboBox comboBoxZaisan11Change;

        /// <summary>
        /// 印刷プレビュー画面からの相続人、相続財産印刷
        /// </summary>
        public bool EnableButtonPrintOut
        {
            set
            {
                // Visibility and enabled state are always set together, so a hidden button can't
                // be reached by its shortcut key either.
                ButtonPrintOut.Visible = value;
                ButtonPrintOut.Enabled = value;
            }
        }

        /// <summary>
        /// オプション1
        /// すべて選択(相続人用)　すべて選択(相続財産用)
        /// </summary>
        public bool Option1
        {
            set
            {
                ButtonPrintOption1.Visible = value;
                ButtonPrintOption1.Enabled = value;
            }
        }

        /// <summary>
        /// オプション2
        /// 郵便等請求ｵﾌ　印字設定(相続人用)　印字設定(相続財産用)
        /// </summary>
        public bool Option2
        {
            set
            {
                ButtonPrintOption2.Visible = value;
                ButtonPrintOption2.Enabled = value;
            }
        }

        /// <summary>
        /// オプション3
        /// 入出力エラー(相続人用)　入力(相続財産用)
        /// </summary>
        public bool Option3
        {
            set
            {
                ButtonPrintOption3.Visible = value;
                ButtonPrintOption3.Enabled = value;
            }
        }

        /// <summary>印刷プレビュー単位で保持する行インデックス</summary>
        public int IsRowIndex { get; set; }
        
        /// <summary>
        /// 印刷プレビュー開始ページ
        /// </summary>
        public int IsDefPageNo { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// プレビュー画面
        /// </summary>
        /// <param name="ID_">画面のドキュメントにあった帳票のID</param>
        public PrintPreviewDialog(string ID_)
        {
            this.InitializeComponent();

            // -1 means no start page. Load and PreviewGenerated check it before calling
            // BeginUpdate or moving the page.
            this.IsDefPageNo = -1;

            // Only the "ISANBU" report replaces the base printer with a B4 PrinterManager. Every
            // other ID keeps the Printer the base dialog set up.
            if (ID_ == "ISANBU")
            {
                Printer = new PrinterManager(PrintMode.B4);
            }
            
            // The combo box must exist before the next call, which fills it and inserts it into
            // the toolbar.
            comboBoxZaisan11Change = new ToolStripComboBox();
            this.InitializeComboBoxZaisan11Change();

            this.ButtonPrintOut.Click += new EventHandler(ButtonPrintOut_Click);
            //印字設定はQを設定
            this.ButtonPrintOption2.Click += new EventHandler(ButtonPrintOption2_Click);
            this.ButtonPrintOption2.Text = "印字設定(&Q)";

            // The print button is always shown at first. Setting EnableButtonPrintOut later can
            // hide it.
            this.ButtonPrintOut.Visible = this.ButtonPrintOut.Enabled = true;
        }
        #endregion

        #region メソッド
        private void InitializeComboBoxZaisan11Change()
        {
            this.comboBoxZaisan11Change.Items.AddRange(new object[] { "財産リスト", "申告書第11表", });
            this.comboBoxZaisan11Change.Name = "comboBoxZaisan11Change";
            this.comboBoxZaisan11Change.Size = new Size(this.GetWidth_comboBoxZaisan(), 39);
            this.comboBoxZaisan11Change.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxZaisan11Change.Margin = new Padding(8);
            this.comboBoxZaisan11Change.Visible = false;
            // The index is set before the handler below is attached, so building the dialog
            // doesn't reload the document.
            this.comboBoxZaisan11Change.SelectedIndex = 1;
            this.comboBoxZaisan11Change.SelectedIndexChanged += new System.EventHandler(this.comboBoxZaisan11Change_SelectedIndexChanged);

            //「財産リスト」「申告書第11表」切り替え用コンボボックスの配置位置
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripSeparator1), new ToolStripSeparator());
            // IndexOf is evaluated again after the separator is inserted. The toolbar therefore
            // reads new separator, combo box, toolStripSeparator1: with toolStripSeparator1 at
            // index 5, the separator goes in at 5 and the combo box at 6.
            this.toolStrip1.Items.Insert(this.toolStrip1.Items.IndexOf(this.toolStripSeparator1), this.comboBoxZaisan11Change);
        }

        /// <summary>
        /// Widens the combo box with screen DPI: 120 or below gives 121, above 120 up to 144 gives
        /// 161, and above 144 up to but not including 192 gives 181. For example, 144 gives 161 and
        /// 168 gives 181.
        /// </summary>
        private int GetWidth_comboBoxZaisan()
        {
            if (SozokCommonCls.GetDPI < 120.0F)
                return 121;
            if (SozokCommonCls.GetDPI == 120.0F)
                return 121;
            else if (SozokCommonCls.GetDPI > 120.0F && SozokCommonCls.GetDPI <= 144.0F)
                return 161;
            else if (SozokCommonCls.GetDPI > 144.0F && SozokCommonCls.GetDPI < 192.0F)
                return 181;
            else if (SozokCommonCls.GetDPI >= 192.0F)
                return 201;
            // Reached only when none of the comparisons above hold.
            return 121;
        }
        #endregion

        #region イベント
        /// <summary>
        /// 印刷プレビュー画面開いたとき
        /// </summary>
        private void PrintPreviewDialog_Load(object sender, EventArgs e)
        {
            // Only "SZAIRI" gets the switch. If LoadSetting changes the selected index, the
            // SelectedIndexChanged handler runs and rebuilds the document. If the index stays at
            // 1, only the ID is updated, by the next call.
            if (this.ID == "SZAIRI")
            {
                this.comboBoxZaisan11Change.Visible = true;
                this.LoadSetting();
                this.SetIDfromComboBoxZaisan11();
            }
            else
            {
                this.comboBoxZaisan11Change.Visible = false;
            }

            //プレビューの開始ページを指定する
            if (this.IsDefPageNo != -1)
            {
                // Matched by EndUpdate in PreviewControl_PreviewGenerated, once the start page has
                // been applied.
                this.PreviewControl.BeginUpdate();
            }

        }

        private void LoadSetting()
        {
            // Any saved value other than exactly "財産リスト", including null, selects "申告書第11表".
            if (ConfigManager.GetInstance().Setting.SozokSetting.PreviewComboBoxSelectedValue == "財産リスト")
            {
                this.comboBoxZaisan11Change.SelectedIndex = comboBoxZaisan11Change.FindString("財産リスト");
            }
            else
            {
                this.comboBoxZaisan11Change.SelectedIndex = comboBoxZaisan11Change.FindString("申告書第11表");
            }
        }

        private void SaveSetting()
        {
            // Stores the item text, which is the value LoadSetting compares against on the next
            // open.
            ConfigManager.GetInstance().Setting.SozokSetting.PreviewComboBoxSelectedValue = this.comboBoxZaisan11Change.SelectedItem.ToString();
        }

        /// <summary>
        /// 印刷ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonPrintOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // "ISANCL" and "ISANCR" use PrintIsanbuDialog. Every other report uses
                // PrintKobetsuDialog.
                switch (base.ID)
                {
                    case "ISANCL":
                    case "ISANCR":
                        using (PrintIsanbuDialog dialog = new PrintIsanbuDialog())
                        {                            
                            dialog.DataManager = this.IsDataManager;
                            dialog.IsKobetsu = true;
                            dialog.MaxPageNo = base.MaxPageNo;
                            dialog.CurrentPageNo = base.CurrentPageNo;

                            var dialogResult = dialog.ShowDialog();

                            // The setting is read after the dialog has closed, so any change made
                            // in the dialog is seen here.
                            var isPrintIsanbuTitleLeft = ConfigManager.GetInstance().Setting.SozokSetting.IsPrintIsanbuTitleLeft;
                            // True when the current ID doesn't match the title side in the
                            // setting. For example, ID "ISANCR" with IsPrintIsanbuTitleLeft true
                            // gives true, and the preview switches to "ISANCL" even if the dialog
                            // wasn't closed with OK.
                            var isDialogSkip = (base.ID == "ISANCR" && isPrintIsanbuTitleLeft)
                                    || (base.ID == "ISANCL" && !isPrintIsanbuTitleLeft);

                            //OKが押されたならプレビューを更新する
                            if ((dialogResult == DialogResult.OK || isDialogSkip) && dialog.Printer.IsValid(dialog.Printer.PrinterName))
                            {
                                // The printer and its settings are copied into the document before
                                // InvalidatePreview, so the regenerated pages use the new paper
                                // area.
                                base.Printer = dialog.Printer;
                                base.Document.PrinterSettings = dialog.Printer.PrinterSettings;
                                base.Document.PrintableRect = dialog.Printer.PrintableRect;

                                if (isDialogSkip)
                                {
                                    if (base.ID == "ISANCR")
                                    {
                                        // Only the first draw class is replaced. The Count check
                                        // avoids an index error on an empty list, while ID is
                                        // still switched.
                                        if (base.Document.DrawClassList.Count > 0)
                                        {
                                            base.Document.DrawClassList[0] = new SozokuDrawClass("ISANCL", Program.PRINTDLL, this.IsDataManager);
                                        }
                                        base.ID = "ISANCL";
                                    }
                                    else if (base.ID == "ISANCL")
                                    {
                                        if (base.Document.DrawClassList.Count > 0)
                                        {
                                            base.Document.DrawClassList[0] = new SozokuDrawClass("ISANCR", Program.PRINTDLL, this.IsDataManager);
                                        }
                                        base.ID = "ISANCR";
                                    }
                                }
                                // Regenerating raises PreviewGenerated, which calls EndUpdate and
                                // applies IsDefPageNo.
                                base.PreviewControl.InvalidatePreview();
                            }
                        }
                        break;
                    default:
                        using (PrintKobetsuDialog dialog = new PrintKobetsuDialog())
                        {                           
                            switch (base.ID)
                            {
                                // These two lists pass the dialog's own ID. Any other report takes
                                // the ID of the first draw class, which must exist and be a
                                // SozokuDrawClass, or the catch below shows its message.
                                case "DATLST":
                                case "LOGLST":
                                    dialog.ID = base.ID;
                                    break;
                                    
                                //それ以外の場合現在の帳票のIDをセットする
                                default:
                                    dialog.ID = ((SozokuDrawClass)base.Document.DrawClassList[0]).ID;
                                    break;
                            }

                            dialog.Document = base.Document;
                            dialog.DataManager = this.IsDataManager;

                            //印刷プレビューのメッセージダイアログと共用
                            dialog.MessageMan = base.MessageMan;

                            dialog.CurrentPageNo = base.CurrentPageNo;

                            // The dialog starts from the current printer and hands back the one
                            // chosen.
                            dialog.Printer = base.Printer;

                            //OKが押されたらプレビューを更新する
                            if (dialog.ShowDialog() == DialogResult.OK && dialog.Printer.IsValid(dialog.Printer.PrinterName))
                            {
                                base.Printer = dialog.Printer;
                                base.Document.PrinterSettings = dialog.Printer.PrinterSettings;
                                base.Document.PrintableRect = dialog.Printer.PrintableRect;

                                base.PreviewControl.InvalidatePreview();
                            }
                        }
                        break;
                }

            }
            catch
            {
                // Any exception from either dialog path ends here with message "M64". The finally
                // block still restores the cursor.
                base.MessageMan.MessageShow("M64");
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
		/// 印字設定ボタン押下時
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ButtonPrintOption2_Click(object sender, EventArgs e)
        {
            // Stays empty when no handler is attached, and in that case nothing below runs.
            Dictionary<string, bool> _isPreInjiSetting = new Dictionary<string, bool>();

            if (this.Option2_Click != null)
            {
                // Snapshot taken before the handler runs, so that InjiSettingChange can find flags
                // that the handler switched on.
                _isPreInjiSetting = this.BeforeInjiSetting();

                if (this.Option2_Click(sender, base.ID))
                {
                    // 印字設定後のプレビュー更新前に「入力箇所～」ダイアログ表示（①財産目録、②ホチキス印字設定適用）
                    if (!formMainBase.MessageShowCautionPrintPreview(ID, Document.DocumentName, IsRowIndex, false, InjiSettingChange(_isPreInjiSetting)))
                    {
                        this.Close();
                        return;
                    }
                    else
                    {
                        // 財産表のプレビューのみホチキス印字設定を即時反映する
                        if (ID == "S01000"
                            || ID == "S03000"
                            || ID == "S15000")
                        {
                            var printClass = PrintSozoku.Load(ID, IsDataManager);
                            printClass.SetSelectedItems();
                            Document.DrawClassList.Clear();
                            Document.DrawClassList.AddRange(printClass.DrawClasses);
                        }
                        
                        // Q（印字設定）後のプレビューの更新
                        base.PreviewControl.InvalidatePreview();
                    }
                }
            }
        }

        /// <summary>
        /// 印字設定押下前の設定値を取得する
        /// 押下後の設定値と比較し、後に行うダイアログ表示の要・不要を決定する
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, bool> BeforeInjiSetting()
        {
            // Keys are report IDs and values are each setting as it was before. The "TEZ000" key
            // holds the IsTEZ020_T_P_1_1 flag.
            Dictionary<string, bool> _isPreInjiSetting = new Dictionary<string, bool>();

            // If reading the settings throws, the entries added so far are returned.
            try
            {
                ConfigSettingSozok _clsSetting = ConfigManager.GetInstance().Setting.SozokSetting;
                
                _isPreInjiSetting.Add("S01000", _clsSetting.IsS01000_T_P_2_1);

                _isPreInjiSetting.Add("S010F1", _clsSetting.IsS010F1_T_P_2_1);

                _isPreInjiSetting.Add("TEZ000", _clsSetting.IsTEZ020_T_P_1_1);

                _isPreInjiSetting.Add("KSA010", _clsSetting.IsKSA010_T_P_3_1);

                _isPreInjiSetting.Add("KSB010", _clsSetting.IsKSB010_T_P_2_1);
            }
            catch
            {

            }

            return _isPreInjiSetting;
        }

        /// <summary>
        /// 印字設定押下前の設定値と後の設定値を比較する
        /// 帳票の印字設定が有効に変更された場合 true を返す
        /// </summary>
        /// <param name="_isPreInjiSetting"></param>
        /// <returns></returns>
        private bool InjiSettingChange(Dictionary<string, bool> _isPreInjiSetting)
        {
            ConfigSettingSozok _clsSetting = ConfigManager.GetInstance().Setting.SozokSetting;
            
            // Only the five IDs below are checked. Any other ID returns false.
            switch (this.ID)
            {
                case "S01000":
                    // True only for a change from false to true. A change from true to false, or
                    // no change, falls through to false.
                    if (_isPreInjiSetting[this.ID] != _clsSetting.IsS01000_T_P_2_1
                        && _clsSetting.IsS01000_T_P_2_1)
                        return true;
                    break;

                case "S010F1":
                    if (_isPreInjiSetting[this.ID] != _clsSetting.IsS010F1_T_P_2_1
                        && _clsSetting.IsS010F1_T_P_2_1)
                        return true;
                    break;

                case "TEZ000":
                    if (_isPreInjiSetting[this.ID] != _clsSetting.IsTEZ020_T_P_1_1
                        && _clsSetting.IsTEZ020_T_P_1_1)
                        return true;
                    break;

                case "KSA010":
                    if (_isPreInjiSetting[this.ID] != _clsSetting.IsKSA010_T_P_3_1
                        && _clsSetting.IsKSA010_T_P_3_1)
                        return true;
                    break;

                case "KSB010":
                    if (_isPreInjiSetting[this.ID] != _clsSetting.IsKSB010_T_P_2_1
                        && _clsSetting.IsKSB010_T_P_2_1)
                        return true;
                    break;
            }

            return false;
        }

        #endregion

        #region プレビュー更新
        /// <summary>
        /// プレビュー更新時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PreviewControl_PreviewGenerated(object sender, EventArgs e)
        {
            //プレビューの開始ページを指定する
            if (this.IsDefPageNo != -1)
            {
                // Applied only after the pages exist, because the page number can't be set on an
                // empty preview.
                base.CurrentPageNo = this.IsDefPageNo;
            }
            this.PreviewControl.EndUpdate();
        }
        #endregion

        private void PrintPreviewDialog_Activated(object sender, EventArgs e)
        {
        }

        private void PrintPreviewDialog_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Saves the choice only when the combo box was shown, that is, when the preview opened as
        /// "SZAIRI".
        /// </summary>
        private void PrintPreviewDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            //相続財産表の場合のみ実行
            if (this.comboBoxZaisan11Change.Visible)
            {
                this.SaveSetting();
            }
        }

        private void comboBoxZaisan11Change_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ID changes first, because PrintSozoku.Load builds the draw classes for the new ID.
            this.SetIDfromComboBoxZaisan11();
            var printClass = PrintSozoku.Load(this.ID, this.IsDataManager);
            printClass.SetSelectedItems();
            base.Document.DrawClassList.Clear();
            base.Document.DrawClassList.AddRange(printClass.DrawClasses);
            // The document name and window title follow the chosen report.
            base.Document.DocumentName = printClass.DocumentName;
            this.Text = $"印刷プレビュー《{printClass.DocumentName}》";

            // After switching reports, the preview generated next jumps back to page 1.
            this.IsDefPageNo = 1;
            base.PreviewControl.InvalidatePreview();
        }

        private void SetIDfromComboBoxZaisan11()
        {
            // Text other than these two items leaves ID unchanged.
            switch (this.comboBoxZaisan11Change.SelectedItem.ToString())
            {
                case "申告書第11表":
                    this.ID = "S11000";
                    break;
                case "財産リスト":
                    this.ID = "SZAIRI";
                    break;
            }
        }

        #region コンポーネント デザイナーで生成されたコード 
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Sets a single-page layout, makes the window TopMost, and attaches the PreviewGenerated,
        /// Load, FormClosing, Activated and Shown handlers the class relies on.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).BeginInit();
            base.SuspendLayout();
            // 
            // PreviewControl
            // 
            this.PreviewControl.Settings.Columns = 1;
            this.PreviewControl.Settings.Rows = 1;
            this.PreviewControl.Settings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.Immediate;
            this.PreviewControl.Size = new Size(1509, 949);
            this.PreviewControl.PreviewGenerated += new EventHandler(this.PreviewControl_PreviewGenerated);
            // 
            // PrintPreviewDialog
            // 
            base.AutoScaleDimensions = new SizeF(96F, 96F);
            base.ClientSize = new Size(1712, 1043);
            this.Cursor = Cursors.Default;
            base.Name = "PrintPreviewDialog";
            base.TopMost = true;
            this.Activated += new EventHandler(this.PrintPreviewDialog_Activated);
            this.FormClosing += new FormClosingEventHandler(this.PrintPreviewDialog_FormClosing);
            this.Load += new EventHandler(this.PrintPreviewDialog_Load);
            this.Shown += new EventHandler(this.PrintPreviewDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewControl)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        private IContainer components;
        #endregion
    }
}
