/*
 * A control for bulk POA&M work that shows a spreadsheet table in the ugPOAM grid beside a tab
 * control of update forms. Load runs loadEvents, which does the one-time combo, checkbox and
 * layout setup, and SetColors, which applies the saved font and color settings; a stylechange
 * event from ucOptions runs SetColors again later. The table lives in the static dtpoamclean field
 * and is rebound to the grid each time the control becomes visible. Both the Load Current button
 * and the Import button end by passing a file path to loadPOAM.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices.ComTypes;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using WinForms = System.Windows.Forms;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Set in loadEvents to the sheet name "POA&amp;M" and the row number 6; being static,
        /// every instance of this control shares one value.
        /// </summary>
        private static string wksname;
        private static int wksrowstart;

        private bool webpageloading = false;
        private bool loggedin = false;
        private IContainer components;
        private UltraPanel ultraPanel1;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraPanel ultraPanel2;
        private TextBox txtboxMilestone;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraButton ubtnImport;
        private CheckBox chkboxAuto;
        private CheckBox chkboxSingle;
        private UltraButton ubtnLogin;
        private UltraLabel ulblMilestone;
        private UltraLabel ulblDate;
        private UltraButton ubtnSave;
        private TextBox txtboxFieldText;
        private UltraCombo ucmboTextemassField;
        private UltraDataSource ultraDataSource1;
        private UltraButton ubtnUpdateField;
        private UltraDataSource uDataSrcColumns;
        private UltraTabControl utcUpdateType;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraLabel ulblAddMilestone;
        private UltraLabel ulblClose;
        private DateTimePicker dtpCloseDate;
        private TextBox txtboxCloseComment;
        private UltraLabel ulblCloseComments;
        private UltraLabel ulblCloseCompletionDate;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraCombo ucmboColemassField;
        private UltraComboEditor ucmboColSpreadSheetCol;
        private DateTimePicker dtpAddMilestoneDate;
        private UltraLabel ulblTextUpdate;
        private UltraLabel ulblTexteMASSField;
        private UltraLabel ulblUpdateText;
        private UltraLabel ulblColSpreadsheetCol;
        private UltraLabel ulblColemassField;
        private UltraLabel ulblColUpdate;
        private UltraButton ubtnStop;
        private UltraTabPageControl ultraTabPageControl5;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraLabel ulblRAsev;
        private UltraCombo ucmboRAseverity;
        private UltraDataSource uDataSrcLevels;
        private UltraLabel ulblRArel;
        private UltraCombo ucmboRArelevance;
        private UltraLabel ulblRAlike;
        private UltraCombo ucmboRAlikelihood;
        private UltraLabel ulblRAimpact;
        private UltraCombo ucmboRAimpact;
        private UltraLabel ulblRAresidual;
        private UltraCombo ucmboRArisk;
        private UltraLabel ulblRAresulting;
        private UltraCombo ucmboRAresultingrisk;
        private UltraComboEditor ucmboMilestoneCol;
        private CheckBox chkboxAddMilestoneUseCol;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private CheckBox chkboxUpdateAppend;
        private CheckBox chkboxUpdatePrepend;
        private CheckBox chkboxUpdateReplace;
        private CheckBox chkboxColUpdateAppend;
        private CheckBox chkboxColUpdatePrepend;
        private CheckBox chkboxColUpdateReplace;
        private UltraButton ubtnHelp;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel4;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
        private UltraFlowLayoutManager ultraFlowLayoutManager1;
        private UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private FlowLayoutPanel flowLayoutPanel6;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel2;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel3;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel4;
        private UltraGridBagLayoutPanel ultraGridBagLayoutPanel5;
        private UltraTabPageControl ultraTabPageControl6;
        private DateTimePicker dtpNewCompletionDate;
        private UltraLabel ulblCompletionSub;
        private UltraLabel ulblCompletion;
        private UltraButton ubtnColumnChoose;
        private UltraButton ubtnClrFilters;
        private UltraButton ubtnReset;
        private UltraPanel ultraPanel3;
        private UltraGrid ugPOAM;
        private FlowLayoutPanel flowLayoutPanel7;
        private PictureBox pbFilter;
        private UltraSplitter ultraSplitter1;
        private UltraPanel ultraPanel4;
        private UltraPanel ultraPanel5;
        private UltraSplitter ultraSplitter2;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraButton ubtnLoadCurrentPOAM;
        private UltraCombo ucmboMilestoneStatus;
        private UltraDataSource uDataSourceMilestoneStatus;
        /// <summary>
        /// One table shared by every instance, because it is static; VisibleChanged binds it to
        /// ugPOAM each time the control is shown.
        /// </summary>
        private static DataTable dtpoamclean;

        public uceMASSAddMilestone()
        {
            // Creates the designer controls, so it must run before any handler reads the control
            // fields, which are null until then.
            InitializeComponent();
        }

        /// <summary>
        /// loadEvents has no await of its own, so calling it runs all of its setup synchronously
        /// before SetColors even starts; the two tasks do not truly overlap. WhenAll then waits for
        /// the styling awaits to finish. As an async void handler, an exception here is raised on
        /// the UI thread rather than returned to a caller.
        /// </summary>
        private async void uceMASSAddMilestone_Load(object sender, EventArgs e)
        {
            Task events = loadEvents();
            Task colors = SetColors();

            await Task.WhenAll(events, colors);
        }

        private async Task loadEvents()
        {
            // The handler is added on every call and never removed, so this method must run once
            // per instance (from Load) or each style change would restyle the control several
            // times.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };

            wksname = "POA&M";
            wksrowstart = 6;

            // Both field combos show only the FieldName text while their Value is the hidden Field
            // column, with headers off, so the user sees a plain list of readable names.
            ucmboColemassField.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ucmboTextemassField.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ucmboTextemassField.ValueMember = "Field";
            ucmboTextemassField.DisplayMember = "FieldName";
            ucmboTextemassField.DisplayLayout.Bands[0].Columns["Field"].Hidden = true;
            ucmboColemassField.ValueMember = "Field";
            ucmboColemassField.DisplayMember = "FieldName";
            ucmboColemassField.DisplayLayout.Bands[0].Columns["Field"].Hidden = true;


            // Each Add fills the data source's columns in order, value first and display text
            // second. For example, picking "Actual Cost" gives the combo the value
            // ActualCostString. Running this setup again would add the rows a second time.
            ultraDataSource1.Rows.Add("Summary", "Summary");
            ultraDataSource1.Rows.Add("ActualCostString", "Actual Cost");

            utcUpdateType.DrawFilter = new NoFocusRect();

            //check auto or not
            if (chkboxAddMilestoneUseCol.Checked)
            {
                // These two blocks test opposite conditions, so after load exactly one of the
                // column combo and the text box is visible, based on the checkbox's designer
                // state. This runs only at load; toggling the box later does not swap them here.
                ucmboMilestoneCol.Show();
                txtboxMilestone.Hide();
            }

            if (!chkboxAddMilestoneUseCol.Checked)
            {
                ucmboMilestoneCol.Hide();
                txtboxMilestone.Show();
            }

            // Replace starts ticked on both the text and the column update forms, so there is a
            // chosen mode before the user picks one.
            chkboxUpdateReplace.Checked = true;
            chkboxColUpdateReplace.Checked = true;
            pbFilter.Hide();

            ultraPanel1.ClientArea.Padding = new Padding(10,10,10,10);

        }

        /// <summary>
        /// VisibleChanged fires on both show and hide; the return skips the hide case.
        /// </summary>
        private void uceMASSAddMilestone_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) { return; }

            // Rebinding on every show means a table put into the static field while this control
            // was hidden appears as soon as it is shown again.
            ugPOAM.DataSource = dtpoamclean;
        }

        /// <summary>
        /// All values are read from Properties.Settings at call time, so running this again after
        /// the settings change (the stylechange handler does this) reapplies the current theme. The
        /// steps run one after another because each style call is awaited in turn.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugPOAM);
            ugPOAM.Font = Properties.Settings.Default.FontGrid;

            BackColor = Properties.Settings.Default.ColorSubTab;
            utcUpdateType.BackColor = Properties.Settings.Default.ColorBackground;
            utcUpdateType.Appearance.BackColor = Properties.Settings.Default.ColorSidePanel;
            utcUpdateType.ActiveTabAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            utcUpdateType.ActiveTabAppearance.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            utcUpdateType.Appearance.ForeColor = Properties.Settings.Default.ColorTextTab;
            // Builds a new bold font from the name and size of FontAllOther, so the tabs follow
            // the user's font choice but always in bold.
            utcUpdateType.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);
            utcUpdateType.SelectedTabAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            await style.styleCheckbox(chkboxAuto);
            await style.styleCheckbox(chkboxSingle);
            await style.styleCheckbox(chkboxAddMilestoneUseCol);
            // This is a fixed black that does not follow the settings, unlike the colors on
            // utcUpdateType.
            ultraTabControl1.Appearance.ForeColor = Color.Black;


            // The grid helper buttons get styleButtonGrid, which is kept apart from the general
            // styleButton used for the action buttons below.
            UltraButton[] gridbuttons = {ubtnClrFilters, ubtnColumnChoose, ubtnReset};
            foreach(UltraButton button in gridbuttons)
            {
                await style.styleButtonGrid(button);
            }



            UltraLabel[] label = { ulblCloseComments, ulblAddMilestone, ulblClose, ulblColSpreadsheetCol, ulblCloseCompletionDate, ulblDate, ulblMilestone, ulblColUpdate, ulblColemassField, ulblTextUpdate, ulblTexteMASSField, ulblUpdateText, ulblRAimpact, ulblRAlike, ulblRArel, ulblRAresidual, ulblRAsev, ulblRAresulting, ulblCompletion, ulblCompletionSub };
            foreach (UltraLabel lbl in label)
            {
                await style.styleLabel(lbl);
            }

            UltraButton[] button2 = { ubtnSave, ubtnLogin, ubtnImport, ubtnUpdateField, ubtnLoadCurrentPOAM, };
            foreach (UltraButton btn in button2)
            {
                await style.styleButton(btn);
            }

            TextBox[] txtboxes = { txtboxCloseComment, txtboxFieldText, txtboxMilestone };
            foreach (TextBox tb in txtboxes)
            {
                await style.styleTextBox(tb);
            }

            // These combos are styled directly with the checklist colors instead of through a
            // Style helper.
            UltraCombo[] ultraCombos = { ucmboColemassField, ucmboRAimpact, ucmboRAlikelihood, ucmboRArelevance, ucmboRAresultingrisk, ucmboRArisk, ucmboRAseverity, ucmboTextemassField };

            foreach (UltraCombo uc in ultraCombos)
            {
                uc.Font = Properties.Settings.Default.FontAllOther;
                uc.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                uc.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            }

            // ucmboColSpreadSheetCol and ucmboMilestoneCol are UltraComboEditor, not UltraCombo,
            // so they cannot go in the array above and are set one by one with the same values.
            ucmboColSpreadSheetCol.Font = Properties.Settings.Default.FontAllOther;
            ucmboColSpreadSheetCol.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboColSpreadSheetCol.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ucmboMilestoneCol.Font = Properties.Settings.Default.FontAllOther;
            ucmboMilestoneCol.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboMilestoneCol.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            // On a DateTimePicker the Calendar colors apply to the drop-down month view, while
            // Font sets the text in the box itself.
            dtpAddMilestoneDate.Font = Properties.Settings.Default.FontAllOther;
            dtpAddMilestoneDate.CalendarMonthBackground = Properties.Settings.Default.ColorChecklistBackground;
            dtpAddMilestoneDate.CalendarForeColor = Properties.Settings.Default.ColorChecklistText;
            dtpCloseDate.Font = Properties.Settings.Default.FontAllOther;
            dtpCloseDate.CalendarMonthBackground = Properties.Settings.Default.ColorChecklistBackground;
            dtpCloseDate.CalendarForeColor = Properties.Settings.Default.ColorChecklistText;

            dtpNewCompletionDate.Font = Properties.Settings.Default.FontAllOther;
            dtpNewCompletionDate.CalendarMonthBackground = Properties.Settings.Default.ColorChecklistBackground;
            dtpNewCompletionDate.CalendarForeColor = Properties.Settings.Default.ColorChecklistText;
        }

        /// <summary>
        /// Reloads the POA&amp;M whose path is stored in settings. A null or empty path shows an
        /// error and returns, so loadPOAM is never handed an empty path from here.
        /// </summary>
        private void ubtnLoadCurrentPOAM_Click(object sender, EventArgs e)
        {
            //get current poam path
            string strpath = Properties.Settings.Default.eMASSPOAMpath;

            if (string.IsNullOrEmpty(strpath)) { MessageBox.Show("No current POA&M is loaded.", "Error No POA&M Loaded", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

            //otherwise load the poam
            loadPOAM(strpath);
        }

        /// <summary>
        /// Lets the user pick an Excel workbook and hands its path to loadPOAM. Only FileName is
        /// read from the dialog. The read-only checkbox it shows is never checked by this code.
        /// </summary>
        private async void ubtnImport_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dialog1 = new OpenFileDialog()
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

            // Cancel or close leaves the grid and table as they were.
            if (dialog1.ShowDialog() != DialogResult.OK) { return; }

            loadPOAM(dialog1.FileName);
            
        }

    }

}
