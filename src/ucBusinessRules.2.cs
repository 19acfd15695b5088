/*
 * Lets the user edit the business-rule settings used when loading Nessus scans and checklists.
 * Each change is saved to the application settings, and rules that affect loaded data then reload
 * that data. Whenever the control is shown or hidden, the saved settings are copied into the
 * controls while formloading is set, so the change handlers don't write them back. Most handlers
 * call reloadNessusFiles, which reads the loaded file paths, removes all Nessus data, reloads the
 * files through loadNessusFiles with the progress bar, and then reloads the current test plan. The
 * CAT level box also reloads checklists through reloadCKLs and LoadCKLs, and styling runs on Load
 * and again whenever ucOptions raises stylechange.
 */
using Infragistics.Shared;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Newtonsoft.Json;
using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using Form = System.Windows.Forms.Form;

namespace ZentaTia
{
    public partial class ucBusinessRules : UserControl
    {
        /// <summary>
        /// Set true only while VisibleChanged copies settings into the controls. The guarded
        /// handlers and reloadNessusFiles return early while it is set, so filling the boxes
        /// doesn't save values back or reload every loaded scan.
        /// </summary>
        bool formloading;

        public ucBusinessRules()
        {
            InitializeComponent();
            // The designer wires the High age box to TextChanged. Moving the same handler to
            // Validated makes it save and reload when the box is validated, as the other age boxes
            // do, and not on every keystroke. Typing "45" would otherwise run two full reloads,
            // one for "4" and one for "45".
            txtboxNessusHighAge.TextChanged -= txtboxNessusHighAge_TextChanged;
            txtboxNessusHighAge.Validated += txtboxNessusHighAge_TextChanged;
        }

        private async void ucBusinessRules_Load(object sender, EventArgs e)
        {
            // Both tasks are started before either is awaited, so event wiring and styling run
            // together and the handler continues only once both have completed.
            Task taskLoadEvents = loadEvents();
            Task taskSetColors = SetColors();
            await Task.WhenAll(taskLoadEvents, taskSetColors);
        }
        
        private async Task loadEvents()
        {
            // Restyles this control each time stylechange is raised, so colours and fonts follow a
            // style change without the control being recreated.
            ucOptions.stylechange += async delegate (object s, System.EventArgs f) {
                await SetColors();
            };

            // The bar starts hidden; loadNessusFiles and LoadCKLs call Show on their
            // ProgressBarUpdater when a load begins.
            ultraProgressBar1.Visible = false;
        }

        private async Task SetColors()
        {
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 120);

            Style styles = new Style();
            float fntsize = global::ZentaTia.Properties.Settings.Default.FontAllOther.Size;

            // The title uses the FontAllOther face, bold, two points above its size, so a 9-point
            // setting gives an 11-point title. The font is set after styleLabel, so this is the
            // font left on the label.
            await styles.styleLabel(ulblMain); ulblMain.Font = new Font(global::ZentaTia.Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);

            Infragistics.Win.Misc.UltraLabel[] ulbls = { ulblGeneral, ulblNessusAgeDays, ulblNessusPublicationCritical, ulblNessusPublicationHigh, ulblNessusPublicationLow, ulblNessusPublicationMedium, ulblNessusRules, ulblSeverityValues };
            foreach (Infragistics.Win.Misc.UltraLabel ulbl in ulbls) { await styles.styleLabel(ulbl); }

            UltraButton[] buttons = { };
            foreach (UltraButton b in buttons) { await styles.styleButton(b); }

            // Only these three help buttons get the sub-tab colours, and they are set directly
            // rather than through styleButton.
            foreach (UltraButton b in new UltraButton[] { ubtnHelp, ubtnHelpNessusRules, ubtnHelpSeverity, }) { b.ForeColor = global::ZentaTia.Properties.Settings.Default.ColorTextSubTab; b.BackColor = global::ZentaTia.Properties.Settings.Default.ColorSubTab; }

            CheckBox[] checkboxes = { chkboxUserev5AP, chkboxNessusAllports, chkboxNessusCritical, chkboxNessusDaysAllowed, chkboxNessusDaysFromPublication, chkboxNessusDaysFromPublicationUsePatch, chkboxNessusScanAge, chkboxNessusSTIGseverity, chkboxSeverityCATlevel, chkboxNessusSTIGseverityHighestValue };
            foreach (var checkboxe in checkboxes) { await styles.styleCheckbox(checkboxe); }

            TextBox[] textboxes = { txtboxScanAge, txtboxNessusCriticalAge, txtboxNessusHighAge, txtboxNessusLowAge, txtboxNessusMediumAge, txtboxNessusScanPluginAge };
            foreach (var textbox in textboxes) { await styles.styleTextBox(textbox); }
        }

