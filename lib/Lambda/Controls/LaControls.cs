using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/*
	 * la* 部品は Row/Rows のセルの入力部品。画面に置かれた部品を Row が借り、入るセルの上に重ねて
	 * 値を載せ (Cell, DataItem, CurrentRecordNum)、移動キー・確定・フォーカス喪失を Row に返す。
	 */

	/// <summary>Row が la* 部品を借りるときの口</summary>
	internal interface ILaEditor : IInputCompo
	{
		/// <summary>部品を借りている Row</summary>
		Row Owner { get; set; }
		/// <summary>Row が値を載せている間 (変更を入力とみなさない)</summary>
		bool Loading { get; set; }
	}

	/// <summary>文字・数値の入力部品</summary>
	public class laTextBox : TextBox, ILaEditor
	{
		private Row owner;
		private bool loading;
		Row ILaEditor.Owner { get { return this.owner; } set { this.owner = value; } }
		bool ILaEditor.Loading { get { return this.loading; } set { this.loading = value; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Cell Cell { get; set; }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataItem DataItem { get; set; }
		/// <summary>入力中のレコード (明細の行)</summary>
		public int CurrentRecordNum { get; set; }
		/// <summary>値を載せた後に打ち込まれたか</summary>
		public bool IsInput { get; set; }

		public void LeaveCell()
		{
			if (this.owner != null) this.owner.CommitEditor(this, null);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return (this.owner != null && this.owner.EditorKey(this, keyData)) || base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!this.loading) this.IsInput = true;
			base.OnTextChanged(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this.LeaveCell();
		}
	}

	/// <summary>一覧から選ぶ入力部品 (一覧は DataManager の項目の一覧 D[FNo].L)</summary>
	public class laComboBox : ComboBox, ILaEditor
	{
		private Row owner;
		private bool loading;
		Row ILaEditor.Owner { get { return this.owner; } set { this.owner = value; } }
		bool ILaEditor.Loading { get { return this.loading; } set { this.loading = value; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Cell Cell { get; set; }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataItem DataItem { get; set; }
		public int CurrentRecordNum { get; set; }
		public bool IsInput { get; set; }
		public bool IsNoChangeBeforeCalc { get; set; }

		/// <summary>入力中のフィールドNo.</summary>
		public string GetFldNo()
		{
			return this.Cell != null ? this.Cell.FieldName : string.Empty;
		}

		public void LeaveCell()
		{
			if (this.owner != null) this.owner.CommitEditor(this, null);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys k = keyData & Keys.KeyCode;
			if (this.DroppedDown && (k == Keys.Up || k == Keys.Down || k == Keys.Enter))
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
			return (this.owner != null && this.owner.EditorKey(this, keyData)) || base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (this.loading) return;
			this.IsInput = true;
			base.OnTextChanged(e);
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			if (!this.loading) base.OnSelectedIndexChanged(e);
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			if (this.loading) return;
			base.OnSelectionChangeCommitted(e);
			if (this.owner != null && this.SelectedIndex >= 0) this.owner.CommitEditor(this, this.GetItemText(this.SelectedItem));
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this.LeaveCell();
		}
	}

	/// <summary>チェックの入力部品 (押すとすぐ書き込む)</summary>
	public class laCheckBox : CheckBox, ILaEditor
	{
		private Row owner;
		private bool loading;
		Row ILaEditor.Owner { get { return this.owner; } set { this.owner = value; } }
		bool ILaEditor.Loading { get { return this.loading; } set { this.loading = value; } }

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Cell Cell { get; set; }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataItem DataItem { get; set; }
		public int CurrentRecordNum { get; set; }

		public void LeaveCell()
		{
			if (this.owner != null) this.owner.CommitEditor(this, null);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return (this.owner != null && this.owner.EditorKey(this, keyData)) || base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			if (!this.loading) this.LeaveCell();
		}
	}

	/// <summary>ラジオボタンの組の入力部品 (RadioButton の順番が値になる)</summary>
	public class laRadioGroup : Panel, ILaEditor
	{
		private Row owner;
		private bool loading;
		Row ILaEditor.Owner { get { return this.owner; } set { this.owner = value; } }
		bool ILaEditor.Loading { get { return this.loading; } set { this.loading = value; } }

		public laRadioGroup()
		{
			this.RadioButton = new List<laRadioButton>();
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Cell Cell { get; set; }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataItem DataItem { get; set; }
		public int CurrentRecordNum { get; set; }
		public bool IsDBFirstSetting { get; set; }
		/// <summary>組のラジオボタン (値の順)</summary>
		public List<laRadioButton> RadioButton { get; private set; }

		/// <summary>選ばれているボタンの番号 (なければ -1)</summary>
		internal int SelectedIndex
		{
			get { return this.RadioButton.FindIndex(r => r.Checked); }
		}

		public void LeaveCell()
		{
			if (this.owner != null) this.owner.CommitEditor(this, null);
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			laRadioButton r = this.RadioButton.Find(b => b.Checked) ?? (this.RadioButton.Count > 0 ? this.RadioButton[0] : null);
			if (r != null) r.Focus();
		}

		internal void ButtonChanged(laRadioButton button_)
		{
			if (!this.loading && button_.Checked) this.LeaveCell();
		}
	}

	/// <summary>laRadioGroup のボタン</summary>
	public class laRadioButton : RadioButton
	{
		private laRadioGroup Group { get { return this.Parent as laRadioGroup; } }

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			laRadioGroup g = this.Group;
			if (g != null && (keyData == Keys.Left || keyData == Keys.Right))
			{
				// 左右で前後のボタンを選ぶ
				int i = g.RadioButton.IndexOf(this) + (keyData == Keys.Left ? -1 : 1);
				if (i >= 0 && i < g.RadioButton.Count)
				{
					g.RadioButton[i].Focus();
					g.RadioButton[i].Checked = true;
				}
				return true;
			}
			Row owner = g != null ? ((ILaEditor)g).Owner : null;
			return (owner != null && owner.EditorKey(g, keyData)) || base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			base.OnCheckedChanged(e);
			if (this.Group != null) this.Group.ButtonChanged(this);
		}
	}

	/// <summary>セルに置くボタン (押したときの処理は画面が Click で書く)</summary>
	public class laButton : Button, ILaEditor
	{
		private Row owner;
		Row ILaEditor.Owner { get { return this.owner; } set { this.owner = value; } }
		bool ILaEditor.Loading { get; set; }

		public laButton()
		{
		}

		public laButton(IContainer container_)
		{
			if (container_ != null) container_.Add(this);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Cell Cell { get; set; }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataItem DataItem { get; set; }
		public int CurrentRecordNum { get; set; }

		public void LeaveCell()
		{
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			return (this.owner != null && this.owner.EditorKey(this, keyData)) || base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>複数行の文字の入力部品</summary>
	public class laMultilineTextBox : RichTextBox, ILaEditor
	{
		private Row owner;
		private bool loading;
		Row ILaEditor.Owner { get { return this.owner; } set { this.owner = value; } }
		bool ILaEditor.Loading { get { return this.loading; } set { this.loading = value; } }
		private HorizontalAlignment textAlign;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Cell Cell { get; set; }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public DataItem DataItem { get; set; }
		public int CurrentRecordNum { get; set; }
		public bool IsInput { get; set; }

		public bool MultiLine
		{
			get { return this.Multiline; }
			set { this.Multiline = value; }
		}

		public HorizontalAlignment TextAlign
		{
			get { return this.textAlign; }
			set { this.textAlign = value; this.SelectAll(); this.SelectionAlignment = value; this.Select(0, 0); }
		}

		public void LeaveCell()
		{
			if (this.owner != null) this.owner.CommitEditor(this, null);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			Keys k = keyData & Keys.KeyCode;
			bool own = (this.Multiline && (k == Keys.Enter || k == Keys.Up || k == Keys.Down)) || (this.AcceptsTab && k == Keys.Tab);
			return (!own && this.owner != null && this.owner.EditorKey(this, keyData)) || base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!this.loading) this.IsInput = true;
			base.OnTextChanged(e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			this.LeaveCell();
		}
	}
}
