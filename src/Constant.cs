namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 帳票の項目名（db_F：列名、F：フィールド番号）
    /// </summary>
    public static class Constant
    {
        /// <summary>第8の3表付表（特例施業対象山林の転記）</summary>
        public static class S084F1
        {
            /// <summary>
            /// db_F is the column name in the table; F is that column's field number on the form,
            /// made of the table prefix plus db_F.
            /// </summary>
            public static class DB
            {
                /// <summary>受入ワーク WUKETB1</summary>
                public static class WUKETB_D_1
                {
                    public static class VIEWIDX
                    {
                        public const string db_F = "VIEWIDX";
                        /// <summary>
                        /// Example: column C102 below pairs with field WUKETB_D_1_C102.
                        /// </summary>
                        public const string F = "WUKETB_D_1_VIEWIDX";
                    }

                    public static class C102
                    {
                        public const string db_F = "C102";
                        public const string F = "WUKETB_D_1_C102";
                    }

                    public static class C8100
                    {
                        public const string db_F = "C8100";
                        public const string F = "WUKETB_D_1_C8100";
                    }
                }
            }
        }
    }
}
