namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// テーブル名
    /// </summary>
    public static class getTableName
    {
        /// <summary>
        /// Each value is spelled exactly as its constant name.
        /// </summary>
        public const string S040002 = "S040002";
        public const string S060002 = "S060002";
        public const string S060005 = "S060005";
        public const string S070001 = "S070001";
        public const string S070002 = "S070002";
        public const string S080001 = "S080001";
        public const string S112002 = "S112002";
    }
}
