using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// MUL010 の入力画面です。FormMULSelect で選んだ試算（MUL0101 の C2）の共通の項目（MUL0101 の1行）と、
	/// 相続人ごとの項目（MUL0102 の行、C5 順に1人1列）をタブで入力し、CalculateMUL010 が求めた項目を表示します。
	/// 試算は最初・前へ・次へ・最後で切り替えます。相続人の列の編集はメイン画面から受けます。
	/// </summary>
	public partial class Table_MUL010 : FormMDIBaseSozok3
	{
		/// <summary>按分割合の列（MUL0102 の C10204）の幅（端数を調整するとき）</summary>
		private int _WariaiWidth = 0;

		public Table_MUL010()
		{
			InitializeComponent();
		}

		public Table_MUL010(DataManager D, int C2_)
			: base(D)
		{
			InitializeComponent();
			this.D = D;

			// 表示する試算のキーと、最初・前へ・次へ・最後で切り替えるキーの一覧
			this.IsKey = C2_;
			this.IsId = "MUL010";
			this.IsTableName = "MUL0101";
			this.IsWhere = string.Empty;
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
				this.rowList1.DataRows = ((DB)this.D.T).MUL0101.Select("C2=" + this.IsKey.ToString());
				// Sorted by C5 so the heir columns appear in C5 order.
				this.rowList2.DataRows = ((DB)this.D.T).MUL0102.Select("C2=" + this.IsKey.ToString(), "C5");
			}
			catch
			{
			}
		}

		/// <summary>相続人の列はこの画面では足しません（列の挿入はメイン画面の行の編集で行います）。</summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		/// <summary>行の貼付けは、コピーした列があるときだけできます。</summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			RowEditState e = base.ChangeRowEditStateEx();
			try
			{
				// If the paste check throws, the state from the base is still returned.
				this.ChangeRowEditState_IsPaste(ref e);
			}
			catch
			{
			}
			return e;
		}

		protected override void ChangeIndex_MoveFirstField()
		{
			// Tab 0 is selected first so the move lands on the first field of the common tab.
			this.tabControl1.SelectedIndex = 0;
			this.MoveFirst();
		}

		/// <summary>
		/// 按分割合の列の幅を、端数を調整しないとき（isNoAdjust_）は広げ、調整するときは元に戻します。
		/// </summary>
		public void ChangeCellSize(bool isNoAdjust_)
		{
			foreach (Cell cell in this.rowList2.MeisaiCells)
			{
				if (cell.FieldName == "MUL010_D_2_C10204")
				{
					// Only the first call records the width, so every later call starts from the
					// designed width. From 80, true gives 140 each time and false gives 80 again.
					if (this._WariaiWidth == 0)
					{
						this._WariaiWidth = cell.Bounds.Width;
					}
					int width = isNoAdjust_ ? this._WariaiWidth + 60 : this._WariaiWidth;
					cell.Bounds = new System.Drawing.Rectangle(cell.Bounds.X, cell.Bounds.Y, width, cell.Bounds.Height);
				}
			}
			// Without a redraw the changed bounds are not shown.
			this.rowList2.ReDraw();
		}

		/// <summary>データ受入の後：共通のタブの最初の項目へ移ります。</summary>
		public void UkeireAfter()
		{
			this.ChangeIndex_EnableButton();
			this.ChangeIndex_MoveFirstField();
			this.StateChange();
		}

		/// <summary>選んだタブを覚え（メイン画面のメニューはこれで決まります）、その最初の入力項目へ移ります。</summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Stored first, because the menu choice and the list choice below both read it.
				this.IsSelectTab = this.tabControl1.SelectedIndex;
				this.LeaveCell();
				// The menu changes only when this form sits two levels inside FormMain.
				if (this.Parent != null && this.Parent.Parent is FormMain)
				{
					(this.Parent.Parent as FormMain).MenuEnableControl(this.IsSelectTab == 0 ? MenuUse.KUMEI1 : MenuUse.KUMEI2);
				}
				RowList rowList = this.IsSelectTab == 0 ? this.rowList1 : this.rowList2;
				if (rowList.meisai.MoveFirst())
				{
					this.Row = rowList.meisai;
				}
				this.StateChange();
			}
			catch
			{
			}
		}
	}
}
