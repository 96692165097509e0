/*
 * Adjusts a loaded data set to fit the current layout: it deletes fields, appends rows to detail
 * tables, and trims leading blank rows. All changes go through the typed DB behind D.T and through
 * D's keyed values, and they happen only when Ban_ is "37" or "36". The minor-version methods act
 * only when Version_ is at most 1.0. SetTreeDefaultValues_MinorVUP writes defaults through
 * SetTreeDefaultValueProc, which leaves keys already in D.Hash untouched.
 */
namespace Hand.Fendevio.Sozok37
{
	using Hand.Fendevio.Lambda;
	using System.Data;

	class ConvertValue
	{
		public static void ConvertValues(DataManager D, DataSet InData_, string Ban_)
		{
			// Any other Ban_ leaves the data unchanged.
			if (Ban_ == "37")	// 37BON以上
			{
				// KKIHONテーブルの追加項目を削除
				D.DeleteField("KKIHON_T_1_1_99");

				// 不要な項目を削除
				D.DeleteField("S11F41_T_2_1_1");
				D.DeleteField("S11F41_T_2_1_2");
				D.DeleteField("S11F41_T_2_2_1");
				D.DeleteField("S11F41_T_2_2_2");
				D.DeleteField("S11F41_T_2_3_1");
				D.DeleteField("S11F41_T_2_3_2");
				D.DeleteField("S11F41_T_2_4_1");
				D.DeleteField("S11F41_T_2_4_2");
				D.DeleteField("S11F41_T_2_5_1");
				D.DeleteField("S11F41_T_2_5_2");
				D.DeleteField("S11F41_T_2_5_3");
				D.DeleteField("S11200_T_1_1_1");
				D.DeleteField("S11200_T_1_2_1");
				D.DeleteField("S11200_T_1_3_1");

				// 明細が10行以上あれば新規明細行を追加
				foreach (DB.KZYUZO1Row dr in (D.T as DB).KZYUZO1.Select(string.Empty, "VIEWIDX"))
				{
					// Each KZYUZO1 row's C2 keys its detail rows in KSA0102, KSA0103 and KSA0202.
					// Once a group has 10 rows, one empty row is appended, so a group of 12 also
					// gets exactly one more.
					if ((D.T as DB).KSA0102.Select("C2=" + dr.C2.ToString(), "VIEWIDX").Length >= 10)
					{
						// 新規明細行を追加
						DB.KSA0102Row newrow = (D.T as DB).KSA0102.NewKSA0102Row();
						// VIEWIDX continues the table-wide maximum, while C5 continues the maximum
						// within the same C2 group. For a group whose C5 runs 1 to 10, the new row
						// gets C5 11.
						newrow.VIEWIDX = (int)(D.T as DB).KSA0102.Compute("MAX(VIEWIDX)", "") + 1;
						newrow.C2 = dr.C2;
						newrow.C5 = (int)(D.T as DB).KSA0102.Compute("MAX(C5)", "C2=" + dr.C2.ToString()) + 1;
						(D.T as DB).KSA0102.AddKSA0102Row(newrow);
					}
					if ((D.T as DB).KSA0103.Select("C2=" + dr.C2.ToString(), "VIEWIDX").Length >= 10)
					{
						// 新規明細行を追加
						DB.KSA0103Row newrow = (D.T as DB).KSA0103.NewKSA0103Row();
						newrow.VIEWIDX = (int)(D.T as DB).KSA0103.Compute("MAX(VIEWIDX)", "") + 1;
						newrow.C2 = dr.C2;
						newrow.C5 = (int)(D.T as DB).KSA0103.Compute("MAX(C5)", "C2=" + dr.C2.ToString()) + 1;
						(D.T as DB).KSA0103.AddKSA0103Row(newrow);
					}
					// KTOKUT1 rows link to the parent by their C3, and each pair of parent C2 and
					// child C2 forms its own KSA0202 group.
					foreach (DB.KTOKUT1Row dr2 in (D.T as DB).KTOKUT1.Select("C3=" + dr.C2.ToString(), "VIEWIDX"))
					{
						if ((D.T as DB).KSA0202.Select("C2=" + dr.C2.ToString() + " AND C3=" + dr2.C2.ToString(), "VIEWIDX").Length >= 10)
						{
							// 新規明細行を追加
							DB.KSA0202Row newrow = (D.T as DB).KSA0202.NewKSA0202Row();
							newrow.VIEWIDX = (int)(D.T as DB).KSA0202.Compute("MAX(VIEWIDX)", "") + 1;
							newrow.C2 = dr.C2;
							newrow.C3 = dr2.C2;
							newrow.C5 = (int)(D.T as DB).KSA0202.Compute("MAX(C5)", "C2=" + dr.C2.ToString() + " AND C3=" + dr2.C2.ToString()) + 1;
							(D.T as DB).KSA0202.AddKSA0202Row(newrow);
						}
					}
				}

				// 先頭の未入力のHHZ0102明細を削除
				foreach (DB.HHZ0101Row dr in (D.T as DB).HHZ0101.Select(string.Empty, "VIEWIDX"))
				{
					int intCnt_ = -1;	// 削除範囲の境界
					// Rows come in descending C3 order, so the scan starts from the highest C3.
					DataRow[] rows_ = (D.T as DB).HHZ0102.Select("C1=" + dr.C1.ToString(), "C3 DESC");
					// The scan stops at the first row with any input, or when fewer than 4 rows
					// would follow. With 3 rows or fewer, intCnt_ ends negative and nothing is
					// removed.
					for (int ii_ = 0; ii_ < rows_.Length; ii_++)
					{
						// 残りの明細が4行未満なら中断
						if (rows_.Length - ii_ - 1 < 4)
						{
							intCnt_ = rows_.Length - 4;
							break;
						}
						DB.HHZ0102Row dr2 = (DB.HHZ0102Row)rows_[ii_];
						// 入力のある明細に達したら中断
						if (!string.IsNullOrEmpty(dr2.C11) || !string.IsNullOrEmpty(dr2.C12) || !string.IsNullOrEmpty(dr2.C13)
							|| dr2.C15 != 0 || dr2.C16 != 0 || dr2.C17 != 0
							|| !string.IsNullOrEmpty(dr2.C18) || !string.IsNullOrEmpty(dr2.C19))
						{
							intCnt_ = ii_;
							break;
						}
					}
					// Only indices below intCnt_ - 1 are removed. With 7 blank rows, the stop at
					// index 3 sets intCnt_ to 3, so indices 0 and 1 are removed. If the row at
					// index 2 has input, intCnt_ is 2 and only index 0 is removed.
					for (int intDel = 0; intDel < (intCnt_ - 1); intDel++)
					{
						(D.T as DB).HHZ0102.RemoveHHZ0102Row((DB.HHZ0102Row)rows_[intDel]);
					}
				}

				// TEA0681の明細が6行に満たなければ追加
				int Tea0681Length_ = (D.T as DB).TEA0681.Select(string.Empty, "VIEWIDX").Length;
				// An empty table is not padded; only a table with 1 to 5 rows is filled up to 6.
				if (Tea0681Length_ > 0 && Tea0681Length_ < 6)
				{
					// New rows take consecutive VIEWIDX values after the current maximum. With 4
					// rows and a maximum of 7, the two added rows get 8 and 9.
					int maxIdx_ = (int)(D.T as DB).TEA0681.Compute("MAX(VIEWIDX)", "") + 1;
					for (int ii_ = 0; ii_ < (6 - Tea0681Length_); ii_++)
					{
						DB.TEA0681Row newrow = (D.T as DB).TEA0681.NewTEA0681Row();
						newrow.VIEWIDX = maxIdx_++;
						newrow.C13 = "無";
						newrow.C14 = "無";
						newrow.C15 = "無";
						(D.T as DB).TEA0681.AddTEA0681Row(newrow);
					}
				}
			}
		}

