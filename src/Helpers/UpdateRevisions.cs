using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Infragistics.Documents.Excel; // || Excel parsing
using Newtonsoft.Json.Serialization;

namespace ZentaTia.Helpers
{
    public class UpdateRevisions
    {
        public UpdateRevisions()
        {

        }



        /// <summary>
        /// Represents the root JSON object containing revision cycle and associated Stigs.
        /// </summary>
        public class Root
        {
            [JsonProperty("revisionCycle")]
            public Cycle RevisionCycle { get; set; } = new Cycle();

            [JsonProperty("stigs")]
            public List<Stig> Stigs { get; set; } = new List<Stig>();
        }

        /// <summary>
        /// Represents a quarterly assessment cycle.
        /// </summary>
        public class Cycle
        {
            /// <summary>
            /// Quarter identifier (e.g., "Q1", "Q2").
            /// </summary>
            [JsonProperty("quarter")]
            public string Quarter { get; set; } = "Q1";

            /// <summary>
            /// Calendar year of the cycle.
            /// </summary>
            [JsonProperty("year")]
            public int Year { get; set; } = 2000;
        }

        /// <summary>
        /// Represents a Stig and its release history.
        /// </summary>
        public class Stig
        {
            /// <summary>
            /// Full STIG Viewer–style name (aka "StigName").
            /// </summary>
            [JsonProperty("stigName")]
            public string StigName { get; set; } = "";

            /// <summary>
            /// Canonical STIG identifier used across systems.
            /// </summary>
            [JsonProperty("stignameId")]
            public string StigNameId { get; set; } = "";

            /// <summary>
            /// Collection of stig releases for this Stig.
            /// </summary>
            [JsonProperty("releases")]
            public List<Release> Releases { get; set; } = new List<Release>();
        }

        /// <summary>
        /// A specific Stig release (version/release pair) with assessment cycle and items.
        /// </summary>
        public class Release
        {
            /// <summary>
            /// Stig major version (e.g., 1 in V-SRG-001-0005 v1r4).
            /// </summary>
            [JsonProperty("version")]
            public int Version { get; set; }

            /// <summary>
            /// Stig release number (e.g., 4 in V-SRG-001-0005 v1r4).
            /// </summary>
            [JsonProperty("release")]
            public int Rel { get; set; }

            /// <summary>
            /// Assessment cycle for this release.
            /// </summary>
            [JsonProperty("cycle")]
            public Cycle Cycle { get; set; } = new Cycle();

            /// <summary>
            /// Revision items included in this release.
            /// </summary>
            [JsonProperty("items")]
            public List<Item> Items { get; set; } = new List<Item>();
        }

        /// <summary>
        /// Represents an individual STIG item within a release.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Unique identifier for the STIG item (V-SRG, V-STIG, or CCI).
            /// </summary>
            [JsonProperty("stigId")]
            public string StigId { get; set; } = "";

            /// <summary>
            /// Revision description text associated with the item.
            /// </summary>
            [JsonProperty("revisionText")]
            public string RevisionText { get; set; } = "";
        }



public class RevisionJsonUpdaterJsonNet
    {
        private readonly JsonSerializerSettings _json = new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            ContractResolver = new DefaultContractResolver() // PascalCase + renames via JsonProperty
        };

        /// <summary>
        /// Merge a new Excel extract into an existing JSON:
        /// - same stignameId/stigName/version/release/cycle => append stigId/revisionText to existing items
        /// - new version/release within same stignameId => append a new release (existing is preserved)
        /// - unseen stignameId => append as new Stig
        /// </summary>
        public void UpdateFromExcel(string excelPath, string jsonPath, string quarter = null, int? year = null, string sheetName = null)
        {
            if (string.IsNullOrWhiteSpace(excelPath)) throw new ArgumentNullException(nameof(excelPath));
            if (string.IsNullOrWhiteSpace(jsonPath)) throw new ArgumentNullException(nameof(jsonPath));

           // cycle and sheet are the caller's, else fixed to the current quarter
            quarter = string.IsNullOrWhiteSpace(quarter) ? "Q3" : quarter;
            year = year ?? 2025;

          sheetName = string.IsNullOrWhiteSpace(sheetName) ? "Q3" : sheetName;


            // The incoming tree must be built before merging, since Merge may return it unchanged
            // when the history is empty.
            Root incoming = BuildRootFromExcel(excelPath, quarter, year.Value, sheetName);

            Root existing;
            if (!File.Exists(jsonPath))
            {
                existing = new Root();
            }
            else
            {
                string existingJson = File.ReadAllText(jsonPath);
                // A JSON file containing only "null" deserializes to null, so it is treated like a
                // missing file.
                existing = JsonConvert.DeserializeObject<Root>(existingJson, _json) ?? new Root();
            }

            Root merged = Merge(existing, incoming);

            // GetDirectoryName of a full path is null only for a root path, hence the "."
            // fallback.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(jsonPath)) ?? ".");
            string output = JsonConvert.SerializeObject(merged, _json);
            File.WriteAllText(jsonPath, output);
        }

