namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 帳票ごとのメニュー状態（FormMain.MenuEnableControl の引数）
    /// </summary>
    public static class MenuUse
    {
        /// <summary>起動時（財産リストのみ使用可）</summary>
        public const int TYPICAL = 0;
        /// <summary>財産入力（財産リスト）</summary>
        public const int SZAIRI1 = 1;
        /// <summary>相続財産の検索（データ一覧を選択できる帳票）</summary>
        public const int KIHON1 = 2;
        /// <summary>相続財産の入力（データ受入のある帳票）</summary>
        public const int SHINK1 = 3;
        /// <summary>団体内集計結果（データ受入・テキスト出力）</summary>
        public const int OTHER1 = 4;
        /// <summary>相続税の総額計算</summary>
        public const int SHINK5 = 5;
        /// <summary>認定承継会社の判定</summary>
        public const int SHINK2 = 6;
        /// <summary>一の宅地選択</summary>
        public const int SHINK7 = 7;
        /// <summary>特例農地選択</summary>
        public const int SHINK8 = 8;
        /// <summary>一覧（判定）</summary>
        public const int HYOUKA13 = 9;
        /// <summary>認定承継会社の判定（受入・出力なし）</summary>
        public const int OTHER2 = 10;
        /// <summary>一覧（再受入）</summary>
        public const int HYOUKA10 = 12;
        /// <summary>認定医療法人の判定</summary>
        public const int SHINK12 = 13;
        /// <summary>一覧（データ受入あり）</summary>
        public const int KUMEI1 = 14;
        /// <summary>一覧</summary>
        public const int KUMEI2 = 15;
    }
}
