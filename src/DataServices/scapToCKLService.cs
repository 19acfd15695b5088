using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using ZentaTia.ChecklistActions;
using ZentaTia.DataEdits;
using ZentaTia.DataTables;
using ZentaTia.FileActions;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// Turns scan result files into checklists in either the XML .ckl or the JSON .cklb format, one
    /// output file per scan file, raising scaploaded once per file written.
    /// </summary>
    class scapToCKLService
    {
        /// <summary>
        /// Options for one conversion run. DefaultScanInformation is replaced by each scan
        /// file's value while it is processed, so any value set beforehand is not used.
        /// </summary>
        public class SCAPtoCKLConfig
        {
            public bool RemoveLocalHostInformation { get; set; }
            public bool RemoveFQDN { get; set; }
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
            public string NewCKLLocation { get; set; }
            public string FileType { get; set; }
        }

        public class SCAPInfo
        {
            public int ID { get; set; }
            public DateTime ReleaseDate { get; set; }
        }

        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        public event ProgressChangedEventHandler scaploaded;
        /// <summary>
        /// Raises scaploaded with the given sender. The handler list is null when nothing has
        /// subscribed, so it is checked first.
        /// </summary>
        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            if (scaploaded != null)
            {
                scaploaded(sender, e);
            }
        }

        /// <summary>
        /// Cleans up the SCAP hostname values if the user has opted to remove local host information or remove the FQDN from the hostname.
        /// </summary>
        /// <param name="scaphostvalues">A dictionary containing the SCAP host values.</param>
        /// <param name="config">The configuration object containing the options for cleaning up the SCAP hostname values.</param>
        /// <returns>A dictionary containing the cleaned-up SCAP host values.</returns>
        /// <remarks>
        /// This method removes local host information (such as IP address and MAC address) if the user has opted to remove it,
        /// and also removes the fully qualified domain name (FQDN) from the hostname if the user has opted to remove it.
        /// </remarks>
        public async Task<Dictionary<string, string>> CleanUpSCAPHostValues(Dictionary<string, string> scaphostvalues, SCAPtoCKLConfig config)
        {
            if (config.RemoveLocalHostInformation)
            {
                if (scaphostvalues.ContainsKey("ip"))
                {
                    string newHostValue = scaphostvalues["ip"];
                    newHostValue = newHostValue.Replace("127.0.0.1;", "");
                    newHostValue = newHostValue.Replace("; 127.0.0.1", "");
                    newHostValue = newHostValue.Replace("127.0.0.1", "");
                    newHostValue = newHostValue.Trim();
                    scaphostvalues["ip"] = newHostValue;
                }
                // Removes the all-zero MAC address with the same three-step pattern used for the
                // IP list.
                if (scaphostvalues.ContainsKey("mac"))
                {
                    string newHostValue = scaphostvalues["mac"];
                    newHostValue = newHostValue.Replace("00:00:00:00:00:00;", "");
                    newHostValue = newHostValue.Replace("; 00:00:00:00:00:00", "");
                    newHostValue = newHostValue.Replace("00:00:00:00:00:00", "");
                    newHostValue = newHostValue.Trim();
                    scaphostvalues["mac"] = newHostValue;
                }
            }
            // Keeps only the text before the first dot, so "host.example.com" becomes "host". A
            // name with no dot is left as it is.
            if (config.RemoveFQDN)
            {
                if (scaphostvalues.ContainsKey("hostname"))
                {
                    string[] hostname = scaphostvalues["hostname"].Split('.');
                    if (hostname.Length > 1)
                        scaphostvalues["hostname"] = hostname[0];
                }
            }
            // The dictionary passed in is changed in place, and the same instance is returned.
            return scaphostvalues;
        }

        /// <summary>
        /// Creates a CKL file from SCAP output based on the provided configuration options.
        /// </summary>
        /// <param name="scapswithstigid">A dictionary of SCAP output files grouped by STIG ID.</param>
        /// <param name="config">A configuration object containing options for creating the CKL file.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        /// <remarks>
        /// This method creates a CKL file from SCAP output, based on the provided configuration options.
        /// It first groups the SCAP output files by STIG ID, and then iterates through each group to create a separate CKL file for each STIG ID.
        /// The method then updates the CKL file with the SCAP values, and optionally removes local host information and FQDN from the hostname.
        /// </remarks>
        public async Task CreateCKLfromSCAPAsync(Dictionary<string, SCAPInfo> scapswithstigid, SCAPtoCKLConfig config)
        {

            // Files are grouped by benchmark ID, and each group is converted concurrently. The
            // release date is taken from the first file in the group only, so every file in a
            // group is treated as the same release.
            await Task.WhenAll(scapswithstigid.GroupBy(g => g.Value.ID)
                                .Select(async stigidgroup =>
                                {
                                    IEnumerable<string> files = stigidgroup.Select(s => s.Key);

                                    var value = stigidgroup.First().Value;
                                    int id = value.ID;
                                    DateTime releasedate = value.ReleaseDate;
                                    string stigId = GetSTIGIDfromUpdateSTIGIDnumber(id);

                                    // Check the file type in the config and call the appropriate method.
                                    if (config.FileType == ".ckl")
                                    {
                                        await CreateCKLfromSCAP(id, releasedate, files, config);
                                    }
                                    if (config.FileType == ".cklb")
                                    {
                                        await CreateCKLBfromSCAP(id, releasedate, files, config);
                                    }
                                }));
        }
        
        /// <summary>
        /// Returns the STIGID of the first library row whose ID matches, or null when there is
        /// none. The ID is an int, so the formatted filter expression is always numeric.
        /// </summary>
        public string GetSTIGIDfromUpdateSTIGIDnumber(int updateStigId)
        {
            DataRow[] foundRows;
            foundRows = tablesSTIGLibrary._dtSTIGS.Select(string.Format("ID = {0}", updateStigId));
            if (foundRows.Length > 0)
            {
                return foundRows[0]["STIGID"].ToString();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Creates CKL files from SCAP output based on the provided configuration options.
        /// </summary>
        /// <param name="id">The STIG ID associated with the SCAP output files.</param>
        /// <param name="releasedate">The release date of the STIG.</param>
        /// <param name="files">An IEnumerable of file paths for the SCAP output files.</param>
        /// <param name="config">A configuration object containing options for creating the CKL files.</param>
        /// <returns>A task representing the asynchronous operation and containing a list of file paths for the created CKL files.</returns>
        /// <remarks>
        /// This method creates CKL files from SCAP output based on the provided configuration options.
        /// It first creates an empty CKL file template using the specified STIG ID and release date.
        /// Then, for each SCAP output file in the IEnumerable, it creates a new CKL file based on the template and populates it with data from the SCAP output.
        /// The method then optionally removes local host information and FQDN from the hostname, and updates the CKL file with the SCAP values.
        /// Finally, it returns a list of file paths for the created CKL files.
        /// </remarks>
        public async Task<List<string>> CreateCKLfromSCAP(int id, DateTime releasedate, IEnumerable<string> files, SCAPtoCKLConfig config)
        {
            // The template is built once per call and copied for each scan file, so results from
            // one host never reach another host's checklist.
            createCKLService cklservice = new createCKLService();
            var xdoc = await cklservice.CreateCKLTemplateFile(id, releasedate, config.FileType) as XDocument;
            // If no XML template is produced, the result is an empty list and no files are read.
            if (xdoc is null)
                return new List<string>();
            STIGfunctions _stigfunctions = new STIGfunctions();
            string stigfilename = _stigfunctions.getSpecificSTIGFilename(id, releasedate);
            string templatefilename = _stigfunctions.getCKLSTIGFilename(stigfilename);
            templatefilename += ".ckl";
            return (await Task.WhenAll(files.Select(async file =>
            {
                // This is a deep copy of the template for this one file. Writing to xdoc directly
                // would mix values across files that run concurrently.
                var newckl = new XDocument(xdoc);
                var loadedscap = XMLfunctions.loadXDOC(file).Result;
                var scapxdoc = loadedscap.XDocument;
                ReadSCAP _readscap = new ReadSCAP();
                var scaphostvalues = await _readscap.ReadSCAPHostValues(scapxdoc);
                scaphostvalues = await CleanUpSCAPHostValues(scaphostvalues, config);
                var scapvalues = await _readscap.ReadSCAPresults(scapxdoc);
                var scapdefaultresult = await _readscap.GetSCAPDefaultResult(scapxdoc);
                // config is shared by every file and group that runs concurrently, so this
                // per-file value is set on a copy used only for this file.
                var fileconfig = copyConfig(config, scapdefaultresult);
                var final = await UpdateMultipleSCAPValuesInCKLAsync(scaphostvalues, scapvalues, newckl, fileconfig, templatefilename);
                OnProgressChanged(this, new EventArgs());
                return final;
            }))).ToList();
        }

        /// <summary>
        /// Updates multiple SCAP values in a CKL file and returns the path of the updated file.
        /// </summary>
        /// <param name="updateHostValues">A dictionary containing the host information to update.</param>
        /// <param name="updateValuesList">An IEnumerable of dictionaries containing the SCAP values to update.</param>
        /// <param name="templatefile">An XDocument containing the template for the new CKL file.</param>
        /// <param name="config">A configuration object containing options for updating the CKL file.</param>
        /// <param name="templatefilename">The filename for the new CKL file.</param>
        /// <returns>A string representing the path of the updated CKL file.</returns>
        /// <remarks>
        /// This method updates multiple SCAP values in a CKL file and returns the path of the updated file. The SCAP values are obtained from one or more SCAP output files,
        /// and are used to update the status, finding details and comments of the matching vulnerabilities in the CKL file. The method also updates the host information in the CKL file based on the values
        /// provided in the updateHostValues parameter. The updated CKL file is saved to the location specified in the configuration object.
        /// </remarks>
        public async Task<string> UpdateMultipleSCAPValuesInCKLAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, XDocument templatefile, SCAPtoCKLConfig config, string templatefilename)
        {

            string outputlocation = config.NewCKLLocation;
            filePathFunctions _filepathfunctions = new filePathFunctions();
            // The output name comes from the cleaned host values, so the hostname shortened by
            // RemoveFQDN is the one used in the name.
            string filename = _filepathfunctions.newCKLName(updateHostValues, templatefilename);
            string newcklfile = System.IO.Path.Combine(outputlocation, filename);
            // An existing file is never overwritten; a new name is derived from the duplicate path
            // instead. The check and the later save are separate steps, so two concurrent files
            // that map to the same name can both pass the check.
            if (File.Exists(newcklfile))
                newcklfile = filePathFunctions.newFilenameFromDuplicate(newcklfile);

            editCKL.EditCKLHostValue(templatefile, updateHostValues);
            await UpdateSCAPCKLValues(updateValuesList, templatefile, config);
            await CKLfunctions.SaveCKL(templatefile, newcklfile);
            return newcklfile;
        }

        /// <summary>
        /// Updates the values of a CKL file based on the SCAP results.
        /// </summary>
        /// <param name="updateValuesList">A list of dictionaries containing the updated values to be added to the CKL.</param>
        /// <param name="xdoc">The XDocument of the CKL file to be updated.</param>
        /// <param name="config">The SCAPtoCKLConfig object containing the configuration for updating the CKL file.</param>
        /// <returns>A Task object representing the operation.</returns>
        public async Task UpdateSCAPCKLValues(IEnumerable<Dictionary<string, string>> updateValuesList, XDocument xdoc, SCAPtoCKLConfig config)
        {
            // When a note option is off, its default text is empty, so the fields are cleared
            // rather than left alone.
            string defaultfindingdetails = config.AddFindingDetailsClosed ? config.FindingDetailsClosed : "";
            string defaultfindingdetailsopen = config.AddFindingDetailsOpen ? config.FindingDetailsOpen : "";
            string defaultcomments = config.AddCommentsClosed ? config.CommentsClosed : "";
            string defaultcommentsopen = config.AddCommentsOpen ? config.CommentsOpen : "";
            foreach (var value in updateValuesList)
            {
                // The lookup matches any STIG_DATA element whose first ATTRIBUTE_DATA equals the
                // rule version. The VULN element is its parent.
                XElement vuln = xdoc.Descendants("VULN").Elements("STIG_DATA").FirstOrDefault(w => w.Element("ATTRIBUTE_DATA")?.Value == value["RuleVer"]);
                if (vuln != null)
                {
                    string checklistStatus = value["Status"];
                    vuln.Parent.Element("STATUS").Value = checklistStatus;
                    // Every status other than "NotAFinding" uses the open-status defaults.
                    string findingdetails = checklistStatus == "NotAFinding" ? defaultfindingdetails : defaultfindingdetailsopen;
                    string comments = checklistStatus == "NotAFinding" ? defaultcomments : defaultcommentsopen;
                    if (config.UseScapInformation)
                        (findingdetails, comments) = getScapInformation(value, config, findingdetails, comments);

                    // Finding details and comments are written only for "NotAFinding" and "Open".
                    // Any other status updates STATUS alone and keeps the template's text.
                    if (checklistStatus == "NotAFinding" || checklistStatus == "Open")
                    {
                        vuln.Parent.Element("FINDING_DETAILS").Value = findingdetails;
                        vuln.Parent.Element("COMMENTS").Value = comments;
                    }
                }
            }
        }
        
        /// <summary>
        /// When the note option for a status is on, this replaces that status's default text with
        /// scan text. Finding details use the result's own "Details" when it is present and not
        /// empty; otherwise they use the scan's default result followed by the status. Comments
        /// always use the default result followed by the status.
        /// </summary>
        private static (string findingdetails, string comments) getScapInformation(Dictionary<string, string> value, SCAPtoCKLConfig config, string findingdetails, string comments)
        {
            var status = value["Status"];
            string SCAPinformation = config.DefaultScanInformation + status;
            bool addFindingDetails = status == "NotAFinding" ? config.AddFindingDetailsClosed : config.AddFindingDetailsOpen;
            bool addComments = status == "NotAFinding" ? config.AddCommentsClosed : config.AddCommentsOpen;
            if (addFindingDetails)
            {
                string details = value.ContainsKey("Details") ? value["Details"] : "";
                findingdetails = string.IsNullOrEmpty(details)
                        ? SCAPinformation
                        : details;
            }

            if (addComments)
            {
                comments = SCAPinformation;
            }

            return (findingdetails, comments);
        }

        /// <summary>
        /// Returns a copy of config holding the given default scan result, so files that run
        /// concurrently do not share that value.
        /// </summary>
        private static SCAPtoCKLConfig copyConfig(SCAPtoCKLConfig config, string defaultScanInformation)
        {
            return new SCAPtoCKLConfig
            {
                RemoveLocalHostInformation = config.RemoveLocalHostInformation,
                RemoveFQDN = config.RemoveFQDN,
                UseScapInformation = config.UseScapInformation,
                DefaultScanInformation = defaultScanInformation,
                AddFindingDetailsClosed = config.AddFindingDetailsClosed,
                FindingDetailsClosed = config.FindingDetailsClosed,
                AddFindingDetailsOpen = config.AddFindingDetailsOpen,
                FindingDetailsOpen = config.FindingDetailsOpen,
                AddCommentsClosed = config.AddCommentsClosed,
                CommentsClosed = config.CommentsClosed,
                AddCommentsOpen = config.AddCommentsOpen,
                CommentsOpen = config.CommentsOpen,
                NewCKLLocation = config.NewCKLLocation,
                FileType = config.FileType
            };
        }

        /// <summary>
        /// Creates CKLB files from SCAP output based on the provided configuration options.
        /// </summary>
        /// <param name="id">The STIG ID associated with the SCAP output files.</param>
        /// <param name="releasedate">The release date of the STIG.</param>
        /// <param name="files">An IEnumerable of file paths for the SCAP output files.</param>
        /// <param name="config">A configuration object containing options for creating the CKLB files.</param>
        /// <returns>A task representing the asynchronous operation and containing a list of file paths for the created CKLB files.</returns>
        /// <remarks>
        /// This method creates CKLB files from SCAP output based on the provided configuration options. It first creates an empty CKLB file template using the specified STIG ID and release date.
        /// Then, for each SCAP output file in the IEnumerable, it creates a new CKLB file based on the template and populates it with data from the SCAP output.
        /// The method then optionally removes local host information and FQDN from the hostname, and updates the CKLB file with the SCAP values.
        /// Finally, it returns a list of file paths for the created CKLB files.
        /// </remarks>
        public async Task<List<string>> CreateCKLBfromSCAP(int id, DateTime releasedate, IEnumerable<string> files, SCAPtoCKLConfig config)
        {
            createCKLService cklservice = new createCKLService();
            var jsonObj = await cklservice.CreateCKLTemplateFile(id, releasedate, config.FileType) as JObject;

            // Each file runs on the thread pool with its own deep clone of the JSON template. If
            // no JObject template is produced, jsonObj is null and DeepClone throws.
            return (await Task.WhenAll(files.Select(file =>
            {
                return Task.Run(() =>
                {
                    var newjsonObj = (jsonObj.DeepClone()) as JObject;

                    STIGfunctions _stigfunctions = new STIGfunctions();
                    string stigfilename = _stigfunctions.getSpecificSTIGFilename(id, releasedate);
                    string templatefilename = _stigfunctions.getCKLSTIGFilename(stigfilename);
                    templatefilename += ".cklb";
                    return ProcessFile(file, newjsonObj, config, templatefilename);
                });
            }))).ToList();
        }

        /// <summary>
        /// This is the .cklb counterpart of the per-file body in CreateCKLfromSCAP, with the same
        /// read, clean and update order. It gives each file its own copy of config for
        /// DefaultScanInformation in the same way.
        /// </summary>
        private async Task<string> ProcessFile(string file, JObject jsonObj, SCAPtoCKLConfig config, string templatefilename)
        {
            var loadedscap = await XMLfunctions.loadXDOC(file);
            var scapxdoc = loadedscap.XDocument;
            ReadSCAP _readscap = new ReadSCAP();
            var scaphostvalues = await _readscap.ReadSCAPHostValues(scapxdoc);
            scaphostvalues = await CleanUpSCAPHostValues(scaphostvalues, config);
            var scapvalues = await _readscap.ReadSCAPresults(scapxdoc);
            var scapdefaultresult = await _readscap.GetSCAPDefaultResult(scapxdoc);
            config = copyConfig(config, scapdefaultresult);
            var final = await UpdateMultipleSCAPValuesInCKLBAsync(scaphostvalues, scapvalues, jsonObj, config, templatefilename);
            OnProgressChanged(this, new EventArgs());
            return final;
        }

        /// <summary>
        /// Updates multiple SCAP values in a CKLB file and returns the path of the updated file.
        /// </summary>
        /// <param name="updateHostValues">A dictionary containing the host information to update.</param>
        /// <param name="updateValuesList">An IEnumerable of dictionaries containing the SCAP values to update.</param>
        /// <param name="jsonObj">A JObject representing the CKLB file to update.</param>
        /// <param name="config">A configuration object containing options for updating the CKLB file.</param>
        /// <param name="templatefilename">The filename for the new CKLB file.</param>
        /// <returns>A string representing the path of the updated CKLB file.</returns>
        /// <remarks>
        /// This method updates multiple SCAP values in a CKLB file and returns the path of the updated file. The SCAP values are obtained from one or more SCAP output files,
        /// and are used to update the status, finding details and comments of the matching rules in the CKLB file. The method also updates the host information in the CKLB file based on the values
        /// provided in the updateHostValues parameter. The updated CKLB file is saved to the location specified in the configuration object.
        /// </remarks>
        public async Task<string> UpdateMultipleSCAPValuesInCKLBAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, JObject jsonObj, SCAPtoCKLConfig config, string templatefilename)
        {
            string outputlocation = config.NewCKLLocation;
            filePathFunctions _filepathfunctions = new filePathFunctions();
            string filename = _filepathfunctions.newCKLName(updateHostValues, templatefilename);
            string newcklfile = System.IO.Path.Combine(outputlocation, filename);
            if (File.Exists(newcklfile))
                newcklfile = filePathFunctions.newFilenameFromDuplicate(newcklfile);

            await UpdateSCAPCKLBHostValues(updateHostValues, jsonObj);
            await UpdateSCAPCKLBValues(updateValuesList, jsonObj, config);

            // Writes the whole JSON with Newtonsoft's default indented formatting. Unlike the .ckl
            // path, this write is synchronous.
            File.WriteAllText(newcklfile, jsonObj.ToString());

            return newcklfile;
        }

        /// <summary>
        /// Maps each host key to its name in the JSON "target_data" object. Any key not listed
        /// throws, so a new host field read from a scan must also be added here.
        /// </summary>
        public async Task UpdateSCAPCKLBHostValues(Dictionary<string, string> updateHostValues, JObject jsonObj)
        {
            foreach (var kvp in updateHostValues)
            {

                string jsoninput;
                switch (kvp.Key)
                {
                    case "comments":
                        jsoninput = "comments";
                        break;
                    case "fqdn":
                        jsoninput = "fqdn";
                        break;
                    case "hostname":
                        jsoninput = "host_name";
                        break;
                    case "ip":
                        jsoninput = "ip_address";
                        break;
                    case "iswebdatabase":
                        jsoninput = "is_web_database";
                        break;
                    case "mac":
                        jsoninput = "mac_address";
                        break;
                    case "role":
                        jsoninput = "role";
                        break;
                    case "type":
                        jsoninput = "target_type";
                        break;
                    case "technologyarea":
                        jsoninput = "technology_area";
                        break;
                    case "webdbinstance":
                        jsoninput = "web_db_instance";
                        break;
                    case "webdbsite":
                        jsoninput = "web_db_site";
                        break;
                    default:
                        throw new ArgumentException($"Invalid field: {kvp.Key}");
                }

                // is_web_database is stored as a JSON boolean, not as text. A value that
                // bool.TryParse rejects stops the whole file.
                if (kvp.Key == "iswebdatabase")
                {
                    if (bool.TryParse(kvp.Value, out var parsedValue))
                    {
                        jsonObj["target_data"][jsoninput] = parsedValue;
                    }
                    else
                    {
                        throw new ArgumentException($"Invalid boolean value for '{kvp.Key}': '{kvp.Value}'");
                    }
                }
                else
                {
                    jsonObj["target_data"][jsoninput] = kvp.Value;
                }
            }
        }


        /// <summary>
        /// Updates the SCAP checklist JSON object with the given list of updated SCAP values and configuration options.
        /// </summary>
        /// <param name="updateValuesList">List of dictionaries containing updated SCAP values for each results.</param>
        /// <param name="jsonObj">The JSON object representing the SCAP checklist to update.</param>
        /// <param name="config">SCAPtoCKLConfig object containing configuration options for updating the checklist.</param>
        /// <returns>Task object.</returns>
        public async Task UpdateSCAPCKLBValues(IEnumerable<Dictionary<string, string>> updateValuesList, JObject jsonObj, SCAPtoCKLConfig config)
        {
            string defaultfindingdetails = config.AddFindingDetailsClosed ? config.FindingDetailsClosed : "";
            string defaultfindingdetailsopen = config.AddFindingDetailsOpen ? config.FindingDetailsOpen : "";
            string defaultcomments = config.AddCommentsClosed ? config.CommentsClosed : "";
            string defaultcommentsopen = config.AddCommentsOpen ? config.CommentsOpen : "";
            foreach (var value in updateValuesList)
            {
                // The JSONPath filter builds the rule version into a quoted literal, so a version
                // containing a quote breaks the query. SelectToken also throws if more than one
                // token matches.
                var vuln = jsonObj.SelectToken("$..[?(@.rule_version == '" + value["RuleVer"] + "')]");
                if (null != vuln)
                {
                    string checklistStatus = value["Status"];
                    // The .ckl status name is converted to its .cklb form. The comparisons below
                    // still test the .ckl name.
                    string CKLstatusValue = CKLBfunctions.CKLstatusToCKLB(checklistStatus);
                    vuln["status"] = CKLstatusValue;
                    string findingdetails = checklistStatus == "NotAFinding" ? defaultfindingdetails : defaultfindingdetailsopen;
                    string comments = checklistStatus == "NotAFinding" ? defaultcomments : defaultcommentsopen;
                    if (config.UseScapInformation)
                        (findingdetails, comments) = getScapInformation(value, config, findingdetails, comments);
                    if (checklistStatus == "NotAFinding" || checklistStatus == "Open")
                    {
                        vuln["finding_details"] = findingdetails;
                        vuln["comments"] = comments;
                    }
                }
            }
        }
    }
}
