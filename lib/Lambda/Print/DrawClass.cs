using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 帳票１様式の描画クラス。印刷ID のレイアウト（FormLayout）を読み、ページごとにレイアウトの項目・明細行ごとの
    /// 出力レコード（OutRecClass）を作って値をセットし、判定ハンドラに印字の可否と文字を決めさせてから描きます。
    /// 明細項目 "ID_D_n_Cm" の値は DataRows[n-1][recno] の列 Cm、単一項目は DataManager の項目です。
    /// recno は (データ行番号 - 1) × 明細 n の１ページの行数 + 行、データ行番号は onDataRowNo があればその戻り値、
    /// なければ CurPageNo です。
    /// </summary>
    public class DrawClass
    {
        #region デリゲート

        /// <summary>項目ごとの印字判定（IsPrint・Text を変更）</summary>
        public delegate void judgeJyoken(ref OutRecClass outrec_, DataManager dm_, int recno_);
        /// <summary>値がゼロの数値項目を印字するなら true</summary>
        public delegate bool JyokenZero(FieldNameClass fieldname_, DataManager dm_, int recno_);
        /// <summary>現在ページのデータ行番号（1 起点）</summary>
        public delegate int DataRowNo();
        /// <summary>個人番号項目の値（番号の管理キー）から印字する個人番号を取得</summary>
        public delegate string InvokeGetMynumber(DataManager dm_, string key_);

        /// <summary>
        /// A null handler means that step is skipped.
        /// </summary>
        public judgeJyoken onJudgeJyoken;
        public JyokenZero onJyokenZero;
        public DataRowNo onDataRowNo;
        public InvokeGetMynumber onGetMynumber;

        #endregion

        #region プロパティ

        public string ID { get; private set; }
        public string DocumentName { get; set; }
        public DataManager DataManager { get; private set; }
        /// <summary>描画中の帳票のデータ（判定ハンドラから呼ばれる、データを受け取らない共通処理が使います）</summary>
        public static DataManager Current { get; private set; }
        /// <summary>明細ごとのデータ行</summary>
        public DataRow[][] DataRows { get; set; }
        public int MaxPageNo { get; set; }
        /// <summary>描画中のページ（1 起点）</summary>
        public int CurPageNo { get; protected set; }
        /// <summary>印刷する対象（PrintTarget のビット）</summary>
        public int TargetFlags { get; set; }
        /// <summary>この帳票がもつ印刷対象</summary>
        public PrintTarget Target { get; private set; }
        /// <summary>印字位置の調整（mm）</summary>
        public PointF Margin { get; set; }
        /// <summary>テスト印刷（値の代わりに項目名を印字）</summary>
        public bool IsTest { get; set; }
        /// <summary>プリンタの印刷可能領域（1/100 インチ）</summary>
        public RectangleF PrintableRect { get; set; }
        /// <summary>現在の繰り返し回数</summary>
        public int RepeatCount { get; set; }
        public PrintConfig Config { get; private set; }
        public FormLayout Layout { get; private set; }

        #endregion

        private readonly DataSet dataSet;

        #region コンストラクタ

        public DrawClass(string id_, string printdll_, DataManager dm_)
            : this(id_, printdll_, dm_ == null ? null : dm_.T)
        {
            this.DataManager = dm_;
        }

        public DrawClass(string id_, string printdll_, DataSet ds_)
        {
            this.ID = id_;
            this.dataSet = ds_;
            this.Layout = FormLayout.Get(printdll_, id_);
            // The layout name is used when it differs from the ID. Otherwise the MainMenu name is
            // used, and the ID as the last fallback.
            this.DocumentName = this.Layout.Name != id_ ? this.Layout.Name : (MenuName(ds_, id_) ?? id_);
            this.Target = new PrintTarget { Target = this.Layout.Target };
            // All targets of the layout are selected initially.
            this.TargetFlags = this.Layout.Target;
            this.MaxPageNo = 1;
            this.CurPageNo = 1;
            this.Config = new PrintConfig { OcrFontName = "OCRB" };
        }

        /// <summary>メニュー（MainMenu 表）にある帳票名</summary>
        private static string MenuName(DataSet ds_, string id_)
        {
            if (ds_ == null || id_ == null || !ds_.Tables.Contains("MainMenu") || !ds_.Tables["MainMenu"].Columns.Contains("MEI"))
            {
                return null;
            }
            // Single quotes are doubled so the ID stays a literal in the filter. Example: O'K
            // becomes 'O''K'.
            DataRow[] rows = ds_.Tables["MainMenu"].Select("ID='" + id_.Replace("'", "''") + "'");
            return rows.Length > 0 ? rows[0]["MEI"].ToString() : null;
        }

        #endregion

        #region 派生クラスで変更する処理

        /// <summary>判定後の編集（テスト印刷の見本値など）</summary>
        public virtual void OnEditData(ref OutRecClass outrec_)
        {
        }

        /// <summary>
        /// 項目の値をセットします。数値のゼロは空白（レイアウトの z か onJyokenZero が true なら 0）、負数は IsMinus。
        /// </summary>
        public virtual void OnDataManager(ref OutRecClass outrec_, int recno_)
        {
            FieldLayout f = outrec_.Layout;
            // Fixed text wins, and no value is looked up.
            if (f.FixedText != null)
            {
                outrec_.Text[0] = f.FixedText;
                return;
            }
            object value = this.GetValue(outrec_.FieldName, recno_);
            // A missing value leaves Text[0] as NewRecord created it.
            if (value == null || value is DBNull)
            {
                return;
            }
            // For SetID the value is a key. Without onGetMynumber the key itself is printed; a
            // null result prints empty.
            if (outrec_.Code == DrawCode.SetID)
            {
                string no = this.onGetMynumber != null ? this.onGetMynumber(this.DataManager, value.ToString()) : value.ToString();
                outrec_.Text[0] = no ?? string.Empty;
                this.onMyNumberPrintIsPrintSetting(ref outrec_, no ?? string.Empty, recno_);
                return;
            }
            decimal n;
            // Only Number and DefNumString strings are parsed, in the invariant culture. Example:
            // "1,234.5" becomes 1234.5.
            if (value is string && (outrec_.Code == DrawCode.Number || outrec_.Code == DrawCode.DefNumString)
                && decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.InvariantCulture, out n))
            {
                // 数値の単一項目（DataManager の項目は文字列で持つ）
                value = n;
            }
            // Other strings and dates print as they are; booleans print as "1" or "0".
            if (value is string || value is bool || value is DateTime)
            {
                outrec_.Text[0] = value is bool ? ((bool)value ? "1" : "0") : value.ToString();
                return;
            }
            decimal d;
            // Values that cannot be converted to decimal print through ToString.
            try { d = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
            catch { outrec_.Text[0] = value.ToString(); return; }
            if (d == 0m)
            {
                // Zero prints as empty unless the layout or onJyokenZero allows "0". IsMinus stays
                // false for zero.
                outrec_.Text[0] = (f.ZeroPrint || (this.onJyokenZero != null && this.onJyokenZero(outrec_.FieldName, this.DataManager, recno_))) ? "0" : string.Empty;
                return;
            }
            outrec_.IsMinus = d < 0m;
            // Integer values under the String code print plain (1234). Everything else is grouped
            // with up to 10 decimals and no trailing zeros: 1234.50m prints as "1,234.5".
            bool grouped = outrec_.Code != DrawCode.String || value is decimal || value is double || value is float;
            string text = grouped ? Math.Abs(d).ToString("#,##0.##########", CultureInfo.InvariantCulture) : Math.Abs(d).ToString(CultureInfo.InvariantCulture);
            // DefNumString never gets a minus sign; only IsMinus carries the sign.
            outrec_.Text[0] = (outrec_.IsMinus && outrec_.Code != DrawCode.DefNumString ? "-" : string.Empty) + text;
        }

        /// <summary>個人番号項目の印字判定（Text[0] には番号をセット済み）</summary>
        protected virtual void onMyNumberPrintIsPrintSetting(ref OutRecClass outrec_, string str_, int recno_)
        {
        }

        /// <summary>ページ上部のヘッダ。false なら帳票名を印字します</summary>
        protected virtual bool DrawHeader(ref OutRecClass outrec_)
        {
            return false;
        }

        /// <summary>ページ下部のフッタ。true なら outrec_ を印字します</summary>
        protected virtual bool DrawFooter(ref OutRecClass outrec_)
        {
            return false;
        }

        #endregion

        #region 出力レコードの作成

        /// <summary>
        /// 項目の元の値：明細項目は DataRows の行の列、単一項目は DataManager の項目（ないときは null）
        /// </summary>
        protected object GetValue(FieldNameClass name_, int recno_)
        {
            // A DataIndex of zero or more marks a detail item. An out-of-range detail or record, a
            // null or deleted row, or a missing column yields null.
            int set = name_.DataIndex;
            if (set >= 0)
            {
                if (this.DataRows == null || set >= this.DataRows.Length || this.DataRows[set] == null
                    || recno_ < 0 || recno_ >= this.DataRows[set].Length)
                {
                    return null;
                }
                DataRow row = this.DataRows[set][recno_];
                // Reading a deleted row's column would throw, so deleted rows are treated as
                // empty.
                if (row == null || row.RowState == DataRowState.Deleted || !row.Table.Columns.Contains(name_.Column))
                {
                    return null;
                }
                return row[name_.Column];
            }
            string key = name_.ToString();
            // Single items come from DataManager by their full name. An absent key yields null.
            return (this.DataManager != null && this.DataManager.Hash.ContainsKey(key)) ? this.DataManager[key].S : null;
        }

        /// <summary>
        /// ページ（1 起点）の出力レコードを作り、値のセット・判定・編集を済ませて返します。
        /// 明細の行ごとに、レイアウト順に作ります。
        /// </summary>
        public List<OutRecClass> MakeRecords(int pageNo_)
        {
            this.CurPageNo = pageNo_;
            Current = this.DataManager;
            List<OutRecClass> list = new List<OutRecClass>();
            List<FieldLayout> fields = this.ExpandFields();
            // maxLine is at least 1: the largest per-page row count among the details.
            int maxLine = 1;
            foreach (int r in this.Layout.Rows)
            {
                maxLine = Math.Max(maxLine, r);
            }
            // The data row number is 1-based.
            int rowNo = this.onDataRowNo != null ? this.onDataRowNo() : this.CurPageNo;
            for (int line = 0; line < maxLine; line++)
            {
                foreach (FieldLayout f in fields)
                {
                    FieldNameClass name = new FieldNameClass(f.Name, this.IsStringColumn(f.Name));
                    int set = f.Set >= 0 ? f.Set : name.DataIndex;
                    int lines = set >= 0 ? this.Layout.RowsOf(set) : 1;
                    if (line >= lines)
                    {
                        continue;
                    }
                    OutRecClass rec = this.NewRecord(f, name, line, set);
                    int recno = (rowNo - 1) * (set >= 0 ? lines : this.Layout.RowsOf(0)) + line;
                    try
                    {
                        if (this.IsTest)
                        {
                            rec.Text[0] = f.FixedText ?? f.Name;
                        }
                        else
                        {
                            this.OnDataManager(ref rec, recno);
                            if (this.onJudgeJyoken != null)
                            {
                                this.onJudgeJyoken(ref rec, this.DataManager, recno);
                            }
                        }
                        // Editing runs in test printing too.
                        this.OnEditData(ref rec);
                    }
                    catch
                    {
                        // 判定で例外となった項目は、それまでの状態で印字します
                    }
                    // A record is added even when a handler threw, keeping the state it had
                    // reached.
                    list.Add(rec);
                }
            }
            return list;
        }

        private OutRecClass NewRecord(FieldLayout f_, FieldNameClass name_, int line_, int set_)
        {
            OutRecClass rec = new OutRecClass(name_);
            rec.Layout = f_;
            rec.Line = line_;
            rec.Jyoken.個別判定要素 = f_.Jyoken;
            rec.Jyoken.実体なし = f_.FixedText != null;
            rec.Code = f_.Code;
            rec.Range = new RectangleF(f_.X, f_.Y + line_ * this.Layout.PitchOf(set_), f_.Width, f_.Height);
            rec.Font = new Font(FontName, f_.FontSize > 0 ? f_.FontSize : this.Layout.Font);
            rec.Position.Alignment = f_.Alignment == "r" ? StringAlignment.Far : f_.Alignment == "c" ? StringAlignment.Center : StringAlignment.Near;
            // Without an explicit Count, the field width is divided by the font size. Example:
            // width 30, size 4 gives 7.
            rec.Count = f_.Count > 0 ? f_.Count : Math.Max(1, (int)(f_.Width / rec.Font.Size));
            return rec;
        }

        /// <summary>"ID_D_n_*" の項目を明細 n の表の列ごとの項目に広げます（幅は等分）</summary>
        private List<FieldLayout> ExpandFields()
        {
            List<FieldLayout> list = new List<FieldLayout>();
            foreach (FieldLayout f in this.Layout.Fields)
            {
                if (!f.Name.EndsWith("_*"))
                {
                    list.Add(f);
                    continue;
                }
                // The "*" is replaced by "C" so that FieldNameClass can read the detail index from
                // the name.
                int set = new FieldNameClass(f.Name.Substring(0, f.Name.Length - 1) + "C", false).DataIndex;
                DataTable table = null;
                // Columns come from the first row's table. If that is unavailable, the data set
                // table named after the print ID is used.
                if (this.DataRows != null && set >= 0 && set < this.DataRows.Length && this.DataRows[set] != null && this.DataRows[set].Length > 0)
                {
                    table = this.DataRows[set][0].Table;
                }
                else if (this.dataSet != null && this.dataSet.Tables.Contains(this.ID))
                {
                    table = this.dataSet.Tables[this.ID];
                }
                if (table == null || table.Columns.Count == 0)
                {
                    // Without a table or columns, the wildcard item is dropped entirely.
                    continue;
                }
                // Example: width 60 over 4 columns gives 15 each, at X offsets 0, 15, 30 and 45.
                float w = f.Width / table.Columns.Count;
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    list.Add(new FieldLayout
                    {
                        Name = f.Name.Substring(0, f.Name.Length - 1) + table.Columns[i].ColumnName,
                        X = f.X + w * i, Y = f.Y, Width = w, Height = f.Height, Set = f.Set, Jyoken = f.Jyoken,
                        Alignment = f.Alignment, FontSize = f.FontSize, Code = f.Code, ZeroPrint = f.ZeroPrint,
                    });
                }
            }
            return list;
        }

        private bool IsStringColumn(string name_)
        {
            FieldNameClass n = new FieldNameClass(name_, false);
            int set = n.DataIndex;
            if (set < 0 || this.DataRows == null || set >= this.DataRows.Length || this.DataRows[set] == null)
            {
                return false;
            }
            // The first non-null row whose table has the column decides.
            foreach (DataRow r in this.DataRows[set])
            {
                if (r != null && r.Table != null && r.Table.Columns.Contains(n.Column))
                {
                    return r.Table.Columns[n.Column].DataType == typeof(string);
                }
            }
            return false;
        }

        #endregion

        #region 描画

        private static string fontName;

        /// <summary>印字に使う書体（日本語を持つもの）</summary>
        public static string FontName
        {
            get
            {
                // The font is chosen once per process and cached. The first installed name in the
                // list wins, with the generic sans-serif as fallback.
                if (fontName == null)
                {
                    fontName = FontFamily.GenericSansSerif.Name;
                    using (InstalledFontCollection fc = new InstalledFontCollection())
                    {
                        foreach (string n in new string[] { "MS Mincho", "ＭＳ 明朝", "Noto Serif CJK JP", "Noto Sans CJK JP", "IPAMincho", "IPAexMincho", "TakaoMincho" })
                        {
                            if (Array.Exists(fc.Families, ff => ff.Name == n))
                            {
                                fontName = n;
                                break;
                            }
                        }
                    }
                }
                return fontName;
            }
        }

        /// <summary>
        /// ページ（1 起点）を描きます。g_ の原点は用紙の左上から offset_（mm）の位置とします（単位は mm に変えます）。
        /// hikae_ なら控用の印を付けます。
        /// </summary>
        public void DrawPage(Graphics g_, int pageNo_, PointF offset_, bool hikae_)
        {
            // 座標は mm（フォントは GraphicsUnit.Pixel で大きさを mm の値にする）
            System.Drawing.Drawing2D.GraphicsState state = g_.Save();
            g_.PageUnit = GraphicsUnit.Pixel;
            g_.TextRenderingHint = TextRenderingHint.AntiAlias;
            // With the pixel unit, scaling by DPI/25.4 makes one unit one millimetre. Example: at
            // 600 DPI that is about 23.62 pixels.
            g_.ScaleTransform(g_.DpiX / 25.4F, g_.DpiY / 25.4F);
            // The print adjustment is added and the printable-area offset subtracted.
            g_.TranslateTransform(this.Margin.X - offset_.X, this.Margin.Y - offset_.Y);
            SizeF paper = this.Layout.PaperSize;
            // Records are built first, so CurPageNo and Current are set before the header and
            // footer hooks run.
            List<OutRecClass> records = this.MakeRecords(pageNo_);

            OutRecClass header = this.NewFrameRecord("HEADER", new RectangleF(10F, 6F, paper.Width - 20F, 8F), StringAlignment.Center, 4F);
            // If the hook returns true, the header is still added, exactly as the hook left it.
            if (!this.DrawHeader(ref header))
            {
                header.Text = new string[] { this.DocumentName ?? string.Empty };
                header.IsPrint = true;
            }
            records.Add(header);
            OutRecClass footer = this.NewFrameRecord("FOOTER", new RectangleF(10F, paper.Height - 12F, paper.Width - 20F, 6F), StringAlignment.Near, 3F);
            // The footer is added only when the hook returns true.
            if (this.DrawFooter(ref footer))
            {
                records.Add(footer);
            }
            if (hikae_)
            {
                records.Add(this.NewFrameRecord("HIKAE", new RectangleF(paper.Width - 40F, 6F, 30F, 6F), StringAlignment.Far, 3.5F));
                // The last record is the mark just added.
                records[records.Count - 1].Text[0] = "（控用）";
            }

            // This is 1.6 mm tall because sizes in pixel units become millimetres under the page
            // scale.
            using (Font label = new Font(FontName, 1.6F, FontStyle.Regular, GraphicsUnit.Pixel))
            using (Pen frame = new Pen(Color.LightGray, 0.1F))
            using (StringFormat nowrap = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                foreach (OutRecClass rec in records)
                {
                    // Every data item gets a frame and a grey name, even when it is not printed.
                    FieldLayout f = rec.Layout;
                    // 項目の見出し（データをもつ項目の項目名）
                    if (f != null && f.FixedText == null && f.Width > 0 && f.Height > 0)
                    {
                        RectangleF r = rec.Range;
                        g_.DrawRectangle(frame, r.X, r.Y, r.Width, r.Height);
                        g_.DrawString(rec.FieldName.ToString(), label, Brushes.Gray, new RectangleF(r.X + 0.3F, r.Y + 0.1F, r.Width, 2F), nowrap);
                    }
                    if (rec.IsPrint)
                    {
                        // Text is pushed below the name only for data items at least 4 mm tall.
                        DrawText(g_, rec, f != null && f.FixedText == null && rec.Range.Height >= 4F);
                    }
                }
            }
            g_.Restore(state);
        }

        private OutRecClass NewFrameRecord(string name_, RectangleF range_, StringAlignment align_, float size_)
        {
            // Frame records have no Layout, so they never get a frame or name.
            OutRecClass rec = new OutRecClass(new FieldNameClass(name_, true));
            rec.Range = range_;
            rec.Position.Alignment = align_;
            rec.Font = new Font(FontName, size_);
            return rec;
        }

        /// <summary>
        /// 出力レコードの文字を描きます（Font.Size は文字の高さ mm、Stretch は横方向の伸縮率）。
        /// underLabel_ なら見出しの下に描きます。
        /// </summary>
        private static void DrawText(Graphics g_, OutRecClass rec_, bool underLabel_)
        {
            if (rec_.Text == null || rec_.Font == null)
            {
                return;
            }
            // A stretch of zero or less is treated as 1.
            float stretch = rec_.Stretch > 0F ? rec_.Stretch : 1F;
            RectangleF r = rec_.Range;
            float top = r.Y + (underLabel_ ? 1.8F : 0F);
            // The font is rebuilt in pixel units so that Size means millimetres here, whatever
            // unit the stored font uses.
            using (Font font = new Font(rec_.Font.FontFamily, rec_.Font.Size, rec_.Font.Style, GraphicsUnit.Pixel))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                sf.Alignment = rec_.Position.Alignment;
                // Example: size 4 gives a line height of 5.6 mm.
                float lineHeight = rec_.Font.Size * 1.4F;
                for (int i = 0; i < rec_.Text.Length; i++)
                {
                    // Empty lines are skipped but still count, so later lines keep their
                    // positions.
                    if (string.IsNullOrEmpty(rec_.Text[i]))
                    {
                        continue;
                    }
                    System.Drawing.Drawing2D.GraphicsState s = g_.Save();
                    g_.TranslateTransform(r.X, top + i * lineHeight);
                    g_.ScaleTransform(stretch, 1F);
                    // The width is divided by the stretch so the scaled box matches the field.
                    // Example: width 20 at stretch 0.8 gives 25 units.
                    g_.DrawString(rec_.Text[i], font, Brushes.Black, new RectangleF(0F, 0F, Math.Max(r.Width, 1F) / stretch, lineHeight), sf);
                    g_.Restore(s);
                }
            }
        }

        #endregion
    }
}
