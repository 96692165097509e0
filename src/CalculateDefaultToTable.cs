/*
 * Moves values entered on input screens and held in work tables into the stored tables that back
 * the forms: SZAIRI1, SZAKYO1, the S13000x tables and the S082, S0822 and S085 detail tables with
 * their attachment tables. Most entry points first set D.InvokeEvent to false, write the rows and
 * then restore the saved value in a finally block; several also set D.Modified to true. New rows
 * take VIEWIDX and key columns from the table's MAX plus one through DataTable.Compute, starting
 * at 1 on an empty table. Work tables such as WKYOFU1, WKYOIK2 and WZAKYO1 are emptied after some
 * methods read them, so callers must fill them again before the next call. Row moves swap the C20
 * order value between two rows and then copy it to every dependent table row that shares their
 * C21.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37 {
	/// <summary>
	/// Holds only static methods, so all state lives in the DataManager passed in and in the static
	/// CalculateMain.IsOnlyFlg flag.
	/// </summary>
	class CalculateDefaultToTable{
		#region 配偶者の税額軽減額(国税)
		/// <summary>
		/// 配偶者の税額軽減額(国税)
		/// </summary>
		/// <param name="D"></param>
		public static void HISOZOK_POST(Lambda.DataManager D) {
			// The saved flag is put back in finally, so suppression of D's events lasts only for
			// these writes, even when a step throws.
			bool OriginalInvokeEvent = D.InvokeEvent;
			DB.SZAIRI1Row SZAIRI1Row_ = null;

			try {
				D.InvokeEvent = false;

				// The integer in SZAIRI_T_1_1_1 picks the SZAIRI1 row; when no row is returned,
				// nothing is written but finally still sets D.Modified.
				SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, D["SZAIRI_T_1_1_1"].I);
				if(SZAIRI1Row_ != null) {
					// The emptiness test reads the S form of the field but the stored text comes
					// from the C form, so a blank field is stored as an empty string rather than
					// as whatever C.ToString() gives for it.
					if (D["SZAIRI_T_1_1_5"].S != string.Empty) {
						SZAIRI1Row_.C171 = D["SZAIRI_T_1_1_5"].C.ToString();
					} else {
						SZAIRI1Row_.C171 = string.Empty;
					}
					if (D["SZAIRI_T_1_1_6"].S != string.Empty) {
						SZAIRI1Row_.C172 = D["SZAIRI_T_1_1_6"].C.ToString();
					} else {
						SZAIRI1Row_.C172 = string.Empty;
					}
					if (D["SZAIRI_T_1_1_12"].S != string.Empty) {
						SZAIRI1Row_.C175 = D["SZAIRI_T_1_1_12"].C.ToString();
					} else {
						SZAIRI1Row_.C175 = string.Empty;
					}
					if (D["SZAIRI_T_1_1_13"].S != string.Empty) {
						SZAIRI1Row_.C176 = D["SZAIRI_T_1_1_13"].C.ToString();
					} else {
						SZAIRI1Row_.C176 = string.Empty;
					}

					// A_C173 is copied from the field's A value on every call, even when the text
					// below is blank.
					SZAIRI1Row_.A_C173 = (byte)D["SZAIRI_T_1_1_7"].A;
					if(D["SZAIRI_T_1_1_7"].S != string.Empty) {
						SZAIRI1Row_.C173 = D["SZAIRI_T_1_1_7"].C.ToString();
					} else {
						SZAIRI1Row_.C173 = string.Empty;
					}
				}

				return;
			} catch {} finally {
				D.InvokeEvent = OriginalInvokeEvent;
				if(!D.Modified) {
					D.Modified = true;
				}
			}

			return;
		}
		#endregion

		#region 財産取得者の入力(国税)
		/// <summary>
		/// Copies five text fields unchanged into C132 to C136 of the SZAIRI1 row chosen by
		/// SZAIRI_T_2_1_1, then marks D as modified in finally.
		/// </summary>
		public static void KISOZOK_POST(Lambda.DataManager D) {
			bool OriginalInvokeEvent = D.InvokeEvent;
			DB.SZAIRI1Row SZAIRI1Row_ = null;

			try {
				D.InvokeEvent = false;

				SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, D["SZAIRI_T_2_1_1"].I);
				if (SZAIRI1Row_ != null) {
					SZAIRI1Row_.C132 = D["SZAIRI_T_2_1_2"].S;
					SZAIRI1Row_.C133 = D["SZAIRI_T_2_1_3"].S;
					SZAIRI1Row_.C134 = D["SZAIRI_T_2_1_4"].S;
					SZAIRI1Row_.C135 = D["SZAIRI_T_2_1_5"].S;
					SZAIRI1Row_.C136 = D["SZAIRI_T_2_1_6"].S;
					// All five A_ columns are set to 2 whatever the copied text is, including an
					// empty string.
					SZAIRI1Row_.A_C132 = 2;
					SZAIRI1Row_.A_C133 = 2;
					SZAIRI1Row_.A_C134 = 2;
					SZAIRI1Row_.A_C135 = 2;
					SZAIRI1Row_.A_C136 = 2;
				}

				return;
			} catch {
				return;
			} finally {
				D.InvokeEvent = OriginalInvokeEvent;
				if (!D.Modified) {
					D.Modified = true;
				}
			}
		}
		#endregion

		#region 相続債務精算明細(国税)
		/// <summary>
		/// 相続債務精算明細(国税)
		/// </summary>
		/// <param name="D"></param>
		public static void WZAKYO1_TO_SZAKYO1_POST(Lambda.DataManager D, int C1_, string Jyoken_) {
			// Jyoken_ picks how WZAKYO1 rows reach SZAKYO1: "A" rebuilds the rows, "B" updates
			// rows in place, "D" rebuilds with C112 and C113 zeroed, and "C" changes nothing. Any
			// other value only resets the three SZAIRI1 columns below.
			bool OriginalInvokeEvent = D.InvokeEvent;
			DB.SZAIRI1Row SZAIRI1Row_ = null;
			DataRow[] rows_ = null;
			try {
				D.InvokeEvent = false;
				// The early return still runs the finally, so WZAKYO1 is cleared for "C" too, but
				// D.Modified is left as it was.
				if(Jyoken_ == "C") {
					return;
				}

				SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, C1_);
				// These resets ensure that if every WZAKYO1 row has C101 equal to 0, SZAIRI1 ends
				// with 0, 0 and an empty string instead of older values.
				SZAIRI1Row_.C151 = 0;
				SZAIRI1Row_.C152 = 0;
				SZAIRI1Row_.C153 = string.Empty;

				// Sorting by C2 fixes which qualifying row becomes sequence 1 and so which one is
				// mirrored into SZAIRI1.
				rows_ = ((DB)D.T).WZAKYO1.Select(string.Empty, "C2");
				if(Jyoken_ == "A") {
					WZAKYO1_TO_SZAKYO1_POST_PatternA(D, SZAIRI1Row_, rows_);
				} else if(Jyoken_ == "B") {
					WZAKYO1_TO_SZAKYO1_POST_PatternB(D, SZAIRI1Row_, rows_);
				} else if (Jyoken_ == "D") {
					WZAKYO1_TO_SZAKYO1_POST_PatternD(D, SZAIRI1Row_, rows_);
				}

				return;
			} catch {
			} finally {
				// Clearing the work table in finally means it is empty after every call, whichever
				// pattern ran and whether or not a step threw.
				CalculateDefault.Clear_WZAKYO1(D);
				D.InvokeEvent = OriginalInvokeEvent;
				if(Jyoken_ != "C" && !D.Modified) {
					D.Modified = true;
				}
			}

			return;
		}

		// 一本化パターン
		private static void WZAKYO1_TO_SZAKYO1_POST_PatternA(Lambda.DataManager D, DB.SZAIRI1Row SZAIRI1Row_, DataRow[] rows_) {
			// Sequence number written to C5 of each new SZAKYO1 row; it starts at 1 and grows only
			// when a row is appended.
			int L_Count = 1;
			int L_V5 = 0;
			int L_C1 = 0;
			object pO1 = null;
			DB.SZAKYO1Row SZAKYO1Row_ = null;
			DB.SZAKYO1DataTable SZAKYO1DataTable_ = null;

			try {
				SZAKYO1DataTable_ = ((DB)D.T).SZAKYO1;

				// 相続債務精算明細を初期化
				SZAKYO1_DELETE(D, "C2=" + SZAIRI1Row_.C1.ToString());

				// 相続債務精算明細に追加
				pO1 = SZAKYO1DataTable_.Compute("MAX(VIEWIDX)", null);
				// Compute returns DBNull on an empty table, giving 1; otherwise max plus one, so a
				// table whose largest VIEWIDX is 7 numbers the first new row 8. The delete above
				// runs first, so removed rows do not count toward the maximum.
				L_V5 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
				pO1 = SZAKYO1DataTable_.Compute("MAX(C1)", null);
				L_C1 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
				foreach (DB.WZAKYO1Row WZAKYO1Row_ in rows_) {
					// Rows whose C101 is 0 are skipped and use up no VIEWIDX, C1 or C5 number.
					if (WZAKYO1Row_.C101 != 0) {
						SZAKYO1Row_ = SZAKYO1DataTable_.NewSZAKYO1Row();
						SZAKYO1Row_.VIEWIDX = L_V5;
						SZAKYO1Row_.C1 = L_C1;
						SZAKYO1Row_.C2 = SZAIRI1Row_.C1;
						SZAKYO1Row_.C3 = SZAIRI1Row_.C2;
						SZAKYO1Row_.C4 = SZAIRI1Row_.C3;
						SZAKYO1Row_.C5 = L_Count;
						SZAKYO1Row_.C6 = SZAIRI1Row_.C101;
						SZAKYO1Row_.C101 = WZAKYO1Row_.C101;
						SZAKYO1Row_.C102 = WZAKYO1Row_.C102;
						SZAKYO1Row_.C111 = WZAKYO1Row_.C111;
						// An empty C111 forces C112 and C113 to 0; for example C111 "", C112 5
						// stores 0.
						SZAKYO1Row_.C112 = (WZAKYO1Row_.C111 == string.Empty) ? 0 : WZAKYO1Row_.C112;
						SZAKYO1Row_.C113 = (WZAKYO1Row_.C111 == string.Empty) ? 0 : WZAKYO1Row_.C113;
						SZAKYO1Row_.C215 = WZAKYO1Row_.C215;
						SZAKYO1Row_.A_C215 = WZAKYO1Row_.A_C215;

						// Only the first appended row is mirrored into SZAIRI1. An A_C215 of 2 or
						// 3 becomes A_C155 3, and any other value, such as 1 or 4, becomes 4.
						if(L_Count == 1) {
							SZAIRI1Row_.C151 = WZAKYO1Row_.C101;
							SZAIRI1Row_.C152 = WZAKYO1Row_.C102;
							SZAIRI1Row_.C153 = WZAKYO1Row_.C111;

							SZAIRI1Row_.C155 = WZAKYO1Row_.C215;
							if (WZAKYO1Row_.A_C215 == 2 || WZAKYO1Row_.A_C215 == 3){
								SZAIRI1Row_.A_C155 = 3;
							} else {
								SZAIRI1Row_.A_C155 = 4;
							}
						}

						// The counters below move only after an add, so the numbers of appended
						// rows form an unbroken run such as 8, 9, 10.
						SZAKYO1DataTable_.AddSZAKYO1Row(SZAKYO1Row_);
						L_V5 += 1;
						L_C1 += 1;
						L_Count += 1;
					}
				}
			} catch {
			} finally {}

			return;
		}

		// 個別パターン
		private static void WZAKYO1_TO_SZAKYO1_POST_PatternB(Lambda.DataManager D, DB.SZAIRI1Row SZAIRI1Row_, DataRow[] rows_) {
			// Adds and deletes no rows: each WZAKYO1 row with nonzero C101 updates the SZAKYO1 row
			// that IsSZAKYO1Row finds for its C1 and C2, overwriting only C112, C113, C215 and
			// A_C215.
			try {
				foreach (DB.WZAKYO1Row WZAKYO1Row_ in rows_) {
					if (WZAKYO1Row_.C101 != 0) {
						// 相続債務精算明細ローを取得
						DB.SZAKYO1Row SZAKYO1Row_ = CalculateCommon.IsSZAKYO1Row(D, WZAKYO1Row_.C1, WZAKYO1Row_.C2);

						SZAKYO1Row_.C112 = (WZAKYO1Row_.C111 == string.Empty) ? 0 : WZAKYO1Row_.C112;
						SZAKYO1Row_.C113 = (WZAKYO1Row_.C111 == string.Empty) ? 0 : WZAKYO1Row_.C113;
						SZAKYO1Row_.C215 = WZAKYO1Row_.C215;
						SZAKYO1Row_.A_C215 = WZAKYO1Row_.A_C215;
						// The row to mirror is picked by the stored C5 being 1, not by its place
						// in the loop, so sorting by C2 does not decide it here.
						if (SZAKYO1Row_.C5 == 1) {
							SZAIRI1Row_.C151 = WZAKYO1Row_.C101;
							SZAIRI1Row_.C152 = WZAKYO1Row_.C102;
							SZAIRI1Row_.C153 = WZAKYO1Row_.C111;

							SZAIRI1Row_.C155 = WZAKYO1Row_.C215;
							// This mapping differs from patterns A and D: A_C215 2 becomes 4,
							// while any other value is copied as is, so 3 stays 3 and 1 stays 1.
							if (WZAKYO1Row_.A_C215 != 2) {
								SZAIRI1Row_.A_C155 = WZAKYO1Row_.A_C215;
							} else {
								SZAIRI1Row_.A_C155 = 4;
							}
						}
					}
				}
			} catch {
			} finally {}

			return;
		}

		// 置換パターン
		private static void WZAKYO1_TO_SZAKYO1_POST_PatternD(Lambda.DataManager D, DB.SZAIRI1Row SZAIRI1Row_, DataRow[] rows_) {
			// Works like pattern A by deleting the owner's SZAKYO1 rows and appending one row per
			// WZAKYO1 row with nonzero C101, but both C112 and C113 are set to 0.
			int L_Count = 1;
			int L_V5 = 0;
			int L_C1 = 0;
			object pO1 = null;
			DB.SZAKYO1Row SZAKYO1Row_ = null;
			DB.SZAKYO1DataTable SZAKYO1DataTable_ = null;

			try {
				SZAKYO1DataTable_ = ((DB)D.T).SZAKYO1;

				// 相続債務精算明細を初期化
				SZAKYO1_DELETE(D, "C2=" + SZAIRI1Row_.C1.ToString());

				// 相続債務精算明細に追加
				pO1 = SZAKYO1DataTable_.Compute("MAX(VIEWIDX)", null);
				// Same numbering as pattern A: with an empty table VIEWIDX and C1 start at 1,
				// otherwise at the remaining maximum plus one.
				L_V5 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
				pO1 = SZAKYO1DataTable_.Compute("MAX(C1)", null);
				L_C1 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
				foreach (DB.WZAKYO1Row WZAKYO1Row_ in rows_) {
					if (WZAKYO1Row_.C101 != 0) {
						SZAKYO1Row_ = SZAKYO1DataTable_.NewSZAKYO1Row();
						SZAKYO1Row_.VIEWIDX = L_V5;
						SZAKYO1Row_.C1 = L_C1;
						SZAKYO1Row_.C2 = SZAIRI1Row_.C1;
						SZAKYO1Row_.C3 = SZAIRI1Row_.C2;
						SZAKYO1Row_.C4 = SZAIRI1Row_.C3;
						SZAKYO1Row_.C5 = L_Count;
						SZAKYO1Row_.C6 = SZAIRI1Row_.C101;
						SZAKYO1Row_.C101 = WZAKYO1Row_.C101;
						SZAKYO1Row_.C102 = WZAKYO1Row_.C102;
						SZAKYO1Row_.C111 = WZAKYO1Row_.C111;
						// Unlike pattern A, these two columns are zeroed whatever C111 holds.
						SZAKYO1Row_.C112 = 0;
						SZAKYO1Row_.C113 = 0;
						SZAKYO1Row_.C215 = WZAKYO1Row_.C215;
						SZAKYO1Row_.A_C215 = WZAKYO1Row_.A_C215;
						SZAKYO1DataTable_.AddSZAKYO1Row(SZAKYO1Row_);

						// The first appended row is mirrored into SZAIRI1 with the same A_C155
						// mapping as pattern A: 2 or 3 gives 3, other values give 4.
						if (L_Count == 1) {
							SZAIRI1Row_.C151 = WZAKYO1Row_.C101;
							SZAIRI1Row_.C152 = WZAKYO1Row_.C102;
							SZAIRI1Row_.C153 = WZAKYO1Row_.C111;

							SZAIRI1Row_.C155 = WZAKYO1Row_.C215;
							if (WZAKYO1Row_.A_C215 == 2 || WZAKYO1Row_.A_C215 == 3) {
								SZAIRI1Row_.A_C155 = 3;
							} else {
								SZAIRI1Row_.A_C155 = 4;
							}
						}

						L_V5 += 1;
						L_C1 += 1;
						L_Count += 1;
					}
				}
			} catch {
			} finally { }

			return;
		}
		#endregion

		#region 葬式費用負担額内訳(国税)
		/// <summary>
		/// Rebuilds S130004 detail rows and the header row from WKYOFU1. S130001Row_ is used when
		/// it is not null, and S130002Row_ only when S130001Row_ is null. With no work rows the
		/// details are deleted and the header reset; with one row the header takes its values; with
		/// more it is marked 共同負担.
		/// </summary>
		public static void WKYOFU1_TO_S130004_POST(Lambda.DataManager D, DB.S130001Row S130001Row_, DB.S130002Row S130002Row_) {
			DataRow[] rows_ = null;
			DB.WKYOFU1Row WKYOFU1Row1_ = null;
			DB.S130004Row S130004Row_ = null;

			int L_V5 = 0;
			int L_C1 = 0;
			int L_C5 = 1;
			object pO1 = null;

			try {
				// The static IsOnlyFlg stays raised while this runs and is lowered in finally;
				// other code reading it sees true only during the rebuild.
				CalculateMain.IsOnlyFlg = true;

				// Only work rows with C10 not equal to 0 count, ordered by C5; this array length
				// decides between reset, single and joint handling.
				rows_ = ((DB)D.T).WKYOFU1.Select("C10<>0", "C5");

				if (S130001Row_ != null) {

					// 入力がされていない
					if(rows_.Length==0) {
						// The S130004 filter joins C2 as a number and C3 as a quoted string,
						// matching the header's C1 and C2.
						S130004_DELETE(D, "C2=" + S130001Row_.C1.ToString() + " AND C3='" + S130001Row_.C2 + "'");
						S130001Row_.A_C24 = 2;
						S130001Row_.C24 = 0;
						S130001Row_.C25 = 0;
						S130001Row_.A_C26 = 2;
						S130001Row_.C26 = string.Empty;
						S130001Row_.C27 = string.Empty;
						S130001Row_.A_C28 = 1;
						S130001Row_.C28 = 0;
					} else {
						// The header always takes C10, C11 and C12 from the first work row in C5
						// order, whether one row or several are present.
						WKYOFU1Row1_ = (DB.WKYOFU1Row)rows_[0];

						if(rows_.Length==1) {
							S130001Row_.A_C24 = 2;
							S130001Row_.C24 = WKYOFU1Row1_.C10;
							S130001Row_.C25 = WKYOFU1Row1_.C11;
							S130001Row_.A_C26 = 2;
							S130001Row_.C26 = WKYOFU1Row1_.C12;
							S130001Row_.C27 = string.Empty;
						} else {
							// With two or more rows the A_ flags drop to 1 and C27 gets 共同負担.
							// A_C28 is set to 1 here, but the first pass of the loop below
							// overwrites it with the first detail row's A_C15.
							S130001Row_.A_C24 = 1;
							S130001Row_.C24 = WKYOFU1Row1_.C10;
							S130001Row_.C25 = WKYOFU1Row1_.C11;
							S130001Row_.A_C26 = 1;
							S130001Row_.C26 = WKYOFU1Row1_.C12;
							S130001Row_.C27 = "共同負担";
							S130001Row_.A_C28 = 1;
						}

						for (int i = 0; i < rows_.Length; i++) {
							WKYOFU1Row1_ = (DB.WKYOFU1Row)rows_[i];

							if (i == 0) {
								// Old details are removed by the first work row's own C2 and C3
								// before the maxima are read, so their numbers can be used again.
								S130004_DELETE(D, "C2=" + WKYOFU1Row1_.C2.ToString() + " AND C3='" + WKYOFU1Row1_.C3 + "'");

								pO1 = ((DB)D.T).S130004.Compute("MAX(VIEWIDX)", null);
								L_V5 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
								pO1 = ((DB)D.T).S130004.Compute("Max(C1)", null);
								L_C1 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							}

							// SET_S13004 adds the row and returns it through ref, so A_C15 can
							// still be changed on the stored row below.
							SET_S13004(D, ref S130004Row_, WKYOFU1Row1_, L_V5, L_C1, L_C5);

							if(L_C5==1) {
								// For sequence 1 an A_C15 of 2 is raised to 3 on the detail row;
								// that flag and C15 are then copied into the header's A_C28 and
								// C28.
								if(WKYOFU1Row1_.A_C15==2) {
									S130004Row_.A_C15 = 3;
								}
								S130001Row_.A_C28 = S130004Row_.A_C15;
								S130001Row_.C28 = S130004Row_.C15;
							}

							L_V5 += 1;
							L_C1 += 1;
							L_C5 += 1;
						}
					}

					// C29 and C30 come from screen fields whatever the number of work rows,
					// including zero.
					S130001Row_.C29 = D["S13000_T_5_1_6"].C;
					S130001Row_.C30 = D["S13000_T_5_1_7"].C;
				} else if(S130002Row_ != null) {
					// 入力がされていない
					if (rows_.Length == 0) {
						S130004_DELETE(D, "C2=" + S130002Row_.C1.ToString() + " AND C3='" + S130002Row_.C2 + "'");
						S130002Row_.A_C24 = 2;
						S130002Row_.C24 = 0;
						S130002Row_.C25 = 0;
						S130002Row_.A_C26 = 2;
						S130002Row_.C26 = string.Empty;
						S130002Row_.C27 = string.Empty;
						S130002Row_.A_C28 = 1;
						S130002Row_.C28 = 0;
					} else {

						// Here the header is filled inside the loop: pass 0 writes single-row
						// values, and any later pass switches the flags to 1 and C27 to 共同負担. So
						// with two or more rows A_C28 ends at 1, while the S130001 branch keeps
						// the first row's A_C15.
						for (int i = 0; i < rows_.Length; i++) {
							WKYOFU1Row1_ = (DB.WKYOFU1Row)rows_[i];

							if (i == 0) {
								S130004_DELETE(D, "C2=" + WKYOFU1Row1_.C2.ToString() + " AND C3='" + WKYOFU1Row1_.C3 + "'");

								pO1 = ((DB)D.T).S130004.Compute("MAX(VIEWIDX)", null);
								L_V5 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
								pO1 = ((DB)D.T).S130004.Compute("Max(C1)", null);
								L_C1 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;

								S130002Row_.A_C24 = 2;
								S130002Row_.C24 = WKYOFU1Row1_.C10;
								S130002Row_.C25 = WKYOFU1Row1_.C11;
								S130002Row_.A_C26 = 2;
								S130002Row_.C26 = WKYOFU1Row1_.C12;
								S130002Row_.C27 = string.Empty;
							} else {
								S130002Row_.A_C24 = 1;
								S130002Row_.A_C26 = 1;
								S130002Row_.C27 = "共同負担";
								S130002Row_.A_C28 = 1;
							}

							SET_S13004(D, ref S130004Row_, WKYOFU1Row1_, L_V5, L_C1, L_C5);

							if (L_C5 == 1) {
								if (WKYOFU1Row1_.A_C15 == 2) {
									S130004Row_.A_C15 = 3;
								}
								S130002Row_.A_C28 = S130004Row_.A_C15;
								S130002Row_.C28 = S130004Row_.C15;
							}

							L_V5 += 1;
							L_C1 += 1;
							L_C5 += 1;
						}
					}

					S130002Row_.C29 = D["S13000_T_5_1_6"].C;
					S130002Row_.C30 = D["S13000_T_5_1_7"].C;
				}

				// The finally below empties WKYOFU1 and lowers IsOnlyFlg on every exit, so the
				// work rows are used up by this call.
				return;
			} catch {
				return;
			} finally {
				((DB)D.T).WKYOFU1.Rows.Clear();
				CalculateMain.IsOnlyFlg = false;
			}
		}

		/// <summary>
		/// Creates one S130004 row with the given VIEWIDX, C1 and sequence C5, copies C2, C3, C10
		/// to C15 and A_C15 from the work row, adds it, and hands it back through ref.
		/// </summary>
		private static void SET_S13004(Lambda.DataManager D, ref DB.S130004Row S130004Row_, DB.WKYOFU1Row WKYOFU1Row_, int VIEWIDX_, int C1_, int C5_) {
			try {
				S130004Row_ = ((DB)D.T).S130004.NewS130004Row();
				S130004Row_.VIEWIDX = VIEWIDX_;
				S130004Row_.C1 = C1_;
				S130004Row_.C2 = WKYOFU1Row_.C2;
				S130004Row_.C3 = WKYOFU1Row_.C3;
				S130004Row_.C5 = C5_;
				S130004Row_.C10 = WKYOFU1Row_.C10;
				S130004Row_.C11 = WKYOFU1Row_.C11;
				S130004Row_.C12 = WKYOFU1Row_.C12;
				S130004Row_.C13 = WKYOFU1Row_.C13;
				S130004Row_.C14 = WKYOFU1Row_.C14;
				S130004Row_.A_C15 = WKYOFU1Row_.A_C15;
				S130004Row_.C15 = WKYOFU1Row_.C15;

				((DB)D.T).S130004.AddS130004Row(S130004Row_);
			} catch {
			} finally {}
			return;
		}
		#endregion

		#region 個別入力(国税財産)
		/// <summary>
		/// For each WKYOIK2 row with C4 equal to 1, in VIEWIDX order, deletes that owner's S130004
		/// rows and builds new ones from the same WKYOFU1 rows, so every selected owner receives
		/// the same detail lines. C2 of "債務" updates S130001 and "葬式費用" updates S130002; any other
		/// C2 gets detail rows but no header change.
		/// </summary>
		public static void WKYOIK2_TO_S130004_POST(Lambda.DataManager D) {
			DataRow[] rows_ = null;
			DataRow[] SubRows1_ = null;
			object pO1 = null;

			int L_V5 = 0;
			int L_C1 = 0;
			int L_C5 = 1;

			DB.WKYOFU1Row WKYOFU1Row_ = null;
			DB.WKYOIK2Row WKYOIK2Row_ = null;
			DB.S130001Row S130001Row_ = null;
			DB.S130002Row S130002Row_ = null;
			DB.S130004Row S130004Row_ = null;
			#region DataTable
			DB.S130004DataTable S130004DataTable_ = null;
			#endregion

			try {
				CalculateMain.IsOnlyFlg = true;

				#region DataTable
				S130004DataTable_ = ((DB)D.T).S130004;
				#endregion

				// The work rows are read once, outside the loop, and reused for every owner.
				SubRows1_ = ((DB)D.T).WKYOFU1.Select("C10<>0", "C5");

				rows_ = ((DB)D.T).WKYOIK2.Select("C4=1", "VIEWIDX");
				foreach (DataRow Row_ in rows_) {
					WKYOIK2Row_ = (DB.WKYOIK2Row)Row_;

					S130001Row_ = null;
					S130002Row_ = null;
					// C5 starts at 1 again for each owner, while VIEWIDX and C1 are read again at
					// pass 0 from the table's current maximum. If the previous owner added VIEWIDX
					// 5 and 6, the next owner starts at 7.
					L_C5 = 1;

					S130004_DELETE(D, "C2=" + WKYOIK2Row_.C1.ToString() + " AND C3='" + WKYOIK2Row_.C2.ToString() + "'");

					// With no qualifying work rows the owner's details are deleted and not
					// replaced, the header is reset, and the loop goes on to the next owner.
					if(SubRows1_.Length==0) {
						switch (WKYOIK2Row_.C2) {
							case "債務":
								S130001Row_ = CalculateCommon.IsS130001Row(D, WKYOIK2Row_.C1);
								S130001Row_.A_C24 = 2;
								S130001Row_.C24 = 0;
								S130001Row_.C25 = 0;
								S130001Row_.A_C26 = 2;
								S130001Row_.C26 = string.Empty;
								S130001Row_.C27 = string.Empty;
								break;
							case "葬式費用":
								S130002Row_ = CalculateCommon.IsS130002Row(D, WKYOIK2Row_.C1);
								S130002Row_.A_C24 = 2;
								S130002Row_.C24 = 0;
								S130002Row_.C25 = 0;
								S130002Row_.A_C26 = 2;
								S130002Row_.C26 = string.Empty;
								S130002Row_.C27 = string.Empty;
								break;
							default:
								break;
						}
						continue;
					}

					for (int i = 0; i < SubRows1_.Length; i++) {
						WKYOFU1Row_ = (DB.WKYOFU1Row)SubRows1_[i];

						if(i==0) {
							pO1 = S130004DataTable_.Compute("MAX(VIEWIDX)", null);
							L_V5 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							pO1 = S130004DataTable_.Compute("Max(C1)", null);
							L_C1 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;

							switch (WKYOIK2Row_.C2) {
								case "債務":
									S130001Row_ = CalculateCommon.IsS130001Row(D, WKYOIK2Row_.C1);
									S130001Row_.A_C24 = 2;
									S130001Row_.C24 = WKYOFU1Row_.C10;
									S130001Row_.C25 = WKYOFU1Row_.C11;
									S130001Row_.A_C26 = 2;
									S130001Row_.C26 = WKYOFU1Row_.C12;
									// The header's A_C28 changes only when it is 3, which becomes
									// 4; any other value is kept.
									if(S130001Row_.A_C28==3) {
										S130001Row_.A_C28 = 4;
									}
									break;
								case "葬式費用":
									S130002Row_ = CalculateCommon.IsS130002Row(D, WKYOIK2Row_.C1);
									S130002Row_.A_C24 = 2;
									S130002Row_.C24 = WKYOFU1Row_.C10;
									S130002Row_.C25 = WKYOFU1Row_.C11;
									S130002Row_.A_C26 = 2;
									S130002Row_.C26 = WKYOFU1Row_.C12;
									if (S130002Row_.A_C28 == 3) {
										S130002Row_.A_C28 = 4;
									}
									break;
								default:
									break;
							}
						} else {
							// A second or later work row marks the header as joint with flags 1
							// and 共同負担. There is no default case, so other C2 values are left
							// alone.
							switch (WKYOIK2Row_.C2) {
								case "債務":
									S130001Row_.A_C24 = 1;
									S130001Row_.A_C26 = 1;
									S130001Row_.C27 = "共同負担";
									break;
								case "葬式費用":
									S130002Row_.A_C24 = 1;
									S130002Row_.A_C26 = 1;
									S130002Row_.C27 = "共同負担";
									break;
							}
						}

						// Rows are built inline rather than through SET_S13004. C15 is not copied,
						// and A_C15 is set to 4 only for the first line, so later lines keep A_C15
						// as NewS130004Row created it.
						S130004Row_ = S130004DataTable_.NewS130004Row();
						S130004Row_.VIEWIDX = L_V5;
						S130004Row_.C1 = L_C1;
						S130004Row_.C2 = WKYOIK2Row_.C1;
						S130004Row_.C3 = WKYOIK2Row_.C2;
						S130004Row_.C5 = L_C5;
						S130004Row_.C10 = WKYOFU1Row_.C10;
						S130004Row_.C11 = WKYOFU1Row_.C11;
						S130004Row_.C12 = WKYOFU1Row_.C12;
						S130004Row_.C13 = WKYOFU1Row_.C13;
						S130004Row_.C14 = WKYOFU1Row_.C14;
						if (i == 0) {
							S130004Row_.A_C15 = 4;
						}

						S130004DataTable_.AddS130004Row(S130004Row_);

						L_V5 += 1;
						L_C1 += 1;
						L_C5 += 1;
					}
				}

				return;
			} catch {
				return;
			} finally {
				((DB)D.T).WKYOFU1.Rows.Clear();
				((DB)D.T).WKYOIK2.Rows.Clear();
				CalculateMain.IsOnlyFlg = false;
			}
		}
		#endregion

		#region 相続債務精算明細内容削除部分
		/// <summary>
		/// 相続債務精算明細に該当内容の削除部分
		/// </summary>
		/// <param name="D"></param>
		/// <param name="Where_"></param>
		private static void SZAKYO1_DELETE(Lambda.DataManager D, string Where_) {
			// Select returns a separate array, so removing rows from the table while walking that
			// array does not skip any row. Where_ is a DataTable filter expression such as
			// "C2=12".
			DataRow[] rows_ = null;

			try {
				rows_ = ((DB)D.T).SZAKYO1.Select(Where_);
				for (int i = 0; i < rows_.Length; i++) {
					((DB)D.T).SZAKYO1.Rows.Remove(rows_[i]);
				}
			} catch { } finally {}
		}
		#endregion

		#region 負担額内訳内容削除部分

		/// <summary>
		/// Same removal as SZAKYO1_DELETE but on S130004; callers pass filters whose C3 part is
		/// wrapped in single quotes because it is compared as text.
		/// </summary>
		private static void S130004_DELETE(Lambda.DataManager D, string Where_) {
			DataRow[] rows_ = null;

			try {
				rows_ = ((DB)D.T).S130004.Select(Where_);
				for (int i = 0; i < rows_.Length; i++) {
					((DB)D.T).S130004.Rows.Remove(rows_[i]);
				}
			} catch {}
		}
		#endregion

		#region 個別入力(国税)
		/// <summary>
		/// For each WKYOIK1 row with C4 equal to 1, removes its SZAKYO1 rows and appends new ones
		/// from the WZAKYO1 rows with nonzero C101 ordered by C2. The same array is used for every
		/// owner, and WZAKYO1 is not cleared here.
		/// </summary>
		public static void WKYOIK_POST(Lambda.DataManager D) {
			DataRow[] rows_ = null;
			bool OriginalInvokeEvent = D.InvokeEvent;
			try {
				D.InvokeEvent = false;

				DataRow[] WKYOIK1s_ = ((DB)D.T).WKYOIK1.Select("C4=1");
				rows_ = ((DB)D.T).WZAKYO1.Select("C101<>0", "C2");

				foreach (DB.WKYOIK1Row WKYOIK1Row_ in WKYOIK1s_) {
					// Deleting first means the MAX values read by the rebuild count only rows that
					// remain.
					SZAKYO_DELETE(D, WKYOIK1Row_.C1);
					WZAKYO1_TO_SZAKYO1_POST(D, WKYOIK1Row_, rows_);
				}

				return;
			} catch {
				return;
			} finally {
				D.InvokeEvent = OriginalInvokeEvent;
				if(!D.Modified) {
					D.Modified = true;
				}
			}
		}

		/// <summary>
		/// Removes every SZAKYO1 row whose C2 equals C1_, reading the matches into an array first
		/// so removal cannot disturb the iteration.
		/// </summary>
		private static void SZAKYO_DELETE(Lambda.DataManager D, int C1_) {
			DataRow[] rows_ = null;

			try {
				rows_ = ((DB)D.T).SZAKYO1.Select("C2=" + C1_.ToString());
				if (rows_.Length != 0) {
					for (int i = 0; i < rows_.Length; i++) {
						((DB)D.T).SZAKYO1.Rows.Remove(rows_[i]);
					}
				}

				return;
			} catch {
				return;
			} finally {}
		}

		/// <summary>
		/// The third argument holds the WZAKYO1 rows chosen by WKYOIK_POST, cast one by one to
		/// WZAKYO1Row below, and all of them become SZAKYO1 rows owned by WKYOIK1Row_.
		/// </summary>
		private static void WZAKYO1_TO_SZAKYO1_POST(Lambda.DataManager D, DB.WKYOIK1Row WKYOIK1Row_, DataRow[] WKYOIK1s_) {
			object pO1 = null;
			DB.WZAKYO1Row WZAKYO1Row_ = null;
			DB.SZAIRI1Row SZAIRI1Row_ = null;
			DB.SZAKYO1Row SZAKYO1Row_ = null;
			DB.SZAKYO1DataTable SZAKYO1DataTable_ = null;

			int L_V5 = 0;
			int L_C1 = 0;
			int L_Count = 1;

			try {
				SZAKYO1DataTable_ = ((DB)D.T).SZAKYO1;
				// Numbering is read once before the loop and then increased per row, starting at 1
				// for an empty table.
				pO1 = SZAKYO1DataTable_.Compute("MAX(VIEWIDX)", null);
				L_V5 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
				pO1 = SZAKYO1DataTable_.Compute("MAX(C1)", null);
				L_C1 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;

				// With no work rows the owner's SZAIRI1 values are reset, including C154 and C155,
				// and A_C155 is set to 1.
				if(WKYOIK1s_.Length == 0) {
					SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, WKYOIK1Row_.C1);
					SZAIRI1Row_.C151 = 0;
					SZAIRI1Row_.C152 = 0;
					SZAIRI1Row_.C153 = string.Empty;
					SZAIRI1Row_.C154 = string.Empty;
					SZAIRI1Row_.C155 = 0;
					SZAIRI1Row_.A_C155 = 1;
				} else  {
					for (int i = 0; i < WKYOIK1s_.Length; i++) {
						WZAKYO1Row_ = (DB.WZAKYO1Row)WKYOIK1s_[i];

						SZAKYO1Row_ = SZAKYO1DataTable_.NewSZAKYO1Row();
						SZAKYO1Row_.VIEWIDX = L_V5;
						SZAKYO1Row_.C1 = L_C1;
						SZAKYO1Row_.C2 = WKYOIK1Row_.C1;
						SZAKYO1Row_.C3 = WKYOIK1Row_.C2;
						SZAKYO1Row_.C4 = WKYOIK1Row_.C3;
						SZAKYO1Row_.C5 = L_Count;
						SZAKYO1Row_.C6 = WKYOIK1Row_.C101;
						SZAKYO1Row_.C101 = WZAKYO1Row_.C101;
						SZAKYO1Row_.C102 = WZAKYO1Row_.C102;
						SZAKYO1Row_.C111 = WZAKYO1Row_.C111;
						// Unlike pattern A, C112 and C113 are copied without checking whether C111
						// is empty.
						SZAKYO1Row_.C112 = WZAKYO1Row_.C112;
						SZAKYO1Row_.C113 = WZAKYO1Row_.C113;

						// The first line always gets A_C215 4. Later lines get 4 when C112 times
						// C113 is not 0 and 2 otherwise, so C112 3 with C113 0 gives 2.
						if(L_Count==1) {
							SZAKYO1Row_.A_C215 = 4;
						} else {
							if(SZAKYO1Row_.C112 * SZAKYO1Row_.C113 != 0) {
								SZAKYO1Row_.A_C215 = 4;
							} else {
								SZAKYO1Row_.A_C215 = 2;
							}
						}
						SZAKYO1DataTable_.AddSZAKYO1Row(SZAKYO1Row_);

						// SZAIRI1 is updated only from the first line: C151 to C153 are copied,
						// C155 is left alone, and an A_C155 of 3 is changed to 4.
						if (L_Count == 1) {
							SZAIRI1Row_ = CalculateCommon.IsSZAIRI1Row(D, WKYOIK1Row_.C1);
							SZAIRI1Row_.C151 = WZAKYO1Row_.C101;
							SZAIRI1Row_.C152 = WZAKYO1Row_.C102;
							SZAIRI1Row_.C153 = WZAKYO1Row_.C111;
							if(SZAIRI1Row_.A_C155==3) {
								SZAIRI1Row_.A_C155 = 4;
							}
						}

						L_V5 += 1;
						L_C1 += 1;
						L_Count += 1;
					}
				}
			} catch {}
			return;
		}
		#endregion

		#region 通知者関係
		/// <summary>
		/// For each WSELTB1 row, updates the lowest-C5 SZAKYO1 row whose C2 matches its C1 and
		/// whose C101 equals C101_, then recalculates that owner. SZASUM and S12000 are
		/// recalculated once after the loop. D.Modified is not touched here.
		/// </summary>
		public static void WSELTB1_TO_SZAKYO1_POST(Lambda.DataManager D, int C101_) {
			DataRow[] rows_ = null;
			DB.SZAKYO1Row SZAKYO1Row_ = null;
			bool OriginalInvokeEvent = D.InvokeEvent;

			try {
				D.InvokeEvent = false;
				foreach (DB.WSELTB1Row WSELTB1Row_ in ((DB)D.T).WSELTB1.Select()) {
					rows_ = ((DB)D.T).SZAKYO1.Select("C2=" + WSELTB1Row_.C1.ToString() + " AND C101=" + C101_.ToString(), "C5");

					if (rows_.Length != 0) {
						SZAKYO1Row_ = (DB.SZAKYO1Row)rows_[0];
						SZAKYO1Row_.BeginEdit();
						SZAKYO1Row_.C1200 = WSELTB1Row_.C2;
						// A WSELTB1 C2 of 0 clears both text columns; any other value copies them
						// from the WSELTB1 row.
						if (WSELTB1Row_.C2 == 0) {
							SZAKYO1Row_.C1201 = string.Empty;
							SZAKYO1Row_.C1202 = string.Empty;
						} else {
							SZAKYO1Row_.C1201 = WSELTB1Row_.C1201;
							SZAKYO1Row_.C1202 = WSELTB1Row_.C1202;
						}
						SZAKYO1Row_.EndEdit();
						// The owner's SZAIRI recalculation runs right after each edit, so it sees
						// the new C1200 value.
						CalculateMain.ExecuteSZAIRI(D, SZAKYO1Row_.C2);
					}
				}

				// The totals run after all owners are updated, and they run even when no SZAKYO1
				// row matched.
				CalculateMain.ExecuteSZASUM(D);
				CalculateMain.ExecuteS12000(D);

				return;
			} catch {
				return;
			} finally {
				D.InvokeEvent = OriginalInvokeEvent;
			}
		}
		#endregion

		#region 一時金支払い等の情報
		/// <summary>
		/// Copies A_C231 and C231 from each WZAKYO1 row with C1 equal to C1_ to the SZAKYO1 row
		/// that IsSZAKYO1Row finds for its C1 and C2. It neither suspends events nor clears the
		/// work table.
		/// </summary>
		public static void F11Jyoho_POST(Lambda.DataManager D, int C1_) {
			try {
				foreach (DB.WZAKYO1Row WZAKYO1Row_ in ((DB)D.T).WZAKYO1.Select("C1=" + C1_.ToString(), "C2")) {
					DB.SZAKYO1Row SZAKYO1Row1_ = CalculateCommon.IsSZAKYO1Row(D, WZAKYO1Row_.C1, WZAKYO1Row_.C2);
					SZAKYO1Row1_.A_C231 = WZAKYO1Row_.A_C231;
					SZAKYO1Row1_.C231 = WZAKYO1Row_.C231;
				}
			} catch {}
		}
		#endregion

		#region 第2表の①の明細総計欄(国税番号082)
		/// <summary>
		/// BoolType_ picks the action on S082A01 rows: 0 adds a row from the screen, 1 edits the
		/// row whose C21 equals C21_, 2 deletes it, and 3 and 4 swap the row at C20_ with the row
		/// above or below. Each add, edit or delete is copied to the attachment table named by C57.
		/// </summary>
		public static void S082A0_POST(Lambda.DataManager D, int BoolType_, int C21_, int C20_) {
			bool OriginalInvokeEvent = D.InvokeEvent;
			object pO1 = null;
			DataRow[] rows_ = null;
			DataRow[] rows0_ = null;
			DataRow[] rows1_ = null;
			DataRow[] rows2_ = null;
			DB.S082A01Row S082A01Row1_ = null;
			DB.S082A01Row S082A01Row2_ = null;

			int L_C11 = 0;
			string L_C57 = string.Empty;

			// Events are turned off before the try, and the finally restores them whichever case
			// runs.
			D.InvokeEvent = false;
			try {
				switch (BoolType_) {
					case 0: // 新規
						S082A01Row1_ = ((DB)D.T).S082A01.NewS082A01Row();
						pO1 = ((DB)D.T).S082A01.Compute("MAX(VIEWIDX)", null);
						// VIEWIDX and C21 both take max plus one: with C21 values 1, 2 and 5 the
						// new row gets 6, and after deleting 5 the next one gets 3.
						S082A01Row1_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
						S082A01Row1_.C10 = D["S082A0_T_1_1_9"].I;
						S082A01Row1_.C11 = D["S082A0_T_1_1_10"].I;
						S082A01Row1_.C12 = D["S082A0_T_1_1_11"].S;
						S082A01Row1_.C20 = D["S082A0_T_1_1_1"].I;
						pO1 = ((DB)D.T).S082A01.Compute("MAX(C21)", null);
						S082A01Row1_.C21 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
						S082A01Row1_.C22 = D["S082A0_T_1_1_2"].S;
						S082A01Row1_.C51 = D["S082A0_T_1_1_3"].S;
						S082A01Row1_.C52 = D["S082A0_T_1_1_4"].S;
						S082A01Row1_.C53 = D["S082A0_T_1_1_5"].S;
						S082A01Row1_.C54 = D["S082A0_T_1_1_6"].C;
						S082A01Row1_.C55 = D["S082A0_T_1_1_7"].C;
						S082A01Row1_.C56 = D["S082A0_T_1_1_8"].I;
						S082A01Row1_.C57 = D["S082A0_T_1_1_12"].S;
						S082A01Row1_.C58 = D["S082A0_T_1_1_13"].S;

						((DB)D.T).S082A01.AddS082A01Row(S082A01Row1_);

						// For a new row the old C11 is 0 and the old attachment name is empty, so
						// S082F_POST_MAKE finds or creates by the new C11 and removes nothing.
						S082F_POST(D, S082A01Row1_, S082A01Row1_.C10, 0, S082A01Row1_.C11, S082A01Row1_.C12, string.Empty, S082A01Row1_.C57, BoolType_);
						break;
					case 1: // 修正
						rows_ = ((DB)D.T).S082A01.Select("C21=" + C21_.ToString());
						if (rows_.Length != 0) {
							S082A01Row1_ = (DB.S082A01Row)rows_[0];
							S082A01Row1_.BeginEdit();
							// The old C11 and C57 are read before the overwrite so the attachment
							// step can find the row filed under the old values.
							L_C11 = S082A01Row1_.C11;
							L_C57 = S082A01Row1_.C57;
							S082A01Row1_.C22 = D["S082A0_T_1_1_2"].S;
							S082A01Row1_.C51 = D["S082A0_T_1_1_3"].S;
							S082A01Row1_.C52 = D["S082A0_T_1_1_4"].S;
							S082A01Row1_.C53 = D["S082A0_T_1_1_5"].S;
							S082A01Row1_.C54 = D["S082A0_T_1_1_6"].C;
							S082A01Row1_.C55 = D["S082A0_T_1_1_7"].C;
							S082A01Row1_.C56 = D["S082A0_T_1_1_8"].I;
							S082A01Row1_.C10 = D["S082A0_T_1_1_9"].I;
							S082A01Row1_.C11 = D["S082A0_T_1_1_10"].I;
							S082A01Row1_.C12 = D["S082A0_T_1_1_11"].S;
							S082A01Row1_.C57 = D["S082A0_T_1_1_12"].S;
							S082A01Row1_.C58 = D["S082A0_T_1_1_13"].S;
							S082A01Row1_.EndEdit();

							// After the attachment is synced, the matching S082003 row gets the
							// new C20, C21 and C22.
							S082F_POST(D, S082A01Row1_, S082A01Row1_.C10, L_C11, S082A01Row1_.C11, S082A01Row1_.C12, L_C57, S082A01Row1_.C57, BoolType_);
							S082003_POST(D, S082A01Row1_);
						}
						break;
					case 2: // 削除
						rows_ = ((DB)D.T).S082A01.Select("C21=" + C21_.ToString());
						// Deletion happens only when exactly one row has that C21; the attachment
						// row is removed before the main row, while its C11 and C57 can still be
						// read.
						if (rows_.Length == 1) {
							S082A01Row1_ = (DB.S082A01Row)rows_[0];
							S082F_POST(D, S082A01Row1_, S082A01Row1_.C10, S082A01Row1_.C11, 0, S082A01Row1_.C12, S082A01Row1_.C57, string.Empty, BoolType_);
							((DB)D.T).S082A01.RemoveS082A01Row(S082A01Row1_);
						}
						break;
					case 3: // 1行上へ
						// Moving up pairs the row at C20_ minus 1 with the row at C20_; if either
						// position does not hold exactly one row, nothing changes.
						rows0_ = ((DB)D.T).S082A01.Select("C20=" + (C20_ - 1).ToString());
						if (rows0_.Length == 1) {
							S082A01Row1_ = (DB.S082A01Row)rows0_[0];
						} else {
							S082A01Row1_ = null;
						}
						rows1_ = ((DB)D.T).S082A01.Select("C20=" + C20_.ToString());
						if (rows1_.Length == 1) {
							S082A01Row2_ = (DB.S082A01Row)rows1_[0];
						} else {
							S082A01Row2_ = null;
						}
						if (S082A01Row1_ != null & S082A01Row2_ != null) {
							S082F_POST(D, S082A01Row1_, S082A01Row2_);
						}
						break;
					case 4: // 1行下へ
						rows1_ = ((DB)D.T).S082A01.Select("C20=" + C20_.ToString());
						if (rows1_.Length == 1) {
							S082A01Row1_ = (DB.S082A01Row)rows1_[0];
						} else {
							S082A01Row1_ = null;
						}
						rows2_ = ((DB)D.T).S082A01.Select("C20=" + (C20_ + 1).ToString());
						if (rows2_.Length == 1) {
							S082A01Row2_ = (DB.S082A01Row)rows2_[0];
						} else {
							S082A01Row2_ = null;
						}
						if (S082A01Row1_ != null & S082A01Row2_ != null) {
							S082F_POST(D, S082A01Row1_, S082A01Row2_);
						}
						break;
				}
				return;
			} catch {
				return;
			} finally {
				D.InvokeEvent = OriginalInvokeEvent;
			}
		}

		#region 行の入れ替え
		/// <summary>
		/// 行の入れ替え
		/// </summary>
		/// <param name="D"></param>
		/// <param name="US082A01Row_"></param>
		/// <param name="DS082A01Row_"></param>
		private static void S082F_POST(Lambda.DataManager D, DB.S082A01Row US082A01Row_, DB.S082A01Row DS082A01Row_) {
			// Swaps C20 between the two S082A01 rows and copies the new values to every row in the
			// five dependent tables with the same C21. For example, C20 3 with C21 8 and C20 4
			// with C21 2 end with C21 8 rows at 4 and C21 2 rows at 3.
			DataRow[] rows_ = null;
			string[] Tables_ = { "S082003", "S082S02", "S082F11", "S082F21", "S082F31" };
			int U_C20 = 0;
			int D_C20 = 0;

			try {
				U_C20 = US082A01Row_.C20;
				D_C20 = DS082A01Row_.C20;
				US082A01Row_.C20 = D_C20;
				DS082A01Row_.C20 = U_C20;
				foreach (string Table_ in Tables_) {
					// Rows are found by C21, which the swap does not change, so the second pass
					// cannot pick up rows the first pass just renumbered.
					foreach (DataRow Row_ in D.T.Tables[Table_].Select("C21=" + US082A01Row_.C21.ToString())) {
						Row_["C20"] = D_C20;
					}
				}
				foreach (string Table_ in Tables_) {
					foreach (DataRow Row_ in D.T.Tables[Table_].Select("C21=" + DS082A01Row_.C21.ToString())) {
						Row_["C20"] = U_C20;
					}
				}
			} catch { }
		}
		#endregion

		#region 付表への反映
		/// <summary>
		/// Adding and editing go to S082F_POST_MAKE. Deleting removes the row with matching C21 and
		/// old C11 from the attachment table named by BeforeC57_, but only when exactly one such
		/// row exists; any other name removes nothing.
		/// </summary>
		private static void S082F_POST(Lambda.DataManager D, DB.S082A01Row S082A01Row_, int C10_, int BeforeC11_, int AfterC11_, string C12_, string BeforeC57_, string AfterC57_, int BoolType_) {
			DataRow[] rows_ = null;

			switch (BoolType_) {
				case 0: // 新規
				case 1: // 修正
					S082F_POST_MAKE(D, S082A01Row_, C10_, BeforeC11_, AfterC11_, C12_, BeforeC57_, AfterC57_);
					break;
				case 2: // 削除
					switch (BeforeC57_) {
						case "付表１":
							rows_ = ((DB)D.T).S082F11.Select("C21=" + S082A01Row_.C21.ToString() + " AND C11=" + BeforeC11_.ToString());
							if (rows_.Length == 1) {
								((DB)D.T).S082F11.Rows.Remove(rows_[0]);
							}
							break;
						case "付表２":
							rows_ = ((DB)D.T).S082F21.Select("C21=" + S082A01Row_.C21.ToString() + " AND C11=" + BeforeC11_.ToString());
							if (rows_.Length == 1) {
								((DB)D.T).S082F21.Rows.Remove(rows_[0]);
							}
							break;
						case "付表３":
							rows_ = ((DB)D.T).S082F31.Select("C21=" + S082A01Row_.C21.ToString() + " AND C11=" + BeforeC11_.ToString());
							if (rows_.Length == 1) {
								((DB)D.T).S082F31.Rows.Remove(rows_[0]);
							}
							break;
					}
					break;
			}
			return;
		}

		/// <summary>
		/// Finds or creates the attachment row in the table named by AfterC57_ and copies the main
		/// row into it, then removes the row from the old table when the name changed or the new
		/// name is empty. Moving from 付表１ to 付表２ with C11 4 to 6 creates a 付表２ row and removes the
		/// 付表１ row keyed by 4.
		/// </summary>
		private static void S082F_POST_MAKE(Lambda.DataManager D, DB.S082A01Row S082A01Row_, int C10_, int BeforeC11_, int AfterC11_, string C12_, string BeforeC57_, string AfterC57_) {
			bool L_Err = false;
			int L_C11 = 0;
			object pO1 = null;

			DB.S082F11Row S082F11Row_ = null;
			DB.S082F21Row S082F21Row_ = null;
			DB.S082F31Row S082F31Row_ = null;

			try {
				// The lookup key is the old C11 when there is one, so an edit that changes C11
				// finds the existing row and moves it to the new C11 below.
				if(BeforeC11_ != 0) {
					L_C11 = BeforeC11_;
				} else {
					L_C11 = AfterC11_;
				}

				switch(AfterC57_) {
					case "付表１":
						S082F11Row_ = CalculateCommon.IsS082F11Row(D, L_C11, S082A01Row_.C21);
						if (S082F11Row_ == null) {
							// A missing row is created with the next VIEWIDX and added before its
							// values are filled; later writes then go to the stored row.
							S082F11Row_ = ((DB)D.T).S082F11.NewS082F11Row();
							pO1 = ((DB)D.T).S082F11.Compute("MAX(VIEWIDX)", null);
							S082F11Row_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							((DB)D.T).S082F11.AddS082F11Row(S082F11Row_);			
						}
						S082F11Row_.C10 = C10_;
						// C11 takes the new value even though the row was found by L_C11.
						S082F11Row_.C11 = AfterC11_;
						S082F11Row_.C12 = C12_;
						S082F11Row_.C20 = S082A01Row_.C20;
						S082F11Row_.C21 = S082A01Row_.C21;
						S082F11Row_.C22 = S082A01Row_.C22;
						S082F11Row_.C51 = S082A01Row_.C51;
						S082F11Row_.C52 = S082A01Row_.C52;
						S082F11Row_.C53 = S082A01Row_.C53;
						S082F11Row_.C54 = S082A01Row_.C54;
						S082F11Row_.C55 = S082A01Row_.C55;
						S082F11Row_.C56 = S082A01Row_.C56;
						S082F11Row_.C58 = S082A01Row_.C58;
						break;
					case "付表２":
						S082F21Row_ = CalculateCommon.IsS082F21Row(D, L_C11, S082A01Row_.C21);
						if (S082F21Row_ == null) {
							S082F21Row_ = ((DB)D.T).S082F21.NewS082F21Row();
							pO1 = ((DB)D.T).S082F21.Compute("MAX(VIEWIDX)", null);
							S082F21Row_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							((DB)D.T).S082F21.AddS082F21Row(S082F21Row_);			
						}
						S082F21Row_.C10 = C10_;
						S082F21Row_.C11 = AfterC11_;
						S082F21Row_.C12 = C12_;
						S082F21Row_.C20 = S082A01Row_.C20;
						S082F21Row_.C21 = S082A01Row_.C21;
						S082F21Row_.C22 = S082A01Row_.C22;
						S082F21Row_.C51 = S082A01Row_.C51;
						S082F21Row_.C52 = S082A01Row_.C52;
						S082F21Row_.C53 = S082A01Row_.C53;
						S082F21Row_.C54 = S082A01Row_.C54;
						S082F21Row_.C55 = S082A01Row_.C55;
						S082F21Row_.C56 = S082A01Row_.C56;
						S082F21Row_.C58 = S082A01Row_.C58;
						break;
					case "付表３":
						S082F31Row_ = CalculateCommon.IsS082F31Row(D, L_C11, S082A01Row_.C21);
						if (S082F31Row_ == null) {
							S082F31Row_ = ((DB)D.T).S082F31.NewS082F31Row();
							pO1 = ((DB)D.T).S082F31.Compute("MAX(VIEWIDX)", null);
							S082F31Row_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							((DB)D.T).S082F31.AddS082F31Row(S082F31Row_);			
						}
						S082F31Row_.C10 = C10_;
						S082F31Row_.C11 = AfterC11_;
						S082F31Row_.C12 = C12_;
						S082F31Row_.C20 = S082A01Row_.C20;
						S082F31Row_.C21 = S082A01Row_.C21;
						S082F31Row_.C22 = S082A01Row_.C22;
						S082F31Row_.C51 = S082A01Row_.C51;
						S082F31Row_.C52 = S082A01Row_.C52;
						S082F31Row_.C53 = S082A01Row_.C53;
						S082F31Row_.C54 = S082A01Row_.C54;
						S082F31Row_.C55 = S082A01Row_.C55;
						S082F31Row_.C56 = S082A01Row_.C56;
						S082F31Row_.C58 = S082A01Row_.C58;
						break;
					case "":
						// An empty target name adds nothing and marks the old row for removal. A
						// name that matches no case also adds nothing, but L_Err stays false.
						L_Err = true;
						break;
				}

				// Removal uses the same L_C11 and C21 lookup. When the old and new names match and
				// the target is not empty, the row just updated stays.
				if((BeforeC57_ != string.Empty && BeforeC57_!=AfterC57_) | L_Err) {
					switch (BeforeC57_) {
						case "付表１":
							S082F11Row_ = CalculateCommon.IsS082F11Row(D, L_C11, S082A01Row_.C21);
							if (S082F11Row_ != null) {
								((DB)D.T).S082F11.RemoveS082F11Row(S082F11Row_);
							}
							break;
						case "付表２":
							S082F21Row_ = CalculateCommon.IsS082F21Row(D, L_C11, S082A01Row_.C21);
							if (S082F21Row_ != null) {
								((DB)D.T).S082F21.RemoveS082F21Row(S082F21Row_);
							}
							break;
						case "付表３":
							S082F31Row_ = CalculateCommon.IsS082F31Row(D, L_C11, S082A01Row_.C21);
							if (S082F31Row_ != null) {
								((DB)D.T).S082F31.RemoveS082F31Row(S082F31Row_);
							}
							break;
					}
				}
			} catch {}
			return;
		}
		#endregion

		/// <summary>
		/// Finds the S082001 row for the main row's C11, then the first S082003 row with that C1
		/// and the same C21, and copies C20, C21 and C22 into it; if no row matches, nothing
		/// changes.
		/// </summary>
		private static void S082003_POST(Lambda.DataManager D, DB.S082A01Row S082A01Row_) {
			DataRow[] rows_ = null;
			DB.S082001Row S082001Row1_ = null;
			DB.S082003Row S082003Row1_ = null;

			try {
				S082001Row1_ = CalculateCommon.IsS082001Row(D, S082A01Row_.C11);
				rows_ = ((DB)D.T).S082003.Select("C1=" + S082001Row1_.C1.ToString() + " AND C21=" + S082A01Row_.C21.ToString());
				if(rows_.Length!=0) {
					S082003Row1_ = (DB.S082003Row)rows_[0];
				}

				if(S082003Row1_ != null) {
					S082003Row1_.C20 = S082A01Row_.C20;
					S082003Row1_.C21 = S082A01Row_.C21;
					S082003Row1_.C22 = S082A01Row_.C22;
				}
			} catch { }
			return;
		}
		#endregion

		#region 債務の承継の明細(国税番号085)
		/// <summary>
		/// Same five actions as S082A0_POST but on S085A01, with a single attachment table S085F11
		/// that is always kept in step instead of being chosen by a form name. Deleting renumbers
		/// C20 so no gap is left.
		/// </summary>
		public static void S085A0_POST(Lambda.DataManager D, int BoolType_, int C21_, int C20_) {
			bool OriginalInvokeEvent = D.InvokeEvent;
			object pO1 = null;
			DataRow[] rows0_ = null;
			DataRow[] rows1_ = null;
			DataRow[] rows2_ = null;
			DB.S085A01Row S085A01Row1_ = null;
			DB.S085A01Row S085A01Row2_ = null;

			int L_C11 = 0;

			D.InvokeEvent = false;
			try {
				switch (BoolType_) {
					case 0: // 新規
						S085A01Row1_ = ((DB)D.T).S085A01.NewS085A01Row();
						pO1 = ((DB)D.T).S085A01.Compute("MAX(VIEWIDX)", null);
						S085A01Row1_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
						S085A01Row1_.C10 = D["S085A0_T_1_1_10"].I;
						S085A01Row1_.C11 = D["S085A0_T_1_1_11"].I;
						S085A01Row1_.C12 = D["S085A0_T_1_1_12"].S;
						S085A01Row1_.C20 = D["S085A0_T_1_1_20"].I;
						pO1 = ((DB)D.T).S085A01.Compute("MAX(C21)", null);
						S085A01Row1_.C21 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
						S085A01Row1_.C22 = D["S085A0_T_1_1_22"].S;
						S085A01Row1_.C51 = D["S085A0_T_1_1_51"].S;
						S085A01Row1_.C52 = D["S085A0_T_1_1_52"].S;
						S085A01Row1_.C23 = (byte)D["S085A0_T_1_1_23"].I;
						// The C24 label comes from the C23 choice: 1 gives 全て放棄, 2 gives 一部放棄, and
						// any other value, such as 0 or 3, gives 納税猶予.
						S085A01Row1_.C24 = (D["S085A0_T_1_1_23"].I == 1) ? "全て放棄" : (D["S085A0_T_1_1_23"].I == 2) ? "一部放棄" : "納税猶予";
						((DB)D.T).S085A01.AddS085A01Row(S085A01Row1_);

						S085F_POST_NEW(D, S085A01Row1_);
						break;
					case 1: // 修正
						// Editing and deleting find the row through IsS085A01Row by C21; editing
						// does not change C20 or C21.
						S085A01Row1_ = CalculateCommon.IsS085A01Row(D, C21_);
						if (S085A01Row1_ != null) {
							S085A01Row1_.BeginEdit();
							S085A01Row1_.C10 = D["S085A0_T_1_1_10"].I;
							// The old C11 is kept before the overwrite because S085F_POST_CHANGE
							// uses it to find the attachment row.
							L_C11 = S085A01Row1_.C11;
							S085A01Row1_.C11 = D["S085A0_T_1_1_11"].I;
							S085A01Row1_.C12 = D["S085A0_T_1_1_12"].S;
							S085A01Row1_.C22 = D["S085A0_T_1_1_22"].S;
							S085A01Row1_.C51 = D["S085A0_T_1_1_51"].S;
							S085A01Row1_.C52 = D["S085A0_T_1_1_52"].S;
							S085A01Row1_.C23 = (byte)D["S085A0_T_1_1_23"].I;
							S085A01Row1_.C24 = (D["S085A0_T_1_1_23"].I == 1) ? "全て放棄" : (D["S085A0_T_1_1_23"].I == 2) ? "一部放棄" : "納税猶予";
							S085A01Row1_.EndEdit();

							S085F_POST_CHANGE(D, S085A01Row1_, L_C11);
						}
						break;
					case 2: // 削除
						S085A01Row1_ = CalculateCommon.IsS085A01Row(D, C21_);
						if (S085A01Row1_ != null) {
							// The attachment row is removed first, keyed by the row's current C11
							// and C21, and then the main row is removed.
							S085F_POST_DELETE(D, S085A01Row1_);
							((DB)D.T).S085A01.RemoveS085A01Row(S085A01Row1_);

							// Renumbering after removal closes the gap: C20 values 1, 2 and 3 with
							// 2 deleted become 1 and 2, and dependent rows follow.
							S085F_POST(D);
						}
						break;
					case 3: // 1行上へ
						rows0_ = ((DB)D.T).S085A01.Select("C20=" + (C20_ - 1).ToString());
						if (rows0_.Length == 1) {
							S085A01Row1_ = (DB.S085A01Row)rows0_[0];
						} else {
							S085A01Row1_ = null;
						}
						rows1_ = ((DB)D.T).S085A01.Select("C20=" + C20_.ToString());
						if (rows1_.Length == 1) {
							S085A01Row2_ = (DB.S085A01Row)rows1_[0];
						} else {
							S085A01Row2_ = null;
						}
						if (S085A01Row1_ != null & S085A01Row2_ != null) {
							S085F_POST(D, S085A01Row1_, S085A01Row2_);
						}
						break;
					case 4: // 1行下へ
						rows1_ = ((DB)D.T).S085A01.Select("C20=" + C20_.ToString());
						if (rows1_.Length == 1) {
							S085A01Row1_ = (DB.S085A01Row)rows1_[0];
						} else {
							S085A01Row1_ = null;
						}
						rows2_ = ((DB)D.T).S085A01.Select("C20=" + (C20_ + 1).ToString());
						if (rows2_.Length == 1) {
							S085A01Row2_ = (DB.S085A01Row)rows2_[0];
						} else {
							S085A01Row2_ = null;
						}
						if (S085A01Row1_ != null & S085A01Row2_ != null) {
							S085F_POST(D, S085A01Row1_, S085A01Row2_);
						}
						break;
				}
				return;
			} catch {
				return;
			} finally {
				D.InvokeEvent = OriginalInvokeEvent;
			}
		}

		#region 明細行・付表１０の入換え部分
		/// <summary>
		/// 明細行・付表１０の入換え部分
		/// </summary>
		/// <param name="D"></param>
		private static void S085F_POST(Lambda.DataManager D) {
			// Walks S085A01 in C20 order and assigns 1, 2, 3 and so on, then writes each new value
			// to the rows in S085003, S085S02 and S085F11 with the same C21.
			DB.S085A01Row S085A01Row_ = null;

			DataRow[] rows_ = null;
			DataRow[] rows0_ = null;
			DataRow[] rows1_ = null;

			int L_C20 = 1;

			string[] L_Tables = { "S085003", "S085S02", "S085F11" };

			try {
				foreach (DataRow Row_1_ in ((DB)D.T).S085A01.Select(string.Empty, "C20")) {
					S085A01Row_ = (DB.S085A01Row)Row_1_;

					S085A01Row_.C20 = L_C20;

					foreach (string Table_ in L_Tables) {
						foreach (DataRow Row_2_ in D.T.Tables[Table_].Select("C21=" + S085A01Row_.C21.ToString())) {
							Row_2_["C20"] = L_C20;
						}
					}

					L_C20 += 1;
				}
			} catch {}
			return;
		}
		#endregion

		#region 明細行の上下を入換える処理
		/// <summary>
		/// 明細行の上下を入換える処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="US085A01Row_"></param>
		/// <param name="DS085A01Row_"></param>
		private static void S085F_POST(Lambda.DataManager D, DB.S085A01Row US085A01Row_, DB.S085A01Row DS085A01Row_) {
			// Same swap as the S082 version, limited to three dependent tables: the C20 values are
			// swapped and copied to rows found by the unchanged C21.
			DataRow[] rows_ = null;
			string[] Tables_ = { "S085003", "S085S02", "S085F11" };
			int U_C20 = 0;
			int D_C20 = 0;

			try {
				U_C20 = US085A01Row_.C20;
				D_C20 = DS085A01Row_.C20;
				US085A01Row_.C20 = D_C20;
				DS085A01Row_.C20 = U_C20;
				foreach (string Table_ in Tables_) {
					foreach (DataRow Row_ in D.T.Tables[Table_].Select("C21=" + US085A01Row_.C21.ToString())) {
						Row_["C20"] = D_C20;
					}
				}
				foreach (string Table_ in Tables_) {
					foreach (DataRow Row_ in D.T.Tables[Table_].Select("C21=" + DS085A01Row_.C21.ToString())) {
						Row_["C20"] = U_C20;
					}
				}
			} catch { }
		}
		#endregion

		#region 付表１０への反映(新規登録部分)
		/// <summary>
		/// 付表１０への反映(新規登録部分)
		/// </summary>
		/// <param name="D"></param>
		/// <param name="S085A01Row_"></param>
		private static void S085F_POST_NEW(Lambda.DataManager D, DB.S085A01Row S085A01Row_) {
			// Adds one S085F11 row mirroring the new S085A01 row, with VIEWIDX set to max plus
			// one. An empty filter string in Compute counts all rows, as null does.
			object pO1 = null;
			DB.S085F11Row S085F11Row_ = null;

			try {
				S085F11Row_ = ((DB)D.T).S085F11.NewS085F11Row();
				pO1 = ((DB)D.T).S085F11.Compute("MAX(VIEWIDX)", string.Empty);
				S085F11Row_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
				S085F11Row_.C10 = S085A01Row_.C10;
				S085F11Row_.C11 = S085A01Row_.C11;
				S085F11Row_.C12 = S085A01Row_.C12;
				S085F11Row_.C20 = S085A01Row_.C20;
				S085F11Row_.C21 = S085A01Row_.C21;
				S085F11Row_.C22 = S085A01Row_.C22;
				S085F11Row_.C23 = S085A01Row_.C23;

				((DB)D.T).S085F11.AddS085F11Row(S085F11Row_);
			} catch { }
		}
		#endregion

		#region 付表１０への反映(修正時の部分)
		/// <summary>
		/// 付表１０への反映(修正時の部分)
		/// </summary>
		/// <param name="D"></param>
		/// <param name="S085A01Row_"></param>
		/// <param name="BeforC11_"></param>
		private static void S085F_POST_CHANGE(Lambda.DataManager D, DB.S085A01Row S085A01Row_, int BeforC11_) {
			// Looks up the attachment row by the old C11 and the C21 and copies the edited columns
			// into it. C20 is left as is, and a missing row is not created.
			DB.S085F11Row S085F11Row_ = null;

			try {
				S085F11Row_ = CalculateCommon.IsS085F11Row(D, BeforC11_, S085A01Row_.C21);
				if (S085F11Row_ != null) {
					S085F11Row_.BeginEdit();
					S085F11Row_.C10 = S085A01Row_.C10;
					S085F11Row_.C11 = S085A01Row_.C11;
					S085F11Row_.C12 = S085A01Row_.C12;
					S085F11Row_.C22 = S085A01Row_.C22;
					S085F11Row_.C23 = S085A01Row_.C23;
					S085F11Row_.EndEdit();
				}
			} catch { }
		}
		#endregion

		#region 付表１０への反映(削除時部分)
		/// <summary>
		/// 付表１０への反映(削除時部分)
		/// </summary>
		/// <param name="D"></param>
		/// <param name="S085A01Row_"></param>
		private static void S085F_POST_DELETE(Lambda.DataManager D, DB.S085A01Row S085A01Row_) {
			// Removes the S085F11 row keyed by the main row's current C11 and C21; nothing happens
			// when none is found.
			DataRow[] rows_ = null;
			string L_Where = string.Empty;
			DB.S085F11Row S085F11Row_ = null;

			try {
				S085F11Row_ = CalculateCommon.IsS085F11Row(D, S085A01Row_.C11, S085A01Row_.C21);
				if(S085F11Row_ != null) {
					((DB)D.T).S085F11.RemoveS085F11Row(S085F11Row_);
				}
			} catch {}
		}
		#endregion
		#endregion

		#region 第2表の①の明細総計欄(国税番号0822)
		/// <summary>
		/// Mirror of S082A0_POST for S0822A1 and its own screen fields, with the attachment tables
		/// S082211 for 付表１ and S082221 for 付表２. Any other C57 value reaches no attachment table.
		/// </summary>
		public static void S0822A_POST(Lambda.DataManager D, int BoolType_, int C21_, int C20_) {
			bool OriginalInvokeEvent = D.InvokeEvent;
			object pO1 = null;
			DataRow[] rows_ = null;
			DataRow[] rows0_ = null;
			DataRow[] rows1_ = null;
			DataRow[] rows2_ = null;
			DB.S0822A1Row S0822A1Row1_ = null;
			DB.S0822A1Row S0822A1Row2_ = null;

			int L_C11 = 0;
			string L_C57 = string.Empty;

			D.InvokeEvent = false;
			try {
				switch (BoolType_) {
					case 0: // 新規
						S0822A1Row1_ = ((DB)D.T).S0822A1.NewS0822A1Row();
						pO1 = ((DB)D.T).S0822A1.Compute("MAX(VIEWIDX)", null);
						S0822A1Row1_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
						S0822A1Row1_.C10 = D["S0822A_T_1_1_9"].I;
						S0822A1Row1_.C11 = D["S0822A_T_1_1_10"].I;
						S0822A1Row1_.C12 = D["S0822A_T_1_1_11"].S;
						S0822A1Row1_.C20 = D["S0822A_T_1_1_1"].I;
						pO1 = ((DB)D.T).S0822A1.Compute("MAX(C21)", null);
						S0822A1Row1_.C21 = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
						S0822A1Row1_.C22 = D["S0822A_T_1_1_2"].S;
						S0822A1Row1_.C51 = D["S0822A_T_1_1_3"].S;
						S0822A1Row1_.C52 = D["S0822A_T_1_1_4"].S;
						S0822A1Row1_.C53 = D["S0822A_T_1_1_5"].S;
						S0822A1Row1_.C54 = D["S0822A_T_1_1_6"].C;
						S0822A1Row1_.C55 = D["S0822A_T_1_1_7"].C;
						S0822A1Row1_.C56 = D["S0822A_T_1_1_8"].I;
						S0822A1Row1_.C57 = D["S0822A_T_1_1_12"].S;
						S0822A1Row1_.C58 = D["S0822A_T_1_1_13"].S;

						((DB)D.T).S0822A1.AddS0822A1Row(S0822A1Row1_);

						// As in S082A0_POST, a new row passes an old C11 of 0 and an empty old
						// name, so nothing is removed.
						S0822_POST(D, S0822A1Row1_, S0822A1Row1_.C10, 0, S0822A1Row1_.C11, S0822A1Row1_.C12, string.Empty, S0822A1Row1_.C57, BoolType_);
						break;
					case 1: // 修正
						rows_ = ((DB)D.T).S0822A1.Select("C21=" + C21_.ToString());
						if (rows_.Length != 0) {
							S0822A1Row1_ = (DB.S0822A1Row)rows_[0];
							S0822A1Row1_.BeginEdit();
							// The old C11 and C57 are captured before the screen values replace
							// them, so the old attachment row can still be found.
							L_C11 = S0822A1Row1_.C11;
							L_C57 = S0822A1Row1_.C57;
							S0822A1Row1_.C22 = D["S0822A_T_1_1_2"].S;
							S0822A1Row1_.C51 = D["S0822A_T_1_1_3"].S;
							S0822A1Row1_.C52 = D["S0822A_T_1_1_4"].S;
							S0822A1Row1_.C53 = D["S0822A_T_1_1_5"].S;
							S0822A1Row1_.C54 = D["S0822A_T_1_1_6"].C;
							S0822A1Row1_.C55 = D["S0822A_T_1_1_7"].C;
							S0822A1Row1_.C56 = D["S0822A_T_1_1_8"].I;
							S0822A1Row1_.C10 = D["S0822A_T_1_1_9"].I;
							S0822A1Row1_.C11 = D["S0822A_T_1_1_10"].I;
							S0822A1Row1_.C12 = D["S0822A_T_1_1_11"].S;
							S0822A1Row1_.C57 = D["S0822A_T_1_1_12"].S;
							S0822A1Row1_.C58 = D["S0822A_T_1_1_13"].S;
							S0822A1Row1_.EndEdit();

							S0822_POST(D, S0822A1Row1_, S0822A1Row1_.C10, L_C11, S0822A1Row1_.C11, S0822A1Row1_.C12, L_C57, S0822A1Row1_.C57, BoolType_);
							S082203_POST(D, S0822A1Row1_);
						}
						break;
					case 2: // 削除
						rows_ = ((DB)D.T).S0822A1.Select("C21=" + C21_.ToString());
						// Deletion needs exactly one row with that C21, and its attachment is
						// removed while the old values can still be read.
						if (rows_.Length == 1) {
							S0822A1Row1_ = (DB.S0822A1Row)rows_[0];
							S0822_POST(D, S0822A1Row1_, S0822A1Row1_.C10, S0822A1Row1_.C11, 0, S0822A1Row1_.C12, S0822A1Row1_.C57, string.Empty, BoolType_);
							((DB)D.T).S0822A1.RemoveS0822A1Row(S0822A1Row1_);
						}
						break;
					case 3: // 1行上へ
						rows0_ = ((DB)D.T).S0822A1.Select("C20=" + (C20_ - 1).ToString());
						if (rows0_.Length == 1) {
							S0822A1Row1_ = (DB.S0822A1Row)rows0_[0];
						} else {
							S0822A1Row1_ = null;
						}
						rows1_ = ((DB)D.T).S0822A1.Select("C20=" + C20_.ToString());
						if (rows1_.Length == 1) {
							S0822A1Row2_ = (DB.S0822A1Row)rows1_[0];
						} else {
							S0822A1Row2_ = null;
						}
						if (S0822A1Row1_ != null & S0822A1Row2_ != null) {
							S0822_POST(D, S0822A1Row1_, S0822A1Row2_);
						}
						break;
					case 4: // 1行下へ
						rows1_ = ((DB)D.T).S0822A1.Select("C20=" + C20_.ToString());
						if (rows1_.Length == 1) {
							S0822A1Row1_ = (DB.S0822A1Row)rows1_[0];
						} else {
							S0822A1Row1_ = null;
						}
						rows2_ = ((DB)D.T).S0822A1.Select("C20=" + (C20_ + 1).ToString());
						if (rows2_.Length == 1) {
							S0822A1Row2_ = (DB.S0822A1Row)rows2_[0];
						} else {
							S0822A1Row2_ = null;
						}
						if (S0822A1Row1_ != null & S0822A1Row2_ != null) {
							S0822_POST(D, S0822A1Row1_, S0822A1Row2_);
						}
						break;
				}
				return;
			} catch {
				return;
			} finally {
				D.InvokeEvent = OriginalInvokeEvent;
			}
		}

		#region 行の入れ替え
		/// <summary>
		/// 行の入れ替え
		/// </summary>
		/// <param name="D"></param>
		/// <param name="US0822A1Row_"></param>
		/// <param name="DS0822A1Row_"></param>
		private static void S0822_POST(Lambda.DataManager D, DB.S0822A1Row US0822A1Row_, DB.S0822A1Row DS0822A1Row_) {
			// Swaps C20 between the two rows and copies the values to matching C21 rows in the
			// four dependent tables S082203, S0822S2, S082211 and S082221.
			DataRow[] rows_ = null;
			string[] Tables_ = { "S082203", "S0822S2", "S082211", "S082221" };
			int U_C20 = 0;
			int D_C20 = 0;

			try {
				U_C20 = US0822A1Row_.C20;
				D_C20 = DS0822A1Row_.C20;
				US0822A1Row_.C20 = D_C20;
				DS0822A1Row_.C20 = U_C20;
				foreach (string Table_ in Tables_) {
					foreach (DataRow Row_ in D.T.Tables[Table_].Select("C21=" + US0822A1Row_.C21.ToString())) {
						Row_["C20"] = D_C20;
					}
				}
				foreach (string Table_ in Tables_) {
					foreach (DataRow Row_ in D.T.Tables[Table_].Select("C21=" + DS0822A1Row_.C21.ToString())) {
						Row_["C20"] = U_C20;
					}
				}
			} catch { }
		}
		#endregion

		#region 付表への反映
		/// <summary>
		/// Deleting removes the single attachment row matching C21 and old C11, and only from 付表１
		/// or 付表２; other names remove nothing.
		/// </summary>
		private static void S0822_POST(Lambda.DataManager D, DB.S0822A1Row S0822A1Row_, int C10_, int BeforeC11_, int AfterC11_, string C12_, string BeforeC57_, string AfterC57_, int BoolType_) {
			DataRow[] rows_ = null;

			switch (BoolType_) {
				case 0: // 新規
				case 1: // 修正
					S0822_POST_MAKE(D, S0822A1Row_, C10_, BeforeC11_, AfterC11_, C12_, BeforeC57_, AfterC57_);
					break;
				case 2: // 削除
					switch (BeforeC57_) {
						case "付表１":
							rows_ = ((DB)D.T).S082211.Select("C21=" + S0822A1Row_.C21.ToString() + " AND C11=" + BeforeC11_.ToString());
							if (rows_.Length == 1) {
								((DB)D.T).S082211.Rows.Remove(rows_[0]);
							}
							break;
						case "付表２":
							rows_ = ((DB)D.T).S082221.Select("C21=" + S0822A1Row_.C21.ToString() + " AND C11=" + BeforeC11_.ToString());
							if (rows_.Length == 1) {
								((DB)D.T).S082221.Rows.Remove(rows_[0]);
							}
							break;
					}
					break;
			}
			return;
		}

		/// <summary>
		/// Same find, create or move logic as S082F_POST_MAKE across two tables. The lookup uses
		/// the old C11 when it is nonzero, and an empty new name triggers removal from the old
		/// table.
		/// </summary>
		private static void S0822_POST_MAKE(Lambda.DataManager D, DB.S0822A1Row S0822A1Row_, int C10_, int BeforeC11_, int AfterC11_, string C12_, string BeforeC57_, string AfterC57_) {
			bool L_Err = false;
			int L_C11 = 0;
			object pO1 = null;

			DB.S082211Row S082211Row_ = null;
			DB.S082221Row S082221Row_ = null;

			try {
				if(BeforeC11_ != 0) {
					L_C11 = BeforeC11_;
				} else {
					L_C11 = AfterC11_;
				}

				switch(AfterC57_) {
					case "付表１":
						S082211Row_ = CalculateCommon.IsS082211Row(D, L_C11, S0822A1Row_.C21);
						if (S082211Row_ == null) {
							S082211Row_ = ((DB)D.T).S082211.NewS082211Row();
							pO1 = ((DB)D.T).S082211.Compute("MAX(VIEWIDX)", null);
							S082211Row_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							// C131 is set to 1 only when the row is created, so updates to an
							// existing row keep its C131.
							S082211Row_.C131 = 1;
							((DB)D.T).S082211.AddS082211Row(S082211Row_);			
						}
						S082211Row_.C10 = C10_;
						S082211Row_.C11 = AfterC11_;
						S082211Row_.C12 = C12_;
						S082211Row_.C20 = S0822A1Row_.C20;
						S082211Row_.C21 = S0822A1Row_.C21;
						S082211Row_.C22 = S0822A1Row_.C22;
						S082211Row_.C51 = S0822A1Row_.C51;
						S082211Row_.C52 = S0822A1Row_.C52;
						S082211Row_.C53 = S0822A1Row_.C53;
						S082211Row_.C54 = S0822A1Row_.C54;
						S082211Row_.C55 = S0822A1Row_.C55;
						S082211Row_.C56 = S0822A1Row_.C56;
						S082211Row_.C58 = S0822A1Row_.C58;
						break;
					case "付表２":
						S082221Row_ = CalculateCommon.IsS082221Row(D, L_C11, S0822A1Row_.C21);
						if (S082221Row_ == null) {
							S082221Row_ = ((DB)D.T).S082221.NewS082221Row();
							pO1 = ((DB)D.T).S082221.Compute("MAX(VIEWIDX)", null);
							S082221Row_.VIEWIDX = (pO1 is System.DBNull) ? 1 : (int)pO1 + 1;
							S082221Row_.C131 = 1;
							((DB)D.T).S082221.AddS082221Row(S082221Row_);			
						}
						S082221Row_.C10 = C10_;
						S082221Row_.C11 = AfterC11_;
						S082221Row_.C12 = C12_;
						S082221Row_.C20 = S0822A1Row_.C20;
						S082221Row_.C21 = S0822A1Row_.C21;
						S082221Row_.C22 = S0822A1Row_.C22;
						S082221Row_.C51 = S0822A1Row_.C51;
						S082221Row_.C52 = S0822A1Row_.C52;
						S082221Row_.C53 = S0822A1Row_.C53;
						S082221Row_.C54 = S0822A1Row_.C54;
						S082221Row_.C55 = S0822A1Row_.C55;
						S082221Row_.C56 = S0822A1Row_.C56;
						S082221Row_.C58 = S0822A1Row_.C58;
						break;
					case "":
						L_Err = true;
						break;
				}

				// Removal from the old table happens only when the name changed or the new name is
				// empty; a 付表２ to 付表２ edit updates in place.
				if((BeforeC57_ != string.Empty && BeforeC57_!=AfterC57_) | L_Err) {
					switch (BeforeC57_) {
						case "付表１":
							S082211Row_ = CalculateCommon.IsS082211Row(D, L_C11, S0822A1Row_.C21);
							if (S082211Row_ != null) {
								((DB)D.T).S082211.RemoveS082211Row(S082211Row_);
							}
							break;
						case "付表２":
							S082221Row_ = CalculateCommon.IsS082221Row(D, L_C11, S0822A1Row_.C21);
							if (S082221Row_ != null) {
								((DB)D.T).S082221.RemoveS082221Row(S082221Row_);
							}
							break;
					}
				}
			} catch {}
			return;
		}
		#endregion

		/// <summary>
		/// Finds the S082201 row for the main row's C11, then the first S082203 row with its C1 and
		/// the same C21, and copies C20, C21 and C22 into it.
		/// </summary>
		private static void S082203_POST(Lambda.DataManager D, DB.S0822A1Row S0822A1Row_) {
			DataRow[] rows_ = null;
			DB.S082201Row S082201Row1_ = null;
			DB.S082203Row S082203Row1_ = null;

			try {
				S082201Row1_ = CalculateCommon.IsS082201Row(D, S0822A1Row_.C11);
				rows_ = ((DB)D.T).S082203.Select("C1=" + S082201Row1_.C1.ToString() + " AND C21=" + S0822A1Row_.C21.ToString());
				if(rows_.Length!=0) {
					S082203Row1_ = (DB.S082203Row)rows_[0];
				}

				if(S082203Row1_ != null) {
					S082203Row1_.C20 = S0822A1Row_.C20;
					S082203Row1_.C21 = S0822A1Row_.C21;
					S082203Row1_.C22 = S0822A1Row_.C22;
				}
			} catch { }
			return;
		}
		#endregion
	}
}
