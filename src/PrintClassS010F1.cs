/*
 * Builds the print data for a form that pairs parent rows from S010F11 with child detail rows from
 * S010F12, three detail rows to a page, and supplies the drawing hooks that decide what each field
 * shows. The no-argument SetSelectedItems picks parent rows through MakeJyoken, pulls each
 * parent's details, and hands them to Set_S010F11, which pads them into two page-aligned arrays.
 * The preview overload instead loads rows by C8 without padding. The static IsPreview flag is set
 * by whichever overload ran last and tells the nested DrawS010F1 which layout DataRows has, so
 * that rows are indexed per page or directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintClassS010F1 : SozokuPrintClass
    {
        /// <summary>
        /// Empty copy of S010F11 that keeps only its schema and is rebuilt by MakeDataTable; its
        /// NewRow supplies the header rows for continuation pages.
        /// </summary>
        private DataTable _DataTableS010F11;
        /// <summary>
        /// Empty copy of S010F12, used to create blank detail rows for padding.
        /// </summary>
        private DataTable _DataTableS010F12;

        /// <summary>
        /// プレビュー時かどうか
        /// </summary>
        public static bool IsPreview;

        /// <summary>
        /// 1ページ内の記入可能行数
        /// </summary>
        private int ROWNUM_PERPAGE = 3;

        /// <summary>
        /// 印刷項目
        /// </summary>
        private string[] _PrintFieldNames = { "C18", "C19", "C10", "C11", "C201", "C202", "C301" };

        /// <summary>
        /// 帳票初期処理
        /// </summary>
        public PrintClassS010F1(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // 描画処理の登録
            drawClasses.Add(new DrawS010F1(id_, "SozokPrn37.dll", dm_));

        }

        /// <summary>
        /// データテーブルの作成
        /// </summary>
        protected override void MakeDataTable()
        {
            // Copy followed by Rows.Clear keeps only the schema, so NewRow on these tables yields
            // rows holding the source table's defaults; an exception is swallowed, and Set_S010F11
            // then works from whatever these fields already held.
            try
            {
                _DataTableS010F11 = ((DB)DataManager.T).S010F11.Copy();
                _DataTableS010F11.Rows.Clear();

                _DataTableS010F12 = ((DB)DataManager.T).S010F12.Copy();
                _DataTableS010F12.Rows.Clear();
            }
            catch { }
        }

        /// <summary>
        /// 印刷用データの取得
        /// </summary>
        public override void SetSelectedItems()
        {
            // Number of padded detail rows, which PageHantei turns into the page count.
            int maxRows;
            string strWhere;
            DataRow[] rows_F11;
            DataRow[] rows_F12;
            // Stays null until Set_S010F11 allocates it; element 0 holds one parent row per page
            // and element 1 holds the detail rows, three per page.
            DataRow[][] dataRows = null;
            try
            {
                // Cleared before loading so the draw class reads parent rows by page rather than
                // by raw index.
                IsPreview = false;

                // 印刷用テーブルの生成
                MakeDataTable();

                // 条件式の生成
                strWhere = this.MakeJyoken();
                // An empty condition means no range row was selected, so nothing is printed rather
                // than every parent row.
                if (strWhere == string.Empty)
                {
                    rows_F11 = new DataRow[0];
                }
                else
                {
                    // Parents are ordered by C8, which sets the order of their pages in the
                    // output.
                    rows_F11 = ((DB)DataManager.T).S010F11.Select(strWhere, "C8");
                }

                // 印刷用データ（明細）の取得
                for (int cnt = 0; cnt < rows_F11.Length; cnt++)
                {
                    // Details are matched on the parent's C1 and ordered by C2; the C1 value is
                    // concatenated into the filter text unquoted.
                    rows_F12 = ((DB)DataManager.T).S010F12.Select("C1=" + rows_F11[cnt]["C1"], "C2");

                    // The listed column names go to TrimEmptyRow, which may replace the array
                    // through ref before it is paged.
                    PrintSozokuCommonCls.TrimEmptyRow(ref rows_F12, ((DB)DataManager.T).S010F12, new string[] { "C1", "C2", "C8", "C9", "C100", "C101", "C102" });

                    // 帳票印刷用データテーブルにセットする
                    this.Set_S010F11(rows_F11[cnt], rows_F12, ref dataRows);
                }

                // With no parents, two empty arrays are set so that DataRows[1].Length below reads
                // 0 instead of failing on null.
                if (rows_F11.Length == 0)
                {
                    dataRows = new DataRow[2][];
                    dataRows[0] = new DataRow[0];
                    dataRows[1] = new DataRow[0];
                }

                // 受け渡し準備
                ((SozokuDrawClass)DrawClasses[0]).DataRows = dataRows;
                // Counts detail rows after padding, so in this path the count is a multiple of
                // three; for example, parents with 4 and 1 details give 6 + 3 = 9.
                maxRows = ((SozokuDrawClass)DrawClasses[0]).DataRows[1].Length;
                ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = PrintSozokuCommonCls.PageHantei(ROWNUM_PERPAGE, maxRows);
            }
            catch { }
        }

        /// <summary>
        /// 印刷範囲の指定
        /// </summary>
        /// <returns></returns>
        private string MakeJyoken()
        {
            // Stays empty when no range row matches, which the caller treats as nothing to print.
            string Jyoken = string.Empty;
            DataRow[] rows_K11;

            // Exceptions are swallowed, and the text built so far is returned.
            try
            {
                // 印刷用の印字範囲指定テーブル取得
                rows_K11 = ((DB)DataManager.T).KSOZK11.Select("C1001=0 AND C1011=1", "C1");

                // The selected rows are those with C1001 of 0 and C1011 of 1, ordered by C1, and
                // each row's C2 becomes one member of the IN list.
                for (int cnt = 0; cnt < rows_K11.Length; cnt++)
                {
                    if (cnt == 0)
                    {
                        // Example: C2 values 3, 5 and 8 give "C9 IN(3,5,8)"; the values are
                        // inserted without quotes.
                        Jyoken = "C9 IN(" + rows_K11[cnt]["C2"];
                    }
                    else
                    {
                        Jyoken = Jyoken + "," + rows_K11[cnt]["C2"];
                    }
                }

                // The closing bracket is added only when at least one value was written, so an
                // empty result stays empty.
                if (Jyoken != string.Empty)
                {
                    Jyoken = Jyoken + ")";
                }
            }
            catch { }

            return Jyoken;
        }

        /// <summary>
        /// 一時保存用データテーブルにデータをセットする
        /// </summary>
        /// <param name="S010F11row_">S010F1の内容</param>
        /// <param name="meisai_">S010F2の明細内容</param>
        /// <param name="datas_">最終出力明細</param>
        private void Set_S010F11(DataRow S010F11row_, DataRow[] meisai_, ref DataRow[][] datas_)
        {
            // Write positions in the two output arrays; they start at 0 and move to the old array
            // lengths when data is appended to earlier parents.
            int f11ArrayCount = 0;
            int f12ArrayCount = 0;
            // Detail count rounded up to whole pages. Example: 4 details give 4 % 3 = 1, so (4 +
            // 3) - 1 = 6, which is two pages; 6 details stay 6.
            int rNum = 0;

            try
            {
                // The first call allocates the outer array, and the inner arrays are created
                // further down.
                if (datas_ == null)
                {
                    datas_ = new DataRow[2][];
                }

                // 印刷用テーブルに空行を生成
                if (meisai_.Length == 0)
                {
                    // A parent with no details still gets one page of three blank rows, so its
                    // header fields are printed.
                    meisai_ = new DataRow[ROWNUM_PERPAGE];
                    for (int intCntRow = 0; intCntRow < ROWNUM_PERPAGE; intCntRow++)
                    {
                        // Each blank row takes the default values of the empty S010F12 copy and is
                        // not added to that table.
                        meisai_[intCntRow] = _DataTableS010F12.NewRow();
                        meisai_[intCntRow].ItemArray = (object[])_DataTableS010F12.NewRow().ItemArray.Clone();
                    }
                }

                // 行数以下の１レコード目を保持
                rNum = meisai_.Length % ROWNUM_PERPAGE == 0 ? meisai_.Length : (meisai_.Length + ROWNUM_PERPAGE) - (meisai_.Length % ROWNUM_PERPAGE);

                // 最終印刷明細に行をセット
                if (datas_[0] == null)
                {
                    // A fresh run needs one parent slot per page (rNum / 3) and rNum detail slots.
                    datas_[0] = new DataRow[rNum / ROWNUM_PERPAGE];
                    datas_[1] = new DataRow[rNum];
                }
                else
                {
                    // Appending starts at the current ends, so earlier parents keep their slots.
                    f11ArrayCount = datas_[0].Length;
                    f12ArrayCount = datas_[1].Length;

                    // 配列サイズの拡張
                    datas_[0].CopyTo(datas_[0] = new DataRow[datas_[0].Length + (rNum / ROWNUM_PERPAGE)], 0);
                    // In each CopyTo call the old array is read as the receiver before the
                    // argument assigns the larger array, so the old rows land at the front of the
                    // new array.
                    datas_[1].CopyTo(datas_[1] = new DataRow[datas_[1].Length + rNum], 0);
                }

                // One parent slot per page: the first slot gets the real parent row and later
                // slots get header-only copies.
                for (int intCntRow = 0; intCntRow < rNum / ROWNUM_PERPAGE; intCntRow++)
                {
                    if (intCntRow == 0)
                    {
                        // The real row is stored, so OnDataManager and JyokenPrint see all of the
                        // parent's values on its first page.
                        datas_[0][f11ArrayCount] = S010F11row_;
                    }
                    else
                    {
                        // Continuation pages get a new row that copies only _PrintFieldNames,
                        // so those header fields repeat. Every other column keeps its default
                        // value, and JyokenPrint checks C1 on that row.
                        datas_[0][f11ArrayCount] = _DataTableS010F11.NewRow();
                        datas_[0][f11ArrayCount].ItemArray = (object[])_DataTableS010F11.NewRow().ItemArray.Clone();
                        // The copied fields include C201 and C202, so the amounts tested by Zero
                        // are still present on continuation pages.
                        foreach (var item in _PrintFieldNames)
                        {
                            datas_[0][f11ArrayCount][item] = S010F11row_[item];
                        }
                    }
                    f11ArrayCount = f11ArrayCount + 1;
                }

                // Fills every detail slot on this parent's pages, with blank rows past the real
                // details; for example, 4 details fill slots 0 to 3 and blanks go into 4 and 5.
                for (int intCntRow = 0; intCntRow < rNum; intCntRow++)
                {
                    if (meisai_.Length <= intCntRow)
                    {
                        datas_[1][f12ArrayCount] = _DataTableS010F12.NewRow();
                        datas_[1][f12ArrayCount].ItemArray = (object[])_DataTableS010F12.NewRow().ItemArray.Clone();
                    }
                    else
                    {
                        datas_[1][f12ArrayCount] = meisai_[intCntRow];
                    }
                    f12ArrayCount = f12ArrayCount + 1;
                }
            }
            catch { }
        }

        /// <summary>
        /// プレビュー時
        /// </summary>
        /// <param name="columnName_"></param>
        /// <param name="value_"></param>
        public override void SetSelectedItems(string columnName_, int value_)
        {
            int maxRows;

            try
            {
                // Set first so the draw class reads parent fields from row 0 and detail fields by
                // their own index. Here parent and detail rows are both selected by C8 equal to
                // value_, with details ordered by C2, and there is no padding and no per-page
                // parent copy.
                IsPreview = true;

                ((SozokuDrawClass)DrawClasses[0]).DataRows = new DataRow[2][];
                ((SozokuDrawClass)DrawClasses[0]).DataRows[0] = ((DB)DataManager.T).S010F11.Select("C8=" + value_, string.Empty);
                ((SozokuDrawClass)DrawClasses[0]).DataRows[1] = ((DB)DataManager.T).S010F12.Select("C8=" + value_, "C2");

                // 空行を削除
                PrintSozokuCommonCls.TrimEmptyRow(ref ((SozokuDrawClass)DrawClasses[0]).DataRows[1], ((DB)DataManager.T).S010F12, new string[] { "C1", "C2", "C8", "C9", "C100", "C101", "C102" });

                // The page count comes from the trimmed, unpadded detail rows.
                maxRows = ((SozokuDrawClass)DrawClasses[0]).DataRows[1].Length;
                ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = PrintSozokuCommonCls.PageHantei(ROWNUM_PERPAGE, maxRows);

            }
            catch { }
        }

        /// <summary>
        /// Draws the form from the arrays built above and hooks Zero, JyokenPrint and the shared
        /// my-number lookup into the base class's field handling.
        /// </summary>
        private class DrawS010F1 : SozokuDrawClass
        {
            public DrawS010F1(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //条件分岐用デリゲート登録
                base.onJyokenZero += Zero;
                //条件分岐用デリゲート登録
                base.onJudgeJyoken += JyokenPrint;
                // マイナンバー用デリゲート登録
                base.onGetMynumber += PrintSozokuCommonCls.GetMyNumber_Sozok;
            }

            /// <summary>
            /// DataManager項目に値をセットします
            /// </summary>
            /// <param name="outrec_">印字項目のクラス</param>
            /// <param name="recno_">行番</param>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // In preview the base class gets recno_ unchanged, because parent rows there are
                // not laid out one per page.
                if (PrintClassS010F1.IsPreview)
                {
                    base.OnDataManager(ref outrec_, recno_);
                }
                else
                {
                    // 親帳票の項目は現在のページに対応する行を使用
                    if (outrec_.FieldName.要素１ == "1")
                    {
                        // Parent fields (first element "1") read the slot for the current page;
                        // for example, page 2 reads DataRows[0][1], which may be a second parent
                        // or a continuation copy of the first.
                        base.OnDataManager(ref outrec_, base.CurPageNo - 1);
                    }
                    else
                    {
                        // Detail fields use the row index that the base class passes in.
                        base.OnDataManager(ref outrec_, recno_);
                    }
                }
            }

            /// <summary>
            /// 金額欄が0の場合は印刷しない
            /// </summary>
            /// <param name="fieldname_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                // Index of the parent row that supplies the amounts.
                int intCnt = 0;

                try
                {
                    // Preview loads parents by a single C8 value, so row 0 is used; otherwise the
                    // page's slot is used, matching OnDataManager.
                    if (PrintClassS010F1.IsPreview)
                    {
                        intCnt = 0;
                    }
                    else
                    {
                        intCnt = base.CurPageNo - 1;
                    }

                    //印字位置ごとにif文を設ける
                    if (fieldname_.要素１ == "2")
                    {
                        // Only detail fields whose third element is "304" or "305" are checked,
                        // against parent columns C201 and C202.
                        switch (fieldname_.要素３)
                        {
                            case "304":
                                // The value is cast to decimal; a cast or index failure is
                                // swallowed and the method returns false.
                                if ((decimal)base.DataRows[0][intCnt]["C201"] != 0)
                                {
                                    return true;
                                }
                                break;
                            case "305":
                                if ((decimal)base.DataRows[0][intCnt]["C202"] != 0)
                                {
                                    return true;
                                }
                                break;
                        }
                    }
                }
                catch { }

                // False for any other field, for a zero amount, and after any exception.
                return false;
            }

            /// <summary>
            /// 個別判定項目
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                try
                {
                    switch (outrec_.FieldName.要素１)
                    {
                        #region S010F1(親帳票)
                        // Parent fields with the listed codes are hidden when the current page has
                        // no parent slot or when that slot's C1 is 0.
                        case "1":
                            switch (outrec_.FieldName.要素３)
                            {
                                case "105":
                                case "106":
                                case "107":
                                case "108":
                                case "201":
                                case "202":
                                case "211":
                                case "221":
                                    // Guards against a page past the parent slots, for example
                                    // CurPageNo 4 with only three slots.
                                    if (base.DataRows[0].Length < base.CurPageNo)
                                    {
                                        outrec_.IsPrint = false;
                                        break;
                                    }
                                    // C1 is cast to int; continuation copies hold the schema
                                    // default for C1 rather than the parent's value.
                                    if ((int)base.DataRows[0][base.CurPageNo - 1]["C1"] == 0)
                                    {
                                        outrec_.IsPrint = false;
                                        break;
                                    }
                                    break;
                            }
                            break;
                        #endregion
                        #region S010F12(子帳票)
                        case "2":
                            #region 現在行のデータにより印刷しない判定をする
                            // この登録データが全て初期値（空欄相当）であれば印刷対象外
                            if (!IsEnableInputData(base.DataRows[1][recno_]))
                            {
                                outrec_.IsPrint = false;
                            }
                            #endregion

                            #region フリガナの取得
                            switch (outrec_.FieldName.要素３)
                            {
                                // Example: C103 "" and C104 "AB" give "   -AB"; an empty first
                                // part is replaced by three spaces.
                                case "103":
                                    // 印刷用項目作成
                                    if (base.DataRows[1][recno_]["C103"].ToString() != string.Empty || ((string)base.DataRows[1][recno_]["C104"]) != string.Empty)
                                    {
                                        // 姓と名をハイフンで連結
                                        outrec_.Text[0] = ((string)base.DataRows[1][recno_]["C103"] == string.Empty ? "   " : (string)base.DataRows[1][recno_]["C103"]) + "-" + ((string)base.DataRows[1][recno_]["C104"]);
                                    }
                                    break;
                                case "117":
                                    // Example: C117 "", C118 "12" and C119 "" give six spaces
                                    // followed by "-12-"; an empty C118 becomes four spaces.
                                    if (base.DataRows[1][recno_]["C117"].ToString() != string.Empty || ((string)base.DataRows[1][recno_]["C118"]) != string.Empty || ((string)base.DataRows[1][recno_]["C119"]) != string.Empty)
                                    {
                                        // 郵便番号
                                        outrec_.Text[0] = ((string)base.DataRows[1][recno_]["C117"] == string.Empty ? "      " : (string)base.DataRows[1][recno_]["C117"]) + "-"
                                                        + ((string)base.DataRows[1][recno_]["C118"] == string.Empty ? "    " : (string)base.DataRows[1][recno_]["C118"]) + "-"
                                                        + ((string)base.DataRows[1][recno_]["C119"]);
                                    }
                                    break;
                                case "107":
                                case "108":
                                    // When the IsTP1_F_1 setting is off, these fields are hidden
                                    // for rows whose C102 is 0; when it is on, this case changes
                                    // nothing.
                                    if (!ConfigManager.GetInstance().Setting.SozokSetting.IsTP1_F_1)
                                    {
                                        if ((byte)base.DataRows[1][recno_]["C102"] == 0)
                                        {
                                            outrec_.IsPrint = false;
                                        }
                                    }
                                    break;
                            }
                            #endregion
                            break;
                        #endregion
                    }
                }
                catch { }
            }

            /// <summary>
            /// Returns the Shift_JIS byte count, so a double-byte character counts as two, and
            /// falls back to the character count if the encoding call throws.
            /// </summary>
            private int GetByteLength(string _str)
            {
                int intLen = _str.Length;

                try
                {
                    intLen = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(_str);
                }
                catch { }

                return intLen;
            }

            /// <summary>
            /// 対象行に因果いった内容が登録されているか
            /// </summary>
            /// <param name="ActiveRow_">対象行</param>
            /// <returns>TRUE:登録あり FALSE:登録なし</returns>
            private bool IsEnableInputData(DataRow ActiveRow_)
            {
                // Stays false for rows that are not S010F12Row and when reading a property throws.
                bool rtn = false;
                DB.S010F12Row Row;

                try
                {
                    if (ActiveRow_ is DB.S010F12Row)
                    {
                        Row = (DB.S010F12Row)ActiveRow_;
                    }
                    else
                    {
                        Row = null;
                    }

                    // A single listed column that holds non-empty text or a non-zero number is
                    // enough for the row to count as entered.
                    if (Row != null)
                    {
                        // 登録有無の判定は課勢については、「続柄欄、氏名欄、郵便番号、住所欄、連絡先欄」で判定
                        // 判定項目追加　フリガナ、国籍、生年月日
                        // 個人番号対応　マイナンバー項目追加
                        if (Row.C101 != 0 ||     // 系統順序
                            Row.C103 != string.Empty ||    // フリガナ
                            Row.C104 != string.Empty ||    // フリガナ
                            Row.C105 != string.Empty ||     // 国籍（コード）
                            Row.C106 != string.Empty ||     // 国籍（国名）
                            Row.C107 != string.Empty ||    // 郵便番号
                            Row.C108 != string.Empty ||    // 住所
                            Row.C109 != string.Empty ||    // 電話番号
                            Row.C110 != string.Empty ||    // FAX番号
                            Row.C111 != string.Empty ||    // 続柄名称
                            Row.C112 != string.Empty ||    // 関係
                            Row.C113 != string.Empty ||     // 職業名称
                            Row.C114 != 0 ||    // 生年月日（年）
                            Row.C115 != 0 ||    // 生年月日（月）
                            Row.C116 != 0 ||    // 生年月日（日）
                            Row.C117 != string.Empty ||     // 郵便番号
                            Row.C118 != string.Empty ||    // 郵便番号
                            Row.C119 != string.Empty ||    // 郵便番号
                            Row.C201 != string.Empty ||    // 分筆番号
                            Row.C202 != 0 ||    // 合算（分子）
                            Row.C203 != 0 ||    // 合算（分母）
                            Row.C301 != 0 ||    // 純資産額
                            Row.C302 != 0 ||    // 債務控除額（葬式費用）
                            Row.C303 != 0 ||     // 債務控除額（その他債務）
                            Row.C304 != 0 ||    // 非課税財産の控除
                            Row.C305 != 0     // 純資産額/分割合算
                             )
                        {
                            rtn = true;
                        }
                    }
                }
                catch { }
                return rtn;
            }

            /// <summary>
            /// Acts only when recno_ is inside the detail array; otherwise the field is left as it
            /// is.
            /// </summary>
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // 「相続人」で個人番号欄を印刷しない条件
                if (base.DataRows[1].Length > recno_)
                {
                    // 続柄コードが1（遺産取得者の相続）なら印刷しない
                    if ((byte)base.DataRows[1][recno_]["C102"] == 1)
                    {
                        outrec_.IsPrint = false;
                        return;
                    }

                    // 市区町村の個人番号入力欄事前判定の確認
                    PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(base.ID, ref outrec_, str_, recno_, base.RepeatCount);
                }
            }
        }
    }
}