		private static void ConvertValues_Ex(DataManager D, DataSet InData_, string Ban_)
		{
		}

		/// <summary>
		/// 指定「Version_」よりも前のバージョンなら値を変更
		/// </summary>
		public static void ConvertValues_MinorVUP(DataManager D, DataSet InData_, string Ban_, decimal Version_)
		{
			// Ver1.0
			if (Version_ <= 1.0M)
			{
				// Clears C303 and C311 on every KSA0111 row for data of version 1.0 or earlier.
				if (Ban_ == "36")	// 36BON以下
				{
					//∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨∨
					//老人福祉施設入所者生活介護乗率特区認定による特区使用ビットの追加
					foreach (DataRow dr2 in (D.T as DB).KSA0111.Select(string.Empty, "VIEWIDX"))
					{
						(dr2 as DB.KSA0111Row).C303 = 0;
						(dr2 as DB.KSA0111Row).C311 = 0;
					}
					//∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧∧
				}
			}

			// Runs whatever the version or Ban_.
			ConvertValues_Ex(D, InData_, Ban_);
		}

		public static void SetTreeDefaultValues(DataManager D, string Ban_)
		{
		}

		/// <summary>
		/// 指定「Version_」よりも前のバージョンなら値を変更
		/// </summary>
		public static void SetTreeDefaultValues_MinorVUP(DataManager D, string Ban_, decimal Version_)
		{
			// Ver1.0
			if (Version_ <= 1.0M)
			{
				if (Ban_ == "36") {
					SetTreeDefaultValueProc(D, "TEA068_T_1_3_27", "無");
					SetTreeDefaultValueProc(D, "TEA068_T_1_3_28", "無");
					SetTreeDefaultValueProc(D, "TEA068_T_1_3_29", "無");
					SetTreeDefaultValueProc(D, "TEA068_T_1_3_30", "無");
					SetTreeDefaultValueProc(D, "TEA068_T_1_3_31", "無");
					SetTreeDefaultValueProc(D, "TEA068_T_1_3_32", "無");
				}
			}
		}


		private static void SetTreeDefaultValueProc(DataManager D,string key_, string value_)
		{
			// A value already present for the key is kept; only missing keys receive the default.
			if ( !D.Hash.ContainsKey(key_) ) {
				//既定値を設定
				D[key_].SS = value_;
			}
		}
	}
}
