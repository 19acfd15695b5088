/*
 * Lets the user search one chosen text field across a copy of the loaded checklist rows, step
 * through the matching rows one at a time, and write replacements back to the checklist files.
 * Find builds the match table once per pass and moves a shared row cursor forward. Replace edits
 * the row the cursor last showed, updates the local copy and reloads that file. Replace All
 * rebuilds the matches, groups them by file name, asks the edit service to substitute in each
 * file, then reloads every file it touched. The table copy, match table and cursor are static, so
 * all instances share them, and each new popup resets the copy and the cursor.
 */
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class PopupFindReplace : Form
    {
        /// <summary>
        /// Copy of the rows to search. Each constructor call replaces it.
        /// </summary>
        static DataTable dt = new DataTable();
        /// <summary>
        /// Rows that match the current search, with the same columns as dt. It is rebuilt at the
        /// start of each Find pass and by Replace All.
        /// </summary>
        static DataTable dtfiltered = new DataTable();
        /// <summary>
        /// Index of the next row Find will show, where 0 means no pass is under way. After a row is
        /// shown it holds that row's index plus one, and Replace relies on this.
        /// </summary>
        static int rowindex;
        /// <summary>
        /// Has a single slot, so the checklist file edits this form starts run one after another,
        /// even when Replace All starts several at once.
        /// </summary>
        private readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);

        public PopupFindReplace(DataTable dtanalyze)
        {
            InitializeComponent();
            CenterToParent();
            this.Text = "Find and Replace";

            // The popup searches a copy taken here. Reloads of the checklists do not refresh this
            // copy; Replace updates the edited row in it.
            dt = dtanalyze.Copy();
            rowindex = 0;

            //color
            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.None;

            Style s = new Style();
            s.styleButton(ubtnFind);
            s.styleButton(ubtnReplace);
            s.styleButton(ubtnReplaceAll);
            s.styleTextBox(txtboxFind);
            s.styleTextBox(txtboxReplace);

            rtbFieldText.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            rtbFieldText.ForeColor = Properties.Settings.Default.ColorChecklistText;
            rtbFieldText.Font = Properties.Settings.Default.FontChecklist;

            foreach (Infragistics.Win.Misc.UltraLabel ulbl in new Infragistics.Win.Misc.UltraLabel[] { ulblTitle, ulblFind, ulblField, ulblReplace })
            {
                ulbl.BackColor = Properties.Settings.Default.ColorSubTab;
                ulbl.ForeColor = Properties.Settings.Default.ColorTextSubTab;
                ulbl.Font = Properties.Settings.Default.FontAllOther;
            }
            ulblTitle.Font = new Font(Properties.Settings.Default.FontChecklist.FontFamily, Properties.Settings.Default.FontChecklist.Size + 2, FontStyle.Bold);

            ultraCombo1.DisplayLayout.Bands[0].ColHeadersVisible = false;
            ultraCombo1.Font = Properties.Settings.Default.FontAllOther;
            ultraCombo1.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ultraCombo1.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
        }

        /// <summary>
        /// Steps through the matches. With three matching rows, the first click runs the query,
        /// shows row 0 and sets rowindex to 1. The third click shows row 2 and sets it to 3. The
        /// fourth finds 3 &gt; 3 false, reports no more items and resets, so the next click runs
        /// the query again.
        /// </summary>
        private void ubtnFind_Click(object sender, EventArgs e)
        {
            ubtnFind.Text = "Find Next";
            string ftxt = txtboxFind.Text;
            string field = findField();
            if (field == null) { return; }
            // The matches are taken once per pass, so a row that Replace edits keeps its place
            // until the pass wraps.
            if (rowindex == 0) { findText(ftxt, field); }
            // When findText found nothing it leaves a zero-row table, so this test fails and the
            // pass ends at once.
            if (dtfiltered.Rows.Count > rowindex)
            {
                string fieldText = dtfiltered.Rows[rowindex].Field<string>(field);

                rtbFieldText.Text = fieldText;
                int s_start = 0;
                //highlight all instances
                while (s_start < rtbFieldText.TextLength)
                {
                    int wordStartIndex = 0;
                    try
                    {
                        // Without MatchCase this search ignores case, while findText's Contains is
                        // case-sensitive, so a shown row can highlight spellings that did not
                        // select it.
                        wordStartIndex = rtbFieldText.Find(ftxt, s_start, RichTextBoxFinds.None);
                        if (wordStartIndex != -1)
                        {
                            rtbFieldText.SelectionStart = wordStartIndex;
                            rtbFieldText.SelectionLength = ftxt.Length;
                            rtbFieldText.SelectionBackColor = Color.Yellow;
                            rtbFieldText.SelectionColor = Color.Black;
                        }
                        else { break; }
                        // Searches on from just past each match. For "a cat and a cat" with "cat",
                        // it matches at 2, restarts at 5, matches at 12 and restarts at 15, which
                        // equals the length and ends the loop.
                        s_start = wordStartIndex + ftxt.Length;
                    }
                    catch { MessageBox.Show("Text not found"); }
                }
                rowindex++;
            }
            else
            {
                MessageBox.Show("No more items found.");
                rowindex = 0;
                ubtnFind.Text = "Find";
            }
            return;
        }

        /// <summary>
        /// Returns the combo's value as the column name, or null after asking the user to pick one.
        /// Callers stop when it returns null.
        /// </summary>
        private string findField()
        {
            if (ultraCombo1.Value != null)
            {
                return ultraCombo1.Value.ToString();
            }
            else
            {
                MessageBox.Show("Choose a CKL field to find and replace on in the drop down.");
                return null;
            }
        }

        /// <summary>
        /// Fills dtfiltered from dt. An empty search text selects rows whose field is empty, so
        /// blank fields can be filled in. Any other text keeps rows whose field contains it, using
        /// an ordinal, case-sensitive match.
        /// </summary>
        private static void findText(string findtxt, string field)
        {
            IEnumerable<DataRow> row = from r in dt.AsEnumerable()
                                       where string.IsNullOrEmpty(findtxt)
                                       ? r.Field<string>(field).ToString() == string.Empty
                                       : r.Field<string>(field).Contains(findtxt)
                                       select r;

            if (row.Any())
            {
                dtfiltered = row.CopyToDataTable();
                return;
            }
            else
            {
                // Clone copies only the columns, so the match table is empty but keeps its schema,
                // and callers can still read Rows.Count.
                dtfiltered = dt.Clone();
                MessageBox.Show("No matching items found.");
            }
        }

        private async void ubtnReplace_Click(object sender, EventArgs e)
        {
            string fieldText = rtbFieldText.Text;
            string ftxt = txtboxFind.Text;
            string rtxt = txtboxReplace.Text;

            // Returns when nothing has been shown in this pass. It also stops rowindex from
            // pointing past a match table that Replace All has since rebuilt with fewer rows.
            if (rowindex == 0 || dtfiltered.Rows.Count < rowindex)
            {
                return;
            }
            
            // An empty find text means the row matched because its field was empty, so the
            // replacement becomes the whole value. Otherwise every occurrence in the shown text is
            // replaced.
            string replacedText = string.IsNullOrEmpty(ftxt) ? rtxt : fieldText.Replace(ftxt, rtxt);

            rtbFieldText.Text =replacedText.Trim();
            // Find moves the cursor forward after showing a row, so the shown row is one position
            // back.
            int selindex = rowindex - 1;
            DataRow row = dtfiltered.Rows[selindex];
            string selruleid = row.Field<string>("ruleid");
            string currfname = row.Field<string>("Filename");
            // Writes the file first, then copies the new value into dt so later passes search the
            // new text. Rows are matched by rule id and file name.
            await updateCKL(selruleid, currfname, replacedText);
            foreach (DataRow r in dt.AsEnumerable().Where(x => x.Field<string>("ruleid") == selruleid && x.Field<string>("Filename") == currfname).ToList())
            {
                r[ultraCombo1.Value.ToString()] = replacedText;
            }
            // Unloads and reloads the edited file so the loaded data shows the new text.
            await loadCKLs.RemoveCKL(currfname);
            var ld = new loadCKLs();
            var fnames = new List<string> { currfname };
            await ld.loadCKLsAsync(fnames);
        }

        /// <summary>
        /// Maps the combo label to the edit service's field key. Any other label leaves the key
        /// empty.
        /// </summary>
        private async Task updateCKL(string ruleid, string fname, string newtext)
        {
            string fieldkey = "";
            if (ultraCombo1.Value.ToString() == "Finding Details")
            {
                fieldkey = "details";
            }
            if (ultraCombo1.Value.ToString() == "Finding Comments")
            {
                fieldkey = "comments";
            }
            
            //Only one edit of the ckl files may run at a time
            await semaphore.WaitAsync();
            try
            {
                var es = new editService();
                await es.EditCKL(fname, ruleid, new Dictionary<string, string>() { { fieldkey, newtext } }, editService.UpdateType.Replace);
            }
            finally
            {
                //Release the semaphore so other edits can run
                semaphore.Release();
            }
            
        }
        
        /// <summary>
        /// Starts the edits for all files together, and the semaphore lets them run one at a time.
        /// </summary>
        private async void ubtnReplaceAll_Click(object sender, EventArgs e)
        {
            
            Cursor.Current = Cursors.WaitCursor;

            string ftxt = txtboxFind.Text;
            string field = findField();
            if (field == null) { return; }
            findText(ftxt, field);

            //Get the ckl filenames and ruleids of the rows contained in dtfiltered
            var ckls_ruleids = dtfiltered.AsEnumerable().Select(s => (
                                                  filename: s.Field<string>("Filename"),
                                                  ruleid: s.Field<string>("ruleid")
                                                  ));
            List<(string filename, string ruleid)> uniqueckls = ckls_ruleids.ToList();

            var groupedByFilename = uniqueckls
                .GroupBy(g => g.filename)
                .ToList();

            //update the matched records in each ckl
            await Task.WhenAll(groupedByFilename.Select(async group =>
            {
                var ruleids = group.Select(s => s.ruleid).ToList();
                await updateCKLMultipleValues(ruleids, group.Key, txtboxReplace.Text);
            }));

            Cursor.Current = Cursors.WaitCursor;
            var ckls = groupedByFilename.Select(group => group.Key).ToList();
            // Unloads all the touched files, then reloads them in one call.
            await loadCKLs.RemoveMultipleCKLs(new System.Collections.Concurrent.ConcurrentBag<string>(ckls));
            
            Cursor.Current = Cursors.WaitCursor;
            var ld = new loadCKLs();
            await ld.loadCKLsAsync(ckls);

            Cursor.Current = Cursors.Default;
            MessageBox.Show("All items were updated.", "Update Complete");
        }

        /// <summary>
        /// Passes the find and replace text from the boxes, so the edit service substitutes within
        /// each rule's field rather than writing a whole new value.
        /// </summary>
        private async Task updateCKLMultipleValues(List<string> ruleids, string fname, string newtext)
        {
            string findtext = txtboxFind.Text;
            string replacetext = txtboxReplace.Text;
            string fieldkey = "";
            if (ultraCombo1.Value.ToString() == "Finding Details")
            {
                fieldkey = "details";
            }
            if (ultraCombo1.Value.ToString() == "Finding Comments")
            {
                fieldkey = "comments";
            }

            //Only one edit of the ckl files may run at a time
            await semaphore.WaitAsync();
            try
            {
                var es = new editService();
                await es.FindReplaceValueMultipleRuleIDs(fname, ruleids, fieldkey, findtext, replacetext);
            }
            finally
            {
                //Release the semaphore so other edits can run
                semaphore.Release();
            }
        }
        
        /// <summary>
        /// Leaving the find box ends the current pass, so the next Find runs the query again with
        /// the edited text.
        /// </summary>
        private void txtboxFind_Leave(object sender, EventArgs e)
        {
            rowindex = 0;
            ubtnFind.Text = "Find";
        }
    }
}
