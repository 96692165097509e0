/*
 * Drives one inheritance-tax schedule screen. rowList1 is a grid of SZAKYO1 rows for the current
 * key, rowList2 is a one-row list bound to S11F211, and footer fields are filled from the matching
 * SZAIRI1 row. DBReDraw regenerates default data, rebinds both lists and then runs FooterSetting.
 * Field moves requested before the form is shown are stored by Schama_MoveField and replayed from
 * the Shown handler. Key-handling overrides pass the cursor between header fields and the grid,
 * and the deactivation check shows warning messages and returns true only when leaving should be
 * stopped.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 吸収財産（付表1）
	/// </summary>
	public partial class Table_S11F21 : FormMDIBaseSozokNeedCheck
	{
		/// <summary>
		/// Stays false until the Shown handler runs; until then Schama_MoveField only records its
		/// target instead of moving.
		/// </summary>
		private bool IsShown = false;
		// 場所移動用（Open後に指定前のため設定しておく）
		private int IsViewidx = 0;
		/// <summary>
		/// While an IsNeedCheck_Deactivate call is still running, a second call returns false at
		/// once instead of showing its messages again.
		/// </summary>
		private bool isDeactivateMessageShowing = false;

		/// <summary>
		/// Holds the pending move target; the Shown handler compares it with this initial value to
		/// decide which view index to pass.
		/// </summary>
		string IsMoveFieldName = "S11F21_T_1_1_2";
		/// <summary>
		/// Only builds the controls; no key, table settings or Shown handler are set up here.
		/// </summary>
		public Table_S11F21()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Sets the data manager but, unlike the three-argument constructor, leaves key settings
		/// and the Shown handler unset.
		/// </summary>
		public Table_S11F21(DataManager D)
		{
			InitializeComponent();
			base.D = D;
		}

		/// <summary>
		/// C1_ becomes IsKey, which DBReDraw, FooterSetting and RowAdd all use to pick the rows for
		/// this screen.
		/// </summary>
		public Table_S11F21(DataManager D, int C1_)
			: base(D)
		{
			InitializeComponent();
			base.D = D;

			//今回treeキーの設定
			IsKey = C1_;

			// Table, filter, sort and field settings are fixed for this form; only IsKey differs
			// between instances.
			IsId = "S11F21";
			IsTableName = "SELECT1";
			IsWhere = "C1=1";
			IsSort = "C4";
			IsFieldName = "C3";

			KeyListSetting();
			ChangeIndex_EnableButton();

			// The deferred field move depends on this handler, so only instances built by this
			// constructor replay it.
			this.Shown += new EventHandler(Table_S11F21_Shown);
		}

		void Table_S11F21_Shown(object sender, EventArgs e)
		{
			try
			{
				IsShown = true;
				// IsShown is already true here, so the call below reaches the base move. An
				// unchanged target uses view index 0; any other target reuses the index saved
				// earlier, e.g. a stored index of 3 is passed as Key2_.
				if (IsMoveFieldName == "S11F21_T_1_1_2")
				{
					Schama_MoveField(IsMoveFieldName, 0, 0, 0, 0, false);
				}
				else
				{
					Schama_MoveField(IsMoveFieldName, 0, 0, IsViewidx, 0, false);
				}
			}
			catch { }
		}

		private void Table_S11F21_Load(object sender, EventArgs e)
		{
		}

		public override void DPISizeChange()
		{
			// Captured before base.DPISizeChange runs. At a scale of 1.25 a 779x56 list becomes
			// 973x67, since the height is reduced by 2 before scaling.
			Size leftHeaderSize = new Size((int)(this.rowList2.Width * SozokCommonCls.BaseDPISize), (int)((this.rowList2.Height - 2) * SozokCommonCls.BaseDPISize));
			base.DPISizeChange();
			try
			{
				this.rowList1.Location = new Point(3, 3);
				// The width is reduced by 105 before scaling; at 1.25, 964 becomes (859 * 1.25) =
				// 1073.
				this.rowList1.Width = (int)((this.rowList1.Width - 105) * SozokCommonCls.BaseDPISize);
				this.rowList2.Location = new Point((int)(5f * SozokCommonCls.BaseDPISize), (int)(120 * SozokCommonCls.BaseDPISize));
				this.rowList2.Size = leftHeaderSize;

				// At 192 DPI or more the footer gets an extra 50 pixels of height on top of the
				// scaled value.
				if (SozokCommonCls.GetDPI >= 192f)
				{
					this.rowList1.footer.Height = this.rowList1.footer.Height + 50;
				}

				int i_FormHeight, i_FormWidth, i_Location;
				// Five DPI bands: below 120, exactly 120, above 120 up to 144, above 144 below
				// 192, and 192 or more. In each, i_Location is added to the grid width,
				// i_FormWidth to the grid height and i_FormHeight to the form height.
				if (SozokCommonCls.GetDPI < 120f)
				{
					i_FormHeight = 120;
					i_FormWidth = -10;
					i_Location = 45;
				}
				else if (SozokCommonCls.GetDPI == 120f)
				{
					i_FormHeight = 120;
					i_FormWidth = -10;
					i_Location = 0;
				}
				else if (SozokCommonCls.GetDPI > 120f && SozokCommonCls.GetDPI <= 144f)
				{
					i_FormHeight = 280;
					i_FormWidth = -20;
					i_Location = -320;
				}
				else if (SozokCommonCls.GetDPI > 144f && SozokCommonCls.GetDPI < 192f)
				{
					i_FormHeight = 420;
					i_FormWidth = -20;
					i_Location = -750;
				}
				else
				{
					i_FormHeight = 620;
					i_FormWidth = -20;
					i_Location = -1300;
				}

				this.Height += i_FormHeight;
				this.rowList1.Width += i_Location;
				this.rowList1.Height += i_FormWidth;
				// The scroll area spans up to the grid's right edge plus a vertical scroll bar, so
				// the whole grid can be scrolled into view.
				this.AutoScrollMinSize = new Size(this.rowList1.Location.X + this.rowList1.Width + SystemInformation.VerticalScrollBarWidth, this.Height);
			}
			catch
			{
			}
		}

		protected override void MDIScrollControl()
		{
			// Only at exactly 96 DPI is the minimum scroll height set, to 540 scaled pixels plus
			// room for a horizontal scroll bar.
			if (SozokCommonCls.GetDPI == 96f)
			{
				this.AutoScrollMinSize = new Size(this.rowList1.Location.X + this.rowList1.Width + SystemInformation.VerticalScrollBarWidth, (int)(540 * SozokCommonCls.BaseDPISize) + SystemInformation.HorizontalScrollBarHeight);
			}

			base.MDIScrollControl();
		}

		// 画面再描画
		public override void DBReDraw()
		{
			// Default rows are regenerated with the last argument false, while RowAdd passes true.
			// The grid then takes SZAKYO1 rows whose C2 equals the key, sorted by C5, and rowList2
			// takes every S11F211 row by VIEWIDX.
			CalculateDefault.F11MakeDefultData(this.D, SozokCommonCls.ZaisanSelectFormType.第11表付表1, this.IsKey, false);
			rowList1.DataRows = (D.T as DB).SZAKYO1.Select("C2=" + IsKey.ToString(), "C5");
			rowList2.DataRows = (D.T as DB).S11F211.Select(string.Empty, "VIEWIDX");
			FooterSetting();
		}

		protected override void TargetReflesh()
		{
			this.rowList1.Refresh();
		}

		public void ListReflesh()
		{
			this.rowList1.Refresh();
		}

		private void FooterSetting()
		{
			// The caller's event setting is saved so the finally block can restore it whichever
			// branch runs.
			bool Old_InvokeEvent = D.InvokeEvent;
			DB.SZAIRI1Row row = CalculateCommon.IsSZAIRI1Row(D, this.IsKey); // row = 吸収財産
			try
			{
				// With no SZAIRI1 row for the key, the footer fields keep their values and only
				// the grid is refreshed.
				if (row != null)
				{
					// Read-only mode writes display strings through ESS; the editable branch uses
					// typed setters such as B, I, S and C.
					if (D.IsReadOnly)
					{
						D["S11F21_T_0_0_0"].ESS = (row.C231 == 1) ? "true" : "false";
						
						D["S11F21_T_9_1_1"].ESS = row.C211.ToString();
						D["S11F21_T_9_1_2"].ESS = row.C101;
						D["S11F21_T_9_1_3"].ESS = row.C126;
						D["S11F21_T_9_1_4"].ESS = row.C128;
						D["S11F21_T_9_1_5"].ESS = row.C129;

						D["S11F21_T_9_1_6"].ESS = row.C116;
						D["S11F21_T_9_1_7"].ESS = row.C117;

						D["S11F21_T_9_1_11"].ESS = row.C119;
						D["S11F21_T_9_1_13"].ESS = row.C121.ToString();
						D["S11F21_T_9_1_16"].ESS = row.C173;
						D["S11F21_T_9_1_17"].ESS = row.C124.ToString();

						// Zero amounts are shown blank: "0" becomes an empty string, while "1200"
						// is kept as it is.
						D["S11F21_T_9_1_8"].ESS = ((SozokuUtility.StringToDecimal(row.C171) == decimal.Zero) ? string.Empty : row.C171);
						D["S11F21_T_9_1_9"].ESS = ((SozokuUtility.StringToDecimal(row.C172) == decimal.Zero) ? string.Empty : row.C172);
						D["S11F21_T_9_1_10"].ESS = ((SozokuUtility.StringToDecimal(row.C118) == decimal.Zero) ? string.Empty : row.C118);
						D["S11F21_T_9_1_12"].ESS = ((SozokuUtility.StringToDecimal(row.C120) == decimal.Zero) ? string.Empty : row.C120);
						D["S11F21_T_9_1_14"].ESS = ((SozokuUtility.StringToDecimal(row.C122) == decimal.Zero) ? string.Empty : row.C122);
						D["S11F21_T_9_1_15"].ESS = ((SozokuUtility.StringToDecimal(row.C123) == decimal.Zero) ? string.Empty : row.C123);


						D["S11F21_T_9_2_1"].ESS = row.C212;
						D["S11F21_T_9_2_2"].ESS = row.C213.ToString();
						D["S11F21_T_9_2_3"].ESS = row.C214.ToString();
						D["S11F21_T_9_2_4"].ESS = row.C215;
						D["S11F21_T_9_2_5"].ESS = row.C216.ToString();

						// Always two decimals and up to fourteen, with group separators: 1234.5
						// becomes "1,234.50" and 0.125 becomes "0.125".
						D["S11F21_T_9_2_6"].ESS = SozokuUtility.StringToDecimal(row.C217).ToString("###,###,###,###,##0.00############");
						D["S11F21_T_9_2_7"].ESS = row.C218.ToString();
						D["S11F21_T_9_2_8"].ESS = row.C219.ToString();

						D["S11F21_T_9_2_9"].ESS = row.C220.ToString();
					}
					else
					{
						// Events are switched off so that the typed assignments below do not
						// trigger calculations while the footer is loaded.
						D.InvokeEvent = false;
						
						D["S11F21_T_0_0_0"].B = (row.C231 == 1) ? true : false;

						D["S11F21_T_9_1_1"].I = row.C211;
						D["S11F21_T_9_1_2"].S = row.C101;
						D["S11F21_T_9_1_3"].S = row.C126;
						D["S11F21_T_9_1_4"].S = row.C128;
						D["S11F21_T_9_1_5"].S = row.C129;

						// 第二次納税義務者関連を追加
						D["S11F21_T_9_1_6"].S = row.C116;
						D["S11F21_T_9_1_7"].S = row.C117;

						D["S11F21_T_9_1_11"].S = row.C119;
						D["S11F21_T_9_1_13"].C = row.C121;
						D["S11F21_T_9_1_16"].S = row.C173;
						D["S11F21_T_9_1_17"].C = row.C124;

						D["S11F21_T_9_1_8"].S = ((SozokuUtility.StringToDecimal(row.C171) == decimal.Zero) ? string.Empty : row.C171);
						D["S11F21_T_9_1_9"].S = ((SozokuUtility.StringToDecimal(row.C172) == decimal.Zero) ? string.Empty : row.C172);
						D["S11F21_T_9_1_10"].S = ((SozokuUtility.StringToDecimal(row.C118) == decimal.Zero) ? string.Empty : row.C118);
						D["S11F21_T_9_1_12"].S = ((SozokuUtility.StringToDecimal(row.C120) == decimal.Zero) ? string.Empty : row.C120);
						D["S11F21_T_9_1_14"].S = ((SozokuUtility.StringToDecimal(row.C122) == decimal.Zero) ? string.Empty : row.C122);
						D["S11F21_T_9_1_15"].S = ((SozokuUtility.StringToDecimal(row.C123) == decimal.Zero) ? string.Empty : row.C123);
						
						D["S11F21_T_9_2_1"].S = row.C212;
						D["S11F21_T_9_2_2"].C = row.C213;
						D["S11F21_T_9_2_3"].C = row.C214;
						D["S11F21_T_9_2_4"].S = row.C215;
						D["S11F21_T_9_2_5"].C = row.C216;

						D["S11F21_T_9_2_6"].S = SozokuUtility.StringToDecimal(row.C217).ToString("###,###,###,###,##0.00############");
						D["S11F21_T_9_2_7"].C = row.C218;
						D["S11F21_T_9_2_8"].C = row.C219;

						D["S11F21_T_9_2_9"].C = row.C220;
					}
					// Stays off until the finally block puts the saved setting back, even if an
					// assignment throws.
					D.InvokeEvent = false;
				}
				this.rowList1.Refresh();
			}
			catch { }
			finally
			{
				D.InvokeEvent = Old_InvokeEvent;
			}
		}

		#region オーバーライドイベント
		// セル移動後イベント
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// Routes arrow, Tab and Return keys between the header fields and the grid's C111
			// column; a case that sets Handled stops the base move.
			switch (e_.FNo)
			{
				case "S11F21_T_1_1_7":
					if (e_.KeyEventArgs.KeyCode == Keys.Down)
					{
						rowList1.meisai.MoveFieldNo("SZAKYO_D_1_C111", 0);
					}
					break;
				case "S11F21_T_1_1_6":
					if (e_.KeyEventArgs.KeyCode == Keys.Tab ||
						e_.KeyEventArgs.KeyCode == Keys.Return ||
						e_.KeyEventArgs.KeyCode == Keys.Down)
					{
						rowList1.meisai.MoveFieldNo("SZAKYO_D_1_C111", 0);
					}
					break;

				case "S11F21_T_9_1_17":
					// Shift is excluded, so Shift+Tab from this last footer field falls through to
					// the base move instead of jumping into the grid.
					if ((e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Return) && !e_.KeyEventArgs.Shift)
					{
						base.MoveFieldNo(rowList1, "SZAKYO_D_1_C111", true);
						e_.Handled = true;
					}
					break;

				case "SZAKYO_D_1_C111":
					if (e_.KeyEventArgs.KeyCode == Keys.Tab ||
						e_.KeyEventArgs.KeyCode == Keys.Return)
					{
						// Shift+Tab or Shift+Return on the first grid row goes back to header
						// field S11F21_T_1_1_6.
						if (e_.KeyEventArgs.Shift && this.GetIsFirstRow())
						{
							MoveFieldNo("S11F21_T_1_1_6");
							e_.Handled = true;
						}
					}
					else if (e_.KeyEventArgs.KeyCode == Keys.Up)
					{
						// Up on the first row leaves the grid for a header field; on later rows
						// the base handles the move.
						if (this.GetIsFirstRow())
						{
							MoveFieldNo("S11F21_T_1_1_7");
							e_.Handled = true;
						}
					}
					break;
				case "SZAKYO_D_1_C112":
				case "SZAKYO_D_1_C113":
				case "SZAKYO_D_1_C211":
					if (e_.KeyEventArgs.KeyCode == Keys.Up)
					{
						if (this.GetIsFirstRow())
						{
							MoveFieldNo("S11F21_T_1_1_7");
							e_.Handled = true;
						}
					}
					break;
				case "SZAKYO_D_1_C214":
				case "SZAKYO_D_1_C216":
					if (e_.KeyEventArgs.KeyCode == Keys.Up)
					{
						if (this.GetIsFirstRow())
						{
							MoveFieldNo("S11F21_T_1_1_6");
							e_.Handled = true;
						}
					}
					break;
			}
			// The base move runs only when no case above has already placed the cursor.
			if (!e_.Handled) base.FormMDIBase_MovingCell(e_);
		}

		// セルに入った場合の処理
		public override void FormMDIBase_EnterCell(object sender)
		{
			base.FormMDIBase_EnterCell(sender);

			// The base handler runs first, so the active field number read here is the cell just
			// entered.
			string fldNo = base.GetActiveFldNo();
			switch (fldNo)
			{
				case "S11F21_T_1_1_1":
				case "S11F21_T_1_1_2":
				case "S11F21_T_1_1_4":
				case "S11F21_T_1_1_6":
				case "S11F21_T_1_1_7":
					ReDrawReflesh();
					break;
			}
		}

		// 入力項目計算前処理
		public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
		{
			try
			{
				if (e.FNo == "SZAKYO_D_1_C111")
				{
					// Sets person information from the combo box text and the current grid row
					// before the C111 value is calculated. Any exception is swallowed, and the
					// base handler still runs from the finally block.
					CalculateCommon.SetSozokuJyoho(D, string.Empty, laComboBox1.Text, "C101", "C102", "C111", rowList1.meisai.DataRows[rowList1.CurrentRowNum]);							
				}
			}
			catch {	}
			finally
			{
				base.FormMDIBase_BeforeCalculate(e);
			}
		}
		#endregion

		// 行追加ごとの処理
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
			// Passing true regenerates default data for the key each time a grid row is added.
			CalculateDefault.F11MakeDefultData(D, SozokCommonCls.ZaisanSelectFormType.第11表付表1, this.IsKey, true);

		}

		// 非アクティブ判定
		public override bool IsNeedCheck_Deactivate()
		{
			// 非表示
			if (!base.IsShow) return false;

			if (isDeactivateMessageShowing) return false;

			// The recalculation button's visibility is read before the guard flag is set and
			// decides the final step below.
			FormMain Parent = (base.Parent.Parent as FormMain);
			bool r = Parent.Is再計算ボタンVisible;
			isDeactivateMessageShowing = true;
			try
			{
				// Skips every check when the parent is showing SZAIRI from a message and another
				// child window is active.
				if (Parent.IsShowingSZAIRIfromMessage && Parent.ActiveMdiChild != this) return false;

				// 他フォーム（一覧）の「この画面に戻る」、
				// 「許容相続分の取戻しの計算方法」、「個人別取得財産と取得税額の取得」
				// いずれかがクリックされた場合、メッセージを表示しない（各フォームロードイベントで対応）
				if (Parent.IsNotDeactiveMessage) return false;

				// ここから
				if (CalculateCommon.ISHantei_300001(D, 1))
				{
					// A Yes answer here returns true straight away, so none of the later warnings
					// are shown.
					if (Parent.IsItiranClick == false)
					{
						if (D.MessageManKobetu.MessageShow("SOZOKI014") == "Yes")
						{
							return true;
						}
					}
				}

				// These warnings do not stop the form from deactivating; for example a value of
				// 331 in S11F21_T_1_1_2 only shows SOZOKI024.
				if (D["S11F21_T_1_1_2"].C > 330 || D["S11F21_T_1_1_8"].C > 400 || D["S11F21_T_1_1_6"].C > 200)
					D.MessageManKobetu.MessageShow("SOZOKI024");	// 20150407 相続人情報変更対応

				if(CalculateCommon.IsS11F10_TyoseiGendoOver(this.D, Parent))
					D.MessageManKobetu.MessageShow("SOZOKI021"); // 20160118

				// 20160323 スラッシュパターン第2弾
				if (CalculateCommon.IsS11F20_TyoseiGendoOver(this.D, Parent))
					D.MessageManKobetu.MessageShow("SOZOKI096");

				if (CalculateCommon.IsS11F21_doiCheck(this.D))
					D.MessageManKobetu.MessageShow("SOZOKI090"); // 20180202

				// ここまで

				if (r && !Parent.IsShowingSZAIRIfromMessage)
				{
					// Only when the recalculation button is visible does the parent's answer
					// decide the result; otherwise the method ends with false.
					return Parent.ShowMessageAfterRecalculation();
				}
			}
			catch { }
			finally
			{
				// Runs on every return path, including the early ones inside the try block, so the
				// guard cannot stay set.
				isDeactivateMessageShowing = false;
			}
			return false;
		}

		// カーソル移動指定
		protected override void ChangeIndex_MoveFirstField()
		{
			try
			{
				// Puts the cursor in header field S11F21_T_1_1_2 of the grid; any failure is
				// ignored.
				this.rowList1.header.MoveFieldNo("S11F21_T_1_1_2");
			}
			catch { }
		}

		// schema
		public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
		{
			// Before the form is shown, the target and Key2_ are stored for the Shown handler.
			// After that, Key2_ is passed as the base call's view index, with 0 for both following
			// keys.
			if (!this.IsShown)
			{
				this.IsViewidx = Key2_;
				this.IsMoveFieldName = FieldNo_;
				return;
			}
			base.Schama_MoveField(FieldNo_, Key2_, 0, 0, SortNum_, IsActive_);
		}
	}
}
