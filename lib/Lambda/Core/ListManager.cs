using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using static Hand.Fendevio.Lambda.LISTDB;

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// リストファイルのデータ（リストの設定 LISTTABLE と選択肢 LISTITEM）
	/// </summary>
	public class LISTDB : DataSet
	{
		public LISTDB() : base("LISTDB")
		{
			this.Tables.Add(new LISTTABLEDataTable());
			DataTable items = this.Tables.Add("LISTITEM");
			items.Columns.Add("FIELDNAME", typeof(string));
			items.Columns.Add("LISTNAME", typeof(string));
			items.Columns.Add("SEQ", typeof(int));
			items.Columns.Add("ITEM0", typeof(string));
			items.Columns.Add("ITEM1", typeof(string));
		}

		public LISTTABLEDataTable LISTTABLE
		{
			get { return (LISTTABLEDataTable)this.Tables["LISTTABLE"]; }
		}

		public DataTable LISTITEM
		{
			get { return this.Tables["LISTITEM"]; }
		}

		/// <summary>
		/// リストの一覧（項目番号とリスト名ごとの設定）
		/// </summary>
		public class LISTTABLEDataTable : DataTable
		{
			public LISTTABLEDataTable() : base("LISTTABLE")
			{
				this.Columns.Add("FIELDNAME", typeof(string));
				this.Columns.Add("LISTNAME", typeof(string));
				// These defaults apply to every settings row that SelectDataRow creates.
				this.Columns.Add("CANDELETE", typeof(bool)).DefaultValue = true;
				this.Columns.Add("CANSORT", typeof(bool)).DefaultValue = true;
				this.Columns.Add("HEADEMPTY", typeof(bool)).DefaultValue = true;
			}

			protected override Type GetRowType()
			{
				return typeof(LISTTABLERow);
			}

			protected override DataRow NewRowFromBuilder(DataRowBuilder builder_)
			{
				return new LISTTABLERow(builder_);
			}

			/// <summary>
			/// Together with GetRowType and NewRowFromBuilder, this keeps rows typed, also in
			/// copies of the table. The LISTTABLERow casts rely on it.
			/// </summary>
			protected override DataTable CreateInstance()
			{
				return new LISTTABLEDataTable();
			}
		}

		public class LISTTABLERow : DataRow
		{
			internal LISTTABLERow(DataRowBuilder builder_) : base(builder_)
			{
			}

			/// <summary>項目番号（リストの ID）</summary>
			public string FIELDNAME
			{
				get { return (string)this["FIELDNAME"]; }
				set { this["FIELDNAME"] = value; }
			}

			/// <summary>リスト名（同じ項目で行により使い分けるリスト）</summary>
			public string LISTNAME
			{
				get { return (string)this["LISTNAME"]; }
				set { this["LISTNAME"] = value; }
			}

			public bool CANDELETE
			{
				get { return (bool)this["CANDELETE"]; }
				set { this["CANDELETE"] = value; }
			}

			public bool CANSORT
			{
				get { return (bool)this["CANSORT"]; }
				set { this["CANSORT"] = value; }
			}

			/// <summary>先頭に空欄の選択肢があるか</summary>
			public bool HEADEMPTY
			{
				get { return (bool)this["HEADEMPTY"]; }
				set { this["HEADEMPTY"] = value; }
			}
		}
	}
}

namespace Hand.Fendevio.Lambda
{
	/// <summary>
	/// 選択リストの管理。リストはユーザーのアプリケーションデータフォルダのリストファイルに持つ。
	/// リストは string[行, 2]：0行目は見出し（リスト名）、先頭空欄なら1行目が空欄、以降が選択肢。
	/// </summary>
	public static class ListManager
	{
		private static LISTDB _ListData;

		private static string ListFilePath
		{
			get { return Path.Combine(ConfigManager.UserFolder, "LambdaList.xml"); }
		}

		private static LISTDB ListData
		{
			get
			{
				// The file is loaded once per process, so later changes to it are not seen.
				// IgnoreSchema keeps the constructor's columns and drops unknown ones.
				if (_ListData == null)
				{
					LISTDB ds = new LISTDB();
					if (File.Exists(ListFilePath))
					{
						ds.ReadXml(ListFilePath, XmlReadMode.IgnoreSchema);
						ds.AcceptChanges();
					}
					_ListData = ds;
				}
				return _ListData;
			}
		}

		private static LISTTABLEDataTable ListTable
		{
			get { return ListData.LISTTABLE; }
		}

