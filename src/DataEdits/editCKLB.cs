using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static ZentaTia.DataEdits.editService;
using System.Linq;
using Newtonsoft.Json;
using ZentaTia.FileActions;
using Newtonsoft.Json.Linq;
using System.IO;

namespace ZentaTia.DataEdits
{
    /// <summary>
    /// Provides methods for editing CKLB files, including updating rule values, host data and severity overrides.
    /// </summary>
    internal class editCKLB
    {
        public async Task EditMultipleCKLBsValueAsync(List<string> filenames, string ruleId, Dictionary<string, string> fieldToUpdate, UpdateType updateType)
        {
            // Create an array of tasks for each filename
            var tasks = filenames.Select(filename =>
                Task.Run(() => EditCKLB(filename, ruleId, fieldToUpdate, updateType))
            );

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Edits a specific rule within a CKLB.
        /// </summary>
        /// <param name="filename">The CKLB file containing the rule to edit.</param>
        /// <param name="ruleId">The rule id value to find.</param>
        /// <param name="fieldsToUpdate">A dictionary containing the fields to update.</param>
        /// <param name="updateType">The type of update to perform (Replace, Prepend or Append).</param>
        /// <exception cref="Exception"></exception>
        public async Task EditCKLB(string filename, string ruleId, Dictionary<string, string> fieldsToUpdate, UpdateType updateType)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // Get the current date and time of the write format
            string formattedDateTime = CKLBfunctions.CKLBdate();

            // Use JSONPath to find the object with "rule_id" equal to RuleID
            JToken targetObj = jsonObj.SelectToken($"$..[?(@.rule_id_src == '{ruleId}')]");

            // Reached only when no object matched. Json.NET's SelectToken throws on its own if the
            // rule id matches more than one object, so this method expects exactly one match.
            if (targetObj == null)
            {
                throw new Exception($"No object with RuleID {ruleId} found");
            }

            // The fields are edited first, and updatedAt is then stamped on this one rule object
            // rather than on the file root.
            await EditCKLBValue(targetObj, fieldsToUpdate, updateType);

            // Update the updateAt value
            targetObj["updatedAt"] = formattedDateTime;

            // Write the updated JSON string back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }

        /// <summary>
        /// The file is read once, every rule id is applied to the same in-memory object, and the
        /// file is written once at the end. Rule ids that match nothing are skipped without an
        /// error.
        /// </summary>
        public async Task EditMultipleCKLBValues(string filename, List<string> ruleIds, Dictionary<string, string> fieldsToUpdate, UpdateType updateType)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // Get the current date and time of the write format
            string formattedDateTime = CKLBfunctions.CKLBdate();

            // Create an array of tasks for each ruleIds
            var tasks = ruleIds.Select(ruleId =>
                Task.Run(() =>
                {
                    // The tasks share one JObject, which is not safe to scan while another task
                    // changes it, so they take turns.
                    lock (jsonObj)
                    {
                        // Use JSONPath to find the object with "rule_id" equal to RuleID
                        var targetObjs = jsonObj.SelectTokens($"$..[?(@.rule_id_src == '{ruleId}')]");

                        // If there is a target object
                        if (targetObjs != null)
                        {
                            // SelectTokens returns every object whose rule_id_src matches. A rule id
                            // that appears under several stigs is edited in each place, and each gets
                            // the same timestamp.
                            foreach (JToken targetObj in targetObjs)
                            {
                                // Call EditCKLBValue with the JToken object
                                EditCKLBValue(targetObj, fieldsToUpdate, updateType).GetAwaiter().GetResult();

                                // Update the updateAt value
                                targetObj["updatedAt"] = formattedDateTime;
                            }
                        }
                    }
                })
            );

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);

            // Write the updated JSON string back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }

