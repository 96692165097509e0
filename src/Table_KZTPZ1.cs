using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 計算事項等書面（贈与）（KZTPZ1）の入力画面です。受贈者（KZYUZO1 の C2）ごとの KZTPZ11 の1行を、
	/// 印刷の面に合わせたタブ（１面、４面：C94～C107）で入力し、CalculateKZTPZ1 が求めた項目を表示します。
	/// 受贈者は FormSozokSelect で選び、最初・前へ・次へ・最後で切り替えます。
	/// </summary>
	public partial class Table_KZTPZ1 : FormDataSelectBase
	{
		public Table_KZTPZ1()
		{
			InitializeComponent();
		}

		public Table_KZTPZ1(DataManager D, int C2_)
			: base(D)
		{
			InitializeComponent();
			this.D = D;

			// 表示するデータのキーと、最初・前へ・次へ・最後で切り替えるキーの一覧
			this.IsKey = C2_;
			this.IsId = "KZTPZ1";
			this.IsTableName = "KZYUZO1";
			this.IsWhere = "C33='作成する'";
			this.IsSort = "C1";
			this.IsFieldName = "C2";
			this.KeyListSetting();
			this.ChangeIndex_EnableButton();
		}

		/// <summary>
		/// タブのページがそれぞれスクロールするので、ダミーのスクロール用コントロールは隠し、タブは画面いっぱいにします。
		/// </summary>
		protected override void MDIScrollControl()
		{
			this.DummyScrollControl.Visible = false;
			this.tabControl1.Dock = DockStyle.Fill;
		}

		public override void DBReDraw()
		{
			try
			{
				// どのタブも同じ受贈者の KZTPZ11 の行を表示します
				this.rowList1.DataRows = ((DB)this.D.T).KZTPZ11.Select("C2=" + this.IsKey.ToString());
				this.rowList2.DataRows = ((DB)this.D.T).KZTPZ11.Select("C2=" + this.IsKey.ToString());
			}
			catch
			{
			}
		}

		/// <summary>1件の入力なので、明細の下へ移っても行を足しません。</summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		protected override void ChangeIndex_MoveFirstField()
		{
			this.tabControl1.SelectedIndex = 0;
			this.MoveFirst();
		}

		/// <summary>選んだタブの最初の入力項目へ移ります。</summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Leave the current cell before Row is pointed at the other list.
				this.LeaveCell();
				RowList rowList = this.tabControl1.SelectedIndex == 0 ? this.rowList1 : this.rowList2;
				// When there is no row to move to, Row stays as it was.
				if (rowList.meisai.MoveFirst())
				{
					this.Row = rowList.meisai;
				}
			}
			catch
			{
			}
		}

		/// <summary>スキーマエラーの項目のあるタブを選んでから移動します（C94 からが４面）。</summary>
		public override void Schama_MoveField(string FieldNo_, int viewidx_, int Key1_, int Key2_, int SortNum_, bool IsActive_)
		{
			int no;
			string[] s = FieldNo_.Split('_');
			if (IsActive_ && s.Length == 4 && int.TryParse(s[3].Replace("C", string.Empty), out no))
			{
				// Field names split by '_' must have four parts, the last a C number; C94 and
				// above are on the second tab. A last part "C100" selects tab 1, "C12" selects tab
				// 0.
				this.tabControl1.SelectedIndex = no >= 94 ? 1 : 0;
			}
			// The tab is chosen first so the base moves into a field that is visible.
			base.Schama_MoveField(FieldNo_, viewidx_, Key1_, Key2_, SortNum_, IsActive_);
		}
	}
}
