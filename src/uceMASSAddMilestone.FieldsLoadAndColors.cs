/*
 * Sets up, themes and loads data into a milestone-update user control built on Infragistics
 * controls. On Load, loadEvents fixes the worksheet name and start row, configures the field
 * combos, and chooses which milestone input is shown. SetColors then pushes fonts and colors from
 * application settings onto the grid, tabs, labels, buttons, text boxes, combos and date pickers,
 * and runs again whenever ucOptions raises stylechange. Two buttons pass a workbook path to
 * loadPOAM: one takes the saved settings path and one takes a path picked in a file dialog. Each
 * time the control becomes visible, the grid is rebound to whatever dtpoamclean holds at that
 * moment.
 */
namespace ZentaTia
{
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinToolTip;
    using System;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

#pragma warning disable IDE0044, IDE1006, IDE0090, IDE0057, IDE0060

    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Static, so every instance of this control shares one worksheet name and one start row.
        /// Each Load rewrites both with the same constants.
        /// </summary>
        private static string wksname;
        private static int wksrowstart;
        private bool webpageloading;
        private bool loggedin;

        /// <summary>
        /// Standard WinForms component container; the control fields below are what Load and
        /// SetColors configure, so they must be assigned before either runs.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.Windows.Forms.TextBox txtboxMilestone;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.Misc.UltraButton ubtnImport;
        private System.Windows.Forms.CheckBox chkboxAuto;
        private System.Windows.Forms.CheckBox chkboxSingle;
        private Infragistics.Win.Misc.UltraButton ubtnLogin;
        private Infragistics.Win.Misc.UltraLabel ulblMilestone;
        private Infragistics.Win.Misc.UltraLabel ulblDate;
        private Infragistics.Win.Misc.UltraButton ubtnSave;
        private System.Windows.Forms.TextBox txtboxFieldText;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboTextemassField;
        /// <summary>
        /// loadEvents appends rows to this source as Field/FieldName pairs, matching the column
        /// names the text-field combo uses for ValueMember and DisplayMember.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateField;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource uDataSrcColumns;
        /// <summary>
        /// Its tabs are drawn through a NoFocusRect draw filter set in loadEvents, and its colors
        /// come from settings in SetColors.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcUpdateType;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.Misc.UltraLabel ulblAddMilestone;
        private Infragistics.Win.Misc.UltraLabel ulblClose;
        private System.Windows.Forms.DateTimePicker dtpCloseDate;
        private System.Windows.Forms.TextBox txtboxCloseComment;
        private Infragistics.Win.Misc.UltraLabel ulblCloseComments;
        private Infragistics.Win.Misc.UltraLabel ulblCloseCompletionDate;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboColemassField;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboColSpreadSheetCol;
        private System.Windows.Forms.DateTimePicker dtpAddMilestoneDate;
        private Infragistics.Win.Misc.UltraLabel ulblTextUpdate;
        private Infragistics.Win.Misc.UltraLabel ulblTexteMASSField;
        private Infragistics.Win.Misc.UltraLabel ulblUpdateText;
        private Infragistics.Win.Misc.UltraLabel ulblColSpreadsheetCol;
        private Infragistics.Win.Misc.UltraLabel ulblColemassField;
        private Infragistics.Win.Misc.UltraLabel ulblColUpdate;
        private Infragistics.Win.Misc.UltraButton ubtnStop;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblRAsev;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAseverity;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource uDataSrcLevels;
        private Infragistics.Win.Misc.UltraLabel ulblRArel;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRArelevance;
        private Infragistics.Win.Misc.UltraLabel ulblRAlike;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAlikelihood;
        private Infragistics.Win.Misc.UltraLabel ulblRAimpact;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAimpact;
        private Infragistics.Win.Misc.UltraLabel ulblRAresidual;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRArisk;
        private Infragistics.Win.Misc.UltraLabel ulblRAresulting;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboRAresultingrisk;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucmboMilestoneCol;
        private System.Windows.Forms.CheckBox chkboxAddMilestoneUseCol;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.CheckBox chkboxUpdateAppend;
        private System.Windows.Forms.CheckBox chkboxUpdatePrepend;
        private System.Windows.Forms.CheckBox chkboxUpdateReplace;
        private System.Windows.Forms.CheckBox chkboxColUpdateAppend;
        private System.Windows.Forms.CheckBox chkboxColUpdatePrepend;
        private System.Windows.Forms.CheckBox chkboxColUpdateReplace;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel2;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel3;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel4;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel5;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private System.Windows.Forms.DateTimePicker dtpNewCompletionDate;
        private Infragistics.Win.Misc.UltraLabel ulblCompletionSub;
        private Infragistics.Win.Misc.UltraLabel ulblCompletion;
        private Infragistics.Win.Misc.UltraButton ubtnColumnChoose;
        private Infragistics.Win.Misc.UltraButton ubtnClrFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        /// <summary>
        /// Rebound to dtpoamclean on every show and given its look by the Style preset in
        /// SetColors.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugPOAM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        /// <summary>
        /// Hidden during loadEvents, so the filter picture starts out invisible whatever its
        /// initial state.
        /// </summary>
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnLoadCurrentPOAM;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboMilestoneStatus;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource uDataSourceMilestoneStatus;

