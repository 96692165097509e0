/*
 * セル定義 Cell と FixedCell の文字列形式 (各画面の .resx が持つ形)
 *
 *   <data name="rowList1.MeisaiCells3" type="Hand.Fendevio.Lambda.Controls.Cell, Lambda">
 *     <value>FNo=S09000_D_1_C14;Rect=121,1,99,19;Type=Num;Max=12</value>
 *   </data>
 *   <data name="rowList1.HeaderFixedCells" type="Hand.Fendevio.Lambda.Controls.FixedCell, Lambda">
 *     <value>Text=金額\n(円);Rect=121,1,99,39</value>
 *   </data>
 *
 * 書き方: key=value を ';' で区切って並べる。key の大小文字は問わず、前後の空白は捨てる。
 * ';' を含む値や '"' で始まる値は "..." で囲む (中の '"' は "" と書く)。知らない key は読み捨てる。
 *
 * Cell (入力セル) の key:
 *   FNo=<フィールドNo.>   必須。"XXXXXX_D_n_Cmm" はデータセットの列 Cmm: 明細 (RowList の meisai, Rows) では
 *                        表示中の各レコード (DataRows) の列、ヘッダ・フッタ・Row では明細の現在レコードの列
 *                        (表 XXXXXX+n が明細の表と同じとき)、それ以外は表 XXXXXX+n の先頭レコード (VIEWIDX 順)。
 *                        "_D_" を含まない番号 ("XXXXXX_T_a_b_c" など) は DataManager のツリー項目 D["番号"]。
 *   Rect=x,y,w,h         必須。96dpi の画素。明細ではレコード 1 行の左上から、ほかは Row の左上から。
 *                        セルはこの四角をちょうど塗るので、隣のセルとの間を 1 画素あけると Row の BackColor が
 *                        罫線に見える。明細の 1 行の高さは MeisaiCells と MeisaiFixedCells の下端の最大値。
 *   Type=Text|Num|Decimal|Combo|Check|Radio|Button|Multi
 *                        省略時: 列が数値なら Num、bool なら Check、ほかとツリー項目は Text。
 *                        Text/Num/Decimal は laTextBox、Combo は laComboBox、Check は laCheckBox、Radio は
 *                        laRadioGroup、Button は laButton、Multi は laMultilineTextBox で入力する。
 *   Format=<書式>        Num/Decimal の表示書式 (.NET の数値書式)。省略時: 整数の列は "0"、ほかは "#,##0.##########"。
 *   Align=Left|Center|Right  省略時: 数値は Right、Check は Center、ほかは Left。
 *   Max=<n>              入力できる文字数 (0 は制限なし)。
 *   ReadOnly=1           表示だけで入らない (計算結果など)。Row の CalcColor で塗る。
 *   Editor=<名前>        入力に使う画面の la* 部品の名前 (例 laTextBox2)。省略時: その種類の la* 部品で
 *                        RowList/Row に重なるもの、なければ画面で最初のもの、なければ Row が作る。
 *   Items=a|b|c          Combo の選択肢 (文書に項目の一覧 D[FNo].L がないとき)。
 *   Values=v1|v2|...     Radio: グループの RadioButton の順に書き込む値 (省略時 1|2|3...、未選択は 0)。
 *                        Check: オンの値|オフの値 (省略時 数値列は 1|0、文字列は 1|空、bool は true|false)。
 *   Text=<文字>          Check/Radio/Button のセルに描く文字 (入力部品の文字がわからないとき)。
 *   Back=#RRGGBB|色名    背景色 (省略時は白、ReadOnly と計算属性は CalcColor)。
 *   StringNum=1          文字列の列に入った数字を Format で見せる。
 *
 * FixedCell (見出し・固定文字) の key:
 *   Text=<文字>          "\n" (逆斜線と n) で改行。明細では "{n}" をレコードの番号 (1, 2, ...) に置き換える。
 *   Rect=x,y,w,h         Cell と同じ。
 *   Align=TopLeft|TopCenter|TopRight|MiddleLeft|MiddleCenter|MiddleRight|BottomLeft|BottomCenter|BottomRight
 *                        または Left|Center|Right (縦は中央)。省略時 Center。
 *   Back=, Fore=         背景色・文字色 (省略時 SystemColors.Control と ControlText)。
 *
 * 例:
 *   FNo=S09000_D_1_C10;Rect=1,1,119,19;Max=20
 *   FNo=S09000_D_1_C14;Rect=121,1,99,19;Type=Num;Max=12
 *   FNo=S09000_D_1_C20;Rect=221,1,99,19;Type=Combo;Editor=laComboBox1
 *   FNo=SZAIRI_T_1_1_7;Rect=101,21,120,19;Type=Num;Format=#,##0;Editor=laTextBox1
 *   Text=取引先;Rect=1,1,119,39
 *   Text={n};Rect=1,1,29,19;Align=Right;Back=#E0E0E0
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>入力セルの定義 (画面の .resx から読む。形式はこのファイルの先頭)。</summary>
	[Serializable, TypeConverter(typeof(CellConverter))]
	public class Cell
	{
		/// <summary>フィールドNo. ("XXXXXX_D_n_Cmm" またはツリー項目の番号)</summary>
		public string FieldName { get; set; } = string.Empty;
		public Rectangle Bounds { get; set; }
		public CellKind Kind { get; set; }
		private ValueType? valueType;
		/// <summary>値の見せ方 (Type= の Num/Decimal/Text。省略時は列の型による)</summary>
		public ValueType ValueType
		{
			get { return this.valueType ?? ValueType.String; }
			set { this.valueType = value; }
		}
		internal bool ValueTypeGiven { get { return this.valueType.HasValue; } }
		public bool StringNum { get; set; }
		public string Format { get; set; }
		public HorizontalAlignment? Align { get; set; }
		public int MaxLength { get; set; }
		public bool ReadOnly { get; set; }
		public string EditorName { get; set; }
		public string[] Items { get; set; }
		public string[] Values { get; set; }
		public string Text { get; set; }
		public Color BackColor { get; set; } = Color.Empty;
		internal bool KindGiven;

		/// <summary>データセットの列か (でなければツリー項目)</summary>
		public bool IsColumn { get { return this.FieldName.Contains("_D_"); } }

		/// <summary>列名 ("XXXXXX_D_n_Cmm" の Cmm)</summary>
		public string ColumnName
		{
			get { int i = this.FieldName.IndexOf("_D_"); i = i < 0 ? -1 : this.FieldName.IndexOf('_', i + 3); return i < 0 ? this.FieldName : this.FieldName.Substring(i + 1); }
		}

		/// <summary>表名 ("XXXXXX_D_n_Cmm" の XXXXXXn)</summary>
		public string TableName
		{
			get { string[] p = this.FieldName.Split('_'); int i = Array.IndexOf(p, "D"); return i < 1 || i + 1 >= p.Length ? string.Empty : string.Join("_", p, 0, i) + p[i + 1]; }
		}

		public static Cell Parse(string text_)
		{
			Cell c = new Cell();
			foreach (KeyValuePair<string, string> kv in CellText.Split(text_))
			{
				string v = kv.Value;
				switch (kv.Key)
				{
					case "fno": c.FieldName = v; break;
					case "rect": c.Bounds = CellText.Rect(v); break;
					case "type":
						c.KindGiven = true;
						switch (v.ToLowerInvariant())
						{
							case "num": c.ValueType = ValueType.Num; break;
							case "decimal": c.ValueType = ValueType.Decimal; break;
							case "text": c.ValueType = ValueType.String; break;
							default: c.Kind = (CellKind)Enum.Parse(typeof(CellKind), v, true); break;
						}
						break;
					case "format": c.Format = v; break;
					case "align": c.Align = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), v, true); break;
					case "max": c.MaxLength = int.Parse(v, CultureInfo.InvariantCulture); break;
					case "readonly": c.ReadOnly = CellText.Bool(v); break;
					case "editor": c.EditorName = v; break;
					case "items": c.Items = v.Split('|'); break;
					case "values": c.Values = v.Split('|'); break;
					case "text": c.Text = v.Replace("\\n", "\n"); break;
					case "back": c.BackColor = ColorTranslator.FromHtml(v); break;
					case "stringnum": c.StringNum = CellText.Bool(v); break;
				}
			}
			return c;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			CellText.Add(sb, "FNo", this.FieldName);
			CellText.Add(sb, "Rect", CellText.Rect(this.Bounds));
			if (this.KindGiven) CellText.Add(sb, "Type", this.Kind != CellKind.Text ? this.Kind.ToString() : this.ValueType == ValueType.String ? "Text" : this.ValueType.ToString());
			CellText.Add(sb, "Format", this.Format);
			if (this.Align.HasValue) CellText.Add(sb, "Align", this.Align.Value.ToString());
			if (this.MaxLength > 0) CellText.Add(sb, "Max", this.MaxLength.ToString(CultureInfo.InvariantCulture));
			if (this.ReadOnly) CellText.Add(sb, "ReadOnly", "1");
			CellText.Add(sb, "Editor", this.EditorName);
			if (this.Items != null) CellText.Add(sb, "Items", string.Join("|", this.Items));
			if (this.Values != null) CellText.Add(sb, "Values", string.Join("|", this.Values));
			if (this.Text != null) CellText.Add(sb, "Text", this.Text.Replace("\n", "\\n"));
			if (!this.BackColor.IsEmpty) CellText.Add(sb, "Back", ColorTranslator.ToHtml(this.BackColor));
			if (this.StringNum) CellText.Add(sb, "StringNum", "1");
			return sb.ToString();
		}
	}

	/// <summary>固定セル (見出し・固定文字) の定義 (形式は Cell.cs の先頭)。</summary>
	[Serializable, TypeConverter(typeof(FixedCellConverter))]
	public class FixedCell
	{
		public string Text { get; set; } = string.Empty;
		public Rectangle Bounds { get; set; }
		public ContentAlignment TextAlign { get; set; } = ContentAlignment.MiddleCenter;
		public Color BackColor { get; set; } = Color.Empty;
		public Color ForeColor { get; set; } = Color.Empty;

		public static FixedCell Parse(string text_)
		{
			FixedCell c = new FixedCell();
			foreach (KeyValuePair<string, string> kv in CellText.Split(text_))
			{
				string v = kv.Value;
				switch (kv.Key)
				{
					case "text": c.Text = v.Replace("\\n", "\n"); break;
					case "rect": c.Bounds = CellText.Rect(v); break;
					case "align":
						string a = v.ToLowerInvariant();
						c.TextAlign = a == "left" ? ContentAlignment.MiddleLeft : a == "center" ? ContentAlignment.MiddleCenter : a == "right" ? ContentAlignment.MiddleRight
							: (ContentAlignment)Enum.Parse(typeof(ContentAlignment), v, true);
						break;
					case "back": c.BackColor = ColorTranslator.FromHtml(v); break;
					case "fore": c.ForeColor = ColorTranslator.FromHtml(v); break;
				}
			}
			return c;
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			CellText.Add(sb, "Text", this.Text.Replace("\n", "\\n"));
			CellText.Add(sb, "Rect", CellText.Rect(this.Bounds));
			if (this.TextAlign != ContentAlignment.MiddleCenter) CellText.Add(sb, "Align", this.TextAlign.ToString());
			if (!this.BackColor.IsEmpty) CellText.Add(sb, "Back", ColorTranslator.ToHtml(this.BackColor));
			if (!this.ForeColor.IsEmpty) CellText.Add(sb, "Fore", ColorTranslator.ToHtml(this.ForeColor));
			return sb.ToString();
		}
	}

	/// <summary>Cell を文字列形式から作る (.resx の読み込みで使われる)。</summary>
	public class CellConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			return value is string ? this.Parse((string)value) : base.ConvertFrom(context, culture, value);
		}

		protected virtual object Parse(string s_)
		{
			return Cell.Parse(s_);
		}
	}

	/// <summary>FixedCell を文字列形式から作る。</summary>
	public class FixedCellConverter : CellConverter
	{
		protected override object Parse(string s_)
		{
			return FixedCell.Parse(s_);
		}
	}

	/// <summary>文字列形式の読み書き</summary>
	internal static class CellText
	{
		internal static List<KeyValuePair<string, string>> Split(string s_)
		{
			List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
			int i = 0;
			while (i < s_.Length)
			{
				int eq = s_.IndexOf('=', i);
				if (eq < 0)
				{
					break;
				}
				string key = s_.Substring(i, eq - i).Trim().TrimStart(';').Trim().ToLowerInvariant();
				i = eq + 1;
				while (i < s_.Length && s_[i] == ' ') i++;
				StringBuilder v = new StringBuilder();
				if (i < s_.Length && s_[i] == '"')
				{
					for (i++; i < s_.Length; i++)
					{
						if (s_[i] == '"')
						{
							if (i + 1 < s_.Length && s_[i + 1] == '"') { v.Append('"'); i++; } else { i++; break; }
						}
						else v.Append(s_[i]);
					}
					int semi = s_.IndexOf(';', i);
					i = semi < 0 ? s_.Length : semi + 1;
					ret.Add(new KeyValuePair<string, string>(key, v.ToString()));
				}
				else
				{
					int semi = s_.IndexOf(';', i);
					if (semi < 0) semi = s_.Length;
					ret.Add(new KeyValuePair<string, string>(key, s_.Substring(i, semi - i).Trim()));
					i = semi + 1;
				}
			}
			return ret;
		}

		internal static void Add(StringBuilder sb_, string key_, string value_)
		{
			if (value_ == null) return;
			if (sb_.Length > 0) sb_.Append(';');
			sb_.Append(key_).Append('=');
			if (value_.IndexOf(';') >= 0 || value_.StartsWith("\"") || value_ != value_.Trim()) sb_.Append('"').Append(value_.Replace("\"", "\"\"")).Append('"');
			else sb_.Append(value_);
		}

		internal static Rectangle Rect(string v_)
		{
			string[] p = v_.Split(',');
			return new Rectangle(int.Parse(p[0].Trim(), CultureInfo.InvariantCulture), int.Parse(p[1].Trim(), CultureInfo.InvariantCulture),
				int.Parse(p[2].Trim(), CultureInfo.InvariantCulture), int.Parse(p[3].Trim(), CultureInfo.InvariantCulture));
		}

		internal static string Rect(Rectangle r_)
		{
			return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", r_.X, r_.Y, r_.Width, r_.Height);
		}

		internal static bool Bool(string v_)
		{
			return v_ == "1" || string.Equals(v_, "true", StringComparison.OrdinalIgnoreCase);
		}
	}
}
