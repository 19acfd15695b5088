/*
 * These are the handlers behind the checklist tab's buttons and findings grid. Each handler starts
 * from the active row of ugVulns and reads its VulnID, RuleID, STIGID or Source cells. It then
 * matches those values against the shared DataTables: POA&M, STIG revisions, Nessus scan data,
 * loaded checklists and test plan exceptions. The three popup handlers show what they find in a
 * new form. Undo goes through dtUndo in a fixed order: it writes each saved value back to its
 * file, removes those checklists, reloads them, and then copies the reloaded status into dtVulns.
 * The exception handlers write the chosen type or comment into the test plan XML file named in
 * settings.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Three guards run first, in this order: a POA&amp;M must be loaded, checklists must be
        /// loaded, and a data row must be active. Only then does the handler look for a POA&amp;M
        /// entry and open a modeless window hosting uceMASSChecklist.
        /// </summary>
        private void ubtnViewPOAM_Click(object sender, EventArgs e)
        {
            // If no eMASS POA&M is loaded, show this popup and end.
            if (DataTables.tablesPOAM._dtpoam.Rows.Count == 0)
            {
                MessageBox.Show("No eMASS POA&M loaded. Export a POA&M from eMASS and load it by going to eMASS > eMASS POA&M and importing the exported eMASS POA&M spreadsheet.");
                return;
            }

            if (ugVulns.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists loaded");
                return;
            }

            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { return; }

            string popvulnid = ugVulns.ActiveRow!.Cells["VulnID"].Value.ToString();
            string popruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            string popstigid = ugVulns.ActiveRow.Cells["STIGID"].Value.ToString();
            string poplegacyvulnid = ugVulns.ActiveRow.Cells["Legacy VulnID"].Value.ToString();

            // This takes the first POA&M row, in table order, whose Security Checks exactly equals
            // the VulnID, RuleID, STIGID or Legacy VulnID. Rows with a null or empty Security
            // Checks value are skipped. matchedon records which id matched, but here only whether
            // it is null is used.
            var matched = DataTables.tablesPOAM._dtpoam.AsEnumerable()
                .Where(w => !string.IsNullOrEmpty(w.Field<string>("Security Checks")))
                .Select(w => new
                {
                    row = w,
                    securitycheck = w.Field<string>("Security Checks"),                        
                    matchedon = w.Field<string>("Security Checks") == popvulnid ? "popvulnid" :
                    w.Field<string>("Security Checks") == popruleid ? "popruleid" :
                    w.Field<string>("Security Checks") == popstigid ? "popstigid" :
                    w.Field<string>("Security Checks") == poplegacyvulnid ? "poplegacyvulnid" : null,
                })
                .FirstOrDefault(x => x.matchedon != null);

            // When there is no exact match, newsecuritycheck stays empty, and that is what sends
            // the search into the prefix fallback below.
            string newsecuritycheck = string.Empty;
            if (matched != null) { newsecuritycheck = matched.securitycheck; }

            // No eMASS POA&M entry found with pop up's ruleid, so check if the popup was opened using a legacy ruleid.
            if (matched == null && popruleid.Contains("r"))
            {
                // If the the ruleid ends in an r, cut it off since eMASS uses the simple ruleid, not what is used in CKLs.
                string popruleidparse = popruleid.Substring(0, popruleid.IndexOf("r"));
                // In the fallback, the text before the first lowercase "r" is compared. For
                // example, the active RuleID "SV-12345r2_rule" cuts to "SV-12345", and the POA&M
                // value "SV-12345r1_rule" also cuts to "SV-12345", so they match. The Legacy
                // RuleID is compared whole, not cut. The Contains("r") checks keep IndexOf from
                // returning -1 before Substring uses it.
                string poplegacyruleid = ugVulns.ActiveRow!.Cells["Legacy RuleID"].Value.ToString();

                // Search for a matching ruleid, ignoring all "SV" and "AC" to just get the ruleid number to compare.
                newsecuritycheck = DataTables.tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks") != null && w.Field<string>("Security Checks").Contains("r")).
                    Where(w => { string desired = w.Field<string>("Security Checks").Substring(0, w.Field<string>("Security Checks").IndexOf("r")); return desired == popruleidparse || desired == poplegacyruleid; }).
                    Select(s => s.Field<string>("Security Checks")).FirstOrDefault();
            }
            
            // Every matched value is non-empty, so an empty value here can only mean that both
            // searches failed.
            if (string.IsNullOrEmpty(newsecuritycheck)) { MessageBox.Show("No eMASS POA&M entry was found. It is possible the POA&M entry is using a Legacy RuleID or a partial RuleID. If this is the case, correct the Security Check value in the POA&M and try again.", "No eMASS POA&M Entry Found"); return; }

            // The popup receives the POA&M's own Security Checks text as both its vuln id and its
            // rule id. It may therefore carry the POA&M's form of the id rather than the active
            // row's, for example the r1 revision from the example above.
            var popup = new uceMASSChecklist();
            popup.isPopup = true;
            popup.currvulnid = newsecuritycheck;
            popup.currruleid = newsecuritycheck;

            // The form is built in code. UltraFormManager draws its caption with colours and fonts
            // from the saved settings, and those styles are set before windowManager.Form is
            // assigned.
            Form Myform = new Form();
            Myform.Controls.Add(popup);
            UltraFormManager windowManager = new UltraFormManager();
            windowManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            windowManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            windowManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            windowManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            windowManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            windowManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            windowManager.FormStyleSettings.Caption = "eMASS POA&M - Checklist View";
            windowManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
            Myform.ShowIcon = false;
            windowManager.Form = Myform;

            Myform.BackColor = Properties.Settings.Default.ColorSubTab;
            Myform.StartPosition = FormStartPosition.Manual;
            // A saved location of (0,0) counts as no saved location, so the window is centred on
            // its parent instead.
            if (Properties.Settings.Default.PopupCKLFormLocation.X == 0 && Properties.Settings.Default.PopupCKLFormLocation.Y == 0) 
            {  
                Myform.StartPosition = FormStartPosition.CenterParent;
            }
            else { Myform.Location = Properties.Settings.Default.PopupCKLFormLocation; }
            Myform.Size = Properties.Settings.Default.PopupCKLFormSize;
            Myform.FormClosing += Myform_FormClosing;
            // If IsFormWithinScreenBounds rejects the restored placement, the window is centred
            // and reset to 800x600, which overrides the saved size as well.
            if (!IsFormWithinScreenBounds(Myform))
            {
                Myform.StartPosition = FormStartPosition.CenterParent;
                Myform.Size = new Size(800, 600);
            }
            // Show, not ShowDialog, is used, so the handler returns at once and several of these
            // windows can be open together.
            Myform.Show();
        }

        /// <summary>
        /// This lists every revision row for the active STIGID in a modal popup, newest first. The
        /// list is sorted by Year and then by Quarter, so Quarter 1 2024 comes before Quarter 4
        /// 2023.
        /// </summary>
        private void ubtnRevisions_Click(object sender, EventArgs e)
        {
            if (ugVulns.ActiveRow?.Cells == null) { return; }
            string stigid = ugVulns.ActiveRow.Cells["STIGID"].Value.ToString();

            // Year and Quarter are read with Field<int>, and Version and Release with
            // Field<float>, so the revision table's columns must have those types.
            var revHistory = DataTables.tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable()
                .Where(w => w.Field<string>("STIGID") == stigid
                ).OrderByDescending(o => o.Field<int>("Year")).ThenByDescending(t => t.Field<int>("Quarter"));

            // The using block disposes the popup and its child controls once ShowDialog returns.
            using (var popup = new Popup())
            {
                popup.Text = "STIG Revision History - " + stigid;
                popup.BackColor = Properties.Settings.Default.ColorChecklistBackground;

                var resultPanel = new Panel
                {
                    Dock = DockStyle.Fill,
                    Padding = new Padding(10, 0, 10, 10)
                };

                foreach (var row in revHistory)
                {
                    var quarter = row.Field<int>("Quarter").ToString();
                    var year = row.Field<int>("Year").ToString();
                    var version = row.Field<float>("Version").ToString();
                    var release = row.Field<float>("Release").ToString();

                    var labelName = "lblSTIG" + quarter + year;
                    var gbName = "lblSTIG" + quarter + year;
                    UltraLabel label = new UltraLabel
                    {
                        Name = labelName,
                        Text = "Quarter " + row.Field<int>("Quarter") + " " + row.Field<int>("Year") + " - " + row.Field<string>("STIGname") + " Version " + version + " Release " + release,
                        Dock = DockStyle.Top,
                        Padding = new Size(0, 10),
                        AutoSize = true,
                        ForeColor = Properties.Settings.Default.ColorChecklistText,
                        Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold),
                        TabIndex = 10
                    };

                    var richTextBox = new RichTextBox
                    {
                        Name = gbName,
                        Text = row.Field<string>("Revision"),
                        Dock = DockStyle.Top,
                        BackColor = Properties.Settings.Default.ColorChecklistBackground,
                        ForeColor = Properties.Settings.Default.ColorChecklistText,
                        Font = new System.Drawing.Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold),
                        TabIndex = 11,
                        ReadOnly = true,
                        BorderStyle = BorderStyle.None
                    };

                    // With Dock.Top, the controls at the front of the z-order dock last, so they
                    // sit lowest. Bringing each label and then its text box to the front stacks
                    // every pair below the earlier ones, which keeps the newest-first order from
                    // top to bottom.
                    resultPanel.Controls.Add(label);
                    resultPanel.Controls.Add(richTextBox);
                    label.BringToFront();
                    richTextBox.BringToFront();
                }
                
                popup.Controls.Add(resultPanel);
                popup.ShowIcon = false;
                popup.Size = new Size(640, 400);
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// This shows the ACAS scan results for the plugins mapped to the active VulnID. They are
        /// limited to hosts that have a checklist for the same RuleID and Source, with one row for
        /// each checklist file.
        /// </summary>
        private void ubtnViewAcas_Click(object sender, EventArgs e)
        {
            if (ugVulns.ActiveRow?.Cells == null) { return; }

            var vulnId = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            var ruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            var vulnDesc = ugVulns.ActiveRow.Cells["Title"].Value.ToString();
            var source = ugVulns.ActiveRow.Cells["Source"].Value.ToString();

            // The host key is "Hostname" or "Hostname(instance)". The join below matches the scan
            // hostnames against the plain hostname.
            var hosts = DataTables.tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("RuleID") == ruleid && w.Field<string>("Source") == source).OrderBy(o => o.Field<string>("Hostname")).
                Select(g => new { hostname = g.Field<string>("Web Site or DB Instance") == "" ? g.Field<string>("Hostname") : g.Field<string>("Hostname") + "(" + g.Field<string>("Web Site or DB Instance") + ")", plainhostname = g.Field<string>("Hostname"), filename = g.Field<string>("Filename") });

            // The traceability table links the vuln id to plugin ids. Each linked plugin's id and
            // name are also appended to the description further down.
            var plugins = DataTables.tablesNessus._dtnessusSTIGtraceability.AsEnumerable().Where(w => w.Field<string>("vulnid") == vulnId);

            // Joining on the plugin id collects every scan row for those plugins, across all
            // hosts.
            var addfromFinalDB = (from p in plugins.AsEnumerable()
                                  join t in DataTables.tablesNessus._dtNessusSTIGdata.AsEnumerable()
                                  on p.Field<string>("pluginid") equals t.Field<string>("PluginID")
                                  select new
                                  {
                                      pluginid = t.Field<string>("PluginID"),
                                      hostname = t.Field<string>("Hostname"),
                                      pluginoutput = t.Field<string>("PluginOutput"),
                                      description = t.Field<string>("Description"),
                                      synopsis = t.Field<string>("Synopsis")
                                  }).ToList();
            // Grouping by plugin and hostname keeps one row per pair, using the first row's
            // output. For example, plugin 12345 reported twice on host A becomes a single row.
            var SelectData = addfromFinalDB.AsEnumerable().GroupBy(g => new { g.pluginid, g.hostname })
                .Select(t => new
                {
                    pluginid = t.Select(s => s.pluginid).FirstOrDefault(),
                    hostname = t.Select(s => s.hostname).FirstOrDefault(),
                    pluginoutput = t.Select(s => s.pluginoutput).FirstOrDefault(),
                    description = t.Select(s => s.description).FirstOrDefault(),
                    synopsis = t.Select(s => s.synopsis).FirstOrDefault()
                });

            // Matches on exact plain hostname text. Scan hosts with no checklist for this rule and
            // source drop out, and a host with several such checklists gives one row per file.
            var results = SelectData.AsEnumerable().Join(hosts.AsEnumerable(), p => p.hostname,
                t => t.plainhostname,
                (p, t) => new
                {
                    p.pluginid,
                    p.hostname,
                    p.pluginoutput,
                    p.description,
                    p.synopsis,
                    t.filename
                }).ToList();

            DataTable resultDT = new();
            
            // Scan data can join but find no matching checklist host. In that case the table has
            // its columns and no rows. Each row that is added carries the literal text "COPY" in
            // the first column.
            if (addfromFinalDB.Count > 0)
            {
                resultDT.Columns.Add("Copy", typeof(string));
                resultDT.Columns.Add("Hostname", typeof(string));
                resultDT.Columns.Add("PluginOutput", typeof(string));
                resultDT.Columns.Add("Description", typeof(string));
                resultDT.Columns.Add("Synopsis", typeof(string));
                resultDT.Columns.Add("Filename", typeof(string));
                foreach (var result in results)
                {
                    resultDT.Rows.Add("COPY", result.hostname, result.pluginoutput, result.description, result.synopsis, result.filename);
                }
            }
            // When no scan rows joined at all, the table holds only this one instruction column
            // and no rows.
            if (addfromFinalDB.Count == 0)
            {
                resultDT.Columns.Add("LOAD NESSUS FILES TO SEE HOST SPECIFIC INFORMATION", typeof(string));
            }
            // The description becomes the title, a blank line, and then one line per mapped
            // plugin, for example "Title\r\n\r\nPluginID: 123 - Name". These plugin lines are
            // added even when no scan data is loaded.
            vulnDesc += "\r\n";
            foreach (var plugin in plugins)
            {
                var pluginid = plugin.Field<string>("pluginid");
                var name = plugin.Field<string>("name");
                vulnDesc += "\r\nPluginID: " + pluginid + " - " + name;
            }

            using (PopupACAS popup = new PopupACAS(resultDT, ruleid, vulnDesc))
            {
                popup.Text = "ACAS data related to this STIG check";
                popup.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                popup.ShowIcon = false;
                popup.Size = new Size(800, 600);
                popup.StartPosition = FormStartPosition.CenterParent;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// The Select checkbox is flipped on every selected data row, and on every selected Select
        /// cell, to the opposite of the active row's previous value.
        /// </summary>
        private void ugFindings_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (ugFindings.Rows.Count == 0) { return; }
            // This is to prevent this functionality from working with ACAS
            foreach (UltraGridRow oRow in ugFindings.Selected.Rows)
            {
                if (!oRow.IsGroupByRow)
                {
                    // One selected row from ACAS or HPE Fortify stops the whole handler, so
                    // nothing is toggled. Rows without a Source column pass this check.
                    if ((oRow.Cells.Exists("Source") ? oRow.Cells["Source"] : null)?.Text == "Assured Compliance Assessment Solution (ACAS)") { return; }
                    if ((oRow.Cells.Exists("Source") ? oRow.Cells["Source"] : null)?.Text == "HPE Fortify") { return; }
                }
            }

            UltraGridRow activeRow = ugFindings.ActiveRow;
            // With no active row, or with an active group-by row, checkbefore stays false, so the
            // selected rows become checked. If the active row was checked, every selected row
            // becomes unchecked.
            bool checkbefore = false;
            if (activeRow != null && !activeRow.IsGroupByRow)
            {
                checkbefore = Convert.ToBoolean(activeRow.Cells["Select"].Value);
            }
            foreach (UltraGridRow oRow in ugFindings.Selected.Rows)
            {
                if (!oRow.IsGroupByRow)
                {
                    oRow.Cells["Select"].Value = !checkbefore;
                } 
            }

            // This covers cell selection as well as row selection. Only cells in the Select column
            // change.
            foreach (UltraGridCell oCell in ugFindings.Selected.Cells)
            {
                if (!oCell.Row.IsGroupByRow)
                {
                    if (oCell.Column.Key == "Select")
                    {
                        oCell.Value = !checkbefore;
                    }
                }
            }
        }

        /// <summary>
        /// While the control is hidden, resizes are ignored, so resizeVulnArea runs only when the
        /// control is visible.
        /// </summary>
        private void ugFindings_Resize(object sender, EventArgs e)
        {
            if (Visible == false)
            {
                return;
            }
            resizeVulnArea();
        }

        /// <summary>
        /// dtUndo rows give the file, rule and saved Status, Finding Details and Comments to
        /// restore. After restoring them, the handler reloads those checklists, refreshes the
        /// active rule's status in dtVulns and reselects that rule in the grid.
        /// </summary>
        private async void ubtnUndo_Click(object sender, EventArgs e)
        {
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { return; }

            // Temporarily disable the undo button
            this.BeginInvoke((Action)(() => ubtnUndo.Enabled = false));
            
            // The RuleID is captured before any await, because reloading changes the grid and its
            // active row.
            var arow = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            var ckls = new ConcurrentBag<string>();
            // The bag collects every undo row's filename in no fixed order and keeps duplicates,
            // so a file with several undo rows appears several times.
            Parallel.ForEach(dtUndo.AsEnumerable(), r =>
            {
                var filename = r.Field<string>("Filename");
                ckls.Add(filename);
            });

            // The values saved before the edit are written back into each file.
            foreach (DataRow r in dtUndo.Rows)
            {
                // Each undo row triggers one Replace edit of that rule's status, details and
                // comments in its file. The edits are awaited one at a time, so two edits to the
                // same file never run together.
                await new DataEdits.editService().EditCKL(r.Field<string>("Filename"), r.Field<string>("RuleID"), new System.Collections.Generic.Dictionary<string, string>
                    { { "status", r.Field<string>("Status") }, { "details", r.Field<string>("Finding Details") }, { "comments", r.Field<string>("Comments") } }, DataEdits.editService.UpdateType.Replace);
            }

            // The listed checklists are removed first and then loaded again from their files.
            await DataLoading.loadCKLs.RemoveMultipleCKLs(ckls);
            
            // Reloading rebuilds the _dtCKL rows for those files, so the status read next comes
            // from the values just written.
            var loadCKLs = new DataLoading.loadCKLs();
            await loadCKLs.loadCKLsAsync(ckls.ToList());
            // Get the status of the row that matches the ckl and rule id.
            var stat = DataTables.tablesCKL._dtCKL.AsEnumerable().Where(w => ckls.Contains(w.Field<string>("Filename")) && 
            w.Field<string>("RuleID") == arow)
            .GroupBy(g => g.Field<string>("Filename")).Select(s => new { stat = s.Select(r => r.Field<string>("Status")).FirstOrDefault() }).ToList().FirstOrDefault()?.stat;
            

            // stat comes from the first file group only, or is null when no reloaded row has this
            // RuleID. That one value is set on every dtVulns row for the rule, even when files
            // differ. The rows are gathered into a list before they are changed.
            foreach (DataRow row in dtVulns.AsEnumerable().Where(r => r.Field<string>("RuleID") == arow).ToList())
            {
                row.SetField("Status", stat);
            }

            // This searches the data rows of all bands for the first row with the same RuleID that
            // is not the active item, then activates and selects it.
            var newActiveRow = ugVulns.DisplayLayout.Bands.OfType<UltraGridBand>().SelectMany(band => band.GetRowEnumerator(GridRowType.DataRow)).Where(r => r.IsActiveItem == false).Where(r => r.Cells["RuleID"].Value.ToString() == arow).FirstOrDefault();
            if (newActiveRow != null) { newActiveRow.Activate(); newActiveRow.Selected = true; }


            // Clearing dtUndo leaves nothing for a second click to revert. loadFindings then
            // refreshes the findings grid from the reloaded data.
            dtUndo.Clear();
            loadFindings();


            this.BeginInvoke((Action)(() => ubtnUndo.Enabled = true));
            
        }

        /// <summary>
        /// This maps the combo's text to the value stored in the test plan. "Documented" becomes
        /// "documented", "False Positive" becomes "falsepositive" and "Misleading" becomes
        /// "misleading". Any other text writes "Not Defined".
        /// </summary>
        private void ucmboExceptionType_ValueChanged(object sender, EventArgs e)
        {
            if (!ucIsVisible) { return; }
            // This is an extra check to prevent this from being broken if the findings datagridview is empty. However this shouldn't be possible since this is a part of that control.
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { ucmboExceptionType.Value = string.Empty; return; }
            var vulnId = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            string exceptionType = "Not Defined";
            // A null combo value returns without writing anything, even after the active row check
            // has passed.
            if (ucmboExceptionType.Value == null) { return; }
            if (ucmboExceptionType.Value.ToString() == "Documented") { exceptionType = "documented"; }
            if (ucmboExceptionType.Value.ToString() == "False Positive") { exceptionType = "falsepositive"; }
            if (ucmboExceptionType.Value.ToString() == "Misleading") { exceptionType = "misleading"; }
            var plan = Properties.Settings.Default.ucTestPlanCurrPlan;
            // An empty plan path in settings means no test plan is loaded. This handler warns the
            // user, while the comment handler below returns silently.
            if (plan == "") { MessageBox.Show("No testplan loaded. Go to the testplan tab and either load an existing test plan or create a new one.", "No Testplan"); return; }
            // The plan file is loaded again on every change, and updateException receives the
            // document, the VulnID and the attribute name "type".
            ucTestPlanCreate.updateException(XDocument.Load(plan), vulnId, "type", exceptionType);
        }

        private void txtboxExceptionComment_Leave(object sender, EventArgs e)
        {
            // This is an extra check to prevent this from being broken if the findings datagridview is empty. However this shouldn't be possible since this is a part of that control.
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { txtboxExceptionComment.Text = string.Empty; return; }
            // An empty VulnID cell gives a null id rather than throwing.
            var vulnId = ugVulns.ActiveRow.Cells["VulnID"].Value?.ToString();
            // If the exception doesn't exist, and there's no comment, then stop so it doesn't try to add every time user clicks to a new finding.
            if (DataTables.tablesTestPlan._dtExceptions.AsEnumerable().Any(a => a.Field<string>("id") == vulnId) == false && txtboxExceptionComment.Text == "") { return; }
            // The check above means an empty comment on a VulnID with no existing exception never
            // reaches this point, so no empty exception is written for it.
            var plan = Properties.Settings.Default.ucTestPlanCurrPlan;
            if (plan == "") { return; }
            ucTestPlanCreate.updateException(XDocument.Load(plan), vulnId, "comment", txtboxExceptionComment.Text);
        }
    }
}
