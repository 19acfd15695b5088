// Stand-in for the Infragistics.Win.UltraWinGrid.ExcelExport namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public partial class CellExportingEventArgs : global::System.EventArgs
    {
        public bool Cancel { get; set; }
        public object CurrentColumnIndex { get; set; }
        public object CurrentRowIndex { get; set; }
        public global::Infragistics.Documents.Excel.Worksheet CurrentWorksheet { get; set; }
        public object GridValue { get; set; }
        public global::Infragistics.Documents.Excel.Workbook Workbook { get; set; }
    }
    public delegate void CellExportingEventHandler(object sender, CellExportingEventArgs e);
    public enum ExportFormattingOptions { None }
    public partial class ExportStartedEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Documents.Excel.Worksheet CurrentWorksheet { get; set; }
    }
    public delegate void ExportStartedEventHandler(object sender, ExportStartedEventArgs e);
    public partial class UltraGridExcelExporter : global::System.ComponentModel.Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(global::System.ComponentModel.IContainer p0) { }
        public event global::Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventHandler CellExporting;
        public global::Infragistics.Documents.Excel.Workbook Export(global::Infragistics.Win.UltraWinGrid.UltraGrid p0, global::Infragistics.Documents.Excel.Worksheet p1, int p2, int p3) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Documents.Excel.Workbook Export(global::Infragistics.Win.UltraWinGrid.UltraGrid p0, string p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.ExcelExport.ExportFormattingOptions ExportFormattingOptions { get; set; }
        public event global::Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventHandler ExportStarted;
    }
}
