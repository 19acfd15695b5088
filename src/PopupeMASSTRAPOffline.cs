/*
 * Lists the records of an offline assessment procedure file in a grid and shows the active
 * record's details beside it, writing edits back to the file named by
 * Settings.Default.APImportOfflinePath through APOfflineService. On load the grid toolbar is
 * attached, the form is styled and the grid is bound to loadAPOffline.PopulateAPOffline.
 * Activating a row copies its cells into the editors while isUpdatingData is set, so the
 * frequency, status and test result handlers do not save during that fill. Each edit, button and
 * toolbar action saves to the file and then calls loadAPOfflineDatatable, which rebinds the grid
 * and reselects the row for the same AP acronym.
 */
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using ZentaTia.DataLoading;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataServices;
using ZentaTia.Properties;
using ZentaTia.Grid_Functions;

namespace ZentaTia
{
    public partial class PopupeMASSTRAPOffline : Form
    {
        /// <summary>
        /// Guard raised by ultraGrid1_AfterRowActivate while it fills the detail editors; the two
        /// ValueChanged handlers and utxteTestResult_Leave return early while it is true, so
        /// filling the controls is not saved back to the file as if it were a user edit.
        /// </summary>
        private bool isUpdatingData = false;
        /// <summary>
        /// Toolbar attached to ultraGrid1 in the Load handler; SetColors and loadAPOfflineDatatable
        /// both call into it, so it must be set before either runs.
        /// </summary>
        private GridToolbar gridToolbar;

        public PopupeMASSTRAPOffline()
        {
            InitializeComponent();

            // Centers the form on its parent once the designer layout has fixed the 963 by 791
            // client size.
            this.CenterToParent();
        }