		private static DataTable ItemTable
		{
			get { return ListData.LISTITEM; }
		}

		private static string Where(string fieldName_, string listName_)
		{
			// Quotes are doubled for DataTable.Select filter syntax. A null list name matches the
			// "" that SelectDataRow stores.
			return "FIELDNAME='" + fieldName_.Replace("'", "''") + "' AND LISTNAME='" + (listName_ ?? "").Replace("'", "''") + "'";
		}

		private static void Save()
		{
			Directory.CreateDirectory(ConfigManager.UserFolder);
			ListData.WriteXml(ListFilePath, XmlWriteMode.IgnoreSchema);
		}

		/// <summary>
		/// リストの設定行（無ければ既定の設定で作る）
		/// </summary>
		public static LISTTABLERow SelectDataRow(string fieldName_, string listName_)
		{
			DataRow[] rows = ListTable.Select(Where(fieldName_, listName_));
			if (rows.Length > 0)
			{
				return (LISTTABLERow)rows[0];
			}
			// The new row exists only in memory until the next Save, so the Can and Has queries
			// may add rows that are written later.
			LISTTABLERow row = (LISTTABLERow)ListTable.NewRow();
			row.FIELDNAME = fieldName_;
			row.LISTNAME = listName_ ?? "";
			ListTable.Rows.Add(row);
			return row;
		}

		public static bool CanDelete(string fieldName_)
		{
			// These overloads use the list name "".
			return CanDelete(fieldName_, string.Empty);
		}

		public static bool CanDelete(string fieldName_, string listName_)
		{
			return SelectDataRow(fieldName_, listName_).CANDELETE;
		}

		public static bool CanSort(string fieldName_)
		{
			return CanSort(fieldName_, string.Empty);
		}

		public static bool CanSort(string fieldName_, string listName_)
		{
			return SelectDataRow(fieldName_, listName_).CANSORT;
		}

		public static bool HasHeadEmpty(string fieldName_)
		{
			return HasHeadEmpty(fieldName_, string.Empty);
		}

		public static bool HasHeadEmpty(string fieldName_, string listName_)
		{
			return SelectDataRow(fieldName_, listName_).HEADEMPTY;
		}

		/// <summary>
		/// リストを返す。保存されたリストが無ければ見出しと（先頭空欄なら）空欄だけのリスト
		/// </summary>
		public static string[,] GetList(DataManager D, string fieldName_, string listName_)
		{
			LISTTABLERow info = SelectDataRow(fieldName_, listName_);
			DataRow[] rows = ItemTable.Select(Where(fieldName_, listName_), "SEQ");
			if (rows.Length == 0)
			{
				// With no stored items, row 0 is the header: the list name, or the field name if
				// the list name is empty. HEADEMPTY adds one blank row.
				string[,] empty = new string[info.HEADEMPTY ? 2 : 1, 2];
				empty[0, 0] = string.IsNullOrEmpty(listName_) ? fieldName_ : listName_;
				empty[0, 1] = string.Empty;
				if (info.HEADEMPTY)
				{
					empty[1, 0] = string.Empty;
					empty[1, 1] = string.Empty;
				}
				return empty;
			}
			string[,] list = new string[rows.Length, 2];
			for (int i = 0; i < rows.Length; i++)
			{
				// Null or DBNull cells become "".
				list[i, 0] = rows[i]["ITEM0"] as string ?? string.Empty;
				list[i, 1] = rows[i]["ITEM1"] as string ?? string.Empty;
			}
			return list;
		}

		/// <summary>
		/// リストを保存する
		/// </summary>
		public static void SetList(DataManager D, string fieldName_, string listName_, string[,] list_)
		{
			// Creates the settings row so that EditLists, which walks LISTTABLE, later finds this
			// list.
			SelectDataRow(fieldName_, listName_);
			WriteItems(fieldName_, listName_ ?? "", list_);
			Save();
		}

		private static void WriteItems(string fieldName_, string listName_, string[,] list_)
		{
			// Old rows are removed, not marked deleted, and SEQ restarts at 0, so the stored order
			// is the array order.
			foreach (DataRow row in ItemTable.Select(Where(fieldName_, listName_)))
			{
				ItemTable.Rows.Remove(row);
			}
			if (list_ == null) return;
			for (int i = 0; i < list_.GetLength(0); i++)
			{
				// A list with one column stores "" as the second item.
				ItemTable.Rows.Add(fieldName_, listName_, i, list_[i, 0] ?? "", list_.GetLength(1) > 1 ? list_[i, 1] ?? "" : "");
			}
		}

