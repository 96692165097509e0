/*
 * Converts newly created data: it reads the version stored in the data, then stamps the current
 * edition, number and version, an input status and a cloud flag of "0". After that it fills the
 * tree defaults and copies the form values into the tree, converting the date fields.
 */
using System;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    public class ConvertHenkan
    {
        #region Public メソッド

        /// <summary>
        /// 変換情報をもとに値を変換する
        /// </summary>
        /// <param name="D">データマネージャ</param>
        public static void Execute(DataManager D)
        {
            decimal version = 0;
            try
            {
                string Ban_ = D["X_Ban"].S;
                // This parse must run before the header fields below are overwritten, so Henkan2
                // gets the version the data arrived with. If parsing fails, version stays 0.
                decimal.TryParse(D["X_Version"].S, out version);

                D["X_Nendo"].SS = D.Edition.ToString();
                D["X_Ban"].SS = D.Ban.ToString();
                D["X_Version"].SS = D.Version.ToString();

                //4.2 ステータス
                //0:一時保存 1:確定
                D["X_STATUS"].SS = DataStatusType.StatusInput.ToString();

                //1.4 クラウド
                D["X_Cloud"].SS = "0";

                //ツリー部分
                ConvertValue.SetTreeDefaultValues(D, D.Ban.ToString());

                //20160127障害管理75861 ISAMのデータをバージョン2.0に持ってきた場合はここからきていない
                Henkan2(D, D.Ban.ToString(), version);

                //フォームからの値をツリーにセットする
                //日付項目の変換をする
                ConvertValue.ConvertValues(D, D.T, D.Ban.ToString());
            }
            catch
            {
                throw;
            }
        }


        private static void Henkan2(DataManager D, string Ban_, decimal Version_)
        {
        }
        #endregion
    }
}
