/*
 * Enables, disables and relabels the form's toolbar tools and context-menu items according to the
 * state code passed as Type_. Three context-menu items are looked up once. A single switch then
 * sets the Infragistics toolbar tools and the matching ToolStripMenuItems for that state.
 * CHANGE_ToolTipText is called afterwards whatever the code was. Several states make the import or
 * output actions depend on _dataManager.IsReadOnly, so the method has to run again whenever that
 * flag or the state changes. Most cases set only some of the items, so what the user sees depends
 * on the new code and also on what earlier calls left in place.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Hand.Fendevio.Sozok37
{
	public partial class FormMain : Hand.Fendevio.Lambda.FormMainBase
	{
		/// <summary>
		/// メニューを状況に応じて使用可能状態にしたり不能状態にしたりを制御する
		/// <para>データ<see cref="_dataManager.Init(整理番号データBase, 整理番号データBase, DataNumberListDataBase)"/>された時に適用される</para>
		/// </summary>
		public void MenuEnableControl(int Type_)
		{
			// The three items are fetched by key on every call. If a key is missing or the item is
			// not a ToolStripMenuItem, the as cast yields null and the first member access on it
			// throws NullReferenceException. Case 11 is the exception, because it only uses RL.
			ToolStripMenuItem TD = this.contextMenuStrip1.Items["Toolデータ処理"] as ToolStripMenuItem;
			// SD's drop-down entries are addressed through the MenuStrip_ constants rather than
			// literal positions, so each of those constants has to name an existing entry of SD or
			// the indexer fails.
			ToolStripMenuItem SD = this.contextMenuStrip1.Items["Toolデータ選択"] as ToolStripMenuItem;
			// RL is the one item that every listed case assigns. It is disabled for -2, -1 and 1
			// and enabled for every other case.
			ToolStripMenuItem RL = this.contextMenuStrip1.Items["財産リスト"] as ToolStripMenuItem;

			// Values outside -2 to 15 match no case, so every item keeps its state and only the
			// tooltip call runs. Within the range, any item a case does not assign also keeps its
			// earlier state. For example, calling 0 and then 2 leaves the first, previous, next
			// and last tools disabled from 0, because 2 enables only the list tools.
			switch (Type_)
			{
				// -2 disables every item this method manages. It is the only case besides 11 that
				// writes no caption and no menu text, so a label from an earlier call, such as
				// 一の宅地選択 from case 7, stays visible on the greyed tool.
				case -2:	//初期化前
							//集計
					this.Toolbars.Tools["Mデータ処理"].SharedProps.Enabled = false;
																					//入力
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					// Each action exists as a T-prefixed and an M-prefixed tool. This method
					// always gives both tools of a pair the same value, so the two toolbars show
					// the same state.
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					// The output pair is the second action that several later cases relabel and
					// enable independently of the import pair.
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = false;
					// Only TD itself and its first two drop-down entries are used. Entry 0 mirrors
					// the import tools and entry 1 mirrors the output tools, so TD needs at least
					// two entries or the int indexer throws ArgumentOutOfRangeException.
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					// Mデータ選択 and the first, previous, next and last tools are only ever disabled
					// anywhere in this method, so no case here can turn them back on.
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					// The list pair is the one navigation pair that cases 2, 7, 9, 12, 14 and 15
					// switch back on.
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					// SD's entries are disabled one by one as well as SD itself. A later case that
					// enables SD but only its list entry therefore still finds the other entries
					// disabled from this call.
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = false;
					break;

				// -1 disables the same items as -2. It also restores the default import and output
				// captions on the toolbar tools, but it leaves TD's entry texts as the last case
				// wrote them.
				case -1:	// 一般エラー
					//集計
					this.Toolbars.Tools["Mデータ処理"].SharedProps.Enabled = false;
																					//入力
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = false;
					// Only Enabled is set on TD's entries here, not Text, so TD's labels can
					// differ from the toolbar captions just reset above.
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = false;
					break;

				// 0 sets the same items to the same values as -1, except that RL is enabled here,
				// so only RL is usable while every data action stays off.
				case 0: //起動時
						//集計
					this.Toolbars.Tools["Mデータ処理"].SharedProps.Enabled = false;
																					//入力
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = false;
					// As in -1, TD's entry texts are not rewritten in this case.
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					break;

				// 1 lets import run unless the data is read-only and keeps output off. It is one
				// of only three cases that disable RL. It does not touch Mデータ処理, which keeps the
				// state left by the previous call.
				case 1: //財産入力
						//集計
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					// If IsReadOnly is true, both import tools and TD entry 0 are disabled while
					// TD itself stays enabled, so the menu opens with both entries greyed. If it
					// is false, only the output entry is greyed.
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					// Cases 1 to 15, apart from 11, rewrite TD's entry texts to the same strings
					// as the toolbar captions. The menu and the toolbars then show the same label
					// and the same access key, the letter after &.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = !_dataManager.IsReadOnly;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//財産リスト
					RL.Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					break;

				// 2 disables import, output and the whole of TD. It enables the list tools, SD,
				// SD's list entry and RL. It does not assign Mデータ選択 or the first, previous, next
				// and last items.
				case 2: //相続財産の検索
						//集計
					this.Toolbars.Tools["Mデータ処理"].SharedProps.Enabled = false;
																					//入力
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = false;
					// TD's texts are reset here even though TD is disabled, so a label left by
					// cases such as 5 or 7 is gone the next time TD is enabled.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = true;
					//選択メニューにあるもの
					SD.Enabled = true;
					SD.DropDownItems[MenuStrip_一覧].Enabled = true;
					//財産リスト
					RL.Enabled = true;
					break;
				// 3 assigns the same items as 1 with the same values, including the IsReadOnly
				// test on import, except RL, which is enabled here.
				case 3: //相続財産の入力
						//集計
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					// Import availability follows IsReadOnly directly: read-only data gives
					// disabled import tools and a disabled TD entry 0.
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					// TD stays enabled so the menu can open even when IsReadOnly leaves both of
					// its entries disabled.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = !_dataManager.IsReadOnly;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;

				// 4 is the first case in the switch that enables output. Output is on
				// unconditionally, while import still follows IsReadOnly. With IsReadOnly true,
				// for example, import tools and TD entry 0 are off, but the output tools and TD
				// entry 1 stay on.
				case 4: //団体内集計結果
						//集計
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					// Output is enabled without an IsReadOnly check, unlike 6 and 13, which gate
					// their relabelled output on it.
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = true;
					//メニュー
					TD.Enabled = true;
					// Both TD texts go back to the default labels, matching the captions written
					// above.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = !_dataManager.IsReadOnly;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = true;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;

				// 5 relabels the output pair and TD entry 1 as 相続税の総額 and enables them regardless
				// of IsReadOnly. Import is disabled, so that output is the only data action
				// offered.
				case 5: //相続税の総額計算
						//集計
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "相続税の総額(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "相続税の総額(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = true;
					//メニュー
					TD.Enabled = true;
					// TD entry 1 takes the same caption as the output tools, so the menu and
					// toolbar offer the relabelled action under one access key.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "相続税の総額(&X)";
					TD.DropDownItems[1].Enabled = true;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;

				// 6 relabels output as 認定承継会社 and disables import. Output is enabled only when the
				// data is writable.
				case 6: //認定承継会社の判定
						//集計
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "認定承継会社(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "認定承継会社(&X)";
					// With IsReadOnly true, the output tools and TD entry 1 are both disabled and
					// TD entry 0 is already off, so TD opens with nothing selectable. With it
					// false, only the 認定承継会社 entry works.
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//メニュー
					TD.Enabled = true;
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "認定承継会社(&X)";
					// TD entry 1 uses the same IsReadOnly test as the output tools, so the menu
					// and toolbar agree in both modes.
					TD.DropDownItems[1].Enabled = !_dataManager.IsReadOnly;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;
				// 7 relabels the import pair and TD entry 0 as 一の宅地選択, gated by IsReadOnly. Like
				// 2, it enables the list tools, SD and SD's list entry without assigning the other
				// navigation items.
				case 7: //一の宅地選択
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "一の宅地選択(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "一の宅地選択(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					// The 一の宅地選択 label stays on the tools until a later case writes the captions
					// again. -2 and 11 do not write them.
					TD.DropDownItems[0].Text = "一の宅地選択(&T)";
					TD.DropDownItems[0].Enabled = !_dataManager.IsReadOnly;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = true;
					// SD is enabled together with its list entry so the list can be reached from
					// the context menu as well as the toolbars.
					SD.Enabled = true;
					SD.DropDownItems[MenuStrip_一覧].Enabled = true;
					//財産リスト
					RL.Enabled = true;
					break;

				// 8 relabels import as 特例農地選択 with the same IsReadOnly gating as 7. Unlike 7, it
				// disables every navigation item, the list tools included.
				case 8: //特例農地選択
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "特例農地選択(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "特例農地選択(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					// TD entry 0 carries the same caption as the import tools so the two stay in
					// step.
					TD.DropDownItems[0].Text = "特例農地選択(&T)";
					TD.DropDownItems[0].Enabled = !_dataManager.IsReadOnly;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;
				// 9 disables import and enables output under the label （C1）判定 regardless of
				// IsReadOnly. It also enables the list tools, SD and SD's list entry.
				case 9: //一覧(S1の4・5)
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "（C1）判定(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "（C1）判定(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = true;
					//メニュー
					TD.Enabled = true;
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "（C1）判定(&X)";
					// TD entry 1 is enabled unconditionally, like the output tools above.
					TD.DropDownItems[1].Enabled = true;
					//選択ツールバー
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = true;
					//選択メニューにあるもの
					SD.Enabled = true;
					SD.DropDownItems[MenuStrip_一覧].Enabled = true;
					//財産リスト
					RL.Enabled = true;
					break;

				// 10 shows the same 認定承継会社 labels as 6 but keeps output disabled whatever
				// IsReadOnly is. The action is therefore visible in both the menu and the toolbars
				// but cannot be chosen.
				case 10: //認定承継会社の判定
						 //集計
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "認定承継会社(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "認定承継会社(&X)";
					// There is no IsReadOnly test here, so the result is the same for writable and
					// read-only data.
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "認定承継会社(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;


				// 11 assigns RL alone. Every toolbar tool, caption, TD entry and SD entry keeps
				// the state and label left by the previous call, and TD and SD are not used at
				// all.
				case 11: //申請書作成
					//財産リスト
					RL.Enabled = true;
					break;

				// 12 uses 9's labels and 9's list access but disables output, so （C1）判定 appears
				// greyed in both the toolbar and TD.
				case 12: //一覧(S1の4・5)再受入
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "（C1）判定(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "（C1）判定(&X)";
					// Compared with 9, only the two output tools and TD entry 1 change here, from
					// enabled to disabled.
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "（C1）判定(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = true;
					//選択メニューにあるもの
					SD.Enabled = true;
					SD.DropDownItems[MenuStrip_一覧].Enabled = true;
					//財産リスト
					RL.Enabled = true;
					break;


				// 13 follows the pattern of 6 with output relabelled as 認定医療法人: import is off, and
				// output is on only when IsReadOnly is false.
				case 13: //医療法人の判定
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "認定医療法人(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "認定医療法人(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//メニュー
					TD.Enabled = true;
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "認定医療法人(&X)";
					// For example, with IsReadOnly true, TD is enabled but entries 0 and 1 are
					// both disabled, the same outcome as 6 in read-only mode.
					TD.DropDownItems[1].Enabled = !_dataManager.IsReadOnly;
					//選択ツールバー
					this.Toolbars.Tools["Mデータ選択"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最初"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M前へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M次へ"].SharedProps.Enabled = false;
					this.Toolbars.Tools["T最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["M最後"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = false;
					//選択メニューにあるもの
					SD.Enabled = false;
					SD.DropDownItems[MenuStrip_最初].Enabled = false;
					SD.DropDownItems[MenuStrip_前へ].Enabled = false;
					SD.DropDownItems[MenuStrip_次へ].Enabled = false;
					SD.DropDownItems[MenuStrip_最後].Enabled = false;
					SD.DropDownItems[MenuStrip_一覧].Enabled = false;
					//財産リスト
					RL.Enabled = true;
					break;

				// 14 gives import the same enabled state as 7, gated by IsReadOnly, and the same
				// list access. It writes the default データ受入 label instead of 一の宅地選択, which clears
				// that caption if 7 ran earlier.
				case 14: //一の宅地選択その２
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = !_dataManager.IsReadOnly;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					// TD entry 0 is reset to the default text in step with the toolbar captions
					// written above.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = !_dataManager.IsReadOnly;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = true;
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = true;
					SD.Enabled = true;
					SD.DropDownItems[MenuStrip_一覧].Enabled = true;
					//財産リスト
					RL.Enabled = true;
					break;

				// 15 leaves only list access and RL usable. Import and output are disabled with
				// their default labels, and TD is enabled although both of its entries are greyed.
				case 15: //一覧(S1の4・5)
					((ToolPropsBase)this.Toolbars.Tools["Tデータ受入"].SharedProps).Caption = "データ受入(&T)";
					((ToolPropsBase)this.Toolbars.Tools["Mデータ受入"].SharedProps).Caption = "データ受入(&T)";
					this.Toolbars.Tools["Tデータ受入"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mデータ受入"].SharedProps.Enabled = false;
					//出力
					((ToolPropsBase)this.Toolbars.Tools["Tテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					((ToolPropsBase)this.Toolbars.Tools["Mテキスト出力"].SharedProps).Caption = "テキスト出力(&X)";
					this.Toolbars.Tools["Tテキスト出力"].SharedProps.Enabled = false;
					this.Toolbars.Tools["Mテキスト出力"].SharedProps.Enabled = false;
					//メニュー
					TD.Enabled = true;
					// TD opening with both entries disabled is expected here: TD is enabled while
					// entries 0 and 1 are not.
					TD.DropDownItems[0].Text = "データ受入(&T)";
					TD.DropDownItems[0].Enabled = false;
					TD.DropDownItems[1].Text = "テキスト出力(&X)";
					TD.DropDownItems[1].Enabled = false;
					//選択ツールバー
					this.Toolbars.Tools["Tデータ一覧"].SharedProps.Enabled = true;
					// As in 2, 7, 9, 12 and 14, only the list entry of the navigation group is
					// enabled. The first, previous, next and last tools keep whatever state the
					// earlier call left.
					this.Toolbars.Tools["Mデータ一覧"].SharedProps.Enabled = true;
					SD.Enabled = true;
					SD.DropDownItems[MenuStrip_一覧].Enabled = true;
					//財産リスト
					RL.Enabled = true;
					break;
			}
			//財産表決定メソッドを呼び出し、財産表に記述を適切に修正する
			CHANGE_ToolTipText();
		}
	}
}
