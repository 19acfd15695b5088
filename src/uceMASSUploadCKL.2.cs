/*
 * Collects checklist files into a grid and drives a web upload page inside embedded WebView2 tabs.
 * The load buttons pass file paths to loadCKLs, which parses each file on the thread pool and adds
 * a row to the shared dtCKLs table under a lock, then binds that table to the grid. Login opens a
 * tab keyed "Login" and sets loggedin, and Upload is refused until that flag is set. Each upload
 * opens a new tab for the active grid row, polls the shared webpageloading flag until navigation
 * completes, and then runs scripts against the page. Import clicks a page button by its text and
 * can move to the next row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using ZentaTia.Grid_Functions.GridSorting;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace ZentaTia
{
    public partial class uceMASSUploadCKL : BaseUserControl
    {
        /// <summary>
        /// Set to true by initialLogin and never cleared in this class; ubtnUpload_Click does
        /// nothing while it is false.
        /// </summary>
        bool loggedin;
        /// <summary>
        /// Shared by the UI thread and the worker tasks started in loadCKLs, so every row added
        /// from a worker goes through lock (dtCKLs).
        /// </summary>
        readonly DataTable dtCKLs = new DataTable();
        /// <summary>
        /// One flag shared by every WebView2 this control creates, because each control gets the
        /// same two navigation handlers; callers set it to true before assigning Source, then poll
        /// it until NavigationCompleted clears it.
        /// </summary>
        bool webpageloading;
        
        public uceMASSUploadCKL()
        {
            InitializeComponent();
        }

        private async void uceMASSUploadCKL_Load(object sender, EventArgs e)
        {
            // loadEvents has no await inside, so it runs to completion before SetColors starts,
            // and the columns already exist when the grid is styled.
            Task dotaskEvent = loadEvents();
            Task dotaskStyling = SetColors();
            await Task.WhenAll(dotaskEvent, dotaskStyling);
        }

        private async Task loadEvents()
        {
            // Restyles the control each time the options page raises stylechange, so colour and
            // font changes apply without reopening this control.
            ucOptions.stylechange += async (s, f) => { await SetColors(); };
            // Deleting rows, clearing the table and filtering all change the visible row count, so
            // each of them refreshes the grid's total prompt.
            dtCKLs.RowDeleted += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
            dtCKLs.TableCleared += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
            ugCKLs.AfterRowFilterChanged += async (s, f) => { await Style.setGridPromptTotal(ugCKLs); };
            ultraProgressBar1.Hide();
            // The guard keeps the columns from being added twice if Load runs again; their order
            // must match the value order in the Rows.Add call in AddCKLFileToList.
            if (dtCKLs.Columns.Count == 0)
            {
                dtCKLs.Columns.Add("Remove", typeof(string));
                dtCKLs.Columns.Add("Hostname", typeof(string));
                dtCKLs.Columns.Add("HostIP", typeof(string));
                dtCKLs.Columns.Add("HostMAC", typeof(string));
                dtCKLs.Columns.Add("HostFQDN", typeof(string));
                dtCKLs.Columns.Add("Title", typeof(string));
                dtCKLs.Columns.Add("STIGID", typeof(string));
                dtCKLs.Columns.Add("STIGFilename", typeof(string));
                dtCKLs.Columns.Add("Filename", typeof(string));
                dtCKLs.Columns.Add("Filename/Path", typeof(string));
            }

            // Assigning Text here also fires txtboxUploadURL_TextChanged, which writes the same
            // value back to settings.
            txtboxUploadURL.Text = Properties.Settings.Default.uceMASSUploadCKLurl;
        }
        private void uceMASSUploadCKL_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible) return;
        }

        private async Task SetColors()
        {
            Style occStyle = new Style();
            await occStyle.applyPreset(ugCKLs);
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            ugCKLs.Font = Properties.Settings.Default.FontGrid;
            ultraTabControl1.Appearance.ForeColor = System.Drawing.Color.Black;
            // The tab font copies the name and size of the shared font setting but forces bold.
            ultraTabControl1.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
            var fontTitleSize = Properties.Settings.Default.FontAllOther.Size;
            // The section title is two points larger than the shared font; for example, a size of
            // 9 gives 11.
            ulbleMASSurl.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fontTitleSize + 2, System.Drawing.FontStyle.Bold);
            ulblLoadCKLs.Font = Properties.Settings.Default.FontAllOther;
            ulblLoadCKLs.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            ulbleMASSurl.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            chkboxAutoImport.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            chkboxAutoImport.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
            chkboxNextItem.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            chkboxNextItem.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, System.Drawing.FontStyle.Bold);
            // Only these five buttons get the shared button style; the STOP and help buttons keep
            // the look set in the designer.
            UltraButton[] uButtons = new[] { ubtnImportbtn, ubtnLoadCKLFolder, ubntLoadCKLs, ubtnLogin, ubtnUpload };
            foreach (var uBtn in uButtons)
            {
                await occStyle.styleButton(uBtn);
            }
            await occStyle.styleTextBox(txtboxUploadURL);

        }

        private async void ubntLoadCKLs_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Title = @"Browse CKL files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "ckl",
                Filter = @"CKL files (*.ckl)|*.ckl",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };
            // Cancelling the dialog leaves the grid and table unchanged.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            Cursor.Current = Cursors.WaitCursor;
            // Multiselect is on, so FileNames can hold several paths, and each one becomes its own
            // row.
            List<string> cklFiles = openFileDialog.FileNames.ToList();
            await loadCKLs(cklFiles);
            Cursor.Current = Cursors.Default;
        }
        private async void ubtnLoadCKLFolder_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // AllDirectories searches every subfolder below the chosen one, and all matches
                // load in one batch.
                var files = System.IO.Directory.GetFiles(fbd.SelectedPath, "*.ckl", System.IO.SearchOption.AllDirectories).ToList();
                await loadCKLs(files);
                Cursor.Current = Cursors.Default;
            }
        }

        private async Task loadCKLs(List<string> files)
        {
            int filesCount = files.Count;
            // The bar counts one step per file, from 0 up to the file count.
            ultraProgressBar1.Show();
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = filesCount;
            // The grid is unbound while worker threads add rows to dtCKLs, and it is bound again
            // once every task has finished.
            ugCKLs.DataSource = null;
            var loadTasks = new List<Task>();

            foreach (var file in files)
            {
                // Each file is parsed on the thread pool, so several files can be read at the same
                // time.
                loadTasks.Add(Task.Run(() => AddCKLFileToList(file)));
                // WhenAny over every task started so far completes as soon as any one of them has
                // finished. The bar therefore steps once per file, not once per finished file, and
                // BeginInvoke marshals the step back to the UI thread.
                await Task.WhenAny(loadTasks).ContinueWith(_ => ultraProgressBar1.BeginInvoke(new Action(() => { ultraProgressBar1.PerformStep(); })));
            }
            // An exception from XDocument.Load is not caught inside AddCKLFileToList, so it is
            // reported here and the rows that did load are still shown.
            try
            {
                // If several files fail, awaiting WhenAll rethrows only the first exception, so
                // only one message box appears.
                await Task.WhenAll(loadTasks);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading file - " + ex.Message);
            }
            ugCKLs.DataSource = dtCKLs;
            await Style.setGridPromptTotal(ugCKLs);
            // The bar is reset to zero so the next batch starts empty.
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Hide();
        }

        private void AddCKLFileToList(string file)
        {
            // Runs on a worker thread. A file that is not well-formed XML throws here, before any
            // row is added, and the error surfaces in loadCKLs.
            XDocument cklFile = XDocument.Load(file);
            string filename = System.IO.Path.GetFileName(file);

            // Hostname
            string hostname = cklFile.Root?.Element("ASSET")?.Element("HOST_NAME")?.Value;
            // Host IP
            string hostip = cklFile.Root?.Element("ASSET")?.Element("HOST_IP")?.Value;
            // Host MAC
            string hostmac = cklFile.Root?.Element("ASSET")?.Element("HOST_MAC")?.Value;
            // Host FQDN
            string hostfqdn = cklFile.Root?.Element("ASSET")?.Element("HOST_FQDN")?.Value;
            // checklist title
            string title = cklFile.Root?.Element("STIGS")?.Element("iSTIG")?.Element("STIG_INFO")?.Elements("SI_DATA")
                .Where(i => i.Element("SID_NAME").Value == "title").Select(i => i.Element("SID_DATA") != null ? i.Element("SID_DATA")?.Value : "No data in file.")
                .FirstOrDefault();
            // checklist STIGID
            string cklSTIGID = cklFile.Root?.Element("STIGS")?.Element("iSTIG")?.Element("STIG_INFO")?.Elements("SI_DATA")
                .Where(i => i.Element("SID_NAME").Value == "stigid").Select(i => i.Element("SID_DATA") != null ? i.Element("SID_DATA")?.Value : "No data in file.")
                .FirstOrDefault();
            // checklist STIG Filename
            string filenameSTIG = cklFile.Root?.Element("STIGS")?.Element("iSTIG")?.Element("STIG_INFO")?.Elements("SI_DATA")
                .Where(i => i.Element("SID_NAME").Value == "filename").Select(i => i.Element("SID_DATA") != null ? i.Element("SID_DATA")?.Value : "No data in file.")
                .FirstOrDefault();

            // DataTable is not safe for concurrent writes, so this lock keeps parallel loads from
            // adding rows at the same time.
            lock (dtCKLs)
            {
                try
                {
                    // The value order must match the column order set in loadEvents. The first
                    // column holds the caption shown on the grid's Remove button.
                    dtCKLs.Rows.Add("REMOVE", hostname, hostip, hostmac, hostfqdn, title, cklSTIGID, filenameSTIG, filename, file);
                }
                catch
                {
                    MessageBox.Show("Error loading file - " + file);
                }
            }
        }

        /// <summary>
        /// GetAvailableBrowserVersionString throws when no runtime is found. Passing null checks
        /// the installed runtime, and passing a folder checks a fixed-version runtime in that
        /// folder.
        /// </summary>
        private static bool getWebView2installed(string browserexepath)
        {
            try {
                CoreWebView2Environment.GetAvailableBrowserVersionString(browserexepath);
                return true; }
            catch { return false; }
        }
        
        
        private async void ubtnUpload_Click(object sender, EventArgs e)
        {
            // Upload requires that the Login flow ran at least once in this session of the
            // control.
            if (!loggedin) {
                return;
            }
            // An active grid row is required because the tab title and the file path both come
            // from it.
            if (ugCKLs.ActiveRow?.Cells != null)
            {
                await createUpload();
            }
        }
        private async Task createUpload()
        {
            // The tab key is a random non-negative integer in text form, so two uploads almost
            // never share a key.
            string pID = new Random().Next().ToString();
            if (pID != "")
            {
                // Before opening a new tab, the session is judged by the Login tab's browser
                // state; see CheckSessionActive.
                if (!await CheckSessionActive())
                {
                    // Auto-import is unchecked on each refusal so that any repeated run stops.
                    chkboxAutoImport.Checked = false;
                    MessageBox.Show(@"Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", @"Login Session Expired");
                    return;
                }
                if (ultraTabControl1.Tabs.Exists(pID))
                {
                    chkboxAutoImport.Checked = false;
                    MessageBox.Show(@"A tab already exists for this PO&AM line item. Close it before continuing.", @"Tab Already Exists");
                    return;
                }
            }
            // Only absolute URIs pass; a relative path or an empty box shows the message and opens
            // no tab.
            if (!Uri.TryCreate(txtboxUploadURL.Text, UriKind.Absolute, out _))
            {
                MessageBox.Show(@"Enter a valid upload URL.", @"Invalid URL");
                return;
            }
            await addWebview2Tab(pID);
            var webview2Control = await newwebview2();
            ultraTabControl1.Tabs[pID].TabPage.Controls.Add(webview2Control);
            webview2Control.Dock = DockStyle.Fill;
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[pID];

            var uploadurl = new Uri(txtboxUploadURL.Text);
            // The flag is set before Source is assigned so the loop below cannot exit before
            // navigation begins.
            webpageloading = true;
            webview2Control.Source =  uploadurl;
            // Polls every 50 ms. NavigationCompleted on any WebView2 clears the shared flag and
            // ends this loop.
            while (webpageloading)
            {
                await Task.Delay(50);
            }
            await startUpload(webview2Control, pID);
        }

        private async Task startUpload(WebView2 webview2Control, string tabid)
        {
            // Selects option '7' in the page's scan type list and then calls the page's own change
            // handler, so the page reacts as if the user had picked it.
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').focus();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').value = '7';");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').selected = 'selected';");
            // Click 'auto-accept matches' checkbox
            await webview2Control.ExecuteScriptAsync("OnScanTypeChange();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').focus();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').click();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('AutoAcceptMatchesChkbox').focus();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('AutoAcceptMatchesChkbox').click();");

            // The path comes from the grid's active row when the scripts run, not from the row
            // that was active when the tab opened.
            string ckl = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();

            // Clicking the file input opens the browser's own file picker inside the page.
            string openfileselectMenu = @"
                var input = document.getElementById('multipleFile');
                input.click();
            ";

            await webview2Control.ExecuteScriptAsync(openfileselectMenu);
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.FileName = ckl;

        }

        private async Task<WebView2> newwebview2()
        {
            WebView2 webview2control = new WebView2();
            // Both handlers write the shared webpageloading flag, which is how the wait loops in
            // createUpload and ubtnLogin_Click know the page is ready.
            webview2control.NavigationStarting += WebViewControlOnNavigationStarting;
            webview2control.NavigationCompleted += WebViewControlOnNavigationCompleted;
            // The installed runtime is tried first with a default environment.
            if (getWebView2installed(null))
            {
                CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync();
                await webview2control.EnsureCoreWebView2Async(environment);
            }
            // When no runtime is installed, a fixed-version runtime in a folder named webview2 is
            // tried. That relative path resolves against the process's current directory.
            if (!getWebView2installed(null))
            {
                if (getWebView2installed("webview2"))
                {
                    await useWebView2Local(webview2control);
                }
                else
                {
                    MessageBox.Show("Webview2 is not installed and there is not a folder with the STIGrevolution.exe called webview2 that contains a valid webview2 component. \r\n" +@"Either install the webview2 component, or place a folder containing the webview2 fixed version in a folder called webview2 in the same folder as the STIGrevolution.exe", @"WebView2 not installed");
                    // Callers receive null here. ubtnLogin_Click stops on null.
                    return null;
                }
            }

            return webview2control;
        }

        private async Task useWebView2Local(WebView2 webview2)
        {
            string userDataFolder = webview2UserDir();
            var options = setWebview2options();
            // Uses the local runtime folder with a user data folder beside the user config file
            // and the extra browser argument from setWebview2options.
            CoreWebView2Environment environment = await CoreWebView2Environment.CreateAsync("webview2", userDataFolder, options);
            await webview2.EnsureCoreWebView2Async(environment);
        }

        private async Task<bool> CheckSessionActive()
        {
            string activetab = ultraTabControl1.ActiveTab?.Key;
            // With no Login tab the session counts as inactive, so closing that tab blocks further
            // uploads.
            if (!ultraTabControl1.Tabs.Exists("Login"))
            {
                return false;
            }
            // Only the first WebView2 on the Login tab decides the result.
            foreach (Control uc in ultraTabControl1.Tabs["Login"].TabPage.Controls)
            {
                WebView2 webview2Control = uc as WebView2;
                if (webview2Control != null)
                {
                    // A browser that has a Source and back history has moved past its first page,
                    // which this code takes as a live session.
                    if (webview2Control.Source != null && webview2Control.CanGoBack)
                    {
                        return true; // we are still logged in
                    }

                    return false; // we are not logged in
                }
            }
            return false;
        }

        private async Task addWebview2Tab(string id)
        {
            UltraTab ultraTab = new UltraTab();
            UltraTabPageControl uc = new UltraTabPageControl();
            ultraTab.TabPage = uc;
            // Activates the new tab, and the key is assigned after the tab is added to the
            // collection, so a key that already exists is not checked here.
            ultraTab.Active = true;
            var tabs = new UltraTab[]
            {
                ultraTab
            };
            ultraTabControl1.Tabs.AddRange(tabs);
            ultraTabControl1.Controls.Add(uc);
            ultraTab.Key = id;
            if (id == "Login")
            {
                ultraTab.Text = id;
            }
            else
            {
                // Needs an active grid row; the tab caption shows that row's file name.
                string filename = ugCKLs.ActiveRow.Cells["Filename"].Text;
                ultraTab.Text = $@"Uploading File - {filename}";
            }
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[id];
        }

        private void WebViewControlOnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            webpageloading = true;
        }

        private void WebViewControlOnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            webpageloading = false;
        }

        /// <summary>
        /// The click goes to the WebView2 on the active tab, so the tab being viewed decides which
        /// page receives it.
        /// </summary>
        private async void ubtnImportbtn_Click(object sender, EventArgs e)
        {
            string activetabkey = ultraTabControl1.ActiveTab.Key;
            var activetab = ultraTabControl1.Tabs[activetabkey];
            // get web view2control
            foreach (Control control in activetab.TabPage.Controls)
            {
                WebView2 webView2Control = control as WebView2;
                if (webView2Control != null)
                {
                    await ClickWebView2InputButton(webView2Control, "Import");
                    // With "Continue to next item" checked, the grid's active row moves down one,
                    // so the next Upload uses the next file. STOP unchecks this box.
                    if (chkboxNextItem.Checked)
                    {
                        ugCKLs.PerformAction(UltraGridAction.BelowRow);
                    }
                }
            }
        }

        private async Task ClickWebView2InputButton(WebView2 webview2, string btnValue)
        {
            // Does nothing until the browser core has been initialised, for example when
            // newwebview2 found no runtime.
            if (webview2 != null && webview2.CoreWebView2 != null) {
                // Loads the embedded script that defines clickDesiredInputButtonByTextValue and
                // appends one call to it with the button text in single quotes. For "Import" the
                // appended line reads clickDesiredInputButtonByTextValue('Import');.
                string js = HelperLoadResource.ReadResource("ButtonClick.js");
                js += Environment.NewLine;
                js += "clickDesiredInputButtonByTextValue('"+btnValue+"');";

                await webview2.CoreWebView2.ExecuteScriptAsync(js);
            }
        }

        private void ultraTabControl1_TabClosed(object sender, Infragistics.Win.UltraWinTabControl.TabClosedEventArgs e)
        {
            // The tab is removed and disposed, which also releases its page and the WebView2 on
            // it. After the Login tab closes, CheckSessionActive returns false.
            ultraTabControl1.Tabs.Remove(e.Tab);
            e.Tab.Dispose();
        }

        private async void ubtnLogin_Click(object sender, EventArgs e)
        {
            // Stops when no site URL is configured; see eMASSurl.
            if (eMASSurl() == null) return;
            WebView2 webview2control = await newwebview2();
            if (webview2control == null) return;
            string id = "Login";
            // Only one Login tab may exist; a second click returns and the browser just created is
            // never shown.
            if (ultraTabControl1.Tabs.Exists(id))
            {
                return;
            }
            await addWebview2Tab(id);
            ultraTabControl1.Tabs[id].TabPage.Controls.Add(webview2control);
            webview2control.Dock = DockStyle.Fill;
            var url = new Uri(Properties.Settings.Default.POAMurl);
            webpageloading = true;
            webview2control.Source = url;
            // Polls every 100 ms until NavigationCompleted clears the shared flag, then runs the
            // login script on the loaded page.
            while (webpageloading)
            {
                await Task.Delay(100);
            }
            await initialLogin(webview2control);
        }

        private string eMASSurl()
        {
            string eMASSurl = Properties.Settings.Default.POAMurl;
            // Only an empty string triggers the message; a null setting is returned as null
            // without one.
            if (eMASSurl == "")
            {
                MessageBox.Show(@"You have not configured the URL for eMASS. Go to the options tab and add a URL for your eMASS instance.");
                return null;
            }

            return eMASSurl;
        }

        private async Task initialLogin(WebView2 webview2control)
        {
            // The flag is set before the script runs and does not depend on whether the login
            // succeeds.
            loggedin = true;
            string js = "document.getElementById('accessEmassButton').click();";
            await webview2control.ExecuteScriptAsync(js);
        }

        private string webview2UserDir()
        {
            // The path of the per-user roaming-and-local config file sets where the browser cache
            // folder goes.
            System.Configuration.Configuration appConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
            string configpath = appConfig.FilePath;
            configpath = configpath.Replace("user.config", "");
            configpath = configpath + @"webview2cache";
            // CreateDirectory does nothing if the folder already exists.
            System.IO.Directory.CreateDirectory(configpath);
            return configpath;
        }

        private CoreWebView2EnvironmentOptions setWebview2options()
        {
            string options = @"--winhttp-proxy-resolver";
            CoreWebView2EnvironmentOptions opts = new CoreWebView2EnvironmentOptions();
            // The switch is passed unchanged to the browser process when the environment is
            // created.
            opts.AdditionalBrowserArguments = options;
            return opts;
        }

        private void txtboxUploadURL_TextChanged(object sender, EventArgs e)
        {
            // Saves on every keystroke, so the last text typed persists even if the control closes
            // without warning.
            Properties.Settings.Default.uceMASSUploadCKLurl = txtboxUploadURL.Text;
            Properties.Settings.Default.Save();
        }

        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            // Shows the Remove column as an always-visible centred button; its clicks arrive in
            // ugCKLs_ClickCellButton.
            grid.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            // The HostIP column sorts with a custom comparer instead of the default string order.
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ugCKLs_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicks on button cells in any other column are ignored.
            if (e.Cell.Column.Key != "Remove") return;
            string fileremove = e.Cell.Row.Cells["Filename/Path"].Text;
            RemoveCKL(fileremove);
        }
        private void RemoveCKL(string fname)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Every row with the same full path is deleted, so a file loaded twice disappears in
            // one click. ToList copies the matches first, so deleting does not change the sequence
            // being read.
            foreach (var row in dtCKLs.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == fname).ToList())
            {
                row.Delete();
            }
            Cursor.Current = Cursors.Default;
        }

        private void ubtnStop_Click(object sender, EventArgs e)
        {
            chkboxNextItem.CheckState = CheckState.Unchecked;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // The help popup is anchored to the button that was clicked.
            var btn = sender as UltraButton;
            var popup = classPopupHelp.popupHelp("63-001");
            popup.Show(btn, PeekLocation.Default);
        }

        private async Task httpClientUpload()
        {
            // Create a certificate store object
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            // Open the store
            store.Open(OpenFlags.OpenExistingOnly);
            // Filters the current user's personal certificates by issuer name and lets the user
            // pick one from a system selection dialog.
            X509Certificate2Collection selectedCerts = X509Certificate2UI.SelectFromCollection(store.Certificates.Find(X509FindType.FindByIssuerName, "DOD", false), "Select a certificate", "Choose a certificate from the following list:", X509SelectionFlag.SingleSelection);
            // Close the store. You must close the store.
            if (selectedCerts == null)
            {
                return;
            }
            store.Close();

            string uploadURL = txtboxUploadURL.Text;
            string filepath = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();
            string systemId = "3575";
            string accreditationStatusId = "1";
            string policyId = "2";
            string systemName = "FAKE System";
            string selectedScanTypeId = "7";
            string enableAutoAcceptMatches = "true";
            string enableAssetNodes = "true";
            string isBaseline = "true";

            // The chosen certificate is attached by hand to the handler for client authentication.
            var handler = new HttpClientHandler();
            handler.ClientCertificateOptions = ClientCertificateOption.Manual;
            handler.ClientCertificates.Add(selectedCerts[0]);

            using (var client = new HttpClient(handler))
            {
                client.Timeout = TimeSpan.FromSeconds(30);
                using (var content = new MultipartFormDataContent())
                {
                    // Posts fixed form fields together with the active row's file as multipart
                    // form data.
                    content.Add(new StringContent(systemId), "SystemBasic.SystemId");
                    content.Add(new StringContent(accreditationStatusId), "SystemBasic.AccreditationStatusId");
                    content.Add(new StringContent(policyId), "SystemBasic.PolicyId");
                    content.Add(new StringContent(systemName), "SystemBasic.SystemName");
                    content.Add(new StringContent(selectedScanTypeId), "SelectedScanTypeId");
                    content.Add(new StringContent(enableAutoAcceptMatches), "EnableAutoAcceptMatches");
                    content.Add(new StringContent(enableAssetNodes), "EnableAssetNodes");
                    content.Add(new StringContent(isBaseline), "IsBaseline");
                    // The file field carries the file name only, without its folder.
                    content.Add(new StreamContent(System.IO.File.OpenRead(filepath)), "FileNames", System.IO.Path.GetFileName(filepath));
                    try
                    {
                        await client.PostAsync(uploadURL, content);
                    }
                    catch (Exception ex)
                    {
                        
                    }
                }
            }
        }
        
        private async Task readcard()
        {
            X509Certificate2 sc = new X509Certificate2();
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            // Takes the first certificate whose issuer matches; with none found it returns before
            // the store is closed.
            X509Certificate2Collection col = store.Certificates.Find(X509FindType.FindByIssuerName, "Name of the issuer", false);
            if ((col.Count == 0))
            {
                return;
            }
            sc = col[0];
            store.Close();
            // Builds the thumbprint in upper case with all whitespace removed.
            var t = String.Join("", sc.Thumbprint.ToUpperInvariant().ToCharArray().Where(c => !Char.IsWhiteSpace(c)));
        }

        private async Task continueupload(WebView2 webView)
        {
            var cookieContainer = new CookieContainer();
            // Copy cookies from WebView2 to the CookieContainer
            var cookies = await webView.CoreWebView2.CookieManager.GetCookiesAsync("https://emass.example");
            foreach (var cookie in cookies)
            {
                cookieContainer.Add(new Cookie(cookie.Name, cookie.Value, cookie.Path, cookie.Domain));
            }

            // Set up the HttpClient with the CookieContainer
            var httpClient = new HttpClient(new HttpClientHandler { CookieContainer = cookieContainer });

            // Set up the request content
            string filepath = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();

            // Sends the active row's file as a multipart form field named FileNames, with its file
            // name.
            var content = new MultipartFormDataContent();
            var fileContent = new StreamContent(System.IO.File.OpenRead(filepath));
            content.Add(fileContent, "FileNames", System.IO.Path.GetFileName(filepath));

            // Send the request
            var response = await httpClient.PostAsync("https://emass.example/App/SystemAssets/UploadScan/3575", content);

            // Process the response
            var responseString = response.IsSuccessStatusCode;
        }
    }
}
