/*
 * Collects result XML files into a results grid and uses them to rewrite the VULN entries of
 * loaded checklist files. Each load button (single files, a whole folder tree, or XML entries
 * pulled out of ZIPs) passes every path to AddFileToList, which appends a row to the static
 * dtResults table, and then calls loadResults, which drops rows with a repeated path and runs
 * ResultToCKLMatch. A result is matched to a checklist row in tablesCKL._dtFiles by equal STIGID
 * and a host name compared without case, first against Hostname and then against HostFQDN. The
 * update button repeats that match, has UpdateCKL edit and save each matched file according to the
 * option checkboxes, and then removes and reloads those checklists so the grid shows the written
 * files.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinToolTip;
using Microsoft.VisualBasic;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using static ZentaTia.Grid_Functions.GridSorting;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DataRow = System.Data.DataRow;
using FlowLayoutPanel = System.Windows.Forms.FlowLayoutPanel;

namespace ZentaTia
{
    public partial class ucUpdateCKLwithResultXML : BaseUserControl
    {
        #region STARTUP

        // Tables for details that will be related to results collected
        private static readonly System.Data.DataTable dtResults = new System.Data.DataTable();

        public ucUpdateCKLwithResultXML()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column setup and styling are started together, and the handler finishes only when both
        /// tasks have finished.
        /// </summary>
        private async void ucUpdateCKLwithResultXML_Load(object sender, EventArgs e)
        {
            await Task.WhenAll(loadEvents(), SetColors());
        }

        private async Task loadEvents()
        {
            ucOptions.stylechange += async (s, f) => await SetColors();

            ultraProgressBar1.Visible = false;

            // dtResults is static and so shared by every instance of this control, so its columns
            // are created only by the first instance to load and later instances reuse them.
            if (dtResults.Columns.Count == 0)
            {
                // Rows are added positionally in AddFileToList and loadResults, so this column
                // order must match the value order used there.
                dtResults.Columns.Add("Remove");
                dtResults.Columns.Add("Found matching CKL?");
                dtResults.Columns.Add("Filename/Path", typeof(string));
                dtResults.Columns.Add("Filename", typeof(string));
                dtResults.Columns.Add("Hostname", typeof(string));
                dtResults.Columns.Add("STIGID", typeof(string));
            }

            this.ugCKLs.DataSource = tablesCKL._dtFiles;
            this.ugResults.DataSource = dtResults;

            this.ugResults.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            this.ugResults.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;

            // Clearing dtResults, which loadResults and Remove All both do, refreshes the prompt
            // total shown on the results grid.
            dtResults.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugResults);
            dtResults.TableCleared += async (s, f) => await Style.setGridPromptTotal(ugResults);

            ultraPanel3.ClientArea.Padding = new Padding(10, 10, 10, 10);

            this.ultraPanel2.ClientArea.Padding = new Padding(10, 0, 0, 0);
            this.ultraPanel4.ClientArea.Padding = new Padding(0, 0, 10, 0);
          
            // Until checklists have been loaded, the CKL table has no columns and its grid band
            // has no "Select" column to hide.
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                return;
            }

            this.ugCKLs.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
            this.ugCKLs.DisplayLayout.Bands[0].Columns["Select"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        }

        /// <summary>
        /// Each time the control is shown, the match flags are recomputed against the current
        /// contents of tablesCKL._dtFiles; hiding it does nothing.
        /// </summary>
        private async void ucUpdateCKLwithResultXML_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                return;
            }

            ResultToCKLMatch();
            await Style.setGridPromptTotal(ugCKLs);
        }

        /// <summary>
        /// Labels are set in bold at the configured font size plus two points, for example 9 pt
        /// becomes 11 pt.
        /// </summary>
        private async Task SetColors()
        {

            Style style = new Style();

            await style.applyPreset(this.ugResults);
            await style.applyPreset(this.ugCKLs);

            // Fonts
            float fntsize = Properties.Settings.Default.FontAllOther.Size;
            this.BackColor = Properties.Settings.Default.ColorSubTab;

            foreach (Infragistics.Win.Misc.UltraLabel lbl in new[] { ulblTitle, ulblResultsXMLs, ulblCKLs })
            {
                await style.styleLabel(lbl);
                lbl.Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, fntsize + 2, System.Drawing.FontStyle.Bold);
            }

            foreach (CheckBox chk in new[] { chkboxUpdateStatus, chkboxStatusMisMatch, chkboxUpdateDetails, chkboxUpdateComments, chkboxDetails })
            {
                await style.styleCheckbox(chk);
            }

            foreach (UltraButton btn in new[] { ubtnUpdateCKLs, ubtnLoadResults, ubtnLoadResultsFolder, ubtnLoadZips, ubtnRemoveAll })
            {
                await style.styleButton(btn);
            }
        }

        #endregion STARTUP

        #region FILE LOADS

        /// <summary>
        /// Each picked file becomes a row, and loadResults then removes any that share a path with
        /// a row already present.
        /// </summary>
        private void ubtnLoadResults_Click(object sender, EventArgs e)
        {
            var OpenFile = new OpenFileDialog
            {

                InitialDirectory = @"C:\",
                Title = "Browse Result XML Files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "XML",
                Filter = "XML files (*.xml)|*.xml",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (OpenFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            foreach (var fitem in OpenFile.FileNames)
            {
                AddFileToList(fitem);
            }

            loadResults();
        }

        /// <summary>
        /// Picks a folder and loads every .xml file beneath it, then dedupes and re-matches through
        /// loadResults.
        /// </summary>
        private void ubtnLoadResultsFolder_Click(object sender, EventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // All subfolders are searched, and .xml is matched regardless of case.
            foreach (var file in Directory.GetFiles(fbd.SelectedPath, "*", SearchOption.AllDirectories).Where(f => Path.GetExtension(f).Equals(".xml", StringComparison.OrdinalIgnoreCase)))
            {
                AddFileToList(file);
            }

            loadResults();
        }

        /// <summary>
        /// The extractor is given ".xml" as its search term, and each path it returns is loaded
        /// like a picked file before loadResults dedupes and re-matches.
        /// </summary>
        private async void ubtnLoadZips_Click(object sender, EventArgs e)
        {
            var OpenFile = new OpenFileDialog
            {

                Title = "Browse for ZIP files",
                CheckFileExists = true,
                CheckPathExists = true,
                DefaultExt = "ZIP",
                Filter = "ZIP file (*.zip)|*.zip",
                FilterIndex = 2,
                RestoreDirectory = true,
                ReadOnlyChecked = true,
                ShowReadOnly = true,
                Multiselect = true
            };

            if (OpenFile.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            zipHandling zh = new zipHandling();

            // Extracted all zip with a search term of ".xml"
            foreach (var result in await zh.ExtractAllZips(OpenFile.FileNames, new List<string>() { ".xml" }, false))
            {
                AddFileToList(result);
            }

            loadResults();
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// The body contains no await, so it runs to completion before the call returns and its row
        /// is in dtResults when the caller reaches loadResults. Duplicate paths are allowed here.
        /// </summary>
        private static async void AddFileToList(string fitem)
        {
            XDocument xDoc;
            try {
                xDoc = XDocument.Load(fitem);
            }
            catch (System.Xml.XmlException)
            {
                // A file that fails normal parsing on an XmlException is read again with character
                // checking turned off; other exceptions are not caught.
                xDoc = ReadXDocumentWithInvalidCharacters(fitem);
            }




            // A missing ASSET, HOST_NAME or STIGID element leaves that cell null, and such a row
            // can match no checklist.
            if (xDoc.Root != null)
            {
                dtResults.Rows.Add("Remove", "", fitem, Path.GetFileName(fitem), xDoc.Root.Element("ASSET")?.Element("HOST_NAME")?.Value, xDoc.Root.Element("ASSET")?.Element("STIGID")?.Value);
            } 

        }

        private void ubntRemoveAll_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove all result XML files?";
            string title = "Remove Result Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (MessageBox.Show(message, title, buttons) == DialogResult.Yes)
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                dtResults.Clear();
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            // The no-match banner is hidden whether or not the user confirms the removal.
            ulblNoMatch.Hide();
        }

        /// <summary>
        /// Rebuilds dtResults with one row per distinct "Filename/Path", keeping the first row's
        /// values; for example, loading a.xml twice leaves a single a.xml row. The match column is
        /// reset to "" here and filled again by ResultToCKLMatch.
        /// </summary>
        private async void loadResults()
        {


            // The copy is taken before Clear so the grouping still has every row to read from.
            var dtCopy = dtResults.Copy();
            dtResults.Clear();
            foreach (var item in dtCopy.AsEnumerable().GroupBy(f => new { filepath = f["Filename/Path"] }).Select(l => new { rem = l.Select(z => z.Field<string>("Remove")).First(), hostname = l.Select(z => z.Field<string>("Hostname")).First(), filepath = l.Key.filepath, filename = l.Select(z => z.Field<string>("Filename")).First(), stigid = l.Select(z => z.Field<string>("STIGID")).First() }))
            {
                dtResults.Rows.Add(item.rem, "", item.filepath, item.filename, item.hostname, item.stigid);
            }

            ResultToCKLMatch();
            await Style.setGridPromptTotal(ugResults);
        }

        #endregion FILE LOADS

        #region UPDATE CKL

        /// <summary>
        /// Result rows are processed in order. The progress bar's Maximum is the result count, and
        /// it advances once per row whether or not a checklist matched.
        /// </summary>
        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            int rescount = dtResults.Rows.Count;
            if (rescount == 0)
            {
                MessageBox.Show("No result XML files loaded.");
                return;
            }

            this.ultraProgressBar1.Visible = true;
            this.ultraProgressBar1.Step = 1;
            this.ultraProgressBar1.Minimum = 0;
            this.ultraProgressBar1.Maximum = rescount;

            // CKLs is a snapshot taken once before the loop, so every result is matched against
            // the checklist set as it stood when the button was clicked.
            DataTable CKLs = tablesCKL._dtFiles.Copy();

            foreach (DataRow r in dtResults.Rows)
            {
                string stigid = r.Field<string>("STIGID");
                string resulthost = r.Field<string>("Hostname");
                string resfile = r["Filename/Path"].ToString();
                // A Hostname match is tried first and HostFQDN only when it finds nothing. The host
                // is compared ignoring case, as the grid's match does.
                var CKLstoUpdate = CKLs.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid && w.Field<string>("Hostname").Equals(resulthost, StringComparison.CurrentCultureIgnoreCase)).Select(s => s.Field<string>("Filename/Path")).ToList();
                if (!CKLstoUpdate.Any())
                {
                    CKLstoUpdate = CKLs.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid && w.Field<string>("HostFQDN").Equals(resulthost, StringComparison.CurrentCultureIgnoreCase)).Select(s => s.Field<string>("Filename/Path")).ToList();
                }

                // Each matched checklist is read from disk, edited and saved, then all are removed
                // from the loaded set and loaded again. If two result files match the same
                // checklist, the second pass reads the file written by the first, so both sets of
                // edits are kept.
                if (CKLstoUpdate.Count() != 0)
                {
                    foreach (var cfile in CKLstoUpdate)
                    {
                        XDocument cDoc = XDocument.Load(cfile);
                        this.UpdateCKL(resfile, cDoc, cfile);
                    }
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(CKLstoUpdate));
                    loadCKLs lckl = new loadCKLs();
                    await lckl.loadCKLsAsync(CKLstoUpdate);
                }

                this.ultraProgressBar1.PerformStep();
            }

            this.ultraProgressBar1.Visible = false;
            this.ultraProgressBar1.Value = 0;
        }

        /// <summary>
        /// With CheckCharacters off, characters outside the XML character range are read instead of
        /// raising an XmlException. MoveToContent moves past the declaration and leading whitespace
        /// to the root element before loading.
        /// </summary>
        private static XDocument ReadXDocumentWithInvalidCharacters(string filename)
        {
            var settings = new XmlReaderSettings
            {
                // Disable character checking
                CheckCharacters = false
            };

            using (var reader = XmlReader.Create(filename, settings))
            {
                reader.MoveToContent(); // Move to the content to start reading the document
                return XDocument.Load(reader);
            }
        }

        /// <summary>
        /// VerifyXmlChars throws on the first character outside the XML range; any exception is
        /// turned into false.
        /// </summary>
        private static bool IsValidXmlString(string text)
        {
            try
            {
                XmlConvert.VerifyXmlChars(text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static string RemoveInvalidXmlChars(string text)
        {
            return new string(text.Where(ch => XmlConvert.IsXmlChar(ch)).ToArray());
        }

        /// <summary>
        /// Applies each RESULT element of the result file to the VULN in cklxdoc that carries its
        /// vulnid, then writes cklxdoc back to cklFilePath.
        /// </summary>
        private void UpdateCKL(string resfile, XDocument cklxdoc, string cklFilePath)
        {
            XDocument xdoc;

            try
            {
                xdoc = XDocument.Load(resfile);
            }
            catch (System.Xml.XmlException)
            {
                xdoc = ReadXDocumentWithInvalidCharacters(resfile);
            }


            // MaxDegreeOfParallelism 1 makes the results run one at a time, so edits to the shared
            // cklxdoc and the checkbox reads never overlap. A missing root or RESULTS element
            // gives an empty sequence, and the checklist is still rewritten unchanged.
            Parallel.ForEach(xdoc.Root?.Element("RESULTS")?.Elements("RESULT") ?? Enumerable.Empty<XElement>(), new ParallelOptions { MaxDegreeOfParallelism = 1 }, result =>
            {
                string resVulnID = result.Attribute("vulnid")?.Value;
                string resStatus = result.Element("STATUS")?.Value;
                string resFindingDetails = result.Element("FINDING_DETAILS")?.Value;
                string resComments = result.Element("COMMENTS")?.Value;

                // Only the finding details are cleaned; status and comments are written as read.
                if (resFindingDetails != null && !IsValidXmlString(resFindingDetails))
                {
                    resFindingDetails = RemoveInvalidXmlChars(resFindingDetails);
                }

                // The first STIG_DATA in document order whose ATTRIBUTE_DATA text equals the
                // vulnid is used, whichever attribute it holds, and its parent VULN is the element
                // that gets edited.
                XElement findingStigData = cklxdoc.Descendants("VULN").Elements("STIG_DATA").FirstOrDefault(i => i.Element("ATTRIBUTE_DATA")?.Value == resVulnID);

                // A result whose vulnid appears nowhere in the checklist is skipped without
                // notice.
                if (findingStigData == null)
                {
                    return;
                }

                // Both values are read before any edit, so the mismatch header and the kept
                // details always use the checklist's original text.
                var cklStatus = findingStigData == null ? "Not_Reviewed" : findingStigData.Parent?.Element("STATUS")?.Value;
                var cklFindingDetails = findingStigData == null ? "" : findingStigData.Parent?.Element("FINDING_DETAILS")?.Value;

                bool stigmismatch = false;
                try
                {
                    // With Update Status on and the mismatch option on, an Open checklist entry
                    // and a NotAFinding result give Not_Reviewed, while equal statuses leave
                    // STATUS untouched. With the mismatch option off, the result status is copied
                    // over. With Update Status off, STATUS is never written.
                    if (chkboxUpdateStatus.Checked)
                    {
                        if (chkboxStatusMisMatch.Checked && cklStatus != resStatus)
                        {
                            findingStigData.Parent.Element("STATUS").Value = "Not_Reviewed";
                            // The header is prepended to the result details, so it reaches the
                            // checklist only through the details option below.
                            // Example: "*** Status in CKL and result do not match ***\r\nStatus in
                            // CKL: Open\r\nStatus in Result XML: NotAFinding\r\n" followed by the
                            // details.
                            resFindingDetails = "*** Status in CKL and result do not match ***\r\nStatus in CKL: " + cklStatus + "\r\nStatus in Result XML: " + resStatus + "\r\n" + resFindingDetails;
                        }
                        // For a two-state checkbox, this is the same as the box not being checked.
                        if (chkboxStatusMisMatch.CheckState == CheckState.Unchecked)
                        {
                            findingStigData.Parent.Element("STATUS").Value = resStatus;
                        }
                    }

                    // When original details are kept, the result text comes first with no
                    // separator, so "A" and an existing "B" become "AB". Otherwise FINDING_DETAILS
                    // is replaced by the result text.
                    if (chkboxUpdateDetails.Checked)
                    {
                            if (chkboxDetails.Checked == true)
                            {
                                findingStigData.Parent.Element("FINDING_DETAILS").Value = resFindingDetails + cklFindingDetails;
                            }
                            if (chkboxDetails.CheckState == CheckState.Unchecked)
                            {
                                findingStigData.Parent.Element("FINDING_DETAILS").Value = resFindingDetails;
                            }
                    }

                    // COMMENTS is replaced by the result comments only with the comments option on.
                    if (chkboxUpdateComments.Checked)
                    {
                        findingStigData.Parent.Element("COMMENTS").Value = resComments;
                    }
                }
                catch
                {
                    stigmismatch = true;
                }

                if (stigmismatch)
                {
                    // One message box is shown for each failing result, and it contains the whole
                    // checklist XML text.
                    MessageBox.Show("The following file may have had a mismatch between SCAP and STIG " + cklxdoc?.ToString());
                }
            });

            // The file is written indented with tabs and as UTF-8 without a byte order mark,
            // overwriting the checklist in place.
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new System.Text.UTF8Encoding(false);
            settings.IndentChars = "\t";

            using (XmlWriter writer = XmlWriter.Create(cklFilePath, settings))
            {
                cklxdoc.Save(writer);
            }
        }

        #endregion UPDATE CKL

        #region GRID EVENTS

        /// <summary>
        /// Marks each result row "No", "Yes" for a Hostname match or "Yes(FQDN)" for a HostFQDN
        /// match, using the same STIGID and case-insensitive host rule as the update. It then
        /// colours the unmatched rows and shows the banner if at least one row is "No".
        /// </summary>
        private void ResultToCKLMatch()
        {
            this.ulblNoMatch.Hide();
            foreach (DataRow row in dtResults.Rows)
            {
                string stigid = row.Field<string>("STIGID");
                string resulthost = row.Field<string>("Hostname");
                row["Found matching CKL?"] = "No";

                if (tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid && w.Field<string>("Hostname").Equals(resulthost, StringComparison.CurrentCultureIgnoreCase)).Any())
                {
                    row["Found matching CKL?"] = "Yes";
                    continue;
                }

                if (tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid && w.Field<string>("HostFQDN").Equals(resulthost, StringComparison.CurrentCultureIgnoreCase)).Any())
                {
                    row["Found matching CKL?"] = "Yes(FQDN)";
                    continue;
                }
            }

            this.ugResults.DataSource = dtResults;

            // Group-by header rows carry no cells and are skipped. An unmatched row is DarkOrange
            // on alternate rows and Orange otherwise.
            foreach (UltraGridRow row in ugResults.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow))
            {
                if (row.IsGroupByRow)
                {
                    continue;
                }
                if (row.Cells["Found matching CKL?"].Value.ToString() == "No")
                {
                    row.Appearance.BackColor = row.IsAlternate ? System.Drawing.Color.DarkOrange : System.Drawing.Color.Orange;

                    ulblNoMatch.Show();
                } else
                {
                    // Matched rows get the grid's normal colours back, so a row that no longer
                    // reads "No" loses its orange.
                    row.Appearance.BackColor = row.IsAlternate ? ugResults.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : ugResults.DisplayLayout.Override.RowAppearance.BackColor;
                }
            }

        }

        /// <summary>
        /// Applies the shared grid layout under this control's name.
        /// </summary>
        private void ugResults_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);
        }

        /// <summary>
        /// Moving a column or changing the sort saves the grid layout under this control's name, so
        /// the layout persists.
        /// </summary>
        private void ugResults_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugResults_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Skipped until the CKL table has columns, because the "Remove", "%Complete" and "HostIP"
        /// columns it configures exist only then.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                return;
            }

            UltraGrid grid = (UltraGrid)sender;
            Style style = new Style();
            style.gridIntializeLayout(grid, this.Name);
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

            // Each "%Complete" cell is drawn as a progress bar over 0 to 100, so a value of 40
            // shows as 40% full.
            var ubpbarckls = new UltraProgressBar
            {
                Maximum = 100,
                Minimum = 0
            };

            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = ubpbarckls;
            // HostIP sorting goes through IPColumnSortComparer instead of the column's default
            // comparison.
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        /// <summary>
        /// As with the results grid, moving a column or sorting the CKL grid saves its layout under
        /// this control's name.
        /// </summary>
        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            Style style = new Style();
            style.SaveGridAsXML(sender, this.Name);
        }

        /// <summary>
        /// Filtering either grid refreshes that grid's prompt total.
        /// </summary>
        private async void ugResults_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugResults); 
        }

        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugCKLs); 
        }

        #endregion GRID EVENTS

        /// <summary>
        /// Opens the help popup for this control's topic to the left of the clicked button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("15-001").Show((sender as UltraButton), Infragistics.Win.Peek.PeekLocation.LeftOfItem);
        }

       
    }
}
