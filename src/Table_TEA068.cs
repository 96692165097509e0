/*
 * Drives one entry screen made of a fixed cell grid (row1) and an embedded list (rowList1) that
 * shows every TEA0681 row ordered by VIEWIDX. DPISizeChange repositions and resizes both after the
 * base scaling. FormMDIBase_MovingCell passes arrow, Tab and Enter keys between the grid and the
 * list at the list's first and last rows. The edit-menu overrides ask for confirmation before
 * deleting or pasting over a row that holds input, check IsMaxDataHantei before inserting or
 * adding, and disable buttons for the first VIEWIDX rows. Any key this class does not handle goes
 * to the base class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinDataSource;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 親族情報
	/// </summary>
	public class Table_TEA068:FormMDIBaseSozok3
	{
		#region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public Table_TEA068()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Table_TEA068コンストラクタ
		/// </summary>
		public Table_TEA068(DataManager D):base(D)
		{
			// Only this constructor sets _MaxData to 49; the parameterless designer constructor
			// leaves it at whatever the base sets.
			InitializeComponent();

            // 表示最大データ数を設定
            _MaxData = 49;
		}

		#endregion

		#region Method
		/// <summary>
		/// DPI値変更に合わせてサイズ調整
		/// </summary>
		public override void DPISizeChange()
		{
			// xAdd is 2 and yAdd is 35, each scaled by the ControlsManager factors. Math.Round
			// rounds halves to even, so a width factor of 1.25 gives 2.5 and then an xAdd of 2,
			// not 3.
			int yAdd = 0;
			int xAdd = 0;

			// The base runs first, and the height steps below subtract from the height it leaves.
			// Each call of this method shrinks rowList1 again.
			base.DPISizeChange();

			//X軸のズレ調整
			xAdd = (int)Math.Round(2.0f * ControlsManager.GetInstance().AdjustmentWidth);
			//Y軸のズレ調整
			yAdd = (int)Math.Round(35.0f * ControlsManager.GetInstance().AdjustmentHeight);

			// The location is the same in every band; only the height trim differs. It is 2 at 120
			// DPI or less, 9 up to 144, 7 below 192 and 5 from 192 on.
			if(SozokCommonCls.GetDPI <= 120)
			{
				//場所、Size微調整
				this.rowList1.Location = new System.Drawing.Point(xAdd + 3, yAdd + 2);
				this.rowList1.Height -= 2; 
			}
			else if((SozokCommonCls.GetDPI > 120) && (SozokCommonCls.GetDPI <= 144))
			{
				//場所、Size微調整
				this.rowList1.Location = new System.Drawing.Point(xAdd + 3, yAdd + 2);
				this.rowList1.Height -= 9;
			}
			else if((SozokCommonCls.GetDPI > 144) && (SozokCommonCls.GetDPI < 192))
			{
				//場所、Size微調整
				this.rowList1.Location = new System.Drawing.Point(xAdd + 3, yAdd + 2);
				this.rowList1.Height -= 7;
			}
			else
			{
				//場所、Size微調整
				this.rowList1.Location = new System.Drawing.Point(xAdd + 3, yAdd + 2);
				this.rowList1.Height -= 5;
			}

			this.row1.Location = new System.Drawing.Point(3, 3);
			// Both widths are set outright from BaseDPISize and replace any earlier width. With
			// BaseDPISize 1.0, row1 is 1036 wide and rowList1 is 990.
			this.row1.Width = ((int)(1036 * SozokCommonCls.BaseDPISize));
			this.rowList1.Width = ((int)(990 * SozokCommonCls.BaseDPISize));

			//120DPI以下の場合
			if(SozokCommonCls.GetDPI < 120)
			{
				// The test is strictly below 120. At exactly 120 DPI only the 2-pixel trim above
				// applies, and this extra 40 width and 5 height step is skipped.
				this.rowList1.Width += ((int)(40 * SozokCommonCls.BaseDPISize));
				this.rowList1.Height -= ((int)(5 * SozokCommonCls.BaseDPISize));
			}
		}

		/// <summary>
		/// セル移動変更
		/// </summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// The finally block hands the key to the base handler whenever no case set Handled,
			// including when a MoveFieldNo call throws.
			try
			{
				switch(e_.FNo)
				{
					// Down from these three top cells enters the first list row (index 0) in the
					// column below: C13, C14 or C15.
					case "TEA068_T_1_1_18":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							rowList1.meisai.MoveFieldNo("TEA068_D_1_C13", 0);
							e_.Handled = true;
						}
						break;
					case "TEA068_T_1_2_22":
						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							rowList1.meisai.MoveFieldNo("TEA068_D_1_C14", 0);
							e_.Handled = true;
						}
						break;
					// An unshifted Tab or Enter moves forward into C11 of the first list row. The
					// Down test that follows is separate, so Down still goes to C15.
					case "TEA068_T_1_3_22":
						if(!e_.KeyEventArgs.Shift)
						{
							if(e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
							{
								this.rowList1.meisai.MoveFieldNo("TEA068_D_1_C11", 0);
								e_.Handled = true;
							}
						}

						if(e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							rowList1.meisai.MoveFieldNo("TEA068_D_1_C15", 0);
							e_.Handled = true;
						}
						break;

					// Shift+Tab or Shift+Enter, and Up, re-enter the list at its last row
					// (RowsCount - 1). They land on C15 and C12 respectively.
					case "TEA068_T_2_1_1":
						if(e_.KeyEventArgs.Shift)
						{
							if(e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return)
							{
								this.rowList1.meisai.MoveFieldNo("TEA068_D_1_C15", rowList1.meisai.RowsCount - 1);
								e_.Handled = true;
							}
						}

						if(e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							rowList1.meisai.MoveFieldNo("TEA068_D_1_C12", rowList1.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						break;

					//リストコントロールは直接ActiveCellに指定できないのでここに書いている
					case "TEA068_D_1_C11":
						// Moving back from C11 on the first row returns to the grid cell that Tab
						// leaves from, which mirrors the step at 121.
						if(this.GetIsFirstRow() && e_.KeyEventArgs.Shift && (e_.KeyEventArgs.KeyCode == Keys.Tab || 
							e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							this.row1.MoveFieldNo("TEA068_T_1_3_22");
							e_.Handled = true;
						}
						break;

					case "TEA068_D_1_C12":
						if(this.GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							this.row1.MoveFieldNo("TEA068_T_2_1_1");
							e_.Handled = true;
						}
						break;

					case "TEA068_D_1_C13":
						if(GetIsFirstRow() && (e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							this.row1.MoveFieldNo("TEA068_T_1_1_18");
							e_.Handled = true;
						}
						break;

					case "TEA068_D_1_C14":
						if(GetIsFirstRow() && (e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							this.row1.MoveFieldNo("TEA068_T_1_2_22");
							e_.Handled = true;
						}
						break;

					// C15 is both the way up out of the first row and the forward Tab/Enter exit
					// from the last row to TEA068_T_2_1_1.
					case "TEA068_D_1_C15":
						if(GetIsFirstRow() && (e_.KeyEventArgs.KeyCode == Keys.Up))
						{
							this.row1.MoveFieldNo("TEA068_T_1_3_22");
							e_.Handled = true;
						}
						else if(GetIsFinalRow() && !e_.KeyEventArgs.Shift &&
							(e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							this.row1.MoveFieldNo("TEA068_T_2_1_1");
							e_.Handled = true;
						}
						break;
				}
			}
			finally
			{
				if(!e_.Handled)
				{
					base.FormMDIBase_MovingCell(e_);
				}
			}
		}

		/// <summary>
		/// DB最新情報へ更新
		/// </summary>
		public override void DBReDraw()
		{
			// An empty filter selects all TEA0681 rows, and they are sorted by VIEWIDX.
			this.rowList1.DataRows = ((DB)this.D.T ).TEA0681.Select(String.Empty,"VIEWIDX");
		}
	
		#region　メニュー実行

		/// <summary>
		/// A TEA0681 row counts as holding input unless C11 and C12 are empty and C13 to C15 are
		/// all "無". A null or non-TEA0681 row fails the is test and goes to the base.
		/// </summary>
		public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
		{
			Hand.Fendevio.Sozok37.DB.TEA0681Row RowEx = null;
			if (ActiveRow_ is DB.TEA0681Row)
			{
				RowEx = ActiveRow_ as DB.TEA0681Row;
			}

			if (RowEx != null)
			{
				if (RowEx.C11 == string.Empty && RowEx.C12 == string.Empty 
					&& RowEx.C13 == "無" && RowEx.C14 == "無" && RowEx.C15 == "無")
				{
					return false;
				}
				return true;
			}
			return base.IsEnableInputData(D, ActiveRow_);
		}

		/// <summary>
		/// 行削除
		/// </summary>
		public override void EditDelete(DataManager D, FormMDIBase mdi_)
		{
			// Only rows that hold input need confirmation; empty rows are deleted without a
			// prompt. Any answer other than "OK" cancels the delete.
			if (IsEnableInputData(D, mdi_.GetActiveRow()))
			{
				if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
				{
					return;
				}
			}


			base.EditDelete(D, mdi_);
		}

		/// <summary>
		/// 上に挿入
		/// </summary>
		public override void EditInsert(DataManager D, FormMDIBase mdi_)
		{

			// At the limit, insertion is refused with SOZOKI007 when the active row is the last
			// one or the final data row holds input. Otherwise the final data row is passed to the
			// base overload.
			if (this.IsMaxDataHantei(D, "TEA0681"))
			{
				if ((this.GetIsFinalRow() || IsEnableInputData(D, IsFinalDataRow(D,"TEA0681"))))
				{
					D.MessageManKobetu.MessageShow("SOZOKI007");
					return;
				}
				else
				{
					base.EditInsert(D, mdi_, this.IsFinalDataRow(D, "TEA0681"));
					return;
				}
			}

			base.EditInsert(D, mdi_);
		}

		/// <summary>
		/// 貼付け
		/// </summary>
		public override void EditPaste(DataManager D, FormMDIBase mdi_)
		{
			// As in EditDelete, the SOZOKI006 prompt appears only when the active row holds input.
			if (IsEnableInputData(D, mdi_.GetActiveRow()))
			{
				if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
				{
					return;
				}
			}

			base.EditPaste(D, mdi_);
		}
		#endregion

		#region　メニューボタンの制御（クイック起動バーも含む）
		/// <summary>
		/// コントロール状態制御（アクティブ行により変更する場合）
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// The second call at 305 overwrites this result. This first value is returned only if
			// that call throws, because the empty catch keeps any state already set.
			RowEditState State = base.ChangeRowEditStateEx();

			try
			{
				State = base.ChangeRowEditStateEx();

				ChangeRowEditState_IsPaste(ref State);

				#region ●　表内（TABLE_TEA068）での禁止ボタン
				DB.TEA0681Row RowEx = null;
				if (this.GetActiveRow() is DB.TEA0681Row)
				{
					RowEx = this.GetActiveRow() as DB.TEA0681Row;
				}
				if (RowEx != null)
				{
					// Rows with VIEWIDX 1 to 3 lose every edit button. Row 4 loses only IsTop, and
					// other rows keep the base state.
					switch (RowEx.VIEWIDX)
					{
						case 1:
						case 2:
						case 3:
							State.IsBottom = false;
							State.IsCopy = false;
							State.IsDelete = false;
							State.IsInsert = false;
							State.IsPaste = false;
							State.IsSide = false;
							State.IsTop = false;
							break;
						case 4:
							State.IsTop = false;
							break;
						default:
							break;
							
					}
				}
				#endregion

			}
			catch
			{
			}

			return State;
		}
		#endregion


		#region データ作成
		/// <summary>
		/// 行追加
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{

			// Unlike EditInsert, reaching the limit here adds nothing and shows no message.
			if (!this.IsMaxDataHantei(this.D, "TEA0681"))
			{
				base.RowAdd(index_, tableId_, fieldNo_);
			}
		}

		#region 続柄割り付け作業
		/// <summary>
		/// スキーマ制御解除時に発生するデフォルト処理
		/// </summary>
		public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
		{

			#region デフォルト処理
			// List fields move within rowList1 to a zero-based row. A viewidx_ of 3 gives row 2,
			// and a viewidx_ of 0 or less is clamped to row 0.
			switch (FieldNo_)
			{
				case "TEA068_D_1_C11":
				case "TEA068_D_1_C12":
					//●スキーマ終了後に移動させることによって、表示を行う。
					this.rowList1.meisai.MoveFieldNo(FieldNo_, viewidx_ > 0 ? viewidx_ - 1 : 0);
					break;

					//表外ならデフォルト
				default:
					this.row1.MoveFieldNo(FieldNo_);
					break;
			}
			#endregion
		}
		#endregion

		#endregion



		#endregion

		#region -- Designer Generated Code --
        /// <summary>
        /// コンポーネントデザイナで使用される変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">
		/// マネージ リソースを破棄する場合は true を、破棄しない場合 (ファイナライザから
		/// 呼ばれた場合) は false を指定してください。
		/// </param>
        protected override void Dispose(bool disposing)
        {
			// The designer container is disposed only on an explicit Dispose; the base then
			// releases the rest.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }


		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TEA068));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.White;
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(1038, 932);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 6;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 0;
			this.rowList1.FooterWidth = 990;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.DaiTaiType;
			this.rowList1.HeaderHeight = 0;
			this.rowList1.HeaderWidth = 990;
			this.rowList1.Location = new System.Drawing.Point(19, 703);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(990, 121);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(566, 245);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(67, 20);
			this.laTextBox1.TabIndex = 3;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(492, 384);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(67, 20);
			this.laTextBox2.TabIndex = 4;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(641, 273);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(121, 21);
			this.laComboBox1.TabIndex = 5;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(465, 384);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(121, 21);
			this.laComboBox2.TabIndex = 6;
			// 
			// Table_TEA068
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1051, 892);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.row1);
			this.Name = "Table_TEA068";
			this.Text = "Table_TEA068";
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// row1 and rowList1 are the controls that the methods above read and move focus through.
		/// The text and combo boxes are created and placed only by InitializeComponent.
		/// </summary>
		private Row row1;
		private RowList rowList1;
		private laTextBox laTextBox1;
		private laTextBox laTextBox2;
		private laComboBox laComboBox1;
		private laComboBox laComboBox2;

	}
}
