/*
 * Shows a header row and two detail lists, filled from the ISANBU1 and ISANBU2 tables sorted by
 * VIEWIDX. Custom keyboard handling moves focus between header cell ISANBU_T_1_1_5 and the C10
 * column of each list, and hands every other move to the base form. Delete and paste ask for
 * confirmation first when the active row's C10 holds text. DPISizeChange scales both list heights
 * and stacks the controls top to bottom.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37 {
	public class Table_ISANBU : Hand.Fendevio.Sozok37.FormMDIBaseSozok3 {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private Hand.Fendevio.Lambda.Controls.Row row1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList1;
		private Hand.Fendevio.Lambda.Controls.RowList rowList2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox1;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox2;
		private Hand.Fendevio.Lambda.Controls.laTextBox laTextBox3;

		public Table_ISANBU() {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
		public Table_ISANBU(Hand.Fendevio.Lambda.DataManager D): base(D) {
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			// DBReDraw reads D.T, so D must be set before it runs.
			this.D = D;
		}

		public override void DPISizeChange() {
			base.DPISizeChange();

			// Any exception raised while resizing is discarded, and the controls stay where they
			// were.
			try {
				row1.Location = new Point(3, 3);

				rowList1.Height = (int)(rowList1.Height * SozokCommonCls.BaseDPISize);
				// Each block sits 10 pixels below the one above it. With the designer values this
				// gives 3 + 130 + 10 = 143 for rowList1, and 143 + 425 + 10 = 578 for rowList2, at
				// a scale of 1.
				rowList1.Location = new Point(3, row1.Location.Y + row1.Height + 10);

				rowList2.Height = (int)(rowList2.Height * SozokCommonCls.BaseDPISize);
				rowList2.Location = new Point(3, rowList1.Location.Y + rowList1.Height + 10);
			} catch {
			}
		}
		public override void DBReDraw() {
			// The empty filter selects every row, and the second argument sorts them by VIEWIDX.
			rowList1.DataRows = ((DB)D.T).ISANBU1.Select(string.Empty, "VIEWIDX");
			rowList2.DataRows = ((DB)D.T).ISANBU2.Select(string.Empty, "VIEWIDX");
		}

		private void Table_ISANBU_Load(object sender, System.EventArgs e) {
			// Focus starts on the first header cell when the form loads.
			MoveFieldNo("ISANBU_T_1_1_1");
		}

		public override void FormMDIBase_MovingCell(Hand.Fendevio.Lambda.Controls.MoveEventArgs e_) {
			switch (e_.FNo) {
				// From the last header cell, a forward Tab or Return, or Down, enters the first
				// list's C10 column.
				case "ISANBU_T_1_1_5":
					if (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab ||
					e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return ||
						e_.KeyEventArgs.KeyCode == Keys.Down) {
						MoveFieldNo(rowList1, "ISANBU_D_1_C10", true);
						e_.Handled = true;
					}
					break;

				//明細上端
				case "ISANBU_D_1_C10":
					// Up leaves the first list only from its first row, and Down leaves it only
					// from its last row. On other rows, those keys fall through to base
					// navigation.
					if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
						e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ||
						e_.KeyEventArgs.KeyCode == Keys.Up && GetIsFirstRow()) {
						MoveFieldNo("ISANBU_T_1_1_5");
						e_.Handled = true;
					} else if (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab ||
						e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Return ||
						e_.KeyEventArgs.KeyCode == Keys.Down && GetIsFinalRow()) {
						// Handled is set here, so the base handler does not run after this move.
						MoveFieldNo(rowList2, "ISANBU_D_2_C10", true);
						e_.Handled = true;
					}
					break;

				//明細下端
				case "ISANBU_D_2_C10":
					// From the second list's C10, a backward Tab or Return, or Up on the first
					// row, returns to the first list. The third argument here is false, where the
					// forward moves pass true.
					if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab ||
					e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return ||
						e_.KeyEventArgs.KeyCode == Keys.Up && GetIsFirstRow()) {
						MoveFieldNo(rowList1, "ISANBU_D_1_C10", false);
						e_.Handled = true;
					}
					break;
			}

			// Keys the cases above did not handle, including every other field, get the base
			// form's default movement.
			if (!e_.Handled) {
				// イベントが汲み上げられなかった場合
				base.FormMDIBase_MovingCell(e_);
			}
		}

		protected override Hand.Fendevio.Lambda.RowEditState  ChangeRowEditStateEx() {
			Hand.Fendevio.Lambda.RowEditState e = base.ChangeRowEditStateEx();

			try {
				// 編集状態の変更（列編集）
				e = base.ChangeRowEditStateEx();

				// If either call throws, the exception is dropped and the state obtained so far is
				// returned.
				ChangeRowEditState_IsPaste(ref e);
			} catch {
			}

			return e;
		}

		// 削除
		public override void EditDelete(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_) {
			// 入力データの存在確認
			if (IsEnableInputData(D, mdi_.GetActiveRow()))
				if (D.MessageManKobetu.MessageShow("SOZOKI001") != "OK")
					return;

			// Reached when C10 is empty or the user answered OK to SOZOKI001.
			base.EditDelete(D, mdi_);
		}

		// 貼り付け
		public override void EditPaste(Hand.Fendevio.Lambda.DataManager D, Hand.Fendevio.Lambda.FormMDIBase mdi_) {
			// 入力データの存在確認
			if (IsEnableInputData(D, mdi_.GetActiveRow()))
				if (D.MessageManKobetu.MessageShow("SOZOKI006") != "OK")
					return;

			// Reached when C10 is empty or the user answered OK to SOZOKI006.
			base.EditPaste(D, mdi_);
		}

		// 入力データの存在確認
		public override bool IsEnableInputData(Hand.Fendevio.Lambda.DataManager D, System.Data.DataRow ActiveRow_) {
			// Returns true only for ISANBU1 or ISANBU2 rows whose C10 is non-empty. A null row or
			// another table gives false, and so does a DBNull C10, because the string cast throws
			// and the exception is caught.
			bool ret = false;

			try {
				if (ActiveRow_ != null) {
					switch (ActiveRow_.Table.TableName) {
						case "ISANBU1":
						case "ISANBU2":
							if ((string)ActiveRow_["C10"] != string.Empty)
								ret = true;
							break;
					}
				}
			} catch {
			}

			return ret;
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_ISANBU));
			this.row1 = new Hand.Fendevio.Lambda.Controls.Row();
			this.rowList1 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.rowList2 = new Hand.Fendevio.Lambda.Controls.RowList();
			this.laTextBox1 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox2 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.laTextBox3 = new Hand.Fendevio.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			this.DummyScrollControl.Visible = false;
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = Hand.Fendevio.Lambda.Controls.LaColorIndex.select;
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
			this.row1.Cells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
			this.row1.FixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(3, 3);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(606, 130);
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
			this.rowList1.DesignRowCount = 20;
			this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList1.FooterHeight = 1;
			this.rowList1.FooterWidth = 610;
			this.rowList1.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Button;
			this.rowList1.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells"))));
			this.rowList1.HeaderHeight = 21;
			this.rowList1.HeaderWidth = 610;
			this.rowList1.Location = new System.Drawing.Point(3, 143);
			this.rowList1.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
			this.rowList1.Name = "rowList1";
			this.rowList1.RowCursorWidth = 0;
			this.rowList1.ShowColumnCursor = false;
			this.rowList1.ShowRowCursor = false;
			this.rowList1.Size = new System.Drawing.Size(610, 425);
			this.rowList1.TabIndex = 2;
			this.rowList1.Text = "rowList1";
			// 
			// rowList2
			// 
			this.rowList2.AlternatingRowColor = System.Drawing.Color.White;
			this.rowList2.BackColor = System.Drawing.SystemColors.HotTrack;
			this.rowList2.ColumnCursorHeight = 0;
			this.rowList2.CurrentRowNum = 0;
			this.rowList2.DataRows = null;
			this.rowList2.DesignRowCount = 20;
			this.rowList2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.rowList2.FooterHeight = 1;
			this.rowList2.FooterWidth = 610;
			this.rowList2.GridType = Hand.Fendevio.Lambda.Controls.MeisaiType.Button;
			this.rowList2.HeaderFixedCells.Add(((Hand.Fendevio.Lambda.Controls.FixedCell)(resources.GetObject("rowList2.HeaderFixedCells"))));
			this.rowList2.HeaderHeight = 21;
			this.rowList2.HeaderWidth = 610;
			this.rowList2.Location = new System.Drawing.Point(3, 578);
			this.rowList2.MeisaiCells.Add(((Hand.Fendevio.Lambda.Controls.Cell)(resources.GetObject("rowList2.MeisaiCells"))));
			this.rowList2.Name = "rowList2";
			this.rowList2.RowCursorWidth = 0;
			this.rowList2.ShowColumnCursor = false;
			this.rowList2.ShowRowCursor = false;
			this.rowList2.Size = new System.Drawing.Size(610, 425);
			this.rowList2.TabIndex = 3;
			this.rowList2.Text = "rowList2";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(344, 48);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(132, 20);
			this.laTextBox1.TabIndex = 4;
			// 
			// laTextBox2
			// 
			this.laTextBox2.Cell = null;
			this.laTextBox2.CurrentRecordNum = 0;
			this.laTextBox2.DataItem = null;
			this.laTextBox2.IsInput = false;
			this.laTextBox2.Location = new System.Drawing.Point(377, 351);
			this.laTextBox2.Name = "laTextBox2";
			this.laTextBox2.Size = new System.Drawing.Size(132, 20);
			this.laTextBox2.TabIndex = 5;
			// 
			// laTextBox3
			// 
			this.laTextBox3.Cell = null;
			this.laTextBox3.CurrentRecordNum = 0;
			this.laTextBox3.DataItem = null;
			this.laTextBox3.IsInput = false;
			this.laTextBox3.Location = new System.Drawing.Point(386, 648);
			this.laTextBox3.Name = "laTextBox3";
			this.laTextBox3.Size = new System.Drawing.Size(132, 20);
			this.laTextBox3.TabIndex = 6;
			// 
			// Table_ISANBU
			// 
			this.ClientSize = new System.Drawing.Size(636, 1019);
			this.Controls.Add(this.laTextBox3);
			this.Controls.Add(this.laTextBox2);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.rowList2);
			this.Controls.Add(this.row1);
			this.Controls.Add(this.rowList1);
			this.Name = "Table_ISANBU";
			this.Text = "Table_ISANBU";
			this.Load += new System.EventHandler(this.Table_ISANBU_Load);
			this.Controls.SetChildIndex(this.rowList1, 0);
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.Controls.SetChildIndex(this.rowList2, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.laTextBox2, 0);
			this.Controls.SetChildIndex(this.laTextBox3, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
