using System;
using System.Data;
using System.Globalization;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// ツリー項目（D["ID"]）。値は文字列で持ち、型ごとの見方（S I C B D）で読み書きする。
	/// 代入は項目変更のイベント（DataItemEventArgs）を起こして計算を動かし、Modified を立てる。
	/// 読み取り専用のデータでは代入は無視され、ESS / EAA だけが（イベントなしで）書ける。
	/// </summary>
	public class DataItem
	{
		private readonly DataManager _D;
		private string _Value = string.Empty;
		private FieldAttribute _Attr = FieldAttribute.Normal;

		internal DataItem(DataManager D, string fieldName_)
		{
			this._D = D;
			this.FieldName = fieldName_;
			this.L = new DataItemList(this);
		}

		/// <summary>項目 ID</summary>
		public string FieldName { get; private set; }

		internal DataManager Owner
		{
			get { return this._D; }
		}

		/// <summary>データとして保存されている値があるか（DataManager.Hash に入っているか）</summary>
		public bool IsSet { get; internal set; }

		/// <summary>選択リスト（行ごと）。L[null] は項目そのもののリスト</summary>
		public DataItemList L { get; private set; }

		/// <summary>文字列</summary>
		public string S
		{
			get { return this._Value; }
			set { this.SetValue(value, false); }
		}

		/// <summary>整数（空や数値でない値は 0）</summary>
		public int I
		{
			// Truncates toward zero: "12.9" gives 12 and "-12.9" gives -12. A value outside int
			// range throws on the cast.
			get { return (int)Math.Truncate(this.C); }
			set { this.SetValue(value.ToString(CultureInfo.InvariantCulture), false); }
		}

		/// <summary>金額（桁区切りのある文字列も読む。空や数値でない値は 0）</summary>
		public decimal C
		{
			get
			{
				decimal ret;
				// NumberStyles.Number with the invariant culture accepts "1,234.5" as 1234.5.
				// "1.234,5" and currency symbols fail and read as 0.
				return decimal.TryParse(this._Value, NumberStyles.Number, CultureInfo.InvariantCulture, out ret) ? ret : decimal.Zero;
			}
			set { this.SetValue(value.ToString(CultureInfo.InvariantCulture), false); }
		}

		/// <summary>実数</summary>
		public double D
		{
			get
			{
				double ret;
				return double.TryParse(this._Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ret) ? ret : 0d;
			}
			// The "R" format round-trips, so reading D back gives the same double.
			set { this.SetValue(value.ToString("R", CultureInfo.InvariantCulture), false); }
		}

		/// <summary>チェック（"true" / "1" を真とする）</summary>
		public bool B
		{
			// "TRUE" also counts. Anything else, including "0" and "", is false.
			get { return string.Equals(this._Value, "true", StringComparison.OrdinalIgnoreCase) || this._Value == "1"; }
			set { this.SetValue(value ? "true" : "false", false); }
		}

		/// <summary>属性（FieldAttribute とも byte とも比べ・代入できる）</summary>
		public ItemAttribute A
		{
			get { return this._Attr; }
			set
			{
				// Ignored on read-only data. An attribute change never calls ItemChanged, so it
				// starts no calculation.
				if (this._D.IsReadOnly) return;
				this._Attr = value;
				this._D.ItemSet(this);
			}
		}

		/// <summary>文字列で値を設定する</summary>
		public string SS
		{
			set { this.SetValue(value, false); }
		}

		/// <summary>値を設定し、強制計算として項目変更を知らせる</summary>
		public string SC
		{
			set { this.SetValue(value, true); }
		}

		/// <summary>読み取り専用のデータでも値を書く（表示用。イベントも Modified も起こさない）</summary>
		public string ESS
		{
			set
			{
				// Null is stored as "".
				this._Value = value ?? string.Empty;
				this._D.ItemSet(this);
			}
		}

		/// <summary>読み取り専用のデータでも属性を書く（イベントも Modified も起こさない）</summary>
		public ItemAttribute EAA
		{
			set
			{
				this._Attr = value;
				this._D.ItemSet(this);
			}
		}

		public override string ToString()
		{
			return this._Value;
		}

		/// <summary>ファイルから読んだ値を入れる（イベントなし）</summary>
		internal void Load(string value_, FieldAttribute attr_)
		{
			this._Value = value_ ?? string.Empty;
			this._Attr = attr_;
			// Sets IsSet directly. Putting the item in Hash is left to the caller (LoadItem).
			this.IsSet = true;
		}

		/// <summary>値と属性を初期状態に戻す（DeleteField・新規作成）</summary>
		internal void Reset()
		{
			this._Value = string.Empty;
			this._Attr = FieldAttribute.Normal;
			// With IsSet false, the next write puts the item back into Hash.
			this.IsSet = false;
		}

		private void SetValue(string value_, bool isCalc_)
		{
			if (this._D.IsReadOnly) return;
			this._Value = value_ ?? string.Empty;
			// ItemSet runs first, so the item is already in Hash when the calculation sees the
			// change.
			this._D.ItemSet(this);
			this._D.ItemChanged(this, isCalc_);
		}
	}

	/// <summary>
	/// ツリー項目の属性の値。FieldAttribute と byte の両方から代入でき、両方と比べられ、両方へ変換できる
	/// </summary>
	public struct ItemAttribute : IEquatable<ItemAttribute>
	{
		/// <summary>
		/// Any byte converts, including values that FieldAttribute does not name.
		/// </summary>
		private readonly byte _Value;

		public ItemAttribute(byte value_)
		{
			this._Value = value_;
		}

		public static implicit operator ItemAttribute(FieldAttribute value_)
		{
			return new ItemAttribute((byte)value_);
		}

		public static implicit operator ItemAttribute(byte value_)
		{
			return new ItemAttribute(value_);
		}

		public static implicit operator FieldAttribute(ItemAttribute value_)
		{
			return (FieldAttribute)value_._Value;
		}

		public static implicit operator byte(ItemAttribute value_)
		{
			return value_._Value;
		}

		public static bool operator ==(ItemAttribute a_, ItemAttribute b_)
		{
			return a_._Value == b_._Value;
		}

		public static bool operator !=(ItemAttribute a_, ItemAttribute b_)
		{
			return a_._Value != b_._Value;
		}

		public bool Equals(ItemAttribute other_)
		{
			return this._Value == other_._Value;
		}

		public override bool Equals(object obj_)
		{
			return obj_ is ItemAttribute && this.Equals((ItemAttribute)obj_);
		}

		public override int GetHashCode()
		{
			return this._Value;
		}

		public override string ToString()
		{
			return this._Value.ToString();
		}
	}

	/// <summary>
	/// 項目の選択リスト（string[行, 2]：0行目は見出し、以降が選択肢）。
	/// リスト名は DataManager.getListNameProc で行から決まり、電子申告用の項目は getDenshiListProc が作る。
	/// それ以外は ListManager のリストファイルに読み書きする。
	/// </summary>
	public class DataItemList
	{
		private readonly DataItem _Item;

		internal DataItemList(DataItem item_)
		{
			this._Item = item_;
		}

		public string[,] this[DataRow row_]
		{
			get
			{
				DataManager D = this._Item.Owner;
				bool isDenshi = false;
				// Without getListNameProc the list name is empty.
				string name = D.getListNameProc != null ? D.getListNameProc(D, this._Item.FieldName, row_, ref isDenshi) : string.Empty;
				if (isDenshi && D.getDenshiListProc != null)
				{
					string[,] list = D.getDenshiListProc(D, this._Item.FieldName, row_);
					// A null electronic list falls back to the ListManager list.
					if (list != null) return list;
				}
				return ListManager.GetList(D, this._Item.FieldName, name);
			}
			set
			{
				DataManager D = this._Item.Owner;
				bool isDenshi = false;
				string name = D.getListNameProc != null ? D.getListNameProc(D, this._Item.FieldName, row_, ref isDenshi) : string.Empty;
				// The setter ignores isDenshi and always writes to ListManager.
				ListManager.SetList(D, this._Item.FieldName, name, value);
			}
		}
	}
}
