/*
 * Defines the schemas of two status tables held in static fields: one with a row per checklist
 * file and one with a row per ACAS scan host. Several columns carry default values, so rows made
 * with NewRow start with those texts or zeros until they are overwritten. Each create method can
 * run only once per table, because adding the same names again throws.
 */
using System;
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesReview
    {
        public static DataTable _dtReviewCKLstatus = new DataTable();
        public static DataTable _dtReviewACASstatus = new DataTable();

        public static async Task createDTReviewCKLstatus()
        {
            // Decimal percentages default to 0; the integer 0 is converted to the column type when
            // set as DefaultValue. Untouched rows therefore show 0 rather than an empty cell.
            _dtReviewCKLstatus.Columns.Add("%Complete", typeof(Decimal)).DefaultValue = 0;
            _dtReviewCKLstatus.Columns.Add("%Finding Details Populated", typeof(Decimal)).DefaultValue = 0;
            _dtReviewCKLstatus.Columns.Add("STIG Version Out of Date?", typeof(string)).DefaultValue = "No";
            // Whole days stored as int, kept apart from the DateTime File Modified Date at the end
            // of the table.
            _dtReviewCKLstatus.Columns.Add("Days Since File Modified", typeof(int)).DefaultValue = 0;
            // No default, so a new row holds DBNull here until a value is set, unlike the
            // neighbouring Yes/No style columns.
            _dtReviewCKLstatus.Columns.Add("Severity Override Used?", typeof(string));
            _dtReviewCKLstatus.Columns.Add("In Testplan?", typeof(string)).DefaultValue = "No Testplan Loaded";
            _dtReviewCKLstatus.Columns.Add("Hostname", typeof(string));
            _dtReviewCKLstatus.Columns.Add("HostIP", typeof(string));
            _dtReviewCKLstatus.Columns.Add("HostMAC", typeof(string));
            _dtReviewCKLstatus.Columns.Add("HostFQDN", typeof(string));
            _dtReviewCKLstatus.Columns.Add("Web Site or DB Instance", typeof(string));
            _dtReviewCKLstatus.Columns.Add("Target Comment", typeof(string));
            _dtReviewCKLstatus.Columns.Add("Asset Type", typeof(string));
            _dtReviewCKLstatus.Columns.Add("Title", typeof(string));
            // Stored as float, so a release of 10 sorts after 9 instead of between 1 and 2 as it
            // would as text.
            _dtReviewCKLstatus.Columns.Add("Version", typeof(float));
            _dtReviewCKLstatus.Columns.Add("Release", typeof(float));
            _dtReviewCKLstatus.Columns.Add("STIGID", typeof(string));
            _dtReviewCKLstatus.Columns.Add("STIGFilename", typeof(string));
            _dtReviewCKLstatus.Columns.Add("Filename", typeof(string));
            _dtReviewCKLstatus.Columns.Add("Filename/Path", typeof(string));
            _dtReviewCKLstatus.Columns.Add("File Modified Date", typeof(DateTime));
            // Sorts only the default view, by Hostname ascending; the table's own rows stay in
            // insertion order. A view bound to this table shows rows in hostname order as they are
            // added.
            _dtReviewCKLstatus.DefaultView.Sort = "Hostname";
        }

        public static async Task createDTReviewACASstatus()
        {
            _dtReviewACASstatus.Columns.Add("Troubleshoot", typeof(string));
            _dtReviewACASstatus.Columns.Add("Host", typeof(string));
            _dtReviewACASstatus.Columns.Add("HostIP", typeof(string));
            _dtReviewACASstatus.Columns.Add("MAC Address", typeof(string));
            _dtReviewACASstatus.Columns.Add("OS", typeof(string));
            _dtReviewACASstatus.Columns.Add("Host Description", typeof(string));
            _dtReviewACASstatus.Columns.Add("Credentialed Scan", typeof(string));
            // New rows read as undetermined until a status is written into this column.
            _dtReviewACASstatus.Columns.Add("Scan Status", typeof(string)).DefaultValue = "Unable to determine a status, plugins not available";
            _dtReviewACASstatus.Columns.Add("In Testplan?", typeof(string)).DefaultValue = "No Testplan Loaded";
            _dtReviewACASstatus.Columns.Add("Report Name", typeof(string));
            // Kept as text, unlike the DateTime File Modified Date in the checklist table, so it
            // sorts and compares as a string.
            _dtReviewACASstatus.Columns.Add("Scan Date", typeof(string));
            _dtReviewACASstatus.Columns.Add("Scan Info", typeof(string));
            _dtReviewACASstatus.Columns.Add("Filename", typeof(string));
        }
    }
}
