/*
 * Defines the shared test plan table, with one row per planned host and checklist, and a small
 * exceptions table of id, type and comment strings. Most host detail columns have short lower-case
 * names and a readable Caption. Code therefore looks them up by names such as "ip" and "fqdn",
 * while a grid that shows captions displays "HostIP" or "HostFQDN".
 */
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesTestPlan
    {
        public static DataTable _dtTestPlan = new DataTable();
        public static DataTable _dtExceptions = new DataTable();

        public static async Task createDTtestplan()
        {
            // The six leading columns carry defaults. A new row starts unselected, offers REMOVE
            // and EDIT HOST actions, and reads "No" for loaded result, newer version and host
            // mismatch until those are set.
            _dtTestPlan.Columns.Add("Select", typeof(bool)).DefaultValue = false;
            _dtTestPlan.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            _dtTestPlan.Columns.Add("Edit Host", typeof(string)).DefaultValue = "EDIT HOST";
            _dtTestPlan.Columns.Add("Test Result Loaded", typeof(string)).DefaultValue = "No";
            _dtTestPlan.Columns.Add("Updated Version Available", typeof(string)).DefaultValue = "No";
            _dtTestPlan.Columns.Add("Host Info Mismatch", typeof(string)).DefaultValue = "No";
            _dtTestPlan.Columns.Add("Node", typeof(string));
            _dtTestPlan.Columns.Add("Hostname", typeof(string));
            // Caption only changes the displayed header; the column name stays "ip", so a by-name
            // lookup of "HostIP" on this table finds no column.
            _dtTestPlan.Columns.Add("ip", typeof(string)).Caption = "HostIP";
            _dtTestPlan.Columns.Add("mac", typeof(string)).Caption = "HostMAC";
            _dtTestPlan.Columns.Add("fqdn", typeof(string)).Caption = "HostFQDN";
            _dtTestPlan.Columns.Add("webordb", typeof(string)).Caption = "Web or DB CKL";
            _dtTestPlan.Columns.Add("site", typeof(string)).Caption = "Site";
            _dtTestPlan.Columns.Add("instance", typeof(string)).Caption = "Instance";
            _dtTestPlan.Columns.Add("targetcomment", typeof(string)).Caption = "Target Comment";
            _dtTestPlan.Columns.Add("assettype", typeof(string)).Caption = "Asset Type";
            _dtTestPlan.Columns.Add("Title", typeof(string));
            // Stored as float like the library's Version and Release, so the values compare
            // numerically with them.
            _dtTestPlan.Columns.Add("Version", typeof(float));
            _dtTestPlan.Columns.Add("Release", typeof(float));
            _dtTestPlan.Columns.Add("STIGID", typeof(string));
            _dtTestPlan.Columns.Add("os", typeof(string)).Caption = "OS";
            _dtTestPlan.Columns.Add("manufacturer", typeof(string)).Caption = "Manufacturer";
            _dtTestPlan.Columns.Add("model", typeof(string)).Caption = "Model Number";
            _dtTestPlan.Columns.Add("firmware", typeof(string)).Caption = "Firmware Version";
            _dtTestPlan.Columns.Add("iaenabled", typeof(string)).Caption = "IA or IA enabled?";
            _dtTestPlan.Columns.Add("nsa", typeof(string)).Caption = "NSA Approved Process Status";
            _dtTestPlan.Columns.Add("virtual", typeof(string)).Caption = "Virtual";
        }

        public static async Task createDTexceptions()
        {
            _dtExceptions.Columns.Add("id", typeof(string));
            _dtExceptions.Columns.Add("type", typeof(string));
            _dtExceptions.Columns.Add("comment", typeof(string));
        }
    }
}
