using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.SchemaCheck
{
    /// ------------------------------------------------
    /// <summary>
    /// 一括スキーマチェック：メニューの帳票ごとに、その項目と行をチェック規則（委譲先）で調べてエラーを集めます。
    /// </summary>
    /// ------------------------------------------------
    public class SchemaIkkatsuCheck
    {
        private readonly UltraTree tree;

        /// <param name="schemaClass_">チェックテーブル</param>
        /// <param name="dataManager_">データ</param>
        /// <param name="tree_">帳票メニューのツリー（ノードのキーは "ID_区分"）</param>
        public SchemaIkkatsuCheck(SchemaClass schemaClass_, DataManager dataManager_, UltraTree tree_)
        {
            this.SchemaClass = schemaClass_;
            this.DataManager = dataManager_;
            this.tree = tree_;
            // Starts as an empty array so ErrorList is never null before the first Execute.
            this.ErrorList = new SchemaErrorClass[0];
        }

        #region プロパティ・イベント

        public SchemaClass SchemaClass { get; private set; }
        public DataManager DataManager { get; private set; }
        /// <summary>直前のチェックのエラー</summary>
        public SchemaErrorClass[] ErrorList { get; private set; }

        public event TyohyoKobetuCheckEventHandler TyohyoKobetuCheck;
        public event RowKobetuCheckEventHandler RowKobetuCheck;
        public event GetSeqRowsEventHandler GetSeqRows;
        public event GetDatasEventHandler onGetDatas_Sozok;
        public event AfterExecuteEventHandler AfterExecute;
        public event CheckItemEventHandler onCheckRequired;
        public event CheckItemEventHandler onCheckDate;
        public event CheckItemEventHandler onCheckTelNum;
        public event CheckItemEventHandler onCheckMojiSize_Sozok;
        public event CheckItemEventHandler onCheckGroup_Sozok;
        public event GetTyohyoNameEventHandler onGetTyohyoName_Sozok;
        public event GetKomokuMeiEventHandler onGetKomokuMei_Sozok;
        public event IsShownOnProgressDialogEventHandler IsShownOnProgressDialog_Sozok;

        #endregion

        /// <summary>
        /// チェックする帳票（ID, 区分, テキスト）を、メニューのツリーの表示中の帳票から返します。
        /// </summary>
        public List<string[]> GetTyohyoList()
        {
            List<string[]> list = new List<string[]>();
            if (this.tree != null)
            {
                this.AddTyohyo(this.tree.Nodes, list);
            }
            return list;
        }

        private void AddTyohyo(System.Collections.IEnumerable nodes_, List<string[]> list_)
        {
            foreach (UltraTreeNode node in nodes_)
            {
                // A hidden node is skipped together with all its children, because the recursion
                // below is never reached.
                if (!node.Visible)
                {
                    continue;
                }
                // The key is split at the first '_', so "ABC123_2" gives ID "ABC123" and kind "2".
                // A key without '_', or one starting with '_', is not a form, but its children are
                // still scanned.
                int at = (node.Key ?? string.Empty).IndexOf('_');
                // Only leaf nodes are forms. Group nodes only contribute through the recursion.
                if (node.Nodes.Count == 0 && at > 0)
                {
                    string id = node.Key.Substring(0, at);
                    string kubun = node.Key.Substring(at + 1);
                    // The first visible node for an ID wins; later nodes with the same ID and
                    // another kind are dropped. If no filter is attached, every form is included.
                    if (!list_.Any(t => t[0] == id)
                        && (this.IsShownOnProgressDialog_Sozok == null || this.IsShownOnProgressDialog_Sozok(id, kubun)))
                    {
                        list_.Add(new string[] { id, kubun, node.Text });
                    }
                }
                this.AddTyohyo(node.Nodes, list_);
            }
        }

        /// <summary>
        /// 一括チェックを行い、エラーを返します。最後に AfterExecute を呼びます。
        /// </summary>
        /// <param name="isReCalc_">チェックの後に全体計算をするか（AfterExecute に渡します）</param>
        /// <param name="progress_">進捗（帳票名, 何番目(1から), 帳票数）</param>
        public SchemaErrorClass[] Execute(bool isReCalc_ = false, Action<string, int, int> progress_ = null)
        {
            List<SchemaErrorClass> all = new List<SchemaErrorClass>();
            List<string[]> tyohyoList = this.GetTyohyoList();
            for (int i = 0; i < tyohyoList.Count; i++)
            {
                string id = tyohyoList[i][0], kubun = tyohyoList[i][1], text = tyohyoList[i][2];
                string name = this.onGetTyohyoName_Sozok != null ? this.onGetTyohyoName_Sozok(id, kubun, text) : text;
                if (string.IsNullOrEmpty(name))
                {
                    name = text;
                }
                // Progress is reported before each form is checked, counting from 1. For example,
                // the third of five forms reports 3, 5.
                progress_?.Invoke(name, i + 1, tyohyoList.Count);

                List<SchemaErrorClass> errors = this.CheckTyohyo(id);
                foreach (SchemaErrorClass error in errors)
                {
                    // Only fields that the row and form handlers left empty are filled here, so
                    // values set by those handlers take priority.
                    error.Id = string.IsNullOrEmpty(error.Id) ? id : error.Id;
                    error.Kubun = string.IsNullOrEmpty(error.Kubun) ? kubun : error.Kubun;
                    error.Text = string.IsNullOrEmpty(error.Text) ? text : error.Text;
                    error.TyohyoName = string.IsNullOrEmpty(error.TyohyoName) ? name : error.TyohyoName;
                    // Errors that a handler added without a Detail keep an empty item name.
                    if (string.IsNullOrEmpty(error.KomokuMei) && error.Detail != null)
                    {
                        error.KomokuMei = this.onGetKomokuMei_Sozok != null
                            ? this.onGetKomokuMei_Sozok(id, error.Detail, error.Row) : error.Detail.Mei;
                    }
                }
                all.AddRange(errors);
            }

            // ErrorList is stored before AfterExecute runs, so the handler can also read it
            // through the property.
            this.ErrorList = all.ToArray();
            this.AfterExecute?.Invoke(isReCalc_, this.ErrorList);
            return this.ErrorList;
        }

        /// <summary>帳票1つをチェックします。</summary>
        private List<SchemaErrorClass> CheckTyohyo(string id_)
        {
            List<SchemaErrorClass> errors = new List<SchemaErrorClass>();
            List<Detail> details = this.SchemaClass.GetDetails(id_);

            // 単一項目
            foreach (Detail detail in details.Where(d => d.TableName == null))
            {
                // Single items have no row, so ViewIdx and SortNum stay 0.
                this.CheckItem(id_, detail, null, 0, 0, errors);
            }

            // 明細テーブルの行
            foreach (IGrouping<string, Detail> table in details.Where(d => d.TableName != null).GroupBy(d => d.TableName))
            {
                // The table exists, since GetDetails took the table names from T.Tables.
                DataTable dataTable = this.DataManager.T.Tables[table.Key];
                DataRow[] rows = this.GetSeqRows != null ? this.GetSeqRows(id_, dataTable) : null;
                if (rows == null)
                {
                    // The empty filter uses the default row state, so rows marked deleted are not
                    // checked.
                    rows = dataTable.Select(string.Empty, "VIEWIDX");
                }
                for (int i = 0; i < rows.Length; i++)
                {
                    List<SchemaErrorClass> rowErrors = new List<SchemaErrorClass>();
                    // If there is no VIEWIDX column, the 1-based position is used. SortNum is
                    // always the position in the order checked.
                    int viewidx = rows[i].Table.Columns.Contains("VIEWIDX") ? Convert.ToInt32(rows[i]["VIEWIDX"]) : i + 1;
                    foreach (Detail detail in table)
                    {
                        this.CheckItem(id_, detail, rows[i], viewidx, i + 1, rowErrors);
                    }
                    // The row handler sees only this row's errors, so it can set Key1 and Key2 on
                    // them before they join the form's list.
                    this.RowKobetuCheck?.Invoke(id_, rows[i], rowErrors);
                    errors.AddRange(rowErrors);
                }
            }

            // The form handler runs after all rows and receives every error of the form.
            this.TyohyoKobetuCheck?.Invoke(id_, errors);
            return errors;
        }

        /// <summary>項目1つを、必須・日付・電話番号・文字数・グループの順に調べ、最初の誤りをエラーにします。</summary>
        private void CheckItem(string id_, Detail detail_, DataRow row_, int viewidx_, int sortNum_, List<SchemaErrorClass> errors_)
        {
            // A handler that returns null falls back to the stored values.
            string value = this.onGetDatas_Sozok != null ? this.onGetDatas_Sozok(id_, detail_, row_) : null;
            if (value == null)
            {
                // Several fields are concatenated without a separator, so "ABC" and "12" are
                // checked as "ABC12".
                value = string.Concat(detail_.Fields.Split(';').Select(f => this.GetValue(f, row_)));
            }

            // The order matters: only the first message is recorded, so each item gives at most
            // one error per row. Handlers that are not attached are skipped.
            foreach (CheckItemEventHandler check in new CheckItemEventHandler[] {
                this.onCheckRequired, this.onCheckDate, this.onCheckTelNum, this.onCheckMojiSize_Sozok, this.onCheckGroup_Sozok })
            {
                string message = check != null ? check(id_, detail_, value, row_) : null;
                if (!string.IsNullOrEmpty(message))
                {
                    errors_.Add(new SchemaErrorClass()
                    {
                        Id = id_,
                        FieldNo = detail_.Fields.Split(';')[0],
                        Message = message,
                        Value = value,
                        ViewIdx = viewidx_,
                        SortNum = sortNum_,
                        Row = row_,
                        Detail = detail_,
                    });
                    return;
                }
            }
        }

        /// <summary>フィールドの格納値を文字列で返します。</summary>
        private string GetValue(string field_, DataRow row_)
        {
            // Single items, and any field without "_D_", are read by name through DataManager.
            if (row_ == null || field_.IndexOf("_D_") < 0)
            {
                return this.DataManager[field_].S;
            }
            string column = field_.Substring(field_.LastIndexOf('_') + 1);
            // A missing column or DBNull reads as empty, so the required check sees "".
            return row_.Table.Columns.Contains(column) && row_[column] != DBNull.Value ? row_[column].ToString() : string.Empty;
        }
    }
}
