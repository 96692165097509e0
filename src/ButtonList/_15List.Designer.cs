namespace Hand.Fendevio.Sozok37.ButtonList
{
    partial class _15List
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("列 0");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("列 0");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGridDataList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // ultraGridDataList
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            this.ultraGridDataList.DataSource = this.ultraDataSource1;
            this.ultraGridDataList.DisplayLayout.Appearance = appearance8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            ultraGridColumn1.Header.Caption = "15表集計区分";
       
            ultraGridColumn1.Header.VisiblePosition = 0;
           
            ultraGridColumn1.Width = 115;
            ultraGridBand1.Header.ToolTipText = "ヘッダー";
         
            this.ultraGridDataList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
    
            this.ultraGridDataList.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGridDataList.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridDataList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridDataList.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraGridDataList.DisplayLayout.Override.CardAreaAppearance = appearance4;
            this.ultraGridDataList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
  
            this.ultraGridDataList.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ultraGridDataList.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
  
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.Name = "メイリオ";
            appearance1.FontData.SizeInPoints = 10F;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGridDataList.DisplayLayout.Override.HeaderAppearance = appearance1;
            this.ultraGridDataList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
          
            appearance5.BackColor = System.Drawing.Color.DarkOrange;
            appearance5.BackColor2 = System.Drawing.Color.Moccasin;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassLeft50;
            appearance5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraGridDataList.DisplayLayout.Override.HotTrackRowAppearance = appearance5;
            appearance7.BackColor = System.Drawing.Color.Azure;
            this.ultraGridDataList.DisplayLayout.Override.RowAlternateAppearance = appearance7;
            appearance9.BorderColor = System.Drawing.Color.White;
            this.ultraGridDataList.DisplayLayout.Override.RowAppearance = appearance9;
            this.ultraGridDataList.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
  
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectorAppearance = appearance10;
            this.ultraGridDataList.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
          
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.ForeColor = System.Drawing.Color.Navy;
            this.ultraGridDataList.DisplayLayout.Override.SelectedRowAppearance = appearance2;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridDataList.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
          
            this.ultraGridDataList.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ultraGridDataList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGridDataList.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGridDataList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGridDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridDataList.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
       
            this.ultraGridDataList.Location = new System.Drawing.Point(0, 0);
            this.ultraGridDataList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGridDataList.Name = "ultraGridDataList";
            this.ultraGridDataList.Size = new System.Drawing.Size(117, 378);
            this.ultraGridDataList.TabIndex = 1;
        
            this.ultraGridDataList.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ultraGridDataList_AfterSelectChange);
      
            this.ultraGridDataList.AfterRowActivate += new System.EventHandler(this.ultraGridDataList_AfterRowActivate);
            // 
            // _15List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.ultraGridDataList);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "_15List";
            this.Size = new System.Drawing.Size(117, 378);
            this.Load += new System.EventHandler(this._15List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridDataList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridDataList;

    }
}
