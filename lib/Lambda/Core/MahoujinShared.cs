using System;
using System.Data;

namespace Hand.Fendevio.MahoujinShared37
{
	/// <summary>
	/// 帳票・画面で共通に使う判定
	/// </summary>
	public static class MahoujinShared
	{
		/// <summary>
		/// 行に入力された値が無いか（VIEWIDX と属性 A_ の列を除く列がすべて既定値か）
		/// </summary>
		public static bool IsEmptyRow(DataRow dr_, DataTable table_)
		{
			// A value counts as not entered when it is DBNull, equals the column default, or is a
			// string of only whitespace.
			foreach (DataColumn col in table_.Columns)
			{
				if (col.AutoIncrement || col.ColumnName == "VIEWIDX" || col.ColumnName.StartsWith("A_"))
				{
					continue;
				}
				object v = dr_[col];
				if (v == DBNull.Value || v.Equals(col.DefaultValue) || (v is string s && s.Trim() == ""))
				{
					continue;
				}
				return false;
			}
			return true;
		}
	}
}
