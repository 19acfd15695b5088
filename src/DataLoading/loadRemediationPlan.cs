/*
 * Loads remediation plan XML files into a shared plan table and records each imported path in a
 * files table. It also copies the plan data onto checklist rows and builds a grid table from it.
 * ImportRemediationPlanFile sets the file's flag and calls loadRemediationPlanXMLFile. That method
 * first drops earlier rows for the same path through RemoveRemediationPlanRowsByFilename, then
 * turns each planinfo element into a plan row. addRemediationPlanData and dtremediationplangrid
 * both read the plan table and match its id column to the checklist VulnID column. Every path
 * comparison ignores case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Telerik.WinControls.UI;

namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Has only static members; all state lives in the shared tables under DataTables.
    /// </summary>
    class loadRemediationPlan
    {
        #region File Actions
        /// <summary>
        /// Empties both tables but keeps their columns, leaves the MRU list alone, and leaves
        /// checklist rows unchanged; with no await it runs synchronously.
        /// </summary>
        public static async Task unloadRemediationPlanFile()
        {
            DataTables.tablesRemediationPlan._dtremediationplan.Clear();
            DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Clear();
        }

        /// <summary>
        /// Returns the loader's result and adds a files entry only on success.
        /// </summary>
        public static async Task<bool> ImportRemediationPlanFile(string filepath)
        {
            // The flag is true when no file is loaded yet, or when this same path already has an
            // entry whose "Save New Remediation Items" is true; otherwise, for a second distinct
            // file, it is false.
            bool isFirstFile = false;

            // Check if this is the first file being imported
            if (DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Rows.Count == 0)
            {
                isFirstFile = true;
            }
            else
            {
                // Check the file's "Save New Remediation Items" setting
                var firstRowInForm = DataTables.tablesRemediationPlan._dtRemediationPlanFiles.AsEnumerable()
                    .FirstOrDefault(row => string.Equals(row.Field<string>("Filename"), filepath, StringComparison.OrdinalIgnoreCase));

                // This lookup must run before the load, because the load removes the existing
                // entry for this path; on a re-import the old flag is carried into the new entry.
                if (firstRowInForm != null && firstRowInForm.Field<bool>("Save New Remediation Items"))
                {
                    isFirstFile = true;
                }
            }

            // Load the file
            bool success = await loadRemediationPlanXMLFile(filepath);

            // Add entry to the files DataTable
            if (success)
            {
                // Values are positional: the Remove column's default marker, the flag, then the
                // path.
                DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Rows.Add(
                    DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Columns["Remove"].DefaultValue,
                    isFirstFile,
                    filepath
                );
            }

            return success;
        }

        public static async Task<bool> loadRemediationPlanXMLFile(string fname)
        {
            // A null or empty path returns false before any table is touched.
            if (string.IsNullOrEmpty(fname))
                return false;

            // Remove any existing rows for the same file (replace if imported again)
            if (DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable()
                .Any(row => string.Equals(row.Field<string>("filename"), fname, StringComparison.OrdinalIgnoreCase)))
            {
                // Old rows, the files entry and the MRU entry are removed before the new file is
                // read, so a re-import that then fails leaves nothing for that path.
                RemoveRemediationPlanRowsByFilename(fname);
            }

            // Load the XML document
            var xresult = await XMLfunctions.loadXDOC(fname);
            // A missing result, document or root all count as invalid; the user is told and false
            // is returned.
            if (xresult == null || xresult.XDocument == null || xresult.XDocument.Root == null)
            {
                MessageBox.Show("XML file does not appear to be a valid XML file\r\nInvalid XML format: " + fname);
                return false;
            }
            XDocument xdoc = xresult.XDocument;

            // Check if root element is 'remediationplan'
            if (xdoc.Root.Name != "remediationplan")
            {
                MessageBox.Show("XML file does not appear to be a valid remediation plan file.\r\n" +
                    "Invalid XML format: Root element 'remediationplan' not found in file - " + fname);
                return false;
            }

            // Extract remediation items
            var remediationItems = xdoc.Descendants("remediationitem").Elements("planinfo").AsEnumerable()
                .Select(s => new
                {
                    pluginid = s.Parent?.Attribute("id")?.Value,
                    action = s.Element("action")?.Value,
                    category = s.Element("category")?.Value,
                    ecd = s.Element("ecd")?.Value,
                    poc = s.Element("poc")?.Value,
                    details = s.Element("details")?.Value,
                    mitigation = s.Element("mitigation")?.Value,
                    filename = fname // Associate with the source file
                })
                .ToList();

            foreach (var item in remediationItems)
            {
                // Positional order is id, action, category, ecd, poc, details, mitigation,
                // filename.
                DataTables.tablesRemediationPlan._dtremediationplan.Rows.Add(
                    item.pluginid,
                    item.action,
                    item.category,
                    item.ecd,
                    item.poc,
                    item.details,
                    item.mitigation,
                    item.filename
                );
            }
            // True also when the file held no remediation items.
            return true; // Indicate successful import
        }

        /// <summary>
        /// Clears every trace of a path: its MRU entry under the remediation plan list key, its
        /// plan rows and its files entries. Each query is copied with ToList first, so rows are not
        /// removed from a table while it is being enumerated.
        /// </summary>
        public static void RemoveRemediationPlanRowsByFilename(string filename)
        {
            FileActions.MRUmanager mru = new FileActions.MRUmanager();
            mru.RemoveFile("ucRemediationPlanMRUlist", filename); // Remove from MRU
            foreach (DataRow rem in DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable()
                .Where(row => String.Equals(row.Field<string>("filename"), filename, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                DataTables.tablesRemediationPlan._dtremediationplan.Rows.Remove(rem);
            }
            foreach (DataRow rem in DataTables.tablesRemediationPlan._dtRemediationPlanFiles.AsEnumerable()
                .Where(row => string.Equals(row.Field<string>("Filename"), filename, StringComparison.OrdinalIgnoreCase))
                .ToList())
            {
                DataTables.tablesRemediationPlan._dtRemediationPlanFiles.Rows.Remove(rem);
            }
        }
        #endregion

        #region Table Menagement
        /// <summary>
        /// Rewrites the remediation columns of the checklist table from the current plan table. It
        /// returns only when the plan table has no columns; a plan table with columns but no rows
        /// still clears every checklist value. With no await it runs synchronously.
        /// </summary>
        public static async Task addRemediationPlanData()
        {
            if (DataTables.tablesRemediationPlan._dtremediationplan.Columns.Count == 0)
            {
                return;
            }
            // Update Checklist Results with Remediation Plan Data
            lock (DataTables.tablesCKL._dtCKL)
            {
                // Blanks every checklist row that holds any remediation value, so plans unloaded
                // since the last run leave no stale text behind.
                DataTables.tablesCKL._dtCKL.AsEnumerable()
                    .Where(row => !string.IsNullOrEmpty(row.Field<string>("Remediation Action")) ||
                                  !string.IsNullOrEmpty(row.Field<string>("Remediation Category")) ||
                                  !string.IsNullOrEmpty(row.Field<string>("Remediation ECD")) ||
                                  !string.IsNullOrEmpty(row.Field<string>("Remediation POC")) ||
                                  !string.IsNullOrEmpty(row.Field<string>("Remediation Details")) ||
                                  !string.IsNullOrEmpty(row.Field<string>("Mitigation"))
                    ).ToList()
                    .ForEach(rowitem =>
                    {
                        rowitem["Remediation Action"] = "";
                        rowitem["Remediation Category"] = "";
                        rowitem["Remediation ECD"] = "";
                        rowitem["Remediation POC"] = "";
                        rowitem["Remediation Details"] = "";
                        rowitem["Mitigation"] = "";
                    });

                // One entry per non-null id. Each field joins that id's non-empty values with "; "
                // in table row order. For example, actions "Patch", "" and "Monitor" for one id
                // become "Patch; Monitor".
                var remediationdatadict = DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable()
                    .Where(plan => plan.Field<string>("id") != null).GroupBy(plan => plan.Field<string>("id"))
                    .ToDictionary(
                        g => g.Key,
                        g => new
                        {
                            Action = string.Join("; ", g.Select(x => x.Field<string>("action")).Where(s => !string.IsNullOrEmpty(s))),
                            Category = string.Join("; ", g.Select(x => x.Field<string>("category")).Where(s => !string.IsNullOrEmpty(s))),
                            ECD = string.Join("; ", g.Select(x => x.Field<string>("ecd")).Where(s => !string.IsNullOrEmpty(s))),
                            POC = string.Join("; ", g.Select(x => x.Field<string>("poc")).Where(s => !string.IsNullOrEmpty(s))),
                            Details = string.Join("; ", g.Select(x => x.Field<string>("details")).Where(s => !string.IsNullOrEmpty(s))),
                            Mitigation = string.Join("; ", g.Select(x => x.Field<string>("mitigation")).Where(s => !string.IsNullOrEmpty(s))),
                        }
                    );

                // Group CKL rows by VulnID for efficient lookup
                var cklByVulnId = DataTables.tablesCKL._dtCKL.AsEnumerable()
                    .GroupBy(row => row.Field<string>("VulnID"))
                    .ToDictionary(g => g.Key, g => g.ToList());

                // Loop through remediation dictionary and match to CKL rows
                foreach (var remediation in remediationdatadict)
                {
                    // Ids with no checklist row are skipped; every checklist row sharing the
                    // VulnID gets the same merged values.
                    if (cklByVulnId.TryGetValue(remediation.Key, out var rows))
                    {
                        foreach (var rowitem in rows)
                        {
                            rowitem["Remediation Action"] = remediation.Value.Action;
                            rowitem["Remediation Category"] = remediation.Value.Category;
                            rowitem["Remediation ECD"] = remediation.Value.ECD;
                            rowitem["Remediation POC"] = remediation.Value.POC;
                            rowitem["Remediation Details"] = remediation.Value.Details;
                            rowitem["Mitigation"] = remediation.Value.Mitigation;
                        }
                    }
                }
            }
        }
        #endregion

        #region Data Functions
        /// <summary>
        /// Builds a new, unbound grid table on each call, with exactly one row per plan row.
        /// Checklist rows are sorted by Status in descending order and grouped by VulnID. Each plan
        /// row is then joined to the group whose key equals its id, of which there is at most one.
        /// Per-vulnerability fields come from the first row of that group. CKL Status lists its
        /// distinct statuses in sorted order: statuses "Open", "NotAFinding", "Open" give "Open,
        /// NotAFinding". With no matching group, RuleID, CKL Status and Source show a notice and
        /// the other checklist fields stay null.
        /// </summary>
        public static DataTable dtremediationplangrid()
        {
            DataTable datatable = new DataTable();
            // DefaultValue set here fills the first three cells of every grid row.
            datatable.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            datatable.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            datatable.Columns.Add("View CKL", typeof(string)).DefaultValue = "View CKL";
            datatable.Columns.Add("VulnID", typeof(string));
            datatable.Columns.Add("RuleID", typeof(string));
            datatable.Columns.Add("STIGID", typeof(string));
            datatable.Columns.Add("CKL Status", typeof(string));
            datatable.Columns.Add("Action", typeof(string));
            datatable.Columns.Add("Category", typeof(string));
            datatable.Columns.Add("ECD", typeof(string));
            datatable.Columns.Add("POC", typeof(string));
            datatable.Columns.Add("Details", typeof(string));
            // Action through Mitigation come from the plan row itself, not merged per id, so an id
            // with several plan rows appears once per row.
            datatable.Columns.Add("Mitigation", typeof(string));
            datatable.Columns.Add("Source", typeof(string));
            datatable.Columns.Add("Title", typeof(string));
            // Filled from the checklist Discussion column.
            datatable.Columns.Add("Description", typeof(string));
            datatable.Columns.Add("Severity", typeof(string));
            datatable.Columns.Add("Control", typeof(string));
            // Filled from the plan row's filename, so each grid row can be traced to its source
            // file.
            datatable.Columns.Add("Filename", typeof(string));

            //Add RemediationPlan Rows
            foreach (var item in (DataTables.tablesRemediationPlan._dtremediationplan.AsEnumerable()
                .GroupJoin(DataTables.tablesCKL._dtCKL.AsEnumerable().OrderByDescending(o => o.Field<string>("Status")).GroupBy(g => g.Field<string>("VulnID")), remediation => remediation.Field<string>("id"), ckl => ckl.Key, (remediation, ckl) => new { REMEDIATION = remediation, CKL = ckl }))
                .ToList())
            {
                //remediationplangridview
                datatable.Rows.Add(
                    datatable.Columns["Select"].DefaultValue,
                    datatable.Columns["Remove"].DefaultValue,
                    datatable.Columns["View CKL"].DefaultValue,
                    item.REMEDIATION.Field<string>("id"),
                    (item.CKL.FirstOrDefault() == null ? "No test result loaded to retrieve vulnerability data" : item.CKL.FirstOrDefault().Select(s => s.Field<string>("RuleID")).FirstOrDefault()),
                    (item.CKL.FirstOrDefault()?.Select(s => s.Field<string>("STIGID")).FirstOrDefault()),
                    (item.CKL.FirstOrDefault() == null ? "No test result loaded to retrieve vulnerability data" : string.Join(", ", item.CKL.FirstOrDefault().Select(s => s.Field<string>("Status")).Distinct())),
                    item.REMEDIATION.Field<string>("action"),
                    item.REMEDIATION.Field<string>("category"),
                    item.REMEDIATION.Field<string>("ecd"),
                    item.REMEDIATION.Field<string>("poc"),
                    item.REMEDIATION.Field<string>("details"),
                    item.REMEDIATION.Field<string>("mitigation"),
                    (item.CKL.FirstOrDefault() != null ? item.CKL.FirstOrDefault()?.Select(s => s.Field<string>("Source")).FirstOrDefault() : "No test result loaded to retrieve vulnerability data"),
                    item.CKL.FirstOrDefault()?.Select(s => s.Field<string>("Title")).FirstOrDefault(),
                    item.CKL.FirstOrDefault()?.Select(s => s.Field<string>("Discussion")).FirstOrDefault(),
                    item.CKL.FirstOrDefault()?.Select(s => s.Field<string>("Severity")).FirstOrDefault(),
                    item.CKL.FirstOrDefault()?.Select(s => s.Field<string>("Control")).FirstOrDefault(),
                    item.REMEDIATION.Field<string>("filename")
                    );
            }
            // The caller owns the table; later changes to the plan or checklist tables are not
            // reflected in it.
            return datatable;
        }
        #endregion
    }
}
