// Stand-in for the Infragistics UltraGrid control, written from the project's calls: the rows, filters and sorting live in the layout model, shown through an inner DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public partial class UltraGrid : Control, ISupportInitialize, IGridOwner
    {
        private readonly UltraGridLayout layout;
        private readonly GridView view;
        private readonly Label promptLabel;
        private object dataSource;
        private bool initializing, bindPending;
        private UltraGridRow activeRow;
        private UltraGridColumn activeColumn;
        private readonly List<UltraGridRow> selectedRows = new List<UltraGridRow>();
        private List<UltraGridRow> shownRows = new List<UltraGridRow>();
        private Dictionary<UltraGridRow, int> shownIndex = new Dictionary<UltraGridRow, int>();
        private List<UltraGridColumn> shownColumns = new List<UltraGridColumn>();
        private readonly Dictionary<UltraGridColumn, int> autoWidths = new Dictionary<UltraGridColumn, int>();
        private readonly Dictionary<UltraGridColumn, CheckState> headerStates = new Dictionary<UltraGridColumn, CheckState>();
        private bool templateRow;
        private bool viewDirty = true, columnsDirty = true, refreshPosted, quiet, inCellChange, colMovePosted, selectPosted;
        private int updateDepth;
        private Control hookedEditor;
        private const int FilterGlyphWidth = 14, SortGlyphWidth = 12;

        public UltraGrid()
        {
            layout = new UltraGridLayout { Owner = this };
            EventManager = new GridEventManager();
            Selected = new Selected(this);
            ActiveColScrollRegion = new ColScrollRegion(() => view.HorizontalScrollingOffset, v => { EnsureView(); try { view.HorizontalScrollingOffset = Math.Max(0, v); } catch (Exception) { } });
            ActiveRowScrollRegion = new RowScrollRegion(ScrollIntoView);

            view = new GridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                AllowUserToResizeRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                RowHeadersWidth = 24,
                BorderStyle = BorderStyle.None,
                BackgroundColor = SystemColors.Window,
                ShowCellToolTips = true,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
            };
            promptLabel = new Label { Dock = DockStyle.Top, AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(4, 0, 0, 0), Visible = false };
            Controls.Add(view);
            Controls.Add(promptLabel);
            layout.GroupByBox.PromptChanged += (s, e) => UpdatePrompt();
            AppearanceBase.AnyChanged += Appearance_AnyChanged;

            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.CellPainting += View_CellPainting;
            view.CellClick += View_CellClick;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellMouseClick += View_CellMouseClick;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.SelectionChanged += View_SelectionChanged;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellEndEdit += View_CellEndEdit;
            view.CurrentCellDirtyStateChanged += View_CurrentCellDirtyStateChanged;
            view.EditingControlShowing += View_EditingControlShowing;
            view.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.RowValidated += View_RowValidated;
            view.CellToolTipTextNeeded += View_CellToolTipTextNeeded;
            view.DataError += (s, e) => { e.ThrowException = false; };
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(Shift(e));
            view.MouseUp += (s, e) => OnMouseUp(Shift(e));
            view.MouseMove += (s, e) => OnMouseMove(Shift(e));
            view.MouseClick += (s, e) => OnMouseClick(Shift(e));
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Shift(e));
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragLeave += (s, e) => OnDragLeave(e);
        }

        private bool repaintPosted;
        private void Appearance_AnyChanged(object sender, EventArgs e)
        {
            if (repaintPosted || !IsHandleCreated) return;
            repaintPosted = true;
            BeginInvokeSafe(() => { repaintPosted = false; view.Invalidate(); });
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing) AppearanceBase.AnyChanged -= Appearance_AnyChanged;
            base.Dispose(disposing);
        }

        private MouseEventArgs Shift(MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + view.Left, e.Y + view.Top, e.Delta); }
        private bool On { get { return EventManager.AllEventsEnabled; } }

        // ---- public members ----

        public UltraGridCell ActiveCell
        {
            get { return activeRow == null || activeColumn == null || activeRow.Detached || activeColumn.Band == null ? null : activeRow.Cells[activeColumn]; }
            set
            {
                if (value == null) { ActiveRow = null; return; }
                activeColumn = value.Column;
                ActiveRow = value.Row;
            }
        }
        public ColScrollRegion ActiveColScrollRegion { get; }
        public UltraGridRow ActiveRow
        {
            get { layout.Rows.Sync(); return activeRow != null && activeRow.Detached ? null : activeRow; }
            set
            {
                bool changed = activeRow != value;
                activeRow = value;
                ShowCurrent();
                if (changed && value != null && On) AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }
        public RowScrollRegion ActiveRowScrollRegion { get; }
        public event CellEventHandler AfterCellUpdate;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event AfterHeaderCheckStateChangedEventHandler AfterHeaderCheckStateChanged;
        public event EventHandler AfterRowActivate;
        /// <summary>
        /// Handlers added here are dropped and never raised in this stub, unlike Infragistics,
        /// which raises AfterRowCollapsed when a row is collapsed; AfterRowExpanded below is empty
        /// in the same way.
        /// </summary>
        public event EventHandler AfterRowCollapsed { add { } remove { } }
        public event EventHandler AfterRowExpanded { add { } remove { } }
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;
        public event RowEventHandler AfterRowInsert;
        public event RowEventHandler AfterRowUpdate;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event BandEventHandler AfterSortChange;
        public event CancelableCellEventHandler BeforeCellActivate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event CancelEventHandler BeforeEnterEditMode;
        public void BeginUpdate() { updateDepth++; }
        public event CellEventHandler CellChange;
        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler ClickCellButton;
        /// <summary>
        /// In this stub the state is only LastRowInGrid or None; in Infragistics, UltraGridState is
        /// a set of flags that also tells, for example, whether a cell is active or in edit mode.
        /// </summary>
        public UltraGridState CurrentState
        {
            get
            {
                var v = layout.Rows.Visible;
                return ActiveRow != null && v.Count > 0 && v[v.Count - 1] == ActiveRow ? UltraGridState.LastRowInGrid : UltraGridState.None;
            }
        }
        /// <summary>Binds the data again, raising InitializeLayout and InitializeRow.</summary>
        public void DataBind() { Bind(); }
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // The source already bound is no rebind (rows keep their appearances); DataBind rebinds.
                if (value != null && ReferenceEquals(value, dataSource)) return;
                dataSource = value;
                if (initializing) { bindPending = true; return; }
                Bind();
            }
        }
        public UltraGridLayout DisplayLayout { get { return layout; } }
        public event DoubleClickCellEventHandler DoubleClickCell;
        public void EndUpdate()
        {
            if (updateDepth > 0) updateDepth--;
            if (updateDepth == 0) RefreshView();
        }
        public GridEventManager EventManager { get; }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        /// <summary>
        /// The shift and control arguments are ignored in this stub; Infragistics uses them as the
        /// key state for the action, such as extending the selection while moving.
        /// </summary>
        public void PerformAction(UltraGridAction action, bool shift, bool control) { PerformAction(action); }
        public void PerformAction(UltraGridAction action)
        {
            EnsureView();
            // Actions not handled in this switch do nothing in this stub, while Infragistics
            // carries out the whole UltraGridAction set. BelowRow here moves one row down in the
            // same column, exactly as BelowCell does.
            switch (action)
            {
                case UltraGridAction.EnterEditMode:
                    var cell = ActiveCell;
                    if (cell != null) SetEditMode(cell, true);
                    break;
                case UltraGridAction.ExitEditMode:
                    if (inCellChange) BeginInvokeSafe(() => EndViewEdit());
                    else EndViewEdit();
                    break;
                case UltraGridAction.CommitRow:
                    EndViewEdit();
                    if (ActiveRow != null && ActiveRow.Dirty) ActiveRow.Update();
                    break;
                case UltraGridAction.NextCell: MoveCell(0, 1, true); break;
                case UltraGridAction.PrevCell: MoveCell(0, -1, true); break;
                case UltraGridAction.AboveCell: MoveCell(-1, 0, false); break;
                case UltraGridAction.BelowCell: MoveCell(1, 0, false); break;
                case UltraGridAction.BelowRow: MoveCell(1, 0, false); break;
                case UltraGridAction.Copy: CopyToClipboard(); break;
            }
        }
        public RowsCollection Rows { get { return layout.Rows; } }
        public Selected Selected { get; }
        /// <summary>Ends the edit in progress and commits the active row's changes.</summary>
        public void UpdateData()
        {
            EndViewEdit();
            if (ActiveRow != null && ActiveRow.Dirty) ActiveRow.Update();
        }
        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (bindPending) { bindPending = false; Bind(); }
        }

        public override void Refresh()
        {
            layout.Rows.Invalidate();
            headerStates.Clear();
            viewDirty = true;
            RefreshView();
            base.Refresh();
        }
        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; view.AllowDrop = value; } }
        public override ContextMenuStrip ContextMenuStrip { get { return base.ContextMenuStrip; } set { base.ContextMenuStrip = value; view.ContextMenuStrip = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            view.RowTemplate.Height = Math.Max(20, Font.Height + 7);
            promptLabel.Height = Font.Height + 10;
            columnsDirty = true;
            LayoutChanged(true);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            refreshPosted = repaintPosted = selectPosted = colMovePosted = false;
            viewDirty = true;
            promptLabel.Height = Font.Height + 10;
            UpdatePrompt();
            RefreshView();
        }

        // ---- binding ----

        private void Bind()
        {
            EndViewEdit();
            activeRow = null;
            selectedRows.Clear();
            headerStates.Clear();
            columnsDirty = viewDirty = true;
            layout.Rows.Bind(dataSource, null);
            RefreshView();
        }

        // ---- IGridOwner ----

        void IGridOwner.RaiseInitializeLayout(InitializeLayoutEventArgs e) { if (On) InitializeLayout?.Invoke(this, e); }
        void IGridOwner.RaiseInitializeRow(InitializeRowEventArgs e) { if (On) InitializeRow?.Invoke(this, e); }
        void IGridOwner.SetCellValue(UltraGridCell cell, object value) { UpdateCell(cell, value); }
        UltraGridRow IGridOwner.ActiveRow { get { return activeRow; } set { ActiveRow = value; } }
        bool IGridOwner.IsSelected(UltraGridRow row) { return selectedRows.Contains(row); }
        void IGridOwner.SetSelected(UltraGridRow row, bool selected)
        {
            if (selected == selectedRows.Contains(row)) return;
            if (selected) selectedRows.Add(row); else selectedRows.Remove(row);
            ShowSelection();
            if (On) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }
        UIElement IGridOwner.ElementOf(object part) { return ElementOf(part); }
        UIElement IGridOwner.LayoutElement { get { return new UIElement(ClientRectangle, this, HitTest, LayoutPart); } }

        private UIElement LayoutPart(Type t)
        {
            EnsureView();
            Rectangle r = Rectangle.Empty;
            if (t == typeof(GroupByBoxUIElement) && promptLabel.Visible) r = promptLabel.Bounds;
            else if ((t == typeof(RowSelectorHeaderUIElement) || (t == typeof(ColumnChooserButtonUIElement)
                      && layout.Resolve(layout.Bands[0], o => o.RowSelectorHeaderStyle) == RowSelectorHeaderStyle.ColumnChooserButton))
                     && view.RowHeadersVisible && view.ColumnHeadersVisible)
            {
                r = new Rectangle(0, 0, view.RowHeadersWidth, view.ColumnHeadersHeight);
                r.Offset(view.Location);
            }
            return r.Width > 0 && r.Height > 0 ? new UIElement(r, null) : null;
        }
        int IGridOwner.ShownWidth(UltraGridColumn column)
        {
            int i = shownColumns.IndexOf(column);
            return i >= 0 && i < view.Columns.Count ? view.Columns[i].Width : 0;
        }
        bool IGridOwner.IsInEditMode(UltraGridCell cell) { return view.IsCurrentCellInEditMode && CellAt(view.CurrentCell) == cell; }
        void IGridOwner.AutoResizeColumns()
        {
            EnsureView();
            quiet = true;
            try
            {
                view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
                for (int i = 0; i < shownColumns.Count && i < view.Columns.Count; i++) shownColumns[i].WidthSet = view.Columns[i].Width;
            }
            finally { quiet = false; }
        }

        void IGridOwner.SetEditMode(UltraGridCell cell, bool edit) { SetEditMode(cell, edit); }
        private void SetEditMode(UltraGridCell cell, bool edit)
        {
            if (!edit) { EndViewEdit(); return; }
            ActiveCell = cell;
            if (view.CurrentCell != null && CellAt(view.CurrentCell) == cell && !view.IsCurrentCellInEditMode) view.BeginEdit(true);
        }

        /// <summary>Marks the view stale; it is redrawn once the current message is handled.</summary>
        void IGridOwner.LayoutChanged(bool columns) { LayoutChanged(columns); }
        private void LayoutChanged(bool columns)
        {
            if (columns) columnsDirty = true;
            viewDirty = true;
            headerStates.Clear();
            if (refreshPosted || !IsHandleCreated) return;
            refreshPosted = true;
            BeginInvokeSafe(() => { refreshPosted = false; if (viewDirty) RefreshView(); });
        }

        private void BeginInvokeSafe(Action a)
        {
            try { if (IsHandleCreated && !IsDisposed) BeginInvoke(a); } catch (InvalidOperationException) { }
        }

        // ---- cell updates ----

        private void UpdateCell(UltraGridCell cell, object value, bool fromView = false)
        {
            if (InvokeRequired) { Invoke(new Action(() => UpdateCell(cell, value, fromView))); return; }
            if (!fromView && view.IsCurrentCellInEditMode && CellAt(view.CurrentCell) == cell)
            {
                quiet = true;
                try { view.CancelEdit(); view.EndEdit(); } finally { quiet = false; }
                view.Focus();
            }
            // The value below is written whatever the BeforeCellUpdate handlers do in this stub;
            // in Infragistics, setting Cancel in that event keeps the cell's old value.
            if (On) BeforeCellUpdate?.Invoke(this, new BeforeCellUpdateEventArgs { Cell = cell });
            cell.Write(value);
            cell.Row.Dirty = true;
            headerStates.Clear();
            if (On) AfterCellUpdate?.Invoke(this, new CellEventArgs { Cell = cell });
            LayoutChanged(false);
        }

        internal void RaiseAfterRowUpdate(UltraGridRow row)
        {
            if (On) AfterRowUpdate?.Invoke(this, new RowEventArgs { Row = row });
        }

        private bool IsEditable(UltraGridCell cell)
        {
            if (cell == null) return false;
            if (layout.Resolve(cell.Row.Band, o => o.AllowUpdate) == DefaultableBoolean.False) return false;
            if (cell.Activation != Activation.AllowEdit) return false;
            var d = cell.Column.Descriptor;
            return d == null || !d.IsReadOnly;
        }

        // ---- the view ----

        private void EnsureView()
        {
            layout.Rows.Sync();
            if (viewDirty && updateDepth == 0) RefreshView();
        }

        /// <summary>Builds the shown columns and rows from the model again and puts back the active row and the selection.</summary>
        private void RefreshView()
        {
            if (updateDepth > 0 || IsDisposed) return;
            if (InvokeRequired) { BeginInvokeSafe(RefreshView); return; }
            layout.Rows.Sync();
            viewDirty = false;
            quiet = true;
            try
            {
                bool editing = view.IsCurrentCellInEditMode;
                if (editing && columnsDirty) { view.EndEdit(); editing = false; }
                UltraGridRow firstShown = view.FirstDisplayedScrollingRowIndex >= 0 && view.FirstDisplayedScrollingRowIndex < shownRows.Count ? shownRows[view.FirstDisplayedScrollingRowIndex] : null;
                if (columnsDirty) RebuildColumns();
                shownRows = layout.Rows.Visible.ToList();
                shownIndex = new Dictionary<UltraGridRow, int>();
                for (int i = 0; i < shownRows.Count; i++) shownIndex[shownRows[i]] = i;
                templateRow = layout.Resolve(layout.Bands[0], o => o.AllowAddNew) == AllowAddNew.TemplateOnBottom && layout.Rows.List != null && view.Columns.Count > 0;
                int count = view.Columns.Count == 0 ? 0 : shownRows.Count + (templateRow ? 1 : 0);
                if (view.RowCount != count)
                {
                    if (count < view.RowCount && !editing) view.CurrentCell = null;
                    view.RowCount = count;
                }
                if (firstShown != null && shownIndex.ContainsKey(firstShown))
                {
                    try { view.FirstDisplayedScrollingRowIndex = shownIndex[firstShown]; } catch (Exception) { }
                }
                if (!editing)
                {
                    ShowCurrentCore();
                    ShowSelectionCore();
                }
                view.Invalidate();
            }
            finally { quiet = false; }
            UpdatePrompt();
        }

        private void RebuildColumns()
        {
            columnsDirty = false;
            // Only the first band is turned into columns in this stub; Infragistics also shows
            // child bands of hierarchical data under their parent rows.
            UltraGridBand band = layout.Bands[0];
            bool filtering = layout.Resolve(band, o => o.AllowRowFiltering) == DefaultableBoolean.True;
            bool sorting = layout.Resolve(band, o => o.HeaderClickAction) == HeaderClickAction.SortMulti;
            view.CurrentCell = null;
            view.Columns.Clear();
            shownColumns = band.Columns.InDisplayOrder().Where(c => !c.Hidden).ToList();
            view.ColumnHeadersVisible = band.ColHeadersVisible;
            view.RowHeadersVisible = layout.Resolve(band, o => o.RowSelectors) != DefaultableBoolean.False;
            view.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            bool multiLine = layout.Resolve(band, o => o.CellMultiLine) == DefaultableBoolean.True;
            view.DefaultCellStyle.WrapMode = multiLine ? DataGridViewTriState.True : DataGridViewTriState.False;
            foreach (UltraGridColumn c in shownColumns)
            {
                DataGridViewColumn dc;
                if (c.IsCheckBox) dc = new DataGridViewCheckBoxColumn { ThreeState = false };
                else if (c.IsButton) dc = new DataGridViewButtonColumn { FlatStyle = FlatStyle.System };
                else dc = new DataGridViewTextBoxColumn();
                dc.ReadOnly = c.IsCheckBox || c.IsButton || c.IsDropDown;
                dc.Name = c.Key;
                dc.HeaderText = (HasHeaderCheckBox(c) ? "      " : "") + c.Header.Caption;
                dc.Tag = c;
                dc.SortMode = sorting ? DataGridViewColumnSortMode.Programmatic : DataGridViewColumnSortMode.NotSortable;
                dc.Width = ColumnWidth(c);
                dc.FillWeight = Math.Max(1, dc.Width);
                if (c.CellMultiLine == DefaultableBoolean.True) dc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dc.HeaderCell.Style.Padding = new Padding(0, 0, (filtering ? FilterGlyphWidth : 0) + (sorting ? SortGlyphWidth : 0), 0);
                AppearanceBase ha = c.Header.AppearanceOrNull ?? layout.Override.HeaderAppearanceOrNull;
                if (ha != null)
                {
                    if (!ha.BackColor.IsEmpty) dc.HeaderCell.Style.BackColor = ha.BackColor;
                    if (!ha.ForeColor.IsEmpty) dc.HeaderCell.Style.ForeColor = ha.ForeColor;
                    if (ha.HasFontData) dc.HeaderCell.Style.Font = ha.ResolveFont(Font);
                }
                view.Columns.Add(dc);
            }
            if (multiLine || shownColumns.Any(c => c.CellMultiLine == DefaultableBoolean.True))
                view.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            else view.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            view.EnableHeadersVisualStyles = false;
        }

        /// <summary>The width set for the column, else one worked out once from its caption and first rows.</summary>
        private int ColumnWidth(UltraGridColumn c)
        {
            if (c.WidthSet > 0) return c.WidthSet;
            int w;
            if (autoWidths.TryGetValue(c, out w)) return w;
            Font font = view.Font ?? Font;
            int max = TextRenderer.MeasureText(c.Header.Caption ?? "", font).Width + 24;
            foreach (var r in layout.Rows.Visible.Take(40))
            {
                string t = r.Cells[c].Text;
                if (t.Length > 80) t = t.Substring(0, 80);
                max = Math.Max(max, TextRenderer.MeasureText(t, font).Width + 10);
            }
            w = Math.Min(Math.Max(max, 50), 320);
            if (layout.Rows.Count > 0) autoWidths[c] = w;
            return w;
        }

        private void UpdatePrompt()
        {
            bool show = layout.ViewStyleBand == ViewStyleBand.OutlookGroupBy && !layout.GroupByBox.Hidden;
            promptLabel.Visible = show;
            if (!show) return;
            promptLabel.Text = layout.GroupByBox.Prompt ?? "Drag a column header here to group by that column.";
            AppearanceBase a = layout.GroupByBox.Appearance;
            promptLabel.BackColor = a.BackColor.IsEmpty ? SystemColors.Control : a.BackColor;
            AppearanceBase p = layout.GroupByBox.PromptAppearance;
            promptLabel.ForeColor = p.ForeColor.IsEmpty ? SystemColors.GrayText : p.ForeColor;
        }

        private UltraGridRow RowAt(int index) { return index >= 0 && index < shownRows.Count ? shownRows[index] : null; }
        private UltraGridColumn ColumnAt(int index) { return index >= 0 && index < shownColumns.Count ? shownColumns[index] : null; }
        private UltraGridCell CellAt(int row, int col)
        {
            var r = RowAt(row);
            var c = ColumnAt(col);
            return r == null || c == null ? null : r.Cells[c];
        }
        private UltraGridCell CellAt(DataGridViewCell dc) { return dc == null ? null : CellAt(dc.RowIndex, dc.ColumnIndex); }

        /// <summary>Puts the view's current cell on the model's active row (the active column, else the first shown).</summary>
        private void ShowCurrent()
        {
            if (viewDirty) { EnsureView(); return; }
            quiet = true;
            try { ShowCurrentCore(); ShowSelectionCore(); } finally { quiet = false; }
        }
        private void ShowCurrentCore()
        {
            int ri;
            if (activeRow == null || !shownIndex.TryGetValue(activeRow, out ri) || view.Columns.Count == 0)
            {
                if (view.CurrentCell != null) try { view.CurrentCell = null; } catch (Exception) { }
                return;
            }
            int ci = activeColumn == null ? -1 : shownColumns.IndexOf(activeColumn);
            if (ci < 0) ci = view.CurrentCell != null && view.CurrentCell.ColumnIndex >= 0 ? view.CurrentCell.ColumnIndex : 0;
            if (ci >= view.Columns.Count) ci = 0;
            try
            {
                if (view.CurrentCell == null || view.CurrentCell.RowIndex != ri || view.CurrentCell.ColumnIndex != ci)
                    view.CurrentCell = view[ci, ri];
            }
            catch (Exception) { }
        }

        private void ShowSelection()
        {
            if (viewDirty) { EnsureView(); return; }
            quiet = true;
            try { ShowSelectionCore(); } finally { quiet = false; }
        }
        private void ShowSelectionCore()
        {
            selectedRows.RemoveAll(r => r.Detached);
            view.ClearSelection();
            foreach (var r in selectedRows)
            {
                int i;
                if (shownIndex.TryGetValue(r, out i) && i < view.RowCount) view.Rows[i].Selected = true;
            }
        }

        private void ScrollIntoView(UltraGridRow row)
        {
            EnsureView();
            int i;
            if (row == null || !shownIndex.TryGetValue(row, out i)) return;
            try
            {
                if (i < view.FirstDisplayedScrollingRowIndex || i >= view.FirstDisplayedScrollingRowIndex + view.DisplayedRowCount(false))
                    view.FirstDisplayedScrollingRowIndex = i;
            }
            catch (Exception) { }
        }

        private void EndViewEdit()
        {
            if (view.IsCurrentCellInEditMode)
            {
                try { view.EndEdit(); } catch (Exception) { view.CancelEdit(); }
            }
        }

        private void MoveCell(int rows, int cols, bool wrap)
        {
            EndViewEdit();
            if (shownRows.Count == 0 || shownColumns.Count == 0) return;
            int ri = activeRow != null && shownIndex.ContainsKey(activeRow) ? shownIndex[activeRow] : 0;
            int ci = activeColumn == null ? 0 : Math.Max(0, shownColumns.IndexOf(activeColumn));
            ci += cols;
            if (wrap && ci >= shownColumns.Count) { ci = 0; ri++; }
            if (wrap && ci < 0) { ci = shownColumns.Count - 1; ri--; }
            ri += rows;
            if (ri < 0 || ri >= shownRows.Count) return;
            ci = Math.Max(0, Math.Min(ci, shownColumns.Count - 1));
            activeColumn = shownColumns[ci];
            ActiveRow = shownRows[ri];
            ScrollIntoView(activeRow);
        }

        private void CopyToClipboard()
        {
            var sb = new StringBuilder();
            var rows = SelectedRowList();
            if (rows.Count > 0)
                foreach (var r in rows) sb.AppendLine(string.Join("\t", shownColumns.Select(c => r.Cells[c].Text)));
            else if (ActiveCell != null) sb.Append(ActiveCell.Text);
            string text = sb.ToString().TrimEnd('\r', '\n');
            if (text.Length == 0) return;
            try { Clipboard.SetText(text); } catch (Exception) { }
        }

        internal List<UltraGridRow> SelectedRowList()
        {
            layout.Rows.Sync();
            selectedRows.RemoveAll(r => r.Detached);
            return selectedRows.OrderBy(r => r.Index).ToList();
        }
        internal List<UltraGridCell> SelectedCellList()
        {
            // Cells the program marks Selected; else the active cell, the one the view selects.
            var marked = layout.Rows.GetAllNonGroupByRows().SelectMany(r => r.Cells).Where(x => x.Selected).ToList();
            if (marked.Count > 0) return marked;
            var c = ActiveCell;
            return c == null ? new List<UltraGridCell>() : new List<UltraGridCell> { c };
        }
        internal void ClearSelectedRows()
        {
            if (selectedRows.Count == 0) return;
            selectedRows.Clear();
            ShowSelection();
            if (On) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs());
        }

        // ---- UI elements ----

        private UIElement ElementOf(object part)
        {
            EnsureView();
            Rectangle r = Rectangle.Empty;
            var header = part as ColumnHeader;
            var row = part as UltraGridRow;
            var cell = part as UltraGridCell;
            int ri, ci;
            if (header != null && (ci = shownColumns.IndexOf(header.Column)) >= 0)
            {
                r = view.GetCellDisplayRectangle(ci, -1, false);
                Rectangle f = FilterRect(r);
                f.Offset(view.Location);
                bool filter = FilteringOn;
                if (r.Width > 0 && r.Height > 0)
                {
                    r.Offset(view.Location);
                    return new UIElement(r, part, null, t => filter && t == typeof(FilterDropDownButtonUIElement) ? new UIElement(f, part) : null);
                }
            }
            else if (row != null && shownIndex.TryGetValue(row, out ri))
                r = view.GetRowDisplayRectangle(ri, false);
            else if (cell != null && shownIndex.TryGetValue(cell.Row, out ri) && (ci = shownColumns.IndexOf(cell.Column)) >= 0)
                r = view.GetCellDisplayRectangle(ci, ri, false);
            if (r.Width <= 0 || r.Height <= 0) return null;
            r.Offset(view.Location);
            return new UIElement(r, part);
        }

        private UIElement HitTest(Point p)
        {
            EnsureView();
            var h = view.HitTest(p.X - view.Left, p.Y - view.Top);
            if (h.Type == DataGridViewHitTestType.Cell) return ElementOf(CellAt(h.RowIndex, h.ColumnIndex));
            if (h.Type == DataGridViewHitTestType.ColumnHeader && ColumnAt(h.ColumnIndex) != null) return ElementOf(ColumnAt(h.ColumnIndex).Header);
            if (h.Type == DataGridViewHitTestType.RowHeader && RowAt(h.RowIndex) != null) return ElementOf(RowAt(h.RowIndex));
            return ClientRectangle.Contains(p) ? new UIElement(ClientRectangle, this) : null;
        }

        // ---- view events ----

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            UltraGridColumn c = ColumnAt(e.ColumnIndex);
            UltraGridRow r = RowAt(e.RowIndex);
            if (c == null) return;
            if (r == null) { e.Value = c.IsCheckBox ? (object)false : null; return; }
            UltraGridCell cell = r.Cells[c];
            if (c.IsCheckBox) { e.Value = UltraGridCell.IsTrue(cell.Value); return; }
            e.Value = cell.Text;
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            UltraGridColumn c = ColumnAt(e.ColumnIndex);
            UltraGridRow r = RowAt(e.RowIndex);
            if (r == null && templateRow && e.RowIndex == shownRows.Count) r = AddTemplateRow();
            if (c == null || r == null || c.IsButton) return;
            UltraGridCell cell = r.Cells[c];
            object value = e.Value;
            // An edit that leaves the value as it was updates nothing, as the grid does.
            if (Convert.ToString(cell.Value) == Convert.ToString(value)) return;
            UpdateCell(cell, value, true);
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            UltraGridRow row = cell.Row;
            UltraGridOverride o = layout.Override;
            var vba = cell.Column.ValueBasedAppearance as ConditionValueAppearance;
            var chain = new[]
            {
                cell.AppearanceOrNull, row.AppearanceOrNull, vba == null ? null : vba.Resolve(cell.Value), cell.Column.CellAppearanceOrNull,
                row.IsAlternate ? o.RowAlternateAppearanceOrNull : null, o.RowAppearanceOrNull, o.CellAppearanceOrNull,
            };
            Color back = Color.Empty, fore = Color.Empty;
            HAlign align = HAlign.Default;
            Font font = null;
            foreach (var a in chain)
            {
                if (a == null) continue;
                if (back.IsEmpty && !a.BackColor.IsEmpty) back = a.BackColor;
                if (fore.IsEmpty && !a.ForeColor.IsEmpty) fore = a.ForeColor;
                if (align == HAlign.Default) align = a.TextHAlign;
                if (font == null && a.HasFontData) font = a.ResolveFont(view.Font);
            }
            if (!back.IsEmpty) e.CellStyle.BackColor = back;
            if (!fore.IsEmpty) { e.CellStyle.ForeColor = fore; }
            if (font != null) e.CellStyle.Font = font;
            if (align == HAlign.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (align == HAlign.Left) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }

        private void View_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) e.ToolTipText = cell.ToolTipText ?? cell.Row.ToolTipText ?? "";
        }

        private bool HasHeaderCheckBox(UltraGridColumn c) { return c.Header.CheckBoxVisibility == HeaderCheckBoxVisibility.WhenUsingCheckEditor && c.IsCheckBox; }
        private bool FilteringOn { get { return layout.Resolve(layout.Bands[0], o => o.AllowRowFiltering) == DefaultableBoolean.True; } }

        private CheckState HeaderState(UltraGridColumn c)
        {
            CheckState s;
            if (!headerStates.TryGetValue(c, out s)) headerStates[c] = s = c.GetHeaderCheckedState(layout.Rows);
            return s;
        }

        private static Rectangle HeaderCheckRect(Rectangle cellBounds) { return new Rectangle(cellBounds.X + 4, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13); }
        private static Rectangle FilterRect(Rectangle cellBounds) { return new Rectangle(cellBounds.Right - FilterGlyphWidth - 1, cellBounds.Y + 2, FilterGlyphWidth, cellBounds.Height - 4); }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                UltraGridColumn dcol = ColumnAt(e.ColumnIndex);
                if (dcol == null || !dcol.IsDropDown) return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                int ax = e.CellBounds.Right - 9, ay = e.CellBounds.Y + e.CellBounds.Height / 2;
                e.Graphics.FillPolygon(Brushes.Gray, new[] { new Point(ax - 4, ay - 2), new Point(ax + 4, ay - 2), new Point(ax, ay + 2) });
                e.Handled = true;
                return;
            }
            if (e.ColumnIndex == -1 && templateRow && e.RowIndex == shownRows.Count)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                TextRenderer.DrawText(e.Graphics, "*", view.Font, e.CellBounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                e.Handled = true;
                return;
            }
            if (e.RowIndex != -1 || e.ColumnIndex < 0) return;
            UltraGridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            bool box = HasHeaderCheckBox(c), filter = FilteringOn;
            bool? sortDir = layout.Bands[0].SortedColumns.Direction(c);
            if (!box && !filter && !sortDir.HasValue) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            if (box)
            {
                CheckState s = HeaderState(c);
                Rectangle cb = HeaderCheckRect(e.CellBounds);
                ControlPaint.DrawCheckBox(e.Graphics, cb, s == CheckState.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                if (s == CheckState.Indeterminate) e.Graphics.FillRectangle(Brushes.DimGray, cb.X + 3, cb.Y + 3, cb.Width - 6, cb.Height - 6);
            }
            int right = e.CellBounds.Right - 1;
            if (filter)
            {
                Rectangle f = FilterRect(e.CellBounds);
                bool active = layout.Bands[0].ColumnFilters.Get(c.Key).FilterConditions.Count > 0;
                int cx = f.X + f.Width / 2, cy = f.Y + f.Height / 2;
                var tri = new[] { new Point(cx - 4, cy - 2), new Point(cx + 5, cy - 2), new Point(cx, cy + 3) };
                using (var b = new SolidBrush(active ? Color.DodgerBlue : Color.DimGray)) e.Graphics.FillPolygon(b, tri);
                right = f.X;
            }
            if (sortDir.HasValue)
            {
                int cx = right - SortGlyphWidth / 2, cy = e.CellBounds.Y + e.CellBounds.Height / 2;
                var tri = sortDir.Value
                    ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) }
                    : new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 2) };
                e.Graphics.FillPolygon(Brushes.Black, tri);
            }
            e.Handled = true;
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            UltraGridColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || e.Button != MouseButtons.Left) return;
            Rectangle bounds = view.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            Point p = new Point(bounds.X + e.X, bounds.Y + e.Y);
            if (FilteringOn && FilterRect(bounds).Contains(p)) { ShowFilter(c, bounds); return; }
            if (HasHeaderCheckBox(c) && p.X < bounds.X + 20) { ToggleHeaderCheckBox(c); return; }
            if (layout.Resolve(layout.Bands[0], o => o.HeaderClickAction) == HeaderClickAction.SortMulti) SortBy(c, (ModifierKeys & Keys.Control) != 0);
        }

        private void SortBy(UltraGridColumn c, bool add)
        {
            EndViewEdit();
            SortedColumnsCollection sorted = layout.Bands[0].SortedColumns;
            bool? dir = sorted.Direction(c);
            bool desc = dir.HasValue && !dir.Value;
            var keys = add ? sorted.Keys.Where(k => !string.Equals(k.Key, c.Key, StringComparison.OrdinalIgnoreCase)).ToList() : new List<KeyValuePair<string, bool>>();
            keys.Add(new KeyValuePair<string, bool>(c.Key, desc));
            sorted.Set(keys);
            layout.Rows.ApplySort();
            columnsDirty = viewDirty = true;
            RefreshView();
            // The BandEventArgs here carries no band, unlike Infragistics, which passes the band
            // whose sorted columns changed.
            if (On) AfterSortChange?.Invoke(this, new BandEventArgs());
        }

        private void ToggleHeaderCheckBox(UltraGridColumn c)
        {
            EndViewEdit();
            bool check = HeaderState(c) != CheckState.Checked;
            foreach (UltraGridRow r in layout.Rows.GetAllNonGroupByRows()) r.Cells[c].Write(check);
            headerStates.Clear();
            if (On) AfterHeaderCheckStateChanged?.Invoke(this, new AfterHeaderCheckStateChangedEventArgs { Column = c, Rows = layout.Rows });
            headerStates.Clear();
            viewDirty = true;
            RefreshView();
        }

        /// <summary>The Excel-style filter: a list of the column's values to tick; the ticked ones become Equals conditions joined by Or.</summary>
        private void ShowFilter(UltraGridColumn c, Rectangle headerBounds)
        {
            EndViewEdit();
            ColumnFilter filter = layout.Bands[0].ColumnFilters.Get(c.Key);
            const string blanks = "(Blanks)";
            var values = layout.Rows.GetAllNonGroupByRows().Select(r => r.Cells[c].Text).Select(t => t.Length == 0 ? blanks : t)
                .Distinct().OrderBy(t => t, StringComparer.CurrentCultureIgnoreCase).ToList();
            var current = new HashSet<string>(filter.FilterConditions.Select(fc => fc.CompareValue == null || fc.CompareValue.ToString().Length == 0 ? blanks : fc.CompareValue.ToString()), StringComparer.OrdinalIgnoreCase);
            using (var dlg = new FilterDialog(c.Header.Caption, values, v => current.Count == 0 || current.Contains(v)))
            {
                Point at = view.PointToScreen(new Point(headerBounds.Left, headerBounds.Bottom));
                dlg.Location = at;
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                var ticked = dlg.Ticked;
                filter.FilterConditions.ClearQuiet();
                if (!dlg.Cleared && ticked.Count < values.Count)
                {
                    foreach (string v in ticked) filter.FilterConditions.Add(FilterComparisionOperator.Equals, v == blanks ? "" : v);
                    filter.LogicalOperator = FilterLogicalOperator.Or;
                }
                layout.Rows.FiltersChanged();
            }
            columnsDirty = viewDirty = true;
            RefreshView();
            if (On) AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs());
        }

        private void View_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 && e.ColumnIndex == -1 && e.Button == MouseButtons.Left
                && layout.Resolve(layout.Bands[0], o => o.RowSelectorHeaderStyle) == RowSelectorHeaderStyle.ColumnChooserButton)
            {
                var dlg = new ColumnChooserDialog();
                dlg.ColumnChooserControl.SourceGrid = this;
                dlg.StartPosition = FormStartPosition.Manual;
                dlg.Location = PointToScreen(new Point(view.Left, view.Top));
                dlg.Show(FindForm());
            }
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (On) ClickCell?.Invoke(this, new ClickCellEventArgs { Cell = cell });
            UltraGridColumn c = cell.Column;
            if (c.IsButton)
            {
                if (On) ClickCellButton?.Invoke(this, new CellEventArgs { Cell = cell });
            }
            else if (c.IsCheckBox && IsEditable(cell))
            {
                object before = cell.Value;
                RaiseCellChange(cell);
                if (!cell.Row.Detached && Equals(cell.Value, before)) UpdateCell(cell, !UltraGridCell.IsTrue(before));
            }
            else if (c.IsDropDown && IsEditable(cell)) ShowValueList(cell, e.ColumnIndex, e.RowIndex);
        }

        /// <summary>The value list of a drop-down cell as a menu under the cell; picking an item raises CellChange and sets the value.</summary>
        private void ShowValueList(UltraGridCell cell, int col, int row)
        {
            var menu = new ContextMenuStrip();
            string current = cell.Text;
            foreach (ValueListItem item in ValueLists.Items(cell.Column.ValueList))
            {
                ValueListItem it = item;
                var mi = new ToolStripMenuItem(it.DisplayText) { Checked = it.DisplayText == current };
                mi.Click += (s, e) =>
                {
                    RaiseCellChange(cell);
                    if (!cell.Row.Detached) UpdateCell(cell, it.DataValue);
                };
                menu.Items.Add(mi);
            }
            if (menu.Items.Count == 0) { menu.Dispose(); return; }
            menu.Closed += (s, e) => BeginInvokeSafe(() => menu.Dispose());
            Rectangle r = view.GetCellDisplayRectangle(col, row, false);
            menu.Show(view, new Point(r.Left, r.Bottom));
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            bool started = false;
            if (!cell.Column.IsButton && !cell.Column.IsCheckBox && IsEditable(cell) && !view.IsCurrentCellInEditMode && view.CurrentCell != null && CellAt(view.CurrentCell) == cell)
                started = view.BeginEdit(false);
            if (On) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs { Cell = cell });
            if (started && view.IsCurrentCellInEditMode)
            {
                quiet = true;
                try { view.CancelEdit(); view.EndEdit(); } finally { quiet = false; }
            }
            if (started) view.Focus();
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (quiet || RevertUnasked()) return;
            DataGridViewCell dc = view.CurrentCell;
            UltraGridRow r = dc == null ? null : RowAt(dc.RowIndex);
            UltraGridColumn c = dc == null ? null : ColumnAt(dc.ColumnIndex);
            if (c != null) activeColumn = c;
            if (r == null) return;
            // The Cancel flag a BeforeCellActivate handler sets is not read in this stub, so the
            // cell is activated anyway; in Infragistics a cancelled BeforeCellActivate keeps the
            // cell from becoming active.
            if (c != null && On) BeforeCellActivate?.Invoke(this, new CancelableCellEventArgs { Cell = r.Cells[c] });
            if (r != activeRow)
            {
                activeRow = r;
                if (On) AfterRowActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (quiet || RevertUnasked()) return;
            var now = view.SelectedRows.Cast<DataGridViewRow>().Select(x => RowAt(x.Index)).Where(x => x != null).ToList();
            if (now.Count == selectedRows.Count && now.All(selectedRows.Contains)) return;
            selectedRows.Clear();
            selectedRows.AddRange(now);
            if (selectPosted) return;
            selectPosted = true;
            BeginInvokeSafe(() => { selectPosted = false; if (On) AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs()); });
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            UltraGridCell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
            {
                UltraGridColumn c = ColumnAt(e.ColumnIndex);
                e.Cancel = !(templateRow && e.RowIndex == shownRows.Count && c != null && !c.IsButton && !c.IsCheckBox && c.CellActivation == Activation.AllowEdit
                    && layout.Resolve(layout.Bands[0], o => o.AllowUpdate) != DefaultableBoolean.False);
                return;
            }
            if (!IsEditable(cell) || cell.Column.IsButton || cell.Column.IsCheckBox) { e.Cancel = true; return; }
            if (On && BeforeEnterEditMode != null)
            {
                var ce = new CancelEventArgs();
                BeforeEnterEditMode(this, ce);
                e.Cancel = ce.Cancel;
            }
        }

        private void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            Unhook();
            hookedEditor = e.Control;
            if (hookedEditor != null) hookedEditor.KeyDown += Editor_KeyDown;
        }
        private void Editor_KeyDown(object sender, KeyEventArgs e) { OnKeyDown(e); }
        private void Unhook()
        {
            if (hookedEditor != null) hookedEditor.KeyDown -= Editor_KeyDown;
            hookedEditor = null;
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e) { Unhook(); }

        private void View_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (quiet || !view.IsCurrentCellDirty) return;
            UltraGridCell cell = CellAt(view.CurrentCell);
            if (cell != null) RaiseCellChange(cell);
        }

        private void RaiseCellChange(UltraGridCell cell)
        {
            if (!On || CellChange == null) return;
            inCellChange = true;
            try { CellChange(this, new CellEventArgs { Cell = cell }); } finally { inCellChange = false; }
        }

        private void View_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (quiet) return;
            UltraGridRow r = RowAt(e.RowIndex);
            if (r != null && r.Dirty && !r.Detached) r.Update();
        }

        /// <summary>A value typed into the template row adds a new item to the data, with the columns' default values, and raises AfterRowInsert.</summary>
        private UltraGridRow AddTemplateRow()
        {
            IList list = layout.Rows.List;
            object item = null;
            var dv = list as DataView;
            if (dv != null)
            {
                DataRow dr = dv.Table.NewRow();
                foreach (UltraGridColumn c in layout.Bands[0].Columns)
                    if (c.DefaultCellValue != null && dv.Table.Columns.Contains(c.Key)) try { dr[c.Key] = c.DefaultCellValue; } catch (Exception) { }
                dv.Table.Rows.Add(dr);
                item = dr;
            }
            else if (list is IBindingList && ((IBindingList)list).AllowNew) item = ((IBindingList)list).AddNew();
            if (item == null) return null;
            layout.Rows.Sync();
            UltraGridRow row = layout.Rows.GetAllNonGroupByRows().LastOrDefault(r => r.ListObject == item || (r.ListObject is DataRowView && ((DataRowView)r.ListObject).Row == item));
            if (row == null) return null;
            shownIndex[row] = shownRows.Count;
            shownRows.Add(row);
            activeRow = row;
            if (On) AfterRowInsert?.Invoke(this, new RowEventArgs { Row = row });
            LayoutChanged(false);
            return row;
        }

        private void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (quiet || colMovePosted) return;
            colMovePosted = true;
            BeginInvokeSafe(() =>
            {
                colMovePosted = false;
                var shownOrder = view.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex).Select(x => x.Tag as UltraGridColumn).Where(x => x != null).ToList();
                var all = layout.Bands[0].Columns.InDisplayOrder();
                int k = 0;
                for (int i = 0; i < all.Count; i++) if (!all[i].Hidden && k < shownOrder.Count) all[i] = shownOrder[k++];
                for (int i = 0; i < all.Count; i++) all[i].Header.SetPosition(i);
                shownColumns = shownColumns.OrderBy(x => x.Header.VisiblePosition).ToList();
                columnsDirty = viewDirty = true;
                RefreshView();
                if (On) AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs());
            });
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (quiet) return;
            var c = e.Column.Tag as UltraGridColumn;
            if (c == null || view.Input == 0) return;
            c.WidthSet = e.Column.Width;
            // The AfterColPosChangedEventArgs here is raised empty for a resize as for a move; in
            // Infragistics the arguments tell the kind of change and which column headers it
            // concerns.
            if (On) AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs());
        }

        internal void ColumnsChosen()
        {
            columnsDirty = viewDirty = true;
            RefreshView();
            if (On) AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs());
        }

        /// <summary>Counts the user's mouse and key input being handled, so that changes the view makes by itself can be told apart.</summary>
        private sealed class GridView : DataGridView
        {
            internal int Input;
            public GridView() { DoubleBuffered = true; }
            protected override void OnMouseDown(MouseEventArgs e) { Input++; try { base.OnMouseDown(e); } finally { Input--; } }
            protected override void OnMouseUp(MouseEventArgs e) { Input++; try { base.OnMouseUp(e); } finally { Input--; } }
            protected override void OnMouseMove(MouseEventArgs e) { Input++; try { base.OnMouseMove(e); } finally { Input--; } }
            protected override void OnKeyDown(KeyEventArgs e) { Input++; try { base.OnKeyDown(e); } finally { Input--; } }
            protected override bool ProcessDialogKey(Keys keyData) { Input++; try { return base.ProcessDialogKey(keyData); } finally { Input--; } }
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { Input++; try { return base.ProcessCmdKey(ref msg, keyData); } finally { Input--; } }
        }

        /// <summary>A current cell or selection the view chose by itself (e.g. the first row on showing) is put back to the model's.</summary>
        private bool RevertUnasked()
        {
            if (view.Input > 0) return false;
            BeginInvokeSafe(() => { if (!viewDirty) ShowCurrent(); });
            return true;
        }
    }
}
