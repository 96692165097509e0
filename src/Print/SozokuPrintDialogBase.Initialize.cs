/*
 * Lays out the dialog: it hides the inherited copies group box, puts a copies control docked right
 * in panel2 in its place, and attaches titled tooltips to the selection, help and printer
 * controls.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Sozok37.Print
{
    public partial class SozokuPrintDialogBase : HandPrintDialogBase
    {
        private System.ComponentModel.IContainer components;

        protected UserControlPrintCopies userControlPrintCopiesCommon;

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

        /// <summary>
        /// Sozoku帳票印刷用ベースクラス(利用者定義コードのためのメソッド)
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 =
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 =
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 =
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 =
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo9 =
                new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            this.userControlPrintCopiesCommon = new UserControlPrintCopies();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).BeginInit();
            this.tabPrint.SuspendLayout();
            this.tabPagePrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).BeginInit();
            this.panelPrinter.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();

            // 
            // tabPrint
            // 
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // buttonAllSelect
            // 
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo3);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo4.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo4);
            // 
            // groupBoxCopies
            // 
            this.groupBoxCopies.Dock = System.Windows.Forms.DockStyle.None;
            this.groupBoxCopies.Size = new System.Drawing.Size(10, 10);
            this.groupBoxCopies.Visible = false;
            // 
            // buttonHikaeSelect
            // 
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo5.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo5);
            // 
            // buttonTeishutsuSelect
            // 
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo6.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo6);
            this.panel2.Controls.Add(this.userControlPrintCopiesCommon);
            this.panel2.Controls.SetChildIndex(this.groupBoxCopies, 1);
            this.panel2.Controls.SetChildIndex(this.userControlPrintCopiesCommon, 2);

            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.Size = new System.Drawing.Size(337, 28);
            ultraToolTipInfo9.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo9.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo9.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo9);
            //
            // userControlPrintCopies
            //
            this.userControlPrintCopiesCommon.Copies = 1;
            this.userControlPrintCopiesCommon.Dock = System.Windows.Forms.DockStyle.Right;
            this.userControlPrintCopiesCommon.Location = new System.Drawing.Point(465, 0);
            this.userControlPrintCopiesCommon.Name = "userControlPrintCopiesCommon";
            this.userControlPrintCopiesCommon.PrintUnitVisible = true;
            this.userControlPrintCopiesCommon.Size = new System.Drawing.Size(153, 191);
            this.userControlPrintCopiesCommon.SquareStyle = true;
            this.userControlPrintCopiesCommon.TabIndex = 19;
            // 
            // SozokuPrintDialogBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "SozokuPrintDialogBase";
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
