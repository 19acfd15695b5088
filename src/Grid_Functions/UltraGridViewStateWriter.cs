using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ZentaTia.Grid_Functions
{
    /// <summary>
    /// Writes the GridView checkbox state (Group By Rule ID and Show by CCI) into the
    /// APP_VIEWSTATE comment embedded in an Ultra SOAP grid layout XML.
    /// </summary>
    internal class UltraGridViewStateWriter
    {
        private const string Marker = "APP_VIEWSTATE";

        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Replaces the APP_VIEWSTATE comment in the Ultra SOAP grid layout XML so the two
        /// check box states survive a grid recreate (Back button). If no comment exists yet,
        /// one is inserted as the first child of the SOAP Body.
        /// </summary>
        public static void AnalyzeViewWriteCheckBoxState(string xmlPath, bool groupByRuleId, bool showByCci)
        {
            if (!File.Exists(xmlPath))
            {
                throw new FileNotFoundException("Grid layout XML not found.", xmlPath);
            }

            XDocument doc = XDocument.Load(xmlPath);
            // Comments are looked up only among direct children of the SOAP Body; with no Body
            // element, the whole document is the scope instead.
            XContainer scope = doc.Descendants(SoapNs + "Body").FirstOrDefault() as XContainer ?? doc;

            // Matching ignores leading whitespace and case, so a comment written by hand as "
            // app_viewstate ..." is still replaced rather than duplicated.
            XComment existing = scope.Nodes()
                .OfType<XComment>()
                .FirstOrDefault(c => c.Value.TrimStart().StartsWith(Marker, StringComparison.OrdinalIgnoreCase));

            // Example result: "APP_VIEWSTATE GroupByRuleID=true;ShowByCCI=false". The values are
            // always lower-case true or false.
            string commentValue = Marker
                + " GroupByRuleID=" + (groupByRuleId ? "true" : "false")
                + ";ShowByCCI=" + (showByCci ? "true" : "false");

            if (existing != null)
            {
                existing.Value = commentValue;
            }
            else
            {
                scope.AddFirst(new XComment(commentValue));
            }

            // The file is rewritten in place, so any other content in the layout is kept only as
            // far as XDocument round-trips it.
            doc.Save(xmlPath);
        }
    }
}
