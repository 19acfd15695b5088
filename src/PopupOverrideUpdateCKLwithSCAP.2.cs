/*
 * Dialog for updating loaded CKL checklists, or creating new ones, from loaded SCAP results. The
 * constructor takes the SCAP table, copies the shared table of loaded CKLs, and builds
 * one-row-per-ID summary tables that feed the two selection combos. It also restores every option
 * control from user settings and binds the grids. Choosing an entry in either combo filters its
 * grid to that ID and recomputes a match percentage by comparing rule IDs found in the two files.
 * The Update and Create buttons gather the option values into one configuration object and pass
 * the SCAP file paths for the selected ID to the update service, which advances the progress bar
 * once per loaded file.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using System.Xml.Linq;
using Infragistics.Win;
using System.IO;

namespace ZentaTia
{
    public partial class PopupOverrideUpdateCKLwithSCAP : Form
    {
        public PopupOverrideUpdateCKLwithSCAP(DataTable dt)
        {
            InitializeComponent();
            CenterToParent();

            // The SCAP table must be assigned before loadSCAPdata runs, because that method reads
            // it to build the combo summary.
            dtscap = dt;
            // Working on a copy means the filtering and rebinding done by this dialog never change
            // the shared CKL table; dtFiles is readonly, so this is its only assignment.
            dtFiles = DataTables.tablesCKL._dtFiles.Copy();

            // Both summary tables are filled here, before the combos are bound to them further
            // down.
            loadSCAPdata();
            loadFileData();
            ultraProgressBar1.Visible = false;


            BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;

            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;


            #region Set Options Checkbox settings
            // Option handlers are already wired by InitializeComponent, so each assignment in this
            // region that changes a control's value raises its changed event. That event writes
            // the same value straight back to settings and saves.
            chkboxUpdateHostInfo.Checked = Properties.Settings.Default.UpdateSCAPChkHostInfo;
            chkboxDiffStatus.Checked = Properties.Settings.Default.UpdateSCAPChkDiffStatus;

            chkboxDetailsClosed.Checked = Properties.Settings.Default.UpdateSCAPChkFDClosed;
            chkboxDetailsOpen.Checked = Properties.Settings.Default.UpdateSCAPChkFDOpen;
            chkboxCommentsClosed.Checked = Properties.Settings.Default.UpdateSCAPChkCommClosed;
            chkboxCommentsOpen.Checked = Properties.Settings.Default.UpdateSCAPChkCommOpen;

            txtboxDetailsClosed.Text = Properties.Settings.Default.UpdateSCAPFDTextClosed;
            txtboxDetailsOpen.Text = Properties.Settings.Default.UpdateSCAPFDTextOpen;
            txtboxCommentClosed.Text = Properties.Settings.Default.UpdateSCAPCommTextClosed;
            txtboxCommentsOpen.Text = Properties.Settings.Default.UpdateSCAPCommTextOpen;

            // This also raises the save-path TextChanged handler, which stores the value again.
            ufteCKLSavePath.Text = Properties.Settings.Default.UpdateSCAPSavePath;
            #endregion
            ugCKLs.DataSource = dtFiles;
            ugSCAP.DataSource = dtscap;



            // A constructor cannot await, so these first prompt-total updates start without being
            // waited on.
            Style.setGridPromptTotal(ugCKLs);
            Style.setGridPromptTotal(ugSCAP);

            // Filtering changes the visible row count, so the grid prompt total is refreshed after
            // each filter change.
            ugCKLs.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(async (object s, AfterRowFilterChangedEventArgs f) =>
            {
                await Style.setGridPromptTotal(ugCKLs);
            });

            ugSCAP.AfterRowFilterChanged += new AfterRowFilterChangedEventHandler(async (object s, AfterRowFilterChangedEventArgs f) =>
            {
                await Style.setGridPromptTotal(ugSCAP);
            });


            ucmboCKL.DataSource = dtfiledata;
            ucmboSCAP.DataSource = dtscapdata;

            ucmboCKL.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ucmboSCAP.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;

            // Each combo shows the Title but its Value is the numeric ID. The selection handlers,
            // calculateMatch and UpdateCKLswithSCAP recover that ID with int.TryParse.
            ucmboSCAP.DisplayMember = "Title";
            ucmboSCAP.ValueMember = "ID";

            ucmboCKL.DisplayMember = "Title";
            ucmboCKL.ValueMember = "ID";

            // SetColors is async void, so the constructor continues once it reaches its first
            // await; the remaining styling finishes later on the UI thread.
            SetColors();


            upnlTop.ClientArea.Padding = new Padding(10);
        }

        /// <summary>
        /// Applies the grid preset, saves each grid's layout under this form's Name, and then
        /// styles the expandable group box, labels, check boxes, text boxes, buttons and combos
        /// using fonts from user settings.
        /// </summary>
        private async void SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugSCAP);
            await style.applyPreset(ugCKLs);

            style.SaveGridAsXML(ugSCAP, this.Name);
            style.SaveGridAsXML(ugCKLs, this.Name);

            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);


            // Sizes are relative to the general font: with a size of 9, the labels become 11 point
            // and the title becomes 13 point.
            var fntsize = Properties.Settings.Default.FontAllOther.Size;

            UltraLabel[] ulbls = { ulblSCAP, ulblCKLs, ulblTitle, ulblMatch };


            foreach (var lbl in ulbls)
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }

            // This runs after the loop, so the title's larger font replaces the size the loop gave
            // it.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);


            CheckBox[] cboxs = { chkboxUpdateHostInfo, chkboxDiffStatus, chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed, chkboxCommentsOpen };

            foreach (var cbox in cboxs)
            {
                await style.styleCheckbox(cbox);
            }

            TextBox[] txtbxs = { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentClosed, txtboxCommentsOpen };

            foreach (var txtbx in txtbxs)
            {
                txtbx.Font = Properties.Settings.Default.FontAllOther;
            }

            UltraButton[] ubtns = { ubtnCreateNewCKL, ubtnUpdateCKLs };

            foreach (var ubtn in ubtns)
            {
                await style.styleButton(ubtn);
            }


            ufteCKLSavePath.Font = Properties.Settings.Default.FontAllOther;

            ucmboCKL.Font = Properties.Settings.Default.FontAllOther;
            ucmboSCAP.Font = Properties.Settings.Default.FontAllOther;
        }

        /// <summary>
        /// Builds the SCAP combo source with one row per ID. When several SCAP rows share an ID,
        /// their Title and Release come from the first row of that group; for example, three rows
        /// with ID 4 give one combo entry.
        /// </summary>
        private void loadSCAPdata()
        {
            dtscapdata.Columns.Add("Title", typeof(string));
            dtscapdata.Columns.Add("Release", typeof(float));
            dtscapdata.Columns.Add("ID", typeof(int));


            // Field<int> and Field<float> require those columns to hold exactly those types in
            // every SCAP row.
            var result = dtscap.AsEnumerable().GroupBy(g => g.Field<int>("ID"))
                .Select(s => new { title = s.Select(v => v.Field<string>("Title")).FirstOrDefault(), rel = s.Select(v => v.Field<float>("Release")).FirstOrDefault(), id = s.Key }).ToList();


            foreach (var res in result)
            {
                // Argument order must match the column order added above: Title, Release, ID.
                dtscapdata.Rows.Add(res.title, res.rel, res.id);
            }

            // The sort is applied to the DefaultView, so the combo bound to this table lists
            // entries alphabetically by Title.
            dtscapdata.DefaultView.Sort = "Title";
        }

        /// <summary>
        /// Builds the CKL combo source in the same way as loadSCAPdata: one row per ID, taking
        /// every other field from the first row of that ID's group.
        /// </summary>
        private void loadFileData()
        {
            dtfiledata.Columns.Add("Title", typeof(string));
            dtfiledata.Columns.Add("Version", typeof(float));
            dtfiledata.Columns.Add("Release", typeof(float));
            dtfiledata.Columns.Add("STIGID", typeof(string));
            dtfiledata.Columns.Add("STIGFilename", typeof(string));
            dtfiledata.Columns.Add("ID", typeof(int));
            dtfiledata.Columns.Add("STIG Release Date", typeof(DateTime));

            var result = dtFiles.AsEnumerable().GroupBy(g => g.Field<int>("ID"))
                .Select(s => new { title = s.Select(v => v.Field<string>("Title")).FirstOrDefault(), ver = s.Select(v => v.Field<float>("Version")).FirstOrDefault(), rel = s.Select(v => v.Field<float>("Release")).FirstOrDefault(), stigid = s.Select(v => v.Field<string>("STIGID")).FirstOrDefault(), fname = s.Select(v => v.Field<string>("STIGFilename")).FirstOrDefault(), id = s.Key, stigreleasedate = s.Select(v => v.Field<DateTime>("STIG Release Date")).FirstOrDefault() }).ToList();


            foreach (var res in result)
            {
                // Values are added by position, so their order must match the seven columns
                // defined above.
                dtfiledata.Rows.Add(res.title, res.ver, res.rel, res.stigid, res.fname, res.id, res.stigreleasedate);
            }

            dtfiledata.DefaultView.Sort = "Title";
        }

        #region Events

        /// <summary>
        /// Passing false asks the service to update the existing CKLs instead of writing new ones.
        /// </summary>
        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            await UpdateCKLswithSCAP(false);
        }

        private async void ubtnCreateNewCKL_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here; any other text is passed through unchanged as
            // the new CKL location.
            if (ufteCKLSavePath.Text == "")
            {
                MessageBox.Show("A location for saving new CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs");
                return;
            }

            await UpdateCKLswithSCAP(true);
        }

        /// <summary>
        /// Shared by both buttons. It validates that data is loaded, collects the SCAP file paths
        /// for the selected SCAP ID, and runs the service with a configuration built from the
        /// option controls; createnew chooses between updating CKLs and creating new ones.
        /// </summary>
        private async Task UpdateCKLswithSCAP(bool createnew)
        {
            #region Checks
            if (dtscap.Rows.Count == 0)
            {
                MessageBox.Show("No SCAP files loaded.");
                return;
            }


            if (dtFiles.Rows.Count == 0)
            {
                MessageBox.Show("No CKLs loaded.");
                return;
            }
            #endregion


            // If the combo is empty or its value does not parse, scapid stays 0, so the path list
            // is normally empty and the method stops at the next check.
            int.TryParse(ucmboSCAP.Value?.ToString(), out int scapid);

            // Every SCAP row with the selected ID contributes its path, so one ID can stand for
            // several SCAP files.
            var scapfilepaths = dtscap.AsEnumerable().Where(row => row.Field<int>("ID") == scapid).Select(row => row.Field<string>("Filename/Path")).ToList();

            // One progress step is planned per SCAP file path collected above.
            var totalsteps = scapfilepaths.Count;

            if (totalsteps == 0)
            {
                MessageBox.Show("No matching CKLs were found to update with the loaded SCAP.", "No Matching CKL Files Loaded");
                return;
            }


            #region Config details
            DataServices.ProgressBarUpdater pg = new DataServices.ProgressBarUpdater(ultraProgressBar1);

            pg.Show();

            pg.SetProgress(1, 0, totalsteps);

            Cursor.Current = Cursors.WaitCursor;

            var scccklupdate = new DataServices.updateCKLwithSCAPService();

            // The service raises scaploaded as it works, and each event moves the progress bar
            // forward by one step.
            DataServices.updateCKLwithSCAPService.ProgressChangedEventHandler progresshandler = (object s, EventArgs args) =>
            {
                pg.PerformStep();
            };

            scccklupdate.scaploaded += progresshandler;

            // IgnoreRelease, UseScapInformation and DefaultScanInformation are fixed here; every
            // other setting comes from the dialog's controls.
            var config = new DataServices.updateCKLwithSCAPService.SCAPtoUpdateCKLConfig
            {
                IgnoreRelease = true,
                StatusComparison = chkboxDiffStatus.Checked,
                UpdateHostInformation = chkboxUpdateHostInfo.Checked,
                UseScapInformation = false,
                DefaultScanInformation = "SCAP Scan Information",
                AddFindingDetailsClosed = chkboxDetailsClosed.Checked,
                FindingDetailsClosed = txtboxDetailsClosed.Text,
                AddFindingDetailsOpen = chkboxDetailsOpen.Checked,
                FindingDetailsOpen = txtboxDetailsOpen.Text,
                AddCommentsClosed = chkboxCommentsClosed.Checked,
                CommentsClosed = txtboxCommentClosed.Text,
                AddCommentsOpen = chkboxCommentsOpen.Checked,
                CommentsOpen = txtboxCommentsOpen.Text,
                CreateNewCKL = createnew,
                NewCKLLocation = ufteCKLSavePath.Text
            };
            #endregion

            await scccklupdate.UpdateCKLfromSCAPAsync(scapfilepaths, config);


            // Detaching after the awaited run keeps a later click from stepping the bar once for
            // each handler added earlier.
            scccklupdate.scaploaded -= progresshandler;


            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Only a confirmed folder choice replaces the path. Setting Text raises TextChanged, which
        /// saves the new path to settings.
        /// </summary>
        private void ufteCKLSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var fbd = new FolderBrowserDialog();


            if (fbd.ShowDialog() == DialogResult.OK)
            {
                ufteCKLSavePath.Text = fbd.SelectedPath;
            }
        }

        #region Save To Settings
        /// <summary>
        /// This handler and those that follow save one option each time it changes. The text box
        /// handlers therefore save on every keystroke.
        /// </summary>
        private void chkboxUpdateHostInfo_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkHostInfo = chkboxUpdateHostInfo.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxDiffStatus_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkDiffStatus = chkboxDiffStatus.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxUpdateDetails_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkFDClosed = chkboxDetailsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxUpdateComments_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkCommClosed = chkboxCommentsClosed.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxDetailsOpen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkFDOpen = chkboxDetailsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        private void chkboxCommentsOpen_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPChkCommOpen = chkboxCommentsOpen.Checked;
            Properties.Settings.Default.Save();
        }

        private void txtboxDetailsClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPFDTextClosed = txtboxDetailsClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxDetailsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPFDTextOpen = txtboxDetailsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentClosed_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPCommTextClosed = txtboxCommentClosed.Text;
            Properties.Settings.Default.Save();
        }

        private void txtboxCommentsOpen_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPCommTextOpen = txtboxCommentsOpen.Text;
            Properties.Settings.Default.Save();
        }

        private void ultraFormattedTextEditor1_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.UpdateSCAPSavePath = ufteCKLSavePath.Text;
            Properties.Settings.Default.Save();
        }
        #endregion


        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Each help button opens the popup help entry for its key, positioned next to the
            // button that was clicked.
            classPopupHelp.popupHelp("16-001").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }


        private void ubtnHelpUpdate_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("16-002").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpNew_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("16-003").Show(sender as Control, Infragistics.Win.Peek.PeekLocation.Default);
        }

        /// <summary>
        /// While the Options group expands or collapses, the top panel auto-sizes so its height
        /// follows the group box.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            upnlTop.AutoSize = true;
        }

        /// <summary>
        /// The auto-fitted size is recorded first, because turning AutoSize off and then restoring
        /// that size keeps the new height while letting the panel be resized again afterward.
        /// </summary>
        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            var size = upnlTop.Size;
            upnlTop.AutoSize = false;
            upnlTop.Size = size;
        }


        /// <summary>
        /// Shows what share of the SCAP rule results have a matching Rule_ID in the selected CKL.
        /// For example, 150 matches out of 200 rule results gives "75% Match". If either combo is
        /// empty, its ID is not found or either file can no longer be read, the label keeps its
        /// previous text.
        /// </summary>
        private void calculateMatch()
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }

            if (ucmboCKL.Value == null)
            {
                return;
            }



            // Both IDs come from combo values. A value that does not parse becomes 0, which
            // normally finds no row and ends the method early.
            int.TryParse(ucmboCKL.Value.ToString(), out int stignum);

            // If several CKL rows share the ID, only the first row's file is compared.
            var cklpath = dtFiles.AsEnumerable().FirstOrDefault(w => w.Field<int>("ID") == stignum);

            if (cklpath == null)
            {
                return;
            }

            var stigpath = cklpath["Filename/Path"].ToString();


            int.TryParse(ucmboSCAP.Value.ToString(), out int scapnum);

            var scappath = dtscap.AsEnumerable().FirstOrDefault(w => w.Field<int>("ID") == scapnum);

            if (scappath == null)
            {
                return;
            }

            var scapcklpath = scappath["Filename/Path"].ToString();


            XDocument stigdata;
            XDocument scapdata;
            try
            {
                // The load exceptions caught below leave ulblMatch unchanged; any other exception
                // still propagates to the caller.
                stigdata = XDocument.Load(stigpath);
                scapdata = XDocument.Load(scapcklpath);
            }
            catch (Exception ex) when (ex is IOException || ex is System.Xml.XmlException || ex is UnauthorizedAccessException)
            {
                return;
            }

            // Each VULN gives one key: the ATTRIBUTE_DATA of its STIG_DATA entry whose
            // VULN_ATTRIBUTE is Rule_ID, or null when no such entry exists.
            var stigvulns = stigdata.Descendants("VULN").AsEnumerable().Select(v => new { vulnid = v.Elements("STIG_DATA").Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID").Select(i => i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault() });


            XNamespace scapns = "http://checklists.nist.gov/xccdf/1.2";

            // Reads the idref of every rule-result under a TestResult in the XCCDF 1.2 namespace
            // and strips the fixed prefix, so the remainder can be compared directly with CKL
            // Rule_ID values.
            var scapvulns = scapdata.Descendants().Elements(XName.Get("TestResult", scapns.NamespaceName)).Elements(XName.Get("rule-result", scapns.NamespaceName)).Select(v => new { vulnid = v.Attribute("idref")?.Value.Replace("xccdf_mil.disa.stig_rule_", "") });


            var scaptotal = scapvulns.Count();
            // Join pairs equal keys, so a Rule_ID that appears twice in the CKL is counted twice
            // for each matching rule result.
            var total = scapvulns.Join(stigvulns, scapid => scapid.vulnid, stigid => stigid.vulnid, (scapid, stigid) => new { vulnid = scapid.vulnid }).Count();

            // The zero check avoids dividing by zero when the SCAP file has no rule results. For 1
            // match out of 3 results, percent is 33.333…, which the format below shows as 33.33.
            decimal percent = scaptotal == 0 ? 0 : 100 * ((decimal)total / (decimal)scaptotal);

            ulblMatch.Text = percent.ToString("0.##") + "% Match";
        }

        /// <summary>
        /// Runs whenever the SCAP combo value changes. It recomputes the match label, then shows in
        /// the grid only the SCAP rows that have the selected ID.
        /// </summary>
        private async void ucmboSCAP_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }

            calculateMatch();

            int.TryParse(ucmboSCAP.Value.ToString(), out int scapid);

            var check = dtscap.AsEnumerable().Where(w => w.Field<int>("ID") == scapid);

            // CopyToDataTable throws on an empty sequence, so the table copy is made only when at
            // least one row matches.
            if (check.Count() > 0)
            {
                var dtfilter = dtscap.AsEnumerable().Where(w => w.Field<int>("ID") == scapid).CopyToDataTable();

                // Binding a new copy leaves dtscap with all rows for later lookups. Rebinding also
                // raises InitializeLayout, which hides the columns again.
                ugSCAP.DataSource = dtfilter;

                await Style.setGridPromptTotal(ugSCAP);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// The CKL counterpart of ucmboSCAP_ValueChanged: it recomputes the match label and filters
        /// ugCKLs to a copy of the rows for the selected ID.
        /// </summary>
        private async void ucmboCKL_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboCKL.Value == null)
            {
                return;
            }

            calculateMatch();

            int.TryParse(ucmboCKL.Value.ToString(), out int cklid);

            var check = dtFiles.AsEnumerable().Where(w => w.Field<int>("ID") == cklid);

            if (check.Count() > 0)
            {
                var dtfilter = dtFiles.AsEnumerable().Where(w => w.Field<int>("ID") == cklid).CopyToDataTable();

                ugCKLs.DataSource = dtfilter;

                await Style.setGridPromptTotal(ugCKLs);
            }
            else
            {
                return;
            }

        }

        #region Initial Layout Setup
        /// <summary>
        /// Runs on every rebinding of the grid. Columns[name] requires the bound table to contain
        /// both listed columns.
        /// </summary>
        private void ugSCAP_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (ugSCAP == null)
            {
                return;
            }


            string[] columnnames = { "Remove", "Found Matching CKL?" };

            foreach (string name in columnnames)
            {
                // Hidden columns are also excluded from the column chooser, so users cannot show
                // them again.
                ugSCAP.DisplayLayout.Bands[0].Columns[name].Hidden = true;
                ugSCAP.DisplayLayout.Bands[0].Columns[name].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
        }

        /// <summary>
        /// Hides the two listed CKL columns in the same way and has the same requirement that both
        /// columns exist in the bound table.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            if (ugCKLs == null)
            {
                return;
            }


            string[] columnnames = { "Remove", "Updated STIG Version Available?" };

            foreach (string name in columnnames)
            {
                ugCKLs.DisplayLayout.Bands[0].Columns[name].Hidden = true;
                ugCKLs.DisplayLayout.Bands[0].Columns[name].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            }
        }
        #endregion
        #endregion
    }
}
