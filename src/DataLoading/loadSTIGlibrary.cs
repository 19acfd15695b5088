/*
 * Loads XCCDF benchmark XML files from a per-user folder into the shared STIG library table, and
 * loads revision-history XML files into the two revision tables. loadSTIGLibraryAsync starts one
 * background task per library file, while LoadLibraryFilesAsync loads a given list one file at a
 * time. Each library file is parsed, then either rejected and deleted (no root id, an id
 * containing "scap", or a duplicate STIGID plus release text) or added as one row under a lock on
 * the shared table. Both loaders then await StatusCKL.loadSTIGlibraryRuleIDs.
 * removeSTIGfromLibrary deletes a file and its rows, then refreshes the CKL status data.
 */
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZentaTia.DataLoading
{
    class loadSTIGlibrary
    {
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only by loadSTIGLibraryAsync, once per file it queues, so subscribers can count
        /// progress against the number of files.
        /// </summary>
        public event ProgressChangedEventHandler stigLoaded;
        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            stigLoaded?.Invoke(sender, e);
        }
        /// <summary>
        /// The trailing backslash lets removeSTIGfromLibrary append a bare file name directly to
        /// this path.
        /// </summary>
        public static string stigLibraryFilePath()
        {
            string localStigLibraryFilePath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData), 
                    "STIGrevolution"), 
                    "STIGs")
                + @"\";
            return localStigLibraryFilePath;
        }

        public static string stigRevisionFilePath()
        {
            string localStigrevisionfilepath = Path.Combine(
                Path.Combine(Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData),
                    "STIGrevolution"),
                    "STIG_Revision_History")
                + @"\";
            return localStigrevisionfilepath;
        }

        public async Task loadSTIGLibraryAsync()
        {
            var libraryFiles = Directory
                .GetFiles(stigLibraryFilePath(), "*.xml")
                .ToList();
            // An empty folder returns at once, so the rule-ID load below is skipped too.
            if (libraryFiles.Count == 0)
            {
                return;
            }


            var loadTasks = new List<Task>();
            foreach (var stig in libraryFiles)
            {
                loadTasks.Add(Task.Run(() => loadSTIGlibraryXML(stig)));
                // WhenAny covers every task queued so far, so once any earlier file has finished
                // it completes at once; the event fires once per file, but not necessarily after
                // that file has loaded.
                await Task.WhenAny(loadTasks).ContinueWith(_ =>
                {
                    OnProgressChanged(this, new EventArgs());
                });
            }
            // Rule IDs are read only after every file's row is in the table.
            await Task.WhenAll(loadTasks);
            await ZentaTia.DataStatus.StatusCKL.loadSTIGlibraryRuleIDs();
        }

        /// <summary>
        /// Files load one after another here, and no progress event is raised.
        /// </summary>
        public async Task LoadLibraryFilesAsync(IEnumerable<string> libraryFiles)
        {
            foreach (var fileName in libraryFiles)
            {
                await loadSTIGlibraryXML(fileName);
            }
            await ZentaTia.DataStatus.StatusCKL.loadSTIGlibraryRuleIDs();
        }

        /// <summary>
        /// A file that will not parse as XML is skipped and left on disk, unlike id-less or
        /// duplicate files, which are logged in dtBadFile and deleted.
        /// </summary>
        private async Task loadSTIGlibraryXML(string fname)
        {
            XDocument xccdf;

            try
            {
                xccdf = XDocument.Load(fname);
            }
            catch
            {
                return;
            }

            // The first call creates the single Filename column so the one-value Rows.Add calls
            // below fit.
            if (ucSTIGLib.dtBadFile.Columns.Count == 0)
            {
                ucSTIGLib.dtBadFile.Columns.Add("Filename", typeof(string));
            }

            string stigid = "";
            stigid = xccdf.Root.Attribute("id") == null ? "" : xccdf.Root.Attribute("id")?.Value;
            // The "scap" test is case-sensitive; an empty id covers both a missing attribute and
            // an empty one.
            if (stigid == "" || stigid.Contains("scap"))
            {
                ucSTIGLib.dtBadFile.Rows.Add(fname);
                System.IO.File.Delete(fname);
                return;
            }
            // Every element lookup below uses this default namespace, so unqualified names are
            // matched when the root declares none.
            string ns = getXCCDFns(xccdf);

            // The helpers run one at a time; a parse exception thrown by any of them is not caught
            // in this method, so it fails this file's task.
            string title = await Task.Run(() => gettitle(xccdf, ns));
            string date = await Task.Run(() => getDate(xccdf, ns));
            string filename = await Task.Run(() => xccdfFileName(fname));

            float vnum = await Task.Run(() => getSTIGver(xccdf, ns));
            float rnum = await Task.Run(() => getSTIGrelease(xccdf, ns));
            DateTime releasedate = await Task.Run(() => getSTIGreleaseInfoDate(xccdf, ns));
            string releaseinfo = await Task.Run(() => getSTIGreleaseInfo(xccdf, ns));
            int stigid_int = await Task.Run(() => getSTIGid(xccdf, ns));

            bool duplicateSTIG = false;
            // The lock is needed because loadSTIGLibraryAsync runs this method for many files in
            // parallel against the same table.
            lock (tablesSTIGLibrary._dtSTIGS)
            {
                duplicateSTIG = tablesSTIGLibrary._dtSTIGS
                        .AsEnumerable()
                        .Any(row =>
                            row.Field<string>("STIGID") == stigid &&
                            row.Field<string>("STIG Release Info") == releaseinfo
                        );
            }

            if (duplicateSTIG)
            {
                ucSTIGLib.dtBadFile.Rows.Add(fname);
                System.IO.File.Delete(fname);
                return;
            }
            try
            {
                lock (tablesSTIGLibrary._dtSTIGS)
                {
                    // Three fixed text values come first, then the parsed fields; the argument
                    // order must match the table's column order.
                    tablesSTIGLibrary._dtSTIGS.Rows.Add("REMOVE",
                                                "CREATE",
                                                "AUTO CREATE",
                                                stigid,
                                                date,
                                                title,
                                                filename,
                                                vnum,
                                                rnum,
                                                releasedate,
                                                releaseinfo,
                                                stigid_int);
                }
            }
            catch
            {
                // If the table rejects the row, the file is deleted and the user is told it is
                // corrupt.
                System.IO.File.Delete(fname);
                System.Windows.Forms.MessageBox.Show("The following file:\r\n" + fname + "\r\nis corrupted and will be removed");
            }
        }

        /// <summary>
        /// Moves to the first element, the root, and returns its default namespace URI, or "" when
        /// there is none.
        /// </summary>
        private static string getXCCDFns(XDocument xccdf)
        {
            XPathNavigator r = xccdf.CreateNavigator();
            r.MoveToFollowing(XPathNodeType.Element);
            var namespaces = r.GetNamespacesInScope(XmlNamespaceScope.All);
            string xmlns = "";
            if (namespaces.ContainsKey(""))
            {
                xmlns = namespaces[""];
            }
            return xmlns;
        }

        /// <summary>
        /// These async helpers contain no await, so each one runs synchronously inside the Task.Run
        /// that calls it.
        /// </summary>
        private static async Task<string> gettitle(XDocument xccdf, string ns)
        {
            return xccdf.Root.Element(XName.Get("title", ns)) == null ? "" : xccdf.Root.Element(XName.Get("title", ns)).Value;

        }

        private static async Task<string> xccdfFileName(string xccdfname)
        {
            // This strips the library folder, so only the file name is stored (under Mono the
            // listed path does not begin with the folder text). removeSTIGfromLibrary matches rows
            // on this same value.
            return Path.GetFileName(xccdfname);

        }

        /// <summary>
        /// Gives "" when there is no status element, but null when status exists without a date
        /// attribute.
        /// </summary>
        private static async Task<string> getDate(XDocument xccdf, string ns)
        {
            return xccdf.Root.Element(XName.Get("status", ns)) == null ? "" : xccdf.Root.Element(XName.Get("status", ns))?.Attribute("date")?.Value;
        }

        /// <summary>
        /// InvariantCulture makes "1.5" read as 1.5 whatever the user's locale; a missing or empty
        /// version gives 0, and non-numeric text throws.
        /// </summary>
        private static async Task<float> getSTIGver(XDocument xccdf, string ns)
        {
            string vnumstr = xccdf.Root.Element(XName.Get("version", ns)) == null ? "" : xccdf.Root.Element(XName.Get("version", ns)).Value;
            float vnum = 0;
            if (!String.IsNullOrEmpty(vnumstr))
            {
                vnum = float.Parse(vnumstr, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            }
            return vnum;
        }

        /// <summary>
        /// Example: "Release: 12 Benchmark Date: ..." becomes "12 Benchmark Date: ..." after the
        /// Replace, IndexOf finds " Benchmark" at 2, and "12" parses to 12. Without " Benchmark"
        /// the whole remaining text is parsed.
        /// </summary>
        private static async Task<float> getSTIGrelease(XDocument xccdf, string ns)
        {
            string rnumstr = xccdf.Root.Element(XName.Get("plain-text", ns)) == null ? "" : xccdf.Root.Element(XName.Get("plain-text", ns)).Value;
            rnumstr = rnumstr.Replace("Release: ", "");
            int releasepos = rnumstr.IndexOf(" Benchmark", StringComparison.Ordinal);
            if (releasepos > 0)
            {
                rnumstr = rnumstr.Substring(0, releasepos);
            }
            float rnum = 0;
            if (!String.IsNullOrEmpty(rnumstr))
            {
                rnum = float.Parse(rnumstr, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            }
            return rnum;
        }

        /// <summary>
        /// Uses the same plain-text value that getSTIGreleaseInfo returns as the release text.
        /// </summary>
        private static async Task<DateTime> getSTIGreleaseInfoDate(XDocument xccdf, string ns)
        {
            return ZentaTia.CKLfunctions.releaseDate( xccdf.Root.Element(XName.Get("plain-text", ns)) == null ? "" : xccdf.Root.Element(XName.Get("plain-text", ns)).Value).Value;
        }

        /// <summary>
        /// This text is half of the duplicate key, with STIGID, in loadSTIGlibraryXML.
        /// </summary>
        private static async Task<string> getSTIGreleaseInfo(XDocument xccdf, string ns)
        {
            return xccdf.Root.Element(XName.Get("plain-text", ns)) == null ? "" : xccdf.Root.Element(XName.Get("plain-text", ns)).Value;
        }

        /// <summary>
        /// Reads the Dublin Core identifier under the first Group, Rule and reference; any missing
        /// step gives 0, and text that is not an integer throws.
        /// </summary>
        private static async Task<int> getSTIGid(XDocument xccdf, string ns)
        {
            string nsNEW = "http://purl.org/dc/elements/1.1/";
            var stigidstr = xccdf.Root.Element(XName.Get("Group", ns))?.Element(XName.Get("Rule", ns))?.Element(XName.Get("reference", ns))?.Element(XName.Get("identifier", nsNEW)) == null ? "" :
                                xccdf.Root.Element(XName.Get("Group", ns))?.Element(XName.Get("Rule", ns))?.Element(XName.Get("reference", ns))?.Element(XName.Get("identifier", nsNEW))?.Value;
            int stigid_int = 0;
            if (!String.IsNullOrEmpty(stigidstr))
            {

                stigid_int = int.Parse(stigidstr);
            }
            return stigid_int;
        }

        public static async Task removeSTIGfromLibrary(string stigfilename)
        {
            System.IO.File.Delete(stigLibraryFilePath() + stigfilename);
            // Single quotes are doubled for the filter expression, so a name such as a'b.xml is
            // matched as 'a''b.xml'.
            foreach (DataRow dr in tablesSTIGLibrary._dtSTIGS.Select("[Filename] = '" + (stigfilename ?? "").Replace("'", "''") + "'"))
            {
                dr.Delete();
            }
            // AcceptChanges commits the deletions, so the rows leave the table rather than staying
            // marked as deleted.
            tablesSTIGLibrary._dtSTIGS.AcceptChanges();

            await loadCKLstatus.loadStigLibraryStatus();
            await loadCKLstatus.loadupdatedSTIG();
        }

        /// <summary>
        /// Revision files are parsed in parallel; an empty folder simply gives an empty WhenAll.
        /// </summary>
        public static async Task loadSTIGRevisionAsync()
        {
            var revisionHistoryFiles = Directory
                .GetFiles(stigRevisionFilePath(), "*.xml")
                .ToList();
            var tasks = new List<Task>();
            foreach (string stig in revisionHistoryFiles)
            {
                tasks.Add(Task.Run(() => loadSTIGrevisionXML(stig)));
            }
            await Task.WhenAll(tasks);
            // The sort is set once every revision file's row has been added.
            tablesSTIGLibrary._dtSTIGrevfiles.DefaultView.Sort = "Year, Quarter";

        }

        /// <summary>
        /// Unlike the library loader, an unreadable file shows a message here and is left on disk.
        /// </summary>
        private static async Task loadSTIGrevisionXML(string fname)
        {
            XDocument xccdf;

            try
            {
                xccdf = XDocument.Load(fname);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Error loading revision file " + fname);
                return;
            }

            string filename = Path.GetFileName(fname);

            string revisionQuarter = "";
            string revisionYear = "";
            float year = 0;
            // A missing info, revisionyear or revisionquarter element gives null, so float.Parse
            // throws, the file is deleted and a message names it. The year is kept as a number and
            // the quarter as text.
            try
            {
                revisionQuarter = xccdf.Root?.Element("info")?.Element("revisionquarter")?.Value;
                revisionYear = xccdf.Root?.Element("info")?.Element("revisionyear")?.Value;
                year = float.Parse(revisionYear, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Unable to retrieve revision information from file " + fname + "\r\nPlease ensure this is a revision XML file");
                System.IO.File.Delete(fname);
                return;
            }

            // Each revisionitem becomes one tuple: STIG from its parent revision's stig attribute,
            // STIGID and revision text from its child elements; any missing piece is null.
            var ddrevisions = xccdf.Descendants("revisions")
                                .Elements("revision")
                                .Elements("revisionitem")
                                .AsEnumerable()
                                .Select(e => (STIG: e.Parent?.Attribute("stig")?.Value, 
                                    STIGID: e.Element("STIGID")?.Value, revision: e.Element("revisiontext")?.Value))
                                .ToList();

            try
            {
                // One row per file records its quarter, year and file name for the sorted file
                // list.
                lock (tablesSTIGLibrary._dtSTIGrevfiles)
                {
                    tablesSTIGLibrary._dtSTIGrevfiles.Rows.Add("REMOVE", revisionQuarter, year, filename);
                }
                
            }
            catch
            {
                System.IO.File.Delete(fname);
                System.Windows.Forms.MessageBox.Show("The following file:\r\n" + fname + "\r\nis corrupted and will be removed", "File is Corrupt");
                return;
            }

            try
            {
                // Revision rows carry the quarter and year, not the file name, and are added under
                // their own table's lock.
                lock (tablesSTIGLibrary._dtSTIGrevisions)
                {
                    foreach (var revision in ddrevisions)
                    {
                        tablesSTIGLibrary._dtSTIGrevisions.Rows.Add(
                                    revisionQuarter, 
                                    year, 
                                    revision.STIG, 
                                    revision.STIGID, 
                                    revision.revision);
                    }
                }
            }
            catch
            {
                System.IO.File.Delete(fname);
                System.Windows.Forms.MessageBox.Show("The following file:\r\n" + fname + "\r\nis corrupted and will be removed", "File is Corrupt");
                return;
            }

        }


    }
}
