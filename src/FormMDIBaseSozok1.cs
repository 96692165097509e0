using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 明細（RowList）の行編集を行う入力画面の基本クラスです。
	/// FormMDIBaseSozok3 の行の挿入・削除・上下移動・コピー・貼付に、アクティブな明細の取得、
	/// 編集後の再計算、画面を離れるときの再計算メッセージを加えます。
	/// </summary>
	public class FormMDIBaseSozok1 : FormMDIBaseSozok3
	{
		/// <summary>非アクティブ時のメッセージを表示中（二重表示の防止）</summary>
		private bool _IsDeactivateMessageShowing = false;

		public FormMDIBaseSozok1() : base()
		{
		}

		public FormMDIBaseSozok1(DataManager D) : base(D)
		{
		}

		#region プロパティ
		/// <summary>画面が表示済みか（表示済みのときだけ、画面を離れるときのチェックを行います）</summary>
		[DefaultValue(false)]
		public bool IsShow { get; set; }

		/// <summary>ダイアログとして表示しているか（MDI子ウィンドウでないとき）</summary>
		[Browsable(false)]
		public bool IsDialog
		{
			get { return !this.IsMdiChild; }
		}

		/// <summary>親のメイン画面</summary>
		[Browsable(false)]
		public new FormMain MdiParentForm
		{
			get { return base.MdiParentForm as FormMain; }
		}

		/// <summary>アクティブな明細（入力中の Rows を持つ RowList）</summary>
		[Browsable(false)]
		public virtual RowList IsActiveRowList
		{
			get
			{
				// Walks from the current cell up through its parents, stopping at the form; the
				// nearest RowList wins, and null means the cell is not inside a list.
				for (Control c = this.Row; c != null && c != this; c = c.Parent)
				{
					if (c is RowList)
					{
						return (RowList)c;
					}
				}
				return null;
			}
		}

		/// <summary>アクティブな明細の行</summary>
		[Browsable(false)]
		public virtual DataRow IsActiveRow
		{
			get { return this.GetActiveRow(); }
		}

		/// <summary>アクティブな明細の行番号</summary>
		[Browsable(false)]
		public virtual int IsActiveCurrentRowNum
		{
			get { return this.GetActiveRowIndex(); }
		}

		/// <summary>アクティブな明細の最初の項目</summary>
		[Browsable(false)]
		public virtual string IsFirstFieldNo
		{
			get
			{
				RowList rowList = this.IsActiveRowList;
				if (rowList == null || rowList.meisai.Cells.Count == 0)
				{
					return string.Empty;
				}
				return rowList.meisai.Cells[0].FieldName;
			}
		}
		#endregion

		#region 表示
		/// <summary>
		/// 表示するタブを設定します。
		/// </summary>
		protected virtual void TabControl()
		{
		}

		/// <summary>
		/// 合計欄を設定して再描画します。
		/// </summary>
		protected virtual void FooterSettingReDraw()
		{
			this.FooterReDraw();
		}
		#endregion

		#region 画面を離れるときのチェック
		/// <summary>
		/// 画面を離れるときのチェックです。true を返すと画面に留まります。
		/// 再計算が必要なときは、メイン画面の再計算メッセージを表示します。
		/// </summary>
		public virtual bool IsNeedCheck_Deactivate()
		{
			try
			{
				// Skipped before the form is shown, and while the message is already up, because
				// showing it can deactivate the form again and re-enter here.
				if (!this.IsShow || this._IsDeactivateMessageShowing)
				{
					return false;
				}
				FormMain fm = this.MdiParentForm;
				if (fm == null || fm.IsNotDeactiveMessage)
				{
					return false;
				}
				// The message is shown only while the recalculation button is visible and the
				// SZAIRI message is not already showing.
				if (fm.Is再計算ボタンVisible && !fm.IsShowingSZAIRIfromMessage)
				{
					// The flag is set before showing and cleared in finally, so a failure cannot
					// leave the check blocked.
					this._IsDeactivateMessageShowing = true;
					try
					{
						return fm.ShowMessageAfterRecalculation();
					}
					finally
					{
						this._IsDeactivateMessageShowing = false;
					}
				}
			}
			catch
			{
			}
			// Every path without the message, including any exception, lets the user leave.
			return false;
		}
		#endregion

		#region 行編集
		/// <summary>
		///	帳表フォームの行削除（削除後も RowsCount_ 行を保ちます）
		/// </summary>
		public virtual void EditDelete(DataManager D, FormMDIBase mdi_, int RowsCount_)
		{
			// The third argument is passed as null.
			this.EditDelete(D, mdi_, null, RowsCount_);
		}

		/// <summary>
		/// 入力済みの行数（VIEWIDX の数）を返します。
		/// </summary>
		public int IsCOUNTVIEWIDX(DataManager D, string TableName_)
		{
			return this.IsCOUNTVIEWIDX(D, TableName_, string.Empty);
		}

		/// <summary>
		/// 行編集で変わった帳票（先頭6文字）を計算します。帳票の指定が無いときは計算しません。
		/// </summary>
		private static void CalculateAfterEdit(DataManager D, string FormId_)
		{
			// No calculation for null data or an empty form id.
			if (D != null && !string.IsNullOrEmpty(FormId_))
			{
				D.ForcedInvokeCalculate(FormId_);
			}
		}

		/// <summary>
		/// 帳表行挿入後の処理（FormId_ の帳票を計算します）
		/// </summary>
		protected void AfterInsertRow(DataManager D, FormMDIBase mdi_, string FormId_)
		{
			// The calculation runs before the base after-insert step, so that step works on
			// recalculated data.
			CalculateAfterEdit(D, FormId_);
			this.AfterInsertRow(D, mdi_);
		}

		/// <summary>
		/// 帳表行挿入後の処理（FormId_ の帳票を計算し、TargetRowList_ の FieldNo_ へ移動します）
		/// </summary>
		protected void AfterInsertRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterInsertRow(D, mdi_, TargetRowList_, Index_, this.FieldNoOrFirst(FieldNo_));
		}

		/// <summary>
		/// 帳表行削除後の処理（FormId_ の帳票を計算します）
		/// </summary>
		protected void AfterDeleteRow(DataManager D, FormMDIBase mdi_, int Index_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterDeleteRow(D, mdi_, Index_);
		}

		/// <summary>
		/// 帳表行削除後の処理（FormId_ の帳票を計算し、TargetRowList_ の FieldNo_ へ移動します）
		/// </summary>
		protected void AfterDeleteRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterDeleteRow(D, mdi_, TargetRowList_, Index_, this.FieldNoOrFirst(FieldNo_));
		}

		/// <summary>
		/// 帳表行上移動後の処理（FormId_ の帳票を計算します）
		/// </summary>
		protected void AfterUpRow(DataManager D, FormMDIBase mdi_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterUpRow(D, mdi_);
		}

		/// <summary>
		/// 帳表行上移動後の処理（FormId_ の帳票を計算し、TargetRowList_ の FieldNo_ へ移動します）
		/// </summary>
		protected void AfterUpRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterUpRow(D, mdi_, TargetRowList_, Index_, this.FieldNoOrFirst(FieldNo_));
		}

		/// <summary>
		/// 帳表行下移動後の処理（FormId_ の帳票を計算します）
		/// </summary>
		protected void AfterDownRow(DataManager D, FormMDIBase mdi_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterDownRow(D, mdi_);
		}

		/// <summary>
		/// 帳表行下移動後の処理（FormId_ の帳票を計算し、TargetRowList_ の FieldNo_ へ移動します）
		/// </summary>
		protected void AfterDownRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			this.AfterDownRow(D, mdi_, TargetRowList_, Index_, this.FieldNoOrFirst(FieldNo_));
		}

		/// <summary>
		/// 帳表貼付後の処理（FormId_ の帳票を計算し、TargetRowList_ の FieldNo_ の Index_ 行へ移動します）
		/// </summary>
		protected void AfterPasteRow(DataManager D, FormMDIBase mdi_, RowList TargetRowList_, int Index_, string FieldNo_, string FormId_)
		{
			CalculateAfterEdit(D, FormId_);
			try
			{
				// All MDI children are redrawn, then this form's state, before the cursor moves.
				if (this.MdiParentForm != null)
				{
					this.MdiParentForm.RedrawMDIChildren();
				}
				mdi_.StateChange();
				// The move goes into the given list when there is one, otherwise to the form's own
				// field.
				if (TargetRowList_ != null)
				{
					TargetRowList_.meisai.MoveFieldNo(this.FieldNoOrFirst(FieldNo_), Index_);
				}
				else
				{
					mdi_.MoveFieldNo(this.FieldNoOrFirst(FieldNo_), Index_);
				}
			}
			catch
			{
			}
		}

		/// <summary>項目の指定が無いときは、アクティブな明細の最初の項目を返します。</summary>
		private string FieldNoOrFirst(string FieldNo_)
		{
			// Null or empty falls back to the active list's first field, which is itself empty
			// when there is no list or no cells.
			return string.IsNullOrEmpty(FieldNo_) ? this.IsFirstFieldNo : FieldNo_;
		}
		#endregion
	}
}
