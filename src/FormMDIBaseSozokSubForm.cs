using System.ComponentModel;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 入力画面から開く子画面（ダイアログとして表示する入力画面）の基本クラスです。
	/// 子画面を表示している間、メイン画面のセルのコピー・切り取り・貼り付けと F9（入力/上書き）は
	/// この画面に対して行います。
	/// </summary>
	public class FormMDIBaseSozokSubForm : FormMDIBase
	{
		/// <summary>項目の編集（選択リスト）の対象の項目</summary>
		public static string _FieldName = string.Empty;

		public FormMDIBaseSozokSubForm() : base()
		{
		}

		public FormMDIBaseSozokSubForm(DataManager D) : base(D)
		{
		}

		/// <summary>画面の値を設定している間（上書きの切り替えを項目に書き戻しません）</summary>
		[Browsable(false)]
		public bool SettingFlg { get; set; }

		/// <summary>アクティブな項目の属性（入力/上書き）</summary>
		[Browsable(false)]
		public virtual FieldAttribute IsAttr
		{
			get { return this.D[this.GetActiveFldNo()].A; }
		}

		/// <summary>
		/// F9：アクティブな項目の属性（入力/上書き）を切り替えます。
		/// </summary>
		public virtual void On_chkF9(FieldAttribute Attr_)
		{
			// While values are being set, F9 is ignored so the toggle is not written back to the
			// field.
			if (this.SettingFlg)
			{
				return;
			}
			// Failures are swallowed, so F9 never raises to the caller.
			try
			{
				// The field number is kept so focus returns to the same field after the redraw.
				string fno = this.GetActiveFldNo();
				this.D[fno].A = Attr_;
				this.ReDrawReflesh();
				this.MoveFieldNo(fno);
			}
			catch
			{
			}
		}

		/// <summary>入力中のセルのテキストボックス</summary>
		private TextBoxBase EditorText
		{
			// Null when no row is being edited or the editor is not a text box; every cell command
			// then does nothing.
			get { return this.Row == null ? null : this.Row.Editor as TextBoxBase; }
		}

		/// <summary>セルのコピーです。</summary>
		public void CellCopy()
		{
			if (this.EditorText != null)
			{
				this.EditorText.Copy();
			}
		}

		/// <summary>セルの切り取りです。</summary>
		public void CellCut()
		{
			// Cut and paste skip a read-only editor; copy still works on it.
			if (this.EditorText != null && !this.EditorText.ReadOnly)
			{
				this.EditorText.Cut();
			}
		}

		/// <summary>セルの貼り付けです。</summary>
		public void CellPaste()
		{
			if (this.EditorText != null && !this.EditorText.ReadOnly)
			{
				this.EditorText.Paste();
			}
		}
	}
}
