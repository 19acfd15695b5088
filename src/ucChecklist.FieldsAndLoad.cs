/*
 * Declares the checklist control's UI fields and state flags, and prepares it for use when it
 * loads and each time it is shown. On load, loadEvents and SetColors are both started while layout
 * is suspended. loadEvents builds the vulnerability and undo table schemas, binds the
 * vulnerability grid and restores the hide/show preferences from Settings. SetColors applies the
 * colour and font scheme, and it runs again whenever ucOptions raises stylechange. When the
 * control becomes visible, it sets ucIsVisible and rebuilds the vulnerability table through the
 * status filter, since vulnStatusSelect does nothing while that flag is false. It then reselects
 * the row whose RuleID was active before the rebuild.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Documents.Excel;
using Newtonsoft.Json;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using ZentaTia.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;


namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        #region Variables
        public List<string> currVulnIDs { get; set; }
        /// <summary>
        /// Gates vulnStatusSelect: while false, the vulnerability table is not cleared or reloaded.
        /// loadEvents resets it, VisibleChanged sets it to true before reloading, and it goes back
        /// to false when the control is hidden.
        /// </summary>
        private Boolean ucIsVisible = false;
        private Boolean popup = false;
        private Boolean loadingvuln = false;

        /// <summary>
        /// Plain wrapper over the popup field, with no side effects on get or set.
        /// </summary>
        public Boolean isPopup
        {
            get
            {
                return popup;
            }
            set
            {
                popup = value;
            }
        }
        private bool tourTouched = false;
        private object tourSavedStatusFilter = null;

        public event EventHandler<CellEventArgs> UltraGridAfterCellUpdate;

        // Add a TaskCompletionSource to track completion of cell updates
        private TaskCompletionSource<bool> cellUpdateCompletionSource = new TaskCompletionSource<bool>();

        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboRemediationAction;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboRemediationCategory;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboRemediationECD;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comboRemediationPOC;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel upnlTop;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugVulns;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraPanel upnlChecklist;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCKLReferences;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel6;
        private System.Windows.Forms.RichTextBox rtbCKLReference;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCKLFix;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel5;
        private System.Windows.Forms.RichTextBox rtbCKLFix;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCKLCheck;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel4;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCKLDiscussion;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.RichTextBox rtbCKLDiscussion;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCKLTitle;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.RichTextBox rtbCKLTitle;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbCKL;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Label lblClassification;
        private System.Windows.Forms.Label lblSeverity;
        private System.Windows.Forms.Label lblSTIGID;
        private System.Windows.Forms.Label lblRuleID;
        private System.Windows.Forms.Label lblVulnId;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFindings;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager1;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboStatusfltr;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ulblCKLSCAPLoaded;
        private Infragistics.Win.Misc.UltraLabel ulblCKLSCAPCheck;
        private Infragistics.Win.Misc.UltraButton ubtnCKLChooseCol;
        private Infragistics.Win.Misc.UltraButton ubtnClrVulnFilters;
        private Infragistics.Win.UltraWinGrid.UltraDropDown ultraDropDown1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteFilter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblSevVal;
        private System.Windows.Forms.Label lblClassVal;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
        private Infragistics.Win.Misc.UltraButton ubtnChecklistFilter;
        private Infragistics.Win.Misc.UltraButton ubtnHelp;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteVulnID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteRuleID;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxteSTIGID;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel7;
        private System.Windows.Forms.CheckBox chkboxAutoCompare;
        private System.Windows.Forms.CheckBox chkboxHideCompare;
        private System.Windows.Forms.CheckBox chkboxHideComments;
        private System.Windows.Forms.CheckBox chkboxHideCopy;
        private System.Windows.Forms.RichTextBox rtbCKLCheck;
        private System.Windows.Forms.PictureBox pbFilter;
        private Infragistics.Win.Misc.UltraButton ubtnNewWindow;
        private System.Windows.Forms.CheckBox chkboxTcomment;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.Misc.UltraButton ubtnViewPOAM;
        private Infragistics.Win.Misc.UltraButton ubtnRevisions;
        private Infragistics.Win.Misc.UltraButton ubtnViewAcas;
        private System.Windows.Forms.CheckBox chkboxHideMitigation;
        private Infragistics.Win.Misc.UltraButton ubtnUndo;
        private System.Windows.Forms.CheckBox chkboxHideRemediationPlan;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbMitigation;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel9;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbRemediationPlan;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel8;
        private Infragistics.Win.Misc.UltraExpandableGroupBox uegbException;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel10;
        private System.Windows.Forms.CheckBox chkboxHideException;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblExceptionType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboExceptionType;
        private Infragistics.Win.Misc.UltraLabel ulblExceptionComment;
        private System.Windows.Forms.TextBox txtboxExceptionComment;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        private Infragistics.Win.Misc.UltraButton ubtnRemoveException;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Infragistics.Win.Misc.UltraButton ubtnDashStatus;
        private Infragistics.Win.Misc.UltraButton ubtnDashPOAM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Infragistics.Win.Misc.UltraLabel ulblFilters;
        private Infragistics.Win.Misc.UltraButton ubtnReset;
        private Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker ultraSpellChecker1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRemediations;
        private Infragistics.Win.Misc.UltraGridBagLayoutManager ultraGridBagLayoutManager2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMitigations;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitterMitigation;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitterRemediation;
        #endregion Variables

        #region Load Form

        /// <summary>
        /// The style flags turn on double-buffered painting done wholly by the control.
        /// UpdateStyles applies them straight away rather than waiting for the next handle refresh.
        /// </summary>
        public ucChecklist()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        /// <summary>
        /// Async void because it is an event handler. Layout stays suspended across both tasks, and
        /// the finally block still resumes it if either task throws. Both tasks start on the UI
        /// thread, and loadEvents contains no await, so its body runs to the end before SetColors
        /// is even called.
        /// </summary>
        private async void ucChecklist_Load(object sender, EventArgs e)
        {
            this.SuspendLayout();
            try
            {
                // Start the two independent tasks concurrently.
                Task loadEventsTask = loadEvents();
                Task setColorsTask = SetColors();

                // Wait until both tasks are complete.
                await Task.WhenAll(loadEventsTask, setColorsTask);
            }
            finally
            {
                // Resume layout with performLayout = true once both tasks are done.
                this.ResumeLayout(true);
            }
        }

        /// <summary>
        /// Performs the one-time wiring and setup when the control loads. It hooks the style-change
        /// event and the rich text box wheel handlers. It builds the schemas of dtVulns and dtUndo
        /// only if they have no columns yet, binds ugVulns and restores checkbox and panel
        /// visibility from Settings. Finally it completes cellUpdateCompletionSource with
        /// TrySetResult, which does not throw if the source was already completed, so any code
        /// awaiting that task resumes only after this setup has finished.
        /// </summary>
        private async Task loadEvents()
        {
            // Each time the options raise stylechange, the whole colour scheme is applied again,
            // so colour or font changes show up without reloading the control.
            ucOptions.stylechange += async (s, f) =>
            {
                await SetColors();
            };


            // Keeps vulnStatusSelect from reloading data until VisibleChanged marks the control as
            // shown.
            ucIsVisible = false;
            // These four buttons start hidden when the control loads.
            ubtnViewAcas.Hide();
            ubtnRevisions.Hide();
            ubtnUndo.Hide();
            ubtnViewPOAM.Hide();
            pbFilter.Visible = Style.filterState(this.ugVulns);

            this.Dock = DockStyle.Fill;

            // All five read-only text panels share one wheel handler.
            rtbCKLTitle.MouseWheel += new MouseEventHandler(richtextbox_MouseWheel);
            rtbCKLDiscussion.MouseWheel += new MouseEventHandler(richtextbox_MouseWheel);
            rtbCKLCheck.MouseWheel += new MouseEventHandler(richtextbox_MouseWheel);
            rtbCKLFix.MouseWheel += new MouseEventHandler(richtextbox_MouseWheel);
            rtbCKLReference.MouseWheel += new MouseEventHandler(richtextbox_MouseWheel);

            // Configure dtVulns DataTable
            if (dtVulns.Columns.Count == 0)
            {
                // Columns are added only when the table is empty, because adding a column whose
                // name already exists in a DataTable throws. Each column set below with a
                // DefaultValue fills new rows that leave it unset. For example, a row added
                // without POA&M data shows "No POA&M Found", and one added without SCAP data shows
                // "No SCAP Benchmark Found in Library".
                dtVulns.Columns.Add("VulnID", typeof(System.String));
                dtVulns.Columns.Add("Severity", typeof(System.String));
                dtVulns.Columns.Add("RuleID", typeof(System.String));
                dtVulns.Columns.Add("STIGID", typeof(System.String));
                dtVulns.Columns.Add("Status", typeof(System.String));
                dtVulns.Columns.Add("Source", typeof(System.String));
                dtVulns.Columns.Add("POA&M Status", typeof(System.String)).DefaultValue = "No POA&M Found";
                dtVulns.Columns.Add("Title", typeof(System.String));
                dtVulns.Columns.Add("Discussion", typeof(System.String));
                dtVulns.Columns.Add("Check", typeof(System.String));
                dtVulns.Columns.Add("Fix", typeof(System.String));
                dtVulns.Columns.Add("Details", typeof(System.String));
                dtVulns.Columns.Add("Comments", typeof(System.String));
                dtVulns.Columns.Add("Control Family", typeof(System.String));
                dtVulns.Columns.Add("Control", typeof(System.String));
                dtVulns.Columns.Add("AP", typeof(System.String));
                dtVulns.Columns.Add("rev5AP", typeof(System.String));
                dtVulns.Columns.Add("CCI", typeof(System.String));
                dtVulns.Columns.Add("Legacy VulnID", typeof(System.String));
                dtVulns.Columns.Add("Legacy RuleID", typeof(System.String));
                dtVulns.Columns.Add("SCAP CHECK", typeof(System.String)).DefaultValue = "No SCAP Benchmark Found in Library";
                dtVulns.Columns.Add("Revised?", typeof(System.String)).DefaultValue = "No";
                dtVulns.Columns.Add("Exception?", typeof(System.String)).DefaultValue = "No";
                dtVulns.Columns.Add("Remediation Plan?", typeof(System.String)).DefaultValue = "No";
                dtVulns.Columns.Add("Remediation ECD", typeof(System.String)).DefaultValue = "No Remediation Plan Loaded";
                dtVulns.Columns.Add("Mitigation?", typeof(System.String)).DefaultValue = "No";
            }

            // Configure dtUndo DataTable
            if (dtUndo.Columns.Count == 0)
            {
                // Uses the same empty-schema guard as dtVulns, so loading again keeps the existing
                // columns and rows.
                dtUndo.Columns.Add("Filename", typeof(System.String));
                dtUndo.Columns.Add("RuleID", typeof(System.String));
                dtUndo.Columns.Add("Status", typeof(System.String));
                dtUndo.Columns.Add("Finding Details", typeof(System.String));
                dtUndo.Columns.Add("Comments", typeof(System.String));
            }

            //bind the ultragrid
            ugVulns.DataSource = dtVulns;
            if (this.ugVulns != null)
            {
                // Hides these long-text columns and keeps them out of the column chooser, so the
                // user cannot show them again, though the data stays in dtVulns. The Columns[item]
                // lookup depends on the binding above having created a grid column for every name;
                // a missing key would throw.
                string[] HiddenColumns = { "Discussion", "Check", "Fix", "Details", "Comments" };
                foreach (var item in HiddenColumns)
                {
                    this.ugVulns.DisplayLayout.Bands[0].Columns[item].Hidden = true;
                    this.ugVulns.DisplayLayout.Bands[0].Columns[item].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
                // STIGID is hidden but not excluded from the chooser, so the user can still turn
                // it back on.
                this.ugVulns.DisplayLayout.Bands[0].Columns["STIGID"].Hidden = true;
            }

            // Matches the "All" default that vulnStatusSelect uses when no other filter text
            // matches.
            ucmboStatusfltr.Value = "All";
            ucmboStatusfltr.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ucmboExceptionType.DisplayLayout.Bands[0].ColHeadersVisible = false;

            // Gray placeholder text for the free-text filter box.
            ufteFilter.Text = "Type here to filter ...";
            ufteFilter.Appearance.ForeColor = System.Drawing.Color.Gray;

            // Each checkbox takes its saved state from the user's settings.
            chkboxHideCopy.Checked = Settings.Default.ucChecklistHideCopy;
            chkboxHideComments.Checked = Settings.Default.ucChecklistHideComments;
            chkboxTcomment.Checked = Settings.Default.ucChecklistHideTcomments;
            chkboxHideCompare.Checked = Settings.Default.ucChecklistHideCompare;
            chkboxAutoCompare.Checked = Settings.Default.ucChecklistAutoCompare;

            chkboxHideException.Checked = Settings.Default.ucChecklistHideException;
            chkboxHideRemediationPlan.Checked = Settings.Default.ucChecklistHideRemediation;
            chkboxHideMitigation.Checked = Settings.Default.ucChecklistHideMitigation;

            // Panel visibility is the inverse of each hide setting. The mitigation and remediation
            // panels have their splitters toggled with them; the exception panel is toggled here
            // without a splitter.
            uegbMitigation.Visible = !Settings.Default.ucChecklistHideMitigation;
            ultraSplitterMitigation.Visible = !Settings.Default.ucChecklistHideMitigation;
            uegbRemediationPlan.Visible = !Settings.Default.ucChecklistHideRemediation;
            ultraSplitterRemediation.Visible = !Settings.Default.ucChecklistHideRemediation;
            uegbException.Visible = !Settings.Default.ucChecklistHideException;

            BindUltraDropDown();

            RegisterTourActions();

            // Signal that the cell updates are complete
            cellUpdateCompletionSource.TrySetResult(true);
        }

        /// <summary>
        /// Runs on both show and hide; only the ucIsVisible flag changes on hide. On show, the
        /// active RuleID must be captured before the reload, because vulnStatusSelect clears
        /// dtVulns and the grid loses its active row.
        /// </summary>
        private async void ucChecklist_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // With no checklist files loaded, the checklist display is cleared before anything
                // is reloaded.
                if (tablesCKL._dtFiles.Rows.Count == 0)
                {
                    clearChecklistdata();
                }

                //save current RuleID
                string activeruleid = "";
                if (ugVulns.ActiveRow != null)
                {
                    // Group-by rows have no RuleID cell, so the previous selection is remembered
                    // only when a data row was active.
                    if (!ugVulns.ActiveRow.IsGroupByRow)
                    {
                        activeruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
                    }
                }

                // Must be set before vulnStatusSelect, which returns at once while the flag is
                // false.
                ucIsVisible = true;

                // Load any POAM items
                loadPOAM();

                // need to run this so status filter updates (otherwise checklists with different statuses will not be reflected without selecting the status again)
                await vulnStatusSelect();

                // loop through grid look for active row
                GridRowType desiredTypes = GridRowType.DataRow | GridRowType.GroupByRow;
                // Asking for both DataRow and GroupByRow makes the enumeration go into group-by
                // rows, so the matching data row is found even when the grid is grouped. Group-by
                // rows themselves are skipped, and the loop stops at the first RuleID that
                // matches.
                foreach (var row in ugVulns.Rows.GetRowEnumerator(desiredTypes, null, null))
                {
                    if (!row.IsGroupByRow)
                    {
                        if (row.Cells["RuleID"].Value.ToString() == activeruleid)
                        {
                            ugVulns.ActiveRow = row;
                            ugVulns.ActiveRow.Selected = true;
                            break;
                        }
                    }
                }
            }

            if (!this.Visible)
            {
                // From here on, vulnStatusSelect calls make no changes until the control is shown
                // again.
                ucIsVisible = false;
            }
        }

        /// <summary>
        /// Applies the shared presets to the four grids, the group box and the buttons through
        /// Style, awaiting each one in turn. It then sets colours and fonts from Settings directly
        /// on the checklist panels, labels, editors, checkboxes and combos. It runs at load and
        /// again on every stylechange, so each assignment here must be repeatable; assigning the
        /// same values again is harmless.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();

            // Style all ultragrids
            await style.applyPreset(ugVulns);
            await style.applyPreset(ugFindings);
            await style.applyPreset(ugRemediations);
            await style.applyPreset(ugMitigations);

            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);
            ultraExpandableGroupBox1.BackColor = Settings.Default.ColorBackground;

            await style.styleButton(ubtnUndo);
            await style.styleButton(ubtnViewPOAM);
            await style.styleButton(ubtnRevisions);
            await style.styleButton(ubtnViewAcas);
            await style.styleButton(ubtnRemoveException);

            await style.styleButtonDash(ubtnDashStatus);
            await style.styleButtonDash(ubtnDashPOAM);

            // Style specific buttons within a specific category of control type
            UltraButton[] CKLbuttons = { ubtnCKLChooseCol, ubtnClrVulnFilters, ubtnReset };
            foreach (var item in CKLbuttons)
            {
                await style.styleButtonGrid(item);
            }

            // Style specific expandable group boxes within a specific category of control type
            foreach (var groupBox in ParallelEnumerable.AsParallel(new[]
            {
                uegbCKL, uegbCKLCheck, uegbCKLDiscussion, uegbCKLFix, 
                uegbCKLReferences, uegbCKLTitle , uegbRemediationPlan,
                uegbMitigation, uegbException
            }))
            {
                // The array goes through PLINQ, but the body of a foreach over a ParallelQuery
                // runs on the consuming thread, so these control properties are still set on the
                // UI thread. Only the order in which the nine group boxes are visited is not
                // fixed.
                groupBox.HeaderAppearance.BackColor = Settings.Default.ColorChecklistBackground;
                groupBox.HeaderAppearance.ForeColor = Settings.Default.ColorChecklistText;
                groupBox.ContentAreaAppearance.BackColor = Settings.Default.ColorChecklistBackground;
                groupBox.ForeColor = Settings.Default.ColorChecklistText;
                groupBox.Font = Settings.Default.FontChecklist;
            }

            // style ck panels
            foreach (var item in new[] { rtbCKLCheck, rtbCKLDiscussion, rtbCKLFix, rtbCKLReference, rtbCKLTitle })
            {
                // The detail text panels share the checklist background, text colour and font with
                // the group boxes around them.
                item.BackColor = Settings.Default.ColorChecklistBackground;
                item.ForeColor = Settings.Default.ColorChecklistText;
                item.Font = Settings.Default.FontChecklist;
            }

            // style ck test editors
            foreach (var item in new[] { txtboxExceptionComment})
            {
                item.BackColor = Settings.Default.ColorChecklistBackground;
                item.ForeColor = Settings.Default.ColorChecklistText;
                item.Font = Settings.Default.FontChecklist;
            }

            // style ck labels
            foreach (var item in new[] {lblClassification, lblRuleID, lblSTIGID, lblSeverity, lblVulnId,
                lblSevVal, lblClassVal})
            {
                item.BackColor = Settings.Default.ColorChecklistBackground;
                item.ForeColor = Settings.Default.ColorChecklistText;
                // A new bold font two points larger than the checklist font is built for each
                // label. For example, a 10pt checklist font gives 12pt bold labels.
                item.Font = new System.Drawing.Font(Settings.Default.FontChecklist.FontFamily, Settings.Default.FontChecklist.Size+2, FontStyle.Bold);
            }

            // style ck text editors
            foreach (var item in new[] { utxteRuleID, utxteVulnID, utxteSTIGID })
            {
                item.BackColor = Settings.Default.ColorChecklistBackground;
                item.ForeColor = Settings.Default.ColorChecklistText;
                // The ID text editors use the same enlarged bold font as the labels, so IDs and
                // their captions line up in size.
                item.Font = new System.Drawing.Font(Settings.Default.FontChecklist.FontFamily, Settings.Default.FontChecklist.Size+2, FontStyle.Bold);
            }

            foreach (var item in new[] {chkboxHideCopy, chkboxHideComments, chkboxTcomment, chkboxHideCompare,
            chkboxAutoCompare, chkboxHideMitigation, chkboxHideRemediationPlan, chkboxHideException})
            {
                // The checkboxes take the tab text colour and the general font, not the checklist
                // colours, because they sit outside the checklist panels.
                item.ForeColor = Settings.Default.ColorTextTab;
                item.Font = Settings.Default.FontAllOther;
            }

            foreach (var item in new UltraLabel[] { ulblExceptionComment, ulblExceptionType })
            {
                // The exception labels use the sub-tab text colour.
                item.ForeColor = Settings.Default.ColorTextSubTab;
                item.Font = Settings.Default.FontAllOther;
            }

            await style.styleUltraFormattedTextEditor(ufteFilter);
            await style.styleLabel(ulblFilters);

            // style ultra combos
            ucmboStatusfltr.Font = Settings.Default.FontAllOther;
            // Both combos use the general font with checklist background and text colours, in the
            // same pattern as the exception type combo below.
            ucmboStatusfltr.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboStatusfltr.Appearance.ForeColor = Settings.Default.ColorChecklistText;

            ucmboExceptionType.Font = Settings.Default.FontAllOther;
            ucmboExceptionType.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboExceptionType.Appearance.ForeColor = Settings.Default.ColorChecklistText;

            // Set Checklist filter button font colour (we want to be able to see this even when there is no filter on)
            ubtnChecklistFilter.ForeColor = Color.White;
            ubtnHelp.ForeColor = Color.White;

            // fixes the unusual row height issue for the parent side grids (won't occur during loadEvents, was only occuring when changing color scheme)
            ugRemediations.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
            ugMitigations.DisplayLayout.Override.AllowAddNew = AllowAddNew.TemplateOnBottom;
        }
        #endregion Load Checklist

        #region Events
        /// <summary>
        /// Handles only the Finding Details and Comments columns. It opens a popup seeded with the
        /// cell's displayed text and the row's hostname, then writes whatever string the popup
        /// returns back into the cell. That assignment happens on every return, so the returned
        /// value always replaces the cell value.
        /// </summary>
        private async void ugFindings_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != "Finding Details" && e.Cell.Column.Key != "Comments") { return; }

            string currentValue = e.Cell.Text;

            // Requires a "hostname" column in the findings grid; looking up a key that is not
            // there throws.
            string hostname = e.Cell.Row.Cells["hostname"].Text;

            // Create an instance of PopupFormManager and call the method to show the popup form
            PopupFormManager popupFormManager = new PopupFormManager();
            string newFindingDetails = await popupFormManager.ShowPopupFormAsync(currentValue, hostname, "Popup", null);

            e.Cell.Value = newFindingDetails;
        }

        /// <summary>
        /// Maps the status combo's display text to the status key that loaddtVulns takes, then
        /// reloads. Text that matches no branch, including "All", keeps the default "All". For
        /// example, "Not Reviewed" becomes "Not_Reviewed" and "Open Findings Not in eMASS
        /// POA&amp;M" becomes "NotIneMASS". Each comparison is separate, but the texts are all
        /// different, so at most one branch applies.
        /// </summary>
        private async Task vulnStatusSelect()
        {
            // When the control is hidden or no filter is chosen, the method returns before dtVulns
            // is cleared, so the existing rows stay in place.
            if (!ucIsVisible) { return; }
            if (ucmboStatusfltr.Value == null) { return; }

            // The table is emptied before the reload is awaited, so the grid shows no rows until
            // loaddtVulns refills it.
            dtVulns.Clear();

            String status = "All";
            if (ucmboStatusfltr.Value.ToString() == "Open") { status = "Open"; }
            if (ucmboStatusfltr.Value.ToString() == "Not A Finding") { status = "NotAFinding"; }
            if (ucmboStatusfltr.Value.ToString() == "Not Reviewed") { status = "Not_Reviewed"; }
            if (ucmboStatusfltr.Value.ToString() == "Not Applicable") { status = "Not_Applicable"; }
            if (ucmboStatusfltr.Value.ToString() == "Blank Finding Details") { status = "Blank Finding Details"; }
            if (ucmboStatusfltr.Value.ToString() == "Open Findings Not in eMASS POA&M") { status = "NotIneMASS"; }
            if (ucmboStatusfltr.Value.ToString() == "Not A Finding but Ongoing in eMASS POA&M") { status = "NoFindingOngoing"; }
            if (ucmboStatusfltr.Value.ToString() == "Finding Details Not Matching") { status = "FindingDetailsNoMatch"; }

            await loaddtVulns(status);
        }

        #endregion Events


    }
}
