// Stand-in for Infragistics.Documents.Excel, written from the project's calls; it hands on to ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Infragistics.Documents.Excel
{
    public enum WorkbookFormat { Excel2007, Excel2007MacroEnabled }
    public enum WorksheetVisibility { Visible, Hidden }
    /// <summary>
    /// ExcelDefaultableBoolean here has no False member, unlike Infragistics, and these enums carry
    /// only some of the library's members.
    /// </summary>
    public enum ExcelDefaultableBoolean { Default, True }
    public enum CellBorderLineStyle { Default, Thin }
    public enum HorizontalCellAlignment { Default, Left, Center }
    public enum VerticalCellAlignment { Default, Center }

    public class CellFill
    {
        internal Color Color { get; private set; }
        public static CellFill CreateSolidFill(Color color) { return new CellFill { Color = color }; }
    }

    public interface IWorkbookFont
    {
        ExcelDefaultableBoolean Bold { get; set; }
        Color ColorInfo { get; set; }
    }

    public interface IWorksheetCellFormat
    {
        HorizontalCellAlignment Alignment { get; set; }
        VerticalCellAlignment VerticalAlignment { get; set; }
        CellFill Fill { get; set; }
        IWorkbookFont Font { get; set; }
        string FormatString { get; set; }
        CellBorderLineStyle TopBorderStyle { get; set; }
        CellBorderLineStyle BottomBorderStyle { get; set; }
        CellBorderLineStyle LeftBorderStyle { get; set; }
        CellBorderLineStyle RightBorderStyle { get; set; }
        Color TopBorderColorInfo { get; set; }
        Color BottomBorderColorInfo { get; set; }
        Color LeftBorderColorInfo { get; set; }
        Color RightBorderColorInfo { get; set; }
    }

    /// <summary>The format of a cell, row or column (and its font), read and written on the ClosedXML style each time.</summary>
    internal sealed class CellFormat : IWorksheetCellFormat, IWorkbookFont
    {
        readonly Func<IXLStyle> style;
        internal CellFormat(Func<IXLStyle> style) { this.style = style; }
        IXLStyle S => style();

        /// <summary>
        /// Values are matched by member name. A ClosedXML value with no same-named member reads
        /// back as the fallback, so a Medium border or a Justify alignment reads as Default here,
        /// where Infragistics would report it. Writing Default stores General, Bottom or None.
        /// </summary>
        static T Map<T>(Enum value, T fallback) where T : struct { return Enum.TryParse(value.ToString(), out T r) ? r : fallback; }
        static Color ToColor(XLColor c) { return c != null && c.ColorType == XLColorType.Color ? c.Color : Color.Empty; }

        public HorizontalCellAlignment Alignment
        {
            get { return Map(S.Alignment.Horizontal, HorizontalCellAlignment.Default); }
            set { S.Alignment.Horizontal = Map(value, XLAlignmentHorizontalValues.General); }
        }
        public VerticalCellAlignment VerticalAlignment
        {
            get { return Map(S.Alignment.Vertical, VerticalCellAlignment.Default); }
            set { S.Alignment.Vertical = Map(value, XLAlignmentVerticalValues.Bottom); }
        }
        public CellFill Fill
        {
            get { return S.Fill.PatternType == XLFillPatternValues.None ? null : CellFill.CreateSolidFill(ToColor(S.Fill.BackgroundColor)); }
            set
            {
                if (value == null) { S.Fill.PatternType = XLFillPatternValues.None; return; }
                S.Fill.PatternType = XLFillPatternValues.Solid;
                S.Fill.BackgroundColor = XLColor.FromColor(value.Color);
            }
        }
        public IWorkbookFont Font
        {
            get { return this; }
            set { if (value != null && value != this) { Bold = value.Bold; ColorInfo = value.ColorInfo; } }
        }
        public ExcelDefaultableBoolean Bold
        {
            // A font that is not bold reads as Default here, never False.
            get { return S.Font.Bold ? ExcelDefaultableBoolean.True : ExcelDefaultableBoolean.Default; }
            set { S.Font.Bold = value == ExcelDefaultableBoolean.True; }
        }
        public Color ColorInfo
        {
            get { return ToColor(S.Font.FontColor); }
            set { S.Font.FontColor = XLColor.FromColor(value); }
        }
        public string FormatString
        {
            get { return S.NumberFormat.Format; }
            set { S.NumberFormat.Format = value ?? ""; }
        }

        static CellBorderLineStyle Get(XLBorderStyleValues v) { return Map(v, CellBorderLineStyle.Default); }
        static XLBorderStyleValues Set(CellBorderLineStyle v) { return Map(v, XLBorderStyleValues.None); }
        public CellBorderLineStyle TopBorderStyle { get { return Get(S.Border.TopBorder); } set { S.Border.TopBorder = Set(value); } }
        public CellBorderLineStyle BottomBorderStyle { get { return Get(S.Border.BottomBorder); } set { S.Border.BottomBorder = Set(value); } }
        public CellBorderLineStyle LeftBorderStyle { get { return Get(S.Border.LeftBorder); } set { S.Border.LeftBorder = Set(value); } }
        public CellBorderLineStyle RightBorderStyle { get { return Get(S.Border.RightBorder); } set { S.Border.RightBorder = Set(value); } }
        public Color TopBorderColorInfo { get { return ToColor(S.Border.TopBorderColor); } set { S.Border.TopBorderColor = XLColor.FromColor(value); } }
        public Color BottomBorderColorInfo { get { return ToColor(S.Border.BottomBorderColor); } set { S.Border.BottomBorderColor = XLColor.FromColor(value); } }
        public Color LeftBorderColorInfo { get { return ToColor(S.Border.LeftBorderColor); } set { S.Border.LeftBorderColor = XLColor.FromColor(value); } }
        public Color RightBorderColorInfo { get { return ToColor(S.Border.RightBorderColor); } set { S.Border.RightBorderColor = XLColor.FromColor(value); } }
    }

    /// <summary>
    /// An .xlsx or .xlsm workbook; ClosedXML saves it in the format that the file name's extension
    /// names (.xlsx for a stream).
    /// </summary>
    public class Workbook
    {
        internal readonly XLWorkbook X;

        public Workbook() : this(new XLWorkbook()) { }
        /// <summary>
        /// The format argument is ignored in this stub, whereas Infragistics creates the workbook
        /// in that format.
        /// </summary>
        public Workbook(WorkbookFormat format) : this(new XLWorkbook()) { }
        Workbook(XLWorkbook x)
        {
            X = x;
            Worksheets = new WorksheetCollection(this);
            WindowOptions = new WorkbookWindowOptions(this);
            foreach (IXLWorksheet ws in x.Worksheets.OrderBy(w => w.Position)) Worksheets.Wrap(ws);
        }

        public static Workbook Load(string path) { return new Workbook(new XLWorkbook(path)); }
        public static Workbook Load(FileStream stream) { return new Workbook(new XLWorkbook(stream)); }

        /// <summary>True when the workbook structure is protected.</summary>
        public bool IsProtected { get { return X.IsProtected; } }
        public WorkbookWindowOptions WindowOptions { get; }
        public WorksheetCollection Worksheets { get; }
        /// <summary>
        /// This is empty in this stub; in Infragistics it changes the format the workbook is saved
        /// in.
        /// </summary>
        public void SetCurrentFormat(WorkbookFormat format) { }

        public void Save(string path) { X.SaveAs(path); }
        public void Save(FileStream stream)
        {
            // ClosedXML writes to a readable, seekable stream; the caller's may be write-only.
            using (var ms = new MemoryStream())
            {
                X.SaveAs(ms);
                ms.Position = 0;
                ms.CopyTo(stream);
            }
        }
    }

    public class WorkbookWindowOptions
    {
        readonly Workbook wb;
        internal WorkbookWindowOptions(Workbook wb) { this.wb = wb; }

        /// <summary>The active sheet; without one, the first visible sheet.</summary>
        public Worksheet SelectedWorksheet
        {
            get
            {
                return wb.Worksheets.FirstOrDefault(w => w.X.TabActive)
                    ?? wb.Worksheets.FirstOrDefault(w => w.X.Visibility == XLWorksheetVisibility.Visible);
            }
            set
            {
                foreach (Worksheet w in wb.Worksheets) { w.X.TabActive = false; w.X.TabSelected = false; }
                if (value == null) return;
                value.X.TabActive = true;
                value.X.TabSelected = true;
            }
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        readonly Workbook wb;
        readonly List<Worksheet> list = new List<Worksheet>();
        internal WorksheetCollection(Workbook wb) { this.wb = wb; }
        internal Worksheet Wrap(IXLWorksheet x) { var ws = new Worksheet(x) { Workbook = wb }; list.Add(ws); return ws; }

        public Worksheet Add(string name) { return Wrap(wb.X.Worksheets.Add(name)); }
        public int Count { get { return list.Count; } }
        public Worksheet this[int index] { get { return list[index]; } }
        /// <summary>Sheet names compare without case, as in Excel; a missing name gives null.</summary>
        public Worksheet this[string name] { get { return list.FirstOrDefault(w => string.Equals(w.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public IEnumerator<Worksheet> GetEnumerator() { return list.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet X;

        internal Worksheet(IXLWorksheet x)
        {
            X = x;
            Rows = new WorksheetRowCollection(this);
            Columns = new WorksheetColumnCollection(this);
            MergedCellsRegions = new WorksheetMergedCellsRegionCollection(this);
            Tables = new WorksheetTableCollection(this);
            DisplayOptions = new WorksheetDisplayOptions(this);
            // The rows, cells and columns that exist are those the file holds (with a value or a
            // format) and those the code has since asked for by index (a cell brings its column).
            foreach (IXLCell c in x.CellsUsed(XLCellsUsedOptions.AllContents | XLCellsUsedOptions.NormalFormats))
            {
                _ = Rows[c.Address.RowNumber - 1].Cells[c.Address.ColumnNumber - 1];
            }
        }

        public Workbook Workbook { get; internal set; }
        public string Name { get { return X.Name; } set { X.Name = value; } }
        public WorksheetRowCollection Rows { get; }
        public WorksheetColumnCollection Columns { get; }
        public WorksheetMergedCellsRegionCollection MergedCellsRegions { get; }
        public WorksheetTableCollection Tables { get; }
        public WorksheetDisplayOptions DisplayOptions { get; }
    }

    public class WorksheetDisplayOptions
    {
        readonly Worksheet ws;
        internal WorksheetDisplayOptions(Worksheet ws) { this.ws = ws; }
        public WorksheetVisibility Visibility
        {
            get { return ws.X.Visibility == XLWorksheetVisibility.Visible ? WorksheetVisibility.Visible : WorksheetVisibility.Hidden; }
            set { ws.X.Visibility = value == WorksheetVisibility.Hidden ? XLWorksheetVisibility.Hidden : XLWorksheetVisibility.Visible; }
        }
    }

    /// <summary>Zero-based rows; enumeration visits only the rows that exist, in order of Index.</summary>
    public class WorksheetRowCollection : IEnumerable<WorksheetRow>
    {
        readonly Worksheet ws;
        SortedDictionary<int, WorksheetRow> rows = new SortedDictionary<int, WorksheetRow>();
        internal WorksheetRowCollection(Worksheet ws) { this.ws = ws; }

        public WorksheetRow this[int index]
        {
            get
            {
                if (!rows.TryGetValue(index, out WorksheetRow row)) rows[index] = row = new WorksheetRow(ws, index);
                return row;
            }
        }
        public WorksheetRow this[object index] { get { return this[Convert.ToInt32(index)]; } }

        /// <summary>Inserts count empty rows at index; the rows from index down move by count.</summary>
        public void Insert(int index, int count)
        {
            ws.X.Row(index + 1).InsertRowsAbove(count);
            var moved = new SortedDictionary<int, WorksheetRow>();
            foreach (WorksheetRow row in rows.Values)
            {
                if (row.Index >= index) row.Index += count;
                moved[row.Index] = row;
            }
            rows = moved;
        }

        public IEnumerator<WorksheetRow> GetEnumerator() { return rows.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetRow
    {
        internal readonly Worksheet Sheet;
        internal WorksheetRow(Worksheet ws, int index) { Sheet = ws; Index = index; Cells = new WorksheetCellCollection(this); }

        public int Index { get; internal set; }
        public WorksheetCellCollection Cells { get; }
        public IWorksheetCellFormat CellFormat { get { return new CellFormat(() => Sheet.X.Row(Index + 1).Style); } }
    }

    /// <summary>Zero-based cells of a row; enumeration visits only the cells that exist, in order of ColumnIndex.</summary>
    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        readonly WorksheetRow row;
        readonly SortedDictionary<int, WorksheetCell> cells = new SortedDictionary<int, WorksheetCell>();
        internal WorksheetCellCollection(WorksheetRow row) { this.row = row; }

        public WorksheetCell this[int index]
        {
            get
            {
                if (!cells.TryGetValue(index, out WorksheetCell cell))
                {
                    cells[index] = cell = new WorksheetCell(row, index);
                    _ = row.Sheet.Columns[index];
                }
                return cell;
            }
        }
        public WorksheetCell this[object index] { get { return this[Convert.ToInt32(index)]; } }
        internal bool Exists(int index) { return cells.ContainsKey(index); }

        public IEnumerator<WorksheetCell> GetEnumerator() { return cells.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetCell
    {
        readonly WorksheetRow row;
        internal WorksheetCell(WorksheetRow row, int column) { this.row = row; ColumnIndex = column; }
        internal IXLCell X { get { return row.Sheet.X.Cell(row.Index + 1, ColumnIndex + 1); } }

        public int ColumnIndex { get; }
        public IWorksheetCellFormat CellFormat { get { return new CellFormat(() => X.Style); } }

        /// <summary>
        /// Null when empty; numbers as double, text as string, dates as DateTime, booleans as bool,
        /// errors as their text. A formula gives its value, or the value saved with it when
        /// ClosedXML cannot work it out.
        /// </summary>
        public object Value
        {
            get
            {
                IXLCell c = X;
                XLCellValue v;
                try { v = c.Value; }
                catch (Exception) { v = c.CachedValue; }
                switch (v.Type)
                {
                    case XLDataType.Blank: return null;
                    case XLDataType.Boolean: return v.GetBoolean();
                    case XLDataType.Number: return v.GetNumber();
                    case XLDataType.Text: return v.GetText();
                    case XLDataType.DateTime: return v.GetDateTime();
                    case XLDataType.TimeSpan: return v.GetTimeSpan();
                    default: return v.ToString();
                }
            }
            set { X.Value = ToCellValue(value); }
        }

        static XLCellValue ToCellValue(object value)
        {
            switch (value)
            {
                case null: case DBNull _: return Blank.Value;
                case string s: return s;
                case bool b: return b;
                case DateTime d: return d;
                case DateTimeOffset o: return o.DateTime;
                case TimeSpan t: return t;
                case sbyte _: case byte _: case short _: case ushort _: case int _: case uint _:
                case long _: case ulong _: case float _: case double _: case decimal _:
                    return Convert.ToDouble(value);
                default: return value.ToString();
            }
        }

        /// <summary>The value as Excel displays it with the cell's number format.</summary>
        public string GetText()
        {
            try { return X.GetFormattedString(); }
            catch (Exception) { return Value?.ToString() ?? string.Empty; }
        }
    }

    public class WorksheetColumnCollection : IEnumerable<WorksheetColumn>
    {
        readonly Worksheet ws;
        readonly SortedDictionary<int, WorksheetColumn> columns = new SortedDictionary<int, WorksheetColumn>();
        internal WorksheetColumnCollection(Worksheet ws) { this.ws = ws; }

        public WorksheetColumn this[int index]
        {
            get
            {
                if (!columns.TryGetValue(index, out WorksheetColumn column)) columns[index] = column = new WorksheetColumn(ws, index);
                return column;
            }
        }

        public IEnumerator<WorksheetColumn> GetEnumerator() { return columns.Values.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class WorksheetColumn
    {
        readonly Worksheet ws;
        readonly int index;
        internal WorksheetColumn(Worksheet ws, int index) { this.ws = ws; this.index = index; }
        IXLColumn X { get { return ws.X.Column(index + 1); } }

        public IWorksheetCellFormat CellFormat { get { return new CellFormat(() => X.Style); } }
        public bool Hidden
        {
            get { return X.IsHidden; }
            set { if (value) X.Hide(); else X.Unhide(); }
        }
        /// <summary>Width in 1/256ths of a character.</summary>
        public int Width
        {
            get { return (int)Math.Round(X.Width * 256); }
            set { X.Width = value / 256.0; }
        }

        /// <summary>
        /// The width of the longest text line among the column's unmerged cells, plus two
        /// characters, in 1/256ths of a character (at most 255 characters); the current width
        /// when the column holds no text.
        /// </summary>
        public int CalculateAutoFitWidth()
        {
            int longest = 0;
            foreach (WorksheetRow row in ws.Rows)
            {
                if (!row.Cells.Exists(index)) continue;
                WorksheetCell cell = row.Cells[index];
                if (cell.X.IsMerged()) continue;
                foreach (string line in cell.GetText().Split('\n')) longest = Math.Max(longest, line.TrimEnd('\r').Length);
            }
            return longest == 0 ? Width : Math.Min(255, longest + 2) * 256;
        }
        public void AutoFitWidth() { Width = CalculateAutoFitWidth(); }
    }

    public class WorksheetMergedCellsRegionCollection
    {
        readonly Worksheet ws;
        internal WorksheetMergedCellsRegionCollection(Worksheet ws) { this.ws = ws; }
        /// <summary>Merges the zero-based region from (firstRow, firstColumn) to (lastRow, lastColumn).</summary>
        public void Add(int firstRow, int firstColumn, int lastRow, int lastColumn)
        {
            ws.X.Range(firstRow + 1, firstColumn + 1, lastRow + 1, lastColumn + 1).Merge();
        }
    }

    /// <summary>A table style; without one, tables take ClosedXML's default style.</summary>
    public class WorksheetTableStyle { }

    public class WorksheetTable
    {
        readonly IXLTable table;
        internal WorksheetTable(IXLTable table) { this.table = table; }
        public string Name { get { return table.Name; } set { table.Name = value; } }
    }

    public class WorksheetTableCollection
    {
        readonly Worksheet ws;
        internal WorksheetTableCollection(Worksheet ws) { this.ws = ws; }
        /// <summary>Makes a table of an A1-style region whose first row holds the column names.</summary>
        public WorksheetTable Add(string region, bool tableHasHeaders, WorksheetTableStyle style)
        {
            // tableHasHeaders and style are ignored in this stub, which always treats the region's
            // first row as the header row; Infragistics honours both.
            return new WorksheetTable(ws.X.Range(region).CreateTable());
        }
    }
}
