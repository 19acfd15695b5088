/*
 * Turns a JSON response into rows of the shared POA&M table tablesPOAM._dtpoam, one row per
 * element of its "data" array. Each field is copied from a named JSON key, but only into columns
 * the table defines, so a table with fewer columns simply receives fewer values. Two columns
 * choose between alternate keys, and the milestone list is reduced to a joined description text
 * plus the latest scheduled date. New rows are appended to whatever the table already holds;
 * nothing is cleared first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    class APIloadPOAM
    {
        public static void PopulateDataTableFromJson(string json)
        {
            // Writes a token's text only when the table defines the column. An absent JSON key
            // gives a null token and is stored as an empty string; a JSON null value also stores
            // an empty string, because its text is empty.
            void SafeSetRowValue(DataRow row, string columnName, JToken token)
            {
                if (tablesPOAM._dtpoam.Columns.Contains(columnName))
                {
                    row[columnName] = token?.ToString() ?? string.Empty;
                }
            }

            // JObject.Parse throws if the text is not a JSON object, so malformed input stops the
            // load before any row is added.
            JObject parsedJson = JObject.Parse(json);
            JToken dataArray = parsedJson["data"];

            // A response with no "data" key adds nothing to the table.
            if (dataArray is null)
            {
                return;
            }

            foreach (JToken item in dataArray)
            {
                DataRow dataRow = tablesPOAM._dtpoam.NewRow();

                SafeSetRowValue(dataRow, "POA&M Item ID", item["poamId"]);
                SafeSetRowValue(dataRow, "Control Vulnerability Description", item["vulnerabilityDescription"]);

                // Prefers assessmentProcedure and falls back to controlAcronym only when that is
                // null or empty. For example, an item with assessmentProcedure "" and
                // controlAcronym "AC-2" stores "AC-2".
                if (tablesPOAM._dtpoam.Columns.Contains("Controls / APs"))
                {
                    string acronym = (string)item["assessmentProcedure"];
                    string whichacronym = !string.IsNullOrEmpty(acronym) ? acronym : (string)item["controlAcronym"];
                    dataRow["Controls / APs"] = whichacronym ?? string.Empty;
                }

                SafeSetRowValue(dataRow, "Office/Org", item["pocOrganization"]);
                SafeSetRowValue(dataRow, "Security Checks", item["securityChecks"]);
                SafeSetRowValue(dataRow, "Resources Required", item["resources"]);
                SafeSetRowValue(dataRow, "Scheduled Completion Date", item["scheduledCompletionDate"]);
                SafeSetRowValue(dataRow, "Source Identifying Vulnerability", item["sourceIdentifyingVulnerability"]);
                SafeSetRowValue(dataRow, "Status", item["status"]);
                SafeSetRowValue(dataRow, "Comments", item["comments"]);
                SafeSetRowValue(dataRow, "Raw Severity", item["rawSeverity"]);
                SafeSetRowValue(dataRow, "Devices Affected", item["devicesAffected"]);
                SafeSetRowValue(dataRow, "Mitigations (in-house and in conjunction with the Navy CSSP)", item["mitigations"]);
                SafeSetRowValue(dataRow, "Predisposing Conditions", item["predisposingConditions"]);
                SafeSetRowValue(dataRow, "Severity", item["severity"]);
                SafeSetRowValue(dataRow, "Relevance of Threat", item["relevanceOfThreat"]);
                SafeSetRowValue(dataRow, "Threat Description", item["threatDescription"]);
                SafeSetRowValue(dataRow, "Likelihood", item["likelihood"]);
                SafeSetRowValue(dataRow, "Impact", item["impact"]);
                SafeSetRowValue(dataRow, "Impact Description", item["impactDescription"]);
                SafeSetRowValue(dataRow, "Residual Risk Level", item["residualRiskLevel"]);
                SafeSetRowValue(dataRow, "Recommendations", item["recommendations"]);

                if (tablesPOAM._dtpoam.Columns.Contains("Resulting Residual Risk after Proposed Mitigations"))
                {
                    // The fallback to residualRiskLevel happens only when the first key is missing
                    // entirely. A key that is present with a JSON null value is still a token, so
                    // it is used and gives empty text.
                    JToken resulting = item["resultingResidualRiskLevelAfterProposedMitigations"] ?? item["residualRiskLevel"];
                    dataRow["Resulting Residual Risk after Proposed Mitigations"] = resulting?.ToString() ?? string.Empty;
                }

                SafeSetRowValue(dataRow, "ID", item["displayPoamId"]);
                // securityChecks fills both "Security Checks" and "secid", so the same value lands
                // in two columns.
                SafeSetRowValue(dataRow, "secid", item["securityChecks"]);

                // Milestones
                JToken milestonesArray = item["milestones"];
                // Items with no milestones, or with an empty array, leave both milestone columns
                // unset.
                if (milestonesArray != null && milestonesArray.Any())
                {
                    List<string> milestoneDescriptions = milestonesArray.Select(m => m["description"]?.ToString() ?? string.Empty).ToList();

                    // Milestone with Completion Dates
                    if (tablesPOAM._dtpoam.Columns.Contains("Milestone with Completion Dates"))
                    {
                        // Only descriptions are joined here, not dates. A milestone without a
                        // description adds an empty entry between the commas.
                        dataRow["Milestone with Completion Dates"] = string.Join(", ", milestoneDescriptions);
                    }

                    // Last Milestone Date
                    DateTime? lastDate = null;
                    foreach (var milestone in milestonesArray)
                    {
                        var date = milestone["scheduledCompletionDate"];
                        // Dates are expected as Unix seconds. A fractional value such as 86400.9
                        // is truncated to 86400 by the cast, and text that does not parse as a
                        // number is skipped.
                        if (date != null && double.TryParse(date.ToString(), out double unix))
                        {
                            // FromUnixTimeSeconds throws for values outside the range
                            // DateTimeOffset supports. The empty catch drops that milestone and
                            // keeps scanning the rest.
                            try
                            {
                                var dt = DateTimeOffset.FromUnixTimeSeconds((long)unix).DateTime;
                                // Keeps the latest date seen, whatever the order of milestones in
                                // the array.
                                if (lastDate == null || dt > lastDate)
                                    lastDate = dt;
                            }
                            catch { }
                        }
                    }

                    if (tablesPOAM._dtpoam.Columns.Contains("Last Milestone Date"))
                    {
                        // Empty when no milestone had a usable date; otherwise a UTC clock time
                        // formatted with the current culture's default DateTime format.
                        dataRow["Last Milestone Date"] = lastDate?.ToString() ?? string.Empty;
                    }
                }

                tablesPOAM._dtpoam.Rows.Add(dataRow);
            }
        }
    }
}
