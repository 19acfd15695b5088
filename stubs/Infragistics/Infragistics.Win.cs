// Stand-in for the Infragistics.Win namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win
{
    public enum Alpha { Opaque, Transparent, UseAlphaLevel }
    public partial class Appearance : global::Infragistics.Win.AppearanceBase
    {
        public Appearance() { }
    }
    public partial class AppearanceBase
    {
        public int AlphaLevel { get; set; }
        public global::System.Drawing.Color BackColor { get; set; }
        public global::System.Drawing.Color BackColor2 { get; set; }
        public global::Infragistics.Win.Alpha BackColorAlpha { get; set; }
        public global::Infragistics.Win.GradientAlignment BackGradientAlignment { get; set; }
        public global::Infragistics.Win.GradientStyle BackGradientStyle { get; set; }
        public global::Infragistics.Win.Alpha BorderAlpha { get; set; }
        public global::System.Drawing.Color BorderColor { get; set; }
        public global::Infragistics.Win.FontData FontData { get; set; }
        public global::System.Drawing.Color ForeColor { get; set; }
        public object Image { get; set; }
        public global::Infragistics.Win.HAlign ImageHAlign { get; set; }
        public global::Infragistics.Win.VAlign ImageVAlign { get; set; }
        public void ResetBackColor() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public global::Infragistics.Win.TextTrimming TextTrimming { get; set; }
        public global::Infragistics.Win.VAlign TextVAlign { get; set; }
        public string TextVAlignAsString { get; set; }
    }
    public partial class AppearancesCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.AppearanceBase>
    {
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.AppearanceBase> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public enum AutoCompleteMode { None, SuggestAppend }
    public enum AutoSuggestFilterMode { Contains }
    public enum ConditionOperator { Contains, Equals }
    public partial class ConditionValueAppearance : global::Infragistics.Win.IValueAppearance
    {
        public ConditionValueAppearance() { }
        public void Add(global::Infragistics.Win.ICondition p0, global::Infragistics.Win.Appearance p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Add(global::Infragistics.Win.OperatorCondition p0, object p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Add(global::Infragistics.Win.OperatorCondition p0, global::Infragistics.Win.Appearance p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public enum DefaultableBoolean { Default, False, True }
    public enum DrawPhase { BeforeDrawFocus, BeforeDrawForeground }
    public enum DropDownStyle { DropDown, DropDownList }
    public partial class EmbeddableEditorBase
    {

    }
    public enum EmbeddableElementDisplayStyle { Office2000 }
    public partial class FontData
    {
        public global::Infragistics.Win.DefaultableBoolean Bold { get; set; }
        public string BoldAsString { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }
    public enum GradientAlignment { Element }
    public enum GradientStyle { Horizontal, None, Vertical }
    public enum HAlign { Center, Left }
    public enum HeaderStyle { WindowsXPCommand }
    public partial interface ICondition
    {

    }
    public partial interface IUIElementDrawFilter
    {

    }
    public partial interface IValueAppearance
    {

    }
    public partial interface IValueList
    {

    }
    public partial class OperatorCondition : global::Infragistics.Win.ICondition
    {
        public OperatorCondition(global::Infragistics.Win.ConditionOperator p0, object p1) { }
        public OperatorCondition(global::Infragistics.Win.ConditionOperator p0, string p1) { }
        public OperatorCondition() { }
    }
    public partial class PresetSerializer
    {
        public void Apply(global::Infragistics.Win.UltraWinGrid.UltraGrid p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public static global::Infragistics.Win.PresetSerializer FromXml(global::System.IO.Stream p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public enum TextTrimming { EllipsisCharacter, None }
    public partial class TextUIElementBase : global::Infragistics.Win.UIElement
    {

    }
    public enum ToolTipImage { Default }
    public partial class UIElement
    {
        public global::Infragistics.Win.UIElement ElementFromPoint(global::System.Drawing.Point p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public object GetContext(global::System.Type p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UIElement GetDescendant(global::System.Type p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Drawing.Rectangle Rect { get; set; }
    }
    public enum UIElementBorderStyle { Dotted, None, Solid }
    public enum UIElementButtonStyle { Flat }
    public partial struct UIElementDrawParams
    {
        public global::Infragistics.Win.UIElement Element { get; set; }
    }
    public enum VAlign { Middle }
    public partial class ValueList : global::Infragistics.Win.IValueList
    {
        public ValueList() { }
        public global::Infragistics.Win.ValueListItemsCollection ValueListItems { get; set; }
    }
    public partial class ValueListItem
    {
        public object DataValue { get; set; }
    }
    public partial class ValueListItemsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.ValueListItem>
    {
        public global::Infragistics.Win.ValueListItem Add(object p0, string p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.ValueListItem Add(string p0, string p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.ValueListItem Add(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Clear() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Count { get; set; }
        public global::Infragistics.Win.ValueListItem this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.ValueListItem> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
