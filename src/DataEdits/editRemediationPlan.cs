using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using System.Windows.Forms;
using System.IO;

namespace ZentaTia.DataEdits
{
    /// <summary>
    /// Class containing methods to edit, create and delete Remediation Plans.
    /// </summary>
    internal class editRemediationPlan
    {
        /// <summary>
        /// Creates a new remediation plan asynchronously and saves the file.
        /// </summary>
        /// <param name="filepath">The file path to save the new remediation plan.</param>
        public static async Task createNewRemediationPlan(string filepath)
        {
            // Indented UTF-8 without a byte-order mark.
            var settings = new XmlWriterSettings
            {
                Encoding = new System.Text.UTF8Encoding(false), // UTF-8 without BOM
                Indent = true
            };

            // XmlWriter.Create with a path creates the file, or overwrites an existing plan file
            // at that path.
            using (var writer = XmlWriter.Create(filepath, settings))
            {
                writer.WriteStartDocument();
                writer.WriteComment("Remediation plan created by STIGrevolution");
                // An empty remediationplan root element. The item code adds remediationitem
                // children directly under this element.
                writer.WriteStartElement("remediationplan");
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Adds a new remediationitem to the specified remediation plan file with the given plugin ID.
        /// </summary>
        /// <param name="xdoc">The XDocument representing the remediation plan file.</param>
        /// <param name="pluginid">The plugin ID to be added.</param>
        private static async Task createRemediationItem(XDocument xdoc, string pluginid)
        {
            // Get the filename to save the new remediation item to
            string filename = string.IsNullOrEmpty(xdoc.BaseUri) ? GetRemediationPlanFileToSave() : new Uri(xdoc.BaseUri).LocalPath;

            // The item skeleton: an id attribute and six empty planinfo children. These element
            // names are the only field names editRemediationItem can set.
            XElement ri = new XElement("remediationitem");
            ri.Add(new XAttribute("id", pluginid));
            ri.Add(new XElement("planinfo"));
            ri.Element("planinfo")?.Add(new XElement("action"));
            ri.Element("planinfo")?.Add(new XElement("category"));
            ri.Element("planinfo")?.Add(new XElement("ecd"));
            ri.Element("planinfo")?.Add(new XElement("poc"));
            ri.Element("planinfo")?.Add(new XElement("details"));
            ri.Element("planinfo")?.Add(new XElement("mitigation"));
            xdoc.Element("remediationplan")?.Add(ri);
            xdoc.Save(filename);
        }

        /// <summary>
        /// Gets the file path of the Remediation Plan file that is set to be saved new items to.
        /// </summary>
        /// <remarks>
        /// This method checks the rows in the `_dtRemediationPlanFiles` data table to find the first row where the value in the "Save New Remediation Items" column is true. It then returns the value from the "Filename" column of that row.
        /// </remarks>
        public static string GetRemediationPlanFileToSave()
        {
            var rows = tablesRemediationPlan._dtRemediationPlanFiles.Rows;
            foreach (DataRow row in rows)
            {
                // The first flagged row wins when several are flagged. A DBNull in this column
                // makes Field<bool> throw.
                if (row.Field<bool>("Save New Remediation Items"))
                {
                    return row.Field<string>("Filename");
                }
            }

            // Null when no file is flagged for new items. Callers have to handle this.
            return null;
        }

        /// <summary>
        /// Edits an existing remediation item in the specified XML file.
        /// </summary>
        /// <param name="filename">The file path of the XML file.</param>
        /// <param name="id">The ID of the remediation item to edit.</param>
        /// <param name="field">The field within the remediation item to edit.</param>
        /// <param name="planvalue">The new value for the specified field.</param>
        public static async Task editRemediationItem(string filename, string id, string field, string planvalue)
        {
            // If the supplied filename is empty, get the Remediation Plan filename to save new values to.
            if (string.IsNullOrEmpty(filename)) { filename = GetRemediationPlanFileToSave(); }

            // This checks again because the fallback lookup can also return null.
            if (string.IsNullOrEmpty(filename))
            {
                MessageBox.Show("No Remediation Plan file selected. Please select a file to edit.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // if file does not exist, alert the user
            if (!File.Exists(filename))
            {
                MessageBox.Show("The specified Remediation Plan file does not exist. Please check the file path and try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string plandetail = field;

            XDocument xdoc = XDocument.Load(filename, LoadOptions.SetBaseUri);
            // If the remediation item does not exist in this existing file, create it
            if (xdoc.Descendants("remediationitem").AsEnumerable().FirstOrDefault(w => w.Attribute("id")?.Value == id) == null)
            {
                createRemediationItem(xdoc, id);
            }
            try
            {
                // The field must name a planinfo child. Any other name, or a missing item, makes
                // FirstOrDefault return null, and the assignment then throws into the catch below.
                xdoc.Descendants("remediationitem")
                    .Elements("planinfo")
                    .Elements(plandetail)
                    .AsEnumerable()
                    .FirstOrDefault(w => w.Parent.Parent.Attribute("id").Value == id)
                    .Value = planvalue;
                xdoc.Save(filename);
            }
            catch
            {
                // After a failed write the plan is still reloaded below, so the UI reflects the
                // unchanged file.
                MessageBox.Show("Unable to write value.");
            }

            // Determine which file was edited
            List<string> filenames = new List<string> { filename };

            // Load the Remediation Plan XML for the edited file
            await RemediationPlanService.loadRemediationPlanXML(filenames);

        }

        /// <summary>
        /// Removes a remediation plan entry from the specified file based on the provided ID.
        /// </summary>
        /// <param name="filename">The name of the file from which to remove the remediation plan entry.</param>
        /// <param name="id">The ID of the remediation plan entry to be removed.</param>
        public static async Task removeRemediationPlan(string filename, string id)
        {
            // load the XML document
            XDocument xdoc = XDocument.Load(filename);

            // Only the first item with this id is affected.
            XElement ri = xdoc.Descendants("remediationitem").FirstOrDefault(w => w.Attribute("id")?.Value == id);
            if (ri != null)
            {
                XElement planInfo = ri.Element("planinfo");
                if (planInfo != null)
                {
                    // remove the values of the other items if there is a mitigation plan value in place
                    if (!string.IsNullOrWhiteSpace(planInfo.Element("mitigation")?.Value))
                    {
                        // A mitigation is kept, so only the action fields are blanked and the item
                        // itself stays. Whitespace-only mitigation counts as absent.
                        foreach (var element in new[] {"action", "category", "ecd", "poc", "details"})
                        {
                            var xElement = planInfo.Element(element);
                            if (xElement != null)
                            {
                                xElement.Value = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        // With no mitigation, nothing in the item is worth keeping, so the whole
                        // item is removed.
                        ri.Remove();
                    }
                }
                else
                {
                    ri.Remove();
                }
            }

            // The file is saved and reloaded even when the id was not found.
            xdoc.Save(filename);

            // Determine which file was edited
            List<string> filenames = new List<string> { filename };

            // Load the Remediation Plan XML for the edited file
            await RemediationPlanService.loadRemediationPlanXML(filenames);
        }

        /// <summary>
        /// Removes a mitigation plan entry from the file and updates the Remediation Plan XML.
        /// </summary>
        /// <param name="filename">The name of the file containing the rule.</param>
        /// <param name="id">The name of the rule to be removed.</param>
        public static async Task removeMitigationPlan(string filename, string id)
        {
            // load the XML document
            XDocument xdoc = XDocument.Load(filename);

            XElement ri = xdoc.Descendants("remediationitem").FirstOrDefault(w => w.Attribute("id")?.Value == id);
            if (ri != null)
            {
                XElement planInfo = ri.Element("planinfo");
                if (planInfo != null)
                {
                    // check if other plan items exist, if so retain entry
                    bool value = true;
                    // The item is kept if any action field holds non-whitespace text.
                    // Whitespace-only values count as empty.
                    foreach (var element in new[] { "action", "category", "ecd", "poc", "details" })
                    {
                        var xElement = planInfo.Element(element);
                        if (xElement != null)
                        {
                            if (!string.IsNullOrWhiteSpace(xElement.Value))
                            {
                                value = false;
                                break;
                            }
                        }
                    }

                    // Nothing else is planned, so the whole item is removed rather than left as an
                    // empty shell.
                    if (value) { ri.Remove(); }
                    else
                    {
                        XElement mitigation = planInfo.Element("mitigation");
                        if (mitigation != null) { mitigation.Value = string.Empty; }
                    }
                }
                else
                {
                    ri.Remove();
                }
            }

            // The file is saved and reloaded even when the id was not found.
            xdoc.Save(filename);

            // Determine which file was edited
            List<string> filenames = new List<string> { filename };

            // Load the Remediation Plan XML for the edited file
            await RemediationPlanService.loadRemediationPlanXML(filenames);
        }
    }
}
