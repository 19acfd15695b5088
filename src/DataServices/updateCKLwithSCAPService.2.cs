/*
 * Applies SCAP scan results to matching STIG checklists in either the XML .ckl format or the JSON
 * .cklb format. For each scan file it reads host values, rule results and STIG identity, then
 * finds the newest loaded checklist whose host, STIG ID and, optionally, release date match. It
 * may copy that checklist to a new folder first, then rewrites the status, finding details and
 * comments of each matching rule. The config object is shared across files, and its
 * DefaultScanInformation is overwritten for every scan before getDetails and getComments read it.
 * After all files are processed, the updated checklists are removed from the loaded data and
 * loaded again.
 */
using ZentaTia.ChecklistActions;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.DataServices
{
    class updateCKLwithSCAPService
    {
        /// <summary>
        /// Raised once per processed scan file, whether or not a checklist was found and updated.
        /// </summary>
        public event ProgressChangedEventHandler scaploaded;

        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            scaploaded?.Invoke(sender, e);
        }

        /// <summary>
        /// Options read by the update methods. The Add*Closed and Add*Open flags decide whether
        /// passing or failing results replace existing text; the matching string properties hold
        /// that replacement text when UseScapInformation is off.
        /// </summary>
        public class SCAPtoUpdateCKLConfig
        {
            public bool IgnoreRelease { get; set; }
            public bool StatusComparison { get; set; }
            public bool UpdateHostInformation { get; set; }
            public bool UseScapInformation { get; set; }
            /// <summary>
            /// Filled in by UpdateCKLfromSCAPAsync for each scan file, so any value the caller sets
            /// is replaced before rules are processed.
            /// </summary>
            public string DefaultScanInformation { get; set; }
            public bool AddFindingDetailsClosed { get; set; }
            public string FindingDetailsClosed { get; set; }
            public bool AddFindingDetailsOpen { get; set; }
            public string FindingDetailsOpen { get; set; }
            public bool AddCommentsClosed { get; set; }
            public string CommentsClosed { get; set; }
            public bool AddCommentsOpen { get; set; }
            public string CommentsOpen { get; set; }
            public bool CreateNewCKL { get; set; }
            public string NewCKLLocation { get; set; }
            public bool RemoveHostFQDN { get; set; }
        }

        // Define delegate for the event
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Processes scan files one at a time, in the given order. updatedckls collects every
        /// checklist that was written, so the whole set can be reloaded once at the end.
        /// </summary>
        public async Task UpdateCKLfromSCAPAsync(IEnumerable<string> scapfiles, SCAPtoUpdateCKLConfig config)
        {
            List<string> updatedckls = new List<string>();
            foreach (string f in scapfiles)
            {
                var xdocResult = await XMLfunctions.loadXDOC(f);
                XDocument scapxdoc = xdocResult.XDocument;

                // 1. Read the contents of the SCAP file using the ReadSCAP class
                ReadSCAP readscap = new ReadSCAP();
                // 2. Get the host values from the SCAP result in dictionary form
                Dictionary<string, string> scaphostvalues = await readscap.ReadSCAPHostValues(scapxdoc);
                // 3. Read the SCAP values into a dictionary
                IEnumerable<Dictionary<string, string>> scapvalues = await readscap.ReadSCAPresults(scapxdoc);
                // The indexer throws KeyNotFoundException if the host values have no "hostname"
                // entry.
                string hostname = scaphostvalues["hostname"];
                if (config.RemoveHostFQDN) { hostname = CKLfunctions.removeHostnameFQDN(hostname); }
                // Retrieve the XCCDF file's STIG ID and release date
                var stigInfo = await readscap.GetSCAPSTIGInfo(scapxdoc);
                int stigId = (int)stigInfo["idnum"];
                DateTime? releaseDate = (DateTime?)stigInfo["releasedate"];

                // Retrieve the CKL filename to update that matches the host name, SCAP source STIG ID, and SCAP source release date
                string cklToUpdate = await GetCKLmatchingSCAP(hostname, stigId, releaseDate, config.IgnoreRelease);

                // With CreateNewCKL set, the matched checklist is copied into NewCKLLocation and
                // the copy, not the original, is updated. If that name is already taken,
                // newFilenameFromDuplicate supplies another name for the copy.
                if (config.CreateNewCKL && cklToUpdate != null)
                {
                    var newCKLLocation = config.NewCKLLocation;
                    var originalFilename = Path.GetFileName(cklToUpdate);
                    var newFilename = Path.Combine(newCKLLocation, originalFilename);
                    if (File.Exists(newFilename))
                    {
                        newFilename = filePathFunctions.newFilenameFromDuplicate(newFilename);
                    }
                    File.Copy(cklToUpdate, newFilename);
                    cklToUpdate = newFilename;
                }

                // retrieve the string that represents the default SCAP scan result
                var defaultScanInformation = await readscap.GetSCAPDefaultResult(scapxdoc);

                // put the default SCAP string in the config to avoid having to regenerate it over and over
                config.DefaultScanInformation = defaultScanInformation;

                // retrieve the filetype being updated, because if it's ckl, update the proper way; if it's cklb, update the prop.
                string filetype = Path.GetExtension(cklToUpdate);
                // When no checklist matched, cklToUpdate is null and Path.GetExtension returns
                // null, so neither branch runs and the scan is skipped. The comparison is
                // case-sensitive, so only lowercase ".ckl" and ".cklb" names are updated.
                if (filetype == ".ckl")
                {
                    // Update the ckl with the SCAP values
                    await UpdateMultipleSCAPValuesInCKLAsync(scaphostvalues, scapvalues, config, cklToUpdate);
                    updatedckls.Add(cklToUpdate);
                }
                if (filetype == ".cklb")
                {
                    // Update the ckl with the SCAP values
                    await UpdateMultipleSCAPValuesInCKLBAsync(scaphostvalues, scapvalues, config, cklToUpdate);
                    updatedckls.Add(cklToUpdate);
                }
                OnProgressChanged(this, new EventArgs());
            }
            // 4. Remove the files from the _dtckl table and load them again

            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(updatedckls));
            // The reload gets the updated checklist paths, the same list that was just removed.
            loadCKLs _loadckls = new loadCKLs();
            await _loadckls.loadCKLsAsync(updatedckls.ToList());
        }

        /// <summary>
        /// Searches the loaded-file table _dtFiles, not the disk. A row matches when
        /// hostnameMatchesCKL accepts it, its ID equals the scan's STIG ID, and, unless
        /// ignoreRelease is set, its STIG Release Date equals the scan's date, with two null dates
        /// counting as equal. Matches are ordered by File Modified Date, newest first, so of two
        /// matching copies the more recently modified path is returned; null means no match.
        /// </summary>
        public async Task<string> GetCKLmatchingSCAP(string hostname, int idnum, DateTime? releasedate, bool ignoreRelease)
        {
            var matchingRows = tablesCKL._dtFiles.AsEnumerable()
                .Where(row => hostnameMatchesCKL(hostname, row) &&
                    row.Field<int>("ID") == idnum &&
                    (ignoreRelease || row.Field<DateTime?>("STIG Release Date") == releasedate))
                .OrderByDescending(row => row.Field<DateTime>("File Modified Date"));

            // Get the Filename/Path from the first matching row, if it exists
            if (matchingRows.Any())
            {
                return matchingRows.First().Field<string>("Filename/Path");
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The scan host name must equal the checklist Hostname or HostFQDN or start with it and a
        /// dot, ignoring case. For example, scan "web01.corp.local" matches checklist "WEB01", not "WEB0".
        /// </summary>
        private static bool hostnameMatchesCKL(string scaphostname, DataRow ckl)
        {
            // An empty scan host name never matches, even against a checklist whose Hostname is
            // also empty.
            if (string.IsNullOrEmpty(scaphostname))
            {
                return false;
            }
            var checklistHostname = ckl.Field<string>("Hostname");
            // regular compare returns value of -1 sometimes with host name a subset of full name and vice versa
            if (!string.IsNullOrEmpty(checklistHostname) &&
                (scaphostname.Equals(checklistHostname, StringComparison.OrdinalIgnoreCase) || scaphostname.StartsWith(checklistHostname + ".", StringComparison.OrdinalIgnoreCase)))
            {
                return true;
            }
            // Falls back to HostFQDN with the same rule, so the scan name "web01.corp.local" also
            // matches a checklist FQDN of "web01.corp".
            var checklistFQDN = ckl.Field<string>("HostFQDN");
            return !string.IsNullOrEmpty(checklistFQDN) &&
                   (scaphostname.Equals(checklistFQDN, StringComparison.OrdinalIgnoreCase) || scaphostname.StartsWith(checklistFQDN + ".", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Loads the .ckl and optionally rewrites the ASSET host values. It then applies all rule
        /// results to the in-memory document and saves it back to the same path, which it returns.
        /// </summary>
        public async Task<string> UpdateMultipleSCAPValuesInCKLAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, SCAPtoUpdateCKLConfig config, string cklToUpdate)
        {
            XDocument xdoc = XMLfunctions.loadXDOC(cklToUpdate).Result.XDocument;

            if (config.UpdateHostInformation) { editCKL.EditCKLHostValue(xdoc, updateHostValues); } // update the /CHECKLIST/ASSET host info

            await UpdateSCAPCKLValues(updateValuesList, xdoc, config);
            CKLfunctions.SaveCKL(xdoc, cklToUpdate);

            return cklToUpdate;
        }

        public async Task UpdateSCAPCKLValues(IEnumerable<Dictionary<string, string>> updateValuesList, XDocument xdoc, SCAPtoUpdateCKLConfig config)
        {
            foreach (var value in updateValuesList)
            {
                // Matches each result to the first STIG_DATA whose ATTRIBUTE_DATA text equals the
                // result's RuleVer, checking every STIG_DATA entry rather than one attribute name.
                // Results with no match are ignored.
                XElement stigdataelement = xdoc.Descendants("VULN")
                    .Elements("STIG_DATA")
                    .FirstOrDefault(w => w.Element("ATTRIBUTE_DATA")?.Value == value["RuleVer"]);
                // The if statements below are to prevent the existing information from being overwritten by blank or default values when not configured.
                if (stigdataelement != null) // exists in checklist
                {
                    // Each result must contain Status and RuleVer, or the indexer throws; Details
                    // is optional and defaults to empty.
                    var status = value["Status"];
                    var details = value.ContainsKey("Details") ? value["Details"] : "";
                    // The parent VULN must have FINDING_DETAILS, COMMENTS and STATUS children. The
                    // originals are read before any write, so getDetails and getComments see the
                    // previous text.
                    var origdetails = stigdataelement.Parent.Element("FINDING_DETAILS").Value;
                    var origcomments = stigdataelement.Parent.Element("COMMENTS").Value;

                    var newdetails = getDetails(status, details, origdetails, config);
                    var newcomments = getComments(status, origcomments, config);

                    // The scan status is stored as given in the .ckl, whereas the .cklb path
                    // converts it with CKLstatusToCKLB first.
                    stigdataelement.Parent.Element("STATUS").Value = value["Status"];
                    stigdataelement.Parent.Element("FINDING_DETAILS").Value = newdetails;
                    stigdataelement.Parent.Element("COMMENTS").Value = newcomments;
                }
            }
        }

        /// <summary>
        /// Same flow as the XML path; the host values are written into target_data only when
        /// UpdateHostInformation is set.
        /// </summary>
        public async Task<string> UpdateMultipleSCAPValuesInCKLBAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, SCAPtoUpdateCKLConfig config, string ckltoupdate)
        {
            // Load the CKLB as a file
            var jsonstr = CKLBfunctions.ReadCKLB(ckltoupdate);
            // The whole file is parsed into a JObject, edited in memory, and written back over the
            // same path as indented JSON, replacing the original formatting.
            var jsonObj = JObject.Parse(jsonstr);

            if (config.UpdateHostInformation) { await UpdateSCAPCKLBHostValues(updateHostValues, jsonObj); }
            await UpdateSCAPCKLBValues(updateValuesList, jsonObj, config);

            // Save the modified file
            File.WriteAllText(ckltoupdate, jsonObj.ToString());

            return ckltoupdate;
        }

        /// <summary>
        /// Maps each host key to its .cklb name under target_data. An unrecognised key throws
        /// ArgumentException, which ends the update for this file before it is saved. target_data
        /// must already exist for the assignments to work.
        /// </summary>
        public async Task UpdateSCAPCKLBHostValues(Dictionary<string, string> updateHostValues, JObject jsonObj)
        {
            // populate the host information if desired and available
            foreach (KeyValuePair<string, string> value in updateHostValues)
            {
                string jsonkey;
                switch (value.Key)
                {
                    case "comments":
                        jsonkey = "comments";
                        break;
                    case "fqdn":
                        jsonkey = "fqdn";
                        break;
                    case "hostname":
                        jsonkey = "host_name";
                        break;
                    case "ip":
                        jsonkey = "ip_address";
                        break;
                    case "iswebdatabase":
                        jsonkey = "is_web_database";
                        break;
                    case "mac":
                        jsonkey = "mac_address";
                        break;
                    case "role":
                        jsonkey = "role";
                        break;
                    case "type":
                        jsonkey = "target_type";
                        break;
                    case "technologyarea":
                        jsonkey = "technology_area";
                        break;
                    case "webdbinstance":
                        jsonkey = "web_db_instance";
                        break;
                    case "webdbsite":
                        jsonkey = "web_db_site";
                        break;
                    default:
                        throw new ArgumentException("Invalid field: " + value.Key);
                }

                // The .cklb stores is_web_database as a JSON boolean, and only text that parses as
                // true gives true: "True" is true, while "yes" or an empty value is false. A false
                // value also blanks web_db_site and web_db_instance, though a webdbsite or
                // webdbinstance key handled later in the same loop writes them again.
                if (value.Key == "iswebdatabase") // this is a true/false json object and not a value.
                {
                    bool isValid = bool.TryParse(value.Value, out bool boolValue) && boolValue;
                    jsonObj["target_data"][jsonkey] = isValid;

                    if (!isValid)
                    {
                        jsonObj["target_data"]["web_db_site"] = string.Empty;
                        jsonObj["target_data"]["web_db_instance"] = string.Empty;
                    }
                }
                else { jsonObj["target_data"][jsonkey] = value.Value; }
            }
        }

        public async Task UpdateSCAPCKLBValues(IEnumerable<Dictionary<string, string>> updateValuesList, JObject jsonObj, SCAPtoUpdateCKLConfig config)
        {
            foreach (var value in updateValuesList)
            {
                // Searches the whole document recursively for any object whose rule_version equals
                // RuleVer. Json.NET's SelectToken throws when the path matches more than one
                // token, so each rule_version is expected once; no match returns null and that
                // result is skipped.
                var arrayElement = jsonObj.SelectToken("$..[?(@.rule_version == '" + value["RuleVer"] + "')]");
                // The if statements below are to prevent the existing information from being overwritten by blank or default values when not configured.
                if (arrayElement != null) // exists in checklist
                {
                    var status = value["Status"];
                    var details = value.ContainsKey("Details") ? value["Details"] : "";
                    var origdetails = arrayElement["finding_details"].ToString();
                    var origcomments = arrayElement["comments"].ToString();

                    // Converts the status to the .cklb vocabulary, but getDetails and getComments
                    // still receive the original scan status, because that is what they test.
                    var newstatus = CKLBfunctions.CKLstatusToCKLB(status);
                    var newdetails = getDetails(status, details, origdetails, config);
                    var newcomments = getComments(status, origcomments, config);

                    arrayElement["status"] = newstatus;
                    arrayElement["finding_details"] = newdetails;
                    arrayElement["comments"] = newcomments;
                }
            }
        }

        /// <summary>
        /// Chooses the finding-details text by scan status. With UseScapInformation on, both the
        /// open and closed texts become the scan's Details; if Details is empty, a failed rule gets
        /// DefaultScanInformation with "Open" appended. Passing and failing results keep the
        /// original text unless their Add flag is set.
        /// </summary>
        private string getDetails(string scapstatus, string scapdetails, string origdetails, SCAPtoUpdateCKLConfig config)
        {
            var detailsopen = config.FindingDetailsOpen;
            var detailsclosed = config.FindingDetailsClosed;

            if (config.UseScapInformation)
            {
                var scapinfo = string.IsNullOrEmpty(scapdetails) ? config.DefaultScanInformation + scapstatus : scapdetails;
                detailsopen = scapinfo;
                detailsclosed = scapinfo;
            }

            if (scapstatus == "NotAFinding")
            {
                if (!config.AddFindingDetailsClosed) { return origdetails; }
                else { return detailsclosed; }
            }
            else if (scapstatus == "Open")
            {
                if (!config.AddFindingDetailsOpen) { return origdetails; }
                else { return detailsopen; }
            }
            else if (scapstatus == "Not_Applicable")
            {
                // Not_Applicable ignores the Add flags and always writes the open text plus a
                // notice, keeping the previous details beneath it.
                return detailsopen + "\r\nSCAP scan has determined this check is Not Applicable.\r\nPrevious Finding Details: \r\n" + origdetails;
            }
            else
            {
                // Any other status replaces the details with a notice that quotes the scan status,
                // followed by the previous details.
                return "Results in the XCCDF output from the SCAP scan were in status other than pass, fail, notapplicable, or error. Status has been marked Not Reviewed.\r\nPrevious Finding Details: \r\nPrevious status was: " + scapstatus + "\r\n" + origdetails;
            }
        }

        /// <summary>
        /// Works like getDetails but never uses the scan's Details. With UseScapInformation on,
        /// both comment texts are DefaultScanInformation with the status appended.
        /// </summary>
        private string getComments(string scapstatus, string origcomments, SCAPtoUpdateCKLConfig config)
        {
            var commentsopen = config.CommentsOpen;
            var commentsclosed = config.CommentsClosed;

            if (config.UseScapInformation)
            {
                commentsopen = config.DefaultScanInformation + scapstatus;
                commentsclosed = config.DefaultScanInformation + scapstatus;
            }

            if (scapstatus == "NotAFinding")
            {
                if (!config.AddCommentsClosed) { return origcomments; }
                else { return commentsclosed; }
            }
            else if (scapstatus == "Open")
            {
                if (!config.AddCommentsOpen) { return origcomments; }
                else { return commentsopen; }
            }
            else if (scapstatus == "Not_Applicable")
            {
                // As with details, Not_Applicable writes here regardless of AddCommentsOpen, and
                // the previous comments are kept below the notice.
                return commentsopen + "\r\nSCAP scan has determined this check is Not Applicable.\r\nPrevious Comments: \r\n" + origcomments;
            }
            else
            {
                return "Results in the XCCDF output from the SCAP scan were in status other than pass, fail, notapplicable, or error. Status has been marked Not Reviewed.\r\nPrevious Comments: \r\nPrevious status was: " + scapstatus + "\r\n" + origcomments;
            }
        }
    }
}
