/*
 * Turns the free-text status in a mapped sheet's cell into one of four STIG Viewer status words,
 * by normalizing the cell and looking it up in a table of phrasings, and turns those words back
 * into labels a reviewer reads.
 */
using System;
using System.Collections.Generic;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// The STIG Viewer status words and the many phrasings that mapped sheets use for them.
    /// Anything unrecognised comes back null.
    /// </summary>
    public static class ResultStatus
    {
        /// <summary>
        /// Normalize returns these values and Display switches on them, so each must equal its case
        /// label exactly.
        /// </summary>
        public const string NotAFinding = "NotAFinding";
        public const string Open = "Open";
        public const string NotApplicable = "Not_Applicable";
        public const string NotReviewed = "Not_Reviewed";

        /// <summary>
        /// Keys are lowercase with no spaces or underscores, so a cell is recognised only when its
        /// normalized form matches one exactly.
        /// </summary>
        static readonly Dictionary<string, string> Known = new Dictionary<string, string>()
        {
            {"notafinding", NotAFinding}, {"nf", NotAFinding}, {"naf", NotAFinding}, {"pass", NotAFinding},
            {"passed", NotAFinding}, {"compliant", NotAFinding}, {"closed", NotAFinding}, {"nofinding", NotAFinding},
            {"notfinding", NotAFinding}, {"satisfied", NotAFinding},
            {"open", Open}, {"o", Open}, {"fail", Open}, {"failed", Open}, {"finding", Open},
            {"noncompliant", Open}, {"notcompliant", Open}, {"notsatisfied", Open}, {"otherthansatisfied", Open},
            {"notapplicable", NotApplicable}, {"na", NotApplicable}, {"notapp", NotApplicable},
            {"notreviewed", NotReviewed}, {"nr", NotReviewed}, {"notchecked", NotReviewed},
            {"notevaluated", NotReviewed}, {"nottested", NotReviewed}, {"manual", NotReviewed}, {"unknown", NotReviewed}
        };

        public static string Normalize(string value)
        {
            string key = SpreadsheetFields.Normalize(value);
            // A blank cell has no status rather than a default one.
            if (key.Length == 0) return null;
            return Known.TryGetValue(key, out var status) ? status : null;
        }

        /// <summary>The words a reviewer sees for each status.</summary>
        public static string Display(string status)
        {
            switch (status)
            {
                case NotAFinding: return "Not a Finding";
                case Open: return Open;
                case NotApplicable: return "Not Applicable";
                case NotReviewed: return "Not Reviewed";
                // Any other string is shown as given, and null shows as empty.
                default: return status ?? string.Empty;
            }
        }
    }
}
