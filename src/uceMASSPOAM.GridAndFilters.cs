/*
 * Runs the POA&M grid: row checkboxes, button cells and text and combo filters all act on the
 * shared POA&M table and the grid bound to it. Filtering works at two levels, the table's
 * DefaultView.RowFilter and the grid's column filters, and each reset clears both. Column moves,
 * sorts, filter changes, closing the column chooser and clearing filters save the layout through
 * Style.SaveGridAsXML under this control's Name. Column setup hides internal columns, turns the
 * action columns into buttons and then reselects the previously active row by "POA&M Item ID".
 * Comment edits are written back to the XML file at currXML, and the checklist popups store their
 * position and size in settings when they close.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ZentaTia.DataServices;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Grid_Functions;
using ZentaTia.Helpers;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using UserControl = System.Windows.Forms.UserControl;


namespace ZentaTia
{
    public partial class uceMASSPOAM : BaseUserControl
    {
        #region Grid

        /// <summary>
        /// Opens every data row that passes the current filters and has its Select cell checked,
        /// then unchecks it so the next call does not open it again; opentype goes straight to
        /// openURL.
        /// </summary>
        private void openeMASSPOAM(string opentype)
        {
            // Checked once here so the user sees one message, not one per selected row from
            // openURL.
            if (Properties.Settings.Default.POAMurl == "")
            {
                MessageBox.Show("No eMASS URL defined. Please enter a URL by going to the options tab.");
                return;
            }
            // Including group-by rows in the enumeration lets the loop reach data rows nested
            // under groups; the group rows themselves are skipped below.
            var rows = ugeMASSPOAM.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
            foreach (UltraGridRow row in rows)
            {
                if (row.IsGroupByRow || row.IsFilteredOut) continue;
                try
                {
                    // bool.Parse throws on text other than True/False, such as an empty cell; the
                    // catch reports that row and the loop moves on to the next.
                    if (bool.Parse(row.Cells["Select"].Text))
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

        /// <summary>
        /// Clears every filter level in turn (the text box, the table view's RowFilter, each band's
        /// column filters and any grouping), saves the layout without them, then returns the preset
        /// combo to its first entry.
        /// </summary>
        private async void ubtnClrFltrs_Click(object sender, EventArgs e)
        {
            ufteFilterGrid.Text = "";

            if (tablesPOAM._dtpoam != null && tablesPOAM._dtpoam.DefaultView != null)
            {
                tablesPOAM._dtpoam.DefaultView.RowFilter = string.Empty;
            }
            foreach (var band in ugeMASSPOAM.DisplayLayout.Bands)
                band.ColumnFilters.ClearAllFilters();

            ugeMASSPOAM.DisplayLayout.ClearGroupByColumns();
            dynamic ugrid = ugeMASSPOAM;

            var mystyle = new Style();
            mystyle.SaveGridAsXML(ugrid, Name);

            // Rows[0] must exist; an empty combo throws here.
            ucmboFilter.SelectedRow = ucmboFilter.Rows[0];


        }

        private void ubtnColChoose_Click(object sender, EventArgs e)
        {
            // The chooser is shown without blocking, and the layout is saved only when it closes,
            // through ColumnChoose_FormClosing.
            var chooser = Style.colChooserDialog(ugeMASSPOAM);
            chooser.FormClosing += ColumnChoose_FormClosing;
            chooser.Show();

        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            dynamic ugrid = ugeMASSPOAM;

            var mystyle = new Style();
            mystyle.SaveGridAsXML(ugrid, Name);
        }

        /// <summary>
        /// Builds a text-search RowFilter on the table's DefaultView that matches the typed text
        /// anywhere in whichever of the listed text columns the table has.
        /// </summary>
        private async void ufteFilter_TextChanged(object sender, EventArgs e)
        {
            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                return;
            }
            // Cleared first so that an empty box or the placeholder leaves every row visible.
            tablesPOAM._dtpoam.DefaultView.RowFilter = null;
            if (ufteFilterGrid.Text != "Type here to filter ..." & ufteFilterGrid.Text != "")
            {
                // Escapes the text for DataView LIKE syntax: single quotes are doubled and each of
                // [ ] * % is wrapped in brackets so it matches literally. For example, 50% it's
                // becomes 50[%] it''s.
                string value = Regex.Replace(ufteFilterGrid.Text.Replace("'", "''"), @"[\[\]\*%]", "[$0]");

                var columns = new[] { "Control Vulnerability Description", "Summary", "Comments", "Mitigations (in-house and in conjunction with the Navy CSSP)", "Mitigations" };
                // Columns the table lacks are dropped so the expression never names an unknown
                // column. With only Summary and Comments present it reads "[Summary] Like '%x%' or
                // [Comments] Like '%x%'"; with none present the join is empty, which leaves no
                // filter.
                tablesPOAM._dtpoam.DefaultView.RowFilter = string.Join(" or ", columns.Where(c => tablesPOAM._dtpoam.Columns.Contains(c))
                    .Select(c => $"[{c}] Like '%{value}%'"));

            }

            // Runs whether or not a filter was set, so clearing the search also goes through it.
            HandleDataSourceChange(true);
        }

        
 
        /// <summary>
        /// Removes the placeholder when the box is entered and restyles it through Style; text the
        /// user has typed is left as it is.
        /// </summary>
        private void ufteFilter_Enter(object sender, EventArgs e)
        {
            if (ufteFilterGrid.Text != "Type here to filter ...")
            {
                return;
            }
            Style myStyle = new Style();
            myStyle.styleUltraFormattedTextEditor(ufteFilterGrid);

            ufteFilterGrid.Text = "";
        }

        /// <summary>
        /// Puts the grey placeholder back; the text filter treats that text as empty. Moving focus
        /// to the grid lets ufteFilter_Enter clear the placeholder the next time the box is
        /// entered.
        /// </summary>
        private async void ufteFilterGrid_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            ufteFilterGrid.Appearance.ForeColor = SystemColors.GrayText;
            ufteFilterGrid.Text = "Type here to filter ...";
            ugeMASSPOAM.Focus();
        }

        /// <summary>
        /// Handles the three button columns. "View CKL" looks up the checklist rule for the row's
        /// Security Checks and opens it; the two site buttons need a non-empty ID.
        /// </summary>
        private async void ugeMASSPOAM_ClickCellButton(object sender, CellEventArgs e)

        {
            if (e.Cell.Column.Key == "View CKL" )
            {
                string securitycheck = e.Cell.Row.Cells["Security Checks"].Text;
                // GetCKLRuleID returns null when no checklist row matches, and the list then holds
                // a single null entry.
                string ruleid = await GetCKLRuleID(securitycheck);
                List<string> checks = new List<string>() { ruleid };
                var openfiles = new ViewChecklistItems();
                await openfiles.openChecklist(checks);
            }


            if (e.Cell.Row.Cells["ID"].Text == "")
            {
                return;
            }

            string poamID = e.Cell.Row.Cells["ID"].Text;

            if (e.Cell.Column.Key == "View in eMASS")
            {
                openURL(poamID, "View");
            }

            if (e.Cell.Column.Key == "Edit in eMASS")
            {
                openURL(poamID, "Edit");
            }

        }

        /// <summary>
        /// Builds the address as the saved base, then a path chosen by openType, then the ID. For
        /// base B, "View" and ID 123 it is B + "/App/CA/ViewVulnerability/" + "123". Any openType
        /// other than View or Edit leaves the path empty, giving B + ID.
        /// </summary>
        private static void openURL(string pID, string openType)
        {
            string URL = Properties.Settings.Default.POAMurl;

            if (URL == "")
            {
                MessageBox.Show("No eMASS POA&M URL defined. Please enter a URL by going to the Options > eMASS tab and entering the URL for your eMASS instance.", "No eMASS URL Defined");
                return;
            }
            string openURL = "";
            if (openType == "View")
            {
                openURL = "/App/CA/ViewVulnerability/";
            }

            if (openType == "Edit")
            {
                openURL = "/App/CA/ManageWeakness/";
            }



            string fullURL = URL + openURL + pID;

            try
            {
                // If the system cannot open the address, the full address is shown so the user can
                // see what was tried.
                Process.Start(fullURL);
            }
            catch
            {
                MessageBox.Show("Unable to open " + fullURL);
            }
        }



        /// <summary>
        /// Every column except the four action columns becomes activate-only, and activating such a
        /// cell copies its text to the clipboard. Empty text is skipped because Clipboard.SetText
        /// throws on an empty string.
        /// </summary>
        private void ugeMASSPOAM_BeforeCellActivate(object sender, CancelableCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Select" & e.Cell.Column.Key != "View in eMASS" & e.Cell.Column.Key != "Edit in eMASS" & e.Cell.Column.Key != "View CKL")
            {
                e.Cell.Activation = Activation.ActivateOnly;
                if (e.Cell.Text != "")
                {
                    Clipboard.SetText(e.Cell.Text);
                }
            }
        }

        /// <summary>
        /// Only the comments and Select columns enter edit mode on click; all other cells stay
        /// activate-only because of BeforeCellActivate.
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
        /// Edit mode is allowed explicitly for the same two columns; for other columns e.Cancel
        /// stays as it arrived. ActiveCell has to be set when this event runs.
        /// </summary>
        private void ugeMASSPOAM_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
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
        /// Writes the row's "*Comments" text into the pvcomments element of the poamitem whose id
        /// equals the row's ID, then saves the file. It does nothing unless editmode is set.
        /// </summary>
        private void ugeMASSPOAM_AfterRowUpdate(object sender, RowEventArgs e)
        {
            if (!editmode)
            {
                return;
            }



            string valToSet = e.Row.Cells["*Comments"].Text;
            string selID = e.Row.Cells["ID"].Text;

            try
            {
                XDocument xc = XDocument.Load(currXML);
                // If no item has this ID, or the item has no pvcomments element, the next line
                // throws and the catch reports "Error saving value."
                XElement mypoamitem = xc.Descendants("poamitem").FirstOrDefault(i => i.Element("id")?.Value == selID);
                mypoamitem.Element("pvcomments").Value = valToSet;


                xc.Save(currXML);
            }
            catch
            {
                MessageBox.Show("Error saving value.");
            }
        }

        /// <summary>
        /// Rebuilds the grid columns after the data changes. The active row's "POA&amp;M Item ID"
        /// is captured first so that row can be selected again at the end.
        /// </summary>
        private async Task ugeMASSPOAM_SetupColumns()
        {
            string activeRowId = null;
            if (myUltraGrid.ActiveRow != null && myUltraGrid.ActiveRow.Cells != null && myUltraGrid.ActiveRow.Cells.Exists("POA&M Item ID"))
            {
                activeRowId = myUltraGrid.ActiveRow.Cells["POA&M Item ID"].Text;
            }


            var myStyle = new Style();

            var gridColumnKeys = ugeMASSPOAM.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Select(c => c.Key)
                .ToList();
            var dataTableColumnKeys = myDataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();

            // Except yields the grid keys the table does not have, such as unbound columns; if
            // there are any, the unbound columns are dropped and the grid is rebound instead of
            // getting the saved layout and preset.
            if (gridColumnKeys.Except(dataTableColumnKeys).ToList().Any())
            {
                ugeMASSPOAM.DisplayLayout.Bands[0].Columns.ClearUnbound();
                ugeMASSPOAM.DataBind();
            }
            else
            {
                myStyle.gridIntializeLayout(ugeMASSPOAM, Name);
                await myStyle.applyPreset(ugeMASSPOAM);
            }


            // cansavecol stays false while the column settings below are applied and becomes true
            // once they are done; an empty band returns with it still false.
            cansavecol = false;
            if (ugeMASSPOAM.DisplayLayout.Bands[0].Columns.Count == 0)
            {
                return;
            }
            // Each of these lines indexes a column by key, so the table must contain "*Comments",
            // "secid", "ID", the three button columns and "Select".
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["*Comments"].Hidden = true;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["*Comments"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["secid"].Hidden = true;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["secid"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            ugeMASSPOAM.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Captions are applied after the hidden columns are set and before the button styling.
            POAMColumnCaptions.Apply(ugeMASSPOAM);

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

            ugeMASSPOAM.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;

            cansavecol = true;

            if (string.IsNullOrEmpty(activeRowId))
            {
                return;
            }

            // Finds the first data row whose "POA&M Item ID" matches the captured value and makes
            // it the active, selected row. If none matches, nothing is selected.
            var rows = myUltraGrid.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
            foreach (UltraGridRow row in rows)
            {
                if (row.IsGroupByRow) continue;
                if (row.Cells["POA&M Item ID"].Value.ToString() != activeRowId) continue;
                myUltraGrid.ActiveRow = row;
                myUltraGrid.ActiveRow.Selected = true;
                break;
            }


        }


        /// <summary>
        /// Double-clicking a cell shows its full text in a popup titled with the row's Security
        /// Checks and Identification Source, for example "A - B".
        /// </summary>
        private async void ugeMASSPOAM_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string val = e.Cell.Text;

            string securitycheck = e.Cell.Row.Cells["Security Checks"].Text;
            string idsource = e.Cell.Row.Cells["Identification Source"].Text;
            string formtitle = securitycheck + " - " + idsource;

            var popupFormManager = new PopupFormManager();
            await popupFormManager.ShowPopupFormAsync(val, formtitle, "Popup");

        }

        /// <summary>
        /// Colors the control column for each data row. The base color comes from the alternate or
        /// normal row appearance, then the cell turns orange if statusPOAM lists the row's ID as a
        /// wrong control and red if the cell is empty. Red wins because it is applied last. The
        /// work finishes before the completed task is returned.
        /// </summary>
        private Task checkControls()
        {
            IEnumerable<DataRow> wrongControls = statusPOAM.itemsWrongControl();

                var rows = ugeMASSPOAM.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
                string controlColumn = null;
                // Uses whichever of the two control column names the table has; if it has neither,
                // nothing is colored.
                if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
                {
                    controlColumn = "Controls / APs";
                }
                else if (tablesPOAM._dtpoam.Columns.Contains("Security Control Number (NC/NA controls only)"))
                {
                    controlColumn = "Security Control Number (NC/NA controls only)";
                }
                else
                {
                    return Task.CompletedTask;
                }

                foreach (UltraGridRow row in rows)
                {
                    if (row.IsGroupByRow)
                    {
                        continue;
                    }

                    string poamId = row.Cells["POA&M Item ID"].Value.ToString();
                    // The base color is set first so a row that no longer matches loses an earlier
                    // highlight. The alternate rows take BackColor2 from their appearance.
                    if (row.IsAlternate)
                    {
                        row.Cells[controlColumn].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                    }
                    else
                    {
                        row.Cells[controlColumn].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAppearance.BackColor;
                    }

                    // Any scans the whole wrong-control sequence again for each row.
                    if (wrongControls.Any(wrongRow => wrongRow.Field<string>("POA&M Item ID") == poamId))
                    {
                        row.Cells[controlColumn].Appearance.BackColor = System.Drawing.Color.Orange;
                    }

                    if (string.IsNullOrEmpty(row.Cells[controlColumn].Value.ToString()))
                    {
                        row.Cells[controlColumn].Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }

                return Task.CompletedTask;
        }



        /// <summary>
        /// Resets the "Security Checks" cell to its row color, then marks the row's "*Control" cell
        /// orange when the security-check text contains a semicolon. Like checkControls, it
        /// finishes before returning a completed task.
        /// </summary>
        private Task checkSecurityChecks()
        {
            var rows = ugeMASSPOAM.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
            foreach (UltraGridRow row in rows)
            {

                if (row.IsGroupByRow)
                {
                    continue;
                }
                string securitychecks = row.Cells["Security Checks"].Value.ToString();
                if (row.IsAlternate)
                {
                    row.Cells["Security Checks"].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAlternateAppearance.BackColor2;
                }
                else
                {
                    row.Cells["Security Checks"].Appearance.BackColor = ugeMASSPOAM.DisplayLayout.Override.RowAppearance.BackColor;
                }
                if (securitychecks != "" && securitychecks.Contains(";"))
                {
                    row.Cells["*Control"].Appearance.BackColor = System.Drawing.Color.Orange;
                }




            }
            return Task.CompletedTask;

        }

        #endregion



        /// <summary>
        /// Each help button shows a popup by key; the Import and Open popups appear to the right of
        /// their buttons.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("61-001").Show(sender as UltraButton);
        }

        private void ubtnHelpImport_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("61-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpOpen_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("61-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ucmboFilter_ValueChanged(object sender, EventArgs e)
        {

            poamFilterChange();
        }

        /// <summary>
        /// Applies the preset chosen in the combo after clearing both filter levels. "All",
        /// "Ongoing" and "Not Open in CKLs" bind the full table and add grid column filters. The
        /// wrong-control, wrong-severity and duplicate presets instead bind a new table filled with
        /// the rows statusPOAM returns.
        /// </summary>
        private async Task poamFilterChange()
        {
            if (ucmboFilter.Value == null)
            {
                return;
            }

            DataTable myDataTable = tablesPOAM._dtpoam;

            // Clone copies only the schema, so rows from statusPOAM can be added by ItemArray;
            // those rows must share the table's column order.
            DataTable filteredDataTable = myDataTable.Clone();

            if (myDataTable.DefaultView != null)
            {
                myDataTable.DefaultView.RowFilter = string.Empty;
            }

            UltraGridFilterHelper.ClearAllFilters(ugeMASSPOAM);
            switch (ucmboFilter.Value.ToString())
            {
                case "All":
                    ugeMASSPOAM.DataSource = myDataTable;
                    break;
                case "Ongoing":
                    ugeMASSPOAM.DataSource = myDataTable;
                    if (myDataTable.DefaultView != null)
                    {
                        UltraGridFilterHelper.ApplyEqualsFilter(ugeMASSPOAM, "POA&M Status", "Ongoing");
                    }
                    break;
                case "Ongoing - Wrong Control":
                    IEnumerable<DataRow> wrongControlIssues = statusPOAM.itemsWrongControl();

                    foreach (var row in wrongControlIssues)
                    {
                        filteredDataTable.Rows.Add(row.ItemArray);
                    }
                    ugeMASSPOAM.DataSource = filteredDataTable;
                    break;
                case "Ongoing - Wrong Severity":
                    IEnumerable<DataRow> wrongSeverityIssues = statusPOAM.itemsWrongSeverity();

                    foreach (var row in wrongSeverityIssues)
                    {
                        filteredDataTable.Rows.Add(row.ItemArray);
                    }
                    ugeMASSPOAM.DataSource = filteredDataTable;
                    break;
                case "Ongoing - Duplicates":
                    IEnumerable<DataRow> duplicatesIssues = statusPOAM.itemsDuplicate();
                    // A null result returns with the filters already cleared and the data source
                    // unchanged.
                    if (duplicatesIssues == null)
                    {
                        return;
                    }

                    foreach (var row in duplicatesIssues)
                    {
                        filteredDataTable.Rows.Add(row.ItemArray);
                    }

                    ugeMASSPOAM.DataSource = filteredDataTable;
                    break;
                case "Ongoing - Not Open in CKLs":
                    ugeMASSPOAM.DataSource = myDataTable;
                    UltraGridFilterHelper.ApplyEqualsFilter(ugeMASSPOAM, "POA&M Status", "Ongoing");
                    // Keeps rows whose "*Open in Test Results" is either value, combined with the
                    // Ongoing status filter.
                    UltraGridFilterHelper.ApplyAnyOfFilter(ugeMASSPOAM, "*Open in Test Results", new[] { "No", "No test result found with this vulnerability" });

                    break;
                // Any other value leaves the filters cleared and the data source as it was.
                default:
                    break;
            }


        }




        private void ugeMASSPOAM_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }


        private void ugeMASSPOAM_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            // isLoadingGrid suppresses saving, so layout changes made while the grid loads do not
            // overwrite the saved layout; the sort and filter handlers below use the same guard.
            if (isLoadingGrid) return;

            var mystyle = new Style();
            mystyle.SaveGridAsXML(sender, Name);
        }

        private void ugeMASSPOAM_AfterSortChange(object sender, BandEventArgs e)
        {
            if (isLoadingGrid) return;

            var mystyle = new Style();
            mystyle.SaveGridAsXML(sender, Name);
        }

        private async void ugeMASSPOAM_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            if (isLoadingGrid) return;

            var grid = (UltraGrid)sender;
            var mystyle = new Style();
            mystyle.SaveGridAsXML(sender, Name);
        }


        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor while the grid is exported and restores the default cursor
            // afterwards.
            Cursor.Current = Cursors.WaitCursor;
            excelFunctions.saveGridToExcel(ugeMASSPOAM);
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Opens a checklist popup showing the given IDs. It builds a form around a ucChecklist in
        /// popup mode, styles the caption from settings and restores the saved position and size.
        /// The form is shown without blocking, and Myform_FormClosing saves its bounds.
        /// </summary>
        async Task openChecklist(List<string> securitychecks)
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists are loaded.");
                return;
            }

            // All returns true for an empty list, so an empty list also gets this message.
            if (securitychecks.All(string.IsNullOrEmpty))
            {
                MessageBox.Show("No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.", "No Test Result Found");
                return;
            }

            Form myform = new Form();
            ucChecklist checklist = new ucChecklist();
            checklist.isPopup = true;
            checklist.currVulnIDs = securitychecks;
            myform.Controls.Add(checklist);
            Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager();


            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            ultraFormManager1.FormStyleSettings.Caption = "Checklist";
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            myform.ShowIcon = false;
            ultraFormManager1.Form = myform;


            myform.BackColor = Properties.Settings.Default.ColorSubTab;
            myform.StartPosition = FormStartPosition.Manual;
            Point thepoint = Properties.Settings.Default.PopupCKLFormLocation;

          

            // A saved location of (0,0) is treated as having no saved position, and the form is
            // centered.
            if (thepoint.X == 0 && thepoint.Y == 0)
            {
                myform.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                myform.Location = Properties.Settings.Default.PopupCKLFormLocation;
            }

            myform.Size = Properties.Settings.Default.PopupCKLFormSize;

            myform.FormClosing += new FormClosingEventHandler(Myform_FormClosing);
            // If the restored bounds do not fit wholly inside the working area of the form's
            // screen, the form is centered at 800x600 instead.
            if (!IsFormWithinScreenBounds(myform))
            {
                myform.StartPosition = FormStartPosition.CenterParent;
                myform.Size = new Size(800, 600);
            }
            myform.Show();
        }

        /// <summary>
        /// Commits the checklist's changes, then stores the form's location and size so the next
        /// openChecklist restores them.
        /// </summary>
        private void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form theform = sender as Form;
            var checklist = theform.Controls.OfType<ucChecklist>().FirstOrDefault();
            checklist?.CommitChanges();

            Properties.Settings.Default.PopupCKLFormLocation = theform.Location;
            Properties.Settings.Default.PopupCKLFormSize = theform.Size;
            Properties.Settings.Default.Save();
        }

        public bool IsFormWithinScreenBounds(Form form)
        {
            // Contains needs the whole form rectangle inside the working area; a form sticking out
            // by one pixel fails.
            return Screen.GetWorkingArea(form).Contains(form.Bounds);
        }

        /// <summary>
        /// Returns the RuleID of the first checklist row that matches the security check on VulnID,
        /// RuleID, STIGID or Legacy VulnID, or whose Legacy RuleID or RuleID prefix equals the
        /// check's prefix. It returns null when no row matches.
        /// </summary>
        public async Task<string> GetCKLRuleID(string securitycheck)
        {
            string ruleID = "No RuleID";
            // The prefix is the text before the first "r": "ABCr9" gives "ABC". With no "r", the
            // prefix stays "No RuleID" and is still used in the two prefix comparisons.
            if (securitycheck.Contains("r"))
            {
                ruleID = securitycheck.Substring(0, securitycheck.IndexOf("r"));
            }

            var searchResult = tablesCKL._dtCKL.AsEnumerable()
                .Select(w => new
                {
                    row = w,
                    ruleid = w.Field<string>("RuleID"),
                    matchedon = w.Field<string>("VulnID") == securitycheck ? "VulnID" :
                    w.Field<string>("RuleID") == securitycheck ? "RuleID" :
                    w.Field<string>("STIGID") == securitycheck ? "STIGID" :
                    w.Field<string>("Legacy VulnID") == securitycheck ? "Legacy VulnID" :
                    w.Field<string>("Legacy RuleID") == ruleID ? "Legacy RuleID" :
                    (w.Field<string>("RuleID")?.Contains("r") ?? false) && w.Field<string>("RuleID").Substring(0, w.Field<string>("RuleID").IndexOf("r", StringComparison.Ordinal)) == ruleID ? "Parsed RuleID" :
                    null
                })
                .Where(x => x.matchedon != null)
                .FirstOrDefault();

            return searchResult?.ruleid;
        }



        /// <summary>
        /// Clicking a selection flips the Select checkbox on every selected data row to the
        /// opposite of the active row's value. An active row that is checked unchecks them all;
        /// with no active selected row, or an unreadable value, selectval stays false and all of
        /// them become checked.
        /// </summary>
        private void ugeMASSPOAM_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            bool selectval = false;

            foreach (UltraGridRow row in ugeMASSPOAM.Selected.Rows)
            {

                if (row.IsGroupByRow == false && row.IsActiveRow == true)
                {
                    bool.TryParse(Convert.ToString(row.Cells["Select"].Value), out selectval);
                }
            }

            foreach (UltraGridRow row in ugeMASSPOAM.Selected.Rows)
            {
                if (row.IsGroupByRow == false)
                {

                    row.Cells["Select"].Value = !selectval;
                }
            }


        }
    }
}