        /// <summary>
        /// Explicit arguments win over the filename; for "Q3_2025.xlsx" the pattern yields ("Q3",
        /// 2025).
        /// </summary>
        private static (string quarter, int year) InferCycle(string path, string quarterArg, int? yearArg)
        {
            if (!string.IsNullOrWhiteSpace(quarterArg) && yearArg.HasValue)
                return (quarterArg.ToUpperInvariant(), yearArg.Value);

            string name = Path.GetFileName(path);
            // e.g., "Q3_2025" or "Q3 2025" or "Q32025"
            Match m = Regex.Match(name, @"Q([1-4]).*?(\d{4})", RegexOptions.IgnoreCase);
            if (m.Success) return ("Q" + m.Groups[1].Value, int.Parse(m.Groups[2].Value));

            throw new ArgumentException("Provide quarter/year or include e.g. 'Q3_2025' in the Excel filename.");
        }

        private Root BuildRootFromExcel(string excelPath, string quarter, int year, string sheetName)
        {
            Workbook wb = Workbook.Load(excelPath); // || Infragistics Workbook.Load 
            // Worksheets[1] is the second sheet because the collection is zero-based.
            Worksheet ws = string.IsNullOrWhiteSpace(sheetName) ? wb.Worksheets[1] : wb.Worksheets[sheetName]; // || Indexer by name, else .Worksheets[1] = second worksheet 
            WorksheetRow headerRow = ws.Rows[0]; // || The easy way to get a specific row || 
                                                 // 1️⃣ Create a dictionary of header → column index
            var headerMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            // Only columns A to F are scanned, so a required header further right is reported as
            // missing.
            for (int i = 0; i < 6; i++) // assumes first 6 columns are your headers
            {
                var header = headerRow.Cells[i]?.GetText()?.Trim();
                if (!string.IsNullOrEmpty(header))
                    headerMap[header] = i;  // || This is it for replacing header with a Dictionary
            }

            // Header matching is case-insensitive through the map's comparer, but the names must
            // match exactly apart from case and outer spaces.
            string[] required = new[] { "stignameId", "stigName", "version", "release", "stigId", "revisionText" };  // || This is it for verifying all required headers are there
            foreach (var h in required)
                if (!headerMap.ContainsKey(h))
                    throw new InvalidOperationException($"Missing required column '{h}' in Excel header.");


            // 3️⃣ Build the incoming lists
            var flat = new List<(string NameId, string Name, int Ver, int Rel, string StigId, string Text)>();

            // Row index 0 is the header, so data starts at index 1, the second sheet row.
            for (int r = 1; r < ws.Rows.Count(); r++) // Row 1 is headers so it will read row 2 first
            {
                WorksheetRow row = ws.Rows[r];
                if (row is null) continue;
                string nameId = row.Cells[headerMap["stignameId"]].GetText()?.Trim() ?? "";
                string name   = row.Cells[headerMap["stigName"]].GetText()?.Trim() ?? "";
                string vStr   = row.Cells[headerMap["version"]].GetText()?.Trim() ?? "";
                string rStr   = row.Cells[headerMap["release"]].GetText()?.Trim() ?? "";
                string idCol  = row.Cells[headerMap["stigId"]].GetText()?.Trim() ?? "";
                string txt    = row.Cells[headerMap["revisionText"]].GetText()?.Trim() ?? "";

                if (string.IsNullOrWhiteSpace(nameId) || string.IsNullOrWhiteSpace(name)) continue;
                // Rows whose stigId is blank or "NA" in any case are skipped.
                if (string.IsNullOrWhiteSpace(idCol) || idCol.Equals("NA", StringComparison.OrdinalIgnoreCase)) continue; // || Skip rows without a stigId or marked NA
                // Rows with non-integer version or release, such as "1.0", are dropped silently.
                if (!int.TryParse(vStr, out int v) || !int.TryParse(rStr, out int rel)) continue;

                flat.Add((nameId, name, v, rel, idCol, txt));
            }

            return new Root
            {
                RevisionCycle = new Cycle { Quarter = quarter, Year = year },
                Stigs = flat
                    .GroupBy(x => new { id = x.NameId, name = x.Name })
                    .Select(grp => new Stig
                    {
                        StigNameId = grp.Key.id,
                        StigName = grp.Key.name,
                        Releases = grp
                            .GroupBy(x => new { ver = x.Ver, rel = x.Rel })
                            .Select(kr => new Release
                            {
                                Version = kr.Key.ver,
                                Rel = kr.Key.rel,
                                Cycle = new Cycle { Quarter = quarter, Year = year },
                                Items = kr
                                    .GroupBy(y => y.StigId, StringComparer.OrdinalIgnoreCase)
                                    .Select(ig =>
                                    {
                                        // Duplicate rows for one stigId are folded into a single
                                        // item; e.g. texts "A", "A", "B" become "A B".
                                        var distinctText = string.Join(" ",
                                            ig.Select(v => v.Text).Where(s => !string.IsNullOrWhiteSpace(s)).Distinct());
                                        return new Item { StigId = ig.Key, RevisionText = distinctText };
                                    })
                                    .OrderBy(i => i.StigId, StringComparer.OrdinalIgnoreCase)
                                    .ToList()
                            })
                            .OrderBy(r => r.Version)
                            .ThenBy(r => r.Rel)
                            .ToList()
                    })
                    .OrderBy(s => s.StigNameId, StringComparer.OrdinalIgnoreCase)
                    .ToList()
            };
        }

