/*
 * Prints the HYOKIN1 table as a paged form of twelve rows a page through a single DrawHYOKIN
 * drawer. SetSelectedItems() trims the drawer's row array and sets its page count. The overload
 * calls it first, then keeps only the pages holding a row that matches given column values. While
 * drawing, the drawer's JyokenPrint handler rewrites field text by field name, reading the row at
 * recno_ from the same array these methods trim.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHYOKIN : SozokuPrintClass
    {
        /// <summary>
        /// Rows per printed page; every page count and every page-to-row index below is derived
        /// from it.
        /// </summary>
        const int ROWNUM_PERPAGE = 12;

        public PrintHYOKIN(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawHYOKIN(id_, "SozokPrn37.dll", dm_));

            // DBID names the table that SetSelectedItems reads from DataManager.T.Tables.
            this.DBID = "HYOKIN1";
            this.SortCol = "VIEWIDX";
        }


        /// <summary>
        /// TrimEmptyRow gets the drawer's row array by ref, with C1 as its column list. The page
        /// count is the ceiling of rowcnt over twelve: for example, 25 rows give (25 + 11) / 12 = 3
        /// pages, and zero rows still give one page.
        /// </summary>
        public override void SetSelectedItems()
        {
            base.SetSelectedItems();

            //有効行の数
            int rowcnt = PrintSozokuCommonCls.TrimEmptyRow(ref ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0], 
                this.DataManager.T.Tables[this.DBID],
                new string[] { "C1" });

            ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo = rowcnt > 0 ? (rowcnt + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;
        }

        /// <summary>
        /// Narrows the print to pages holding at least one matching row. columnNameList_[i] pairs
        /// with valueList_[i], so valueList_ must be at least as long as columnNameList_. An empty
        /// column list returns at once, leaving the current selection untouched.
        /// </summary>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            if (columnNameList_.Count <= 0) {
                return;
            }

            // Rebuilds the full, trimmed row set first, so the page numbers computed below refer
            // to unfiltered positions.
            this.SetSelectedItems();

            List<DB.HYOKIN1Row> rows = new List<DB.HYOKIN1Row>();
            foreach (DataRow row in ((DrawClass)base.DrawClasses[0]).DataRows[0]) {
                rows.Add(row as DB.HYOKIN1Row);
            }

            List<int> putPageList = new List<int>();
            for (int i = 0; i < columnNameList_.Count; i++) {
                // Any '=' in the column name is stripped to get the column key. Only the first row
                // whose value equals viewIdx counts, and its page is j / 12 + 1: for example, j =
                // 13 gives page 2. A page already recorded is not added again.
                string key = columnNameList_[i].ToString().Replace("=", "");
                int viewIdx = valueList_[i];
                for (int j = 0; j < rows.Count; j++) {
                    // The (int) cast unboxes the cell, so the column must hold an int.
                    if ((int)rows[j][key] == viewIdx) {
                        if (putPageList.IndexOf(j / ROWNUM_PERPAGE + 1) >= 0) {
                            break;
                        }

                        putPageList.Add(j / ROWNUM_PERPAGE + 1);
                        break;
                    }
                }
            }
            
            // Walks pages from last to first and rows within a page from last to first, so each
            // RemoveAt leaves the indices of all earlier rows valid.
            for (int i = ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo; i > 0; i--) {
                if (putPageList.IndexOf(i) < 0) {
                    for (int j = ROWNUM_PERPAGE - 1; j >= 0; j--) {
                        // Skips indices past the end, which occur on a partly filled last page.
                        if ((i - 1) * ROWNUM_PERPAGE + j < rows.Count) {
                            rows.RemoveAt((i - 1) * ROWNUM_PERPAGE + j);
                        }
                    }
                }
            }

            ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0] = rows.ToArray();
            // The page count is recomputed from the kept rows; if nothing matched, every row is
            // removed and the count falls back to one.
            int rowCount = ((SozokuDrawClass)this.DrawClasses[0]).DataRows[0].Length;
            ((SozokuDrawClass)this.DrawClasses[0]).MaxPageNo = rowCount > 0 ? (rowCount + ROWNUM_PERPAGE - 1) / ROWNUM_PERPAGE : 1;
        }

        private class DrawHYOKIN : SozokuDrawClass
        {
            public DrawHYOKIN(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Registers JyokenPrint as the onJudgeJyoken handler for this drawer.
                this.onJudgeJyoken += new judgeJyoken(this.JyokenPrint);
            }


            /*
             * 条件判断オペレータ
             * 
             * 　　outputPrinter_ :出力対象のClass
             *      recno_      :行（数字）
             */
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Any exception is swallowed, so a failing field keeps whatever text and flags it
                // had been given up to that point.
                try
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        //相続人の被後見人との続柄
                        case "HYOKIN_D_1_C11":
                            // Prints C11 joined directly to C33, and passes 18 to
                            // ChangeFontStretch for this field.
                            outrec_.Text[0] = ((DB.HYOKIN1Row)base.DataRows[0][recno_]).C11 + ((DB.HYOKIN1Row)base.DataRows[0][recno_]).C33;
                            ChangeFontStretch(ref outrec_, 18);
                            break;
                        //相続人の本家、分家、他家との別
                        case "HYOKIN_D_1_C34":    //（続柄が「配偶者」以外の場合）
                            // Same pattern with C34 joined to C35.
                            outrec_.Text[0] = ((DB.HYOKIN1Row)base.DataRows[0][recno_]).C34 + ((DB.HYOKIN1Row)base.DataRows[0][recno_]).C35;
                            ChangeFontStretch(ref outrec_, 18);
                            break;
                        //未成年の相続人が届出をする場合の親権者の欄
                        case "HYOKIN_D_1_C15":    //親権者氏名
                            // Guards recno_ against the row array length; an out-of-range row is
                            // hidden instead of indexed.
                            if (base.DataRows[0].Length > recno_)
                            {
                                DB.HYOKIN1Row hyokin1Row = base.DataRows[0][recno_] as DB.HYOKIN1Row;

                                // The field prints when the name C15 or any date part C16 to C18
                                // is set. A missing name becomes PattingMoji padding with a
                                // full-width space. Each date part goes through PattingMoji with 2
                                // and a space, a zero part as an empty string.
                                if (hyokin1Row.C15 != string.Empty
                                    || hyokin1Row.C16 != 0
                                    || hyokin1Row.C17 != 0
                                    || hyokin1Row.C18 != 0)
                                {
                                    //氏名　生年月日
                                    outrec_.Text[0] = (hyokin1Row.C15 == string.Empty ? PrintSozokuCommonCls.PattingMoji(string.Empty, 2, true, "　") : hyokin1Row.C15)
                                                       + PrintSozokuCommonCls.PattingMoji((hyokin1Row.C16 == 0) ? string.Empty : hyokin1Row.C16.ToString(), 2, false, " ") + "年"
                                                       + PrintSozokuCommonCls.PattingMoji((hyokin1Row.C17 == 0) ? string.Empty : hyokin1Row.C17.ToString(), 2, false, " ") + "月"
                                                       + PrintSozokuCommonCls.PattingMoji((hyokin1Row.C18 == 0) ? string.Empty : hyokin1Row.C18.ToString(), 2, false, " ") + "日";
                                }
                                else
                                {
                                    outrec_.IsPrint = false;
                                }
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        //数字の場合、IsNumberは使わず個別に処理する
                        case "HYOKIN_D_1_C21":
                            // Only non-empty text is passed to StringToDecimalFormat; empty text
                            // stays empty.
                            if (outrec_.Text[0] != string.Empty)
                            {
                                outrec_.Text[0] = SozokuUtility.StringToDecimalFormat(outrec_.Text[0]);
                            }
                            break;
                    }
                }
                catch
                {
                }
            }
        }

    }
}
