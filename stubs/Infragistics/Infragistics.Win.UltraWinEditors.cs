// Stand-in for the Infragistics.Win.UltraWinEditors namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinEditors
{
    public partial class DropDownEditorButton : global::Infragistics.Win.UltraWinEditors.EditorButtonBase
    {
        public DropDownEditorButton(string p0) { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UIElementButtonStyle ButtonStyle { get; set; }
        public string Key { get; set; }
        public int Width { get; set; }
        public DropDownEditorButton() { }
    }
    public partial class EditorButton : global::Infragistics.Win.UltraWinEditors.EditorButtonBase
    {
        public EditorButton() { }
        public EditorButton(string p0) { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UIElementButtonStyle ButtonStyle { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public int Width { get; set; }
    }
    public partial class EditorButtonBase
    {
        public string Key { get; set; }
    }
    public partial class EditorButtonEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinEditors.EditorButtonBase Button { get; set; }
        public object Context { get; set; }
    }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
    public partial class EditorButtonsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinEditors.EditorButtonBase>
    {
        public void Add(global::Infragistics.Win.UltraWinEditors.DropDownEditorButton p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Add(global::Infragistics.Win.UltraWinEditors.EditorButton p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Add(global::Infragistics.Win.UltraWinEditors.EditorButtonBase p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinEditors.EditorButtonBase> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class UltraCheckEditor : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraCheckEditor() { }
        public bool Checked { get; set; }
        public event global::System.EventHandler CheckedChanged;
        public global::System.Windows.Forms.CheckState CheckState { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraComboEditor : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraComboEditor() { }
        public event global::System.EventHandler AfterCloseUp;
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public event global::System.EventHandler BeforeDropDown;
        public object DataSource { get; set; }
        public global::Infragistics.Win.DropDownStyle DropDownStyle { get; set; }
        public global::Infragistics.Win.ValueListItemsCollection Items { get; set; }
        public string NullText { get; set; }
        public int SelectedIndex { get; set; }
        public global::Infragistics.Win.ValueListItem SelectedItem { get; set; }
        public object Value { get; set; }
        public event global::System.EventHandler ValueChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraDateTimeEditor : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraDateTimeEditor() { }
        public string MaskInput { get; set; }
        public object Value { get; set; }
        public event global::System.EventHandler ValueChanged;
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraNumericEditor : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraOptionSet : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraPictureBox : global::System.Windows.Forms.Control
    {

    }
    public partial class UltraTextEditor : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraTextEditor() { }
        public event global::System.EventHandler AfterEnterEditMode;
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public global::Infragistics.Win.UltraWinEditors.EditorButtonsCollection ButtonsLeft { get; set; }
        public global::Infragistics.Win.EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public event global::Infragistics.Win.UltraWinEditors.EditorButtonEventHandler EditorButtonClick;
        public int MaxLength { get; set; }
        public bool Multiline { get; set; }
        public string NullText { get; set; }
        public bool ReadOnly { get; set; }
        public global::System.Windows.Forms.ScrollBars Scrollbars { get; set; }
        public void SelectAll() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int TextLength { get; set; }
        public string Value { get; set; }
        public event global::System.EventHandler ValueChanged;
        public bool WordWrap { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
