using System;
using System.Collections.Generic;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 相続時精算課税の明細（KSB010）がある受贈者（KZYUZO1）の選択です。選んだ受贈者の番号（C1）・キー（C2）を返します。
	/// </summary>
	public class FormBSozokSelect : FormSelectListBase
	{
		public FormBSozokSelect(DataManager D, int index_)
			: base(D, index_)
		{
			this.Name = "FormBSozokSelect";
			this.Text = "受贈者の選択";
			this.AddColumn("C1", "№", 40);
			this.AddColumn("C11", "氏名", 300);
		}

		protected override DataRow[] GetRows()
		{
			// KSB0101.C2 が受贈者のキー
			List<DataRow> rows = new List<DataRow>();
			// Sorted by C1, so the list follows the recipient number.
			foreach (DataRow row in ((DB)this.D.T).KZYUZO1.Select(string.Empty, "C1"))
			{
				// A recipient is listed only if at least one KSB0101 row carries its key.
				if (((DB)this.D.T).KSB0101.Select("C2=" + row["C2"].ToString()).Length != 0)
				{
					rows.Add(row);
				}
			}
			return rows.ToArray();
		}

		protected override bool SelectRow(DataRow row_)
		{
			// Both columns must hold int values for these casts.
			this.IsC1 = (int)row_["C1"];
			this.IsC2 = (int)row_["C2"];
			return true;
		}
	}
}
