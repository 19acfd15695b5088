using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ds = ZentaTia.DataTables;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        /// <summary>
        /// Goes through all the POA&M entries currently loaded, filters based on if the POA&M entry matches the security check and then matches the vulnerbility ID,Rule ID, STIG ID,Legacy Vuln ID.
        /// 
        /// with the selected security check. If a match is found, then a new popup will appear showing the checklist view that matches the eMASS POA&M entry for the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnViewPOAM_Click(object sender, EventArgs e)
        {
            if (ds.tablesPOAM._dtpoam.Rows.Count == 0)
            {
                MessageBox.Show("No eMASS POA&M loaded. Export a POA&M from eMASS and load it by going to eMASS > eMASS POA&M and importing the exported eMASS POA&M spreadsheet.");
                return;
            }

            if (ugVulns.Rows.Count == 0)
            {
                MessageBox.Show("No STIG checklists loaded");
                return;
            }

            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow)
                return;

            var popvulnid = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            var popruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();
            var popstigid = ugVulns.ActiveRow.Cells["STIGID"].Value.ToString();
            var poplegacyvulnid = ugVulns.ActiveRow.Cells["Legacy VulnID"].Value.ToString();

            // Only the first POA&M row whose Security Checks value equals one of the four IDs is
            // used. Within a row the IDs are tried in this order: VulnID, RuleID, STIGID, then
            // Legacy VulnID. Rows with a null or empty Security Checks value are skipped.
            var item = ds.tablesPOAM._dtpoam.AsEnumerable().Where(w => !string.IsNullOrEmpty(w.Field<string>("Security Checks"))).Select(w => new
            {
                poamrow = w,
                securitycheck = w.Field<string>("Security Checks"),
                matchedon =
                   (w.Field<string>("Security Checks") == popvulnid) ? "popvulnid" :
                   (w.Field<string>("Security Checks") == popruleid) ? "popruleid" :
                   (w.Field<string>("Security Checks") == popstigid) ? "popstigid" :
                   (w.Field<string>("Security Checks") == poplegacyvulnid) ? "poplegacyvulnid" : null

            }).FirstOrDefault(x => x.matchedon != null);

            var securitycheck = string.Empty;

            if (item != null)
                securitycheck = item.securitycheck;

            // This is the fallback when there is no exact match. It is attempted only when the
            // RuleID contains an "r". The RuleID is cut at its first "r", so "SV-1234r5_rule"
            // becomes "SV-1234". It is then compared with POA&M entries cut the same way, so a
            // different revision still matches.
            if (item == null && popruleid.Contains("r"))
            {
                // The cut is taken at the first "r" anywhere in the string, not only at the
                // revision marker.
                var popruleidparse = popruleid.Substring(0, popruleid.IndexOf("r"));
                var poplegacyruleid = ugVulns.ActiveRow.Cells["Legacy RuleID"].Value.ToString();

                // POA&M rows without an "r" in Security Checks are excluded here, because IndexOf
                // would return -1 and Substring would throw.
                securitycheck = ds.tablesPOAM._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks") != null && w.Field<string>("Security Checks").Contains("r")).Where(w =>
                {
                    var checkRuleId = w.Field<string>("Security Checks").Substring(0, w.Field<string>("Security Checks").IndexOf("r"));

                    // A truncated POA&M check also matches when it equals the whole Legacy RuleID.
                    return checkRuleId == popruleidparse || checkRuleId == poplegacyruleid;
                    
                }).Select(s => s.Field<string>("Security Checks")).FirstOrDefault();
            }

            // This covers both cases: no exact match was found and the fallback found nothing, or
            // the fallback was not attempted because the RuleID has no "r".
            if (string.IsNullOrEmpty(securitycheck))
            {
                System.Windows.Forms.MessageBox.Show("No eMASS POA&M entry was found. It is possible the POA&M entry is using a Legacy RuleID or a partial RuleID. If this is the case, correct the Security Check value in the POA&M and try again.", "No eMASS POA&M Entry Found");
                return;
            }

            //create the form to hold the popup user control and poc&m values
            var myform = new Form();
            var stiguc = new uceMASSChecklist();

            stiguc.isPopup = true;
            // The popup receives the matched Security Checks value as both its vuln ID and its
            // rule ID, whichever kind of ID it actually is.
            stiguc.currvulnid = securitycheck;
            stiguc.currruleid = securitycheck;

            myform.Controls.Add(stiguc);

            var formmanager = new Infragistics.Win.UltraWinForm.UltraFormManager();
            formmanager.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            formmanager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            formmanager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            formmanager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            formmanager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            formmanager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            formmanager.FormStyleSettings.Caption = "eMASS POA&M - Checklist View";
            formmanager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = Infragistics.Win.HAlign.Left;

            myform.ShowIcon = false;
            formmanager.Form = myform;

            myform.BackColor = Properties.Settings.Default.ColorSubTab;
            myform.StartPosition = FormStartPosition.Manual;
            var loc = Properties.Settings.Default.PopupCKLFormLocation;

            // A saved location of (0,0) is treated as "never saved", so the popup is centred
            // instead.
            if (loc.X == 0 && loc.Y == 0)
            {
                myform.StartPosition = FormStartPosition.CenterParent;
            }
            else
            {
                myform.Location = Properties.Settings.Default.PopupCKLFormLocation;
            }

            myform.Size = Properties.Settings.Default.PopupCKLFormSize;
            // The closing handler is attached before the bounds check, so it runs whichever
            // placement is used.
            myform.FormClosing += Myform_FormClosing;

            //if the selected monitor is no longer available, just open the form in the center
            if (!IsFormWithinScreenBounds(myform))
            {
                myform.StartPosition = FormStartPosition.CenterParent;
                // The saved size is discarded along with the location when the form falls outside
                // every screen.
                myform.Size = new Size(800, 600);
            }

            myform.Show();
        }

        /// <summary>
        /// Shows a "STIG Revision History" popup for the selected STIG ID. It loads the revision information directly from a DataTable.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnRevisions_Click(object sender, EventArgs e)
        {
            if (ugVulns.ActiveRow.Cells == null)
                return;

            var stigid = ugVulns.ActiveRow.Cells["STIGID"].Value.ToString();

            // Goes through the DataTable where the revisions are located and matches it to the currently selected StigID. Then it goes on and orders it based
            // on the year and the quarter
            var result = ds.tablesSTIGrevisions._dtSTIGrevisions.AsEnumerable().Where(w => w.Field<string>("STIGID") == stigid).OrderByDescending(o => o.Field<int>("Year")).ThenByDescending(t => t.Field<int>("Quarter"));

            using (var myform = new Popup())
            {
                myform.Text = "STIG Revision History - " + stigid;
                myform.BackColor = Properties.Settings.Default.ColorChecklistBackground;

                var mypnl = new Panel();

                mypnl.Dock = DockStyle.Fill;
                mypnl.Padding = new Padding(10, 0, 10, 10);

                // If the STIG ID has no revisions, the popup still opens with an empty panel.
                foreach (System.Data.DataRow dt in result)
                {
                    var quarter = dt.Field<int>("Quarter").ToString();
                    var year = dt.Field<int>("Year").ToString();
                    // The Version and Release columns must be typed float, or Field<float> throws
                    // an InvalidCastException.
                    var ver = dt.Field<float>("Version").ToString();
                    var rel = dt.Field<float>("Release").ToString();
                    var lblname = "lblSTIG" + quarter + year;

                    var lblrevisionname = "lblSTIG" + quarter + year;

                    var lblrevision = new Infragistics.Win.Misc.UltraLabel()
                    {
                        Name = lblname,
                        Text = "Quarter " + dt.Field<int>("Quarter") + " " + dt.Field<int>("Year") + " - " + dt.Field<string>("STIGname") + " Version " + ver + " Release " + rel,
                        Dock = DockStyle.Top,
                        Padding = new Size(0, 10),
                        AutoSize = true,
                        ForeColor = Properties.Settings.Default.ColorChecklistText,
                        Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size + 2, FontStyle.Bold),
                        TabIndex = 10
                    };

                    var txtboxrev = new RichTextBox()
                    {
                        Name = lblrevisionname,
                        Text = dt.Field<string>("Revision"),
                        Dock = DockStyle.Top,
                        BackColor = Properties.Settings.Default.ColorChecklistBackground,
                        ForeColor = Properties.Settings.Default.ColorChecklistText,
                        Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Bold),
                        TabIndex = 11,
                        ReadOnly = true,
                        BorderStyle = BorderStyle.None

                    };

                    mypnl.Controls.Add(lblrevision);
                    mypnl.Controls.Add(txtboxrev);

                    // Top-docked controls lay out from the back of the z-order. Bringing each
                    // control to the front therefore places it below the ones added earlier. This
                    // keeps each label above its text, and the revisions stay in the newest-first
                    // sort order.
                    lblrevision.BringToFront();
                    txtboxrev.BringToFront();
                }

                // add the panel to the popup
                myform.Controls.Add(mypnl);
                myform.ShowIcon = false;

                // set the form size
                myform.Size = new Size(640, 400);

                // make the form appear center of the parent form
                myform.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;

                // show the popup
                myform.ShowDialog();
            }
        }

        /// <summary>
        /// Goes through and grabs the information that you see on the ACAS Interaction window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnViewAcas_Click(object sender, System.EventArgs e)
        {
            if (ugVulns.ActiveRow.Cells == null)
                return;

            // this variable holds the STIG vulnerablity id
            var vulnid = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();

            // this variable holds the rule id
            var ruleid = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();

            // this variable store information related to the title of the grid row selected
            var popruletitle = ugVulns.ActiveRow.Cells["Title"].Value.ToString();

            // this variable stores information related to the source of the grid row
            var source = ugVulns.ActiveRow.Cells["Source"].Value.ToString();

            // variable that filters the CKL table to find correct entires
            var ruleidelements = ds.tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("RuleID") == ruleid && w.Field<string>("Source") == source).OrderBy(o => o.Field<string>("Hostname")).Select(g => new
            {
                // this code holds all of the hostnames that were captured 
                hostname = g.Field<string>("Web Site or DB Instance") == "" ? g.Field<string>("Hostname") : g.Field<string>("Hostname") + "(" + g.Field<string>("Web Site or DB Instance") + ")",

                // the plain hostname, used to match the scan data
                plainhostname = g.Field<string>("Hostname"),

                //This code holds the .ckl or .cklb file associated with the checklist
                filename = g.Field<string>("Filename")
            });

            // This holds the Nessus STIG traceability entries for the selected vulnerability id
            var vulnResults = ds.tablesNessus._dtnessusSTIGtraceability.AsEnumerable().Where(w => w.Field<string>("vulnid") == vulnid);

            // inner join of the traceability entries with the Nessus STIG data on the plugin id
            var pluginresults = vulnResults.AsEnumerable().Join(ds.tablesNessus._dtNessusSTIGdata.AsEnumerable(), p => p.Field<string>("pluginid"), t => t.Field<string>("PluginID"), (p, t) => new
            {
                pluginid = t.Field<string>("PluginID"),
                hostname = t.Field<string>("Hostname"),
                pluginoutput = t.Field<string>("PluginOutput"),
                description = t.Field<string>("Description"),
                synopsis = t.Field<string>("Synopsis")

                // this part groups the dataset
            }).GroupBy(g => new { g.pluginid, g.hostname }).Select(t => new
            {
                // gets the first or default value of the plugin id for each group
                pluginid = t.Select(s => s.pluginid).FirstOrDefault(),

                // gets the first or default value of the hostname for each group
                hostname = t.Select(s => s.hostname).FirstOrDefault(),

                // gets the first or default value of the plugin output for each group
                pluginoutput = t.Select(s => s.pluginoutput).FirstOrDefault(),

                // gets the first or default value for description
                description = t.Select(s => s.description).FirstOrDefault(),

                // gets the first or default value for synopsis                
                synopsis = t.Select(s => s.synopsis).FirstOrDefault()
            }).ToList();


            // this holds the details of the nessus scan results joined with the checklist files by hostname
            var nessusResults = pluginresults.AsEnumerable().Join(ruleidelements.AsEnumerable(), p => p.hostname, t => t.plainhostname, (p, t) => new
            {
                pluginid = p.pluginid,
                hostname = p.hostname,
                pluginoutput = p.pluginoutput,
                description = p.description,
                synopsis = p.synopsis,
                filename = t.filename
            }).ToList();




            // main data table for the popup
            var dt = new System.Data.DataTable();

            // this adds the ACAS data tothe datatable if it exist
            if (pluginresults.Count > 0)
            {
                dt.Columns.Add("Copy", typeof(string));
                dt.Columns.Add("Hostname", typeof(string));
                dt.Columns.Add("PluginOutput", typeof(string));
                dt.Columns.Add("Description", typeof(string));
                dt.Columns.Add("Synopsis", typeof(string));
                dt.Columns.Add("Filename", typeof(string));

                foreach (var item in nessusResults)
                {
                    dt.Rows.Add("COPY", item.hostname, item.pluginoutput, item.description, item.synopsis, item.filename);
                }
            }

            // add a dummy column to the datatable if it doesnt exist
            if (pluginresults.Count == 0)
            {
                // The column header itself serves as the message shown when there is no scan data.
                dt.Columns.Add("LOAD NESSUS FILES TO SEE HOST SPECIFIC INFORMATION", typeof(string));
            }

            // A blank line separates the rule title from the plugin list below it.
            popruletitle = popruletitle + "\r\n";

            // this appends the plugin ID and the plugin name to the title text
            foreach (DataRow dr in vulnResults)
            {
                var pluginid = dr.Field<string>("pluginid");
                var pluginname = dr.Field<string>("name");

                popruletitle = popruletitle + "\r\nPluginID: " + pluginid + " - " + pluginname;
            }


            // creates an instance of the popup window
            using (var myform = new PopupACAS(dt, ruleid, popruletitle))
            {
                myform.Text = "ACAS data related to this STIG check";
                myform.BackColor = Properties.Settings.Default.ColorChecklistBackground;
                myform.ShowIcon = false;
                myform.Size = new Size(800, 600);
                myform.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                myform.ShowDialog();
            }

        }

        /// <summary>
        /// Figures out which row(s) are currently selected in the grid. Then does something different based on the value in the Select checkbox value that is passed.
        /// 
        /// Will check/uncheck the Select value in all selected rows to the opposite of that of the Active Row (where you clicked)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugFindings_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // if there are no rows in the grid, get out immediately
            if (ugFindings.Rows.Count == 0)
                return;

            // quickly check to see if ACAS or Fortify are in the selected rows, if so get out immediately
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugFindings.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                {
                    // The null checks cover a grid layout that has no Source column, which then
                    // counts as an empty source.
                    var rowsource = (row.Cells.Exists("Source") ? row.Cells["Source"] : null)?.Text ?? string.Empty;

                    // ACAS and Fortify rows are never toggled. If even one of them is selected,
                    // the whole selection is left unchanged.
                    if (rowsource == "Assured Compliance Assessment Solution (ACAS)" || rowsource == "HPE Fortify")
                        return;
                }
            }


            var activerow = ugFindings.ActiveRow;

            // The active row's value is read once, before any row is changed. Every selected row
            // is then set to the opposite of that value, so a mixed selection ends up uniform.
            var selecttoggle = false;

            if (activerow != null)
            {
                // If the active row is missing or is a group-by header, the toggle stays false, so
                // all selected rows become selected.
                if (!activerow.IsGroupByRow)
                    selecttoggle = Convert.ToBoolean(activerow.Cells["Select"].Value);
            }

            // toggle the Select column value based on the captured selecttoggle variable _ do not process rows that are "group by hdr rows"
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ugFindings.Selected.Rows)
            {
                if (!row.IsGroupByRow)
                    row.Cells["Select"].Value = !selecttoggle;
            }

            // toggle the Select column value based on the captured selecttoggle variable _ do not process Group By Header rows
            foreach (Infragistics.Win.UltraWinGrid.UltraGridCell cell0 in ugFindings.Selected.Cells)
            {
                if (!cell0.Row.IsGroupByRow && cell0.Column.Key == "Select")
                    cell0.Value = !selecttoggle;
            }
        }

        /// <summary>
        /// Adjusts the controls on the page to make sure all of the controls can be visible at all times
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ugFindings_Resize(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                resizeVulnArea();
            }
        }

        /// <summary>
        /// The handler is async void, so exceptions after an await are not returned to any caller.
        /// The wait cursor is set and cleared through BeginInvoke so that the changes are queued on
        /// the UI thread.
        /// </summary>
        private async void ubtnUndo_Click(object sender, EventArgs e)
        {
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow)
                return;

            this.BeginInvoke(new Action(() => Cursor.Current = Cursors.WaitCursor));

            var activerow = ugVulns.ActiveRow.Cells["RuleID"].Value.ToString();

            var dirs = new System.Collections.Concurrent.ConcurrentBag<string>();

            // ForEach is parallel, so the bag keeps no order. Two undo rows with the same path put
            // that path in the bag twice.
            System.Threading.Tasks.Parallel.ForEach(dtUndo.AsEnumerable(), dr =>
            {
                var type = dr.Field<int>("Type");
                var originaldir = dr.Field<string>("OriginalDir");
                var checklistpath = dr.Field<string>("CheckListPath");

                // For type 0 the original directory is undone; for every other type it is the
                // checklist path.
                var undostring = type == 0 ? originaldir : checklistpath;

                dirs.Add(undostring);
            });

            // The affected checklists are removed before reloading, so their rows are not loaded
            // twice.
            await ZentaTia.DataLoading.loadCKLs.RemoveMultipleCKLs(dirs);


            //re-load all of the stigs
            var lc = new ZentaTia.DataLoading.loadCKLs();
            await lc.loadCKLsAsync(dirs.ToList());

            //get the status of the stig row
            var stat = ds.tablesCKL._dtCKL.AsEnumerable().Where(w => dirs.Contains(w.Field<string>("Filename")) && w.Field<string>("RuleID") == activerow).GroupBy(q => q.Field<string>("Status")).Select(r => new { stat = r.Key }).ToList().FirstOrDefault()?.stat;

            //set the status of the changed rows
            foreach (System.Data.DataRow dx in dtVulns.AsEnumerable().Where(w => w.Field<string>("RuleID") == activerow).ToList())
            {
                dx.SetField<string>("Status", stat);
            }

            //refresh grid
            var row = (from band in ugVulns.DisplayLayout.Bands.OfType<Infragistics.Win.UltraWinGrid.UltraGridBand>()
                       from r in band.GetRowEnumerator(Infragistics.Win.UltraWinGrid.GridRowType.DataRow).OfType<Infragistics.Win.UltraWinGrid.UltraGridRow>()
                       where (string)r.Cells["RuleID"].Value == activerow
                       select r).FirstOrDefault();

            if (row != null)
            {
                row.Activate();
                row.Selected = true;
            }

            // The undo list is cleared only after the reload, so a second click has nothing left
            // to undo.
            dtUndo.Clear();

            loadFindings();

            this.BeginInvoke(new Action(() => Cursor.Current = Cursors.Default));
            return;
        }

        #region "test plan controls"
        /// <summary>
        /// Event handler to run the testplan update when the user chooses an exception type
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucmboExceptionType_ValueChanged(object sender, EventArgs e)
        {
            // test plan specific event handler
            // the exception text isn't set in ResetText, so if it is empty we do not run the event handler as there is nothing to save
            if (ucIsVisible == false) { return; }

            // Group-by header rows have no VulnID, so the combo box is cleared and nothing is
            // saved.
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { ucmboExceptionType.Value = String.Empty; return; }

            // get the current ID
            var id = ugVulns.ActiveRow.Cells["VulnID"].Value.ToString();
            var type = "Not Defined";

            // check if exception text is empty, if so don't save anything
            if (ucmboExceptionType.Value is null) { return; }

            // get the exception type
            if (ucmboExceptionType.Value.ToString() == "Documented") { type = "documented"; }
            // Any value other than the three known ones is saved as "Not Defined".
            if (ucmboExceptionType.Value.ToString() == "False Positive") { type = "falsepositive"; }
            if (ucmboExceptionType.Value.ToString() == "Misleading") { type = "misleading"; }

            // update the XML file
            var filepath = Properties.Settings.Default.ucTestPlanCurrPlan;
            // An empty path means no test plan is selected, so the user is told how to load one.
            if (filepath == "")
            {
                MessageBox.Show("No testplan loaded. Go to the testplan tab and either load an existing test plan or create a new one.", "No Testplan");
                return;
            }

            // The test plan file is read from disk again on every change, so a file the current
            // plan setting points to must exist.
            var doc = System.Xml.Linq.XDocument.Load(filepath);
            ucTestPlanCreate.updateException(doc, id, "type", type);

            return;
        }

        /// <summary>
        /// Event handler to run the testplan update when the user focuses another control 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtboxExceptionComment_Leave(object sender, EventArgs e)
        {
            // test plan specific event handler
            // the exception text isn't set in ResetText, so if it is empty we do not run the event handler as there is nothing to save
            if (ugVulns.ActiveRow == null || ugVulns.ActiveRow.IsGroupByRow) { txtboxExceptionComment.Text = String.Empty; return; }
            var id = ugVulns.ActiveRow.Cells["VulnID"].Value?.ToString();

            // The save is skipped only when this ID has no exception entry and the comment is
            // empty. If an entry exists, an emptied comment is still written.
            if (ds.tablesTestPlan._dtExceptions.AsEnumerable().Any(a => a.Field<string>("id") == id) == false && txtboxExceptionComment.Text == "")
            {
                return;
            }

            // update the XML file
            var filepath = Properties.Settings.Default.ucTestPlanCurrPlan;
            // Unlike the exception type handler, this returns without a message, since it runs
            // every time focus leaves the box.
            if (filepath == "")
            {
                return;
            }

            var doc = System.Xml.Linq.XDocument.Load(filepath);
            ucTestPlanCreate.updateException(doc, id, "comment", txtboxExceptionComment.Text);
        }
        #endregion
    }
}
