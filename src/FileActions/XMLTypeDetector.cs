using ZentaTia.DataLoading;
using System;
using System.Linq;
using System.Xml.Linq;
using System.Threading.Tasks;

namespace ZentaTia.FileActions;

internal class XMLTypeDetector
{
    public enum XmlFileType
    {
        Unknown,
        RemediationPlan,
        SCAP
    }

    // Method to Determine File Type and Extract Data
    //
    // Parameters:
    //   xmlFilePath: string
    //     Full file path of the XML file
    //
    // Returns:
    //   XmlFileType:
    //    <see cref="enum"/> of XmlFileType. 0 = Unknown, 1 = RemediationPlan, 2 = SCAP
    //

    public static async Task<XmlFileType> DetermineFileType(string xmlFilePath)
    {
        try
        {
            var xdocResult = await XMLfunctions.loadXDOC(xmlFilePath);

            // A load that yields no document is treated as unknown rather than an error.
            if (xdocResult.XDocument == null) return XmlFileType.Unknown;
            var xdoc = xdocResult.XDocument;

            // Matches the root by local name only, so any namespace counts as a remediation plan.
            if (xdoc.Root != null && xdoc.Root.Name.LocalName == "remediationplan")
                return XmlFileType.RemediationPlan;

            if (IsScapFile(xdoc))
                return XmlFileType.SCAP;

            return XmlFileType.Unknown;
        }
        catch (Exception ex)
        {
            // Any exception becomes Unknown, so callers cannot tell an unreadable file from an
            // unrecognised one.
            Console.WriteLine("Error determining XML file type: " + ex.Message);
            return XmlFileType.Unknown;
        }
    }

    //
    // This checks for a scap file be examining the structure of the root and schemalocation tags.
    //
    // Parameters:
    //   xdoc: XDocument
    //     the XDocument of the file to be examined
    //
    // Returns:
    //   bool:
    //    True or False if the file is a SCAP file or not.
    //
    private static bool IsScapFile(XDocument xdoc)
    {
        // Requires both the XCCDF 1.2 namespace and the schema location hint; an XCCDF file
        // lacking the hint is not treated as SCAP.
        if (xdoc.Root != null && xdoc.Root.Name.LocalName == "Benchmark" &&
            xdoc.Root.Name.NamespaceName == "http://checklists.nist.gov/xccdf/1.2")
        {
            var schemaLocation = xdoc.Root.Attribute(XName.Get("schemaLocation",
                "http://www.w3.org/2001/XMLSchema-instance"));
            if (schemaLocation != null &&
                schemaLocation.Value.Contains("http://scap.nist.gov/schema/xccdf/1.2/xccdf_1.2.xsd")) return true;
        }

        return false;
    }
}
