/*
 * Joins checklist rule data onto the POA&M table, sets up the POA&M grid, and drives eMASS pages
 * in WebView2 tabs so POA&M items can be edited one at a time. A Login tab must be opened first:
 * it sets loggedin, and that tab's browser having back history is what counts as a live session.
 * Each update reads the ID of the grid's active row, opens a tab keyed by that ID, and waits for
 * the shared webpageloading flag that the navigation handlers clear. runUpdate then applies the
 * change picked by the index of the selected update-type tab. With single-item and auto mode both
 * checked, runUpdate saves, calls gotoNextItem and calls updateJob again, so items chain until a
 * check fails or auto is unchecked.
 */
using Infragistics.Documents.Excel;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Rebuilds the static dtpoamclean field in place. It gathers one row of control, CCI,
        /// severity, source and fix text per checklist identifier, left-joins every POA&amp;M row
        /// to it on "Security Checks", and swaps in a table with the same schema that carries the
        /// added values. POA&amp;M rows with no matching identifier keep their own data and get
        /// "None" in each checklist-derived column.
        /// </summary>
        static void addSTIGcontrolData()
        // create datatable with controls to connect to vulids
        {
            // Scratch table keyed by a single identifier column; every column is untyped string.
            DataTable rawckldata = new DataTable();
            rawckldata.Columns.Add("vulnid");
            rawckldata.Columns.Add("control");
            rawckldata.Columns.Add("cci");
            rawckldata.Columns.Add("severity");
            rawckldata.Columns.Add("source");
            rawckldata.Columns.Add("fixtext");

            // Grouping by the VulnID/RuleID pair keeps one entry per rule even when the checklist
            // table holds many rows for it. FirstOrDefault takes every other field from the first
            // row of the group, so later rows of the same rule contribute nothing.
            foreach (var item1 in DataTables.tablesCKL._dtCKL.AsEnumerable()
                .GroupBy(x => new { vulnid = x.Field<string>("VulnID"), ruleid = x.Field<string>("RuleID") })
                .Select(g => new
                {
                    vulnid = g.Key.vulnid,
                    ruleid = g.Key.ruleid,
                    legacyvuln = g.Select(r => r.Field<string>("Legacy VulnID")).FirstOrDefault(),
                    legacyrule = g.Select(r => r.Field<string>("Legacy RuleID")).FirstOrDefault(),
                    control = g.Select(r => r.Field<string>("Control")).FirstOrDefault(),
                    cci = g.Select(r => r.Field<string>("CCI")).FirstOrDefault(),
                    severity = g.Select(r => r.Field<string>("Severity")).FirstOrDefault(),
                    source = g.Select(r => r.Field<string>("Source")).FirstOrDefault(),
                    fixtext = g.Select(r => r.Field<string>("Fix")).FirstOrDefault()
                })
                .ToList())
            {
                // Up to four rows per rule, one keyed by each of VulnID, RuleID, legacy VulnID and
                // legacy RuleID. A plan row then matches whichever identifier its "Security
                // Checks" cell holds.
                rawckldata.Rows.Add(new object[] { item1.vulnid, item1.control, item1.cci, item1.severity, item1.source, item1.fixtext });
                // The VulnID and RuleID rows are added even when those values are empty, while the
                // legacy rows are skipped when empty.
                rawckldata.Rows.Add(new object[] { item1.ruleid, item1.control, item1.cci, item1.severity, item1.source, item1.fixtext });
                if (!string.IsNullOrEmpty(item1.legacyvuln))
                    rawckldata.Rows.Add(new object[] { item1.legacyvuln, item1.control, item1.cci, item1.severity, item1.source, item1.fixtext });
                if (!string.IsNullOrEmpty(item1.legacyrule))
                    rawckldata.Rows.Add(new object[] { item1.legacyrule, item1.control, item1.cci, item1.severity, item1.source, item1.fixtext });
            }

            // The copy holds the up-to-four-per-rule rows while rawckldata is emptied and refilled
            // with one row per identifier, so each POA&M row can match at most one identifier row
            // in the join.
            DataTable ckldata = rawckldata.Copy();
            rawckldata.Clear();
            // Regrouping by identifier collapses duplicates. Examples are rules that share a
            // legacy ID. The first row seen for each key supplies the data.
            foreach (var item1 in ckldata.AsEnumerable()
                .GroupBy(x => x.Field<string>("vulnid")) // Group by VulnID
                .Select(g => new
                {
                    vulnid = g.Key,
                    control = g.Select(r => r.Field<string>("control")).FirstOrDefault(),
                    cci = g.Select(r => r.Field<string>("cci")).FirstOrDefault(),
                    severity = g.Select(r => r.Field<string>("severity")).FirstOrDefault(),
                    source = g.Select(r => r.Field<string>("source")).FirstOrDefault(),
                    fixtext = g.Select(r => r.Field<string>("fixtext")).FirstOrDefault()
                }).ToList())
            {
                rawckldata.Rows.Add(new object[] { item1.vulnid, item1.control, item1.cci, item1.severity, item1.source, item1.fixtext });
            }

            // Clone copies only the columns of dtpoamclean, not its rows, giving the positional
            // Rows.Add below the column order it depends on.
            DataTable ckldataclean = dtpoamclean.Clone();

            // A group join followed by DefaultIfEmpty is a left outer join: every POA&M row
            // appears exactly once, paired with its matching identifier row or with null. Keys are
            // compared as objects, so a match needs equal strings, compared exactly and
            // case-sensitively.
            var lookup = (from poamitem in dtpoamclean.AsEnumerable()
                          join cklitems in rawckldata.AsEnumerable()
                          on poamitem["Security Checks"] equals cklitems["vulnid"] into ps
                          from alldata in ps.DefaultIfEmpty()
                          select new
                          {
                              poamitem,
                              cklitems = alldata
                          });

            foreach (var item1 in lookup)
            {
                // Values are positional, so their order must match the column order of
                // dtpoamclean; adding or moving a column there shifts every value after it. On a
                // match, severity loses its "CAT " prefix, so "CAT II" becomes "II". The source
                // column gets "Yes" when the checklist source equals "Identification Source
                // Details" after trimming and ignoring case, "No" otherwise, and "None" without a
                // match. The date and last-milestone cells are passed without ToString and keep
                // their original values.
                DataRow newrow = ckldataclean.Rows.Add(
                item1.poamitem["View in eMASS"]?.ToString(),
                item1.poamitem["Edit in eMASS"]?.ToString(),
                item1.poamitem["*Open in Test Results"]?.ToString(),
                item1.cklitems == null ? "None" : item1.cklitems["control"].ToString(),
                item1.cklitems == null ? "None" : item1.cklitems["cci"].ToString(),
                item1.cklitems == null ? "None" : item1.cklitems["severity"].ToString().Replace("CAT ", ""),
                item1.poamitem["*Device Match?"]?.ToString(),
                item1.poamitem["*Devices from CKLs"]?.ToString(),
                item1.cklitems == null ? "None" : string.Equals(item1.cklitems["source"].ToString().Trim(), item1.poamitem["Identification Source Details"].ToString().Trim(), StringComparison.OrdinalIgnoreCase) ? "Yes" : "No",
                item1.cklitems == null ? "None" : item1.cklitems["source"].ToString(),
                item1.cklitems == null ? "None" : item1.cklitems["fixtext"].ToString(),
                item1.poamitem["POA&M Item ID"]?.ToString(),
                item1.poamitem["Control Vulnerability Description"]?.ToString(),
                item1.poamitem["Controls / APs"]?.ToString(),
                item1.poamitem["*Control"]?.ToString(),
                item1.poamitem["*Control Family"]?.ToString(),
                item1.poamitem["Security Checks"]?.ToString(),
                item1.poamitem["POA&M Status"]?.ToString(),
                item1.poamitem["POA&M Scheduled Completion Date"],
                item1.poamitem["POA&M Requested Risk Accepted Expiration Date"],
                item1.poamitem["POA&M Completion Date"],
                item1.poamitem["Milestone Data"]?.ToString(),
                item1.poamitem["Identification Source"]?.ToString(),
                item1.poamitem["Identification Source Details"]?.ToString(),
                item1.poamitem["Office/Org"]?.ToString(),
                item1.poamitem["Resources Required"]?.ToString(),
                item1.poamitem["Comments"]?.ToString(),
                item1.poamitem["Raw Severity"]?.ToString(),
                item1.poamitem["Devices Affected"]?.ToString(),
                item1.poamitem["Mitigations (in-house and in conjunction with the Navy CSSP)"]?.ToString(),
                item1.poamitem["Predisposing Conditions"]?.ToString(),
                item1.poamitem["Severity"]?.ToString(),
                item1.poamitem["Relevance of Threat"]?.ToString(),
                item1.poamitem["Threat Description"]?.ToString(),
                item1.poamitem["Likelihood"]?.ToString(),
                item1.poamitem["Impact"]?.ToString(),
                item1.poamitem["Impact Description"]?.ToString(),
                item1.poamitem["Residual Risk Level"]?.ToString(),
                item1.poamitem["Recommendations"]?.ToString(),
                item1.poamitem["Resulting Residual Risk after Proposed Mitigations"]?.ToString(),
                item1.poamitem["ID"]?.ToString(),
                item1.poamitem["*Last Milestone Date"],
                item1.poamitem["*Last Milestone Text"]
                );

                // These three columns are set by name after the row exists, so they are outside
                // the positional list and may sit anywhere in the schema.
                newrow["Summary"] = item1.poamitem["Summary"];
                newrow["Date Identified"] = item1.poamitem["Date Identified"];
                newrow["Actual Cost"] = item1.poamitem["Actual Cost"];
            }
            // From here on, every reader of dtpoamclean sees the joined rows.
            dtpoamclean = ckldataclean;
            ckldataclean.Dispose();
            rawckldata.Dispose();
            ckldata.Dispose();
        }

        /// <summary>
        /// Columns are looked up by key, so the grid must already be bound to data containing the
        /// ID, View in eMASS and Edit in eMASS columns.
        /// </summary>
        private void ugPOAM_SetupColumns()
        {

            // Hidden and left out of the column chooser, the ID cell is still read by the button,
            // open and update routines to build eMASS links.
            ugPOAM.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            ugPOAM.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            Grid_Functions.POAMColumnCaptions.Apply(ugPOAM);

            // The Button style turns each cell of these two columns into a button that raises
            // ClickCellButton. ButtonDisplayStyle.Always shows the button even when the cell is
            // not active.
            ugPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].Width = 100;
            ugPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ugPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].Width = 100;

            ugPOAM.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugPOAM.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;
            Style gridStyle = new Style();
            gridStyle.applyPreset(ugPOAM);
            ugPOAM.Font = Properties.Settings.Default.FontGrid;
        }

        /// <summary>
        /// Shows the double-clicked cell's text in a modal popup whose header joins the row's
        /// security check and source details with " - ".
        /// </summary>
        private void ugPOAM_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string boxtext = e.Cell.Text;
            string vuln = e.Cell.Row.Cells["Security Checks"].Text;
            string srf = e.Cell.Row.Cells["Identification Source Details"].Text;
            string headertext = vuln + " - " + srf;

            PopupForm nPopup = new PopupForm(boxtext.Replace("\r\n", Environment.NewLine), headertext);
            nPopup.ShowDialog();

            // Text edited in the popup is written back only when the cell is in edit mode;
            // otherwise whatever was typed in the popup is dropped.
            if (e.Cell.IsInEditMode)
            {
                e.Cell.Value = nPopup.PopupText;
            }
        }

        /// <summary>
        /// Dispatches the two button columns by column key; a click in any other button column does
        /// nothing.
        /// </summary>
        private void ugPOAM_ClickCellButton(object sender, CellEventArgs e)
        {
            string pID = "";
            if (e.Cell.Row.Cells["ID"].Text != "")
            {
                pID = e.Cell.Row.Cells["ID"].Text;
            }
            if (e.Cell.Column.Key == "View in eMASS")
            {
                openURL(pID, "View");
            }
            if (e.Cell.Column.Key == "Edit in eMASS")
            {
                openURL(pID, "Edit");
            }
        }

        /// <summary>
        /// Stops with a message when no eMASS base URL is configured, then dispatches by openType;
        /// any value other than "View" or "Edit" does nothing.
        /// </summary>
        private void openURL(string pID, string openType)
        {
            string url = Properties.Settings.Default.POAMurl;

            if (url == "") { MessageBox.Show("You have not configured the URL for eMASS. Go to the options tab and add a URL for eMASS.", "No eMASS URL configured"); return; }

            if (url == "")
            {
                return;
            }
            else
            {
                // openURLinWebView takes the item ID from the grid's active row itself.
                if (openType == "View") { openURLinWebView("View"); }
                if (openType == "Edit") { openURLinWebView("Edit"); }
            }
        }

        /// <summary>
        /// Opens the active row's item in a new tab: the ManageWeakness page by default, or the
        /// ViewVulnerability page for "View". For ID 42 the link is the base URL followed by
        /// /App/CA/ViewVulnerability/42. Being async void, its completion and exceptions are not
        /// observed by the caller.
        /// </summary>
        private async void openURLinWebView(string openType)
        {

            string pID = ugPOAM.ActiveRow.Cells["ID"].Text;
            string lnk = "";

            if (string.IsNullOrEmpty(pID))
                return;

            string url = Properties.Settings.Default.POAMurl;
            lnk = url + "/App/CA/ManageWeakness/" + pID;

            if (openType == "View")
            {
                lnk = url + "/App/CA/ViewVulnerability/" + pID;
            }

            // The session test inspects the Login tab's browser, so that tab must stay open for
            // items to be opened.
            if (!await CheckSessionActive())
            {
                MessageBox.Show("Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", "Login Session Expired");
                return;
            }

            // Tabs are keyed by item ID, so each item can be open in only one tab at a time.
            if (ultraTabControl1.Tabs.Exists(pID))
            {
                MessageBox.Show("A tab already exists for this PO&AM line item. Close it before continuing.", "Tab Already Exists");
                return;
            }

            // The tab must exist before the browser is added to its page; webpageloading is raised
            // before Source is set, and NavigationCompleted clears it.
            await addWebview2Tab(pID);
            var webview2control = await newwebview2();
            ultraTabControl1.Tabs[pID].TabPage.Controls.Add(webview2control);
            webview2control.Dock = DockStyle.Fill;
            Uri url2loginpage = new Uri(lnk);
            webpageloading = true;
            webview2control.Source = url2loginpage;
        }

        /// <summary>
        /// Opens the Login tab at the configured base URL, waits for navigation to finish, then
        /// scripts the login click.
        /// </summary>
        private async void ubtnLogin_Click(object sender, EventArgs e)
        {
            if (eMASSurl() == null) { return; }
            var webview2control = await newwebview2();
            if (webview2control == null) { return; }
            string id = "Login";
            // The fixed key allows only one Login tab, so a repeated click returns here.
            if (ultraTabControl1.Tabs.Exists(id)) { return; }
            await addWebview2Tab(id);
            ultraTabControl1.Tabs[id].TabPage.Controls.Add(webview2control);
            webview2control.Dock = DockStyle.Fill;
            Uri url2loginpage = new Uri(Properties.Settings.Default.POAMurl);
            webpageloading = true;
            webview2control.Source = url2loginpage;

            //Wait for the page to load then call the login function
            while (webpageloading)
            {
                // Polls the shared flag every 100 ms. Any WebView2 made by newwebview2 clears it
                // on NavigationCompleted, not only this one, and if no navigation completes the
                // loop keeps waiting.
                await Task.Delay(100);
            }
            await initialLogin(webview2control);
        }

        /// <summary>
        /// Returns the configured base URL, or shows a message and returns null when it is empty;
        /// callers treat null as a signal to stop.
        /// </summary>
        private string eMASSurl()
        {
            string eurl = Properties.Settings.Default.POAMurl;
            if (eurl == "") { MessageBox.Show("You have not configured the URL for eMASS. Go to the options tab and add a URL for your eMASS instance."); return null; }
            else { return eurl; }
        }

        /// <summary>
        /// Creates a WebView2 and attaches the navigation handlers before initialization, so every
        /// navigation updates webpageloading. It initializes the core against an installed runtime
        /// when one is found, otherwise against a fixed-version runtime in a folder named
        /// "webview2". When neither exists it shows a message and returns null.
        /// </summary>
        private async Task<WebView2> newwebview2()
        {
            WebView2 webview2control = new WebView2();
            webview2control.NavigationStarting += WebViewControlOnNavigationStarting; //monitor navigation state
            webview2control.NavigationCompleted += WebViewControlOnNavigationCompleted; //monitor navigation state

            // A null path makes both the check and CreateAsync use the installed runtime with
            // default settings.
            if (getWebView2installed(null))
            {
                //Initilize the browser control            
                CoreWebView2Environment webview2enviroment = await CoreWebView2Environment.CreateAsync(null, null, null);
                await webview2control.EnsureCoreWebView2Async(webview2enviroment);
            }

            if (!getWebView2installed(null))
            {
                //WebView2 is not installed. Load the fixed version from a directory. There needs to be a folder called webview2 with the files.
                if (getWebView2installed("webview2"))
                {
                    await useWebView2Local(webview2control);
                }
                else
                {
                    MessageBox.Show("Webview2 is not installed and there is not a folder with the STIGrevolution.exe called webview2 that contains a valid webview2 component. \r\nEither install the webview2 component, or place a folder containing the webview2 fixed version in a folder called webview2 in the same folder as the STIGrevolution.exe", "WebView2 not installed");
                    return null;
                }
            }
            return webview2control;
        }

        /// <summary>
        /// Builds an environment whose browser executable folder is "webview2", with the user data
        /// folder and options supplied by helpers, and binds the control to it.
        /// </summary>
        async Task useWebView2Local(WebView2 webview2)
        {
            string extractPath = webview2UserDir();
            CoreWebView2EnvironmentOptions environmentOptions = setWebview2options();
            CoreWebView2Environment webview2enviroment = await CoreWebView2Environment.CreateAsync("webview2", extractPath, environmentOptions);
            await webview2.EnsureCoreWebView2Async(webview2enviroment);

        }

        /// <summary>
        /// loggedin is set before the script runs and stays true even if the click fails; the
        /// actual session test is CheckSessionActive.
        /// </summary>
        async Task initialLogin(WebView2 webview2control)
        {
            loggedin = true;
            // Clicks the page element whose id is accessEmassButton.
            string script = @"document.getElementById('accessEmassButton').click();";
            await webview2control.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Treats the session as live when the first WebView2 in the Login tab can go back, that
        /// is, when it has navigated past its first page, for example after the login click. It
        /// returns false when there is no Login tab, when that browser has no source, or when it
        /// has no back history. It completes synchronously despite its async signature.
        /// </summary>
        private async Task<bool> CheckSessionActive()
        {
            var activeTab = ultraTabControl1.ActiveTab.Key;
            if (!ultraTabControl1.Tabs.Exists("Login")) { return false; }
            foreach (Control crt in ultraTabControl1.Tabs["Login"].TabPage.Controls)
            {
                if (crt is WebView2 control)
                {
                    if (control.Source == null) { return false; }
                    if (control.CanGoBack == true) { return true; }
                    if (control.CanGoBack == false) { return false; }
                }
            }
            return false;
        }

        /// <summary>
        /// loggedin only shows that the Login button was used; updateJob still checks the session
        /// itself.
        /// </summary>
        private async void ubtnUpdateField_Click(object sender, EventArgs e)
        {
            if (loggedin == false)
            {
                MessageBox.Show("You have not logged in. Click the Login button to login to eMASS before running updates.", "Not Logged In");
                return;
            }

            if (loggedin == false)
            {
                return;
            }

            await updateJob();
        }

        /// <summary>
        /// Opens the active row's ManageWeakness page in a tab keyed by its ID, waits for
        /// navigation to finish, then hands off to runUpdate, which may call this method again in
        /// auto mode.
        /// </summary>
        private async Task updateJob()
        {
            string pID = ugPOAM.ActiveRow.Cells["ID"].Text;

            if (!string.IsNullOrEmpty(pID))
            {
                if (!await CheckSessionActive())
                {
                    // Auto mode is unchecked before each failing return, so the chain stays
                    // switched off when it stops here.
                    chkboxAuto.Checked = false;
                    MessageBox.Show("Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", "Login Session Expired");
                    return;
                }

                if (ultraTabControl1.Tabs.Exists(pID))
                {
                    chkboxAuto.Checked = false;
                    MessageBox.Show("A tab already exists for this PO&AM line item. Close it before continuing.", "Tab Already Exists");
                    return;
                }

                await addWebview2Tab(pID);
                var webview2Control = await newwebview2();
                ultraTabControl1.Tabs[pID].TabPage.Controls.Add(webview2Control);
                webview2Control.Dock = DockStyle.Fill;
                Uri eurl2POAM = new Uri(Properties.Settings.Default.POAMurl + "/App/CA/ManageWeakness/" + pID);
                webpageloading = true;
                webview2Control.Source = eurl2POAM;

                //Wait for the page to load then call the update function
                while (webpageloading)
                {
                    // Polls every 50 ms; because the flag is shared, a navigation finishing in
                    // another tab also ends the wait.
                    await Task.Delay(50);
                }
                await runUpdate(webview2Control, pID);
            }
            else
            {
                MessageBox.Show("No row from the POA&M is selected or the POA&M has no ID number.", "No POA&M Item Selected");
            }
        }

        /// <summary>
        /// Reports whether a WebView2 runtime can be found, in the given folder or installed when
        /// the path is null. GetAvailableBrowserVersionString throws when none is present, and any
        /// exception counts as not found.
        /// </summary>
        private static bool getWebView2installed(string browserexepath)
        {
            try
            {
                var browserversion = CoreWebView2Environment.GetAvailableBrowserVersionString(browserexepath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Both handlers are attached to every browser from newwebview2 and write one field, so
        /// webpageloading reflects the latest navigation event from any tab.
        /// </summary>
        private void WebViewControlOnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            webpageloading = true;
        }

        private void WebViewControlOnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            // The flag is cleared whether or not the navigation succeeded, so a failed page load
            // still releases the waiting code.
            webpageloading = false;
            var iSuccess = e.IsSuccess;
        }

        /// <summary>
        /// Adds a tab page, keys it by id, titles it "Login" or "Item ID - " plus the id, and
        /// selects it. The key is set after AddRange, and later lookups such as Tabs[pID] depend on
        /// it. It runs synchronously despite its async signature.
        /// </summary>
        private async Task addWebview2Tab(string id)
        {
            var tab = new UltraTab();
            var tabpage = new UltraTabPageControl();
            tab.TabPage = tabpage;
            tab.Active = true;
            ultraTabControl1.Tabs.AddRange(new UltraTab[] {
                tab,
        });
            ultraTabControl1.Controls.Add(tabpage);
            tab.Key = id;

            if (id == "Login") { tab.Text = id; } else { tab.Text = "Item ID - " + id; }

            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[id];
        }

        /// <summary>
        /// Applies the change chosen by the index of the selected utcUpdateType tab. Index 0 writes
        /// fixed text, 1 writes a grid column's value, 2 calls addMilestone, 3 closeItem, 4
        /// residualRisk and 5 newScheduledCompletion; any other index applies nothing.
        /// </summary>
        private async Task runUpdate(WebView2 webview2control, String tabid)
        {
            int updatetype = utcUpdateType.SelectedTab.Index;

            if (updatetype == 0)
            {
                await updatePOAMfieldsText(webview2control);
            }

            if (updatetype == 1)
            {
                await updatePOAMfieldsCol(webview2control);
            }

            if (updatetype == 2)
            {
                await addMilestone(webview2control);
            }

            if (updatetype == 3)
            {
                await closeItem(webview2control);
            }

            if (updatetype == 4)
            {
                await residualRisk(webview2control);
            }
            if (updatetype == 5)
            {
                await newScheduledCompletion(webview2control);
            }

            // Only in single-item mode is the item saved and its tab closed, and only then does
            // the run go on; otherwise the tab stays open and the method ends.
            if (chkboxSingle.Checked)
            {
                await saveItem(webview2control, tabid);
                await closeOnSave(tabid, webview2control);
            }
            else
            {
                return;
            }

            // updateJob reads the ID from whichever row is active after gotoNextItem returns. With
            // auto mode checked, this recursive call starts the next item.
            await gotoNextItem();

            if (chkboxAuto.Checked)
            {
                await updateJob();
            }
        }

        /// <summary>
        /// Writes the fixed text from txtboxFieldText into the page element whose id is the chosen
        /// combo value.
        /// </summary>
        private async Task updatePOAMfieldsText(WebView2 webview2control)
        {
            if (ucmboTextemassField.Value == null)
            {
                MessageBox.Show("No eMASS field was chosen for update. Choose a field to update in eMASS from the drop down and try again");
                return;
            }

            string emassfield = ucmboTextemassField.Value.ToString();
            string updatetext = txtboxFieldText.Text;
            // SerializeObject yields a quoted JSON string literal with quotes, backslashes and
            // line breaks escaped, which is also a valid JavaScript literal. For example, He said
            // "hi" becomes "He said \"hi\"".
            string jsSafeText = JsonConvert.SerializeObject(updatetext);
            await setfocusWebview2(emassfield, webview2control);
            await setvalueWebview2(emassfield, jsSafeText, webview2control, isJsonEncoded: true);

        }

        /// <summary>
        /// Focuses the element with the given id and warns when it is missing, but the caller still
        /// goes on to set the value. The id is spliced between single quotes, so it must not itself
        /// contain one.
        /// </summary>
        private async Task setfocusWebview2(string emassfield, WebView2 webview2control)
        {
            string script = "(function() {" +
    "  var el = document.getElementById('" + emassfield + "');" +
    "  if (!el) return 'missing';" +
    "  el.focus();" +
    "  return el.tagName + (el.type ? ':' + el.type : '');" +
    "})();";
            // ExecuteScriptAsync returns the result JSON-encoded, so the marker comes back wrapped
            // in quotes, which Contains still matches; a found element yields its tag name and
            // type, such as INPUT:text.
            string focusResult = await webview2control.ExecuteScriptAsync(script);
            if (focusResult != null && focusResult.Contains("missing"))
            {
                MessageBox.Show("The field '" + emassfield + "' was not found on the eMASS page. eMASS may have renamed or restructured this field - the update was skipped.",
                    "eMASS Field Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes updatetext into the element's value. JSON-encoded text is inserted as a literal
        /// as it stands; other text is wrapped in single quotes and must already be escaped for
        /// JavaScript, as closeItem does. For update types 0 and 1, the current field value can be
        /// appended or prepended.
        /// </summary>
        private async Task setvalueWebview2(string emassfield, string updatetext, WebView2 webview2control, bool isJsonEncoded = false)
        {
            // Any non-empty text also goes to the clipboard, in its encoded form when it is
            // JSON-encoded.
            if (updatetext != "")             {               Clipboard.SetText(updatetext);            }

            int updatetype = utcUpdateType.SelectedTab.Index;
            // The quote stripping applies only to JSON input on the two field-update tabs; the
            // length check keeps Substring from failing on a value shorter than its own two
            // quotes.
            bool joinJson = isJsonEncoded && (updatetype == 0 || updatetype == 1) && updatetext != null && updatetext.Length >= 2;

            try
            {
                // Removing the outer quotes leaves escaped inner text. The current value read
                // below also arrives as a JSON literal, so both halves share one escaping and can
                // be joined. A field holding a, a line break and b returns a\nb in quotes;
                // appending new text c gives a\nb c, which re-quoted reads back as a, line break,
                // b c.
                if (joinJson) { updatetext = updatetext.Substring(1, updatetext.Length - 2); }

                //If appending or prepending needs to be done, get the current text in the box.

                if (updatetype == 0)
                {
                    string currentTextbox = await webview2control.ExecuteScriptAsync("document.getElementById('" + emassfield + "').value;");
                    currentTextbox = currentTextbox.Substring(1, currentTextbox.Length - 2); //strip end quotes returned from script injection

                    // When append and prepend are both checked, both run in order: current X and
                    // new Y give X Y, and then X Y X.
                    if (chkboxUpdateAppend.Checked) { updatetext = currentTextbox + " " + updatetext; }
                    if (chkboxUpdatePrepend.Checked) { updatetext = updatetext + " " + currentTextbox; }
                }

                if (updatetype == 1)
                {
                    string currentTextbox = await webview2control.ExecuteScriptAsync("document.getElementById('" + emassfield + "').value;");
                    currentTextbox = currentTextbox.Substring(1, currentTextbox.Length - 2); //strip end quotes returned from script injection

                    if (chkboxColUpdateAppend.Checked) { updatetext = currentTextbox + " " + updatetext; }
                    if (chkboxColUpdatePrepend.Checked) { updatetext = updatetext + " " + currentTextbox; }
                }

                // Re-quoting comes after the merge, so the script receives one complete literal.
                if (joinJson) { updatetext = "\"" + updatetext + "\""; }

                string script2;
                if (isJsonEncoded)
                {
                    script2 = "document.getElementById('" + emassfield + "').value = " + updatetext + ";";
                }
                else
                {
                    script2 = "document.getElementById('" + emassfield + "').value = '" + updatetext + "';";
                }
                await webview2control.ExecuteScriptAsync(script2);
            }
            catch
            {
                // Any failure while reading or writing is reported here and not rethrown, so
                // runUpdate continues on to its save step.
                MessageBox.Show("Unabled to write value " + updatetext + " in field " + emassfield);
            }
        }

        /// <summary>
        /// Takes the update text from the active row's cell in the chosen spreadsheet column, with
        /// a null cell treated as empty text. Both drop-downs must be set first.
        /// </summary>
        private async Task updatePOAMfieldsCol(WebView2 webview2control)
        {
            if (ucmboColemassField.Value == null)
            {
                MessageBox.Show("No eMASS Column was chosen for update. Choose an eMASS column to update in the drop down and try again");
                return;
            }
            if (string.IsNullOrEmpty(ucmboColSpreadSheetCol.Text))
            {
                MessageBox.Show("No Spreadsheet Column was chosen for update. Choose a spreadsheet column to use for update in the drop down and try again");
                return;
            }

            string emassfield = ucmboColemassField.Value.ToString();
            string ssheetcol = ucmboColSpreadSheetCol.Text;
            string rawUpdatetext = ugPOAM.ActiveRow.Cells[ssheetcol].Value?.ToString();
            string updatetext = Regex.Replace(rawUpdatetext ?? "", @"[\p{C}&&[^\r\n]]+", "");
            string jsSafeText = JsonConvert.SerializeObject(updatetext);
            await setfocusWebview2(emassfield, webview2control);
            await setvalueWebview2(emassfield, jsSafeText, webview2control, isJsonEncoded: true);
        }

        /// <summary>
        /// Marks the item completed, writes the close date into CompletionDt and the comment into
        /// Comments, then passes the same date to completeAllMilestones. Both values take the
        /// single-quoted path, and only the comment is escaped.
        /// </summary>
        private async Task closeItem(WebView2 webview2control)
        {
            await setPOAMStatusCompleted(webview2control);

            var date = dtpCloseDate.Text;

            await setfocusWebview2("CompletionDt", webview2control);
            await setvalueWebview2("CompletionDt", date, webview2control);

            var comments = txtboxCloseComment.Text;
            // Backslashes are doubled first so the escapes added afterwards are not doubled again;
            // CR and LF become \r and \n so the literal stays on one line. For example, it's
            // becomes it\'s.
            comments = comments.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");

            await setfocusWebview2("Comments", webview2control);
            await setvalueWebview2("Comments", comments, webview2control);

            await completeAllMilestones(date, webview2control);
        }
    }
}
