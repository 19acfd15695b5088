/*
 * Reads an XCCDF 1.2 results document and turns it into plain dictionaries and strings for
 * checklist building. The host facts, the per-rule results and the default result header all come
 * from the first TestResult element directly under the root. The benchmark title, release text and
 * first rule identifier come from the root itself. The methods are independent, so they can be
 * called in any order on the same document. They are marked async but contain no await, so each
 * runs synchronously and returns an already completed task.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Text.RegularExpressions;

namespace ZentaTia.ChecklistActions
{
    internal class ReadSCAP
    {
        // Function that gets the host information from the SCAP results xml
        public async Task<Dictionary<string, string>> ReadSCAPHostValues(XDocument xdoc)
        {
            string ns = "http://checklists.nist.gov/xccdf/1.2";

            XName TestResultXN = XName.Get("TestResult", ns);
            XName targetFactsXN = XName.Get("target-facts", ns);
            XName factXN = XName.Get("fact", ns);

            string ipv4String = "";
            // The pattern match only fires for a non-empty array, so a missing TestResult or
            // target-facts element, or no ipv4 facts at all, leaves ipv4String as "".
            if (xdoc.Root?.Element(TestResultXN)?.Element(targetFactsXN)?.Elements(factXN).Where(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:ipv4").Select(n => n.Value).ToArray() is { Length: > 0 } ipv4ValuesOrDefault)
            {
                // Blank fact values are dropped before joining, so values "A", "" and "B" give "A;
                // B". Trim only touches the ends of the joined string.
                ipv4String = string.Join("; ", ipv4ValuesOrDefault.Where(w => w != ""));
                ipv4String = ipv4String.Trim();
            }

            string macString = "";
            // Built the same way as the ipv4 string, from the mac identifier facts.
            if (xdoc.Root?.Element(TestResultXN)?.Element(targetFactsXN)?.Elements(factXN).Where(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:mac").Select(n => n.Value).ToArray() is { Length: > 0 } macValuesOrDefault)
            {
                macString = string.Join("; ", macValuesOrDefault.Where(w => w != ""));
                macString = macString.Trim();
            }

            // Only the first host_name and fqdn facts are used. The hostname is null when that
            // fact is absent, while fqdn falls back to "".
            var host = new Dictionary<string, string>
            {
                { "hostname", xdoc.Root?.Element(TestResultXN)?.Element(targetFactsXN)?.Elements(factXN).FirstOrDefault(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:host_name")?.Value },
                // simplified logic for getting the fqdn below
                { "fqdn", xdoc.Root?.Element(TestResultXN)?.Element(targetFactsXN)?.Elements(factXN).FirstOrDefault(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:fqdn")?.Value is not null ? xdoc.Root?.Element(TestResultXN)?.Element(targetFactsXN)?.Elements(factXN).FirstOrDefault(i => i.Attribute("name")?.Value == "urn:scap:fact:asset:identifier:fqdn")?.Value : ""},

                // adjusted this logic to concatenate the ipv4 addresses from the xml if there are multiple
                { "ip", ipv4String },

                // changed this logic to concatenate the mac addresses
                { "mac", macString}
            };

            return host;
        }

        public async Task<IEnumerable<Dictionary<string, string>>> ReadSCAPresults(XDocument xdoc)
        {
            string ns = "http://checklists.nist.gov/xccdf/1.2";

            // Produces one dictionary per rule-result child, in document order. RuleVer is null
            // when the version attribute is missing, and Details falls back to "". The whole call
            // returns null when the root or its TestResult element is missing.
            return xdoc.Root?.Element(XName.Get("TestResult", ns))?.Elements(XName.Get("rule-result", ns)).Select(finding => new Dictionary<string, string>
            {
                // changed the below to use the numerical portion of the ruleVer for future string splitting for V-ID's
                { "RuleVer", finding.Attribute("version")?.Value },
                { "Status", getStatus(
                    finding.Element(XName.Get("result", ns))?.Value) },
                { "Details", finding.Element(XName.Get("message", ns))?.Value ?? ""}
            }).ToList();
        }   

        // allows generic SCAP results to be mapped to DISA terms
        public static string getStatus(string status)
        {
            // The comparisons are exact and case-sensitive. "error", null and any other value,
            // such as "notchecked", all map to Not_Reviewed.
            if (status == "pass")
            {
                return "NotAFinding";
            }
            if (status == "fail")
            {
                return "Open";
            }
            if (status == "notapplicable")
            {
                return "Not_Applicable";
            }
            if (status == "error")
            {
                return "Not_Reviewed";
            }
            return  "Not_Reviewed";
        }

        public async Task<string> GetSCAPDefaultResult(XDocument xdoc)
        {
            string ns = "http://checklists.nist.gov/xccdf/1.2";

            XName TestResultXN = XName.Get("TestResult", ns);

            string toolName = xdoc.Root?.Element(TestResultXN)?.Attribute("test-system")?.Value;
            string generatedTime = xdoc.Root?.Element(TestResultXN)?.Attribute("end-time")?.Value;

            // A null tool name or time interpolates as empty text. The string ends with "Result: "
            // so that callers can append a result after it.
            return $"Tool: {toolName}\r\nTime: {generatedTime}\r\nResult: ";
        }

        public async Task<Dictionary<string,object>> GetSCAPSTIGInfo(XDocument xdoc)
        {
            string xdocOxmlns = @"http://checklists.nist.gov/xccdf/1.2";
            string xdocDCXmlns = @"http://purl.org/dc/elements/1.1/";

            // Title and plain-text are read as direct children of the root, not from TestResult.
            string version = xdoc.Root?.Element(XName.Get("title", xdocOxmlns))?.Value;
            string releaseinfo = xdoc.Root?.Element(XName.Get("plain-text", xdocOxmlns))?.Value;
            DateTime? RelDate = CKLfunctions.releaseDate(releaseinfo);

            // Only the first Group's first Rule's first reference is read, using the Dublin Core
            // identifier element. It defaults to "0" when any step is missing, and Int32.Parse
            // throws a FormatException if the identifier text is not an integer.
            int intRule = Int32.Parse(xdoc.Root?.Element(XName.Get("Group", xdocOxmlns))?.Element(XName.Get("Rule", xdocOxmlns))?.Element(XName.Get("reference", xdocOxmlns))?.Element(XName.Get("identifier", xdocDCXmlns)) is null ? "0" : xdoc.Root.Element(XName.Get("Group", xdocOxmlns))?.Element(XName.Get("Rule", xdocOxmlns))?.Element(XName.Get("reference", xdocOxmlns))?.Element(XName.Get("identifier", xdocDCXmlns))?.Value);

            // The values are boxed as object: releasedate is a nullable DateTime and idnum is an
            // int.
            Dictionary<string, object> result = new Dictionary<string, object>
            {
                { "title", version },
                { "release", releaseinfo },
                { "releasedate", RelDate },
                { "idnum", intRule }
            };

            return result;
        }
    }
}
