/*
 * Writes SCAP scan results into matching STIG checklists on disk, in either XML .ckl or JSON .cklb
 * form. For each scan file, UpdateCKLfromSCAPAsync reads the host values, rule results and STIG
 * identity. It then picks the most recently modified loaded checklist for that host, STIG ID and
 * release, optionally copies it to a new folder, and edits the chosen file in place. The status,
 * finding details and comments for each rule are chosen by getDetails and getComments from the
 * options in SCAPtoUpdateCKLConfig, whose DefaultScanInformation is overwritten for each scan file
 * before they read it. After all files are done, the changed checklists are removed from the
 * program and loaded again.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.ChecklistActions;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using Newtonsoft.Json.Linq;

namespace ZentaTia.DataServices
{
    class updateCKLwithSCAPService
    {
        // Define the event
        public event ProgressChangedEventHandler scaploaded;

        // Define the event handler delegate
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);

        // Method to raise the event
        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            // Raised once for each scan file after it is handled, whether or not a checklist
            // matched, so subscribers can count progress against the number of files.
            scaploaded?.Invoke(sender, e);
        }

        public async Task UpdateCKLfromSCAPAsync(IEnumerable<string> scapfiles, SCAPtoUpdateCKLConfig config)
        {
            var updatedckls = new List<string>();
            foreach (var scapfile in scapfiles)
            {

                var result = await XMLfunctions.loadXDOC(scapfile);
                var scapxdoc = result.XDocument;

                var readscap = new ReadSCAP();
                // get scap data
                var scaphostvalues = await readscap.ReadSCAPHostValues(scapxdoc);
                var scapvalues = await readscap.ReadSCAPresults(scapxdoc);

                //get checklist from data grid
                string hostname = scaphostvalues["hostname"];
                if (config.RemoveHostFQDN)
                {
                    hostname = CKLfunctions.removeHostnameFQDN(hostname);
                }
                var stiginfo = await readscap.GetSCAPSTIGInfo(scapxdoc);
                // A null release date matches only checklist rows whose release date is also null,
                // unless IgnoreRelease is set.
                var idnum = (int)stiginfo["idnum"];
                var releasedate = (DateTime?)stiginfo["releasedate"];
                var cklToUpdate = await GetCKLmatchingSCAP(hostname, idnum, releasedate, config.IgnoreRelease);

                // With CreateNewCKL set, the matched file is copied and all later edits go to the
                // copy, leaving the original unchanged. A name clash in the target folder gets a
                // new name from newFilenameFromDuplicate instead of overwriting.
                if (config.CreateNewCKL && cklToUpdate != null)
                {
                    // copy file to new ckl location
                    var newCKLfolder = config.NewCKLLocation;
                    var cklfilename = Path.GetFileName(cklToUpdate);
                    string newcklfilepath = Path.Combine(newCKLfolder, cklfilename);
                    if (File.Exists(newcklfilepath))
                    {
                        newcklfilepath = filePathFunctions.newFilenameFromDuplicate(newcklfilepath);
                    }
                    File.Copy(cklToUpdate, newcklfilepath);
                    cklToUpdate = newcklfilepath;
                }

                var defaultresult = await readscap.GetSCAPDefaultResult(scapxdoc);
                // The config is shared across files, so each scan's default text replaces the
                // previous one before the update calls below read it in getDetails and
                // getComments.
                config.DefaultScanInformation = defaultresult;
                // With no match, cklToUpdate is null and GetExtension returns null, so neither
                // branch runs and nothing is added to the reload list. The comparison is exact, so
                // the extension must be lowercase.
                var filetype = Path.GetExtension(cklToUpdate);
                if (filetype == ".ckl")
                {
                    await UpdateMultipleSCAPValuesInCKLAsync(scaphostvalues, scapvalues, config, cklToUpdate);
                }

                if (filetype == ".cklb")
                {
                    await UpdateMultipleSCAPValuesInCKLBAsync(scaphostvalues, scapvalues, config, cklToUpdate);
                }
                if (cklToUpdate != null)
                {
                    updatedckls.Add(cklToUpdate);
                }

                OnProgressChanged(this, new EventArgs());
            }
            // The updated checklists are reloaded so the program shows their new results.
            await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(updatedckls));
            var loadckls = new loadCKLs();
            await loadckls.loadCKLsAsync(updatedckls);
        }


        public async Task<string> GetCKLmatchingSCAP(string hostname, int idnum, DateTime? releasedate, bool ignoreRelease)
        {
            // Rows are filtered on hostname, STIG ID and, unless ignoreRelease is set, an exact
            // release date. Sorting by File Modified Date descending makes First return the newest
            // file, and null is returned when nothing matches.
            var cklToUpdateRow = tablesCKL._dtFiles.AsEnumerable()
                .Where(row =>
                    hostnameMatchesCKL(hostname, row) &&
                    row.Field<int>("ID") == idnum &&
                    (ignoreRelease || (
                        (row.Field<DateTime?>("STIG Release Date") == releasedate)
                    ))
                )
                .OrderByDescending(row => row.Field<DateTime>("File Modified Date"));

            if (cklToUpdateRow.Any())
            {
                return cklToUpdateRow.First().Field<string>("Filename/Path");
            }

            return null;
        }
        /// <summary>
        /// The scan host must equal the checklist name or start with it followed by a dot, with
        /// case ignored: a scan host "web10.site" matches a checklist Hostname of "web10", not
        /// "web1". Hostname is tried first, then HostFQDN.
        /// </summary>
        private static bool hostnameMatchesCKL(string scaphostname, DataRow ckl)
        {
            // A scan without a hostname never matches, so its results are not written anywhere.
            if (string.IsNullOrEmpty(scaphostname))
                return false;

            // Try full Hostname match first
            var hostname = ckl.Field<string>("Hostname");
            // The emptiness check is needed. Without it, a blank checklist field would match a
            // scan hostname that starts with a dot.
            if (!string.IsNullOrEmpty(hostname) &&
                (scaphostname.Equals(hostname, StringComparison.OrdinalIgnoreCase) || scaphostname.StartsWith(hostname + ".", StringComparison.OrdinalIgnoreCase)))
                return true;

            // Fall back to HostFQDN
            var hostFqdn = ckl.Field<string>("HostFQDN");
            if (!string.IsNullOrEmpty(hostFqdn) &&
                (scaphostname.Equals(hostFqdn, StringComparison.OrdinalIgnoreCase) || scaphostname.StartsWith(hostFqdn + ".", StringComparison.OrdinalIgnoreCase)))
                return true;

            return false;
        }

        /// <summary>
        /// Loads the checklist XML, optionally rewrites the host values, applies the rule results
        /// and saves back to the same path, which it returns. The load blocks on Result instead of
        /// awaiting.
        /// </summary>
        public async Task<string> UpdateMultipleSCAPValuesInCKLAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, SCAPtoUpdateCKLConfig config, string cklToUpdate)
        {
            // load xml
            XDocument xdoc = XMLfunctions.loadXDOC(cklToUpdate).Result.XDocument;
            // populate host information
            if (config.UpdateHostInformation)
                editCKL.EditCKLHostValue(xdoc, updateHostValues);
            await UpdateSCAPCKLValues(updateValuesList, xdoc, config);
            CKLfunctions.SaveCKL(xdoc, cklToUpdate);
            return cklToUpdate;
        }
        public async Task UpdateSCAPCKLValues(IEnumerable<Dictionary<string, string>> updateValuesList, XDocument xdoc, SCAPtoUpdateCKLConfig config)
        {
            // populate checklist vulnerability information
            foreach (var value in updateValuesList)
            {
                // Matches any STIG_DATA whose ATTRIBUTE_DATA text equals the scan's RuleVer, takes
                // the first in document order, and edits its enclosing VULN. Every result
                // dictionary must contain RuleVer and Status, while Details is optional.
                var rulever = xdoc.Descendants("VULN").Elements("STIG_DATA").FirstOrDefault(w => w.Element("ATTRIBUTE_DATA")?.Value == value["RuleVer"]);
                if (rulever != null)
                {
                    // read scap information
                    var scapstatus = value["Status"];
                    var scapdetails = value.ContainsKey("Details") ? value["Details"] : "";
                    // The original details and comments are read before any element is
                    // overwritten, because getDetails and getComments fold them into the new text.
                    var origdetails = rulever.Parent.Element("FINDING_DETAILS").Value;
                    var origcomments = rulever.Parent.Element("COMMENTS").Value;

                    // compare against config and decide if you want to update or not
                    var ctmsg = getDetails(scapstatus, scapdetails, origdetails, config);
                    var ncom = getComments(scapstatus, origcomments, config);


                    // update checklist
                    rulever.Parent.Element("STATUS").Value = value["Status"];
                    rulever.Parent.Element("FINDING_DETAILS").Value = ctmsg;
                    rulever.Parent.Element("COMMENTS").Value = ncom;
                }
            }
        }

        public async Task<string> UpdateMultipleSCAPValuesInCKLBAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, SCAPtoUpdateCKLConfig config, string ckltoupdate)
        {
            // json stuff
            string jsonText = CKLBfunctions.ReadCKLB(ckltoupdate);
            JObject jsonObj = JObject.Parse(jsonText);
            // populate host information
            if (config.UpdateHostInformation)
                await UpdateSCAPCKLBHostValues(updateHostValues, jsonObj);

            await UpdateSCAPCKLBValues(updateValuesList, jsonObj, config);

            // The whole JSON document is rewritten, and JObject.ToString produces indented output.
            // Nothing is written if a host field or rule update throws first.
            File.WriteAllText(ckltoupdate, jsonObj.ToString());

            return ckltoupdate;

        }

        public async Task UpdateSCAPCKLBHostValues(Dictionary<string, string> updateHostValues, JObject jsonObj)
        {
            // Scan host keys are mapped to target_data property names. Any key outside the list
            // throws ArgumentException, which stops this checklist before its file is written.
            foreach (var kvp in updateHostValues)
            {
                // map the host field name
                var hostfield = kvp.Key switch
                {
                    "comments" => "comments",
                    "fqdn" => "fqdn",
                    "hostname" => "host_name",
                    "ip" => "ip_address",
                    "iswebdatabase" => "is_web_database",
                    "mac" => "mac_address",
                    "role" => "role",
                    "type" => "target_type",
                    "technologyarea" => "technology_area",
                    "webdbinstance" => "web_db_instance",
                    "webdbsite" => "web_db_site",
                    _ => throw new ArgumentException("Invalid field: " + kvp.Key)
                };

                if (kvp.Key == "iswebdatabase")
                {
                    // Only text that bool.TryParse reads as true, such as "True" or "true", sets
                    // the flag. "yes" or an empty value yields false and clears the web database
                    // site and instance.
                    var success = bool.TryParse(kvp.Value, out var boolValue) && boolValue;
                    jsonObj["target_data"][hostfield] = success;
                    if (success == false)
                    {
                        // clear other related fields
                        jsonObj["target_data"]["web_db_site"] = string.Empty;
                        jsonObj["target_data"]["web_db_instance"] = string.Empty;
                    }

                }
                else
                {
                    jsonObj["target_data"][hostfield] = kvp.Value;

                }
            }

        }

        public async Task UpdateSCAPCKLBValues(IEnumerable<Dictionary<string, string>> updateValuesList, JObject jsonObj, SCAPtoUpdateCKLConfig config)
        {
            // populate checklist vulnerability information
            foreach (var value in updateValuesList)
            {
                // A recursive JSONPath filter finds the rule object by rule_version anywhere in
                // the document. SelectToken returns null when nothing matches and throws when more
                // than one token does.
                var rulever = jsonObj.SelectToken($"$..[?(@.rule_version == '{value["RuleVer"]}')]");
                if (rulever != null)
                {
                    // read scap information
                    var scapstatus = value["Status"];
                    var scapdetails = value.ContainsKey("Details") ? value["Details"] : "";
                    var origdetails = rulever["finding_details"].ToString();
                    var origcomments = rulever["comments"].ToString();
                    var newstatus = CKLBfunctions.CKLstatusToCKLB(scapstatus);
                    // compare against config and decide if you want to update or not
                    var ctmsg = getDetails(scapstatus, scapdetails, origdetails, config);
                    var ncom = getComments(scapstatus, origcomments, config);


                    // update checklist
                    rulever["status"] = newstatus;
                    rulever["finding_details"] = ctmsg;
                    rulever["comments"] = ncom;
                }
            }
        }

        /// <summary>
        /// Picks the finding details text for one rule. In SCAP-information mode, both the open and
        /// closed text become the scan's own details or, when those are empty,
        /// DefaultScanInformation followed by the status. For example, "Scanned by tool " plus
        /// "Open" gives "Scanned by tool Open". The Add flags decide whether NotAFinding and Open
        /// results replace the original details. Not_Applicable always puts the open text before
        /// the original, and any other status gets a fixed notice that keeps the previous details.
        /// </summary>
        private string getDetails(string scapstatus, string scapdetails, string origdetails, SCAPtoUpdateCKLConfig config)
        {
            string openDetails = config.FindingDetailsOpen;
            string closedDetails = config.FindingDetailsClosed;
            if (config.UseScapInformation == true) // replace user-defined options if scap-specific option is selected
            {
                string newDetails = string.IsNullOrEmpty(scapdetails) ? config.DefaultScanInformation + scapstatus : scapdetails;
                openDetails = newDetails;
                closedDetails = newDetails;
            }
            switch (scapstatus)
            {
                case "NotAFinding":
                    return (config.AddFindingDetailsClosed == false) ? origdetails : closedDetails;
                case "Open":
                    return (config.AddFindingDetailsOpen == false) ? origdetails : openDetails;
                case "Not_Applicable":
                    return openDetails + "\r\nSCAP scan has determined this check is Not Applicable.\r\nPrevious Finding Details: \r\n" + origdetails;
                default:
                    // error and notselected are non-adjustable
                    return "Results in the XCCDF output from the SCAP scan were in status other than pass, fail, notapplicable, or error. Status has been marked Not Reviewed.\r\nPrevious Finding Details: \r\nPrevious status was: " + scapstatus + "\r\n" + origdetails;

            }
        }

        /// <summary>
        /// Makes the same choice as getDetails for comments, except that SCAP-information mode
        /// ignores the scan's details and always uses DefaultScanInformation followed by the
        /// status.
        /// </summary>
        private string getComments(string scapstatus, string origcomments, SCAPtoUpdateCKLConfig config)
        {
            string openComments = config.CommentsOpen;
            string closedComments = config.CommentsClosed;
            if (config.UseScapInformation == true) // replace user-defined options if scap-specific option is selected
            {
                openComments = config.DefaultScanInformation + scapstatus;
                closedComments = config.DefaultScanInformation + scapstatus;
            }
            switch (scapstatus)
            {
                case "NotAFinding":
                    return config.AddCommentsClosed == false ? origcomments : closedComments;
                case "Open":
                    return config.AddCommentsOpen == false ? origcomments : openComments;
                case "Not_Applicable":
                    return openComments + "\r\nSCAP scan has determined this check is Not Applicable.\r\nPrevious Comments: \r\n" + origcomments;
                default:
                    //error and notselected are non-adjustable
                    return "Results in the XCCDF output from the SCAP scan were in status other than pass, fail, notapplicable, or error. Status has been marked Not Reviewed.\r\nPrevious Comments: \r\nPrevious status was: " + scapstatus + "\r\n" + origcomments;
            }
        }

        /// <summary>
        /// Options for one run of UpdateCKLfromSCAPAsync, set by the caller. DefaultScanInformation
        /// is the exception, since it is overwritten for each scan file from the scan itself.
        /// </summary>
        public class SCAPtoUpdateCKLConfig
        {
            public bool IgnoreRelease { get; set; }
            public bool StatusComparison { get; set; }
            public bool UpdateHostInformation { get; set; }
            public bool UseScapInformation { get; set; }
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

    }
}
