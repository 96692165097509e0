/*
 * Part of the main form that handles recalculation, the forced closing of child windows after
 * checks, and print preview. RecalculationProc reads the pending-change state in CalculateMain
 * (IsCalculateGroup and IsCalculateDBName). It first runs the pre-checks, then forces a data
 * manager calculation only for listed group and table pairs, and finally clears the pending state
 * and redraws all MDI children. The isShowingSZAIRIfromMessage flag is shared state:
 * MdiChildAfterCloseProc sets it while it closes and reopens the KSOZK1_KIHON window, and the
 * S13000 check is skipped while it is set. Hantei_FormClose keeps _CloseHantei set only while it
 * closes windows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;

using Hand.Fendevio.Lambda;

using Hand.Fendevio.Sozok37.FormDebug;

/// <summary>
/// 相続税システム用のFormMainクラスです。
/// Lambda.FormMainBaseより派生させます。
/// </summary>
namespace Hand.Fendevio.Sozok37
{
	public partial class FormMain : FormMainBase
	{
		/// <summary>
		/// Opens the print settings dialog and returns true only when the user confirms with OK.
		/// The print preview hooks this method up as its Option2 button handler.
		/// </summary>
		private bool InjiSetteiDialogShow(object sender, string id_)
		{
			using (DialogInjiSettei injiSettei = new DialogInjiSettei(_dataManager))
			{
				// Keeps the part of the active child's name before the first underscore, so
				// "KZTPZ1_KIHON" becomes "KZTPZ1". If the name has no underscore, the whole name
				// is used.
				string name = base.ActiveMdiChild.Name.Split('_')[0];

				// These six screen prefixes open the dialog on the 贈与税 tab; every other active
				// window opens it on 相続税.
				if (name == "Z00000" || name == "KSB010" || name == "KZDIRZ" || name == "KZTPZ1" || name == "KZTPZ2" || name == "KZYUZO")
				{
					injiSettei.DefaultTab = "贈与税";
				}
				else
				{
					injiSettei.DefaultTab = "相続税";
				}

				// The using block disposes the dialog after ShowDialog returns, whatever the
				// result.
				return (injiSettei.ShowDialog() == DialogResult.OK);
			}
		}

		/// <summary>
		/// Runs a series of independent threshold and consistency checks, so several messages can
		/// appear one after another. For example, if S11F21_T_1_1_2.C is 331 and S11F30_T_1_2_1.C
		/// is above 1,000,000,000, both SOZOKI024 and SOZOKI025 are shown.
		/// </summary>
		private bool Before_Open()
		{
			// Any one of the three limits being exceeded (strictly greater than) triggers the same
			// message once.
			if (_dataManager["S11F21_T_1_1_2"].C > 330 || _dataManager["S11F21_T_1_1_8"].C > 400 || _dataManager["S11F21_T_1_1_6"].C > 200)
				this._dataManager.MessageManKobetu.MessageShow("SOZOKI024");

			if (_dataManager["S11F30_T_1_2_1"].C > 1000000000)
				this._dataManager.MessageManKobetu.MessageShow("SOZOKI025");

			//一の宅地等（小規模宅地等臨時データ入力ダイアログ）について調整倍率に
			//変更があったとき、項番に9199,9299,9399,9499のデータが無い場合に表示する。
			if (CalculateCommon.IsS11F10_TyoseiGendoOver(_dataManager, this))
			{
				this._dataManager.MessageManKobetu.MessageShow("SOZOKI021");
			}

			// edt 2015.02.24 -101000対策確認ダイアログ追加 start
			if (SozokCommonCls.IsKakutei(_dataManager) && CalculateCommon.IsS11F21_doiCheck(_dataManager))
			{
				this._dataManager.MessageManKobetu.MessageShow("SOZOKI090");
			}
			// edt 2015.02.24 -101000対策確認ダイアログ追加 end

			//特例農地等（特例農地等臨時データ入力ダイアログ）について調整倍率に
			//変更があったとき、保有農地の区分、項番、地区又は項番の主体者、共同経営者、共同相続人
			//に該当するデータが1件も無い場合に表示する。
			if (CalculateCommon.IsS11F20_TyoseiGendoOver(_dataManager, this))
			{
				this._dataManager.MessageManKobetu.MessageShow("SOZOKI096");
			}
			// The checks only display messages; none of them changes the return value.
			return false;
		}

		/// <summary>
		/// Dispatches a toolbar click to SozokDataSelectEdit by the tool's caption text. The
		/// caption must match exactly, including the accelerator suffix such as "(&amp;T)".
		/// </summary>
		private void ShowSubFormControl(FormMDIBase mdi_, ToolClickEventArgs e)
		{
			try
			{
				// An unmatched caption falls through and does nothing. Any exception from the edit
				// call is swallowed by the empty catch.
				switch (e.Tool.SharedProps.Caption)
				{
					case "データ受入(&T)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.データ受入);
						break;

					case "一の宅地選択(&T)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.一の宅地選択);
						break;

					case "特例農地選択(&T)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.特例農地選択);
						break;

					case "テキスト出力(&X)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.テキスト出力);
						break;

					case "相続税の総額(&X)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.相続税の総額);
						break;

					case "認定承継会社(&X)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.認定承継会社);
						break;

					case "認定医療法人(&X)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.認定医療法人);
						break;

					case "（C1）判定(&X)":
						SozokDataSelectEdit(mdi_, SozokCommonCls.SOZOKEditType.判定);
						break;

				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the S050F1 print preview. The static PrintSozoku.IsActived flag blocks a second
		/// preview from starting while one is already running.
		/// </summary>
		private void FormMain_buttonPrintPreview(object sender, EventArgs e)
		{
			// The guard is set before any work and is cleared in finally, so a failing preview
			// does not block later previews.
			if (!PrintSozoku.IsActived)
			{
				PrintSozoku.IsActived = true;

				try
				{
					bool isModified = _dataManager.Modified;
					
					_dataManager.Modified = isModified;

					PrintSozoku printSozoku = new PrintSozoku(_dataManager);
					printSozoku.IsFormMain = this;
					// The preview's Option2 button is enabled only when the 印字設定 tool is enabled
					// for the active child window.
					printSozoku.IsOption2 = GetProcessSelectToolEnable("印字設定", this.ActiveMdiChild.Name);
					// Clicking Option2 in the preview runs InjiSetteiDialogShow with the active
					// child window still in place.
					printSozoku.Option2_Click += new PrintPreviewDialog.EventHandlerButtonClick(this.InjiSetteiDialogShow);
	                printSozoku.Preview("S050F1", -1);
				}
				finally
				{
					PrintSozoku.IsActived = false;
				}
			}
		}

		private void formZeirishiIkkatu_DataListColumnSet(UserControlDataList dataList_, bool checkUse_)
		{
		}

		/// <summary>
		/// 以下の判定処理で判定に該当した場合に入力のキャンセル操作時に
		/// 該当するウィンドウを強制クローズ
		/// </summary>
		/// <param name="Case_"></param>
		public void Hantei_FormClose(int Case_)
		{
			object compute = null;
			try
			{
				// _CloseHantei stays true only while the closes in this switch run. The finally
				// block resets it, even when a close throws and the empty catch absorbs the
				// exception.
				_CloseHantei = true;
				// Each case closes a fixed set of child windows by their form name. Case numbers
				// not listed, such as 49, 50 or 53, close nothing.
				switch (Case_)
				{
					case 1:
						ChildFormClose("S05000_SHINK");
						ChildFormClose("S050F0_SHINK");
						break;
					case 2:
						ChildFormClose("S03000_SHINK");
						ChildFormClose("S12000_SHINK");
						break;
					case 3:
			            ChildFormClose("S08200_SHINK");
						ChildFormClose("S082F1_SHINK");
						ChildFormClose("S082F2_SHINK");
						ChildFormClose("S082F3_SHINK");
						break;
					case 4:
						ChildFormClose("S08400_SHINK");
						ChildFormClose("S084F1_SHINK");
						break;
					case 5:
            			ChildFormClose("S08300_SHINK");
						ChildFormClose("S08800_SHINK");
						break;
					case 6:
						ChildFormClose("S082F1_SHINK");
						ChildFormClose("S082F2_SHINK");
						ChildFormClose("S082F3_SHINK");
						break;
					case 7:
						ChildFormClose("CRZ310_OTHER");
						break;
					case 8:
						ChildFormClose("CRZ160_OTHER");
						break;
					case 9:
						ChildFormClose("TEZ000_OTHER");
						break;
					case 10:
						ChildFormClose("KZDIRS_KIHON");
						break;
					case 11:
						ChildFormClose("KZTPS1_KIHON");
						break;
					case 12:
						ChildFormClose("KZTPS2_KIHON");
						break;
					case 13:
						ChildFormClose("KZDIRZ_KIHON");
						break;
					case 14:
						ChildFormClose("KZTPZ1_KIHON");
						break;
					case 15:
						ChildFormClose("KZTPZ2_KIHON");
						break;
					case 16:
						ChildFormClose("KSOZK1_KIHON");
						ChildFormClose("S11F21_SHINK");
						ChildFormClose("S11F23_SHINK");
						ChildFormClose("S11F24_SHINK");
						ChildFormClose("S11F40_SHINK");
						ChildFormClose("S12000_SHINK");
						break;
					case 17:
						ChildFormClose("KSOZK1_KIHON");
						ChildFormClose("SZAIRI_SHINK");
						ChildFormClose("S11F23_SHINK");
						ChildFormClose("S11F24_SHINK");
						break;
					case 18:
						ChildFormClose("KSOZK1_KIHON");
						ChildFormClose("SZAIRI_SHINK");
						ChildFormClose("S11F21_SHINK");
						break;
					case 19:
						ChildFormClose("KSOZK1_KIHON");
						ChildFormClose("SZAIRI_SHINK");
						break;
					case 20:
						ChildFormClose("SZAIRI_SHINK");
						break;
					case 21:
						// Cases 21, 42, 51 and 52 close their windows only when no KSOZK11 row
						// matches the filter. For example, if one row has C48=1, the count is 1
						// and the S010F2, S11F10 and S11F30 windows stay open.
						compute = (_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C48=1");
                        // A DBNull result from Compute is treated the same as a count of zero.
                        if(compute is System.DBNull || (int)compute == 0)
                        {
                            ChildFormClose("S010F2_SHINK");
                            ChildFormClose("S11F10_SHINK");
                            ChildFormClose("S11F30_SHINK");
                        }
						break;
					case 22:
						ChildFormClose("Z00000_ZOUYO");
						ChildFormClose("KSB010_ZOUYO");
						break;
					case 23:
						ChildFormClose("KZYUZO_KIHON");
						ChildFormClose("KZDIRZ_KIHON");
						ChildFormClose("KZTPZ1_KIHON");
						ChildFormClose("KZTPZ2_KIHON");
						break;
					case 24:
						ChildFormClose("S010S0_SHINK");
						ChildFormClose("S030S0_SHINK");
						ChildFormClose("TEZ000_OTHER");
						break;
					case 25:
						ChildFormClose("KZDIRS_KIHON");
                        ChildFormClose("KZTPS1_KIHON");
                        ChildFormClose("KZTPS2_KIHON");
						ChildFormClose("S010F1_SHINK");
                        ChildFormClose("S08200_SHINK");
                        ChildFormClose("S08220_SHINK");
                        ChildFormClose("S08500_SHINK");
                        ChildFormClose("S08300_SHINK");
                        ChildFormClose("S08800_SHINK");
						ChildFormClose("S11200_SHINK");
						ChildFormClose("S11F41_SHINK");
						ChildFormClose("S12000_SHINK");
					    ChildFormClose("CRZ310_OTHER");
						ChildFormClose("CRZ160_OTHER");
						break;
					case 26:
						ChildFormClose("Z00000_ZOUYO");
						break;
					case 27:
						ChildFormClose("KZDIRZ_KIHON");
						ChildFormClose("KZTPZ1_KIHON");
						ChildFormClose("KZTPZ2_KIHON");
						break;
					case 28:
	                    ChildFormClose("S08200_SHINK");
						ChildFormClose("TEZ000_OTHER");
						break;
					case 29:
						ChildFormClose("TEZ000_OTHER");
						break;
					case 30:
						ChildFormClose("S08200_SHINK");
						break;
					case 31:
						ChildFormClose("S11F23_SHINK");
						ChildFormClose("S11F24_SHINK");
						break;
					case 32:
						ChildFormClose("S11F21_SHINK");
						ChildFormClose("S11F23_SHINK");
						ChildFormClose("S11F24_SHINK");
						ChildFormClose("S11F40_SHINK");
						break;
					case 33:
						ChildFormClose("SZAIRI_SHINK");
						ChildFormClose("S11F21_SHINK");
						ChildFormClose("S11F23_SHINK");
						ChildFormClose("S11F24_SHINK");
						ChildFormClose("S11F40_SHINK");
						break;
					case 34:
						ChildFormClose("KSB010_ZOUYO");
						break;
					case 35:
						ChildFormClose("S11F21_SHINK");
						ChildFormClose("S11F23_SHINK");
						ChildFormClose("S11F24_SHINK");
						ChildFormClose("S11F40_SHINK");
						break;
					case 36:
						ChildFormClose("HSANRI_HYOKA");
						break;
					case 37:
						ChildFormClose("S08500_SHINK");
						ChildFormClose("S085F1_SHINK");
						break;
					case 38:
						ChildFormClose("S085F1_SHINK");
						break;
					case 39:
						ChildFormClose("S08500_SHINK");
						ChildFormClose("TEZ000_OTHER");
						break;
					case 40:
						ChildFormClose("TEZ000_OTHER");
						break;
					case 41:
						ChildFormClose("S08500_SHINK");
						break;
					case 42:
						compute = (_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C36=0 AND C1>=1");
                        if(compute is System.DBNull || (int)compute == 0)
                        {
                            ChildFormClose("S04000_SHINK");
                        }
						break;
					case 43:
						ChildFormClose("S010F1_SHINK");
						ChildFormClose("KZTPS1_KIHON");
                        ChildFormClose("KZTPS2_KIHON");
						break;
					case 44:
						ChildFormClose("S08220_SHINK");
						ChildFormClose("S08221_SHINK");
						ChildFormClose("S08222_SHINK");
						break;
					case 45:
                        ChildFormClose("S08221_SHINK");
                        ChildFormClose("S08222_SHINK");
						break;
					case 46:
						ChildFormClose("S08220_SHINK");
						ChildFormClose("TEZ000_OTHER");
						break;
					case 47:
						ChildFormClose("TEZ000_OTHER");
						break;
					case 48:
						ChildFormClose("S08220_SHINK");
						break;
					case 51:
						compute = (_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C50=1");
                        if(compute is System.DBNull || (int)compute == 0)
                        {
                            ChildFormClose("S040F0_SHINK");
                        }
						break;
                    case 52:
                        compute = (_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
                        if(compute is System.DBNull || (int)compute == 0)
                        {
                            ChildFormClose("TEA068_DENSHI");
                        }
                        break;
					case 54:
						ChildFormClose("KSOZK1_KIHON");
						ChildFormClose("SZAIRI_SHINK");
						ChildFormClose("S11F21_SHINK");
						break;
					case 55:
						ChildFormClose("S11200_SHINK");
						ChildFormClose("S11F41_SHINK");
						break;
						
				}
			}
			catch
			{
			}
			finally
			{
				// Reset in finally so that later closes outside this method never see the flag
				// left on.
				_CloseHantei = false;
			}
		}



		//この呼び出しはFormMainクラス内での呼び出しのみとしてください。
		public override void RecalculationProc()
		{
			// The parameterless override always runs the after-recalculation message step.
			RecalculationProc(true);
		}

		/// <summary>
		/// Recalculates only when the recalculate button is showing and a change group is pending.
		/// isLastMessageShow_ controls whether ShowMessageAfterRecalculation runs at the end.
		/// </summary>
		public void RecalculationProc(bool isLastMessageShow_)
		{
			// パフォーマンス計測
			PerformanceMeasurement performanceMeasurement = PerformanceMeasurement.GetInstance();
			bool isRecalc = false;

			// A hidden button means nothing is pending, so the method leaves all state unchanged.
			if (!this.Is再計算ボタンVisible)
				return;

			// Group 0 means no pending change. The button is hidden so that it matches that state.
			if (CalculateMain.IsCalculateGroup == 0)
			{
				if (this.Is再計算ボタンVisible)
				{
					this.Is再計算ボタンVisible = false;
				}
            
				return;
			}

			//プレビュー、印刷、再計算の前に判定する。
			//該当がある場合は、再計算をキャンセルする。
			if (ShowMessageBeforeRecalculation())
			{
				// A pre-check that triggers cancels the recalculation and keeps the button and the
				// pending group for a later attempt.
				return;
			}

			// Only the listed table names within each group set isRecalc. An unlisted pair, such
			// as group 5 with "S08500", skips the calculation but still clears the pending state
			// below.
			switch (CalculateMain.IsCalculateGroup)
			{
				//基本グループ
				case 1:
					switch (CalculateMain.IsCalculateDBName)
					{
						case "KKIHON":
						case "KZKIHO":
						case "KSOZK1":
							isRecalc = true;
							break;
					}
					break;

				//生前贈与グループ
				case 2:
					switch (CalculateMain.IsCalculateDBName)
					{
						case "S09000":
						case "S10000":
							isRecalc = true;
							break;
					}
					break;

				//税額計算グループ
				case 3:
					switch (CalculateMain.IsCalculateDBName)
					{
						case "SZAIRI":
						case "SZASUM":
						case "S082A0":
						case "S08200":
						case "S085A0":
						case "S08500":
						case "S085F1":
						case "S082F1":
						case "S082F2":
						case "S082F3":
						case "S11200":
						case "S11F21":
						case "S11F23":
						case "S11F24":
						case "S11F10":
						case "S11F20":
						case "S040F0":
						case "S08800":
						case "S11F30":
						case "S11F40":
						case "S11F41":
						case "S12000":
						case "S13000":
						case "S14000":
						case "WZAKYO":
						case "WKYOFU":
						case "WKYOIK":
						case "HZYOZY":
						case "HTENTO":
						case "HYOKIN":
						case "HSANRI":
						case "HTOTI1":
						case "HSYAK1":
						case "HNOUTI":
						case "HEIGYO":
						case "HHZ000":
						case "HTEIKI":

						case "S0822A":
						case "S08220":
						case "S08221":
						case "S08222":
						case "HHAIGU":
							isRecalc = true;
							break;
					}
					break;

				//信託受益権、定期金に関する権利で評価額グループ
				case 4:
					switch (CalculateMain.IsCalculateDBName)
					{
						case "KZYUZO":
						case "KTOKUT":
							isRecalc = true;
							break;
					}
					break;

				//徴収高計算書(S05000,S10010)
				case 5:
					switch (CalculateMain.IsCalculateDBName)
					{
						case "HTOTI1":
							isRecalc = true;
							break;
					}
					break;
			}

			// AllCalculate is set before ForcedInvokeCalculate, and the timing results are written
			// to the debug log only when calculation succeeds.
			if (isRecalc)
			{
				try
				{
					this.IsFormDebug.EventLogAdd(@"CalculateGroup  -  " + CalculateMain.IsCalculateGroup.ToString() + " CalculateDBName - " + CalculateMain.IsCalculateDBName);

					// パフォーマンス計測開始
					performanceMeasurement.Start();

					//変更があったDBで再計算を実行
					_dataManager.AllCalculate = true;

					// If the calculation throws, the error is shown and the pending state below is
					// kept so the recalculation can be run again.
					_dataManager.ForcedInvokeCalculate();

					// パフォーマンス計測終了
					performanceMeasurement.End("", false);

					// GetResult can return null, and in that case nothing extra is logged.
					List<string> pfmList = performanceMeasurement.GetResult();
					if (pfmList != null)
					{
						foreach (string pfm in pfmList)
						{
							this.IsFormDebug.EventLogAdd(pfm);
						}
					}
				}
				catch (Exception ex)
				{
					this.IsFormDebug.EventLogAdd(ex.ToString());
					MessageBox.Show(this, ex.Message);
					return;
				}
			}

			// Clearing the button, the group and IsEditDeleteHantei marks the pending change as
			// handled, whether or not a calculation ran.
			this.Is再計算ボタンVisible = false;
			CalculateMain.IsCalculateGroup = 0;
			CalculateMain.IsEditDeleteHantei = false;

			// Table_SZAIRI sees IsAllCalculateAfterReDraw as true only during RedrawMDIChildren,
			// and it is turned back off right after.
			if( this.ActiveMdiChild is Table_SZAIRI)
			{
				((Table_SZAIRI)this.ActiveMdiChild).IsAllCalculateAfterReDraw = true;
			}
			this.RedrawMDIChildren();
			if(this.ActiveMdiChild is Table_SZAIRI)
			{
				((Table_SZAIRI)this.ActiveMdiChild).IsAllCalculateAfterReDraw = false;
			}

			//再計算後の判定
			//該当がある場合は、メッセージを出力する。
			if (isLastMessageShow_)
			{
				// This runs after the redraw so that any message comes after the windows show the
				// recalculated values.
				ShowMessageAfterRecalculation();
			}
		}


		

		/// <summary>
		/// 再計算前の判定。
		/// 該当がある場合は、呼出元での処理をスキップするためにTrueを返します。
		/// </summary>
		/// <returns></returns>
		private bool ShowMessageBeforeRecalculation()
		{
			bool ret = false;

			try
			{

				//入力したデータの削除で判定対象データを削除したとき、警告画面を表示する
				if (this.ActiveMdiChild is Table_KSOZK1 && IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false))
				{
					// Returning true tells RecalculationProc to cancel. IsNeedCheckProc is called
					// with all event flags false, so its KSOZK1 message branch does not fire from
					// here.
					return true;
				}


				// Table_KSOZK2 and Table_KZYUZO go through the same need-check. Any exception in
				// these checks is swallowed, and the method then returns false.
				if (this.ActiveMdiChild is Table_KSOZK2 || this.ActiveMdiChild is Table_KZYUZO)
				{
					if (IsNeedCheckProc(this.ActiveMdiChild, false, false, false, false))
					{
						return true;
					}
				}


				// The S13000 messages are shown, but they do not cancel the recalculation. They
				// are skipped while MdiChildAfterCloseProc is reopening the window.
				if (!isShowingSZAIRIfromMessage && CalculateMain.IsCalculateDBName == "KSOZK1")
				{
					ShowMessageBeforeRecalculation_S13000();
				}

			}
			catch { };


			return ret;
		}


		/// <summary>
		/// S13000　遺産取得者等の算出税額の計算　Hantei4 呼び出しに必要な処理
		/// </summary>
		public void ShowMessageBeforeRecalculation_S13000()
		{
			DataRow[] drows = null;
			string str = string.Empty;
			string strQ = string.Empty;

			try
			{
				// Proceeds only when at least one KSOZK11 row has C1<>0 and C38=0; a DBNull count
				// counts as none.
				if (((_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0 AND C38=0")) is System.DBNull == false && (int)(_dataManager.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0 AND C38=0") >= 1)
				{
					drows = (_dataManager.T as DB).KSOZK11.Select("C1<>0 AND C38=0");
					for (int i = 0; i < drows.Length; i++)
					{
						// Builds an OR list from the C2 values of those rows. For example, rows
						// with C2 = 3 and 5 give "C11=3 OR C11=5", and the values are inserted
						// without quotes.
						str += str == string.Empty ? "C11=" + drows[i]["C2"].ToString() : " OR C11=" + drows[i]["C2"].ToString();
					}
					// strQ must be built before str is overwritten on the next line, because both
					// filters start from the same OR list. With the example above, strQ becomes
					// "(C11=3 OR C11=5) AND C3='葬式費用'".
					strQ = "(" + str + ") AND C3='葬式費用'";
					str = "(" + str + ") AND C3='債務'";

					// SOZOKI026 is shown when any matching S130004 row has C3='債務'. The check on
					// the next filter is independent, so both messages can appear.
					if (((_dataManager.T as DB).S130004.Compute("COUNT(VIEWIDX)",str)) is System.DBNull == false && (int)(_dataManager.T as DB).S130004.Compute("COUNT(VIEWIDX)",str) >= 1)
					{
						messageManagerKobetu.MessageShow("SOZOKI026");
					}

					if (((_dataManager.T as DB).S130004.Compute("COUNT(VIEWIDX)",strQ)) is System.DBNull == false && (int)(_dataManager.T as DB).S130004.Compute("COUNT(VIEWIDX)",strQ) >= 1)
					{
						messageManagerKobetu.MessageShow("SOZOKI027");
					}
				}
			}
			catch { };
		}

		/// <summary>
		/// 再計算後の判定。
		/// 該当がある場合は、メッセージを出力する。
		/// </summary>
		/// <returns></returns>
		public bool ShowMessageAfterRecalculation()
		{

			bool ret = false;

			return ret;
		}





		/// <summary>
		/// 再計算のメッセージから呼出されているかどうか
		/// </summary>
		public bool IsShowingSZAIRIfromMessage
		{
			// MdiChildAfterCloseProc sets this to true while it closes and reopens KSOZK1_KIHON;
			// the S13000 checks read it and skip their work while it is true.
			get { return isShowingSZAIRIfromMessage; }
			set { isShowingSZAIRIfromMessage = value; }
		}





		/// <summary>
		/// MDIBaseSozokNeedCheck、MDIBaseSozokNeedCheck1で、
		/// IsNeedCheckプロパティーを呼出し、
		/// 数値の整合性判定メッセージを表示する
		/// ポップアップに対応する
		/// </summary>
		/// <param name="Form_">対象のフォーム</param>
		/// <param name="isDeactive_">OnFormDeactive</param>
		/// <param name="isTabChange_">TabActivated</param>
		/// <param name="isToolClick_">ToolClick</param>
		/// <returns></returns>
		private bool IsNeedCheckProc(Form Form_, bool isDeactive_, bool isTabChange_, bool isTabClose_, bool isToolClick_)
		{
			bool ret = false;

			try
			{
				// The S13000 messages run here only on deactivation, with a recalculation pending
				// for KSOZK1, and not while the window is being reopened.
				if (this.Is再計算ボタンVisible == true
					&& isShowingSZAIRIfromMessage == false
					&& isDeactive_ == true
					&& CalculateMain.IsCalculateDBName == "KSOZK1")
				{
					ShowMessageBeforeRecalculation_S13000();
				}


				if (Form_ is FormMDIBaseSozokNeedCheck)
				{
                    // Table_S010F1 commits its current cell only on tab change, tab close or tool
                    // click, and it always uses IsNeedCheck, even when the window is deactivated.
                    if (Form_ is Table_S010F1)
                    {
                        if (isTabChange_ == true || isTabClose_ == true || isToolClick_ == true)
                        {
                            ((FormMDIBaseSozokNeedCheck)Form_).LeaveCell();
                        }
                        // deactiveCheck is cleared after each check, so the form's next check
                        // starts with the flag false.
                        ret = ((FormMDIBaseSozokNeedCheck)Form_).IsNeedCheck();
                        ((FormMDIBaseSozokNeedCheck)Form_).deactiveCheck = false;
                    }
                    else
                    {
                        ((FormMDIBaseSozokNeedCheck)Form_).LeaveCell();
                        // Other need-check forms always commit the cell first, then pick the
                        // deactivate variant when the call comes from deactivation.
                        if (isDeactive_ == true)
                        {
                            ret = ((FormMDIBaseSozokNeedCheck)Form_).IsNeedCheck_Deactivate();
                        }
                        else
                        {
                            ret = ((FormMDIBaseSozokNeedCheck)Form_).IsNeedCheck();
                        }
                        ((FormMDIBaseSozokNeedCheck)Form_).deactiveCheck = false;
                    }
				}
				else if (Form_ is FormMDIBaseSozokNeedCheck1)
				{
					((FormMDIBaseSozokNeedCheck1)Form_).LeaveCell();
					// FormMDIBaseSozokNeedCheck1 forms always use the deactivate variant. A form
					// of neither base type returns false.
					ret = ((FormMDIBaseSozokNeedCheck1)Form_).IsNeedCheck_Deactivate();
				}
			}
			catch (Exception)
			{
			}

			return ret;
		}


		/// <summary>
		/// 取得財産の明細と株価計算　[相続又は遺贈により取得した財産]タブシートで
        /// 該当するウィンドウを削除し
        /// その後ポップアップする
		/// </summary>
		/// <returns></returns>
		private bool MdiChildAfterCloseProc()
		{
			// Returns false when the KSOZK1_KIHON window was closed and reopened because its
			// IsHanteiFlg is 1; in every other case it returns true.
			if (this.ActiveMdiChild != null && this.ActiveMdiChild.Name == "KSOZK1_KIHON")
			{
				FormMDIBaseSozokNeedCheck form = this.ActiveMdiChild as FormMDIBaseSozokNeedCheck;

				//S13000　IsHanteiFlg が 1 ならメッセージ
				if (form.IsHanteiFlg == 1)
				{
					//メッセージ用にフラグをたてる
					form.IsShow = false;

					// The name and caption are saved before closing because the form is disposed
					// before TyouhyouShow reopens it.
					string phName = this.ActiveMdiChild.Name;
					string phText = this.ActiveMdiChild.Text;

					// While this flag is set, the S13000 message checks are skipped. It is cleared
					// in finally, even if reopening fails.
					isShowingSZAIRIfromMessage = true;

					try
					{
						// Another child window is activated before the close, so the form being
						// closed is no longer the active one. Only the first different child is
						// used.
						foreach (Form f in this.MdiChildren)
						{
							if (f != form)
							{
								//現在のウィンドウを切り替えてから消す.
								this.ActivateMdiChild(f);
								// The tab-activated handler is called directly so its processing
								// runs for the newly activated window.
								this.ultraTabbedMdiManager1_TabActivated(this.ultraTabbedMdiManager1, new MdiTabEventArgs(this.ultraTabbedMdiManager1.TabFromForm(f)));
								break;
							}
						}

						// ChildFormClose closes the window by name, and Dispose then releases the
						// form object.
						this.ChildFormClose(form.Name);
						form.Dispose();
						
						//その後に単票を再表示
						this.TyouhyouShow(phName, phText);
					}
					finally
					{
						isShowingSZAIRIfromMessage = false;
					}

					//HanteiFlg初期化
					if (this.ActiveMdiChild != null && this.ActiveMdiChild is FormMDIBaseSozokNeedCheck)
					{
						((FormMDIBaseSozokNeedCheck)this.ActiveMdiChild).IsHanteiFlg = 0;
					}
					// IsHanteiFlg is reset on whatever window ends up active, which is normally
					// the reopened one, so the same reopen does not repeat.
					return false;
				}
			}
			return true;
		}





		/// <summary>
		/// 全て未提供及び全て配偶者居住権評価未選択がある場合のメッセージ表示をしない
		/// </summary>
		public bool IsNotMessage039
		{
			// Exposes isNotMessage039 so that other code can set and read it.
			get { return isNotMessage039; }
			set { isNotMessage039 = value; }
		}

		/// <summary>
		/// 全て配偶者居住権評価未選択がある場合のメッセージ表示をしない1
		/// </summary>
		public bool IsNotMessage039_2
		{
			// Exposes isNotMessage039_2 in the same way, as a flag separate from IsNotMessage039.
			get { return isNotMessage039_2; }
			set { isNotMessage039_2 = value; }
		}
	}
}
