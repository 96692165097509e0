/*
 * A dialog-style MDI sub-form that shows one grid row and a check box controlling the attribute of
 * field SZAIRI_T_1_1_7. Entering or recalculating that field shows the box and sets it from the
 * field's current attribute, while any other field hides it. Toggling the box by hand writes NOMAL
 * or PROTECT back to the field, redraws, and moves to the field again. SettingFlg separates
 * code-driven box updates from user toggles so that syncing never writes back.
 */
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
public class Table_SZAHIS : FormMDIBaseSozokSubForm
{
    private System.ComponentModel.IContainer components;
    private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
    private Hand.Fendevio.Lambda.Controls.Row row1;
    private System.Windows.Forms.CheckBox chkF9;
    private System.Windows.Forms.Button btnClose;

    public Table_SZAHIS(Hand.Fendevio.Lambda.DataManager D)
        : base(D)
    {
        InitializeComponent();

        this.D = D;
        // DialogFormMainBase is set only when MdiParent is a FormMain and is null otherwise.
        this.DialogFormMainBase = MdiParent is FormMain ? MdiParent as FormMain : null;

        //キャンセルボタンの登録
        this.CancelButton = btnClose;
        this.btnClose.DialogResult = DialogResult.Cancel;
    }


    protected override void BeforeLoadFormSetting()
    {
        base.BeforeLoadFormSetting();

        // 自由に大きさが変更されるのを防止(Form.MinimumSize)
        Utility.FormMinimumSizeChange(this, new System.Drawing.Size(440, 200));

        //FormSizeの スケーリング。
        Utility.FormSizeChange(this, new System.Drawing.Size(440, 200));
    }

    /// <summary>
    /// ボタン等の大きさをDpiに合わす。
    /// </summary>
    public override void DPISizeChange()
    {
        try
        {
            base.DPISizeChange();

            // Close
            this.btnClose.Width = (int)(this.btnClose.Width * SozokCommonCls.BaseDPISize);
            this.btnClose.AutoSize = true;
            // The button's X is row1.Width minus the button width, so row1.Location.X is ignored.
            // At a scale of 1 this gives 385 - 100 = 285 for X and 7 + 102 + 7 = 116 for Y.
            this.btnClose.Location = new System.Drawing.Point(row1.Width - this.btnClose.Width, row1.Location.Y + row1.Height +(int)( 7 * SozokCommonCls.BaseDPISize));
            // The check box keeps its X but moves to the button's Y so the two stay on one line.
            this.chkF9.Location = new System.Drawing.Point(this.chkF9.Location.X, this.btnClose.Location.Y);


        }
        catch { }
    }

    /// <summary>
    /// 演算後の処理
    /// </summary>
    /// <param name="fno_">演算したフィールドNo.</param>
    public override void FormMDIBase_CalculatedCell(string fno_)
    {
        // A recalculation of any other field hides the box, just as entering another cell does.
        if (fno_ == "SZAIRI_T_1_1_7") CheckControl(); else chkF9.Visible = false;

        base.FormMDIBase_CalculatedCell(fno_);
    }

    /// <summary>
    /// セルにエンターした場合に呼ばれるメソッド
    /// </summary>
    public override void FormMDIBase_EnterCell(System.Object sender)
    {
        base.FormMDIBase_EnterCell(sender);

        if (row1 != null && Row != null && Row.Editor != null && Row.Editor is laTextBox)
        {
            if ((Row.Editor as laTextBox).DataItem.FieldName == "SZAIRI_T_1_1_7")
            {
                CheckControl();
            }
            else
            {
                chkF9.Visible = false;
            }
        }
    }

