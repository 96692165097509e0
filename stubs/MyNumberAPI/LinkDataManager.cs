// Stand-in (代替): マイナンバー クラウド サービスのクライアントの代わりです。本物のサービスには接続しません
// （ネットワークも固定アドレスも使いません）。サインイン、パスワード変更、サインアウトを、
// 利用者のデータフォルダにあるローカルのアカウントファイルで行い、プログラム自身の処理が動くようにします。
// 初めてのユーザーIDでサインインしたとき、そのIDとパスワードでアカウントを作ります。
// ライセンスや課金のサービスではありません。
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Hand.Fendevio.MyNumberAPI
{
    /// <summary>
    /// マイナンバー クラウドとの連携状態（サインイン状態と送受信用の番号データ）を持ちます。（代替）
    /// </summary>
    public class LinkDataManager
    {
        public LinkDataManager()
        {
            this.mynumberT = new MynumberDataSet();
            this.AccountFilePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MyNumberAPI", "accounts.xml");
        }

        #region プロパティ

        public string CustomerID { get; set; } = string.Empty;
        public string CustomerIDLambda { get; set; } = string.Empty;
        public string DataID { get; set; } = string.Empty;
        public string Hash { get; set; } = string.Empty;
        public string IsAccessAuthority { get; set; } = string.Empty;
        public string IsEditAuthority { get; set; } = string.Empty;
        public bool IsGroupAuthority { get; set; }
        public bool IsLogin { get; set; }
        public bool IsMenuSignIn { get; set; }
        public bool IsUseProxyServer { get; set; }
        public string PaID { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string ProxyPassword { get; set; }
        public string ProxyUserName { get; set; }
        public string UserID { get; set; } = string.Empty;
        public string VerifyKey { get; set; } = string.Empty;

        /// <summary>クラウドとやり取りする番号データ</summary>
        public MynumberDataSet mynumberT { get; set; }

        /// <summary>直前の処理が失敗した理由</summary>
        public string ErrorMessage { get; private set; } = string.Empty;

        /// <summary>アカウントファイルの場所（利用者のデータフォルダ）</summary>
        public string AccountFilePath { get; set; }

        #endregion

        /// <summary>
        /// サインインします。ユーザーIDが未登録なら、そのパスワードで登録してサインインします。
        /// </summary>
        public bool SignIn(string userId_, string password_)
        {
            this.ErrorMessage = string.Empty;
            if (string.IsNullOrEmpty(userId_) || string.IsNullOrEmpty(password_))
            {
                this.ErrorMessage = "ユーザーIDとパスワードを入力してください。";
                return false;
            }

            DataTable accounts = this.LoadAccounts();
            DataRow account = accounts.Rows.Find(userId_);
            if (account == null)
            {
                account = accounts.Rows.Add(userId_, Guid.NewGuid().ToString(), string.Empty, string.Empty);
                SetPasswordHash(account, password_);
                this.SaveAccounts(accounts);
            }
            else if (!CheckPasswordHash(account, password_))
            {
                this.ErrorMessage = "ユーザーIDまたはパスワードが違います。";
                return false;
            }

            this.UserID = userId_;
            this.Password = password_;
            this.CustomerID = (string)account["customer_id"];
            this.VerifyKey = Guid.NewGuid().ToString("N");
            this.IsAccessAuthority = "1";
            this.IsEditAuthority = "1";
            this.IsLogin = true;
            return true;
        }

        /// <summary>サインイン中のユーザーのパスワードを変更します。</summary>
        public bool ChangePassword(string oldPassword_, string newPassword_)
        {
            this.ErrorMessage = string.Empty;
            DataTable accounts = this.LoadAccounts();
            DataRow account = this.IsLogin ? accounts.Rows.Find(this.UserID) : null;
            if (account == null)
            {
                this.ErrorMessage = "サインインしていません。";
                return false;
            }
            if (!CheckPasswordHash(account, oldPassword_ ?? string.Empty))
            {
                this.ErrorMessage = "現在のパスワードが違います。";
                return false;
            }
            if (string.IsNullOrEmpty(newPassword_))
            {
                this.ErrorMessage = "新しいパスワードを入力してください。";
                return false;
            }

            SetPasswordHash(account, newPassword_);
            this.SaveAccounts(accounts);
            this.Password = newPassword_;
            return true;
        }

        /// <summary>サインアウトします。</summary>
        public void SignOut()
        {
            this.IsLogin = false;
            this.Password = string.Empty;
            this.VerifyKey = string.Empty;
            this.Hash = string.Empty;
            this.IsAccessAuthority = string.Empty;
            this.IsEditAuthority = string.Empty;
            this.mynumberT.mynumber.Clear();
        }

        #region アカウントファイル

        private DataTable LoadAccounts()
        {
            DataTable table = new DataTable("account");
            table.Columns.Add("user_id", typeof(string));
            table.Columns.Add("customer_id", typeof(string));
            table.Columns.Add("salt", typeof(string));
            table.Columns.Add("hash", typeof(string));
            table.PrimaryKey = new DataColumn[] { table.Columns["user_id"] };
            if (File.Exists(this.AccountFilePath))
            {
                table.ReadXml(this.AccountFilePath);
            }
            return table;
        }

        private void SaveAccounts(DataTable accounts_)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(this.AccountFilePath));
            accounts_.WriteXml(this.AccountFilePath, XmlWriteMode.WriteSchema);
        }

        private static void SetPasswordHash(DataRow account_, string password_)
        {
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            account_["salt"] = Convert.ToBase64String(salt);
            account_["hash"] = HashOf(password_, salt);
        }

        private static bool CheckPasswordHash(DataRow account_, string password_)
        {
            return HashOf(password_, Convert.FromBase64String((string)account_["salt"])) == (string)account_["hash"];
        }

        private static string HashOf(string password_, byte[] salt_)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password_), salt_, 10000))
            {
                return Convert.ToBase64String(kdf.GetBytes(32));
            }
        }

        #endregion
    }

    /// <summary>
    /// クラウドとやり取りする番号データ（mynumber テーブル）です。（代替）
    /// </summary>
    public class MynumberDataSet : DataSet
    {
        public MynumberDataSet()
            : base("mynumberT")
        {
            DataTable table = this.Tables.Add("mynumber");
            foreach (string name in new string[] { "mynumber_id", "data_id", "name", "mynumber", "delete_date" })
            {
                table.Columns.Add(name, typeof(string)).DefaultValue = string.Empty;
            }
        }

        public DataTable mynumber
        {
            get { return this.Tables["mynumber"]; }
        }
    }
}
