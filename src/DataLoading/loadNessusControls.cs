/*
 * Loads an XML file that maps plugin IDs to CCIs and adds the matching CCI details to
 * tablesControls._dtCCIRuleIDs, with ACAS as the source. When the load succeeds, the path is saved
 * in user settings. When it fails, the saved path is cleared and a popup lists the file and the
 * error. The plugin elements are first read into a two-column id/cci table. That table is then
 * inner-joined with tablesControls._dtCCI, so only plugins whose CCI appears there produce rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using ZentaTia.Properties;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    internal class loadNessusControls
    {
        /// <summary>
        /// loadNessusControlsData - Function that opens the Nessus support XML file (NessusControlsMapping.xml) to import the CCI for Nessus plugins.
        /// </summary>
        /// <param name="xmlFilePath"></param>
        /// <returns>The number of plugin entries read from the file; 0 when it cannot be loaded.</returns>
        public static int loadNessusControlsData(string xmlFilePath)
        {
            
            // Blocks the calling thread until the async load finishes.
            var result = XMLfunctions.loadXDOC(xmlFilePath).GetAwaiter().GetResult();

            // A null XDocument is read as a failed load; this branch expects result.Exception to
            // be set, because its message goes into the popup.
            if (result.XDocument == null)
            {
               

                // A one-row table holds the failure, because the popup takes a DataTable.
                var failDt = new DataTable
                {
                    Columns =
                    {
                    { "Filename", typeof(string) },
                    { "Exception", typeof(string) }
                    }
                };

                var failRow = failDt.NewRow();
                failRow["Filename"] = xmlFilePath;
                failRow["Exception"] = result.Exception.Message;
                failDt.Rows.Add(failRow);

                // Clears the saved path, so the setting no longer names a file that failed to
                // load.
                Settings.Default.ucOpenNessusControlMapXML = string.Empty;
                Settings.Default.Save();

                var popupGrid = new PopupGrid(failDt, "Files Could Not Be Loaded", "The following files could not be loaded.");
                popupGrid.Show();

                return 0;
            }
            

            Settings.Default.ucOpenNessusControlMapXML = xmlFilePath;
            Settings.Default.Save();
            var xdataTable = loadNessusControlXML(result.XDocument);
            addNessusControlData(xdataTable);
            // Returns the number of plugin elements read, not the number of rows added after the
            // join.
            return xdataTable.Rows.Count;
        }



        public static DataTable loadNessusControlXML(System.Xml.Linq.XDocument xdoc)
        {
            DataTable dataTable = new DataTable("Plugins");
            dataTable.Columns.Add("id", typeof(string));
            dataTable.Columns.Add("cci", typeof(string));

            // Matches plugin elements with no namespace at any depth; a missing id attribute or
            // cci child becomes DBNull.
            foreach (var plugin in xdoc.Descendants("plugin"))
            {
                DataRow newrow = dataTable.NewRow();
                newrow["id"] = plugin.Attribute("id") == null ? DBNull.Value : (object)plugin.Attribute("id").Value;
                newrow["cci"] = plugin.Element("cci") == null ? DBNull.Value : (object)plugin.Element("cci").Value;
                dataTable.Rows.Add(newrow);
            }

            return dataTable;
        }

                
        public static void addNessusControlData(DataTable dt)
        {
            // An inner join on the cci column. Values are compared as objects, so the strings must
            // match exactly, with no trimming or case folding. A plugin whose CCI matches several
            // rows yields one row per match, and a plugin with no match yields none.
            var query =
                from nessus in dt.AsEnumerable()
                join cci in tablesControls._dtCCI.AsEnumerable()
                on nessus["cci"] equals cci["cci"]
                select new { NESSUS = nessus, CCI = cci };

            // ToList runs the join fully before any rows are added.
            foreach (var row in query.ToList())
            {
                // Any exception for one row is discarded, and only that row is skipped.
                try
                {
                    lock (tablesControls._dtCCIRuleIDs)
                    {
                        // Values go in by position, so their order must match the columns of
                        // _dtCCIRuleIDs. The fifth value is the first two characters of the
                        // control: "AC-2" gives "AC". A control that is null or shorter than two
                        // characters throws and skips the row.
                        tablesControls._dtCCIRuleIDs.Rows.Add(
                            row.CCI.Field<string>("cci"),
                            row.CCI.Field<string>("title"),
                            row.CCI.Field<string>("definition"),
                            row.CCI.Field<string>("index"),
                            row.CCI.Field<string>("control").Substring(0, 2),
                            row.CCI.Field<string>("control"),
                            row.CCI.Field<string>("reference"),
                            row.NESSUS.Field<string>("id"),
                            "Assured Compliance Assessment Solution (ACAS)",
                            row.CCI.Field<string>("ap"),
                            row.CCI.Field<string>("rev5ap"));
                    }
                }
                catch
                {

                }
            }

        }
    }
}
