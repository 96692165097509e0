/*
 * Shows one list of SZAIRI1 rows on each of eight tabs: tab index i shows rows whose C2 is i+1,
 * sorted by C3, and only rows with C213<>0 while the all-check flag _AllChaeckFlg is on. The
 * buttonList2x buttons open modal sub forms through FormMain to edit shared or decedent details.
 * Those sub forms work on WKYOIK1 or WZAKYO1 work tables. Their results are posted back, then
 * CalculateMain.ExecuteSZAIRI and ExecuteSZASUM recalculate, and AfterReDrawActive puts the caret
 * back. The static SozokCommonCls._FormMDIBaseSozokSubForm holds the open sub form only while its
 * dialog runs. onButtonClickBefore and onButtonClickAfter wrap every button click, and isAllCheck
 * stops checkbox events from running again while the checkboxes are being set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win.UltraWinTabControl;

namespace Hand.Fendevio.Sozok37
{
	public partial class Table_SZAIRI : FormMDIBaseSozokNeedCheck1
	{
		/// <summary>
		/// Opens the shared bulk-input sub form. Only a DialogResult of OK posts the WKYOIK work
		/// table, recalculates the flagged rows and takes the sub form's IsCheck as the new filter
		/// state. Both work tables are cleared before the dialog and again in finally, so rows from
		/// one run cannot reach the next.
		/// </summary>
		private void buttonList21_onKyoIkkatuClick(object sender, EventArgs e)
		{
			string text = string.Empty;
			int num = 0;
			bool isCheck = false;
			try
			{
				LeaveCell();
				// With an empty list the caret target stays an empty field name and row 0 when it
				// is passed to AfterReDrawActive.
				if (IsActiveRowList.DataRows.Length != 0)
				{
					text = GetActiveFldNo();
					num = IsActiveCurrentRowNum;
				}
				// When the form is not hosted two levels below a FormMain, nothing runs here
				// except the cleanup in finally.
				if (base.Parent.Parent is FormMain)
				{
					_FormType = CalculateSZAIRI.FormType.共有一括入力;
					base.D["X_ACTIVEFORMNAME"].S = "WKYOIK_SHINK";
					CalculateDefault.Clear_WKYOIK1(base.D);
					CalculateDefault.Clear_WZAKYO1(base.D);
					((FormMain)base.MdiParent).IsShowSubForm = true;
					SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)base.Parent.Parent).MakeSubMdiBase("SZAIKA", "SHINK", "財産リスト-共有一括入力");
					CalculateDefault.MakeWorkTable_WKYOIK1(base.D);
					// ShowDialog blocks until the sub form closes, so DialogResult is read only
					// after the user is done.
					SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
					if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult == DialogResult.OK)
					{
						Cursor = Cursors.WaitCursor;
						try
						{
							// The order matters: posting comes before recalculation, the check
							// state is applied before the list is redrawn, and the caret is
							// restored last, on the redrawn rows.
							CalculateDefaultToTable.WKYOIK_POST(base.D);
							onKyoIkkatu_AfterCalculate();
							// This cast assumes the sub form is a Table_SZAIKA; if it is not, the
							// exception is swallowed and the redraw and caret restore are skipped.
							isCheck = ((Table_SZAIKA)SozokCommonCls._FormMDIBaseSozokSubForm).IsCheck;
							AllCheckOnOff(isCheck);
							IsActiveRowList.ReDraw();
							AfterReDrawActive(text, num, isCheck);
						}
						finally
						{
							Cursor = Cursors.Default;
							// Runs even when posting throws; onButtonClickAfter copies the 3 into
							// CalculateMain.IsCalculateGroup only if that value is 0 by then.
							_CalculateGroup = 3;
						}
					}
				}
			}
			catch
			{
			}
			finally
			{
				((FormMain)base.MdiParent).IsShowSubForm = false;
				// The static reference and the IsShowSubForm flag are reset on every exit path,
				// including early exceptions.
				SozokCommonCls._FormMDIBaseSozokSubForm = null;
				CalculateDefault.Clear_WKYOIK1(base.D);
				CalculateDefault.Clear_WZAKYO1(base.D);
			}
		}

		/// <summary>
		/// Recalculates each WKYOIK1 row whose C4 is 1, keyed by its C1, and then runs the totals
		/// once. An exception on any row ends the loop and also skips ExecuteSZASUM.
		/// </summary>
		private void onKyoIkkatu_AfterCalculate()
		{
			DataRow[] array = null;
			DB.WKYOIK1Row wKYOIK1Row = null;
			try
			{
				array = ((DB)base.D.T).WKYOIK1.Select("C4=1");
				foreach (DataRow dataRow in array)
				{
					wKYOIK1Row = dataRow as DB.WKYOIK1Row;
					CalculateMain.ExecuteSZAIRI(base.D, wKYOIK1Row.C1);
				}
				CalculateMain.ExecuteSZASUM(base.D);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Puts the caret back after a redraw. If IsCheck_ is true, it goes to the first field of
		/// the selected tab at row 0 and the editor is detached. Otherwise the field is kept,
		/// except that C151, C153 and C155 are changed to C120.
		/// </summary>
		private void AfterReDrawActive(string ActiveField_, int idx_, bool IsCheck_)
		{
			string text = ActiveField_;
			int num = idx_;
			try
			{
				if (IsActiveRowList.DataRows.Length != 0)
				{
					if (IsCheck_)
					{
						text = GetFirstFieldNo(ultraTabControl1.SelectedTab.Index);
						num = 0;
						IsActiveRowList.Refresh();
						base.Row.Editor = null;
					}
					else if (text != string.Empty && (text == "SZAIRI_D_1_C151" || text == "SZAIRI_D_1_C153" || text == "SZAIRI_D_1_C155"))
					{
						text = "SZAIRI_D_1_C120";
					}
					// On tab 6 the search starts at num and stops at the first row whose F2 is
					// false. For example, with num=2 and F2 true on rows 2 and 3 but false on row
					// 4, the caret lands on row 4. If no row qualifies, the caret does not move.
					if (ultraTabControl1.SelectedTab.Index == 6)
					{
						for (int i = num; i < IsActiveRowList.meisai.DataRows.Length; i++)
						{
							if (!(bool)IsActiveRowList.meisai.DataRows[i]["F2"])
							{
								IsActiveRowList.meisai.MoveFieldNo(text, i);
								break;
							}
						}
					}
					else
					{
						IsActiveRowList.meisai.MoveFieldNo(text, num);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the shared-division sub form (tab 7 uses a different title) for the current row's
		/// IsC1. The condition string from HanteiJyoken goes into both the work table and the sub
		/// form. Posting runs whenever the data is not read-only, whatever the dialog result.
		/// </summary>
		private void buttonList21_onKyoyuClick(object sender, EventArgs e)
		{
			string text = string.Empty;
			int num = 0;
			try
			{
				if (IsActiveRowList.DataRows.Length == 0)
				{
					return;
				}
				if (IsActiveRowList.DataRows.Length != 0)
				{
					text = GetActiveFldNo();
					num = IsActiveCurrentRowNum;
				}
				if (base.Parent.Parent is FormMain)
				{
					_FormType = CalculateSZAIRI.FormType.共有分割財産;
					base.D["X_ACTIVEFORMNAME"].S = "WZAKYO_SHINK";
					string text2 = CalculateCommon.HanteiJyoken(base.D, IsC1);
					CalculateDefault.MakeWorkTable_WZAKYO1(base.D, IsC1, text2);
					((FormMain)base.MdiParent).IsShowSubForm = true;
					SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)base.Parent.Parent).MakeSubMdiBase("SZAKYO", "SHINK", (ultraTabControl1.SelectedTab.Index == 7) ? "財産リスト-代償財産" : "財産リスト-共有分割財産");
					if (SozokCommonCls._FormMDIBaseSozokSubForm is Table_SZAKYO)
					{
						((Table_SZAKYO)SozokCommonCls._FormMDIBaseSozokSubForm).IsC1 = IsC1;
					}
					if (SozokCommonCls._FormMDIBaseSozokSubForm is Table_SZAKYO)
					{
						((Table_SZAKYO)SozokCommonCls._FormMDIBaseSozokSubForm).IsJyoken = text2;
					}
					SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
					if (!base.D.IsReadOnly)
					{
						// Reads IsC1 and IsJyoken back from the sub form as they are after it
						// closes. If the sub form is not a Table_SZAKYO, the cast throws and
						// ReDraw and the caret restore are skipped.
						CalculateDefaultToTable.WZAKYO1_TO_SZAKYO1_POST(base.D, ((Table_SZAKYO)SozokCommonCls._FormMDIBaseSozokSubForm).IsC1, ((Table_SZAKYO)SozokCommonCls._FormMDIBaseSozokSubForm).IsJyoken);
						// Only the current row's C1 is recalculated before the totals are run.
						CalculateMain.ExecuteSZAIRI(base.D, IsC1);
						CalculateMain.ExecuteSZASUM(base.D);
					}
					ReDraw();
					AfterReDrawActive(text, num, checkBox1.Checked);
				}
			}
			catch
			{
			}
			finally
			{
				((FormMain)base.MdiParent).IsShowSubForm = false;
				SozokCommonCls._FormMDIBaseSozokSubForm = null;
			}
		}

		/// <summary>
		/// Runs before every button: it saves CalculateMain's group and DB name, commits the active
		/// cell and refreshes the button list's IsC1 and IsDataRow, so the handler works on the row
		/// under the caret.
		/// </summary>
		private void buttonList21_onButtonClickBefore(object sender, EventArgs e)
		{
			_CalculateGroup = CalculateMain.IsCalculateGroup;
			_CalculateDBName = CalculateMain.IsCalculateDBName;
			LeaveCell();
			IsDataSet();
		}

		/// <summary>
		/// Runs after every button. It switches the form type and active form name back to the
		/// list. It restores the saved group and DB name only where a handler left them at 0 or
		/// empty. It shows FormMain's recalculation button when a group is still pending.
		/// </summary>
		private void buttonList21_onButtonClickAfter(object sender, EventArgs e)
		{
			try
			{
				_FormType = CalculateSZAIRI.FormType.財産リスト;
				base.D["X_ACTIVEFORMNAME"].S = "SZAIRI_SHINK";
				((FormMain)base.Parent.Parent).ChangeMenuList(true);
				if (CalculateMain.IsCalculateGroup == 0)
				{
					CalculateMain.IsCalculateGroup = _CalculateGroup;
				}
				if (CalculateMain.IsCalculateDBName == string.Empty)
				{
					CalculateMain.IsCalculateDBName = _CalculateDBName;
				}
				StateChange();
				if (CalculateMain.IsCalculateGroup != 0 && !((FormMain)base.Parent.Parent).Is再計算ボタンVisible)
				{
					((FormMain)base.Parent.Parent).Is再計算ボタンVisible = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the decedent-share sub form. Tab 0 uses the SZAHST form and every other tab uses
		/// SZAHIS, and IsC1 is handed over only to a Table_SZAHIS. Results are posted and
		/// recalculated unless the data is read-only.
		/// </summary>
		private void buttonList21_onHisozokClick(object sender, EventArgs e)
		{
			string text = string.Empty;
			int num = 0;
			try
			{
				if (IsActiveRowList.DataRows.Length == 0)
				{
					return;
				}
				if (IsActiveRowList.DataRows.Length != 0)
				{
					text = GetActiveFldNo();
					num = IsActiveCurrentRowNum;
				}
				if (base.Parent.Parent is FormMain)
				{
					_FormType = CalculateSZAIRI.FormType.被相続人;
					base.D["X_ACTIVEFORMNAME"].SS = "HISOZK_SHINK";
					((FormMain)base.MdiParent).IsShowSubForm = true;
					if (ultraTabControl1.SelectedTab.Index == 0)
					{
						SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)base.Parent.Parent).MakeSubMdiBase("SZAHST", "SHINK", "財産リスト-被相続人の持分");
					}
					else
					{
						SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)base.Parent.Parent).MakeSubMdiBase("SZAHIS", "SHINK", "財産リスト-被相続人の持分");
					}
					if (SozokCommonCls._FormMDIBaseSozokSubForm is Table_SZAHIS)
					{
						((Table_SZAHIS)SozokCommonCls._FormMDIBaseSozokSubForm).IsC1 = IsC1;
					}
					SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
					if (!base.D.IsReadOnly)
					{
						CalculateDefaultToTable.HISOZOK_POST(base.D);
						CalculateMain.ExecuteSZAIRI(base.D, IsC1);
						CalculateMain.ExecuteSZASUM(base.D);
					}
					// Here the active list is only refreshed, not reloaded with ReDraw as the
					// shared-division handler does.
					IsActiveRowList.Refresh();
					AfterReDrawActive(text, num, checkBox1.Checked);
				}
			}
			catch
			{
			}
			finally
			{
				((FormMain)base.MdiParent).IsShowSubForm = false;
				SozokCommonCls._FormMDIBaseSozokSubForm = null;
			}
		}

		/// <summary>
		/// Event wiring runs before the first load of all eight lists. After that, every button
		/// list gets the same data manager D.
		/// </summary>
		private void Table_SZAIRI_Load(object sender, EventArgs e)
		{
			try
			{
				_AllChaeckFlg = false;
				EventSetting();
				AllDBReDraw();
				buttonList21.IsDataManager = base.D;
				buttonList22.IsDataManager = base.D;
				buttonList23.IsDataManager = base.D;
				buttonList24.IsDataManager = base.D;
				buttonList25.IsDataManager = base.D;
				buttonList26.IsDataManager = base.D;
				buttonList27.IsDataManager = base.D;
				buttonList28.IsDataManager = base.D;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reloads only the selected tab's list. For example, tab 3 with the filter on selects
		/// "C2=4 AND C213&lt;&gt;0" sorted by C3. An index outside 0 to 7 changes nothing.
		/// </summary>
		public void RowReDraw()
		{
			string text = (_AllChaeckFlg ? " AND C213<>0" : string.Empty);
			try
			{
				switch (ultraTabControl1.SelectedTab.Index)
				{
				case 0:
					rowList1.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=1" + text, "C3");
					rowList1.ReDraw();
					break;
				case 1:
					rowList2.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=2" + text, "C3");
					rowList2.ReDraw();
					break;
				case 2:
					rowList3.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=3" + text, "C3");
					rowList3.ReDraw();
					break;
				case 3:
					rowList4.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=4" + text, "C3");
					rowList4.ReDraw();
					break;
				case 4:
					rowList5.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=5" + text, "C3");
					rowList5.ReDraw();
					break;
				case 5:
					rowList6.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=6" + text, "C3");
					rowList6.ReDraw();
					break;
				case 6:
					rowList7.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=7" + text, "C3");
					rowList7.ReDraw();
					break;
				case 7:
					rowList8.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=8" + text, "C3");
					rowList8.ReDraw();
					break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// While an all-calculation is pending and this form is the active MDI child, the schema
		/// check pane is called with both flags false before the reload. IsAllCalc is then cleared,
		/// so later redraws skip that step.
		/// </summary>
		public override void DBReDraw()
		{
			if (CalculateSZAIRI.IsAllCalc && base.MdiParent is FormMain && ((FormMain)base.MdiParent).ActiveMdiChild is Table_SZAIRI)
			{
				((FormMain)base.MdiParent).SchemaCheckPaneForceOpenClose(base.Name, false, false);
			}
			AllDBReDraw();
			CalculateSZAIRI.IsAllCalc = false;
		}

		/// <summary>
		/// Reloads all eight lists. The active row and field are captured before the DataRows are
		/// replaced, so the caret can go back to the same row index afterwards.
		/// </summary>
		private void AllDBReDraw()
		{
			int activeRowIndex = GetActiveRowIndex();
			string activeFldNo = GetActiveFldNo();
			string text = (_AllChaeckFlg ? " AND C213<>0" : string.Empty);
			try
			{
				// After an all-calculation the editor is detached and every editor control is
				// hidden before the rows are swapped.
				if (IsAllCalculateAfterReDraw)
				{
					base.Row.Editor = null;
					if (IsActiveComboBox.Visible)
					{
						IsActiveComboBox.Visible = false;
					}
					if (IsActiveTextBox.Visible)
					{
						IsActiveTextBox.Visible = false;
					}
					if (IsActiveCheckBox.Visible)
					{
						IsActiveCheckBox.Visible = false;
					}
				}
				rowList1.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=1" + text, "C3");
				rowList2.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=2" + text, "C3");
				rowList3.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=3" + text, "C3");
				rowList4.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=4" + text, "C3");
				rowList5.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=5" + text, "C3");
				rowList6.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=6" + text, "C3");
				rowList7.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=7" + text, "C3");
				rowList8.DataRows = ((DB)base.D.T).SZAIRI1.Select("C2=8" + text, "C3");
			}
			finally
			{
				// An empty active list leaves no row for an editor, so all editor controls are
				// hidden.
				if (IsActiveRowList.DataRows.Length == 0)
				{
					if (IsActiveComboBox.Visible)
					{
						IsActiveComboBox.Visible = false;
					}
					if (IsActiveTextBox.Visible)
					{
						IsActiveTextBox.Visible = false;
					}
					if (IsActiveCheckBox.Visible)
					{
						IsActiveCheckBox.Visible = false;
					}
				}
				else if (IsAllCalculateAfterReDraw)
				{
					try
					{
						// If filtering leaves fewer rows than the saved index, this lookup throws,
						// the inner catch swallows it, and the caret stays where it is.
						DB.SZAIRI1Row sZAIRI1Row = IsActiveRowList.meisai.DataRows[activeRowIndex] as DB.SZAIRI1Row;
						activeFldNo = IsNoChangeHantei(sZAIRI1Row, activeFldNo);
						// A caret on C131 is moved to C117, and the list is refreshed first.
						if (activeFldNo == "SZAIRI_D_1_C131")
						{
							activeFldNo = "SZAIRI_D_1_C117";
							IsActiveRowList.Refresh();
						}
						IsActiveRowList.meisai.MoveFieldNo(activeFldNo, activeRowIndex);
					}
					catch
					{
					}
				}
			}
		}

		/// <summary>
		/// Chooses the field the caret may return to. For an F2 row, the field becomes C111 when
		/// the row's A_ flag byte for that column is 1. Otherwise the field becomes IsFirstFieldNo
		/// when F1 is set, C201 or C401 is 1, or C154 is 共有財産 and the A_ flag is 1. Example: F2
		/// false and C201=1 gives the first field whatever the column. An F2 row whose flag is not
		/// 1 keeps its field without the other checks.
		/// </summary>
		private string IsNoChangeHantei(DB.SZAIRI1Row SZAIRI1Row_, string ActiveCellName_)
		{
			if (SZAIRI1Row_.F2)
			{
				if ((byte)SZAIRI1Row_["A_" + Utility.GetColumnName(ActiveCellName_)] == 1)
				{
					return "SZAIRI_D_1_C111";
				}
			}
			else if (SZAIRI1Row_.F1 || SZAIRI1Row_.C201 == 1 || SZAIRI1Row_.C401 == 1 || (SZAIRI1Row_.C154 == "共有財産" && (byte)SZAIRI1Row_["A_" + Utility.GetColumnName(ActiveCellName_)] == 1))
			{
				return IsFirstFieldNo;
			}
			return ActiveCellName_;
		}

		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			// AllCheckOnOff sets this checkbox from code; isAllCheck stops that change from
			// running AllCheckOnOff again.
			if (!isAllCheck)
			{
				LeaveCell();
				AllCheckOnOff((sender as CheckBox).Checked);
			}
		}

		/// <summary>
		/// Sets the toolbar state from the base result. With an empty list or the filter on, all
		/// eight editing actions are disabled. Otherwise only paste, delete and copy are taken from
		/// this form's properties. IsDataSet runs first so the button lists match the current row,
		/// and on an exception the base result is returned.
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			RowEditState result = base.ChangeRowEditStateEx();
			try
			{
				IsDataSet();
				if (IsActiveRowList.DataRows.Length == 0 || _AllChaeckFlg)
				{
					result.IsLength = false;
					result.IsSide = false;
					result.IsTop = false;
					result.IsBottom = false;
					result.IsDelete = false;
					result.IsInsert = false;
					result.IsCopy = false;
					result.IsPaste = false;
					return result;
				}
				result.IsPaste = IsEnablePasteButton;
				result.IsDelete = IsEnableDeleteButton;
				result.IsCopy = IsEnableCopyButton;
				return result;
			}
			catch
			{
				return result;
			}
		}

		/// <summary>
		/// Applies one filter state to every tab's checkbox, reloads through DBReDraw and then
		/// places the caret. isAllCheck is cleared only at the very end, so the checkbox events
		/// raised here do nothing.
		/// </summary>
		private void AllCheckOnOff(bool Check_)
		{
			bool flag = false;
			isAllCheck = true;
			string activeFldNo = GetActiveFldNo();
			int activeRowIndex = GetActiveRowIndex();
			try
			{
				_AllChaeckFlg = Check_;
				checkBox1.Checked = Check_;
				checkBox2.Checked = Check_;
				checkBox3.Checked = Check_;
				checkBox4.Checked = Check_;
				checkBox5.Checked = Check_;
				checkBox6.Checked = Check_;
				checkBox7.Checked = Check_;
				checkBox7.Checked = Check_;
				checkBox8.Checked = Check_;
				// Records whether the list had rows before the reload. If it had none, the editor
				// is cleared so the caret starts at the first field.
				flag = ((IsActiveRowList.meisai.RowsCount == 0) ? false : true);
				DBReDraw();
				IsDataSet();
			}
			catch
			{
			}
			finally
			{
				try
				{
					StateChange();
					ReDrawReflesh();
					Rows meisai = IsActiveRowList.meisai;
					if (!flag)
					{
						meisai.Editor = null;
					}
					if (meisai.RowsCount != 0)
					{
						if (meisai.Editor == null)
						{
							if (ultraTabControl1.SelectedTab.Index == 6)
							{
								for (int i = 0; i < meisai.DataRows.Length; i++)
								{
									if (!(bool)meisai.DataRows[i]["F2"])
									{
										meisai.MoveFieldNo(IsFirstFieldNo, i);
										break;
									}
								}
							}
							else
							{
								meisai.MoveFieldNo(IsFirstFieldNo, 0);
							}
						}
						else
						{
							// When the filter is switched on while a combo box is editing, its
							// record is reset to 0 and the lists are redrawn before the caret
							// moves.
							if (meisai.Editor is laComboBox && Check_ && (meisai.Editor as laComboBox).CurrentRecordNum != 0)
							{
								(meisai.Editor as laComboBox).CurrentRecordNum = 0;
								ReDrawReflesh();
							}
							// Tab 6 again skips rows whose F2 is true and moves to the first row
							// with F2 false.
							if (ultraTabControl1.SelectedTab.Index == 6)
							{
								for (int j = 0; j < meisai.DataRows.Length; j++)
								{
									if (!(bool)meisai.DataRows[j]["F2"])
									{
										meisai.MoveFieldNo(activeFldNo, j);
										break;
									}
								}
							}
							else
							{
								meisai.MoveFieldNo(activeFldNo, 0);
							}
						}
					}
					else
					{
						meisai.Editor = null;
					}
				}
				catch
				{
				}
				isAllCheck = false;
			}
		}

		/// <summary>
		/// On a tab change the editor controls are hidden, the new tab's rows become base.Row, and
		/// the caret moves to the first field of the first row. On tab 6 that is the first row
		/// whose F2 is false.
		/// </summary>
		private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			ReDrawReflesh();
			IsDataSet();
			try
			{
				RowList activeRowList = IsActiveRowList;
				if (activeRowList == null)
				{
					return;
				}
				Rows meisai = activeRowList.meisai;
				if (meisai.RowsCount == 0)
				{
					meisai.Editor = null;
					IsActiveTextBox.Visible = false;
					IsActiveComboBox.Visible = false;
					IsActiveCheckBox.Visible = false;
					return;
				}
				// Later operations through base.Row, such as detaching the editor, act on the
				// newly selected tab.
				base.Row = meisai;
				IsActiveTextBox.Visible = false;
				IsActiveComboBox.Visible = false;
				IsActiveCheckBox.Visible = false;
				if (ultraTabControl1.SelectedTab.Index == 6)
				{
					for (int i = 0; i < IsActiveRowList.meisai.DataRows.Length; i++)
					{
						if (!(bool)IsActiveRowList.meisai.DataRows[i]["F2"])
						{
							IsActiveRowList.meisai.MoveFieldNo(IsFirstFieldNo, i);
							break;
						}
					}
				}
				else
				{
					IsActiveRowList.meisai.MoveFieldNo(IsFirstFieldNo, 0);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Before a cell on an SZAIRI1 row is calculated, the base handler runs first and then the
		/// new value is pushed into related fields. For C151 the value is passed in the first value
		/// slot and for C153 in the second, with the other left empty. A C101 change also runs
		/// SetSZAIRI_C140 on tab 2.
		/// </summary>
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			DB.SZAIRI1Row sZAIRI1Row = null;
			base.FormMDIBase_BeforeCalculate(e);
			if (GetActiveRow() is DB.SZAIRI1Row)
			{
				sZAIRI1Row = GetActiveRow() as DB.SZAIRI1Row;
				switch (e.FNo)
				{
				case "SZAIRI_D_1_C101":
					CalculateCommon.Set15Hyokubun(base.D, e.Value, sZAIRI1Row);
					if (ultraTabControl1.SelectedTab.Index == 2)
					{
						CalculateSZAIRI.SetSZAIRI_C140(base.D, sZAIRI1Row, e);
					}
					break;
				case "SZAIRI_D_1_C151":
					CalculateCommon.SetSozokuJyoho(base.D, e.Value, string.Empty, "C151", "C152", "C153", sZAIRI1Row);
					CalculateCommon.SetSZAKYO1Row(base.D, sZAIRI1Row);
					CalculateSZAIRI.SetSZAIRI_C151_C153(base.D, sZAIRI1Row, e);
					break;
				case "SZAIRI_D_1_C153":
					CalculateCommon.SetSozokuJyoho(base.D, string.Empty, e.Value, "C151", "C152", "C153", sZAIRI1Row);
					CalculateCommon.SetSZAKYO1Row(base.D, sZAIRI1Row);
					CalculateSZAIRI.SetSZAIRI_C151_C153(base.D, sZAIRI1Row, e);
					break;
				}
			}
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// After C151 or C153 is calculated on tab 7, message SOZOKI100 is shown when the
			// current row's C153 is not empty. The base handler runs after that.
			if (ultraTabControl1.SelectedTab.Index == 7 && (fno_ == "SZAIRI_D_1_C151" || fno_ == "SZAIRI_D_1_C153") && rowList8.meisai.DataRows[rowList8.meisai.CurrentRowNum]["C153"].ToString() != string.Empty)
			{
				base.MessageMan.MessageShow("SOZOKI100");
			}
			base.FormMDIBase_CalculatedCell(fno_);
		}

		/// <summary>
		/// No row is added while the data is read-only or the filter is on. Only the selected tab
		/// is redrawn.
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			if (!base.D.IsReadOnly && !checkBox1.Checked)
			{
				EditInsertNew(base.D, IsActiveRow);
				RowReDraw();
			}
		}

		/// <summary>
		/// Passes the selected tab's current row and its C1 to that tab's button list, or -1 and
		/// null when the list is empty, so the buttons act on that row.
		/// </summary>
		public void IsDataSet()
		{
			try
			{
				switch (ultraTabControl1.SelectedTab.Index)
				{
				case 0:
					if (rowList1.meisai.DataRows.Length == 0)
					{
						buttonList21.IsC1 = -1;
						buttonList21.IsDataRow = null;
					}
					else
					{
						buttonList21.IsC1 = (int)rowList1.meisai.DataRows[rowList1.meisai.CurrentRowNum]["C1"];
						buttonList21.IsDataRow = rowList1.meisai.DataRows[rowList1.meisai.CurrentRowNum];
					}
					break;
				case 1:
					if (rowList2.meisai.DataRows.Length == 0)
					{
						buttonList22.IsC1 = -1;
						buttonList22.IsDataRow = null;
					}
					else
					{
						buttonList22.IsC1 = (int)rowList2.meisai.DataRows[rowList2.meisai.CurrentRowNum]["C1"];
						buttonList22.IsDataRow = rowList2.meisai.DataRows[rowList2.meisai.CurrentRowNum];
					}
					break;
				case 2:
					if (rowList4.meisai.DataRows.Length == 0)
					{
						buttonList24.IsC1 = -1;
						buttonList24.IsDataRow = null;
					}
					else
					{
						buttonList24.IsC1 = (int)rowList4.meisai.DataRows[rowList4.meisai.CurrentRowNum]["C1"];
						buttonList24.IsDataRow = rowList4.meisai.DataRows[rowList4.meisai.CurrentRowNum];
					}
					break;
				case 3:
					if (rowList5.meisai.DataRows.Length == 0)
					{
						buttonList25.IsC1 = -1;
						buttonList25.IsDataRow = null;
					}
					else
					{
						buttonList25.IsC1 = (int)rowList5.meisai.DataRows[rowList5.meisai.CurrentRowNum]["C1"];
						buttonList25.IsDataRow = rowList5.meisai.DataRows[rowList5.meisai.CurrentRowNum];
					}
					break;
				case 4:
					if (rowList3.meisai.DataRows.Length == 0)
					{
						buttonList23.IsC1 = -1;
						buttonList23.IsDataRow = null;
					}
					else
					{
						buttonList23.IsC1 = (int)rowList3.meisai.DataRows[rowList3.meisai.CurrentRowNum]["C1"];
						buttonList23.IsDataRow = rowList3.meisai.DataRows[rowList3.meisai.CurrentRowNum];
					}
					break;
				case 5:
					if (rowList6.meisai.DataRows.Length == 0)
					{
						buttonList26.IsC1 = -1;
						buttonList26.IsDataRow = null;
					}
					else
					{
						buttonList26.IsC1 = (int)rowList6.meisai.DataRows[rowList6.meisai.CurrentRowNum]["C1"];
						buttonList26.IsDataRow = rowList6.meisai.DataRows[rowList6.meisai.CurrentRowNum];
					}
					break;
				case 6:
					if (rowList7.meisai.DataRows.Length == 0)
					{
						buttonList27.IsC1 = -1;
						buttonList27.IsDataRow = null;
					}
					else
					{
						buttonList27.IsC1 = (int)rowList7.meisai.DataRows[rowList7.meisai.CurrentRowNum]["C1"];
						buttonList27.IsDataRow = rowList7.meisai.DataRows[rowList7.meisai.CurrentRowNum];
					}
					break;
				case 7:
					if (rowList8.meisai.DataRows.Length == 0)
					{
						buttonList28.IsC1 = -1;
						buttonList28.IsDataRow = null;
					}
					else
					{
						buttonList28.IsC1 = (int)rowList8.meisai.DataRows[rowList8.meisai.CurrentRowNum]["C1"];
						buttonList28.IsDataRow = rowList8.meisai.DataRows[rowList8.meisai.CurrentRowNum];
					}
					break;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// An editor is detached when the form loses focus with no active list, or with an empty
		/// one.
		/// </summary>
		protected override void OnDeactivate(EventArgs e)
		{
			if (IsActiveRowList == null)
			{
				base.Row.Editor = null;
			}
			else if (IsActiveRowList.DataRows.Length == 0 && base.Row.Editor != null)
			{
				base.Row.Editor = null;
			}
			base.OnDeactivate(e);
		}

		/// <summary>
		/// On activation the caret goes to row 0 with the current field and filter state. The
		/// minimum scroll height is kept at 372 scaled by BaseDPISize; for example, a scale of 1.5
		/// gives 558.
		/// </summary>
		protected override void Table_Active(object sender, EventArgs e)
		{
			string activeFldNo = string.Empty;
			try
			{
				activeFldNo = GetActiveFldNo();
				AfterReDrawActive(activeFldNo, 0, checkBox1.Checked);
				if (base.AutoScrollMinSize.Height != (int)(372f * SozokCommonCls.BaseDPISize))
				{
					base.AutoScrollMinSize = new Size(0, (int)(372f * SozokCommonCls.BaseDPISize));
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Once the form is shown, the caret moves to the field, tab and key stored in
		/// IsMoveFieldName, IsMoveTab and IsKey2.
		/// </summary>
		private void Table_SZAIRI_Shown(object sender, EventArgs e)
		{
			IsShown = true;
			Schama_MoveField(IsMoveFieldName, 0, IsMoveTab, IsKey2, 0, false);
		}
	}
}
