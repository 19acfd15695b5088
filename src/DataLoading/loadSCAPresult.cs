/*
 * Loads SCAP result XML files into the shared SCAP result table and keeps the recent-file list and
 * project file in step with that table. loadSCAPfilesAsync first deletes any rows for each path,
 * then starts one background parse per file and raises scaploaded as it goes. It waits for all
 * parses before updating persistence and the testplan status. Each parse reads host facts from the
 * XCCDF 1.2 TestResult and adds one row under a lock on the table, while failures are collected as
 * file/exception pairs, shown in a popup, then discarded. The static methods delete rows by path
 * or clear everything, with the matching recent-file and project entries.
 */
using ZentaTia.DataTables;
using ZentaTia.DataStatus;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Linq;
using ZentaTia.FileActions;
using System.Xml.Linq;
using System.IO;
using System;
using System.Collections.Concurrent;
using ZentaTia.ChecklistActions;
using ZentaTia.Properties;
using ZentaTia.DataServices;
using ZentaTia.Models;

namespace ZentaTia.DataLoading
{
    internal class loadSCAPresult
    {
        /// <summary>
        /// Written to concurrently by the loadSCAP tasks, then read and replaced at the end of
        /// loadSCAPfilesAsync.
        /// </summary>
        private ConcurrentBag<FileExceptionPair> scaperrors = new ConcurrentBag<FileExceptionPair>();
        public async Task loadSCAPfilesAsync(List<string> scaps)
        {
            // The table's columns are created lazily on the first load; Rows.Add in loadSCAP needs
            // them to exist.
            if (tablesSCAPresult._dtSCAPresultFiles.Columns.Count == 0)
            {
                await tablesSCAPresult.createDTscapResult();
            }
            List<Task> loadTasks = new List<Task>();

            foreach (string scap in scaps)
            {
                // Awaited before the file's load task starts, so reloading a path replaces its row
                // instead of adding a second one.
                await removeDuplicateSCAP(scap);
                loadTasks.Add(Task.Run(async () => await loadSCAP(scap)));
                // WhenAny completes once any task in the growing list has finished, so after the
                // first load completes the event fires at once on each later pass; it is raised
                // once per file, not strictly once per completed load.
                await Task.WhenAny(loadTasks).ContinueWith(_ => OnProgressChanged(this, new EventArgs()));
            }
            // Persistence, status and error reporting below all depend on every load having
            // finished.
            await Task.WhenAll(loadTasks);
            bool persist = !ZentaTia.Tours.TourService.SuppressPersistence; // if this is tour mode, we don't want to update persistence files
            if (persist)
            {
                MRUmanager mru = new MRUmanager();
                // Built from the paths now in the table, and failed files never get a row there.
                mru.BuildMRUListFromDataTable("ucSCAPresultMRUlist", tablesSCAPresult._dtSCAPresultFiles, "Filename/Path");
            }
            // add successfully loaded SCAP results to the current project file, if enabled
            if (persist && ZentaTia.Properties.Settings.Default.ProjectFileUse)
            {
                // Given the full requested list, including failures; the error loop below removes
                // those again.
                await ProjectFileManager.AddFilesAsync(scaps, projectFile => projectFile.SCAPResults, (pf, newFiles) => pf.SCAPResults.AddRange(newFiles));
            }
            await statusSCAP.testplanStatus();

            if (scaperrors.Any())
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("Filename", typeof(String));
                dt.Columns.Add("Exception", typeof(String));
                foreach (FileExceptionPair pair in scaperrors)
                {
                    DataRow dr = dt.NewRow();
                    dr["Filename"] = pair.Filename;
                    // Only the exception message is kept for display.
                    dr["Exception"] = pair.Exception.Message;
                    dt.Rows.Add(dr);

                    if (persist)
                    {
                        // remove each file that returned an error.
                        MRUmanager mru = new MRUmanager();
                        mru.RemoveFile("ucSCAPresultMRUlist", pair.Filename);

                        // and remove them from the project file, if enabled
                        if (ZentaTia.Properties.Settings.Default.ProjectFileUse)
                        {
                            ProjectFileManager.RemoveFilesAsync(new List<string>(new[] { pair.Filename }), (pf, files) => pf.SCAPResults.RemoveAll(files.Contains));
                        }
                    }
                }
                PopupGrid errors = new PopupGrid(dt, "Files Could Not Be Loaded", "The following files could not be loaded.");
                errors.Show();
                // A fresh bag means the next call reports only its own failures.
                scaperrors = new ConcurrentBag<FileExceptionPair>(); // clear the bag
            }
        }

