/*
 * Imports AWS Inspector JSON exports into two shared tables. ProcessAWSJSONFilesAsync runs every
 * path at the same time. For each file it checks the detected JSON type, records the file once in
 * _dtAWSInspectorResults, flattens its findings into one string dictionary per finding and
 * resource, and appends those to tablesCKL._dtCKL. Because these steps run on thread-pool tasks
 * for several files at once, each shared table is only written inside a lock on that same table.
 */
using Newtonsoft.Json.Linq;
using ZentaTia.FileActions;
using ZentaTia.DataTables;
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.Properties;
using System.Data.OleDb;
using System.Windows.Forms;
using static ZentaTia.DataTables.tablesAWSResults;
using static ZentaTia.Properties.Settings;

namespace ZentaTia.DataLoading
{
    internal class loadAWSInspectorJSON
    {
        public async Task ProcessAWSJSONFilesAsync(List<string> auditFilePaths )
        {
            // Files run in parallel, so rows from different files can end up in either order. An
            // exception while parsing one file faults the returned task, but the other files still
            // run to completion.
            await Task.WhenAll( auditFilePaths.Select( async auditFilePath =>
            {
                // 1. Check the JSON file type. If not AWS Inspector, skip it.
                var jsonFileType = await JSONFileTypeDetector.DetermineFileType( auditFilePath );
                // Files detected as any other JSON type are skipped without adding rows.
                if ( jsonFileType != JsonFileType.AWSInspector ) { return; }

                // 2. Add a row to the results table for the file itself.
                await AddAWSJSONResultToTableAsync( auditFilePath );

                // 3. Parse the JSON to extract checklist data.
                var extractedData = await ExtractDataFromJsonAsync( auditFilePath );

                // 4. Insert the extracted data into the final checklist (imported results) table for additional processing.
                await InsertDataIntoDtAWSResultsAsync( extractedData );
            }));
        }

