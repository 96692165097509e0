using System;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.Lambda
{
	public static partial class Utility
	{
		/// <summary>グリッドの座標 (x_, y_) にある行（無ければ null）</summary>
		public static UltraGridRow GetMouseSelectRow(UltraGrid grid_, int x_, int y_)
		{
			int index = grid_.HitTest(x_, y_).RowIndex;
			// Indexes outside 0 to Rows.Count - 1 return null instead of throwing.
			return index >= 0 && index < grid_.Rows.Count ? grid_.Rows[index] : null;
		}
	}
}
