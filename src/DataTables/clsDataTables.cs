/*
 * Builds the schemas of the DataTables the program fills and shows: assessment-procedure results,
 * scan-file lists, evaluation logs and results, POA&M tables, query results and remediation plans.
 * Some classes keep one shared static table that a create method fills with columns in place, so
 * that method must run before rows are added. Others return a new table on each call. The POA&M
 * import reads a header row from an Infragistics worksheet, adds one string column per header
 * cell, copies the data rows under it and fills blank IDs from the rows above, while helper
 * methods look up import columns by alternative names and turn cell text into dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Documents.Excel;


namespace ZentaTia.DataTables
{



    /// <summary>
    /// Holds one shared results table plus factories for the import, add and offline grids; the
    /// factories build new tables and never touch the shared one.
    /// </summary>
    public static class tablesAPResults
    {
        /// <summary>
        /// Shared across the program and without columns until CreateDTAP runs; that method fixes
        /// the column order, so any access by column index depends on it.
        /// </summary>
        public static DataTable _dtAP = new DataTable();

        /// <summary>
        /// Adds the columns to the shared table in place; DataColumnCollection.Add throws
        /// DuplicateNameException for a name already present, so a second call on the same table
        /// fails at the first column.
        /// </summary>
        public static void CreateDTAP()
        {
            // Create Data Table and Columns
            _dtAP.Columns.Add("Control Family", typeof(string));
            _dtAP.Columns.Add("Control Acronym", typeof(string));
            _dtAP.Columns.Add("Control Information", typeof(string));
            _dtAP.Columns.Add("Control Implementation Status", typeof(string));
            _dtAP.Columns.Add("Security Control Designation", typeof(string));
            _dtAP.Columns.Add("Control Implementation Narrative", typeof(string));
            _dtAP.Columns.Add("AP Acronym", typeof(string));
            _dtAP.Columns.Add("CCI", typeof(string));
            _dtAP.Columns.Add("CCI Definition", typeof(string));
            _dtAP.Columns.Add("Implementation Guidance", typeof(string));
            _dtAP.Columns.Add("Assessment Procedures", typeof(string));
            _dtAP.Columns.Add("Inherited", typeof(string));
            _dtAP.Columns.Add("Remote Inheritance Instance", typeof(string));
            // The starred columns carry defaults that each row made with NewRow starts with, e.g.
            // "None" for frequency and "Unknown" for whether a test is due, until a value is
            // written over them.
            _dtAP.Columns.Add("*Frequency", typeof(string)).DefaultValue = "None";
            _dtAP.Columns.Add("*Offline Status", typeof(string)).DefaultValue = "None";
            _dtAP.Columns.Add("*Offline Default Test Result", typeof(string)).DefaultValue = "None";
            _dtAP.Columns.Add("*Due for Test?", typeof(string)).DefaultValue = "Unknown";
            _dtAP.Columns.Add("*Offline Comments", typeof(string)).DefaultValue = "None";
            _dtAP.Columns.Add("*POA&M Status", typeof(string)).DefaultValue = "None";
            // Defaults to "Yes", so a new row reports that current compliance matches the previous
            // one unless this cell is set otherwise.
            _dtAP.Columns.Add("*Current Compliance Matches Previous?", typeof(string)).DefaultValue = "Yes";
            _dtAP.Columns.Add("Compliance Status", typeof(string));
            // Typed DateTime, so a value assigned here must convert to a date or the assignment
            // throws; an unset cell holds DBNull.
            _dtAP.Columns.Add("Date Tested", typeof(DateTime));
            _dtAP.Columns.Add("Tested By", typeof(string));
            _dtAP.Columns.Add("Test Results", typeof(string));
            // The "(Previous)" columns repeat the four test columns above for an earlier result,
            // so one row can carry both.
            _dtAP.Columns.Add("(Previous) Compliance Status", typeof(string));
            _dtAP.Columns.Add("(Previous) Date Tested", typeof(DateTime));
            _dtAP.Columns.Add("(Previous) Tested By", typeof(string));
            _dtAP.Columns.Add("(Previous) Test Results", typeof(string));
            _dtAP.Columns.Add("Control Set", typeof(string));

        }

        /// <summary>
        /// Returns a fresh table on each call; the local _dtAP hides the static field of the same
        /// name, so the shared table is left alone.
        /// </summary>
        public static DataTable CreateDTAPImport()
        {
            // Create Data Table and Columns
            DataTable _dtAP = new DataTable();
            // "Select" starts unchecked, "Remove" holds the literal text REMOVE on every new row,
            // and "Character Count" starts at 0 for rows whose count is never set.
            _dtAP.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtAP.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtAP.Columns.Add("Character Count", typeof(int)).DefaultValue = 0;
            _dtAP.Columns.Add("Control Acronym", typeof(string));
            _dtAP.Columns.Add("Control Set", typeof(string));
            _dtAP.Columns.Add("Control Information", typeof(string));
            _dtAP.Columns.Add("Control Implementation Status", typeof(string));
            _dtAP.Columns.Add("Security Control Designation", typeof(string));
            _dtAP.Columns.Add("Control Implementation Narrative", typeof(string));
            _dtAP.Columns.Add("AP Acronym", typeof(string));
            _dtAP.Columns.Add("CCI", typeof(string));
            _dtAP.Columns.Add("CCI Definition", typeof(string));
            _dtAP.Columns.Add("Implementation Guidance", typeof(string));
            _dtAP.Columns.Add("Assessment Procedures", typeof(string));
            _dtAP.Columns.Add("Inherited", typeof(string));
            _dtAP.Columns.Add("Remote Inheritance Instance", typeof(string));
            _dtAP.Columns.Add("*Frequency", typeof(string));
            _dtAP.Columns.Add("*Due for Test?", typeof(string)).DefaultValue = "Unknown";
            _dtAP.Columns.Add("Compliance Status", typeof(string));
            _dtAP.Columns.Add("Date Tested", typeof(DateTime));
            _dtAP.Columns.Add("Tested By", typeof(string));
            _dtAP.Columns.Add("Test Results", typeof(string));
            // Unlike the shared table, this one keeps a single "Last Date Tested" date instead of
            // the "(Previous)" group of columns.
            _dtAP.Columns.Add("Last Date Tested", typeof(DateTime));
            return _dtAP;
        }

        /// <summary>
        /// Same pattern as CreateDTAPImport: a new table per call, with the local variable hiding
        /// the static field.
        /// </summary>
        public static DataTable CreateDTAPAdd()
        {
            // Create Data Table and Columns
            DataTable _dtAP = new DataTable();
            _dtAP.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtAP.Columns.Add("Control Family", typeof(string));
            _dtAP.Columns.Add("Control Acronym", typeof(string));
            _dtAP.Columns.Add("Control Information", typeof(string));
            _dtAP.Columns.Add("Control Implementation Status", typeof(string));
            _dtAP.Columns.Add("Security Control Designation", typeof(string));
            _dtAP.Columns.Add("Control Implementation Narrative", typeof(string));
            _dtAP.Columns.Add("AP Acronym", typeof(string));
            // New rows show this text until a POA&M status is written into the cell.
            _dtAP.Columns.Add("POA&M Status", typeof(string)).DefaultValue = "No eMASS POA&M loaded";
            _dtAP.Columns.Add("CCI", typeof(string));
            _dtAP.Columns.Add("CCI Definition", typeof(string));
            _dtAP.Columns.Add("Implementation Guidance", typeof(string));
            _dtAP.Columns.Add("Assessment Procedures", typeof(string));
            _dtAP.Columns.Add("Inherited", typeof(string));
            _dtAP.Columns.Add("Remote Inheritance Instance", typeof(string));
            _dtAP.Columns.Add("*Frequency", typeof(string));
            // The default here is a message rather than the "Unknown" used by the other tables, so
            // a row whose status is never set says that no data was available.
            _dtAP.Columns.Add("*Due for Test?", typeof(string)).DefaultValue = "No data to determine status";
            _dtAP.Columns.Add("Compliance Status", typeof(string));
            _dtAP.Columns.Add("Date Tested", typeof(DateTime));
            _dtAP.Columns.Add("Tested By", typeof(string));
            _dtAP.Columns.Add("Test Results", typeof(string));
            _dtAP.Columns.Add("Last Date Tested", typeof(DateTime));
            return _dtAP;
        }

        /// <summary>
        /// New table per call; "Remove" comes before "Select" here, the reverse of
        /// CreateDTAPImport, so code that reads these grids by column position cannot assume one
        /// order for both.
        /// </summary>
        public static DataTable CreateDTAPOfflineAdd()
        {
            // Create Data Table and Columns
            DataTable _dtAP = new DataTable();
            _dtAP.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtAP.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtAP.Columns.Add("Control Family", typeof(string));
            _dtAP.Columns.Add("Control Acronym", typeof(string));
            _dtAP.Columns.Add("Control Information", typeof(string));
            _dtAP.Columns.Add("Control Implementation Status", typeof(string));
            _dtAP.Columns.Add("Security Control Designation", typeof(string));
            _dtAP.Columns.Add("Control Implementation Narrative", typeof(string));
            _dtAP.Columns.Add("AP Acronym", typeof(string));
            _dtAP.Columns.Add("CCI", typeof(string));
            _dtAP.Columns.Add("CCI Definition", typeof(string));
            _dtAP.Columns.Add("Implementation Guidance", typeof(string));
            _dtAP.Columns.Add("Assessment Procedures", typeof(string));
            _dtAP.Columns.Add("Inherited", typeof(string));
            _dtAP.Columns.Add("Remote Inheritance Instance", typeof(string));
            // "Offline Frequency" defaults to "None", while the two offline result columns after
            // it have no default and stay DBNull until set.
            _dtAP.Columns.Add("Offline Frequency", typeof(string)).DefaultValue = "None";
            _dtAP.Columns.Add("Offline Compliance Status", typeof(string));
            _dtAP.Columns.Add("Offline Default Test Result", typeof(string));
            return _dtAP;
        }

        /// <summary>
        /// The object initializer calls Columns.Add(name, type) for each pair, giving a five-column
        /// string table; a new one is returned on every call.
        /// </summary>
        public static DataTable CreateDTAPOffline()
        {
            // Create Data Table and Columns
            DataTable _dtAP = new DataTable
            {
                Columns =
                {
                    { "AP", typeof(string) },
                    { "Frequency", typeof(string) },
                    { "Offline Status", typeof(string) },
                    { "Offline Default Test Result", typeof(string) },
                    { "Offline Comments", typeof(string) }
                }
            };
            return _dtAP;
        }
    }

    /// <summary>
    /// Keeps one shared table listing scan files; createDTAWSResults must run before rows are
    /// added, and a second call throws on the duplicate "Select" column.
    /// </summary>
    class tablesAWSResults
    {
        public static DataTable _dtAWSInspectorResults = new DataTable();

        /// <summary>
        /// Declared async but contains no await, so it runs to completion synchronously and returns
        /// an already completed task.
        /// </summary>
        public static async Task createDTAWSResults()
        {
            // Create Data Table and Columns
            _dtAWSInspectorResults.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtAWSInspectorResults.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtAWSInspectorResults.Columns.Add("Filename/Path", typeof(string));
            // Typed DateTime, so a value stored here must be a date or text that converts to one.
            _dtAWSInspectorResults.Columns.Add("File Modified Date", typeof(DateTime));
        }
    }

    /// <summary>
    /// Three shared tables, each given its columns by its own create method; each method must run
    /// once per table, as a repeat throws on the first duplicate column name.
    /// </summary>
    class tablesEvaluateSTIG
    {
        public static DataTable _dtEvaluateSTIGlogs = new DataTable();
        public static DataTable _dtEvaluateSTIGresults = new DataTable();
        public static DataTable _dtEvaluateSTIGdates = new DataTable();

        /// <summary>
        /// Like the other create methods in this document it has no await and finishes
        /// synchronously.
        /// </summary>
        public static async Task createDTevaluateSTIGlogs()
        {
            // Create Data Table and Columns
            _dtEvaluateSTIGlogs.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtEvaluateSTIGlogs.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtEvaluateSTIGlogs.Columns.Add("Hostname", typeof(string));
            _dtEvaluateSTIGlogs.Columns.Add("OS", typeof(string));
            _dtEvaluateSTIGlogs.Columns.Add("STIGs Tested", typeof(string));
            _dtEvaluateSTIGlogs.Columns.Add("Scan Date", typeof(DateTime));
            _dtEvaluateSTIGlogs.Columns.Add("Evaluate STIG Version", typeof(string));
            _dtEvaluateSTIGlogs.Columns.Add("Filename", typeof(string));
        }

        public static async Task createDTevaluateSTIGresults()
        {
            // Create Data Table and Columns
            _dtEvaluateSTIGresults.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtEvaluateSTIGresults.Columns.Add("Hostname", typeof(string));
            _dtEvaluateSTIGresults.Columns.Add("STIG", typeof(string));
            _dtEvaluateSTIGresults.Columns.Add("VulnID", typeof(string));
            _dtEvaluateSTIGresults.Columns.Add("Result", typeof(string));
            // Both comparison columns start with text saying no matching item or no date was
            // found, so any row whose value is never set keeps that message.
            _dtEvaluateSTIGresults.Columns.Add("Result Matches CKL?", typeof(string)).DefaultValue = "No matching item found";
            _dtEvaluateSTIGresults.Columns.Add("Scan Date", typeof(DateTime));
            // Holds DBNull until a date is written, since DateTime columns have no default here.
            _dtEvaluateSTIGresults.Columns.Add("Date from Finding Details in CKL", typeof(DateTime));
            _dtEvaluateSTIGresults.Columns.Add("Dates Match CKL Result?", typeof(string)).DefaultValue = "No date found in finding details";
            _dtEvaluateSTIGresults.Columns.Add("Filename", typeof(string));
        }

        /// <summary>
        /// A narrower table holding only the host, STIG, VulnID and the date taken from finding
        /// details.
        /// </summary>
        public static async Task createDTevaluateSTIGdates()
        {
            // Create Data Table and Columns
            _dtEvaluateSTIGdates.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtEvaluateSTIGdates.Columns.Add("Hostname", typeof(string));
            _dtEvaluateSTIGdates.Columns.Add("STIG", typeof(string));
            _dtEvaluateSTIGdates.Columns.Add("VulnID", typeof(string));
            _dtEvaluateSTIGdates.Columns.Add("Date from Finding Details in CKL", typeof(DateTime));
        }

    }

    /// <summary>
    /// Shared table of scan files; like tablesAWSResults, its create method must run once before
    /// rows are added.
    /// </summary>
    class tablesFortifyResults
    {
        public static DataTable _dtFortifyResults = new DataTable();

        public static async Task createDTFortifyResults()
        {
            // Create Data Table and Columns
            _dtFortifyResults.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtFortifyResults.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtFortifyResults.Columns.Add("Asset Name", typeof(string));
            _dtFortifyResults.Columns.Add("Engine Version", typeof(string));
            _dtFortifyResults.Columns.Add("Filename/Path", typeof(string));
            _dtFortifyResults.Columns.Add("File Modified Date", typeof(DateTime));
        }
    }

    /// <summary>
    /// Holds two shared POA&amp;M tables: _dtpoam, shaped by one of the three createPOAMDataTable
    /// methods, and _dtpoamimport, shaped from a worksheet header row and then filled with its data
    /// rows; the column-lookup and date helpers work against the import table.
    /// </summary>
    class tablesPOAM
    {
        /// <summary>
        /// Only one of createPOAMDataTableNavy, createPOAMDataTableAirForce or
        /// createPOAMDataTableArmy can run on it, because all three add "Select" first and a second
        /// call throws DuplicateNameException there.
        /// </summary>
        public static DataTable _dtpoam = new DataTable();

        /// <summary>
        /// readonly fixes only the reference; columns and rows still grow with each import call,
        /// and none of these methods clears them, so a second import appends to the first.
        /// </summary>
        public static readonly DataTable _dtpoamimport = new DataTable();

        /// <summary>
        /// Adds the grid and comparison columns next to the worksheet columns; each name is skipped
        /// when it already exists, so the method can run more than once and never changes a column
        /// the worksheet supplied.
        /// </summary>
        public static async Task addImportAdditionalPOAMcolumns()
        {
            AddColumnIfNotExists("View in eMASS", "VIEW");
            AddColumnIfNotExists("Edit in eMASS", "EDIT");
            AddColumnIfNotExists("View CKL", "VIEW CKL");
            // Added through Columns.Add(name), so this "Select" is typed string, unlike the bool
            // "Select" of _dtpoam.
            AddColumnIfNotExists("Select", false);
            AddColumnIfNotExists("*Control", "No test result found with this vulnerability");
            AddColumnIfNotExists("*Control Family", "No test result found with this vulnerability");
            AddColumnIfNotExists("*Open in Test Results", "No test result found with this vulnerability");
            AddColumnIfNotExists("*Devices Affected Match Results", "No test result found with this vulnerability");
            // "*Comments" and "secid" are added without a default value.
            AddColumnIfNotExists("*Comments");
            AddColumnIfNotExists("secid");
        }

        /// <summary>
        /// Returns the first of the given names that the import table has, in argument order, or
        /// null when none match or no names are passed; e.g. with names "A" and "B" where only "B"
        /// exists it returns "B", which lets callers accept several spellings of one header.
        /// </summary>
        public static string FindImportColumn(params string[] names)
        {
            foreach (string name in names)
            {
                if (_dtpoamimport.Columns.Contains(name))
                {
                    return name;
                }
            }

            return null;
        }

        /// <summary>
        /// Reads a row's value under the first matching name as text; when no name matches it
        /// returns an empty string instead of failing, and a DBNull cell also yields an empty
        /// string through ToString. The name is found in the import table but read from the row, so
        /// the row must belong to a table with that column.
        /// </summary>
        public static string GetImportRowValue(DataRow row, params string[] names)
        {
            string column = FindImportColumn(names);
            return column == null ? String.Empty : row[column].ToString();
        }

        /// <summary>
        /// Turns POA&amp;M cell text into a date: blank text gives null, a number is taken as an
        /// OLE Automation date, anything else goes to DateTime.TryParse, and text that fits neither
        /// gives null.
        /// </summary>
        public static DateTime? ParsePOAMDate(string value)
        {
            if (String.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            // Numbers are tried first with the invariant culture, so "." is the decimal separator
            // and "1.5" becomes noon on 31 December 1899 through FromOADate. Zero, negatives and
            // values from 2958466 up skip this branch, keeping FromOADate inside the range it
            // accepts. A bare year such as "2024" also parses as a number and becomes a day in
            // 1905.
            if (Double.TryParse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double oaDate)
                && oaDate > 0 && oaDate < 2958466)
            {
                return DateTime.FromOADate(oaDate);
            }

            // Uses the current culture, so "03/04/2024" reads as 4 March under a US culture and as
            // 3 April under many others.
            if (DateTime.TryParse(value, out DateTime parsedDate))
            {
                return parsedDate;
            }

            return null;
        }

        /// <summary>
        /// Formats a parsable value as the current culture's short date; otherwise returns the text
        /// unchanged, or an empty string for null, so the result can be shown without a null check.
        /// </summary>
        public static string FormatPOAMDate(string value)
        {
            DateTime? parsedDate = ParsePOAMDate(value);
            return parsedDate.HasValue ? parsedDate.Value.ToShortDateString() : (value ?? String.Empty);
        }

        /// <summary>
        /// Adds a string column only when the name is absent; an existing column keeps its type and
        /// default, and a null defaultValue leaves the new column without one.
        /// </summary>
        private static void AddColumnIfNotExists(string columnName, object defaultValue = null)
        {
            if (!_dtpoamimport.Columns.Contains(columnName))
            {
                DataColumn column = _dtpoamimport.Columns.Add(columnName);
                if (defaultValue != null)
                {
                    column.DefaultValue = defaultValue;
                }
            }
        }

        /// <summary>
        /// Builds string columns for the import table from the header row of a POA&amp;M worksheet,
        /// reading cells left to right until the first blank one after column 0; it adds no rows.
        /// </summary>
        public static async Task addImportPOAMcolumns(Worksheet worksheet)
        {
            // Index 6 is zero-based, so the headers sit on the seventh worksheet row and data is
            // expected on the rows below it.
            int columnHeaderRow = 6;
            WorksheetRow columnheaders = worksheet.Rows[columnHeaderRow];

            int columnCount = 0;

            // The loop ends only at the break below, on the first blank header cell after column
            // 0.
            while (true)
            {
                Type type = typeof(string);
                WorksheetCell columnCell = columnheaders.Cells[columnCount];
                string columnName = columnCell.GetText();
                // Line breaks inside a header cell are deleted without putting in a space, so
                // "Raw\nSeverity" becomes "RawSeverity".
                columnName = columnName.Replace("\r", "").Replace("\n", "");

                // Stop adding columns once empty cell is found
                if (String.IsNullOrEmpty(columnName))
                {
                    // A blank first header is named "ID" instead of ending the loop, so the first
                    // worksheet column is always kept.
                    if (columnCount == 0)
                    {
                        columnName = "ID";
                    }
                    else
                    {
                        break;
                    }
                }

                // A first column headed with either description text is also renamed "ID"; the
                // same header in any later column keeps its name.
                if (columnName == "Control Vulnerability Description" || columnName == "Vulnerability Description")
                {

                    if (columnCount == 0)
                    {
                        columnName = "ID";
                    }
                }

                // A header name already in the table, from an earlier call or a repeated cell, is
                // not added again, while columnCount still counts the cell.
                if (!_dtpoamimport.Columns.Contains(columnName))
                {
                    _dtpoamimport.Columns.Add(columnName, type);
                }
                columnCount++;
            }

        }

        /// <summary>
        /// Reads the same header row again to learn how many columns to copy, then copies each data
        /// row into the import table and fills blank POA&amp;M Item ID and ID cells from earlier
        /// rows. It keeps line breaks and does not rename description headers, so a header read
        /// here that differs from the table's existing names gets a new column under its raw text.
        /// </summary>
        public static async Task addImportPOAMrows(Worksheet worksheet)
        {
            // Add Columns to Data Table
            int columnHeaderRow = 6;
            int startRow = columnHeaderRow + 1;

            WorksheetRow columnheaders = worksheet.Rows[columnHeaderRow];

            int columnCount = 0;

            while (true)
            {
                Type type = typeof(string);
                WorksheetCell columnCell = columnheaders.Cells[columnCount];
                string columnName = columnCell.GetText();

                // Stop adding columns once empty cell is found
                if (String.IsNullOrEmpty(columnName))
                {
                    if (columnCount == 0)
                    {
                        columnName = "ID";
                    }
                    else
                    {
                        break;
                    }
                }

                if (!_dtpoamimport.Columns.Contains(columnName))
                {
                    _dtpoamimport.Columns.Add(columnName, type);
                }
                columnCount++;
            }

            // Add Rows to Data Table
            for (int i = startRow; i < worksheet.Rows.Count(); i++)
            {
                // Each worksheet row from startRow up to Rows.Count() becomes one table row
                // holding the first columnCount cell values in order, with empty cells stored as
                // DBNull.
                List<object> items = new List<object>();
                for (int j = 0; j < columnCount; j++)
                {
                    WorksheetCell cell = worksheet.Rows[i].Cells[j];
                    // Values go in as the worksheet typed them and the string columns convert them
                    // to text, so a date held as a number arrives as that number's text, which
                    // ParsePOAMDate can read.
                    items.Add(cell.Value ?? DBNull.Value);

                }
                // Fill the remaining table columns with empty values
                while (items.Count < _dtpoamimport.Columns.Count)
                {
                    // Pads for table columns beyond the header cells, such as ones added by
                    // addImportAdditionalPOAMcolumns before this call, so the array length matches
                    // the table.
                    items.Add(DBNull.Value);
                }

                // The row is added only when the counts agree; if the header row repeats a name,
                // columnCount exceeds the table's column count and every data row is skipped.
                if (items.Count == _dtpoamimport.Columns.Count)
                {
                    _dtpoamimport.Rows.Add(items.ToArray());
                }
            }

            // These carry values down the rows: previousVulnId is the last non-blank POA&M Item ID
            // and id the last non-blank ID, both starting empty.
            string id = "";
            string previousVulnId = "";
            bool previousHasId = false;

            // Needs "POA&M Item ID" and "ID" columns, since indexing a missing column throws
            // ArgumentException; "ID" exists here only if a first header cell was blank or
            // renamed. Example: item IDs "7", "", "" with all IDs blank become item IDs "7", "7",
            // "7" and, since no row had an ID, IDs "7", "7", "7".
            foreach (System.Data.DataRow row in _dtpoamimport.Rows)
            {
                // Propagate POA&M Item ID from the first non-empty value in the group
                if (row["POA&M Item ID"].ToString() != "")
                {
                    previousVulnId = row.Field<string>("POA&M Item ID");
                }
                else
                {
                    // Blank item IDs before the first non-blank one get an empty string, as
                    // previousVulnId starts empty.
                    row["POA&M Item ID"] = previousVulnId;
                }

                if (row["ID"].ToString() != "")
                {
                    // Has an ID - use it and remember it for subsequent empty IDs
                    id = row.Field<string>("ID");
                    // Once any row has had an ID, later blank IDs copy the last ID and never fall
                    // back to the item ID; e.g. IDs "A", "" with item IDs "7", "8" give IDs "A",
                    // "A".
                    previousHasId = true;
                }
                else if (previousHasId)
                {
                    // Empty ID but an earlier row had an ID - continue that sequence
                    row["ID"] = id;
                }
                else
                {
                    // Empty ID and no earlier row had an ID - copy POA&M Item ID
                    row["ID"] = previousVulnId;
                }
            }
        }

        /// <summary>
        /// Gives the shared _dtpoam its columns: grid and comparison columns first, then the
        /// POA&amp;M sheet columns. Compared with createPOAMDataTableArmy it has a longer
        /// Mitigations header and an extra residual-risk column and lacks the audit and resource
        /// columns.
        /// </summary>
        public static async Task createPOAMDataTableNavy()
        {
            // Create Data Table and Columns
            _dtpoam.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            // Columns added by name alone are typed string, so these defaults are the text each
            // new row starts with.
            _dtpoam.Columns.Add("View in eMASS").DefaultValue = "VIEW";
            _dtpoam.Columns.Add("Edit in eMASS").DefaultValue = "EDIT";
            _dtpoam.Columns.Add("View CKL").DefaultValue = "VIEW CKL";
            // Each starred comparison column starts with a no-match message that stays until a
            // value from a matching test result is written over it.
            _dtpoam.Columns.Add("*Open in Test Results").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Devices Affected Match Results").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Control from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*CCI from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Assessment Procedure from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Severity from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Security Check ID Incorrect").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("POA&M Item ID");
            _dtpoam.Columns.Add("Control Vulnerability Description");
            _dtpoam.Columns.Add("Controls / APs");
            _dtpoam.Columns.Add("*Control");
            _dtpoam.Columns.Add("*Control Family");
            _dtpoam.Columns.Add("Security Checks");
            _dtpoam.Columns.Add("POA&M Status");
            // The three POA&M dates are DateTime columns, so values put there must convert to
            // dates; empty text fails to convert, and a missing date has to be DBNull.
            _dtpoam.Columns.Add("POA&M Scheduled Completion Date", typeof(DateTime));
            _dtpoam.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(DateTime));
            _dtpoam.Columns.Add("POA&M Completion Date", typeof(DateTime));
            _dtpoam.Columns.Add("Milestone Data");
            _dtpoam.Columns.Add("Identification Source");
            _dtpoam.Columns.Add("Identification Source Details");
            _dtpoam.Columns.Add("Office/Org");
            _dtpoam.Columns.Add("Resources Required");
            _dtpoam.Columns.Add("Comments");
            _dtpoam.Columns.Add("Raw Severity");
            _dtpoam.Columns.Add("Devices Affected");
            // This header differs from the plain "Mitigations" of the other two layouts, so a
            // lookup by name has to use the name of the layout in use.
            _dtpoam.Columns.Add("Mitigations (in-house and in conjunction with the Navy CSSP)");
            _dtpoam.Columns.Add("Predisposing Conditions");
            _dtpoam.Columns.Add("Severity");
            _dtpoam.Columns.Add("Relevance of Threat");
            _dtpoam.Columns.Add("Threat Description");
            _dtpoam.Columns.Add("Likelihood");
            _dtpoam.Columns.Add("Impact");
            _dtpoam.Columns.Add("Impact Description");
            _dtpoam.Columns.Add("Residual Risk Level");
            _dtpoam.Columns.Add("Recommendations");
            _dtpoam.Columns.Add("Resulting Residual Risk after Proposed Mitigations");
            _dtpoam.Columns.Add("ID");
            _dtpoam.Columns.Add("*Comments");
            _dtpoam.Columns.Add("secid");
            // "Last Milestone Date" and, further down, "Date Identified" are typed DateTime like
            // the POA&M dates and follow the same conversion rule.
            _dtpoam.Columns.Add("Last Milestone Date", typeof(DateTime));
            _dtpoam.Columns.Add("Last Milestone Text");
            _dtpoam.Columns.Add("Summary");
            _dtpoam.Columns.Add("Date Identified", typeof(DateTime));
            _dtpoam.Columns.Add("Actual Cost");
        }

        /// <summary>
        /// Same column set as createPOAMDataTableNavy except a "Security Control Number (NC/NA
        /// controls only)" column where that one has "Controls / APs", a plain "Mitigations"
        /// header, and no residual-risk-after-mitigation column.
        /// </summary>
        public static async Task createPOAMDataTableAirForce()
        {
            // Create Data Table and Columns
            _dtpoam.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtpoam.Columns.Add("View in eMASS").DefaultValue = "VIEW";
            _dtpoam.Columns.Add("Edit in eMASS").DefaultValue = "EDIT";
            _dtpoam.Columns.Add("View CKL").DefaultValue = "VIEW CKL";
            _dtpoam.Columns.Add("*Open in Test Results").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Devices Affected Match Results").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Control from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*CCI from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Assessment Procedure from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Severity from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Security Check ID Incorrect").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("POA&M Item ID");
            _dtpoam.Columns.Add("Control Vulnerability Description");
            _dtpoam.Columns.Add("Security Control Number (NC/NA controls only)");
            _dtpoam.Columns.Add("*Control");
            _dtpoam.Columns.Add("*Control Family");
            _dtpoam.Columns.Add("Security Checks");
            _dtpoam.Columns.Add("POA&M Status");
            _dtpoam.Columns.Add("POA&M Scheduled Completion Date", typeof(DateTime));
            _dtpoam.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(DateTime));
            _dtpoam.Columns.Add("POA&M Completion Date", typeof(DateTime));
            _dtpoam.Columns.Add("Milestone Data");
            _dtpoam.Columns.Add("Identification Source");
            _dtpoam.Columns.Add("Identification Source Details");
            _dtpoam.Columns.Add("Office/Org");
            _dtpoam.Columns.Add("Resources Required");
            _dtpoam.Columns.Add("Comments");
            _dtpoam.Columns.Add("Raw Severity");
            _dtpoam.Columns.Add("Devices Affected");
            _dtpoam.Columns.Add("Mitigations");
            _dtpoam.Columns.Add("Predisposing Conditions");
            _dtpoam.Columns.Add("Severity");
            _dtpoam.Columns.Add("Relevance of Threat");
            _dtpoam.Columns.Add("Threat Description");
            _dtpoam.Columns.Add("Likelihood");
            _dtpoam.Columns.Add("Impact");
            _dtpoam.Columns.Add("Impact Description");
            _dtpoam.Columns.Add("Residual Risk Level");
            _dtpoam.Columns.Add("Recommendations");
            _dtpoam.Columns.Add("ID");
            _dtpoam.Columns.Add("*Comments");
            _dtpoam.Columns.Add("secid");
            _dtpoam.Columns.Add("Last Milestone Date", typeof(DateTime));
            _dtpoam.Columns.Add("Last Milestone Text");
            _dtpoam.Columns.Add("Summary");
            _dtpoam.Columns.Add("Date Identified", typeof(DateTime));
            _dtpoam.Columns.Add("Actual Cost");
        }

        /// <summary>
        /// Follows createPOAMDataTableNavy but uses a plain "Mitigations" header, drops the
        /// residual-risk-after-mitigation column and adds eleven audit and resource columns before
        /// "ID".
        /// </summary>
        public static async Task createPOAMDataTableArmy()
        {
            // Create Data Table and Columns
            _dtpoam.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtpoam.Columns.Add("View in eMASS").DefaultValue = "VIEW";
            _dtpoam.Columns.Add("Edit in eMASS").DefaultValue = "EDIT";
            _dtpoam.Columns.Add("View CKL").DefaultValue = "VIEW CKL";
            _dtpoam.Columns.Add("*Open in Test Results").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Devices Affected Match Results").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Control from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*CCI from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Assessment Procedure from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Severity from STIGs").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("*Security Check ID Incorrect").DefaultValue = "No test result found with this vulnerability";
            _dtpoam.Columns.Add("POA&M Item ID");
            _dtpoam.Columns.Add("Control Vulnerability Description");
            _dtpoam.Columns.Add("Controls / APs");
            _dtpoam.Columns.Add("*Control");
            _dtpoam.Columns.Add("*Control Family");
            _dtpoam.Columns.Add("Security Checks");
            _dtpoam.Columns.Add("POA&M Status");
            _dtpoam.Columns.Add("POA&M Scheduled Completion Date", typeof(DateTime));
            _dtpoam.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(DateTime));
            _dtpoam.Columns.Add("POA&M Completion Date", typeof(DateTime));
            _dtpoam.Columns.Add("Milestone Data");
            _dtpoam.Columns.Add("Identification Source");
            _dtpoam.Columns.Add("Identification Source Details");
            _dtpoam.Columns.Add("Office/Org");
            _dtpoam.Columns.Add("Resources Required");
            _dtpoam.Columns.Add("Comments");
            _dtpoam.Columns.Add("Raw Severity");
            _dtpoam.Columns.Add("Devices Affected");
            _dtpoam.Columns.Add("Mitigations");
            _dtpoam.Columns.Add("Predisposing Conditions");
            _dtpoam.Columns.Add("Severity");
            _dtpoam.Columns.Add("Relevance of Threat");
            _dtpoam.Columns.Add("Threat Description");
            _dtpoam.Columns.Add("Likelihood");
            _dtpoam.Columns.Add("Impact");
            _dtpoam.Columns.Add("Impact Description");
            _dtpoam.Columns.Add("Residual Risk Level");
            _dtpoam.Columns.Add("Recommendations");
            // The resource hours and amounts are string columns, so nothing here checks that they
            // hold numbers.
            _dtpoam.Columns.Add("Identified in CFO Audit or other review");
            _dtpoam.Columns.Add("Personnel Resources: Cost Code");
            _dtpoam.Columns.Add("Personnel Resources: Funded Base Hours");
            _dtpoam.Columns.Add("Personnel Resources: Unfunded Base Hours");
            _dtpoam.Columns.Add("Personnel Resources: Non-Funding Obstacle");
            _dtpoam.Columns.Add("Personnel Resources: Non-Funded Obstacle Other Reason");
            _dtpoam.Columns.Add("Non-Personnel Resources: Cost Code");
            _dtpoam.Columns.Add("Non-Personnel Resources: Funded Amount");
            _dtpoam.Columns.Add("Non-Personnel Resources: Unfunded Amount");
            _dtpoam.Columns.Add("Non-Personnel Resources: Non-Funding Obstacle");
            _dtpoam.Columns.Add("Non-Personnel Resources: Non-Funding Obstacle Other reason");
            _dtpoam.Columns.Add("ID");
            _dtpoam.Columns.Add("*Comments");
            _dtpoam.Columns.Add("secid");
            _dtpoam.Columns.Add("Last Milestone Date", typeof(DateTime));
            _dtpoam.Columns.Add("Last Milestone Text");
            _dtpoam.Columns.Add("Summary");
            _dtpoam.Columns.Add("Date Identified", typeof(DateTime));
            _dtpoam.Columns.Add("Actual Cost");
        }
    }

    class tablesQuery
    {

        /// <summary>
        /// Returns a new ten-column string table on each call; like the other async creators here
        /// it completes synchronously.
        /// </summary>
        public static async Task<DataTable> createDTQuery()
        {
            DataTable dt = new DataTable
            {
                Columns =
                {
                    { "Hostname", typeof(string) },
                    { "VulnID", typeof(string) },
                    { "STIGID", typeof(string) },
                    { "RuleID", typeof(string) },
                    { "Title", typeof(string) },
                    { "Source", typeof(string) },
                    { "Status", typeof(string) },
                    { "Finding Details", typeof(string) },
                    { "Finding Comments", typeof(string) },
                    { "Filename", typeof(string) }
                }
            };
            return dt;
        }

    }
    /// <summary>
    /// Two shared tables whose create methods return early once columns exist, so unlike the other
    /// create methods in this document they can be called repeatedly without throwing.
    /// </summary>
    class tablesRemediationPlan
    {
        public static DataTable _dtRemediationPlanFiles = new DataTable();
        public static DataTable _dtremediationplan = new DataTable();
        public static async Task createDTRemediationPlanFiles()
        {
            if (_dtRemediationPlanFiles.Columns.Count > 0) { return; }

            // The default text is "Remove" here, not the "REMOVE" of the other tables, so a text
            // comparison against this default must use this casing.
            _dtRemediationPlanFiles.Columns.Add("Remove", typeof(string)).DefaultValue = "Remove";
            // A bool column that starts false on each new row.
            _dtRemediationPlanFiles.Columns.Add("Save New Remediation Items", typeof(bool)).DefaultValue = false;
            _dtRemediationPlanFiles.Columns.Add("Filename", typeof(string));
        }

        public static async Task createDTremediationplan()
        {
            if (_dtremediationplan.Columns.Count > 0)
            {
                return;
            }
                
            // ColumnName stays lowercase while Caption holds the display text, e.g. "ecd" shown as
            // "ECD"; row lookups by name go through ColumnName, not Caption.
            _dtremediationplan.Columns.Add("id", typeof(string)).Caption = "ID";
            _dtremediationplan.Columns.Add("action", typeof(string)).Caption = "Action";
            _dtremediationplan.Columns.Add("category", typeof(string)).Caption = "Category";
            // "ecd" is a string column, so its values are kept as text and are not checked as
            // dates.
            _dtremediationplan.Columns.Add("ecd", typeof(string)).Caption = "ECD";
            _dtremediationplan.Columns.Add("poc", typeof(string)).Caption = "POC";
            _dtremediationplan.Columns.Add("details", typeof(string)).Caption = "Details";
            _dtremediationplan.Columns.Add("mitigation", typeof(string)).Caption = "Mitigation";
            _dtremediationplan.Columns.Add("filename", typeof(string)).Caption = "Filename";
        }
    }

}
