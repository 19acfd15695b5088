/*
 * Lets the user update loaded CKL checklists from SCAP results, either in place or as new CKLs,
 * and shows how well a chosen SCAP result matches a chosen CKL. The constructor takes the SCAP
 * table, copies the shared CKL file table and builds two deduplicated combo tables keyed by ID. It
 * also restores every option from application settings, and each option handler writes its change
 * back at once. Picking an ID in a combo narrows that grid to the ID's rows and recomputes the
 * match by reading both XML files. The update buttons gather the SCAP file paths for the chosen
 * SCAP ID and hand them, with the options, to updateCKLwithSCAPService.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia
{
    public partial class PopupOverrideUpdateCKLwithSCAP : Form
    {
        /// <summary>
        /// Replaced in the constructor by the caller's table. It holds one row per SCAP file, and
        /// several rows can share an ID.
        /// </summary>
        private DataTable dtscap = new DataTable();
        /// <summary>
        /// One row per distinct SCAP ID, built by loadSCAPdata as the data source for ucmboSCAP.
        /// </summary>
        private DataTable dtscapdata = new DataTable();
        /// <summary>
        /// One row per distinct CKL ID, built by loadFileData as the data source for ucmboCKL.
        /// </summary>
        private DataTable dtfiledata = new DataTable();
        /// <summary>
        /// A copy of tablesCKL._dtFiles, so binding, filtering and per-ID narrowing here leave the
        /// shared table unchanged.
        /// </summary>
        private readonly DataTable dtFiles;

        public PopupOverrideUpdateCKLwithSCAP(DataTable dt)
        {
            InitializeComponent();
            CenterToParent();
            // This assignment and the copy below must come before loadSCAPdata and loadFileData,
            // which group these two tables.
            this.dtscap = dt; 
            dtFiles = tablesCKL._dtFiles.Copy();
            loadSCAPdata();
            loadFileData();
            ultraProgressBar1.Visible = false;

            BackColor = Properties.Settings.Default.ColorSubTab;
            Font = Properties.Settings.Default.FontChecklist;

            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            
            // InitializeComponent has already wired the CheckedChanged and TextChanged handlers.
            // Restoring each value here can therefore fire a handler that saves the same value
            // straight back.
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

            // Replaces the designer's placeholder text with the saved path. An empty saved path
            // leaves the box empty, which ubtnCreateNewCKL_Click rejects.
            ufteCKLSavePath.Text = Properties.Settings.Default.UpdateSCAPSavePath;

            ugCKLs.DataSource = dtFiles;
            ugSCAP.DataSource = dtscap;

            Style.setGridPromptTotal(ugCKLs);
            Style.setGridPromptTotal(ugSCAP);

            // Refreshes the grid's row-count prompt each time a filter changes, so the total shown
            // follows the filtered rows.
            ugCKLs.AfterRowFilterChanged += async (object s, AfterRowFilterChangedEventArgs f) =>
            {
                await Style.setGridPromptTotal(ugCKLs);
            };

            ugSCAP.AfterRowFilterChanged += async (object s, AfterRowFilterChangedEventArgs f) =>
            {
                await Style.setGridPromptTotal(ugSCAP);
            };
            
            ucmboCKL.DataSource = dtfiledata;
            ucmboSCAP.DataSource = dtscapdata;

            this.ucmboCKL.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ucmboSCAP.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            // Each combo shows Title but its Value is the integer ID, which the handlers and
            // calculateMatch parse back with int.TryParse.
            ucmboSCAP.DisplayMember = "Title";
            ucmboSCAP.ValueMember = "ID";
            ucmboCKL.DisplayMember = "Title";
            ucmboCKL.ValueMember = "ID";

            // Not awaited, because SetColors is async void. It runs up to its first await here and
            // finishes after the constructor has returned.
            SetColors();

            upnlTop.ClientArea.Padding = new Padding() { All = 10 };
        }

        /// <summary>
        /// Styles both grids and saves each grid's layout under the form's Name, then styles the
        /// group box, labels, check boxes, buttons and editors from the font settings.
        /// </summary>
        private async void SetColors()
        {
            Style styler = new();
            await styler.applyPreset(ugSCAP);
            await styler.applyPreset(ugCKLs);
            styler.SaveGridAsXML(ugSCAP, Name);
            styler.SaveGridAsXML(ugCKLs, Name);

            await styler.styleUltraExpGrpBox(this.ultraExpandableGroupBox1);
            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            foreach (UltraLabel lbl in new UltraLabel[] { ulblSCAP, ulblCKLs, ulblTitle, ulblMatch })
            {
                await styler.styleLabel(lbl);
                // Every label gets the base font size plus 2, and the next line then raises the
                // title to plus 4. With a 9 pt base, the labels become 11 pt and the title 13 pt.
                lbl.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2f, FontStyle.Bold);
            }
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 4f, FontStyle.Bold);

            foreach(CheckBox chk in new CheckBox[] { chkboxUpdateHostInfo,chkboxDiffStatus,chkboxDetailsClosed, chkboxDetailsOpen, chkboxCommentsClosed,chkboxCommentsOpen })
            {
                await styler.styleCheckbox(chk);
            }

            foreach(TextBox txt in new TextBox[] { txtboxDetailsClosed, txtboxDetailsOpen, txtboxCommentClosed,txtboxCommentsOpen })
            {
                txt.Font = Properties.Settings.Default.FontAllOther;
            }
            foreach(UltraButton btn in new UltraButton[] { ubtnCreateNewCKL, ubtnUpdateCKLs })
            {
                await styler.styleButton(btn);
            }
            ufteCKLSavePath.Font = Properties.Settings.Default.FontAllOther;
            ucmboCKL.Font = Properties.Settings.Default.FontAllOther;
            ucmboSCAP.Font = Properties.Settings.Default.FontAllOther;
        }

        /// <summary>
        /// Groups dtscap by ID and keeps the Title and Release of the first row in each group.
        /// Three file rows with ID 4 therefore yield one combo row for ID 4.
        /// </summary>
        private void loadSCAPdata()
        {
            dtscapdata.Columns.Add("Title", typeof(string));
            dtscapdata.Columns.Add("Release", typeof(float));
            dtscapdata.Columns.Add("ID", typeof(int));

            foreach(var bm in dtscap.AsEnumerable().GroupBy(g => g.Field<int>("ID")).Select(s => new { title = s.Select(v => v.Field<string>("Title")).FirstOrDefault(),rel = s.Select(v => v.Field<float>("Release")).FirstOrDefault(),s.Key}))
            {
                dtscapdata.Rows.Add(new object[] { bm.title,bm.rel, bm.Key});
            }
            // Sorting the default view orders the combo list by Title, since the binding goes
            // through that view.
            dtscapdata.DefaultView.Sort = "Title";
        }
        
        /// <summary>
        /// Does the same deduplication for the CKL copy, carrying more first-row fields per ID
        /// (version, STIG ID, file name and release date) for display in the combo dropdown.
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

            foreach (var bm in dtFiles.AsEnumerable().GroupBy(g => g.Field<int>("ID")).Select(s => new { title = s.Select(v => v.Field<string>("Title")).FirstOrDefault(), ver = s.Select(v => v.Field<float>("Version")).FirstOrDefault(),rel = s.Select(v => v.Field<float>("Release")).FirstOrDefault(), stigid = s.Select(v => v.Field<string>("STIGID")).FirstOrDefault(), fname = s.Select(v => v.Field<string>("STIGFilename")).FirstOrDefault(), s.Key, stigreleasedate = s.Select(v => v.Field<DateTime>("STIG Release Date")).FirstOrDefault() }))
            {
                dtfiledata.Rows.Add(new object[] { bm.title,bm.ver, bm.rel, bm.stigid, bm.fname, bm.Key, bm.stigreleasedate});
            }
            dtfiledata.DefaultView.Sort = "Title";
        }

        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            await UpdateCKLswithSCAP(false);
        }

        private async void ubtnCreateNewCKL_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected. Any other text, including a path that does not exist,
            // is passed on as NewCKLLocation.
            if(ufteCKLSavePath.Text == "")
            {
                MessageBox.Show("A location for saving new CKLs has not been defined. Please click Save Location and choose a path to save the new CKLs");
                return;
            }
            else
            {
                await UpdateCKLswithSCAP(true);
            }
        }

        /// <summary>
        /// Shared by both buttons. createnew chooses between updating the loaded CKLs and writing
        /// new ones to the save path.
        /// </summary>
        private async Task UpdateCKLswithSCAP(bool createnew)
        {
            if (dtscap.Rows.Count == 0 ) 
            {
                MessageBox.Show("No SCAP files loaded.");
                return;
            }
            if(dtFiles.Rows.Count == 0 )
            {
                MessageBox.Show("No CKLs loaded.");
                return;
            }
            // If no SCAP is selected, Value is null and TryParse leaves scapid at 0. The filter
            // below then selects only rows whose ID is 0.
            int.TryParse(ucmboSCAP.Value?.ToString(), out int scapid);
            // Every SCAP file path that shares the selected ID is collected, so one click can
            // process several files.
            List<string> scapfileslist = dtscap.AsEnumerable().Where(row => row.Field<int>("ID") == scapid).Select(row => row.Field<string>("Filename/Path")).ToList();
            int i = scapfileslist.Count;
            // An empty path list ends the update here, before the progress bar is shown.
            if(i == 0)
            {
                MessageBox.Show("No matching CKLs were found to update with the loaded SCAP.","No Matching CKL Files Loaded");
                return;
            }

            ProgressBarUpdater loading = new(ultraProgressBar1);
            loading.Show();
            // Receives the SCAP file count i. The handler below advances the bar one step each
            // time the service raises scaploaded.
            loading.SetProgress(1,0, i);

            Cursor.Current = Cursors.WaitCursor;
            updateCKLwithSCAPService scapservice = new();
            scapservice.scaploaded += (object sender, EventArgs e) =>
            {
                loading.PerformStep();
            };

            // IgnoreRelease and UseScapInformation are fixed. The other flags and texts come
            // straight from the option controls at the moment of the click.
            updateCKLwithSCAPService.SCAPtoUpdateCKLConfig op = new()
            {
                IgnoreRelease      = true,
                StatusComparison   = chkboxDiffStatus.Checked,

                UpdateHostInformation = chkboxUpdateHostInfo.Checked,
                UseScapInformation    = false,
                DefaultScanInformation = "SCAP Scan Information",

                AddFindingDetailsClosed = chkboxDetailsClosed.Checked,
                FindingDetailsClosed    = txtboxDetailsClosed.Text,

                AddFindingDetailsOpen = chkboxDetailsOpen.Checked,
                FindingDetailsOpen    = txtboxDetailsOpen.Text,

                AddCommentsClosed = chkboxCommentsClosed.Checked,
                CommentsClosed    = txtboxCommentClosed.Text,

                AddCommentsOpen = chkboxCommentsOpen.Checked,
                CommentsOpen    = txtboxCommentsOpen.Text,

                CreateNewCKL = createnew,
                NewCKLLocation = ufteCKLSavePath.Text
            };
            await scapservice.UpdateCKLfromSCAPAsync(scapfileslist,op);
            scapservice.scaploaded -= (object sender, EventArgs e) =>
            {
                loading.PerformStep();
            };

            // Runs only after the service call has completed, so the wait cursor covers the whole
            // update.
            Cursor.Current = Cursors.Default;
        }

        private void ufteCKLSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            FolderBrowserDialog popup = new();
            if (popup.ShowDialog() == DialogResult.OK)
            {
                // Assigning Text fires the TextChanged handler, which saves the chosen folder to
                // settings.
                ufteCKLSavePath.Text = popup.SelectedPath;
            }
        }
        
        /// <summary>
        /// Each option handler below writes one control's state to its setting and saves at once.
        /// For the text boxes this means a save on every keystroke.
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

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Each help button passes its own topic key to classPopupHelp.popupHelp and shows the
            // result as a peek anchored to the clicked button.
            classPopupHelp.popupHelp("16-001").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpUpdate_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("16-002").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ubtnHelpNew_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("16-003").Show(sender as UltraButton, Infragistics.Win.Peek.PeekLocation.Default);
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Lets the top panel resize to fit the group box while the box expands or collapses.
            upnlTop.AutoSize = true;
        }

        private void ultraExpandableGroupBox1_ExpandedStateChanged(object sender, EventArgs e)
        {
            // Captures the size that auto-sizing produced, then turns AutoSize off and reapplies
            // that size, so later layout passes keep the panel at this height.
            Size sz = upnlTop.Size;
            upnlTop.AutoSize = false;
            upnlTop.Size = sz;
        }

        /// <summary>
        /// Updates the match label only when both combos hold a value, each ID resolves to a
        /// loaded row and both files can still be read. Otherwise the label keeps its previous text.
        /// </summary>
        private void calculateMatch()
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }
            else if (ucmboCKL.Value == null)
            {
                return;
            }
            int.TryParse(ucmboCKL.Value.ToString(), out int stignum);
            var stigfile = dtFiles.AsEnumerable().FirstOrDefault(w => w.Field<int>("ID") == stignum);
            if (stigfile == null)
            {
                return;
            }
            string stigfilename = stigfile["Filename/Path"].ToString();

            int.TryParse(ucmboSCAP.Value.ToString(), out int scapnum);
            var scapfile = dtscap.AsEnumerable().FirstOrDefault(w => w.Field<int>("ID") == scapnum);
            if (scapfile == null)
            {
                return;
            }
            string scapfilename = scapfile["Filename/Path"].ToString();

            // Both files are read from disk again every time either combo changes. A file moved,
            // deleted or malformed since it was loaded leaves the label as it is.
            XDocument stigdoc;
            XDocument xmlDocument;
            try
            {
                stigdoc = XDocument.Load(stigfilename);
                xmlDocument = XDocument.Load(scapfilename);
            }
            catch (Exception ex) when (ex is System.IO.IOException || ex is System.Xml.XmlException || ex is UnauthorizedAccessException)
            {
                return;
            }
            // Collects one entry per VULN in the CKL. Each entry holds the ATTRIBUTE_DATA of the
            // STIG_DATA whose VULN_ATTRIBUTE is Rule_ID, or null when there is none.
            var stigvulns = from v in stigdoc.Descendants("VULN").AsEnumerable()
                            select new { vulnid = (from i in v.Elements("STIG_DATA").Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                                                    select i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault() };

            XNamespace df = @"http://checklists.nist.gov/xccdf/1.2";
            // Reads each rule-result under a TestResult in the XCCDF 1.2 namespace and strips the
            // rule prefix from its idref, so the value can be compared with CKL Rule_ID values.
            var TestRule = from item in xmlDocument.Descendants().Elements(df + "TestResult").Elements(df + "rule-result")
                           select new { vulnid = item.Attribute("idref")?.Value.Replace("xccdf_mil.disa.stig_rule_","")};
            decimal count1 = Convert.ToDecimal(TestRule.Count());
            // Join counts every pair whose rule IDs are equal, so each SCAP rule-result found
            // among the CKL's rules adds to count3.
            decimal count3 = Convert.ToDecimal(TestRule.Join(stigvulns, scapid => scapid.vulnid,
                                            stigid => stigid.vulnid,
                                            (scapid, stigid) => new { scapid.vulnid }).Count());
            // Gives the share of SCAP rule-results matched, as a percentage. For example, 150 of
            // 200 gives 75, shown as "75% Match", and 1 of 3 gives "33.33% Match". With no
            // rule-results, the zero check avoids dividing by zero and shows "0% Match".
            decimal result = count1 == 0 ? 0 : 100 * (count3 / count1);
            ulblMatch.Text = result.ToString("0.##") + "% Match";
        }

        private async void ucmboSCAP_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSCAP.Value == null)
            {
                return;
            }
            // The match is recomputed before the grid is narrowed, so it still runs when the ID
            // has no rows and the method returns below.
            calculateMatch();
            int.TryParse(ucmboSCAP.Value.ToString(), out int scapid);
            // CopyToDataTable throws on an empty sequence, so an ID with no rows returns here and
            // the grid keeps its previous source.
            if (dtscap.AsEnumerable().Count(w => w.Field<int>("ID") == scapid) <= 0)
            {
                return;
            }
            DataTable dtscapsingle = dtscap.AsEnumerable().Where(w => w.Field<int>("ID") == scapid).CopyToDataTable();
            // Binds a fresh single-ID table, which keeps dtscap's schema. This fires
            // ugSCAP_InitializeLayout again, and its hidden-column settings still find their
            // columns.
            ugSCAP.DataSource = dtscapsingle;
            await Style.setGridPromptTotal(ugSCAP);
        }

        private async void ucmboCKL_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboCKL.Value == null)
            {
                return;
            }
            // This mirrors the SCAP handler: the match is recomputed first, and then the CKL grid
            // is narrowed to the rows of the chosen ID.
            calculateMatch();
            int.TryParse(ucmboCKL.Value.ToString(), out int cklid);
            if (dtFiles.AsEnumerable().Count(w => w.Field<int>("ID") == cklid) <= 0)
            {
                return;
            }
            DataTable dtcklsingle = dtFiles.AsEnumerable().Where(w => w.Field<int>("ID") == cklid).CopyToDataTable();
            ugCKLs.DataSource = dtcklsingle;
            await Style.setGridPromptTotal(ugCKLs);
        }

        private void ugSCAP_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugSCAP == null)
            {
                return;
            }
            // Runs on every new data source. Indexing by column name requires each bound table to
            // contain both of these columns.
            foreach (string col in new string[] { "Remove", "Found Matching CKL?" })
            {
                ugSCAP.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                ugSCAP.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            }
        }

        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (ugCKLs == null)
            {
                return;
            }
            // Hides these two columns of the CKL table and keeps them out of the column chooser,
            // each time the grid's layout is initialized.
            foreach (string col in new string[] { "Remove", "Updated STIG Version Available?" })
            {
                ugCKLs.DisplayLayout.Bands[0].Columns[col].Hidden = true;
                ugCKLs.DisplayLayout.Bands[0].Columns[col].ExcludeFromColumnChooser = Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser.True;
            }
        }
    }
}