		/// <summary>
		/// リストファイルを今の版に合わせる（ファイルが無ければ作る）
		/// </summary>
		public static void UpdateListInfo()
		{
			Save();
		}

		/// <summary>
		/// 指定のリストを既定（保存された選択肢なし）に戻す
		/// </summary>
		public static void UpdateListInfo(string[] resetLists_)
		{
			foreach (string fieldName in resetLists_)
			{
				// Removes the items of every list name for the field but keeps the settings rows.
				foreach (DataRow row in ItemTable.Select("FIELDNAME='" + fieldName.Replace("'", "''") + "'"))
				{
					ItemTable.Rows.Remove(row);
				}
			}
			Save();
		}

		/// <summary>
		/// 保存されたリストの選択肢を直す。
		/// updateLists_[i] のリストから removeItems_[i] の選択肢を除き、addLists_[i] のリストに addItems_[i] を加え、
		/// changeLists_[i] のリストでは beforeItems_[i] の選択肢を afterItems_[i] の選択肢に置き換える（最初に見つかった位置に入れる）
		/// </summary>
		public static void UpdateListInfo(string[] updateLists_, string[][] removeItems_, string[] addLists_, string[][] addItems_,
			string[] changeLists_, string[][] beforeItems_, string[][] afterItems_)
		{
			// Each step pairs the arrays up to the shorter one and is skipped if either is null.
			// Removes run before adds, and adds before changes.
			for (int i = 0; updateLists_ != null && removeItems_ != null && i < updateLists_.Length && i < removeItems_.Length; i++)
			{
				EditLists(updateLists_[i], removeItems_[i], null);
			}
			for (int i = 0; addLists_ != null && addItems_ != null && i < addLists_.Length && i < addItems_.Length; i++)
			{
				EditLists(addLists_[i], null, addItems_[i]);
			}
			for (int i = 0; changeLists_ != null && beforeItems_ != null && afterItems_ != null && i < changeLists_.Length && i < beforeItems_.Length && i < afterItems_.Length; i++)
			{
				EditLists(changeLists_[i], beforeItems_[i], afterItems_[i]);
			}
			Save();
		}

		/// <summary>
		/// 項目番号のすべてのリスト（保存されているもの）で選択肢を除き、除いた最初の位置（無ければ末尾）に加える。
		/// 除く選択肢があるのに一つも見つからないリストには加えない
		/// </summary>
		private static void EditLists(string fieldName_, string[] removeItems_, string[] addItems_)
		{
			List<string> remove = new List<string>();
			if (removeItems_ != null) foreach (string s in removeItems_) if (!string.IsNullOrEmpty(s)) remove.Add(s);

			foreach (LISTTABLERow info in ListTable.Select("FIELDNAME='" + fieldName_.Replace("'", "''") + "'"))
			{
				// A list with no stored items comes back as the default header list and is written
				// back that way.
				string[,] list = GetList(null, info.FIELDNAME, info.LISTNAME);
				List<string[]> items = new List<string[]>();
				int position = -1;
				for (int r = 0; r < list.GetLength(0); r++)
				{
					// 0行目（見出し）と先頭の空欄は除く対象にしない
					if (r > 0 && remove.Contains(list[r, 0]) && !(r == 1 && info.HEADEMPTY))
					{
						// This is the position of the first removed item among the kept ones. For
						// example, [header, "", A, B, C] with B removed keeps [header, "", A, C]
						// and position 3; adding X then gives [header, "", A, X, C].
						if (position < 0) position = items.Count;
						continue;
					}
					items.Add(new string[] { list[r, 0], list[r, 1] });
				}
				if (remove.Count > 0 && position < 0) continue;
				if (addItems_ != null)
				{
					if (position < 0) position = items.Count;
					foreach (string s in addItems_)
					{
						// Empty names are skipped, as are names already in the first column, the
						// header included.
						if (string.IsNullOrEmpty(s) || items.Exists(x => x[0] == s)) continue;
						items.Insert(position++, new string[] { s, "" });
					}
				}
				string[,] newList = new string[items.Count, 2];
				for (int r = 0; r < items.Count; r++)
				{
					newList[r, 0] = items[r][0];
					newList[r, 1] = items[r][1];
				}
				WriteItems(info.FIELDNAME, info.LISTNAME, newList);
			}
		}
	}
}
