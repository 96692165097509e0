/*
 * Shows one record of the HTOTI11 table, selected by the key given to the constructor, across four
 * tabs, and binds each tab's RowList to the same rows. The constructor sets the key, table ids,
 * filter "C3=1" and sort "C2" before KeyListSetting and ChangeIndex_EnableButton run. DBReDraw
 * loads the rows, and the value types of cells C852 and C853 on the fourth list are recomputed
 * from the stored values on load and on every paint of that list. Schama_MoveField maps a field
 * number to its tab by its numeric part; if the form is inactive, it stores the request, and the
 * Shown handler replays it. Tab changes are blocked by flag checks, and the calculation hooks fill
 * looked-up names while D.InvokeEvent is off, then show a warning.
 */
namespace Hand.Fendevio.Sozok37
{
	// ===================================================================
	//  using句
	// ===================================================================

	using System;
	using System.Data;

	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win;

	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Controls;
	using Hand.Fendevio.FendevioCommon2;

	/// <summary>
	///		支払った借入金等等・銀行等の借入金
	///		ListID: 63
	/// </summary>
	public partial class Table_HTOTI1 : FormDataSelectBase
	{

		// ===================================================================
		//  Field・プロパティ句
		// ===================================================================

		/// <summary>
		///		components - 
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		///		c1
		/// </summary>
		public Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;


		/// <summary>
		///		ultraTabSharedControlsPage1 -  
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

		/// <summary>
		///		ultraTabPageControl1 - 
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;

		/// <summary>
		///		ultraTabPageControl2 - 
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;

		/// <summary>
		///		ultraTabPageControl3 - 
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;


		/// <summary>
		///		rowList1 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;

		/// <summary>
		///		rowList2 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;

		/// <summary>
		///		rowList3 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList3;

		/// <summary>
		///		laCheckBox1 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;

		/// <summary>
		///		laComboBox1 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;

		/// <summary>
		///		laTextBox1 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

		/// <summary>
		///		laCheckBox2 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;

		/// <summary>
		///		laComboBox2 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;

		/// <summary>
		///		laTextBox2 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;


		/// <summary>
		///		laRadioGroup4 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup4;

		/// <summary>
		///		laRadioButton1 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;

		/// <summary>
		///		laRadioButton2 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;

		/// <summary>
		///		laRadioGroup5 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup5;

		/// <summary>
		///		laRadioButton3 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;

		/// <summary>
		///		laRadioButton4 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton4;

		/// <summary>
		///		laComboBox3 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox3;

		/// <summary>
		///		laTextBox3 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;


		/// <summary>
		///		laRadioGroup1 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;

		/// <summary>
		///		laRadioButton15 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton15;

		/// <summary>
		///		laRadioButton16 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton16;

		/// <summary>
		///		laRadioGroup3 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup3;

		/// <summary>
		///		laRadioButton21 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton21;

		/// <summary>
		///		laRadioButton22 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton22;

		/// <summary>
		///		laRadioButton23 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton23;

		/// <summary>
		///		laRadioButton24 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton24;

		/// <summary>
		///		laRadioGroup2 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup2;

		/// <summary>
		///		laRadioButton18 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton18;

		/// <summary>
		///		laRadioButton19 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton19;

		/// <summary>
		///		laRadioButton20 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton20;

		/// <summary>
		///		laRadioButton17 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton17;

		/// <summary>
		///		laRadioGroup6 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup6;

		/// <summary>
		///		laRadioButton5 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton5;

		/// <summary>
		///		laRadioButton6 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton6;

		/// <summary>
		///		laRadioGroup10 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup10;

		/// <summary>
		///		laRadioButton13 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton13;

		/// <summary>
		///		laRadioButton14 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton14;

		/// <summary>
		///		laRadioGroup9 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup9;

		/// <summary>
		///		laRadioButton11 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton11;

		/// <summary>
		///		laRadioButton12 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton12;

		/// <summary>
		///		laRadioGroup8 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup8;

		/// <summary>
		///		laRadioButton9 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton9;

		/// <summary>
		///		laRadioButton10 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton10;

		/// <summary>
		///		laRadioGroup7 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup7;

