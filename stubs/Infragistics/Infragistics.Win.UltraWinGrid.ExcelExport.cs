// Stand-in for the Infragistics grid-to-Excel exporter, written from the project's calls: writes into a workbook of the Documents.Excel stand-in.
using System;
using System.Linq;
using Infragistics.Documents.Excel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public partial class CellExportingEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public object CurrentColumnIndex { get; set; }
        public object CurrentRowIndex { get; set; }
        public Worksheet CurrentWorksheet { get; set; }
        public object GridValue { get; set; }
        public Workbook Workbook { get; set; }
    }
    public delegate void CellExportingEventHandler(object sender, CellExportingEventArgs e);
    public enum ExportFormattingOptions { Default, None }
    public partial class ExportStartedEventArgs : EventArgs
    {
        public Worksheet CurrentWorksheet { get; set; }
    }
    public delegate void ExportStartedEventHandler(object sender, ExportStartedEventArgs e);

    /// <summary>
    /// Writes the grid's shown columns (in display order, captions first) and its rows that are neither
    /// hidden nor filtered out (in the grid's order) into a worksheet. CellExporting may take over a cell by setting Cancel.
    /// </summary>
    public partial class UltraGridExcelExporter : System.ComponentModel.Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(System.ComponentModel.IContainer container) { container?.Add(this); }
        public event CellExportingEventHandler CellExporting;
        public event ExportStartedEventHandler ExportStarted;
        public ExportFormattingOptions ExportFormattingOptions { get; set; }

        /// <summary>Exports into the given worksheet from the given row and column; returns the sheet's workbook.</summary>
        public Workbook Export(UltraGrid grid, Worksheet worksheet, int startRow, int startColumn)
        {
            Write(grid, worksheet.Workbook, worksheet, startRow, startColumn);
            return worksheet.Workbook;
        }

        /// <summary>Exports into a new workbook of one sheet and saves it at the path.</summary>
        public Workbook Export(UltraGrid grid, string fileName)
        {
            var wb = new Workbook(WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("Sheet1");
            wb.WindowOptions.SelectedWorksheet = ws;
            Write(grid, wb, ws, 0, 0);
            wb.Save(fileName);
            return wb;
        }

        private void Write(UltraGrid grid, Workbook wb, Worksheet ws, int startRow, int startCol)
        {
            ExportStarted?.Invoke(this, new ExportStartedEventArgs { CurrentWorksheet = ws });
            grid.UpdateData();
            var cols = grid.DisplayLayout.Bands[0].Columns.InDisplayOrder().Where(c => !c.Hidden).ToList();
            int r = startRow;
            for (int i = 0; i < cols.Count; i++)
            {
                ws.Rows[r].Cells[startCol + i].Value = cols[i].Header.Caption;
                ws.Columns[startCol + i].Width = Math.Min(255 * 256, cols[i].Width * 256 / 7);
            }
            r++;
            foreach (UltraGridRow row in grid.Rows.GetAllNonGroupByRows())
            {
                if (row.Hidden || row.IsFilteredOut) continue;
                for (int i = 0; i < cols.Count; i++)
                {
                    UltraGridCell cell = row.Cells[cols[i]];
                    object value = cell.Value ?? DBNull.Value;
                    if (CellExporting != null)
                    {
                        var e = new CellExportingEventArgs { CurrentWorksheet = ws, Workbook = wb, CurrentRowIndex = r, CurrentColumnIndex = startCol + i, GridValue = value };
                        CellExporting(this, e);
                        if (e.Cancel) continue;
                    }
                    object shown = ExportValue(cell, value);
                    if (shown != null) ws.Rows[r].Cells[startCol + i].Value = shown;
                }
                r++;
            }
        }

        /// <summary>Numbers, dates and booleans as they are, value-list cells as their shown text, the rest as text; empty cells stay empty.</summary>
        private static object ExportValue(UltraGridCell cell, object value)
        {
            if (value is DBNull) return null;
            if (cell.Column.ValueList != null) return cell.Text;
            if (value is string || value is DateTime || value is bool || value is double || value is decimal || value is int || value is long || value is float || value is short) return value;
            return cell.Text;
        }
    }
}
