namespace Hand.Fendevio.Sozok37
{
    partial class PrintKobetsuDialog
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTarget;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxHikae;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor checkBoxTeishutsu;
        private Infragistics.Win.Misc.UltraLabel labelTeishutsu;
        private Infragistics.Win.Misc.UltraLabel labelHikae;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxTargetEx;
        private System.Windows.Forms.CheckBox checkBoxTarget3;
        private System.Windows.Forms.CheckBox checkBoxTarget2;
        private System.Windows.Forms.CheckBox checkBoxTarget1;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxRange;
        private System.Windows.Forms.RadioButton radioButtonPage;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor editorMaxNo;
        private Hand.Fendevio.Lambda.Print.HandNumericEditor editorMinNo;
        private Infragistics.Win.Misc.UltraLabel labelStart;
        private Infragistics.Win.Misc.UltraLabel labelEnd;
        private System.Windows.Forms.RadioButton radioButtonRange;
        private System.Windows.Forms.RadioButton radioButtonAll;
        private System.Windows.Forms.CheckBox checkBoxTarget4;

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある全ての帳票を選択します", Infragistics.Win.ToolTipImage.Default, "全選択", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("ヘルプを表示します", Infragistics.Win.ToolTipImage.Default, "ヘルプ", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある控用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "控用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("入力のある提出用の帳票を選択します", Infragistics.Win.ToolTipImage.Default, "提出用選択", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("使用するプリンタを選択してください", Infragistics.Win.ToolTipImage.Default, "使用するプリンタ", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください", Infragistics.Win.ToolTipImage.Default, "印字位置調整", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.groupBoxTarget = new Infragistics.Win.Misc.UltraGroupBox();
            this.labelHikae = new Infragistics.Win.Misc.UltraLabel();
            this.labelTeishutsu = new Infragistics.Win.Misc.UltraLabel();
            this.checkBoxHikae = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.checkBoxTeishutsu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.groupBoxTargetEx = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxTarget4 = new System.Windows.Forms.CheckBox();
            this.checkBoxTarget3 = new System.Windows.Forms.CheckBox();
            this.checkBoxTarget2 = new System.Windows.Forms.CheckBox();
            this.checkBoxTarget1 = new System.Windows.Forms.CheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).BeginInit();
            this.groupBoxTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHikae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeishutsu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTargetEx)).BeginInit();
            this.groupBoxTargetEx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).BeginInit();
            this.groupBoxRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).BeginInit();
            this.SuspendLayout();
            // 
            // userControlPrintCopiesCommon
            // 
            this.userControlPrintCopiesCommon.Size = new System.Drawing.Size(153, 192);
            // 
            // tabPrint
            // 
            this.tabPrint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPrint.Size = new System.Drawing.Size(764, 419);
            this.tabPrint.TabIndex = 0;
            this.tabPrint.TabPageMargins.ForceSerialization = true;
            // 
            // tabPagePrint
            // 
            this.tabPagePrint.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPagePrint.Size = new System.Drawing.Size(622, 417);
            // 
            // buttonPrintOut
            // 
            this.buttonPrintOut.Location = new System.Drawing.Point(530, 9);
            this.buttonPrintOut.Margin = new System.Windows.Forms.Padding(4);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBoxRange);
            this.panel3.Controls.Add(this.groupBoxTargetEx);
            this.panel3.Controls.Add(this.groupBoxTarget);
            this.panel3.Margin = new System.Windows.Forms.Padding(2);
            this.panel3.Size = new System.Drawing.Size(618, 218);
            this.panel3.TabIndex = 2;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(646, 9);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4);
            // 
            // buttonAllSelect
            // 
            this.buttonAllSelect.Location = new System.Drawing.Point(416, 9);
            this.buttonAllSelect.Margin = new System.Windows.Forms.Padding(4);
            ultraToolTipInfo1.ToolTipText = "入力のある全ての帳票を選択します";
            ultraToolTipInfo1.ToolTipTitle = "全選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAllSelect, ultraToolTipInfo1);
            // 
            // buttonHelp
            // 
            ultraToolTipInfo2.ToolTipText = "ヘルプを表示します";
            ultraToolTipInfo2.ToolTipTitle = "ヘルプ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHelp, ultraToolTipInfo2);
            this.buttonHelp.Visible = false;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click_1);
            // 
            // HeaderFooter
            // 
            this.HeaderFooter.Margin = new System.Windows.Forms.Padding(3);
            this.HeaderFooter.Size = new System.Drawing.Size(622, 417);
            // 
            // buttonHikaeSelect
            // 
            this.buttonHikaeSelect.Location = new System.Drawing.Point(187, 8);
            this.buttonHikaeSelect.Margin = new System.Windows.Forms.Padding(4);
            ultraToolTipInfo3.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo3.ToolTipText = "入力のある控用の帳票を選択します";
            ultraToolTipInfo3.ToolTipTitle = "控用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonHikaeSelect, ultraToolTipInfo3);
            // 
            // buttonTeishutsuSelect
            // 
            this.buttonTeishutsuSelect.Location = new System.Drawing.Point(302, 8);
            this.buttonTeishutsuSelect.Margin = new System.Windows.Forms.Padding(4);
            ultraToolTipInfo4.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo4.ToolTipText = "入力のある提出用の帳票を選択します";
            ultraToolTipInfo4.ToolTipTitle = "提出用選択";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonTeishutsuSelect, ultraToolTipInfo4);
            // 
            // panelPrinter
            // 
            this.panelPrinter.Size = new System.Drawing.Size(459, 80);
            // 
            // panel2
            // 
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            // 
            // comboBoxPrinters
            // 
            this.comboBoxPrinters.DropDownWidth = 337;
            this.comboBoxPrinters.Size = new System.Drawing.Size(331, 28);
            ultraToolTipInfo5.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo5.ToolTipText = "使用するプリンタを選択してください";
            ultraToolTipInfo5.ToolTipTitle = "使用するプリンタ";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.comboBoxPrinters, ultraToolTipInfo5);
            // 
            // buttonAdjust
            // 
            ultraToolTipInfo6.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo6.ToolTipText = "印字位置調整を行います\r\n印刷した時に印字位置がずれてしまう場合にご使用ください";
            ultraToolTipInfo6.ToolTipTitle = "印字位置調整";
            this.ultraToolTipManagerBase.SetUltraToolTip(this.buttonAdjust, ultraToolTipInfo6);
            // 
            // groupBoxTarget
            // 
            this.groupBoxTarget.Controls.Add(this.labelHikae);
            this.groupBoxTarget.Controls.Add(this.labelTeishutsu);
            this.groupBoxTarget.Controls.Add(this.checkBoxHikae);
            this.groupBoxTarget.Controls.Add(this.checkBoxTeishutsu);
            this.groupBoxTarget.Dock = System.Windows.Forms.DockStyle.Right;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxTarget.HeaderAppearance = appearance1;
            this.groupBoxTarget.Location = new System.Drawing.Point(496, 0);
            this.groupBoxTarget.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTarget.Name = "groupBoxTarget";
            this.groupBoxTarget.Size = new System.Drawing.Size(122, 218);
            this.groupBoxTarget.TabIndex = 3;
            this.groupBoxTarget.Text = "印刷対象";
            this.groupBoxTarget.UseAppStyling = false;
            // 
            // labelHikae
            // 
            this.labelHikae.Location = new System.Drawing.Point(22, 92);
            this.labelHikae.Margin = new System.Windows.Forms.Padding(2);
            this.labelHikae.Name = "labelHikae";
            this.labelHikae.Size = new System.Drawing.Size(80, 18);
            this.labelHikae.TabIndex = 4;
            this.labelHikae.Text = "（白黒）";
            // 
            // labelTeishutsu
            // 
            this.labelTeishutsu.Location = new System.Drawing.Point(22, 51);
            this.labelTeishutsu.Margin = new System.Windows.Forms.Padding(2);
            this.labelTeishutsu.Name = "labelTeishutsu";
            this.labelTeishutsu.Size = new System.Drawing.Size(80, 18);
            this.labelTeishutsu.TabIndex = 3;
            this.labelTeishutsu.Text = "（カラー）";
            // 
            // checkBoxHikae
            // 
            this.checkBoxHikae.Enabled = false;
            this.checkBoxHikae.Location = new System.Drawing.Point(14, 73);
            this.checkBoxHikae.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxHikae.Name = "checkBoxHikae";
            this.checkBoxHikae.Size = new System.Drawing.Size(72, 24);
            this.checkBoxHikae.TabIndex = 2;
            this.checkBoxHikae.Text = "控\u3000用";
            this.checkBoxHikae.UseAppStyling = false;
            // 
            // checkBoxTeishutsu
            // 
            this.checkBoxTeishutsu.AutoSize = true;
            this.checkBoxTeishutsu.Location = new System.Drawing.Point(14, 30);
            this.checkBoxTeishutsu.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTeishutsu.Name = "checkBoxTeishutsu";
            this.checkBoxTeishutsu.Size = new System.Drawing.Size(62, 25);
            this.checkBoxTeishutsu.TabIndex = 0;
            this.checkBoxTeishutsu.Text = "提出用";
            this.checkBoxTeishutsu.UseAppStyling = false;
            // 
            // groupBoxTargetEx
            // 
            this.groupBoxTargetEx.Controls.Add(this.checkBoxTarget4);
            this.groupBoxTargetEx.Controls.Add(this.checkBoxTarget3);
            this.groupBoxTargetEx.Controls.Add(this.checkBoxTarget2);
            this.groupBoxTargetEx.Controls.Add(this.checkBoxTarget1);
            this.groupBoxTargetEx.Dock = System.Windows.Forms.DockStyle.Left;
            appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxTargetEx.HeaderAppearance = appearance2;
            this.groupBoxTargetEx.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTargetEx.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxTargetEx.Name = "groupBoxTargetEx";
            this.groupBoxTargetEx.Size = new System.Drawing.Size(120, 218);
            this.groupBoxTargetEx.TabIndex = 4;
            this.groupBoxTargetEx.Text = "印刷対象";
            this.groupBoxTargetEx.UseAppStyling = false;
            // 
            // checkBoxTarget4
            // 
            this.checkBoxTarget4.AutoSize = true;
            this.checkBoxTarget4.Location = new System.Drawing.Point(349, 33);
            this.checkBoxTarget4.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTarget4.Name = "checkBoxTarget4";
            this.checkBoxTarget4.Size = new System.Drawing.Size(113, 24);
            this.checkBoxTarget4.TabIndex = 6;
            this.checkBoxTarget4.Text = "延納（裏）(&E)";
            this.checkBoxTarget4.UseVisualStyleBackColor = true;
            // 
            // checkBoxTarget3
            // 
            this.checkBoxTarget3.AutoSize = true;
            this.checkBoxTarget3.Location = new System.Drawing.Point(241, 33);
            this.checkBoxTarget3.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTarget3.Name = "checkBoxTarget3";
            this.checkBoxTarget3.Size = new System.Drawing.Size(86, 24);
            this.checkBoxTarget3.TabIndex = 5;
            this.checkBoxTarget3.Text = "利子税(&F)";
            this.checkBoxTarget3.UseVisualStyleBackColor = true;
            // 
            // checkBoxTarget2
            // 
            this.checkBoxTarget2.AutoSize = true;
            this.checkBoxTarget2.Location = new System.Drawing.Point(128, 33);
            this.checkBoxTarget2.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTarget2.Name = "checkBoxTarget2";
            this.checkBoxTarget2.Size = new System.Drawing.Size(113, 24);
            this.checkBoxTarget2.TabIndex = 4;
            this.checkBoxTarget2.Text = "延納（裏）(&E)";
            this.checkBoxTarget2.UseVisualStyleBackColor = true;
            // 
            // checkBoxTarget1
            // 
            this.checkBoxTarget1.AutoSize = true;
            this.checkBoxTarget1.Location = new System.Drawing.Point(14, 33);
            this.checkBoxTarget1.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxTarget1.Name = "checkBoxTarget1";
            this.checkBoxTarget1.Size = new System.Drawing.Size(115, 24);
            this.checkBoxTarget1.TabIndex = 3;
            this.checkBoxTarget1.Text = "延納（表）(&D)";
            this.checkBoxTarget1.UseVisualStyleBackColor = true;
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
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(80)))), ((int)(((byte)(230)))));
            this.groupBoxRange.HeaderAppearance = appearance3;
            this.groupBoxRange.Location = new System.Drawing.Point(120, 0);
            this.groupBoxRange.Margin = new System.Windows.Forms.Padding(2);
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.Size = new System.Drawing.Size(376, 218);
            this.groupBoxRange.TabIndex = 5;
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
            // PrintKobetsuDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(764, 469);
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.MinimumSize = new System.Drawing.Size(653, 483);
            this.Name = "PrintKobetsuDialog";
            this.Text = "個別印刷";
            this.Load += new System.EventHandler(this.PrintKobetsuDialog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintKobetsuDialog_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrint)).EndInit();
            this.tabPrint.ResumeLayout(false);
            this.tabPagePrint.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxCopies)).EndInit();
            this.panelPrinter.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTarget)).EndInit();
            this.groupBoxTarget.ResumeLayout(false);
            this.groupBoxTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxHikae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTeishutsu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxTargetEx)).EndInit();
            this.groupBoxTargetEx.ResumeLayout(false);
            this.groupBoxTargetEx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRange)).EndInit();
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.editorMaxNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editorMinNo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