		/// <summary>
		///		laRadioButton7 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton7;

		/// <summary>
		///		laRadioButton8 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton8;

		/// <summary>
		///		laCheckBox3 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;

		/// <summary>
		///		laRadioGroup11 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup11;

		/// <summary>
		///		laRadioButton25 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton25;

		/// <summary>
		///		laRadioButton26 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton26;

		/// <summary>
		///		laRadioButton27 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton27;


		/// <summary>
		///		ultraTabPageControl4 -  
		/// </summary>
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;

		/// <summary>
		///		rowList4 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList4;

		/// <summary>
		///		laCheckBox4 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox4;

		/// <summary>
		///		laTextBox4 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;


		/// <summary>
		///		laRadioGroup12 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup12;

		/// <summary>
		///		laRadioButton28 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton28;

		/// <summary>
		///		laRadioButton29 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton29;

		/// <summary>
		///		laCheckBox5 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox5;

		/// <summary>
		///		laComboBox4 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox4;

		/// <summary>
		///		laCheckBox6 - 
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox6;

		// ===================================================================
		//  Event/Message処理句
		// ===================================================================

		// ===================================================================
		//  コンストラクタ句
		// ===================================================================

#region --- コンストラクタ／デストラクタ ---

		/// <summary>
		/// デフォルトコンストラクタ
		/// </summary>
		public Table_HTOTI1()
		{
			// この呼び出しはデザイナーに必要です。
			InitializeComponent();
		}

		/// <summary>
		/// 引数ありコンストラクタ
		/// </summary>
		/// <param name="D">データマネージャー</param>
		/// <param name="C1_">特例認定所得資産No</param>
		public Table_HTOTI1(DataManager D, int C1_) :
            base(D)
		{
			// この呼び出しはデザイナーに必要です。
			InitializeComponent();

			// 自分のデータマネージャを定義
			this.D = D;

			// 自分の特例認定所得資産Noを定義(必ずユニーク項目を定義すること)
			this.IsKey = C1_;

			// 自身のテーブルID
			this.IsId = "HTOTI1";

			// 自分のテーブル名
			this.IsTableName = "HTOTIK1";

            // 照会条件
            this.IsWhere = "C3=1";

            // ソート条件
            this.IsSort = "C2";

            // ユニーク(C1)項目のフィールド名
            this.IsFieldName = "C1";

            // リストのキー情報のセット
            this.KeyListSetting();

			// フォーム移動可フラグの設定
			ChangeIndex_EnableButton();

		}

#endregion

		// ===================================================================
		//  画面制御句
		// ===================================================================

#region --- 画面制御 ---

		/// <summary>
		/// DPIに応じたサイズ計算
		/// </summary>
		public override void DPISizeChange()
		{
			// The base scaling runs first; then each list's current height is multiplied by the
			// shared DPI factor, so a height of 200 with factor 1.5 becomes 300, with the int cast
			// dropping any fraction. The scaling compounds if this method runs twice.
			base.DPISizeChange();

			// The empty catch means a failure on one list leaves that list and the ones after it
			// unscaled, with no error raised.
			try
			{
				rowList1.Height = (int)(rowList1.Height * SozokCommonCls.BaseDPISize);
				rowList2.Height = (int)(rowList2.Height * SozokCommonCls.BaseDPISize);
				rowList3.Height = (int)(rowList3.Height * SozokCommonCls.BaseDPISize);
				rowList4.Height = (int)(rowList4.Height * SozokCommonCls.BaseDPISize);
			}
			catch
			{
			}
		}


