/*
 * Drives a POA&M web form hosted in WebView2 controls from WinForms inputs. It injects JavaScript
 * that edits the page's fields and fires change events so the page's own handlers react to those
 * edits. The milestone methods add a block, wait for it to appear, and fill in its date, status
 * and description; other methods set the item status, the scheduled completion date and the
 * residual-risk fields. ubtnSave_Click saves the active tab through saveItem, which waits on the
 * shared webpageloading flag. While chkboxAuto stays checked, it also closes the tab on a
 * confirmed save, moves ugPOAM to the next row and calls updateJob. The remaining handlers manage
 * grid filters, columns, reset, mutually exclusive option checkboxes and WebView2 environment
 * setup.
 */
using Infragistics.Win;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Policy;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinTabControl;
using System.Text.RegularExpressions;
using System.Threading;
using System.Configuration;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        // METHODS
        #region
        private async Task setPOAMStatusCompleted(WebView2 webview2control)
        {
            // Looks up the select by WeaknessStatusId first and falls back to StatusId. Whichever
            // the page has gets its option whose trimmed text is exactly "Completed"; if no option
            // matches, the selection is left with no selected attribute but selectedIndex
            // unchanged.
            string script =
                 "(function() {"
                + "  var sel = document.getElementById('WeaknessStatusId') || document.getElementById('StatusId');"
                + "  if (!sel) return 'status-not-found';"
                + "  sel.focus();"
                // Stamp the selected attribute in the DOM so outerHTML reflects the chosen option
                + "  for (var i = 0; i < sel.options.length; i++) {"
                + "    sel.options[i].removeAttribute('selected');"
                + "  }"
                + "  for (var i = 0; i < sel.options.length; i++) {"
                + "    if (sel.options[i].text.trim() === 'Completed') {"
                + "      sel.options[i].setAttribute('selected', '');"
                + "      sel.selectedIndex = i;"
                + "      break;"
                + "    }"
                + "  }"
                // Fire the full event chain so jQuery handlers and OnStatusChange run
                + "  if (window.$) { $(sel).trigger('change'); }"
                + "  sel.dispatchEvent(new Event('change', { bubbles: true }));"
                + "  if (typeof OnStatusChange === 'function') { OnStatusChange(); }"
                + "  return sel.value;"
                + "})();";
            // The script returns 'status-not-found' or the new value, but the result is discarded,
            // so a missing status field passes silently.
            await webview2control.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Only groups inside #tblMilestone that contain a select.msStatus are touched, and selects
        /// already at '4' or '5' are skipped. For example, three groups with values '1', '4' and
        /// '2' give two updates, and the script returns "2".
        /// </summary>
        private async Task completeAllMilestones(string date, WebView2 webview2control)
        {
            // The date is concatenated straight into a single-quoted JS literal, so it must be
            // text the page's date input accepts as-is.
            string script =
                "(function() {"
              + "  var updated = 0;"
              + "  var groups = document.querySelectorAll('#tblMilestone [class*=\"fieldgroup_\"]');"
              + "  for (var g = 0; g < groups.length; g++) {"
              + "    var sel = groups[g].querySelector('select.msStatus');"
              + "    if (!sel) continue;"
              + "    if (sel.value === '4' || sel.value === '5') continue;"
              // Clear all selected attributes so outerHTML reflects only the chosen option
              + "    for (var i = 0; i < sel.options.length; i++) {"
              + "      sel.options[i].removeAttribute('selected');"
              + "    }"
              // Stamp selected on Complete (keyvalueid '4')
              + "    for (var i = 0; i < sel.options.length; i++) {"
              + "      if (sel.options[i].value === '4') {"
              + "        sel.options[i].setAttribute('selected', '');"
              + "        sel.selectedIndex = i;"
              + "        $(sel).trigger('change');"
              + "        break;"
              + "      }"
              + "    }"
              + "    var input = groups[g].querySelector('input.msCompDate');"
              + "    if (input) { input.value = '" + date + "'; $(input).trigger('change'); }"
              + "    updated++;"
              + "  }"
              + "  return updated.toString();"
              + "})();";
            // The updated count is returned as a JSON string, but it is not read here.
            await webview2control.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Focus is set before the value so the page's focus-based handlers run before the value is
        /// written, matching the order used in residualRisk.
        /// </summary>
        private async Task newScheduledCompletion(WebView2 webview2control)
        {
            // Uses the picker's displayed Text, so the date format follows the control's format
            // setting rather than a fixed pattern.
            string setDate = dtpNewCompletionDate.Text;
            await setfocusWebview2("ScheduledCompletionDt", webview2control);
            await setvalueWebview2("ScheduledCompletionDt", setDate, webview2control);
        }

        private string webview2UserDir()
        {
            //create folder in user.config
            string webview2dir = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal)
                .FilePath.Replace("user.config", "") + "webview2cache";
            // Directory.CreateDirectory does nothing if the folder already exists, so repeated
            // calls are harmless.
            System.IO.Directory.CreateDirectory(webview2dir);
            return webview2dir;
        }

        private CoreWebView2EnvironmentOptions setWebview2options()
        {
            // Provide better proxy resolution for corporate environments
            return new CoreWebView2EnvironmentOptions(additionalBrowserArguments: "--winhttp-proxy-resolver");
        }
        /// <summary>
        /// Works by counting milestone blocks before and after clicking the page's add button, then
        /// addressing the new block's rows by its numeric suffix. Each later step depends on that
        /// suffix being found.
        /// </summary>
        private async Task addMilestone(WebView2 webview2control)
        {
            string date = dtpAddMilestoneDate.Text;

            // Step 1: capture how many milestone blocks currently exist
            string countScript = "document.querySelectorAll('[class*=\"fieldgroup_\"]').length.toString();";

            // ExecuteScriptAsync returns the result JSON-encoded, so a count of 3 arrives as "3"
            // including the quote characters; Trim('"') strips them before parsing. Any parse
            // failure counts as 0.
            string currentCountStr = await webview2control.ExecuteScriptAsync(countScript);
            int countBefore = Int32.TryParse(currentCountStr.Trim('"'), out int parsedCount) ? parsedCount : 0;

            // Step 2: click the Add Milestone button
            string clickAddScript =
                "document.getElementById('addNewMilestoneBtn').click();";

            await webview2control.ExecuteScriptAsync(clickAddScript);

            // Step 3: wait for a new fieldgroup block to appear
            Int32 milestoneint = -1;
            // Polls up to 50 times at 100 ms intervals, which is about five seconds, for the block
            // count to rise above countBefore.
            for (int attempt = 0; attempt < 50; attempt++)
            {
                await Task.Delay(100);

                string newCountStr = await webview2control.ExecuteScriptAsync(countScript);
                int newCount = Int32.TryParse(newCountStr.Trim('"'), out int parsed) ? parsed : 0;

                // Assumes the newest block is last in document order. A block with class
                // fieldgroup_12 gives milestoneint 12, and the rows are then found as
                // milestoneScheduledCompDateRow_12 and so on.
                if (newCount > countBefore)
                {
                    // New block appeared — retrieve its numeric fieldgroup ID
                    string getIdScript =
                        "var groups = document.querySelectorAll('[class*=\"fieldgroup_\"]');"
                        + "var last = groups[groups.length - 1];"
                        + "var match = last.className.match(/fieldgroup_(\\d+)/);"
                        + "match ? match[1] : '-1';";

                    string idStr = await webview2control.ExecuteScriptAsync(getIdScript);
                    milestoneint = Int32.TryParse(idStr.Trim('"'), out int parsedId) ? parsedId : -1;
                    break;
                }
            }

            // The -1 sentinel covers both a timeout and a class name without a numeric suffix. In
            // either case nothing is filled in.
            if (milestoneint < 0)
            {
                MessageBox.Show("Could not find the newly added milestone fields.", "Error - Could Not Find Milestone Fields");
                return;
            }

            // Step 4: set the completion date on the new block
            string setDateScript =
                $"var dateRow = document.getElementById('milestoneScheduledCompDateRow_{milestoneint}');"
                + "if (dateRow) {"
                + "  var input = dateRow.querySelector('input');"
                + "  if (input) { input.value = '" + date + "'; $(input).trigger('change'); }"
                + "}";

            // Each row lookup is guarded in JS, so a missing row or input is skipped without an
            // error reaching C#.
            await webview2control.ExecuteScriptAsync(setDateScript);

            // Step 5: set the status on the new block if one was selected
            if (ucmboMilestoneStatus.Value != null)
            {
                // Matches the combo's displayed text against the option text, not against a value
                // id. The status text is inserted unescaped into the JS literal.
                string status = ucmboMilestoneStatus.Text.ToString();

                // Stamp selected on the matching status option so saves correctly
                string setStatusScript =
                    $"var statusRow = document.getElementById('milestoneStatusRow_{milestoneint}');"
                    + "if (statusRow) {"
                    + "  var sel = statusRow.querySelector('.milestoneStatusSelector');"
                    + "  if (sel) {"
                    + "    for (var i = 0; i < sel.options.length; i++) {"
                    + "      sel.options[i].removeAttribute('selected');"
                    + "    }"
                    + "    for (var i = 0; i < sel.options.length; i++) {"
                    + "      if (sel.options[i].text.trim() === '" + status + "') {"
                    + "        sel.options[i].setAttribute('selected', '');"
                    + "        sel.selectedIndex = i;"
                    + "        $(sel).trigger('change');"
                    + "        break;"
                    + "      }"
                    + "    }"
                    + "  }"
                    + "}";

                await webview2control.ExecuteScriptAsync(setStatusScript);
            }

            // Step 6: write the milestone description
            string desc = "";
            // Free-text mode takes the textbox; column mode copies the chosen column's cell from
            // ugPOAM's active row. If column mode is on but no column is selected, desc stays
            // empty and the textarea is cleared.
            if (!chkboxAddMilestoneUseCol.Checked)
            {
                desc = txtboxMilestone.Text;
                // Backslashes are doubled before quotes are escaped. Reversing the order would
                // double the backslash added to each quote: O'Brien must become O\'Brien, not
                // O\\'Brien.
                desc = desc.Replace("\\", "\\\\").Replace("'", "\\'");
            }
            else if (chkboxAddMilestoneUseCol.Checked && ucmboMilestoneCol.SelectedItem != null)
            {
                string col = ucmboMilestoneCol.Text;
                // \p{C} removes control and format characters, including line breaks. A raw
                // newline inside the single-quoted JS literal would be a syntax error. A null cell
                // becomes an empty string.
                desc = Regex.Replace(ugPOAM.ActiveRow.Cells[col].Value?.ToString() ?? "", @"\p{C}+", "").Replace("\\", "\\\\").Replace("'", "\\'");
            }

            string descScript =
                $"var descRow = document.getElementById('milestoneDescriptionRow_{milestoneint}');"
                + "if (descRow) {"
                + "  var ta = descRow.querySelector('textarea');"
                + "  if (ta) { ta.value = '" + desc + "'; $(ta).trigger('change'); ta.focus(); }"
                + "}";

            // Focusing the textarea last leaves the cursor in the description field after the
            // script runs.
            await webview2control.ExecuteScriptAsync(descScript);
        }
        /// <summary>
        /// Sets webpageloading to true, clicks the page's save button, then waits until
        /// webpageloading turns false. This method never clears the flag itself, so the wait ends
        /// only when it is cleared elsewhere or when the user cancels.
        /// </summary>
        private async Task saveItem(WebView2 webview2control, string idtoclose)
        {
            webpageloading = true;
            string script = "document.getElementById('saveButton').click();";
            await webview2control.ExecuteScriptAsync(script);
            Int32 counter = 0;
            // Every 10000 polls of 100 ms, about 16.7 minutes, the user is asked to keep waiting.
            // OK resets the counter; Cancel stops auto mode and closes the tab keyed by idtoclose.
            while (webpageloading)
            {
                await Task.Delay(100);
                counter = counter + 1;

                /* ADDED SO IT DOES NOT LOCK UP IF AN ERROR OCCURS ON WEBSITE */
                if (counter > 10000)
                {
                    var confirmUpdateTime = MessageBox.Show("The update is taking longer than expected, click OK to continue updating or Cancel to stop this update.", "Update Time Out", MessageBoxButtons.OKCancel);
                    if (confirmUpdateTime == DialogResult.OK)
                    {
                        counter = 0;
                    }
                    if (confirmUpdateTime == DialogResult.Cancel)
                    {
                        chkboxAuto.Checked = false;
                        ultraTabControl1.Tabs[idtoclose].Close();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the first element with the success notification classes and checks the returned
        /// JSON text for "success". If that check fails, chkboxAuto is unchecked so the automated
        /// run stops.
        /// </summary>
        private async Task closeOnSave(string currid, WebView2 webview2control)
        {
            var verifySaveRes = await webview2control.ExecuteScriptAsync("document.getElementsByClassName('notification notification--success')[0].innerHTML;");
            if (verifySaveRes.Contains("success"))
            {
                // Closing raises TabClosed, which disposes the tab. The tab is removed from the
                // collection only if Close left it there.
                ultraTabControl1.Tabs[currid].Close();
                if (ultraTabControl1.Tabs.Exists(currid))
                {
                    ultraTabControl1.Tabs.Remove(ultraTabControl1.Tabs[currid]);
                }
            }
            else
            {
                chkboxAuto.Checked = false;
            }
        }
        /// <summary>
        /// CurrentState is a flags value, so the mask test checks only the LastRowInGrid bit. At
        /// the last row, auto mode is switched off instead of moving below.
        /// </summary>
        private async Task gotoNextItem()
        {

            UltraGridState bottom = UltraGridState.LastRowInGrid;
            if ((ugPOAM.CurrentState & bottom) == bottom)
            {
                chkboxAuto.Checked = false;
            }
            else
            {
                ugPOAM.PerformAction(UltraGridAction.BelowRow);
            }
        }
        /// <summary>
        /// Intentionally empty handler.
        /// </summary>
        private void ultraTabControl1_ActiveTabChanged(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventArgs e)
        {

        }
        /// <summary>
        /// Disposing each closed tab releases its page and the WebView2 inside it.
        /// </summary>
        private void ultraTabControl1_TabClosed(object sender, Infragistics.Win.UltraWinTabControl.TabClosedEventArgs e)
        {
            e.Tab.Dispose();
        }
        /// <summary>
        /// Blocks the caller while pumping messages with Application.DoEvents, so the Tick event,
        /// and any other UI events, can still run. Zero or negative values return at once.
        /// </summary>
        public void wait(int milliseconds)
        {
            var timer1 = new System.Windows.Forms.Timer();
            if (milliseconds == 0 || milliseconds < 0) return;

            timer1.Interval = milliseconds;
            timer1.Enabled = true;
            timer1.Start();

            // Subscribing after Start still works because Tick is raised through the message loop,
            // which first runs inside the DoEvents loop below.
            timer1.Tick += (s, e) =>
            {
                timer1.Enabled = false;
                timer1.Stop();
            };

            while (timer1.Enabled)
            {
                Application.DoEvents();
            }
        }
        #endregion

        // ACTIONS
        #region
        private async void ubtnSave_Click(object sender, EventArgs e)
        {
            // Acts only on the active tab's WebView2 controls. Without auto mode, it stops after
            // saving the first one found.
            if (ultraTabControl1.ActiveTab == null) return;
            string currtabid = ultraTabControl1.ActiveTab.Key;
            UltraTab currtab = ultraTabControl1.Tabs[currtabid]; // this will contain the right data since we clicked it
            foreach (Control control in currtab.TabPage.Controls)
            {
                if (control is WebView2 wv)
                {
                    // saveItem is awaited before the auto-mode check so that a Cancel inside it,
                    // which unchecks chkboxAuto, prevents the close, advance and updateJob steps.
                    await saveItem(wv, currtabid);
                    if (!chkboxAuto.Checked)
                    {
                        break;
                    }
                    else
                    {
                        // Order matters here: the tab is closed only after verifying the save,
                        // then the grid row advances, then updateJob runs for the new current row.
                        await closeOnSave(currtabid, wv);
                        await gotoNextItem();
                        await updateJob();
                    }
                }
            }
        }
        /// <summary>
        /// Only clears chkboxAuto. Code already running keeps going until it next checks that box.
        /// </summary>
        private void ubtnStop_Click(object sender, EventArgs e)
        {
            chkboxAuto.Checked = false;
        }
        /// <summary>
        /// Each pair maps a page element id to the selected value of a residual-risk combo. Every
        /// combo must have a value, because .Value.ToString() runs on all six before anything is
        /// sent.
        /// </summary>
        private async Task residualRisk(WebView2 webview2control)
        {
            List<Tuple<string, string>> residualrisklist = new List<Tuple<string, string>>();
            residualrisklist.Add(new Tuple<string, string>("VulnerabilitySeverityValueId", ucmboRAseverity.Value.ToString()));
            residualrisklist.Add(new Tuple<string, string>("RelevanceOfThreatId", ucmboRArelevance.Value.ToString()));
            residualrisklist.Add(new Tuple<string, string>("LikelihoodId", ucmboRAlikelihood.Value.ToString()));
            residualrisklist.Add(new Tuple<string, string>("ImpactId", ucmboRAimpact.Value.ToString()));
            residualrisklist.Add(new Tuple<string, string>("ResidualRiskLevelId", ucmboRArisk.Value.ToString()));
            residualrisklist.Add(new Tuple<string, string>("ResidualRiskLevelIdAfterMitigations", ucmboRAresultingrisk.Value.ToString()));

            foreach (var item in residualrisklist)
            {
                // Focus then value, as in newScheduledCompletion, for each of the six fields in
                // list order.
                await setfocusWebview2(item.Item1, webview2control);
                await setvalueWebview2(item.Item1, item.Item2, webview2control);
                await webview2control.ExecuteScriptAsync("document.getElementById('StatusId').selected = 'selected';");
                // OnStatusChange is a page function. The call fails in JS, not in C#, if the page
                // does not define it.
                await webview2control.ExecuteScriptAsync("OnStatusChange();"); // This calls the jquery javascript
            }
        }

        /// <summary>
        /// Shows either the column picker or the free-text box, never both, matching the two
        /// description sources read in addMilestone.
        /// </summary>
        private void chkboxAddMilestoneUseCol_CheckedChanged(object sender, EventArgs e)
        {
            ucmboMilestoneCol.Visible = chkboxAddMilestoneUseCol.Checked;
            txtboxMilestone.Visible = !chkboxAddMilestoneUseCol.Checked;
        }
        /// <summary>
        /// Refreshes the row-count prompt and shows the filter indicator only while some filter is
        /// active.
        /// </summary>
        private async void ugPOAM_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            await Style.setGridPromptTotal(ugPOAM);
            pbFilter.Visible = Style.filterState(ugPOAM);
        }
        private async void ugPOAM_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            await Style.setGridPromptTotal(ugPOAM);
        }

        // ADD MILESTONE BUTTONS AND CHECKBOXES
        #region
        private void chkboxUpdateReplace_CheckedChanged(object sender, EventArgs e)
        {
            // The three checkboxes in each group behave like radio buttons, except that all of
            // them may be unchecked. Unchecking one changes nothing else.
            if (chkboxUpdateReplace.Checked)
            {
                chkboxUpdateAppend.Checked = false;
                chkboxUpdatePrepend.Checked = false;
            }
        }
        private void chkboxUpdatePrepend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxUpdatePrepend.Checked)
            {
                chkboxUpdateAppend.Checked = false;
                chkboxUpdateReplace.Checked = false;
            }
        }
        private void chkboxUpdateAppend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxUpdateAppend.Checked)
            {
                chkboxUpdatePrepend.Checked = false;
                chkboxUpdateReplace.Checked = false;
            }
        }
        /// <summary>
        /// Same exclusivity rule as the group above, applied to the column-update checkboxes.
        /// </summary>
        private void chkboxColUpdateReplace_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxColUpdateReplace.Checked)
            {
                chkboxColUpdateAppend.Checked = false;
                chkboxColUpdatePrepend.Checked = false;
            }
        }
        private void chkboxColUpdatePrepend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxColUpdatePrepend.Checked)
            {
                chkboxColUpdateAppend.Checked = false;
                chkboxColUpdateReplace.Checked = false;
            }
        }
        private void chkboxColUpdateAppend_CheckedChanged(object sender, EventArgs e)
        {
            if (chkboxColUpdateAppend.Checked)
            {
                chkboxColUpdateReplace.Checked = false;
                chkboxColUpdatePrepend.Checked = false;
            }
        }
        #endregion

        /// <summary>
        /// The help key is passed through as given to classPopupHelp, anchored at the clicked
        /// button.
        /// </summary>
        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            // Controls not auto setting help
            classPopupHelp.popupHelp("64-001").Show(sender as Infragistics.Win.Misc.UltraButton, PeekLocation.Default);
        }

        /// <summary>
        /// Restores the saved grid layout, then rebinds to dtpoamclean. Hidden columns and column
        /// setup are reapplied after binding so they act on the new columns.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style style = new Style();
            await style.resetGrid(ugPOAM, this.Name);
            ugPOAM.DataSource = dtpoamclean;
            style.columnsHidden(ugPOAM, ubtnColumnChoose);
            ugPOAM_SetupColumns();
            await Style.setGridPromptTotal(ugPOAM);
        }
        /// <summary>
        /// Clears filters on every band, not just the first, before hiding the filter indicator and
        /// recounting rows.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            // Check all bands for filters
            foreach (UltraGridBand band in ugPOAM.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugPOAM);
        }
        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog ccd = Style.colChooserDialog(ugPOAM);
            ccd.FormClosing += ColumnChoose_FormClosing;
            ccd.Show();
        }
        /// <summary>
        /// Reapplies the hidden-column state to the choose button once the chooser dialog is
        /// closing.
        /// </summary>
        private void ColumnChoose_FormClosing(object s, FormClosingEventArgs e)
        {
            UltraGrid ultraGridTemp = ugPOAM;
            Style style = new Style();
            style.columnsHidden(ultraGridTemp, ubtnColumnChoose);
        }
        #endregion
        // ==========================================
        // DEFAULT STARTUP FILTERS METHODS
        // ==========================================
        #region
        private void ApplyDefaultFilters()
        {
            try
            {
                // The null-conditional checks let this run before the grid has a layout. A null
                // chain makes the comparison false, so nothing happens.
                if (ugPOAM?.DisplayLayout?.Bands.Count > 0)
                {
                    UltraGridBand band = ugPOAM.DisplayLayout.Bands[0];

                    // 1. Check if filtering by Status is possible, and if so, apply it
                    if (band.Columns.Exists("POA&M Status") == true)
                    {
                        // Existing conditions on the column are cleared first, so the default
                        // leaves exactly one condition: Equals "Ongoing".
                        band.ColumnFilters["POA&M Status"].FilterConditions.Clear();
                        band.ColumnFilters["POA&M Status"].FilterConditions.Add(FilterComparisionOperator.Equals, "Ongoing");

                        // Reflect the filter state on the filter indicator
                        pbFilter.Visible = Style.filterState(ugPOAM);
                    }
                }
            }
            catch (Exception) // DO NOTHING
            {
                // If the column is hidden or a schema mismatch occurs, fail silently;
                // the default datasource will bind without grid errors.
            }
        }
        #endregion
        // UNHANDLED AUTO GENERATED METHODS
        #region
        private void ultraDataSource1_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, and then always
        /// defers to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
