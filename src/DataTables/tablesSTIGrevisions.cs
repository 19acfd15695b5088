/*
 * Declares two static STIG revision tables and two static integers, stigrevisionquarter and
 * stigrevisionyear, which start at 0 and are not used here. The revision table in this class
 * stores Quarter and Year as int. _dtSTIGrevisions1 repeats the five-column layout of
 * tablesSTIGLibrary._dtSTIGrevisions, with Quarter as text and Year as float.
 */
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesSTIGrevisions
    {
        public static readonly DataTable _dtSTIGrevisions1 = new DataTable();
        public static readonly DataTable _dtSTIGrevisions = new DataTable();
        public static int stigrevisionquarter = 0;
        public static int stigrevisionyear = 0;

        public static async Task createDTstigrevisions1()
        {
            //this table is used downstream for the SourceCollection
            _dtSTIGrevisions1.Columns.Add("Quarter", typeof(string));
            _dtSTIGrevisions1.Columns.Add("Year", typeof(float));
            _dtSTIGrevisions1.Columns.Add("STIG", typeof(string));
            _dtSTIGrevisions1.Columns.Add("STIGID", typeof(string));
            _dtSTIGrevisions1.Columns.Add("Revision", typeof(string));
        }

        //new index for STIG revisions to compare against what version CKLs
        public static async Task createDTstigrevisions()
        {
            _dtSTIGrevisions.Columns.Add("STIGName", typeof(string));
            _dtSTIGrevisions.Columns.Add("STIGNameID", typeof(string));
            // Quarter and Year are int here, so comparisons on them are numeric; the same names
            // are string and float in the other revision tables.
            _dtSTIGrevisions.Columns.Add("Quarter", typeof(int));
            _dtSTIGrevisions.Columns.Add("Year", typeof(int));
            _dtSTIGrevisions.Columns.Add("Version", typeof(float));
            _dtSTIGrevisions.Columns.Add("Release", typeof(float));
            _dtSTIGrevisions.Columns.Add("STIGID", typeof(string));
            _dtSTIGrevisions.Columns.Add("Revision", typeof(string));
        }
    }
}
