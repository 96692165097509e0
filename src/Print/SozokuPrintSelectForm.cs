namespace Hand.Fendevio.Sozok37.Print
{
    /// <summary>
    /// 帳票の選択パターン（SozokuPrintClass.PrintBy と比べる値）
    /// </summary>
    public static class SozokuPrintSelectForm
    {
        public static class SelectPattern
        {
            /// <summary>白紙印刷（入力のない続きの様式は作らない）</summary>
            public const PrintByFormType fromMaisu3_0_BlankMode = PrintByFormType.白紙印刷;
        }
    }

    /// <summary>
    /// 帳票の用紙の情報（SozokuPrintClass.PrintBy と比べる値）
    /// </summary>
    public static class SozokuFindInfo
    {
        /// <summary>
        /// Holds the same value as SelectPattern.fromMaisu3_0_BlankMode, so either constant matches
        /// a blank-print PrintBy.
        /// </summary>
        public static class PaperType
        {
            /// <summary>白紙印刷の用紙（入力のない続きの様式は作らない）</summary>
            public const PrintByFormType HKC01 = PrintByFormType.白紙印刷;
        }
    }
}
