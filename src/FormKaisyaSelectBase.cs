using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 認定承継会社・特例認定承継会社・認定医療法人の登録の一覧です（FormSyokeKaisyaSelect ほか）。
	/// 登録の表（C20 番号、C21 キー、C22 名称、C12 相続人等）を出し、新規・変更・削除・上へ・下へは
	/// 呼出し元のイベント（帳票名、C21、C20）で行います。閉じた後は呼出し元が帳票を開きます。
	/// </summary>
	public class FormKaisyaSelectBase : FormSelectListBase
	{
		/// <summary>登録の表名</summary>
		private readonly string _Table;
		private Button btnNew;
		private Button btnChange;
		private Button btnDelete;
		private Button btnUp;
		private Button btnDown;

		public FormKaisyaSelectBase()
		{
		}

		/// <summary>
		/// The list always starts at index 0.
		/// </summary>
		public FormKaisyaSelectBase(DataManager D, string id_, bool edit_, bool open_, string table_, string name_, string caption_)
			: base(D, 0)
		{
			this._Table = table_;
			this.Text = caption_;
			this.AddColumn("C20", "№", 40);
			this.AddColumn("C22", name_, 200);
			this.AddColumn("C12", "相続人等", 120);
			this.btnNew = this.AddButton("新規作成(&N)", this.btnNew_Click);
			this.btnChange = this.AddButton("変更(&E)", this.btnChange_Click);
			this.btnDelete = this.AddButton("削除(&D)", this.btnDelete_Click);
			this.btnUp = this.AddButton("上へ(&U)", this.btnUp_Click);
			this.btnDown = this.AddButton("下へ(&W)", this.btnDown_Click);
			// 一覧は閉じるだけ（選んだ行は返さない）
			this.btnSelect.Visible = false;
			this.btnCancel.Text = "閉じる(&C)";
			this.SetNoListCheck(id_, edit_, open_);
			this.KeyPreview = true;
			this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
		}

		protected override DataRow[] GetRows()
		{
			// Sorted by C20, so list order follows the number passed to the handlers.
			return this.D.T.Tables[this._Table].Select(string.Empty, "C20");
		}

		protected override void ButtonControl()
		{
			base.ButtonControl();
			int index = this.ActiveIndex;
			bool edit = !this.D.IsReadOnly;
			this.btnNew.Enabled = edit;
			this.btnChange.Enabled = edit && index >= 0;
			this.btnDelete.Enabled = edit && index >= 0;
			this.btnUp.Enabled = edit && index > 0;
			this.btnDown.Enabled = edit && index >= 0 && index < this.RowCount - 1;
		}

		protected override bool SelectRow(DataRow row_)
		{
			// ダブルクリック・Enter は変更
			if (this.btnChange.Enabled)
			{
				this.btnChange_Click(this, EventArgs.Empty);
			}
			// Returning false keeps the list open; a double-click or Enter only opens the change
			// handler.
			return false;
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			// The caller's handler adds the row; the redraw then moves to the last row.
			this.OnButtonNewClick(this.Name);
			this.ListReDraw(this.RowCount);
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			int index = this.ActiveIndex;
			if (row != null)
			{
				// Handlers receive the form name, the key C21 and the number C20.
				this.OnButtonChangeClick(this.Name, (int)row["C21"], (int)row["C20"]);
				this.ListReDraw(index);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			int index = this.ActiveIndex;
			if (row != null && this.DeleteConfirm())
			{
				this.OnButtonDeleteClick(this.Name, (int)row["C21"], (int)row["C20"]);
				this.ListReDraw(index);
			}
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			int index = this.ActiveIndex;
			if (row != null && index > 0)
			{
				this.OnButtonUpClick(this.Name, (int)row["C21"], (int)row["C20"]);
				// The handler does the move; the selection follows the row one place up.
				this.ListReDraw(index - 1);
			}
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			DataRow row = this.ActiveDataRow;
			int index = this.ActiveIndex;
			// The last row cannot move down.
			if (row != null && index < this.RowCount - 1)
			{
				this.OnButtonDownClick(this.Name, (int)row["C21"], (int)row["C20"]);
				this.ListReDraw(index + 1);
			}
		}

		private void Form_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
				// KeyPreview lets the form see F1 before the focused control does.
				SozokHelp.HelpMain(this.Name);
			}
		}
	}
}
