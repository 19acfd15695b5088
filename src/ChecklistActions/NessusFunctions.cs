/*
 * Combines Nessus and STIG severity values into one label and decides whether a finding is Open or
 * Pending, with each choice driven by user settings. NessusSeverity picks category or name labels,
 * then uses the STIG value, the Nessus value, or whichever ranks higher. GetCVSSseverity turns a
 * score into the 1–4 scale that GetNessusSeverity maps. GetNessusStatusbyAge compares a finding's
 * age in days with a threshold for its severity.
 */
using System;

namespace ZentaTia.ChecklistActions
{
    class NessusFunctions
    {
        /// <summary>
        /// When both inputs are null or empty, the Nessus value is returned unchanged; otherwise a
        /// setting chooses the label style.
        /// </summary>
        public static string NessusSeverity( string nessusseverity, string stigseverity)
        {
            if (string.IsNullOrEmpty(stigseverity) && string.IsNullOrEmpty(nessusseverity))
            {
                return nessusseverity;
            }
            if (Properties.Settings.Default.ucBusinessRulesSeverity)
            {
                return GetSeverityByCategory(nessusseverity, stigseverity);
            }
            else
            {
                return GetSeverityByName(nessusseverity, stigseverity);
            }
        }

        /// <summary>
        /// The STIG value is used only when ucBusinessRulesNessusSTIGseverity is off and a STIG
        /// severity is present. With the highest-value setting on, both values are ranked by their
        /// index in priority; values not in the list, such as Information, get -1, and a tie goes
        /// to the STIG value. Example: Nessus 4 with the critical setting off gives Very High at
        /// index 3, and STIG ii gives CAT II at index 1; 3 &lt;= 1 is false, so Very High is
        /// returned.
        /// </summary>
        private static string GetSeverityByCategory(string nessusseverity, string stigseverity)
        {
            if (!Properties.Settings.Default.ucBusinessRulesNessusSTIGseverity && !string.IsNullOrEmpty(stigseverity))
            {
                if (Properties.Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue)
                {
                    var nessusCat = GetNessusSeverity(nessusseverity, useCat: true);
                    var stigCat = GetSTIGSeverity(stigseverity, useCat: true);
                    string[] priority = { "CAT III", "CAT II", "CAT I", "Very High" };
                    int nessusIndex = Array.IndexOf(priority, nessusCat);
                    int stigIndex = Array.IndexOf(priority, stigCat);
                    return nessusIndex <= stigIndex ? stigCat : nessusCat;
                }
                return GetSTIGSeverity(stigseverity, useCat: true);
            }
            return GetNessusSeverity(nessusseverity, useCat: true);
        }

        /// <summary>
        /// Same rules with name labels. For example, Nessus 2 (Moderate, index 1) against STIG i
        /// (High, index 2) returns High.
        /// </summary>
        private static string GetSeverityByName(string nessusseverity, string stigseverity)
        {
            if (!Properties.Settings.Default.ucBusinessRulesNessusSTIGseverity && !string.IsNullOrEmpty(stigseverity))
            {
                if (Properties.Settings.Default.ucBusinessRulesNessusSTIGseverityHighestValue)
                {
                    var nessusName = GetNessusSeverity(nessusseverity, useCat: false);
                    var stigName = GetSTIGSeverity(stigseverity, useCat: false);
                    string[] priority = { "Low", "Moderate", "High", "Very High" };
                    int nessusIndex = Array.IndexOf(priority, nessusName);
                    int stigIndex = Array.IndexOf(priority, stigName);
                    return nessusIndex <= stigIndex ? stigName : nessusName;
                }
                return GetSTIGSeverity(stigseverity, useCat: false);
            }
            return GetNessusSeverity(nessusseverity, useCat: false);
        }

        /// <summary>
        /// Matches roman numerals without regard to case and returns any other text unchanged.
        /// Callers only reach it with a non-empty value, so ToLower never gets null.
        /// </summary>
        private static string GetSTIGSeverity(string stigseverity, bool useCat)
        {
            switch (stigseverity.ToLower())
            {
                case "i": return useCat ? "CAT I" : "High";
                case "ii": return useCat ? "CAT II" : "Moderate";
                case "iii": return useCat ? "CAT III" : "Low";
                default: return stigseverity;
            }
        }

