/*
 * Records edits to exception entries in a test plan XML document and keeps the file on disk in
 * step with them. saveExceptionValue makes sure the testplan root has an exceptions container and
 * an exception with the given id. It then writes one field, saves to currtestplan and reloads the
 * exceptions from that path, so currtestplan must be set first. The control also keeps static host
 * field names, two static tables and a cell position type.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.SpellChecker;
using Newtonsoft.Json;
using ZentaTia.DataLoading;
using ZentaTia.Utilities;
using ZentaTia.Utilities.Targets;
using Telerik.Licensing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using static System.Windows.Forms.AxHost;
using Telerik.WinControls.Keyboard;

namespace ZentaTia {
    public partial class ucTestPlanCreate : BaseUserControl {

        /// <summary>
        /// Twelve lower-case host field names in a read-only array shared by every instance of the
        /// control.
        /// </summary>
        private static readonly string[] TourHostFields = new[] {
            "ip", "mac", "fqdn", "targetcomment", "assettype", "os",
            "manufacturer", "model", "firmware", "iaenabled", "nsa", "virtual"
        };

        /// <summary>
        /// Static, so one table is shared by all instances of the control.
        /// </summary>
        private static DataTable dtSTIGs = new DataTable();
        private static DataTable dtSCAP = new DataTable();

        /// <summary>
        /// Path that saveExceptionValue both saves to and reloads exceptions from.
        /// </summary>
        public static String currtestplan = "";
        public class CellPosition
        {
            public CellPosition(int rowIndex, int colIndex)
            {
                this.rowIndex = rowIndex;
                this.colIndex = colIndex;
            }

            public int rowIndex { get; set; }
            public int colIndex { get; set; }
        }

        static async void saveExceptionValue(string id, string value, XDocument xdoc, string field)
        {
            if (value != null)
            {
                // The new container is saved at once, so the file keeps it even if the field
                // update below fails.
                if (xdoc.Element("testplan").Element("exceptions") == null)
                {
                    XElement exceptElem1 = new XElement("exceptions");
                    xdoc.Element("testplan")?.Add(exceptElem1);

                    try
                    {
                        xdoc.Save(currtestplan);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Failed to save the Testplan file." + '\n' + ex.Message, "Error Saving Testplan File",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // addException runs only when no exception carries a matching id attribute; the
                // element is then looked up again.
                if (xdoc.Element("testplan")?.Element("exceptions")?.Elements("exception").FirstOrDefault(w => w.Attribute("id")?.Value == id) == null)
                {
                    addException(xdoc, id);
                }

                XElement exceptElem = xdoc.Element("testplan")?.Element("exceptions")?.Elements("exception").FirstOrDefault(w => w.Attribute("id")?.Value == id);

                // "type" is stored as an attribute of the exception; any other field name is
                // written to the child element of that name.
                if (field == "type")
                {
                    exceptElem.Attribute("type").Value = value;
                }
                else
                {
                    // A failed write is reported in a message box, and the document is still saved
                    // below.
                    try
                    {
                        exceptElem.Element(field).Value = value;
                    }
                    catch
                    {
                        MessageBox.Show("Exception information for field " + field + " and value " + value + " for id " + id + " cannot be updated, check for possible bad characters.",
                            "Entry Contains Bad Characters");
                    }
                }

                try
                {
                    xdoc.Save(currtestplan);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to save the Testplan file." + '\n' + ex.Message, "Error Saving Testplan File",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The reload reads the file back from disk, so after a failed save it shows the
                // last saved state.
                await loadTestplan.loadExceptions(currtestplan);
            }
        }
    }
}
