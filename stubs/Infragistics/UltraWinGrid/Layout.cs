// Stand-in for the Infragistics grid layout (bands, columns, headers, overrides, filters, sorting), written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>What a grid or combo does for the layout it shows (a drop-down's layout has no owner).</summary>
    internal interface IGridOwner
    {
        void RaiseInitializeLayout(InitializeLayoutEventArgs e);
        void RaiseInitializeRow(InitializeRowEventArgs e);
        /// <summary>Writes a cell value the way the owner does (the grid raises BeforeCellUpdate and AfterCellUpdate).</summary>
        void SetCellValue(UltraGridCell cell, object value);
        /// <summary>Something shown changed: the columns (true) or only rows and cells (false).</summary>
        void LayoutChanged(bool columns);
        UltraGridRow ActiveRow { get; set; }
        bool IsSelected(UltraGridRow row);
        void SetSelected(UltraGridRow row, bool selected);
        UIElement ElementOf(object part);
        UIElement LayoutElement { get; }
        int ShownWidth(UltraGridColumn column);
        bool IsInEditMode(UltraGridCell cell);
        void SetEditMode(UltraGridCell cell, bool edit);
        void AutoResizeColumns();
    }

    public partial class UltraGridLayout
    {
        internal IGridOwner Owner;
        private readonly BandsCollection bands;
        private BandsSerializer bandsSerializer;
        private GroupByBox groupByBox;
        private UltraGridOverride overrides;
        private AppearanceBase appearance;
        private Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook;
        private AutoFitStyle autoFitStyle;

        public UltraGridLayout()
        {
            bands = new BandsCollection(this);
            Rows = new RowsCollection(this);
        }

        internal RowsCollection Rows { get; }
        internal void Changed(bool columns) { Owner?.LayoutChanged(columns); }

        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; Changed(false); } }
        public AutoFitStyle AutoFitStyle { get { return autoFitStyle; } set { autoFitStyle = value; Changed(true); } }
        public BandsCollection Bands { get { return bands; } }
        public BandsSerializer BandsSerializer { get { return bandsSerializer ?? (bandsSerializer = new BandsSerializer(this)); } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        /// <summary>Rows are never grouped by the stand-in, so there is nothing to clear.</summary>
        public void ClearGroupByColumns() { }
        public Color DefaultSelectedBackColor { get; set; }
        public GroupByBox GroupByBox { get { return groupByBox ?? (groupByBox = new GroupByBox()); } }
        public void LoadFromXml(string fileName) { LayoutXml.Load(this, fileName); }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get { return overrides ?? (overrides = new UltraGridOverride(this)); } }
        /// <summary>
        /// Neither argument reaches the owner in this stub, unlike Infragistics, where
        /// sizeHiddenColumns decides whether hidden columns are sized and autoSizeType picks which
        /// rows are measured.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType autoSizeType) { Owner?.AutoResizeColumns(); }
        public void SaveAsXml(string fileName, PropertyCategories categories) { SaveAsXml(fileName); }
        public void SaveAsXml(string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None)) LayoutXml.Save(this, fs);
        }
        public void SaveAsXml(FileStream stream, PropertyCategories categories) { LayoutXml.Save(this, stream); }
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get { return scrollBarLook ?? (scrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook()); } set { scrollBarLook = value; } }
        public Scrollbars Scrollbars { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool ShowDeleteRowsPrompt { get; set; } = true;
        /// <summary>The grid's own element: hit-tests points to cells; never null.</summary>
        public UIElement UIElement { get { return Owner?.LayoutElement ?? new UIElement(); } }
        public ViewStyleBand ViewStyleBand { get; set; }

        /// <summary>A setting of the band's override if it has one, else the layout's.</summary>
        internal T Resolve<T>(UltraGridBand band, Func<UltraGridOverride, T> get) where T : struct, IComparable
        {
            if (band != null && band.HasOverride)
            {
                T v = get(band.Override);
                if (!v.Equals(default(T))) return v;
            }
            return get(Override);
        }
    }

    public partial class UltraGridOverride
    {
        private readonly UltraGridLayout layout;
        private AppearanceBase activeCellAppearance, activeRowAppearance, cardAreaAppearance, cellAppearance, cellButtonAppearance,
            groupByRowAppearance, headerAppearance, rowAlternateAppearance, rowAppearance, rowSelectorAppearance, templateAddRowAppearance;
        private AllowAddNew allowAddNew;
        private DefaultableBoolean allowRowFiltering, allowUpdate, cellMultiLine, rowSelectors;
        private HeaderClickAction headerClickAction;

        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }
        private void Changed() { layout?.Changed(true); }

        public AppearanceBase ActiveCellAppearance { get { return activeCellAppearance ?? (activeCellAppearance = new Appearance()); } set { activeCellAppearance = value; } }
        public AppearanceBase ActiveRowAppearance { get { return activeRowAppearance ?? (activeRowAppearance = new Appearance()); } set { activeRowAppearance = value; } }
        public AllowAddNew AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; Changed(); } }
        public AllowMultiCellOperation AllowMultiCellOperations { get; set; }
        public DefaultableBoolean AllowRowFiltering { get { return allowRowFiltering; } set { allowRowFiltering = value; Changed(); } }
        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed(); } }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public AppearanceBase CardAreaAppearance { get { return cardAreaAppearance ?? (cardAreaAppearance = new Appearance()); } set { cardAreaAppearance = value; } }
        public AppearanceBase CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; } }
        public AppearanceBase CellButtonAppearance { get { return cellButtonAppearance ?? (cellButtonAppearance = new Appearance()); } set { cellButtonAppearance = value; } }
        public CellClickAction CellClickAction { get; set; }
        public DefaultableBoolean CellMultiLine { get { return cellMultiLine; } set { cellMultiLine = value; Changed(); } }
        public int CellPadding { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public IFilterUIProvider FilterUIProvider { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public AppearanceBase GroupByRowAppearance { get { return groupByRowAppearance ?? (groupByRowAppearance = new Appearance()); } set { groupByRowAppearance = value; } }
        public AppearanceBase HeaderAppearance { get { return headerAppearance ?? (headerAppearance = new Appearance()); } set { headerAppearance = value; } }
        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; Changed(); } }
        public HeaderStyle HeaderStyle { get; set; }
        public AppearanceBase RowAlternateAppearance { get { return rowAlternateAppearance ?? (rowAlternateAppearance = new Appearance()); } set { rowAlternateAppearance = value; } }
        public AppearanceBase RowAppearance { get { return rowAppearance ?? (rowAppearance = new Appearance()); } set { rowAppearance = value; } }
        public RowFilterMode RowFilterMode { get; set; }
        public AppearanceBase RowSelectorAppearance { get { return rowSelectorAppearance ?? (rowSelectorAppearance = new Appearance()); } set { rowSelectorAppearance = value; } }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed(); } }
        public RowSizing RowSizing { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public AppearanceBase TemplateAddRowAppearance { get { return templateAddRowAppearance ?? (templateAddRowAppearance = new Appearance()); } set { templateAddRowAppearance = value; } }

        internal AppearanceBase RowAppearanceOrNull { get { return rowAppearance; } }
        internal AppearanceBase RowAlternateAppearanceOrNull { get { return rowAlternateAppearance; } }
        internal AppearanceBase CellAppearanceOrNull { get { return cellAppearance; } }
        internal AppearanceBase HeaderAppearanceOrNull { get { return headerAppearance; } }
    }

    public partial class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridBand> items = new List<UltraGridBand>();
        internal BandsCollection(UltraGridLayout layout)
        {
            this.layout = layout;
            Set(0, new UltraGridBand("Band 0", -1));
        }
        /// <summary>Puts a band at an index, in place of the one there.</summary>
        internal void Set(int index, UltraGridBand band)
        {
            band.Layout = layout;
            while (items.Count <= index) items.Add(null);
            items[index] = band;
        }
        public int Count { get { return items.Count; } }
        public UltraGridBand this[int index] { get { return items[index]; } }
        public IEnumerator<UltraGridBand> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Takes the bands a designer declares (their columns' positions, widths and captions) into the layout.</summary>
    public partial class BandsSerializer
    {
        private readonly UltraGridLayout layout;
        internal BandsSerializer(UltraGridLayout layout) { this.layout = layout; }
        public void Add(UltraGridBand band)
        {
            if (band == null) return;
            int index = Math.Max(0, band.ParentIndex + 1);
            if (index == 0)
            {
                UltraGridBand band0 = layout.Bands[0];
                foreach (UltraGridColumn c in band.Columns.ToList()) { c.Declared = true; band0.Columns.Add(c); }
                layout.Changed(true);
            }
            else layout.Bands.Set(layout.Bands.Count, band);
        }
        public void Add(object band) { Add(band as UltraGridBand); }
    }

    public partial class UltraGridBand
    {
        private ColumnsCollection columns;
        private ColumnFiltersCollection columnFilters;
        private SortedColumnsCollection sortedColumns;
        private UltraGridOverride overrides;
        private bool colHeadersVisible = true;

        public UltraGridBand(string key, int parentIndex) { Key = key; ParentIndex = parentIndex; }
        internal string Key;
        internal int ParentIndex = -1;

        public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Layout?.Changed(true); } }
        public ColumnFiltersCollection ColumnFilters { get { return columnFilters ?? (columnFilters = new ColumnFiltersCollection(this)); } }
        public ColumnsCollection Columns
        {
            get
            {
                if (columns == null) columns = new ColumnsCollection(this);
                else Layout?.Rows.SyncSchema();
                return columns;
            }
        }
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowTypes)
        {
            // Only the first band holds rows in this stub, so any other band yields an empty
            // sequence, unlike Infragistics, where a child band enumerates its own rows.
            if (Layout == null || Layout.Bands.Count == 0 || Layout.Bands[0] != this) return new UltraGridRow[0];
            return Layout.Rows.GetRowEnumerator(rowTypes);
        }
        public UltraGridLayout Layout { get; internal set; }
        public UltraGridOverride Override { get { return overrides ?? (overrides = new UltraGridOverride(Layout)); } }
        internal bool HasOverride { get { return overrides != null; } }
        public SortedColumnsCollection SortedColumns { get { return sortedColumns ?? (sortedColumns = new SortedColumnsCollection(this)); } }
    }

    public partial class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<UltraGridColumn> items = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>Adds a column, or takes its settings into the column of the same key already there.</summary>
        internal UltraGridColumn Add(UltraGridColumn column)
        {
            UltraGridColumn existing = Find(column.Key);
            if (existing != null && existing != column)
            {
                existing.CopySettingsFrom(column);
                return existing;
            }
            if (existing == null)
            {
                column.Band = band;
                if (!column.Header.PositionSet) column.Header.SetPosition(items.Count == 0 ? 0 : items.Max(c => c.Header.VisiblePosition) + 1);
                items.Add(column);
            }
            return column;
        }
        internal void Remove(UltraGridColumn column) { items.Remove(column); }
        internal UltraGridColumn Find(string key)
        {
            if (key == null) return null;
            foreach (var c in items) if (c.Key == key) return c;
            foreach (var c in items) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        /// <summary>Columns in the order the user sees them.</summary>
        internal List<UltraGridColumn> InDisplayOrder()
        {
            return items.Select((c, i) => new { c, i }).OrderBy(x => x.c.Header.VisiblePosition).ThenBy(x => x.i).Select(x => x.c).ToList();
        }

        public void AddRange(UltraGridColumn[] columns) { foreach (var c in columns) Add(c); band.Layout?.Changed(true); }
        public void AddRange(object[] columns) { AddRange(columns.OfType<UltraGridColumn>().ToArray()); }
        /// <summary>Drops the columns that no field of the bound data stands behind.</summary>
        public void ClearUnbound()
        {
            items.RemoveAll(c => c.Descriptor == null);
            band.Layout?.Changed(true);
        }
        public int Count { get { return items.Count; } }
        public bool Exists(string key) { return Find(key) != null; }
        public UltraGridColumn this[int index] { get { return items[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Find(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        internal int IndexOf(UltraGridColumn c) { return items.IndexOf(c); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class UltraGridColumn
    {
        private ColumnHeader header;
        private AppearanceBase cellAppearance;
        private bool hidden;
        private int width;
        private ColumnStyle style;
        private IValueList valueList;
        private DefaultableBoolean cellMultiLine;
        private IValueAppearance valueBasedAppearance;

        public UltraGridColumn(string key) { Key = key; }
        internal UltraGridBand Band;
        /// <summary>The field of the bound list behind this column; null for a column the data lacks.</summary>
        internal System.ComponentModel.PropertyDescriptor Descriptor;
        /// <summary>Declared by a designer, so the column stays while the grid has no data.</summary>
        internal bool Declared;
        internal Type DataType { get { return Descriptor == null ? typeof(object) : (Nullable.GetUnderlyingType(Descriptor.PropertyType) ?? Descriptor.PropertyType); } }
        private void Changed() { Band?.Layout?.Changed(true); }

        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Activation CellActivation { get; set; }
        public AppearanceBase CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } set { cellAppearance = value; } }
        internal AppearanceBase CellAppearanceOrNull { get { return cellAppearance; } }
        public DefaultableBoolean CellMultiLine { get { return cellMultiLine; } set { cellMultiLine = value; Changed(); } }
        public string DefaultCellValue { get; set; }
        public System.ComponentModel.Component EditorComponent { get; set; }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        /// <summary>Checked when every row's cell is true, unchecked when none is, else indeterminate.</summary>
        public CheckState GetHeaderCheckedState(object rowCollection)
        {
            IEnumerable<UltraGridRow> rows = rowCollection as IEnumerable<UltraGridRow> ?? (Band?.Layout?.Rows ?? (IEnumerable<UltraGridRow>)new UltraGridRow[0]);
            int on = 0, n = 0;
            foreach (UltraGridRow r in rows)
            {
                n++;
                if (UltraGridCell.IsTrue(r.GetCellValue(this))) on++;
            }
            return on == 0 ? CheckState.Unchecked : on == n ? CheckState.Checked : CheckState.Indeterminate;
        }
        public ColumnHeader Header { get { return header ?? (header = new ColumnHeader(this)); } }
        public bool Hidden { get { return hidden; } set { if (hidden != value) { hidden = value; Changed(); } } }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        /// <summary>
        /// Always false in this stub, as rows are never grouped, unlike Infragistics, which gives
        /// true for a column the band is grouped by.
        /// </summary>
        public bool IsGroupByColumn { get { return false; } }
        public string Key { get; set; }
        public IComparer SortComparer { get; set; }
        public SortComparisonType SortComparisonType { get; set; }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
        public IValueAppearance ValueBasedAppearance { get { return valueBasedAppearance; } set { valueBasedAppearance = value; Band?.Layout?.Changed(false); } }
        public IValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
        /// <summary>The width set by code or by the user; else the width the grid shows it at.</summary>
        public int Width
        {
            get
            {
                if (width > 0) return width;
                int shown = Band?.Layout?.Owner?.ShownWidth(this) ?? 0;
                return shown > 0 ? shown : 100;
            }
            set { if (width != value) { width = value; Changed(); } }
        }
        internal int WidthSet { get { return width; } set { width = value; } }
        public override string ToString() { return Key; }

        internal bool IsCheckBox { get { return Style == ColumnStyle.CheckBox || (Style == ColumnStyle.Default && ValueList == null && DataType == typeof(bool)); } }
        internal bool IsButton { get { return Style == ColumnStyle.Button; } }
        internal bool IsDropDown { get { return !IsCheckBox && !IsButton && ValueList != null; } }

        /// <summary>Takes the settings a designer or saved layout gave another column of this key.</summary>
        internal void CopySettingsFrom(UltraGridColumn c)
        {
            hidden = c.hidden;
            if (c.width > 0) width = c.width;
            if (c.header != null)
            {
                if (c.header.PositionSet) Header.SetPosition(c.header.VisiblePosition);
                if (c.header.CaptionSet) Header.Caption = c.header.Caption;
            }
            if (c.style != ColumnStyle.Default) style = c.style;
            if (c.CellActivation != Activation.AllowEdit) CellActivation = c.CellActivation;
            if (c.cellAppearance != null) cellAppearance = c.cellAppearance;
        }
    }

    public partial class ColumnHeader
    {
        private readonly UltraGridColumn column;
        private AppearanceBase appearance;
        private string caption;
        private int visiblePosition;
        private HeaderCheckBoxVisibility checkBoxVisibility;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        internal bool PositionSet, CaptionSet;

        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
        internal AppearanceBase AppearanceOrNull { get { return appearance; } }
        /// <summary>The header text; the column key until code sets one.</summary>
        public string Caption
        {
            get { return caption ?? column.Key; }
            set { caption = value; CaptionSet = true; column.Band?.Layout?.Changed(true); }
        }
        public HeaderCheckBoxVisibility CheckBoxVisibility { get { return checkBoxVisibility; } set { checkBoxVisibility = value; column.Band?.Layout?.Changed(true); } }
        public UIElement GetUIElement() { return column.Band?.Layout?.Owner?.ElementOf(this); }
        /// <summary>The column's place among the columns shown; setting it moves the other columns along.</summary>
        public int VisiblePosition
        {
            get { return visiblePosition; }
            set
            {
                ColumnsCollection cols = column.Band?.Columns;
                if (cols != null && cols.IndexOf(column) >= 0)
                {
                    var order = cols.InDisplayOrder();
                    order.Remove(column);
                    order.Insert(Math.Max(0, Math.Min(value, order.Count)), column);
                    for (int i = 0; i < order.Count; i++) order[i].Header.SetPosition(i);
                    column.Band.Layout?.Changed(true);
                }
                else SetPosition(value);
            }
        }
        internal void SetPosition(int position) { visiblePosition = position; PositionSet = true; }
        internal UltraGridColumn Column { get { return column; } }
    }

    public partial class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly UltraGridBand band;
        private readonly Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        internal ColumnFiltersCollection(UltraGridBand band) { this.band = band; }
        internal void Changed() { band.Layout?.Rows.FiltersChanged(); }

        public void ClearAllFilters()
        {
            foreach (var f in filters.Values) f.FilterConditions.ClearQuiet();
            Changed();
        }
        /// <summary>The number of columns that have filter conditions.</summary>
        public int Count { get { return filters.Values.Count(f => f.FilterConditions.Count > 0); } }
        public ColumnFilter this[UltraGridColumn column] { get { return Get(column.Key); } }
        public ColumnFilter this[string key]
        {
            get
            {
                if (!band.Columns.Exists(key)) throw new ArgumentException("Key not found: " + key, "key");
                return Get(band.Columns[key].Key);
            }
        }
        internal ColumnFilter Get(string key)
        {
            ColumnFilter f;
            if (!filters.TryGetValue(key, out f)) filters[key] = f = new ColumnFilter(this, key);
            return f;
        }
        /// <summary>The filters of the band's columns that have conditions.</summary>
        internal List<ColumnFilter> Active()
        {
            return filters.Values.Where(f => f.FilterConditions.Count > 0 && band.Columns.Exists(f.Key)).ToList();
        }
        public IEnumerator<ColumnFilter> GetEnumerator() { return filters.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class ColumnFilter
    {
        private readonly ColumnFiltersCollection owner;
        private FilterConditionsCollection conditions;
        private FilterLogicalOperator logicalOperator;
        internal ColumnFilter(ColumnFiltersCollection owner, string key) { this.owner = owner; Key = key; }
        internal string Key;
        internal void Changed() { owner.Changed(); }

        public FilterConditionsCollection FilterConditions { get { return conditions ?? (conditions = new FilterConditionsCollection(this)); } }
        public FilterLogicalOperator LogicalOperator { get { return logicalOperator; } set { logicalOperator = value; Changed(); } }

        /// <summary>Or: any condition holds; And: all hold. No conditions lets every row through.</summary>
        internal bool Passes(UltraGridRow row)
        {
            if (FilterConditions.Count == 0) return true;
            UltraGridCell cell = row.Cells.Find(Key);
            if (cell == null) return true;
            object value = cell.Value;
            string text = cell.Text;
            if (LogicalOperator == FilterLogicalOperator.Or) return FilterConditions.Any(c => c.Meets(value, text));
            return FilterConditions.All(c => c.Meets(value, text));
        }
    }

    public partial class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        private readonly ColumnFilter owner;
        private readonly List<FilterCondition> items = new List<FilterCondition>();
        internal FilterConditionsCollection(ColumnFilter owner) { this.owner = owner; }
        public FilterCondition Add(FilterComparisionOperator comparisonOperator, string compareValue)
        {
            var c = new FilterCondition(comparisonOperator, compareValue);
            items.Add(c);
            owner.Changed();
            return c;
        }
        public void Clear() { items.Clear(); owner.Changed(); }
        internal void ClearQuiet() { items.Clear(); }
        public int Count { get { return items.Count; } }
        public IEnumerator<FilterCondition> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object compareValue) { ComparisionOperator = op; CompareValue = compareValue; }
        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }

        /// <summary>Equals matches the cell's value or its shown text, ignoring case; an empty compare value matches empty cells.</summary>
        internal bool Meets(object value, string text)
        {
            // ComparisionOperator is never read here, so every condition acts as an equality test,
            // unlike Infragistics, which compares by the condition's operator (greater than,
            // contains, like and so on).
            string c = CompareValue == null || CompareValue is DBNull ? "" : CompareValue.ToString();
            string v = value == null || value is DBNull ? "" : value.ToString();
            return string.Equals(v, c, StringComparison.OrdinalIgnoreCase) || string.Equals(text ?? "", c, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The columns the band's rows are sorted by, first key first.</summary>
    public partial class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<KeyValuePair<string, bool>> keys = new List<KeyValuePair<string, bool>>();
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }

        /// <summary>The sort keys: column key and whether descending.</summary>
        internal List<KeyValuePair<string, bool>> Keys { get { return keys; } }
        internal bool? Direction(UltraGridColumn c)
        {
            foreach (var k in keys) if (string.Equals(k.Key, c.Key, StringComparison.OrdinalIgnoreCase)) return k.Value;
            return null;
        }
        internal void Set(IEnumerable<KeyValuePair<string, bool>> sortKeys) { keys.Clear(); keys.AddRange(sortKeys); }

        public IEnumerator<UltraGridColumn> GetEnumerator()
        {
            var cols = new List<UltraGridColumn>();
            foreach (var k in keys) { var c = band.Columns.Find(k.Key); if (c != null) cols.Add(c); }
            return cols.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class ColScrollRegion
    {
        private readonly Func<int> get;
        private readonly Action<int> set;
        internal ColScrollRegion(Func<int> get, Action<int> set) { this.get = get; this.set = set; }
        /// <summary>The horizontal scroll offset.</summary>
        public int Position { get { return get(); } set { set(value); } }
    }

    public partial class RowScrollRegion
    {
        private readonly Action<UltraGridRow> scroll;
        internal RowScrollRegion(Action<UltraGridRow> scroll) { this.scroll = scroll; }
        public void ScrollRowIntoView(UltraGridRow row) { scroll(row); }
    }
}