        private async Task loadSCAP(string file)
        {
            // A failed read comes back as a null XDocument plus its exception, which is recorded
            // so one bad file does not stop the others.
            XMLfunctions.XDocumentResult result = await XMLfunctions.loadXDOC(file);
            if (result.XDocument == null)
            {
                scaperrors.Add(new FileExceptionPair() { Filename = file, Exception = result.Exception });
                return;
            }
            else if (!await SCAPfunctions.IsValidSCAPFile(result.XDocument))
            {
                scaperrors.Add(new FileExceptionPair() { Filename = file, Exception = new Exception("Not a SCAP File") });
                return;
            }

            XDocument results = result.XDocument;
            string statu, compu, fqdnlist;
            string[] iplist, macid;
            string targe, title, plaint, bench;
            string hostName = "";
            // Every new row starts with status "REMOVE" and "No" in the second column.
            statu = "REMOVE";
            XNamespace xcc = "http://checklists.nist.gov/xccdf/1.2";
            // When TestResult or target-facts is absent, the null-conditional chain yields null
            // here, which is joined as an empty list further down.
            iplist = results.Root.Element(xcc + "TestResult")?.Element(xcc + "target-facts")?.Elements(xcc + "fact")
                .Where(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:ipv4")
                .Select(n => n.Value).ToArray();
            macid = results.Root.Element(xcc + "TestResult")?.Element(xcc + "target-facts")?.Elements(xcc + "fact")
                .Where(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:mac")
                .Select(n => n.Value).ToArray();
            // FirstOrDefault keeps only the first host_name fact if several are present.
            hostName = results.Root.Element(xcc + "TestResult")?.Element(xcc + "target-facts")?.Elements(xcc + "fact")
                .FirstOrDefault(i => i.Attribute("name").Value == "urn:scap:fact:asset:identifier:host_name")?.Value;
            fqdnlist = results.Root.Element(xcc + "TestResult")?.Element(xcc + "target-facts")?.Elements(xcc + "fact")
                .FirstOrDefault(i => i.Attribute("name").Value == "urn:scap:fact:asset:identifier:fqdn")?.Value;
            title = results.Root.Element(xcc + "title")?.Value;
            plaint = results.Root.Element(xcc + "plain-text")?.Value;
            bench = results.Root.Element(xcc + "TestResult")
                                ?.Element(xcc + "benchmark")
                                ?.Attribute("href")?.Value;
            // compu is the bare file name, while fname keeps the full path used as the key for
            // duplicate checks and removal.
            compu = Path.GetFileName(file);
            string fname = file;
            string ips = string.Join("; ", iplist ?? Array.Empty<string>());
            string macs = string.Join("; ", macid ?? Array.Empty<string>());

            lock (tablesSCAPresult._dtSCAPresultFiles)
            {
                // The lock is needed because several loads add rows from thread-pool threads at
                // once. Substring(1) drops the first character of the benchmark href, so "#abc" is
                // stored as "abc", and a missing href stays null.
                tablesSCAPresult._dtSCAPresultFiles.Rows.Add(statu, "No", hostName, ips.Trim(), macs.Trim(), fqdnlist, title, plaint, bench?.Substring(1), compu, fname);
            }
        }
        private static async Task removeDuplicateSCAP(string file)
        {
            lock (tablesSCAPresult._dtSCAPresultFiles) // there could be an issue where two needed the same row deleted.
            {
                // The query and deletes share one lock so another thread cannot change the rows
                // between finding and deleting them.
                List<DataRow> dupes = (from w in tablesSCAPresult._dtSCAPresultFiles.AsEnumerable()
                                       where w.Field<String>("Filename/Path") == file
                                       select w).ToList();
                if (!dupes.Any())
                {
                    return;
                }
                foreach (DataRow dupe in dupes)
                {
                    // Delete removes rows that were added and never accepted; other rows stay
                    // marked Deleted until changes are accepted.
                    dupe.Delete();
                }
            }
        }
        /// <summary>
        /// Clears the table first, then the project file entries, then the recent-file list.
        /// </summary>
        public static async Task removeAllSCAP()
        {
            await ClearSCAPResultDatatables();
            await ClearSCAPresultProjectFiles();
            //clear the recent file list
            MRUmanager mru4 = new MRUmanager();
            mru4.ClearList("ucSCAPresultMRUlist");
        }
        public static async Task ClearSCAPresultProjectFiles()
        {
            if (ZentaTia.Properties.Settings.Default.ProjectFileUse)
            {
                await ProjectFileManager.UpdatePropertyAsync(projectFile => projectFile.SCAPResults.Clear());
            }
        }
        /// <summary>
        /// Clear removes all rows but keeps the columns, so the lazy column creation is skipped on
        /// the next load.
        /// </summary>
        public static async Task ClearSCAPResultDatatables()
        {
            //clear our data collection table completely
            tablesSCAPresult._dtSCAPresultFiles.Clear();
        }
        public static async Task removeSCAPFile(string fname)
        {
            // Rows are selected before the lock is taken; only the deletes run under it.
            List<DataRow> MyRows = (from r in tablesSCAPresult._dtSCAPresultFiles.AsEnumerable()
                                    where r.Field<String>("Filename/Path") == fname
                                    select r).ToList();
            lock (tablesSCAPresult._dtSCAPresultFiles)
            {
                foreach (DataRow removeSCAP in MyRows)
                {
                    removeSCAP.Delete();
                }
            }
            MRUmanager mru3 = new MRUmanager();
            mru3.RemoveFile("ucSCAPresultMRUlist", fname);
            //remove this item from the project file
            if (ZentaTia.Properties.Settings.Default.ProjectFileUse)
            {
                // The project file is only touched when the ProjectFileUse setting is on.
                await ProjectFileManager.RemoveFilesAsync(new List<string>(new[] { fname }), (pf, files) => pf.SCAPResults.RemoveAll(files.Contains));
            }
        }
        //events and methods
        public event ProgressChangedEventHandler? scaploaded;
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// With no subscribers the null-conditional call does nothing.
        /// </summary>
        protected virtual void OnProgressChanged(object sender, EventArgs? e)
        {
            scaploaded?.Invoke(sender, e);
        }
        /// <summary>
        /// Holds one failed path and its exception until the popup is built.
        /// </summary>
        public class FileExceptionPair
        {
            public string Filename { get; set; }
            public Exception Exception { get; set; }
        }
    }
}
