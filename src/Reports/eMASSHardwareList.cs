#region

using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Documents.Excel;
using System.Drawing;
using System.Linq;

#endregion

namespace ZentaTia.Reports;

/// <summary>
/// Writes the hardware inventory sheet. Rows 0-5 hold the header block, row 6 the column heads, and
/// data starts at row 7. All indexes are 0-based.
/// </summary>
internal class eMASSHardwareList
{
    /// <summary>
    /// Dictionary to map data table columns to column indexes
    /// </summary>
    private static Dictionary<string, int> columnMappings = new()
    {
        { "Hostname", 2 },      // # Column C - Asset Name
        { "ip", 5 },            // # Column F - IP Address
        { "os", 16 },           // # Column Q - OS/iOS/FW Version
        { "manufacturer", 11 }, // # Column L - Manufacturer
        { "model", 12 },        // # Column M - Model Number
        { "nsa", 19 },          // # Column T - Approval Status
        { "virtual", 10 },      // # Column K - Virtual Asset
    };

    /// <summary>
    /// Export Data to Excel with Formatting
    /// </summary>
    /// <param name="worksheet"></param>
    /// <param name="dataTable"></param>
    public static void ExportData(Worksheet worksheet, DataTable dataTable)
    {
        // Create the head of the document
        WriteHeader(worksheet);

        // Write the column headers
        WriteColumnHeads(worksheet);

        // Write the table data in the Excel worksheet
        int startRow = 7;
        // Each DataTable row goes to sheet row 7 + rowIndex, so the first data row lands on Excel
        // row 8.
        for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; rowIndex++)
        {
            // The dictionary sets the target column and not the order. Any sheet column with no
            // mapping stays empty.
            foreach (KeyValuePair<string, int> mapping in columnMappings)
            {
                // DataTable column names are matched without regard to case. A mapped name the
                // table lacks is skipped without error and leaves that sheet column blank.
                if (dataTable.Columns.Contains(mapping.Key))
                {
                    worksheet.Rows[startRow + rowIndex].Cells[mapping.Value].Value = dataTable.Rows[rowIndex][mapping.Key];
                }
            }
        }

        #region Style finished worksheet

        // Formatting for worksheet as Table
        int lastRow = (startRow + dataTable.Rows.Count) - 1;
        // Column index 20 is U ("Critical Information System Asset?"), the last column head
        // written in row 6.
        int lastCol = 20;
        // Example: 65 + 20 gives 'U'. With 3 data rows, lastRow is 9 and the range is "A7:U10",
        // since the +1 turns 0-based rows into Excel's 1-based rows. With no rows the range is
        // "A7:U7", which holds only the header row.
        var tableRange = $"A7:{Convert.ToChar(65 + lastCol)}{lastRow + 1}";
        // The second argument marks the range's first row (row 6, the column heads) as the table's
        // header row, so the table must be added after WriteColumnHeads has run.
        WorksheetTable table = worksheet.Tables.Add(tableRange, true, (WorksheetTableStyle)null);
        // Table names must be unique within the workbook. The software sheet uses "SoftwareList".
        table.Name = "HardwareList";

