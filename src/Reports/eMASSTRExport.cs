#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Infragistics.Documents.Excel;


#endregion

namespace ZentaTia.Reports;

/// <summary>
/// Writes the test-result import template. Header rows 0-4, column heads in row 5, data from row 6.
/// Columns A-M are read-only control data, N-Q take test results, and R-U show the latest results.
/// </summary>
internal class eMASSTRExport
{
    /// <summary>
    /// Dictionary to map data table columns to column indexes
    /// </summary>
    private static Dictionary<string, int> columnMappings = new()
    {
        { "Control Acronym", 0 },              // Column A - Pre-Filled in
        { "Control Set", 1 },                  // Column B - Pre-Filled in
        { "Control Information", 2 },          // Column C - Pre-Filled in
        { "Control Implementation Status", 3 },// Column D - Pre-Filled in
        { "Security Control Designation", 4 }, // Column E - Pre-Filled in
        { "Control Implementation Narrative",5 },// Column F - Pre-Filled in
        { "AP Acronym", 6 },                   // Column G - Pre-Filled in
        { "CCI", 7 },                          // Column H - Pre-Filled in
        { "CCI Definition", 8 },               // Column I - Pre-Filled in
        { "Implementation Guidance", 9 },      // Column J - Pre-Filled in
        { "Assessment Procedures", 10 },       // Column K - Pre-Filled in
        { "Inherited", 11 },                   // Column L - Pre-Filled in
        { "Remote Inheritance Instance", 12 }, // Column M - Pre-Filled in
        { "Compliance Status", 13 },           // Column N - Enter Test Results
        { "Date Tested", 14 },                 // Column O - Enter Test Results
        { "Tested By", 15 },                   // Column P - Enter Test Results
        { "Test Results", 16 },                // Column Q - Enter Test Results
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
        // Here styling runs before the column heads and data are written, unlike the inventory
        // sheets, so merges and fills are in place first.
        StyleHeader(worksheet);

        // Write the column headers
        WriteColumnHeads(worksheet);

        // Widens columns A-U to fit the row-5 header text. Data values do not affect the widths.
        SetColumnWidthsBasedOnRow(worksheet, 5);
        
        // Columns O and S (index 14 and 18) are the two "Date Tested" columns. The format applies
        // to date values written into them.
        worksheet.Columns[14].CellFormat.FormatString = "m/d/yyyy h:mm AM/PM";
        worksheet.Columns[18].CellFormat.FormatString = "m/d/yyyy h:mm AM/PM";

        // Write the table data in the Excel worksheet
        int startRow = 6;
        // Data starts at row 6, right under the row-5 headers. The first record is Excel row 7.
        for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; rowIndex++)
        {
            // Only columns A-Q are mapped. The R-U "Latest Test Results" columns are never filled
            // here.
            foreach (KeyValuePair<string, int> mapping in columnMappings)
            {
                // DataTable column names are matched without regard to case. A missing column is
                // skipped, and that cell stays empty.
                if (dataTable.Columns.Contains(mapping.Key))
                {
                    worksheet.Rows[startRow + rowIndex].Cells[mapping.Value].Value = dataTable.Rows[rowIndex][mapping.Key];
                }
            }
        }

        
        #region Style finished worksheet

        // Define the Cell range you are going to borderize.
        int startRowIndex = 0;
        // The bounds come from the rows and columns the worksheet collections enumerate at this
        // point, so they cover the header and data written above.
        int endRowIndex = worksheet.Rows.Count() - 1;
        int startColIndex = 0;
        int endColIndex = worksheet.Columns.Count() - 1;

        // Define the color for the border
        Color borderColor = Color.Black;

