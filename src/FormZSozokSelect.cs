using System;
using System.Data;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 贈与税の申告書（Z00000）を作る受贈者（KZYUZO1）の選択です。選んだ受贈者の番号（C1）・キー（C2）を返します。
	/// </summary>
	public class FormZSozokSelect : FormSelectListBase
	{
		public FormZSozokSelect(DataManager D, int index_)
			: base(D, index_)
		{
			this.Name = "FormZSozokSelect";
			this.Text = "受贈者の選択";
			this.AddColumn("C1", "№", 40);
			this.AddColumn("C11", "氏名", 300);
		}

		protected override DataRow[] GetRows()
		{
			// An empty filter takes every recipient, in C1 order.
			return ((DB)this.D.T).KZYUZO1.Select(string.Empty, "C1");
		}

		/// <summary>
		/// C1 and C2 are cast directly to int, so both columns must hold integers here.
		/// </summary>
		protected override bool SelectRow(DataRow row_)
		{
			this.IsC1 = (int)row_["C1"];
			this.IsC2 = (int)row_["C2"];
			return true;
		}
	}
}
