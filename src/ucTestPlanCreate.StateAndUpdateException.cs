/*
 * Records one field of a test-plan exception in the in-memory XML document and writes the document
 * back to disk. updateException adds an exceptions container under testplan if it is missing. It
 * calls addException when no entry has the given id, then sets either the type attribute or a
 * named child element. It then saves to the path in the shared static currtestplan and reloads
 * exceptions through loadTestplan.loadExceptions.
 */
using Infragistics.Documents.Excel;
using Newtonsoft.Json;
using ZentaTia.DataLoading;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Web.WebView2.Core;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        /// <summary>
        /// Pairs a row and a column index; both stay settable after construction.
        /// </summary>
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
        private static readonly string[] TourHostFields = new[] { "ip", "mac", "fqdn", "targetcomment", "assettype", "os", "manufacturer", "model", "firmware", "iaenabled", "nsa", "virtual" };

        static DataTable dtSTIGs = new DataTable();
        static DataTable dtSCAP = new DataTable();

        /// <summary>
        /// Save target for every updateException call and the file loadExceptions rereads, so it
        /// must hold a path before updates run.
        /// </summary>
        public static string currtestplan = "";

        /// <summary>
        /// Being async void, callers cannot await this or catch its exceptions; the reload may
        /// finish after the call returns.
        /// </summary>
        public static async void updateException(XDocument xdoc, string id, string field, string value)
        {
            // A null value skips everything, including the save and the reload.
            if (value != null)
            {
                // The document must have a testplan root, since this check dereferences it without
                // a null guard.
                if ((xdoc.Element("testplan").Element("exceptions") == null))
                {
                    XElement xexceptions = new XElement("exceptions");
                    xdoc.Element("testplan")?.Add(xexceptions);
                    try
                    {
                        xdoc.Save(currtestplan);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Does exception exist?
                if ((xdoc.Element("testplan")?.Element("exceptions")?.Elements("exception").FirstOrDefault(w => w.Attribute("id")?.Value == id) == null))
                {
                    addException(xdoc, id);
                }

                // Looked up again so xexception refers to the entry whether it was found or just
                // added.
                XElement xexception = xdoc.Element("testplan")?.Element("exceptions")?.Elements("exception").FirstOrDefault(w => w.Attribute("id")?.Value == id);
                if ((field == "type"))
                {
                    // Only "type" is stored as an attribute; any other field names a child
                    // element.
                    xexception.Attribute("type").Value = value;
                }
                else
                {
                    // Catch exceptions thrown by XML Characters that can't be inputted
                    try
                    {
                        xexception.Element(field).Value = value;
                    }
                    catch
                    {
                        MessageBox.Show("Exception information for field " + field + " and value " + value + " for id " + id + " cannot be updated, check for possible bad characters.", "Entry Contains Bad Characters");
                    }
                }

                try
                {
                    xdoc.Save(currtestplan);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Rereads the file, so a failed save above leaves the loaded exceptions at the
                // previously saved state.
                await loadTestplan.loadExceptions(currtestplan);
            }
        }
    }
}
