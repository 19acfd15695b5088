/*
 * Builds the main window's page tree and wires it to shared settings, the guided-tour service and
 * start-up events. The constructor creates every screen up front and hangs each one under a
 * top-level page through AddPage, so every screen exists before the window is shown. It then hooks
 * static events and services: style changes recolor the view, tours are checked against the loaded
 * STIG tables and given a button on their page, and the splash screen's loaded event brings up the
 * session-reload offer. ShowPage lets the tour service switch pages by page name or by screen
 * name.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using ZentaTia.Tours;

namespace ZentaTia
{
    /// <summary>
    /// The main window: a navigation view with one page per screen, and the status bar.
    /// </summary>
    public partial class Form1 : Form, ITourHost
    {
        public Form1()
        {
            InitializeComponent();
            // Set before any screen is constructed, so screens created below can already reach the
            // window through this static field.
            ucMainWindow.mainwindow = this;

            // Each top-level call returns its page, which later calls pass as the parent. Pages
            // appear in the order they are added. Names such as "Files" or "Checklist" are the
            // routes that ShowPage and the tour lookups match.
            RadPageViewPage files = AddPage("Files", "Checklists", new ucFilesOpen());
            // The window opens on the loaded-files page: its Load builds the file tables the other pages fill.
            radPageView1.SelectedPage = AddPage("LoadedFiles", "All Loaded Files", new ucFiles(), files);
            AddPage("Nessus", "Nessus Scans", new ucOpenNessus(), files);
            AddPage("SCAPResults", "SCAP Results", new ucSCAPresult(), files);
            AddPage("EvaluateSTIG", "Evaluate-STIG", new ucEvaluateSTIGsummaryFiles(), files);
            AddPage("Fortify", "Fortify", new ucFortifyResults(), files);
            AddPage("AWSInspector", "AWS Inspector", new ucAWSInspectorResults(), files);
            AddPage("ContainerScans", "Container Scans", new ucContainerScans(), files);

            // The screen gets an explicit control name so that ShowPage can find this page by the
            // screen's name as well as by "Checklist".
            RadPageViewPage checklist = AddPage("Checklist", "Checklist", new ucChecklist { Name = "ucChecklist1" });
            AddPage("Analyze", "Analyze", new ucAnalyze(), checklist);
            AddPage("Query", "Query", new ucQuery(), checklist);
            AddPage("HostInfo", "Host Information", new ucHostInfo(), checklist);
            AddPage("SeverityOverrides", "Severity Overrides", new ucSevOverride(), checklist);

            RadPageViewPage convert = AddPage("Convert", "Convert Checklists", new ucConvertChecklist());
            AddPage("Consolidate", "Consolidate", new ucConsolidateCKL(), convert);
            AddPage("Duplicate", "Duplicate", new ucDuplicateCKL(), convert);
            AddPage("Rename", "Rename", new ucRenameFiles(), convert);
            AddPage("Organize", "Organize", new ucOrganizeCKLs(), convert);

            RadPageViewPage update = AddPage("UpdateChecklists", "Update Checklists", new ucUpdateCKLver());
            AddPage("UpdateResults", "Update Results", new ucUpdateCKLresults(), update);
            AddPage("UpdateWithExcel", "Update with Excel", new ucUpdateCKLwithExcel(), update);
            AddPage("UpdateWithResultXML", "Update with Result XML", new ucUpdateCKLwithResultXML(), update);
            AddPage("UpdateWithSCAP", "Update with SCAP", new ucUpdateCKLwithSCAP(), update);
            AddPage("SCAPtoChecklist", "SCAP to Checklist", new ucSCAPtoCKL(), update);

            RadPageViewPage review = AddPage("Review", "No Finding Details", new ucNoFindingDetails());
            AddPage("IncorrectHostname", "Incorrect Hostnames", new ucIncorrectHostname(), review);
            AddPage("ReviewACAS", "ACAS Scan Status", new ucReviewACASstatus(), review);
            AddPage("EvaluateSTIGStatus", "Evaluate-STIG Status", new ucEvaluateSTIGresultStatus(), review);

            RadPageViewPage reports = AddPage("Reports", "Asset Totals", new ucAssetTotals());
            AddPage("STIGTotals", "STIG Totals", new ucSTIGTotals(), reports);
            AddPage("Hardware", "Hardware", new ucHardware(), reports);
            AddPage("TestPlanView", "Test Plan View", new ucTestPlan(), reports);
            AddPage("POAMReport", "POA&M Report", new ucPOAM(), reports);

            RadPageViewPage emass = AddPage("eMASS", "eMASS POA&M", new uceMASSPOAM { Name = "uceMASSPOAM" });
            AddPage("eMASSChecklist", "eMASS Checklist", new uceMASSChecklist(), emass);
            AddPage("Milestones", "Milestones", new uceMASSAddMilestone(), emass);
            AddPage("TestResults", "Test Results", new uceMASSTRexport(), emass);
            AddPage("ARF", "ARF Export", new uceMASSarf(), emass);
            AddPage("UploadChecklists", "Upload Checklists", new uceMASSUploadCKL(), emass);

            AddPage("TestPlan", "Test Plan", new ucTestPlanCreate());
            AddPage("RemediationPlan", "Remediation Plan", new ucRemediationPlan());

            RadPageViewPage library = AddPage("STIGLibrary", "STIG Library", new ucSTIGLib());
            AddPage("STIGRevisions", "STIG Revisions", new Pages.Files.ucSTIGrevisions(), library);
            AddPage("SCAPLibrary", "SCAP Library", new ucSCAPLib(), library);

            AddPage("BusinessRules", "Business Rules", new ucBusinessRules());
            AddPage("GuidedTours", "Guided Tours", new ucGuidedTours());
            AddPage("Options", "Options", new ucOptions());
            AddPage("License", "License", new ucLicense());

            // Runs each time PopupMRU raises loadTRevent, but only acts while the
            // APImportLoadOffline setting is on.
            PopupMRU.loadTRevent += (s, e) =>
            {
                if (Settings.Default.APImportLoadOffline) uceMASSTRexport.UpdateDtAPFromDtAPOffline();
            };
            // A tour is available only when each requirement is blank or matches a row, compared
            // after trimming and ignoring case. For example, RequiresNewerStig " abc " matches
            // STIGID "ABC". Deleted rows are skipped first, because reading fields from a deleted
            // DataRow throws. A blank requirement never touches its table.
            TourService.AvailabilityCheck = tour =>
                (string.IsNullOrWhiteSpace(tour.RequiresNewerStig) || tablesSTIGLibrary._dtSTIGS.AsEnumerable().Any(r => r.RowState != DataRowState.Deleted
                    && string.Equals(r.Field<string>("STIGID"), tour.RequiresNewerStig.Trim(), StringComparison.OrdinalIgnoreCase)))
                && (string.IsNullOrWhiteSpace(tour.RequiresRevisionsFor) || tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable().Any(r => r.RowState != DataRowState.Deleted
                    && string.Equals(r.Field<string>("STIGNameID"), tour.RequiresRevisionsFor.Trim(), StringComparison.OrdinalIgnoreCase)));

            // Subscribes for later style changes and also applies the current settings once now.
            ucOptions.stylechange += (s, e) => SetColors();
            SetColors();
            TourService.Instance.AttachHost(this);
            // Runs after all pages are added, because it walks the finished page tree.
            AddTourButtons();
            // The reload offer waits until the splash screen reports that loading is done, rather
            // than running during construction.
            Splashscreen.frmloaded += (s, e) => ReloadLastSession();
        }

        /// <summary>
        /// Lets the tour service reach this window as a Form.
        /// </summary>
        public Form HostForm => this;

        /// <summary>
        /// The screen is docked to fill the page. With no parent the page becomes top-level;
        /// otherwise it becomes a sub-page. The tree therefore has exactly two levels.
        /// </summary>
        private RadPageViewPage AddPage(string name, string text, Control screen, RadPageViewPage parent = null)
        {
            RadPageViewPage page = new RadPageViewPage(text) { Name = name };
            screen.Dock = DockStyle.Fill;
            page.Controls.Add(screen);
            if (parent == null)
                radPageView1.Pages.Add(page);
            else
                parent.SubPages.Add(page);
            return page;
        }

        /// <summary>
        /// Each page that has tours gets a Guided Tours button at its top right, listing its tours.
        /// </summary>
        private void AddTourButtons()
        {
            // Covers the top-level pages and their direct sub-pages, which is every page AddPage
            // can create.
            foreach (RadPageViewPage page in radPageView1.Pages.SelectMany(p => new[] { p }.Concat(p.SubPages)))
            {
                if (!TourService.Instance.ToursForPage(page.Name).Any()) continue;
                Button button = new Button { Text = "Guided Tours", AutoSize = true, Anchor = AnchorStyles.Top | AnchorStyles.Right };
                // The menu is rebuilt on every click, so it lists the page's tours as they are at
                // click time. Each handler captures its own page, since C# gives each foreach
                // iteration a fresh variable.
                button.Click += (s, e) =>
                {
                    ContextMenuStrip menu = new ContextMenuStrip();
                    foreach (TourDefinition tour in TourService.Instance.ToursForPage(page.Name))
                        menu.Items.Add(tour.Title, null, async (m, a) => await TourService.Instance.StartAsync(tour.Id, false));
                    menu.Show(button, 0, button.Height);
                };
                page.Controls.Add(button);
                // Placed 8 pixels from the right edge using the page's current width. The
                // top-right anchor keeps the button there when the page is resized, and
                // BringToFront keeps it above the docked screen.
                button.Location = new System.Drawing.Point(page.ClientSize.Width - button.Width - 8, 4);
                button.BringToFront();
            }
        }

        /// <summary>
        /// Selects the page whose name, or whose screen's name, is the route.
        /// </summary>
        public bool ShowPage(string route)
        {
            // TourTargetResolver is tried first. If it finds nothing, the fallback picks the first
            // page, in tree order, that directly holds a control whose name equals the route,
            // ignoring case. For example, "ucChecklist1" selects the Checklist page.
            RadPageViewPage page = TourTargetResolver.FindPage(radPageView1, route)
                ?? radPageView1.Pages.SelectMany(p => new[] { p }.Concat(p.SubPages))
                    .FirstOrDefault(p => p.Controls.Cast<Control>().Any(c => string.Equals(c.Name, route, StringComparison.OrdinalIgnoreCase)));
            // No match leaves the current selection unchanged and tells the caller so.
            if (page == null) return false;
            radPageView1.SelectedPage = page;
            return true;
        }

        public void CloseNavPopups()
        {
            // The navigation pane is docked beside the pages and opens no flyouts, so there is nothing to close.
        }

        private void SetColors()
        {
            radPageView1.BackColor = Settings.Default.ColorSidePanel;
            radPageView1.ForeColor = Settings.Default.ColorTextTab;
            radPageView1.Font = Settings.Default.FontAllOther;
            // Sub-pages are colored too. Because every stylechange re-runs this method, newly
            // saved colors reach every page.
            foreach (RadPageViewPage page in radPageView1.Pages.SelectMany(p => new[] { p }.Concat(p.SubPages)))
                page.BackColor = Settings.Default.ColorSubTabPanel;
            ultraStatusBar2.BackColor = Settings.Default.ColorBackground;
            ultraStatusBar2.ForeColor = Settings.Default.ColorTextTab;
        }

        /// <summary>
        /// Once start-up is done, offers to reload the last session's files when a reload setting is on.
        /// </summary>
        private void ReloadLastSession()
        {
            // Any one of these settings is enough to show the dialog. The project-file case needs
            // both of its settings on.
            if (Settings.Default.ucFilesOpenMRUenabled || Settings.Default.ucOpenNessusMRUenabled || Settings.Default.ucSCAPResultMRUenabled
                || Settings.Default.ucRemediationPlanMRUenabled || Settings.Default.eMASSPOAMload || Settings.Default.ucTestPlanLoadCurrPlan
                || Settings.Default.APImportLoad || Settings.Default.APImportLoadOffline || (Settings.Default.ProjectFileUse && Settings.Default.ProjectFileLoadLastFile))
            {
                // Shown modally, owned by this window, so the main window waits until the user
                // finishes with it.
                new PopupMRU().ShowDialog(this);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops any running tour while the window is closing.
            TourService.Instance.StopForShutdown();
        }
    }

    /// <summary>
    /// The running main window, for the pages that write to its status bar.
    /// </summary>
    public static class ucMainWindow
    {
        /// <summary>
        /// Null until Form1's constructor runs; after that it holds the most recently constructed
        /// main window.
        /// </summary>
        public static Form1 mainwindow;
    }
}
