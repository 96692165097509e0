/*
 * Row editing for the detail grids bound to tables KSA0102, KSA0103 and KSA0202, plus a code-list
 * dialog that writes C500 into the active row. Rows belong to a group chosen by GET_WHERE: C2 for
 * all three tables, and C3 as well for KSA0202. Within a group, C5 gives each row's position;
 * delete, move, insert and paste keep it numbered 1..N through SORT_CHANGE, NEW_INSERT and
 * DELETE_LAST. Each editing method saves D.InvokeEvent, turns it off while rows change, and
 * restores it in finally. It then calls ForcedInvokeCalculate on the first six characters of the
 * table name and redraws or repositions the cursor. Shared state includes _RowAddSkip,
 * _IsShowForm1/_IsShowForm2, NoPasteField, copyDataRow and the static
 * SozokCommonCls._FormMDIBaseSozokSubForm.
 */
namespace Hand.Fendevio.Sozok37
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;

	using Hand.Fendevio;
	using Hand.Fendevio.Sozok37;

	using Hand.Fendevio.Lambda;
	using Hand.Fendevio.Lambda.Controls;

	using Infragistics.Win;

	/// <summary>財産の明細</summary>
	public partial class Table_Z00000 : FormMDIBaseSozok2
	{
		/// <summary>
		/// 行追加判定(FormMDIBase_EnterCellで行追加が起きないための処置が必要)
		/// ※rowList5がグリッド明細化した場合の処置
		/// </summary>
		/// <param name="rowList">rowList_</param>
		private void MoveAddRowHantei(RowList rowList)
		{
			// 最終行で新規行なら
			if (GetActiveRowIndex() + 1 == rowList.meisai.DataRows.Length - 1)
			{
				// 行追加を防ぐ
				_RowAddSkip = true;
			}
		}

		/// <summary>
		/// FormMDIBase.EnterCell
		/// </summary>
		/// <param name="sender">object</param>
		public override void FormMDIBase_EnterCell(object sender)
		{
			// The base handler runs first; the redraw follows.
			base.FormMDIBase_EnterCell(sender);

			try
			{
				this.ReDrawReflesh();
			}
			finally
			{
				// The skip flag that MoveAddRowHantei sets lasts for one cell entry only. It is
				// cleared here even when the redraw throws, so the next entry starts without it.
				if (this._RowAddSkip)
				{
					this._RowAddSkip = false;
				}
			}
		}

		/// <summary>
		/// 見出し行の[SELECT▼]を選択した時の処理
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void laButton1_Click(object sender, EventArgs e)
		{
			// 見出し行の[SELECT▼]を選択した時の処理
			laButton1Click_ShowForm();
		}

		/// <summary>
		/// 見出し行の[SELECT▼]を選択した時の処理
		/// </summary>
		private void laButton1Click_ShowForm()
		{
			// The outer catch is empty, so any exception, including one from reading the active
			// row, ends the click with no visible effect.
			try
			{
				// すでにフラグが入っていたら終了
				if (this._IsShowForm1)
				{
					return;
				}

				// The field, row number and current C500 are captured before the dialog opens.
				// SetC500 and the final cursor move then target the row that was active at click
				// time, whatever focus does while the dialog is shown.
				string fieldNo_ = this.GetActiveFldNo();
				int currentRowNum_ = this.rowList2.meisai.CurrentRowNum;
				// The value is cast straight to int. A DBNull here throws, and the outer catch
				// ends the method before any flag is set.
				int cellValue = (int)this.rowList2.DataRows[this.rowList2.meisai.CurrentRowNum]["C500"];

				try
				{
					// If this form is not two levels below a FormMain, no dialog opens.
					// _IsShowForm1 is still false, so the finally block still clears
					// IsShowSubForm, moves the cursor to C501 and re-enables the menu list.
					if (this.Parent.Parent is FormMain)
					{
						// The flag is set before ShowDialog so a second click while the dialog is
						// open returns early; it is cleared after the result is handled, or in the
						// catch, so the finally block's cleanup runs once per open.
						this._IsShowForm1 = true;
						(this.MdiParent as FormMain).IsShowSubForm = true;

						// 設定項目のクリア
						this.SubFormItemClear();

						//見出し行[SELECT▼]一覧選択処理
						SozokCommonCls._FormMDIBaseSozokSubForm = (this.Parent.Parent as FormMain).MakeSubMdiBase("KSA000", "ZOUYO", "種類・細目のコード一覧");

						// Zero is the blank selection, so the dialog opens with no preset.
						// Otherwise it starts on the row's current code.
						if (cellValue != 0)
						{
							// 選択ブランクで無い場合値をセットします。
							(SozokCommonCls._FormMDIBaseSozokSubForm as
								 FormSelectSub.FormKSA000Select).IsC500 = cellValue;
						}

						// The dialog is modal, so everything below waits until it closes.
						SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

						// Only OK writes the chosen code, through SetC500 with selector 1
						// (rowList2). Cancel leaves the row unchanged, but the cleanup in finally
						// still runs.
						if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult ==
							DialogResult.OK)
						{
							// サブフォームの設定されているC500の値をセットします
							this.SetC500(
								fieldNo_,
								currentRowNum_,
								(SozokCommonCls._FormMDIBaseSozokSubForm as FormSelectSub.FormKSA000Select).IsC500,
								1);
						}
						this._IsShowForm1 = false;
					}
				}
				catch
				{
					this._IsShowForm1 = false;
				}
				finally
				{
					// The flag is also reset in the catch, so cleanup runs after an exception too.
					if (!_IsShowForm1)
					{
						(this.MdiParent as FormMain).IsShowSubForm = false;

						// Cleanup drops the shared sub-form reference and puts the cursor on the
						// C501 field of the row captured before the dialog.
						SozokCommonCls._FormMDIBaseSozokSubForm = null;
						this.rowList2.meisai.MoveFieldNo(
							"KSA010_D_2_C501",
							currentRowNum_);
						(this.MdiParent as FormMain).ChangeMenuList(true);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// TabPageNextの見出し行の[SELECT▼]を選択した時の処理
		/// [１－３ 財産明細書(不動産以外の財産)]
		/// </summary>
		private void laButton2Click_ShowForm()
		{
			// Mirrors laButton1Click_ShowForm but works on rowList5. It uses its own flag
			// _IsShowForm2, passes selector 2 to SetC500, and returns the cursor to
			// KSA020_D_2_C501.
			try
			{
				// すでにフラグが入っていたら終了
				if (this._IsShowForm2)
				{
					return;
				}

				string fieldNo_ = this.GetActiveFldNo();
				int currentRowNum_ = this.rowList5.meisai.CurrentRowNum;
				int cellValue = (int)this.rowList5.DataRows[this.rowList5.meisai.CurrentRowNum]["C500"];

				try
				{
					if (this.Parent.Parent is FormMain)
					{
						// Setting the flag before the modal dialog makes a repeated click return
						// early at the check above. It is cleared after the result is handled, or
						// in the catch, so the cleanup in finally runs.
						this._IsShowForm2 = true;
						(this.MdiParent as FormMain).IsShowSubForm = true;

						// 設定項目のクリア
						this.SubFormItemClear();

						//見出し行[SELECT▼]一覧選択処理
						SozokCommonCls._FormMDIBaseSozokSubForm = (this.Parent.Parent as FormMain).MakeSubMdiBase("KSA000", "ZOUYO", "種類・細目のコード一覧");
						if (cellValue != 0)
						{
							// 選択ブランクで無い場合値をセットします。
							(SozokCommonCls._FormMDIBaseSozokSubForm as
								 FormSelectSub.FormKSA000Select).IsC500 = cellValue;
						}

						SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();

						if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult ==
							DialogResult.OK)
						{
							// サブフォームの設定されているC500の値をセットします
							this.SetC500(
								fieldNo_,
								currentRowNum_,
								(SozokCommonCls._FormMDIBaseSozokSubForm as FormSelectSub.FormKSA000Select).IsC500,
								2);
						}
						this._IsShowForm2 = false;
					}
				}
				catch
				{
					this._IsShowForm2 = false;
				}
				finally
				{
					if (!_IsShowForm2)
					{
						(this.MdiParent as FormMain).IsShowSubForm = false;

						SozokCommonCls._FormMDIBaseSozokSubForm = null;
						this.rowList5.meisai.MoveFieldNo(
							"KSA020_D_2_C501",
							currentRowNum_);
						(this.MdiParent as FormMain).ChangeMenuList(true);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 設定項目のクリア
		/// </summary>
		private void SubFormItemClear()
		{
			// The current event setting is saved and restored in finally, so the caller's setting
			// survives even if a field write throws.
			bool tempEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;

				foreach (string targetFldno_ in _TargetField)
				{
					// Each field named in _TargetField is set to 0 and then left with the Skip
					// attribute. The attribute is KeyIn only while the value is being written.
					this.D[targetFldno_].A = FieldAttribute.KeyIn;
					this.D[targetFldno_].I = 0;
					this.D[targetFldno_].A = FieldAttribute.Skip;
				}
			}
			catch
			{
			}
			finally
			{
				// An exception inside the loop stops the remaining fields from being reset. Events
				// are restored either way.
				this.D.InvokeEvent = tempEvent;
			}
		}

		/// <summary>
		/// サブフォームで設定されているC500の値をセットします
		/// </summary>
		/// <param name="FieldNo_">FieldNo_(C500が存在するFieldNo)</param>
		/// <param name="CurrentRowNum_">CurrentRowNum_</param>
		/// <param name="C500_">C500</param>
		/// <param name="Hantei_">1:rowList2_左端 2:rowList5_TabPageNext 3:rowList10_右端</param>
		private void SetC500(string FieldNo_, int CurrentRowNum_, int C500_, int Hantei_)
		{
			bool tempEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				// Writes the chosen code to C500 of the given row in rowList2 (1), rowList5 (2) or
				// rowList10 (3), with events off. Any other selector writes nothing and also skips
				// the refresh and move below.
				switch (Hantei_)
				{
					case 1:
						// KSA0102 C500を見出し行[SELECT▼]一覧選択から設定します
						this.rowList2.DataRows[CurrentRowNum_]["C500"] = C500_;
						break;

					case 2:
						// KSA0103 C500を見出し行[SELECT▼]一覧選択から設定します
						this.rowList5.DataRows[CurrentRowNum_]["C500"] = C500_;
						break;

					case 3:
						// 右端
						this.rowList10.DataRows[CurrentRowNum_]["C500"] = C500_;
						break;
				}
			}
			catch
			{
			}
			finally
			{
				// Events are restored before the refresh, so the grid refresh and cursor move run
				// with the caller's event setting. They run even if the write threw.
				this.D.InvokeEvent = tempEvent;

				switch (Hantei_)
				{
					case 1:
						// 左端明細Refresh
						this.rowList2.Refresh();

						// 指定のフィールドにカーソルを移動させる
						this.rowList2.meisai.MoveFieldNo(
							FieldNo_,
							CurrentRowNum_);
						break;

					case 2:
						// TabPageNext明細Refresh
						this.rowList5.Refresh();

						// 指定のフィールドにカーソルを移動させる
						this.rowList5.meisai.MoveFieldNo(
							FieldNo_,
							CurrentRowNum_);
						break;

					case 3:
						// 右端
						this.rowList10.Refresh();

						// 指定のフィールドにカーソルを移動させる
						this.rowList10.meisai.MoveFieldNo(
							FieldNo_,
							CurrentRowNum_);
						break;
				}
			}
		}

		/// <summary>
		/// TabPageNextの見出し行の[SELECT▼]を選択した時の処理
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">EventArgs</param>
		private void laButton2_Click(object sender, EventArgs e)
		{
			// 見出し行の[SELECT▼]を選択した時の処理
			laButton2Click_ShowForm();
		}

		/// <summary>
		/// データ行の(挿も削)
		/// </summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="mdi_">データを含んだControl</param>
		public override void EditDelete(DataManager D, FormMDIBase mdi_)
		{
			System.Data.DataRow dr = null;
			// The index is taken before the row is removed and is passed to AfterDeleteRow.
			int activeRowIndex = mdi_.GetActiveRowIndex();
			#pragma warning disable 219
			bool isFinalRow = mdi_.GetIsFinalRow();
			#pragma warning restore 219
			bool isDispColumn = false;
			bool tempEvent = D.InvokeEvent;
			string table_ = string.Empty;

			// Branches, all of which remove the row and renumber the group with SORT_CHANGE. At
			// the row limit: if the active row is the last one, or the group's last row holds
			// data, a new blank row is appended. If the last row is already blank, none is added.
			// Below the limit, a blank row is appended only when the deleted row was the last one.
			// Example: C5 1..5 with row 5 blank, deleting row 3 leaves 1,2,4,5, which are
			// renumbered 1..4.
			try
			{
				D.InvokeEvent = false;

				// If there is no active row, table_ stays empty and the confirmation is skipped.
				dr = mdi_.GetActiveRow();

				// IsEnableInputDataで有効なデータが入力されているかチェック
				if (dr != null)
				{
					// TableName取得
					table_ = dr.Table.TableName;

					// 有効なデータが入力されているかチェックします
					if (this.IsEnableInputData(D, dr))
					{
						// Confirmation is asked only when the row holds entered data. Any answer
						// other than "OK" returns at once. The finally block still restores events
						// and recalculates, but AfterDeleteRow is skipped because isDispColumn is
						// still false.
						if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
						{
							return;
						}
					}
				}

				// 行削除対象
				isDispColumn = true;

				// SchemaCheck表示を抑止する
				(this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(this.Name, false, false);

				// IsMaxDataHanteiで設定行数限界か判定
				if (this.IsMaxDataHantei(D, table_))
				{
					// GetIsFinalRowで選択行が再下部かどうか
					if (this.GetIsFinalRow())
					{
						// 行削除
						D.T.Tables[table_].Rows.Remove(dr);
						// 再Sortして採番
						this.SORT_CHANGE(table_);
						// 新規行追加
						this.NEW_INSERT(table_);
					}
					// IsEnableInputDataで有効なデータが入力されているかチェック
					else if (this.IsEnableInputData(
							D,
							this.IsFinalDataRow(D, table_, "C5", this.GET_WHERE(table_))))
					{
						// 行削除
						D.T.Tables[table_].Rows.Remove(dr);
						// 再Sortして採番
						this.SORT_CHANGE(table_);
						// 新規行追加
						this.NEW_INSERT(table_);
					}
					// 新規行はそのまま
					else
					{
						// 行削除
						D.T.Tables[table_].Rows.Remove(dr);
						// 再Sortして採番
						this.SORT_CHANGE(table_);
					}
				}
				else if (this.GetIsFinalRow()) // GetIsFinalRowで選択行が再下部かどうか
				{
					// 行削除
					D.T.Tables[table_].Rows.Remove(dr);
					// 再Sortして採番
					this.SORT_CHANGE(table_);
					// 新規行追加
					this.NEW_INSERT(table_);
				}
				// 通常の行削除
				else
				{
					// 行削除
					D.T.Tables[table_].Rows.Remove(dr);
					// 再Sortして採番
					this.SORT_CHANGE(table_);
				}
			}
			catch
			{
			}
			finally
			{
				// Events are restored before the forced recalculation, so the recalculation runs
				// under the caller's setting.
				D.InvokeEvent = tempEvent;

				// TableNameには、KSA0101もあったり、KZYUZO2CSもあったりするのでちゃんと6ケタで取る（そうしないと、ポインター参照取得できない）
				D.ForcedInvokeCalculate(table_.Substring(0, 6));

				// AfterDeleteRow runs only once the deletion has passed the confirmation step,
				// even if the removal itself then threw.
				if (isDispColumn)
				{
					// データ行[挿][削]後のメソッド
					this.AfterDeleteRow(
						D,
						mdi_,
						activeRowIndex,
						table_);
				}
			}
		}

		/// <summary>
		/// データ行で押下されたキーが(↑)
		/// </summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="mdi_">データを含んだControl</param>
		public override void EditUp(DataManager D, FormMDIBase mdi_)
		{
			bool sortChange = false;

			bool tempEvent = D.InvokeEvent;
			System.Data.DataRow dr = null;
			string table_ = string.Empty;
			#pragma warning disable 219
			int c5_Value = 0;
			#pragma warning restore 219
			System.Data.DataRow[] selectDR = null;

			try
			{
				// 選択行を取得
				dr = mdi_.GetActiveRow();
				// With no active row, this line throws. The catch leaves sortChange false, so
				// nothing is redrawn or moved.
				table_ = dr.Table.TableName;

				D.InvokeEvent = false;

				// 選択行のC5を取得
				c5_Value = (int)mdi_.GetActiveRow()["C5"];

				// 選択行の１つ上のDataRowを取得
				selectDR = D.T.Tables[table_].Select(
					GET_WHERE(table_) + " AND C5=" + (c5_Value - 1));
				// A swap happens only when exactly one row in the group has the C5 just above. On
				// the top row (C5 1) no row matches and nothing changes. Example: the active row
				// has C5 3 and the row with C5 2 is found; after the swap, the active row holds 2
				// and the other holds 3.
				if (selectDR.Length == 1)
				{
					sortChange = true;

					// SchemaCheck表示を抑止する
					(this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(
						this.Name,
						false,
						false);

					// ひとつ上の行のC5スワップ
					dr["C5"] = selectDR[0]["C5"];
					// c5_Value still holds the active row's old position, so the neighbour
					// receives it. This completes the swap without a temporary value.
					selectDR[0]["C5"] = c5_Value;
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = tempEvent;

				try
				{
					// Recalculation, redraw and the cursor move happen only when a swap was made.
					if (sortChange)
					{
						D.ForcedInvokeCalculate(table_.Substring(0, 6));
						if (mdi_.Parent.Parent is FormMainBase)
						{
							(mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
						}

						// The cursor follows the moved row up one line, unless it is already on
						// index 0. The state refresh and the move to the now-active index come
						// after.
						if (mdi_.GetActiveRowIndex() - 1 >= 0)
						{
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
						}
						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// データ行で押下されたキーが(↓)
		/// </summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="mdi_">データを含んだControl</param>
		public override void EditDown(DataManager D, FormMDIBase mdi_)
		{
			bool sortChange = false;

			bool tempEvent = D.InvokeEvent;
			System.Data.DataRow dr = null;
			string table_ = string.Empty;
			#pragma warning disable 219
			int c5_Value = 0;
			#pragma warning restore 219
			System.Data.DataRow[] selectDR = null;

			try
			{
				// 選択行を取得
				dr = mdi_.GetActiveRow();
				table_ = dr.Table.TableName;

				D.InvokeEvent = false;

				// 選択行のC5を取得
				c5_Value = (int)mdi_.GetActiveRow()["C5"];

				// 選択行の１つ下のDataRowを取得
				selectDR = D.T.Tables[table_].Select(
					GET_WHERE(table_) + " AND C5=" + (c5_Value + 1));
				// Same as EditUp, but the partner is the row with C5 one higher. On the last row
				// no row matches and nothing changes.
				if (selectDR.Length == 1)
				{
					// SchemaCheck表示を抑止する
					(this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(
						this.Name,
						false,
						false);

					sortChange = true;

					// ひとつ下の行のC5スワップ
					dr["C5"] = selectDR[0]["C5"];
					selectDR[0]["C5"] = c5_Value;
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = tempEvent;

				try
				{
					if (sortChange)
					{
						D.ForcedInvokeCalculate(table_.Substring(0, 6));
						if (mdi_.Parent.Parent is FormMainBase)
						{
							(mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
						}

						// The cursor moves down only while the next index is still inside the
						// grid's data rows.
						if (mdi_.GetActiveRowIndex() + 1 <
							(mdi_.Row as Rows).DataRows.Length)
						{
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
						}
						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// データ行で押下されたキーが(挿)
		/// </summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="mdi_">データを含んだControl</param>
		public override void EditInsert(DataManager D, FormMDIBase mdi_)
		{
			bool sortChange = false;
			bool tempEvent = D.InvokeEvent;
			int c5_Value = 0;
			System.Data.DataRow dr = null;
			string table_ = string.Empty;

			try
			{
				dr = mdi_.GetActiveRow();
				table_ = dr.Table.TableName;

				D.InvokeEvent = false;

				// IsMaxDataHanteiで設定行数限界か判定
				if (this.IsMaxDataHantei(D, table_, this.GET_WHERE(table_)))
				{
					// 行数限界の場合の処理
					if (this.GetIsFinalRow() ||
						this.IsEnableInputData(
							D,
							this.IsFinalDataRow(D, table_, "C5", this.GET_WHERE(table_))))
					{
						// 対象データは再下部だった場合メッセージ表示のみ
						D.MessageManKobetu.MessageShow("SOZOKI007");
					}
					else
					{
						sortChange = true;

						// SchemaCheck表示を抑止する
						(this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(
							this.Name,
							false,
							false);

						// 行数限界未満の設定行数を行挿入する
						c5_Value = (int)dr["C5"];
						// The renumbering must come first. It frees the active row's C5 value,
						// which the new row then takes, so the new row lands above the active one.
						this.SORT_CHANGE(table_, c5_Value);
						this.NEW_INSERT(table_, c5_Value);

						// 行数がはみ出ているので最終行を削除
						this.DELETE_LAST(table_);
					}
				}
				else
				{
					// 再描画
					sortChange = true;

					// SchemaCheck表示を抑止する
					(this.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(
						this.Name,
						false,
						false);

					// 挿した場合の手続
					c5_Value = (int)dr["C5"];
					// Below the limit the same shift-and-insert runs with no trailing delete, so
					// the group grows by one row.
					this.SORT_CHANGE(table_, c5_Value);
					this.NEW_INSERT(table_, c5_Value);
				}
			}

			catch
			{
			}
			finally
			{
				D.InvokeEvent = tempEvent;

				try
				{
					if (sortChange)
					{
						// The redraw and cursor refresh follow only an actual insert; the
						// message-only case skips them.
						D.ForcedInvokeCalculate(table_.Substring(0, 6));
						if (mdi_.Parent.Parent is FormMainBase)
						{
							(mdi_.Parent.Parent as FormMainBase).RedrawMDIChildren();
						}

						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// データ行で押下されたキーが(貼)
		/// </summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="mdi_">データを含んだControl</param>
		public override void EditPaste(

			DataManager D,
			FormMDIBase mdi_)
		{
			// 有効なデータが入力されているかチェックします
			if (this.IsEnableInputData(D, mdi_.GetActiveRow()))
			{
				// Pasting over a row that holds data needs confirmation. Any answer other than
				// "OK" leaves the row untouched.
				if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
				{
					return;
				}
			}

			// The excluded columns keep the target row's own VIEWIDX, group key and C5 position
			// (and C3 for KSA0202), so a paste changes content but not where the row sits. Tables
			// not listed are ignored.
			switch (mdi_.GetActiveRow().Table.TableName)
			{
				case "KSA0102":
				case "KSA0103":
					// コピー対象外の列を登録
					this.NoPasteField.Clear();
					this.NoPasteField.Add("VIEWIDX");
					this.NoPasteField.Add("C2");
					this.NoPasteField.Add("C5");

					// 型が違うとコピーしないように
					this.EditPaste(
						D,
						mdi_,
						this.GET_WHERE(mdi_.GetActiveRow().Table.TableName),
						"C5");
					break;

				case "KSA0202":
					// コピー対象外の列を登録
					this.NoPasteField.Clear();
					this.NoPasteField.Add("VIEWIDX");
					this.NoPasteField.Add("C2");
					this.NoPasteField.Add("C3");
					this.NoPasteField.Add("C5");

					//デフォルトを使う
					base.EditPaste(
						D,
						mdi_,
						this.GET_WHERE(mdi_.GetActiveRow().Table.TableName),
						"C5");
					break;

				default:
					return;
			}
		}

		/// <summary>
		/// データ行で押下されたキーが(貼)
		/// 選択DataRowをコピーした新規DataRowにして
		/// 画面下部に追加
		/// </summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="mdi_">データを含んだControl</param>
		/// <param name="Where_">出力対象のWhere条件</param>
		/// <param name="FieldNo_">キー項目</param>
		public override void EditPaste(
			DataManager D,
			FormMDIBase mdi_,
			string Where_,
			string FieldNo_)
		{
			// Only KSA0102 and KSA0103 take the copy path below. KSA0202 is handed to the base
			// implementation, and any other table returns with nothing changed.
			switch (mdi_.GetActiveRow().Table.TableName)
			{
				case "KSA0202":
					// デフォルトで行う
					base.EditPaste(D, mdi_, Where_, FieldNo_);
					return;

				case "KSA0102":
				case "KSA0103":
					break;

				default:
					return;
			}

			#pragma warning disable 219
			string tableName = mdi_.GetActiveRow().Table.TableName;
			#pragma warning restore 219
			string tableName_ = string.Empty;
			bool tempEvent = D.InvokeEvent;

			try
			{
				// When copyDataRow is null, nothing is copied, but the finally block still
				// recalculates, calls AfterPasteRow and marks the data modified.
				DataRow currentDR = mdi_.GetActiveRow();
				string table_ = currentDR.Table.TableName;

				// カーソルのあるC5の値が一番下かどうかの判定
				int c5_Value = (int)currentDR[FieldNo_];

				// 最終C5の値
				int finalC5 = (int)(D.T.Tables[table_]).Compute("Max(" + FieldNo_ + ")", Where_);
				// When the source and target tables differ (KSA0102 to KSA0103 or the reverse),
				// the status columns C105, C129, C131–C133 and C500 are added to the exclusions.
				// Only non-auto-increment columns present in both tables are copied.
				tableName_ = table_.Substring(0, 6);

				// 前後関係でスワップが起きるので、イベント抑止
				D.InvokeEvent = false;

				// コピーしたデータを設定
				if (copyDataRow != null)
				{
					// コピー区画が内訳書出力区画と違えば
					// 状態フラグをコピーしない
					if (copyDataRow.Table.TableName !=
						mdi_.GetActiveRow().Table.TableName)
					{
						// 状態フラグを消す
						this.NoPasteField.Add("C105");
						this.NoPasteField.Add("C129");
						this.NoPasteField.Add("C131");
						this.NoPasteField.Add("C132");
						this.NoPasteField.Add("C133");
						this.NoPasteField.Add("C500");
					}

					//列順に比較
					foreach (DataColumn _DataColumn in copyDataRow.Table.Columns)
					{
						// 対象外データ
						if (!_DataColumn.AutoIncrement &&
							this.NoPasteField.IndexOf(_DataColumn.Caption) < 0 &&
							currentDR.Table.Columns.Contains(_DataColumn.Caption))
						{
							// VIEWIDX列は手続きされてるので設定不要
							// 処理対象の列を指定して値変更
							currentDR[_DataColumn.Caption] =
								copyDataRow[_DataColumn.Caption];
						}
					}

					// Writes back the active row's own key value, captured before the copy.
					currentDR[FieldNo_] = c5_Value;

					// ＩＤが最終行の時は新規行を挿入
					if (c5_Value == finalC5)
					{
						// Pasting into the last row fills the trailing blank row, so a new blank
						// row is added; _MaxData of 0 means no limit.
						if (_MaxData == 0 || _MaxData > finalC5)
						{
							// 設定行数以下なら新規行を追加
							this.NEW_INSERT(table_);
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				// tableName_ is set only once the group maximum has been computed, so an earlier
				// failure leaves it empty for the recalculation. NoPasteField is cleared at the
				// very end, so this paste's exclusions do not carry into the next one.
				D.InvokeEvent = tempEvent;

				try
				{
					D.ForcedInvokeCalculate(tableName_);

					// データ行[貼]後のメソッド
					this.AfterPasteRow(
						D,
						mdi_);

					// Modifyフラグ変更
					if (!D.Modified)
					{
						D.Modified = true;
					}
				}
				catch
				{
				}

				// 除外データをクリア
				NoPasteField.Clear();
			}
		}

		/// <summary>
		/// データ行のC5を排他設定する
		/// </summary>
		/// <param name="TableName_">TableName_</param>
		private void SORT_CHANGE(string TableName_)
		{
			// SORTされたDataRowを1～設定行数まで再採番する
			System.Data.DataRow[] drs = null;
			bool tempEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;

				// 1～NについてC5の値を設定
				drs = this.D.T.Tables[TableName_].Select(GET_WHERE(TableName_), "C5");
				// Renumbers the group in C5 order, from 1 up. Example: 1,2,4,5 becomes 1,2,3,4.
				// Rows that share a C5 value get consecutive numbers in the order Select returns
				// them.
				for (int i = 0; i < drs.Length; i++)
				{
					drs[i]["C5"] = i + 1;
				}
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = tempEvent;
			}
		}

		/// <summary>
		/// データ行のC5を任意から排他設定する
		/// </summary>
		/// <param name="TableName_">TableName_</param>
		/// <param name="C5_">C5_</param>
		private void SORT_CHANGE(string TableName_, int C5_)
		{
			// C5_以降のDataRowをC5_+1から再採番する
			System.Data.DataRow[] drs = null;
			bool tempEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;

				// C5_以降についてC5の値を設定
				drs = this.D.T.Tables[TableName_].Select(GET_WHERE(TableName_) +
					" AND C5 >=" + C5_, "C5");
				// Shifts every row at or after C5_ down by one. Example: with C5_ 3, rows 3,4,5
				// become 4,5,6, leaving 3 free for NEW_INSERT.
				C5_ = C5_ + 1;
				for (int i = 0; i < drs.Length; i++)
				{
					drs[i]["C5"] = C5_;
					C5_ = C5_ + 1;
				}
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = tempEvent;
			}
		}

		/// <summary>
		/// 取得Where条件取得
		/// </summary>
		/// <param name="TableName_">TableName名</param>
		/// <returns>Where条件を返却</returns>
		private string GET_WHERE(string TableName_)
		{
			string where = string.Empty;

			// Builds the filter that picks the current group. Example: with IsKey 7, KSA0102 gives
			// "C2=7". For any other table name the result is empty.
			switch (TableName_)
			{
				case "KSA0102":
				case "KSA0103":
					where = "C2=" + this.IsKey;
					break;

				case "KSA0202":
					where = "C2=" + this.IsKey + " AND C3=" + this.IsC3_KSA020;
					break;

				default:
					break;
			}

			return where;
		}

		/// <summary>
		/// 新規行追加
		/// </summary>
		/// <param name="TableName_">TableName名</param>
		protected override void NEW_INSERT(string TableName_)
		{
			object result = null;
			int _ViewIdx = 0;
			int _C5 = 0;
			bool tempEvent = this.D.InvokeEvent;
			System.Data.DataRow dr = null;

			try
			{
				this.D.InvokeEvent = false;

				// VIEWIDX is the next value across the whole table, while C5 is the next value
				// within the group. Empty results start at 1. Example: a table maximum VIEWIDX of
				// 12 and a group maximum C5 of 4 give a new row with 13 and 5.
				result = this.D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", null);
				_ViewIdx = result is DBNull ? 1 : (int)result + 1;

				result = this.D.T.Tables[TableName_].Compute("MAX(C5)", this.GET_WHERE(TableName_));
				_C5 = result is DBNull ? 1 : (int)result + 1;

				dr = this.D.T.Tables[TableName_].NewRow();
				dr["VIEWIDX"] = _ViewIdx;
				dr["C2"] = this.IsKey;

				if (TableName_ == "KSA0202")
				{
					dr["C3"] = this.IsC3_KSA020;
				}

				dr["C5"] = _C5;

				// The A_C500, A_C501 and A_C130 values depend on whether C91 of ActiveKZYUZO1Row
				// equals 1.
				if (this.ActiveKZYUZO1Row.C91 == 1)
				{
					dr["A_C500"] = (byte)2;
					dr["A_C501"] = (byte)2;
					dr["A_C130"] = (byte)2;
				}
				else
				{
					dr["A_C500"] = (byte)1;
					dr["A_C501"] = (byte)1;
					dr["A_C130"] = (byte)1;
				}

				// A_C105 is set only for tables other than KSA0202.
				if (TableName_ != "KSA0202")
				{
					dr["A_C105"] = (byte)1;
				}

				// Adding the row while events are off keeps the change from raising events until
				// the caller recalculates.
				this.D.T.Tables[TableName_].Rows.Add(dr);
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = tempEvent;
			}
		}

		/// <summary>
		/// 任意のＣ５位置に行追加
		/// </summary>
		/// <param name="TableName_">TableName名</param>
		/// <param name="C5_">挿入位置のC5</param>
		private void NEW_INSERT(string TableName_, int C5_)
		{
			object result = null;
			int _ViewIdx = 0;
			bool tempEvent = this.D.InvokeEvent;
			System.Data.DataRow dr = null;

			try
			{
				this.D.InvokeEvent = false;

				result = this.D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", null);
				_ViewIdx = result is DBNull ? 1 : (int)result + 1;

				dr = this.D.T.Tables[TableName_].NewRow();
				dr["VIEWIDX"] = _ViewIdx;
				dr["C2"] = this.IsKey;

				if (TableName_ == "KSA0202")
				{
					dr["C3"] = this.IsC3_KSA020;
				}

				// The caller must free this position first with SORT_CHANGE(TableName_, C5_);
				// otherwise two rows share one C5. Unlike the one-argument overload, this one does
				// not set A_C105.
				dr["C5"] = C5_;

				if (this.ActiveKZYUZO1Row.C91 == 1)
				{
					dr["A_C500"] = (byte)2;
					dr["A_C501"] = (byte)2;
					dr["A_C130"] = (byte)2;
				}
				else
				{
					dr["A_C500"] = (byte)1;
					dr["A_C501"] = (byte)1;
					dr["A_C130"] = (byte)1;
				}

				this.D.T.Tables[TableName_].Rows.Add(dr);
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = tempEvent;
			}
		}

		/// <summary>
		/// 最終行を削除(C5=Max())
		/// </summary>
		/// <param name="TableName_">TableName名</param>
		private void DELETE_LAST(string TableName_)
		{
			object result = null;
			int _C5 = 0;
			bool tempEvent = this.D.InvokeEvent;
			System.Data.DataRow[] drs = null;

			try
			{
				this.D.InvokeEvent = false;

				// An empty group yields 1. A row is removed only when exactly one row holds the
				// maximum C5.
				result = this.D.T.Tables[TableName_].Compute("MAX(C5)", this.GET_WHERE(TableName_));
				_C5 = result is DBNull ? 1 : (int)result;

				// 行削除
				drs = this.D.T.Tables[TableName_].Select(
						this.GET_WHERE(TableName_) + " AND C5=" + _C5);
				if (drs.Length == 1)
				{
					this.D.T.Tables[TableName_].Rows.Remove(drs[0]);
				}
			}
			catch
			{
			}
			finally
			{
				this.D.InvokeEvent = tempEvent;
			}
		}

		/// <summary>設定行数限界チェック</summary>
		/// <param name="D">D_</param>
		/// <param name="TableName_">新規作成行に該当するTableName_</param>
		/// <returns>設定行数限界なら真</returns>
		public override bool IsMaxDataHantei(DataManager D, string TableName_)
		{
			object result = null;
			bool iUkeToruRiyu01 = false;

			try
			{
				//---------------------------
				// 行数の限界を調べる
				//---------------------------
				result = D.T.Tables[TableName_].Compute("Max(C5)", GET_WHERE(TableName_));
				// True when the highest C5 reaches _MaxData; with no rows it is false. With
				// _MaxData 0 any row counts as the limit.
				iUkeToruRiyu01 = result is DBNull ? false : ((int)result < this._MaxData ? false : true);
			}
			catch
			{
			}

			// With no rows, or if the computation throws, the result is false.
			return iUkeToruRiyu01;
		}

		/// <summary>明細の行が編集された行なら有効な値が入力されていると判定する</summary>
		/// <param name="D">データマネージャー オブジェクト</param>
		/// <param name="ActiveRow_">判定対象のDataRow</param>
		/// <returns>編集された行なら真</returns>
		public override bool IsEnableInputData(
			DataManager D,
			DataRow ActiveRow_)
		{
			bool chkRow = false;
			DB.KSA0102Row KSA0102Row_ = null;
			DB.KSA0103Row KSA0103Row_ = null;
			DB.KSA0202Row KSA0202Row_ = null;

			try
			{
				// A row counts as entered when any listed field differs from its empty value: a
				// string that is not empty, a number that is not zero, or C130 equal to 1. KSA0103
				// leaves out C131–C133, and KSA0202 checks from C110 and leaves out C129. A null
				// row, a table not listed, or a row of a different typed class returns false.
				switch (ActiveRow_.Table.TableName)
				{
					case "KSA0102":
						if ((KSA0102Row_ = ActiveRow_ as DB.KSA0102Row).C101 != string.Empty ||
							KSA0102Row_.C102 != string.Empty ||
							KSA0102Row_.C103 != string.Empty ||
							KSA0102Row_.C104 != string.Empty ||
							KSA0102Row_.C105 != string.Empty ||
							KSA0102Row_.C106 != string.Empty ||
							KSA0102Row_.C107 != 0 ||
							KSA0102Row_.C108 != 0 ||
							KSA0102Row_.C109 != 0 ||
							KSA0102Row_.C110 != string.Empty ||
							KSA0102Row_.C112 != string.Empty ||
							KSA0102Row_.C113 != string.Empty ||
							KSA0102Row_.C114 != string.Empty ||
							KSA0102Row_.C115 != string.Empty ||
							KSA0102Row_.C116 != string.Empty ||
							KSA0102Row_.C117 != string.Empty ||
							KSA0102Row_.C118 != string.Empty ||
							KSA0102Row_.C119 != string.Empty ||
							KSA0102Row_.C120 != string.Empty ||
							KSA0102Row_.C121 != string.Empty ||
							KSA0102Row_.C122 != decimal.Zero ||
							KSA0102Row_.C123 != string.Empty ||
							KSA0102Row_.C125 != 0 ||
							KSA0102Row_.C126 != 0 ||
							KSA0102Row_.C127 != 0 ||
							KSA0102Row_.C128 != decimal.Zero ||
							KSA0102Row_.C129 != string.Empty ||
							KSA0102Row_.C130 == 1 ||
							KSA0102Row_.C131 != string.Empty ||
							KSA0102Row_.C132 != 0 ||
							KSA0102Row_.C133 != string.Empty ||
							KSA0102Row_.C500 != 0)
						{
							chkRow = true;
						}

						break;

					case "KSA0103":
						if ((KSA0103Row_ = ActiveRow_ as DB.KSA0103Row).C101 != string.Empty ||
							KSA0103Row_.C102 != string.Empty ||
							KSA0103Row_.C103 != string.Empty ||
							KSA0103Row_.C104 != string.Empty ||
							KSA0103Row_.C105 != string.Empty ||
							KSA0103Row_.C106 != string.Empty ||
							KSA0103Row_.C107 != 0 ||
							KSA0103Row_.C108 != 0 ||
							KSA0103Row_.C109 != 0 ||
							KSA0103Row_.C110 != string.Empty ||
							KSA0103Row_.C112 != string.Empty ||
							KSA0103Row_.C113 != string.Empty ||
							KSA0103Row_.C114 != string.Empty ||
							KSA0103Row_.C115 != string.Empty ||
							KSA0103Row_.C116 != string.Empty ||
							KSA0103Row_.C117 != string.Empty ||
							KSA0103Row_.C118 != string.Empty ||
							KSA0103Row_.C119 != string.Empty ||
							KSA0103Row_.C120 != string.Empty ||
							KSA0103Row_.C121 != string.Empty ||
							KSA0103Row_.C122 != decimal.Zero ||
							KSA0103Row_.C123 != string.Empty ||
							KSA0103Row_.C125 != 0 ||
							KSA0103Row_.C126 != 0 ||
							KSA0103Row_.C127 != 0 ||
							KSA0103Row_.C128 != decimal.Zero ||
							KSA0103Row_.C129 != string.Empty ||
							KSA0103Row_.C130 == 1 ||
							KSA0103Row_.C500 != 0)
						{
							chkRow = true;
						}

						break;

					case "KSA0202":

						if ((KSA0202Row_ = ActiveRow_ as DB.KSA0202Row).C110 != string.Empty ||
							KSA0202Row_.C112 != string.Empty ||
							KSA0202Row_.C113 != string.Empty ||
							KSA0202Row_.C114 != string.Empty ||
							KSA0202Row_.C115 != string.Empty ||
							KSA0202Row_.C116 != string.Empty ||
							KSA0202Row_.C117 != string.Empty ||
							KSA0202Row_.C118 != string.Empty ||
							KSA0202Row_.C119 != string.Empty ||
							KSA0202Row_.C120 != string.Empty ||
							KSA0202Row_.C121 != string.Empty ||
							KSA0202Row_.C122 != decimal.Zero ||
							KSA0202Row_.C123 != string.Empty ||
							KSA0202Row_.C125 != 0 ||
							KSA0202Row_.C126 != 0 ||
							KSA0202Row_.C127 != 0 ||
							KSA0202Row_.C128 != decimal.Zero ||
							KSA0202Row_.C130 == 1 ||
							KSA0202Row_.C500 != 0)
						{
							chkRow = true;
						}

						break;

					default:
						break;
				}
			}
			catch
			{
			}

			return chkRow;
		}

		/// <summary>
		/// 正しい種類C500に矯正する
		/// </summary>
		/// <param name="Code_">Code_</param>
		/// <param name="fno_">fno_</param>
		/// <returns>正しい種類C500</returns>
		private int DenshiCode(int Code_, string fno_)
		{
			int curectCode = 0;

			try
			{
				// Returns Code_ unchanged only when it is in the list allowed for the field, and 0
				// otherwise. Example: 53 gives 0 for "KSA010_D_3_C500" but 53 for
				// "KSA010_D_2_C500", since only the two _D_2_ fields allow 53 and 54.
				switch (fno_)
				{
					case "KSA010_D_3_C500":
						if (Code_ == 11 || Code_ == 12 || Code_ == 13 || Code_ == 14 || Code_ == 15 || Code_ == 21 ||
							Code_ == 31 || Code_ == 32 || Code_ == 33 || Code_ == 34 || Code_ == 41 || Code_ == 42 ||
							Code_ == 43 || Code_ == 44 || Code_ == 45 || Code_ == 51 || Code_ == 61 || Code_ == 71 ||
							Code_ == 72 || Code_ == 73)
						{
							curectCode = Code_;
						}

						break;

					case "KSA010_D_2_C500":
					case "KSA020_D_2_C500":
						if (Code_ == 11 || Code_ == 12 || Code_ == 13 || Code_ == 14 || Code_ == 15 || Code_ == 21 ||
							Code_ == 31 || Code_ == 32 || Code_ == 33 || Code_ == 34 || Code_ == 41 || Code_ == 42 ||
							Code_ == 43 || Code_ == 44 || Code_ == 45 || Code_ == 51 || Code_ == 53 || Code_ == 54 ||
							Code_ == 61 || Code_ == 71 || Code_ == 72 || Code_ == 73)
						{
							curectCode = Code_;
						}

						break;

					default:
						break;
				}
			}
			catch
			{
			}

			return curectCode;
		}

		/// <summary>
		/// データ行の[貼]に対しての可否判定
		/// </summary>
		/// <param name="rowEditState_">row編集状態クラス</param>
		public override void ChangeRowEditState_IsPaste(ref RowEditState rowEditState_)
		{
			// Pasting is off unless both an active row and a copied row exist. KSA0102 and KSA0103
			// accept each other's rows, KSA0202 accepts only its own, and any other table stays
			// off.
			rowEditState_.IsPaste = false;

			if (this.GetActiveRow() != null && this.copyDataRow != null)
			{
				switch (this.GetActiveRow().Table.TableName)
				{
					case "KSA0102":
					case "KSA0103":
						if (this.copyDataRow.Table.TableName == "KSA0102" ||
							this.copyDataRow.Table.TableName == "KSA0103")
						{
							rowEditState_.IsPaste = true;
						}

						break;

					case "KSA0202":
						if (this.copyDataRow.Table.TableName == "KSA0202")
						{
							rowEditState_.IsPaste = true;
						}

						break;
				}
			}
		}
	}
}
