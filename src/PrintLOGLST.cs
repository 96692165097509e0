/*
 * Holds two list printouts, the procedure list and the login-user list. Each is a PrintClass with
 * one nested DrawClass that reads all rows of the DataSet table named by id_. Each drawer computes
 * its page count in its constructor (30 and 20 rows a page) and formats a few fields in its
 * onJudgeJyoken handler. Each returns false from DrawHeader and prints a centred current/total
 * footer. Both owners set TargetFlags to 1 through drawClasses[0], so the drawer must be added
 * first.
 */
using System.Text;
using System.Drawing;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// Container only; the two print classes are nested inside it.
    /// </summary>
    class PrintClassKanri
    {
        /*
         * 手続一覧
         */
        public class PrintDATLST : PrintClass
        {
            #region メンバフィールド

            public DataSet datasetManager;

            #endregion


            #region 初期化

            public PrintDATLST(string id_, DataSet ds_)
                : base(id_, ds_)
            {
                this.drawClasses.Add(new DrawDATLST(id_, "SozokPrn37.dll", ds_));

                //0表帳票
                ((DrawClass)this.drawClasses[0]).TargetFlags = 1;
            }

            #endregion


            /*描画クラス*/
            private class DrawDATLST : DrawClass
            {
                public DrawDATLST(string id_, string printdll_, DataSet ds_)
                    : base(id_, printdll_, ds_)
                {
                    //全体ページ数算出
                    int MAX_HEIGHT = 30;
                    // The page count is the ceiling of the row count over 30: for example, 61 rows
                    // give (61 + 29) / 30 = 3 pages. An empty table leaves MaxPageNo as the base
                    // constructor set it.
                    int dataCount = ds_.Tables[id_].Rows.Count;
                    if (dataCount > 0)
                    {
                        this.MaxPageNo = (dataCount + MAX_HEIGHT - 1) / MAX_HEIGHT;
                    }

                    base.DataRows = new DataRow[1][];
                    // Select() with no filter takes every row of the table as one array, the only
                    // row set this drawer uses.
                    base.DataRows[0] = ds_.Tables[id_].Select();

                    this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
                }

                /// <summary>
                /// フィールド判定処理
                /// </summary>
                /// <param name="outrec_">出力対象のClass</param>
                /// <param name="dm_">データマネージャ</param>
                /// <param name="recno_">処理対象行</param>
                private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
                {
                    switch (outrec_.FieldName.ToString())
                    {
                        case "DATLST_Folder"://相続者情報フォルダ
                            // Shortens the configured SelectDirectory with GetEllipsisString and
                            // limit 100, then picks a stretch from its Shift_JIS byte count, where
                            // full-width characters count as two bytes. Under 300 bytes widens to
                            // 1.2, 300 to 399 keeps 1, and 400 or more narrows to 0.85.
                            outrec_.Text[0] = Utility.GetEllipsisString(ConfigManager.GetInstance().Setting.SelectDirectory, 100);
                            // 中央に合わせて表示
                            int byteCount = Encoding.GetEncoding("Shift_JIS").GetByteCount(outrec_.Text[0]);
                            if (byteCount < 300)
                            {
                                // 短いときは少し拡大
                                outrec_.Stretch = 1.2F;
                            }
                            else if (byteCount < 400)
                            {
                                // 標準
                                outrec_.Stretch = 1F;
                            }
                            else
                            {
                                // 長いときは少し縮小
                                outrec_.Stretch = 0.85F;
                            }
                            break;
                    }
                }

                /// <summary>
                /// Returns false for every header field; no header text is set here.
                /// </summary>
                protected override bool DrawHeader(ref OutRecClass outrec_)
                {
                    //固定ヘッダ任せ
                    return false;
                }

                protected override bool DrawFooter(ref OutRecClass outrec_)
                {
                    // OR adds centring to the alignment flags already set. The text is current
                    // page over total, so the second of five pages prints "2/5".
                    outrec_.Position.Alignment |= StringAlignment.Center;
                    outrec_.Text[0] = string.Format("{0}/{1}", this.CurPageNo, MaxPageNo);
                    return true;
                }
            }
        }


        /*
         * ログインユーザ管理
         */
        public class PrintLOGLST : PrintClass
        {
            #region メンバフィールド

            public DataSet datasetManager;

            #endregion


            #region 初期化

            public PrintLOGLST(string id_, DataSet ds_)
                : base(id_, ds_)
            {
                this.drawClasses.Add(new DrawLOGLST(id_, "SozokPrn37.dll", ds_));

                //0表帳票
                ((DrawClass)this.drawClasses[0]).TargetFlags = 1;
            }

            #endregion


            /*描画クラス*/
            private class DrawLOGLST : DrawClass
            {
                public DrawLOGLST(string id_, string printdll_, DataSet ds_)
                    : base(id_, printdll_, ds_)
                {
                    //全体ページ数算出
                    int MAX_HEIGHT = 20;
                    // Same ceiling formula with 20 rows a page, so 41 rows give 3 pages; zero rows
                    // leave MaxPageNo unchanged.
                    int dataCount = ds_.Tables[id_].Rows.Count;
                    if (dataCount > 0)
                    {
                        this.MaxPageNo = (dataCount + MAX_HEIGHT - 1) / MAX_HEIGHT;
                    }

                    base.DataRows = new DataRow[1][];
                    // All rows of the table, unfiltered.
                    base.DataRows[0] = ds_.Tables[id_].Select();

                    this.onJudgeJyoken += new judgeJyoken(this.JokenPrint);
                }

                /// <summary>
                /// フィールド判定処理
                /// </summary>
                /// <param name="outrec_">出力対象のClass</param>
                /// <param name="dm_">データマネージャ</param>
                /// <param name="recno_">処理対象行</param>
                private void JokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
                {
                    // Only the INDEX field is changed: it prints recno_ plus one, so row 0 shows
                    // 1. Every other field keeps its text.
                    if (outrec_.FieldName.要素１ == "INDEX")
                    {
                        // 通し番号を振る
                        outrec_.Text[0] = (recno_ + 1).ToString();
                    }
                }

                protected override bool DrawHeader(ref OutRecClass outrec_)
                {
                    //固定ヘッダ任せ
                    return false;
                }

                protected override bool DrawFooter(ref OutRecClass outrec_)
                {
                    outrec_.Position.Alignment |= StringAlignment.Center;
                    // A centred "current/total" footer, built the same way as in the procedure
                    // list.
                    outrec_.Text[0] = string.Format("{0}/{1}", this.CurPageNo, MaxPageNo);
                    return true;
                }
            }
        }
    }
}
