using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Sozok37
{
	/// <summary>
	/// データの変更を受けて表示を更新する入力画面の基本クラスです。
	/// 選択肢（コンボ）を表のデータから作る画面は ChangeComboList で作り直します。
	/// </summary>
	public class FormMDIBaseSozok5 : FormMDIBase
	{
		public FormMDIBaseSozok5() : base()
		{
		}

		public FormMDIBaseSozok5(DataManager D) : base(D)
		{
			// Subscribes only when there is data; the closed handler removes the subscription so D
			// stops calling this form.
			if (D != null)
			{
				D.DataChanged += new EventHandler(this.D_DataChanged);
				this.FormClosed += new FormClosedEventHandler(this.FormMDIBaseSozok5_FormClosed);
			}
		}

		private void D_DataChanged(object sender, EventArgs e)
		{
			// Changes that arrive after disposal or before the handle exists are ignored.
			if (!this.IsDisposed && this.IsHandleCreated)
			{
				this.DataItemsChange(sender, e);
			}
		}

		private void FormMDIBaseSozok5_FormClosed(object sender, FormClosedEventArgs e)
		{
			// A new delegate for the same method compares equal, so this removes the handler added
			// in the constructor.
			this.D.DataChanged -= new EventHandler(this.D_DataChanged);
		}

		/// <summary>DataItemの変更を画面に反映させます。</summary>
		public virtual void DataItemsChange(object sender_, EventArgs eventArgs_)
		{
			this.ReDrawReflesh();
		}

		/// <summary>選択肢（コンボ）を表のデータから作り直します（選択肢を持つ画面で行います）。</summary>
		public virtual void ChangeComboList()
		{
		}
	}
}
