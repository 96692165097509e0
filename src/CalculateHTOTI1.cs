/*
 * Recomputes the derived columns of every HTOTI11 row in the DB dataset held by the DataManager,
 * plus one combined value in the matching HTOTIK1 row. Calculate walks the rows in VIEWIDX order
 * and hands each to RowCalculate, which works through the row top to bottom inside one
 * BeginEdit/EndEdit pair: road-price stages, adjustment rates, unit values, display texts and
 * finally the KZYUZO1 lookups, with each stage reading results written earlier, so statement order
 * carries meaning. Most computed columns have an A_ companion code; a value whose code is 3 is
 * kept as stored, otherwise the code is set (mostly to 4) and the value recalculated, while codes
 * 1 and 5 mostly go with cleared values and 2 leaves the value as entered. The F1 flag, true when
 * C331 or C341 is zero, clears most of the road-price and rate sections. Calculate_Mochiibun,
 * helped by KetaHosei and ExFlor, merges two text fractions into the C9171/C9172 numerator and
 * denominator, shortening them when they exceed ten digits.
 */
using System;
using System.Data;

namespace Hand.Fendevio.Sozok37 {

	/// <summary>
	/// Holds no fields: every input and result lives in the DB dataset reached through the
	/// DataManager passed to each call, so one instance can serve any number of calculations.
	/// </summary>
	public class CalculateHTOTI1 : Hand.Fendevio.Lambda.ICalculate {

		#region ICalculate メンバ

		/// <summary>
		/// Returns the fixed key "HTOTI1"; the HTOTI11 and HTOTIK1 tables used below carry the same
		/// prefix.
		/// </summary>
		public string FormName {
			get {
				return "HTOTI1";
			}
		}

		/// <summary>
		/// Recomputes the whole table: each HTOTI11 row is handed to RowCalculate once, and a table
		/// with no rows leaves everything unchanged.
		/// </summary>
		public void Calculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_) {
			try {

				// An empty filter selects every row and the sort string orders them by VIEWIDX
				// ascending, so rows are processed in display order; Select returns an array,
				// which the loop walks while RowCalculate edits the rows.
				foreach (DB.HTOTI11Row r in (D.T as DB).HTOTI11.Select(string.Empty, "VIEWIDX")) {
					this.RowCalculate(D, eventArgs_, r);
				}
				
			}
			catch (Exception ex) {
				// Rethrows whatever RowCalculate raised; rows handled before the failing one keep
				// their new values because their edits were already ended.
				throw ex;
			}

		}

		/// <summary>
		/// Updates one HTOTI11 row in place from its own input columns plus lookups in HTOTIK1 and
		/// KZYUZO1. Sections run strictly top to bottom because later ones read results written
		/// earlier in the same call, for example C119 reads C103 and C232 reads almost every stage
		/// amount. A value kept with code 3 is not recalculated, and it still flows into every
		/// later stage that reads it.
		/// </summary>
		public void RowCalculate(Hand.Fendevio.Lambda.DataManager D, EventArgs eventArgs_, DB.HTOTI11Row HTOTI11Row_) {
			DB.HTOTIK1Row HTOTIK1Row_;
			DataRow[] dr;
			// Holds the product of the parsed C472 and C473 texts; non-zero means an area ratio
			// was entered and is used for C471 below.
			decimal tukawake_ = decimal.Zero;
			// Becomes true only when KZYUZO1 has at least one row with C91=1; it gates the C10000
			// and C10200 choices near the end.
			bool f_ShoMenchoOK_ = true;

			try {
				// Finds HTOTIK1 rows with C3=1 and the same C1 as this row; the filter is built by
				// concatenating C1's text, and only the first match is updated.
				dr = (D.T as DB).HTOTIK1.Select("C3=1 AND C1=" + HTOTI11Row_.C1.ToString());
				if (dr.Length != 0) {
					HTOTIK1Row_ = dr[0] as DB.HTOTIK1Row;
					HTOTIK1Row_.BeginEdit();
					// The same four columns are later copied into C9128, C9129, C9116 and C9117,
					// which also take string.Empty, so + here joins their texts rather than adding
					// numbers.
					HTOTIK1Row_.C4 = HTOTI11Row_.C55 + HTOTI11Row_.C56 + HTOTI11Row_.C15 + HTOTI11Row_.C16;
					HTOTIK1Row_.EndEdit();
				}
				// From here until EndEdit the row stays in edit mode. The flags set next classify
				// which of C32, C33 and C34 are non-zero: F12 only C34, F11 only C32 or only C33,
				// F13 C32 and C33, F14 C34 with exactly one of C32 and C33, F15 all three; at most
				// one is true, and all are false when all three are zero.
				HTOTI11Row_.BeginEdit();

				#region 画面表示管理項目

				#region 路線価算出不可該当判定

				// 路線価算出不可該当判定
				HTOTI11Row_.F1 = !(HTOTI11Row_.C331 != 0 && HTOTI11Row_.C341 != 0);

				// 近傍地域該当判定
				HTOTI11Row_.F11 = (HTOTI11Row_.C32 != 0 && HTOTI11Row_.C33 == 0 && HTOTI11Row_.C34 == 0) || (HTOTI11Row_.C32 == 0 && HTOTI11Row_.C33 != 0 && HTOTI11Row_.C34 == 0);

				// 裏面路線該当判定
				HTOTI11Row_.F12 = (HTOTI11Row_.C32 == 0 && HTOTI11Row_.C33 == 0 && HTOTI11Row_.C34 != 0);

				// 共通利用路線該当判定１
				HTOTI11Row_.F13 = (HTOTI11Row_.C32 != 0 && HTOTI11Row_.C33 != 0 && HTOTI11Row_.C34 == 0);

				// 共通利用路線該当判定２
				HTOTI11Row_.F14 = (HTOTI11Row_.C32 != 0 && HTOTI11Row_.C33 == 0 && HTOTI11Row_.C34 != 0) || (HTOTI11Row_.C32 == 0 && HTOTI11Row_.C33 != 0 && HTOTI11Row_.C34 != 0);

				// 共通利用路線該当判定３(背後路線判定)
				HTOTI11Row_.F15 = (HTOTI11Row_.C32 != 0 && HTOTI11Row_.C33 != 0 && HTOTI11Row_.C34 != 0);

				#endregion
				// 路線価と記号
				HTOTI11Row_.C9 = HTOTI11Row_.C13 == 0 ? string.Empty : Hand.Fendevio.Lambda.Utility.GengoString(5);

				#endregion

				#region 正面路線価

				#region 正面路線価の算出

				#region ブロック「一路線」

				// 奥行価格補正率
				if (HTOTI11Row_.F1) {
					// F1, set above, is true when either C331 or C341 is zero; in that case this
					// and most later sections clear their values and set the A_ codes to 1.
					HTOTI11Row_.A_C101 = 1;
					HTOTI11Row_.A_C102 = 1;
					HTOTI11Row_.A_C103 = 1;
					HTOTI11Row_.C101 = decimal.Zero;
					HTOTI11Row_.C102 = decimal.Zero;
					HTOTI11Row_.C103 = decimal.Zero;
				} else {
					// Code 3 means the stored value is kept; any other code is replaced by 4 and
					// the value recomputed. C101 simply takes C31.
					if (HTOTI11Row_.A_C101 != 3) {
						HTOTI11Row_.A_C101 = 4;
						HTOTI11Row_.C101 = HTOTI11Row_.C31;
					}

					if (HTOTI11Row_.A_C102 != 3) {
						HTOTI11Row_.A_C102 = 4;
						// C102 comes from 奥行価格補正率 given C39 and C36; the same helper is reused
						// below with other columns in place of C36.
						HTOTI11Row_.C102 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C36);
					}

					if (HTOTI11Row_.A_C103 != 3) {
						HTOTI11Row_.A_C103 = 4;
						// C103 multiplies C101 and C102, kept values included, and rounds down
						// with digit argument 0; for example 200000 and 0.97 give 194000.
						HTOTI11Row_.C103 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C101 * HTOTI11Row_.C102, 0);
					}

				}
				#endregion

				#region ブロック「二路線」と「三路線」

				// 基本となる路線価
				if (HTOTI11Row_.F1) {
					// In the F1 case C117 and C118 are zeroed, which also makes the later
					// C117*C118 tests fall to zero.
					HTOTI11Row_.A_C117 = 1;
					HTOTI11Row_.A_C118 = 1;
					HTOTI11Row_.C114 = decimal.Zero;
					HTOTI11Row_.C117 = decimal.Zero;
					HTOTI11Row_.C118 = decimal.Zero;
				} else {
					// Because F11 and F14 each have exactly one of C32 and C33 non-zero, the sum
					// selects that one: C32=0, C33=150000, C34=120000 (F14) gives C114=150000. F12
					// takes C34, F13 and F15 take C32, and no flag set gives 0.
					if (HTOTI11Row_.F11 || HTOTI11Row_.F14) {
						HTOTI11Row_.C114 = HTOTI11Row_.C32 + HTOTI11Row_.C33;
					} else if (HTOTI11Row_.F12) {
						HTOTI11Row_.C114 = HTOTI11Row_.C34;
					} else if (HTOTI11Row_.F13 || HTOTI11Row_.F15) {
						HTOTI11Row_.C114 = HTOTI11Row_.C32;
					} else {
						HTOTI11Row_.C114 = 0;
					}
					// Code 2 here sets no value: C117 and C118 keep what is stored.
					HTOTI11Row_.A_C117 = 2;
					HTOTI11Row_.A_C118 = 2;
				}

				// 側方の路線価の名称
				if (HTOTI11Row_.C114 != decimal.Zero) {
					if (HTOTI11Row_.F12) {
						HTOTI11Row_.C112 = "裏面路線価";
						// For F12 C111 is cleared and locked with code 5, so the rate branch below
						// depends only on the 裏面路線価 label.
						HTOTI11Row_.A_C111 = 5;
						HTOTI11Row_.C111 = 0;
					} else {
						HTOTI11Row_.C112 = "側方路線価";
						// Code 2 leaves C111 as stored; its value 0, 1 or 2 chooses the rate
						// helper further down.
						HTOTI11Row_.A_C111 = 2;

					}
				} else {
					// With no second road value the label is empty, which sends C115 and C116 to
					// zero in the blocks below.
					HTOTI11Row_.C112 = string.Empty;
					HTOTI11Row_.A_C111 = 5;
					HTOTI11Row_.C111 = 0;
				}

