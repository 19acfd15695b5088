using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// STIG Viewer's Rule ID carries the rule's revision, so a sheet's "SV-12345r8_rule"
    /// matched nothing once the target checklist had moved to r9. This builds the lookup
    /// keys: the exact ID written, the ID without "_RULE", and the ID without its revision.
    /// </summary>
    public static class RuleKey
    {
        /// <summary>"SV-12345R3" - the rule's own revision number, after upper-casing.</summary>
        static readonly Regex RuleIdWithRevision = new Regex(@"^(SV-\d+)R\d+(_RULE)?$", RegexOptions.Compiled);

        /// <summary>
        /// The comparison form: trimmed and upper-cased - nothing else, so two
        /// different STIGs' IDs that merely share digits stay apart.
        /// </summary>
        public static string Normalize(string value)
        {
            // Upper-casing lets "sv-12345r8_rule" match "SV-12345R8_RULE".
            return (value ?? string.Empty).Trim().ToUpperInvariant();
        }

        /// <summary>
        /// The id with its revision and any "_RULE" dropped - "SV-12345R4_RULE" → "SV-12345",
        /// "SV-12345R4" → "SV-12345" - or null when there was no revision to drop.
        /// </summary>
        public static string WithoutRevision(string normalized)
        {
            // The input must already be normalized. The pattern only knows upper-case "SV-", "R"
            // and "_RULE", and it fails on IDs with no revision.
            var match = RuleIdWithRevision.Match(normalized ?? string.Empty);
            return match.Success ? match.Groups[1].Value : null;
        }

        /// <summary>
        /// Every key a sheet's Rule cell may be filed under: the cell as written, the
        /// same without "_RULE", then the ID without its revision. Ordered most-specific
        /// first, so the ID as written wins over its revision-less sibling.
        /// </summary>
        public static IEnumerable<string> Variants(string value)
        {
            var key = Normalize(value);
            if (key.Length == 0) yield break;
            yield return key;
            // 5 is the length of "_RULE": "SV-12345R8_RULE" gives "SV-12345R8".
            if (key.EndsWith("_RULE", StringComparison.Ordinal)) yield return key.Substring(0, key.Length - 5);
            var withoutRevision = WithoutRevision(key);
            // "SV-12345r8_rule" yields "SV-12345R8_RULE", then "SV-12345R8", then "SV-12345". An
            // ID with no revision yields only itself, plus its form without "_RULE".
            if (withoutRevision != null) yield return withoutRevision;
        }
    }
}