        // This code assign all the check boxes their previous conditions
        private void ucBusinessRules_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on both show and hide, so the controls are refreshed from the saved settings
            // each time the control appears. The integer settings are written with ToString, so
            // each box shows the stored number.
            formloading = true;
            chkboxNessusAllports.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAllPorts;
            chkboxNessusCritical.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusCritical;
            chkboxNessusDaysAllowed.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPluginDateUse;
            chkboxNessusDaysFromPublication.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateUse;
            chkboxNessusDaysFromPublicationUsePatch.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusSeverityUsePatchDate;
            chkboxNessusScanAge.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAgeUse;
            chkboxNessusSTIGseverity.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusSTIGseverity;
            chkboxNessusSTIGseverityHighestValue.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue;
            chkboxSeverityCATlevel.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesSeverity;
            chkboxUserev5AP.Checked = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesUseRev5AP;

            txtboxNessusCriticalAge.Text = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateCritical.ToString();
            txtboxNessusHighAge.Text = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateHigh.ToString();
            txtboxNessusLowAge.Text = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateLow.ToString();
            txtboxNessusMediumAge.Text = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateMedium.ToString();
            txtboxNessusScanPluginAge.Text = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPluginDate.ToString();
            txtboxScanAge.Text = global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAge.ToString();

