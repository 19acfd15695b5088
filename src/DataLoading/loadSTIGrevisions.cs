/*
 * Loads STIG revision history from a JSON document into the shared _dtSTIGrevisions table and
 * answers lookups against it. LoadStigRevisionsFromJson creates the table's columns on first use
 * and stores the document-level quarter and year in stigrevisionquarter and stigrevisionyear. It
 * then adds one row per item found under stigs, releases and items. GetRevisionDetails scans those
 * rows for a given stignameId and stigId, so it returns an empty list until rows have been loaded.
 */
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static ZentaTia.DataTables.tablesSTIGrevisions;
using System.Linq.Expressions;
using Telerik.WinControls;

using DocumentFormat.OpenXml.Office2010.Excel;
using Telerik.WinControls.UI;

namespace ZentaTia.DataLoading
{
    internal class loadSTIGrevisions
    {
        /// <summary>
        /// Because the method is async void, it returns to its caller at the first incomplete
        /// await, so callers cannot wait for the rows to be added.
        /// </summary>
        public static async void LoadStigRevisionsFromJson(string json)
        {
            // Columns are built only when the table has none, so a second load appends rows to the
            // existing rows instead of rebuilding the table.
            if (_dtSTIGrevisions.Columns.Count == 0)
            {
                await createDTstigrevisions();
            }
            JObject root = JObject.Parse(json);

            JToken revCycle = root["revisionCycle"];
            if (revCycle != null)
            {
                // Quarter text is expected in a form like "Q3", where Substring(1) gives "3". If
                // parsing fails, TryParse writes 0 into stigrevisionquarter.
                string quarterStr = revCycle["quarter"]?.ToString();
                if (!string.IsNullOrEmpty(quarterStr) && quarterStr.StartsWith("Q"))
                {
                    int.TryParse(quarterStr.Substring(1), out stigrevisionquarter);
                }
                // A missing year becomes 0.
                stigrevisionyear = revCycle["year"]?.Value<int>() ?? 0;
            }

            JToken stigsToken = root["stigs"];
            if (stigsToken == null)
                return;

            foreach (JToken stigToken in stigsToken)
            {
                string stigName = stigToken["stigName"]?.ToString();
                string stignameId = stigToken["stignameId"]?.ToString();
                JToken releasesToken = stigToken["releases"];
                if (releasesToken == null)
                    continue;

                foreach (JToken releaseToken in releasesToken)
                {
                    // A missing version or release becomes 0.
                    float version = releaseToken["version"]?.Value<float>() ?? 0;
                    float release = releaseToken["release"]?.Value<float>() ?? 0;

                    JToken cycleToken = releaseToken["cycle"];
                    // These are reset for every release, so a release without a cycle gets 0 and 0
                    // instead of the previous release's values.
                    int quarter = 0, year = 0;
                    if (cycleToken != null)
                    {
                        string quarterStr = cycleToken["quarter"]?.ToString();
                        if (!string.IsNullOrEmpty(quarterStr) && quarterStr.StartsWith("Q"))
                        {
                            int.TryParse(quarterStr.Substring(1), out quarter);
                        }
                        year = cycleToken["year"]?.Value<int>() ?? 0;
                    }

                    JToken itemsToken = releaseToken["items"];
                    // A release without items is skipped, but the other releases of the same STIG
                    // are still read.
                    if (itemsToken == null)
                        continue;

                    foreach (JToken itemToken in itemsToken)
                    {
                        string stigId = itemToken["stigId"]?.ToString();
                        string revisionText = itemToken["revisionText"]?.ToString();

                        // Values are positional, so this order must match the column order set up
                        // by createDTstigrevisions. Every release shares the stigName and
                        // stignameId of its STIG.
                        _dtSTIGrevisions.Rows.Add(stigName, stignameId, quarter, year, version, release, stigId, revisionText);
                    }
                }
            }

            // _dtSTIGrevisions now contains the parsed data.
        }

        /// <summary>
        /// Holds one matching revision row, without the identifiers that were used to find it.
        /// </summary>
        public class RevisionDetail
        {
            public int Quarter { get; set; }
            public int Year { get; set; }
            public float Version { get; set; }
            public float Release { get; set; }
            public string RevisionText { get; set; }
        }

        /// <summary>
        /// Checks every row in turn and compares both ids by exact string equality. Matches are
        /// returned in table order.
        /// </summary>
        public static List<RevisionDetail> GetRevisionDetails(string stignameId, string stigId)
        {
            var revisionList = new List<RevisionDetail>();

            foreach (DataRow row in _dtSTIGrevisions.Rows)
            {
                if (row["stignameId"]?.ToString() == stignameId)
                {
                    if (row["stigId"]?.ToString() == stigId)
                    {
                        int cycleQuarter;
                        // Each numeric cell is used directly when it already holds the expected
                        // type, or is otherwise parsed from its text with 0 as the fallback. For
                        // example, the string "2" gives 2, and DBNull, whose text is empty, gives
                        // 0.
                        var quarter = (row["quarter"] is int) ? (int)row["quarter"] : (int.TryParse(row["quarter"]?.ToString(), out cycleQuarter) ? cycleQuarter : 0);
                        int cycleYear;
                        var year = (row["year"] is int) ? (int)row["year"] : (int.TryParse(row["year"]?.ToString(), out cycleYear) ? cycleYear : 0);
                        float version;
                        var ver = (row["version"] is float) ? (float)row["version"] : (float.TryParse(row["version"]?.ToString(), out version) ? version : 0);
                        float releaseVal;
                        var release = (row["release"] is float) ? (float)row["release"] : (float.TryParse(row["release"]?.ToString(), out releaseVal) ? releaseVal : 0);
                        // A missing revision text comes back as an empty string.
                        var revText = row["revisionText"]?.ToString() ?? string.Empty;

                        revisionList.Add(new RevisionDetail
                        {
                            Quarter = quarter,
                            Year = year,
                            Version = ver,
                            Release = release,
                            RevisionText = revText
                        });
                    }
                }
            }

            return revisionList;
        }
    }
}
