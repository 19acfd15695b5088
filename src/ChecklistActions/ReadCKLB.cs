/*
 * Reads host details and per-rule results from a JSON checklist through Newtonsoft.Json's JObject
 * model, and copies entries of its stigs array from one checklist into another. The readers take
 * raw JSON text and return dictionaries with the same keys as the XML checklist readers. Merging
 * takes three steps: ReadCKLBSTIGIDs gathers stig_id values, ExtractSTIGObjectsByIds deep-clones
 * the matching entries, and InsertSTIGObjects appends clones to a target's stigs array, skipping
 * ids already present. No method awaits, so each completes synchronously.
 */
using ZentaTia;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.ChecklistActions
{
    [SuppressMessage("Style", "IDE0049:Use language keywords instead of framework type names for type references", Justification = "<Pending>")]
    internal class ReadCKLB
    {
        #region Reads the CKLB and Updates the Host Info
        /// <summary>
        /// JObject.Parse throws on invalid JSON, and nothing here catches that. A missing
        /// target_data or property gives null, except comments, which becomes an empty string.
        /// Non-string values become text through JToken.ToString.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<Dictionary<string, string>> ReadCKLBUpdateHostValues(string json)
        {
            // Parse the JSON
            JObject jsonObject = JObject.Parse(json);

            // Read necessary data from "target_data"
            string hostName = jsonObject["target_data"]?["host_name"]?.ToString();
            string ipAddress = jsonObject["target_data"]?["ip_address"]?.ToString();
            string macAddress = jsonObject["target_data"]?["mac_address"]?.ToString();
            string hostFQDN = jsonObject["target_data"]?["fqdn"]?.ToString();
            string hostComments = jsonObject["target_data"]?["comments"]?.ToString() ?? "";
            string hostType = jsonObject["target_data"]?["target_type"]?.ToString();
            string hostIsWebDatabase = jsonObject["target_data"]?["is_web_database"]?.ToString();
            string hostWebOrDBSite = jsonObject["target_data"]?["web_db_site"]?.ToString();
            string hostWebOrDBInstance = jsonObject["target_data"]?["web_db_instance"]?.ToString();

            return new Dictionary<string, string>
            {
                { "type", hostType },
                { "hostname", hostName },
                { "ip", ipAddress },
                { "mac", macAddress },
                { "fqdn", hostFQDN },
                { "comments", hostComments },
                { "iswebdatabase", hostIsWebDatabase },
                { "webdbsite", hostWebOrDBSite },
                { "webdbinstance", hostWebOrDBInstance }
            };
        }
        #endregion
        #region Read CKLB Update Values
        /// <summary>
        /// Only the rules array of the first entry in stigs is read, so rules under any later STIG
        /// are left out. Unlike the XML reader, an empty status is kept as given rather than
        /// becoming Not_Reviewed.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<IEnumerable<Dictionary<string, string>>> ReadCKLBUpdateValues(string json)
        {
            // Parse the JSON and get the "rules" array
            JArray vuln_nodes = JObject.Parse(json)["stigs"][0]["rules"] as JArray;

            // Iterate through each node and create the dictionary list

            var json_data = vuln_nodes.Select(j => new Dictionary<string, string>
            {
                { "RuleID", j["rule_id_src"]?.ToString() },
                { "VulnID", j["group_id"]?.ToString()  },
                { "STIGID", j["rule_version"]?.ToString() },
                { "Status", j["status"]?.ToString() },
                { "Details", j["finding_details"]?.ToString() },
                { "Comments", j["comments"]?.ToString() }
            }).ToList();

            return json_data;
        }
        #endregion

        #region Merge STIGs
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        public async Task<List<string>> ReadCKLBSTIGIDs(JObject json)
        {
            // A null object, or one without stigs, gives an empty list.
            if (json == null || json["stigs"] == null)
            {
                return new List<string>();
            }

            // Extract unique STIG IDs
            List<string> stigidList = json["stigs"]
                .Select(stig => (string)stig["stig_id"])
                .Where(id => !string.IsNullOrEmpty(id))
                .Distinct()
                .ToList();

            return stigidList;
        }

        /// <summary>
        /// Returns deep clones, so the results are detached from the source and can be added to
        /// another document without moving them out of it.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "<Pending>")]
        public async Task<List<JObject>> ExtractSTIGObjectsByIds(JObject json, List<string> stigidList)
        {
            // Null inputs, a missing stigs array or an empty id list give an empty list.
            if (json == null || json["stigs"] == null || stigidList == null || stigidList.Count == 0)
            {
                return new List<JObject>();
            }

            // Iterate over the "stigs" array and find all STIGs with matching stig_id values
            return json["stigs"]
                .Where(stig => stigidList.Contains((string)stig["stig_id"]))  // Find all matching stigids
                .Select(stig => (JObject)stig.DeepClone()) // Return all matching stigs
                .ToList();
        }


        /// <summary>
        /// Changes json in place by appending to its stigs array.
        /// </summary>
        [SuppressMessage("Style", "IDE0028:Simplify collection initialization", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0061:Use expression body for local function", Justification = "<Pending>")]
        [SuppressMessage("Style", "IDE0090:Use 'new(...)'", Justification = "<Pending>")]
        public async Task InsertSTIGObjects(JObject json, List<JObject> stigObjects)
        {
            if (json == null || json["stigs"] == null || stigObjects == null || stigObjects.Count == 0)
            {
                return;
            }

            // Get the parent "stigs" array
            JArray stigsArray = (JArray)json["stigs"];

            // Ensure no duplicate STIGIDs exist and add new STIG objects
            HashSet<string> existingStigIds = new HashSet<string>(
                stigsArray
                .Select(stig => (string)stig["stig_id"])
                .Where(id => !string.IsNullOrEmpty(id))
            );

            foreach (var stig in stigObjects)
            {
                string stigid = (string)stig["stig_id"];

                // Each added id is recorded, so duplicates within stigObjects are added only once.
                // Objects without a stig_id are skipped; for example, a target holding X with
                // objects X, Y, Y gains a single Y.
                if (!string.IsNullOrEmpty(stigid) && !existingStigIds.Contains(stigid))
                {
                    // Adding a clone leaves the caller's object unattached to this array.
                    stigsArray.Add(stig.DeepClone()); // Add new STIG when not found
                    existingStigIds.Add(stigid);
                }
            }
        }
        #endregion
    }
}
