/*
 * Shows a piece of cell text in a formatted-text editor inside a popup window, with find and
 * find-next highlighting, optional spell checking and a live character count. Find wraps each
 * case-insensitive occurrence in numbered span tags kept in _highlightedContent, and Find next
 * moves _currentMatchIndex on, after which HighlightCurrentMatch recolors from that stored markup.
 * The window closes itself when it loses activation unless KeepOpen is true, so handlers that open
 * modal boxes raise KeepOpen while the box is up and then restore it from the keep-open checkbox.
 * The keep-open and spell-check choices are saved to application settings.
 */
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinSpellChecker;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class PopupForm : Form
    {
        public bool KeepOpen { get; set; }
        /// <summary>
        /// -1 means no match is current yet, so the first Find next lands on index 0.
        /// </summary>
        private int _currentMatchIndex = -1;
        private int _matchCount;
        /// <summary>
        /// Editor markup with every match wrapped in a yellow span; each recolor starts from this,
        /// not from the editor's current value.
        /// </summary>
        private string _highlightedContent = "";
        private string _searchText = "";



        public PopupForm(string celltext, string caption)
        {
            InitializeComponent();
            setColors();
            this.Text = caption;
            KeepOpen = false;

            ultraFormattedTextEditor1.Text = celltext;

            // Setting Checked raises chkboxSpellCheck_CheckedChanged when the value changes, which
            // may attach the spell checker and save settings.
            chkboxSpellCheck.Checked = Properties.Settings.Default.PopupFormSpellCheck;
            int length = celltext.Length;
            // This runs after the checkbox handler, so it overrides it: for 4000 characters with
            // spell check saved as on, the handler attaches the checker (4000 is not over 5000)
            // and this removes it.
            if(length > 3000)
            {
                ultraFormattedTextEditor1.SpellChecker = null;
            }

            ultraFormattedTextEditor1.ContextMenuItems =
                FormattedTextMenuItems.Cut |
                FormattedTextMenuItems.Copy |
                FormattedTextMenuItems.Paste |
                FormattedTextMenuItems.Delete |
                FormattedTextMenuItems.Undo |
                FormattedTextMenuItems.SelectAll |
                FormattedTextMenuItems.SpellingSuggestions;

            ulblCharacterLength.Text = "Length: " + length.ToString();

           


        }

        /// <summary>
        /// Being async void, this is not awaited by the constructor; statements after an await that
        /// does not finish at once run later on the UI thread.
        /// </summary>
        private async void setColors()
        {

            // this is to eliminate the double padding that occurs after ultraPanel is created
            ultraPanel1.ClientArea.Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);

            Style style = new Style();

            UltraButton[] buttonArray = new UltraButton[] { ubtnFind, ubtnNext, ubtnSpellCheck };
            // Buttons are styled one after another, each awaited before the next starts.
            foreach (var btn in buttonArray) { await style.styleButton(btn); }

            UltraLabel[] labelArray = new UltraLabel[] { ulblCharacterLength };
            foreach (var lbl in labelArray) { await style.styleLabel(lbl); }

            CheckBox[] checkboxArray = new CheckBox[] { chkboxSpellCheck, checkBox1 };
            foreach (var chk in checkboxArray) { await style.styleCheckbox(chk); }


            this.BackColor = Properties.Settings.Default.ColorSubTab;
            this.Font = Properties.Settings.Default.FontChecklist;

            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Properties.Settings.Default.ColorBackground;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.ForeColor = System.Drawing.Color.White;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints;

            rtbSearch.Font = Properties.Settings.Default.FontAllOther;
            ultraFormattedTextEditor1.Font = Properties.Settings.Default.FontChecklist;




        }

        public string PopupText
        {
            get { return ultraFormattedTextEditor1.Text; }
        }

        /// <summary>
        /// Passes straight through to the base property; sealing it stops subclasses overriding it.
        /// </summary>
        public sealed override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        private void PopupForm_Load(object sender, EventArgs e)
        {
            // Grey placeholder text that rtbSearch_Enter clears when the box first gets focus.
            rtbSearch.ForeColor = SystemColors.GrayText;
            rtbSearch.Text = "Enter search string here to find text .....";

            ultraFormattedTextEditor1.Focus();

           

            if (Properties.Settings.Default.KeepPopupOpen == true)
            {
                // Checking the box also raises checkBox1_CheckedChanged, which sets KeepOpen and
                // saves the setting again.
                checkBox1.Checked = true;
                KeepOpen = true;
            }
        }

        private void PopupForm_Deactivate(object sender, EventArgs e)
        {
            // Deactivate fires when another window, including this form's own message boxes, takes
            // activation.
            if (KeepOpen == false)
            {
                Close();
            }
        }

        private void ubtnFind_Click(object sender, EventArgs e)
        {
            _searchText = rtbSearch.Text; string richTextBoxContent = ultraFormattedTextEditor1.Value.ToString();
            // Strips spans left by an earlier Find, keeping their inner text, so a new search does
            // not nest spans inside old ones.
            richTextBoxContent = Regex.Replace(richTextBoxContent, @"<span class='match' data-index='\d+' style=""background-color:.*?"">(.*?)</span>", "$1", RegexOptions.IgnoreCase);

            if (string.IsNullOrEmpty(_searchText))
            {
                // KeepOpen is raised so the message box taking activation does not close the form,
                // then restored from the checkbox.
                KeepOpen = true; MessageBox.Show("Please enter text to search for."); KeepOpen = checkBox1.Checked; return;
            }

            if (richTextBoxContent.IndexOf(_searchText, StringComparison.OrdinalIgnoreCase) == -1)
            {
                KeepOpen = true; MessageBox.Show("Text not found."); KeepOpen = checkBox1.Checked; return;
            }

            // The alternation matches whole tags first and returns them unchanged, so only text
            // outside markup is wrapped; for "a cat, a Cat" and "cat" two spans get data-index 0
            // and 1 and _matchCount becomes 2.
            _currentMatchIndex = -1; _matchCount = 0; int matchIndex = 0; _highlightedContent = Regex.Replace(richTextBoxContent, "(?<tag><[^>]*>)|" + Regex.Escape(_searchText),
                m => m.Groups["tag"].Success ? m.Value : $"<span class='match' data-index='{matchIndex++}' style=\"background-color: yellow;\">{m.Value}</span>", RegexOptions.IgnoreCase);
            // With _currentMatchIndex at -1 no span matches it, so every occurrence is shown
            // yellow until Find next.
            _matchCount = matchIndex; ultraFormattedTextEditor1.Value = _highlightedContent; HighlightCurrentMatch();
        }

        private void ubtnNext_Click(object sender, EventArgs e)
        {
            if (_matchCount == 0) { KeepOpen = true; MessageBox.Show("No matches to navigate."); KeepOpen = checkBox1.Checked; return; }
            // Wraps around: with 2 matches the index goes -1, 0, 1, 0.
            _currentMatchIndex = (_currentMatchIndex + 1) % _matchCount; HighlightCurrentMatch();
        }

        private void HighlightCurrentMatch()
        {
            // Rebuilds from the all-yellow markup each time, so only the span whose data-index
            // equals _currentMatchIndex is light blue.
            string highlightedContent = System.Text.RegularExpressions.Regex.Replace(
                _highlightedContent,
                @"<span class='match' data-index='(\d+)' style=""background-color:.*?"">(.*?)</span>",
                m =>
                {
                    int index = int.Parse(m.Groups[1].Value);
                    string value = m.Groups[2].Value;
                    string color = index == _currentMatchIndex ? "lightblue" : "yellow";
                    return $"<span class='match' data-index='{index}' style=\"background-color: {color};\">{value}</span>";
                },
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            ultraFormattedTextEditor1.Value = highlightedContent;
        }


        private void rtbSearch_Enter(object sender, EventArgs e)
        {
            // Clears only the exact placeholder, so text the user typed is kept on later focus.
            if (rtbSearch.Text == "Enter search string here to find text .....")
            {
                rtbSearch.ForeColor = SystemColors.WindowText;
                rtbSearch.Text = "";
            }
        }

        private void rtbSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Find button.
            if (e.KeyCode == Keys.Enter)
            {
                ubtnFind_Click(sender, e);
            }
        }

        /// <summary>
        /// Keeps KeepOpen and the saved setting in step with the checkbox.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked == true)
            {
                KeepOpen = true;
                Properties.Settings.Default.KeepPopupOpen = true;
                Properties.Settings.Default.Save();
            }
            else
            {
                KeepOpen = false;
                Properties.Settings.Default.KeepPopupOpen = false;
                Properties.Settings.Default.Save();

            }
        }

        private void ubtnSpellCheck_Click(object sender, EventArgs e)
        {
            // Over 5000 characters the dialog is not opened and nothing is shown.
            if(ultraFormattedTextEditor1.Text.Length > 5000)
            {
                return;
            }
            // Held open while the modal dialog has activation, then restored from the keep-open
            // checkbox.
            KeepOpen = true;
            ultraSpellChecker1.ShowSpellCheckDialog(ultraFormattedTextEditor1);
            KeepOpen = checkBox1.Checked;
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            int length = ultraFormattedTextEditor1.Text.Length;
            ulblCharacterLength.Text = "Length: " + length.ToString();
        }

        private void chkboxSpellCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Over 5000 characters the change is ignored: the checker is not attached or removed
            // and the setting is not saved.
            if(ultraFormattedTextEditor1.Text.Length > 5000)
            {
                return;
            }
            if (chkboxSpellCheck.Checked == true)
            {
                ultraFormattedTextEditor1.SpellChecker = ultraSpellChecker1;
                Properties.Settings.Default.PopupFormSpellCheck = true;

            }
            if (chkboxSpellCheck.Checked == false)
            {
                ultraFormattedTextEditor1.SpellChecker = null;
                Properties.Settings.Default.PopupFormSpellCheck = false;

            }

            Properties.Settings.Default.Save();

        }

        private void PopupForm_Shown(object sender, EventArgs e)
        {
            // Load runs before the form is visible, so focus is set again once it is shown.
            ultraFormattedTextEditor1.Focus();
        }

        private void ultraFormattedTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // Counts the editor's Text, so the label follows every edit after the one set in the
            // constructor.
            int length = ultraFormattedTextEditor1.Text.Length;
            ulblCharacterLength.Text = "Length: " + length.ToString();

        }
    }
}