        public uceMASSAddMilestone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// VisibleChanged fires on both hide and show. Returning on hide leaves the current binding
        /// alone, and assigning on show picks up whatever table dtpoamclean refers to now, even one
        /// replaced while the control was hidden.
        /// </summary>
        private void uceMASSAddMilestone_VisibleChanged(object sender, EventArgs e)
        {
            // Only rebind when the control is becoming visible
            if (!this.Visible)
            {
                return;
            }

            // Bind the new data to the grid
            ugPOAM.DataSource = dtpoamclean;
        }

        /// <summary>
        /// Declared async void because WinForms event handlers must return void. loadEvents
        /// contains no await, so it runs to completion synchronously before SetColors is even
        /// called. The two tasks therefore never overlap, and WhenAll in practice waits only on the
        /// styling awaits.
        /// </summary>
        private async void uceMASSAddMilestone_Load(object sender, EventArgs e)
        {
            // Setup the controls like columns and lists
            Task t1 = loadEvents();

            // Style the controls
            Task t2 = SetColors();

            // Wait for all of them to finish before continuing
            await Task.WhenAll(t1, t2);
        }

        /// <summary>
        /// Although marked async, this method awaits nothing and finishes before returning its
        /// task. The stylechange subscription makes every later style change re-run SetColors on
        /// this control. The handler is an async lambda assigned to an EventHandler, so whoever
        /// raises the event does not wait for restyling to finish.
        /// </summary>
        private async Task loadEvents()
        {
            // Setup the event that, whenever the styles need to be updated, handles it.
            ucOptions.stylechange += new EventHandler(async (s, f) => { await SetColors(); });

            // Setup name of the worksheet and row the data starts on
            wksname = "POA&M";
            wksrowstart = 6;

            // Remove the headers that show because these use datasets
            ucmboColemassField.DisplayLayout.Bands[0].ColHeadersVisible = false;
            // Both combos are list-bound, so their first band would otherwise show a column header
            // row above the choices.
            ucmboTextemassField.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Change the displaymember on these two controls to contain spaces
            ucmboTextemassField.ValueMember = "Field";
            ucmboTextemassField.DisplayMember = "FieldName";
            // With Field hidden, the dropdown shows only the readable FieldName text, while the
            // combo's value is still the Field string.
            ucmboTextemassField.DisplayLayout.Bands[0].Columns["Field"].Hidden = true;
            ucmboColemassField.ValueMember = "Field";
            ucmboColemassField.DisplayMember = "FieldName";
            // Same value/display split as the text combo, so both combos return internal field
            // identifiers rather than display text.
            ucmboColemassField.DisplayLayout.Bands[0].Columns["Field"].Hidden = true;

            // 
            // This setups the ucmboTextemassField 
            //
            ultraDataSource1.Rows.Add(new object[] { "Summary", "Summary" });
            // Each row is Field then FieldName. Picking Actual Cost yields the value
            // ActualCostString, while Summary maps to itself because both columns hold the same
            // string.
            ultraDataSource1.Rows.Add(new object[] { "ActualCostString", "Actual Cost" });

            //
            // Remove the focus rectangle drawn around the active tab
            //
            utcUpdateType.DrawFilter = new NoFocusRect();

            //
            // Update the controls visible based on the values of some checkboxes
            //
            if (chkboxAddMilestoneUseCol.Checked)
            {
                ucmboMilestoneCol.Show();
                txtboxMilestone.Hide();
            }
            // This test is the exact opposite of the one above, so exactly one of the column combo
            // and the milestone text box is visible after load. Which one depends on the checkbox
            // state set before Load.
            if (!chkboxAddMilestoneUseCol.Checked)
            {
                ucmboMilestoneCol.Hide();
                txtboxMilestone.Show();
            }

            //
            // Setup the checkboxes
            //
            chkboxUpdateReplace.Checked = true;
            // Replace starts ticked on both the text-update and the column-update tabs.
            chkboxColUpdateReplace.Checked = true;

            //
            // Hide the filter indicator
            //
            pbFilter.Hide();

            //
            // Setup the padding on the left panel
            //
            this.ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }


