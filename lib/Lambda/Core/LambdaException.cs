using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// フレームワーク・製品の処理で起きた例外（原因の例外を内に持つ）
	/// </summary>
	public class LambdaException : Exception
	{
		public LambdaException(string message_) : base(message_)
		{
		}

		public LambdaException(string message_, Exception innerException_) : base(message_, innerException_)
		{
		}

		/// <summary>
		/// メッセージの詳細欄に出す文字列（この例外と原因の例外の種類・内容・発生場所）
		/// </summary>
		public string GetExceptionDetailString()
		{
			StringBuilder sb = new StringBuilder();
			// Walks from the outermost exception inward. An empty message is skipped, but its
			// stack trace is still written. StackTrace is null for an exception that was never
			// thrown.
			for (Exception x = this; x != null; x = x.InnerException)
			{
				if (x.Message.Length > 0)
				{
					sb.AppendLine(x.GetType().FullName + ": " + x.Message);
				}
				if (x.StackTrace != null)
				{
					sb.AppendLine(x.StackTrace);
				}
			}
			return sb.ToString();
		}
	}

	/// <summary>
	/// 処理時間の計測（Start から End までの時間を記録する）
	/// </summary>
	public class PerformanceMeasurement
	{
		private static readonly PerformanceMeasurement _Instance = new PerformanceMeasurement();
		private readonly Stopwatch _Watch = new Stopwatch();
		private readonly List<string> _Result = new List<string>();

		public static PerformanceMeasurement GetInstance()
		{
			return _Instance;
		}

		public void Start()
		{
			this._Watch.Restart();
		}

		/// <summary>
		/// 計測を終えて記録する。isContinue_ が true なら計測を続ける
		/// </summary>
		public void End(string name_, bool isContinue_)
		{
			// ElapsedMilliseconds counts from Start, so with isContinue_ true each later End
			// reports the running total. Ends at 120ms and then 300ms log 120 and 300, not 180.
			this._Result.Add(string.Format("{0} {1}ms", name_, this._Watch.ElapsedMilliseconds));
			if (!isContinue_)
			{
				this._Watch.Stop();
			}
		}

		/// <summary>
		/// 記録を取り出す（取り出した記録は消える）
		/// </summary>
		public List<string> GetResult()
		{
			List<string> ret = new List<string>(this._Result);
			this._Result.Clear();
			return ret;
		}
	}

	/// <summary>
	/// 製品全体の設定
	/// </summary>
	public static class LambdaMainProperty
	{
		public static ProductType ProductType { get; set; }
	}

	/// <summary>
	/// メインメニュー（MainMenu テーブル）の操作
	/// </summary>
	public static class MenuManager
	{
		/// <summary>
		/// メニューの行を写す（列は名前の同じものだけ）
		/// </summary>
		public static void AddMenuData(System.Data.DataTable source_, System.Data.DataTable target_)
		{
			foreach (System.Data.DataRow row in source_.Rows)
			{
				System.Data.DataRow newRow = target_.NewRow();
				foreach (System.Data.DataColumn column in source_.Columns)
				{
					// Source columns missing from the target are dropped. Columns only in the
					// target keep their defaults.
					if (target_.Columns.Contains(column.ColumnName))
					{
						newRow[column.ColumnName] = row[column];
					}
				}
				target_.Rows.Add(newRow);
			}
		}
	}
}
