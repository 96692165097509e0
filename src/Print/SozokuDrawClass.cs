/*
 * Extends the base report drawer for inheritance-tax report forms: it loads one sorted table as
 * the page source, sets one page per row, and registers a record filter for fiscal-year-specific
 * output. Subclasses can override the page-to-row mapping, the page count and the pattern check.
 * The protected helpers change an output record in place, either shrinking its font to fit a byte
 * width or splitting its text into two lines. _PatternNum is set by HyokaPatternHantei and read by
 * subclasses.
 */
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;


namespace Hand.Fendevio.Sozok37.Print
{
    public class SozokuDrawClass : DrawClass
    {
        /// <summary>
        /// 印刷するパターン
        /// </summary>
        protected int _PatternNum;

        #region コンストラクタ

        /// <summary>
        /// 帳票印刷スクリプト制御クラス(コンストラクタ)
        /// </summary>
        public SozokuDrawClass(string id_, string printdll_, DataManager dm_)
            : base(id_, printdll_, dm_)
        {
            // Every output record's condition check passes through SozokCommonJyokenPrint, so the
            // year-switch rules apply to all reports built on this class.
            this.onJudgeJyoken +=
                new DrawClass.judgeJyoken(this.SozokCommonJyokenPrint);

        }
        #endregion

        /// <summary>
        /// データインデックスに合わせたレコードの番号を取得します
        /// </summary>
        /// <returns></returns>
        protected virtual int GetDataRowNo()
        {
            // By default page N draws row N of DataRows[0]; override when pages and rows don't
            // line up one to one.
            return this.CurPageNo;
        }

        /// <summary>
        /// 印刷枚数に合わせてデータ表示ページ数をセットします
        /// </summary>
        public virtual void SetViewIndex(string id_, string sortcol_)
        {
            // One row set only; DataRows is rebuilt on each call, so any earlier selection is
            // dropped.
            this.DataRows = new DataRow[1][];
            // 指定されたテーブルの件数を取得
            this.DataRows[0] =
                this.DataManager.T.Tables[id_].Select("", sortcol_);
            // 印刷枚数をセットします
            this.SetMaxPageNo(this.DataRows[0].Length == 0 ? 1 : this.DataRows[0].Length);

        }

        /// <summary>
        /// 印刷枚数をセットします
        /// </summary>
        public virtual void SetMaxPageNo(int dataCount_)
        {
            this.MaxPageNo = dataCount_;
        }

        /// <summary>
        /// 特例パターンをチェック(HHZ0101専用)
        /// </summary>
        protected virtual void HyokaPatternHantei(int Key_)
        {
            // Leaves _PatternNum at 0 when no HHZ0101 row exists or the lookup throws, so
            // callers must treat 0 as "no pattern".
            DB.HHZ0101Row HHZ0101Data = null;

            try
            {
                // 初期化
                this._PatternNum = 0;

                // HHZ0101のデータで印刷パターンを判定します
                HHZ0101Data = CalculateCommon.IsHHZ0101Row(this.DataManager, Key_);
                if (HHZ0101Data != null)
                {
                    // Worked case: C19 = 28 with C20 = 3 gives pattern 2, C19 = 28 with C20 = 4
                    // gives pattern 1, and any C19 of 29 or more gives 1 whatever C20 is.
                    if (HHZ0101Data.C19 >= 29 || (HHZ0101Data.C19 == 28 && HHZ0101Data.C20 >= 4))
                    {
                        this._PatternNum = 1;
                    }
                    else
                    {
                        this._PatternNum = 2;
                    }
                }

            }
            catch
            { }

        }


        /// <summary>
        /// 共通の出力条件チェック
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="dm_"></param>
        /// <param name="recno_"></param>
        protected void SozokCommonJyokenPrint(
            ref OutRecClass outrec_, DataManager dm_, int recno_)
        {
            // Only these two keys are handled; any other value leaves IsPrint as the base class
            // set it.
            switch (outrec_.Jyoken.個別判定要素)
            {
                case "PRINT_NENDO_OLD":
                    {
                        // The OLD and NEW rules are exact opposites, so for the same data only one
                        // of the two record variants prints.
                        outrec_.IsPrint =
                            !SozokCommonCls.IsNendoHantei2024(dm_);
                        break;
                    }
                case "PRINT_NENDO_NEW":
                    {
                        outrec_.IsPrint =
                            SozokCommonCls.IsNendoHantei2024(dm_);
                        break;
                    }
            }
        }

        /// <summary>
        /// バイト数を超えているならば文字サイズを変更します
        /// </summary>
        /// <param name="outrec_"></param>
        protected void ChangeFontStretch(ref OutRecClass outrec_, int maxByteLength_)
        {
            // 文字列のバイト数を取得
            int charByteLength = SozokuUtility.MojiByteCount(outrec_.Text[0]);
            if (charByteLength <= maxByteLength_)
            {
                return;
            }
            // Scales the size by the overflow ratio: size 10 with a 20-byte limit and 40-byte text
            // gives 5.
            float targetFontSize =
                (float)outrec_.Font.Size * (float)maxByteLength_ / (float)charByteLength;

            // 小さくした文字数の割合で縦の圧縮も行います
            outrec_.Stretch = outrec_.Stretch * outrec_.Font.Size / (targetFontSize == 0 ? 1 : targetFontSize);

            outrec_.Font = new System.Drawing.Font(
                outrec_.Font.FontFamily, (float)targetFontSize);

        }

        /// <summary>
        /// 印刷幅に収まり切れない場合は改行を行います
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="CuttingLength_"></param>
        protected void ProcKaigyo(ref OutRecClass outrec_, int CuttingLength_)
        {
            // Only the first text line is measured and cut.
            string MojiString = outrec_.Text[0];

            // Only one split is made: the remainder after the cut goes whole into the second line,
            // and text that already fits is left as a single line.
            string RetMojiString =
                SozokuUtility.MojiCutString(MojiString, CuttingLength_);
            // 切り出した文字列が印刷文字列の文字数と異なる
            if (RetMojiString.Length < MojiString.Length)
            {
                // 印刷文字列を更新
                outrec_.Text = new string[] { 
                        RetMojiString,
                        MojiString.Substring(RetMojiString.Length)
                    };
            }
        }

    }
}
