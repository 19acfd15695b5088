/*
 * Recognizes SCAP XML files and reduces SCAP identifiers to a comparable key. NormalizeScapId
 * strips prefixes, version tags, SCAP benchmark tags and the file suffix, then lowercases what
 * remains. The checks use different tests: IsValidSCAPFile looks at namespaces and the Benchmark
 * style attribute, while the result and benchmark checks match local names only.
 * GetScapResultFilesAsync combines TryLoadXmlFile with IsScapResultFile to filter a list of paths.
 */
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System;

namespace ZentaTia.ChecklistActions
{
    internal class SCAPfunctions
    {
        /// <summary>
        /// For example, "x_comp_U_Foo_V1R2_STIG" becomes "U_Foo_V1R2_STIG", then "U_Foo_STIG", then
        /// "foo_stig". Null or blank input gives "".
        /// </summary>
        public static string NormalizeScapId(string scapid)
        {
            if (string.IsNullOrWhiteSpace(scapid))
                return "";

            string trimmed = scapid.Trim();

            // 1. Remove prefix portion like Zones_comp_ or _cref_ including whatever came before (group/rule tags)
            int compIndex = trimmed.IndexOf("_comp_", StringComparison.OrdinalIgnoreCase);
            // The first "_comp_" is searched for before any "_cref_", and only that single match
            // is cut.
            if (compIndex < 0)
                compIndex = trimmed.IndexOf("_cref_", StringComparison.OrdinalIgnoreCase);

            // Adding the length of "_cref_" also works for "_comp_", because both markers are six
            // characters long.
            if (compIndex >= 0)
            {
                // Skip past _comp_ or _cref_ 
                trimmed = trimmed.Substring(compIndex + "_cref_".Length);
            }

            // 2. Remove version like _V1R2_ only when it's surrounded by underscores
            trimmed = Regex.Replace(trimmed, @"_V\d+R\d+(?=_)", "", RegexOptions.IgnoreCase);

            // 3. Remove SCAP tags _SCAP_1-3_Benchmark, etc.
            trimmed = Regex.Replace(trimmed, @"_SCAP_\d+-\d+_Benchmark", "", RegexOptions.IgnoreCase);

            // 4. Remove XML extension
            trimmed = Regex.Replace(trimmed, @"-xccdf\.xml$", "", RegexOptions.IgnoreCase);

            // Cleanup any leading underscores
            trimmed = trimmed.TrimStart('_');

            // Special Logic for NESSUS and CIS U_RHEL6*
            if (trimmed.StartsWith("U_", StringComparison.OrdinalIgnoreCase))
            {
                trimmed = trimmed.Substring("U_".Length);
            }

            return trimmed.ToLowerInvariant();
        }


        // Function to check if a file is a valid SCAP file
        public static Task<bool> IsValidSCAPFile(XDocument xdoc)
        {
            // xdoc and its Root must be non-null, because Root is dereferenced without a check.
            XNamespace ns1 = "http://checklists.nist.gov/xccdf/1.2";
            XNamespace ns2 = "http://checklists.nist.gov/xccdf/1.3";
            XNamespace dataStreamNS = "http://scap.nist.gov/schema/asset-reporting-format/1.1";

            // Disallow the known ARF namespace
            if (xdoc.Root.Name.Namespace == dataStreamNS)
                return Task.FromResult(false);

            // A root Benchmark in either namespace is taken first. Otherwise the first 1.2
            // descendant is used, then the first 1.3 descendant.
            XElement benchmarkElement = (xdoc.Root.Name == ns1 + "Benchmark" || xdoc.Root.Name == ns2 + "Benchmark")
                ? xdoc.Root
                : xdoc.Root.Descendants(ns1 + "Benchmark").FirstOrDefault()
                  ?? xdoc.Root.Descendants(ns2 + "Benchmark").FirstOrDefault();

            if (benchmarkElement is null ||
                benchmarkElement.Attribute("style") is null ||
                !benchmarkElement.Attribute("style")!.Value.StartsWith("SCAP"))
            {

                return Task.FromResult(false);
            }

            return Task.FromResult(true);
        }
        public static XDocument TryLoadXmlFile(string file)
        {
            // Any exception, such as a missing file or malformed XML, is swallowed and turned into
            // a null result.
            try
            {
                return XDocument.Load(file);
            }
            catch
            {
                return null;
            }
        }

        public static bool IsScapResultFile(XDocument xdoc)
        {
            if (xdoc?.Root == null) return false;
            // Only local names are compared, so any namespace is accepted. TestResult must be a
            // direct child of the root.
            if (xdoc.Root.Name.LocalName != "Benchmark") return false;

            return xdoc.Root
                .Elements()
                .Any(e => e.Name.LocalName == "TestResult");
        }

        public static bool IsScapBenchmarkFile(XDocument xdoc)
        {
            if (xdoc?.Root == null) return false;

            // CASE 1 — SCAP/XCCDF 1.2
            if (xdoc.Root.Name.LocalName == "data-stream-collection")
                return true;

            // CASE 2 — SCAP 1.3
            return xdoc.Root
                .Descendants()
                .Any(d => d.Name.LocalName == "component" &&
                          d.Elements().Any(c => c.Name.LocalName == "Benchmark"));
        }


        public static async Task<List<string>> GetScapResultFilesAsync(List<string> files)
        {
            List<string> results = new List<string>();

            // Files are loaded one at a time and in full. Input order is preserved, and files that
            // fail to load are skipped.
            foreach (string file in files)
            {
                XDocument xdoc = TryLoadXmlFile(file);
                if (xdoc != null && IsScapResultFile(xdoc))
                {
                    results.Add(file);
                }
            }
            return results;
        }
    }
}