        /// <summary>
        /// Level 0 becomes Information in both label styles, and unrecognised values are returned
        /// unchanged.
        /// </summary>
        private static string GetNessusSeverity(string nessusseverity, bool useCat)
        {
            switch (nessusseverity)
            {
                case "4":
                    // A Nessus 4 falls back to "Very High" even in category mode, which then ranks
                    // above "CAT I" in the CAT priority list.
                    return Properties.Settings.Default.ucBusinessRulesNessusCritical
                        ? (useCat ? "CAT I" : "High")
                        : "Very High";
                case "3": return useCat ? "CAT I" : "High";
                case "2": return useCat ? "CAT II" : "Moderate";
                case "1": return useCat ? "CAT III" : "Low";
                case "0": return "Information";
                default: return nessusseverity;
            }
        }

        /// <summary>
        /// Bands are bounded at one decimal place, so 0, scores above 10, and scores between bands
        /// such as 3.95 return Unknown.
        /// </summary>
        public static string GetCVSSseverity(double cvss)
        {
            if (cvss >= 0.1 && cvss <= 3.9) { return "1"; }
            if (cvss >= 4.0 && cvss <= 6.9) { return "2"; }
            if (cvss >= 7.0 && cvss <= 8.9) { return "3"; }
            if (cvss >= 9.0 && cvss <= 10.0) { return "4"; }

            return "Unknown";
        }

        /// <summary>
        /// Returns Open when the age setting is off, when neither date parses, or when the age has
        /// reached the threshold for its severity; only younger findings are Pending.
        /// </summary>
        public static string GetNessusStatusbyAge(string PublicationDate, string PatchPublicationDate, string severity)
        {
            if (!Properties.Settings.Default.ucBusinessRulesNessusPublicationDateUse)
            {
                return "Open";
            }
            int critical = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateCritical;
            int high = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateHigh;
            int medium = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateMedium;
            int low = Properties.Settings.Default.ucBusinessRulesNessusPublicationDateLow;

            DateTime? publicationDate = null;
            DateTime? patchDate = null;

            // Parse the publication date safely
            if (!string.IsNullOrWhiteSpace(PublicationDate) && DateTime.TryParse(PublicationDate, out DateTime parsedPublicationDate))
            {
                publicationDate = parsedPublicationDate;
            }

            // Parse the patch date safely
            if (!string.IsNullOrWhiteSpace(PatchPublicationDate) && DateTime.TryParse(PatchPublicationDate, out DateTime parsedPatchDate))
            {
                patchDate = parsedPatchDate;
            }

            // Determine which date to use for calculation
            DateTime? effectiveDate = publicationDate;

            // When this setting is on, the earlier of the two parsed dates is used, or the patch
            // date alone when the publication date did not parse.
            if (Properties.Settings.Default.ucBusinessRulesNessusSeverityUsePatchDate)
            {
                if (publicationDate.HasValue && patchDate.HasValue)
                {
                    effectiveDate = publicationDate.Value < patchDate.Value ? publicationDate : patchDate;
                }
                else if (patchDate.HasValue)
                {
                    effectiveDate = patchDate;
                }
            }

            // If there is no valid date, return "Open"
            if (!effectiveDate.HasValue)
            {
                return "Open";
            }

            // Calculate the age in days
            int age = (DateTime.Now - effectiveDate.Value).Days;

            // Determine status based on severity and age
            switch (severity)
            {
                case "Very High" when age < critical:
                case "CAT I" when age < high:
                case "High" when age < high:
                    return "Pending";

                case "CAT II" when age < medium:
                case "Moderate" when age < medium:
                    return "Pending";

                case "CAT III" when age < low:
                case "Low" when age < low:
                    return "Pending";
            }

            return "Open";
        }


    }
}
