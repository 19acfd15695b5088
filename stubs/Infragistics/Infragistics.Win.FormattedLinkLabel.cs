// Stand-in for the Infragistics.Win.FormattedLinkLabel namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.FormattedLinkLabel
{
    public enum FormattedTextMenuItems { Copy, Cut, Delete, Paste, SelectAll, SpellingSuggestions, Undo }
    public partial class UltraFormattedLinkLabel : global::System.Windows.Forms.Control
    {
        public UltraFormattedLinkLabel() { }
        public string Value { get; set; }
        public bool WrapText { get; set; }
    }
    public partial class UltraFormattedTextEditor : global::System.Windows.Forms.Control
    {
        public new global::System.Drawing.Size Padding { get { return new global::System.Drawing.Size(base.Padding.Left, base.Padding.Top); } set { base.Padding = new global::System.Windows.Forms.Padding(value.Width, value.Height, value.Width, value.Height); } }
        public UltraFormattedTextEditor() { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsLeft { get; set; }
        public global::Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsRight { get; set; }
        public global::Infragistics.Win.FormattedLinkLabel.FormattedTextMenuItems ContextMenuItems { get; set; }
        public event global::Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public global::Infragistics.Win.UltraWinScrollBar.ScrollBarDisplayStyle ScrollBarDisplayStyle { get; set; }
        public global::Infragistics.Win.UltraWinSpellChecker.UltraSpellChecker SpellChecker { get; set; }
        public global::Infragistics.Win.DefaultableBoolean UseFlatMode { get; set; }
        public string Value { get; set; }
        public event global::System.EventHandler ValueChanged;
        public bool WrapText { get; set; }
    }
}
