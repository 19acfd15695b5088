/*
 * Event handlers and helpers for a grid of POA&M items bound to the shared table
 * tablesPOAM._dtpoam. They filter the rows by free text or by a preset combo, color cells flagged
 * by the status checks, and open selected items on a web site whose base URL comes from settings.
 * Grid layout is saved to XML through Style after column moves, sorts, filter changes and
 * column-chooser closes, except while isLoadingGrid is set. Comment edits go back to the XML file
 * at currXML only when editmode is on. A row's security check is mapped to a checklist rule ID
 * through tablesCKL._dtCKL, and the checklist opens in a popup whose position and size persist in
 * settings.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using ZentaTia.DataServices;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Helpers;
using ZentaTia.DataTables;
using ZentaTia.DataStatus;
using ZentaTia.Properties;

namespace ZentaTia
{
    public partial class uceMASSPOAM
    {
        /// <summary>
        /// Opens every checked, visible data row in the browser in the mode given by opentype
        /// ("View" or "Edit"), then unchecks it so a second run does not reopen it.
        /// </summary>
        private void openeMASSPOAM(string opentype)
        {
            if (Properties.Settings.Default.POAMurl == "")
            {
                MessageBox.Show("No eMASS URL defined. Please enter a URL by going to the options tab.");
                return;
            }

            // Group-by rows are included in the enumeration so that rows nested under groups are
            // reached; the group rows themselves are skipped below.
            var grtype = GridRowType.DataRow | GridRowType.GroupByRow;

            foreach (UltraGridRow row in ugeMASSPOAM.Rows.GetRowEnumerator(grtype, null, null))
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // Boolean.Parse throws on text that is not "True" or "False". The catch
                        // then shows one message per bad row and moves on to the next row instead
                        // of stopping the loop.
                        if (Boolean.Parse(row.Cells["Select"].Text) == true)
                        {
                            openURL(row.Cells["ID"].Text, opentype);
                            row.Cells["Select"].Value = false;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error opening this item");
                    }
                }
            }
        }

        /// <summary>
        /// Resets the text filter, the DataView row filter, every band's column filters and the
        /// grouping, then saves the cleared layout so it is not restored on the next load.
        /// </summary>
        private async void ubtnClrFltrs_Click(object sender, EventArgs e)
        {
            // Setting the text raises the TextChanged handler, which clears the view filter and
            // refreshes the data source.
            ufteFilterGrid.Text = "";
            if (tablesPOAM._dtpoam != null && tablesPOAM._dtpoam.DefaultView != null)
            {
                tablesPOAM._dtpoam.DefaultView.RowFilter = string.Empty;
            }
            foreach (UltraGridBand band in ugeMASSPOAM.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            // Clear grouping
            ugeMASSPOAM.DisplayLayout.ClearGroupByColumns();

            UltraGrid myGrid = ugeMASSPOAM;
            Style myFunctions = new Style();
            myFunctions.SaveGridAsXML(myGrid, Name);

            // Selecting the first preset raises ValueChanged, which reruns poamFilterChange and
            // rebinds the grid. The combo must hold at least one row.
            ucmboFilter.SelectedRow = ucmboFilter.Rows[0];
        }
        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            // The column chooser is shown modeless, so the layout is saved from its closing event
            // rather than after Show returns.
            ColumnChooserDialog chooser = Style.colChooserDialog(ugeMASSPOAM);
            chooser.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            chooser.Show();
        }
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid myGrid = ugeMASSPOAM;
            Style myFunctions = new Style();
            myFunctions.SaveGridAsXML(myGrid, Name);
        }

        /// <summary>
        /// Builds a DataView RowFilter that ORs a LIKE test on each free-text column present in the
        /// table. For example, typing Dev's gives "[Summary] Like '%Dev''s%' or [Comments] Like
        /// '%Dev''s%' ...".
        /// </summary>
        private async void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            // With no rows there is nothing to filter, and the grid is left as it is.
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                return;
            }
            // The previous text filter is always dropped first, so clearing the box or leaving the
            // placeholder shows all rows again.
            tablesPOAM._dtpoam.DefaultView.RowFilter = null;
            if (ufteFilterGrid.Text != "Type here to filter ..." && ufteFilterGrid.Text != "")
            {
                //replace single quotes with double single quotes to properly compare value as a string
                //Note: Single quote in a string needed to be replace with 2 single quotes i.e 
                //Dev's Tech, with filter, would be Dev''s Tech
                string sFilter = ufteFilterGrid.Text.Replace("'", "''");
                

                // Only names that exist in the loaded table are used, because RowFilter throws on
                // unknown columns. If none exist, the joined expression is empty and no rows are
                // hidden.
                string[] fieldsToFilter = { "Control Vulnerability Description", "Summary", "Comments", "Mitigations (in-house and in conjunction with the Navy CSSP)", "Mitigations"};
                string filterExpression = string.Join(" or ", fieldsToFilter.Where(c => tablesPOAM._dtpoam.Columns.Contains(c)).Select(c => "[" + c + "] Like '%" + sFilter + "%'"));
                tablesPOAM._dtpoam.DefaultView.RowFilter = filterExpression;
            }
            // Rebinds the grid to the filtered view after the filter changes.
            HandleDataSourceChange(true);
        }
        /// <summary>
        /// On focus, the gray placeholder text is replaced by an empty, normally styled editor.
        /// Real filter text the user typed is left alone.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (ufteFilterGrid.Text != "Type here to filter ...")
            {
                return;
            }
            Style _style = new Style();
            _style.styleUltraFormattedTextEditor(ufteFilterGrid);
            ufteFilterGrid.Text = "";
        }
        /// <summary>
        /// The clear button puts the placeholder back. That raises TextChanged, which treats the
        /// placeholder as no filter. Focus then moves to the grid so the editor does not clear
        /// itself again at once.
        /// </summary>
        private async void ufteFilterGrid_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            ufteFilterGrid.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilterGrid.Text = "Type here to filter ...";
            ugeMASSPOAM.Focus();
        }
        /// <summary>
        /// Handles the three button columns. "View CKL" resolves the row's security check to a
        /// checklist rule ID and opens that item. The view and edit buttons open the item by its
        /// hidden ID.
        /// </summary>
        private async void ugeMASSPOAM_ClickCellButton(object sender, CellEventArgs e)
        {
            if(e.Cell.Column.Key == "View CKL")
            {
                string secchecks = e.Cell.Row.Cells["Security Checks"].Text;
                // GetCKLRuleID returns null when no checklist row matches, and that null is passed
                // on as the only ID in the list.
                string ruleid = await GetCKLRuleID(secchecks);

                List<string> matchingVulnIDs = new List<string> { ruleid };
                ViewChecklistItems myVCI = new ViewChecklistItems();
                await myVCI.openChecklist(matchingVulnIDs);
            }

            // Rows without an ID cannot form a URL. The CKL branch above has already run by this
            // point, so it is not blocked by this check.
            if (e.Cell.Row.Cells["ID"].Text == "") { return; }

            string myId = e.Cell.Row.Cells["ID"].Text;
            if (e.Cell.Column.Key == "View in eMASS")
            {
                openURL(myId, "View");
            }
            if (e.Cell.Column.Key == "Edit in eMASS")
            {
                openURL(myId, "Edit");
            }
        }
        /// <summary>
        /// Builds the URL as the configured base URL, then a path chosen by openType, then the item
        /// ID. For example, View with ID 42 gives base + "/App/CA/ViewVulnerability/" + "42". Any
        /// other openType leaves the path empty, giving base + ID.
        /// </summary>
        static void openURL(string pID, string openType)
        {
            string eMASSurl = Properties.Settings.Default.POAMurl;
            if (eMASSurl == "")
            {
                MessageBox.Show("No eMASS POA&M URL defined. Please enter a URL by going to the Options > eMASS tab and entering the URL for your eMASS instance.", "No eMASS URL Defined");
                return;
            }

            string typeString = "";
            if (openType == "View")
            {
                typeString = "/App/CA/ViewVulnerability/";
            }
            if (openType == "Edit")
            {
                typeString = "/App/CA/ManageWeakness/";
            }

            string url = eMASSurl + typeString + pID;

            try
            {
                // Process.Start with a URL hands it to the shell's default browser. Failures are
                // caught and reported with the full URL.
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
                MessageBox.Show("Unable to open " + url);
            }
        }

        /// <summary>
        /// Every cell except the checkbox and button columns is made activate-only, so it cannot be
        /// edited. Its text is copied to the clipboard when it is activated.
        /// </summary>
        private void ugeMASSPOAM_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Select" && e.Cell.Column.Key != "View in eMASS" && e.Cell.Column.Key != "Edit in eMASS" && e.Cell.Column.Key != "View CKL")
            {
                e.Cell.Activation = Activation.ActivateOnly;
                // Clipboard.SetText throws on an empty string, so empty cells are not copied.
                if (e.Cell.Text != "")
                {
                    Clipboard.SetText(e.Cell.Text);
                }
            }
        }

        /// <summary>
        /// A single click puts the "*Comments" and "Select" cells straight into edit mode instead
        /// of needing a second click.
        /// </summary>
        private void ugeMASSPOAM_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key == "*Comments")
            {
                e.Cell.IsInEditMode = true;
            }
            if (e.Cell.Column.Key == "Select")
            {
                e.Cell.IsInEditMode = true;
            }
        }

        /// <summary>
        /// Makes sure entering edit mode is not cancelled for the two editable columns. Other
        /// columns keep whatever Cancel value they arrive with.
        /// </summary>
        private void ugeMASSPOAM_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            if (ugeMASSPOAM.ActiveCell.Column.Key == "*Comments")
            {
                e.Cancel = false;
            }
            if (ugeMASSPOAM.ActiveCell.Column.Key == "Select")
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Writes a row's edited comment into the matching poamitem's pvcomments element in the XML
        /// file at currXML. It does nothing unless editmode is set.
        /// </summary>
        private void ugeMASSPOAM_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (!editmode) { return; }
            var eComments = e.Row.Cells["*Comments"].Text;
            var selID = e.Row.Cells["ID"].Text;

            try
            {
                // The whole file is loaded and saved on each row update. If no poamitem has a
                // matching id, FirstOrDefault returns null and the dereference throws. The catch
                // reports this as a save error.
                XDocument xmlDoc = XDocument.Load(currXML);
                //Change comments
                xmlDoc.Descendants("poamitem").FirstOrDefault(i => i.Element("id")?.Value == selID).Element("pvcomments").Value = eComments;
                //Save file
                xmlDoc.Save(currXML);
            }
            catch
            {
                MessageBox.Show("Error saving value.");
            }

        }
        /// <summary>
        /// Rebuilds the grid columns after a data reload: it rebinds or reapplies the saved layout,
        /// hides internal columns, sets up button and checkbox columns, and restores the previously
        /// active row.
        /// </summary>
        private async Task ugeMASSPOAM_SetupColumns()
        {
            // Get the ID of the active row
            string activeRowId = null;
            // The active row's POA&M Item ID is captured before relayout, because rebinding
            // replaces the row objects and loses the active row.
            if (myUltraGrid.ActiveRow != null && myUltraGrid.ActiveRow.Cells != null && myUltraGrid.ActiveRow.Cells.Exists("POA&M Item ID"))
            {
                activeRowId = myUltraGrid.ActiveRow.Cells["POA&M Item ID"].Text;
            }

            Style myStyle = new Style();

            var Gridcolumns = ugeMASSPOAM.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Select(c => c.Key).ToList();
            var Datatablecolumns = myDataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();

            // If the grid holds any column the data table lacks, such as leftover unbound columns,
            // those are cleared and the grid is rebound. Otherwise the saved layout and preset are
            // applied.
            if (Gridcolumns.Except(Datatablecolumns).ToList().Any())
            {
                ugeMASSPOAM.DisplayLayout.Bands[0].Columns.ClearUnbound();
                ugeMASSPOAM.DataBind();
            }
            else
            {
                myStyle.gridIntializeLayout(ugeMASSPOAM, Name, null, null);
                await myStyle.applyPreset(ugeMASSPOAM);
            }

            // cansavecol stays false while columns are changed here so those changes are not
            // treated as user edits. It is set back to true only if the band has columns.
            cansavecol = false;

            // exit when no columns
            if (ugeMASSPOAM.DisplayLayout.Bands[0].Columns.Count == 0) { return; }

            // hide columns 
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["*Comments"].Hidden = true;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["*Comments"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["secid"].Hidden = true;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["secid"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // updated stig support
            POAMColumnCaptions.Apply(ugeMASSPOAM);

            // View and Edit in eMASS buttons
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].Style = ColumnStyle.Button;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].Width = 100;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].Style = ColumnStyle.Button;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].Width = 100;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["View CKL"].Style = ColumnStyle.Button;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["View CKL"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["View CKL"].Width = 120;
            ugeMASSPOAM.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = HAlign.Center;
            ugeMASSPOAM.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = VAlign.Middle;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["Select"].Width = 80;

            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            //assign the filter provider
            ugeMASSPOAM.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;

            // The ID search below walks data rows inside groups too and stops at the first match.
            // If no row matches, the grid is left without an active row.
            cansavecol = true;
            // After reload, restore the focus on the previously active row using a unique field as the identifier
            if (string.IsNullOrEmpty(activeRowId))
            { return; }
            var grtype = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in myUltraGrid.Rows.GetRowEnumerator(grtype, null, null))
            {
                if (row.IsGroupByRow)
                    continue; // Skip group rows
                    
                // Find the row by its item ID
                if (row.Cells["POA&M Item ID"].Value.ToString() != activeRowId)
                    continue; // Not our row, move to the next row
                
                // Set our row to be the active row
                myUltraGrid.ActiveRow = row;
                myUltraGrid.ActiveRow.Selected = true;
                return;
            }
        }
        /// <summary>
        /// Double-clicking any cell shows its full text in a popup titled with the row's security
        /// checks and identification source, joined by " - ".
        /// </summary>
        private async void ugeMASSPOAM_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string comments = e.Cell.Text;

            var secchecks = e.Cell.Row.Cells["Security Checks"].Text;
            var identsource = e.Cell.Row.Cells["Identification Source"].Text;
            string vulnStr = secchecks + " - " + identsource;
            PopupFormManager popupManager = new PopupFormManager();
            await popupManager.ShowPopupFormAsync(comments, vulnStr, "Popup", null);

        }

        /// <summary>
        /// Colors the controls cell of each data row. It is first reset to the row or alternate-row
        /// back color, then set to orange if the status check lists the item as having the wrong
        /// control, and finally to red if the cell is empty. Red therefore wins over orange.
        /// </summary>
        Task checkControls()
        {
            // store data structure for flagged POAM items
            var dtWrongControls = DataStatus.statusPOAM.itemsWrongControl();

            var grtype = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugeMASSPOAM.Rows.GetRowEnumerator(grtype, null, null);

            // new versus legacy poameditor XML files have different field names
            string controlsField = null;
            // Newer files use "Controls / APs" and legacy files use the long NC/NA column name. If
            // neither exists, no cell is colored.
            if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
            {
                controlsField = "Controls / APs";
            }
            else if (tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
            {
                controlsField = "Security Control Number (NC/NA controls only)";
            }
            else
            {
                return Task.CompletedTask;
            }

            // start each row
            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    string poam_id = row.Cells["POA&M Item ID"].Value.ToString();

                    // reset color
                    if (row.IsAlternate)
                    {
                        row.Cells[controlsField].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        row.Cells[controlsField].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAppearance.BackColor;
                    }

                    // The flagged list is scanned once per grid row, matching on POA&M Item ID.
                    if (dtWrongControls.Any(wrongRow => wrongRow.Field<string>("POA&M Item ID") == poam_id))
                    {
                        row.Cells[controlsField].Appearance.BackColor = Color.Orange;
                    }

                    if (string.IsNullOrEmpty(row.Cells[controlsField].Value.ToString()))
                    {
                        row.Cells[controlsField].Appearance.BackColor = Color.Red;
                    }
                }
            }
            // All work is synchronous, so an already completed task is returned for callers that
            // await it.
            return Task.CompletedTask;
        }
        /// <summary>
        /// Resets each data row's "Security Checks" cell to the base row color. It colors the
        /// "*Control" cell orange when the security checks text has a semicolon, that is, lists
        /// more than one check.
        /// </summary>
        Task checkSecurityChecks()
        {
            var grtype = GridRowType.DataRow | GridRowType.GroupByRow;
            var rows = ugeMASSPOAM.Rows.GetRowEnumerator(grtype, null, null);

            foreach (UltraGridRow row in rows)
            {
                //skip grouping rows
                if (!row.IsGroupByRow)
                {
                    var secchecks = row.Cells["Security Checks"].Value.ToString();

                    //reset color
                    if (row.IsAlternate)
                    {
                        row.Cells["Security Checks"].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        row.Cells["Security Checks"].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAppearance.BackColor;
                    }

                    if (!(secchecks == "") && secchecks.Contains(";"))
                    {
                        row.Cells["*Control"].Appearance.BackColor = Color.Orange;
                    }
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Shows the help topic for this tab next to the clicked button. The two handlers below do
        /// the same for the import and open topics.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("61-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpImport_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("61-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpOpen_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("61-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        /// <summary>
        /// poamFilterChange is called without awaiting. It contains no awaits, so it runs to
        /// completion before this handler returns.
        /// </summary>
        private void ucmboFilter_ValueChanged(object sender, EventArgs e)
        {
            poamFilterChange();
        }
        /// <summary>
        /// Applies the preset chosen in the filter combo. Each preset starts from a cleared view
        /// and grid filter. Presets either filter the full table in the grid or bind a copy holding
        /// only the rows the status checks return.
        /// </summary>
        async Task poamFilterChange()
        {
            if (ucmboFilter.Value == null)
            { return; }

            DataTable source = tablesPOAM._dtpoam;
            // Clone copies the schema only. Flagged rows are added by ItemArray, so edits in the
            // filtered copy do not reach the source table.
            DataTable result = source.Clone();

            if (source.DefaultView != null)
            {
                source.DefaultView.RowFilter = string.Empty;
            }
            UltraGridFilterHelper.ClearAllFilters(ugeMASSPOAM);

            // An unrecognized value leaves the filters cleared and the current data source
            // unchanged.
            switch (ucmboFilter.Value.ToString())
            {
                case "All":
                    ugeMASSPOAM.DataSource = source;
                    break;
                case "Ongoing":
                    ugeMASSPOAM.DataSource = source;
                    if (source.DefaultView != null)
                    {
                        UltraGridFilterHelper.ApplyEqualsFilter(ugeMASSPOAM, "POA&M Status", "Ongoing");
                    }
                    break;
                case "Ongoing - Wrong Control":
                    foreach (var rw in DataStatus.statusPOAM.itemsWrongControl())
                    {
                        result.Rows.Add(rw.ItemArray);
                    }
                    ugeMASSPOAM.DataSource = result;

                    break;
                case "Ongoing - Wrong Severity":
                    foreach (var rw in DataStatus.statusPOAM.itemsWrongSeverity())
                    {
                        result.Rows.Add(rw.ItemArray);
                    }
                    ugeMASSPOAM.DataSource = result;
                    break;
                case "Ongoing - Duplicates":
                    var duplicates = DataStatus.statusPOAM.itemsDuplicate();
                    // A null duplicate list returns early, leaving whatever data source was bound
                    // before, now without filters.
                    if (duplicates == null)
                    { return; }
                    foreach (var rw in duplicates)
                    {
                        result.Rows.Add(rw.ItemArray);
                    }
                    ugeMASSPOAM.DataSource = result;
                    break;
                case "Ongoing - Not Open in CKLs":
                    ugeMASSPOAM.DataSource = source;
                    UltraGridFilterHelper.ApplyEqualsFilter(ugeMASSPOAM, "POA&M Status", "Ongoing");
                    // Rows must be Ongoing and have either of the two "not open" values in the
                    // test-results column.
                    UltraGridFilterHelper.ApplyAnyOfFilter(ugeMASSPOAM, "*Open in Test Results", new string[] { "No", "No test result found with this vulnerability" });
                    break;
            }
        }

        private void ugeMASSPOAM_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
        }

        /// <summary>
        /// The three layout-saving handlers skip saving while isLoadingGrid is set, so layout
        /// applied during a load does not overwrite the saved user layout.
        /// </summary>
        private void ugeMASSPOAM_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (isLoadingGrid) { return; }
            Style myStyle = new Style();
            myStyle.SaveGridAsXML(sender, Name);
        }

        private void ugeMASSPOAM_AfterSortChange(object sender, BandEventArgs e)
        {
            if (isLoadingGrid) { return; }
            Style myStyle = new Style();
            myStyle.SaveGridAsXML(sender, Name);
        }

        private async void ugeMASSPOAM_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            if (isLoadingGrid) { return; }
            // Step 1: Get the UltraGrid instance
            var gridStats = (UltraGrid)sender;

            Style myStyle = new Style();
            myStyle.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// The export runs synchronously on the UI thread, so the wait cursor stays up for its
        /// whole duration.
        /// </summary>
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            excelFunctions.saveGridToExcel(ugeMASSPOAM);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Shows the given checklist items in a modeless popup form. It needs loaded checklists and
        /// at least one non-empty ID, and it reuses the last saved position and size.
        /// </summary>
        private async Task openChecklist(List<string> securitychecks)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists are loaded.");
                return;
            }

            // All also returns true for an empty list, so an empty ID list gets the same message.
            if (securitychecks.All(string.IsNullOrEmpty))
            {
                MessageBox.Show("No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.", "No Test Result Found");
                return;
            }

            //Create a new form and add checklist to it
            Form popupForm = new Form();
            ucChecklist myChecklist = new ucChecklist();
            myChecklist.isPopup = true;
            myChecklist.currVulnIDs = securitychecks;
            popupForm.Controls.Add(myChecklist);

            UltraFormManager formManager = new UltraFormManager();
            // Configure the caption area appearance
            formManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            formManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White; // Set text color
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            formManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            // Disable gradient
            formManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            // Set other properties
            formManager.FormStyleSettings.Caption = "Checklist";
            formManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            // Set the form as top-level and not checkable
            popupForm.ShowIcon = false;

            // Assign the ultra form manager to the form
            formManager.Form = popupForm;

            //stylize form
            popupForm.BackColor = Properties.Settings.Default.ColorSubTab;

            popupForm.StartPosition = FormStartPosition.Manual;

            // A saved location of (0,0) is treated as never saved, and the form is centered
            // instead.
            if (Properties.Settings.Default.PopupCKLFormLocation.X == 0 && Properties.Settings.Default.PopupCKLFormLocation.Y == 0)
            {
                popupForm.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                popupForm.Location = Properties.Settings.Default.PopupCKLFormLocation;
            }

            popupForm.Size = Properties.Settings.Default.PopupCKLFormSize;
            popupForm.FormClosing += new FormClosingEventHandler(Myform_FormClosing);

            //rest to center if off screen (changed resolutions or display is disconnected
            if (!IsFormWithinScreenBounds(popupForm))
            {
                popupForm.StartPosition = FormStartPosition.CenterParent;
                popupForm.Size = new System.Drawing.Size(800, 600);
            }
            popupForm.Show();
        }

        /// <summary>
        /// Commits pending checklist edits before the popup closes, then stores its location and
        /// size for the next openChecklist call.
        /// </summary>
        private void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form form = sender as Form;
            ucChecklist myUC = form.Controls.OfType<ucChecklist>().FirstOrDefault();
            if (myUC != null)
            {
                myUC.CommitChanges();
            }
            // Save the location and size when the form is closing
            Properties.Settings.Default.PopupCKLFormLocation = form.Location;
            Properties.Settings.Default.PopupCKLFormSize = form.Size;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Returns true only when the form's whole rectangle lies inside the working area of the
        /// screen it is on. A form that is partly off screen returns false.
        /// </summary>
        public bool IsFormWithinScreenBounds(Form form)
        {
            Rectangle screenBounds = Screen.GetWorkingArea(form);
            return screenBounds.Contains(form.Bounds);
        }
        /// <summary>
        /// Maps a security check to a checklist RuleID. A checklist row matches on VulnID, RuleID,
        /// STIGID or Legacy VulnID equal to the input, or on its Legacy RuleID or its RuleID before
        /// the first "r" equal to the input's text before its first "r". The first matching row's
        /// RuleID is returned, or null. The input must not be null.
        /// </summary>
        public async Task<string> GetCKLRuleID(string securitycheck)
        {
            string ruleID = "No RuleID";
            // Strips the revision suffix. For example, SV-1234r5_rule gives SV-1234. Input without
            // an "r" keeps the placeholder "No RuleID", which checklist IDs are not expected to
            // equal.
            if (securitycheck.Contains("r"))
            {
                ruleID = securitycheck.Substring(0, securitycheck.IndexOf("r"));
            }

            var ruleid = tablesCKL._dtCKL.AsEnumerable().Select(w => new
            {
                ruleid = w.Field<string>("RuleID"),
                matchedon =
                    w.Field<string>("VulnID") == securitycheck ? "VulnID" :
                    w.Field<string>("RuleID") == securitycheck ? "RuleID" :
                    w.Field<string>("STIGID") == securitycheck ? "STIGID" :
                    w.Field<string>("Legacy VulnID") == securitycheck ? "Legacy VulnID" :
                    w.Field<string>("Legacy RuleID") == ruleID ? "Legacy RuleID" :
                    (w.Field<string>("RuleID")?.Contains("r") ?? false) && w.Field<string>("RuleID").Substring(0, w.Field<string>("RuleID").IndexOf("r", StringComparison.Ordinal)) == ruleID ? "Parsed RuleID" :
                    null
            }).Where(x => x.matchedon != null)
                .FirstOrDefault()?.ruleid;

            return ruleid;
        }

        // Method to toggle all selected rows in the grid
        private void ugeMASSPOAM_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // All selected non-group rows take the opposite of the active row's "Select" value. If
            // the active row is not selected, or its value does not parse, toggleValue stays false
            // and every selected row becomes checked.
            bool toggleValue = false;

            // Iterate through the selected rows to find the active row and get its value
            foreach (UltraGridRow row in ugeMASSPOAM.Selected.Rows)
            {
                if (!row.IsGroupByRow && row.IsActiveRow)
                {
                    // Attempt to parse the boolean value of the "Select" cell
                    Boolean.TryParse(Convert.ToString(row.Cells["Select"].Value), out toggleValue);
                }
            }

            // Iterate through the selected rows to set the "Select" value to the opposite of the active row
            foreach (UltraGridRow row in ugeMASSPOAM.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    // Set the "Select" cell value to the opposite of the active row
                    row.Cells["Select"].Value = !toggleValue;
                }
            }
        }
    }
}
