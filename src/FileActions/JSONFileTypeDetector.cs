/*
 * Classifies a JSON document by the keys it contains, either from a file path or from an already
 * parsed JObject. Both methods run the same three checks in order and return the first match: a
 * project plan, an AWS Inspector findings export, then a STIG revision, and otherwise Unknown.
 * Neither awaits anything, so each runs synchronously and returns a completed task. Any exception,
 * such as a missing file or invalid JSON, is written to the console and reported as Unknown
 * instead of being thrown.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.FileActions
{
    internal class JSONFileTypeDetector
    {
        public static async Task<JsonFileType> DetermineFileType(string jsonFilePath)
        {
            // The project plan test needs all ten top-level keys present, whatever their values.
            // Missing even one sends the document on to the Inspector and revision tests.
            try
            {
                // Load the JSON file as a JObject
                JObject jsonObject = JObject.Parse(File.ReadAllText(jsonFilePath));

                // Check for specific attributes to identify the file type
                if (jsonObject.ContainsKey("eMASSID") &&
                    jsonObject.ContainsKey("SystemName") &&
                    jsonObject.ContainsKey("CKLs") &&
                    jsonObject.ContainsKey("NessusFiles") &&
                    jsonObject.ContainsKey("Testplan") &&
                    jsonObject.ContainsKey("RemediationPlan") &&
                    jsonObject.ContainsKey("SCAPResults") &&
                    jsonObject.ContainsKey("eMASSPOAM") &&
                    jsonObject.ContainsKey("TRExport") &&
                    jsonObject.ContainsKey("AP_Offline"))
                {
                    return JsonFileType.ProjectPlan;
                }
                else if (jsonObject.ContainsKey("findings") &&
                         jsonObject["findings"].Type == JTokenType.Array &&
                         jsonObject["findings"].Any(finding => finding["awsAccountId"] != null &&
                                                              finding["findingArn"] != null &&
                                                              finding["inspectorScore"] != null))
                {
                    // Reached when findings is an array and at least one element has awsAccountId,
                    // findingArn and inspectorScore. An element that is not an object makes the
                    // indexer throw, which ends in Unknown through the catch.
                    return JsonFileType.AWSInspector;
                }
                else if (jsonObject.ContainsKey("revisionCycle"))
                {
                    // Check for quarter and year attributes
                    var revisionCycle = jsonObject["revisionCycle"];
                    // A revisionCycle without both quarter and year does not match, and the method
                    // falls through to Unknown.
                    if (revisionCycle?["quarter"] != null && revisionCycle?["year"] != null)
                    {
                        return JsonFileType.STIGRevision;
                    }
                }

                // If no match is found, return Unknown
                return JsonFileType.Unknown;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error determining JSON file type: {ex.Message}");
                return JsonFileType.Unknown;
            }
        }
        /// <summary>
        /// Runs the same ordered checks as DetermineFileType on a document already in memory. A
        /// null argument throws inside the try and yields Unknown.
        /// </summary>
        public static async Task<JsonFileType> DetermineFileTypeJObject(JObject jsonObject)
        {
            try
            {
                // Check for specific attributes to identify the file type
                if (jsonObject.ContainsKey("eMASSID") &&
                    jsonObject.ContainsKey("SystemName") &&
                    jsonObject.ContainsKey("CKLs") &&
                    jsonObject.ContainsKey("NessusFiles") &&
                    jsonObject.ContainsKey("Testplan") &&
                    jsonObject.ContainsKey("RemediationPlan") &&
                    jsonObject.ContainsKey("SCAPResults") &&
                    jsonObject.ContainsKey("eMASSPOAM") &&
                    jsonObject.ContainsKey("TRExport") &&
                    jsonObject.ContainsKey("AP_Offline"))
                {
                    return JsonFileType.ProjectPlan;
                }
                else if (jsonObject.ContainsKey("findings") &&
                         jsonObject["findings"].Type == JTokenType.Array &&
                         jsonObject["findings"].Any(finding => finding["awsAccountId"] != null &&
                                                              finding["findingArn"] != null &&
                                                              finding["inspectorScore"] != null))
                {
                    return JsonFileType.AWSInspector;
                }
                else if (jsonObject.ContainsKey("revisionCycle"))
                {
                    // Check for quarter and year attributes
                    var revisionCycle = jsonObject["revisionCycle"];
                    if (revisionCycle?["quarter"] != null && revisionCycle?["year"] != null)
                    {
                        return JsonFileType.STIGRevision;
                    }
                }

                // If no match is found, return Unknown
                return JsonFileType.Unknown;
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Error determining JSON file type: {ex.Message}");
                return JsonFileType.Unknown;
            }
        }

    }
}
