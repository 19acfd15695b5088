/*
 * Merges one host's CKL checklists into combined CKL files, each holding at most one iSTIG per
 * STIG ID. The host's rows are read from the shared file table, sorted by Title and grouped by
 * STIGID. The document of the first row supplies everything outside STIGS. Pass i takes the i-th
 * file of every group, so the number of output files equals the size of the largest group. Each
 * output is saved in the folder named by the ucConsolidateCKLSavePath setting.
 */
using ZentaTia.DataTables;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.ChecklistActions
{
    internal class ConsolidateCKL
    {
        public async Task consolidate(string host)
        {
            // Hostname and extension matches ignore case, so a file ending ".CKL" is included.
            var cklFiles = tablesCKL._dtFiles.AsEnumerable()
                      .OrderBy(o => o.Field<string>("Title"))
                      .Where(w => w.Field<string>("Hostname").ToLower() == host.ToLower()
                       && System.IO.Path.GetExtension(w.Field<string>("Filename/Path")).ToLower() == ".ckl")
                      .Select(s => new
                      {
                          computerName = s.Field<string>("Hostname"),
                          fname = s.Field<string>("Filename/Path"),
                          stigid = s.Field<string>("STIGID")
                      });

            // The query is lazy, so this check, the grouping and the template lookup each run it
            // again over the table.
            if (!cklFiles.Any())
                return;

            var groupedCKLs = cklFiles.GroupBy(g => g.stigid).ToList();
            // Example: STIG A with files a1 and a2, plus STIG B with b1, gives 2 passes: first a1
            // with b1, then a2 alone.
            int maxCKLsPerSTIG = groupedCKLs.Max(g => g.Count());

            // Load the first CKL as a template
            var firstCKLPath = cklFiles.FirstOrDefault()?.fname;
            var templateCKL = XDocument.Load(firstCKLPath);
            string consolidatedCKLBFilename = Properties.Settings.Default.ucConsolidateCKLSavePath;

            for (int i = 0; i < maxCKLsPerSTIG; i++)
            {
                // A deep copy for each pass keeps the template free of the iSTIG elements added
                // below.
                XDocument newCKL = new XDocument(templateCKL);
                newCKL.Root?.Element("STIGS")?.RemoveAll();

                foreach (var group in groupedCKLs)
                {
                    var cklList = group.ToList();
                    if (i < cklList.Count)
                    {
                        // GroupBy keeps the Title order inside each group, so this is the i-th
                        // file by Title for the STIG.
                        var cklPath = cklList[i].fname;
                        var cklXML = XDocument.Load(cklPath);
                        // The iSTIG of this group's STIG is taken, so a source that already holds
                        // several STIGs gives each of them once.
                        var stigsElement = cklXML.Root?.Element("STIGS")?.Elements("iSTIG").FirstOrDefault(x => x.Element("STIG_INFO")?.Elements("SI_DATA")
                            .Any(d => d.Element("SID_NAME")?.Value == "stigid" && d.Element("SID_DATA")?.Value == group.Key) == true);
                        if (stigsElement != null)
                        {
                            newCKL.Root?.Element("STIGS").Add(new XElement(stigsElement));
                        }
                    }
                }
                // The template must contain ASSET and TARGET_KEY, or this line throws.
                newCKL.Root.Element("ASSET").Element("TARGET_KEY").Value = "";
                string consolidatedCKLBPath;
                // A single pass gets a plain name. Several passes get names numbered from 1, such
                // as host-Multiple_STIGs_1.ckl and host-Multiple_STIGs_2.ckl. Save replaces any
                // file already at that path.
                if (maxCKLsPerSTIG == 1)
                {
                    consolidatedCKLBPath = System.IO.Path.Combine(consolidatedCKLBFilename, host + "-Multiple_STIGs.ckl");
                }
                else
                {
                    consolidatedCKLBPath = System.IO.Path.Combine(consolidatedCKLBFilename, $"{host}-Multiple_STIGs_{i + 1}.ckl");
                }

                newCKL.Save(consolidatedCKLBPath);
            }
        }
    }
}
