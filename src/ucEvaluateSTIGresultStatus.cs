/*
 * Shows the shared Evaluate STIG results table in a grid and lets the user check rows and open
 * them in a popup checklist. On load it subscribes to style and checklist-table change events,
 * builds the results table if it has no columns yet, binds it to the grid and applies styling.
 * Whenever the control becomes visible or the checklist table changes, refreshGrid updates the
 * results and their dates, recolors the status button through setStatusInconsistent and recounts
 * the grid rows. Sorting, clearing filters and closing the column chooser save the grid layout to
 * XML under the control's Name. Closing a popup checklist commits its edits, stores the popup's
 * location and size in settings, then recolors the status button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using ZentaTia.DataLoading;
using ZentaTia.FileActions;
using ZentaTia.DataTables;
using ZentaTia.DataStatus;
using Point = System.Drawing.Point;

namespace ZentaTia
{
    public partial class ucEvaluateSTIGresultStatus : BaseUserControl
    {
        public ucEvaluateSTIGresultStatus()
        {
            InitializeComponent();
        }
        private async void ucEvaluateSTIGresultStatus_Load(object sender, EventArgs e)
        {
            // Both tasks are started before either is awaited, so SetColors can run while
            // loadEvents is waiting on table creation; WhenAll then waits for both to finish.
            Task loadevent = loadEvents();
            Task setcolor = SetColors();

            await Task.WhenAll(loadevent, setcolor);
        }
        private async Task loadEvents()
        {
            // A style change reapplies the colors, and any change to the checklist table reloads
            // the grid; refreshGrid returns early while this control is hidden, so background
            // changes cost nothing until it is shown.
            ucOptions.stylechange += async (s, f) => await SetColors();
            loadCKLs.CKLtableChanged += async (s, f) => await refreshGrid();               
            // A table with zero columns has not been built yet, so it is created here once; later
            // loads reuse the already built shared table.
            if (tablesEvaluateSTIG._dtEvaluateSTIGresults.Columns.Count == 0) 
            { 
                await tablesEvaluateSTIG.createDTevaluateSTIGresults(); 
            } 
            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGresults;
            // The filter icon is shown only while Style.filterState reports an active filter on
            // the grid.
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }
        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);

            Style _style = new Style();
            await _style.applyPreset(ultraGrid1);
            ultraGrid1.Font = Properties.Settings.Default.FontGrid;
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            await _style.styleLabel(ulblMain);
            // The heading uses the general font two points larger and bold; for example a 9 point
            // setting gives an 11 point bold heading.
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            foreach (var ubtngrd in new UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnExportExcel, ubtnReset }) 
            {
                await _style.styleButtonGrid(ubtngrd);
            }
            foreach (var ubtndash in new UltraButton[] { ubtnDashResultMatch })
            {
                await _style.styleButtonDash(ubtndash);
            }
            foreach (var ubtn in new UltraButton[] { ubtnAddSelected })
            {
                await _style.styleButton(ubtn);
            }
            foreach (var ubtn in new UltraButton[] { })
            {
                ubtn.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                ubtn.BackColor = Properties.Settings.Default.ColorSubTab;
            }
        }
        private async void ucEvaluateSTIGresultStatus_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the control is hidden, and only becoming visible
            // should reload the data.
            if (!Visible) { return; }
            await refreshGrid();
        }
        private async Task refreshGrid()
        {
            if (!Visible) { return; }
            // Results are updated before their dates, and the status check and row total come
            // after both updates so they see the refreshed table.
            await loadEvaluateSTIG.UpdateDTevaluateSTIGresults();
            await loadEvaluateSTIG.UpdateDTevaluateSTIGresultsDates();
            await setStatusInconsistent();
            await Style.setGridPromptTotal(ultraGrid1);
            ultraGrid1.Refresh();
        }

        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            excelFunctions.saveGridToExcel(ultraGrid1);
        }
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog colChooserDialog = Style.colChooserDialog(ultraGrid1);
            // The chooser is shown modelessly, so Show returns at once; saving the layout and
            // updating the chooser button have to wait for its FormClosing event.
            colChooserDialog.FormClosing += new FormClosingEventHandler(ColumnChoose_FormClosing);
            colChooserDialog.Show();
        }

        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ultragrd = ultraGrid1;
            Style _style = new Style();
            _style.SaveGridAsXML(ultragrd, this.Name); //this is save to xml
            _style.columnsHidden(ultragrd, ubtnColumnChoose);
        }

        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Filters are cleared on every band, not only the first; the filter icon is hidden
            // directly because no filter can remain afterwards.
            foreach (UltraGridBand band in ultraGrid1.DisplayLayout.Bands)
            { band.ColumnFilters.ClearAllFilters(); }
            await Style.setGridPromptTotal(ultraGrid1);
            var ultragrd = ultraGrid1;
            Style _style = new Style();
            _style.SaveGridAsXML(ultragrd, this.Name); //this is save to xml
            pbFilter.Hide();
        }
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style _style = new Style();
            // After the saved layout is reset, the table is bound to the grid again, and the row
            // total and column chooser button state are recomputed.
            await _style.resetGrid(ultraGrid1, this.Name);
            ultraGrid1.DataSource = tablesEvaluateSTIG._dtEvaluateSTIGresults;
            await Style.setGridPromptTotal(ultraGrid1);
            _style.columnsHidden(ultraGrid1, ubtnColumnChoose);
        }
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid _grd = (UltraGrid)sender;

            Style _style = new Style();
            _style.gridIntializeLayout(_grd, this.Name);
            // The bound table must have a Select column; it is shown as a checkbox column, and its
            // header gets a checkbox that checks or unchecks all rows.
            _grd.DisplayLayout.Bands[0].Columns["Select"].Style = ColumnStyle.CheckBox;
            _grd.DisplayLayout.Bands[0].Columns["Select"].Width = 80;
            _grd.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;

            pbFilter.Visible = Style.filterState(ultraGrid1);
        }
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "Remove":             
                    Cursor.Current = Cursors.WaitCursor;
                    Cursor.Current = Cursors.Default;
                    break;
            }
        }
        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Toggles the Select box of every selected data row to the opposite of the active
            // row's value. For example, with three rows selected and the active one checked, all
            // three become unchecked; if the active row is not among the selected rows, cellValue
            // stays false and all of them become checked.
            bool cellValue = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    if (row.IsActiveRow)
                    { cellValue = Boolean.Parse(row.Cells["Select"].Value.ToString()); }
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = !cellValue;
                }
            }
        }
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            Style _style = new Style();
            _style.SaveGridAsXML(sender, this.Name);
        }
        private async void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }
        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ultraGrid1);
            pbFilter.Visible = Style.filterState(ultraGrid1);
        }
        private void ultraGrid1_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Opens the cell text in a modal popup titled "VulnID - STIG"; the edited text is
            // written back only if the cell is still in edit mode when the dialog closes.
            String cellvalue = e.Cell.Text;
            String vult = e.Cell.Row.Cells["VulnID"].Text;
            String stig = e.Cell.Row.Cells["STIG"].Text;
            string titleCell = vult + " - " + stig;
            PopupForm popupCell = new PopupForm(cellvalue.Replace("\r\n", Environment.NewLine), titleCell);
            popupCell.ShowDialog();
            if (e.Cell.IsInEditMode) { e.Cell.Value = popupCell.PopupText; }
        }

        //add selected to checklist
        private async void ubtnAddSelected_Click(object sender, EventArgs e)
        {
            // With no rows in the grid there is nothing to collect.
            if(ultraGrid1.Rows.Count == 0) { return; }

            // Enumerating both data rows and group-by rows with no band limits reaches data rows
            // nested under group-by rows; the group-by rows themselves are skipped in the loop.
            GridRowType subset = Infragistics.Win.UltraWinGrid.GridRowType.DataRow | Infragistics.Win.UltraWinGrid.GridRowType.GroupByRow;
            var searchedRows = ultraGrid1.Rows.GetRowEnumerator(subset, null, null);
            List<String> _currVulnIDs = new List<string>();

            //get checked vulnids from grid
            foreach (UltraGridRow row in searchedRows)
            {
                if (!row.IsGroupByRow)
                {
                    // Only rows the current filter leaves visible count, so checked rows hidden by
                    // a filter are neither opened nor unchecked.
                    if (!row.IsFilteredOut)
                    {
                        try
                        {
                            // Each collected row is unchecked right away; a row whose Select text
                            // cannot be parsed shows a message and the loop goes on to the next
                            // row.
                            if (Boolean.Parse(row.Cells["Select"].Text))
                            {
                                String currentvulnid = row.Cells["VulnID"].Text;
                                _currVulnIDs.Add(currentvulnid);
                                row.Cells["Select"].Value = false;
                            }
                        }
                        catch { MessageBox.Show("Error adding this item"); }
                    }
                }
            }
            //no vulnid in list, return
            if (!_currVulnIDs.Any()) { return; }
            //open checklist
            await openChecklist(_currVulnIDs);
        }

        //open CKL in a popup form
        private async Task openChecklist(List<string> securitychecks)
        {
            // The popup needs checklists loaded; an empty checklist table or a list made up only
            // of empty VulnIDs shows a message instead of opening a form.
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists are loaded.");
                return;
            }
            if (securitychecks.All(string.IsNullOrEmpty))
            {
                MessageBox.Show("No test result was found. If the POA&M is using Legacy IDs, try updating the POA&M to the correct ID.","No Test Result Found");
                return;
            }

            // Builds a modeless form hosting a checklist control in popup mode, limited to the
            // given VulnIDs, with its caption styled from the current font and color settings.
            Form Myform = new Form();
            ucChecklist _usrctrl = new ucChecklist();
            _usrctrl.isPopup = true;
            _usrctrl.currVulnIDs = securitychecks;
            Myform.Controls.Add(_usrctrl);
            Infragistics.Win.UltraWinForm.UltraFormManager uftrmgr = new Infragistics.Win.UltraWinForm.UltraFormManager();
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            uftrmgr.FormStyleSettings.Caption = "Checklist";
            uftrmgr.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            Myform.ShowIcon = false;
            uftrmgr.Form = Myform;
            Myform.BackColor = Properties.Settings.Default.ColorSubTab;
            Myform.StartPosition = FormStartPosition.Manual;


            Point savedLocation = Properties.Settings.Default.PopupCKLFormLocation;
            // A saved location of (0, 0) is treated as never set, and the form is centered
            // instead.
            if (savedLocation.X == 0 && savedLocation.Y == 0)
            {
                // If the location is not set, center the form in the parent window
                Myform.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                // If the location is set, use it as the form's location
                Myform.Location = Properties.Settings.Default.PopupCKLFormLocation;
            }

            Myform.Size = Properties.Settings.Default.PopupCKLFormSize;
            Myform.FormClosing += (Myform_FormClosing);
            Myform.FormClosed += (Myform_FormClosed);
            // The saved location and size must lie entirely inside the screen's working area; for
            // example, a form saved at X=1500 with width 800 on a 1920-pixel-wide area extends
            // past the edge and falls back to centering at 800 by 600.
            if (!IsFormWithinScreenBounds(Myform))
            {
                // Form is out of bounds, center it in the parent window
                Myform.StartPosition = FormStartPosition.CenterParent;
                Myform.Size = new System.Drawing.Size(800, 600);
            }
            Myform.Show();
        }
        /// <summary>
        /// FormClosed fires after FormClosing has committed the checklist edits, so the status
        /// button is recolored against the saved changes.
        /// </summary>
        private async void Myform_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            await setStatusInconsistent();
            Cursor.Current = Cursors.Default;
        }
        private async void Myform_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checklist edits are committed before the form closes, and its final location and
            // size are saved so the next popup reopens in the same place.
            Form frm = sender as Form;
            ucChecklist usrctrl = frm.Controls.OfType<ucChecklist>().FirstOrDefault();
            if (usrctrl != null) { usrctrl.CommitChanges(); }
            Properties.Settings.Default.PopupCKLFormLocation = frm.Location;
            Properties.Settings.Default.PopupCKLFormSize = frm.Size;
            Properties.Settings.Default.Save();
        }
        public bool IsFormWithinScreenBounds(Form form)
        {
            // GetWorkingArea picks the screen that holds most of the form and excludes the
            // taskbar; Contains is true only if the whole form rectangle fits inside it.
            Rectangle screenBounds = Screen.GetWorkingArea(form);

            // Check if form's bounds are within the screen bounds
            return screenBounds.Contains(form.Bounds);
        }


        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Both help buttons show a peek popup anchored to the clicked button; they differ only
            // in the topic key passed in.
            var btnsender = sender as UltraButton;
            classPopupHelp.popupHelp("49-001").Show(btnsender, Infragistics.Win.Peek.PeekLocation.Default);
        }
        private void ubtnHelpAddSelected_Click(object sender, EventArgs e)
        {
            var btnsender = sender as UltraButton;
            classPopupHelp.popupHelp("49-002").Show(btnsender, Infragistics.Win.Peek.PeekLocation.Default);
        }


        private async void ubtnDashResultMatch_Click(object sender, EventArgs e)
        {
            // The dashboard popup is built asynchronously and then shown below the status button.
            var btnsender = sender as UltraButton;
            (await UltraPeekPopupDash.popupDashboard("inconsistentEvaluateSTIGresults")).Show(btnsender, Infragistics.Win.Peek.PeekLocation.BelowItem);
        }

        //set status button
        private async Task setStatusInconsistent()
        {
            // With no Evaluate STIG logs the button shows the none color; otherwise it starts as
            // good, and either a status mismatch or a date mismatch turns it bad. Both checks run
            // even when the first one already finds a mismatch.
            if (tablesEvaluateSTIG._dtEvaluateSTIGlogs.Rows.Count == 0) { ubtnDashResultMatch.BackColor = Properties.Settings.Default.ColorStatusNone; return; }
            ubtnDashResultMatch.BackColor = Properties.Settings.Default.ColorStatusGood;
            if ((await statusEvaluateSTIG.statusEvaluateSTIGstatusMatch()).Any())
            {
                ubtnDashResultMatch.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
            if ((await statusEvaluateSTIG.statusEvaluateSTIGdatesMatch()).Any())
            {
                ubtnDashResultMatch.BackColor = Properties.Settings.Default.ColorStatusBad;
            }
        }
    }
}
