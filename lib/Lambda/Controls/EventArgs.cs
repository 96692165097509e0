using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>セル移動キー (Enter, Tab, 上下) の引数。Handled にすると既定の移動をしない。</summary>
	public class MoveEventArgs : EventArgs
	{
		public MoveEventArgs(string fNo_, KeyEventArgs keyEventArgs_)
		{
			this.FNo = fNo_;
			this.KeyEventArgs = keyEventArgs_;
		}

		/// <summary>移動元のフィールドNo.</summary>
		public string FNo { get; private set; }
		public KeyEventArgs KeyEventArgs { get; private set; }
		public bool Handled { get; set; }
	}

	/// <summary>la* 入力部品の共通部分。</summary>
	public interface IInputCompo
	{
		/// <summary>編集中の値を確定して書き込む。</summary>
		void LeaveCell();
		Cell Cell { get; set; }
		DataItem DataItem { get; set; }
		int CurrentRecordNum { get; set; }
	}
}
