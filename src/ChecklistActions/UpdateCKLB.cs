using ZentaTia.DataEdits;
using static ZentaTia.DataServices.updateCKLService;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.ChecklistActions
{
    /// <summary>
    /// Same carry-over as UpdateCKL, but for a JSON checklist held in a JObject.
    /// </summary>
    class UpdateCKLB
    {
        public async Task<JObject> UpdateMultipleValuesInCKLBAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, JObject jsonObj, CKLUpdateConfig config, string templatefilename)
        {

            //Get User Config Settings
            var useVulnID = config.MatchOnVulnID;
            var overridestatus = config.UpdateStatusOnVulnID;

            //Update hosts values
            await UpdateCKLBHostValue(jsonObj, updateHostValues);

            //Update the values
            await UpdateCKLBValues(updateValuesList, jsonObj, useVulnID, overridestatus);

            // jsonObj is changed in place and the same instance is returned.
            return jsonObj;
        }
        public async Task UpdateCKLBHostValue(JObject jsonObj, Dictionary<string, string> fieldsToUpdate)
        {
            // An unknown key throws mid-loop, leaving the fields already written changed.
            foreach (var kvp in fieldsToUpdate)
            {
                string jsonFieldName;
                switch (kvp.Key)
                {
                    case "comments":
                        jsonFieldName = "comments";
                        break;
                    case "fqdn":
                        jsonFieldName = "fqdn";
                        break;
                    case "hostname":
                        jsonFieldName = "host_name";
                        break;
                    case "ip":
                        jsonFieldName = "ip_address";
                        break;
                    case "iswebdatabase":
                        jsonFieldName = "is_web_database";
                        break;
                    case "mac":
                        jsonFieldName = "mac_address";
                        break;
                    case "role":
                        jsonFieldName = "role";
                        break;
                    case "type":
                        jsonFieldName = "target_type";
                        break;
                    case "technologyarea":
                        jsonFieldName = "technology_area";
                        break;
                    case "webdbinstance":
                        jsonFieldName = "web_db_instance";
                        break;
                    case "webdbsite":
                        jsonFieldName = "web_db_site";
                        break;
                    default:
                        throw new ArgumentException("Invalid field: " + kvp.Key);
                }

                if (kvp.Key == "iswebdatabase")
                {
                    // An unparsable value becomes false, which also clears site and instance.
                    bool.TryParse(kvp.Value, out var isWebDatabaseValue);
                    jsonObj["target_data"][jsonFieldName] = isWebDatabaseValue;
                    // Dictionary order matters: a webdbsite or webdbinstance entry handled after
                    // this one writes over the cleared value.
                    if (!isWebDatabaseValue)
                    {
                        jsonObj["target_data"]["web_db_site"] = String.Empty;
                        jsonObj["target_data"]["web_db_instance"] = String.Empty;
                    }
                }
                else
                {
                    jsonObj["target_data"][jsonFieldName] = kvp.Value;
                }
            }
        }

        public async Task UpdateCKLBValues(IEnumerable<Dictionary<string, string>> updateValuesList, JObject jsonObj, bool useVulnID, bool overridestatus)
        {

            //Prebuild dictionaires before started, concurrent dictionaries wont allow for empty use regularly build four things, a legacyid dictionary then there is seperate dictionaries for the v5ruleidsrc, vuln ids and stig ids another regular dictionary
            var ruleIdDict = jsonObj.Descendants().OfType<JObject>()
                .Where(jo => jo["rule_id_src"] != null)
                .ToDictionary(jo => (string)jo["rule_id_src"]);
            //Vuln ids and stig ids use json values V-68299 uses value to grab it rule version and group id
            ConcurrentDictionary<string, JObject>? vulnIdDict = null;
            ConcurrentDictionary<string, JObject>? stigIdDict = null;
            ConcurrentDictionary<string, List<JObject>>? legacyIdDict = null;
            // Guards the lazy builds of the three fallback lookups, which are made only when some
            // item needs them, and the node writes, so a build never walks the tree mid-change.
            var lockObj = new object();

            Parallel.ForEach(updateValuesList, value =>
            {
                // Find the v5rulesources first, cause this is direct match with ruleID
                JObject? jo = null;
                // Stays true only for a direct rule_id_src match; any fallback match is treated as
                // a changed item.
                bool isNOTRULEIDMatch = true;
                if (!value.ContainsKey("RuleID") || !ruleIdDict.TryGetValue(value["RuleID"], out jo) || jo is null)
                {

                    //If not search the group id next v5groupidsrc

                    if (useVulnID)
                    {

                        // if that doesnt find anything and VulnID is used Search with STIGID, so this doesnt ever fail

                        if (vulnIdDict == null)
                        {
                            lock (lockObj)
                            {
                                // Second null check inside the lock stops two threads both
                                // building the dictionary; duplicate group_id values throw here.
                                if (vulnIdDict == null)
                                {
                                    vulnIdDict = new ConcurrentDictionary<string, JObject>(jsonObj.Descendants().OfType<JObject>()
                                               .Where(jo => jo["group_id"] != null)
                                               .ToDictionary(jo => (string)jo["group_id"]));
                                }
                            }
                        }
                        if (value.ContainsKey("VulnID") && vulnIdDict.TryGetValue(value["VulnID"], out jo) && jo != null)
                        {
                            isNOTRULEIDMatch = false;
                            //overridestatus is already correct from definition, so dont need to recheck it
                        }
                        else
                        {

                            //If not search the rule versions

                            if (stigIdDict == null)
                            {
                                lock (lockObj)
                                {
                                    if (stigIdDict == null)
                                    {
                                        // Duplicate rule_version values throw from ToDictionary.
                                        stigIdDict = new ConcurrentDictionary<string, JObject>(jsonObj.Descendants().OfType<JObject>()
                                                   .Where(jo => jo["rule_version"] != null)
                                                   .ToDictionary(jo => (string)jo["rule_version"]));
                                    }
                                }
                            }

                            if (value.ContainsKey("STIGID") && stigIdDict.TryGetValue(value["STIGID"], out jo) && jo != null)
                            {
                                isNOTRULEIDMatch = false;
                            }
                            else
                            {
                                //If even that anyting found, then search the legacy id

                                if (legacyIdDict == null)
                                {
                                    lock (lockObj)
                                    {
                                        if (legacyIdDict == null)
                                        {
                                            // A legacy id can belong to several rules, so each id
                                            // maps to a list of JObjects.
                                            legacyIdDict = new ConcurrentDictionary<string, List<JObject>>(jsonObj.Descendants().OfType<JObject>()
                                                       .Where(jo => jo["legacy_ids"] != null)
                                                       .SelectMany(jo => ((JArray)jo["legacy_ids"]).Values<string>().Select(id => new { id, jo }))
                                                       .GroupBy(x => x.id, x => x.jo)
                                                       .ToDictionary(g => g.Key, g => g.ToList()));
                                        }
                                    }
                                }
                                //do legacy id seperately cause it could match more than one instance
                                if (value.ContainsKey("VulnID"))
                                {
                                    if (legacyIdDict.TryGetValue(value["VulnID"], out var jolist))
                                    {
                                        // Only the first rule sharing the legacy id is updated.
                                        jo = jolist.FirstOrDefault();
                                    }
                                    // Set even when no legacy match exists; the null check on jo
                                    // below then skips the item.
                                    isNOTRULEIDMatch = false;
                                }
                            }
                        }
                    }
                }

                // No match at any stage: this item is dropped without notice.
                if (jo is null)
                {
                    //Breaking cant use in the parellel.foreach loop, isntead using return to fake as break.
                    return;
                }
                // Converts the old checklist's status to the JSON status spelling before writing.
                var status = CKLBfunctions.CKLstatusToCKLB(value["Status"]);
                lock (lockObj)
                {
                if (isNOTRULEIDMatch)
                {
                    jo["status"] = (JToken)status;
                    jo["finding_details"] = value["Details"];
                    jo["comments"] = value["Comments"];
                }
                else
                {
                    jo["status"] = overridestatus ? status : "not_reviewed";
                    // Unlike the XML path, the raw input status, not the converted one, goes into
                    // the details note.
                    jo["finding_details"] = overridestatus ? value["Details"] : "***** This STIG item was updated in the newest version. The previous status from the original checklist was : " + value["Status"] + "\r\n" + value["Details"];
                    jo["comments"] = value["Comments"];
                }
                }
            }
            );

        }
    }
}
