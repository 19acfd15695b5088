// Stand-in for the Infragistics grid rows and cells and their binding to the data, written from the project's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// The top rows of a layout, in their sorted order, each standing for one item of the bound list.
    /// Changes of the list are taken in the next time the rows are read.
    /// </summary>
    public partial class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridLayout layout;
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        private readonly Dictionary<object, UltraGridRow> byItem = new Dictionary<object, UltraGridRow>();
        private List<UltraGridRow> visible;
        private bool filtersStale = true;

        private object dataSource;
        private IList list;
        private IBindingList bindingList;
        private bool listDirty, listReset, schemaDirty, syncing;
        private int raisingInit;
        private readonly HashSet<object> changedItems = new HashSet<object>();

        internal RowsCollection(UltraGridLayout layout) { this.layout = layout; }

        public UltraGridBand Band { get { return layout?.Bands[0]; } }

        // ---- binding ----

        internal object DataSource { get { return dataSource; } }
        internal IList List { get { Sync(); return list; } }

        /// <summary>
        /// Binds to a DataTable, DataView, DataSet (first table or the named one), IListSource or list.
        /// Columns of the same key keep their settings; InitializeLayout and then InitializeRow for each row are raised.
        /// </summary>
        internal void Bind(object source, string member)
        {
            Unhook();
            dataSource = source;
            list = ResolveList(source, member);
            Hook();
            listDirty = listReset = schemaDirty = false;
            changedItems.Clear();
            ReconcileColumns();
            var old = byItem.Values.ToList();
            rows.Clear();
            byItem.Clear();
            if (list != null)
                foreach (object item in list) AddRow(item, null);
            foreach (var r in old) r.Detach();
            Invalidate();
            IGridOwner owner = layout.Owner;
            if (owner == null) { ApplySort(); return; }
            if (source != null) owner.RaiseInitializeLayout(new InitializeLayoutEventArgs { Layout = layout });
            ApplySort();
            raisingInit++;
            try { foreach (var r in rows.ToList()) owner.RaiseInitializeRow(new InitializeRowEventArgs { Row = r }); }
            finally { raisingInit--; }
            if (owner.ActiveRow != null && owner.ActiveRow.Detached) owner.ActiveRow = null;
            owner.LayoutChanged(true);
        }

        internal static IList ResolveList(object source, string member)
        {
            if (source == null) return null;
            var ds = source as DataSet;
            if (ds != null)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member].DefaultView;
                return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            }
            var dt = source as DataTable;
            if (dt != null) return dt.DefaultView;
            var ls = source as IListSource;
            if (ls != null) return ResolveList(ls.GetList(), member);
            var l = source as IList;
            if (l != null) return l;
            var e = source as IEnumerable;
            if (e != null && !(source is string)) return e.Cast<object>().ToList();
            return null;
        }

        private void Hook()
        {
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
        }
        private void Unhook()
        {
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            bindingList = null;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            // A change made on a loader's thread while the rows are being read is taken in on the next read.
            if (syncing) { listDirty = true; return; }
            if (raisingInit > 0 && e.ListChangedType == ListChangedType.ItemChanged) return;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < list.Count) changedItems.Add(KeyOf(list[e.NewIndex]));
                    break;
                case ListChangedType.ItemMoved:
                    return;
                case ListChangedType.Reset:
                    listReset = true;
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    schemaDirty = true;
                    break;
            }
            listDirty = true;
            layout.Owner?.LayoutChanged(schemaDirty);
        }

        private static object KeyOf(object item)
        {
            var drv = item as DataRowView;
            return drv != null ? drv.Row : item;
        }

        private UltraGridRow AddRow(object item, int? at)
        {
            var key = KeyOf(item);
            UltraGridRow row;
            if (!byItem.TryGetValue(key, out row)) row = new UltraGridRow(this, item);
            row.ListObject = item;
            byItem[key] = row;
            if (at.HasValue) rows.Insert(at.Value, row); else rows.Add(row);
            return row;
        }

        /// <summary>Takes in what changed in the bound list since the rows were last read.</summary>
        internal void Sync()
        {
            if (!listDirty || syncing || layout == null) return;
            syncing = true;
            var fresh = new List<UltraGridRow>();
            try
            {
                listDirty = false;
                if (schemaDirty) { schemaDirty = false; ReconcileColumns(); }
                var items = list == null ? new List<object>() : list.Cast<object>().ToList();
                var keys = new HashSet<object>(items.Select(KeyOf));
                foreach (var r in rows.Where(r => !keys.Contains(KeyOf(r.ListObject))).ToList())
                {
                    rows.Remove(r);
                    byItem.Remove(KeyOf(r.ListObject));
                    r.Detach();
                }
                foreach (object item in items)
                {
                    UltraGridRow row;
                    if (byItem.TryGetValue(KeyOf(item), out row)) { row.ListObject = item; continue; }
                    fresh.Add(AddRow(item, null));
                }
                if (listReset)
                {
                    listReset = false;
                    // After a reset the rows follow the list again, then the sort.
                    var order = items.Select(i => byItem[KeyOf(i)]).ToList();
                    rows.Clear();
                    rows.AddRange(order);
                    ApplySortCore();
                }
                Invalidate();
            }
            // A list changed on another thread under the read is read again the next time.
            catch { listDirty = true; throw; }
            finally { syncing = false; }
            IGridOwner owner = layout.Owner;
            if (owner == null) return;
            var changed = rows.Where(r => changedItems.Contains(KeyOf(r.ListObject)) && !fresh.Contains(r)).ToList();
            changedItems.Clear();
            raisingInit++;
            try { foreach (var r in fresh.Concat(changed)) owner.RaiseInitializeRow(new InitializeRowEventArgs { Row = r }); }
            finally { raisingInit--; }
            if (owner.ActiveRow != null && owner.ActiveRow.Detached) owner.ActiveRow = null;
        }

        /// <summary>Takes in fields added to or dropped from the bound list.</summary>
        internal void SyncSchema()
        {
            if (!schemaDirty || syncing || layout == null) return;
            syncing = true;
            try { schemaDirty = false; ReconcileColumns(); }
            finally { syncing = false; }
        }

        /// <summary>Matches the band's columns to the fields of the list: same keys keep their column, new fields get one.</summary>
        private void ReconcileColumns()
        {
            UltraGridBand band = Band;
            PropertyDescriptorCollection props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            if (props == null)
            {
                // Without data the bound columns and their settings go, as the grid drops them; the designer's and the program's own columns stay.
                foreach (UltraGridColumn c in band.Columns.ToList())
                {
                    if (c.Descriptor != null && !c.Declared) band.Columns.Remove(c);
                    else c.Descriptor = null;
                }
                return;
            }
            var wanted = props.Cast<PropertyDescriptor>().Where(p => !typeof(IList).IsAssignableFrom(p.PropertyType)).ToList();
            var keep = new HashSet<UltraGridColumn>();
            foreach (var p in wanted)
            {
                UltraGridColumn c = band.Columns.Find(p.Name) ?? band.Columns.Add(new UltraGridColumn(p.Name));
                c.Key = p.Name;
                c.Descriptor = p;
                keep.Add(c);
            }
            foreach (UltraGridColumn c in band.Columns) if (!keep.Contains(c)) band.Columns.Remove(c);
            // The designer's and the saved positions stand; the list's order breaks ties.
            var order = band.Columns.InDisplayOrder();
            for (int i = 0; i < order.Count; i++) order[i].Header.SetPosition(i);
        }

        // ---- sorting and filtering ----

        /// <summary>Sorts the rows by the band's sorted columns (stable), using a column's SortComparer on the cells when it has one.</summary>
        internal void ApplySort()
        {
            Sync();
            ApplySortCore();
            Invalidate();
        }

        private void ApplySortCore()
        {
            UltraGridBand band = Band;
            if (band == null) return;
            var keys = band.SortedColumns.Keys
                .Select(k => new { col = band.Columns.Find(k.Key), desc = k.Value })
                .Where(k => k.col != null).ToList();
            if (keys.Count == 0) return;
            IOrderedEnumerable<UltraGridRow> sorted = null;
            foreach (var k in keys)
            {
                var cmp = new CellComparer(k.col);
                Func<UltraGridRow, UltraGridCell> sel = r => r.Cells[k.col];
                sorted = sorted == null
                    ? (k.desc ? rows.OrderByDescending(sel, cmp) : rows.OrderBy(sel, cmp))
                    : (k.desc ? sorted.ThenByDescending(sel, cmp) : sorted.ThenBy(sel, cmp));
            }
            var list2 = sorted.ToList();
            rows.Clear();
            rows.AddRange(list2);
        }

        private sealed class CellComparer : IComparer<UltraGridCell>
        {
            private readonly UltraGridColumn column;
            public CellComparer(UltraGridColumn column) { this.column = column; }
            public int Compare(UltraGridCell x, UltraGridCell y)
            {
                if (column.SortComparer != null) return column.SortComparer.Compare(x, y);
                object a = x.Value, b = y.Value;
                bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
                if (an || bn) return an == bn ? 0 : an ? -1 : 1;
                if (column.ValueList != null) { a = x.Text; b = y.Text; }
                var sa = a as string;
                if (sa != null || !(a is IComparable) || a.GetType() != b.GetType())
                    return string.Compare(a.ToString(), b.ToString(), column.SortComparisonType == SortComparisonType.CaseInsensitive ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
                return ((IComparable)a).CompareTo(b);
            }
        }

        internal void FiltersChanged()
        {
            Invalidate();
            layout?.Owner?.LayoutChanged(false);
        }

        /// <summary>Forgets the filter results and the visible order, to be worked out again when read.</summary>
        internal void Invalidate()
        {
            filtersStale = true;
            visible = null;
        }

        private void EnsureFiltered()
        {
            Sync();
            if (!filtersStale) return;
            filtersStale = false;
            var filters = Band == null ? new List<ColumnFilter>() : Band.ColumnFilters.Active();
            foreach (var r in rows) r.filteredOut = filters.Count > 0 && !filters.All(f => f.Passes(r));
        }

        /// <summary>The rows the user sees: not hidden, not filtered out, in sorted order.</summary>
        internal List<UltraGridRow> Visible
        {
            get
            {
                EnsureFiltered();
                if (visible == null)
                {
                    visible = new List<UltraGridRow>();
                    foreach (var r in rows)
                    {
                        r.visibleIndex = -1;
                        if (r.Hidden || r.filteredOut) continue;
                        r.visibleIndex = visible.Count;
                        visible.Add(r);
                    }
                }
                return visible;
            }
        }

        internal bool IsFilteredOut(UltraGridRow row) { EnsureFiltered(); return row.filteredOut; }
        internal int VisibleIndexOf(UltraGridRow row) { var v = Visible; return row.visibleIndex; }
        internal int IndexOf(UltraGridRow row) { Sync(); return rows.IndexOf(row); }
        internal void Remove(UltraGridRow row) { rows.Remove(row); byItem.Remove(KeyOf(row.ListObject)); Invalidate(); }

        // ---- the public face ----

        public int Count { get { Sync(); return rows.Count; } }
        public int FilteredInNonGroupByRowCount { get { return FilteredInRowCount; } }
        public int FilteredInRowCount { get { EnsureFiltered(); return rows.Count(r => !r.filteredOut); } }
        public UltraGridRow[] GetAllNonGroupByRows() { Sync(); return rows.ToArray(); }
        public UltraGridRow[] GetFilteredInNonGroupByRows() { EnsureFiltered(); return rows.Where(r => !r.filteredOut).ToArray(); }
        public UltraGridRow GetRowAtVisibleIndex(int index) { var v = Visible; return index >= 0 && index < v.Count ? v[index] : null; }
        /// <summary>The data rows (no group-by rows exist here); asking for group-by rows alone gives none.</summary>
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowTypes, object band, object lowestLevelBand) { return GetRowEnumerator(rowTypes); }
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType rowTypes)
        {
            Sync();
            return (rowTypes & GridRowType.DataRow) != 0 ? rows.ToArray() : new UltraGridRow[0];
        }
        public bool IsGroupByRows { get { return false; } }
        public UltraGridRow this[int index] { get { Sync(); return rows[index]; } }
        public int VisibleRowCount { get { return Visible.Count; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { Sync(); return rows.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal UltraGridLayout Layout { get { return layout; } }
    }

    /// <summary>One item of the bound list as the grid shows it.</summary>
    public partial class UltraGridRow
    {
        private readonly RowsCollection owner;
        private CellsCollection cells;
        private ChildBandsCollection childBands;
        private AppearanceBase appearance;
        private bool hidden;
        internal bool filteredOut;
        internal int visibleIndex = -1;
        internal bool Detached;
        internal bool Dirty;

        internal UltraGridRow(RowsCollection owner, object listObject) { this.owner = owner; ListObject = listObject; }
        internal UltraGridLayout Layout { get { return owner.Layout; } }
        internal void Detach() { Detached = true; }

        public void Activate() { if (Layout?.Owner != null) Layout.Owner.ActiveRow = this; }
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; Layout?.Changed(false); } }
        internal AppearanceBase AppearanceOrNull { get { return appearance; } }
        public UltraGridBand Band { get { return owner.Band; } }
        public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }
        public ChildBandsCollection ChildBands { get { return childBands ?? (childBands = new ChildBandsCollection()); } }
        /// <summary>Deletes the item from the bound data.</summary>
        public void Delete()
        {
            var drv = ListObject as DataRowView;
            if (drv != null) { if (drv.Row.RowState != DataRowState.Deleted && drv.Row.RowState != DataRowState.Detached) drv.Row.Delete(); }
            else
            {
                var l = owner.List;
                if (l != null && !l.IsFixedSize && !l.IsReadOnly) l.Remove(ListObject);
            }
            if (!Detached)
            {
                owner.Remove(this);
                Detach();
            }
            Layout?.Owner?.LayoutChanged(false);
        }
        public bool Expanded { get; set; }
        public object GetCellValue(UltraGridColumn column) { return Cells[column].Value; }
        /// <summary>The row after or before this one among the rows of its collection; null past the end.</summary>
        public UltraGridRow GetSibling(SiblingRow sibling, bool spanBands, bool excludeSpecialRows)
        {
            int i = owner.IndexOf(this) + (sibling == SiblingRow.Next ? 1 : -1);
            return i >= 0 && i < owner.Count ? owner[i] : null;
        }
        public UIElement GetUIElement() { return Layout?.Owner?.ElementOf(this); }
        public bool HasParent() { return false; }
        public bool Hidden { get { return hidden; } set { if (hidden != value) { hidden = value; owner.Invalidate(); Layout?.Changed(false); } } }
        public int Index { get { return owner.IndexOf(this); } }
        public bool IsActiveItem { get { return IsActiveRow; } }
        public bool IsActiveRow { get { return Layout?.Owner != null && Layout.Owner.ActiveRow == this; } }
        public bool IsAlternate { get { return VisibleIndex % 2 == 1; } }
        public bool IsFilteredOut { get { return owner.IsFilteredOut(this); } }
        public bool IsGroupByRow { get { return false; } }
        public object ListObject { get; internal set; }
        public UltraGridRow ParentRow { get { return null; } }
        public bool Selected
        {
            get { return Layout?.Owner != null && Layout.Owner.IsSelected(this); }
            set { Layout?.Owner?.SetSelected(this, value); }
        }
        public string ToolTipText { get; set; }
        /// <summary>Ends the pending edit of the row in the data and raises AfterRowUpdate.</summary>
        public void Update()
        {
            var drv = ListObject as DataRowView;
            if (drv != null && drv.IsEdit) drv.EndEdit();
            Dirty = false;
            (Layout?.Owner as UltraGrid)?.RaiseAfterRowUpdate(this);
        }
        public int VisibleIndex { get { return owner.VisibleIndexOf(this); } }

        // ---- values ----

        internal object GetValue(UltraGridColumn column, UltraGridCell cell)
        {
            if (column.Descriptor != null && ListObject != null)
            {
                var drv = ListObject as DataRowView;
                if (drv != null)
                {
                    DataRow r = drv.Row;
                    if (r.RowState == DataRowState.Deleted || !r.Table.Columns.Contains(column.Descriptor.Name)) return DBNull.Value;
                    return r[column.Descriptor.Name];
                }
                return column.Descriptor.GetValue(ListObject);
            }
            return cell.UnboundValue ?? (object)column.DefaultCellValue ?? DBNull.Value;
        }

        /// <summary>Writes a value into the bound item, changed to the field's type ("" and null give DBNull).</summary>
        internal void SetValue(UltraGridColumn column, UltraGridCell cell, object value)
        {
            if (column.Descriptor == null || ListObject == null) { cell.UnboundValue = value; return; }
            Type t = column.DataType;
            object v = value;
            if (v == null || (v is string && (string)v == "" && t != typeof(string) && t != typeof(object))) v = DBNull.Value;
            else if (!(v is DBNull) && t != typeof(object) && !t.IsInstanceOfType(v))
            {
                try { v = t == typeof(Guid) ? new Guid(v.ToString()) : Convert.ChangeType(v, t, System.Globalization.CultureInfo.CurrentCulture); }
                catch (Exception) { }
            }
            var drv = ListObject as DataRowView;
            if (drv != null)
            {
                DataRow r = drv.Row;
                if (r.RowState == DataRowState.Deleted) return;
                r[column.Descriptor.Name] = v;
                return;
            }
            column.Descriptor.SetValue(ListObject, v is DBNull ? null : v);
        }
    }

    /// <summary>A row that heads a group of rows. The stand-in grid does not group, so it makes none.</summary>
    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(RowsCollection owner) : base(owner, null) { }
        public RowsCollection Rows { get; }
    }

    public partial class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        private IEnumerable<UltraGridColumn> Columns { get { return row.Band == null ? new UltraGridColumn[0] : (IEnumerable<UltraGridColumn>)row.Band.Columns; } }

        internal UltraGridCell Find(string key)
        {
            UltraGridColumn c = row.Band?.Columns.Find(key);
            return c == null ? null : this[c];
        }
        public bool Exists(string key) { return row.Band != null && row.Band.Columns.Exists(key); }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!cells.TryGetValue(column, out c)) cells[column] = c = new UltraGridCell(row, column);
                return c;
            }
        }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[string key]
        {
            get
            {
                if (row.Band == null) throw new ArgumentException("Key not found: " + key, "key");
                return this[row.Band.Columns[key]];
            }
        }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Columns.Select(c => this[c]).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class UltraGridCell
    {
        private readonly UltraGridRow row;
        private readonly UltraGridColumn column;
        private AppearanceBase appearance;
        private object originalValue;
        private bool hasOriginal;
        internal object UnboundValue;
        internal bool ActivationSet;
        private Activation activation;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { this.row = row; this.column = column; }

        /// <summary>The cell's own activation once set, else its column's.</summary>
        public Activation Activation
        {
            get { return ActivationSet ? activation : column.CellActivation; }
            set { activation = value; ActivationSet = true; }
        }
        public AppearanceBase Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; row.Layout?.Changed(false); } }
        internal AppearanceBase AppearanceOrNull { get { return appearance; } }
        public UltraGridColumn Column { get { return column; } }
        public UIElement GetUIElement() { return row.Layout?.Owner?.ElementOf(this); }
        public bool IsInEditMode
        {
            get { return row.Layout?.Owner != null && row.Layout.Owner.IsInEditMode(this); }
            set { row.Layout?.Owner?.SetEditMode(this, value); }
        }
        /// <summary>The value before the last update of the cell; the value itself while it was never updated.</summary>
        public object OriginalValue { get { return hasOriginal ? originalValue : Value; } }
        public UltraGridRow Row { get { return row; } }
        public bool Selected { get; set; }
        /// <summary>The shown text: a value list's display text for the value, else the value as text.</summary>
        public string Text
        {
            get
            {
                object v = Value;
                if (column.ValueList != null)
                {
                    string t = ValueLists.DisplayText(column.ValueList, v);
                    if (t != null) return t;
                }
                if (v == null || v is DBNull) return "";
                return v.ToString();
            }
        }
        public string ToolTipText { get; set; }
        /// <summary>The value of the bound field; setting it writes the data (the grid raises BeforeCellUpdate and AfterCellUpdate).</summary>
        public object Value
        {
            get { return row.GetValue(column, this); }
            set
            {
                IGridOwner owner = row.Layout?.Owner;
                if (owner != null) owner.SetCellValue(this, value);
                else Write(value);
            }
        }
        internal void Write(object value)
        {
            originalValue = Value;
            hasOriginal = true;
            row.SetValue(column, this, value);
        }

        internal static bool IsTrue(object v)
        {
            if (v is bool) return (bool)v;
            bool b;
            return v != null && !(v is DBNull) && bool.TryParse(v.ToString(), out b) && b;
        }
    }

    public partial class Selected
    {
        private readonly SelectedRowsCollection rows;
        private readonly SelectedCellsCollection cells;
        internal Selected(UltraGrid grid) { rows = new SelectedRowsCollection(grid); cells = new SelectedCellsCollection(grid); }
        public SelectedCellsCollection Cells { get { return cells; } }
        public SelectedRowsCollection Rows { get { return rows; } }
    }

    public partial class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGrid grid;
        internal SelectedCellsCollection(UltraGrid grid) { this.grid = grid; }
        private List<UltraGridCell> Items { get { return grid.SelectedCellList(); } }
        public int Count { get { return Items.Count; } }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public partial class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;
        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }
        private List<UltraGridRow> Items { get { return grid.SelectedRowList(); } }
        public void Clear() { grid.ClearSelectedRows(); }
        public void CopyTo(UltraGridRow[] array, int arrayIndex) { Items.CopyTo(array, arrayIndex); }
        public int Count { get { return Items.Count; } }
        public IEnumerator<UltraGridRow> GetEnumerator() { return Items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Reads the items of the value lists a column can carry: a ValueList, or an UltraDropDown's bound rows.</summary>
    internal static class ValueLists
    {
        internal static List<ValueListItem> Items(IValueList list)
        {
            var vl = list as ValueList;
            if (vl != null) return vl.ValueListItems.ToList();
            var dd = list as UltraDropDown;
            if (dd != null) return dd.Items();
            return new List<ValueListItem>();
        }

        internal static string DisplayText(IValueList list, object value)
        {
            string v = value == null || value is DBNull ? null : value.ToString();
            if (v == null) return null;
            foreach (var i in Items(list))
                if (i.DataValue != null && string.Equals(i.DataValue.ToString(), v, StringComparison.Ordinal)) return i.DisplayText;
            return null;
        }
    }
}
