/*
 * Builds the review status table with one row per loaded checklist file, then fills derived
 * columns from the per-finding table. loadStatus sets the order: the table's columns are created
 * on first use, loadCKLdata copies the file rows, and three later steps walk those copied rows and
 * set values by column name. Those steps match a status row's "Filename/Path" against each finding
 * row's "Filename". All state lives in shared static tables, so the result depends on what the CKL
 * tables hold when loadStatus runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia.DataLoading
{
    internal class loadReviewCKLstatus
    {
        public async Task loadStatus()
        {
            // Columns are created only when the table has none, so repeat calls reuse the existing
            // schema and only the rows are rebuilt.
            if (DataTables.tablesReview._dtReviewCKLstatus.Columns.Count == 0)
            {
                await DataTables.tablesReview.createDTReviewCKLstatus();
            }

            // Every later step reads the rows that loadCKLdata adds, so it has to run first.
            await loadCKLdata();
            await loadPercentBlankFindingDetail();
            await loadSeverityOverride();
            await loadDaysSinceModified();
        }

        private async Task loadCKLdata()
        {
            // With no file rows the method returns before clearing, so rows from an earlier run
            // stay and the later steps recompute on them.
            if (DataTables.tablesCKL._dtFiles.Rows.Count == 0)
            {
                return;
            }

            DataTables.tablesReview._dtReviewCKLstatus.Rows.Clear();

            foreach (DataRow row in DataTables.tablesCKL._dtFiles.Rows)
            {
                // Rows.Add with an object array fills columns by position, so this array must keep
                // the same order as the columns created by createDTReviewCKLstatus. The literal 0,
                // 0 and "No" values are not read from the file row.
                DataTables.tablesReview._dtReviewCKLstatus.Rows.Add(new object[]
                {
                    row.Field<decimal>("%Complete"),
                    0,
                    row.Field<string>("Updated STIG Version Available?"),
                    0,
                    "No",
                    row.Field<string>("In Testplan?"),
                    row.Field<string>("Hostname"),
                    row.Field<string>("HostIP"),
                    row.Field<string>("HostMAC"),
                    row.Field<string>("HostFQDN"),
                    row.Field<string>("Web Site or DB Instance"),
                    row.Field<string>("Target Comment"),
                    row.Field<string>("Asset Type"),
                    row.Field<string>("Title"),
                    row.Field<float>("Version"),
                    row.Field<float>("Release"),
                    row.Field<string>("STIGID"),
                    row.Field<string>("STIGFilename"),
                    row.Field<string>("Filename"),
                    row.Field<string>("Filename/Path"),
                    row.Field<DateTime>("File Modified Date")
                });
            }
        }

        private async Task loadPercentBlankFindingDetail()
        {
            // One entry per file, holding how many finding rows it has and how many of them have
            // an empty "Finding Details".
            var filenameCounts = DataTables.tablesCKL._dtCKL.AsEnumerable()
                .GroupBy(row => row.Field<string>("Filename"))
                .Select(g => new
                {
                    Filename = g.Key,
                    TotalCount = g.Count(),
                    NotReviewedCount = g.Count(row => row.Field<string>("Finding Details") == string.Empty)
                }).ToList();


            foreach (DataRow row in DataTables.tablesReview._dtReviewCKLstatus.Rows)
            {
                string filename = row.Field<string>("Filename/Path");
                var filenameCount = filenameCounts.FirstOrDefault(g => g.Filename == filename);
                // Files without finding rows keep whatever value this column already had.
                if (filenameCount != null)
                {
                    // The cast makes the division decimal instead of integer. For example, 10
                    // findings with 3 blank give 100 * (1 - 0.3) = 70, stored as 70.00. TotalCount
                    // is at least 1 because every group holds a row.
                    decimal percentNotReviewed = 100 * (1 - (decimal)filenameCount.NotReviewedCount / filenameCount.TotalCount);
                    percentNotReviewed = Math.Round(percentNotReviewed, 2);
                    row.SetField("%Finding Details Populated", percentNotReviewed);

                }
            }
        }
        private async Task loadDaysSinceModified()
        {
            foreach (DataRow row in DataTables.tablesReview._dtReviewCKLstatus.Rows)
            {
                DateTime timestamp = Convert.ToDateTime(row["File Modified Date"]);
                // TimeSpan.Days counts whole days only, so a file changed 2 days and 20 hours ago
                // shows 2.
                int daysSinceModified = (DateTime.Now - timestamp).Days;
                row["Days Since File Modified"] = daysSinceModified;
            }
        }

        private async Task loadSeverityOverride()
        {
            // Only finding rows with a non-empty "Severity Override" are kept, so a file appears
            // in the list exactly when at least one of its findings has an override.
            var filenameCounts = DataTables.tablesCKL._dtCKL.AsEnumerable()
                .Where(w => w.Field<string>("Severity Override") != string.Empty)
                .GroupBy(row => row.Field<string>("Filename"))
                .Select(g => new
                {
                    Filename = g.Key,
                    TotalCount = g.Count(),
                    NotReviewedCount = g.Count(row => row.Field<string>("Severity Override") != "")
                }).ToList();


            foreach (DataRow row in DataTables.tablesReview._dtReviewCKLstatus.Rows)
            {
                string filename = row.Field<string>("Filename/Path");
                var filenameCount = filenameCounts.FirstOrDefault(g => g.Filename == filename);
                // Files that are not in the list are left untouched here, so this step only ever
                // writes "Yes".
                if (filenameCount != null)
                {
                    row.SetField("Severity Override Used?", "Yes");

                }
            }
        }
    }
}
