using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 左に人（相続人など）の一覧（ultraGrid1）、右に入力欄（panel1）を持つ入力画面の基本クラスです。
	/// 一覧は SozokUltraGridSetting（表・条件・並び順・列）から作り、選んだ行のコード（IsCode）の
	/// データを右に表示します。最初・前へ・次へ・最後は一覧の行を切り替えます。
	/// </summary>
	public class FormMDIBaseSozokBase : FormMDIBaseSozok1
	{
		private IContainer components;
		protected UltraGrid ultraGrid1;
		protected UltraDataSource ultraDataSource1;
		protected Panel panel1;

		/// <summary>一覧の設定（UltraDataGridInit で受け取ったもの）</summary>
		protected SozokCommonCls.SozokUltraGridSetting _SozokUltraGridSetting;
		/// <summary>
		/// Guards Load_BeforeDPI so the row-activation handler is attached only once.
		/// </summary>
		private bool _IsGridReady = false;

		public FormMDIBaseSozokBase() : base()
		{
			this.InitializeComponent();
		}

		public FormMDIBaseSozokBase(DataManager D) : base(D)
		{
			this.InitializeComponent();
		}

		#region プロパティ
		/// <summary>一覧で選んでいる行のコード</summary>
		[Browsable(false)]
		public int IsCode { get; set; }

		/// <summary>一覧で選んでいる行の番号</summary>
		[Browsable(false)]
		public int IsIndex { get; set; }

		/// <summary>一覧を作り直している間（行の選択で画面を切り替えません）</summary>
		[Browsable(false)]
		public bool IsSetting { get; set; }

		/// <summary>一覧で選んでいる行の番号（見出し「№」の列の値）</summary>
		[Browsable(false)]
		public int IsNo
		{
			get { return this.GetGridValue(this.IsIndex, "№"); }
		}

		/// <summary>一覧でコードを持つ列の見出し</summary>
		protected virtual string GridCodeHeader
		{
			get { return "Code"; }
		}
		#endregion

		#region 一覧の作成
		protected override void Form_Load(object sender, EventArgs e)
		{
			this.Load_BeforeDPI();
			// Settings are built here only when none were given through UltraDataGridInit.
			if (this._SozokUltraGridSetting._ColumnFields == null)
			{
				this.Load_SozokUltraGridSetting();
			}
			base.Form_Load(sender, e);
		}

		/// <summary>
		/// 一覧の設定を作り、UltraDataGridInit に渡します。
		/// </summary>
		protected virtual void Load_SozokUltraGridSetting()
		{
		}

		/// <summary>
		/// 読込のうち、DPI に合わせる前に行う一覧の準備です（一度だけ行います）。
		/// </summary>
		protected void Load_BeforeDPI()
		{
			if (this._IsGridReady)
			{
				return;
			}
			// The flag is set before the handler is attached, so a repeat call returns early.
			this._IsGridReady = true;
			this.ultraGrid1.AfterRowActivate += new EventHandler(this.ultraGrid1_AfterRowActivate);
		}

		/// <summary>
		/// 一覧の列を設定し、行を読み込みます。
		/// </summary>
		public void UltraDataGridInit(SozokCommonCls.SozokUltraGridSetting setting_)
		{
			this._SozokUltraGridSetting = setting_;
			// IsSetting is saved and restored so nested calls keep the outer state; while it is
			// true, row activation does not switch data.
			bool setting = this.IsSetting;
			this.IsSetting = true;
			try
			{
				this.Load_BeforeDPI();
				DataTable table = this.D.T.Tables[setting_.TableName];
				// The data source is detached while its columns are rebuilt and reattached so the
				// grid picks up the new band.
				this.ultraGrid1.DataSource = null;
				this.ultraDataSource1.Rows.Clear();
				this.ultraDataSource1.Band.Columns.Clear();
				foreach (SozokCommonCls.ColumnFields field in setting_._ColumnFields)
				{
					// Column types come from the data table, so every FieldName must exist there.
					this.ultraDataSource1.Band.Columns.Add(field.FieldName, table.Columns[field.FieldName].DataType);
				}
				this.ultraGrid1.DataSource = this.ultraDataSource1;
				UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
				foreach (SozokCommonCls.ColumnFields field in setting_._ColumnFields)
				{
					if (band.Columns.Exists(field.FieldName))
					{
						UltraGridColumn column = band.Columns[field.FieldName];
						column.Header.Caption = field.HeaderName;
						// Width is scaled and truncated, e.g. 100 at a scale of 1.25 gives 125.
						column.Width = (int)(field.Width * SozokCommonCls.BaseDPISize);
						column.Hidden = !field.Visible;
					}
				}
			}
			catch
			{
			}
			finally
			{
				this.IsSetting = setting;
			}
			// Rows are loaded even if setting up the columns failed, because this call is outside
			// the try.
			this.UserListSetting();
		}

		/// <summary>
		/// 一覧の行を設定（Where・Sort）に従って読み直します。選んでいたコードの行があれば、その行を選びます。
		/// </summary>
		public void UserListSetting()
		{
			SozokCommonCls.SozokUltraGridSetting s = this._SozokUltraGridSetting;
			if (s._ColumnFields == null || this.D == null)
			{
				return;
			}
			bool setting = this.IsSetting;
			this.IsSetting = true;
			try
			{
				this.ultraDataSource1.Rows.Clear();
				foreach (DataRow row in this.D.T.Tables[s.TableName].Select(s.Where, s.Sort))
				{
					object[] values = new object[s._ColumnFields.Length];
					for (int i = 0; i < values.Length; i++)
					{
						values[i] = row[s._ColumnFields[i].FieldName];
					}
					this.ultraDataSource1.Rows.Add(values);
				}

				// The row with the previous code is preferred; otherwise the old index is clamped
				// into range, e.g. IsIndex 7 with 5 rows gives 4. With no rows, index and code
				// become 0.
				int index = this.GetTargetIndex(this.IsCode, 0);
				if (index < 0)
				{
					index = Math.Max(0, Math.Min(this.IsIndex, this.ultraDataSource1.Rows.Count - 1));
				}
				this.IsIndex = index;
				this.IsCode = this.GetCode(index);
				// Activating while IsSetting is true keeps the handler from switching data.
				if (index < this.ultraGrid1.Rows.Count)
				{
					this.ultraGrid1.Rows[index].Activate();
					this.ultraGrid1.Rows[index].Selected = true;
				}
			}
			catch
			{
			}
			finally
			{
				this.IsSetting = setting;
			}
		}
		#endregion

		#region 行の選択
		/// <summary>
		/// 一覧の Index_ 行目のコードです（行が無いときは 0）。
		/// </summary>
		private int GetCode(int Index_)
		{
			return this.GetGridValue(Index_, this.GridCodeHeader);
		}

		/// <summary>
		/// 一覧の Index_ 行目の、見出しが Header_ の列の値です（無いときは 0）。
		/// </summary>
		private int GetGridValue(int Index_, string Header_)
		{
			try
			{
				if (this._SozokUltraGridSetting._ColumnFields != null && Index_ >= 0 && Index_ < this.ultraDataSource1.Rows.Count)
				{
					foreach (SozokCommonCls.ColumnFields field in this._SozokUltraGridSetting._ColumnFields)
					{
						// The first column whose header matches is used; a value that cannot be
						// converted gives 0.
						if (field.HeaderName == Header_)
						{
							return Convert.ToInt32(this.ultraDataSource1.Rows[Index_][field.FieldName]);
						}
					}
				}
			}
			catch
			{
			}
			return 0;
		}

		/// <summary>
		/// コードが Key1_ の一覧の行番号を返します（無いときは -1）。Key2_ は使いません。
		/// </summary>
		protected int GetTargetIndex(int Key1_, int Key2_)
		{
			for (int i = 0; i < this.ultraDataSource1.Rows.Count; i++)
			{
				// The first row with the code wins when codes repeat.
				if (this.GetCode(i) == Key1_)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// 一覧の IsIndex 行目を選びます（コードが変わればその行のデータに切り替えます）。
		/// </summary>
		protected void After_Active()
		{
			try
			{
				// An IsIndex out of range leaves the selection unchanged.
				if (this.IsIndex >= 0 && this.IsIndex < this.ultraGrid1.Rows.Count)
				{
					this.ultraGrid1.Rows[this.IsIndex].Activate();
					this.ultraGrid1.Rows[this.IsIndex].Selected = true;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// コードが Code_ の一覧の行を選びます。
		/// </summary>
		protected void UltraDataGridActtiveRowChange(int Code_)
		{
			int index = this.GetTargetIndex(Code_, 0);
			// An unknown code leaves the selection as it is.
			if (index >= 0)
			{
				this.IsIndex = index;
				this.After_Active();
			}
		}

		private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
		{
			// Ignored while the list is being rebuilt and when no row is active.
			if (this.IsSetting || this.ultraGrid1.ActiveRow == null)
			{
				return;
			}
			int index = this.ultraGrid1.ActiveRow.Index;
			int code = this.GetCode(index);
			this.IsIndex = index;
			// IsIndex follows the grid even when the code is unchanged, and selecting the same
			// person again does not reload.
			if (code == this.IsCode)
			{
				return;
			}
			// The pending cell is committed before IsCode changes, so it is saved under the
			// previous person.
			this.LeaveCell();
			this.IsCode = code;
			this.CodeChanged();
			this.ChangeCodeIndex();
		}

		/// <summary>
		/// 一覧で選んだコードが変わったときの処理です。
		/// </summary>
		protected virtual void CodeChanged()
		{
		}

		/// <summary>
		/// 一覧で選んだ行のデータに切り替えます。
		/// </summary>
		protected virtual void ChangeCodeIndex()
		{
			this.ChangeIndex();
		}

		/// <summary>切り替えるキーの一覧（一覧の行のコード）</summary>
		protected override IList<int> KeyList
		{
			get
			{
				// Built fresh on each call, in grid order.
				List<int> codes = new List<int>();
				for (int i = 0; i < this.ultraDataSource1.Rows.Count; i++)
				{
					codes.Add(this.GetCode(i));
				}
				return codes;
			}
		}

		/// <summary>表示中のキー（一覧で選んでいる行のコード）</summary>
		protected override int CurrentKey
		{
			get { return this.IsCode; }
		}

		/// <summary>キーの一覧（左の一覧）を読み直します。</summary>
		protected override void KeyListSetting()
		{
			this.UserListSetting();
		}

		/// <summary>
		/// 表示するデータ（一覧の行）をコード Key_ のものに切り替えます。
		/// </summary>
		public override void ChangeKey(int Key_, bool SchemaMove_ = false)
		{
			// SchemaMove_ is not used here; a code that is not in the list changes nothing.
			this.UltraDataGridActtiveRowChange(Key_);
		}
		#endregion

		#region 表示
		/// <summary>
		/// 明細を表示し直します。
		/// </summary>
		protected void MeisaiReDrawReflesh(Rows rows_)
		{
			if (rows_ != null)
			{
				rows_.ReDraw();
			}
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// components owns the data source, so disposing it also disposes that source.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.ultraDataSource1 = new UltraDataSource(this.components);
			this.ultraGrid1 = new UltraGrid();
			this.panel1 = new Panel();
			((ISupportInitialize)(this.ultraDataSource1)).BeginInit();
			((ISupportInitialize)(this.ultraGrid1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGrid1
			// 
			this.ultraGrid1.Dock = DockStyle.Left;
			this.ultraGrid1.Name = "ultraGrid1";
			this.ultraGrid1.Size = new System.Drawing.Size(160, 480);
			this.ultraGrid1.TabIndex = 0;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Dock = DockStyle.Fill;
			this.panel1.Name = "panel1";
			this.panel1.TabIndex = 1;
			// 
			// FormMDIBaseSozokBase
			// 
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.ultraGrid1);
			this.Name = "FormMDIBaseSozokBase";
			((ISupportInitialize)(this.ultraDataSource1)).EndInit();
			((ISupportInitialize)(this.ultraGrid1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
