/*
 * Prints a form from S010F21 rows, four to a page. The no-argument SetSelectedItems calls the base
 * loader, trims rows by C1 and sets the page count. The preview overload narrows the rows to the
 * pages that hold requested values, and the nested draw class hides or rewrites fields from each
 * row's C251, C252, C311 and C312.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintClassS010F2 : SozokuPrintClass
    {
        #region 定数

        /// <summary>
        /// 1ページ内の記入可能行数
        /// </summary>
        private int ROWNUM_PERPAGE = 4;

        #endregion

        /// <summary>
        /// 帳票初期処理
        /// </summary>
        public PrintClassS010F2(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // 描画処理の登録
            drawClasses.Add(new DrawS010F2(id_, "SozokPrn37.dll", dm_));

            // Used as DataManager.T.Tables[DBID] when trimming rows, so it must name the table the
            // rows come from.
            DBID = "S010F21";
            SortCol = "VIEWIDX";
        }

        /// <summary>
        /// 印刷用データの取得
        /// </summary>
        public override void SetSelectedItems()
        {
            base.SetSelectedItems();

            // Trimming checks only C1. The returned count sets the page count: for example, 5 rows
            // give (5 + 3) / 4 = 2 pages, and 0 rows still give one page.
            int dataRowCount = PrintSozokuCommonCls.TrimEmptyRow(ref ((SozokuDrawClass)DrawClasses[0]).DataRows[0], DataManager.T.Tables[DBID], new string[] { "C1" });
            ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = (dataRowCount > 0 ? (dataRowCount + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE : 1);
        }

        /// <summary>
        /// プレビュー時
        /// </summary>
        /// <param name="columnNameList_"></param>
        /// <param name="valueList_"></param>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // With no columns the preview leaves DataRows as it was.
            if (columnNameList_.Count <= 0)
            {
                return;
            }
            // Loads and trims the full set first, so the page numbers below follow the unfiltered
            // layout.
            SetSelectedItems();

            List<DB.S010F21Row> hsanriRows = new List<DB.S010F21Row>();
            foreach (var row in ((SozokuDrawClass)DrawClasses[0]).DataRows[0])
            {
                hsanriRows.Add(row as DB.S010F21Row);
            }
            List<int> pages = new List<int>();

            for (int i = 0; i < columnNameList_.Count; i++)
            {
                // "=" is stripped from each column name, and valueList_ is read at the same index.
                string columnName = columnNameList_[i].ToString().Replace("=", "");
                int value = valueList_[i];
                for (int j = 0; j < hsanriRows.Count; j++)
                {
                    // Only the first matching row counts, and its page is j / 4 + 1 (for example,
                    // row 5 is on page 2); a page already listed is not added again.
                    if ((int)hsanriRows[j][columnName] == value)
                    {
                        if (pages.IndexOf(j / ROWNUM_PERPAGE + 1) >= 0)
                        {
                            break;
                        }
                        pages.Add(j / ROWNUM_PERPAGE + 1);
                        break;
                    }
                }
            }

            // Pages are walked from last to first, and rows within a page from last to first, so
            // each removal leaves lower indexes unchanged. Example: with 10 rows and only page 2
            // kept, rows 8 and 9 are removed, then rows 3 to 0, leaving original rows 4 to 7.
            for (int i = ((SozokuDrawClass)DrawClasses[0]).MaxPageNo; i > 0; i--)
            {
                if (pages.IndexOf(i) < 0)
                {
                    for (int j = ROWNUM_PERPAGE - 1; j >= 0; j--)
                    {
                        if ((i - 1) * ROWNUM_PERPAGE + j < hsanriRows.Count)
                        {
                            hsanriRows.RemoveAt((i - 1) * ROWNUM_PERPAGE + j);
                        }
                    }
                }
            }

            ((SozokuDrawClass)DrawClasses[0]).DataRows[0] = hsanriRows.ToArray();
            // Recounted after filtering, so the pages run from 1 to the number of kept pages.
            int dataRowCount = ((SozokuDrawClass)DrawClasses[0]).DataRows[0].Length;
            ((SozokuDrawClass)DrawClasses[0]).MaxPageNo = (dataRowCount > 0 ? (dataRowCount + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE : 1);
        }

        private class DrawS010F2 : SozokuDrawClass
        {
            public DrawS010F2(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                //条件分岐用デリゲート登録
                base.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// DataManager項目に値をセットします
            /// </summary>
            /// <param name="outrec_">印字項目のクラス</param>
            /// <param name="recno_">行番</param>
            public override void OnDataManager(ref OutRecClass outrec_, int recno_)
            {
                // The base value is set first, and the check below can only switch printing on.
                base.OnDataManager(ref outrec_, recno_);
                try
                {
                    if (outrec_.FieldName.ToString() == "S010F2_D_1_C251")
                    {
                        // For this field, when its condition element is "その他", printing is forced
                        // on if C251 is one of the four listed values; any exception leaves the
                        // base result.
                        if (outrec_.Jyoken.個別判定要素 == "その他")
                        {
                            DB.S010F21Row r = (DB.S010F21Row)base.DataRows[0][recno_];
                            string temp = r.C251;
                            if (temp == "通知" || temp == "別段" || temp == "貯蓄" || temp == "その他")
                            {
                                outrec_.IsPrint = true;
                            }
                        }
                    }
                }
                catch{}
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
                    // A cast or index failure is swallowed and leaves the field unchanged.
                    DB.S010F21Row Row = (DB.S010F21Row)base.DataRows[0][recno_];

                    string str = string.Empty;
                    switch (outrec_.FieldName.ToString())
                    {
                        case "S010F2_D_1_C311":
                            // Prints a hyphen when either C311 or C312 has text; otherwise the
                            // field is hidden.
                            if (Row.C311 != string.Empty || Row.C312 != string.Empty)
                            {
                                outrec_.Text[0] = "-";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        case "S010F2_D_1_C252":
                            // The three fixed C251 values print as themselves, "その他" prints C252
                            // instead, and any other value prints an empty string.
                            switch (Row.C251)
                            {
                                case "通知":
                                case "別段":
                                case "貯蓄":
                                    str = Row.C251;
                                    break;
                                case "その他":
                                    str = Row.C252;
                                    break;
                            }
                            outrec_.Text[0] = str;
                            break;
                    }
                }
                catch { }
            }
        }
    }
}
