/*
 * Defines the schemas of tables that hold data from Nessus scan files. The loaded files, STIG
 * plugin output, per-host scan status, required-plugin results, plugin-to-vulnerability
 * traceability, troubleshooting IDs and STIG findings each get their own table. Every method
 * except createDTnessusHostsImport adds columns to a shared static table, so it must run once
 * before rows are added. createDTnessusHostsImport instead builds and returns a new table on each
 * call.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ZentaTia.DataTables;

namespace ZentaTia.DataTables
{
    internal class tablesNessus
    {
        /// <summary>
        /// File list with Select and Remove grid columns, like the checklist file table.
        /// </summary>
        public static DataTable _dtNessusFiles = new DataTable();
        /// <summary>
        /// Plugin output and descriptions per host, tied back to the source file through
        /// Filename/Path.
        /// </summary>
        public static DataTable _dtNessusSTIGdata = new DataTable();
        /// <summary>
        /// One row per scanned host with OS and credential information.
        /// </summary>
        public static DataTable _dtNessusScanStatus = new DataTable();
        public static DataTable _dtNessusRequiredPlugins = new DataTable();
        /// <summary>
        /// Lookup table from plugin ID to vulnerability ID.
        /// </summary>
        public static DataTable _dtnessusSTIGtraceability = new DataTable();
        /// <summary>
        /// Category and ID pairs, both held as strings.
        /// </summary>
        public static DataTable _dtscantroubleshooting = new DataTable();
        /// <summary>
        /// STIG results per host and vulnerability, with benchmark and STIG ID.
        /// </summary>
        public static DataTable _dtNessusSTIGfindings = new DataTable();

        public static async Task createDTnessusfiles()
        {
            //create new datatable//
            _dtNessusFiles.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtNessusFiles.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtNessusFiles.Columns.Add("Report Name", typeof(string));
            // Scan Date is stored as text, not DateTime, so it sorts and compares as a string.
            _dtNessusFiles.Columns.Add("Scan Date", typeof(string));
            _dtNessusFiles.Columns.Add("Scan Info", typeof(string));
            _dtNessusFiles.Columns.Add("Port Range", typeof(string));
            _dtNessusFiles.Columns.Add("Plugin Feed", typeof(string));
            _dtNessusFiles.Columns.Add("Filename/Path", typeof(string));
        }
        public static async Task createDTnessusSTIGdata()
        {
            //create new datatable//
            _dtNessusSTIGdata.Columns.Add("PluginID", typeof(string));
            _dtNessusSTIGdata.Columns.Add("Hostname", typeof(string));
            _dtNessusSTIGdata.Columns.Add("PluginOutput", typeof(string));
            _dtNessusSTIGdata.Columns.Add("Description", typeof(string));
            _dtNessusSTIGdata.Columns.Add("Synopsis", typeof(string));
            _dtNessusSTIGdata.Columns.Add("Filename/Path", typeof(string));
        }
        public static async Task createDTnessusScanStatus()
        {
            //create new datatable//
            _dtNessusScanStatus.Columns.Add("Hostname", typeof(string));
            _dtNessusScanStatus.Columns.Add("HostIP", typeof(string));
            _dtNessusScanStatus.Columns.Add("HostMAC", typeof(string));
            _dtNessusScanStatus.Columns.Add("HostFQDN", typeof(string));
            _dtNessusScanStatus.Columns.Add("HostOS", typeof(string));
            // Credentialed is stored as text rather than bool.
            _dtNessusScanStatus.Columns.Add("Credentialed", typeof(string));
            _dtNessusScanStatus.Columns.Add("Filename/Path", typeof(string));
        }
        /// <summary>
        /// Per-host plugin results, recording the OS, plugin and its output.
        /// </summary>
        public static async Task createDTnessusRequiredPlugins()
        {
            //create new datatable//
            _dtNessusRequiredPlugins.Columns.Add("Hostname", typeof(string));
            _dtNessusRequiredPlugins.Columns.Add("HostIP", typeof(string));
            _dtNessusRequiredPlugins.Columns.Add("OS", typeof(string));
            _dtNessusRequiredPlugins.Columns.Add("Plugin", typeof(string));
            _dtNessusRequiredPlugins.Columns.Add("Plugin Name", typeof(string));
            _dtNessusRequiredPlugins.Columns.Add("PluginOutput", typeof(string));
            _dtNessusRequiredPlugins.Columns.Add("Filename/Path", typeof(string));
        }
        /// <summary>
        /// Each call returns a new, independent table with the same host columns as the scan status
        /// table minus Credentialed and Filename/Path, so repeated calls do not collide.
        /// </summary>
        public static async Task<DataTable> createDTnessusHostsImport()
        {
            //create new datatable to return//
            DataTable tempDT = new DataTable()
            {
                Columns = { { "Hostname", typeof(string) },
                            { "HostIP", typeof(string) },
                            { "HostMAC", typeof(string) },
                            { "HostFQDN", typeof(string) },
                            { "HostOS", typeof(string) } }
            };

            return tempDT;

        }
        /// <summary>
        /// Column names are lowercase here, so lookups must use "pluginid", "vulnid" and "name"
        /// exactly.
        /// </summary>
        public static async Task createDTnessusSTIGtraceability()
        {
            //create new datatable//
            _dtnessusSTIGtraceability.Columns.Add("pluginid", typeof(string));
            _dtnessusSTIGtraceability.Columns.Add("vulnid", typeof(string));
            _dtnessusSTIGtraceability.Columns.Add("name", typeof(string));
        }
        /// <summary>
        /// Only two string columns, both lowercase.
        /// </summary>
        public static async Task createDTnessusScantroubleshooting()
        {
            //create new datatable//
            _dtscantroubleshooting.Columns.Add("category", typeof(string));
            _dtscantroubleshooting.Columns.Add("id", typeof(string));
        }
        /// <summary>
        /// FindingDetails has no space, unlike the "Finding Details" column of the checklist
        /// findings table.
        /// </summary>
        public static async Task createDTnessusSTIGfindings()
        {
            //create new datatable//
            _dtNessusSTIGfindings.Columns.Add("Hostname", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("HostIP", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("HostMAC", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("VulnID", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("Status", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("FindingDetails", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("Benchmark", typeof(string));
            _dtNessusSTIGfindings.Columns.Add("STIGID", typeof(string));
        }
    }
}
