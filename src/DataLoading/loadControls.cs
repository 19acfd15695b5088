/*
 * Loads embedded XML resources into two shared DataTables held by tablesControls. One table maps
 * CCI ids to base and rev5 assessment procedure text, and the other lists CCI items with their
 * control references. loadAPData fills _dtAP from two files, adding a row or updating an existing
 * one by cci. loadCCIData builds _dtCCI and copies ap and rev5ap from matching _dtAP rows, so
 * loadAPData must run first for those columns to be filled. Each method creates its table's
 * columns only when the table has none.
 */
using System;
using System.Data;
using System.Linq;
using System.Security.AccessControl;
using System.Threading.Tasks;
using System.Xml.Linq;
using ZentaTia.DataTables;

namespace ZentaTia.DataLoading
{
    class loadControls
    {

        public static async Task loadCCIData()
        {
            if (tablesControls._dtCCI.Columns.Count == 0)
            {
                await tablesControls.createDTCCI();
            }
            // Each reference element becomes one record that carries its parent cci_item's id and
            // definition. Records are grouped by cci, and the last reference in each group
            // supplies title, index, family and control, while the reference text joins every
            // reference in the group. Example: index "AC-2 (1)" gives fam "AC" and control "AC-2
            // (1)", because it is split on ')' and the ')' is added back; index "AC-2 a" gives
            // control "AC-2".
            foreach (var c in (await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.cci.xml")).Descendants("cci_items").Elements("cci_item").Elements("references").Elements("reference").ToList().Select(i => new
            {
                cci = i?.Parent?.Parent?.Attribute("id")?.Value,
                definition = i?.Parent?.Parent?.Element("definition")?.Value,
                title = i?.Attribute("title")?.Value,
                index = i?.Attribute("index")?.Value,
                fam = i?.Attribute("index")?.Value != "" ? i?.Attribute("index")?.Value.Substring(0, 2) : "",
                control = i?.Attribute("index")?.Value != "" ? i.Attribute("index").Value.Contains(")") == false ? i?.Attribute("index")?.Value.Split(' ')[0] : i?.Attribute("index")?.Value.Split(')')[0]+")" : "",
                reference = i?.Attribute("title")?.Value + ": " + i?.Attribute("index")?.Value,
                controlkey = i?.Attribute("index")?.Value

            }).ToList().GroupBy(g => g.cci).Select(c => new
            {
                cci = c.Key,
                title = c.LastOrDefault()?.title ?? "",
                def = c.LastOrDefault()?.definition ?? "",
                index = c.LastOrDefault()?.index ?? "",
                fam = c.LastOrDefault()?.fam ?? "",
                control = c.LastOrDefault()?.control ?? "",
                rev5control = c.LastOrDefault()?.index ?? "No rev 5 control defined",
                reference = c.Key+":\r\n"+ c.LastOrDefault()?.definition + "\r\n\r\n" + string.Join("\r\n", c.Select(n => n.reference)) ?? "",
                controlkey = c.LastOrDefault()?.controlkey ?? "",
            }).ToList())
            {
                // Control text drops the space before '(' and strips the lettered parts (a) to
                // (e), so "AC-2 (1)" is stored as "AC-2(1)". ap and rev5ap start at their column
                // defaults and are filled below.
                tablesControls._dtCCI.Rows.Add(new object[] { c.cci, c.title, c.def, c.index, c.fam, c.control.Replace(" (", "(").Replace("(a)","").Replace("(b)", "").Replace("(c)", "").Replace("(d)", "").Replace("(e)",""), c.reference, tablesControls._dtCCI.Columns["ap"].DefaultValue, tablesControls._dtCCI.Columns["rev5ap"].DefaultValue,c.controlkey});
            }
            // This is an inner join on cci, so CCI rows with no _dtAP match keep their default ap
            // values.
            var matchingRows = tablesControls._dtCCI.AsEnumerable().Join(tablesControls._dtAP.AsEnumerable(), cci => cci["cci"], ap => ap["cci"], (cci, ap) => new { CCI = cci, AP = ap }).ToList();
            matchingRows.ForEach(row => row.CCI["ap"] = row.AP["ap"]);
            matchingRows.ForEach(row => row.CCI["rev5ap"] = row.AP["rev5ap"]);
        }

        public static async Task loadAPData()
        {
            if (tablesControls._dtAP.Columns.Count == 0)
            {
                await tablesControls.createDTAP();
            }
            // Base procedures come first, giving one new row per cci element with only ap set.
            foreach (var c in (await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.ccitoap.xml")).Descendants("ccis").Elements("cci").ToList().Select(i => new
                
            {
                cci = i?.Attribute("id")?.Value,
                ap = i?.Element("ap")?.Value
   
            }).ToList())
            {
                var newRow = tablesControls._dtAP.NewRow();
                newRow["cci"] = c.cci;
                newRow["ap"] = c.ap;
                tablesControls._dtAP.Rows.Add(newRow);
            }
            foreach (var c in (await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.ccitoaprev5.xml")).Descendants("ccis").Elements("cci").ToList().Select(i => new

            {
                cci = i?.Attribute("id")?.Value,
                rev5ap = i?.Element("ap")?.Value

            }).ToList())
            {
                // Rows.Find searches by primary key, so it needs createDTAP to make cci the key. A
                // cci that appears only in the rev5 file gets a new row with ap left unset.
                var row = tablesControls._dtAP.Rows.Find(c.cci);
                if (row == null)
                {
                    var newRow = tablesControls._dtAP.NewRow();
                    newRow["cci"] = c.cci;
                    newRow["rev5ap"] = c.rev5ap;
                    tablesControls._dtAP.Rows.Add(newRow);
                }
                else
                {
                    row["rev5ap"] = c.rev5ap;
                }
            }
        }

    }
}
