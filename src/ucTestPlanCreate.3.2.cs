/*
 * Lets the user build and edit an XML test plan of hosts and their STIG entries from grid button
 * clicks, and colours the dashboard buttons from the loaded test plan table. Every helper that
 * changes the plan edits an XDocument loaded by the caller and then saves it straight to
 * currtestplan. The handlers therefore follow the same order: load a fresh XDocument, call the
 * helpers, reload the file through TestplanLoadService.LoadTestplanFile and postLoadTestPlan, then
 * reselect a row with setActiveRow. A stig element is found in one of two ways: by host, id, site
 * and instance when adding, or by its position among the host's child elements (the grid's Node
 * cell) when editing or removing. The hostname textbox is filled by activating a test plan row,
 * and the SCAP Add button reads its target host from that textbox.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System.Threading.Tasks;
using ZentaTia.DataServices;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        /// <summary>
        /// Handles only the SCAP grid's Add button: it adds the clicked benchmark to the host named
        /// in the hostname textbox, as a stig whose title ends in " (SCAP)", then reloads the test
        /// plan grid and selects the new row.
        /// </summary>
        private async void ugSCAP_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key != "Add")
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            if (currtestplan == "")
            {
                MessageBox.Show("No testplan specified. Please load an existing testplan or create a new one", "No Testplan");
                return;
            }

            if (ufteHostname.Text == "")
            {
                MessageBox.Show("No hostname specified. Please enter a hostname and try again.", "No Hostname");
                return;
            }

            // Loads a fresh copy from disk so the edits below start from the saved plan; every
            // helper saves this same document.
            XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xdoc == null)
            {
                MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string host = ufteHostname.Text;
            // The " (SCAP)" suffix is what DashButtonTestResults looks for when it decides the
            // SCAP button colour.
            string stigtitle = e.Cell.Row.Cells["Title"].Text + " (SCAP)";
            string stigid = e.Cell.Row.Cells["SCAPID"].Text;
            string ver = e.Cell.Row.Cells["Version"].Text;
            string rel = e.Cell.Row.Cells["Release"].Text;
            // SCAP entries are checked with blank site and instance. If the host already has this
            // SCAPID that way, the click does nothing, so testplanADD's version update and re-add
            // prompt are never reached from here.
            if (stigExists(xdoc, host, stigid, "", ""))
            {
                return;
            }
            testplanADD(xdoc, host, stigtitle, stigid, ver, rel, "false", "", "");

            //Refresh Testplan Grid
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            setActiveRow(host, stigid);
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Adds the host if it is missing, then adds the stig. Returns true when a stig was added
        /// or its version updated, and false when the user declines a re-add or the stig is already
        /// there at the same or a newer version.
        /// </summary>
        public static bool testplanADD(XDocument xdoc, string host, string stigtitle, string stigid, string ver, string rel,
                                     string webordb, string site, string instance)
        {
            // The trimmed name is used for every lookup and insert below, so " PC1 " and "PC1"
            // land on the same host element.
            var hostname = host.Trim();
            if(!hostExists(xdoc, hostname))
            {
                addHost(xdoc, hostname);
            }

            // Site and instance are part of the key. The same STIG id on one host with a different
            // site or instance counts as new and is added without asking.
            if (!stigExists(xdoc, hostname, stigid, site, instance))
            {
                addSTIG(xdoc, hostname, stigtitle, stigid, ver, rel, webordb, site, instance);
                return true;
            }

            // Reached only when the STIG is already on the host; the user is asked only when the
            // incoming version/release is not newer, otherwise the update below runs.
            if (!stigVersionCheck(xdoc, hostname, stigid, float.Parse(ver), float.Parse(rel)))
            {
                //Ask user if they want to add this STIG again.
                DialogResult addAgain = MessageBox.Show("The STIGID " + stigid + " for hostname " + hostname + " is already a part of the test plan for this host. Are you sure you want to add it again?\r\n This should typically only be done when adding Web or Database STIGs.", "STIG already in Test Plan", MessageBoxButtons.YesNo);
                // MessageBoxButtons.YesNo returns only Yes or No, so one of these branches always
                // returns. Execution goes past this block only when stigVersionCheck found an
                // older entry.
                if (addAgain == DialogResult.Yes)
                {
                    addSTIG(xdoc, hostname, stigtitle, stigid, ver, rel, webordb, site, instance);
                    return true;
                }
                else if (addAgain == DialogResult.No)
                {
                    return false;
                }
            }

            // float.Parse throws a FormatException if ver or rel is not numeric. Nothing in this
            // method catches it.
            float fvertoadd = float.Parse(ver);
            float frelertoadd = float.Parse(rel);

            if (stigVersionCheck(xdoc, hostname, stigid, fvertoadd, frelertoadd))
            {
                updateSTIG(xdoc, hostname, stigtitle, stigid, ver, rel);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Matches the name attribute with CurrentCultureIgnoreCase, so "pc1" counts as an existing
        /// host named "PC1".
        /// </summary>
        private static bool hostExists(XDocument xdoc, string host)
        {
            var isHost = xdoc.Root?.Element("hosts")?.Elements("host").Where(w => String.Equals(w.Attribute("name")?.Value, host, StringComparison.CurrentCultureIgnoreCase));

            return isHost.Any();
        }

        /// <summary>
        /// Builds a host element with an empty hostinfo block, in which assettype is pre-filled as
        /// "Computing", and appends it under testplan/hosts. hostinfo is the host's first child,
        /// which makes the first stig added later sit at position 1 in the Node index.
        /// </summary>
        private static void addHost(XDocument xdoc, string host)
        {
            var newhost = new XElement("host");

            //Add Host Name
            newhost.Add(new XAttribute("name", host));

            newhost.Add(new XElement("hostinfo"));
            newhost.Element("hostinfo")?.Add(new XElement("ip"));
            newhost.Element("hostinfo")?.Add(new XElement("mac"));
            newhost.Element("hostinfo")?.Add(new XElement("fqdn"));
            newhost.Element("hostinfo")?.Add(new XElement("targetcomment"));
            newhost.Element("hostinfo")?.Add(new XElement("assettype", "Computing"));
            newhost.Element("hostinfo")?.Add(new XElement("os"));
            newhost.Element("hostinfo")?.Add(new XElement("manufacturer"));
            newhost.Element("hostinfo")?.Add(new XElement("model"));
            newhost.Element("hostinfo")?.Add(new XElement("firmware"));
            newhost.Element("hostinfo")?.Add(new XElement("iaenabled"));
            newhost.Element("hostinfo")?.Add(new XElement("nsa"));
            newhost.Element("hostinfo")?.Add(new XElement("virtual"));

            xdoc.Element("testplan")?.Element("hosts").Add(newhost);
            try
            {
                // If the save fails, the host stays in the in-memory xdoc, and the next successful
                // save by any helper writes it out.
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// Sets one host field and saves the file. A null value does nothing. The field "hostname"
        /// renames the host's name attribute; any other field is taken as the name of a child
        /// element of hostinfo.
        /// </summary>
        public static void updateHostValue(XDocument xdoc, string host, string field, string value)
        {
            if (value == null)
            {
                return;
            }
            var hostname = host;
            var husthere = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").FirstOrDefault(w => string.Equals(w.Attribute("name")?.Value, hostname, StringComparison.OrdinalIgnoreCase));
            // The file is still saved when no host matches, unchanged apart from any earlier edits
            // to xdoc.
            if (husthere != null)
            {
                 if (field == "hostname")
                {
                    husthere.Attribute("name").Value = value.Trim();
                }
                else
                {
                    // Any exception while setting the child value is caught here and shown as a
                    // message, for example when hostinfo has no element with that name. The save
                    // below still runs.
                    try
                    {
                        husthere.Element("hostinfo").Element(field).Value = value;
                    }
                    catch
                    {
                        MessageBox.Show("Host information for field " + field + " and value " + value + " for host " + hostname + " cannot be updated, check for possible bad characters.");
                    }
                }
            }
            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Changes one attribute of the stig in the given grid row, which is found by host name and
        /// Node position. Before writing, it rejects the change if it would make that stig equal to
        /// a sibling on both site and instance.
        /// </summary>
        public static void updateHostSTIGAttribute(XDocument xdoc, UltraGridRow row, string field, string value)
        {
            var hostname = row.Cells["Hostname"].Text;
            // Node is the stig's position among all the host's child elements, hostinfo included.
            // On a host created by addHost, the first stig is 1 and the second is 2.
            var nodeindex = Convert.ToInt32(row.Cells["Node"].Text); //Node index

            string altfield = "site";  // Used to provide 2nd factor in determining if provided value is a duplicate.
                                       // primary will be instance then alt is site... follows STIG Benchmark format
                                       // Site/Instance:
                                       // specifies identification of a site (or facility) and an instance (or application) at a particular site on which the Security Tools were exectuted.
                                       // These fields (site and instance are only applicable for a Database or Web Instance. It is blank for all other STIG types.
            if (field == "site")
            {
                altfield = "instance";
            }
            // The row cell keys are the lowercase attribute names "site" and "instance", so the
            // partner value is read from the grid rather than from the XML.
            var altfieldvalue = row.Cells[altfield].Text;

            // Example: setting instance to "DB2" on node 2 is rejected if node 3 of the same host
            // already has instance "DB2" and the same site. The node being edited is left out of
            // the check, so setting a value it already has is allowed.
            var hustthere = xdoc.Element("testplan")?.Element("hosts")?
                .Elements("host").Where(w => w.Attribute("name")?.Value == hostname).Elements("stig").Where(w => w.ElementsBeforeSelf().Count() != nodeindex && w.Attribute(field)?.Value == value && w.Attribute(altfield)?.Value == altfieldvalue); //Match Site/Instance as well

            //If hustthere has more than zero, then the update would result in a duplicate entry in the testplan, don't do it and give the user a message.
            if (hustthere.Any())
            {
                //duplicate entry
                MessageBox.Show("Editing this field would create a duplicate entry.", "Cannot Create Duplicate Entry");
                return;
            }

            // Host names here are compared exactly (case-sensitive), unlike hostExists.
            var selectedele = xdoc.Element("testplan")?.Element("hosts")?
                .Elements("host").Where(w => w.Attribute("name")?.Value == hostname).Elements("stig").Where(w => w.ElementsBeforeSelf().Count() == nodeindex);
            try
            {
                // If no stig is at that position or it lacks the attribute, FirstOrDefault gives
                // null. The resulting exception is caught below and shown as a message.
                selectedele.Attributes(field).FirstOrDefault().Value = value;
            }
            catch
            {
                MessageBox.Show("Host information for field " + field + " and value " + value + " for host " + hostname + " cannot be updated, check for possible bad characters.");
            }
            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private static bool stigExists(XDocument xdoc, string host, string stigid, string site, string instance)
        {
            // Host match ignores case, as hostExists and addSTIG do, so "PC1" and "pc1" are the
            // same host for this duplicate check too.
            var hustthere = xdoc.Root?.Element("hosts")?.Elements("host").Elements("stig").Where(w => String.Equals(w.Parent?.Attribute("name")?.Value, host, StringComparison.CurrentCultureIgnoreCase) 
                         && w.Attribute("id")?.Value == stigid 
                         && w.Attribute("site")?.Value == site
                         && w.Attribute("instance")?.Value == instance);

            // A stig with no site or instance attribute gives null, which never equals a passed
            // empty string. Only entries written with these attributes can match.
            return hustthere.Any();
        }

        /// <summary>
        /// Returns true if any stig with this id on the host, matched by exact name, is older than
        /// the incoming ver/rel. Example: plan 2/3 against incoming 2/4 gives true; plan 2/3
        /// against incoming 1/9 gives false. Versions and releases are compared as floats, so
        /// release "10" is newer than "9".
        /// </summary>
        public static bool stigVersionCheck(XDocument xdoc, string host, string stigid, float ver, float rel)
        {
            var hasstig = xdoc.Root?.Element("hosts")?.Elements("host").Elements("stig").Where(w => w.Parent?.Attribute("name")?.Value == host && w.Attribute("id")?.Value == stigid)
                                                         .Select(s => new { planver = s.Attribute("version")?.Value, planrel = s.Attribute("release")?.Value });

            if (hasstig.Any())
            {
                foreach (var stigver in hasstig)
                {
                    var planver = float.Parse(stigver.planver);
                    var planrel = float.Parse(stigver.planrel);

                    if (planver < ver)
                    {
                        return true;
                    }
                    else if (planver == ver)
                    {
                        if (planrel < rel)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The title becomes the stig element's text. id, version, release, webordb, site and
        /// instance are always written as attributes, even when empty, which is what lets
        /// stigExists match blank site and instance.
        /// </summary>
        private static void addSTIG(XDocument xdoc, string host, string title, string stigid, string ver, string rel, string webordb, string site, string instance)
        {
            var newstig = new XElement("stig", title);

            //Add STIG ID
            newstig.Add(new XAttribute("id", stigid));

            //Add Version
            newstig.Add(new XAttribute("version", ver));

            //Add Release
            newstig.Add(new XAttribute("release", rel));

            //Add WebOrDB
            newstig.Add(new XAttribute("webordb", webordb));

            //Add Site (Database/Web Instance)
            newstig.Add(new XAttribute("site", site));

            //Add Instance (Database/Web Instance)
            newstig.Add(new XAttribute("instance", instance));

            // The host is matched by lowercasing both sides. If no host matches, the ?. skips the
            // add but the file is still saved.
            xdoc.Element("testplan")?.Element("hosts")?.Elements("host").FirstOrDefault(w => w.Attribute("name")?.Value.ToLower() == host.ToLower())?.Add(newstig);
            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Overwrites the version, release and title text of every stig on the host, matched by
        /// exact name, that has this id. Duplicates added through the re-add prompt are all updated
        /// together.
        /// </summary>
        public static void updateSTIG(XDocument xdoc, string host, string title, string stigid, string ver, string rel)
        {

            var ele = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").Elements("stig").Where(w => w.Parent?.Attribute("name")?.Value == host && w.Attribute("id")?.Value == stigid);

            if (ele != null)
            {
                foreach (var e in ele)
                {
                    e.Attribute("version").Value = ver;
                    e.Attribute("release").Value = rel;
                    // Setting Value replaces the element's whole content with the title text; its
                    // attributes stay as they are.
                    e.Value = title;
                }
            }

            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Removes the stig at the row's Node position under the named host, with the position
        /// counted as in updateHostSTIGAttribute, then saves.
        /// </summary>
        private void removeSTIG(XDocument xdoc, UltraGridRow row)
        {
            var host = row.Cells["Hostname"].Text;
            var nodeindex = Convert.ToInt32(row.Cells["Node"].Text); //Node index

            xdoc.Element("testplan")?.Element("hosts")?
                .Elements("host").Where(w => w.Attribute("name").Value == host).Elements("stig").Where(w => w.ElementsBeforeSelf().Count() == nodeindex).Remove();

            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Remove deletes the row's stig, and also the host once it has no stigs left. Edit Host
        /// opens the host editor. The final postLoadTestPlan runs after any cell button click while
        /// the table has rows.
        /// </summary>
        private async void ugTestPlan_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (DataTables.tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                return;
            }
            UltraGrid grid = (UltraGrid)sender;

            //Provides ability to remove a STIG or Host
            if (e.Cell.Column.Key == "Remove")
            {
                Cursor.Current = Cursors.WaitCursor;
               
                XDocument xdoc = TestplanLoadService.LoadTestplanXDocument(currtestplan);
                if (xdoc == null)
                {
                    MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                var host = e.Cell.Row.Cells["Hostname"].Text;

                var row = e.Cell.Row;
                // The host name is read from the row before removal, so it can still be checked,
                // and reselected, once the stig is gone.
                removeSTIG(xdoc, row);

                //Check if host has any STIGS, remove if it has none.
                if (hostNoSTIG(xdoc, host))
                {
                    removeHost(xdoc, host);
                }

                //Refresh Testplan Grid
                await TestplanLoadService.LoadTestplanFile(currtestplan);
                await postLoadTestPlan();
                // With a null stigid, setActiveRow selects the host's first remaining row. If the
                // host was removed, no row matches and the selection is left unchanged.
                setActiveRow(host, null);
                Cursor.Current = Cursors.Default;
            }

            //Provides Ability to Edit host information and targetkey
            if (e.Cell.Column.Key == "Edit Host")
            {
                // editHost is async void and is not awaited. It returns here at its first await
                // that does not complete at once, so the postLoadTestPlan below can start before
                // editHost's own reload finishes.
                editHost(grid);

            }

            //Reload testplan
            await postLoadTestPlan();
        }

        /// <summary>
        /// Host and STIGID are read before the modal dialog runs, so the same row can be found
        /// again after the grid is rebuilt from the file.
        /// </summary>
        private async void editHost(UltraGrid grid)
        {
            var row = grid.ActiveRow;
            var host = ugTestPlan.ActiveRow.Cells["Hostname"].Value.ToString();
            string stigid = ugTestPlan.ActiveRow.Cells["STIGID"].Value.ToString();
            PopupTestPlanHost newPopup = new PopupTestPlanHost(row, currtestplan);
            newPopup.ShowDialog();

            //Refresh Testplan Grid
            await TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            setActiveRow(host, stigid);
        }

        /// <summary>
        /// Group-by rows are enumerated so that data rows nested inside groups are reached; the
        /// group rows themselves are skipped. The first row matching the host (and the STIGID when
        /// one is given) is activated and selected, and the search stops there.
        /// </summary>
        private void setActiveRow(string host, string stigid)
        {
            var flags = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (var row in ugTestPlan.Rows.GetRowEnumerator(flags, null, null))
            {
                if (row.IsGroupByRow)
                {
                    continue;
                }
                if (row.Cells["Hostname"].Text != host)
                {
                    continue;  
                }
                if (stigid != null)
                {
                    if (row.Cells["STIGID"].Text != stigid)
                    {
                        continue;
                    }
                }
                ugTestPlan.ActiveRow = row;
                ugTestPlan.ActiveRow.Selected = true;
                return;   
            }
        }

        /// <summary>
        /// Also returns true when no host of that name exists, because the query then finds no
        /// stig.
        /// </summary>
        private bool hostNoSTIG(XDocument xdoc, string host)
        {
            var hustthere = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").Elements("stig").Where(w => w.Parent?.Attribute("name")?.Value == host);

            return !hustthere.Any();
        }

        /// <summary>
        /// Removes every host element whose name matches exactly, then saves.
        /// </summary>
        private static void removeHost(XDocument xdoc, string host)
        {
            xdoc.Element("testplan")?.Element("hosts")?.Elements("host").Where(w => w.Attribute("name")?.Value == host).Remove();

            try
            {
                xdoc.Save(currtestplan);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void ugTestPlan_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugTestPlan.ActiveRow == null)
            {
                return;
            }
            // The textbox is blanked for a group-by row, so a SCAP Add right after that is stopped
            // by the empty-hostname check.
            ufteHostname.Text = !ugTestPlan.ActiveRow.IsGroupByRow ? ugTestPlan.ActiveRow.Cells["Hostname"].Value.ToString() : "";
        }

        private async Task DashButtonTestResults()
        {
            // Every button is first set to the good status color.
            ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusGood;
            ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusGood;
            ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusGood;

            // CKL turns bad for any unloaded row that is not ACAS, and that includes SCAP rows.
            if (DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No" && w.Field<string>("STIGID") != AcasId).ToList().Count > 0)
            {
                ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusBad;
            }

            // A SCAP row is recognised only by the " (SCAP)" title suffix added by the SCAP Add
            // handler.
            if (DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No" && w.Field<string>("Title").EndsWith("(SCAP)")).ToList().Count > 0)
            {
                ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusBad;
            }

            // ACAS rows are recognised only by their STIGID being equal to AcasId.
            if (DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No" && w.Field<string>("STIGID") == AcasId).ToList().Count > 0)
            {
                ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }

		private void ubtnNessusNotInTP_Click(object sender, EventArgs e)
		{
			// The click only forwards to nessusHostNotInTP, and all of its work happens there.
			nessusHostNotInTP();
		}
	}
}
