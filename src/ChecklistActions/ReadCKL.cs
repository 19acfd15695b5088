/*
 * Reads host details and per-rule results from an XML checklist, and copies whole iSTIG sections
 * from one checklist into another. The two readers return string dictionaries with fixed keys.
 * Merging takes three steps: ReadCKLSTIGIDs collects a source's stigid values,
 * ExtractSTIGNodesByIds copies the matching iSTIG elements, and InsertSTIGNodes appends those
 * copies to a target's STIGS element. InsertSTIGNodes skips any stigid the target already holds.
 * No method awaits anything, so each runs synchronously and returns an already completed task.
 */
using ZentaTia;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.ChecklistActions
{
    internal class ReadCKL
    {
        #region Read CKL Update Host Info
        /// <summary>
        /// Each value comes from a child of ASSET under the root. A missing root, ASSET or child
        /// yields null through the ?. chain, except TARGET_COMMENT, which falls back to an empty
        /// string. The result always has all nine keys, even when some values are null.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<Dictionary<string, string>> ReadCKLUpdateHostValues(XDocument xdoc)
        {
            // Get values from the host info tags
            string hostName = xdoc.Root?
                   .Element("ASSET")?.Element("HOST_NAME")?.Value;
            var ipAddress = xdoc.Root?
                    .Element("ASSET")?.Element("HOST_IP")?.Value;
            var macAddress = xdoc.Root?
                    .Element("ASSET")?.Element("HOST_MAC")?.Value;
            var hostFQDN = xdoc.Root?
                    .Element("ASSET")?.Element("HOST_FQDN")?.Value;
            var hostComments = xdoc.Root?
                    .Element("ASSET")?.Element("TARGET_COMMENT")?.Value ?? "";
            var hostType = xdoc.Root?
                    .Element("ASSET")?.Element("ASSET_TYPE")?.Value;
            var hostIsWebDatabase = xdoc.Root?
                    .Element("ASSET")?.Element("WEB_OR_DATABASE")?.Value;
            var hostWebOrDBSite = xdoc.Root?
                    .Element("ASSET")?.Element("WEB_DB_SITE")?.Value;
            var hostWebOrDBInstance = xdoc.Root?
                    .Element("ASSET")?.Element("WEB_DB_INSTANCE")?.Value;

            // These keys match those built by ReadCKLBUpdateHostValues, so callers can handle both
            // checklist formats the same way.
            return new Dictionary<string, string>
            {
                { "type", hostType },
                { "hostname", hostName },
                { "ip", ipAddress },
                { "mac", macAddress },
                { "fqdn", hostFQDN },
                { "comments", hostComments },
                { "iswebdatabase", hostIsWebDatabase },
                { "webdbsite", hostWebOrDBSite },
                { "webdbinstance", hostWebOrDBInstance }
            };
        }

        /// <summary>
        /// Builds one dictionary per VULN element found at any depth, in document order. RuleID,
        /// VulnID and STIGID each take the ATTRIBUTE_DATA of the first STIG_DATA whose
        /// VULN_ATTRIBUTE is Rule_ID, Vuln_Num or Rule_Ver, or null when none matches.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<IEnumerable<Dictionary<string, string>>> ReadCKLUpdateValues(XDocument xdoc)
        {
            // This stays null if the caught exception is thrown, so callers can receive null
            // instead of a list.
            IEnumerable<Dictionary<string, string>> json = null;

            // Attempt and read the updated values
            try
            {
                // ToList runs the query here, inside the try, rather than later when the caller
                // enumerates. A STATUS that is missing or empty, such as <STATUS></STATUS>,
                // becomes Not_Reviewed.
                json = xdoc.Descendants("VULN").Select(s => new Dictionary<string, string>
                {
                    {"RuleID", s.Elements("STIG_DATA").Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID").Select(i => i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault() },
                    {"VulnID", s.Elements("STIG_DATA").Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num").Select(i => i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault() },
                    {"STIGID", s.Elements("STIG_DATA").Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_Ver").Select(i => i.Element("ATTRIBUTE_DATA")?.Value).FirstOrDefault() },
            {"Status", string.IsNullOrEmpty(s.Element("STATUS")?.Value) ? "Not_Reviewed" : s.Element("STATUS")?.Value },
                    {"Details", s.Element("FINDING_DETAILS")?.Value },
                    {"Comments", s.Element("COMMENTS")?.Value },
                }).ToList();
            }
            // If the file has been moved/delete; can't do much but ignore it
            catch (System.IO.FileNotFoundException) { System.Windows.Forms.MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.", "File Error"); }

            return json;
        }
        #endregion

        #region Merge Integration
        /// <summary>
        /// Takes every iSTIG at any depth and reads, from its STIG_INFO, the SID_DATA of the first
        /// SI_DATA whose SID_NAME is exactly stigid.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<List<string>> ReadCKLSTIGIDs(XDocument xdoc)
        {
            // Collect distinct STIGIDs from the given document
            var stigidList = xdoc
                .Descendants("iSTIG")
                .Select(istig =>
                {
                    var stigInfo = istig.Element("STIG_INFO");
                    // An iSTIG without STIG_INFO yields null, and the empty check below drops it.
                    if (stigInfo == null) return null;

                    return stigInfo
                        .Elements("SI_DATA")
                        .FirstOrDefault(si => (string)si.Element("SID_NAME") == "stigid")
                        ?.Element("SID_DATA")?.Value;
                })
                .Where(id => !string.IsNullOrEmpty(id))
                .Distinct()
                .ToList();

            // Ids are distinct and in first-seen order; for example, iSTIGs with ids A, B, A give
            // [A, B].
            return stigidList;
        }

        /// <summary>
        /// Only iSTIG elements that are direct children of a STIGS element are searched. The method
        /// returns copies made by the XElement copy constructor, so inserting them elsewhere leaves
        /// this document untouched.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<List<XElement>> ExtractSTIGNodesByIds(XDocument xdoc, List<string> stigidList)
        {
            // Null inputs or an empty id list give an empty list rather than an exception.
            if (xdoc == null || stigidList == null || stigidList.Count == 0)
            {
                return new List<XElement>();
            }

            // Iterate over the "iSTIG" elements and find "SI_DATA" that have the specified STIGID
            return xdoc.Descendants("STIGS").Elements("iSTIG").Where(istig =>
            {
                var stigInfo = istig.Element("STIG_INFO");
                string stigid = stigInfo?.Elements("SI_DATA")
                                        .FirstOrDefault(si => (string)si.Element("SID_NAME") == "stigid")
                                        ?.Element("SID_DATA")?.Value;
                // List.Contains compares case-sensitively. An iSTIG without a stigid is never
                // selected.
                return !string.IsNullOrEmpty(stigid) && stigidList.Contains(stigid);
            }).Select(istig => new XElement(istig)).ToList();
        }

        /// <summary>
        /// Changes xdoc in place by appending to its first STIGS element.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "<Pending>")]
        public async Task InsertSTIGNodes(XDocument xdoc, List<XElement> istigNodes)
        {
            if (xdoc == null || istigNodes == null || istigNodes.Count == 0)
            {
                return;
            }

            // Get the parent node where "iSTIG" nodes will be added
            var stigsNode = xdoc.Descendants("STIGS").FirstOrDefault();

            // If the document has no STIGS element, it is left unchanged; no STIGS element is
            // created.
            if (stigsNode == null)
            {
                return;
            }

            // Ensure no duplicate "STIGID" exists and add new "iSTIG" nodes
            var existingStigIds = new HashSet<string>(
                stigsNode.Elements("iSTIG")
                .Select(istig =>
                {
                    // Uses the same stigid lookup as ReadCKLSTIGIDs to seed the set of ids the
                    // target already has.
                    var stigInfo = istig.Element("STIG_INFO");
                    if (stigInfo == null) return null;

                    return stigInfo
                        .Elements("SI_DATA")
                        .FirstOrDefault(si => (string)si.Element("SID_NAME") == "stigid")
                        ?.Element("SID_DATA")?.Value;
                })
                .Where(id => !string.IsNullOrEmpty(id)));

            foreach (var istig in istigNodes)
            {
                var stigInfo = istig.Element("STIG_INFO");

                string stigid = stigInfo?
                        .Elements("SI_DATA")
                        .FirstOrDefault(si => (string)si.Element("SID_NAME") == "stigid")
                        ?.Element("SID_DATA")?.Value;

                // Each inserted id is added to the set, so duplicates within istigNodes are
                // dropped too. For example, a target holding A with nodes A, B, B gains only one
                // B. Nodes without a stigid are skipped.
                if (!string.IsNullOrEmpty(stigid) && !existingStigIds.Contains(stigid))
                {
                    // Adding a copy leaves the caller's element detached, and later edits to xdoc
                    // do not change it.
                    stigsNode.Add(new XElement(istig));
                    existingStigIds.Add(stigid);
                }
            }
        }
        #endregion
    }
}
