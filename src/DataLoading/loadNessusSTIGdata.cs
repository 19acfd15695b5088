/*
 * Parses a Nessus XML report and keeps only the STIG compliance results. Each ReportHost gets a
 * hostname through a chain of fallbacks and a single MAC address. Each ReportItem that has a
 * compliance benchmark name and a Vuln-ID in its compliance reference becomes one finding. The
 * result text is mapped to a checklist status. LoadIntoDataTableAsync appends the findings to
 * tablesNessus._dtNessusSTIGfindings and creates that table's columns first if it has none.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZentaTia.DataTables;
namespace ZentaTia.DataLoading
{
    /// <summary>
    /// Loads Nessus XML results into tablesNessus._dtNessusSTIGfindings.
    /// Nessus STIG Compliance is the required input for this loader.
    /// </summary>
    internal class loadNessusSTIGdata
    {
        /// <summary>
        /// Returns how many findings were parsed, which equals the number of rows added.
        /// </summary>
        public static async Task<int> LoadIntoDataTableAsync(string xmlFilePath)
        {
            // Parsing does not suspend; the file is read and parsed on the calling thread before
            // this await returns.
            var findings = await ParseNessusStigComplianceFileAsync(xmlFilePath).ConfigureAwait(false);
            // An empty column set means the table was never built, so its columns are created
            // before any rows are added.
            if (tablesNessus._dtNessusSTIGfindings.Columns.Count == 0)
                await tablesNessus.createDTnessusSTIGfindings().ConfigureAwait(false);
            // Other loaders may add to the same shared table, so rows are added under a lock on
            // it. Values go in by position and must follow the table's column order.
            lock (tablesNessus._dtNessusSTIGfindings)
            {
                foreach (var f in findings)
                {
                    tablesNessus._dtNessusSTIGfindings.Rows.Add(
                        f.Hostname, f.HostIP, f.HostMac, f.VulnID, f.Status, f.FindingDetails, f.Benchmark, f.STIGID);
                }
            }
            return findings.Count;
        }

        public static async Task<IReadOnlyList<NessusStigFinding>> ParseNessusStigComplianceFileAsync(string xmlFilePath)
        {
            // A null or blank path throws ArgumentException; a path that does not exist makes
            // XDocument.Load throw.
            if (string.IsNullOrWhiteSpace(xmlFilePath))
                throw new ArgumentException("File path is required.", nameof(xmlFilePath));
            var xdoc = XDocument.Load(xmlFilePath);
            var findings = ParseNessusStigComplianceXDocument(xdoc);
            // The list is already built, so Task.FromResult only wraps it.
            return await Task.FromResult(findings).ConfigureAwait(false);
        }

        private static List<NessusStigFinding> ParseNessusStigComplianceXDocument(XDocument xdoc)
        {
            // A null document or one without a root gives an empty list instead of an exception.
            if (xdoc?.Root == null)
                return new List<NessusStigFinding>();
            // Only the compliance elements use this namespace; Report, ReportHost, HostProperties
            // and tag are read without one.
            XNamespace cm = "http://www.nessus.org/cm";
            // Only ReportHost elements under the root's first Report child are read; without a
            // Report element there are no hosts.
            var hosts = xdoc.Root.Element("Report")?.Elements("ReportHost") ?? Enumerable.Empty<XElement>();
            var findings = new List<NessusStigFinding>();
            foreach (var host in hosts)
            {
                var hostProperties = host.Element("HostProperties");
                // The hostname is the first non-blank value among hostname, netbios, netbios-name,
                // then the short form of host-fqdn, then the host IP.
                var hostname = GetTagValue(hostProperties, "hostname");
                if (string.IsNullOrWhiteSpace(hostname))
                    hostname = GetTagValue(hostProperties, "netbios");
                if (string.IsNullOrWhiteSpace(hostname))
                    hostname = GetTagValue(hostProperties, "netbios-name");
                if (string.IsNullOrWhiteSpace(hostname))
                {
                    var fqdn = GetTagValue(hostProperties, "host-fqdn");
                    if (!string.IsNullOrWhiteSpace(fqdn))
                    {
                        // Keeps the text before the first dot: "web01.lab.local" becomes "web01",
                        // and a name without a dot is used whole.
                        int dotIdx = fqdn.IndexOf(".", StringComparison.Ordinal);
                        hostname = dotIdx >= 0 ? fqdn.Substring(0, dotIdx) : fqdn;
                    }
                }
                // Uses the host-ip tag, otherwise the ReportHost name attribute; if both are
                // missing the IP is null.
                var hostIp = GetTagValue(hostProperties, "host-ip") ?? host.Attribute("name")?.Value;
                if (string.IsNullOrWhiteSpace(hostname))
                    hostname = hostIp;
                // The mac-address tag may list several addresses on separate lines; only the first
                // non-blank line is kept.
                var hostMac = FirstNonEmptyLine(GetTagValue(hostProperties, "mac-address"));
                foreach (var reportItem in host.Elements("ReportItem"))
                {
                    // Items without a benchmark name are not compliance checks, so they are
                    // skipped.
                    var compBenchmark = reportItem.Element(cm + "compliance-benchmark-name")?.Value;
                    if (string.IsNullOrWhiteSpace(compBenchmark))
                        continue;
                    var compRef = reportItem.Element(cm + "compliance-reference")?.Value;
                    // A Vuln-ID is required for a finding; the STIG ID may be null.
                    var vulnId = ParseVulnIdFromComplianceReference(compRef);
                    if (string.IsNullOrWhiteSpace(vulnId))
                        continue;
                    var stigId = ParseStigIdFromComplianceReference(compRef);
                    var status = GetStatusFromComplianceResult(reportItem.Element(cm + "compliance-result")?.Value);
                    // The actual value is stored as it is and may be null.
                    var findingDetails = reportItem.Element(cm + "compliance-actual-value")?.Value;
                    findings.Add(new NessusStigFinding
                    {
                        Hostname = hostname,
                        HostIP = hostIp,
                        HostMac = hostMac,
                        VulnID = vulnId,
                        Status = status,
                        FindingDetails = findingDetails,
                        Benchmark = compBenchmark,
                        STIGID = stigId
                    });
                }
            }
            return findings;
        }

        private static string GetTagValue(XElement hostProperties, string tagName)
        {
            // Returns null for a missing HostProperties element or a blank tag name. Tag names are
            // compared without regard to case, and the first match wins, with its value trimmed.
            if (hostProperties == null || string.IsNullOrWhiteSpace(tagName))
                return null;
            return hostProperties.Elements("tag")
                .FirstOrDefault(t => string.Equals((string)t.Attribute("name"), tagName, StringComparison.OrdinalIgnoreCase))
                ?.Value?.Trim();
        }

        private static string FirstNonEmptyLine(string value)
        {
            // Null, empty or whitespace-only input is returned unchanged.
            if (string.IsNullOrWhiteSpace(value))
                return value;
            // Splits on CRLF or LF and returns the first line that is not blank, trimmed.
            return value.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                .Select(l => l.Trim())
                .FirstOrDefault(l => !string.IsNullOrWhiteSpace(l));
        }

        private static string ParseVulnIdFromComplianceReference(string complianceReference)
        {
            return ParseReferenceTokenValue(complianceReference, "Vuln-ID|");
        }

        private static string ParseStigIdFromComplianceReference(string complianceReference)
        {
            return ParseReferenceTokenValue(complianceReference, "DISA_Benchmark|");
        }

        /// <summary>
        /// Takes the text after the first marker, found without regard to case, up to the next
        /// comma or the end of the string, then trims it. For example, "Vuln-ID|V-100,
        /// Rule-ID|SV-1" with marker "Vuln-ID|" gives "V-100". A missing marker or a blank value
        /// gives null.
        /// </summary>
        private static string ParseReferenceTokenValue(string reference, string marker)
        {
            if (string.IsNullOrWhiteSpace(reference) || string.IsNullOrWhiteSpace(marker))
                return null;
            int start = reference.IndexOf(marker, StringComparison.OrdinalIgnoreCase);
            if (start < 0)
                return null;
            start += marker.Length;
            int end = reference.IndexOf(",", start, StringComparison.OrdinalIgnoreCase);
            if (end < 0)
                end = reference.Length;
            var value = reference.Substring(start, end - start).Trim();
            return string.IsNullOrWhiteSpace(value) ? null : value;
        }

        /// <summary>
        /// The match ignores case; any other result, including null, becomes Not_Reviewed.
        /// </summary>
        private static string GetStatusFromComplianceResult(string complianceResult)
        {
            if (string.Equals(complianceResult, "PASSED", StringComparison.OrdinalIgnoreCase))
                return "NotAFinding";
            if (string.Equals(complianceResult, "FAILED", StringComparison.OrdinalIgnoreCase))
                return "Open";
            return "Not_Reviewed";
        }

        /// <summary>
        /// Holds one parsed finding; every field is a string and any of them can be null except
        /// VulnID and Benchmark.
        /// </summary>
        internal sealed class NessusStigFinding
        {
            public string Hostname { get; set; }
            public string HostIP { get; set; }
            public string HostMac { get; set; }
            public string VulnID { get; set; }
            public string Status { get; set; }
            public string FindingDetails { get; set; }
            public string Benchmark { get; set; }
            public string STIGID { get; set; }
        }
    }
}
