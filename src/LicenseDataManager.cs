/*
 * Supplies the license file name, file key, product code, download key and license URL that the
 * LicenseDataManagerBase base class works with, all fixed as constants for this tool.
 */
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda.License;


namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// ライセンスキーをあつかうマネージャクラスです
    /// </summary>
    public class LicenseDataManager : LicenseDataManagerBase
    {
        /// <summary>ライセンスファイルの名称</summary>
        private const string LICENSE_FILE_NAME = "Sozok.key";

        /// <summary>ライセンスファイルを生成キーワード</summary>
        private const string LICENSE_FILE_KEY = "LICENSE_FILE_KEY_PLACEHOLDER";

        /// <summary>ツールのID</summary>
        private const string PRODUCT_CD = "PRODUCT_CD_PLACEHOLDER";

        /// <summary>ダウンロード新規性判定用パスキー</summary>
        private const string DOWNLOAD_JUDGE_KEY = "DOWNLOAD_JUDGE_KEY_PLACEHOLDER";

        /// <summary>ライセンスキー取得ページのURL</summary>
        private const string LICENSEKEY_PRODUCT_URL = @"LICENSEKEY_PRODUCT_ID_PLACEHOLDER";

        public LicenseDataManager()
            : base()
        {
            this.licenseFileName = LICENSE_FILE_NAME;
            this.productLicenseFileKey = LICENSE_FILE_KEY;
            this.productCD = PRODUCT_CD;
            // The download judge key gets the edition number appended as text, the same number
            // assigned to edition below, so both must change together.
            this.productDownloadJudgeKey = DOWNLOAD_JUDGE_KEY + 2025.ToString();
            this.licenseKeyProductURL = LICENSEKEY_PRODUCT_URL;

            edition = 2025;
            editionDisplayName = "";
            // editionDisplayName is left empty, and the base flag isExecuteDownLoadHantei is
            // switched on.
            isExecuteDownLoadHantei = true;
        }
    }
}
