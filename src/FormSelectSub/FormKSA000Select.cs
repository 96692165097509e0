using System;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
	/// <summary>
	/// 種類・細目のコード一覧（贈与税の財産の明細 KSA010・KSA020 の C500）です。
	/// チェックを1つだけ入れて「コードを入力」を押すと、そのコードを IsC500 で返します。
	/// </summary>
	public class FormKSA000Select : FormMDIBaseSozokSubForm
	{
		/// <summary>
		/// チェックボックスの項目。_TargetC500 と同じ順・同じ長さ（Table_Z00000 が開く前に全部クリアします）。
		/// </summary>
		public static string[] _TargetField = new string[] {
			"KSA000_T_1_1_1", "KSA000_T_1_1_2", "KSA000_T_1_1_3", "KSA000_T_1_1_4", "KSA000_T_1_1_5",
			"KSA000_T_1_1_6", "KSA000_T_1_1_7", "KSA000_T_1_1_8", "KSA000_T_1_1_9", "KSA000_T_1_1_10",
			"KSA000_T_1_1_11", "KSA000_T_1_1_12", "KSA000_T_1_1_13", "KSA000_T_1_1_14", "KSA000_T_1_1_15",
			"KSA000_T_1_1_16", "KSA000_T_1_1_17", "KSA000_T_1_1_18", "KSA000_T_1_1_19", "KSA000_T_1_1_20",
			"KSA000_T_1_1_21",
		};
		/// <summary>各チェックボックスのコード（画面の並び）</summary>
		public static int[] _TargetC500 = new int[] {
			11, 12, 13, 14, 15, 21, 31, 32, 33, 34, 41, 42, 43, 44, 45, 51, 53, 61, 71, 72, 73,
		};

		public FormKSA000Select(DataManager D)
			: base(D)
		{
			this.InitializeComponent();

			// Esc and the Cancel button both close with DialogResult.Cancel.
			this.CancelButton = this.btnCancel;
			this.btnCancel.DialogResult = DialogResult.Cancel;
		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();

			// ウィンドウ最少サイズ・ウィンドウサイズ
			Utility.FormMinimumSizeChange(this, new Size(540, 560));
			Utility.FormSizeChange(this, new Size(540, 560));
		}

		public override void DPISizeChange()
		{
			try
			{
				base.DPISizeChange();

				// ボタンの幅を倍率に合わせ、キャンセルを一覧の右端に、コード入力をその左に置く
				this.btnCancel.Width = (int)(this.btnCancel.Width * SozokCommonCls.BaseDPISize);
				// Widths scale by the DPI factor, so 98 at 1.25 becomes 122. Cancel is
				// right-aligned to row1, and Select sits 6 to its left.
				this.btnCancel.Location = new Point(this.row1.Right - this.btnCancel.Width, this.btnCancel.Location.Y);
				this.btnSelect.Width = (int)(this.btnSelect.Width * SozokCommonCls.BaseDPISize);
				this.btnSelect.Location = new Point(this.btnCancel.Location.X - (this.btnSelect.Width + 6), this.btnSelect.Location.Y);
			}
			catch
			{
			}
		}

		/// <summary>
		/// チェックの入ったコード（なければ 0）。設定すると、そのコードにチェックを入れます。
		/// </summary>
		public int IsC500
		{
			get
			{
				for (int index = 0; index < _TargetField.Length; index++)
				{
					// The first checked field wins. CalculatedCell keeps at most one checked.
					if (base.D[_TargetField[index]].I == 1)
					{
						return _TargetC500[index];
					}
				}
				return 0;
			}
			set
			{
				bool invokeEvent = base.D.InvokeEvent;
				try
				{
					// Events are off so these writes do not reach CalculatedCell. The old state is
					// restored in finally even if a write throws.
					base.D.InvokeEvent = false;
					for (int index = 0; index < _TargetC500.Length; index++)
					{
						// A code not in _TargetC500 changes nothing. Other checks are not cleared
						// here.
						if (value == _TargetC500[index])
						{
							base.D[_TargetField[index]].A = FieldAttribute.Protect;
							base.D[_TargetField[index]].I = 1;
							base.D[_TargetField[index]].A = FieldAttribute.Normal;
						}
					}
				}
				catch
				{
				}
				finally
				{
					base.D.InvokeEvent = invokeEvent;
				}
			}
		}

		/// <summary>最後のチェックボックスから先へ進むと「コードを入力」（使えなければキャンセル）へ。</summary>
		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// Tab or Enter without Shift on the last checkbox leaves the grid for the buttons.
			// Handled stops the base from moving the cell as well.
			if (e_.FNo == _TargetField[_TargetField.Length - 1] && !e_.KeyEventArgs.Shift
				&& (e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.KeyCode == Keys.Enter))
			{
				if (this.btnSelect.Enabled)
				{
					this.btnSelect.Focus();
				}
				else
				{
					this.btnCancel.Focus();
				}
				e_.Handled = true;
			}

			if (!e_.Handled)
			{
				base.FormMDIBase_MovingCell(e_);
			}
		}

		/// <summary>チェックは1つだけ：変えた項目以外のチェックを外します。</summary>
		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			try
			{
				foreach (string field in _TargetField)
				{
					if (field != fno_)
					{
						// Every field except the one just changed is unchecked, which keeps the
						// single-choice rule.
						this.D[field].A = FieldAttribute.Protect;
						this.D[field].I = 0;
						this.D[field].A = FieldAttribute.Normal;
					}
				}
				// Unchecking the only checked field leaves none checked, so the button turns off.
				this.btnSelect.Enabled = this.D[fno_].I == 1;
				this.row1.Refresh();
			}
			catch
			{
			}

			base.FormMDIBase_CalculatedCell(fno_);
		}

		/// <summary>チェックがあり、読取専用でなければ「コードを入力」を使えます。</summary>
		private void ButtonControl()
		{
			this.btnSelect.Enabled = !this.D.IsReadOnly && this.IsC500 != 0;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSelect_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void FormKSA000Select_Load(object sender, EventArgs e)
		{
			this.ButtonControl();
		}

		private void btnSelect_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Shift && e.KeyCode == Keys.Tab)
			{
				// Shift+Tab from the button goes back to the last checkbox, mirroring MovingCell.
				this.MoveFieldNo(_TargetField[_TargetField.Length - 1]);
			}
		}

		private void btnCancel_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Shift && e.KeyCode == Keys.Tab)
			{
				// Shift+Tab skips a disabled Select button and goes to the last checkbox.
				if (this.btnSelect.Enabled)
				{
					this.btnSelect.Focus();
				}
				else
				{
					this.MoveFieldNo(_TargetField[_TargetField.Length - 1]);
				}
			}
		}

		#region デザイナ
		private System.ComponentModel.IContainer components = null;
		private Row row1;
		private Button btnSelect;
		private Button btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.row1 = new Row();
			this.btnSelect = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Visible = false;
			// 
			// row1
			// 
			this.row1.BackColor = Color.LightGray;
			this.row1.FixedCells.Add(FixedCell.Parse("Text=種類;Rect=1,1,130,20"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=細目;Rect=132,1,290,20"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=コード;Rect=423,1,84,20"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=土　　地;Rect=1,22,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=田;Rect=132,22,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_1;Rect=423,22,84,20;Type=Check;Text=11"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=土　　地;Rect=1,43,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=畑;Rect=132,43,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_2;Rect=423,43,84,20;Type=Check;Text=12"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=土　　地;Rect=1,64,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=宅地;Rect=132,64,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_3;Rect=423,64,84,20;Type=Check;Text=13"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=土　　地;Rect=1,85,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=山林;Rect=132,85,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_4;Rect=423,85,84,20;Type=Check;Text=14"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=土　　地;Rect=1,106,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=その他の土地;Rect=132,106,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_5;Rect=423,106,84,20;Type=Check;Text=15"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=家　　屋;Rect=1,127,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=家屋・構築物;Rect=132,127,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_6;Rect=423,127,84,20;Type=Check;Text=21"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=事業（農業）用財産;Rect=1,148,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=機械、器具、農機具、その他の減価償却資産;Rect=132,148,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_7;Rect=423,148,84,20;Type=Check;Text=31"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=事業（農業）用財産;Rect=1,169,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=商品、製品、半製品、原材料、農産物等;Rect=132,169,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_8;Rect=423,169,84,20;Type=Check;Text=32"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=事業（農業）用財産;Rect=1,190,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=売掛金;Rect=132,190,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_9;Rect=423,190,84,20;Type=Check;Text=33"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=事業（農業）用財産;Rect=1,211,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=その他の財産;Rect=132,211,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_10;Rect=423,211,84,20;Type=Check;Text=34"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=有価証券;Rect=1,232,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=特定同族会社の株式・出資（配当還元方式）;Rect=132,232,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_11;Rect=423,232,84,20;Type=Check;Text=41"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=有価証券;Rect=1,253,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=特定同族会社の株式・出資（その他の方式）;Rect=132,253,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_12;Rect=423,253,84,20;Type=Check;Text=42"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=有価証券;Rect=1,274,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=上記以外の株式・出資;Rect=132,274,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_13;Rect=423,274,84,20;Type=Check;Text=43"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=有価証券;Rect=1,295,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=公債及び社債;Rect=132,295,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_14;Rect=423,295,84,20;Type=Check;Text=44"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=有価証券;Rect=1,316,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=証券投資信託、貸付信託の受益証券;Rect=132,316,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_15;Rect=423,316,84,20;Type=Check;Text=45"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=現金・預貯金等;Rect=1,337,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=現金、預貯金等;Rect=132,337,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_16;Rect=423,337,84,20;Type=Check;Text=51"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=現金・預貯金等;Rect=1,358,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=;Rect=132,358,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_17;Rect=423,358,84,20;Type=Check;Text=53"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=家庭用財産;Rect=1,379,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=家庭用財産;Rect=132,379,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_18;Rect=423,379,84,20;Type=Check;Text=61"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=その他の財産;Rect=1,400,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=生命保険金等;Rect=132,400,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_19;Rect=423,400,84,20;Type=Check;Text=71"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=その他の財産;Rect=1,421,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=退職手当金等;Rect=132,421,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_20;Rect=423,421,84,20;Type=Check;Text=72"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=その他の財産;Rect=1,442,130,20;Align=Left;Back=White"));
			this.row1.FixedCells.Add(FixedCell.Parse("Text=立木;Rect=132,442,290,20;Align=Left;Back=White"));
			this.row1.Cells.Add(Cell.Parse("FNo=KSA000_T_1_1_21;Rect=423,442,84,20;Type=Check;Text=73"));
			this.row1.Font = new Font("ＭＳ ゴシック", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.row1.Location = new Point(3, 3);
			this.row1.Name = "row1";
			this.row1.Size = new Size(508, 464);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			// 
			// btnSelect
			// 
			this.btnSelect.Font = new Font("メイリオ", 9.75F);
			this.btnSelect.Location = new Point(281, 476);
			this.btnSelect.Name = "btnSelect";
			this.btnSelect.Size = new Size(124, 30);
			this.btnSelect.TabIndex = 1;
			this.btnSelect.Text = "コードを入力(&O)";
			this.btnSelect.UseVisualStyleBackColor = true;
			this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
			this.btnSelect.KeyDown += new KeyEventHandler(this.btnSelect_KeyDown);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new Font("メイリオ", 9.75F);
			this.btnCancel.Location = new Point(411, 476);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(98, 30);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnCancel.KeyDown += new KeyEventHandler(this.btnCancel_KeyDown);
			// 
			// FormKSA000Select
			// 
			this.AutoScaleMode = AutoScaleMode.Inherit;
			this.ClientSize = new Size(524, 521);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.row1);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(540, 560);
			this.Name = "FormKSA000Select";
			this.ShowInTaskbar = false;
			this.Text = "FormKSA000Select";
			this.Load += new EventHandler(this.FormKSA000Select_Load);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
