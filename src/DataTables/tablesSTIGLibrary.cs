/*
 * Sets up four static STIG library tables: the STIG library itself, quarterly revision files,
 * revision entries and rule IDs per STIG file. Each method adds one table's columns and must run
 * only once for that table. The _dtSTIGrevisions here is a different object from the field of the
 * same name in tablesSTIGrevisions, with Quarter as text and Year as float, so code must name the
 * class it means.
 */
using System;
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesSTIGLibrary
    {
        public static readonly DataTable _dtSTIGS = new DataTable();
        public static readonly DataTable _dtSTIGrevfiles = new DataTable();
        public static readonly DataTable _dtSTIGrevisions = new DataTable();
        public static readonly DataTable _dtSTIGruleids = new DataTable();

        public static async Task createDTstigs()
        {
            // The three action columns come first and are added without a type.
            _dtSTIGS.Columns.Add("Remove");
            _dtSTIGS.Columns.Add("Create");
            _dtSTIGS.Columns.Add("Auto Create");
            _dtSTIGS.Columns.Add("STIGID", typeof(string));
            // A text date kept beside the typed STIG Release Date below; they are separate columns
            // and nothing here keeps them in step.
            _dtSTIGS.Columns.Add("Date", typeof(string));
            _dtSTIGS.Columns.Add("Title", typeof(string));
            _dtSTIGS.Columns.Add("Filename", typeof(string));
            _dtSTIGS.Columns.Add("Version", typeof(float));
            _dtSTIGS.Columns.Add("Release", typeof(float));
            _dtSTIGS.Columns.Add("STIG Release Date", typeof(DateTime));
            _dtSTIGS.Columns.Add("STIG Release Info", typeof(string));
            _dtSTIGS.Columns.Add("ID", typeof(int));
            // Only the default view is sorted, by STIGID ascending; the row order of the table
            // itself is untouched.
            _dtSTIGS.DefaultView.Sort = "STIGID";
        }

        public static async Task createDTstigrevisionfiles()
        {
            _dtSTIGrevfiles.Columns.Add("Remove");
            _dtSTIGrevfiles.Columns.Add("Quarter", typeof(string));
            _dtSTIGrevfiles.Columns.Add("Year", typeof(float));
            _dtSTIGrevfiles.Columns.Add("Filename", typeof(string));
        }

        public static async Task createDTstigrevisions()
        {
            //this table is used downstream for the SourceCollection
            _dtSTIGrevisions.Columns.Add("Quarter", typeof(string));
            _dtSTIGrevisions.Columns.Add("Year", typeof(float));
            _dtSTIGrevisions.Columns.Add("STIG", typeof(string));
            _dtSTIGrevisions.Columns.Add("STIGID", typeof(string));
            _dtSTIGrevisions.Columns.Add("Revision", typeof(string));
        }

        public static async Task createDTstigruleids()
        {
            _dtSTIGruleids.Columns.Add("STIGFilename", typeof(string));
            _dtSTIGruleids.Columns.Add("STIGID", typeof(string));
            _dtSTIGruleids.Columns.Add("Version", typeof(float));
            _dtSTIGruleids.Columns.Add("Release", typeof(float));
            _dtSTIGruleids.Columns.Add("STIG Release Date", typeof(DateTime));
            // VulnID and RuleID sit beside the STIG file, version and release they belong to, so
            // the same rule ID can appear once per STIG file and release.
            _dtSTIGruleids.Columns.Add("VulnID", typeof(string));
            _dtSTIGruleids.Columns.Add("RuleID", typeof(string));
        }
    }
}
