// Stand-in for the Infragistics grid (enums, event arguments, small parts), written from the project's calls; the grid itself is in UltraWinGrid/.
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, Disabled, NoEdit }
    public enum AllowAddNew { Default, TemplateOnBottom }
    public enum AllowMultiCellOperation { Default, Copy, All }
    public enum AutoFitStyle { None, ResizeAllColumns }
    public enum ButtonDisplayStyle { Default, Always }
    public enum CellClickAction { Default, CellSelect, EditAndSelectText }
    public enum ColumnAutoSizeMode { Default, AllRowsInBand, VisibleRows }
    public enum ColumnChooserStyle { Default, AllColumnsAndChildBandsWithCheckBoxes }
    public enum ColumnStyle { Default, Button, CheckBox, DropDown, DropDownList }
    public enum ExcludeFromColumnChooser { Default, True }
    public enum FilterComparisionOperator { Equals }
    public enum FilterLogicalOperator { And, Or }
    [Flags]
    public enum GridRowType { DataRow = 1, GroupByRow = 2 }
    public enum HeaderCheckBoxVisibility { Default, WhenUsingCheckEditor }
    public enum HeaderClickAction { Default, Select, SortMulti }
    public enum MultipleBandSupport { Default, DisplayColumnsFromAllBands }
    public enum PerformAutoSizeType { None, VisibleRows }
    [Flags]
    public enum PropertyCategories { None = 0, All = -1 }
    public enum RowFilterMode { Default, AllRowsInBand }
    public enum RowSelectorHeaderStyle { Default, ColumnChooserButton }
    public enum RowSizing { Default, AutoFree }
    public enum Scrollbars { Default, Both, Vertical }
    public enum ScrollBounds { Default, ScrollToFill }
    public enum ScrollStyle { Default, Immediate }
    public enum SelectType { Default, Extended }
    public enum SiblingRow { Next, Previous }
    public enum SortComparisonType { Default, CaseInsensitive }
    public enum UltraComboStyle { DropDown, DropDownList }
    /// <summary>
    /// Only the actions the project uses are declared, while the library's UltraGridAction has many
    /// more, so these members' numeric values cannot be relied on to match the library's.
    /// </summary>
    public enum UltraGridAction { AboveCell, BelowCell, BelowRow, CommitRow, Copy, EnterEditMode, ExitEditMode, NextCell, PrevCell }
    [Flags]
    public enum UltraGridState { None = 0, LastRowInGrid = 1 }
    public enum ViewStyleBand { Default, OutlookGroupBy }

    public partial class AfterColPosChangedEventArgs : EventArgs { }
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
    public partial class AfterHeaderCheckStateChangedEventArgs : EventArgs
    {
        public UltraGridColumn Column { get; set; }
        public object Rows { get; set; }
    }
    public delegate void AfterHeaderCheckStateChangedEventHandler(object sender, AfterHeaderCheckStateChangedEventArgs e);
    public partial class AfterRowFilterChangedEventArgs : EventArgs { }
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
    public partial class AfterSelectChangeEventArgs : EventArgs { }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public partial class BandEventArgs : EventArgs { }
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public partial class BeforeCellUpdateEventArgs : EventArgs
    {
        public UltraGridCell Cell { get; set; }
    }
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public partial class CancelableCellEventArgs : EventArgs
    {
        public UltraGridCell Cell { get; set; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public partial class CellEventArgs : EventArgs
    {
        public UltraGridCell Cell { get; set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public partial class ClickCellEventArgs : EventArgs
    {
        public UltraGridCell Cell { get; set; }
    }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public partial class DoubleClickCellEventArgs : EventArgs
    {
        public UltraGridCell Cell { get; set; }
    }
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public partial class InitializeLayoutEventArgs : EventArgs
    {
        public UltraGridLayout Layout { get; set; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public partial class InitializeRowEventArgs : EventArgs
    {
        public UltraGridRow Row { get; set; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public partial class RowEventArgs : EventArgs
    {
        public UltraGridRow Row { get; set; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);

    /// <summary>Hit-test element types the tour code looks for; the stand-in hands none of them out.</summary>
    public partial class ColumnChooserButtonUIElement : UIElement { }
    public partial class FilterDropDownButtonUIElement : UIElement { }
    public partial class GroupByBoxUIElement : UIElement { }
    public partial class RowSelectorHeaderUIElement : UIElement { }
    public partial interface IFilterUIProvider { }

    public partial class GridEventManager
    {
        /// <summary>While false, the grid raises none of its events.</summary>
        public bool AllEventsEnabled { get; set; } = true;
    }
    public partial class GroupByBox
    {
        private AppearanceBase appearance, bandLabelAppearance, promptAppearance;
        private string prompt;
        internal event EventHandler PromptChanged;
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        public AppearanceBase BandLabelAppearance { get { return bandLabelAppearance ?? (bandLabelAppearance = new Appearance()); } set { bandLabelAppearance = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get { return hidden; } set { hidden = value; PromptChanged?.Invoke(this, EventArgs.Empty); } }
        private bool hidden;
        public string Prompt { get { return prompt; } set { prompt = value; PromptChanged?.Invoke(this, EventArgs.Empty); } }
        public AppearanceBase PromptAppearance { get { return promptAppearance ?? (promptAppearance = new Appearance()); } set { promptAppearance = value; } }
    }
    public partial class UltraGridChildBand
    {
        private RowsCollection rows;
        public RowsCollection Rows { get { return rows ?? (rows = new RowsCollection(null)); } }
    }
    public partial class ChildBandsCollection
    {
        private readonly System.Collections.Generic.List<UltraGridChildBand> items = new System.Collections.Generic.List<UltraGridChildBand>();
        public UltraGridChildBand this[int index] { get { return items[index]; } }
    }
}
