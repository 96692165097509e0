/*
 * A WinForms MDI child form that lists the rows of table S040002 in a grid and adds rules around
 * editing them. DBReDraw reloads the grid from the DB held by the DataManager. Delete and paste
 * ask for confirmation when IsEnableInputData finds data already in the active row. Moving,
 * inserting and deleting rows also call the main form's SchemaCheckPaneForceOpenClose. Before a
 * calculation on field S04000_D_2_C10 or S04000_D_2_C12, the text box or combo box text is passed
 * to CalculateCommon.SetSozokuJyoho for the grid's current row.
 */
namespace Hand.Fendevio.Sozok37
{
    using Hand.Fendevio.Lambda;
    using Hand.Fendevio.Lambda.Controls;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class Table_S04020 : FormMDIBaseSozok3
    {
        private IContainer components;
        private Panel panel1;
        private Label label1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private RowList rowList1;

        public Table_S04020(DataManager D) : base(D)
        {
            this.InitializeComponent();
            // D goes to the base constructor and is assigned again after the controls exist.
            base.D = D;
        }

        public override void DBReDraw()
        {
            // An empty filter selects every row, sorted ascending by VIEWIDX.
            this.rowList1.DataRows = (base.D.T as DB).S040002.Select(string.Empty, "VIEWIDX");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void DPISizeChange()
        {
            base.DPISizeChange();
            try
            {
                // Only controls whose Dock is None get back the docking set in
                // InitializeComponent, and any exception here is ignored.
                if (this.panel1.Dock == DockStyle.None)
                {
                    this.panel1.Dock = DockStyle.Top;
                }
                if (this.label1.Dock == DockStyle.None)
                {
                    this.label1.Dock = DockStyle.Right;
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

        public override void EditDelete(DataManager D, FormMDIBase mdi_)
        {
            // The prompt appears only for a row that already holds data, and any answer other than
            // "OK" cancels. An empty row is deleted without asking.
            if (this.IsEnableInputData(D, mdi_.GetActiveRow()) && (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK"))
            {
                return;
            }
            base.EditDelete(D, mdi_);
            (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
        }

        public override void EditDown(DataManager D, FormMDIBase mdi_)
        {
            base.EditDown(D, mdi_);
            (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
        }

        public override void EditInsert(DataManager D, FormMDIBase mdi_)
        {
            base.EditInsert(D, mdi_);
            (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
        }

        public override void EditPaste(DataManager D, FormMDIBase mdi_)
        {
            // Paste follows the same rule as delete, with message SOZOKI006.
            if (this.IsEnableInputData(D, mdi_.GetActiveRow()) && (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK"))
            {
                return;
            }
            base.EditPaste(D, mdi_);
        }

        public override void EditUp(DataManager D, FormMDIBase mdi_)
        {
            base.EditUp(D, mdi_);
            (base.MdiParent as FormMain).SchemaCheckPaneForceOpenClose(base.Name, false, false);
        }

        public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
        {
            // A null FNo or any other field number does nothing. C10 passes the text box text with
            // an empty combo value, and C12 passes the reverse. Both write into the row at
            // CurrentRowNum.
            string fNo = e.FNo;
            if (fNo != null)
            {
                if (!(fNo == "S04000_D_2_C10"))
                {
                    if (fNo == "S04000_D_2_C12")
                    {
                        CalculateCommon.SetSozokuJyoho(base.D, string.Empty, this.laComboBox1.Text, "C10", "C11", "C12", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
                    }
                    return;
                }
                CalculateCommon.SetSozokuJyoho(base.D, this.laTextBox1.Text, string.Empty, "C10", "C11", "C12", this.rowList1.meisai.DataRows[this.rowList1.CurrentRowNum]);
            }
        }

        /// <summary>
        /// Cell layouts are loaded by name from the form's resources. Each SetChildIndex(…, 0)
        /// brings its control to the front, so laComboBox1, called last, ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Table_S04020));
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.rowList1 = new RowList();
            this.laTextBox1 = new laTextBox();
            this.laComboBox1 = new laComboBox();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x3dd, 0x16);
            this.panel1.TabIndex = 1;
            this.label1.Dock = DockStyle.Right;
            this.label1.ImageAlign = ContentAlignment.BottomRight;
            this.label1.Location = new Point(0x3ba, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 0x16);
            this.label1.TabIndex = 0;
            this.label1.Text = "(円)";
            this.label1.TextAlign = ContentAlignment.BottomRight;
            this.rowList1.AlternatingRowColor = Color.White;
            this.rowList1.BackColor = SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 10;
            this.rowList1.Dock = DockStyle.Top;
            this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            this.rowList1.FooterHeight = 600;
            this.rowList1.FooterWidth = 1;
            this.rowList1.GridType = MeisaiType.JyumonSho_Multiple;
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells1"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells2"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells3"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells4"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells5"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells6"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells7"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells8"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells9"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells10"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells11"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells12"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells13"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells14"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells15"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells16"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells17"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells18"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells19"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells20"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells21"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells22"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells23"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells24"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells25"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells26"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells27"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells28"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells29"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells30"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells31"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells32"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells33"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells34"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells35"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells36"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells37"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells38"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells39"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells40"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells41"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells42"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells43"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells44"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells45"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells46"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells47"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells48"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells49"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells50"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells51"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells52"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells53"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells54"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells55"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells56"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells57"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells58"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells59"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells60"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells61"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells62"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells63"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells64"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells65"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells66"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells67"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells68"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells69"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells70"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells71"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells72"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells73"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells74"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells75"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells76"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells77"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells78"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells79"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells80"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells81"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells82"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells83"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells84"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells85"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells86"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells87"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells88"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells89"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells90"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells91"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells92"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells93"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells94"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells95"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells96"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells97"));
            this.rowList1.HeaderFixedCells.Add((FixedCell) manager.GetObject("rowList1.HeaderFixedCells98"));
            this.rowList1.HeaderHeight = 600;
            this.rowList1.HeaderWidth = 0x161;
            this.rowList1.Location = new Point(0, 0x16);
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells1"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells2"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells3"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells4"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells5"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells6"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells7"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells8"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells9"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells10"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells11"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells12"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells13"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells14"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells15"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells16"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells17"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells18"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells19"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells20"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells21"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells22"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells23"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells24"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells25"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells26"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells27"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells28"));
            this.rowList1.MeisaiCells.Add((Cell) manager.GetObject("rowList1.MeisaiCells29"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells1"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells2"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells3"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells4"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells5"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells6"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells7"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells8"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells9"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells10"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells11"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells12"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells13"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells14"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells15"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells16"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells17"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells18"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells19"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells20"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells21"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells22"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells23"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells24"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells25"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells26"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells27"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells28"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells29"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells30"));
            this.rowList1.MeisaiFixedCells.Add((FixedCell) manager.GetObject("rowList1.MeisaiFixedCells31"));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new Size(0x3dd, 600);
            this.rowList1.TabIndex = 2;
            this.rowList1.Text = "rowList1";
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new Point(0x72, 0x8b);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new Size(0x98, 20);
            this.laTextBox1.TabIndex = 3;
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new Point(0x72, 0x16);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new Size(0xa4, 0x15);
            this.laComboBox1.TabIndex = 4;
            base.AutoScaleDimensions = new SizeF(7f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScrollMinSize = new Size(350, 0);
            base.ClientSize = new Size(0x3dd, 0x277);
            base.Controls.Add(this.laComboBox1);
            base.Controls.Add(this.laTextBox1);
            base.Controls.Add(this.rowList1);
            base.Controls.Add(this.panel1);
            base.Name = "Table_S04020";
            this.Text = "Table_S040F0";
            base.Controls.SetChildIndex(base.DummyScrollControl, 0);
            base.Controls.SetChildIndex(this.panel1, 0);
            base.Controls.SetChildIndex(this.rowList1, 0);
            base.Controls.SetChildIndex(this.laTextBox1, 0);
            base.Controls.SetChildIndex(this.laComboBox1, 0);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {
            // Add requests for any other table id are ignored.
            if (tableId_ == "S040002")
            {
                base.RowAdd(index_, tableId_, fieldNo_);
            }
        }

        protected override RowEditState ChangeRowEditStateEx()
        {
            // With no active row, or a row from another table, a default RowEditState is returned.
            // Otherwise the base state is taken first and then adjusted for paste.
            RowEditState rowEditState = new RowEditState();
            if ((this.GetActiveRow() != null) && (this.GetActiveRow().Table.TableName == "S040002"))
            {
                rowEditState = base.ChangeRowEditStateEx();
                base.ChangeRowEditState_IsPaste(ref rowEditState);
            }
            return rowEditState;
        }

        public override bool IsEnableInputData(DataManager D, DataRow ActiveRow_)
        {
            bool flag = false;
            DB.S040002Row row = null;
            try
            {
                if (ActiveRow_ is DB.S040002Row)
                {
                    row = ActiveRow_ as DB.S040002Row;
                }
                // The result is true only for an S040002Row in which at least one listed field
                // differs from zero or an empty string. For example, a row whose fields are all 0
                // gives false, so delete and paste skip the prompt. Any exception also leaves
                // false.
                if ((row != null) && ((row.C10 != 0) || (row.C12 != string.Empty) || (row.C21 != 0M) || (row.C22 != 0M) || (row.C23 != 0M) || (row.C25 != string.Empty) || (row.C26 != 0M) || (row.C27 != 0M) || (row.C28 != 0M) || (row.C31 != 0M) || (row.C32 != 0M) || (row.C33 != 0M) || (row.C35 != string.Empty) || (row.C36 != 0M) || (row.C37 != 0M) || (row.C38 != 0M) || (row.C41 != 0M) || (row.C42 != 0M) || (row.C43 != 0M) || (row.C45 != string.Empty)))
                {
                    flag = true;
                }
            }
            catch
            {
            }
            return flag;
        }
    }
}
