/*
 * Gives the shared table of loaded SCAP result files its columns. New rows start with Remove set
 * to "REMOVE", In Testplan? set to "No" and Select set to false, while the host columns start as
 * DBNull.
 */
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesSCAPresult
    {
        public static DataTable _dtSCAPresultFiles = new DataTable();

        public static async Task createDTscapResult()
        {
            _dtSCAPresultFiles.Columns.Add("Remove").DefaultValue = "REMOVE";
            _dtSCAPresultFiles.Columns.Add("In Testplan?").DefaultValue = "No";
            _dtSCAPresultFiles.Columns.Add("Hostname");
            _dtSCAPresultFiles.Columns.Add("HostIP");
            _dtSCAPresultFiles.Columns.Add("HostMAC");
            _dtSCAPresultFiles.Columns.Add("HostFQDN");
            _dtSCAPresultFiles.Columns.Add("Title", typeof(string));
            _dtSCAPresultFiles.Columns.Add("Release", typeof(string));
            _dtSCAPresultFiles.Columns.Add("SCAPID", typeof(string));
            _dtSCAPresultFiles.Columns.Add("Filename", typeof(string));
            _dtSCAPresultFiles.Columns.Add("Filename/Path", typeof(string));
            // The only boolean column here. It defaults to false, so no row is selected until it
            // is changed.
            _dtSCAPresultFiles.Columns.Add("Select", typeof(bool)).DefaultValue = false;
        }
    }
}
