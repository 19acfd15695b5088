using System;
using System.Linq;
using System.Collections.Generic;
using Infragistics.Documents.Excel;

namespace ZentaTia.FileActions;

internal class ExcelTypeDetector
{
    private readonly Dictionary<string, FileTypeDefinition> _fileTypeDefinitions = new()
    {
        {
            "POAM",
            new FileTypeDefinition
            {
                ExpectedColumns = ["POA&M Item ID", "Security Checks", "POA&M Status"],
                HeaderRowIndex = 6
            }
        },
        {
            "TRExport",
            new FileTypeDefinition
            {
                ExpectedColumns = ["Control Acronym", "Control Information", "AP Acronym"],
                HeaderRowIndex = 5
            }
        },
        {
            "ControlExport",
            new FileTypeDefinition
            {
                ExpectedColumns = ["Control Title", "Compliance Status", "Implementation Status"],
                HeaderRowIndex = 5
            }
        }
    };

    public string DetectWorksheetType(Worksheet worksheet)
    {
        foreach (var typeEntry in _fileTypeDefinitions)
        {
            var columns = GetWorksheetColumns(worksheet, typeEntry.Value.HeaderRowIndex);

            if (typeEntry.Value.ExpectedColumns.All(col =>
                    columns.Contains(col, StringComparer.OrdinalIgnoreCase)))
                return typeEntry.Key;
        }

        return "Unknown";
    }

    public Dictionary<string, string> DetectWorkbookTypes(Workbook workbook)
    {
        var detectedTypes = new Dictionary<string, string>();

        foreach (var worksheet in workbook.Worksheets)
        {
            var type = DetectWorksheetType(worksheet);
            detectedTypes[worksheet.Name] = type;
        }

        return detectedTypes;
    }

    private List<string> GetWorksheetColumns(Worksheet worksheet, int headerRowIndex)
    {
        var columns = new List<string>();

        if (worksheet.Rows.Count() <= headerRowIndex)
            return columns;

        var headerRow = worksheet.Rows[headerRowIndex];

        foreach (var cell in headerRow.Cells)
        {
            var cellValue = cell.Value?.ToString();

            if (!string.IsNullOrWhiteSpace(cellValue)) columns.Add(cellValue.Trim());
        }

        return columns;
    }

    private class FileTypeDefinition
    {
        public List<string> ExpectedColumns { get; set; }
        public int HeaderRowIndex { get; set; }
    }
}
