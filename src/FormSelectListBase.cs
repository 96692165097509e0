using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// データ（相続人・受贈者・財産・評価明細書など）の一覧から1件を選ぶダイアログの共通部分です。
	/// 一覧（グリッド）と右側の処理ボタン、下段の「選択」「キャンセル」を持ちます。
	/// 一覧の行（GetRows）と列（AddColumn）、ボタンの処理は派生クラスが決めます。
	/// </summary>
	public class FormSelectListBase : FormSelectBase
	{
		#region コントロール
		protected HandUltraSozokGrid ultraGrid1;
		protected Panel panelButton;
		protected Panel panelBottom;
		protected Button btnSelect;
		protected Button btnCancel;
		/// <summary>一覧を表示せずに開く設定（SFORM_T_0_帳票ID）</summary>
		protected CheckBox chkNoList;
		#endregion

		#region 変数
		/// <summary>一覧の列（列名・見出し・幅）</summary>
		private readonly List<object[]> _Columns = new List<object[]>();
		/// <summary>一覧の行（表示順）</summary>
		private DataRow[] _Rows = new DataRow[0];
		/// <summary>次に置くボタンの位置</summary>
		private int _ButtonTop = 8;
		/// <summary>最初に選ぶ行</summary>
		private int _StartIndex;
		/// <summary>一覧を表示せずに開く設定の帳票ID</summary>
		private string _ConfigId;
		#endregion

		#region コンストラクタ
		public FormSelectListBase()
		{
			this.InitializeComponent();
		}

		public FormSelectListBase(DataManager D, int index_)
			: base(D)
		{
			this.InitializeComponent();
			// The row to select is stored here and applied on Load, once the list is first built.
			this._StartIndex = index_;
		}
		#endregion

		#region 一覧
		/// <summary>一覧に出す列を加えます。</summary>
		protected void AddColumn(string columnName_, string caption_, int width_)
		{
			this._Columns.Add(new object[] { columnName_, caption_, width_ });
		}

		/// <summary>一覧の行（表示順）。派生クラスが返します。</summary>
		protected virtual DataRow[] GetRows()
		{
			return new DataRow[0];
		}

		/// <summary>一覧を作り直し、index_ 行目を選びます。</summary>
		protected void ListReDraw(int index_)
		{
			DataTable list = new DataTable("LIST");
			try
			{
				// _Rows is kept so ActiveDataRow can map a grid row index straight back to its
				// source row. This holds only while the grid shows the rows in this order.
				this._Rows = this.GetRows();
				foreach (object[] column in this._Columns)
				{
					// Column types come from the first row's source table. With no rows every
					// column is a string. A column name missing from that table makes this throw,
					// which the empty catch swallows.
					list.Columns.Add((string)column[0], this._Rows.Length == 0 ? typeof(string) : this._Rows[0].Table.Columns[(string)column[0]].DataType);
				}
				foreach (DataRow row in this._Rows)
				{
					DataRow item = list.NewRow();
					foreach (object[] column in this._Columns)
					{
						item[(string)column[0]] = row[(string)column[0]];
					}
					list.Rows.Add(item);
				}
				this.ultraGrid1.DataSource = list;
				foreach (object[] column in this._Columns)
				{
					UltraGridColumn gridColumn = this.ultraGrid1.DisplayLayout.Bands[0].Columns[(string)column[0]];
					gridColumn.Header.Caption = (string)column[1];
					gridColumn.Width = (int)column[2];
					gridColumn.CellActivation = Activation.NoEdit;
				}
				if (this._Rows.Length != 0)
				{
					// The index is clamped into range. For example, with 3 rows an index of 5
					// selects row 2 and -1 selects row 0.
					UltraGridRow gridRow = this.ultraGrid1.Rows[Math.Max(0, Math.Min(index_, this._Rows.Length - 1))];
					gridRow.Activate();
					gridRow.Selected = true;
				}
			}
			catch
			{
			}
			// This runs even when the rebuild threw, so the buttons match whatever _Rows now
			// holds.
			this.ButtonControl();
		}

		/// <summary>選ばれている行の位置（なければ -1）</summary>
		protected int ActiveIndex
		{
			get { return this.ultraGrid1.ActiveRow == null ? -1 : this.ultraGrid1.ActiveRow.Index; }
		}

		/// <summary>選ばれている行のデータ（なければ null）</summary>
		protected DataRow ActiveDataRow
		{
			get
			{
				int index = this.ActiveIndex;
				// An index past _Rows, such as when the grid and _Rows are out of step, gives null
				// rather than throwing.
				return index < 0 || index >= this._Rows.Length ? null : this._Rows[index];
			}
		}

		/// <summary>一覧の行数</summary>
		protected int RowCount
		{
			get { return this._Rows.Length; }
		}
		#endregion

		#region ボタン
		/// <summary>右側に処理ボタンを加えます。</summary>
		protected Button AddButton(string text_, EventHandler click_)
		{
			Button button = new Button();
			button.Font = this.btnSelect.Font;
			button.Location = new Point(8, this._ButtonTop);
			button.Size = new Size(105, 30);
			button.Text = text_;
			button.UseVisualStyleBackColor = true;
			button.Click += click_;
			// This is subscribed after click_, so the enabled states are refreshed after the
			// caller's handler has changed the data.
			button.Click += delegate { this.ButtonControl(); };
			this.panelButton.Controls.Add(button);
			// Each button is 30 high with a 6 gap. The first sits at 8, the second at 44, the
			// third at 80.
			this._ButtonTop += 36;
			return button;
		}

		/// <summary>ボタンの使用可否を設定します。</summary>
		protected virtual void ButtonControl()
		{
			this.btnSelect.Enabled = this.ActiveDataRow != null;
			// _ConfigId stays null until SetNoListCheck is called. Until then the checkbox is
			// hidden and left alone.
			if (this._ConfigId != null)
			{
				this.chkNoList.Enabled = this.RowCount != 0;
			}
		}

		/// <summary>選んだ行を返す値にします。false なら閉じません。</summary>
		protected virtual bool SelectRow(DataRow row_)
		{
			return true;
		}

		/// <summary>「一覧を表示せずに開く」を出します（帳票IDの設定を読み書きします）。</summary>
		protected void SetNoListCheck(string id_, bool enable_, bool check_)
		{
			this._ConfigId = id_;
			this.chkNoList.Visible = true;
			this.chkNoList.Checked = check_;
			this.chkNoList.Enabled = enable_;
		}

		/// <summary>削除の確認（SOZOKI001 データ削除を行いますか？）</summary>
		protected bool DeleteConfirm()
		{
			if (this.D.MessageManKobetu != null)
			{
				return this.D.MessageManKobetu.MessageShow("SOZOKI001") == "OK";
			}
			return MessageBox.Show("データ削除を行いますか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
		}

		/// <summary>列 column_ の最大値 + 1（行がなければ 1）</summary>
		protected static int NextValue(DataTable table_, string column_, string where_)
		{
			object max = table_.Compute("MAX(" + column_ + ")", where_);
			// MAX over no matching rows gives DBNull, so the first value is 1. With a max of 4
			// this returns 5.
			return max is DBNull ? 1 : Convert.ToInt32(max) + 1;
		}

		/// <summary>2行の列の値を入れ替えます。</summary>
		protected static void SwapValue(DataRow row1_, DataRow row2_, string column_)
		{
			object value = row1_[column_];
			row1_[column_] = row2_[column_];
			row2_[column_] = value;
		}

		/// <summary>行の列の値を文字列で並べます。</summary>
		protected static string[] GetValues(DataRow row_, params string[] columns_)
		{
			string[] values = new string[columns_.Length];
			for (int i = 0; i < columns_.Length; i++)
			{
				values[i] = row_[columns_[i]].ToString();
			}
			return values;
		}
		#endregion

		#region イベント
		private void FormSelectListBase_Load(object sender, EventArgs e)
		{
			this.ListReDraw(this._StartIndex);
		}

		private void FormSelectListBase_FormClosed(object sender, FormClosedEventArgs e)
		{
			// This runs on every close, Cancel included. The setting is saved only while the
			// checkbox is enabled, which ButtonControl ties to there being rows.
			if (this._ConfigId != null && this.chkNoList.Enabled)
			{
				CalculateCommon.IsWindowFormConfig(this.D, this._ConfigId, this.chkNoList.Checked);
			}
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			this.SelectActive();
		}

		/// <summary>選ばれている行で閉じます（OK）。</summary>
		protected void SelectActive()
		{
			DataRow row = this.ActiveDataRow;
			if (row != null && this.SelectRow(row))
			{
				// IsIndex and OK are set only after SelectRow accepts the row. A false return
				// keeps the dialog open with nothing changed.
				this.IsIndex = this.ActiveIndex;
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void ultraGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// RowIndex below 0 is the header. Checking btnSelect.Enabled keeps double-click to the
			// same rule as the button.
			if (e.RowIndex >= 0 && this.btnSelect.Enabled)
			{
				this.SelectActive();
			}
		}

		private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter は行の移動ではなく「選択」
			if (e.KeyCode == Keys.Enter)
			{
				// Marked handled so the grid does not also move the active row on Enter.
				e.Handled = true;
				if (this.btnSelect.Enabled)
				{
					this.SelectActive();
				}
			}
		}
		#endregion

		#region デザイナ
		private void InitializeComponent()
		{
			Font font = new Font("メイリオ", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.ultraGrid1 = new HandUltraSozokGrid();
			this.panelButton = new Panel();
			this.panelBottom = new Panel();
			this.btnSelect = new Button();
			this.btnCancel = new Button();
			this.chkNoList = new CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Dock = DockStyle.Fill;
			this.ultraGrid1.Font = font;
			this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
			this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
			this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
			this.ultraGrid1.DisplayLayout.Override.AllowColSizing = AllowColSizing.None;
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.TabIndex = 0;
			this.ultraGrid1.CellDoubleClick += new DataGridViewCellEventHandler(this.ultraGrid1_CellDoubleClick);
			this.ultraGrid1.KeyDown += new KeyEventHandler(this.ultraGrid1_KeyDown);
			this.ultraGrid1.AfterRowActivate += delegate { this.ButtonControl(); };
			// 
			// panelButton
			// 
			this.panelButton.Dock = DockStyle.Right;
			this.panelButton.Name = "panelButton";
			this.panelButton.Width = 121;
			this.panelButton.TabIndex = 1;
			// 
			// btnSelect
			// 
			this.btnSelect.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnSelect.Font = font;
			this.btnSelect.Location = new Point(286, 8);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(105, 30);
			this.btnSelect.TabIndex = 1;
			this.btnSelect.Text = "選択(&S)";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnCancel.Font = font;
			this.btnCancel.Location = new Point(397, 8);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(105, 30);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// chkNoList
			// 
			this.chkNoList.AutoSize = true;
			this.chkNoList.Font = font;
			this.chkNoList.Location = new Point(10, 14);
			this.chkNoList.Name = "chkNoList";
			this.chkNoList.TabIndex = 0;
			this.chkNoList.Text = "次回からこの一覧を表示しない";
			this.chkNoList.Visible = false;
			// 
			// panelBottom
			// 
			this.panelBottom.Size = new Size(510, 46);
			this.panelBottom.Controls.Add(this.chkNoList);
			this.panelBottom.Controls.Add(this.btnSelect);
			this.panelBottom.Controls.Add(this.btnCancel);
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.TabIndex = 2;
			// 
			// FormSelectListBase
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(510, 340);
			this.Controls.Add(this.ultraGrid1);
			this.Controls.Add(this.panelButton);
			this.Controls.Add(this.panelBottom);
			this.Font = font;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Load += new EventHandler(this.FormSelectListBase_Load);
			this.FormClosed += new FormClosedEventHandler(this.FormSelectListBase_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.panelBottom.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
