namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// ページ番号などの整数の入力欄
    /// </summary>
    public class HandNumericEditor : Infragistics.Win.UltraWinEditors.UltraNumericEditor
    {
    }
}
