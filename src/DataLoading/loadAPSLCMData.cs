/*
 * Loads an Excel workbook from a path and turns its worksheet named "Template" into an untyped
 * DataTable. ImportFromExcel checks the path, the workbook and the sheet, and on a failure shows
 * an error box and returns null. ReadExcelToDataTable then looks the sheet up again by name and
 * does the conversion. Column names come from the header row, and the data rows after it are read
 * until a blank first cell is found.
 */
using System;
using System.Data;
using System.Linq;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Properties;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using System.Threading.Tasks;
using ZentaTia.FileActions;

namespace ZentaTia.DataLoading
{
    internal class loadAPSLCMData
    {
        public static async Task<DataTable> ImportFromExcel( string filePath )
        {
            if ( string.IsNullOrEmpty(filePath) ) { return null; }
            if ( !File.Exists(filePath) )
            {
                MessageBox.Show($"File not found: {filePath}", "Error in loading Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            string wksname = "Template";
            // The header is read from worksheet row index firstrow - 1, which is index 5, the
            // sixth row in Excel. Data rows begin at index 6.
            int firstrow = 6;

            // Find worksheet within workbook.
            Worksheet wks;

            Workbook workbook = await excelFunctions.loadExcelWorkbook(filePath);
            if ( workbook == null) { return null; }

            wks = await excelFunctions.loadExcelWorksheet(workbook, wksname, filePath);

            if (wks == null)
            { 
                MessageBox.Show($"Worksheet '{wksname}' not found in the workbook. No other sheet was selected for import.", "Error in loading Control Export", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return ReadExcelToDataTable( workbook, wksname, firstrow );
        }

        public static DataTable ReadExcelToDataTable(Workbook workbook, string worksheetName, int firstRow)
        {
            // Create an instance of DataTable.
            DataTable dataTable = new DataTable();

            // Access the specified worksheet.
            Worksheet worksheet = workbook.Worksheets[worksheetName];

            // Read the header row from the specified row.
            var headerRow = worksheet.Rows[firstRow - 1];
            // Each row is padded to at least 30 columns. A header cell with no value is named
            // "Column" plus its 1-based position, so an empty seventh cell becomes "Column7". Two
            // identical header texts make Columns.Add throw DuplicateNameException.
            int maxColumns = Math.Max(headerRow.Cells.Count(), 30); // Ensure at least 30 columns are processed

            for (int col = 0; col < maxColumns; col++)
            {
                // Replace line breaks with nothing
                string columnName = headerRow.Cells[col].Value?.ToString() ?? $"Column{col + 1}";
                // Removing line breaks makes a header cell that wraps onto two lines match a
                // single-line column name.
                columnName = columnName.Replace("\r", "").Replace("\n", "");

                dataTable.Columns.Add(columnName);
            }

            // Start processing from the firstRow to the last row.
            for (int rowIndex = firstRow; rowIndex < worksheet.Rows.Count() && rowIndex < firstRow + 3000; rowIndex++)
            {
                var worksheetRow = worksheet.Rows[rowIndex];

                var firstCellValue = worksheetRow.Cells[0].Value;
                // Reading stops at the first row whose first cell is empty or whitespace. Rows
                // after such a gap are never read. At most 3000 data rows are taken.
                if( firstCellValue == null || string.IsNullOrWhiteSpace(firstCellValue.ToString().Trim()) ) { break; }

                DataRow dataRow = dataTable.NewRow();

                for (int col = 0; col < maxColumns; col++)
                {
                    var cellValue = worksheetRow.Cells[col].Value;
                    dataRow[col] = cellValue ?? DBNull.Value;
                }

                dataTable.Rows.Add(dataRow);
            }

            // Remove any columns beyond the 30th with no data
            for (int col = dataTable.Columns.Count - 1; col >= 30; col--)
            {
                bool isColumnEmpty = true;
                foreach (DataRow row in dataTable.Rows)
                {
                    if (row[col] != DBNull.Value && !string.IsNullOrWhiteSpace(row[col].ToString()))
                    {
                        isColumnEmpty = false;
                        break;
                    }
                }
                if (isColumnEmpty)
                {
                    dataTable.Columns.RemoveAt(col);
                }
            }

            return dataTable;
        }
    }
}
