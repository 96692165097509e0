using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 添付書類（KZDIRS・KZDIRZ・KZTPZ1・KZTPZ2）を作る人の選択です。
	/// 「作成する」になっている相続人（KSOZK11）・受贈者（KZYUZO1）を出し、選んだ人のキー（C2）を返します。
	/// 取得（コピー）・貼付けは呼出し元が EventCopy・EventPaste で渡します。
	/// </summary>
	public class FormSozokSelect : FormSelectListBase
	{
		/// <summary>帳票ID</summary>
		private readonly string _Id;
		private Button btnCopy;
		private Button btnPaste;

		public FormSozokSelect(DataManager D, string id_, int index_)
			: base(D, index_)
		{
			this._Id = id_;
			this.Name = "FormSozokSelect";
			// Any form ID other than KZDIRS is titled as a recipient list.
			this.Text = id_ == "KZDIRS" ? "相続人の選択" : "受贈者の選択";
			this.AddColumn("C1", "№", 40);
			this.AddColumn(id_ == "KZDIRS" ? "C11" : "C17", "氏名", 300);
			this.btnCopy = this.AddButton("取得(&C)", this.btnCopy_Click);
			this.btnPaste = this.AddButton("貼付け(&V)", this.btnPaste_Click);
		}

		protected override DataRow[] GetRows()
		{
			// 作成の判定は、相続人は KSOZK11.C44、受贈者は KZYUZO1.C32（KZDIRZ）・C33（KZTPZ1）・C34（KZTPZ2）
			switch (this._Id)
			{
				case "KZDIRS":
					// The heir list leaves out rows whose C1 is 0. Both lists are ordered by C1.
					return ((DB)this.D.T).KSOZK11.Select("C1<>0 AND C44='作成する'", "C1");
				case "KZDIRZ":
					return ((DB)this.D.T).KZYUZO1.Select("C32='作成する'", "C1");
				case "KZTPZ1":
					return ((DB)this.D.T).KZYUZO1.Select("C33='作成する'", "C1");
				case "KZTPZ2":
					return ((DB)this.D.T).KZYUZO1.Select("C34='作成する'", "C1");
			}
			// An unknown form ID gives an empty list.
			return new DataRow[0];
		}

		protected override bool SelectRow(DataRow row_)
		{
			// The C1 and C2 casts need int columns. A different column type throws here.
			this.IsC1 = (int)row_["C1"];
			this.IsC2 = (int)row_["C2"];
			this.IsC11 = row_["C11"].ToString();
			return true;
		}

		protected override void ButtonControl()
		{
			base.ButtonControl();
			this.btnCopy.Enabled = this.EventCopy != null && this.ActiveDataRow != null;
			// Paste changes data, so it is off when read-only. Copy stays available.
			this.btnPaste.Enabled = this.EventPaste != null && this.ActiveDataRow != null && !this.D.IsReadOnly;
		}

		/// <summary>取得：選んだ人の添付書類の内容を覚えます。</summary>
		private void btnCopy_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			if (row != null && this.EventCopy != null)
			{
				this.EventCopy(this.D, (int)row["C2"], this._Id);
			}
		}

		/// <summary>貼付け：覚えた内容を選んだ人の添付書類に写します。</summary>
		private void btnPaste_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			if (row == null || this.EventPaste == null)
			{
				return;
			}
			string message = null;
			// The same form ID is passed as both arguments. Only -1 to -4 show a warning, and any
			// other result is silent.
			switch (this.EventPaste(this.D, (int)row["C2"], this._Id, this._Id, this.D.MessageManKobetu))
			{
				case -1:
					message = "貼り付けできませんでした。";
					break;
				case -2:
					message = "貼り付ける情報がありません。";
					break;
				case -3:
					message = "貼り付ける書類の異なる情報です。";
					break;
				case -4:
					message = "貼り付ける対象の情報がありません。";
					break;
			}
			if (message != null)
			{
				MessageBox.Show(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
	}
}
