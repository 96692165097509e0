/*
 * Runs the sub-dialogs and child windows that FormMain opens for the S0822A company list, the
 * S082, S085 and S0822 detail screens, the land and forest selection screens, and the attached
 * tables, then sets up each new MDI child. Dialog paths first fill a work table, put the new form
 * in the static slot SozokCommonCls._FormMDIBaseSozokSubForm, attach FormMain handlers, and call
 * ShowDialog. Only an OK result posts the work table back and marks a recalculation.
 * CalculateDefaultToTable.S0822A_POST takes a mode number: 0 and 1 after the dialog, and 2, 3 and
 * 4 straight from the delete, up and down handlers. Most methods swallow every exception and reset
 * the shared flags and slot in finally, so failures return null, an empty string or nothing at
 * all.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Hand.Fendevio.Lambda;

using Hand.Fendevio.Sozok37.FormSub;
using Hand.Fendevio.Sozok37.FormSelectSub;

namespace Hand.Fendevio.Sozok37
{
	// ======================================================================
	// "FormMain"クラスの定義
	// ======================================================================

	public partial class FormMain : FormMainBase
	{
		// ------------------------------------
		// 確定申告書等作成用「特例認定承継会社」
		// ------------------------------------

		// 2017/01/09 003
		// 特例相続会社の
		private void S0822A1_ExecNew(string FormName_)
		{
			// 更新が行われたかどうかのフラグ
			var dg = DialogResult.None;

			// IsShowSubForm and IsShowSubFormName mark that a sub-dialog is open. The finally
			// block clears them on every exit, including a swallowed exception.
			try {
				IsShowSubForm = true;
				IsShowSubFormName = "S0822A";

				// Mode 0 with key 0 builds the work table for a new entry. The change path passes
				// mode 1 and the selected C21_ instead.
				CalculateDefault.MakeWorkTable_S0822A1(_dataManager, 0, 0);

				// The form is kept in the shared static slot while it is modal. If MakeSubMdiBase
				// returns null, the type test fails, ShowDialog throws, and the catch ends the
				// method with dg still None.
				SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S0822A", "SHINK", "特例認定承継会社の登録");
				if (SozokCommonCls._FormMDIBaseSozokSubForm is Table_S0822A1) {
					(SozokCommonCls._FormMDIBaseSozokSubForm as Table_S0822A1).ButtonChangeClick += FormMain_ButtonChangeClick;
				}

				// The form is shown with this window as its owner. The change path calls
				// ShowDialog without an owner.
				SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog(this);									// 02/11/10 003
				// The result is copied to a local because the finally block nulls the shared slot
				// before it tests for OK. An exception before this point leaves dg as None, so no
				// recalculation is requested.
				dg = SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult;											// 2017/11/11 003 リセットチェックを行う為に、ローカル変数に移動

				if (dg == DialogResult.OK) {
					// Posting with mode 0 and zero keys mirrors the mode 0 used to build the work
					// table. Nothing is written unless the dialog closed with OK.
					CalculateDefaultToTable.S0822A_POST(_dataManager, 0, 0, 0);
				}
			} catch {
				// なにかあったら、何も起こらなかった事にする
			} finally {
				IsShowSubForm = false;
				IsShowSubFormName = string.Empty;

				// Only the new-entry path clears the active field name. The change path leaves it
				// unchanged.
				IsActiveFieldName = string.Empty;																		// 2017/01/24 003

				// ダイアログ解放
				SozokCommonCls._FormMDIBaseSozokSubForm = null;

				// 既定値に戻す

				// 2017/11/11 003 リセットチェックを行い、「OK」の時は計算処理を行う
				if (dg == DialogResult.OK) {
					// These settings are made only after OK. They set calculation group 3 and
					// table S0822A as the target of the next calculation and make the recalculate
					// button visible.
					CalculateMain.IsCalculateGroup = 3;                                                               // 行内計算グループ
					CalculateMain.IsCalculateDBName = "S0822A";                                                      // 計算保存先テーブル名
					Is再計算ボタンVisible = true;
				}
			}
		}


		// 2017/01/09 003
		// 特例相続会社の更新
		private void S0822A1_EventChange(string FormName_, int C21_, int C20_)
		{
			// 更新が行われたかどうかのフラグ
			var dg = DialogResult.None;

			try {
				IsShowSubForm = true;
				IsShowSubFormName = "S0822A";

				// Mode 1 loads the row keyed by C21_ into the work table. C20_ is used only when
				// posting.
				CalculateDefault.MakeWorkTable_S0822A1(_dataManager, 1, C21_);

				SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S0822A", "SHINK", "特例認定承継会社の登録");
				if (SozokCommonCls._FormMDIBaseSozokSubForm is Table_S0822A1) {
					(SozokCommonCls._FormMDIBaseSozokSubForm as Table_S0822A1).ButtonChangeClick += FormMain_ButtonChangeClick;
				}

				SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
				dg = SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult;											// 2017/11/11 003 リセットチェックを行う為に、ローカル変数に移動

				if (dg == DialogResult.OK) {
					// Mode 1 writes the edited work table back, using both C21_ and C20_ to locate
					// the entry.
					CalculateDefaultToTable.S0822A_POST(_dataManager, 1, C21_, C20_);
				}

			} catch {
				// なにかあったら、何も起こらなかった事にする
			} finally {
				// The active field name is not reset here, unlike the new-entry path.
				IsShowSubForm = false;
				IsShowSubFormName = string.Empty;

				// ダイアログ解放
				SozokCommonCls._FormMDIBaseSozokSubForm = null;

				// 既定値に戻す
				// 2017/11/11 003 リセットチェックを行い、「OK」の時は計算処理を行う
				if (dg == DialogResult.OK) {
					CalculateMain.IsCalculateGroup = 3;                                                               // 行内計算グループ
					CalculateMain.IsCalculateDBName = "S0822A";                                                      // 計算保存先テーブル名
					Is再計算ボタンVisible = true;
				}
			}
		}


		// 2017/01/09 003
		// 特例相続会社の削除
		private void S0822A1_EventDelete(string FormName_, int C21_, int C20_)
		{
			// Mode 2 posts directly with no dialog, so there is no OK check. The finally block
			// requests the recalculation even if the post throws.
			try {
				CalculateDefaultToTable.S0822A_POST(_dataManager, 2, C21_, C20_);
			} catch {
				// なにもなかった事にする
			} finally {
				// 既定値に戻す
				CalculateMain.IsCalculateGroup = 3;                                                               // 行内計算グループ
				CalculateMain.IsCalculateDBName = "S0822A";                                                      // 計算保存先テーブル名

				Is再計算ボタンVisible = true;
			}
		}


		// 2017/01/09 003
		// １つ前の候補に交換
		private void S0822A1_EventUp(string FormName_, int C21_, int C20_)
		{
			try {
				// Mode 3 is the move-up request, and the move-down handler sends mode 4. As with
				// delete, the recalculation target is set whether or not the post succeeds.
				CalculateDefaultToTable.S0822A_POST(_dataManager, 3, C21_, C20_);
			} catch {
				// なにもなかった事にする
			} finally {
				// 既定値に戻す
				CalculateMain.IsCalculateGroup = 3;                                                               // 行内計算グループ
				CalculateMain.IsCalculateDBName = "S0822A";                                                      // 計算保存先テーブル名

				Is再計算ボタンVisible = true;
			}
		}


		// 2017/01/09 003
		// 1つ後の候補に交換
		private void S0822A1_EventDown(string FormName_, int C21_, int C20_)
		{
			try {
				// Mode 4 is posted with the same keys as the other row operations.
				CalculateDefaultToTable.S0822A_POST(_dataManager, 4, C21_, C20_);
			} catch {
				// なにもなかった事にする
			} finally {
				// 既定値に戻す
				CalculateMain.IsCalculateGroup = 3;                                                               // 行内計算グループ
				CalculateMain.IsCalculateDBName = "S0822A";                                                      // 計算保存先テーブル名

				Is再計算ボタンVisible = true;
			}
		}


		// ----------------------------------
		// 申請期限内申告財産用画面の表示処理
		// ----------------------------------


		private FormMDIBase Form_ShowS082Form(DataManager D, string id_)
		{
			// Returns null when the id matches no case, when the id's detail table has no rows, or
			// when anything throws. Callers must handle null. The row counts are read from D, but
			// every form is built from the _dataManager field.
			FormMDIBase r = null;

			try {
				switch (id_) {
					case "S08200":
						r = new Table_S08200(_dataManager);
						break;

					case "S082F1":
						// Breaking before the assignment leaves r null, so an empty S082F11 means
						// no form opens. A table missing from the collection makes the indexer
						// return null, and the exception that follows also yields null. S082F2 and
						// S082F3 follow the same rule.
						if (D.T.Tables["S082F11"].Rows.Count == 0) break;
						r = new Table_S082F1(_dataManager);
						break;

					case "S082F2":
						if (D.T.Tables["S082F21"].Rows.Count == 0) break;
						r = new Table_S082F2(_dataManager);
						break;

					case "S082F3":
						if (D.T.Tables["S082F31"].Rows.Count != 0) {
							r = new Table_S082F3(_dataManager);
						}
						break;
				}
			} catch {
				// なにかあったら、何も起こらなかった事にする
			}

			return r;
		}


		// --------------------------
		// 支払った贈与税画面の表示処理
		// --------------------------

		// 2017/02/02 002
		private FormMDIBase Form_ShowS085Form(DataManager D, string id_)
		{
			FormMDIBase r = null;

			try {
				switch (id_) {
					case "S08500":
						r = new Table_S08500(_dataManager);
						break;
					case "S085F1":
						// 2017/02/02 002
						var wutikiri = (D.T as DB).S085A01.Compute("COUNT(VIEWIDX)", string.Empty);
						if (wutikiri is DBNull || (int)wutikiri < 1) {
							break;
						}
						r = new Table_S085F1(_dataManager);
						break;
				}
			} catch {
				// なにかあったら、何も起こらなかった事にする
			}

			return r;
		}


		// ---------------------------------
		// 相続税のかかる、財産画面の表示処理
		// ---------------------------------

		// 2017/01/10 003
		// 特例相続会社の登録画面を忘れていた
		private FormMDIBase Form_ShowS0822Form(DataManager D, string id_)
		{
			FormMDIBase r = null;

			try {
				switch (id_) {
					case "S08220":
						r = new Table_S08220(_dataManager);
						break;

					case "S08221":
						// D.T is cast to the typed dataset DB so its S082211 table can be read as
						// a property. A failed cast is swallowed, and the method returns null.
						if (((DB)D.T).S082211.Rows.Count == 0) break;
						r = new Table_S08221(_dataManager);
						break;

					case "S08222":
						if (((DB)D.T).S082221.Rows.Count != 0) {
							r = new Table_S08222(_dataManager);
						}
						break;
				}
			} catch {
				// なにかあったら、何も起こらなかった事にする
			}

			return r;
		}


		// ------------------------------------
		// 財産の新規計算画面(特例・減額を含む)
		// ------------------------------------

		private string _FormZaisanSelect_ButtonNewClick(string IsID_, int IsC1_, bool NoSelect_)
		{
			// execFlg decides whether the WSELTB1 selection work table is rebuilt before the
			// dialog opens.
			bool execFlg = false;
			string r = string.Empty;

			try {
				// S11F21 and S11F40 run RecalculationProc first and then always rebuild the work
				// table. S11F23 and S11F24 rebuild it only when NoSelect_ is false. When it is
				// true, the dialog instead gets IsC1 and IsC232 from the active child window.
				switch (IsID_) {
					// 小規模宅地等・特定森林の再計算はこっち
					case "S11F21":                                                                                   // 小規模宅地等
					case "S11F40":                                                                                   // 特定森林の森林計画
						RecalculationProc();
						execFlg = true;
						break;

					// 一の宅地等
					case "S11F23":                                                                                   // 一の宅地等
					case "S11F24":                                                                                   // 一の宅地(私道)
						if (!NoSelect_) execFlg = true;
						break;
				}

				// The work table is keyed by the screen id, a 0, and IsC1_.
				if (execFlg) CalculateDefault.MakeWorkTable_WSELTB1(_dataManager, IsID_, 0, IsC1_);

				// Only IsShowSubForm is set here. IsShowSubFormName is left unchanged, unlike the
				// S0822A paths.
				IsShowSubForm = true;
				switch (IsID_) {
					// 小規模宅地の選択
					case "S11F21":
						// Selection dialogs use the screen id plus an "S" suffix. The handlers
						// attached here let the dialog ask FormMain for calculation and print
						// preview.
						SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S11F20S", "SHINK", "小規模宅地等の選択");
						if (SozokCommonCls._FormMDIBaseSozokSubForm is FormS11F21Select1) {
							(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F21Select1).ButtonMakeClick += FormMain_ButtonMakeClick;
							(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F21Select1).ButtonPreviewClick += FormMain_ButtonPreviewClick;              // 2017/03/06 002 Add
						}

						SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
						if (SozokCommonCls._FormMDIBaseSozokSubForm.DialogResult == DialogResult.OK) {
							// IsNo becomes the result only on OK. Any other close leaves the empty
							// string.
							r = (SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F21Select1).IsNo;
						}
						break;


					// 一の宅地等
					case "S11F23":
					case "S11F24":
						// The id gets an "S" appended, so S11F23 opens "S11F23S" and S11F24 opens
						// "S11F24S".
						SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase(IsID_ + "S", "SHINK", "一の宅地等の選択");

						// 元の合計額を引き継ぐ
						if (SozokCommonCls._FormMDIBaseSozokSubForm is FormS11F23Select) {
							// With NoSelect_ true, only ButtonMakeClick_Reset is attached, so the
							// make event runs FormMain_ButtonMakeClick only through that event.
							// With NoSelect_ false, both make events are attached.
							if (NoSelect_) {
								// 再計算用
								if (base.ActiveMdiChild is Table_S11F23) {
									(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).IsC1 = (base.ActiveMdiChild as Table_S11F23).IsC1;
									(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).IsC232 = (base.ActiveMdiChild as Table_S11F23).IsC232;
								}
								else if (base.ActiveMdiChild is Table_S11F24) {
									(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).IsC1 = (base.ActiveMdiChild as Table_S11F24).IsC1;
									(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).IsC232 = (base.ActiveMdiChild as Table_S11F24).IsC232;
								}

								// 2017/02/17 002 Add
								// F10キーによる「選択」を行った時は、自動再計算を行わないため、別のイベント処理をアタッチします。
								(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).ButtonMakeClick_Reset += FormMain_ButtonMakeClick;
							} else {
								// 2017/02/17 002 Add
								// マウスで「選択」を行った時は、自動再計算処理をアタッチ
								(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).ButtonMakeClick += FormMain_ButtonMakeClick;
								(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).ButtonMakeClick_Reset += FormMain_ButtonMakeClick;
							}

							// 小規模宅地同様の「マウス選択」と「F10」選択の使い分けが必要です。(ButtonMakeClick、ButtonMakeClick_Reset)
							(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).ButtonKubunClick += FormMain_ButtonKubunClick;
							(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).DBRowEdit_Recalculation += DBRowEdit_Recalculation;
							(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).RecalculationProc += RecalculationProc;
						}

						SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
						// The WZAKYO1 work data is cleared after every close of the one-lot
						// dialog, before the result is checked.
						CalculateDefault.Clear_WZAKYO1(_dataManager);

						if ((SozokCommonCls._FormMDIBaseSozokSubForm).DialogResult == DialogResult.OK) {
							r = (SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F23Select).IsNo;
						}
						break;


					// 特定計画山林の選択
					case "S11F40":
						SozokCommonCls._FormMDIBaseSozokSubForm = MakeSubMdiBase("S11F40S", "SHINK", "特定計画山林の選択");
						if (SozokCommonCls._FormMDIBaseSozokSubForm is FormS11F40Select1) {
							(SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F40Select1).ButtonMakeClick += FormMain_ButtonMakeClick;
						}

						SozokCommonCls._FormMDIBaseSozokSubForm.ShowDialog();
						if ((SozokCommonCls._FormMDIBaseSozokSubForm).DialogResult == DialogResult.OK) {
							r = (SozokCommonCls._FormMDIBaseSozokSubForm as FormS11F40Select1).IsNo;
						}
						break;
				}
				// WSELTB1 is cleared after any id, including ids that match no case. An exception
				// thrown earlier skips the clear.
				CalculateDefault.WSELTB1_Clear(_dataManager);			// 選択テーブルクリア
			}catch{
				// Errors are swallowed. r keeps whatever was assigned before the failure, which is
				// usually the empty string.
				;
			} finally {
				IsShowSubForm = false;
				SozokCommonCls._FormMDIBaseSozokSubForm = null;
			}
			return r;
		}


		// ----------------------------------------------------------------------
		// 印刷処理の起動
		// 2017/03/01 002 Add
		// ----------------------------------------------------------------------
		private void FormMain_ButtonPreviewClick(SozokCommonCls.ZaisanSelectFormType Type_)
		{
			// PrintSozoku.IsActived blocks re-entry, so a second click during a preview does
			// nothing. The flag is reset in finally, but exceptions are not caught here and reach
			// the caller.
			if (!PrintSozoku.IsActived) {
				PrintSozoku.IsActived = true;
				try {
					var kSave = _dataManager.Modified;
					_dataManager.Modified = kSave;

					// 印刷設定ボタンを入れる
					var inj = new PrintSozoku(this._dataManager);
					inj.IsFormMain = this;

					// 2017/03/09 002 「印刷設定」ボタンを表示する？
					inj.IsOption2 = base.GetProcessSelectToolEnable("印字設定", base.ActiveMdiChild.Name);
					inj.Option2_Click += this.InjiSetteiDialogShow;                                                        // 2017/03/09 002

					// Only the table 11 appendix 1 type starts a preview, using id S11F2X. None
					// returns silently, and every other type shows a message box.
					switch (Type_) {
						case SozokCommonCls.ZaisanSelectFormType.第11表付表1:
							inj.Preview("S11F2X", -1);
							break;

						case SozokCommonCls.ZaisanSelectFormType.第11表付表1別表1:
							MessageBox.Show("未実装");
							break;

						// 2017/03/09 002 第11表付表4の印刷処理もここに入れる
						case SozokCommonCls.ZaisanSelectFormType.第11表付表4:
							MessageBox.Show("未実装");
							break;

						case SozokCommonCls.ZaisanSelectFormType.第12表:
							MessageBox.Show("未実装");
							break;

						// 2017/03/08 002 第11表付表4・ブロック分けした。
						case SozokCommonCls.ZaisanSelectFormType.None:
							break;

						default:
							MessageBox.Show("未実装");
							break;
					}
				} finally {
					PrintSozoku.IsActived = false;
				}
			}
		}


		// ----------------------------------------------------------------------
		// 一の宅地等画面の「利用区分」ボタンクリック時
		// ----------------------------------------------------------------------
		// 2017/03/09 002 「S11F24」の処理をフラグで処理します。
		private void FormMain_ButtonKubunClick(int C1_, int C233_, bool IsF11F24_ = false)
		{
			try {
				// The second shared slot is used because this handler is raised from the one-lot
				// selection dialog, which still holds the first slot. The flag chooses between the
				// S11F24R and S11F23R dialogs.
				SozokCommonCls._FormMDIBaseSozokSubForm1 = MakeSubMdiBase((IsF11F24_) ? "S11F24R" : "S11F23R", "SHINK", "一の宅地等利用区分");
				if (SozokCommonCls._FormMDIBaseSozokSubForm1 is FormS11F23KubunSelect) {
					(SozokCommonCls._FormMDIBaseSozokSubForm1 as FormS11F23KubunSelect).IsC1 =　C1_;
				}

				SozokCommonCls._FormMDIBaseSozokSubForm1.ShowDialog();

				// IsChange and C233_ choose the recalculation. A change with a nonzero C233_
				// recalculates that S11F23 entry. A change with C233_ = 0 runs SZAIRI for C1_
				// instead. No change runs nothing.
				if ((SozokCommonCls._FormMDIBaseSozokSubForm1 as FormS11F23KubunSelect).IsChange && C233_ != 0) {
					CalculateMain.ExecuteS11F23(_dataManager, C233_);
				} else if ((SozokCommonCls._FormMDIBaseSozokSubForm1 as FormS11F23KubunSelect).IsChange) {
					CalculateMain.ExecuteSZAIRI(_dataManager, C1_);
				}
			} catch {
			} finally {
				SozokCommonCls._FormMDIBaseSozokSubForm1 = null;
			}
		}


		// ----------------------------------------------------------------------
		// 相続税のかかる財産画面の「新規計算」ボタンクリック時
		// ----------------------------------------------------------------------
		private int FormMain_ButtonMakeClick(SozokCommonCls.ZaisanSelectFormType Type_)
		{
			// This overload matches the selection dialogs' make event, which passes a form type
			// and expects an int result. The work is done in CalculateCommon.
			return CalculateCommon.F11MakeButtonClick(_dataManager, Type_);
		}


		// ----------------------------------------------------------------------
		// 一の宅地等画面の「新規計算」ボタンクリック時
		// ----------------------------------------------------------------------
		// 2017/02/17 002 別画面からの「F10」で「新規計算」時の処理はこっちに飛ばす。
		private void FormMain_ButtonMakeClick(int C1_, int C232_, bool IsF11F24_= false)
		{
			// This overload serves the one-lot dialogs. It passes the lot keys and the S11F24 flag
			// through to CalculateCommon.
			CalculateCommon.F23MakeButtonClick(_dataManager, C1_, C232_, IsF11F24_);
		}


		// ------------------------
		// 添付表のインスタンス作成
		// ------------------------

		private FormMDIBase MakeTenpuMdiBase(string id_)
		{
			// The selection index starts at 0. It takes the saved index for this id only when
			// _ItiranClick is set.
			int fidx = 0;
			FormMDIBase r = null;

			try {
				// 再計算を行う
				RecalculationProc();

				// 前回の選択肢を引き継ぐ
				if (_ItiranClick) fidx = SozokCommonCls.Get_SelectForm_Index(id_);

				// The using block disposes the selection dialog on every exit. Copy and paste are
				// handled by CalculateCommon through the dialog's delegates.
				using (var frm = new FormSozokSelect(_dataManager, id_, fidx)) {
					frm.EventCopy = new FormSelectBase.ExecCopy(CalculateCommon.ExecCopy);
					frm.EventPaste = new FormSelectBase.ExecPaste(CalculateCommon.ExecPaste);

					// On OK, the chosen index is saved for the next time this id is opened, and
					// frm.IsC2 picks the record the new table shows. An unknown id still returns
					// null.
					if (frm.ShowDialog() == DialogResult.OK) {
						// 選択肢を記録しておく
						SozokCommonCls.Set_SelectForm_Index(id_, frm.IsIndex);

						switch (id_) {
							case "KZDIRS":
								r = new Table_KZDIRS(this._dataManager, frm.IsC2);
								break;

							case "KZDIRZ":
								r = new Table_KZDIRZ(this._dataManager, frm.IsC2);
								break;

							case "KZTPZ1":
								r = new Table_KZTPZ1(this._dataManager, frm.IsC2);
								break;

							case "KZTPZ2":
								r = new Table_KZTPZ2(this._dataManager, frm.IsC2);
								break;
						}
					} else {
						r = null;
					}
				}
			} catch {
				// なにもなかったことにする
			} finally {
				// The menu list is refreshed on every exit, including cancel and swallowed errors.
				ChangeMenuList(true);
			}

			return r;
		}


		/// <summary>
		/// The ref overload may change id_. base.MakeMdiChild then runs with that possibly changed
		/// id, even when creation returned null or threw.
		/// </summary>
		private void MakeMdiBase(string id_, string Text_)
		{
			FormMDIBase m = null;

			try {
				m = MakeMdiBase(ref id_);
				if (m != null) {
					SettingMdi(m, id_, "KIHON", Text_);
				}
			} catch {
				// なにかあったら、何も起こらなかった事にする
			}

			base.MakeMdiChild(id_, "KIHON", Text_);
		}


		// ----------
		// 2012/01/25
		// ----------
		protected override void SettingMdi(FormMDIBase mdi_, string id_, string kubun_, string text_)
		{
			// At any DPI other than 96, the listed tab controls lose their docking before Show and
			// get Fill back afterwards. Other form types are left as they are.
			try {
				// 2017/02/16 004 Add
				// 125%表示の時は、「TabControl」のみドッキングを行わない
				if (SozokCommonCls.GetDPI != 96) {
					if (mdi_ is Table_KSOZK1) (mdi_ as Table_KSOZK1).ultraTabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_KSOZK2) (mdi_ as Table_KSOZK2).ultraTabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_KZTPS1) (mdi_ as Table_KZTPS1).tabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_KZTPS2) (mdi_ as Table_KZTPS2).tabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_KZTPZ1) (mdi_ as Table_KZTPZ1).tabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_KZTPZ2) (mdi_ as Table_KZTPZ2).tabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_HTOTI1) (mdi_ as Table_HTOTI1).ultraTabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_HHZ000) (mdi_ as Table_HHZ000).ultraTabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_SZAIRI) (mdi_ as Table_SZAIRI).ultraTabControl1.Dock = DockStyle.None;
					if (mdi_ is Table_S07000) (mdi_ as Table_S07000).ultraTabControl1.Dock = DockStyle.None;
				}

				// 右側の行頭の見出しが消えてしまう時
				mdi_.ControlScroll();

				// 各種設定 	
				mdi_.Name = id_ + "_" + kubun_;
				// Name joins id and kind, so id "S0822A" with "SHINK" becomes "S0822A_SHINK". The
				// tab text comes from TabTextName.
				mdi_.Text = TabTextName(id_, kubun_, text_);
				mdi_.MdiParent = this;                                                                                       // MDIにセットする
				mdi_.MessageMan = this.messageManagerKobetu;                                                            // メッセージマネージャを渡す
				// Every call subscribes these handlers again. Running SettingMdi twice on one form
				// would raise each of these events twice.
				mdi_.ChangeOverWriteState += new FormMDIBase.InvokeChangeState(base.ChangeOverWeiteState);      // イベント発生関数
				mdi_.ChangeSelectComboBox += new FormMDIBase.InvokeChangeState(this.ChangeSelectComboBox);      // イベント発生関数
				mdi_.ChangeRowEditState += new FormMDIBase.InvokeChangeRowsEditState(this.ChangeRowEditState);   // イベント発生関数
				mdi_.ChangeCellEditState += new FormMDIBase.InvokeChangeCellEditState(base.ChangeCellEditState);  // イベント発生関数
				mdi_.ChangeSaveState += new FormMDIBase.InvokeChangeSaveState(base.ChangeSaveState);              // イベント発生関数
				mdi_.ChangePageState += new FormMDIBase.InvokeChangePageState(base.ChangePageState);               // イベント発生関数
				mdi_.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mdi_KeyDown);
				mdi_.Disposed += new EventHandler(this.mdi__Disposed);
				mdi_.Activated += new EventHandler(this.mdi__Activated);
				mdi_.Deactivate += new EventHandler(this.mdi__Deactivate);

				mdi_.FormClosing += new FormClosingEventHandler(this.mdi__FormClosing);

				// 区分別の基本アイコンを決められる
				switch (kubun_) {
					// The icon depends only on the kind. OTHER, ZOUYO and any unknown kind all get
					// the Itiran icon.
					case "KIHON":
						mdi_.Icon = Properties.Resources.Kihon;
						break;
					case "HYOKA":
						mdi_.Icon = Properties.Resources.Hojinzei;
						break;
					case "SHINK":
						mdi_.Icon = Properties.Resources.Tihouzei;
						break;
					case "OTHER":                                                                                   // 2016/11/04 004
					case "ZOUYO":
						mdi_.Icon = Properties.Resources.Itiran;                                                        // 2016/10/25 004    未計算書面
						break;
					default:
						mdi_.Icon = Properties.Resources.Itiran;
						break;
				}

				//新しくできたタブを表示する。
				mdi_.Show();

				// -------------------------------
				// 2012/01/25 Add
				// -------------------------------
				mdi_.CalcColor = configManager.Setting.ColorIndex;					                                    // 2017/02/04 004

				//並びの初期化完了
				mdi_.SetContextMenuStrip(contextMenuStrip1);
				this.isTabGroupInitializing = false;

				// 2017/02/16 004 Add
				// 125%表示の時は、「TabControl」のみドッキングを行わない
				try {
					// Restoring the docking has its own try, so a failure here does not skip
					// ResumeLayout and Activate.
					if (SozokCommonCls.GetDPI != 96) {
						if (mdi_ is Table_KSOZK1) (mdi_ as Table_KSOZK1).ultraTabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_KSOZK2) (mdi_ as Table_KSOZK2).ultraTabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_KZTPS1) (mdi_ as Table_KZTPS1).tabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_KZTPS2) (mdi_ as Table_KZTPS2).tabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_KZTPZ1) (mdi_ as Table_KZTPZ1).tabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_KZTPZ2) (mdi_ as Table_KZTPZ2).tabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_HTOTI1) (mdi_ as Table_HTOTI1).ultraTabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_HHZ000) (mdi_ as Table_HHZ000).ultraTabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_SZAIRI) (mdi_ as Table_SZAIRI).ultraTabControl1.Dock = DockStyle.Fill;
						if (mdi_ is Table_S07000) (mdi_ as Table_S07000).ultraTabControl1.Dock = DockStyle.Fill;
					}
				} catch {
					// なにかあったら、何も起こらなかった事にする
				}

				// 2011/12/28 調整
				mdi_.ResumeLayout();
				// Activation comes last, after layout resumes. An exception anywhere in the outer
				// block skips it without notice.
				mdi_.Activate();
			} catch {
				// なにかあったら、何も起こらなかった事にする
			}
		}
	}
}
