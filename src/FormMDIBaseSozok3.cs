/*
 * Implements row-level copy, paste, delete, insert and up/down moves on the data tables of a form,
 * with every data change going through the DataManager `D`. `EditCopy` stores a detached snapshot
 * of the active row in `copyDataRow`. `EditPaste` writes that snapshot back into the active row of
 * the same table, skipping excluded columns, and may then extend the table when the paste lands on
 * the last row. Each edit method changes the data first and then calls a matching After* method.
 * That method redraws the other MDI children through the FormMainBase two parents up, calls
 * `StateChange` and puts the cursor back. Most steps swallow exceptions, and `D.InvokeEvent` is
 * saved and restored in finally blocks around data writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;


namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Derived forms add behavior by overriding the empty virtual members here, such as
	/// `Table_Active`, `Table_FormClosing`, `SethScrollBar`, `INSERT_NEW` and `IsEnableInputData`.
	/// </summary>
	public class FormMDIBaseSozok3 :FormDataSelectBase
	{
		/// <summary>
		/// Detached row made by `NewRow`, holding the values copied by `EditCopy`; null means there
		/// is nothing to paste. Its `Table` still points to the source table, which is what the
		/// paste checks compare.
		/// </summary>
		protected System.Data.DataRow copyDataRow;
		private System.ComponentModel.IContainer components;
		/// <summary>貼付除外フィールド</summary>
		protected List<string> NoPasteField = new List<string>();
		/// <summary>取込データの最も大きな値(画面入力番号(VIEWDIX)など)</summary>
		protected int _MaxData = 0;
		
		public FormMDIBaseSozok3() : base()
		{
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one wires `Activated`, `Deactivate` and
		/// `FormClosing`, so the overridable handlers only run on forms built with a DataManager.
		/// </summary>
		public FormMDIBaseSozok3(DataManager D) : base(D)
		{
			this.InitializeComponent();
			this.D = D;
			this.Activated += new System.EventHandler(this.Table_Active);
			this.Deactivate += new System.EventHandler(this.Table_Deactivate);
			this.FormClosing += new FormClosingEventHandler(Table_FormClosing);
		}

		protected virtual void Table_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		protected virtual void Table_Active(object sender, EventArgs e)
		{
		}

		protected void Clear()
		{
			this.copyDataRow = null;
		}

		/// <summary>
		/// Sets the scroll bar position first, then lets the base compute the edit state.
		/// </summary>
		protected override CellEditState ChangeCellEditStateEx()
		{
			//スクロールバー
			this.SethScrollBar();
		
			return base.ChangeCellEditStateEx();
		}

		/// <summary>
		/// 帳表フォームのスクロールバー位置をセットします。
		/// </summary>
		protected virtual void SethScrollBar()
		{
		}

		/// <summary>
		/// Any exception from the redraw is ignored, so entering a cell cannot fail because of a
		/// redraw error.
		/// </summary>
		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);
			try
			{
				this.ReDrawReflesh();
			}
			catch
			{
			}
		}
		
		/// <summary>
		///	帳表フォームのコピー
		/// </summary>
		public virtual void EditCopy(DataManager D, FormMDIBase mdi_)
		{
			// The current `InvokeEvent` setting is saved so the finally block restores it even if
			// the copy throws.
			bool copyEvent = D.InvokeEvent;
			DataRow dr = mdi_.GetActiveRow();
			try
			{
				D.InvokeEvent = false;
				if(dr != null)
				{
					// `NewRow` gives a row with the table's schema that is not added to it, so
					// holding the snapshot leaves the table unchanged. When there is no active
					// row, `copyDataRow` keeps its earlier value.
					copyDataRow = dr.Table.NewRow();
					copyDataRow.ItemArray = (object[])dr.ItemArray.Clone();
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = copyEvent;
			}
		}
		
		/// <summary>
		///	帳表フォームの貼付
		/// </summary>
		public virtual void EditPaste(DataManager D, FormMDIBase mdi_)
		{
			string invokestring = mdi_.GetActiveRow().Table.TableName;
			// This stays empty until the row lookups below succeed. The finally block passes
			// whatever value it then holds to `ForcedInvokeCalculate`.
			string calculateTbl = string.Empty;
			bool pasteevent = D.InvokeEvent;
			
			try
			{
				DataRow finalDataRow = mdi_.GetActiveRow();
				string activeTable = finalDataRow.Table.TableName;
				
				// The target's own `VIEWIDX` is kept here because the column copy below overwrites
				// it with the copied row's index.
				int viewIdx = (int)finalDataRow["VIEWIDX"];
				// Maximum over all rows of the table. For example, rows with `VIEWIDX` 1 to 5 give
				// 5.
				int maxViewIDX = (int)D.T.Tables[activeTable].Compute("MAX(VIEWIDX)", "");

				// Only the first six characters of the table name go to the recalculation. A name
				// shorter than six characters throws here and skips the paste.
				calculateTbl = activeTable.Substring(0, 6);

				D.InvokeEvent = false;

				if(copyDataRow != null)
				{
					// Pasting needs the snapshot to come from a table with the same name and to
					// have the same number of columns. Otherwise nothing is written, but
					// recalculation and redraw still run in finally.
					if ((copyDataRow.Table.TableName == activeTable)
						&& (finalDataRow.ItemArray.Length == copyDataRow.ItemArray.Length))
					{
						foreach (DataColumn dc in copyDataRow.Table.Columns)
						{
							// Auto-increment columns are never overwritten, so the target keeps
							// its own key. Exclusions are matched against the column `Caption`,
							// not the `ColumnName`.
							if (!dc.AutoIncrement)
							{
								if (NoPasteField.IndexOf(dc.Caption) < 0)
								{
									finalDataRow[dc] = copyDataRow[dc];
								}
							}
						}
						// Restores the index saved above, so the pasted row keeps its position.
						finalDataRow["VIEWIDX"] = viewIdx;
						
						if((viewIdx == maxViewIDX) )
						{
							// A _MaxData of 0 means no upper limit is known, so a new blank row
							// is always appended after pasting into the last row. Otherwise a row
							// is appended only while the limit is above the current maximum.
							// Example: limit 10 and max 9 appends row 10; limit 10 and max 10
							// appends nothing.
							if ((_MaxData == 0) || (_MaxData > maxViewIDX))
							{
								D.CreateInitDBRows(activeTable, maxViewIDX + 1);
							}
						}
					}
				}
			}
			catch
			{
				
			}
			finally
			{
				// Restored before recalculating, so the recalculation runs with the caller's event
				// setting.
				D.InvokeEvent = pasteevent;
				// This has its own try, so a failure in recalculation or redraw does not stop
				// `NoPasteField` from being cleared.
				try
				{
					D.ForcedInvokeCalculate(calculateTbl);
					AfterPasteRow(D, mdi_);
				}
				catch
				{
				}

				// Exclusions last for a single paste, so callers must fill `NoPasteField` again
				// before each `EditPaste`.
				NoPasteField.Clear();
			}
		}
		
		/// <summary>
		///	帳表フォームの貼付
		/// </summary>
		public virtual void EditPaste(DataManager D, FormMDIBase mdi_, string FieldNo_, string Where_)
		{
			string invokestring = mdi_.GetActiveRow().Table.TableName;
			string calculateTbl = string.Empty;
			bool pasteevent = D.InvokeEvent;
			
			try
			{
				DataRow finalDataRow = mdi_.GetActiveRow();
				string activeTable = finalDataRow.Table.TableName;
				
				// `FieldNo_` names the numbering column used in place of `VIEWIDX`.
				int fieldNo = (int)finalDataRow[FieldNo_];
				// The maximum covers only rows matching `Where_`. For example, a filter `C1=3`
				// finds the last number within that group, not in the whole table.
				int maxFieldNo = (int)D.T.Tables[activeTable].Compute("MAX(" + FieldNo_ + ")", Where_);
				
				calculateTbl = activeTable.Substring(0, 6);

				D.InvokeEvent = false;

				if(copyDataRow != null)
				{
					if ((copyDataRow.Table.TableName == activeTable)
						&& (finalDataRow.ItemArray.Length == copyDataRow.ItemArray.Length))
					{
						foreach (DataColumn dc in copyDataRow.Table.Columns)
						{
							if (!dc.AutoIncrement)
							{
								if (NoPasteField.IndexOf(dc.Caption) < 0)
								{
									finalDataRow[dc] = copyDataRow[dc];
								}
							}
						}
						// Restores the target row's own number after the copied values have
						// overwritten it.
						finalDataRow[FieldNo_] = fieldNo;

						if ((fieldNo == maxFieldNo))
						{
							// The limit test matches the other overload but compares against
							// `maxFieldNo`. Extending the table is left to `INSERT_NEW`, which
							// does nothing here.
							if ((_MaxData == 0) || (_MaxData > maxFieldNo))
							{
								INSERT_NEW(D, mdi_, activeTable);
							}
						}
					}
				}
			}
			catch
			{
				
			}
			finally
			{
				D.InvokeEvent = pasteevent;
				try
				{
					D.ForcedInvokeCalculate(calculateTbl);
					AfterPasteRow(D, mdi_);
				}
				catch
				{
				}

				NoPasteField.Clear();
			}
		}

		public virtual void INSERT_NEW(DataManager D, FormMDIBase mdi_, string TableName_)
		{

		}

		/// <summary>
		/// 帳表貼付後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterPasteRow(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				// Looks two controls up. Only when that control is a FormMainBase are all MDI
				// children redrawn.
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				mdi_.StateChange();
				// After `StateChange`, the cursor is moved to the field and row that are then
				// active.
				mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}

		/// <summary>
		///	帳表フォームの行削除
		/// </summary>
		public virtual void EditDelete(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				string invokestring = mdi_.GetActiveRow().Table.TableName;

				// The row index is read before the delete so `AfterDeleteRow` can return the
				// cursor near the same position.
				int index = mdi_.GetActiveRowIndex();
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Delete);

				AfterDeleteRow(D, mdi_, index);
			}
			catch
			{
			}
		}
		/// <summary>
		///	帳表フォームの行削除
		/// </summary>
		public virtual void EditDelete(DataManager D, FormMDIBase mdi_, ConfigManager Config_)
		{
			try
			{
				int index = mdi_.GetActiveRowIndex();
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Delete);

				AfterDeleteRow(D, mdi_, index);
			}
			catch
			{
			}
		}

		/// <summary>
		///	帳表フォームの行削除
		/// </summary>
		public virtual void EditDelete(DataManager D, FormMDIBase mdi_, ConfigManager Config_, int RowsCount_)
		{
			string invokestring = mdi_.GetActiveRow().Table.TableName;
			try
			{
				int index = mdi_.GetActiveRowIndex();
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Delete);

				// After the delete, `CreateInitDBRows` is called with the caller's row count, then
				// the table group is recalculated using the first six characters of its name.
				D.CreateInitDBRows(invokestring, RowsCount_);

				D.ForcedInvokeCalculate(invokestring.Substring(0, 6));

				AfterDeleteRow(D, mdi_, index);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 帳表行削除後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterDeleteRow(DataManager D, FormMDIBase mdi_, int Index_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				if (mdi_.Row is Rows)
				{
					// Clamps the target index to the rows left. With 5 rows and index 5 it becomes
					// 4, and with 0 or 1 rows it becomes 0.
					if ((mdi_.Row as Rows).DataRows.Length <= 1)
					{
						Index_ = 0;
					}
					else if ((mdi_.Row as Rows).DataRows.Length <= Index_)
					{
						Index_ = (mdi_.Row as Rows).DataRows.Length - 1;
					}
				}
				// The cursor moves twice: first to the clamped index, then, after `StateChange`,
				// to whatever row is active at that point.
				mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), Index_);
				mdi_.StateChange();
				mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}

		/// <summary>
		/// 帳表行削除後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterDeleteRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				if (mdi_.Row is Rows)
				{
					if ((mdi_.Row as Rows).DataRows.Length <= 1)
					{
						Index_ = 0;
					}
					else if ((mdi_.Row as Rows).DataRows.Length <= Index_)
					{
						Index_ = (mdi_.Row as Rows).DataRows.Length - 1;
					}
				}
				// Same clamping as the other overload, but the cursor moves within
				// `TargetRowList_.meisai` to `FieldNo_`.
				TargetRowList_.meisai.MoveFieldNo(FieldNo_, Index_);
				mdi_.StateChange();
				TargetRowList_.meisai.MoveFieldNo(FieldNo_, mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}
		
		/// <summary>
		///	帳表フォームの行上移動
		/// </summary>
		public virtual void EditUp(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Up);
				AfterUpRow(D, mdi_);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 帳表行上移動後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterUpRow(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				// With paging on and the cursor on the first row of a page, moving up goes to the
				// previous page at position `MaxMeisaiCount - 1`. With 10 rows per page that is
				// position 9. Without paging the cursor stays on row 0.
				if (mdi_.GetIsPageChange())
				{
					if (mdi_.GetActiveRowIndex() - 1 >= 0)
					{
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
					}
					else
					{
						(mdi_.Row as Rows).PrevPageChange((mdi_.Row as Rows).MaxMeisaiCount - 1);
					}
				}
				else 
				{
					if (mdi_.GetActiveRowIndex() - 1 >= 0)
					{
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() - 1);
					}
				}
				mdi_.StateChange();
				mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}

		/// <summary>
		/// 帳表行上移動後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterUpRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				if (mdi_.GetIsPageChange())
				{
					// This overload moves within `TargetRowList_.meisai` and uses `Index_` instead
					// of the active row index in the paging branch.
					if (Index_ - 1 >= 0)
					{
						TargetRowList_.meisai.MoveFieldNo(FieldNo_, Index_ - 1);
					}
					else
					{
						(mdi_.Row as Rows).PrevPageChange((mdi_.Row as Rows).MaxMeisaiCount - 1);
					}
				}
				else 
				{
					if (mdi_.GetActiveRowIndex() - 1 >= 0)
					{
						TargetRowList_.meisai.MoveFieldNo(FieldNo_, Index_ - 1);
					}
				}
				mdi_.StateChange();
				TargetRowList_.meisai.MoveFieldNo(FieldNo_, mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}
		
		/// <summary>
		///	帳表フォームの行下移動
		/// </summary>
		public virtual void EditDown(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Down);
				AfterDownRow(D, mdi_);
			}
			catch
			{
			}
		}
		/// <summary>
		/// 帳表行下移動後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterDownRow(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				if (mdi_.GetIsPageChange())
				{
					// Moves down while a next row exists. With 10 rows and the cursor on row 9,
					// paging moves to the next page, and without paging the cursor stays put.
					if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
					{
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
					}
					else
					{
						mdi_.NextPageChange();
					}
				}
				else 
				{
					if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
					{
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
					}
				}
				mdi_.StateChange();
				mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}
		/// <summary>
		/// 帳表行下移動後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterDownRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				if (mdi_.GetIsPageChange())
				{
					// Steps use `mdi_.MoveFieldNo` with `FieldNo_`; only the final positioning
					// goes through `TargetRowList_.meisai`.
					if (Index_ + 1 < (mdi_.Row as Rows).DataRows.Length)
					{
						mdi_.MoveFieldNo(FieldNo_, Index_ + 1);
					}
					else
					{
						mdi_.NextPageChange();
					}
				}
				else 
				{
					if (mdi_.GetActiveRowIndex() + 1 < (mdi_.Row as Rows).DataRows.Length)
					{
						mdi_.MoveFieldNo(FieldNo_, Index_ + 1);
					}
				}
				mdi_.StateChange();
				TargetRowList_.meisai.MoveFieldNo(FieldNo_, mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}

		protected virtual void UPDOWN_CHANGE_AFTER(DataManager D, RowList ActiveRowList_, string ID_, bool IsUP_)
		{
			// Takes two neighbouring rows: when `IsUP_`, the active row and the one after it,
			// otherwise the one before it and the active row. For each, it looks up the `SZAIRI1`
			// row for its `C1` and `ID_` and copies `C10` into `C102`. An index out of range
			// throws, and nothing is updated.
			bool Event = D.InvokeEvent;
			DataRow KeyRow = null;
			DataRow KeyRow1 = null;
			DB.SZAIRI1Row r = null;
			DB.SZAIRI1Row r1 = null;
			try
			{
				if (IsUP_)
				{
					KeyRow = GetActiveRow();
					// Indexes use this form's active row index, not that of another form.
					KeyRow1 = ActiveRowList_.DataRows[GetActiveRowIndex() + 1];
				}
				else
				{
					KeyRow = ActiveRowList_.DataRows[GetActiveRowIndex() - 1];
					KeyRow1 = GetActiveRow();
				}
				if (KeyRow != null)
				{
					r = CalculateCommon.IsSZAIRI1Row(D, (int)KeyRow["C1"], ID_, false);
					if (r != null)
					{
						try
						{
							D.InvokeEvent = false;
							// Writes only when the value differs, with `InvokeEvent` off just for
							// this write.
							if (r.C102 != (int)KeyRow["C10"])
							{
								r.C102 = (int)KeyRow["C10"];
							}
						}
						catch
						{
						}
						finally
						{
							D.InvokeEvent = Event;
						}
					}
				}
				if (KeyRow1 != null)
				{
					r1 = CalculateCommon.IsSZAIRI1Row(D, (int)KeyRow1["C1"], ID_, false);
					if (r1 != null)
					{
						try
						{
							D.InvokeEvent = false;
							if (r1.C102 != (int)KeyRow1["C10"])
							{
								r1.C102 = (int)KeyRow1["C10"];
							}
						}
						catch
						{
						}
						finally
						{
							D.InvokeEvent = Event;
						}
					}
				}

			}
			catch
			{
			}
			finally
			{
				// The list is refreshed whether or not the updates succeeded.
				ActiveRowList_.Refresh();
			}
		}

		public virtual void EditInsert(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Insert);
				AfterInsertRow(D, mdi_);
			}
			catch
			{
			}

		}
		/// <summary>
		///	帳表フォームの行挿入
		/// </summary>
		public virtual void EditInsert(DataManager D, FormMDIBase mdi_, DataRow FinalRow_)
		{
			// If deleting `FinalRow_` throws, the insert is not attempted.
			try
			{
				//DBバッファのFinalRowを削除
				D.DBRowEdit(FinalRow_, DBEditType.Delete);
				//当該行にインサート
				D.DBRowEdit(mdi_.GetActiveRow(), DBEditType.Insert);
				AfterInsertRow(D, mdi_);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 帳表行挿入後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterInsertRow(DataManager D, FormMDIBase mdi_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				mdi_.StateChange();
				mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
			}
			catch
			{
			}
		}
		/// <summary>
		/// 帳表行挿入後の処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		protected void AfterInsertRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_)
		{
			try
			{
				if (((Control)mdi_).Parent.Parent is FormMainBase)
				{
					(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
				}
				mdi_.StateChange();
				// This overload places the cursor directly at `FieldNo_` and `Index_` on `mdi_`;
				// `TargetRowList_` is not used.
				mdi_.MoveFieldNo(FieldNo_, Index_);
			}
			catch
			{
			}
		}

		/// <summary>
		/// 行入力を可能かどうかを判定します
		/// </summary>
		/// <param name="D"></param>
		/// <returns></returns>
		public virtual bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
		{
			// Always false here; subclasses decide when a row can be entered.
			return false;
		}
		
		/// <summary>
		///	データがいっぱいか判定します。
		///	（Where選択不可）
		/// </summary>
		public virtual bool IsMaxDataHantei(DataManager D, string TableName_)
		{
			object InView = null;
			bool b = false;
			try
			{
				InView = D.T.Tables[TableName_].Compute("COUNT(VIEWIDX)", string.Empty);
				// The table counts as full only when the number of non-null VIEWIDX values equals
				// _MaxData exactly. With a _MaxData of 0, an empty table counts as full.
				b = (InView is DBNull ? false : (int)InView == _MaxData) ? true : false;
			}
			catch
			{
			}
			return b;
		}
		/// <summary>
		///	データがいっぱいか判定します。
		///	（Where可）
		/// </summary>
		public virtual bool IsMaxDataHantei(DataManager D, string TableName_, string Where_)
		{
			object InView = null;
			bool b = false;
			try
			{
				// Same test as the overload above, counting only rows that match `Where_`. An
				// invalid filter throws, and the method returns false.
				InView = D.T.Tables[TableName_].Compute("COUNT(VIEWIDX)", Where_);
				b = (InView is DBNull ? false : (int)InView == _MaxData) ? true : false;
			}
			catch
			{
			}
			return b;
		}

        /// <summary>
        /// 最終行を判定します。
        /// </summary>
        public DataRow IsFinalDataRow(DataManager D, string TableName_)
        {
            object o = null;
            DataRow[] dr = null;
            DataRow ret = null;
            int MaxViewIDX = 0;
            try
            {
                // An empty table gives DBNull, which becomes 0. The select then finds nothing and
                // null is returned, unless a row has `VIEWIDX` 0.
                o = D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", string.Empty);
                MaxViewIDX = o is DBNull ? 0 : (int)o;
                dr = D.T.Tables[TableName_].Select("VIEWIDX=" + MaxViewIDX, string.Empty);
                if (dr.Length != 0)
                {
                    // When several rows share the highest index, the first one returned by
                    // `Select` is used.
                    ret = dr[0];
                }
            }
            catch
            {
            }
            return ret;
        }

		/// <summary>
		///	最終行を判定します。
		///	Whereは比較演算子(‘２’とか、Like等)を含んだ式でも渡して下さい。
		///	メソッド内でVIEWIDX=　の部分は自動で生成させます。
		/// </summary>
		public DataRow IsFinalDataRow(DataManager D, string TableName_, string Where_)
		{
			object o = null;
			DataRow[] dr = null;
			DataRow ret = null;
			int MaxViewIDX = 0;
			try
			{
				o = D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", Where_);
				MaxViewIDX = o is DBNull ? 0 : (int)o;
				// `Where_` is joined after the index test. For example, a maximum of 7 and `C1=3`
				// select with `VIEWIDX=7 AND C1=3`.
				dr = D.T.Tables[TableName_].Select("VIEWIDX=" + MaxViewIDX + " AND " + Where_, string.Empty);
				if (dr.Length != 0)
				{
					ret = dr[0];
				}
			}
			catch
			{
			}
			return ret;
		}

		public DataRow IsFinalDataRow(DataManager D, string TableName_, string FieldName_, string Where_)
		{
			object o = null;
			DataRow[] dr = null;
			DataRow ret = null;
			int MaxValue = 0;
			try
			{
				o = D.T.Tables[TableName_].Compute("MAX(" + FieldName_ + ")", Where_);
				MaxValue = o is DBNull ? 0 : (int)o;
				// Same approach as above, using any integer column `FieldName_`, with the filter
				// placed before the field test.
				dr = D.T.Tables[TableName_].Select(Where_ + " AND " + FieldName_ + "=" + MaxValue);
				if (dr.Length != 0)
				{
					ret = dr[0];
				}
			}
			catch
			{
			}
			return ret;
		}

		public int IsCOUNTVIEWIDX(DataManager D, string TableName_, string Where_)
		{
			object o = null;
			int MaxViewIDX = 0;
			try
			{
				// Counts rows matching `Where_` whose `VIEWIDX` is not null; 0 is returned on
				// error.
				o = D.T.Tables[TableName_].Compute("COUNT(VIEWIDX)", Where_);
				MaxViewIDX = o is DBNull ? 0 : (int)o;
			}
			catch
			{
			}
			return MaxViewIDX;
		}

		/// <summary>
		/// RowEditStateインスタンスにIsPasteプロパティの値を設定します。
		/// </summary>
		/// <param name="rowEditState_"></param>
		public void ChangeRowEditState_IsPaste(ref RowEditState rowEditState_)
		{
			// Reset first so a stale true never remains. This uses the same table-name and
			// column-count test as `EditPaste`.
			rowEditState_.IsPaste = false;
			if ((this.GetActiveRow() != null) && (this.copyDataRow != null))
			{
				if ((this.copyDataRow.Table.TableName == this.GetActiveRow().Table.TableName)
					&& (this.GetActiveRow().ItemArray.Length == this.copyDataRow.ItemArray.Length))
				{
					rowEditState_.IsPaste = true;
				}
			}
		}
		/// <summary>
		/// CellEditStateインスタンスにIsPasteプロパティの値を設定します。
		/// </summary>
		/// <param name="cellEditState_"></param>
		public void ChangeCellEditState_IsPaste(ref CellEditState cellEditState_)
		{
			// Same test as for the row state, applied to the cell edit state.
			cellEditState_.IsPaste = false;
			if ((this.GetActiveRow() != null) && (this.copyDataRow != null))
			{
				if ((this.copyDataRow.Table.TableName == this.GetActiveRow().Table.TableName)
					&& (this.GetActiveRow().ItemArray.Length == this.copyDataRow.ItemArray.Length))
				{
					cellEditState_.IsPaste = true;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Text = "FormMDIBaseSozok2";
		}
	}
}
