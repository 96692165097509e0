namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 帳票のフィールド番号
    /// </summary>
    public static class Def
    {
        /// <summary>財産リスト</summary>
        public static class SZAIRI
        {
            /// <summary>明細 SZAIRI1</summary>
            public static class D1
            {
                /// <summary>
                /// Each value is the constant's own name: form SZAIRI, detail block D_1, then the
                /// column. Column numbers skip (C101, then C113), and only the columns listed here
                /// have a constant. A new column needs its own entry with the same pattern, e.g.
                /// C150 becomes SZAIRI_D_1_C150.
                /// </summary>
                public const string SZAIRI_D_1_C101 = "SZAIRI_D_1_C101";
                public const string SZAIRI_D_1_C113 = "SZAIRI_D_1_C113";
                public const string SZAIRI_D_1_C114 = "SZAIRI_D_1_C114";
                public const string SZAIRI_D_1_C116 = "SZAIRI_D_1_C116";
                public const string SZAIRI_D_1_C117 = "SZAIRI_D_1_C117";
                public const string SZAIRI_D_1_C118 = "SZAIRI_D_1_C118";
                public const string SZAIRI_D_1_C119 = "SZAIRI_D_1_C119";
                public const string SZAIRI_D_1_C120 = "SZAIRI_D_1_C120";
                public const string SZAIRI_D_1_C122 = "SZAIRI_D_1_C122";
                public const string SZAIRI_D_1_C123 = "SZAIRI_D_1_C123";
                public const string SZAIRI_D_1_C124 = "SZAIRI_D_1_C124";
                public const string SZAIRI_D_1_C126 = "SZAIRI_D_1_C126";
                public const string SZAIRI_D_1_C128 = "SZAIRI_D_1_C128";
                public const string SZAIRI_D_1_C129 = "SZAIRI_D_1_C129";
                public const string SZAIRI_D_1_C132 = "SZAIRI_D_1_C132";
                public const string SZAIRI_D_1_C137 = "SZAIRI_D_1_C137";
                public const string SZAIRI_D_1_C138 = "SZAIRI_D_1_C138";
                public const string SZAIRI_D_1_C139 = "SZAIRI_D_1_C139";
                public const string SZAIRI_D_1_C140 = "SZAIRI_D_1_C140";
                public const string SZAIRI_D_1_C151 = "SZAIRI_D_1_C151";
                public const string SZAIRI_D_1_C153 = "SZAIRI_D_1_C153";
                public const string SZAIRI_D_1_C171 = "SZAIRI_D_1_C171";
                public const string SZAIRI_D_1_C172 = "SZAIRI_D_1_C172";
            }
        }
    }
}