        private async void PopupeMASSTRAPOffline_Load(object sender, EventArgs e)
        {
            // The toolbar is attached before SetColors because SetColors awaits
            // gridToolbar.ApplyStyle, which would fail on a null field.
            gridToolbar = GridToolbar.AttachTo(ultraGrid1, this.Name, null, ultraSplitter1);

            // Remove button for the offline grid
            gridToolbar.AddCustomButton("Remove", null, 
                (s, f) => RemoveSelected(), 
                "Remove the selected assessment procedures from the offline file",
                true, ToolStripItemDisplayStyle.Text);

            await SetColors();

            // First binding of the offline data; later reloads go through loadAPOfflineDatatable,
            // which also keeps the selected AP.
            var APOffline = loadAPOffline.PopulateAPOffline();
            ultraGrid1.DataSource = APOffline;
            // Refreshes the grid prompt with the row total once the data source is set.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private async Task SetColors()
        {
            // Sets the form caption, header text and colors from Settings.Default, styles the
            // buttons, labels and editors, and fills both combos at the end.
            PopupeMASSTRAPOffline_Fill_Panel.ClientArea.Padding = new Padding(10, 10, 10, 10);
            this.Text = "Offline Assessment Procedure Data";
            ultraLabel1.Text = "Create and edit offline data for use in creating assessment procedure test results";

            BackColor = Settings.Default.ColorSubTab;

            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style s = new Style();


            await s.applyPreset(ultraGrid1);

            await gridToolbar.ApplyStyle();

            ultraGrid1.Font = Settings.Default.FontGrid;

            float fntsize = Settings.Default.FontAllOther.Size;
            await s.styleLabel(ultraLabel1);
            // The header label uses the general font two points larger and bold, so with a 9 point
            // setting it is drawn at 11 point.
            ultraLabel1.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            await s.styleButton(ubtnAddAPs);
            await s.styleButton(ubtnImportSLCM);
            await s.styleButton(ubtnConvertRev5);

            await s.styleUltraCombo(ucmboFrequency);
            await s.styleUltraCombo(ucmboStatus);

            // Gives all six expandable group boxes the checklist colors and font for both header
            // and content area.
            foreach(Infragistics.Win.Misc.UltraExpandableGroupBox uegb in new[] {
                    uegbAssessmentProcedure, uegbCCIDefinition, uegbControlImplementationNarrative,
                    uegbControlInformation, uegbImplementationGuidance, uegbOfflineInformation}.AsParallel())
            {
                uegb.HeaderAppearance.BackColor = Settings.Default.ColorChecklistBackground;
                uegb.HeaderAppearance.ForeColor = Settings.Default.ColorChecklistText;
                uegb.ContentAreaAppearance.BackColor = Settings.Default.ColorChecklistBackground;
                uegb.ForeColor = Settings.Default.ColorChecklistText;
                uegb.Font = Settings.Default.FontChecklist;
            }

            foreach (Infragistics.Win.Misc.UltraLabel ulbl in new[] { ulblInherited, ulblRemoteInheritance, ulblAPAcronym, ulblCCI, ulblControlAcronym, ulblControlImplementation, ulblFrequency, ulblStatus, ulblTestStatus })
            {
                await s.styleLabel(ulbl);
                ulbl.AutoSize = true;                
            }

            // Single-line detail editors and the test result box grow with their content and wrap
            // words.
            foreach (Infragistics.Win.UltraWinEditors.UltraTextEditor txte in new[] { utxteAPAcronym, utxteControlAcronym, utxteInherited, utxteRemoteInheritance, utxteTestResult, utxteControlImplementation })
            {
                txte.BackColor = Settings.Default.ColorChecklistBackground;
                txte.ForeColor = Settings.Default.ColorChecklistText;
                txte.Font = Settings.Default.FontChecklist;
                txte.AutoSize = true;
                txte.WordWrap = true;
            }

            // The CCI box keeps AutoSize off because SizeCCIBox sets its height from the measured
            // text each time a row is activated.
            utxteCCI.BackColor = Settings.Default.ColorChecklistBackground;
            utxteCCI.ForeColor = Settings.Default.ColorChecklistText;
            utxteCCI.Font = Settings.Default.FontChecklist;
            utxteCCI.AutoSize = false;
            utxteCCI.WordWrap = true;

            // Long text fields are made multiline here so resizeUltraExGroupBox can size each one
            // to its wrapped text.
            foreach (Infragistics.Win.UltraWinEditors.UltraTextEditor txte in new[] { utxteAssessmentProcedure, utxteCCIDefinition, utxteControlImplementationNarrative, utxteControlInformation, utxteImplementationGuidance })
            {
                txte.BackColor = Settings.Default.ColorChecklistBackground;
                txte.ForeColor = Settings.Default.ColorChecklistText;
                txte.Font = Settings.Default.FontChecklist;
                txte.AutoSize = true;
                txte.Multiline = true;
            }

            SetupUltraComboFrequency();
            SetupUltraComboStatus();
        }

        private void SetupUltraComboStatus()
        {
            // Fills the status drop-down from APComplianceStatus.All with a single "Value" column
            // used as both display and value, so the combo value is the status text itself.
            var dt = new DataTable();
            dt.Columns.Add("Value", typeof(string));
            foreach (var value in APComplianceStatus.All)
                dt.Rows.Add(value);

            ucmboStatus.DataSource = dt;
            ucmboStatus.DisplayMember = "Value";
            ucmboStatus.ValueMember = "Value";
            // Row coloring is attached here, so each status row is colored as the combo creates
            // it.
            ucmboStatus.InitializeRow += ucmboStatus_InitializeRow;
            // DropDownList allows only listed values, so a status cannot be typed freely.
            ucmboStatus.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
        }

        private void ucmboStatus_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Colors the drop-down rows by their text: green-style for "Compliant", red-style for
            // "Non-Compliant", dark gray for "Not Applicable"; any other value keeps the default
            // appearance.
            switch (e.Row.Cells["Value"].Text)
            {
                case "Compliant":
                    e.Row.Appearance.BackColor = Settings.Default.ColorStatusGood;
                    e.Row.Appearance.ForeColor = System.Drawing.Color.White;
                    break;
                case "Non-Compliant":
                    e.Row.Appearance.BackColor = Settings.Default.ColorStatusBad;
                    e.Row.Appearance.ForeColor = System.Drawing.Color.White;
                    break;
                case "Not Applicable":
                    e.Row.Appearance.BackColor = Color.DarkGray;
                    e.Row.Appearance.ForeColor = System.Drawing.Color.White;
                    break;
                default:
                    break;
            }
        }