            formloading = false;
        }

        // When above check boxes change, they need to update the application settings
        private void chkboxUserev5AP_CheckedChanged(object sender, EventArgs e) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesUseRev5AP = chkboxUserev5AP.Checked; global::ZentaTia.Properties.Settings.Default.Save(); }
        /// <summary>
        /// The setting is saved before reloadNessusFiles is awaited, so the reload starts only
        /// after the setting holds the new value.
        /// </summary>
        private async void chkboxNessusCritical_CheckedChanged(object sender, EventArgs e) 
        { 
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusCritical = chkboxNessusCritical.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
        }
        private async void chkboxNessusSTIGseverity_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusSTIGseverity = chkboxNessusSTIGseverity.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
        }
        private async void chkboxNessusSTIGseverityHighestValue_CheckedChanged(object sender, EventArgs e) 
        { 
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue = chkboxNessusSTIGseverityHighestValue.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
        }
        private async void chkboxSeverityCATlevel_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesSeverity = chkboxSeverityCATlevel.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
            // The CAT level rule is the only one that also reloads the checklists. reloadCKLs
            // returns at once when no checklist rows are loaded.
            await reloadCKLs();
        }
        /// <summary>
        /// The all-ports and scan-age rules only save. No reload runs, so scans that are already
        /// loaded keep their current state until they are loaded again.
        /// </summary>
        private void chkboxNessusAllports_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAllPorts = chkboxNessusAllports.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); 
        }
        private void chkboxNessusScanAge_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAgeUse = chkboxNessusScanAge.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); 
        }
        private void txtboxScanAge_Validated(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            // Int32.TryParse accepts only a whole number, with an optional sign and surrounding
            // white space. "30" stores 30, while "" or "30 days" leaves the stored setting
            // unchanged and only writes a console message. The box keeps the rejected text until
            // the control is shown again.
            if (Int32.TryParse(txtboxScanAge.Text, out int result)) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusAge = result; global::ZentaTia.Properties.Settings.Default.Save(); }
            else {Console.WriteLine("Error: Invalid input"); }
        }
        private async void chkboxNessusDaysAllowed_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPluginDateUse = chkboxNessusDaysAllowed.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
        }
        private async void txtboxNessusScanPluginAge_Validated(object sender, EventArgs e)
        {
            if (formloading) { return; }

            // Same parsing rule as the scan age box. The loaded scans are reloaded, as for the
            // checkbox.
            if (Int32.TryParse(txtboxNessusScanPluginAge.Text, out int result)) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPluginDate = result; global::ZentaTia.Properties.Settings.Default.Save(); }
            else { Console.WriteLine("Error: Invalid input"); }
            // The reload runs even when parsing failed, so the loaded scans are rebuilt with the
            // value that was already stored.
            await reloadNessusFiles(); 
        }
        private async void chkboxNessusDaysFromPublication_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateUse = chkboxNessusDaysFromPublication.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
        }
        private async void chkboxNessusDaysFromPublicationUsePatch_CheckedChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusSeverityUsePatchDate = chkboxNessusDaysFromPublicationUsePatch.Checked; 
            global::ZentaTia.Properties.Settings.Default.Save(); await reloadNessusFiles(); 
        }
        /// <summary>
        /// Critical, High, Medium and Low each store their own day count, and all four reload the
        /// Nessus files whether or not the text parsed.
        /// </summary>
        private async void txtboxNessusCriticalAge_Validated(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            if (Int32.TryParse(txtboxNessusCriticalAge.Text, out int result)) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateCritical = result; global::ZentaTia.Properties.Settings.Default.Save(); }
            else { Console.WriteLine("Error: Invalid input"); }
            await reloadNessusFiles(); 
        }
        private async void txtboxNessusHighAge_TextChanged(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            if (Int32.TryParse(txtboxNessusHighAge.Text, out int result)) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateHigh = result; global::ZentaTia.Properties.Settings.Default.Save(); }
            else { Console.WriteLine("Error: Invalid input"); }
            await reloadNessusFiles(); 
        }
        private async void txtboxNessusMediumAge_Validated(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            if (Int32.TryParse(txtboxNessusMediumAge.Text, out int result)) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateMedium = result; global::ZentaTia.Properties.Settings.Default.Save(); }
            else { Console.WriteLine("Error: Invalid input"); }
            await reloadNessusFiles(); 
        }
        private async void txtboxNessusLowAge_Validated(object sender, EventArgs e) 
        {
            if (formloading) { return; }

            if (Int32.TryParse(txtboxNessusLowAge.Text, out int result)) { global::ZentaTia.Properties.Settings.Default.ucBusinessRulesNessusPublicationDateLow = result; global::ZentaTia.Properties.Settings.Default.Save(); }
            else { Console.WriteLine("Error: Invalid input"); }
            await reloadNessusFiles(); 
        }
        // Business Rules Help buttons
        private void ubtnHelp_Click(object sender, EventArgs e) { SuperToolTip superToolTip = ZentaTia.classPopupHelp.popupHelp("71-001"); superToolTip.Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.Default); }
        /// <summary>
        /// The string passed to popupHelp selects the help entry. The tooltip is shown at the
        /// clicked button: to its right for the two section buttons, and at the default location
        /// for the main help button.
        /// </summary>
        private void ubtnHelpSeverity_Click(object sender, EventArgs e) { SuperToolTip superToolTip = ZentaTia.classPopupHelp.popupHelp("71-002"); superToolTip.Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem); }
        private void ubtnHelpNessusRules_Click(object sender, EventArgs e){ SuperToolTip superToolTip = ZentaTia.classPopupHelp.popupHelp("71-003"); superToolTip.Show(sender as Infragistics.Win.Misc.UltraButton, Infragistics.Win.Peek.PeekLocation.RightOfItem); }

      
    private async Task reloadNessusFiles()
        {
            // The same guard is repeated here, so a reload requested while settings are being
            // copied into the controls does nothing.
            if (formloading) { return; }

            // The paths are read from the "Filename/Path" column before RemoveAllNessusFiles runs,
            // so the list still holds every loaded file. With nothing loaded, loadNessusFiles
            // receives an empty list.
            var files = DataTables.tablesNessus._dtNessusFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();

            // Remove all Nessus files from DataTables
            await loadNessus.RemoveAllNessusFiles();

            // Reload Nessus Files
            await loadNessusFiles(files);

            // Reload Test Plan
            string file = global::ZentaTia.Properties.Settings.Default.ucTestPlanCurrPlan;
            // The test plan is reloaded only when a current plan is stored; an empty or null
            // setting ends the reload after the Nessus files.
            if (string.IsNullOrEmpty(file)) { return; }
            await loadTestplan.loadTestPlanDT(file);
        }

        /// <summary>
        /// Loads the given paths through a new loadNessus and calls PerformStep once for each
        /// nessusLoaded event. The number of paths is passed to SetProgress, and Reset runs only
        /// after loadNessusAsync has completed.
        /// </summary>
        public async Task loadNessusFiles(List<string> files)
        {
            // Get count of total files
            int count = files.Count;

            // Add progress bar updater
            ProgressBarUpdater progressBarUpdater = new(ultraProgressBar1);

            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, count);

            loadNessus loadnessus = new();
            loadnessus.nessusLoaded += delegate
            {
                progressBarUpdater.PerformStep();
            };

            await loadnessus.loadNessusAsync(files);
            progressBarUpdater.Reset();

            loadnessus.nessusLoaded -= delegate
            {
                progressBarUpdater.PerformStep();
            };
        }

        /// <summary>
        /// Follows the same capture, remove and reload order as reloadNessusFiles, with paths taken
        /// from _dtFiles before removeAllCKLs runs. The early return tests the rows of _dtCKL, not
        /// _dtFiles.
        /// </summary>
        private async Task reloadCKLs()
        {
            // Stop if no checklists present
            if (tablesCKL._dtCKL.Rows.Count == 0) { return; }

            // Cursor.Current shows the wait cursor while the removal and reload run; LoadCKLs also
            // sets this control's own Cursor.
            Cursor.Current = Cursors.WaitCursor;

            // Prep checklist list for reloading
            List<string> ckls = tablesCKL._dtFiles.AsEnumerable().Select(s => s.Field<string>("Filename/Path")).ToList();

            // Remove all checklists from DataTables
            await loadCKLs.removeAllCKLs();

            // Reload CKLs
            await LoadCKLs(ckls);

            Cursor.Current = Cursors.Default;
        }

        public async Task LoadCKLs(List<string> files)
        {
            this.Cursor = Cursors.WaitCursor;            
            int count = files.Count;

            ProgressBarUpdater progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);

            progressBarUpdater.Show();
            // The last value given to SetProgress is three more than the number of files, so five
            // checklists pass 8.
            progressBarUpdater.SetProgress(1, 0, count + 3);

            loadCKLs loadcls = new();
            loadcls.cklLoaded += delegate
            {
                progressBarUpdater.PerformStep();
            };

            await loadcls.loadCKLsAsync(files);
            progressBarUpdater.Reset();

            loadcls.cklLoaded -= delegate
            {
                progressBarUpdater.PerformStep();
            };
            // The control's cursor is restored only after loadCKLsAsync and the progress reset
            // have both completed.
            this.Cursor = Cursors.Default;
        }
    }
}
