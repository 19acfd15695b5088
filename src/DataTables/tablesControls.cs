/*
 * Defines the schemas of three shared static tables for CCI reference data. One holds CCI details,
 * one maps each CCI to its AP and rev 5 AP under a primary key, and one ties CCIs to rule and STIG
 * IDs. Each create method must run once, before rows are loaded.
 */
using System.Data;
using ZentaTia.DataTables;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    internal class tablesControls
    {
        /// <summary>
        /// CCI details with family, control, reference and both AP mappings.
        /// </summary>
        public static DataTable _dtCCI = new DataTable();
        /// <summary>
        /// A separate table from the AP results table used in the status checks, despite the shared
        /// field name.
        /// </summary>
        public static DataTable _dtAP = new DataTable();
        public static DataTable _dtCCIRuleIDs = new DataTable();

        public static async Task createDTCCI()
        {
            //create new datatable//
            _dtCCI.Columns.Add("cci", typeof(string));
            _dtCCI.Columns.Add("title", typeof(string));
            _dtCCI.Columns.Add("definition", typeof(string));
            _dtCCI.Columns.Add("index", typeof(string));
            _dtCCI.Columns.Add("family", typeof(string));
            _dtCCI.Columns.Add("control", typeof(string));
            _dtCCI.Columns.Add("reference", typeof(string));
            // Placeholders apply to new rows whose AP mappings are never set.
            _dtCCI.Columns.Add("ap", typeof(string)).DefaultValue = "No AP available";
            _dtCCI.Columns.Add("rev5ap", typeof(string)).DefaultValue = "No rev 5 AP available";
            _dtCCI.Columns.Add("controlkey", typeof(string));
        }
        /// <summary>
        /// With cci as the primary key, Rows.Find works by CCI, and adding a duplicate CCI throws
        /// ConstraintException.
        /// </summary>
        public static async Task createDTAP()
        {
            //create new datatable//
            _dtAP.Columns.Add("cci", typeof(string));
            _dtAP.Columns.Add("ap", typeof(string)).DefaultValue = "No AP available";
            _dtAP.Columns.Add("rev5ap", typeof(string)).DefaultValue = "No rev 5 AP available";

            // CCI is unique
            _dtAP.PrimaryKey = new DataColumn[] { _dtAP.Columns["cci"] };
        }
        public static async Task createDTCCIRuleIDs()
        {
            //create new datatable//
            _dtCCIRuleIDs.Columns.Add("cci", typeof(string));
            _dtCCIRuleIDs.Columns.Add("title", typeof(string));
            _dtCCIRuleIDs.Columns.Add("definition", typeof(string));
            _dtCCIRuleIDs.Columns.Add("index", typeof(string));
            _dtCCIRuleIDs.Columns.Add("family", typeof(string));
            _dtCCIRuleIDs.Columns.Add("control", typeof(string));
            _dtCCIRuleIDs.Columns.Add("reference", typeof(string));
            _dtCCIRuleIDs.Columns.Add("ruleid", typeof(string));
            _dtCCIRuleIDs.Columns.Add("STIGID", typeof(string));
            // Unlike the other two tables, ap and rev5ap here have no placeholder defaults and
            // stay null when not set.
            _dtCCIRuleIDs.Columns.Add("ap", typeof(string));
            _dtCCIRuleIDs.Columns.Add("rev5ap", typeof(string));
            // CCI is no longer carried as a primary key - it's now just column data

            UniqueConstraint unique = new UniqueConstraint(new DataColumn[] { _dtCCIRuleIDs.Columns["cci"], _dtCCIRuleIDs.Columns["ruleid"], _dtCCIRuleIDs.Columns["STIGID"] });
            // Uniqueness covers the triple, so one CCI may appear for many rules and STIGs. Only
            // an exact repeat of all three values is rejected with ConstraintException.
            _dtCCIRuleIDs.Constraints.Add(unique);
        }
    }
}
