/*
 * Lays out two grid lists, each under a header row and a yen label, stacked top-docked with a
 * spacer panel, and fills them from the data manager's tables. DPISizeChange puts docking back
 * after the base resize; DBReDraw rebinds both grids.
 */
using System.Windows.Forms;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_S08800 : Hand.Fendevio.Sozok37.FormBase.FormMDIBaseOther
    {
		public Table_S08800()
		{
			InitializeComponent();
		}

		public Table_S08800(DataManager D)
			: base(D)
		{
			InitializeComponent();
		}

		public override void DPISizeChange()
		{
			base.DPISizeChange();
			// Any control the base resize left undocked is docked back to the top. Errors are
			// swallowed so a resize cannot fail here.
			try
			{
				if (this.row1.Dock == DockStyle.None)
				{
					this.row1.Dock = DockStyle.Top;
				}

				if (this.label1.Dock == DockStyle.None)
				{
					this.label1.Dock = DockStyle.Top;
				}
				if (this.rowList2.Dock == DockStyle.None)
				{
					this.rowList2.Dock = DockStyle.Top;
				}

				if (this.panel1.Dock == DockStyle.None)
				{
					this.panel1.Dock = DockStyle.Top;
				}

				if (this.row2.Dock == DockStyle.None)
				{
					this.row2.Dock = DockStyle.Top;
				}

				if (this.label2.Dock == DockStyle.None)
				{
					this.label2.Dock = DockStyle.Top;
				}

				if (this.rowList1.Dock == DockStyle.None)
				{
					this.rowList1.Dock = DockStyle.Top;
				}

			}
			catch
			{
			}
		}

		public override void DBReDraw()
		{
			// An empty filter takes every row of the table, sorted by VIEWIDX for display order.
			this.rowList1.meisai.DataRows = (D.T as DB).S088001.Select(string.Empty, "VIEWIDX");
			this.rowList2.meisai.DataRows = (D.T as DB).S088002.Select(string.Empty, "VIEWIDX");
		}

		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}
    }
}
