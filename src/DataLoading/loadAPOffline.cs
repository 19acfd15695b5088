using System;
using System.Data;
using System.Linq;
using static ZentaTia.DataTables.tablesAPResults;
using ZentaTia.Properties;
using ZentaTia.DataServices;

// ========================================================================================
// CLASS: loadAPOffline
// NAMESPACE: ZentaTia.DataLoading
//
// DESCRIPTION:
// This class serves as a central data-loading utility within the application. Its primary
// responsibility is to handle the workflow of populating an `AP Review` DataTable for the user.
//
// The class facilitates two pathways:
// 1. From the loaded AP table: every AP is copied into the review table together with its
//    frequency, previous compliance status and previous test results.
// 2. Importing from an Offline File: the offline JSON file configured in the settings is
//    parsed by the service layer and joined with the loaded AP table on the AP acronym.
//
// File parsing is delegated to the service layer.
// This class focuses on orchestration and data formatting.
// ========================================================================================
namespace ZentaTia.DataLoading
{
    internal class loadAPOffline
    {
        /// <summary>
        /// Drops a leading "[r5] " tag, in any letter case, before taking the family. For example,
        /// "[r5] AC-2" gives "AC", "SI-4" gives "SI", "A" gives "A", and null or empty gives "".
        /// </summary>
        private static string GetControlFamily(string controlAcronym)
        {
            if (string.IsNullOrEmpty(controlAcronym)) return "";

            string processedAcronym = controlAcronym.StartsWith("[r5] ", StringComparison.OrdinalIgnoreCase )
                ? controlAcronym.Substring("[r5] ".Length)
                : controlAcronym;

            // The control family is typically the first two characters (e.g., "AC", "SI").
            if (processedAcronym.Length < 2) return processedAcronym;

            return processedAcronym.Substring(0, 2);
        }

