/*
 * A dialog subform that edits one row of fields held in the DataManager D. When the number field
 * ...10 or the name field ...12 is calculated, SetSozokJyoho looks up a KSOZK11 row and fills
 * fields ...10, ...11 and ...12 from it. OK checks that ...22 and ...12 are filled and that no
 * other S085A01 row repeats the same ...11 and ...22 pair. When a check fails, or the edit button
 * is pressed, _Errorflg is set, and Form_FormClosing uses it to cancel one close. The edit button
 * raises ButtonChangeClick for the field named by _FieldName.
 */
using Hand.Fendevio.Lambda;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.Sozok37.FormSub
{
	public class Table_S085A01 : FormMDIBaseSozokSubForm
	{
		/// <summary>
		/// Subscribers receive _FieldName, a list holding that field's current value (from
		/// SelectName) and this form.
		/// </summary>
		public delegate void Event_ButtonChangeClick(string FildName_, List<string> NotDeleteItem, FormMDIBase Base_);

		/// <summary>
		/// Set by a failed OK check or by the edit button. Form_FormClosing cancels the next close
		/// while it is set and then clears it.
		/// </summary>
		private bool _Errorflg;

		private IContainer components;

		private Hand.Fendevio.Lambda.Controls.Row row1;

		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;

		private Hand.Fendevio.Lambda.Controls.laComboBox laComboBox1;

		private Hand.Fendevio.Lambda.Controls.laRadioGroup laRadioGroup1;

		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton1;

		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton2;

		private Hand.Fendevio.Lambda.Controls.laRadioButton laRadioButton3;

		private Infragistics.Win.Misc.UltraButton btnCancel;

		private Infragistics.Win.Misc.UltraButton btnOk;

		private Infragistics.Win.Misc.UltraButton btnHensyu;

		public event Event_ButtonChangeClick ButtonChangeClick;

		public Table_S085A01(Hand.Fendevio.Lambda.DataManager D) : base(D)
		{
			this.InitializeComponent();
			// _FieldName is static on the base class, so constructing this form sets it for every
			// user of that base class.
			FormMDIBaseSozokSubForm._FieldName = "S085A0_T_1_1_52";
			base.D = D;
			base.CancelButton = this.btnCancel;
			this.btnHensyu.Click += new EventHandler(this.btnHensyu_Click);
			// All three buttons carry a DialogResult, so whether a click closes the form is
			// decided in Form_FormClosing through _Errorflg.
			this.btnHensyu.DialogResult = DialogResult.OK;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.btnOk.DialogResult = DialogResult.OK;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			// Matches the designer's MinimumSize of 500x300.
			Utility.FormMinimumSizeChange(this, new Size(500, 300));
			Utility.FormSizeChange(this, new Size(500, 300));
		}

		public override void DPISizeChange()
		{
			base.DPISizeChange();
			try
			{
				this.row1.Location = new Point(3, 3);
				if (!this.laRadioButton1.AutoSize)
				{
					this.laRadioButton1.AutoSize = true;
				}
				if (!this.laRadioButton2.AutoSize)
				{
					this.laRadioButton2.AutoSize = true;
				}
				if (!this.laRadioButton3.AutoSize)
				{
					this.laRadioButton3.AutoSize = true;
				}
				// The radio buttons are stacked 3px apart using their heights, which are AutoSized
				// first. The buttons are scaled by BaseDPISize and laid out right to left from
				// row1's right edge: Cancel, then OK, then Hensyu, 6px apart. Example: at 1.25,
				// Cancel grows from 106x28 to 132x35 and sits at x = 475 - 132 = 343.
				this.laRadioButton2.Location = new Point(this.laRadioButton2.Location.X, this.laRadioButton1.Location.Y + this.laRadioButton1.Height + 3);
				this.laRadioButton3.Location = new Point(this.laRadioButton3.Location.X, this.laRadioButton2.Location.Y + this.laRadioButton2.Height + 3);
				this.btnCancel.Width = (int)(this.btnCancel.Width * SozokCommonCls.BaseDPISize);
				this.btnCancel.Height = (int)(this.btnCancel.Height * SozokCommonCls.BaseDPISize);
				this.btnCancel.Location = new Point(this.row1.Width - this.btnCancel.Width, this.row1.Location.Y + this.row1.Height + (int)(7f * SozokCommonCls.BaseDPISize));
				this.btnOk.Width = (int)(this.btnOk.Width * SozokCommonCls.BaseDPISize);
				this.btnOk.Height = (int)(this.btnOk.Height * SozokCommonCls.BaseDPISize);
				this.btnOk.Location = new Point(this.btnCancel.Location.X - (this.btnOk.Width + 6), this.btnCancel.Location.Y);
				this.btnHensyu.Width = (int)(this.btnHensyu.Width * SozokCommonCls.BaseDPISize);
				this.btnHensyu.Height = (int)(this.btnHensyu.Height * SozokCommonCls.BaseDPISize);
				this.btnHensyu.Location = new Point(this.btnOk.Location.X - (this.btnHensyu.Width + 6), this.btnCancel.Location.Y);
			}
			catch
			{
			}
		}

		public override void FormMDIBase_BeforeCalculate(Hand.Fendevio.Lambda.Controls.CalcEventArgs e)
		{
			// Field ...10 triggers a lookup by the text box number and ...12 a lookup by the combo
			// name. A null or any other field number does nothing.
			string a = e.FNo;
			if (a != null)
			{
				if (a == "S085A0_T_1_1_10")
				{
					this.SetSozokJyoho(this.laTextBox1.Text, string.Empty);
					return;
				}
				if (a != "S085A0_T_1_1_12")
				{
					return;
				}
			}
			else
			{
				return;
			}
			this.SetSozokJyoho(string.Empty, this.laComboBox1.Text);
		}

		protected override CellEditState ChangeCellEditStateEx()
		{
			if (base.GetActiveFldNo() == FormMDIBaseSozokSubForm._FieldName)
			{
				// Hensyu is enabled only while the active field is _FieldName and its list holds
				// more than one pair.
				this.btnHensyu.Enabled = this.ChangeSelectComboBox_S08200();
			}
			else
			{
				this.btnHensyu.Enabled = false;
			}
			return base.ChangeCellEditStateEx();
		}

		private bool ChangeSelectComboBox_S08200()
		{
			bool result = true;
			try
			{
				// The halved length must exceed 1. A length of 4 gives 2, which enables the
				// button; a length of 2 gives 1, which disables it. An exception leaves the result
				// true.
				if ((this.D[FormMDIBaseSozokSubForm._FieldName].L[(DataRow)null].Length / 2) <= 1)
				{
					result = false;
				}
			}
			catch
			{
			}
			return result;
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{
			// Only the number field redoes the lookup after calculation.
			if (fno_ == "S085A0_T_1_1_10")
			{
				this.SetSozokJyoho(this.laTextBox1.Text, string.Empty);
			}
		}

		private void SetSozokJyoho(string No_, string Name_)
		{
			DB.KSOZK11Row kSOZK11Row = null;
			DataRow[] array = null;
			// InvokeEvent is saved and set false for the writes, and the finally block restores it
			// even after the early return below. That block also sets the three fields back to
			// NoEdit and refreshes row1.
			bool invokeEvent = this.D.InvokeEvent;
			try
			{
				this.D.InvokeEvent = false;
				this.D["S085A0_T_1_1_10"].A = FieldAttribute.Protect;
				this.D["S085A0_T_1_1_11"].A = FieldAttribute.Protect;
				this.D["S085A0_T_1_1_12"].A = FieldAttribute.Protect;
				if (No_ == string.Empty)
				{
					kSOZK11Row = CalculateCommon.IsKSOZK11Row(this.D, Name_);
				}
				else if (Name_ == string.Empty)
				{
					int no;
					// Text that isn't a number returns without changing the three fields.
					if (!int.TryParse(No_, out no))
					{
						return;
					}
					// Example: No_ "12" gives the filter "C1=12 AND C49=0", and the first match is
					// used.
					array = ((DB)this.D.T).KSOZK11.Select("C1=" + no + " AND C49=0");
					if (array.Length != 0)
					{
						kSOZK11Row = (array[0] as DB.KSOZK11Row);
					}
				}
				if (kSOZK11Row != null)
				{
					this.D["S085A0_T_1_1_10"].I = kSOZK11Row.C1;
					this.D["S085A0_T_1_1_11"].I = kSOZK11Row.C2;
					this.D["S085A0_T_1_1_12"].S = kSOZK11Row.C11;
				}
				else
				{
					// No match clears every field; ...10 gets both an empty string and 0.
					this.D["S085A0_T_1_1_10"].S = string.Empty;
					this.D["S085A0_T_1_1_10"].I = 0;
					this.D["S085A0_T_1_1_11"].I = 0;
					this.D["S085A0_T_1_1_12"].S = string.Empty;
				}
			}
			catch
			{
			}
			finally
			{
				this.D["S085A0_T_1_1_10"].A = FieldAttribute.NoEdit;
				this.D["S085A0_T_1_1_11"].A = FieldAttribute.NoEdit;
				this.D["S085A0_T_1_1_12"].A = FieldAttribute.NoEdit;
				this.D.InvokeEvent = invokeEvent;
				this.row1.Refresh();
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
			base.Close();
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Called before the checks, which then read their values from D.
				this.LeaveCell();
				if (this.D["S085A0_T_1_1_22"].S == string.Empty)
				{
					// The checks run in order and stop at the first failure. It shows a message,
					// moves focus to the field at fault and sets _Errorflg so the form stays open.
					base.MessageMan.MessageShow("SOZOKI062");
					this.MoveFieldNo("S085A0_T_1_1_22");
					this._Errorflg = true;
				}
				else if (this.D["S085A0_T_1_1_12"].S == string.Empty)
				{
					base.MessageMan.MessageShow("SOZOKI064");
					this.MoveFieldNo("S085A0_T_1_1_12");
					this._Errorflg = true;
				}
				else if (this.IsEnableSameIryoHojin())
				{
					base.MessageMan.MessageShow("SOZOKI063");
					this.MoveFieldNo("S085A0_T_1_1_22");
					this._Errorflg = true;
				}
				else
				{
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
			}
			catch
			{
			}
		}

		private bool IsEnableSameIryoHojin()
		{
			bool result = false;
			bool flag = false;
			try
			{
				// Rows are read in C20 order, and the row whose C20 equals field ...20 is skipped.
				// The result is true at the first other row whose C11 and C22 both equal fields
				// ...11 and ...22. An exception, such as a failed cast, returns the result found
				// so far.
				DataRow[] array = ((DB)this.D.T).S085A01.Select(string.Empty, "C20");
				foreach (DataRow dataRow in array)
				{
					if ((int)dataRow["C20"] != this.D["S085A0_T_1_1_20"].I)
					{
						if (this.D["S085A0_T_1_1_11"].I.CompareTo((int)dataRow["C11"]) == 0 && this.D["S085A0_T_1_1_22"].S.CompareTo((string)dataRow["C22"]) == 0)
						{
							result = true;
							flag = true;
						}
						if (flag)
						{
							break;
						}
					}
				}
			}
			catch
			{
			}
			return result;
		}

		protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (this._Errorflg)
			{
				// The flag is cleared here, so it blocks only one close.
				e.Cancel = true;
				this._Errorflg = false;
			}
			else
			{
				base.Form_FormClosing(sender, e);
			}
		}

		private void btnHensyu_Click(object sender, EventArgs e)
		{
			// Set before the type check, so this click never closes the form, even when the editor
			// isn't a combo box.
			this._Errorflg = true;
			if (this.Row.Editor is Lambda.Controls.laComboBox)
			{
				this.LeaveCell();
				this.ButtonChangeClick(FormMDIBaseSozokSubForm._FieldName, this.SelectName(), this);
				base.Refresh();
				base.ReDraw();
				this.MoveFieldNo(FormMDIBaseSozokSubForm._FieldName);
			}
		}

		private List<string> SelectName()
		{
			// The list holds the single current value of _FieldName, or nothing if reading it
			// throws.
			List<string> result = new List<string>();
			try
			{
				result.Add(this.D[FormMDIBaseSozokSubForm._FieldName].S);
			}
			catch
			{
			}
			return result;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Hand.Fendevio.Sozok37.FormSub.Table_S085A01));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laComboBox1 = new Hand.Fendevio.Lambda.Controls.laComboBox();
			this.laRadioGroup1 = new Hand.Fendevio.Lambda.Controls.laRadioGroup();
			this.laRadioButton1 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton2 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.laRadioButton3 = new Hand.Fendevio.Lambda.Controls.laRadioButton();
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.btnOk = new Infragistics.Win.Misc.UltraButton();
			this.btnHensyu = new Infragistics.Win.Misc.UltraButton();
			this.laRadioGroup1.SuspendLayout();
			base.SuspendLayout();
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.ON_GREEN;
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells"));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells1"));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells2"));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells3"));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells4"));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells5"));
			this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)componentResourceManager.GetObject("row1.Cells6"));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells1"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells2"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells3"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells4"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells5"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells6"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells7"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells8"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells9"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells10"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells11"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells12"));
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)componentResourceManager.GetObject("row1.FixedCells13"));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = (System.Collections.ArrayList)componentResourceManager.GetObject("row1.MinusCancelFNoList");
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(475, 205);
			this.row1.TabIndex = 0;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(316, 59);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(85, 20);
			this.laTextBox1.TabIndex = 1;
			this.laComboBox1.Cell = null;
			this.laComboBox1.CurrentRecordNum = 0;
			this.laComboBox1.DataItem = null;
			this.laComboBox1.FormattingEnabled = true;
			this.laComboBox1.IsInput = false;
			this.laComboBox1.IsNoChangeBeforeCalc = false;
			this.laComboBox1.Location = new System.Drawing.Point(316, 85);
			this.laComboBox1.Name = "laComboBox1";
			this.laComboBox1.Size = new System.Drawing.Size(85, 21);
			this.laComboBox1.TabIndex = 2;
			this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
			this.laRadioGroup1.Cell = null;
			this.laRadioGroup1.Controls.Add(this.laRadioButton1);
			this.laRadioGroup1.Controls.Add(this.laRadioButton2);
			this.laRadioGroup1.Controls.Add(this.laRadioButton3);
			this.laRadioGroup1.CurrentRecordNum = 0;
			this.laRadioGroup1.DataItem = null;
			this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
			this.laRadioGroup1.IsDBFirstSetting = true;
			this.laRadioGroup1.Location = new System.Drawing.Point(140, 105);
			this.laRadioGroup1.Name = "laRadioGroup1";
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
			this.laRadioGroup1.RadioButton.Add(this.laRadioButton3);
			this.laRadioGroup1.Size = new System.Drawing.Size(335, 97);
			this.laRadioGroup1.TabIndex = 3;
			this.laRadioButton1.Location = new System.Drawing.Point(3, 3);
			this.laRadioButton1.Name = "laRadioButton1";
			this.laRadioButton1.Size = new System.Drawing.Size(84, 24);
			this.laRadioButton1.TabIndex = 0;
			this.laRadioButton1.TabStop = true;
			this.laRadioButton1.Text = "納税猶予";
			this.laRadioButton1.UseVisualStyleBackColor = true;
			this.laRadioButton2.Location = new System.Drawing.Point(3, 30);
			this.laRadioButton2.Name = "laRadioButton2";
			this.laRadioButton2.Size = new System.Drawing.Size(208, 24);
			this.laRadioButton2.TabIndex = 1;
			this.laRadioButton2.TabStop = true;
			this.laRadioButton2.Text = "税額控除(持分の全てを放棄)";
			this.laRadioButton2.UseVisualStyleBackColor = true;
			this.laRadioButton3.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
			this.laRadioButton3.Location = new System.Drawing.Point(3, 62);
			this.laRadioButton3.Name = "laRadioButton3";
			this.laRadioButton3.Size = new System.Drawing.Size(265, 30);
			this.laRadioButton3.TabIndex = 2;
			this.laRadioButton3.TabStop = true;
			this.laRadioButton3.Text = "税額控除(持分の一部を放棄し、\r\n\u3000\u3000\u3000\u3000 残余部分を基金として拠出)";
			this.laRadioButton3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.laRadioButton3.UseVisualStyleBackColor = true;
			this.btnCancel.Font = new System.Drawing.Font("メイリオ", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.btnCancel.Location = new System.Drawing.Point(369, 221);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(106, 28);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "キャンセル(&C)";
			this.btnOk.Font = new System.Drawing.Font("メイリオ", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.btnOk.Location = new System.Drawing.Point(259, 221);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(106, 28);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "&OK";
			this.btnHensyu.Font = new System.Drawing.Font("メイリオ", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
			this.btnHensyu.Location = new System.Drawing.Point(148, 221);
			this.btnHensyu.Name = "btnHensyu";
			this.btnHensyu.Size = new System.Drawing.Size(106, 28);
			this.btnHensyu.TabIndex = 1;
			this.btnHensyu.Text = "項目の編集(&M)";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			base.ClientSize = new System.Drawing.Size(484, 261);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOk);
			base.Controls.Add(this.btnHensyu);
			base.Controls.Add(this.laRadioGroup1);
			base.Controls.Add(this.laComboBox1);
			base.Controls.Add(this.laTextBox1);
			base.Controls.Add(this.row1);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 300);
			base.Name = "Table_S085A01";
			base.ShowInTaskbar = false;
			this.Text = "Table_S082A01";
			base.Controls.SetChildIndex(this.row1, 0);
			base.Controls.SetChildIndex(this.DummyScrollControl, 0);
			base.Controls.SetChildIndex(this.laTextBox1, 0);
			base.Controls.SetChildIndex(this.laComboBox1, 0);
			base.Controls.SetChildIndex(this.laRadioGroup1, 0);
			base.Controls.SetChildIndex(this.btnHensyu, 0);
			base.Controls.SetChildIndex(this.btnOk, 0);
			base.Controls.SetChildIndex(this.btnCancel, 0);
			this.laRadioGroup1.ResumeLayout(false);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
