/*
 * Turns a JSON response whose "data" array holds POA&M items into rows appended to the shared
 * table tablesPOAM._dtpoam. Each item becomes one new row built from that table's schema. A local
 * helper writes a field as text only when the named column exists, so a schema that lacks some
 * columns is filled partially instead of failing. A few columns get extra rules: a fallback
 * between two source fields, Unix-second timestamps converted to DateTime, and the milestone list
 * folded into one joined description string plus its latest date. Rows are added to whatever the
 * table already holds, because nothing is cleared first.
 */
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    internal class APIloadPOAM
    {
        /// <summary>
        /// JObject.Parse throws on malformed JSON before any row is built, so a bad payload adds
        /// nothing. A root without a "data" property returns with the table unchanged.
        /// </summary>
        public static void PopulateDataTableFromJson(string json)
        {
            // Helper to safely set a value only if the column exists
            void SafeSetRowValue(DataRow row, string columnName, JToken token)
            {
                if (tablesPOAM._dtpoam.Columns.Contains(columnName))
                {
                    // A missing JSON property arrives as a null token and is stored as an empty
                    // string, not DBNull.
                    row[columnName] = token?.ToString() ?? string.Empty;
                }
            }

                // Parse the JSON and locate the 'data' array
            var root = JObject.Parse(json);
            var dataToken = root["data"];
            if (dataToken == null) return; // Safety check

            // Iterate over each item in the 'data' array
            foreach (var item in dataToken)
            {
                // Create a new row based on the schema of tablesPOAM._dtpoam
                DataRow row = tablesPOAM._dtpoam.NewRow();

                // --- Fill in columns that DO exist ---

                SafeSetRowValue(row, "POA&M Item ID", item["poamId"]);
                SafeSetRowValue(row, "Control Vulnerability Description", item["vulnerabilityDescription"]);

                // Special logic for Controls / APs
                // Only attempt if the column exists
                if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
                {
                    // The explicit string cast gives null when the property is absent. An empty
                    // assessmentProcedure also falls through to controlAcronym, and an item with
                    // neither field gets an empty string.
                    string assessmentProcedure = (string)item["assessmentProcedure"];
                    // Ensure we don't get a null reference exception here
                    var finalValue = !String.IsNullOrEmpty(assessmentProcedure) ? assessmentProcedure : (string)item["controlAcronym"];
                    row["Controls / APs"] = finalValue ?? string.Empty; 
                }

                SafeSetRowValue(row, "Office/Org", item["pocOrganization"]);
                SafeSetRowValue(row, "Security Checks", item["securityChecks"]);
                SafeSetRowValue(row, "Resources Required", item["resources"]);
                // Unix seconds, converted as the milestone dates below are.
                if (double.TryParse(item["scheduledCompletionDate"]?.ToString(), out double scheduledCompletion))
                {
                    // A fractional value such as 1700000000.9 is truncated to 1700000000 by the
                    // long cast, and the stored value is the UTC clock time. A missing or
                    // unparseable value leaves the column untouched.
                    row["POA&M Scheduled Completion Date"] = DateTimeOffset.FromUnixTimeSeconds((long)scheduledCompletion).DateTime;
                }
                SafeSetRowValue(row, "Source Identifying Vulnerability", item["sourceIdentifyingVulnerability"]);
                SafeSetRowValue(row, "POA&M Status", item["status"]);
                SafeSetRowValue(row, "Comments", item["comments"]);
                SafeSetRowValue(row, "Raw Severity", item["rawSeverity"]);
                SafeSetRowValue(row, "Devices Affected", item["devicesAffected"]);
                SafeSetRowValue(row, "Mitigations (in-house and in conjunction with the Navy CSSP)", item["mitigations"]);
                SafeSetRowValue(row, "Predisposing Conditions", item["predisposingConditions"]);
                SafeSetRowValue(row, "Severity", item["severity"]);
                SafeSetRowValue(row, "Relevance of Threat", item["relevanceOfThreat"]);
                SafeSetRowValue(row, "Threat Description", item["threatDescription"]);
                SafeSetRowValue(row, "Likelihood", item["likelihood"]);
                SafeSetRowValue(row, "Impact", item["impact"]);
                SafeSetRowValue(row, "Impact Description", item["impactDescription"]);
                SafeSetRowValue(row, "Residual Risk Level", item["residualRiskLevel"]);
                SafeSetRowValue(row, "Recommendations", item["recommendations"]);

                // Special logic for Resulting Residual Risk
                if (tablesPOAM._dtpoam.Columns.Contains("Resulting Residual Risk after Proposed Mitigations"))
                {
                    // The fallback to residualRiskLevel applies when the newer property is absent
                    // from the item, so both risk columns can then hold the same level.
                    var value = item["resultingResidualRiskLevelAfterProposedMitigations"]
                        ?? item["residualRiskLevel"];
                    row["Resulting Residual Risk after Proposed Mitigations"] = value?.ToString() ?? string.Empty;
                }

                SafeSetRowValue(row, "ID", item["displayPoamId"]);
                // secid receives the same securityChecks value as the Security Checks column.
                SafeSetRowValue(row, "secid", item["securityChecks"]);

                // Handle milestones array
                var milestonesToken = item["milestones"];
                // An absent or empty milestones array leaves both milestone columns at the new
                // row's defaults.
                if (milestonesToken != null && milestonesToken.Any())
                {
                    // Descriptions keep array order, and a missing description becomes an empty
                    // entry. For example, milestones "A" and one without a description join as "A,
                    // ".
                    var milestoneDescriptions = milestonesToken.Select(milestone => milestone["description"]?.ToString() ?? "").ToList();

                    if (tablesPOAM._dtpoam.Columns.Contains("Milestone with Completion Dates"))
                    {
                        row["Milestone with Completion Dates"] = string.Join(", ", milestoneDescriptions);
                    }

                    // Tracks the latest milestone completion date. With timestamps of 1000 and
                    // 2000 seconds, the 2000 one wins whatever its position, and milestones
                    // without a parseable timestamp are skipped.
                    DateTime? maxScheduledCompletionDate = null;
                    foreach (var milestone in milestonesToken)
                    {
                        var scheduledCompletionTimestampToken = milestone["scheduledCompletionDate"];
                        if (scheduledCompletionTimestampToken != null &&
                            double.TryParse(scheduledCompletionTimestampToken.ToString(), out double scheduledCompletionTimestamp))
                        {
                            // FromUnixTimeSeconds throws for values outside the range
                            // DateTimeOffset can hold, so catching here drops only that milestone
                            // instead of the whole import.
                            try
                            {
                                DateTime scheduledCompletionDate = DateTimeOffset
                                    .FromUnixTimeSeconds((long)scheduledCompletionTimestamp)
                                    .DateTime;

                                if (!maxScheduledCompletionDate.HasValue || scheduledCompletionDate > maxScheduledCompletionDate.Value)
                                {
                                    maxScheduledCompletionDate = scheduledCompletionDate;
                                }
                            }
                            catch
                            {
                                // Ignore invalid timestamps
                            }
                        }
                    }

                    if (tablesPOAM._dtpoam.Columns.Contains("Last Milestone Date"))
                    {
                        // Stored as text through DateTime.ToString, so the format follows the
                        // current culture. When no milestone had a usable date, the column gets an
                        // empty string.
                        row["Last Milestone Date"] = maxScheduledCompletionDate?.ToString() ?? string.Empty;
                    }
                }

                // Add the populated row to the DataTable
                tablesPOAM._dtpoam.Rows.Add(row);
            }
        }
    }


}
