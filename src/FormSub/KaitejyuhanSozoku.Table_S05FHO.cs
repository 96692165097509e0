/*
 * Shows the rows of the S050F11 table in a fixed-size dialog with a print-preview button and a
 * close button. The form does no printing itself: the print button only raises buttonPrintPreview
 * for whoever subscribed. DBReDraw reloads the row list from the data manager. DPISizeChange runs
 * after the base scaling to restore docking and right-align the buttons.
 */
using System;
using Infragistics.Win.UltraWinEditors;

namespace Hand.Fendevio.Sozok37.FormSub
{
    public partial class Table_S05FHO : FormMDIBaseSozokSubForm
    {
        /// <summary>
        /// Raised only by the print button's click, with that click's sender and arguments passed
        /// on unchanged.
        /// </summary>
        public event EventHandler buttonPrintPreview;//印刷プレビューEVENTデリゲート
        public Table_S05FHO(Hand.Fendevio.Lambda.DataManager D):base(D)
        {
            InitializeComponent();
            base.D = D;
            // Setting CancelButton lets Esc act like the close button.
            this.CancelButton = this.btnClose;//キャンセルボタンの戻り値設定
            btnPrint.Click += new EventHandler(btnPrint_Click);
            // Leaving the print button's DialogResult as None stops a click on it from ending a
            // modal dialog, so the form stays open around the preview.
            btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            btnClose.Click += new EventHandler(btnClose_Click);
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (buttonPrintPreview != null) //デリゲート
            {
                buttonPrintPreview(sender, e);  //開始
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// <para>フォーム設定を読込む前に呼び出す、継承先でオーバーライドしてください。</para>
        /// <para>主にサイズ設定の設定を行います。</para>
        /// </summary>
        protected override void BeforeLoadFormSetting()
        {
            base.BeforeLoadFormSetting();
            // Keeps the minimum size at 680x535, the same value the designer sets, once the base
            // settings step has run.
            Lambda.Utility.FormMinimumSizeChange(this, new System.Drawing.Size(680, 535));
        }

        public override void DPISizeChange()
        {
            base.DPISizeChange();
            try
            {
                rowList1.Location = new System.Drawing.Point(3, 3);
                // If Dock is None at this point, the designer's docking is restored for each of
                // the four controls.
                if (this.ultraGroupBox1.Dock == System.Windows.Forms.DockStyle.None)
                {
                    this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
                }
                if (this.panel2.Dock == System.Windows.Forms.DockStyle.None)
                {
                    this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
                }
                if (this.panel3.Dock == System.Windows.Forms.DockStyle.None)
                {
                    this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
                }
                if (rowList1.Dock == System.Windows.Forms.DockStyle.None)
                {
                    rowList1.Dock = System.Windows.Forms.DockStyle.Left;
                }
                // Scales the bottom bar's height by the DPI factor, truncating the result; for
                // example 51 * 1.25 = 63.75 becomes 63.
                this.ultraGroupBox1.Height = (Int32)(this.ultraGroupBox1.Height * SozokCommonCls.BaseDPISize);
                DPIButtonSizeChange(panel1);
                // Places the close button 40px in from the panel's right edge, and the print
                // button 9px to its left. For example, a panel width of 303 and a close width of
                // 105 give X = 158, then 158 - (146 + 9) = 3.
                btnClose.Location = new System.Drawing.Point(panel1.Width-(btnClose.Width+40),btnClose.Location.Y);
                btnPrint.Location = new System.Drawing.Point(btnClose.Location.X-(btnPrint.Width+9), btnPrint.Location.Y); 
            }
            catch
            {
            }
        }

        /// <summary>
        /// <para>マルチMDIに対応させる場合のスクロールコントロールに</para>
        /// <para>設定するダミーのコントロールの可視状態を設定します。</para>
        /// <para>子フォームに配置している利用していない</para>
        /// <para>スクロールバー状のコントロールは非表示に設定して</para>
        /// <para>表示を回避する</para>
        /// </summary>
        protected override void MDIScrollControl()
        {
            DummyScrollControl.Visible = false;
        }


        /// <summary>
        /// テーブルデータ再描画サブルーチン<br/>
        /// </summary>
        public override void DBReDraw()
        {
            base.DBReDraw();
            // The empty filter selects every row, sorted by VIEWIDX ascending.
            rowList1.DataRows = (D.T as DB).S050F11.Select(string.Empty, "VIEWIDX");
        }
    }
}
