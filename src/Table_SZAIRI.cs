/*
 * Hosts eight tabbed row lists and looks up every per-tab control or row through the selected tab
 * of ultraTabControl1. Tab indexes map to control sets in the order 1, 2, 4, 5, 3, 6, 7, 8, so tab
 * 2 uses rowList4 and tab 4 uses rowList3, and every switch here repeats that mapping.
 * DPISizeChange docks and rescales the per-tab layout, and the button-enable properties read flags
 * on the active row. EventSetting wires all eight button lists to one shared handler set; the sum
 * handler shows a modal sub-form, recalculates unless read-only, then redraws at the remembered
 * field and row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using static Hand.Fendevio.Sozok37.DB;
using Hand.Fendevio.Sozok37.ButtonList;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    public partial class Table_SZAIRI : Hand.Fendevio.Sozok37.FormMDIBaseSozokNeedCheck1
    {
        #region 宣言

        private bool IsShown; 
        private int IsMoveTab;
        private int IsKey2;

        private CalculateSZAIRI.FormType _FormType; //フォームのタイプ
        public bool IsAllCalculateAfterReDraw { get; set; }
        private bool isAllCheck = false; //一括計算でチェックを行うかどうか
        private bool _AllChaeckFlg = false;
        private int _CalculateGroup = 0; //計算グループ番号
        private string _CalculateDBName = ""; // 計算対象のDB名
        private string IsMoveFieldName = "SZAIRI_D_1_C101";

        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and the container is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTabPageControl ultraTabPageControl8;
        /// <summary>
        /// Each tab owns one set of these controls, numbered 1 to 8 (button lists 21 to 28, panels
        /// n and n_2, one label and two kinds of check box per set). The number names the set, not
        /// the tab index: tab 2 shows set 4 and tab 4 shows set 3, so a change to one tab must use
        /// the set number from the mapping in the switches below.
        /// </summary>
        private RowList rowList1;
        private laTextBox laTextBox1;
        private laComboBox laComboBox1;
        private RowList rowList2;
        private laComboBox laComboBox2;
        private laTextBox laTextBox2;
        private RowList rowList3;
        private laComboBox laComboBox3;
        private laTextBox laTextBox3;
        private laComboBox laComboBox4;
        private laTextBox laTextBox4;
        private RowList rowList4;
        private RowList rowList5;
        private laComboBox laComboBox5;
        private laTextBox laTextBox5;
        private RowList rowList6;
        private laComboBox laComboBox6;
        private laTextBox laTextBox6;
        private laComboBox laComboBox7;
        private laTextBox laTextBox7;
        private RowList rowList7;
        private laComboBox laComboBox8;
        private laTextBox laTextBox8;
        private RowList rowList8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private SZAIRI_ButtonList buttonList21;
        private SZAIRI_ButtonList buttonList22;
        private SZAIRI_ButtonList buttonList23;
        private SZAIRI_ButtonList buttonList24;
        private SZAIRI_ButtonList buttonList25;
        private SZAIRI_ButtonList buttonList26;
        private SZAIRI_ButtonList buttonList27;
        private SZAIRI_ButtonList buttonList28;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Its SelectedTab.Index is the one input that every Is* property switches on. Several of
        /// those properties read SelectedTab without a null check, so they need a tab to be
        /// selected.
        /// </summary>
        public UltraTabControl ultraTabControl1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel1_2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel2_2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel3_2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel4_2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel5_2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel6_2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel7_2;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel8_2;
        private laCheckBox laCheckBox1;
        private laCheckBox laCheckBox2;
        private laCheckBox laCheckBox4;
        private laCheckBox laCheckBox5;
        private laCheckBox laCheckBox3;
        private laCheckBox laCheckBox6;
        private laCheckBox laCheckBox7;
        private laCheckBox laCheckBox8;

        #endregion

        #region Disposeメソッド

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose; on the finalizer path, where
            // disposing is false, only the base class cleanup runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 起動処理

        /// <summary>
        /// Parameterless constructor only builds the controls and does not set D.
        /// </summary>
        public Table_SZAIRI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes D to the base constructor and, after the controls are built, also assigns it to
        /// this.D. Every member can then use D once construction finishes.
        /// </summary>
        public Table_SZAIRI(DataManager D) : base(D)
        {
            InitializeComponent();
            this.D = D;
        }

        #endregion

        /// <summary>
        /// Runs the base adjustment first. Then, for each of the eight sets, it docks controls that
        /// have no docking yet and scales fixed sizes by SozokCommonCls.BaseDPISize. Any exception
        /// stops the remaining steps silently, so a failure part-way leaves some tabs adjusted and
        /// others not.
        /// </summary>
        public override void DPISizeChange()
        {
            base.DPISizeChange();
            try
            {
                // Docking is set only where Dock is None, so a dock chosen in the designer is kept
                // and a repeated call changes nothing here. Panel n docks to the left, and its
                // button list docks to the top.
                if (this.panel1.Dock == System.Windows.Forms.DockStyle.None) { this.panel1.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel2.Dock == System.Windows.Forms.DockStyle.None) { this.panel2.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel3.Dock == System.Windows.Forms.DockStyle.None) { this.panel3.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel4.Dock == System.Windows.Forms.DockStyle.None) { this.panel4.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel5.Dock == System.Windows.Forms.DockStyle.None) { this.panel5.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel6.Dock == System.Windows.Forms.DockStyle.None) { this.panel6.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel7.Dock == System.Windows.Forms.DockStyle.None) { this.panel7.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.panel8.Dock == System.Windows.Forms.DockStyle.None) { this.panel8.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.buttonList21.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList21.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList22.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList22.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList23.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList23.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList24.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList24.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList25.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList25.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList26.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList26.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList27.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList27.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.buttonList28.Dock == System.Windows.Forms.DockStyle.None) { this.buttonList28.Dock = System.Windows.Forms.DockStyle.Top; }
                // Heights are multiplied on every call and truncated by the int cast. A 25 px list
                // with BaseDPISize 1.25 becomes 31 px (31.25 truncated), and a second call would
                // multiply the current height again to give 38.
                this.buttonList21.Height = (int)(this.buttonList21.Height * SozokCommonCls.BaseDPISize);
                this.buttonList22.Height = (int)(this.buttonList22.Height * SozokCommonCls.BaseDPISize);
                this.buttonList23.Height = (int)(this.buttonList23.Height * SozokCommonCls.BaseDPISize);
                this.buttonList24.Height = (int)(this.buttonList24.Height * SozokCommonCls.BaseDPISize);
                this.buttonList25.Height = (int)(this.buttonList25.Height * SozokCommonCls.BaseDPISize);
                this.buttonList26.Height = (int)(this.buttonList26.Height * SozokCommonCls.BaseDPISize);
                this.buttonList27.Height = (int)(this.buttonList27.Height * SozokCommonCls.BaseDPISize);
                this.buttonList28.Height = (int)(this.buttonList28.Height * SozokCommonCls.BaseDPISize);

                if (this.panel1_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel1_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel2_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel2_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel3_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel3_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel4_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel4_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel5_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel5_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel6_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel6_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel7_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel7_2.Dock = System.Windows.Forms.DockStyle.Top; }
                if (this.panel8_2.Dock == System.Windows.Forms.DockStyle.None) { this.panel8_2.Dock = System.Windows.Forms.DockStyle.Top; }
                // The n_2 panels are docked to the top and scaled the same way as the button
                // lists. The same truncation applies, and repeated calls compound in the same way.
                this.panel1_2.Height = (int)(this.panel1_2.Height * SozokCommonCls.BaseDPISize);
                this.panel2_2.Height = (int)(this.panel2_2.Height * SozokCommonCls.BaseDPISize);
                this.panel3_2.Height = (int)(this.panel3_2.Height * SozokCommonCls.BaseDPISize);
                this.panel4_2.Height = (int)(this.panel4_2.Height * SozokCommonCls.BaseDPISize);
                this.panel5_2.Height = (int)(this.panel5_2.Height * SozokCommonCls.BaseDPISize);
                this.panel6_2.Height = (int)(this.panel6_2.Height * SozokCommonCls.BaseDPISize);
                this.panel7_2.Height = (int)(this.panel7_2.Height * SozokCommonCls.BaseDPISize);
                this.panel8_2.Height = (int)(this.panel8_2.Height * SozokCommonCls.BaseDPISize);

                // For each set the check box docks left and the label docks right. Only the label
                // width is scaled by BaseDPISize; the check box keeps its designer size.
                if (this.checkBox1.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox1.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label1.Dock == System.Windows.Forms.DockStyle.None) { this.label1.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label1.Width = (int)(this.label1.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox2.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox2.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label2.Dock == System.Windows.Forms.DockStyle.None) { this.label2.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label2.Width = (int)(this.label2.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox3.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox3.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label3.Dock == System.Windows.Forms.DockStyle.None) { this.label3.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label3.Width = (int)(this.label3.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox4.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox4.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label4.Dock == System.Windows.Forms.DockStyle.None) { this.label4.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label4.Width = (int)(this.label4.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox5.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox5.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label5.Dock == System.Windows.Forms.DockStyle.None) { this.label5.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label5.Width = (int)(this.label5.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox6.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox6.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label6.Dock == System.Windows.Forms.DockStyle.None) { this.label6.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label6.Width = (int)(this.label6.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox7.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox7.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label7.Dock == System.Windows.Forms.DockStyle.None) { this.label7.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label7.Width = (int)(this.label7.Width * SozokCommonCls.BaseDPISize);

                if (this.checkBox8.Dock == System.Windows.Forms.DockStyle.None) { this.checkBox8.Dock = System.Windows.Forms.DockStyle.Left; }
                if (this.label8.Dock == System.Windows.Forms.DockStyle.None) { this.label8.Dock = System.Windows.Forms.DockStyle.Right; }
                this.label8.Width = (int)(this.label8.Width * SozokCommonCls.BaseDPISize);

                // Row lists are set to Fill, so they take the space left by the other docked
                // controls in their container.
                if (this.rowList1.Dock == System.Windows.Forms.DockStyle.None) { this.rowList1.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList2.Dock == System.Windows.Forms.DockStyle.None) { this.rowList2.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList3.Dock == System.Windows.Forms.DockStyle.None) { this.rowList3.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList4.Dock == System.Windows.Forms.DockStyle.None) { this.rowList4.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList5.Dock == System.Windows.Forms.DockStyle.None) { this.rowList5.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList6.Dock == System.Windows.Forms.DockStyle.None) { this.rowList6.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList7.Dock == System.Windows.Forms.DockStyle.None) { this.rowList7.Dock = System.Windows.Forms.DockStyle.Fill; }
                if (this.rowList8.Dock == System.Windows.Forms.DockStyle.None) { this.rowList8.Dock = System.Windows.Forms.DockStyle.Fill; }

                // Panel width is the row list's X offset plus the width of one row from
                // GetRowSizeEx, plus the vertical scroll bar width and 2 px. With X = 4, a 600 px
                // row and a 17 px scroll bar, the panel becomes 623 px, wide enough for a full row
                // and the scroll bar.
                this.panel1.Width = this.rowList1.Location.X + this.rowList1.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel2.Width = this.rowList2.Location.X + this.rowList2.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel3.Width = this.rowList3.Location.X + this.rowList3.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel4.Width = this.rowList4.Location.X + this.rowList4.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel5.Width = this.rowList5.Location.X + this.rowList5.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel6.Width = this.rowList6.Location.X + this.rowList6.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel7.Width = this.rowList7.Location.X + this.rowList7.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
                this.panel8.Width = this.rowList8.Location.X + this.rowList8.meisai.GetRowSizeEx().Width + System.Windows.Forms.SystemInformation.VerticalScrollBarWidth + 2;
            }
            catch
            {
            }
        }

        #region プロパティ

        /// <summary>
        /// フォームのタイプ(通常/合計/重病)
        /// </summary>
        public CalculateSZAIRI.FormType IsFormType
        {
            get
            {
                // The sum handler sets this to 合計 before it opens the sub-form and does not
                // restore it afterwards.
                return this._FormType;
            }
        }

        /// <summary>
        /// Reads column C1 of GetActiveRow() as an int. Any failure returns 0, so 0 also stands for
        /// no value. Failures include no active row, a missing column, or a DBNull or non-int value
        /// that the unboxing cast rejects.
        /// </summary>
        public int IsC1
        {
            get
            {
                try
                {
                    return (int)this.GetActiveRow()["C1"];
                }
                catch
                {
                }
                return 0;
            }
        }

        /// <summary>
        /// Maps a tab index to its row list in the same 1, 2, 4, 5, 3, 6, 7, 8 order as
        /// IsActiveRowList. Index 4 gives rowList3, and any index outside 0 to 7 gives null.
        /// </summary>
        private RowList IsTab(int Index_)
        {
            switch (Index_)
            {
                case 0:return this.rowList1;
                case 1: return this.rowList2;
                case 2:return this.rowList4;
                case 3:return this.rowList5;
                case 4:return this.rowList3;
                case 5:return this.rowList6;
                case 6:return this.rowList7;
                case 7:return this.rowList8;
                default: return null;
             }
        }

        /// <summary>
        /// Returns null when no tab is selected or when the index is outside 0 to 7, so callers
        /// must check for null. Index 2 returns rowList4.
        /// </summary>
        public override RowList IsActiveRowList
        {
            get
            {
                if (ultraTabControl1.SelectedTab != null)
                {
                    switch (ultraTabControl1.SelectedTab.Index)
                    {
                        case 0:return this.rowList1;
                        case 1: return this.rowList2;
                        case 2:return this.rowList4;
                        case 3:return this.rowList5;
                        case 4:return this.rowList3;
                        case 5:return this.rowList6;
                        case 6:return this.rowList7;
                        case 7:return this.rowList8;
                        default: return null;
                     }
                }
                return null;
            }
        }

        /// <summary>
        /// Indexes the mapped row list's DataRows with that list's meisai.CurrentRowNum. It reads
        /// SelectedTab.Index without a null check, and a row number outside DataRows throws rather
        /// than returning null. Null comes back only for a tab index outside 0 to 7.
        /// </summary>
        public override DataRow IsActiveRow
        {
            get
            {
                switch (ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        return this.rowList1.DataRows[this.rowList1.meisai.CurrentRowNum];
                    case 1:
                        return this.rowList2.DataRows[this.rowList2.meisai.CurrentRowNum];
                    case 2:
                        return this.rowList4.DataRows[this.rowList4.meisai.CurrentRowNum];
                    case 3:
                        return this.rowList5.DataRows[this.rowList5.meisai.CurrentRowNum];
                    case 4:
                        return this.rowList3.DataRows[this.rowList3.meisai.CurrentRowNum];
                    case 5:
                        return this.rowList6.DataRows[this.rowList6.meisai.CurrentRowNum];
                    case 6:
                        return this.rowList7.DataRows[this.rowList7.meisai.CurrentRowNum];
                    case 7:
                        return this.rowList8.DataRows[this.rowList8.meisai.CurrentRowNum];
                }
                return null;
            }
        }

        /// <summary>
        /// Gives the current row number of the mapped row list. For an index outside 0 to 7 it
        /// returns 0, which cannot be told apart from the first row.
        /// </summary>
        public override int IsActiveCurrentRowNum
        {
            get
            {
                switch (ultraTabControl1.SelectedTab.Index)
                {
                    case 0:
                        return this.rowList1.meisai.CurrentRowNum;
                    case 1:
                        return this.rowList2.meisai.CurrentRowNum;
                    case 2:
                        return this.rowList4.meisai.CurrentRowNum;
                    case 3:
                        return this.rowList5.meisai.CurrentRowNum;
                    case 4:
                        return this.rowList3.meisai.CurrentRowNum;
                    case 5:
                        return this.rowList6.meisai.CurrentRowNum;
                    case 6:
                        return this.rowList7.meisai.CurrentRowNum;
                    case 7:
                        return this.rowList8.meisai.CurrentRowNum;
                }
                return 0;
            }
        }

        /// <summary>
        /// Passes the raw tab index to GetFirstFieldNo, not the mapped set number. Tab 2 therefore
        /// asks for index 2 even though it shows rowList4.
        /// </summary>
        public override string IsFirstFieldNo
        {
            get
            {
                return GetFirstFieldNo(this.ultraTabControl1.SelectedTab.Index);
            }
        }

        /// <summary>
        /// The text box, combo box and check box getters below share one shape. Each uses the same
        /// tab-to-set mapping, and the local starts null and stays null for an index outside 0 to
        /// 7.
        /// </summary>
        private laTextBox IsActiveTextBox
        {
            get
            {
                laTextBox laTEX = null;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: laTEX = laTextBox1; break;
                    case 1: laTEX = laTextBox2;break;
                    case 2: laTEX = laTextBox4;break;
                    case 3: laTEX = laTextBox5;break;
                    case 4: laTEX = laTextBox3;break;
                    case 5: laTEX = laTextBox6;break;
                    case 6: laTEX = laTextBox7;break;
                    case 7: laTEX = laTextBox8;break;
                }
                return laTEX;
            }
        }

        private laComboBox IsActiveComboBox
        {
            get
            {
                laComboBox laTEX = null;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: laTEX = laComboBox1; break;
                    case 1: laTEX = laComboBox2; break;
                    case 2: laTEX = laComboBox4; break;
                    case 3: laTEX = laComboBox5; break;
                    case 4: laTEX = laComboBox3; break;
                    case 5: laTEX = laComboBox6; break;
                    case 6: laTEX = laComboBox7; break;
                    case 7: laTEX = laComboBox8; break;
                }
                return laTEX;
            }
        }

        private laCheckBox IsActiveCheckBox
        {
            get
            {
                laCheckBox laTEX = null;
                switch (this.ultraTabControl1.SelectedTab.Index)
                {
                    case 0: laTEX = laCheckBox1; break;
                    case 1: laTEX = laCheckBox2; break;
                    case 2: laTEX = laCheckBox4; break;
                    case 3: laTEX = laCheckBox5; break;
                    case 4: laTEX = laCheckBox3; break;
                    case 5: laTEX = laCheckBox6; break;
                    case 6: laTEX = laCheckBox7; break;
                    case 7: laTEX = laCheckBox8; break;
                }
                return laTEX;
            }
        }

        /// <summary>
        /// Copy is disabled when the active row is an SZAIRI1Row that has C201, C231 or C401 equal
        /// to 1, or has F1 or F2 set. Any other row type, a null active row and any exception, such
        /// as no selected tab, all leave the button enabled.
        /// </summary>
        public bool IsEnableCopyButton
        {
            get
            {
                try
                {
                    if (this.IsActiveRow is SZAIRI1Row)
                    {
                        SZAIRI1Row T1Row = this.IsActiveRow as SZAIRI1Row;
                        return !(T1Row.C201 == 1 || T1Row.C231 == 1 || T1Row.C401 == 1 || T1Row.F1 || T1Row.F2);
                    }
                }
                catch
                {

                }
                return true;
            }
        }

        /// <summary>
        /// Paste needs several things to be true. There must be a copied row from a table with the
        /// same name and column count as the active row. The active row must pass the same lock
        /// checks as copy. C2 must be equal in the active row and the copy, so a copy with C2 = 3
        /// can be pasted only onto a row whose C2 is 3.
        /// </summary>
        public bool IsEnablePasteButton
        {
            get
            {
                try
                {
                    if (this.IsActiveRow != null && this.copyDataRow != null && this.copyDataRow.Table.TableName == this.GetActiveRow().Table.TableName && this.GetActiveRow().ItemArray.Length == this.copyDataRow.ItemArray.Length)
                    {
                        // If the active row is not an SZAIRI1Row, the as-cast gives null, the next
                        // line throws, and the catch returns false.
                        SZAIRI1Row T1Row = this.IsActiveRow as SZAIRI1Row;
                        return !(T1Row.C201 == 1 || T1Row.C231 == 1 || T1Row.C401 == 1 || T1Row.F1 || T1Row.F2) && T1Row.C2 == (int)this.copyDataRow["C2"];
                    }
                }
                catch
                {
                }
                return false;
            }
        }

        /// <summary>
        /// Delete starts enabled and is turned off when the active row has F2 set or
        /// GetIsFinalRow() reports true. If reading F2 throws, for example on a null active row or
        /// a DBNull value, GetIsFinalRow is never called and the button stays enabled.
        /// </summary>
        public bool IsEnableDeleteButton
        {
            get
            {
                bool b = true;
                try
                {
                    if ((bool)this.IsActiveRow["F2"] || this.GetIsFinalRow())
                    {
                        b = false;
                    }
                }
                catch
                {
                }
                return b;
            }
        }

        #endregion

        #region コントロールの使用イベントの登録

        /// <summary>
        /// コントロールの使用イベントの登録
        /// </summary>
        private void EventSetting()
        {
            // All eight button lists share one handler per event. A handler finds its target from
            // the selected tab, as the sum handler does through IsActiveRowList, or from sender.
            // Calling this method twice would register each handler again, so it would run twice
            // per click. An exception in any registration skips the rest silently.
            try
            {
                buttonList21.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList22.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList23.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList24.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList25.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList26.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList27.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);
                buttonList28.onButtonClickBefore += new EventHandler(buttonList21_onButtonClickBefore);

                buttonList21.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList22.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList23.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList24.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList25.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList26.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList27.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);
                buttonList28.onButtonClickAfter += new EventHandler(buttonList21_onButtonClickAfter);

                // The Hisozok, Kyoyu, KyoIkkatu and Sum clicks follow the same
                // one-handler-for-all-lists pattern. The handler names carry the 21 suffix but
                // serve lists 21 to 28.
                this.buttonList21.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList22.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList23.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList24.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList25.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList26.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList27.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);
                this.buttonList28.onHisozokClick += new EventHandler(buttonList21_onHisozokClick);

                this.buttonList21.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList22.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList23.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList24.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList25.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList26.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList27.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList28.onKyoyuClick += new EventHandler(buttonList21_onKyoyuClick);
                this.buttonList21.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList22.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList23.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList24.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList25.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList26.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList27.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);
                this.buttonList28.onKyoIkkatuClick += new EventHandler(buttonList21_onKyoIkkatuClick);

                this.buttonList21.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList22.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList23.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList24.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList25.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList26.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList27.onSumClick += new EventHandler(buttonList21_onSumClick);
                this.buttonList28.onSumClick += new EventHandler(buttonList21_onSumClick);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the sum sub-form modally, then recalculates and redraws the active tab. The field
        /// number and row are captured before the dialog so the redraw can return to the same
        /// place. With an empty row list they stay empty and 0.
        /// </summary>
        private void buttonList21_onSumClick(object sender, EventArgs e)
        {
            string FldNo = "";
            int row = 0;
            try
            {
                // IsActiveRowList is null when no tab is selected. That throws here, and the catch
                // skips the dialog, calculation and redraw, while the finally block still runs.
                if (this.IsActiveRowList.DataRows.Length > 0)
                {
                    FldNo = GetActiveFldNo();
                    row = IsActiveCurrentRowNum;
                }
                ((FormMain)this.MdiParent).IsShowSubForm = true;
                // IsShowSubForm on the MDI parent is raised just before this check and lowered in
                // finally, so it covers the whole dialog. The sub-form is created and shown only
                // when this form sits two parents below a FormMain. Otherwise no dialog appears,
                // but the recalculation and redraw below still run.
                if (this.Parent.Parent is FormMain)
                {
                    this._FormType = CalculateSZAIRI.FormType.合計;
                    // The form type switches to 合計 before the sub-form is made. The MakeSubMdiBase
                    // result is held in the static SozokCommonCls._FormMDIBaseSozokSubForm while
                    // the modal ShowDialog call blocks; finally sets it back to null.
                    SozokCommonCls._FormMDIBaseSozokSubForm = ((FormMain)this.Parent.Parent).MakeSubMdiBase("SZASUM", "SHINK", "財産リスト-合計画面");
                    ((Form)SozokCommonCls._FormMDIBaseSozokSubForm).ShowDialog();
                }
                // After the dialog closes, ExecuteSZAIRI recalculates with D unless D is
                // read-only. The redraw on the next line happens in both cases.
                if (!D.IsReadOnly)
                {
                    CalculateMain.ExecuteSZAIRI(this.D, false);
                }
                // The redraw returns to the captured field and row. The third argument is
                // checkBox1's state, whichever tab is selected.
                AfterReDrawActive(FldNo,row,this.checkBox1.Checked);
            }
            catch
            {
            }
            finally
            {
                ((FormMain)this.MdiParent).IsShowSubForm = false;
                // Clears the static sub-form reference even when the dialog or recalculation
                // threw, so the closed sub-form is not left in the shared field.
                SozokCommonCls._FormMDIBaseSozokSubForm = null;
            }
        }
        #endregion
    }
}
