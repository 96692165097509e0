using System;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 計算クラス（帳票ごと）
	/// </summary>
	public interface ICalculate
	{
		string FormName { get; }

		void Calculate(DataManager D, EventArgs eventArgs_);
	}

	/// <summary>
	/// ツリー項目（D["ID"]）が変わったときのイベントデータ
	/// </summary>
	public class DataItemEventArgs : EventArgs
	{
		/// <summary>項目 ID。強制計算では ID の後に "_CALC" が付く</summary>
		public readonly string fieldName;

		public DataItemEventArgs(string fieldName_)
		{
			this.fieldName = fieldName_;
		}
	}

	/// <summary>
	/// 計算の振り分け。データの変更（DataSet の列・行、ツリー項目）は DataManager から Execute に届く
	/// </summary>
	public class CalcManager
	{
		private readonly DataManager _D;

		public CalcManager(DataManager D)
		{
			this._D = D;
			D.CalcManager = this;
		}

		public DataManager D
		{
			get { return this._D; }
		}

		/// <summary>
		/// 一つの変更に対する計算（DataColumnChangeEventArgs / DataRowChangeEventArgs / DataItemEventArgs）
		/// </summary>
		public virtual void Execute(object sender_, EventArgs eventArgs_)
		{
		}

		/// <summary>
		/// 全体の計算（DataManager.calculateAllExecute を呼ぶ）
		/// </summary>
		public virtual void AllExecute(EventArgs eventArgs_)
		{
			if (this._D.calculateAllExecute != null)
			{
				this._D.calculateAllExecute(this._D, eventArgs_);
			}
		}
	}
}

namespace Hand.Fendevio.Lambda.Controls
{
	/// <summary>
	/// 入力の確定前（計算前）のイベントデータ。Handled を true にすると入力は取り消される
	/// </summary>
	public class CalcEventArgs : EventArgs
	{
		public CalcEventArgs(string fno_, string value_)
		{
			this.FNo = fno_;
			this.Value = value_;
		}

		/// <summary>項目番号（ツリー項目 ID、または "表_D_n_Cm"）</summary>
		public string FNo { get; private set; }

		/// <summary>入力された文字列</summary>
		public string Value { get; private set; }

		public bool Handled { get; set; }
	}
}
