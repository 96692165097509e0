/*
 * Prints HTEIKI1 rows sorted by C10 through one draw object. Its JyokenPrint handler reformats
 * five numeric fields before output, and the base class's GetDataRowNo is also attached to
 * onDataRowNo.
 */
using System;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    class PrintHTEIKI : Sozok37.Print.SozokuPrintClass
    {
        public PrintHTEIKI(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.drawClasses.Add(new DrawHTEIKI(id_, "SozokPrn37.dll", dm_));
            this.DBID = "HTEIKI1";
            this.SortCol = "C10";
        }

        private class DrawHTEIKI : Sozok37.Print.SozokuDrawClass
        {
            public DrawHTEIKI(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                onJudgeJyoken += JyokenPrint;
                onDataRowNo += GetDataRowNo;
            }

            /// <summary>
            /// 印刷の前にチェック項目を決める
            /// </summary>
            private void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string fieldname_ = outrec_.FieldName.ToString();   // フィールド名を取得

                switch (fieldname_)
                {
                    case "HTEIKI_D_1_C122":
                    case "HTEIKI_D_1_C142":
                    case "HTEIKI_D_1_C172":
                    case "HTEIKI_D_1_C212":
                    case "HTEIKI_D_1_C222":
                        // Empty text stays empty. Any other text in these five fields is replaced
                        // by the result of StringToDecimalFormat, while all other fields pass
                        // through unchanged.
                        if (outrec_.Text[0] != String.Empty)
                        {
                            outrec_.Text[0] = SozokuUtility.StringToDecimalFormat(outrec_.Text[0]);
                        }
                        break;
                }
            }
        }
    }

}