        // Stylize excel file
        StyleHeader(worksheet);
        #endregion

        
    }
    /// <summary>
    /// Add common columns to the top of the xls file
    /// </summary>
    /// <param name="worksheet"></param>
    private static void WriteHeader(Worksheet worksheet)
    {
        // Cell A1 is the title banner cell. StyleHeader later merges it across A-U and fills it
        // with green.
        worksheet.Rows[0].Cells[0].Value = string.Empty;

        // Labels go in column A of rows 1-5. StyleHeader merges A:B for each label and C:F for the
        // value next to it.
        worksheet.Rows[1].Cells[0].Value = "Date Exported:";
        worksheet.Rows[2].Cells[0].Value = "Exported By:";
        worksheet.Rows[3].Cells[0].Value = "Information System Owner:";
        worksheet.Rows[4].Cells[0].Value = "System Name:";
        worksheet.Rows[5].Cells[0].Value = "DITPR ID:";

        // These labels sit in column G (index 6) and must line up with the G merges and fills in
        // StyleHeader.
        worksheet.Rows[2].Cells[6].Value = "Office / Org:";
        worksheet.Rows[3].Cells[6].Value = "POC Name:";
        worksheet.Rows[4].Cells[6].Value = "POC Phone:";
        worksheet.Rows[5].Cells[6].Value = "POC E-Mail:";

        // These labels sit in column J (index 9) of rows 3-4. Their values go in the merged K:L
        // cells.
        worksheet.Rows[3].Cells[9].Value = "Date Reviewed / Updated:";
        worksheet.Rows[4].Cells[9].Value = "Reviewed / Updated By:";
    }

    /// <summary>
    /// Adding Column Headers
    /// <param name="worksheet"></param>
    /// </summary>
    private static void WriteColumnHeads(Worksheet worksheet)
    {
        // Row 6 holds the table header. Cell indexes must match columnMappings, e.g. "Asset Name"
        // at 2 and "OS/iOS/FW Version" at 16.
        worksheet.Rows[6].Cells[0].Value = "#";
        worksheet.Rows[6].Cells[1].Value = "Component Type";
        worksheet.Rows[6].Cells[2].Value = "Asset Name";
        worksheet.Rows[6].Cells[3].Value = "Nickname";
        worksheet.Rows[6].Cells[4].Value = "MAC Address";
        worksheet.Rows[6].Cells[5].Value = "Asset IP Address";
        worksheet.Rows[6].Cells[6].Value = "Public Facing";
        worksheet.Rows[6].Cells[7].Value = "Public Facing FQDN";
        worksheet.Rows[6].Cells[8].Value = "Public Facing IP Address";
        worksheet.Rows[6].Cells[9].Value = "Public Facing URL(s)";
        worksheet.Rows[6].Cells[10].Value = "Virtual Asset?";
        worksheet.Rows[6].Cells[11].Value = "Manufacturer";
        worksheet.Rows[6].Cells[12].Value = "Model Number";
        worksheet.Rows[6].Cells[13].Value = "Serial Number";
        worksheet.Rows[6].Cells[14].Value = "Line Item Number";
        worksheet.Rows[6].Cells[15].Value = "National Stock Number";
        worksheet.Rows[6].Cells[16].Value = "OS/iOS/FW Version";
        worksheet.Rows[6].Cells[17].Value = "Memory Size / Type";
        worksheet.Rows[6].Cells[18].Value = "Location (P/C/S & Building)";
        worksheet.Rows[6].Cells[19].Value = "Approval Status";
        worksheet.Rows[6].Cells[20].Value = "Critical Information System Asset?";
    }

    /// <summary>
    /// Format Excel File
    /// </summary>
    /// <param name="worksheet"></param>
    private static void StyleHeader(Worksheet worksheet)
    {
        // Size columns A-T
        for (int i = 0; i < 20; i++)
        {
            // Auto-fit runs after the data is written, so widths take the data rows into account
            // as well as the headers.
            worksheet.Columns[i].Width = worksheet.Columns[i].CalculateAutoFitWidth();
        }

        // Title banner at the top of the document
        worksheet.MergedCellsRegions.Add(0, 0, 0, 20); // Merge cells for horizontal span from A to U
        // Formatting the top-left cell of a merged region styles the whole merged cell in the
        // output.
        worksheet.Rows[0].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Green);

        // Dated Headers for row headers
        for (int rowHeads = 1; rowHeads < 6; rowHeads++)
        {
            worksheet.Rows[rowHeads].Cells[0].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Each label in rows 1-5 covers A:B.
            worksheet.MergedCellsRegions.Add(rowHeads, 0, rowHeads, 1);
            worksheet.Rows[rowHeads].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // Format row head data
        for (int colData = 1; colData < 6; colData++)
        {
            worksheet.Rows[colData].Cells[0].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Rows 1-5 get a value area C:F to the right of each label.
            worksheet.MergedCellsRegions.Add(colData, 2, colData, 5);
        }

        // Format Extra Header Rows
        for (int row = 1; row < 3; row++)
        {
            worksheet.Rows[row].Cells[6].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Rows 1-2 merge G through U. Row 2 therefore holds "Office / Org:" across the full
            // remaining width.
            worksheet.MergedCellsRegions.Add(row, 6, row, 20);
            worksheet.Rows[row].Cells[6].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }
        // Gives the G cells of rows 2-5 a gray fill. Rows 2 overlap with the loop above.
        for (int row = 2; row < 6; row++)
        {
            worksheet.Rows[row].Cells[6].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // ID Extra Header Rows
        for (int row = 3; row < 6; row++)
        {
            worksheet.Rows[row].Cells[7].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Rows 3-5 hold the value for the G label in merged H:I.
            worksheet.MergedCellsRegions.Add(row, 7, row, 8);
        }

        // Format Extra Header Rows
        for (int row = 3; row < 5; row++)
        {
            worksheet.Rows[row].Cells[9].CellFormat.Alignment = HorizontalCellAlignment.Left;
            worksheet.Rows[row].Cells[9].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // Format Extra Header Rows
        for (int row = 3; row < 5; row++)
        {
            worksheet.Rows[row].Cells[10].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Value areas for the J labels in rows 3-4 (merged K:L).
            worksheet.MergedCellsRegions.Add(row, 10, row, 11);
        }

        // Format Extra Header Rows
        for (int row = 3; row < 5; row++)
        {
            worksheet.Rows[row].Cells[12].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Rows 3-4 fill the rest of the line, M through U.
            worksheet.MergedCellsRegions.Add(row, 12, row, 20);
            worksheet.Rows[row].Cells[12].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // Format Final Table Header Row Lines
        for (int row = 5; row < 6; row++)
        {
            worksheet.Rows[row].Cells[9].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Row 5 has no J label, so J:U is merged into one gray block.
            worksheet.MergedCellsRegions.Add(row, 9, row, 20);
            worksheet.Rows[row].Cells[9].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }
    }
}
