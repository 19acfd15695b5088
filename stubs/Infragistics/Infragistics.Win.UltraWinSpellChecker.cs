// Stand-in for the Infragistics.Win.UltraWinSpellChecker namespace (not served by any registry), written from the project's own calls.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinSpellChecker
{
    public partial class SpellCheckerSettings
    {
        public SpellCheckerSettings(bool checkSpelling) { }
    }
    public enum SpellCheckingMode { Default, AsYouType }
    public enum UnderlineErrorsStyle { Default, Squiggle }

    /// <summary>Checks nothing: the dialog does not open and no error is underlined.</summary>
    public partial class UltraSpellChecker : Component, ISupportInitialize
    {
        public UltraSpellChecker(IContainer container) { container?.Add(this); }
        public ContainerControl ContainingControl { get; set; }
        public SpellCheckingMode Mode { get; set; }
        public bool ShowDialogsModal { get; set; }
        public Color UnderlineSpellingErrorColor { get; set; }
        public UnderlineErrorsStyle UnderlineSpellingErrorStyle { get; set; }
        public void SetSpellCheckerSettings(TextBox textBox, SpellCheckerSettings settings) { }
        public void ShowSpellCheckDialog(Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor editor) { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
