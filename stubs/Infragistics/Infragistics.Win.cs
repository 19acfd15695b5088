// Stand-in for the Infragistics.Win core (appearances, value lists, conditions, UI elements), written from the project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
    public partial class Appearance : AppearanceBase
    {
        public Appearance() { }
    }
    /// <summary>Colours, font and alignment of one part of a control; unset values stay Color.Empty or Default.</summary>
    public partial class AppearanceBase
    {
        private FontData fontData;
        private Color backColor, foreColor;
        private HAlign textHAlign;
        /// <summary>Raised when a colour, font or alignment of any appearance is set, so controls showing appearances can repaint.</summary>
        internal static event EventHandler AnyChanged;
        internal static void OnAnyChanged() { AnyChanged?.Invoke(null, EventArgs.Empty); }
        public int AlphaLevel { get; set; }
        public Color BackColor { get { return backColor; } set { backColor = value; OnAnyChanged(); } }
        public Color BackColor2 { get; set; }
        public Alpha BackColorAlpha { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color BorderColor { get; set; }
        public FontData FontData { get { return fontData ?? (fontData = new FontData()); } set { fontData = value; OnAnyChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnAnyChanged(); } }
        public object Image { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public void ResetBackColor() { BackColor = Color.Empty; }
        public HAlign TextHAlign { get { return textHAlign; } set { textHAlign = value; OnAnyChanged(); } }
        public string TextHAlignAsString { get { return TextHAlign.ToString(); } set { HAlign h; TextHAlign = Enum.TryParse(value, true, out h) ? h : HAlign.Default; } }
        public TextTrimming TextTrimming { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextVAlignAsString { get { return TextVAlign.ToString(); } set { VAlign v; TextVAlign = Enum.TryParse(value, true, out v) ? v : VAlign.Default; } }

        internal bool HasFontData { get { return fontData != null; } }

        /// <summary>The font to draw with: the base font made bold or resized as FontData says, or the base font.</summary>
        internal Font ResolveFont(Font baseFont)
        {
            if (fontData == null || baseFont == null) return baseFont;
            bool bold = fontData.Bold == DefaultableBoolean.True ? true : fontData.Bold == DefaultableBoolean.False ? false : baseFont.Bold;
            string name = string.IsNullOrEmpty(fontData.Name) ? baseFont.Name : fontData.Name;
            float size = fontData.SizeInPoints > 0 ? fontData.SizeInPoints : baseFont.SizeInPoints;
            if (bold == baseFont.Bold && name == baseFont.Name && size == baseFont.SizeInPoints) return baseFont;
            return FontCache.Get(name, size, bold ? (baseFont.Style | FontStyle.Bold) : (baseFont.Style & ~FontStyle.Bold));
        }
    }
    internal static class FontCache
    {
        private static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        internal static Font Get(string name, float size, FontStyle style)
        {
            string key = name + "|" + size + "|" + style;
            Font f;
            if (!fonts.TryGetValue(key, out f)) fonts[key] = f = new Font(name, size, style, GraphicsUnit.Point);
            return f;
        }
    }
    public enum AutoCompleteMode { None, SuggestAppend }
    public enum AutoSuggestFilterMode { Default, Contains }
    public enum ConditionOperator { Equals, Contains }
    /// <summary>Per-value cell appearance: the first condition that the cell value meets gives the appearance.</summary>
    public partial class ConditionValueAppearance : IValueAppearance
    {
        private readonly List<KeyValuePair<OperatorCondition, AppearanceBase>> entries = new List<KeyValuePair<OperatorCondition, AppearanceBase>>();
        public ConditionValueAppearance() { }
        public void Add(OperatorCondition condition, Appearance appearance) { entries.Add(new KeyValuePair<OperatorCondition, AppearanceBase>(condition, appearance)); }

        internal AppearanceBase Resolve(object value)
        {
            foreach (var e in entries)
                if (e.Key.Meets(value)) return e.Value;
            return null;
        }
    }
    public enum DefaultableBoolean { Default, False, True }
    [Flags]
    public enum DrawPhase { None = 0, BeforeDrawFocus = 1, BeforeDrawForeground = 2 }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum EmbeddableElementDisplayStyle { Default, Office2000 }
    public partial class FontData
    {
        private DefaultableBoolean bold;
        public DefaultableBoolean Bold { get { return bold; } set { bold = value; AppearanceBase.OnAnyChanged(); } }
        public string BoldAsString { get { return Bold.ToString(); } set { DefaultableBoolean b; Bold = Enum.TryParse(value, true, out b) ? b : DefaultableBoolean.Default; } }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }
    public enum GradientAlignment { Default, Element }
    public enum GradientStyle { Default, Horizontal, None, Vertical }
    public enum HAlign { Default, Left, Center }
    public enum HeaderStyle { Default, WindowsXPCommand }
    public partial interface IUIElementDrawFilter
    {
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
    }
    public partial interface IValueAppearance
    {

    }
    public partial interface IValueList
    {

    }
    public partial class OperatorCondition
    {
        private readonly ConditionOperator op;
        private readonly string compareValue;
        public OperatorCondition(ConditionOperator conditionOperator, string compareText) { op = conditionOperator; compareValue = compareText; }

        /// <summary>Equals compares the values as text, ignoring case; Contains looks for the text inside the value.</summary>
        internal bool Meets(object value)
        {
            string v = value == null || value is DBNull ? "" : value.ToString();
            string c = compareValue ?? "";
            if (op == ConditionOperator.Contains) return v.IndexOf(c, StringComparison.OrdinalIgnoreCase) >= 0;
            return string.Equals(v, c, StringComparison.OrdinalIgnoreCase);
        }
    }
    /// <summary>Grid presets are not applied: the grids keep the look their designer and code give them.</summary>
    public partial class PresetSerializer
    {
        public void Apply(UltraWinGrid.UltraGrid grid) { }
        public static PresetSerializer FromXml(System.IO.Stream stream) { return new PresetSerializer(); }
    }
    public enum TextTrimming { Default, EllipsisCharacter, None }
    public partial class TextUIElementBase : UIElement
    {

    }
    public enum ToolTipImage { Default }
    /// <summary>
    /// A rectangle of a control (in the control's client coordinates) with the object shown there.
    /// The grid hands these out for its cells, rows, headers and itself.
    /// </summary>
    public partial class UIElement
    {
        private readonly object context;
        private readonly Func<Point, UIElement> hitTest;
        private readonly Func<Type, UIElement> descendant;
        public UIElement() { }
        internal UIElement(Rectangle rect, object context, Func<Point, UIElement> hitTest = null, Func<Type, UIElement> descendant = null)
        {
            Rect = rect;
            this.context = context;
            this.hitTest = hitTest;
            this.descendant = descendant;
        }
        public UIElement ElementFromPoint(Point point) { return hitTest != null ? hitTest(point) : (Rect.Contains(point) ? this : null); }
        /// <summary>The object of the given type that this element shows (for a cell element: the cell, its row or its column).</summary>
        public object GetContext(Type type)
        {
            if (context == null || type == null) return null;
            if (type.IsInstanceOfType(context)) return context;
            var cell = context as UltraWinGrid.UltraGridCell;
            if (cell != null)
            {
                if (type.IsInstanceOfType(cell.Row)) return cell.Row;
                if (type.IsInstanceOfType(cell.Column)) return cell.Column;
            }
            return null;
        }
        /// <summary>The part of the given kind inside this element (a header's filter button, the grid's group-by box or row selector header); null when it has none.</summary>
        public UIElement GetDescendant(Type type) { return descendant == null || type == null ? null : descendant(type); }
        public Rectangle Rect { get; set; }
    }
    public enum UIElementBorderStyle { Default, Dotted, None, Solid }
    public enum UIElementButtonStyle { Default, Flat }
    public partial struct UIElementDrawParams
    {
        public UIElement Element { get; set; }
    }
    public enum VAlign { Default, Middle }
    public partial class ValueList : IValueList
    {
        private ValueListItemsCollection items;
        public ValueList() { }
        public ValueListItemsCollection ValueListItems { get { return items ?? (items = new ValueListItemsCollection()); } set { items = value; } }
    }
    public partial class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; DisplayText = displayText; }
        public object DataValue { get; set; }
        /// <summary>The text shown for the value; the value's own text when none was given.</summary>
        public string DisplayText { get { return displayText ?? (DataValue == null ? "" : DataValue.ToString()); } set { displayText = value; } }
        private string displayText;
        public override string ToString() { return DisplayText; }
    }
    public partial class ValueListItemsCollection : IEnumerable<ValueListItem>
    {
        private readonly List<ValueListItem> items = new List<ValueListItem>();
        public ValueListItemsCollection() { }
        public ValueListItem Add(object dataValue, string displayText) { var item = new ValueListItem(dataValue, displayText); items.Add(item); return item; }
        public ValueListItem Add(string text) { return Add(text, text); }
        public void Clear() { items.Clear(); }
        public int Count { get { return items.Count; } }
        public ValueListItem this[int index] { get { return items[index]; } set { items[index] = value; } }
        public IEnumerator<ValueListItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