        private void SetupUltraComboFrequency()
        {
            // Fixed list of ten frequency choices, from "Constantly" to "Undetermined", in one
            // "Value" column that is both display and stored value.
            DataTable dt = new DataTable();
            dt.Columns.Add("Value", typeof(string));
            dt.Rows.Add("Constantly");
            dt.Rows.Add("Daily");
            dt.Rows.Add("Weekly");
            dt.Rows.Add("Monthly");
            dt.Rows.Add("Quarterly");
            dt.Rows.Add("Semi-Annually");
            dt.Rows.Add("Annually");
            dt.Rows.Add("Every Two Years");
            dt.Rows.Add("Every Three Years");
            dt.Rows.Add("Undetermined");

            ucmboFrequency.DataSource = dt;
            ucmboFrequency.DisplayMember = "Value";
            ucmboFrequency.ValueMember = "Value";
            // As with status, DropDownList restricts the frequency to the listed entries.
            ucmboFrequency.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
        }


        /// <summary>
        /// Rebinds the grid to freshly loaded offline data and then reactivates the row that had
        /// the same AP acronym, because replacing the data source drops the active row.
        /// </summary>
        private async Task loadAPOfflineDatatable()
        {
            // Save selected AP acronym before reload
            string selectedAP = null;
            // Group-by rows have no "AP Acronym" cell, so only a data row's acronym is remembered.
            if (ultraGrid1.ActiveRow != null && !ultraGrid1.ActiveRow.IsGroupByRow)
            {
                selectedAP = ultraGrid1.ActiveRow.Cells["AP Acronym"].Value?.ToString();
            }

            var APOffline = loadAPOffline.PopulateAPOffline();
            ultraGrid1.DataSource = APOffline;
            await gridToolbar.UpdateLabels();
            await Style.setGridPromptTotal(ultraGrid1);

            // Restore selection
            if (ultraGrid1.Rows.Count == 0) return;
            if (selectedAP == null) return;

            // Searches the data rows of every band that has an "AP Acronym" column and takes the
            // first exact, case-sensitive string match; if the AP was removed, no row is
            // activated.
            var restored = ultraGrid1.DisplayLayout.Bands
                .OfType<UltraGridBand>()
                .SelectMany(s => s.GetRowEnumerator(GridRowType.DataRow).OfType<UltraGridRow>())
                .Where(s => s.Cells.Exists("AP Acronym"))
                .FirstOrDefault(s => (string)s.Cells["AP Acronym"].Value == selectedAP);
            if (restored != null)
            {
                // Activating the row fires ultraGrid1_AfterRowActivate, which refills the detail
                // editors from the reloaded values.
                restored.Activate();
                restored.Selected = true;
            }
        }

