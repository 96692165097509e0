namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 明細のページ送りの状態（入力画面のページ変更ツールバーに渡します）
    /// </summary>
    public class PageState
    {
        /// <summary>ページ送りをするか（明細が１ページに収まらないとき true）</summary>
        public bool IsPageChange { get; set; }
        /// <summary>現在ページ（1 起点）</summary>
        public int CurrentPage { get; set; }
        /// <summary>最終ページ</summary>
        public int MaxPage { get; set; }
        /// <summary>１ページの明細件数</summary>
        public int MaxMeisaiCount { get; set; }
    }
}
