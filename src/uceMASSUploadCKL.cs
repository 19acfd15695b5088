/*
 * Collects checklist files into a grid and drives uploads of the selected file through WebView2
 * browser tabs hosted in a tab control. Loading parses each file's XML on worker threads into the
 * shared dtCKLs table, which is unbound from the grid during the load and rebound afterwards,
 * while a progress bar steps once per file. Login opens a "Login" tab at the POAMurl setting and
 * clicks a page button by script, which sets loggedin; Upload requires that flag, and
 * CheckSessionActive inspects the Login tab's browser before each upload. Upload then opens a new
 * tab at the URL in the text box, waits on the shared webpageloading flag until navigation
 * completes, fills form fields by script and opens the page's file chooser. Import runs a resource
 * script in the active tab and can advance the grid to the next row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using static ZentaTia.Grid_Functions.GridSorting;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Http.Headers;
using System.Configuration;
using CellEventArgs = Infragistics.Win.UltraWinGrid.CellEventArgs;
using Size = System.Drawing.Size;
using Infragistics.Win.Peek;
using Infragistics.Win.Misc;

namespace ZentaTia
{
    public partial class uceMASSUploadCKL : BaseUserControl
    {
        /// <summary>
        /// Set only by initialLogin and never cleared in this class. ubtnUpload_Click does nothing
        /// while it is false, so an expired session is caught only by CheckSessionActive.
        /// </summary>
        private bool loggedin;
        /// <summary>
        /// Shared by every browser made in newwebview2. Callers set it to true before assigning
        /// Source and then poll it. WebViewControlOnNavigationCompleted clears it, which releases
        /// the waiting loop.
        /// </summary>
        private bool webpageloading;

        public uceMASSUploadCKL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// loadEvents contains no await, so it runs to completion synchronously before SetColors is
        /// even called. WhenAll therefore mainly waits for the styling work.
        /// </summary>
        private async void uceMASSUploadCKL_Load(object sender, EventArgs e)
        {
            //// async tasks
            var task1 = loadEvents();
            var task2 = SetColors();

            // await for tasks all to finish and then continue
            await Task.WhenAll(task1, task2);
        }

        /// <summary>
        /// Load events or form event in separate task
        /// </summary>
        /// <returns></returns>
        private async Task loadEvents()
        {
            //// color scheme when colors are changed
            ucOptions.stylechange += async (s, f) => await SetColors();

            //// update row count label when rows are deleted
            dtCKLs.RowDeleted += async (s, f) => await Style.setGridPromptTotal(ugCKLs);

            //// update row count label when rows are cleared
            dtCKLs.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugCKLs);

            //// update row count label when grid is filtered
            ugCKLs.AfterRowFilterChanged += async (s, f) => await Style.setGridPromptTotal(ugCKLs);

            // Stays hidden until loadCKLs shows it for a batch of files.
            ultraProgressBar1.Hide();

            //// if columns don't exist then add columns
            if (dtCKLs.Columns.Count == 0)
            {
                // The Count guard stops a repeated Load from adding the columns twice to the
                // readonly table. Column order matters because AddCKLFileToList passes its values
                // by position to Rows.Add, so this list and that call must change together.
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


            // Assigning Text raises txtboxUploadURL_TextChanged, which writes the same value back
            // to the settings and saves them.
            txtboxUploadURL.Text = Properties.Settings.Default.uceMASSUploadCKLurl;
        }

        private void uceMASSUploadCKL_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
        }

        /// <summary>
        /// Set colors to match current theme
        /// </summary>
        /// <returns></returns>
        private async Task SetColors()
        {
            // style grid
            Style style = new Style();
            // SetColors runs on Load and again on every ucOptions.stylechange, so each value here
            // is re-read from the current settings each time.
            await style.applyPreset(ugCKLs);

            BackColor = Properties.Settings.Default.ColorSubTab;
            ugCKLs.Font = Properties.Settings.Default.FontGrid;

            //// tabs color scheme
            ultraTabControl1.Appearance.ForeColor = Color.Black;
            // A new bold Font is built from the shared setting's family and size, so the setting
            // object itself is not changed.
            ultraTabControl1.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);

            //// label and progressbar
            var size = Properties.Settings.Default.FontAllOther.Size;
            // Uses the same family at two points larger than the setting. For example, a 9 pt
            // setting gives an 11 pt bold header.
            ulbleMASSurl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, size + 2, FontStyle.Bold);

            ulblLoadCKLs.Font = Properties.Settings.Default.FontAllOther;
            ulblLoadCKLs.ForeColor = Properties.Settings.Default.ColorTextSubTab;

            ulbleMASSurl.ForeColor = Properties.Settings.Default.ColorTextSubTab;

            chkboxAutoImport.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            chkboxAutoImport.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);

            chkboxNextItem.ForeColor = Properties.Settings.Default.ColorTextSubTab;
            chkboxNextItem.Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold);
            
            //// color sub tab buttons
            UltraButton[] btnList = { ubtnImportbtn, ubtnLoadCKLFolder, ubntLoadCKLs, ubtnLogin, ubtnUpload };
            // Buttons are styled one after another. ubtnStop and ubtnHelp are not in the list, so
            // they keep the appearance set in the designer.
            foreach (var btn in btnList)
            {
                await style.styleButton(btn);
            }

            // textbox
            await style.styleTextBox(txtboxUploadURL);
        }

        /// <summary>
        /// Dialog box to browse file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ubntLoadCKLs_Click(object sender, EventArgs e)
        {
            // The filter has a single "*.ckl" entry. Multiselect lets several files be chosen, and
            // all of them go to loadCKLs as one batch.
            var fd = new OpenFileDialog
            {
                Title = @"Browse CKL files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = @"ckl",
                Filter = @"CKL files (*.ckl)|*.ckl",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            // Cancelling the dialog leaves the grid and the table untouched.
            if (fd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
 
            var files = fd.FileNames.ToList();

            // The wait cursor stays until loadCKLs returns, including time spent on its error
            // message box.
            await loadCKLs(files);
            Cursor.Current = Cursors.Default;
        }

        private async void ubtnLoadCKLFolder_Click(object sender, EventArgs e)
        {
            using (var fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (string.IsNullOrWhiteSpace(fbd.SelectedPath))
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Searches the chosen folder and all its subfolders. An empty result still goes
                // through loadCKLs, which then only rebinds the existing table.
                var files = Directory.GetFiles(fbd.SelectedPath, "*.ckl", SearchOption.AllDirectories).ToList();
                await loadCKLs(files);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds rows to whatever dtCKLs already holds, with no check for a path that is already
        /// listed. The grid is unbound while worker threads write to the table and is rebound once
        /// they have all finished.
        /// </summary>
        private async Task loadCKLs(List<string> files)
        {
            var count = files.Count;
            ultraProgressBar1.Show();
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            // With Maximum equal to the file count and Step 1, one PerformStep per file fills the
            // bar. For example, 4 files give 4 steps from 0 to 4.
            ultraProgressBar1.Maximum = count;
            ugCKLs.DataSource = null;

            var loadTasks = new List<Task>();

            foreach (var file in files)
            {
                // Each file is parsed on a thread-pool thread. The foreach variable is a fresh
                // copy per iteration, so each lambda keeps its own path.
                loadTasks.Add(Task.Run(() => AddCKLFileToList(file)));

                // Completed tasks stay in loadTasks, so once any task has finished, every later
                // WhenAny completes at once. The bar therefore advances once per file queued.
                // PerformStep is sent to the UI thread through BeginInvoke because the
                // continuation runs on a pool thread.
                await Task.WhenAny(loadTasks).ContinueWith(_ =>
                {
                    return ultraProgressBar1.BeginInvoke(new Action(() => 
                    {
                        ultraProgressBar1.PerformStep();
                    }));
                });
            }

            try
            {
                // Throws if any worker threw, for example from XDocument.Load on malformed XML.
                // One message covers all such failures, and the rows from files that did parse
                // stay in the table.
                await Task.WhenAll(loadTasks);
            }
            catch
            {
                MessageBox.Show("Error loading one or more files.");
            }

            // Rebinding raises ugCKLs_InitializeLayout, which turns Remove into a button column
            // and sets the HostIP sort comparer.
            ugCKLs.DataSource = dtCKLs;

            await Style.setGridPromptTotal(ugCKLs);

            // Reset so the next batch starts from an empty bar.
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Hide();
        }

        /// <summary>
        /// Runs on a worker thread. It reads the host fields from ASSET directly under the root,
        /// and three SI_DATA values from the first iSTIG element under STIGS.
        /// </summary>
        private void AddCKLFileToList(string file)
        {
            // Load the contents of the CKL file into an XDocument object
            var ckl = XDocument.Load(file);
            var filename = Path.GetFileName(file);

            // The ?. chain gives null for a missing ASSET element or child instead of throwing.
            var hostname = ckl.Root?.Element("ASSET")?.Element("HOST_NAME")?.Value;
            var hostip = ckl.Root?.Element("ASSET")?.Element("HOST_IP")?.Value;
            var hostmac = ckl.Root?.Element("ASSET")?.Element("HOST_MAC")?.Value;
            var hostfqdn = ckl.Root?.Element("ASSET")?.Element("HOST_FQDN")?.Value;

            const string titleKey = "iSTIG";
            // Element returns only the first iSTIG, so a checklist holding several STIGs shows the
            // first one's values. The null-forgiving ! does no checking, so an SI_DATA without
            // SID_NAME throws here, and that exception reaches WhenAll in loadCKLs.
            var title = ckl.Root?.Element("STIGS")?.Element(titleKey)?
                                        .Element("STIG_INFO")?
                                        .Elements("SI_DATA")
                                        .Where(i => i.Element("SID_NAME")!.Value == "title")
                                        .Select(i =>
                                        {
                                            // When the SI_DATA whose SID_NAME is "title" has no
                                            // SID_DATA, the text "No data in file." is stored.
                                            // When no SI_DATA matches at all, FirstOrDefault gives
                                            // null.
                                            if (i.Element("SID_DATA") == null)
                                            {
                                                return "No data in file.";
                                            }
                                            return i.Element("SID_DATA")?.Value;
                                        }).FirstOrDefault();

            const string stigidKey = "iSTIG";
            // Same lookup as the title, keyed on SID_NAME "stigid".
            var stigid = ckl.Root?.Element("STIGS")?.Element(stigidKey)?
                                            .Element("STIG_INFO")?
                                            .Elements("SI_DATA")
                                            .Where(i => i.Element("SID_NAME")!.Value == "stigid")
                                            .Select(i =>
                                            {
                                                if (i.Element("SID_DATA") == null)
                                                {
                                                    return "No data in file.";
                                                }
                                                return i.Element("SID_DATA")?.Value;
                                            }).FirstOrDefault();

            const string stigfilenameKey = "iSTIG";
            // Same lookup again, keyed on SID_NAME "filename". This is the STIG's own file name,
            // not the checklist's name taken from the path.
            var stigfilename = ckl.Root?.Element("STIGS")?.Element(stigfilenameKey)?
                                                .Element("STIG_INFO")?
                                                .Elements("SI_DATA")
                                                .Where(i => i.Element("SID_NAME")!.Value == "filename")
                                                .Select(i =>
                                                {
                                                    if (i.Element("SID_DATA") == null)
                                                    {
                                                        return "No data in file.";
                                                    }
                                                    return i.Element("SID_DATA")?.Value;
                                                }).FirstOrDefault();
                                             

            // Writes to a DataTable from several threads must be serialized, so every worker takes
            // this lock around its Rows.Add.
            lock (dtCKLs)
            {
                try
                {
                    // Values go in by position in the column order from loadEvents. "REMOVE"
                    // becomes the caption shown on the Remove button cell.
                    dtCKLs.Rows.Add("REMOVE",hostname, hostip, hostmac, hostfqdn, title, stigid, stigfilename, filename, file);
                }
                catch
                {
                    // The exception is handled here, so it does not reach WhenAll in loadCKLs, and
                    // the file gets no row.
                    MessageBox.Show("Error loading file - " + file);
                }
            }
        }

        /// <summary>
        /// Returns true when GetAvailableBrowserVersionString finds a runtime, and false on any
        /// exception. A null path asks for the installed runtime, and "webview2" asks for a runtime
        /// in that folder. The version string itself is discarded.
        /// </summary>
        private static bool getWebView2installed(string browserexepath)
        {
            try
            {
                var currentversion = CoreWebView2Environment.GetAvailableBrowserVersionString(browserexepath);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Needs both a completed login click and an active grid row. Otherwise the click is
        /// ignored without a message.
        /// </summary>
        private async void ubtnUpload_Click(object sender, EventArgs e)
        {
            if (!loggedin)
            {
                return;
            }

            if (ugCKLs.ActiveRow?.Cells != null)
            {
                await createUpload();
            }
        }

        private async Task createUpload()
        {
            // Next returns a non-negative int, so pID is never empty and the checks below always
            // run. Each upload gets its own tab key, for example "1804289383".
            var pID = new Random().Next().ToString();
            //// open webview2 if not open already
            if (pID != "")
            {
                //// check if login has expired. If so, prompt to login in again
                if (!await CheckSessionActive())
                {
                    chkboxAutoImport.Checked = false;
                    MessageBox.Show("Login session to eMASS has timed out. Please close the Login tab if it is open and Login again.", "Login Session Expired");
                    return;
                }

                //// If tab exists, inform user and return
                if (ultraTabControl1.Tabs.Exists(pID))
                {
                    chkboxAutoImport.Checked = false;
                    MessageBox.Show("A tab already exists for this PO&AM line item. Close it before continuing.", "Tab Already Exists");
                    return;
                }
            }


            // Checked only after the session and tab checks. TryCreate with Absolute rejects text
            // that has no scheme, such as "host/path".
            if (!Uri.TryCreate(txtboxUploadURL.Text, UriKind.Absolute, out _))
            {
                MessageBox.Show("Enter a valid upload URL.", "Invalid URL");
                return;
            }

            // if tab doesn't exist, create the tab
            await addWebview2Tab(pID);
            // get and add a widget
            var webview2Control = await newwebview2(); //// returns null if webview2 is not installed. 

            // Tabs[pID] exists because addWebview2Tab was just called with the same key.
            ultraTabControl1.Tabs[pID].TabPage!.Controls.Add(webview2Control);
            webview2Control.Dock = DockStyle.Fill;
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[pID];

            var url2goto = new Uri(txtboxUploadURL.Text);
            // Must be set before Source is assigned. If it were set afterwards, a fast
            // NavigationCompleted could be overwritten by true and the loop below would never end.
            webpageloading = true;
            webview2Control.Source = url2goto;


            // wait for the url to load
            while (webpageloading == true)
            {
                // Polls every 50 ms without blocking the UI. The handler clears the flag before
                // checking IsSuccess, so a failed navigation also ends the loop.
                await Task.Delay(50);
            }

            //// inputs data into webview2 control to perform upload
            await startUpload(webview2Control, pID);
        }

        /// <summary>
        /// Setup the upload after clicking the fileup button.
        /// </summary>
        /// <returns></returns>
        private async Task startUpload(WebView2 webview2Control, string tabid)
        {
            // Each script is awaited before the next one, which keeps this order: set the
            // SelectedScanTypeId select to option value '7', call the page's OnScanTypeChange,
            // then focus and click it.
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').focus();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').value = '7';");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').selected = 'selected';");
            await webview2Control.ExecuteScriptAsync("OnScanTypeChange();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').focus();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('SelectedScanTypeId').click();");
            // A DOM click toggles the AutoAcceptMatchesChkbox checkbox, so the result depends on
            // the state it had when the page loaded.
            await webview2Control.ExecuteScriptAsync("document.getElementById('AutoAcceptMatchesChkbox').focus();");
            await webview2Control.ExecuteScriptAsync("document.getElementById('AutoAcceptMatchesChkbox').click();");

            // ActiveRow is read now, after the page has loaded, so the path comes from whichever
            // row is active at this moment.
            var ckl = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();

            // Clicks the page's file input with id multipleFile, which opens the browser's own
            // file chooser, where the file is then picked.
            var fileupscript = @"
                var input = document.getElementById('multipleFile');
                input.click();
            ";

            await webview2Control.ExecuteScriptAsync(fileupscript);

            var openFileDialog = new OpenFileDialog();
            openFileDialog.FileName = ckl;
        }

        /// <summary>
        /// Tries the installed runtime first. If none is found, it tries a runtime in a folder
        /// named "webview2" with its own user data folder. If neither exists, it shows a message
        /// and returns null, which ubtnLogin_Click checks for.
        /// </summary>
        private async Task<WebView2> newwebview2()
        {
            var webview2control = new WebView2();

            // Attached before any navigation so that every navigation of this control updates
            // webpageloading.
            webview2control.NavigationStarting += WebViewControlOnNavigationStarting;
            webview2control.NavigationCompleted += WebViewControlOnNavigationCompleted;

            // check if webview2 installed with registry edits
            if (getWebView2installed(null))
            {
                // CreateAsync with no arguments uses the installed runtime and its default user
                // data folder.
                var env = await CoreWebView2Environment.CreateAsync();
                await webview2control.EnsureCoreWebView2Async(env);
            }

            // a second time, because the line above could cause webview2 to be installed
            if (!getWebView2installed(null))
            {
                // if error said no valid webview2 installed, check for folder
                if (getWebView2installed("webview2"))
                {
                    await useWebView2Local(webview2control);
                }
                else
                {
                    //// prompt for webview2 not installed
                    MessageBox.Show(@"Webview2 is not installed and there is not a folder with the STIGrevolution.exe called webview2 that contains a valid webview2 component. " + "\r\n" + @"Either install the webview2 component, or place a folder containing the webview2 fixed version in a folder called webview2 in the same folder as the STIGrevolution.exe", @"WebView2 not installed");
                    return null;
                }
            }

            return webview2control;
        }

        /// <summary>
        /// Builds an environment from the runtime in the "webview2" folder, with the user data
        /// folder from webview2UserDir and the proxy flag from setWebview2options.
        /// </summary>
        private async Task useWebView2Local(WebView2 webview2)
        {
            var webview2userdir = webview2UserDir();
            var webview2options = setWebview2options();
            var env = await CoreWebView2Environment.CreateAsync("webview2", webview2userdir, webview2options);
            await webview2.EnsureCoreWebView2Async(env);
        }

        /// <summary>
        /// Checks to see if this user is currently logged in. 
        /// </summary>
        /// <returns></returns>
        private async Task<bool> CheckSessionActive()
        {
            var activetabid = ultraTabControl1.ActiveTab?.Key;

            // Without a Login tab there is no session, so an upload is refused.
            if (!ultraTabControl1.Tabs.Exists("Login"))
            {
                return false;
            }

            //// get the webview2 control instance
            foreach (Control control in ultraTabControl1.Tabs["Login"].TabPage!.Controls)
            {
                // Only the first WebView2 on the Login page decides. It counts as active when it
                // has a Source and back history, which needs at least one navigation after the
                // first page, such as the one that follows initialLogin's click.
                if (control is WebView2 inControl)
                {
                    if (inControl.Source != null && inControl.CanGoBack)
                    {
                        return true;
                    }

                    return false;


                }
            }
            return false;
        }

        /// <summary>
        /// Creates a tab and its page, makes it active and selects it by key. For any key other
        /// than "Login", the title comes from the grid's active row, so that row must exist.
        /// </summary>
        private async Task addWebview2Tab(string id)
        {
            // create a tab with a page for the webview2 control
            var tab = new UltraTab();
            var tabPage1 = new UltraTabPageControl();
            tab.TabPage = tabPage1;
            tab.Active = true;
            ultraTabControl1.Tabs.AddRange(new[] { tab });
            ultraTabControl1.Controls.Add(tabPage1);

            // The key is assigned after AddRange. The Tabs[id] lookup at the end and Tabs.Exists
            // in callers both depend on it.
            tab.Key = id;
            if (id == "Login")
            {
                tab.Text = id;
            }
            else
            {
                // For example, a row whose Filename is "web01.ckl" gives the tab the text
                // "Uploading File - web01.ckl".
                var filename = ugCKLs.ActiveRow.Cells["Filename"].Text;
                tab.Text = "Uploading File - " + filename;
            }
            ultraTabControl1.SelectedTab = ultraTabControl1.Tabs[id];
        }

        private void WebViewControlOnNavigationStarting(object sender, CoreWebView2NavigationStartingEventArgs e)
        {
            // Also set by later navigations, for example when a page redirects, so a waiting loop
            // keeps waiting until the last navigation completes.
            webpageloading = true;
        }

        private void WebViewControlOnNavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            webpageloading = false;

            // The flag is already cleared at this point, so a failed load still releases the
            // waiting loop, just without any further handling.
            if (e.IsSuccess == false)
            {
                return;
            }

        }




        /// <summary>
        /// Runs the Import click in every WebView2 on the active tab. After each one, when
        /// "Continue to next item" is checked, the grid moves down one row so the next Upload uses
        /// the next file.
        /// </summary>
        private async void ubtnImportbtn_Click(object sender, EventArgs e)
        {
            //// get active control
            var activetabid = ultraTabControl1.ActiveTab.Key;

            //// get the webview2 control instance
            var tabPage = ultraTabControl1.Tabs[activetabid];

            foreach (Control control in tabPage.TabPage!.Controls)
            {
                if (control is WebView2 inControl)
                {
                    await ClickWebView2InputButton(inControl, "Import");
                    if (chkboxNextItem.Checked)
                    {
                        // BelowRow makes the row below the active one active; on the last row it
                        // has nowhere to move.
                        ugCKLs.PerformAction(UltraGridAction.BelowRow);
                    }
                }
            }

        }

        private async Task ClickWebView2InputButton(WebView2 webview2, string btnValue)
        {
            // Does nothing until the browser's core has been initialised by newwebview2.
            if (webview2?.CoreWebView2 == null)
            {
                return;
            }

            // ButtonClick.js is loaded from resources and a call is appended after it. For
            // example, btnValue "Import" adds clickDesiredInputButtonByTextValue('Import'); on a
            // new line.
            var scriptsupload = HelperLoadResource.ReadResource("ButtonClick.js");
            scriptsupload += Environment.NewLine;
            scriptsupload += @"clickDesiredInputButtonByTextValue('" + btnValue + "');";
            await webview2.CoreWebView2.ExecuteScriptAsync(scriptsupload);
        }

        /// <summary>
        /// Removing and disposing the tab frees its key, so after "Login" is closed, Login can
        /// create a new tab and CheckSessionActive returns false until then.
        /// </summary>
        private void ultraTabControl1_TabClosed(object sender, Infragistics.Win.UltraWinTabControl.TabClosedEventArgs e)
        {
            ultraTabControl1.Tabs.Remove(e.Tab);
            e.Tab.Dispose();
        }

        /// <summary>
        /// Only one Login tab can exist at a time; a click while it is open returns without
        /// navigating.
        /// </summary>
        private async void ubtnLogin_Click(object sender, EventArgs e)
        {
            //// ensure URL is valid
            if (eMASSurl() == null)
            {
                return;
            }

            //// build a new widebiew2 control
            var webview2control = await newwebview2();

            //// note: if webview2control is null, then Webview2 is not installed and the message box informing user was already displayed
            if (webview2control == null)
            {
                return;
            }

            //// check to see if there is an existing control 
            var id = "Login";

            //// if tab exists, return
            if (ultraTabControl1.Tabs.Exists(id))
            {
                return;
            }

            //// add tab and widebiew2 control
            await addWebview2Tab(id);
            ultraTabControl1.Tabs[id].TabPage!.Controls.Add(webview2control);
            webview2control.Dock = DockStyle.Fill;

            ////goto
            var url2goto = new Uri(Properties.Settings.Default.POAMurl);
            // Set before Source for the same reason as in createUpload, so the loop below ends
            // only on NavigationCompleted.
            webpageloading = true;
            webview2control.Source = url2goto;

            while (webpageloading)
            {
                await Task.Delay(100);
            }

            //// login to eMASS with CAC
            await initialLogin(webview2control);
        }

        private string eMASSurl()
        {
            // Returns the POAMurl setting. When it is empty, it shows a message and returns null,
            // which ubtnLogin_Click treats as "stop".
            var emassapiurl = Properties.Settings.Default.POAMurl;
            if (emassapiurl == "")
            {
                MessageBox.Show(@"You have not configured the URL for eMASS. Go to the options tab and add a URL for your eMASS instance.");
                return null;
            }
            return emassapiurl;
        }

        /// <summary>
        /// For CAC authentication
        /// </summary>
        /// <param name="webview2control"></param>
        /// <returns></returns>
        private async Task initialLogin(WebView2 webview2control)
        {
            // Set before the click and whether or not the sign-in succeeds. CheckSessionActive is
            // the later test of the session.
            loggedin = true;
            // Clicks the element with id accessEmassButton on the page that has just finished
            // loading.
            var scriptlogin = "document.getElementById('accessEmassButton').click();";
            await webview2control.ExecuteScriptAsync(scriptlogin);
        }

        private string webview2UserDir()
        {
            //// create a folder that users have access to in appdata for file downloads
            var webview2userdir = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath.Replace("user.config", "") + "webview2cache";
            Directory.CreateDirectory(webview2userdir);
            return webview2userdir;
        }

        /// <summary>
        /// Passes the argument --winhttp-proxy-resolver to the browser processes started from this
        /// environment.
        /// </summary>
        private CoreWebView2EnvironmentOptions setWebview2options()
        {
            //// build the webview with the appropriate userdir
            return new CoreWebView2EnvironmentOptions
            {
                AdditionalBrowserArguments = "--winhttp-proxy-resolver"
            };
        }

        private void txtboxUploadURL_TextChanged(object sender, EventArgs e)
        {
            // Saves the settings on every keystroke, so the last text typed is restored by
            // loadEvents next time.
            Properties.Settings.Default.uceMASSUploadCKLurl = txtboxUploadURL.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs when dtCKLs is bound. Bands[0] is that table, and columns are found by name, so
        /// renaming a column in loadEvents must also be done here.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = (UltraGrid)sender;


            grid.DisplayLayout!.Bands[0]!.Columns["Remove"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            grid.DisplayLayout.Bands[0].Columns["Remove"].Header.Appearance.TextHAlign = HAlign.Center;
            grid.DisplayLayout.Bands[0].Columns["Remove"].CellAppearance.TextHAlign = HAlign.Center;
            // The HostIP column sorts with IPColumnSortComparer instead of the default string
            // order.
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ugCKLs_ClickCellButton(object sender, CellEventArgs e)
        {
            // The grid raises this event for any button cell; only the Remove column is handled.
            if (e.Cell.Column.Key != "Remove")
            {
                return;
            }

            var fname = e.Cell.Row.Cells["Filename/Path"].Text;

            // Rows are matched by full path, so every row with that path is removed. For example,
            // a file loaded twice loses both of its rows.
            RemoveCKL(fname);
        }


        private void RemoveCKL(string fname)
        {
            Cursor.Current = Cursors.WaitCursor;
            // ToList takes a snapshot first, so deleting rows does not change the sequence being
            // enumerated. Each Delete raises RowDeleted, which refreshes the row count set up in
            // loadEvents.
            var rowsToDelete = dtCKLs.AsEnumerable().Where(r => r.Field<string>("Filename/Path") == fname).ToList();
            foreach (var row in rowsToDelete)
            {
                row.Delete();
            }
            Cursor.Current = Cursors.Default;



        }


        private void ubtnStop_Click(object sender, EventArgs e)
        {
            // Only clears "Continue to next item", so later Import clicks no longer advance the
            // grid row.
            chkboxNextItem.CheckState = CheckState.Unchecked;
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Builds the help popup for key "63-001" and shows it anchored to the clicked button.
            var popup = classPopupHelp.popupHelp("63-001");
            popup.Show(sender as UltraButton, PeekLocation.Default);
        }


        /// <summary>
        /// Upload attempt using HttpClient instead of the Webview2 control
        /// </summary>
        /// <returns></returns>
        private async Task httpClientUpload()
        {
            // Lets the user pick one certificate from the current user's personal store whose
            // issuer name matches the given string. It then posts a multipart form with fixed
            // field values and the active row's file, using that certificate for client
            // authentication.
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);

            var certs = X509Certificate2UI.SelectFromCollection(
                store.Certificates.Find(X509FindType.FindByIssuerName, "DOD", false),
                "Select a certificate",
                "Choose a certificate from the following list:",
                X509SelectionFlag.SingleSelection);

            if (certs == null)
            {
                return;
            }

            store.Close();

            var url = txtboxUploadURL.Text;
            var ckl = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();

            // These form values are fixed strings here, not read from the grid or the settings.
            var systemid = @"3575";
            var accreditationstatusid = @"1";
            var policyid = @"2";
            var systemname = @"FAKE System";
            var scantypeid = @"7";
            var enableautoacceptmatches = @"true";
            var enableassetnodes = @"true";
            var isbaseline = @"true";

            var handler = new HttpClientHandler();
            handler.ClientCertificateOptions = ClientCertificateOption.Manual;
            // With Manual, the handler sends only the certificates added to ClientCertificates,
            // which here is the one the user selected.
            handler.ClientCertificates.Add(certs[0]);

            using var client = new HttpClient(handler);
            client.Timeout = TimeSpan.FromSeconds(30);

            using var content = new MultipartFormDataContent();

            content.Add(new StringContent(systemid), "SystemBasic.SystemId");
            content.Add(new StringContent(accreditationstatusid), "SystemBasic.AccreditationStatusId");
            content.Add(new StringContent(policyid), "SystemBasic.PolicyId");
            content.Add(new StringContent(systemname), "SystemBasic.SystemName");
            content.Add(new StringContent(scantypeid), "SelectedScanTypeId");
            content.Add(new StringContent(enableautoacceptmatches), "EnableAutoAcceptMatches");
            content.Add(new StringContent(enableassetnodes), "EnableAssetNodes");
            content.Add(new StringContent(isbaseline), "IsBaseline");
            // The checklist is sent as the "FileNames" part, with the bare file name taken from
            // the path.
            content.Add(new StreamContent(File.OpenRead(ckl)), "FileNames", Path.GetFileName(ckl));
            try
            {
                // Any exception from the post ends the method quietly, and the response is not
                // examined.
                await client.PostAsync(url, content);
            }
            catch (Exception e)
            {
                return;
            }

        }


        private async Task readcard()
        {
            var cert = new X509Certificate2();

            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.OpenExistingOnly);
            // Only the first certificate whose issuer name matches the search string is used; an
            // empty match ends the method.
            var storeCertificates = store.Certificates.Find(X509FindType.FindByIssuerName, "Name of the issuer", false);
            if (storeCertificates.Count == 0)
            {
                return;
            }
            cert = storeCertificates[0];
            store.Close();



            // The thumbprint is upper-cased and whitespace characters are dropped. For example,
            // "ab 12 cd" becomes "AB12CD".
            string thumbprint = string.Join("", cert.Thumbprint.ToUpperInvariant()
                                                     .ToCharArray()
                                                     .Where(c => !char.IsWhiteSpace(c)));

        }




        /// <summary>
        /// Copies the browser's cookies for the site into a CookieContainer so that HttpClient
        /// sends the same session, then posts the active row's file as the "FileNames" part of a
        /// multipart form.
        /// </summary>
        private async Task continueupload(WebView2 webView)
        {
            // Retrieve HTTPOnly cookies from WebView2

            // https://learn.microsoft.com/en-us/microsoft-edge/webview2/certificates-and-https-interception/certificates-overview  Listen in on the navigation request to extract the cookies
            // https://learn.microsoft.com/en-us/microsoft-edge/webview2/how-to/getcookies

            var cookies = await webView.CoreWebView2.CookieManager.GetCookiesAsync("https://emass.example");

            // Set up cookie container
            var cookieContainer = new CookieContainer();
            foreach (var cookie in cookies)
            {
                // Only name, value, path and domain are copied; other cookie attributes such as
                // expiry are not carried over.
                cookieContainer.Add(new Cookie(cookie.Name, cookie.Value, cookie.Path, cookie.Domain));
            }

            // HttpClient for creating the request
            var client = new HttpClient(new HttpClientHandler() { CookieContainer = cookieContainer });

            var filePath = ugCKLs.ActiveRow.Cells["Filename/Path"].Value.ToString();

            // Create the form data with the file
            var form = new MultipartFormDataContent();
            var fileContent = new StreamContent(File.OpenRead(filePath));
            form.Add(fileContent, "FileNames", System.IO.Path.GetFileName(filePath));

            // Send the POST request with the file
            var postResponse = await client.PostAsync("https://emass.example/App/SystemAssets/UploadScan/3575", form);

            // The success flag comes only from the status code; the response body is not read.
            var respcheck = postResponse.IsSuccessStatusCode;
        }
    }
}
