using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 相続税の帳票の印刷で共通に使う処理
    /// </summary>
    public static class PrintSozokuCommonCls
    {
        #region 明細行・ページ

        /// <summary>
        /// 明細の件数からページ数を返します（１ページの行数 perPage_、明細がなくても１ページ）。
        /// </summary>
        public static int PageHantei(int perPage_, int count_)
        {
            // A page size or count of zero or less still gives one page, so an empty list prints
            // one blank sheet.
            if (perPage_ <= 0 || count_ <= 0)
            {
                return 1;
            }
            // Ceiling division: 25 rows at 10 per page gives (25 + 9) / 10 = 3 pages.
            return (count_ + perPage_ - 1) / perPage_;
        }

        /// <summary>
        /// 明細の末尾の空の行を取り除き、残った行数を返します（空の判定は IsEmptyRow）。
        /// </summary>
        public static int TrimEmptyRow(ref DataRow[] rows_, DataTable table_, params string[] exclusion_)
        {
            // A null array is replaced with an empty one, so callers can pass the result on
            // directly.
            if (rows_ == null)
            {
                rows_ = new DataRow[0];
                return 0;
            }
            int count = rows_.Length;
            // Only the tail is scanned, so an empty row followed by a filled one is kept. A null
            // entry counts as empty.
            while (count > 0 && (rows_[count - 1] == null || IsEmptyRow(rows_[count - 1], table_, exclusion_)))
            {
                count--;
            }
            if (count != rows_.Length)
            {
                // The caller's array is replaced through ref; the rows before count keep their
                // order.
                Array.Resize(ref rows_, count);
            }
            return count;
        }

        /// <summary>
        /// 行が空か（VIEWIDX、属性列 A_、除外列以外の列がすべて初期値：空文字・0・false・null）
        /// </summary>
        public static bool IsEmptyRow(DataRow row_, DataTable table_, string[] exclusion_)
        {
            // Columns come from table_ when it is given, but values are read from the row's own
            // table; a column missing there counts as empty.
            DataTable table = table_ ?? row_.Table;
            foreach (DataColumn column in table.Columns)
            {
                string name = column.ColumnName;
                if (name == "VIEWIDX" || name.StartsWith("A_") || (exclusion_ != null && Array.IndexOf(exclusion_, name) >= 0))
                {
                    continue;
                }
                object value = row_.Table.Columns.Contains(name) ? row_[name] : null;
                if (value == null || value is DBNull)
                {
                    continue;
                }
                if (value is string)
                {
                    if ((string)value != string.Empty)
                    {
                        return false;
                    }
                }
                else if (value is bool)
                {
                    if ((bool)value)
                    {
                        return false;
                    }
                }
                else if (value is IConvertible)
                {
                    try
                    {
                        // Numbers compare as decimal, so 0, 0.0 and 0L are all empty.
                        if (Convert.ToDecimal(value, CultureInfo.InvariantCulture) != 0)
                        {
                            return false;
                        }
                    }
                    catch
                    {
                        // A value that fails to convert, such as a DateTime or a double beyond
                        // decimal range, counts as filled, so the row is kept.
                        return false;
                    }
                }
            }
            // Reached only if every checked column is blank. Values that are not IConvertible,
            // such as byte arrays, never make a row non-empty.
            return true;
        }

        #endregion

        #region 文字の編集

        /// <summary>
        /// 金額の銭の部分（小数点以下２桁、符号なし）
        /// </summary>
        public static string GetSenStrFromKingaku(decimal kingaku_)
        {
            // Fraction of the absolute value times 100, truncated: -1234.567 gives 0.567 × 100 =
            // 56.7, which becomes 56.
            decimal sen = decimal.Truncate((Math.Abs(kingaku_) - decimal.Truncate(Math.Abs(kingaku_))) * 100m);
            // "00" pads to two digits, so 0.05 gives "05".
            return sen.ToString("00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 文字を桁数まで埋めます（isLeft_ が true なら左詰めで右を、false なら右詰めで左を pad_ で埋めます）。
        /// </summary>
        public static string PattingMoji(string moji_, int length_, bool isLeft_, string pad_)
        {
            string moji = moji_ ?? string.Empty;
            // An empty pad is rejected because the loop below could never grow. Text at or beyond
            // length_ is returned as is and never cut.
            if (string.IsNullOrEmpty(pad_) || moji.Length >= length_)
            {
                return moji;
            }
            StringBuilder sb = new StringBuilder();
            while (sb.Length + moji.Length < length_)
            {
                sb.Append(pad_);
            }
            // A multi-character pad may overshoot, so it is cut to the exact gap: pad "ab" on "x"
            // to length 4 gives "aba", then "abax" when right-aligned.
            string pad = sb.ToString(0, length_ - moji.Length);
            return isLeft_ ? moji + pad : pad + moji;
        }

        /// <summary>
        /// 縦書きの欄に印字する文字（半角の英数字・記号・空白を全角にします）
        /// </summary>
        public static string ConvertForTategaki(string text_)
        {
            if (string.IsNullOrEmpty(text_))
            {
                // Null becomes an empty string; an empty input is returned as is.
                return text_ ?? string.Empty;
            }
            StringBuilder sb = new StringBuilder(text_.Length);
            foreach (char c in text_)
            {
                if (c == ' ')
                {
                    // Space becomes the ideographic space U+3000, not a +0xFEE0 shift.
                    sb.Append('\u3000');
                }
                else if (c > ' ' && c <= '~')
                {
                    // Printable ASCII from '!' to '~' maps to the fullwidth block by adding
                    // 0xFEE0: 'A' (0x41) becomes 'Ａ' (0xFF21).
                    sb.Append((char)(c + 0xFEE0));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 元号を元号の番号（1 明治～5 令和）にします。元号でなければそのまま返します。
        /// </summary>
        public static string GetNengo(string text_)
        {
            int no = Utility.GengoNo(text_ ?? string.Empty);
            // A result of 0 is taken as no era, so the original text (empty for null) is returned.
            return no == 0 ? (text_ ?? string.Empty) : no.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 年の印字（令和の１年は「元」、0 は空白）
        /// </summary>
        public static string ReiwaTaio(OutRecClass outrec_, string gengo_, int nen_)
        {
            // Year 0 is taken as unset and prints blank; this is checked before the era rule.
            if (nen_ == 0)
            {
                return string.Empty;
            }
            // Only year 1 of the era numbered 5 prints as 元; every other year prints as digits.
            return (gengo_ == Utility.GengoString(5) && nen_ == 1) ? "元" : nen_.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 続柄の印字（登録された続柄をそのまま印字します）
        /// </summary>
        public static string Convert_ZokugaraNum(string zokugara_, string fieldName_)
        {
            return zokugara_ ?? string.Empty;
        }

        /// <summary>
        /// 不動産番号（13桁）：数字だけにして OCR 用のフォントで印字します。
        /// </summary>
        public static void FudousanBango(string ocrFontName_, ref OutRecClass outrec_)
        {
            StringBuilder sb = new StringBuilder();
            // Only the first text line is used; null reads as empty and gives an empty number.
            foreach (char c in outrec_.Text[0] ?? string.Empty)
            {
                if (c >= '0' && c <= '9')
                {
                    sb.Append(c);
                }
                else if (c >= '０' && c <= '９')
                {
                    // Fullwidth digits map to ASCII by offset from '０', so '７' gives '7'. All
                    // other characters, including hyphens, are dropped.
                    sb.Append((char)(c - '０' + '0'));
                }
            }
            outrec_.Text[0] = sb.ToString();
            if (!string.IsNullOrEmpty(ocrFontName_) && outrec_.Font != null)
            {
                // Size, style and unit are kept; only the face changes.
                outrec_.Font = new Font(ocrFontName_, outrec_.Font.Size, outrec_.Font.Style, outrec_.Font.Unit);
            }
        }

        /// <summary>
        /// 按分割合の印字（有効桁数で切り捨て、小数点以下を有効桁数まで）
        /// </summary>
        public static void AnbunWariai(ref OutRecClass outrec_, DataManager dm_, int recno_, int yukoSu_, decimal wariai_)
        {
            CurrentData = dm_;
            // Negative digit counts are clamped to 0, which gives a whole-number format.
            int keta = Math.Max(0, yukoSu_);
            decimal w = Utility.RoundDown(wariai_, -keta);
            // The format has keta zeros after the point, so with keta 3, 0.5 prints as "0.500".
            outrec_.Text[0] = w.ToString(keta == 0 ? "0" : "0." + new string('0', keta), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 按分割合の印字（pattern_ が false で割合が 0 なら印字しません）
        /// </summary>
        public static void AnbunWariai(ref OutRecClass outrec_, DataManager dm_, int recno_, int yukoSu_, bool pattern_, decimal wariai_)
        {
            // With pattern_ true, a zero ratio is still formatted and printed.
            if (!pattern_ && wariai_ == 0)
            {
                outrec_.IsPrint = false;
                return;
            }
            AnbunWariai(ref outrec_, dm_, recno_, yukoSu_, wariai_);
        }

        #endregion

        #region 判定

        /// <summary>
        /// 年齢を印字してよいか（生年月日と相続開始日がそろい、日付として正しいとき）
        /// </summary>
        public static bool IsValidKSOZKAgeData(DB.KSOZK11Row row_, DataManager dm_)
        {
            // CurrentData is overwritten here, so the zeirishi checks read whichever DataManager
            // was stored last.
            CurrentData = dm_;
            try
            {
                // Any zero or empty part of either date means the age cannot be computed, so it is
                // not printed.
                if (row_ == null || row_.C12 == string.Empty || row_.C13 == 0 || row_.C14 == 0 || row_.C15 == 0
                    || dm_["X_SOZOKUDAYera"].S == string.Empty || dm_["X_SOZOKUDAYyy"].I == 0 || dm_["X_SOZOKUDAYmm"].I == 0 || dm_["X_SOZOKUDAYdd"].I == 0)
                {
                    return false;
                }
                DateTime birth = Utility.WarekiToDateTime(row_.C12, row_.C13, row_.C14, row_.C15);
                DateTime start = Utility.WarekiToDateTime(dm_["X_SOZOKUDAYera"].S, dm_["X_SOZOKUDAYyy"].I, dm_["X_SOZOKUDAYmm"].I, dm_["X_SOZOKUDAYdd"].I);
                // A birth after the start date is rejected; equal dates are allowed.
                return birth <= start;
            }
            catch
            {
                // Any exception from the lookups or the date conversion yields false instead of
                // stopping the print.
                return false;
            }
        }

        /// <summary>
        /// 第1表などに印刷する相続人（S010001）の抽出条件
        /// </summary>
        /// <param name="isPrintC55_">false なら KSOZK11.C55 が ON の相続人を印刷しない</param>
        /// <param name="isHeirOnly_">合計の行（C1=0）を除く</param>
        /// <param name="isWithKSOZK_">相続人の一覧（KSOZK11）にある相続人だけ</param>
        public static string WhereSOZOK1C55(DataManager D, bool isPrintC55_, bool isHeirOnly_, bool isWithKSOZK_)
        {
            CurrentData = D;
            List<string> where = new List<string>();
            if (isHeirOnly_)
            {
                where.Add("C1<>0");
            }
            List<string> codes = new List<string>();
            List<string> c55 = new List<string>();
            // Rows with a C1 of 0 are skipped.
            foreach (DB.KSOZK11Row r in ((DB)D.T).KSOZK11.Select("C1<>0"))
            {
                codes.Add(r.C2.ToString(CultureInfo.InvariantCulture));
                if (r.C55 == Constants.FLAG.ON)
                {
                    c55.Add(r.C2.ToString(CultureInfo.InvariantCulture));
                }
            }
            if (isWithKSOZK_)
            {
                where.Add(codes.Count == 0 ? "C2 IN (-1)" : "C2 IN (" + string.Join(",", codes) + ")");
            }
            // Added only when some code is flagged, so NOT IN never gets an empty list.
            if (!isPrintC55_ && c55.Count > 0)
            {
                where.Add("C2 NOT IN (" + string.Join(",", c55) + ")");
            }
            // With no condition the result is an empty string, which DataTable.Select treats as
            // all rows.
            return string.Join(" AND ", where);
        }

        /// <summary>
        /// 計算事項等書面（相続）の印刷のキー（相続人の行をすべて印刷するため、キーは加えません）
        /// </summary>
        public static void GetSozokninItemList_KZTPS(DataManager D, string id_, ref List<string> columnNameList_, ref List<int> valueList_)
        {
            CurrentData = D;
            // Null lists become empty ones, so callers can use them after the call.
            if (columnNameList_ == null)
            {
                columnNameList_ = new List<string>();
            }
            if (valueList_ == null)
            {
                valueList_ = new List<int>();
            }
        }

        #endregion

        #region 税理士

        /// <summary>
        /// 税理士の欄の印字パターン（税理士の登録があれば 12、なければ 34）
        /// </summary>
        public static int GetZeirishiPrintPattern(bool isZouyo_)
        {
            return HasZeirishi() ? 12 : 34;
        }

        /// <summary>
        /// 税理士の欄の印字パターン（税理士 1、税理士法人 2、登録なし 34）
        /// </summary>
        public static int GetZeirishiPrintPattern_1or2or34()
        {
            if (!HasZeirishi())
            {
                return 34;
            }
            // A KBN of 0 gives pattern 1; any other value gives 2.
            return CurrentData["X_ZEIRISHIKBN"].I == 0 ? 1 : 2;
        }

        /// <summary>
        /// 贈与税の帳票の税理士の欄の印字パターン（税理士 1、税理士法人 2、登録なし 34）
        /// </summary>
        public static int GetZeirishiPrintPattern_1or2or34_Zouyo()
        {
            return GetZeirishiPrintPattern_1or2or34();
        }

        /// <summary>
        /// 税理士の欄の項目を印字するか（レイアウトの条件「税理士パターンn」が印字パターンと同じとき）
        /// </summary>
        public static bool IsPrintZeirishi(OutRecClass outrec_, bool isZouyo_, int pattern_)
        {
            string jyoken = outrec_.Jyoken.個別判定要素 ?? string.Empty;
            // Items without a zeirishi condition keep their current IsPrint.
            if (!jyoken.StartsWith("税理士パターン"))
            {
                return outrec_.IsPrint;
            }
            // The match is exact, so pattern 34 matches only "税理士パターン34", not "税理士パターン3".
            return jyoken == "税理士パターン" + pattern_.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>印刷中のデータ（税理士の判定用。呼出しが DataManager を渡さないため、DataManager を受け取る処理で記憶します）</summary>
        public static DataManager CurrentData { get; set; }

        private static bool HasZeirishi()
        {
            DataManager D = CurrentData;
            // With no stored DataManager this reports no registration; either a name or an office
            // name counts as registered.
            return D != null && (D["X_ZEIRISHINM"].S != string.Empty || D["X_ZEIRISHIJIMUSYONM"].S != string.Empty);
        }

        #endregion

        #region マイナンバー

        /// <summary>
        /// 個人番号の欄の値（番号情報のキー）から個人番号を返します（なければ空文字）。
        /// </summary>
        public static string GetMyNumber_Sozok(DataManager dm_, string key_)
        {
            CurrentData = dm_;
            try
            {
                // A blank key or no cipher data gives an empty number.
                if (string.IsNullOrEmpty(key_) || dm_.CipherD == null)
                {
                    return string.Empty;
                }
                DataRow[] rows = dm_.CipherD.T.Tables[Hand.Fendevio.FendevioCipher.CipherDataManager.NumberTableName]
                    .Select("mynumber_id='" + key_.Replace("'", "''") + "' AND delete_date=''");
                // If several rows match, the first is used.
                return rows.Length == 0 ? string.Empty : rows[0]["mynumber"].ToString();
            }
            catch
            {
                // Any failure, such as a missing table, yields an empty number instead of stopping
                // the print.
                return string.Empty;
            }
        }

        /// <summary>
        /// 個人番号を印字するか（印字設定と部数による。番号がなければ印字しません）
        /// </summary>
        public static void MyNumberPrintIsPrintSetting(string id_, ref OutRecClass outrec_, int repeatCount_)
        {
            // Uses the field's own first text line as the number, with record number 0.
            MyNumberPrintIsPrintSetting(id_, ref outrec_, outrec_.Text[0], 0, repeatCount_);
        }

        /// <summary>
        /// 個人番号を印字するか（印字設定と部数による。番号がなければ印字しません）
        /// </summary>
        public static void MyNumberPrintIsPrintSetting(string id_, ref OutRecClass outrec_, string str_, int recno_, int repeatCount_)
        {
            // An empty number never prints, whatever the settings.
            if (string.IsNullOrEmpty(str_))
            {
                outrec_.IsPrint = false;
                return;
            }
            ConfigSettingSozok s = ConfigManager.GetInstance().Setting.SozokSetting;
            bool print;
            switch (id_)
            {
                case "S01000":
                case "S01001":
                    print = s.IsS01000_T_P_2_1;
                    break;
                case "S010F1":
                    // For these forms, the second setting hides the number on repeated copies:
                    // with a repeatCount_ of 1 or more and that setting on, nothing prints.
                    print = s.IsS010F1_T_P_2_1 && !(repeatCount_ >= 1 && s.IsS010F1_T_P_2_2);
                    break;
                case "TEZ000":
                case "TEZ020":
                    print = s.IsTEZ020_T_P_1_1 && !(repeatCount_ >= 1 && s.IsTEZ020_T_P_1_2);
                    break;
                case "KSA010":
                    print = s.IsKSA010_T_P_3_1;
                    break;
                case "KSB010":
                    print = s.IsKSB010_T_P_2_1 && !(repeatCount_ >= 1 && s.IsKSB010_T_P_2_2);
                    break;
                default:
                    // Forms not listed always print a non-empty number.
                    print = true;
                    break;
            }
            // Only clears IsPrint; a true result leaves an earlier false unchanged.
            if (!print)
            {
                outrec_.IsPrint = false;
            }
        }

        #endregion
    }
}
