namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>明細の種類 (RowList.GridType / Rows.GridType)。画面はどの値でも同じに描かれる。</summary>
	public enum MeisaiType
	{
		Default = 0, Normal, Row, ROW, Square, SELECT, Vertical, Horizontal, VariableRow, FixedRow, Search,
		Entity_Value_Not_Equal_Schema, S1_Design, TYPE1, Button, First, Zensihyou, 縦表, EitaroKomaku,
		IMEmodeとOnlyCharsXY, directPrinter, ListType, 原戸籍謄本等出生関連情報, MeisaiTypeSozok2,
		JyumonSho_Multiple, Text, AutoLoad1, Complex, Mihon1, DaiTaiType,
	}

	/// <summary>セルの背景色の番号 (Row.CalcColor: 計算項目の色)。色は ControlsManager.GetColor で引く。</summary>
	public enum LaColorIndex
	{
		White = 0, Calc = 1, CalcColor2 = 2, 自動計算 = 3, CALCED = 4, Calc1Of3 = 5, Sozok2 = 6, Gray = 7, Line = 8,
		関連グループ = 9, Blue = 10, ON_GREEN = 11, select = 12, BackColor = 13, Gold = 14, AtrSection = 15,
		牡丹_白 = 16, LaColor_tuka = 17,
	}

	/// <summary>セルの値の見せ方。String は文字のまま、Num と Decimal は数値として書式 (Cell.Format) を当てる。</summary>
	public enum ValueType
	{
		String = 0, Num, Decimal,
	}

	/// <summary>セルの入力部品の種類 (Cell の文字列形式の Type=)。</summary>
	public enum CellKind
	{
		Text = 0, Combo, Check, Radio, Button, Multi,
	}
}
