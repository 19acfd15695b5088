/*
 * Keeps a test plan XML document in step with grid actions: the document has a "testplan" root
 * whose "hosts" element holds "host" elements, each with a "hostinfo" child followed by "stig"
 * entries. Click handlers load the document with LoadTestplanXDocument and call static helpers
 * that edit it. Each helper that changes the document saves it to currtestplan immediately and
 * shows a message box if the save throws. The handlers then reload through LoadTestplanFile and
 * postLoadTestPlan and reselect a grid row with setActiveRow. Grid rows find their stig element by
 * host name plus "Node", the element's position among that host's children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using static ZentaTia.DataServices.TestplanLoadService;
using System.Threading.Tasks;

namespace ZentaTia
{
	#region "Class Definition"
	public partial class ucTestPlanCreate : BaseUserControl
	{
		#region "Methods"
        /// <summary>
        /// Adds the SCAP benchmark from the clicked row to the host typed in ufteHostname. Only the
        /// "Add" column does anything, and a test plan and a hostname must already be set.
        /// </summary>
        private async void ugSCAP_ClickCellButton(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key != "Add")
				return;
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

			// Load the document
			var xdoc = LoadTestplanXDocument(currtestplan);
			if (xdoc == null)
			{
				MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.",
					"Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// Prepare data
			string host = ufteHostname.Text;
			// The " (SCAP)" suffix on the title is what DashButtonTestResults later uses to tell
			// SCAP rows from others.
			string stigTitle = e.Cell.Row.Cells["Title"].Text + " (SCAP)";
			string stigId = e.Cell.Row.Cells["SCAPID"].Text;
			string ver = e.Cell.Row.Cells["Version"].Text;
			string rel = e.Cell.Row.Cells["Release"].Text;

			// Duplicate check BEFORE adding:
			if (stigExists(xdoc, host, stigId, "", ""))
			{
				// SCAP entries always use empty site and instance, so an entry with the same id
				// already on this host ends the click with no change and no prompt.
				return;
			}

			// Add the STIG
			testplanADD(xdoc, host, stigTitle, stigId, ver, rel, "false", "", "");

			// Save/Reload
			await LoadTestplanFile(currtestplan);
			await postLoadTestPlan();
			// The grid is rebuilt from the saved file, so the new row is found again by host and
			// SCAP id.
			setActiveRow(host, stigId);

			Cursor.Current = Cursors.Default;
		}

        /// <summary>
        /// Adds a host if needed, then adds, re-adds or upgrades a stig entry, returning true when
        /// the plan changed. For example, with version 2 release 3 already on the host and the same
        /// site and instance, adding "2"/"5" skips the prompt and updates the entry in place.
        /// Adding "2"/"3" again asks the user, and Yes appends a second entry. Version and release
        /// must parse as floats.
        /// </summary>
        public static bool testplanADD(XDocument xdoc, string host, string stigtitle, string stigid, string ver, string rel, string webordb, string site, string instance)
		{
			host = host.Trim();
			if (!hostExists(xdoc, host))
				addHost(xdoc, host);

			// If someone tries to add the same version of the STIG again
			if (!stigExists(xdoc, host, stigid, site, instance))
			{
				addSTIG(xdoc, host, stigtitle, stigid, ver, rel, webordb, site, instance);

				return true;
			}
			else
			{
				// Reached only when an entry with the same id, site and instance exists and none
				// of this host's entries for the id is older than the one being added.
				if (!stigVersionCheck(xdoc, host, stigid, float.Parse(ver), float.Parse(rel)))
				{
					var confirmResult = MessageBox.Show("The STIGID " + stigid + " for hostname " + host + " is already a part of the test plan for this host. Are you sure you want to add it again?\r\n This should typically only be done when adding Web or Database STIGs.",
																	 "STIG already in Test Plan",
																	 MessageBoxButtons.YesNo);
					if (confirmResult == DialogResult.Yes)
					{
						addSTIG(xdoc, host, stigtitle, stigid, ver, rel, webordb, site, instance);

						return true;
					}
					else if (confirmResult == DialogResult.No)
					{
						return false;
					}
				}
			}

			// Reached when the existing entries include an older one, so every entry for this host
			// and id is moved to the new version, release and title.
			float iVer = float.Parse(ver);
			float iRel = float.Parse(rel);

			if (stigVersionCheck(xdoc, host, stigid, iVer, iRel))
			{
				// Update STIG version/release
				updateSTIG(xdoc, host, stigtitle, stigid, ver, rel);

				return true;
			}

			return false;
		}

		/// <summary>
		/// Host names match ignoring case under the current culture, so "WEB01" and "web01" count
		/// as one host.
		/// </summary>
		private static bool hostExists(XDocument xdoc, string host)
		{
			var exists = from w in xdoc.Root?.Element("hosts")?.Elements("host")
						 where string.Equals((string)w.Attribute("name"), host, StringComparison.CurrentCultureIgnoreCase)
						 select w;

			return exists.Any();
		}

		/// <summary>
		/// The new host gets an empty "hostinfo" block whose children are the fields
		/// updateHostValue can set later. Only "assettype" starts with a value, "Computing".
		/// </summary>
		private static void addHost(XDocument xdoc, string host)
		{
			var newXElement = new XElement("host");

			newXElement.Add(new XAttribute("name", host));

			newXElement.Add(new XElement("hostinfo"));
			newXElement.Element("hostinfo")?.Add(new XElement("ip"));
			newXElement.Element("hostinfo")?.Add(new XElement("mac"));
			newXElement.Element("hostinfo")?.Add(new XElement("fqdn"));
			newXElement.Element("hostinfo")?.Add(new XElement("targetcomment"));
			newXElement.Element("hostinfo")?.Add(new XElement("assettype", "Computing"));
			newXElement.Element("hostinfo")?.Add(new XElement("os"));
			newXElement.Element("hostinfo")?.Add(new XElement("manufacturer"));
			newXElement.Element("hostinfo")?.Add(new XElement("model"));
			newXElement.Element("hostinfo")?.Add(new XElement("firmware"));
			newXElement.Element("hostinfo")?.Add(new XElement("iaenabled"));
			newXElement.Element("hostinfo")?.Add(new XElement("nsa"));
			newXElement.Element("hostinfo")?.Add(new XElement("virtual"));

			// The host goes under testplan/hosts, the place where the lookup helpers search.
			xdoc.Element("testplan")?.Element("hosts").Add(newXElement);

			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A null value changes nothing and skips the save. Otherwise the file is saved even when
		/// no host matches, in which case it is saved unchanged.
		/// </summary>
		public static void updateHostValue(XDocument xdoc, string host, string field, string value)
		{
			if (value == null)
				return;

			var hostname = host;
			var element = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").
				FirstOrDefault(w => string.Equals(w.Attribute("name")?.Value, hostname, StringComparison.OrdinalIgnoreCase));
			if (element != null)
			{
				// "hostname" renames the host attribute itself. Any other field names a child of
				// "hostinfo", and a field with no such child throws inside the try and shows the
				// message instead.
				if (field == "hostname")
					element.Attribute("name").Value = value.Trim();
				else
				{
					try
					{
						element.Element("hostinfo").Element(field).Value = value;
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
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Changes the "site" or "instance" attribute of the stig shown in the grid row. When field
		/// is "site" the other attribute checked is "instance"; for any other field it is "site".
		/// </summary>
		public static void updateHostSTIGAttribute(XDocument xdoc, UltraGridRow row, string field, string value)
		{
			var hostname = row.Cells["Hostname"].Text;
			var nodeindex = Convert.ToInt32(row.Cells["Node"].Text);

			var altfield = "site";
			if (field == "site")
				altfield = "instance";

			var altfieldvalue = row.Cells[altfield].Text;

			// Refuses the edit when another stig of this host, at a different position, would end
			// up with the same value for both attributes. For example, setting site "A" is refused
			// if a sibling already has site "A" and the same instance as this row.
			var stigs = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").Where(w => w.Attribute("name")?.Value == hostname)?
				.Elements("stig").Where(w => w.ElementsBeforeSelf().Count() != nodeindex && w.Attribute(field)?.Value == value && w.Attribute(altfield)?.Value == altfieldvalue);

			if (stigs.Any())
			{
				MessageBox.Show("Editing this field would create a duplicate entry.", "Cannot Create Duplicate Entry");
				return;
			}

			// Selects the edited stig by its position under the exact-case host name, the same way
			// removeSTIG does.
			var element = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").
					Where(w => w.Attribute("name")?.Value == hostname)?.Elements("stig").
					Where(w => w.ElementsBeforeSelf().Count() == nodeindex);

			try
			{
				((IEnumerable<XElement>)element).Attributes(field).FirstOrDefault().Value = value;
			}
			catch
			{
				MessageBox.Show("Host information for field " + field + " and value " + value + " for host " + hostname + " cannot be updated, check for possible bad characters.");
			}

			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// A stig counts as existing only when host (case-insensitive), id, site and instance all
		/// match. Entries that differ only in site or instance are separate.
		/// </summary>
		private static bool stigExists(XDocument xdoc, string host, string stigid, string site, string instance)
		{
			var exists = from w in xdoc.Root?.Element("hosts")?.Elements("host").Elements("stig")
						 where string.Equals(w.Parent?.Attribute("name")?.Value, host, StringComparison.CurrentCultureIgnoreCase) && w.Attribute("id")?.Value == stigid && w.Attribute("site")?.Value == site &&
							   w.Attribute("instance")?.Value == instance
						 select w;

			return exists.Any();
		}

		/// <summary>
		/// Returns true if any entry for this host and id is older than the given version and
		/// release. Version is compared first and release only when versions are equal. For
		/// example, a plan entry 1.5 against an addition of 2.0 is older, and 2.0 r3 against 2.0 r5
		/// is older.
		/// </summary>
		public static bool stigVersionCheck(XDocument xdoc, string host, string stigid, float ver, float rel)
		{
			var versions = from s in xdoc.Root?.Element("hosts")?.Elements("host").Elements("stig")
						   where string.Equals(s.Parent?.Attribute("name")?.Value, host, StringComparison.CurrentCultureIgnoreCase) && s.Attribute("id")?.Value == stigid
						   select new
						   {
							   planver = s.Attribute("version")?.Value,
							   planrel = s.Attribute("release")?.Value
						   };

			if (versions.Any())
			{
				foreach (var v in versions.ToList())
				{
					var oldver = float.Parse(v.planver);
					var oldrel = float.Parse(v.planrel);

					// see if the version in test plan is older than the version being added
					if (oldver < ver)
					{
						return true;
					}
					else if (oldver == ver)
					{
						if (oldrel < rel)
						{
							return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// The title becomes the element text and the other details become attributes, all stored
		/// as given.
		/// </summary>
		private static void addSTIG(XDocument xdoc, string host, string title, string stigid, string ver, string rel, string webordb, string site, string instance)
		{
			var stigXElement = new XElement("stig", title);

			stigXElement.Add(new XAttribute("id", stigid));
			stigXElement.Add(new XAttribute("version", ver));
			stigXElement.Add(new XAttribute("release", rel));
			stigXElement.Add(new XAttribute("webordb", webordb));
			stigXElement.Add(new XAttribute("site", site));
			stigXElement.Add(new XAttribute("instance", instance));

			// The host is matched by lowercasing both names, so the stig lands under whichever
			// casing of the name is already in the plan.
			var element = xdoc.Element("testplan")?.Element("hosts")?.Elements("host").
				FirstOrDefault(w => w.Attribute("name")?.Value.ToLower() == host.ToLower());
			element?.Add(stigXElement);

			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Updates every stig with this host and id, whatever its site or instance, so duplicated
		/// entries stay on the same version.
		/// </summary>
		public static void updateSTIG(XDocument xdoc, string host, string title, string stigid, string ver, string rel)
		{
			var versions = from w in xdoc.Element("testplan")?.Element("hosts")?.Elements("host")?.Elements("stig")
						   where string.Equals(w.Parent?.Attribute("name")?.Value, host, StringComparison.CurrentCultureIgnoreCase) && w.Attribute("id")?.Value == stigid
						   select w;
			if (versions != null)
				foreach (var v in versions)
				{
					v.Attribute("version").Value = ver;
					v.Attribute("release").Value = rel;
					// Setting Value replaces the element's content with the title text, leaving
					// its attributes in place.
					v.Value = title;
				}

			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Deletes the stig at the row's Node position under the host whose name matches exactly.
		/// ElementsBeforeSelf counts all earlier siblings, including "hostinfo", so in a host built
		/// by addHost the first stig has Node 1.
		/// </summary>
		private void removeSTIG(XDocument xdoc, UltraGridRow row)
		{
			var host = row.Cells["Hostname"].Text;
			var nodeindex = Convert.ToInt32(row.Cells["Node"].Text);

			var result = from w in xdoc.Element("testplan")?.Element("hosts")?.Elements("host")?.Where(w => w.Attribute("name").Value == host)?.Elements("stig") where w.ElementsBeforeSelf().Count() == nodeindex select w;
			if (result != null)
				result.Remove();

			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Click method that handles when user clicks the Remove button on the grid.
		/// </summary>
		private async void ugTestPlan_ClickCellButton(object sender, CellEventArgs e)
		{
			if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
				return;

			var grid = (UltraGrid)sender;
			// Remove deletes the row's stig, then deletes the host too once it has no stig left,
			// and saves after each step.
			if (e.Cell.Column.Key == "Remove")
			{
				Cursor.Current = Cursors.WaitCursor;

				var xdoc = LoadTestplanXDocument(currtestplan);
				if (xdoc == null)
				{
					MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.",
						"Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var host = e.Cell.Row.Cells["Hostname"].Text;
				var row = e.Cell.Row;

				// Remove the STIG from the testplan
				removeSTIG(xdoc, row);

				// The host check uses the file after the stig removal, so deleting a host's last
				// entry drops the host as well.
				if (hostNoSTIG(xdoc, host))
					removeHost(xdoc, host);

				await LoadTestplanFile(currtestplan);
				await postLoadTestPlan();
				setActiveRow(host, null);
				Cursor.Current = Cursors.Default;
			}

			// Both branches are followed by postLoadTestPlan, including clicks on other columns.
			if (e.Cell.Column.Key == "Edit Host")
				editHost(grid);

			await postLoadTestPlan();
		}

		/// <summary>
		/// ShowDialog blocks until the popup closes. The file is then reloaded so changes the popup
		/// saved to currtestplan appear, and the same host and STIG row is selected again.
		/// </summary>
		private async void editHost(UltraGrid grid)
		{
			var row = grid.ActiveRow;
			var host = ugTestPlan.ActiveRow.Cells["Hostname"].Value.ToString();
			var stigid = ugTestPlan.ActiveRow.Cells["STIGID"].Value.ToString();
			var popup = new PopupTestPlanHost(row, currtestplan);
			popup.ShowDialog();

			await LoadTestplanFile(currtestplan);
			await postLoadTestPlan();
			setActiveRow(host, stigid);
		}

		/// <summary>
		/// Selects the first data row for the host, skipping group-by rows. With a null stigid that
		/// is the host's first entry, and the host's entries are matched by id otherwise. If
		/// nothing matches, the selection is left as it was.
		/// </summary>
		private void setActiveRow(string host, string stigid)
		{
			var type = GridRowType.DataRow | GridRowType.GroupByRow;
			foreach (UltraGridRow row in ugTestPlan.Rows.GetRowEnumerator(type, null, null))
			{
				if (!row.IsGroupByRow)
					if (row.Cells["Hostname"].Text == host)
						if (stigid == null || row.Cells["STIGID"].Text == stigid)
						{
							ugTestPlan.ActiveRow = row;
							ugTestPlan.ActiveRow.Selected = true;

							return;
						}
			}
		}

		/// <summary>
		/// Host names match exactly here, unlike the case-insensitive checks used when adding.
		/// </summary>
		private bool hostNoSTIG(XDocument xdoc, string host)
		{
			var exists = from w in xdoc.Element("testplan")?.Element("hosts")?.Elements("host").Elements("stig")
						 where w.Parent?.Attribute("name")?.Value == host
						 select w;
			return !exists.Any();
		}

		/// <summary>
		/// Removes every host element whose name matches exactly, then saves.
		/// </summary>
		private static void removeHost(XDocument xdoc, string host)
		{
			var exists = from w in xdoc.Element("testplan")?.Element("hosts")?.Elements("host")
						 where w.Attribute("name")?.Value == host
						 select w;
			if (exists != null)
				exists.Remove();

			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception e)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + e.Message, "Error Saving Testplan File",
																 MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Copies the selected host into ufteHostname so the SCAP Add button targets it. Group-by
		/// rows clear the box.
		/// </summary>
		private void ugTestPlan_AfterRowActivate(object sender, EventArgs e)
		{
			if (ugTestPlan.ActiveRow == null)
				return;

			ufteHostname.Text = !ugTestPlan.ActiveRow.IsGroupByRow ? ugTestPlan.ActiveRow.Cells["Hostname"].Value.ToString() : "";
		}

		/// <summary>
		/// Each dashboard button starts green and turns red when any row in its group still shows
		/// "No" under "Test Result Loaded".
		/// </summary>
		private async Task DashButtonTestResults()
		{
			ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusGood;
			ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusGood;
			ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusGood;

			// The CKL group is every non-ACAS row, so a SCAP row with no result turns both the CKL
			// and SCAP buttons red.
			var cklPass = tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No" && w.Field<string>("STIGID") != AcasId).ToList();
			if (cklPass.Count > 0)
				ubtnDashCKL.BackColor = Properties.Settings.Default.ColorStatusBad;

			// SCAP rows are recognized only by the " (SCAP)" title suffix added when they are
			// created.
			var scapPass = tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No" && w.Field<string>("Title").EndsWith("(SCAP)")).ToList();
			if (scapPass.Count > 0)
				ubtnDashSCAP.BackColor = Properties.Settings.Default.ColorStatusBad;

			var acasPass = tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Test Result Loaded") == "No" && w.Field<string>("STIGID") == AcasId).ToList();
			if (acasPass.Count > 0)
				ubtnDashACAS.BackColor = Properties.Settings.Default.ColorStatusBad;
		}

		#endregion

		#region "Events"

		/// <summary>
		/// Passes the click straight to nessusHostNotInTP.
		/// </summary>
		private void ubtnNessusNotInTP_Click(object sender, EventArgs e)
		{
			nessusHostNotInTP();
		}

		#endregion
	}
	#endregion
}
