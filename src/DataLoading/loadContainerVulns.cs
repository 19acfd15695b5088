/*
 * Imports container scan findings from a CSV as open checklist rows, maps each CVE to one fixed
 * CCI in the shared rule-ID control table, and copies the combined control data back onto the
 * checklist rows. A separate entry point fills the Discussion column from a CVE XML list by
 * matching VulnID. All results land in the static tables of tablesCKL and tablesControls.
 */
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using ZentaTia.DataTables;
using Microsoft.VisualBasic.FileIO;
using System.Xml.Linq;

namespace ZentaTia.DataLoading
{
    class loadContainerVulns
    {
        /// <summary>
        /// The order matters because LoadControlData reads the CCI mappings that
        /// loadContainerDTcciruleids adds for this file's CVEs.
        /// </summary>
        public static async Task loadVulnsFromCSV(string csvpath)
        {
            DataTable dt = await loadCSV(csvpath);
            await loadVulns(dt);
            await loadContainerDTcciruleids(dt);
            await LoadControlData();
        }
        /// <summary>
        /// The first record supplies the column names, all typed as string, and each later record
        /// must have at least that many fields or the indexer throws, while extra fields are
        /// ignored.
        /// </summary>
        private static async Task<DataTable> loadCSV(string csvpath)
        {
            DataTable dt = new DataTable();

            using (TextFieldParser csvParser = new TextFieldParser(csvpath))
            {
                csvParser.TextFieldType = FieldType.Delimited;
                csvParser.SetDelimiters(","); // Change as per your CSV file

                string[] fields = csvParser.ReadFields();

                // Add columns to DataTable
                foreach (string field in fields)
                {
                    dt.Columns.Add(field);
                }

                // Add rows to DataTable
                while (!csvParser.EndOfData)
                {
                    string[] fieldValues = csvParser.ReadFields();
                    DataRow row = dt.NewRow();
                    for (int i = 0; i < fields.Length; i++)
                    {
                        row[i] = fieldValues[i];
                    }
                    dt.Rows.Add(row);
                }
            }

            return dt;
        }

