/*
 * Loads checklist files in two formats, XML .ckl and JSON .cklb, into shared static DataTables,
 * and removes them again. loadCKLsAsync is the entry point. It hides the grid view through
 * DataSourceChanged and replaces paths that are already loaded. It then parses each file on a
 * thread-pool task into file, host-info, vulnerability and CCI/rule-id rows, fills the control and
 * percent-complete columns, runs the status, testplan, remediation and POA&M passes, shows load
 * errors and shows the view again. Parse failures go into a concurrent bag instead of stopping the
 * batch, and the removal paths delete matching rows from the same tables and raise
 * CKLtableChanged.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZentaTia.DataServices;
using ZentaTia.Properties;
using ZentaTia.DataStatus;
using ZentaTia.FileActions;
using ZentaTia.ChecklistActions;
using ZentaTia.DataTables;
using System.IO;
using System.Diagnostics;
using ZentaTia.Tours;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Only the error bag and the cklLoaded event belong to an instance; every other member is
    /// static and works on the shared tablesCKL and tablesControls tables, so separate instances
    /// and static callers all read and write the same rows.
    /// </summary>
    internal class loadCKLs
    {
        /// <summary>
        /// Same shape as EventHandler; it is used only as the type of cklLoaded.
        /// </summary>
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Subscribers get one call per file task in AddCKLloadTask and three more as the
        /// control/percent, status and POA&amp;M stages of loadCKLsAsync finish, so a full load
        /// raises it file count plus three times.
        /// </summary>
        public event ProgressChangedEventHandler cklLoaded;
        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            // Check if there are any Subscribers
            if (cklLoaded != null)
            {
                // Call the Event
                cklLoaded(sender, e);
            }
        }

        //This event is called when the DataGridView  Data Source changes
        public static event EventHandler<DataSourceEventArgs> DataSourceChanged;

        //This event is called when the DataTable changes
        public static event EventHandler CKLtableChanged;

        /// <summary>
        /// Steps run in a fixed order: hide the view, load the files (replacing rows for paths
        /// already present), record paths in the MRU list and project file unless
        /// TourService.SuppressPersistence is set, fill control and %Complete columns, run the
        /// status, testplan, remediation and POA&amp;M passes, raise CKLtableChanged, show any load
        /// errors, then show the view again. Each later pass reads the rows that the file loads
        /// wrote, so the loads must finish first.
        /// </summary>
        public async Task loadCKLsAsync(List<string> ckls)
        {
            // The view is marked non-visible before any row changes; the call with true at the end
            // of this method is its pair.
            OnDataSourceChanged(new DataSourceEventArgs(false));

            //load CKL Files
            await AddCKLloadTask(ckls);

            // if tours are not running, make sure that data in DataTables is saved in locations where persistence is enabled
            if(!TourService.SuppressPersistence)
            {
                //Add ckl files to json file MRU list
                MRUmanager mruManager = new MRUmanager();
                // The whole files table is passed, not only the paths of this call, so files
                // loaded earlier stay in the list alongside the new ones.
                mruManager.BuildMRUListFromDataTable("ucFilesOpenMRUlist", tablesCKL._dtFiles, "Filename/Path");

                // Save CKL files to project file if enabled
                if (Settings.Default.ProjectFileUse)
                {
                    // The files table has one row per STIG, so a file holding several STIGs
                    // contributes its path once per STIG to this list.
                    var filenames = tablesCKL._dtFiles.AsEnumerable().Select(row => row.Field<string>("Filename/Path")).ToList(); // put the filenames in a list
                    // The first lambda tells the project-file helper which list holds checklist
                    // paths and the second how to append new paths to it.
                    await ProjectFileManager.AddFilesAsync(filenames, projectFile => projectFile.CKLs, (projectFile, newFiles) => projectFile.CKLs.AddRange(newFiles));
                }

            }

            // Load Control Data
            await LoadControlData(false);
            // The percentage comes from the Status values of the rows just loaded; it is
            // recomputed for every file row, including files loaded in earlier calls.
            await LoadPercentComplete();
            OnProgressChanged(this, new EventArgs());

            // status formatting
            await loadCKLstatus.loadSCAPData();
            await loadCKLstatus.loadStigLibraryStatus();
            await loadCKLstatus.loadupdatedSTIG();
            await loadCKLstatus.loadTestplanStatus();
            await StatusCKL.loadSTIGlibraryRuleIDs();
            OnProgressChanged(this, new EventArgs());

            // handle exceptions and other data for testplans and remediation plans
            await loadTestplan.addExceptionDataToCKLdata();
            await loadRemediationPlan.addRemediationPlanData();

            //update the POA&M Status columns 
            await loadPOAMstatus.updatePOAMstatus();
            OnProgressChanged(this, new EventArgs());

            // Invoke the event 
            CKLtableChanged?.Invoke(null, EventArgs.Empty);

            //alert if there are any errors
            if (cklerrors.Any())
            {
                // A fresh two-column table is built on each call, with one row per failed file and
                // only the exception message, not the stack trace.
                DataTable dtErrors = new DataTable();
                dtErrors.Columns.Add("Filename", typeof(string));
                dtErrors.Columns.Add("Exception", typeof(string));
                foreach (var item in cklerrors)
                {
                    DataRow r = dtErrors.NewRow();
                    r["Filename"] = item.Filename;
                    r["Exception"] = item.Exception.Message;

                    dtErrors.Rows.Add(r);
                }

                // Show is non-modal, so the method carries on and re-enables the view while the
                // popup is still open.
                PopupGrid popup = new PopupGrid(dtErrors, "Files Could Not Be Loaded", "The following files could not be loaded.");
                popup.Show();

                // The bag is replaced after it has been shown, so each failure is reported once
                // and the next load starts with no errors.
                cklerrors = new ConcurrentBag<FileExceptionPair>();
            }

            // Regardless of event subscribers, invoke the event to ensure all needed work is done.
            OnDataSourceChanged(new DataSourceEventArgs(true));
        }


        /// <summary>
        /// Static raiser with a null sender, shared by the instance load path and the static
        /// removal paths; false hides the view and true shows it again.
        /// </summary>
        protected static void OnDataSourceChanged(DataSourceEventArgs e)
        {
            // Check if there are any Subscribers
            if (DataSourceChanged != null)
            {
                // Call the Event
                DataSourceChanged(null, e);
            }
        }

        /// <summary>
        /// Does nothing when the BlankCKLFieldShowWarning setting is off. Otherwise it lists loaded
        /// files that have a blank Title, Discussion, Check or Fix value, says for each whether the
        /// library holds its STIG, and only if the user answers OK hands the list to
        /// CleanUpBlankFields.
        /// </summary>
        public async Task CheckForBlankFields()
        {
            if (!Settings.Default.BlankCKLFieldShowWarning)
            {
                return;
            }

            // The result is a deferred query, so Any, the foreach below and CleanUpBlankFields
            // each run it again against the tables as they are at that moment.
            var cklswithblankfields = await GetCKLswithBlankFields();

            if (cklswithblankfields.Any())
            {
                DataTable dtCKLs = new DataTable();
                dtCKLs.Columns.Add("STIG Available In Library", typeof(string));
                dtCKLs.Columns.Add("File", typeof(string));
                dtCKLs.Columns.Add("Source", typeof(string));

                // dynamic is used because the items are anonymous-typed; member access by name
                // works since anonymous types are internal to this assembly.
                foreach (dynamic ckl in cklswithblankfields)
                {
                    // Values go in column order: library flag, file path, STIG title.
                    dtCKLs.Rows.Add(ckl.STIGAvailableInLibrary, ckl.File, ckl.Title);
                }

                string title = "CKLs/CKLBs with Blank Fields";
                string details = "There are blank titles, discussion, check, or fix fields in the following files. This could be caused by the files being created incorrectly. \r\n\r\nWould you like to fix these files?\r\n\r\nNOTE: STIGRevolution will use STIGs available in the STIG Library in order to create a correct CKL/CKLB and copy the results from the old file. If no matching STIG is found, these files will not be fixed. If this occurs, load a matching STIG to the STIG Library, and load the CKL/CKLB files again.";

                var popup = new PopupCKLBlankFields(dtCKLs, title, details);
                // Any result other than OK leaves the files loaded as they are.
                if (popup.ShowDialog() == DialogResult.OK)
                {
                    await CleanUpBlankFields(cklswithblankfields);
                }
            }
        }

        /// <summary>
        /// Takes the distinct Filename of every vulnerability row with a null or empty Discussion,
        /// Title, Check or Fix, then inner-joins the files table on path, which yields one item per
        /// STIG row of that file. It then group-joins the library on ID and release date; the
        /// anonymous keys compare by value. Example: file A has two STIG rows and only the first
        /// STIG is in the library, giving two items, "Yes" then "No". There is no await, so the
        /// method completes synchronously.
        /// </summary>
        public async Task<IEnumerable<dynamic>> GetCKLswithBlankFields()
        {
            //check for CKL Files that have blank fields
            var cklswithblankfields = tablesCKL._dtCKL.AsEnumerable().Where(row => string.IsNullOrEmpty(row.Field<string>("Discussion")) || string.IsNullOrEmpty(row.Field<string>("Title")) || string.IsNullOrEmpty(row.Field<string>("Check")) || string.IsNullOrEmpty(row.Field<string>("Fix"))).Select(row => row.Field<string>("Filename")).Distinct()
                .Join(tablesCKL._dtFiles.AsEnumerable(), blankField => blankField, file => file.Field<string>("Filename/Path"), (blankField, file) => new
                {
                    File = file.Field<string>("Filename/Path"),
                    StigId = file.Field<int>("ID"),
                    ReleaseDate = file.Field<DateTime>("STIG Release Date"),
                    FileExtension = Path.GetExtension(file.Field<string>("Filename/Path")).ToLower(),
                    Title = file.Field<string>("Title")
                })
                .GroupJoin(tablesSTIGLibrary._dtSTIGS.AsEnumerable(), ckl => new { ckl.StigId, ckl.ReleaseDate }, stig => new { StigId = stig.Field<int>("ID"), ReleaseDate = stig.Field<DateTime>("STIG Release Date") }, (ckl, stig) => new
                {
                    STIGAvailableInLibrary = stig.Any() ? "Yes" : "No",
                    ckl.File,
                    ckl.StigId,
                    ckl.ReleaseDate,
                    ckl.FileExtension,
                    ckl.Title
                });

            // Nothing has been read yet; no rows are touched until a caller enumerates the query.
            return cklswithblankfields;
        }

        /// <summary>
        /// Only items whose STIG is in the library are processed. They are grouped by STIG id,
        /// release date and extension, so each group shares one template from createCKLService, and
        /// updateCKLService carries the old files' results into it. Afterwards every old path is
        /// dropped from the tables, replaced files are deleted from disk, and the new paths go back
        /// through loadCKLsAsync, which reruns the whole load pipeline.
        /// </summary>
        public async Task CleanUpBlankFields(IEnumerable<dynamic> cklswithblankfields)
        {

            // One config object is passed unchanged to every update call below; the meaning of its
            // flags lies in updateCKLService.
            var config = new updateCKLService.CKLUpdateConfig
            {
                MatchOnVulnID = true,
                UpdateStatusOnVulnID = true,
                RemoveOldFiles = false,
                BackupOldFiles = false,
                CreateNewFiles = false,
                NewCKLLocation = null,
                BackupLocation = null,
                FileType = "original",
                UpdateSelected = false,
                DeleteOldFiles = true
            };

            // use only CKLs with a matching STIG in the library
            IEnumerable<dynamic> cklswithstigs = cklswithblankfields.Cast<dynamic>().Where(w => w.STIGAvailableInLibrary == "Yes");

            // The extension is part of the key because .ckl groups need an XDocument template and
            // .cklb groups a JObject, so the same STIG in both formats forms two groups.
            var results = from ckl in cklswithstigs
                          group ckl by new { ckl.StigId, ckl.ReleaseDate, ckl.FileExtension };

            // collect filenames so they can be deleted.
            ConcurrentBag<string> OriginalFiles = new ConcurrentBag<string>();
            // Gets the new path of every update result, whether or not the update succeeded.
            List<string> FilesToReload = new List<string>();
            // Gets only old paths that were replaced by a different file.
            List<string> FilesToDelete = new List<string>();

            foreach (var resultSet in results)
            {

                // The key members are dynamic, so these assignments convert them back to concrete
                // types for the calls below.
                int stigid = resultSet.Key.StigId;
                DateTime releaseDate = resultSet.Key.ReleaseDate;
                //set the new file name and dir
                string fileExtension = resultSet.Key.FileExtension;

                var ckls = resultSet.Select(g => (string)g.File).ToList(); // put the filenames in a list

                STIGfunctions stig = new STIGfunctions();
                // Null means the library holds no STIG with this id and release date; the group is
                // skipped and its files stay loaded unchanged.
                var stigfilename = stig.getSpecificSTIGFilename(stigid, releaseDate); // path to the stig

                //skip stig if the stig isnt available in the library.
                if (stigfilename == null)
                {
                    continue;
                }

                //the template is made from this stig, so it names the new file
                var stigtemplatefilename = stigfilename;

                if (stigtemplatefilename == null)
                {
                    continue;
                }

                //create a new template file of the latest version of the stig
                createCKLService createckl = new createCKLService();
                // The template type follows the extension: the casts below expect an XDocument for
                // .ckl and a JObject for .cklb. A null template skips the group.
                var template = await createckl.CreateCKLTemplateFile(stigid, releaseDate, fileExtension);

                if (template == null)
                {
                    continue;
                }

                updateCKLService updateckl = new updateCKLService();
                // Starts empty, so a group whose extension is neither .ckl nor .cklb contributes
                // no results.
                List<updateCKLService.UpdateResult> updateResults = new List<updateCKLService.UpdateResult>();

                //update fields with old file but new STIG
                if (fileExtension.ToLower() == ".ckl")
                {
                    var newCKLDoc = template as XDocument;
                    var stigTemplateFilenewestFilename = stig.getCKLSTIGFilename(stigtemplatefilename);
                    updateResults = await updateckl.UpdateCKLFiles(newCKLDoc, stigTemplateFilenewestFilename, ckls, config);
                }
                else if (fileExtension.ToLower() == ".cklb")
                {
                    var newCKLBDoc = template as JObject;
                    var stigTemplateFilenewestFilename = stig.getCKLSTIGFilename(stigtemplatefilename);
                    updateResults = await updateckl.UpdateCKLBFiles(newCKLBDoc, stigTemplateFilenewestFilename, ckls, config);
                }

                //loop through the results
                foreach (updateCKLService.UpdateResult result in updateResults)
                {
                    // Every result's old path is removed from the tables below, including failed
                    // ones; the matching NewFile is then reloaded.
                    OriginalFiles.Add(result.OriginalFile);
                    FilesToReload.Add(result.NewFile);

                    // A result written back to the same path is never deleted, because that path
                    // now holds the rebuilt file that is about to be reloaded.
                    if (result.Success && result.OriginalFile != result.NewFile)
                    {
                        FilesToDelete.Add(result.OriginalFile);
                    }
                }

            }

            // remove old files from program
            await RemoveMultipleCKLs(OriginalFiles);

            //delete old files
            Parallel.ForEach(FilesToDelete, file =>
            {
                // Runs only after RemoveMultipleCKLs has dropped the rows, and before the reload.
                // File.Delete does not throw when the path no longer exists.
                File.Delete(file);
            });


            //load new file into the program
            await loadCKLsAsync(FilesToReload);
        }

        /// <summary>
        /// Paths already present in the files or host-info table are removed first, so loading the
        /// same path again replaces its rows instead of doubling them. Each path that exists on
        /// disk is then loaded on its own thread-pool task, .ckl as XML and .cklb as JSON, with the
        /// extension compared case-insensitively. Missing paths and other extensions are skipped
        /// without an entry in the error bag.
        /// </summary>
        public async Task AddCKLloadTask(List<string> fileItems)
        {
            // remove files with matching paths that have been loaded
            var uniqueFileItems = fileItems
                .Where(fitem =>
                    (tablesCKL._dtFiles.AsEnumerable().Any(r => r.Field<string>("Filename/Path") == fitem))
                    || (tablesCKL._dtHostInfo.AsEnumerable().Any(r => r.Field<string>("Filename/Path") == fitem)))
                .ToList();
            // RemoveMultipleCKLs also takes these paths out of the MRU list and project file;
            // loadCKLsAsync adds them back after the load.
            if (uniqueFileItems.Any())
            {
                await RemoveMultipleCKLs(new ConcurrentBag<string>(uniqueFileItems));
                // The removal re-enables the view at its end; it stays off while the files load.
                OnDataSourceChanged(new DataSourceEventArgs(false));
            }

            // create a counter for the progress changed event
            int counter = 0;

            // Start the load tasks, raising the ProgressChanged event as each is finished
            var loadTasks = fileItems.Where(File.Exists) // filter out missing files
                .Select(fitem => Task.Run(async () =>
                {
                    // The extension is lower-cased before comparing, so ".CKL" and ".Ckl" take
                    // this branch too.
                    if (Path.GetExtension(fitem).ToLower() == ".ckl")
                    {
                        await LoadCKLFile(fitem);
                    }
                    else if (Path.GetExtension(fitem).ToLower() == ".cklb")
                    {
                        await loadCKLB(fitem);
                    }

                    counter++;
                })).ToList();
            // Tasks are awaited in list order, not completion order. WhenAny completes normally
            // even when its task faulted, so cklLoaded fires exactly once per task.
            foreach (var task in loadTasks)
                await Task.WhenAny(task).ContinueWith(_ => OnProgressChanged(this, new EventArgs()));
            // Surfaces an exception from any load task. Failures that the loaders catch and put
            // into cklerrors do not reach here.
            await Task.WhenAll(loadTasks);
        }

        // create a class for returning pairs of file paths and exceptions
        public class FileExceptionPair
        {
            /// <summary>
            /// Full path as passed to the loader, shown in the error popup.
            /// </summary>
            public string Filename { get; set; }
            /// <summary>
            /// Only its Message is shown in the popup.
            /// </summary>
            public Exception Exception { get; set; }
        }
        // create a concurrent bag to store all the CKLErrors
        private ConcurrentBag<FileExceptionPair> cklerrors = new ConcurrentBag<FileExceptionPair>();

        /// <summary>
        /// loadXDOC returns either a document or the exception that stopped parsing. A null
        /// document is recorded in the error bag and the file adds no rows; exceptions thrown later
        /// inside loadCKL are not caught here.
        /// </summary>
        private async Task LoadCKLFile(string fitem)
        {
            XMLfunctions.XDocumentResult xdocResult = await XMLfunctions.loadXDOC(fitem);

            if (xdocResult.XDocument == null)
            {
                cklerrors.Add(new FileExceptionPair { Filename = fitem, Exception = xdocResult.Exception });
                return;
            }
            else
            {
                XDocument xdoc = xdocResult.XDocument;
                await loadCKL(xdoc, fitem);
            }
        }

        /// <summary>
        /// loadCKLHostdata and loadCKLVulndata contain no await, so they finish synchronously
        /// before returning. Two thread-pool tasks then run at the same time: one writes the
        /// vulnerability rows, the other the file, host-info and CCI rows. Each task locks the
        /// table it writes. The method is public and static so that a caller holding an
        /// already-parsed document can load it straight away.
        /// </summary>
        public static async Task loadCKL(XDocument xdoc, string fitem)
        {
            // load simple elements in parallel
            var hostDataTask = loadCKLHostdata(xdoc);
            var vulnDataTask = loadCKLVulndata(xdoc);

            CKLHostData cklHostData = await hostDataTask;
            IEnumerable<CKLData> cklData = await vulnDataTask;

            // Both tasks get the same host data and vulnerability list but write different tables:
            // _dtCKL for the first; _dtFiles, _dtHostInfo and _dtCCIRuleIDs for the second.
            await Task.WhenAll(new List<Task> {
                Task.Run(()=> loadCKLdata(cklData, cklHostData, fitem)),
                Task.Run(()=> loadCKLHostdataTables(cklData, cklHostData, xdoc, fitem))});

        }

		#region CKL loading methods

		/// <summary>
		/// Only the first ASSET element under the root is read. A missing child element gives a
		/// null field, and a missing root or ASSET element makes the result null.
		/// </summary>
		private static async Task<CKLHostData> loadCKLHostdata(XDocument xdoc)
        {

            // Create the query
            var query = xdoc.Root?.Elements("ASSET").Select(s => new CKLHostData
            {
                hostname = s.Element("HOST_NAME")?.Value,
                hostip = s.Element("HOST_IP")?.Value,
                hostmac = s.Element("HOST_MAC")?.Value,
                hostfqdn = s.Element("HOST_FQDN")?.Value,
                webordb = s.Element("WEB_OR_DATABASE")?.Value,
                website = s.Element("WEB_DB_SITE")?.Value,
                dbinstance = s.Element("WEB_DB_INSTANCE")?.Value,
                tcomment = s.Element("TARGET_COMMENT")?.Value,
                type = s.Element("ASSET_TYPE")?.Value
            }).FirstOrDefault();

            return query;
        }

        /// <summary>
        /// stigid picks which iSTIG's VULN elements to read, matched against the "stigid" entry of
        /// that iSTIG's STIG_INFO. stigcciid is the key written into the STIGID column and used to
        /// skip STIGs already mapped. For each VULN, every CCI_REF entry is paired with the VULN's
        /// Rule_ID, and an empty CCI becomes the DefaultCCI setting. Distinct on the anonymous
        /// pairs compares by value, and the join drops CCIs that are missing from the CCI table.
        /// </summary>
        private static async Task loadCCIRuleIDsxdoc(XDocument xdoc, string stigid, string stigcciid)
        {
            //get the default cci
            string defaultcci = Settings.Default.DefaultCCI;

            // The check for an existing key and the adds must happen together. Tasks for several
            // STIGs and several files reach this at once, and loadCCIRuleIDsCKLB takes the same
            // lock.
            lock (tablesControls._dtCCIRuleIDs)
            {
                //make sure that we don't load the data if we already have for this stig/ruleid 
                //if data exists for this stig / ruleid then quit the task
                if ((from i in tablesControls._dtCCIRuleIDs.AsEnumerable()
                     where i.Field<string>("STIGID") == stigcciid
                     select i).ToList().Any())
                {
                    // Once any row carries this key, the STIG's mapping counts as loaded, so a
                    // second file of the same STIG version adds nothing here.
                    return;
                }

                //create a key that is ruleid|cci to compare values in DataTable already loaded
                HashSet<string> existingCombinations = new HashSet<string>(
                    tablesControls._dtCCIRuleIDs.AsEnumerable().Select(r => r.Field<string>("ruleid") + "|" + r.Field<string>("cci"))
                );

                //get xml data from ckls
                var stigitemquery = xdoc.Root?.Elements("STIGS").Elements("iSTIG").Elements("VULN")
                    .Where(w => w.Parent?.Elements("STIG_INFO").Elements("SI_DATA")
                                    .Where(i => i.Element("SID_NAME")?.Value == "stigid")
                                    .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA")?.Value : "No data in file.")
                                    .FirstOrDefault() == stigid)
                    .SelectMany(s => s.Elements("STIG_DATA")
                        .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "CCI_REF")
                        .Select(i => new
                        {
                            ruleid = s.Elements("STIG_DATA").Where(r => r.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID").Select(r => r.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault(),
                            cci = (i.Element("ATTRIBUTE_DATA")?.Value == "" || i.Element("ATTRIBUTE_DATA")?.Value == null) ? defaultcci : i.Element("ATTRIBUTE_DATA")?.Value
                        }))
                    .Distinct()
                    .ToList();

                //make sure that the ruleid and cci are in the cci table
                var matchedquery = (from stigItem in stigitemquery.AsEnumerable()
                                    join cciRow in tablesControls._dtCCI.AsEnumerable() on stigItem.cci equals cciRow["cci"] // "cci" is common in both tables
                                    select new { STIG = stigItem, CCI = cciRow }).ToList();

                //add the CCI items to the datatable
                foreach (var c in matchedquery)
                {
                    // Each row has its own try, so one bad CCI row does not stop the rest. A null
                    // control value, or one shorter than two characters, makes Substring throw,
                    // and that row is silently left out.
                    try
                    {

                        // if the combination already exists, then dont' add the combination to the datatable
                        string combination = $"{c.STIG.ruleid}|{c.CCI.Field<string>("cci")}";

                        // The set starts with every pair already in the table, including other
                        // STIGs', so a rule id and CCI pair shared by two STIGs is stored once,
                        // under the key of whichever STIG loaded first.
                        if (existingCombinations.Contains(combination))
                        {
                            continue;
                        }

                        // Add the combination to the hash set so we know it exist
                        existingCombinations.Add(combination);

                        // Values in column order: cci, title, definition, index, family, control,
                        // reference, rule id, STIG key, ap, rev5ap. Family is the first two
                        // characters of control; for example "AC-2" gives "AC".
                        tablesControls._dtCCIRuleIDs.Rows.Add(c.CCI.Field<string>("cci"),
                            c.CCI.Field<string>("title"),
                            c.CCI.Field<string>("definition"),
                            c.CCI.Field<string>("index"),
                            c.CCI.Field<string>("control").Substring(0, 2),
                            c.CCI.Field<string>("control"),
                            c.CCI.Field<string>("reference"),
                            c.STIG.ruleid,
                            stigcciid,
                            c.CCI.Field<string>("ap"),
                            c.CCI.Field<string>("rev5ap"));
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Does nothing when no vulnerability rows exist. acas true uses only the rule mappings
        /// whose STIGID is the ACAS source name, and false uses all others. Mappings are grouped by
        /// rule id, ordered by ap and joined into one string per column. Example: rule R maps to C1
        /// (AC, AC-2) and C2 (AC, AC-3), giving CCI "C1; C2", Control Family "AC" and Control
        /// "AC-2; AC-3". CCI and Reference values are not deduplicated, and references are joined
        /// with a blank line between them. Rows whose RuleID has no mapping keep their current
        /// values.
        /// </summary>
        public static async Task LoadControlData(bool acas)
        {
            // Check if the data table is empty
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                return;
            }

                // create a compiled list of cci's orgnized in string by ruleid so there can be a 1-1 relationship instead of 1-many in the select query below.
                // tried the lookup approach, but was slow too. 
            var cciLookup = tablesControls._dtCCIRuleIDs.AsEnumerable()
                .Where(w => acas ? w.Field<string>("STIGID") ==  "Assured Compliance Assessment Solution (ACAS)" : w.Field<string>("STIGID") !=  "Assured Compliance Assessment Solution (ACAS)")
                .GroupBy(g => new {
                    ruleid = g.Field<string>("ruleID")
                }).Select(s => new
                {
                    s.Key.ruleid,
                    items = s.Select(h =>
                    new
                    {
                        cci = h.Field<string>("cci"),
                        controlfam = h.Field<string>("family"),
                        control = h.Field<string>("control"),
                        reference = h.Field<string>("reference"),
                        ap = h.Field<string>("ap"),
                        rev5ap = h.Field<string>("rev5ap")
                    }).OrderBy(x => x.ap).ToList()
                })
                .Select(s => new
                {
                    s.ruleid,
                    cci = string.Join("; ", s.items.Select(h => h.cci)),
                    controlfam = string.Join("; ", s.items.Select(h => h.controlfam).Distinct()),
                    control = string.Join("; ", s.items.Select(h => h.control).Distinct()),
                    reference = string.Join("\r\n\r\n", s.items.Select(h => h.reference)),
                    ap = string.Join("; ", s.items.Select(h => h.ap).Distinct()),
                    rev5ap = string.Join("; ", s.items.Select(h => h.rev5ap).Distinct())
                });

            // Retrieve all rows from tablesCKL._dtCKL and join with cciLookup
            var rowCCIselects =
                    from ckl in tablesCKL._dtCKL.AsEnumerable()
                    join cci in cciLookup.AsEnumerable() on ckl["RuleID"].ToString() equals cci.ruleid
                    select new
                    {
                        CKL = ckl,
                        CCI = cci
                    };

            // Materialising the join before writing means the columns are not changed while the
            // DataTable query is still being enumerated.
            var rowCCIquery = rowCCIselects.ToList();

            // Process each item found in the query
            foreach (var item in rowCCIquery)
            {
                // No lock is taken; in loadCKLsAsync this runs only after every load task has
                // finished, so no loader writes at the same time.
                item.CKL["CCI"] = item.CCI.cci;
                item.CKL["Control Family"] = item.CCI.controlfam;
                item.CKL["Control"] = item.CCI.control;
                item.CKL["Reference"] = item.CCI.reference;
                item.CKL["AP"] = item.CCI.ap;
                item.CKL["rev5AP"] = item.CCI.rev5ap;
            }

        }

        /// <summary>
        /// Vulnerability rows are grouped by Filename, and the value is floor(100 × (1 −
        /// notReviewed ÷ total)). Example: 40 rows with 10 Not_Reviewed gives 75, and 3 rows with 1
        /// Not_Reviewed gives 66.67, floored to 66. All STIG rows of the same path get the same
        /// value, and a file with no vulnerability rows keeps its current %Complete.
        /// </summary>
        public static async Task LoadPercentComplete()
        {
            // Write to tables
            var tempData = tablesCKL._dtCKL.AsEnumerable()
                .GroupBy(row => row.Field<string>("Filename"))
                .Select(g => new
                {
                    Filename = g.Key,
                    TotalCount = g.Count(),
                    NotReviewedCount = g.Count(row => row.Field<string>("Status") == "Not_Reviewed")
                })
                .ToList();

            foreach (DataRow rowfile in tablesCKL._dtFiles.Rows)
            {
                string filename = (string)rowfile.Field<string>("Filename/Path");
                // Linear search of the grouped list for each file row; a path that is absent from
                // _dtCKL gives null.
                var tempDataRow = tempData.FirstOrDefault(g => g.Filename == filename);

                if (tempDataRow != null)
                {
                    // The decimal cast comes before the division, so 10/40 gives 0.25 instead of
                    // integer division's 0.
                    decimal updatedValue = 100 * (decimal.One - (decimal)tempDataRow.NotReviewedCount / tempDataRow.TotalCount);
                    updatedValue = decimal.Floor(updatedValue);

                    rowfile.SetField("%Complete", updatedValue);
                }
            }

        }

        /// <summary>
        /// Removes one path: hides the view, deletes its rows from the three tables at the same
        /// time, updates POA&amp;M status, updates the MRU list and project file unless persistence
        /// is suppressed, raises CKLtableChanged and shows the view again.
        /// </summary>
        public static async Task RemoveCKL(string fname)
        {
            //make sure DataSourceChanged event is not invoked by Marking view as non-Visible
            OnDataSourceChanged(new DataSourceEventArgs(false));

            // The three tables each get their own task; RemoveCKLfiles locks each table, so a load
            // running at the same time cannot interleave with the deletes.
            await Task.WhenAll(new List<Task> {
                Task.Run(()=> RemoveCKLfiles(tablesCKL._dtFiles, new List<string>{fname}, "Filename/Path")),
                Task.Run(()=> RemoveCKLfiles(tablesCKL._dtHostInfo, new List<string>{fname}, "Filename/Path")),
                Task.Run(()=> RemoveCKLfiles(tablesCKL._dtCKL, new List<string>{fname}, "Filename"))
            });

            //update poam statuses
            await loadPOAMstatus.updatePOAMstatus();

            if (!TourService.SuppressPersistence)
            {
                //update MRU
                MRUmanager mruManager = new MRUmanager();
                // Runs only when tours are not suppressing persistence, so removals during a tour
                // leave the MRU list as it was.
                mruManager.RemoveFile("ucFilesOpenMRUlist", fname);

				// remove from project file
				if (Settings.Default.ProjectFileUse)
				{
                    // RemoveAll drops every project entry equal to the path, including duplicates.
                    await ProjectFileManager.RemoveFilesAsync(new List<string> { fname }, (projectFile, files) => projectFile.CKLs.RemoveAll(files.Contains));
                }
			}

            // Invoke the event 
            CKLtableChanged?.Invoke(null, EventArgs.Empty);

            // re-enable viewdisplay
            OnDataSourceChanged(new DataSourceEventArgs(true));
        }

        /// <summary>
        /// Same steps as RemoveCKL for many paths, except that the table deletions start first and
        /// run while the MRU list and project file are updated. They are awaited only before the
        /// POA&amp;M update, which must see the rows already gone.
        /// </summary>
        public static async Task RemoveMultipleCKLs(ConcurrentBag<string> ckls)
        {
            //make sure DataSourceChanged event is not invoked by Marking view as non-Visible
            OnDataSourceChanged(new DataSourceEventArgs(false));

            // One snapshot list is shared read-only by the three delete tasks and the MRU and
            // project updates.
            List<string> filenames = ckls.ToList();

            Task[] tasks = new Task[]
            {
                 Task.Run(()=> RemoveCKLfiles(tablesCKL._dtFiles, filenames, "Filename/Path")),
                 Task.Run(()=> RemoveCKLfiles(tablesCKL._dtHostInfo, filenames, "Filename/Path")),
                 Task.Run(()=> RemoveCKLfiles(tablesCKL._dtCKL, filenames, "Filename"))
            };

            // modify project file
            if (!TourService.SuppressPersistence)
            {
                //Update MRU Settings
                MRUmanager mruManager = new MRUmanager();
                // Removes every listed path from the same MRU list that loadCKLsAsync builds.
                mruManager.RemoveFiles("ucFilesOpenMRUlist", filenames);

                // delete the files from project file
                if (Settings.Default.ProjectFileUse)
                {
                    // RemoveAll with Contains drops any project entry that matches one of the
                    // paths.
                    await ProjectFileManager.RemoveFilesAsync(filenames, (projectFile, files) => projectFile.CKLs.RemoveAll(files.Contains));
                }
            }

            // Wait for tasks to complete
            await Task.WhenAll(tasks);

            //update poam statuses
            await loadPOAMstatus.updatePOAMstatus();

            // invoke CKLtableChanged event
            CKLtableChanged?.Invoke(null, EventArgs.Empty);

            // Regardless of events, invoke the data source changed event to re-enable viewdisplay
            OnDataSourceChanged(new DataSourceEventArgs(true));
        }

        /// <summary>
        /// Rows are collected with ToList before deleting, so the deletes do not change the
        /// sequence being enumerated. Delete removes a row added since the last AcceptChanges at
        /// once; an unchanged row is only marked Deleted until changes are accepted. Contains is a
        /// linear scan of filenames for each row.
        /// </summary>
        private static void RemoveCKLfiles(DataTable dt, IEnumerable<string> filenames, string column)
        {
            //lock the table and delete listed files
            lock (dt)
            {
                foreach (var row in dt.AsEnumerable().Where(r => filenames.Contains(r.Field<string>(column))).ToList())
                {
                    row.Delete();
                }
            }
        }

        /// <summary>
        /// Clears every checklist row except ACAS-sourced ones, refreshes POA&amp;M status, raises
        /// CKLtableChanged and, unless persistence is suppressed, empties the project file's list
        /// and the MRU list. Unlike the other removal paths, it does not raise DataSourceChanged.
        /// </summary>
        public static async Task removeAllCKLs()
        {
            await ClearAllCKLDatatables();

            //update poam statuses
            await loadPOAMstatus.updatePOAMstatus();

            // invoke CKLtableChanged event
            CKLtableChanged?.Invoke(null, EventArgs.Empty);

            if (!TourService.SuppressPersistence)
            {
                await ClearProjectFileCKLs();

                // wipe out MRU Settings
                MRUmanager mruManager = new MRUmanager();
                mruManager.ClearList("ucFilesOpenMRUlist");
            }

            // A full collection, then a wait for finalizers, then a second collection, which
            // reclaims objects that stayed alive only until their finalizers had run.
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
            System.GC.Collect();
        }

        /// <summary>
        /// The CKLs list is emptied only when project files are in use; otherwise nothing happens.
        /// </summary>
        private static async Task ClearProjectFileCKLs()
        {
            if (Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile => projectFile.CKLs.Clear());
            }
        }

        /// <summary>
        /// Rows in _dtCKL whose Source is the ACAS name survive, as do rule mappings whose STIGID
        /// is that name, so ACAS data outlives a clear. The files and host-info tables are emptied
        /// completely. No event is raised; callers raise them.
        /// </summary>
        public static async Task ClearAllCKLDatatables()
        {
			// remove all rows that did not come from ACAS data
			tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)").ToList()
                .ForEach(x => x.Delete());

			// remove all non-ACAS CCI rule ids
			tablesControls._dtCCIRuleIDs.AsEnumerable()
				.Where(w => w.Field<string>("STIGID") != "Assured Compliance Assessment Solution (ACAS)").ToList()
				.ForEach(x => x.Delete());

			// Clear takes rows out at once instead of marking them Deleted as Delete does above.
			tablesCKL._dtFiles.Clear();
            tablesCKL._dtHostInfo.Clear();
        }

        /// <summary>
        /// Produces one record per distinct stigidkey among the VULN rows, i.e. one per iSTIG,
        /// merging iSTIGs that share a stigid, and takes each field from the first row of its
        /// group. Version, release and target key are parsed through CKLfunctions. .Value requires
        /// releaseDate to yield a date for every group, otherwise it throws.
        /// </summary>
        private static async Task<IEnumerable<cklFileData>> loadCKLfileData(IEnumerable<CKLData> cklData)
        {
            return cklData.AsEnumerable()
                .GroupBy(g => g.stigidkey)
                .Select(s => new cklFileData()
                {
                    stigtitle = s.Select(v => v.stigtitle).FirstOrDefault(),
                    stigfile = s.Select(v => v.stigfile).FirstOrDefault(),
                    classification = s.Select(v => v.classification).FirstOrDefault(),
                    vnum = CKLfunctions.versionNum(s.Select(v => v.vnum).FirstOrDefault()),
                    rnum = CKLfunctions.releaseNum(s.Select(v => v.rnum).FirstOrDefault()),
                    releasedate = CKLfunctions.releaseDate(s.Select(v => v.releaseinfo).FirstOrDefault()).Value,
                    stigidkey = s.Key,
                    tkey = CKLfunctions.targetKey(s.Select(v => v.tkey).FirstOrDefault())
                }).ToList();
        }

        /// <summary>
        /// Raw ASSET values from one .ckl; fields are null when their element is missing.
        /// </summary>
        public class CKLHostData
        {
            public string hostname { get; set; }
            public string hostip { get; set; }
            public string hostmac { get; set; }
            public string hostfqdn { get; set; }
            public string webordb { get; set; }
            public string website { get; set; }
            public string dbinstance { get; set; }
            public string tcomment { get; set; }
            public string type { get; set; }
        }

        /// <summary>
        /// Per-STIG summary of one file with parsed numbers. Its classification may be replaced by
        /// the DefaultClassification setting in loadCKLHostdataTables.
        /// </summary>
        public class cklFileData
        {
            public string stigtitle { get; set; }
            public string stigfile { get; set; }
            public string classification { get; set; }
            public float vnum { get; set; }
            public float rnum { get; set; }
            public DateTime releasedate { get; set; }
            public string stigidkey { get; set; }
            public float tkey { get; set; }
        }

        /// <summary>
        /// One VULN with its STIG's STIG_INFO values repeated on every instance. rnum already holds
        /// CKLfunctions.releaseNum applied and turned back into a string, while releaseinfo keeps
        /// the raw text.
        /// </summary>
        public class CKLData
        {
            public string stigtitle { get; set; }
            public string stigfile { get; set; }
            public string classification { get; set; }
            public string vnum { get; set; }
            public string rnum { get; set; }
            public string releaseinfo { get; set; }
            public string stigidkey { get; set; }
            public string tkey { get; set; }
            public string vulnid { get; set; }
            public string severity { get; set; }
            public string ruleid { get; set; }
            public string stigid { get; set; }
            public string title { get; set; }
            public string discussion { get; set; }
            public string iacontrols { get; set; }
            public string check { get; set; }
            public string fix { get; set; }
            public string status { get; set; }
            public string findingdetails { get; set; }
            public string findingcomments { get; set; }
            public string mitigation { get; set; }
			public string legacyvuln { get; set; }
			public string legacyrule { get; set; }
			public string sevoverride { get; set; }
		}

		/// <summary>
		/// Values are positional and must stay in the files table's column order; the first five
		/// take their column defaults. The web column concatenates site then instance. The STIG
		/// file name is built from the pieces; for example stigidkey "X", vnum 2 and rnum 5 give
		/// "X_V2R5_Manual-xccdf.xml". The file time is read before the lock is taken.
		/// </summary>
		private static Task loadDTfiles(cklFileData cklfiledata, CKLHostData cklHostData, string fitem)
        {
            string xmlFilename = Path.GetFileName(fitem);
            DateTime fileTime = File.GetLastWriteTime(fitem);

            lock (tablesCKL._dtFiles)
            {
                tablesCKL._dtFiles.Rows.Add(new object[] {
                    tablesCKL._dtFiles.Columns["Select"].DefaultValue,
                    tablesCKL._dtFiles.Columns["Remove"].DefaultValue,
                    tablesCKL._dtFiles.Columns["%Complete"].DefaultValue,
                    tablesCKL._dtFiles.Columns["Updated STIG Version Available?"].DefaultValue,
                    tablesCKL._dtFiles.Columns["In Testplan?"].DefaultValue,
                    cklHostData.hostname,
                    cklHostData.hostip,
                    cklHostData.hostmac,
                    cklHostData.hostfqdn,
                    cklHostData.website + cklHostData.dbinstance,
                    cklHostData.tcomment,
                    cklHostData.type,
                    cklfiledata.stigtitle,
                    cklfiledata.vnum,
                    cklfiledata.rnum,
                    cklfiledata.releasedate,
                    cklfiledata.stigidkey,
                    cklfiledata.stigidkey + "_V" + cklfiledata.vnum.ToString() + "R" + cklfiledata.rnum.ToString() + "_Manual-xccdf.xml",
                    xmlFilename,
                    fitem,
                    cklfiledata.tkey,
                    cklfiledata.classification,
                    fileTime,
                });
            }

            // Nothing is awaited; a completed task is returned so the caller's Task.Run has
            // something to wait on.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Like loadDTfiles but writes the host-info table: no %Complete or file time, and
        /// web/database flag, site and instance in separate columns. If Rows.Add throws, a message
        /// box is shown, the exception is not passed on, and the file has no host-info row.
        /// </summary>
        private static Task loadDThostinfo(cklFileData cklfiledata, CKLHostData cklHostData, string fitem)
        {
            string xmlFilename = Path.GetFileName(fitem);

            //add the hostinfo data if necessary
            try
            {
                lock (tablesCKL._dtHostInfo)
                {
                    tablesCKL._dtHostInfo.Rows.Add(new object[] {
                        tablesCKL._dtHostInfo.Columns["COPY"].DefaultValue,
                        tablesCKL._dtHostInfo.Columns["Updated STIG Version Available?"].DefaultValue,
                        cklHostData.hostname,
                        cklHostData.hostip,
                        cklHostData.hostmac,
                        cklHostData.hostfqdn,
                        cklHostData.tcomment,
                        cklHostData.webordb,
                        cklHostData.website,
                        cklHostData.dbinstance,
                        cklHostData.type,
                        cklfiledata.stigtitle,
                        cklfiledata.vnum,
                        cklfiledata.rnum,
                        cklfiledata.releasedate,
                        cklfiledata.stigidkey,
                        cklfiledata.stigidkey + "_V" + cklfiledata.vnum.ToString() + "R" + cklfiledata.rnum.ToString() + "_Manual-xccdf.xml",
                        xmlFilename,
                        fitem,
                        cklfiledata.tkey,
                        cklfiledata.classification
                    });
                }
            }
            catch
            {
                MessageBox.Show("Unable to import CKL data");
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds the per-STIG summaries, fills blank classifications with the
        /// DefaultClassification setting, and, if any were blank, passes the document and path to
        /// CKLfunctions.CorrectClassification. Each STIG then gets three concurrent tasks for CCI
        /// mapping, file row and host-info row.
        /// </summary>
        private static async Task loadCKLHostdataTables(IEnumerable<CKLData> cklData, CKLHostData cklHostData, XDocument xdoc, string fitem)
        {
            //Parse the Data into files
            IEnumerable<cklFileData> cklFileDatas = await loadCKLfileData(cklData);

            // Check if any classifications are blank, and if so, correct them
            bool blankClassification = false;
            foreach (var item in cklFileDatas)
            {
                // Null and empty both count as blank; the summary itself is changed, so the rows
                // written below carry the default.
                if (string.IsNullOrEmpty(item.classification))
                {
                    blankClassification = true;
                    item.classification = Settings.Default.DefaultClassification;

                }
            }
            if (blankClassification)
            {
                // Called once per file, however many STIGs were blank.
                CKLfunctions.CorrectClassification(xdoc, fitem);
            }

            List<Task> tasks = new List<Task>();
            foreach (var item in cklFileDatas)
            {
                // The foreach variable is fresh on each iteration in C#, so each lambda captures
                // its own STIG summary. stigidkey picks the iSTIG and stigfile is the mapping key.
                tasks.Add(Task.Run(() => loadCCIRuleIDsxdoc(xdoc, item.stigidkey, item.stigfile)));
                tasks.Add(Task.Run(() => loadDTfiles(item, cklHostData, fitem)));
                tasks.Add(Task.Run(() => loadDThostinfo(item, cklHostData, fitem)));
            }
            // Completes only when all three writes for every STIG are done, which is what loadCKL
            // waits on.
            await Task.WhenAll(tasks);

        }

        /// <summary>
        /// Adds one positional row per VULN under the table lock, so they must stay in _dtCKL's
        /// column order. Host columns repeat on every row, and the web column is site plus
        /// instance. Mitigation and SCAP CHECK take their column defaults, not the parsed
        /// mitigation value. The six empty strings fill columns that no value read from the file
        /// goes into. The target key is parsed through CKLfunctions.targetKey.
        /// </summary>
        private static async Task loadCKLdata(IEnumerable<CKLData> query, CKLHostData cklHostData, string fitem)
        {
            // Write to tables
            // Add the data to the tables
            lock (tablesCKL._dtCKL)
            {
                foreach (var item in query)
                {
                    tablesCKL._dtCKL.Rows.Add(new object[] {
                            cklHostData.hostname,
                            cklHostData.hostip,
                            cklHostData.hostmac,
                            cklHostData.hostfqdn,
                            cklHostData.website + cklHostData.dbinstance,
                            cklHostData.tcomment,
                            cklHostData.type,
                            item.vulnid,
                            item.severity,
                            item.ruleid,
                            item.stigid,
                            item.title,
                            item.discussion,
                            item.iacontrols,
                            item.check,
                            item.fix,
                            item.status,
                            item.findingdetails,
                            item.findingcomments,
                            tablesCKL._dtCKL.Columns["Mitigation"].DefaultValue,
                            "",
                            "",
                            "",
                            "",
                            "",
                            "",
                            item.stigtitle,
                            item.stigfile,
                            tablesCKL._dtCKL.Columns["SCAP CHECK"].DefaultValue,
                            item.legacyvuln,
                            item.legacyrule,
                            fitem,
                            CKLfunctions.targetKey(item.tkey),
                            item.classification,
                            item.sevoverride
                    });
                }
            }
        }
        #endregion

        /// <summary>
        /// Each VULN under root/STIGS/iSTIG gives one record. STIG-level fields come from the
        /// parent iSTIG's SI_DATA entries by SID_NAME; an entry without SID_DATA gives "No data in
        /// file.", and no matching entry gives null. VULN fields come from the first STIG_DATA
        /// whose VULN_ATTRIBUTE matches. Legacy ids split by prefix: StartsWith("V-") does not
        /// match "SV-" values. tkey falls back to "0". Example stigfile: stigid "X", version "2"
        /// and a release of 5 give "X_V2R5_Manual-xccdf.xml". ToList reads the XML once; a missing
        /// root gives null.
        /// </summary>
        private static async Task<IEnumerable<CKLData>> loadCKLVulndata(XDocument xdoc)
        {

            return xdoc.Root?.Elements("STIGS").Elements("iSTIG").Elements("VULN").AsEnumerable().Select(c => new CKLData
            {
                stigtitle = c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "title")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault(),

                classification = c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "classification")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault(),

                vnum = c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "version")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault(),

                rnum = CKLfunctions.releaseNum(c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "releaseinfo")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault()).ToString(),

                releaseinfo = (c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "releaseinfo")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault()),

                stigfile = c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "stigid")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault() + "_V"

                            + c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "version")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault() + "R"

                            + CKLfunctions.releaseNum(c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "releaseinfo")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault()).ToString()

                            + "_Manual-xccdf.xml",


                stigidkey = c?.Parent?.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Where(i => i.Element("SID_NAME")?.Value == "stigid")
                            .Select(i => (i.Element("SID_DATA") != null) ? i.Element("SID_DATA").Value : "No data in file.")
                            .FirstOrDefault(),

                tkey = c?.Elements("STIG_DATA")
                            .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "TargetKey")
                            .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                            .FirstOrDefault() ?? "0",

                vulnid = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                severity = CKLfunctions.CKLseverity(c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Severity")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault()),

                ruleid = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                stigid = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_Ver")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                title = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_Title")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                discussion = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Discuss")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                iacontrols = c?.Elements("STIG_DATA")?.Where(i => i?.Element("VULN_ATTRIBUTE")?.Value == "IA_Controls")
                                    .Select(i => i?.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                check = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Check_Content")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                fix = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Fix_Text")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

                status = c?.Element("STATUS")?.Value,

                findingdetails = c?.Element("FINDING_DETAILS")?.Value,

                findingcomments = c?.Element("COMMENTS")?.Value,

                mitigation = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Mitigations")
                                    .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

				legacyvuln = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "LEGACY_ID" && i.Element("ATTRIBUTE_DATA").Value.StartsWith("V-"))
									.Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                                    .FirstOrDefault(),

				legacyrule = c?.Elements("STIG_DATA")?.Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "LEGACY_ID" && i.Element("ATTRIBUTE_DATA").Value.StartsWith("SV-"))
									.Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
									.FirstOrDefault(),

				sevoverride = (c?.Element("SEVERITY_OVERRIDE")?.Value == "") ? "" : c?.Element("SEVERITY_OVERRIDE")?.Value,
            }).ToList();
        }

        /// <summary>
        /// Reads the file text, deserializes it into Checklist, and fills a zero STIG version from
        /// the library, writing the found version back into the file. It then loads CCI mappings
        /// for each STIG separately and writes the file, host-info and vulnerability tables one
        /// after another. JSON that won't parse is tried as XML so that a better error can be
        /// recorded; every failure inside the try ends up in the error bag.
        /// </summary>
        private async Task loadCKLB(string fitem)
        {

            // Read outside the try, so an exception here is not recorded in cklerrors; it faults
            // this file's task and reaches the WhenAll in AddCKLloadTask.
            string text = CKLBfunctions.ReadCKLB(fitem);

            try
            {
                // deserialize the json file

                var options = new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    MissingMemberHandling = MissingMemberHandling.Ignore
                };

                // Null values and unknown members are ignored, so a missing version keeps the
                // default 0, and SafeFloatConverter turns an unreadable version into 0 as well.
                var checklist = JsonConvert.DeserializeObject<Checklist>(text, options);

                foreach (var stig in checklist.stigs)
                {
                    // Zero means the version was missing or could not be parsed.
                    if (stig.version == 0)
                    {
                        // assign the version from the stig library
                        float releasenum = (float)CKLfunctions.releaseNum(stig.release_info);
                        stig.version = CKLBfunctions.STIGversionFromLibrary(stig.stig_id, releasenum);

                        // if the version is found, update the json file to include the version - this is needed for project setting saving so that programKey is saved to project file
                        if (stig.version != 0)
                        {
                            string version = stig.version.ToString();

                            // Read, modify, and write back the JSON
                            var jsonData = JObject.Parse(File.ReadAllText(fitem));
                            // Re-reads the file from disk and picks the first STIG with the same
                            // stig_id. The version is written as a string, which
                            // SafeFloatConverter parses on the next load.
                            var stigItem = jsonData["stigs"].FirstOrDefault(s => s["stig_id"].ToString() == stig.stig_id);

                            if (stigItem != null)
                            {
                                stigItem["version"] = version;
                            }

                            // JObject.ToString writes indented JSON, so the file's layout may
                            // change even though only the version value did.
                            File.WriteAllText(fitem, jsonData.ToString());
                        }



                    }
                }

                // load the CCI data for each stig of the checklist, as the .ckl path does
                foreach (var stig in checklist.stigs)
                    await loadCCIRuleIDsCKLB(new Checklist { stigs = new List<Stig> { stig }, target_data = checklist.target_data });

                // load data into dataTables
                await loadCKLBDTfiles(checklist, fitem);
                // Runs after loadCKLBDTfiles has finished; each writer takes its own table lock,
                // and the three never run at the same time for one file.
                await loadCKLBDThostinfo(checklist, fitem);
                await loadCKLBdata(checklist, fitem);

            }
            catch (JsonReaderException) //deserializing error in reading JSON file
            {
                // If the text parses as XML, the exception thrown below is caught by the next
                // catch and recorded with the clearer message; if it doesn't parse, the XML
                // parser's own exception is recorded instead.
                try
                {
                    XDocument test = XDocument.Parse(text);
                    throw new Exception("File appears to be XML saved as CKLB, which is JSON. Check file extensions and try again.");
                }
                catch (Exception x) //Cant read the file one way or another
                {
                    cklerrors.Add(new FileExceptionPair { Filename = fitem, Exception = x });
                }
            }
            catch (Exception z) //Could not load the checklist  file
            {
                // Catches everything else inside the try, including null stigs or target_data,
                // library lookup failures and the write-back, so one bad file does not stop the
                // batch.
                cklerrors.Add(new FileExceptionPair { Filename = fitem, Exception = z });
            }
        }

        /// <summary>
        /// One files row per STIG in the checklist, with values positional in the files table's
        /// column order. A missing or unparsable release gives DateTime.MinValue, and a zero
        /// version is looked up once more in the library. The STIG file name uses stig.version,
        /// which loadCKLB has already updated when the lookup succeeded.
        /// </summary>
        private static async Task loadCKLBDTfiles(Checklist checklist, string fitem)
        {
            string xmlFilename = Path.GetFileName(fitem);
            var fileTime = File.GetLastWriteTime(fitem);

            lock (tablesCKL._dtFiles)
            {
                foreach (var stig in checklist.stigs)
                {
                    float releasenum = CKLfunctions.releaseNum(stig.release_info);
                    // The null-coalescing passes an empty string when release_info is absent, and
                    // a null date becomes DateTime.MinValue so the row can still be added.
                    DateTime releasedate = CKLfunctions.releaseDate(stig.release_info ?? "") ?? DateTime.MinValue;
                    float stigversion = stig.version;

                    //This is a fall back incase for some reason the version is 0 - even after assigning the algorthym above.
                    if (stigversion == 0)
                    {
                        // Only reached if loadCKLB's lookup also returned 0; the lookup is
                        // repeated with the same id and release.
                        stigversion = CKLBfunctions.STIGversionFromLibrary(stig.stig_id, releasenum);
                    }

                    tablesCKL._dtFiles.Rows.Add(new object[] {
                        tablesCKL._dtFiles.Columns["Select"].DefaultValue,
                        tablesCKL._dtFiles.Columns["Remove"].DefaultValue,
                        tablesCKL._dtFiles.Columns["%Complete"].DefaultValue,
                        tablesCKL._dtFiles.Columns["Updated STIG Version Available?"].DefaultValue,
                        tablesCKL._dtFiles.Columns["In Testplan?"].DefaultValue,
                        checklist.target_data.host_name ?? "",
                        checklist.target_data.ip_address ?? "",
                        checklist.target_data.mac_address ?? "",
                        checklist.target_data.fqdn ?? "",
                        checklist.target_data.web_db_instance + checklist.target_data.web_db_site,
                        checklist.target_data.comments ?? "",
                        checklist.target_data.target_type ?? "",
                        stig.stig_name ?? "",
                        stigversion,
                        releasenum,
                        releasedate,
                        stig.stig_id ?? "",
                        stig.stig_id + "_V" + stig.version.ToString() + "R" + releasenum.ToString() + "_Manual-xccdf.xml",
                        xmlFilename,
                        fitem,
                        stig.reference_identifier,
                        stig.rules.Select(s => s.classification).FirstOrDefault() ?? "",
                        fileTime,
                    });
                }
            }
        }

        /// <summary>
        /// One host-info row per STIG, in the host-info column order. The web/database flag
        /// defaults to false and site and instance stay separate. Any exception while adding,
        /// including a release with no date, shows a message box and the remaining STIGs of the
        /// file get no rows.
        /// </summary>
        private static async Task loadCKLBDThostinfo(Checklist checklist, string fitem)
        {

            string xmlFilename = Path.GetFileName(fitem);

            //add the hostinfo data if necessary
            try
            {
                lock (tablesCKL._dtHostInfo)
                {
                    foreach (var stig in checklist.stigs)
                    {
                        float releasenum = CKLfunctions.releaseNum(stig.release_info);
                        // .Value throws when no date can be derived; the catch below then handles
                        // it.
                        DateTime releasedate = CKLfunctions.releaseDate(stig.release_info ?? "").Value;
                        float stigversion = stig.version;
                        if (stigversion == 0)
                        {
                            stigversion = CKLBfunctions.STIGversionFromLibrary(stig.stig_id, releasenum);
                        }


                        tablesCKL._dtHostInfo.Rows.Add(new object[]
                        {
                        tablesCKL._dtHostInfo.Columns["COPY"].DefaultValue,
                        tablesCKL._dtHostInfo.Columns["Updated STIG Version Available?"].DefaultValue,
                        checklist.target_data.host_name ?? "",
                        checklist.target_data.ip_address ?? "",
                        checklist.target_data.mac_address ?? "",
                        checklist.target_data.fqdn ?? "",
                        checklist.target_data.comments ?? "",
                        checklist.target_data.is_web_database ?? false,
                        checklist.target_data.web_db_site ?? "",
                        checklist.target_data.web_db_instance ?? "",
                        checklist.target_data.target_type ?? "",
                        stig.stig_name ?? "",
                        stigversion,
                        releasenum,
                        releasedate,
                        stig.stig_id ?? "",
                        stig.stig_id + "_V" + stig.version.ToString() + "R" + releasenum.ToString() + "_Manual-xccdf.xml",
                        xmlFilename,
                        fitem,
                        stig.reference_identifier,
                        // warning: possible incosistencies since classification for the STIG is determined by the first rule in the list and not from the stig level.
                        stig.rules.Select(s => s.classification).FirstOrDefault()
                        });
                    }
                }
            }
            catch
            {
                MessageBox.Show("Unable to import CKL data");
            }

        }

        /// <summary>
        /// Adds one vulnerability row per rule across all STIGs, under a single lock for the whole
        /// checklist. Severity and status are converted through CKLBfunctions into the values the
        /// .ckl path stores. Legacy ids are split by the V- and SV- prefixes, and the severity
        /// override is read from overrides.severity.severity, or "" when absent. Host values are
        /// computed once and repeated on every row.
        /// </summary>
        private static async Task loadCKLBdata(Checklist checklist, string fitem)
        {
            // Write to tables
            // Add the data to the tables
            lock (tablesCKL._dtCKL)
            {
                string hostname = checklist.target_data.host_name ?? "";
                string hostip = checklist.target_data.ip_address ?? "";
                string hostmac = checklist.target_data.mac_address;
                string hostfqdn = checklist.target_data.fqdn ?? "";
                string website = checklist.target_data.web_db_instance + checklist.target_data.web_db_site;
                string tcomment = checklist.target_data.comments ?? "";
                string type = checklist.target_data.target_type ?? "";

                // Column defaults are turned into strings once, outside the rule loop.
                string mitigation = tablesCKL._dtCKL.Columns["Mitigation"].DefaultValue.ToString();
                string SCAPcheck = tablesCKL._dtCKL.Columns["SCAP CHECK"].DefaultValue.ToString();



                foreach (var stig in checklist.stigs)
                {
                    string stigtitle = stig.stig_name ?? "";

                    float releasenum = CKLfunctions.releaseNum(stig.release_info);

                    foreach (var rule in stig.rules)
                    {
                        string vulnid = rule.group_id ?? "";
                        string severity = CKLBfunctions.CKLBseverity(rule.severity ?? "") ?? "";
                        string ruleid = rule.rule_id_src ?? "";
                        string stigid = rule.rule_version ?? "";
                        string title = rule.rule_title ?? "";
                        string discussion = rule.discussion ?? "";
                        string iacontrols = rule.ia_controls ?? "";
                        string check = rule.check_content ?? "";
                        string fix = rule.fix_text ?? "";
                        string status = CKLBfunctions.CKLBstatusToCKL(rule.status ?? "");
                        string findingdetails = rule.finding_details ?? "";
                        string findingcomments = rule.comments ?? "";
                        string legacyvuln = rule.legacy_ids?.FirstOrDefault(id => id.StartsWith("V-")) ?? "";
                        string legacyrule = rule.legacy_ids?.FirstOrDefault(id => id.StartsWith("SV-")) ?? "";
                        string classification = rule.classification ?? "";
                        // Example: stig_id "X", version 2 and release 5 give
                        // "X_V2R5_Manual-xccdf.xml", the same shape the .ckl path uses as its
                        // mapping key.
                        string stigfile = stig.stig_id + "_V" + stig.version.ToString() + "R" + releasenum.ToString() + "_Manual-xccdf.xml";
                        float tkey = stig.reference_identifier;
                        // A missing overrides object or path yields a null token, which casts to a
                        // null string and becomes "".
                        string sevoverride = (string)rule.overrides?["severity"]?["severity"] ?? "";

                        tablesCKL._dtCKL.Rows.Add(new object[] {
                        hostname,
                        hostip,
                        hostmac,
                        hostfqdn,
                        website,
                        tcomment,
                        type,
                        vulnid,
                        severity,
                        ruleid,
                        stigid,
                        title,
                        discussion,
                        iacontrols,
                        check,
                        fix,
                        status,
                        findingdetails,
                        findingcomments,
                        mitigation,
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        stigtitle,
                        stigfile,
                        SCAPcheck,
                        legacyvuln,
                        legacyrule,
                        fitem,
                        tkey,
                        classification,
                        sevoverride,
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Takes only the first STIG, so loadCKLB passes one STIG per call. The key is the STIG
        /// file name built from id, version (looked up when zero) and release; the STIG is skipped
        /// if any mapping row already has that key. Each rule without CCIs gets the DefaultCCI
        /// setting, and every CCI becomes its own rule/CCI pair. Pairs whose CCI is not in the CCI
        /// table are dropped, and pairs already present are skipped.
        /// </summary>
        private static async Task loadCCIRuleIDsCKLB(Checklist checklist)
        {
            // exit if no checklist data
            if (checklist == null || checklist.stigs == null || !checklist.stigs.Any())
            {
                return;
            }

            // if no stig, then exit
            var stig = checklist.stigs.FirstOrDefault();
            if (stig == null)
            {
                return;
            }

            // so that the ACAS CKLBs get the default CCI if one is not found.
            string defaultcci = Settings.Default.DefaultCCI;

            string stigid = stig.stig_id ?? "";
            float releasenum = CKLfunctions.releaseNum(stig.release_info);
            float stigversion = stig.version;
            if (stigversion == 0)
            {
                stigversion = CKLBfunctions.STIGversionFromLibrary(stigid, releasenum);
            }
            // This key marks the CCI rows as belonging to this stig. The caller passes one stig at
            // a time, so each stig's rules are imported under its own key.
            string stigfilename = stigid + "_V" + stigversion.ToString() + "R" + releasenum.ToString() + "_Manual-xccdf.xml";

            // dont allow for multiple tasks to do the same thing

            lock (tablesControls._dtCCIRuleIDs) // Lock on the DataTable
            {
                // if any stigids match, then quit the task
                if (tablesControls._dtCCIRuleIDs.AsEnumerable().ToList().Where(w => (w.Field<string>("STIGID") == stigfilename)).Any())
                {
                    // Any existing row with this key means the STIG's mapping is already in place,
                    // so nothing is added.
                    return;
                }

                // create a hashset to store the values, input all current values in _dtCCIruleids
                HashSet<string> existingCombinations = new HashSet<string>(
                    tablesControls._dtCCIRuleIDs.AsEnumerable().Select(r => r.Field<string>("ruleid") + "|" + r.Field<string>("cci"))
                );

                //gets the ruleids and their ccis
                var completedata = checklist.stigs
                    .SelectMany(s => s.rules.Select(r => new
                    {
                        ruleid = r.rule_id_src,
                        ccis = (r.ccis == null || !r.ccis.Any()) ? new List<string> { defaultcci } : r.ccis // if no ccis, fill with default cci
                    }))
                    .SelectMany(r => r.ccis.Select(cci => new { r.ruleid, cci })) // Expand CCIs into individual rows
                    .ToList();

                // match the CCIs against the CCI table
                var itemstoimport = (from stigItem in completedata.AsEnumerable()
                                     join cciRow in tablesControls._dtCCI.AsEnumerable() on stigItem.cci equals cciRow["cci"].ToString()
                                     select new { STIG = stigItem, CCI = cciRow }).ToList();

                //add the CCI items to the datatable
                foreach (var item in itemstoimport)
                {
                    // One failing row, such as a control shorter than two characters in Substring,
                    // is skipped without stopping the others.
                    try
                    {
                        string combination = $"{item.STIG.ruleid}|{item.CCI.Field<string>("cci")}";
                        // if the combination already exists, then dont' add the combination to the datatable
                        if (existingCombinations.Contains(combination))
                        {
                            continue;
                        }

                        // Add the combination to the hash set so we know it exist
                        existingCombinations.Add(combination);

                        // Same column order as the .ckl mapping rows: cci, title, definition,
                        // index, two-letter family, control, reference, rule id, key, ap, rev5ap.
                        tablesControls._dtCCIRuleIDs.Rows.Add(
                            item.CCI.Field<string>("cci"),
                            item.CCI.Field<string>("title"),
                            item.CCI.Field<string>("definition"),
                            item.CCI.Field<string>("index"),
                            item.CCI.Field<string>("control").Substring(0, 2),
                            item.CCI.Field<string>("control"),
                            item.CCI.Field<string>("reference"),
                            item.STIG.ruleid,
                            stigfilename,
                            item.CCI.Field<string>("ap"),
                            item.CCI.Field<string>("rev5ap")
                        );
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Sets Select to false on every files row, whatever its current value; no event is raised.
        /// </summary>
        public static async Task ResetSelectField()
        {
            // clear the selection on every loaded file
            foreach (DataRow row in tablesCKL._dtFiles.AsEnumerable())
            {
                row["Select"] = false;
            }
        }

        /// <summary>
        /// One entry of the .cklb stigs array. Property names match the JSON keys, which Newtonsoft
        /// also matches case-insensitively. reference_identifier becomes the target key column.
        /// </summary>
        public class Stig
        {
            public string display_name { get; set; }
            public float reference_identifier { get; set; }
            public string release_info { get; set; }
            public List<Rule> rules { get; set; }
            public string stig_id { get; set; }
            public string stig_name { get; set; }
            /// <summary>
            /// Routes version through SafeFloatConverter, which yields 0 instead of failing on
            /// unreadable text; 0 triggers the library lookup in loadCKLB.
            /// </summary>
            [JsonConverter(typeof(SafeFloatConverter))]
            public float version { get; set; }
        }
        /// <summary>
        /// The checklist's target_data object. is_web_database is nullable so an absent value can
        /// be written as false.
        /// </summary>
        public class TargetData
        {
            public string comments { get; set; }
            public string fqdn { get; set; }
            public string host_name { get; set; }
            public string ip_address { get; set; }
            public bool? is_web_database { get; set; }
            public string mac_address { get; set; }
            public string role { get; set; }
            public string target_type { get; set; }
            public string technology_area { get; set; }
            public string web_db_instance { get; set; }
            public string web_db_site { get; set; }
        }
        /// <summary>
        /// One rule of a STIG. A null or empty ccis list gets the default CCI during mapping, and
        /// overrides stays a raw JObject so that only its severity path needs to be known.
        /// </summary>
        public class Rule
        {
            public List<string> ccis { get; set; }
            public string check_content { get; set; }
            public CheckContentRef check_content_ref { get; set; }
            public string classification { get; set; }
            public string comments { get; set; }
            public string discussion { get; set; }
            public string finding_details { get; set; }
            public string fix_text { get; set; }
            public string group_id { get; set; }
            public string group_title { get; set; }
            public string ia_controls { get; set; }
            public List<string> legacy_ids { get; set; }
            public string mitigations { get; set; }
            public JObject overrides { get; set; }
            public string rule_id_src { get; set; }
            public string rule_title { get; set; }
            public string rule_version { get; set; }
            public string security_override_guidance { get; set; }
            public string severity { get; set; }
            public string status { get; set; }
        }
        public class CheckContentRef
        {
            public string href { get; set; }
        }

        /// <summary>
        /// Root object of a .cklb file; the loaders expect both stigs and target_data to be
        /// present.
        /// </summary>
        public class Checklist
        {
            public List<Stig> stigs { get; set; }
            public TargetData target_data { get; set; }
        }

        // this is needed to handle the evaluate script output, which converts version 2 to evaluata script. The script outputs version 2.19 when it should be 2, for the STIGFile version number (for comparison between ckl and stig, to see if there is an updated STIG)
        public class SafeFloatConverter : JsonConverter<float>
        {
            /// <summary>
            /// Integer or float tokens are converted directly. A string is parsed with the
            /// invariant culture; if that fails, the text up to the second dot is tried. Example:
            /// "2.19.1" fails, then "2.19" parses to 2.19. Any other token, or text that still
            /// fails, gives 0.
            /// </summary>
            public override float ReadJson(JsonReader reader, Type objectType, float existingValue, bool hasExistingValue, JsonSerializer serializer)
            {
                if (reader.TokenType == JsonToken.Float || reader.TokenType == JsonToken.Integer)
                {
                    return Convert.ToSingle(reader.Value);
                }
                if (reader.TokenType == JsonToken.String)
                {
                    // A string token always has a non-null Value, so ToString is safe to call
                    // here.
                    string s = reader.Value.ToString();
                    if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out float result))
                    {
                        return result;
                    }
                    int index = s.IndexOf('.');
                    if (index >= 0)
                    {
                        int nextDot = s.IndexOf('.', index + 1);
                        // Only a string with at least two dots reaches the prefix parse; "2,5" or
                        // "abc" fall through to 0.
                        if (nextDot >= 0 && float.TryParse(s.Substring(0, nextDot), NumberStyles.Float, CultureInfo.InvariantCulture, out float result2))
                        {
                            return result2;
                        }
                    }
                }
                return 0f;
            }

            /// <summary>
            /// Writes the plain numeric value, so output produced through this converter holds a
            /// JSON number, not the string form that loadCKLB writes back.
            /// </summary>
            public override void WriteJson(JsonWriter writer, float value, JsonSerializer serializer)
            {
                writer.WriteValue(value);
            }
        }

        
    }
}
