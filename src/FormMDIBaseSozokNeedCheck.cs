using System.ComponentModel;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// 入力のチェックが済むまで画面を離れられない入力画面の基本クラスです。
	/// メイン画面は、画面を離れる前（データの切替え・タブの切替え・ツールのクリック）に
	/// 入力中のセルを確定（LeaveCell）して IsNeedCheck / IsNeedCheck_Deactivate を問い合わせ、
	/// true のときは画面に留まります。
	/// </summary>
	public class FormMDIBaseSozokNeedCheck : FormMDIBaseSozok1
	{
		/// <summary>画面を離れるときにチェックを要する（メイン画面がチェック後に戻します）</summary>
		public bool deactiveCheck = false;

		public FormMDIBaseSozokNeedCheck() : base()
		{
		}

		public FormMDIBaseSozokNeedCheck(DataManager D) : base(D)
		{
		}

		#region プロパティ
		/// <summary>判定フラグ（1 のときメイン画面が画面を開き直してメッセージを表示します）</summary>
		[Browsable(false)]
		public int IsHanteiFlg { get; set; }

		/// <summary>確定済みの名前（名前を変えたかの判定に使います）</summary>
		[Browsable(false)]
		public string IsName { get; set; } = string.Empty;

		/// <summary>確定済みの名前（2つめ）</summary>
		[Browsable(false)]
		public string IsName1 { get; set; } = string.Empty;
		#endregion

		#region チェック
		/// <summary>
		/// 画面を離れる前のチェックです。true を返すと画面に留まります。
		/// 確定済みの名前が他のデータと重なるときは留まります。
		/// </summary>
		public virtual bool IsNeedCheck()
		{
			// Any exception in the check is swallowed, and the screen may then be left.
			try
			{
				// Blocks leaving only when the screen is shown and a confirmed name exists that
				// IsEnableName reports as duplicated; an empty name never blocks.
				return this.IsShow && !string.IsNullOrEmpty(this.IsName) && this.IsEnableName(this.IsName);
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// 画面を非アクティブにするときのチェックです。IsNeedCheck の後、再計算メッセージを表示します。
		/// </summary>
		public override bool IsNeedCheck_Deactivate()
		{
			// The name check runs first; when it blocks, the base check and its message are
			// skipped.
			if (this.IsNeedCheck())
			{
				return true;
			}
			return base.IsNeedCheck_Deactivate();
		}

		/// <summary>
		/// 同じ名前が他のデータにもあるかを判定します。
		/// </summary>
		protected virtual bool IsEnableName(string Name_)
		{
			// The base never finds a duplicate, so a subclass must override this for IsNeedCheck
			// to block.
			return false;
		}
		#endregion
	}
}
