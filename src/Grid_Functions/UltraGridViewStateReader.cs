/*
 * Reads two boolean view settings from a marked XML comment in a saved grid layout file.
 * ReadCheckBoxState finds the comment, ParseKeyValues splits its text into key/value pairs, and
 * TryGetBool turns each value into a bool or falls back to the caller's default.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ZentaTia.Grid_Functions
{
    internal class UltraGridViewStateReader
    {
        private const string Marker = "APP_VIEWSTATE";
        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";





        /// <summary>
        /// Reads GroupByRuleID/ShowByCCI from the comment inside soap:Body of UltraGridLayout.xml.
        /// Falls back to defaults if file/comment not found.
        /// </summary>
        public static (bool groupByRuleId, bool showByCci) ReadCheckBoxState(string xmlPath,
                                              bool defaultGroupByRuleId = false,
                                              bool defaultShowByCci = false)
        {
            if (!File.Exists(xmlPath))
                return (defaultGroupByRuleId, defaultShowByCci);

            var doc = XDocument.Load(xmlPath);

            // Prefer the SOAP Body; if not present, search the root
            var container = doc.Descendants(SoapNs + "Body").FirstOrDefault() ?? (XContainer)doc;

            // Find the APP_VIEWSTATE comment
            var comment = container.Nodes()
                                   .OfType<XComment>()
                                   .FirstOrDefault(c => c.Value.TrimStart().StartsWith(Marker, StringComparison.OrdinalIgnoreCase));

            // A file with no matching comment gives the same defaults as a missing file;
            // XDocument.Load above can still throw on malformed XML.
            if (comment is null)
                return (defaultGroupByRuleId, defaultShowByCci);

            var kv = ParseKeyValues(comment.Value);

            return (
                groupByRuleId: TryGetBool(kv, "GroupByRuleID", defaultGroupByRuleId),
                showByCci: TryGetBool(kv, "ShowByCCI", defaultShowByCci)
            );
        }

        private static Dictionary<string, string> ParseKeyValues(string commentValue)
        {
            var dict = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            // Expected: "APP_VIEWSTATE GroupByRuleID=False;ShowByCCI=True"
            var s = commentValue.Trim();
            if (s.StartsWith(Marker, StringComparison.OrdinalIgnoreCase))
                s = s.Substring(Marker.Length).Trim();

            // Pairs split only at the first '=', so a value may contain '='. Text without '=' is
            // skipped, and a repeated key keeps its last value.
            foreach (var pair in s.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var kv = pair.Split(new[] { '=' }, 2);
                if (kv.Length == 2)
                    dict[kv[0].Trim()] = kv[1].Trim();
            }
            return dict;
        }

        /// <summary>
        /// A missing key or unparsable value gives the default. For example, "ShowByCCI=yes"
        /// returns the default, while "true" in any letter case parses.
        /// </summary>
        private static bool TryGetBool(Dictionary<string, string> dict, string key, bool defaultValue)
            => dict.TryGetValue(key, out var v) && bool.TryParse(v, out var b) ? b : defaultValue;
    }
}
