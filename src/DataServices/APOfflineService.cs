using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// Keeps offline control-test results in a JSON array file. Entries with a non-empty "AP" are
    /// test results; entries without one are metadata and must survive every rewrite.
    /// </summary>
    internal class APOfflineService
    {
        public class TestResult
        {
            public string AP { get; set; }
            public string frequency { get; set; }
            public string status { get; set; }
            public string defaultresult { get; set; }
            public string comments { get; set; }
        }

        // Metadata entries (e.g. one carrying "eMASSID") have no "AP" property and are
        // kept as they are when the file is rewritten.
        private static List<JToken> ReadHeaderEntries(JArray array)
        {
            return array.Where(token => string.IsNullOrEmpty(token["AP"]?.ToString())).ToList();
        }

        /// <summary>
        /// Metadata entries are skipped here, so callers only ever see test results. If the file is
        /// missing or is not a JSON array, the read or parse throws.
        /// </summary>
        public List<TestResult> LoadTestResults(string filePath)
        {
            JArray jsonArray = JArray.Parse(File.ReadAllText(filePath));
            return jsonArray
                .Where(token => !string.IsNullOrEmpty(token["AP"]?.ToString()))
                .Select(token => token.ToObject<TestResult>())
                .ToList();
        }

        /// <summary>
        /// This replaces the file's test results with testResults. Entries in the current file that
        /// have an "AP" are dropped and are not merged.
        /// </summary>
        public void SaveTestResults(string filePath, List<TestResult> testResults)
        {
            // Seed the JSON array with any pre-existing metadata entries (e.g. eMASSID)
            // before TestResults — otherwise rewriting the file wipes out the system identity.
            JArray jsonArray = new JArray();
            if (File.Exists(filePath))
            {
                foreach (var header in ReadHeaderEntries(JArray.Parse(File.ReadAllText(filePath))))
                {
                    jsonArray.Add(header);
                }
            }

            foreach (var testResult in testResults)
            {
                jsonArray.Add(JObject.FromObject(testResult));
            }

            // On every save the metadata ends up ahead of the test results, whatever order the
            // file had before.
            File.WriteAllText(filePath, JsonConvert.SerializeObject(jsonArray, Formatting.Indented));
        }

        public System.Data.DataTable LoadDataTableFromJson(string filePath)
        {
            List<TestResult> testResults = LoadTestResults(filePath);
            System.Data.DataTable dt = DataTables.tablesAPResults.CreateDTAPOffline();

            foreach (var tr in testResults)
            {
                // Status is normalized on display only. The stored JSON keeps the raw status
                // string.
                dt.Rows.Add(tr.AP, tr.frequency, APComplianceStatus.Normalize(tr.status), tr.defaultresult, tr.comments);
            }
            return dt;
        }

        /// <summary>
        /// Matching on AP is an exact, case-sensitive comparison. When the AP already exists, null
        /// fields in testResult leave the stored values as they are, so a field can't be cleared
        /// through this method.
        /// </summary>
        public void AddOrUpdateTestResult(string filePath, TestResult testResult)
        {
            List<TestResult> existingResults = LoadTestResults(filePath);
            var result = existingResults.Find(tr => tr.AP == testResult.AP);
            if (result != null)
            {
                if (testResult.frequency != null) result.frequency = testResult.frequency;
                if (testResult.status != null) result.status = testResult.status;
                if (testResult.defaultresult != null) result.defaultresult = testResult.defaultresult;
                if (testResult.comments != null) result.comments = testResult.comments;
            }
            else
            {
                existingResults.Add(testResult);
            }
            SaveTestResults(filePath, existingResults);
        }

        public void RemoveTestResults(string filePath, IEnumerable<string> aps)
        {
            // Duplicate APs in aps collapse into one. Every stored entry with a matching AP is
            // removed.
            var remove = new HashSet<string>(aps);
            List<TestResult> existingResults = LoadTestResults(filePath);
            existingResults.RemoveAll(tr => remove.Contains(tr.AP));
            SaveTestResults(filePath, existingResults);
        }

        public void RemoveTestResult(string filePath, string ap)
        {
            RemoveTestResults(filePath, new[] { ap });
        }

        /// <summary>
        /// Converts a Rev4-keyed APOffline.json into its Rev5-keyed equivalent and writes
        /// the result to destFilePath. Each Rev5 AP whose CCIs map via ccitoap.xml to
        /// Rev4 APs with results becomes one output entry. Any pre-existing metadata entries
        /// (e.g. eMASSID header) are preserved verbatim and placed first in the output.
        /// Returns the count of output entries written.
        /// </summary>
        public async Task<int> ConvertRev4ToRev5File(string sourceFilePath, string destFilePath)
        {
            var json = JArray.Parse(File.ReadAllText(sourceFilePath));

            // Preserve metadata headers + collect Rev4 test results that have an "AP" key.
            var rev5Output = new JArray();
            // Rev4 APs are matched without regard to case. When the source has the same AP twice,
            // the last entry wins.
            var rev4Map = new Dictionary<string, TestResult>(StringComparer.OrdinalIgnoreCase);

            foreach (var entry in json)
            {
                string apProp = entry["AP"]?.ToString();
                if (string.IsNullOrEmpty(apProp))
                {
                    // Metadata entries are copied over unchanged, before any converted entry.
                    rev5Output.Add(entry);
                    continue;
                }
                rev4Map[apProp] = entry.ToObject<TestResult>();
            }

            // CCI -> Rev4 AP via existing ccitoap.xml.
            XDocument ccitoapRev4 = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.ccitoap.xml");
            var cciToRev4Ap = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var cciElement in ccitoapRev4.Descendants("cci"))
            {
                string cciId = cciElement.Attribute("id")?.Value;
                string ap = cciElement.Element("ap")?.Value;
                if (!string.IsNullOrEmpty(cciId) && !string.IsNullOrEmpty(ap))
                {
                    // A CCI listed more than once keeps its last Rev4 AP.
                    cciToRev4Ap[cciId] = ap;
                }
            }

            // Rev5 AP -> set of CCIs via ccitoaprev5.xml.
            XDocument ccitoapRev5 = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.ccitoaprev5.xml");
            // Output follows the order in which each Rev5 AP first appears in ccitoaprev5.xml, so
            // results are stable from run to run.
            var rev5ApOrder = new List<string>();
            var rev5ApToCcis = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var cciElement in ccitoapRev5.Descendants("cci"))
            {
                string cciId = cciElement.Attribute("id")?.Value;
                string rev5Ap = cciElement.Element("ap")?.Value;
                if (string.IsNullOrEmpty(cciId) || string.IsNullOrEmpty(rev5Ap)) continue;

                if (!rev5ApToCcis.TryGetValue(rev5Ap, out var ccis))
                {
                    ccis = new List<string>();
                    rev5ApToCcis[rev5Ap] = ccis;
                    rev5ApOrder.Add(rev5Ap);
                }
                // A repeated CCI under the same Rev5 AP is kept once, so its Rev4 result is not
                // counted twice.
                if (!ccis.Contains(cciId)) ccis.Add(cciId);
            }

            int convertedCount = 0;
            foreach (var rev5Ap in rev5ApOrder)
            {
                var matched = new List<KeyValuePair<string, TestResult>>();
                foreach (string cci in rev5ApToCcis[rev5Ap])
                {
                    // A CCI counts only if its Rev4 AP has a result in the source file. Rev5 APs
                    // with no such CCI are left out of the output.
                    if (cciToRev4Ap.TryGetValue(cci, out string rev4Ap) &&
                        rev4Map.TryGetValue(rev4Ap, out TestResult tr))
                    {
                        // Two CCIs can map to the same Rev4 AP. That result is then matched twice,
                        // e.g. "CCI-A - x; CCI-B - x".
                        matched.Add(new KeyValuePair<string, TestResult>(cci, tr));
                    }
                }
                if (matched.Count == 0) continue;

                string status, defaultResult, comments;
                if (matched.Count == 1)
                {
                    // 1:1 mapping — preserve comments verbatim.
                    var only = matched[0].Value;
                    status = only.status;
                    defaultResult = only.defaultresult;
                    comments = only.comments;
                }
                else
                {
                    // N:1 — aggregate the statuses and concatenate results and
                    // comments with a CCI prefix so reviewers know which CCI each
                    // source string applied to.
                    status = APComplianceStatus.Aggregate(matched.Select(c => c.Value.status));
                    defaultResult = string.Join("; ", matched.Select(c => c.Key + " - " + c.Value.defaultresult));
                    comments = string.Join("; ", matched.Select(c => c.Key + " - " + c.Value.comments));
                }

                rev5Output.Add(JObject.FromObject(new TestResult
                {
                    AP = rev5Ap,
                    frequency = null,
                    status = status,
                    defaultresult = defaultResult,
                    comments = comments
                }));
                convertedCount++;
            }

            File.WriteAllText(destFilePath, JsonConvert.SerializeObject(rev5Output, Formatting.Indented));
            // Metadata entries are not part of this count.
            return convertedCount;
        }

        /// <summary>
        /// Seeds a brand-new APOffline.json with a metadata header carrying system
        /// identity.
        /// </summary>
        public string CreateNewAPOfflineFile(string filePath, string systemName, string eMASSID)
        {
            var header = new List<APSystemInfo>
            {
                new APSystemInfo { SystemName = systemName, eMASSID = eMASSID }
            };
            // This overwrites any existing file. The result holds only the metadata entry and no
            // test results.
            string jsonData = JsonConvert.SerializeObject(header, Formatting.Indented);
            File.WriteAllText(filePath, jsonData);
            return jsonData;
        }

        /// <summary>
        /// Metadata entry of an APOffline file. Has eMASSID but no AP —
        /// distinguishes the metadata entry from per-AP test results.
        /// </summary>
        public class APSystemInfo
        {
            public string SystemName { get; set; }
            public string eMASSID { get; set; }
        }
    }
}
