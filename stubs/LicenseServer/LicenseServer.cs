// Stand-in: the licence server is outside this program. This stand-in answers every request with a
// refusal and makes no network call.
namespace Hand.Fendevio.Lambda.License
{
    /// <summary>ライセンスサーバーの回答です。</summary>
    public class LicenseServerResult
    {
        public bool IsAccepted { get; set; }
        public string Message { get; set; }
    }

    /// <summary>ライセンスサーバー（代替：常に拒否します）</summary>
    public static class LicenseServer
    {
        /// <summary>ダウンロードの判定です。</summary>
        public static LicenseServerResult JudgeDownload(string productCD_, string judgeKey_, string serialNo_)
        {
            return new LicenseServerResult() { IsAccepted = false, Message = "ライセンスサーバーに接続できません。" };
        }
    }
}
