/*
 * Adds guided-tour support to the Test Plan page. It registers named actions and two cleanups with
 * the shared tour service, and it also holds the control's field declarations, constructor and
 * Load handler. The first step that touches the page takes one-time snapshots of the open plan,
 * host text, selected tab and panel layout, and the cleanups restore them and clear the snapshot
 * flags. Row-editing actions do nothing until a tour step has opened a working-copy plan through
 * "testplan.new" or "testplan.loadSample". Each of those edits loads the plan file as XML, changes
 * it through testplanADD or updateHostValue, and then reloads the file so the grid shows the
 * change.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZentaTia.DataTables;

namespace ZentaTia
{
    public partial class ucTestPlanCreate : BaseUserControl
    {
        /// <summary>Guided-tour sample plan file.</summary>
        private const string TourSamplePlan = "TOUR-Testplan.tpln";
        /// <summary>
        /// The ACAS row uses this one string as both its title and its STIGID, with version and
        /// release "0", so PlanHas(host, AcasId) is how the code tells whether a host already has
        /// an ACAS row.
        /// </summary>
        internal const string AcasId = "Assured Compliance Assessment Solution (ACAS)";

        // Guided-tour snapshot; captured the first time the tour touches this
        // page and restored by the tour's cleanup action so the tour never
        // replaces / rewrites the user's plan or visible page state.
        private bool tourSnapshotTaken;
        /// <summary>
        /// Empty when the plan open at snapshot time was itself a tour working copy, so cleanup
        /// clears the page instead of reopening a temporary file.
        /// </summary>
        private string tourSnapshotPlan;
        private string tourSnapshotHost;
        private string tourSnapshotTab;
        /// <summary>
        /// Set only by NewTourPlanAsync and LoadTourSamplePlanAsync here, and it is part of
        /// TourPlanActive, so every editing action is a no-op until one of those has run.
        /// </summary>
        private bool tourPlanLoaded; // true once a sample or new plan was opened

        // The Test Plan page steps stretch this page, not the main screen: the
        // host pane opens wider and the Update / Export panels expand between
        // steps. Snapshot the layout once per tour and put it back at cleanup
        // so the user's arrangement is never left changed.
        private bool tourLayoutTaken;
        /// <summary>
        /// Width of ultraPanel3 before the tour; both SetTourPaneAsync and RestoreTourLayoutAsync
        /// put it back.
        /// </summary>
        private int tourPlanPaneWidth;
        private bool tourUpdateExpanded;
        private bool tourExportExpanded;
        private bool tourCompareExpanded;
        /// <summary>
        /// Held as the combo's raw Value object, so cleanup can restore whatever it was, including
        /// null.
        /// </summary>
        private object tourUpdateOption;
        private bool cellValueChanged;

        /// <summary>
        /// Empty-plan hint; tour code hides it once a plan is opened and cleanup shows it again
        /// only if the plan table has no rows.
        /// </summary>
        private System.Windows.Forms.Label dragDropLabel;
        private Grid_Functions.DragDropHandler dragDropHandler;
        private System.ComponentModel.IContainer components;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel2;
        private UltraLabel ulblTitle;
        private UltraSplitter ultraSplitter1;
        private UltraFormattedTextEditor ufteLoadTestPlan;
        private UltraGrid ugSTIGLibrary;
        private UltraLabel ulblSTIGs;
        private UltraSplitter ultraSplitter2;
        private UltraPanel ultraPanel3;
        private UltraGrid ugTestPlan;
        private UltraLabel ulblTestPlan;
        private UltraButton ubtnTestPlanSaveAs;
        private UltraGridFilterUIProvider ultraGridFilterUIProvider1;
        private UltraButton ubtnTestPlanNew;
        private FlowLayoutPanel flowLayoutPanel1;
        private UltraLabel ulblHost;
        private FlowLayoutPanel flowLayoutPanel2;
        private UltraFormattedTextEditor ufteFilter;
        private FlowLayoutPanel flowLayoutPanel3;
        private FlowLayoutPanel flowLayoutPanel4;
        private UltraButton ubtnExportToExcel;
        private System.Windows.Forms.CheckBox chkboxHosts;
        private System.Windows.Forms.CheckBox chkboxTestPlan;
        private System.Windows.Forms.CheckBox chkboxSTIGlist;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private System.Windows.Forms.CheckBox chkboxLoadTP;
        private UltraButton ubtnAddACAS;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraGrid ugSCAP;
        private System.Windows.Forms.CheckBox chkboxMatrix;
        private UltraButton ubtnAddACASAll;
        private FlowLayoutPanel flowLayoutPanel6;
        private UltraButton ubtnTPHostInfoToCKL;
        private FlowLayoutPanel flowLayoutPanel5;
        private FlowLayoutPanel flowLayoutPanel7;
        private UltraButton ubtnNewWindow;
        private UltraButton ubtnNotInTestPlan;
        private UltraButton ubtnClone;
        private UltraButton ubtnAddSCAPall;
        private UltraButton ubtnNessusNotInTP;
        private UltraTabControl ultraTabControl2;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabPageControl ultraTabPageControl4;
        private UltraGrid ugHostList;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraGrid ugSTIGlist;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraGrid ugExceptions;
        private System.Windows.Forms.CheckBox chkboxExceptions;
        private UltraFormattedTextEditor ufteHostname;
        private UltraDropDown ultraDropDown1;
        private UltraButton ubtnRemoveHost;
        private UltraPanel ultraPanel4;
        private FlowLayoutPanel flowLayoutPanel8;
        private UltraButton ubtnClrFilters;
        private UltraDropDown ultraDropDown4;
        private UltraDropDown ultraDropDown2;
        private UltraDropDown ultraDropDown3;
        private UltraButton ubtnImportExceptions;
        private UltraCombo ucmboUpdate;
        private UltraButton ubtnUpdate;
        private UltraDataSource ultraDataSource1;
        private UltraButton ubtnDashVersion;
        private UltraButton ubtnDashLibrary;
        private UltraButton ubtnDashCKL;
        private UltraButton ubtnDashACAS;
        private UltraButton ubtnDashSCAP;
        private UltraButton ubtnDashHostInfo;
        private FlowLayoutPanel flowLayoutPanel9;
        private UltraExpandableGroupBox uegbExportTestplan;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private UltraExpandableGroupBox uegbUpdateTestplan;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private UltraButton ubtnHelp;
        private UltraToolTipManager ultraToolTipManager1;
        private UltraButton ubtnVisioDiagram;
        private UltraButton ubtnReset;
        private System.Windows.Forms.PictureBox pbFilter;
        private UltraButton ubtnRemoveSelected;
        private FlowLayoutPanel flowLayoutPanel10;
        private UltraButton ubtneMASSHardware;
        private UltraButton ubtnCompareSpreadsheet;
        private UltraExpandableGroupBox uegbCompare;
        private UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private FlowLayoutPanel flowLayoutPanel11;

        /// <summary>Registers the page's tour actions.</summary>
        private void RegisterTourActions()
        {
            // Each action receives the step's argument string; actions declared with "_" ignore
            // it, and those taking "a" parse formats described on their handlers.
            var tour = Tours.TourService.Instance;
            tour.RegisterAction("testplan.new", async _ => await NewTourPlanAsync());
            tour.RegisterAction("testplan.loadSample", async _ => await LoadTourSamplePlanAsync());
            tour.RegisterAction("testplan.setHost", async a => await SetTourHostAsync(a));
            tour.RegisterAction("testplan.addStig", async a => await AddTourStigAsync(a));
            tour.RegisterAction("testplan.addAcas", async a => await AddTourAcasAsync(a));
            tour.RegisterAction("testplan.setHostValues", async a => await SetTourHostValuesAsync(a));
            tour.RegisterAction("testplan.addFromAcas", async _ => await AddTourFromAcasAsync());
            tour.RegisterAction("testplan.addFromCkls", async _ => await AddTourFromCklsAsync());
            tour.RegisterAction("testplan.hostInfoFromCkls", async _ => await HostInfoFromTourCklsAsync());
            tour.RegisterAction("testplan.tab", async a => await SelectTourTabAsync(a));
            tour.RegisterAction("testplan.pane", async a => await SetTourPaneAsync(a));
            tour.RegisterAction("testplan.expand", async a => await ExpandTourBoxAsync(a));
            tour.RegisterAction("testplan.updateOption", async a => await SelectTourUpdateOptionAsync(a));
            // The plan/host/tab restore and the layout restore are registered separately with 15
            // and 20; the order those numbers produce is decided by TourService.
            tour.RegisterCleanup(RestoreAfterTourAsync, 15);
            tour.RegisterCleanup(RestoreTourLayoutAsync, 20);
        }

        // ----- Guided-tour support --------------------------------------

        /// <summary>Captures the user's page layout (pane widths, expanded
        /// boxes, selected update option) the first time a step changes it.</summary>
        private void SnapshotTourLayout()
        {
            // The guard keeps the user's original layout: later steps that widen panes or expand
            // boxes would otherwise overwrite the values cleanup needs. RestoreTourLayoutAsync
            // clears the flag so the next tour snapshots afresh.
            if (tourLayoutTaken) return;
            tourLayoutTaken = true;
            tourPlanPaneWidth = ultraPanel3.Width;
            tourUpdateExpanded = uegbUpdateTestplan.Expanded;
            tourExportExpanded = uegbExportTestplan.Expanded;
            tourCompareExpanded = uegbCompare.Expanded;
            tourUpdateOption = ucmboUpdate.Value;
        }

        /// <summary>Test Plan step 1: "plan" widens the plan pane, leaving
        /// 320 pixels beside it; anything else puts the original width back.</summary>
        private Task SetTourPaneAsync(string arg)
        {
            SnapshotTourLayout();
            if (string.Equals((arg ?? string.Empty).Trim(), "plan", StringComparison.OrdinalIgnoreCase))
            {
                // Example: client width 1200 and splitter 6 give 1194 available, so the target is
                // max(original width, 874); a pane already wider than that is left as it was.
                int availableWidth = ultraPanel1.ClientArea.ClientSize.Width - ultraSplitter2.Width;
                int target = Math.Max(tourPlanPaneWidth, availableWidth - 320);
                // Guards very narrow windows, where available width minus 320 can be negative and
                // the original width may be zero.
                if (target > 0)
                {
                    ultraPanel3.Width = target;
                }
            }
            else
            {
                // Any other argument, including null or empty, returns the pane to its snapshotted
                // width.
                ultraPanel3.Width = tourPlanPaneWidth;
            }
            return Task.CompletedTask;
        }

        /// <summary>Test Plan steps on the right: show exactly one of the
        /// three boxes expanded. Update also applies an optional ":4" option.</summary>
        private async Task ExpandTourBoxAsync(string arg)
        {
            SnapshotTourLayout();
            // Example: "update:4" gives which = "update" and parts[1] = "4"; "export" expands only
            // Export, and an unknown name collapses all three boxes.
            var parts = (arg ?? string.Empty).Split(':');
            var which = parts[0].Trim().ToLowerInvariant();
            uegbUpdateTestplan.Expanded = which == "update";
            uegbExportTestplan.Expanded = which == "export";
            uegbCompare.Expanded = which == "compare";
            if (which == "update" && parts.Length > 1)
            {
                // The option is applied after the box is expanded, so the combo being set is the
                // one now visible.
                await SelectTourUpdateOptionAsync(parts[1]);
            }
        }

        /// <summary>Test Plan step for Update: click an option in the list.</summary>
        private Task SelectTourUpdateOptionAsync(string arg)
        {
            // Only 1 to 5 are accepted; "0", "6" or non-numeric text return before any snapshot is
            // taken, leaving nothing to restore.
            if (!int.TryParse((arg ?? string.Empty).Trim(), out var choice) || choice < 1 || choice > 5)
            {
                return Task.CompletedTask;
            }
            SnapshotTourLayout();
            // The combo is set to the number's string form, e.g. "4", not to an int.
            ucmboUpdate.Value = choice.ToString();
            return Task.CompletedTask;
        }

        private Task RestoreTourLayoutAsync()
        {
            if (!tourLayoutTaken) return Task.CompletedTask;
            // Cleared first: restoring re-fires the client-area and toggle events.
            tourLayoutTaken = false;
            // Every snapshotted value is written back even if no step changed it, which is
            // harmless because each one equals its original.
            ultraPanel3.Width = tourPlanPaneWidth;
            uegbUpdateTestplan.Expanded = tourUpdateExpanded;
            uegbExportTestplan.Expanded = tourExportExpanded;
            uegbCompare.Expanded = tourCompareExpanded;
            ucmboUpdate.Value = tourUpdateOption;
            return Task.CompletedTask;
        }

        /// <summary>Puts the loaded plan's name back on the page; the tour opens
        /// samples by full path, which would otherwise show on the label.</summary>
        private void ShowTourPlanName()
        {
            // Only a plan the tour opened gets the fixed temporary-copy label; otherwise whatever
            // the load put on the label is left.
            if (tourPlanLoaded)
            {
                ufteLoadTestPlan.Text = "Guided tour test plan (temporary copy)";
            }
        }

        /// <summary>True while the tour's working copy is the open plan.</summary>
        private bool TourPlanActive =>
            tourPlanLoaded && Tours.TourSamples.IsWorkingCopy(currtestplan) && File.Exists(currtestplan);

        /// <summary>Remembers what was open before the tour touched this page.</summary>
        private void SnapshotForTour()
        {
            // Taken once per tour so the pre-tour state survives later steps;
            // RestoreAfterTourAsync clears the flag.
            if (tourSnapshotTaken)
            {
                return;
            }
            tourSnapshotTaken = true;
            // If a tour working copy is already open, cleanup should not reopen a temporary file,
            // so an empty path is recorded instead.
            tourSnapshotPlan = Tours.TourSamples.IsWorkingCopy(currtestplan) ? string.Empty : currtestplan;
            tourSnapshotHost = ufteHostname.Text;
            // Null when no tab is selected; the restore skips a null or unknown key.
            tourSnapshotTab = ultraTabControl2.SelectedTab?.Key;
        }

        /// <summary>Opens a fresh testplan in the working folder.</summary>
        private async Task NewTourPlanAsync()
        {
            SnapshotForTour();
            // A fixed file name in the work folder, so repeated "new" steps use the same path.
            var path = Path.Combine(Tours.TourSamples.EnsureWorkFolder(), "TOUR-New-Testplan.tpln");
            Services.TestplanFile.CreateTestplanFile(path);
            // The new file is not loaded; clearing the current plan data gives an empty grid, then
            // currtestplan points at the new file so later edits write to it.
            await DataServices.TestplanLoadService.TestplanFileDialogClear();
            currtestplan = path;
            tourPlanLoaded = true;
            dragDropLabel.Visible = false;
            ufteHostname.Text = string.Empty;
            ShowTourPlanName();
            // postLoadTestPlan runs after currtestplan and tourPlanLoaded are set, so it sees the
            // tour plan as the current one.
            await postLoadTestPlan();
        }

        /// <summary>Copies the bundled sample testplan to the working folder and loads it.</summary>
        private async Task LoadTourSamplePlanAsync()
        {
            // Returns before snapshotting when the catalog has no such sample, so the page and its
            // cleanup state stay untouched.
            if (Tours.TourCatalog.Samples(TourSamplePlan).FirstOrDefault() == null)
            {
                return;
            }
            SnapshotForTour();
            // The first path AddToWorkFolder returns is the working copy; null means nothing was
            // copied and the page is left as it was.
            var path = Tours.TourSamples.AddToWorkFolder(TourSamplePlan).FirstOrDefault();
            if (path == null)
            {
                return;
            }
            currtestplan = path;
            tourPlanLoaded = true;
            await ReloadTourPlanAsync();
            // Hidden after the reload, since the sample plan has rows.
            dragDropLabel.Visible = false;
        }

        /// <summary>Reloads the tour's working copy, keeping the grid where it was.</summary>
        private async Task ReloadTourPlanAsync()
        {
            // Saves the horizontal scroll position so reloading, which rebuilds the grid, does not
            // jump back to the first column. Example: position 450 is captured and put back after
            // the load.
            var column = ugTestPlan.ActiveColScrollRegion?.Position ?? 0;
            await DataServices.TestplanLoadService.LoadTestplanFile(currtestplan);
            await postLoadTestPlan();
            // Runs after postLoadTestPlan so the label ends on the tour name rather than the
            // working copy's full path.
            ShowTourPlanName();
            // The position is restored only if it was past the start and the grid still has a
            // scroll region.
            if (column > 0 && ugTestPlan.ActiveColScrollRegion != null)
            {
                ugTestPlan.ActiveColScrollRegion.Position = column;
            }
        }

        /// <summary>Sets the add-row hostname.</summary>
        private Task SetTourHostAsync(string host)
        {
            // Ignored unless the tour's own plan is open, so the user's hostname field is never
            // changed by a step against their plan.
            if (TourPlanActive)
            {
                ufteHostname.Text = (host ?? string.Empty).Trim();
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Case-insensitive match on host and STIGID; the RowState test comes first because reading
        /// fields of a deleted DataRow throws. It reads the loaded table, so rows written to the
        /// XML but not yet reloaded are not seen.
        /// </summary>
        private static bool PlanHas(string host, string stigid)
        {
            return tablesTestPlan._dtTestPlan.AsEnumerable().Any(r =>
                r.RowState != DataRowState.Deleted &&
                string.Equals(r.Field<string>("Hostname"), host, StringComparison.OrdinalIgnoreCase) &&
                string.Equals(r.Field<string>("STIGID"), stigid, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Same rules as PlanHas but on hostname alone: true if the host has any live row.
        /// </summary>
        private static bool PlanHasHost(string host)
        {
            return tablesTestPlan._dtTestPlan.AsEnumerable().Any(r =>
                r.RowState != DataRowState.Deleted &&
                string.Equals(r.Field<string>("Hostname"), host, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Adds one row per STIG Library checkbox, format "Host|STIGID|Version|Release".</summary>
        private async Task AddTourStigAsync(string arg)
        {
            // Example: "WS01|Windows_10_STIG|2|8" gives host WS01, STIGID Windows_10_STIG, version
            // 2, release 8; fewer than four parts or an empty host do nothing.
            var parts = (arg ?? string.Empty).Split('|').Select(p => p.Trim()).ToArray();
            if (!TourPlanActive || parts.Length < 4 || parts[0].Length == 0)
            {
                return;
            }
            // STIGID matches case-insensitively but version and release must match as exact
            // strings, so "02" does not find version "2". The library row supplies the title.
            var stig = dtSTIGs.AsEnumerable().FirstOrDefault(r =>
                string.Equals(r["STIGID"]?.ToString(), parts[1], StringComparison.OrdinalIgnoreCase) &&
                r["Version"]?.ToString() == parts[2] && r["Release"]?.ToString() == parts[3]);
            // No row is added when the STIG is not in the library or the host already has that
            // STIGID at any version, so replaying the step does not duplicate rows.
            if (stig == null || PlanHas(parts[0], parts[1]))
            {
                return;
            }
            // Edits go to the plan file's XML rather than the DataTable; ReloadTourPlanAsync then
            // brings the change into the grid.
            var xml = DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xml == null)
            {
                return;
            }
            ufteHostname.Text = parts[0];
            // The last three arguments are the places AddTourFromCklsAsync fills from "Web or DB
            // CKL", Site and Instance; here they get "false" and two empty strings.
            testplanADD(xml, parts[0], stig["Title"].ToString(), parts[1], parts[2], parts[3], "false", string.Empty, string.Empty);
            await ReloadTourPlanAsync();
            // Selected after the reload, because the reload rebuilds the grid rows.
            setActiveRow(parts[0], parts[1]);
        }

        /// <summary>Adds the ACAS row (the "Generate Testplan from Tenable Nessus" button).</summary>
        private async Task AddTourAcasAsync(string arg)
        {
            var host = (arg ?? string.Empty).Trim();
            // An empty host or a host that already has the ACAS row is skipped.
            if (!TourPlanActive || host.Length == 0 || PlanHas(host, AcasId))
            {
                return;
            }
            var xml = DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xml == null)
            {
                return;
            }
            ufteHostname.Text = host;
            testplanADD(xml, host, AcasId, AcasId, "0", "0", "false", string.Empty, string.Empty);
            await ReloadTourPlanAsync();
            setActiveRow(host, AcasId);
        }

        /// <summary>Sets host columns on every existing row for a host, format
        /// "Host|Column=value;Column=value" using testplan-style column names.</summary>
        private async Task SetTourHostValuesAsync(string arg)
        {
            // Split into at most two parts, so values after the first '|' may themselves contain
            // '|'. Example: "WS01|A=x;B=y" gives host WS01 and the pair list "A=x;B=y".
            var parts = (arg ?? string.Empty).Split(new[] { '|' }, 2);
            if (!TourPlanActive || parts.Length < 2)
            {
                return;
            }
            var host = parts[0].Trim();
            // The host only has to appear somewhere in the plan; its values are written through
            // updateHostValue.
            if (!PlanHasHost(host))
            {
                return;
            }
            var xml = DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xml == null)
            {
                return;
            }
            foreach (var pair in parts[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var eq = pair.IndexOf('=');
                // A pair with no '=' or with '=' first has no column name and is skipped.
                if (eq <= 0)
                {
                    continue;
                }
                // Lowercased so "FQDN" matches the lowercase names updateHostValue is called with
                // elsewhere; names not in TourHostFields are ignored.
                var column = pair.Substring(0, eq).Trim().ToLowerInvariant();
                if (TourHostFields.Contains(column))
                {
                    updateHostValue(xml, host, column, pair.Substring(eq + 1).Trim());
                }
            }
            // A single reload after all pairs; it runs even when no pair matched.
            await ReloadTourPlanAsync();
        }

        /// <summary>"Add Host + STIG(s) from Tenable Nessus Scan": hosts from the
        /// sample scan, with IP, MAC and FQDN carried over.</summary>
        private async Task AddTourFromAcasAsync()
        {
            if (!TourPlanActive)
            {
                return;
            }
            var xml = DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xml == null)
            {
                return;
            }

            // Grouped case-insensitively, so "WS01" and "ws01" count as one host, and scan rows
            // with no hostname are dropped.
            var hosts = tablesNessus._dtNessusScanStatus.AsEnumerable()
                .Where(r => !string.IsNullOrEmpty(r.Field<string>("Hostname")))
                .GroupBy(r => r.Field<string>("Hostname"), StringComparer.OrdinalIgnoreCase)
                .ToList();

            foreach (var group in hosts)
            {
                var first = group.First();
                // An ACAS row is added only for a host with no rows at all; a host already in the
                // plan just gets its values updated.
                if (!PlanHasHost(group.Key))
                {
                    testplanADD(xml, group.Key, AcasId, AcasId, "0", "0", "false", string.Empty, string.Empty);
                }
                // The first scan row of each host supplies IP, MAC and FQDN, and a null field
                // becomes an empty string.
                updateHostValue(xml, group.Key, "ip", first.Field<string>("HostIP") ?? string.Empty);
                updateHostValue(xml, group.Key, "mac", first.Field<string>("HostMAC") ?? string.Empty);
                updateHostValue(xml, group.Key, "fqdn", first.Field<string>("HostFQDN") ?? string.Empty);
            }

            await ReloadTourPlanAsync();
        }

        /// <summary>"Add Host + STIG(s) from CKLs": one row per CKL HostInfo row,
        /// format carried over (Version/Release held as floats upstream).</summary>
        private async Task AddTourFromCklsAsync()
        {
            if (!TourPlanActive)
            {
                return;
            }
            var xml = DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xml == null)
            {
                return;
            }

            // PlanHas reads the loaded table, which does not yet hold rows added to the XML in
            // this loop, so this set stops a repeated "host|STIGID" pair from being added twice in
            // one run.
            var added = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            // ToList takes a fixed copy of the live rows before the loop starts adding.
            foreach (var ci in tablesCKL._dtHostInfo.AsEnumerable().Where(r => r.RowState != DataRowState.Deleted).ToList())
            {
                var host = ci.Field<string>("Hostname");
                var stigid = ci.Field<string>("STIGID");
                // Order matters: empty hosts are skipped, then pairs already in the plan, then
                // pairs this run has added (Add returns false on a repeat).
                if (string.IsNullOrEmpty(host) || PlanHas(host, stigid) || !added.Add(host + "|" + stigid))
                {
                    continue;
                }
                // Version and Release are read as floats and turned into text, e.g. 2f becomes
                // "2"; an empty "Web or DB CKL" is written as "false".
                testplanADD(xml, host, ci.Field<string>("Title"), stigid, ci.Field<float>("Version").ToString(),
                    ci.Field<float>("Release").ToString(),
                    string.IsNullOrEmpty(ci.Field<string>("Web or DB CKL")) ? "false" : ci.Field<string>("Web or DB CKL"),
                    ci.Field<string>("Site") ?? string.Empty, ci.Field<string>("Instance") ?? string.Empty);
            }

            await ReloadTourPlanAsync();
        }

        /// <summary>"Update Host Info from CKLs": sets ip/mac/fqdn/targetcomment/assettype.</summary>
        private async Task HostInfoFromTourCklsAsync()
        {
            if (!TourPlanActive)
            {
                return;
            }
            var xml = DataServices.TestplanLoadService.LoadTestplanXDocument(currtestplan);
            if (xml == null)
            {
                return;
            }

            // Only hosts already in the plan are updated; CKL rows are grouped case-insensitively
            // and the first row per host supplies all five values.
            foreach (var group in tablesCKL._dtHostInfo.AsEnumerable()
                .Where(r => r.RowState != DataRowState.Deleted && !string.IsNullOrEmpty(r.Field<string>("Hostname")))
                .GroupBy(r => r.Field<string>("Hostname"), StringComparer.OrdinalIgnoreCase)
                .Where(g => PlanHasHost(g.Key))
                .ToList())
            {
                var first = group.First();
                updateHostValue(xml, group.Key, "ip", first.Field<string>("HostIP") ?? string.Empty);
                updateHostValue(xml, group.Key, "mac", first.Field<string>("HostMAC") ?? string.Empty);
                updateHostValue(xml, group.Key, "fqdn", first.Field<string>("HostFQDN") ?? string.Empty);
                updateHostValue(xml, group.Key, "targetcomment", first.Field<string>("Target Comment") ?? string.Empty);
                updateHostValue(xml, group.Key, "assettype", first.Field<string>("Asset Type") ?? string.Empty);
            }

            await ReloadTourPlanAsync();
        }

        /// <summary>Switches the active tab by key (STIG Library or SCAP).</summary>
        private Task SelectTourTabAsync(string key)
        {
            key = (key ?? string.Empty).Trim();
            // Empty or unknown keys return before any snapshot, so a bad step leaves nothing to
            // restore.
            if (key.Length == 0 || !ultraTabControl2.Tabs.Exists(key))
            {
                return Task.CompletedTask;
            }
            if (!tourSnapshotTaken)
            {
                // Records the original tab before the first switch, so cleanup can select it
                // again.
                SnapshotForTour();
            }
            ultraTabControl2.SelectedTab = ultraTabControl2.Tabs[key];
            return Task.CompletedTask;
        }

        /// <summary>Tour cleanup: restore the user's plan, host and tab.</summary>
        private async Task RestoreAfterTourAsync()
        {
            if (!tourSnapshotTaken)
            {
                return;
            }
            // Values are copied and the fields cleared first, so a second cleanup call returns
            // early and the next tour takes a fresh snapshot.
            var plan = tourSnapshotPlan;
            var host = tourSnapshotHost;
            var tab = tourSnapshotTab;
            tourSnapshotTaken = false;
            tourSnapshotPlan = null;
            tourSnapshotHost = null;
            tourSnapshotTab = null;

            // The plan is reloaded only if the tour opened one; a tour that only switched tabs
            // leaves the loaded plan as it is.
            if (tourPlanLoaded)
            {
                tourPlanLoaded = false;
                // The user's plan is reopened if it is still on disk. Otherwise the data is
                // cleared and currtestplan is set back to the recorded path or to empty.
                if (!string.IsNullOrEmpty(plan) && File.Exists(plan))
                {
                    currtestplan = plan;
                    await DataServices.TestplanLoadService.LoadTestplanFile(plan);
                }
                else
                {
                    await DataServices.TestplanLoadService.TestplanFileDialogClear();
                    currtestplan = string.IsNullOrEmpty(plan) ? string.Empty : plan;
                }
                await postLoadTestPlan();
            }

            // The label comes from the saved setting rather than currtestplan, replacing the
            // temporary-copy label.
            var lastPlan = Properties.Settings.Default.ucTestPlanCurrPlan;
            ufteLoadTestPlan.Text = string.IsNullOrEmpty(lastPlan) ? "Click browse to select a testplan to load ...." : lastPlan;
            ufteHostname.Text = host ?? string.Empty;
            if (!string.IsNullOrEmpty(tab) && ultraTabControl2.Tabs.Exists(tab))
            {
                ultraTabControl2.SelectedTab = ultraTabControl2.Tabs[tab];
            }
            // Shows the drop hint only when the restored plan table is empty.
            dragDropLabel.Visible = tablesTestPlan._dtTestPlan.Rows.Count == 0;
        }

        Keys lastNavigationKey { get; set; }

        public ucTestPlanCreate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// async void because it is an event handler; an exception from either task still escapes
        /// after layout resumes.
        /// </summary>
        private async void ucTestPlanCreate_Load(object sender, EventArgs e)
            {
            // Defer visual layout until both async loads complete.
            this.SuspendLayout();
            try
            {
                // Both tasks are started before either is awaited, so they run together on the UI
                // context rather than one after the other.
                var loadEventsTask = loadEvents();
                var setColorsTask = SetColors();
                await Task.WhenAll(loadEventsTask, setColorsTask);
            }
            finally
            {
                // In finally so layout always resumes, even if loading events or colours throws.
                this.ResumeLayout(true);
            }
        }
    }
}
