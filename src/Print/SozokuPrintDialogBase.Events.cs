/*
 * Runs the print button for the inheritance-tax print dialogs. It reads copies and repeat count
 * from the common copies control, then sets the printer to that many uncollated copies. It calls
 * the print routine once per repeat and passes the loop state through RepeatCount and IsCheckOff.
 * It restores the printer's earlier copies and collate values afterwards.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Sozok37.Print
{
    public partial class SozokuPrintDialogBase : HandPrintDialogBase
    {
        /// <summary>
        /// 現在の繰り返し回数
        /// </summary>
        public int RepeatCount { get; set; }

        /// <summary>
        /// マイナンバー行の印刷有無
        /// </summary>
        protected bool IsMyNumberNoButaniPrint { get; set; }

        /// <summary>
        /// ID
        /// </summary>
        public string ID { get; set; }

        protected int Copies { get; set; }

        protected int Repeat { get; set; }

        #region コンストラクタ

        /// <summary>
        /// Sozoku帳票印刷用ベースクラス(コンストラクタ)
        /// </summary>
        public SozokuPrintDialogBase()
        {
            InitializeComponent();
            this.userControlPrintCopiesCommon.SquareStyle = true;
        }

        #endregion

        /// <summary>
        /// 印刷処理
        /// </summary>
        protected override void buttonPrintOut_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Enabled = false;

            try
            {
                // A printer name that fails validation shows M75 and falls back to the default
                // printer without printing.
                if (this.Printer.IsValid(this.comboBoxPrinters.Text))
                {
                    // 元の値を取得
                    short copies = this.Printer.PrinterSettings.Copies;
                    bool collate = this.Printer.PrinterSettings.Collate;
                    // 印刷設定が取れない場合の対策として内部メモリに保持します
                    this.SetPrinterCopiesSetting();

                    // 引数の設定
                    this.SaveInjiSettei();

                    //==================================================
                    // 共通::印刷時の注意点表示ありの場合の確認ウィンドウ表示
                    //==================================================
                    if (!this.MessageShowCautionPrint())
                        return;

                    // The caution prompt can cancel printing before this point, so no printer
                    // settings have been changed yet when it returns early.
                    this.Printer.PrinterSettings.Copies = Convert.ToInt16(this.Copies);
                    this.Printer.PrinterSettings.Collate = false;

                    //印刷前に検索条件を保存しておく
                    this.SaveConfigValue();

                    // 指定された繰り返し回数分
                    for (int i = 0; i < this.Repeat; i++)
                    {
                        // 印刷終了の合図
                        this.IsCheckOff = (i + 1 == this.Repeat);
                        // 現在の試行回数
                        this.RepeatCount = i;
                        int ret = this.OnPrintOut();
                        // プリンタの発行でのエラー
                        switch (ret)
                        {
                            // -1 and -2 have their own messages. Any other nonzero return shows no
                            // message but still ends the loop below.
                            case -1:
                                this.MessageMan.MessageShow("M91"); break;
                            case -2:
                                this.MessageMan.MessageShow("M92"); break;
                            case 0:
                                break;
                        }

                        // エラーならば繰り返し終了
                        if (ret != 0)
                            break;
                    }

                    // Puts back the copies and collate values read before printing.
                    this.Printer.PrinterSettings.Collate = collate;
                    this.Printer.PrinterSettings.Copies = copies;
                }
                else
                {
                    this.MessageMan.MessageShow("M75");
                    this.DefaultPrinter();
                }
            }
            catch
            {
                this.MessageMan.MessageShow("M75");
            }
            finally
            {
                // Always runs, even after an error or a cancelled caution prompt, so the form is
                // never left disabled with a wait cursor; focus ends on the close button.
                this.Enabled = true;
                this.Select();
                this.buttonClose.Select();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 共通の印刷部数を保持
        /// </summary>
        protected virtual void SetPrinterCopiesSetting()
        {
            // Must run before Copies and Repeat are read for printing, since both come only from
            // this control.
            this.Copies = this.userControlPrintCopiesCommon.Copies;
            // 繰り返し回数(試行回数)
            this.Repeat = this.userControlPrintCopiesCommon.Repeat;

        }
    }
}
