using System;
using System.Collections.Generic;
using System.Linq;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// Single source of truth for Answer File compliance status strings and the
    /// normalisation / aggregation rules used whenever a status is compared or combined.
    /// Canonical short labels are "Compliant", "Non-Compliant" and "Not Applicable".
    /// Legacy long-form spellings ("Not a Finding", "Open", "Not Applicable", "NA") are
    /// normalised to the canonical form so historical Answer Files continue to evaluate correctly.
    /// </summary>
    internal static class APComplianceStatus
    {
        public const string Compliant = "Compliant";
        public const string NonCompliant = "Non-Compliant";
        public const string NotApplicable = "Not Applicable";

        /// <summary>
        /// All canonical statuses offered to the user when reviewing an Answer File.
        /// </summary>
        public static readonly string[] All = new[]
        {
            Compliant,
            NonCompliant,
            NotApplicable
        };

        /// <summary>
        /// Normalises a raw status string to its canonical form (case-insensitive; ignores
        /// punctuation and whitespace so e.g. "non compliant" or "Non_Compliant" map to
        /// "Non-Compliant"). Unknown values are returned trimmed and otherwise unchanged so
        /// nothing is lost on round-trip.
        /// </summary>
        public static string Normalize(string status)
        {
            if (string.IsNullOrWhiteSpace(status))
            {
                // Whitespace input returns "", and null also returns "", so callers never receive
                // null.
                return status?.Trim() ?? string.Empty;
            }

            // Only letters are kept. "N/A" becomes "na" and "Not_a Finding" becomes "notafinding".
            // Digits are discarded too, so "Open1" still maps to Non-Compliant.
            string core = new string(status.Where(char.IsLetter).ToArray()).ToLowerInvariant();
            switch (core)
            {
                case "compliant":
                case "notafinding":
                    return Compliant;
                case "noncompliant":
                case "open":
                    return NonCompliant;
                case "notapplicable":
                case "na":
                    return NotApplicable;
                default:
                    // Unrecognised input keeps its original spelling and case, only trimmed.
                    return status.Trim();
            }
        }

        /// <summary>
        /// Combines multiple statuses into a single normalised status. Comma-joined inputs
        /// are split. If any input is Non-Compliant the aggregate is Non-Compliant; else if
        /// any is Compliant the aggregate is Compliant; else if all inputs are
        /// Not Applicable the aggregate is Not Applicable; else the first non-empty
        /// normalised input wins.
        /// </summary>
        public static string Aggregate(IEnumerable<string> statuses)
        {
            // Each comma-separated piece is normalised separately. Empty pieces, as in "Open,,",
            // are dropped before ranking.
            var parts = statuses
                .SelectMany(s => (s ?? string.Empty).Split(','))
                .Select(Normalize)
                .Where(s => !string.IsNullOrEmpty(s))
                .ToList();

            if (parts.Count == 0)
            {
                return string.Empty;
            }

            // Non-Compliant outranks Compliant, which outranks Not Applicable. For example, {"Not
            // a Finding","Open"} gives Non-Compliant.
            if (parts.Contains(NonCompliant))
            {
                return NonCompliant;
            }

            if (parts.Contains(Compliant))
            {
                return Compliant;
            }

            if (parts.All(s => s == NotApplicable))
            {
                return NotApplicable;
            }

            // When no known status is present, the first unrecognised label is used, in input
            // order.
            return parts[0];
        }

        /// <summary>
        /// Returns true when the current status (as set by the user) should be treated as
        /// the same as the previous status for the purposes of copying values or flagging
        /// edits. Comparison is by normalised value.
        /// </summary>
        public static bool Matches(string currentStatus, string previousStatus)
        {
            // Comparing the aggregates makes "Open" equal "non compliant". Null and empty both
            // become "" and therefore match each other.
            return string.Equals(
                Aggregate(new[] { currentStatus }),
                Aggregate(new[] { previousStatus }),
                StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when the normalised status is Not Applicable.
        /// </summary>
        public static bool IsNotApplicable(string status)
        {
            // "NA", "N/A" and "not applicable" all return true here.
            return Normalize(status) == NotApplicable;
        }
    }
}
