/*
 * This form lets the user pick a STIG from the library and a group of checklists that share one
 * STIG filename, then update those checklists against the chosen STIG. It shows how well they line
 * up as a percentage match. The constructor restores the saved options and binds both grids
 * straight to the shared tables tablesSTIGLibrary._dtSTIGS and tablesCKL._dtFiles. It also builds
 * the two combo sources from those tables. Changing either combo narrows its grid to a copied
 * subset and calls CalculateMatch, which compares vulnerability IDs read from one checklist file
 * with Group ids in the STIG XML. The three buttons all go through beginUpdate, which checks the
 * input, builds an updateCKLService.CKLUpdateConfig, runs the service with a progress bar and then
 * rebinds the CKL grid to the shared table.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataServices;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZentaTia
{
    public sealed partial class PopupCKLOverride : Form
    {
        /// <summary>
        /// Static, so it is shared by every instance of the form. Its columns are created by the
        /// first constructor only, and it is cleared at the start of each update run.
        /// </summary>
        private static readonly DataTable dtMisMatches = new DataTable();
        /// <summary>
        /// Static and rewritten by every constructor. CalculateMatch prefixes a library row's
        /// Filename with it to find the STIG XML file on disk.
        /// </summary>
        private static string stiglibfilepath = "";

        public PopupCKLOverride()
        {
            InitializeComponent();
            CenterToParent();

            // Stays hidden until beginUpdate shows it through ProgressBarUpdater.
            ultraProgressBar1.Hide();

            BackColor = Properties.Settings.Default.ColorSubTab;

            Font = Properties.Settings.Default.FontChecklist;

            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;

            ufteSaveNewPath.Text = Properties.Settings.Default.UpdateCKLNewPath;
            ufteBackupSavePath.Text = Properties.Settings.Default.UpdateCKLBackupPath;
            chkboxSaveBackup.Checked = Properties.Settings.Default.UpdateCKLSaveBackupCKL;
            chkboxMatchVuln.Checked = Properties.Settings.Default.UpdateCKLMatchVulnID;
            chkboxOverrideStatus.Checked = Properties.Settings.Default.UpdateCKLNonRuleIDMatch;
            chkboxRemoveOldCKLs.Checked = Properties.Settings.Default.UpdateCKLRemoveOldCKL;

            stiglibfilepath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath.Replace("user.config", "") + "STIGs\\";

            // The table is static, so a second form would add the same column names again and
            // DataColumnCollection.Add would throw DuplicateNameException; the guard stops that.
            if (dtMisMatches.Columns.Count == 0)
            {
                dtMisMatches.Columns.Add("STIG");
                dtMisMatches.Columns.Add("Hostname");
                dtMisMatches.Columns.Add("RuleID");
                dtMisMatches.Columns.Add("Match Status");
                dtMisMatches.Columns.Add("Release");
            }

            // Both grids start bound to the shared tables, so edits such as the Select checkbox
            // land in tablesCKL._dtFiles until a combo swaps in a copy.
            ugSTIGs.DataSource = tablesSTIGLibrary._dtSTIGS;
            ugCKLs.DataSource = tablesCKL._dtFiles;

            if(ugSTIGs != null)
            {
                // Indexing Columns by name throws if a column is absent, so the library table must
                // contain all four of these names.
                foreach (string band in new string[] { "Remove", "Create", "Auto Create", "ID" })
                {
                    ugSTIGs.DisplayLayout.Bands[0].Columns[band].Hidden = true;
                    ugSTIGs.DisplayLayout.Bands[0].Columns[band].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
                }
            }

            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // The STIG combo gets one row per library entry. The CKL combo gets one row per
            // distinct STIGFilename, so a group of checklists appears once.
            DataTable dtStigs = stigData();
            DataTable dtCkls = cklData();

            ucmboSTIGs.DataSource = dtStigs;
            ucmboCKLs.DataSource = dtCkls;

            ucmboSTIGs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            ucmboCKLs.AutoCompleteMode = AutoCompleteMode.SuggestAppend;

            ucmboSTIGs.DisplayMember = "STIG";
            // Combo values are keys: the library Filename and the checklists' shared STIGFilename.
            // The ValueChanged handlers, CalculateMatch and beginUpdate all look rows up by them.
            ucmboSTIGs.ValueMember = "Filename";

            ucmboCKLs.DisplayMember = "STIG";
            ucmboCKLs.ValueMember = "STIGFilename";

            // The values in the designer's list are "original", ".ckl" and ".cklb". beginUpdate
            // passes the chosen one to the service as FileType.
            ucmboFileType.Value = Properties.Settings.Default.ucUpdateCKLverFiletype;

            SetColors();

            Style.setGridPromptTotal(ugCKLs);
            Style.setGridPromptTotal(ugSTIGs);

        }

        /// <summary>
        /// async void, so the constructor does not wait for it. Each await resumes on the UI thread
        /// and the styling finishes after the form is built.
        /// </summary>
        private async void SetColors()
        {
            Style style = new Style();

            await style.applyPreset(ugCKLs);
            await style.applyPreset(ugSTIGs);

            await style.styleUltraExpGrpBox(ultraExpandableGroupBox1);

            float fntsize = Properties.Settings.Default.FontAllOther.Size;

            Infragistics.Win.Misc.UltraLabel[] ulbls =
            {
                ulblCKLs, ulblTitle, ulblSTIGs, ulblSubTitle, ulblMatch, ulblFileType
            };

            foreach (var lbl in ulbls)
            {
                await style.styleLabel(lbl);
            }

            // These explicit fonts come after the styleLabel loop, so they replace whatever font
            // that call set. The title is 4 points larger and the other headers 2 points larger,
            // all bold.
            ulblTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 4, FontStyle.Bold);
            ulblSubTitle.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblCKLs.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblSTIGs.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            ulblMatch.Font = new Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);

            CheckBox[] ckbxs =
            {
                chkboxMatchVuln,
                chkboxOverrideStatus,
                chkboxRemoveOldCKLs,
                chkboxSaveBackup
            };

            foreach (var ckbx in ckbxs)
            {
                await style.styleCheckbox(ckbx);
            }

            Infragistics.Win.Misc.UltraButton[] ubtns =
            {
                ubtnSaveNew, ubtnUpdateCKLs, ubtnUpdateSelected
            };

            foreach (var ubtn in ubtns)
            {
                await style.styleButton(ubtn);
            }

            await style.styleUltraFormattedTextEditor(ufteBackupSavePath);
            await style.styleUltraFormattedTextEditor(ufteSaveNewPath);

            // The file-type combo is styled by hand from the checklist font and colours, since no
            // Style helper is called on it.
            ucmboFileType.Font = Properties.Settings.Default.FontChecklist;
            ucmboFileType.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ucmboFileType.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;


        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// On Cancel the text is left unchanged. beginUpdate only checks this path when a backup of
        /// the originals is requested.
        /// </summary>
        private void ufteBackupSavePath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                ufteBackupSavePath.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// On Cancel the text is left unchanged. beginUpdate rejects "Create new CKLs" while this
        /// path is empty.
        /// </summary>
        private void ufteSaveNewPath_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                ufteSaveNewPath.Text = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// The three buttons map to beginUpdate flags: Update CKLs (false, false), Update Selected
        /// (false, true) and Create new (true, false).
        /// </summary>
        private void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            beginUpdate(false, false);
        }

        private void ubtnUpdateSelected_Click(object sender, EventArgs e)
        {
            beginUpdate(false, true);
        }

        private void ubtnSaveNew_Click(object sender, EventArgs e)
        {
            beginUpdate(true, false);
        }

        /// <summary>
        /// The checks run in order: non-empty grid, chosen STIG, a non-zero target count, then the
        /// required paths. Only after all of them pass is any UI state changed and the service
        /// called.
        /// </summary>
        private async void beginUpdate(bool createnew, bool updateselected)
        { 

            // The wait cursor is set before the early returns below.
            Cursor.Current = Cursors.WaitCursor;

            if(ugCKLs.Rows.Count == 0)
            {
                return;
            }

            if (ucmboSTIGs.Value == null)
            {
                MessageBox.Show("No STIG was chosen to use to update CKLs to. Choose a STIG in the dropdown under the STIGs section.", "No STIG Selected");
                return;
            }

            int totalnum = 0;

            // Group-by rows are enumerated too, so data rows are reached even when the grid is
            // grouped. The loop then skips the group rows themselves.
            GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;

            var rows = ugCKLs.Rows.GetRowEnumerator(rowtype, null, null);

            ConcurrentBag<string> CKLsSelected = new ConcurrentBag<string>();

            foreach (UltraGridRow fRow in rows)
            {
                if (!fRow.IsGroupByRow)
                {
                    // Rows hidden by a filter are ignored even if their Select box is ticked.
                    if (!fRow.IsFilteredOut)
                    {
                        try
                        {
                            // Boolean.Parse accepts only "True" or "False", ignoring case and
                            // surrounding spaces. Any other text throws into the catch, which
                            // shows a message and moves on to the next row.
                            if (System.Boolean.Parse(fRow.Cells["Select"].Text))
                            {
                                string cklfilename = fRow.Cells["STIGFilename"].Text;
                                CKLsSelected.Add(cklfilename);

                                totalnum++;

                            }
                        }
                        catch
                        {
                            MessageBox.Show("Error removing this item");
                        }
                    }
                }
            }

            // With a CKL group chosen and the "selected" mode off, the count becomes the whole
            // group size in the shared table, not the ticked rows. For example, 2 ticked rows in a
            // group of 5 files gives totalnum = 5.
            if(ucmboCKLs.Value != null && !updateselected)
            {
                totalnum = tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("STIGFilename") == ucmboCKLs.Value.ToString()).Count();
            }

            bool createNewFiles = false;

            if (totalnum == 0)
            {
                MessageBox.Show("There are no CKLs selected for STIGRevolution to update.");
                return;
            }

            // A save path is required only for new files. A backup path is required only when
            // updating in place with backup ticked.
            if (createnew)
            {
                createNewFiles = true;
                if (ufteSaveNewPath.Text == "")
                {
                    MessageBox.Show("You have not specified a file path for the new CKLS.\r\n\r\nClick the Save Location button and select a path to save the new CKLs.");
                    return;
                }
            }

            if (!createnew && chkboxSaveBackup.Checked)
            {
                if (ufteBackupSavePath.Text == "")
                {
                    MessageBox.Show("You have selected the option to backup the original CKLs, but have not selected a location to save them to.\r\n\r\nClick the Backup Location button and select a path to save the original CKLs.");
                    return;
                }
            }

            // The config is a snapshot of the options at click time. Changing checkboxes during
            // the await does not affect this run.
            updateCKLService.CKLUpdateConfig CKLConfig = new updateCKLService.CKLUpdateConfig
            {
                MatchOnVulnID = chkboxMatchVuln.Checked,
                UpdateStatusOnVulnID = chkboxOverrideStatus.Checked,
                RemoveOldFiles = chkboxRemoveOldCKLs.Checked,
                BackupOldFiles = chkboxSaveBackup.Checked,
                CreateNewFiles = createNewFiles,
                NewCKLLocation = ufteSaveNewPath.Text.ToString(),
                BackupLocation = ufteBackupSavePath.Text.ToString(),
                FileType = ucmboFileType.Value.ToString(),
                UpdateSelected = updateselected
            };

            ProgressBarUpdater pup = new ProgressBarUpdater(ultraProgressBar1);

            pup.Show();
            // The bar is set up with totalnum. Each checklistupdated event raised by the service
            // then advances it one step through the handler below.
            pup.SetProgress(1, 0, totalnum);

            dtMisMatches.Clear();

            updateCKLService pservice = new updateCKLService();

            pservice.checklistupdated += new updateCKLService.ProgressChangedEventHandler((object sender, EventArgs e) =>
            {
                pup.PerformStep();
            });

            string stigname = ucmboSTIGs.Value.ToString();
            string ckllistname = "";

            // Reaching here means totalnum > 0 with no CKL group chosen, so the bag holds at least
            // one STIGFilename and the lookup finds its row. ConcurrentBag has no defined order,
            // so if several STIGFilenames were ticked, which one is used is not fixed.
            if (ucmboCKLs.Value == null)
            {
                var firstckl = CKLsSelected.FirstOrDefault();
                ckllistname = tablesCKL._dtFiles.AsEnumerable()
                    .Where(w => w.Field<string>("STIGFilename") == firstckl)
                    .ToList()
                    .Select(s => new
                    {
                        stigfilename=s.Field<string>("STIGFilename")
                    })
                    .FirstOrDefault().stigfilename;
            }
            else
            {
                ckllistname = ucmboCKLs.Value.ToString();
            }
            
            
            // The grid is detached while the service runs. It is rebound afterwards to the shared
            // table, which also drops any narrowed copy set by ucmboCKLs_ValueChanged.
            ugCKLs.DataSource = null;
            await pservice.UpdateSpecificCKLsAsync(CKLConfig, ckllistname, stigname);

            pup.Reset();
            
            pservice.checklistupdated -= new updateCKLService.ProgressChangedEventHandler((object sender, EventArgs e) =>
            {
                pup.PerformStep();
            });

            ugCKLs.DataSource = tablesCKL._dtFiles;
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Field&lt;float&gt; throws InvalidCastException on a DBNull or non-float value, so every
        /// library row needs float Version and Release. Sort is set on the DefaultView, which is
        /// the view a DataTable binding reads.
        /// </summary>
        private static DataTable stigData()
        {
            var tableSTIGs = tablesSTIGLibrary._dtSTIGS.AsEnumerable().Select(s => new
            {
                stig = s.Field<string>("Title"),
                ver = s.Field<float>("Version"),
                rel = s.Field<float>("Release"),
                stigfile = s.Field<string>("Filename")

            });

            DataTable dtStig = new DataTable();

            dtStig.Columns.Add("STIG", typeof(string));
            dtStig.Columns.Add("Version", typeof(float));
            dtStig.Columns.Add("Release", typeof(float));
            dtStig.Columns.Add("Filename", typeof(string));


            foreach (var stig in tableSTIGs)
            {
                dtStig.Rows.Add(stig.stig, stig.ver, stig.rel, stig.stigfile);
            }

            dtStig.DefaultView.Sort = "STIG";

            return dtStig;

        }

        /// <summary>
        /// Each group takes Title, Version and Release from its first row. For example, four
        /// checklists with the same STIGFilename give one entry showing the first file's values.
        /// </summary>
        private static DataTable cklData()
        {

            var tableCKLs = tablesCKL._dtFiles.AsEnumerable().GroupBy(g => g.Field<string>("STIGFilename")).Select(s => new
            {
                stig = s.Select(z => z.Field<string>("Title")).FirstOrDefault(),
                ver = s.Select(z => z.Field<float>("Version")).FirstOrDefault(),
                rel = s.Select(z => z.Field<float>("Release")).FirstOrDefault(),
                stigfile = s.Select(z => z.Field<string>("STIGFilename")).FirstOrDefault()
            });

            DataTable dtCkl = new DataTable();

            dtCkl.Columns.Add("STIG", typeof(string));
            dtCkl.Columns.Add("Version", typeof(float));
            dtCkl.Columns.Add("Release", typeof(float));
            dtCkl.Columns.Add("STIGFilename", typeof(string));

            foreach (var ckl in tableCKLs)
            {
                dtCkl.Rows.Add(ckl.stig, ckl.ver, ckl.rel, ckl.stigfile);
            }

            dtCkl.DefaultView.Sort = "STIG";

            return dtCkl;

        }

        /// <summary>
        /// The STIG grid is replaced by a copy holding only rows with the chosen Filename, so it no
        /// longer points at the shared library table.
        /// </summary>
        private async void ucmboSTIGs_ValueChanged(object sender, EventArgs e)
        {
            if (ucmboSTIGs.Value == null)
            {
                return;
            }

            if(string.IsNullOrEmpty(ucmboSTIGs.Value.ToString()))
            {
                return;
            }

            string stig = ucmboSTIGs.Value.ToString();

            var tableSTIG = tablesSTIGLibrary._dtSTIGS.AsEnumerable().Where(w => w.Field<string>("Filename") == stig);

            if (!tableSTIG.Any())
            {
                return;
            }

            // CopyToDataTable throws InvalidOperationException on an empty sequence, which is why
            // the Any check above returns first.
            DataTable dtSTIG = tableSTIG.AsEnumerable().CopyToDataTable();

            ugSTIGs.DataSource = dtSTIG;
                
            CalculateMatch();

            await Style.setGridPromptTotal(ugSTIGs);

        }
        /// <summary>
        /// The CKL grid is replaced by a copy of the chosen group's rows. Select ticks made
        /// afterwards go to the copy, which is what beginUpdate reads.
        /// </summary>
        private async void ucmboCKLs_ValueChanged(object sender, EventArgs e)
        {
            if(ucmboCKLs.Value == null)
            {
                return;
            }

            string ckl = ucmboCKLs.Value.ToString();

            var tableCKL = tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("STIGFilename") == ckl);

            if(!tableCKL.Any())
            {
                return;
            }

            DataTable dtCKL = tableCKL.CopyToDataTable();

            ugCKLs.DataSource = dtCKL;

            CalculateMatch();

            await Style.setGridPromptTotal(ugCKLs);


        }

        /// <summary>
        /// Returns the default namespace URI in scope at the first element, or "" when none is
        /// declared. GetStigIds needs it because Descendants matches on the full namespaced name.
        /// </summary>
        private string GetNamespace(XDocument xccdf)
        {
            XPathNavigator navigator = xccdf.CreateNavigator();
            navigator.MoveToFollowing(XPathNodeType.Element);
            var namespaces = navigator.GetNamespacesInScope(XmlNamespaceScope.All);

            bool doesntContainKey = !namespaces.ContainsKey("");
            if (doesntContainKey)
            {
                return "";
            }

            return namespaces[""];
        }

        /// <summary>
        /// Each Group element yields its id attribute, or null when the attribute is missing.
        /// </summary>
        private IEnumerable<string> GetStigIds(XDocument xccdf, string ns)
        {
            return xccdf
                .Descendants(XName.Get("Group", ns))
                .Select(v => v.Attribute("id")?.Value);
        }

        /// <summary>
        /// For each VULN, takes ATTRIBUTE_DATA from the first STIG_DATA whose VULN_ATTRIBUTE is
        /// "Vuln_Num". A VULN without one yields null.
        /// </summary>
        private IEnumerable<string> GetCklIds(XDocument cklxdoc)
        {
            return cklxdoc
                .Descendants("VULN")
                .Select(c => c.Elements("STIG_DATA")
                              .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num")
                              .Select(i => i.Element("ATTRIBUTE_DATA")?.Value)
                              .FirstOrDefault());
        }

        /// <summary>
        /// Reads only the first entry of the "stigs" array and yields each rule's group_id, or null
        /// when a rule has none.
        /// </summary>
        private IEnumerable<string> GetCKLIDsCKLB(string json)
        {

            return (Newtonsoft.Json.Linq.JObject.Parse(json)["stigs"][0]["rules"] as Newtonsoft.Json.Linq.JArray).Select(j => j["group_id"]?.ToString());

        }


        /// <summary>
        /// Only the first checklist file found for the chosen group is measured, not every file in
        /// it. The result goes to ulblMatch and nothing else is changed.
        /// </summary>
        private void CalculateMatch()
        {
            if (ucmboCKLs.Value == null || ucmboSTIGs.Value == null)
            {
                return;
            }

            string stig = ucmboSTIGs.Value.ToString();
            string ckl = ucmboCKLs.Value.ToString();

                var dtSTIG = tablesSTIGLibrary._dtSTIGS.AsEnumerable().FirstOrDefault(w => w.Field<string>("Filename") == stig);

            if (dtSTIG == null)
            {
                MessageBox.Show("Error reading STIG.");
                return;
            }


            // For example, a Filename of "a.xml" resolves to stiglibfilepath + "a.xml" inside the
            // STIGs folder.
            string filepath = stiglibfilepath + dtSTIG["Filename"].ToString();

            XDocument stigdoc = XDocument.Load(filepath);
            string ns = GetNamespace(stigdoc);
            IEnumerable<string> stigIds = GetStigIds(stigdoc, ns);

            var row = tablesCKL._dtFiles.AsEnumerable()
                         .FirstOrDefault(w => w.Field<string>("STIGFilename") == ckl);

            if (row == null)
            {
                MessageBox.Show("Trouble reading the first CKL.");
                return;
            }

            string cklpath = row["Filename/Path"].ToString();

            string cklext = Path.GetExtension(cklpath).ToLowerInvariant();

            IEnumerable<string> cklIds;

            // The comparison ignores case; any other extension is reported and no match is calculated.
            if (cklext == ".ckl")
            {
                XDocument cklxdoc = XDocument.Load(cklpath);
                cklIds = GetCklIds(cklxdoc);
            }
            else if (cklext == ".cklb")
            {
                var cklbJson = CKLBfunctions.ReadCKLB(cklpath);
                cklIds = GetCKLIDsCKLB(cklbJson);

            }
            else
            {
                MessageBox.Show("Unsupported file extension.");
                return;
            }

            
            

            // A checklist with no VULN or rule entries makes count zero; the divisor then becomes 1
            // so the decimal division cannot throw, and the label reads "0% Match".
            var count = (decimal)cklIds.Count();
            count = count == 0 ? 1 : count;

            // Join pairs equal strings and skips null keys, and a duplicated id is counted once
            // per equal partner. For example, 150 of 200 checklist IDs found in the STIG gives 100
            // × 0.75 = "75% Match", and 2 of 3 prints "66.67% Match".
            var matchCount = (decimal)cklIds.Join(
                stigIds,
                cklid => cklid,
                stigid => stigid,
                (cklid, stigid) => cklid
            ).Count();

            var percentMatch = 100 * (matchCount / count);

            ulblMatch.Text = $"{percentMatch:0.##}% Match";

        }

        /// <summary>
        /// Runs whenever the grid is bound again, including after beginUpdate and the combo handler
        /// swap its data source. The Remove column is hidden again each time because the new layout
        /// shows it.
        /// </summary>
        private async void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugCKLs);
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            ugCKLs.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        /// <summary>
        /// Recounts the grid prompt after a filter change so it matches the rows still visible.
        /// </summary>
        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugCKLs);
        }

        /// <summary>
        /// Recounts the STIG grid prompt each time a new data source is laid out.
        /// </summary>
        private async void ugSTIGs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIGs);
        }

        private async void ugSTIGs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugSTIGs);
        }
    }
}
