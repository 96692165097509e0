/*
 * Drives one input sheet made of four grids (rowList1 to rowList4, bound to tables S140001 to
 * S140004) and two single-row panels. DBReDraw rebinds the grids sorted by VIEWIDX, and
 * DPISizeChange restacks them vertically for the current DPI factor. Before a calculation,
 * dependent cells are filled in, and FormMDIBase_MovingCell routes arrow, Tab and Enter keys
 * across section boundaries. The row-editing overrides enforce per-table row limits (100 for
 * S140001, 10 for S140003 and S140004) and ask for confirmation before overwriting rows that hold
 * data. For edits on S140001 they also set CalculateMain.IsTargetTable to true around the base
 * operation and reset it to false afterwards.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 第１１表
	/// </summary>
	public class Table_S14000 : Hand.Fendevio.Sozok37.FormMDIBaseSozok1
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// rowList1, rowList3 and rowList4 are the grids that key navigation moves between;
		/// rowList2 is only bound in DBReDraw and repositioned in DPISizeChange.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;
		/// <summary>
		/// row1 holds the fields S14000_T_2_1_3 and S14000_T_2_1_4 that navigation jumps to between
		/// sections 1 and 3, and Schama_MoveField falls back to it for field numbers that do not
		/// split into four parts.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList3;
		private Hand.Fendevio.Lambda.Controls.Row row2;
		private Hand.Fendevio.Lambda.Controls.RowList rowList4;
		/// <summary>
		/// FormMDIBase_BeforeCalculate reads the text of laTextBox1, laComboBox1, laComboBox2,
		/// laTextBox5 and laComboBox4; the other text boxes, combo boxes and check boxes are only
		/// created and placed by the designer code.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox4;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox3;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox1;
		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox4;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox5;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox2;
		private Hand.Fendevio.Lambda.Controls.laCheckBox laCheckBox3;

		public Table_S14000()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// Passes D to the base constructor and also stores it in this form's D field, which every
		/// override below uses to reach the tables.
		/// </summary>
		public Table_S14000(Hand.Fendevio.Lambda.DataManager D)
			: base(D)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			this.D = D;
		}

		/// <summary>
		/// DPI設定でサイズが変更された後の処理
		/// </summary>
		public override void DPISizeChange()
		{
			// The base adjustment runs first, then the sections are restacked from the top using
			// their new heights.
			base.DPISizeChange();

			// Any exception ends the restacking silently, so the controls after the failing one
			// keep their old positions.
			try
			{
				// Each grid's height is scaled from its current Height, so a second call scales it
				// again. Each control's Y is the previous control's bottom plus a scaled gap. With
				// BaseDPISize 1.5, rowList1 grows from 405 to 607, and rowList2 moves to 3 + 607 +
				// (int)(15 * 1.5) = 632.
				this.rowList1.Location = new System.Drawing.Point(3, 3);
				this.rowList1.Height = (int)(this.rowList1.Height * SozokCommonCls.BaseDPISize);
				this.rowList2.Location = new System.Drawing.Point(3, (rowList1.Location.Y + rowList1.Height + (int)(15 * SozokCommonCls.BaseDPISize)));
				this.rowList2.Height = (int)(this.rowList2.Height * SozokCommonCls.BaseDPISize);
				// row1 and row2 are only moved, not resized, so their own Height values feed the
				// offsets below.
				this.row1.Location = new System.Drawing.Point(3, (rowList2.Location.Y + rowList2.Height + (int)(23 * SozokCommonCls.BaseDPISize)));
				this.row2.Location = new System.Drawing.Point(3, (row1.Location.Y + row1.Height + (int)(6 * SozokCommonCls.BaseDPISize)));
				this.rowList3.Location = new System.Drawing.Point(3, (row2.Location.Y + row2.Height + (int)(6 * SozokCommonCls.BaseDPISize)));
				this.rowList3.Height = (int)(this.rowList3.Height * SozokCommonCls.BaseDPISize);
				this.rowList4.Location = new System.Drawing.Point(3, (rowList3.Location.Y + rowList3.Height + (int)(15 * SozokCommonCls.BaseDPISize)));
				this.rowList4.Height = (int)(this.rowList4.Height * SozokCommonCls.BaseDPISize);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 再描画
		/// </summary>
		public override void DBReDraw()
		{
			try
			{
				// Select with an empty filter returns every row sorted by VIEWIDX, so on-screen
				// order follows VIEWIDX rather than the order rows were added. A failure on any
				// table leaves the grids after it unbound.
				rowList1.DataRows = ((DB)D.T).S140001.Select("", "VIEWIDX");
				rowList2.DataRows = ((DB)D.T).S140002.Select("", "VIEWIDX");
				rowList3.DataRows = ((DB)D.T).S140003.Select("", "VIEWIDX");
				rowList4.DataRows = ((DB)D.T).S140004.Select("", "VIEWIDX");
			}
			catch
			{
			}
		}

		/// <summary>
		/// 計算前
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			// e.FNo is the field about to be calculated; only the five listed fields trigger extra
			// work here.
			switch (e.FNo)
			{
				// The text box and the combo box feed the same helper with the same target columns
				// C11, C12 and C13 of the current rowList1 row. The edited control supplies its
				// text and the other argument is passed as an empty string.
				case "S14000_D_1_C11":
					CalculateCommon.SetSozokuJyoho(
					D,
					laTextBox1.Text,
					"",
					"C11",
					"C12",
					"C13",
					rowList1.meisai.DataRows[rowList1.CurrentRowNum]);

					break;
				case "S14000_D_1_C13":
					CalculateCommon.SetSozokuJyoho(
					D,
					"",
					laComboBox1.Text,
					"C11",
					"C12",
					"C13",
					rowList1.meisai.DataRows[rowList1.CurrentRowNum]);

					break;
				case "S14000_T_2_1_3":

					// In read-only mode the two totals are left untouched.
					if (!D.IsReadOnly)
					{
						// Looks up a row by the combo text. When found, its C1 and C2 become the
						// values of S14000_T_2_1_1 and S14000_T_2_1_2; when not found, both are
						// set to "0".
						DB.KSOZK11Row DRow = CalculateCommon.IsKSOZK11Row(D, laComboBox2.Text);

						if (DRow != null)
						{
							D["S14000_T_2_1_1"].SS = DRow.C1.ToString();
							D["S14000_T_2_1_2"].SS = DRow.C2.ToString();
						}
						else
						{
							D["S14000_T_2_1_1"].SS = "0";
							D["S14000_T_2_1_2"].SS = "0";
						}
					}

					break;
				// Same pattern as the section 1 pair, but writing columns C23, C24 and C25 of the
				// current rowList4 row.
				case "S14000_D_4_C23":
					CalculateCommon.SetSozokuJyoho(
					D,
					laTextBox5.Text,
					"",
					"C23",
					"C24",
					"C25",
					rowList4.meisai.DataRows[rowList4.CurrentRowNum]);

					break;
				case "S14000_D_4_C25":
					CalculateCommon.SetSozokuJyoho(
					D,
					"",
					laComboBox4.Text,
					"C23",
					"C24",
					"C25",
					rowList4.meisai.DataRows[rowList4.CurrentRowNum]);

					break;
			}
		}

		/// <summary>
		/// セルの移動が発生する直前に発生します。
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// Each case sets e_.Handled only when it moves the cursor itself. Unhandled keys, and
			// any key whose handling throws, reach the base navigation through the finally block.
			try
			{
				switch (e_.FNo)
				{
					// Up from C11 on any row but the first goes to C9 of the previous row instead
					// of the base behaviour.
					case "S14000_D_1_C11":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (!GetIsFirstRow())
							{
								rowList1.meisai.MoveFieldNo("S14000_D_1_C9", rowList1.CurrentRowNum - 1);
								e_.Handled = true;
							}
						}
						break;
					// The goto chain makes C9, C14, C15 and C16 share the Down handling below.
					case "S14000_D_1_C9":
						goto case "S14000_D_1_C16";
					case "S14000_D_1_C14":
						goto case "S14000_D_1_C16";
					case "S14000_D_1_C15":
						goto case "S14000_D_1_C16";
					case "S14000_D_1_C16":
						// Down leaves the grid for row1's S14000_T_2_1_3 on the last row; on other
						// rows it goes to C11 of the next row.
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (GetIsFinalRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_3");
								e_.Handled = true;
							}
							else
							{
								rowList1.meisai.MoveFieldNo("S14000_D_1_C11", rowList1.CurrentRowNum + 1);
								e_.Handled = true;
							}
						}
						break;
					// C19, C21 and C24 only override Down on the last row; on other rows the base
					// navigation decides.
					case "S14000_D_1_C19":
						goto case "S14000_D_1_C24";
					case "S14000_D_1_C21":
						goto case "S14000_D_1_C24";
					case "S14000_D_1_C24":
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (GetIsFinalRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_3");
								e_.Handled = true;
							}
						}
						break;
					// Forward Enter, forward Tab or Down from C25 on the last row all exit to
					// S14000_T_2_1_3; Shift variants fall through to the base.
					case "S14000_D_1_C25":
						if (e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift)
						{
							if (GetIsFinalRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_3");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Tab && !e_.KeyEventArgs.Shift)
						{
							if (GetIsFinalRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_3");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (GetIsFinalRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_3");
								e_.Handled = true;
							}
						}
						break;
					// Reverse keys return into the last grid row, which is RowsCount - 1; with 5
					// rows that is index 4. Shift+Enter and Shift+Tab go to C25, while Up goes to
					// C9.
					case "S14000_T_2_1_3":
						if (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift)
						{
							rowList1.meisai.MoveFieldNo("S14000_D_1_C25", rowList1.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
						{
							rowList1.meisai.MoveFieldNo("S14000_D_1_C25", rowList1.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							rowList1.meisai.MoveFieldNo("S14000_D_1_C9", rowList1.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						break;
					// Forward keys from S14000_T_2_1_4 always enter section 3 at C10 of its first
					// row, index 0.
					case "S14000_T_2_1_4":
						if (e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift)
						{
							//1行目
							rowList3.meisai.MoveFieldNo("S14000_D_3_C10", 0);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Tab && !e_.KeyEventArgs.Shift)
						{
							rowList3.meisai.MoveFieldNo("S14000_D_3_C10", 0);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							rowList3.meisai.MoveFieldNo("S14000_D_3_C10", 0);
							e_.Handled = true;
						}
						break;
					// Backward keys and Up from C10 on the first row of section 3 go back to
					// row1's S14000_T_2_1_4.
					case "S14000_D_3_C10":

						if (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift)
						{
							if (GetIsFirstRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_4");
								e_.Handled = true;
							}
						}
						if (e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
						{
							if (GetIsFirstRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_4");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (GetIsFirstRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_4");
								e_.Handled = true;
							}
						}
						break;
					// C12, C14 and C17 share this path: Down on the last row of section 3 moves
					// into rowList4's header at S14000_T_4_1_1.
					case "S14000_D_3_C12":
						goto case "S14000_D_3_C17";
					case "S14000_D_3_C14":
						goto case "S14000_D_3_C17";
					case "S14000_D_3_C17":
						if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (GetIsFinalRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_1");
								e_.Handled = true;
							}
						}
						break;
					// C13, C15, C16 and C18 share this path: Up on the first row of section 3
					// returns to S14000_T_2_1_4.
					case "S14000_D_3_C13":
						goto case "S14000_D_3_C18";
					case "S14000_D_3_C15":
						goto case "S14000_D_3_C18";
					case "S14000_D_3_C16":
						goto case "S14000_D_3_C18";
					case "S14000_D_3_C18":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (GetIsFirstRow())
							{
								row1.MoveFieldNo("S14000_T_2_1_4");
								e_.Handled = true;
							}
						}
						break;
					// C19 is the exit cell of section 3: forward Enter, forward Tab or Down on its
					// last row go to S14000_T_4_1_1.
					case "S14000_D_3_C19":
						if (e_.KeyEventArgs.KeyCode == Keys.Return && !e_.KeyEventArgs.Shift)
						{
							if (GetIsFinalRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_1");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Tab && !e_.KeyEventArgs.Shift)
						{
							if (GetIsFinalRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_1");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Down)
						{
							if (GetIsFinalRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_1");
								e_.Handled = true;
							}
						}
						break;
					// From the header field, Shift+Enter and Shift+Tab return to C19 of section
					// 3's last row, while Up returns to C12 of that row.
					case "S14000_T_4_1_1":
						if (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift)
						{
							rowList3.meisai.MoveFieldNo("S14000_D_3_C19", rowList3.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
						{
							rowList3.meisai.MoveFieldNo("S14000_D_3_C19", rowList3.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							rowList3.meisai.MoveFieldNo("S14000_D_3_C12", rowList3.meisai.RowsCount - 1);
							e_.Handled = true;
						}
						break;
					// Backward keys and Up from C9 on the first row of section 4 go to the header
					// field S14000_T_4_1_3.
					case "S14000_D_4_C9":
						if (e_.KeyEventArgs.KeyCode == Keys.Return && e_.KeyEventArgs.Shift)
						{
							if (GetIsFirstRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_3");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Tab && e_.KeyEventArgs.Shift)
						{
							if (GetIsFirstRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_3");
								e_.Handled = true;
							}
						}
						else if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (GetIsFirstRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_3");
								e_.Handled = true;
							}
						}
						break;
					// C10 to C13 chain through C13 into C21, so together with C16, C18 and C19
					// they all use the Up rule below.
					case "S14000_D_4_C10":
						goto case "S14000_D_4_C13";
					case "S14000_D_4_C11":
						goto case "S14000_D_4_C13";
					case "S14000_D_4_C12":
						goto case "S14000_D_4_C13";
					case "S14000_D_4_C13":

						goto case "S14000_D_4_C21";
					case "S14000_D_4_C16":
						goto case "S14000_D_4_C21";
					case "S14000_D_4_C18":
						goto case "S14000_D_4_C21";
					case "S14000_D_4_C19":
						goto case "S14000_D_4_C21";
					case "S14000_D_4_C21":
						if (e_.KeyEventArgs.KeyCode == Keys.Up)
						{
							if (GetIsFirstRow())
							{
								rowList4.header.MoveFieldNo("S14000_T_4_1_3");
								e_.Handled = true;
							}
						}
						break;
					// Down, or unshifted Tab or Enter, from the header field enters section 4 at
					// C9 of row 0.
					case "S14000_T_4_1_3":
						if ((e_.KeyEventArgs.KeyCode == Keys.Down) ||
							(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
							(!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return))
						{
							rowList4.meisai.MoveFieldNo("S14000_D_4_C9", 0);
							e_.Handled = true;
						}
						break;
				}
			}
			catch
			{
			}
			finally
			{
				if (!e_.Handled)
					base.FormMDIBase_MovingCell(e_);
			}
		}

		/// <summary>
		/// 指定のインデックスに行を挿入する
		/// </summary>
		/// <param name="index_"></param>
		/// <param name="tableId_"></param>
		/// <param name="fieldNo_"></param>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			//行Idx
			object MaxIdx = null;
			DB.S140001Row Row = null;
			// Keeps the caller's InvokeEvent setting so the finally block can restore it, whatever
			// the setting was.
			bool bEvent = D.InvokeEvent;

			switch (tableId_)
			{
				case "S140001":
					// At the table's row limit nothing is added, and no message is shown.
					if (!IsMaxDataHantei(D, tableId_))
					{
						try
						{
							//イベント止める
							D.InvokeEvent = false;
							// The new row is always appended with VIEWIDX one past the current
							// maximum; index_ and fieldNo_ are not used here. Compute returns
							// DBNull on an empty table, which gives 1; with a maximum of 7 the row
							// gets 8. C10 receives the same number.
							Row = ((DB)D.T).S140001.NewS140001Row();
							//行標示を取得
							MaxIdx = ((DB)D.T).S140001.Compute("MAX(VIEWIDX)", null);
							Row.VIEWIDX = (MaxIdx == DBNull.Value) ? 1 : ((int)(MaxIdx) + 1);
							//連番
							Row.C10 = Row.VIEWIDX;
							//行追加
							((DB)D.T).S140001.AddS140001Row(Row);
						}
						catch
						{
						}
						finally
						{
							//イベント解除
							D.InvokeEvent = bEvent;
						}
					}
					break;
				// S140003 and S140004 use the base insertion once under their limit. Any other
				// table id, including S140002, adds nothing.
				case "S140003":
					if (!IsMaxDataHantei(D, tableId_))
					{
						base.RowAdd(index_, tableId_, fieldNo_);
					}
					break;
				case "S140004":
					if (!IsMaxDataHantei(D, tableId_))
					{
						base.RowAdd(index_, tableId_, fieldNo_);
					}
					break;
			}
		}

		/// <summary>
		/// アクティブな行の取得
		/// 切り取り、コピー、貼り付け制御用編集状態の取得
		/// </summary>
		/// <returns></returns>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// When there is no active row, or its table is not one of the three below, this
			// default state is returned.
			RowEditState rowEditState = new RowEditState();
			try
			{
				if (GetActiveRow() != null)
				{
					switch (GetActiveRow().Table.TableName)
					{
						// The three table cases are identical. Each starts from the base state,
						// applies the paste rule and enables delete. At the row limit, IsTop is
						// allowed everywhere except on the first row.
						case "S140001":
							rowEditState = base.ChangeRowEditStateEx();
							ChangeRowEditState_IsPaste(ref rowEditState);
							//追加、挿入可
							rowEditState.IsDelete = true;

							if (IsMaxDataHantei(D, GetActiveRow().Table.TableName))
							{
								//挿入可（入力済みの場合のみ）
								rowEditState.IsTop = !GetIsFirstRow();
							}
							break;
						case "S140003":
							rowEditState = base.ChangeRowEditStateEx();
							ChangeRowEditState_IsPaste(ref rowEditState);
							//追加、挿入可
							rowEditState.IsDelete = true;

							if (IsMaxDataHantei(D, GetActiveRow().Table.TableName))
							{
								//挿入可（入力済みの場合のみ）
								rowEditState.IsTop = !GetIsFirstRow();
							}
							break;
						case "S140004":
							rowEditState = base.ChangeRowEditStateEx();
							ChangeRowEditState_IsPaste(ref rowEditState);
							//追加、挿入可
							rowEditState.IsDelete = true;

							if (IsMaxDataHantei(D, GetActiveRow().Table.TableName))
							{
								//挿入可（入力済みの場合のみ）
								rowEditState.IsTop = !GetIsFirstRow();
							}
							break;
					}
				}
			}
			catch
			{
			}
			return rowEditState;
		}

		/// <summary>
		/// 行削除。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		public override void EditDelete(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
		{
			bool cal_ok = false;

			// The table name is captured before any deletion so the branches below test the table
			// the row belonged to.
			string table_name = mdi_.GetActiveRow().Table.TableName;

			// The SOZOKI001 confirmation appears only for rows that hold data; an empty row is
			// deleted without asking, and a cancel ends the method before the flag is set.
			if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
			{
				if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
				{
					return;
				}
			}

			// Only S140001 edits set IsTargetTable, and it is reset to false after every branch.
			if (table_name == "S140001")
			{
				CalculateMain.IsTargetTable = true;
			}

			// At the limit, the overload with IsCOUNTVIEWIDX is used when the active row is the
			// last one or the last data row holds input; otherwise the plain delete runs. Below
			// the limit only the last-row case uses the overload.
			if (IsMaxDataHantei(D, table_name))//Maxの場合
			{
				if (base.GetIsFinalRow())//最終行の場合
				{
					//empty行削除するため削除後計算する
					base.EditDelete(D, mdi_, IsCOUNTVIEWIDX(D, table_name));
					cal_ok = true;
				}
				else if (IsEnableInputData(D, IsFinalDataRow(D, table_name)))
				{
					//最後に値がある行でない場合
					base.EditDelete(D, mdi_, IsCOUNTVIEWIDX(D, table_name));
					cal_ok = true;
				}
				else
				{
					base.EditDelete(D, mdi_);
					cal_ok = true;
				}
			}
			else
			{
				if (base.GetIsFinalRow())//最終行の場合
				{
					//empty行削除するため削除後計算する
					base.EditDelete(D, mdi_, IsCOUNTVIEWIDX(D, table_name));
					cal_ok = true;
				}
				else
				{
					base.EditDelete(D, mdi_);
					cal_ok = true;
				}
			}

			CalculateMain.IsTargetTable = false;

			// Every branch above sets cal_ok, so the parent form's SchemaCheckPaneForceOpenClose
			// runs after any delete that got past the confirmation.
			if (cal_ok)
			{
				((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
			}
		}

		/// <summary>
		/// 現在の行を1行上へ移動します。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		public override void EditUp(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
		{
			// Moving a row up or down uses the same IsTargetTable pattern as delete and always
			// calls the schema pane afterwards.
			if (mdi_.GetActiveRow().Table.TableName == "S140001")
			{
				CalculateMain.IsTargetTable = true;
			}

			base.EditUp(D, mdi_);

			CalculateMain.IsTargetTable = false;

			((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
		}

		/// <summary>
		/// 現在の行を1行下へ移動します。
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		public override void EditDown(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
		{
			if (mdi_.GetActiveRow().Table.TableName == "S140001")
			{
				CalculateMain.IsTargetTable = true;
			}

			base.EditDown(D, mdi_);

			CalculateMain.IsTargetTable = false;

			((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
		}

		/// <summary>
		/// 行貼り付け
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		public override void EditPaste(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
		{
			// The SOZOKI006 confirmation appears only when the target row already holds data; a
			// cancel leaves NoPasteField and the flag unchanged.
			if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
			{
				if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
				{
					return;
				}
			}

			// _MaxData receives the target table's row limit, giving 100, 10, 10, or 0 for other
			// tables.
			_MaxData = IsMaxData(mdi_.GetActiveRow().Table.TableName);
			switch (mdi_.GetActiveRow().Table.TableName)
			{
				// For S140001, C10 is put in NoPasteField before the base paste, which adds to the
				// list only for this table.
				case "S140001":
					CalculateMain.IsTargetTable = true;
					//コピー、カット、ペースト時に無効にするフィールドを追加
					NoPasteField.Clear();
					NoPasteField.Add("C10");
					break;
				case "S140003":
					break;
				case "S140004":
					break;
			}

			base.EditPaste(D, mdi_);

			// The list is cleared after the paste so the exclusion does not carry over to a later
			// paste on another table.
			NoPasteField.Clear();

			CalculateMain.IsTargetTable = false;
		}

		/// <summary>
		/// 行挿入
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		public override void EditInsert(DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_)
		{
			bool cal_ok = false;
			DataRow drInsetuCopyPasteDRow;

			// With no active row nothing is inserted, and only the flag reset runs.
			drInsetuCopyPasteDRow = mdi_.GetActiveRow();
			if (drInsetuCopyPasteDRow != null)
			{
				string table_name = drInsetuCopyPasteDRow.Table.TableName;
				// At the limit, insertion is refused with SOZOKI007 when the cursor is on the last
				// row or the last data row holds input. Otherwise the row is inserted relative to
				// IsFinalDataRow's result.
				if (IsMaxDataHantei(D, table_name))//Maxの場合
				{
					if (base.GetIsFinalRow())//最終行の場合
					{
						D.MessageManKobetu.MessageShow("SOZOKI007");
					}
					else if (IsEnableInputData(D, IsFinalDataRow(D, table_name)))
					{
						D.MessageManKobetu.MessageShow("SOZOKI007");
					}
					else
					{
						if (table_name == "S140001")
						{
							CalculateMain.IsTargetTable = true;
						}

						//①最終行へ挿入
						base.EditInsert(D, mdi_, IsFinalDataRow(D, table_name));
						cal_ok = true;
					}
				}
				else
				{
					if (table_name == "S140001")
					{
						CalculateMain.IsTargetTable = true;
					}

					base.EditInsert(D, mdi_);
					cal_ok = true;
				}
			}

			CalculateMain.IsTargetTable = false;

			if (cal_ok)
			{
				((FormMain)this.MdiParent).SchemaCheckPaneForceOpenClose(this.Name, false, false);
			}
		}

		/// <summary>
		/// テーブルが上限に到達しているか判定する。
		/// </summary>
		/// <param name="TableName_"></param>
		/// <returns></returns>
		bool IsMaxDataHantei(DataManager D, string TableName_)
		{
			// COUNT(VIEWIDX) counts rows with a non-null VIEWIDX. The result is true only on an
			// exact match: 10 rows in S140003 gives true and 9 gives false. A table outside the
			// switch keeps RowsMax 0, and an exception returns false.
			object Count = null;
			bool IsMaxData = false;
			int RowsMax = 0;

			try
			{
				switch (TableName_)
				{
					case "S140001":
						RowsMax = 100;
						break;
					case "S140003":
						RowsMax = 10;
						break;
					case "S140004":
						RowsMax = 10;
						break;
				}

				//行数取得
				Count = D.T.Tables[TableName_].Compute("COUNT(VIEWIDX)", null);

				//データの行数がテーブルの上限に到達しているのをチェックします。
				IsMaxData = ((Count == DBNull.Value) ? 0 : (int)(Count)) == RowsMax;
			}
			catch
			{
			}

			return IsMaxData;
		}

		/// <summary>
		/// Returns the same limits as IsMaxDataHantei, as an int, and 0 for any other table.
		/// EditPaste stores it in _MaxData before pasting.
		/// </summary>
		int IsMaxData(string TableName_)
		{
			switch (TableName_)
			{
				case "S140001":
					return 100;
				case "S140003":
					return 10;
				case "S140004":
					return 10;
				default:
					return 0;
			}
		}

		/// <summary>
		/// 行が編集可能かを判定する
		/// </summary>
		/// <param name="D"></param>
		/// <param name="ActiveRow_"></param>
		/// <returns></returns>
		public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
		{
			// Returns true when any listed column differs from its empty value: a non-zero number
			// or a non-empty string. C22, C15 and C18 are strings compared through
			// StringToDecimal, so "0" counts as empty. A null row, another table or an exception
			// all give false.
			bool IsMaxData = false;

			DB.S140001Row S140001Row = null;
			DB.S140003Row S140003Row = null;
			DB.S140004Row S140004Row = null;

			try
			{
				if (ActiveRow_ != null)
				{
					switch (ActiveRow_.Table.TableName)
					{
						case "S140001":
							S140001Row = ActiveRow_ as DB.S140001Row;
							if (S140001Row.C11 != 0 ||
								S140001Row.C13 != string.Empty ||
								S140001Row.C14 != 0 ||
								S140001Row.C15 != 0 ||
								S140001Row.C16 != 0 ||
								S140001Row.C17 != string.Empty ||
								S140001Row.C18 != string.Empty ||
								S140001Row.C19 != string.Empty ||
								S140001Row.C20 != string.Empty ||
								S140001Row.C21 != string.Empty ||
								SozokuUtility.StringToDecimal(S140001Row.C22) != 0 ||
								S140001Row.C23 != string.Empty ||
								S140001Row.C24 != 0 ||
								S140001Row.C25 != 0 ||
								S140001Row.C9 != string.Empty)
							{
								IsMaxData = true;
							}

							break;
						case "S140003":
							S140003Row = ActiveRow_ as DB.S140003Row;
							if (S140003Row.C10 != string.Empty ||
								S140003Row.C11 != string.Empty ||
								S140003Row.C12 != string.Empty ||
								S140003Row.C13 != string.Empty ||
								S140003Row.C14 != string.Empty ||
								SozokuUtility.StringToDecimal(S140003Row.C15) != 0 ||
								S140003Row.C16 != string.Empty ||
								S140003Row.C17 != 0 ||
								S140003Row.C18 != string.Empty ||
								S140003Row.C19 != string.Empty)
							{
								IsMaxData = true;
							}

							break;
						case "S140004":
							S140004Row = ActiveRow_ as DB.S140004Row;
							if (S140004Row.C10 != 0 ||
								S140004Row.C11 != 0 ||
								S140004Row.C12 != 0 ||
								S140004Row.C13 != string.Empty ||
								S140004Row.C14 != string.Empty ||
								S140004Row.C15 != string.Empty ||
								S140004Row.C16 != string.Empty ||
								S140004Row.C17 != string.Empty ||
								SozokuUtility.StringToDecimal(S140004Row.C18) != 0 ||
								S140004Row.C19 != string.Empty ||
								S140004Row.C20 != 0 ||
								S140004Row.C21 != string.Empty ||
								S140004Row.C22 != string.Empty ||
								S140004Row.C23 != 0 ||
								S140004Row.C25 != string.Empty)
							{
								IsMaxData = true;
							}

							break;
					}
				}
			}
			catch
			{
			}

			return IsMaxData;
		}

		/// <summary>
		/// スキーマチェックから呼ばれる移動処理
		/// </summary>
		/// <param name="FieldNo_"></param>
		/// <param name="ViewIdx_"></param>
		public void Schama_MoveField(string FieldNo_, int ViewIdx_ = 0)
		{
			// A field number such as "S14000_D_3_C12" splits into four parts, and the third part
			// picks the grid ("3" gives rowList3 at ViewIdx_). Section 2 and any other number do
			// nothing, and a non-numeric part returns early. Names with a different part count,
			// such as "S14000_T_4_1_1", go to row1.
			int flow = 0;

			try
			{
				//フィールド番号分割
				string[] items = FieldNo_.Split('_');

				//4分割できる場合
				if (items.Length == 4)
				{
					if (!int.TryParse(items[2], out flow))
					{
						return;
					}
					
					switch (flow)
					{
						case 1:
							rowList1.meisai.MoveFieldNo(FieldNo_, ViewIdx_);
							break;
						case 3:
							rowList3.meisai.MoveFieldNo(FieldNo_, ViewIdx_);
							break;
						case 4:
							rowList4.meisai.MoveFieldNo(FieldNo_, ViewIdx_);
							break;
					}
				}
				else
				{
					row1.MoveFieldNo(FieldNo_);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only managed components are disposed here, and only when disposing is true; the base
			// disposes the rest.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S14000));
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList3 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList4 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox2 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox4 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox3 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laCheckBox1 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laComboBox4 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laTextBox5 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laCheckBox2 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.laCheckBox3 = new Hand.Fendevio.Lambda.Controls.laCheckBox();
			this.SuspendLayout();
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
			this.rowList1.DesignRowCount = 5;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 701;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TYPE1;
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
			this.rowList1.HeaderHeight = 101;
			this.rowList1.HeaderWidth = 701;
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
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(701, 405);
			this.rowList1.TabIndex = 1;
			this.rowList1.Text = "rowList1";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 10;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 383;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TYPE1;
			this.rowList2.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.HeaderCells"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
			this.rowList2.HeaderHeight = 61;
			this.rowList2.HeaderWidth = 383;
			this.rowList2.Location = new System.Drawing.Point(3, 423);
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
			this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(383, 263);
			this.rowList2.TabIndex = 2;
			this.rowList2.Text = "rowList2";
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CALCED;
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 709);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(368, 67);
			this.row1.TabIndex = 3;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList3
			// 
			this.rowList3.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList3.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList3.ColumnCursorHeight = 0;
			this.rowList3.CurrentRowNum = 0;
			this.rowList3.DataRows = null;
			this.rowList3.DesignRowCount = 3;
			this.rowList3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList3.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.FooterCells"))));
			this.rowList3.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells"))));
			this.rowList3.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells1"))));
			this.rowList3.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.FooterFixedCells2"))));
			this.rowList3.FooterHeight = 21;
			this.rowList3.FooterWidth = 622;
			this.rowList3.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TYPE1;
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells1"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells2"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells3"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells4"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells5"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells6"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells7"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells8"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells9"))));
			this.rowList3.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.HeaderFixedCells10"))));
			this.rowList3.HeaderHeight = 61;
			this.rowList3.HeaderWidth = 622;
			this.rowList3.Location = new System.Drawing.Point(3, 831);
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells1"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells2"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells3"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells4"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells5"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells6"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells7"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells8"))));
			this.rowList3.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList3.MeisaiCells9"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells1"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells2"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells3"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells4"))));
			this.rowList3.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList3.MeisaiFixedCells5"))));
			this.rowList3.Name = "rowList3";
			this.rowList3.RowCursorWidth = 0;
			this.rowList3.ShowColumnCursor = false;
			this.rowList3.ShowRowCursor = false;
			this.rowList3.Size = new System.Drawing.Size(622, 265);
			this.rowList3.TabIndex = 4;
			this.rowList3.Text = "rowList3";
			// 
			// row2
			// 
			this.row2.BackColor = System.Drawing.Color.LightGray;
			this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.CALCED;
			this.row2.DataManager = null;
			this.row2.Editor = null;
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
			this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
			this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.row2.IsAtrCalc = false;
			this.row2.IsMoveControl = true;
			this.row2.IsScrollEx = false;
			this.row2.IsStopPaint = false;
			this.row2.Location = new System.Drawing.Point(3, 782);
			this.row2.MDI = null;
			this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
			this.row2.Name = "row2";
			this.row2.Size = new System.Drawing.Size(694, 43);
			this.row2.TabIndex = 5;
			this.row2.TabStop = false;
			this.row2.Text = "row2";
			// 
			// rowList4
			// 
			this.rowList4.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList4.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList4.ColumnCursorHeight = 0;
			this.rowList4.CurrentRowNum = 0;
			this.rowList4.DataRows = null;
			this.rowList4.DesignRowCount = 3;
			this.rowList4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.rowList4.FooterCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.FooterCells"))));
			this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells"))));
			this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells1"))));
			this.rowList4.FooterFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.FooterFixedCells2"))));
			this.rowList4.FooterHeight = 21;
			this.rowList4.FooterWidth = 760;
			this.rowList4.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.TYPE1;
			this.rowList4.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.HeaderCells"))));
			this.rowList4.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.HeaderCells1"))));
			this.rowList4.HeaderCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.HeaderCells2"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells1"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells2"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells3"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells4"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells5"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells6"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells7"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells8"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells9"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells10"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells11"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells12"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells13"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells14"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells15"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells16"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells17"))));
			this.rowList4.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.HeaderFixedCells18"))));
			this.rowList4.HeaderHeight = 181;
			this.rowList4.HeaderWidth = 760;
			this.rowList4.Location = new System.Drawing.Point(3, 1111);
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells1"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells2"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells3"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells4"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells5"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells6"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells7"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells8"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells9"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells10"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells11"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells12"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells13"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells14"))));
			this.rowList4.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList4.MeisaiCells15"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells1"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells2"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells3"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells4"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells5"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells6"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells7"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells8"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells9"))));
			this.rowList4.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList4.MeisaiFixedCells10"))));
			this.rowList4.Name = "rowList4";
			this.rowList4.RowCursorWidth = 0;
			this.rowList4.ShowColumnCursor = false;
			this.rowList4.ShowRowCursor = false;
			this.rowList4.Size = new System.Drawing.Size(760, 382);
			this.rowList4.TabIndex = 7;
			this.rowList4.Text = "rowList4";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(346, 130);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(127, 20);
			this.laTextBox1.TabIndex = 8;
			// 
			// laComboBox1
			// 
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(346, 186);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(118, 21);
			this.laComboBox1.TabIndex = 9;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(217, 528);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(127, 20);
			this.laTextBox2.TabIndex = 10;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(137, 733);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(127, 20);
			this.laTextBox3.TabIndex = 11;
			// 
			// laComboBox2
			// 
			this.laComboBox2.Cell = null;
			this.laComboBox2.CurrentRecordNum = 0;
			this.laComboBox2.DataItem = null;
			this.laComboBox2.FormattingEnabled = true;
			this.laComboBox2.IsInput = false;
			this.laComboBox2.IsNoChangeBeforeCalc = false;
			this.laComboBox2.Location = new System.Drawing.Point(268, 759);
			this.laComboBox2.Name = "laComboBox2";
			this.laComboBox2.Size = new System.Drawing.Size(118, 21);
			this.laComboBox2.TabIndex = 12;
			// 
			// laTextBox4
			// 
			this.laTextBox4.Cell = null;
			this.laTextBox4.CurrentRecordNum = 0;
			this.laTextBox4.DataItem = null;
			this.laTextBox4.IsInput = false;
			this.laTextBox4.Location = new System.Drawing.Point(259, 934);
			this.laTextBox4.Name = "laTextBox4";
			this.laTextBox4.Size = new System.Drawing.Size(127, 20);
			this.laTextBox4.TabIndex = 13;
			// 
			// laComboBox3
			// 
			this.laComboBox3.Cell = null;
			this.laComboBox3.CurrentRecordNum = 0;
			this.laComboBox3.DataItem = null;
			this.laComboBox3.FormattingEnabled = true;
			this.laComboBox3.IsInput = false;
			this.laComboBox3.IsNoChangeBeforeCalc = false;
			this.laComboBox3.Location = new System.Drawing.Point(397, 1005);
			this.laComboBox3.Name = "laComboBox3";
			this.laComboBox3.Size = new System.Drawing.Size(118, 21);
			this.laComboBox3.TabIndex = 14;
			// 
			// laCheckBox1
			// 
			this.laCheckBox1.AutoSize = true;
			this.laCheckBox1.Cell = null;
			this.laCheckBox1.CurrentRecordNum = 0;
			this.laCheckBox1.DataItem = null;
			this.laCheckBox1.Location = new System.Drawing.Point(14, 1156);
			this.laCheckBox1.Name = "laCheckBox1";
			this.laCheckBox1.Size = new System.Drawing.Size(250, 17);
			this.laCheckBox1.TabIndex = 15;
			this.laCheckBox1.Text = "（１）租税特別措置法第70条第１項";
			this.laCheckBox1.UseVisualStyleBackColor = true;
			// 
			// laComboBox4
			// 
			this.laComboBox4.Cell = null;
			this.laComboBox4.CurrentRecordNum = 0;
			this.laComboBox4.DataItem = null;
			this.laComboBox4.FormattingEnabled = true;
			this.laComboBox4.IsInput = false;
			this.laComboBox4.IsNoChangeBeforeCalc = false;
			this.laComboBox4.Location = new System.Drawing.Point(312, 1412);
			this.laComboBox4.Name = "laComboBox4";
			this.laComboBox4.Size = new System.Drawing.Size(118, 21);
			this.laComboBox4.TabIndex = 16;
			// 
			// laTextBox5
			// 
			this.laTextBox5.Cell = null;
			this.laTextBox5.CurrentRecordNum = 0;
			this.laTextBox5.DataItem = null;
			this.laTextBox5.IsInput = false;
			this.laTextBox5.Location = new System.Drawing.Point(430, 1370);
			this.laTextBox5.Name = "laTextBox5";
			this.laTextBox5.Size = new System.Drawing.Size(127, 20);
			this.laTextBox5.TabIndex = 17;
			// 
			// laCheckBox2
			// 
			this.laCheckBox2.AutoSize = true;
			this.laCheckBox2.Cell = null;
			this.laCheckBox2.CurrentRecordNum = 0;
			this.laCheckBox2.DataItem = null;
			this.laCheckBox2.Location = new System.Drawing.Point(14, 1176);
			this.laCheckBox2.Name = "laCheckBox2";
			this.laCheckBox2.Size = new System.Drawing.Size(250, 17);
			this.laCheckBox2.TabIndex = 18;
			this.laCheckBox2.Tag = "";
			this.laCheckBox2.Text = "（２）租税特別措置法第70条第３項";
			this.laCheckBox2.UseVisualStyleBackColor = true;
			// 
			// laCheckBox3
			// 
			this.laCheckBox3.AutoSize = true;
			this.laCheckBox3.Cell = null;
			this.laCheckBox3.CurrentRecordNum = 0;
			this.laCheckBox3.DataItem = null;
			this.laCheckBox3.Location = new System.Drawing.Point(14, 1196);
			this.laCheckBox3.Name = "laCheckBox3";
			this.laCheckBox3.Size = new System.Drawing.Size(250, 17);
			this.laCheckBox3.TabIndex = 19;
			this.laCheckBox3.Text = "（３）租税特別措置法第70条第10項";
			this.laCheckBox3.UseVisualStyleBackColor = true;
			// 
			// Table_S14000
			// 
			this.ClientSize = new System.Drawing.Size(830, 1053);
			this.Controls.Add(this.laCheckBox3);
			this.Controls.Add(this.laCheckBox2);
			this.Controls.Add(this.laTextBox5);
			this.Controls.Add(this.laComboBox4);
			this.Controls.Add(this.laCheckBox1);
			this.Controls.Add(this.laComboBox3);
			this.Controls.Add(this.laTextBox4);
			this.Controls.Add(this.laComboBox2);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.laComboBox1);
			this.Controls.Add(this.rowList4);
			this.Controls.Add(this.row2);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.rowList3);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_S14000";
			this.Text = "Table_S14000";
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.rowList3, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.row2, 0);
			this.Controls.SetChildIndex(this.rowList4, 0);
			this.Controls.SetChildIndex(this.laComboBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.Controls.SetChildIndex(this.laComboBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox4, 0);
			this.Controls.SetChildIndex(this.laComboBox3, 0);
			this.Controls.SetChildIndex(this.laCheckBox1, 0);
			this.Controls.SetChildIndex(this.laComboBox4, 0);
			this.Controls.SetChildIndex(this.laTextBox5, 0);
			this.Controls.SetChildIndex(this.laCheckBox2, 0);
			this.Controls.SetChildIndex(this.laCheckBox3, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
