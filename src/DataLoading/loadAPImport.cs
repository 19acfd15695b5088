/*
 * Loads rows from an Excel export into the shared AP results table and then fills in derived
 * columns from the loaded checklist, control and POA&M tables. ImportFromExcel checks the file and
 * worksheet, copies each data row into tablesAPResults._dtAP, and calls UpdateAPDataTableFields to
 * add compliance status, the previous-status match and POA&M status. Compliance is computed by
 * joining the CCI rule table with the checklist table, grouping per AP and rule, and then rolling
 * those groups up per AP into a status and a comment. Every exit path of the import goes through
 * UpdateAPfilepaths, which keeps the saved path, the recent-files list and the project file in
 * step with the outcome.
 */
using Infragistics.Documents.Excel;
using Newtonsoft.Json.Linq;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Models;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.DataLoading
{
    internal class loadAPImport
    {

        /// <summary>
        /// Clears the loaded rows and forgets the import path in settings and, when a project file
        /// is in use, in the project file's TRExport entry, so a later session does not reload the
        /// file.
        /// </summary>
        public static async Task UnloadAPData()
        {

            tablesAPResults._dtAP.Clear();
            Settings.Default.APImportPath = string.Empty;
            Settings.Default.Save();

            if (Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile =>
                {
                    projectFile.TRExport = string.Empty;
                });
            }
        }
        /// <summary>
        /// Returns true only when at least one non-empty row was loaded. Each failure path first
        /// shows a message where relevant and then records the failure through UpdateAPfilepaths,
        /// which also drops the path from the recent-files list.
        /// </summary>
        public static async Task<bool> ImportFromExcel(string filePath)
        {
            bool success = false;

            if (string.IsNullOrEmpty(filePath))
            {
                await UpdateAPfilepaths(success, filePath);

                return success;
            }

            if (!File.Exists(filePath))
            {
                MessageBox.Show("File not found: " + filePath.ToString(), "Error in loading TRexport", MessageBoxButtons.OK, MessageBoxIcon.Error);
                await UpdateAPfilepaths(success, filePath);

                return success;
            }

            // The table schema is created lazily on first import; later imports reuse it and only
            // clear the rows.
            if (tablesAPResults._dtAP.Columns.Count == 0)
            {
                tablesAPResults.CreateDTAP();
            }

            tablesAPResults._dtAP.Clear();

            // The expected sheet is named Template, and the header sits on zero-based row 5, so
            // data rows start at index 6.
            string wksname = "Template";
            int firstRow = 6;

            // Background task: Load workbook; the worksheet lookup may ask the user for a sheet, so it stays on this thread
            Workbook? workbook = await Task.Run(() => excelFunctions.loadExcelWorkbook(filePath));
            if (workbook == null)
            {
                await UpdateAPfilepaths(success, filePath);
                return success;
            }

            // Awaited on the calling thread because the lookup may prompt the user for another
            // sheet when Template is absent; a null result means no sheet was chosen.
            Worksheet? worksheet = await excelFunctions.loadExcelWorksheet(workbook, wksname, filePath);
            if (worksheet == null)
            {
                MessageBox.Show($"Worksheet '{wksname}' not found in the workbook. No other sheet was selected for import.", "Error in loading TRexport", MessageBoxButtons.OK, MessageBoxIcon.Error);

                await UpdateAPfilepaths(success, filePath);

                return success;
            }

            ExcelTypeDetector detector = new ExcelTypeDetector();
            string? detectedType = detector.DetectWorksheetType(worksheet);

            // The comparison is case-sensitive, and a null detected type also fails here.
            if (detectedType != "TRExport")
            {
                MessageBox.Show($"The selected worksheet is of type '{detectedType}' and not 'TRexport'. Please select a valid TRexport worksheet.", "Error in loading TRexport", MessageBoxButtons.OK, MessageBoxIcon.Error);

                await UpdateAPfilepaths(success, filePath);

                return success;
            }


            // Detect an optional Control Set column in the header row
            int colClassOffset = 0;
            // Reads header cell 1; when it holds "Control Set", every later source cell is shifted
            // one column right, and the offset is added to the starting cell index in the copy
            // loop below.
            if (string.Equals(worksheet.Rows[firstRow - 1].Cells[1].Value?.ToString()?.Trim(), "Control Set", StringComparison.OrdinalIgnoreCase))
            {
                colClassOffset = 1;
            }


            // Load data rows following the header row
            for (int i = firstRow; i < worksheet.Rows.Count(); i++)
            {
                // A new row is built for each sheet row but added to the table only if at least
                // one copied cell held a value.
                DataRow dr = tablesAPResults._dtAP.NewRow();
                bool rowIsEmpty = true;

                try
                {
                    // Target column indexes in the DataTable that receive fixed values instead of
                    // sheet data.
                    int C_Column = 13;
                    int CS_Column = 17;

                    string headerRowValue = "Yes";
                    string headerRowValueV2 = "None";

                    // Strip the rev5 prefix before taking the control family
                    string? rawValue = worksheet.Rows[i].Cells[0].Value?.ToString();
                    // Removes the five-character "[r5] " prefix, so "[r5] AC-2" becomes "AC-2".
                    string? cleanedValue = rawValue?.StartsWith("[r5] ") == true ? rawValue.Substring(5) : rawValue;

                    // Column 0 keeps the first two characters of the cleaned value, for example
                    // "AC" from "AC-2"; column 1 keeps the raw text including any prefix. These
                    // two columns do not clear rowIsEmpty.
                    dr[0] = !string.IsNullOrEmpty(cleanedValue) ? cleanedValue.Substring(0, Math.Min(2, cleanedValue.Length)) : (object)DBNull.Value;
                    dr[1] = !string.IsNullOrEmpty(rawValue) ? rawValue : (object)DBNull.Value;

                    if (colClassOffset == 1)
                    {
                        dr["Control Set"] = worksheet.Rows[i].Cells[1].Value ?? DBNull.Value;
                    }


                    // Iterate through the cells within the row
                    for (int j = 1 + colClassOffset, k = 2; j < worksheet.Rows[i].Cells.Count(); j++)
                    {
                        if (k == C_Column)
                        {
                            dr[k] = headerRowValueV2;
                            k = 20;
                        }

                        if (k == CS_Column)
                        {
                            dr[k] = headerRowValue;
                            k++;
                        }

                        // Stop once past the table's final column
                        if (k >= tablesAPResults._dtAP.Columns.Count)
                        {
                            break;
                        }

                        var cellValue = worksheet.Rows[i].Cells[j].Value;
                        if (cellValue != null)
                        {
                            // Check if the target column is of type DateTime
                            if (tablesAPResults._dtAP.Columns[k].DataType == typeof(DateTime))
                            {
                                // Dates that cannot be converted are stored as DBNull instead of
                                // failing the row.
                                dr[k] = ConvertCellToDate(cellValue) ?? (object)DBNull.Value;
                            }
                            else
                            {
                                dr[k] = cellValue;
                            }

                            rowIsEmpty = false;
                        }
                        else
                        {
                            dr[k] = DBNull.Value;
                        }

                        k++;
                    }

                    // When the row has 13 or fewer cells, column 13 still receives its fixed
                    // value.
                    if (C_Column >= worksheet.Rows[i].Cells.Count())
                    {
                        dr[C_Column] = headerRowValueV2;
                    }

                    if (CS_Column >= worksheet.Rows[i].Cells.Count())
                    {
                        dr[CS_Column] = headerRowValue;
                    }

                    // Exclude empty rows
                    if (!rowIsEmpty)
                    {
                        // Only rows with at least one non-null copied cell are kept, which drops
                        // blank trailing rows in the sheet.
                        tablesAPResults._dtAP.Rows.Add(dr);
                    }
                }
                catch (ArgumentException)
                {
                    // Handle columns that cannot be loaded
                }
                catch (IndexOutOfRangeException)
                {
                    // Handle empty columns
                }
            }

            // Runs even when no rows were loaded; it is not awaited, so this method continues
            // without waiting for it to finish.
            UpdateAPDataTableFields();

            // A file that passed all checks but produced no rows is treated as a failed import.
            if (tablesAPResults._dtAP.Rows.Count == 0)
            {
                await UpdateAPfilepaths(success, filePath);

                return success;
            }

            success = true;
            await UpdateAPfilepaths(success, filePath);

            return success;
        }

        /// <summary>
        /// Converts a cell value to a nullable DateTime object.
        /// </summary>
        /// <param name="cellValue">The value retrieved from the Excel cell.</param>
        /// <returns>A nullable DateTime.</returns>
        private static DateTime? ConvertCellToDate(object cellValue)
        {
            // Values already typed as DateTime are returned unchanged.
            if (cellValue is DateTime dt)
            {
                return dt;
            }

            if (cellValue is double d)
            {
                // Excel serial dates are doubles; convert using OADate
                try
                {
                    // Excel stores dates as day serials, so a value of 45000.5 becomes noon on the
                    // matching day; serials outside the OLE Automation range throw
                    // ArgumentException and yield null.
                    return DateTime.FromOADate(d);
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }

            // Fallback: Attempt to parse the text safely
            return SafeParseDateTime(cellValue.ToString());
        }

        /// <summary>
        /// Safely parses a date string, treating empty text and N/A as no date.
        /// </summary>
        private static DateTime? SafeParseDateTime(string dateString)
        {
            // Blank text and "N/A" in any letter case mean no date rather than a parse failure.
            if (string.IsNullOrWhiteSpace(dateString) || dateString.Equals("N/A", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            if (DateTime.TryParse(dateString, out DateTime result))
            {
                return result;
            }

            return null;
        }

        /// <summary>
        /// Keeps the saved path, the recent-files list under the key "APImportPreviousFiles", and
        /// the project file's TRExport entry consistent with whether the import succeeded.
        /// </summary>
        private static async Task UpdateAPfilepaths(bool success, string filePath)
        {
            if (success)
            {
                Settings.Default.APImportPath = filePath;
                Settings.Default.Save();

                PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("APImportPreviousFiles");
                previousItemsHandler.SavePreviousFile(filePath);

                if (Settings.Default.ProjectFileUse)
                {
                    await ProjectFileManager.UpdatePropertyAsync(projectFile =>
                    {
                        projectFile.TRExport = filePath;
                    });
                }
            }
            else
            {
                // A failed import clears the saved path and removes this path from the recent
                // list, so a missing or invalid file is not offered again.
                Settings.Default.APImportPath = string.Empty;
                Settings.Default.Save();

                PreviousItemsHandler previousItemsHandler = new PreviousItemsHandler("APImportPreviousFiles");
                previousItemsHandler.RemovePreviousItem(filePath);

                if (Settings.Default.ProjectFileUse)
                {
                    await ProjectFileManager.UpdatePropertyAsync(projectFile =>
                    {
                        projectFile.TRExport = string.Empty;
                    });
                }
            }
        }
        /// <summary>
        /// Order matters: compliance status must be written before the previous-status comparison
        /// reads it, and the POA&amp;M step runs last.
        /// </summary>
        public static async void UpdateAPDataTableFields()
        {
            UpdateAPDataTable();

            UpdateComplianceMatchStatus();

            await UpdatePOAMStatus();
        }
        /// <summary>
        /// One row per AP and rule: the checklist's Source field is stored as StigID, and
        /// FailureCount holds readable host-count text rather than a number.
        /// </summary>
        public class APStatusByRuleID
        {
            public string AP { get; set; }
            public string RuleID { get; set; }
            public string StigID { get; set; }
            public string Title { get; set; }
            public string Status { get; set; }
            public string FailureCount { get; set; }
        }
        /// <summary>
        /// Uses the unfiltered per-AP rollup and matches on the "AP Acronym" column; rows with no
        /// matching AP keep whatever status and test results they already had.
        /// </summary>
        public static void UpdateAPDataTable()
        {
            var apStatusResults = LoadAPStatus("All");

            foreach (DataRow row in tablesAPResults._dtAP.Rows)
            {
                var apStatus = apStatusResults.FirstOrDefault(ap => ap.AP == row["AP Acronym"].ToString());

                if (apStatus != null)
                {
                    row["Compliance Status"] = apStatus.Status;
                    row["Test Results"] = apStatus.Comment;
                }
            }
        }
        public static List<APStatusByRuleID> LoadAPStatusByRuleID()
        {
            // The setting chooses whether rules map to APs through the rev5ap or the ap column of
            // the CCI rule table.
            bool useRev5 = Settings.Default.ucBusinessRulesUseRev5AP;
            string apFieldName = useRev5 ? "rev5ap" : "ap";

            // Each CCI rule row joins with every checklist row of the same rule ID, so a rule
            // checked on several hosts yields several rows that the grouping below counts as
            // hosts.
            var results =
                from cci in tablesControls._dtCCIRuleIDs.AsEnumerable()
                join ckl in tablesCKL._dtCKL.AsEnumerable()
                    on cci.Field<string>("ruleid") equals ckl.Field<string>("RuleID")
                select new
                {
                    // The same grouping key is produced for every host row, so duplicate checklist
                    // rows for one rule count as extra hosts.
                    AP = cci.Field<string>(apFieldName),
                    RuleID = ckl.Field<string>("RuleID"),
                    StigID = ckl.Field<string>("Source"),
                    Title = ckl.Field<string>("Title"),
                    Status = ckl.Field<string>("Status")
                }
            into x
                group x by new { x.AP, x.RuleID, x.StigID, x.Title } into g
                let openCount = g.Count(item => item.Status == "Open")
                let notApplicableCount = g.Count(item => item.Status == "Not_Applicable")
                let totalCount = g.Count()
                select new APStatusByRuleID()
                {
                    // Worked example: 5 rows with 2 Open give "Non-Compliant" and "2 of 5 hosts
                    // failed this check"; 5 Not_Applicable give "Not Applicable" and "not
                    // applicable on 5 hosts"; any other mix with no Open is "Compliant".
                    AP = g.Key.AP,
                    RuleID = g.Key.RuleID,
                    StigID = g.Key.StigID,
                    Title = g.Key.Title,
                    Status = notApplicableCount == totalCount ? "Not Applicable"
                           : openCount > 0 ? "Non-Compliant"
                           : "Compliant",
                    FailureCount = notApplicableCount == totalCount ? $"not applicable on {totalCount} hosts"
                                 : openCount == 0 ? $"{totalCount} hosts passed this check"
                                 : $"{openCount} of {totalCount} hosts failed this check"
                };

            return results.ToList();
        }
        /// <summary>
        /// Rolls rule-level results up per AP; a filter other than "All" keeps only rules whose
        /// status matches it ignoring case, so the resulting AP status then lists only that status.
        /// </summary>
        public static List<APStatus> LoadAPStatus(string statusFilter)
        {
            var apStatusResults = LoadAPStatusByRuleID();

            var filteredResults = FilterAPStatusByStatus(apStatusResults, statusFilter);

            var groupedResults =
                from x in filteredResults
                group x by x.AP into g
                select new APStatus()
                {
                    // The status is computed twice per group, once for the field and once to drive
                    // the comment order.
                    AP = g.Key,
                    Status = DetermineComplianceStatus(g),
                    Comment = GenerateCommentDetail(g.Key, g, DetermineComplianceStatus(g))
                };

            return groupedResults.ToList();
        }
        /// <summary>
        /// Splits the combined status, for example "Non-Compliant, Compliant", back into single
        /// statuses and lists that status's rules in the same order, so failing rules appear before
        /// passing ones; the ap argument is not used in building the text.
        /// </summary>
        public static string GenerateCommentDetail(string ap, IGrouping<string, APStatusByRuleID> group, string complianceStatus)
        {
            var complianceStatuses = complianceStatus.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                              .Select(s => s.Trim());
            var comments = new List<string>();

            foreach (var status in complianceStatuses)
            {
                var items = group.Where(x => x.Status == status).ToList();
                if (items.Any())
                {
                    var detail = GenerateDetail(items);
                    if (!string.IsNullOrWhiteSpace(detail))
                    {
                        comments.Add(detail);
                    }
                }
            }

            return string.Join("; ", comments);
        }
        private static string GenerateDetail(IEnumerable<APStatusByRuleID> items)
        {
            if (!items.Any())
                return string.Empty;

            // Each rule becomes "RuleID (StigID) FailureCount - Title", and rules are joined with
            // "; ", the same separator used between status groups.
            return string.Join("; ", items.Select(x => $"{x.RuleID} ({x.StigID}) {x.FailureCount} - {x.Title}"));
        }

        private static IEnumerable<APStatusByRuleID> FilterAPStatusByStatus(IEnumerable<APStatusByRuleID> apStatusResults, string statusFilter)
        {
            // "All" is matched exactly and case-sensitively; any other filter value is compared to
            // each status ignoring case.
            return apStatusResults.Where(x => statusFilter == "All" || x.Status.Equals(statusFilter, StringComparison.OrdinalIgnoreCase));
        }
        private static string DetermineComplianceStatus(IGrouping<string, APStatusByRuleID> group)
        {
            // Statuses are sorted by their position in this array, so an AP with failing and
            // passing rules becomes "Non-Compliant, Compliant".
            var statusOrder = new[] { "Non-Compliant", "Compliant", "Not Applicable" };
            var distinctStatuses = group.Select(x => x.Status).Distinct()
                                        .OrderBy(s => Array.IndexOf(statusOrder, s))
                                        .ToList();

            return string.Join(", ", distinctStatuses);
        }
        /// <summary>
        /// Fills the match column only for rows that have a previous status; rows without one are
        /// left unchanged.
        /// </summary>
        public static void UpdateComplianceMatchStatus()
        {
            if (tablesAPResults._dtAP.Rows.Count == 0) return; // Nothing to compare if the table is empty

            foreach (DataRow row in tablesAPResults._dtAP.Rows)
            {
                string currentStatus = row.Field<string>("Compliance Status");
                string previousStatus = row.Field<string>("(Previous) Compliance Status");

                if (!string.IsNullOrEmpty(previousStatus))
                {
                    row["*Current Compliance Matches Previous?"] = APComplianceStatus.Matches(currentStatus, previousStatus) ? "Yes" : "No";
                }
            }
        }
        /// <summary>
        /// Throws when either table reference is null. When the POA&amp;M table has neither of the
        /// two known AP columns, the method returns without changing anything.
        /// </summary>
        public static async Task UpdatePOAMStatus()
        {
            if (tablesPOAM._dtpoam == null || tablesAPResults._dtAP == null)
            {
                throw new InvalidOperationException("DataTables must be initialized before performing the join operation.");
            }

            string apColumn = null;
            if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
            {
                apColumn = "Controls / APs";
            }
            else if (tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
            {
                apColumn = "Security Control Number (NC/NA controls only)";
            }
            else
            {
                return;
            }

            // Create a lookup for AP rows by AP Acronym
            var apRows = tablesAPResults._dtAP.AsEnumerable()
                                     .ToLookup(row => row.Field<string>("AP Acronym"));

            // Iterate through the POA&M rows
            foreach (DataRow poamRow in tablesPOAM._dtpoam.Rows)
            {
                // A POA&M cell can list several APs separated by semicolons, such as "AC-2.1;
                // AC-3", and each trimmed entry is looked up on its own.
                var apAcronyms = poamRow[apColumn].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                                                  .Select(ap => ap.Trim());

                foreach (var apAcronym in apAcronyms)
                {
                    foreach (DataRow apRow in apRows[apAcronym])
                    {
                        // Assign the Status from POA&M to the extra column in AP
                        apRow["*POA&M Status"] = poamRow["POA&M Status"];
                    }
                }
            }
        }
        /// <summary>
        /// Per-AP rollup: Status is a comma-separated list of the distinct rule statuses and
        /// Comment is the matching rule detail text.
        /// </summary>
        public class APStatus
        {
            public string AP { get; set; }
            public string Status { get; set; }
            public string Comment { get; set; }
        }
    }
}