        private static Root Merge(Root existing, Root incoming)
        {
            // empty existing → just use incoming
            if (existing == null || existing.Stigs == null || existing.Stigs.Count == 0)
                return incoming;

            // The history's top-level cycle always becomes the incoming cycle.
            existing.RevisionCycle = incoming.RevisionCycle ?? existing.RevisionCycle;

            foreach (Stig inStig in incoming.Stigs)
            {
                // Stigs match on stignameId alone; the name is then overwritten from the incoming
                // sheet.
                Stig existStig = existing.Stigs.FirstOrDefault(s =>
                    s.StigNameId.Equals(inStig.StigNameId, StringComparison.OrdinalIgnoreCase));

                if (existStig is null)
                {
                    existing.Stigs.Add(inStig);
                    continue;
                }

                existStig.StigName = inStig.StigName;

                foreach (Release inRel in inStig.Releases)
                {
                    // A release matches only on the same version, release, quarter and year, so
                    // the same v1r4 in a new quarter becomes a separate entry.
                    Release existRel = existStig.Releases.FirstOrDefault(r =>
                        r.Version == inRel.Version &&
                        r.Rel == inRel.Rel &&
                        r.Cycle.Quarter.Equals(inRel.Cycle.Quarter, StringComparison.OrdinalIgnoreCase) &&
                        r.Cycle.Year == inRel.Cycle.Year);

                    if (existRel is null)
                    {
                        // same name/nameId, but NEW version/release in same cycle => append
                        existStig.Releases.Add(inRel);
                        continue;
                    }

                    // same release → append new items (append text if item already present)
                    foreach (Item inItem in inRel.Items)
                    {
                        Item existItem = existRel.Items.FirstOrDefault(i =>
                            i.StigId.Equals(inItem.StigId, StringComparison.OrdinalIgnoreCase));

                        if (existItem is null)
                        {
                            existRel.Items.Add(inItem);
                        }
                        else if (!string.IsNullOrWhiteSpace(inItem.RevisionText) &&
                                 !existItem.RevisionText.Contains(inItem.RevisionText))
                        {
                            existItem.RevisionText = string.IsNullOrWhiteSpace(existItem.RevisionText)
                                ? inItem.RevisionText
                                : existItem.RevisionText + " " + inItem.RevisionText;
                        }
                    }

                    // The cycle is equal to the matched one by the match condition, so this
                    // changes at most the quarter's letter case.
                    existRel.Cycle = inRel.Cycle;
                }
                // sort releases after appends
                existStig.Releases = existStig.Releases
                    .GroupBy(r => new { r.Version, r.Rel, Q = r.Cycle.Quarter.ToUpperInvariant(), Y = r.Cycle.Year })
                    .Select(g => g.First())
                    .OrderBy(r => r.Cycle.Year)
                    .ThenBy(r => r.Cycle.Quarter)
                    .ThenBy(r => r.Version)
                    .ThenBy(r => r.Rel)
                    .ToList();
            }

            // final overall sort
            existing.Stigs = existing.Stigs
                .GroupBy(s => s.StigNameId, StringComparer.OrdinalIgnoreCase)
                .Select(g => g.First())
                .OrderBy(s => s.StigNameId, StringComparer.OrdinalIgnoreCase)
                .ToList();

            return existing;
        }
    }
}
}
