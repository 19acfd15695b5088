using System.Linq;
using DocumentFormat.OpenXml.Packaging;

namespace ZentaTia.FileActions;

internal class ExcelProtection
{
    public static void RemoveExcelProtection(string excelFile)
    {
        using (var spreadsheetDocument =
               SpreadsheetDocument.Open(excelFile, true))
        {
            var workbookPart = spreadsheetDocument.WorkbookPart;

            // Remove Workbook protection
            if (workbookPart?.Workbook?.WorkbookProtection is not null)
                workbookPart.Workbook.WorkbookProtection.Remove();

            // Remove Workbook sharing
            if (workbookPart?.Workbook?.FileSharing is not null)
                workbookPart.Workbook.FileSharing.Remove();

            // Remove Individual sheet protections
            var sheetProtections =
                workbookPart?.WorksheetParts.Select(sl => sl.Worksheet?.GetFirstChild<DocumentFormat.OpenXml.Spreadsheet.SheetProtection>());
            if (sheetProtections != null)
                foreach (var sheetProtection in sheetProtections)
                    sheetProtection?.Remove();

            workbookPart?.Workbook?.Save();
        }
    }
}
