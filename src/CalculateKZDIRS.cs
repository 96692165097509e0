/*
 * Keeps KZDIRS1 matched to KSOZK11 and fills each KZDIRS1 row from its KSOZK11 row and from D's
 * keyed values. Calculate first runs ClearMakeUserMeisai, which adds a KZDIRS1 row for every
 * KSOZK11 row with nonzero C1 that lacks one and removes KZDIRS1 rows whose C2 matches none of
 * them. Calculate then runs RowCalculate for each remaining row by its C2. RowCalculate copies
 * fields unless their A_ state is Manual, derives era numbers, and sets the edit state of several
 * fields from C280 and from the C317/C318 pair.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37 {
	/// <summary>入力フォームの計算クラスです</summary>
	public class CalculateKZDIRS: ICalculate {

		#region プロパティ

		/// <summary>フォームに振り分けられているフォーム名の取得をします</summary>
		public string FormName { get { return "KZDIRS1"; } }

		#endregion

		#region 計算

		/// <summary>計算</summary>
		/// <param name="D">各フォームとの窓口</param>
		/// <param name="e">イベント情報</param>
		/// <remarks> 2012/05/01 新規作成  </remarks>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				//用意した納付書に白紙の納付書を作成する行が多かったら消す
				ClearMakeUserMeisai(D);

				//納付順番に計算を行う
				System.Data.DataRow[] loKZDIRS1Row = (D.T as DB).KZDIRS1.Select(string.Empty);
				foreach (DB.KZDIRS1Row r in loKZDIRS1Row) {
					RowCalculate(D, eventArgs_, r.C2);
				}
			} catch (Exception ex) {
				throw (ex);
			}
		}

		/// <summary>用意した納付書に白紙の納付書を作成する行が多かったら消す</summary>
		/// <param name="D"></param>
		private void ClearMakeUserMeisai(DataManager D) {
			object loObj = null;
			System.Data.DataRow[] loRows = null;
			DB.KZDIRS1Row loKZDIRS1Row = null;
			string ltWhere = string.Empty;

			try {
				// Only rows with nonzero C1 are kept, sorted by C1.
				loRows = (D.T as DB).KSOZK11.Select("C1<>0", "C1");
				foreach (DB.KSOZK11Row r in loRows) {
					loKZDIRS1Row = CalculateCommon.IsKZDIRS1Row(D, r.C2);
					if (loKZDIRS1Row == null) {
						loKZDIRS1Row = (D.T as DB).KZDIRS1.NewKZDIRS1Row();

						// VIEWIDX is the maximum plus 1, or 1 when the table is empty; unlike
						// AddTempu, this also fills C3 from C11.
						loObj = (D.T as DB).KZDIRS1.Compute("MAX(VIEWIDX)", string.Empty);
						loKZDIRS1Row.VIEWIDX = loObj is DBNull ? 1 : (int)loObj + 1;
						loKZDIRS1Row.C1 = r.C1;
						loKZDIRS1Row.C2 = r.C2;
						loKZDIRS1Row.C3 = r.C11;
						(D.T as DB).KZDIRS1.AddKZDIRS1Row(loKZDIRS1Row);
					}

					// Builds a filter of the form "C2<>3 AND C2<>5" that matches KZDIRS1 rows tied
					// to no kept KSOZK11 row. If no KSOZK11 row qualifies, the filter stays empty
					// and Select returns every KZDIRS1 row, so all of them are removed.
					ltWhere += ltWhere == string.Empty ? "C2<>" + r.C2 : " AND C2<>" + r.C2;
				}

				//札一覧に無い物を消す
				loRows = (D.T as DB).KZDIRS1.Select(ltWhere);
				// Select returns an array, so removing rows from the table does not disturb this
				// loop.
				for (int lt = 0; lt < loRows.Length; lt++) {
					(D.T as DB).KZDIRS1.Rows.Remove(loRows[lt]);
				}
			} catch (Exception ex) {
				throw (ex);
			}
		}

		/// <summary>被相続人入力用計算クラスの計算メソッドを呼び出します。</summary>
		/// <param name="D">各フォームとの窓口</param>
		/// <param name="e">イベント情報</param>
		/// <remarks>2012/04/23 新規作成</remarks>
		public void RowCalculate(DataManager D, EventArgs eventArgs_, int C2_) {
			try {
				DB.KZDIRS1Row loKZDIRS1Row = CalculateCommon.IsKZDIRS1Row(D, C2_);
				DB.KSOZK11Row loKSOZK11Row = CalculateCommon.IsKSOZK11Row(D, C2_, false);
				// Both rows are looked up by C2; if either is missing, nothing is changed.
				if(loKZDIRS1Row == null || loKSOZK11Row == null) return;
				// C1 and C3 are recopied on every run regardless of any Manual state.
				loKZDIRS1Row.C1 = loKSOZK11Row.C1;

				loKZDIRS1Row.C3 = loKSOZK11Row.C11;

				//A3 提出日年
				if (loKZDIRS1Row.A_C11 != (byte)DataActionE.Manual) loKZDIRS1Row.C11 = D["X_TEISYUTSUDAYyy"].I;
				//A3 提出日年号
				loKZDIRS1Row.C9 = D["X_TEISYUTSUDAYera"].S;
				//A3 年取得
				loKZDIRS1Row.C10 = loKZDIRS1Row.C11 != Constants.FLAG.OFF ? (byte)5 : (byte)0;
				//A5 提出日月
				if (loKZDIRS1Row.A_C12 != (byte)DataActionE.Manual) loKZDIRS1Row.C12 = D["X_TEISYUTSUDAYmm"].I;
				//A7 提出日日
				if (loKZDIRS1Row.A_C13 != (byte)DataActionE.Manual) loKZDIRS1Row.C13 = D["X_TEISYUTSUDAYdd"].I;
				//A9 提出先税務署名
				if (loKZDIRS1Row.A_C14 != (byte)DataActionE.Manual) loKZDIRS1Row.C14 = D["X_ZEIMUSHOzeimushoNM"].S + "税務署長";
				//A01
				if (loKZDIRS1Row.A_C15 != (byte)DataActionE.Manual)
					loKZDIRS1Row.C15 = D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINM"].S : D["X_ZEIRISHIJIMUSYONM"].S;
				//A04
				if (loKZDIRS1Row.A_C16 != (byte)DataActionE.Manual) loKZDIRS1Row.C16 = D["X_ZEIRISHIJIMUSYONM"].S;
				//A05
				if (loKZDIRS1Row.A_C17 != (byte)DataActionE.Manual) loKZDIRS1Row.C17 = D["X_ZEIRISHIADR1"].S + D["X_ZEIRISHIADR2"].S;
				//A06
				if (loKZDIRS1Row.A_C18 != (byte)DataActionE.Manual) loKZDIRS1Row.C18 = D["X_ZEIRISHITELtel1"].S;
				//A07
				if (loKZDIRS1Row.A_C19 != (byte)DataActionE.Manual) loKZDIRS1Row.C19 = D["X_ZEIRISHITELtel2"].S;
				//A08
				if (loKZDIRS1Row.A_C20 != (byte)DataActionE.Manual) loKZDIRS1Row.C20 = D["X_ZEIRISHITELtel3"].S;
				//A18
				if (loKZDIRS1Row.A_C25 != (byte)DataActionE.Manual) loKZDIRS1Row.C25 = D["X_ZEIRISHISYOZOKU"].S;
				//A19
				if (loKZDIRS1Row.A_C26 != (byte)DataActionE.Manual) loKZDIRS1Row.C26 = D["X_ZEIRISHISHIBU"].S;
				//A21
				if (loKZDIRS1Row.A_C27 != (byte)DataActionE.Manual)
					loKZDIRS1Row.C27 = D["X_ZEIRISHIKBN"].I == 0 ? D["X_ZEIRISHINumber"].S : D["X_ZEIRISHIHOJINNumber"].S;
				//A1 提出年号取得
				loKZDIRS1Row.C8 = Utility.GengoString(5);

				//B4　取得
				loKZDIRS1Row.C29 = loKZDIRS1Row.C30 != Constants.FLAG.OFF ? (byte)5 : (byte)Constants.FLAG.OFF;
				//B12 被相続人氏名
				if (loKZDIRS1Row.A_C33 != (byte)DataActionE.Manual) loKZDIRS1Row.C33 = loKSOZK11Row.C11;
				//B13 被相続人住所
				if (loKZDIRS1Row.A_C34 != (byte)DataActionE.Manual) loKZDIRS1Row.C34 = loKSOZK11Row.C18 + loKSOZK11Row.C19;
				//B14 被相続人市区町村コード
				if (loKZDIRS1Row.A_C35 != (byte)DataActionE.Manual) loKZDIRS1Row.C35 = loKSOZK11Row.C20;
				//B15 被相続人市区町村
				if (loKZDIRS1Row.A_C36 != (byte)DataActionE.Manual) loKZDIRS1Row.C36 = loKSOZK11Row.C21;
				//B20 被相続人電話
				if (loKZDIRS1Row.A_C37 != (byte)DataActionE.Manual) loKZDIRS1Row.C37 = loKSOZK11Row.C22;
				//B30行取得
				loKZDIRS1Row.C102 = Utility.GengoNo(loKZDIRS1Row.C111); //B30行
				// Each era number from C102 to C166 is recomputed every run from its paired C111
				// to C117 value, with no Manual check.
				loKZDIRS1Row.C122 = Utility.GengoNo(loKZDIRS1Row.C112); //B31行
				loKZDIRS1Row.C126 = Utility.GengoNo(loKZDIRS1Row.C113); //B32行
				loKZDIRS1Row.C142 = Utility.GengoNo(loKZDIRS1Row.C114); //B33行
				loKZDIRS1Row.C146 = Utility.GengoNo(loKZDIRS1Row.C115); //B34行
				loKZDIRS1Row.C162 = Utility.GengoNo(loKZDIRS1Row.C116); //B35行
				loKZDIRS1Row.C166 = Utility.GengoNo(loKZDIRS1Row.C117); //B35行

				//納付書２左
				//P1 相続開始日
				if (loKZDIRS1Row.A_C271 != (byte)DataActionE.Manual) loKZDIRS1Row.C271 = D["X_SOZOKUDAYera"].S;
				//相続開始日取得
				loKZDIRS1Row.C272 = Utility.GengoNo(loKZDIRS1Row.C271);
				// The date parts come from D's X_SOZOKUDAY keys unless set manually; C272 above is
				// derived from C271 before these lines.
				if (loKZDIRS1Row.A_C273 != (byte)DataActionE.Manual) loKZDIRS1Row.C273 = D["X_SOZOKUDAYyy"].I;
				if (loKZDIRS1Row.A_C274 != (byte)DataActionE.Manual) loKZDIRS1Row.C274 = D["X_SOZOKUDAYmm"].I;
				if (loKZDIRS1Row.A_C275 != (byte)DataActionE.Manual) loKZDIRS1Row.C275 = D["X_SOZOKUDAYdd"].I;
				//P08
				loKZDIRS1Row.A_C282 = loKZDIRS1Row.IsC280Null() ? (byte)DataActionE.ReadOnly : (loKZDIRS1Row.C280 == string.Empty || loKZDIRS1Row.C280 == "納税証明書の交付請求") ? (byte)DataActionE.ReadOnly : (byte)DataActionE.UseDrafting;
				// C282 is read-only and cleared when C280 is null, empty or "納税証明書の交付請求", so C283
				// below is derived from the empty value.
				if (loKZDIRS1Row.A_C282 == (byte)DataActionE.ReadOnly) loKZDIRS1Row.C282 = string.Empty;
				//P1 相続開始日取得
				loKZDIRS1Row.C283 = Utility.GengoNo(loKZDIRS1Row.C282);

				//P09
				loKZDIRS1Row.A_C284 = loKZDIRS1Row.IsC280Null() ? (byte)DataActionE.ReadOnly : (loKZDIRS1Row.C280 == string.Empty || loKZDIRS1Row.C280 == "納税証明書の交付請求") ? (byte)DataActionE.ReadOnly : (byte)DataActionE.UseDrafting;
				// C284 follows the same C280 rule as C282 but is reset to 0.
				if (loKZDIRS1Row.A_C284 == (byte)DataActionE.ReadOnly) loKZDIRS1Row.C284 = (byte)0;

				//P15
				loKZDIRS1Row.A_C285 = loKZDIRS1Row.IsC280Null() ? (byte)DataActionE.ReadOnly : (loKZDIRS1Row.C280 == string.Empty || loKZDIRS1Row.C280 == "納税証明書の交付請求" || loKZDIRS1Row.C280 == "贈与税" || loKZDIRS1Row.C280 == "法定調書") ? (byte)DataActionE.ReadOnly : (byte)DataActionE.UseDrafting;
				// C285 is also locked and zeroed for "贈与税" and "法定調書".
				if (loKZDIRS1Row.A_C285 == (byte)DataActionE.ReadOnly) loKZDIRS1Row.C285 = (byte)0;

				//P16	
				loKZDIRS1Row.A_C286 = loKZDIRS1Row.IsC280Null() ? (byte)DataActionE.ReadOnly : (loKZDIRS1Row.C280 == "酒税(その他)" || loKZDIRS1Row.C280 == "揮発油税及び地方揮発油税(用途外消費)" || loKZDIRS1Row.C280 == "たばこ税及びたばこ特別税(手持品課税)") ? (byte)DataActionE.UseDrafting : (byte)DataActionE.ReadOnly;
				// C286 uses the opposite rule: it is editable only for the three listed C280
				// values.
				if (loKZDIRS1Row.A_C286 == (byte)DataActionE.ReadOnly) loKZDIRS1Row.C286 = (byte)0;

				// C311 is "有" when KSOZK11's C93 is ON. C312 below is "有" only when C43 is not
				// null, C94 is ON and C43 is "作成しない".
				if (loKZDIRS1Row.A_C311 != (byte)DataActionE.Manual)
					loKZDIRS1Row.C311 = loKSOZK11Row.C93 == Constants.FLAG.ON ? "有" : "無";
				//CM83	
				if (loKZDIRS1Row.A_C312 != (byte)DataActionE.Manual) loKZDIRS1Row.C312 = loKSOZK11Row.IsC43Null() ? "無" : (loKSOZK11Row.C94 == Constants.FLAG.ON && loKSOZK11Row.C43 == "作成しない") ? "有" : "無";

				// C301 is refreshed every run; C302 takes its era number only when C303 is set and
				// is 0 otherwise.
				loKZDIRS1Row.C301 = Utility.GengoString(5); //P07取得

				//P07
				loKZDIRS1Row.C302 = loKZDIRS1Row.C303 != Constants.FLAG.OFF ? Utility.GengoNo(loKZDIRS1Row.C301) : 0;

				//相続開始日後10ヶ月使用チェック以外の納期限もP14に出す
				//P14 納期限変更
				//どちらかが1なら片方を0にする
				if (loKZDIRS1Row.C317 == Constants.FLAG.ON && loKZDIRS1Row.C318 == Constants.FLAG.ON) {
					// When both C317 and C318 are ON, the one that was disabled on the last run
					// becomes editable and keeps ON, while the other is zeroed and disabled.
					// Example: C318 ON with C317 disabled, then C317 ON, leaves C318 at 0. If
					// neither was disabled, both stay ON.
					if (loKZDIRS1Row.A_C317 == (byte)DataActionE.Disabled) {
						loKZDIRS1Row.A_C317 = (byte)DataActionE.UseDrafting;
						loKZDIRS1Row.C318 = 0;
						loKZDIRS1Row.A_C318 = (byte)DataActionE.Disabled;
					} else if(loKZDIRS1Row.A_C318 == (byte)DataActionE.Disabled){
						loKZDIRS1Row.A_C318 = (byte)DataActionE.UseDrafting;
						loKZDIRS1Row.C317 = 0;
						loKZDIRS1Row.A_C317 = (byte)DataActionE.Disabled;
					}
				} else if (loKZDIRS1Row.C317 == Constants.FLAG.ON) {
					// With only one of the two ON, the other is disabled; with neither ON, both
					// are editable.
					loKZDIRS1Row.A_C318 = (byte)DataActionE.Disabled;
				} else if (loKZDIRS1Row.C318 == Constants.FLAG.ON) {
					loKZDIRS1Row.A_C317 = (byte)DataActionE.Disabled;
				} else {
					loKZDIRS1Row.A_C317 = (byte)DataActionE.UseDrafting;
					loKZDIRS1Row.A_C318 = (byte)DataActionE.UseDrafting;
				}

				//P14取得
				loKZDIRS1Row.C316 = loKZDIRS1Row.C317 == Constants.FLAG.ON ? (byte)1 : loKZDIRS1Row.C318 == Constants.FLAG.ON ? (byte)2 : (byte)0;

				// C316 above encodes C317 ON as 1, C318 ON as 2 and neither as 0. While C317 is
				// ON, C307 is cleared and read-only. C308 below copies C33 only when C303 is set,
				// unless it was entered manually.
				if (loKZDIRS1Row.C317 == Constants.FLAG.ON) {
					loKZDIRS1Row.A_C307 = (byte)DataActionE.ReadOnly;
					loKZDIRS1Row.C307 = String.Empty;
				} else {
					loKZDIRS1Row.A_C307 = (byte)DataActionE.UseDrafting;
				}

				//P14 納付金額チェック
				if (loKZDIRS1Row.A_C308 != (byte)DataActionE.Manual) loKZDIRS1Row.C308 = loKZDIRS1Row.C303 != Constants.FLAG.OFF ? loKZDIRS1Row.C33 : "";
			} catch (Exception ex) {
				throw (ex);
			}
		}

		#endregion
	}
}
