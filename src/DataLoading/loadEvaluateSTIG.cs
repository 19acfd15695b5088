/*
 * Imports Evaluate-STIG summary XML files into shared DataTables and compares their
 * per-vulnerability results with the CKL table. loadEvaluateSTIGsummaryAsync starts one background
 * task per file through AddSummaryloadTask. That task drops rows left by an earlier import of the
 * same file, loads and validates the XML, and then hands it to loadSummary. loadSummary parses the
 * computer details and the Vuln results and appends them to the logs and results tables under
 * locks on those tables. After every task has finished, the results rows are matched against
 * tablesCKL._dtCKL on lower-cased hostname and VulnID to fill the status and date comparison
 * columns. Per-file failures are collected in a concurrent bag and shown in a popup grid.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Holds per-batch error state in an instance field, while the parsing, comparison and removal
    /// helpers are static and work only on the shared tables.
    /// </summary>
    internal class loadEvaluateSTIG
    {
        // create list to track any exceptions thrown while parsing.
        private ConcurrentBag<FileExceptionPair> summaryerrors = new ConcurrentBag<FileExceptionPair>();
        /// <summary>
        /// Pairs a file path with the failure raised while loading it; only the exception message
        /// reaches the popup grid.
        /// </summary>
        public class FileExceptionPair
        {
            public string Filename { get; set; }
            public Exception Exception { get; set; }

        }

        /// <summary>
        /// Raised with a null sender and null arguments, both while files are still loading and
        /// once more after all comparisons are done.
        /// </summary>
        public event EventHandler summaryLoaded;
        /// <summary>
        /// Takes file paths to import. With an empty list no tasks start, but the comparison
        /// updates still run and the event is raised once.
        /// </summary>
        public async Task loadEvaluateSTIGsummaryAsync(List<string> xmls)
        {
            // create datatable for the results to be loaded to, if it does not exist.
            if (tablesEvaluateSTIG._dtEvaluateSTIGresults.Columns.Count == 0) { await tablesEvaluateSTIG.createDTevaluateSTIGresults(); }
            //loop through the imported xmls and asyncrounsouly load & incrementally updathte the grid.
            List<Task> loadTasks = new List<Task>();
            foreach (string xml in xmls)
            {
                // Each file is loaded on the thread pool, so several files parse at the same time
                // and rely on the table locks in the helpers below.
                loadTasks.Add(Task.Run(() => AddSummaryloadTask(xml)));
                // The loop waits until at least one load has finished and then raises the event.
                // Once any load has finished, WhenAny returns at once, so later iterations raise
                // the event without waiting.
                await Task.WhenAny(loadTasks).ContinueWith(_ => // Continue after the first task completes
                {
                    summaryLoaded?.Invoke(null, null);
                });
            }

            // Wait for all tasks to complete
            await Task.WhenAll(loadTasks);
            //update the imported dates
            await UpdateDTevaluateSTIGresults();
            //update the date matches
            await UpdateDTevaluateSTIGresultsDates();
            // trigger the event once all tasks are complete
            summaryLoaded?.Invoke(null, null);

            // Failures are shown only after the comparison steps, so files that did load are
            // already in the grid when the popup appears.
            if (summaryerrors.Any())
            {
                // Define the columns of the DataTable
                DataTable errorsDT = new DataTable();
                errorsDT.Columns.Add("Filename", typeof(string));
                errorsDT.Columns.Add("Exception", typeof(string));

                // Add errors to the DataTable
                foreach (FileExceptionPair error in summaryerrors)
                {
                    DataRow row = errorsDT.NewRow();
                    row["Filename"] = error.Filename;
                    // Only the message is kept, so the stack trace is not shown.
                    row["Exception"] = error.Exception.Message;
                    errorsDT.Rows.Add(row);
                }

                // Create an instance of the popup form and bind the DataTable
                PopupGrid popupForm = new PopupGrid(errorsDT, "Files Could Not Be Loaded", "The following files could not be loaded.");
                // Show is non-modal, so this method returns while the popup is still open.
                popupForm.Show();
                //empty the summaryerrors list
                summaryerrors = new ConcurrentBag<FileExceptionPair>();

            }
        }

        /// <summary>
        /// Re-importing a file replaces its earlier rows, matching on the exact Filename string in
        /// both the logs and results tables. Each table is checked under its own lock. All failures
        /// are recorded in summaryerrors instead of being thrown, so one bad file does not fault
        /// the WhenAll in the caller.
        /// </summary>
        public async Task AddSummaryloadTask(string summaryfilename)
        {
            // remove any files with the same filename, if they are there.
            bool removeexisting = false;
            lock (tablesEvaluateSTIG._dtEvaluateSTIGlogs)
            {
                if (tablesEvaluateSTIG._dtEvaluateSTIGlogs.AsEnumerable().Where(r => r.Field<string>("Filename") == summaryfilename).ToList().Any())
                {
                    removeexisting = true;
                }
            }
            lock (tablesEvaluateSTIG._dtEvaluateSTIGresults)
            {
                if (tablesEvaluateSTIG._dtEvaluateSTIGresults.AsEnumerable().Where(r => r.Field<string>("Filename") == summaryfilename).ToList().Any())
                {
                    removeexisting = true;
                }
            }
            if (removeexisting)
                await RemoveEvaluateSTIGsummaryfile(summaryfilename);

            // load the xml file
            var loadsummary = await XMLfunctions.loadXDOC(summaryfilename);
            if (loadsummary.XDocument == null)
            {
                summaryerrors.Add(new FileExceptionPair
                {
                    Filename = summaryfilename,
                    Exception = loadsummary.Exception
                });
                return;
            }

            XDocument xdoc = loadsummary.XDocument;

            // validate that it's a summary xml file
            if (!IsValidSummaryXmlFile(xdoc))
            {
                // A well-formed XML file that lacks the required Summary elements is recorded with
                // a generic message and adds no rows.
                summaryerrors.Add(new FileExceptionPair
                {
                    Filename = summaryfilename,
                    Exception = new Exception("Invalid summary XML structure.")
                });
                return;
            }

            //load the SUM file
            try
            {
                // Exceptions from parsing, such as a Vuln without an ID attribute, end up in the
                // catch below.
                await loadSummary(xdoc, summaryfilename);
            }
            catch (Exception ex)
            {
                summaryerrors.Add(new FileExceptionPair
                {
                    Filename = summaryfilename,
                    Exception = ex
                });
            }

        }

        /// <summary>
        /// Requires a Summary root with Computer/ScanDate, Computer/Name and Computer/EvalSTIGVer,
        /// plus at least one Results/Result. Any exception while checking, such as a null Root,
        /// counts as invalid.
        /// </summary>
        private static bool IsValidSummaryXmlFile(XDocument xdoc)
        {
            try
            {
                var job = xdoc.Root;
                return job.Name == "Summary" &&
                    job.Element("Computer") != null &&
                    job.Element("Computer").Element("ScanDate") != null &&
                    job.Element("Computer").Element("Name") != null &&
                    job.Element("Computer").Element("EvalSTIGVer") != null &&
                    job.Element("Results") != null &&
                    job.Element("Results").Elements("Result").Any();
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Both parse steps finish before anything is inserted, so a parse exception leaves no
        /// partial rows. The log row is added before the result rows.
        /// </summary>
        public static async Task loadSummary(XDocument xdoc, string summaryfilename)
        {
            // load Evaluate-STIG log into DataTable
            var evaluatestiglogfiledata = await loadEvaluateSTIGlogFile(xdoc);
            // The results are materialized with ToList, so a missing STIG, ID or Status attribute
            // throws here, before any table is touched.
            var evaluatestiglogresults = await loadEvaluateSTIGlogResult(xdoc);

            await loadEvaluateSTIGsummaryFileTable(evaluatestiglogfiledata, summaryfilename);
            await loadEvaluateSTIGSummaryResultsTable(evaluatestiglogresults, summaryfilename, evaluatestiglogfiledata);

        }
        private static async Task loadEvaluateSTIGsummaryFileTable(EvaluteSTIGlogFile evaluatestiglogfiledata, string summaryfilename)
        {
            // load the file information into the file datatable
            lock (tablesEvaluateSTIG._dtEvaluateSTIGlogs)
            {
                // Values are positional and must follow the column order of _dtEvaluateSTIGlogs:
                // import flag unchecked, then the REMOVE label, then the parsed file details and
                // the path used for later removal.
                tablesEvaluateSTIG._dtEvaluateSTIGlogs.Rows.Add(new object[]
                {
                    false, //import
                    "REMOVE", //remove
                    evaluatestiglogfiledata.hostname,
                    evaluatestiglogfiledata.os,
                    evaluatestiglogfiledata.stigstested,
                    evaluatestiglogfiledata.scandate,
                    evaluatestiglogfiledata.evaluatestigversion,
                    summaryfilename
                });

            }
        }

        private static async Task loadEvaluateSTIGSummaryResultsTable(IEnumerable<EvaluteSTIGlogResult> evaluatestiglogresults, string summaryfilename, EvaluteSTIGlogFile evaluatestiglogfiledata)
        {
            // Sentinel meaning "no date". It equals DateTime.MinValue whether the current culture
            // reads day or month first.
            DateTime defaultdate = DateTime.Parse("01/01/0001 00:00:00");
            string hostname = evaluatestiglogfiledata.hostname;
            DateTime scandate = evaluatestiglogfiledata.scandate;
            lock (tablesEvaluateSTIG._dtEvaluateSTIGresults)
            {
                foreach (var result in evaluatestiglogresults)
                {
                    // Values are positional and must follow the column order of
                    // _dtEvaluateSTIGresults. Hostname and scan date come from the log data, so
                    // every row from one file shares them.
                    tablesEvaluateSTIG._dtEvaluateSTIGresults.Rows.Add(new object[]
                    {
                            false,
                            hostname,
                            result.stig,
                            result.vulnid,
                            result.result,
                            "No matching item found",
                            scandate,
                            defaultdate,
                            "",
                            summaryfilename
                    });
                }

            }
        }
        /// <summary>
        /// Resets every "Result Matches CKL?" cell to the column default and then inner-joins on
        /// lower-cased Hostname and exact VulnID. Rows without a CKL partner keep the default. When
        /// several CKL rows share a key, the last one processed decides the value.
        /// </summary>
        public static async Task UpdateDTevaluateSTIGresults()
        {
            // Clear existing "Result Matches CKL?" values
            foreach (DataRow row in tablesEvaluateSTIG._dtEvaluateSTIGresults.Rows)
            {
                row["Result Matches CKL?"] = tablesEvaluateSTIG._dtEvaluateSTIGresults.Columns["Result Matches CKL?"].DefaultValue; ;
            }

            // Perform the join
            var joinedData = tablesEvaluateSTIG._dtEvaluateSTIGresults.AsEnumerable()
                .Join(tablesCKL._dtCKL.AsEnumerable(),
                      stig => new
                      {
                          Hostname = stig.Field<string>("Hostname").ToLower(),
                          VulnID = stig.Field<string>("VulnID")
                      },
                      ckl => new
                      {
                          Hostname = ckl.Field<string>("Hostname").ToLower(),
                          VulnID = ckl.Field<string>("VulnID")
                      },
                      (stig, ckl) => new { StigRow = stig, CklRow = ckl });

            // Update "Result Matches CKL?" values
            foreach (var match in joinedData)
            {
                // The comparison is exact and case-sensitive. For example, hosts "WS01" and "ws01"
                // with VulnID V-1, Result "NotAFinding" and Status "NotAFinding" give "Yes", while
                // Status "Open" gives "No".
                match.StigRow["Result Matches CKL?"] = match.StigRow.Field<string>("Result") == match.CklRow.Field<string>("Status") ? "Yes" : "No";
            }
        }

        /// <summary>
        /// Resets both date columns for every row, then uses the same hostname and VulnID join as
        /// the status comparison. It parses a date from each matched CKL row's Finding Details.
        /// </summary>
        public static async Task UpdateDTevaluateSTIGresultsDates()
        {
            DateTime defaultdate = DateTime.Parse("01/01/0001 00:00:00");
            // Clear existing date match values
            foreach (DataRow row in tablesEvaluateSTIG._dtEvaluateSTIGresults.Rows)
            {
                row["Dates Match CKL Result?"] = tablesEvaluateSTIG._dtEvaluateSTIGresults.Columns["Dates Match CKL Result?"].DefaultValue;
                row["Date from Finding Details in CKL"] = tablesEvaluateSTIG._dtEvaluateSTIGresults.Columns["Date from Finding Details in CKL"].DefaultValue;
            }

            var parsedDates = tablesCKL._dtCKL.AsEnumerable()
                .Select(row => new
                {
                    VulnID = row.Field<string>("VulnID"),
                    Hostname = row.Field<string>("Hostname"),
                    ParsedDate = ParseDateFromString(row.Field<string>("Finding Details"))
                })
                .Where(x => x.ParsedDate != null);

            // Join operation
            var result = tablesEvaluateSTIG._dtEvaluateSTIGresults.AsEnumerable()
                .Join(tablesCKL._dtCKL.AsEnumerable(),
                    evaluation => new
                    {
                        VulnID = evaluation.Field<string>("VulnID"),
                        Hostname = evaluation.Field<string>("Hostname").ToLower()
                    },
                    ckl => new
                    {
                        VulnID = ckl.Field<string>("VulnID"),
                        Hostname = ckl.Field<string>("Hostname").ToLower()
                    },
                    (evaluation, ckl) => new
                    {
                        EvalRow = evaluation,
                        CklRow = ckl,
                        ParsedDate = ParseDateFromString(ckl.Field<string>("Finding Details"))
                    }).ToList();

            // Update the DataTable
            result.ForEach(item =>
            {
                // ParsedDate is null when the finding details don't start with "Evaluate-STIG" or
                // contain no slash-separated date.
                if (item.ParsedDate != null)
                {
                    item.EvalRow.SetField("Date from Finding Details in CKL", (DateTime)item.ParsedDate);
                    // Only the calendar day is compared below. For example, a scan date of
                    // 8/18/2022 and a finding date of 8/18/2022 give "Yes", while 8/17/2022 gives
                    // "No".
                    var scandate = item.EvalRow.Field<DateTime>("Scan Date");
                    if (scandate.Date == ((DateTime)item.ParsedDate).Date)
                    {
                        item.EvalRow.SetField("Dates Match CKL Result?", "Yes");
                    }
                    else
                    {
                        item.EvalRow.SetField("Dates Match CKL Result?", "No");
                    }
                }
                else
                {
                    item.EvalRow.SetField("Dates Match CKL Result?", "No date found in finding details");
                    item.EvalRow.SetField("Date from Finding Details in CKL", defaultdate);
                }
            });
        }
        /// <summary>
        /// Rebuilds the dates table from scratch, with one row per CKL row whose finding details
        /// yield a date. No join with the results table is involved.
        /// </summary>
        public static async Task UpdateDTevaluateSTIGDates()
        {
            tablesEvaluateSTIG._dtEvaluateSTIGdates.Clear();
            // Extract and Parse Dates
            var parsedDates = tablesCKL._dtCKL.AsEnumerable()
                            .Select(row => new
                            {
                                vulnid = row.Field<string>("VulnID"),
                                hostname = row.Field<string>("Hostname"),
                                stig = row.Field<string>("Source"),
                                ParsedDate = ParseDateFromString(row.Field<string>("Finding Details"))
                            })
                            .Where(x => x.ParsedDate != null);

            foreach (var item in parsedDates)
            {
                tablesEvaluateSTIG._dtEvaluateSTIGdates.Rows.Add(new object[]
                {
                    false,
                    item.hostname,
                    item.stig,
                    item.vulnid,
                    (DateTime)item.ParsedDate
                });
            }
        }
        /// <summary>
        /// Returns a date only for text that begins with "Evaluate-STIG", and the check is
        /// case-sensitive. The first m/d/yy or m/d/yyyy token is parsed with DateTime.TryParse
        /// under the current culture. So under a US culture, "Evaluate-STIG ... 8/18/2022" gives 18
        /// August 2022, and "10/12/19" gives 12 October 2019.
        /// </summary>
        public static DateTime? ParseDateFromString(string input)
        {
            if (!input.StartsWith("Evaluate-STIG"))
            {
                 return null;
            }
            // 10/12/19 or 8/18/2022
            string pattern = @"\b\d{1,2}/\d{1,2}/\d{2}(\d{2})?\b";
            // The word boundaries stop the match inside longer digit runs, and the optional group
            // allows either two or four year digits.
            Match match = Regex.Match(input, pattern);
            if (match.Success && DateTime.TryParse(match.Value, out DateTime parsedDate))
            {
                return parsedDate;
            }
            return null;
        }

        /// <summary>
        /// Reads only the first Computer element and returns null if none exists; validation
        /// ensures one does. ScanDate must be exactly MM/dd/yyyy under the invariant culture. For
        /// example, "08/18/2022" parses, but "8/18/2022" falls back to the default date.
        /// </summary>
        private async static Task<EvaluteSTIGlogFile> loadEvaluateSTIGlogFile(XDocument xdoc)
        {
            DateTime defaultdate = DateTime.Parse("01/01/0001 00:00:00");
            // load the log file data
            var datafile = xdoc.Root?.Elements("Computer").AsEnumerable().Select(s => {

                // check if the datetime converts okay. if not, put default
                bool success = DateTime.TryParseExact(s.Element("ScanDate")?.Value, "MM/dd/yyyy",
                                               CultureInfo.InvariantCulture,
                                               DateTimeStyles.None,
                                               out DateTime _scandate);

                // Joins the STIG attribute of every Result in the whole document. For example, two
                // results give "A, B".
                string stigsString = string.Join(", ", xdoc.Descendants("Result").Attributes("STIG").Select(a => a.Value));

                return new EvaluteSTIGlogFile
                {
                    hostname = s.Element("Name")?.Value,
                    os = s.Element("OSName")?.Value,
                    stigstested = stigsString,
                    scandate = success ? _scandate : defaultdate,
                    evaluatestigversion = s.Element("EvalSTIGVer")?.Value,
                };
            }).FirstOrDefault();

            return datafile;
        }
        private async static Task<IEnumerable<EvaluteSTIGlogResult>> loadEvaluateSTIGlogResult(XDocument xdoc)
        {
            // Flattens each Result's Vuln descendants into records that take the STIG name from
            // the parent Result. A missing attribute throws a NullReferenceException when the list
            // is built.
            var datafile = xdoc.Descendants("Result").AsEnumerable().Select(checklist => checklist.Descendants("Vuln").AsEnumerable().Select(vuln => new EvaluteSTIGlogResult
            {
                stig = checklist.Attribute("STIG").Value,
                vulnid = vuln.Attribute("ID").Value,
                result = vuln.Attribute("Status").Value
            })).SelectMany(x => x);
            return datafile.ToList();
        }

        /// <summary>
        /// Per-file details, written once as a row of the logs table.
        /// </summary>
        public class EvaluteSTIGlogFile
        {
            public string hostname { get; set; }
            public string os { get; set; }
            public string stigstested { get; set; }
            public DateTime scandate { get; set; }
            public string evaluatestigversion { get; set; }
        }
        /// <summary>
        /// One parsed Vuln outcome, written as one row of the results table.
        /// </summary>
        public class EvaluteSTIGlogResult
        {
            public string stig { get; set; }
            public string vulnid { get; set; }
            public string result { get; set; }
        }
        // remove all files/results
        public static async Task RemoveAllEvaluateSTIGsummaryfile()
        {
            // change cursor to wait cursor
            Cursor.Current = Cursors.WaitCursor;

            //clear all rows from datatables
            tablesEvaluateSTIG._dtEvaluateSTIGlogs.Clear();
            // Only the logs and results tables are cleared; the dates table is rebuilt separately
            // by UpdateDTevaluateSTIGDates.
            tablesEvaluateSTIG._dtEvaluateSTIGresults.Clear();

            // change cursor back to default
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Removes one file's rows from the logs and results tables in parallel. Each removal locks
        /// its own table, so the two don't block each other.
        /// </summary>
        public static async Task RemoveEvaluateSTIGsummaryfile(string fname)
        {
            // Create a list to store tasks for each dataset
            List<Task> tasks = new List<Task>();

            // Add task for Logs
            tasks.Add(Task.Run(() => RemoveEvaluateSTIGfile(tablesEvaluateSTIG._dtEvaluateSTIGlogs, fname, "Filename")));

            // Add task for Results
            tasks.Add(Task.Run(() => RemoveEvaluateSTIGfile(tablesEvaluateSTIG._dtEvaluateSTIGresults, fname, "Filename")));

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);

        }
        /// <summary>
        /// The matching rows are collected with ToList first, so deleting them doesn't alter the
        /// sequence being enumerated. Rows that are still in Added state, as rows from Rows.Add are
        /// until AcceptChanges, are removed from the table immediately by Delete.
        /// </summary>
        private static async Task RemoveEvaluateSTIGfile(DataTable dt, string fname, string column)
        {
            lock (dt)
            {
                // Find rows to delete based on the condition
                var rowsToDelete = dt.AsEnumerable().Where(r => r.Field<string>(column) == fname).ToList();

                // Delete the found rows
                foreach (var row in rowsToDelete)
                {
                    row.Delete();
                }
            }
        }
    }
}
