using Infragistics.Documents.Excel;
using Microsoft.VisualBasic.FileIO;
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// Reads a mapping sheet into a DataTable with one string column per spreadsheet column.
    /// Excel goes through the workbook loader this program already has. CSV goes through
    /// TextFieldParser so that quoted fields, embedded commas and embedded line breaks all survive.
    ///
    /// Every cell is read as displayed text: a status of "Not_Reviewed" or a host name of
    /// "2023-03-09" must not turn into 45355.
    /// </summary>
    public static class SpreadsheetReader
    {
        /// <summary>The names given to this program's own columns, whatever the sheet called theirs.</summary>
        public const string MatchColumn = "Match";
        public const string ChecklistColumn = "Checklist";

        /// <summary>
        /// Sheet columns that share one of these names, in any case, are renamed in NewTable, so
        /// "match" becomes "match_2".
        /// </summary>
        static readonly string[] Reserved = { MatchColumn, ChecklistColumn };

        public static bool IsCsv(string path)
        {
            return string.Equals(Path.GetExtension(path), ".csv", StringComparison.OrdinalIgnoreCase);
        }

        public static DataTable ReadCsv(string path)
        {
            // The true argument lets a byte order mark choose the encoding, and UTF-8 is used when
            // there is none.
            using (var parser = new TextFieldParser(path, System.Text.Encoding.UTF8, true))
            {
                parser.TextFieldType = FieldType.Delimited;
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                // Cell text is kept exactly as written. Only header names are trimmed, in
                // NewTable.
                parser.TrimWhiteSpace = false;

                DataTable table = null;
                while (!parser.EndOfData)
                {
                    var fields = parser.ReadFields() ?? new string[0];
                    if (table == null)
                    {
                        // Blank lines before the header are skipped, so the first row with any
                        // text becomes the header.
                        if (fields.All(string.IsNullOrWhiteSpace)) continue;
                        table = NewTable(fields);
                        continue;
                    }
                    // AddRow pads short rows with empty strings and drops fields beyond the
                    // header's width.
                    AddRow(table, fields);
                }
                // An empty file gives a table with no columns. This method never returns null,
                // unlike ReadExcelAsync.
                return table ?? NewTable(new string[0]);
            }
        }

        public static async Task<DataTable> ReadExcelAsync(string path)
        {
            var workbook = await excelFunctions.loadExcelWorkbook(path);
            // Null means the workbook did not load, and the caller gets null as well.
            if (workbook == null) return null;

            int headerRow = 0;
            Worksheet sheet;
            if (workbook.Worksheets.Count == 1)
            {
                sheet = workbook.Worksheets[0];
            }
            else
            {
                using (var popup = new PopupExcelImport(workbook, path))
                {
                    if (popup.ShowDialog() != DialogResult.OK) return null;
                    sheet = workbook.Worksheets[popup.SelSheet];
                    // The dialog counts rows from 1, while row indexes count from 0, so header row
                    // 3 is index 2. Values of 0 or less clamp to the first row.
                    headerRow = popup.UseCustomHeaderRow ? Math.Max(0, popup.HeaderRow - 1) : 0;
                }
            }

            // Rows are matched by their Index, not their position in the list, so rows missing
            // from the collection leave no holes.
            var rows = sheet.Rows.Cast<WorksheetRow>().Where(r => r.Index >= headerRow).OrderBy(r => r.Index).ToList();
            var header = rows.FirstOrDefault(r => r.Index == headerRow);
            // The chosen header row has no entry in the sheet's rows.
            if (header == null)
            {
                MessageBox.Show("Row " + (headerRow + 1) + " of worksheet " + sheet.Name + " is empty, so there are no column names.",
                    "No header row", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            // Width is the rightmost cell in any row, not just the header. With headers in A–C and
            // a value in E, width is 5, and D and E are named "Column 4" and "Column 5".
            int width = rows.SelectMany(r => r.Cells.Cast<WorksheetCell>()).Select(c => c.ColumnIndex + 1).DefaultIfEmpty(0).Max();
            var headers = new string[width];
            // Cells are placed by ColumnIndex, so gaps stay null and become generated names or
            // empty fields.
            foreach (WorksheetCell cell in header.Cells) headers[cell.ColumnIndex] = CellText(cell);

            var table = NewTable(headers);
            foreach (WorksheetRow row in rows)
            {
                if (row.Index == headerRow) continue;
                var fields = new string[width];
                foreach (WorksheetCell cell in row.Cells) fields[cell.ColumnIndex] = CellText(cell);
                AddRow(table, fields);
            }
            return table;
        }

        static string CellText(WorksheetCell cell)
        {
            // GetText gives the text as displayed. The raw value is used only when GetText throws.
            try { return cell.GetText() ?? string.Empty; }
            catch (Exception) { return cell.Value?.ToString() ?? string.Empty; }
        }

        /// <summary>
        /// Column names must be unique, and one that collides with a name this program uses
        /// for its own columns is renamed rather than refused - the data still comes across.
        /// </summary>
        static DataTable NewTable(IList<string> headers)
        {
            var table = new DataTable();
            var used = new HashSet<string>(Reserved, StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < headers.Count; i++)
            {
                // Line breaks inside a header cell become spaces, so a wrapped header still makes
                // one readable name.
                string name = (headers[i] ?? string.Empty).Replace("\r", " ").Replace("\n", " ").Trim();
                if (name.Length == 0) name = "Column " + (i + 1);
                string unique = name;
                for (int suffix = 2; !used.Add(unique); suffix++) unique = name + "_" + suffix; // e.g. a second "Comments" column
                table.Columns.Add(unique, typeof(string));
            }
            return table;
        }

        static void AddRow(DataTable table, IList<string> fields)
        {
            if (fields.All(string.IsNullOrWhiteSpace)) return; // blank rows in a CSV/Excel export are not findings
            var row = table.NewRow();
            for (int i = 0; i < table.Columns.Count; i++)
                row[i] = i < fields.Count ? (fields[i] ?? string.Empty) : string.Empty;
            table.Rows.Add(row);
        }
    }
}
