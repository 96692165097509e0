namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 単一項目のフィールド名
    /// </summary>
    public static class getObjectName
    {
        /// <summary>
        /// Each name splits on '_' into five parts. For example, "S01000_T_1_2_3" gives "S01000",
        /// "T", "1", "2" and "3". Schama_MoveField in Table_Z00000 acts only on four-part field
        /// numbers, so it ignores these names.
        /// </summary>
        public const string KKIHON_T_1_1_2 = "KKIHON_T_1_1_2";
        public const string KKIHON_T_1_1_5 = "KKIHON_T_1_1_5";
        /// <summary>
        /// As with the other constants, each value is identical to its name, so a rename must
        /// change both.
        /// </summary>
        public const string S01000_T_1_1_6 = "S01000_T_1_1_6";
        public const string S01000_T_1_2_1 = "S01000_T_1_2_1";
        public const string S01000_T_1_2_2 = "S01000_T_1_2_2";
        public const string S01000_T_1_2_3 = "S01000_T_1_2_3";
        public const string S01000_T_1_2_4 = "S01000_T_1_2_4";
        public const string S01000_T_1_2_5 = "S01000_T_1_2_5";
        public const string S01000_T_1_2_6 = "S01000_T_1_2_6";
        public const string S01000_T_1_2_11 = "S01000_T_1_2_11";
        public const string S01000_T_1_3_1 = "S01000_T_1_3_1";
        public const string S01000_T_1_3_2 = "S01000_T_1_3_2";
        public const string S01000_T_1_3_10 = "S01000_T_1_3_10";
        public const string S01000_T_1_3_11 = "S01000_T_1_3_11";
        public const string S01000_T_1_4_1 = "S01000_T_1_4_1";
        public const string S01000_T_1_5_1 = "S01000_T_1_5_1";
        public const string S01000_T_1_5_2 = "S01000_T_1_5_2";
        public const string S01000_T_1_5_11 = "S01000_T_1_5_11";
        public const string S01000_T_1_6_11 = "S01000_T_1_6_11";
        public const string S01000_T_1_7_1 = "S01000_T_1_7_1";
        public const string S01000_T_1_7_2 = "S01000_T_1_7_2";
        public const string S01000_T_1_8_1 = "S01000_T_1_8_1";
        public const string S01000_T_1_8_2 = "S01000_T_1_8_2";
        public const string S01000_T_1_8_3 = "S01000_T_1_8_3";
        public const string S01000_T_1_8_11 = "S01000_T_1_8_11";
        public const string S01000_T_1_8_12 = "S01000_T_1_8_12";
        public const string S02000_T_1_2_3 = "S02000_T_1_2_3";
        public const string S02000_T_1_2_4 = "S02000_T_1_2_4";
        public const string S02000_T_2_1_1 = "S02000_T_2_1_1";
        public const string S05000_T_1_5_1 = "S05000_T_1_5_1";
        public const string S05000_T_2_5_1 = "S05000_T_2_5_1";
    }
}
