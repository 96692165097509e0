/*
 * Builds print pages for the KSA010 form from the KSA0101, KSA0102, KSA0103 and KZYUZO1 tables,
 * using only KZYUZO1 keys whose F1 is false. For each accepted key, SetSelectedItems adds one
 * DrawKSA010, appends that key's rows to it, trims empty detail rows and sets the page count from
 * the longer of the two detail lists. The nested DrawKSA010 hooks three field-level handlers.
 * JyokenPrint hides or rewrites single fields, and Zero answers a per-field yes/no from the page's
 * rows and the KSA0111 and KSA0202 tables. OnEditData fills in sample values only when test
 * printing.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税の内訳印刷
    /// </summary>
    class PrintKSA010 : SozokuPrintClass
    {

        /// <summary>
        /// Passed as the exclusion list when TrimEmptyRow trims DataRows[1], the KSA0102 detail
        /// rows, in SetSelectedItems.
        /// </summary>
        private string[] KSA0102_EXCLUSION_COLS = { "C2", "C5", "C124" }; //空行削除を行わないフィールド
        /// <summary>
        /// Same role for DataRows[2], the KSA0103 detail rows.
        /// </summary>
        private string[] KSA0103_EXCLUSION_COLS = { "C2", "C5", "C124" }; //空行削除を行わないフィールド
        /// <summary>
        /// Divisor for the page count: with 2 rows per page, 5 remaining detail lines give (5 + 1)
        /// / 2 = 3 pages. It is public static, so changing it affects every later page calculation.
        /// </summary>
        public static int ROWNUM_PERPAGE = 2;//１ページあたりの印刷行数 99.11.01追加

        /// <summary>
        /// Filled once in the constructor; the list overload of SetSelectedItems skips any key not
        /// in it. Only IndexOf is used, so duplicate keys do no harm.
        /// </summary>
        private List<int> KZYUZO1_OK_C2_List = new List<int>();

        /// <summary>コンストラクタ
        /// 内訳は「KZYUZO1」単位で取り扱います。
        /// 「相続税」ページの「作成」[-KZYUZO1]です。
        /// </summary>
        public PrintKSA010(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //印刷対象のみ（「計算結果１」で「印刷対象」がチェックされているものだけ）
            foreach (DB.KZYUZO1Row exRow in (DB.KZYUZO1Row[])(this.DataManager.T as DB).KZYUZO1.Select("F1=false"))
            {
                // The keys are copied into the list when the object is built, so KZYUZO1 rows
                // changed afterwards do not alter which keys are accepted.
                this.KZYUZO1_OK_C2_List.Add(exRow.C2);
            }
        }
        /// <summary>印刷するテーブルの設定
        /// </summary>
        /// <param name="value_">KZYU0111テーブルの主キー</param>
        public override void SetSelectedItems(string columnName_, int value_)
        {
            // Line counts returned by TrimEmptyRow for each detail list; the larger one sets the
            // page count.
            int maxLineNo1 = 0;
            int maxLineNo2 = 0;
            int maxLineNo = 0;

            // Each call adds a new DrawKSA010, so each accepted key gets its own page set. pageno
            // is its index in drawClasses and is used again to set MaxPageNo.
            int pageno = this.drawClasses.Add(new DrawKSA010("KSA010", "SozokPrn37.dll", base.DataManager));

            SozokuDrawClass base_ = ((SozokuDrawClass)this.drawClasses[pageno]);

            // The order of the appends matters. Later code reads DataRows[0] as KSA0101 rows and
            // DataRows[1] and DataRows[2] as the KSA0102 and KSA0103 detail rows. DataRows[3] is
            // read as the KZYUZO1 row, which is appended last by C2 of the first KSA0101 row, or
            // by -1 when there are no DataRows.
            base.SetSelectedItems_Append(columnName_, value_, "C1", "KSA0101", base_);
            base.SetSelectedItems_Append(columnName_, value_, "C5", "KSA0102", base_);
            base.SetSelectedItems_Append(columnName_, value_, "C5", "KSA0103", base_);

            // DataRows[1] is passed by ref, so TrimEmptyRow can replace the array it holds; the
            // returned count is what paging uses.
            maxLineNo1 = PrintSozokuCommonCls.TrimEmptyRow(ref base_.DataRows[1], (this.DataManager.T as DB).KSA0102, this.KSA0102_EXCLUSION_COLS);
            maxLineNo2 = PrintSozokuCommonCls.TrimEmptyRow(ref base_.DataRows[2], (this.DataManager.T as DB).KSA0103, this.KSA0103_EXCLUSION_COLS);

            // Example: 3 KSA0102 lines and 5 KSA0103 lines give 5. When both counts are 0,
            // MaxPageNo falls back to one page instead of zero.
            maxLineNo = SozokuUtility.Biggest(new int[] { maxLineNo1, maxLineNo2 });

            ((DrawKSA010)this.drawClasses[pageno]).MaxPageNo = (maxLineNo > 0) ? ((maxLineNo + (ROWNUM_PERPAGE - 1)) / ROWNUM_PERPAGE) : 1;

            //PCOM用にする
            base.SetSelectedItems_Append("C2=", base_.DataRows.Length > 0 ? ((DB.KSA0101Row)base_.DataRows[0][0]).C2 : -1, "C1", "KZYUZO1", base_);
        }
        /// <summary>印刷するテーブルの設定
        /// </summary>
        /// <param name="columnNameList_">カラム名</param>
        /// <param name="valueList_">KZYU0111テーブルの主キー</param>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // Walks both lists in parallel by index, so valueList_ must be at least as long as
            // columnNameList_.
            for (int i = 0; i < columnNameList_.Count; i++)
            {
                // Keys not collected in the constructor are skipped silently. Each accepted pair
                // builds its own draw class through the single-key overload.
                if (this.KZYUZO1_OK_C2_List.IndexOf(valueList_[i]) != -1)//印刷対象のみ
                {
                    SetSelectedItems(columnNameList_[i], valueList_[i]);
                }
            }
        }

        /// <summary>空の DrawClass を生成します。（主に印刷フォーム用)</summary>
        public Lambda.Print.DrawClass CreateEmptyDrawClass()
        {
            // Adds a DrawKSA010 with no rows selected. The return is the first entry of
            // drawClasses, which is the one just added only when the collection was empty
            // beforehand.
            this.drawClasses.Add(new DrawKSA010("KSA010", "SozokPrn37.dll", DataManager));
            return (Lambda.Print.DrawClass)this.drawClasses[0];
        }


        /// <summary>
        /// 相続税の内訳 明細
        /// 項目印刷処理（取得税額等の控除計算)
        /// </summary>
        private class DrawKSA010 : SozokuDrawClass
        {
            //引数付きコンストラクタ
            public DrawKSA010(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Each instance subscribes its own JyokenPrint and Zero methods, plus the shared
                // My Number getter, to the base class events.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
                this.onGetMynumber += new InvokeGetMynumber(PrintSozokuCommonCls.GetMyNumber_Sozok);
            }
            /// <summary>
            /// Adjusts one output field at a time by its name: it hides fields, turns era names
            /// into numbers, formats ratios and relationship codes, and builds the tax accountant
            /// address. Fields not listed pass through unchanged.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int GengoNo_int;
                switch (outrec_.FieldName.ToString())
                {
                    // Printed only when the KZYUZO1 row in DataRows[3] has C31 equal to "修正";
                    // without that row the field is hidden.
                    case "PRINT_SYUSEI":
                        //KZYUZO1の31:作成書類種別が完全な場合の印刷制御。
                        if(DataRows[3].Length>0)
                            outrec_.IsPrint = (((DB.KZYUZO1Row)DataRows[3][0]).C31=="修正" );
                        else
                            outrec_.IsPrint=false;
                        break;

                    // Hidden unless the IsTPZ1_1_1 option is on in the settings; when it is on,
                    // IsPrint is left as it was.
                    case "KSA010_D_1_C16":// 相続税(下巻)の財産をもらった人
                    case "KSA010_D_1_C17":
                        if (!ConfigManager.GetInstance().Setting.SozokSetting.IsTPZ1_1_1)//0107名寄せオプションパッチ対応
                            outrec_.IsPrint = false;
                        break;

                    // Takes the era from the first KSA0101 row rather than from the field text; a
                    // GengoNo result of 0 or below prints as blank.
                    case "KSA010_D_1_C18":
                        GengoNo_int = Utility.GengoNo(DataRows[0][0]["C18"].ToString());
                        outrec_.Text[0] = (GengoNo_int > 0) ? GengoNo_int.ToString() : "";
                        break;

                    // Converts the era name already in the field text of each detail row; results
                    // of 0 or below print blank.
                    case "KSA010_D_2_C106":
                    case "KSA010_D_3_C106":
                        GengoNo_int = Utility.GengoNo(outrec_.Text[0]);
                        outrec_.Text[0] = (GengoNo_int > 0) ? GengoNo_int.ToString() : "";
                        break;

                    // Only text that is printed and non-empty is wrapped, so "12" becomes "(12)"
                    // and an empty value stays empty without brackets.
                    case "KSA010_D_2_C118":
                    case "KSA010_D_3_C118":
                        if (outrec_.IsPrint && outrec_.Text[0] != string.Empty) outrec_.Text[0] = "(" + outrec_.Text[0] + ")"; //2009.12.17項目追加
                        break;

                    // outrec_ is passed by ref to StringWariai, so the call may change the record
                    // as well as return the new text.
                    case "KSA010_D_2_C119":
                    case "KSA010_D_2_C121":
                    case "KSA010_D_2_C123":
                    case "KSA010_D_3_C119":
                    case "KSA010_D_3_C121":
                    case "KSA010_D_3_C123":
                        if (outrec_.IsPrint && outrec_.Text[0] != string.Empty)
                            outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                        break;

                    // The field name is passed along with the text, so the conversion can depend
                    // on which field is printed.
                    case "KSA010_D_2_C129":
                    case "KSA010_D_3_C129":
                        outrec_.Text[0] = PrintSozokuCommonCls.Convert_ZokugaraNum(outrec_.Text[0], outrec_.FieldName.ToString());
                        break;

                    // All tax accountant fields share one visibility result from IsPrintZeirishi,
                    // using the pattern from GetZeirishiPrintPattern(true).
                    case "X_ZEIRISHIADR1":
                    case "X_ZEIRISHIADR2":
                    case "X_ZEIRISHIADR":
                    case "X_ZEIRISHINM":
                    case "X_ZEIRISHITYOKUSETUZYUNIN":
                    case "X_ZEIRISHIKATAGAKI":
                    case "X_ZEIRISHIJIMUSYONM":
                    case "X_ZEIRISHITELtel1":
                    case "X_ZEIRISHITELtel2":
                    case "X_ZEIRISHITELtel3":
                        outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, true, PrintSozokuCommonCls.GetZeirishiPrintPattern(true));
                        //2010.04.07 追加
                        if (outrec_.IsPrint && outrec_.FieldName.ToString() == "X_ZEIRISHITELtel2" )//2010.04.07 追加
                        {
                            // Hides the second phone part when its stored value is empty and the
                            // condition's 実体なし flag is set. The return skips the address step,
                            // which only applies to X_ZEIRISHIADR.
                            if (this.DataManager["X_ZEIRISHITELtel2"].S == string.Empty && outrec_.Jyoken.実体なし) 
                            {
                                outrec_.IsPrint = false;
                                return;
                            }
                        }
                        if (outrec_.IsPrint && outrec_.FieldName.ToString() == "X_ZEIRISHIADR")
                        {
                            // The combined address is rebuilt from the stored ADR1 and ADR2
                            // values, with no separator, and replaces whatever text the field had.
                            outrec_.Text[0] = this.DataManager["X_ZEIRISHIADR1"].S + this.DataManager["X_ZEIRISHIADR2"].S;
                        }
                        break;
                    case "KSA010_D_1_C121":
                    case "KSA010_D_1_C122":
                        // Real estate number fields are handed to FudousanBango together with the
                        // configured OCR font name.
                        PrintSozokuCommonCls.FudousanBango(Config.OcrFontName, ref outrec_);
                        break;
                }
            }
            /// <summary>
            /// Returns true only for the listed field names when their conditions hold, and false
            /// for every other field. recno_ selects the detail row for the per-row fields.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KSA010_D_2_C128":
                        // True when the KSA0102 row at recno_ has a non-empty C110.
                        if ((string)base.DataRows[1][recno_]["C110"] != string.Empty) return true;//3：特例住宅地区の2行目
                        return false;
                    case "KSA010_D_1_C101":
                    case "KSA010_D_1_C107":
                    case "KSA010_D_1_C109":
                    case "KSA010_D_1_C112":
                        //①欄のいずれかが0でない時
                        if (fieldname_.ToString() != "KSA010_D_1_C101")
                        {
                            // For C107, C109 and C112 only: true when the first KSA0101 row has a
                            // non-zero C101 or C111. C101 itself skips this test.
                            if ((decimal)base.DataRows[0][0]["C101"] != 0m || (decimal)base.DataRows[0][0]["C111"] != 0m)
                                return true;
                        }
                        //③に1行でも関係者が印字されて、⑥が0でない場合
                        if (base.DataRows.Length >= 2 && base.DataRows[1].Length > 0 && (string)base.DataRows[1][0]["C110"] != string.Empty)//3：特例住宅地区の2行目
                        {
                            // Reached only when the first KSA0102 row has a non-empty C110. True
                            // if the first KSA0111 row with the page's C2 has a non-zero C190; no
                            // match or a C190 of 0 falls through to false.
                            DB.KSA0111Row[] ksa0111RowList = (DB.KSA0111Row[])dm_.T.Tables["KSA0111"].Select("C2=" + base.DataRows[0][0]["C2"].ToString());
                            if (ksa0111RowList.Length > 0 && ksa0111RowList[0].C190 != 0m) return true;
                        }
                        return false;
                    case "KSA010_D_1_C201":
                    case "KSA010_D_1_C202":

                        // 計算結果１で判定
                        DB.KSA0202Row[] ksa0202Rows = (DB.KSA0202Row[])dm_.T.Tables["KSA0202"].Select("C2=" + base.DataRows[0][0]["C2"].ToString() + " AND C110<>''");//3：特例住宅地区の2行目

                        // C202 is true as soon as C201 of the first KSA0101 row is non-zero. C201
                        // relies only on the KSA0202 test below.
                        if (fieldname_.ToString() == "KSA010_D_1_C202" && (decimal)base.DataRows[0][0]["C201"] != 0m)
                            return true;

                        // The KSA0202 query above takes the whole table's rows for this C2 with a
                        // non-empty C110, not only this page's rows. If any exist, a non-zero C190
                        // in the first KSA0111 match gives true.
                        if (ksa0202Rows.Length > 0)
                        {
                            DB.KSA0111Row[] ksa0111RowList = (DB.KSA0111Row[])dm_.T.Tables["KSA0111"].Select("C2=" + base.DataRows[0][0]["C2"].ToString());
                            if (ksa0111RowList.Length > 0 && ksa0111RowList[0].C190 != 0m) return true;
                        }

                        return false;

                    case "KSA010_D_1_C301":
                        // 計算結果１で判定
                        DB.KSA0111Row[] ksa0111Rows = (DB.KSA0111Row[])dm_.T.Tables["KSA0111"].Select("C2=" + base.DataRows[0][0]["C2"].ToString());
                        // C301 needs a non-zero C190 first. Then either the page's first KSA0102
                        // row or any KSA0202 row for the same C2 with a non-empty C110 is enough.
                        // Example: C190 = 0 gives false whatever C110 holds.
                        if (ksa0111Rows.Length > 0 && ksa0111Rows[0].C190 != 0m)
                        {
                            if (base.DataRows[1].Length > 0 && (string)base.DataRows[1][0]["C110"] != string.Empty) return true;//3：特例住宅地区の2行目非空

                            ksa0202Rows = (DB.KSA0202Row[])dm_.T.Tables["KSA0202"].Select("C2=" + base.DataRows[0][0]["C2"].ToString() + " AND C110<>''");//3：特例住宅地区の2行目
                            if (ksa0202Rows.Length > 0) return true;
                        }

                        return false;

                    case "KSA010_D_3_C128":
                        //参考に部分を表示するか判定
                        if ((string)base.DataRows[2][recno_]["C110"] != string.Empty) return true;//3：特例住宅地区の2行目
                        return false;
                    default: return false;
                }
            }

            /// <summary>
            /// テスト印刷用のデータ編集
            /// </summary>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                // All edits apply only in test printing; in normal printing outrec_ is left
                // untouched.
                if (this.IsTest)
                {
                    //ラベル判定
                    if (outrec_.Jyoken.個別判定要素 == "税理士パターン12")
                    {
                        // Fields whose condition element is 税理士パターン12 are hidden in test prints
                        // before any sample text is set.
                        outrec_.IsPrint = false;
                        return;
                    }
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KSA010_D_1_C10":
                            outrec_.Text[0] = " 9";
                            break;
                        case "KSA010_D_1_C22":
                            // Prints a single hyphen when the condition element asks for it,
                            // otherwise a three-digit sample.
                            outrec_.Text[0] = (outrec_.Jyoken.個別判定要素 == "ハイフン") ? "-" : "999";
                            break;
                        case "KSA010_D_1_C23":
                        case "KSA010_D_1_C27":
                        case "KSA010_D_1_C28":
                            outrec_.Text[0] = "9999";
                            break;
                        case "KSA010_D_1_C26":
                            outrec_.Text[0] = "999999";
                            break;
                        case "KSA010_D_2_C119":
                        case "KSA010_D_2_C121":
                        case "KSA010_D_2_C122":
                        case "KSA010_D_3_C119":
                        case "KSA010_D_3_C121":
                        case "KSA010_D_3_C122":
                            outrec_.Text[0] = "999,999,999";
                            break;
                        case "KSA010_D_2_C123":
                        case "KSA010_D_3_C123":
                            outrec_.Text[0] = "999,999";
                            break;
                        case "KSA010_D_1_C16":
                        case "KSA010_D_2_C103":
                        case "KSA010_D_3_C103":
                            //項目間空け調整 -1.0 +2.0
                            outrec_.Range = new System.Drawing.RectangleF(
                                outrec_.Range.Location.X - (outrec_.Font.Size / 4F),
                                outrec_.Range.Location.Y, outrec_.Range.Width + (outrec_.Font.Size / 2F), 0
                                );
                            // The range above moves left by a quarter of the font size, widens by
                            // half of it and gets a height of 0; with an 8-point font that is 2
                            // left and 4 wider. The field is then filled with outrec_.Count box
                            // characters.
                            outrec_.Text[0] = new String('□', outrec_.Count);
                            break;
                        case "KSA010_D_1_C121":
                        case "KSA010_D_1_C122":
                            outrec_.Text[0] = "9999999999999";
                            // The 13-digit sample goes through the same FudousanBango step as real
                            // data does in JyokenPrint.
                            PrintSozokuCommonCls.FudousanBango(Config.OcrFontName, ref outrec_);
                            break;
                    }
                }
            }

            #region マイナンバー用
            /** <summary>'印刷対象を確定します（オーバーライド）
            '*      
            '*  (引数)
            '*      OutRecClass     ：出力レコードのクラス
            '*      str_            ：印刷する文字列
            '*      recno_          ：レコードナンバー(ない場合は-1)  
            '*  (戻り値)
            '*      なし
            '*              
            '***********************************************/
            protected override void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
            {
                // Passes the My Number print decision to the shared helper, with this form's ID
                // and the base RepeatCount along with the record number.
                PrintSozokuCommonCls.MyNumberPrintIsPrintSetting(this.ID, ref outrec_, str_, recno_, base.RepeatCount);
            }
            #endregion
        }
    }
}
