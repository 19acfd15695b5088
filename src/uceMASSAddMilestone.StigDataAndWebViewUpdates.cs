/*
 * Builds a merged POA&M table by looking up each POA&M row's "Security Checks" value in the loaded
 * checklist data. It also sets up the POA&M grid and drives embedded WebView2 browsers that open
 * eMASS item pages in tabs and fill their fields through injected scripts. Logging in opens a
 * "Login" tab, waits for the page to load and then runs a script; later actions inspect that tab
 * to judge whether the session is still live. The webpageloading flag is set when a navigation
 * starts and cleared when it completes, and polling loops wait on it before scripts run. Each item
 * tab is keyed by its POA&M ID, so only one tab can exist per item. An update run opens the item's
 * manage page, waits for it to load and applies the chosen update type, then can save, close the
 * tab, move to the next row and repeat.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using ZentaTia.DataTables;
using ZentaTia.Grid_Functions;
using ZentaTia.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;


namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Replaces dtpoamclean with a copy whose rows carry checklist control, CCI, severity,
        /// source, source-match and fix text columns, with "None" where no checklist item matches.
        /// It is static and reads the shared tables tablesCKL._dtCKL and dtpoamclean, so both must
        /// be loaded before it runs.
        /// </summary>
        private static void addSTIGcontrolData()
        {
            // Lookup table keyed by its "vulnid" column, which ends up holding rule IDs and legacy
            // IDs as well as vuln IDs.
            DataTable dtSTIGStigdata = new DataTable();
            dtSTIGStigdata.Columns.Add("vulnid");
            dtSTIGStigdata.Columns.Add("control");
            dtSTIGStigdata.Columns.Add("cci");
            dtSTIGStigdata.Columns.Add("severity");
            dtSTIGStigdata.Columns.Add("source");
            dtSTIGStigdata.Columns.Add("fixtext");

            // Groups checklist rows by the pair of vuln ID and rule ID, so the same rule found in
            // several checklist rows becomes one item. Each other field is taken from the first
            // row of its group.
            var allvulnsData = (from x in tablesCKL._dtCKL.AsEnumerable() group x by new { vulnid = x.Field<string>("VulnID"),  ruleid = x.Field<string>("RuleID") }
                                       into g
                                       select new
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

    }).ToList();

            // Each checklist item is stored up to four times, keyed by its vuln ID, rule ID, legacy vuln
            // ID and legacy rule ID, so a POA&M "Security Checks" value that uses any of those
            // identifiers still finds the item. All four rows carry the same control, CCI,
            // severity, source and fix text.
            foreach (var item in allvulnsData)
            {
                    // The vuln ID and rule ID rows are added even when those values are empty,
                    // while the legacy rows below are added only when their value is non-empty.
                    dtSTIGStigdata.Rows.Add(new object[] { item.vulnid, item.control, item.cci, item.severity, item.source, item.fixtext });
                    dtSTIGStigdata.Rows.Add(new object[] { item.ruleid, item.control, item.cci, item.severity, item.source, item.fixtext });
                    if (!string.IsNullOrEmpty(item.legacyvuln))
                        dtSTIGStigdata.Rows.Add(new object[] { item.legacyvuln, item.control, item.cci, item.severity, item.source, item.fixtext });
                    if (!string.IsNullOrEmpty(item.legacyrule))
                        dtSTIGStigdata.Rows.Add(new object[] { item.legacyrule, item.control, item.cci, item.severity, item.source, item.fixtext });
            }

            // Collapses the lookup to one row per identifier. When the same identifier belongs to
            // several items, the first row wins.
            var cleaned = from row in dtSTIGStigdata.AsEnumerable() group row by row.Field<string>("vulnid")
                            into g select new
            {
                // The group key is the identifier itself, so after this step each identifier maps
                // to exactly one set of checklist values for the join below.
                vulnid = (string)g.Key,                          
                control = g.Select(r => r.Field<string>("control")).FirstOrDefault(),
                cci = g.Select(r => r.Field<string>("cci")).FirstOrDefault(),
                severity = g.Select(r => r.Field<string>("severity")).FirstOrDefault(),
                source = g.Select(r => r.Field<string>("source")).FirstOrDefault(),
                fixtext = g.Select(r => r.Field<string>("fixtext")).FirstOrDefault()
            };


            // Clone copies only the column schema, so the deduplicated rows replace the
            // four-rows-per-item data.
            dtSTIGStigdata = dtSTIGStigdata.Clone();
            dtSTIGStigdata.Rows.Clear();

            foreach (var item in cleaned)
            {
                dtSTIGStigdata.Rows.Add(new object[] { item.vulnid, item.control, item.cci, item.severity, item.source, item.fixtext });
            }

            //Work the eMASS data

            DataTable dtpoamnew = dtpoamclean.Clone();

            // Left outer join: every POA&M row is kept, and because the lookup now has one row per
            // identifier, each POA&M row produces exactly one result. The whole "Security Checks"
            // cell must equal one identifier exactly, as a case-sensitive object comparison; a
            // cell that lists two IDs, or is DBNull, matches nothing and gets "None" in every
            // checklist field.
            var mashupdata = (from poamitem in dtpoamclean.AsEnumerable()
                              join cklitems in dtSTIGStigdata.AsEnumerable() on poamitem["Security Checks"] equals cklitems["vulnid"] into alldata
                                  from m in alldata.DefaultIfEmpty()
                             select new
                             {
                                 // Field order here mirrors the positional array used below.
                                 // cklsev drops the "CAT " prefix, so "CAT II" becomes "II".
                                 // sourceinckl is "Yes" when the checklist source and
                                 // "Identification Source Details" match after trimming, ignoring
                                 // case; otherwise it is "No", or "None" when there is no
                                 // checklist match.
                                 view = poamitem["View in eMASS"].ToString(),
                                 edit = poamitem["Edit in eMASS"].ToString(),
                                 inresult = poamitem["*Open in Test Results"].ToString(),
                                 cklcontrol = m == null ? "None" : m["control"].ToString(),
                                 cklcci = m == null ? "None" : m["cci"].ToString(),
                                 cklsev = m == null ? "None" : m["severity"].ToString().Replace("CAT ", ""),
                                 devinckl = poamitem["*Device Match?"].ToString(),
                                 devicesckl = poamitem["*Devices from CKLs"].ToString(),
                                 sourceinckl = m == null ? "None" : m["source"].ToString().Trim().Equals(poamitem["Identification Source Details"].ToString().Trim(), StringComparison.OrdinalIgnoreCase) ? "Yes" : "No",
                                 sourceckl = m == null ? "None" : m["source"].ToString(),
                                 fixtext = m == null ? "None" : m["fixtext"].ToString(),
                                 poamid = poamitem["POA&M Item ID"].ToString(),
                                 cvd = poamitem["Control Vulnerability Description"].ToString(),
                                 controlnum = poamitem["Controls / APs"].ToString(),
                                 control = poamitem["*Control"].ToString(),
                                 controlfam = poamitem["*Control Family"].ToString(),
                                 securitycheck = poamitem["Security Checks"].ToString(),
                                 poamstatus = poamitem["POA&M Status"].ToString(),
                                 poamscheduledcompletion = poamitem["POA&M Scheduled Completion Date"],
                                 poamriskacceptancedate = poamitem["POA&M Requested Risk Accepted Expiration Date"],
                                 poamcompletiondate = poamitem["POA&M Completion Date"],
                                 milestonedata = poamitem["Milestone Data"].ToString(),
                                 idsource = poamitem["Identification Source"].ToString(),
                                 idsourcedetails = poamitem["Identification Source Details"].ToString(),
                                 office = poamitem["Office/Org"].ToString(),
                                 resources = poamitem["Resources Required"].ToString(),
                                 comments = poamitem["Comments"].ToString(),
                                 rawsev = poamitem["Raw Severity"].ToString(),
                                 devices = poamitem["Devices Affected"].ToString(),
                                 mitigations = poamitem["Mitigations (in-house and in conjunction with the Navy CSSP)"].ToString(),
                                 predisposing = poamitem["Predisposing Conditions"].ToString(),
                                 severity = poamitem["Severity"].ToString(),
                                 relevancethreat = poamitem["Relevance of Threat"].ToString(),
                                 threat = poamitem["Threat Description"].ToString(),
                                 likelihood = poamitem["Likelihood"].ToString(),
                                 impact = poamitem["Impact"].ToString(),
                                 impactdesc = poamitem["Impact Description"].ToString(),
                                 residual = poamitem["Residual Risk Level"].ToString(),
                                 recommendations = poamitem["Recommendations"].ToString(),
                                 resultingresidual = poamitem["Resulting Residual Risk after Proposed Mitigations"].ToString(),
                                 id = poamitem["ID"].ToString(),
                                 lastmilestone = poamitem["*Last Milestone Date"],
                                 lastmilestonetext = poamitem["*Last Milestone Text"],
                                 summary = poamitem["Summary"],
                                 dateidentified = poamitem["Date Identified"],
                                 actualcost = poamitem["Actual Cost"]
    }).ToList();


            foreach (var item in mashupdata)
            {
                // Values are placed by position, so the array must follow the column order of
                // dtpoamclean's schema; inserting or reordering a column there shifts every value
                // after it.
                var newRow = dtpoamnew.Rows.Add(new object[] { item.view, item.edit, item.inresult,
                                                item.cklcontrol,item.cklcci, item.cklsev,  item.devinckl, item.devicesckl,     item.sourceinckl, item.sourceckl, item.fixtext,
                                                item.poamid, item.cvd, item.controlnum, item.control, item.controlfam, item.securitycheck,
                                                item.poamstatus, item.poamscheduledcompletion, item.poamriskacceptancedate, item.poamcompletiondate, item.milestonedata,
                                                item.idsource, item.idsourcedetails, item.office, item.resources, item.comments,
                                                item.rawsev, item.devices, item.mitigations, item.predisposing, item.severity, item.relevancethreat,
                                                item.threat, item.likelihood, item.impact, item.impactdesc, item.residual, item.recommendations, item.resultingresidual,
                                                item.id, item.lastmilestone, item.lastmilestonetext });

                // These three columns are set by name after the row is added, so their position in
                // the schema does not depend on the array above.
                newRow["Summary"] = item.summary;
                newRow["Date Identified"] = item.dateidentified;
                newRow["Actual Cost"] = item.actualcost;
            }

            // From here dtpoamclean refers to the merged table built above.
            dtpoamclean = dtpoamnew;
            dtpoamnew.Dispose();
            dtSTIGStigdata.Dispose();
        }


        private void ugPOAM_SetupColumns()
        {
            //Hide the ID column so it can be used for the button clicks but not displayed directly
            ugPOAM.DisplayLayout.Bands[0].Columns["ID"].Hidden = true;
            // Excluding the column from the chooser keeps users from unhiding it, while its value
            // stays available to the button handlers.
            ugPOAM.DisplayLayout.Bands[0].Columns["ID"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            POAMColumnCaptions.Apply(ugPOAM);

            // Button-style cells raise ClickCellButton, which ugPOAM_ClickCellButton routes by
            // column key.
            ugPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].Style = ColumnStyle.Button;
            // Always shows the button, not only when the cell is active or hovered.
            ugPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugPOAM.DisplayLayout.Bands[0].Columns["View in eMASS"].Width = 100;

            ugPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].Style = ColumnStyle.Button;
            ugPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            ugPOAM.DisplayLayout.Bands[0].Columns["Edit in eMASS"].Width = 100;

            ugPOAM.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            ugPOAM.DisplayLayout.Bands[0].Override.CellButtonAppearance.TextVAlign = Infragistics.Win.VAlign.Middle;

            // The preset style and settings font are applied last, after the column-specific
            // setup.
            Style desgin = new Style();
            desgin.applyPreset(ugPOAM);
            ugPOAM.Font = Settings.Default.FontGrid;
        }

        /// <summary>
        /// Shows the cell text in a modal popup titled "&lt;Security Checks&gt; -
        /// &lt;Identification Source Details&gt;". The edited text is written back only if the cell
        /// is still in edit mode after the dialog closes; otherwise the popup acts as a read-only
        /// viewer.
        /// </summary>
        private void ugPOAM_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            String txt = e.Cell.Text;

            String control = e.Cell.Row.Cells["Security Checks"].Text;
            String source = e.Cell.Row.Cells["Identification Source Details"].Text;
            String title = control + " - " + source;

            //Had to pass the \r\n since the popupform will remove those, then using newenvironment to get the line breaks since the control box uses the text as is.
            PopupForm popupForm = new PopupForm(txt.Replace("\r\n", Environment.NewLine), title);
            popupForm.ShowDialog();

            if (e.Cell.IsInEditMode)
            {
                e.Cell.Value = popupForm.PopupText;
            }
        }

        /// <summary>
        /// Both button columns go through openURL with a mode name of "View" or "Edit"; a click in
        /// any other column does nothing.
        /// </summary>
        private void ugPOAM_ClickCellButton(object sender, CellEventArgs e)
        {
            string id = "";
            if (e.Cell.Row.Cells["ID"].Text != "") { id = e.Cell.Row.Cells["ID"].Text; };
            if (e.Cell.Column.Key == "View in eMASS")
            {
                    openURL(id, "View");
            }

            if (e.Cell.Column.Key == "Edit in eMASS")
            {
                openURL(id, "Edit");
            }
        }

        /// <summary>
        /// Stops with a message when no eMASS URL is configured. Only "View" and "Edit" lead to a
        /// browser tab; any other openType does nothing.
        /// </summary>
        private void openURL(string pID, string openType)
        {
            string url = Settings.Default.POAMurl;

            if (url == "")
            {
                MessageBox.Show("You have not configured the URL for eMASS. Go to the options tab and add a URL for eMASS.", "No eMASS URL configured");
                return;
            }

            if (openType == "View")
            {
                openURLinWebView("View");
            }

            if (openType == "Edit")
            {
                openURLinWebView("Edit");
            }
        }

        /// <summary>
        /// Opens the active row's item in a new browser tab: the manage page by default, or the
        /// view page for "View". For example, an ID of 42 with "View" gives the base URL followed
        /// by "/App/CA/ViewVulnerability/42". A live Login tab is required, and no second tab may
        /// exist for the same ID.
        /// </summary>
        private async void openURLinWebView(string openType)
        {
            string id = ugPOAM.ActiveRow.Cells["ID"].Text;
            // A row without an ID cannot form a page link or a tab key, so nothing is opened.
            if (string.IsNullOrEmpty(id)) { return; }

            string baseurl = Settings.Default.POAMurl;
            string link = baseurl + "/App/CA/ManageWeakness/" + id;

            if (openType == "View")
            {
                link = baseurl + "/App/CA/ViewVulnerability/" + id;
            }

                //check if still loggged in
                if (await CheckSessionActive() == false)
                {
                    MessageBox.Show("Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", "Login Session Expired");
                    return;
                }
            

            //If the tab for this already exists then abort to prevent duplicate tabs
            if (ultraTabControl1.Tabs.Exists(id)) {
                MessageBox.Show("A tab already exists for this PO&AM line item. Close it before continuing.", "Tab Already Exists");
                return;
            }

            //create new tab
            await addWebview2Tab(id);

            //Add a webview2 object to the new tab
            WebView2 webview2control = await newwebview2();
            ultraTabControl1.Tabs[id].TabPage.Controls.Add(webview2control);
            webview2control.Dock = DockStyle.Fill;

            //Navigate to the vulnerability page
            var uri = new Uri(link);
            // The flag is set before assigning Source so that anything waiting on it cannot see a
            // stale false before NavigationStarting fires.
            webpageloading = true;
            webview2control.Source = uri;
        }

        /// <summary>
        /// Creates the Login tab and browser, navigates to the configured base URL, waits for that
        /// page to finish loading, then runs the login script. A click while a Login tab already
        /// exists returns without opening another.
        /// </summary>
        private async void ubtnLogin_Click(object sender, EventArgs e)
        {
            if (eMASSurl() == null) { return; }

            WebView2 webview2control = await newwebview2();
            // newwebview2 returns null when no WebView2 runtime can be found, and it has already
            // shown a message in that case.
            if (webview2control == null) { return; }

            string id = "Login";

            if (ultraTabControl1.Tabs.Exists(id))
            {
                return;
            }

            await addWebview2Tab(id);
            ultraTabControl1.Tabs[id].TabPage.Controls.Add(webview2control);
            webview2control.Dock = DockStyle.Fill;

            //Navigate to login page
            var uri = new Uri(Settings.Default.POAMurl);
            webpageloading = true;
            // Assigning Source starts navigation. The handlers wired in newwebview2 then set
            // webpageloading and clear it when loading completes.
            webview2control.Source = uri;

            //Wait for page to completey load before running the script to login
            while (webpageloading)
            {
                // Awaiting the delay yields to the UI thread every 100 ms, so the
                // navigation-completed handler can run and clear the flag.
                await System.Threading.Tasks.Task.Delay(100);
            }

            //login once page has finished loading.
            await initialLogin(webview2control);
        }

        /// <summary>
        /// Returns the configured eMASS base URL, or null after telling the user when the setting
        /// is empty; callers treat null as a signal to stop.
        /// </summary>
        private string eMASSurl()
        {
            var url = Settings.Default.POAMurl;
            if (url == "")
            {
                MessageBox.Show("You have not configured the URL for eMASS. Go to the options tab and add a URL for your eMASS instance.");
                return null ;
            }

            return (url);

        }

        /// <summary>
        /// Creates a WebView2 and wires the loading-flag handlers before any navigation, so every
        /// page load is tracked. It uses the installed runtime's default environment when one is
        /// found, otherwise the fixed-version runtime in a folder named "webview2", and returns
        /// null with a message when neither is available.
        /// </summary>
        private async System.Threading.Tasks.Task<WebView2> newwebview2()
        {
            WebView2 webview2control = new WebView2();
            webview2control.NavigationStarting += WebViewControlOnNavigationStarting;
            webview2control.NavigationCompleted += WebViewControlOnNavigationCompleted;

            //Check if an installed version of webview2 is available and use the default environment for it
            if (getWebView2installed(null) == true)
            {
                // Passing no arguments to CreateAsync selects the installed runtime and its
                // default user data folder.
                CoreWebView2Environment env = await CoreWebView2Environment.CreateAsync();
                await webview2control.EnsureCoreWebView2Async(env);
            }

            //Check if webview2 is installed, if not try to use the cached version
            if (getWebView2installed(null) == false)
            {
                // Passing "webview2" as the browser folder checks the fixed-version runtime in
                // that folder instead of the installed one.
                if (getWebView2installed("webview2") == true)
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
        /// Initializes the control against the fixed-version runtime in the "webview2" folder. The
        /// user data folder comes from webview2UserDir and the environment options from
        /// setWebview2options.
        /// </summary>
        private async System.Threading.Tasks.Task useWebView2Local(WebView2  webview2)
        {
            //If we are passing a browser directory via the 1st parm then it does not contain a .exe
            string userdatadir = webview2UserDir();

            var options = setWebview2options();

            CoreWebView2Environment env = await CoreWebView2Environment.CreateAsync("webview2", userdatadir, options);

            // The environment must be applied before the control navigates or runs scripts;
            // EnsureCoreWebView2Async binds the control to it.
            await webview2.EnsureCoreWebView2Async(env);

        }

        /// <summary>
        /// Sets loggedin, then clicks the page element with id accessEmassButton. loggedin only
        /// records that this script ran; CheckSessionActive is what later decides whether the
        /// session is still usable.
        /// </summary>
        private async System.Threading.Tasks.Task initialLogin(WebView2 webview2control)
        {
                    loggedin = true;
                    var script = "document.getElementById('accessEmassButton').click();";
                    await webview2control.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Returns true only when a Login tab exists and its first WebView2 has a Source and back
        /// history. Back history means the page has moved on from the first page loaded, which is
        /// taken as a sign that login went past the start page. The method contains no awaits, so
        /// it completes synchronously.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> CheckSessionActive()
        {
            string activekey = ultraTabControl1.ActiveTab?.Key;
            if (!ultraTabControl1.Tabs.Exists("Login")) return false;
            foreach (Control cin in ultraTabControl1.Tabs["Login"].TabPage.Controls)
            {
                if (cin is WebView2 wv)
                {
                    if ( wv.Source != null && wv.CanGoBack == true) {
                        return true;
                    } else {
                        return false;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Update runs are refused until the login script has been run at least once in this
        /// control.
        /// </summary>
        private async void ubtnUpdateField_Click(object sender, EventArgs e)
        {
            if (loggedin == false)
            {
                MessageBox.Show("You have not logged in. Click the Login button to login to eMASS before running updates.", "Not Logged In");
                return;
            }

            await updateJob();
        }

        /// <summary>
        /// Runs one update on the active grid row in a new tab keyed by its ID. When the session
        /// check or the duplicate-tab check fails, "auto" is unchecked, which ends any chain of
        /// automatic runs started by runUpdate.
        /// </summary>
        private async System.Threading.Tasks.Task updateJob()
        {

            string id = ugPOAM.ActiveRow?.Cells["ID"].Text;
            if (string.IsNullOrEmpty(id)) {
                MessageBox.Show("No row from the POA&M is selected or the POA&M has no ID number.", "No POA&M Item Selected");
                return; 
            }

            //check if still logged in 
            if (await CheckSessionActive() == false) {
                chkboxAuto.Checked = false;
                MessageBox.Show("Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", "Login Session Expired");
                return;
            }

            //If the tab for this already exists then abort to prevent duplicate tabs
            if (ultraTabControl1.Tabs.Exists(id)) {
                chkboxAuto.Checked = false;
                MessageBox.Show("A tab already exists for this PO&AM line item. Close it before continuing.", "Tab Already Exists");   
                return;
            }

            //create the tab and add the webview2 object
            await addWebview2Tab(id);
            WebView2 webview2Control = await newwebview2();
            ultraTabControl1.Tabs[id].TabPage.Controls.Add(webview2Control);
            webview2Control.Dock = DockStyle.Fill;

            //Navigate to edit page for the eMASS item
            var uri = new Uri(Settings.Default.POAMurl + @"/App/CA/ManageWeakness/" + id);
            webpageloading = true;
            webview2Control.Source = uri;

            // Waits in 50 ms steps until NavigationCompleted clears the flag, so the update
            // scripts run against the loaded page.
            while (webpageloading)
            {
                await System.Threading.Tasks.Task.Delay(50);
            }

            // runUpdate may call updateJob again, so automatic mode walks the grid row by row
            // through this pair of methods.
            await runUpdate(webview2Control, id);

        }

        /// <summary>
        /// Reports whether a WebView2 runtime is available: the installed one when browserexepath
        /// is null, otherwise the one in the given folder. Any exception from the version query
        /// counts as not available.
        /// </summary>
        private static bool getWebView2installed(string browserexepath)
        {
            try
            {
                CoreWebView2Environment.GetAvailableBrowserVersionString(browserexepath);
                return (true);
            }
            catch
            {
                return (false);
            }
        }
        /// <summary>
        /// Any navigation, including links followed inside the page, marks the page as loading
        /// again.
        /// </summary>
        private void WebViewControlOnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            webpageloading = true;
        }
        /// <summary>
        /// NavigationCompleted also fires when a navigation fails, so a failed load still clears
        /// the flag and lets the waiting loops continue.
        /// </summary>
        private void WebViewControlOnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            webpageloading = false;
        }

        /// <summary>
        /// Adds a tab page to ultraTabControl1, keys it by id so that Tabs.Exists(id) and Tabs[id]
        /// find it, and selects it. It is labeled "Login" for the login tab and "Item ID -
        /// &lt;id&gt;" otherwise. It contains no awaits and completes synchronously.
        /// </summary>
        private async System.Threading.Tasks.Task addWebview2Tab(String id)
        {
            UltraTab ultratab = new UltraTab();
            UltraTabPageControl ultrapage = new UltraTabPageControl();

            ultratab.TabPage = ultrapage;
            // The key is assigned only after the tab has been added, so callers must not look the
            // tab up by id until this method returns.
            ultratab.Active = true;

            //add the new tab to the tab control
            ultraTabControl1.Tabs.AddRange(new UltraTab[] {
                ultratab});

            //Add the page to the tab
            ultraTabControl1.Controls.Add(ultrapage);

            //Give the new tab a unique key
            ultratab.Key = id;

            if (id == "Login")
            {
                ultratab.Text = id;
            }
            else
            {
                ultratab.Text = "Item ID - " + id;
            }

            //Bring focus to the new tab
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[id];
        }

        /// <summary>
        /// The index of the selected tab in utcUpdateType chooses the action: 0 text, 1 spreadsheet
        /// column, 2 milestone, 3 close item, 4 residual risk, 5 new scheduled completion; any
        /// other index does nothing.
        /// </summary>
        private async System.Threading.Tasks.Task runUpdate(WebView2 webview2control, String tabid)
        {
            int updatetype = utcUpdateType.SelectedTab.Index;

            if (updatetype == 0) { await updatePOAMfieldsText(webview2control); };

            if (updatetype == 1) { await updatePOAMfieldsCol(webview2control); }

            if (updatetype == 2) { await addMilestone(webview2control); }

            if (updatetype == 3) { await closeItem(webview2control); }

            if (updatetype == 4) { await residualRisk(webview2control); }

            if (updatetype == 5) { await newScheduledCompletion(webview2control); }

            // With "single" unchecked, the filled-in page is left open and unsaved for the user to
            // review.
            if (chkboxSingle.Checked == false) { return; }

            // Saving comes first, then closing the tab, then moving to the next grid row, so that
            // a following updateJob reads the next row's ID and finds no tab with that key.
            await saveItem(webview2control, tabid);

            await closeOnSave(tabid, webview2control);

            await gotoNextItem();
            
            // With "auto" checked, the next row is processed straight away. The chain ends when a
            // guard in updateJob fails or "auto" is cleared.
            if (chkboxAuto.Checked == false) { return; }

            await updateJob();

        }

        /// <summary>
        /// Writes the text box content into the eMASS field chosen in the drop-down. The text is
        /// passed as a JSON string literal, so text such as O'Brien becomes "O'Brien" in double
        /// quotes and its apostrophe cannot end the script string.
        /// </summary>
        private async System.Threading.Tasks.Task updatePOAMfieldsText(WebView2 webview2control) {

            if (ucmboTextemassField.Value == null)
            {
                MessageBox.Show("No eMASS field was chosen for update. Choose a field to update in eMASS from the drop down and try again");
                return;
            }

            String emassfield = ucmboTextemassField.Value.ToString();
            String updatetext = txtboxFieldText.Text;

            // Encode as a JS string literal with full escaping for quotes, backslashes,
            // newlines, Unicode, and any other control characters. Passing raw POA&M text
            // into a script string breaks (and injects script) on the ' and " characters
            // that POA&M text contains constantly.
            string jsSafeText = Newtonsoft.Json.JsonConvert.SerializeObject(updatetext);

            // set the focus on the target field
            await setfocusWebview2(emassfield, webview2control);

            // update the text from the form into the target field, isjson cause we already fixed the quotes up
            await setvalueWebview2(emassfield, updatetext: jsSafeText, webview2control: webview2control, isJsonEncoded: true);

        }

        /// <summary>
        /// The check script returns 'missing' or the element's tag name and type, and
        /// ExecuteScriptAsync hands that back JSON-encoded, so Contains still matches the quoted
        /// "missing". The method only warns; callers go on to call setvalueWebview2 regardless.
        /// </summary>
        private async System.Threading.Tasks.Task setfocusWebview2(String emassfield, WebView2 webview2control) {
            // Verify the element exists before touching it.
            string checkScript = "(function() { var el = document.getElementById('" + emassfield + "'); if (!el) return 'missing'; el.focus(); return el.tagName + (el.type ? ':' + el.type : ''); })();";
            string fieldPresent = await webview2control.ExecuteScriptAsync(checkScript);
            if (fieldPresent != null && fieldPresent.Contains("missing"))
            {
                MessageBox.Show("The field '" + emassfield + "' was not found on the eMASS page. eMASS may have renamed or restructured this field - the update was skipped.", "eMASS Field Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets a page field's value through a script. For update types 0 and 1 it joins the new
        /// text with the field's current text according to the append and prepend boxes; any other
        /// type replaces the value. When isJsonEncoded is true, updatetext must be a JSON string
        /// literal; otherwise it is placed inside single quotes as it stands.
        /// </summary>
        private async System.Threading.Tasks.Task setvalueWebview2(string emassfield, string updatetext, WebView2 webview2control, bool isJsonEncoded = false)
        {
            //set the text to the clipboard - maintain this for use later. Moved to the updatepoamfield since using colums now.
            if (updatetext != "")
            {
                // The clipboard receives updatetext exactly as passed in, before any decoding.
                Clipboard.SetText(updatetext);
            }

            // The update type is read again here, so close-item values such as the completion date
            // and comments are never joined with the existing text.
            int updatetype = utcUpdateType.SelectedTab.Index;

            try
            {
                string script;

                //Work with the plain text so it can be combined with the current field text
                if (isJsonEncoded)
                {
                    // The literal is decoded back to plain text so it can be joined with the
                    // field's current value; a JSON null becomes "".
                    updatetext = JsonConvert.DeserializeObject<string>(updatetext) ?? "";
                }

                //Need the current text of the field and add the new text to the start or end of it
                if (updatetype == 0)
                {
                    //Get the text from the target field in eMASS
                    string jsvalue = await webview2control.ExecuteScriptAsync("document.getElementById('" + emassfield + "').value;");
                    //Decode the string value returned by the script
                    jsvalue = JsonConvert.DeserializeObject<string>(jsvalue) ?? "";


                    // If both boxes are checked, both joins apply in turn. With current "A" and
                    // new "B", appending gives "A B" and prepending then gives "A B A".
                    if (chkboxUpdateAppend.Checked) //appending
                    {
                        updatetext = jsvalue + " " + updatetext;
                    }

                    if (chkboxUpdatePrepend.Checked) //prepending
                    {
                        updatetext = updatetext + " " + jsvalue;
                    }
                }

                if (updatetype == 1)
                {
                    //Get the text from the target field in eMASS
                    string jsvalue = await webview2control.ExecuteScriptAsync("document.getElementById('" + emassfield + "').value;");
                    //Decode the string value returned by the script
                    jsvalue = JsonConvert.DeserializeObject<string>(jsvalue) ?? "";

                    if (chkboxColUpdateAppend.Checked) //appending
                    {
                        updatetext = jsvalue + " " + updatetext;
                    }

                    if (chkboxColUpdatePrepend.Checked) //prepending
                    {
                        updatetext = updatetext + " " + jsvalue;
                    }
                }

                // Value that is used in ways that do not already fix the quotes up should be escaped with this
                if (isJsonEncoded)
                {
                    // The combined plain text is encoded again, so quotes and line breaks reach
                    // the page as a valid script string.
                    script = "document.getElementById('" + emassfield + "').value = " + JsonConvert.SerializeObject(updatetext) + ";";
                }

                else
                {
                    // The value goes between single quotes unescaped, so callers using this path
                    // must pass text with no single quote, backslash or line break, such as a date
                    // picker's text.
                    script = "document.getElementById('" + emassfield + "').value = '" + updatetext + "';";
                }

                await webview2control.ExecuteScriptAsync(script);
            }

            catch
            {
                // Failures are reported but not rethrown, so runUpdate still goes on to save the
                // page.
                MessageBox.Show("Unabled to write value " + updatetext + " in field " + emassfield);
            }

        }

        /// <summary>
        /// Copies the active row's value from the chosen spreadsheet column into the chosen eMASS
        /// field, using the same JSON-literal path as the text update.
        /// </summary>
        private async System.Threading.Tasks.Task updatePOAMfieldsCol(WebView2 webview2control)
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


            String emassfield = ucmboColemassField.Value.ToString();
            String SSCol = ucmboColSpreadSheetCol.Text;

            // An empty or null cell gives "", which still overwrites the field unless appending or
            // prepending is checked.
            String updatetext = ugPOAM.ActiveRow.Cells[SSCol].Value?.ToString() ?? "";
            // Strips Unicode control, format and other \p{C} characters except carriage return and
            // line feed; for example, "a<tab>b" becomes "ab".
            updatetext = System.Text.RegularExpressions.Regex.Replace(updatetext, @"[\p{C}-[\r\n]]+", "");

            // Encode as a JS string literal with full escaping - see the note in
            // updatePOAMfieldsText; POA&M text routinely contains quotes.
            string jsSafeText = Newtonsoft.Json.JsonConvert.SerializeObject(updatetext);

            // set the focus on the target field
            await setfocusWebview2(emassfield, webview2control);

            // update the text from the form into the target field, isjson cause we already fixed the quotes up
            await setvalueWebview2(emassfield, updatetext: jsSafeText, webview2control: webview2control, isJsonEncoded: true);
        }

        /// <summary>
        /// Closes an item in this order: status set to completed, completion date, comments, then
        /// every milestone marked complete with that same date.
        /// </summary>
        private async System.Threading.Tasks.Task closeItem(WebView2 webview2control)
        {

            //set poam status to completed
            await setPOAMStatusCompleted(webview2control);

            //update the completion date field in eMASS
            String emassfield = "CompletionDt";
            // The date picker's display text is passed unencoded into a single-quoted script
            // string, so the format the picker shows is the format eMASS receives.
            String date = dtpCloseDate.Text;

            await setfocusWebview2(emassfield, webview2control);
            // Update type 3 is neither 0 nor 1, so the date replaces the field's value instead of
            // being joined to it.
            await setvalueWebview2(emassfield, date, webview2control);

            //update the updated comments field in eMASS
            emassfield = "Comments";
            string comments = txtboxCloseComment.Text;

            // encode the comment text as a JS string literal before injecting into the script
            comments = JsonConvert.SerializeObject(comments);
            await setfocusWebview2(emassfield, webview2control);
            // isJsonEncoded must match the encoding done just above; if it were false, the quoted
            // literal would be wrapped in single quotes and written with its JSON quotes intact.
            await setvalueWebview2(emassfield, comments, webview2control, isJsonEncoded: true);

            //update all milestones to show complete with the same date of the close item.
            await completeAllMilestones(date, webview2control);
        }

    }
}
