/*
 * Reads every XML file in a per-user library folder on thread-pool tasks and pulls rule
 * identifiers, benchmark titles, and version and release details out of each document. It appends
 * these to three shared SCAP tables. The per-file parses run in parallel, so each table write is
 * wrapped in a lock on that table. After all file tasks finish, with or without an error,
 * loadCKLstatus.loadSCAPData runs on the filled tables. Namespaces are read from the document
 * itself, except the Dublin Core and XLink ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;

namespace ZentaTia.DataLoading
{
    internal class loadSCAPlibrary
    {
        public static string scapLibraryFilepath()
        {
            // Builds a folder path under the user's local application data and appends a
            // backslash, so callers can concatenate a file name directly.
            string scapLibraryFilepath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "STIGrevolution", "SCAP") + @"\";
            return scapLibraryFilepath;
        }

        public static async Task importSCAPlibraryAsync()
        {
            List<string> scapFileList = Directory.GetFiles(scapLibraryFilepath(), "*.xml").ToList();
            // An empty folder returns before loadSCAPData runs, so nothing downstream is
            // refreshed.
            if (scapFileList.Count == 0)
            {
                return;
            }

            List<Task> importSCAPtasks = new List<Task>();
            foreach (string scap in scapFileList)
            {
                // Each file gets its own thread-pool task. foreach declares a fresh scap variable
                // per iteration, so each lambda captures its own file path.
                importSCAPtasks.Add(Task.Run(() => ImportSCAPBenchmark(scap)));
            }

            // If any file throws, WhenAll rethrows after all tasks have ended. The finally still
            // calls loadSCAPData before the exception leaves this method.
            try
            {
                await Task.WhenAll(importSCAPtasks);
            }
            finally
            {
                // Runs only after every file has been processed, even when one of them fails.
                await loadCKLstatus.loadSCAPData();
            }

        }



        private static void ImportSCAPBenchmark(string scapFile)
        {
            XDocument scapDoc = XDocument.Load(scapFile);
            XPathNavigator nav = scapDoc.CreateNavigator();
            // Moves to the root element so the namespaces in scope are those of the document root.
            // Its default namespace, if any, qualifies component, data-stream and the other
            // root-level names used below.
            nav.MoveToFollowing(XPathNodeType.Element);

            var namespaces = nav.GetNamespacesInScope(XmlNamespaceScope.All);

            string rootns = "";
            if (namespaces.ContainsKey(""))
            {
                rootns = namespaces[""];
            }

            // Collects the namespace declarations on the elements directly inside each component,
            // keyed by prefix, with a default xmlns keyed as empty. A repeated prefix keeps the
            // first URI found.
            var namespacesCount = scapDoc.Descendants().Elements(XName.Get("component", rootns))
               .Elements()
               .Attributes().Where(a => a.IsNamespaceDeclaration)
               .GroupBy(
                 a => a.Name.Namespace == XNamespace.None ? String.Empty : a.Name.LocalName,
                 a => XNamespace.Get(a.Value)
               ).ToDictionary(
                 g => g.Key,
                 g => g.First()
               );

            string ns = "";
            // ns becomes the URI bound to the xccdf prefix. Without one it stays empty, and the
            // Benchmark, Group and Rule lookups then match only names with no namespace.
            foreach (var item in namespacesCount)
            {
                if (item.Key == "xccdf")
                {
                    ns = item.Value.ToString();
                }
            }


            XNamespace nsdc = "http://purl.org/dc/elements/1.1/";
            XNamespace nsxlink = "http://www.w3.org/1999/xlink";

            // Takes the first Dublin Core identifier under any Group/Rule/reference in the
            // document. That single number is written on every row from this file, and a
            // non-numeric value makes int.Parse throw, which fails this file's task.
            string legacyID = scapDoc.Descendants().Elements(XName.Get("Group", ns))
                   .Elements(XName.Get("Rule", ns)).Elements(XName.Get("reference", ns)).Elements(nsdc + "identifier")
                   .FirstOrDefault()?.Value;

            int vid = 0;
            if (!string.IsNullOrEmpty(legacyID))
            {
                vid = int.Parse(legacyID);
            }

            // One entry per Group under a Benchmark: the Group id and its first Rule's id, with
            // the fixed prefixes removed, so an id of the form xccdf_mil.disa.stig_group_X becomes
            // X.
            var scaprule = scapDoc.Descendants().Elements(XName.Get("component", rootns))
                   .Elements(XName.Get("Benchmark", ns)).Elements(XName.Get("Group", ns))
                   .Select(s => new
                   {
                       vulnid = s.Attributes((XName)"id").FirstOrDefault()?.Value.Replace("xccdf_mil.disa.stig_group_", ""),
                       ruleid = s.Elements(XName.Get("Rule", ns)).Attributes((XName)"id").FirstOrDefault()?.Value.Replace("xccdf_mil.disa.stig_rule_", "")
                   }).ToList();




            // DataTable writes are not thread-safe and several files may be parsed at once, so
            // each table is locked while its rows are added.
            lock (DataTables.tablesSCAP._dtSCAP)
            {
                foreach (var item in scaprule)
                {
                    DataTables.tablesSCAP._dtSCAP.Rows.Add(new object[] {
                            item.vulnid,
                            item.ruleid,
                            vid,
                            Path.GetFileName(scapFile)
                        });

                }
            }

            // One entry per Benchmark. scapid comes from searching the ancestors of the
            // Benchmark's ancestors for data-stream children and taking the first xlink:href among
            // the component-ref elements under their checklists.
            var scap = scapDoc.Descendants().Elements(XName.Get("component", rootns))
                .Elements(XName.Get("Benchmark", ns))
                .Select(s => new
                {
                    title = s.Element(XName.Get("title", ns))?.Value,
                    version = s.Element(XName.Get("version", ns))?.Value,
                    releaseinfo = s.Element(XName.Get("plain-text", ns))?.Value,
                    scapid = s.Ancestors().Ancestors().Elements(XName.Get("data-stream", rootns)).Elements(XName.Get("checklists", rootns)).Elements(XName.Get("component-ref", rootns)).Attributes(nsxlink + "href").FirstOrDefault()?.Value,

                }).ToList();


            lock (DataTables.tablesSCAP.dtSCAPlib)
            {
                foreach (var item in scap)
                {
                    // The version text is split at its first dot. For "03.10" the part before the
                    // dot trims to "3", giving 3, and the part after the dot gives 10. The scapid
                    // is stored without its first character.
                    DataTables.tablesSCAP.dtSCAPlib.Rows.Add(new object[] {
                        "REMOVE",
                        item.title,
                        float.Parse(item.version.Substring(0, item.version.IndexOf('.')).TrimStart('0')),
                        item.version == "" ? 0 : float.Parse(item.version.Substring(item.version.IndexOf('.') + 1)),
                        item.releaseinfo,
                        Path.GetFileName(scapFile),
                        item.scapid.Substring(1),
                        vid
                    });
                }
            }

            lock (DataTables.tablesSCAP._dtSCAPtitles)
            {
                // Adds one title row per benchmark, in the same order as the library rows added
                // above.
                foreach (var item2 in scap)
                {
                    DataTables.tablesSCAP._dtSCAPtitles.Rows.Add(new object[]
                    {
                        item2.title
                    });

                }
            }
        }
    }
}