        #region Style/Color

        /// <summary>
        /// Reads every value from Properties.Settings.Default at call time, so calling it again
        /// after a settings change restyles the controls in place. Each Style call is awaited in
        /// turn, so controls are styled one after another in array order, starting with the grid
        /// preset.
        /// </summary>
        private async Task SetColors()
        {
            Style st = new Style();

            await st.applyPreset(ugPOAM);
            // Set after applyPreset has completed, so the grid ends up with the font from
            // settings.
            ugPOAM.Font = Properties.Settings.Default.FontGrid;
            this.BackColor = Properties.Settings.Default.ColorSubTab;

            //
            // UltraTabControl utcUpdateType
            //
            utcUpdateType.BackColor = Properties.Settings.Default.ColorBackground;
            utcUpdateType.Appearance.BackColor = Properties.Settings.Default.ColorSidePanel;
            // Active and selected tabs both take ColorBackground, the same color as the tab
            // control's own background, while unselected tabs take the side-panel color. The
            // current tab therefore blends into the page below it.
            utcUpdateType.ActiveTabAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            utcUpdateType.ActiveTabAppearance.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            utcUpdateType.Appearance.ForeColor = Properties.Settings.Default.ColorTextTab;
            // A new bold Font is built from the name and size of FontAllOther. For example, a 9pt
            // setting becomes 9pt bold in the same face, while the other controls use the setting
            // unchanged.
            utcUpdateType.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);
            utcUpdateType.SelectedTabAppearance.BackColor = Properties.Settings.Default.ColorBackground;

            //
            // Checkboxes
            //
            await st.styleCheckbox(chkboxAuto);
            await st.styleCheckbox(chkboxSingle);
            // Only these three checkboxes go through styleCheckbox; the update-mode checkboxes
            // keep their existing look.
            await st.styleCheckbox(chkboxAddMilestoneUseCol);

            //
            // TabControls
            //
            this.ultraTabControl1.Appearance.ForeColor = System.Drawing.Color.Black;

            //
            // Buttons
            //
            Infragistics.Win.Misc.UltraButton[] gridbtns = new Infragistics.Win.Misc.UltraButton[] { ubtnClrFilters, ubtnColumnChoose, ubtnReset };
            // The filter, column-chooser and reset buttons get the grid-button style, separate
            // from the general button style applied further down.
            foreach (Infragistics.Win.Misc.UltraButton gridbtn in gridbtns)
            {
                await st.styleButtonGrid(gridbtn);
            }

            //
            // Labels
            //
            Infragistics.Win.Misc.UltraLabel[] ulbls = new Infragistics.Win.Misc.UltraLabel[] { this.ulblCloseComments, this.ulblAddMilestone, this.ulblClose, this.ulblColSpreadsheetCol, this.ulblCloseCompletionDate, this.ulblDate, this.ulblMilestone, this.ulblColUpdate, this.ulblColemassField, this.ulblTextUpdate, this.ulblTexteMASSField, this.ulblUpdateText, ulblRAimpact, ulblRAlike, ulblRArel, ulblRAresidual, ulblRAsev, ulblRAresulting, ulblCompletion, ulblCompletionSub };
            foreach (Infragistics.Win.Misc.UltraLabel ulbl in ulbls)
            {
                // All twenty labels receive the same label style, one awaited call at a time.
                await st.styleLabel(ulbl);
            }

            //
            // Ultra Buttons 
            //
            Infragistics.Win.Misc.UltraButton[] btns = new Infragistics.Win.Misc.UltraButton[] { this.ubtnSave, this.ubtnLogin, this.ubtnImport, this.ubtnUpdateField, ubtnLoadCurrentPOAM };
            foreach (Infragistics.Win.Misc.UltraButton btn in btns)
            {
                // The action buttons, including the load-current-POA&M button, share the general
                // button style.
                await st.styleButton(btn);
            }


