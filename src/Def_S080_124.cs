namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 第1表付表2の区分（S010F21.C251）の選択肢
    /// </summary>
    public static class Def_S080_124
    {
        /// <summary>
        /// The value is the choice's own text, identical to the identifier.
        /// </summary>
        public const string その他 = "その他";
    }
}
