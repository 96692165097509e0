/*
 * Computes derived fields for property rows (SZAIRI1) and their co-owner rows (SZAKYO1) in the
 * typed DataSet behind DataManager.T. Calculate first builds two maps: property key C1 to that
 * property's co-owner rows in C5 order, and KSOZK11 rows keyed by C2. It then renumbers C3 within
 * each category and runs the full row calculation on rows with F2 not true, then a display-order
 * sync on rows with F2 true. RowCalculateSub runs four co-owner passes of RowCalculate_SZAKYO,
 * interleaved with property formulas, so co-owner amounts feed totals (KyoyuSum) that flow back
 * into the property row. The maps and currentSzakyoDictionary are instance state shared by these
 * methods, so a MakeDictionary overload must run before any row pass. The static setters update
 * one field while D.InvokeEvent is switched off.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Lambda;
using System.Data;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 財産リスト、共有分割財産、被相続人、合計の計算モジュール
	/// </summary>
	public class CalculateSZAIRI : ICalculate
	{
		public enum FormType { 財産リスト, 共有分割財産, 共有一括入力, 被相続人, 合計, 金融機関情報 };

		/// <summary>
		/// List辞書
		/// </summary>
		private Dictionary<int, SzakyoDictinaryClass> szakyoDircionary = new Dictionary<int, SzakyoDictinaryClass>();

		/// <summary>
		/// KSOZK11用辞書
		/// </summary>
		private Dictionary<int, DB.KSOZK11Row> ksozok11RowDictionary = new Dictionary<int, DB.KSOZK11Row>();

		/// <summary>
		/// 計算中の共有者リスト
		/// </summary>
		private SzakyoDictinaryClass currentSzakyoDictionary;

		/// <summary>
		/// フォーム名
		/// </summary>
		public string FormName
		{
			get { return "SZAIRI1"; }
		}

		// 共有者全員全計算フラグ
		public static bool IsAllCalc { get; set; }

		// 共有者の初期状態の自分を削除した?
		private bool _FirstUserDelete;

		/// <summary>
		/// 計算処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_)
		{
			// 白タブの場合には共有者全員計算
			IsAllCalc = true;
			// IsAllCalc is static, so setting it here changes the flag for every instance, not
			// just this one; sorting is always on for this entry point.
			Calculate(D, eventArgs_, true);
		}
		

		/// <summary>
		/// 計算（ソート有無を指定可能）
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void Calculate(DataManager D, EventArgs eventArgs_, bool IsSort_)
		{
			// An OverflowException from the decimal arithmetic ends the whole pass with no error;
			// rows processed before it keep their new values and later rows are left as they were.
			// Any other exception is rethrown to the caller.
			try
			{
				// Must come first: both row loops below resolve each property's co-owners through
				// szakyoDircionary, and RowCalculateSub throws for a key that has no entry.
				MakeDictionary(D);
				
				// デフォルト作成
				CalculateDefault.MakeDefult_SZAIRI1(D);

				// Categories C2 1 through 8 each get C3 renumbered from 1. Rows in any other
				// category keep their C3.
				if (IsSort_)
				{
					// ソート
					for (int i = 1; i <= 8; i++)
					{
						SortChange(D, i);
					}
				}

				// F2以外
				foreach(DB.SZAIRI1Row szairi1Row in (D.T as DB).SZAIRI1.Select(SozokCommonCls.SZAIRI1_Where + " AND F2<>true"))
				{
					// Rows with F2 not true get the full calculation, including all co-owner
					// passes. They run before the F2 rows, so any C3 renumbering above is already
					// in place.
					RowCalculateSub(D, eventArgs_, szairi1Row);
				}
				// F2
				foreach (DB.SZAIRI1Row szairi1Row in (D.T as DB).SZAIRI1.Select(SozokCommonCls.SZAIRI1_Where + " AND F2=true"))
				{
					// F2 rows only push their C3 into their co-owners' C4; none of their other
					// fields are computed here.
					RowCalculateSub1(D, eventArgs_, szairi1Row);
				}
			}
			catch (OverflowException ex) { /* 無視 */}
			catch (Exception err) { throw err; }
		}

		/// <summary>
		/// 計算処理　行指定
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void RowCalculate(DataManager D, EventArgs eventArgs_, int Key_)
		{
			try
			{
				DB.SZAIRI1Row szairi1Row = CalculateCommon.IsSZAIRI1Row(D, Key_);
				// Delegates to the row overload, which rebuilds the maps for this one key before
				// calculating.
				RowCalculate(D, eventArgs_, szairi1Row);
			}
			catch (OverflowException ex) { /* 無視 */}
			catch (Exception err) { throw err; }
		}

		/// <summary>
		/// 計算処理　行指定
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void RowCalculate(DataManager D, EventArgs eventArgs_, DB.SZAIRI1Row szairi1Row_)
		{
			try
			{
				// Rebuilds the map with only this key. Afterwards no other property row resolves
				// until the next full Calculate or the next single-row call for that row.
				MakeDictionary(D, szairi1Row_.C1);
				RowCalculateSub(D, eventArgs_, szairi1Row_);

			}
			catch (OverflowException ex) { /* 無視 */}
			catch (Exception err) { throw err; }
		}

		#region 計算処理

		/// <summary>
		/// Dictionary作成
		/// </summary>
		/// <param name="D"></param>
		private void MakeDictionary(DataManager D)
		{
			// Cleared first so entries from an earlier run, full or single-row, cannot linger. Add
			// throws if SZAIRI1 holds the same C1 twice.
			szakyoDircionary.Clear();

			SzakyoDictinaryClass szakyoDictinaryClass;
			// Dictionaryにクリア状態でKeyをListに格納
			foreach (DB.SZAIRI1Row row_ in (D.T as DB).SZAIRI1.Rows)
			{
				// Every property row gets an empty bucket up front, so a property with no
				// co-owners still resolves and simply iterates nothing.
				szakyoDircionary.Add(row_.C1, new SzakyoDictinaryClass());
			}

			// ValueのListクラスを作成
			foreach (DB.SZAKYO1Row row_ in (D.T as DB).SZAKYO1.Select(string.Empty, "C2,C5"))
			{
				// Co-owner rows whose C2 matches no property are skipped. Sorting by "C2,C5"
				// leaves each RowList in C5 order, which pass 0 later relies on when it renumbers
				// C5.
				if (szakyoDircionary.TryGetValue(row_.C2, out szakyoDictinaryClass))
				{
					szakyoDictinaryClass.RowList.Add(row_);
					// Count is kept equal to RowList.Count. The shared-property loop in
					// RowCalculateSub uses it as its bound.
					szakyoDictinaryClass.Count++;
					// Marks the bucket if any co-owner has C1200 == 1. RowCalculateSub later
					// resets this from the pass-2 count.
					if(row_.C1200==1)szakyoDictinaryClass.F1 = true;
				}
			}

			// KSOZK11用辞書作成
			MakeKSOZK11Dictionary(D);
		}
		
		/// <summary>
		/// Dictionary作成 行指定バージョン
		/// </summary>
		/// <param name="D"></param>
		private void MakeDictionary(DataManager D, int key_)
		{
			// The bucket is filled directly. Clearing drops every other property's entry.
			SzakyoDictinaryClass szakyoDictinaryClass = new SzakyoDictinaryClass();
			szakyoDircionary.Clear();
			szakyoDircionary.Add(key_, szakyoDictinaryClass);

			// ValueのListクラスを作成
			foreach (DB.SZAKYO1Row row_ in (D.T as DB).SZAKYO1.Select("C2=" + key_.ToString(), "C5"))
			{
				szakyoDictinaryClass.RowList.Add(row_);
				szakyoDictinaryClass.Count++;
				if (row_.C1200 == 1) szakyoDictinaryClass.F1 = true;
			}

			// KSOZK11用辞書作成
			MakeKSOZK11Dictionary(D);
		}

		/// <summary>
		/// KSOZK11用辞書作成
		/// </summary>
		/// <param name="D"></param>
		private void MakeKSOZK11Dictionary(DataManager D)
		{
			// Rows with C1 equal to 0 are left out, so a co-owner pointing at such a row is
			// treated as unmatched in pass 0. Add throws if two non-zero rows share C2.
			ksozok11RowDictionary.Clear();
			foreach (DB.KSOZK11Row rowk_ in (D.T as DB).KSOZK11.Rows)
			{
				if (rowk_.C1 != 0)
					ksozok11RowDictionary.Add(rowk_.C2, rowk_);
			}
		}
	
		/// <summary>
        /// 計算処理
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public void RowCalculateSub(DataManager D, EventArgs eventArgs_, DB.SZAIRI1Row SZAIRI1Row_)
        {
            // A null row returns without touching anything.
            if (SZAIRI1Row_ == null) return;

			// ワーク変数
			int syuzokuGigomul_ = 0;
			// Shared by all four co-owner passes, but only pass 2 increments it: it counts
			// co-owners still holding C1200 == 1.
			int szakyoCount_ = 0;

			decimal C118_ = 0;
			decimal C120_ = 0;
			decimal C122_ = 0;
			decimal C123_ = 0;
			decimal C141_ = 0;
			decimal C215Sum_ = 0;
			decimal C141hisoBunsi_ = 0;
			decimal C141hisoBunbo_ = 0;
			decimal C175hisoBunsi_ = 0;
			decimal C175hisoBunbo_ = 0;

			decimal C173_ = 0;
			// Attribute code written to A_C151 and A_C153: 1 when the row is shared or flagged,
			// otherwise 2.
			byte F1_ = 0;

			_FirstUserDelete = false;
			// _FirstUserDelete is per row: it is reset here and only set by the type-0 pass
			// below, and is read later by SZAKYO_D_1_C215 for the same row.
			try
			{
				// 対象リストを辞書から抽出
				if (szakyoDircionary.TryGetValue(SZAIRI1Row_.C1, out currentSzakyoDictionary) == false)
				{
					// A property with no bucket, for example after a single-row map build for
					// another key, raises a plain exception that propagates to the caller.
					throw new Exception();
				}

				SZAIRI1Row_.BeginEdit();
				// C101 must be defaulted first, because the switches below branch on it.
				SZAIRI_D_1_C101(SZAIRI1Row_);

                // C231 == 1 forces A_C101 to 1. Otherwise categories 2, 5, 6 and 8 keep their
                // current attribute and every other category gets 2.
                if (SZAIRI1Row_.C231 == 1)
                {
                    SZAIRI1Row_.A_C101 = 1;
                }
                else
                {
                    switch (SZAIRI1Row_.C2)
                    {
                        case 2:
                        case 5:
                        case 6:
                        case 8:
                            break;
                        default:
                            SZAIRI1Row_.A_C101 = 2;
                            break;
                    }
                }

                // Only the three stock kinds enable C140; any other kind also clears its text.
                switch (SZAIRI1Row_.C101)
                {
                    case "同族配当還元":
                    case "同族その他":
                    case "その他の株式":
                        SZAIRI1Row_.A_C140 = 2;
                        break;
                    default:
                        SZAIRI1Row_.A_C140 = 1;
                        SZAIRI1Row_.C140 = string.Empty;
                        break;
                }


                switch (SZAIRI1Row_.C2)
                {
                    case 1:
                    case 2:
                        // Categories 1 and 2 show the unit label only when an area C118 is
                        // present.
                        if (SZAIRI1Row_.C118 != string.Empty)
                        {
                            SZAIRI1Row_.C119 = "㎡";
                        }
                        else
                        {
                            SZAIRI1Row_.C119 = string.Empty;
                        }
                        break;
                }


				switch (SZAIRI1Row_.C2)
				{
					case 1:
					case 7:
						// Unless A_C138 is 3, C138 is derived from the flags, and C201 wins when
						// both C201 and C401 are 1.
						if (SZAIRI1Row_.A_C138 != 3)
						{
							if (SZAIRI1Row_.C201 == 1)
								SZAIRI1Row_.C138 = "１";
							else if (SZAIRI1Row_.C401 == 1)
								SZAIRI1Row_.C138 = "２";
							else
								SZAIRI1Row_.C138 = string.Empty;
						}
						break;
				}


				// SZAKYO増減チェック
				RowCalculate_SZAKYO(D, SZAIRI1Row_, 0, ref szakyoCount_);

				C118_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C118);
				C120_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C120);
				C122_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C122);
				C123_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C123);
				C141_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C141);
				C141hisoBunsi_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C171);
				C141hisoBunbo_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C172);
				C175hisoBunsi_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C175);
				C175hisoBunbo_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C176);

				// Each pair is numerator and denominator, in the shape CalcHisozokMochibun
				// expects.
				decimal[] C141HisoFrac_ = new decimal[] { C141hisoBunsi_, C141hisoBunbo_ };
				decimal[] C175HisoFrac_ = new decimal[] { C175hisoBunsi_, C175hisoBunbo_ };

				// SZAIRI
				SZAIRI1Row_.C100 = CalculateCommon.SortCode15Kubun(D, SZAIRI1Row_.C2, SZAIRI1Row_.C101);
                // C173 is area C118 scaled by both fractions. Example: C118 100, C171/C172 1/2,
                // C175/C176 2/3 gives 100 × 1/2 × 2/3 = 33.33….
                C173_ = CalcHisozokMochibun((C118_), C141HisoFrac_, C175HisoFrac_);
				// When A_C173 is 3 the stored C173 is kept, and that kept value is what C215Sum_
				// reads back below.
				if (SZAIRI1Row_.A_C173 != 3)
				{
					SZAIRI1Row_.C173 = C173_.ToString("###,###,###,###,##0.##############");
				}
				// The label appears when either fraction has both parts non-zero.
				if (C141HisoFrac_[0] * C141HisoFrac_[1] != 0 || C175HisoFrac_[0] * C175HisoFrac_[1] != 0)
				{
					SZAIRI1Row_.C174 = "持分";
				}
				else
				{
					SZAIRI1Row_.C174 = string.Empty;
				}

				//C124, Start
				C215Sum_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C173);
				// Category 8 only sets the attribute and leaves C124 at its stored value.
				if (SZAIRI1Row_.C2 == 8)
				{
					SZAIRI1Row_.A_C124 = 1;
				}
				else
				{
					decimal tmpVal_ = 0;
					// The first non-zero product wins: C118×C141×C120, taken without fractions;
					// then the C121×C123 path, multiplied by C122 only when C122 is non-zero and
					// scaled by the fractions; else C118×C120, scaled. Example: C118 200, C141
					// empty, C120 50,000, C121 0, fractions 1/2 and empty gives 200 × 50,000 × 1/2
					// = 5,000,000.
					if (C118_ * C141_ * C120_ != 0)
					{
						//自用地
						tmpVal_ = C118_ * C141_ * C120_;
					}
					else if (SZAIRI1Row_.C121 * C123_ != 0)
					{
						if (C122_ != 0)
						{
							//貸地
							tmpVal_ = CalcHisozokMochibun(SZAIRI1Row_.C121 * C122_ * C123_, C141HisoFrac_, C175HisoFrac_);
						}
						else
						{
							tmpVal_ = CalcHisozokMochibun(SZAIRI1Row_.C121 * C123_, C141HisoFrac_, C175HisoFrac_);
						}
					}
					else
					{
						//宅地の権利割合
						tmpVal_ = CalcHisozokMochibun(C118_ * C120_, C141HisoFrac_, C175HisoFrac_);
					}

					if (SZAIRI1Row_.A_C124 != 3)
					{
						// Truncated to whole units, unless A_C124 is 3, in which case the stored
						// C124 stays.
						SZAIRI1Row_.C124 = (Utility.RoundDown(tmpVal_, 0));
					}
				}
				//C124, End

				SZAIRI1Row_.C215 = C215Sum_.ToString("##,###,###,###,###,###,##0.00############");
				SZAIRI1Row_.C216 = SZAIRI1Row_.C124;

				int C203_ = 0;
				// Area limit for each reduction kind; any other C202 gives 0.
				switch (SZAIRI1Row_.C202)
				{
					case "80％特定事業用宅地等":
					case "80％特定同族会社事業用宅地等":
						C203_ = 400;
						break;
					case "80％特定居住用宅地等":
						C203_ = 330;
						break;
					case "50％貸付事業用宅地等":
						C203_ = 200;
						break;
					default:
						break;
				}
				SZAIRI1Row_.C203 = C203_;

				//C204, Start
				decimal kibonLand = 0;
				// C204 = C216 / C215Sum_ × rate × C203 / 200, truncated. Example: C216 10,000,000,
				// C215Sum_ 500, 80% residential with C203 330 gives 20,000 × 0.8 × 1.65 = 26,400.
				// A zero C215Sum_ yields 0 instead of dividing.
				switch (SZAIRI1Row_.C202)
				{
					case "80％特定事業用宅地等":
					case "80％特定居住用宅地等":
					case "80％特定同族会社事業用宅地等":
						if (C215Sum_ == 0) kibonLand = 0;
						else kibonLand = SZAIRI1Row_.C216 / C215Sum_ * 0.8m * (decimal)SZAIRI1Row_.C203 / 200;
						break;
					case "50％貸付事業用宅地等":
						if (C215Sum_ == 0) kibonLand = 0;
						else kibonLand = SZAIRI1Row_.C216 / C215Sum_ * 0.5m * (decimal)SZAIRI1Row_.C203 / 200;
						break;
					default:
						break;
				}
				SZAIRI1Row_.C204 = Utility.RoundDown(kibonLand, 0);
				//C204, End

				// SZAKYO
				RowCalculate_SZAKYO(D, SZAIRI1Row_, 1, ref szakyoCount_);

				// 共有財産の計算 Start
				if (SZAIRI1Row_.C401 == 1)
				{
					// The C401 flag switches the C412 to C415 attributes together between 2 and 6.
					SZAIRI1Row_.A_C412 = 2;
					SZAIRI1Row_.A_C413 = 2;
					SZAIRI1Row_.A_C414 = 2;
					SZAIRI1Row_.A_C415 = 2;
				}
				else
				{
					SZAIRI1Row_.A_C412 = 6;
					SZAIRI1Row_.A_C413 = 6;
					SZAIRI1Row_.A_C414 = 6;
					SZAIRI1Row_.A_C415 = 6;
				}

                // Totals in order: C214, C215, C216, C217 and C218 over all co-owners, then SumLcm
                // of their C112/C113 fractions.
                decimal[] ShisanArray_ = KyoyuSum(D, SZAIRI1Row_.C1);
				SZAIRI1Row_.C217 = ShisanArray_[2].ToString("#,###,###,##0.00############");
				SZAIRI1Row_.C218 = ShisanArray_[3];
				SZAIRI1Row_.C219 = ShisanArray_[4];
				// Remainder of C124 after the summed co-owner C218 amounts.
				SZAIRI1Row_.C220 = SZAIRI1Row_.C124 - SZAIRI1Row_.C219;

                // Remainder of C173 after the summed co-owner C214 shares.
                SZAIRI1Row_.C212 = Utility.RoundDown(SozokuUtility.StringToDecimal(SZAIRI1Row_.C173) - ShisanArray_[0], -12).ToString("#,###,###,##0.00##########");
                
                // C124 minus the summed co-owner C215 amounts; C214 repeats the same value.
                SZAIRI1Row_.C213 = SZAIRI1Row_.C124 - ShisanArray_[1];
				SZAIRI1Row_.C214 = SZAIRI1Row_.C213;
				SZAIRI1Row_.C161 = ShisanArray_[5];
				
				// 共有者数を再取得
				RowCalculate_SZAKYO(D, SZAIRI1Row_, 2, ref szakyoCount_);
                // F1 now reflects the pass-2 count, which comes after pass 2 cleared C1200 for
                // owners whose KSOZK11 C39 is non-zero. So it is true only if at least one
                // co-owner still has C1200 == 1.
                if(currentSzakyoDictionary.F1 != (szakyoCount_ == 0 ? false: true))currentSzakyoDictionary.F1 = szakyoCount_ == 0 ? false : true;
				// The row's F1 drives both the C115 label and F1_ below.
				SZAIRI1Row_.F1 = currentSzakyoDictionary.F1;

				// SZAKYO再計算
				RowCalculate_SZAKYO(D, SZAIRI1Row_, 3, ref szakyoCount_);

				// 共有者人数が1人より多く設定人数を満たせば、共有財産判定
				for(int i = 0; i < currentSzakyoDictionary.Count; i++)
				{
					// Counts co-owners that pass 0 left with a non-zero C102.
					if((int)currentSzakyoDictionary.RowList[i]["C102"] != 0)
					{
						syuzokuGigomul_++;
					}
				}
				// More than one such co-owner marks the row as shared property, or as compensation
				// property in category 8; otherwise the label is empty.
				SZAIRI1Row_.C154 = (syuzokuGigomul_ > 1) ? ((SZAIRI1Row_.C2 == 8) ? "代償財産" : "共有財産") : string.Empty;

				// C154 has just been set, so it is safe to test here. A flagged or shared row gets
				// attribute 1.
				if (SZAIRI1Row_.C201 == 1 || SZAIRI1Row_.C401 == 1 || SZAIRI1Row_.F1 || SZAIRI1Row_.C154 == "共有財産" || SZAIRI1Row_.C154 == "代償財産")
				{
					F1_ = 1;
				}
				else
				{
					F1_ = 2;
				}

				bool F2_ = false; // 先頭の共有者あり
				foreach (DB.SZAKYO1Row row in currentSzakyoDictionary.RowList)
				{
					// Pass 0 numbers C5 from 1, so this normally finds the first co-owner that
					// kept its place. Its identity goes into C151 to C153, and C155 is derived
					// from its amounts.
					if (row.C5 == 1)
					{
						F2_ = true;
						SZAIRI1Row_.C151 = row.C101;
						SZAIRI1Row_.C152 = row.C102;
						SZAIRI1Row_.C153 = row.C111;

						SZAIRI_D_1_C155(SZAIRI1Row_, row);
						break;
					}
				}
				// With no co-owner numbered 1, the first-owner fields are cleared and C155 is
				// locked to 0.
				if (F2_ == false)
				{
					SZAIRI1Row_.C151 = 0;
					SZAIRI1Row_.C152 = 0;
					SZAIRI1Row_.C153 = string.Empty;
					SZAIRI1Row_.A_C155 = 1;
					SZAIRI1Row_.C155 = 0;
				}
				SZAIRI1Row_.A_C151 = F1_;
				SZAIRI1Row_.A_C153 = F1_;


				string F2Name_ = string.Empty;
				if (SZAIRI1Row_.F1 == true)
				{
					F2Name_ = "特例農地";
				}

				SZAIRI1Row_.C115 = F2Name_;

				// Category 2 always gets attribute 2, and 4, 6 and 8 are disabled and cleared. In
				// the default branch the C2 == 2 test can never match, so only category 5 takes
				// the else; other categories decide by the trimmed C101 name.
				if (SZAIRI1Row_.C231 == 1)
				{
					SZAIRI1Row_.A_C126 = 1;
				}
				else
				{
					switch (SZAIRI1Row_.C2)
					{
						case 2:
							SZAIRI1Row_.A_C126 = 2;
							break;
						case 4:
						case 6:
						case 8:
							SZAIRI1Row_.A_C126 = 6;
							SZAIRI1Row_.C126 = string.Empty;
							break;
						default:
							if(SZAIRI1Row_.C2 != 2 && SZAIRI1Row_.C2 != 5)
							{
								// An empty name or one of the listed movable or insurance kinds
								// clears C126; any other name enables it.
								switch (SozokuUtility.SuperTrim(SZAIRI1Row_.C101))
								{
									case "":
									case "機械":
									case "器具":
									case "農機具":
									case "商品":
									case "製品":
									case "半製品":
									case "原材料":
									case "農産物等":
									case "売掛金":
									case "生命保険金等":
									case "退職手当金等":
									case "立木":
										SZAIRI1Row_.A_C126 = 1;
										SZAIRI1Row_.C126 = string.Empty;
										break;
									default:
										SZAIRI1Row_.A_C126 = 2;
										break; 
								}
							}
							else
							{
								SZAIRI1Row_.A_C126 = 2;
							}
							break;
					}
				}
				
				// The format has only # placeholders, so a zero C220 renders as an empty string.
				if (SZAIRI1Row_.C201 == 1 || SZAIRI1Row_.C401 == 1) //建物SheetRowの小規模_有=1または145スキーマ=1
                    SZAIRI1Row_.C125 = SZAIRI1Row_.C220.ToString("###,###,###,###");
				else
					SZAIRI1Row_.C125 = string.Empty;
				
				// Commits the edits that began before the first field was written.
				SZAIRI1Row_.EndEdit();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Applies each fraction only when both its parts are non-zero, so an empty fraction acts
		/// as 1. Example: val_ 1200, frac1_ {1,3}, frac2_ {0,5} gives 400. Arrays of any other
		/// length give 0.
		/// </summary>
		private decimal CalcHisozokMochibun(decimal val_, decimal[] frac1_, decimal[] frac2_)
		{
			if (frac1_.Length != 2 || frac2_.Length != 2) return 0;

			if (frac1_[0] != 0 && frac1_[1] != 0 && frac2_[0] != 0 && frac2_[1] != 0)
				return val_ * frac1_[0] / frac1_[1] * frac2_[0] / frac2_[1];
			if (frac1_[0] != 0 && frac1_[1] != 0)
				return val_ * frac1_[0] / frac1_[1];
			if (frac2_[0] != 0 && frac2_[1] != 0)
				return val_ * frac2_[0] / frac2_[1];

			return val_;
		}



		/// <summary>
		/// 計算処理
		/// </summary>
		/// <param name="D"></param>
		/// <param name="eventArgs_"></param>
		public void RowCalculateSub1(DataManager D, EventArgs eventArgs_, DB.SZAIRI1Row szairi1Row_)
		{
			// A missing bucket throws into the empty catch, so such an F2 row is skipped without
			// error.
			try
			{
				// 対象リストを辞書から抽出
				if (szakyoDircionary.TryGetValue(szairi1Row_.C1, out currentSzakyoDictionary) == false)
				{
					throw new Exception();
				}

				foreach (DB.SZAKYO1Row row_ in currentSzakyoDictionary.RowList)
				{
					// Keeps each co-owner's sort key C4 equal to the property's display order C3.
					row_.C4 = szairi1Row_.C3;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// ソート
		/// </summary>
		/// <param name="D"></param>
		/// <param name="C2_"></param>
		private void SortChange(DataManager D, int C2_)
		{
			// Numbering restarts at 1 for each category. Rows are ordered by C100 and then by
			// their current C3, so ties keep their previous relative order. Example: (C100 5, C3
			// 1), (3, 2), (3, 3) become C3 3, 1 and 2. Any exception stops the renumbering where
			// it reached.
			int counter = 1;
			
			try
			{
				foreach (DataRow r in (D.T as DB).SZAIRI1.Select("C2=" + C2_.ToString(), "C100,C3"))
				{
					DB.SZAIRI1Row dr = (DB.SZAIRI1Row)r;
					dr.BeginEdit();
					dr.C3 = counter;
					dr.EndEdit();
					counter++;
				}
			}
			catch
			{ 
			}
		}

		/// <summary>
		/// RowCalculate
		/// </summary>
		/// <param name="D"></param>
		/// <param name="SZAIRI1Row_"></param>
		/// <param name="Type_">0:集計・コピー、1:共有者計算、2:5条判断、3:配偶者特例</param>
		/// <param name="F1_"></param>
		private void RowCalculate_SZAKYO(DataManager D, DB.SZAIRI1Row SZAIRI1Row_, int Type_, ref int F1_)
		{
			// ksozk11Row_ carries over between iterations. szakyoIdx_ only advances for co-owners
			// that reach the end of case 0.
			DB.KSOZK11Row ksozk11Row_ = null;
			decimal konijWariai_ = 0;
			int szakyoIdx_ = 1;

			try
			{
				foreach (DB.SZAKYO1Row r in currentSzakyoDictionary.RowList)
				{
					// Computed from C112/C113 at the top of each iteration, before pass 1 may zero
					// them. Callers only test it against zero.
					konijWariai_ = SozokuUtility.KojinWariai(r.C112, r.C113);

					switch (Type_)
					{
						case 0:
							// SZAKYO集計
							if(!ksozok11RowDictionary.TryGetValue(r.C102, out ksozk11Row_))
							{
								// With the C201/C401 flag, an unmatched co-owner is cleared but
								// still numbered and updated. Without it, the break leaves C4 to
								// C7 and C5 untouched and does not advance the index.
								if (SZAIRI1Row_.C201 == 1 || SZAIRI1Row_.C401 == 1) //建物SheetRowの小規模_有=1または145スキーマ=1
                                {
                                    r.C101 = 0;
									r.C102 = 0;
									r.C109 = 0;
									r.C111 = string.Empty;
								}
								else
								{
									if (r.C5 == 1)
									{
										// Only the co-owner numbered 1 sets the flag.
										// SZAKYO_D_1_C215 reads it in pass 1 for this same row.
										_FirstUserDelete = true;
									}
									r.C101 = 0;
									r.C102 = 0;
									r.C109 = 0;
									r.C111 = string.Empty;
									break;
								}
							}
							else
							{
								// A matched co-owner takes its code, key and name from KSOZK11 C1,
								// C2 and C11; C109 is reset.
								r.C101 = ksozk11Row_.C1;
								r.C102 = ksozk11Row_.C2;
								r.C109 = 0;
								r.C111 = ksozk11Row_.C11;
							}

							// C5 is renumbered consecutively in RowList order, that is in the
							// previous C5 order.
							r.C4 = SZAIRI1Row_.C3;
							r.C5 = szakyoIdx_;
							szakyoIdx_++;
							r.C6 = SZAIRI1Row_.C101;
							r.C7 = SZAIRI1Row_.C126;
							break;
						case 1:
							// These flags are copied from the property so that the later steps of
							// pass 1 can test them per co-owner.
							r.F1 = (SZAIRI1Row_.C201 == 1); //建物SheetRowの小規模_有=1または145スキーマ=1
                            r.F2 = (SZAIRI1Row_.C231 == 1); //仮払消費税等_仮払消費税等の有=1
                            r.F3 = (SZAIRI1Row_.C401 == 1);//配分5条_有=1

							// On non-category-8 properties, a co-owner with no name gets its share
							// fraction zeroed and locked; any other co-owner keeps an editable
							// fraction.
							if (8 != SZAIRI1Row_.C2 && string.Empty == r.C111)
							{
								r.A_C112 = 1;
								r.C112 = 0;
							}
							else
							{
								r.A_C112 = 2;
							}
							if (8 != SZAIRI1Row_.C2 && string.Empty == r.C111)
							{
								r.A_C113 = 1;
								r.C113 = 0;
							}
							else
							{
								r.A_C113 = 2;
							}


							//小規模
							if (r.F1)
							{
								if (r.C111 != string.Empty) // 共有入力済み
								{
									r.A_C211 = 2;
								}
								else　// 自分の共有なし
								{
									r.A_C211 = 1;
									r.C211 = string.Empty;
								}
							}
							else
							{
								r.A_C211 = 6;
								r.C211 = string.Empty;
							}

							//5条用
							if (r.F3)
							{
								if (r.C111 != string.Empty) // 共有入力済み
								{
									r.A_C411 = 2;
								}
								else　// 自分の共有なし
								{
									r.A_C411 = 1;
									r.C411 = string.Empty;
								}
							}
							else
							{
								r.A_C411 = 6;
								r.C411 = string.Empty;
							}

							// C212 is editable only for the three listed C211 kinds, and only
							// under F1.
							if (r.F1)
							{
								switch (r.C211)
								{
									case "特定事業用宅地等":
									case "特定同族会社事業用宅地等":
									case "貸付事業用宅地等":
										r.A_C212 = 2;
										break;
									default:
										r.A_C212 = 1;
										r.C212 = string.Empty;
										break;
								}
							}
							else
							{
								r.A_C212 = 6;
								r.C212 = string.Empty;
							}

							// The reduction percentage depends on C211 alone, whether or not F1 is
							// set.
							switch (r.C211)
							{
								case "特定事業用宅地等":
								case "特定居住用宅地等":
								case "特定同族会社事業用宅地等":
									r.C213 = 80;
									break;
								case "貸付事業用宅地等":
									r.C213 = 50;
									break;
								default:
									r.C213 = 0;
									break;
							}

							// The co-owner's share of the property's C215. Example: C215 "300.00",
							// C112/C113 1/3 gives 100, stored as "100.00". The co-owner numbered 1
							// always gets attribute 4, falling back to the full C215 when the
							// ratio is zero. Other co-owners with a zero ratio get attribute 2 and
							// keep their own C214.
							decimal C214_ = 0;
							byte C214_set_ = 0;
							if (r.F1 || r.F3) // 小規模 || 5条
							{
								if (r.C111 != string.Empty)
								{
									if (r.C5 == 1)
									{
										C214_set_ = 4;
										if (konijWariai_ != 0)
											C214_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C215) * r.C112 / r.C113;
										else
											C214_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C215);
									}
									else
									{
										if (konijWariai_ != 0)
										{
											C214_set_ = 4;
											C214_ = SozokuUtility.StringToDecimal(SZAIRI1Row_.C215) * r.C112 / r.C113;
										}
										else
										{
											C214_set_ = 2;
										}
									}
								}
								else　// 自分の共有なし
								{
									C214_set_ = 1;
									r.C214 = string.Empty;
								}
							}
							else
							{
								C214_set_ = 6;
							}

							// The value is written only when A_C214 is not 3. An empty C214 stays
							// empty when the computed share is 0.
							if (C214_set_ == 4)
							{
								if (r.A_C214 != 3)
								{
									if (r.C214 == string.Empty)
										r.C214 = (C214_ == 0) ? string.Empty : C214_.ToString("###,###,###,###,###.00############");
									else
										r.C214 = C214_.ToString("###,###,###,###,###.00############");

									r.A_C214 = C214_set_;
								}
							}
							else // 2 or 1or 6
							{
								r.C214 = r.C214;
								r.A_C214 = C214_set_;
							}

							// C215
							SZAKYO_D_1_C215(konijWariai_, SZAIRI1Row_, r);

							//小規模なし
							if (r.F1)
							{
								// C216 is open only under F1 with a named co-owner; every other
								// case clears it.
								if (r.C111 != string.Empty) // 共有入力済み
								{
									r.A_C216 = 2;
									if (r.C216 == string.Empty)
									{
										r.C216 = string.Empty;
									}
								}
								else　// 自分の共有なし
								{
									r.A_C216 = 1;
									r.C216 = string.Empty;
								}
							}
							else
							{
								r.A_C216 = 6;
								r.C216 = string.Empty;
							}

							//小規模
							if (r.F1)
							{
								// C217 = C215 × C216 / C214, rounded, unless held with attribute
								// 3. Example: C215 90,000, C216 "120", C214 "300" gives 36,000. A
								// zero C214 gives 0.
								if (r.C111 != string.Empty) // 共有入力済み
								{
									if (r.A_C217 != 3)
									{
										r.A_C217 = 4;
										r.C217 = SozokuUtility.StringToDecimal(r.C214) != 0 ? Utility.Round(r.C215 * SozokuUtility.StringToDecimal(r.C216) / SozokuUtility.StringToDecimal(r.C214), 0) : 0;
									}
								}
								else　// 自分の共有なし
								{
									r.A_C217 = 1;
									r.C217 = 0;
								}
							}
							else if (r.F3) // 5条
							{
								// Under F3 only, a named co-owner keeps the C217 they entered
								// (attribute 2).
								if (r.C111 != string.Empty)
								{
									r.A_C217 = 2;
								}
								else
								{
									r.A_C217 = 1;
									r.C217 = 0;
								}
							}
							else
							{
								r.A_C217 = 6;
								r.C217 = 0;
							}

							//小規模
							if (r.F1)
							{
								// Under F1, C218 is C217 × C213 %, truncated; for example 36,000
								// at 80 gives 28,800. F3 applies 5 % only when C411 is "有". F1
								// takes precedence over F3.
								r.C218 = Utility.RoundDown((decimal)(r.C217 * (decimal)r.C213 / 100m), 0);
							}
							else if (r.F3 && r.C411 == "有")
							{
								r.C218 = Utility.RoundDown(r.C217 * 0.05m, 0);
							}
							else
							{
								r.C218 = 0;
							}

							//小規模
							r.C219 = r.C215 - r.C218;

							//小規模
							if (r.F2)
							{
								// Under F2, the letter follows C211. The lending kind is set only
								// when not held with attribute 3, and any other kind keeps an
								// entered letter when the co-owner is named.
								switch (r.C211)
								{
									case "特定事業用宅地等":
										r.A_C231 = 1;
										r.C231 = "Ａ";
										break;
									case "特定居住用宅地等":
										r.A_C231 = 1;
										r.C231 = "Ｅ";
										break;
									case "特定同族会社事業用宅地等":
										r.A_C231 = 1;
										r.C231 = "Ｂ";
										break;
									case "貸付事業用宅地等":
										if (r.A_C231 != 3)
										{
											r.A_C231 = 4;
											r.C231 = "Ｃ";
										}
										break;
									default:
										if (r.C111 != string.Empty)
										{
											r.A_C231 = 2;
										}
										else
										{
											r.A_C231 = 1;
											r.C231 = string.Empty;
										}
										break;
								}
							}
							else
							{
								r.A_C231 = 6;
								r.C231 = string.Empty;
							}

							break;
						case 2:
							// 5条判定
							if (ksozok11RowDictionary.TryGetValue(r.C102, out ksozk11Row_))
							{
								if (ksozk11Row_.C39 == 0)
								{
									r.A_C1200 = 2;
								}
								else
								{
									r.A_C1200 = 1;
									r.C1200 = 0;
								}

								if (r.C1200 == 1)
								{
									F1_++;
								}
							}
							break;
						case 3:
							// C1200（配偶者特例）

							if (r.C1200 == 1)
							{
								r.A_C1201 = 2;
								r.A_C1202 = 2;
								r.A_C1213 = 2;
								r.A_C1218 = 2;
							}
							else
							{
								r.A_C1201 = 1;
								r.A_C1202 = 1;
								r.A_C1213 = 6;
								r.A_C1218 = 6;
								r.C1201 = string.Empty;
								r.C1202 = string.Empty;
								r.C1213 = string.Empty;
								r.C1218 = 0;
							}

							r.C1211 = SozokuUtility.NewLineImport(r.C1201, 14);
							r.C1212 = SozokuUtility.NewLineImport(r.C1202, 10);
							// Property fields are copied down so that each co-owner row carries
							// them.
							r.C1228 = SZAIRI1Row_.C128;
							r.C1229 = SZAIRI1Row_.C129;
							r.C1215 = SZAIRI1Row_.C116;
							r.C1216 = SZAIRI1Row_.C117;

							// C1217 is the co-owner's share of C173, or all of C173 when the ratio
							// is zero, unless held with attribute 3.
							if (r.C1200 == 1)
							{
								if (r.A_C1217 != 3)
								{
									r.A_C1217 = 4;

									if (konijWariai_ != 0)
										r.C1217 = SozokuUtility.StringToDecimal(SZAIRI1Row_.C173) * r.C112 / r.C113;
									else
										r.C1217 = SozokuUtility.StringToDecimal(SZAIRI1Row_.C173);
								}

							}
							else
							{
								r.A_C1217 = 6;
								r.C1217 = 0;
							}

							// The rounding is applied after the branch above, so it also affects a
							// held C1217. C1219 is C1217 × C1218 / 1000, truncated.
							r.C1217 = Utility.RoundDown(r.C1217, -2);
							r.C1219 = Utility.RoundDown(r.C1217 * r.C1218 / 1000, 0);
							// Takes C215 as computed in pass 1 for this co-owner.
							r.C1220 = r.C215;

							break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// C215設定
		/// バリデーションチェックから参照
		/// </summary>
		/// <param name="KojinWariai_"></param>
		/// <param name="SZAIRI1Row_"></param>
		/// <param name="SZAKYO1Row_"></param>
		private void SZAKYO_D_1_C215(decimal KojinWariai_, DB.SZAIRI1Row SZAIRI1Row_, DB.SZAKYO1Row SZAKYO1Row_)
		{
			// Any exception inside is swallowed and leaves C215 and its attribute as they were.
			try
			{
				// A co-owner with no name is zeroed and locked.
				if (SZAKYO1Row_.C111 != string.Empty)
				{
					// The co-owner numbered 1 on a non-category-8 property follows the property's
					// C155 state. Any other co-owner, or any co-owner on category 8, falls to the
					// else below.
					if ((SZAIRI1Row_.C2 != 8) && (SZAKYO1Row_.C5 == 1)	)
					{
						// After pass 0 removed the original first co-owner, the share is
						// recomputed and marked 3. Example: C124 9,000,000 with C112/C113 2/3
						// gives 6,000,000.
						if (_FirstUserDelete)
						{
							SZAKYO1Row_.A_C215 = 3;
							SZAKYO1Row_.C215 = Utility.Round(SZAIRI1Row_.C124 * (decimal)SZAKYO1Row_.C112 / (decimal)SZAKYO1Row_.C113, 0);
						}
						else
						{
							// A held property C155 (3) is copied down as is. Otherwise, a mismatch
							// between the two attributes triggers a recomputation marked 4. When
							// neither applies, the share is recomputed only if the co-owner value
							// is not held.
							if ((SZAIRI1Row_.A_C155 != 1) && ((SZAKYO1Row_.A_C215 != SZAIRI1Row_.A_C155) || SZAIRI1Row_.A_C155 == 3))
							{
								if (SZAIRI1Row_.A_C155 == 3)
								{
									SZAKYO1Row_.A_C215 = 3;
									SZAKYO1Row_.C215 = SZAIRI1Row_.C155;
								}
								else
								{
									SZAKYO1Row_.A_C215 = 4;
									SZAKYO1Row_.C215 = (KojinWariai_ != 0) ? Utility.Round(SZAIRI1Row_.C124 * (decimal)SZAKYO1Row_.C112 / (decimal)SZAKYO1Row_.C113, 0) : Utility.Round(SZAIRI1Row_.C124, 0);
								}
							}
							else
							{
								if (KojinWariai_ != 0)
								{
									if (SZAKYO1Row_.A_C215 != 3)
									{
										SZAKYO1Row_.A_C215 = 4;
										SZAKYO1Row_.C215 = Utility.Round(SZAIRI1Row_.C124 * (decimal)SZAKYO1Row_.C112 / (decimal)SZAKYO1Row_.C113, 0);
									}
								}
								else
								{
									if (SZAKYO1Row_.A_C215 != 3)
									{
										SZAKYO1Row_.A_C215 = 4;
										SZAKYO1Row_.C215 = Utility.Round(SZAIRI1Row_.C124, 0);
									}
								}
							}
						}
					}
					else
					{
						// Other co-owners get the ratio share unless held. A zero ratio leaves
						// their entered amount with attribute 2.
						if (KojinWariai_ != 0)
						{
							if (SZAKYO1Row_.A_C215 != 3)
							{
								SZAKYO1Row_.A_C215 = 4;
								SZAKYO1Row_.C215 = Utility.Round(SZAIRI1Row_.C124 * (decimal)SZAKYO1Row_.C112 / (decimal)SZAKYO1Row_.C113, 0);
							}
						}
						else
						{
							SZAKYO1Row_.A_C215 = 2;
						}
					}

					// On category 8 a held property C155 overrides the amount of the co-owner
					// numbered 1, whatever was set above.
					if (SZAIRI1Row_.C2 == 8 && SZAKYO1Row_.C5 == 1)
					{
						if (SZAIRI1Row_.A_C155 == 3)
						{
							SZAKYO1Row_.C215 = SZAIRI1Row_.C155;
						}
					}
				}
				else
				{
					SZAKYO1Row_.A_C215 = 1;
					SZAKYO1Row_.C215 = 0;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// C155設定
		/// バリデーションチェックから参照
		/// </summary>
		/// <param name="SZAIRI1Row_"></param>
		/// <param name="SZAKYO1Row_"></param>
		private void SZAIRI_D_1_C155(DB.SZAIRI1Row SZAIRI1Row_, DB.SZAKYO1Row SZAKYO1Row_)
		{
			// RowCalculateSub calls this after C151 and C154 are set, for the co-owner numbered 1.
			try
			{
                // A C151 of zero gives a locked C155 of 0.
                if (SZAIRI1Row_.C151 == 0) // 0は共有者に自分がいない
				{
					SZAIRI1Row_.A_C155 = 1;
					SZAIRI1Row_.C155 = 0;
				}
				else if (SZAIRI1Row_.C201 == 1 || SZAIRI1Row_.C401 == 1) //建物SheetRowの小規模_有=1または145スキーマ=1
				{
					// With either flag, C155 takes the co-owner's C219, the amount left after
					// reduction.
					SZAIRI1Row_.A_C155 = 1;
					SZAIRI1Row_.C155 = SZAKYO1Row_.C219;
				}
				else
				{
					if (SZAIRI1Row_.C201 == 0 && SZAIRI1Row_.C401 == 0)
					{
						// Shared or category-8 properties always take the co-owner's C215, locked.
						// Other properties take it with attribute 4 only when C155 is not held.
						if (SZAIRI1Row_.C154 == "共有財産" || SZAIRI1Row_.C2 == 8)
						{
							SZAIRI1Row_.A_C155 = 1;
							SZAIRI1Row_.C155 = SZAKYO1Row_.C215;
							return;
						}
					}

					if (SZAIRI1Row_.A_C155 != 3)
					{
						SZAIRI1Row_.A_C155 = 4;
						SZAIRI1Row_.C155 = SZAKYO1Row_.C215;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 共有者の情報解析
		/// </summary>
		/// <param name="D"></param>
		/// <param name="C2_"></param>
		/// <returns></returns>
		private decimal[] KyoyuSum(DataManager D, int C2_)
		{
			// The six totals start at 0 and stay partly accumulated if an exception is swallowed
			// below.
			decimal[] Result_ = new decimal[6];
			int[] rootKg = null;
			int[] rootKC = null;

			try
			{
				foreach (DB.SZAKYO1Row row_ in currentSzakyoDictionary.RowList)
				{
					Result_[0] += SozokuUtility.StringToDecimal(row_.C214);
					Result_[1] += row_.C215;
					Result_[2] += SozokuUtility.StringToDecimal(row_.C216);
					Result_[3] += row_.C217;
					Result_[4] += row_.C218;

					// The two arrays grow by one element per co-owner. They stay the same length,
					// so the shared index below lines up.
					if (rootKg == null)
					{
						rootKg = new int[1];
						rootKC = new int[1];
					}
					else
					{
						// The receiver is evaluated before the argument, so the old array is
						// copied into the new, larger one that has just been assigned to the same
						// variable.
						rootKg.CopyTo(rootKg = new int[rootKg.Length + 1], 0);
						rootKC.CopyTo(rootKC = new int[rootKC.Length + 1], 0);
					}

					rootKg[rootKg.Length - 1] = row_.C112;
					rootKC[rootKg.Length - 1] = row_.C113;

				}
				// Parallel arrays of numerators and denominators, one pair per co-owner.
				Result_[5] = SozokuUtility.SumLcm(rootKg, rootKC);
			}
			catch
			{
			}

			return Result_;
		}

		#endregion

		#region 被相続人

		/// <summary>
		/// 被相続人の持分計算
		/// </summary>
		/// <param name="D"></param>
		public void Calculate_HISOZOK(DataManager D)
		{
			decimal wariai_ = 0;
			try
			{
				// An attribute of 3 on the result field leaves it untouched.
				if ((byte)D["SZAIRI_T_1_1_7"].A == 3)
                    return; // 手入力優先

                // The same rules as CalcHisozokMochibun, applied to named fields: 7 = 9 × (5/6) ×
                // (12/13), using each ratio only when both its parts are non-zero. Example: 9 =
                // 600, 5/6 = 1/2, 12 empty gives 300. The computed branches also mirror the value
                // into .D.
                if (D["SZAIRI_T_1_1_5"].C != 0
					&& D["SZAIRI_T_1_1_6"].C != 0
					&& D["SZAIRI_T_1_1_12"].C != 0
					&& D["SZAIRI_T_1_1_13"].C != 0)
                {
                    D["SZAIRI_T_1_1_7"].C = (D["SZAIRI_T_1_1_9"].C
                        * (D["SZAIRI_T_1_1_5"].C / D["SZAIRI_T_1_1_6"].C)
                        * (D["SZAIRI_T_1_1_12"].C / D["SZAIRI_T_1_1_13"].C));

                    wariai_ = D["SZAIRI_T_1_1_7"].C;
                    D["SZAIRI_T_1_1_7"].D = (Double)wariai_;
                }
                else if (D["SZAIRI_T_1_1_5"].C != 0 && D["SZAIRI_T_1_1_6"].C != 0)
                {
                    D["SZAIRI_T_1_1_7"].C = (D["SZAIRI_T_1_1_9"].C
                        * (D["SZAIRI_T_1_1_5"].C / D["SZAIRI_T_1_1_6"].C));

                    wariai_ = D["SZAIRI_T_1_1_7"].C;
                    D["SZAIRI_T_1_1_7"].D = (Double)wariai_;
                }
                else if (D["SZAIRI_T_1_1_12"].C != 0 && D["SZAIRI_T_1_1_13"].C != 0)
                {
                    D["SZAIRI_T_1_1_7"].C = (D["SZAIRI_T_1_1_9"].C
                        * (D["SZAIRI_T_1_1_12"].C / D["SZAIRI_T_1_1_13"].C));

                    wariai_ = D["SZAIRI_T_1_1_7"].C;
                    D["SZAIRI_T_1_1_7"].D = (Double)wariai_;
                }
                else if (D["SZAIRI_T_1_1_9"].S != string.Empty)
                {
                    // With neither ratio set, a non-empty field 9 is copied unchanged. If field 9
                    // is also empty, field 7 is left as it was.
                    D["SZAIRI_T_1_1_7"].C = D["SZAIRI_T_1_1_9"].C;
                }
			}
			catch
			{
			}
		}

		#endregion

		#region 他Class(Delegate)から呼出し

		/// <summary>
		/// 共有者が入力されているか判定
		/// </summary>
		/// <param name="SZAIRI1Row_"></param>
		/// <returns></returns>
		private bool IsEntered_SZAIRI(DB.SZAIRI1Row SZAIRI1Row_)
		{
			// Returns true at the first non-empty or non-zero field in a list that depends on the
			// category. Category 5 and unknown categories are never entered. The lists include
			// calculated fields such as C124 and C155, so once those are filled, the row keeps
			// counting as entered.
			switch (SZAIRI1Row_.C2)
			{
				case 1: // 土地
				case 2: // 家屋
					if (SZAIRI1Row_.C126 != string.Empty) return true;
					if (SZAIRI1Row_.C138 != string.Empty) return true;
					if (SZAIRI1Row_.C137 != 0) return true;
					if (SZAIRI1Row_.C138 != string.Empty) return true;
					if (SZAIRI1Row_.C139 != string.Empty) return true;

					if (SZAIRI1Row_.C128 != string.Empty) return true;
					if (SZAIRI1Row_.C129 != string.Empty) return true;
					if (SZAIRI1Row_.C116 != string.Empty) return true;
					if (SZAIRI1Row_.C117 != string.Empty) return true;
					if (SZAIRI1Row_.C118 != string.Empty) return true;

					if (SZAIRI1Row_.C120 != string.Empty) return true;
					if (SZAIRI1Row_.C121 != 0) return true;
					if (SZAIRI1Row_.C122 != string.Empty) return true;
					if (SZAIRI1Row_.C123 != string.Empty) return true;
					if (SZAIRI1Row_.C124 != 0) return true;

					if (SZAIRI1Row_.C125 != string.Empty) return true;
					if (SZAIRI1Row_.C153 != string.Empty) return true;
					if (SZAIRI1Row_.C155 != 0) return true;

					return false;
				case 4: // 株式
					if (SZAIRI1Row_.C113 != string.Empty) return true;
					if (SZAIRI1Row_.C114 != string.Empty) return true;
					if (SZAIRI1Row_.C137 != 0) return true;
					if (SZAIRI1Row_.C138 != string.Empty) return true;
					if (SZAIRI1Row_.C139 != string.Empty) return true;

					if (SZAIRI1Row_.C132 != string.Empty) return true;
					if (SZAIRI1Row_.C133 != string.Empty) return true;
					if (SZAIRI1Row_.C134 != string.Empty) return true;
					if (SZAIRI1Row_.C135 != string.Empty) return true;
					if (SZAIRI1Row_.C116 != string.Empty) return true;

					if (SZAIRI1Row_.C117 != string.Empty) return true;
					if (SZAIRI1Row_.C118 != string.Empty) return true;
					if (SZAIRI1Row_.C120 != string.Empty) return true;
					if (SZAIRI1Row_.C124 != 0) return true;
					if (SZAIRI1Row_.C141 != string.Empty) return true;

					if (SZAIRI1Row_.C142 != string.Empty) return true;
					if (SZAIRI1Row_.C153 != string.Empty) return true;
					if (SZAIRI1Row_.C155 != 0) return true;

					return false;
				case 5:
					return false;
				case 3: // 機械
				case 6: // 家庭用財産
				case 8: // 代償財産
					if (SZAIRI1Row_.C113 != string.Empty) return true;
					if (SZAIRI1Row_.C114 != string.Empty) return true;
					if (SZAIRI1Row_.C137 != 0) return true;
					if (SZAIRI1Row_.C138 != string.Empty) return true;
					if (SZAIRI1Row_.C139 != string.Empty) return true;

					if (SZAIRI1Row_.C116 != string.Empty) return true;
					if (SZAIRI1Row_.C117 != string.Empty) return true;
					if (SZAIRI1Row_.C118 != string.Empty) return true;
					if (SZAIRI1Row_.C119 != string.Empty) return true;
					if (SZAIRI1Row_.C120 != string.Empty) return true;

					if (SZAIRI1Row_.C124 != 0) return true;
					if (SZAIRI1Row_.C153 != string.Empty) return true;
					if (SZAIRI1Row_.C155 != 0) return true;

					return false;
				case 7:
					if (SZAIRI1Row_.C113 != string.Empty) return true;
					if (SZAIRI1Row_.C114 != string.Empty) return true;
					if (SZAIRI1Row_.C137 != 0) return true;
					if (SZAIRI1Row_.C138 != string.Empty) return true;
					if (SZAIRI1Row_.C139 != string.Empty) return true;

					if (SZAIRI1Row_.C116 != string.Empty) return true;
					if (SZAIRI1Row_.C117 != string.Empty) return true;
					if (SZAIRI1Row_.C118 != string.Empty) return true;
					if (SZAIRI1Row_.C119 != string.Empty) return true;
					if (SZAIRI1Row_.C122 != string.Empty) return true;

					if (SZAIRI1Row_.C123 != string.Empty) return true;
					if (SZAIRI1Row_.C124 != 0) return true;
					if (SZAIRI1Row_.C125 != string.Empty) return true;
					if (SZAIRI1Row_.C120 != string.Empty) return true;
					if (SZAIRI1Row_.C153 != string.Empty) return true;

					if (SZAIRI1Row_.C155 != 0) return true;

					return false;
				default:
					return false;
			}
		}

		/// <summary>
		/// C101設定
		/// バリデーションチェックから参照
		/// </summary>
		/// <param name="SZAIRI1Row_"></param>
		private void SZAIRI_D_1_C101(DB.SZAIRI1Row SZAIRI1Row_)
		{
			// Categories 2, 6 and 8 are recomputed on every call and cleared when nothing is
			// entered. Categories 1, 3, 4 and 7 only fill an empty C101 and never clear it.
			// Category 5 is always cleared.
			switch (SZAIRI1Row_.C2)
			{
				case 5:
					SZAIRI1Row_.C101 = string.Empty;
					break;
				case 2:
					SZAIRI1Row_.C101 = (IsEntered_SZAIRI(SZAIRI1Row_)) ? "家\u3000 屋\u3000 等" : string.Empty;
					break;
				case 6:
					SZAIRI1Row_.C101 = (IsEntered_SZAIRI(SZAIRI1Row_)) ? "家庭用財産" : string.Empty;
					break;
				case 8:
					SZAIRI1Row_.C101 = (IsEntered_SZAIRI(SZAIRI1Row_)) ? "代償財産" : string.Empty;
					break;
				case 1: // 土地
					if (SZAIRI1Row_.C101 == string.Empty && IsEntered_SZAIRI(SZAIRI1Row_))
					{
						SZAIRI1Row_.C101 = "\u3000\u3000 田";
					}
					break;
				case 3: // 機械
					if (SZAIRI1Row_.C101 == string.Empty && IsEntered_SZAIRI(SZAIRI1Row_))
					{
						SZAIRI1Row_.C101 = "機械";
					}
					break;
				case 4: // 株式
					if (SZAIRI1Row_.C101 == string.Empty && IsEntered_SZAIRI(SZAIRI1Row_))
					{
						// The default stock kind also sets C140, which RowCalculateSub then leaves
						// editable.
						SZAIRI1Row_.C101 = "同族配当還元";
						SZAIRI1Row_.C140 = "株式";
					}
					break;
				case 7:
					if (SZAIRI1Row_.C101 == string.Empty && IsEntered_SZAIRI(SZAIRI1Row_))
					{
						SZAIRI1Row_.C101 = "生命保険金等";
					}
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// [C151]コードバリデーションチェック
		/// </summary>
		/// <param name="D"></param>
		/// <param name="InputSZAIRI1Row_"></param>
		/// <param name="e_"></param>
		public static void SetSZAIRI_C151_C153(DataManager D, DB.SZAIRI1Row InputSZAIRI1Row_, CalcEventArgs e_)
		{
			// The previous InvokeEvent value is restored in finally. The writes below therefore
			// raise no events, and the setting comes back even on an early return or an exception.
			bool isInvoke_ = D.InvokeEvent;

			try
			{
				D.InvokeEvent = false;

				int sortCode_ = 0;
				string sName_ = string.Empty;
				DataRow[] rows1_;
				DataRow[] rows2_;

				switch (e_.FNo)
				{
					case "SZAIRI_D_1_C151":
						// A value of "0", or a code with no KSOZK11 row, writes 0 and an empty
						// name.
						rows1_ = (D.T as DB).KSOZK11.Select("C1=" + e_.Value);

						if (e_.Value != "0" && rows1_.Length != 0)
						{
							sortCode_ = int.Parse(e_.Value);
							sName_ = ((DB.KSOZK11Row)rows1_[0]).C11;
						}
						break;
					case "SZAIRI_D_1_C153":
						// Single quotes are doubled so the name forms a valid literal in the
						// DataTable filter. An unknown name writes 0 and an empty name.
						rows1_ = (D.T as DB).KSOZK11.Select("C11='" + (e_.Value ?? string.Empty).Replace("'", "''") + "'");
						if (rows1_.Length != 0)
						{
							sortCode_ = ((DB.KSOZK11Row)rows1_[0]).C1;
							sName_ = e_.Value;
						}
						break;
					default:
						// Any other field name returns with no write; the finally block still
						// restores InvokeEvent.
						return;
				}

				rows2_ = (D.T as DB).SZAIRI1.Select("C1=" + InputSZAIRI1Row_.C1.ToString());
				// The write happens only when exactly one row has the key.
				if (rows2_.Length == 1)
				{
					DB.SZAIRI1Row szairi1Row_ = (DB.SZAIRI1Row)rows2_[0];
					szairi1Row_.BeginEdit();
					szairi1Row_.C151 = sortCode_;
					szairi1Row_.C153 = sName_;
					szairi1Row_.EndEdit();
				}
			}
			finally
			{
				D.InvokeEvent = isInvoke_;
			}
		}

		public static void SetSZAIRI_C140(DataManager D, DB.SZAIRI1Row InputSZAIRI1Row_, CalcEventArgs e_)
		{
			bool isInvoke_ = D.InvokeEvent;

			try
			{
				D.InvokeEvent = false;

				DataRow[] rows2_ = (D.T as DB).SZAIRI1.Select("C1=" + InputSZAIRI1Row_.C1.ToString());

				if(rows2_.Length == 1)
				{
					DB.SZAIRI1Row szairi1Row_ = (DB.SZAIRI1Row)rows2_[0];
					// C140 becomes "株式" only when the new value differs from C101, A_C140 is not
					// 2, and the value is one of the three stock kinds. In every other case
					// nothing changes.
					if(e_.Value != szairi1Row_.C101 && szairi1Row_.A_C140 != 2)
					{
						switch(e_.Value)
						{
							case "同族配当還元":
							case "同族その他":
							case "その他の株式":
								szairi1Row_.C140 = "株式";
								break;
							default:
								break;
						}
					}
				}
			}
			finally
			{
				D.InvokeEvent = isInvoke_;
			}
		}

		/// <summary>
		/// One bucket per property key, filled only by the MakeDictionary overloads.
		/// </summary>
		private class SzakyoDictinaryClass
		{
			public List<DB.SZAKYO1Row> RowList = new List<DB.SZAKYO1Row>();
			/// <summary>
			/// Must equal RowList.Count, because loops in RowCalculateSub index RowList up to this
			/// bound.
			/// </summary>
			public int Count = 0;
			/// <summary>
			/// Initialised from the C1200 flags and later replaced by the pass-2 count in
			/// RowCalculateSub.
			/// </summary>
			public bool F1 = false;
			public SzakyoDictinaryClass() 
			{ 
				RowList.Clear(); 
			}
		}

        #endregion




    }
}