            //
            // Textboxes
            //

            TextBox[] tbs = new TextBox[] { txtboxCloseComment, txtboxFieldText, txtboxMilestone };
            foreach (TextBox tb in tbs)
            {
                // The close comment, field text and milestone text boxes get one shared text box
                // style.
                await st.styleTextBox(tb);
            }

            //
            // UltraCombos
            //
            Infragistics.Win.UltraWinGrid.UltraCombo[] ucombos = new Infragistics.Win.UltraWinGrid.UltraCombo[] { ucmboColemassField, ucmboRAimpact, ucmboRAlikelihood, ucmboRArelevance, ucmboRAresultingrisk, ucmboRArisk, ucmboRAseverity, ucmboTextemassField };
            foreach (Infragistics.Win.UltraWinGrid.UltraCombo ucombo in ucombos)
            {
                // These combos get the checklist background and text colors plus the general font,
                // matching the text boxes and date pickers.
                ucombo.Font = Properties.Settings.Default.FontAllOther;
                ucombo.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                ucombo.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }
            // UltraComboEditor is a different type from UltraCombo, so these two editors cannot
            // join the array above and receive the same three settings one by one.
            this.ucmboColSpreadSheetCol.Font = Properties.Settings.Default.FontAllOther;
            this.ucmboColSpreadSheetCol.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            this.ucmboColSpreadSheetCol.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ucmboMilestoneCol.Font = Properties.Settings.Default.FontAllOther;
            ucmboMilestoneCol.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboMilestoneCol.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;


            //
            // Date pickers
            //
            this.dtpAddMilestoneDate.Font = Properties.Settings.Default.FontAllOther;
            // The Calendar properties color the drop-down month calendar, and Font sets the
            // picker's own text.
            this.dtpAddMilestoneDate.CalendarMonthBackground = Properties.Settings.Default.ColorChecklistBackground;
            this.dtpAddMilestoneDate.CalendarForeColor = Properties.Settings.Default.ColorChecklistText;
            this.dtpCloseDate.Font = Properties.Settings.Default.FontAllOther;
            this.dtpCloseDate.CalendarMonthBackground = Properties.Settings.Default.ColorChecklistBackground;
            this.dtpCloseDate.CalendarForeColor = Properties.Settings.Default.ColorChecklistText;
            this.dtpNewCompletionDate.Font = Properties.Settings.Default.FontAllOther;
            this.dtpNewCompletionDate.CalendarMonthBackground = Properties.Settings.Default.ColorChecklistBackground;
            this.dtpNewCompletionDate.CalendarForeColor = Properties.Settings.Default.ColorChecklistText;
        }

        #endregion




        #region POAM

        /// <summary>
        /// Loads the workbook whose path is saved in settings, without asking the user.
        /// </summary>
        private void ubtnLoadCurrentPOAM_Click(object sender, EventArgs e)
        {
            // Get the loaded POA&M
            string poam = Properties.Settings.Default.eMASSPOAMpath;

            // Validate
            if (String.IsNullOrEmpty(poam))
            {
                // Rejects only a null or empty path. A saved path to a file that no longer exists
                // is passed on to loadPOAM unchecked.
                MessageBox.Show("No current POA&M is loaded.", "Error No POA&M Loaded", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Load it
            loadPOAM(poam);
        }

        /// <summary>
        /// Declared async but awaits nothing, so it runs synchronously on the UI thread, including
        /// the modal dialog.
        /// </summary>
        private async void ubtnImport_Click(object sender, EventArgs e)
        {
            // Create the file dialog
            OpenFileDialog fd = new OpenFileDialog()
            {
                Title = "Import Navy POA&M eMASS export",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "Excel",
                Filter = "Excel Files|*.xls;*.xlsx;*.xlsm",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = false
            };

            // Return if not OK
            if (fd.ShowDialog() != DialogResult.OK)
            {
                // Cancel or closing the dialog stops here, so loadPOAM runs only after a confirmed
                // choice. Because Multiselect is off, FileName then holds a single path, and
                // CheckFileExists means the dialog did not accept the name of a missing file.
                return;
            }

            // Load the file
            loadPOAM(fd.FileName);
        }

        #endregion
    }
    #pragma warning restore IDE0044, IDE1006
}
