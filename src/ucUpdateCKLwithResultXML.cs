/*
 * Result XML files are loaded into the static results table from picked files, a whole folder tree
 * or extracted ZIP archives, then de-duplicated by path and matched to the loaded CKL table by
 * STIGID and host name. Rows with no match are painted orange and raise the warning label. The
 * update button finds the matching CKL files again, rewrites each VULN's STATUS, FINDING_DETAILS
 * and COMMENTS on disk according to the check boxes, then removes those CKLs from the loaded list
 * and reloads them so the grid shows the new values. The Load handler must run before any file is
 * added, because it creates the six columns that the positional Rows.Add calls fill.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using ZentaTia.Grid_Functions.GridSorting;
using Extensions = System.Xml.Linq.Extensions;


namespace ZentaTia
{
    public partial class ucUpdateCKLwithResultXML : BaseUserControl
    {
        /// <summary>
        /// Builds only the designer controls; the result table columns, grid bindings and event
        /// hooks are set up later in the Load handler.
        /// </summary>
        public ucUpdateCKLwithResultXML()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts event setup and styling together and awaits both; loadEvents contains no await,
        /// so its work finishes synchronously before SetColors is awaited.
        /// </summary>
        private async void ucUpdateCKLwithResultXML_Load(object sender, EventArgs e)
        {
            var evtTask = loadEvents();
            var stylTask = SetColors();
            await Task.WhenAll(evtTask, stylTask);
        }
        private async Task loadEvents()
        {
            // Re-applies the colours whenever the options control raises its style change event.
            ucOptions.stylechange += async delegate (Object s, EventArgs f) {
                await this.SetColors();
            };

            ultraProgressBar1.Visible = false;
            // The results table is static and shared, so its columns are created only the first
            // time; the order here (Remove, match flag, full path, file name, host, STIGID) is the
            // order both AddFileToList and loadResults pass values in.
            if (dtResults.Columns.Count == 0)
            {
                dtResults.Columns.Add("Remove");
                dtResults.Columns.Add("Found matching CKL?");
                dtResults.Columns.Add("Filename/Path", typeof(System.String));
                dtResults.Columns.Add("Filename", typeof(System.String));
                dtResults.Columns.Add("Hostname", typeof(System.String));
                dtResults.Columns.Add("STIGID", typeof(System.String));
            }

            // Both grids are bound to live tables, so rows added or cleared later show up without
            // rebinding.
            ugCKLs.DataSource = tablesCKL._dtFiles;
            ugResults.DataSource = dtResults;

            // The Remove column is drawn as a button in every row instead of a text cell.
            ugResults.DisplayLayout.Bands[0].Columns["Remove"].Style = ColumnStyle.Button;
            ugResults.DisplayLayout.Bands[0].Columns["Remove"].ButtonDisplayStyle = ButtonDisplayStyle.Always;

            // Clearing the results table refreshes the grid's prompt total.
            dtResults.TableCleared +=async delegate (Object s, DataTableClearEventArgs f) {
                await Style.setGridPromptTotal(ugResults);
            };
            dtResults.TableCleared +=async  delegate(Object s, DataTableClearEventArgs f){
               await Style.setGridPromptTotal(ugResults);
            };

            ultraPanel3.ClientArea.Padding = new Padding(10, 10, 10, 10);

            ultraPanel2.ClientArea.Padding = new Padding(10, 0, 0, 0);
            ultraPanel4.ClientArea.Padding = new Padding(0, 0, 10, 0);

            // With no CKLs loaded the CKL table has no columns yet, so the Select column cannot be
            // looked up; returning here avoids that lookup.
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                return;
            }
            ugCKLs.DisplayLayout.Bands[0].Columns["Select"].Hidden = true;
            ugCKLs.DisplayLayout.Bands[0].Columns["Select"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;

        }


        /// <summary>
        /// Matching is redone each time the control is shown, so the Yes/No flags follow the
        /// current CKL table; hiding the control does nothing.
        /// </summary>
        private async void ucUpdateCKLwithResultXML_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            ResultToCKLMatch();
            await Style.setGridPromptTotal(ugCKLs);
        }

        /// <summary>
        /// Applies the grid presets, then gives the three headings the configured font two points
        /// larger and bold, so a 9 pt setting yields 11 pt headings.
        /// </summary>
        private async Task SetColors()
        {
            Style style = new Style();
            await style.applyPreset(ugResults);
            await style.applyPreset(ugCKLs);
            float fntsize = Settings.Default.FontAllOther.Size;
            BackColor = Settings.Default.ColorSubTab;
            UltraLabel[] ulbllist = { ulblTitle, ulblResultsXMLs, ulblCKLs };
            foreach (UltraLabel lbl in ulbllist)
            {
                await style.styleLabel(lbl);
                lbl.Font = new Font(Settings.Default.FontAllOther.Name, fntsize + 2, FontStyle.Bold);
            }


            CheckBox[] cbxlist = { chkboxUpdateStatus, chkboxStatusMisMatch, chkboxUpdateDetails, chkboxUpdateComments, chkboxDetails };
            foreach (CheckBox cb in cbxlist)
            {
                await style.styleCheckbox(cb);
            }


            UltraButton[] btnList = { ubtnUpdateCKLs, ubtnLoadResults, ubtnLoadResultsFolder, ubtnLoadZips, ubtnRemoveAll };
            foreach (var btn in btnList)
            {
                await style.styleButton(btn);
            }
        }

        /// <summary>
        /// Each picked file is added as a row first; loadResults then drops duplicate paths and
        /// recomputes the match column for the whole table.
        /// </summary>
        private void ubtnLoadResults_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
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

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            foreach (var fitem in openFileDialog1.FileNames)
            {
                AddFileToList(fitem);
            }
            loadResults();
        }

        private void ubtnLoadResultsFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();

            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Searches the chosen folder and all of its subfolders, so XML files at any depth are
            // added.
            string[] allfiles = System.IO.Directory.GetFiles(folderBrowserDialog1.SelectedPath, "*.XML", System.IO.SearchOption.AllDirectories);
            foreach (string fpath in allfiles)
            {
                AddFileToList(fpath);
            }
            loadResults();
        }



        private async void ubtnLoadZips_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog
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

            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The wait cursor covers extraction, adding and matching, and is reset only after
            // loadResults returns.
            Cursor.Current = Cursors.WaitCursor;

            zipHandling thiszip = new zipHandling();
            var filenamestoextract = openFileDialog1.FileNames;
            List<string> exts = new List<string>();
            exts.Add(".xml");

            // Only entries with the .xml extension are asked for; each returned path is then added
            // like a normally picked file.
            string[] resultlist = await thiszip.ExtractAllZips(filenamestoextract, exts, false);
            foreach (var fileitem in resultlist)
            {
                AddFileToList(fileitem);
            }
            loadResults();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Parses the file, and on an XmlException parses it again with character checking off;
        /// other load errors are not caught here and pass to the caller.
        /// </summary>
        private static async void AddFileToList(string fitem)
        {
            XDocument xd;
            try
            {
                xd = XDocument.Load(fitem);
            }
            catch (XmlException)
            {
                xd = ReadXDocumentWithInvalidCharacters(fitem);
            }
            if (xd.Root != null)
            {
                // The match column starts blank; host and STIGID come from ASSET/HOST_NAME and
                // ASSET/STIGID and become null when either element is absent.
                dtResults.Rows.Add("Remove", "", fitem, System.IO.Path.GetFileName(fitem), xd.Root.Element("ASSET")?.Element("HOST_NAME")?.Value, xd.Root.Element("ASSET")?.Element("STIGID")?.Value);
            }
        }

        /// <summary>
        /// The warning label is hidden whether or not the user confirms the removal.
        /// </summary>
        private void ubntRemoveAll_Click(object sender, EventArgs e)
        {
            string message = "Are you sure you want to remove all result XML files?";
            string title = "Remove Result Files";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                dtResults.Clear();
                Cursor.Current = Cursors.Default;
            }
            ulblNoMatch.Hide();
        }
        /// <summary>
        /// Static, so every instance of this control reads and writes the same result rows.
        /// </summary>
        private static readonly DataTable dtResults = new DataTable();

        /// <summary>
        /// Rebuilds the table with one row per distinct path, keeping the first row's values;
        /// loading the same file twice leaves one row, whose match column is reset to blank and
        /// then refilled by ResultToCKLMatch.
        /// </summary>
        private async void loadResults()
        {
            var temptable = dtResults.Copy();
            dtResults.Clear();
            var flat = temptable.AsEnumerable().GroupBy(f => new { filepath = f.Field<string>("Filename/Path") } ).Select(l => new
            {
                rem = l.Select(z => z.Field<string>("Remove")).First(),
                hostname = l.Select(z => z.Field<string>("Hostname")).First(),
                l.Key.filepath,
                filename = l.Select(z => z.Field<string>("Filename")).First(),
                stigid = l.Select(z => z.Field<string>("STIGID")).First()
            });
            foreach (var item in flat)
            {
                dtResults.Rows.Add(item.rem, "", item.filepath, item.filename, item.hostname, item.stigid);
            }

            ResultToCKLMatch();
            await Style.setGridPromptTotal(ugResults);
        }

        /// <summary>
        /// The progress bar advances one step per result row, so its maximum is the result row
        /// count; with no rows the user is told and nothing is touched.
        /// </summary>
        private async void ubtnUpdateCKLs_Click(object sender, EventArgs e)
        {
            var numofrows = dtResults.Rows.Count;
            if(numofrows == 0)
            {
                MessageBox.Show("No result XML files loaded.");
                return;
            }
            ultraProgressBar1.Visible = true;
            ultraProgressBar1.Step = 1;
            ultraProgressBar1.Minimum = 0;
            ultraProgressBar1.Maximum = numofrows;

            // Works on a copy of the CKL table, because each match removes and reloads CKLs,
            // changing the shared table while this loop is still going.
            DataTable CKLs = tablesCKL._dtFiles.Copy();
            foreach (DataRow resultrow in dtResults.Rows)
            {

                string stigid = resultrow.Field<string>("STIGID");
                string resulthost = resultrow.Field<string>("Hostname");
                string resultfile = resultrow["Filename/Path"].ToString();
                // Host names compare ignoring case, as in ResultToCKLMatch. The HostFQDN column
                // is tried only when no Hostname match exists.
                var CKLstoUpdate = CKLs.AsEnumerable()
                    .Where(w => w.Field<string>("STIGID") == stigid && string.Equals(w.Field<string>("Hostname"), resulthost, StringComparison.CurrentCultureIgnoreCase))
                    .Select(s => s.Field<string>("Filename/Path")).ToList();
                if (!CKLstoUpdate.Any())
                {
                    CKLstoUpdate = CKLs.AsEnumerable()
                    .Where(w => w.Field<string>("STIGID") == stigid && string.Equals(w.Field<string>("HostFQDN"), resulthost, StringComparison.CurrentCultureIgnoreCase))
                    .Select(s => s.Field<string>("Filename/Path")).ToList();
                }
                // Each CKL is read from disk fresh, so when two result files match the same CKL
                // the later row's values are applied on top of the earlier ones already saved.
                if (CKLstoUpdate.Count() != 0)
                {
                    foreach (string cklitem in CKLstoUpdate)
                    {
                        var cklxdoc = XDocument.Load(cklitem);
                        UpdateCKL(resultfile, cklxdoc, cklitem);
                    }
                    // The updated files are removed from the loaded list and loaded again so the
                    // CKL grid reflects what was just written.
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(CKLstoUpdate)); //remove 
                    loadCKLs lc = new loadCKLs();
                    await lc.loadCKLsAsync(CKLstoUpdate);
                }

                ultraProgressBar1.PerformStep();
            }
            ultraProgressBar1.Visible = false;
            ultraProgressBar1.Value = 0;
        }

        /// <summary>
        /// CheckCharacters off lets the reader accept characters that XML 1.0 forbids;
        /// MoveToContent skips the declaration and leading whitespace so loading starts at the root
        /// element.
        /// </summary>
        private static XDocument ReadXDocumentWithInvalidCharacters(string filename)
        {
            XmlReaderSettings readerSettings = new XmlReaderSettings
            {
                CheckCharacters = false
            };
            using (XmlReader xmlReader = XmlReader.Create(filename, readerSettings))
            {
                xmlReader.MoveToContent();
                return XDocument.Load(xmlReader);
            }
        }

        /// <summary>
        /// VerifyXmlChars throws at the first disallowed character, which is turned into false;
        /// null also counts as not valid.
        /// </summary>
        private static bool IsValidXmlString(string text)
        {
            if (text == null) return false;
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
        /// Applies every RESULT element of one result file to one loaded CKL document, then saves
        /// that document over the CKL path even when nothing matched.
        /// </summary>
        private void UpdateCKL(string resfile, XDocument cklxdoc, string cklFilePath)
        {
            XDocument resxdoc;

            try
            {
                resxdoc = XDocument.Load(resfile);
            }
            catch (XmlException)
            {
                resxdoc = ReadXDocumentWithInvalidCharacters(resfile);
            }

            // A degree of one processes the RESULT elements one at a time, so edits to the shared
            // CKL document never overlap; a file with no RESULTS element gives an empty sequence.
            Parallel.ForEach(resxdoc.Root?.Element("RESULTS")?.Elements("RESULT") ?? Enumerable.Empty<XElement>(), new ParallelOptions { MaxDegreeOfParallelism = 1 }, result =>
            {
                string resVulnID = result.Attribute("vulnid")?.Value;
                string resStatus = result.Element("STATUS")?.Value;
                string resDetails = result.Element("FINDING_DETAILS")?.Value;
                string resComments = result.Element("COMMENTS")?.Value;

                if (resDetails != null && !IsValidXmlString(resDetails))
                {
                    resDetails = RemoveInvalidXmlChars(resDetails);
                }

                // Looks through the STIG_DATA children of every VULN and takes the first whose
                // ATTRIBUTE_DATA equals the result's vulnid; its parent is the VULN that gets
                // edited, and a result with no match is skipped.
                XElement vuln = Extensions.Elements(cklxdoc.Descendants("VULN"), "STIG_DATA")
                    .FirstOrDefault(i => i.Element("ATTRIBUTE_DATA")?.Value == resVulnID);
                if (vuln is null)
                {
                    return;
                }
                string cklstatus = vuln is null ? "Not_Reviewed" : vuln.Parent?.Element("STATUS")?.Value;
                string ckldetails = vuln is null ? "" : vuln.Parent?.Element("FINDING_DETAILS")?.Value;

                var errormessage = false;
                try
                {
                    // With Update Status on: mismatch box checked and statuses differing sets
                    // Not_Reviewed and puts a three-line header before the result details;
                    // mismatch box unchecked copies the result status; mismatch box checked with
                    // equal statuses leaves STATUS alone.
                    if (chkboxUpdateStatus.Checked)
                    {
                        if (chkboxStatusMisMatch.Checked && cklstatus != resStatus)
                        {
                            vuln.Parent.Element("STATUS").Value = "Not_Reviewed";
                            // The header only reaches the CKL if Update Details is also checked,
                            // because resDetails is written nowhere else; CKL "Open" against
                            // result "NotAFinding" would show both values here.
                            resDetails = "*** Status in CKL and result do not match ***\r\n" +
                                            "Status in CKL: " + cklstatus + "\r\n" +
                                            "Status in Result XML: " + resStatus + "\r\n" +
                                            resDetails;
                        }

                        if (chkboxStatusMisMatch.CheckState == CheckState.Unchecked)
                        {
                            vuln.Parent.Element("STATUS").Value = resStatus;
                        }
                    }
                    // Keep original checked puts the result details first and the old details
                    // right after with no separator, so "A" and "B" give "AB"; unchecked replaces
                    // the old details entirely.
                    if (chkboxUpdateDetails.Checked)
                    {
                        if (chkboxDetails.Checked)
                        {
                            vuln.Parent.Element("FINDING_DETAILS").Value = resDetails + ckldetails;
                        }

                        if (chkboxDetails.CheckState == CheckState.Unchecked)
                        {
                            vuln.Parent.Element("FINDING_DETAILS").Value = resDetails;
                        }
                    }

                    // COMMENTS is overwritten with the result comments only with Update Comments
                    // checked.
                    if (chkboxUpdateComments.Checked)
                    {
                        vuln.Parent.Element("COMMENTS").Value = resComments;
                    }
                }
                catch
                {
                    errormessage = true;
                }

                if (errormessage)
                {
                    MessageBox.Show("The following file may have had a mismatch between SCAP and STIG " + cklFilePath);
                }
            });

            // Saves with tab indentation and UTF-8 without a byte order mark, overwriting the CKL
            // file in place.
            var xws = new XmlWriterSettings
            {
                Indent = true,
                Encoding = new UTF8Encoding(false),
                IndentChars = "\t"
            };
            using (XmlWriter xw = XmlWriter.Create(cklFilePath, xws))
            {
                cklxdoc.Save(xw);
            }
        }

        /// <summary>
        /// Uses the same rules as the update: STIGID must match exactly and the host is compared
        /// ignoring case, first against Hostname ("Yes") and only then against HostFQDN
        /// ("Yes(FQDN)").
        /// </summary>
        private void ResultToCKLMatch()
        {
            ulblNoMatch.Hide();
            foreach (DataRow row in dtResults.Rows)
            {
                string stigid = row.Field<string>("STIGID");
                string resulthost = row.Field<string>("Hostname");
                row["Found matching CKL?"] = "No";
                if (tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid
                                        && w.Field<string>("Hostname").Equals(resulthost, StringComparison.CurrentCultureIgnoreCase)).Any())
                {
                    row["Found matching CKL?"] = "Yes";
                }
                else if (tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid
                                        && w.Field<string>("HostFQDN").Equals(resulthost, StringComparison.CurrentCultureIgnoreCase)).Any())
                {
                    row["Found matching CKL?"] = "Yes(FQDN)";
                }
            }

            // Rebinding makes the grid pick up the new flag values before rows are coloured.
            ugResults.DataSource = dtResults;
            // Enumerates every data row, including those nested under group-by rows, so grouped
            // results are coloured too.
            var rows = ugResults.Rows.GetRowEnumerator(GridRowType.DataRow | GridRowType.GroupByRow, null, null);
            foreach (UltraGridRow row in rows)
            {
                if (!row.IsGroupByRow)
                {
                    if (row.Cells["Found matching CKL?"].Value.ToString() == "No")
                    {
                        // Unmatched rows turn orange, or dark orange on alternate rows, and any
                        // one of them shows the warning label that was hidden at the start.
                        row.Appearance.BackColor = row.IsAlternate ? Color.DarkOrange : Color.Orange;
                        ulblNoMatch.Show();
                    }
                    else
                    {
                        // Matched rows get back the preset colours, so a row that was orange
                        // before a CKL was loaded loses its highlight.
                        row.Appearance.BackColor = row.IsAlternate ? ugResults.DisplayLayout.Override.RowAlternateAppearance.BackColor2 : ugResults.DisplayLayout.Override.RowAppearance.BackColor;
                    }
                }
            }
        }




        /// <summary>
        /// Restores the saved layout for this grid; the column move and sort handlers below save it
        /// again after each change.
        /// </summary>
        private void ugResults_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGrid grid = (UltraGrid)sender;

            Style stl = new Style();
            stl.gridIntializeLayout(grid, Name);
        }

        private void ugResults_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style stl = new Style();
            stl.SaveGridAsXML(sender, Name);
        }

        private void ugResults_AfterSortChange(object sender, BandEventArgs e)
        {
            Style stl = new Style();
            stl.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Returns while the CKL table has no columns, since the Remove, %Complete and HostIP
        /// columns it configures would not exist yet.
        /// </summary>
        private void ugCKLs_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (tablesCKL._dtFiles.Columns.Count == 0)
            {
                return;
            }
            UltraGrid grid = (UltraGrid)sender;
            Style stl = new Style();
            stl.gridIntializeLayout(grid, Name);
            grid.DisplayLayout.Bands[0].Columns["Remove"].Hidden = true;
            grid.DisplayLayout.Bands[0].Columns["Remove"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
            var pm12 = new UltraProgressBar
            {
                Maximum = 100,
                Minimum = 0
            };

            // Shows %Complete as a progress bar running from 0 to 100 instead of a plain number.
            grid.DisplayLayout.Bands[0].Columns["%Complete"].EditorComponent = pm12;
            grid.DisplayLayout.Bands[0].Columns["HostIP"].SortComparer = new IPColumnSortComparer("HostIP");
        }

        private void ugCKLs_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            Style stl = new Style();
            stl.SaveGridAsXML(sender, Name);
        }

        private void ugCKLs_AfterSortChange(object sender, BandEventArgs e)
        {
            Style stl = new Style();
            stl.SaveGridAsXML(sender, Name);
        }

        /// <summary>
        /// Keeps the grid's prompt total in step with the rows left after filtering.
        /// </summary>
        private async void ugResults_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
           await Style.setGridPromptTotal(ugResults);


        }

        private async void ugCKLs_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
           await Style.setGridPromptTotal(ugCKLs);
        }

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help popup to the left of the clicked button.
            classPopupHelp.popupHelp("15-001").Show((Control)(sender as UltraButton), Infragistics.Win.Peek.PeekLocation.LeftOfItem);
        }
    }
}