				// 奥行価格補正率
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C115 = 1;
					HTOTI11Row_.C115 = decimal.Zero;
				} else if (HTOTI11Row_.A_C115 != 3) {
					HTOTI11Row_.A_C115 = 4;

					// The depth column is chosen in order: C52 when C32 and C52 are both non-zero,
					// C53 when C32 is zero and C53 is non-zero, otherwise C35. So C32 non-zero
					// with C52 zero falls back to C35, not to C53.
					if (HTOTI11Row_.C112 == "側方路線価") {
						// 側方の場合
						if (HTOTI11Row_.C32 != 0 && HTOTI11Row_.C52 != 0) {
							HTOTI11Row_.C115 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C52);
						} else if (HTOTI11Row_.C32 == decimal.Zero && HTOTI11Row_.C53 != 0) {
							HTOTI11Row_.C115 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C53);
						} else {
							HTOTI11Row_.C115 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C35);
						}
					} else if (HTOTI11Row_.C112 == "裏面路線価") {
						// 裏面路線の場合
						if (HTOTI11Row_.C54 != 0) {
							// For the rear label C54 is used when non-zero, otherwise C36.
							HTOTI11Row_.C115 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C54);
						} else {
							HTOTI11Row_.C115 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C36);
						}
					} else {
						// Any other label, which can only be the empty one, gives a rate of zero.
						HTOTI11Row_.C115 = decimal.Zero;
					}
				}

				// 二方または側方路線影響加算率 
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C116 = 1;
					HTOTI11Row_.C116 = decimal.Zero;
				} else if (HTOTI11Row_.C112 == string.Empty) {
					if (HTOTI11Row_.A_C116 != 3) {
						HTOTI11Row_.A_C116 = 4;
						HTOTI11Row_.C116 = decimal.Zero;
					}
				} else if (HTOTI11Row_.A_C116 != 3) {
					// 二方の場合
					HTOTI11Row_.A_C116 = 4;

					// C111 equal to 2, or a rear label, uses 二方路線影響加算率 with C39 alone; C111 of 0
					// or 1 passes that value to 側方路線影響加算率; any other C111 gives zero.
					if (HTOTI11Row_.C111 == 2 || HTOTI11Row_.C112 == "裏面路線価") {
						// 二方の場合
						HTOTI11Row_.C116 = SozokCommonCls.二方路線影響加算率(HTOTI11Row_.C39);
					} else if (HTOTI11Row_.C111 == 0 || HTOTI11Row_.C111 == 1) {
						// 側方の場合
						HTOTI11Row_.C116 = SozokCommonCls.側方路線影響加算率(HTOTI11Row_.C39, HTOTI11Row_.C111);
					} else {
						HTOTI11Row_.C116 = decimal.Zero;
					}
				}

				// 路線数価
				HTOTI11Row_.C113 = (HTOTI11Row_.C114 != decimal.Zero) ? HTOTI11Row_.C103 : decimal.Zero;
				#endregion

				#region ブロック「三路線」

				// 背面路線価
				if (HTOTI11Row_.F1) {
					// C113, set just above, repeats C103 only when a second road value exists, so
					// the second block starts from the first block's result.
					HTOTI11Row_.A_C119 = 1;
					HTOTI11Row_.C119 = decimal.Zero;
				} else if ((HTOTI11Row_.C117 * HTOTI11Row_.C118) != decimal.Zero) {
					if (HTOTI11Row_.A_C119 != 3) {
						HTOTI11Row_.A_C119 = 4;
						// When C117 and C118 are both non-zero the second road's contribution is
						// scaled by C117/C118: C113=194000, C114=150000, C115=1, C116=0.03,
						// C117=1, C118=2 gives 194000+2250=196250.
						HTOTI11Row_.C119 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C113 + HTOTI11Row_.C114 * HTOTI11Row_.C115 * HTOTI11Row_.C116 * HTOTI11Row_.C117 / HTOTI11Row_.C118, 0);
					}
				} else if (HTOTI11Row_.A_C119 != 3) {
					HTOTI11Row_.A_C119 = 4;
					// Without that fraction the full contribution is added: the same inputs give
					// 194000+4500=198500.
					HTOTI11Row_.C119 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C113 + HTOTI11Row_.C114 * HTOTI11Row_.C115 * HTOTI11Row_.C116, 0);
				}

				// 背面路線影響加算額
				if (HTOTI11Row_.C117 != 0 && HTOTI11Row_.C118 != 0) {
					// C120 repeats the fraction-scaled rate on its own, rounded down with digit
					// argument -2; it is zero whenever either part is zero, which includes the F1
					// case.
					HTOTI11Row_.C120 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C116 * HTOTI11Row_.C117 / HTOTI11Row_.C118, -2);
				} else {
					HTOTI11Row_.C120 = decimal.Zero;
				}

				#endregion

				#endregion

				#region 街角地の判定項目

				#region 二方一裏の判定項目

				#region ブロック「二路線」

				// 基本となる路線価　
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C127 = 1;
					HTOTI11Row_.A_C128 = 1;
					HTOTI11Row_.C124 = decimal.Zero;
					HTOTI11Row_.C127 = decimal.Zero;
					HTOTI11Row_.C128 = decimal.Zero;
				} else {
					// C124 holds the next road value after C114: C33 for F13 and F15, C34 for F14,
					// and 0 for F11, F12 or no flag.
					if (HTOTI11Row_.F13 || HTOTI11Row_.F15) {
						HTOTI11Row_.C124 = HTOTI11Row_.C33;
					} else if (HTOTI11Row_.F14) {
						HTOTI11Row_.C124 = HTOTI11Row_.C34;
					} else {
						HTOTI11Row_.C124 = 0;
					}
					HTOTI11Row_.A_C127 = 2;
					HTOTI11Row_.A_C128 = 2;
				}

				// 側方の路線価の名称
				if (HTOTI11Row_.C124 != decimal.Zero) {
					// F14 means the remaining road is C34, labelled 裏面路線価; F13 and F15 label C33
					// as 側方路線価.
					if (HTOTI11Row_.F14) {
						HTOTI11Row_.C122 = "裏面路線価";
					} else {
						HTOTI11Row_.C122 = "側方路線価";
					}
				} else {
					HTOTI11Row_.C122 = string.Empty;
				}
				// The label decides C121's state: only a side label leaves C121 editable;
				// otherwise it is cleared to 0 and locked with 5, which keeps the C121-based
				// branches below out of play.
				if (HTOTI11Row_.C122 == "側方路線価") {
					HTOTI11Row_.A_C121 = 2;
				} else {
					HTOTI11Row_.A_C121 = 5;
					HTOTI11Row_.C121 = 0;
				}

				// 奥行価格補正率
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C125 = 1;
					HTOTI11Row_.C125 = decimal.Zero;
				} else if (HTOTI11Row_.A_C125 != 3) {
					HTOTI11Row_.A_C125 = 4;

					// Same column choice as block one but without the C32 test: a side label uses
					// C53 if non-zero else C35, a rear label uses C54 if non-zero else C36.
					switch (HTOTI11Row_.C122) {
						case "側方路線価":
							if (HTOTI11Row_.C53 != 0) {
								HTOTI11Row_.C125 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C53);
							} else {
								HTOTI11Row_.C125 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C35);
							}
							break;
						case "裏面路線価":
							if (HTOTI11Row_.C54 != 0) {
								HTOTI11Row_.C125 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C54);
							} else {
								HTOTI11Row_.C125 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C36);
							}
							break;
						default:
							HTOTI11Row_.C125 = decimal.Zero;
							break;
					}
				}

				// 二方または側方路線影響加算率
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C126 = 1;
					HTOTI11Row_.C126 = decimal.Zero;
				} else if (HTOTI11Row_.C122 == string.Empty) {
					if (HTOTI11Row_.A_C126 != 3) {
						HTOTI11Row_.A_C126 = 4;
						HTOTI11Row_.C126 = decimal.Zero;
					}
				} else if (HTOTI11Row_.A_C126 != 3) {
					HTOTI11Row_.A_C126 = 4;

					// C121 of 2 or a rear label uses the two-way helper; C121 of 0 or 1 uses the
					// side helper; anything else gives zero, mirroring C116.
					if (HTOTI11Row_.C121 == 2 || HTOTI11Row_.C122 == "裏面路線価") {
						// 二方の場合
						HTOTI11Row_.C126 = SozokCommonCls.二方路線影響加算率(HTOTI11Row_.C39);
					} else if (HTOTI11Row_.C121 == 0 || HTOTI11Row_.C121 == 1) {
						// 側方と裏面の場合
						HTOTI11Row_.C126 = SozokCommonCls.側方路線影響加算率(HTOTI11Row_.C39, HTOTI11Row_.C121);
					} else {
						HTOTI11Row_.C126 = decimal.Zero;
					}

				}

				// 路線数価
				HTOTI11Row_.C123 = (HTOTI11Row_.C124 != decimal.Zero) ? HTOTI11Row_.C119 : decimal.Zero;

				#endregion

				#region ブロック「三路線」

				// 背面路線価
				if (HTOTI11Row_.F1) {
					// C123, set just above, carries C119 forward only when C124 is non-zero,
					// chaining block two onto the earlier result.
					HTOTI11Row_.A_C129 = 1;
					HTOTI11Row_.C129 = decimal.Zero;
				} else if ((HTOTI11Row_.C127 * HTOTI11Row_.C128) != decimal.Zero) {
					if (HTOTI11Row_.A_C129 != 3) {
						HTOTI11Row_.A_C129 = 4;
						// Same formula as C119 one level up: C123 plus C124*C125*C126, scaled by
						// C127/C128 when both are non-zero.
						HTOTI11Row_.C129 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C123 + HTOTI11Row_.C124 * HTOTI11Row_.C125 * HTOTI11Row_.C126 * HTOTI11Row_.C127 / HTOTI11Row_.C128, 0);
					}
				} else if (HTOTI11Row_.A_C129 != 3) {
					HTOTI11Row_.A_C129 = 4;
					HTOTI11Row_.C129 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C123 + HTOTI11Row_.C124 * HTOTI11Row_.C125 * HTOTI11Row_.C126, 0);
				}

				// 背面路線影響加算額
				if (HTOTI11Row_.C127 != 0 && HTOTI11Row_.C128 != 0) {
					HTOTI11Row_.C130 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C126 * HTOTI11Row_.C127 / HTOTI11Row_.C128, -2);
				} else {
					HTOTI11Row_.C130 = decimal.Zero;
				}
				#endregion

				#endregion

				#region 三方二裏の判定項目

				#region ブロック「二路線」

				// 基本となる路線価
				if (HTOTI11Row_.F1) {
					// The third block applies only to F15, where C34 is the rear road after C32
					// and C33; every other non-F1 case gets C134 = 0, which empties the label and
					// zeroes C135 and C136.
					HTOTI11Row_.A_C137 = 1;
					HTOTI11Row_.A_C138 = 1;
					HTOTI11Row_.C134 = decimal.Zero;
					HTOTI11Row_.C137 = decimal.Zero;
					HTOTI11Row_.C138 = decimal.Zero;
				} else if (HTOTI11Row_.F15) {
					HTOTI11Row_.A_C137 = 2;
					HTOTI11Row_.A_C138 = 2;
					HTOTI11Row_.C134 = HTOTI11Row_.C34;
				} else {
					HTOTI11Row_.A_C137 = 2;
					HTOTI11Row_.A_C138 = 2;
					HTOTI11Row_.C134 = decimal.Zero;
				}

				// Only a rear label exists at this level, so a non-zero C134 always means 裏面路線価.
				if (HTOTI11Row_.C134 != 0) {
					HTOTI11Row_.C132 = "裏面路線価";
				} else {
					HTOTI11Row_.C132 = string.Empty;
				}

				// 奥行価格補正率
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C135 = 1;
					HTOTI11Row_.A_C136 = 1;
					HTOTI11Row_.C135 = decimal.Zero;
					HTOTI11Row_.C136 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C135 != 3) {
						HTOTI11Row_.A_C135 = 4;
						if (HTOTI11Row_.C132 == "裏面路線価") {
							// 裏面路線の場合
							if (HTOTI11Row_.C54 != decimal.Zero) {
								HTOTI11Row_.C135 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C54);
							} else {
								HTOTI11Row_.C135 = SozokCommonCls.奥行価格補正率(HTOTI11Row_.C39, HTOTI11Row_.C36);
							}

						} else {
							HTOTI11Row_.C135 = decimal.Zero;

						}
					}

					// 二方または側方路線影響加算率
					if (HTOTI11Row_.A_C136 != 3) {
						HTOTI11Row_.A_C136 = 4;

						// C136 uses the two-way helper with C39 for the rear label and zero
						// otherwise; it is computed only outside the F1 case.
						if (HTOTI11Row_.C132 == "裏面路線価") {
							HTOTI11Row_.C136 = SozokCommonCls.二方路線影響加算率(HTOTI11Row_.C39);
						} else {
							HTOTI11Row_.C136 = decimal.Zero;
						}
					}

				}

				// 路線数価
				HTOTI11Row_.C133 = (HTOTI11Row_.C134 != decimal.Zero) ? HTOTI11Row_.C129 : decimal.Zero;

				#endregion

				#region ブロック「三路線」

				// 背面路線価
				if (HTOTI11Row_.F1) {
					// C133, set above, carries C129 forward. Unlike the first two blocks, a single
					// code-3 test here guards both formula branches.
					HTOTI11Row_.A_C139 = 1;
					HTOTI11Row_.C139 = decimal.Zero;
				} else if (HTOTI11Row_.A_C139 != 3) {
					HTOTI11Row_.A_C139 = 4;
					if ((HTOTI11Row_.C137 * HTOTI11Row_.C138) != decimal.Zero) {
						HTOTI11Row_.C139 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C133 + HTOTI11Row_.C134 * HTOTI11Row_.C135 * HTOTI11Row_.C136 * HTOTI11Row_.C137 / HTOTI11Row_.C138, 0);
					} else {
						HTOTI11Row_.C139 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C133 + HTOTI11Row_.C134 * HTOTI11Row_.C135 * HTOTI11Row_.C136, 0);
					}
				}

				// 背面路線影響加算額
				if (HTOTI11Row_.C137 != 0 && HTOTI11Row_.C138 != 0) {
					HTOTI11Row_.C140 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C136 * HTOTI11Row_.C137 / HTOTI11Row_.C138, -2);
				} else {
					HTOTI11Row_.C140 = decimal.Zero;
				}

				#endregion

				#endregion

				#endregion

				#endregion

				#region 奥行計算

				// 間口狭小補正率
				HTOTI11Row_.C141 = SozokCommonCls.間口狭小補正率(HTOTI11Row_.C39, HTOTI11Row_.C35);

				// 奥行長大補正率
				HTOTI11Row_.C142 = (HTOTI11Row_.C35 == 0) ? decimal.Zero : SozokCommonCls.奥行長大補正率(HTOTI11Row_.C39, HTOTI11Row_.C36 / HTOTI11Row_.C35);

				#endregion

				#region 地積規模の大きな宅地の評価の判定項目

				// 地積規模の大きな宅地の評価
				if (HTOTI11Row_.F1) {
					// C141 and C142, set above, do not depend on F1: C142 passes C36/C35 to its
					// helper, so C36=30 and C35=10 pass 3, and a zero C35 yields 0 without calling
					// it. In the F1 case C153 and C154 are cleared; otherwise code 2 leaves both
					// as entered.
					HTOTI11Row_.A_C153 = 1;
					HTOTI11Row_.A_C154 = 1;
					HTOTI11Row_.C153 = decimal.Zero;
					HTOTI11Row_.C154 = decimal.Zero;
				} else {
					HTOTI11Row_.A_C153 = 2;
					HTOTI11Row_.A_C154 = 2;
				}

				// C155 is the product of the two entries, so it is zero when either is zero, and
				// that zero turns C156 and C157 to zero.
				HTOTI11Row_.C155 = HTOTI11Row_.C153 * HTOTI11Row_.C154;

				//不整形地補正率明細の①地積
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C156 = 1;
					HTOTI11Row_.C156 = decimal.Zero;
				} else if (HTOTI11Row_.A_C156 != 3) {
					HTOTI11Row_.A_C156 = 4;
					// C156 copies C28 only when C155 is non-zero.
					HTOTI11Row_.C156 = (HTOTI11Row_.C155 != decimal.Zero) ? HTOTI11Row_.C28 : decimal.Zero;
				}

				//地積規模割合
				HTOTI11Row_.C157 = (HTOTI11Row_.C155 == decimal.Zero) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.RoundDown((HTOTI11Row_.C155 - HTOTI11Row_.C156) / HTOTI11Row_.C155 * 100, -2);

				//相続税の地積規模判定
				if (HTOTI11Row_.F1) {
					// C157, set above, is (C155 - C156) / C155 * 100 rounded down with digit
					// argument -2, and 0 when C155 is zero: C155=500, C156=400 gives 20. It feeds
					// 不整形地補正率 together with the 地積区分 of C39 and C28.
					HTOTI11Row_.A_C158 = 1;
					HTOTI11Row_.A_C159 = 1;
					HTOTI11Row_.A_C161 = 1;
					HTOTI11Row_.A_C162 = 1;
					HTOTI11Row_.C158 = decimal.Zero;
					HTOTI11Row_.C159 = decimal.Zero;
					HTOTI11Row_.C161 = decimal.Zero;
					HTOTI11Row_.C162 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C158 != 3) {
						HTOTI11Row_.A_C158 = 4;
						HTOTI11Row_.C158 = SozokCommonCls.不整形地補正率(HTOTI11Row_.C39, SozokCommonCls.地積区分(HTOTI11Row_.C39, HTOTI11Row_.C28), HTOTI11Row_.C157);
					}

					if (HTOTI11Row_.A_C159 != 3) {
						HTOTI11Row_.A_C159 = 4;
						// C159 and C162 both take C141 and C161 takes C142, each only when C158 is
						// non-zero, so a zero C158 zeroes C160 and C163 below unless those inputs
						// were kept.
						HTOTI11Row_.C159 = (HTOTI11Row_.C158 != decimal.Zero) ? HTOTI11Row_.C141 : decimal.Zero;
					}

					if (HTOTI11Row_.A_C161 != 3) {
						HTOTI11Row_.A_C161 = 4;
						HTOTI11Row_.C161 = (HTOTI11Row_.C158 != decimal.Zero) ? HTOTI11Row_.C142 : decimal.Zero;
					}

					if (HTOTI11Row_.A_C162 != 3) {
						HTOTI11Row_.A_C162 = 4;
						HTOTI11Row_.C162 = (HTOTI11Row_.C158 != decimal.Zero) ? HTOTI11Row_.C141 : decimal.Zero;
					}
				}

				//相続税の地積規模残歩
				HTOTI11Row_.C160 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C158 * HTOTI11Row_.C159, -2);
				// C160 and C163 are the two products rounded down with digit argument -2; C164
				// below is built from them.
				HTOTI11Row_.C163 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C161 * HTOTI11Row_.C162, -2);

				//相続税の地積規模補正率
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C152 = 1;
					HTOTI11Row_.C164 = decimal.Zero;
					HTOTI11Row_.C152 = decimal.Zero;
				} else {
					if (HTOTI11Row_.C160 != decimal.Zero && HTOTI11Row_.C163 != decimal.Zero) {
						// With both products non-zero the smaller wins but never below 0.6: 0.82
						// and 0.55 give 0.6, 0.82 and 0.75 give 0.75.
						HTOTI11Row_.C164 = (decimal.Parse("0.6") > (HTOTI11Row_.C160 < HTOTI11Row_.C163 ? HTOTI11Row_.C160 : HTOTI11Row_.C163)) ? decimal.Parse("0.6") : (HTOTI11Row_.C160 < HTOTI11Row_.C163 ? HTOTI11Row_.C160 : HTOTI11Row_.C163);
					} else if (HTOTI11Row_.C160 != decimal.Zero && HTOTI11Row_.C163 == decimal.Zero) {
						// With only one product non-zero that one is used, again raised to at
						// least 0.6; both zero gives 0.
						HTOTI11Row_.C164 = (HTOTI11Row_.C160 > decimal.Parse("0.6")) ? HTOTI11Row_.C160 : decimal.Parse("0.6");
					} else if (HTOTI11Row_.C160 == decimal.Zero && HTOTI11Row_.C163 != decimal.Zero) {
						HTOTI11Row_.C164 = (HTOTI11Row_.C163 > decimal.Parse("0.6")) ? HTOTI11Row_.C163 : decimal.Parse("0.6");
					} else {
						HTOTI11Row_.C164 = decimal.Zero;
					}

					// C152 follows C164 unless kept. A kept value that is non-zero and below 0.6
					// is raised to 0.6; the code passes through 1 and ends at 3, so the value
					// stays marked as kept.
					if (HTOTI11Row_.A_C152 != 3) {
						HTOTI11Row_.A_C152 = 4;
						HTOTI11Row_.C152 = HTOTI11Row_.C164;
					} else if (HTOTI11Row_.A_C152 == 3 && HTOTI11Row_.C152 < decimal.Parse("0.6") && HTOTI11Row_.C152 != decimal.Zero) {
						HTOTI11Row_.A_C152 = 1;
						HTOTI11Row_.C152 = decimal.Parse("0.6");
						HTOTI11Row_.A_C152 = 3;
					}
				}

				#endregion

				#region 最大の路線価

				// 最大の路線価
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C151 = 1;
					HTOTI11Row_.A_C165 = 1;
					HTOTI11Row_.A_C144 = 1;
					HTOTI11Row_.A_C145 = 1;
					HTOTI11Row_.A_C146 = 1;
					HTOTI11Row_.A_C174 = 1;


					// In the F1 case a C241 that was editable (code 2) is forced to 2 before being
					// locked with 5; the 規模格差 blocks below treat C241 == 2 like F1 and clear their
					// values.
					if (HTOTI11Row_.A_C241 == 2) {
						HTOTI11Row_.A_C241 = 1;
						HTOTI11Row_.C241 = 2;
					}

					HTOTI11Row_.A_C241 = 5;

					HTOTI11Row_.C151 = decimal.Zero;
					HTOTI11Row_.C165 = decimal.Zero;
					HTOTI11Row_.C144 = decimal.Zero;
					HTOTI11Row_.C145 = decimal.Zero;
					HTOTI11Row_.C143 = decimal.Zero;
					HTOTI11Row_.C146 = decimal.Zero;
					HTOTI11Row_.C174 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C151 != 3) {
						HTOTI11Row_.A_C151 = 4;
						// C151 is filled only when C158 is non-zero; NoZeroTarget receives the
						// four road-price stages from the last (C139) back to the first (C103), an
						// argument order reused with longer lists throughout.
						HTOTI11Row_.C151 = (HTOTI11Row_.C158 != decimal.Zero) ? SozokuUtility.NoZeroTarget(HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103) : decimal.Zero;
					}

					if (HTOTI11Row_.A_C165 != 3) {
						HTOTI11Row_.A_C165 = 4;
						// C165 rounds down C151*C152: 196250 with 0.6 gives 117750.
						HTOTI11Row_.C165 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C151 * HTOTI11Row_.C152, 0);
					}

					if (HTOTI11Row_.A_C144 != 3) {
						HTOTI11Row_.A_C144 = 4;
						// C144 is the alternative to C151: it takes C141 only when C151 is zero
						// and at least one of C141 and C142 differs from 1. C143 below repeats the
						// C151 == 0 test, so C146 stays zero whenever C151 is non-zero unless C146
						// itself is kept.
						HTOTI11Row_.C144 = (HTOTI11Row_.C151 == decimal.Zero &&
							(HTOTI11Row_.C141 != decimal.One || HTOTI11Row_.C142 != decimal.One))
							? HTOTI11Row_.C141 : decimal.Zero;
					}

					if (HTOTI11Row_.A_C145 != 3) {
						HTOTI11Row_.A_C145 = 4;
						// C145 takes C142 only if C144 is non-zero, C35 is non-zero and C144 and
						// C142 are not both 1.
						HTOTI11Row_.C145 = (HTOTI11Row_.C151 == decimal.Zero && HTOTI11Row_.C144 != decimal.Zero
							&& (HTOTI11Row_.C144 != decimal.One || HTOTI11Row_.C142 != decimal.One)
							&& HTOTI11Row_.C35 != decimal.Zero) ? HTOTI11Row_.C142 : decimal.Zero;
					}

					HTOTI11Row_.C143 = (HTOTI11Row_.C144 != decimal.Zero && HTOTI11Row_.C151 == decimal.Zero)
						? SozokuUtility.NoZeroTarget(HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103) : decimal.Zero;

					if (HTOTI11Row_.A_C146 != 3) {
						HTOTI11Row_.A_C146 = 4;
						// C146 rounds down C143*C144*C145, so a zero C145 zeroes it.
						HTOTI11Row_.C146 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C143 * HTOTI11Row_.C144 * HTOTI11Row_.C145, 0);
					}

					// Outside F1, C174 and C241 are left editable with code 2.
					HTOTI11Row_.A_C174 = 2;
					HTOTI11Row_.A_C241 = 2;
				}

				#endregion

				#region 規模格差補正率

				// 規模格差補正率
				if (HTOTI11Row_.F1 || HTOTI11Row_.C241 == 2) {
					// Cleared both in the F1 case and when C241 is 2, which the F1 branch above
					// can force.
					HTOTI11Row_.A_C244 = 1;
					HTOTI11Row_.A_C245 = 1;
					HTOTI11Row_.A_C246 = 1;
					HTOTI11Row_.C244 = decimal.Zero;
					HTOTI11Row_.C245 = decimal.Zero;
					HTOTI11Row_.C246 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C244 != 3) {
						HTOTI11Row_.A_C244 = 4;
						HTOTI11Row_.C244 = HTOTI11Row_.C28;
					}

					if (HTOTI11Row_.A_C245 != 3) {
						HTOTI11Row_.A_C245 = 4;
						// C245 and C246 call the same helper with C241, C39 and C244, differing
						// only in the "B" and "C" selector.
						HTOTI11Row_.C245 = SozokCommonCls.規模格差補正率(HTOTI11Row_.C241, HTOTI11Row_.C39, "B", HTOTI11Row_.C244);
					}

					if (HTOTI11Row_.A_C246 != 3) {
						HTOTI11Row_.A_C246 = 4;
						HTOTI11Row_.C246 = SozokCommonCls.規模格差補正率(HTOTI11Row_.C241, HTOTI11Row_.C39, "C", HTOTI11Row_.C244);
					}
				}

				// C247 mirrors C244. C248, set next, is (C244*C245 + C246) / C247 * 0.8 rounded
				// down with digit argument -2, or 0 when C247 is zero: C244=1000, C245=0.9,
				// C246=100 give (900+100)/1000*0.8 = 0.8.
				HTOTI11Row_.C247 = HTOTI11Row_.C244;
				HTOTI11Row_.C248 = (HTOTI11Row_.C247 == decimal.Zero) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.RoundDown((HTOTI11Row_.C244 * HTOTI11Row_.C245 + HTOTI11Row_.C246) / HTOTI11Row_.C247 * 0.8m, -2);

				#endregion

				#region 規模格差補正率

				// Same clearing rule as above; otherwise C243 copies C248 unless kept.
				if (HTOTI11Row_.F1 || HTOTI11Row_.C241 == 2) {
					// 規模格差補正率
					HTOTI11Row_.A_C243 = 1;
					HTOTI11Row_.C243 = decimal.Zero;
				} else if (HTOTI11Row_.A_C243 != 3) {
					HTOTI11Row_.A_C243 = 4;
					HTOTI11Row_.C243 = HTOTI11Row_.C248;
				}

				// C242 is chosen only when C243 is non-zero; the candidate list now starts at C165
				// and C146 ahead of the road-price stages.
				HTOTI11Row_.C242 = (HTOTI11Row_.C243 != decimal.Zero) ? SozokuUtility.NoZeroTarget(HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103) : decimal.Zero;

				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C249 = 1;
					HTOTI11Row_.C249 = decimal.Zero;
				} else if (HTOTI11Row_.A_C249 != 3) {
					HTOTI11Row_.A_C249 = 4;
					// C249 rounds down C242*C243, for example 117750 and 0.8 give 94200.
					HTOTI11Row_.C249 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C242 * HTOTI11Row_.C243, 0);
				}

				#endregion

				#region 地積と地積規模補正率

				// 地積と地積規模補正率
				HTOTI11Row_.C173 = (HTOTI11Row_.C174 != 0) ? HTOTI11Row_.C31 : decimal.Zero;
				// C171 prefers C249 and falls back to C165; C173 (set above), C171 and C175 are
				// all zero while C174 is zero.
				HTOTI11Row_.C171 = (HTOTI11Row_.C174 != 0) ? ((HTOTI11Row_.C249 != 0) ? HTOTI11Row_.C249 : HTOTI11Row_.C165) : decimal.Zero;
				HTOTI11Row_.C175 = (HTOTI11Row_.C174 != 0) ? HTOTI11Row_.C28 : decimal.Zero;

				// With a zero product C176 is set to 0 and OverFlowWarizan is not called.
				if ((HTOTI11Row_.C171 * HTOTI11Row_.C175) == decimal.Zero) {
					HTOTI11Row_.C176 = decimal.Zero;
				} else {
					decimal tmpKeisan = SozokuUtility.OverFlowWarizan(HTOTI11Row_.C173 * HTOTI11Row_.C174, HTOTI11Row_.C171 * HTOTI11Row_.C175);
					// The result of OverFlowWarizan on C173*C174 and C171*C175 is capped at 0.4.
					HTOTI11Row_.C176 = ((tmpKeisan < decimal.Parse("0.4")) ? tmpKeisan : decimal.Parse("0.4"));
				}

				// C172 is C176 passed through Round with digit argument -3.
				HTOTI11Row_.C172 = Hand.Fendevio.Lambda.Utility.Round(HTOTI11Row_.C176, -3);

				// 地積規模の大きな宅地の評価の適用後の評価額明細
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C177 = 1;
					HTOTI11Row_.A_C182 = 1;

					HTOTI11Row_.C177 = decimal.Zero;
					HTOTI11Row_.C182 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C177 != 3) {
						HTOTI11Row_.A_C177 = 4;
						// C177 removes the C176 share: C171=100000 with C176=0.4 gives 60000.
						HTOTI11Row_.C177 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C171 * (decimal.One - HTOTI11Row_.C176), 0);
					}

					HTOTI11Row_.A_C182 = 2;
				}

				// C182 drives C181's state: non-zero makes C181 editable; zero clears C181 only if
				// it was editable and then locks it with 5.
				if (HTOTI11Row_.C182 != 0) {
					HTOTI11Row_.A_C181 = 2;
				} else {
					if (HTOTI11Row_.A_C181 == 2) {
						HTOTI11Row_.C181 = 0;
					}

					HTOTI11Row_.A_C181 = 5;
				}

				// C183 is set only when C182 is non-zero and C251 is zero; when both are non-zero
				// the 特別警戒区域 path below takes over instead.
				HTOTI11Row_.C183 = (HTOTI11Row_.C182 != 0 && HTOTI11Row_.C251 == 0) ? SozokuUtility.NoZeroTarget(HTOTI11Row_.C177, HTOTI11Row_.C249, HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103) : decimal.Zero;

				// がけ地補正率
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C184 = 1;
					HTOTI11Row_.A_C185 = 1;
					HTOTI11Row_.A_C192 = 1;

					HTOTI11Row_.C184 = decimal.Zero;
					HTOTI11Row_.C185 = decimal.Zero;
					HTOTI11Row_.C192 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C184 != 3) {
						HTOTI11Row_.A_C184 = 4;
						// C184 passes C181 and the share C182/C28 (0 when C28 is zero) to がけ地補正率,
						// under the same C182/C251 condition as C183.
						HTOTI11Row_.C184 = (HTOTI11Row_.C182 != decimal.Zero && HTOTI11Row_.C251 == decimal.Zero) ? SozokCommonCls.がけ地補正率(HTOTI11Row_.C181, (HTOTI11Row_.C28 == decimal.Zero) ? decimal.Zero : HTOTI11Row_.C182 / HTOTI11Row_.C28) : decimal.Zero;
					}

					if (HTOTI11Row_.A_C185 != 3) {
						HTOTI11Row_.A_C185 = 4;
						// C185 rounds down C183*C184.
						HTOTI11Row_.C185 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C183 * HTOTI11Row_.C184, 0);
					}
					HTOTI11Row_.A_C192 = 2;
				}

				// 特別警戒区域
				if (HTOTI11Row_.F1) {
					// C251 is read above before this block can clear it; in the F1 case C182 is
					// already zero, so C183 and C184 are zero anyway.
					HTOTI11Row_.A_C251 = 1;
					HTOTI11Row_.C251 = decimal.Zero;
				} else {

					HTOTI11Row_.A_C251 = 2;
				}

				// C252 picks the latest non-zero stage only when C251 is non-zero; the list now
				// begins at C177.
				HTOTI11Row_.C252 = (HTOTI11Row_.C251 != 0) ? SozokuUtility.NoZeroTarget(HTOTI11Row_.C177, HTOTI11Row_.C249, HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103) : decimal.Zero;

				// 特別警戒区域の算入額
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C254 = 1;
					HTOTI11Row_.C254 = decimal.Zero;
					HTOTI11Row_.A_C255 = 1;
					HTOTI11Row_.C255 = decimal.Zero;
				} else if (HTOTI11Row_.C182 != decimal.Zero && HTOTI11Row_.C251 != decimal.Zero) {
					if (HTOTI11Row_.A_C254 != 3) {
						HTOTI11Row_.A_C254 = 4;
						// With both C182 and C251 non-zero, C254 passes C251/C28 to 特別警戒区域 and
						// C255 repeats C184's がけ地補正率 call; any other case clears and locks both.
						HTOTI11Row_.C254 = SozokCommonCls.特別警戒区域((HTOTI11Row_.C28 == decimal.Zero) ? decimal.Zero : HTOTI11Row_.C251 / HTOTI11Row_.C28);
					}

					if (HTOTI11Row_.A_C255 != 3) {
						HTOTI11Row_.A_C255 = 4;
						HTOTI11Row_.C255 = SozokCommonCls.がけ地補正率(HTOTI11Row_.C181, (HTOTI11Row_.C28 == decimal.Zero) ? decimal.Zero : HTOTI11Row_.C182 / HTOTI11Row_.C28);
					}

				} else {
					HTOTI11Row_.A_C254 = 1;
					HTOTI11Row_.C254 = decimal.Zero;
					HTOTI11Row_.A_C255 = 1;
					HTOTI11Row_.C255 = decimal.Zero;
				}

				// C256 is the product of the two, rounded down with digit argument -2; it is zero
				// when either is zero.
				HTOTI11Row_.C256 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C254 * HTOTI11Row_.C255, -2);

				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C253 = 1;
					HTOTI11Row_.C253 = decimal.Zero;
				} else if (HTOTI11Row_.A_C253 != 3) {
					HTOTI11Row_.A_C253 = 4;
					// When both C182 and C251 are non-zero, a zero C254 or C255 lets the other
					// stand alone; with both present C256 and 0.5 are passed to Biggest.
					if (HTOTI11Row_.C182 != decimal.Zero && HTOTI11Row_.C251 != decimal.Zero) {
						if (HTOTI11Row_.C254 == decimal.Zero) {
							HTOTI11Row_.C253 = HTOTI11Row_.C255;
						} else if (HTOTI11Row_.C255 == decimal.Zero) {
							HTOTI11Row_.C253 = HTOTI11Row_.C254;
						} else {
							HTOTI11Row_.C253 = Hand.Fendevio.Lambda.Utility.Biggest(HTOTI11Row_.C256, decimal.Parse("0.5"));
						}
					} else if (HTOTI11Row_.C251 != decimal.Zero) {
						// With only C251 non-zero the rate comes straight from 特別警戒区域 on C251/C28.
						HTOTI11Row_.C253 = SozokCommonCls.特別警戒区域((HTOTI11Row_.C28 == decimal.Zero) ? decimal.Zero : HTOTI11Row_.C251 / HTOTI11Row_.C28);
					} else {
						HTOTI11Row_.C253 = decimal.Zero;
					}
				} else if (HTOTI11Row_.C253 < decimal.Parse("0.5")) {
					HTOTI11Row_.A_C253 = 4;
					HTOTI11Row_.C253 = decimal.Parse("0.5");
					HTOTI11Row_.A_C253 = 3;
				}

				// 特別警戒区域の適用後の評価額明細
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C257 = 1;
					HTOTI11Row_.C257 = decimal.Zero;
				} else if (HTOTI11Row_.A_C257 != 3) {
					HTOTI11Row_.A_C257 = 4;
					// C257 rounds down C252*C253.
					HTOTI11Row_.C257 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C252 * HTOTI11Row_.C253, 0);
				}

				// C191 is chosen when C192 is non-zero, from a list that now starts at C257;
				// because C192 is zeroed under F1, C191 is zero there too.
				HTOTI11Row_.C191 = (HTOTI11Row_.C192 != 0) ? SozokuUtility.NoZeroTarget(HTOTI11Row_.C257, HTOTI11Row_.C185, HTOTI11Row_.C177, HTOTI11Row_.C249, HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103) : decimal.Zero;

				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C193 = 1;
					HTOTI11Row_.A_C201 = 1;
					HTOTI11Row_.A_C202 = 1;

					HTOTI11Row_.C193 = decimal.Zero;
					HTOTI11Row_.C201 = decimal.Zero;
					HTOTI11Row_.C202 = decimal.Zero;
				} else {
					if (HTOTI11Row_.A_C193 != 3) {
						HTOTI11Row_.A_C193 = 4;
						// C193 removes the C192 share from C191, the same way C177 removes C176.
						HTOTI11Row_.C193 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C191 * (decimal.One - HTOTI11Row_.C192), 0);
					}

					// SuperTrim is applied before comparing C37 with 私道, and the same test recurs
					// in several later blocks.
					if (SozokuUtility.SuperTrim(HTOTI11Row_.C37) == "私道") {
						if (HTOTI11Row_.A_C201 != 3) {
							HTOTI11Row_.A_C201 = 4;
							// For 私道, C201 takes the latest non-zero stage, starting from C193.
							HTOTI11Row_.C201 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C193, HTOTI11Row_.C257, HTOTI11Row_.C185, HTOTI11Row_.C177, HTOTI11Row_.C249, HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103);
						}
					} else {
						HTOTI11Row_.A_C201 = 1;
						HTOTI11Row_.C201 = decimal.Zero;
					}
					if (HTOTI11Row_.A_C202 != 3) {
						HTOTI11Row_.A_C202 = 4;
						// C202 is 0.3 of C201 rounded down: 100000 gives 30000.
						HTOTI11Row_.C202 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C201 * 0.3m, 0);
					}
				}

				// 私道の用途地区
				if (HTOTI11Row_.F1 || SozokuUtility.SuperTrim(HTOTI11Row_.C37) == "私道") {
					// For F1 or a 私道 kind the C211-C213 inputs are cleared and locked; with C212
					// and C213 empty, C214 below is 0.
					HTOTI11Row_.A_C211 = 5;
					HTOTI11Row_.A_C212 = 1;
					HTOTI11Row_.A_C213 = 1;
					HTOTI11Row_.C211 = 0;
					HTOTI11Row_.C212 = string.Empty;
					HTOTI11Row_.C213 = string.Empty;
				} else {
					HTOTI11Row_.A_C211 = 2;
					HTOTI11Row_.A_C212 = 2;
					HTOTI11Row_.A_C213 = 2;
				}



				// 私道宅地補正の表示制御（評価単価の表示制御）
				if (HTOTI11Row_.C212 != string.Empty || HTOTI11Row_.C213 != string.Empty) {
					// C214 is filled only when C212 or C213 has text; the same non-empty test
					// recurs below for C215, C221-C225, C231 and C232.
					HTOTI11Row_.C214 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C193, HTOTI11Row_.C257, HTOTI11Row_.C185, HTOTI11Row_.C177, HTOTI11Row_.C249, HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129, HTOTI11Row_.C119, HTOTI11Row_.C103);
				} else {
					HTOTI11Row_.C214 = decimal.Zero;
				}

				#endregion

				#region 私道宅地補正

				// 間口距離
				HTOTI11Row_.C601 = HTOTI11Row_.C15;
				// 奥行距離
				HTOTI11Row_.C602 = HTOTI11Row_.C16;

				// 路線価
				HTOTI11Row_.C605 = (HTOTI11Row_.C212 != string.Empty) ? HTOTI11Row_.C212 : HTOTI11Row_.C213;

				// 地積
				HTOTI11Row_.C606 = HTOTI11Row_.C28;

				// C601, C602, C605 and C606 above are straight copies, with C605 taking C212 when
				// it has text and C213 otherwise. The products below respect a code of 3 but,
				// unlike most blocks, do not set the code to 4.
				if (HTOTI11Row_.A_C613 != 3) {
					HTOTI11Row_.C613 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C611 * HTOTI11Row_.C612, 0);
				}

				if (HTOTI11Row_.A_C623 != 3) {
					HTOTI11Row_.C623 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C621 * HTOTI11Row_.C622, 0);
				}

				if (HTOTI11Row_.A_C633 != 3) {
					HTOTI11Row_.C633 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C631 * HTOTI11Row_.C632, 0);
				}

				// C643 is always recomputed; C644 copies it unless kept, and C646 applies C645 to
				// C644.
				HTOTI11Row_.C643 = (HTOTI11Row_.C641 * HTOTI11Row_.C642);

				if (HTOTI11Row_.A_C644 != 3) {
					HTOTI11Row_.C644 = HTOTI11Row_.C643;
				}

				if (HTOTI11Row_.A_C646 != 3) {
					HTOTI11Row_.C646 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C644 * HTOTI11Row_.C645, 0);
				}

				HTOTI11Row_.C653 = (HTOTI11Row_.C651 * HTOTI11Row_.C652);

				if (HTOTI11Row_.A_C654 != 3) {
					HTOTI11Row_.C654 = HTOTI11Row_.C653;
				}

				if (HTOTI11Row_.A_C656 != 3) {
					HTOTI11Row_.C656 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C654 * HTOTI11Row_.C655, 0);
				}

				if (HTOTI11Row_.A_C661 != 3) {
					// C661 sums the five partial amounts, so kept values of any of them flow into
					// the total.
					HTOTI11Row_.C661 = HTOTI11Row_.C613 + HTOTI11Row_.C623 + HTOTI11Row_.C633 + HTOTI11Row_.C646 + HTOTI11Row_.C656;
				}

				if (HTOTI11Row_.A_C662 != 3) {
					// C662 divides by C606, the copy of C28, and is 0 when C28 is zero.
					HTOTI11Row_.C662 = (HTOTI11Row_.C606 == decimal.Zero) ? decimal.Zero : Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C661 / HTOTI11Row_.C606, 0);
				}

				// 宅地分のみ
				if (HTOTI11Row_.A_C683 != 3) {
					HTOTI11Row_.C683 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C681 * HTOTI11Row_.C682, 0);
				}

				if (HTOTI11Row_.A_C691 != 3) {
					// C691 adds C672 to C683 per unit of C606, rounded down as a whole.
					HTOTI11Row_.C691 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C672 + ((HTOTI11Row_.C606 == decimal.Zero) ? decimal.Zero : HTOTI11Row_.C683 / HTOTI11Row_.C606), 0);
				}

				// ｍ2単価の比較
				if (HTOTI11Row_.A_C701 != 3) {
					// C701 keeps the larger of C691 and C662.
					HTOTI11Row_.C701 = (HTOTI11Row_.C691 > HTOTI11Row_.C662) ? HTOTI11Row_.C691 : HTOTI11Row_.C662;
				}

				#endregion

				#region 自用地としての価額(選択された利用区分)

				// 間口距離
				HTOTI11Row_.C607 = HTOTI11Row_.C55;
				// 奥行距離
				HTOTI11Row_.C608 = HTOTI11Row_.C56;

				// 自用地としての価額(選択された利用区分)
				if (HTOTI11Row_.C212 != string.Empty || HTOTI11Row_.C213 != string.Empty) {
					// C211 equal to 1 locks C215 to C701. Any other value unlocks C215, clearing
					// it first only if it was locked, so a value entered while unlocked survives.
					if (HTOTI11Row_.C211 == 1) {

						HTOTI11Row_.A_C215 = 1;
						HTOTI11Row_.C215 = HTOTI11Row_.C701;
					} else {
						if (HTOTI11Row_.A_C215 == 1) {
							HTOTI11Row_.C215 = decimal.Zero;
						}

						HTOTI11Row_.A_C215 = 2;
					}
				} else {
					// Without C212 or C213 text C215 is cleared and locked.
					HTOTI11Row_.A_C215 = 1;
					HTOTI11Row_.C215 = decimal.Zero;
				}

				// 私道評価差額
				if (HTOTI11Row_.F1 || SozokuUtility.SuperTrim(HTOTI11Row_.C37) == "私道") {
					HTOTI11Row_.A_C216 = 1;
					HTOTI11Row_.C216 = decimal.Zero;
				} else if (HTOTI11Row_.A_C216 != 3) {
					HTOTI11Row_.A_C216 = 4;
					// C216 is C214 minus C215 passed through NegativeToZero; it becomes C232 in
					// the C212/C213 case below.
					HTOTI11Row_.C216 = Hand.Fendevio.Lambda.Utility.NegativeToZero(HTOTI11Row_.C214 - HTOTI11Row_.C215);
				}

				// 地積区分算定用の地積
				if (HTOTI11Row_.F1 || SozokuUtility.SuperTrim(HTOTI11Row_.C37) == "私道"
					|| HTOTI11Row_.C212 != string.Empty || HTOTI11Row_.C213 != string.Empty) {
					// The C221-C225 inputs are locked and cleared whenever F1, 私道 or C212/C213
					// text applies; C225 then stays zero.
					HTOTI11Row_.A_C221 = 1;
					HTOTI11Row_.A_C222 = 1;
					HTOTI11Row_.A_C223 = 1;
					HTOTI11Row_.A_C224 = 1;
					HTOTI11Row_.A_C225 = 1;
					HTOTI11Row_.C221 = string.Empty;
					HTOTI11Row_.C222 = string.Empty;
					HTOTI11Row_.C223 = string.Empty;
					HTOTI11Row_.C224 = string.Empty;
					HTOTI11Row_.C225 = decimal.Zero;
				} else {
					HTOTI11Row_.A_C221 = 2;
					HTOTI11Row_.A_C222 = 2;
					HTOTI11Row_.A_C223 = 2;
					HTOTI11Row_.A_C224 = 2;
					HTOTI11Row_.A_C225 = 2;
				}

				#endregion

				#region 計算・面積の割合

				// 計算・面積の割合
				if (HTOTI11Row_.F1) {
					// C472 and C473 are text numerator and denominator of an area ratio; they are
					// parsed with StringToDecimal throughout, and a non-zero product of the two is
					// the test for a usable ratio.
					HTOTI11Row_.A_C472 = 1;
					HTOTI11Row_.A_C473 = 1;
					HTOTI11Row_.C472 = string.Empty;	// 分子
					HTOTI11Row_.C473 = string.Empty;	// 分母
				} else {
					HTOTI11Row_.A_C472 = 2;
					HTOTI11Row_.A_C473 = 2;
				}

				#endregion

				#region 畑地等の評価

				// 間口距離
				HTOTI11Row_.C801 = HTOTI11Row_.C15;
				// 奥行距離
				HTOTI11Row_.C802 = HTOTI11Row_.C16;

				// C812 scales C811 by -0.033; C811=10 gives -0.33.
				HTOTI11Row_.C812 = (HTOTI11Row_.C811) * -0.033m;

				// A C821 of exactly 1 or 2 becomes 0. Values up to 2 still turn C851 to 0 and C852
				// to "0" below.
				if (HTOTI11Row_.C821 == 1 || HTOTI11Row_.C821 == 2) {
					HTOTI11Row_.C821 = 0;
				}

				// C822 is C821/33 rounded down with digit argument -3 and capped at 1, so any C821
				// of 33 or more yields 1.
				HTOTI11Row_.C822 = System.Math.Min(Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C821 / 33m, -3), decimal.One);

				// C823 scales C822 by 0.239 and rounds down with digit argument -3.
				HTOTI11Row_.C823 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C822 * 0.239m, -3);

				// C832 scales C831 by 0.018.
				HTOTI11Row_.C832 = (HTOTI11Row_.C831) * 0.01800m;

				if (HTOTI11Row_.A_C842 != 3) {
					HTOTI11Row_.A_C842 = 4;
					// C842-C844 copy C28 and the C472/C473 ratio texts unless kept.
					HTOTI11Row_.C842 = HTOTI11Row_.C28;
				}

				if (HTOTI11Row_.A_C843 != 3) {
					HTOTI11Row_.A_C843 = 4;
					HTOTI11Row_.C843 = HTOTI11Row_.C472;
				}

				if (HTOTI11Row_.A_C844 != 3) {
					HTOTI11Row_.A_C844 = 4;
					HTOTI11Row_.C844 = HTOTI11Row_.C473;
				}

				// The kept or copied ratio texts are parsed; C845 is 0 unless both parse to
				// non-zero.
				decimal C843 = SozokuUtility.StringToDecimal(HTOTI11Row_.C843);
				decimal C844 = SozokuUtility.StringToDecimal(HTOTI11Row_.C844);
				HTOTI11Row_.C845 = ((C843 * C844 != decimal.Zero) ? Hand.Fendevio.Lambda.Utility.RoundUp(HTOTI11Row_.C842 * C843 / C844, -2) : decimal.Zero);
				// C846 divides C845 by C841 (0 when C841 is zero) and C847 scales that by -1.195,
				// both rounded up with digit argument -3.
				HTOTI11Row_.C846 = (HTOTI11Row_.C841 != decimal.Zero) ? Hand.Fendevio.Lambda.Utility.RoundUp(HTOTI11Row_.C845 / HTOTI11Row_.C841, -3) : decimal.Zero;
				HTOTI11Row_.C847 = Hand.Fendevio.Lambda.Utility.RoundUp(HTOTI11Row_.C846 * -1.195m, -3);

				// 評価の有無と調整単価
				if (HTOTI11Row_.C821 <= 2) {
					// C851 sums the four terms and 3.22 only when C821 exceeds 2: terms of -0.33,
					// 0.1, 0.18 and -1.195 give 1.975.
					HTOTI11Row_.C851 = decimal.Zero;
				} else {
					HTOTI11Row_.C851 = HTOTI11Row_.C812 + HTOTI11Row_.C823 + HTOTI11Row_.C832 + HTOTI11Row_.C847 + 3.22m;
				}

				if (HTOTI11Row_.C821 <= 2) {
					// C852 is text: "0" for C821 up to 2, "-" for a non-positive C851, otherwise
					// 1/C851 rounded with digit argument -10, about 0.506 for 1.975.
					HTOTI11Row_.C852 = "0";
				} else {
					HTOTI11Row_.C852 = (HTOTI11Row_.C851 <= decimal.Zero) ? "-" : Hand.Fendevio.Lambda.Utility.Round(decimal.One / HTOTI11Row_.C851, -10).ToString();
				}

				// C853 is text with fixed values: "0", "評価しない" when C821 exceeds 2 but C851 is not
				// positive, "補正なし", or a number. Later blocks compare against "評価しない" and parse
				// numbers out of it, so these literals must stay in step.
				decimal x_C852;
				if (HTOTI11Row_.C851 <= decimal.Zero) {
					HTOTI11Row_.C853 = (HTOTI11Row_.C821 <= 2) ? "0" : "評価しない";
				} else {
					if (decimal.TryParse(HTOTI11Row_.C852, out x_C852)) {
						// A reciprocal below 0.6 yields C851*0.6, above 1 yields C851 itself,
						// anything between gives 補正なし: 1.975 has reciprocal about 0.506, so C853
						// becomes the text of 1.975*0.6 = 1.185.
						if (x_C852 < decimal.Parse("0.6")) {
							HTOTI11Row_.C853 = (HTOTI11Row_.C851 * decimal.Parse("0.6")).ToString();
						} else if (x_C852 > decimal.One) {
							HTOTI11Row_.C853 = HTOTI11Row_.C851.ToString();
						} else {
							HTOTI11Row_.C853 = "補正なし";
						}
					} else {
						// An unparseable C852 also yields 補正なし.
						HTOTI11Row_.C853 = "補正なし";
					}
				}

				#endregion

				#region 比準地の１㎡当たりの価額

				// 間口距離
				HTOTI11Row_.C807 = HTOTI11Row_.C55;
				// 奥行距離
				HTOTI11Row_.C808 = HTOTI11Row_.C56;

				// 地積区分
				if (HTOTI11Row_.F1) {
					// C231 records which stage supplied the unit value. 私道, C212/C213 text or a
					// non-zero C225 give Ｌ.
					HTOTI11Row_.C231 = string.Empty;	// 地積区分
				} else if (SozokuUtility.SuperTrim(HTOTI11Row_.C37) == "私道"
					|| HTOTI11Row_.C212 != string.Empty || HTOTI11Row_.C213 != string.Empty) {
					// 私道宅地補正の場合はＬ
					HTOTI11Row_.C231 = "Ｌ";
				} else if (HTOTI11Row_.C225 != decimal.Zero) {
					// 畑地等の場合はＬ
					HTOTI11Row_.C231 = "Ｌ";
				} else {
					// Otherwise the letter marks the latest non-zero stage from C193 (Ｋ) back to
					// C103 (Ａ), the same order as the C232 list: C193, C257 and C185 zero with
					// C177=60000 gives Ｈ.
					HTOTI11Row_.C231 = (HTOTI11Row_.C193 != 0) ? "Ｋ"
						: (HTOTI11Row_.C257 != 0) ? "Ｊ"
						: (HTOTI11Row_.C185 != 0) ? "Ｉ"
						: (HTOTI11Row_.C177 != 0) ? "Ｈ"
						: (HTOTI11Row_.C249 != 0) ? "Ｇ"
						: (HTOTI11Row_.C165 != 0) ? "Ｆ"
						: (HTOTI11Row_.C146 != 0) ? "Ｅ"
						: (HTOTI11Row_.C139 != 0) ? "Ｄ"
						: (HTOTI11Row_.C129 != 0) ? "Ｃ"
						: (HTOTI11Row_.C119 != 0) ? "Ｂ"
						: (HTOTI11Row_.C103 != 0) ? "Ａ" : string.Empty;
				}

				// 比準地の１㎡当たりの価額
				if (SozokuUtility.SuperTrim(HTOTI11Row_.C37) == "私道") {
					// 私道の場合（私道等宅地への変更）
					HTOTI11Row_.C232 = HTOTI11Row_.C202;
				} else if (HTOTI11Row_.C212 != string.Empty || HTOTI11Row_.C213 != string.Empty) {
					// 私道宅地補正の場合（私道等宅地への変更）
					HTOTI11Row_.C232 = HTOTI11Row_.C216;
				} else {
					// The general case picks from C225 first, then the stages from C193 back to
					// C103.
					HTOTI11Row_.C232 = SozokuUtility.NoZeroTarget(
						HTOTI11Row_.C225, HTOTI11Row_.C193, HTOTI11Row_.C257, HTOTI11Row_.C185, HTOTI11Row_.C177,
						HTOTI11Row_.C249, HTOTI11Row_.C165, HTOTI11Row_.C146, HTOTI11Row_.C139, HTOTI11Row_.C129,
						HTOTI11Row_.C119, HTOTI11Row_.C103
						);
				}

				// 地積
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.C233 = decimal.Zero;
				} else {
					HTOTI11Row_.C233 = HTOTI11Row_.C28;
				}

				// 比準地の１㎡当たりの価額の端数処理表示
				if (HTOTI11Row_.F1 || SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) == decimal.Zero || SozokuUtility.StringToDecimal(HTOTI11Row_.C472) * SozokuUtility.StringToDecimal(HTOTI11Row_.C473) != decimal.Zero) {
					// The C29/C30 fraction is shown only when it is usable and no C472/C473 area
					// ratio is set; in that case it is applied in C237 below.
					HTOTI11Row_.C234 = string.Empty;
					HTOTI11Row_.C235 = string.Empty;
				} else {
					HTOTI11Row_.C234 = HTOTI11Row_.C29;
					HTOTI11Row_.C235 = HTOTI11Row_.C30;
				}

				// 画面.比準地の１㎡当たりの価額 計算式表示
				HTOTI11Row_.C236 = (HTOTI11Row_.C212 == "市街地周辺農地") ? "（総額）×0.8" : "（総額）";

				// 比準地の総額
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C237 = 1;
					HTOTI11Row_.C237 = decimal.Zero;
				} else if (HTOTI11Row_.A_C237 != 3) {
					HTOTI11Row_.A_C237 = 4;
					// 市街地周辺農地 adds a 0.8 factor. With a usable C29/C30 fraction and no area ratio
					// the product goes through OverFlowCut as text, otherwise through
					// OverFlowKakezan: C232=60000, C233=200, C29=1, C30=2 give 6000000 before
					// OverFlowCut, or 4800000 with the 0.8 factor.
					if (HTOTI11Row_.C212 == "市街地周辺農地") {
						if (SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) != decimal.Zero
							&& SozokuUtility.StringToDecimal(HTOTI11Row_.C472) * SozokuUtility.StringToDecimal(HTOTI11Row_.C473) == decimal.Zero) {
							// 分数入力で、計算、面積分母の両方が使用可能で、面積割合計算が指定されていないとき
							HTOTI11Row_.C237 = SozokuUtility.OverFlowCut((HTOTI11Row_.C232 * HTOTI11Row_.C233 * decimal.Parse("0.8") * SozokuUtility.StringToDecimal(HTOTI11Row_.C29) / SozokuUtility.StringToDecimal(HTOTI11Row_.C30)).ToString(), true);
						} else {
							HTOTI11Row_.C237 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C232, HTOTI11Row_.C233, decimal.Parse("0.8"));
						}
					} else {
						if (SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) != decimal.Zero
							&& SozokuUtility.StringToDecimal(HTOTI11Row_.C472) * SozokuUtility.StringToDecimal(HTOTI11Row_.C473) == decimal.Zero) {
							// 分数入力で、計算、面積分母の両方が使用可能で、面積割合計算が指定されていないとき
							HTOTI11Row_.C237 = SozokuUtility.OverFlowCut((HTOTI11Row_.C232 * HTOTI11Row_.C233 * SozokuUtility.StringToDecimal(HTOTI11Row_.C29) / SozokuUtility.StringToDecimal(HTOTI11Row_.C30)).ToString(), true);
						} else {
							HTOTI11Row_.C237 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C232, HTOTI11Row_.C233);
						}
					}
				}

				#endregion

				#region 規模格差補正率を適用した場合の比準地の価額

				// 比準地の価額
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C312 = 1;
					HTOTI11Row_.C312 = decimal.Zero;
				} else {
					HTOTI11Row_.A_C312 = 2;
				}

				// C311 and C313 are filled only when C312 is non-zero; F1 clears C312 first.
				HTOTI11Row_.C311 = (HTOTI11Row_.C312 != decimal.Zero) ? HTOTI11Row_.C237 : decimal.Zero;
				HTOTI11Row_.C313 = (HTOTI11Row_.C312 != decimal.Zero) ? HTOTI11Row_.C28 : decimal.Zero;

				// 規模格差
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C314 = 1;
					HTOTI11Row_.C314 = decimal.Zero;
				} else if (HTOTI11Row_.A_C314 != 3) {
					HTOTI11Row_.A_C314 = 4;

					// C314 subtracts a share of C311: 6000000 with C312=50 and C313=200 gives
					// 6000000 - 6000000*50/200*0.7 = 6000000 - 1050000 = 4950000; a zero C313
					// passes zero to RoundDown instead of dividing.
					HTOTI11Row_.C314 = HTOTI11Row_.C311 - Hand.Fendevio.Lambda.Utility.RoundDown((HTOTI11Row_.C313 == decimal.Zero) ? decimal.Zero : HTOTI11Row_.C311 * HTOTI11Row_.C312 / HTOTI11Row_.C313 * 0.7m, 0);
				}

				// 規模格差補正対象価額
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C322 = 1;
					HTOTI11Row_.C322 = decimal.Zero;
				} else {
					HTOTI11Row_.A_C322 = 2;
				}
				// C321 prefers C314 and falls back to C237, only when C322 is non-zero; C323
				// rounds down C321*C322.
				HTOTI11Row_.C321 = (HTOTI11Row_.C322 != decimal.Zero) ? SozokuUtility.NoZeroTarget(HTOTI11Row_.C314, HTOTI11Row_.C237) : decimal.Zero;

				// 規模格差補正額
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C323 = 1;
					HTOTI11Row_.C323 = decimal.Zero;
				} else if (HTOTI11Row_.A_C323 != 3) {
					HTOTI11Row_.A_C323 = 4;
					HTOTI11Row_.C323 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C321 * HTOTI11Row_.C322, 0);
				}

				#endregion

				#region 小路に面する場合の計算

				// 買取限界価額に準ずる場合の単価
				HTOTI11Row_.C332 = (HTOTI11Row_.C331 == decimal.Zero) ? HTOTI11Row_.C31 : decimal.Zero;

				// 買取限界価額に準ずる場合の面積
				HTOTI11Row_.C333 = (HTOTI11Row_.C331 == decimal.Zero) ? HTOTI11Row_.C28 : decimal.Zero;

				// 買取限界価額に準ずる場合の補正率
				HTOTI11Row_.C334 = (HTOTI11Row_.C333 > decimal.Zero && HTOTI11Row_.C333 < 200000) ? 1 : ((HTOTI11Row_.C333 >= 200000) ? 0.95m : decimal.Zero);

				// 図３小路価の 画面.比準地の１㎡当たりの価額 計算式表示
				HTOTI11Row_.C335 = (HTOTI11Row_.C331 == 0 && SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) != decimal.Zero) ? "（割合）" + SozokuUtility.StringWariai(HTOTI11Row_.C29) + "/" + SozokuUtility.StringWariai(HTOTI11Row_.C30) : "";

				// 図３小路価の比準地の１㎡当たりの価額
				if (SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) != decimal.Zero) {
					// 分数入力
					HTOTI11Row_.C336 = SozokuUtility.OverFlowCut((HTOTI11Row_.C332 * HTOTI11Row_.C333 * HTOTI11Row_.C334 * SozokuUtility.StringToDecimal(HTOTI11Row_.C29) / SozokuUtility.StringToDecimal(HTOTI11Row_.C30)).ToString(), true);
				} else {
					// 小数
					HTOTI11Row_.C336 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C332, HTOTI11Row_.C333, HTOTI11Row_.C334);
				}

				// 買取限界価額に準ずる場合の単価
				// 側方路線価又は裏面路線価に準ずる場合の単価
				if (HTOTI11Row_.C341 == 0) {
					// The C332-C336 figures above exist only when C331 is zero, one of the F1
					// conditions: C332 and C333 copy C31 and C28, C334 is 1 for C333 between 0 and
					// 200000 exclusive, 0.95 from 200000 and 0 otherwise, and C336 combines them
					// with the C29/C30 fraction when usable. Here C341 of zero, the other F1
					// condition, opens C342 and C344 and copies C28 to C343.
					HTOTI11Row_.A_C342 = 2;
					HTOTI11Row_.A_C344 = 2;

					HTOTI11Row_.C343 = HTOTI11Row_.C28;
				} else {
					HTOTI11Row_.A_C342 = 1;
					HTOTI11Row_.A_C344 = 1;
					HTOTI11Row_.A_C343 = 1;
					HTOTI11Row_.C342 = decimal.Zero;
					HTOTI11Row_.C344 = decimal.Zero;
					HTOTI11Row_.C343 = decimal.Zero;
				}

				// 図４小路価の 画面.比準地の１㎡当たりの価額 計算式表示
				HTOTI11Row_.C345 = (HTOTI11Row_.C341 == 0 && SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) != decimal.Zero) ? "（割合）" + SozokuUtility.StringWariai(HTOTI11Row_.C29) + "/" + SozokuUtility.StringWariai(HTOTI11Row_.C30) : "";

				// 図４小路価の比準地の１㎡当たりの価額
				decimal kakezan1_ = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C342, HTOTI11Row_.C343, decimal.Parse("0.6"));
				// Both products go through OverFlowKakezan before subtracting; C346 then applies
				// the C29/C30 fraction when usable, else only rounds down the difference.
				decimal kakezan2_ = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C344, HTOTI11Row_.C343);

				if (SozokuUtility.StringToDecimal(HTOTI11Row_.C29) * SozokuUtility.StringToDecimal(HTOTI11Row_.C30) != decimal.Zero) {
					// 分数入力
					HTOTI11Row_.C346 = SozokuUtility.OverFlowCut(((kakezan1_ - kakezan2_) * SozokuUtility.StringToDecimal(HTOTI11Row_.C29) / SozokuUtility.StringToDecimal(HTOTI11Row_.C30)).ToString(), true);
				} else {
					HTOTI11Row_.C346 = Hand.Fendevio.Lambda.Utility.RoundDown(kakezan1_ - kakezan2_, 0);
				}

				// A non-zero product of the parsed C472/C473 texts means an area ratio applies,
				// and C471 then takes C323, C314 or C237.
				tukawake_ = SozokuUtility.StringToDecimal(HTOTI11Row_.C472) * SozokuUtility.StringToDecimal(HTOTI11Row_.C473);

				if (tukawake_ != decimal.Zero) {
					// 面積割合が有効なら、面積計算で小路価を算出
					HTOTI11Row_.C471 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C237);
				} else {
					HTOTI11Row_.C471 = decimal.Zero;
				}

				// With C481 zero, C483 takes C853 as a number; 補正なし and 評価しない do not parse and
				// give 0, while 1.185 stays 1.185.
				if (HTOTI11Row_.C481 == 0) {
					// 小路価を倍率に変換
					if (HTOTI11Row_.A_C483 != 3) {
						HTOTI11Row_.A_C483 = 4;
						decimal x_C853 = 0;
						if (decimal.TryParse(HTOTI11Row_.C853, out x_C853)) {
							HTOTI11Row_.C483 = x_C853;
						} else {
							HTOTI11Row_.C483 = decimal.Zero;
						}
					}
				} else {
					HTOTI11Row_.A_C483 = 1;
					HTOTI11Row_.C483 = 0;
				}

				// The two fractions are parsed once here and reused through the rest of the
				// method, including the C9139 text.
				decimal bbunshi = SozokuUtility.StringToDecimal(HTOTI11Row_.C29);
				decimal bbunbo = SozokuUtility.StringToDecimal(HTOTI11Row_.C30);
				decimal cbunshi = SozokuUtility.StringToDecimal(HTOTI11Row_.C472);
				decimal cbunbo = SozokuUtility.StringToDecimal(HTOTI11Row_.C473);

				// The C484 label and C482 use the same test: C853 of 評価しない with C481 zero, or a
				// non-zero C483.
				if (((HTOTI11Row_.C481 == 0) && (HTOTI11Row_.C853 == "評価しない")) || HTOTI11Row_.C483 != decimal.Zero) {
					if (bbunshi * bbunbo != decimal.Zero) {
						HTOTI11Row_.C484 = "（割合）" + SozokuUtility.StringWariai(HTOTI11Row_.C29) + "/" + SozokuUtility.StringWariai(HTOTI11Row_.C30);
					} else {
						HTOTI11Row_.C484 = "";
					}
				} else {
					HTOTI11Row_.C484 = "";
				}

				// C474 shows the C29/C30 fraction only when C484 does not and both fractions are
				// usable, so at most one of the two labels is filled and the fraction is applied
				// at one place only.
				if ((HTOTI11Row_.C484 == string.Empty) && (cbunshi * cbunbo != decimal.Zero) && (bbunshi * bbunbo != decimal.Zero)) {
					HTOTI11Row_.C474 = "（割合）" + SozokuUtility.StringWariai(HTOTI11Row_.C29) + "/" + SozokuUtility.StringWariai(HTOTI11Row_.C30);
				} else {
					HTOTI11Row_.C474 = "";
				}

				// 小路価の比準地の１㎡当たりの価額
				if (HTOTI11Row_.F1) {
					HTOTI11Row_.A_C475 = 1;
					HTOTI11Row_.C475 = decimal.Zero;
				} else if (HTOTI11Row_.A_C475 != 3) {
					HTOTI11Row_.A_C475 = 4;

					// With an area ratio, C475 applies it and also the C29/C30 fraction when C484
					// is empty; otherwise the fraction is left to C485. C471=100000, ratio 1/2,
					// fraction 1/2 and empty C484 give 25000.
					if (cbunshi * cbunbo != decimal.Zero) {
						if ((HTOTI11Row_.C484 == string.Empty) && (bbunshi * bbunbo != decimal.Zero)) {
							HTOTI11Row_.C475 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C471 * cbunshi / cbunbo * bbunshi / bbunbo, 0);
						} else {
							HTOTI11Row_.C475 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C471 * cbunshi / cbunbo, 0);
						}
					} else {
						HTOTI11Row_.C475 = 0;
					}
				}

				// 小路が準ずる場合の比準地の１㎡当たりの価額
				if ((HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない") || HTOTI11Row_.C483 != decimal.Zero) {
					HTOTI11Row_.C482 = HTOTI11Row_.C475;
				} else {
					HTOTI11Row_.C482 = decimal.Zero;
				}

				// C485 applies C483 and the C29/C30 fraction when usable: C482=100000, C483=1.185,
				// fraction 1/2 gives 59250. For 評価しない C483 is 0, so C485 is 0 and the sections
				// below copy that zero.
				if (bbunshi * bbunbo != decimal.Zero) {
					HTOTI11Row_.C485 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C482 * HTOTI11Row_.C483 * bbunshi / bbunbo, 0);
				} else {
					HTOTI11Row_.C485 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C482 * HTOTI11Row_.C483, 0);
				}
				#endregion

				#region 不合形地、無道路地

				// 不整形地
				if (HTOTI11Row_.C351 == 0) {
					// Each block below opens when its control column (C351, C371, C361, C381,
					// C431) is 0. Its base is C485 in the 評価しない case and otherwise the latest
					// non-zero of C485, C475, C323, C314 and C237.
					if (HTOTI11Row_.A_C352 != 3) {
						HTOTI11Row_.A_C352 = 4;
						if ((HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない"))
							HTOTI11Row_.C352 = HTOTI11Row_.C485;
						else
							HTOTI11Row_.C352 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C485, HTOTI11Row_.C475, HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C237);
					}
					HTOTI11Row_.A_C353 = 2;
					if (HTOTI11Row_.A_C354 != 3) {
						HTOTI11Row_.A_C354 = 4;
						// C354 passes C352 and 1 - C353 to OverFlowKakezan; C353 stays editable
						// with code 2.
						HTOTI11Row_.C354 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C352, (decimal.One - HTOTI11Row_.C353));
					}
				} else {
					HTOTI11Row_.A_C352 = 1;
					HTOTI11Row_.A_C353 = 1;
					HTOTI11Row_.A_C354 = 1;
					HTOTI11Row_.C352 = decimal.Zero;
					HTOTI11Row_.C353 = decimal.Zero;
					HTOTI11Row_.C354 = decimal.Zero;
				}

				// 無道路地
				if (HTOTI11Row_.C371 == 0) {
					HTOTI11Row_.A_C372 = 2;
					if (HTOTI11Row_.A_C373 != 3) {
						HTOTI11Row_.A_C373 = 4;
						if ((HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない"))
							HTOTI11Row_.C373 = HTOTI11Row_.C485;
						else
							HTOTI11Row_.C373 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C485, HTOTI11Row_.C475, HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C237);
					}
					if (HTOTI11Row_.A_C374 != 3) {
						HTOTI11Row_.A_C374 = 4;
						// C374 appends 権 to the C372 text unless kept.
						HTOTI11Row_.C374 = HTOTI11Row_.C372 + "権";
					}
					HTOTI11Row_.A_C375 = 2;
					if (HTOTI11Row_.A_C376 != 3) {
						HTOTI11Row_.A_C376 = 4;
						HTOTI11Row_.C376 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C373, (decimal.One - HTOTI11Row_.C375));
					}
				} else {
					HTOTI11Row_.A_C372 = 1;
					HTOTI11Row_.A_C373 = 1;
					HTOTI11Row_.A_C374 = 1;
					HTOTI11Row_.A_C375 = 1;
					HTOTI11Row_.A_C376 = 1;
					HTOTI11Row_.C372 = string.Empty;
					HTOTI11Row_.C373 = decimal.Zero;
					HTOTI11Row_.C374 = string.Empty;
					HTOTI11Row_.C375 = decimal.Zero;
					HTOTI11Row_.C376 = decimal.Zero;
				}

				// 不整形地と小路
				if (HTOTI11Row_.C361 == 0) {
					if (HTOTI11Row_.A_C362 != 3) {
						HTOTI11Row_.A_C362 = 4;
						// When the C371 block is open its result C376 becomes this base, so that
						// block must run first.
						if (HTOTI11Row_.C371 == 0)
							HTOTI11Row_.C362 = HTOTI11Row_.C376;
						else
							if (HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない")
								HTOTI11Row_.C362 = HTOTI11Row_.C485;
							else
								HTOTI11Row_.C362 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C485, HTOTI11Row_.C475, HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C237);
					}
					HTOTI11Row_.A_C363 = 2;
					HTOTI11Row_.A_C364 = 2;
					HTOTI11Row_.A_C365 = 2;
					HTOTI11Row_.A_C366 = 2;
					if (HTOTI11Row_.A_C367 != 3) {
						HTOTI11Row_.A_C367 = 4;
						// C367's factor is 1 - C363*C364*C365/C366 when C365 and C366 are both
						// non-zero, else 1 - C363*C364.
						if (HTOTI11Row_.C365 * HTOTI11Row_.C366 != decimal.Zero) {
							HTOTI11Row_.C367 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C362, (decimal.One - HTOTI11Row_.C363 * HTOTI11Row_.C364 * HTOTI11Row_.C365 / HTOTI11Row_.C366));
						} else {
							HTOTI11Row_.C367 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C362, (decimal.One - HTOTI11Row_.C363 * HTOTI11Row_.C364));
						}
					}
				} else {
					HTOTI11Row_.A_C362 = 1;
					HTOTI11Row_.A_C363 = 1;
					HTOTI11Row_.A_C364 = 1;
					HTOTI11Row_.A_C365 = 1;
					HTOTI11Row_.A_C366 = 1;
					HTOTI11Row_.A_C367 = 1;
					HTOTI11Row_.C362 = decimal.Zero;
					HTOTI11Row_.C363 = decimal.Zero;
					HTOTI11Row_.C364 = decimal.Zero;
					HTOTI11Row_.C365 = decimal.Zero;
					HTOTI11Row_.C366 = decimal.Zero;
					HTOTI11Row_.C367 = decimal.Zero;
				}

				// 不整形地と無道路地
				if (HTOTI11Row_.C381 == 0) {
					if (HTOTI11Row_.A_C382 != 3) {
						HTOTI11Row_.A_C382 = 4;
						if ((HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない"))
							HTOTI11Row_.C382 = HTOTI11Row_.C485;
						else
							HTOTI11Row_.C382 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C485, HTOTI11Row_.C475, HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C237);
					}
					HTOTI11Row_.A_C383 = 2;
					if (HTOTI11Row_.A_C384 != 3) {
						HTOTI11Row_.A_C384 = 4;
						// Unlike C354 and C376, C384 passes C383 itself, not 1 - C383, to
						// OverFlowKakezan.
						HTOTI11Row_.C384 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C382, HTOTI11Row_.C383);
					}
				} else {
					HTOTI11Row_.A_C382 = 1;
					HTOTI11Row_.A_C383 = 1;
					HTOTI11Row_.A_C384 = 1;
					HTOTI11Row_.C382 = decimal.Zero;
					HTOTI11Row_.C383 = decimal.Zero;
					HTOTI11Row_.C384 = decimal.Zero;
				}

				// 不整形地，間口狭小、奥行長大地と小路
				if (HTOTI11Row_.C431 == 0) {
					HTOTI11Row_.A_C432 = 2;
					if (HTOTI11Row_.A_C433 != 3) {
						HTOTI11Row_.A_C433 = 4;
						if ((HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない"))
							HTOTI11Row_.C433 = HTOTI11Row_.C485;
						else
							HTOTI11Row_.C433 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C485, HTOTI11Row_.C475, HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C237);
					}
					if (HTOTI11Row_.A_C434 != 3) {
						HTOTI11Row_.A_C434 = 4;
						HTOTI11Row_.C434 = HTOTI11Row_.C432 + "権";
					}
					HTOTI11Row_.A_C435 = 2;
					if (HTOTI11Row_.A_C436 != 3) {
						HTOTI11Row_.A_C436 = 4;
						// C436 likewise passes C435 directly as the second factor.
						HTOTI11Row_.C436 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C433, HTOTI11Row_.C435);
					}
				} else {
					HTOTI11Row_.A_C432 = 1;
					HTOTI11Row_.A_C433 = 1;
					HTOTI11Row_.A_C434 = 1;
					HTOTI11Row_.A_C435 = 1;
					HTOTI11Row_.A_C436 = 1;
					HTOTI11Row_.C432 = string.Empty;
					HTOTI11Row_.C433 = decimal.Zero;
					HTOTI11Row_.C434 = string.Empty;
					HTOTI11Row_.C435 = decimal.Zero;
					HTOTI11Row_.C436 = decimal.Zero;
				}

				// (3)以外
				switch (HTOTI11Row_.C441) {
					// Selector codes are compared exactly: single letters are full-width (Ｔ, Ｖ, Ｗ,
					// Ｘ, Ｚ) while AB and AD are ASCII. An unknown code gives a zero base but still
					// opens the block when non-empty.
					case "Ｔ":
						HTOTI11Row_.C442 = HTOTI11Row_.C354;
						break;
					case "Ｖ":
						HTOTI11Row_.C442 = HTOTI11Row_.C376;
						break;
					default:
						HTOTI11Row_.C442 = decimal.Zero;
						break;
				}
				if (HTOTI11Row_.C441 != string.Empty) {
					HTOTI11Row_.A_C443 = 2;
					HTOTI11Row_.A_C444 = 2;
					if (HTOTI11Row_.A_C445 != 3) {
						HTOTI11Row_.A_C445 = 4;
						HTOTI11Row_.C445 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C442, (decimal.One - HTOTI11Row_.C444));
					}
				} else {
					HTOTI11Row_.A_C443 = 1;
					HTOTI11Row_.A_C444 = 1;
					HTOTI11Row_.A_C445 = 1;
					HTOTI11Row_.C443 = string.Empty;
					HTOTI11Row_.C444 = decimal.Zero;
					HTOTI11Row_.C445 = decimal.Zero;
				}
				// (4)以外
				switch (HTOTI11Row_.C451) {
					// C452 picks C384 for Ｗ or C436 for AB.
					case "Ｗ":
						HTOTI11Row_.C452 = HTOTI11Row_.C384;
						break;
					case "AB":
						HTOTI11Row_.C452 = HTOTI11Row_.C436;
						break;
					default:
						HTOTI11Row_.C452 = decimal.Zero;
						break;
				}
				if (HTOTI11Row_.C451 != string.Empty) {
					HTOTI11Row_.A_C453 = 2;
					HTOTI11Row_.A_C454 = 2;
					if (HTOTI11Row_.A_C455 != 3) {
						HTOTI11Row_.A_C455 = 4;
						HTOTI11Row_.C455 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C452, (decimal.One - HTOTI11Row_.C454));
					}
				} else {
					HTOTI11Row_.A_C453 = 1;
					HTOTI11Row_.A_C454 = 1;
					HTOTI11Row_.A_C455 = 1;
					HTOTI11Row_.C453 = string.Empty;
					HTOTI11Row_.C454 = decimal.Zero;
					HTOTI11Row_.C455 = decimal.Zero;
				}
				// (1)以外
				switch (HTOTI11Row_.C391) {
					case "Ｗ":
						HTOTI11Row_.C392 = HTOTI11Row_.C384;
						break;
					case "AD":
						// AD reads C455, so the C451 block must run before this one; the C401 and
						// C411 blocks read C455 the same way.
						HTOTI11Row_.C392 = HTOTI11Row_.C455;
						break;
					default:
						HTOTI11Row_.C392 = decimal.Zero;
						break;
				}
				if (HTOTI11Row_.C391 != string.Empty) {
					HTOTI11Row_.A_C393 = 2;
					HTOTI11Row_.A_C394 = 2;
					HTOTI11Row_.A_C395 = 2;
					if (HTOTI11Row_.A_C396 != 3) {
						HTOTI11Row_.A_C396 = 4;
						if (HTOTI11Row_.C394 * HTOTI11Row_.C395 != decimal.Zero) {
							// C396's factor is 1 - C393*C394/C395 when C394 and C395 are non-zero,
							// else 1 - C393.
							HTOTI11Row_.C396 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C392, (decimal.One - HTOTI11Row_.C393 * HTOTI11Row_.C394 / HTOTI11Row_.C395));
						} else {
							HTOTI11Row_.C396 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C392, (decimal.One - HTOTI11Row_.C393));
						}
					}
				} else {
					HTOTI11Row_.A_C393 = 1;
					HTOTI11Row_.A_C394 = 1;
					HTOTI11Row_.A_C395 = 1;
					HTOTI11Row_.A_C396 = 1;
					HTOTI11Row_.C393 = decimal.Zero;
					HTOTI11Row_.C394 = decimal.Zero;
					HTOTI11Row_.C395 = decimal.Zero;
					HTOTI11Row_.C396 = decimal.Zero;
				}
				// (2)以外
				switch (HTOTI11Row_.C401) {
					case "Ｗ":
						HTOTI11Row_.C402 = HTOTI11Row_.C384;
						break;
					case "AD":
						HTOTI11Row_.C402 = HTOTI11Row_.C455;
						break;
					default:
						HTOTI11Row_.C402 = decimal.Zero;
						break;
				}
				if (HTOTI11Row_.C401 != string.Empty) {
					HTOTI11Row_.A_C403 = 2;
					if (HTOTI11Row_.A_C404 != 3) {
						HTOTI11Row_.A_C404 = 4;
						HTOTI11Row_.C404 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C402, (decimal.One - HTOTI11Row_.C403));
					}
				} else {
					HTOTI11Row_.A_C403 = 1;
					HTOTI11Row_.A_C404 = 1;
					HTOTI11Row_.C403 = decimal.Zero;
					HTOTI11Row_.C404 = decimal.Zero;
				}
				// (6)以外
				switch (HTOTI11Row_.C411) {
					case "Ｗ":
						HTOTI11Row_.C412 = HTOTI11Row_.C384;
						break;
					case "Ｘ":
						// Ｘ reads C396 from the C391 block above.
						HTOTI11Row_.C412 = HTOTI11Row_.C396;
						break;
					case "AD":
						HTOTI11Row_.C412 = HTOTI11Row_.C455;
						break;
					default:
						HTOTI11Row_.C412 = decimal.Zero;
						break;
				}
				if (HTOTI11Row_.C411 != string.Empty) {
					HTOTI11Row_.A_C413 = 2;
					if (HTOTI11Row_.A_C414 != 3) {
						HTOTI11Row_.A_C414 = 4;
						HTOTI11Row_.C414 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C412, HTOTI11Row_.C413);
					}
				} else {
					HTOTI11Row_.A_C413 = 1;
					HTOTI11Row_.A_C414 = 1;
					HTOTI11Row_.C413 = decimal.Zero;
					HTOTI11Row_.C414 = decimal.Zero;
				}
				// (7)以外
				switch (HTOTI11Row_.C421) {
					case "Ｗ":
						HTOTI11Row_.C422 = HTOTI11Row_.C384;
						break;
					case "Ｚ":
						// Ｚ reads C414 from the C411 block just above, so these two blocks must
						// keep their order.
						HTOTI11Row_.C422 = HTOTI11Row_.C414;
						break;
					case "AD":
						HTOTI11Row_.C422 = HTOTI11Row_.C455;
						break;
					default:
						HTOTI11Row_.C422 = decimal.Zero;
						break;
				}
				if (HTOTI11Row_.C421 != string.Empty) {
					HTOTI11Row_.A_C423 = 2;
					HTOTI11Row_.A_C424 = 2;
					HTOTI11Row_.A_C425 = 2;
					if (HTOTI11Row_.A_C426 != 3) {
						HTOTI11Row_.A_C426 = 4;
						if (HTOTI11Row_.C424 * HTOTI11Row_.C425 != decimal.Zero) {
							// C426 passes C423 and, when both are non-zero, C424/C425 as a third
							// factor.
							HTOTI11Row_.C426 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C422, HTOTI11Row_.C423, HTOTI11Row_.C424 / HTOTI11Row_.C425);
						} else {
							HTOTI11Row_.C426 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C422, HTOTI11Row_.C423);
						}
					}
				} else {
					HTOTI11Row_.A_C423 = 1;
					HTOTI11Row_.A_C424 = 1;
					HTOTI11Row_.A_C425 = 1;
					HTOTI11Row_.A_C426 = 1;
					HTOTI11Row_.C423 = decimal.Zero;
					HTOTI11Row_.C424 = decimal.Zero;
					HTOTI11Row_.C425 = decimal.Zero;
					HTOTI11Row_.C426 = decimal.Zero;
				}
				#endregion
				#region 計算結果 表示判定
				// F21 marks that any adjustment result is non-zero or the 評価しない case applies; it
				// decides below whether C9120 is derived from C9124 or from C232.
				if (((HTOTI11Row_.C314 != decimal.Zero) || (HTOTI11Row_.C323 != decimal.Zero)
				  || (HTOTI11Row_.C336 != decimal.Zero) || (HTOTI11Row_.C346 != decimal.Zero)
				  || (HTOTI11Row_.C475 != decimal.Zero) || (HTOTI11Row_.C485 != decimal.Zero)
				  || ((HTOTI11Row_.C481 == 0) && (HTOTI11Row_.C853 == "評価しない"))
				  || (HTOTI11Row_.C354 != decimal.Zero)
				  || (HTOTI11Row_.C367 != decimal.Zero) || (HTOTI11Row_.C376 != decimal.Zero) || (HTOTI11Row_.C384 != decimal.Zero)
				  || (HTOTI11Row_.C396 != decimal.Zero) || (HTOTI11Row_.C404 != decimal.Zero) || (HTOTI11Row_.C414 != decimal.Zero)
				  || (HTOTI11Row_.C426 != decimal.Zero) || (HTOTI11Row_.C436 != decimal.Zero) || (HTOTI11Row_.C445 != decimal.Zero)
				  || (HTOTI11Row_.C455 != decimal.Zero))) {
					HTOTI11Row_.F21 = true;
				} else {
					HTOTI11Row_.F21 = false;
				}
				#endregion
				#region 計算結果 折乗表示改修
				// C9000 of 1 clears and locks the C91xx output columns; otherwise each is
				// refreshed unless kept.
				if (HTOTI11Row_.C9000 == 1) {
					HTOTI11Row_.A_C9101 = 1;
					HTOTI11Row_.A_C9113 = 1;
					HTOTI11Row_.A_C9139 = 1;
					HTOTI11Row_.A_C9128 = 1;
					HTOTI11Row_.A_C9129 = 1;
					HTOTI11Row_.A_C9116 = 1;
					HTOTI11Row_.A_C9117 = 1;
					HTOTI11Row_.A_C9118 = 1;
					HTOTI11Row_.A_C9124 = 1;
					HTOTI11Row_.A_C9120 = 1;
					HTOTI11Row_.A_C9071 = 1;
					HTOTI11Row_.A_C9072 = 1;
					HTOTI11Row_.C9101 = string.Empty;
					HTOTI11Row_.C9113 = string.Empty;
					HTOTI11Row_.C9139 = string.Empty;
					HTOTI11Row_.C9128 = string.Empty;
					HTOTI11Row_.C9129 = string.Empty;
					HTOTI11Row_.C9116 = string.Empty;
					HTOTI11Row_.C9117 = string.Empty;
					HTOTI11Row_.C9118 = string.Empty;
					HTOTI11Row_.C9171 = string.Empty;
					HTOTI11Row_.C9172 = string.Empty;
					HTOTI11Row_.C9124 = decimal.Zero;
					HTOTI11Row_.C9120 = string.Empty;
					HTOTI11Row_.C9071 = string.Empty;
					HTOTI11Row_.C9072 = string.Empty;
				} else {
					if (HTOTI11Row_.A_C9101 != 3) {
						HTOTI11Row_.A_C9101 = 4;
						// The trimmed C25 category picks a padded display text; any category other
						// than the four listed, including empty, gets the 宅地 text.
						switch (SozokuUtility.SuperTrim(HTOTI11Row_.C25)) {
							case "田":
								HTOTI11Row_.C9101 = "　　 田";
								break;
							case "畑":
								HTOTI11Row_.C9101 = "　　 畑";
								break;
							case "山林":
								HTOTI11Row_.C9101 = "山　　　　林";
								break;
							case "雑種地":
								HTOTI11Row_.C9101 = "その他の土地";
								break;
							default:
								HTOTI11Row_.C9101 = "宅　　　　地";
								break;
						}
					}

					if (HTOTI11Row_.A_C9113 != 3) {
						HTOTI11Row_.A_C9113 = 4;
						// C37 is copied for the listed kinds, with 貸家建付借地権 shortened to 貸家建付借地;
						// any other kind gives empty text.
						switch (SozokuUtility.SuperTrim(HTOTI11Row_.C37)) {
							case "自用地":
								HTOTI11Row_.C9113 = "自用地";
								break;
							case "貸宅地":
								HTOTI11Row_.C9113 = "貸宅地";
								break;
							case "貸家建付地":
								HTOTI11Row_.C9113 = "貸家建付地";
								break;
							case "借地権":
								HTOTI11Row_.C9113 = "借地権";
								break;
							case "私道":
								HTOTI11Row_.C9113 = "私道";
								break;
							case "貸家建付借地権":
								HTOTI11Row_.C9113 = "貸家建付借地";
								break;
							case "転貸借地権":
								HTOTI11Row_.C9113 = "転貸借地権";
								break;
							default:
								HTOTI11Row_.C9113 = string.Empty;
								break;
						}
					}

					if (HTOTI11Row_.A_C9139 != 3) {
						HTOTI11Row_.A_C9139 = 4;
						if (cbunshi * cbunbo != decimal.Zero) {
							// The area ratio is shown as C472/C473 text only when both parts parse
							// to non-zero.
							HTOTI11Row_.C9139 = SozokuUtility.StringWariai(HTOTI11Row_.C472) + "/" + SozokuUtility.StringWariai(HTOTI11Row_.C473);
						} else {
							HTOTI11Row_.C9139 = string.Empty;
						}
					}

					if (HTOTI11Row_.A_C9128 != 3) {
						HTOTI11Row_.A_C9128 = 4;
						HTOTI11Row_.C9128 = HTOTI11Row_.C55;
					}
					if (HTOTI11Row_.A_C9129 != 3) {
						HTOTI11Row_.A_C9129 = 4;
						HTOTI11Row_.C9129 = HTOTI11Row_.C56;
					}
					if (HTOTI11Row_.A_C9116 != 3) {
						HTOTI11Row_.A_C9116 = 4;
						HTOTI11Row_.C9116 = HTOTI11Row_.C15;
					}
					if (HTOTI11Row_.A_C9117 != 3) {
						HTOTI11Row_.A_C9117 = 4;
						HTOTI11Row_.C9117 = HTOTI11Row_.C16;
					}
					if (HTOTI11Row_.A_C9118 != 3) {
						HTOTI11Row_.A_C9118 = 4;
						// The format keeps at least two decimals and up to twelve more, without
						// group separators: 123.4 becomes 123.40 and 123.456 stays 123.456.
						HTOTI11Row_.C9118 = HTOTI11Row_.C28.ToString("##############0.00############");
					}

					string outbunshi_, outbunbo_;
					// C9171 and C9172 are rebuilt on every pass, with no kept-value test, from the
					// combined fraction prepared by Calculate_Mochiibun.
					Calculate_Mochiibun(HTOTI11Row_, out outbunshi_, out outbunbo_);
					HTOTI11Row_.C9171 = outbunshi_;
					HTOTI11Row_.C9172 = outbunbo_;

					if (HTOTI11Row_.A_C9071 != 3) {
						HTOTI11Row_.A_C9071 = 4;
						HTOTI11Row_.C9071 = HTOTI11Row_.C29;
					}
					if (HTOTI11Row_.A_C9072 != 3) {
						HTOTI11Row_.A_C9072 = 4;
						HTOTI11Row_.C9072 = HTOTI11Row_.C30;
					}
					if (HTOTI11Row_.A_C9124 != 3) {
						HTOTI11Row_.A_C9124 = 4;
						// C9124 takes the latest non-zero adjustment result; if all are zero it
						// falls back to C485 for 評価しない, else to the price chain from C485 down to
						// C237, including C346 and C336.
						HTOTI11Row_.C9124 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C426, HTOTI11Row_.C414, HTOTI11Row_.C404, HTOTI11Row_.C396, HTOTI11Row_.C455, HTOTI11Row_.C384, HTOTI11Row_.C445, HTOTI11Row_.C354, HTOTI11Row_.C436, HTOTI11Row_.C367, HTOTI11Row_.C376);

						if (HTOTI11Row_.C9124 == 0) {
							if ((HTOTI11Row_.C481 == 0 && HTOTI11Row_.C853 == "評価しない"))
								HTOTI11Row_.C9124 = HTOTI11Row_.C485;
							else
								HTOTI11Row_.C9124 = SozokuUtility.NoZeroTarget(HTOTI11Row_.C485, HTOTI11Row_.C475, HTOTI11Row_.C323, HTOTI11Row_.C314, HTOTI11Row_.C346, HTOTI11Row_.C336, HTOTI11Row_.C237);
						}
					}
					if (HTOTI11Row_.A_C9120 != 3) {
						HTOTI11Row_.A_C9120 = 4;
						// Only with F21 or 市街地周辺農地 is C9120 derived from C9124 and the area text
						// C9118; otherwise it is C232 rounded down. An area parsing to zero gives
						// empty text instead of a division.
						if ((HTOTI11Row_.F21) || (HTOTI11Row_.C212 == "市街地周辺農地")) {
							if (SozokuUtility.StringToDecimal(HTOTI11Row_.C9171) * SozokuUtility.StringToDecimal(HTOTI11Row_.C9171) != decimal.Zero) {
								if (SozokuUtility.StringToDecimal(HTOTI11Row_.C9118) == decimal.Zero) {
									HTOTI11Row_.C9120 = string.Empty;
								} else {
									// With a non-zero C9171, C9124 is passed to OverFlowKakezan
									// with C9172 / C9171 / C9118 as the second factor.
									HTOTI11Row_.C9120 = SozokuUtility.OverFlowKakezan(HTOTI11Row_.C9124, SozokuUtility.StringToDecimal(HTOTI11Row_.C9172) / SozokuUtility.StringToDecimal(HTOTI11Row_.C9171) / SozokuUtility.StringToDecimal(HTOTI11Row_.C9118)).ToString();
								}
							} else {
								if (SozokuUtility.StringToDecimal(HTOTI11Row_.C9118) == decimal.Zero) {
									HTOTI11Row_.C9120 = string.Empty;
								} else {
									// Without it, C9124 and the area go through OverFlowWarizan
									// and the result is rounded down.
									HTOTI11Row_.C9120 = Hand.Fendevio.Lambda.Utility.RoundDown(SozokuUtility.OverFlowWarizan(HTOTI11Row_.C9124, SozokuUtility.StringToDecimal(HTOTI11Row_.C9118)), 0).ToString();
								}
							}
						} else {
							HTOTI11Row_.C9120 = Hand.Fendevio.Lambda.Utility.RoundDown(HTOTI11Row_.C232, 0).ToString();
						}
					}
				}
				// C9001 of 1 clears the C92xx outputs; otherwise they copy the C803-C806
				// distances, C841 in the same format as C9118, and the C29/C30 texts.
				if (HTOTI11Row_.C9001 == 1) {
					HTOTI11Row_.A_C9228 = 1;
					HTOTI11Row_.A_C9229 = 1;
					HTOTI11Row_.A_C9216 = 1;
					HTOTI11Row_.A_C9217 = 1;
					HTOTI11Row_.A_C9218 = 1;
					HTOTI11Row_.A_C9271 = 1;
					HTOTI11Row_.A_C9272 = 1;
					HTOTI11Row_.A_C9223 = 1;
					HTOTI11Row_.C9228 = string.Empty;
					HTOTI11Row_.C9229 = string.Empty;
					HTOTI11Row_.C9216 = string.Empty;
					HTOTI11Row_.C9217 = string.Empty;
					HTOTI11Row_.C9218 = string.Empty;
					HTOTI11Row_.C9271 = string.Empty;
					HTOTI11Row_.C9272 = string.Empty;
					HTOTI11Row_.C9223 = string.Empty;
				} else {
					if (HTOTI11Row_.A_C9228 != 3) {
						HTOTI11Row_.A_C9228 = 4;
						HTOTI11Row_.C9228 = HTOTI11Row_.C805;
					}
					if (HTOTI11Row_.A_C9229 != 3) {
						HTOTI11Row_.A_C9229 = 4;
						HTOTI11Row_.C9229 = HTOTI11Row_.C806;
					}
					if (HTOTI11Row_.A_C9216 != 3) {
						HTOTI11Row_.A_C9216 = 4;
						HTOTI11Row_.C9216 = HTOTI11Row_.C803;
					}
					if (HTOTI11Row_.A_C9217 != 3) {
						HTOTI11Row_.A_C9217 = 4;
						HTOTI11Row_.C9217 = HTOTI11Row_.C804;
					}
					if (HTOTI11Row_.A_C9218 != 3) {
						HTOTI11Row_.A_C9218 = 4;
						HTOTI11Row_.C9218 = HTOTI11Row_.C841.ToString("##############0.00############");
					}
					if (HTOTI11Row_.A_C9271 != 3) {
						HTOTI11Row_.A_C9271 = 4;
						HTOTI11Row_.C9271 = HTOTI11Row_.C29;
					}
					if (HTOTI11Row_.A_C9272 != 3) {
						HTOTI11Row_.A_C9272 = 4;
						HTOTI11Row_.C9272 = HTOTI11Row_.C30;
					}
					if (HTOTI11Row_.A_C9223 != 3) {
						HTOTI11Row_.A_C9223 = 4;
						// C853's fixed texts become display text: 評価しない gives empty, 補正なし gives
						// 1.0, a number parsing to zero gives empty, and anything else is copied
						// unchanged.
						switch (HTOTI11Row_.C853) {
							case "評価しない":
								HTOTI11Row_.C9223 = string.Empty;
								break;
							case "補正なし":
								HTOTI11Row_.C9223 = "1.0";
								break;
							default:
								decimal x_C853;
								if (decimal.TryParse(HTOTI11Row_.C853, out x_C853)) {
									if (x_C853 == decimal.Zero) {
										HTOTI11Row_.C9223 = string.Empty;
									} else {
										HTOTI11Row_.C9223 = HTOTI11Row_.C853;
									}
								} else {
									HTOTI11Row_.C9223 = HTOTI11Row_.C853;
								}
								break;
						}
					}
				}

				#region 倍率
				DB.KZYUZO1Row JDR;
				string name_;
				// DataTable.Compute counts KZYUZO1 rows with C91=1 and the result is cast to int;
				// the DBNull branch also yields false.
				object cnt_ = (D.T as DB).KZYUZO1.Compute("COUNT(VIEWIDX)", "C91=1");

				if (!(cnt_ is System.DBNull)) {
					f_ShoMenchoOK_ = ((int)cnt_ == 0) ? false : true;
				} else {
					f_ShoMenchoOK_ = false;
				}
				// IsKZYUZO1Row is called with C10002, and its result is tested for null before
				// every use below.
				JDR = CalculateCommon.IsKZYUZO1Row(D, HTOTI11Row_.C10002);

				if (f_ShoMenchoOK_) {
					HTOTI11Row_.A_C10000 = 2;
				} else {
					// With no C91=1 row C10000 is forced to 0 and locked, which also clears the
					// selection below.
					HTOTI11Row_.A_C10000 = 5;
					HTOTI11Row_.C10000 = 0;
				}

				if (HTOTI11Row_.C10000 == 1) {
					HTOTI11Row_.A_C10100 = 2;
					if (JDR == null)
						HTOTI11Row_.C10100 = string.Empty;
				} else {
					HTOTI11Row_.A_C10100 = 1;
					HTOTI11Row_.C10100 = string.Empty;
					// Dropping JDR here makes the block below clear all the C100xx fields when
					// C10000 is not 1.
					JDR = null;
				}

				if (JDR == null) {
					HTOTI11Row_.C10001 = 0;
					HTOTI11Row_.C10002 = 0;
					HTOTI11Row_.C10017 = string.Empty;
					HTOTI11Row_.C10010 = 0;
					HTOTI11Row_.C10031 = string.Empty;
					HTOTI11Row_.C10100 = string.Empty;
				} else {
					// A found row whose C91 is 0 is treated like no row.
					if (JDR.C91 == 0) {
						HTOTI11Row_.C10001 = 0;
						HTOTI11Row_.C10002 = 0;
						HTOTI11Row_.C10017 = string.Empty;
						HTOTI11Row_.C10010 = 0;
						HTOTI11Row_.C10031 = string.Empty;
						HTOTI11Row_.C10100 = string.Empty;
					} else {
						// The display name is the C1 text passed through MojiLeftSpaceC10100, a
						// space, then C17; C10100 is written only when it differs.
						name_ = string.Format("{0} {1}",
							SozokuUtility.MojiLeftSpaceC10100(JDR.C1.ToString()),
							JDR.C17
							);
						HTOTI11Row_.C10001 = JDR.C1;
						HTOTI11Row_.C10017 = JDR.C17;
						HTOTI11Row_.C10010 = JDR.C10;
						HTOTI11Row_.C10031 = JDR.C31;
						if (HTOTI11Row_.C10100 != name_)
							HTOTI11Row_.C10100 = name_;
					}
				}

				// C10200 holds one of two fixed texts, and the next block compares against the
				// first one exactly; without any C91=1 row it is locked to the second.
				if (f_ShoMenchoOK_) {
					if (HTOTI11Row_.C10000 == 1) {
						if (HTOTI11Row_.A_C10200 != 3) {
							HTOTI11Row_.A_C10200 = 4;
							HTOTI11Row_.C10200 = "贈与税申告書に併せて送信する";
						}
					} else {
						if (HTOTI11Row_.A_C10200 != 3) {
							HTOTI11Row_.A_C10200 = 4;
							HTOTI11Row_.C10200 = "贈与税申告書に併せて送信しない";
						}
					}
				} else {
					HTOTI11Row_.A_C10200 = 1;
					HTOTI11Row_.C10200 = "贈与税申告書に併せて送信しない";
				}

				if (HTOTI11Row_.C10200 == "贈与税申告書に併せて送信する") {
					if (HTOTI11Row_.C10000 == 1) {
						if (HTOTI11Row_.A_C10300 != 3) {
							HTOTI11Row_.A_C10300 = 4;
							// Only while C10000 is 1 and A_C10300 is not 3 does C10202 copy
							// C10002; whenever the second text is chosen, C10202 and C10300 are
							// cleared.
							HTOTI11Row_.C10202 = HTOTI11Row_.C10002;
						}
					} else {
						HTOTI11Row_.A_C10300 = 2;
					}
				} else {
					HTOTI11Row_.A_C10300 = 1;
					HTOTI11Row_.C10300 = string.Empty;
					HTOTI11Row_.C10202 = 0;
				}

				// The second lookup repeats the first for C10202, filling C10201, C10217, C10210,
				// C10231 and the C10300 name the same way.
				JDR = CalculateCommon.IsKZYUZO1Row(D, HTOTI11Row_.C10202);
				if (JDR == null) {
					HTOTI11Row_.C10201 = 0;
					HTOTI11Row_.C10202 = 0;
					HTOTI11Row_.C10217 = string.Empty;
					HTOTI11Row_.C10210 = 0;
					HTOTI11Row_.C10231 = string.Empty;
					HTOTI11Row_.C10300 = string.Empty;
				} else {
					if (JDR.C91 == 0) {
						HTOTI11Row_.C10201 = 0;
						HTOTI11Row_.C10202 = 0;
						HTOTI11Row_.C10217 = string.Empty;
						HTOTI11Row_.C10210 = 0;
						HTOTI11Row_.C10231 = string.Empty;
						HTOTI11Row_.C10300 = string.Empty;
					} else {
						name_ = string.Format("{0} {1}",
							SozokuUtility.MojiLeftSpaceC10100(JDR.C1.ToString()),
							JDR.C17
							);
						HTOTI11Row_.C10201 = JDR.C1;
						HTOTI11Row_.C10217 = JDR.C17;
						HTOTI11Row_.C10210 = JDR.C10;
						HTOTI11Row_.C10231 = JDR.C31;
						if (HTOTI11Row_.C10300 != name_)
							HTOTI11Row_.C10300 = name_;
					}
				}
				#endregion
				#endregion

				// Ends the edit begun before the flags; an exception earlier skips this call and
				// is rethrown below.
				HTOTI11Row_.EndEdit();

			} catch (Exception ex) {
				throw ex;
			}
		}

		/// <summary>Excel Xtacker中での分子分母文字列作成処理</summary>
		/// <param name="row_">対象行</param>
		/// <param name="Outbunshi_">分子(出力用)</param>
		/// <param name="Outbunbo_">分母(出力用)</param>
		/// <remarks>
		/// 背景：Xtacker側では、分子や分母の有効桁数が限られているため、分子分母条件が複雑になると、
		/// 実態と算出された額が異なるといった現象が表れていました。
		/// それ対応するために処理を用意したものです。
		/// </remarks>
		private void Calculate_Mochiibun(DB.HTOTI11Row row_, out string Outbunshi_, out string Outbunbo_) {
			// Builds the output fraction: with both an area ratio (C472/C473) and a C29/C30
			// fraction usable it multiplies them, numerator by numerator and denominator by
			// denominator; otherwise one pair of input texts passes through unchanged.
			decimal bunshi = SozokuUtility.StringToDecimal(row_.C472);
			decimal bunbo = SozokuUtility.StringToDecimal(row_.C473);
			decimal wariaiSu_ = SozokuUtility.StringToDecimal(row_.C29);
			decimal wariaiBo_ = SozokuUtility.StringToDecimal(row_.C30);
			// Ten digits is the limit for each output, counted without the decimal point.
			int maxKeta_ = 10;

			if (bunshi * bunbo != decimal.Zero) {
                if (wariaiSu_ * wariaiBo_ != decimal.Zero) {
					/* ------------------------------------------
					 * 本格処理開始
					 * ------------------------------------------*/
					decimal x, y;
					int keta1_, keta2_;
					// x and y are the combined numerator and denominator: 1/3 with 1/2 gives 1 and
					// 6.
					x = wariaiSu_ * bunshi;
					y = wariaiBo_ * bunbo;

					// The digit count excludes the sign and the point, and trailing zeros kept in
					// the decimal's scale count too: 1234.5 gives 5, 1.50 gives 3.
					keta1_ = Math.Abs(x).ToString().Replace(".", "").Length;
					keta2_ = Math.Abs(y).ToString().Replace(".", "").Length;

					// 基本判定
					// --------------------------------------
					// 
					// 桁数判定による、小数点切り落としをしたくない
					//

					// 任意の桁上がりをしても許容範囲におさまっている場合
					// 手直しをせず、そのまま結果を出力
					if (keta1_ <= maxKeta_ && keta2_ <= maxKeta_) {
						// Both within ten digits: returned unchanged, for example "1" and "6".
						Outbunshi_ = x.ToString();
						Outbunbo_ = y.ToString();
						return;
					}

					// 桁合わせ
					// --------------------------------------
					// 必ずしも、Xtacker側が認識できる桁数に収まらないため
					// ３桁以上の乗算が出現しない前提で、切り下げ
					int sei1_ = 0;
					int sei2_ = 0;
					if (keta1_ > maxKeta_) {
						// Only the side that is too long is shortened; sei1_ and sei2_ record how
						// many integer digits were dropped from each.
						KetaHosei(ref x, keta1_ - maxKeta_, out sei1_);
					}
					if (keta2_ > maxKeta_) {
						KetaHosei(ref y, keta2_ - maxKeta_, out sei2_);
					}

					// 整数値の桁数を揃える
					// --------------------------------------
					if (sei1_ != sei2_) {
						// hairitsu is 10 to the power of the difference, built as text: a
						// difference of 2 gives 100.
						decimal hairitsu = decimal.Parse("1" + new string('0', Math.Abs(sei1_ - sei2_)));
						if (sei1_ > sei2_) {
							// Dividing the other side by the same power keeps the ratio:
							// x=12345678901 with y=3 gives x=1234567890 (one digit dropped) and
							// y=0.3, so 1234567890/0.3 still approximates 12345678901/3.
							y = y / hairitsu;
						}
						if (sei1_ < sei2_) {
							x = x / hairitsu;
						}
					}
					// ExFlor drops the decimals only of a nine-digit integer part; here it returns
					// 1234567890 and 0.3 unchanged.
					Outbunshi_ = ExFlor(x, maxKeta_);
					Outbunbo_ = ExFlor(y, maxKeta_);

				} else {
					// Area ratio usable but no C29/C30 fraction: the ratio texts are passed
					// through.
					Outbunshi_ = row_.C472;
					Outbunbo_ = row_.C473;
                }

            } else {
				// No usable area ratio: the C29/C30 texts are passed through as entered, even when
				// blank.
				Outbunshi_ = row_.C29;
				Outbunbo_ = row_.C30;
			}
		}

		/// <summary>小数点せいぜつ処理</summary>
		/// <param name="val_">入力する数値(そこから、小数点をどけて、切り落としを行う)</param>
		/// <param name="keta_">小数点をどけた結果、何桁伸ばすべきか(val_に格納されている)</param>
		/// <param name="SeisuHosei_">そこから、何桁戻ったか</param>
		private void KetaHosei(ref decimal val_, int keta_, out int SeisuHosei_) {
			// Works on the decimal's text: s is the integer part, k the fraction part or empty.
			string[] tmp = val_.ToString().Split(new char[] { '.' });
			string s = tmp[0];
			string k = tmp.Length >= 2 ? tmp[1] : "";

			SeisuHosei_ = 0;
			// 伸ばしたい桁の分だけ、小数点以下の数値が存在する
			if (!string.IsNullOrEmpty(k) && keta_ < k.Length) {
				// Enough fraction digits: keta_ of them are dropped from the end, so 123456.789012
				// with keta_ 2 becomes 123456.7890 and no integer digit is lost.
				val_ = decimal.Parse(s + "." + k.Substring(0, k.Length - keta_));
			} else {
				// 伸ばしたい桁よりも、存在する桁が少ない
				SeisuHosei_ = keta_ - k.Length;
				// Otherwise the whole fraction goes and the shortfall is cut from the integer part
				// without rounding: 123456789012 with keta_ 2 becomes 1234567890 with SeisuHosei_
				// 2, while 12.34 with keta_ 2 becomes 12 with SeisuHosei_ 0.
				val_ = decimal.Parse(s.Substring(0, s.Length - SeisuHosei_));
			}
		}

		/// <summary>整数値を揃える</summary>
		/// <param name="val_">切り落ちている桁数がある場合は整数値揃えを行う</param>
		/// <param name="maxKeta_">最大桁数</param>
		/// <returns>切り落としなしなら、val</returns>
		private string ExFlor(decimal val_, int maxKeta_) {
			// Only an integer part of exactly maxKeta_ - 1 digits is returned without its
			// decimals: 123456789.5 with 10 gives 123456789; any other length returns the full
			// text.
			string s = val_.ToString().Split(new char[] { '.' })[0];
			if (s.Length == maxKeta_ - 1) {
				return s;
			} else {
				return val_.ToString();
			}
		}


		#endregion
	}
}
