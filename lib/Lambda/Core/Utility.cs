using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 共通の処理（端数処理、和暦、画面の大きさ、二重起動の判定、旧データの移行 ほか）
	/// </summary>
	public static partial class Utility
	{
		#region 端数処理
		// digits_ は切る位置：正なら整数部の下 digits_ 桁（3 なら千円未満）、負なら小数点以下 -digits_ 桁を残す

		/// <summary>切捨て（0 に向かって）</summary>
		public static decimal RoundDown(this decimal value_, int digits_)
		{
			// Example with digits_ 3: 12345 / 1000 = 12.345, truncated to 12, times 1000 gives
			// 12000; -12345 gives -12000.
			decimal unit = Unit(digits_);
			return decimal.Truncate(value_ / unit) * unit;
		}

		public static int RoundDown(this int value_, int digits_)
		{
			return (int)RoundDown((decimal)value_, digits_);
		}

		/// <summary>切上げ（0 から離れる向きに）</summary>
		public static decimal RoundUp(decimal value_, int digits_)
		{
			decimal unit = Unit(digits_);
			decimal t = decimal.Truncate(value_ / unit) * unit;
			// An exact multiple comes back unchanged; otherwise one unit is added away from zero.
			// With digits_ 3, 12001 gives 13000 and -12001 gives -13000.
			return t == value_ ? t : t + Math.Sign(value_) * unit;
		}

		public static int RoundUp(int value_, int digits_)
		{
			// Casting back throws OverflowException when rounding away from zero passes the int
			// range, e.g. RoundUp(int.MaxValue, 3).
			return (int)RoundUp((decimal)value_, digits_);
		}

		/// <summary>四捨五入</summary>
		public static decimal Round(decimal value_, int digits_)
		{
			decimal unit = Unit(digits_);
			// Halves go away from zero: 12500 with digits_ 3 gives 13000, and 1.235 with digits_
			// -2 gives 1.24.
			return Math.Round(value_ / unit, MidpointRounding.AwayFromZero) * unit;
		}

		public static int Round(int value_, int digits_)
		{
			return (int)Round((decimal)value_, digits_);
		}

		/// <summary>整数部</summary>
		public static decimal Integer(decimal value_)
		{
			return decimal.Truncate(value_);
		}

		/// <summary>負の値を 0 にする</summary>
		public static decimal NegativeToZero(this decimal value_)
		{
			return value_ < 0 ? 0 : value_;
		}

		public static int NegativeToZero(this int value_)
		{
			return value_ < 0 ? 0 : value_;
		}

		/// <summary>割り算（割る数が 0 なら 0）</summary>
		public static decimal CalcDivision(this decimal value_, decimal divisor_)
		{
			return divisor_ == 0 ? 0 : value_ / divisor_;
		}

		public static decimal Smallest(params decimal[] values_)
		{
			// An empty array throws IndexOutOfRangeException. The first element is compared with
			// itself, which changes nothing.
			decimal ret = values_[0];
			foreach (decimal v in values_) if (v < ret) ret = v;
			return ret;
		}

		public static int Smallest(params int[] values_)
		{
			int ret = values_[0];
			foreach (int v in values_) if (v < ret) ret = v;
			return ret;
		}

		public static decimal Biggest(params decimal[] values_)
		{
			decimal ret = values_[0];
			foreach (decimal v in values_) if (v > ret) ret = v;
			return ret;
		}

		public static int Biggest(params int[] values_)
		{
			int ret = values_[0];
			foreach (int v in values_) if (v > ret) ret = v;
			return ret;
		}

		private static decimal Unit(int digits_)
		{
			decimal unit = 1m;
			for (int i = 0; i < Math.Abs(digits_); i++) unit *= 10m;
			// digits_ 0 gives 1, 3 gives 1000, and -2 gives 0.01.
			return digits_ < 0 ? 1m / unit : unit;
		}
		#endregion

		#region 和暦
		// 元号の番号：1 明治 2 大正 3 昭和 4 平成 5 令和
		private static readonly string[] _Gengo = { "", "明治", "大正", "昭和", "平成", "令和" };
		/// <summary>
		/// Start date of each era, indexed by the same number as _Gengo. Index 0 is a placeholder.
		/// </summary>
		private static readonly DateTime[] _GengoStart =
		{
			DateTime.MinValue, new DateTime(1868, 1, 25), new DateTime(1912, 7, 30), new DateTime(1926, 12, 25),
			new DateTime(1989, 1, 8), new DateTime(2019, 5, 1),
		};

		/// <summary>元号の番号から元号</summary>
		public static string GengoString(int gengoNo_)
		{
			return gengoNo_ > 0 && gengoNo_ < _Gengo.Length ? _Gengo[gengoNo_] : string.Empty;
		}

		/// <summary>元号から元号の番号（不明なら 0）</summary>
		public static int GengoNo(this string gengo_)
		{
			if (string.IsNullOrEmpty(gengo_)) return 0;
			string g = gengo_.Trim();
			for (int i = 1; i < _Gengo.Length; i++)
			{
				if (g == _Gengo[i]) return i;
			}
			return 0;
		}

		/// <summary>和暦から日付</summary>
		public static DateTime WarekiToDateTime(int gengoNo_, int year_, int month_, int day_)
		{
			// The era year counts from the calendar year of the era start. Era 5 starts in 2019,
			// so year_ 3 gives 2021. An era number outside the array throws
			// IndexOutOfRangeException. An invalid month or day throws
			// ArgumentOutOfRangeException.
			return new DateTime(_GengoStart[gengoNo_].Year + year_ - 1, month_, day_);
		}

		public static DateTime WarekiToDateTime(string gengo_, int year_, int month_, int day_)
		{
			return WarekiToDateTime(GengoNo(gengo_), year_, month_, day_);
		}

		/// <summary>和暦（文字列）から日付。変換できなければ例外</summary>
		public static DateTime WarekiToDateTimeConvert(string gengo_, string year_, string month_, string day_)
		{
			int gengoNo = GengoNo(gengo_);
			if (gengoNo == 0) throw new FormatException("元号が正しくありません：" + gengo_);
			// int.Parse throws FormatException or OverflowException for text that is not a number.
			return WarekiToDateTime(gengoNo, int.Parse(year_), int.Parse(month_), int.Parse(day_));
		}

		/// <summary>日付から和暦。list_ に 元号・年・月・日 を入れる</summary>
		public static void DateTimeToWareki(DateTime date_, List<string> list_)
		{
			// Walks back from the newest era to the first one whose start is not after the date.
			// 2019-04-30 is before 2019-05-01, so it stays in era 4, year 2019 - 1989 + 1 = 31.
			int gengoNo = _Gengo.Length - 1;
			while (gengoNo > 1 && date_ < _GengoStart[gengoNo]) gengoNo--;
			list_.Clear();
			list_.Add(_Gengo[gengoNo]);
			list_.Add((date_.Year - _GengoStart[gengoNo].Year + 1).ToString());
			list_.Add(date_.Month.ToString());
			list_.Add(date_.Day.ToString());
		}
		#endregion

		#region 文字列
		/// <summary>半角スペース2つを全角スペースにする（バイト数は変わらない）</summary>
		public static string SpaceConvert(string value_)
		{
			// Three spaces become one full-width space followed by one half-width space.
			return value_ == null ? null : value_.Replace("  ", "　");
		}

		/// <summary>半角・全角のスペースをすべて除く</summary>
		public static string SuperTrim(this string value_)
		{
			return value_ == null ? null : value_.Replace(" ", string.Empty).Replace("　", string.Empty);
		}

		/// <summary>項目番号（"表_D_n_Cm"）の列名（Cm）</summary>
		public static string GetColumnName(string fieldNo_)
		{
			// Without '_', LastIndexOf returns -1, so the whole string comes back.
			return fieldNo_.Substring(fieldNo_.LastIndexOf('_') + 1);
		}

		/// <summary>長い文字列を末尾を省いて length_ 文字にする</summary>
		public static string GetEllipsisString(string value_, int length_)
		{
			if (value_ == null || value_.Length <= length_) return value_;
			// Example: 15 characters with length_ 10 gives the first 7 plus "...". For length_
			// under 3 the result is just "...".
			return value_.Substring(0, Math.Max(0, length_ - 3)) + "...";
		}

		/// <summary>半角英数字だけか</summary>
		public static bool IsAlphameric(string value_)
		{
			if (string.IsNullOrEmpty(value_)) return false;
			foreach (char c in value_)
			{
				// Only ASCII letters and digits pass, so full-width letters and digits fail.
				if (!(c >= '0' && c <= '9' || c >= 'A' && c <= 'Z' || c >= 'a' && c <= 'z')) return false;
			}
			return true;
		}
		#endregion

		#region 画面
		/// <summary>画面の大きさ（96dpi での大きさを今の表示倍率に合わせる）</summary>
		public static void FormSizeChange(Form form_, Size size_)
		{
			form_.Size = Scale(form_, size_);
		}

		public static void FormMinimumSizeChange(Form form_, Size size_)
		{
			form_.MinimumSize = Scale(form_, size_);
		}

		private static Size Scale(Control control_, Size size_)
		{
			using (Graphics g = control_.CreateGraphics())
			{
				// At 144 dpi a width of 400 becomes 400 * 144 / 96 = 600. Fractions are truncated.
				return new Size((int)(size_.Width * g.DpiX / 96f), (int)(size_.Height * g.DpiY / 96f));
			}
		}
		#endregion

		#region 起動・データ
		private static Mutex _Mutex;

		/// <summary>同じ名前のプログラムが既に動いているか（名前付きミューテックスで判定する）</summary>
		public static bool IsDuplexExecution(string name_)
		{
			bool createdNew;
			// Backslash is replaced because Windows reserves it in kernel object names for
			// prefixes such as Global\.
			Mutex mutex = new Mutex(true, "Hand.Fendevio.Lambda." + name_.Replace('\\', '_'), out createdNew);
			if (!createdNew)
			{
				mutex.Dispose();
				return true;
			}
			// Kept in a static field so the mutex stays owned until the process ends. A second
			// instance then sees createdNew false.
			_Mutex = mutex;
			return false;
		}

		/// <summary>
		/// 旧バージョンのデータ（D.OldT）を今のデータ（D.T）へ移す。テーブル・列は名前の同じものだけ。
		/// isSkipError_ が true なら、型の合わない値は移さずに続ける
		/// </summary>
		public static bool MoveToNewDB(DataManager D, IDialogProgress dialog_, bool isSkipError_)
		{
			bool invokeEvent = D.InvokeEvent;
			try
			{
				// Events are off during the copy. The finally block restores the previous value
				// even when the copy fails.
				D.InvokeEvent = false;
				foreach (DataTable oldTable in D.OldT.Tables)
				{
					DataTable newTable = D.T.Tables[oldTable.TableName];
					if (newTable == null) continue;
					foreach (DataRow oldRow in oldTable.Rows)
					{
						DataRow newRow = newTable.NewRow();
						foreach (DataColumn oldColumn in oldTable.Columns)
						{
							DataColumn newColumn = newTable.Columns[oldColumn.ColumnName];
							// DBNull is not copied, so the new column keeps the default that
							// NewRow gave it.
							if (newColumn == null || oldRow[oldColumn] is DBNull) continue;
							try
							{
								// InvariantCulture makes text-to-number and text-to-date
								// conversion independent of the user's regional settings.
								newRow[newColumn] = Convert.ChangeType(oldRow[oldColumn], newColumn.DataType, CultureInfo.InvariantCulture);
							}
							catch
							{
								// Only conversion errors can be skipped. A failing Rows.Add still
								// ends the move with false.
								if (!isSkipError_) throw;
							}
						}
						newTable.Rows.Add(newRow);
					}
				}
				return true;
			}
			catch
			{
				// Rows added before the failure remain in D.T.
				return false;
			}
			finally
			{
				D.InvokeEvent = invokeEvent;
			}
		}
		#endregion
	}
}
