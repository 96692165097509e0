/*
 * Calculates a tax apportionment form and its three detail forms by rewriting rows in the typed DB
 * tables that DataManager holds. CalculateS08220 first prunes and seeds S082201 and S082202 rows
 * from the KSOZK11 rows whose C51 is 0. It then derives a chain of amounts for each S082201 row,
 * spreads C131 over the KSOZK11 rows flagged F2, and rebuilds the row's S082203 children from
 * S0822A1. That rebuild shares the static ListS082203 snapshot between RowCalculate,
 * Set_S082203Row and SearchS082203. CalculateS08221, CalculateS08222 and CalculateS082F1 each
 * update one detail row per key pair and derive its C206, which the S08220 ratios sum.
 */
using System;
using System.Data;
using Hand.Fendevio.Lambda;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Holds no instance state; the only state shared between calls is the static ListS082203
	/// snapshot declared at the end of the class.
	/// </summary>
	public class CalculateS08220 : ICalculate
	{
		//***********************************************************
		//** 各フォーム共通変数領域 *********************************
		//***********************************************************
		//*** このフォームで使用するＤＢ変数 ***************************
		// S08220 (S082201)税額按分計算フォーム
		// S08221 (S082211)税額按分計算（各人の算出税額）フォーム
		// S08222 (S082221)税額按分計算（暦年課税分の贈与税額控除）フォーム
		// S082F1　(S082F11)税額按分計算（配偶者の算出税額）フォーム
		//******************************************
		//***** 共通ＤＢアクセス構造体            *
		//******************************************

		//*** S08220 (S082201)税額按分計算フォーム ***
		public struct StrS082203
		{
			/// <summary>
			/// Mirrors one S082203 row so that values already on a child row can be read back after
			/// those rows are deleted and rebuilt.
			/// </summary>
			public int C1;
			public int C20;
			public int C21;
			public byte A_C101;
			public Decimal C101;
			public byte A_C1101;
			public Decimal C1101;
		}

		private struct StrS0822S2
		{
			public int C21;
			public Decimal C101;
			public byte A_C101;
			public Decimal C1101;
		}

		// ファ－ムが一つでは呼ばれない
		public string FormName
		{
			// Form identifier that callers use through ICalculate.
			get { return "S08220"; }
		}
		// 全て計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			// Runs MakeDefult before the loop, so rows whose C11 no longer matches a KSOZK11 row
			// with C51=0 are removed before any row is computed.
			DataRow[] R = null;

			try {

				//** 前準備 *****
				MakeDefult(D);

				// Rows are processed in C10 order, and each row's C11 value is the key that
				// RowCalculate uses to find its related rows.
				R = ((DB) D.T).S082201.Select(string.Empty, "C10");
				for (int I = 0; I <= R.Length - 1; I++) {
					RowCalculate(D, eventArgs_, (int) R[I]["C11"]);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		// １行だけ計算
		public void RowCalculate(DataManager D, System.EventArgs eventArgs_, int Key_)
		{
			object CEQME = null;
			bool IsC39 = false;
			int IsC101 = 0;

			// 税額計算基本情報登録画面
			DB.KSOZK11Row KSOZK11Row = null;
			DB.KSOZK11Row KSOZK11Row1 = null;
			DB.S0822A1Row S0822A1Row = null;
			// 相続人＋配偶者
			DB.S010001Row S010001Row = null;
			// 拡張共通情報
			DB.S082201Row S082201Row = null;
			// 税額按分計算 
			DB.S082202Row S082202Row = null;
			// 暦年課税分の贈与税額控除
			DB.S030001Row S030001Row = null;
			// 財産の取得者
			Decimal Total1 = new Decimal();
			Decimal Total2 = new Decimal();
			Decimal SUMC101 = System.Decimal.Zero;
			DataRow[] R = null;
			DataRow[] R2 = null;
			DataRow[] R5 = null;

			// Builds the whole row in a fixed order: header copy, amount chain C101–C131, split of
			// C131 into S082202 rows, totals C201–C341, then the S082203 children and C351; each
			// step reads fields written by the steps before it.
			try {

				//* DB取得 ***
				KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, Key_);
				S010001Row = CalculateCommon.IsS010001Row(D, Key_);
				S082201Row = CalculateCommon.IsS082201Row(D, Key_);
				S030001Row = CalculateCommon.IsS030001Row(D, Key_);

				//* リーダーカウントなら処理しない ***
				if (KSOZK11Row == null | S082201Row == null | S010001Row == null) {
					// A missing KSOZK11, S082201 or S010001 row for the key leaves everything
					// unchanged; a missing S030001 row is allowed and counts as zero further down.
					return;
				}

				//* 集計項目計算 ***
				CEQME = ((DB) D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C39=0");
				// IsC39 is true when at least one KSOZK11 row has C39=0; it chooses whether C103
				// and C121 come from S030001 or from S010001.
				IsC39 = ((CEQME is System.DBNull ? 0 : (int) CEQME) == 0 ? 0 : 1) != 0;
				CEQME = ((DB) D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "F2=true");

				S082201Row.C10 = KSOZK11Row.C1;
				S082201Row.C12 = KSOZK11Row.C11;
				if (S082201Row.A_C101 != 3) {
					// C101 is recomputed from the C206 totals of both detail forms unless A_C101
					// is 3, in which case the stored value is kept.
					S082201Row.C101 = IsC101_(D, S082201Row.C11);
				}
				S082201Row.C102 = S010001Row.C103;
				if (IsC39) {
					S082201Row.C103 = (S030001Row == null ? System.Decimal.Zero : S030001Row.C101 + S030001Row.C102);
				} else {
					S082201Row.C103 = (S010001Row == null ? System.Decimal.Zero : S010001Row.C101 + S010001Row.C102);
				}
				// Each difference in this chain is clamped at zero, e.g. C101=800, C102=100,
				// C103=300 gives C104=600, and C111 is then derived from 800-600=200.
				S082201Row.C104 = Utility.NegativeToZero((S082201Row.C101 + S082201Row.C102) - S082201Row.C103);
				S082201Row.C111 = Utility.NegativeToZero(Utility.RoundDown(S082201Row.C101 - S082201Row.C104, 3));
				S082201Row.C121 = IsC121_(D, S082201Row.C11, IsC39);
				// The value read under that DataManager key is scaled by 10000 before it is
				// subtracted from C111+C121.
				S082201Row.C122 = D["S02000_T_1_2_4"].C * 10000;
				S082201Row.C131 = Utility.NegativeToZero((S082201Row.C111 + S082201Row.C121) - S082201Row.C122);
				R = ((DB) D.T).KSOZK11.Select("C1<>0 AND F2=true", "C1");
				// With no KSOZK11 row having F2=true and C1<>0, the whole of C131 goes into the
				// S082202 row with C5=1.
				if (R.Length == 0) {
					S082202Row = IsS082202Row(D, S082201Row.C1, 1);
					S082202Row.C113 = S082201Row.C131;
					S082202Row.C114 = SozokCommonCls.基となる税額一般(S082202Row.C113, D["X_SOZOKUDAYyy"].I);
					Total1 = S082202Row.C114;
				} else {
					for (int I = 0; I <= R.Length - 1; I++) {
						KSOZK11Row1 = (DB.KSOZK11Row) R[I];
						// The i-th marked KSOZK11 row (in C1 order) maps to the S082202 row with
						// C5=i+1; IsS082202Row creates that row if it is missing, so more than the
						// 15 seeded rows still work.
						S082202Row = IsS082202Row(D, S082201Row.C1, I + 1);
						S082202Row.C102 = KSOZK11Row1.C2;
						S082202Row.C101 = KSOZK11Row1.C1;
						S082202Row.C103 = KSOZK11Row1.C11;
						S082202Row.C5 = I + 1;
						S082202Row.C111 = KSOZK11Row1.C30;
						S082202Row.C112 = KSOZK11Row1.C31;
						if (S082202Row.C112 == Decimal.Zero) {
							S082202Row.C113 = System.Decimal.Zero;
						} else {
							// Splits C131 by C111/C112, e.g. C131=900000, C111=1, C112=3 gives
							// 300000 before RoundDown; a zero C112 gives zero so no division by
							// zero occurs.
							S082202Row.C113 = Utility.RoundDown((S082201Row.C131 * S082202Row.C111) / S082202Row.C112, 3);
						}
						S082202Row.C114 = SozokCommonCls.基となる税額一般(S082202Row.C113, D["X_SOZOKUDAYyy"].I);
						Total1 += S082202Row.C114;
					}
				}
				S082201Row.C201 = Utility.RoundDown(Total1, 2);

				S082201Row.C301 = S010001Row.C311 + S010001Row.C501 - S010001Row.C301;
				// Takes C111's share of C201, e.g. C201=1000000, C111=600000, C121=400000 gives
				// 600000; it is zero when C111+C121 is zero.
				S082201Row.C311 = ((S082201Row.C111 + S082201Row.C121) == Decimal.Zero ? System.Decimal.Zero : Utility.RoundDown((S082201Row.C201 * S082201Row.C111) / (S082201Row.C111 + S082201Row.C121), 0));
				// The 20 percent addition applies only when KSOZK11Row.C36 is 0, e.g. C311=600000
				// gives C312=120000.
				S082201Row.C312 = (KSOZK11Row == null ? System.Decimal.Zero : (KSOZK11Row.C36 == 0 ? Utility.RoundDown(S082201Row.C311 * 0.2m, 0) : System.Decimal.Zero));
				S082201Row.C313 = Utility.NegativeToZero((S082201Row.C311 + S082201Row.C312) - S010001Row.C301);
				S082201Row.C331 = Utility.NegativeToZero((S010001Row.C205 + S010001Row.C206 + S010001Row.C211) - S010001Row.C301);
				S082201Row.C332 = Utility.NegativeToZero((S082201Row.C301 + S082201Row.C313) - S082201Row.C331);

				Total2 = Utility.NegativeToZero(S082201Row.C313 - S082201Row.C332);
				// When IsKakutei is true, C341 is overwritten with Total2 and flagged 1. Otherwise
				// an A_C341 of 3 keeps the stored value, and any other flag becomes 4 with C341
				// capped by C1341.
				if (SozokCommonCls.IsKakutei(D)) {
					S082201Row.A_C341 = 1;
					S082201Row.C341 = Total2;
				} else {
					if (S082201Row.A_C341 != 3) {
						S082201Row.A_C341 = 4;
						S082201Row.C341 = System.Math.Min(S082201Row.C1341, Total2);
					}
				}

				// 子画面計算
				ListS082203 = null;

				// The current S082203 children are copied into ListS082203 before DeleteInitDBRows
				// runs, because Set_S082203Row later reads their A_C101, C101 and C1101 back by C1
				// and C21.
				R2 = ((DB) D.T).S082203.Select("C1=" + S082201Row.C1);
				foreach (DB.S082203Row R2Datarow in R2) {
					if (ListS082203 == null) {
						ListS082203 = new StrS082203[1];
					} else {
						// Grows the array by one element per row, copying the old elements into
						// the new array.
						ListS082203.CopyTo(ListS082203 = new StrS082203[ListS082203.Length + 1], 0);
					};
					ListS082203[ListS082203.Length - 1].C1 = R2Datarow.C1;
					ListS082203[ListS082203.Length - 1].C20 = R2Datarow.C20;
					ListS082203[ListS082203.Length - 1].C21 = R2Datarow.C21;
					ListS082203[ListS082203.Length - 1].A_C101 = R2Datarow.A_C101;
					ListS082203[ListS082203.Length - 1].C101 = R2Datarow.C101;
					ListS082203[ListS082203.Length - 1].A_C1101 = R2Datarow.A_C1101;
					ListS082203[ListS082203.Length - 1].C1101 = R2Datarow.C1101;
				}

				CalculateDefault.DeleteInitDBRows(D, "S082203", "C1=" + S082201Row.C1);

				CEQME = ((DB) D.T).S0822A1.Compute("COUNT(VIEWIDX)", "C11=" + KSOZK11Row.C2);
				// Children are rebuilt only when S0822A1 has at least two rows for KSOZK11Row.C2;
				// with fewer, the row keeps no S082203 children and C351 falls back to C341.
				if ((CEQME is System.DBNull) ? false : (int) CEQME >= 2) {
					R5 = ((DB) D.T).S0822A1.Select("C11=" + KSOZK11Row.C2, "C20");
					foreach (DB.S0822A1Row R5RD in R5) {
						S0822A1Row = R5RD;
						// SUMC101 collects every rebuilt C101, while IsC101 counts only the
						// children whose C101 is non-zero.
						if (Set_S082203Row(D, S082201Row.C1, S0822A1Row, ref SUMC101, S082201Row.C341, S082201Row.C101)) {
							IsC101 += 1;
						}
					}
				}

				// Uses the child total only when at least two children carry a non-zero C101;
				// otherwise C351 is C341 rounded down. In both cases an A_C351 of 3 keeps the
				// stored value.
				if (IsC101 >= 2) {
					if (S082201Row.A_C351 != 3) {
						S082201Row.C351 = SUMC101;
					}
				} else {
					if (S082201Row.A_C351 != 3) {
						S082201Row.C351 = Utility.RoundDown(S082201Row.C341, 2);
					}
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		//***********************************************************
		//** 各フォーム固有共通領域 *********************************
		//***********************************************************

		private void MakeDefult(DataManager D)
		{
			object CEQME;
			DataRow[] R = null;
			DataRow[] R2 = null;
			DB.KSOZK11Row KSOZK11Row = null;
			DB.S082201Row S082201Row = null;
			DB.S082202Row S082202Row = null;

			try {
				// Pruning runs first, so seeding below works only on the S082201 rows that remain.
				ClearUserMeisai(D);

				// Ensures one S082201 row per KSOZK11 row with C51=0, matching S082201.C11 to
				// KSOZK11.C2.
				foreach (DataRow RD in ((DB) D.T).KSOZK11.Select("C51=0", "C1")) {
					KSOZK11Row = (DB.KSOZK11Row) RD;

					S082201Row = CalculateCommon.IsS082201Row(D, KSOZK11Row.C2);
					if (S082201Row == null) {
						//*** DBに追加する ***
						S082201Row = ((DB) D.T).S082201.NewS082201Row();
						CEQME = ((DB) D.T).S082201.Compute("MAX(VIEWIDX)", null);
						// New VIEWIDX and C1 values are each table maximum plus one, or 1 for an
						// empty table; with a current maximum C1 of 4 the new row gets 5.
						S082201Row.VIEWIDX = (CEQME is System.DBNull ? 1 : 1 + (int) CEQME);
						CEQME = ((DB) D.T).S082201.Compute("MAX(C1)", null);
						S082201Row.C1 = (CEQME is System.DBNull ? 1 : 1 + (int) CEQME);
						S082201Row.C10 = KSOZK11Row.C1;
						S082201Row.C11 = KSOZK11Row.C2;
						S082201Row.C12 = KSOZK11Row.C11;

						((DB) D.T).S082201.AddS082201Row(S082201Row);

						//***********************
						//** S082202Row *********
						//***********************
						CEQME = ((DB) D.T).S082202.Compute("COUNT(VIEWIDX)", "C1=" + S082201Row.C1);
						if ((CEQME is System.DBNull ? true : (int) CEQME == 0)) {
							// Seeds fifteen S082202 rows numbered C5=1 to 15 for the new S082201
							// row.
							for (int x1 = 0; x1 <= 14; x1++) {
								S082202Row = ((DB) D.T).S082202.NewS082202Row();
								CEQME = ((DB) D.T).S082202.Compute("MAX(VIEWIDX)", null);
								S082202Row.VIEWIDX = (CEQME is System.DBNull ? 1 : 1 + (int) CEQME);
								S082202Row.C1 = S082201Row.C1;
								S082202Row.C5 = x1 + 1;
								((DB) D.T).S082202.AddS082202Row(S082202Row);
							}
						} else {
							foreach (DataRow RD1 in ((DB) D.T).S082202.Select("C1=" + S082201Row.C1, string.Empty)) {
								S082202Row = (DB.S082202Row) RD1;
								S082202Row.C101 = 0;
								S082202Row.C102 = 0;
								S082202Row.C103 = string.Empty;
								S082202Row.C111 = 0;
								S082202Row.C112 = 0;
								S082202Row.C113 = System.Decimal.Zero;
								S082202Row.C114 = System.Decimal.Zero;
							}
						};
					} else {
						// An existing row keeps its S082202 rows but has their computed fields
						// reset, so RowCalculate refills only the slots it uses.
						foreach (DataRow RD1 in ((DB) D.T).S082202.Select("C1=" + S082201Row.C1, string.Empty)) {
							S082202Row = (DB.S082202Row) RD1;
							S082202Row.C101 = 0;
							S082202Row.C102 = 0;
							S082202Row.C103 = string.Empty;
							S082202Row.C111 = 0;
							S082202Row.C112 = 0;
							S082202Row.C113 = System.Decimal.Zero;
							S082202Row.C114 = System.Decimal.Zero;
						}
					}
				}
			} catch (Exception ex) {
			}
		}

		private void ClearUserMeisai(DataManager D)
		{
			DataRow[] R = null;
			DataRow[] R2 = null;
			string Sort = string.Empty;
			string WHERE = string.Empty;
			string WHERE2 = string.Empty;
			DB.KSOZK11Row KSOZK11Row = null;
			DB.S082201Row S082201Row = null;

			try {
				foreach (DataRow RD in ((DB) D.T).KSOZK11.Select("C51=0", "C1")) {
					KSOZK11Row = (DB.KSOZK11Row) RD;
					// Builds a filter such as "C11<>3 AND C11<>7" from each KSOZK11 row with
					// C51=0; with no such rows the filter stays empty and Select returns every
					// S082201 row.
					WHERE += (WHERE == String.Empty ? "C11<>" + KSOZK11Row.C2 : " AND C11<>" + KSOZK11Row.C2);
				}
				// Each S082201 row that matches no listed key is removed together with its S082202
				// and S082203 rows (same C1).
				foreach (DataRow RD in ((DB) D.T).S082201.Select(WHERE, "C10")) {
					S082201Row = (DB.S082201Row) RD;

					//* DBから削除する ***
					R = ((DB) D.T).S082202.Select("C1=" + S082201Row.C1);
					for (int I = 0; I <= R.Length - 1; I++) {
						((DB) D.T).S082202.Rows.Remove(R[I]);
					}
					R = ((DB) D.T).S082203.Select("C1=" + S082201Row.C1);
					for (int I = 0; I <= R.Length - 1; I++) {
						((DB) D.T).S082203.Rows.Remove(R[I]);
					}
					((DB) D.T).S082201.Rows.Remove(S082201Row);
				}
			} catch (Exception ex) {
			}
		}

		private DB.S082202Row IsS082202Row(DataManager D, int C1_, int C5_)
		{
			DB.S082202Row Row = null;
			DataRow[] R = null;
			object CEQMEMA;

			try {
				// Returns the first row with this C1 and C5; otherwise it adds a new row with
				// those keys and the next VIEWIDX.
				R = ((DB) D.T).S082202.Select("C1=" + C1_ + " AND C5=" + C5_);
				if (R.Length != 0) {
					Row = (DB.S082202Row) R[0];
				} else {
					//** S082202Row *****
					Row = ((DB) D.T).S082202.NewS082202Row();
					CEQMEMA = ((DB) D.T).S082202.Compute("MAX(VIEWIDX)", null);
					Row.VIEWIDX = (CEQMEMA is System.DBNull ? 1 : 1 + (int) CEQMEMA);
					Row.C1 = C1_;
					Row.C5 = C5_;
					((DB) D.T).S082202.AddS082202Row(Row);
				};
			} catch (Exception ex) {
			}
			return Row;
		}

		private bool Set_S082203Row(DataManager D, int C1_, DB.S0822A1Row S082A01Row_, ref Decimal SUMC101_, Decimal C341_, Decimal C101_)
		{
			bool Result = false;

			object CEQMEMA;
			DB.S082203Row Row = null;
			StrS082203 Rec = new StrS082203();

			try {
				//* DB *****
				Row = ((DB) D.T).S082203.NewS082203Row();
				CEQMEMA = ((DB) D.T).S082203.Compute("MAX(VIEWIDX)", null);
				// Each child gets a fresh VIEWIDX, one above the current maximum in S082203.
				Row.VIEWIDX = (CEQMEMA is System.DBNull ? 1 : 1 + (int) CEQMEMA);
				Row.C1 = C1_;
				Row.C20 = S082A01Row_.C20;
				Row.C21 = S082A01Row_.C21;
				Row.C22 = S082A01Row_.C22;

				// Reads the values that the snapshot held for this child before the rebuild; it
				// returns zeros when nothing matches.
				Rec = SearchS082203(C1_, S082A01Row_.C21);
				if (!SozokCommonCls.IsKakutei(D)) {
					Row.C1101 = Rec.C1101;
				}

				Decimal C101 = 0;
				if (C101_ == System.Decimal.Zero) {
					C101 = System.Decimal.Zero;
				} else {
					// Apportions C341 by this person's C206 share, e.g. C341=500000, share=30000,
					// C101_=100000 gives 150000; a zero C101_ gives zero.
					C101 = Utility.RoundDown((C341_ * IsC101_3(D, S082A01Row_.C21)) / C101_, 2);
				}

				// When IsKakutei is true, the computed amount is used with flag 1. Otherwise a
				// snapshot flag of 3 keeps the old C101, and any other flag caps the computed
				// amount by the carried C1101, with flag 4.
				if (SozokCommonCls.IsKakutei(D)) {
					Row.A_C101 = 1;
					Row.C101 = C101;
				} else if (Rec.A_C101 == 3) {
					Row.A_C101 = 3;
					Row.C101 = Rec.C101;
				} else {
					Row.A_C101 = 4;
					Row.C101 = System.Math.Min(Utility.RoundDown(Row.C1101, 2), C101);
				}

				if (Row.C101 != System.Decimal.Zero) {
					Result = true;
				}
				((DB) D.T).S082203.AddS082203Row(Row);
				// The amount is added to the running total even when it is zero, but only a
				// non-zero amount makes the method return true.
				SUMC101_ = SUMC101_ + Row.C101;
			} catch (Exception ex) {
			}
			return Result;
		}

		private Decimal IsC101_(DataManager D, int C11_)
		{
			Decimal IsC101_ = new Decimal();

			// 按分割合の計算
			IsC101_ = (SozokCommonCls.IsCompute(D, "S082211", "SUM(C206)", "C11=" + C11_) +
					SozokCommonCls.IsCompute(D, "S082221", "SUM(C206)", "C11=" + C11_));

			return IsC101_;
		}

		private Decimal IsC101_3(DataManager D, int C21_)
		{
			Decimal IsC101_ = new Decimal();

			// 按分割合の計算
			IsC101_ = (SozokCommonCls.IsCompute(D, "S082211", "SUM(C206)", "C21=" + C21_) +
					SozokCommonCls.IsCompute(D, "S082221", "SUM(C206)", "C21=" + C21_));

			return IsC101_;
		}

		private Decimal IsC121_(DataManager D, int C11_, bool IsC39_)
		{
			Decimal Result = new Decimal();

			try {
				if (IsC39_) {
					// Sums C106 over every row except the current key; the S010001 branch also
					// leaves out rows with C2=0.
					Result = SozokCommonCls.IsCompute(D, "S030001", "SUM(C106)", "C2<>" + C11_);
				} else {
					Result = SozokCommonCls.IsCompute(D, "S010001", "SUM(C106)", "C2<>" + C11_ + " AND C2<>0");
				}
			} catch (Exception ex) {
			}

			return Result;
		}

		private StrS082203 SearchS082203(int C1_, int C21_)
		{
			StrS082203 Result = new StrS082203 {
				C1 = 0,
				C20 = 0,
				C21 = 0,
				A_C101 = 0,
				C101 = Decimal.Zero,
				A_C1101 = 0,
				C1101 = Decimal.Zero
			};

			try {
				// Returns the first snapshot record whose C1 and C21 both match.
				foreach (StrS082203 Rec in ListS082203) {
					if (Rec.C1 == C1_ && Rec.C21 == C21_) {
						Result = Rec;
						break;
					}
				}
			} catch (Exception ex) {
			}
			return Result;
		}
		//***
		//***********************************************************
		//** 配列データソース領域 ************************************
		//***********************************************************

		//*** 税額按分計算フォーム(S082201) ***
		public static CalculateS08220.StrS082203[] ListS082203;
	}

	/// <summary>
	/// Updates S082211 detail rows, whose C206 feeds the sums read by CalculateS08220.
	/// </summary>
	public class CalculateS08221 : ICalculate
	{
		// ファ－ムが一つでは呼ばれない
		public string FormName
		{
			get { return "S08221"; }
		}
		// 全て計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			DataRow[] R = null;

			try {
				R = ((DB) D.T).S082211.Select(string.Empty, "C10,C20");
				for (int I = 0; I <= R.Length - 1; I++) {
					// Each row's C11 and C21 values are the keys for the single-row overload.
					Calculate(D, eventArgs_, (int) R[I]["C11"], (int) R[I]["C21"]);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		// １行だけ計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_, int Key_, int Key1_)
		{
			DataRow[] R = null;
			// 税額計算基本情報登録画面
			DB.KSOZK11Row KSOZK11Row = null;
			// 按分割合計算（相続人＋配偶者の算出税額）
			DB.S0822A1Row S0822A1Row = null;
			// 按分割合（算出税額）計算​
			DB.S082211Row S082211Row = null;

			try {
				R = ((DB) D.T).S082211.Select("C11=" + Key_ + " AND C21=" + Key1_);
				// Zero or duplicate matches for the key pair leave the table unchanged.
				if (R.Length == 1) {
					S082211Row = (DB.S082211Row) R[0];

					//.. DB 取得 *
					S0822A1Row = CalculateCommon.IsS0822A1Row(D, Key1_);
					KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S082211Row.C11);

					// BeginEdit holds the changes below as proposed values until EndEdit commits
					// them together.
					S082211Row.BeginEdit();
					// Header fields are copied from the S0822A1 row found by Key1_ and from the
					// KSOZK11 row found by the row's own C11; either copy is skipped when its row
					// is missing.
					if (S0822A1Row != null) {
						S082211Row.C20 = S0822A1Row.C20;
						S082211Row.C22 = S0822A1Row.C22;
						S082211Row.C51 = S0822A1Row.C51;
						S082211Row.C52 = S0822A1Row.C52;
						S082211Row.C53 = S0822A1Row.C53;
						S082211Row.C54 = S0822A1Row.C54;
						S082211Row.C55 = S0822A1Row.C55;
						S082211Row.C56 = S0822A1Row.C56;
						S082211Row.C58 = S0822A1Row.C58;
					}
					if (KSOZK11Row != null) {
						S082211Row.C10 = KSOZK11Row.C1;
						S082211Row.C12 = KSOZK11Row.C11;
					}

					S082211Row.C291 = S082211Row.C202;

					if (S082211Row.A_C204 != 3) {
						S082211Row.C204 = S082211Row.C203;
					}
					// C204 and C205 are strings converted to decimals before multiplying, e.g. "3"
					// and "2000" give 6000; an A_C206 of 3 keeps the stored value.
					if (S082211Row.A_C206 != 3) {
						S082211Row.C206 = Utility.RoundDown(
							SozokuUtility.StringToDecimal(S082211Row.C204)
							* SozokuUtility.StringToDecimal(S082211Row.C205), 0);
					}
					//***** Cal 計算 *****
					if (S082211Row.A_C481 != 3) {
						S082211Row.C481 = S082211Row.C413 + S082211Row.C433 + S082211Row.C453 + S082211Row.C473;
					}
					// A ratio of C481 to C482 scaled by 100, e.g. C481=250, C482=1000 gives 25
					// before RoundDown; a zero C482 gives zero.
					S082211Row.C483 = (S082211Row.C482 == System.Decimal.Zero ? System.Decimal.Zero : Utility.RoundDown(
						(S082211Row.C481 / S082211Row.C482) * 100, -2));
					S082211Row.C121 = Utility.GengoString(5);
					S082211Row.A_C484 = 1;
					S082211Row.C484 = Utility.GengoString(5);

					S082211Row.EndEdit();
				}
			} catch (Exception ex) {
				throw ex;
			}
		}
	}

	/// <summary>
	/// Same row update as CalculateS08221 but on S082221, and without the C481–C484 block.
	/// </summary>
	public class CalculateS08222 : ICalculate
	{
		// ファ－ムが一つでは呼ばれない
		public string FormName
		{
			get { return "S08222"; }
		}

		// 全て計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			DataRow[] R = null;

			try {
				R = ((DB) D.T).S082221.Select(string.Empty, "C10,C20");
				for (int I = 0; I <= R.Length - 1; I++) {
					Calculate(D, eventArgs_, (int) R[I]["C11"], (int) R[I]["C21"]);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		// １行だけ計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_, int Key_, int Key1_)
		{
			DataRow[] R = null;
			DB.KSOZK11Row KSOZK11Row = null;
			DB.S0822A1Row S0822A1Row = null;
			DB.S082221Row S082221Row = null;

			try {
				R = ((DB) D.T).S082221.Select("C11=" + Key_ + " AND C21=" + Key1_);
				// Only a key pair that matches exactly one row is updated.
				if (R.Length == 1) {
					S082221Row = (DB.S082221Row) R[0];

					//.. DB 取得 *
					S0822A1Row = CalculateCommon.IsS0822A1Row(D, Key1_);
					KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S082221Row.C11);

					S082221Row.BeginEdit();
					if (S0822A1Row != null) {
						S082221Row.C20 = S0822A1Row.C20;
						S082221Row.C22 = S0822A1Row.C22;
						S082221Row.C51 = S0822A1Row.C51;
						S082221Row.C52 = S0822A1Row.C52;
						S082221Row.C53 = S0822A1Row.C53;
						S082221Row.C54 = S0822A1Row.C54;
						S082221Row.C55 = S0822A1Row.C55;
						S082221Row.C56 = S0822A1Row.C56;
						S082221Row.C58 = S0822A1Row.C58;
					}

					if (KSOZK11Row != null) {
						S082221Row.C10 = KSOZK11Row.C1;
						S082221Row.C12 = KSOZK11Row.C11;
					}

					S082221Row.C291 = S082221Row.C202;
					if (S082221Row.A_C204 != 3) {
						S082221Row.C204 = S082221Row.C203;
					}
					S082221Row.C121 = Utility.GengoString(5);
					// C206 is derived from C204 and C205 the same way as in CalculateS08221, so
					// both tables feed the same sums in CalculateS08220.
					if (S082221Row.A_C206 != 3) {
						S082221Row.C206 = Utility.RoundDown(
							SozokuUtility.StringToDecimal(S082221Row.C204)
							* SozokuUtility.StringToDecimal(S082221Row.C205), 0);
					}

					S082221Row.EndEdit();
				}
			} catch (Exception ex) {
				throw ex;
			}
		}
	}

	/// <summary>
	/// Detail update for S082F11, whose header fields come from S082A01 instead of S0822A1.
	/// </summary>
	public class CalculateS082F1 : ICalculate
	{
		// ファ－ムが一つでは呼ばれない
		public string FormName
		{
			get { return "S082F1"; }
		}

		// 全て計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_)
		{
			DataRow[] R = null;

			try {
				R = ((DB) D.T).S082F11.Select(string.Empty, "C10,C20");
				for (int I = 0; I <= R.Length - 1; I++) {
					Calculate(D, eventArgs_, (int) R[I]["C11"], (int) R[I]["C21"]);
				}
			} catch (Exception ex) {
				throw ex;
			}
		}

		// １行だけ計算
		public void Calculate(DataManager D, System.EventArgs eventArgs_, int Key_, int Key1_)
		{
			DataRow[] R = null;
			DB.KSOZK11Row KSOZK11Row = null;
			DB.S082A01Row S082A01Row = null;
			DB.S082F11Row S082F11Row = null;

			try {
				R = ((DB) D.T).S082F11.Select("C11=" + Key_ + " AND C21=" + Key1_);
				if (R.Length == 1) {
					S082F11Row = (DB.S082F11Row) R[0];

					//.. DB 取得 *
					S082A01Row = CalculateCommon.IsS082A01Row(D, Key1_);
					KSOZK11Row = CalculateCommon.IsKSOZK11Row(D, S082F11Row.C11);

					S082F11Row.BeginEdit();
					if (S082A01Row != null) {
						S082F11Row.C20 = S082A01Row.C20;
						S082F11Row.C22 = S082A01Row.C22;
						S082F11Row.C51 = S082A01Row.C51;
						S082F11Row.C52 = S082A01Row.C52;
						S082F11Row.C53 = S082A01Row.C53;
						S082F11Row.C54 = S082A01Row.C54;
						S082F11Row.C55 = S082A01Row.C55;
						S082F11Row.C56 = S082A01Row.C56;
						S082F11Row.C58 = S082A01Row.C58;
					}

					if (KSOZK11Row != null) {
						S082F11Row.C10 = KSOZK11Row.C1;
						S082F11Row.C12 = KSOZK11Row.C11;
					}

					S082F11Row.C121 = Utility.GengoString(5);
					S082F11Row.C291 = S082F11Row.C202;
					// Two thirds of C201 rounded up, e.g. "900" gives "600"; a zero result is
					// stored as an empty string.
					S082F11Row.C301 = Utility.RoundUp(
						SozokuUtility.StringToDecimal(S082F11Row.C201) * 2 / 3, 0).ToString();
					if (SozokuUtility.StringToDecimal(S082F11Row.C301) == Decimal.Zero) {
						S082F11Row.C301 = string.Empty;
					}
					// The difference is clamped at zero and stored as text, and zero again becomes
					// empty.
					S082F11Row.C303 = Utility.NegativeToZero(
						SozokuUtility.StringToDecimal(S082F11Row.C301) - SozokuUtility.StringToDecimal(S082F11Row.C302)).ToString();
					if (SozokuUtility.StringToDecimal(S082F11Row.C303) == Decimal.Zero) {
						S082F11Row.C303 = string.Empty;
					}
					// Keeps the smaller of C203 and C303 by decimal value, as its original text;
					// when they are equal C203 is kept.
					S082F11Row.C304 = (SozokuUtility.StringToDecimal(S082F11Row.C203) > SozokuUtility.StringToDecimal(S082F11Row.C303) ? S082F11Row.C303 : S082F11Row.C203);
					if (SozokuUtility.StringToDecimal(S082F11Row.C304) == Decimal.Zero) {
						S082F11Row.C304 = string.Empty;
					}
					if (S082F11Row.A_C204 != 3) {
						// C204 is set from C304 unless A_C204 is 3, which keeps the stored C204.
						S082F11Row.C204 = (SozokuUtility.StringToDecimal(S082F11Row.C304) == Decimal.Zero ? string.Empty : S082F11Row.C304);
					}
					if (S082F11Row.A_C206 != 3) {
						S082F11Row.C206 = Utility.RoundDown(SozokuUtility.StringToDecimal(S082F11Row.C204) * SozokuUtility.StringToDecimal(S082F11Row.C205), 0);
					}
					//***** Cal 計算 *****
					if (S082F11Row.A_C481 != 3) {
						// Sums three parts here, while CalculateS08221 also adds C473.
						S082F11Row.C481 = S082F11Row.C413 + S082F11Row.C433 + S082F11Row.C453;
					}
					S082F11Row.C483 = (S082F11Row.C482 == System.Decimal.Zero ? System.Decimal.Zero : Utility.RoundDown((S082F11Row.C481 / S082F11Row.C482) * 100, -2));

					S082F11Row.A_C484 = 1;
					S082F11Row.C484 = Utility.GengoString(5);

					S082F11Row.EndEdit();
				}
			} catch (Exception ex) {
				throw ex;
			}
		}
	}
}
