/*
 * Builds the page data for the property detail print. For each S085001 row, taken in C10 order, it
 * gathers the S085002 and S085003 rows with the same C1, works out the pages each list needs, and
 * reserves the larger count of pages for the whole group. The draw class gets three parallel
 * arrays in DataRows: index 0 holds one header row per page, index 1 holds five S085002 slots per
 * page and index 2 holds three S085003 slots per page. Page p therefore lines up with element p of
 * the first array and with the blocks starting at p*5 and p*3. Empty slots get blank rows from the
 * schema copies that MakeDataTable must make first. Bits in C1 of each header row mark a group's
 * first page, its last S085002 page and its last S085003 page, and the draw class's handlers read
 * them to choose which fields print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using System.Data;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    ///財産の明細印刷
    /// </summary>
	internal class PrintS08500 : SozokuPrintClass
	{
        /// <summary>
        /// Empty tables with the schemas of S085001, S085002 and S085003; NewRow on them supplies
        /// the blank rows that pad each group out to whole pages.
        /// </summary>
        private DataTable _DataTableS085001;
        private DataTable _DataTableS085002;
        private DataTable _DataTableS085003;
        
        //１ページあたりの明細数
        private const int PAGE_S085002 = 5;
        /// <summary>
        /// Three S085003 slots per page go in DataRows[2], next to the five S085002 slots per page
        /// in DataRows[1].
        /// </summary>
        private const int PAGE_S085003 = 3;
        
        /// <summary>
        ///コンストラクタ
        /// </summary>
        /// <param name="id_">id</param>
        /// <param name="dm_">data manager</param>
        public PrintS08500(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // The draw class takes its layout from the named print dll; MeisaiSetting fills
            // DataRows for each draw class in drawClasses.
            drawClasses.Add(new DrawClassS08500(id_, "SozokPrn37.dll", dm_));
        }

		#region セットデータ
        /// <summary>
        /// ダミーのデーターテーブル作成
        /// </summary>
        protected override void MakeDataTable()
        {
            try   
	        {
                // Copy keeps both columns and data, so clearing the rows leaves an empty table
                // whose NewRow gives rows of the same shape. An exception stops at the failing
                // table and is caught, so later fields keep their earlier values.
                _DataTableS085001 = (DataManager.T as DB).S085001.Copy();
                _DataTableS085001.Rows.Clear();
                _DataTableS085002 = (DataManager.T as DB).S085002.Copy();
                _DataTableS085002.Rows.Clear();
                _DataTableS085003 = (DataManager.T as DB).S085003.Copy();
                _DataTableS085003.Rows.Clear();
	        }
	        catch
	        {
	        }
        }
	
        /// <summary>
        /// The filter is the plain joining of the two arguments, so a column part of "C10=" and a
        /// value of 3 give "C10=3"; no operator is added between them.
        /// </summary>
        public override void SetSelectedItems(string columnName_, int value_)
        {
            // ダミーのデーターテーブル作成
            MakeDataTable();

            //明細
            MeisaiSetting(columnName_ + value_.ToString());
        }

        /// <summary>
        ///選択されたデータ行をセットする
        /// </summary>
        public override void SetSelectedItems()
        {
            // ダミーのデーターテーブル作成
            MakeDataTable();

            //明細
            MeisaiSetting(string.Empty);
        }
        
        /// <summary>
        ///明細をサーにセットする
        /// </summary>
        /// <param name="Where_">Where句</param>
        private void MeisaiSetting(string Where_)
        {
            //明細ページ数
            int pg1 = 1;
            int pg2 = 1;
            int pg_max = 1;
            // Running total of pages over all S085001 groups; it becomes the draw class's page
            // count, with 1 used when no group is found.
            int tPage = 0;
            
            DB.S085001Row racScou = null;
            DataRow[] curRows085002 = null;
            DataRow[] curRows085003 = null;
            try
            {
                foreach (SozokuDrawClass dc1 in drawClasses)
                {
                    // An empty filter selects every S085001 row; sorting by C10 fixes the order in
                    // which the groups take pages.
                    DataRow[] rowsS085001 = (DataManager.T as DB).S085001.Select(Where_, "C10");
                    
                    //データ行を取得
                    dc1.DataRows = new DataRow[3][];
                    // DataRows is reset just above, so each group's pages are appended after the
                    // previous group's in all three arrays.
                    for (int recCnt = 0; recCnt < rowsS085001.Length; recCnt++)
                    {
                        racScou = rowsS085001[recCnt] as DB.S085001Row;

                        // Takes the group's rows with C102 not zero, in C5 order; when there are
                        // none, it falls back to the group's rows with C5 equal to 1, unsorted.
                        curRows085002 = (DataManager.T as DB).S085002.Select("C1=" + racScou.C1 + " AND C102<>0", "C5");
                        //もし当てはまるC1かつC102の値が0以外の行が見つからない場合
                        if (curRows085002.Length == 0) {
                            curRows085002 = (DataManager.T as DB).S085002.Select("C1=" + racScou.C1 + " AND C5=1");
                        }
                        // A group with no S085003 rows still gets the pages its S085002 rows need,
                        // because the larger page count is used.
                        curRows085003 = (DataManager.T as DB).S085003.Select("C1=" + racScou.C1, "C20");

                        //明細ページの数を取得
                        pg1 = PrintSozokuCommonCls.PageHantei(PAGE_S085002, curRows085002.Length);
                        // Worked case: if PageHantei gives 2 for seven S085002 rows and 1 for two
                        // S085003 rows, pg_max is 2. The group then reserves 10 slots in
                        // DataRows[1], 6 in DataRows[2] and 2 header rows in DataRows[0], and
                        // tPage grows by 2.
                        pg2 = PrintSozokuCommonCls.PageHantei(PAGE_S085003, curRows085003.Length);

                        //ページ数の大きい方を取得
                        pg_max = SozokuUtility.Biggest(new int[] { pg1, pg2 });

                        //ページ数分データセットする
                        SetDBMeisai(curRows085002, dc1, pg_max, 1, PAGE_S085002);
                        // Both detail arrays grow by pg_max pages even when their own page count
                        // is smaller, which keeps all three arrays aligned page for page.
                        SetDBMeisai(curRows085003, dc1, pg_max, 2, PAGE_S085003);
                        // pg1 and pg2 let the header rows mark the page on which each detail list
                        // ends.
                        SetDBMain(racScou, dc1, 0, pg_max, pg1, pg2);

                        //トータルページ数
                        tPage = tPage + pg_max;
                    }

                    //データ行がnullの場合は暫定的に作っておく
                    if (dc1.DataRows[0] == null) dc1.DataRows[0] = new DataRow[0];
                    // With no S085001 rows the loop never runs, so empty arrays stand in for the
                    // three lists.
                    if (dc1.DataRows[1] == null) dc1.DataRows[1] = new DataRow[0];
                    if (dc1.DataRows[2] == null) dc1.DataRows[2] = new DataRow[0];

                    //最大ページ数を設定
                    dc1.SetMaxPageNo(tPage == 0? 1: tPage);
                }	
            }
            catch	
	        {
	        }
        }

        /// <summary>
        ///財産分類ごとに小計をセットする
        /// </summary>
        /// <param name="S085001Row_">明細行</param>
        /// <param name="dc_">描画クラス</param>
        /// <param name="DBID_">データベースid</param>
        /// <param name="MaxPage_">最大ページ</param>
        /// <param name="MaxPage1_">s085002のページ数</param>
        /// <param name="MaxPage2_">s085003のページ数</param>
        private void SetDBMain(DB.S085001Row S085001Row_, SozokuDrawClass dc_, int DBID_, int MaxPage_, int MaxPage1_, int MaxPage2_)
        {
            // Index in DataRows[DBID_] where this group's header rows start; it stays 0 for the
            // first group.
            int curRowNo = 0;
            try
            {
                if (dc_.DataRows[DBID_] == null)
                { 
                    dc_.DataRows[DBID_] = new DataRow[MaxPage_];
                }
                else
                {
                    curRowNo = dc_.DataRows[DBID_].Length;
                    // The receiver is read before the argument, so the old array is copied into
                    // the new one that the assignment has just stored. The length inside the new
                    // expression is also read before the assignment, so the new array is the old
                    // length plus MaxPage_.
                    dc_.DataRows[DBID_].CopyTo(dc_.DataRows[DBID_] = new DataRow[dc_.DataRows[DBID_].Length + MaxPage_], 0);
                }

                // Every new page row starts blank but carries the group's C12, so C12 is present
                // on all pages of the group.
                for (int cnt = curRowNo; cnt < dc_.DataRows[DBID_].Length; cnt++)
                {
                    dc_.DataRows[DBID_][cnt] = _DataTableS085001.NewRow();
                    dc_.DataRows[DBID_][cnt]["C12"] = S085001Row_.C12;
                }

                // The first page takes a full copy of the S085001 row. Its C1 is then cleared and
                // reused as the page flag, with bit 0b10 marking the group's first page.
                dc_.DataRows[DBID_][curRowNo].ItemArray = (object[])S085001Row_.ItemArray.Clone();
                dc_.DataRows[DBID_][curRowNo]["C1"] = 0;
                //最初のページには種類を書く
                dc_.DataRows[DBID_][curRowNo]["C1"] = (int)dc_.DataRows[DBID_][curRowNo]["C1"] | 0b00000010;

                //included に場所を書き込む
                dc_.DataRows[DBID_][curRowNo + (MaxPage1_ - 1)]["C1"] = (int)dc_.DataRows[DBID_][curRowNo + (MaxPage1_ - 1)]["C1"] | 0b00000100;
                // Offset MaxPage1_ - 1 is the last page that holds S085002 rows; it gets bit 0b100
                // plus C101 and C201. When MaxPage1_ is 1 this is the first page, so its C1
                // becomes 2 | 4 = 6.
                dc_.DataRows[DBID_][curRowNo + (MaxPage1_ - 1)]["C101"] = S085001Row_.C101;//2次元目
                dc_.DataRows[DBID_][curRowNo + (MaxPage1_ - 1)]["C201"] = S085001Row_.C201;//3次元目

                //lastに場所を書き込む
                dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C1"] = (int)dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C1"] | 0b00001000;
                // Offset MaxPage2_ - 1 is the last page that holds S085003 rows; it gets bit
                // 0b1000 plus C101 and C350 to C362. With pg1 = 2, pg2 = 1 and curRowNo 4, row 4
                // ends with C1 = 2 | 8 = 10 and row 5 gains the 0b100 bit.
                dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C101"] = S085001Row_.C101;//2次元目
                dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C350"] = S085001Row_.C350;
                dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C351"] = S085001Row_.C351;
                dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C361"] = S085001Row_.C361;
                dc_.DataRows[DBID_][curRowNo + (MaxPage2_ - 1)]["C362"] = S085001Row_.C362;
            }
            catch
        	{
        	}
        }
        
        /// <summary>
        ///財産分類ごとに明細をセットする
        /// </summary>
        /// <param name="TargetRow_">明細データ集合</param>
        /// <param name="dc_">描画クラス</param>
        /// <param name="MaxPage_">最大ページ</param>
        /// <param name="DBID_">データベースid</param>
        /// <param name="PageMeisai_">1ページの明細数</param>
        private void SetDBMeisai(DataRow[] TargetRow_, SozokuDrawClass dc_,int MaxPage_,int DBID_ ,int PageMeisai_)
        {
            // Start of this group's slots: 0 for the first group, otherwise the old array length.
            int curRowNo = 0;
            try   
	        {
                if (dc_.DataRows[DBID_] == null) 
                {
                    dc_.DataRows[DBID_] = new DataRow[MaxPage_ * PageMeisai_];
                }
                else 
                {
                    curRowNo = dc_.DataRows[DBID_].Length;
                    // Grows the array by MaxPage_ * PageMeisai_ slots, copying the old contents
                    // into the new array the same way as in SetDBMain.
                    dc_.DataRows[DBID_].CopyTo(dc_.DataRows[DBID_] = new DataRow[dc_.DataRows[DBID_].Length + MaxPage_ * PageMeisai_], 0);
                }
                for (int cnt = curRowNo; cnt < dc_.DataRows[DBID_].Length; cnt++)
                {
                    // New slots get blank rows from the schema copy that matches DBID_: S085002
                    // for 1, S085003 for any other value.
                    dc_.DataRows[DBID_][cnt] = (DBID_ == 1)? _DataTableS085002.NewRow() : _DataTableS085003.NewRow();
                    dc_.DataRows[DBID_][cnt].ItemArray = (DBID_ == 1) ? (object[])_DataTableS085002.NewRow().ItemArray.Clone() : (object[])_DataTableS085003.NewRow().ItemArray.Clone();
                }
                // Places at most MaxPage_ * PageMeisai_ source rows at the start of the new block.
                // For a block of 10 slots and 7 rows, the first 7 slots hold the source rows
                // themselves, not copies, and the last 3 stay blank, so the next group starts on a
                // fresh page.
                for (int cnt2 = 0; cnt2 < MaxPage_ * PageMeisai_; cnt2++)
                {
                    if (TargetRow_.Length <= cnt2) break;

                    dc_.DataRows[DBID_][curRowNo] = TargetRow_[cnt2];
                    curRowNo++;
                }
            }
            catch
	        {
	        }
        }
		#endregion

		
		/// <summary>
        ///印刷を描画するクラス
        /// </summary>
		private class DrawClassS08500 : SozokuDrawClass
		{
			#region コンストラクタ
            /// <summary>
            ///コンストラクタ
            /// </summary>
            /// <param name="id_">id</param>
            /// <param name="printdll_">印刷する帳票の情報が記載されているdll</param>
            /// <param name="dm_">データマネージャー</param>
		    public DrawClassS08500(string id_, string printdll_, DataManager dm_)
                : base(id_,printdll_,dm_)
			{
				// The zero check and the print condition of each field go through the two handlers
				// below, which read the page flags set by SetDBMain.
				onJyokenZero += new DrawClass.JyokenZero(Exec_JyokenZero);
				onJudgeJyoken += new DrawClass.judgeJyoken(Exec_judgeJyoken);
			}
			#endregion

			#region オーバーライド
            /// <summary>
            ///ハンドルイベント
            /// </summary>
            /// <param name="outrec_">出力時の種情報</param>
            /// <param name="recno_">現在のrecno_</param>
		    public override void OnDataManager(ref OutRecClass outrec_, Int32 recno_)
			{
			    // Fields whose 要素１ is "1" get the zero-based page index as their record number,
			    // matching the one header row per page in DataRows[0]; other fields keep recno_.
			    base.OnDataManager(ref outrec_,(outrec_.FieldName.要素１ == "1")? base.CurPageNo - 1: recno_);
			}
			#endregion

            #region イベント
			/// <summary>
            ///ゼロならば印字しない
            /// </summary>
            /// <param name="fieldname_">フィールド情報</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">現在のrecno_</param>
            /// <returns>印字するならtrue</returns>
			public bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, Int32 recno_)
			{
				// Reads the current page's C1 flag from DataRows[0]; a listed field prints only
				// when its page carries the needed bit and that page's C101 is not zero.
				try
				{
					//レイアウトが２以上の場合だけの条件
					int layoutFlag = byte.Parse(DataRows[0][base.CurPageNo - 1]["C1"].ToString());
                    switch (fieldname_.ToString())
                    {
                        case "S08500_D_1_C102":
                        case "S08500_D_1_C104":
                        case "S08500_D_1_C111":
                        case "S08500_D_1_C121":
                        case "S08500_D_1_C131":
                        case "S08500_D_1_C301":
                        case "S08500_D_1_C311":
                        case "S08500_D_1_C313":
                        case "S08500_D_1_C331":
                        case "S08500_D_1_C332":
                        case "S08500_D_1_C341":
                            // First-page fields need bit 0b10; for example, flag 10 with a C101 of
                            // 0 returns false.
                            if ((layoutFlag & 0b00000010) == 0b00000010) return ((decimal)DataRows[0][base.CurPageNo - 1]["C101"] != 0);
						    break;
                        case "S08500_D_1_C201":
                            // C201 needs bit 0b100; flag 6 has it, so the result depends on C101
                            // alone.
                            if ((layoutFlag & 0b00000100) == 0b00000100) return ((decimal)DataRows[0][base.CurPageNo - 1]["C101"] != 0);
						    break;
                        case "S08500_D_1_C350":
                            // C350 needs bit 0b1000, the marker of the group's last S085003 page.
                            if ((layoutFlag & 0b00001000) == 0b00001000) return ((decimal)DataRows[0][base.CurPageNo - 1]["C101"] != 0);
						    break;
                    }
				}
				catch   
				{
				}
				// Unlisted fields, pages without the needed bit and any exception all end here,
				// with false.
				return false;
			}
			
			/// <summary>
            ///　所見用イベント
            /// </summary>
            /// <param name="outrec_">出力時の種情報</param>
            /// <param name="dm_">データマネージャー</param>
            /// <param name="recno_">現在のレコードナンバー</param>
			private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, Int32 recno_)
			{
				#region 実体なし
				try
				{
					// This handler only ever sets IsPrint to false and never back to true, so it
					// can only narrow what prints.
					int layoutFlag = byte.Parse(DataRows[0][base.CurPageNo - 1]["C1"].ToString());
					switch (outrec_.FieldName.ToString())
					{
						case "S08500_D_2_C111":
							// Only when the field's 実体なし condition is set: the S085002 field is
							// hidden when recno_ is past DataRows[1], or when C111 times C112 is
							// 0.
							if(outrec_.Jyoken.実体なし)
							{
									if (DataRows[1].Length <= recno_) outrec_.IsPrint = false ;
									else if ((int)DataRows[1][recno_]["C111"] * (int)DataRows[1][recno_]["C112"] == 0)  outrec_.IsPrint = false;
							}
							break;
                        case "S08500_D_1_C23":
                        case "S08500_D_1_C24":
                        case "S08500_D_1_C101":
                        case "S08500_D_1_C102":
                        case "S08500_D_1_C103":
                        case "S08500_D_1_C104":
                        case "S08500_D_1_C111":
                        case "S08500_D_1_C121":
                        case "S08500_D_1_C122":
                        case "S08500_D_1_C131":
                        case "S08500_D_1_C301":
                        case "S08500_D_1_C311":
                        case "S08500_D_1_C312":
                        case "S08500_D_1_C313":
                        case "S08500_D_1_C331":
                        case "S08500_D_1_C332":
                        case "S08500_D_1_C341":
                            // First-page header fields are hidden on pages whose flag lacks 0b10,
                            // so they print once per group.
                            if ((layoutFlag & 0b00000010) != 0b00000010) outrec_.IsPrint = false;
							break;
                        case "S08500_D_1_C201":
                            // C201 prints only on the page flagged 0b100, the group's last S085002
                            // page.
                            if ((layoutFlag & 0b00000100) != 0b00000100) outrec_.IsPrint = false;
							break;
                        case "S08500_D_1_C350":
                        case "S08500_D_1_C351":
                        case "S08500_D_1_C361":
                        case "S08500_D_1_C362":
                            // The C350 to C362 fields print only on the page flagged 0b1000, the
                            // group's last S085003 page.
                            if ((layoutFlag & 0b00001000) != 0b00001000) outrec_.IsPrint = false;
							break;
					}
				}
				catch   
				{
				}
				#endregion
			}
			#endregion
		}
	}
}
