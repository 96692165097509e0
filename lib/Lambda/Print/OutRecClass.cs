using System;
using System.Drawing;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    /// 印字の種類（帳票レイアウトの項目ごとに指定）
    /// </summary>
    public enum DrawCode
    {
        /// <summary>文字列</summary>
        String,
        /// <summary>数値（3桁区切り）</summary>
        Number,
        /// <summary>数値文字列（符号は IsMinus で返す）</summary>
        DefNumString,
        /// <summary>個人番号（onGetMynumber で取得した番号を印字）</summary>
        SetID,
    }

    /// <summary>
    /// 項目名のデータ種類
    /// </summary>
    public enum DataKind
    {
        /// <summary>単一項目（"ID_T_…"、"X_…" など DataManager の項目、固定項目）</summary>
        Title,
        /// <summary>明細の文字列項目（"ID_D_n_Cm" の文字列列）</summary>
        文字列,
        /// <summary>明細の数値項目（"ID_D_n_Cm" の数値列）</summary>
        要素,
    }

    /// <summary>
    /// 印刷モード
    /// </summary>
    public enum PrintMode
    {
        /// <summary>
        /// Member values follow declaration order, so inserting a member changes the number of
        /// every member after it.
        /// </summary>
        スクロールモード,
        払出印刷モード,
        INDIVIDUAL,
        相続OCR,
        贈与OCR,
        IsanBunkatsuKyogisho,
        B4,
    }

    /// <summary>
    /// 項目名 "タグ名_種類_要素１_要素２_要素３" を分解したもの。
    /// "KSOZK1_D_2_C10" はタグ名 KSOZK1、明細 2 番目（DataRows[1]）の列 C10（要素２ "C"、要素３ "10"）。
    /// "S01000_T_1_2_5" は DataManager の単一項目（要素１ "1"、要素２ "2"、要素３ "5"）。
    /// </summary>
    public class FieldNameClass
    {
        public const string X_ZEIRISHINM = "X_ZEIRISHINM";
        public const string X_ZEIRISHIJIMUSYONM = "X_ZEIRISHIJIMUSYONM";
        public const string X_ZEIRISHIKATAGAKI = "X_ZEIRISHIKATAGAKI";
        public const string X_ZEIRISHIADR1 = "X_ZEIRISHIADR1";
        public const string X_ZEIRISHIADR2 = "X_ZEIRISHIADR2";
        public const string X_ZEIRISHITELtel1 = "X_ZEIRISHITELtel1";
        public const string X_ZEIRISHITELtel2 = "X_ZEIRISHITELtel2";
        public const string X_ZEIRISHITELtel3 = "X_ZEIRISHITELtel3";
        public const string X_ZEIRISHITYOKUSETUZYUNIN = "X_ZEIRISHITYOKUSETUZYUNIN";

        private readonly string name;

        public string タグ名 { get; private set; }
        public DataKind _データ種類 { get; private set; }
        public string 要素１ { get; private set; }
        public string 要素２ { get; private set; }
        public string 要素３ { get; private set; }
        /// <summary>明細項目の列名（"C10"）。単一項目は空文字</summary>
        public string Column { get; private set; }

        public FieldNameClass(string name_, bool isString_)
        {
            // A null name becomes empty. Split then yields one empty part, so part[0] always
            // exists.
            this.name = name_ ?? string.Empty;
            string[] part = this.name.Split('_');
            this.タグ名 = part[0];
            // Two-part names such as "X_ZEIRISHINM" put their second part in 要素１ ("ZEIRISHINM").
            // Names of three or more parts use the third part.
            this.要素１ = part.Length > 2 ? part[2] : (part.Length > 1 ? part[1] : string.Empty);
            this.要素２ = part.Length > 3 ? part[3] : string.Empty;
            this.要素３ = part.Length > 4 ? part[4] : string.Empty;
            this.Column = string.Empty;
            this._データ種類 = DataKind.Title;
            // Only names of exactly four parts with "D" second are detail items. "A_D_1_C2_x" has
            // five parts and stays Title.
            if (part.Length == 4 && part[1] == "D")
            {
                // 明細項目: 列名を英字部と番号部に分ける
                this.Column = part[3];
                int i = 0;
                while (i < this.Column.Length && !char.IsDigit(this.Column[i])) i++;
                this.要素２ = this.Column.Substring(0, i);
                this.要素３ = this.Column.Substring(i);
                this._データ種類 = isString_ ? DataKind.文字列 : DataKind.要素;
            }
        }

        /// <summary>明細の何番目（0 起点）か。明細項目でなければ -1</summary>
        public int DataIndex
        {
            get
            {
                int n;
                // "2" gives index 1. "0" and non-numeric 要素１ both give -1, the same as a Title
                // item.
                return (this._データ種類 != DataKind.Title && int.TryParse(this.要素１, out n)) ? n - 1 : -1;
            }
        }

        public override string ToString()
        {
            return this.name;
        }

        public static explicit operator string(FieldNameClass fieldName_)
        {
            // A null reference converts to null rather than throwing.
            return fieldName_ == null ? null : fieldName_.name;
        }
    }

    /// <summary>
    /// 項目の印字条件
    /// </summary>
    public class JyokenClass
    {
        /// <summary>個別判定要素（レイアウトで項目に付けた条件名）</summary>
        public string 個別判定要素 { get; set; }
        /// <summary>実体なし（データを持たない固定文字の項目）</summary>
        public bool 実体なし { get; set; }
    }

    /// <summary>
    /// 項目の配置
    /// </summary>
    public class PositionClass
    {
        public StringAlignment Alignment { get; set; }
    }

    /// <summary>
    /// 帳票の印刷対象（提出用・控用・OCR）。Target はビット（1 提出用、4 控用、8 OCR）
    /// </summary>
    public class PrintTarget
    {
        /// <summary>
        /// These are bits and may combine. Target 5 sets both 提出用 and 控用, and Target 0 sets none.
        /// </summary>
        public const int 提出用Flag = 1;
        public const int 控用Flag = 4;
        public const int OCRFlag = 8;

        public int Target { get; set; }
        public bool 提出用 { get { return (this.Target & 提出用Flag) != 0; } }
        public bool 控用 { get { return (this.Target & 控用Flag) != 0; } }
        public bool OCR { get { return (this.Target & OCRFlag) != 0; } }
    }

    /// <summary>
    /// 印刷の設定
    /// </summary>
    public class PrintConfig
    {
        /// <summary>OCR 用の印字フォント名</summary>
        public string OcrFontName { get; set; }
    }

    /// <summary>
    /// 出力レコード：帳票の１項目の１行分。DrawClass がレイアウトの項目ごと・明細行ごとに作り、
    /// 値をセットしてから判定ハンドラ（onJudgeJyoken）に渡し、IsPrint が true のものを描きます。
    /// </summary>
    public class OutRecClass
    {
        /// <summary>
        /// The defaults make a new record printable as-is. Text has one empty line, so Text[0]
        /// exists. IsPrint is true until a judgment clears it. Stretch 1 means no horizontal
        /// scaling, and alignment is left.
        /// </summary>
        public OutRecClass(FieldNameClass fieldName_)
        {
            this.FieldName = fieldName_;
            this.Jyoken = new JyokenClass { 個別判定要素 = string.Empty };
            this.Position = new PositionClass { Alignment = StringAlignment.Near };
            this.Text = new string[] { string.Empty };
            this.IsPrint = true;
            this.Stretch = 1F;
            this.Code = DrawCode.String;
        }

        public FieldNameClass FieldName { get; private set; }
        public JyokenClass Jyoken { get; private set; }
        public PositionClass Position { get; private set; }

        /// <summary>印字文字列（１要素が１行）</summary>
        public string[] Text { get; set; }
        public bool IsPrint { get; set; }
        /// <summary>値が負数のとき true</summary>
        public bool IsMinus { get; set; }
        /// <summary>印字範囲（mm）</summary>
        public RectangleF Range { get; set; }
        /// <summary>フォント（Size は文字の高さ mm）</summary>
        public Font Font { get; set; }
        /// <summary>横方向の伸縮率</summary>
        public float Stretch { get; set; }
        public DrawCode Code { get; set; }
        /// <summary>印字桁数（枠の数）</summary>
        public int Count { get; set; }
        /// <summary>明細行の番号（0 起点、単一項目は 0）</summary>
        public int Line { get; set; }
        /// <summary>元のレイアウト項目（ヘッダ・フッタは null）</summary>
        public FieldLayout Layout { get; set; }
    }
}
