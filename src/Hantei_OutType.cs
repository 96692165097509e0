namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 受贈者情報の変更で閉じる帳票の組（FormMain.Hantei_FormClose の引数）
    /// </summary>
    public static class Hantei_OutType
    {
        /// <summary>贈与税の申告書（Z00000・KSB010）</summary>
        public const int auto_相続税申告書 = 22;
        /// <summary>代理権限証書（贈与）</summary>
        public const int auto_相続_亡法 = 13;
        /// <summary>計算事項等書面（贈与）</summary>
        public const int auto_相続_指法 = 14;
        /// <summary>審査事項等書面（贈与）</summary>
        public const int auto_相続_死者年月日 = 15;
        /// <summary>贈与税の申告書（Z00000）</summary>
        public const int auto_特例贈与_贈与税軽減 = 26;
    }
}
