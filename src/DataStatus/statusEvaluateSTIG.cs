/*
 * Finds hosts whose Evaluate-STIG results disagree with their checklist, either in result or in
 * finding date, and hosts whose finding details carry more than one distinct date. Each method
 * reads a shared static table from tablesEvaluateSTIG, so those tables must be filled before any
 * call. Each method builds its whole list before returning, and each groups rows by hostname so a
 * host appears at most once in its output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static ZentaTia.DataTables.tablesEvaluateSTIG;

namespace ZentaTia.DataStatus
{
    internal class statusEvaluateSTIG
    {
        /// <summary>
        /// Only flagged hosts are kept, so every returned item has HasNonMatchingResults set to
        /// true.
        /// </summary>
        public static async System.Threading.Tasks.Task<IEnumerable<statusEvaluateSTIGstatus>> statusEvaluateSTIGstatusMatch()
        {
            // A host is reported once, however many of its rows say "No". A null "Result Matches
            // CKL?" value is skipped.
            return _dtEvaluateSTIGresults.AsEnumerable()
                .GroupBy(row => row.Field<string>("Hostname"))
                .Select(group => new statusEvaluateSTIGstatus
                {
                    hostname = group.Key,
                    HasNonMatchingResults = group.Any(row => string.Equals(row.Field<string>("Result Matches CKL?"), "No", StringComparison.OrdinalIgnoreCase))
                })
                .Where(hostnameResult => hostnameResult.HasNonMatchingResults)
                .ToList();
        }

        public static async System.Threading.Tasks.Task<IEnumerable<statusEvaluateSTIGdates>> statusEvaluateSTIGdatesMatch()
        {
            // Unlike the result check above, the "No" test here is case-sensitive. Dates are
            // formatted to day precision before Distinct, so two mismatched rows for one host on
            // the same day give a single entry. The date column must hold a value on every
            // matching row, because Field<DateTime> cannot return null.
            return _dtEvaluateSTIGresults.AsEnumerable()
                    .Where(row => row.Field<string>("Dates Match CKL Result?") == "No")
                    .Select(row => new
                    {
                        Hostname = row.Field<string>("Hostname"),
                        FindingDate = row.Field<DateTime>("Date from Finding Details in CKL").ToString("MM/dd/yyyy"),
                    })
                    .GroupBy(x => x.Hostname)
                    .Select(group => new statusEvaluateSTIGdates
                    {
                        Hostname = group.Key,
                        DatesConcatenated = string.Join("; ", group.Select(x => x.FindingDate).Distinct())
                    })
                    .ToList();
        }

        public static async System.Threading.Tasks.Task<IEnumerable<statusEvaluateSTIGdetailsDates>> statusEvaluateSTIGdetailsDatesMatch()
        {
            // Reads every row of the dates table, with no "No" filter. Hosts whose rows all fall
            // on one day are dropped by the Count > 1 test, so a host is reported only when its
            // dates span at least two different days.
            return _dtEvaluateSTIGdates.AsEnumerable()
                .Select(row => new
                {
                    Hostname = row.Field<string>("Hostname"),
                    FindingDate = row.Field<DateTime>("Date from Finding Details in CKL").ToString("MM/dd/yyyy"),
                })
                .GroupBy(x => x.Hostname)
                .Select(group => new
                {
                    Hostname = group.Key,
                    UniqueDates = group.Select(x => x.FindingDate).Distinct().ToList()
                })
                .Where(x => x.UniqueDates.Count > 1)
                .Select(x => new statusEvaluateSTIGdetailsDates
                {
                    Hostname = x.Hostname,
                    DatesConcatenated = string.Join("; ", x.UniqueDates)
                })
                .ToList();
        }

        /// <summary>
        /// Result item for the result-mismatch check; hostname is the grouping key.
        /// </summary>
        public class statusEvaluateSTIGstatus
        {
            public string hostname { get; set; }
            public bool HasNonMatchingResults { get; set; }
        }
        /// <summary>
        /// One host and its distinct mismatched finding dates, joined with "; ".
        /// </summary>
        public class statusEvaluateSTIGdates
        {
            public string Hostname { get; set; }
            public string DatesConcatenated { get; set; }
        }
        /// <summary>
        /// One host and its two or more distinct finding dates, joined with "; ".
        /// </summary>
        public class statusEvaluateSTIGdetailsDates
        {
            public string Hostname { get; set; }
            public string DatesConcatenated { get; set; }
        }
    }
}
