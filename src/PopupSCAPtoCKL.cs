/*
 * Lets the user pick one loaded SCAP result and one STIG from the library, shows what share of
 * that SCAP's rule results have a matching rule in the STIG, and then passes the chosen SCAP file
 * paths and STIG to scapToCKLService to write checklists. The constructor stores the caller's
 * table in the static dtscap, restores the saved options, and builds two dropdown tables: one from
 * dtscap grouped by title, one from the library table. A change in either dropdown filters its
 * grid to the matching rows and recomputes the match label. The create button gathers the checkbox
 * and text options into a config, awaits the service, and advances the progress bar on each
 * scaploaded event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using ZentaTia.DataServices;
using ZentaTia.DataTables;

namespace ZentaTia
{
    public partial class PopupSCAPtoCKL : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance. Each constructor replaces it, and scapData,
        /// the dropdown handlers, calculateMatch and the create click all read whatever table was
        /// stored last.
        /// </summary>
        private static DataTable dtscap = new DataTable();

        #region "Start up"
        /// <summary>
        /// The order of steps matters. dtscap is assigned before scapData() runs, because scapData
        /// reads the static field rather than taking the table as a parameter.
        /// </summary>
        public PopupSCAPtoCKL(DataTable dt)
        {
            InitializeComponent();
            CenterToParent();
            ultraProgressBar1.Visible = false;
            dtscap = dt;

            // Both grids start out showing every row. Only a dropdown selection swaps in a
            // filtered copy.
            ugSTIG.DataSource = tablesSTIGLibrary._dtSTIGS;
            ugSCAP.DataSource = dtscap;

            BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            // The saved options are restored before the user sees the form. The save path comes
            // from the setting written by ufteSavePath_EditorButtonClick, and an empty path makes
            // the create button refuse to run.
            chkboxRemoveLocalHost.Checked = Properties.Settings.Default.CreateSCAPChkRemoveLocalHost;
            chkboxRemoveFQDN.Checked = Properties.Settings.Default.CreateSCAPChkRemoveFQDN;
            chkboxUseSCAP.Checked = Properties.Settings.Default.CreateSCAPChkUseSCAP;
            chkboxDetailsClosed.Checked = Properties.Settings.Default.CreateSCAPChkFDClosed;
            chkboxDetailsOpen.Checked = Properties.Settings.Default.CreateSCAPChkFDOpen;
            chkboxCommentsClosed.Checked = Properties.Settings.Default.CreateSCAPChkCommClosed;
            chkboxCommentsOpen.Checked = Properties.Settings.Default.CreateSCAPChkCommOpen;
            txtboxDetailsClosed.Text = Properties.Settings.Default.CreateSCAPTextFDClosed;
            txtboxDetailsOpen.Text = Properties.Settings.Default.CreateSCAPTextFDOpen;
            txtboxCommentsClosed.Text = Properties.Settings.Default.CreateSCAPTextCommClosed;
            txtboxCommentsOpen.Text = Properties.Settings.Default.CreateSCAPTextCommOpen;
            ufteSavePath.Text = Properties.Settings.Default.ucSCAPtoCKLpath;

            var scapDT = scapData();
            var stigDT = stigData();

            // Each filter change on a grid refreshes that grid's row-count prompt. The calls at
            // the end of the constructor set the prompt for the first time.
            ugSTIG.AfterRowFilterChanged += async (s, f) => await Style.setGridPromptTotal(ugSTIG);
            ugSCAP.AfterRowFilterChanged += async (s, f) => await Style.setGridPromptTotal(ugSCAP);

            // The SCAP dropdown's value is the integer ID from scapData, and the STIG dropdown's
            // value is the library Filename. Both ValueChanged handlers, calculateMatch and the
            // create click rely on these value members.
            ucmboSCAP.DataSource = scapDT;
            ucmboSTIG.DataSource = stigDT;
            ucmboSCAP.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ucmboSTIG.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ucmboSCAP.DisplayMember = "Title";
            ucmboSCAP.ValueMember = "ID";
            ucmboSTIG.DisplayMember = "STIG";
            ucmboSTIG.ValueMember = "Filename";
            // A saved type this popup does not offer ("original", from the Update Checklists page)
            // shows as .ckl and stays saved.
            ucmboFileType.ValueChanged -= ucmboFileType_ValueChanged;
            // The handler is detached around this assignment, so setting the initial value does
            // not call Settings.Save.
            ucmboFileType.Value = Properties.Settings.Default.ucUpdateCKLverFiletype == ".cklb" ? ".cklb" : ".ckl";
            ucmboFileType.ValueChanged += ucmboFileType_ValueChanged;

            // SetColors is async void and is not awaited. The constructor goes on while the
            // styling calls finish later on the UI thread.
            SetColors();
            Style.setGridPromptTotal(ugSTIG);
            Style.setGridPromptTotal(ugSCAP);

        }
        #endregion

        /// <summary>
        /// Applies the shared Style presets to the grids, group box, labels, checkboxes, button and
        /// path editor, and sets fonts from settings. All labels get the FontAllOther size plus 2,
        /// bold. For example, a 9 pt setting gives 11 pt labels.
        /// </summary>
        private async void SetColors()
        {
            var stylePlugin = new Style();
            await stylePlugin.applyPreset(ugSCAP);
            await stylePlugin.applyPreset(ugSTIG);
            await stylePlugin.styleUltraExpGrpBox(ultraExpandableGroupBox1);
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            foreach (var lbl in new[] { ulblSCAP, ulblSTIG, ulblTitle, ulblSubTitle, ulblMatch, ulblFileType }.AsParallel())
            {
                await stylePlugin.styleLabel(lbl);
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }
            // This runs after the loop, so the title ends at size plus 4 (13 pt for a 9 pt
            // setting) rather than the plus 2 it got in the loop.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);
            foreach (var cbx in new[] { chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed, chkboxCommentsOpen, chkboxRemoveFQDN, chkboxUseSCAP, chkboxRemoveLocalHost })
            {
                await stylePlugin.styleCheckbox(cbx);
            }
            foreach (var btn in new[] { ubtnCreateCKL })
            {
                await stylePlugin.styleButton(btn);
            }
            foreach (var txt in new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentsClosed, txtboxCommentsOpen }   )
            {
                txt.Font = Properties.Settings.Default.FontAllOther;
            }
            await stylePlugin.styleUltraFormattedTextEditor(ufteSavePath);
            ucmboFileType.Font = Properties.Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
        }

        #region "Events"

        /// <summary>
        /// The checks run in order: a save path is set, dtscap has rows, both dropdowns have a
        /// value, and the SCAP value parses as an integer. Each failed check shows a message and
        /// returns before any progress or service work starts.
        /// </summary>
        private async void ubtnCreateCKL_Click(object sender, EventArgs e)
        {
            if (ufteSavePath.Text == "")
            {
                MessageBox.Show("A location for saving CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs");
                return;
            }

            // This counts every loaded SCAP row, not only those with the chosen ID. The count
            // becomes the progress bar maximum. For example, with 10 rows loaded and 2 matching
            // the ID, the bar runs to 10 while the service reports for the 2 paths.
            int scapcount = dtscap.Rows.Count;
            if (scapcount == 0)
            {
                MessageBox.Show("No SCAP files are loaded.");
                return;
            }

            if (ucmboSCAP.Value == null || ucmboSTIG.Value == null)
            {
                MessageBox.Show("Select both a SCAP file and a STIG before creating CKLs.", "Selection Required");
                return;
            }

            string stigfilename = ucmboSTIG.Value.ToString();
            // This query is deferred. It is evaluated again by each FirstOrDefault call in the
            // ToDictionary value selector, once per SCAP path. It yields null if no library row
            // has this Filename.
            var stig = tablesSTIGLibrary._dtSTIGS.AsEnumerable().Where(w => w.Field<string>("Filename") == stigfilename).Select(s => new scapToCKLService.SCAPInfo
            {
                ID = s.Field<int>("ID"),
                ReleaseDate = s.Field<DateTime>("STIG Release Date")
            });

            string scapidstring = ucmboSCAP.Value.ToString();
            // A non-numeric value, for example partly typed text, is refused like an empty
            // selection. If two rows with this ID share a path, the ToDictionary below throws.
            if (!int.TryParse(scapidstring, out int scapid))
            {
                MessageBox.Show("Select both a SCAP file and a STIG before creating CKLs.", "Selection Required");
                return;
            }

            // Dictionary with scap file path as key and STIG
            var override_ckldct = dtscap.AsEnumerable()
                .Where(w => w.Field<int>("ID") == scapid)
                .ToDictionary(s => s.Field<string>("Filename/Path"), s => stig.FirstOrDefault());

            // Setup Progress bar
            Cursor.Current = Cursors.WaitCursor;
            // The updater wraps ultraProgressBar1. It is shown here and reset in the finally
            // block, so the bar does not stay up after a failure.
            var progressBarUpdater = new ProgressBarUpdater(ultraProgressBar1);
            progressBarUpdater.Show();
            progressBarUpdater.SetProgress(1, 0, scapcount);
            bool Details = updateDetails();
            bool Comments = updateComments();

            // Subscribe to the progress Event
            scapToCKLService ScapToCkl = new scapToCKLService();
            // The lambda is kept in a local so the same delegate instance can be removed in
            // finally. Removing a newly written lambda would not unsubscribe this one.
            scapToCKLService.ProgressChangedEventHandler onScapLoaded = (f, g) => progressBarUpdater.PerformStep();
            ScapToCkl.scaploaded += onScapLoaded;
            // Call the CreateCKLs asynchronously, passing the config object
            scapToCKLService.SCAPtoCKLConfig Config = new scapToCKLService.SCAPtoCKLConfig
            {
                RemoveLocalHostInformation = chkboxRemoveLocalHost.Checked,
                RemoveFQDN = chkboxRemoveFQDN.Checked,
                UseScapInformation = chkboxUseSCAP.Checked,
                DefaultScanInformation = "SCAP Scan Information",
                AddFindingDetailsClosed = chkboxDetailsClosed.Checked,
                FindingDetailsClosed = txtboxDetailsClosed.Text,
                AddFindingDetailsOpen = chkboxDetailsOpen.Checked,
                FindingDetailsOpen = txtboxDetailsOpen.Text,
                AddCommentsClosed = chkboxCommentsClosed.Checked,
                CommentsClosed = txtboxCommentsClosed.Text,
                AddCommentsOpen = chkboxCommentsOpen.Checked,
                CommentsOpen = txtboxCommentsOpen.Text,
                NewCKLLocation = ufteSavePath.Text,
                FileType = ucmboFileType.Value.ToString()
            };
            // The UI thread stays free while this runs. The cleanup below runs whether or not it
            // completes without throwing.
            try
            {
                await ScapToCkl.CreateCKLfromSCAPAsync(override_ckldct, Config);
            }
            catch (Exception ex)
            {
                // Any exception from the service is shown with its message text. The finally block
                // still resets the bar and the cursor.
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // cleanup and unsubscribe from event
                progressBarUpdater.Reset();
                ScapToCkl.scaploaded -= onScapLoaded;

                Cursor.Current = Cursors.Default;
            }
        }

        private void UpdateProgressBar()
        {
            this.ultraProgressBar1.PerformStep();
        }

        /// <summary>
        /// True when SCAP data is used or either finding-details checkbox is ticked. updateComments
        /// applies the same rule to the comment checkboxes.
        /// </summary>
        private bool updateDetails()
        {
            return chkboxUseSCAP.Checked || chkboxDetailsClosed.Checked || chkboxDetailsOpen.Checked;
        }

        private bool updateComments()
        {
            return chkboxUseSCAP.Checked || chkboxCommentsClosed.Checked || chkboxCommentsOpen.Checked;
        }

        /// <summary>
        /// A cancelled dialog leaves both the text and the setting unchanged. On OK, the path is
        /// saved at once, so the next popup restores it at startup.
        /// </summary>
        private void ufteSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            DialogResult dr = fb.ShowDialog();
            if (dr != DialogResult.OK) { return; }

            ufteSavePath.Text = fb.SelectedPath;

            Properties.Settings.Default.ucSCAPtoCKLpath = fb.SelectedPath;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs when a data source is assigned to ugSCAP, including each filtered copy from
        /// ucmboSCAP_ValueChanged. CopyToDataTable keeps dtscap's columns, so the same columns are
        /// hidden each time.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            if (ugSTIG != null)
            {
                foreach (string col in new[] { "Remove", "STIG Available?" })
                {
                    grid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
            }

            grid.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
        }

        /// <summary>
        /// Hides the library's Remove, Create, Auto Create and ID columns, whether the grid holds
        /// the full library table or a filtered copy.
        /// </summary>
        private void ugSTIG_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            if (ugSTIG != null)
            {
                foreach (string col in new[] { "Remove", "Create", "Auto Create", "ID" })
                {
                    grid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
            }

            grid.DisplayLayout.Override.FilterUIProvider = this.ultraGridFilterUIProvider1;
        }

        #endregion

        #region "Populate grid for choice of SCAP and STIG"
        /// <summary>
        /// Builds a new table from the library rows. The library column Title becomes STIG, the
        /// dropdown's display member. The sort is set on DefaultView only, so the bound view is
        /// ordered by STIG while dt.Rows keeps library order.
        /// </summary>
        private static DataTable stigData()
        {
            var stigs = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                        .Select(s => new
                        {
                            stig = s.Field<string>("Title"),
                            ver = s.Field<float>("Version"),
                            rel = s.Field<float>("Release"),
                            stigfile = s.Field<string>("Filename"),
                            stigreleasedate = s.Field<DateTime>("STIG Release Date"),
                            stigidnumber = s.Field<int>("ID"),
                        });

            DataTable dt = new DataTable();
            dt.Columns.Add("STIG", typeof(string));
            dt.Columns.Add("Version", typeof(float));
            dt.Columns.Add("Release", typeof(float));
            dt.Columns.Add("Filename", typeof(string));
            dt.Columns.Add("STIG Release Date", typeof(DateTime));
            dt.Columns.Add("ID", typeof(int));

            foreach (var stig in stigs)
            {
                dt.Rows.Add(stig.stig, stig.ver, stig.rel, stig.stigfile, stig.stigreleasedate, stig.stigidnumber);
            }

            dt.DefaultView.Sort = "STIG";
            return dt;
        }

        /// <summary>
        /// Makes one dropdown row per distinct Title, taking Release, path and ID from the first
        /// row with that title in table order. For example, two rows titled X with IDs 3 and then 5
        /// give one entry with ID 3. Choosing that entry then filters to, and creates from, the ID
        /// 3 rows only.
        /// </summary>
        private static DataTable scapData()
        {
            var scaps = dtscap.AsEnumerable()
                .GroupBy(g => g.Field<string>("Title"))
                .Select(s => new
                {
                    stig = s.Select(z => z.Field<string>("Title")).FirstOrDefault(),
                    rel = s.Select(z => z.Field<string>("Release")).FirstOrDefault(),
                    stigfile = s.Select(z => z.Field<string>("Filename/Path")).FirstOrDefault(),
                    id = s.Select(z => z.Field<int>("ID")).FirstOrDefault()
                });

            DataTable dt = new DataTable();
            dt.Columns.Add("Title", typeof(string));
            dt.Columns.Add("Release", typeof(string));
            dt.Columns.Add("Filename/Path", typeof(string));
            dt.Columns.Add("ID", typeof(int));

            foreach (var scap in scaps)
            {
                dt.Rows.Add(scap.stig, scap.rel, scap.stigfile, scap.id);
            }

            dt.DefaultView.Sort = "Title";
            return dt;
        }

        #endregion

        #region "Update grid based on dropdown changes"
        /// <summary>
        /// Returns without changing the grid when the value is null, is not an integer (for example
        /// while text is being typed), or matches no row. A match puts a copy of the rows in the
        /// grid, so dtscap itself stays unfiltered.
        /// </summary>
        private async void ucmboSCAP_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }

            string scapidstring = ucmboSCAP.Value.ToString();
            int scapid;
            if (!int.TryParse(scapidstring, out scapid))
            {
                return; // do nothing if not a valid number
            }

            // filter dtscap where ID = scapid
            var filteredRows = dtscap.AsEnumerable()
                                    .Where(w => w.Field<int>("ID") == scapid);
            // This check is needed because CopyToDataTable throws on an empty sequence.
            if (!filteredRows.Any())
            {
                return; // nothing matched
            }
            // Copy filtered enumerable into a new DataTable
            DataTable filteredTable = filteredRows.AsEnumerable().CopyToDataTable();
            ugSCAP.DataSource = filteredTable;

            // Recomputes the match label after every change to either dropdown. calculateMatch
            // returns early until both have a value.
            calculateMatch();
            await Style.setGridPromptTotal(ugSCAP);

        }

        /// <summary>
        /// Mirrors the SCAP handler but matches on the library Filename, which is the STIG
        /// dropdown's value member.
        /// </summary>
        private async void ucmboSTIG_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSTIG.Value == null)
            {
                return;
            }

            string stig = ucmboSTIG.Value.ToString();

            var filteredRows = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                                    .Where(w => w.Field<string>("Filename") == stig);
            if (!filteredRows.Any())
            {
                return;
            }

            // Copy the filtered results into a new DataTable
            DataTable filteredTable = filteredRows.AsEnumerable().CopyToDataTable();
            ugSTIG.DataSource = filteredTable;

            calculateMatch();
            await Style.setGridPromptTotal(ugSTIG);
        }

        /// <summary>
        /// Loads the STIG XML from the library folder and the SCAP result XML from its stored path.
        /// Both sides' rule ids are stripped of the common rule prefix and joined. The label then
        /// shows matched over total SCAP rule results, as a percent.
        /// </summary>
        private void calculateMatch()
        {
            if (ucmboSCAP.Value == null) { return; }
            if (ucmboSTIG.Value == null) { return; }


            //Get STIG from Library
            string stigpath = ucmboSTIG.Value.ToString();
            var stigpathfull = Path.Combine(filePathFunctions.stiglibPath(), stigpath);

            // A missing library file is reported on the label. The later early returns leave the
            // label text from the previous calculation.
            if (!File.Exists(stigpathfull)) { ulblMatch.Text = "STIG file not found in library"; return; }

            //Get SCAP info from SCAP Library
            string scapidstring = ucmboSCAP.Value.ToString();
            int scapid;
            if (!int.TryParse(scapidstring, out scapid)) { return; }
            var scap = dtscap.AsEnumerable().Where(w => w.Field<int>("ID") == scapid).FirstOrDefault();
            if (scap == null)
            {
                return;
            }

            string scappathfull = scap["Filename/Path"].ToString();

            var one = System.Xml.Linq.XDocument.Load(stigpathfull);
            var fullnav = one.CreateNavigator();
            // Moves to the root element so the default namespace declared there is used for the
            // Group and Rule lookups. Without a default namespace, the empty namespace is
            // searched.
            fullnav.MoveToFollowing(XPathNodeType.Element);
            var fullns = fullnav.GetNamespacesInScope(System.Xml.XmlNamespaceScope.All);

            string fullxmlns = "";
            if (fullns.ContainsKey("")) { fullxmlns = fullns[""]; }

            var benchgroup = (from a in one.Descendants(XName.Get("Group", fullxmlns))
                              from v in a.Elements(XName.Get("Rule", fullxmlns))
                              select new { vulnid = v.Attribute("id").Value.Replace("xccdf_mil.disa.stig_rule_", "") });

            var scapxml = System.Xml.Linq.XDocument.Load(scappathfull);
            string scapxmlns = @"http://checklists.nist.gov/xccdf/1.2";
            // The SCAP side uses the fixed XCCDF 1.2 namespace. TestResult is found beneath any
            // element, and a rule-result without idref gives a null id that still counts in the
            // total.
            var allvulnscap = (from x in scapxml.Descendants().Elements(XName.Get("TestResult", scapxmlns)).Elements(XName.Get("rule-result", scapxmlns))
                               select new { vulnid = ((string)x.Attribute("idref"))?.Replace("xccdf_mil.disa.stig_rule_", "") });

            decimal totalscap = allvulnscap.Count();
            decimal joinscap = (from p in allvulnscap
                                join stigid in benchgroup on p.vulnid equals stigid.vulnid
                                select new
                                {
                                    vulnidtoo = p.vulnid,
                                }).Count();

            decimal percant = 0;
            if (joinscap > 0)
            {
                // totalscap can only be zero when joinscap is zero, so this division never divides
                // by zero. For example, 150 matches of 200 results give 75% Match, and 2 of 3 give
                // 66.67% Match.
                percant = 100 * (joinscap / totalscap);
            }

            ulblMatch.Text = percant.ToString("0.##") + "% Match";
        }

        /// <summary>
        /// Saves to the same setting key the constructor reads, so the choice is saved at once and
        /// restored in the next popup.
        /// </summary>
        private void ucmboFileType_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ucUpdateCKLverFiletype = ucmboFileType.Value.ToString();
            Properties.Settings.Default.Save();
        }

        #endregion

    }
}
