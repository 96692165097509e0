using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// データを切り替えて入力し（FormDataSelectBase）、入力のチェックが済むまで画面を離れられない、
	/// 明細の行編集を行う入力画面の基本クラスです。
	/// 明細の番号（FieldNo_）は Where_ で絞った行ごとに振られます。
	/// </summary>
	public class FormMDIBaseSozok2 : FormMDIBaseSozokNeedCheck
	{
		public FormMDIBaseSozok2() : base()
		{
		}

		public FormMDIBaseSozok2(DataManager D) : base(D)
		{
		}

		/// <summary>
		///	帳表フォームの貼付（Where_ で絞った行の FieldNo_ が最大の行へ貼り付けたときは新しい行を加えます）
		/// </summary>
		public override void EditPaste(DataManager D, FormMDIBase mdi_, string Where_, string FieldNo_)
		{
			base.EditPaste(D, mdi_, FieldNo_, Where_);
		}

		/// <summary>
		/// 新しい行を加えます（NEW_INSERT）。
		/// </summary>
		public override void INSERT_NEW(DataManager D, FormMDIBase mdi_, string TableName_)
		{
			this.NEW_INSERT(TableName_);
		}

		/// <summary>
		/// TableName_ の最後に新しい行を加えます。
		/// </summary>
		protected virtual void NEW_INSERT(string TableName_)
		{
			this.D.CreateInitDBRows(TableName_, this.D.T.Tables[TableName_].Rows.Count + 1);
		}

		/// <summary>
		/// 特定贈与者の行（KTOKUT1）を C4_ の位置に加えます（特定贈与者を入力する画面で行います）。
		/// </summary>
		protected virtual void KTOKUT1Row_INSERT(DataManager D, int C4_)
		{
		}

		/// <summary>
		/// RowEditStateインスタンスにIsPasteプロパティの値を設定します。
		/// </summary>
		public new virtual void ChangeRowEditState_IsPaste(ref RowEditState rowEditState_)
		{
			base.ChangeRowEditState_IsPaste(ref rowEditState_);
		}

		/// <summary>
		/// データを切り替える前に、入力中のセルを確定します。
		/// </summary>
		protected void ChangeIndex_Save()
		{
			this.LeaveCell();
		}
	}
}
