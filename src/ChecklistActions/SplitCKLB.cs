using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZentaTia.Properties;

namespace ZentaTia.ChecklistActions
{
    internal class SplitCKLB
    {
        public async Task split(string cklbFilePath)
        {
            if (!File.Exists(cklbFilePath))
            {
                return;
            }

            // Load the source JSON as JObject
            JObject jsonObj = JObject.Parse(File.ReadAllText(cklbFilePath));

            // Extract the stigs array
            JArray? stigsArray = jsonObj["stigs"] as JArray;
            // A missing or empty stigs array, or one that is not an array, writes no files.
            if (stigsArray == null || !stigsArray.Any())
                return;

            // Extract host name from target_data
            string hostName = jsonObj["target_data"]?["host_name"]?.ToString() ?? "Unknown";

            string saveDestination = Settings.Default.ucConsolidateCKLSavePath;

            foreach (var iSTIG in stigsArray)
            {
                // Extract the STIG ID from the iSTIG
                string? stigId = iSTIG["stig_id"]?.ToString();
                // Entries without a stig_id are skipped.
                if (string.IsNullOrEmpty(stigId))
                    continue;

                // Get version and release info
                float versionValue = CKLfunctions.versionNum(iSTIG["version"]?.ToString());
                float releaseValue = CKLfunctions.releaseNum(iSTIG["release_info"]?.ToString());

                // Construct the version and release suffix
                string versionSuffix = $"_V{versionValue}R{releaseValue}";

                // Make a deep copy of the source JObject so we can modify it safely
                var newJson = JObject.Parse(jsonObj.ToString());

                // Replace the stigs array with a single-entry array
                newJson["stigs"] = new JArray(iSTIG);

                // Set the new file title
                newJson["title"] = $"{hostName}-{stigId}{versionSuffix}";

                // Construct the new filename
                string newFilenamePath = Path.Combine(saveDestination, ToFileName($"{hostName}-{stigId}{versionSuffix}.cklb"));

                // Adjust filename if it already exists
                if (File.Exists(newFilenamePath))
                {
                    // An existing file is never overwritten; a derived name is used.
                    newFilenamePath = filePathFunctions.newFilenameFromDuplicate(newFilenamePath);
                }

                // Save the new .cklb file
                File.WriteAllText(newFilenamePath, newJson.ToString());
            }
        }

        private static string ToFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }
    }
}
