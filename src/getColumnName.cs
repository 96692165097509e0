namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 列名
    /// </summary>
    public static class getColumnName
    {
        /// <summary>
        /// Each value is spelled exactly as its constant name, so the name in code is also the
        /// column key string.
        /// </summary>
        public const string VIEWIDX = "VIEWIDX";
        public const string C1 = "C1";
        public const string C2 = "C2";
        public const string C8 = "C8";
        public const string C9 = "C9";
        public const string C11 = "C11";
        public const string C12 = "C12";
        public const string C15 = "C15";
        public const string C26 = "C26";
        public const string C51 = "C51";
        public const string C102 = "C102";
        public const string C1001 = "C1001";
    }
}
