using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.IO.Compression;
using System.Xml.Linq;

namespace ZentaTia.FileActions;

internal class VisioDocumentReaderXML
{
    // Visio namespaces used in page manifest and page XML
    private static readonly XNamespace VisioNs =
        "http://schemas.microsoft.com/office/visio/2012/main";

    private static readonly XNamespace RelNs =
        "http://schemas.openxmlformats.org/package/2006/relationships";

    private static readonly XNamespace OffRelNs =
        "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

    public static DataTable _dtShapes = new();

    /// <summary>
    ///     Main entry point: opens the .vsdx, lets the user pick a page,
    ///     and fills _dtShapes.
    /// </summary>
    public async Task getVisioShapeDataTable(string filePath)
    {
        // Ensure table has columns
        await createDTshapes();

        if (_dtShapes.Rows.Count > 0)
            _dtShapes.Clear();

        try
        {
            // 1) Read pages manifest on background thread
            Dictionary<string, string> pages = null;
            await Task.Run(() =>
            {
                using (var zip = ZipFile.Open(filePath, ZipArchiveMode.Read))
                {
                    pages = ReadPagesManifest(zip);
                }
            });

            if (pages == null || pages.Count == 0)
                return;

            // 2) Show page chooser (on UI thread as part of this async flow)
            var selectedPageEntry = await ChooseVisioPage(pages);
            if (selectedPageEntry == null)
                return; // user cancelled

            // 3) Heavy work off the UI thread
            await Task.Run(async () =>
            {
                using (var zip = ZipFile.Open(filePath, ZipArchiveMode.Read))
                {
                    var pageEntry = zip.GetEntry(selectedPageEntry);
                    if (pageEntry == null)
                        return;

                    XDocument pageDoc;
                    using (Stream s = pageEntry.Open())
                    {
                        pageDoc = XDocument.Load(s);
                    }

                    var root = pageDoc.Root;
                    var shapesElement = root?.Element(VisioNs + "Shapes");
                    if (shapesElement != null)
                        await ReadShapes(shapesElement.Elements(VisioNs + "Shape"));
                }
            });
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /// <summary>
    ///     Reads pages manifest and rels, returning a dictionary:
    ///     Page name (Visio) -> Page XML entry path inside the package.
    /// </summary>
    private static Dictionary<string, string> ReadPagesManifest(ZipArchive zip)
    {
        var result = new Dictionary<string, string>();

        // 1) Load visio/pages/pages.xml
        var pagesEntry = zip.GetEntry("visio/pages/pages.xml");
        if (pagesEntry == null)
            return result;

        XDocument pagesDoc;
        using (Stream s = pagesEntry.Open())
        {
            pagesDoc = XDocument.Load(s);
        }

        // 2) Load visio/pages/_rels/pages.xml.rels to map rIdX -> file path
        var relsEntry = zip.GetEntry("visio/pages/_rels/pages.xml.rels");
        var rels = new Dictionary<string, string>();

        if (relsEntry != null)
        {
            XDocument relsDoc;
            using (Stream rs = relsEntry.Open())
            {
                relsDoc = XDocument.Load(rs);
            }

            foreach (var rel in relsDoc.Root?.Elements(RelNs + "Relationship") ?? Enumerable.Empty<XElement>())
            {
                var id = rel.Attribute("Id")?.Value;
                var target = rel.Attribute("Target")?.Value; // e.g. page1.xml
                if (id == null || target == null) continue;

                // Target is relative to "visio/pages/"
                var fullPath = $"visio/pages/{target}";
                rels[id] = fullPath;
            }
        }

        // 3) For each <Page>, get Name and its Rel->r:id, then map to file path
        foreach (var page in pagesDoc.Descendants(VisioNs + "Page"))
        {
            var pageName = page.Attribute("Name")?.Value;
            var relId = page.Element(VisioNs + "Rel")
                ?.Attribute(OffRelNs + "id")
                ?.Value;

            if (pageName == null || relId == null)
                continue;

            if (rels.TryGetValue(relId, out var pageXmlPath))
                result[pageName] = pageXmlPath;
        }

        return result;
    }

    /// <summary>
    ///     If exactly one page, return it. Otherwise show the popup
    ///     with page names and let the user choose.
    /// </summary>
    private async Task<string> ChooseVisioPage(Dictionary<string, string> pages)
    {
        if (pages.Count == 1)
            return pages.Values.First();

        // Build a DataTable to feed PopupVisioImport
        var dtPages = new DataTable();
        dtPages.Columns.Add("Page", typeof(string));

        foreach (var pageName in pages.Keys)
            dtPages.Rows.Add(pageName);

        string selectedName = null;

        // Show the picker on the UI thread and capture the chosen page name.
        Application.OpenForms[0].Invoke(new MethodInvoker(() =>
        {
            var popup = new PopupVisioImport(dtPages);
            popup.ShowDialog();
            selectedName = popup.SelPage;
        }));

        if (selectedName == null)
            return null;

        return pages.TryGetValue(selectedName, out var pagePath) ? pagePath : null;
    }

    private async Task createDTshapes()
    {
        if (_dtShapes.Columns.Count == 0)
        {
            _dtShapes.Columns.Add("Shape", typeof(string));
            _dtShapes.Columns.Add("Label", typeof(string));
            _dtShapes.Columns.Add("Value", typeof(string));
        }
    }

    public async Task ReadShapes(IEnumerable<XElement> shapes)
    {
        await Task.WhenAll(shapes.Select(ReadShapeData));
    }

    public async Task ReadShapeData(XElement shape)
    {
        var shapeName = shape.Attribute("Name")?.Value ?? shape.Attribute("ID")?.Value ?? "Unknown";
        var isMaster = shape.Attribute("Master") != null;

        // Get the Property section
        var propertySection = shape.Elements(VisioNs + "Section")
            .FirstOrDefault(s => s.Attribute("N")?.Value == "Property");

        if (propertySection != null)
            foreach (var row in propertySection.Elements(VisioNs + "Row"))
            {
                var label = row.Elements(VisioNs + "Cell")
                    .FirstOrDefault(c => c.Attribute("N")?.Value == "Label")?.Attribute("V")?.Value ?? string.Empty;

                var value = row.Elements(VisioNs + "Cell")
                    .FirstOrDefault(c => c.Attribute("N")?.Value == "Value")?.Attribute("V")?.Value ?? string.Empty;

                lock (_dtShapes)
                {
                    _dtShapes.Rows.Add(shapeName, label, value);
                }
            }

        // Recursively process child shapes if this is not a Master shape
        if (!isMaster)
        {
            var childShapes = shape.Element(VisioNs + "Shapes")?.Elements(VisioNs + "Shape");
            if (childShapes != null && childShapes.Any())
                await ReadShapes(childShapes);
        }
    }
}
