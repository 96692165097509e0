// Stand-in for the Infragistics WinForms suite (see README.md): written from the program's callers,
// on top of System.Windows.Forms. Infragistics.Win.UltraWinDataSource: an in-memory table (a
// DataTable underneath, whose DataView a grid binds to) with the columns of its band.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
	public class UltraDataColumn : KeyedSubObjectBase
	{
		private Type dataType = typeof(string);
		private object defaultValue = DBNull.Value;

		public UltraDataColumn(string key) { this.Key = key; }

		internal DataColumn Column { get; set; }

		public Type DataType
		{
			get { return this.dataType; }
			set
			{
				this.dataType = value ?? typeof(string);
				if (this.Column != null && this.Column.Table.Rows.Count == 0)
				{
					this.Column.DataType = this.dataType;
				}
			}
		}

		public object DefaultValue
		{
			get { return this.defaultValue; }
			set
			{
				this.defaultValue = value ?? DBNull.Value;
				if (this.Column != null)
				{
					this.Column.DefaultValue = this.defaultValue;
				}
			}
		}
	}

	public class UltraDataColumnsCollection : KeyedSubObjectsCollection<UltraDataColumn>
	{
		private readonly UltraDataBand band;

		internal UltraDataColumnsCollection(UltraDataBand band) { this.band = band; }

		public UltraDataColumn Add(string key) { return this.Add(key, typeof(string)); }

		public UltraDataColumn Add(string key, Type dataType)
		{
			UltraDataColumn column = new UltraDataColumn(key);
			column.DataType = dataType;
			this.Add(column);
			return column;
		}

		public void AddRange(object[] columns)
		{
			foreach (object column in columns)
			{
				this.Add((UltraDataColumn)column);
			}
		}

		protected override void OnAdded(UltraDataColumn item)
		{
			DataTable table = this.band.Table;
			item.Column = table.Columns.Add(item.Key, item.DataType);
			item.Column.DefaultValue = item.DefaultValue;
		}

		protected override void OnRemoved(UltraDataColumn item)
		{
			if (item.Column != null)
			{
				this.band.Table.Columns.Remove(item.Column);
				item.Column = null;
			}
		}
	}

	public class UltraDataBand : KeyedSubObjectBase
	{
		internal UltraDataBand(DataTable table)
		{
			this.Table = table;
			this.Columns = new UltraDataColumnsCollection(this);
		}

		internal DataTable Table { get; private set; }
		public UltraDataColumnsCollection Columns { get; private set; }
	}

	/// <summary>One row: cell values by column key or position.</summary>
	public class UltraDataRow
	{
		internal UltraDataRow(DataRow row) { this.Row = row; }

		internal DataRow Row { get; private set; }
		public int Index { get { return this.Row.Table.Rows.IndexOf(this.Row); } }

		public object this[string key] { get { return this.Row[key]; } set { this.Row[key] = value ?? DBNull.Value; } }
		public object this[int index] { get { return this.Row[index]; } set { this.Row[index] = value ?? DBNull.Value; } }
		public object this[UltraDataColumn column] { get { return this[column.Key]; } set { this[column.Key] = value; } }
	}

	public class UltraDataRowsCollection : IEnumerable<UltraDataRow>, IEnumerable
	{
		private readonly DataTable table;
		private readonly Dictionary<DataRow, UltraDataRow> rows = new Dictionary<DataRow, UltraDataRow>();

		internal UltraDataRowsCollection(DataTable table) { this.table = table; }

		public int Count { get { return this.table.Rows.Count; } }
		public UltraDataRow this[int index] { get { return this.Wrap(this.table.Rows[index]); } }

		/// <summary>Adds a row with the given cell values in column order (the rest keep their defaults).</summary>
		public UltraDataRow Add(params object[] cellValues)
		{
			DataRow row = this.table.NewRow();
			for (int i = 0; cellValues != null && i < cellValues.Length && i < this.table.Columns.Count; i++)
			{
				row[i] = cellValues[i] ?? DBNull.Value;
			}
			this.table.Rows.Add(row);
			return this.Wrap(row);
		}

		public void Remove(UltraDataRow row)
		{
			this.rows.Remove(row.Row);
			this.table.Rows.Remove(row.Row);
		}

		public void Clear()
		{
			this.rows.Clear();
			this.table.Rows.Clear();
		}

		private UltraDataRow Wrap(DataRow row)
		{
			UltraDataRow wrapper;
			if (!this.rows.TryGetValue(row, out wrapper))
			{
				this.rows[row] = wrapper = new UltraDataRow(row);
			}
			return wrapper;
		}

		public IEnumerator<UltraDataRow> GetEnumerator()
		{
			foreach (DataRow row in this.table.Rows)
			{
				yield return this.Wrap(row);
			}
		}

		IEnumerator IEnumerable.GetEnumerator() { return this.GetEnumerator(); }
	}

	/// <summary>An in-memory table for binding: a grid bound to it shows its rows and writes edits back.</summary>
	public class UltraDataSource : Component, IListSource, ISupportInitialize
	{
		private readonly DataTable table = new DataTable("Band 0");

		public UltraDataSource()
		{
			this.Band = new UltraDataBand(this.table);
			this.Rows = new UltraDataRowsCollection(this.table);
		}

		public UltraDataSource(IContainer container) : this()
		{
			if (container != null)
			{
				container.Add(this);
			}
		}

		public UltraDataBand Band { get; private set; }
		public UltraDataRowsCollection Rows { get; private set; }

		bool IListSource.ContainsListCollection { get { return false; } }
		IList IListSource.GetList() { return this.table.DefaultView; }

		public void BeginInit() { }
		public void EndInit() { }
	}
}
