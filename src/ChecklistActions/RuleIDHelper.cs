namespace ZentaTia.ChecklistActions
{
    /// <summary>
    /// Only "SV-" rule IDs are trimmed; any other input gives null.
    /// </summary>
    internal class RuleIDHelper
    {
        public static string GetSubstringBeforeR(string securityChecks)
        {
            // Check if securityChecks starts with "SV-"
            if (securityChecks.StartsWith("SV-"))
            {
                // Search for "r"
                int index = securityChecks.IndexOf('r');

                // If "r" is not found, return the original securityChecks
                if (index < 0)
                {
                    // The first 'r' is searched for, so "SV-12345r1_rule" gives "SV-12345".
                    return securityChecks;
                }

                // Return the substring from the start to the index of "r"
                return securityChecks.Substring(0, index);
            }
            return null;
        }
    }
}
