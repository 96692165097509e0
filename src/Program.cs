/*
 * Holds the application's fixed values: years, version strings and file names of its libraries and
 * print DLL. Main starts the splash program and runs FormMain, but only when
 * Utility.IsDuplexExecution returns false for the product name.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Static holder of the constants and the entry point.
    /// </summary>
    static class Program
    {
        #region 初期設定

        /// <summary>
        /// このシステムの版(メジャーバージョンではない)
        /// </summary>
        public const string VERSION = "2.0";

        /// <summary>
        /// めくりに関連する年度
        /// </summary>
        public const string ONEN = "36";

        /// <summary>
        /// めくりに関連する年度
        /// </summary>
        public const string NEN = "37";

        /// <summary>
        /// 年度
        /// </summary>
        public const int EDITION_VER = 2025;

        /// <summary>
        /// めくり等用
        /// </summary>
        public const int OLD_EDITION_VER = 2024;

        /// <summary>
        /// 著作権表示の対象年
        /// </summary>
        public const string COPYRIGHT_YEAR = "2025-2026";

        /// <summary>
        /// 共通クラスライブラリのバージョン
        /// </summary>
        public const string LAMBDA_VER = "3.0.17.0";

        /// <summary>
        /// 共通クラスライブラリのバージョン
        /// </summary>
        public const string COMMON_VER = "3.0.14.0";

        /// <summary>
        /// その年度共通ライブラリのバージョン FendevioShared37.dll
        /// </summary>
        public const string SHARED_VER = "1.0.1.0";

        /// <summary>
        /// DenshiMaster2メジャーバージョン
        /// </summary>
        public const string DENSHI_VER = "4.0.5.0";

        /// <summary>
        /// DLLバージョンを外から取得できるようにする publicなフィールド
        /// </summary>
        public const string SCHEMACHECK_DLL_VER = "1.0.19.0";

        //他
        public const string MSDLL = "FendevioShared37.dll";
        public const string EXE = "Sozoku37.exe";
        /// <summary>
        /// Passed to SozokuDrawClass when the preview switches between the "ISANCL" and "ISANCR"
        /// pages.
        /// </summary>
        public const string PRINTDLL = "SozokPrn37.dll";
        /// <summary>
        /// The database schema's name in the resource namespace.
        /// </summary>
        public const string DB_SCHEMA = "Hand.Fendevio.Sozok37.Sozok2025.xsd";
        //////////////////////////////////////////////////////////////
        public const string PRODUCT_ID = "";
        //////////////////////////////////////////////////////////////
        public const string NENDO = "体験";
        public const string OLDNEN = "";
        public const string PRODUCTNAME = "サンプル 相続税 体験版";
        public const string DISPLAYNAME = "";
        public const string HELP = "Sozokdemo.pdf";
        ///////////////////////////////////////////////

        /// <summary>
        /// シェル実行インポート用
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        private static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

            #endregion

        #region メイン

        /// <summary>
        /// メイン処理
        /// </summary>
        [STAThread]
        static void Main()
        {
            // If IsDuplexExecution returns true, Main returns without showing any window.
            bool isDuplex = Utility.IsDuplexExecution(Program.PRODUCTNAME);
            if ( !isDuplex )
            {
					//スプラッシュ画面の起動
					ShellExecute(IntPtr.Zero, "open", "Splash.exe", null, null, 5);
                    
                // コントロールスタイル、グリッドスタイル定義用
                Application.EnableVisualStyles();
                // Must run before any window is created, or WinForms throws.
                Application.SetCompatibleTextRenderingDefault(false);
                // Blocks on the message loop until FormMain closes, and then the process ends.
                Application.Run(new FormMain());
            }          
        }
            #endregion

        }
}