		/// <summary>
		/// データベースからの描画
		/// </summary>
		public override void DBReDraw()
		{
			try
			{
				// Each list gets the HTOTI11 rows whose C1 equals this form's key; an empty sort
				// string leaves the table's default row order.
				rowList1.DataRows = ((DB)D.T).HTOTI11.Select("C1=" + this.IsKey.ToString(), string.Empty);
				rowList2.DataRows = ((DB)D.T).HTOTI11.Select("C1=" + this.IsKey.ToString(), string.Empty);
				// The value types are set after the first three lists are bound and before
				// rowList4 is given its rows; ChangeValueType_KubunShoyuHoseiRitsu reads the table
				// directly, not rowList4.DataRows.
				rowList3.DataRows = ((DB)D.T).HTOTI11.Select("C1=" + this.IsKey.ToString(), string.Empty);

				//特定負担額の値種別をセットする
				ChangeValueType_KubunShoyuHoseiRitsu();

				// If no row matches the key, H805Row[0] throws inside the value-type step above,
				// and this catch absorbs it, so rowList4 is then not rebound.
				rowList4.DataRows = ((DB)D.T).HTOTI11.Select("C1=" + this.IsKey.ToString(), string.Empty);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 特定負担額の値種別をセットする
		/// </summary>
		private void Onpaint_RowList4(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			//特定負担額の値種別をセットする
			ChangeValueType_KubunShoyuHoseiRitsu();
		}

		/// <summary>
		/// 特定負担額の値種別をセットする
		/// </summary>
		private void ChangeValueType_KubunShoyuHoseiRitsu()
		{
			//火タブ⑤の入力レコードを取得する
			DataRow[] H805Row = ((DB)base.D.T).HTOTI11.Select("C1=" + this.IsKey.ToString(), string.Empty);

			// Only the first matching row is read, and only cells whose FieldName is one of the
			// two cases below change; all other cells keep their settings.
			string value_ = "";

			//入力項目を値スタイルに変更する
			foreach (Cell cell in rowList4.MeisaiCells)
			{
				// Field names take the form HTOTI1_D_1_C plus the column number, so each case
				// reads the column with the same number.
				switch (cell.FieldName)
				{
					case "HTOTI1_D_1_C852":
						// A DBNull column gives an empty string from ToString, which fails to
						// parse, so that cell gets ValueType.Decimal and StringNum false.
						value_ = H805Row[0]["C852"].ToString();
						//セット
						cell.ValueType = GetValueType(value_);
						// Examples traced through the two helpers: "1500" gives Num and true, "0"
						// gives Num and false, and "" gives Decimal and false.
						cell.StringNum = GetStringNum(value_);
						break;
					case "HTOTI1_D_1_C853":
						// This is the same derivation as the case above, applied to column C853.
						value_ = H805Row[0]["C853"].ToString();
						//セット
						cell.ValueType = GetValueType(value_);
						cell.StringNum = GetStringNum(value_);
						break;
				}
			}
		}

		/// <summary>
		/// 値種別を取得する
		/// </summary>
		/// <param name="value_">値</param>
		private Hand.Fendevio.Lambda.Controls.ValueType GetValueType(string value_)
		{
			// The parsed number is needed only for the zero check in GetStringNum; here only parse
			// success matters.
			decimal valueNum;

			// decimal.TryParse uses the current culture, so "12.5" parses where that culture uses
			// a period as its decimal mark.
			if (decimal.TryParse(value_, out valueNum) == false)
			{
				// A value that does not parse, including an empty string, selects Decimal.
				return Hand.Fendevio.Lambda.Controls.ValueType.Decimal;
			}
			else
			{
				// Any parsable value, zero included, selects Num.
				return Hand.Fendevio.Lambda.Controls.ValueType.Num;
			}
		}

		/// <summary>
		/// 値を0詰めするかどうかをチェックする
		/// </summary>
		/// <param name="value_">値</param>
		private bool GetStringNum(string value_)
		{
			// This helper parses the string the same way as GetValueType, so the two results
			// describe the same input.
			decimal valueNum;

			if (decimal.TryParse(value_, out valueNum) == false)
			{
				// A value that does not parse gives false, matching the Decimal case in
				// GetValueType.
				return false;
			}
			else
			{
				// Zero, including forms such as "0.00", gives false, so only a nonzero parsable
				// value turns StringNum on.
				if (valueNum == 0)
				{
					return false;
				}
				else
				{
					// For example, "-3" or "7" reach this branch.
					return true;
				}
			}
		}

		/// <summary>
		/// HOME画面
		/// </summary>
		private void Table_HTOTI1_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// HOME画面
		/// </summary>
		private void Table_HTOTI1_Shown(object sender, System.EventArgs e)
		{
			// A false flag means Schama_MoveField stored a field request while the form was
			// inactive; it is replayed here with IsActive_ true, at view index 0.
			if (_SchemaTableActive == false)
			{
				// フィールドを移動させる
				this.Schama_MoveField(this._FiedlNo, 0, this._Key1, this._Key2, this._SortNum, true);
				// The flag is also set by the replayed call itself; setting it again here keeps it
				// true even if that call fails early.
				this._SchemaTableActive = true;
			}
			else
			{
				// On later Shown events, with no request pending, the first tab is selected.
				ultraTabControl1.Tabs[0].Selected = true;
			}
		}

		/// <summary>
		/// ウインドウアクティブイベント
		/// </summary>
		protected override void Table_Activated(object sender, System.EventArgs e)
		{

			// 入力レコードを取得
			DataRow mainRow = null;
			// fieldNo stays empty if GetActiveFldNo throws, and the catch then ends the handler.
			string fieldNo = string.Empty;
			// The (byte) unboxing below throws unless A_C10100 holds a byte; the empty catch then
			// skips the focus jump.
			try
			{
				// The active row supplies A_C10100, which is checked only when the active field is
				// C10100.
				mainRow = this.GetActiveRow();

				// The switch keys on the full field number of the active cell.
				fieldNo = this.GetActiveFldNo();

				// Only C10100 has a rule; any other active field leaves focus where it is.
				switch (fieldNo)
				{
					// When A_C10100 equals 1, focus moves from C10100 to C11 on the first tab.
					case ("HTOTI1_D_1_C10100"):
						//被相続人個人番号 英数0のとき性別にフォーカスをあてる 調整対応:10827
						if ((byte)mainRow["A_C10100"] == (byte)1)
						{
							//被相続人所属提携先コード
							rowList1.meisai.MoveFieldNo("HTOTI1_D_1_C11");
						}
						// The break runs whether or not the jump happened.
						break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// タブを変更する
		/// </summary>
		/// <param name="TabIndex_">タブ番号</param>
		public void ChangeTab(int TabIndex_)
		{
			// ChangeTab is public, so other forms can switch tabs through it.
			try
			{
				// An index with no tab raises an exception that the empty catch absorbs, leaving
				// the current tab selected.
				ultraTabControl1.Tabs[TabIndex_].Selected = true;
			}
			catch
			{
			}
		}

		/// <summary>
		/// ultraTabControl1_SelectedTabChanged
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
			// Each tab index maps to the list and field that receive focus; an index outside 0 to
			// 3 moves nothing.
			switch (e.Tab.Index)
			{
				// Index 0 selects C9000 on rowList1.
				case 0:
					//タブ① 返済日額を選択した状態にする
					MoveFieldNo(this.rowList1, "HTOTI1_D_1_C9000", true);
					// Each case breaks after one MoveFieldNo call.
					break;
				// Index 1 selects C312 on rowList2.
				case 1:
					//タブ② 支払年月日を選択した状態にする
					MoveFieldNo(this.rowList2, "HTOTI1_D_1_C312", true);
					// This break closes the index 1 case.
					break;
				// Index 2 selects C603 on rowList3.
				case 2:
					//タブ③ 借入金等の借入日を選択した状態にする
					MoveFieldNo(this.rowList3, "HTOTI1_D_1_C603", true);
					// This break closes the index 2 case.
					break;
				// Index 3 selects C9001 on rowList4.
				case 3:
					//タブ④ 支払年月日を選択した状態にする
					MoveFieldNo(this.rowList4, "HTOTI1_D_1_C9001", true);
					// This break closes the index 3 case.
					break;
			}
		}


		/// <summary>
		/// ultraTabControl1_SelectedTabChanging
		/// </summary>
		private void ultraTabControl1_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
		{
			// The two guards read flags from the active row; a cast or lookup failure is absorbed,
			// and the tab change then goes ahead.
			try
			{
				//火タブ③ W-D-1-C211＝0（誤入力対策0)で火タブ③へ行こうとする場合、下記エラーメッセージを表示する
				if (e.Tab.Index == 2
				    && ((DB.HTOTI11Row)this.GetActiveRow()).C211 == (byte)0)
				{
					// When C211 is 0, leaving for the third tab shows this message, selects the
					// first tab, focuses C11 and cancels the change.
					base.D.MessageManKobetu.MessageShow("SOZOKI041");

					//火タブ①へ画面を移動する
					ultraTabControl1.Tabs[0].Active = true;
					// Active and Selected are both set so the first tab becomes the current tab in
					// the same step as the cancel.
					ultraTabControl1.Tabs[0].Selected = true;

					//タブ①の誤入力防止（要対象ではありませんチェック！）にフォーカスを合わせる
					MoveFieldNo(this.rowList1, "HTOTI1_D_1_C11", true);

					//画面移動をキャンセルする
					e.Cancel = true;
				}
				//火タブ④ W-D-1-C481＝１（誤入力対策1)で火タブ④へ行こうとする場合、下記エラーメッセージを表示する
				if (e.Tab.Index == 3 &&
				    ((DB.HTOTI11Row)this.GetActiveRow()).C481 == (byte)1)
				{
					// When C481 is 1, moving to the fourth tab shows this message, selects the
					// second tab and cancels the change; the two guards test different indexes, so
					// at most one runs per change.
					base.D.MessageManKobetu.MessageShow("SOZOKI099");

					//火タブ②へ画面を移動する
					ultraTabControl1.Tabs[1].Active = true;
					// The second tab is made active and selected before MoveFieldNo is called on
					// rowList1 with C312.
					ultraTabControl1.Tabs[1].Selected = true;

					//タブ②の誤入力防止（要対象ではありませんチェック！）にフォーカスを合わせる
					MoveFieldNo(this.rowList1, "HTOTI1_D_1_C312", true);

					//画面移動をキャンセルする
					e.Cancel = true;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 計算前メッセージボックス
		/// </summary>		
		public override void FormMDIBase_BeforeCalculate(Lambda.Controls.CalcEventArgs e)
		{
			//奉仕団体番号参照
			DB.KZYUZO1Row getKZYUZO1 = null;

			//テキスト変数
			int C10002Num = 0;
			// Each number stays 0 when its input is blank or its first three characters do not
			// parse, and the lookup is then made with 0.
			int C10202Num = 0;

			// A value shorter than three characters makes Substring throw; the outer catch skips
			// the lookup and write, but the base hook below still runs.
			try
			{
				//奉仕団体番号参照から「奉仕団体名」を取得する
				if (e.FNo == "HTOTI1_D_1_C10100")
				{
					// For example, "123ABC" takes "123", SuperTrim trims it, and the lookup uses
					// 123.
					if (e.Value != string.Empty)
					{
						//入力値の先頭3桁を取得する
						int.TryParse(e.Value.Substring(0, 3).SuperTrim(), out C10002Num);
					}

					//該非データの取得
					getKZYUZO1 = CalculateCommon.IsKZYUZO1Row(D, C10002Num, 0);

					//再計算を抑止するタグ
					D.InvokeEvent = false;
					// Recalculation events are off while C10002 is written, and the finally
					// restores them even if the write fails.
					try
					{
						// The looked-up C2 goes into C10002; with no match, C10002 is set to 0.
						if (getKZYUZO1 != null)
						{ 
							//奉仕団体名をセットする
							rowList1.DataRows[0]["C10002"] = getKZYUZO1.C2;
						}
						else
						{
							//奉仕団体名 取得できないときは0をセットする
							rowList1.DataRows[0]["C10002"] = 0;
						}
					}
					catch
					{
					}
					finally
					{
						//再計算抑止タグ解除
						D.InvokeEvent = true;
					}
				}

				//調整対応:14794
				//奉仕団体番号参照から「奉仕団体名」を取得する
				if (e.FNo == "HTOTI1_D_1_C10300")
				{
					//入力欄がブランクでないとき
					if (e.Value != string.Empty)
					{
						//入力値の先頭3桁を取得する
						int.TryParse(e.Value.Substring(0, 3).SuperTrim(), out C10202Num);
					}
					else
					{
						//調整対応:14794 所属彈係先のコードが不明のときに処理を抜けるとき、奉仕団体名のdtoon項目がブランクになる
						//遺贈が行われた日以前３年以内に被相続人から贈与により取得した財産を取得した場合 のとき、奉仕団体名にblankをセットする
						if ((byte)rowList1.DataRows[0]["A_C10300"] == (byte)4)
						{
							//計算前をすり抜ける
							base.FormMDIBase_BeforeCalculate(e);

							//処理を抜ける
							return;
						}
					}

					//該非データの取得
					getKZYUZO1 = CalculateCommon.IsKZYUZO1Row(D, C10202Num, 0);

					//再計算を抑止するタグ
					D.InvokeEvent = false;
					// This point is reached when C10300 has a value, or when it is blank and
					// A_C10300 is not 4; blank with 4 calls the base hook early and returns, so
					// C10202 keeps its previous value.
					try
					{
						// Same rule as for C10002: the C2 of the match, or 0 when the lookup
						// returns null.
						if (getKZYUZO1 != null)
						{ 
							//奉仕団体名をセットする
							rowList1.DataRows[0]["C10202"] = getKZYUZO1.C2;
						}
						else
						{
							//奉仕団体名 取得できないときは0をセットする
							rowList1.DataRows[0]["C10202"] = 0;
						}
					}
					catch
					{
					}
					finally
					{
						//再計算抑止タグ解除
						D.InvokeEvent = true;
					}
				}
			}
			catch
			{
			}

			//計算前をすり抜ける
			base.FormMDIBase_BeforeCalculate(e);
		}


		/// <summary>
		/// Calc後の処理
		/// </summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// 入力レコードを取得
			DataRow dr = this.GetActiveRow();

			// The active row is read before the base hook runs, and the check below uses that same
			// row object.
			base.FormMDIBase_CalculatedCell(fno_);

			// A DBNull in C212, C213, C312 or C322 makes its cast throw, and the catch then skips
			// the warning.
			try
			{
				// The warning is shown only after one of the four fields is calculated, when C212
				// or C213 is nonblank and C312 or C322 is nonzero.
				if (dr != null)
				{
					//メッセージが複数現れる対応
					if (fno_ == "HTOTI1_D_1_C212"
					    || fno_ == "HTOTI1_D_1_C213"
						|| fno_ == "HTOTI1_D_1_C312"
					    || fno_ == "HTOTI1_D_1_C322")
					{
						//(火タブ②の計算対象C212,C213,C312,C322値のどれかがブランクでない) のとき
						if ((string)dr["C212"] != string.Empty
						    || (string)dr["C213"] != string.Empty)
						{
							//(火タブ②の計算対象C212,C213,C312,C322値のどれかがH292（特定利資投資損失の発生した年月日[ブランク]）≠０ または ＣＳ０３１（特定利資投資損失の金額[ブランク]）≠０)のとき
							if ((decimal)dr["C312"] != 0
							    || (decimal)dr["C322"] != 0)
							{
								// 警告メッセージ
								base.D.MessageManKobetu.MessageShow("SOZOKI028", new BeforeMessageButtonClickDelegate(BeforeButtonClick));
							}
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Click callback for the SOZOKI028 message: the Help button opens the matching help page
		/// and returns false; every other button returns true.
		/// </summary>
		private bool BeforeButtonClick(string buttonId)
		{
			// Button ids are compared by exact, case-sensitive string match.
			if (buttonId == "Help")
			{
				// ヘルプ画面を呼出
				SozokHelp.HelpMain("SOZOKI028");

				// False is returned only after the help page has been requested.
				return false;
			}

			// Every button id other than "Help" reaches this line.
			return true;
		}


		/// <summary>
		/// 行追加
		/// </summary>	
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{

		}

		/// <summary>
		/// アクティブフォームを第一項目に移動させる
		/// </summary>
		protected override void ChangeIndex_MoveFirstField()
		{
			// Any exception here is absorbed, so focus may stay where it was.
			try
			{
				// The first tab must be selected before its list can take focus.
				ultraTabControl1.Tabs[0].Selected = true;

				// C11 on rowList1 is the field treated as the form's first field.
				rowList1.meisai.MoveFieldNo("HTOTI1_D_1_C11");
			}
			catch
			{
			}
		}

		/// <summary>
		/// All four lists repaint from their current DataRows; rowList4's paint handler then
		/// recomputes the C852 and C853 value types.
		/// </summary>
		protected override void TargetReflesh()
		{

				// This method has no try, so an exception from any Refresh reaches the caller.
				rowList1.Refresh();
				rowList2.Refresh();
				rowList3.Refresh();
				rowList4.Refresh();


		}

		/// <summary>
		/// スキーマ連携フィールド移動通知
		/// </summary>
		/// <param name="FieldNo_">フィールドNo</param>
		/// <param name="viewidx_">表示位置</param>
		/// <param name="Key1_">関連キー1</param>
		/// <param name="Key2_">関連キー2</param>
		/// <param name="SortNum_">順番</param>
		/// <param name="IsActive_">アクティブタブ確認、falseのときはフィールド移動なし</param>
		public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
		{
			// fieldNum holds the numeric part of the field number once the C prefix is removed.
			int fieldNum = 0;

			// Any failure while routing is absorbed, leaving the current tab and focus unchanged.
			try
			{
				// The flag is stored first, so Table_HTOTI1_Shown can tell whether a request is
				// waiting.
				_SchemaTableActive = IsActive_;

				// IsActiveがfalseのとき、作動させない
				if (_SchemaTableActive == false)
				{
					// 一時的に項目のみ格納
					this._FiedlNo = FieldNo_;
					// Only the field number and keys are kept; viewidx_ is not stored, and the
					// replay in Shown passes 0.
					this._Key1 = Key1_;
					this._Key2 = Key2_;
					this._SortNum = SortNum_;
					// The stored values wait until Table_HTOTI1_Shown replays them.
					return;
				}

				//フィールド名を_で分割
				string[] splitfield = FieldNo_.Split('_');

				//分割数が4(HTOTI1_D_番号_C項目番号)
				if(4 == splitfield.Length)
				{
					//項目index
					string fieldName = splitfield[3].Replace("C", string.Empty);

					//数値に変換可能か確認する
					if(int.TryParse(fieldName, out fieldNum))
					{
						//特定贈与財産(相続開始前３年以内）の入力項目のどこか
						if(803 <= fieldNum 
						   && 10100 != fieldNum)
						{
							//特定贈与財産(相続開始前３年以内）
							ultraTabControl1.Tabs[3].Selected = true;
                            // Numbers of 803 or more, other than 10100, go to the fourth tab;
                            // "HTOTI1_D_1_C852" splits into four parts, gives 852 and lands here.
                            rowList4.meisai.MoveFieldNo(FieldNo_);
						}
							//借入金等の入力項目のどこか
						else if(601 <= fieldNum
						        && 10100 != fieldNum)
						{
							//委託金等
							ultraTabControl1.Tabs[2].Selected = true;
                            // 601 to 802 goes to the third tab, so "C605" gives 605 and rowList3
                            // takes focus.
                            rowList3.meisai.MoveFieldNo(FieldNo_);
						}
							//支払った借入金等等の特例認定対象所得山林資産の入力項目のどこか
						else if(301 <= fieldNum
						        && 473 >= fieldNum
						        && 10100 != fieldNum)
						{
							//支払った借入金等等
							ultraTabControl1.Tabs[1].Selected = true;
                            // 301 to 473 goes to the second tab; 10100 never reaches these
                            // branches, since every number above 473 is caught by the two checks
                            // before.
                            rowList2.meisai.MoveFieldNo(FieldNo_);
						}
						else
						{
							//銀行等の借入金
							ultraTabControl1.Tabs[0].Selected = true;
                            // The rest, such as 10100, 11 or 500, goes to the first tab; names
                            // that do not split into four parts, or whose number does not parse,
                            // move nothing.
                            rowList1.meisai.MoveFieldNo(FieldNo_);
						}
					}
				}
			}
			catch
			{
			}
		}

#endregion

		/// <summary>
		/// 被相続人(遺贈をした人・相続時精算課税適用者)の
		/// Disposeメソッド
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if(disposing)
			{
				// components stays null when the designer adds no components that need it.
				if(components != null)
				{
					// Disposing the container disposes each component it holds.
					components.Dispose();
				}
			}
			// The base class always disposes its own resources, whichever path ran above.
			base.Dispose(disposing);
		}
	}
}