        public async Task AddAWSJSONResultToTableAsync(string auditFilePath)
        {
            await Task.Run(() =>
            {
                try
                {
                    // A missing file is skipped without a message. ExtractDataFromJsonAsync
                    // likewise returns an empty list for it, so that path adds nothing.
                    if (!File.Exists(auditFilePath)) return;

                    var fileInfo = new FileInfo(auditFilePath);
                    // LastWriteTime is in local time.
                    DateTime fileModifiedDate = fileInfo.LastWriteTime;
                    string filePath = fileInfo.FullName;

                    lock (_dtAWSInspectorResults)
                    {
                        // The full path is the key for each file row. Importing the same file
                        // again adds no second file row, but its findings are still appended to
                        // _dtCKL each time.
                        if (!_dtAWSInspectorResults.AsEnumerable().Any(row => row.Field<string>("Filename/Path") == filePath))
                        {
                            DataRow newRow = _dtAWSInspectorResults.NewRow();
                            newRow["Select"] = false;
                            newRow["Remove"] = "REMOVE";
                            newRow["Filename/Path"] = filePath;
                            newRow["File Modified Date"] = fileModifiedDate;
                            _dtAWSInspectorResults.Rows.Add(newRow);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors here are written to the console only, and the returned task still
                    // completes normally.
                    Console.WriteLine($"Error processing AWS Inspector JSON file: {auditFilePath}, {ex.Message}");
                }
            });
        }

        // This method parses the structured JSON output from an AWS Inspector scan and transforms it
        // into a normalized dictionary format that the application can process.
        // Each finding in the 'findings' array is mapped to a dictionary of key-value pairs corresponding
        // to our standard data structure (e.g., 'VulnID', 'Title', 'Severity', 'Hostname').
        public async Task<List<Dictionary<string, string>>> ExtractDataFromJsonAsync(string jsonFilePath)
        {
            // Task.Run moves the synchronous read and parse off the caller's thread. JObject.Parse
            // throws if the text is not a JSON object. The file is expected to hold a top-level
            // "findings" array in which every finding has a "resources" array.
            return await Task.Run(() =>
            {
                var extractedDataList = new List<Dictionary<string, string>>();
                if (!File.Exists(jsonFilePath)) return extractedDataList;

                var json = File.ReadAllText(jsonFilePath);
                JObject jsonData = JObject.Parse(json);

                foreach (var finding in jsonData["findings"])
                {
                    // A finding without packageVulnerabilityDetails gets a null ID, and that null
                    // is later copied into VulnID, RuleID and STIGID.
                    string cveID = finding["packageVulnerabilityDetails"]?["vulnerabilityId"]?.ToString();
                    string title = finding["title"]?.ToString();
                    string description = finding["description"]?.ToString();
                    string severity = finding["severity"]?.ToString();

                    // For fixAvailable only the exact text "YES" counts as available; any non-blank
                    // recommendation text counts for remediation. The Fix field carries both
                    // results on two lines.
                    string fixAvailable = finding["fixAvailable"]?.ToString() == "YES" ? "Fix Available" : "No Fix Available";
                    string remediationFixAvailable = !string.IsNullOrWhiteSpace(finding["remediation"]?["recommendation"]?["text"]?.ToString()) ? "Fix Available" : "No Fix Available";
                    // For example, fixAvailable "YES" with an empty recommendation text gives "Fix
                    // Available\nNo Fix Available".
                    string fixCombined = fixAvailable + "\n" + remediationFixAvailable;

                    // Each package is a JSON object, and JToken.ToString renders it as JSON text.
                    // Several packages are joined with ", ".
                    var vulnerablePackages = finding["packageVulnerabilityDetails"]?["vulnerablePackages"]?
                                             .Select(pkg => pkg.ToString()).ToList() ?? new List<string>();
                    string findingDetails = string.Join(", ", vulnerablePackages);

                    // Each resource produces its own row that repeats the finding's shared fields.
                    // A finding with three resources yields three rows, and one with an empty
                    // resources array yields none.
                    foreach (var resource in finding["resources"])
                    {
                        var tags = resource["tags"];
                        string hostname = null;
                        string hostIP = null;

                        // The hostname is chosen in this order: the Name tag, then the ECR
                        // repository name, then the EC2 keyName, then the EC2 platform. If the
                        // resource has ECR details, the EC2 names are not used. If none of these
                        // applies, the hostname stays null.
                        if (tags?["Name"] != null)
                        {
                            hostname = tags["Name"].ToString();
                        }
                        else
                        {
                            var ecrImage = resource["details"]?["awsEcrContainerImage"];
                            var ec2Instance = resource["details"]?["awsEc2Instance"];

                            if (ecrImage != null)
                            {
                                hostname = ecrImage["repositoryName"]?.ToString();
                            }
                            else if (ec2Instance != null)
                            {
                                hostname = ec2Instance["keyName"]?.ToString();
                                if (string.IsNullOrWhiteSpace(hostname))
                                {
                                    hostname = ec2Instance["platform"]?.ToString();
                                }
                            }
                        }

                        // Host IPs are only known for EC2 instances, with or without a Name tag.
                        // Several addresses are joined as "a, b".
                        var ipArray = resource["details"]?["awsEc2Instance"]?["ipV4Addresses"] as JArray;
                        hostIP = ipArray != null
                            ? string.Join(", ", ipArray.Select(ip => ip.ToString()))
                            : null;

                        // The single vulnerability ID fills all three ID columns. Every row is
                        // marked Open with asset type Computing. Filename holds the absolute path,
                        // the same form as the "Filename/Path" value in the results table.
                        var row = new Dictionary<string, string>
                        {
                            { "Hostname", hostname },
                            { "HostIP", hostIP },
                            { "VulnID", cveID },
                            { "RuleID", cveID },
                            { "STIGID", cveID },
                            { "Title", title },
                            { "Discussion", description },
                            { "Finding Details", findingDetails },
                            { "Severity", MapSeverity(severity) },
                            { "Fix", fixCombined },
                            { "Source", "AWS Inspector" },
                            { "Status", "Open" },
                            { "Asset Type", "Computing" },
                            { "Web Site or DB Instance", "" },
                            { "Filename", Path.GetFullPath(jsonFilePath) }
                        };

                        extractedDataList.Add(row);
                    }
                }

                return extractedDataList;
            });
        }

        private string MapSeverity(string severityValue)
        {
            // Matching is case-sensitive. "critical" in lowercase, any other unlisted value, and
            // null are all returned unchanged.
            switch (severityValue)
            {
                case "CRITICAL":
                    return "Very High";
                case "HIGH":
                    return "High";
                case "MEDIUM":
                    return "Moderate";
                case "LOW":
                    return "Low";
                default:
                    return severityValue;
            }
        }

        // Inserts the list of parsed data dictionaries (from the ExtractDataFromJsonAsync method) into the _dtCKL DataTable.
        private async Task InsertDataIntoDtAWSResultsAsync(List<Dictionary<string, string>> parsedDataList)
        {
            await Task.Run(() =>
            {
                // The lock is held for the whole list, so one file's rows are added together and
                // never mix with rows from another file's task.
                lock (tablesCKL._dtCKL)
                {
                    foreach (var parsedData in parsedDataList)
                    {
                        var newRowCKL = tablesCKL._dtCKL.NewRow();

                        // Every dictionary from ExtractDataFromJsonAsync contains each key checked
                        // here. A missing key leaves that column at its default value.
                        if (parsedData.ContainsKey("Hostname"))
                            newRowCKL["Hostname"] = parsedData["Hostname"];
                        if (parsedData.ContainsKey("Web Site or DB Instance"))
                            newRowCKL["Web Site or DB Instance"] = parsedData["Web Site or DB Instance"];
                        if (parsedData.ContainsKey("Asset Type"))
                            newRowCKL["Asset Type"] = parsedData["Asset Type"];
                        if (parsedData.ContainsKey("Hostname"))
                            newRowCKL["Hostname"] = parsedData["Hostname"];
                        if (parsedData.ContainsKey("HostIP"))
                            newRowCKL["HostIP"] = parsedData["HostIP"];
                        if (parsedData.ContainsKey("VulnID"))
                            newRowCKL["VulnID"] = parsedData["VulnID"];
                        if (parsedData.ContainsKey("RuleID"))
                            newRowCKL["RuleID"] = parsedData["RuleID"];
                        if (parsedData.ContainsKey("STIGID"))
                            newRowCKL["STIGID"] = parsedData["STIGID"];
                        if (parsedData.ContainsKey("Title"))
                            newRowCKL["Title"] = parsedData["Title"];
                        if (parsedData.ContainsKey("Discussion"))
                            newRowCKL["Discussion"] = parsedData["Discussion"];
                        if (parsedData.ContainsKey("Finding Details"))
                            newRowCKL["Finding Details"] = parsedData["Finding Details"];
                        if (parsedData.ContainsKey("Severity"))
                            newRowCKL["Severity"] = parsedData["Severity"];
                        if (parsedData.ContainsKey("Fix"))
                            newRowCKL["Fix"] = parsedData["Fix"];
                        if (parsedData.ContainsKey("Status"))
                            newRowCKL["Status"] = parsedData["Status"];
                        if (parsedData.ContainsKey("Source"))
                            newRowCKL["Source"] = parsedData["Source"];
                        if (parsedData.ContainsKey("Filename"))
                            newRowCKL["Filename"] = parsedData["Filename"];

                        tablesCKL._dtCKL.Rows.Add(newRowCKL);
                    }
                }
            });
        }
    }
}
