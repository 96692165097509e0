using System;

namespace Hand.Fendevio.FendevioCipher
{
    /// ------------------------------------------------
    /// <summary>
    /// 暗号化データで使う共通処理です。
    /// </summary>
    /// ------------------------------------------------
    public static class CipherUtility
    {
        /// <summary>
        /// 新しい一意のID（UUID）を文字列で返します。番号情報のID（mynumber_id）やデータID（X_DataID）に使います。
        /// </summary>
        public static string UuidCreate()
        {
            // The default format gives 36 characters: lowercase hex digits in hyphen-separated
            // groups of 8-4-4-4-12.
            return Guid.NewGuid().ToString();
        }
    }
}
