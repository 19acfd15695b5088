/*
 * Shows a popup that pairs one loaded SCAP result with one STIG library entry and writes
 * checklists from that pairing. The constructor binds the full SCAP table and the STIG library to
 * two grids, restores every option from saved settings, and fills both picker combos from
 * deduplicated copies of those tables. Picking in either combo narrows its grid to the chosen rows
 * and recomputes the match label, which compares rule ids from both XML files. The create button
 * checks the inputs, builds the SCAP-path-to-STIG map and an options object from the checkboxes
 * and text boxes, then awaits the checklist service while a progress bar steps once per loaded
 * file.
 */
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZentaTia
{
    public partial class PopupSCAPtoCKL : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one table; each constructor call replaces
        /// it with the table passed in. scapData, calculateMatch and the create handler all read
        /// it.
        /// </summary>
        private static DataTable dtscap = new DataTable();

        public PopupSCAPtoCKL(DataTable dt)
        {
            InitializeComponent();
            CenterToParent();
            ultraProgressBar1.Visible = false;
            // Assign before scapData runs below, because that helper reads this static field
            // rather than taking a parameter.
            dtscap = dt;

            ugSTIG.DataSource = tablesSTIGLibrary._dtSTIGS;
            ugSCAP.DataSource = dtscap;

            this.BackColor = Settings.Default.ColorSubTab;
            this.Font = Settings.Default.FontChecklist;

            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            chkboxRemoveLocalHost.Checked = Settings.Default.CreateSCAPChkRemoveLocalHost;
            chkboxRemoveFQDN.Checked = Settings.Default.CreateSCAPChkRemoveFQDN;
            chkboxUseSCAP.Checked = Settings.Default.CreateSCAPChkUseSCAP;
            chkboxDetailsClosed.Checked = Settings.Default.CreateSCAPChkFDClosed;
            chkboxDetailsOpen.Checked = Settings.Default.CreateSCAPChkFDOpen;
            chkboxCommentsClosed.Checked = Settings.Default.CreateSCAPChkCommClosed;
            chkboxCommentsOpen.Checked = Settings.Default.CreateSCAPChkCommOpen;
            txtboxDetailsClosed.Text = Settings.Default.CreateSCAPTextFDClosed;
            txtboxDetailsOpen.Text = Settings.Default.CreateSCAPTextFDOpen;
            txtboxCommentsClosed.Text = Settings.Default.CreateSCAPTextCommClosed;
            txtboxCommentsOpen.Text = Settings.Default.CreateSCAPTextCommOpen;
            ufteSavePath.Text = Settings.Default.ucSCAPtoCKLpath;

            var dtscapCombo = scapData();
            var dtstigcombo = stigData();

            // Each time the user changes a filter on either grid, the prompt total is recomputed
            // so it counts the visible rows.
            ugSTIG.AfterRowFilterChanged += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSTIG);
            };

            ugSCAP.AfterRowFilterChanged += async (s, f) =>
            {
                await Style.setGridPromptTotal(ugSCAP);
            };

            // The SCAP combo shows Title and returns ID, and the STIG combo shows the STIG title
            // and returns Filename. The value handlers and the create handler parse those values
            // back as an int ID and a library file name.
            ucmboSCAP.DataSource = dtscapCombo;
            ucmboSTIG.DataSource = dtstigcombo;
            ucmboSCAP.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ucmboSTIG.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ucmboSCAP.DisplayMember = "Title";
            ucmboSCAP.ValueMember = "ID";
            ucmboSTIG.DisplayMember = "STIG";
            ucmboSTIG.ValueMember = "Filename";

            // Restores the last chosen extension; the combo's rows hold ".ckl" and ".cklb" as
            // values, and its change handler saves them back.
            ucmboFileType.Value = Settings.Default.ucUpdateCKLverFiletype;

            // SetColors is async void and is not awaited, so the styling finishes after the
            // constructor has returned.
            SetColors();

            Style.setGridPromptTotal(ugSTIG);
            Style.setGridPromptTotal(ugSCAP);
        }

        private async void SetColors()
        {
            var style = new Style();

            await style.applyPreset(ugSCAP);
            await style.applyPreset(ugSTIG);
            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);

            var fntsize = Settings.Default.FontAllOther.Size;

            // Every header label gets the base font size plus 2 in bold; the title is then set
            // again at plus 4, so it ends up larger than the rest.
            foreach (var lbl in new[] { ulblSCAP, ulblSTIG, ulblTitle, ulblSubTitle, ulblMatch, ulblFileType }.AsParallel())
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);

            foreach (var chk in new[] { chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed, chkboxCommentsOpen, chkboxRemoveFQDN, chkboxUseSCAP, chkboxRemoveLocalHost })
            {
                await style.styleCheckbox(chk);
            }

            foreach (var btn in new[] { ubtnCreateCKL })
            {
                await style.styleButton(btn);
            }

            foreach (var tbox in new[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentsClosed, txtboxCommentsOpen })
            {
                tbox.Font = Settings.Default.FontAllOther;
            }

            await style.styleUltraFormattedTextEditor(ufteSavePath);

            ucmboFileType.Font = Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Settings.Default.ColorChecklistText;
        }

        private async void ubtnCreateCKL_Click(object sender, EventArgs e)
        {
            // Checks are done in order: save path, then at least one loaded SCAP row, then both
            // combo selections. The first one that fails shows a message and stops the click.
            if (ufteSavePath.Text == "")
            {
                MessageBox.Show("A location for saving CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs");
                return;
            }

            var scapFileCount = dtscap.Rows.Count;

            if (scapFileCount == 0)
            {
                MessageBox.Show("No SCAP files are loaded.");
                return;
            }

            if (ucmboSCAP.Value == null || ucmboSTIG.Value == null)
            {
                MessageBox.Show("Select both a SCAP file and a STIG before creating CKLs.", "Selection Required");
                return;
            }

            var stigfilename = ucmboSTIG.Value.ToString();

            // This query is deferred and runs again on each FirstOrDefault call below. It yields
            // the ID and release date of the library row whose Filename equals the chosen STIG
            // value.
            var stig = from w in tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                       where w.Field<string>("Filename") == stigfilename
                       select new scapToCKLService.SCAPInfo()
                       {
                           ID = w.Field<int>("ID"),
                           ReleaseDate = w.Field<DateTime>("STIG Release Date")
                       };

            var scapwithollering = ucmboSCAP.Value.ToString();
            if (!int.TryParse(scapwithollering, out var scapid))
            {
                MessageBox.Show("Select both a SCAP file and a STIG before creating CKLs.", "Selection Required");
                return;
            }
            // Maps each SCAP row with the chosen ID to the first matching STIG info, keyed by file
            // path; ToDictionary throws if two of those rows share the same path. When no STIG row
            // matches, the value is null.
            var scap = dtscap.AsEnumerable().Where(w => w.Field<int>("ID") == scapid).ToDictionary(s => s.Field<string>("Filename/Path"), s => stig.FirstOrDefault());

            Cursor.Current = Cursors.WaitCursor;
            var pbu = new ProgressBarUpdater(ultraProgressBar1);
            pbu.Show();
            // The bar is sized by the row count of the whole SCAP table, and each scaploaded event
            // from the service moves it one step.
            pbu.SetProgress(1, 0, scapFileCount);

            updateDetails();
            updateComments();

            var sctckl = new scapToCKLService();
            sctckl.scaploaded += (f, g) => { pbu.PerformStep(); };

            // Every option is copied from the form at click time, so edits made while generation
            // runs do not reach the service. FileType is ".ckl" or ".cklb", the combo's value.
            var sctcklc = new scapToCKLService.SCAPtoCKLConfig()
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

            // Reset and cursor restore run after generation, whether or not it throws.
            try
            {
                await sctckl.CreateCKLfromSCAPAsync(scap, sctcklc);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                pbu.Reset();
                sctckl.scaploaded -= (f, g) => { pbu.PerformStep(); };

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves the form's own bar one step; the create path drives the bar through
        /// ProgressBarUpdater instead.
        /// </summary>
        private void UpdateProgressBar()
        {
            ultraProgressBar1.PerformStep();
        }

        /// <summary>
        /// True when SCAP information is used or either finding-details box is checked, for example
        /// false only when all three are unchecked.
        /// </summary>
        private bool updateDetails()
        {
            return chkboxUseSCAP.Checked || chkboxDetailsClosed.Checked
              || chkboxDetailsOpen.Checked;
        }

        /// <summary>
        /// Same rule as updateDetails, applied to the two comment checkboxes.
        /// </summary>
        private bool updateComments()
        {
            return chkboxUseSCAP.Checked || chkboxCommentsClosed.Checked
              || chkboxCommentsOpen.Checked;
        }

        /// <summary>
        /// Cancelling the dialog leaves both the path box and the saved setting unchanged. On OK,
        /// the path is shown and saved at once, so it survives closing the form.
        /// </summary>
        private void ufteSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.ufteSavePath.Text = fbd.SelectedPath;

            Settings.Default.ucSCAPtoCKLpath = fbd.SelectedPath;
            Settings.Default.Save();
        }

        /// <summary>
        /// Hides the listed columns and removes them from the column chooser so users cannot bring
        /// them back, then attaches the shared filter dialog provider. The Columns indexer expects
        /// each named column to exist in band 0.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            if (ugSTIG != null)
            {
                foreach (var col in new[] { "Remove", "STIG Available?" })
                {
                    grid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
            }

            grid.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
        }

        /// <summary>
        /// Same pattern as the SCAP grid, with the STIG table's own set of hidden columns,
        /// including its ID column.
        /// </summary>
        private void ugSTIG_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            var grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;

            if (ugSTIG != null)
            {
                foreach (var col in new[] { "Remove", "Create", "Auto Create", "ID" })
                {
                    grid.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                    grid.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
                }
            }

            grid.DisplayLayout.Override.FilterUIProvider = ultraGridFilterUIProvider1;
        }

        /// <summary>
        /// Copies the six library columns into a new table for the STIG combo, renaming Title to
        /// STIG, which the combo shows. Its default view is sorted by STIG title, and Filename
        /// stays as the value the rest of the form uses to look rows up.
        /// </summary>
        private static DataTable stigData()
        {
            var stigs7 = from s in tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                         select new
                         {
                             stig = s.Field<string>("Title"),
                             ver = s.Field<float>("Version"),
                             rel = s.Field<float>("Release"),
                             stigfile = s.Field<string>("Filename"),
                             stigreleasedate = s.Field<DateTime>("STIG Release Date"),
                             stigidnumber = s.Field<int>("ID")
                         };

            var dtstigcombo = new DataTable();
            dtstigcombo.Columns.Add("STIG", typeof(string));
            dtstigcombo.Columns.Add("Version", typeof(float));
            dtstigcombo.Columns.Add("Release", typeof(float));
            dtstigcombo.Columns.Add("Filename", typeof(string));
            dtstigcombo.Columns.Add("STIG Release Date", typeof(DateTime));
            dtstigcombo.Columns.Add("ID", typeof(int));

            foreach (var i in stigs7)
            {
                dtstigcombo.Rows.Add(i.stig, i.ver, i.rel, i.stigfile, i.stigreleasedate, i.stigidnumber);
            }

            dtstigcombo.DefaultView.Sort = "STIG";
            return (dtstigcombo);
        }

        /// <summary>
        /// Groups the SCAP rows by Title and keeps the first row's Release, path and ID for each
        /// title. For example, two rows titled "X" with IDs 3 and 7 become one combo entry with ID
        /// 3.
        /// </summary>
        private static DataTable scapData()
        {
            var sc = dtscap.AsEnumerable().GroupBy(g => g.Field<string>("Title")).Select(s => new
            {
                stig = s.Select(z => z.Field<string>("Title")).FirstOrDefault(),
                rel = s.Select(z => z.Field<string>("Release")).FirstOrDefault(),
                stigfile = s.Select(z => z.Field<string>("Filename/Path")).FirstOrDefault(),
                id = s.Select(z => z.Field<int>("ID")).FirstOrDefault()
            });

            var dtscapcombo = new DataTable();
            dtscapcombo.Columns.Add("Title", typeof(string));
            dtscapcombo.Columns.Add("Release", typeof(string));
            dtscapcombo.Columns.Add("Filename/Path", typeof(string));
            dtscapcombo.Columns.Add("ID", typeof(int));

            foreach (var i in sc)
            {
                dtscapcombo.Rows.Add(i.stig, i.rel, i.stigfile, i.id);
            }

            dtscapcombo.DefaultView.Sort = "Title";
            return dtscapcombo;
        }

        private async void ucmboSCAP_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }

            // Values that do not parse as an int are ignored, such as text typed into the combo's
            // auto-complete box.
            if (!int.TryParse(ucmboSCAP.Value.ToString(), out var scapid))
            {
                return;
            }

            var x = dtscap.AsEnumerable().Where(w => w.Field<int>("ID") == scapid);

            if (!x.Any())
            {
                return;
            }

            // CopyToDataTable builds a separate table of the matching rows, so the grid shows only
            // the chosen SCAP entry while dtscap itself keeps all rows.
            var dtscap2 = x.AsEnumerable().CopyToDataTable();
            ugSCAP.DataSource = dtscap2;

            calculateMatch();
            await Style.setGridPromptTotal(ugSCAP);
        }

        private async void ucmboSTIG_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSTIG.Value == null)
            {
                return;
            }

            var stig = ucmboSTIG.Value.ToString();

            // Narrows the STIG grid to the library rows whose Filename equals the chosen value, by
            // the same copy-into-a-new-table step as the SCAP handler.
            var x = tablesSTIGLibrary._dtSTIGS.AsEnumerable().Where(w => w.Field<string>("Filename") == stig);

            if (!x.Any())
            {
                return;
            }

            var dtscap2 = x.AsEnumerable().CopyToDataTable();
            ugSTIG.DataSource = dtscap2;

            calculateMatch();
            await Style.setGridPromptTotal(ugSTIG);
        }

        /// <summary>
        /// Needs both combos set. It returns quietly if either is missing or the SCAP ID has no
        /// row, and only the missing library file case writes a message to the label.
        /// </summary>
        private void calculateMatch()
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }

            if (ucmboSTIG.Value == null)
            {
                return;
            }

            var stigname = ucmboSTIG.Value.ToString();

            //Make sure the STIG file is in the library
            var stigpath = System.IO.Path.Combine(filePathFunctions.stiglibPath(), stigname);
            if (!System.IO.File.Exists(stigpath))
            {
                ulblMatch.Text = "STIG file not found in library";
                return;
            }

            var scapid = ucmboSCAP.Value.ToString();
            if (!int.TryParse(scapid, out var scapidnumber)) { return; }

            var xx = dtscap.AsEnumerable().FirstOrDefault(w => w.Field<int>("ID") == scapidnumber);
            if (xx == null)
            {
                return;
            }

            var scapname = xx["Filename/Path"].ToString();

            // The STIG file is read with its root's default namespace, since Group and Rule
            // elements are looked up under that namespace. The namespace stays empty when the root
            // declares none.
            var stigbaseline = XDocument.Load(stigpath);
            var navigator = stigbaseline.CreateNavigator();
            navigator.MoveToFollowing(XPathNodeType.Element); // move to root
            var namespaces = navigator.GetNamespacesInScope(XmlNamespaceScope.All);

            var scapNamespace = "";
            if (namespaces.ContainsKey(""))
            {
                scapNamespace = namespaces[""];
            }

            // Rule ids lose the "xccdf_mil.disa.stig_rule_" prefix, so they can be compared with
            // the SCAP idrefs, which are stripped the same way.
            var stigbaseline2 = stigbaseline.Descendants(XName.Get("Group", scapNamespace))
                .Elements(XName.Get("Rule", scapNamespace)).AsEnumerable()
                .Select(v => new { vulnid = v.Attribute("id").Value.Replace("xccdf_mil.disa.stig_rule_", "") });

            var scap = XDocument.Load(scapname);
            var xcsap = "http://checklists.nist.gov/xccdf/1.2";

            // Takes rule-result elements under any TestResult in the XCCDF 1.2 namespace; a
            // missing idref gives a null id, which Join never pairs with anything.
            var scapbaseline = scap.Descendants()
                .Elements(XName.Get("TestResult", xcsap)).Elements(XName.Get("rule-result", xcsap)).AsEnumerable()
                .Select(v => new { vulnid = v.Attribute("idref")?.Value.Replace("xccdf_mil.disa.stig_rule_", "") });

            var cnt1 = (decimal)scapbaseline.Count();
            // Join yields one pair for each equal id pair, so cnt2 counts SCAP results whose id
            // also appears among the STIG rules.
            var cnt2 = (decimal)scapbaseline.Join(stigbaseline2, q => q.vulnid, stigid => stigid.vulnid, (r, stigid) => new { r.vulnid }).Count();

            var match = 0.0m;

            // cnt2 can only be above zero when cnt1 is too, so the division never sees zero. For
            // example, 150 joined out of 200 results gives 75, shown as "75% Match".
            if (cnt2 > 0.0m)
            {
                match = 100.0m * (cnt2 / cnt1);
            }

            ulblMatch.Text = match.ToString("0.##") + "% Match";
        }

        private void ucmboFileType_ValueChanged(object sender, EventArgs e)
        {
            // Saves the chosen extension at once; the constructor reads the same setting back the
            // next time the form opens.
            Settings.Default.ucUpdateCKLverFiletype = ucmboFileType.Value.ToString();
            Settings.Default.Save();
        }
    }
}
