/*
 * Writes one standalone HTML page per hostname into a folder the user picks.
 * GenerateHtmlReportsByHost lists the distinct hostnames of the given table. For each one it
 * builds a per-host table from the rows of DataTables.tablesCKL._dtCKL, turns it into markup with
 * GenerateHtmlReport and saves it as the hostname plus ".html". GenerateHtml then appends styles,
 * a source filter, a severity summary, a collapsible severity–rule–detail tree, a pagination
 * container and a script, in that order. The script filters detail items by source, recounts the
 * summary and pages over the items that still match.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace ZentaTia.Reports
{
    /// <summary>
    /// Has only static members and no fields, so each report is built from its arguments and
    /// DataTables.tablesCKL._dtCKL alone.
    /// </summary>
    class HTMLReportByHost
    {
        /// <summary>
        /// Nothing is written when the dialog is cancelled. Hostnames come from the table passed
        /// in, so a host present only in DataTables.tablesCKL._dtCKL gets no file. Each file is
        /// saved as soon as its report is built, so an exception on a later host leaves the earlier
        /// files on disk.
        /// </summary>
        public static void GenerateHtmlReportsByHost(DataTable dataTable)
        {
            using (var folderDialog = new FolderBrowserDialog())
            {
                if (folderDialog.ShowDialog() == DialogResult.OK)
                {
                    var outputFolder = folderDialog.SelectedPath;
                    var uniqueHostnames = GetUniqueHostnames(dataTable);

                    foreach (var hostname in uniqueHostnames)
                    {
                        var hostDataTable = GetHostDataTable(dataTable, hostname);
                        var htmlReport = GenerateHtmlReport(hostDataTable);
                        SaveHtmlReport(outputFolder, hostname, htmlReport);
                    }
                }
            }
        }

        /// <summary>
        /// Values are compared as strings after ToString, so a DBNull hostname becomes the empty
        /// string and yields a file named ".html".
        /// </summary>
        private static List<string> GetUniqueHostnames(DataTable dataTable)
        {
            return dataTable.AsEnumerable()
                            .Select(row => row["Hostname"].ToString())
                            .Distinct()
                            .ToList();
        }

        /// <summary>
        /// The passed table only decides which sources appear for this host. The rows copied come
        /// from DataTables.tablesCKL._dtCKL, matched on both Hostname and Source as strings.
        /// Example: if the host's rows in the passed table have sources A, A and B, the loop runs
        /// for A and B and imports every _dtCKL row for that host with source A, then with B. If
        /// nothing matches, the result is an empty table with the _dtCKL columns.
        /// </summary>
        private static DataTable GetHostDataTable(DataTable dataTable, string hostname)
        {
            var filteredRows = dataTable.AsEnumerable()
                                        .Where(row => row["Hostname"].ToString() == hostname)
                                        .ToList();

            // Clone copies the schema of _dtCKL without its rows, so ImportRow can later copy
            // matching rows column for column.
            var hostDataTable = DataTables.tablesCKL._dtCKL.Clone();

            // The loop runs once per distinct source among the filtered rows, so every _dtCKL row
            // for that host and source is imported once.
            foreach (var row in filteredRows.GroupBy(r => r["Source"].ToString()).Select(g => g.First()))
            {
                var source = row["Source"].ToString();

                // This query is deferred, so it runs when the inner foreach enumerates it and
                // scans all of _dtCKL once per source.
                var fsCKLRow = DataTables.tablesCKL._dtCKL.AsEnumerable()
                                                          .Where(r => r["Hostname"].ToString() == hostname &&
                                                                      r["Source"].ToString() == source);

                foreach (var newRow in fsCKLRow)
                {
                    // ImportRow copies the row into the cloned table, leaving _dtCKL itself
                    // unchanged.
                    hostDataTable.ImportRow(newRow);
                }
            }

            return hostDataTable;
        }

        /// <summary>
        /// The file name is the raw hostname plus ".html" inside the chosen folder.
        /// File.WriteAllText creates the file or overwrites one of the same name, so running twice
        /// into one folder replaces earlier reports.
        /// </summary>
        private static void SaveHtmlReport(string outputFolder, string hostname, string htmlReport)
        {
            var filePath = System.IO.Path.Combine(outputFolder, $"{hostname}.html");
            System.IO.File.WriteAllText(filePath, htmlReport);
        }

        /// <summary>
        /// Can be called on any table with Severity, Source, RuleID, Title, Check, Fix and Finding
        /// Details columns. Each column is read by name, and a missing one throws when it is first
        /// accessed. The three helpers each enumerate the table on their own, so only their
        /// completion before GenerateHtml matters.
        /// </summary>
        public static string GenerateHtmlReport(DataTable dataTable)
        {
            // Step 1: Summarize Severity Counts
            var severityCounts = GetSeverityCounts(dataTable);

            // Step 2: Get Unique Sources
            var uniqueSources = GetUniqueSources(dataTable);

            // Step 3: Get Severity Groups
            var severityGroups = GetSeverityGroups(dataTable);

            // Step 4: Generate HTML
            return GenerateHtml(severityCounts, severityGroups, uniqueSources, dataTable);
        }

        /// <summary>
        /// Keys are strings here, so a DBNull severity is counted under the empty string. The
        /// ranking puts "CAT I" first, "CAT II" second and every other value third. Because OrderBy
        /// is stable, third-ranked values keep the order in which GroupBy first met them. Example:
        /// severities CAT III, CAT I, CAT III, CAT II give (CAT I, 1), (CAT II, 1), (CAT III, 2).
        /// </summary>
        private static List<(string Severity, int Count)> GetSeverityCounts(DataTable dataTable)
        {
            return dataTable.AsEnumerable()
                            .GroupBy(row => row["Severity"].ToString())
                            .Select(g => (g.Key, g.Count()))
                            .OrderBy(s => s.Key == "CAT I" ? 1 : s.Key == "CAT II" ? 2 : 3)
                            .ToList();
        }

        /// <summary>
        /// Each value found in Source gets exactly one filter option.
        /// </summary>
        private static List<string> GetUniqueSources(DataTable dataTable)
        {
            return dataTable.AsEnumerable()
                            .Select(row => row["Source"].ToString())
                            .Distinct()
                            .ToList();
        }

        /// <summary>
        /// Groups on the raw column value rather than its string but ranks by the same rule as
        /// GetSeverityCounts. The tree's severity sections therefore come in the same order as the
        /// summary list.
        /// </summary>
        private static List<IGrouping<object, DataRow>> GetSeverityGroups(DataTable dataTable)
        {
            return dataTable.AsEnumerable()
                            .GroupBy(row => row["Severity"])
                            .OrderBy(g => g.Key.ToString() == "CAT I" ? 1 : g.Key.ToString() == "CAT II" ? 2 : 3)
                            .ToList();
        }

        /// <summary>
        /// Produces a fragment with a style block but no html, head or body element.
        /// </summary>
        private static string GenerateHtml(List<(string Severity, int Count)> severityCounts,
                                           List<IGrouping<object, DataRow>> severityGroups,
                                           List<string> uniqueSources,
                                           DataTable dataTable)
        {
            var html = new StringBuilder();

            // Add styles and filter options
            AddStyles(html);
            // The options are built from the same encoded values that AddVulnerabilityDetails
            // writes into data-source, so the script's string equality between the two holds. For
            // example, "A&B" becomes "A&amp;B" in both, and the browser reads both back as "A&B".
            AddFilterOptions(html, uniqueSources);

            // Add severity summary
            AddSeveritySummary(html, severityCounts);

            // Add vulnerability details
            AddVulnerabilityDetails(html, severityGroups);

            // Add pagination controls and scripts
            AddPaginationControls(html, dataTable.Rows.Count);
            // The script pages over .vulnDetail items and each row emits three of them, so the
            // item count passed is three times the row count.
            AddJavaScript(html, dataTable.Rows.Count * 3);

            return html.ToString();
        }

        /// <summary>
        /// These class names must match those emitted by AddVulnerabilityDetails and by the
        /// script's pagination spans; renaming one side alone drops the styling.
        /// </summary>
        private static void AddStyles(StringBuilder html)
        {
            html.Append(@"
                <style>
                    body { font-family: Arial, sans-serif; }
                    .severityGroup { margin-bottom: 20px; background-color: #f0f0f0; padding: 10px; }
                    .ruleGroup { margin-bottom: 20px; background-color: #e0e0e0; padding: 10px; }
                    .vulnDetail { margin-bottom: 20px; background-color: #d0d0d0; padding: 10px; }
                    .severity { color: red; cursor: pointer; }
                    .ruleID { color: blue; cursor: pointer; }
                    .page { margin: 0 5px; cursor: pointer; }
                    .current { font-weight: bold; }
                </style>");
        }

        /// <summary>
        /// The first option's empty value means no filtering, which the script tests with
        /// sourceFilter === ''.
        /// </summary>
        private static void AddFilterOptions(StringBuilder html, List<string> uniqueSources)
        {
            html.Append("<select id='sourceFilter' onchange='applyFilters()'>");
            html.Append("<option value=''>All Sources</option>");
            foreach (var source in uniqueSources)
            {
                var encodedSource = Encode(source);
                html.Append("<option value='" + encodedSource + "'>" + encodedSource + "</option>");
            }
            html.Append("</select>");
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string, so missing values render
        /// blank. HtmlEncode then escapes markup characters, so data such as "&lt;b&gt;" shows as
        /// text.
        /// </summary>
        private static string Encode(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Each item stores its encoded severity in data-severity. applyFilters reads that
        /// attribute back and rewrites the item's whole text, so the counts written here are only
        /// the initial, unfiltered ones.
        /// </summary>
        private static void AddSeveritySummary(StringBuilder html, List<(string Severity, int Count)> severityCounts)
        {
            html.Append("<h2 style='color: blue;'>Severity Summary</h2>");
            html.Append("<ul id='severitySummary'>");
            foreach (var severity in severityCounts)
            {
                var severityText = Encode(severity.Severity);
                html.Append($"<li data-severity='{severityText}'>{severityText}: {severity.Count}</li>");
            }
            html.Append("</ul>");
        }

        /// <summary>
        /// Both nested lists start with display:none, so rule and detail levels stay collapsed
        /// until toggleDetails opens them.
        /// </summary>
        private static void AddVulnerabilityDetails(StringBuilder html, List<IGrouping<object, DataRow>> severityGroups)
        {
            html.Append("<h2 style='color: green;'>Vulnerability Details</h2>");
            html.Append("<ul id='vulnTree'>");
            foreach (var severityGroup in severityGroups)
            {
                // Encoded once and reused in the section attribute, its label and every item's
                // data-severity. The script's per-severity count depends on these matching.
                var severity = Encode(severityGroup.Key);

                html.Append($"<li class='severityGroup' data-severity='{severity}'><span class='severity' onclick='toggleDetails(this)'>{severity}</span><ul style='display:none;'>");
                // The key is an anonymous type compared by value, so rows sharing a RuleID but
                // differing in Title form separate rule sections.
                var ruleGroups = severityGroup.GroupBy(row => new { RuleID = row["RuleID"], Title = row["Title"] });
                foreach (var ruleGroup in ruleGroups)
                {
                    var ruleID = Encode(ruleGroup.Key.RuleID);
                    var title = Encode(ruleGroup.Key.Title);

                    html.Append($"<li class='ruleGroup' data-ruleid='{ruleID}'><span class='ruleID' onclick='toggleDetails(this)'>{ruleID} - {title}</span><ul style='display:none;'>");
                    foreach (var detail in ruleGroup)
                    {
                        var check = Encode(detail["Check"]);
                        var fix = Encode(detail["Fix"]);
                        var findingDetails = Encode(detail["Finding Details"]);
                        var source = Encode(detail["Source"]);

                        // All three items of a row carry identical data attributes, so filtering
                        // and paging treat them alike. The script counts only the item starting
                        // with "Check: ", giving one count per row.
                        html.Append($"<li class='vulnDetail' data-source='{source}' data-severity='{severity}' data-ruleid='{ruleID}'>Check: {check}</li>");
                        html.Append($"<li class='vulnDetail' data-source='{source}' data-severity='{severity}' data-ruleid='{ruleID}'>Fix: {fix}</li>");
                        html.Append($"<li class='vulnDetail' data-source='{source}' data-severity='{severity}' data-ruleid='{ruleID}'>Finding Details: {findingDetails}</li>");
                    }
                    html.Append("</ul></li>");
                }
                html.Append("</ul></li>");
            }
            html.Append("</ul>");
        }

        /// <summary>
        /// Writes only the empty container; goToPage fills it with page links on load and after
        /// every filter change.
        /// </summary>
        private static void AddPaginationControls(StringBuilder html, int totalRecords)
        {
            html.Append("<div id='paginationControls'></div>");
        }

        /// <summary>
        /// Must come last because the script's final call, goToPage, queries elements that already
        /// have to exist in the document. applyFilters marks each item as matching or not and
        /// returns to page 1; goToPage pages over the matching items only.
        /// </summary>
        private static void AddJavaScript(StringBuilder html, int totalRecords)
        {
            // totalRecords only seeds totalPages; the first goToPage call recomputes it from the
            // items it counts. Before any filter runs, no item has data-match, so getAttribute
            // returns null rather than '0' and every item counts as matching. With pageSize 10 and
            // 25 matching items, goToPage(2) shows matchIndex 10 to 19 and draws links 1 to 3,
            // with 2 unlinked. Sections are shown or hidden before paging, so a section stays
            // visible while its matching items sit on other pages.
            html.Append(@"
                <script>
                    var currentPage = 1;
                    var pageSize = 10;
                    var totalPages = Math.ceil(" + totalRecords + @" / pageSize);

                    function applyFilters() {
                        var sourceFilter = document.getElementById('sourceFilter').value;

                        var severitySummary = document.getElementById('severitySummary');
                        var vulnTree = document.getElementById('vulnTree');

                        var vulnDetails = document.querySelectorAll('.vulnDetail');
                        vulnDetails.forEach(function(item) {
                            var matchesSource = (sourceFilter === '' || item.getAttribute('data-source') === sourceFilter);
                            item.setAttribute('data-match', matchesSource ? '1' : '0');
                            if (matchesSource) {
                                item.style.display = '';
                            } else {
                                item.style.display = 'none';
                            }
                        });

                        var severityCounts = {};
                        vulnDetails.forEach(function(item) {
                            if (item.style.display !== 'none' && item.textContent.indexOf('Check: ') === 0) {
                                var severity = item.getAttribute('data-severity');
                                if (!severityCounts[severity]) {
                                    severityCounts[severity] = 0;
                                }
                                severityCounts[severity]++;
                            }
                        });

                        var severityItems = document.querySelectorAll('#severitySummary li');
                        severityItems.forEach(function(item) {
                            var severity = item.getAttribute('data-severity');
                            item.textContent = severity + ': ' + (severityCounts[severity] || 0);
                        });

                        var ruleGroups = document.querySelectorAll('.ruleGroup');
                        ruleGroups.forEach(function(ruleGroup) {
                            var ruleID = ruleGroup.getAttribute('data-ruleid');
                            var matchingDetails = ruleGroup.querySelectorAll('.vulnDetail:not([style*=""display: none""])');
                            if (matchingDetails.length > 0) {
                                ruleGroup.style.display = '';
                            } else {
                                ruleGroup.style.display = 'none';
                            }
                        });

                        var severityGroups = document.querySelectorAll('.severityGroup');
                        severityGroups.forEach(function(severityGroup) {
                            var severity = severityGroup.getAttribute('data-severity');
                            var matchingDetails = severityGroup.querySelectorAll('.vulnDetail:not([style*=""display: none""])');
                            if (matchingDetails.length > 0) {
                                severityGroup.style.display = '';
                            } else {
                                severityGroup.style.display = 'none';
                            }
                        });

                        goToPage(1);
                    }

                    function toggleDetails(element) {
                        var next = element.nextElementSibling;
                        if (next.style.display === 'none') {
                            next.style.display = '';
                        } else {
                            next.style.display = 'none';
                        }
                    }

                    function goToPage(pageNumber) {
                        currentPage = pageNumber;
                        var vulnDetails = document.querySelectorAll('.vulnDetail');
                        var matchIndex = 0;
                        vulnDetails.forEach(function(item) {
                            if (item.getAttribute('data-match') === '0') {
                                item.style.display = 'none';
                                return;
                            }
                            if (matchIndex >= (currentPage - 1) * pageSize && matchIndex < currentPage * pageSize) {
                                item.style.display = '';
                            } else {
                                item.style.display = 'none';
                            }
                            matchIndex++;
                        });
                        totalPages = Math.ceil(matchIndex / pageSize);

                        var paginationControls = document.getElementById('paginationControls');
                        paginationControls.innerHTML = '';
                        for (var i = 1; i <= totalPages; i++) {
                            if (i == currentPage) {
                                paginationControls.innerHTML += '<span class=""page current"">' + i + '</span>';
                            } else {
                                paginationControls.innerHTML += '<span class=""page"" onclick=""goToPage(' + i + ')"">' + i + '</span>';
                            }
                        }
                    }

                    goToPage(currentPage);
                </script>");
        }
    }
}
