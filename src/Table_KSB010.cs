/*
 * A form that works on one key, IsKey. It shows the matching KSB0101 rows in ultraGrid1, shows the
 * rows matching both IsKey and IsCode in rowList1, and shows one flag field in row2.
 * KeyListSetting builds the list of keys that can be chosen: the C2 value of each KZYUZO1 row that
 * IsSeisanHantei accepts. The keyed constructor and BeforeKeySetting must set IsKey before the
 * grid is built or re-filtered, because the grid filter string is made from it. Schama_MoveField
 * and MoveFirst share _moveField and _IsActive, which hold a field jump for later. Most methods
 * swallow every exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	public class Table_KSB010 : FormMDIBaseSozok4
	{
		#region 部品

		private System.ComponentModel.IContainer components;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
		private Hand.Fendevio.Lambda.Controls.Row row2;

		#endregion

		#region 変数
		/// <summary>
		/// Field number saved by Schama_MoveField. MoveFirst uses it once, and only while _IsActive
		/// is false, then clears it.
		/// </summary>
		private string _moveField = "";
		/// <summary>
		/// Set to false when Schama_MoveField gets IsActive_ false. MoveFirst sets it back to true.
		/// </summary>
		private bool _IsActive = true;
		
		#endregion

		#region コンストラクタ
		
		//テンプレート
		public Table_KSB010 ()
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
		}

		//新規登録用
		public Table_KSB010 (DataManager D) : base(D)
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			this.D = D;
		}
			
		//呼出し用
		public Table_KSB010 (DataManager D, Int32 C2_) : base(D)
		{
			//この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();
			this.D = D;
			
			// IsKey must be set before Load_SozokUltraGridSetting, because that method builds its
			// "C2=" filter from IsKey.
			IsId = "KSB010";
			IsKey = C2_;
			KeyListSetting();
			ChangeIndex_EnableButton();

			// IsSetting is true only while the DPI setup and the grid build run.
			IsSetting = true;
			
			Load_BeforeDPI();
			Load_SozokUltraGridSetting();
			
			IsSetting = false;
		}
		
		#endregion
		#region 編集前メソッド
		
		/// <summary>
		/// Switches to another key. It reuses the existing grid settings object and changes only
		/// its filter, so table, sort and columns stay as they were.
		/// </summary>
		public override void BeforeKeySetting(int Key_)
		{
			try
			{
				IsKey = Key_;
				KeyListSetting();
				ChangeIndex_EnableButton();

				IsSetting = true;
									
				_SozokUltraGridSetting.Where = "C2=" + IsKey.ToString();
				UserListSetting();
				
				IsSetting = false;
			}
			catch
			{
			}
			finally
			{
			}
		}
		
		#endregion
		
		//ActiveMDIの中に置くイベント
		#region DPI対応
		
		#region DPIスクロール
		
		//スクロールバーの位置が一致するように調整
		//ダミーのスクロールコントロールを作成して、ダミーをマウスイベントでスクロール
		//panel1.AutoScrollはtrueにするとややこしすぎる。false & visible = falseがいい
		//なぜかform1にスクロールバーをつけると画面下部のスクロールバーに隙間があくが、そんなものは削除して表示させる
		protected override void MDIScrollControl()
		{
			panel1.AutoScroll = false;
			// x is the grid width plus the right edge of rowList1 plus the scroll bar width. For
			// example, with the designer sizes and a 17-pixel bar: 160 + (3 + 654) + 17 = 834. y
			// is the bottom of rowList1: 3 + 568 = 571.
			DummyScrollControl.Location = 
				new Point((this.ultraGrid1.Width + this.rowList1.Location.X + this.rowList1.Width + SystemInformation.VerticalScrollBarWidth), 
				(this.rowList1.Location.Y + this.rowList1.Height));				
			DummyScrollControl.SendToBack();
		}
		#endregion
		#endregion
		
		#region 抽象メソッド
		
		#region 一覧キー設定
		
		//コードに対応する特定贈与者の取得
		protected override void KeyListSetting()
		{
			try
			{
				// When no row qualifies, _KeyList stays null rather than an empty array.
				_KeyList = null;
			
				// The rows are sorted by C1, so the keys are added in C1 order.
				foreach(DB.KZYUZO1Row KZYUZO1Row_ in((DB)D.T).KZYUZO1.Select(string.Empty, "C1"))
				{
					if(IsSeisanHantei(KZYUZO1Row_.C2))
					{
						if(_KeyList == null)
						{
							_KeyList = new int[1];
						}
						else
						{
							// The old array is read before the assignment, so its items are copied
							// into a new array one element longer. For example, [5, 8] becomes [5,
							// 8, 0], and the next line fills index 2.
							_KeyList.CopyTo(
								_KeyList = new int[_KeyList.Length + 1], 0);
						}
						
						_KeyList[_KeyList.Length - 1] = KZYUZO1Row_.C2;
					}
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Returns true when KTOKUT1 has at least one row with C3 equal to C2_ and C19 equal to
		/// '作成する'. If Compute or the cast throws, the catch falls through and the method also
		/// returns true.
		/// </summary>
		private bool IsSeisanHantei(int C2_)
		{
			object ret = null;
		
			try
			{			
				ret = ((DB)D.T).KTOKUT1.Compute(
					"COUNT(VIEWIDX)", "C3=" + C2_.ToString() + " AND " +
					"C19='作成する'");
			
				// DBNull and a count of 0 both mean that no row matched.
				if(ret is System.DBNull)
				{
					return false;
				}
				
				if((Int32)ret == 0)
				{
					return false;
				}
			}
			catch
			{
			}
			finally
			{
			}
			
			return true;
		}
		
		#endregion
		#region 一覧作成
		//一覧を作るメソッド
		protected override void Load_SozokUltraGridSetting()
		{
			// Grid source: table KSB0101, filtered by IsKey and sorted by C4. Of the four columns,
			// only C111 is visible.
			SozokCommonCls.SozokUltraGridSetting settings;
		
			try
			{
				settings = new SozokCommonCls.SozokUltraGridSetting();
				
					settings.TableName = "KSB0101";
					settings.Where = "C2=" + IsKey.ToString();
					settings.Sort = "C4";
				
				// The array length must equal the number of entries filled below.
				settings._ColumnFields = new SozokCommonCls.ColumnFields[4];
					settings._ColumnFields[0] = new SozokCommonCls.ColumnFields();
					settings._ColumnFields[0].FieldName = "C1";	//フィールド名
					settings._ColumnFields[0].HeaderName = "№";//ヘッダー名
					settings._ColumnFields[0].Visible = false;	//有効
					settings._ColumnFields[0].Width = 35;		//幅
					
					settings._ColumnFields[1] = new SozokCommonCls.ColumnFields();
					settings._ColumnFields[1].FieldName = "C2";	//フィールド名
					settings._ColumnFields[1].HeaderName = "Code";//ヘッダー名
					settings._ColumnFields[1].Visible = false;	//有効
					settings._ColumnFields[1].Width = 10;		//幅
					
					settings._ColumnFields[2] = new SozokCommonCls.ColumnFields();
					settings._ColumnFields[2].FieldName = "C3";	//フィールド名
					settings._ColumnFields[2].HeaderName = "TCode";//ヘッダー名
					settings._ColumnFields[2].Visible = false;	//有効
					settings._ColumnFields[2].Width = 10;		//幅
					
					settings._ColumnFields[3] = new SozokCommonCls.ColumnFields();
					settings._ColumnFields[3].FieldName = "C111";	//フィールド名
					settings._ColumnFields[3].HeaderName = "特定贈与者";//ヘッダー名
					settings._ColumnFields[3].Visible = true;	//有効
					settings._ColumnFields[3].Width = 140;		//幅

				UltraDataGridInit(settings);
			}
			catch
			{
			}
			finally
			{
			}
		}
		#endregion

		#region 抽象メソッドオーバーライド
		
		//行追加
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}
		
		#endregion
		
		#region 抽象メソッドオーバーライドR
		public override void DBReDraw()
		{
			try
			{
				//一覧の画面再表示
				rowList1.DataRows = ((DB)D.T).KSB0101.Select("C2=" + IsKey.ToString() +
					" AND C3=" + IsCode.ToString());
				
				rowList1.Refresh();
				
				//相続時精算課税選択届出書をＤＢから計算
				DB.KZYUZO1Row KZYUZO1Row_ = CalculateCommon.IsKZYUZO1Row(D, IsKey);
			
				if(KZYUZO1Row_ != null)
				{
					// ESS becomes "1" when F1 is true and "0" otherwise. It is left unchanged when
					// no KZYUZO1 row is found for IsKey.
					D["KSB010_T_1_1_1"].ESS = 
						KZYUZO1Row_.F1 ? "1" : "0";
				}
				
				row2.Refresh();
			}
			catch
			{
			}
			finally
			{
			}
		}

		#endregion
		
		#region 抽象メソッドオーバーライドA

		protected override void ChangeIndex_MoveFirstField()
		{
			try
			{
				_SozokUltraGridSetting.Where = "C2=" + IsKey.ToString();
				UserListSetting();
				
				// After the list is reloaded, the first row (index 0) is selected, and then
				// After_Active runs.
				IsIndex = 0;
				
				After_Active();
			}
			catch
			{
			}
			finally
			{
			}
		}

		public override void MoveFirst()
		{
			//コンボボックスやチェックボックスが表示されているときは編集中とする
			this.laCheckBox1.Visible = false;
			this.laComboBox1.Visible = false;

			// A field saved by Schama_MoveField is used once and then cleared. Otherwise the
			// cursor goes to KSB010_D_1_C50.
			if(!_IsActive && _moveField != string.Empty)
			{
				((Row)this.rowList1.meisai).MoveFieldNo(_moveField);
				
				_IsActive = true;
				_moveField = string.Empty;
				
				return;
			}
			
			((Row)this.rowList1.meisai).MoveFieldNo("KSB010_D_1_C50");
		}
		#endregion
		
		#region 抽象メソッドオーバーライドB
		//コンボボックスで発生したChangeイベントで彼らが呼び出す
		//初期化メソッドも彼らが呼び出す
		protected override void CodeChanged()
		{
			// The flag is true only when a KZYUZO1 row exists for IsKey and its F1 is true. The
			// cast requires the parent form to be a FormMain.
			DB.KZYUZO1Row KZYUZO1Row_ = 
				CalculateCommon.IsKZYUZO1Row(D, IsKey);
			
			((FormMain)this.ParentForm).IsMynumberLoginCheck = 
				(KZYUZO1Row_ != null && (bool)KZYUZO1Row_["F1"]);
		}
		
		//Table_SZSUM010を再計算してから画面更新する
		//TargetRefleshの場合
		protected override void TargetReflesh()
		{
			// The list is refreshed before ReDrawReflesh runs.
			this.rowList1.Refresh();
			
			ReDrawReflesh();
		}
		#endregion
		
		//Table_Fix.csで使用する（シェーマチェックからの呼び出し用）
		#region 抽象メソッドオーバーライドF
		//Table_Fix.csで使用する
		//検索対象の項目へスクロールする
		public override void Schama_MoveField(string FieldNo_,
		                                      int viewidx_, int Key1_, int Key2_, 
		                                      int SortNum_, 
		                                      bool IsActive_)
		{
			try
			{
				//データ行へ移動
				//キー2は発生しません
				IsIndex = GetTargetIndex(Key1_, Key2_);

				After_Active();

				//フィールドへ移動
				if(IsActive_)
				{
					((Row)rowList1.meisai).MoveFieldNo(FieldNo_);
				}
				
				// The field is stored even when the move already happened. _IsActive is then
				// true, so MoveFirst ignores it.
				_moveField = FieldNo_;
				_IsActive = IsActive_;
			}
			catch
			{
			}
			finally
			{
			}
		}
		#endregion
		#endregion
		#region プロパティー
		
		//rowList用
		public override Hand.Fendevio.Lambda.Controls.RowList IsActiveRowList
		{
			get
			{
				return rowList1;
			}
		}
		#endregion
		
		#region 破棄
		/// <summary>
		/// The designer components are disposed only when disposing is true. The base class always
		/// runs after them.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Windows フォーム デザイナで生成されたコード 

		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KSB010));
            this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
            this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Key = "バンド 0";
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.Header.ToolTipText = "ヘッダー";
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
            this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "メイリオ";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance4.BackColor = System.Drawing.Color.DarkOrange;
            appearance4.BackColor2 = System.Drawing.Color.Moccasin;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.HorizontalBump;
            appearance4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.Azure;
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.White;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.AppearancesOnly;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Navy;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Size = new System.Drawing.Size(160, 537);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.laCheckBox2);
            this.panel1.Controls.Add(this.row2);
            this.panel1.Controls.Add(this.laCheckBox1);
            this.panel1.Controls.Add(this.laTextBox1);
            this.panel1.Controls.Add(this.laComboBox1);
            this.panel1.Controls.Add(this.rowList1);
            this.panel1.Location = new System.Drawing.Point(160, 0);
            this.panel1.Size = new System.Drawing.Size(690, 537);
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 1;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 654;
            this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.FixedRow;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 654;
            this.rowList1.Location = new System.Drawing.Point(3, 3);
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells27"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells28"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells29"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells30"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells31"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells32"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells33"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells34"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells35"))));
            this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells36"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells8"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells9"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells10"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells11"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells12"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells13"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells14"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells15"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells16"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells17"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells18"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells19"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells20"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells21"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells22"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells23"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells24"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells25"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells26"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells27"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells28"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells29"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells30"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells31"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells32"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells33"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells34"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells35"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells36"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells37"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells38"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells39"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells40"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells41"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells42"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells43"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells44"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells45"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells46"))));
            this.rowList1.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells47"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(654, 568);
            this.rowList1.TabIndex = 10;
            this.rowList1.Text = "rowList1";
            // 
            // laCheckBox1
            // 
            this.laCheckBox1.AutoSize = true;
            this.laCheckBox1.Cell = null;
            this.laCheckBox1.CurrentRecordNum = 0;
            this.laCheckBox1.DataItem = null;
            this.laCheckBox1.Location = new System.Drawing.Point(6, 529);
            this.laCheckBox1.Name = "laCheckBox1";
            this.laCheckBox1.Size = new System.Drawing.Size(292, 17);
            this.laCheckBox1.TabIndex = 22;
            this.laCheckBox1.Text = "受贈者や特定贈与者の戸籍の謄本又は抄本";
            this.laCheckBox1.UseVisualStyleBackColor = true;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(478, 74);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(175, 20);
            this.laTextBox1.TabIndex = 21;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(478, 100);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(175, 21);
            this.laComboBox1.TabIndex = 20;
            // 
            // laCheckBox2
            // 
            this.laCheckBox2.AutoSize = true;
            this.laCheckBox2.Cell = null;
            this.laCheckBox2.CurrentRecordNum = 0;
            this.laCheckBox2.DataItem = null;
            this.laCheckBox2.Location = new System.Drawing.Point(6, 469);
            this.laCheckBox2.Name = "laCheckBox2";
            this.laCheckBox2.Size = new System.Drawing.Size(334, 17);
            this.laCheckBox2.TabIndex = 23;
            this.laCheckBox2.Text = "相続時精算課税選択届出書を単独で提出します。";
            this.laCheckBox2.UseVisualStyleBackColor = true;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Calc1Of3;
            this.row2.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row2.Cells"))));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(4, 464);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(450, 33);
            this.row2.TabIndex = 25;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // Table_KSB010
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 537);
            this.Name = "Table_KSB010";
            this.Text = "Table_KSB010_";
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion


	}
}