        /// <summary>
        /// Edits a specific value within a specific rule.
        /// </summary>
        /// <param name="targetObj">The JToken object containing the value to edit</param>
        /// <param name="fieldsToUpdate">A dictionary containing the fields to update.</param>
        /// <param name="updateType">The type of update to perform (Replace, Prepend or Append).</param>
        /// <exception cref="ArgumentException"></exception>
        public async Task EditCKLBValue(JToken targetObj, Dictionary<string, string> fieldsToUpdate, UpdateType updateType)
        {
            // Keys are applied in dictionary order. An unknown key throws after earlier keys have
            // already changed the token. The callers in this class write the file only after this
            // returns, so that write never happens.
            foreach (KeyValuePair<string, string> pair in fieldsToUpdate)
            {
                string fieldName;
                switch (pair.Key)
                {
                    case "status":
                        fieldName = "status";
                        break;
                    case "details":
                        fieldName = "finding_details";
                        break;
                    case "comments":
                        fieldName = "comments";
                        break;
                    default:
                        throw new ArgumentException($"Invalid field: {pair.Key}");
                }

                // Status is always replaced, whatever updateType says, because a status cannot be
                // prepended or appended. The incoming value is converted to the CKLB status form
                // first.
                if (fieldName == "status")
                {
                    // If the field to update is "status", convert the value and set it
                    string ckLBStatus = CKLBfunctions.CKLstatusToCKLB(pair.Value);
                    targetObj[fieldName] = ckLBStatus;
                }
                else
                {
                    // Update the specific field in the JSON based on the update type
                    switch (updateType)
                    {
                        case UpdateType.Replace:
                            // Replace the value
                            targetObj[fieldName] = pair.Value;
                            break;
                        // Example: the existing value is "A" and the value is "B", which gives
                        // "B\r\nA". If the field was empty, the result is "B\r\n", with a trailing
                        // separator.
                        case UpdateType.Prepend:
                            // Prepend the value
                            targetObj[fieldName] = pair.Value + "\r\n" + targetObj[fieldName].ToString();
                            break;
                        // Example: the existing value is "A" and the value is "B", which gives
                        // "A\r\nB". If the field was empty, the result is "\r\nB", with a leading
                        // separator.
                        case UpdateType.Append:
                            // Append the value
                            targetObj[fieldName] = targetObj[fieldName].ToString() + "\r\n" + pair.Value;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Unlike EditCKLB, a rule id that is not found is skipped rather than thrown. Only the
        /// first match for each id is changed, and the file is written once after all ids are done.
        /// </summary>
        public async Task FindReplaceMultipleValueCKLB(string filename, List<string> ruleIDs, string fieldToUpdate, string findvalue, string replacevalue)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // Get the current date and time of the write format
            string formattedDateTime = CKLBfunctions.CKLBdate();

            // Create an array of tasks for each ruleIds
            var tasks = ruleIDs.Select(ruleId =>
                Task.Run(() =>
                {
                    // The tasks share one JObject, so they take turns as in EditMultipleCKLBValues.
                    lock (jsonObj)
                    {
                    // Use JSONPath to find the object with "rule_id" equal to RuleID
                    var targetObj = jsonObj.SelectToken($"$..[?(@.rule_id_src == '{ruleId}')]");

                    // If there is a target object
                    if (targetObj != null)
                    {
                        // Call FindReplaceCKLBValue with the JToken object
                        FindReplaceCKLBValue(targetObj, ruleId, fieldToUpdate, findvalue, replacevalue);

                        // Update the updateAt value
                        targetObj["updatedAt"] = formattedDateTime;
                    }
                    }
                })
            );

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);

            // Write the updated JSON string back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }

        /// <summary>
        /// Finds and replaces text within a specified field of a target JSON object.
        /// </summary>
        /// <remarks>This method allows for localized text modification within a JSON object based on the
        /// specified field.  The `fieldtoupdate` parameter determines which field of the `targetObj` will be modified.
        /// Supported fields include: <list type="bullet"> <item> <description>"details" (maps to "finding_details")</description>
        /// </item> <item> <description>"comments" (maps to "comments")</description> </item> </list> If any other
        /// value is provided for <paramref name="fieldtoupdate"/>, an <see cref="ArgumentException"/> will be
        /// thrown. If <paramref name="findtext"/> is empty, the field is replaced by <paramref name="replacetext"/>.</remarks>
        /// <param name="targetObj">The JSON object containing the field to be updated.</param>
        /// <param name="ruleId">The rule ID of the target object.</param>
        /// <param name="fieldtoupdate">The name of the field to update. Must be one of the supported field names: "details" or "comments".</param>
        /// <param name="findtext">The text to be searched for within the specified field.</param>
        /// <param name="replacetext">The text to replace occurrences of <paramref name="findtext"/> with.</param>
        /// <exception cref="ArgumentException">Thrown if <paramref name="fieldtoupdate"/> is not one of the supported field names ("details" or "comments").</exception>
        public static void FindReplaceCKLBValue(JToken targetObj, string ruleId, string fieldtoupdate, string findtext, string replacetext)
        {
            // Status is not accepted here; only free-text fields can be searched. With an empty
            // findtext the whole field becomes replacetext as given. Otherwise every
            // case-sensitive occurrence is replaced and the result is trimmed. Example: "Open item
            // " with "Open" replaced by "" becomes "item".
            string fieldName;
            switch (fieldtoupdate)
            {
                case "details":
                    fieldName = "finding_details";
                    break;
                case "comments":
                    fieldName = "comments";
                    break;
                default:
                    throw new ArgumentException($"Invalid field: {fieldtoupdate}");
            }

            // Update the specific field in the JSON
            targetObj[fieldName] = (string.IsNullOrEmpty(findtext)) ? replacetext : targetObj[fieldName].ToString().Replace(findtext, replacetext).Trim();
        }

        /// <summary>
        /// Updates multiple CKLB Hosts values asynchronously.
        /// </summary>
        /// <param name="filenames">The list of filenames to update.</param>
        /// <param name="fieldToUpdate">A dictionary containing the fields to update.</param>
        public async Task UpdateMultipleCKLBHostValuesAsync(List<string> filenames, Dictionary<string, string> fieldToUpdate)
        {
            // Create an array of tasks for each filename
            var tasks = filenames.Select(filename =>
                Task.Run(() => EditCKLBHostValue(filename, fieldToUpdate))
            );

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Update the CKLB host values specified in the fieldsToUpdate dictionary.
        /// </summary>
        /// <param name="filename">The CKLB file to update</param>
        /// <param name="fieldsToUpdate">The dictionary containing the field to update along with its value.</param>
        /// <exception cref="ArgumentException">Thrown for an invalid field in the dictionary.</exception>
        public Task EditCKLBHostValue(string filename, Dictionary<string, string> fieldsToUpdate)
        {
            // The whole read, modify and write runs on a thread-pool thread, so the multi-file
            // caller processes each file independently.
            return Task.Run(() =>
            {
                // Read the target object
                string json = CKLBfunctions.ReadCKLB(filename);

                // Parse the JSON string into a JObject
                JObject jsonObj = JObject.Parse(json);

                // Dictionary keys use short UI names and are mapped to target_data property names.
                // An unknown key throws before the write, so the file on disk stays unchanged.
                foreach (KeyValuePair<string, string> pair in fieldsToUpdate)
                {
                    string fieldName;
                    switch (pair.Key)
                    {
                        // Host info fields
                        case "comments":
                            fieldName = "comments";
                            break;
                        case "fqdn":
                            fieldName = "fqdn";
                            break;
                        case "hostname":
                            fieldName = "host_name";
                            break;
                        case "ip":
                            fieldName = "ip_address";
                            break;
                        case "iswebdatabase":
                            fieldName = "is_web_database";
                            break;
                        case "mac":
                            fieldName = "mac_address";
                            break;
                        case "role":
                            fieldName = "role";
                            break;
                        case "type":
                            fieldName = "target_type";
                            break;
                        case "technologyarea":
                            fieldName = "technology_area";
                            break;
                        case "webdbinstance":
                            fieldName = "web_db_instance";
                            break;
                        case "webdbsite":
                            fieldName = "web_db_site";
                            break;
                        default:
                            throw new ArgumentException($"Invalid field: {pair.Key}");
                    }

                    // is_web_database is stored as a JSON boolean, not a string. bool.TryParse
                    // ignores case, so "True" and "false" both parse. Any value that does not
                    // parse is stored as false.
                    if (fieldName == "is_web_database")
                    {
                        // Convert the string to a boolean
                        bool isWebDatabaseValue = false;
                        // Try to parse the value as a boolean
                        if (bool.TryParse(pair.Value, out bool result))
                        {
                            isWebDatabaseValue = result;
                        }
                        // If parsing fails, check for common string representations of boolean values
                        else if (pair.Value == "true")
                        {
                            isWebDatabaseValue = true;
                        }
                        else if (pair.Value == "false")
                        {
                            isWebDatabaseValue = false;
                        }

                        // Set the value in the JSON object
                        jsonObj["target_data"][fieldName] = isWebDatabaseValue;
                    }
                    else
                    {
                        // Update the specific field in the JSON with the new value
                        jsonObj["target_data"][fieldName] = pair.Value;
                    }
                }

                // Check if "iswebdatabase" is false and clear web db keys if so
                if (fieldsToUpdate.ContainsKey("iswebdatabase") && fieldsToUpdate["iswebdatabase"] == "false")
                {
                    // This runs only on an exact, case-sensitive "false" in the input. It blanks
                    // the site and instance so a non-web-database target keeps no leftover web db
                    // values.
                    jsonObj["target_data"]["web_db_site"] = string.Empty;
                    jsonObj["target_data"]["web_db_instance"] = string.Empty;
                }

                // Write the updated JSON string back to the file
                File.WriteAllText(filename, jsonObj.ToString());
            });
        }

        /// <summary>
        /// Edits all CKLB values in the specified CKLB file based on the provided field and value.
        /// </summary>
        /// <param name="filename">The name of the CKLB file to be edited.</param>
        /// <param name="field">The field to be updated in the CKLB file. Valid values are "status", "details", and "comments".</param>
        /// <param name="value">The new value to be set for the specified field. If the field is "status", the value will be converted to
        /// CKLB format.</param>
        /// <returns>A task that represents the asynchronous operation.</returns>
        /// <exception cref="ArgumentException">Thrown when the specified field is not one of the valid fields: "status", "details", or "comments".</exception>
        public async Task EditAllCKLBValues(string filename, string field, string value)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // The field is validated before anything is changed. An invalid name leaves the file
            // untouched.
            string fieldName;
            switch (field)
            {
                case "status":
                    fieldName = "status";
                    break;
                case "details":
                    fieldName = "finding_details";
                    break;
                case "comments":
                    fieldName = "comments";
                    break;
                default:
                    throw new ArgumentException($"Invalid field: {field}");
            }

            // The status conversion happens once here, so every rule receives the same converted
            // string.
            if (fieldName == "status")
            {
                value = CKLBfunctions.CKLstatusToCKLB(value);
            }
            // Rules are reached by walking stigs and then rules directly, so both arrays must be
            // present. A rule that lacks the property is skipped rather than given a new one. The
            // value always replaces the existing one, with no prepend or append.
            foreach (var stig in jsonObj["stigs"])
            {
                foreach (var rule in stig["rules"])
                {
                    if (rule[fieldName] != null)
                    {
                        rule[fieldName] = value;
                    }
                }
            }

            // Get the current date and time of the write format
            string formattedDateTime = CKLBfunctions.CKLBdate();
            // Only the root updatedAt is stamped; per-rule updatedAt values are left as they were.
            jsonObj["updatedAt"] = formattedDateTime;

            // Write the updated JSON back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }

        /// <summary>
        /// Copies the value of a specified field from one field to another in all CKLB entries of a file.
        /// </summary>
        /// <remarks>This method modifies the specified CKLB file by copying the value from the source
        /// field(s) to the target field(s) for all entries. The updated file is saved back to its original
        /// location.</remarks>
        /// <param name="filename">The path to the CKLB file to be modified. The file must exist and be accessible for reading and writing.</param>
        /// <param name="copyfrom">The field to copy from. Must be one of the following: "status", "details", or "comments".</param>
        /// <param name="copyto">The field to copy to. Must be one of the following: "status", "details", or "comments".</param>
        /// <exception cref="ArgumentException">Thrown if <paramref name="copyfrom"/> or <paramref name="copyto"/> is not a valid field name.</exception>
        public async Task CopyAllCKLBValues(string filename, string copyfrom, string copyto)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // Both names are validated before any rule is touched, so a bad name leaves the file
            // unchanged.
            string copyfromName;
            switch (copyfrom)
            {
                case "status":
                    copyfromName = "status";
                    break;
                case "details":
                    copyfromName = "finding_details";
                    break;
                case "comments":
                    copyfromName = "comments";
                    break;
                default:
                    throw new ArgumentException($"Invalid field: {copyfrom}");
            }
            string copytoName;
            switch (copyto)
            {
                case "status":
                    copytoName = "status";
                    break;
                case "details":
                    copytoName = "finding_details";
                    break;
                case "comments":
                    copytoName = "comments";
                    break;
                default:
                    throw new ArgumentException($"Invalid field: {copyto}");
            }

            foreach (var stig in jsonObj["stigs"])
            {
                foreach (var rule in stig["rules"])
                {
                    // Rules without the source property keep their target value. The raw stored
                    // value is copied with no status conversion, so copying status into comments
                    // copies the CKLB status string as it is.
                    if (rule[copyfromName] != null)
                    {
                        rule[copytoName] = rule[copyfromName];
                    }
                }
            }

            // Get the current date and time of the write format
            string formattedDateTime = CKLBfunctions.CKLBdate();
            jsonObj["updatedAt"] = formattedDateTime;

            // Write the updated JSON back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }

        /// <summary>
        /// Removes any severity overrides from multiple CKLB files.
        /// </summary>
        /// <param name="filenames">The list of filenames to update.</param>
        public async Task RemoveMultipleCKLBSeverityOverride(List<string> filenames)
        {
            // Create an array of tasks for each filename
            var tasks = filenames.Select(filename =>
                Task.Run(() => RemoveAllCKLBSeverityOverride(filename))
            );

            // Wait for all tasks to complete
            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Removes all severity override entries from the CKLB file specified by <paramref name="filename"/>.
        /// </summary>
        /// <remarks>This method modifies the specified CKLB file by removing the contents of all "overrides" entries. The
        /// file is rewritten without the removed entries. Ensure that the file exists and is accessible before calling
        /// this method.</remarks>
        /// <param name="filename">The path to the CKLB file from which severity override entries will be removed. The file must exist and be a
        /// valid JSON file.</param>
        public static void RemoveAllCKLBSeverityOverride(string filename)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // ToList takes a snapshot of the matches so that removing properties does not disturb
            // the enumeration. Overrides at any depth are emptied, but the empty overrides objects
            // remain. updatedAt is not changed.
            foreach (var propertiesToRemove in jsonObj.SelectTokens("$..overrides").ToList())
            {
                // Remove the properties within each "overrides" object
                propertiesToRemove.Children<JProperty>().ToList().ForEach(prop => prop.Remove());
            }

            // Write the updated JSON back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }

        /// <summary>
        /// Removes the severity override entry for a specific rule from the CKLB file.
        /// </summary>
        /// <param name="filename">The filename containing the override entry to remove.</param>
        /// <param name="ruleId">The rule id to remove the override from.</param>
        /// <exception cref="Exception"></exception>
        public static void RemoveCKLBSeverityOverride(string filename, string ruleId)
        {
            // Read the target object
            string json = CKLBfunctions.ReadCKLB(filename);

            // Parse the JSON string into a JObject
            JObject jsonObj = JObject.Parse(json);

            // Use JSONPath to find the object with "rule_id" equal to the specified RuleID
            JToken targetObj = jsonObj.SelectToken($"$..[?(@.rule_id_src == '{ruleId}')]");

            // If object isn't found, throw an exception
            if (targetObj == null)
            {
                // A single-rule removal needs an existing rule, unlike the bulk removal, which
                // silently does nothing when no overrides exist.
                throw new Exception($"No object with RuleID {ruleId} found");
            }

            // Get the "overrides" object and remove its properties
            targetObj["overrides"].Children<JProperty>().ToList().ForEach(prop => prop.Remove());

            // Write the updated JSON back to the file
            File.WriteAllText(filename, jsonObj.ToString());
        }
    }
}
