/*
 * Recomputes the form's linked rows in the typed DataSet that DataManager exposes as D.T, with
 * every table keyed by column C1. Calculate runs RowCalculate once for each HHZ0KN1 key. The two
 * NODATABASE methods first copy on-screen field values from D into the first HHZ0101 or HHZ0501
 * row for the current key, then run RowCalculate for that key. RowCalculate fetches one row per
 * table, pads the child tables HHZ0102, HHZ0502 and HHZ0503 to fixed row counts, and fills
 * HTOTIK1. It then calls the row calculations in a fixed order, some twice with pass number 1 or
 * 2, so that later steps read values that earlier steps have written.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37 {
	public partial class CalculateHHZ000 : ICalculate {
		#region ICalculate メンバ

		public string FormName { get { return "HHZ000"; } }

		/// <summary>
		/// An empty filter with sort "C10" returns every HHZ0KN1 row in C10 order. An exception
		/// from any key ends the loop and is discarded by the bare catch, so the keys after it are
		/// not recalculated.
		/// </summary>
		public void Calculate(DataManager D, EventArgs eventArgs_) {
			try {
				foreach (DB.HHZ0KN1Row HHZ0KN1Row_ in ((DB)D.T).HHZ0KN1.Select("", "C10")) {
					RowCalculate(D, eventArgs_, HHZ0KN1Row_.C1);
				}
			} catch {
			}
		}

		#endregion

		//申告書の作成
		public void Calculate_NODATABASE_HHZ0101(DataManager D, EventArgs eventArgs_) {
			DataRow[] _DR = null;

			try {
				// The key field's text is concatenated into the filter expression, and only the
				// first matching row is used. With no match nothing is written and no
				// recalculation runs.
				_DR = ((DB)D.T).HHZ0101.Select("C1=" + D["HHZ010_T_0_0_0"].S);
				if (_DR.Length != 0) {
					DB.HHZ0101Row HHZ0101Row_ = _DR[0] as DB.HHZ0101Row;

					// BeginEdit defers the row's change events and constraint checks until
					// EndEdit, so the eight assignments land as one edit.
					HHZ0101Row_.BeginEdit();
					HHZ0101Row_.C71 = D["HHZ010_T_1_1_1"].S;
					HHZ0101Row_.C81 = D["HHZ010_T_1_1_2"].C;

					// Each input field feeds two columns: the A_ column takes its .A value cast to
					// byte, and the plain column takes .C.
					HHZ0101Row_.A_C101 = (byte)D["HHZ010_T_1_1_3"].A;
					HHZ0101Row_.A_C103 = (byte)D["HHZ010_T_1_1_5"].A;
					HHZ0101Row_.A_C104 = (byte)D["HHZ010_T_1_1_6"].A;
					HHZ0101Row_.C101 = D["HHZ010_T_1_1_3"].C;
					HHZ0101Row_.C103 = D["HHZ010_T_1_1_5"].C;
					HHZ0101Row_.C104 = D["HHZ010_T_1_1_6"].C;

					HHZ0101Row_.EndEdit();
					// The same key field is read with .I, so the whole dependent chain is
					// recomputed right after the edit.
					RowCalculate(D, eventArgs_, D["HHZ010_T_0_0_0"].I);
				}
			} catch (Exception e) { throw e; }
		}

		//評価明細書の作成
		public void Calculate_NODATABASE_HHZ0501(DataManager D, EventArgs eventArgs_) {
			DataRow[] _DR = null;

			try {
				// This follows the same pattern as the HHZ0101 method, selecting the row by the
				// HHZ010 key field rather than by an HHZ050 field.
				_DR = ((DB)D.T).HHZ0501.Select("C1=" + D["HHZ010_T_0_0_0"].S);
				if (_DR.Length != 0) {
					DB.HHZ0501Row HHZ0501Row_ = _DR[0] as DB.HHZ0501Row;

					HHZ0501Row_.BeginEdit();

					HHZ0501Row_.A_C102 = (byte)D["HHZ050_T_1_1_1"].A;
					HHZ0501Row_.C102 = D["HHZ050_T_1_1_1"].C;
					HHZ0501Row_.A_C103 = (byte)D["HHZ050_T_1_1_2"].A;
					HHZ0501Row_.C103 = D["HHZ050_T_1_1_2"].C;
					HHZ0501Row_.A_C104 = (byte)D["HHZ050_T_1_1_3"].A;
					// The columns ending in 4 (C104, C304, C314, C324, C204) take the field's .S
					// text, while their siblings take .C.
					HHZ0501Row_.C104 = D["HHZ050_T_1_1_3"].S;
					
					HHZ0501Row_.A_C302 = (byte)D["HHZ050_T_1_1_4"].A;
					HHZ0501Row_.C302 = D["HHZ050_T_1_1_4"].C;
					HHZ0501Row_.A_C303 = (byte)D["HHZ050_T_1_1_5"].A;
					HHZ0501Row_.C303 = D["HHZ050_T_1_1_5"].C;
					HHZ0501Row_.A_C304 = (byte)D["HHZ050_T_1_1_6"].A;
					HHZ0501Row_.C304 = D["HHZ050_T_1_1_6"].S;
					
					HHZ0501Row_.A_C312 = (byte)D["HHZ050_T_1_1_7"].A;
					HHZ0501Row_.C312 = D["HHZ050_T_1_1_7"].C;
					HHZ0501Row_.A_C314 = (byte)D["HHZ050_T_1_1_8"].A;
					HHZ0501Row_.C314 = D["HHZ050_T_1_1_8"].S;
					
					HHZ0501Row_.A_C322 = (byte)D["HHZ050_T_1_1_9"].A;
					HHZ0501Row_.C322 = D["HHZ050_T_1_1_9"].C;
					HHZ0501Row_.A_C323 = (byte)D["HHZ050_T_1_1_10"].A;
					HHZ0501Row_.C323 = D["HHZ050_T_1_1_10"].C;
					HHZ0501Row_.A_C324 = (byte)D["HHZ050_T_1_1_11"].A;
					HHZ0501Row_.C324 = D["HHZ050_T_1_1_11"].S;

					// Fields numbered HHZ050_T_2_1_x fill the C2xx columns, and fields numbered
					// HHZ050_T_1_1_x fill C1xx and C3xx.
					HHZ0501Row_.A_C202 = (byte)D["HHZ050_T_2_1_1"].A;
					HHZ0501Row_.C202 = D["HHZ050_T_2_1_1"].C;
					HHZ0501Row_.A_C203 = (byte)D["HHZ050_T_2_1_2"].A;
					HHZ0501Row_.C203 = D["HHZ050_T_2_1_2"].C;
					HHZ0501Row_.A_C204 = (byte)D["HHZ050_T_2_1_3"].A;
					HHZ0501Row_.C204 = D["HHZ050_T_2_1_3"].S;

					HHZ0501Row_.EndEdit();
					RowCalculate(D, eventArgs_, D["HHZ010_T_0_0_0"].I);
				}
			} catch (Exception e) { throw e; }
		}

		//全てを再計算シナリオ
		public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key_) {
			DataRow[] _DR = null;
			DB.HTOTIK1Row HTOTIK1Row_ = null;
			DB.HHZ0KN1Row HHZ0KN1Row_ = null;
			DB.HHZ0101Row HHZ0101Row_ = null; ;
			DB.HHZ0121Row HHZ0121Row_ = null;
			DB.HHZ0201Row HHZ0201Row_ = null;
			DB.HHZ0301Row HHZ0301Row_ = null;
			DB.HHZ0401Row HHZ0401Row_ = null;
			DB.HHZ0501Row HHZ0501Row_ = null;
			DB.HHZ0601Row HHZ0601Row_ = null;
			DB.HHZ0701Row HHZ0701Row_ = null;
			DB.HHZ0801Row HHZ0801Row_ = null;

			try {
				//*******************************************
				//*先に取得可能なところでデータを取得しておく*
				//*******************************************
				_DR = ((DB)D.T).HHZ0KN1.Select("C1=" + Key_.ToString());
				// Each lookup keeps only the first matching row. A missing row leaves its variable
				// null, and every step guarded on that variable is skipped.
				if (_DR.Length != 0) {
					HHZ0KN1Row_ = _DR[0] as DB.HHZ0KN1Row;
				}
				_DR = ((DB)D.T).HTOTIK1.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HTOTIK1Row_ = _DR[0] as DB.HTOTIK1Row;
				}
				_DR = ((DB)D.T).HHZ0101.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0101Row_ = _DR[0] as DB.HHZ0101Row;
				}
				_DR = ((DB)D.T).HHZ0121.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0121Row_ = _DR[0] as DB.HHZ0121Row;
				}
				_DR = ((DB)D.T).HHZ0201.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0201Row_ = _DR[0] as DB.HHZ0201Row;
				}
				_DR = ((DB)D.T).HHZ0301.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0301Row_ = _DR[0] as DB.HHZ0301Row;
				}
				_DR = ((DB)D.T).HHZ0401.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0401Row_ = _DR[0] as DB.HHZ0401Row;
				}
				_DR = ((DB)D.T).HHZ0501.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0501Row_ = _DR[0] as DB.HHZ0501Row;
				}
				_DR = ((DB)D.T).HHZ0601.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0601Row_ = _DR[0] as DB.HHZ0601Row;
				}
				_DR = ((DB)D.T).HHZ0701.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0701Row_ = _DR[0] as DB.HHZ0701Row;
				}
				_DR = ((DB)D.T).HHZ0801.Select("C1=" + Key_.ToString());
				if (_DR.Length != 0) {
					HHZ0801Row_ = _DR[0] as DB.HHZ0801Row;
				}
				//****************
				//*Default追加処理
				//****************
				MakeDefult_HHZ0121Row(D, Key_);
				//****************
				//*Default追加処理
				//****************
				MakeDefult_HHZ050Row(D, Key_);
				//****************
				//*整理簿処理(先頭)
				//****************
				if (HTOTIK1Row_ != null) {
					// The name column C4 joins HHZ0101's C15 and C16 with no separator.
					if (HHZ0101Row_ != null) {
						//法人名
						HTOTIK1Row_.C4 = HHZ0101Row_.C15 + HHZ0101Row_.C16;
					}
					// This reads C11 of the HHZ0102 row whose C3 is 1. If the padding above ran,
					// it renumbered this key's rows from 1, so that row exists.
					if (HHZ0101Row_ != null) {
						//被相続人
						_DR = ((DB)D.T).HHZ0102.Select("C1=" + HHZ0101Row_.C1.ToString() + " AND C3=1");
						if (_DR.Length != 0) {
							HTOTIK1Row_.C5 = (string)_DR[0]["C11"];
						}
					}
				}
				//***************
				//*申告書1表の処理
				//***************
				if (HHZ0101Row_ != null) {
					// Pass 1 runs before the other tables. Pass 2 at the end runs again after
					// HHZ0601 and the other tables have been updated.
					RowCalculate_HHZ0101Row(D, HHZ0101Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0601Row_, 1);
				}
				//評価明細書の処理
				if (HHZ0121Row_ != null) {
					RowCalculate_HHZ0121Row(D, HHZ0121Row_);
				}
				if (HHZ0401Row_ != null) {
					// Only the row being computed is null-checked, so any other row passed in may
					// be null. The order is HHZ0401, HHZ0501, HHZ0201, then pass 2 of HHZ0401 and
					// HHZ0201.
					RowCalculate_HHZ0401Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0401Row_, HHZ0501Row_, 1);
				}
				if (HHZ0501Row_ != null) {
					RowCalculate_HHZ0501Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_, 1);
				}
				if (HHZ0201Row_ != null) {
					RowCalculate_HHZ0201Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0401Row_, HHZ0501Row_, 1);
				}
				if (HHZ0401Row_ != null) {
					RowCalculate_HHZ0401Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0401Row_, HHZ0501Row_, 2);
				}
				if (HHZ0201Row_ != null) {
					RowCalculate_HHZ0201Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0401Row_, HHZ0501Row_, 2);
				}
				//会社規模の判定
				if (HHZ0KN1Row_ != null) {
					// The company-size flags depend on HHZ0201's C800 after both HHZ0201 passes.
					// HHZ0501 is then recomputed with pass 2, and the tables after it read that
					// result.
					RowCalculate_HHZ0KN1(D, HHZ0KN1Row_, HHZ0201Row_);
				}
				//株数が変わるので再計算
				if (HHZ0501Row_ != null) {
					RowCalculate_HHZ0501Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_, 2);
				}
				if (HHZ0301Row_ != null) {
					RowCalculate_HHZ0301Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_);
				}
				if (HHZ0601Row_ != null) {
					// HHZ0601 pass 1 runs before HHZ0701 and HHZ0801, and its pass 2 runs after
					// them, once their values exist.
					RowCalculate_HHZ0601Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_, HHZ0601Row_, HHZ0701Row_, HHZ0801Row_, 1);
				}
				if (HHZ0701Row_ != null) {
					RowCalculate_HHZ0701Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_, HHZ0601Row_, HHZ0701Row_);
				}
				if (HHZ0801Row_ != null) {
					RowCalculate_HHZ0801Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_, HHZ0601Row_, HHZ0701Row_, HHZ0801Row_);
				}
				if (HHZ0601Row_ != null) {
					RowCalculate_HHZ0601Row(D, HHZ0101Row_, HHZ0121Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0501Row_, HHZ0601Row_, HHZ0701Row_, HHZ0801Row_, 2);
				}
				if (HHZ0101Row_ != null) {
					RowCalculate_HHZ0101Row(D, HHZ0101Row_, HHZ0201Row_, HHZ0301Row_, HHZ0401Row_, HHZ0601Row_, 2);
				}
			} catch (Exception e) { throw e; }
		}

		//会社規模判定
		private void RowCalculate_HHZ0KN1(DataManager D, DB.HHZ0KN1Row _HHZ0KN1Row, DB.HHZ0201Row _HHZ0201Row) {
			try {
				// C21 to C23 are always set to 1. With C800 = "開業後３年未満の会社" the flags are C24=0,
				// C25=0, C26=1, C27=1, C28=0 and C29=0. A value matching none of the listed
				// strings gives C24=0, C25=1, C26=1, C27=1, C28=0 and C29=0.
				_HHZ0KN1Row.BeginEdit();

				_HHZ0KN1Row.C21 = (byte)(1);
				_HHZ0KN1Row.C22 = (byte)(1);
				_HHZ0KN1Row.C23 = (byte)(1);
				_HHZ0KN1Row.C24 = (byte)(_HHZ0201Row.C800 == ("一般の評価会社") ? 1 : 0);
				_HHZ0KN1Row.C25 = (byte)(_HHZ0201Row.C800 == ("清算中の会社") ||
										   _HHZ0201Row.C800 == ("開業前又は休業中の会社") ||
										   _HHZ0201Row.C800 == ("開業後３年未満の会社") ? 0 : 1);
				_HHZ0KN1Row.C26 = (byte)(_HHZ0201Row.C800 == ("清算中の会社") ? 0 : 1);
				_HHZ0KN1Row.C27 = (byte)(_HHZ0201Row.C800 == ("清算中の会社") ||
										   _HHZ0201Row.C800 == ("一般の評価会社") ? 0 : 1);
				_HHZ0KN1Row.C28 = (byte)(_HHZ0201Row.C800 == ("株式等保有特定会社") ? 1 : 0);
				_HHZ0KN1Row.C29 = (byte)(_HHZ0201Row.C800 == ("株式等保有特定会社") ? 1 : 0);

				_HHZ0KN1Row.EndEdit();

			} catch (Exception e) { throw e; }
		}

		/// <summary>
		/// Pads HHZ0102 to five rows for key C1_ and then renumbers C3 from 1 in C3 order. With
		/// more than five rows no row is added, but C3 is still renumbered. For example, existing
		/// C3 values 2 and 7 lead to added rows 8, 9 and 10, then renumbering to 1 to 5. Exceptions
		/// are discarded.
		/// </summary>
		private void MakeDefult_HHZ0121Row(DataManager D, int C1_) {
			object Idx_ = null;
			DB.HHZ0102DataTable dt = null;
			DB.HHZ0102Row dr = null;
			DataRow[] _DR = null;
			int _C3 = 1;

			try {
				dt = ((DB)D.T).HHZ0102;
				_DR = dt.Select("C1=" + C1_.ToString());
				if (_DR.Length != 5) {
					for (int i = _DR.Length; i < 5; i++) {
						dr = dt.NewHHZ0102Row();

						// MAX is recomputed on each iteration, so the rows added in earlier
						// iterations count and each new row gets the next value. VIEWIDX is unique
						// across the whole table, while C3 only rises within this key. DBNull on
						// an empty set yields 1.
						Idx_ = ((DB)D.T).HHZ0102.Compute("MAX(VIEWIDX)", "");
						dr.VIEWIDX = (Idx_ is System.DBNull ? 1 : (int)Idx_ + 1);
						dr.C1 = C1_;
						Idx_ = ((DB)D.T).HHZ0102.Compute("MAX(C3)", "C1=" + C1_.ToString());
						dr.C3 = (Idx_ is System.DBNull ? 1 : (int)Idx_ + 1);

						dt.AddHHZ0102Row(dr);
					}
					_DR = dt.Select("C1=" + C1_.ToString(), "C3");
					for (int j = 0; j < _DR.Length; j++) {
						_DR[j]["C3"] = _C3;
						_C3 = _C3 + 1;
					}
				}
			} catch { }

		}
		/// <summary>
		/// Does the same as the HHZ0102 padding for HHZ0502 and HHZ0503, but with twenty rows each,
		/// accessed through untyped DataTables by name.
		/// </summary>
		private void MakeDefult_HHZ050Row(DataManager D, int C1_) {
			object Idx_ = null;
			string[] HHZ050s_ = { "HHZ0502", "HHZ0503", };
			DataRow dr = null;
			DataRow[] _DR = null;
			int _C3 = 1;

			try {
				foreach (string HHZ050_ in HHZ050s_) {
					// The C3 counter restarts at 1 for each table, so both tables number their
					// rows for this key from 1.
					_C3 = 1;
					_DR = D.T.Tables[HHZ050_].Select("C1=" + C1_.ToString());
					// When a table already holds exactly twenty rows for the key, it is neither
					// padded nor renumbered.
					if (_DR.Length != 20) {
						for (int i = _DR.Length; i < 20; i++) {
							dr = D.T.Tables[HHZ050_].NewRow();
							Idx_ = D.T.Tables[HHZ050_].Compute("MAX(VIEWIDX)", "");
							dr["VIEWIDX"] = (Idx_ is System.DBNull ? 1 : (int)Idx_ + 1);
							dr["C1"] = C1_;
							Idx_ = D.T.Tables[HHZ050_].Compute("MAX(C3)", "C1=" + C1_.ToString());
							dr["C3"] = (Idx_ is System.DBNull ? 1 : (int)Idx_ + 1);

							D.T.Tables[HHZ050_].Rows.Add(dr);
						}
						_DR = D.T.Tables[HHZ050_].Select("C1=" + C1_.ToString(), "C3");
						for (int j = 0; j < _DR.Length; j++) {
							_DR[j]["C3"] = _C3;
							_C3 = _C3 + 1;
						}
					}
				}
			} catch { }
		}
	}
}
