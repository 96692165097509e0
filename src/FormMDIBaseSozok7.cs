using System;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 左の一覧（ultraGrid1）で選んだ人の明細を右に表示し、その明細の行編集を行う入力画面の基本クラスです。
	/// 明細の表は全員の行を持ち、_CodeColNm の列（人のコード = IsCode）で分けます。
	/// VIEWIDX は人ごとに 1 から振り、挿入・削除・上下移動はその人の行の中で行います。
	/// </summary>
	public class FormMDIBaseSozok7 : FormMDIBaseSozokBase
	{
		/// <summary>人ごとに用意しておく明細の行数</summary>
		protected int _DefaultData = 0;
		/// <summary>明細の表で人のコードを持つ列</summary>
		protected string _CodeColNm = "C2";

		public FormMDIBaseSozok7() : base()
		{
		}

		public FormMDIBaseSozok7(DataManager D) : base(D)
		{
		}

		/// <summary>最初に移動する項目</summary>
		public string DefaultFieldNo { get; set; } = string.Empty;

		/// <summary>選んでいる人の明細の条件</summary>
		private string CodeWhere
		{
			// e.g. column "C2" and IsCode 5 give "C2=5"; every row query and row-count limit is
			// scoped to that person.
			get { return this._CodeColNm + "=" + this.IsCode.ToString(); }
		}

		protected override void Load_SozokUltraGridSetting()
		{
			this.Load_SozokUltraGridSetting(this.D);
		}

		/// <summary>
		/// 一覧の設定を作り、UltraDataGridInit に渡します。
		/// </summary>
		protected virtual void Load_SozokUltraGridSetting(DataManager D)
		{
		}

		public override void MoveFirst()
		{
			// An empty DefaultFieldNo falls back to the normal first field.
			if (this.DefaultFieldNo != string.Empty)
			{
				this.MoveFieldNo(this.DefaultFieldNo);
			}
			else
			{
				base.MoveFirst();
			}
		}

		/// <summary>
		/// 画面を離れるときに、入力中のセルを確定して IsNeedCheck_Deactivate を行います。
		/// </summary>
		protected override void Table_Deactivate(object sender, EventArgs e)
		{
			base.Table_Deactivate(sender, e);
			// LeaveCell runs before the check so the value being edited is included.
			this.LeaveCell();
			this.IsNeedCheck_Deactivate();
		}

		#region 行編集の可否
		/// <summary>
		/// RowEditStateインスタンスにIsTopプロパティの値を設定します（人の明細の先頭行でなければ可）。
		/// </summary>
		public void ChangeRowEditState_IsTop(ref RowEditState rowEditState_)
		{
			rowEditState_.IsTop = this.GetActiveRow() != null && !this.D.IsReadOnly && !this.GetIsFirstRow();
		}

		/// <summary>
		/// RowEditStateインスタンスにIsBottomプロパティの値を設定します（人の明細の最終行でなければ可）。
		/// </summary>
		public void ChangeRowEditState_IsBottom(ref RowEditState rowEditState_)
		{
			rowEditState_.IsBottom = this.GetActiveRow() != null && !this.D.IsReadOnly && !this.GetIsFinalRow();
		}
		#endregion

		#region 行編集
		/// <summary>
		///	帳表フォームの行削除（後の行を詰め、人ごとの行数 _DefaultData を保ちます）
		/// </summary>
		public override void EditDelete(DataManager D, FormMDIBase mdi_)
		{
			DataRow row = mdi_.GetActiveRow();
			if (row == null)
			{
				return;
			}
			DataTable table = row.Table;
			int index = mdi_.GetActiveRowIndex();
			bool invokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				// Later rows of the same person move up by one before the removal, e.g. deleting
				// VIEWIDX 3 of 5 turns 4 and 5 into 3 and 4.
				foreach (DataRow r in table.Select(this.CodeWhere + " AND VIEWIDX>" + row["VIEWIDX"].ToString()))
				{
					r["VIEWIDX"] = (int)r["VIEWIDX"] - 1;
				}
				table.Rows.Remove(row);
				// If fewer than _DefaultData rows remain for this person, a blank row is added, so
				// each person keeps that many rows.
				if (this.IsCOUNTVIEWIDX(D, table.TableName, this.CodeWhere) < this._DefaultData)
				{
					this.INSERT_NEW(D, null, table.TableName);
				}
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = invokeEvent;
			}
			// The first six characters of the table name are the form id, so table names need at
			// least six characters.
			D.ForcedInvokeCalculate(table.TableName.Substring(0, 6));
			this.AfterDeleteRow(D, mdi_, index);
		}

		/// <summary>
		///	帳表フォームの行挿入（アクティブな行の位置に新しい行を入れます）
		/// </summary>
		public override void EditInsert(DataManager D, FormMDIBase mdi_)
		{
			DataRow row = mdi_.GetActiveRow();
			// Nothing is inserted without an active row or once this person already has the
			// maximum number of rows.
			if (row == null || this.IsMaxDataHantei(D, row.Table.TableName, this.CodeWhere))
			{
				return;
			}
			string tableName = row.Table.TableName;
			bool invokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				this.INSERT_NEW(D, mdi_, tableName);
			}
			catch
			{
			}
			finally
			{
				D.InvokeEvent = invokeEvent;
			}
			D.ForcedInvokeCalculate(tableName.Substring(0, 6));
			this.AfterInsertRow(D, mdi_);
		}

		/// <summary>
		///	帳表フォームの貼付（最終行へ貼り付けたときは新しい行を加えます）
		/// </summary>
		public override void EditPaste(DataManager D, FormMDIBase mdi_)
		{
			this.EditPaste(D, mdi_, "VIEWIDX", this.CodeWhere);
		}

		/// <summary>
		///	帳表フォームの行上移動
		/// </summary>
		public override void EditUp(DataManager D, FormMDIBase mdi_)
		{
			if (this.SwapRow(D, mdi_, true))
			{
				this.AfterUpRow(D, mdi_);
			}
		}

		/// <summary>
		///	帳表フォームの行下移動
		/// </summary>
		public override void EditDown(DataManager D, FormMDIBase mdi_)
		{
			if (this.SwapRow(D, mdi_, false))
			{
				this.AfterDownRow(D, mdi_);
			}
		}

		/// <summary>
		/// アクティブな行と、同じ人の上（下）の行の VIEWIDX を入れ替えて計算します。
		/// </summary>
		private bool SwapRow(DataManager D, FormMDIBase mdi_, bool IsUp_)
		{
			DataRow row = mdi_.GetActiveRow();
			if (row == null)
			{
				return false;
			}
			DataTable table = row.Table;
			int viewIdx = (int)row["VIEWIDX"];
			// Up takes the nearest lower VIEWIDX and down the nearest higher one of the same
			// person, so rows[0] is the neighbour even when the numbers have gaps.
			DataRow[] rows = IsUp_
				? table.Select(this.CodeWhere + " AND VIEWIDX<" + viewIdx.ToString(), "VIEWIDX DESC")
				: table.Select(this.CodeWhere + " AND VIEWIDX>" + viewIdx.ToString(), "VIEWIDX");
			// At the person's first or last row there is no neighbour, and the after-move step is
			// skipped.
			if (rows.Length == 0)
			{
				return false;
			}
			bool invokeEvent = D.InvokeEvent;
			try
			{
				D.InvokeEvent = false;
				row["VIEWIDX"] = rows[0]["VIEWIDX"];
				rows[0]["VIEWIDX"] = viewIdx;
			}
			finally
			{
				D.InvokeEvent = invokeEvent;
			}
			D.ForcedInvokeCalculate(table.TableName.Substring(0, 6));
			return true;
		}
		#endregion
	}
}