        // Iterate through each cell in the range and set the border properties
        for (int row = startRowIndex; row <= endRowIndex; row++)
        {
            for (int col = startColIndex; col <= endColIndex; col++)
            {
                // Every cell in the range gets thin black borders on all four sides, merged header
                // cells included.
                var cell = worksheet.Rows[row].Cells[col];
                cell.CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
                cell.CellFormat.TopBorderColorInfo = borderColor;

                cell.CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;
                cell.CellFormat.BottomBorderColorInfo = borderColor;

                cell.CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
                cell.CellFormat.LeftBorderColorInfo = borderColor;

                cell.CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                cell.CellFormat.RightBorderColorInfo = borderColor;
            }
        }
        #endregion
    }
    /// <summary>
    /// Add common columns to the top of the xls file
    /// </summary>
    /// <param name="worksheet"></param>
    private static void WriteHeader(Worksheet worksheet)
    {
        // Banner text for row 0. StyleHeader merges it across A-U with a green fill.
        worksheet.Rows[0].Cells[0].Value = "*****CONTROLLED UNCLASSIFIED INFORMATION *****";

        
        // Row 1 is left empty and shows only as a gray merged band.
        worksheet.Rows[2].Cells[0].Value = "Test Result Import Template: ";

        worksheet.Rows[3].Cells[0].Value = "(System Type: )";

        // Row 4 group labels sit at A, N and R and must line up with the merges in StyleHeader
        // (A:L, N:Q, R:U).
        worksheet.Rows[4].Cells[0].Value = "Control / AP Information (read-only)";
        worksheet.Rows[4].Cells[13].Value = "Enter Test Results Here";
        worksheet.Rows[4].Cells[17].Value = "Latest Test Results (read-only)";
    }

    /// <summary>
    /// Adding Column Headers.
    /// <param name="worksheet"></param>
    /// </summary>
    private static void WriteColumnHeads(Worksheet worksheet)
    {
        // Row 5 heads. Indexes 0-16 must match columnMappings. Indexes 17-20 repeat the result
        // heads for the read-only block.
        worksheet.Rows[5].Cells[0].Value = "Control Acronym";
        worksheet.Rows[5].Cells[1].Value = "Control Set";
        worksheet.Rows[5].Cells[2].Value = "Control Information";
        worksheet.Rows[5].Cells[3].Value = "Control Implementation Status";
        worksheet.Rows[5].Cells[4].Value = "Security Control Designation";
        worksheet.Rows[5].Cells[5].Value = "Control Implementation Narrative";
        worksheet.Rows[5].Cells[6].Value = "AP Acronym";
        worksheet.Rows[5].Cells[7].Value = "CCI";
        worksheet.Rows[5].Cells[8].Value = "CCI Definition";
        worksheet.Rows[5].Cells[9].Value = "Implementation Guidance";
        worksheet.Rows[5].Cells[10].Value = "Assessment Procedures";
        worksheet.Rows[5].Cells[11].Value = "Inherited";
        worksheet.Rows[5].Cells[12].Value = "Remote Inheritance Instance";
        worksheet.Rows[5].Cells[13].Value = "Compliance Status";
        worksheet.Rows[5].Cells[14].Value = "Date Tested";
        worksheet.Rows[5].Cells[15].Value = "Tested By";
        worksheet.Rows[5].Cells[16].Value = "Test Results";
        worksheet.Rows[5].Cells[17].Value = "Compliance Status";
        worksheet.Rows[5].Cells[18].Value = "Date Tested";
        worksheet.Rows[5].Cells[19].Value = "Tested By";
        worksheet.Rows[5].Cells[20].Value = "Test Results";
    }


    /// <summary>
    /// Widths are in 1/256-character units. Example: "Control Acronym" has 15 characters, giving
    /// 3840. An empty cell gives the minimum of 8. Columns are only ever widened.
    /// </summary>
    public static void SetColumnWidthsBasedOnRow(Worksheet worksheet, int targetRow)
    {
        for (int col = 0; col <= 20; col++)
        {
            // Get the cell value from the target row
            string cellValue = worksheet.Rows[targetRow].Cells[col].Value?.ToString() ?? string.Empty;

            // Calculate the column width based on the cell value
            int width = Math.Max(8, cellValue.Length * 256); // 256 width units per character

            // Set the column width
            if (worksheet.Columns[col].Width < width)
            {
                worksheet.Columns[col].Width = width;
            }
        }
    }

    /// <summary>
    /// Format Excel File
    /// <param name="worksheet"></param>
    /// </summary>
    private static void StyleHeader(Worksheet worksheet)
    {
        // "*****CONTROLLED UNCLASSIFIED INFORMATION *****" at the top of the document
        worksheet.MergedCellsRegions.Add(0, 0, 0, 20); // Merge cells for horizontal span from A to U
        // Formatting the top-left cell of a merged region styles the whole merged cell.
        worksheet.Rows[0].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Green);

        // Dated Headers for row headers
        worksheet.MergedCellsRegions.Add(1, 0, 1, 20);
        worksheet.Rows[1].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Gray);

        //Test Result Import template..
        worksheet.MergedCellsRegions.Add(2, 0, 2, 20);
        worksheet.Rows[2].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Gray);

        // (System Type)
        worksheet.MergedCellsRegions.Add(3, 0, 3, 20);
        worksheet.Rows[3].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Gray);

        //Control/AP Information
        worksheet.MergedCellsRegions.Add(4, 0, 4, 11);
        // Column M (index 12) is left out of this merge, so there is a gap between the A:L and N:Q
        // groups.
        worksheet.Rows[4].Cells[0].CellFormat.Alignment = HorizontalCellAlignment.Center;

        //Enter Test Results
        worksheet.MergedCellsRegions.Add(4, 13, 4, 16);
        worksheet.Rows[4].Cells[13].CellFormat.Alignment = HorizontalCellAlignment.Center;
        // Only the N:Q group is highlighted, marking the cells meant to be edited.
        worksheet.Rows[4].Cells[13].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightBlue); //Highlights the section they need to edit

        //Results
        worksheet.MergedCellsRegions.Add(4, 17, 4, 20);
        worksheet.Rows[4].Cells[17].CellFormat.Alignment = HorizontalCellAlignment.Center;
    }
}
