/*
 * Selects the rows each draw object prints from a table of the data manager. It builds
 * DataTable.Select filter strings from column-name fragments that already end in an operator,
 * appending an integer to each, so "ID=" with 5 becomes "ID=5". Every SetSelectedItems overload
 * loops over drawClasses and stores the rows as a jagged array in each draw object's DataRows.
 * Most overloads then set the page count from the length of group 0; the _Append helpers instead
 * add a whole new group. The HanteiVIEWIDX methods scan a table from the highest sort value down
 * and return the key of the last row that is not empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37.Print
{
    public class SozokuPrintClass:PrintClass
    {
        /// <summary>
        /// 印刷対象DB　こちらの利用をベースとする
        /// </summary>
        public string DBID { get; set; }

        /// <summary>
        /// 印刷順に表示する項目です。
        /// </summary>
        public string SortCol { get; set; }

        /// <summary>
        /// 帳票分けの列名
        /// </summary>
        public PrintByFormType PrintBy { get; set; }

        public SozokuPrintClass(string id_, DataManager dm_)
            : base(id_, dm_)
        {
            // An empty DBID makes the parameterless SetSelectedItems return without doing
            // anything, so callers must set DBID first. Rows are sorted by VIEWIDX unless SortCol
            // is changed.
            DBID = string.Empty;
            SortCol = "VIEWIDX";
            PrintBy = PrintByFormType.その他;
        }
        public virtual void SetSelectedItems()
        {
            try
            {
                // Each draw object gets SetViewIndex with the table and sort column. On any error,
                // a message box is shown and a new exception is thrown to the caller.
                if (DBID == string.Empty)
                {
                    return;
                }
                foreach (SozokuDrawClass di in drawClasses)
                {
                    di.SetViewIndex(DBID, SortCol);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("帳票プログラムエラーです。SetSelectedItems()");
                throw new Exception();
            }
        }

        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の複数行対象版</para>
        /// <para>指定条件はリストのデータ同士を AND で繋ぎ、</para>
        /// <para>リスト同士を OR で繋ぐ文字列を生成します。</para>
        /// <para>リストの件数が０の場合は出力Where文字列を空文字列とします。</para>
        /// <para>リストの件数が違う場合は対象データは全てスルーします。</para>
        /// <para>&nbsp;</para>
        /// <para>帳票仕様書の出力条件文字列は</para>
        /// <para>条件指定列名と条件値リストの条件文字列の項目をセットします。</para>
        /// <para>条件文字列の末尾に「=」、「&gt;」、「&lt;」 などの比較演算子をセットし</para>
        /// <para>引数にリストの値に相当する項目名を指定してください。</para>
        /// <para>&nbsp;</para>
        /// <para>抽出結果が複数の場合は控処理が実行されません。</para>
        /// <para>単一条件が複数の場合は、帳票定義側で</para> 
        /// <para>帳票インデクサでシートインデクスを指定して、</para>
        /// <para>帳票をforeachで回して印刷してください。</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件のデータ列名の集合リスト</param>
        /// <param name="valueList_">値の集合リスト</param>
        public virtual void SetSelectedItems(List<string> columnNameList_, List<int> valueList_)
        {
            //SortColをデフォルトに使用するよう書き換え
            SetSelectedItems(columnNameList_, valueList_, SortCol);
        }
        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の複数行対象版</para>
        /// <para>指定条件はリストのデータ同士を AND で繋ぎ、</para>
        /// <para>リスト同士を OR で繋ぐ文字列を生成します。</para>
        /// <para>リストの件数が０の場合は出力Where文字列を空文字列とします。</para>
        /// <para>リストの件数が違う場合は対象データは全てスルーします。</para>
        /// <para>&nbsp;</para>
        /// <para>帳票仕様書の出力条件文字列は</para>
        /// <para>条件指定列名と条件値リストの条件文字列の項目をセットします。</para>
        /// <para>条件文字列の末尾に「=」、「&gt;」、「&lt;」 などの比較演算子をセットし</para>
        /// <para>引数にリストの値に相当する項目名を指定してください。</para>
        /// <para>&nbsp;</para>
        /// <para>抽出結果が複数の場合は控処理が実行されません。</para>
        /// <para>単一条件が複数の場合は、帳票定義側で</para> 
        /// <para>帳票インデクサでシートインデクスを指定して、</para>
        /// <para>帳票をforeachで回して印刷してください。</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件のデータ列名の集合リスト</param>
        /// <param name="valueList_">値の集合リスト</param>
        /// <param name="sort_">ソート順のカラム名を指定</param>
        public virtual void SetSelectedItems(List<string> columnNameList_, List<int> valueList_, string sort_)
        {
            // Conditions come back as one or more OR-joined chunks, and each chunk is run as a
            // separate Select against the DBID table.
            string[] WhereList = MakeConditionStringFromLists(columnNameList_, valueList_);
            try
            {
                foreach (SozokuDrawClass di in this.drawClasses)
                {
                    foreach (string Where in WhereList)
                    {
                        // The first result becomes group 0 when the draw object has no rows. Later
                        // results, including those left from an earlier call, are appended to
                        // group 0 one row at a time.
                        DataRow[] dr = this.DataManager.T.Tables           //用紙に対応するテーブルから
                            [DBID].Select(Where, sort_);  //抽出した行を
                        //Sortして出力する
                        if (di.DataRows == null)
                        {
                            di.DataRows = new DataRow[1][];
                            di.DataRows[0] = dr;
                        }
                        else
                        {
                            foreach (DataRow dr1 in dr)
                            {
                                // The source array is read before the argument runs, so the old
                                // group 0 is copied into a fresh array one element longer. For
                                // example, a length of 2 becomes 3, and the next line fills index
                                // 2.
                                di.DataRows[0].CopyTo(di.DataRows[0] = new DataRow[di.DataRows[0].Length + 1], 0);
                                di.DataRows[0][di.DataRows[0].Length - 1] = dr1;
                            }
                        }
                    }
                    // The page count becomes the total number of rows gathered in group 0.
                    di.SetMaxPageNo(di.DataRows[0].Length);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の単一行対象</para>
        /// <para>単一条件版</para>
        /// </summary>
        /// <param name="columnName_">抽出条件のデータ列名</param>
        /// <param name="value_">抽出条件の行番号</param>
        public virtual void SetSelectedItems(string columnName_, int value_)
        {
            // Builds a single term, for example "KEY=" with 3 gives "KEY=3".
            string Where = columnName_ + value_.ToString();
 
            foreach (SozokuDrawClass di in drawClasses)
            {
                // Unlike the list overloads, this replaces any existing rows with one group sorted
                // by VIEWIDX.
                di.DataRows = new DataRow[1][];
                di.DataRows[0] = DataManager.T.Tables           //用紙に対応するテーブルから
                    [DBID].Select(Where, "VIEWIDX");  //抽出した行を
                //VIEWIDXにSortして出力する
                di.SetMaxPageNo(di.DataRows[0].Length);
            }
        }

        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の単一行対象</para>
        /// <para>単一条件版</para>
        /// </summary>
        /// <param name="columnName_">抽出条件のデータ列名①</param>
        /// <param name="value_">抽出条件の行番号①</param>
        /// <param name="columnName1_">抽出条件のデータ列名②</param>
        /// <param name="value1_">抽出条件の行番号②</param>
        public virtual void SetSelectedItems(string columnName_, int value_, string columnName1_, int value1_)
        {
            // Two terms joined with AND, for example "A=1 AND B=2". The result replaces existing
            // rows, as in the single-term version.
            string Where = columnName_ + value_.ToString() + " AND " + columnName1_ + value1_.ToString();

            foreach (SozokuDrawClass di in drawClasses)
            {
                di.DataRows = new DataRow[1][];
                di.DataRows[0] = DataManager.T.Tables           //用紙に対応するテーブルから
                    [DBID].Select(Where, "VIEWIDX");  //抽出した行を
                //VIEWIDXにSortして出力する
                di.SetMaxPageNo(di.DataRows[0].Length);
            }
        }

        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の複数行対象版</para>
        /// <para>指定条件はリストのデータ同士を AND で繋ぎ、</para>
        /// <para>リストが２つの場合は それぞれのリスト同士を OR で繋ぎます。</para>
        /// <para>リストの件数が違う場合は対象データは全てスルーします。</para>
        /// <para>&nbsp;</para>
        /// <para>帳票仕様書の出力条件文字列は</para>
        /// <para>条件指定列名と条件値リストの条件文字列の項目をセットします。</para>
        /// <para>条件文字列の末尾に「=」、「&gt;」、「&lt;」 などの比較演算子をセットし</para>
        /// <para>引数にリストの値に相当する項目名を指定してください。</para>
        /// <para>&nbsp;</para>
        /// <para>抽出結果が複数の場合は控処理が実行されません。</para>
        /// <para>単一条件が複数の場合は、帳票定義側で</para> 
        /// <para>帳票インデクサでシートインデクスを指定して、</para>
        /// <para>帳票をforeachで回して印刷してください。</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件①のデータ列名の集合リスト</param>
        /// <param name="valueList_">抽出条件①の値の集合リスト</param>
        /// <param name="columnNameList1_">抽出条件②のデータ列名の集合リスト</param>
        /// <param name="valueList1_">抽出条件②の値の集合リスト</param>
        /// <param name="sort_">ソート順のカラム名を指定</param>
        public virtual void SetSelectedItems(List<string> columnNameList_, List<int> valueList_, List<string> columnNameList1_, List<int> valueList1_, string sort_)
        {
            // Builds pairs such as "(A=1 AND B=2) OR (A=3 AND B=4)". If a list is null or the two
            // column lists differ in count, the string is empty, and Select with an empty filter
            // returns every row.
            string Where = MakeConditionStringFromList(columnNameList_, valueList_, columnNameList1_, valueList1_);

            try
            {
                foreach (SozokuDrawClass dc in drawClasses)
                {
                    DataRow[] dr = DataManager.T.Tables           //用紙に対応するテーブルから
                        [DBID].Select(Where, sort_);  //抽出した行を
                    //sortで指定のキー列でSortして出力する
                    if (dc.DataRows == null)
                    {
                        // Same accumulation into group 0 as the chunked overload, so repeated
                        // calls keep adding rows to that group.
                        dc.DataRows = new DataRow[1][];
                        dc.DataRows[0] = dr;
                    }
                    else
                    {
                        foreach (DataRow dr1 in dr)
                        {
                            dc.DataRows[0].CopyTo(dc.DataRows[0] = new DataRow[dc.DataRows[0].Length + 1], 0);
                            dc.DataRows[0][dc.DataRows[0].Length - 1] = dr1;
                        }
                    }
                    dc.SetMaxPageNo(dc.DataRows[0].Length);
                }

            }
            catch 
            {
            }
        }

        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の単一行対象版</para>
        /// <para>指定条件はリストのデータ同士を AND で繋ぎ、</para>
        /// <para>リストが複数の場合は、それぞれのリスト同士を OR で繋ぎます。</para>
        /// <para>リストが複数でその数が同数以外の場合セットに失敗します。</para>
        /// <para>&nbsp;</para>
        /// <para>帳票仕様書の出力条件文字列は</para>
        /// <para>条件指定列名と条件値リストの条件文字列の項目をセットします。</para>
        /// <para>条件文字列の末尾に「=」、「&gt;」、「&lt;」 などの比較演算子をセットし</para>
        /// <para>引数にリストの値に相当する項目名を指定してください。</para>
        /// <para>&nbsp;</para>
        /// <para>抽出結果で１レコード目のみ取得</para>
        /// <para>帳票定義側で帳票インデクサで</para>
        /// <para>シートインデクスを指定して印刷してください。</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件のデータ列名の集合リスト</param>
        /// <param name="valueList_">値の集合リスト</param>
        protected int SetSelectedItems_Append(List<string> columnNameList_, List<int> valueList_, string sortCol_,
            string tableName_, SozokuDrawClass dc_)
        {
            // Terms from the lists are joined with " OR ", and the matching rows from tableName_
            // are sorted by sortCol_.
            string Where = MakeConditionStringFromList(columnNameList_, valueList_);
            DataRow[] dr = DataManager.T.Tables           //用紙に対応するテーブルから
                [tableName_].Select(Where, sortCol_);  //抽出した行を
            if (dc_.DataRows == null)
            {
                dc_.DataRows = new DataRow[1][];
                dc_.DataRows[0] = dr;
            }
            else
            {
                // Each call adds one more group rather than extending group 0. For example, with 2
                // existing groups a 3-element array is built, the old groups are copied to indexes
                // 0 and 1, and the new rows go to index 2.
                DataRow[][] DataTemp = new DataRow[dc_.DataRows.GetLength(0) + 1][];
                for (int i = 0; i < dc_.DataRows.GetLength(0); i++)
                {
                    DataTemp[i] = dc_.DataRows[i];
                }
                DataTemp[DataTemp.GetUpperBound(0)] = dr;
                dc_.DataRows = DataTemp;
            }
            // Returns how many rows this call added, which may be 0.
            return dr.Length;
        }

        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合</para>
        /// <para>単一条件専用</para>
        /// </summary>
        /// <param name="columnName_">抽出条件のデータ列名</param>
        /// <param name="value_">抽出条件の行番号</param>
        protected int SetSelectedItems_Append(string columnName_, int value_, string sortCol_,
    string tableName_, SozokuDrawClass dc_)
        {
            // Wraps the single term in one-element lists so the list version does the work.
            List<string> c = new List<string>();
            List<int> v = new List<int>();
            c.Add(columnName_);
            v.Add(value_);
            return SetSelectedItems_Append(c, v, sortCol_, tableName_, dc_);
        }

        /// <summary>
        /// <para>PrintClassのインスタンス生成時に</para>
        /// <para>不足している、DataTableのメンバ変数初期化定義を１行追記してください。</para>
        /// </summary>
        protected virtual void MakeDataTable()
        {
        }


        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の</para>
        /// <para>and条件で返す、単一リスト型のメソッド</para>
        /// <para>列の数と値の数は同数でなければなりません。</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件のデータ列名の集合リスト</param>
        /// <param name="valueList_">値の集合リスト</param>
        /// <returns></returns>
        protected string MakeConditionStringFromList(List<string> columnNameList_, List<int> valueList_)
        {
            string Where = "";
            // A null list gives an empty string, which Select treats as no filter. The value at
            // each column index is used, for example ["A=", "B>"] with [1, 2] gives "A=1 OR B>2".
            if (columnNameList_ != null && valueList_ != null)
            {
                for (int i = 0; i < columnNameList_.Count; i++)
                {
                    if (Where != string.Empty)
                    {
                        Where += " OR ";
                    }
                    Where += columnNameList_[i] + valueList_[i].ToString();
                }
            }
            return Where;
        }
        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合の</para>
        /// <para>or条件で返す、複数リスト型のメソッド</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件のデータ列名の集合リスト</param>
        /// <param name="valueList_">値の集合リスト</param>
        /// <returns></returns>
        protected string MakeConditionStringFromList(
            List<string> columnNameList_, List<int> valueList_,
            List<string> columnNameList1_, List<int> valueList1_)
        {
            string Where = "";
            // Requires all four lists and equal column-list counts. The value lists are indexed by
            // the same i.
            if (columnNameList_ != null && valueList_ != null && columnNameList1_ != null && valueList1_ != null
                && columnNameList_.Count == columnNameList1_.Count)
            {
                for (int i = 0; i < columnNameList_.Count; i++)
                {
                    if (Where != string.Empty)
                    {
                        Where += " OR ";
                    }
                    Where += "(" + columnNameList_[i] + valueList_[i].ToString()
                        + " AND " + columnNameList1_[i] + valueList1_[i].ToString() + ")";
                }
            }
            return Where;
        }

        /// <summary>
        /// <para>対象行の抽出方法を利用者が指定する場合のコレクション対応の</para>
        /// <para>and条件複数リスト型のメソッド</para>
        /// </summary>
        /// <param name="columnNameList_">抽出条件のデータ列名の集合リスト</param>
        /// <param name="valueList_">値の集合リスト</param>
        protected string[] MakeConditionStringFromLists(List<string> columnNameList_, List<int> valueList_)
        {
            int lastPtr = 0;
            string[] Where = new string[1];
            Where[0] = string.Empty;
            if (columnNameList_ != null && valueList_ != null)
            {
                for (int i = 0; i < columnNameList_.Count; i++)
                {
                    // A chunk that has reached 2000 characters is closed and a new empty one is
                    // started. Each term therefore lands whole in one chunk, and a chunk can run
                    // past 2000 by the length of one term.
                    if (Where[lastPtr].Length >= 2000)
                    {
                        lastPtr++;
                        Array.Resize<string>(ref Where, Where.Length + 1);
                        Where[Where.Length - 1] = string.Empty;
                    }
                    // The separator is added only between terms within a chunk, so each chunk is a
                    // complete filter on its own.
                    if (Where[lastPtr] != string.Empty)
                    {
                        Where[lastPtr] += " OR ";
                    }
                    Where[lastPtr] += columnNameList_[i] + valueList_[i].ToString();
                }
            }
            return Where;
        }

        /// <summary>
        /// <para>控処理を作成したい場合に使用するとよいクラス変数 View_Index の設定値</para>
        /// <para>返す値は書いて条件を元に算定された値</para>
        /// <para>入力項目が無ければ</para>
        /// </summary>
        /// <param name="TableName_"></param>
        /// <param name="JyogaiList_">除外列名のリスト</param>
        /// <returns></returns>
        protected int HanteiVIEWIDX(string TableName_, string[] JyogaiList_)
        {
            // 1 is returned when no row qualifies or any step throws.
            int HanteiVIEWIDX = 1;

            try
            {
                //VIEWIDX で降順指定でSort指定して
                foreach (DataRow dr in DataManager.T.Tables
                    [TableName_].Select(string.Empty, "VIEWIDX DESC"))
                {
                    if (JyogaiList_ != null)
                    {
                        // With an exclusion list, a row counts as empty according to
                        // PrintSozokuCommonCls.IsEmptyRow, which is given the list. Without one,
                        // MahoujinShared.IsEmptyRow decides. Either way, the first non-empty row
                        // in descending order wins. For example, rows 1 to 5 with rows 4 and 5
                        // empty give 3.
                        if (PrintSozokuCommonCls.IsEmptyRow(dr,
                            DataManager.T.Tables[TableName_],
                            JyogaiList_))
                        {
                            continue;
                        }
                        HanteiVIEWIDX = (int)dr["VIEWIDX"];
                        break;
                    }
                    else
                    {
                        if (!MahoujinShared37.MahoujinShared.IsEmptyRow(dr, DataManager.T.Tables[TableName_]))
                        {
                            HanteiVIEWIDX = (int)dr["VIEWIDX"];
                            break;
                        }
                    }
                }
            }
            catch
            {
            }

            return HanteiVIEWIDX;
        }
        /// <summary>
        /// <para>控処理を作成したい場合に使用するとよいクラス変数 View_Index の設定値</para>
        /// <para>返す値は書いて条件を元に算定された値</para>
        /// <para>入力項目が無ければ</para>
        /// </summary>
        /// <param name="TableName_"></param>
        /// <param name="Where_">抽出条件の文字列</param>
        /// <param name="SortKey_">降順ソート列名</param>
        /// <param name="JyogaiList_">除外列名のリスト</param>
        /// <returns></returns>
        protected int HanteiVIEWIDX(string TableName_, string Where_, string SortKey_, string[] JyogaiList_)
        {
            int HanteiVIEWIDX = 1;

            try
            {
                //VIEWIDX で降順指定でSort指定して
                foreach (DataRow dr in DataManager.T.Tables
                    [TableName_].Select(Where_, SortKey_ + " DESC"))
                {
                    if (JyogaiList_ != null)
                    {
                        if (PrintSozokuCommonCls.IsEmptyRow(dr,
                            DataManager.T.Tables[TableName_],
                            JyogaiList_))
                        {
                            continue;
                        }
                        HanteiVIEWIDX = (int)dr[SortKey_];
                        break;
                    }
                    else
                    {
                        if (!MahoujinShared37.MahoujinShared.IsEmptyRow(dr, DataManager.T.Tables[TableName_]))
                        {
                            HanteiVIEWIDX = (int)dr[SortKey_];
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            return HanteiVIEWIDX;
        }
    }
}
