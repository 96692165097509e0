/*
 * An MDI child form that edits detail rows belonging to the code currently selected in a left-hand
 * list. The list is filled from KSOZK11 rows with C48=1. rowList1 shows S11F411 rows whose C16
 * equals IsCode, and rows1 shows S11F401 rows whose C2 equals IsCode, both ordered by VIEWIDX and
 * reloaded by DBReDraw. Insert, paste and delete work on S11F411 only. Paste and delete ask for
 * confirmation when IsEnableInputData finds data in the active row, and insert renumbers VIEWIDX
 * before adding a row linked to the matching KSOZK11 row. Keyboard moves between the total field
 * S11F41_T_3_1_1 and the list are routed here before the base class sees them.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Table_S11F42 の概要の説明です。
	/// </summary>
	public class Table_S11F42 : FormMDIBaseSozok7
	{
		/// <summary>
		/// 「特別代償ほか相続時精算課税規定による控除額」メッセージ表示中を判別するフラグ。
		/// 再計算ボタン押下時のメッセージ＝windowsMessageを判別する。
		/// </summary>
		bool IsMessageShowing = false;
		#region " Windows フォーム デザイナで生成されたコード "

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// rowList1 is the multi-row S11F411 detail list and rows1 is the S11F401 area placed above
		/// it; the combo and text boxes are only laid out by the designer.
		/// </summary>
		RowList rowList1;
		laComboBox laComboBox1;
		laTextBox laTextBox1;
		laTextBox laTextBox2;
		laComboBox laComboBox2;
		laTextBox laTextBox3;
		Rows rows1;

		public Table_S11F42()
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();
		}
		/// <summary>
		/// Of the two constructors, only this one sets D and the paste settings. C16 is the column
		/// that ties rows to IsCode, the same column used in the filters of DBReDraw, EditPaste and
		/// INSERT_NEW, and it is added to NoPasteField together with the ordering column VIEWIDX.
		/// </summary>
		public Table_S11F42(DataManager D)
			: base(D)
		{
			// この呼び出しは Windows フォーム デザイナで必要です。
			InitializeComponent();

			this.D = D;

			//データセパレータの設定
			_DefaultData = 20;
			_CodeColNm = "C16";
			NoPasteField.Add("VIEWIDX");
			NoPasteField.Add("C16");
		}

		private void Table_S11F42_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Builds the left list from KSOZK11 where C48=1, sorted by C1. C1 and C2 are hidden, so
		/// only C11 (185 wide) is visible. Any exception is swallowed, which leaves the grid
		/// without this setup.
		/// </summary>
		protected override void Load_SozokUltraGridSetting(DataManager D)
		{
			SozokCommonCls.SozokUltraGridSetting ultraGridSettingData = new SozokCommonCls.SozokUltraGridSetting();
			try
			{
				ultraGridSettingData.TableName = "KSOZK11";
				ultraGridSettingData.Where = "C48=1";
				ultraGridSettingData.Sort = "C1";
				ultraGridSettingData._ColumnFields = new SozokCommonCls.ColumnFields[3];
				ultraGridSettingData._ColumnFields[0] = new SozokCommonCls.ColumnFields();
				ultraGridSettingData._ColumnFields[0].FieldName = "C1";
				ultraGridSettingData._ColumnFields[0].HeaderName = "№";
				ultraGridSettingData._ColumnFields[0].Visible = false;
				ultraGridSettingData._ColumnFields[0].Width = 35;
				ultraGridSettingData._ColumnFields[1] = new SozokCommonCls.ColumnFields();
				ultraGridSettingData._ColumnFields[1].FieldName = "C2";
				ultraGridSettingData._ColumnFields[1].HeaderName = "Code";
				ultraGridSettingData._ColumnFields[1].Visible = false;
				ultraGridSettingData._ColumnFields[1].Width = 10;
				ultraGridSettingData._ColumnFields[2] = new SozokCommonCls.ColumnFields();
				ultraGridSettingData._ColumnFields[2].FieldName = "C11";
				ultraGridSettingData._ColumnFields[2].HeaderName = "特定計画山林相続人等";
				ultraGridSettingData._ColumnFields[2].Visible = true;
				ultraGridSettingData._ColumnFields[2].Width = 185;

				// UltraDataGridを初期化する
				UltraDataGridInit(ultraGridSettingData); // KSOZK11テーブルのカラム設定。
			}
			catch
			{ }
		}

		/// <summary>
		/// Works from rows1's current size and position, so each call scales the width by
		/// BaseDPISize again and shifts the control further right. For example, with BaseDPISize
		/// 1.5 at 144 DPI, a width of 819 becomes 1228 and X of 153 becomes 153+45+40 = 238.
		/// </summary>
		public override void DPISizeChange()
		{
			base.DPISizeChange();

			try
			{
				if (rowList1.Dock == DockStyle.None)
				{
					rowList1.Dock = DockStyle.Left; // 行リストの設定。
				}

				// 明細（データ入力できる箇所）幅調整。
				rows1.Width = (int)(rows1.Width * SozokCommonCls.BaseDPISize);
				rows1.Location = new Point(rows1.Location.X + (int)(30 * SozokCommonCls.BaseDPISize), rows1.Location.Y);
				int down;
				// The extra offset in down is not scaled by BaseDPISize, while the width bonus
				// below 120 DPI is: 20 scaled pixels.
				if (SozokCommonCls.GetDPI < 120f)
				{
					down = 0;
					rows1.Width += (int)(20 * SozokCommonCls.BaseDPISize);
				}
				else if (SozokCommonCls.GetDPI == 120f)
				{
					down = 0;
				}
				else if (SozokCommonCls.GetDPI > 120f && SozokCommonCls.GetDPI <= 144f)
				{
					down = 40;
				}
				else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI < 192f)
				{
					down = 45;
				}
				else
				{	// 強制表示モードじゃないパソコンで、拡大表示モードが大きい場合。
					down = 75;
				}
				rows1.Location = new Point(rows1.Location.X + down, rows1.Location.Y);
			}
			catch
			{ }
		}

		/// <summary>
		/// 画面を再描画
		/// </summary>
		public override void DBReDraw()
		{
			// Both controls are rebound to the current code on every redraw, so any change to
			// IsCode shows up only after this call.
			this.rowList1.DataRows = ((DB)D.T).S11F411.Select("C16=" + IsCode.ToString(), "VIEWIDX");
			this.rows1.DataRows = ((DB)D.T).S11F401.Select("C2=" + IsCode.ToString(), "VIEWIDX");
			this.rowList1.Refresh();
			this.rows1.Refresh();
		}
		#endregion

		/// <summary>
		/// 初期表示時の入力制御
		/// </summary>
		public override void MoveFirst()
		{
			// Initial focus goes to column C11 of the detail list rather than to the total field.
			rowList1.meisai.MoveFieldNo("S11F41_D_1_C11");
		}

		/// <summary>
		/// 郡集
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			try
			{
				// Tab or Enter on the total field goes forward to C11 in the list, and Down goes
				// to C26. Shift+Tab from C11 on the first row, or Up from C26 on the first row,
				// returns to the total field. All other keys are left unhandled.
				switch (e_.FNo)
				{

					case "S11F41_T_3_1_1":  // 「特別計画山林に係る相続税の組戻し額」の「特別受益者の合計額」などの合計金額。
						if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
						{
							if (!e_.KeyEventArgs.Shift)
							{
								this.MoveFieldNo(rowList1, "S11F41_D_1_C11", true);
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							this.MoveFieldNo(rowList1, "S11F41_D_1_C26", true);
							e_.Handled = true;
						}
						break;
					case "S11F41_D_1_C11":  // 「特別受益者」
						if (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
						{
							if (e_.KeyEventArgs.Shift && GetActiveRowIndex() == 0)
							{
								//Table_S11F40ではここに来ないといけないので、大丈夫。
								//Table_S11F41では戻らないと矛盾が発生するので、Table_S11F41に移動するようにライナーコールが入っている。

								MoveFieldNo("S11F41_T_3_1_1");
								e_.Handled = true;
							}
						}
						break;
					case "S11F41_D_1_C26":
						if ((e_.KeyEventArgs.KeyCode == Keys.Up) && GetIsFirstRow())
						{
							MoveFieldNo("S11F41_T_3_1_1");
							e_.Handled = true;
						}
						break;
				}
			}
			catch { }

			// Any key that no case handled, including one whose case threw, is passed on to the
			// base navigation.
			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		/// <summary>
		/// Only S11F411 rows get edit flags from the base and the helper calls. When no row is
		/// active, or the active row is from another table, a default RowEditState is returned.
		/// Delete is always allowed on S11F411 rows.
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			RowEditState tmp = new RowEditState();

			if (GetActiveRow() != null)
			{
				if (GetActiveRow().Table.TableName == "S11F411")
				{
					tmp = base.ChangeRowEditStateEx();
					ChangeRowEditState_IsPaste(ref tmp);
					tmp.IsDelete = true;
					ChangeRowEditState_IsTop(ref tmp);
					ChangeRowEditState_IsBottom(ref tmp);
				}
			}

			return tmp;
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			if (tableId_ == "S11F411")
			{
				// Passing null as mdi_ makes INSERT_NEW append the row after the existing ones
				// instead of inserting it at the active row.
				INSERT_NEW(D, null, "S11F411");
			}
		}

		public override void EditDelete(DataManager D, FormMDIBase mdi_)
		{
			//付表42を削除するとき、削除するか確認する。
			bool IsEnableInputData_ = IsEnableInputData(D, mdi_.GetActiveRow());
			// Rows without data are deleted with no prompt. Anything other than "OK" from
			// SOZOKI001 cancels the delete.
			if (IsEnableInputData_ == true)
			{
				string MWret = D.MessageManKobetu.MessageShow("SOZOKI001");
				if (MWret != "OK")
				{
					return;
				}
			}

			base.EditDelete(D, mdi_);

			//次に表示されるテーブルをチェック付きにするのは、ページを切り替えたとき。
			//ここで次に表示されるテーブルをチェック付きにすると、
			//行を削除するまでチェックが付いたままになってしまう。
			((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);

			// Runs after the base delete and the pane call, so the list reflects the removed row.
			DBReDraw();
		}

		public override void EditPaste(DataManager D, FormMDIBase mdi_)
		{
			//付表42の行にデータが入っている場合、上書きするか確認する。
			bool IsEnableInputData_ = IsEnableInputData(D, mdi_.GetActiveRow());
			// SOZOKI006 must return "OK" before a row that already holds data is overwritten.
			if (IsEnableInputData_ == true)
			{
				string MWret = D.MessageManKobetu.MessageShow("SOZOKI006");
				if (MWret != "OK")
				{
					return;
				}
			}

			//IsPasteEx（）を呼び始めるときに、foreach（DataRow r_ in copyRows）でコピーしてきた行の配列生成をしている。
			//IsPasteEx（）を、Forで回すと配列生成が呼び出されまくってバグになる。
			base.EditPaste(D, mdi_, "VIEWIDX", "C16=" + IsCode.ToString());
		}

		/// <summary>
		/// 行挿入
		/// </summary>
		/// <param name="mdi_">MDIオブジェクト</param>
		public override void EditInsert(DataManager D, FormMDIBase mdi_)
		{
			bool IsCalc = false;

			// Event firing is turned off during the insert and put back in finally, even if the
			// insert throws.
			bool IDTmp = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				INSERT_NEW(D, mdi_, "S11F411");
				// INSERT_NEW swallows its own exceptions and returns early when no KSOZK11 row
				// matches, so IsCalc is true whenever it returns, even if no row was added.
				IsCalc = true;
			}
			catch { }
			finally
			{
				D.InvokeEvent = IDTmp;

				try
				{
					if (IsCalc)
					{
						// Recalculates S11F41 explicitly because events were off during the
						// insert. It then redraws sibling forms when the grandparent is a
						// FormMainBase and puts focus back on the same field and row index.
						D.ForcedInvokeCalculate("S11F41");

						if (mdi_.Parent.Parent is FormMainBase)
						{
							((FormMainBase)mdi_.Parent.Parent).RedrawMDIChildren();
						}
						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
					}
				}
				catch { }
			}
		}

		/// <summary>
		/// 入力があるかチェック。
		/// 付表４１の右から３列目までしか確認してない。それ以上を確認してなかった。
		/// 右から２列目までの確認に修正。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="ActiveRow_"></param>
		/// <returns></returns>
		public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
		{
			bool Ret = false;

			DB.S11F411Row KEY1 = null;
			try
			{
				// Any row that is not an S11F411Row, including null, makes the method return
				// false.
				KEY1 = ActiveRow_ is DB.S11F411Row ? (DB.S11F411Row)ActiveRow_ : null;

				//行が入力状態かチェック
				if (KEY1 != null)
				{
					// True as soon as one listed numeric column is non-zero or one listed string
					// is non-empty. C26 is a string and is tested through StringToDecimal. Any
					// exception while reading a column also gives false.
					if (KEY1.C11 != 0
					|| KEY1.C12 != 0
					|| KEY1.C13 != 0
					|| KEY1.C22 != string.Empty
					|| KEY1.C14 != string.Empty
					|| KEY1.C18 != string.Empty
					|| KEY1.C19 != 0
					|| KEY1.C20 != 0
					|| KEY1.C21 != 0
					|| KEY1.C22 != string.Empty
					|| KEY1.C23 != string.Empty
					|| KEY1.C24 != string.Empty
					|| KEY1.C25 != string.Empty
					|| SozokuUtility.StringToDecimal(KEY1.C26) != 0
					|| KEY1.C27 != 0
					|| KEY1.C28 != 0
					|| KEY1.C31 != 0
					)
					{
						Ret = true;
					}
				}
			}
			catch { }

			return Ret;
		}

		/// <summary>
		/// 行挿入のロジック作成
		/// </summary>
		/// <param name="mdi_">MDIオブジェクト</param>
		/// <param name="TableName_">テーブル名</param>
		public override void INSERT_NEW(DataManager D, FormMDIBase mdi_, string TableName_)
		{
			object count = null;
			int viewidx = 0;
			DataRow[] rows = null;

			DB.S11F411Row S11F411Ins = null;

			try
			{
				DataRow[] Rows = ((DB)D.T).KSOZK11.Select("C2=" + IsCode.ToString(), "VIEWIDX");

				// A new row needs the KSOZK11 row whose C2 equals IsCode; without one, nothing is
				// added.
				if (Rows.Length == 0) return;

				DB.KSOZK11Row KSOZK11 = (DB.KSOZK11Row)Rows[0];

				count = ((DB)D.T).S11F411.Compute("COUNT(VIEWIDX)", "C16=" + IsCode.ToString());

				if (mdi_ == null)
				{
					// Appends at the end. For example, if three rows are counted, the new row gets
					// VIEWIDX 4, and a DBNull result gives 1.
					viewidx = (count is System.DBNull) ? 1 : (int)count + 1; ;
				}
				else
				{
					// Inserts at the active row's position. Every row at or after it is shifted
					// down by one in VIEWIDX order. For example, with the active row at 2, rows 2,
					// 3 and 4 become 3, 4 and 5, and the new row takes 2.
					viewidx = (int)mdi_.GetActiveRow()["VIEWIDX"];
					rows = ((DB)D.T).S11F411.Select("C16=" + IsCode.ToString() + "AND VIEWIDX>=" + viewidx.ToString(), "VIEWIDX");
					for (int cnt = 0; cnt < rows.Length; cnt++)
					{
						rows[cnt]["VIEWIDX"] = viewidx + 1 + cnt;
					}
				}
				S11F411Ins = ((DB)D.T).S11F411.NewS11F411Row();
				S11F411Ins.VIEWIDX = viewidx;
				// C16, C15 and C17 are copied from C2, C1 and C11 of the KSOZK11 row, linking the
				// new row to the selected list entry.
				S11F411Ins.C16 = KSOZK11.C2;
				S11F411Ins.C15 = KSOZK11.C1;
				S11F411Ins.C17 = KSOZK11.C11;


				((DB)D.T).S11F411.AddS11F411Row(S11F411Ins);
			}
			catch
			{ }
		}

		/// <summary>
		/// 「窓外レフレッシュ」用。
		/// 共通化作業により、FormMDIBaseが「その他の項目」の再計算メッセージを表示してしまうのでオーバーライドする。
		/// </summary>
		/// <returns></returns>
		public override bool IsNeedCheck_Deactivate()
		{
			try
			{
				// Returns false without any message when the form is not shown, when a message
				// from this method is already open, or when the main form has IsNotDeactiveMessage
				// set.
				if (!IsShow) return false;

				if (IsMessageShowing) return false;

				// Assumes the grandparent is a FormMain. If the cast fails, the outer catch makes
				// the result false.
				FormMain fm = ((FormMain)this.Parent.Parent);

				//再計算ボタンの非表示判定。
				bool IsReCalculateOn = fm.Is再計算ボタンVisible;

				//メインメニューで、--ACTIVATEをしたかチェック。
				//非アクティブ化メッセージを表示したくない場合に、IsNotDeactiveMessageをTrueにすると、
				//メッセージが表示されなくなる。
				if (fm.IsNotDeactiveMessage) return false;

				// These two messages are shown on their own and do not change the return value.
				if (CalculateCommon.IsS11F10_TyoseiGendoOver(base.D, fm)) base.D.MessageManKobetu.MessageShow("SOZOKI021");
				if (CalculateCommon.IsS11F20_TyoseiGendoOver(base.D, fm)) base.D.MessageManKobetu.MessageShow("SOZOKI096");

				try
				{
					// The result comes from ShowMessageAfterRecalculation only when the
					// recalculate button is visible and IsShowingSZAIRIfromMessage is false;
					// otherwise it is false.
					if (IsReCalculateOn == true && fm.IsShowingSZAIRIfromMessage == false)
					{
						IsMessageShowing = true;

						return fm.ShowMessageAfterRecalculation();
					}
				}
				finally
				{
					IsMessageShowing = false;
				}
			}
			catch { }

			return false;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only on explicit disposal, then always lets the base
			// class clean up.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("バンド 0", -1);
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S11F42));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.rows1 = new Hand.Fendevio.Lambda.Controls.Rows();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGrid1
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			this.ultraGrid1.DisplayLayout.Appearance = appearance1;
			band0.Header.ToolTipText = "ヘッダー";
			this.ultraGrid1.DisplayLayout.BandsSerializer.Add(band0);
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
			this.ultraGrid1.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.Row;
			appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(192)))), ((int)(((byte)(130)))));
			appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(122)))), ((int)(((byte)(68)))));
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.FontData.BoldAsString = "True";
			appearance3.FontData.Name = "メイリオ";
			appearance3.FontData.SizeInPoints = 10F;
			appearance3.ForeColor = System.Drawing.Color.White;
			appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
			this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			appearance4.BackColor = System.Drawing.Color.DarkOrange;
			appearance4.BackColor2 = System.Drawing.Color.Moccasin;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50Bright;
			appearance4.ForeColor = System.Drawing.Color.MidnightBlue;
			this.ultraGrid1.DisplayLayout.Override.HotTrackRowAppearance = appearance4;
			appearance5.BackColor = System.Drawing.Color.Azure;
			this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance5;
			appearance6.BorderColor = System.Drawing.Color.White;
			this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance6;
			this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.DisableFilteredOutRows;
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
			this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ultraGrid1.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
			this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			this.ultraGrid1.Size = new System.Drawing.Size(215, 593);
			// 
			// ultraDataSource1
			// 
			this.ultraDataSource1.Band.Key = "バンド 0";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rows1);
			this.panel1.Controls.Add(this.laTextBox1);
			this.panel1.Controls.Add(this.laComboBox1);
			this.panel1.Controls.Add(this.laTextBox2);
			this.panel1.Controls.Add(this.laComboBox2);
			this.panel1.Controls.Add(this.laTextBox3);
			this.panel1.Controls.Add(this.rowList1);
			this.panel1.Size = new System.Drawing.Size(1042, 593);
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Visible = false;
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Dock = System.Windows.Forms.DockStyle.Left;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 893;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.directPrinter;
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells"))));
			this.rowList1.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.HeaderCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25"))));
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells26"))));
			this.rowList1.HeaderHeight = 141;
			this.rowList1.HeaderWidth = 893;
			this.rowList1.Location = new System.Drawing.Point(0, 0);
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
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(893, 593);
			this.rowList1.TabIndex = 0;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = ((Hand.Fendevio.Lambda.Controls.Cell)(null));
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = ((Hand.Fendevio.Lambda.DataItem)(null));
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(839, 115);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(112, 21);
			this.laComboBox1.TabIndex = 4;
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = ((Hand.Fendevio.Lambda.Controls.Cell)(null));
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = ((Hand.Fendevio.Lambda.DataItem)(null));
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(688, 116);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(118, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = ((Hand.Fendevio.Lambda.Controls.Cell)(null));
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = ((Hand.Fendevio.Lambda.DataItem)(null));
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(349, 115);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(118, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = ((Hand.Fendevio.Lambda.Controls.Cell)(null));
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = ((Hand.Fendevio.Lambda.DataItem)(null));
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(514, 115);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(112, 21);
			this.laComboBox2.TabIndex = 6;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = ((Hand.Fendevio.Lambda.Controls.Cell)(null));
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = ((Hand.Fendevio.Lambda.DataItem)(null));
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(902, 89);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(118, 20);
			this.laTextBox3.TabIndex = 8;
			// 
			// rows1
			// 
			this.rows1.AllRows = null;
			this.rows1.AlternatingRowColor = System.Drawing.Color.White;
			this.rows1.BackColor = System.Drawing.Color.LightGray;
			this.rows1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.牡丹_白;
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells1"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells2"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells3"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells4"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells5"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells6"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells7"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells8"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells9"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells10"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells11"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells12"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells13"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells14"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells15"))));
			this.rows1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rows1.Cells16"))));
			this.rows1.CurrentPage = 0;
			this.rows1.CurrentRowNum = 0;
			this.rows1.DataManager = null;
			this.rows1.DataRows = null;
			this.rows1.DesignRowCount = 1;
			this.rows1.Editor = null;
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells1"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells2"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells3"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells4"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells5"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells6"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells7"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells8"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells9"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells10"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells11"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells12"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells13"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells14"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells15"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells16"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells17"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells18"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells19"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells20"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells21"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells22"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells23"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells24"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells25"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells26"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells27"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells28"))));
			this.rows1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rows1.FixedCells29"))));
			this.rows1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rows1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.directPrinter;
			this.rows1.IsAtrCalc = false;
			this.rows1.IsMoveControl = true;
			this.rows1.IsPageChange = false;
			this.rows1.IsScrollEx = false;
			this.rows1.IsStopPaint = false;
			this.rows1.Location = new System.Drawing.Point(153, 0);
			this.rows1.MaxMeisaiCount = 0;
			this.rows1.MaxPage = 0;
			this.rows1.MDI = null;
			this.rows1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("rows1.MinusCancelFNoList")));
			this.rows1.Name = "rows1";
			this.rows1.RowsCount = 3;
			this.rows1.Size = new System.Drawing.Size(819, 80);
			this.rows1.TabIndex = 9;
			this.rows1.TabStop = false;
			this.rows1.Text = "rows1";
			this.rows1.UnitHeight = 4;
			this.rows1.UnitWidth = 100F;
			// 
			// Table_S11F42
			// 
			this.AutoScrollMinSize = new System.Drawing.Size(0, 390);
			this.ClientSize = new System.Drawing.Size(1257, 593);
			this.DefaultFieldNo = "S11F41_D_1_C11";
			this.IsShow = true;
			this.Name = "Table_S11F42";
			this.Text = "Table_S11F40";
			this.Load += new System.EventHandler(this.Table_S11F42_Load);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