    /// <summary>
    /// セル移動イベントハンドラ
    /// </summary>
    /// <param name="e_">移動イベントとイベント実行に必要な引数</param>
    public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_)
    {
        if (e_.FNo == "SZAIRI_T_1_1_7")
        {
            // Tab or Enter without Shift on this field goes to the close button. Setting Handled
            // keeps the base from also moving the cell, while Shift+Tab falls through to the base.
            if (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab
            || e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnClose.Focus();
                e_.Handled = true;
            }
        }

        if (e_.Handled == false)
            base.FormMDIBase_MovingCell(e_);
    }



    private void CheckControl()
    {
        try
        {
            chkF9.Visible = true;

            // While this flag is set, setting Checked fires CheckedChanged, but On_chkF9 returns
            // early, so the attribute is not rewritten and no redraw happens.
            SettingFlg = true;

            if (D["SZAIRI_T_1_1_7"].A == FieldAttribute.NOMAL) chkF9.Checked = true;
            else chkF9.Checked = false;

            SettingFlg = false;
        }
        catch { }
    }

    private void chkF9_CheckedChanged(object sender, System.EventArgs e)
    {
        // Checked maps to NOMAL and unchecked maps to PROTECT, which is the reverse of the test in
        // CheckControl.
        On_chkF9(chkF9.Checked ? FieldAttribute.NOMAL : FieldAttribute.PROTECT);
    }

    /// <summary>
    /// F9
    /// </summary>
    public override void On_chkF9(FieldAttribute Attr_)
    {
        // This is true only during CheckControl's sync.
        if (SettingFlg) return;

        try
        {
            // 属性変更
            D["SZAIRI_T_1_1_7"].A = Attr_;

            //再描画
            ReDrawReflesh();
            MoveFieldNo("SZAIRI_T_1_1_7");
            row1.Refresh();
        }
        catch { }
    }

    public override Hand.Fendevio.Lambda.FieldAttribute IsAttr

    {
        // The value is read live from D on each access, so it follows any change made through
        // On_chkF9.
        get { return D["SZAIRI_T_1_1_7"].A; }
    }

    public int IsC1 { get; set; }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_SZAHIS));
        this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
        this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
        this.chkF9 = new System.Windows.Forms.CheckBox();
        this.btnClose = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // laTextBox1
        // 
        this.laTextBox1.Cell = null;
        this.laTextBox1.CurrentRecordNum = 0;
        this.laTextBox1.DataItem = null;
        this.laTextBox1.IsInput = false;
        this.laTextBox1.Location = new System.Drawing.Point(261, 76);
        this.laTextBox1.Name = "laTextBox1";
        this.laTextBox1.Size = new System.Drawing.Size(124, 20);
        this.laTextBox1.TabIndex = 3;
        // 
        // row1
        // 
        this.row1.BackColor = System.Drawing.Color.LightGray;
        this.row1.CalcColor = (Hand.Fendevio.Lambda.Controls.LaColorIndex)2;
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
        this.row1.Cells.Add((Hand.Fendevio.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
        this.row1.DataManager = null;
        this.row1.Editor = null;
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
        this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
        this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.row1.IsAtrCalc = false;
        this.row1.IsMoveControl = true;
        this.row1.IsScrollEx = false;
        this.row1.IsStopPaint = false;
        this.row1.Location = new System.Drawing.Point(17, 7);
        this.row1.MDI = null;
        this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
        this.row1.Name = "row1";
        this.row1.Size = new System.Drawing.Size(385, 102);
        this.row1.TabIndex = 4;
        this.row1.TabStop = false;
        this.row1.Text = "row1";
        // 
        // chkF9
        // 
        this.chkF9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.chkF9.AutoSize = true;
        this.chkF9.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.chkF9.Location = new System.Drawing.Point(17, 125);
        this.chkF9.Name = "chkF9";
        this.chkF9.Size = new System.Drawing.Size(81, 24);
        this.chkF9.TabIndex = 5;
        this.chkF9.Text = "上書(F9)";
        this.chkF9.UseVisualStyleBackColor = true;
        this.chkF9.CheckedChanged += new System.EventHandler(this.chkF9_CheckedChanged);
        // 
        // btnClose
        // 
        this.btnClose.Font = new System.Drawing.Font("メイリオ", 9.75F);
        this.btnClose.Location = new System.Drawing.Point(307, 120);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(100, 31);
        this.btnClose.TabIndex = 25;
        this.btnClose.Text = "閉じる(&C)";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // Table_SZAHIS
        // 
        this.ClientSize = new System.Drawing.Size(424, 161);
        this.Controls.Add(this.btnClose);
        this.Controls.Add(this.chkF9);
        this.Controls.Add(this.laTextBox1);
        this.Controls.Add(this.row1);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.IsLocationMemory = false;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(440, 200);
        this.Name = "Table_SZAHIS";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Table_SZAHIS";
        this.Controls.SetChildIndex(this.DummyScrollControl, 0);
        this.Controls.SetChildIndex(this.row1, 0);
        this.Controls.SetChildIndex(this.laTextBox1, 0);
        this.Controls.SetChildIndex(this.chkF9, 0);
        this.Controls.SetChildIndex(this.btnClose, 0);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
