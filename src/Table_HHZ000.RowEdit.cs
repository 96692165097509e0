/*
 * Row-level edit operations for an MDI data-entry form: swapping a row with its next neighbour,
 * inserting rows into a group while keeping its sequence contiguous, deleting with renumbering,
 * and checking group limits and whether a row holds input. Rows are grouped by C1 and ordered
 * within a group by C3, while VIEWIDX is a table-wide counter that each new row takes as the
 * current maximum plus one. EditDown and EditInsert turn D.InvokeEvent off while rows change and
 * restore it in finally. When a change was made, they force recalculation for the table-name
 * prefix, redraw the main form's children and reset the active field. The remaining members set
 * the initial focus, refresh grids on visible tabs, and dispose components.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;


namespace Hand.Fendevio.Sozok37
{
	public partial class Table_HHZ000 : FormMDIBaseSozok3
	{
		#region ROWS編集前：前に移動

		/// <summary>
		/// Swaps the active row's C3 with the row in the same C1 group whose C3 is one higher,
		/// moving the active row one place later. For example, with active C3=2 and a neighbour at
		/// C3=3, the active row becomes 3 and the neighbour 2. Nothing changes for other table
		/// names, or when there is no such neighbour or more than one.
		/// </summary>
		public override void EditDown(DataManager D, FormMDIBase mdi_)
		{
			bool _Flag = false;
			// Saved so that the finally block restores the caller's setting even if the swap
			// throws.
			bool _invokeEvent = D.InvokeEvent;
			System.Data.DataRow _R = null;
			string _TABLE_NAME = string.Empty;
			int _C3 = 0;
			System.Data.DataRow[] _s = null;
			try
			{
				_R = mdi_.GetActiveRow();
				_TABLE_NAME = _R.Table.TableName;
				// Events stay off while C3 values are rewritten, so no handler sees the
				// half-swapped state.
				D.InvokeEvent = false;
				switch (_TABLE_NAME)
				{
					case "HHZ0102":
						//項目の入替
						_C3 = (int)mdi_.GetActiveRow()["C3"];
						_s = D.T.Tables[_TABLE_NAME].Select("C1=" + _R["C1"].ToString() + " AND C3=" + (_C3 + 1).ToString());
						// Zero matches means the active row is already last in its group.
						if (_s.Length != 1)
						{
							break;
						}
						_Flag = true;
						// When the row leaving position 1 is the active row, its C12 is emptied
						// before the swap.
						if ((int)_R["C3"] == 1)
						{
							_R["C12"] = string.Empty;
						}
						// _C3 still holds the active row's old value, so these two assignments
						// exchange the values without another temporary.
						_R["C3"] = _s[0]["C3"];
						_s[0]["C3"] = _C3;
						break;
					case "HHZ0502":
					case "HHZ0503":
						//前に移動
						_C3 = (int)mdi_.GetActiveRow()["C3"];
						_s = D.T.Tables[_TABLE_NAME].Select("C1=" + _R["C1"].ToString() + " AND C3=" + (_C3 + 1).ToString());
						if (_s.Length == 1)
						{
							_Flag = true;
							_R["C3"] = _s[0]["C3"];
							_s[0]["C3"] = _C3;
						}
						break;
				}
			}
			catch { }
			finally
			{
				D.InvokeEvent = _invokeEvent;
				try
				{
					// The flag is set only after a neighbour was found, so recalculation and
					// redraw run only for a real swap. Substring(0, 6) takes the prefix, so
					// "HHZ0502" becomes "HHZ050".
					if (_Flag)
					{
						//強制的に計算式処理の実行
						D.ForcedInvokeCalculate(_TABLE_NAME.Substring(0, 6));
						//画面の再表示
						if (((Control)mdi_).Parent.Parent is FormMainBase)
						{
							(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
						}
						//行移動処理
						if ((mdi_.GetActiveRowIndex() + 1) < ((mdi_.Row as Hand.Fendevio.Lambda.Controls.Rows).DataRows as System.Data.DataRow[]).Length)
						{
							// The cursor follows the moved row down when a next grid row exists.
							mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex() + 1);
						}
						// StateChange followed by MoveFieldNo at the resulting index re-displays
						// the row data on screen.
						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
						if (_TABLE_NAME == "HHZ0102")
						{
							//（異動事由）の表示・非表示管理（※ラジオボタンの制御）
							ControlRadioButton();
						}
					}
				}
				catch { }
			}
		}

		#endregion ROWS編集前：前に移動

		#region ROWS編集前：後に新規データ追加

		/// <summary>
		/// Inserts a row into the active row's C1 group at the active row's C3, pushing that row
		/// and later rows down by one. When the group is judged full, the group's last row is
		/// removed to make room. If GetIsFinalRow is true, or IsEnableInputData reports input in
		/// that last row, message SOZOKI007 is shown instead and nothing changes.
		/// </summary>
		public override void EditInsert(DataManager D, FormMDIBase mdi_)
		{
			bool _Flag = false;
			bool _invokeEvent = D.InvokeEvent;
			System.Data.DataRow _ActiveRow = null;
			string _TABLE_NAME = string.Empty;
			int _C1 = 0;
			int _C3 = 0;
			try
			{
				_ActiveRow = mdi_.GetActiveRow();
				_TABLE_NAME = _ActiveRow.Table.TableName;
				D.InvokeEvent = false;
				switch (_TABLE_NAME)
				{
					case "HHZ0102":
						//情報区分
					case "HHZ0502":
						//個別帳票区分
					case "HHZ0503":
						//件数区分
						_C1 = (int)_ActiveRow["C1"];
						_C3 = (int)_ActiveRow["C3"];
						if (IsMaxDataHantei(D, _TABLE_NAME, "C1=" + _C1.ToString()))
						{
							//入力不可の状態
							if (base.GetIsFinalRow() || IsEnableInputData(D, IsFinalDataRow(D, _TABLE_NAME, "C3", "C1=" + _C1.ToString())))
							{
								D.MessageManKobetu.MessageShow("SOZOKI007");
							}
							else
							{
								_Flag = true;
								//既存データが上限設定件数の場合
								INSERT_HHZ(D, _ActiveRow, IsFinalDataRow(D, _TABLE_NAME, "C3",
									"C1=" + _C1.ToString()), _TABLE_NAME, _C3);
							}
						}
						else
						{
							_Flag = true;
							//既存データが上限設定件数の場合以外
							INSERT_HHZ(D, _ActiveRow, null, _TABLE_NAME, _C3);
						}
						break;
				}
			}
			catch { }
			finally
			{
				D.InvokeEvent = _invokeEvent;
				try
				{
					if (_Flag)
					{
						//強制的に計算式処理の実行
						D.ForcedInvokeCalculate(_TABLE_NAME.Substring(0, 6));
						//画面の再表示
						if (((Control)mdi_).Parent.Parent is FormMainBase)
						{
							(((Control)mdi_).Parent.Parent as FormMainBase).RedrawMDIChildren();
						}
						//画面上の行情報の再表示
						mdi_.StateChange();
						mdi_.MoveFieldNo(mdi_.GetActiveFldNo(), mdi_.GetActiveRowIndex());
					}
				}
				catch { }
			}
		}

		#endregion ROWS編集前：後に新規データ追加

		#region INSERT_NEW

		/// <summary>
		/// データの追加
		/// 基本シーケンス情報を設定します
		/// </summary>
		/// <param name="D"></param>
		/// <param name="mdi_"></param>
		/// <param name="TableName_"></param>
		public override void INSERT_NEW(DataManager D, FormMDIBase mdi_, string TableName_)
		{
			// Appends a row at the end of the active row's C1 group, without shifting any other
			// row.
			System.Data.DataRow _R = null;
			System.Data.DataRow _ActiveRow = null;
			object _COMPUTED = null;
			bool _invokeEvent = D.InvokeEvent;
			try
			{
				_ActiveRow = mdi_.GetActiveRow();
				D.InvokeEvent = false;
				_R = D.T.Tables[TableName_].NewRow();
				// VIEWIDX is computed over the whole table and starts at 1 when the table is
				// empty.
				_COMPUTED = D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", string.Empty);
				_R["VIEWIDX"] = (_COMPUTED is System.DBNull) ? 1 : (int)_COMPUTED + 1;
				_R["C1"] = (int)_ActiveRow["C1"];
				//連番を作成しているテーブルの連番編集
				_COMPUTED = D.T.Tables[TableName_].Compute("MAX(C3)",
					"C1=" + _ActiveRow["C1"].ToString());
				// C3 is computed within the group: if group C1=5 holds C3 1, 2 and 3, the new row
				// gets 4.
				_R["C3"] = (_COMPUTED) is System.DBNull ? 1 : (int)_COMPUTED + 1;
				D.T.Tables[TableName_].Rows.Add(_R);
			}
			catch { }
			finally { D.InvokeEvent = _invokeEvent; }
		}
		/// <summary>
		/// データの追加
		/// 部門・品名等の手入力データを設定します
		/// </summary>
		/// <param name="D"></param>
		/// <param name="TableName_"></param>
		/// <param name="C1_"></param>
		/// <param name="C3_"></param>
		private void INSERT_HHZ(DataManager D, string TableName_, int C1_,
			int C3_)
		{
			// Adds a row with the caller's C1 and C3 and renumbers nothing, so the caller must
			// supply a C3 that is not already in use.
			System.Data.DataRow _r = null;
			bool _invokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				_r = D.T.Tables[TableName_].NewRow();
				// Compute runs twice here: once to test for DBNull and once to read the value.
				_r["VIEWIDX"] = (D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", string.Empty)
					is System.DBNull ? 1 : (int)D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", string.Empty) + 1);
				_r["C1"] = C1_;
				_r["C3"] = C3_;
				D.T.Tables[TableName_].Rows.Add(_r);
			}
			catch { }
			finally { D.InvokeEvent = _invokeEvent; }
		}

		/// <summary>
		/// データの追加および，最終行の削除を行います
		/// </summary>
		/// <param name="D"></param>
		/// <param name="ActiveRow_"></param>
		/// <param name="FinalRow_"></param>
		/// <param name="TableName_"></param>
		/// <param name="C3_"></param>
		private void INSERT_HHZ(DataManager D, System.Data.DataRow ActiveRow_,
			System.Data.DataRow FinalRow_, string TableName_, int C3_)
		{
			// This overload leaves D.InvokeEvent unchanged; EditInsert switches it off before
			// calling.
			System.Data.DataRow _r = null;
			System.Data.DataRow[] _ra = null;
			object _COMPUTED = null;
			try
			{
				if (FinalRow_ != null)
				{
					// The row is removed before the Select below so that the dropped last row is
					// not renumbered.
					D.T.Tables[TableName_].Rows.Remove(FinalRow_);
				}
				_r = D.T.Tables[TableName_].NewRow();
				_COMPUTED = D.T.Tables[TableName_].Compute("MAX(VIEWIDX)", null);
				_r["VIEWIDX"] = (_COMPUTED is System.DBNull ? 1 : (int)_COMPUTED + 1);
				_r["C1"] = ActiveRow_["C1"];
				_r["C3"] = ActiveRow_["C3"];
				//１つ後に挿入した行のデータを編集
				_ra = D.T.Tables[TableName_].Select("C1=" + ActiveRow_["C1"].ToString() +
					" AND C3>=" + C3_.ToString(), "C3");
				// Rows with C3 >= C3_, including the active row, are shifted up in C3 order. The
				// new row is not added yet, so it is excluded. With C3_=2 and a group of 1, 2, 3,
				// the old rows 2 and 3 become 3 and 4, and the new row takes 2.
				for (int _al = 0; _al < _ra.Length; _al++)
				{
					_ra[_al]["C3"] = C3_ + (_al + 1);
				}
				D.T.Tables[TableName_].Rows.Add(_r);
			}
			catch { }
		}

		#endregion INSERT_NEW

		#region 編集前削除

		/// <summary>
		/// 編集前削除
		/// </summary>
		/// <param name="ActiveRow_"></param>
		/// <param name="TableName_"></param>
		private void DELETE_HHZ(DataManager D, System.Data.DataRow ActiveRow_,
			string TableName_, string Where_)
		{
			// Removes the row, then renumbers the rows matching Where_ as 1..n in C3 order to
			// close the gap: 1, 2, 3 minus 2 leaves 1, 3, which becomes 1, 2. Rows outside Where_
			// keep their C3 values.
			bool _invokeEvent = D.InvokeEvent;
			System.Data.DataRow[] _ra = null;
			try
			{
				D.InvokeEvent = false;
				D.T.Tables[TableName_].Rows.Remove(ActiveRow_);
				_ra = D.T.Tables[TableName_].Select(Where_, "C3");
				for (int _al = 0; _al < _ra.Length; _al++)
				{
					_ra[_al]["C3"] = _al + 1;
				}
			}
			catch { }
			finally { D.InvokeEvent = _invokeEvent; }
		}

		#endregion 編集前削除

		#region 上限設定件数に達しているかどうかの判定

		/// <summary>
		/// 上限設定件数に達しているかどうかの判定
		/// (state==true) 件数 == Max
		/// </summary>
		/// <param name="TableName_"></param>
		/// <param name="C1_"></param>
		/// <returns></returns>
		private bool IsMaxDataHantei(DataManager D, string TableName_, int C1_)
		{
			object _COMPUTED = null;
			bool _state = false;
			try
			{
				// Any exception, such as an unknown table name, leaves the result false.
				_COMPUTED = D.T.Tables[TableName_].Compute("COUNT(VIEWIDX)", "C1=" + C1_.ToString());
				// The result is true only when the count equals _MaxData exactly. An empty
				// group gives 0 and so returns false.
				_state = (_COMPUTED is System.DBNull ? 0 : (int)_COMPUTED == _MaxData ? 1 : 0) == 1;
			}
			catch { }
			return _state;
		}

		#endregion 上限設定件数に達しているかどうかの判定

		#region 入力の有無確認処理

		/// <summary>
		/// 入力の有無確認処理
		/// </summary>
		/// <param name="ActiveRow_"></param>
		/// <returns></returns>
		public override bool IsEnableInputData(DataManager D, System.Data.DataRow ActiveRow_)
		{
			// Returns true when any user-entered column in the row is non-empty or non-zero. Table
			// names not listed return false. A DBNull in one of these columns makes its cast
			// throw, which is caught, so the method returns false.
			bool _state = false;
			try
			{
				switch (ActiveRow_.Table.TableName)
				{
					case "HHZ0102":
						//情報区分
						if ((string)ActiveRow_["C11"] != string.Empty ||
							(string)ActiveRow_["C12"] != string.Empty ||
							(string)ActiveRow_["C13"] != string.Empty ||
							(string)ActiveRow_["C14"] != string.Empty ||
							(decimal)ActiveRow_["C15"] != 0 ||
							(decimal)ActiveRow_["C16"] != 0 ||
							(decimal)ActiveRow_["C17"] != 0 ||
							(string)ActiveRow_["C18"] != string.Empty ||
							(string)ActiveRow_["C19"] != string.Empty)
						{
							_state = true;
						}
						break;
					case "HHZ0502"://個別帳票区分
					case "HHZ0503"://件数区分
						if ((string)ActiveRow_["C101"] != string.Empty ||
							(decimal)ActiveRow_["C102"] != 0 ||
							(decimal)ActiveRow_["C103"] != 0 ||
							(string)ActiveRow_["C104"] != string.Empty)
						{
							_state = true;
						}
						break;
				}
			}
			catch { }
			return _state;
		}

		#endregion 入力の有無確認処理

		#region フィールド移動

		/// <summary>
		/// 初期フィールド移動
		/// </summary>
		protected override void ChangeIndex_MoveFirstField()
		{
			try
			{
				// rowList2 is positioned before rowList1, so the final call leaves focus on
				// rowList1's C11 field. The code then hides radio groups 3 to 5 if they are
				// visible.
				ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[0];//基本情報
				base.MoveFieldNo(rowList2, "HHZ010_D_2_C11", true);		//□節
				base.MoveFieldNo(rowList1, "HHZ010_D_1_C11", true);		//基本情報

				//基本情報
				if (laRadioGroup3.Visible)
				{
					laRadioGroup3.Visible = false;
				}
				//各種証明書発行
				if (laRadioGroup4.Visible)
				{
					laRadioGroup4.Visible = false;
				}
				//改製
				if (laRadioGroup5.Visible)
				{
					laRadioGroup5.Visible = false;
				}
			}
			catch { }
		}

		#endregion フィールド移動

		#region 画面の再表示

		/// <summary>
		/// 画面の再表示
		/// </summary>
		protected override void TargetReflesh()
		{
			//タブコントロールの各画面の再表示
			if (ultraTabControl1.Tabs[0].Visible)
			{
				// Only grids on visible tabs are refreshed; tabs 0 and 5 each hold four lists.
				// There is no try/catch here, and the indexing expects at least nine tabs.
				rowList1.Refresh();
				rowList2.Refresh();
				rowList3.Refresh();
				rowList4.Refresh();
			}
			if (ultraTabControl1.Tabs[1].Visible)
			{
				rowList5.Refresh();
			}
			if (ultraTabControl1.Tabs[2].Visible)
			{
				rowList6.Refresh();
			}
			if (ultraTabControl1.Tabs[3].Visible)
			{
				rowList7.Refresh();
			}
			if (ultraTabControl1.Tabs[4].Visible)
			{
				rowList8.Refresh();
			}
			if (ultraTabControl1.Tabs[5].Visible)
			{
				rowList9.Refresh();
				rowList10.Refresh();
				rowList11.Refresh();
				rowList12.Refresh();
			}
			if (ultraTabControl1.Tabs[6].Visible)
			{
				rowList13.Refresh();
			}
			if (ultraTabControl1.Tabs[7].Visible)
			{
				rowList14.Refresh();
			}
			if (ultraTabControl1.Tabs[8].Visible)
			{
				rowList15.Refresh();
			}
		}

		#endregion 画面の再表示

		#region Dispose

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created components; base.Dispose runs whether or not
			// it is null.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose
	}
}
