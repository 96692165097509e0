/*
 * Builds the print job for the CRZ160 form. The constructor registers one drawer and sets table
 * "CRZ1601" with sort column "C1". SetSelectedItems then replaces that drawer with one drawer per
 * selected row, and each drawer also carries a second row looked up by that row's C2 value. At
 * output time the drawer's JyokenPrint callback adjusts each field: it appends companion columns,
 * passes a date field through GetNengo, and applies the 税理士 pattern rules. Any exception while the
 * drawers are being built is swallowed, so the list keeps only the drawers added before the
 * failure.
 */
using System;
using System.Collections.Generic;
using Hand.Fendevio.Sozok37.Print;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;
using System.Data;
using static Hand.Fendevio.Sozok37.DB;

namespace Hand.Fendevio.Sozok37
{
    class PrintCRZ160 : SozokuPrintClass
    {
        /// <summary>
        /// The drawer registered here is discarded once SetSelectedItems runs. SetSelectedItems
        /// reads DBID and SortCol to choose which table to query and how to sort it.
        /// </summary>
        public PrintCRZ160(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawCRZ160(id_, "SozokPrn37.dll", dm_));
            DBID = "CRZ1601";
            SortCol = "C1";
        }
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_, string sort_)
        {
            var id = String.Empty;
            try
            {
                // Element 0 of the returned array is used as the DataTable.Select filter
                // expression. The rows come back ordered by SortCol.
                string[] cset = MakeConditionStringFromLists(columnNameList_, valueList_);
                var selDatas = DataManager.T.Tables[DBID].Select(cset[0], SortCol);
                // Clearing first keeps each new drawer's index equal to the index of its row in
                // selDatas, which the indexed casts below depend on. An empty selection leaves no
                // drawers at all.
                this.drawClasses.Clear();
                for (var i = 0; i < selDatas.Length; i++)
                {
                    // Every drawer gets the fixed id CRZ160, whatever id was passed to the
                    // constructor.
                    id = "CRZ160";
                    // DataRows slot 0 holds the selected row. Slot 1 holds the row that
                    // IsKSOZK11Row returns for the selected row's C2 value. MaxPageNo is set to 1
                    // for each drawer.
                    this.drawClasses.Add(new DrawCRZ160(id, "SozokPrn37.dll", DataManager));

                    (this.drawClasses[i] as DrawClass).DataRows = new DataRow[2][];
                    (this.drawClasses[i] as DrawClass).DataRows[0] = new DataRow[1];
                    (this.drawClasses[i] as DrawClass).DataRows[0][0] = selDatas[i];

                    (this.drawClasses[i] as DrawClass).DataRows[1] = new DataRow[1];
                    (this.drawClasses[i] as DrawClass).DataRows[1][0] = CalculateCommon.IsKSOZK11Row(DataManager, (Int32)selDatas[i]["C2"]);

                    (this.drawClasses[i] as DrawClass).MaxPageNo = 1;
                }
            }
            catch
            {
            }
        }

        private class DrawCRZ160 : SozokuDrawClass
        {
            public DrawCRZ160(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Registers this class's JyokenPrint together with the inherited GetDataRowNo as
                // the drawer's callbacks.
                this.onJudgeJyoken += new judgeJyoken(JyokenPrint);
                this.onDataRowNo += new DataRowNo(GetDataRowNo);
            }
            /// <summary>
            /// recno_ indexes DataRows[0], so it reads the selected CRZ1601Row. Field-specific text
            /// changes run first, and the 税理士 printability rules run after them.
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                switch (outrec_.FieldName.ToString())
                {
                    case "CRZ160_D_1_C18":
                        // The text is concatenated with no separator, so "ab" followed by C19 =
                        // "cd" prints "abcd". The C802 case below does the same with C803.
                        outrec_.Text[0] += (this.DataRows[0][recno_] as CRZ1601Row).C19;
                        break;
                    case "CRZ160_D_1_C802":
                        outrec_.Text[0] += (this.DataRows[0][recno_] as CRZ1601Row).C803;
                        break;
                    case "CRZ160_D_1_C32":
                        outrec_.Text[0] = PrintSozokuCommonCls.GetNengo(outrec_.Text[0]);
                        break;
                    default:
                        break;
                }
                // Only these four 個別判定要素 values enter the block. 税理士パターン1 and 税理士パターン2 use
                // GetZeirishiPrintPattern_1or2or34, while 税理士パターン12 and 税理士パターン34 fall to the
                // default case and use GetZeirishiPrintPattern(false).
                if (outrec_.Jyoken.個別判定要素 == "税理士パターン12" || outrec_.Jyoken.個別判定要素 == "税理士パターン34" || outrec_.Jyoken.個別判定要素 == "税理士パターン1" || outrec_.Jyoken.個別判定要素 == "税理士パターン2")
                {
                    switch (outrec_.Jyoken.個別判定要素)
                    {
                        case "税理士パターン1":
                        case "税理士パターン2":
                            outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, false, PrintSozokuCommonCls.GetZeirishiPrintPattern_1or2or34());
                            break;
                        default:
                            outrec_.IsPrint = PrintSozokuCommonCls.IsPrintZeirishi(outrec_, false, PrintSozokuCommonCls.GetZeirishiPrintPattern(false));
                            break;
                    }
                    //税理士電話番号２で、かつ印字して良かったら
                    if (outrec_.IsPrint && outrec_.FieldName.ToString() == FieldNameClass.X_ZEIRISHITELtel2 && this.DataManager[FieldNameClass.X_ZEIRISHITELtel2].S == string.Empty && outrec_.Jyoken.実体なし)
                    {
                        // Overrides the pattern result: the second phone field is hidden when its
                        // DataManager value is empty and the record is marked 実体なし.
                        outrec_.IsPrint = false;
                    }
                    // Only fields that are printable and not marked 実体なし are passed through
                    // ConvertForTategaki, so suppressed fields keep their original text.
                    if (outrec_.IsPrint && outrec_.Jyoken.実体なし == false)
                    {
                        switch (outrec_.FieldName.ToString())
                        {
                            case FieldNameClass.X_ZEIRISHINM:
                            case FieldNameClass.X_ZEIRISHIJIMUSYONM:
                            case FieldNameClass.X_ZEIRISHIKATAGAKI:
                            case FieldNameClass.X_ZEIRISHIADR1:
                            case FieldNameClass.X_ZEIRISHIADR2:
                            case FieldNameClass.X_ZEIRISHITELtel1:
                            case FieldNameClass.X_ZEIRISHITELtel2:
                            case FieldNameClass.X_ZEIRISHITYOKUSETUZYUNIN:
                            case FieldNameClass.X_ZEIRISHITELtel3:
                                outrec_.Text[0] = PrintSozokuCommonCls.ConvertForTategaki(outrec_.Text[0]);
                                break;
                            default: break;
                        }
                    }
                }
            }
        }
    }
}
