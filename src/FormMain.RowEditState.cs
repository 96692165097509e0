/*
 * Keeps the main window's toolbar, menu and context-menu items in step with whichever MDI child is
 * active. ChangeRowEditState picks a rule from the first six characters of the active child's
 * Name. It either defers to the base class or switches off every row and column editing command,
 * and for some names it also refreshes the first/previous/next/last navigation items through
 * ChangeRowEditState_データ選択ツールバー. SozokDataListEdit sends list, property-list and navigation
 * commands to a child, then refreshes those same navigation items so they match the child's new
 * position. The remaining handlers update tooltips, F1 help, layout reset and the recalculate
 * button, and most of them catch and ignore any exception.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Sozok37;
namespace Hand.Fendevio.Sozok37
{
	public partial class FormMain : FormMainBase
	{
		/// <summary>
		/// Sets tooltips from each tool's current caption, so it only gives the right text once the
		/// captions have been set. If a caption matches none of the cases, the tooltip becomes an
		/// empty string. For example, the caption "一の宅地選択(&amp;T)" gives both the toolbar tool (T
		/// prefix) and the menu tool (M prefix) the text "一の宅地等の選択画面を表示します".
		/// </summary>
		private void CHANGE_ToolTipText()
		{
			String se_tooltiptext_l = String.Empty;
			String se_tooltiptext_c = String.Empty;
			
			try
			{
				switch (Toolbars.Tools["Tデータ受入"].SharedProps.Caption)
				{
					case "データ受入(&T)":
						se_tooltiptext_l = "データの受入を行います";
						break;
					case "一の宅地選択(&T)":
						se_tooltiptext_l = "一の宅地等の選択画面を表示します";
						break;
					case "特例農地選択(&T)":
						se_tooltiptext_l = "特例農地等の選択画面を表示します";
						break;
				}
				Toolbars.Tools["Tデータ受入"].SharedProps.ToolTipText = se_tooltiptext_l;
				Toolbars.Tools["Mデータ受入"].SharedProps.ToolTipText = se_tooltiptext_l;
			
			
				// This uses the same caption-to-tooltip rule as above, applied to the second pair
				// of T and M tools with a separate text variable.
				switch (Toolbars.Tools["Tテキスト出力"].SharedProps.Caption)
				{
					case "テキスト出力(&X)":
						se_tooltiptext_c = "テキストファイルとして出力を行います";
						break;
					case "（C1）判定(&X)":
						se_tooltiptext_c = "(C1)判定のプレビュー画面を表示します";
						break;
					case "相続税の総額(&X)":
						se_tooltiptext_c = "相続税の総額の計算書（第５表の付表用）の画面を表示します";
						break;
					case "認定承継会社(&X)":
						se_tooltiptext_c = "認定承継会社等の画面を表示します";
						break;
					case "認定医療法人(&X)":
						se_tooltiptext_c = "認定医療法人の画面を表示します";
						break;
				}
				Toolbars.Tools["Tテキスト出力"].SharedProps.ToolTipText = se_tooltiptext_c;
				Toolbars.Tools["Mテキスト出力"].SharedProps.ToolTipText = se_tooltiptext_c;
			}
			catch
			{
			}
		}
		/// <summary>
		/// Help runs only for F1 pressed on an FormMDIBase child whose Name splits into exactly two
		/// parts at '_'. For example, "KSOZK1_A" gives HelpMain("KSOZK1", "A", tab). A name with no
		/// underscore, or with more than one, shows no help.
		/// </summary>
		private void mdi_KeyDown(Object sender, KeyEventArgs e)
		{
			String[] new_window_caption;
			int new_window_no;
			
			try
			{
				if (e.KeyCode == Keys.F1 && sender is FormMDIBase)
				{
					new_window_caption = (sender as FormMDIBase).Name.Split('_');
					if (new_window_caption.Length == 2)
					{
						switch (new_window_caption[0])
						{
							case "KSOZK1":
							case "KSOZK2":
							case "HHZ000":
							case "TEZ000":
							case "Z00000":
								// These forms pass their selected tab as the help page.
								new_window_no = (sender as FormSozokReCalculateBase).IsSelectTab;
								// If the sender is not a FormSozokReCalculateBase, the as cast
								// yields null and reading the property throws. The catch below
								// then ends the handler without showing help.
								break;
							default:
								// Every other form prefix asks for help page 0.
								new_window_no = 0;
								break;
						}
						SozokHelp.HelpMain(new_window_caption[0], new_window_caption[1], new_window_no);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// レイアウト情報を削除する（特殊）
		/// </summary>
		/// <returns>成否</returns>
		protected override Boolean UltraSettingReset()
		{
			Boolean ret_b_l = false;
			
			// The base reset runs first, and its result is what this method returns.
			ret_b_l = base.UltraSettingReset();
			
			// The backup-log settings are reset whether or not the base reset succeeded. The using
			// block disposes the temporary form afterwards.
			using (FormBackupLog frm_backup = new FormBackupLog())
			{
				frm_backup.SettingFileReset();
			}
			if (ret_b_l == true)
			{
				// Menus are re-enabled only after a successful reset.
				MenuEnableSet();
			}
			return ret_b_l;
		}
		/// <summary>
		/// 旧一覧表動作
		/// </summary>
		protected override void OldListMove()
		{
			try
			{
				// Any exception from the base list action is ignored, so the caller never sees a
				// failure.
				base.OldListMove();
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// 情報バー内の情報が変更されたときの処理(Valueのみ)
		/// </summary>
		/// <param name="sender_">送信者</param>
		/// <param name="eventArgs_">イベントデータ</param>
		protected override void JohoBarChange(Object sender_, EventArgs eventArgs_)
		{
			base.JohoBarChange(sender_, eventArgs_);
			
			// After the base update, a non-zero calculation group shows the recalculate button.
			// The button is never hidden here, and it is only assigned when it is not already
			// visible.
			if (CalculateMain.IsCalculateGroup != 0)
			{
				if (Is再計算ボタンVisible == false)
				{
					Is再計算ボタンVisible = true;
				}
			}
		}
		/// <summary>
		/// 各部の編集可不可をセットする（相続のみ）
		/// </summary>
		/// <param name="rowEditState_">編集可不可フラグの状態</param>
		protected override void ChangeRowEditState(RowEditState rowEditState_)
		{
			try
			{
				// When a sub window is shown, every row and column edit and move command is
				// disabled, whatever state was passed in.
				if (_ShowSubForm == true)
				{
					// サブウィンドウであるとき
					MenuEnableSetSub("列の編集", false);
					MenuEnableSetSub("列の挿入", false);
					MenuEnableSetSub("列の削除", false);
					MenuEnableSetSub("列のコピー", false);
					MenuEnableSetSub("列の貼付け", false);
					
					MenuEnableSetSub("左へ移動", false);
					MenuEnableSetSub("右へ移動", false);
					
					MenuEnableSetSub("行の編集", false);
					MenuEnableSetSub("行の挿入", false);
					MenuEnableSetSub("行の削除", false);
					MenuEnableSetSub("行のコピー", false);
					MenuEnableSetSub("行の貼付け", false);
					
					MenuEnableSetSub("上へ移動", false);
					MenuEnableSetSub("下へ移動", false);
					
					MenuEnableControl(-1);
				}
				else
				{
					// サブウィンドウでないとき
					if (ActiveMdiChild != null)
					{
						// A Name shorter than six characters makes Substring throw. The outer
						// catch then leaves the menus as they were.
						switch (ActiveMdiChild.Name.Substring(0, 6))
						{
							case "SZAIRI":
								// For SZAIRI, only a Table_SZAIRI in property-list mode gets the
								// base rules. Other modes disable all edit commands. A child that
								// is not a Table_SZAIRI changes nothing.
								if (ActiveMdiChild is Table_SZAIRI)
								{
									if ((ActiveMdiChild as Table_SZAIRI).IsFormType == CalculateSZAIRI.FormType.財産リスト)
									{
										base.ChangeRowEditState(rowEditState_);
									}
									else
									{
										MenuEnableSetSub("列の編集", false);
										MenuEnableSetSub("列の挿入", false);
										MenuEnableSetSub("列の削除", false);
										MenuEnableSetSub("列のコピー", false);
										MenuEnableSetSub("列の貼付け", false);
									
										MenuEnableSetSub("左へ移動", false);
										MenuEnableSetSub("右へ移動", false);
									
										MenuEnableSetSub("行の編集", false);
										MenuEnableSetSub("行の挿入", false);
										MenuEnableSetSub("行の削除", false);
										MenuEnableSetSub("行のコピー", false);
										MenuEnableSetSub("行の貼付け", false);
									
										MenuEnableSetSub("上へ移動", false);
										MenuEnableSetSub("下へ移動", false);
										
										MenuEnableControl(-1);
									}
								}
								break;
							case "KZYUZO":
								base.ChangeRowEditState(rowEditState_);
								// These names get the base edit rules and also recompute the
								// navigation items.
								ChangeRowEditState_データ選択ツールバー(ActiveMdiChild as FormMDIBase);
								break;
							case "S04020":
							case "S08000":
							case "S080S0":
							case "S084F1":
							case "S09000":
							case "S10000":
							case "S11200":
							case "S11F30":
							case "S11F41":
							case "S13000":
							case "S14000":
							case "HZYOZY":
							case "HTENTO":
							case "HYOKIN":
							case "HSANRI":
							case "ISANBU":
							case "S010F1":
							case "S010F2":
							case "TEA068":
								// These names get only the base edit rules, so the navigation
								// items keep whatever state they last had.
								base.ChangeRowEditState(rowEditState_);
								break;
							case "HHZ000":
							case "MUL010":
								base.ChangeRowEditState(rowEditState_);
								ChangeRowEditState_データ選択ツールバー(ActiveMdiChild as FormMDIBase);
								break;
							case "S06000":
								// Base rules apply first. Row and column copy and paste are then
								// forced off, while the other items keep the state the base set.
								base.ChangeRowEditState(rowEditState_);
								MenuEnableSetSub("列のコピー", false);
								MenuEnableSetSub("列の貼付け", false);
								MenuEnableSetSub("行のコピー", false);
								MenuEnableSetSub("行の貼付け", false);
								break;
							case "Z00000":
								base.ChangeRowEditState(rowEditState_);
								ChangeRowEditState_データ選択ツールバー(ActiveMdiChild as FormMDIBase);
								break;
							// Unlisted names lose every edit command. Their navigation items are
							// recomputed, which disables them unless the name is listed in
							// ChangeRowEditState_データ選択ツールバー. Unlike the other disable paths, this
							// one does not call MenuEnableControl(-1).
							default:
								MenuEnableSetSub("列の編集", false);
								MenuEnableSetSub("列の挿入", false);
								MenuEnableSetSub("列の削除", false);
								MenuEnableSetSub("列のコピー", false);
								MenuEnableSetSub("列の貼付け", false);
								
								MenuEnableSetSub("左へ移動", false);
								MenuEnableSetSub("右へ移動", false);
								
								MenuEnableSetSub("行の編集", false);
								MenuEnableSetSub("行の挿入", false);
								MenuEnableSetSub("行の削除", false);
								MenuEnableSetSub("行のコピー", false);
								MenuEnableSetSub("行の貼付け", false);
								
								MenuEnableSetSub("上へ移動", false);
								MenuEnableSetSub("下へ移動", false);

								ChangeRowEditState_データ選択ツールバー(ActiveMdiChild as FormMDIBase);
								break;
						}
					}
					else
					{
						// With no active child, the base decides the edit items, and passing null
						// turns all navigation items off.
						base.ChangeRowEditState(rowEditState_);
						ChangeRowEditState_データ選択ツールバー(null);
						
						MenuEnableControl(-1);
					}
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Each navigation command exists in three places: the T toolbar tool, the M menu tool and
		/// an entry in the context menu's data-selection dropdown. A null or unlisted window
		/// disables all of them, including the list entry.
		/// </summary>
		private void ChangeRowEditState_データ選択ツールバー(FormMDIBase mdi_)
		{
			ToolStripMenuItem toolStripMenuItem_l = contextMenuStrip1.Items["Toolデータ選択"] as ToolStripMenuItem;
		
			if (mdi_ == null)
			{
		        MenuEnableSetSub("T最初", false);
		        MenuEnableSetSub("M最初", false);
		        toolStripMenuItem_l.DropDownItems[MenuStrip_最初].Enabled = false;
		
		        MenuEnableSetSub("T前へ", false);
		        MenuEnableSetSub("M前へ", false);
		        toolStripMenuItem_l.DropDownItems[MenuStrip_前へ].Enabled = false;
		
		        MenuEnableSetSub("T次へ", false);
		        MenuEnableSetSub("M次へ", false);
		        toolStripMenuItem_l.DropDownItems[MenuStrip_次へ].Enabled = false;
		
		        MenuEnableSetSub("T最後", false);
		        MenuEnableSetSub("M最後", false);
		        toolStripMenuItem_l.DropDownItems[MenuStrip_最後].Enabled = false;
		
				toolStripMenuItem_l.DropDownItems[MenuStrip_一覧].Enabled = false;
			}
			else
			{
				switch (mdi_.Name.Substring(0, 6))
				{
					// データ選択ツールバーを制御させるウィンドウ
					case "KSOZK1":
					case "KZYUZO":
					case "KZDIRS":
					case "KZTPS1":
					case "KZTPS2":
					case "KZDIRZ":
					case "KZTPZ1":
					case "KZTPZ2":
					case "HTOTI1":
					case "HSYAK1":
					case "HNOUTI":
					case "HEIGYO":
					case "HHZ000":
					case "HTEIKI":
					case "S11F21":
					case "S11F23":
					case "S11F24":
					case "S11F40":
					case "Z00000":
					case "KSB010":
					case "MUL010":
					case "HHAIGU":
						// A listed window that is not a FormDataSelectBase leaves all navigation
						// items unchanged.
						if (mdi_ is FormDataSelectBase)
						{
							// Each command follows the form's flag, for example IsBefore for
							// previous, while the list entry is always enabled.
							MenuEnableSetSub("T最初", (mdi_ as FormDataSelectBase).IsFirst);
							MenuEnableSetSub("M最初", (mdi_ as FormDataSelectBase).IsFirst);
							toolStripMenuItem_l.DropDownItems[MenuStrip_最初].Enabled = (mdi_ as FormDataSelectBase).IsFirst;
							
							MenuEnableSetSub("T前へ", (mdi_ as FormDataSelectBase).IsBefore);
							MenuEnableSetSub("M前へ", (mdi_ as FormDataSelectBase).IsBefore);
							toolStripMenuItem_l.DropDownItems[MenuStrip_前へ].Enabled = (mdi_ as FormDataSelectBase).IsBefore;
							
							MenuEnableSetSub("T次へ", (mdi_ as FormDataSelectBase).IsNext);
							MenuEnableSetSub("M次へ", (mdi_ as FormDataSelectBase).IsNext);
							toolStripMenuItem_l.DropDownItems[MenuStrip_次へ].Enabled = (mdi_ as FormDataSelectBase).IsNext;

							MenuEnableSetSub("T最後", (mdi_ as FormDataSelectBase).IsLast);
							MenuEnableSetSub("M最後", (mdi_ as FormDataSelectBase).IsLast);
							toolStripMenuItem_l.DropDownItems[MenuStrip_最後].Enabled = (mdi_ as FormDataSelectBase).IsLast;
							
							toolStripMenuItem_l.DropDownItems[MenuStrip_一覧].Enabled = true;
						}
						break;
					// データ選択ツールバーを制御させないウィンドウ
					default:
				        MenuEnableSetSub("T最初", false);
				        MenuEnableSetSub("M最初", false);
				        toolStripMenuItem_l.DropDownItems[MenuStrip_最初].Enabled = false;
				
				        MenuEnableSetSub("T前へ", false);
				        MenuEnableSetSub("M前へ", false);
				        toolStripMenuItem_l.DropDownItems[MenuStrip_前へ].Enabled = false;
				
				        MenuEnableSetSub("T次へ", false);
				        MenuEnableSetSub("M次へ", false);
				        toolStripMenuItem_l.DropDownItems[MenuStrip_次へ].Enabled = false;
				
				        MenuEnableSetSub("T最後", false);
				        MenuEnableSetSub("M最後", false);
				        toolStripMenuItem_l.DropDownItems[MenuStrip_最後].Enabled = false;
				
						toolStripMenuItem_l.DropDownItems[MenuStrip_一覧].Enabled = false;
						break;
				}
			}
		}
		
		// 一覧表データの編集
		private void SozokDataListEdit(FormMDIBase mdi_, SozokCommonCls.SOZOKEditType type_)
		{
			// Exceptions from any branch are caught and ignored.
			try
			{
				// The list command closes the child and, for listed names, reopens the list view.
				// The finally block always clears _ItiranClick and calls ChangeMenuList(true),
				// even if closing or reopening fails.
				if (type_ == SozokCommonCls.SOZOKEditType.データ一覧)
				{
					String form_name_l = String.Empty;
					String form_text_l = String.Empty;
					
					try
					{
						#region データ一覧処理
						_ItiranClick = true;
						
						// フォーム名を取得
						form_name_l = mdi_.Name;
						// Name and Text are read before ChildFormClose, because the form is closed
						// immediately after.
						form_text_l = mdi_.Text;
						
						// フォーム個体を閉じる
						ChildFormClose(mdi_.Name);
						
						// データ一覧処理
						switch (form_name_l.Substring(0, 6))
						{
							// データ一覧を行うフォーム
							case "KSOZK1":
							case "KZYUZO":
							case "KZDIRS":
							case "KZTPS1":
							case "KZTPS2":
							case "KZDIRZ":
							case "KZTPZ1":
							case "KZTPZ2":
							case "S11F21":
							case "S11F23":
							case "S11F24":
							case "S11F40":
							case "HTOTI1":
							case "HSYAK1":
							case "HNOUTI":
							case "HEIGYO":
							case "HTEIKI":
							case "HHZ000":
							case "Z00000":
							case "KSB010":
							case "MUL010":
							case "HHAIGU":
								// Only these names are reopened through TyouhyouShow. Any other
								// name is simply closed.
								TyouhyouShow(form_name_l, form_text_l);
								break;
						}
						#endregion
					}
					catch
					{
					}
					finally
					{
						_ItiranClick = false;
						ChangeMenuList(true);
					}
				}
				else if (type_ == SozokCommonCls.SOZOKEditType.財産リスト)
				{
					// The property-list command is routed through the toolbar click handler as a
					// click on the "SZAIRI_SHINK" tool, with a null sender.
					ultraToolbarsManager1_ToolClick(null, new ToolClickEventArgs(GetTool("SZAIRI_SHINK"), null));
				}
				else
				{
					#region 最初 || 前へ || 次へ || 最後 処理
					// Navigation applies only to FormDataSelectBase children with a listed name.
					// This list is wider than the toolbar one: names such as "S08000" or "TEZ000"
					// accept movement here, but ChangeRowEditState_データ選択ツールバー then disables their
					// navigation items.
					if (mdi_ is FormDataSelectBase)
					{
						switch (mdi_.Name.Substring(0, 6))
						{
							// 矢印キー制御を行うフォーム
							case "KSOZK1":
							case "KZYUZO":
							case "KZDIRS":
							case "KZTPS1":
							case "KZTPS2":
							case "KZDIRZ":
							case "KZTPZ1":
							case "KZTPZ2":
							case "S010S0":
							case "S030S0":
							case "S08000":
							case "S08200":
							case "S082F1":
							case "S082F2":
							case "S082F3":
							case "S08400":
							case "S084S0":
							case "S11F21":
							case "S11F23":
							case "S11F24":
							case "S11F40":
							case "S12000":
							case "CRZ310":
							case "CRZ160":
							case "HTOTI1":
							case "HSYAK1":
							case "HNOUTI":
							case "HEIGYO":
							case "HHZ000":
							case "HTEIKI":
							case "TEZ000":
							case "Z00000":
							case "KSB010":
							case "MUL010":
							case "HHAIGU":
								// An edit type other than these four moves nothing but still
								// refreshes the navigation items.
								switch (type_)
								{
									case SozokCommonCls.SOZOKEditType.最初:
										(mdi_ as FormDataSelectBase).ButtonFirst();
										break;
									case SozokCommonCls.SOZOKEditType.前へ:
										(mdi_ as FormDataSelectBase).ButtonBefore();
										break;
									case SozokCommonCls.SOZOKEditType.次へ:
										(mdi_ as FormDataSelectBase).ButtonNext();
										break;
									case SozokCommonCls.SOZOKEditType.最後:
										(mdi_ as FormDataSelectBase).ButtonLast();
										break;
								}
								
								// The refresh reads the form's IsFirst, IsBefore, IsNext and
								// IsLast values after the move, so the buttons reflect the new
								// position.
								ChangeRowEditState_データ選択ツールバー(mdi_);
								break;
						}
					}
					#endregion
				}
			}
			catch
			{
			}
		}
	}
}
