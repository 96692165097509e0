/*
 * Prints the TEA0681 table and splits its rows between a first form and a continuation form when
 * more than four rows are to be printed. The parameterless selection works out the cut-off from
 * the last row that holds any entered value. The first four rows go to a plain draw class under
 * this printer's own ID, and any remaining rows go to the nested TEA070 draw class. The
 * constructor adds no draw class, so nothing is drawn until that selection has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Sozok37.Print;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税用印刷クラス
    /// </summary>
    class PrintTEA068 : SozokuPrintClass
    {
        /// <summary>
        /// Rows per first form; the constructor sets it to 4, which is the value every selection
        /// uses.
        /// </summary>
        int RowCount = 5;

        public PrintTEA068(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            this.DBID = "TEA0681";
            RowCount = 4;
        }


        /// <summary>
        /// 選択審査要素妥当性チェックに合格したデータを印刷クラスに渡します。
        /// 選択後、Print()メソッドを呼び出してください。立板書クラスの場合は各立板書クラスに選択されたデータが渡されます。
        /// 帳票に該当データが1件もない場合、要素の選択は行われません。（例：相続時精算課税選択の届出書で配偶者控除のチェックボックスが計上されていた時。）
        /// </summary>
        public override void SetSelectedItems()
        {
            object mx = null;

            DataRow[] rows = null;

            List<DataRow> rows1 = null;
            List<DataRow> rows2 = null;

            int cnt = 0;
            string filter = string.Empty;

            SozokuDrawClass sozokuDraw;
            try
            {
               
                // Finds the highest VIEWIDX among rows with text in C11 or C12, or anything other
                // than "無" in C13, C14 or C15; the result is DBNull when no row qualifies.
                mx = (this.DataManager.T as DB).TEA0681.Compute("MAX(VIEWIDX)", "C11<>'' OR C12<>'' OR C13<>'無' OR C14<>'無' OR C15<>'無'");
                // With no qualifying row the first RowCount rows by VIEWIDX are printed. Otherwise
                // rows up to the last qualifying one are printed, e.g. a maximum of 7 keeps rows
                // with VIEWIDX 7 or less.
                filter = (mx is DBNull) ? "VIEWIDX<=" + this.RowCount.ToString() : "VIEWIDX<=" + mx.ToString();
                rows = (this.DataManager.T as DB).TEA0681.Select(filter, "VIEWIDX");
                
                // More rows than fit on the first form: with 7 rows, cnt 0 to 3 go to rows1 and
                // the remaining 3 go to the continuation form.
                if (rows.Length > this.RowCount)
                {
                    rows1 = new List<DataRow>();
                    rows2 = new List<DataRow>();
                    foreach (DataRow r in rows)
                    {
                        if (cnt > this.RowCount - 1)
                        {
                            rows2.Add(r);
                        }
                        else
                        {
                            rows1.Add(r);
                            
                        }
                        cnt++;
                    }

                    // The first form uses a plain SozokuDrawClass with this printer's ID, so no
                    // field handlers apply to it.
                    sozokuDraw = new SozokuDrawClass(this.ID, "SozokPrn37.dll", this.DataManager);
                    sozokuDraw.DataRows = new DataRow[1][];
                    sozokuDraw.DataRows[0] = rows1.ToArray();
                    this.drawClasses.Add(sozokuDraw);

                    sozokuDraw = new DrawTEA070("TEA070", "SozokPrn37.dll", this.DataManager);
                    sozokuDraw.DataRows = new DataRow[1][];
                    sozokuDraw.DataRows[0] = rows2.ToArray();
                    this.drawClasses.Add(sozokuDraw);
                }
                else
                {
                    // Up to RowCount rows fit on one form; a small maximum such as 2 yields just
                    // two rows here.
                    sozokuDraw = new SozokuDrawClass(this.ID, "SozokPrn37.dll", this.DataManager);
                    sozokuDraw.DataRows = new DataRow[1][];
                    sozokuDraw.DataRows[0] = rows;
                    this.drawClasses.Add(sozokuDraw);
                }

            }
            catch
            { }
        }

        /// <summary>
        /// 印刷対象の要素名リストと要素値リストを渡します。印刷クラスはその要素値を印刷します。
        /// 選択後、Print()メソッドを呼び出してください。立板書クラスの場合は各立板書クラスに選択されたデータが渡されます。
        /// 選択審査要素妥当性チェックについては各実装クラスごとに行なってください。
        /// </summary>
        /// <param name="columnNameList"></param>
        /// <param name="valueList"></param>
        public override void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
        }

        #region TEA070

        /// <summary>
        /// Draws the continuation rows past the first RowCount under the form ID "TEA070".
        /// </summary>
        class DrawTEA070 : SozokuDrawClass
        {
            public DrawTEA070(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // The registered handler has an empty body, so each record's fields print exactly
                // as they are read.
                this.onJudgeJyoken += JyokenPrint;
            }

            /// <summary>
            /// 印刷条件判定処理を行います
            /// </summary>
            /// <param name="outrec"></param>
            /// <param name="dm">DataManagerのArrayList</param>
            /// <param name="recno">パスのどこに置くかを特定するパラメータ</param>
            void JyokenPrint(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
            }
        }

        #endregion
    }
}
