/*
 * Fills an Excel worksheet with a software inventory layout. ExportData writes labelled header
 * rows 1–5 and 34 column titles in row 6. It then writes one sheet row per DataTable row from row
 * 7, copying only the four mapped columns. Finally it makes the titles and data a worksheet table
 * named SoftwareList, sizes the columns, and merges and shades the header block. Row and column
 * numbers are zero-based indexes, so index 6 is Excel row 7.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Documents.Excel;
using System.Drawing;
using System.Linq;

#endregion

namespace ZentaTia.Reports;

internal class eMASSSoftwareList
{
    /// <summary>
    /// Dictionary to map data table columns to column indexes
    /// </summary>
    private static Dictionary<string, int> columnMappings = new()
    {
        { "Vendor", 2 },          // Column C - Software Vendor
        { "Software", 3 },        // Column D - Software Name
        { "Version", 4 },         // Column E - Version
        { "Approval Status", 24 } // Column Y - Approval Status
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
        // The sheet row is startRow + rowIndex, so the first DataTable row lands on index 7, just
        // under the titles. With zero rows nothing is written.
        for (int rowIndex = 0; rowIndex < dataTable.Rows.Count; rowIndex++)
        {
            foreach (KeyValuePair<string, int> mapping in columnMappings)
            {
                // Mapped names missing from the DataTable are skipped, leaving those cells blank
                // rather than making the row indexer throw.
                if (dataTable.Columns.Contains(mapping.Key))
                {
                    // The dictionary value is the target column, e.g. Version goes to index 4 (E)
                    // and Approval Status to 24 (Y). The cell receives the raw DataTable value.
                    worksheet.Rows[startRow + rowIndex].Cells[mapping.Value].Value = dataTable.Rows[rowIndex][mapping.Key];
                }
            }
        }

        #region Style finished worksheet

        // Formatting for worksheet as Table
        int lastRow = (startRow + dataTable.Rows.Count) - 1;
        // Index of the last titled column, Purpose, which is column AH.
        int lastCol = 33;
        // Converts zero-based indexes to an A1 range. For 33, 33/26 = 1 gives 'A' (64+1) and 33%26
        // = 7 gives 'H' (65+7), so AH. Rows add 1 because A1 rows start at 1: with 3 data rows
        // lastRow is 9, giving A7:AH10; with none it is A7:AH7.
        var tableRange = $"A7:{(lastCol >= 26 ? Convert.ToChar(64 + lastCol / 26).ToString() : string.Empty)}{Convert.ToChar(65 + lastCol % 26)}{lastRow + 1}";
        // A7 is the column title row, and the true argument makes the range's first row the table
        // headers.
        WorksheetTable table = worksheet.Tables.Add(tableRange, true, (WorksheetTableStyle)null);
        table.Name = "SoftwareList";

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
        // Row 0 stays blank as the banner that StyleHeader merges and fills green.
        worksheet.Rows[0].Cells[0].Value = string.Empty;

        // Labels sit in column A, rows 1–5. StyleHeader merges each with B and merges C–F beside
        // it as its entry cell.
        worksheet.Rows[1].Cells[0].Value = "Date Exported:";
        worksheet.Rows[2].Cells[0].Value = "Exported By:";
        worksheet.Rows[3].Cells[0].Value = "Information System Owner:";
        worksheet.Rows[4].Cells[0].Value = "System Name:";
        worksheet.Rows[5].Cells[0].Value = "DITPR ID:";

        // Contact labels start at row 3 in column G. Rows 1–2 of G stay unlabelled and are merged
        // out to AH.
        worksheet.Rows[3].Cells[6].Value = "POC Name:";
        worksheet.Rows[4].Cells[6].Value = "POC Phone:";
        worksheet.Rows[5].Cells[6].Value = "POC E-Mail:";

        worksheet.Rows[3].Cells[9].Value = "Date Reviewed / Updated:";
        worksheet.Rows[4].Cells[9].Value = "Reviewed / Updated By:";
    }

    /// <summary>
    /// Adding Column Headers
    /// <param name="worksheet"></param>
    /// </summary>
    private static void WriteColumnHeads(Worksheet worksheet)
    {
        worksheet.Rows[6].Cells[0].Value = "#";
        worksheet.Rows[6].Cells[1].Value = "Software Type";
        // Indexes 2–4 and 24 must match columnMappings, or data lands under the wrong title.
        worksheet.Rows[6].Cells[2].Value = "Software Vendor";
        worksheet.Rows[6].Cells[3].Value = "Software Name";
        worksheet.Rows[6].Cells[4].Value = "Version";
        worksheet.Rows[6].Cells[5].Value = "Parent System";
        worksheet.Rows[6].Cells[6].Value = "Subsystem";
        worksheet.Rows[6].Cells[7].Value = "Network";
        worksheet.Rows[6].Cells[8].Value = "Hosting Environment";
        worksheet.Rows[6].Cells[9].Value = "Software Dependencies";
        worksheet.Rows[6].Cells[10].Value = "Cryptographic Hash";
        worksheet.Rows[6].Cells[11].Value = "In Service Data";
        worksheet.Rows[6].Cells[12].Value = "IT Budget UII";
        worksheet.Rows[6].Cells[13].Value = "Fiscal Year (FY)";
        worksheet.Rows[6].Cells[14].Value = "POP End Date";
        worksheet.Rows[6].Cells[15].Value = "License or Contract";
        worksheet.Rows[6].Cells[16].Value = "License Term";
        worksheet.Rows[6].Cells[17].Value = "Cost per License";
        worksheet.Rows[6].Cells[18].Value = "Total Licenses";
        worksheet.Rows[6].Cells[19].Value = "Total License Cost";
        worksheet.Rows[6].Cells[20].Value = "Licenses Used";
        worksheet.Rows[6].Cells[21].Value = "License POC";
        worksheet.Rows[6].Cells[22].Value = "License Renewal Date";
        worksheet.Rows[6].Cells[23].Value = "License Expiration Date";
        worksheet.Rows[6].Cells[24].Value = "Approval Status";
        worksheet.Rows[6].Cells[25].Value = "Approval Date";
        worksheet.Rows[6].Cells[26].Value = "Release Date";
        worksheet.Rows[6].Cells[27].Value = "Maintenance Date";
        worksheet.Rows[6].Cells[28].Value = "Retirement Date";
        worksheet.Rows[6].Cells[29].Value = "End of Life/Support Date";
        worksheet.Rows[6].Cells[30].Value = "Extended End of Life/Support Date";
        worksheet.Rows[6].Cells[31].Value = "Critical Information System Asset?";
        worksheet.Rows[6].Cells[32].Value = "Location";
        worksheet.Rows[6].Cells[33].Value = "Purpose";
    }

    /// <summary>
    /// Format Excel File
    /// </summary>
    /// <param name="worksheet"></param>
    private static void StyleHeader(Worksheet worksheet)
    {
        // Size columns A-AG
        for (int i = 0; i < 33; i++)
        {
            // This runs after the data and table are written, so the fitted widths include titles
            // and data. It covers indexes 0–32.
            worksheet.Columns[i].Width = worksheet.Columns[i].CalculateAutoFitWidth();
        }

        // Title banner at the top of the document
        worksheet.MergedCellsRegions.Add(0, 0, 0, 33); // Merge cells for horizontal span from A to AH
        // The merge above stretches this green banner over all 34 titled columns.
        worksheet.Rows[0].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Green);

        // Dated Headers for row headers
        for (int rowHeads = 1; rowHeads < 6; rowHeads++)
        {
            worksheet.Rows[rowHeads].Cells[0].CellFormat.Alignment = HorizontalCellAlignment.Left;
            worksheet.MergedCellsRegions.Add(rowHeads, 0, rowHeads, 1);
            worksheet.Rows[rowHeads].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // Format row head data
        for (int colData = 1; colData < 6; colData++)
        {
            worksheet.Rows[colData].Cells[0].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Columns C–F of rows 1–5 form one entry cell beside each label.
            worksheet.MergedCellsRegions.Add(colData, 2, colData, 5);
        }

        // Format Extra Header Rows
        for (int row = 1; row < 3; row++)
        {
            worksheet.Rows[row].Cells[6].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Rows 1–2 have no label in G, so G–AH becomes one shaded block.
            worksheet.MergedCellsRegions.Add(row, 6, row, 33);
            worksheet.Rows[row].Cells[6].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }
        for (int row = 2; row < 6; row++)
        {
            // Shades column G for rows 2–5, which covers the contact labels.
            worksheet.Rows[row].Cells[6].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // ID Extra Header Rows
        for (int row = 3; row < 6; row++)
        {
            worksheet.Rows[row].Cells[7].CellFormat.Alignment = HorizontalCellAlignment.Left;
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
            // K–L of rows 3–4 form the entry cell for each review label.
            worksheet.MergedCellsRegions.Add(row, 10, row, 11);
        }

        // Format Extra Header Rows
        for (int row = 3; row < 5; row++)
        {
            worksheet.Rows[row].Cells[12].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // M–AH of rows 3–4 becomes one shaded block right of the review entries.
            worksheet.MergedCellsRegions.Add(row, 12, row, 33);
            worksheet.Rows[row].Cells[12].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }

        // Format Final Table Header Row Lines
        for (int row = 5; row < 6; row++)
        {
            worksheet.Rows[row].Cells[9].CellFormat.Alignment = HorizontalCellAlignment.Left;
            // Row 5 has no review label, so J–AH is merged and shaded as one block.
            worksheet.MergedCellsRegions.Add(row, 9, row, 33);
            worksheet.Rows[row].Cells[9].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
        }
    }
}
