using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    #region デリゲート

    /// <summary>帳票ごとの個別チェック。帳票 id_ の項目チェックの後に呼ばれ、見つけたエラーを errorList_ に足します。</summary>
    public delegate void TyohyoKobetuCheckEventHandler(string id_, List<SchemaErrorClass> errorList_);
    /// <summary>行ごとの個別チェック。行 row_ の項目チェックの後に、その行のエラーを渡して呼ばれます。
    /// エラーを足すほか、画面を開くためのキー（Key1, Key2）をその行のエラーに設定します。</summary>
    public delegate void RowKobetuCheckEventHandler(string id_, DataRow row_, List<SchemaErrorClass> errorList_);
    /// <summary>帳票 id_ が明細テーブル table_ で表示する行を、表示順で返します（null なら VIEWIDX 順の全行）。</summary>
    public delegate DataRow[] GetSeqRowsEventHandler(string id_, DataTable table_);
    /// <summary>項目 detail_ の値（チェックする文字列）を返します（null なら格納値そのもの）。row_ は単一項目なら null。</summary>
    public delegate string GetDatasEventHandler(string id_, Detail detail_, DataRow row_);
    /// <summary>項目のチェック（必須、日付、電話番号、文字数、グループ）。誤りがあればエラーの内容を、なければ空文字を返します。</summary>
    public delegate string CheckItemEventHandler(string id_, Detail detail_, string value_, DataRow row_);
    /// <summary>帳票 id_ を今回のチェックの対象にして進捗に表示するかどうかを返します。</summary>
    public delegate bool IsShownOnProgressDialogEventHandler(string id_, string kubun_);
    /// <summary>帳票名（タブ名）を返します。</summary>
    public delegate string GetTyohyoNameEventHandler(string id_, string kubun_, string text_);
    /// <summary>エラー一覧に出す項目名を返します。</summary>
    public delegate string GetKomokuMeiEventHandler(string id_, Detail detail_, DataRow dataRow_);
    /// <summary>一括チェックの後に呼ばれます。</summary>
    public delegate void AfterExecuteEventHandler(bool isReCalc_, SchemaErrorClass[] errorList_);

    /// <summary>エラー箇所の帳票を開きます。</summary>
    public delegate void TyohyoOpenEventHandler(string id_, string kubun_, string text_, string fieldNo_,
        int viewidx_, int key1_, int key2_, int sortNum_);
    /// <summary>エラーから一覧に出す文字列（氏名等、No.、タブのキー）を返します。</summary>
    public delegate string GetErrorTextEventHandler(SchemaErrorClass error_);
    /// <summary>タブのキーからタブの見出しを返します。</summary>
    public delegate string GetTabNameEventHandler(string tabKey_);
    /// <summary>一覧の1行（エラー1件）のセルを設定します。</summary>
    public delegate void SetCellValueEventHandler(SchemaErrorClass error_, DataGridViewRow row_);
    /// <summary>エラー一覧のペインを閉じたときに呼ばれます。</summary>
    public delegate void SchemaErrorDockCloseEventHandler();

    #endregion

    /// ------------------------------------------------
    /// <summary>
    /// チェックする項目（スキーマの要素）です。Fields は項目のフィールド名で、2つ以上なら ";" でつなぎます。
    /// </summary>
    /// ------------------------------------------------
    public class Detail
    {
        /// <summary>帳票ID（6文字）</summary>
        public string Id { get; set; }
        /// <summary>フィールド名（"ID_D_n_Cxx" または "ID_T_..."、複数は ";" 区切り）</summary>
        public string Fields { get; set; }
        /// <summary>項目名</summary>
        public string Mei { get; set; }
        /// <summary>明細テーブル名（単一項目なら null）</summary>
        public string TableName { get; set; }
    }

    /// ------------------------------------------------
    /// <summary>
    /// チェックで見つかったエラー1件です。
    /// </summary>
    /// ------------------------------------------------
    public class SchemaErrorClass
    {
        /// <summary>帳票ID</summary>
        public string Id { get; set; } = string.Empty;
        /// <summary>帳票種類（メニューの区分）</summary>
        public string Kubun { get; set; } = string.Empty;
        /// <summary>メニューの帳票のテキスト</summary>
        public string Text { get; set; } = string.Empty;
        /// <summary>帳票名（タブ名）</summary>
        public string TyohyoName { get; set; } = string.Empty;
        /// <summary>エラーの項目のフィールド名（画面をこの項目へ移動させます）</summary>
        public string FieldNo { get; set; } = string.Empty;
        /// <summary>項目名</summary>
        public string KomokuMei { get; set; } = string.Empty;
        /// <summary>エラーの内容</summary>
        public string Message { get; set; } = string.Empty;
        /// <summary>チェックした値</summary>
        public string Value { get; set; } = string.Empty;
        public int ViewIdx { get; set; }
        public int Key1 { get; set; }
        public int Key2 { get; set; }
        /// <summary>帳票内の行の順番（1から）</summary>
        public int SortNum { get; set; }
        /// <summary>エラーの行（単一項目なら null）</summary>
        public DataRow Row { get; set; }
        public Detail Detail { get; set; }
    }

    /// ------------------------------------------------
    /// <summary>
    /// スキーマチェックのテーブル：今のデータから、帳票ごとのチェック項目を作ります。
    /// </summary>
    /// ------------------------------------------------
    public class SchemaClass
    {
        public SchemaClass(DataManager dataManager_)
        {
            this.DataManager = dataManager_;
        }

        public DataManager DataManager { get; private set; }

        /// <summary>
        /// e-Tax のスキーマがないため行えないチェックの説明です（エラー一覧のペインに出します）。
        /// </summary>
        public string SchemaMessage
        {
            // This fixed text is appended after the error count in the error pane's label.
            get { return "e-Tax のスキーマがないため、スキーマによる書式・桁数のチェックは行っていません。一覧はプログラムのチェック規則による結果です。"; }
        }

        /// <summary>
        /// 帳票 id_ のチェック項目を返します：単一項目（"id_T_..."）と、明細テーブル（id_ + 番号）の各列（"id_D_番号_列"）です。
        /// </summary>
        public List<Detail> GetDetails(string id_)
        {
            List<Detail> list = new List<Detail>();

            // Hash may be null. An empty sequence then leaves the form with no single items
            // instead of failing.
            IEnumerable keys = this.DataManager.Hash != null ? (IEnumerable)this.DataManager.Hash.Keys : new object[0];
            // The prefix includes "_T_", so keys of another form whose ID merely starts with id_
            // are not picked up. The keys are sorted so single items are checked in key order.
            foreach (string key in keys.Cast<object>().Select(k => k.ToString()).Where(k => k.StartsWith(id_ + "_T_")).OrderBy(k => k))
            {
                // The key doubles as the item name here. Execute can replace it through
                // onGetKomokuMei_Sozok.
                list.Add(new Detail() { Id = id_, Fields = key, Mei = key });
            }

            foreach (DataTable table in this.DataManager.T.Tables)
            {
                // Only a table named id_ plus exactly one character counts. For an ID "ABC123",
                // table "ABC1231" gives no "1", while "ABC12310" is skipped. This allows at most
                // ten detail tables, 0 to 9.
                string no = table.TableName.Length == id_.Length + 1 && table.TableName.StartsWith(id_) ? table.TableName.Substring(id_.Length) : "";
                // This also skips tables whose name did not match at all, because no is then
                // empty.
                if (no.Length != 1 || !char.IsDigit(no[0]))
                {
                    continue;
                }
                foreach (DataColumn column in table.Columns)
                {
                    // VIEWIDX and columns starting with "A_" are not checked as items.
                    if (column.ColumnName == "VIEWIDX" || column.ColumnName.StartsWith("A_"))
                    {
                        continue;
                    }
                    // Fields has the form "id_D_no_column", e.g. "ABC123_D_1_C5". During the check
                    // the column is read back as the text after the last '_'.
                    list.Add(new Detail()
                    {
                        Id = id_,
                        Fields = id_ + "_D_" + no + "_" + column.ColumnName,
                        Mei = column.Caption,
                        TableName = table.TableName,
                    });
                }
            }
            return list;
        }
    }

    /// ------------------------------------------------
    /// <summary>
    /// スキーマチェックの共通処理です。
    /// </summary>
    /// ------------------------------------------------
    public static class SchemaUtility
    {
        /// <summary>
        /// データのスキーマチェックテーブルを返します。データがなければ null です。
        /// </summary>
        public static SchemaClass GetSchemaCheckClass(DataManager dataManager_)
        {
            // Callers get null when there is no data and must test for it before checking.
            if (dataManager_ == null || dataManager_.T == null)
            {
                return null;
            }
            return new SchemaClass(dataManager_);
        }
    }
}
