/*
 * A form built on FormMDIBaseSozok3 that lays out a single header row, a right-aligned "(円)" label
 * and a row grid, stacked from the top. DBReDraw fills the grid with every row of the S040F01
 * table, sorted by VIEWIDX, reaching the table through the DataManager held in D.
 * ChangeRowEditStateEx switches off each editing operation it names, so the grid is read-only in
 * those respects. DPISizeChange restores top docking after the base resize, and MovingCell passes
 * cell moves on to the base unless they are already handled.
 */
using System;
using System.Collections;
using System.Data;

using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
    /// <summary>
    /// 特別損失
    /// </summary>
	public class Table_S040F0 : FormMDIBaseSozok3
	{
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Top strip of fixed cells; it docks at the very top, at y = 0.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.Row row2;
		/// <summary>
		/// Grid that DBReDraw fills; its header, detail and fixed cells are loaded from the form's
		/// resources.
		/// </summary>
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;
        /// <summary>
        /// Not docked; it keeps its fixed designer position at (333, 424).
        /// </summary>
        private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
        /// <summary>
        /// Unit label between row2 and rowList2; DPISizeChange sets its height from the DPI factor.
        /// </summary>
        private System.Windows.Forms.Label label2;

        #region コンストラクター

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>Function : インスタンス生成後の初期化処理を行います.</remarks>
        public Table_S040F0()
		{
			//
			// Windows フォーム デザイナ サポートに必須です。
			//
			InitializeComponent();
		}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <remarks>Function : インスタンス生成後の初期化処理を行います.</remarks>
        public Table_S040F0(DataManager D)
            : base(D)
        {
            //
            // Windows フォーム デザイナ サポートに必須です。
            //
            InitializeComponent();

            // Keeps the manager so DBReDraw can reach the table set through D.T.
            this.D = D;
        }

        #endregion

        #region 倍率変更

        /// <summary>
        /// 倍率変更
        /// </summary>
        /// <remarks>Function : 倍率を変えた場合に呼ばれます.</remarks>
        public override void DPISizeChange()
        {
            // Base
            base.DPISizeChange();

            // Exceptions are swallowed, so a failed re-dock never breaks the base resize that
            // already ran.
            try
            {
                // row2
                if (row2.Dock == System.Windows.Forms.DockStyle.None)
                {
                    // Re-docking keeps the controls stacked in z-order, which InitializeComponent
                    // sets so that row2 docks first, then label2, then rowList2.
                    row2.Dock = System.Windows.Forms.DockStyle.Top;
                }

                // label2
                if (label2.Dock == System.Windows.Forms.DockStyle.None)
                {
                    label2.Dock = System.Windows.Forms.DockStyle.Top;
                    // Scales the designer height of 20 by the DPI factor; for example, a factor of
                    // 1.5 gives 30 pixels. This runs only when the label had been undocked.
                    label2.Height = (int)(20F * SozokCommonCls.BaseDPISize);
                }

                // rowList2
                if (rowList2.Dock == System.Windows.Forms.DockStyle.None)
                {
                    // Restores top docking so the grid sits directly below the label again.
                    rowList2.Dock = System.Windows.Forms.DockStyle.Top;
                }
            }
            catch { /* nop */ }
        }

        #endregion

        #region Load

        /// <summary>
        /// Load
        /// </summary>
        /// <remarks>Function : フォームロード時に呼ばれます.</remarks>
        private void Table_S04000_Load(object sender, System.EventArgs e)
        {

        }

        #endregion

        #region MovingCell

        /// <summary>
        /// 移動
        /// </summary>
        /// <param name="e_">MoveEventArgs</param>
        /// <remarks>Function : セル移動時に呼ばれます.</remarks>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Once a move is marked handled, the base default move is skipped.
            if(!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        #endregion

        #region DBReDraw

        /// <summary>
        /// DB再読み込み
        /// </summary>
        /// <remarks>Function : DBを再読み込みします.</remarks>
        public override void DBReDraw()
        {
            // title
            TitleChange();

            // rowList2
            rowList2.DataRows = (D.T as DB).S040F01.Select("", "VIEWIDX");
        }

        /// <summary>
        /// サブタイトル
        /// </summary>
        /// <remarks>Function : サブタイトルを書き込みます.</remarks>
        private void TitleChange()
        {

        }

        #endregion

        #region RowAdd

        /// <summary>
        /// テーブル列追加
        /// </summary>
        /// <param name="index_">列位置</param>
        /// <param name="tableId_">テーブルID</param>
        /// <param name="fieldNo_">フィールドNO</param>
        /// <remarks>Function : テーブル列を追加します.</remarks>
        public override void RowAdd(int index_, string tableId_, string fieldNo_)
        {

        }

        #endregion

        #region ChangeRowEditStateEx

        /// <summary>
        /// 行編集属性変更（拡張）
        /// </summary>
        /// <returns>RowEditState</returns>
        /// <remarks>Function : 行編集属性変更（拡張）を行います.</remarks>
        protected override RowEditState ChangeRowEditStateEx()
        {
            // Flags not assigned below keep the defaults of a new RowEditState.
            RowEditState R = new RowEditState(); 
            try
            {
                // 編集属性変更
                R.IsLength = false;
                // All of these flags are false, so the base offers none of the matching row
                // operations on this form.
                R.IsSide = false;
                R.IsTop = false;
                R.IsBottom = false;
                R.IsDelete = false;
                R.IsInsert = false;
                R.IsCopy = false;
                R.IsPaste = false;
            }
            catch { /* nop */ }

            // 終了
            return(R);
        }

        #endregion

        #region FormMDIBase_ChangeFixedCell

        /// <summary>
        /// 固定セル描画
        /// </summary>
        /// <param name="_row">Rows</param>
        /// <param name="_fixedCell">FixedCell</param>
        /// <param name="rowNum_">行</param>
        /// <remarks>Function : 固定セルの描画処理を行います.</remarks>
        protected override void FormMDIBase_ChangeFixedCell(
            Rows _row                     // Rows
            , FixedCell _fixedCell        // FixedCell
            , int rowNum_)                // 行
        {
            // Base
            base.FormMDIBase_ChangeFixedCell(_row, _fixedCell, rowNum_);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Dispose
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The designer may leave components null, for example when no component needs
				// disposal.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, so the base form releases its own resources on both the disposing and
			// the finalizer paths.
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S040F0));
            this.row2 = new Hand.Fendevio.Lambda.Controls.Row();
            this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
            this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DummyScrollControl
            // 
            this.DummyScrollControl.Visible = false;
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.BackColor;
            this.row2.DataManager = null;
            this.row2.Dock = System.Windows.Forms.DockStyle.Top;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(0, 0);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(817, 24);
            this.row2.TabIndex = 2;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // rowList2
            // 
            this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList2.ColumnCursorHeight = 0;
            this.rowList2.CurrentRowNum = 0;
            this.rowList2.DataRows = null;
            this.rowList2.DesignRowCount = 15;
            this.rowList2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList2.FooterHeight = 200;
            this.rowList2.FooterWidth = 1;
            this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Text;
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells1"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells2"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells3"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells4"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells5"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells6"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells7"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells8"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells9"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells10"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells11"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells12"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells13"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells14"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells15"))));
            this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells16"))));
            this.rowList2.HeaderHeight = 200;
            this.rowList2.HeaderWidth = 225;
            this.rowList2.Location = new System.Drawing.Point(0, 44);
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells1"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells2"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells3"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells4"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells5"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells6"))));
            this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells7"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells1"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells2"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells3"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells4"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells5"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells6"))));
            this.rowList2.MeisaiFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.MeisaiFixedCells7"))));
            this.rowList2.Name = "rowList2";
            this.rowList2.RowCursorWidth = 0;
            this.rowList2.ShowColumnCursor = false;
            this.rowList2.ShowRowCursor = false;
            this.rowList2.Size = new System.Drawing.Size(817, 200);
            this.rowList2.TabIndex = 4;
            this.rowList2.Text = "rowList2";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(333, 424);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(133, 20);
            this.laTextBox2.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(817, 20);
            this.label2.TabIndex = 10;
            this.label2.Text = "(円)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Table_S040F0
            // 
            this.ClientSize = new System.Drawing.Size(817, 630);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.rowList2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.row2);
            this.Name = "Table_S040F0";
            this.Text = "Table_S04000";
            this.Load += new System.EventHandler(this.Table_S04000_Load);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.rowList2, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion // Dispose
    }
}
