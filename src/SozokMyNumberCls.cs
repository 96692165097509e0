using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// マイナンバー（番号情報）と相続税のデータをつなぐ処理
    /// 人の行は、氏名の列・番号情報のキーの列（ローカル）・クラウドのキーの列を持ちます：
    /// 相続人 KSOZK11（C11, C100, C200）、承継相続人 KSOZK11（C1014, C1100, C1200）、受贈者 KZYUZO1（C17, C100, C200）。
    /// </summary>
    public static class SozokMyNumberCls
    {
        /// <summary>
        /// 行のキーの有無
        /// </summary>
        public enum MYNUBERKEYTYPE
        {
            ローカルクラウド両方無,
            ローカル有,
            クラウド有,
            ローカルクラウド両方有,
            /// <summary>検索の条件：ローカルかクラウドのどちらかのキーが有る</summary>
            ローカルクラウドどちらか有,
        }

        /// <summary>人の行の組（テーブル、フィールド番号の頭、氏名の列、ローカルのキーの列、クラウドのキーの列）</summary>
        private static readonly string[][] _Persons =
        {
            new string[] { "KSOZK11", "KSOZK1_D_1_", "C11", "C100", "C200" },
            new string[] { "KSOZK11", "KSOZK1_D_1_", "C1014", "C1100", "C1200" },
            new string[] { "KZYUZO1", "KZYUZO_D_1_", "C17", "C100", "C200" },
        };

        /// <summary>マイナンバーを扱う帳票（印刷時の注意の対象）</summary>
        private static readonly string[] _CautionIDs = { "S01000", "S010F1", "TEZ000", "TEZ020", "KSA010", "KSB010" };

        #region キー

        /// <summary>
        /// 行のローカル・クラウドのキーの有無を返します。
        /// </summary>
        public static MYNUBERKEYTYPE IsLocalCloudKeySettingHantei(DataRow row_, string localColumn_, string cloudColumn_)
        {
            // A null row, a missing column and a DBNull value all read as "no key", so any of them
            // yields ローカルクラウド両方無.
            bool local = row_ != null && Value(row_, localColumn_) != string.Empty;
            bool cloud = row_ != null && Value(row_, cloudColumn_) != string.Empty;
            if (local && cloud)
            {
                return MYNUBERKEYTYPE.ローカルクラウド両方有;
            }
            if (local)
            {
                return MYNUBERKEYTYPE.ローカル有;
            }
            // Both-present is tested first, so ローカル有 and クラウド有 each mean the other key is empty.
            return cloud ? MYNUBERKEYTYPE.クラウド有 : MYNUBERKEYTYPE.ローカルクラウド両方無;
        }

        /// <summary>
        /// 行のキーを設定します。
        /// </summary>
        public static void MyNumberKeySetting(DataManager D, DataRow row_, string localColumn_, string cloudColumn_, string localKey_, string cloudKey_)
        {
            // The local key is written before the cloud key, and a column the table lacks is
            // skipped on its own without stopping the other.
            MyNumberKeySetting(D, row_, localColumn_, localKey_);
            MyNumberKeySetting(D, row_, cloudColumn_, cloudKey_);
        }

        /// <summary>
        /// 行のキー（１列）を設定します。
        /// </summary>
        public static void MyNumberKeySetting(DataManager D, DataRow row_, string column_, string key_)
        {
            if (row_ != null && row_.Table.Columns.Contains(column_))
            {
                // A null key is stored as an empty string, which Value reads back the same as
                // DBNull.
                row_[column_] = key_ ?? string.Empty;
            }
        }

        /// <summary>
        /// 同じ氏名でキーの有無が type_ に当てはまる行を探し、そのキーを返します。
        /// filter_ は編集中の項目（fno_）のテーブルだけに加える条件（編集中の行を除くため）です。
        /// </summary>
        public static bool SearchSameNameKey(DataManager D, string fno_, string name_, MYNUBERKEYTYPE type_, string filter_, ref string localKey_, ref string cloudKey_)
        {
            // Without this guard an empty name would match every person row whose name is blank.
            if (string.IsNullOrEmpty(name_))
            {
                return false;
            }
            // The order of _Persons sets which row wins: heirs, then successor heirs, then gift
            // recipients, and within a table the order Select returns.
            foreach (string[] p in _Persons)
            {
                foreach (DataRow row in PersonRows(D, p, fno_, name_, filter_))
                {
                    if (IsMatch(IsLocalCloudKeySettingHantei(row, p[3], p[4]), type_))
                    {
                        // Both keys are copied even when type_ asks about only one of them, so an
                        // absent key comes back as an empty string.
                        localKey_ = Value(row, p[3]);
                        cloudKey_ = Value(row, p[4]);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 同じ氏名でキーの有無が type_ に当てはまる行に、キーを設定します。
        /// </summary>
        public static void SearchSameNameKeySetting(DataManager D, string fno_, string name_, string localKey_, string cloudKey_, MYNUBERKEYTYPE type_, string filter_)
        {
            if (string.IsNullOrEmpty(name_))
            {
                return;
            }
            foreach (string[] p in _Persons)
            {
                foreach (DataRow row in PersonRows(D, p, fno_, name_, filter_))
                {
                    if (IsMatch(IsLocalCloudKeySettingHantei(row, p[3], p[4]), type_))
                    {
                        // Every matching row is updated, not only the first. Rows are chosen by
                        // their key state before this write.
                        MyNumberKeySetting(D, row, p[3], p[4], localKey_, cloudKey_);
                    }
                }
            }
        }

        /// <summary>
        /// データのキーを消します（isClear_：ローカルのキー、isAllClear_：クラウドのキーも）。
        /// </summary>
        public static void SetMyNumberKey(bool isClear_, bool isAllClear_, DataManager D)
        {
            // Past this guard the local key is always cleared, so isAllClear_ alone clears both
            // keys.
            if (!isClear_ && !isAllClear_)
            {
                return;
            }
            // Change events are held off during the bulk clear and restored in finally, even if a
            // table lookup throws.
            bool invoke = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;
                foreach (string[] p in _Persons)
                {
                    foreach (DataRow row in D.T.Tables[p[0]].Rows)
                    {
                        MyNumberKeySetting(D, row, p[3], string.Empty);
                        if (isAllClear_)
                        {
                            MyNumberKeySetting(D, row, p[4], string.Empty);
                        }
                    }
                }
                // Modified is set only after every table is done, so it stays unchanged if the
                // loop throws.
                D.Modified = true;
            }
            finally
            {
                D.InvokeEvent = invoke;
            }
        }

        #endregion

        #region 番号情報

        /// <summary>
        /// 番号情報（NUMBER1）から条件 filter_ と氏名 name_ に合う行の数を返します。
        /// </summary>
        public static int IsNUMBEREnableName(string filter_, string name_, DataManager D)
        {
            DataRow row = null;
            return IsNUMBEREnableName(filter_, name_, D, ref row);
        }

        /// <summary>
        /// 番号情報（NUMBER1）から条件 filter_ と氏名 name_ に合う行の数を返し、最初の行を masterRow_ に返します。
        /// </summary>
        public static int IsNUMBEREnableName(string filter_, string name_, DataManager D, ref DataRow masterRow_)
        {
            int count = 0;
            // A null filter selects all rows. Sorting by VIEWIDX makes masterRow_ the match with
            // the lowest VIEWIDX; with no match, masterRow_ is left as passed.
            foreach (DataRow row in NumberTable(D).Select(filter_ ?? string.Empty, "VIEWIDX"))
            {
                // The name comparison is exact and case-sensitive, and a null name matches rows
                // whose name is empty.
                if (row["name"].ToString() == (name_ ?? string.Empty))
                {
                    if (count == 0)
                    {
                        masterRow_ = row;
                    }
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 印刷時にマイナンバーの注意を表示する帳票の一覧を設定します。
        /// </summary>
        public static void CationIDListSet(ref List<string> list_)
        {
            if (list_ == null)
            {
                list_ = new List<string>();
            }
            // Anything already in the list is discarded, so afterwards it holds only _CautionIDs.
            list_.Clear();
            list_.AddRange(_CautionIDs);
        }

        #endregion

        #region 入力画面

        /// <summary>タブの組（1 相続人、2 承継相続人、4 受贈者の和）ごとの WSOZO1.C999</summary>
        private static readonly int[] _TabCodes = { 0, 2, 3, 8, 4, 9, 10, 14 };

        /// <summary>
        /// マイナンバー入力画面の人の一覧（WSOZO1）を作ります。同じ氏名の人は１行にまとめ、C999 に出すタブ、
        /// C100/C101 にローカル・クラウドのキー、C102 にキーの有無（A 両方無、B ローカル有、C クラウド有、D 両方有、E 両方有で別）を入れます。
        /// </summary>
        public static void MakeWSOZO1(DataManager D)
        {
            DB.WSOZO1DataTable work = ((DB)D.T).WSOZO1;
            Dictionary<string, DB.WSOZO1Row> persons = new Dictionary<string, DB.WSOZO1Row>();
            Dictionary<string, int> tabs = new Dictionary<string, int>();
            bool invoke = D.InvokeEvent;
            // Modified is saved and restored so that rebuilding this work table does not mark the
            // data as changed.
            bool modified = D.Modified;
            try
            {
                D.InvokeEvent = false;
                work.Clear();
                for (int t = 0; t < _Persons.Length; t++)
                {
                    string[] p = _Persons[t];
                    // In KSOZK11 the row with C1=0 is the total row and is left out.
                    foreach (DataRow row in D.T.Tables[p[0]].Select(p[0] == "KSOZK11" ? "C1<>0" : string.Empty, "VIEWIDX"))
                    {
                        string name = Value(row, p[2]);
                        // A person with a blank name never gets a row in the list.
                        if (name == string.Empty)
                        {
                            continue;
                        }
                        DB.WSOZO1Row w;
                        // C1, C2 and C997 come from the first row seen under this name, so an heir
                        // takes precedence over a successor heir or a recipient.
                        if (!persons.TryGetValue(name, out w))
                        {
                            w = work.NewWSOZO1Row();
                            w.VIEWIDX = work.Rows.Count + 1;
                            w.C1 = Convert.ToInt32(row["C1"]);
                            w.C2 = Convert.ToInt32(row["C2"]);
                            w.C11 = name;
                            w.C997 = p[0];
                            w.C102 = "A";
                            work.AddWSOZO1Row(w);
                            persons[name] = w;
                            tabs[name] = 0;
                        }
                        // Bit t marks the group the name was seen in. For example, heir (1) plus
                        // recipient (4) gives 5, and _TabCodes[5] is 9.
                        tabs[name] |= 1 << t;
                        string local = Value(row, p[3]);
                        string cloud = Value(row, p[4]);
                        // Keys come only from the first row that has any key; once C102 leaves
                        // "A", keys on later rows with the same name are ignored.
                        if (w.C102 == "A" && (local != string.Empty || cloud != string.Empty))
                        {
                            w.C100 = local;
                            w.C101 = cloud;
                            // For example, local "X" with cloud "" gives "B", and local "X" with
                            // cloud "Y" gives "E".
                            w.C102 = cloud == string.Empty ? "B" : local == string.Empty ? "C" : local == cloud ? "D" : "E";
                        }
                    }
                }
                foreach (KeyValuePair<string, DB.WSOZO1Row> kv in persons)
                {
                    // The mask is at most 7, so it always indexes inside the eight entries of
                    // _TabCodes.
                    kv.Value.C999 = _TabCodes[tabs[kv.Key]];
                }
            }
            finally
            {
                D.InvokeEvent = invoke;
                D.Modified = modified;
            }
        }

        #endregion

        #region クラウド

        /// <summary>
        /// クラウドに送る番号データ（LinkD.mynumberT）を番号情報から作ります。
        /// </summary>
        public static bool MakeXmlData(modeType mode_, menuType menuType_, DataManager D, string id_, string tyohyoN_, bool[] rangeItems_, int idx_)
        {
            if (D.LinkD == null)
            {
                return false;
            }
            if (D.LinkD.mynumberT == null)
            {
                D.LinkD.mynumberT = new MyNumberAPI.MynumberDataSet();
            }
            DataTable cloud = D.LinkD.mynumberT.mynumber;
            // The send table is rebuilt from scratch on each call, so rows from an earlier send
            // never accumulate.
            cloud.Clear();
            foreach (DataRow row in NumberTable(D).Select(string.Empty, "VIEWIDX"))
            {
                DataRow c = cloud.NewRow();
                c["mynumber_id"] = row["mynumber_id"];
                // data_id is taken from X_DataID for every row, not from the number row.
                c["data_id"] = D["X_DataID"].S;
                c["name"] = row["name"];
                c["mynumber"] = row["mynumber"];
                c["delete_date"] = row["delete_date"];
                cloud.Rows.Add(c);
            }
            D.LinkD.DataID = D["X_DataID"].S;
            // A false result means there was nothing to send.
            return cloud.Rows.Count > 0;
        }

        /// <summary>
        /// クラウドの番号データの ID を、同じローカルのキーを持つ人の行のクラウドのキーにします。
        /// </summary>
        public static void SetCloudIdFromMyNumberDataToLambda(menuType menuType_, DataManager D)
        {
            if (D.LinkD == null || D.LinkD.mynumberT == null)
            {
                return;
            }
            foreach (DataRow c in D.LinkD.mynumberT.mynumber.Rows)
            {
                string id = c["mynumber_id"].ToString();
                foreach (string[] p in _Persons)
                {
                    foreach (DataRow row in D.T.Tables[p[0]].Rows)
                    {
                        // The local key of a person row is compared with the cloud mynumber_id. An
                        // empty id never matches.
                        if (id != string.Empty && Value(row, p[3]) == id)
                        {
                            MyNumberKeySetting(D, row, p[4], id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// クラウドから戻ったクラウドのキーを人の行に設定します。
        /// </summary>
        public static void SetReturnCloudId(menuType menuType_, DataManager D)
        {
            SetCloudIdFromMyNumberDataToLambda(menuType_, D);
        }

        /// <summary>
        /// クラウドの番号データを番号情報に取り込みます（ID が同じ行は更新、ない行は追加）。
        /// </summary>
        public static void SetMyNumberFromCloudToMyNumberData(DataManager D)
        {
            if (D.LinkD == null || D.LinkD.mynumberT == null)
            {
                return;
            }
            DataTable number = NumberTable(D);
            foreach (DataRow c in D.LinkD.mynumberT.mynumber.Rows)
            {
                string id = c["mynumber_id"].ToString();
                if (id == string.Empty)
                {
                    continue;
                }
                // Single quotes are doubled for the DataTable filter literal, so O'Hara becomes
                // 'O''Hara'.
                DataRow[] rows = number.Select("mynumber_id='" + id.Replace("'", "''") + "'");
                // Only the first row with this id is updated.
                DataRow row = rows.Length > 0 ? rows[0] : number.NewRow();
                row["mynumber_id"] = id;
                row["data_id"] = c["data_id"];
                row["name"] = c["name"];
                row["mynumber"] = c["mynumber"];
                row["delete_date"] = c["delete_date"];
                if (rows.Length == 0)
                {
                    // MAX over an empty table gives DBNull, so the first added row gets VIEWIDX 1
                    // and each later one gets max+1.
                    object max = number.Compute("MAX(VIEWIDX)", string.Empty);
                    row["VIEWIDX"] = (max is DBNull) ? 1 : Convert.ToInt32(max) + 1;
                    number.Rows.Add(row);
                }
            }
            // This is set even when no rows were read.
            D.CipherD.Modified = true;
        }

        /// <summary>
        /// 人の行の氏名を、同じローカルのキーの番号情報の氏名にします。
        /// </summary>
        public static void SetDataFromLambdaToMyNumberData(DataManager D)
        {
            DataTable number = NumberTable(D);
            foreach (string[] p in _Persons)
            {
                foreach (DataRow row in D.T.Tables[p[0]].Rows)
                {
                    string key = Value(row, p[3]);
                    if (key == string.Empty)
                    {
                        continue;
                    }
                    foreach (DataRow n in number.Select("mynumber_id='" + key.Replace("'", "''") + "'"))
                    {
                        // If several person rows share a key, the last one in _Persons order wins
                        // for both name and tablename.
                        n["name"] = Value(row, p[2]);
                        n["tablename"] = p[0];
                    }
                }
            }
        }

        /// <summary>
        /// 人の行のクラウドのキーを消します（IsLocalDel_ ならローカルのキーも）。
        /// </summary>
        public static void DeleteMyNumberIDFromLambda(DataManager D, bool IsLocalDel_)
        {
            bool invoke = D.InvokeEvent;
            try
            {
                D.InvokeEvent = false;
                foreach (string[] p in _Persons)
                {
                    foreach (DataRow row in D.T.Tables[p[0]].Rows)
                    {
                        // The cloud key is always cleared. Unlike SetMyNumberKey, this method does
                        // not set D.Modified.
                        MyNumberKeySetting(D, row, p[4], string.Empty);
                        if (IsLocalDel_)
                        {
                            MyNumberKeySetting(D, row, p[3], string.Empty);
                        }
                    }
                }
            }
            finally
            {
                D.InvokeEvent = invoke;
            }
        }

        #endregion

        #region 内部

        private static DataTable NumberTable(DataManager D)
        {
            return D.CipherD.T.Tables[CipherDataManager.NumberTableName];
        }

        private static string Value(DataRow row_, string column_)
        {
            // A missing column is treated like DBNull, so tables without a key column act as if
            // they hold no key.
            if (!row_.Table.Columns.Contains(column_) || row_[column_] is DBNull)
            {
                return string.Empty;
            }
            return row_[column_].ToString();
        }

        private static bool IsMatch(MYNUBERKEYTYPE actual_, MYNUBERKEYTYPE type_)
        {
            if (type_ == MYNUBERKEYTYPE.ローカルクラウドどちらか有)
            {
                // "Either" matches ローカル有, クラウド有 and ローカルクラウド両方有.
                return actual_ != MYNUBERKEYTYPE.ローカルクラウド両方無;
            }
            // Any other type must match exactly, so a row with both keys does not match a search
            // for ローカル有.
            return actual_ == type_;
        }

        /// <summary>氏名が name_ の行（編集中の項目のテーブルには filter_ を加え、KSOZK11 の合計の行は除く）</summary>
        private static IEnumerable<DataRow> PersonRows(DataManager D, string[] person_, string fno_, string name_, string filter_)
        {
            DataTable table = D.T.Tables[person_[0]];
            List<string> where = new List<string>();
            if (person_[0] == "KSOZK11")
            {
                where.Add("C1<>0");
            }
            // Both KSOZK11 entries share the prefix KSOZK1_D_1_, so a filter for an heir field
            // also applies to successor-heir rows.
            if (!string.IsNullOrEmpty(filter_) && (fno_ ?? string.Empty).StartsWith(person_[1]))
            {
                where.Add("(" + filter_ + ")");
            }
            // An empty list joins to "", which selects all rows. The parentheses keep an OR inside
            // filter_ from escaping the AND.
            foreach (DataRow row in table.Select(string.Join(" AND ", where)))
            {
                if (Value(row, person_[2]) == name_)
                {
                    yield return row;
                }
            }
        }

        #endregion
    }
}
