// Stand-in for the Infragistics.Documents.Excel namespace (not served by any registry): written from the project's own calls.
namespace Infragistics.Documents.Excel
{
    public enum CellBorderLineStyle { Thin }
    public partial class CellFill
    {
        public static global::Infragistics.Documents.Excel.CellFill CreateSolidFill(global::System.Drawing.Color p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public enum ExcelDefaultableBoolean { True }
    public enum HorizontalCellAlignment { Center, Left }
    public partial interface IWorkbookFont
    {
        global::Infragistics.Documents.Excel.ExcelDefaultableBoolean Bold { get; set; }
        global::System.Drawing.Color ColorInfo { get; set; }
    }
    public partial interface IWorksheetCellFormat
    {
        global::Infragistics.Documents.Excel.HorizontalCellAlignment Alignment { get; set; }
        global::System.Drawing.Color BottomBorderColorInfo { get; set; }
        global::Infragistics.Documents.Excel.CellBorderLineStyle BottomBorderStyle { get; set; }
        global::Infragistics.Documents.Excel.CellFill Fill { get; set; }
        global::Infragistics.Documents.Excel.IWorkbookFont Font { get; set; }
        string FormatString { get; set; }
        global::System.Drawing.Color LeftBorderColorInfo { get; set; }
        global::Infragistics.Documents.Excel.CellBorderLineStyle LeftBorderStyle { get; set; }
        global::System.Drawing.Color RightBorderColorInfo { get; set; }
        global::Infragistics.Documents.Excel.CellBorderLineStyle RightBorderStyle { get; set; }
        global::System.Drawing.Color TopBorderColorInfo { get; set; }
        global::Infragistics.Documents.Excel.CellBorderLineStyle TopBorderStyle { get; set; }
        global::Infragistics.Documents.Excel.VerticalCellAlignment VerticalAlignment { get; set; }
    }
    public enum VerticalCellAlignment { Center }
    public partial class Workbook
    {
        public Workbook() { }
        public Workbook(global::Infragistics.Documents.Excel.WorkbookFormat p0) { }
        public bool IsProtected { get; set; }
        public static global::Infragistics.Documents.Excel.Workbook Load(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public static global::Infragistics.Documents.Excel.Workbook Load(global::System.IO.FileStream p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Save(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void Save(global::System.IO.FileStream p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public void SetCurrentFormat(global::Infragistics.Documents.Excel.WorkbookFormat p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Documents.Excel.WorkbookWindowOptions WindowOptions { get; set; }
        public global::Infragistics.Documents.Excel.WorksheetCollection Worksheets { get; set; }
    }
    public enum WorkbookFormat { Excel2007, Excel2007MacroEnabled }
    public partial class WorkbookWindowOptions
    {
        public global::Infragistics.Documents.Excel.Worksheet SelectedWorksheet { get; set; }
    }
    public partial class Worksheet
    {
        public global::Infragistics.Documents.Excel.WorksheetColumnCollection Columns { get; set; }
        public global::Infragistics.Documents.Excel.WorksheetDisplayOptions DisplayOptions { get; set; }
        public global::Infragistics.Documents.Excel.WorksheetMergedCellsRegionCollection MergedCellsRegions { get; set; }
        public string Name { get; set; }
        public global::Infragistics.Documents.Excel.WorksheetRowCollection Rows { get; set; }
        public global::Infragistics.Documents.Excel.WorksheetTableCollection Tables { get; set; }
    }
    public partial class WorksheetCell
    {
        public global::Infragistics.Documents.Excel.IWorksheetCellFormat CellFormat { get; set; }
        public int ColumnIndex { get; set; }
        public string GetText() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public object Value { get; set; }
    }
    public partial class WorksheetCellCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Documents.Excel.WorksheetCell>
    {
        public global::Infragistics.Documents.Excel.WorksheetCell this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Documents.Excel.WorksheetCell this[object p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Documents.Excel.WorksheetCell> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class WorksheetCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Documents.Excel.Worksheet>
    {
        public global::Infragistics.Documents.Excel.Worksheet Add(string p0) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int Count { get; set; }
        public global::Infragistics.Documents.Excel.Worksheet this[object p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Documents.Excel.Worksheet this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Documents.Excel.Worksheet this[string p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Documents.Excel.Worksheet> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class WorksheetColumn
    {
        public void AutoFitWidth() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public int CalculateAutoFitWidth() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Documents.Excel.IWorksheetCellFormat CellFormat { get; set; }
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }
    public partial class WorksheetColumnCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Documents.Excel.WorksheetColumn>
    {
        public global::Infragistics.Documents.Excel.WorksheetColumn this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Documents.Excel.WorksheetColumn> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class WorksheetDisplayOptions
    {
        public global::Infragistics.Documents.Excel.WorksheetVisibility Visibility { get; set; }
    }
    public partial class WorksheetMergedCellsRegionCollection
    {
        public void Add(int p0, int p1, int p2, int p3) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public partial class WorksheetRow
    {
        public global::Infragistics.Documents.Excel.IWorksheetCellFormat CellFormat { get; set; }
        public global::Infragistics.Documents.Excel.WorksheetCellCollection Cells { get; set; }
        public int Index { get; set; }
    }
    public partial class WorksheetRowCollection : global::System.Collections.Generic.IEnumerable<global::Infragistics.Documents.Excel.WorksheetRow>
    {
        public void Insert(int p0, int p1) { throw new global::System.NotImplementedException("stand-in skeleton"); }
        public global::Infragistics.Documents.Excel.WorksheetRow this[int p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::Infragistics.Documents.Excel.WorksheetRow this[object p0] { get { throw new global::System.NotImplementedException("stand-in skeleton"); } set { } }
        public global::System.Collections.Generic.IEnumerator<global::Infragistics.Documents.Excel.WorksheetRow> GetEnumerator() { throw new global::System.NotImplementedException("stand-in skeleton"); }
        global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }
    public partial class WorksheetTable
    {
        public string Name { get; set; }
    }
    public partial class WorksheetTableCollection
    {
        public global::Infragistics.Documents.Excel.WorksheetTable Add(string p0, bool p1, global::Infragistics.Documents.Excel.WorksheetTableStyle p2) { throw new global::System.NotImplementedException("stand-in skeleton"); }
    }
    public partial class WorksheetTableStyle
    {

    }
    public enum WorksheetVisibility { Hidden }
}
