/*
 * Reads Fortify audit XML in the fvdl namespace and feeds two shared tables: one summary row per
 * FPR path in tablesFortifyResults._dtFortifyResults, and one row per vulnerability in
 * tablesCKL._dtCKL. Each audit file goes through three steps in order: add the summary row, parse
 * the vulnerabilities into string dictionaries, then copy those dictionaries into CKL rows. Audit
 * files are processed concurrently. Both shared tables are written only inside a lock on the table
 * object, because tasks for different files can add rows at the same time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZentaTia.Properties;
using ZentaTia.DataTables;
namespace ZentaTia.DataLoading
{
    internal class loadFPR
    {
        /// <summary>
        /// Processes all .fpr files asynchronously.
        /// </summary>
        public async Task ProcessAuditFilesAsync(List<string> auditFilePaths, string fprFilePath)
        {
            // Starts one task per audit path and waits for them all; an empty list completes at
            // once. WhenAll waits for every file to finish before it reports a failure. An
            // exception from the parse step is not caught here, so it faults the returned task.
            await Task.WhenAll(auditFilePaths.Select(async auditFilePath =>
            {
                // The summary step catches its own errors, so the parse step always runs next;
                // parsing loads the same file again from disk.
                await AddFortifyResultToTableAsync(auditFilePath, fprFilePath);
                var parsedDataList = await ParseAuditFileAsync(auditFilePath, fprFilePath);
                await InsertDataIntoDtCKLAsync(parsedDataList);
            }));
        }

        public async Task AddFortifyResultToTableAsync(string auditFilePath, string fprFilePath)
        {
            // Runs on a pool thread so the XML load and table write do not block the caller.
            await Task.Run(() =>
            {
                try
                {
                    // A missing audit file is skipped quietly here and adds no summary row.
                    if (!File.Exists(auditFilePath))
                        return;

                    var fileInfo = new FileInfo(auditFilePath);
                    var fileModifiedDate = fileInfo.LastWriteTime;
                    // The row is keyed and labelled by the FPR path, while the modified date comes
                    // from the audit file itself.
                    var filePath = fprFilePath;

                    var xdoc = XDocument.Load(auditFilePath);
                    // Element names are matched only inside this namespace; elements outside it
                    // are not found, and the "Unknown" defaults below apply.
                    XNamespace fvdl = "xmlns://www.fortifysoftware.com/schema/fvdl";

                    var engineVersion = xdoc.Descendants(fvdl + "EngineData")
                        .Elements(fvdl + "EngineVersion")
                        .FirstOrDefault()?.Value ?? "Unknown";

                    var assetName = xdoc.Descendants(fvdl + "Build")
                        .Elements(fvdl + "BuildID")
                        .FirstOrDefault()?.Value ?? "Unknown";

                    // Another file's task may be checking or adding rows at the same moment, so
                    // the duplicate check and the add share this lock.
                    lock (tablesFortifyResults._dtFortifyResults)
                    {
                        // Duplicates are detected by FPR path, not audit path: if several audit
                        // files share one FPR path, only the first task to take the lock adds a
                        // row.
                        if (!tablesFortifyResults._dtFortifyResults.AsEnumerable()
                            .Any(row => row.Field<string>("Filename/Path") == filePath))
                        {
                            DataRow newRow = tablesFortifyResults._dtFortifyResults.NewRow();
                            newRow["Select"] = false;
                            newRow["Remove"] = "REMOVE";
                            newRow["Asset Name"] = assetName;
                            newRow["Engine Version"] = engineVersion;
                            newRow["Filename/Path"] = filePath;
                            newRow["File Modified Date"] = fileModifiedDate;
                            tablesFortifyResults._dtFortifyResults.Rows.Add(newRow);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are written to the console and swallowed, so one bad file neither
                    // stops this method nor the later parse step.
                    Console.WriteLine($"Error processing FPR file: {auditFilePath}, {ex.Message}");
                }
            });
        }



        /// <summary>
        /// Parses an FPR audit file containing Fortify vulnerabilities.
        /// </summary>
        private async Task<List<Dictionary<string, string>>> ParseAuditFileAsync(string auditFilePath, string fprFilePath)
        {
            // Unlike the summary step, nothing here catches errors, so an unreadable or missing
            // file throws out of the returned task.
            return await Task.Run(() =>
            {
                var parsedDataList = new List<Dictionary<string, string>>();

                var xdoc = XDocument.Load(auditFilePath);
                XNamespace fvdl = "xmlns://www.fortifysoftware.com/schema/fvdl";

                var assetName = xdoc.Descendants(fvdl + "Build")
                    .Elements(fvdl + "BuildID")
                    .FirstOrDefault()?.Value ?? "Unknown";

                // Descendants finds Vulnerability elements at any depth, in document order.
                foreach (var vuln in xdoc.Descendants(fvdl + "Vulnerability"))
                {
                    var instanceId = vuln.Descendants(fvdl + "InstanceInfo")
                        .Elements(fvdl + "InstanceID")
                        .FirstOrDefault()?.Value;

                    var classId = vuln.Descendants(fvdl + "ClassInfo")
                        .Elements(fvdl + "ClassID")
                        .FirstOrDefault()?.Value;

                    var severityVal = vuln.Descendants(fvdl + "InstanceInfo")
                        .Elements(fvdl + "InstanceSeverity")
                        .FirstOrDefault()?.Value;

                    // A vulnerability without an InstanceID or ClassID is dropped; a missing
                    // severity is kept and maps to "Unknown".
                    if (instanceId == null || classId == null)
                        continue;

                    string severity = MapSeverity(severityVal); // Fortify severity mapping

                    // The whole document is searched for the first Description whose classID
                    // attribute equals this ClassID; if none matches, every text field below takes
                    // its default.
                    var description = xdoc.Descendants(fvdl + "Description")
                        .FirstOrDefault(desc => desc.Attribute("classID")?.Value == classId);

                    string title = description?.Element(fvdl + "Abstract")?.Value ?? "Unknown Title";
                    string discussion = description?.Element(fvdl + "Explanation")?.Value ?? "No Discussion Available";
                    string fix = description?.Element(fvdl + "Recommendations")?.Value ?? "No Fix Available";
                    // Discussion and Finding Details both come from Explanation and differ only in
                    // their default text.
                    string findingDetails = description?.Element(fvdl + "Explanation")?.Value ?? "No Finding Details Available";

                    // VulnID, RuleID and STIGID all carry the instance ID, because each CKL row
                    // needs those three columns filled.
                    var parsedData = new Dictionary<string, string>
                    {
                        { "Hostname", assetName },
                        { "VulnID", instanceId },
                        { "RuleID", instanceId},
                        { "STIGID", instanceId},
                        { "Title", title },
                        { "Discussion", discussion },
                        { "Finding Details", findingDetails },
                        { "Severity", severity },
                        { "Fix", fix },
                        { "Source", "HPE Fortify" },
                        { "Status", "Open" },
                        { "Filename", fprFilePath },
                        { "Asset Type", "Computing" },
                        { "Web Site or DB Instance", "" }
                    };

                    parsedDataList.Add(parsedData);
                }

                return parsedDataList;
            });
        }

        /// <summary>
        /// Maps audit severity values to a string representation.
        /// </summary>
        private string MapSeverity(string severityValueStr)
        {
            // Invariant culture makes "4.5" parse the same whatever the machine locale; null,
            // empty or non-numeric input fails the parse.
            if (double.TryParse(severityValueStr, 
                System.Globalization.NumberStyles.Float, 
                System.Globalization.CultureInfo.InvariantCulture,
                out double sevValue))
            {
                // Instance severities lie on a zero to five scale. The buckets have lower bounds
                // that count as included: 4.5 is Very High, 4.4 is High, 2.5 is Moderate, and 2.4
                // or any negative value is Low.
                if (sevValue >= 4.5) return "Very High";
                if (sevValue >= 3.5) return "High";
                if (sevValue >= 2.5) return "Moderate";
                return "Low";
            }
            // Reached when the value could not be parsed, for example when InstanceSeverity was
            // absent.
            return "Unknown";
        }
        /// <summary>
        /// Inserts parsed data into tablesCKL._dtCKL.
        /// </summary>
        private async Task InsertDataIntoDtCKLAsync(List<Dictionary<string, string>> parsedDataList)
        {
            // The lock is taken once per row, so rows from different audit files can interleave in
            // _dtCKL. Rows from one file keep their parse order.
            await Task.Run(() =>
            {
                foreach (var parsedData in parsedDataList)
                {
                    lock (tablesCKL._dtCKL)
                    {
                        DataRow newRow = tablesCKL._dtCKL.NewRow();

                        // Each key is copied only when present; any other column keeps its
                        // default. Every column named here must exist in _dtCKL, otherwise the row
                        // indexer throws.
                        if (parsedData.ContainsKey("Hostname"))
                            newRow["Hostname"] = parsedData["Hostname"];

                        if (parsedData.ContainsKey("Web Site or DB Instance"))
                            newRow["Web Site or DB Instance"] = parsedData["Web Site or DB Instance"];

                        if (parsedData.ContainsKey("Asset Type"))
                            newRow["Asset Type"] = parsedData["Asset Type"];
                        if (parsedData.ContainsKey("Hostname"))
                            newRow["Hostname"] = parsedData["Hostname"];
                        if (parsedData.ContainsKey("VulnID"))
                            newRow["VulnID"] = parsedData["VulnID"];
                        if (parsedData.ContainsKey("RuleID"))
                            newRow["RuleID"] = parsedData["RuleID"];
                        if (parsedData.ContainsKey("STIGID"))
                            newRow["STIGID"] = parsedData["STIGID"];
                        if (parsedData.ContainsKey("Title"))
                            newRow["Title"] = parsedData["Title"];
                        if (parsedData.ContainsKey("Discussion"))
                            newRow["Discussion"] = parsedData["Discussion"];
                        if (parsedData.ContainsKey("Finding Details"))
                            newRow["Finding Details"] = parsedData["Finding Details"];
                        if (parsedData.ContainsKey("Severity"))
                            newRow["Severity"] = parsedData["Severity"];
                        if (parsedData.ContainsKey("Fix"))
                            newRow["Fix"] = parsedData["Fix"];
                        if(parsedData.ContainsKey("Status"))
                            newRow["Status"] = parsedData["Status"];
                        if (parsedData.ContainsKey("Source"))
                            newRow["Source"] = parsedData["Source"];
                        if (parsedData.ContainsKey("Filename"))
                            newRow["Filename"] = parsedData["Filename"];


                        // Adding the row inside the lock makes NewRow and Add one step for each
                        // row.
                        tablesCKL._dtCKL.Rows.Add(newRow);
                    }
                }
            });
        }
    }
}
