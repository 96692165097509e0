using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.FendevioCipher
{
    /// ------------------------------------------------
    /// <summary>
    /// マイナンバー（番号情報）のデータを本体のデータとは別に持ち、データファイルの横の番号情報ファイル
    /// （GetCipherFilePath）に、利用者のパスワードで暗号化して保存・読込します。
    /// </summary>
    /// <remarks>
    /// ファイル形式: "HFCD" + 版(1) + ソルト(16) + IV(16) + AES-256-CBC の暗号文 + HMAC-SHA256(32)。
    /// 鍵はパスワードとソルトから PBKDF2 で作ります。HMAC が合わなければパスワード違い（または破損）です。
    /// </remarks>
    /// ------------------------------------------------
    public class CipherDataManager
    {
        /// <summary>番号情報テーブル名</summary>
        public const string NumberTableName = "NUMBER1";
        /// <summary>単一項目（X_Number 等）を持つテーブル名</summary>
        public const string HeadTableName = "HEAD";

        /// <summary>
        /// Decrypt rejects data whose first four bytes differ from these, or whose fifth byte is
        /// not formatVersion.
        /// </summary>
        private static readonly byte[] magic = Encoding.ASCII.GetBytes("HFCD");
        private const byte formatVersion = 1;
        /// <summary>
        /// The count is not stored in the file. Changing it derives other keys, so existing files
        /// then fail the HMAC check just as a wrong password would.
        /// </summary>
        private const int iterations = 10000;

        private string password = string.Empty;

        public CipherDataManager()
        {
            this.T = new DataSet("CipherDB");
            DataTable head = this.T.Tables.Add(HeadTableName);
            head.Columns.Add("KEY", typeof(string));
            head.Columns.Add("VALUE", typeof(string)).DefaultValue = string.Empty;
            // KEY is the primary key, so CipherItem can look rows up with Rows.Find.
            head.PrimaryKey = new DataColumn[] { head.Columns["KEY"] };

            DataTable number = this.T.Tables.Add(NumberTableName);
            foreach (string name in new string[] { "mynumber_id", "link_tablename_id", "data_id", "number", "code",
                "name", "tablename", "mynumber", "bikou", "delete_date" })
            {
                number.Columns.Add(name, typeof(string)).DefaultValue = string.Empty;
            }
            number.Columns.Add("VIEWIDX", typeof(int)).DefaultValue = 0;
        }

        #region プロパティ

        /// <summary>番号情報のデータセット（NUMBER1, HEAD）</summary>
        public DataSet T { get; private set; }
        public string DataFile { get; set; }
        /// <summary>番号情報を保存（読込）したデータファイルのパス（未保存なら空文字）</summary>
        public string FilePath { get; set; } = string.Empty;
        public string FileVersion { get; set; } = string.Empty;
        public bool IsInUse { get; set; }
        public bool IsKanriTool { get; set; }
        public bool IsReadOnly { get; set; }
        public bool Modified { get; set; }
        public ProductType Procuct { get; set; }
        public Win32ErrorCode ReadOnlyErrorMode { get; set; }

        /// <summary>単一項目（X_Number, X_NOZEISHANM 等）</summary>
        public CipherItem this[string key_]
        {
            // Each access builds a new CipherItem that holds only the key. The value always lives
            // in the HEAD table.
            get { return new CipherItem(this, key_); }
        }

        #endregion

        /// <summary>パスワードを返します。未設定なら空文字です。</summary>
        public string GetPassword()
        {
            return this.password;
        }

        /// <summary>パスワードを設定（変更）します。次の保存からこのパスワードで暗号化します。</summary>
        public void SetPassword(string password_)
        {
            // null counts as empty. Modified is set only when the password actually changes.
            password_ = password_ ?? string.Empty;
            if (this.password != password_)
            {
                this.password = password_;
                this.Modified = true;
            }
        }

        /// <summary>番号情報とパスワードを消して新規の状態にします。</summary>
        public void Clear()
        {
            this.T.Clear();
            // AcceptChanges after Clear leaves no pending row states. With the password emptied,
            // Save throws until SetPassword is called.
            this.T.AcceptChanges();
            this.password = string.Empty;
            this.FilePath = string.Empty;
            this.Modified = false;
        }

        /// <summary>データファイル dataFilePath_ の番号情報ファイルのパス（データファイルのパス + ".mnd"）を返します。</summary>
        public static string GetCipherFilePath(string dataFilePath_)
        {
            // Example: a.dat gives a.dat.mnd.
            return dataFilePath_ + ".mnd";
        }

        /// <summary>データファイル dataFilePath_ の番号情報ファイルがあるかどうかを返します。</summary>
        public bool Exists(string dataFilePath_)
        {
            return !string.IsNullOrEmpty(dataFilePath_) && File.Exists(GetCipherFilePath(dataFilePath_));
        }

        /// <summary>
        /// データファイル dataFilePath_ の番号情報ファイルをパスワードで開きます。パスワードが違う（またはファイルが壊れている）
        /// ときは false を返し、今のデータはそのままです。
        /// </summary>
        public bool Open(string dataFilePath_, string password_)
        {
            // ReadAllBytes throws when the file is missing. A null from Decrypt means a wrong
            // password or damaged data.
            byte[] plain = Decrypt(File.ReadAllBytes(GetCipherFilePath(dataFilePath_)), password_ ?? string.Empty);
            if (plain == null)
            {
                return false;
            }

            // The XML is read into a separate DataSet before T is cleared, so a read failure
            // leaves the current data in place.
            DataSet loaded = new DataSet();
            using (MemoryStream ms = new MemoryStream(plain))
            {
                loaded.ReadXml(ms, XmlReadMode.ReadSchema);
            }
            this.T.Clear();
            // Tables and columns in the file that T does not define are dropped.
            this.T.Merge(loaded, false, MissingSchemaAction.Ignore);
            this.T.AcceptChanges();

            this.password = password_;
            this.FilePath = dataFilePath_;
            this.Modified = false;
            return true;
        }

        /// <summary>今のデータファイルのパス（FilePath）で保存します。</summary>
        public void Save()
        {
            this.Save(this.FilePath);
        }

        /// <summary>
        /// 番号情報をパスワードで暗号化して、データファイル dataFilePath_ の番号情報ファイルに保存します。
        /// パスワードが未設定なら保存できません。
        /// </summary>
        public void Save(string dataFilePath_)
        {
            if (this.password == string.Empty)
            {
                throw new InvalidOperationException("パスワードが設定されていないため、番号情報を保存できません。");
            }

            byte[] plain;
            using (MemoryStream ms = new MemoryStream())
            {
                this.T.WriteXml(ms, XmlWriteMode.WriteSchema);
                plain = ms.ToArray();
            }
            File.WriteAllBytes(GetCipherFilePath(dataFilePath_), Encrypt(plain, this.password));
            // The plaintext XML copy is zeroed once it has been written.
            Array.Clear(plain, 0, plain.Length);

            // These lines run only after the write succeeded. On an exception, Modified and
            // FilePath keep their values.
            this.T.AcceptChanges();
            this.FilePath = dataFilePath_;
            this.Modified = false;
        }

        #region 暗号化

        private static void DeriveKeys(string password_, byte[] salt_, out byte[] aesKey_, out byte[] macKey_)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password_), salt_, iterations))
            {
                // 64 bytes come from one PBKDF2 stream: the first 32 for AES-256, the next 32 for
                // HMAC. Encrypt and Decrypt must take them in this order.
                aesKey_ = kdf.GetBytes(32);
                macKey_ = kdf.GetBytes(32);
            }
        }

        private static byte[] Encrypt(byte[] plain_, string password_)
        {
            // A fresh random salt for each save gives different keys each time, even with the same
            // password.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            DeriveKeys(password_, salt, out byte[] aesKey, out byte[] macKey);

            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                aes.Key = aesKey;
                aes.GenerateIV();
                ms.Write(magic, 0, magic.Length);
                ms.WriteByte(formatVersion);
                ms.Write(salt, 0, salt.Length);
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    byte[] body = enc.TransformFinalBlock(plain_, 0, plain_.Length);
                    ms.Write(body, 0, body.Length);
                }
                using (HMACSHA256 hmac = new HMACSHA256(macKey))
                {
                    // The HMAC covers everything written so far: magic, version, salt, IV and
                    // ciphertext. GetBuffer can be longer than the data, hence the explicit
                    // length.
                    byte[] mac = hmac.ComputeHash(ms.GetBuffer(), 0, (int)ms.Length);
                    ms.Write(mac, 0, mac.Length);
                }
                return ms.ToArray();
            }
        }

        private static byte[] Decrypt(byte[] data_, string password_)
        {
            // 4 magic + 1 version + 16 salt + 16 IV = 37 bytes. The shortest accepted file adds
            // one 16-byte block and the 32-byte MAC, for 85 bytes.
            int head = magic.Length + 1 + 16 + 16;
            if (data_.Length < head + 16 + 32 || !data_.Take(magic.Length).SequenceEqual(magic) || data_[magic.Length] != formatVersion)
            {
                return null;
            }
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            // The salt starts at offset 5 and the IV at offset 21.
            Buffer.BlockCopy(data_, magic.Length + 1, salt, 0, 16);
            Buffer.BlockCopy(data_, magic.Length + 17, iv, 0, 16);
            DeriveKeys(password_, salt, out byte[] aesKey, out byte[] macKey);

            int macAt = data_.Length - 32;
            // The MAC is checked before decrypting, so a wrong password returns null without
            // reaching the decryptor.
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                byte[] mac = hmac.ComputeHash(data_, 0, macAt);
                int diff = 0;
                // All 32 bytes are compared even after a mismatch, so the loop time does not
                // depend on where the first difference is.
                for (int i = 0; i < 32; i++)
                {
                    diff |= mac[i] ^ data_[macAt + i];
                }
                if (diff != 0)
                {
                    return null;
                }
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = aesKey;
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // The ciphertext runs from offset 37 up to the MAC.
                    return dec.TransformFinalBlock(data_, head, macAt - head);
                }
            }
        }

        #endregion
    }

    /// ------------------------------------------------
    /// <summary>
    /// CipherDataManager の単一項目（HEAD テーブルの1行）です。
    /// </summary>
    /// ------------------------------------------------
    public class CipherItem
    {
        private readonly CipherDataManager owner;
        private readonly string key;

        internal CipherItem(CipherDataManager owner_, string key_)
        {
            this.owner = owner_;
            this.key = key_;
        }

        /// <summary>値（未設定なら空文字）</summary>
        public string S
        {
            get
            {
                DataRow row = this.owner.T.Tables[CipherDataManager.HeadTableName].Rows.Find(this.key);
                return row == null ? string.Empty : (string)row["VALUE"];
            }
            set
            {
                value = value ?? string.Empty;
                // Writing the current value changes nothing and leaves Modified untouched.
                if (this.S == value)
                {
                    return;
                }
                DataTable head = this.owner.T.Tables[CipherDataManager.HeadTableName];
                DataRow row = head.Rows.Find(this.key);
                if (row == null)
                {
                    // A missing key gets a new HEAD row.
                    head.Rows.Add(this.key, value);
                }
                else
                {
                    row["VALUE"] = value;
                }
                this.owner.Modified = true;
            }
        }

        /// <summary>値の設定（S と同じ）</summary>
        public string SS
        {
            set { this.S = value; }
        }
    }
}
