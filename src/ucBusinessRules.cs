/*
 * A settings page for business rules that shows saved Properties.Settings values in checkboxes and
 * text boxes and writes each edit straight back with Save. On load it styles the controls and
 * subscribes to style changes. Every time its visibility changes it refills the controls from
 * settings, raising formloading so the change handlers stay quiet. Most Nessus severity and age
 * edits then reload all Nessus files and the current test plan. The CAT-level option also reloads
 * the CKL files, and a shared progress bar tracks each reload.
 */
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia {
    public partial class ucBusinessRules : UserControl {
        public ucBusinessRules() {
            InitializeComponent();
            // The designer wires this handler to TextChanged, which would fire on every keystroke;
            // moving it to Validated makes the High box behave like the Critical, Medium and Low
            // boxes.
            txtboxNessusHighAge.TextChanged -= txtboxNessusHighAge_TextChanged;
            txtboxNessusHighAge.Validated += txtboxNessusHighAge_TextChanged;
        }

        /// <summary>
        /// Raised while ucBusinessRules_VisibleChanged copies settings into the controls.
        /// CheckedChanged fires for each assignment, so without this flag refilling the page would
        /// save settings and start Nessus reloads. reloadNessusFiles also checks it.
        /// </summary>
        private bool formloading = false;

        /// <summary>
        /// Starts loadEvents and SetColors together and awaits both. They start on the UI thread,
        /// so the control changes they make run there.
        /// </summary>
        private async void ucBusinessRules_Load(object sender, EventArgs e) {
            await Task.WhenAll(loadEvents(),
                               SetColors());
        }

        /// <summary>
        /// Each stylechange raised by ucOptions runs SetColors again, so the page takes on new
        /// fonts and colors without being reopened.
        /// </summary>
        private async Task loadEvents() {
            // control style changes
            ucOptions.stylechange += async (s, f) => {
                await SetColors();
            };

            // Hidden until loadNessusFiles or LoadCKLs shows it through a ProgressBarUpdater.
            ultraProgressBar1.Visible = false;
        }

        private async Task SetColors() {
            // The 120-pixel bottom padding keeps the lowest row of options clear of the panel's
            // bottom edge.
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 120);

            var Style = new Style();
            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            await Style.styleLabel(ulblMain);
            // Set after styleLabel, so this bold font, 2 points larger than FontAllOther, replaces
            // whatever font styleLabel applied. With a 9-point FontAllOther the heading is
            // 11-point bold.
            ulblMain.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2F, FontStyle.Bold);

            // labels
            var uLabels = new Infragistics.Win.Misc.UltraLabel[] {ulblGeneral,
                                                                  ulblNessusAgeDays,
                                                                  ulblNessusPublicationCritical,
                                                                  ulblNessusPublicationHigh,
                                                                  ulblNessusPublicationLow,
                                                                  ulblNessusPublicationMedium,
                                                                  ulblNessusRules,
                                                                  ulblSeverityValues};
            foreach (var ucontrol in uLabels) {
               await Style.styleLabel(ucontrol);
            }

            // buttons
            var uButtons = new Infragistics.Win.Misc.UltraButton[] { };
            foreach (var ucontrol in uButtons) {
                await Style.styleButton(ucontrol);
            }

            // help
            var uHelpButtons = new Infragistics.Win.Misc.UltraButton[] { ubtnHelp,
                                                                         ubtnHelpNessusRules,
                                                                         ubtnHelpSeverity};
            foreach (var ucontrol in uHelpButtons) {
                // The help buttons skip the Style helpers and take the sub-tab colors directly
                // from settings.
                ucontrol.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                ucontrol.BackColor = Properties.Settings.Default.ColorSubTab;
            }

            // Every checkbox on the page is listed here so that each one gets the same style.
            var cbs = new CheckBox[] {chkboxUserev5AP,
                                      chkboxNessusAllports,
                                      chkboxNessusCritical,
                                      chkboxNessusDaysAllowed,
                                      chkboxNessusDaysFromPublication,
                                      chkboxNessusDaysFromPublicationUsePatch,
                                      chkboxNessusScanAge,
                                      chkboxNessusSTIGseverity,
                                      chkboxSeverityCATlevel,
                                      chkboxNessusSTIGseverityHighestValue };

            // set the style properties of the checkboxes
            foreach (var ucontrol in cbs) {
                await Style.styleCheckbox(ucontrol);

            }

            // Every numeric age text box on the page is listed here for styling.
            var tBoxes = new TextBox[] { txtboxScanAge,
                                         txtboxNessusCriticalAge,
                                         txtboxNessusHighAge,
                                         txtboxNessusLowAge,
                                         txtboxNessusMediumAge,
                                         txtboxNessusScanPluginAge };

            foreach (var tBox in tBoxes) {
                await Style.styleTextBox(tBox);
            }
        }

        /// <summary>
        /// Runs both when the page is shown and when it is hidden, and pulls every value fresh from
        /// settings, so edits made elsewhere show up. Assigning Text does not raise Validated, so
        /// the text boxes would not save either way; the flag matters for the CheckedChanged
        /// handlers.
        /// </summary>
        private void ucBusinessRules_VisibleChanged(object sender, EventArgs e) {
            formloading = true;
            chkboxNessusAllports.Checked = Properties.Settings.Default.ucBusinessRulesNessusAllPorts;
            chkboxNessusCritical.Checked = Properties.Settings.Default.ucBusinessRulesNessusCritical;
            chkboxNessusDaysAllowed.Checked = Properties.Settings.Default.ucBusinessRulesNessusPluginDateUse;
            chkboxNessusDaysFromPublication.Checked = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateUse;
            chkboxNessusDaysFromPublicationUsePatch.Checked = Properties.Settings.Default.ucBusinessRulesNessusSeverityUsePatchDate;
            chkboxNessusScanAge.Checked = Properties.Settings.Default.ucBusinessRulesNessusAgeUse;
            chkboxNessusSTIGseverity.Checked = Properties.Settings.Default.ucBusinessRulesNessusSTIGseverity;
            chkboxNessusSTIGseverityHighestValue.Checked = Properties.Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue;
            chkboxSeverityCATlevel.Checked = Properties.Settings.Default.ucBusinessRulesSeverity;
            chkboxUserev5AP.Checked = Properties.Settings.Default.ucBusinessRulesUseRev5AP;

            txtboxNessusCriticalAge.Text = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateCritical.ToString();
            txtboxNessusHighAge.Text = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateHigh.ToString();
            txtboxNessusLowAge.Text = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateLow.ToString();
            txtboxNessusMediumAge.Text = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateMedium.ToString();
            txtboxNessusScanPluginAge.Text = Properties.Settings.Default.ucBusinessRulesNessusPluginDate.ToString();
            txtboxScanAge.Text = Properties.Settings.Default.ucBusinessRulesNessusAge.ToString();
            formloading = false;
        }
        private void chkboxUserev5AP_CheckedChanged(object sender, EventArgs e) {
            // Saved with no reload, so the new value is used the next time data is loaded.
            Properties.Settings.Default.ucBusinessRulesUseRev5AP = chkboxUserev5AP.Checked;
            Properties.Settings.Default.Save();
        }

        private async void chkboxNessusCritical_CheckedChanged(object sender, EventArgs e) {
            // Returns early while the page is being refilled. Otherwise the value is saved before
            // the reload, so the reload reads the new setting.
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusCritical = chkboxNessusCritical.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        private async void chkboxNessusSTIGseverity_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusSTIGseverity = chkboxNessusSTIGseverity.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        private async void chkboxNessusSTIGseverityHighestValue_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue = chkboxNessusSTIGseverityHighestValue.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        /// <summary>
        /// The CAT display affects both Nessus and CKL data, so both are reloaded in turn: Nessus
        /// first, then CKLs. Each reload finishes before the next begins.
        /// </summary>
        private async void chkboxSeverityCATlevel_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesSeverity = chkboxSeverityCATlevel.Checked;
            Properties.Settings.Default.Save();

            await reloadNessusFiles();
            await reloadCKLs();
        }

        /// <summary>
        /// Saved only; no reload follows, so the rule applies to files loaded afterwards.
        /// </summary>
        private void chkboxNessusAllports_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusAllPorts = chkboxNessusAllports.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxNessusScanAge_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusAgeUse = chkboxNessusScanAge.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Only whole numbers are saved: "30" stores 30 and "-5" stores -5. Text such as "30d" or
        /// an empty box leaves the setting unchanged, writes a console message and keeps the typed
        /// text in the box. No reload follows.
        /// </summary>
        private void txtboxScanAge_Validated(object sender, EventArgs e) {
            if (formloading) return;
            if (Int32.TryParse(txtboxScanAge.Text, out int x)) {
                Properties.Settings.Default.ucBusinessRulesNessusAge = x;
                Properties.Settings.Default.Save();
            }
            else {
                Console.WriteLine("Error: Invalid input");
            }
        }

        private async void chkboxNessusDaysAllowed_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusPluginDateUse = chkboxNessusDaysAllowed.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        /// <summary>
        /// Unlike the scan-age box, this one reloads Nessus files even when parsing fails. The
        /// reload then uses the previously saved value.
        /// </summary>
        private async void txtboxNessusScanPluginAge_Validated(object sender, EventArgs e) {
            if (formloading) return;
            if (Int32.TryParse(txtboxNessusScanPluginAge.Text, out int x)) {
                Properties.Settings.Default.ucBusinessRulesNessusPluginDate = x;
                Properties.Settings.Default.Save();
            }
            else {
                Console.WriteLine("Error: Invalid input");
            }
            await reloadNessusFiles();
        }

        private async void chkboxNessusDaysFromPublication_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusPublicationDateUse = chkboxNessusDaysFromPublication.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        private async void chkboxNessusDaysFromPublicationUsePatch_CheckedChanged(object sender, EventArgs e) {
            if (formloading) return;
            Properties.Settings.Default.ucBusinessRulesNessusSeverityUsePatchDate = chkboxNessusDaysFromPublicationUsePatch.Checked;
            Properties.Settings.Default.Save();
            await reloadNessusFiles();
        }

        /// <summary>
        /// Same pattern as the other publication-age boxes: save the value if it parses, then
        /// reload Nessus files either way.
        /// </summary>
        private async void txtboxNessusCriticalAge_Validated(object sender, EventArgs e) {
            if (formloading) return;
            if (Int32.TryParse(txtboxNessusCriticalAge.Text, out int x)) {
                Properties.Settings.Default.ucBusinessRulesNessusPublicationDateCritical = x;
                Properties.Settings.Default.Save();
            }
            else {
                Console.WriteLine("Error: Invalid input");
            }

            await reloadNessusFiles();
        }

        /// <summary>
        /// The constructor attaches this to Validated like the other age boxes, so typing "30"
        /// saves and reloads once, when focus leaves the box.
        /// </summary>
        private async void txtboxNessusHighAge_TextChanged(object sender, EventArgs e) {
            if (formloading) return;
            if (Int32.TryParse(txtboxNessusHighAge.Text, out int x)) {
                Properties.Settings.Default.ucBusinessRulesNessusPublicationDateHigh = x;
                Properties.Settings.Default.Save();
            }
            else {
                Console.WriteLine("Error: Invalid input");
            }
            await reloadNessusFiles();
        }

        /// <summary>
        /// Medium publication age: save the value if it parses, then reload either way.
        /// </summary>
        private async void txtboxNessusMediumAge_Validated(object sender, EventArgs e) {
            if (formloading) return;
            if (Int32.TryParse(txtboxNessusMediumAge.Text, out int x)) {
                Properties.Settings.Default.ucBusinessRulesNessusPublicationDateMedium = x;
                Properties.Settings.Default.Save();
            }
            else {
                Console.WriteLine("Error: Invalid input");
            }
            await reloadNessusFiles();
        }

        /// <summary>
        /// Low publication age: save the value if it parses, then reload either way.
        /// </summary>
        private async void txtboxNessusLowAge_Validated(object sender, EventArgs e) {
            if (formloading) return;
            if (Int32.TryParse(txtboxNessusLowAge.Text, out int x)) {
                Properties.Settings.Default.ucBusinessRulesNessusPublicationDateLow = x;
                Properties.Settings.Default.Save();
            }
            else {
                Console.WriteLine("Error: Invalid input");
            }
            await reloadNessusFiles();
        }

        /// <summary>
        /// Each help button opens the popup for its own key. The page-level button uses the default
        /// peek position; the section buttons open to the right of the button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e) {
            var button = sender as Infragistics.Win.Misc.UltraButton;
            classPopupHelp.popupHelp("71-001").Show(button, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpSeverity_Click(object sender, EventArgs e) {
            var button = sender as Infragistics.Win.Misc.UltraButton;
            classPopupHelp.popupHelp("71-002").Show(button, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        private void ubtnHelpNessusRules_Click(object sender, EventArgs e) {
            var button = sender as Infragistics.Win.Misc.UltraButton;
            classPopupHelp.popupHelp("71-003").Show(button, Infragistics.Win.Peek.PeekLocation.RightOfItem);
        }

        /// <summary>
        /// Returns right away if called during a refill. The file paths are read from the
        /// "Filename/Path" column before RemoveAllNessusFiles runs, and that list is what gets
        /// reloaded. If no test plan is saved as current, the method stops after the Nessus reload.
        /// Otherwise the plan is rebuilt so it reflects the reloaded data.
        /// </summary>
        private async Task reloadNessusFiles() {
            if (formloading) return;

            var files = tablesNessus._dtNessusFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();

            await loadNessus.RemoveAllNessusFiles();

            await loadNessusFiles(files);

            var x = Properties.Settings.Default.ucTestPlanCurrPlan;

            if (String.IsNullOrEmpty(x)) return;

            await loadTestplan.loadTestPlanDT(x);
        }

        /// <summary>
        /// The progress range is set from the file count, and each nessusLoaded event from the
        /// loader calls PerformStep once. For 4 files the bar is set from 0 to 4 and steps four
        /// times, then Reset clears it after loadNessusAsync completes. With an empty list the
        /// range is 0 to 0.
        /// </summary>
        public async Task loadNessusFiles(List<string> files) {
            var countFiles = files.Count;
            var progressBarUpdater = new DataServices.ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, countFiles);

            loadNessus loadnessus = new loadNessus();

            loadnessus.nessusLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };

            await loadnessus.loadNessusAsync(files);

            progressBarUpdater.Reset();

            loadnessus.nessusLoaded -= (sender, e) => { progressBarUpdater.PerformStep(); };
        }

        /// <summary>
        /// Does nothing when _dtCKL has no rows. Otherwise the paths are taken from _dtFiles before
        /// removeAllCKLs, then the same files are loaded again under a wait cursor.
        /// </summary>
        private async Task reloadCKLs() {
            if (tablesCKL._dtCKL.Rows.Count == 0) return;

            Cursor.Current = Cursors.WaitCursor;

            var ckls = tablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();

            await loadCKLs.removeAllCKLs();

            await LoadCKLs(ckls);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets the control's own Cursor, while reloadCKLs sets Cursor.Current. The progress range
        /// is three steps more than the file count, and each cklLoaded event advances it one step.
        /// For 2 files the maximum is 5.
        /// </summary>
        public async Task LoadCKLs(List<string> files) {
            this.Cursor = Cursors.WaitCursor;

            var countFiles = files.Count;
            var progressBarUpdater = new DataServices.ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, countFiles + 3);

            loadCKLs loadckls = new loadCKLs();

            loadckls.cklLoaded += (sender, e) => { progressBarUpdater.PerformStep(); };

            await loadckls.loadCKLsAsync(files);

            progressBarUpdater.Reset();

            loadckls.cklLoaded -= (sender, e) => { progressBarUpdater.PerformStep(); };

            this.Cursor = Cursors.Default;
        }
    }
}
