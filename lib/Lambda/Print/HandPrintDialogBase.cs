using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Print;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 印刷ダイアログの基底。タブ「印刷」（プリンタの選択 panelPrinter・部数 panel2・派生クラスの設定 panel3）、
    /// 「ヘッダー・フッター」「印刷設定」（更新で SavePrintSettings）「OCR」（テスト印刷）と、下部のボタン。
    /// 印刷ボタンでプリンタを確かめてから OnPrintOut を呼びます（戻り値 -1 中断、-2 印刷なし、0 終了）。
    /// </summary>
    public class HandPrintDialogBase : Form
    {
        #region コントロール

        protected UltraTabControl tabPrint;
        protected UltraTabPageControl tabPagePrint;
        protected UltraTabPageControl HeaderFooter;
        protected UltraTabPageControl tabPageSetting;
        protected UltraTabPageControl tabPageOCR;
        protected Panel panelPrinter;
        protected Panel panel2;
        protected Panel panel3;
        protected UltraGroupBox groupBoxCopies;
        protected ComboBox comboBoxPrinters;
        protected UltraButton buttonAllSelect;
        protected UltraButton buttonHikaeSelect;
        protected UltraButton buttonTeishutsuSelect;
        protected UltraButton buttonHelp;
        protected UltraButton buttonAdjust;
        protected UltraButton buttonPrintOut;
        protected UltraButton buttonClose;
        protected UltraToolTipManager ultraToolTipManagerBase;
        private readonly Panel panelButtons;

        #endregion

        /// <summary>ダイアログで最後に選んだプリンタ（次に開いたときの既定）</summary>
        private static string lastPrinterName;

        private PrinterManager printer;
        private Hand.Fendevio.MahoujinCommon2.MessageManager messageMan;

        public HandPrintDialogBase()
        {
            this.SuspendLayout();
            this.ultraToolTipManagerBase = new UltraToolTipManager();
            this.tabPrint = new UltraTabControl { Dock = DockStyle.Fill };
            this.tabPagePrint = new UltraTabPageControl();
            this.HeaderFooter = new UltraTabPageControl();
            this.tabPageSetting = new UltraTabPageControl();
            this.tabPageOCR = new UltraTabPageControl();
            this.panel3 = new Panel { Dock = DockStyle.Fill };
            this.panel2 = new Panel { Dock = DockStyle.Top, Height = 195 };
            this.panelPrinter = new Panel { Dock = DockStyle.Fill };
            this.groupBoxCopies = new UltraGroupBox { Dock = DockStyle.Right, Width = 150, Text = "印刷部数" };
            this.comboBoxPrinters = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(100, 12), Size = new Size(337, 28) };
            this.buttonAdjust = new UltraButton { Text = "印字位置調整(&A)", Location = new Point(100, 46), Size = new Size(306, 30) };
            this.panelPrinter.Controls.Add(new Label { Text = "プリンタ", Location = new Point(12, 16), AutoSize = true });
            this.panelPrinter.Controls.Add(this.comboBoxPrinters);
            this.panelPrinter.Controls.Add(this.buttonAdjust);
            this.panel2.Controls.Add(this.panelPrinter);
            this.panel2.Controls.Add(this.groupBoxCopies);
            this.tabPagePrint.Controls.Add(this.panel3);
            // The Fill panel is added before the Top panel so the Top panel is docked first.
            this.tabPagePrint.Controls.Add(this.panel2);

            Button save = new Button { Text = "更新(&U)", Location = new Point(20, 50), Size = new Size(110, 30) };
            // Derived settings are saved first, then the chosen printer is remembered.
            save.Click += (s, e) => { this.SavePrintSettings(); this.SaveConfigValue(); };
            this.tabPageSetting.Controls.Add(new Label { Text = "現在の印刷の設定を保存します。", Location = new Point(20, 20), AutoSize = true });
            this.tabPageSetting.Controls.Add(save);
            Button test = new Button { Text = "テスト印刷(&T)", Location = new Point(20, 50), Size = new Size(130, 30) };
            test.Click += (s, e) => this.TestPrint();
            this.tabPageOCR.Controls.Add(new Label { Text = "印字位置を確かめるため、選んだ帳票を印刷します。", Location = new Point(20, 20), AutoSize = true });
            this.tabPageOCR.Controls.Add(test);

            this.tabPrint.Controls.Add(this.tabPagePrint);
            this.tabPrint.Controls.Add(this.HeaderFooter);
            this.tabPrint.Controls.Add(this.tabPageSetting);
            this.tabPrint.Controls.Add(this.tabPageOCR);
            // Only the print tab is visible at first. Derived classes show the others.
            this.tabPrint.Tabs.AddRange(new UltraTab[] {
                new UltraTab { TabPage = this.tabPagePrint, Text = "印刷" },
                new UltraTab { TabPage = this.HeaderFooter, Text = "ヘッダー・フッター", Visible = false },
                new UltraTab { TabPage = this.tabPageSetting, Text = "印刷設定", Visible = false },
                new UltraTab { TabPage = this.tabPageOCR, Text = "OCR", Visible = false } });

            this.buttonHelp = new UltraButton { Text = "ヘルプ(&H)", Location = new Point(12, 9), Size = new Size(100, 30) };
            this.buttonHikaeSelect = new UltraButton { Text = "控用選択", Location = new Point(187, 8), Size = new Size(108, 30), Visible = false };
            this.buttonTeishutsuSelect = new UltraButton { Text = "提出用選択", Location = new Point(302, 8), Size = new Size(108, 30), Visible = false };
            this.buttonAllSelect = new UltraButton { Text = "全選択", Location = new Point(416, 9), Size = new Size(108, 30), Visible = false };
            this.buttonPrintOut = new UltraButton { Text = "印刷(&P)", Location = new Point(530, 9), Size = new Size(108, 30) };
            // Together with CancelButton, Escape closes the dialog.
            this.buttonClose = new UltraButton { Text = "閉じる(&C)", Location = new Point(646, 9), Size = new Size(108, 30), DialogResult = DialogResult.Cancel };
            this.panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 48 };
            this.panelButtons.Controls.AddRange(new Control[] { this.buttonHelp, this.buttonHikaeSelect, this.buttonTeishutsuSelect, this.buttonAllSelect, this.buttonPrintOut, this.buttonClose });
            this.Controls.Add(this.tabPrint);
            this.Controls.Add(this.panelButtons);

            this.buttonPrintOut.Click += (s, e) => this.buttonPrintOut_Click(s, e);
            this.buttonClose.Click += (s, e) => this.Close();
            // Goes to the OCR tab if it is visible, otherwise to the settings tab. Nothing happens
            // if neither is visible.
            this.buttonAdjust.Click += (s, e) => this.SelectVisibleTab(3, 2);
            // Reading Printer here creates the printer if there is none yet, then renames it to
            // the selected entry.
            this.comboBoxPrinters.SelectedIndexChanged += (s, e) => this.Printer.PrinterName = this.comboBoxPrinters.Text;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new Size(764, 543);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.KeyPreview = true;
            this.ResumeLayout(false);
        }

        #region プロパティ

        public DataManager DataManager { get; set; }

        /// <summary>設定（印刷の条件など）</summary>
        protected ConfigManager ConfigManager
        {
            get { return ConfigManager.GetInstance(); }
        }

        /// <summary>印刷に使うプリンタ</summary>
        public PrinterManager Printer
        {
            get
            {
                // Created on first use. Only then is the last chosen printer applied, so a printer
                // assigned by the caller is used as it is.
                if (this.printer == null)
                {
                    this.printer = new PrinterManager();
                    if (lastPrinterName != null)
                    {
                        this.printer.PrinterName = lastPrinterName;
                    }
                }
                return this.printer;
            }
            set
            {
                this.printer = value;
                // If the printer's name is not in the list, the combo keeps its previous
                // selection.
                if (value != null && this.comboBoxPrinters.Items.Contains(value.DisplayName))
                {
                    this.comboBoxPrinters.SelectedItem = value.DisplayName;
                }
            }
        }

        /// <summary>印刷モード（プリンタに渡します）</summary>
        public PrintMode PrintMode
        {
            get { return this.Printer.PrintMode; }
            set { this.Printer.PrintMode = value; }
        }

        public Hand.Fendevio.MahoujinCommon2.MessageManager MessageMan
        {
            get
            {
                if (this.messageMan == null)
                {
                    // Falls back from the DataManager's manager to a new one.
                    this.messageMan = (this.DataManager != null ? this.DataManager.MessageMan : null) ?? new Hand.Fendevio.MahoujinCommon2.MessageManager();
                }
                return this.messageMan;
            }
            set { this.messageMan = value; }
        }

        public FormMainBase FormMainBase
        {
            get { return this.formMainBase; }
            set { this.formMainBase = value; }
        }

        protected FormMainBase formMainBase;

        /// <summary>繰り返し印刷の最後の回か</summary>
        public bool IsCheckOff { get; set; }

        #endregion

        #region 派生クラスで変更する処理

        /// <summary>表示の前の設定（プリンタの一覧）。Load の前に呼びます</summary>
        protected virtual void BeforeLoadFormSetting()
        {
            // The list is rebuilt each time. If the current printer is not listed, the first entry
            // is chosen, which through the combo handler also changes Printer.PrinterName.
            this.comboBoxPrinters.Items.Clear();
            foreach (string p in PrinterManager.Printers)
            {
                this.comboBoxPrinters.Items.Add(p);
            }
            this.comboBoxPrinters.SelectedItem = this.Printer.DisplayName;
            if (this.comboBoxPrinters.SelectedIndex < 0 && this.comboBoxPrinters.Items.Count > 0)
            {
                this.comboBoxPrinters.SelectedIndex = 0;
            }
        }

        /// <summary>印刷（-1 中断、-2 印刷なし、0 終了）</summary>
        protected virtual int OnPrintOut()
        {
            return 0;
        }

        /// <summary>印刷設定タブの更新</summary>
        protected virtual void SavePrintSettings()
        {
        }

        /// <summary>印字設定の保存</summary>
        protected virtual void SaveInjiSettei()
        {
        }

        /// <summary>テスト印刷するドキュメント（null ならテスト印刷しません）</summary>
        protected virtual PrintDocument OnGetTestDocument()
        {
            return null;
        }

        /// <summary>印刷前の注意の確認（false なら印刷しません）</summary>
        protected virtual bool MessageShowCautionPrint()
        {
            return true;
        }

        /// <summary>印刷ボタン：プリンタを確かめ、注意を確認してから OnPrintOut を呼びます</summary>
        protected virtual void buttonPrintOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // The printer is checked by the combo's text, not by Printer.PrinterName.
                if (!this.Printer.IsValid(this.comboBoxPrinters.Text))
                {
                    this.MessageMan.MessageShow("M75");
                    // Switches to the default printer, keeping the current print mode.
                    this.DefaultPrinter();
                    return;
                }
                // Print position settings are saved before the caution prompt, so they are kept
                // even if the user declines. The printer choice is remembered only after the user
                // confirms.
                this.SaveInjiSettei();
                if (!this.MessageShowCautionPrint())
                {
                    return;
                }
                this.SaveConfigValue();
                // Set before OnPrintOut runs, so an override can clear it during repeated
                // printing.
                this.IsCheckOff = true;
                // A result of 0 or any other value shows no message.
                switch (this.OnPrintOut())
                {
                    case -1: this.MessageMan.MessageShow("M91"); break;
                    case -2: this.MessageMan.MessageShow("M92"); break;
                }
            }
            catch
            {
                this.MessageMan.MessageShow("M75");
            }
            finally
            {
                // Also runs after the early returns above.
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region 処理

        /// <summary>印刷の設定（選んだプリンタ）を覚えます</summary>
        protected virtual void SaveConfigValue()
        {
            lastPrinterName = this.Printer.DisplayName;
        }

        /// <summary>既定のプリンタを選び直します</summary>
        protected void DefaultPrinter()
        {
            // Assigning through the property also updates the combo selection.
            this.Printer = new PrinterManager(this.PrintMode);
        }

        /// <summary>ツールチップを付けます</summary>
        protected void SetTooltip(Control control_, string text_, string title_)
        {
            this.ultraToolTipManagerBase.SetUltraToolTip(control_, new UltraToolTipInfo(text_, ToolTipImage.Default, title_, DefaultableBoolean.True));
        }

        private void SelectVisibleTab(params int[] index_)
        {
            foreach (int i in index_)
            {
                // Indexes past the end and hidden tabs are skipped. The first visible tab wins.
                if (i < this.tabPrint.Tabs.Count && this.tabPrint.Tabs[i].Visible)
                {
                    this.tabPrint.SelectedTab = this.tabPrint.Tabs[i];
                    return;
                }
            }
        }

        /// <summary>テスト印刷：OnGetTestDocument の帳票を、値の代わりに項目名で印刷します</summary>
        private void TestPrint()
        {
            try
            {
                // The test document is disposed afterwards. A document that is not a HandDocument
                // is disposed without printing.
                using (PrintDocument doc = this.OnGetTestDocument())
                {
                    HandDocument hd = doc as HandDocument;
                    if (hd == null)
                    {
                        return;
                    }
                    // The test print uses the dialog's printer settings and printable area.
                    hd.PrinterSettings = this.Printer.PrinterSettings;
                    hd.PrintableRect = this.Printer.PrintableRect;
                    foreach (DrawClass dc in hd.DrawClassList)
                    {
                        dc.IsTest = true;
                    }
                    // HandDocument.Print reports its own failures only through IsAbort, so the
                    // catch below covers the steps before printing.
                    hd.Print();
                    if (hd.IsAbort)
                    {
                        this.MessageMan.MessageShow("M91");
                    }
                }
            }
            catch
            {
                this.MessageMan.MessageShow("M75");
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The printer list is filled before Load handlers run.
            this.BeforeLoadFormSetting();
            base.OnLoad(e);
        }

        #endregion
    }
}
