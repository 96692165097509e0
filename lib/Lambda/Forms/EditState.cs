namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// 行・列編集コマンドの実行可否です。入力画面が ChangeRowEditStateEx で作り、メイン画面がメニューに反映します。
    /// </summary>
    public class RowEditState
    {
        /// <summary>行方向の編集（行の編集メニュー）ができるか</summary>
        public bool IsLength { get; set; }
        /// <summary>列方向の編集（列の編集メニュー）ができるか</summary>
        public bool IsSide { get; set; }
        /// <summary>上（左）へ移動できるか</summary>
        public bool IsTop { get; set; }
        /// <summary>下（右）へ移動できるか</summary>
        public bool IsBottom { get; set; }
        /// <summary>削除できるか</summary>
        public bool IsDelete { get; set; }
        /// <summary>挿入できるか</summary>
        public bool IsInsert { get; set; }
        /// <summary>コピーできるか</summary>
        public bool IsCopy { get; set; }
        /// <summary>貼付けできるか</summary>
        public bool IsPaste { get; set; }
    }

    /// <summary>
    /// セルの切り取り・コピー・貼り付けの実行可否です。
    /// </summary>
    public class CellEditState
    {
        /// <summary>
        /// All flags start false, as in RowEditState. A new instance disables every command until a
        /// flag is set to true.
        /// </summary>
        public bool IsCut { get; set; }
        public bool IsCopy { get; set; }
        public bool IsPaste { get; set; }
    }
}
