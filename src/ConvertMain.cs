/*
 * These are the entry points that send a data set into conversion. NewHenkan refreshes the data
 * through Read15 and then runs ConvertHenkan. Syusei resets the status to input and chooses a
 * correction routine depending on whether the data was finalized. Open upgrades data from an older
 * version: it snapshots OldT, migrates the old tables when there are any, and reloads the main
 * menu from an embedded XML resource. It then applies minor-version defaults and copies the values
 * across from the snapshot.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.MahoujinCommon2;

namespace Hand.Fendevio.Sozok37
{
    public static class ConvertMain
    {
        #region Public メソッド

        /// <summary>
        /// 新規からデータ変換へ流す時にここを通って、データ変換へ行く
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public static void NewHenkan(DataManager D)
        {
            //税務署名をセットし直す
            SozokCommonCls.Read15(D);
            // Read15 runs first so that the conversion works on the refreshed data.
            ConvertHenkan.Execute(D);
        }

        public static void Syusei(DataManager D)
        {
            //ステータス

            //0:一時保存 1:確定
            D["X_STATUS"].SS = DataStatusType.StatusInput.ToString();
           
            //確定版から入ったんだったら確定フラグをセットする
            if (SozokCommonCls.IsKakutei(D))
            {
                // Both branches receive the number read from X_Ban; only the correction routine
                // differs.
                ConvertSyusei.Execute_Kakutei_To_Syusei(D, D["X_Ban"].S);
            }
            else
            {
                ConvertSyusei.Execute_Syusei_To_Syusei(D, D["X_Ban"].S);
            }
        }

        /// <summary>
        /// 各種データ反発前の共通ツリーなどを書き込む
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        public static void BeforeLoadProc(DataManager dataManager_)
        {
        }

        /// <summary>
        /// 各種データ変換前の前処理を実装している
        /// ArrayList用の初期化など行う
        /// </summary>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="dialog_">プログレスステータス</param>
        /// <param name="messageMan_">メッセージマネージャ</param>
        public static void BeforeCovertProc(DataManager dataManager_, IDialogProgress dialog_, MessageManager messageMan_)
        {
            // This stores a static value on CalculateMain, so it stays in effect for every later
            // calculation in the same process.
            CalculateMain.IsCalculateGroup = 10;
        }

        /// <summary>
        /// 各種データ変換後の後処理を実装している
        /// ここを通るとデータが計算されている
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="dialog_"></param>
        /// <param name="messageMan_"></param>
        public static void AfterCovertCalculateProc(DataManager dataManager_, IDialogProgress dialog_, MessageManager messageMan_)
        {
        }

        /// <summary>
        /// 旧バージョンデータを開く
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public static void Open(DataManager D)
        {
            decimal version = 0;
            decimal.Parse("2.0");

            // Any failure reaches the caller and nothing is rolled back, so D may be left partly
            // converted, for example with D.T already cleared.
            try
            {
                // If the version is missing or cannot be parsed, version stays 0 and both
                // minor-upgrade steps receive 0.
                decimal.TryParse(D["X_Version"].S, out version);

                //値のマッチングのあと書き換えてしまうので、先に一時ファイルを作っておいて、
                //ソース側に渡しておく
                DataSet dataSet = D.OldT.Copy();

                //旧バージョンと新バージョンのマッチング
                //20160119障害管理75997
                MatchingVersion(D);

                //データを設定する
                ConvertValue.SetTreeDefaultValues_MinorVUP(D, D["X_Ban"].S, version);

                //マッチングメソッドに移区ので、ここで値を移す
                ConvertValue.ConvertValues_MinorVUP(D, dataSet, D["X_Ban"].S, version);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Private メソッド

        /// <summary>
        /// 旧バージョンと新バージョンのマッチング
        /// それぞれから呼び出される
        /// </summary>
        /// <param name="D"></param>
        private static void MatchingVersion(DataManager D)
        {
            try
            {
                //大正ISAM版のデータ移行用
                //障害管理75861 NETのデータだけが対象　ISAMのデータはDataInitで作っているので、ここでは作らなくていい
                if (D.OldT.Tables.Count > 0)
                {
                    // Migration runs only when the old data holds at least one table; otherwise
                    // D.T is left as it is.
                    MoveToNewDB(D);
                }
                // This runs in both cases, so the main menu is replaced even when nothing was
                // migrated.
                MenuControl(D);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// メニューコントロールを2.0用を移す
        /// </summary>
        /// <param name="D"></param>
        public static void MenuControl(DataManager D)
        {
            try
            {
                //----------------------------------------------------------------
                //メニュー
                //20160119障害管理75997 V1からの反発もここを通すために移動

                //2.0用のメニューを取得してくる
                MainMenuDataSet menuDataSet = new MainMenuDataSet();
                // The menu comes from a resource embedded in this assembly. If the resource name
                // does not match, GetManifestResourceStream returns null and the StreamReader
                // constructor throws.
                Assembly assembly = Assembly.GetExecutingAssembly();
                menuDataSet.Clear();
                StreamReader sr = new StreamReader(assembly.GetManifestResourceStream("Hand.Fendevio.Sozok37.MenuData.xml"), Encoding.GetEncoding("UTF-8"));
                menuDataSet.ReadXml(sr);

                //取ってきたデータを現在のメニュー表示へ
                D.T.Tables["MainMenu"].Clear();
                // The target table was cleared just before this call, so it ends up holding only
                // the rows from the resource instead of adding them to the old entries.
                MenuManager.AddMenuData(menuDataSet.Tables["MainMenu"], D.T.Tables["MainMenu"]);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// データ移行用 2.0用
        /// </summary>
        /// <param name="D"></param>
        private static void MoveToNewDB(DataManager D)
        {
            try
            {
                // The whole current data set is emptied first, so its contents, including the
                // menu, must be rebuilt by the migration and by MenuControl.
                D.T.Clear();
                // A false result is turned into a LambdaException, so a failed migration stops
                // Open instead of continuing with empty data.
                if (!Utility.MoveToNewDB(D, null, true))
                {
                    throw new LambdaException("MoveToNewDB : DB移行失敗");
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
