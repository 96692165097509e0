/*
 * Shows one fixed header row, a "(円)" label and a read-only row list, stacked from the top of the
 * form. DBReDraw fills the list with every row of S040001 from the data manager, sorted by
 * VIEWIDX. ChangeRowEditStateEx turns off every row edit operation, and DPISizeChange docks the
 * three controls back to the top after the base class resizes for DPI.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Hand.Fendevio.Lambda.Controls;

using System.Data.OleDb;

using Hand.Fendevio;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// Table_S04000 の概要の説明です。
	/// </summary>
	public class Table_S04000 : FormMDIBaseSozok3
	{
		/// <summary>
		/// 必要なデザイン変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Table_S04000 クラスの新しいインスタンスを初期化します。
		/// </summary>
		public Table_S04000()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Table_S04000 クラスの新しいインスタンスを初期化します。
		/// </summary>
		public Table_S04000(DataManager D) : base(D)
		{
			InitializeComponent();

			this.D = D;
		}

		public override void DPISizeChange()
		{
			// 先頭で必ず呼び出す
			base.DPISizeChange();

			try
			{
				// Only controls whose Dock was cleared to None are docked again; the try/catch
				// ignores any error raised here.
				if(this.row1.Dock == DockStyle.None)
				{
					this.row1.Dock = DockStyle.Top;
				}
				if(this.label1.Dock == DockStyle.None)
				{
					this.label1.Dock = DockStyle.Top;
					// The label height scales with the DPI factor, so 20 at a factor of 1.0
					// becomes 30 at 1.5.
					this.label1.Height = (int)(20 * SozokCommonCls.BaseDPISize);
				}
				if(this.rowList1.Dock == DockStyle.None)
				{
					this.rowList1.Dock = DockStyle.Top;
				}
			}
			catch
			{
			}
		}

		private void Table_S04000_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// DBの再描画を行います
		/// </summary>
		public override void DBReDraw()
		{
			// An empty filter string selects all rows, and "VIEWIDX" sorts them in ascending
			// order.
			this.rowList1.DataRows = (D.T as DB).S040001.Select(string.Empty, "VIEWIDX");
		}

		/// <summary>
		/// Rowオブジェクトを追加する。
		/// </summary>
		public override void RowAdd(int index_, string tableId_, string fieldNo_)
		{
		}

		/// <summary>
		///  列を移動した場合、行を変更した場合に、Rowの編集状態を
		///  変更するメソッド。フォーム固有の処理。
		/// </summary>
		protected override RowEditState ChangeRowEditStateEx()
		{
			// A new state object is returned with every flag set to false, so no resize, insert,
			// delete, copy or paste can happen on this list.
			RowEditState ret = new RowEditState();

			try
			{
				// 行の長さの調節はできない。
				ret.IsLength = false;

				// 
				// フォームベースのイベントの抑制
				//

				// 横幅
				ret.IsSide = false;
				// 上部
				ret.IsTop = false;
				// 下部
				ret.IsBottom = false;
				// 削除
				ret.IsDelete = false;
				// 挿入
				ret.IsInsert = false;
				// コピー
				ret.IsCopy = false;
				// 貼り付け
				ret.IsPaste = false;
			}
			catch
			{
			}

			return ret;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード 

		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private System.Windows.Forms.Label label1;
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_S04000));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// DummyScrollControl
			// 
			this.DummyScrollControl.Visible = false;
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.Sozok2;
			this.row1.DataManager = null;
			this.row1.Dock = System.Windows.Forms.DockStyle.Top;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(0, 0);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(817, 24);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// rowList1
			// 
			this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList1.ColumnCursorHeight = 0;
			this.rowList1.CurrentRowNum = 0;
			this.rowList1.DataRows = null;
			this.rowList1.DesignRowCount = 15;
			this.rowList1.Dock = System.Windows.Forms.DockStyle.Top;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterHeight = 220;
			this.rowList1.FooterWidth = 1;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.MeisaiTypeSozok2;
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells21")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells22")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells23")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells24")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells25")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells26")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells27")));
			this.rowList1.HeaderFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells28")));
			this.rowList1.HeaderHeight = 220;
			this.rowList1.HeaderWidth = 225;
			this.rowList1.Location = new System.Drawing.Point(0, 44);
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
			this.rowList1.MeisaiCells.Add((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
			this.rowList1.MeisaiFixedCells.Add((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(817, 220);
			this.rowList1.TabIndex = 3;
			this.rowList1.Text = "rowList1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(245, 146);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(133, 20);
			this.laTextBox1.TabIndex = 6;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(817, 20);
			this.label1.TabIndex = 9;
			this.label1.Text = "(円)";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Table_S04000
			// 
			this.ClientSize = new System.Drawing.Size(817, 314);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.row1);
			this.Name = "Table_S04000";
			this.Text = "Table_S04000";
			this.Load += new System.EventHandler(this.Table_S04000_Load);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	}
}
