/*
 * A Windows Forms dialog for choosing a group of checklists and a STIG from the library, then
 * handing them to updateCKLService to update or re-create those checklists against that STIG. The
 * constructor restores option checkboxes and folder paths from Settings.Default, binds the two
 * grids to the shared tables tablesSTIGLibrary._dtSTIGS and tablesCKL._dtFiles, and fills the two
 * combo boxes from summaries of those tables. Picking a value in either combo swaps its grid to a
 * filtered copy and calls CalculateMatch, which reads the STIG XML and the checklist (CKL XML or
 * CKLB JSON) and shows what share of checklist IDs also appear in the STIG. All three buttons go
 * through beginUpdate with different flags; it validates the input, builds a CKLUpdateConfig,
 * advances the progress bar on each checklistupdated event and rebinds the CKL grid when the
 * service finishes.
 */
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;
using ZentaTia.DataServices;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using Infragistics.Win.Misc;
using Infragistics;
using Infragistics.Win;
using System.Xml;

namespace ZentaTia
{
    public sealed class PopupCKLOverride : Form
    {
        /// <summary>
        /// Static, so every instance of the dialog shares this one table: the constructor adds its
        /// five columns only while it has none, and beginUpdate clears its rows before each run.
        /// </summary>
        private static readonly DataTable dtMisMatches = new DataTable();
        private readonly List<string> AddCKLS = new List<string>();
        /// <summary>
        /// Static and reassigned by every constructor call. CalculateMatch joins it to a library
        /// Filename by plain string concatenation, not Path.Combine, so it must already end with a
        /// directory separator for the STIG path to resolve.
        /// </summary>
        private static string stiglibfilepath = "";

        public
            PopupCKLOverride()
        {
            // InitializeComponent must run first, because every statement below reads or changes
            // controls that it creates.
            InitializeComponent();
            CenterToParent();
            // Stays hidden until beginUpdate shows it through ProgressBarUpdater.
            this.ultraProgressBar1.Hide();
            BackColor = Settings.Default.ColorSubTab;
            Font = Settings.Default.FontChecklist;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
            // Only reads the saved paths and option flags here; the dialog writes nothing back to
            // Settings.Default.
            this.ufteSaveNewPath.Text = Settings.Default.UpdateCKLNewPath;
            this.ufteBackupSavePath.Text = Settings.Default.UpdateCKLBackupPath;
            this.chkboxSaveBackup.Checked = Settings.Default.UpdateCKLSaveBackupCKL;
            this.chkboxMatchVuln.Checked = Settings.Default.UpdateCKLMatchVulnID;
            this.chkboxOverrideStatus.Checked = Settings.Default.UpdateCKLNonRuleIDMatch;
            this.chkboxRemoveOldCKLs.Checked = Settings.Default.UpdateCKLRemoveOldCKL;

            stiglibfilepath = filePathFunctions.stiglibPath();

            // Because dtMisMatches is static, this guard stops a second dialog from adding
            // duplicate column names. DataTable.Columns.Add throws on a name that already exists.
            if (dtMisMatches.Columns.Count == 0)
            {
                dtMisMatches.Columns.Add("STIG");
                dtMisMatches.Columns.Add("Hostname");
                dtMisMatches.Columns.Add("RuleID");
                dtMisMatches.Columns.Add("Match Status");
                dtMisMatches.Columns.Add("Release");
            }

            // Both grids start bound directly to the shared tables. The combo ValueChanged
            // handlers later replace these with filtered copies, and beginUpdate rebinds ugCKLs to
            // the full table.
            ugSTIGs.DataSource = DataTables.tablesSTIGLibrary._dtSTIGS;
            ugCKLs.DataSource = DataTables.tablesCKL._dtFiles;

            if (ugSTIGs != null)
            {
                // Each of these names must be a column of the bound STIG table, or the Columns
                // indexer fails. Excluding them from the column chooser stops the user from
                // showing them again.
                foreach (var s in new[] { "Remove", "Create", "Auto Create", "ID" })
                {
                    this.ugSTIGs.DisplayLayout.Bands[0].Columns[s].Hidden = true;
                    this.ugSTIGs.DisplayLayout.Bands[0].Columns[s].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }

            //remove random column
            this.ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            this.ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            
            // Both summaries are built only once, here, so the combo lists do not pick up rows
            // added to the shared tables while the dialog is open.
            var stigs = stigData();
            var ckls = cklData();

            ucmboSTIGs.DataSource = stigs;
            ucmboCKLs.DataSource = ckls;
            ucmboSTIGs.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            ucmboCKLs.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;

            // The STIG combo's Value is a library Filename, and the CKL combo's Value is a
            // STIGFilename. Every other handler uses these two values as lookup keys into the
            // shared tables.
            ucmboSTIGs.DisplayMember = "STIG";
            ucmboSTIGs.ValueMember = "Filename";
            ucmboCKLs.DisplayMember = "STIG";
            ucmboCKLs.ValueMember = "STIGFilename";

            // Must hold one of the FileType values defined in ultraDataSource1 ("original", ".ckl"
            // or ".cklb"), because beginUpdate passes Value.ToString() to the service as FileType.
            ucmboFileType.Value = Settings.Default.ucUpdateCKLverFiletype;
            // SetColors is async void and is not awaited, so the constructor returns before the
            // styling finishes.
            SetColors();
            Style.setGridPromptTotal(this.ugCKLs);
            Style.setGridPromptTotal(this.ugSTIGs);
        }

        /// <summary>
        /// Only forwards to the base property. Sealing it keeps the BackColor assignment in the
        /// constructor on this implementation.
        /// </summary>
        public sealed override
            Color
            BackColor
        {
            get => base.BackColor;
            set => base.BackColor = value;
        }

        /// <summary>
        /// Awaits the shared Style helpers one after another: grids first, then the group box,
        /// labels, checkboxes, buttons and path editors. Last, it sets the file-type combo directly
        /// from the checklist colours and font in Settings.
        /// </summary>
        private async
            void SetColors()
        {
            var style = new Style();
            await style.applyPreset(ugCKLs);
            await style.applyPreset(ugSTIGs);

            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);

            // Sets the base size for the heading fonts below. For example, a 9 pt FontAllOther
            // gives a 13 pt title and 11 pt subtitle and section labels.
            float fntsize = Settings.Default.FontAllOther.Size;

            foreach (UltraLabel L in new[] { ulblCKLs, ulblTitle, ulblSTIGs, ulblSubTitle, ulblMatch, ulblFileType })
            {
                await style.styleLabel(L);
            }

            // These lines run after the styleLabel loop, so these bold sizes are the last values
            // written to these labels.
            ulblTitle.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);
            ulblSubTitle.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblCKLs.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblSTIGs.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblMatch.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            foreach (CheckBox c in new[] { chkboxMatchVuln, chkboxOverrideStatus, chkboxRemoveOldCKLs, chkboxSaveBackup })
            {
                await style.styleCheckbox(c);
            }