        /// <summary>
        /// Every CSV row becomes one open checklist row, so loading the same file twice adds the
        /// findings twice.
        /// </summary>
        private static async Task loadVulns(DataTable dt)
        {
            foreach (DataRow item in dt.Rows)
            {
                DataRow dr = tablesCKL._dtCKL.NewRow();
                dr["Hostname"] = item["Project Name"];
                dr["Check"] = "Tool: " + item["Tool"] + "\r\nScanner Name: " + item["Scanner Name"];
                dr["Title"] = item["Vulnerability"];
                dr["Finding Details"] = item["Details"];
                // The prefix test is case-sensitive, and VulnID, RuleID and STIGID all get the
                // same CVE or placeholder.
                dr["VulnID"] = item["CVE"].ToString().StartsWith("CVE") ? item["CVE"] : "No CVE provided";
                dr["RuleID"] = item["CVE"].ToString().StartsWith("CVE") ? item["CVE"] : "No CVE provided";
                dr["STIGID"] = item["CVE"].ToString().StartsWith("CVE") ? item["CVE"] : "No CVE provided";
                dr["Source"] = "Container Scan";
                dr["Status"] = "Open";
                // The match is exact and case-sensitive: "low" gives CAT III, "medium" gives CAT
                // II, and any other value, such as "high", "Low" or "critical", gives CAT I.
                dr["Severity"] = item["Severity"].ToString() == "low" ? "CAT III" : item["Severity"].ToString() == "medium" ? "CAT II" :  item["Severity"].ToString() == "high" ? "CAT I" : "CAT I";
                tablesCKL._dtCKL.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Groups the CSV by its raw CVE value so each distinct value yields one pair with
        /// CCI-000366, and a value is only added when _dtCCI contains that CCI.
        /// </summary>
        private static async Task loadContainerDTcciruleids(DataTable dt)
        {
            var STIGCCI =
            from item in dt.AsEnumerable().
                        GroupBy(x => new { ruleid = x.Field<string>("CVE") }).
                        Select(g => new { ruleid = g.Key.ruleid, cci = "CCI-000366" }).AsEnumerable().ToList()
            join cci in tablesControls._dtCCI.AsEnumerable() on item.cci equals cci["cci"]
            select new
            {
                CCI = cci,
                STIG = item
            };
            // Locks the shared table so the existence check and the Add cannot interleave with
            // another writer using the same lock.
            lock (tablesControls._dtCCIRuleIDs)
            {

                foreach (var item in STIGCCI)
                {
                    // Rule IDs that are already present are skipped, so repeated loads add no
                    // duplicates.
                    if (!tablesControls._dtCCIRuleIDs.AsEnumerable().Any(w => w.Field<string>("ruleid").ToString() == item.STIG.ruleid))
                    {
                        // The values are added by position, so their order must match the columns
                        // of _dtCCIRuleIDs, and any failure, such as a control shorter than two
                        // characters for Substring, drops just that mapping.
                        try
                        {
                            tablesControls._dtCCIRuleIDs.Rows.Add(
                                    item.CCI.Field<string>("cci"),
                                    item.CCI.Field<string>("title"),
                                    item.CCI.Field<string>("definition"),
                                    item.CCI.Field<string>("index"),
                                    item.CCI.Field<string>("control").Substring(0, 2),
                                    item.CCI.Field<string>("control"),
                                    item.CCI.Field<string>("reference"),
                                    item.STIG.ruleid,
                                    "Container Scan",
                                    item.CCI.Field<string>("ap")
                            );
                        }

                        catch { continue; }
                    }
                }
            }
        }
        /// <summary>
        /// Gathers every mapping tagged "Container Scan" per rule, e.g. two CCIs become "CCI-a,
        /// CCI-b", with families, controls and AP values deduplicated and references separated by
        /// blank lines.
        /// </summary>
        public static async Task LoadControlData()
        {
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                return;
            }
            var containerControls =
                from item in tablesControls._dtCCIRuleIDs.AsEnumerable().Where(w => w.Field<string>("STIGID") == "Container Scan")
                          .GroupBy(g => new { ruleID = g.Field<string>("ruleID") })
                          .Select(s => new
                          {
                              ruleid = s.Key.ruleID,
                              cci = string.Join(", ", s.Select(h => h.Field<string>("cci"))),
                              controlfam = string.Join(", ", s.Select(h => h.Field<string>("family")).Distinct()),
                              control = string.Join(", ", s.Select(h => h.Field<string>("control")).Distinct()),
                              reference = string.Join("\r\n\r\n", s.Select(h => h.Field<string>("reference"))),
                              ap = string.Join(", ", s.Select(h => h.Field<string>("ap")).Distinct())
                          })
                select item;

            var resultList = containerControls.ToList();

            // Any checklist row whose RuleID equals a container rule gets its five control columns
            // overwritten, whatever its source.
            var cciupdate =
                from ckl in tablesCKL._dtCKL.AsEnumerable()
                join cci in resultList.AsEnumerable() on
                    new { RuleID = ckl["RuleID"].ToString() }
                    equals
                    new { RuleID = cci.ruleid }
                select new
                {
                    CKL = ckl,
                    CCI = cci
                };

            cciupdate.ToList().ForEach(row =>
            {
                row.CKL["CCI"] = row.CCI.cci;
                row.CKL["Control Family"] = row.CCI.controlfam;
                row.CKL["Control"] = row.CCI.control;
                row.CKL["Reference"] = row.CCI.reference;
                row.CKL["AP"] = row.CCI.ap;
            });
        }

        public static async Task loadCVEdata(string cvepath)
        {
            DataTable datatable = await loadCVExml(cvepath);
            await updateCVEdata(datatable);
        }
        /// <summary>
        /// Every item must carry a name attribute and a desc element in this exact namespace, or
        /// reading its Value throws.
        /// </summary>
        private static async Task<DataTable> loadCVExml(string cvepath)
        {
            XDocument doc = XDocument.Load(cvepath);
            XNamespace ns = "http://cve.mitre.org/cve/downloads/1.0";

            var results = doc.Descendants(ns + "item")
                .AsEnumerable()
                .Select(s => new
                {
                    cve = s.Attribute("name").Value,
                    description = s.Element(ns + "desc").Value
                })
                .ToList();

            DataTable dt = new DataTable();
            dt.Columns.Add("cve", typeof(string));
            dt.Columns.Add("description", typeof(string));

            foreach (var item in results)
            {
                dt.Rows.Add(item.cve, item.description);
            }

            return dt;
        }
        private static async Task updateCVEdata(DataTable datatable)
        {
            // DataTable column lookup falls back to a case-insensitive match, so "CVE" resolves to
            // the "cve" column, and each matched row's Discussion is replaced.
            var cvedata =
                from ckl in tablesCKL._dtCKL.AsEnumerable()
                join cve in datatable.AsEnumerable() on ckl.Field<string>("VulnID") equals cve.Field<string>("CVE")
                select new
                {
                    CKL = ckl,
                    DT = cve
                };

            cvedata.ToList().ForEach(row =>
            {
                row.CKL["Discussion"] = row.DT["description"];
            });
        }
    }
}
