/*
 * Builds combined CKLB JSON checklists for one host in the same way the CKL merge builds XML ones.
 * The host's rows in the shared file table are sorted by Title and grouped by STIGID. The first
 * file's JSON is the template for every output. Pass i collects the i-th file of each group, so
 * the largest group sets how many files are written. Outputs go to the ucConsolidateCKLSavePath
 * folder, the same folder the CKL merge uses.
 */
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.ChecklistActions
{
    internal class ConsolidateCKLB
    {
        public async Task consolidate(string host)
        {
            // Hostname and extension compared without case, so ".CKLB" files are included.
            var cklbFiles = tablesCKL._dtFiles.AsEnumerable()
                      .OrderBy(o => o.Field<string>("Title"))
                      .Where(w => w.Field<string>("Hostname").ToLower() == host.ToLower()
                       && System.IO.Path.GetExtension(w.Field<string>("Filename/Path")).ToLower() == ".cklb")
                      .Select(s => new
                      {
                          computerName = s.Field<string>("Hostname"),
                          fname = s.Field<string>("Filename/Path"),
                          stigid = s.Field<string>("STIGID")
                      });

            if (!cklbFiles.Any())
                return;

            var groupedCKLBs = cklbFiles.GroupBy(g => g.stigid).ToList();
            // Example: three STIG groups of sizes 1, 3 and 2 give 3 passes, and the third pass
            // holds only the third file of the middle group.
            int maxCKLBsPerSTIG = groupedCKLBs.Max(g => g.Count());

            // Load the first CKLB as a template
            var firstCKLBPath = cklbFiles.FirstOrDefault()?.fname;
            var templateJson = JObject.Parse(System.IO.File.ReadAllText(firstCKLBPath));
            string consolidatedCKLBFilename = Properties.Settings.Default.ucConsolidateCKLSavePath;

            for (int i = 0; i < maxCKLBsPerSTIG; i++)
            {
                // Reparsing the template text gives an independent copy for each pass. The stigs
                // array is then emptied, so only the STIGs collected below appear.
                var newJson = JObject.Parse(templateJson.ToString());
                newJson["stigs"] = new JArray();

                foreach (var group in groupedCKLBs)
                {
                    var cklbList = group.ToList();
                    if (i < cklbList.Count)
                    {
                        // Grouping keeps the Title order, so this is the i-th file by Title for
                        // the STIG.
                        var cklbPath = cklbList[i].fname;
                        var json = JObject.Parse(System.IO.File.ReadAllText(cklbPath));
                        var stigsArray = json["stigs"] as JArray;
                        // The STIG of this group is taken, so a source that already holds several
                        // STIGs gives each of them once; a file without it contributes nothing.
                        var stigElement = stigsArray?.FirstOrDefault(s => (string)s["stig_id"] == group.Key);
                        if (stigElement != null)
                        {
                            (newJson["stigs"] as JArray)?.Add(stigElement);
                        }
                    }
                }

                string savePath;
                // With one pass the name has no number; otherwise passes are numbered from 1.
                // File.WriteAllText replaces any existing file.
                if (maxCKLBsPerSTIG == 1)
                {
                    savePath = System.IO.Path.Combine(consolidatedCKLBFilename, host + "-Multiple_STIGs.cklb");
                }
                else
                {
                    savePath = System.IO.Path.Combine(consolidatedCKLBFilename, $"{host}-Multiple_STIGs_{i + 1}.cklb");
                }

                // Update title based on the number of CKL/CKLB files
                newJson["title"] = maxCKLBsPerSTIG == 1
                    ? host + "-Multiple_STIGs"
                    : $"{host}-Multiple_STIGs_{i + 1}";

                System.IO.File.WriteAllText(savePath, newJson.ToString());
            }
        }
    }
}
