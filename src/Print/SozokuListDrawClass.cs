using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37.Print
{
    /// <summary>
    /// 明細の一覧を印刷する帳票の描画クラス。本体の行（毎ページに繰り返す）と明細をセットすると、
    /// レイアウトにある明細ごとの１ページの行数から、いちばん長い明細のページ数を印刷枚数にします。
    /// </summary>
    public class SozokuListDrawClass : SozokuDrawClass
    {
        /// <summary>最終ページにだけ印字する項目（計など）</summary>
        public HashSet<string> LastPageOnly { get; private set; }

        /// <summary>帳票名に続けてページ上部に印字する見出し（取得者の氏名など）。null なら帳票名だけ</summary>
        public string Title { get; set; }

        public SozokuListDrawClass(string id_, DataManager dm_)
            : base(id_, "SozokPrn37.dll", dm_)
        {
            this.LastPageOnly = new HashSet<string>();
            this.onJudgeJyoken += new judgeJyoken(this.LastPageJyoken);
        }

        /// <summary>
        /// 本体の行 heads_（明細 1 から順に、毎ページに同じ行を印字）と、続く明細 lists_ をセットします。
        /// 明細がなくても１ページは印刷します。
        /// </summary>
        public void SetRows(DataRow[] heads_, params DataRow[][] lists_)
        {
            // A null heads_ means no repeated rows. Each list then takes slot i, with no offset.
            int h = heads_ == null ? 0 : heads_.Length;
            int pages = 1;
            for (int i = 0; i < lists_.Length; i++)
            {
                // A null list becomes an empty array, so it still takes its slot and counts for
                // one page.
                lists_[i] = lists_[i] ?? new DataRow[0];
                // The page count is the largest page count over all lists, using the layout's rows
                // per page for slot h+i. It is never below 1.
                pages = System.Math.Max(pages, PrintSozokuCommonCls.PageHantei(this.Layout.RowsOf(h + i), lists_[i].Length));
            }
            this.DataRows = new DataRow[h + lists_.Length][];
            for (int i = 0; i < h; i++)
            {
                // Each head row is repeated once per page, so it prints on every page.
                this.DataRows[i] = new DataRow[pages];
                for (int p = 0; p < pages; p++)
                {
                    this.DataRows[i][p] = heads_[i];
                }
            }
            // The lists fill slots h onward, in the same index order used for the layout lookup.
            lists_.CopyTo(this.DataRows, h);
            this.SetMaxPageNo(pages);
        }

        private void LastPageJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
        {
            // Fields in LastPageOnly are suppressed on every page before MaxPageNo.
            if (this.CurPageNo < this.MaxPageNo && this.LastPageOnly.Contains(outrec_.FieldName.ToString()))
            {
                outrec_.IsPrint = false;
            }
        }

        protected override bool DrawHeader(ref OutRecClass outrec_)
        {
            // Returning false leaves the header to the base drawing.
            if (this.Title == null)
            {
                return false;
            }
            outrec_.Text = new string[] { this.DocumentName + "　" + this.Title };
            return true;
        }
    }
}
