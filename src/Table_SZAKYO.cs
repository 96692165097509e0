/*
 * Edits the rows of the WZAKYO1 table in rowList1. Changing the name (C101) or relationship (C111)
 * writes both into the current row through SetSozokuJyoho and reruns ExecuteWZAKYO1. chkF9 shows
 * and sets the A_C215 attribute of the current row. IsJyoken "C" is a view-only mode that skips
 * calculation and checkbox handling. SettingFlg is shared between CheckControl and On_chkF9 so
 * that setting the checkbox in code does not write back to the row. Closing can be cancelled by
 * ShowMessage.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 相続人の財産　関係画面
	/// </summary>
	public partial class Table_SZAKYO : FormMDIBaseSozokSubForm
	{
		#region カスタムイベント/インターフェイス実装【FormMDIBaseをオーバーライド】
		#region コンストラクタ
        public int IsC1 { set; get; }
        /// <summary>
        /// "C" suppresses calculation and checkbox logic and moves focus to btnClose on show. Only
        /// "A" or "D" let RowAdd create WZAKYO1 rows; any other value adds nothing.
        /// </summary>
        public string IsJyoken { set; get; }
        /// <summary>
        /// Unboxes C2 of the current row directly to int, so a DBNull value there makes the cast
        /// throw.
        /// </summary>
        public int IsC2 { get { return (int)rowList1.meisai.DataRows[rowList1.CurrentRowNum]["C2"]; } }
        /// <summary>
		/// コンストラクタ
        /// </summary>
        public Table_SZAKYO(DataManager D)
			: base(D)
		{
			//
			// デザイナ サポートに必要です。
			//
			InitializeComponent();
			this.D = D;
			// With CancelButton and DialogResult.Cancel set, Esc closes the form the same way as
			// clicking btnClose.
			CancelButton = btnClose;
			chkF9.CheckedChanged += chkF9_CheckedChanged;
			btnClose.DialogResult = DialogResult.Cancel;
			// Focus reaching btnClose hides chkF9, so the checkbox is not left showing for a field
			// the user has left.
			btnClose.Enter += btnClose_Enter;
		}
		private void btnClose_Enter(object sender, EventArgs e)
		{
			if (chkF9.Visible == true)
			{
				chkF9.Visible = false;
			}
		}
		#endregion

		#region Form_Load
		/// <summary>
		/// Form_Load前に必ず行う共通処理　（基底クラス用）
		/// </summary>
		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			//高解像度対応
			// 画面サイズを設定する。
			Utility.FormMinimumSizeChange(this, new Size(460, 400));
			Utility.FormSizeChange(this, new Size(460, 400));
		}
		#endregion

		#region DPISizeChange
		public override void DPISizeChange()
		{
			//高解像度対応
			try
			{
				base.DPISizeChange();
				// DPI倍率に小数が含まれたらDockを再計算してくれないので
				if (ultraGroupBox7.Dock == DockStyle.None)
					ultraGroupBox7.Dock = DockStyle.Bottom;
				if (rowList1.Dock == DockStyle.None)
					rowList1.Dock = DockStyle.Left;
				// Scales the footer height by the DPI factor, e.g. 50 * 1.5 = 75.
				ultraGroupBox7.Height = (int)(ultraGroupBox7.Height * SozokCommonCls.BaseDPISize);
				DPIButtonSizeChange(panel1);
				// Right-aligns btnClose with a 9-pixel gap: a panel width of 151 and button width
				// of 105 give x = 151 - 114 = 37, the designer position.
				btnClose.Location = new Point(panel1.Width - (btnClose.Width + 9), btnClose.Location.Y);
				// Keeps chkF9 on the same row as the recomputed close button.
				chkF9.Location = new Point(chkF9.Location.X, btnClose.Location.Y);
			}
			catch
			{ }
		}
		#endregion

		/// <summary>
		/// スクロールロック用ボタンを非表示にする
		/// ※ラムダのルール　MDIForm以外でＦ３押下でスクロールロックがかかって操作できなくなるので
		/// </summary>
		protected override void MDIScrollControl()
		{
			DummyScrollControl.Visible = false;
		}

		//WZAKYO_D_1_C101	被相続人名
        //WZAKYO_D_1_C111	被相続人との続柄
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			try
			{
				base.FormMDIBase_BeforeCalculate(e);
				//関係を参照するだけ場合は計算しない
				if (IsJyoken == "C")
				{
					// Returns before the switch, so in view-only mode neither field runs
					// SetSozokuJyoho or ExecuteWZAKYO1.
					e.Handled = true;
					return;
				}
				switch (e.FNo)
				{
					case "WZAKYO_D_1_C101": //【一.被相続人の.1.被相続人名】
						// The name is passed with an empty relationship (and the reverse at the
						// C111 case). Both calls target C101, C102 and C111 of the current row.
						CalculateCommon.SetSozokuJyoho(D, laTextBox1.Text, string.Empty, "C101", "C102", "C111", rowList1.meisai.DataRows[rowList1.CurrentRowNum]);
						CalculateMain.ExecuteWZAKYO1(D);
						chkF9.Visible = false;
						break;
					case "WZAKYO_D_1_C111": //【一.被相続人の.1.被相続人との続柄】
						CalculateCommon.SetSozokuJyoho(D, string.Empty, laComboBox1.Text, "C101", "C102", "C111", rowList1.meisai.DataRows[rowList1.CurrentRowNum]);
						CalculateMain.ExecuteWZAKYO1(D);
						chkF9.Visible = false;
						break;
				}
			}
			catch
			{
			}
		}
		#region 計算項目に入った時
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// Only field C215 shows the checkbox after calculation; every other field hides it
			// before base handling.
			if (fno_ == "WZAKYO_D_1_C215")
			{
				CheckControl();
			}
			else
			{
				chkF9.Visible = false;
			}
			base.FormMDIBase_CalculatedCell(fno_);
		}
		#endregion

		#region セル移動
		protected override CellEditState ChangeCellEditStateEx()
		{
			// View-only mode skips CheckBoxControl, so chkF9 stays hidden.
			if (IsJyoken == "C")
				return base.ChangeCellEditStateEx();

			CellEditState ret;

			CheckBoxControl();
			ret = base.ChangeCellEditStateEx();
			return ret;
		}
		#endregion

		#region 行関係	
		protected override RowEditState ChangeRowEditStateEx()
		{
			RowEditState state = new RowEditState();

			try
			{
				// Every row operation is disabled here, so rows can only be added through RowAdd.
				state.IsLength = false;
				state.IsSide = false;
				state.IsTop = false;
				state.IsBottom = false;
				state.IsDelete = false;
				state.IsInsert = false;
				state.IsCopy = false;
				state.IsPaste = false;

				CheckBoxControl();

				return state;
			}
			catch
			{ }

			return state;
		}
		#endregion

		#region CheckBath
		/// <summary>
		/// チェッツクボタンコントロール
		/// </summary>
		private void CheckBoxControl()
		{
			try
			{
                //WZAKYO_D_1_C215	抜粋の対象とする
				if (GetActiveFldNo() == "WZAKYO_D_1_C215")
				{
					//暗号区分に応じてチェックの有無を変える
					if ((byte)GetActiveRow()["A_C215"] == 3 || (byte)GetActiveRow()["A_C215"] == 4)
					{
						CheckControl();
					}
					else
					{
						chkF9.Visible = false;
					}
				}
				else
				{
					chkF9.Visible = false;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// チェックボタン表示
		/// </summary>
		private void CheckControl()
		{
			try
			{
				chkF9.Visible = true;
				// While SettingFlg is true, the CheckedChanged handler reaches On_chkF9, which
				// returns at once. This keeps the programmatic Checked change from writing A_C215.
				SettingFlg = true;
				//WZAKYO_D_1_C215は、3：上書き
				if ((byte)rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C215"] == 3)
				{
					chkF9.Checked = true;
				}
				else
				{
					chkF9.Checked = false;
				}
				SettingFlg = false;
			}
			catch { }
		}
		#endregion

		#region RowAdd
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			int viewIdx=0;
			int c2 = 0;
			DB.WZAKYO1Row datarow = null;

			// A read-only DataManager adds no row and does not reach base.RowAdd.
			if (D.IsReadOnly)
				return;

			try
			{
				if (tableId_ == "WZAKYO1")
				{
					if ((this.IsJyoken == "A") || (this.IsJyoken == "D"))
					{
						// VIEWIDX and C2 are each computed independently as the table maximum plus
						// 1, or 1 when the table is empty. For example, a maximum C2 of 3 gives a
						// new C2 of 4.
						viewIdx = (D.T as DB).WZAKYO1.Compute("MAX(VIEWIDX)", null)
							is DBNull ? 1 : (int)(D.T as DB).WZAKYO1.Compute("MAX(VIEWIDX)", null) + 1;
						c2 = (D.T as DB).WZAKYO1.Compute("Max(C2)", null)
							is DBNull ? 1 : (int)(D.T as DB).WZAKYO1.Compute("Max(C2)", null) + 1;
						datarow = (D.T as DB).WZAKYO1.NewWZAKYO1Row();
						datarow.VIEWIDX = viewIdx;
						datarow.C1 = 0;
						datarow.C2 = c2;
						datarow.A_C112 = 1;
						datarow.A_C113 = 1;
						datarow.A_C215 = 1;
						(D.T as DB).WZAKYO1.AddWZAKYO1Row(datarow);
					}
				}
				else
				{
					base.RowAdd(index_, tableId_, fieldNo_);
				}
			}
			catch
			{
			}
		}
		#endregion

        #region DBReDraw
        /// <summary>
		/// 内容を初期化して、表をリフレッシュ
		/// </summary>
		public override void DBReDraw()
		{
			// Rebinds all WZAKYO1 rows ordered by C2, which is the order RowAdd numbers them in.
			rowList1.DataRows = (D.T as DB).WZAKYO1.Select(string.Empty, "C2");
		}
		#endregion

		#region Form_Load
		/// <summary>
		/// Form_LoneProcessing前に行う固有処理（継承先の各画面ごとの独自処理）　（継承先用）
		/// </summary>
		protected override void Form_Load(object sender, EventArgs e)
		{
			base.Form_Load(sender, e);
			chkF9.Visible = false;
		}
		#endregion
		#region formが閉じる前の処理
		/// <summary>
		/// メッセージを表示するか
		/// </summary>
		/// <returns></returns>
		private bool ShowMessage()
		{
			bool Retcd = false;
			//メッセージ表示
			LeaveCell();
			// Returns true only when SZAKYO_T_1_1_4 is nonzero, both T_2_1_x flags are 0, T_1_1_4
			// differs from T_1_1_6, and SOZOKI014 gets "Yes". If either flag is 1, SOZOKI015 is
			// shown but closing goes on.
			if (D["SZAKYO_T_1_1_4"].C != 0)
			{
				if (D["SZAKYO_T_2_1_1"].I == 1 || D["SZAKYO_T_2_1_2"].I == 1)
				{
					D.MessageManKobetu.MessageShow("SOZOKI015");
				}
				else
				{
					if (!(D["SZAKYO_T_1_1_4"].C == D["SZAKYO_T_1_1_6"].C))
					{
						if (D["SZAKYO_T_2_1_1"].I == 0 && D["SZAKYO_T_2_1_2"].I == 0)
						{
							if (D.MessageManKobetu.MessageShow("SOZOKI014") == "Yes")
							{
								Retcd = true;
							}
						}
					}
				}
			}
			return Retcd;
		}

		/// <summary>
		/// Form_FormClosingの最後に行う後処理　（最終調整）一部オーバーライドしてください
		/// </summary>
		protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			base.LeaveCell();
			//メッセージ表示判定
			if (ShowMessage() == true)
			{
				// Cancels the close and skips the base closing steps.
				e.Cancel = true;
				return;
			}
			else
			{
				base.Form_FormClosing(sender, e);
			}
		}
		#endregion

		#region Shown
		protected override void Form_Shown(object sender, EventArgs e)
		{
			base.Form_Shown(sender, e);
			//参照モードならフォーカスを閉じるボタンへ移動
			if (this.IsJyoken == "C")
			{
				btnClose.Focus();
			}
		}
		#endregion
		#endregion

		#region チェックボタン処理/取得・設定プロパティ
		private void chkF9_CheckedChanged(object sender, EventArgs e)
		{
			// Checked maps to 上書 and unchecked maps to 削除.
			On_chkF9(chkF9.Checked ? FieldAttribute.上書 : FieldAttribute.削除);
		}
        //WZAKYO_D_1_C215	抜粋の対象とする
        public override void On_chkF9(FieldAttribute Attr_)
		{
			if (SettingFlg) return;

			try
			{
                //WZAKYO_D_1_C215
				int wfieldLocationNum = rowList1.CurrentRowNum;
				rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C215"] = Attr_;
				ReDrawReflesh();
                rowList1.meisai.MoveFieldNo("WZAKYO_D_1_C215", wfieldLocationNum);
                this.rowList1.Refresh();
            }
			catch { }
		}

		/// <summary>
		/// 現在時チェックボタンの状態
		/// </summary>
		public override FieldAttribute IsAttr
		{
			get
			{
				//WZAKYO_D_1_C215は、3：上書き
				return (FieldAttribute)rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C215"];
			}
		}
		#endregion

	}
}
