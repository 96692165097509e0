using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// ------------------------------------------------
    /// <summary>
    /// ヘルプ（PDF のマニュアル）をシステムの PDF ビューアで開きます。
    /// </summary>
    /// ------------------------------------------------
    public static class ShowHelp
    {
        /// <summary>プログラムフォルダにあるヘルプ PDF のファイル名</summary>
        public static string pdfName = string.Empty;

        /// <summary>開いている OCR 印刷ダイアログの名前</summary>
        public static string stkOcrDlgName = string.Empty;

        /// <summary>
        /// ヘルプ PDF を開きます。ページはビューアに渡せないため、PDF は先頭から開きます。
        /// ファイルがないときは、そのことを利用者に知らせます。
        /// </summary>
        public static void ShowPDFHelp(int page_)
        {
            // Null becomes empty so Path.Combine does not throw. An empty name is then rejected by
            // the check below.
            string path = Path.Combine(Application.StartupPath, pdfName ?? string.Empty);
            if (string.IsNullOrEmpty(pdfName) || !File.Exists(path))
            {
                MessageBox.Show("ヘルプファイル（" + pdfName + "）が見つかりません。\r\n" + Application.StartupPath,
                    "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // On Unix the quoted path is handed to xdg-open. Otherwise the shell opens the
                // file with the program associated with PDF. Any failure to start is shown, not
                // thrown.
                if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                {
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + path + "\"") { UseShellExecute = false });
                }
                else
                {
                    Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("ヘルプファイル（" + pdfName + "）を開けませんでした。\r\n" + ex.Message,
                    "ヘルプ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
