/*
 * Shows the WZAKYO1 rows whose C1 equals _C1 in a row list, above a read-only header block filled
 * from the matching SZAIRI1 row. Editing the C231 column copies its value and attribute to the
 * matching SZAKYO1 row and sets IsChange. The chkF9 checkbox switches the current row's C231
 * attribute between Normal and Emphasize. It is visible only while the C231 combo is active and
 * that attribute is one of those two.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using System.Runtime.InteropServices;

namespace Hand.Fendevio.Sozok37.FormSelectSub
{
	public partial class FormS11F23KubunSelect : FormMDIBaseSozokSubForm
	{
		/// <summary>
		/// Key that selects both the listed WZAKYO1 rows and the SZAIRI1 header row; it stays 0
		/// unless IsC1 is set.
		/// </summary>
		int _C1;
		/// <summary>
		/// Set by SetC231 after any write to a SZAKYO1 row and never cleared, so IsChange reports
		/// whether anything was copied back.
		/// </summary>
		bool _Change;
		bool _IsS11F24;

		public FormS11F23KubunSelect(DataManager D, bool S11F24_ = false)
			: base(D)
		{
			InitializeComponent();
			this.D = D;

			_IsS11F24 = S11F24_;

		}

		protected override void BeforeLoadFormSetting()
		{
			base.BeforeLoadFormSetting();
			this.rowList1.Width += 10;
			Hand.Fendevio.Lambda.Utility.FormMinimumSizeChange(this, new Size(680, 230));
			Hand.Fendevio.Lambda.Utility.FormSizeChange(this, new Size(680, 380));

		}
		public override void DPISizeChange()
		{
			try
			{
				rowList1.SetControlSize();
				// Row width plus the scrollbar width plus 1 keeps the vertical scrollbar from
				// covering the last column, e.g. 655 + 17 + 1 = 673.
				this.rowList1.Width = rowList1.meisai.GetRowSizeEx().Width + SystemInformation.VerticalScrollBarWidth + 1;
				this.panel1.Height = (int)(panel1.Height * SozokCommonCls.BaseDPISize);
				DPIButtonSizeChange(this.panel2);
			}
			catch
			{
			}
		}
		public bool IsChange
		{
			get { return _Change; }
		}

		public int IsC1
		{
			set { _C1 = value; }
		}

		void FirstSetting()
		{
			DB.SZAIRI1Row S1 = null;

			try
			{

				// _C1 must be set through IsC1 before Load runs, or the lookup uses 0.
				S1 = CalculateCommon.IsSZAIRI1Row(D, _C1);

				// With no SZAIRI1 row, the nine header fields keep their previous values and stay
				// editable.
				if(S1 != null)
				{
					D["S11F23_T_1_1_1"].ESS = S1.C102.ToString();
					D["S11F23_T_1_1_2"].ESS = S1.C116;
					D["S11F23_T_1_1_3"].ESS = S1.C117;
					D["S11F23_T_1_1_4"].ESS = S1.C118;
					D["S11F23_T_1_1_5"].ESS = S1.C119;
					D["S11F23_T_1_1_6"].ESS = S1.C211.ToString();
					D["S11F23_T_1_1_7"].ESS = S1.C216.ToString();
					D["S11F23_T_1_1_8"].ESS = S1.C128.ToString();
					D["S11F23_T_1_1_9"].ESS = S1.C129.ToString();

					D["S11F23_T_1_1_1"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_2"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_3"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_4"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_5"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_6"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_7"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_8"].EAA = FieldAttribute.Protect;
					D["S11F23_T_1_1_9"].EAA = FieldAttribute.Protect;
				}
			}
			catch
			{
			}
		}

		protected override void Form_Load(object sender, EventArgs e)
		{
			base.Form_Load(sender, e);

			FirstSetting();

			this.chkF9.Visible = false;
		}

		public override void DBReDraw()
		{
			// Rows are sorted by C2, so list order follows C2 and not table order.
			rowList1.DataRows = (D.T as DB).WZAKYO1.Select("C1=" + _C1.ToString(), "C2");
		}

		protected override CellEditState ChangeCellEditStateEx()
		{
			try
			{
				// Only the combo bound to C231 can show the checkbox; every other editor hides it.
				if(this.Row.Editor is laComboBox)
				{
					if((this.Row.Editor as laComboBox).GetFldNo() == "WZAKYO_D_1_C231")
						CheckControl();
					else
						this.chkF9.Visible = false;
				}
				else
					this.chkF9.Visible = false;

			}
			catch
			{
			}
			return base.ChangeCellEditStateEx();
		}

		public override void FormMDIBase_CalculatedCell(string fno_)
		{

			// CheckControl runs before SetC231 so the checkbox reflects the new attribute before
			// it is copied to SZAKYO1.
			if(fno_ == "WZAKYO_D_1_C231")
			{
				CheckControl();
				SetC231();
			}
			else
			{
				this.chkF9.Visible = false;
			}

			base.FormMDIBase_CalculatedCell(fno_);


		}

		void SetC231()
		{
			// Events are turned off while the SZAKYO1 fields are written, and the finally block
			// restores the saved state even on the early return.
			bool In = D.InvokeEvent;

			DB.SZAKYO1Row W1 = null;

			try
			{
				D.InvokeEvent = false;

				if(GetActiveRow() == null)
					return;

				// The active row's C1 and C2 pick the SZAKYO1 row; a failed cast falls into the
				// empty catch and nothing is copied.
				W1 = CalculateCommon.IsSZAKYO1Row(D, (int)GetActiveRow()["C1"], (int)GetActiveRow()["C2"]);

				if(W1 != null)
				{
					_Change = true;
					W1.A_C231 = (byte)GetActiveRow()["A_C231"];
					W1.C231 = (string)GetActiveRow()["C231"];
				}

			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = In;
			}


		}


		/// <summary>
		/// The current cell is left first so an edit in progress is ended before the base closing
		/// logic runs.
		/// </summary>
		protected override void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			LeaveCell();

			base.Form_FormClosing(sender, e);
		}

		protected override void Form_Shown(object sender, EventArgs e)
		{
			base.Form_Shown(sender, e);

			btnClose.Focus();
		}


		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Empty override, so this dialog adds no rows.
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		public override void FormMDIBase_MovingCell(MoveEventArgs e_)
		{
			// Moving forward out of C231 on the last row focuses Close instead of going on; Shift
			// still moves backward normally.
			if(e_.FNo == "WZAKYO_D_1_C231" && base.GetIsFinalRow() && !e_.KeyEventArgs.Shift)
			{
				this.btnClose.Focus();
				e_.Handled = true;
			}

			base.FormMDIBase_MovingCell(e_);
		}

		private void chkF9_CheckedChanged(object sender, EventArgs e)
		{
			if(this.chkF9.Checked)
				On_chkF9(FieldAttribute.Emphasize);
			else
				On_chkF9(FieldAttribute.Normal);
		}

		public override void On_chkF9(FieldAttribute Attr_)
		{
			try
			{
				// CheckControl sets SettingFlg while it changes Checked itself, so that change
				// does not write the attribute back.
				if(this.SettingFlg == true)
					return;

				// The row number is kept so the cursor can be put back on this row's C231 cell
				// after the redraw.
				int F = rowList1.CurrentRowNum;

				this.rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C231"] = Attr_;

				SetC231();

				ReDrawReflesh();

				rowList1.meisai.MoveFieldNo("WZAKYO_D_1_C231", F);
				(this.rowList1 as Control).Refresh();

			}
			catch
			{
			}
		}

		public override FieldAttribute IsAttr
		{
			get
			{
				int no = rowList1.CurrentRowNum;

				return (FieldAttribute)this.rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C231"];

			}
		}

		void CheckControl()
		{
			try
			{
				byte Attr = (byte)this.rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C231"];

				// Any other attribute value, such as Protect, hides the checkbox.
				if (Attr == (byte)FieldAttribute.Normal || Attr == (byte)FieldAttribute.Emphasize)
				{
					chkF9.Visible = true;

					this.SettingFlg = true;

					if ((byte)FieldAttribute.Emphasize == (byte)this.rowList1.meisai.DataRows[rowList1.CurrentRowNum]["A_C231"])
						this.chkF9.Checked = true;
					else
						this.chkF9.Checked = false;

					this.SettingFlg = false;

				}
				else
				{
					chkF9.Visible = false;
				}

			}
			catch
			{
			}
		}
	}
}
