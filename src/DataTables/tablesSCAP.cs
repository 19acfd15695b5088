/*
 * Declares three static SCAP tables, a rule list, a title list and a content library, each with a
 * method that adds its columns. The fields are readonly, so the table objects are fixed for the
 * process, while their columns and rows can still change.
 */
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesSCAP
    {
        public static readonly DataTable _dtSCAP = new DataTable();
        public static readonly DataTable _dtSCAPtitles = new DataTable();
        public static readonly DataTable dtSCAPlib = new DataTable();

        public static async Task createDTscap()
        {
            _dtSCAP.Columns.Add("VulnID", typeof(string));
            _dtSCAP.Columns.Add("RuleID", typeof(string));
            _dtSCAP.Columns.Add("ID", typeof(int));
            _dtSCAP.Columns.Add("Filename", typeof(string));
        }

        public static async Task createDTtitles()
        {
            _dtSCAPtitles.Columns.Add("Title", typeof(string));
        }

        public static async Task createDTscaplibrary()
        {
            // Added without a type, unlike the rest of the library columns.
            dtSCAPlib.Columns.Add("Remove");
            dtSCAPlib.Columns.Add("Title", typeof(string));
            dtSCAPlib.Columns.Add("Version", typeof(float));
            dtSCAPlib.Columns.Add("Release", typeof(float));
            dtSCAPlib.Columns.Add("Release Info", typeof(string));
            dtSCAPlib.Columns.Add("Filename", typeof(string));
            dtSCAPlib.Columns.Add("SCAPID", typeof(string));
            dtSCAPlib.Columns.Add("ID", typeof(int));
        }
    }
}
