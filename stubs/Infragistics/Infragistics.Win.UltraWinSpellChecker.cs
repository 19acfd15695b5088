// Stand-in for the Infragistics.Win.UltraWinSpellChecker namespace (not served by any registry), written from the project's own calls.
// The spell-check dialog hands on to the WeCantSpell.Hunspell package with Debian's en_US dictionary (hunspell-en-us).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WeCantSpell.Hunspell;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public partial class SpellCheckerSettings
    {
        public SpellCheckerSettings(bool checkSpelling) { }
    }
    public enum SpellCheckingMode { Default, AsYouType }
    public enum UnderlineErrorsStyle { Default, Squiggle }

    /// <summary>No error is underlined as you type; ShowSpellCheckDialog walks the editor's unknown words in a modal dialog.</summary>
    public partial class UltraSpellChecker : Component, ISupportInitialize
    {
        static readonly Lazy<WordList> words = new Lazy<WordList>(() => WordList.CreateFromFiles("/usr/share/hunspell/en_US.dic", "/usr/share/hunspell/en_US.aff"));
        public UltraSpellChecker(IContainer container) { container?.Add(this); }
        public ContainerControl ContainingControl { get; set; }
        public SpellCheckingMode Mode { get; set; }
        public bool ShowDialogsModal { get; set; }
        public Color UnderlineSpellingErrorColor { get; set; }
        public UnderlineErrorsStyle UnderlineSpellingErrorStyle { get; set; }
        public void SetSpellCheckerSettings(TextBox textBox, SpellCheckerSettings settings) { }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Offers each word of the editor's text that the dictionary does not know with its suggestions:
        /// Change writes the chosen one into the text, Ignore goes on, Close stops.</summary>
        public void ShowSpellCheckDialog(Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor editor)
        {
            var word = new Label { Dock = DockStyle.Top };
            var list = new ListBox { Dock = DockStyle.Fill };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            var change = new Button { Text = "Change" };
            var ignore = new Button { Text = "Ignore" };
            var close = new Button { Text = "Close", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { change, ignore, close });
            using (var dialog = new Form { Text = "Spelling", ClientSize = new Size(320, 240), StartPosition = FormStartPosition.CenterParent, CancelButton = close, ShowInTaskbar = false })
            {
                dialog.Controls.AddRange(new Control[] { list, word, buttons });
                Match current = null;
                void Next(int from)
                {
                    current = Regex.Matches(editor.Text, @"\p{L}+(?:'\p{L}+)*").Cast<Match>().FirstOrDefault(m => m.Index >= from && !words.Value.Check(m.Value));
                    if (current == null) { dialog.Close(); return; }
                    word.Text = current.Value;
                    list.Items.Clear();
                    list.Items.AddRange(words.Value.Suggest(current.Value).ToArray<object>());
                    if (list.Items.Count > 0) list.SelectedIndex = 0;
                }
                change.Click += (s, e) =>
                {
                    string chosen = list.SelectedItem as string ?? current.Value;
                    editor.Text = editor.Text.Remove(current.Index, current.Length).Insert(current.Index, chosen);
                    Next(current.Index + chosen.Length);
                };
                ignore.Click += (s, e) => Next(current.Index + current.Length);
                Next(0);
                if (current != null) dialog.ShowDialog(editor.FindForm());
            }
        }
    }
}
