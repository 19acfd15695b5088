/*
 * Builds one HTML report string covering every host in a table. GenerateHtmlReport derives
 * severity counts, distinct sources and hostnames, and severity groups from the rows. GenerateHtml
 * turns them into two filter menus, a severity summary, a four-level severity–rule–host–detail
 * tree and a script. The script combines both filter selections, recounts the summary from
 * matching rows, hides empty sections and pages over matching detail items PageSize at a time.
 * Rows are shown straight from the passed table, with severities in first-appearance order and no
 * style block.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Text;

namespace ZentaTia.Reports
{
    /// <summary>
    /// Has only static members and keeps no state between calls.
    /// </summary>
    class HTMLReportGenerator
    {
        /// <summary>
        /// Counts detail items per page, not rows. It is written into the script as a literal when
        /// the page is built.
        /// </summary>
        const int PageSize = 100;

        /// <summary>
        /// Every column read here and in GenerateHtml must exist, since rows are indexed by name.
        /// Counts and groups both key on the raw Severity value in first-appearance order, so the
        /// summary and the tree list severities alike. Example: severities CAT II, CAT I, CAT II
        /// give "CAT II: 2" then "CAT I: 1".
        /// </summary>
        public static string GenerateHtmlReport(DataTable dataTable)
        {
            var severityCounts = dataTable.AsEnumerable()
                .GroupBy(row => row["Severity"])
                .Select(g => new { Severity = g.Key, Count = g.Count() })
                .ToList();

            var uniqueSources = dataTable.AsEnumerable()
                .Select(row => row["Source"].ToString())
                .Distinct()
                .ToList();

            var uniqueHostnames = dataTable.AsEnumerable()
                .Select(row => row["Hostname"].ToString())
                .Distinct()
                .ToList();

            var severityGroups = dataTable.AsEnumerable()
                .GroupBy(row => row["Severity"])
                .ToList();

            // The counts are anonymous objects, so they are passed as object and read back with
            // dynamic. That binding works because the anonymous type and GenerateHtml are in the
            // same assembly.
            return GenerateHtml(severityCounts.Cast<object>().ToList(), severityGroups, uniqueSources, uniqueHostnames, dataTable);
        }

        /// <summary>
        /// Null and DBNull become empty text, and markup characters are escaped so data displays as
        /// text.
        /// </summary>
        private static string Encode(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Option values are encoded the same way as the data-source and data-hostname attributes
        /// written below. The script's string comparison between a menu value and an attribute
        /// therefore holds for values containing characters such as &amp;.
        /// </summary>
        private static string GenerateHtml(List<object> severityCounts,
                                            List<IGrouping<object, DataRow>> severityGroups,
                                            List<string> uniqueSources,
                                            List<string> uniqueHostnames,
                                            DataTable dataTable)
        {
            var html = new StringBuilder();

            // Filter Controls
            html.Append("<select id='sourceFilter' onchange='applyFilters()'>");
            // The empty value means no filter on source; the script treats '' as matching every
            // item.
            html.Append("<option value=''>All Sources</option>");
            foreach (var source in uniqueSources)
            {
                var encodedSource = Encode(source);
                html.Append("<option value='" + encodedSource + "'>" + encodedSource + "</option>");
            }
            html.Append("</select>");

            // applyFilters ANDs both menus. For example, with All Sources and host h1 selected,
            // only h1's items count as matching.
            html.Append("<select id='hostnameFilter' onchange='applyFilters()'>");
            html.Append("<option value=''>All Hostnames</option>");
            foreach (var hostname in uniqueHostnames)
            {
                var encodedHostname = Encode(hostname);
                html.Append("<option value='" + encodedHostname + "'>" + encodedHostname + "</option>");
            }
            html.Append("</select>");

            // Summary Section
            html.Append("<h2>Severity Summary</h2>");
            html.Append("<ul id='severitySummary'>");
            foreach (dynamic severity in severityCounts)
            {
                // The cast to object makes the Encode call bind at compile time instead of through
                // dynamic dispatch. Count is an int and needs no encoding.
                string severityText = Encode((object)severity.Severity);
                html.Append(string.Format("<li data-severity='{0}'>{1}: {2}</li>", severityText, severityText, severity.Count));
            }
            html.Append("</ul>");

            // Detailed Sections
            html.Append("<h2>Vulnerability Details</h2>");
            html.Append("<ul id='vulnTree'>");
            // No CAT ranking is applied, so sections follow the order in which GroupBy first met
            // each severity.
            foreach (var severityGroup in severityGroups)
            {
                var severity = Encode(severityGroup.Key);

                html.Append($"<li class='severityGroup' data-severity='{severity}'><span class='severity' onclick='toggleDetails(this)'>{severity}</span><ul style='display:none;'>");
                // Keyed on RuleID and Title together by value, so one RuleID with two Titles
                // yields two sections under the same severity.
                var ruleGroups = severityGroup.GroupBy(row => new { RuleID = row["RuleID"], Title = row["Title"] });
                foreach (var ruleGroup in ruleGroups)
                {
                    var ruleID = Encode(ruleGroup.Key.RuleID);
                    var title = Encode(ruleGroup.Key.Title);

                    html.Append($"<li class='ruleGroup' data-ruleid='{ruleID}'><span class='ruleID' onclick='toggleDetails(this)'>{ruleID} - {title}</span><ul style='display:none;'>");
                    // Within a rule, rows split again by raw Hostname. The script hides a host
                    // section when no item inside it matches.
                    var hostGroups = ruleGroup.GroupBy(row => row["Hostname"]);
                    foreach (var hostGroup in hostGroups)
                    {
                        var hostname = Encode(hostGroup.Key);

                        // This encoded hostname is written into every item's data-hostname, which
                        // the hostname filter compares against. Each nested list starts hidden and
                        // is opened by toggleDetails on the span just before it.
                        html.Append($"<li class='hostGroup' data-hostname='{hostname}'><span class='hostname' onclick='toggleDetails(this)'>{hostname}</span><ul style='display:none;'>");
                        foreach (var detail in hostGroup)
                        {
                            var check = Encode(detail["Check"]);
                            var fix = Encode(detail["Fix"]);
                            var findingDetails = Encode(detail["Finding Details"]);
                            var source = Encode(detail["Source"]);

                            // Each row produces three vulnDetail items, so paging at PageSize
                            // items covers about 33 rows per page. totalPages is worked out from
                            // the item count, so for 300 rows that gives 9 pages over 900 items.
                            html.Append($"<li class='vulnDetail' data-source='{source}' data-hostname='{hostname}' data-severity='{severity}' data-ruleid='{ruleID}'>Check: {check}</li>");
                            html.Append($"<li class='vulnDetail' data-source='{source}' data-hostname='{hostname}' data-severity='{severity}' data-ruleid='{ruleID}'>Fix: {fix}</li>");
                            html.Append($"<li class='vulnDetail' data-source='{source}' data-hostname='{hostname}' data-severity='{severity}' data-ruleid='{ruleID}'>Finding Details: {findingDetails}</li>");
                        }
                        html.Append("</ul></li>");
                    }
                    html.Append("</ul></li>");
                }
                html.Append("</ul></li>");
            }
            // The pagination container and script come after the tree, so the script's final
            // goToPage call finds every item and the container. Before any filter runs, no item
            // has data-match; getAttribute returns null rather than '0', so all items count as
            // matching. The totalPages set from the row count is replaced by goToPage. With
            // PageSize 100 and 250 matching items, goToPage(3) shows items 200 to 249 and draws
            // links 1 to 3.
            html.Append("</ul>");

            // Pagination Controls
            html.Append("<div id='paginationControls'></div>");

            // JavaScript for Filtering, Pagination, and Toggling Details
            html.Append(@"
    <script>
        var currentPage = 1;
        var pageSize = " + PageSize + @";
        var totalRecords = " + (dataTable.Rows.Count * 3) + @";
        var totalPages = Math.ceil(totalRecords / pageSize);

        function applyFilters() {
            var sourceFilter = document.getElementById('sourceFilter').value;
            var hostnameFilter = document.getElementById('hostnameFilter').value;

            var severitySummary = document.getElementById('severitySummary');
            var vulnTree = document.getElementById('vulnTree');

            // Filter vulnerability details
            var vulnDetails = document.querySelectorAll('.vulnDetail');
            vulnDetails.forEach(function(item) {
                var matchesSource = (sourceFilter === '' || item.getAttribute('data-source') === sourceFilter);
                var matchesHostname = (hostnameFilter === '' || item.getAttribute('data-hostname') === hostnameFilter);
                item.setAttribute('data-match', (matchesSource && matchesHostname) ? '1' : '0');
                if (matchesSource && matchesHostname) {
                    item.style.display = '';
                } else {
                    item.style.display = 'none';
                }
            });

            // Update severity summary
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

            // Filter rule groups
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

            // Filter host groups
            var hostGroups = document.querySelectorAll('.hostGroup');
            hostGroups.forEach(function(hostGroup) {
                var hostname = hostGroup.getAttribute('data-hostname');
                var matchingDetails = hostGroup.querySelectorAll('.vulnDetail:not([style*=""display: none""])');
                if (matchingDetails.length > 0) {
                    hostGroup.style.display = '';
                } else {
                    hostGroup.style.display = 'none';
                }
            });

            // Filter severity groups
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

        // Initialize pagination
        goToPage(currentPage);
    </script>");

            // The result has no html, head or body element. In the script, sections are shown or
            // hidden by filter match before goToPage pages the items, so a section can stay
            // visible while its matching items sit on other pages.
            return html.ToString();
        }
    }

}
