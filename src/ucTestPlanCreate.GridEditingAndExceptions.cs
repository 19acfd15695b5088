/*
 * Handles editing and keyboard movement in the test plan and exceptions grids, and writes each
 * accepted edit back to the test plan XML file at currtestplan. An edit is validated, applied to a
 * freshly loaded XDocument through helper methods, and then the file is reloaded so the grid is
 * rebuilt. Because the old row objects are gone after the reload, the active cell is found again
 * by a key column, Hostname or VulnID. The key handlers share lastNavigationKey and
 * cellValueChanged with the edit handlers, so the key that ended an edit decides where the cursor
 * lands after the reload. Other handlers save grid layout changes and build the drop-down value
 * lists.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
		//Edits testplan grid cell, specifically map attributes of hosts.
		private async void editUltraGridCell(object sender, CellEventArgs e)
		{
			UltraGrid grid = (UltraGrid)sender;
			if (grid.ActiveCell == null)
			{
				return;
			}
			// Changes to the Select checkbox column return here, with no validation, no file write
			// and no reload.
			if (grid.ActiveCell.Column.Key == "Select")
			{
				return;
			}
			// The row index and the column are read now because the reload at the end replaces
			// every grid row.
			int currRowIndex = e.Cell.Row.Index;
			int currColIndex = grid.ActiveCell.Column.Index;

			UltraGridColumn column = grid.DisplayLayout.Bands[0].Columns[currColIndex];
			
			UltraGridRow nextSiblingRow = e.Cell.Row;
			string currenthost = grid.ActiveCell.Row.Cells["Hostname"].Text;
			string nexthost = currenthost;
			// cnt starts at minus the current row index and gains one for each data row, so it
			// ends as the number of rows from the current one to the end. With 10 rows and the
			// edit on index 3 it is 7, which is the most steps the Down search can take.
			int cnt = 0 - currRowIndex;
			foreach (UltraGridRow row in grid.Rows.GetAllNonGroupByRows())
			{
				cnt++;
			}
			//determines the order of the host, used to find down and up cells for host
			if (lastNavigationKey == Keys.Down)
			{
				// Walks forward through the siblings and skips group-by rows until it finds a row
				// with a different Hostname. Down therefore moves past every row of the edited
				// host. If no such row exists, nexthost stays the current host.
				for (int Idx = 0; Idx < cnt; Idx++)
				{
					nextSiblingRow = nextSiblingRow.GetSibling(SiblingRow.Next, true, false);
					if (nextSiblingRow == null)
					{
						break;
					}
					if (!nextSiblingRow.IsGroupByRow)
					{
						string nextsiblingtext = nextSiblingRow.Cells["Hostname"].Text;
						if (nextsiblingtext != currenthost)
						{
							nexthost = nextsiblingtext;
							break;
						}
					}

				}

			}
			if (lastNavigationKey == Keys.Up)
			{
				// Runs the same search backwards for at most currRowIndex steps, so Up lands on
				// the nearest earlier row with a different host.
				for (int Idx = currRowIndex; Idx > 0; Idx--)
				{
					nextSiblingRow = nextSiblingRow.GetSibling(SiblingRow.Previous, true, false);

					if (!nextSiblingRow.IsGroupByRow)
					{
						string previoussiblingtext = nextSiblingRow.Cells["Hostname"].Text;
						if (previoussiblingtext != currenthost)
						{
							nexthost = previoussiblingtext;
							break;
						}
					}

				}
			}

			string field = e.Cell.Column.Key;
			string value = e.Cell.Text;
			// Invalid text is never written. The file is reloaded and the handler returns before
			// any update.
			if (field == "iaenabled" || field == "virtual")
			{
				if (value != "Yes" && value != "No")
				{
					MessageBox.Show("Value for this field can only be Yes or No.", "Value Incorrect");
					await ZentaTia.DataServices.TestplanLoadService.LoadTestplanFile(currtestplan);
					return;
				}
			}
			if (field == "assettype")
			{
				if (value != "Computing" && value != "Non-Computing")
				{
					MessageBox.Show("Value for this field can only be Computing or Non-Computing.", "Value Incorrect");
					await ZentaTia.DataServices.TestplanLoadService.LoadTestplanFile(currtestplan);
					return;
				}
			}
			// webordb takes lowercase true or false, unlike the Yes/No fields. Its rejection path
			// also runs postLoadTestPlan.
			if (field == "webordb")
			{
				if (value != "true" && value != "false")
				{
					MessageBox.Show("Value for this field can only be true or false.", "Value Incorrect");
					await ZentaTia.DataServices.TestplanLoadService.LoadTestplanFile(currtestplan);
					await postLoadTestPlan();
					return;
				}
			}
			// Host-level columns are written by updateHostValue, with the row's hostname as the
			// key.
			if ( field == "ip" || field == "mac" || field == "fqdn" || field == "targetcomment" || field == "os" || field == "manufacturer"
				 || field == "model" || field == "firmware" || field == "nsa" || field == "iaenabled" || field == "virtual" || field == "assettype")
			{
				string siblingMap = e.Cell.Row.Cells["hostname"].Text;
				XDocument xdoc = ZentaTia.DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
				if (xdoc == null)
				{
					MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				updateHostValue(xdoc, siblingMap, field, value);
			}
			else if (field == "webordb" || field == "site" || field == "instance")
			{
				// webordb, site and instance go through updateHostSTIGAttribute, which receives
				// the whole grid row rather than only the hostname.
				UltraGridRow row = e.Cell.Row;
				XDocument xdoc = ZentaTia.DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
				if (xdoc == null)
				{
					MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				updateHostSTIGAttribute(xdoc, row, field, value);
			}
			else
			{
				// Any other column is rejected, but the reload below still runs.
				MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
			}

			// After the reload and postLoadTestPlan, the cell is found again by column and by the
			// host chosen above, not by the old row object.
			await ZentaTia.DataServices.TestplanLoadService.LoadTestplanFile(currtestplan);
			await postLoadTestPlan();
			await SetActiveCell(column, nexthost);
		}
        /// <summary>
        /// Activates the given column's cell on the first data row whose Hostname equals hostname,
        /// in enumeration order including rows inside groups, and enters edit mode so typing can
        /// continue. If no row matches, the active cell is left as it is.
        /// </summary>
        private async Task SetActiveCell(UltraGridColumn column, string hostname)
        {
			GridRowType rowTypes = GridRowType.GroupByRow | GridRowType.DataRow;
			foreach (UltraGridRow Row in ugTestPlan.Rows.GetRowEnumerator(rowTypes, null, null))
			{
				if (Row.IsGroupByRow)
					continue;

				if (Row.Cells["Hostname"].Value.ToString() != hostname)
					continue;

				UltraGridCell Cell = Row.Cells[column];
				ugTestPlan.ActiveCell = Cell;
				ugTestPlan.PerformAction(UltraGridAction.EnterEditMode, false, false);
				ugTestPlan.ActiveCell.Selected = true;
				break;
			}
		}

		private void ugTestPlan_KeyDown(object sender, KeyEventArgs e)
        {
			ultraGridKeyDown(sender, e);
		}
		/// <summary>
		/// Commits the current edit, moves according to the key, then reopens edit mode, so the
		/// grid stays in edit mode while moving with the arrows and Tab.
		/// </summary>
		private void ultraGridKeyDown(object sender, KeyEventArgs e)
		{
			UltraGrid grid = (UltraGrid)sender;

			// shift + tab is handled manually to move to the previous cell
			if (e.KeyCode == Keys.Tab && e.Modifiers == Keys.Shift)
			{
				// LButton and Back together equal Tab, so this value is Keys.Tab | Keys.Shift.
				// NavigatePerDirection maps it to the previous cell.
				lastNavigationKey = Keys.LButton | Keys.Back | Keys.Shift;
				grid.PerformAction(UltraGridAction.ExitEditMode);
				NavigatePerDirection(grid);
				grid.PerformAction(UltraGridAction.EnterEditMode);
				e.Handled = true; // we do not want the ultragrid to handle the keypress event, so mark it as handled
				return;
			}
			else if (!CheckArrowNavigationKeys(e.KeyCode)) // if not an arrow or modified tab, exit event
			{
				return;
			}

			// capture the last key to be pressed, then exit edit mode if the last key was an arrow but after editing a cell
			lastNavigationKey = e.KeyCode; // capture the key pressed for the navigation method
			grid.PerformAction(UltraGridAction.ExitEditMode); // exit edit mode to allow the editor to process the key pressed
			if (!cellValueChanged) // if cell value hasnt changed, get the next cell
			{
				NavigatePerDirection(grid);
			}
			// After an edit, only Left and Right move the cursor here. Up and Down are left to
			// editUltraGridCell, which reads lastNavigationKey to pick the next or previous host
			// after reloading.
			if (cellValueChanged)
			{
				if ((e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)) // if cell value changed due to arrow key, navigate again
				{
					NavigatePerDirection(grid);
				}
			}

			grid.PerformAction(UltraGridAction.EnterEditMode); // start a new edit operation
			e.Handled = true; // we do not want the ultragrid to handle the keypress event, so mark it as handled
			// Resetting the flag makes the next key press count as plain movement unless
			// CellChange fires again.
			cellValueChanged = false; // reset value changed bool
		}
		/// <summary>
		/// Turns lastNavigationKey into a grid action. Left works as Shift+Tab and Right as Tab,
		/// and any other value does nothing.
		/// </summary>
		private void NavigatePerDirection(UltraGrid grid)
		{
			switch (lastNavigationKey)
			{
				case Keys.Tab:
					grid.PerformAction(UltraGridAction.NextCell); break;
				case Keys.LButton | Keys.Back | Keys.Shift:
					grid.PerformAction(UltraGridAction.PrevCell); break;
				case Keys.Down:
					grid.PerformAction(UltraGridAction.BelowCell); break;
				case Keys.Up:
					grid.PerformAction(UltraGridAction.AboveCell); break;
				case Keys.Left:
					grid.PerformAction(UltraGridAction.PrevCell); break;
				case Keys.Right:
					grid.PerformAction(UltraGridAction.NextCell); break;
			}
		}

		/// <summary>
		/// Returns true for the four arrows and Tab and also stores the key in lastNavigationKey.
		/// KeyCode carries no modifiers, so a Shift+Tab reaching this method counts as Tab.
		/// </summary>
		private bool CheckArrowNavigationKeys(Keys key)
		{
			if (key != Keys.Down &&
				key != Keys.Up &&
				key != Keys.Left &&
				key != Keys.Right &&
				key != Keys.Tab)
			{
				return false;
			}

			lastNavigationKey = key;

			return true;
		}

		/// <summary>
		/// Set on each text change in the test plan grid. The key handler reads it to decide
		/// whether a key press moves the cursor.
		/// </summary>
		private void ugTestPlan_CellChange(object sender, CellEventArgs e)
		{
			cellValueChanged = true;
		}

		/// <summary>
		/// Binds the host list grid to a new table from the exporter on each call, then refreshes
		/// its row-count prompt.
		/// </summary>
		private async Task hostList()
        {
	        DataTable data = Testplan.testplanExport.exportHostList();
	        ugHostList.DataSource = data;
			await Style.setGridPromptTotal(ugHostList);
		}

		/// <summary>
		/// Does the same as hostList for the STIG list grid.
		/// </summary>
		private async Task stigList()
        {
	        DataTable data = Testplan.testplanExport.exportTestPlan();
	        ugSTIGlist.DataSource = data;
			await Style.setGridPromptTotal(ugSTIGlist);
		}


		/// <summary>
		/// Each layout change is stored through Style.SaveGridAsXML under this control's Name.
		/// </summary>
		private void ugHostList_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
		}

		/// <summary>
		/// A filter change also changes the visible row count, so the prompt total is refreshed
		/// after saving.
		/// </summary>
		private void ugHostList_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
			Style.setGridPromptTotal(ugHostList);
		}

		private void ugHostList_AfterSortChange(object sender, BandEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
		}

		private void ugSTIGlist_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
		}

		private void ugSTIGlist_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
			Style.setGridPromptTotal(ugSTIGlist);
		}

		private void ugSTIGlist_AfterSortChange(object sender, BandEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
		}

		//TestPlan Grid
		private void ugTestPlan_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
			Style.setGridPromptTotal(ugTestPlan);
			// Besides the count, the test plan grid updates the clear-filters button and sets
			// pbFilter visibility from Style.filterState.
			style.columnsFiltered(ugTestPlan, ubtnClrFilters);
			pbFilter.Visible = Style.filterState(ugTestPlan);
		}

		private void ugSTIGLibrary_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
			Style.setGridPromptTotal(ugSTIGLibrary);
		}

		private void ugSCAP_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
		{
			Style style = new Style();
			style.SaveGridAsXML(sender, Name);
			Style.setGridPromptTotal(ugSCAP);
		}

		/// <summary>
		/// Appends an exception element with the given id, type "Not Defined" and an empty comment
		/// under testplan/exceptions, then saves to currtestplan. No existing id is checked, so two
		/// calls add two elements. With no testplan root the null-conditional skips the Add.
		/// </summary>
		private static void addException(XDocument xdoc, string id)
		{
			XElement exception = new XElement("exception");
			exception.Add(new XAttribute("id", id));
			exception.Add(new XAttribute("type", "Not Defined"));
			exception.Add(new XElement("comment"));
			xdoc.Element("testplan")?.Element("exceptions").Add(exception);
			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

		}

		/// <summary>
		/// Removes each exception element whose id attribute equals id, saves, and reloads the
		/// exceptions into memory. It returns silently when no test plan path is set. An id that is
		/// not present still causes a save and a reload.
		/// </summary>
		public static async void removeException(string id)
		{
			if (currtestplan == "")
			{
				return;
			}
			XDocument xdoc = ZentaTia.DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
			if (xdoc == null)
			{
				MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Descendants searches the whole document, not only testplan/exceptions, and Remove on
			// the sequence detaches all matches.
			IEnumerable<XElement> exceptions = xdoc.Descendants("exception").Where(
			 w => (string)w.Attribute("id")?.Value == id);
			exceptions.Remove();
			try
			{
				xdoc.Save(currtestplan);
			}
			catch (Exception ex)
			{
				MessageBox.Show("Failed to save the Testplan file.\n" + ex.Message, "Error Saving Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			await ZentaTia.DataLoading.loadTestplan.loadExceptions(currtestplan);
		}


		/// <summary>
		/// Checks the visibility of this user control, not of the tab control that raised the
		/// event, before rebuilding the exceptions grid.
		/// </summary>
		private void ultraTabControl2_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				loadExceptionsGrid();
			}
		}

		private void ultraTabControl2_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (e.Tab.Key == "Exceptions")
			{
				loadExceptionsGrid();
				Style.setGridPromptTotal(ugExceptions);
			}

		}

		/// <summary>
		/// Binds fresh exception data, then applies the button columns and the Exception Type
		/// drop-down on every call.
		/// </summary>
		private void loadExceptionsGrid()
		{
			
			DataTable dt = Testplan.testplanExport.dtExceptionData();
			ugExceptions.DataSource = dt;
			UltraGrid grid = ugExceptions;
			grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
			grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
			grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;

			grid.DisplayLayout.Bands[0].Columns["View CKL"].Style = ColumnStyle.Button;
			grid.DisplayLayout.Bands[0].Columns["View CKL"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
			grid.DisplayLayout.Bands[0].Columns["View CKL"].Header.Appearance.TextHAlign = HAlign.Center;
			grid.DisplayLayout.Bands[0].Columns["View CKL"].CellAppearance.TextHAlign = HAlign.Center;


			BindUltraDropDownException();
			grid.DisplayLayout.Bands[0].Columns["Exception Type"].ValueList = ultraDropDown1;
		}

		private void ufteHostname_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			ufteHostname.Text = "";
		}

		/// <summary>
		/// Remove deletes the exceptions with this row's VulnID and rebuilds the grid. View CKL
		/// opens the checklist popup for that ID.
		/// </summary>
		private void ugExceptions_ClickCellButton(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "Remove")
			{
				Cursor.Current = Cursors.WaitCursor;
				removeException(e.Cell.Row.Cells["VulnID"].Text);
				loadExceptionsGrid();
				Style.setGridPromptTotal(ugExceptions);
				Cursor.Current = Cursors.Default;
			}
			if (e.Cell.Column.Key == "View CKL")
			{
				openChecklist(e.Cell.Row.Cells["VulnID"].Text);	
			}



		}

		/// <summary>
		/// First checks that the loaded checklist table has a row whose VulnID, RuleID or Legacy
		/// VulnID equals vulnID. An empty table or no match shows a message and opens nothing.
		/// Otherwise it shows a non-modal 800 by 600 popup hosting ucChecklist limited to that ID.
		/// </summary>
		private static void openChecklist(string vulnID)
		{
			if (DataTables.tablesCKL._dtCKL.Rows.Count == 0)
			{
				MessageBox.Show("No STIG checklists are loaded.");
				return;
			}

			bool containsVuln =
			DataTables.tablesCKL._dtCKL.AsEnumerable().Where(w =>
					w.Field<string>("VulnID") == vulnID
					|| w.Field<string>("RuleID") == vulnID
					|| w.Field<string>("Legacy VulnID") == vulnID)
					.Any();
			if (!containsVuln)
			{
				//no data so lets go back
				MessageBox.Show("No eMASS POA&M item was found");
				return;
			}
			List<string> currVulnIDs = new List<string>() { vulnID };
			Form frm = new Form();
			ucChecklist ucControl = new ucChecklist();
			ucControl.isPopup = true;
			ucControl.currVulnIDs = currVulnIDs;

			frm.Controls.Add(ucControl);

			// The form manager gives the popup a caption bar styled from the saved colour and font
			// settings.
			Infragistics.Win.UltraWinForm.UltraFormManager formManager = new Infragistics.Win.UltraWinForm.UltraFormManager();
			formManager.FormStyleSettings.CaptionAreaAppearance.BackColor = ZentaTia.Properties.Settings.Default.ColorBackground;
			formManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
			formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
			formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = ZentaTia.Properties.Settings.Default.FontAllOther.Name;
			formManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = ZentaTia.Properties.Settings.Default.FontAllOther.SizeInPoints;
			formManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
			formManager.FormStyleSettings.Caption = "Checklist";
			formManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
			frm.ShowIcon = false;
			formManager.Form = frm;
			frm.BackColor = ZentaTia.Properties.Settings.Default.ColorSubTab;
			frm.StartPosition = FormStartPosition.CenterScreen;

			frm.Size = new System.Drawing.Size(800, 600);
			frm.Show();
		}

		private void ugExceptions_AfterCellUpdate(object sender, CellEventArgs e)
		{
			int currRowIndex = e.Cell.Row.Index;
			int currColIndex = e.Cell.Column.Index;
			string siblingKey = ugExceptions.Rows[currRowIndex].Cells["VulnID"].Text;
			string field = e.Cell.Column.Key;
			string value = e.Cell.Text;
			// Only Exception Type, stored as the type attribute, and Exception, stored as the
			// comment, can be written.
			if (field != "Exception Type" && field != "Exception")
			{
				MessageBox.Show("This field cannot be edited.", "Field Cannot Be Edited");
				return;
			}
			if (field == "Exception Type")
			{
				string siblingMap = e.Cell.Row.Cells["VulnID"].Text;
				// Maps the drop-down labels to stored tokens, so "False Positive" becomes
				// "falsepositive". Any other text, such as "Not Defined", is written unchanged.
				if (value == "Documented")
				{
					value = "documented";
				}
				if (value == "False Positive")
				{
					value = "falsepositive";
				}
				if (value == "Misleading")
				{
					value = "misleading";
				}
				XDocument xdoc = ZentaTia.DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
				if (xdoc == null)
				{
					MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				updateException(xdoc, siblingMap, "type", value);
			}
			if (field == "Exception")
			{
				string siblingMap = e.Cell.Row.Cells["VulnID"].Text;
				XDocument xdoc = ZentaTia.DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
				if (xdoc == null)
				{
					MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				updateException(xdoc, siblingMap, "comment", value);
			}
			// The rebuild replaces the rows, so the row is found again by the VulnID read before
			// the update. The cell at the same column index is then reactivated in edit mode.
			loadExceptionsGrid();
			GridRowType rowTypes = GridRowType.DataRow | GridRowType.GroupByRow;
			foreach (UltraGridRow Row in ugExceptions.Rows.GetRowEnumerator(rowTypes, null, null))
			{
				if (Row.IsGroupByRow)
					continue;

				if (Row.Cells["VulnID"].Value.ToString() != siblingKey)
					continue;

				ugExceptions.ActiveRow = Row;
				ugExceptions.ActiveCell = Row.Cells[currColIndex];
				ugExceptions.PerformAction(UltraGridAction.EnterEditMode, false, false);
				ugExceptions.ActiveCell.Selected = true;
				break;
			}			
			Style.setGridPromptTotal(ugExceptions);
		}

		/// <summary>
		/// Unlike ultraGridKeyDown, this handler always moves once and does not check for an edit.
		/// Shift+Tab arrives as Tab and moves forward.
		/// </summary>
		private void ugExceptions_KeyDown(object sender, KeyEventArgs e)
		{
			if (!CheckArrowNavigationKeys(e.KeyCode)) // if not an arrow or tab, exit event
			{
				return;
			}
			UltraGrid grid = (UltraGrid)sender;
			lastNavigationKey = e.KeyCode; // capture the key pressed for the navigation method	
			grid.PerformAction(UltraGridAction.ExitEditMode); // exit edit mode to allow the editor to process the key pressed
			NavigatePerDirection(grid);
			grid.PerformAction(UltraGridAction.EnterEditMode); // start a new edit operation
			e.Handled = true; // we do not want the ultragrid to handle the keypress event, so mark it as handled
		}
		/// <summary>
		/// Supplies the three labels for the Exception Type column. Only DisplayMember is set, and
		/// ugExceptions_AfterCellUpdate turns the chosen label into the stored token.
		/// </summary>
		private void BindUltraDropDownException()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Type", typeof(string));
			dt.Rows.Add(new Object[] { "Documented" });
			dt.Rows.Add(new Object[] { "False Positive" });
			dt.Rows.Add(new Object[] { "Misleading" });
			dt.AcceptChanges();
			ultraDropDown1.SetDataBinding(dt, null);
			ultraDropDown1.DisplayMember = "Type";
			ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
			ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.LightSlateGray;

		}

		/// <summary>
		/// Removes every selected host from the file, reloads, and activates the row of nexthost,
		/// which is the first unselected host found after the last selected row. For rows A
		/// selected, B, C selected, D it ends as D. When it stays null, no row is activated.
		/// </summary>
		private async void ubtnRemoveHost_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (DataTables.tablesTestPlan._dtTestPlan.Rows.Count == 0) { return; }
			XDocument xdoc = ZentaTia.DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
			if (xdoc == null)
			{
				MessageBox.Show("Failed to load the Testplan XML file. Please check the file path and file integrity.", "Error Loading Testplan File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			List<string> removeH = new List<string>();
			string nexthost = null;
			bool first = false;
			GridRowType rowTypes = GridRowType.GroupByRow | GridRowType.DataRow;
			foreach (UltraGridRow Row in ugTestPlan.Rows.GetRowEnumerator(rowTypes, null, null))
			{
				if (Row.IsGroupByRow)
					continue;
				string hostname = Row.Cells["Hostname"].Value.ToString();
				// Select text is read with bool.Parse, so it must read True or False.
				if  (bool.Parse(Row.Cells["Select"].Text))
				{
					// A host with several selected rows is listed once, so each host is passed to
					// removeHost a single time.
					if (!removeH.Contains(hostname))
					{
						removeH.Add(hostname);
					}
					first = true;
				}
				if (!bool.Parse(Row.Cells["Select"].Text) & first)
				{
					if (!removeH.Contains(hostname))
					{
						nexthost = hostname;
						first = false;
					}
				}
			}
			foreach (string host in removeH)
			{
				removeHost(xdoc, host);
			}
			await ZentaTia.DataServices.TestplanLoadService.LoadTestplanFile(currtestplan);
			await postLoadTestPlan();
			foreach (UltraGridRow Row in ugTestPlan.Rows.GetRowEnumerator(rowTypes, null, null))
			{
				if (Row.IsGroupByRow)
					continue;
				if (Row.Cells["Hostname"].Value.ToString() != nexthost)
					continue;
				ugTestPlan.ActiveRow = Row;
				break;
			}
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Clears the column filters on every band and all group-by columns, then saves the layout
		/// and refreshes the count, the filter icon and the button state.
		/// </summary>
		private async void ubtnClrFilters_Click(object sender, EventArgs e)
		{
			UltraGrid grid = ugTestPlan;
			foreach (UltraGridBand band in grid.DisplayLayout.Bands)
			{
				band.ColumnFilters.ClearAllFilters();
			}
			grid.DisplayLayout.ClearGroupByColumns();
			await Style.setGridPromptTotal(ugTestPlan);
			Style style = new Style();
			style.SaveGridAsXML(grid, Name);
			pbFilter.Visible = Style.filterState(ugTestPlan);
			style.columnsFiltered(ugTestPlan, ubtnClrFilters);

		}
		/// <summary>
		/// Value lists whose values match what editUltraGridCell accepts for assettype, iaenabled
		/// and virtual, and webordb. This one and the next two set both ValueMember and
		/// DisplayMember.
		/// </summary>
		private void BindUltraDropDownType()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Type", typeof(string));
			dt.Rows.Add(new Object[] { "Computing" });
			dt.Rows.Add(new Object[] { "Non-Computing" });
			dt.AcceptChanges();
			ultraDropDown2.SetDataBinding(dt, null);
			ultraDropDown2.ValueMember = "Type";
			ultraDropDown2.DisplayMember = "Type";
			ultraDropDown2.DisplayLayout.Bands[0].ColHeadersVisible = false;

		}
		private void BindUltraDropDownYesNo()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("Yes/No", typeof(string));
			dt.Rows.Add(new Object[] { "Yes" });
			dt.Rows.Add(new Object[] { "No" });
			dt.AcceptChanges();
			ultraDropDown3.SetDataBinding(dt, null);
			ultraDropDown3.ValueMember = "Yes/No";
			ultraDropDown3.DisplayMember = "Yes/No";
			ultraDropDown3.DisplayLayout.Bands[0].ColHeadersVisible = false;
		}
		private void BindUltraDropDownTrueFalse()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add("True/False", typeof(string));
			dt.Rows.Add(new Object[] { "true" });
			dt.Rows.Add(new Object[] { "false" });
			dt.AcceptChanges();
			ultraDropDown4.SetDataBinding(dt, null);
			ultraDropDown4.ValueMember = "True/False";
			ultraDropDown4.DisplayMember = "True/False";
			ultraDropDown4.DisplayLayout.Bands[0].ColHeadersVisible = false;
		}
		/// <summary>
		/// Tests whether any test plan row's lowercased FQDN lacks its Hostname. Hostname itself is
		/// compared as stored, without lowercasing.
		/// </summary>
		private void hostNameNotInFQDN()
		{
			bool containsHostname =
			DataTables.tablesTestPlan._dtTestPlan.AsEnumerable().Where(w =>
					!w.Field<string>("FQDN").ToLower().Contains(w.Field<string>("Hostname")))
					.GroupBy(g => g.Field<string>("Hostname")).ToList().Any();
		}
	}
}
