// Stand-in for the Infragistics.Win.UltraWinGrid namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { ActivateOnly, AllowEdit, Disabled, NoEdit }
    public partial class AfterColPosChangedEventArgs : global::System.EventArgs
    {

    }
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);
    public partial class AfterHeaderCheckStateChangedEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridColumn Column { get; set; }
        public object Rows { get; set; }
    }
    public delegate void AfterHeaderCheckStateChangedEventHandler(object sender, AfterHeaderCheckStateChangedEventArgs e);
    public partial class AfterRowFilterChangedEventArgs : global::System.EventArgs
    {

    }
    public delegate void AfterRowFilterChangedEventHandler(object sender, AfterRowFilterChangedEventArgs e);
    public partial class AfterSelectChangeEventArgs : global::System.EventArgs
    {

    }
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
    public enum AllowAddNew { TemplateOnBottom }
    public enum AllowMultiCellOperation { All, Copy }
    public enum AutoFitStyle { ResizeAllColumns }
    public partial class BandEventArgs : global::System.EventArgs
    {

    }
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public partial class BandHeader
    {

    }
    public partial class BandsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridBand>
    {
        public int Count { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridBand this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridBand> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class BandsSerializer
    {
        public void Add(global::Infragistics.Win.UltraWinGrid.UltraGridBand p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Add(object p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public partial class BeforeCellUpdateEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell Cell { get; set; }
    }
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public enum ButtonDisplayStyle { Always }
    public partial class CancelableCellEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell Cell { get; set; }
    }
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public enum CellClickAction { CellSelect, EditAndSelectText }
    public partial class CellEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell Cell { get; set; }
    }
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public partial class CellsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridCell>
    {
        public bool Exists(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell this[global::Infragistics.Win.UltraWinGrid.UltraGridColumn p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell this[string p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridCell> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class ChildBandsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridChildBand>
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridChildBand this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridChildBand> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class ClickCellEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell Cell { get; set; }
    }
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public partial class ColScrollRegion
    {
        public int Position { get; set; }
    }
    public enum ColumnAutoSizeMode { AllRowsInBand, VisibleRows }
    public partial class ColumnChooserButtonUIElement : global::Infragistics.Win.UIElement
    {

    }
    public partial class ColumnChooserDialog : global::System.Windows.Forms.Form
    {
        public ColumnChooserDialog(float p0) { }
        public ColumnChooserDialog(int p0) { }
        public global::Infragistics.Win.UltraWinGrid.UltraGridColumnChooser ColumnChooserControl { get; set; }
        public ColumnChooserDialog() { }
    }
    public enum ColumnChooserStyle { AllColumnsAndChildBandsWithCheckBoxes }
    public partial class ColumnFilter
    {
        public global::Infragistics.Win.UltraWinGrid.FilterConditionsCollection FilterConditions { get; set; }
        public global::Infragistics.Win.UltraWinGrid.FilterLogicalOperator LogicalOperator { get; set; }
    }
    public partial class ColumnFiltersCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.ColumnFilter>
    {
        public void ClearAllFilters() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Count { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColumnFilter this[global::Infragistics.Win.UltraWinGrid.UltraGridColumn p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Win.UltraWinGrid.ColumnFilter this[string p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.ColumnFilter> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class ColumnHeader
    {
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public string Caption { get; set; }
        public global::Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility CheckBoxVisibility { get; set; }
        public global::Infragistics.Win.UIElement GetUIElement() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int VisiblePosition { get; set; }
    }
    public partial class ColumnsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridColumn>
    {
        public void AddRange(global::Infragistics.Win.UltraWinGrid.UltraGridColumn[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void AddRange(object[] p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void ClearUnbound() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Count { get; set; }
        public bool Exists(object p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool Exists(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.UltraGridColumn this[object p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Win.UltraWinGrid.UltraGridColumn this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Win.UltraWinGrid.UltraGridColumn this[string p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridColumn> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public enum ColumnStyle { DropDownList, Button, CheckBox, Default, DropDown }
    public partial class DoubleClickCellEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell Cell { get; set; }
    }
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public enum ExcludeFromColumnChooser { True }
    public enum FilterComparisionOperator { Equals }
    public partial class FilterCondition
    {

    }
    public partial class FilterConditionsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.FilterCondition>
    {
        public global::Infragistics.Win.UltraWinGrid.FilterCondition Add(global::Infragistics.Win.UltraWinGrid.FilterComparisionOperator p0, string p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Clear() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Count { get; set; }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.FilterCondition> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class FilterDropDownButtonUIElement : global::Infragistics.Win.UIElement
    {

    }
    public enum FilterLogicalOperator { Or }
    public partial class GridEventManager
    {
        public bool AllEventsEnabled { get; set; }
    }
    public enum GridRowType { DataRow, GroupByRow }
    public partial class GroupByBox
    {
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.AppearanceBase BandLabelAppearance { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
        public global::Infragistics.Win.AppearanceBase PromptAppearance { get; set; }
    }
    public partial class GroupByBoxUIElement : global::Infragistics.Win.UIElement
    {

    }
    public enum HeaderCheckBoxVisibility { WhenUsingCheckEditor }
    public enum HeaderClickAction { Select, SortMulti }
    public partial interface IFilterUIProvider
    {

    }
    public partial class InitializeLayoutEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridLayout Layout { get; set; }
    }
    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public partial class InitializeRowEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow Row { get; set; }
    }
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public enum MultipleBandSupport { DisplayColumnsFromAllBands }
    public enum PerformAutoSizeType { VisibleRows }
    public enum PropertyCategories { All }
    public partial class RowEventArgs : global::System.EventArgs
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow Row { get; set; }
    }
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public enum RowFilterMode { AllRowsInBand }
    public partial class RowsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridRow>
    {
        public global::Infragistics.Win.UltraWinGrid.UltraGridBand Band { get; set; }
        public int Count { get; set; }
        public int FilteredInNonGroupByRowCount { get; set; }
        public int FilteredInRowCount { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow[] GetAllNonGroupByRows() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow[] GetFilteredInNonGroupByRows() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow GetRowAtVisibleIndex(int p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridRow> GetRowEnumerator(global::Infragistics.Win.UltraWinGrid.GridRowType p0, object p1, object p2) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridRow> GetRowEnumerator(global::Infragistics.Win.UltraWinGrid.GridRowType p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool IsGroupByRows { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public int VisibleRowCount { get; set; }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridRow> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class RowScrollRegion
    {
        public void ScrollRowIntoView(global::Infragistics.Win.UltraWinGrid.UltraGridRow p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public enum RowSelectorHeaderStyle { ColumnChooserButton }
    public partial class RowSelectorHeaderUIElement : global::Infragistics.Win.UIElement
    {

    }
    public enum RowSizing { AutoFree }
    public enum Scrollbars { Both, Vertical }
    public enum ScrollBounds { ScrollToFill }
    public enum ScrollStyle { Immediate }
    public partial class Selected
    {
        public global::Infragistics.Win.UltraWinGrid.SelectedCellsCollection Cells { get; set; }
        public global::Infragistics.Win.UltraWinGrid.SelectedRowsCollection Rows { get; set; }
    }
    public partial class SelectedCellsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridCell>
    {
        public int Count { get; set; }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridCell> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class SelectedColsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.ColumnHeader>
    {
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.ColumnHeader> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class SelectedRowsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridRow>
    {
        public void Clear() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void CopyTo(global::Infragistics.Win.UltraWinGrid.UltraGridRow[] p0, int p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Count { get; set; }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridRow> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public enum SelectType { Extended }
    public enum SiblingRow { Next, Previous }
    public enum SortComparisonType { CaseInsensitive }
    public partial class SortedColumnsCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridColumn>
    {
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Win.UltraWinGrid.UltraGridColumn> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class UltraCombo : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraCombo() { }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public global::Infragistics.Win.AutoSuggestFilterMode AutoSuggestFilterMode { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; set; }
        public string DisplayMember { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraComboStyle DropDownStyle { get; set; }
        public int DropDownWidth { get; set; }
        public event global::Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler InitializeLayout;
        public event global::Infragistics.Win.UltraWinGrid.InitializeRowEventHandler InitializeRow;
        public bool LimitToList { get; set; }
        public int MaxDropDownItems { get; set; }
        public global::Infragistics.Win.UltraWinGrid.RowsCollection Rows { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow SelectedRow { get; set; }
        public object Value { get; set; }
        public event global::System.EventHandler ValueChanged;
        public string ValueMember { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum UltraComboStyle { DropDownList }
    public partial class UltraDropDown : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize, global::Infragistics.Win.IValueList
    {
        public UltraDropDown() { }
        public object DataSource { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; set; }
        public string DisplayMember { get; set; }
        public void SetDataBinding(object p0, string p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
        public string ValueMember { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public partial class UltraDropDownBase : global::System.Windows.Forms.Control
    {

    }
    public partial class UltraGrid : global::System.Windows.Forms.Control, global::System.ComponentModel.ISupportInitialize
    {
        public UltraGrid() { }
        public global::Infragistics.Win.UltraWinGrid.UltraGridCell ActiveCell { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColScrollRegion ActiveColScrollRegion { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow ActiveRow { get; set; }
        public global::Infragistics.Win.UltraWinGrid.RowScrollRegion ActiveRowScrollRegion { get; set; }
        public event global::Infragistics.Win.UltraWinGrid.CellEventHandler AfterCellUpdate;
        public event global::Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler AfterColPosChanged;
        public event global::Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler AfterHeaderCheckStateChanged;
        public event global::System.EventHandler AfterRowActivate;
        public event global::System.EventHandler AfterRowCollapsed;
        public event global::System.EventHandler AfterRowExpanded;
        public event global::Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event global::Infragistics.Win.UltraWinGrid.RowEventHandler AfterRowInsert;
        public event global::Infragistics.Win.UltraWinGrid.RowEventHandler AfterRowUpdate;
        public event global::Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler AfterSelectChange;
        public event global::Infragistics.Win.UltraWinGrid.BandEventHandler AfterSortChange;
        public event global::Infragistics.Win.UltraWinGrid.CancelableCellEventHandler BeforeCellActivate;
        public event global::Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event global::System.ComponentModel.CancelEventHandler BeforeEnterEditMode;
        public void BeginUpdate() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public event global::Infragistics.Win.UltraWinGrid.CellEventHandler CellChange;
        public event global::Infragistics.Win.UltraWinGrid.ClickCellEventHandler ClickCell;
        public event global::Infragistics.Win.UltraWinGrid.CellEventHandler ClickCellButton;
        public global::Infragistics.Win.UltraWinGrid.UltraGridState CurrentState { get; set; }
        public void DataBind() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public object DataSource { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridLayout DisplayLayout { get; set; }
        public event global::Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler DoubleClickCell;
        public void EndUpdate() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.GridEventManager EventManager { get; set; }
        public event global::Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler InitializeLayout;
        public event global::Infragistics.Win.UltraWinGrid.InitializeRowEventHandler InitializeRow;
        public void PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction p0, bool p1, bool p2) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void PerformAction(global::Infragistics.Win.UltraWinGrid.UltraGridAction p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.RowsCollection Rows { get; set; }
        public global::Infragistics.Win.UltraWinGrid.Selected Selected { get; set; }
        public void UpdateData() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum UltraGridAction { AboveCell, BelowCell, BelowRow, CommitRow, Copy, EnterEditMode, ExitEditMode, NextCell, PrevCell }
    public partial class UltraGridBand
    {
        public UltraGridBand(string p0, int p1) { }
        public bool ColHeadersVisible { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColumnFiltersCollection ColumnFilters { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColumnsCollection Columns { get; set; }
        public object GetGroupByRows() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Collections.Generic.IEnumerable<global::Infragistics.Win.UltraWinGrid.UltraGridRow> GetRowEnumerator(global::Infragistics.Win.UltraWinGrid.GridRowType p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.UltraGridLayout Layout { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridOverride Override { get; set; }
        public global::Infragistics.Win.UltraWinGrid.SortedColumnsCollection SortedColumns { get; set; }
        public UltraGridBand() { }
    }
    public partial class UltraGridCell
    {
        public global::Infragistics.Win.UltraWinGrid.Activation Activation { get; set; }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridColumn Column { get; set; }
        public global::Infragistics.Win.UIElement GetUIElement() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool IsInEditMode { get; set; }
        public object OriginalValue { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow Row { get; set; }
        public bool Selected { get; set; }
        public string Text { get; set; }
        public string ToolTipText { get; set; }
        public object Value { get; set; }
    }
    public partial class UltraGridChildBand
    {
        public global::Infragistics.Win.UltraWinGrid.RowsCollection Rows { get; set; }
    }
    public partial class UltraGridColumn
    {
        public UltraGridColumn(string p0) { }
        public global::Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode AutoSizeMode { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public global::Infragistics.Win.UltraWinGrid.Activation CellActivation { get; set; }
        public global::Infragistics.Win.AppearanceBase CellAppearance { get; set; }
        public global::Infragistics.Win.DefaultableBoolean CellMultiLine { get; set; }
        public string DefaultCellValue { get; set; }
        public global::System.ComponentModel.Component EditorComponent { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public global::System.Windows.Forms.CheckState GetHeaderCheckedState(object p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.ColumnHeader Header { get; set; }
        public bool Hidden { get; set; }
        public int Index { get; set; }
        public bool IsGroupByColumn { get; set; }
        public string Key { get; set; }
        public global::System.Collections.IComparer SortComparer { get; set; }
        public global::Infragistics.Win.UltraWinGrid.SortComparisonType SortComparisonType { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColumnStyle Style { get; set; }
        public global::Infragistics.Win.IValueAppearance ValueBasedAppearance { get; set; }
        public global::Infragistics.Win.IValueList ValueList { get; set; }
        public int Width { get; set; }
        public UltraGridColumn() { }
    }
    public partial class UltraGridColumnChooser : global::System.Windows.Forms.Control
    {
        public global::Infragistics.Win.UltraWinGrid.MultipleBandSupport MultipleBandSupport { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGrid SourceGrid { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColumnChooserStyle Style { get; set; }
    }
    public partial class UltraGridGroupByRow : global::Infragistics.Win.UltraWinGrid.UltraGridRow
    {
        public object Value { get; set; }
    }
    public partial class UltraGridLayout
    {
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.AutoFitStyle AutoFitStyle { get; set; }
        public global::Infragistics.Win.UltraWinGrid.BandsCollection Bands { get; set; }
        public global::Infragistics.Win.UltraWinGrid.BandsSerializer BandsSerializer { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyle { get; set; }
        public global::Infragistics.Win.DefaultableBoolean CaptionVisible { get; set; }
        public void ClearGroupByColumns() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::System.Drawing.Color DefaultSelectedBackColor { get; set; }
        public global::Infragistics.Win.UltraWinGrid.GroupByBox GroupByBox { get; set; }
        public void LoadFromXml(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridOverride Override { get; set; }
        public void PerformAutoResizeColumns(bool p0, global::Infragistics.Win.UltraWinGrid.PerformAutoSizeType p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SaveAsXml(string p0, global::Infragistics.Win.UltraWinGrid.PropertyCategories p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SaveAsXml(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SaveAsXml(global::System.IO.FileStream p0, global::Infragistics.Win.UltraWinGrid.PropertyCategories p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public global::Infragistics.Win.UltraWinGrid.Scrollbars Scrollbars { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ScrollBounds ScrollBounds { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ScrollStyle ScrollStyle { get; set; }
        public bool ShowDeleteRowsPrompt { get; set; }
        public global::Infragistics.Win.UIElement UIElement { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ViewStyleBand ViewStyleBand { get; set; }
    }
    public partial class UltraGridOverride
    {
        public global::Infragistics.Win.AppearanceBase ActiveCellAppearance { get; set; }
        public global::Infragistics.Win.AppearanceBase ActiveRowAppearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.AllowAddNew AllowAddNew { get; set; }
        public global::Infragistics.Win.UltraWinGrid.AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public global::Infragistics.Win.DefaultableBoolean AllowRowFiltering { get; set; }
        public global::Infragistics.Win.DefaultableBoolean AllowUpdate { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyleCell { get; set; }
        public global::Infragistics.Win.UIElementBorderStyle BorderStyleRow { get; set; }
        public global::Infragistics.Win.AppearanceBase CardAreaAppearance { get; set; }
        public global::Infragistics.Win.AppearanceBase CellAppearance { get; set; }
        public global::Infragistics.Win.AppearanceBase CellButtonAppearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.CellClickAction CellClickAction { get; set; }
        public global::Infragistics.Win.DefaultableBoolean CellMultiLine { get; set; }
        public int CellPadding { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public global::Infragistics.Win.UltraWinGrid.IFilterUIProvider FilterUIProvider { get; set; }
        public global::Infragistics.Win.DefaultableBoolean GroupByColumnsHidden { get; set; }
        public global::Infragistics.Win.AppearanceBase GroupByRowAppearance { get; set; }
        public global::Infragistics.Win.AppearanceBase HeaderAppearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.HeaderClickAction HeaderClickAction { get; set; }
        public global::Infragistics.Win.HeaderStyle HeaderStyle { get; set; }
        public global::Infragistics.Win.AppearanceBase RowAlternateAppearance { get; set; }
        public global::Infragistics.Win.AppearanceBase RowAppearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.RowFilterMode RowFilterMode { get; set; }
        public global::Infragistics.Win.AppearanceBase RowSelectorAppearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public global::Infragistics.Win.DefaultableBoolean RowSelectors { get; set; }
        public global::Infragistics.Win.UltraWinGrid.RowSizing RowSizing { get; set; }
        public global::Infragistics.Win.UltraWinGrid.SelectType SelectTypeCell { get; set; }
        public global::Infragistics.Win.UltraWinGrid.SelectType SelectTypeRow { get; set; }
        public global::Infragistics.Win.AppearanceBase TemplateAddRowAppearance { get; set; }
    }
    public partial class UltraGridRow
    {
        public void Activate() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.AppearanceBase Appearance { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridBand Band { get; set; }
        public global::Infragistics.Win.UltraWinGrid.CellsCollection Cells { get; set; }
        public global::Infragistics.Win.UltraWinGrid.ChildBandsCollection ChildBands { get; set; }
        public void Delete() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool Expanded { get; set; }
        public object GetCellValue(global::Infragistics.Win.UltraWinGrid.UltraGridColumn p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow GetSibling(global::Infragistics.Win.UltraWinGrid.SiblingRow p0, bool p1, bool p2) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Win.UIElement GetUIElement() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool HasParent() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public bool Hidden { get; set; }
        public int Index { get; set; }
        public bool IsActiveItem { get; set; }
        public bool IsActiveRow { get; set; }
        public bool IsAlternate { get; set; }
        public bool IsFilteredOut { get; set; }
        public bool IsGroupByRow { get; set; }
        public object ListObject { get; set; }
        public global::Infragistics.Win.UltraWinGrid.UltraGridRow ParentRow { get; set; }
        public bool Selected { get; set; }
        public string ToolTipText { get; set; }
        public void Update() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int VisibleIndex { get; set; }
    }
    public enum UltraGridState { LastRowInGrid }
    public enum ViewStyleBand { OutlookGroupBy }
}