            foreach (UltraButton c in new[] { ubtnSaveNew, ubtnUpdateCKLs, ubtnUpdateSelected })
            {
                await style.styleButton(c);
            }

            await style.styleUltraFormattedTextEditor(ufteBackupSavePath);
            await style.styleUltraFormattedTextEditor(ufteSaveNewPath);

            // Combobox, we should only have one for now
            ucmboFileType.Font = Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Settings.Default.ColorChecklistText;
        }

        /// <summary>
        /// Cancelling the dialog leaves the current backup path unchanged.
        /// </summary>
        private void
            ufteBackupSavePath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            var dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ufteBackupSavePath.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the current save path unchanged.
        /// </summary>
        private void
            ufteSaveNewPath_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            var dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ufteSaveNewPath.Text = dlg.SelectedPath;
            }
        }

        private void
            ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            // Updates in place (createnew false). Any CKL picked in the combo sets how many
            // checklists are counted.
            beginUpdate(false, false);
        }

        private void
            ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            // Updates in place with updateselected true, so the count comes only from ticked rows
            // even when a CKL is picked in the combo. The flag is also passed to the service in
            // the config.
            beginUpdate(false, true);
        }

        private void
            ubtnSaveNew_Click(object sender, EventArgs e)
        {
            // Creates new checklists, which requires a save folder in ufteSaveNewPath. The
            // backup-path check is skipped in this mode.
            beginUpdate(true, false);
        }

        /// <summary>
        /// Validates the input in a fixed order: rows exist, a STIG is chosen, at least one
        /// checklist counted, then the required folder is set. It then runs the service and
        /// restores the grid binding. Every failed check returns before the service is created.
        /// </summary>
        private async
            void beginUpdate(bool createnew, bool updateselected)
        {
            Cursor.Current = Cursors.WaitCursor;
            // An empty CKL grid returns with no message.
            if (this.ugCKLs.Rows.Count == 0)
            {
                return;
            }

            if (ucmboSTIGs.Value == null)
            {
                MessageBox.Show("No STIG was chosen to use to update CKLs to. Choose a STIG in the dropdown under the STIGs section.", "No STIG Selected");
                return;
            }

            int cklCount = 0;

            // Asks for group-by rows as well, so that data rows nested under a grouping are
            // reached. The group rows themselves and any filtered-out rows are skipped inside the
            // loop.
            GridRowType gridRowType = GridRowType.DataRow | GridRowType.GroupByRow;
            var cklAddeds = new ConcurrentBag<string>();

            foreach (UltraGridRow row in this.ugCKLs.Rows.GetRowEnumerator(gridRowType, null, null))
            {
                if (!row.IsGroupByRow && !row.IsFilteredOut)
                {
                    try
                    {
                        // bool.Parse accepts "True" or "False" in any case. Any other text in the
                        // Select cell throws, shows the message box, and the loop moves on to the
                        // next row.
                        if (bool.Parse(row.Cells["Select"].Text))
                        {
                            string selectedCKLFileName = row.Cells["STIGFilename"].Text;
                            cklAddeds.Add(selectedCKLFileName);
                            cklCount++;
                        }
                    }
                    catch
                    {
                        MessageBox.Show("Error removing this item");
                    }
                }
            }

            // When a CKL group is picked in the combo and the mode is not updateselected, the
            // count becomes the number of shared-table rows with that STIGFilename, ignoring
            // ticks. For example, 2 ticked rows and a picked group of 5 checklists give cklCount
            // 5.
            if (ucmboCKLs.Value != null && !updateselected)
            {
                cklCount = tablesCKL._dtFiles.AsEnumerable()
                    .Where(w => w.Field<string>("STIGFilename") == ucmboCKLs.Value.ToString()).Count();
            }

            var newCkls = false;
            if (cklCount == 0)
            {
                MessageBox.Show("There are no CKLs selected for STIGRevolution to update.");
                return;
            }

            // Only the "Create new CKLs" path sets CreateNewFiles, and it refuses to start without
            // a destination folder.
            if (createnew)
            {
                newCkls = true;
                if (ufteSaveNewPath.Text == "")
                {
                    MessageBox.Show("You have not specified a file path for the new CKLS.\r\n\r\nClick the Save Location button and select a path to save the new CKLs.");
                    return;
                }
            }

            // A backup folder is required only when updating in place with backup turned on.
            if (!createnew && chkboxSaveBackup.Checked && ufteBackupSavePath.Text == "")
            {
                MessageBox.Show("You have selected the option to backup the original CKLs, but have not selected a location to save them to.\r\n\r\nClick the Backup Location button and select a path to save the original CKLs.");
                return;
            }

            // Copies the option checkboxes into the service config. chkboxOverrideStatus feeds
            // UpdateStatusOnVulnID, and the FileType string comes from the ValueMember of the
            // file-type combo.
            var updateconfig = new updateCKLService.CKLUpdateConfig
            {
                MatchOnVulnID = this.chkboxMatchVuln.Checked,
                UpdateStatusOnVulnID = this.chkboxOverrideStatus
                    .Checked,
                RemoveOldFiles = this.chkboxRemoveOldCKLs.Checked,
                BackupOldFiles = this.chkboxSaveBackup.Checked,
                CreateNewFiles = newCkls,
                NewCKLLocation =
                    ufteSaveNewPath.Text.ToString(),
                BackupLocation = ufteBackupSavePath.Text
                    .ToString(),
                FileType = ucmboFileType.Value.ToString(),
                UpdateSelected = updateselected
            };

            // Sized from cklCount; the checklistupdated subscription below advances it one step
            // per checklist the service reports.
            var pbu = new ProgressBarUpdater(this.ultraProgressBar1);
            pbu.Show();
            pbu.SetProgress(1, 0, cklCount);

            // Empties the shared dtMisMatches table before the run.
            dtMisMatches.Clear();
            var update = new updateCKLService();
            update.checklistupdated += (sender, e) => pbu.PerformStep(); //show updated progress bar
            string selectedstig = ucmboSTIGs.Value.ToString();
            string selectedckl = "";
            // With no CKL picked in the combo, cklCount came from ticked rows, so cklAddeds holds
            // at least one name. The query returns that same STIGFilename when _dtFiles holds a
            // row for it.
            if(ucmboCKLs.Value== null)//update CKLS
            {
                var firstckl = cklAddeds.FirstOrDefault() ;
                selectedckl = tablesCKL._dtFiles.AsEnumerable()
                    .Where(w => w.Field<string>("STIGFilename") == firstckl)
                    .Select(s => new { stigfilename = s.Field<string>("STIGFilename")})
                    .ToList().FirstOrDefault().stigfilename;
            }
            else//select ckl only
            {
                 selectedckl = ucmboCKLs.Value.ToString();
            }
            

            // Detaches the grid from any bound table, including a filtered copy from
            // ucmboCKLs_ValueChanged, while the service runs.
            ugCKLs.DataSource = null; //remove bindings
            // The service receives one STIGFilename and one library Filename; which checklists
            // under it are touched depends on the config flags.
            await update.UpdateSpecificCKLsAsync(updateconfig, selectedckl, selectedstig);
            pbu.Reset(); //reset the progress bar

            update.checklistupdated -= (sender, e) => pbu.PerformStep();

            // Rebinds to the full shared table, so the grid no longer shows any combo filter after
            // an update.
            ugCKLs.DataSource = tablesCKL._dtFiles; //rebind

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies every library row's Title, Version, Release and Filename into a new table for the
        /// STIG combo. Field&lt;float&gt; requires Version and Release to be stored as non-null
        /// floats.
        /// </summary>
        private static
            DataTable stigData()
        {
            var stigs = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                .Select(s => new
                {
                    stig = s.Field<string>("Title"),
                    ver = s.Field<float>("Version"),
                    rel = s.Field<float>("Release"),
                    stigfile = s.Field<string>("Filename")
                });

            DataTable dtStigs = new DataTable();
            dtStigs.Columns.Add("STIG", typeof(string));
            dtStigs.Columns.Add("Version", typeof(float));
            dtStigs.Columns.Add("Release", typeof(float));
            dtStigs.Columns.Add("Filename", typeof(string));

            foreach (var stig in stigs)
            {
                dtStigs.Rows.Add(stig.stig, stig.ver, stig.rel, stig.stigfile);
            }

            // The combo binds through DefaultView, so this sort orders the dropdown by title.
            dtStigs.DefaultView.Sort = "STIG";

            return dtStigs;
        }

        /// <summary>
        /// Groups the checklist table by STIGFilename and keeps the Title, Version and Release of
        /// the first row in each group. For example, four checklists built from one STIG file give
        /// a single combo entry.
        /// </summary>
        private static
            DataTable cklData()
        {
            var ckls = tablesCKL._dtFiles.AsEnumerable()
                .GroupBy(g => g.Field<string>("STIGFilename"))
                .Select(s => new
                {
                    stig = s.Select(z => z.Field<string>("Title")).FirstOrDefault(),
                    ver = s.Select(z => z.Field<float>("Version")).FirstOrDefault(),
                    rel = s.Select(z => z.Field<float>("Release")).FirstOrDefault(),
                    stigfile = s.Select(z => z.Field<string>("STIGFilename")).FirstOrDefault()
                });

            DataTable dtStigs = new DataTable();
            dtStigs.Columns.Add("STIG", typeof(string));
            dtStigs.Columns.Add("Version", typeof(float));
            dtStigs.Columns.Add("Release", typeof(float));
            dtStigs.Columns.Add("STIGFilename", typeof(string));

            foreach (var stig in ckls)
            {
                dtStigs.Rows.Add(stig.stig, stig.ver, stig.rel, stig.stigfile);
            }

            dtStigs.DefaultView.Sort = "STIG";
            return dtStigs;
        }

        /// <summary>
        /// Empty or unknown values leave both the grid and the match label unchanged. A known
        /// Filename narrows ugSTIGs to that STIG's row and recalculates the match.
        /// </summary>
        private async
            void ucmboSTIGs_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSTIGs.Value == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(ucmboSTIGs.Value.ToString()))
            {
                return;
            }

            var stig = ucmboSTIGs.Value.ToString();
            var rows = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                .Where(w => w.Field<string>("Filename") == stig);

            // CopyToDataTable throws on an empty sequence, so this check must come before the
            // copy.
            if (!rows.Any())
            {
                return;
            }

            DataTable dtStig = rows.AsEnumerable().CopyToDataTable();

            // Binds a detached copy, so edits in this grid no longer reach
            // tablesSTIGLibrary._dtSTIGS.
            this.ugSTIGs.DataSource = dtStig;
            CalculateMatch();

            await Style.setGridPromptTotal(this.ugSTIGs);
        }

        /// <summary>
        /// Narrows ugCKLs to the checklists that share the chosen STIGFilename, then recalculates
        /// the match. A null value or a name with no rows leaves the grid as it was.
        /// </summary>
        private async
            void ucmboCKLs_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboCKLs.Value == null)
            {
                return;
            }

            var ckl = ucmboCKLs.Value.ToString();
            var rows = tablesCKL._dtFiles.AsEnumerable()
                .Where(w => w.Field<string>("STIGFilename") == ckl);

            if (!rows.Any())
            {
                return;
            }

            // This copy is what beginUpdate later replaces when it rebinds to the full table.
            DataTable dtStig = rows.AsEnumerable().CopyToDataTable();

            this.ugCKLs.DataSource = dtStig;
            CalculateMatch();

            await Style.setGridPromptTotal(this.ugCKLs);
        }
        /// <summary>
        /// Moves to the document's first element and returns the URI of its default namespace, or
        /// "" when none is declared. GetStigIds needs it because XCCDF Group elements in a
        /// namespace would not match an unqualified name.
        /// </summary>
        private string GetNamespace(XDocument xccdf)
        {
            var nav = xccdf.CreateNavigator();
            nav.MoveToFollowing(XPathNodeType.Element);
            var props = nav.GetNamespacesInScope(XmlNamespaceScope.All);
            if (!props.ContainsKey("")) return "";
            return props[""];
        }

        private IEnumerable<string> GetStigIds(XDocument xccdf, string ns)
        {
            // Lazy query: it yields each Group's id attribute, or null when the attribute is
            // missing, and reruns every time it is enumerated.
            return from v in xccdf.Descendants(XName.Get("Group", ns)) select v.Attribute("id")?.Value;
        }
        private IEnumerable<string> GetCklIds(XDocument cklxdoc)
        {
            // Yields one value per VULN element: the ATTRIBUTE_DATA of its first STIG_DATA whose
            // VULN_ATTRIBUTE is "Vuln_Num", or null when there is none. These element names carry
            // no namespace.
            return from c in cklxdoc.Descendants("VULN")
                   select
                       (from i in c.Elements("STIG_DATA")
                        where i.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num"
                        select i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault();
        }
        private IEnumerable<string> GetCKLIDsCKLB( string json)
        {
            JObject jCklObj = JObject.Parse(json);

            // Reads only the first entry of the "stigs" array and yields each rule's group_id.
            // Rules of any later STIG in the same file are not counted.
            return from j in jCklObj["stigs"][0]["rules"] as JArray select j["group_id"]?.ToString();
        }
        /// <summary>
        /// Needs both combos set. It loads the chosen STIG from the library folder and the first
        /// checklist row under the chosen STIGFilename, then writes the share of checklist IDs
        /// found among the STIG's Group ids to ulblMatch.
        /// </summary>
        private void CalculateMatch()
        {
            if (ucmboCKLs.Value == null || ucmboSTIGs.Value == null)
            {
                return;
            }

            var stig = ucmboSTIGs.Value.ToString();
            var ckl = ucmboCKLs.Value.ToString();

            var stigRow = tablesSTIGLibrary._dtSTIGS.AsEnumerable().FirstOrDefault(w => w.Field<string>("Filename") == stig);
            if (stigRow == null)
            {
                MessageBox.Show("Error reading STIG.");
                return;
            }

            // Concatenates the library folder and the file name; see the note on stiglibfilepath.
            var stigpath =  stiglibfilepath + stigRow["Filename"]?.ToString();
            var stigxdoc = XDocument.Load(stigpath);

            var ns = GetNamespace(stigxdoc);
            var stigIds = GetStigIds(stigxdoc, ns);

            var cklRow = tablesCKL._dtFiles.AsEnumerable()
                .FirstOrDefault(w => w.Field<string>("STIGFilename") == ckl);

            if (cklRow == null)
            {
                MessageBox.Show("Trouble reading the first CKL.");
                return;
            }

            var cklpath = cklRow["Filename/Path"].ToString();
            var cklExtension = Path.GetExtension(cklpath).ToLowerInvariant();
            IEnumerable<string> cklIds;
            // The extension test ignores case, so only ".ckl" and ".cklb" are read; anything
            // else is reported and no match is calculated.
            if (cklExtension == ".ckl")
            {
                var cklxdoc = XDocument.Load(cklpath);
                cklIds = GetCklIds(cklxdoc);
            }
            else if(cklExtension == ".cklb")
            {
                string cklbJson = CKLBfunctions.ReadCKLB(cklpath);
                cklIds = GetCKLIDsCKLB(cklbJson);
            }
            else
            {
                MessageBox.Show("Unsupported file extension.");
                return;
            }

            // The denominator counts checklist IDs, not STIG Group ids. An empty checklist is
            // treated as 1 so the division cannot fail, which gives "0% Match".
            var stigIdsTotal = (decimal)cklIds.Count();

            stigIdsTotal = stigIdsTotal == 0 ? 1 : stigIdsTotal;

            // Inner join on equal IDs. A checklist ID that appears under two STIG Groups counts
            // twice, and null IDs never match. Enumerable.Join skips null keys.
            var newTotal = (decimal)cklIds.Join(
                stigIds,
                cklid => cklid,
                stigid => stigid,
                (cklid, stigid) => cklid
                ).Count();

            // For example, 190 matches out of 200 checklist IDs gives 100 * 0.95 = "95% Match",
            // and 3 of 7 gives 42.857… shown as "42.86% Match".
            var intNewPercentage = 100 * (newTotal / stigIdsTotal);
            this.ulblMatch.Text = intNewPercentage.ToString("0.##") + "% Match";
        }

        /// <summary>
        /// Computes the same checklist-to-STIG ratio as CalculateMatch, but only for a path whose
        /// extension is exactly ".ckl" in lower case. Any other extension returns without a message
        /// and leaves ulblMatch unchanged.
        /// </summary>
        private void
            calculateMatchOLD()
        {
            if (ucmboCKLs.Value == null)
            {
                return;
            }

            if (ucmboSTIGs.Value == null)
            {
                return;
            }

            var stig = ucmboSTIGs.Value.ToString();
            var ckl = ucmboCKLs.Value.ToString();

            var _stigpath = tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                .FirstOrDefault(w => w.Field<string>("Filename") == stig);

            if (_stigpath == null)
            {
                MessageBox.Show("Error reading STIG.");
                return;
            }

            var stigpath = stiglibfilepath + _stigpath["Filename"]?.ToString();

            var _cklpath = tablesCKL._dtFiles.AsEnumerable()
                .FirstOrDefault(w => w.Field<string>("STIGFilename") == ckl);

            if (_cklpath == null)
            {
                MessageBox.Show("Trouble reading the first CKL.");
                return;
            }


            var cklpath =  _cklpath["Filename/Path"].ToString();

            //Only eval if .ckl until support added for .cklb.
            if (Path.GetExtension(cklpath) == ".ckl")
            {
                var stigxdoc = XDocument.Load(stigpath);

                var nav = stigxdoc.CreateNavigator();
                nav.MoveToFollowing(XPathNodeType.Element);
                var props = nav.GetNamespacesInScope(XmlNamespaceScope.All);

                var ns = "";
                // Falls back to an empty namespace when no default namespace is declared, matching
                // GetNamespace.
                if (props != null)
                {
                    if (props.ContainsKey(""))
                    {
                        ns = props[""];
                    }
                }

                var stigIds = from v in stigxdoc.Descendants(XName.Get("Group", ns))
                                  select new
                                  {
                                      vulnid = v.Attribute("id")?.Value
                                  };

                var cklxdoc = XDocument.Load(cklpath);

                var cklIds = from c in cklxdoc.Descendants("VULN")
                             select new
                             {
                                 vulnid = (from i in c.Elements("STIG_DATA")
                                           where i.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num"
                                           select i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault()
                             };

                // The same zero guard as CalculateMatch: no VULN elements gives "0% Match".
                var stigIdsTotal = (decimal)cklIds.Count();
                stigIdsTotal = stigIdsTotal == 0 ? 1 : stigIdsTotal;

                var newTotal = (decimal)cklIds.Join(
                    stigIds,
                    cklid => cklid.vulnid,
                    stigid => stigid.vulnid,
                    (cklid, stigid) => new
                    {
                        vulnid = cklid.vulnid
                    }).Count();

                var intNewPercentage = 100 * (newTotal / stigIdsTotal);
                this.ulblMatch.Text = intNewPercentage.ToString("0.##") + "% Match";
            }
        }

        /// <summary>
        /// InitializeLayout runs again whenever DataSource is replaced, so after each filtered copy
        /// or rebind the Remove column is hidden again and the prompt total refreshed.
        /// </summary>
        private async
            void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(this.ugCKLs);
            //remove random column
            this.ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            this.ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        /// <summary>
        /// Refreshes the prompt total after the user changes a row filter.
        /// </summary>
        private async
            void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(this.ugCKLs);
        }

        /// <summary>
        /// Refreshes the STIG grid's prompt total each time a new data source builds its layout.
        /// </summary>
        private async
            void ugSTIGs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(this.ugSTIGs);
        }

        /// <summary>
        /// Refreshes the prompt total after the user changes a row filter.
        /// </summary>
        private async
            void ugSTIGs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(this.ugSTIGs);
        }

        /// <summary>
        /// Holds the components created with this container (the form manager, data source and flow
        /// layout manager) so Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
        private Infragistics.Win.Misc.UltraPanel PopupCKLOverride_Fill_Panel;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCKLOverride_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCKLOverride_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCKLOverride_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _PopupCKLOverride_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ulblSubTitle;
        private Infragistics.Win.Misc.UltraLabel ulblTitle;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSTIGs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboSTIGs;
        private Infragistics.Win.Misc.UltraLabel ulblSTIGs;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCKLs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboCKLs;
        private Infragistics.Win.Misc.UltraLabel ulblCKLs;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ulblMatch;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateCKLs;
        private Infragistics.Win.Misc.UltraButton ubtnSaveNew;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteSaveNewPath;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufteBackupSavePath;
        private System.Windows.Forms.CheckBox chkboxSaveBackup;
        private System.Windows.Forms.CheckBox chkboxRemoveOldCKLs;
        private System.Windows.Forms.CheckBox chkboxOverrideStatus;
        private System.Windows.Forms.CheckBox chkboxMatchVuln;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Infragistics.Win.Misc.UltraLabel ulblFileType;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucmboFileType;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraButton ubtnUpdateSelected;

        /// <summary>
        /// Releases the container's components only when called from Dispose(), not from the
        /// finalizer, then lets the base form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler in the class. It also defines the three
        /// file-type rows (original, .ckl, .cklb), whose FileType values reach the service
        /// unchanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileTypeName");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileType");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FileTypeName");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this.PopupCKLOverride_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ugSTIGs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboSTIGs = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblSTIGs = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ugCKLs = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucmboCKLs = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ulblCKLs = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblFileType = new Infragistics.Win.Misc.UltraLabel();
            this.ucmboFileType = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ulblMatch = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnUpdateCKLs = new Infragistics.Win.Misc.UltraButton();
            this.ubtnUpdateSelected = new Infragistics.Win.Misc.UltraButton();
            this.ubtnSaveNew = new Infragistics.Win.Misc.UltraButton();
            this.ufteSaveNewPath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.ufteBackupSavePath = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.chkboxSaveBackup = new System.Windows.Forms.CheckBox();
            this.chkboxRemoveOldCKLs = new System.Windows.Forms.CheckBox();
            this.chkboxOverrideStatus = new System.Windows.Forms.CheckBox();
            this.chkboxMatchVuln = new System.Windows.Forms.CheckBox();
            this.ulblSubTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ulblTitle = new Infragistics.Win.Misc.UltraLabel();
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).BeginInit();
            this.PopupCKLOverride_Fill_Panel.ClientArea.SuspendLayout();
            this.PopupCKLOverride_Fill_Panel.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGs)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSTIGs)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboCKLs)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraFormManager1
            // 
            this.ultraFormManager1.Form = this;
            // 
            // PopupCKLOverride_Fill_Panel
            // 
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ultraProgressBar1);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ultraPanel2);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ultraSplitter2);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ultraPanel1);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ultraSplitter1);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel5);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.flowLayoutPanel1);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ultraExpandableGroupBox1);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ulblSubTitle);
            this.PopupCKLOverride_Fill_Panel.ClientArea.Controls.Add(this.ulblTitle);
            this.PopupCKLOverride_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.PopupCKLOverride_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PopupCKLOverride_Fill_Panel.Location = new System.Drawing.Point(8, 32);
            this.PopupCKLOverride_Fill_Panel.Name = "PopupCKLOverride_Fill_Panel";
            this.PopupCKLOverride_Fill_Panel.Size = new System.Drawing.Size(784, 598);
            this.PopupCKLOverride_Fill_Panel.TabIndex = 0;
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ultraProgressBar1.Location = new System.Drawing.Point(279, 425);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(272, 23);
            this.ultraProgressBar1.TabIndex = 3;
            this.ultraProgressBar1.Text = "[Formatted]";
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ugSTIGs);
            this.ultraPanel2.ClientArea.Controls.Add(this.flowLayoutPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.ulblSTIGs);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(390, 356);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(394, 242);
            this.ultraPanel2.TabIndex = 6;
            // 
            // ugSTIGs
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSTIGs.DisplayLayout.Appearance = appearance1;
            this.ugSTIGs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSTIGs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugSTIGs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSTIGs.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugSTIGs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSTIGs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSTIGs.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSTIGs.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugSTIGs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSTIGs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSTIGs.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugSTIGs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSTIGs.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSTIGs.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugSTIGs.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugSTIGs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSTIGs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugSTIGs.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugSTIGs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSTIGs.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugSTIGs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSTIGs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSTIGs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSTIGs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSTIGs.Location = new System.Drawing.Point(0, 64);
            this.ugSTIGs.Name = "ugSTIGs";
            this.ugSTIGs.Size = new System.Drawing.Size(394, 178);
            this.ugSTIGs.TabIndex = 2;
            this.ugSTIGs.Text = "ultraGrid2";
            this.ugSTIGs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSTIGs_InitializeLayout);
            this.ugSTIGs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugSTIGs_AfterRowFilterChanged);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.ucmboSTIGs);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(394, 41);
            this.flowLayoutPanel3.TabIndex = 1;
            // 
            // ucmboSTIGs
            // 
            this.ucmboSTIGs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.TextHAlignAsString = "Left";
            this.ucmboSTIGs.Appearance = appearance13;
            this.ucmboSTIGs.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboSTIGs.DisplayLayout.Appearance = appearance14;
            this.ucmboSTIGs.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ucmboSTIGs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboSTIGs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSTIGs.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSTIGs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ucmboSTIGs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboSTIGs.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ucmboSTIGs.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboSTIGs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboSTIGs.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboSTIGs.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ucmboSTIGs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboSTIGs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboSTIGs.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboSTIGs.DisplayLayout.Override.CellAppearance = appearance21;
            this.ucmboSTIGs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboSTIGs.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboSTIGs.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ucmboSTIGs.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ucmboSTIGs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboSTIGs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ucmboSTIGs.DisplayLayout.Override.RowAppearance = appearance24;
            this.ucmboSTIGs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboSTIGs.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ucmboSTIGs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboSTIGs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboSTIGs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboSTIGs.Location = new System.Drawing.Point(3, 3);
            this.ucmboSTIGs.Name = "ucmboSTIGs";
            this.ucmboSTIGs.Size = new System.Drawing.Size(385, 22);
            this.ucmboSTIGs.TabIndex = 0;
            this.ucmboSTIGs.ValueChanged += new System.EventHandler(this.ucmboSTIGs_ValueChanged);
            // 
            // ulblSTIGs
            // 
            this.ulblSTIGs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSTIGs.Location = new System.Drawing.Point(0, 0);
            this.ulblSTIGs.Name = "ulblSTIGs";
            this.ulblSTIGs.Size = new System.Drawing.Size(394, 23);
            this.ulblSTIGs.TabIndex = 0;
            this.ulblSTIGs.Text = "STIGs";
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.Location = new System.Drawing.Point(384, 356);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 0;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 242);
            this.ultraSplitter2.TabIndex = 5;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ugCKLs);
            this.ultraPanel1.ClientArea.Controls.Add(this.flowLayoutPanel2);
            this.ultraPanel1.ClientArea.Controls.Add(this.ulblCKLs);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 356);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(384, 242);
            this.ultraPanel1.TabIndex = 3;
            // 
            // ugCKLs
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCKLs.DisplayLayout.Appearance = appearance26;
            this.ugCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ugCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ugCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ugCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCKLs.DisplayLayout.Override.CellAppearance = appearance33;
            this.ugCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.ugCKLs.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ugCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ugCKLs.DisplayLayout.Override.RowAppearance = appearance36;
            this.ugCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ugCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugCKLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCKLs.Location = new System.Drawing.Point(0, 64);
            this.ugCKLs.Name = "ugCKLs";
            this.ugCKLs.Size = new System.Drawing.Size(384, 178);
            this.ugCKLs.TabIndex = 2;
            this.ugCKLs.Text = "ultraGrid1";
            this.ugCKLs.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCKLs_InitializeLayout);
            this.ugCKLs.AfterRowFilterChanged += new Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler(this.ugCKLs_AfterRowFilterChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ucmboCKLs);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 23);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(384, 41);
            this.flowLayoutPanel2.TabIndex = 1;
            // 
            // ucmboCKLs
            // 
            this.ucmboCKLs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.TextHAlignAsString = "Left";
            this.ucmboCKLs.Appearance = appearance38;
            this.ucmboCKLs.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.Contains;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboCKLs.DisplayLayout.Appearance = appearance39;
            this.ucmboCKLs.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ucmboCKLs.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboCKLs.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboCKLs.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboCKLs.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.ucmboCKLs.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboCKLs.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.ucmboCKLs.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboCKLs.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboCKLs.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboCKLs.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ucmboCKLs.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboCKLs.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboCKLs.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboCKLs.DisplayLayout.Override.CellAppearance = appearance46;
            this.ucmboCKLs.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboCKLs.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboCKLs.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ucmboCKLs.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ucmboCKLs.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboCKLs.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            this.ucmboCKLs.DisplayLayout.Override.RowAppearance = appearance49;
            this.ucmboCKLs.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboCKLs.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.ucmboCKLs.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboCKLs.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboCKLs.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboCKLs.Location = new System.Drawing.Point(3, 3);
            this.ucmboCKLs.Name = "ucmboCKLs";
            this.ucmboCKLs.Size = new System.Drawing.Size(375, 22);
            this.ucmboCKLs.TabIndex = 0;
            this.ucmboCKLs.ValueChanged += new System.EventHandler(this.ucmboCKLs_ValueChanged);
            // 
            // ulblCKLs
            // 
            this.ulblCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblCKLs.Location = new System.Drawing.Point(0, 0);
            this.ulblCKLs.Name = "ulblCKLs";
            this.ulblCKLs.Size = new System.Drawing.Size(384, 23);
            this.ulblCKLs.TabIndex = 0;
            this.ulblCKLs.Text = "CKLs";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 350);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 80;
            this.ultraSplitter1.Size = new System.Drawing.Size(784, 6);
            this.ultraSplitter1.TabIndex = 4;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.ulblFileType);
            this.flowLayoutPanel5.Controls.Add(this.ucmboFileType);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 312);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.flowLayoutPanel5.Size = new System.Drawing.Size(784, 38);
            this.flowLayoutPanel5.TabIndex = 25;
            // 
            // ulblFileType
            // 
            this.ulblFileType.AutoSize = true;
            this.ulblFileType.Location = new System.Drawing.Point(3, 8);
            this.ulblFileType.Name = "ulblFileType";
            this.ulblFileType.Padding = new System.Drawing.Size(10, 0);
            this.ulblFileType.Size = new System.Drawing.Size(162, 14);
            this.ulblFileType.TabIndex = 2;
            this.ulblFileType.Text = "Choose Checklist File Type";
            // 
            // ucmboFileType
            // 
            this.ucmboFileType.DataMember = "Band 0";
            this.ucmboFileType.DataSource = this.ultraDataSource1;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucmboFileType.DisplayLayout.Appearance = appearance51;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ucmboFileType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ucmboFileType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucmboFileType.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.GroupByBox.Appearance = appearance52;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.BandLabelAppearance = appearance53;
            this.ucmboFileType.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance54.BackColor2 = System.Drawing.SystemColors.Control;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucmboFileType.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            this.ucmboFileType.DisplayLayout.MaxColScrollRegions = 1;
            this.ucmboFileType.DisplayLayout.MaxRowScrollRegions = 1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucmboFileType.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            appearance56.BackColor = System.Drawing.SystemColors.Highlight;
            appearance56.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucmboFileType.DisplayLayout.Override.ActiveRowAppearance = appearance56;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucmboFileType.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucmboFileType.DisplayLayout.Override.CellAppearance = appearance58;
            this.ucmboFileType.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucmboFileType.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ucmboFileType.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            this.ucmboFileType.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ucmboFileType.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucmboFileType.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.ucmboFileType.DisplayLayout.Override.RowAppearance = appearance61;
            this.ucmboFileType.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucmboFileType.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
            this.ucmboFileType.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucmboFileType.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucmboFileType.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucmboFileType.DisplayMember = "FileTypeName";
            this.ucmboFileType.Location = new System.Drawing.Point(171, 8);
            this.ucmboFileType.Name = "ucmboFileType";
            this.ucmboFileType.Size = new System.Drawing.Size(162, 22);
            this.ucmboFileType.TabIndex = 3;
            this.ucmboFileType.ValueMember = "FileType";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.AllowAdd = false;
            this.ultraDataSource1.AllowDelete = false;
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            this.ultraDataSource1.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        "original",
                        "FileTypeName",
                        "Use Original File Type"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        ".ckl",
                        "FileTypeName",
                        "CKL"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "FileType",
                        ".cklb",
                        "FileTypeName",
                        "CKLB"})});
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ulblMatch);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateCKLs);
            this.flowLayoutPanel1.Controls.Add(this.ubtnUpdateSelected);
            this.flowLayoutPanel1.Controls.Add(this.ubtnSaveNew);
            this.flowLayoutPanel1.Controls.Add(this.ufteSaveNewPath);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 262);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(784, 50);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ulblMatch
            // 
            this.ulblMatch.AutoSize = true;
            this.ulblMatch.Location = new System.Drawing.Point(3, 13);
            this.ulblMatch.Name = "ulblMatch";
            this.ulblMatch.Size = new System.Drawing.Size(0, 0);
            this.ulblMatch.TabIndex = 0;
            // 
            // ubtnUpdateCKLs
            // 
            this.ubtnUpdateCKLs.AutoSize = true;
            this.ubtnUpdateCKLs.Location = new System.Drawing.Point(26, 13);
            this.ubtnUpdateCKLs.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.ubtnUpdateCKLs.Name = "ubtnUpdateCKLs";
            this.ubtnUpdateCKLs.Size = new System.Drawing.Size(81, 24);
            this.ubtnUpdateCKLs.TabIndex = 1;
            this.ubtnUpdateCKLs.Text = "Update CKLs";
            this.ubtnUpdateCKLs.Click += new System.EventHandler(this.ubtnUpdateCKLs_Click);
            // 
            // ubtnUpdateSelected
            // 
            this.ubtnUpdateSelected.AutoSize = true;
            this.ubtnUpdateSelected.Location = new System.Drawing.Point(147, 13);
            this.ubtnUpdateSelected.Margin = new System.Windows.Forms.Padding(20, 3, 20, 3);
            this.ubtnUpdateSelected.Name = "ubtnUpdateSelected";
            this.ubtnUpdateSelected.Size = new System.Drawing.Size(129, 24);
            this.ubtnUpdateSelected.TabIndex = 25;
            this.ubtnUpdateSelected.Text = "Update Selected CKLs";
            this.ubtnUpdateSelected.Click += new System.EventHandler(this.ubtnUpdateSelected_Click);
            // 
            // ubtnSaveNew
            // 
            this.ubtnSaveNew.AutoSize = true;
            this.ubtnSaveNew.Location = new System.Drawing.Point(316, 13);
            this.ubtnSaveNew.Margin = new System.Windows.Forms.Padding(20, 3, 10, 3);
            this.ubtnSaveNew.Name = "ubtnSaveNew";
            this.ubtnSaveNew.Size = new System.Drawing.Size(103, 24);
            this.ubtnSaveNew.TabIndex = 2;
            this.ubtnSaveNew.Text = "Create new CKLs";
            this.ubtnSaveNew.Click += new System.EventHandler(this.ubtnSaveNew_Click);
            // 
            // ufteSaveNewPath
            // 
            appearance63.TextVAlignAsString = "Middle";
            this.ufteSaveNewPath.Appearance = appearance63;
            this.ufteSaveNewPath.AutoSize = true;
            appearance64.TextHAlignAsString = "Center";
            appearance64.TextVAlignAsString = "Middle";
            editorButton1.Appearance = appearance64;
            editorButton1.Text = "Browse";
            editorButton1.Width = 100;
            this.ufteSaveNewPath.ButtonsLeft.Add(editorButton1);
            this.ufteSaveNewPath.Location = new System.Drawing.Point(432, 13);
            this.ufteSaveNewPath.MinimumSize = new System.Drawing.Size(397, 20);
            this.ufteSaveNewPath.Name = "ufteSaveNewPath";
            this.ufteSaveNewPath.Padding = new System.Drawing.Size(1, 2);
            this.ufteSaveNewPath.Size = new System.Drawing.Size(397, 20);
            this.ufteSaveNewPath.TabIndex = 24;
            this.ufteSaveNewPath.Value = "";
            this.ufteSaveNewPath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteSaveNewPath_EditorButtonClick);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(784, 206);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 56);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(784, 206);
            this.ultraExpandableGroupBox1.TabIndex = 61;
            this.ultraExpandableGroupBox1.Text = "Options";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoSize = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.flowLayoutPanel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxSaveBackup);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxRemoveOldCKLs);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxOverrideStatus);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.chkboxMatchVuln);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(778, 184);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.ufteBackupSavePath);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 128);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(30, 0, 0, 20);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(778, 56);
            this.flowLayoutPanel4.TabIndex = 27;
            // 
            // ufteBackupSavePath
            // 
            appearance65.TextVAlignAsString = "Middle";
            this.ufteBackupSavePath.Appearance = appearance65;
            this.ufteBackupSavePath.AutoSize = true;
            appearance66.TextHAlignAsString = "Center";
            appearance66.TextVAlignAsString = "Middle";
            editorButton2.Appearance = appearance66;
            editorButton2.Text = "Browse";
            editorButton2.Width = 100;
            this.ufteBackupSavePath.ButtonsLeft.Add(editorButton2);
            this.ufteBackupSavePath.Location = new System.Drawing.Point(33, 3);
            this.ufteBackupSavePath.MinimumSize = new System.Drawing.Size(397, 20);
            this.ufteBackupSavePath.Name = "ufteBackupSavePath";
            this.ufteBackupSavePath.Padding = new System.Drawing.Size(1, 2);
            this.ufteBackupSavePath.Size = new System.Drawing.Size(397, 20);
            this.ufteBackupSavePath.TabIndex = 22;
            this.ufteBackupSavePath.Value = "";
            this.ufteBackupSavePath.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ufteBackupSavePath_EditorButtonClick);
            // 
            // chkboxSaveBackup
            // 
            this.chkboxSaveBackup.AutoSize = true;
            this.chkboxSaveBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxSaveBackup.Location = new System.Drawing.Point(0, 96);
            this.chkboxSaveBackup.Name = "chkboxSaveBackup";
            this.chkboxSaveBackup.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxSaveBackup.Size = new System.Drawing.Size(778, 32);
            this.chkboxSaveBackup.TabIndex = 2;
            this.chkboxSaveBackup.Text = "When updating CKLs, backup original CKLs";
            this.chkboxSaveBackup.UseVisualStyleBackColor = true;
            // 
            // chkboxRemoveOldCKLs
            // 
            this.chkboxRemoveOldCKLs.AutoSize = true;
            this.chkboxRemoveOldCKLs.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxRemoveOldCKLs.Location = new System.Drawing.Point(0, 64);
            this.chkboxRemoveOldCKLs.Name = "chkboxRemoveOldCKLs";
            this.chkboxRemoveOldCKLs.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxRemoveOldCKLs.Size = new System.Drawing.Size(778, 32);
            this.chkboxRemoveOldCKLs.TabIndex = 8;
            this.chkboxRemoveOldCKLs.Text = "When creating new CKLs, remove Old CKLs from STIGRevolution";
            this.chkboxRemoveOldCKLs.UseVisualStyleBackColor = true;
            // 
            // chkboxOverrideStatus
            // 
            this.chkboxOverrideStatus.AutoSize = true;
            this.chkboxOverrideStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxOverrideStatus.Location = new System.Drawing.Point(0, 32);
            this.chkboxOverrideStatus.Name = "chkboxOverrideStatus";
            this.chkboxOverrideStatus.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxOverrideStatus.Size = new System.Drawing.Size(778, 32);
            this.chkboxOverrideStatus.TabIndex = 16;
            this.chkboxOverrideStatus.Text = "Update status on non-Rule ID match ";
            this.chkboxOverrideStatus.UseVisualStyleBackColor = true;
            // 
            // chkboxMatchVuln
            // 
            this.chkboxMatchVuln.AutoSize = true;
            this.chkboxMatchVuln.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkboxMatchVuln.Location = new System.Drawing.Point(0, 0);
            this.chkboxMatchVuln.Name = "chkboxMatchVuln";
            this.chkboxMatchVuln.Padding = new System.Windows.Forms.Padding(20, 10, 10, 5);
            this.chkboxMatchVuln.Size = new System.Drawing.Size(778, 32);
            this.chkboxMatchVuln.TabIndex = 13;
            this.chkboxMatchVuln.Text = "Match by VulnID when no matching RuleID is found";
            this.chkboxMatchVuln.UseVisualStyleBackColor = true;
            // 
            // ulblSubTitle
            // 
            this.ulblSubTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblSubTitle.Location = new System.Drawing.Point(0, 24);
            this.ulblSubTitle.Name = "ulblSubTitle";
            this.ulblSubTitle.Padding = new System.Drawing.Size(10, 0);
            this.ulblSubTitle.Size = new System.Drawing.Size(784, 32);
            this.ulblSubTitle.TabIndex = 1;
            this.ulblSubTitle.Text = "Select CKLs and an applicable STIG to override version matching";
            // 
            // ulblTitle
            // 
            this.ulblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulblTitle.Location = new System.Drawing.Point(0, 0);
            this.ulblTitle.Name = "ulblTitle";
            this.ulblTitle.Padding = new System.Drawing.Size(5, 0);
            this.ulblTitle.Size = new System.Drawing.Size(784, 24);
            this.ulblTitle.TabIndex = 0;
            this.ulblTitle.Text = "Override CKL update";
            // 
            // _PopupCKLOverride_UltraFormManager_Dock_Area_Left
            // 
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.FormManager = this.ultraFormManager1;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.Name = "_PopupCKLOverride_UltraFormManager_Dock_Area_Left";
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 598);
            // 
            // _PopupCKLOverride_UltraFormManager_Dock_Area_Right
            // 
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.FormManager = this.ultraFormManager1;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(792, 32);
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.Name = "_PopupCKLOverride_UltraFormManager_Dock_Area_Right";
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 598);
            // 
            // _PopupCKLOverride_UltraFormManager_Dock_Area_Top
            // 
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.FormManager = this.ultraFormManager1;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.Name = "_PopupCKLOverride_UltraFormManager_Dock_Area_Top";
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(800, 32);
            // 
            // _PopupCKLOverride_UltraFormManager_Dock_Area_Bottom
            // 
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.FormManager = this.ultraFormManager1;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.InitialResizeAreaExtent = 8;
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 630);
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.Name = "_PopupCKLOverride_UltraFormManager_Dock_Area_Bottom";
            this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 8);
            // 
            // PopupCKLOverride
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 638);
            this.Controls.Add(this.PopupCKLOverride_Fill_Panel);
            this.Controls.Add(this._PopupCKLOverride_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._PopupCKLOverride_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._PopupCKLOverride_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._PopupCKLOverride_UltraFormManager_Dock_Area_Bottom);
            this.Name = "PopupCKLOverride";
            this.ShowIcon = false;
            this.Text = "Update CKLs";
            ((System.ComponentModel.ISupportInitialize)(this.ultraFormManager1)).EndInit();
            this.PopupCKLOverride_Fill_Panel.ClientArea.ResumeLayout(false);
            this.PopupCKLOverride_Fill_Panel.ClientArea.PerformLayout();
            this.PopupCKLOverride_Fill_Panel.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSTIGs)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboSTIGs)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCKLs)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboCKLs)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucmboFileType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBox1.PerformLayout();
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
