using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.License;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// ライセンスキーを扱うマネージャの基本クラスです。製品ごとのクラスがキーファイル名・製品コード・版を設定し、
    /// メイン画面が起動時に Check でライセンスを確認します。
    /// キーファイル（licenseFileName）はプログラムのフォルダーか利用者のデータフォルダーに置きます。書式は
    /// 「PRODUCT=」「EDITION=」「USER=」「SERIAL=」「SIGNATURE=」の行で、SIGNATURE は productLicenseFileKey を鍵にした
    /// 「PRODUCT|EDITION|USER|SERIAL」の HMAC-SHA256（Base64）です。
    /// isExecuteDownLoadHantei のときは、さらにライセンスサーバーでダウンロードの判定を受けます。
    /// </summary>
    public class LicenseDataManagerBase
    {
        /// <summary>ライセンスファイルの名称</summary>
        protected string licenseFileName = string.Empty;
        /// <summary>ライセンスファイルの署名の鍵</summary>
        protected string productLicenseFileKey = string.Empty;
        /// <summary>製品コード</summary>
        protected string productCD = string.Empty;
        /// <summary>ダウンロード判定のパスキー</summary>
        protected string productDownloadJudgeKey = string.Empty;
        /// <summary>ライセンスキー取得ページ</summary>
        protected string licenseKeyProductURL = string.Empty;
        /// <summary>版（年度）</summary>
        protected int edition = 0;
        /// <summary>版の表示名</summary>
        protected string editionDisplayName = string.Empty;
        /// <summary>ダウンロード判定を行うか</summary>
        protected bool isExecuteDownLoadHantei = false;

        public LicenseDataManagerBase()
        {
        }

        /// <summary>ライセンスを確認できたか</summary>
        public bool IsValid { get; private set; }
        /// <summary>使用者</summary>
        public string UserName { get; private set; } = string.Empty;
        /// <summary>シリアル番号</summary>
        public string SerialNo { get; private set; } = string.Empty;
        /// <summary>確認できなかった理由</summary>
        public string ErrorMessage { get; private set; } = string.Empty;
        /// <summary>版</summary>
        public int Edition { get { return this.edition; } }
        /// <summary>版の表示名</summary>
        public string EditionDisplayName { get { return this.editionDisplayName; } }
        /// <summary>製品コード</summary>
        public string ProductCD { get { return this.productCD; } }
        /// <summary>ライセンスキー取得ページ</summary>
        public string LicenseKeyProductURL { get { return this.licenseKeyProductURL; } }

        /// <summary>キーファイルを探す場所</summary>
        public IEnumerable<string> LicenseFileCandidates
        {
            get
            {
                // The program folder is tried first. The first file that exists is used, and the
                // other is never read.
                yield return Path.Combine(Application.StartupPath, this.licenseFileName);
                yield return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Hand", "Fendevio", this.licenseFileName);
            }
        }

        /// <summary>
        /// ライセンスを確認します。
        /// </summary>
        /// <param name="message_">確認できなかった理由</param>
        /// <returns>確認できたか</returns>
        public bool Check(out string message_)
        {
            // Cleared first so that a throw from either check leaves IsValid false rather than the
            // previous result.
            this.IsValid = false;
            // The key file must pass first, because CheckDownload uses the SerialNo it sets. When
            // CheckDownload runs, its message replaces the key file's.
            this.IsValid = this.CheckKeyFile(out message_) && (!this.isExecuteDownLoadHantei || this.CheckDownload(out message_));
            this.ErrorMessage = this.IsValid ? string.Empty : message_;
            return this.IsValid;
        }

        private bool CheckKeyFile(out string message_)
        {
            string path = null;
            foreach (string p in this.LicenseFileCandidates)
            {
                if (File.Exists(p))
                {
                    path = p;
                    break;
                }
            }
            if (path == null)
            {
                message_ = "ライセンスファイル（" + this.licenseFileName + "）が見つかりません。" + Environment.NewLine
                    + "ライセンスキーの取得：" + this.licenseKeyProductURL;
                return false;
            }
            Dictionary<string, string> items = new Dictionary<string, string>();
            try
            {
                foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
                {
                    // Split at the first "=", so values may contain "=", such as Base64 padding.
                    // Lines without "=" or starting with it are skipped, and a repeated key keeps
                    // its last value.
                    int i = line.IndexOf('=');
                    if (i > 0)
                    {
                        items[line.Substring(0, i).Trim()] = line.Substring(i + 1).Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                message_ = "ライセンスファイルを読み込めません。" + Environment.NewLine + ex.Message;
                return false;
            }
            string product, edition, user, serial, signature;
            if (!items.TryGetValue("PRODUCT", out product) || !items.TryGetValue("EDITION", out edition)
                || !items.TryGetValue("USER", out user) || !items.TryGetValue("SERIAL", out serial) || !items.TryGetValue("SIGNATURE", out signature))
            {
                message_ = "ライセンスファイルの形式が正しくありません。";
                return false;
            }
            if (product != this.productCD)
            {
                message_ = "この製品のライセンスファイルではありません。";
                return false;
            }
            // Compared as text: for edition 5 only "5" matches, not "05".
            if (edition != this.edition.ToString())
            {
                message_ = "この版（" + this.edition.ToString() + "）のライセンスファイルではありません。";
                return false;
            }
            byte[] expected;
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(this.productLicenseFileKey)))
            {
                // Fields are joined with "|" in this fixed order and encoded as UTF-8. A signature
                // made any other way will not match.
                expected = hmac.ComputeHash(Encoding.UTF8.GetBytes(product + "|" + edition + "|" + user + "|" + serial));
            }
            byte[] actual;
            try
            {
                actual = Convert.FromBase64String(signature);
            }
            catch (FormatException)
            {
                // Bad Base64 becomes an empty array, which fails the length check below (the hash
                // is 32 bytes).
                actual = new byte[0];
            }
            // Every byte is compared with no early exit, so the time taken does not depend on
            // where the first difference is. A length mismatch alone makes diff non-zero.
            int diff = actual.Length ^ expected.Length;
            for (int i = 0; i < expected.Length && i < actual.Length; i++)
            {
                diff |= actual[i] ^ expected[i];
            }
            if (diff != 0)
            {
                message_ = "ライセンスファイルが正しくありません。";
                return false;
            }
            // Set only on success, so a failed check leaves the previous values.
            this.UserName = user;
            this.SerialNo = serial;
            message_ = string.Empty;
            return true;
        }

        /// <summary>ライセンスサーバーでダウンロードの判定を受けます。</summary>
        private bool CheckDownload(out string message_)
        {
            // SerialNo is the one just read from the key file.
            LicenseServerResult result = LicenseServer.JudgeDownload(this.productCD, this.productDownloadJudgeKey, this.SerialNo);
            message_ = result.IsAccepted ? string.Empty : "ライセンスサーバーで確認できませんでした。" + Environment.NewLine + result.Message;
            return result.IsAccepted;
        }
    }
}
