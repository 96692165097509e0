/*
 * Prepares the form data held in a DataManager for a 修正 filing, and clones a related set of table
 * rows into a new entry. The two non-Zouyo Execute methods first call Clear, which blanks, zeroes
 * or Gray-marks fields and removes some rows. They then copy current values in several S tables,
 * and in TEZ0211 on the 修正-to-修正 path, into paired columns such as C801, C1301, C1341 and C1101.
 * The three Zouyo methods first call MAKE_KZYUZO1 to clone one KZYUZO1 row under a new C2. They
 * pass that new row to the other MAKE_ methods, which copy dependent rows and relink their C1, C2
 * and C3 to it. New keys come from the column maximum plus one, or 1 for an empty table, and
 * Hantei_ equal to 1 also blanks or Gray-marks selected fields in the copies.
 */
using System;
using System.Data;

using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>相続税申告書コンバート修正用クラス</summary>
	public class ConvertSyusei
	{
		/// <summary>
		/// Marks the return as 修正 and runs Clear with "確定". Then, for each KSOZK11 row whose C1 is
		/// non-zero, in C1 order, it runs the five MAKE_S0 helpers. Each helper copies values into
		/// paired columns of the S010001, S080002, S082001, S082201 and S085001 rows matched
		/// through that row's C2, and of their detail rows. The S08400 field copy comes last, and
		/// any exception reaches the caller.
		/// </summary>
		public static void Execute_Kakutei_To_Syusei(DataManager D, string X_Ban_)
		{
			int VIEWIDX = 2;		// VIEWIDX初期値（VIEWIDXデルタ値）
			int i = 1;		// 配列用インデックス初期値

			try
			{
				// The label and its code are written before Clear runs, so they are already set if
				// a later step throws.
				D["X_SHINKOKUKUBUN"].S = "修正";
				D["X_SHINKOKUKBNkubunCD"].S = "3";		//相続税（３）
				// With "確定", Clear only Gray-marks attribute columns of the S tables, so the
				// columns the helpers read afterwards keep their values.
				Clear(D, "確定");
				// Select returns an array filtered to C1<>0 and sorted by C1. Rows whose C1 is 0
				// are skipped entirely, and each remaining row's C2 is the key the MAKE_S0 helpers
				// pass to CalculateCommon to find their own rows.
				foreach (DB.KSOZK11Row KSOZK11Row_ 
					in (D.T as DB).KSOZK11.Select("C1<>0", "C1")){
					MAKE_S01000(D, KSOZK11Row_, VIEWIDX);
					MAKE_S08000(D, KSOZK11Row_, VIEWIDX);
					MAKE_S08200(D, KSOZK11Row_, VIEWIDX);
					MAKE_S08220(D, KSOZK11Row_, VIEWIDX);
					MAKE_S08500(D, KSOZK11Row_, VIEWIDX);
					VIEWIDX ++;
					i ++;
				}

				// S084001-341：[S08400_T_1_1_341]->[S08400_T_1_2_341]に転記
				D["S08400_T_1_2_341"].A  = FieldAttribute.RW;
				// The target is switched to RW for the write and back to RO afterwards, so it ends
				// RO whatever attribute it had before. Only C is copied from S08400_T_1_1_341.
				D["S08400_T_1_2_341"].C = D["S08400_T_1_1_341"].C;
				D["S08400_T_1_2_341"].A  = FieldAttribute.RO;
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Does the same column copies as Execute_Kakutei_To_Syusei but after Clear with "修正".
		/// Every row of each table is updated in VIEWIDX order with no KSOZK11 filter, and TEZ0211
		/// rows are handled too. The empty Select filter matches all rows, so an empty table simply
		/// skips its loop.
		/// </summary>
		public static void Execute_Syusei_To_Syusei(DataManager D, string X_Ban_)
		{
			try
			{
				// With "修正", Clear Gray-marks the source columns read below, such as A_C301,
				// A_C341 and A_C101, and also S08400_T_1_1_341. Only attributes change there, so
				// the values copied afterwards are unaffected.
				Clear(D, "修正");
			//S010001入力判定
				foreach (DB.S010001Row S010001Row_
					in (D.T as DB).S010001.Select(string.Empty, "VIEWIDX")){
					S010001Row_.BeginEdit();
					// C801 and C802 take C511 and C611 as they stand, and C803 is C701 minus C702;
					// for example, C701 of 500 and C702 of 120 give C803 of 380. BeginEdit and
					// EndEdit wrap the three writes so they are committed as one edit.
					S010001Row_.C801	= S010001Row_.C511;
					S010001Row_.C802	= S010001Row_.C611;
					S010001Row_.C803	= S010001Row_.C701 - S010001Row_.C702;
					S010001Row_.EndEdit();
				}

				foreach (DB.S080002Row S080002Row_
					in (D.T as DB).S080002.Select(string.Empty, "VIEWIDX")){
					S080002Row_.BeginEdit();
					// C1301 receives C301, the column whose attribute A_C301 Clear with "修正"
					// Gray-marks.
					S080002Row_.C1301	= S080002Row_.C301;
					S080002Row_.EndEdit();
				}

				foreach (DB.S082001Row S082001Row_
					in (D.T as DB).S082001.Select(string.Empty, "VIEWIDX")){
					S082001Row_.BeginEdit();
					// S082001 and S082201 rows copy C341 into C1341, and their S082003 and S082203
					// detail rows copy C101 into C1101. Here every row is taken regardless of
					// which parent it belongs to.
					S082001Row_.C1341	= S082001Row_.C341;
					S082001Row_.EndEdit();
				}
				foreach (DB.S082003Row S082003Row_
					in (D.T as DB).S082003.Select(string.Empty, "VIEWIDX")){
					S082003Row_.BeginEdit();
					S082003Row_.C1101	= S082003Row_.C101;
					S082003Row_.EndEdit();
				}

				foreach (DB.S082201Row S082201Row_
					in (D.T as DB).S082201.Select(string.Empty, "VIEWIDX")){
					S082201Row_.BeginEdit();
					S082201Row_.C1341	= S082201Row_.C341;
					S082201Row_.EndEdit();
				}
				foreach (DB.S082203Row S082203Row_
					in (D.T as DB).S082203.Select(string.Empty, "VIEWIDX")){
					S082203Row_.BeginEdit();
					S082203Row_.C1101	= S082203Row_.C101;
					S082203Row_.EndEdit();
				}
				// S084001-341：[S08400_T_1_1_341]->[S08400_T_1_2_341]に転記
				D["S08400_T_1_2_341"].A  = FieldAttribute.RW;
				// Clear has just Gray-marked S08400_T_1_1_341, but its C value is still read and
				// copied into S08400_T_1_2_341 inside the RW-then-RO bracket.
				D["S08400_T_1_2_341"].C = D["S08400_T_1_1_341"].C;
				D["S08400_T_1_2_341"].A  = FieldAttribute.RO;


				foreach (DB.S085001Row S085001Row_
					in (D.T as DB).S085001.Select(string.Empty, "VIEWIDX")){
					S085001Row_.BeginEdit();
					// Applies the same C341-to-C1341 and C101-to-C1101 pairing as the S082 tables,
					// to S085001 and its S085003 rows.
					S085001Row_.C1341	= S085001Row_.C341;
					S085001Row_.EndEdit();
				}
				foreach (DB.S085003Row S085003Row_
					in (D.T as DB).S085003.Select(string.Empty, "VIEWIDX")){
					S085003Row_.BeginEdit();
					S085003Row_.C1101	= S085003Row_.C101;
					S085003Row_.EndEdit();
				}

			//TEZ0211入力判定
				foreach (DB.TEZ0211Row TEZ0211Row_
					in (D.T as DB).TEZ0211.Select(string.Empty, "VIEWIDX")){
					// TEZ0211 rows get the same three assignments as S010001 rows, with C803 again
					// C701 minus C702. Execute_Kakutei_To_Syusei does not touch this table.
					TEZ0211Row_.BeginEdit();
					TEZ0211Row_.C801	= TEZ0211Row_.C511;
					TEZ0211Row_.C802	= TEZ0211Row_.C611;
					TEZ0211Row_.C803	= TEZ0211Row_.C701 - TEZ0211Row_.C702;
					TEZ0211Row_.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Resets fields before either conversion. The X_TEISYUTSUDAY fields, KZDIRS1 rows, TEA068
		/// fields and TEA0681 rows are handled the same for any Type_. Type_ "確定" and every other
		/// value take different branches that Gray-mark or clear SOZ052, SOZ042, TEZ0201 and
		/// S-table fields. Gray, RW and RO are written either to A properties or, as int values, to
		/// A_ columns, and exceptions are rethrown.
		/// </summary>
		private static void Clear(DataManager D, string Type_)
		{
			try
			{
				//登記事項証明書の入力避け
				D["X_TEISYUTSUDAYyy"].A = FieldAttribute.RW;
				D["X_TEISYUTSUDAYyy"].I = 0;
				D["X_TEISYUTSUDAYyy"].A = FieldAttribute.RO;

				D["X_TEISYUTSUDAYmm"].A = FieldAttribute.RW;
				D["X_TEISYUTSUDAYmm"].I = 0;
				D["X_TEISYUTSUDAYmm"].A = FieldAttribute.RO;

				D["X_TEISYUTSUDAYdd"].A = FieldAttribute.RW;
				D["X_TEISYUTSUDAYdd"].I = 0;
				D["X_TEISYUTSUDAYdd"].A = FieldAttribute.RO;

				//被保険者与明細書の入力避け
				foreach (DB.KZDIRS1Row Row_
					in (D.T as DB).KZDIRS1.Select("", "VIEWIDX")){
					// Every KZDIRS1 row, whatever its VIEWIDX, gets A_C11 to A_C13 set to Gray,
					// and C30 to C32 and C303 to C305 zeroed, each zeroing bracketed by RW and RO.
					// MAKE_KZDIRZ1 applies the same zeroing and Gray-marking to its copy when
					// Hantei_ is 1.
					Row_.BeginEdit();
					Row_.A_C11   = (int)FieldAttribute.Gray;
					Row_.A_C12   = (int)FieldAttribute.Gray;
					Row_.A_C13   = (int)FieldAttribute.Gray;

					Row_.A_C30   = (int)FieldAttribute.RW;
					Row_.C30     = 0;
					Row_.A_C30   = (int)FieldAttribute.RO;

					Row_.A_C31   = (int)FieldAttribute.RW;
					Row_.C31     = 0;
					Row_.A_C31   = (int)FieldAttribute.RO;

					Row_.A_C32   = (int)FieldAttribute.RW;
					Row_.C32     = 0;
					Row_.A_C32   = (int)FieldAttribute.RO;

					Row_.A_C303  = (int)FieldAttribute.RW;
					Row_.C303    = 0;
					Row_.A_C303  = (int)FieldAttribute.RO;

					Row_.A_C304  = (int)FieldAttribute.RW;
					Row_.C304    = 0;
					Row_.A_C304  = (int)FieldAttribute.RO;

					Row_.A_C305  = (int)FieldAttribute.RW;
					Row_.C305    = 0;
					Row_.A_C305  = (int)FieldAttribute.RO;
					Row_.EndEdit();

				}

				//受遺贈者与明細書の入力避け
				(D["TEA068_T_2_1_1"]).SS = string.Empty;
				(D["TEA068_T_2_1_2"]).SS = string.Empty;
				(D["TEA068_T_2_1_3"]).SS = string.Empty;
				(D["TEA068_T_2_1_4"]).SS = string.Empty;

				(D["TEA068_T_1_2_19"]).SS = "無";
				(D["TEA068_T_1_2_20"]).SS = "無";
				(D["TEA068_T_1_2_21"]).SS = "無";
				(D["TEA068_T_1_2_22"]).SS = "無";

				// Builds the names TEA068_T_1_3_1 through TEA068_T_1_3_32 by appending i, and sets
				// each SS to "無".
				for (int i = 1 ; i <= 32; i ++)
				{
					(D["TEA068_T_1_3_" + i])  .SS = "無";
				}

				// Gray-marks TEA068_T_1_1_1 to 18 here and 23 to 32 just below; numbers 19 to 22
				// are not touched.
				for (int i = 1 ; i <= 18; i ++)
				{
					(D["TEA068_T_1_1_" + i])  .A = FieldAttribute.Gray;
				}
				(D["TEA068_T_1_1_23"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_24"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_25"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_26"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_27"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_28"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_29"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_30"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_31"]).A = FieldAttribute.Gray;
				(D["TEA068_T_1_1_32"]).A = FieldAttribute.Gray;


				// Select returns an array of the matching rows, so removing rows from TEA0681
				// inside the loop does not disturb the iteration. Rows are visited in VIEWIDX
				// order.
				foreach (DB.TEA0681Row Row_
					in (D.T as DB).TEA0681.Select(string.Empty, "VIEWIDX")){
					// Rows with VIEWIDX up to 3 keep their C11 to C13 values but get Gray
					// attributes on them, and C14 and C15 become "無".
					if(Row_.VIEWIDX <= 3){
						Row_.A_C11 = (int)FieldAttribute.Gray;
						Row_.A_C12 = (int)FieldAttribute.Gray;
						Row_.A_C13 = (int)FieldAttribute.Gray;
						Row_.C14 = "無";
						Row_.C15 = "無";
					}
					else if (Row_.VIEWIDX <= 6){
						Row_.C11 = ""	;
						Row_.C12 = ""	;
						Row_.C13 = "無";
						Row_.C14 = "無";
						Row_.C15 = "無";
					}                      
					else{
						(D.T as DB).TEA0681.RemoveTEA0681Row(Row_);
					}
				}

				// Only the exact string "確定" takes this branch; any other Type_, including "修正",
				// takes the else branch. Only this branch empties SOZ052_T_1_1_2 and
				// SOZ042_T_1_1_2, inside the RW-then-RO bracket.
				if	(Type_ == "確定"){
					//第19表：相続税延納の申請
					(D["SOZ052_T_1_2_3"]).A = FieldAttribute.Gray;
					(D["SOZ052_T_1_2_4"]).A = FieldAttribute.Gray;
					(D["SOZ052_T_1_2_5"]).A = FieldAttribute.Gray;
					(D["SOZ052_T_1_1_2"]).A = FieldAttribute.RW;
					(D["SOZ052_T_1_1_2"]).S = "";
					(D["SOZ052_T_1_1_2"]).A = FieldAttribute.RO;

					//第18表：相続税延納の申請
					(D["SOZ042_T_1_2_3"]).A = FieldAttribute.Gray;
					(D["SOZ042_T_1_2_4"]).A = FieldAttribute.Gray;
					(D["SOZ042_T_1_2_5"]).A = FieldAttribute.Gray;
					(D["SOZ042_T_1_1_2"]).A = FieldAttribute.RW;
					(D["SOZ042_T_1_1_2"]).S = "";
					(D["SOZ042_T_1_1_2"]).A = FieldAttribute.RO;

					//第11雪：財産の明細
					//│＜分割財産＞
					//│─────────────────
					//│第11表入力
					//S010001
					foreach (DB.S010001Row Row_
						in (D.T as DB).S010001.Select(string.Empty, "VIEWIDX")){
						// S010001 rows are Gray-marked on A_C204 and A_C205 in both branches.
						Row_.BeginEdit();
						Row_.A_C204	= (int)FieldAttribute.Gray;
						Row_.A_C205	= (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}

					//│＜小規模宅地等以外＞
					//│＜小規模宅地等＞
					//│─────────────────
					//│第11表付表２／小規模宅地等の計算明細書入力
					//S010F11
					foreach (DB.S010F11Row S010F11Row_
						in (D.T as DB).S010F11.Select(string.Empty, "VIEWIDX")){
						S010F11Row_.BeginEdit();
						S010F11Row_.A_C201 = (int)FieldAttribute.Gray;
						S010F11Row_.A_C202 = (int)FieldAttribute.Gray;
						S010F11Row_.EndEdit();

						// For each S010F11 row, the S010F12 rows whose C1 equals that row's C1 are
						// selected in C2 order and Gray-marked on A_C304 and A_C305. The filter is
						// built by concatenating the parent's C1 into the expression.
						foreach (DB.S010F12Row S010F12Row_
							in (D.T as DB).S010F12.Select("C1=" + S010F11Row_.C1,"C2")){
							S010F12Row_.BeginEdit();
							S010F12Row_.A_C304	= (int)FieldAttribute.Gray;
							S010F12Row_.A_C305	= (int)FieldAttribute.Gray;
							S010F12Row_.EndEdit();
						}
					}

					//│＜みなし取得＞
					//│─────────────────
					//│第11表付表５／みなし相続財産等の取得財産等の明細書入力
					//S030001
					foreach (DB.S030001Row Row_
						in (D.T as DB).S030001.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C202	= (int)FieldAttribute.Gray;
						Row_.A_C203	= (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}

					//│「取得財産の価額⑰」加算分計算入力
					//S082001
					foreach (DB.S082001Row Row_
						in (D.T as DB).S082001.Select(string.Empty, "VIEWIDX")){
						// In this branch, S082001 and S082201 rows are Gray-marked only on A_C351,
						// and S085001 rows on A_C350, A_C351, A_C361 and A_C362. The else branch
						// also marks A_C341 on these tables.
						Row_.BeginEdit();
						Row_.A_C351 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//│「取得財産の価額⑰」加算分計算入力
					//S082201
					foreach (DB.S082201Row Row_
						in (D.T as DB).S082201.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C351 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//│「未納税額⑳」計算入力
					//S085001
					foreach (DB.S085001Row Row_
						in (D.T as DB).S085001.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C350 = (int)FieldAttribute.Gray;
						Row_.A_C351 = (int)FieldAttribute.Gray;
						Row_.A_C361 = (int)FieldAttribute.Gray;
						Row_.A_C362 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
				}
				else{
					//第19表：相続税延納の申請
					(D["SOZ052_T_1_2_3"]).A = FieldAttribute.Gray;
					(D["SOZ052_T_1_2_4"]).A = FieldAttribute.Gray;
					(D["SOZ052_T_1_2_5"]).A = FieldAttribute.Gray;

					//第18表：相続税延納の申請
					(D["SOZ042_T_1_2_3"]).A = FieldAttribute.Gray;
					(D["SOZ042_T_1_2_4"]).A = FieldAttribute.Gray;
					(D["SOZ042_T_1_2_5"]).A = FieldAttribute.Gray;

					//│法定相続情報
					//TEZ0201
					foreach (DB.TEZ0201Row Row_
						in (D.T as DB).TEZ0201.Select(string.Empty, "VIEWIDX")){
						// Every TEZ0201 row has C33 to C35, C102 and C105 to C107 set to 0. C103,
						// C108 and the nine columns C131 to C133, C141 to C143 and C151 to C153
						// are set to empty strings, and each write is bracketed so the column ends
						// RO.
						Row_.BeginEdit();
						Row_.A_C33   = (int)FieldAttribute.RW;
						Row_.C33     = 0;
						Row_.A_C33   = (int)FieldAttribute.RO;

						Row_.A_C34   = (int)FieldAttribute.RW;
						Row_.C34     = 0;
						Row_.A_C34   = (int)FieldAttribute.RO;

						Row_.A_C35   = (int)FieldAttribute.RW;
						Row_.C35     = 0;
						Row_.A_C35   = (int)FieldAttribute.RO;

						Row_.A_C102  = (int)FieldAttribute.RW;
						Row_.C102    = 0;
						Row_.A_C102  = (int)FieldAttribute.RO;

						Row_.A_C105  = (int)FieldAttribute.RW;
						Row_.C105    = 0;
						Row_.A_C105  = (int)FieldAttribute.RO;

						Row_.A_C106  = (int)FieldAttribute.RW;
						Row_.C106    = 0;
						Row_.A_C106  = (int)FieldAttribute.RO;

						Row_.A_C107  = (int)FieldAttribute.RW;
						Row_.C107    = 0;
						Row_.A_C107  = (int)FieldAttribute.RO;

						Row_.A_C103  = (int)FieldAttribute.RW;
						Row_.C103    = "";
						Row_.A_C103  = (int)FieldAttribute.RO;

						Row_.A_C108  = (int)FieldAttribute.RW;
						Row_.C108    = "";
						Row_.A_C108  = (int)FieldAttribute.RO;

						Row_.A_C131  = (int)FieldAttribute.RW;
						Row_.C131    = "";
						Row_.A_C131  = (int)FieldAttribute.RO;
																							 
						Row_.A_C132  = (int)FieldAttribute.RW;
						Row_.C132    = "";
						Row_.A_C132  = (int)FieldAttribute.RO;
																							 
						Row_.A_C133  = (int)FieldAttribute.RW;
						Row_.C133    = "";
						Row_.A_C133  = (int)FieldAttribute.RO;
																							 
						Row_.A_C141  = (int)FieldAttribute.RW;
						Row_.C141    = "";
						Row_.A_C141  = (int)FieldAttribute.RO;
																							 
						Row_.A_C142  = (int)FieldAttribute.RW;
						Row_.C142    = "";
						Row_.A_C142  = (int)FieldAttribute.RO;
																							 
						Row_.A_C143  = (int)FieldAttribute.RW;
						Row_.C143    = "";
						Row_.A_C143  = (int)FieldAttribute.RO;
																							 
						Row_.A_C151  = (int)FieldAttribute.RW;
						Row_.C151    = "";
						Row_.A_C151  = (int)FieldAttribute.RO;
																							 
						Row_.A_C152  = (int)FieldAttribute.RW;
						Row_.C152    = "";
						Row_.A_C152  = (int)FieldAttribute.RO;
																							 
						Row_.A_C153  = (int)FieldAttribute.RW;
						Row_.C153    = "";
						Row_.A_C153  = (int)FieldAttribute.RO;
						Row_.EndEdit();
					}

					//第11雪：財産の明細
					//│＜分割財産＞
					//│─────────────────
					//│第11表／相続税がかからない財産入力
					//S010001
					foreach (DB.S010001Row Row_
						in (D.T as DB).S010001.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C204	= (int)FieldAttribute.Gray;
						Row_.A_C205	= (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}

					//│＜小規模宅地等以外＞
					//│＜小規模宅地等＞
					//│─────────────────
					//│第11表付表２／小規模宅地等の計算明細書入力
					//S010F11
					foreach (DB.S010F11Row S010F11Row_
						in (D.T as DB).S010F11.Select(string.Empty, "VIEWIDX")){
						S010F11Row_.BeginEdit();
						S010F11Row_.A_C201 = (int)FieldAttribute.Gray;
						S010F11Row_.A_C202 = (int)FieldAttribute.Gray;
						S010F11Row_.EndEdit();

						foreach (DB.S010F12Row S010F12Row_
							in (D.T as DB).S010F12.Select("C1=" + S010F11Row_.C1,"C2")){
							S010F12Row_.BeginEdit();
							S010F12Row_.A_C304	= (int)FieldAttribute.Gray;
							S010F12Row_.A_C305	= (int)FieldAttribute.Gray;
							S010F12Row_.EndEdit();
						}
					}

					//│＜みなし取得＞
					//│─────────────────
					//│第11表付表５／みなし相続財産等の取得財産等の明細書入力
					//S030001
					foreach (DB.S030001Row Row_
						in (D.T as DB).S030001.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C202	= (int)FieldAttribute.Gray;
						Row_.A_C203	= (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}

					//│＜課税価額未達＞
					//│─────────────────
					//│第11表付表５の２／相続税がかからない生命保険金等及び退職手当金等の判定明細書及び課税価格計算入力
					//S080002
					foreach (DB.S080002Row Row_
						in (D.T as DB).S080002.Select(string.Empty, "VIEWIDX")){
						// From here, the else branch also Gray-marks the columns that
						// Execute_Syusei_To_Syusei reads as copy sources. These are A_C301 on
						// S080002, A_C341 on S082001, S082201 and S085001, A_C101 on the S082003,
						// S082203 and S085003 detail rows, and S08400_T_1_1_341.
						Row_.BeginEdit();
						Row_.A_C301 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}

					//│「取得財産の価額⑰」加算分計算入力
					//S082001
					foreach (DB.S082001Row Row_
						in (D.T as DB).S082001.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C341 = (int)FieldAttribute.Gray;
						Row_.A_C351 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//S082003
					foreach (DB.S082003Row Row_
						in (D.T as DB).S082003.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C101 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//「取得財産の価額⑰」加算分計算入力
					//S082201
					foreach (DB.S082201Row Row_
						in (D.T as DB).S082201.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C341 = (int)FieldAttribute.Gray;
						Row_.A_C351 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					foreach (DB.S082203Row Row_
						in (D.T as DB).S082203.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C101 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//「未納税額⑳」計算入力

					D["S08400_T_1_1_341"].A  = FieldAttribute.Gray;

					//S085001
					foreach (DB.S085001Row Row_
						in (D.T as DB).S085001.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C341 = (int)FieldAttribute.Gray;
						Row_.A_C350 = (int)FieldAttribute.Gray;
						Row_.A_C351 = (int)FieldAttribute.Gray;
						Row_.A_C361 = (int)FieldAttribute.Gray;
						Row_.A_C362 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//S085003
					foreach (DB.S085003Row Row_
						in (D.T as DB).S085003.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						Row_.A_C101  = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
					//S085F11
					foreach (DB.S085F11Row Row_
						in (D.T as DB).S085F11.Select(string.Empty, "VIEWIDX")){
						Row_.BeginEdit();
						// S085F11 rows get A_C501 Gray-marked only in this branch.
						Row_.A_C501 = (int)FieldAttribute.Gray;
						Row_.EndEdit();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>第01表データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="KSOZK11Row_">KSOZK11Row</param>
		/// <param name="VIEWIDX_">第11表の表示順序</param>
		private static void MAKE_S01000(DataManager D, DB.KSOZK11Row KSOZK11Row_, int VIEWIDX_)
		{
			// Looks up the S010001 row for the KSOZK11 row's C2 through
			// CalculateCommon.IsS010001Row. When a row is returned, it copies C511 and C611 into
			// C801 and C802 and stores C701 minus C702 in C803; a null result changes nothing.
			DB.S010001Row S010001Row_ = null ;

			try{
				S010001Row_ = CalculateCommon.IsS010001Row(D, KSOZK11Row_.C2);

				if(S010001Row_ != null){
					//S010001Row
					S010001Row_.BeginEdit();
						S010001Row_.C801 = S010001Row_.C511;
						S010001Row_.C802 = S010001Row_.C611;
						S010001Row_.C803 = S010001Row_.C701 - S010001Row_.C702;
					S010001Row_.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>第08表データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="KSOZK11Row_">KSOZK11Row</param>
		/// <param name="VIEWIDX_">第11表の表示順序</param>
		private static void MAKE_S08000(DataManager D, DB.KSOZK11Row KSOZK11Row_, int VIEWIDX_)
		{
			DB.S080002Row S080002Row_ = null;

			try{
				// Same pattern for S080002: the row found for the KSOZK11 row's C2 has C301 copied
				// into C1301, and a null lookup does nothing.
				S080002Row_ = CalculateCommon.IsS080002Row(D, KSOZK11Row_.C2);
				if(S080002Row_ != null){
					//S080002Row
					S080002Row_.BeginEdit();
						S080002Row_.C1301 = S080002Row_.C301;
					S080002Row_.EndEdit();
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>第08表の２データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="KSOZK11Row_">KSOZK11Row</param>
		/// <param name="VIEWIDX_">第11表の表示順序</param>
		private static void MAKE_S08200(DataManager D, DB.KSOZK11Row KSOZK11Row_, int VIEWIDX_)
		{
			// Finds the S082001 row for the KSOZK11 row's C2 and copies C341 into C1341. It then
			// copies C101 into C1101 on every S082003 row whose C1 equals that S082001 row's C1,
			// in C20 order. When the lookup returns null, neither the parent nor its detail rows
			// change.
			DB.S082001Row S082001Row_ = null;

			try{
				S082001Row_ = CalculateCommon.IsS082001Row(D, KSOZK11Row_.C2);
				if(S082001Row_ != null){
					//S082001Row
					S082001Row_.BeginEdit();
						S082001Row_.C1341 = S082001Row_.C341;
					S082001Row_.EndEdit();

					foreach (DB.S082003Row S082003Row_
						in (D.T as DB).S082003.Select("C1=" + S082001Row_.C1,"C20")){
						S082003Row_.BeginEdit();
						S082003Row_.C1101 = S082003Row_.C101;
						S082003Row_.EndEdit();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>第08表の２付表１の３データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="KSOZK11Row_">KSOZK11Row</param>
		/// <param name="VIEWIDX_">第11表の表示順序</param>
		private static void MAKE_S08220(DataManager D, DB.KSOZK11Row KSOZK11Row_, int VIEWIDX_)
		{
			// Same as MAKE_S08200 but for S082201 and its S082203 detail rows, matched on C1.
			DB.S082201Row S082201Row_ = null;

			try{
				S082201Row_ = CalculateCommon.IsS082201Row(D, KSOZK11Row_.C2);
				if(S082201Row_ != null){
					//S082201Row
					S082201Row_.BeginEdit();
						S082201Row_.C1341 = S082201Row_.C341;
					S082201Row_.EndEdit();

					foreach (DB.S082203Row S082203Row_
						in (D.T as DB).S082203.Select("C1=" + S082201Row_.C1,"C20")){
						S082203Row_.BeginEdit();
						S082203Row_.C1101 = S082203Row_.C101;
						S082203Row_.EndEdit();
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>第08表の５データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="KSOZK11Row_">KSOZK11Row</param>
		/// <param name="VIEWIDX_">第11表の表示順序</param>
		private static void MAKE_S08500(DataManager D, DB.KSOZK11Row KSOZK11Row_, int VIEWIDX_)
		{
			// Same as MAKE_S08200 but for S085001 and its S085003 detail rows; this is the last
			// helper the per-KSOZK11 loop calls.
			DB.S085001Row S085001Row_ = null;

			try{
				S085001Row_ = CalculateCommon.IsS085001Row(D, KSOZK11Row_.C2);
				if(S085001Row_ != null){
					//S085001Row
					S085001Row_.BeginEdit();
						S085001Row_.C1341 = S085001Row_.C341;
					S085001Row_.EndEdit();

					foreach (DB.S085003Row S085003Row_
						in (D.T as DB).S085003.Select("C1=" + S085001Row_.C1,"C20")){
						S085003Row_.BeginEdit();
						S085003Row_.C1101 = S085003Row_.C101;
						S085003Row_.EndEdit();
					}

				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>確定から確定用雛形作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="X_Ban_"></param>
		/// <param name="Key_">雛形作成データのC2</param>
		public static void Execute_Kakutei_To_Kakutei_Zouyo(DataManager D, int C2_, string X_Ban_, ref int Key_)
		{
			// Clones the data stored under C2_ into a new 確定 entry with Hantei_ 0 throughout, so
			// no field in the copies is blanked or Gray-marked; unlike the other two Zouyo
			// methods, it also copies KSB0101 rows. MAKE_KTOKUT1 runs before MAKE_KSA0201 and
			// MAKE_KSB0101. Those two pass the new C2 to CalculateCommon.IsKTOKUT1Row, and KTOKUT1
			// rows carrying that C2 exist only after MAKE_KTOKUT1 has added them. Exceptions are
			// caught and discarded, so a failing step ends the sequence and leaves the earlier
			// copies in the tables.
			DB.KZYUZO1Row KZYUZO1Row_ = null;

			try{
				// InvokeEvent is set to false before any row is added.
				D.InvokeEvent = false;

				//確定から確定用雛形作成
				KZYUZO1Row_ = MAKE_KZYUZO1(D,C2_,"確定",0);
				// Key_ is assigned as soon as the head row exists, so the caller gets the new C2
				// even if a later MAKE_ step fails. If no KZYUZO1 row has C2 equal to C2_,
				// MAKE_KZYUZO1 returns null and reading C2 throws. The empty catch then ends the
				// method, Key_ keeps its incoming value and nothing else is copied.
				Key_ = KZYUZO1Row_.C2;

				//遺産分割協議者
				MAKE_KTOKUT1(D,C2_,KZYUZO1Row_);

				//遺産分割一覧
				MAKE_KZDIRZ1(D,C2_,KZYUZO1Row_,0);

				//中央表：基礎控除額の計算
				MAKE_KZTPZ11(D,C2_,KZYUZO1Row_,"確定",0);

				//中央表：一般税額控除の計算
				MAKE_KZTPZ21(D,C2_,KZYUZO1Row_,"確定",0);

				//第01表１：相続税の総額の計算
				MAKE_KSA0101(D,C2_,KZYUZO1Row_,"確定",0);
					
				//第01表２：相続税の総額の計算
				MAKE_KSA0102(D,C2_,KZYUZO1Row_);
					
				//第01表３：相続税の総額の計算（第15表の作成）
				MAKE_KSA0103(D,C2_,KZYUZO1Row_);

				//第02表：相続税の総額の計算
				MAKE_KSA0111(D,C2_,KZYUZO1Row_);

				//第06表（分割内訳用表）
				MAKE_KSA0201(D,C2_,KZYUZO1Row_);

				// Copies the TEA0651 row with Hantei_ 0, so none of its fields are blanked.
				MAKE_TEA0651(D,C2_,KZYUZO1Row_,"確定",0);

				// 第20表の２「特例農地等」
				MAKE_KSB0101(D,C2_,KZYUZO1Row_);
			}
			catch
			{
			}
		}

		/// <summary>確定から修正用雛形作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="X_Ban_"></param>
		/// <param name="Key_">雛形作成データのC2</param>
		public static void Execute_Kakutei_To_Syusei_Zouyo(DataManager D, int C2_, string X_Ban_, ref int Key_)
		{
			// Clones the data under C2_ into a new entry marked 修正, with Hantei_ fixed at 1 and
			// "確定" as the source kind. As a result, KZTPZ11 and KZTPZ21 copies lose C11, and
			// KSA0101 copies get C333 to C335 refilled but keep C336 and C337. The TEA0651 copy
			// gets the 確定 blanking. KSB0101 rows are not copied, and errors are discarded as in
			// the 確定 variant.
			DB.KZYUZO1Row KZYUZO1Row_ = null;

			try{
				D.InvokeEvent = false;

				//確定から修正用雛形作成
				KZYUZO1Row_ = MAKE_KZYUZO1(D,C2_,"修正",1);
				// A missing KZYUZO1 source makes this line throw, and the method then ends with
				// Key_ unchanged.
				Key_ = KZYUZO1Row_.C2;

				//遺産分割協議者
				MAKE_KTOKUT1(D,C2_,KZYUZO1Row_);

				//遺産分割一覧
				MAKE_KZDIRZ1(D,C2_,KZYUZO1Row_,1);

				//中央表：基礎控除額の計算
				MAKE_KZTPZ11(D,C2_,KZYUZO1Row_,"確定",1);

				//中央表：一般税額控除の計算
				MAKE_KZTPZ21(D,C2_,KZYUZO1Row_,"確定",1);

				//第01表１：相続税の総額の計算
				MAKE_KSA0101(D,C2_,KZYUZO1Row_,"確定",1);
					
				//第01表２：相続税の総額の計算
				MAKE_KSA0102(D,C2_,KZYUZO1Row_);
					
				//第01表３：相続税の総額の計算（第15表の作成）
				MAKE_KSA0103(D,C2_,KZYUZO1Row_);

				//第02表：相続税の総額の計算
				MAKE_KSA0111(D,C2_,KZYUZO1Row_);

				//第06表（分割内訳用表）
				MAKE_KSA0201(D,C2_,KZYUZO1Row_);

				//第09表（受遺贈者）
				MAKE_TEA0651(D,C2_,KZYUZO1Row_,"確定",1);
			}
			catch
			{
			}
		}

		/// <summary>修正から修正用雛形作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="X_Ban_"></param>
		/// <param name="Hantei_">１＝”印字画面用に雛形作成”</param>
		/// <param name="Key_">雛形作成データのC2</param>
		public static void Execute_Syusei_To_Syusei_Zouyo(DataManager D, int C2_, string X_Ban_, byte Hantei_, ref int Key_)
		{
			// Clones data into a new entry marked 修正, passing Hantei_ through to every step that
			// takes it and using "修正" as the source kind. So when Hantei_ is 1, KZTPZ11 and
			// KZTPZ21 keep C11, while KSA0101 copies have C336 and C337 emptied. Any Hantei_ other
			// than 1 leaves all copies unmodified, and KSB0101 rows are not copied.
			DB.KZYUZO1Row KZYUZO1Row_ = null;

			try{
				D.InvokeEvent = false;

				//修正から修正用雛形作成
				KZYUZO1Row_ = MAKE_KZYUZO1(D,C2_,"修正",Hantei_);
				// Key_ carries the new C2 back to the caller and is set before the dependent
				// tables are copied.
				Key_ = KZYUZO1Row_.C2;

				//遺産分割協議者
				MAKE_KTOKUT1(D,C2_,KZYUZO1Row_);

				//遺産分割一覧
				MAKE_KZDIRZ1(D,C2_,KZYUZO1Row_,Hantei_);

				//中央表：基礎控除額の計算
				MAKE_KZTPZ11(D,C2_,KZYUZO1Row_,"修正",Hantei_);

				//中央表：一般税額控除の計算
				MAKE_KZTPZ21(D,C2_,KZYUZO1Row_,"修正",Hantei_);

				//第01表１：相続税の総額の計算
				MAKE_KSA0101(D,C2_,KZYUZO1Row_,"修正",Hantei_);
					
				//第01表２：相続税の総額の計算
				MAKE_KSA0102(D,C2_,KZYUZO1Row_);
					
				//第01表３：相続税の総額の計算（第15表の作成）
				MAKE_KSA0103(D,C2_,KZYUZO1Row_);

				//第02表：相続税の総額の計算
				MAKE_KSA0111(D,C2_,KZYUZO1Row_);

				//第06表（分割内訳用表）
				MAKE_KSA0201(D,C2_,KZYUZO1Row_);

				//第09表（受遺贈者）
				MAKE_TEA0651(D,C2_,KZYUZO1Row_,"修正",Hantei_);
			}
			catch
			{
			}
		}

		/// <summary>KZYUZO1データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="Kubun_">"確定"か"修正"</param>
		/// <param name="Hantei_">0:通常、1:印字設定画面（ゼロ処理をかける）</param>
		/// <returns>KZYUZO1Row</returns>
		private static  DB.KZYUZO1Row MAKE_KZYUZO1(DataManager D, int C2_, string Kubun_, byte Hantei_)
		{
			// Copies the first KZYUZO1 row whose C2 equals C2_ into a new row and adds it to the
			// table. The new row gets VIEWIDX and C1 one above the table's current VIEWIDX
			// maximum, C2 one above the current C2 maximum, and Kubun_ in C31. When no row
			// matches, it adds nothing and returns null; when several match, only the first one
			// Select returns is used.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KZYUZO1Row KZYUZO1_New = null;

			try{
				BufDR = (D.T as DB).KZYUZO1.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					KZYUZO1_New = (D.T as DB).KZYUZO1.NewKZYUZO1Row();

					//RowにInsert
					KZYUZO1_New.BeginEdit();
					// The source row's values are copied into the new row, which then gets its own
					// keys below.
					KZYUZO1_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KZYUZO1.Compute("MAX(VIEWIDX)", null);
					// Compute returns DBNull for an empty table, which gives 1; otherwise the
					// result is the maximum plus 1, so existing VIEWIDX values 1, 2 and 5 give 6.
					// The maximum is read before the new row is added, so the copy does not count
					// itself, and C1 then mirrors this VIEWIDX.
					KZYUZO1_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KZYUZO1_New.C1 = KZYUZO1_New.VIEWIDX; 
					BufObj = (D.T as DB).KZYUZO1.Compute("Max(C2)", null);
					// C2 identifies the new row, and the other MAKE_ methods write it into their
					// copies' C2 or C3. With existing C2 values 3 and 9, the new value is 10.
					KZYUZO1_New.C2 = (BufObj is DBNull)? 1:(int)BufObj + 1; 

					//被相続人以外
					if(Hantei_ == 1){
						// With Hantei_ 1, C13 to C15 are zeroed in the copy only; the source row
						// keeps its values.
						KZYUZO1_New.C13 = 0;
						KZYUZO1_New.C14 = 0;
						KZYUZO1_New.C15 = 0;
					}

					// C31 is later copied into the KSA0101 and KSA0111 copies, so they carry the
					// same Kubun_ marker.
					KZYUZO1_New.C31 = Kubun_; 

					KZYUZO1_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KZYUZO1.AddKZYUZO1Row(KZYUZO1_New) ;
				}
			}
			catch
			{
				throw;
			}

			return KZYUZO1_New;
		}

		/// <summary>KTOKUT1データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		private static void MAKE_KTOKUT1(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_)
		{
			// Copies every KTOKUT1 row whose C3 equals C2_, in C4 order. Each copy takes the new
			// head's C1, a fresh C2, and the new head's C2 in C3, so it belongs to the new entry
			// while the originals stay under C2_.
			object BufObj = null; 
			DB.KTOKUT1Row KTOKUT1_New = null;

			try{
				foreach (DataRow WkDr
					in (D.T as DB).KTOKUT1.Select("C3=" + C2_,"C4")){
	
					KTOKUT1_New = (D.T as DB).KTOKUT1.NewKTOKUT1Row();

					//RowにInsert
					KTOKUT1_New.BeginEdit();
					KTOKUT1_New.ItemArray = (object[])WkDr.ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KTOKUT1.Compute("MAX(VIEWIDX)", null);
					// Compute runs on each loop pass after the previous copy was added, so the
					// numbers climb. If the maxima are VIEWIDX 4 and C2 20 and two rows match, the
					// copies get VIEWIDX 5 and 6 and C2 21 and 22.
					KTOKUT1_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KTOKUT1_New.C1 = KZYUZO1Row_.C1; 
					BufObj = (D.T as DB).KTOKUT1.Compute("Max(C2)", null);
					KTOKUT1_New.C2 = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KTOKUT1_New.C3 = KZYUZO1Row_.C2; 
					KTOKUT1_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KTOKUT1.AddKTOKUT1Row(KTOKUT1_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KZDIRZ1データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		/// <param name="Hantei_">０：　、１：”印字設定画面の場合、ゼロ処理をかける”</param>
		private static void MAKE_KZDIRZ1(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_, byte Hantei_)
		{
			// Copies only the first KZDIRZ1 row with C2 equal to C2_, giving it a new VIEWIDX and
			// the new head's C1 and C2. When Hantei_ is 1, it also zeroes C30 to C32 and C303 to
			// C305 and Gray-marks A_C11 to A_C13. If no row matches, nothing is copied.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KZDIRZ1Row KZDIRZ1_New = null;

			try{
				BufDR = (D.T as DB).KZDIRZ1.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					KZDIRZ1_New = (D.T as DB).KZDIRZ1.NewKZDIRZ1Row();

					//RowにInsert
					KZDIRZ1_New.BeginEdit();
					KZDIRZ1_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KZDIRZ1.Compute("MAX(VIEWIDX)", null);
					KZDIRZ1_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KZDIRZ1_New.C1 = KZYUZO1Row_.C1; 
					KZDIRZ1_New.C2 = KZYUZO1Row_.C2; 

					if(Hantei_ == 1){
						KZDIRZ1_New.C30   = 0;
						KZDIRZ1_New.C31   = 0;
						KZDIRZ1_New.C32   = 0;
						KZDIRZ1_New.C303  = 0;
						KZDIRZ1_New.C304  = 0;
						KZDIRZ1_New.C305  = 0;
						KZDIRZ1_New.A_C11 = (int)FieldAttribute.Gray;
						KZDIRZ1_New.A_C12 = (int)FieldAttribute.Gray;
						KZDIRZ1_New.A_C13 = (int)FieldAttribute.Gray;
					}

					KZDIRZ1_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KZDIRZ1.AddKZDIRZ1Row(KZDIRZ1_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KZTPZ11データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		/// <param name="TargetKubun_">雛形作成元C31</param>
		/// <param name="Hantei_">０：　、１：”印字設定画面の場合、ゼロ処理をかける”</param>
		private static void MAKE_KZTPZ11(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_, string TargetKubun_, byte Hantei_)
		{
			// Copies the first KZTPZ11 row under C2_ and relinks C1 and C2 to the new head. When
			// Hantei_ is 1, A_C24 to A_C26 are Gray-marked, and C11 is emptied only if the source
			// kind is "確定"; with "修正", C11 keeps the copied value.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KZTPZ11Row KZTPZ11_New = null;

			try{
				BufDR = (D.T as DB).KZTPZ11.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					KZTPZ11_New = (D.T as DB).KZTPZ11.NewKZTPZ11Row();

					//RowにInsert
					KZTPZ11_New.BeginEdit();
					KZTPZ11_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KZTPZ11.Compute("MAX(VIEWIDX)", null);
					KZTPZ11_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KZTPZ11_New.C1 = KZYUZO1Row_.C1; 
					KZTPZ11_New.C2 = KZYUZO1Row_.C2; 

					if(Hantei_ == 1){
						if(TargetKubun_ == "確定"){
							KZTPZ11_New.C11 = string.Empty;
						}
						KZTPZ11_New.A_C24 = (int)FieldAttribute.Gray;
						KZTPZ11_New.A_C25 = (int)FieldAttribute.Gray;
						KZTPZ11_New.A_C26 = (int)FieldAttribute.Gray;
					}

					KZTPZ11_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KZTPZ11.AddKZTPZ11Row(KZTPZ11_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KZTPZ21データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		/// <param name="TargetKubun_">雛形作成元C31</param>
		/// <param name="Hantei_">０：　、１：”印字設定画面の場合、ゼロ処理をかける”</param>
		private static void MAKE_KZTPZ21(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_, string TargetKubun_, byte Hantei_)
		{
			// Same as MAKE_KZTPZ11 for the KZTPZ21 table: only the first matching row is copied,
			// with the same C11 rule and the same Gray-marking of A_C24 to A_C26 when Hantei_ is
			// 1.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KZTPZ21Row KZTPZ21_New = null;

			try{
				BufDR = (D.T as DB).KZTPZ21.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					KZTPZ21_New = (D.T as DB).KZTPZ21.NewKZTPZ21Row();

					//RowにInsert
					KZTPZ21_New.BeginEdit();
					KZTPZ21_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KZTPZ21.Compute("MAX(VIEWIDX)", null);
					KZTPZ21_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KZTPZ21_New.C1 = KZYUZO1Row_.C1;
					KZTPZ21_New.C2 = KZYUZO1Row_.C2;

					if(Hantei_ == 1){

						if(TargetKubun_ == "確定"){
							KZTPZ21_New.C11 = string.Empty;
						}
						KZTPZ21_New.A_C24 = (int)FieldAttribute.Gray;
						KZTPZ21_New.A_C25 = (int)FieldAttribute.Gray;
						KZTPZ21_New.A_C26 = (int)FieldAttribute.Gray;
					}
					KZTPZ21_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KZTPZ21.AddKZTPZ21Row(KZTPZ21_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KSA0101データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		/// <param name="TargetKubun_">雛形作成元C31</param>
		/// <param name="Hantei_">０：　、１：”印字設定画面の場合、ゼロ処理をかける”</param>
		private static void MAKE_KSA0101(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_, string TargetKubun_, byte Hantei_)
		{
			// Copies the first KSA0101 row under C2_, relinking C1 and C2. C31 is taken from the
			// new head, so it holds the Kubun_ passed to MAKE_KZYUZO1, not TargetKubun_.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KSA0101Row KSA0101_New = null;

			try{
				//確定用		「ＴＥＺ０１０１」Ｄｂ集計
				BufDR = (D.T as DB).KSA0101.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					// 確定データ
					KSA0101_New = (D.T as DB).KSA0101.NewKSA0101Row();

					//RowにInsert
					KSA0101_New.BeginEdit();
					//確定データを複製
					KSA0101_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KSA0101.Compute("MAX(VIEWIDX)", null);
					KSA0101_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					//雛形用のC1-C30をセット
					KSA0101_New.C1 = KZYUZO1Row_.C1;	// 相続税雛形DATAのC1　
					KSA0101_New.C2 = KZYUZO1Row_.C2;	// 相続税雛形DATAのC2
					KSA0101_New.C31 = KZYUZO1Row_.C31;	// 作成元のC31　"確定" orろ　"修正"
					//雛形項目のクリア
					if(Hantei_ == 1){
						// With Hantei_ 1, C333 is refilled from C302, C334 from C311 through C315
						// combined with +, and C335 from C321, all read from this same row's
						// copied values before EndEdit.
						KSA0101_New.C333 = KSA0101_New.C302;
						KSA0101_New.C334 = KSA0101_New.C311 + 
							KSA0101_New.C312 + KSA0101_New.C313 + 
							KSA0101_New.C314 + KSA0101_New.C315;
						KSA0101_New.C335 = KSA0101_New.C321;

						// C336 and C337 are emptied only when the source kind is "修正" and Hantei_
						// is 1; a "確定" source keeps them.
						if(TargetKubun_ == "修正"){
							KSA0101_New.C336 = string.Empty;
							KSA0101_New.C337 = string.Empty;
						}

					}
					KSA0101_New.EndEdit();
					//雛形データを追加
					(D.T as DB).KSA0101.AddKSA0101Row(KSA0101_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KSA0102データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		private static void MAKE_KSA0102(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_)
		{
			// Copies every KSA0102 row under C2_, in C5 order, changing only VIEWIDX and C2; the
			// other columns keep the source values. VIEWIDX numbers climb with each added copy, as
			// in MAKE_KTOKUT1.
			object BufObj = null; 
			DB.KSA0102Row KSA0102_New = null;

			try{
				foreach (DataRow WkDr
					in (D.T as DB).KSA0102.Select("C2=" + C2_, "C5")){
	
					KSA0102_New = (D.T as DB).KSA0102.NewKSA0102Row();

					//RowにInsert
					KSA0102_New.BeginEdit();
					KSA0102_New.ItemArray = (object[])WkDr.ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KSA0102.Compute("MAX(VIEWIDX)", null);
					KSA0102_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KSA0102_New.C2 = KZYUZO1Row_.C2; 
					KSA0102_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KSA0102.AddKSA0102Row(KSA0102_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KSA0103データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		private static void MAKE_KSA0103(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_)
		{
			// Same as MAKE_KSA0102 for KSA0103 rows, also in C5 order.
			object BufObj = null; 
			DB.KSA0103Row KSA0103_New = null;

			try{
				foreach (DataRow WkDr
					in (D.T as DB).KSA0103.Select("C2=" + C2_,"C5")){
	
					KSA0103_New = (D.T as DB).KSA0103.NewKSA0103Row();

					//RowにInsert
					KSA0103_New.BeginEdit();
					KSA0103_New.ItemArray = (object[])WkDr.ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KSA0103.Compute("MAX(VIEWIDX)", null);
					KSA0103_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KSA0103_New.C2 = KZYUZO1Row_.C2; 
					KSA0103_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KSA0103.AddKSA0103Row(KSA0103_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KSA0111データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		private static void MAKE_KSA0111(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_)
		{
			// Copies the first KSA0111 row under C2_ and relinks C1, C2 and C31 to the new head.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KSA0111Row KSA0111_New = null;

			try{
				//確定用		「ＴＥＺ０２０１」Ｄｂ集計
				BufDR = (D.T as DB).KSA0111.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					KSA0111_New = (D.T as DB).KSA0111.NewKSA0111Row();

					//RowにInsert
					KSA0111_New.BeginEdit();
					KSA0111_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).KSA0111.Compute("MAX(VIEWIDX)", null);
					KSA0111_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					KSA0111_New.C1 = KZYUZO1Row_.C1; 
					KSA0111_New.C2 = KZYUZO1Row_.C2; 
					KSA0111_New.C31 = KZYUZO1Row_.C31;
					KSA0111_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).KSA0111.AddKSA0111Row(KSA0111_New) ;
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KSA0201データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		private static void MAKE_KSA0201(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_)
		{
			// Copies the KSA0201 rows under C2_, in C4 order, keeping only those whose C4 matches
			// a KTOKUT1 row under the new head's C2; each kept copy takes that KTOKUT1 row's C2 as
			// C3. For each kept row, it also copies, in C5 order, the KSA0202 rows of the old
			// KTOKUT1 row with the same C4, relinked to the new C2 and the new KTOKUT1 C2.
			object BufObj = null; 
			DB.KTOKUT1Row KTOKUT1_New;
			DB.KTOKUT1Row KTOKUT1_New2;
			DB.KSA0201Row KSA0201_New = null;
			DB.KSA0202Row KSA0202_New = null;

			try{
				foreach (DataRow WkDr
					in (D.T as DB).KSA0201.Select("C2=" + C2_, "C4")){
	
					KSA0201_New = (D.T as DB).KSA0201.NewKSA0201Row();

					//RowにInsert
					KSA0201_New.BeginEdit();
					KSA0201_New.ItemArray = (object[])WkDr.ItemArray.Clone(); //ディープコピー
					// The lookup uses the new head's C2 and this row's C4. When it returns null,
					// the new row gets no VIEWIDX and is never added, and its KSA0202 rows are not
					// copied.
					KTOKUT1_New = CalculateCommon.IsKTOKUT1Row(D, KZYUZO1Row_.C2, KSA0201_New.C4);
					if(KTOKUT1_New != null){
						BufObj = (D.T as DB).KSA0201.Compute("MAX(VIEWIDX)", null);
						KSA0201_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
						KSA0201_New.C1 = KZYUZO1Row_.C1; 
						KSA0201_New.C2 = KZYUZO1Row_.C2; 
						KSA0201_New.C3 = KTOKUT1_New.C2;
						KSA0201_New.EndEdit();
						(D.T as DB).KSA0201.Rows.Add(KSA0201_New);

						// This second lookup uses the old C2_ with the same C4, which finds the
						// source KTOKUT1 row whose C2 the source KSA0202 rows carry in C3.
						KTOKUT1_New2 = CalculateCommon.IsKTOKUT1Row(D, C2_, KSA0201_New.C4);
						if(KTOKUT1_New2 != null){
							foreach (DataRow WkDr2
								in (D.T as DB).KSA0202.Select("C2=" + C2_ + "AND C3=" + KTOKUT1_New2.C2,"C5")){
	
								KSA0202_New = (D.T as DB).KSA0202.NewKSA0202Row();

								//RowにInsert
								KSA0202_New.BeginEdit();
								KSA0202_New.ItemArray = (object[])WkDr2.ItemArray.Clone(); //ディープコピー
								BufObj = (D.T as DB).KSA0202.Compute("MAX(VIEWIDX)", null);
								KSA0202_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
								KSA0202_New.C2 = KZYUZO1Row_.C2; 
								// C3 is switched from the old KTOKUT1 key to the new one found
								// above, so the detail copy points at the copied KTOKUT1 row.
								KSA0202_New.C3 = KTOKUT1_New.C2;
								KSA0202_New.EndEdit();

								//DataTableにAdd
								(D.T as DB).KSA0202.AddKSA0202Row(KSA0202_New) ;
							}
						}
					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>TEA0651データベース作成</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		/// <param name="TargetKubun_">雛形作成元C31</param>
		/// <param name="Hantei_">０：　、１：”印字設定画面の場合、ゼロ処理をかける”</param>
		private static void MAKE_TEA0651(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_, string TargetKubun_, byte Hantei_)
		{
			// Copies the first TEA0651 row under C2_ and relinks C1 and C2. The Hantei_ blanking
			// runs only if that copy was made.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.TEA0651Row TEA0651_New = null;

			try{
				//確定用
				BufDR = (D.T as DB).TEA0651.Select("C2=" + C2_);
				if(BufDR.Length != 0){

					TEA0651_New = (D.T as DB).TEA0651.NewTEA0651Row();

					//RowにInsert
					TEA0651_New.BeginEdit();
					TEA0651_New.ItemArray = (object[])BufDR[0].ItemArray.Clone(); //ディープコピー
					BufObj = (D.T as DB).TEA0651.Compute("MAX(VIEWIDX)", null);
					TEA0651_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
					TEA0651_New.C1 = KZYUZO1Row_.C1; 
					TEA0651_New.C2 = KZYUZO1Row_.C2; 
					TEA0651_New.EndEdit();

					//DataTableにAdd
					(D.T as DB).TEA0651.AddTEA0651Row(TEA0651_New) ;
				}
				// This block runs after the row is already in the table, inside its own BeginEdit
				// and EndEdit pair. With Hantei_ 1, the "確定" and "修正" branches make the same
				// edits, and any other TargetKubun_ leaves the copy as it is.
				if(Hantei_ == 1 && TEA0651_New != null){
					if(TargetKubun_ == "確定"){
						// Gray-marks the twelve listed A_ columns, empties eighteen text columns
						// and sets every remaining listed column to "無".
						TEA0651_New.BeginEdit();
						TEA0651_New.A_C103 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C113 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C133 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C801 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C802 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C803 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C811 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C812 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C813 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C821 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C822 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C823 = (int)FieldAttribute.Gray;
						TEA0651_New.C801 = string.Empty;
						TEA0651_New.C811 = string.Empty;
						TEA0651_New.C821 = string.Empty;
						TEA0651_New.C831 = string.Empty;
						TEA0651_New.C841 = string.Empty;
						TEA0651_New.C851 = string.Empty;
						TEA0651_New.C861 = string.Empty;
						TEA0651_New.C802 = string.Empty;
						TEA0651_New.C812 = string.Empty;
						TEA0651_New.C822 = string.Empty;
						TEA0651_New.C832 = string.Empty;
						TEA0651_New.C842 = string.Empty;
						TEA0651_New.C852 = string.Empty;
						TEA0651_New.C862 = string.Empty;
						TEA0651_New.C901 = string.Empty;
						TEA0651_New.C902 = string.Empty;
						TEA0651_New.C903 = string.Empty;
						TEA0651_New.C904 = string.Empty;
						TEA0651_New.C123 = "無";
						TEA0651_New.C223 = "無";
						TEA0651_New.C803 = "無";
						TEA0651_New.C813 = "無";
						TEA0651_New.C823 = "無";
						TEA0651_New.C833 = "無";
						TEA0651_New.C843 = "無";
						TEA0651_New.C853 = "無";
						TEA0651_New.C863 = "無";
						TEA0651_New.C104 = "無";
						TEA0651_New.C114 = "無";
						TEA0651_New.C124 = "無";
						TEA0651_New.C134 = "無";
						TEA0651_New.C204 = "無";
						TEA0651_New.C214 = "無";
						TEA0651_New.C224 = "無";
						TEA0651_New.C234 = "無";
						TEA0651_New.C244 = "無";
						TEA0651_New.C254 = "無";
						TEA0651_New.C264 = "無";
						TEA0651_New.C314 = "無";
						TEA0651_New.C324 = "無";
						TEA0651_New.C334 = "無";
						TEA0651_New.C414 = "無";
						TEA0651_New.C424 = "無";
						TEA0651_New.C444 = "無";
						TEA0651_New.C504 = "無";
						TEA0651_New.C604 = "無";
						TEA0651_New.C614 = "無";
						TEA0651_New.C624 = "無";
						TEA0651_New.C634 = "無";
						TEA0651_New.C644 = "無";
						TEA0651_New.C804 = "無";
						TEA0651_New.C814 = "無";
						TEA0651_New.C824 = "無";
						TEA0651_New.C834 = "無";
						TEA0651_New.C844 = "無";
						TEA0651_New.C854 = "無";
						TEA0651_New.C864 = "無";
						TEA0651_New.C205 = "無";
						TEA0651_New.C215 = "無";
						TEA0651_New.C235 = "無";
						TEA0651_New.C245 = "無";
						TEA0651_New.C255 = "無";
						TEA0651_New.C265 = "無";
						TEA0651_New.C315 = "無";
						TEA0651_New.C325 = "無";
						TEA0651_New.C335 = "無";
						TEA0651_New.C415 = "無";
						TEA0651_New.C425 = "無";
						TEA0651_New.C445 = "無";
						TEA0651_New.C505 = "無";
						TEA0651_New.C605 = "無";
						TEA0651_New.C615 = "無";
						TEA0651_New.C625 = "無";
						TEA0651_New.C635 = "無";
						TEA0651_New.C645 = "無";
						TEA0651_New.C805 = "無";
						TEA0651_New.C815 = "無";
						TEA0651_New.C825 = "無";
						TEA0651_New.C835 = "無";
						TEA0651_New.C845 = "無";
						TEA0651_New.C855 = "無";
						TEA0651_New.C865 = "無";
						TEA0651_New.EndEdit();

					}
					else if(TargetKubun_ == "修正"){
						// Makes the same edits as the "確定" branch, column for column.
						TEA0651_New.BeginEdit();
						TEA0651_New.A_C103 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C113 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C133 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C801 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C802 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C803 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C811 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C812 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C813 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C821 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C822 = (int)FieldAttribute.Gray;
						TEA0651_New.A_C823 = (int)FieldAttribute.Gray;
						TEA0651_New.C801 = string.Empty;
						TEA0651_New.C811 = string.Empty;
						TEA0651_New.C821 = string.Empty;
						TEA0651_New.C831 = string.Empty;
						TEA0651_New.C841 = string.Empty;
						TEA0651_New.C851 = string.Empty;
						TEA0651_New.C861 = string.Empty;
						TEA0651_New.C802 = string.Empty;
						TEA0651_New.C812 = string.Empty;
						TEA0651_New.C822 = string.Empty;
						TEA0651_New.C832 = string.Empty;
						TEA0651_New.C842 = string.Empty;
						TEA0651_New.C852 = string.Empty;
						TEA0651_New.C862 = string.Empty;
						TEA0651_New.C901 = string.Empty;
						TEA0651_New.C902 = string.Empty;
						TEA0651_New.C903 = string.Empty;
						TEA0651_New.C904 = string.Empty;
						TEA0651_New.C123 = "無";
						TEA0651_New.C223 = "無";
						TEA0651_New.C803 = "無";
						TEA0651_New.C813 = "無";
						TEA0651_New.C823 = "無";
						TEA0651_New.C833 = "無";
						TEA0651_New.C843 = "無";
						TEA0651_New.C853 = "無";
						TEA0651_New.C863 = "無";
						TEA0651_New.C104 = "無";
						TEA0651_New.C114 = "無";
						TEA0651_New.C124 = "無";
						TEA0651_New.C134 = "無";
						TEA0651_New.C204 = "無";
						TEA0651_New.C214 = "無";
						TEA0651_New.C224 = "無";
						TEA0651_New.C234 = "無";
						TEA0651_New.C244 = "無";
						TEA0651_New.C254 = "無";
						TEA0651_New.C264 = "無";
						TEA0651_New.C314 = "無";
						TEA0651_New.C324 = "無";
						TEA0651_New.C334 = "無";
						TEA0651_New.C414 = "無";
						TEA0651_New.C424 = "無";
						TEA0651_New.C444 = "無";
						TEA0651_New.C504 = "無";
						TEA0651_New.C604 = "無";
						TEA0651_New.C614 = "無";
						TEA0651_New.C624 = "無";
						TEA0651_New.C634 = "無";
						TEA0651_New.C644 = "無";
						TEA0651_New.C804 = "無";
						TEA0651_New.C814 = "無";
						TEA0651_New.C824 = "無";
						TEA0651_New.C834 = "無";
						TEA0651_New.C844 = "無";
						TEA0651_New.C854 = "無";
						TEA0651_New.C864 = "無";
						TEA0651_New.C205 = "無";
						TEA0651_New.C215 = "無";
						TEA0651_New.C235 = "無";
						TEA0651_New.C245 = "無";
						TEA0651_New.C255 = "無";
						TEA0651_New.C265 = "無";
						TEA0651_New.C315 = "無";
						TEA0651_New.C325 = "無";
						TEA0651_New.C335 = "無";
						TEA0651_New.C415 = "無";
						TEA0651_New.C425 = "無";
						TEA0651_New.C445 = "無";
						TEA0651_New.C505 = "無";
						TEA0651_New.C605 = "無";
						TEA0651_New.C615 = "無";
						TEA0651_New.C625 = "無";
						TEA0651_New.C635 = "無";
						TEA0651_New.C645 = "無";
						TEA0651_New.C805 = "無";
						TEA0651_New.C815 = "無";
						TEA0651_New.C825 = "無";
						TEA0651_New.C835 = "無";
						TEA0651_New.C845 = "無";
						TEA0651_New.C855 = "無";
						TEA0651_New.C865 = "無";
						TEA0651_New.EndEdit();

					}
				}
			}
			catch
			{
				throw;
			}
		}

		/// <summary>KSB0101データベース作成（２０表の２「特例農地等」データベース作成）</summary>
		/// <param name="D">DataManagerオブジェクト</param>
		/// <param name="C2_">雛形作成元C2</param>
		/// <param name="KZYUZO1Row_">KZYUZO1Row</param>
		private static void MAKE_KSB0101(DataManager D, int C2_, DB.KZYUZO1Row KZYUZO1Row_)
		{
			// Copies every KSB0101 row under C2_, in C4 order, relinking C1 and C2 to the new
			// head. Only Execute_Kakutei_To_Kakutei_Zouyo calls it.
			object BufObj = null; 
			DataRow[] BufDR;
			DB.KSB0101Row KSB0101_New = null;
			DB.KTOKUT1Row KTOKUT1_New;

			try{
				BufDR = (D.T as DB).KSB0101.Select("C2=" + C2_, "C4");
				if(BufDR.Length != 0){
					foreach(DataRow Dr in BufDR){
						KSB0101_New = (D.T as DB).KSB0101.NewKSB0101Row();

						KSB0101_New.BeginEdit();
						KSB0101_New.ItemArray = (object[])Dr.ItemArray.Clone(); //ディープコピー
						BufObj = (D.T as DB).KSB0101.Compute("MAX(VIEWIDX)", null);
						KSB0101_New.VIEWIDX = (BufObj is DBNull)? 1:(int)BufObj + 1; 
						KSB0101_New.C1 = KZYUZO1Row_.C1; 
						KSB0101_New.C2 = KZYUZO1Row_.C2; 
						// C3 is replaced by the C2 of the KTOKUT1 row found under the new head's
						// C2 with this row's C4. Unlike in MAKE_KSA0201, a missing match still
						// adds the row, which keeps the C3 copied from the source.
						KTOKUT1_New = CalculateCommon.IsKTOKUT1Row(D, KZYUZO1Row_.C2, KSB0101_New.C4);
						if(KTOKUT1_New != null){
							KSB0101_New.C3 = KTOKUT1_New.C2;
						}
						KSB0101_New.EndEdit();
						(D.T as DB).KSB0101.AddKSB0101Row(KSB0101_New);
					}
				}
			}
			catch
			{
				throw;
			}
		}
	}
}
