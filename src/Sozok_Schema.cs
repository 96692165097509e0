using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.SchemaCheck;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// スキーマチェック（データチェック）の相続税専用の処理
    /// 相続税のチェック（DCHECK）と贈与税のチェック（ZCHECK）で、チェックする帳票と一覧のタブを分けます。
    /// </summary>
    public class Sozok_Schema
    {
        /// <summary>起動中のスキーマチェック（相続専用）</summary>
        public static Sozok_Schema IsSozok_Schema { get; set; }

        /// <summary>贈与税のデータチェックでチェックする基本情報の帳票</summary>
        private static readonly string[] _ZouyoKihon = { "KZYUZO", "KZKIHO", "KZDIRZ", "KZTPZ1", "KZTPZ2" };

        /// <summary>一覧のタブ（メニューの区分）と名前</summary>
        private static readonly Dictionary<string, string> _TabNames = new Dictionary<string, string>()
        {
            { "KIHON", "基本情報" },
            { "HYOKA", "評価明細書" },
            { "SHINK", "相続税申告書" },
            { "OTHER", "その他相続税の帳票" },
            { "ZOUYO", "贈与税" },
            { "DENSHI", "電子申告" },
        };

        private readonly DataManager D;

        public Sozok_Schema(DataManager dataManager_)
        {
            this.D = dataManager_;
            this.IsErrorTabPages = new List<string>();
            // IsSozok is still false at this point, so the tabs start as the gift-tax set. Call
            // this again after setting IsSozok.
            this.SettingDictionary();
        }

        /// <summary>相続税のチェックか（false は贈与税のチェック）</summary>
        public bool IsSozok { get; set; }

        /// <summary>エラー一覧のタブ（区分）</summary>
        public List<string> IsErrorTabPages { get; private set; }

        /// <summary>
        /// チェックの種類に合わせてエラー一覧のタブを設定します。
        /// </summary>
        public void SettingDictionary()
        {
            this.IsErrorTabPages.Clear();
            if (this.IsSozok)
            {
                this.IsErrorTabPages.AddRange(new string[] { "KIHON", "HYOKA", "SHINK", "OTHER", "DENSHI" });
            }
            else
            {
                this.IsErrorTabPages.AddRange(new string[] { "KIHON", "ZOUYO" });
            }
        }

        #region チェックする帳票・行

        /// <summary>
        /// 帳票をこのチェックで調べるか
        /// </summary>
        public bool IsShownOnProgressDialog_Sozok(string id_, string kubun_)
        {
            // The MYNUM category and the check forms themselves are never checked.
            if (kubun_ == "MYNUM" || id_ == "DCHECK" || id_ == "ZCHECK")
            {
                return false;
            }
            // Gift-tax forms are the whole ZOUYO category plus the KIHON forms listed in
            // _ZouyoKihon.
            bool zouyo = kubun_ == "ZOUYO" || (kubun_ == "KIHON" && Array.IndexOf(_ZouyoKihon, id_) >= 0);
            // KZKIHO is checked by both the inheritance-tax and the gift-tax check.
            if (id_ == "KZKIHO")
            {
                return true;
            }
            return this.IsSozok ? !zouyo : zouyo;
        }

        /// <summary>
        /// 帳票に表示される順の行（財産リストは入力済みの行、相続人は合計の行を除く。その他は null：VIEWIDX 順）
        /// </summary>
        public DataRow[] GetSeqRows(string id_, DataTable table_)
        {
            switch (table_.TableName)
            {
                case "SZAIRI1":
                    return table_.Select(SozokCommonCls.SZAIRI1_Where, "C2, C3");
                case "KSOZK11":
                    // C1<>0 drops the heir total row, and the rest are ordered by C1.
                    return table_.Select("C1<>0", "C1");
                default:
                    return null;
            }
        }

        /// <summary>
        /// チェックする値（null なら格納値）
        /// </summary>
        public string GetDatas_Sozok(string id_, Detail detail_, DataRow row_)
        {
            return null;
        }

        #endregion

        #region チェック

        /// <summary>
        /// 帳票単位のチェック：相続税の基本情報に相続開始年月日がなければエラー
        /// </summary>
        public void TyohyoKobetuCheck(string id_, List<SchemaErrorClass> errorList_)
        {
            // Only the inheritance-tax check tests this. A blank era or a zero year, month or day
            // adds one error, pointed at the year field.
            if (id_ == "KKIHON" && this.IsSozok
                && (this.D["X_SOZOKUDAYera"].S == string.Empty || this.D["X_SOZOKUDAYyy"].I == 0 || this.D["X_SOZOKUDAYmm"].I == 0 || this.D["X_SOZOKUDAYdd"].I == 0))
            {
                errorList_.Add(new SchemaErrorClass()
                {
                    FieldNo = "X_SOZOKUDAYyy",
                    KomokuMei = "相続開始年月日",
                    Message = "相続開始年月日を入力してください。",
                });
            }
        }

        /// <summary>
        /// 行単位のチェック：エラーの行の帳票を開くためのキー（Key1・Key2）を設定します。
        /// 財産リストは財産の種類（C2）と種類の中の番号（C3）、相続人・受贈者の帳票は C2、評価明細書などは C1。
        /// </summary>
        public void RowKobetuCheck(string id_, DataRow row_, List<SchemaErrorClass> errorList_)
        {
            int key1 = 0;
            // Key2 stays 0 for every table except SZAIRI1.
            int key2 = 0;
            string table = row_.Table.TableName;
            if (table == "SZAIRI1")
            {
                key1 = IntValue(row_, "C2");
                key2 = IntValue(row_, "C3");
            }
            else if (table.StartsWith("KSOZK") || table.StartsWith("KZ"))
            {
                key1 = IntValue(row_, "C2");
            }
            else
            {
                key1 = IntValue(row_, "C1");
            }
            // Every entry in errorList_ gets this row's keys, not only entries added for this row.
            foreach (SchemaErrorClass e in errorList_)
            {
                e.Key1 = key1;
                e.Key2 = key2;
            }
        }

        /// <summary>必須の項目（規則のある項目はなし）</summary>
        public string CheckRequired(string id_, Detail detail_, string value_, DataRow row_)
        {
            return string.Empty;
        }

        /// <summary>
        /// 日付の項目（フィールド名の末尾が mm・dd の月・日）の範囲
        /// </summary>
        public string CheckDate(string id_, Detail detail_, string value_, DataRow row_)
        {
            int n;
            // Empty, non-numeric and 0 values pass here, with 0 treated as not entered.
            if (string.IsNullOrEmpty(value_) || !int.TryParse(value_, out n) || n == 0)
            {
                return string.Empty;
            }
            string field = detail_.Fields;
            if (field.EndsWith("mm") && (n < 1 || n > 12))
            {
                return "月は1～12を入力してください。";
            }
            // The day is not checked against the month, so 31 passes for any month.
            if (field.EndsWith("dd") && (n < 1 || n > 31))
            {
                return "日は1～31を入力してください。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 電話番号の項目（フィールド名に TEL を含む）は数字とハイフン・括弧だけ
        /// </summary>
        public string CheckTelNum(string id_, Detail detail_, string value_, DataRow row_)
        {
            // Only fields whose name contains uppercase "TEL" are checked.
            if (string.IsNullOrEmpty(value_) || detail_.Fields.IndexOf("TEL", StringComparison.Ordinal) < 0)
            {
                return string.Empty;
            }
            foreach (char c in value_)
            {
                // Half-width and full-width hyphens and parentheses are allowed. char.IsDigit also
                // accepts full-width digits, while spaces are rejected.
                if (!char.IsDigit(c) && "-()－（）".IndexOf(c) < 0)
                {
                    return "電話番号には数字とハイフンを入力してください。";
                }
            }
            return string.Empty;
        }

        /// <summary>文字数（規則のある項目はなし）</summary>
        public string CheckMojiSize_Sozok(string id_, Detail detail_, string value_, DataRow row_)
        {
            return string.Empty;
        }

        /// <summary>項目の組み合わせ（規則のある項目はなし）</summary>
        public string CheckGroup_Sozok(string id_, Detail detail_, string value_, DataRow row_)
        {
            return string.Empty;
        }

        #endregion

        #region エラー一覧

        /// <summary>エラーを載せるタブ（帳票の区分）</summary>
        public string GetTabPageKey(SchemaErrorClass error_)
        {
            // An unknown category goes to the first tab. With no tabs set, the error keeps its own
            // category.
            return this.IsErrorTabPages.Contains(error_.Kubun) ? error_.Kubun : (this.IsErrorTabPages.Count > 0 ? this.IsErrorTabPages[0] : error_.Kubun);
        }

        /// <summary>タブの名前</summary>
        public string GetTName(string tabKey_)
        {
            string name;
            // An unknown key is shown as it is, so a null key returns null.
            return _TabNames.TryGetValue(tabKey_ ?? string.Empty, out name) ? name : tabKey_;
        }

        /// <summary>氏名等：エラーの行の氏名（相続人 C11、受贈者 C17）</summary>
        public string GetName(SchemaErrorClass error_)
        {
            DataRow row = error_.Row;
            if (row == null)
            {
                return string.Empty;
            }
            string table = row.Table.TableName;
            // KZYUZO1 keeps the name in C17, and every other KSOZK or KZ table keeps it in C11.
            string column = table == "KZYUZO1" ? "C17" : "C11";
            // A non-string column returns empty so that the cast below cannot fail.
            if (!(table.StartsWith("KSOZK") || table.StartsWith("KZ")) || !row.Table.Columns.Contains(column) || row.Table.Columns[column].DataType != typeof(string))
            {
                return string.Empty;
            }
            return row[column] is DBNull ? string.Empty : (string)row[column];
        }

        /// <summary>No.：帳票の中の行の番号（単一項目は空白）</summary>
        public string GetNo(SchemaErrorClass error_)
        {
            // A SortNum of zero or less shows as blank.
            return error_.SortNum > 0 ? error_.SortNum.ToString() : string.Empty;
        }

        /// <summary>一覧の行：チェックした値をツールチップにします。</summary>
        public void SetCellValue(SchemaErrorClass error_, DataGridViewRow row_)
        {
            foreach (DataGridViewCell cell in row_.Cells)
            {
                cell.ToolTipText = error_.Value;
            }
        }

        #endregion

        private static int IntValue(DataRow row_, string column_)
        {
            // A missing column, DBNull or a value that cannot be converted all give 0.
            if (!row_.Table.Columns.Contains(column_) || row_[column_] is DBNull)
            {
                return 0;
            }
            try
            {
                return Convert.ToInt32(row_[column_]);
            }
            catch
            {
                return 0;
            }
        }
    }
}