        // --- DEFAULT (LIVE DATA) ---
        public static DataTable PopulateDTAPAddFromDTAP()
        {
            // Use tablesAPResults._dtAP.
            if (_dtAP == null) return null;

            DataTable dt = CreateDTAPOfflineAdd();
            foreach (var ap in _dtAP.AsEnumerable().Select(ap => new
            {
                Select = false,
                ControlFamily = GetControlFamily(ap.Field<string>("Control Acronym")),
                ControlAcronym = ap.Field<string>("Control Acronym"),
                ControlInformation = ap.Field<string>("Control Information"),
                ControlImplementationStatus = ap.Field<string>("Control Implementation Status"),
                SecurityControlDesignation = ap.Field<string>("Security Control Designation"),
                ControlImplementationNarrative = ap.Field<string>("Control Implementation Narrative"),
                APAcronym = ap.Field<string>("AP Acronym"),
                CCI = ap.Field<string>("CCI"),
                CCIDefinition = ap.Field<string>("CCI Definition"),
                ImplementationGuidance = ap.Field<string>("Implementation Guidance"),
                AssessmentProcedures = ap.Field<string>("Assessment Procedures"),
                Inherited = ap.Field<string>("Inherited"),
                RemoteInheritanceInstance = ap.Field<string>("Remote Inheritance Instance"),
                Frequency = ap.Field<string>("*Frequency"), // This is the frequency from the AP DataTable.
                FrequencyStatus = CalculateDueForTest(ap.Field<DateTime?>("(Previous) Date Tested"), ap.Field<string>("*Frequency")),  // This is the DueForTest value - Due/Not Due.
                ComplianceStatus = APComplianceStatus.Normalize(ap.Field<string>("(Previous) Compliance Status")),
                DateTested = ap.Field<DateTime?>("(Previous) Date Tested"),
                TestedBy = ap.Field<string>("(Previous) Tested By"),
                TestResults = ap.Field<string>("(Previous) Test Results")
            }))
            {
                DataRow row = dt.NewRow();
                row["Select"] = false;

                row["Control Family"] = ap.ControlFamily;
                row["Control Acronym"] = ap.ControlAcronym;
                row["Control Information"] = ap.ControlInformation;
                row["Control Implementation Status"] = ap.ControlImplementationStatus;
                row["Security Control Designation"] = ap.SecurityControlDesignation;
                row["Control Implementation Narrative"] = ap.ControlImplementationNarrative;
                row["AP Acronym"] = ap.APAcronym;
                row["CCI"] = ap.CCI;
                row["CCI Definition"] = ap.CCIDefinition;
                row["Implementation Guidance"] = ap.ImplementationGuidance;
                row["Assessment Procedures"] = ap.AssessmentProcedures;
                row["Inherited"] = ap.Inherited;
                row["Remote Inheritance Instance"] = ap.RemoteInheritanceInstance;
                row["Offline Frequency"] = ap.Frequency;
                // The previous compliance status goes through APComplianceStatus.Normalize before
                // it is shown, so the grid gets the normalized value rather than the raw text.
                row["Offline Compliance Status"] = ap.ComplianceStatus;
                row["Offline Default Test Result"] = ap.TestResults;

                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// Returns null for blank text, for "N/A" in any case, and for text that does not parse, so
        /// callers never get an exception. Parsing uses the current culture's date formats.
        /// </summary>
        public static DateTime? SafeParseDateTime(string dateString)
        {
            if (string.IsNullOrWhiteSpace(dateString) || dateString.Equals("N/A", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            if (DateTime.TryParse(dateString, out DateTime result))
            {
                return result;
            }

            return null; 
        }

        /// <summary>
        /// The missing-data check runs before the frequency check. So even "constantly" reports "No
        /// data to determine status" when there is no previous date.
        /// </summary>
        public static string CalculateDueForTest( DateTime? previousDateTested, string frequency )
        {
            if ( ! previousDateTested.HasValue || string.IsNullOrEmpty( frequency ) )
            {
                return "No data to determine status";
            }

            // TimeSpan.Days counts whole days only. A test done 29 days and 23 hours ago counts as
            // 29, so "monthly" is still "Not Due". A date in the future gives a negative count,
            // which reads as "Not Due".
            int daysBetween = (DateTime.Now - previousDateTested.Value).Days;

            // Frequency names match in any letter case, but only exactly as listed. Any other
            // spelling returns "Unknown".
            switch ( frequency.ToLower() )
            {
                // Always due, whatever the previous date.
                case "constantly":
                    return "Due";

                case "daily":
                    if ( daysBetween < 1 )
                    {
                        return "Not Due";
                    }
                    return "Due";

                case "weekly":
                    if ( daysBetween < 7 )
                    {
                        return "Not Due";
                    }
                    return "Due";

                case "monthly":
                    if ( daysBetween < 30 )
                    {
                        return "Not Due";
                    }
                    return "Due";

                // Months are counted as 30 days, so quarterly is 90 days and semi-annually is 180
                // days.
                case "quarterly":
                    if ( daysBetween < (30 * 3) )
                    {
                        return "Not Due";
                    }
                    return "Due";

                case "semi-annually":
                    if ( daysBetween < (30 * 6) )
                    {
                        return "Not Due";
                    }
                    return "Due";

                // Years are counted as 365 days, so leap days are not allowed for. Two years is
                // 730 days and three years is 1095 days.
                case "annually":
                    if ( daysBetween < 365 )
                    {
                        return "Not Due";
                    }
                    return "Due";

                case "every two years":
                    if ( daysBetween < (365 * 2) )
                    {
                        return "Not Due";
                    }
                    return "Due";

                case "every three years":
                    if ( daysBetween < (365 * 3) )
                    {
                        return "Not Due";
                    }
                    return "Due";

                default:
                    return "Unknown";
            }
        }

        // This method populates the AP Review DataTable by reading the offline JSON file.
        // It delegates the parsing of the file to the APOfflineService.
        public static DataTable PopulateAPOffline()
        {
            // The master table containing all APs must be loaded first.
            if (_dtAP == null) return null;

            string offlineFilePath = Settings.Default.APImportOfflinePath;
            APOfflineService service = new APOfflineService();

            // STEP 1: CALL THE SERVICE LAYER.
            // The APOfflineService handles the file I/O and parsing.
            DataTable dt = service.LoadDataTableFromJson( offlineFilePath );

            // STEP 2: TRANSFORM DATA FOR THE UI.
            // The offline data is mapped onto the master list of APs in a new table,
            // in order to present the data correctly in the user grid.
            DataTable dtOfflineAdd = CreateDTAPOfflineAdd();

            // Performs a join between the master `_dtAP` table and the data loaded from the offline file.
            foreach (var ap in _dtAP.AsEnumerable().Join(
                dt.AsEnumerable(),
                ap => ap.Field<string>("AP Acronym"),
                offline => offline.Field<string>("AP"),
                (ap, offline) => new
                {
                    ControlFamily = GetControlFamily(ap.Field<string>("Control Acronym")),
                    ControlAcronym = ap.Field<string>("Control Acronym"),
                    ControlInformation = ap.Field<string>("Control Information"),
                    ControlImplementationStatus = ap.Field<string>("Control Implementation Status"),
                    SecurityControlDesignation = ap.Field<string>("Security Control Designation"),
                    ControlImplementationNarrative = ap.Field<string>("Control Implementation Narrative"),
                    APAcronym = ap.Field<string>("AP Acronym"),
                    CCI = ap.Field<string>("CCI"),
                    CCIDefinition = ap.Field<string>("CCI Definition"),
                    ImplementationGuidance = ap.Field<string>("Implementation Guidance"),
                    AssessmentProcedures = ap.Field<string>("Assessment Procedures"),
                    Inherited = ap.Field<string>("Inherited"),
                    RemoteInheritanceInstance = ap.Field<string>("Remote Inheritance Instance"),
                    Frequency = offline.Field<string>("Frequency"),
                    ComplianceStatus = offline.Field<string>("Offline Status"),
                    TestResults = offline.Field<string>("Offline Default Test Result")
                }).ToList()
            )
            {
                DataRow row = dtOfflineAdd.NewRow();
                // Fills the per-row "REMOVE" label column.
                row["Remove"] = "REMOVE";
                row["Select"] = false;

                row["Control Family"] = ap.ControlFamily;
                row["Control Acronym"] = ap.ControlAcronym;
                row["Control Information"] = ap.ControlInformation;
                row["Control Implementation Status"] = ap.ControlImplementationStatus;
                row["Security Control Designation"] = ap.SecurityControlDesignation;
                row["Control Implementation Narrative"] = ap.ControlImplementationNarrative;
                row["AP Acronym"] = ap.APAcronym;
                row["CCI"] = ap.CCI;
                row["CCI Definition"] = ap.CCIDefinition;
                row["Implementation Guidance"] = ap.ImplementationGuidance;
                row["Assessment Procedures"] = ap.AssessmentProcedures;
                row["Inherited"] = ap.Inherited;
                row["Remote Inheritance Instance"] = ap.RemoteInheritanceInstance;
                row["Offline Frequency"] = ap.Frequency;
                row["Offline Compliance Status"] = ap.ComplianceStatus;
                row["Offline Default Test Result"] = ap.TestResults;

                dtOfflineAdd.Rows.Add(row);
            }
            return dtOfflineAdd;
        }
    }
}
