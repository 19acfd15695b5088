/*
 * Defines the schemas of three shared static tables: per-rule checklist findings, one row per
 * loaded checklist file, and one row per host/checklist for host information. Each create method
 * only adds columns. It must run exactly once, before any rows are added, because adding an
 * existing column name throws DuplicateNameException. Default values give new rows placeholder
 * text until real data is written. getDataTableColumnStringList reads the findings table to list
 * the distinct values of one column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZentaTia.DataTables;
using System.Threading.Tasks;
using ZentaTia.DataServices;

namespace ZentaTia.DataTables
{
    class tablesCKL
    {
        /// <summary>
        /// Findings table, one row per checklist rule, shared through static access by the rest of
        /// the program.
        /// </summary>
        public static DataTable _dtCKL = new DataTable();
        /// <summary>
        /// File list table with grid helper columns (Select, Remove) ahead of the checklist
        /// metadata.
        /// </summary>
        public static DataTable _dtFiles = new DataTable();
        /// <summary>
        /// Host table with a COPY action column and separate Site and Instance columns.
        /// </summary>
        public static DataTable _dtHostInfo = new DataTable();

        /// <summary>
        /// The method is asynchronous in signature but adds its columns synchronously.
        /// </summary>
        public static async Task createDTckl()
        {
            //create new datatable//
            _dtCKL.Columns.Add("Hostname", typeof(string));
            _dtCKL.Columns.Add("HostIP", typeof(string));
            _dtCKL.Columns.Add("HostMAC", typeof(string));
            _dtCKL.Columns.Add("HostFQDN", typeof(string));
            _dtCKL.Columns.Add("Web Site or DB Instance", typeof(string));
            _dtCKL.Columns.Add("Target Comment", typeof(string));
            _dtCKL.Columns.Add("Asset Type", typeof(string));
            _dtCKL.Columns.Add("VulnID", typeof(string));
            _dtCKL.Columns.Add("Severity", typeof(string));
            _dtCKL.Columns.Add("RuleID", typeof(string));
            _dtCKL.Columns.Add("STIGID", typeof(string));
            _dtCKL.Columns.Add("Title", typeof(string));
            _dtCKL.Columns.Add("Discussion", typeof(string));
            _dtCKL.Columns.Add("IA Controls", typeof(string));
            _dtCKL.Columns.Add("Check", typeof(string));
            _dtCKL.Columns.Add("Fix", typeof(string));
            _dtCKL.Columns.Add("Status", typeof(string));
            _dtCKL.Columns.Add("Finding Details", typeof(string));
            _dtCKL.Columns.Add("Finding Comments", typeof(string));
            // New rows created from this table get this placeholder unless a value is set, so
            // findings show it until a remediation plan fills the column.
            _dtCKL.Columns.Add("Mitigation", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
            _dtCKL.Columns.Add("CCI", typeof(string));
            _dtCKL.Columns.Add("Control Family", typeof(string));
            _dtCKL.Columns.Add("Control", typeof(string));
            _dtCKL.Columns.Add("Reference", typeof(string));
            // AP and rev5AP are kept separately, matching the ap and rev5ap columns of the control
            // tables.
            _dtCKL.Columns.Add("AP", typeof(string));
            _dtCKL.Columns.Add("rev5AP", typeof(string));
            _dtCKL.Columns.Add("Source", typeof(string));
            _dtCKL.Columns.Add("STIGFilename", typeof(string));
            // Placeholder shown for any finding that has no SCAP result written to it.
            _dtCKL.Columns.Add("SCAP CHECK", typeof(string)).DefaultValue = "No SCAP Data Available";
            _dtCKL.Columns.Add("Legacy VulnID", typeof(string));
            _dtCKL.Columns.Add("Legacy RuleID", typeof(string));
            _dtCKL.Columns.Add("Filename", typeof(string));
            // ID is the only integer column. getDataTableColumnStringList cannot read it, because
            // Field<string> would throw a cast exception.
            _dtCKL.Columns.Add("ID", typeof(int));
            _dtCKL.Columns.Add("Classification", typeof(string));
            _dtCKL.Columns.Add("Severity Override", typeof(string));
            _dtCKL.Columns.Add("Exception Type", typeof(string));
            _dtCKL.Columns.Add("Exception Comment", typeof(string));
            // The five remediation columns share one placeholder, so a finding without plan data
            // reads the same in each column.
            _dtCKL.Columns.Add("Remediation Action", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
            _dtCKL.Columns.Add("Remediation Category", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
            _dtCKL.Columns.Add("Remediation ECD", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
            _dtCKL.Columns.Add("Remediation POC", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
            _dtCKL.Columns.Add("Remediation Details", typeof(string)).DefaultValue = "No Remediation Plan Loaded";
        }
        /// <summary>
        /// The file table's grid columns come first, so they appear before the checklist data when
        /// bound in order.
        /// </summary>
        public static async Task createDTfiles()
        {
            //create new datatable//
            _dtFiles.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            // Fixed text shown in every row, presumably used as the label of a remove action.
            _dtFiles.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            // Stored as decimal and starts at 0 until a completion value is computed.
            _dtFiles.Columns.Add("%Complete", typeof(decimal)).DefaultValue = 0;
            _dtFiles.Columns.Add("Updated STIG Version Available?", typeof(string)).DefaultValue = "No";
            // Placeholder kept until a test plan is compared against the files.
            _dtFiles.Columns.Add("In Testplan?", typeof(string)).DefaultValue = "No Testplan Loaded";
            _dtFiles.Columns.Add("Hostname", typeof(string));
            _dtFiles.Columns.Add("HostIP", typeof(string));
            _dtFiles.Columns.Add("HostMAC", typeof(string));
            _dtFiles.Columns.Add("HostFQDN", typeof(string));
            _dtFiles.Columns.Add("Web Site or DB Instance", typeof(string));
            _dtFiles.Columns.Add("Target Comment", typeof(string));
            _dtFiles.Columns.Add("Asset Type", typeof(string));
            _dtFiles.Columns.Add("Title", typeof(string));
            // Version and Release are floats, so sorting and comparing them is numeric, not
            // textual.
            _dtFiles.Columns.Add("Version", typeof(float));
            _dtFiles.Columns.Add("Release", typeof(float));
            // Stored as DateTime, so empty dates must be DBNull rather than text.
            _dtFiles.Columns.Add("STIG Release Date", typeof(DateTime));
            _dtFiles.Columns.Add("STIGID", typeof(string));
            _dtFiles.Columns.Add("STIGFilename", typeof(string));
            _dtFiles.Columns.Add("Filename", typeof(string));
            _dtFiles.Columns.Add("Filename/Path", typeof(string));
            _dtFiles.Columns.Add("ID", typeof(int));
            _dtFiles.Columns.Add("Classification", typeof(string));
            _dtFiles.Columns.Add("File Modified Date", typeof(DateTime));
            //default sorting
            _dtFiles.DefaultView.Sort = "Hostname";
        }
        /// <summary>
        /// Same host and STIG fields as the file table, without the selection and completion
        /// columns.
        /// </summary>
        public static async Task createDThostinfo()
        {
            //create new datatable//
            _dtHostInfo.Columns.Add("COPY", typeof(string)).DefaultValue = "COPY";
            _dtHostInfo.Columns.Add("Updated STIG Version Available?", typeof(string)).DefaultValue = "No";
            _dtHostInfo.Columns.Add("Hostname", typeof(string));
            _dtHostInfo.Columns.Add("HostIP", typeof(string));
            _dtHostInfo.Columns.Add("HostMAC", typeof(string));
            _dtHostInfo.Columns.Add("HostFQDN", typeof(string));
            _dtHostInfo.Columns.Add("Target Comment", typeof(string)).DefaultValue = "";
            // Kept apart from the findings table's combined "Web Site or DB Instance" column, with
            // Site and Instance as their own columns.
            _dtHostInfo.Columns.Add("Web or DB CKL", typeof(string));
            _dtHostInfo.Columns.Add("Site", typeof(string));
            _dtHostInfo.Columns.Add("Instance", typeof(string));
            _dtHostInfo.Columns.Add("Asset Type", typeof(string));
            _dtHostInfo.Columns.Add("Title", typeof(string));
            _dtHostInfo.Columns.Add("Version", typeof(float));
            _dtHostInfo.Columns.Add("Release", typeof(float));
            _dtHostInfo.Columns.Add("STIG Release Date", typeof(DateTime));
            _dtHostInfo.Columns.Add("STIGID", typeof(string));
            _dtHostInfo.Columns.Add("STIGFilename", typeof(string));
            _dtHostInfo.Columns.Add("Filename", typeof(string));
            _dtHostInfo.Columns.Add("Filename/Path", typeof(string));
            _dtHostInfo.Columns.Add("ID", typeof(int));
            _dtHostInfo.Columns.Add("Classification", typeof(string));
            //default sorting
            _dtHostInfo.DefaultView.Sort = "Hostname";
        }

        /// <summary>
        /// The distinct, non-empty values of one column of the checklist-finding table.
        /// </summary>
        public static List<string> getDataTableColumnStringList(string column)
        {
            // The column name must exist and hold strings, or Field<string> throws. Nulls and
            // empty strings are dropped, and duplicates are removed with case-sensitive
            // comparison.
            return _dtCKL.AsEnumerable().Select(row => row.Field<string>(column)).Where(v => !string.IsNullOrEmpty(v)).Distinct().ToList();
        }
    }
}