        private void ubtnImportSLCM_Click(object sender, EventArgs e)
        {
            // Opens the SLCM import dialog and uses its ResultDataTable; a null or empty table
            // leaves the offline file untouched.
            using (PopupeMASSTRAPOfflineAddSLCM popupeMASSTRAPOfflineAddSLCM = new PopupeMASSTRAPOfflineAddSLCM())
            {
                popupeMASSTRAPOfflineAddSLCM.ShowDialog();
                DataTable dt = popupeMASSTRAPOfflineAddSLCM.ResultDataTable;

                if (dt == null) return;
                if (dt.Rows.Count == 0) return;

                string offlinePath = GetOfflineFilePath();
                if (offlinePath == null) return;

                Cursor.Current = Cursors.WaitCursor;

                var offlineService = new APOfflineService();
                // Loads every test result from the file so the changed list can be written back in
                // full.
                var existingResults = offlineService.LoadTestResults(offlinePath);

                // Update the frequency for each checked AP
                foreach (DataRow row in dt.Rows)
                {
                    // Reads each row's "AP Acronym" and "*Frequency" columns from the dialog's
                    // table.
                    string ap = row["AP Acronym"].ToString();
                    string frequency = row["*Frequency"].ToString();

                    var existingResult = existingResults.Find(tr => tr.AP == ap);
                    // Only APs already in the file are updated, and an empty frequency leaves the
                    // stored one unchanged; for example, a row for an AP missing from the file is
                    // skipped rather than added.
                    if (existingResult != null && !string.IsNullOrEmpty(frequency))
                    {
                        existingResult.frequency = frequency;
                    }
                }

                // Saves the whole list, then reloads the grid so the new frequencies show.
                offlineService.SaveTestResults(offlinePath, existingResults);
                loadAPOfflineDatatable();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns the configured offline file path, or shows a warning and returns null when the
        /// setting is empty or the file does not exist; callers stop on null.
        /// </summary>
        private string GetOfflineFilePath()
        {
            string offlinePath = Settings.Default.APImportOfflinePath;
            if (string.IsNullOrEmpty(offlinePath) || !File.Exists(offlinePath))
            {
                MessageBox.Show(
                    $"The offline file could not be found:\r\n{offlinePath}",
                    "Offline File Not Found",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);

                return null;
            }
            return offlinePath;
        }

        private void ubtnAddAPs_Click(object sender, EventArgs e)
        {
            using (var popup = new PopupeMASSTRAPOfflineAddAP())
            {
                // Shown modal to this form; only an OK result with a table goes on, and an empty
                // table just reports that nothing was added.
                popup.ShowDialog(this);
                DataTable dt = popup.ResultDataTable;
                if (popup.DialogResult != DialogResult.OK || dt == null) return;

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(
                        "No assessment procedures were added.",
                        "Add Assessment Procedures", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                string offlinePath = GetOfflineFilePath();
                if (offlinePath == null) return;

                Cursor.Current = Cursors.WaitCursor;

                var offlineService = new APOfflineService();
                // Merges the dialog's rows into the existing list, counting new entries in added
                // and matched entries in updated for the closing message.
                var existing = offlineService.LoadTestResults(offlinePath);
                int added = 0;
                int updated = 0;

                foreach (DataRow row in dt.Rows)
                {
                    string APAcronym = row["AP Acronym"].ToString();
                    // Rows without an AP acronym are skipped and counted in neither total.
                    if (string.IsNullOrEmpty(APAcronym)) continue;

                    // The status is normalized with APComplianceStatus.Normalize before it is
                    // compared or stored.
                    string status = APComplianceStatus.Normalize(row["Offline Compliance Status"].ToString());
                    string defaultResult = row["Offline Default Test Result"].ToString();

                    var found = existing.Find(tr => tr.AP == APAcronym);
                    // For an AP already present, only non-empty status and default result values
                    // overwrite the stored ones. A repeated AP within the same table is added once
                    // and then counted as updated, because Find sees the entry just added.
                    if (found != null)
                    {
                        if (!string.IsNullOrEmpty(status)) found.status = status;
                        if (!string.IsNullOrEmpty(defaultResult)) found.defaultresult = defaultResult;
                        updated++;
                    }
                    else
                    {
                        // New APs are appended with status and default result; their frequency is
                        // left unset.
                        existing.Add(new APOfflineService.TestResult
                        {
                            AP = APAcronym,
                            status = status,
                            defaultresult = defaultResult
                        });
                        added++;
                    }
                }

                offlineService.SaveTestResults(offlinePath, existing);
                loadAPOfflineDatatable();
                Cursor.Current = Cursors.Default;

                // Example: three rows of which one AP is already in the file give "Added 2
                // assessment procedure(s)..." followed by "1 already in the file were updated."
                MessageBox.Show(
                    $"Added {added} assessment procedure(s) to the offline file." +
                    (updated > 0 ? $"\r\n{updated} already in the file were updated." : ""),
                    "Add Assessment Procedures", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        private async void ubtnConvertRev5_Click(object sender, EventArgs e)
        {
            // Checks the configured path itself so the message can say that no file is loaded.
            string offlinePath = Settings.Default.APImportOfflinePath;
            if (string.IsNullOrEmpty(offlinePath) || !File.Exists(offlinePath))
            {
                MessageBox.Show(
                    "No AP Offline file is currently loaded.",
                    "Convert Rev 4 to Rev 5", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter = "JSON files (*.json)|*.json|All files (*.*)|*.*";
                sfd.DefaultExt = "json";
                sfd.Title = "Save Rev 5 AP Offline File";
                // Suggests a file in the same folder named after the current one plus "
                // rev5.json", so "offline.json" becomes "offline rev5.json".
                sfd.InitialDirectory = Path.GetDirectoryName(offlinePath);
                sfd.FileName = Path.GetFileNameWithoutExtension(offlinePath) + " rev5.json";

                if (sfd.ShowDialog() != DialogResult.OK) return;

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    var service = new APOfflineService();
                    // Writes the converted procedures to the chosen file and returns their count;
                    // the loaded path and the grid are not changed.
                    int count = await service.ConvertRev4ToRev5File(offlinePath, sfd.FileName);
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(
                        $"Converted {count} Rev 5 assessment procedures.\n\nSaved to:\n{sfd.FileName}",
                        "Convert Rev 4 to Rev 5", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // Any exception from the conversion resets the cursor and is reported with its
                    // message instead of escaping the async void handler.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(
                        $"An error occurred during conversion:\n{ex.Message}",
                        "Convert Rev 4 to Rev 5", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }

        }

        private async void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            // Keeps the grid prompt total in step with the rows left visible after filtering.
            await Style.setGridPromptTotal(ultraGrid1);
        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            // Raises the guard before the editors and combos are filled so their change handlers
            // skip saving.
            isUpdatingData = true;

            UltraGridRow activeRow = ultraGrid1.ActiveRow;
            if (activeRow == null || activeRow.IsGroupByRow) return;

            utxteControlAcronym.Text = activeRow.Cells["Control Acronym"].Value.ToString();
            utxteControlInformation.Text = activeRow.Cells["Control Information"].Value.ToString();
            utxteControlImplementation.Text = activeRow.Cells["Control Implementation Status"].Value.ToString();
            utxteRemoteInheritance.Text = activeRow.Cells["Remote Inheritance Instance"].Value.ToString();
            utxteAPAcronym.Text = activeRow.Cells["AP Acronym"].Value.ToString();
            // CCI and the long text fields fall back to an empty string when the cell value is
            // null.
            utxteCCI.Text = activeRow.Cells["CCI"]?.Value?.ToString() ?? "";
            // The CCI box is sized after its text is set because SizeCCIBox measures that text.
            SizeCCIBox();
            // Frequency is set through Value to select the matching list entry, while status goes
            // through Text after Normalize, so stored status text is shown in its normalized form.
            ucmboFrequency.Value = activeRow.Cells["Offline Frequency"].Value.ToString();
            ucmboStatus.Text = APComplianceStatus.Normalize(activeRow.Cells["Offline Compliance Status"]?.Value?.ToString());
            utxteTestResult.Text = activeRow.Cells["Offline Default Test Result"]?.Value?.ToString() ?? "";
            utxteControlImplementationNarrative.Text = activeRow.Cells["Control Implementation Narrative"]?.Value?.ToString() ?? "";
            utxteCCIDefinition.Text = activeRow.Cells["CCI Definition"]?.Value?.ToString() ?? "";
            utxteAssessmentProcedure.Text = activeRow.Cells["Assessment Procedures"]?.Value?.ToString() ?? "";
            utxteImplementationGuidance.Text = activeRow.Cells["Implementation Guidance"]?.Value?.ToString();
            utxteInherited.Text = activeRow.Cells["Inherited"].Value.ToString();

            // Recomputes the group box heights for the new texts before the guard is cleared.
            resizeVulnArea();

            isUpdatingData = false;
        }

        private void SizeCCIBox()
        {
            // Sets the CCI box height to its wrapped text height plus 8, never below one line
            // (font height plus 8). The measuring width is the box width minus 10 but at least 50,
            // so the 300 pixel designer width measures at 290. With a 15 pixel font and text
            // measuring 45.2, the box becomes 46 + 8 = 54.
            int oneLine = utxteCCI.Font.Height + 8;
            using (var g = utxteCCI.CreateGraphics())
            {
                var size = g.MeasureString(utxteCCI.Text, utxteCCI.Font, Math.Max(utxteCCI.Width - 10, 50));
                utxteCCI.Height = Math.Max(oneLine, (int)Math.Ceiling(size.Height) + 8);
            }
        }

        /// <summary>
        /// Resizing the form can change wrapping, so the detail areas are resized again.
        /// </summary>
        private async void PopupeMASSTRAPOffline_Resize(object sender, EventArgs e)
        {
            await resizeVulnArea();
        }

        private async Task resizeVulnArea()
        {
            // Sizes the offline information box to hold the frequency and status row plus the test
            // result editor, adding the flow panel's vertical margin once more. With a 68 pixel
            // panel, a 110 pixel editor and 6 pixels of margin on each, the box becomes 68 + 6 +
            // 110 + 6 + 6 = 196.
            int offlineInformationHeight = 0;

            offlineInformationHeight += flowLayoutPanel5.Height + flowLayoutPanel5.Margin.Vertical; // Test Result and Status
            offlineInformationHeight += utxteTestResult.Height + utxteTestResult.Margin.Vertical; // Default Test Result

            uegbOfflineInformation.Height = offlineInformationHeight + flowLayoutPanel5.Margin.Vertical;

            // The other five group boxes are sized to their wrapped text.
            foreach (Infragistics.Win.Misc.UltraExpandableGroupBox uegb in 
                new[] { uegbAssessmentProcedure, uegbCCIDefinition, uegbControlImplementationNarrative, 
                        uegbControlInformation, uegbImplementationGuidance })
            {
                await resizeUltraExGroupBox(uegb);
            }
        }

        /// <summary>
        /// Sets each editor in the group box panel to its measured text height plus its vertical
        /// margin, and the group box to that plus 40 for header and padding. Every control in the
        /// panel is cast to UltraTextEditor, which holds because each of these panels contains just
        /// its one editor. Text measuring 52.3 with a margin of 6 gives an editor of 59 and a group
        /// box of 99.
        /// </summary>
        private async Task resizeUltraExGroupBox(Infragistics.Win.Misc.UltraExpandableGroupBox uegb)
        {
            foreach (Infragistics.Win.UltraWinEditors.UltraTextEditor utxte in uegb.Panel.Controls)
            {
                using (var graphics = utxte.CreateGraphics())
                {
                    var size = graphics.MeasureString(utxte.Text, utxte.Font, utxte.Width);
                    int height = (int)Math.Ceiling(size.Height) + utxte.Margin.Vertical;
                    utxte.Height = height;

                    uegb.Height = height + 40;
                }
            }
        }

        private void RemoveSelected()
        {
            // Works from the rows whose checkbox is ticked, not from the grid selection, and drops
            // rows with an empty AP acronym.
            var apAcronyms = UltraGridCheckboxHelper.GetCheckedRows(ultraGrid1)
                .Select(row => row.Cells["AP Acronym"].Text)
                .Where(ap => !string.IsNullOrEmpty(ap))
                .ToList();

            // With no ticked rows, the file is neither checked nor changed.
            if (apAcronyms.Count == 0) return;

            string offlinePath = GetOfflineFilePath();
            if (offlinePath == null) return;

            var offlineService = new APOfflineService();
            // Removes every listed AP from the file in one call, then reloads; if the active AP
            // was removed, no row is reactivated.
            offlineService.RemoveTestResults(offlinePath, apAcronyms);
            loadAPOfflineDatatable();
        }

        private void ucmboFrequency_ValueChanged(object sender, EventArgs e)
        {
            // Ignored while ultraGrid1_AfterRowActivate fills the combo, so only user changes are
            // written.
            if (isUpdatingData) return;

            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) return;
            if (ucmboFrequency.Value == null) return;

            UltraGridRow activeRow = ultraGrid1.ActiveRow;
            var ap = activeRow.Cells["AP Acronym"].Value.ToString();

            // The record carries only the AP and the new frequency and is saved through
            // AddOrUpdateTestResult, followed by a reload that reselects this AP.
            var updatedResult = new APOfflineService.TestResult
            {
                AP = activeRow.Cells["AP Acronym"].Value.ToString(),
                frequency = ucmboFrequency.Value.ToString()
            };

            string offlinePath = Settings.Default.APImportOfflinePath;
            var offlineService = new APOfflineService();
            offlineService.AddOrUpdateTestResult(offlinePath, updatedResult);
            loadAPOfflineDatatable();
        }

        private void ucmboStatus_ValueChanged(object sender, EventArgs e)
        {
            // Same pattern as the frequency handler, but the record carries the chosen status.
            if (isUpdatingData) return;

            if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.IsGroupByRow) return;
            if (ucmboStatus.Value == null) return;

            UltraGridRow activeRow = ultraGrid1.ActiveRow;
            var ap = activeRow.Cells["AP Acronym"].Value.ToString();

            var updatedResult = new APOfflineService.TestResult
            {
                AP = activeRow.Cells["AP Acronym"].Value.ToString(),
                status = ucmboStatus.Value.ToString()
            };

            string offlinePath = Settings.Default.APImportOfflinePath;
            var offlineService = new APOfflineService();
            offlineService.AddOrUpdateTestResult(offlinePath, updatedResult);
            loadAPOfflineDatatable();
        }

        private void utxteTestResult_Leave(object sender, EventArgs e)
        {
            // Saves the default test result when focus leaves the editor, not on every keystroke,
            // and skips while the row's data is being filled.
            if (isUpdatingData) return;


            if (utxteTestResult.Text == null) return;
            UltraGridRow activeRow = ultraGrid1.ActiveRow;
            if (activeRow == null || activeRow.IsGroupByRow) return;
            var ap = activeRow.Cells["AP Acronym"].Value.ToString();

            // Only AP and defaultresult are set on the record passed to AddOrUpdateTestResult.
            var updatedResult = new APOfflineService.TestResult
            {
                AP = activeRow.Cells["AP Acronym"].Value.ToString(),
                defaultresult = utxteTestResult.Text ?? String.Empty
            };

            string offlinePath = Settings.Default.APImportOfflinePath;
            var offlineService = new APOfflineService();
            offlineService.AddOrUpdateTestResult(offlinePath, updatedResult);
            loadAPOfflineDatatable();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs when the grid binds its data. The "Remove" column is hidden and kept out of the
            // column chooser.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            // Every column is made read-only first; the "Select" column is switched back to
            // editable after this loop, since doing it earlier would be overwritten.
            foreach (var col in ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                col.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            }

            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].Header.CheckBoxVisibility = HeaderCheckBoxVisibility.WhenUsingCheckEditor;
            ultraGrid1.DisplayLayout.Bands[0].Columns["Select"].CellActivation = Activation.AllowEdit;
            // Both acronym columns sort with APSortComparer instead of the default comparison.
            ultraGrid1.DisplayLayout.Bands[0].Columns["Control Acronym"].SortComparer = new GridSorting.APSortComparer();
            ultraGrid1.DisplayLayout.Bands[0].Columns["AP Acronym"].SortComparer = new GridSorting.APSortComparer();

            Style.setGridPromptTotal(ultraGrid1);

        }

        private void ultraGrid1_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Toggles the "Select" checkbox for every selected data row together, based on the
            // active row: if the active row is ticked, all selected rows are unticked, otherwise
            // all are ticked. If the active row is not among the selection, allChecked stays false
            // and every selected row is ticked.
            bool allChecked = false;
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    if (row.IsActiveRow)
                    {
                        // A value that does not parse as a boolean counts as unticked.
                        allChecked = bool.TryParse(row.Cells["Select"].Value?.ToString(), out bool val) && val;
                    }
                }
            }
            foreach (UltraGridRow row in ultraGrid1.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    row.Cells["Select"].Value = allChecked == false;
                }
            }
        }

        private void utxteTestResult_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Opens PopupForm for the test result of the active AP; with no active row nothing
            // opens.
            string OriginalText = utxteTestResult.Text;

            if (ultraGrid1.ActiveRow == null) return;
            string APAcronym = ultraGrid1.ActiveRow.Cells["AP Acronym"].Value.ToString();

            // Bare "\n" breaks are turned into Environment.NewLine so the popup shows them as line
            // breaks.
            PopupForm popupForm = new PopupForm(OriginalText.Replace("\n", Environment.NewLine), APAcronym);
            popupForm.ShowDialog();

            string NewString = popupForm.PopupText;

            // Writes the popup text into the editor; saving happens later through
            // utxteTestResult_Leave.
            utxteTestResult.Value = NewString;
        }
    }
}
