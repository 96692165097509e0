/*
 * Recomputes every row of the KSOZK11 table in the DB held by D.T, setting derived values and edit
 * states (the A_ columns) from other columns of the row and from D's keyed values; a field whose
 * state is Manual keeps the user's value. Calculate runs RowCalculate on each row with nonzero C1
 * in VIEWIDX order. It then counts the rows whose C91 is "利用する" and uses that result to set C92 on
 * the same rows through CalcC92. RowCalculate also ensures a KZDIRS1 row exists for the row's C2
 * through AddTempu. It raises IsCloseKoseiForm and IsCloseDenshiCheckForm when the value of C43
 * changes, and Calculate resets both flags to false first.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37 {
	/// <summary>入力フォームの計算クラスです</summary>
	public class CalculateKSOZK1 : ICalculate {

		#region プロパティ

		/// <summary>相続人入力フォームが不要になった時Trueになります</summary>
		public bool IsCloseKoseiForm { get; set; }

		/// <summary>二次元コード取込フォームが不要になった時Trueになります</summary>
		public bool IsCloseDenshiCheckForm { get; set; }

		/// <summary>フォームに振り分けられているフォーム名の取得をします</summary>
		public string FormName { get { return "KSOZK1"; } }

		#endregion

		#region 計算

		/// <summary>計算</summary>
		/// <param name="D">各フォームとの窓口</param>
		/// <param name="e">イベント情報</param>
		/// <remarks> 2012/05/01 新規作成  </remarks>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			// Becomes true when at least one KSOZK11 row has C91 equal to "利用する".
			bool ltA = false;
			object loObj = null;

			try {
				//フラグを常にFalseに
				this.IsCloseKoseiForm = false;
				this.IsCloseDenshiCheckForm = false;

				// The filter skips rows whose C1 is 0, and sorting by VIEWIDX gives display order.
				// AllCalc_ is passed as true, so each RowCalculate skips its trailing
				// RowCalculate_Change call.
				System.Data.DataRow[] loKsozk11Row = (D.T as DB).KSOZK11.Select("C1<>0", "VIEWIDX");
				foreach (DB.KSOZK11Row r in loKsozk11Row) {
					RowCalculate(D, eventArgs_, r, true);
				}

				//C91がFalseならC92を消して入力不可にする
				loObj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
				// Compute returns the count as an object, and DBNull is treated as no match.
				// Example: three rows with one set to "利用する" give a count of 1, so ltA is true and
				// C92 is made editable on every selected row.
				ltA =  !(loObj is DBNull) && (int) loObj > 0;
				// A second pass is needed because the first pass rewrites C91 row by row; only
				// after it finishes is the count final for all rows.
				foreach (DB.KSOZK11Row r in loKsozk11Row) {
					this.CalcC92(D, r, ltA);
				}
			} catch (Exception ex) {
				throw (ex);
			}
		}

		/// <summary>被相続人入力用計算クラスの計算メソッドを呼び出します。</summary>
		/// <param name="D">各フォームとの窓口</param>
		/// <param name="e">イベント情報</param>
		/// <remarks>2012/04/23 新規作成</remarks>
		public void RowCalculate(DataManager D, EventArgs eventArgs_, DB.KSOZK11Row KSOZK11Row_, bool AllCalc_ = false) {
			object loObj = null;
			DB.S010001Row loS010001Row = null;

			try {
				// A null row returns with nothing changed.
				if (KSOZK11Row_ == null) return;
				//新規行の場合計算を行わない
				if (KSOZK11Row_.C2 == 1) return;
				loObj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
				if (!(loObj is System.DBNull)) {
					int ltA = (int)loObj;
				}

				// The S010001 row is matched on C2 and may be null; the C43 decision below handles
				// both cases.
				loS010001Row = CalculateCommon.IsS010001Row(D, KSOZK11Row_.C2);

				// BeginEdit defers the row's change events and constraint checks until EndEdit
				// further down.
				KSOZK11Row_.BeginEdit();

				//利用要件の計算
				if (KSOZK11Row_.C1001 == 0) {
					// When C1001 is 0, C91 is forced to "利用不可" and locked, even over a manual
					// value.
					KSOZK11Row_.A_C91 = (byte)DataActionE.ReadOnly;
					KSOZK11Row_.C91 = "利用不可";
				} else if (KSOZK11Row_.A_C91 != (byte)DataActionE.Manual) {
					// C91 is "利用する" only when D's KKIHON_T_1_1_9 is ON and C55 is OFF. Example:
					// C55 ON gives "利用しない".
					KSOZK11Row_.A_C91 = (byte)DataActionE.Calcu;
					KSOZK11Row_.C91 = D["KKIHON_T_1_1_9"].I == Constants.FLAG.ON && KSOZK11Row_.C55 == Constants.FLAG.OFF ? "利用する" : "利用しない";
				}
				// C90 can be edited only when C91 is "利用する" and C56 is OFF; otherwise it is
				// cleared and made read-only.
				if (KSOZK11Row_.C91 == "利用する" && KSOZK11Row_.C56 == Constants.FLAG.OFF) KSOZK11Row_.A_C90 = (byte)DataActionE.UseDrafting;
				else {
					KSOZK11Row_.A_C90 = (byte)DataActionE.ReadOnly;
					KSOZK11Row_.C90 = string.Empty;
				}

				// C55 and C56 exclude each other: turning one ON disables the other.
				KSOZK11Row_.A_C56 = KSOZK11Row_.C55 == Constants.FLAG.ON ? (byte)DataActionE.Disabled : (byte)DataActionE.UseDrafting;
				KSOZK11Row_.A_C55 = KSOZK11Row_.C56 == Constants.FLAG.ON ? (byte)DataActionE.Disabled : (byte)DataActionE.UseDrafting;

				//元号取得
				KSOZK11Row_.C7 = Utility.GengoNo(KSOZK11Row_.C12);
				//年齢計算
				KSOZK11Row_.C25 = CalculateCommon.IsNenrei(D, KSOZK11Row_.C12, KSOZK11Row_.C13, KSOZK11Row_.C14, KSOZK11Row_.C15);

				// Sets C92 from the table-wide count as it stands at this moment; when AllCalc_ is
				// false, the same call runs again after AddTempu.
				RowCalculate_Change(D, eventArgs_, KSOZK11Row_);

				//17振替納税
				if (KSOZK11Row_.C34 == 0) {
					// A zero C34 forces both C30 here and C31 below to 0 and read-only.
					KSOZK11Row_.A_C30 = (byte)DataActionE.ReadOnly;
					KSOZK11Row_.C30 = 0;
				} else {
					KSOZK11Row_.A_C30 = (byte)DataActionE.UseDrafting;
				}

				//18口座利用
				if (KSOZK11Row_.C34 == 0) {
					KSOZK11Row_.A_C31 = (byte)DataActionE.ReadOnly;
					KSOZK11Row_.C31 = 0;
				} else {
					KSOZK11Row_.A_C31 = (byte)DataActionE.UseDrafting;
				}
				//33 臨席等取得
				if (KSOZK11Row_.A_C32 != (byte)DataActionE.Manual) {
					// C32 and C33 below mirror C30 and C31 unless the user set them manually.
					KSOZK11Row_.C32 = KSOZK11Row_.C30;
				}
				//34 振替納税1　取得
				if (KSOZK11Row_.A_C33 != (byte)DataActionE.Manual) {
					KSOZK11Row_.C33 = KSOZK11Row_.C31;
				}

				//37 入力不可
				if (KSOZK11Row_.C36 == Constants.FLAG.OFF) {
					// When C36 is ON, C50 is zeroed only if it was still editable, then disabled.
					// A row that is already disabled keeps its C50 value on later runs.
					KSOZK11Row_.A_C50 = (byte)DataActionE.UseDrafting;
				} else {
					if (KSOZK11Row_.A_C50 == (byte)DataActionE.UseDrafting) {
						KSOZK11Row_.C50 = 0;
					}
					KSOZK11Row_.A_C50 = (byte)DataActionE.Disabled;
				}

				//相続人（特別養子縁組に係る者以外の者及び相続をしない者）が財務局から申告の必要がない
				//旨の連絡を受け、これを証する書面を申告書に添付する場合又は死亡した者に係る相続時精算
				//課税適用明細書の添付を不要とする旨の連絡を受け、これを証する書面を申告書に添付する場合
				//（「必要ありません」を選択した場合）に申告書（第1表及び第 2 表を除く。）を作成する必要
				//がない場合 → 「作成しない」
				//※ 特別控除が適用されている場合は「申告の必要なし」にする
				if (SozokCommonCls.IsKakutei(D)) {
					//決定で申告の必要なしにチェックを行う
					//作成しないの場合再計算を行う
					if (KSOZK11Row_.A_C43 != (byte)DataActionE.Manual) KSOZK11Row_.C43 = "作成しない";
				} else {
					// Outside the IsKakutei case, C43 becomes "作成する" only when an S010001 row
					// exists with C812 below 0 and C55 is OFF. Example: C43 was "作成する" and C812 is
					// 0, so C43 becomes "作成しない" and both close flags are set.
					if (KSOZK11Row_.A_C43 != (byte)DataActionE.Manual) {
						if (loS010001Row != null) {
							//相続時精算課税セットしてあり、通常の定額控除を使用してない場合作成する
							if (loS010001Row.C812 < 0 && KSOZK11Row_.C55 == Constants.FLAG.OFF) {
								//作成するに変更になった場合呼出しフォーム閉じる
								if (KSOZK11Row_.C43 != "作成する") this.IsCloseKoseiForm = true;

								KSOZK11Row_.C43 = "作成する";
							} else {
								if (KSOZK11Row_.C43 != "作成しない") {
									this.IsCloseKoseiForm = true;
									this.IsCloseDenshiCheckForm = true;
								}
								KSOZK11Row_.C43 = "作成しない";
							}
						} else {
							// A missing S010001 row is handled like a failed condition: C43
							// becomes "作成しない", and both flags are set if the value changed.
							if (KSOZK11Row_.C43 != "作成しない") {
								this.IsCloseKoseiForm = true;
								this.IsCloseDenshiCheckForm = true;
							}
							KSOZK11Row_.C43 = "作成しない";
						}
					}
				}

				//申告義務有無取得  特別控除なし・被相続人の税額控除完了
				if (D["KKIHON_T_1_1_3"].I == Constants.FLAG.ON && KSOZK11Row_.C55 == Constants.FLAG.OFF && KSOZK11Row_.C56 == Constants.FLAG.OFF) {
					//作成する
					if (KSOZK11Row_.A_C44 != (byte)DataActionE.Manual) KSOZK11Row_.C44 = "作成する";
				} else {
					//作成しない
					if (KSOZK11Row_.A_C44 != (byte)DataActionE.Manual) KSOZK11Row_.C44 = "作成しない";
				}

				//修正対象データ取得(未使用：未入力不可)
				if (KSOZK11Row_.C91 == "利用する") {
					// C94 here and C95 below can be edited only while C91 is "利用する"; otherwise
					// each is zeroed if it was editable and is then disabled.
					KSOZK11Row_.A_C94 = (byte)DataActionE.UseDrafting;
				} else {
					//取得していない時0
					if (KSOZK11Row_.A_C94 == (byte)DataActionE.UseDrafting) {
						KSOZK11Row_.C94 = 0;
					}
					KSOZK11Row_.A_C94 = (byte)DataActionE.Disabled;
				}

				//納税額入力不可
				if (KSOZK11Row_.C91 == "利用する") {
					KSOZK11Row_.A_C95 = (byte)DataActionE.UseDrafting;
				} else {
					//取得していない時0
					if (KSOZK11Row_.A_C95 == (byte)DataActionE.UseDrafting) {
						KSOZK11Row_.C95 = 0;
					}
					KSOZK11Row_.A_C95 = (byte)DataActionE.Disabled;
				}

				//決定で在り、修正区分が修正データの場合取得
				if (D["X_SHINKOKUKUBUN"].S == "修正") {
					//修正対象者が作成する場合、取得
					if (KSOZK11Row_.C91 == "利用する" && KSOZK11Row_.C43 == "作成する") {
						// When X_SHINKOKUKUBUN is "修正", C93 needs C91 "利用する" and C43 "作成する"; this
						// relies on C43 having been decided above.
						KSOZK11Row_.A_C93 = (byte)DataActionE.UseDrafting;
					} else {
						//取得していない時0
						if (KSOZK11Row_.A_C93 == (byte)DataActionE.UseDrafting) {
							KSOZK11Row_.C93 = 0;
						}
						KSOZK11Row_.A_C93 = (byte)DataActionE.Disabled;
					}
				} else {
					// For any other declaration kind, C93 is always zeroed and its edit state is
					// left unchanged.
					KSOZK11Row_.C93 = 0;
				}

				//２次元データ取得フラグ
				KSOZK11Row_.F1 = KSOZK11Row_.C30 * KSOZK11Row_.C31 != 0;
				// F2 is false only when C30 or C31 is zero while C34 is nonzero. Example: C30=0
				// and C34=1 give false; with C34=0 it is true.
				KSOZK11Row_.F2 = !((KSOZK11Row_.C30 * KSOZK11Row_.C31 == 0) && (KSOZK11Row_.C34 != 0));
				// If C35 is not 1, F3 is always false. If C35 is 1, F3 is true when both C32 and
				// C33 are nonzero or when C34 is 0.
				KSOZK11Row_.F3 = !(((KSOZK11Row_.C32 * KSOZK11Row_.C33 == 0) || (KSOZK11Row_.C35 != 1)) && ((KSOZK11Row_.C34 != 0) || (KSOZK11Row_.C35 != 1)));
				KSOZK11Row_.F4 = KSOZK11Row_.C32 * KSOZK11Row_.C33 != 0;

				//要納税要否調整フラグの取得
				KSOZK11Row_.F11 = IsNozeiyuyoCyoseiFlg(new byte[] { KSOZK11Row_.C39, KSOZK11Row_.C40, KSOZK11Row_.C47, KSOZK11Row_.C49, KSOZK11Row_.C51, KSOZK11Row_.C52, KSOZK11Row_.C53 }, 2);

				//2012/05/03 要納付調整要でない場合の2C49はその他の場合の判定で行うようにする。
				//C49が0以外なら一覧に生存税額控除ありの場合しかでないのでチェックしなくてよい
				object loObj01 = (D.T as DB).S085A01.Compute("COUNT(VIEWIDX)", "C11=" + KSOZK11Row_.C2 + " AND C23=0");
				// When no S085A01 row has C11 equal to this C2 and C23 equal to 0, C49 is replaced
				// by FLAG.ON so it cannot count as a zero; otherwise the real C49 is used.
				byte ltC49 = loObj01 is DBNull
				             	? (byte)Constants.FLAG.ON
				             	: (int)loObj01 < 1 ? (byte)Constants.FLAG.ON : KSOZK11Row_.C49;

				// F11 above needs at least two zeros among the seven values, while F12 turns true
				// at the first zero.
				KSOZK11Row_.F12 = IsNozeiyuyoCyoseiFlg(new byte[] { KSOZK11Row_.C39, KSOZK11Row_.C40, KSOZK11Row_.C47, ltC49, KSOZK11Row_.C51, KSOZK11Row_.C52, KSOZK11Row_.C53 }, 1);

				//税額控除計算フラグ取得
				KSOZK11Row_.F13 = IsZeigakuKojoFlg(D, KSOZK11Row_);

				//デフォルト相続人計算
				bool isDefault = KSOZK11Row_.C1001 == Constants.FLAG.OFF;
				//1002
				if (isDefault) {
					// A row with C1001 OFF gets "被相続人" in C1002 unless it was entered manually;
					// other rows have it cleared and locked.
					if (KSOZK11Row_.A_C1002 != (byte)DataActionE.Manual) {
						KSOZK11Row_.A_C1002 = (byte)DataActionE.Calcu;
						KSOZK11Row_.C1002 = "被相続人";
					}
				} else {
					KSOZK11Row_.A_C1002 = (byte)DataActionE.ReadOnly;
					KSOZK11Row_.C1002 = string.Empty;
				}


				if (isDefault) {
					// C1003 always follows C11 for such rows and is blank for the others.
					KSOZK11Row_.C1003 = KSOZK11Row_.C11;
				} else {
					KSOZK11Row_.C1003 = string.Empty;
				}

				//相続人郵便番号・住所・電話番号

				KSOZK11Row_.A_C1005 = isDefault ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				// For rows that are not default, C1005 to C1008 are cleared, with text set to
				// empty and numbers to 0, and made read-only.
				if (!isDefault) {
					KSOZK11Row_.C1005 = string.Empty;
				}

				KSOZK11Row_.A_C1006 = isDefault ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault) {
					KSOZK11Row_.C1006 = 0;
				}

				KSOZK11Row_.A_C1007 = isDefault ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault) {
					KSOZK11Row_.C1007 = 0;
				}

				KSOZK11Row_.A_C1008 = isDefault ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault) {
					KSOZK11Row_.C1008 = 0;
				}

				//受任者有り
				KSOZK11Row_.A_C1011 = isDefault ? (byte)DataActionE.UseDrafting : (byte)DataActionE.Disabled;
				// Rows that are not default have C1011 forced ON and disabled.
				if (!isDefault) {
					KSOZK11Row_.C1011 = Constants.FLAG.ON;
				}

				//被相続人が死亡した時点に有していた住所
				bool isDefault2 = KSOZK11Row_.C1011 == Constants.FLAG.OFF;
				// isDefault2 reads C1011 after the step above, so a row that is not default always
				// clears and locks C1012 to C1021. Example: C1001 ON sets C1011 ON, so isDefault2
				// is false.
				KSOZK11Row_.A_C1012 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1012 = string.Empty;
				}

				//主な財産１所在地
				KSOZK11Row_.A_C1013 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1013 = string.Empty;
				}

				//主な財産２不動産
				KSOZK11Row_.A_C1014 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1014 = string.Empty;
				}

				//主な財産３不動産
				KSOZK11Row_.A_C1015 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1015 = string.Empty;
				}

				//主な財産３不動産所在地
				KSOZK11Row_.A_C1016 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1016 = string.Empty;
				}

				//主な財産４不動産
				KSOZK11Row_.A_C1017 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1017 = string.Empty;
				}

				//主な財産４不動産所在地
				KSOZK11Row_.A_C1018 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1018 = string.Empty;
				}

				//主な財産５不動産
				KSOZK11Row_.A_C1019 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1019 = string.Empty;
				}

				//主な財産５不動産所在地
				KSOZK11Row_.A_C1020 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1020 = string.Empty;
				}

				//遺言書の有無
				KSOZK11Row_.A_C1021 = isDefault2 ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				if (!isDefault2) {
					KSOZK11Row_.C1021 = string.Empty;
				}

				// The KZDIRS1 row and the list entry are added only after the row's edits are
				// committed.
				KSOZK11Row_.EndEdit();

				//提出先データに挿入
				AddTempu(D, KSOZK11Row_);

				//引継ぎリストから生きているの場合被相続人一覧に行を追加
				if (KSOZK11Row_.C27 == Constants.FLAG.OFF && KSOZK11Row_.C11 != System.String.Empty) {
					// Only rows with C27 OFF and a non-empty C11 pass C11 to the list keyed
					// "HHAIGU_D_1_C18".
					SozokuUtility.AddMakeList(D, "HHAIGU_D_1_C18", KSOZK11Row_.C11);
				}

				//計算を行うなら計算
				if (!AllCalc_) RowCalculate_Change(D, null, KSOZK11Row_);
			} catch (Exception ex) {
				throw (ex);
			}
		}

		/// <summary>
		/// Counts the rows across the whole KSOZK11 table whose C91 is "利用する" and sets this row's
		/// C92 from that result while D.InvokeEvent is off.
		/// </summary>
		public void RowCalculate_Change(DataManager D, EventArgs eventArgs_, DB.KSOZK11Row KSOZK11Row_) {
			bool ltC91 = false;
			// The prior value is saved before switching, so the finally block restores it even on
			// the early return for a null row.
			bool loctmp = D.InvokeEvent;
			object loObj = null;
			try {
				if (KSOZK11Row_ == null) return;
				//全計算中は利用する時の計算をおこなわない
				D.InvokeEvent = false;

				loObj = (D.T as DB).KSOZK11.Compute("COUNT(VIEWIDX)", "C91='利用する'");
				ltC91 = !(loObj is DBNull) && (int) loObj > 0;

				this.CalcC92(D, KSOZK11Row_, ltC91);
			} finally {
				D.InvokeEvent = loctmp;
			}
		}

		//2012/06/26 個別計算に合ったように変更
		/// <summary>
		/// 修正対象者使用の計算
		/// </summary>
		/// <param name="D"></param>
		/// <param name="KSOZK11Row_"></param>
		/// <param name="IsC91_"></param>
		private void CalcC92(DataManager D, DB.KSOZK11Row KSOZK11Row_, bool IsC91_) {
			// True keeps the current C92 and makes it editable; false clears it and makes it
			// read-only.
			KSOZK11Row_.BeginEdit();

			if (IsC91_) {
				KSOZK11Row_.A_C92 = (byte)DataActionE.UseDrafting;
			} else {
				KSOZK11Row_.A_C92 = (byte)DataActionE.ReadOnly;
				KSOZK11Row_.C92 = string.Empty;
			}

			KSOZK11Row_.EndEdit();
		}

		/// <summary>該当する項目に違うデータがセットされていたらTrueを返す</summary>
		/// <param name="Target_">チェックを行う配列</param>
		/// <param name="Sum_">何個とは違うだったら</param>
		/// <returns>税額計算に必要ないデータの金額がセットされているか</returns>
		private bool IsNozeiyuyoCyoseiFlg(byte[] Target_, int Sum_) {
			// Counts zero entries and returns true as soon as the count reaches Sum_. Example:
			// {0,1,0,…} with Sum_ 2 returns true at the third entry. An empty array returns false.
			int ltA = 0;
			foreach (byte lt in Target_) {
				if (lt == 0) ltA++;
				if (ltA >= Sum_) return true;
			}
			return false;
		}

		/// <summary>税額控除必要かのフラグを取得</summary>
		/// <param name="D"></param>
		/// <param name="KSOZK11Row_"></param>
		/// <returns></returns>
		private bool IsZeigakuKojoFlg(DataManager D, DB.KSOZK11Row KSOZK11Row_) {
			// True only when a matching S010001 row exists and its C310 is positive.
			DB.S010001Row loS010001Row = CalculateCommon.IsS010001Row(D, KSOZK11Row_.C2);
			if (loS010001Row == null) return false;
			return loS010001Row.C310 > 0;
		}

		/// <summary>
		/// 納付書印刷で使用するテンプレート用データセットに行を追加します
		/// </summary>
		/// <param name="D"></param>
		/// <param name="KSOZK11Row_"></param>
		/// <remarks>2012/06/19</remarks>
		private void AddTempu(DataManager D, DB.KSOZK11Row KSOZK11Row_) {
			// A KZDIRS1 row is added only when none matches C2. Its VIEWIDX is the current maximum
			// plus 1, or 1 for an empty table. Example: a maximum of 3 gives 4.
			object loObj = null;
			DB.KZDIRS1Row loKZDIRS1Row = null;

			try {
				//行が無かった場合追加を行う
				if (CalculateCommon.IsKZDIRS1Row(D, KSOZK11Row_.C2) == null) {
					loObj = (D.T as DB).KZDIRS1.Compute("MAX(VIEWIDX)", string.Empty);
					loKZDIRS1Row = (D.T as DB).KZDIRS1.NewKZDIRS1Row();
					loKZDIRS1Row.VIEWIDX = loObj is DBNull ? 1 : (int)loObj + 1;
					loKZDIRS1Row.C1 = KSOZK11Row_.C1;
					loKZDIRS1Row.C2 = KSOZK11Row_.C2;
					(D.T as DB).KZDIRS1.AddKZDIRS1Row(loKZDIRS1Row);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		#endregion
	}
}
