using System.Collections.Generic;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// データ（キー IsKey）を切り替えて入力し、そのデータの行を左の一覧（ultraGrid1）で選んで
	/// 右に表示する入力画面の基本クラスです。切り替えるキーの一覧は _KeyList に作ります（KeyListSetting）。
	/// 一覧の行は列見出し「TCode」の値（IsCode）で区別します。
	/// </summary>
	public class FormMDIBaseSozok4 : FormMDIBaseSozokBase
	{
		/// <summary>切り替えるキーの一覧</summary>
		protected int[] _KeyList = null;

		public FormMDIBaseSozok4() : base()
		{
		}

		public FormMDIBaseSozok4(DataManager D) : base(D)
		{
		}

		/// <summary>一覧でコードを持つ列の見出し</summary>
		protected override string GridCodeHeader
		{
			get { return "TCode"; }
		}

		/// <summary>切り替えるキーの一覧（_KeyList）</summary>
		protected override IList<int> KeyList
		{
			// A null list reads as empty, so callers need no null check.
			get { return this._KeyList ?? new int[0]; }
		}

		/// <summary>表示中のキー</summary>
		protected override int CurrentKey
		{
			get { return this.IsKey; }
		}

		/// <summary>
		/// キーを切り替える前の設定です（キーの一覧と左の一覧を作り直します）。
		/// </summary>
		public virtual void BeforeKeySetting(int Key_)
		{
			this.IsKey = Key_;
		}

		/// <summary>
		/// 表示するデータをキー Key_ のものに切り替えます。
		/// </summary>
		public override void ChangeKey(int Key_, bool SchemaMove_ = false)
		{
			// The key is set first so ChangeIndex reads the new IsKey.
			this.BeforeKeySetting(Key_);
			this.ChangeIndex(SchemaMove_);
		}

		/// <summary>
		/// 一覧で選んだ行のデータを表示します（キーは変わりません）。
		/// </summary>
		protected override void ChangeCodeIndex()
		{
			// The key stays the same, so only a redraw and a state refresh are needed, with no
			// ChangeIndex.
			this.ReDraw();
			this.StateChange();
		}
	}
}
