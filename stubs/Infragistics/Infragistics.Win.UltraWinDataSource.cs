// Stand-in for the Infragistics.Win.UltraWinDataSource namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinDataSource
{
    public partial class CellDataRequestedEventArgs : global::System.EventArgs
    {

    }
    public delegate void CellDataRequestedEventHandler(object sender, CellDataRequestedEventArgs e);
    public partial class UltraDataBand
    {
        public global::Infragistics.Win.UltraWinDataSource.UltraDataColumnsCollection Columns { get; set; }
    }
    public partial class UltraDataColumn
    {
        public UltraDataColumn(string p0) { }
        public string DefaultValue { get; set; }
        public UltraDataColumn() { }
    }
    public partial class UltraDataColumnsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinDataSource.UltraDataColumn>
    {
        public void AddRange(global::Infragistics.Win.UltraWinDataSource.UltraDataColumn[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void AddRange(object[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinDataSource.UltraDataColumn> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class UltraDataRow
    {
        public UltraDataRow(object[] p0) { }
        public UltraDataRow() { }
    }
    public partial class UltraDataRowsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinDataSource.UltraDataRow>
    {
        public void Add(object[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Add(string p0, string p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void AddRange(global::Infragistics.Win.UltraWinDataSource.UltraDataRow[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void AddRange(object[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinDataSource.UltraDataRow> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class UltraDataSource : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraDataSource(global::System.ComponentModel.IContainer p0) { }
        public bool AllowAdd { get; set; }
        public bool AllowDelete { get; set; }
        public global::Infragistics.Win.UltraWinDataSource.UltraDataBand Band { get; set; }
        public event global::Infragistics.Win.UltraWinDataSource.CellDataRequestedEventHandler CellDataRequested;
        public global::Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection Rows { get; set; }
        public UltraDataSource() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
