using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Microsoft.Office.Interop.Visio;

namespace ZentaTia.FileActions;

internal class VisioDocumentReader
{
    private Application visioApplication;

    public static DataTable _dtShapes = new();

    /// <summary>
    /// Fills the shared static table with the custom property rows of one page; any failure leaves
    /// it empty or partial and returns silently.
    /// </summary>
    public async Task getVisioShapeDataTable(string filePath)
    {
        // Builds the columns only once, since the table is static and shared across calls.
        await createDTshapes();

        // clear the shapes table if it has shapes
        if (_dtShapes.Rows.Count > 0) _dtShapes.Clear();

        // Open the Visio document
        try
        {
            visioApplication = new Application();
            // ChooseVisioPage returns null for a document without pages, which makes the Shapes
            // access throw and end in the catch.
            var visioDocument = visioApplication.Documents.Open(filePath);

            // Choose the page if more than one, otherwise return the first page.
            var visioPage = await ChooseVisioPage(visioDocument);

            // read the shapes of the chosen page into the datatable
            await ReadShapes(visioPage.Shapes);

            // close the document
            visioDocument?.Close();
        }
        catch (Exception)
        {
            return;
        }
        finally
        {
            // Quits Visio on every path so no hidden instance stays running.
            visioApplication?.Quit();
        }
    }

    // Create the schema of the datatable
    private async Task createDTshapes()
    {
        if (_dtShapes.Columns.Count == 0)
        {
            _dtShapes.Columns.Add("Shape", typeof(string));
            _dtShapes.Columns.Add("Label", typeof(string));
            _dtShapes.Columns.Add("Value", typeof(string));
        }
    }

    private async Task<Page> ChooseVisioPage(Document visioDocument)
    {
        // return null if there are no pages
        if (visioDocument.Pages.Count == 0) return null;

        // return the first page if there is only one page
        if (visioDocument.Pages.Count == 1) return visioDocument.Pages[1];

        // if there is more than one page, build a datatable with the page names
        var dtVisioPages = new DataTable();
        dtVisioPages.Columns.Add("Page", typeof(string));
        foreach (Page page in visioDocument.Pages) dtVisioPages.Rows.Add(page.Name.ToString());

        // determine what page should be rendered to the user
        var popupVisioImport = new PopupVisioImport(dtVisioPages);
        popupVisioImport.ShowDialog();
        var pagedecimal = popupVisioImport.SelPage;

        // open the page for rendering by grabbing the selected name from the array
        return visioDocument.Pages[pagedecimal];
    }

    // iterate through the shapes recursively to record the shapes on the visio docment pages
    private async Task ReadShapes(Shapes shapes)
    {
        // ReadShapeData finishes synchronously except for its recursion, so these tasks mostly run
        // one after another.
        var tasks = new List<Task>();

        foreach (Shape shape in shapes)
        {
            var task = ReadShapeData(shape);
            tasks.Add(task);
        }

        await Task.WhenAll(tasks);
    }

    private async Task ReadShapeData(Shape shape)
    {
        short i;
        // Walks property rows from 0 until the row no longer exists; a shape without custom
        // properties adds no rows.
        for (i = 0; shape.CellsSRCExists[(short)VisSectionIndices.visSectionProp, i, 0, 0] != 0; i++)
        {
            var label = shape.CellsSRC[(short)VisSectionIndices.visSectionProp, i, (short)VisCellIndices.visCustPropsLabel]
                .ResultStr[VisUnitCodes.visNoCast];
            var value = shape.CellsSRC[(short)VisSectionIndices.visSectionProp, i, (short)VisCellIndices.visCustPropsValue]
                .ResultStr[VisUnitCodes.visNoCast];

            // Locked because DataTable is not safe for concurrent row additions.
            lock (_dtShapes)
            {
                _dtShapes.Rows.Add(shape.Name, label, value);
            }
        }

        // if the shape is not a master shape and it has child shapes, recursively call the method to read the child shapes into the table
        if (shape.Master == null && shape.Shapes.Count > 0) await ReadShapes(shape.Shapes);
    }
}
