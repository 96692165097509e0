/*
 * Prepares the data for the S11F11 form and, when entries overflow its fixed slots, for the
 * continuation form S11F12. SetSelectedItems numbers qualifying SZAKYO1 rows 1, 2, 3... and, only
 * when two DataManager values are both zero, selects KSOZK11 rows. It then works out how many
 * continuation pages are needed and registers one DrawS11F11 per form. For each form, the two Make
 * methods copy that form's slice of the rows into fresh tables ordered by a VIEWIDX column,
 * filling empty slots with blank rows; these tables become DataRows[0], [1] and [2] of the draw
 * class. At print time JyokenPrint reads DataRows[2] by record number to hide, pad or reformat
 * fields, and OnEditData substitutes sample text in test printing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using DB = Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Every table and value read below comes from the DataManager passed to this constructor.
    /// </summary>
    class PrintS11F11 : SozokuPrintClass
    {
        //物納帳票
        public PrintS11F11(string id_, DataManager dm_)
            : base(id_, dm_)
        {
        }

        /// <summary>
        /// Number of SZAKYO1 entries that fit on S11F11; entries 1 to 3 go there, so
        /// MakeSZAKYO1RowDataTable starts S11F12 at entry 4.
        /// </summary>
        public static int ROWNUM_PERPAGE_21 = 3;
        /// <summary>
        /// Number of SZAKYO1 entries per S11F12 page, used both to count continuation pages and to
        /// size the S11F12 SZAKYO1 table.
        /// </summary>
        public static int ROWNUM_PERPAGE_22 = 5;

        /// <summary>
        /// Number of KSOZK11 rows per page, split three into DataRows[0] and three into
        /// DataRows[1]; S11F11 takes rows 0 to 5 and S11F12 starts at row 6.
        /// </summary>
        public static int ROWNUM_SOZOK = 6;
        

        /// <summary>
        /// 物納印刷条件設定
        /// </summary>
        public override void SetSelectedItems()
        {
            DataTable DT_SZAKYO1 = null, DT_KSOZK11 = null, DT2 = null;
            DataRow[] rows11 = null;
            DataRow[] rows12 = null;
            // Keys run 1, 2, 3... without gaps because index only grows, so key n is the n-th
            // qualifying entry and MakeSZAKYO1RowDataTable can look up slot n directly; index ends
            // one past the count.
            Dictionary<int, DB.SZAKYO1Row> SZAKYORow = new Dictionary<int, DB.SZAKYO1Row>();
            int index = 1;
            int count_SZAKYO2 = 0;
            // Continuation pages needed by the SZAKYO1 entries (slot 0) and by the KSOZK11 rows
            // (slot 1); S11F12 gets the value SozokuUtility.Biggest returns for the two.
            int[] maxpage = new int[2];

            int page_S11F12_SZAKYO = 0;

            // Any exception ends setup silently, and draw classes already added keep whatever
            // DataRows they had been given by then.
            try
            {

                //審査シート

                rows11 = (DataManager.T as DB).SZAIRI1.Select("C211>0", "C211");

                // The outer loop follows SZAIRI1 sorted by C211 and the inner loop follows C5, so
                // the numbering groups SZAKYO1 rows under their SZAIRI1 row. Only rows with a
                // nonzero C101 and one of the four listed C211 values are counted.
                for (int i = 0; i < rows11.Length; i++)
                {
                    rows12 = (DataManager.T as DB).SZAKYO1.Select("C2=" + rows11[i]["C1"].ToString() + " AND C101<>0 AND C211 IN('特定事業用宅地等','特定居住用宅地等','特定同族会社事業用宅地等','貸付事業用宅地等')", "C5");

                    for (int j = 0; j < rows12.Length; j++)
                    {
                        SZAKYORow.Add(index, rows12[j] as DB.SZAKYO1Row);
                        index++;
                    }
                }
                

                //物納申請
                rows11 = null;
                // rows11 stays null unless both values are zero, and a null rows11 makes
                // MakeKSOZK11DataTable fill every KSOZK11 slot with a blank row.
                if (DataManager["S11F10_T_3_1_1"].I == 0 && DataManager["S11F20_T_3_1_1"].I == 0)
                {
                    rows11 = (DataManager.T as DB).KSOZK11.Select("C37=0 AND C1<>0", "C1");
                    count_SZAKYO2 = rows11.Length;
                }

                // S11F11 is added first on every call; S11F12 follows it only when there is
                // overflow.
                drawClasses.Add(new DrawS11F11("S11F11", "SozokPrn37.dll", DataManager));

                // Only entries beyond the first three need continuation pages; for example 10
                // entries give 10 - 3 = 7 overflow and the call PageHantei(5, 7), while 3 or fewer
                // entries give 0.
                maxpage[0] = (index - 1 - PrintS11F11.ROWNUM_PERPAGE_21) > 0 ? PrintSozokuCommonCls.PageHantei(PrintS11F11.ROWNUM_PERPAGE_22, index - 1 - PrintS11F11.ROWNUM_PERPAGE_21) : 0;
                // KSOZK11 overflow starts after the first six rows; 8 rows lead to PageHantei(6,
                // 2), and 6 or fewer rows give 0.
                maxpage[1] = (count_SZAKYO2 - PrintS11F11.ROWNUM_SOZOK) > 0 ? PrintSozokuCommonCls.PageHantei(PrintS11F11.ROWNUM_SOZOK, count_SZAKYO2 - PrintS11F11.ROWNUM_SOZOK) : 0;

                //S11F12の２面が必要な場合は追加しておきます
                if (SozokuUtility.Biggest(maxpage) != 0)
                {
                    // One page count serves both tables of the continuation form, so the table
                    // with fewer entries is padded with blank slots up to that length.
                    drawClasses.Add(new DrawS11F11("S11F12", "SozokPrn37.dll", DataManager));
                    page_S11F12_SZAKYO = SozokuUtility.Biggest(maxpage);
                }


                // Each form receives three row arrays, sorted by VIEWIDX: the first-face KSOZK11
                // rows, the second-face KSOZK11 rows and the SZAKYO1 entries. This is the order
                // that JyokenPrint's recno_ indexes.
                foreach (SozokuDrawClass v in drawClasses)
                {
                    switch (v.ID)
                    {
                        case "S11F11":

                            //管理画面で入力した物納申請書と審査シートのデータを全て連続表示にして、表示しています
                            v.DataRows = new DataRow[3][];
                            // DT_KSOZK11 and DT2 are replaced through ref on each call, so each
                            // form gets tables built for its own ID.
                            MakeKSOZK11DataTable(rows11, v.ID, ref DT_KSOZK11, ref DT2, page_S11F12_SZAKYO);
                            v.DataRows[0] = DT_KSOZK11.Select(string.Empty, "VIEWIDX");
                            v.DataRows[1] = DT2.Select(string.Empty, "VIEWIDX");

                            DT_SZAKYO1 = MakeSZAKYO1RowDataTable(SZAKYORow, v.ID, page_S11F12_SZAKYO);
                            v.DataRows[2] = DT_SZAKYO1.Select(string.Empty, "VIEWIDX");

                            // S11F11 is a single page; all overflow goes to S11F12.
                            v.SetMaxPageNo(1);
                            break;

                        case "S11F12":
                            v.DataRows = new DataRow[3][];
                            MakeKSOZK11DataTable(rows11, v.ID, ref DT_KSOZK11, ref DT2, page_S11F12_SZAKYO);
                            v.DataRows[0] = DT_KSOZK11.Select(string.Empty, "VIEWIDX");
                            v.DataRows[1] = DT2.Select(string.Empty, "VIEWIDX");

                            DT_SZAKYO1 = MakeSZAKYO1RowDataTable(SZAKYORow, v.ID, page_S11F12_SZAKYO);
                            v.DataRows[2] = DT_SZAKYO1.Select(string.Empty, "VIEWIDX");
                            // page_S11F12_SZAKYO is nonzero here, because S11F12 is only added
                            // when the biggest page count differs from zero.
                            v.SetMaxPageNo(page_S11F12_SZAKYO);
                            break;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 印刷条件設定
        /// </summary>
        /// <param name="columnNameList">列名リスト</param>
        /// <param name="valueList">値リスト</param>
        public override void SetSelectedItems(List<string> columnNameList, List<int> valueList)
        {
            // Both lists are ignored; the selection depends only on the data held in DataManager.
            SetSelectedItems();
        }

        /// <summary>
        /// Fills DT1_ with the first-face KSOZK11 slots and DT2_ with the second-face slots of the
        /// form named by ID_. Any slot with no matching element in rows_, or every slot when rows_
        /// is null, gets a blank new row, so each page always has three rows per face.
        /// </summary>
        private void MakeKSOZK11DataTable(DataRow[] rows_, string ID_, ref DataTable DT1_, ref DataTable DT2_ , int MaxPage_)
        {
            DataRow row;
            // Events are switched off while rows are built, and the saved setting is put back in
            // finally.
            bool BACKUP = DataManager.InvokeEvent;
            int index = 1, index2 = 1;

            try
            {
                DataManager.InvokeEvent = false;
                // Copy keeps the KSOZK11 schema, including the VIEWIDX column written below; the
                // rows are then cleared so only the slots built here remain.
                DT1_ = (DataManager.T as DB).KSOZK11.Copy();
                DT2_ = (DataManager.T as DB).KSOZK11.Copy();

                DT1_.Rows.Clear();
                DT2_.Rows.Clear();
                if (ID_ == "S11F11")
                {
                    // S11F11 takes rows_[0] to rows_[5]: indexes 0-2 become DT1_ rows with VIEWIDX
                    // 1-3, and indexes 3-5 become DT2_ rows with VIEWIDX 4-6.
                    for (int i = 0; i < 3 * 2; i++)
                    {
                        switch (i)
                        {
                            case 0:
                            case 1:
                            case 2:
                                //1面目
                                row = DT1_.NewRow();
                                // Values are cloned from the source row when it exists, and
                                // otherwise from a fresh row, so the slot holds the table's
                                // defaults.
                                row.ItemArray = rows_ == null ? (object[])DT1_.NewRow().ItemArray.Clone() : rows_.Length > i ? (object[])rows_[i].ItemArray.Clone() : (object[])DT1_.NewRow().ItemArray.Clone();
                                row["VIEWIDX"] = i + 1;
                                DT1_.Rows.Add(row);
                                break;
                    
                            case 3:
                            case 4:
                            case 5:
                                //2面目
                                row = DT2_.NewRow();
                                row.ItemArray = rows_ == null ? (object[])DT2_.NewRow().ItemArray.Clone() : rows_.Length > i ? (object[])rows_[i].ItemArray.Clone() : (object[])DT2_.NewRow().ItemArray.Clone();
                                row["VIEWIDX"] = i + 1;
                                DT2_.Rows.Add(row);
                                break;
                        }
                    }
                }
                else
                {
                    // S11F12 continues at rows_[6] and covers MaxPage_ pages of six rows. For
                    // MaxPage_ = 2, i runs from 6 to 17, so DT1_ gets i = 6, 7, 8, 12, 13, 14 and
                    // DT2_ gets i = 9, 10, 11, 15, 16, 17.
                    for (int i = 3*2; i < MaxPage_ * PrintS11F11.ROWNUM_SOZOK + PrintS11F11.ROWNUM_SOZOK; i++)
                    {
                        switch (i % PrintS11F11.ROWNUM_SOZOK)
                        {
                            case 0:
                            case 1:
                            case 2:
                                //1面目
                                row = DT1_.NewRow();
                                row.ItemArray = rows_ == null ? (object[])DT1_.NewRow().ItemArray.Clone() : rows_.Length > i ? (object[])rows_[i].ItemArray.Clone() : (object[])DT1_.NewRow().ItemArray.Clone();
                                // Unlike S11F11, VIEWIDX here counts each face separately from 1;
                                // in the example above both tables number their rows 1 to 6.
                                row["VIEWIDX"] = index;
                                DT1_.Rows.Add(row);
                                index++;
                                break;

                            case 3:
                            case 4:
                            case 5:
                                //2面目
                                row = DT2_.NewRow();
                                row.ItemArray = rows_ == null ? (object[])DT2_.NewRow().ItemArray.Clone() : rows_.Length > i ? (object[])rows_[i].ItemArray.Clone() : (object[])DT2_.NewRow().ItemArray.Clone();
                                row["VIEWIDX"] = index2;
                                DT2_.Rows.Add(row);
                                index2++;
                                break;
                        }
                    }
                }
            }
            catch
            {
                
            }
            finally
            {
                // Restoring here means an exception in either branch cannot leave events switched
                // off.
                DataManager.InvokeEvent = BACKUP;
            }
        }

        /// <summary>
        /// Builds the SZAKYO1 table for the form named by ID_, copying dictionary entries into
        /// slots whose VIEWIDX equals the dictionary key.
        /// </summary>
        private DataTable MakeSZAKYO1RowDataTable(Dictionary<int, DB.SZAKYO1Row> Dic_, string ID_, int MAXPage_)
        {
            DataTable ret = null;
            DB.SZAKYO1Row Row;
            DataRow Row2;
            int index = 0;
            int num = 0;
            bool BACKUP = DataManager.InvokeEvent;

            try
            {
                DataManager.InvokeEvent = false;
                ret = (DataManager.T as DB).SZAKYO1.Copy();

                ret.Rows.Clear();
                // S11F11 covers keys 1 to 3. S11F12 starts at key 4 and covers MAXPage_ pages of
                // five, so MAXPage_ = 2 gives i from 3 to 12 and keys 4 to 13.
                if (ID_ == "S11F11")
                {
                    index = 0;
                    num = 3;
                }
                else
                {
                    index = 3;
                    num = MAXPage_ * PrintS11F11.ROWNUM_PERPAGE_22 + PrintS11F11.ROWNUM_PERPAGE_21;
                }

                for (int i = index; i < num; i++)
                {
                    // Keys that are not present, either past the last entry or in a partly used
                    // continuation page, produce blank rows, so a completed table always has
                    // exactly num - index rows.
                    if (Dic_.ContainsKey(i + 1))
                    {
                        if (Dic_.TryGetValue(i + 1, out Row))
                        {
                            //管理画面で作成された辞書から行を呼び出してデータテーブルにコピーしています
                            Row2 = ret.NewRow();
                            Row2.ItemArray = (object[])Row.ItemArray.Clone();
                            Row2["VIEWIDX"] = i + 1;
                            ret.Rows.Add(Row2);
                        }
                    }
                    else
                    {
                        //辞書になかったら、空の行を作成してデータテーブルに追加します
                        Row2 = ret.NewRow();
                        Row2.ItemArray = (object[])ret.NewRow().ItemArray.Clone();
                        Row2["VIEWIDX"] = i + 1;
                        ret.Rows.Add(Row2);
                    }
                }
                return ret;
            }
            catch
            {
                // Returns the table as far as it was built, or null if the Copy call itself
                // failed.
                return ret;
            }
            finally
            {
                DataManager.InvokeEvent = BACKUP;
            }


        }


        /// <summary>
        /// S11F11.pdfの描写を行うクラス
        /// </summary>
        public class DrawS11F11 : SozokuDrawClass
        {
            public DrawS11F11(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Attaches JyokenPrint to onJudgeJyoken for each instance, so both forms apply the
                // same field rules.
                this.onJudgeJyoken += this.JyokenPrint;
            }

            #region SozokuDrawClass メンバ

            /// <summary>
            /// Only in test printing, this replaces field text with fixed samples. C211 prints 9
            /// only for the 特定居住用宅地等 element and is hidden otherwise, and the integer parts of C214
            /// and C216 get 12-character right-aligned samples, the width JyokenPrint pads real
            /// values to.
            /// </summary>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                if (this.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "SZAKYO_D_3_C211":
                            // 個別判定要素
                            // 特定居住用宅地等...Hentei_Syubetu2
                            if (outrec_.Jyoken.個別判定要素 == "特定居住用宅地等")
                            {
                                outrec_.Text[0] = "9";
                            }
                            else
                            {
                                outrec_.IsPrint = false;
                            }
                            break;
                        case "SZAKYO_D_3_C214":
                            // 個別判定要素
                            // 整数部...S

                            if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = "       99999";
                            }
                            break;
                        case "SZAKYO_D_3_C216":
                            // 個別判定要素
                            // 整数部...S
                            if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                outrec_.Text[0] = "         999";
                            }
                            break;
                    }
                }//テスト印刷
            }


            #endregion
            /// <summary>
            /// 帳票印字条件カスタマイズ部
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Adjusts one output field before it is printed, using outrec_.FieldName to pick
                // the rule and outrec_.Jyoken.個別判定要素 to pick which part of a value is wanted; any
                // exception is swallowed and leaves outrec_ as it stood at that point.
                int num = 0;
                string tIS = string.Empty;

                try
                {
                    decimal Temp = 0;


                    DB.SZAKYO1Row Row = null;

                    // Row is only set for fields tagged SZAKYO; recno_ indexes DataRows[2] in
                    // VIEWIDX order, so record 0 is the first SZAKYO1 slot of the current form.
                    if (outrec_.FieldName.タグ名 == "SZAKYO")
                    {
                        //DataRowファイルを取る
                        Row = (DB.SZAKYO1Row)DataRows[2][recno_];
                    }

                    switch (outrec_.FieldName.ToString())
                    {
                            //所在地コードを結合します
                        case "SZAKYO_D_3_C1215":
                            // The four columns are joined as plain strings in this order, and 48
                            // is handed to ChangeFontStretch for the joined text.
                            outrec_.Text[0] = Row.C1228 + Row.C1229 + Row.C1215 + Row.C1216;
                            this.ChangeFontStretch(ref outrec_, 48);
                            break;

                        case "SZAKYO_D_3_C214":
                            // A value that StringToDecimal turns into zero hides both the integer
                            // and the fractional part.
                            Temp = SozokuUtility.StringToDecimal(Row.C214);
                            //0判定
                            if (Temp == 0)
                            {
                                outrec_.IsPrint = false;
                            }

                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                //長さ取得
                                outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.Integer(Temp).ToString();

                                // Right-aligns to 12 characters: a 5-character integer gets 7
                                // leading spaces, while text of 12 or more characters is left
                                // unchanged.
                                if (outrec_.Text[0].Length < 12)
                                {
                                    outrec_.Text[0] = new string(' ', 12 - outrec_.Text[0].Length) + outrec_.Text[0];
                                }
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                // The fraction is taken from the original text after the first
                                // dot, not from Temp, so digits stay as typed. For example "12.5"
                                // gives "5", padded to "5     ", and text with no dot or ending in
                                // a dot prints empty.
                                int ti = Row.C214.IndexOf(".");
                                if (ti >= 0 && Row.C214.Length > ti + 1)
                                {
                                    string StrTmp = Row.C214.Substring(ti + 1);

                                    //呼び出したのが、整数部がなくて小数部だけなら桁を拡張、コードも拡張し
                                    //ないとマッピングできないし、コードには小数点までなくて良い

                                    if (StrTmp.Length > 6)
                                    {
                                        // More than six fractional digits are cut to the first
                                        // six, not rounded.
                                        outrec_.Text[0] = StrTmp.Substring(0, 6);
                                    }
                                    else
                                    {
                                        outrec_.Text[0] = StrTmp + new string(' ', 6 - StrTmp.Length);
                                    }
                                }
                                else
                                {
                                    outrec_.Text[0] = string.Empty;
                                }
                            }

                            break;

                        case "SZAKYO_D_3_C216":
                            // Same rules as C214, except that the fraction is cut or padded to 8
                            // characters instead of 6.
                            Temp = SozokuUtility.StringToDecimal(Row.C216);
                            //0判定
                            if (Temp == 0)
                            {
                                outrec_.IsPrint = false;
                            }

                            else if (outrec_.Jyoken.個別判定要素 == "整数部")
                            {
                                //長さ取得
                                outrec_.Text[0] = Hand.Fendevio.Lambda.Utility.Integer(Temp).ToString();

                                if (outrec_.Text[0].Length < 12)
                                {
                                    outrec_.Text[0] = new string(' ', 12 - outrec_.Text[0].Length) + outrec_.Text[0];
                                }
                            }
                            else if (outrec_.Jyoken.個別判定要素 == "小数部")
                            {
                                int ti = Row.C216.IndexOf(".");
                                if (ti >= 0 && Row.C216.Length > ti + 1)
                                {
                                    string StrTmp = Row.C216.Substring(ti + 1);

                                    //呼び出したのが、整数部がなくて小数部だけなら桁を拡張、コードも拡張し
                                    //ないとマッピングできないし、コードには小数点までなくて良い

                                    if (StrTmp.Length > 8)
                                    {
                                        outrec_.Text[0] = StrTmp.Substring(0, 8);
                                    }
                                    else
                                    {
                                        outrec_.Text[0] = StrTmp + new string(' ', 8 - StrTmp.Length);
                                    }
                                }
                                else
                                {
                                    outrec_.Text[0] = string.Empty;
                                }
                            }

                            break;
                        case "S11F21_T_1_1_2":
                        case "S11F21_T_1_1_1":
                        case "S11F21_T_1_1_7":
                        case "S11F21_T_1_1_4":
                        case "S11F21_T_1_1_8":
                            // Element "1" prints only when S11F21_T_1_1_6 is zero and element "2"
                            // only when it is nonzero, so only one of the two alternatives for a
                            // field can print; other elements are not filtered here.
                            switch (outrec_.Jyoken.個別判定要素)
                            {
                                case "1":
                                    if (DataManager["S11F21_T_1_1_6"].C != 0)
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                    break;
                                case "2":
                                    if (DataManager["S11F21_T_1_1_6"].C == 0)
                                    {
                                        outrec_.IsPrint = false;
                                    }
                                    break;
                            }

                            // Whatever the element, a value of zero hides the field.
                            if (SozokuUtility.StringToDecimal(outrec_.Text[0]) == 0)
                            {
                                outrec_.IsPrint = false;
                            }

                            if (outrec_.IsPrint)
                            {
                                // Commas are removed before searching for the dot, so the integer
                                // length below counts only the characters before the dot.
                                tIS = outrec_.Text[0].Replace(",",string.Empty);
                                num = tIS.IndexOf('.');
                                if (num >= 0)
                                {
                                    // More than 10 integer characters: the fraction is dropped and
                                    // the integer is regrouped with commas, so "12345678901.5"
                                    // becomes "12,345,678,901".
                                    if (tIS.Substring(0, num).Length > 10)
                                    {
                                        tIS = SozokuUtility.StringToDecimal(tIS.Substring(0, num)).ToString("###,###,###,###,###,###,##0");
                                    }
                                    else
                                    {
                                        // Otherwise StringWariai's result is cut to 13 characters.
                                        // If the 13th character is the dot, it is dropped as well
                                        // and 12 characters remain.
                                        tIS = SozokuUtility.StringWariai(tIS);
                                        if (tIS.Length > 13)
                                        {
                                            tIS = tIS.Substring(0, 13);

                                            num = tIS.IndexOf('.');

                                            if (tIS.Length - 1 == num)
                                            {
                                                tIS = tIS.Substring(0, tIS.Length - 1);
                                            }
                                        }
                                    }
                                    //小数点表記の文字に直している
                                    //整数の最高を13桁にする

                                    outrec_.Text[0] = tIS;
                                }
                                else
                                {
                                    // Without a dot, the original text, commas included, goes to
                                    // StringWariai unchanged.
                                    outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0]);
                                }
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
