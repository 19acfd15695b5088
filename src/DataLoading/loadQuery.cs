/*
 * Builds a query result table by copying the checklist rows that pass a status filter and a
 * keyword search over their finding text into a new table from tablesQuery.createDTQuery.
 */
using ZentaTia.DataTables;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.DataLoading
{
    class loadQuery
    {

        public static async Task<DataTable> loadQueryDataTable(string searchtext, string status, bool findingdetails, bool findingcomments)
        {
            var dtResults = await tablesQuery.createDTQuery();
            var searchtextIsNullOrEmpty = string.IsNullOrEmpty(searchtext);
            var keywords = searchFunctions.ExtractKeywords(searchtext);

            // An empty status keeps every status, otherwise it compares ignoring case. With no
            // search text each such row is kept; otherwise any keyword must be a case-insensitive
            // substring of a checked field, so with both flags false nothing is returned. Null
            // fields never match.
            foreach (var row in tablesCKL._dtCKL.AsEnumerable().Where(row =>
                (string.IsNullOrEmpty(status) || row.Field<string>("Status")?.ToLower() == status.ToLower()) &&
                (searchtextIsNullOrEmpty ||
                (findingdetails && keywords.Any(keyword => row.Field<string>("Finding Details")?.ToLower().Contains(keyword.ToLower()) ?? false)) ||
                (findingcomments && keywords.Any(keyword => row.Field<string>("Finding Comments")?.ToLower().Contains(keyword.ToLower()) ?? false)))))
            {
                // Values are added by position, so their order must match the column order of the
                // table createDTQuery builds.
                dtResults.Rows.Add(
                    row.Field<string>("Hostname"),
                    row.Field<string>("VulnID"),
                    row.Field<string>("STIGID"),
                    row.Field<string>("RuleID"),
                    row.Field<string>("Title"),
                    row.Field<string>("Source"),
                    row.Field<string>("Status"),
                    row.Field<string>("Finding Details"),
                    row.Field<string>("Finding Comments"),
                    row.Field<string>("Filename")
                );
            }

            return dtResults;
        }
    }
}
