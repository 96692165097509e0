/*
 * Reformats per-share figures for printing. The nested draw class hooks a handler into the
 * condition-judging event, and for items whose 個別判定要素 begins with PERSHARE it reads the raw cell
 * value from DataRows and rewrites the first output text. The outer print class only passes its id
 * and DataManager to the base.
 */
using System;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// PrintClassHHZXXX の概要の説明です。
    /// </summary>
    internal class PrintClassHHZXXX : SozokuPrintClass
    {
        public PrintClassHHZXXX(string id_, DataManager dm_)
            : base(id_, dm_)
        {

        }

        /// <summary>
        /// PrintClassHHZXXX DrawClassHHZXXX クラスです。
        /// </summary>
        public class DrawClassHHZXXX : SozokuDrawClass
        {
            public DrawClassHHZXXX(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Because the handler is registered in the constructor, every condition judged by
                // this draw instance passes through it, but it changes output only for PERSHARE
                // items.
                onJudgeJyoken += new judgeJyoken(JyokenPrintHZXXXCommon);
            }

            /// <summary>
            /// 共通
            /// </summary>
            /// <param name="outrec_"></param>
            /// <param name="dm_"></param>
            /// <param name="recno_"></param>
            private void JyokenPrintHZXXXCommon(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                string keyflag = outrec_.Jyoken.個別判定要素;
                // Only the part before the first colon is compared, so both PERSHARE and
                // PERSHARE:anything match.
                if (keyflag.Split(':')[0] == "PERSHARE")
                {
                    string strValue = GetDataManager(outrec_, recno_);
                    // Text that doesn't parse counts as zero, so empty or non-numeric values skip
                    // the rewrite and keep their text.
                    decimal decValue = decimal.TryParse(strValue, out decValue) ? decValue : decimal.Zero;
                    if (decValue != decimal.Zero)
                    {
                        var value = strValue.Split('.');
                        // Values written without a decimal point also keep their existing text.
                        if (value.Length >= 2)
                        {
                            // The format has one optional digit per raw decimal place: -1234.50
                            // gives {0:#,##0.##}, printed as 1,234.5 because # drops trailing
                            // zeros and Math.Abs drops the sign.
                            string symb = "{0:#,##0." + new string('#', value[1].Length) + "}";
                            outrec_.Text[0] = string.Format(symb, Math.Abs(decValue));
                        }
                    }
                }
            }

            /// <summary>
            /// 登録データを取得
            /// </summary>
            /// <param name="outrec_"></param>
            /// <returns></returns>
            private string GetDataManager(OutRecClass outrec_, int recno_)
            {
                string strValue = string.Empty;
                try
                {
                    // 要素１ is a 1-based index into DataRows; a non-numeric value makes int.Parse
                    // throw, and the exception reaches the caller.
                    int outrecno = int.Parse(outrec_.FieldName.要素１) - 1;
                    // A record number past that group's rows, or a column missing from the table,
                    // yields an empty string.
                    if (recno_ < this.DataRows[outrecno].Length && this.DataRows[outrecno][recno_].Table.Columns[outrec_.FieldName.Column] != null)
                    {
                        strValue = this.DataRows[outrecno][recno_][outrec_.FieldName.Column].ToString();
                    }
                }
                catch
                {
                    throw;
                }
                return strValue;
            }
        }
    }
}
