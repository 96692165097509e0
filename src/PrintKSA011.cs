/*
 * Builds print pages for the KSA011 form from KSA0111 rows, using only KZYUZO1 keys whose C93 is
 * 1. The list overload of SetSelectedItems gathers every accepted key, adds a single DrawKSA011
 * and then hands all of those keys to the base class with C1 as the key column. DrawKSA011 wires a
 * row-number hook, a print hook that hides or converts single fields and a zero hook that tests
 * the current KSA0111 row. In test mode OnEditData fills in sample values.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintKSA011 : SozokuPrintClass
    {
        /// <summary>
        /// Filled in the constructor; SetSelectedItems drops any key not found here.
        /// </summary>
        private List<int> KZYUZO1_OK_C2_List = new List<int>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintKSA011(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // Set in the constructor, before any rows are selected; the draw class later casts
            // DataRows[0] rows to KSA0111Row.
            DBID = "KSA0111";

            //印刷対象のみ（「計算結果１」で「印刷対象」がチェックされているものだけ）
            foreach (DB.KZYUZO1Row exRow in (DB.KZYUZO1Row[])(this.DataManager.T as DB).KZYUZO1.Select("C93=1"))
            {
                this.KZYUZO1_OK_C2_List.Add(exRow.C2);
            }
        }
        /// <summary>
        /// 選択された行を追加
        /// </summary>
        /// <param name="columnNameList_">カラム名</param>
        /// <param name="valueList_">キー</param>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            // Filtered copies of the two input lists, kept at matching indexes so each column name
            // stays paired with its key.
            List<string> cols = new List<string>();
            List<int> cols_c2 = new List<int>();

            for (int i = 0; i < columnNameList_.Count; i++)
            {
                if (this.KZYUZO1_OK_C2_List.IndexOf(valueList_[i]) > -1)//印刷対象のみ
                {
                    cols.Add(columnNameList_[i]);
                    cols_c2.Add(valueList_[i]);
                }
            }

            // With no accepted key, nothing is added to drawClasses and the base class is not
            // called.
            if (cols.Count > 0)
            {
                // One draw class serves all accepted keys. It is added before the base call, which
                // receives the filtered lists and C1 as the key column.
                this.drawClasses.Add(new DrawKSA011("KSA011", "SozokPrn37.dll", this.DataManager));
                base.SetSelectedItems(cols, cols_c2, "C1");
            }

        }

        /// <summary> 空の DrawClass を生成します。（主に印刷フォーム用)
        /// </summary>
        public Lambda.Print.DrawClass CreateEmptyDrawClass()
        {
            // The return is the first entry of drawClasses, which is the one just added only when
            // the collection was empty beforehand.
            this.drawClasses.Add(new DrawKSA011("KSA011", "SozokPrn37.dll", DataManager));
            return (Lambda.Print.DrawClass)this.drawClasses[0];
        }

        /// <summary>   
        /// DrawClass
        /// </summary>
        private class DrawKSA011 : SozokuDrawClass
        {
            /// <summary>
            /// 一つ限定
            /// </summary>
            public DrawKSA011(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Subscribes the row-number, print and zero hooks for this instance; no My Number
                // hook is registered here.
                this.onDataRowNo += new DataRowNo(GetDataRowNo);

                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onJyokenZero += new JyokenZero(Zero);
            }

            /// <summary>
            /// Adjusts one output field by its name; fields not listed pass through unchanged.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                int number;
                switch (outrec_.FieldName.ToString())
                {
                    case "PRINT_SYUSEI":
                        if (DataRows.Length > 0)
                        {
                            // Uses the first KZYUZO1 row whose C2 matches the KSA0111 row at
                            // recno_, so each record decides on its own whether it is marked "修正".
                            string celRhaat = ((DB.KZYUZO1Row[])this.DataManager.T.Tables["KZYUZO1"].Select("C2=" + ((DB.KSA0111Row)DataRows[0][recno_]).C2.ToString()))[0].C31;
                            //KZYUZO1の31:作成書類種別が完全な場合の印刷制御。
                            outrec_.IsPrint = (celRhaat == "修正");
                        }
                        else
                            outrec_.IsPrint = false;
                        break;

                    // 続柄
                    case "KSA011_D_1_C110":
                    case "KSA011_D_1_C210":
                        // The field name goes along with the text, so the conversion can differ
                        // between the two relationship fields.
                        outrec_.Text[0] = PrintSozokuCommonCls.Convert_ZokugaraNum(outrec_.Text[0], outrec_.FieldName.ToString());
                        break;

                    // 元号
                    case "KSA011_D_1_C106":
                    case "KSA011_D_1_C206":
                        number = Utility.GengoNo(outrec_.Text[0]);
                        // A GengoNo result of 0 or below prints as blank.
                        outrec_.Text[0] = (number > 0) ? number.ToString() : "";
                        break;
                    case "KSA011_D_1_C107":
                    case "KSA011_D_1_C108":
                    case "KSA011_D_1_C109":
                    case "KSA011_D_1_C207":
                    case "KSA011_D_1_C208":
                    case "KSA011_D_1_C209":
                    case "KSA011_D_1_C602":
                    case "KSA011_D_1_C603":
                    case "KSA011_D_1_C604":
                        //0以外なら印刷
                        if (int.TryParse(outrec_.Text[0], out number))
                        {
                            if (number == 0)
                                outrec_.IsPrint = false;
                        }
                        else
                            outrec_.IsPrint = false;
                        break;

                    case "KSA011_D_1_C704":
                    case "KSA011_D_1_C714":
                    case "KSA011_D_1_C724":
                        // Real estate number fields are handed to FudousanBango with the
                        // configured OCR font name.
                        PrintSozokuCommonCls.FudousanBango(Config.OcrFontName, ref outrec_);
                        break;
                }
            }
            /// <summary>
            /// Each case tests columns of the KSA0111 row at recno_; fields not listed return
            /// false.
            /// </summary>
            private bool Zero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                switch (fieldname_.ToString())
                {
                    case "KSA011_D_1_C302"://申告書１４２
                        // C41 is unboxed as a byte, so the cast only succeeds when the column
                        // holds a byte value.
                        return (byte)base.DataRows[0][recno_]["C41"] == 1; //居住用（C41）：1
                    case "KSA011_D_1_C401":
                    case "KSA011_D_1_C501":
                        return (decimal)base.DataRows[0][recno_]["C190"] != 0m;
                    case "KSA011_D_1_C402":
                    case "KSA011_D_1_C502":
                        return (decimal)base.DataRows[0][recno_]["C290"] != 0m;
                    case "KSA011_D_1_C490":
                        // True only when C190 is non-zero and both C401 and C402 are zero.
                        // Example: C190 = 500, C401 = 0 and C402 = 0 give true, but C401 = 100
                        // gives false.
                        return (decimal)base.DataRows[0][recno_]["C190"] != 0m && (decimal)base.DataRows[0][recno_]["C401"] == 0m && (decimal)base.DataRows[0][recno_]["C402"] == 0m;
                    case "KSA011_D_1_C311": //一角字
                        // C311 follows the stored C302 value of the same row, not the printed
                        // text.
                        return (decimal)base.DataRows[0][recno_]["C302"] != 0m;
                    default: return false;

                }
            }

            /// <summary>
            /// テスト印刷用のデータ編集
            /// </summary>
            public override void OnEditData(ref OutRecClass outrec_)
            {
                // Samples are set only in test printing; normal printing leaves outrec_ as it is.
                if (this.IsTest)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "KSA011_D_1_C6":
                            outrec_.Text[0] = " 9";
                            break;

                        case "KSA011_D_1_C103":
                        case "KSA011_D_1_C203":
                            //項目間空け調整 -1.0 +2.0
                            outrec_.Range = new System.Drawing.RectangleF(
                                outrec_.Range.Location.X - (1F),
                                outrec_.Range.Location.Y, outrec_.Range.Width + (2.15F), outrec_.Range.Height
                                );
                            // The range moves 1 left and grows 2.15 wider while keeping its
                            // height; the field then shows 15 box characters.
                            outrec_.Text[0] = "□□□□□□□□□□□□□□□";
                            break;
                        case "KSA011_D_1_C704":
                        case "KSA011_D_1_C714":
                        case "KSA011_D_1_C724":
                            // The 13-digit sample goes through the same FudousanBango step as real
                            // data does in JyokenPrint.
                            outrec_.Text[0] = "9999999999999";
                            PrintSozokuCommonCls.FudousanBango(Config.OcrFontName, ref outrec_);
                            break;
                    }
                }
            }
        }
    }
}
