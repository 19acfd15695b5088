// Stand-in for the Infragistics UltraDataSource, written from the project's calls: its schema and rows live in a DataTable that grids and combos bind to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Infragistics.Win.UltraWinDataSource
{
    public partial class CellDataRequestedEventArgs : EventArgs { }
    public delegate void CellDataRequestedEventHandler(object sender, CellDataRequestedEventArgs e);

    public partial class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource source) { Columns = new UltraDataColumnsCollection(source); }
        public UltraDataColumnsCollection Columns { get; }
    }

    public partial class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        internal string Key;
        internal DataColumn Column;
        private string defaultValue;
        /// <summary>The value new rows get in this column.</summary>
        public string DefaultValue { get { return defaultValue; } set { defaultValue = value; if (Column != null) Column.DefaultValue = (object)value ?? DBNull.Value; } }
    }

    public partial class UltraDataColumnsCollection
    {
        private readonly UltraDataSource source;
        private readonly List<UltraDataColumn> items = new List<UltraDataColumn>();
        internal UltraDataColumnsCollection(UltraDataSource source) { this.source = source; }
        public void AddRange(UltraDataColumn[] columns) { foreach (var c in columns) Add(c); }
        public void AddRange(object[] columns) { AddRange(columns.OfType<UltraDataColumn>().ToArray()); }
        internal void Add(UltraDataColumn c)
        {
            string key = string.IsNullOrEmpty(c.Key) ? "Column " + items.Count : c.Key;
            c.Column = source.Table.Columns.Contains(key) ? source.Table.Columns[key] : source.Table.Columns.Add(key, typeof(string));
            if (c.DefaultValue != null) c.Column.DefaultValue = c.DefaultValue;
            items.Add(c);
        }
    }

    /// <summary>A row as the designer writes it: column keys and values in turn ("Level", "Low"), or just the values in column order.</summary>
    public partial class UltraDataRow
    {
        public UltraDataRow(object[] data) { Data = data ?? new object[0]; }
        internal object[] Data;
    }

    public partial class UltraDataRowsCollection
    {
        private readonly UltraDataSource source;
        internal UltraDataRowsCollection(UltraDataSource source) { this.source = source; }
        /// <summary>Adds a row of values in column order.</summary>
        public void Add(object[] values) { AddRow(new UltraDataRow(values), false); }
        public void AddRange(UltraDataRow[] rows) { foreach (var r in rows) AddRow(r, true); }
        public void AddRange(object[] rows) { AddRange(rows.OfType<UltraDataRow>().ToArray()); }

        private void AddRow(UltraDataRow r, bool pairs)
        {
            DataTable t = source.Table;
            DataRow dr = t.NewRow();
            object[] d = r.Data;
            bool keyed = pairs && d.Length % 2 == 0 && Enumerable.Range(0, d.Length / 2).All(i => d[2 * i] is string && t.Columns.Contains((string)d[2 * i]));
            if (keyed) for (int i = 0; i < d.Length; i += 2) dr[(string)d[i]] = d[i + 1] ?? DBNull.Value;
            else for (int i = 0; i < d.Length && i < t.Columns.Count; i++) dr[i] = d[i] ?? DBNull.Value;
            t.Rows.Add(dr);
        }
    }

    /// <summary>Holds the designer's schema and rows in a DataTable and hands that table's view out as its list.</summary>
    public partial class UltraDataSource : Component, ISupportInitialize, IListSource
    {
        internal readonly DataTable Table = new DataTable("Band 0");
        public UltraDataSource(IContainer container)
        {
            Band = new UltraDataBand(this);
            Rows = new UltraDataRowsCollection(this);
            container?.Add(this);
        }
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        public UltraDataBand Band { get; }
        /// <summary>Never raised: every cell's value is held in the table.</summary>
        public event CellDataRequestedEventHandler CellDataRequested { add { } remove { } }
        public UltraDataRowsCollection Rows { get; }
        public void BeginInit() { }
        public void EndInit() { }
        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return Table.DefaultView; }
    }
}
