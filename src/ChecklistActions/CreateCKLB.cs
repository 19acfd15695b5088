/*
 * Converts benchmark XML into JSON checklist objects with Json.NET. ConvertSTIGToCKLB does the
 * work: it parses the XML, turns each namespaced Group into a rule object, and wraps the rules in
 * a stig entry inside a checklist envelope. The other public methods read files and then write the
 * result to disk, return it, or gather the first stig entry of several files into one combined
 * envelope with a new id. The private helpers run namespaced XPath queries and return null when a
 * node or attribute is missing, so missing fields become JSON nulls.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Xml;

namespace ZentaTia.ChecklistActions
{
    class CreateCKLB
    {
        /// <summary>
        /// Reads the benchmark from the xccdf path, converts it, and writes the JSON without
        /// indentation to filename, creating the folder first. The method never awaits, so all the
        /// work is finished before the task is returned.
        /// </summary>
        public async System.Threading.Tasks.Task CreateCKLBfile(string filename, string xccdf)
        {
            // Assuming ConvertSTIGToCKLB works with a file's content, not its path
            string fileContent = File.ReadAllText(xccdf);

            JObject jsonObject = ConvertSTIGToCKLB(fileContent);

            // Ensure the directory is created if it doesn't exist
            string directoryPath = Path.GetDirectoryName(filename);
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            string jsonString = jsonObject.ToString(Newtonsoft.Json.Formatting.None);
            File.WriteAllText(filename, jsonString);
        }
        /// <summary>
        /// The name is joined to the library path by plain string concatenation, so the path is
        /// only correct when stiglibPath ends in a separator; the other methods use Path.Combine.
        /// </summary>
        public JObject CreateCKLBJObject(string stigfilename)
        {
            string fileContent = File.ReadAllText(filePathFunctions.stiglibPath() + stigfilename);
            JObject jsonObject = ConvertSTIGToCKLB(fileContent);
            return jsonObject;
        }
        /// <summary>
        /// Each file is converted separately and only element 0 of its stigs array is kept, so
        /// every rule keeps the stig_uuid of its own file. This envelope differs from a single
        /// conversion: active is false, has_path is true, the title is fixed, and target_data has
        /// no classification key.
        /// </summary>
        public async System.Threading.Tasks.Task<JObject> CreateCKLBfileMultiple(List<string> xccdfs)
        {
           JArray combinedData = new JArray();
            string stiglibpath = filePathFunctions.stiglibPath();
            foreach (string xccdf in xccdfs)
            {
                string fileContent = File.ReadAllText(Path.Combine(stiglibpath, xccdf));

                JObject jsonObject = ConvertSTIGToCKLB(fileContent);
                combinedData.Add(jsonObject["stigs"][0]);
            }
           return new JObject
            {
                ["active"] = false,
                ["cklb_version"] = "1.0",
                ["has_path"] = true,
                ["id"] = Guid.NewGuid().ToString(),
                ["mode"] = 2,
                ["stigs"] = combinedData,
                ["target_data"] = new JObject
                {
                    ["comments"] = "",
                    ["fqdn"] = "",
                    ["host_name"] = "",
                    ["ip_address"] = "",
                    ["is_web_database"] = false,
                    ["mac_address"] = "",
                    ["role"] = "None",
                    ["target_type"] = "Computing",
                    ["technology_area"] = "",
                    ["web_db_instance"] = "",
                    ["web_db_site"] = ""
                },
                ["title"] = "Multiple-STIGs"
            };

        }
        /// <summary>
        /// The uuid created here becomes the checklist id. stig_uuid, read from the XML, is set on
        /// every rule and on the stig entry. All rules share one timestamp for createdAt and
        /// updatedAt. The input needs at least one Group, because display_name and
        /// reference_identifier are read from groups[0].
        /// </summary>
        public JObject ConvertSTIGToCKLB(string xmlString)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlString);

            // The x and dc prefixes are needed because the queries below match namespaced
            // elements; names without a prefix would only match elements that have no namespace.
            XmlNamespaceManager namespaceManager = new XmlNamespaceManager(xmlDoc.NameTable);
            namespaceManager.AddNamespace("x", "http://checklists.nist.gov/xccdf/1.1");
            namespaceManager.AddNamespace("dc", "http://purl.org/dc/elements/1.1/");

            XmlNodeList groups = xmlDoc.SelectNodes("//x:Group", namespaceManager);

            JArray rulesArray = new JArray();
            string uuid = Guid.NewGuid().ToString();
            int size = groups.Count;
            Guid stig_uuid = STIGfunctions.GetSTIGUUID(xmlString);
            string time = CKLBfunctions.CKLBdate();
            foreach (XmlNode group in groups)
            {
                // The ccis selector imitates ends-with, which XPath 1.0 lacks. For a 20-character
                // system value, substring starts at 20 - 4 + 1 = 17 and compares the last four
                // characters with /cci. rule_id removes each "_rule", so SV-1r2_rule becomes
                // SV-1r2, while rule_id_src keeps the original. group_id and group_id_src are the
                // same value. Status starts as not_reviewed, and the user-entered fields start as
                // empty strings.
                var rule = new JObject
                {
                    ["ccis"] = new JArray(GetNodesInnerText(group, "x:Rule/x:ident[substring(@system, string-length(@system) - string-length('/cci') + 1) = '/cci']", namespaceManager)),
                    ["check_content"] = GetNodeInnerText(group, "x:Rule/x:check/x:check-content", namespaceManager),
                    ["check_content_ref"] = new JObject
                    {
                        ["href"] = GetNodeAttributeValue(group, "x:Rule/x:check/x:check-content-ref", "href", namespaceManager),
                        ["name"] = GetNodeAttributeValue(group, "x:Rule/x:check/x:check-content-ref", "name", namespaceManager)
                    },
                    ["classification"] = "Unclassified",
                    ["comments"] = "",
                    ["createdAt"] = time,
                    ["discussion"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "VulnDiscussion"),
                    ["documentable"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "Documentable"),
                    ["false_negatives"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "FalseNegatives"),
                    ["false_positives"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "FalsePositives"),
                    ["finding_details"] = "",
                    ["fix_text"] = GetNodeInnerText(group, "x:Rule/x:fixtext", namespaceManager),
                    ["group_id"] = GetNodeAttributeValue(group, ".", "id", namespaceManager),
                    ["group_id_src"] = GetNodeAttributeValue(group, ".", "id", namespaceManager),
                    ["group_title"] = GetNodeInnerText(group, "x:Rule/x:title", namespaceManager),
                    ["group_tree"] = new JArray(new JObject
                    {
                        ["description"] = GetNodeInnerText(group, "x:description", namespaceManager),
                        ["id"] = GetNodeAttributeValue(group, ".", "id", namespaceManager),
                        ["title"] = GetNodeInnerText(group, "x:title", namespaceManager)
                    }),
                    ["ia_controls"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "IAControls"),
                    ["legacy_ids"] = new JArray(GetNodesInnerText(group, "x:Rule/x:ident[@system='http://cyber.mil/legacy']", namespaceManager)),
                    ["mitigation_control"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "MitigationControl"),
                    ["mitigations"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "Mitigations"),
                    ["overrides"] = new JObject(),
                    ["potential_impacts"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "PotentialImpacts"),
                    ["reference_identifier"] = GetNodeInnerText(group, "x:Rule/x:reference/dc:identifier", namespaceManager),
                    ["responsibility"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "Responsibility"),
                    ["rule_id"] = GetNodeAttributeValue(group, "x:Rule", "id", namespaceManager)?.Replace("_rule", ""),
                    ["rule_id_src"] = GetNodeAttributeValue(group, "x:Rule", "id", namespaceManager),
                    ["rule_title"] = GetNodeInnerText(group, "x:Rule/x:title", namespaceManager),
                    ["rule_version"] = GetNodeInnerText(group, "x:Rule/x:version", namespaceManager),
                    ["security_override_guidance"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "SeverityOverrideGuidance"),
                    ["severity"] = GetNodeAttributeValue(group, "x:Rule", "severity", namespaceManager),
                    ["status"] = "not_reviewed",
                    ["stig_uuid"] = stig_uuid,
                    ["third_party_tools"] = GetNodeInnerTextDescriptionValue(group, namespaceManager, "ThirdPartyTools"),
                    ["updatedAt"] = time,
                    ["uuid"] = Guid.NewGuid().ToString(),
                    ["weight"] = GetNodeAttributeValue(group, "x:Rule", "weight", namespaceManager)
                };

                rulesArray.Add(rule);
            }

            JObject stigs = new JObject
            {
                ["size"] = size,
                ["stig_id"] = GetNodeAttributeValue(xmlDoc, "//x:Benchmark", "id", namespaceManager),
                ["stig_name"] = GetNodeInnerText(xmlDoc, "//x:Benchmark/x:title", namespaceManager),
                ["uuid"] = uuid,
                ["version"] = GetNodeInnerText(xmlDoc, "//x:Benchmark/x:version", namespaceManager)
            };

            // The stig entry holds the rules and uses stig_uuid as its uuid, the same value stored
            // on each rule.
            var stig = new JObject
            {
                ["display_name"] = GetNodeInnerText(groups[0], "x:Rule/x:reference/dc:subject", namespaceManager),
                ["reference_identifier"] = GetNodeInnerText(groups[0], "x:Rule/x:reference/dc:identifier", namespaceManager),
                ["release_info"] = GetNodeInnerText(xmlDoc, "//x:Benchmark/x:plain-text[@id='release-info']", namespaceManager),
                ["rules"] = rulesArray,
                ["size"] = size,
                ["stig_id"] = GetNodeAttributeValue(xmlDoc, "//x:Benchmark", "id", namespaceManager),
                ["stig_name"] = GetNodeInnerText(xmlDoc, "//x:Benchmark/x:title", namespaceManager),
                ["uuid"] = stig_uuid,
                ["version"] = GetNodeInnerText(xmlDoc, "//x:Benchmark/x:version", namespaceManager)
            };

            // The target_data classification comes from the application settings, separate from
            // the fixed per-rule classification string.
            return new JObject
            {
                ["active"] = true,
                ["cklb_version"] = "1.0",
                ["has_path"] = false,
                ["id"] = uuid,
                ["mode"] = 2,
                ["stigs"] = new JArray(stig),
                ["target_data"] = new JObject
                {
                    ["classification"] = Properties.Settings.Default.DefaultClassification,
                    ["comments"] = "",
                    ["fqdn"] = "",
                    ["host_name"] = "",
                    ["ip_address"] = "",
                    ["is_web_database"] = false,
                    ["mac_address"] = "",
                    ["role"] = "None",
                    ["target_type"] = "Computing",
                    ["technology_area"] = "",
                    ["web_db_instance"] = "",
                    ["web_db_site"] = ""
                },
                ["title"] = GetNodeInnerText(xmlDoc, "//x:Benchmark/x:title", namespaceManager)
            };
        }

        /// <summary>
        /// Returns the first match's text with HTML entities decoded, or null when nothing matches.
        /// </summary>
        private string GetNodeInnerText(XmlNode node, string xpath, XmlNamespaceManager nsmgr)
        {
            XmlNode selectedNode = node.SelectSingleNode(xpath, nsmgr);
            return selectedNode != null ? HttpUtility.HtmlDecode(selectedNode.InnerText) : null;
        }
        /// <summary>
        /// The description stores its sub-fields as escaped markup, so InnerXml shows tags such as
        /// &amp;lt;Documentable&amp;gt;. The method decodes the text between the first start tag
        /// and the first end tag. Example:
        /// &amp;lt;Documentable&amp;gt;false&amp;lt;/Documentable&amp;gt; gives start 0 + 20 = 20
        /// and end 25, so Substring(20, 5) is false. An empty pair of tags gives an empty string; a
        /// missing tag or description gives null.
        /// </summary>
        private string GetNodeInnerTextDescriptionValue(XmlNode node,  XmlNamespaceManager nsmgr , string value)
        {
            XmlNode selectedNode = node.SelectSingleNode("x:Rule/x:description", nsmgr);
            if (selectedNode != null)
            {
                string xmlString = selectedNode.InnerXml;
                string startTag = "&lt;"+ value + "&gt;";
                string endTag = "&lt;/"+ value + "&gt;";

                int startIndex = xmlString.IndexOf(startTag);
                int endIndex = xmlString.IndexOf(endTag);

                if (startIndex >= 0 && endIndex >= 0)
                {
                    startIndex += startTag.Length;
                    // Decode the content
                    return System.Net.WebUtility.HtmlDecode(xmlString.Substring(startIndex, endIndex - startIndex));
                }
            }
            return null;
        }
        /// <summary>
        /// The XPath "." selects the node itself, which is how Group ids are read. A missing node
        /// or attribute gives null.
        /// </summary>
        private string GetNodeAttributeValue(XmlNode node, string xpath, string attributeName, XmlNamespaceManager nsmgr)
        {
            XmlAttribute attribute = node.SelectSingleNode(xpath, nsmgr)?.Attributes[attributeName];
            return attribute == null ? null : attribute.Value;
        }
        /// <summary>
        /// Collects each match's text in document order without the HtmlDecode that
        /// GetNodeInnerText applies. No matches give an empty list and so an empty JSON array.
        /// </summary>
        private List<string> GetNodesInnerText(XmlNode node, string xpath, XmlNamespaceManager nsmgr)
        {
            XmlNodeList selectedNodes = node.SelectNodes(xpath, nsmgr);
            if (selectedNodes != null)
            {
                List<string> innerTexts = new List<string>();
                foreach (XmlNode selectedNode in selectedNodes)
                {
                    innerTexts.Add(selectedNode.InnerText);
                }

                return innerTexts;
            }

            return null;
        }
    }
}
