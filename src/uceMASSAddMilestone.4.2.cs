/*
 * Drives a POA&M web form hosted in WebView2 controls on tabs, filling fields by running
 * JavaScript and reading back JSON-encoded results with ExecuteScriptAsync. Milestone helpers add
 * rows, set dates, statuses and descriptions, or complete every open milestone, while
 * residual-risk and status helpers set dropdowns by element id. The save path clicks the page's
 * save button and then polls the shared webpageloading flag. It then checks for a success
 * notification, closes the tab and moves the ugPOAM grid to its next row, repeating only while
 * chkboxAuto stays checked. The rest keeps the grid's filters, column chooser and option
 * checkboxes in step.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinTabControl;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace ZentaTia
{
    public partial class uceMASSAddMilestone : BaseUserControl
    {
        /// <summary>
        /// Builds one script that prefers the element with id WeaknessStatusId and falls back to
        /// StatusId, returning 'status-not-found' when neither exists; the returned value is not
        /// used here.
        /// </summary>
        private async Task setPOAMStatusCompleted(WebView2 webview2control)
        {
            // POA&M pages use a dropdown for status; select the option whose text is "Completed"
            string script =
                "(function() {" +
                "  var sel = document.getElementById('WeaknessStatusId') || document.getElementById('StatusId');" +
                "  if (!sel) return 'status-not-found';" +
                "  sel.focus();" +
                "  for (var i = 0; i < sel.options.length; i++) {" +
                "    sel.options[i].removeAttribute('selected');" +
                "  }" +
                "  for (var i = 0; i < sel.options.length; i++) {" +
                "    if (sel.options[i].text.trim() === 'Completed') {" +
                "      sel.options[i].setAttribute('selected', '');" +
                "      sel.selectedIndex = i;" +
                "      break;" +
                "    }" +
                "  }" +
                "  if (window.$) { $(sel).trigger('change'); }" +
                "  sel.dispatchEvent(new Event('change', { bubbles: true }));" +
                "  if (typeof OnStatusChange === 'function') { OnStatusChange(); }" +
                "  return sel.value;" +
                "})();";
            // Clearing every option's selected attribute before setting one leaves exactly one
            // marked option when "Completed" exists; if no option matches, the attributes stay
            // cleared and selectedIndex is unchanged. Firing both the jQuery and the native change
            // event, then OnStatusChange when defined, lets page handlers bound either way react.
            await webview2control.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// The date is pasted verbatim inside a single-quoted JavaScript literal, and the script
        /// calls jQuery's $ directly, so the page must have jQuery loaded.
        /// </summary>
        private async Task completeAllMilestones(string date, WebView2 webview2control)
        {
            // For each milestone: set its status dropdown to "Completed" (value "4") and set its
            // scheduled completion date input. Safe for milestones that are already complete
            // (value 4 or 5) - those are skipped so existing completion dates are preserved.
            string script =
                "(function() {" +
                "  var updated = 0;" +
                "  var groups = document.querySelectorAll('#tblMilestone [class*=\"fieldgroup_\"]');" +
                "  for (var g = 0; g < groups.length; g++) {" +
                "    var sel = groups[g].querySelector('select.msStatus');" +
                "    if (!sel) continue;" +
                "    if (sel.value === '4' || sel.value === '5') continue;" +
                "    for (var i = 0; i < sel.options.length; i++) {" +
                "      sel.options[i].removeAttribute('selected');" +
                "    }" +
                "    for (var i = 0; i < sel.options.length; i++) {" +
                "      if (sel.options[i].value === '4') {" +
                "        sel.options[i].setAttribute('selected', '');" +
                "        sel.selectedIndex = i;" +
                "        $(sel).trigger('change');" +
                "        break;" +
                "      }" +
                "    }" +
                "    var input = groups[g].querySelector('input.msCompDate');" +
                "    if (input) { input.value = '" + date + "'; $(input).trigger('change'); }" +
                "    updated++;" +
                "  }" +
                "  return updated.toString();" +
                "})();";
            // Only groups inside #tblMilestone are visited, and the returned count of updated
            // milestones is not read by the caller.
            await webview2control.ExecuteScriptAsync(script);
        }
        /// <summary>
        /// Copies the date picker's text into the ScheduledCompletionDt field, focusing it first
        /// and only then setting the value.
        /// </summary>
        private async Task newScheduledCompletion(WebView2 webview2control)
        {
            string date = dtpNewCompletionDate.Text;
            await setfocusWebview2("ScheduledCompletionDt", webview2control);
            await setvalueWebview2("ScheduledCompletionDt", date, webview2control, false);
        }
 
        /// <summary>
        /// Derives a per-user folder next to the user.config file. The path comes from the
        /// roaming-and-local configuration level; stripping the file name leaves its directory, and
        /// webview2cache is appended.
        /// </summary>
        private string webview2UserDir()
        {
            var filepath = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
            filepath = filepath.Replace("user.config", "");
            string userDataDir = filepath + @"webview2cache";
            // CreateDirectory does nothing when the folder already exists, so calling this
            // repeatedly is harmless.
            Directory.CreateDirectory(userDataDir);
            return userDataDir;
        }
 
        /// <summary>
        /// Supplies environment options for WebView2; the extra browser argument asks Chromium to
        /// resolve proxies through WinHTTP.
        /// </summary>
        private CoreWebView2EnvironmentOptions setWebview2options()
        {
            return new CoreWebView2EnvironmentOptions()
            {
                AdditionalBrowserArguments = "--winhttp-proxy-resolver"
            };
        }
        /// <summary>
        /// Adds a milestone row to the page and fills its scheduled completion date, optional
        /// status and description from the form's controls. If the new row's number cannot be found
        /// within the polling window, it shows an error and stops.
        /// </summary>
        private async Task addMilestone(WebView2 webview2control)
        {
            // Get date
            string date = dtpAddMilestoneDate.Text;

            // Count existing milestone field groups so we can detect when new ones are added
            string countScript = "document.querySelectorAll('[class*=\"fieldgroup_\"]').length.toString();";
            string countBefore = await webview2control.ExecuteScriptAsync(countScript);
            // ExecuteScriptAsync returns JSON, so a string result arrives wrapped in quotes, such
            // as "3" with its quote marks; trimming them lets TryParse read 3, and any unparsable
            // result counts as 0.
            int milestonecountbefore = int.TryParse(countBefore.Trim(new char[] { '\"' }), out int countParsed) ? countParsed : 0;

            // Click Add New Milestone button
            string clickScript = "document.getElementById('addNewMilestoneBtn').click();";
            await webview2control.ExecuteScriptAsync(clickScript);

            // Wait for a new milestone field group to appear, then get its milestone number
            int milestoneint = -1;
            // Polls up to 50 times at 100 ms, so the page has about five seconds to render the new
            // group. This count covers the whole document rather than only #tblMilestone.
            for (int attempt = 0; attempt < 50; attempt++)
            {
                await Task.Delay(100);
                string countAfter = await webview2control.ExecuteScriptAsync(countScript);
                int milestonecountafter = int.TryParse(countAfter.Trim(new char[] { '\"' }), out int countAfterParsed) ? countAfterParsed : 0;
                if (milestonecountafter > milestonecountbefore)
                {
                    // Treats the last fieldgroup_ element in document order as the new milestone
                    // and pulls the digits after fieldgroup_ from its class, giving '-1' when none
                    // match.
                    string lastMilestoneIdScript = "var groups = document.querySelectorAll('[class*=\"fieldgroup_\"]');" +
                                                   "var last = groups[groups.length - 1];" +
                                                   "var match = last.className.match(/fieldgroup_(\\d+)/);" +
                                                   "match ? match[1] : '-1';";
                    string lastGroupId = await webview2control.ExecuteScriptAsync(lastMilestoneIdScript);
                    milestoneint = int.TryParse(lastGroupId.Trim(new char[] { '\"' }), out int parsedid) ? parsedid : -1;
                    break;
                }
            }

            // A value of -1 means either the count never rose or the last group's class carried no
            // number.
            if (milestoneint < 0)
            {
                MessageBox.Show("Could not find the newly added milestone fields.", "Error - Could Not Find Milestone Fields");
                return;
            }

            // Set the scheduled completion date within the new milestone's row
            string rowIdSuffix = $"_{milestoneint}\')";

            string dateScript = "var dateRow = document.getElementById('milestoneScheduledCompDateRow" + rowIdSuffix + ";" +
                                "if (dateRow) {" +
                                "  var input = dateRow.querySelector('input');" +
                                "  if (input) { input.value = '" + date + "'; $(input).trigger('change'); }" +
                                "}";
            await webview2control.ExecuteScriptAsync(dateScript);

            // Set the status if one has been chosen
            if (ucmboMilestoneStatus.Value != null)
            {
                string statustoset = ucmboMilestoneStatus.Text.ToString();
                // Backslashes are doubled before quotes are escaped, so the backslash added for a
                // quote is not doubled again; for example it's becomes it\'s inside the JavaScript
                // literal.
                statustoset = statustoset.Replace("\\", "\\\\").Replace("'", "\\'");
                string statusScript = "var statusRow = document.getElementById('milestoneStatusRow" + rowIdSuffix + ";" +
                                      "if (statusRow) {" +
                                      "  var sel = statusRow.querySelector('.milestoneStatusSelector');" +
                                      "  if (sel) {" +
                                      "    for (var i = 0; i < sel.options.length; i++) {" +
                                      "      sel.options[i].removeAttribute('selected');" +
                                      "    }" +
                                      "    for (var i = 0; i < sel.options.length; i++) {" +
                                      "      if (sel.options[i].text.trim() === '" + statustoset + "') {" +
                                      "        sel.options[i].setAttribute('selected', '');" +
                                      "        sel.selectedIndex = i;" +
                                      "        $(sel).trigger('change');" +
                                      "        break;" +
                                      "      }" +
                                      "    }" +
                                      "  }" +
                                      "}";
                await webview2control.ExecuteScriptAsync(statusScript);
            }

            // Build the description text
            string addtext = "";
            // The free-text box is used when the column option is off. When it is on but no column
            // is chosen, addtext stays empty and the textarea is cleared.
            if (!chkboxAddMilestoneUseCol.Checked)
            {
                addtext = txtboxMilestone.Text;
                addtext = addtext.Replace("\\", "\\\\");
                addtext = addtext.Replace("'", "\\'");
            }
            else if (chkboxAddMilestoneUseCol.Checked && ucmboMilestoneCol.SelectedItem != null)
            {
                string milestonecolname = ucmboMilestoneCol.Text;
                // Reads the chosen column's cell from the grid's active row, so a row must be
                // active. A null cell gives an empty description.
                var rawvalue = ugPOAM.ActiveRow.Cells[milestonecolname].Value?.ToString() ?? "";
                string character = @"\p{C}+";
                // Removes every Unicode "other" character, such as newlines and tabs, which would
                // otherwise break the single-line quoted literal built below.
                addtext = System.Text.RegularExpressions.Regex.Replace(rawvalue, character, "");
                addtext = addtext.Replace("\\", "\\\\");
                addtext = addtext.Replace("'", "\\'");
            }

            // Set the description via the Description column's textarea
            string descScript = "var descRow = document.getElementById('milestoneDescriptionRow" + rowIdSuffix + ";" +
                                "if (descRow) {" +
                                "  var ta = descRow.querySelector('textarea');" +
                                "  if (ta) { ta.value = '" + addtext + "'; $(ta).trigger('change'); ta.focus(); }" +
                                "}";
            await webview2control.ExecuteScriptAsync(descScript);
        }

        /// <summary>
        /// Sets webpageloading and clicks the page's save button, then waits. The loop ends only
        /// when webpageloading turns false, which this method never does itself, or when the user
        /// picks Cancel.
        /// </summary>
        private async Task saveItem(WebView2 webview2control, string idtoclose)
        {
            webpageloading = true;
            string savescript = "document.getElementById('saveButton').click();";
            await webview2control.ExecuteScriptAsync(savescript);
            int couter = 0;
            while (webpageloading)
            {
                await Task.Delay(100);
                couter = couter + 1;
                // 10000 checks at 100 ms is roughly 16.7 minutes before the prompt. OK restarts
                // that count, while Cancel turns off auto mode and closes the tab.
                if (couter > 10000)
                {
                    DialogResult resolve = MessageBox.Show("The update is taking longer than expected, click OK to continue updating or Cancel to stop this update.", "Update Time Out", MessageBoxButtons.OKCancel);
                    if (resolve == System.Windows.Forms.DialogResult.OK)
                    {
                        couter = 0;
                    }
                    if (resolve == System.Windows.Forms.DialogResult.Cancel)
                    {
                        chkboxAuto.Checked = false;
                        ultraTabControl1.Tabs[idtoclose].Close();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the first success notification's markup. A result containing "success" closes the
        /// tab, and any other result turns off auto mode so the loop stops on this item.
        /// </summary>
        private async Task closeOnSave(string currid, WebView2 webview2control)
        {
            // Validate save worked. Close out of screen if tab if it was successful, 
            string scriptdata = "document.getElementsByClassName('notification notification--success')[0].innerHTML;";
            string result = await webview2control.ExecuteScriptAsync(scriptdata);
            if (result.Contains("success"))
            {
                    ultraTabControl1.Tabs[currid].Close();

                    // If the tab still exists after Close, it is removed from the collection
                    // explicitly so the same key is not left behind.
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
        /// Checks the grid's LastRowInGrid state flag. On the last row it ends auto mode instead of
        /// moving; otherwise BelowRow makes the next row active.
        /// </summary>
        private async Task gotoNextItem()
        {
            // Get index of the selected Row
            // if no records remain, or last row then stop 
            bool check = (ugPOAM.CurrentState & UltraGridState.LastRowInGrid) != 0; //check if last record
            if (check)
            {
                chkboxAuto.Checked = false;
                return;
            }
            ugPOAM.PerformAction(UltraGridAction.BelowRow);
        }
        private void ultraTabControl1_ActiveTabChanged(object sender, ActiveTabChangedEventArgs e)
        {
        }
        /// <summary>
        /// Disposes each tab once it is closed, so a closed tab cannot be reused.
        /// </summary>
        private void ultraTabControl1_TabClosed(object sender, TabClosedEventArgs e)
        {
            e.Tab.Dispose();
        }
        /// <summary>
        /// Blocks the caller for the given time while still pumping messages: a WinForms timer
        /// disables itself on its first Tick, and DoEvents keeps the UI alive meanwhile. Zero or
        /// negative values return at once.
        /// </summary>
        public void wait(int milliseconds)
        {
            var timer1 = new System.Windows.Forms.Timer();
            if (milliseconds == 0 || milliseconds < 0) return;
            timer1.Interval = milliseconds;
            timer1.Enabled = true;
            timer1.Start();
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
        /// <summary>
        /// Runs one automation step for every WebView2 on the active tab: save, stop if auto was
        /// turned off, close the tab on success, advance the grid, then call updateJob.
        /// </summary>
        private async void ubtnSave_Click(object sender, EventArgs e)
        {
            if (ultraTabControl1.ActiveTab == null) return;
            string currtabid = ultraTabControl1.ActiveTab.Key;
            var currtab = ultraTabControl1.Tabs[currtabid];
            // The active tab's key is captured before any await, so later steps still address this
            // tab even after another becomes active.
            foreach (Control control in currtab.TabPage.Controls)
            {
                WebView2 currwebview2 = control as WebView2;
                if (currwebview2 != null)
                {
                    // Save Page
                    await saveItem(currwebview2, currtabid);
                    // If auto has been turned off, stop the loop
                    if (!chkboxAuto.Checked) return;
                    // If item appears saved, close out of the current tab
                    await closeOnSave(currtabid, currwebview2);
                    // Change to the next item in the list
                    await gotoNextItem();
                    await updateJob();
                }
            }
        }
        private void ubtnStop_Click(object sender, EventArgs e)
        {
            chkboxAuto.Checked = false;
        }

        /// <summary>
        /// Pairs each risk field's element id with the value of its combo, then sets them in order.
        /// Every combo must hold a value, because Value.ToString() is called on each one.
        /// </summary>
        private async Task residualRisk(WebView2 webview2control)
        {
            List<Tuple<string,string>> residualriskfields = new List<Tuple<string, string>>();
            residualriskfields.Add(new Tuple<string, string>("VulnerabilitySeverityValueId", ucmboRAseverity.Value.ToString()));
            residualriskfields.Add(new Tuple<string, string>("RelevanceOfThreatId", ucmboRArelevance.Value.ToString()));
            residualriskfields.Add(new Tuple<string, string>("LikelihoodId", ucmboRAlikelihood.Value.ToString()));
            residualriskfields.Add(new Tuple<string, string>("ImpactId", ucmboRAimpact.Value.ToString()));
            residualriskfields.Add(new Tuple<string, string>("ResidualRiskLevelId", ucmboRArisk.Value.ToString()));
            residualriskfields.Add(new Tuple<string, string>("ResidualRiskLevelIdAfterMitigations", ucmboRAresultingrisk.Value.ToString()));
            
            foreach (Tuple<string,string> element in residualriskfields)
            {
                await setfocusWebview2(element.Item1, webview2control);
                await setvalueWebview2(element.Item1, element.Item2, webview2control, false);
                // After each field is set, the page's status handler is rerun, so OnStatusChange
                // must exist on the page or that script fails.
                await webview2control.ExecuteScriptAsync("document.getElementById('StatusId').selected = 'selected';");
                await webview2control.ExecuteScriptAsync("OnStatusChange();");
            }
        }

        /// <summary>
        /// Shows the column picker or the free-text box, never both, matching the two description
        /// sources that addMilestone reads.
        /// </summary>
        private void chkboxAddMilestoneUseCol_CheckedChanged(object sender, EventArgs e)
        {
            ucmboMilestoneCol.Visible = chkboxAddMilestoneUseCol.Checked ? true : false;
            txtboxMilestone.Visible = chkboxAddMilestoneUseCol.Checked ? false : true;
        }

        /// <summary>
        /// Refreshes the row total and shows the filter indicator only while a filter is active.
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

        /// <summary>
        /// Keeps Replace, Prepend and Append mutually exclusive. Checking one unchecks the other
        /// two, whose own handlers then do nothing because they are unchecked; unchecking leaves
        /// none selected.
        /// </summary>
        private void chkboxUpdateReplace_CheckedChanged(object sender, EventArgs e)
        {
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
        /// Same mutual exclusion as the update checkboxes, applied to the column-update set.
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

        private void ubtnHelp_Click(object sender, EventArgs e)
        {
            classPopupHelp.popupHelp("64-001").Show(sender as UltraButton, PeekLocation.Default);
        }

        /// <summary>
        /// Resets the saved layout before rebinding to dtpoamclean, then reapplies hidden columns,
        /// column setup and the row total, in that order.
        /// </summary>
        private async void ubtnReset_Click(object sender, EventArgs e)
        {
            Style ucestyle = new Style();
            await ucestyle.resetGrid(ugPOAM, this.Name);
            ugPOAM.DataSource = dtpoamclean;
            ucestyle.columnsHidden(ugPOAM, ubtnColumnChoose);
            ugPOAM_SetupColumns();
            await Style.setGridPromptTotal(ugPOAM);
        }

        /// <summary>
        /// Clears filters in every band, not only the first, then hides the indicator and recounts
        /// rows.
        /// </summary>
        private async void ubtnClrFilters_Click(object sender, EventArgs e)
        {
            foreach (var band in ugPOAM.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            pbFilter.Hide();
            await Style.setGridPromptTotal(ugPOAM);
        }

        private void ubtnColumnChoose_Click(object sender, EventArgs e)
        {
            ColumnChooserDialog dialog = Style.colChooserDialog(ugPOAM);
            dialog.FormClosing += ColumnChoose_FormClosing;
            dialog.Show();
        }

        /// <summary>
        /// Reapplies the hidden-column state each time the column chooser closes, so the grid
        /// matches the user's choices.
        /// </summary>
        private void ColumnChoose_FormClosing(object sender, FormClosingEventArgs e)
        {
            UltraGrid ugcc = ugPOAM;
            Style ucestyle = new Style();
            ucestyle.columnsHidden(ugcc, ubtnColumnChoose);
        }

        /// <summary>
        /// Filters the first band to rows whose POA&amp;M Status equals "Ongoing", replacing any
        /// earlier conditions on that column. It does nothing when the grid has no bands or the
        /// column is missing, and catches and ignores any exception so none reaches the caller.
        /// </summary>
        private void ApplyDefaultFilters()
        {
            try
            {
                // Ensure grid and layout are initialized
                if (ugPOAM?.DisplayLayout?.Bands.Count > 0)
                {
                    var band = ugPOAM.DisplayLayout.Bands[0];
                    // Safe check for column existence
                    if (band.Columns.Exists("POA&M Status"))
                    {
                        band.ColumnFilters["POA&M Status"].FilterConditions.Clear();
                        band.ColumnFilters["POA&M Status"].FilterConditions.Add(FilterComparisionOperator.Equals, "Ongoing");

                        pbFilter.Visible = Style.filterState(ugPOAM);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void ultraDataSource1_CellDataRequested(object sender, Infragistics.Win.UltraWinDataSource.CellDataRequestedEventArgs e)
        {

        }

        /// <summary>
        /// Standard disposal: components is released only on explicit disposal, never from a
        /// finalizer, and the base class always runs.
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
