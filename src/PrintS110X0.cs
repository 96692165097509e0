/*
 * Builds the rows for a printed summary from two tables, SZAIRI1 and SZAKYO1, and draws them.
 * MakeDataTable copies both tables, and GetS110X0Rows reads only those copies, so it needs
 * MakeDataTable to have run first. GetS110X0Rows picks SZAIRI1 rows by C2 group, gives each a
 * running number in dicNo_, and spreads its SZAKYO1 rows over three parallel lists, three to a
 * print line. It pads with blank rows so all four returned arrays have the same length. When C201
 * or C401 is 1, the SZAKYO1 rows are first merged per C102 value. The nested DrawS110X0 reads the
 * four arrays by record number, prints numbers through Koban and decides which C219 fields are
 * drawn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続財産総括表 印刷クラス
    /// </summary>
    class PrintS110X0 : Print.SozokuPrintClass
    {
        #region　フィールド変数
        /// <summary>
        /// Working copies, not the DataManager's own tables; blank rows are created from them and
        /// merged SZAKYO1 rows are changed in place in them.
        /// </summary>
        private DataTable _DataTableSZAIRI1;
        private DataTable _DataTableSZAKYO1;
        #endregion

        #region　コンストラクタ
        public PrintS110X0(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            //ここでは、コンストラクタでやることはありません。
        }
        #endregion

        #region　テーブルカラム設定
        /// <summary>
        /// 新しいテーブルを用意します
        /// </summary>
        protected override void MakeDataTable()
        {
            // Any exception is swallowed, so the fields keep whatever they held before (null on a
            // first call).
            try
            {
                // DataTable.Copy copies structure and data, so the C219, C112 and C113 values
                // written by Group_SZAKYO1 change only the copy.
                this._DataTableSZAIRI1 = (this.DataManager.T as DB).SZAIRI1.Copy();
                this._DataTableSZAKYO1 = (this.DataManager.T as DB).SZAKYO1.Copy();
            }
            catch
            {
            }
        }
        #endregion

        #region　レポート印刷用データテーブル作成
        /// <summary>
        /// レポートのプロパティに設定するデータテーブルを作成する
        /// </summary>
        /// <param name="idx_"></param>
        /// <returns></returns>
        protected DataRow[][] GetS110X0Rows(int idx_, ref Dictionary<int, int> dicNo_)
        {
            #region　宣言
            //処理用リスト
            List<DataRow[]> allRecordList = new List<DataRow[]>();
            List<DataRow> SAZIRI1ReportList = new List<DataRow>();
            List<DataRow> SZAKYO1ReportList0 = new List<DataRow>();
            List<DataRow> SZAKYO1ReportList1 = new List<DataRow>();
            List<DataRow> SZAKYO1ReportList2 = new List<DataRow>();
            int no = 0;
            // Remembers the event flag so the finally block can restore it even when the loop
            // throws.
            bool befEvent = this.DataManager.InvokeEvent;
            #endregion

            try
            {

                this.DataManager.InvokeEvent = false;

                foreach (int i in this.GetSAZIRITargetC2(idx_))
                {
                    // Items are taken group by group in the order GetSAZIRITargetC2 returns, and
                    // within a group by C2 then C3.
                    foreach (DB.SZAIRI1Row row in this._DataTableSZAIRI1.Select(SozokCommonCls.SZAIRI1_Where + "AND C2=" + i.ToString(), "C2,C3"))
                    {
                        no += 1;
                        // Numbering starts at 1 on each call; Dictionary.Add throws if dicNo_
                        // already holds this C1, for example when one dictionary is reused for two
                        // calls that cover the same rows.
                        dicNo_.Add(row.C1, no);

                        SAZIRI1ReportList.Add(row);

                        DataRow[] foundRows;
                        //合算する場合
                        if (row.C201 == 1 || row.C401 == 1)
                        {
                            // Merged path: one row per distinct C102, with C219 summed and
                            // C112/C113 replaced.
                            foundRows = this.GetGroupedSZAKYO1(row);
                        }
                        else
                        {
                            //脱字ON（0）を対象から外す
                            foundRows = this._DataTableSZAKYO1.Select("C2=" + row.C1 +
                                " AND C102<>0",
                                "C5");
                        }
                        int noSAZKYO = 0;
                        // Pads the count up to a multiple of three so every print line gets three
                        // SZAKYO1 cells; e.g. 4 rows gives 2 padding, so allRow is 6 and there are
                        // two lines.
                        switch (foundRows.Length % 3)
                        {
                            case 0:
                                noSAZKYO = 0;
                                break;
                            case 1:
                                noSAZKYO = 2;
                                break;
                            case 2:
                                noSAZKYO = 1;
                                break;
                        }

                        int allRow = foundRows.Length + noSAZKYO;
                        // An item with no SZAKYO1 rows still takes one print line with three blank
                        // cells; its SZAIRI1 row was already added above, so all four lists stay
                        // equal in length.
                        if (allRow == 0)
                        {
                            SZAKYO1ReportList0.Add(this.SZAKYO1_BlankRow(row));
                            SZAKYO1ReportList1.Add(this.SZAKYO1_BlankRow(row));
                            SZAKYO1ReportList2.Add(this.SZAKYO1_BlankRow(row));
                        }
                        else
                        {
                            // Traced with 4 rows: iRow 0 to 2 fill lists 0 to 2 with rows 0 to 2.
                            // At iRow 3 a blank SZAIRI1 row is added and row 3 goes to list 0.
                            // iRows 4 and 5 add blanks to lists 1 and 2, leaving every list with 2
                            // entries.
                            for (int iRow = 0; iRow < allRow; iRow++)
                            {
                                switch (iRow % 3)
                                {
                                    case 0:
                                        if (iRow > 0)
                                        {
                                            // A continuation line gets a blank SZAIRI1 row with
                                            // the same C1, so lookups keyed by C1 (such as Koban)
                                            // still resolve on that line.
                                            SAZIRI1ReportList.Add(this.SZAIRI1_BlankRow(row));
                                        }
                                        SZAKYO1ReportList0.Add(iRow < foundRows.Length ? foundRows[iRow] : this.SZAKYO1_BlankRow(row));
                                        break;
                                    case 1:
                                        SZAKYO1ReportList1.Add(iRow < foundRows.Length ? foundRows[iRow] : this.SZAKYO1_BlankRow(row));
                                        break;
                                    case 2:
                                        SZAKYO1ReportList2.Add(iRow < foundRows.Length ? foundRows[iRow] : this.SZAKYO1_BlankRow(row));
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            finally
            {
                this.DataManager.InvokeEvent = befEvent;
            }

            // The order here (SZAIRI1, then SZAKYO1 cells 1 to 3) matches the DataRows[0] to
            // DataRows[3] indexes used in DrawS110X0.
            allRecordList.Add(SAZIRI1ReportList.ToArray());
            allRecordList.Add(SZAKYO1ReportList0.ToArray());
            allRecordList.Add(SZAKYO1ReportList1.ToArray());
            allRecordList.Add(SZAKYO1ReportList2.ToArray());
            //レポートのプロパティに設定するデータテーブルを返す
            return allRecordList.ToArray();
        }

        /// <summary>
        /// S110X0のidx_に合わせて印刷行を取得する
        /// </summary>
        /// <param name="idx_"></param>
        /// <returns></returns>
        private int[] GetSAZIRITargetC2(int idx_)
        {
            // Maps the print index to the SZAIRI1 C2 values it covers; any other idx_ gives an
            // empty array, and GetS110X0Rows then returns four empty arrays.
            switch (idx_)
            {
                case 1:
                    return new int[] { 1, 2 };
                case 2:
                    return new int[] { 4 };
                case 3:
                    return new int[] { 5 };
                case 4:
                    return new int[] { 3, 6, 7, 8 };
                default:
                    return new int[0];
            }
        }

        /// <summary>
        /// 呼び出し元の連番で空行のSAZIRI1Rowを返す
        /// </summary>
        /// <returns></returns>
        private DB.SZAIRI1Row SZAIRI1_BlankRow(DB.SZAIRI1Row SZAIRI1Row_)
        {
            //行追加
            DataRow rowSV1 = _DataTableSZAIRI1.NewRow();
            // Only C1 is set. DataTable.NewRow gives a row with the table's schema that is not
            // added to the table.
            rowSV1["C1"] = SZAIRI1Row_.C1;

            return rowSV1 as DB.SZAIRI1Row;
        }

        /// <summary>
        /// 呼び出し元の連番で空行のSZAKYO1Rowを返す
        /// </summary>
        /// <returns></returns>
        private DB.SZAKYO1Row SZAKYO1_BlankRow(DB.SZAIRI1Row SZAIRI1Row_)
        {
            //行追加
            DataRow rowSV2 = _DataTableSZAKYO1.NewRow();
            // C2 links the blank cell to its SZAIRI1 item through that item's C1; C1 is left
            // unset, and Exec_JyokenZero draws SZAKYO1 C219 only when C1 reads as nonzero.
            rowSV2["C2"] = SZAIRI1Row_.C1;

            return rowSV2 as DB.SZAKYO1Row;
        }

        /// <summary>
        /// GetS110X0Rows(int idx_)でのSZAKYO1を成して返す
        /// </summary>
        /// <returns></returns>
        private DataRow[] GetGroupedSZAKYO1(DB.SZAIRI1Row SZAIRI1Row_)
        {
            //処理用リスト
            List<DataRow> SZAKYO1ReportList = new List<DataRow>();

            //合算元データ
            DataRow[] foundRows = this._DataTableSZAKYO1.Select("C2=" + SZAIRI1Row_.C1 +
                " AND C102<>0",
                "C5");

            //合算対象検出用（種別）
            List<int> findList = new List<int>();

            // Makes one merged row per distinct C102, in order of first appearance by C5; e.g.
            // C102 values 2,1,2 give two rows, type 2 first.
            for (int i = 0; i < foundRows.Length; i++)
            {
                int C102 = (foundRows[i] as DB.SZAKYO1Row).C102;
                if (!findList.Contains(C102))
                {
                    //指定の種別の行を合算して採用リストに追加
                    SZAKYO1ReportList.Add(this.Group_SZAKYO1(SZAIRI1Row_, C102));

                    //追加済みの種別を設定
                    findList.Add(C102);
                }
            }
            return SZAKYO1ReportList.ToArray();
        }

        /// <summary>
        /// SZAKYO1の指定した種別でC219を合算して返す
        /// </summary>
        /// <param name="SZAIRI1Row_"></param>
        /// <param name="C102_"></param>
        /// <returns></returns>
        private DB.SZAKYO1Row Group_SZAKYO1(DB.SZAIRI1Row SZAIRI1Row_, int C102_)
        {
            // Name is filled through DataSetting, but only the sums and arrays feed the result.
            DataRow[] foundRows = null;
            DB.SZAKYO1Row foundRow = null;
            int[] Bunshi = null;
            int[] Bunbo = null;
            int Bunshi_ = 0;
            int Bunbo_ = 0;
            string Name = string.Empty;
            decimal SUMC219 = 0;

            DB.SZAKYO1Row Result_ = null;
            try
            {
                // Same item and sort as the caller, but limited to the one type, so the first row
                // by C5 becomes the merged row.
                foundRows = this._DataTableSZAKYO1.Select("C2=" + SZAIRI1Row_.C1 +
                    " AND C102=" + C102_,
                    "C5");

                // The merged row is that first row itself, changed in place in the copied table.
                // An empty result would throw here and the catch would return null, but the caller
                // only passes C102 values it has just found.
                Result_ = foundRows[0] as DB.SZAKYO1Row;
                for (int ii = 0; ii < foundRows.Length; ii++)
                {
                    foundRow = foundRows[ii] as DB.SZAKYO1Row;
                    //共有者持分分母分子を合算する
                    this.DataSetting(ref Name, ref Bunshi, ref Bunbo, ref SUMC219, foundRow.C111, foundRow.C112, foundRow.C113, foundRow.C219);
                }
                // C219 is written before Lcm is called, so if Lcm throws, the row keeps the new
                // sum with its old C112/C113.
                Result_.C219 = SUMC219;//見た目の持分
                //最小公倍数
                Bunshi_ = SozokuUtility.Lcm(Bunshi, Bunbo)[INT.ZERO];
                Bunbo_ = SozokuUtility.Lcm(Bunshi, Bunbo)[INT.ONE];
                Result_.C112 = Bunshi_;//補正された持分
                Result_.C113 = Bunbo_;//補正された持分
            }
            catch
            {

            }
            return Result_;
        }

        /// <summary>
        /// 配分計算に必要な値を代入・作成する
        /// </summary>
        /// <param name="Name_"></param>
        /// <param name="Bunshi_"></param>
        /// <param name="Bunbo_"></param>
        /// <param name="C111_"></param>
        /// <param name="C112_"></param>
        /// <param name="C113_"></param>
        /// <param name="C219_"></param>
        private void DataSetting(ref string Name_, ref int[] Bunshi_, ref int[] Bunbo_, ref decimal SUMC219_, string C111_, int C112_, int C113_, decimal C219_)
        {
            try
            {
                // Bunshi_ and Bunbo_ are always grown together, so checking one for null covers
                // both; the first call creates one-slot arrays.
                if (Bunshi_ == null)
                {
                    Bunshi_ = new int[INT.ONE];
                    Bunbo_ = new int[INT.ONE];
                }
                else
                {
                    //Listと違って、配列はいじれないので、コピーで配列を増やす
                    Bunshi_.CopyTo((Bunshi_ = new int[Bunshi_.Length + INT.ONE]), INT.ZERO);
                    // The source array is evaluated before the assignment inside the argument
                    // runs, so the old contents are copied into the new array one slot longer; the
                    // new last slot is filled below.
                    Bunbo_.CopyTo((Bunbo_ = new int[Bunbo_.Length + INT.ONE]), INT.ZERO);
                }
                // Each call overwrites Name_, so after the loop it holds the last row's C111.
                Name_ = C111_;
                // Fills the slot just added, so index k holds the k-th row's C112 and C113.
                Bunshi_[Bunshi_.Length - INT.ONE] = C112_;
                Bunbo_[Bunbo_.Length - INT.ONE] = C113_;
                //見た目の持分合算
                SUMC219_ += C219_;
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// 相続財産総括表 印刷描画メソッドクラス
        /// </summary>
        public class DrawS110X0 : Print.SozokuDrawClass
        {
            #region　フィールド変数
            /// <summary>
            /// 見出し表示有りの場合はTrue 
            /// </summary>
            protected bool _IsTP11_1;
            #endregion
            #region　プロパティ
            /// <summary>
            /// 口番の辞書をセットします
            /// </summary>
            public Dictionary<int, int> Koban
            {
                // Exec_judgeJyoken reads it keyed by the SZAIRI1 row's C1, the same key-to-number
                // shape GetS110X0Rows fills in dicNo_; it must be set before any KOBAN field is
                // drawn.
                set;
                get;
            }
            #endregion

            #region　コンストラクタ
            public DrawS110X0(string id_, string printdll_, DataManager dm_)
                : base(id_, printdll_, dm_)
            {
                // Hooks the two handlers below into the base class's drawing events.
                onJyokenZero += new JyokenZero(Exec_JyokenZero);
                this.onJudgeJyoken += new judgeJyoken(Exec_judgeJyoken);
            }
            #endregion
            #region　印刷メソッド

            #region　ページ数と行件数を取得
            /// <summary>
            /// 総頁数を取得し、プロパティにセットします。
            /// </summary>
            public override void SetMaxPageNo(int dataCount_)
            {
                // Eight records per page; the formula is a ceiling division, e.g. 17 records gives
                // (17+7)/8 = 3 pages.
                int RowValue = 8;
                // A count of zero or less leaves MaxPageNo as it was.
                if (dataCount_ > INT.ZERO)
                {
                    this.MaxPageNo = ((dataCount_ + RowValue) - INT.ONE) / RowValue;
                }
            }
            #endregion

            #region　項目ゼロ時の描画有無を判定
            /// <summary>
            /// Returns true to draw a zero-valued field. Unknown field names and any exception
            /// return false.
            /// </summary>
            private bool Exec_JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_)
            {
                try
                {
                    //ゼロ表示判定が絡むので、row_を別に判定すればいい
                    switch (fieldname_.ToString())
                    {
                        case "SZAIRI_D_1_C220":
                            //口番がゼロでなければ描画
                            DB.SZAIRI1Row r1Row = this.DataRows[0][recno_] as DB.SZAIRI1Row;
                            // The SZAIRI1 value is drawn only when the row's C2 is nonzero.
                            return r1Row.C2 != INT.ZERO;
                        case "SZAKYO_D_2_C219":
                            DB.SZAIRI1Row tRow = this.DataRows[0][recno_] as DB.SZAIRI1Row;
                            // Checks the DataManager's live SZAKYO1 table rather than the copy. An
                            // item with no SZAKYO1 rows of nonzero C102 always draws this first
                            // cell.
                            if ((this.DataManager.T as DB).SZAKYO1.Select(
                                "C2=" + tRow.C1 +
                                " AND C102<>0").Length == INT.ZERO)
                            {
                                return true;
                            }
                            DB.SZAKYO1Row r4Row = this.DataRows[1][recno_] as DB.SZAKYO1Row;
                            // Otherwise the first cell is drawn only for a real row with nonzero
                            // C1, which padding rows lack.
                            return r4Row.C1 != INT.ZERO;
                        case "SZAKYO_D_3_C219":
                            DB.SZAKYO1Row r2Row = this.DataRows[2][recno_] as DB.SZAKYO1Row;
                            // Cells 2 and 3 follow the same C1 rule, using DataRows[2] and
                            // DataRows[3].
                            return r2Row.C1 != INT.ZERO;
                        case "SZAKYO_D_4_C219":
                            DB.SZAKYO1Row r3Row = this.DataRows[3][recno_] as DB.SZAKYO1Row;
                            return r3Row.C1 != INT.ZERO;
                        default:
                            break;
                    }
                }
                catch
                { }
                return false;
            }
            #endregion

            #region　登記情報エラー時の描画有無を判定
            private void Exec_judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_)
            {
                // Chooses the conversion by the condition's own tag; other tags leave the text
                // unchanged.
                string individual = outrec_.Jyoken.個別判定要素;
                switch (individual)
                {
                    case "KOBAN":
                        //口番変換
                        outrec_.Text[0] = this.Koban[(int)this.DataRows[0][recno_]["C1"]].ToString();
                        break;
                    case "WARIAI":
                        //持分
                        outrec_.Text[0] = SozokuUtility.StringWariai(outrec_.Text[0], false, ref outrec_);
                        break;
                }
            }

            #endregion

            #region　レイアウト設定
            /// <summary>
            /// レイアウトに関する設定
            /// </summary>
            protected void ConfigSet()
            {
                //印刷設定取得
                ConfigSettingSozok sozokuSetting = ConfigManager.GetInstance().Setting.SozokSetting;
                //見出し表示有りの場合はTrue 
                this._IsTP11_1 = sozokuSetting.IsTP11_1_1;
            }
            #endregion

            #region　テーブルの書式・項目変換
            /// <summary>
            /// Splits text of more than 8 bytes into 8-byte pieces and shrinks text of more than 6
            /// bytes. For example, 7 bytes stays on one line at size 2 with stretch 1.25, 12 bytes
            /// becomes two lines with stretch 1.25, and 20 bytes becomes three lines with stretch
            /// 1.
            /// </summary>
            protected void FormatTokurei(ref OutRecClass outrec_)
            {
                string moji = outrec_.Text[0];
                // The byte count, not the character count, decides both the split and the shrink.
                int byte_ = SozokuUtility.MojiByteCount(moji);
                //２分割以上は有り得ない
                string moji0 = SozokuUtility.MojiCutString(moji, 8);
                // Each piece starts where the previous one ended; the third piece is computed even
                // when it goes unused.
                string moji1 = SozokuUtility.MojiCutString(moji.Substring(moji0.Length), 8);
                string moji2 = SozokuUtility.MojiCutString(moji.Substring(moji0.Length + moji1.Length), 8);
                if (byte_ > 8)
                {
                    //分割
                    if (byte_ <= 16)
                    {
                        outrec_.Text = new string[2] { moji0, moji1 };
                    }
                    else
                    {
                        outrec_.Text = new string[3] { moji0, moji1, moji2 };
                    }
                }

                // Runs apart from the split above, so shrinking applies to any text over 6 bytes,
                // split or not.
                if (byte_ > 6)
                {
                    //縮尺
                    if (byte_ <= 16)
                    {
                        // The font keeps its family and is set to size 2; only the stretch differs
                        // between the two-line and three-line cases.
                        outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                        outrec_.Stretch = 1.25f;
                    }
                    else
                    {
                        outrec_.Font = new Font(outrec_.Font.FontFamily, 2f);
                        outrec_.Stretch = 1f;
                    }
                }
            }
            #endregion

            #endregion
        }
    }
}
