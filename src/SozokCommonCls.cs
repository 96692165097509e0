using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税の共通処理（画面の大きさ、子画面の受渡し、財産リストの条件、判定、按分など）
    /// 財産評価の補正率などは SozokCommonCls.ValuationTables.cs
    /// </summary>
    public static partial class SozokCommonCls
    {
        #region 型

        /// <summary>
        /// 子画面・メニューからの処理の種類
        /// </summary>
        public enum SOZOKEditType
        {
            データ一覧,
            財産リスト,
            最初,
            前へ,
            次へ,
            最後,
            データ受入,
            テキスト出力,
            一の宅地選択,
            特例農地選択,
            判定,
            相続税の総額,
            認定承継会社,
            認定医療法人,
        }

        /// <summary>
        /// 財産の選択画面の種類
        /// </summary>
        public enum ZaisanSelectFormType
        {
            None,
            第11表付表1,
            第11表付表1別表1,
            第11表付表1別表1の2,
            第11表付表4,
            第12表,
            震災特例法第５条第３３項自社で使用し続けることができなかった固定資産,
            震災特例法第５条第３４項賃貸できなかった固定資産,
        }

        /// <summary>
        /// 按分割合の計算用（相続人１人分）
        /// </summary>
        public class AnbunLst
        {
            /// <summary>相続人の行</summary>
            public DB.KSOZK11Row KSOZK11Row_;
            /// <summary>相続人の番号</summary>
            public int No_;
            /// <summary>相続人のコード</summary>
            public int Code_;
            /// <summary>有効桁数で切り捨てた按分割合</summary>
            public decimal AnbunWariai;
            /// <summary>有効桁数＋１桁で切り捨てた按分割合</summary>
            public decimal AnbunWariai1;
            /// <summary>有効桁数＋１桁目の数字（端数の調整の順番）</summary>
            public int YukoSuMinus1;
        }

        /// <summary>
        /// 一覧グリッドの列の設定
        /// </summary>
        public class ColumnFields
        {
            /// <summary>列名</summary>
            public string FieldName;
            /// <summary>ヘッダー名</summary>
            public string HeaderName;
            /// <summary>表示する</summary>
            public bool Visible;
            /// <summary>幅</summary>
            public int Width;
        }

        /// <summary>
        /// 一覧グリッドの設定
        /// </summary>
        public struct SozokUltraGridSetting
        {
            /// <summary>テーブル名</summary>
            public string TableName;
            /// <summary>抽出条件</summary>
            public string Where;
            /// <summary>並び順</summary>
            public string Sort;
            /// <summary>列の設定</summary>
            public ColumnFields[] _ColumnFields;
        }

        #endregion

        #region 画面の大きさ

        /// <summary>画面の解像度（DPI）</summary>
        public static float GetDPI { get; private set; } = 96F;

        /// <summary>96DPI に対する倍率</summary>
        public static float BaseDPISize
        {
            // Example: 144 DPI gives 1.5.
            get { return GetDPI / 96F; }
        }

        #endregion

        #region 子画面の受渡し

        /// <summary>表示中の子画面（選択・登録画面）</summary>
        public static FormMDIBase _FormMDIBaseSozokSubForm;

        /// <summary>表示中の子画面から開いた子画面</summary>
        public static FormMDIBase _FormMDIBaseSozokSubForm1;

        /// <summary>選択画面ごとの前回の選択位置</summary>
        private static readonly Dictionary<string, int> _SelectFormIndex = new Dictionary<string, int>();

        /// <summary>
        /// 選択画面の選択位置を記憶します。
        /// </summary>
        public static void Set_SelectForm_Index(string id_, int index_)
        {
            // A null id is stored under the empty key, so null and "" share one position.
            _SelectFormIndex[id_ ?? string.Empty] = index_;
        }

        /// <summary>
        /// 選択画面の前回の選択位置を返します（なければ 0）。
        /// </summary>
        public static int Get_SelectForm_Index(string id_)
        {
            int index;
            return _SelectFormIndex.TryGetValue(id_ ?? string.Empty, out index) ? index : 0;
        }

        #endregion

        #region 初期設定

        /// <summary>
        /// 起動時に一度だけ行う設定（画面の解像度、選択位置の初期化、財産リストの種類の選択リスト）
        /// </summary>
        public static void FirstSetting()
        {
            try
            {
                // A null handle gives the screen's Graphics. If this fails, the code falls back to
                // 96 DPI.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    GetDPI = g.DpiX;
                }
            }
            catch
            {
                GetDPI = 96F;
            }
            // These statics live for the whole process, so startup resets what an earlier session
            // left behind.
            _SelectFormIndex.Clear();
            _FormMDIBaseSozokSubForm = null;
            _FormMDIBaseSozokSubForm1 = null;
            Set15KindsList();
        }

        /// <summary>
        /// 財産リストの種類（区分,SZAIRI_D_1_C101 の選択リストの名前（CalculateMain.GetListName）,第15表の欄:種類...）。
        /// 欄は種類が集計される第15表の欄（CalculateMain.Hyo15_n の「全て」の後の何番目か。CalculateSZASUM の区分名の読替えと同じ）
        /// </summary>
        private static readonly string[] _15Kinds =
        {
            "1,土地,1:　　 田,2:　　 畑,3:宅　　　　地,4:山　　　　林,5:その他の土地",
            "3,事業用財産,1:機械,1:器具,1:農機具,1:減価償却資産,2:商品,2:製品,2:半製品,2:原材料,2:農産物等,3:売掛金,4:その他の財産",
            "4,有価証券,1:同族配当還元,2:同族その他,3:その他の株式,4:公債,4:社債,5:証券投資信託,5:貸 付 信 託",
            "7,その他の財産,1:生命保険金等,2:退職手当金等,3:立木,4:金地金,4:生命保険契約に関する権利,4:損害保険に係る権利,4:暗号資産,4:貸付金、預け金等(同族）,4:貸付金、預け金等(その他),4:配当期待権,4:その他",
        };

        /// <summary>
        /// 財産リストの種類の選択リストを、保存されたリストが無いときに入れます（起動時）。
        /// </summary>
        private static void Set15KindsList()
        {
            foreach (string kinds in _15Kinds)
            {
                string[] k = kinds.Split(',');
                // A saved list with more than the heading and blank rows is left as it is. Only a
                // list of at most 2 rows is replaced.
                if (ListManager.GetList(null, "SZAIRI_D_1_C101", k[1]).GetLength(0) > 2)
                {
                    continue;
                }
                // 0行目は見出し、1行目は空欄
                string[,] list = new string[k.Length, 2];
                for (int i = 0; i < k.Length; i++)
                {
                    // Only the "n:" prefix is cut here, and the full-width spaces are kept for
                    // display.
                    list[i, 0] = i == 0 ? k[1] : i == 1 ? string.Empty : k[i].Substring(k[i].IndexOf(':') + 1);
                    list[i, 1] = string.Empty;
                }
                ListManager.SetList(null, "SZAIRI_D_1_C101", k[1], list);
            }
        }

        /// <summary>
        /// 第15表の並び（_15SORT1：C1 財産の区分、C2 種類（空白を除く）、C3 集計される第15表の欄）を入れます。
        /// CalculateCommon.SortCode15Kubun が財産リストの並べ替えに引きます。税務署名もデータの項目から設定し直します。
        /// </summary>
        public static void Read15(DataManager D)
        {
            DB._15SORT1DataTable table = ((DB)D.T)._15SORT1;
            // InvokeEvent is restored in finally, so an exception cannot leave events switched
            // off.
            bool invokeEvent = D.InvokeEvent;
            try
            {
                // The 税務署 suffix is removed while events are still on, so this change raises its
                // events.
                string name = D["X_ZEIMUSHOzeimushoNM"].S;
                if (name.EndsWith("税務署"))
                {
                    D["X_ZEIMUSHOzeimushoNM"].SS = name.Substring(0, name.Length - "税務署".Length);
                }
                D.InvokeEvent = false;
                // C1 is a running number from 1, so the order of _15Kinds defines the sort order.
                table.Clear();
                foreach (string kinds in _15Kinds)
                {
                    string[] k = kinds.Split(',');
                    for (int i = 2; i < k.Length; i++)
                    {
                        int colon = k[i].IndexOf(':');
                        table.Add_15SORT1Row(table.Rows.Count + 1, int.Parse(k[0]), SozokuUtility.SuperTrim(k[i].Substring(colon + 1)), int.Parse(k[i].Substring(0, colon)));
                    }
                }
            }
            finally
            {
                D.InvokeEvent = invokeEvent;
            }
        }

        #endregion

        #region 類似業種

        /// <summary>
        /// 類似業種の株価等（類似業種比準価額の計算の元になる数字）
        /// </summary>
        public struct RuijiGyosyu
        {
            /// <summary>業種目番号</summary>
            public decimal 業種目番号;
            /// <summary>類似業種名</summary>
            public string 類似業種名;
            /// <summary>課税時期の属する年の平均株価</summary>
            public decimal 平均;
            /// <summary>１株当たりの配当金額（Ｂ）</summary>
            public decimal 配当;
            /// <summary>１株当たりの年利益金額（Ｃ）</summary>
            public decimal 利益;
            /// <summary>１株当たりの純資産価額（Ｄ）</summary>
            public decimal 薄価;
        }

        /// <summary>類似業種の一覧（業種目番号で引く）</summary>
        private static readonly Dictionary<decimal, RuijiGyosyu> _RuijiList = new Dictionary<decimal, RuijiGyosyu>();

        /// <summary>
        /// 類似業種の一覧（埋め込みリソースの CSV：業種目番号,類似業種名,平均,配当,利益,簿価、１行目は見出し）を読み込みます。
        /// </summary>
        public static void ReadRuijiFields(string resourceName_)
        {
            _RuijiList.Clear();
            // If the resource is missing, the list stays empty and every lookup returns zeros.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName_);
            if (stream == null)
            {
                return;
            }
            using (StreamReader sr = new StreamReader(stream, Encoding.UTF8))
            {
                string line;
                bool header = true;
                while ((line = sr.ReadLine()) != null)
                {
                    if (header)
                    {
                        header = false;
                        continue;
                    }
                    string[] items = line.Split(',');
                    decimal no;
                    // Lines with fewer than 6 fields or a non-numeric number are skipped. Fields
                    // cannot contain commas, and parsing uses the invariant culture, so "." is
                    // always the decimal point.
                    if (items.Length < 6 || !decimal.TryParse(items[0].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out no))
                    {
                        continue;
                    }
                    RuijiGyosyu r = new RuijiGyosyu();
                    r.業種目番号 = no;
                    r.類似業種名 = items[1].Trim();
                    r.平均 = ToDecimal(items[2]);
                    r.配当 = ToDecimal(items[3]);
                    r.利益 = ToDecimal(items[4]);
                    r.薄価 = ToDecimal(items[5]);
                    // When a number appears twice, the later line wins.
                    _RuijiList[no] = r;
                }
            }
        }

        private static decimal ToDecimal(string s_)
        {
            decimal d;
            // An unparsable field gives 0 instead of failing the whole line.
            return decimal.TryParse(s_.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        /// <summary>
        /// 業種目番号の類似業種の株価等を返します。一覧にない番号は名称なし・数字 0 です。
        /// </summary>
        public static RuijiGyosyu 類似業種比準価額(decimal 業種目番号_)
        {
            RuijiGyosyu r;
            if (_RuijiList.TryGetValue(業種目番号_, out r))
            {
                return r;
            }
            r = new RuijiGyosyu();
            r.業種目番号 = 業種目番号_;
            r.類似業種名 = string.Empty;
            return r;
        }

        #endregion

        #region データの判定

        /// <summary>
        /// 確定申告のデータか（修正申告でなければ確定）
        /// </summary>
        public static bool IsKakutei(DataManager D)
        {
            // Anything other than exactly "修正", including a blank, counts as 確定.
            return D["X_SHINKOKUKUBUN"].S != "修正";
        }

        /// <summary>
        /// 相続開始日が令和6年1月1日以後か（日付がなければ以後とみなします）
        /// </summary>
        public static bool IsNendoHantei2024(DataManager D)
        {
            try
            {
                int gengo = D["X_SOZOKUDAYera"].S.GengoNo();
                int yy = D["X_SOZOKUDAYyy"].I;
                // A missing era or year is treated as on or after the date.
                if (gengo == 0 || yy == 0)
                {
                    return true;
                }
                // A month or day of 0 is treated as 1, so a partial date compares as the start of
                // its month or year.
                int mm = Math.Max(1, D["X_SOZOKUDAYmm"].I);
                int dd = Math.Max(1, D["X_SOZOKUDAYdd"].I);
                return Utility.WarekiToDateTime(gengo, yy, mm, dd) >= new DateTime(2024, 1, 1);
            }
            catch
            {
                // An impossible date, such as a 30th of February, also counts as on or after the
                // date.
                return true;
            }
        }

        /// <summary>
        /// テーブルの集計値（該当なしは 0）
        /// </summary>
        public static decimal IsCompute(DataManager D, string tableName_, string expression_, string filter_)
        {
            object o = D.T.Tables[tableName_].Compute(expression_, filter_);
            // Compute returns DBNull when no row matches, and this is reported as 0.
            return (o == null || o is DBNull) ? 0 : Convert.ToDecimal(o);
        }

        /// <summary>
        /// 同じ氏名・名称が既に登録されているか（抽出条件に当てはまる行の列 column_ と比べます）
        /// </summary>
        public static bool SameNameHantei(DataManager D, string name_, string tableName_, string column_, string where_ = "")
        {
            // An empty or null name never counts as a duplicate.
            if (string.IsNullOrEmpty(name_))
            {
                return false;
            }
            foreach (DataRow row in D.T.Tables[tableName_].Select(where_ ?? string.Empty))
            {
                // The comparison is exact and case-sensitive on the cell's string, with no
                // trimming.
                if (!(row[column_] is DBNull) && row[column_].ToString() == name_)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 法定相続人の法定相続分の合計が１になるか（法定相続人がいなければ true）
        /// </summary>
        public static bool 法定相続分の合計(DataManager D)
        {
            DataRow[] rows = ((DB)D.T).KSOZK11.Select("C1<>0 AND F2=true");
            if (rows.Length == 0)
            {
                return true;
            }
            int[] bunshi = new int[rows.Length];
            int[] bunbo = new int[rows.Length];
            for (int i = 0; i < rows.Length; i++)
            {
                DB.KSOZK11Row r = (DB.KSOZK11Row)rows[i];
                // A zero numerator or denominator fails immediately, before any sum is taken.
                if (r.C30 == 0 || r.C31 == 0)
                {
                    return false;
                }
                bunshi[i] = r.C30;
                bunbo[i] = r.C31;
            }
            // The shares C30/C31 must total exactly 1, for example 1/2 + 1/4 + 1/4.
            return SozokuUtility.SumLcm(bunshi, bunbo) == 1m;
        }

        /// <summary>
        /// 各相続人の未分割財産の価額の合計と財産リストの未分割財産の合計が一致していないか
        /// （財産の集計の「各人の合計」行で、各相続人の未分割財産の合計 C12 と財産リストの未分割財産の合計 C14 を比べます）
        /// </summary>
        public static bool 合計未分割判定(DataManager D)
        {
            return ((DB)D.T).SZASUM1.Select("C4=0 AND C12<>C14").Length > 0;
        }

        /// <summary>
        /// 配偶者を農業相続人として入力している場合に注意を表示します（措通70の6-37）。
        /// </summary>
        public static void 農業相続人配偶者(DataManager D)
        {
            // Errors are swallowed, so this warning can never stop processing.
            try
            {
                object o = ((DB)D.T).KSOZK11.Compute("COUNT(VIEWIDX)", "C1<>0 AND C27=0 AND C39=0");
                if (!(o is DBNull) && Convert.ToInt32(o) > 0)
                {
                    D.MessageManKobetu.MessageShow("SOZOKI017");
                }
            }
            catch
            {
            }
        }

        #endregion

        #region 財産リスト

        /// <summary>
        /// 財産リストの入力済みの行（CalculateSZAIRI.IsEntered_SZAIRI で入力ありとする列のどれかに値がある行）
        /// </summary>
        public static readonly string SZAIRI1_Where =
            "(C101<>'' OR C113<>'' OR C114<>'' OR C116<>'' OR C117<>'' OR C118<>'' OR C119<>'' OR C120<>'' OR C121<>0"
            + " OR C122<>'' OR C123<>'' OR C124<>0 OR C125<>'' OR C126<>'' OR C128<>'' OR C129<>'' OR C132<>''"
            + " OR C133<>'' OR C134<>'' OR C135<>'' OR C137<>0 OR C138<>'' OR C139<>'' OR C141<>'' OR C142<>''"
            + " OR C153<>'' OR C155<>0) ";

        /// <summary>
        /// 財産リストの空きの行（SZAIRI1_Where に当てはまらない行）
        /// </summary>
        public static readonly string SZAIRI1_Where1 = "(NOT " + SZAIRI1_Where.TrimEnd() + ") ";

        /// <summary>
        /// 第12表の明細：相続人（コード）が取得した特例農地等として選択された財産の行（財産リストの順）
        /// </summary>
        public static DataRow[] S12000_SORT1(DataManager D, string where_, int code_, bool isAll_)
        {
            List<DataRow> list = new List<DataRow>();
            // With isAll_, the C1200=1 condition is dropped and all of the heir's rows are
            // returned.
            string where = (isAll_ ? string.Empty : "C1200=1 AND ") + "C102=" + code_.ToString();
            if (!string.IsNullOrEmpty(where_))
            {
                where += " AND (" + where_ + ")";
            }
            DB db = (DB)D.T;
            foreach (string kind in CalculateDefault._15Sort12)
            {
                // Quotes are doubled for the filter syntax. Rows are ordered by _15Sort12, then
                // SZAIRI1.C3, then SZAKYO1.C5.
                foreach (DB.SZAIRI1Row r in db.SZAIRI1.Select("C2=1 AND C101='" + kind.Replace("'", "''") + "'", "C3"))
                {
                    list.AddRange(db.SZAKYO1.Select("C2=" + r.C1.ToString() + " AND " + where, "C5"));
                }
            }
            return list.ToArray();
        }

        #endregion

        #region 按分

        /// <summary>
        /// 按分割合の有効桁数＋１桁を取り出すための書式（有効桁数 2～6 桁、それ以外は空）
        /// </summary>
        public static string AnbunWariaiStringFormat(DataManager D)
        {
            int yukoSu = D["KKIHON_T_1_1_2"].I;
            // Example: 4 significant digits give "00000".
            return (yukoSu >= 2 && yukoSu <= 6) ? new string('0', yukoSu + 1) : string.Empty;
        }

        #endregion

        #region 日付

        /// <summary>
        /// 年月日が日付として正しいかを確かめます（正しくなければ例外）。
        /// </summary>
        public static DateTime onTryDateTime(decimal year_, decimal month_, decimal day_)
        {
            // The decimal casts drop fractions, and an impossible date throws from the DateTime
            // constructor.
            return new DateTime((int)year_, (int)month_, (int)day_);
        }

        /// <summary>
        /// 開始年月日から終了年月日までの経過年数（6月以上の端数は1年、6月未満の端数は切捨て）
        /// </summary>
        /// <param name="from_">開始年月日 {年, 月, 日}</param>
        /// <param name="to_">終了年月日 {年, 月, 日}</param>
        /// <param name="inToday_">開始日を算入する</param>
        public static int GetKeikaNensu(int[] from_, int[] to_, bool inToday_)
        {
            return SozokuUtility.GetElapsedYears(from_, to_, inToday_, true);
        }

        /// <summary>
        /// 開始年月日から終了年月日までの年数（1年未満切捨て）
        /// </summary>
        /// <param name="from_">開始年月日 {年, 月, 日}</param>
        /// <param name="to_">終了年月日 {年, 月, 日}</param>
        /// <param name="inToday_">開始日を算入する</param>
        public static int GetSouzokuKikan(int[] from_, int[] to_, bool inToday_)
        {
            return SozokuUtility.GetElapsedYears(from_, to_, inToday_, false);
        }

        #endregion
    }
}
