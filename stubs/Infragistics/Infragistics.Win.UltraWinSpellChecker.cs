// Stand-in for the Infragistics.Win.UltraWinSpellChecker namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinSpellChecker
{
    public partial class SpellCheckerSettings
    {
        public SpellCheckerSettings(bool p0) { }
        public SpellCheckerSettings() { }
    }
    public enum SpellCheckingMode { AsYouType }
    public partial class UltraSpellChecker : global::System.ComponentModel.Component, global::System.ComponentModel.ISupportInitialize
    {
        public UltraSpellChecker(global::System.ComponentModel.IContainer p0) { }
        public global::System.Windows.Forms.ContainerControl ContainingControl { get; set; }
        public global::Infragistics.Win.UltraWinSpellChecker.SpellCheckingMode Mode { get; set; }
        public void SetSpellCheckerSettings(global::System.Windows.Forms.TextBox p0, global::Infragistics.Win.UltraWinSpellChecker.SpellCheckerSettings p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool ShowDialogsModal { get; set; }
        public void ShowSpellCheckDialog(global::Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Drawing.Color UnderlineSpellingErrorColor { get; set; }
        public global::Infragistics.Win.UltraWinSpellChecker.UnderlineErrorsStyle UnderlineSpellingErrorStyle { get; set; }
        public UltraSpellChecker() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum UnderlineErrorsStyle { Squiggle }
}
