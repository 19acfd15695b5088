using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Xml.Linq;

namespace ZentaTia.FileActions;

/// <summary>
/// Reads a .drawio file (uncompressed XML or legacy deflate‑compressed token) into
/// <see cref="DataTable"/> format.
/// </summary>
internal class DrawIODocumentReader
{
    public static DataTable _dtShapes = new();

    // drawio system attributes that are not shape data
    private static readonly HashSet<string> SystemAttributes = new(StringComparer.OrdinalIgnoreCase)
    { "id", "label", "tooltip", "placeholders", "placeholder" };

    /// <summary>
    /// Parses <paramref name="filePath"/> and fills <see cref="_dtShapes"/>.
    /// </summary>
    public async Task getDrawIOShapeDataTable(string filePath)
    {
        // clear prior data
        await createDTshapes();
        if (_dtShapes.Rows.Count > 0)
            _dtShapes.Clear();

        try
        {
            // quick scan: read every <diagram> in the package
            var pages = await Task.Run(() => ReadPages(filePath));
            if (pages == null || pages.Count == 0)
                return;

            // one page? use it silently; many? show picker
            var selectedPage = await ChoosePage(pages);
            if (selectedPage == null)            // user hit Cancel
                return;

            // heavy data extraction runs off the UI thread
            await Task.Run(async () => await ReadShapes(selectedPage));
        }
        catch (Exception)
        {
            // ignored
        }
    }

    /* ------------------------------------------------ helpers ------------ */

    /// <summary>First pass: map <c>diagram/@name</c> → <c>graphModel</c>.</summary>
    private static Dictionary<string, XElement> ReadPages(string filePath)
    {
        var map = new Dictionary<string, XElement>();

        var root = XDocument.Load(filePath).Root;
        if (root is null) return map;

        // uncompressed <mxfile><diagram>…</diagram></mxfile>
        if (root.Name.LocalName == "mxfile")
        {
            foreach (var diagram in root.Elements("diagram"))
            {
                var name = diagram.Attribute("name")?.Value
                           ?? diagram.Attribute("id")?.Value
                           ?? "Page";

                var graphModel = GetGraphModel(diagram);
                if (graphModel != null) map[name] = graphModel;
            }
        }
        // Legacy: file is just the <mxGraphModel>
        else if (root.Name.LocalName == "mxGraphModel")
        {
            map["Page-1"] = root;
        }

        return map;
    }

    /// <summary>Return either the plain <c>&lt;mxGraphModel&gt;</c> or inflate legacy text.</summary>
    private static XElement? GetGraphModel(XElement diagramElement)
    {
        // non‑compressed nested element
        var nested = diagramElement.Element("mxGraphModel");
        if (nested != null) return nested;

        // compressed; text node might contain base‑64 blob or stray XML
        var raw = diagramElement.Value.Trim();
        if (string.IsNullOrEmpty(raw)) return null;

        // if text is actual XML
        if (raw.StartsWith("<"))
        {
            try
            {
                return XElement.Parse(raw);
            }
            catch
            {
                /* ignored */
            }
        }

        // otherwise inflate base‑64 deflate token
        try
        {
            return XElement.Parse(DecompressDiagram(raw));
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>Inflate deflate‑compressed drawio payload.</summary>
    private static string DecompressDiagram(string compressed)
    {
        var bytes = Convert.FromBase64String(compressed);
        using (var ms = new MemoryStream(bytes))
        using (var raw = new System.IO.Compression.DeflateStream(ms,
                   System.IO.Compression.CompressionMode.Decompress))
        using (var reader = new StreamReader(raw, Encoding.UTF8))
            return Uri.UnescapeDataString(reader.ReadToEnd());
    }

    /// <summary>Return the <c>graphModel</c> chosen by the user or the only one available.</summary>
    private async Task<XElement?> ChoosePage(Dictionary<string, XElement> pages)
    {
        if (pages.Count == 1) return pages.Values.First();

        // put name list inside a DataTable so the popup can bind it
        var dtPages = new DataTable();
        dtPages.Columns.Add("Page", typeof(string));
        foreach (var key in pages.Keys) dtPages.Rows.Add(key);

        string? selectedName = null;
        Application.OpenForms[0].Invoke(new MethodInvoker(() =>
        {
            var pop = new PopupVisioImport(dtPages);    // existing picker dialog
            pop.ShowDialog();
            selectedName = pop.SelPage;
        }));

        return selectedName != null && pages.TryGetValue(selectedName, out var gm) ? gm : null;
    }

    /* ------------- data extraction ---------------- */
    private async Task createDTshapes()
    {
        if (_dtShapes.Columns.Count == 0)
        {
            _dtShapes.Columns.Add("Shape", typeof(string));
            _dtShapes.Columns.Add("Label", typeof(string));
            _dtShapes.Columns.Add("Value", typeof(string));
        }
    }

    private async Task ReadShapes(XElement graphModel)
    {
        var root = graphModel.Element("root");
        if (root == null) return;

        // enumerates all <UserObject> children directly inside the selected graphModel
        await Task.WhenAll(root.Elements("UserObject").ToList().Select(ReadUserObjectData));
    }

    public async Task ReadUserObjectData(XElement userObject)
    {
        var shapeName = userObject.Attribute("label")?.Value ?? "Unknown";

        var dataElements = userObject.Attributes()
            .Where(a => !SystemAttributes.Contains(a.Name.LocalName)).ToList();

        foreach (var a in dataElements)
        {
            lock (_dtShapes)
            {
                _dtShapes.Rows.Add(shapeName, a.Name.LocalName, a.Value);
            }
        }
    }
}
