/*
 * Turns the text of a CKL XML checklist into an in-memory object tree shaped for the CKLB JSON
 * layout. ConvertXmlToJson takes host details from the first ASSET element and makes one Stig per
 * iSTIG element, filled from its STIG_INFO name/value pairs. Each VULN under that iSTIG becomes a
 * Rule, filled from its STIG_DATA attribute/value pairs. Status and class text go through
 * CKLBfunctions helpers. The nested classes only carry data; the caller gets the filled root back
 * and handles any serialization.
 */
using ZentaTia.FileActions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZentaTia.ChecklistActions
{
    /// <summary>
    /// Keeps no fields; all working state is local to ConvertXmlToJson, so one instance can convert
    /// many documents in turn.
    /// </summary>
    class ConvertCKLtoCKLB
    {

        // Main function
        public JsonRoot ConvertXmlToJson(string xmlContent)
        {
            // Load the XML content
            XDocument doc = XDocument.Parse(xmlContent);

            // Extract TargetData
            var targetData = doc.Descendants("ASSET").FirstOrDefault();

            // Each call draws a new random GUID, so converting the same CKL twice gives two
            // different root ids; the "D" format renders it as 32 hex digits in 8-4-4-4-12
            // hyphenated groups. XDocument.Parse throws on malformed XML. The initializer below
            // reads targetData's children directly, so the input needs at least one ASSET element,
            // and only the first one is used. A missing WEB_OR_DATABASE falls back to "false".
            // bool.Parse accepts only "true" or "false" in any letter case, so other text there
            // throws FormatException.
            Guid guid = Guid.NewGuid();

            // Convert the GUID to a string
            string id = guid.ToString("D");

            // Create the root object
            JsonRoot jsonRoot = new JsonRoot
            {
                active = true,
                cklb_version = "1.0",
                has_path = false,
                id = id,
                mode = 2,
                stigs = new List<Stig>(),
                target_data = new TargetData
                {
                    classification = targetData.Element("MARKING")?.Value,
                    comments = targetData.Element("TARGET_COMMENT")?.Value,
                    fqdn = targetData.Element("HOST_FQDN")?.Value,
                    host_name = targetData.Element("HOST_NAME")?.Value,
                    ip_address = targetData.Element("HOST_IP")?.Value,
                    is_web_database = bool.Parse(targetData.Element("WEB_OR_DATABASE")?.Value ?? "false"),
                    mac_address = targetData.Element("HOST_MAC")?.Value,
                    role = targetData.Element("ROLE")?.Value,
                    target_type = targetData.Element("ASSET_TYPE")?.Value,
                    technology_area = targetData.Element("TECH_AREA")?.Value,
                    web_db_instance = targetData.Element("WEB_DB_INSTANCE")?.Value,
                    web_db_site = targetData.Element("WEB_DB_SITE")?.Value
                },
                title = "Security Technical Implementation Guide" // Default title
            };

            // Extract Stig data
            foreach (var stigElement in doc.Descendants("iSTIG"))
            {
                // STIG_INFO holds SI_DATA entries, each a SID_NAME/SID_DATA pair. Every lookup
                // takes the first entry whose SID_NAME matches exactly and yields null when there
                // is none. The element must exist, because the rule loop also reads the filename
                // and uuid entries from it.
                var stigInfo = stigElement.Element("STIG_INFO");
                // display_name and stig_name both come from the "title" entry.
                // reference_identifier repeats the asset's TARGET_KEY on every stig. size starts
                // at 0 and is set from the rule count once all VULNs are read.
                var stig = new Stig
                {
                    display_name = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "title")?.Element("SID_DATA")?.Value,
                    reference_identifier = targetData.Element("TARGET_KEY")?.Value,
                    release_info = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "releaseinfo")?.Element("SID_DATA")?.Value,
                    rules = new List<Rule>(),
                    size = 0,
                    stig_id = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "stigid")?.Element("SID_DATA")?.Value,
                    stig_name = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "title")?.Element("SID_DATA")?.Value,
                    uuid = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "uuid")?.Element("SID_DATA")?.Value,
                    version = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "version")?.Element("SID_DATA")?.Value
                };

                // Extract Rule data
                foreach (var ruleElement in stigElement.Descendants("VULN"))
                {
                    // Each scalar field takes the first STIG_DATA whose VULN_ATTRIBUTE matches its
                    // name exactly and reads its ATTRIBUTE_DATA; when nothing matches, the field
                    // is null. ccis and legacy_ids instead collect every match in document order,
                    // so they can be empty but never null. group_id and group_id_src both read
                    // Vuln_Num. rule_id removes every "_rule" substring, so "SV-1r2_rule" becomes
                    // "SV-1r2", while rule_id_src keeps the raw text. createdAt and updatedAt each
                    // read DateTime.Now separately, so they can differ by a few ticks. Descendants
                    // also finds VULNs nested at any depth.
                    var rule = new Rule
                    {
                        ccis = ruleElement.Elements("STIG_DATA")
                                          .Where(e => e.Element("VULN_ATTRIBUTE")?.Value == "CCI_REF")
                                          .Select(e => e.Element("ATTRIBUTE_DATA")?.Value).ToList(),
                        check_content = ruleElement.Elements("STIG_DATA")
                                                   .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Check_Content")
                                                   ?.Element("ATTRIBUTE_DATA")?.Value,
                        check_content_ref = new CheckContentRef
                        {
                            href = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "filename")?.Element("SID_DATA")?.Value,
                            name = "M"
                        },
                        classification = CKLBfunctions.CKLBclassification(ruleElement.Elements("STIG_DATA")
                                                   .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Class")
                                                   ?.Element("ATTRIBUTE_DATA")?.Value),
                        comments = ruleElement.Element("COMMENTS")?.Value,
                        createdAt = DateTime.Now,
                        discussion = ruleElement.Elements("STIG_DATA")
                                                .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Discuss")
                                                ?.Element("ATTRIBUTE_DATA")?.Value,
                        documentable = ruleElement.Elements("STIG_DATA")
                                                  .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Documentable")
                                                  ?.Element("ATTRIBUTE_DATA")?.Value,
                        false_negatives = ruleElement.Elements("STIG_DATA")
                                                     .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "False_Negatives")
                                                     ?.Element("ATTRIBUTE_DATA")?.Value,
                        false_positives = ruleElement.Elements("STIG_DATA")
                                                     .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "False_Positives")
                                                     ?.Element("ATTRIBUTE_DATA")?.Value,
                        finding_details = ruleElement.Element("FINDING_DETAILS")?.Value,
                        fix_text = ruleElement.Elements("STIG_DATA")
                                              .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Fix_Text")
                                              ?.Element("ATTRIBUTE_DATA")?.Value,
                        group_id = ruleElement.Elements("STIG_DATA")
                                              .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num")
                                              ?.Element("ATTRIBUTE_DATA")?.Value,
                        group_id_src = ruleElement.Elements("STIG_DATA")
                                                  .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num") // Hard code to Vuln_Num - DO NOT CHANGE
                                                  ?.Element("ATTRIBUTE_DATA")?.Value,
                        group_title = ruleElement.Elements("STIG_DATA")
                                                 .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Rule_Title")
                                                 ?.Element("ATTRIBUTE_DATA")?.Value,
                        group_tree = new List<GroupTree>
                        {
                            new GroupTree
                            {
                                // group_tree always has exactly one node. Its description is a
                                // fixed empty GroupDescription element and its id repeats
                                // Vuln_Num. Its title comes from Group_Title, whereas the rule's
                                // group_title comes from Rule_Title.
                                description = "<GroupDescription></GroupDescription>",
                                id = ruleElement.Elements("STIG_DATA")
                                                .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Vuln_Num")
                                                ?.Element("ATTRIBUTE_DATA")?.Value,
                                title = ruleElement.Elements("STIG_DATA")
                                                   .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Group_Title")
                                                   ?.Element("ATTRIBUTE_DATA")?.Value
                            }
                        },
                        ia_controls = ruleElement.Elements("STIG_DATA")
                                                 .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "IA_Controls")
                                                 ?.Element("ATTRIBUTE_DATA")?.Value,
                        legacy_ids = ruleElement.Elements("STIG_DATA")
                                    .Where(e => e.Element("VULN_ATTRIBUTE")?.Value == "LEGACY_ID")
                                    .Select(e => e.Element("ATTRIBUTE_DATA")?.Value).ToList(),
                        mitigation_control = ruleElement.Elements("STIG_DATA")
                                                        .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Mitigation_Control")
                                                        ?.Element("ATTRIBUTE_DATA")?.Value,
                        mitigations = ruleElement.Elements("STIG_DATA")
                                                 .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Mitigations")
                                                 ?.Element("ATTRIBUTE_DATA")?.Value,
                        overrides = new Overrides
                        {
                        },
                        potential_impacts = ruleElement.Elements("STIG_DATA")
                                                       .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Potential_Impact")
                                                       ?.Element("ATTRIBUTE_DATA")?.Value,
                        reference_identifier = targetData.Element("TARGET_KEY")?.Value,
                        responsibility = ruleElement.Elements("STIG_DATA")
                                                    .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Responsibility")
                                                    ?.Element("ATTRIBUTE_DATA")?.Value,
                        rule_id = ruleElement.Elements("STIG_DATA")
                                              .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                                              ?.Element("ATTRIBUTE_DATA")?.Value?.Replace("_rule", ""),
                        rule_id_src = ruleElement.Elements("STIG_DATA")
                                              .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID") // hard code - DO NOT CHANGE
                                              ?.Element("ATTRIBUTE_DATA")?.Value,
                        rule_title = ruleElement.Elements("STIG_DATA")
                                                .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Rule_Title")
                                                ?.Element("ATTRIBUTE_DATA")?.Value,
                        rule_version = ruleElement.Elements("STIG_DATA")
                                                  .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Rule_Ver")
                                                  ?.Element("ATTRIBUTE_DATA")?.Value,
                        security_override_guidance = ruleElement.Elements("STIG_DATA")
                                                                .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Security_Override_Guidance")
                                                                ?.Element("ATTRIBUTE_DATA")?.Value,
                        severity = ruleElement.Elements("STIG_DATA")
                                              .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Severity")
                                              ?.Element("ATTRIBUTE_DATA")?.Value,
                        status = CKLBfunctions.CKLstatusToCKLB(ruleElement.Element("STATUS")?.Value),
                        stig_uuid = stigInfo.Elements("SI_DATA").FirstOrDefault(e => e.Element("SID_NAME")?.Value == "uuid")?.Element("SID_DATA")?.Value,
                        third_party_tools = ruleElement.Elements("STIG_DATA")
                                                       .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Third_Party_Tools")
                                                       ?.Element("ATTRIBUTE_DATA")?.Value,
                        updatedAt = DateTime.Now,
                        uuid = ruleElement.Elements("STIG_DATA")
                                          .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "STIG_UUID")
                                          ?.Element("ATTRIBUTE_DATA")?.Value,
                        weight = ruleElement.Elements("STIG_DATA")
                                            .FirstOrDefault(e => e.Element("VULN_ATTRIBUTE")?.Value == "Weight")
                                            ?.Element("ATTRIBUTE_DATA")?.Value
                    };
                    // Rules keep the order of the VULN elements in the source.
                    stig.rules.Add(rule);
                }

                // Update the size
                stig.size = stig.rules.Count;
                // The stig is appended only after its size is set, so every stig in the result has
                // size equal to its rule count. Stigs keep the order of the iSTIG elements.
                jsonRoot.stigs.Add(stig);
            }

            // A checklist with no iSTIG elements still returns a root, with an empty stigs list.
            return jsonRoot;
        }
        // Define JSON structure

        public class JsonRoot
        {
            /// <summary>
            /// Property names are kept lower-case and snake_case; a serializer that uses property
            /// names as keys emits them as written, so renaming any of them changes the output. The
            /// converter always sets active to true.
            /// </summary>
            public bool active { get; set; }
            /// <summary>
            /// Always "1.0" from the converter, whatever the source file holds.
            /// </summary>
            public string cklb_version { get; set; }
            public bool has_path { get; set; }
            /// <summary>
            /// A fresh GUID string per conversion.
            /// </summary>
            public string id { get; set; }
            /// <summary>
            /// The converter sets this to 2; nothing in this class reads it.
            /// </summary>
            public int mode { get; set; }
            /// <summary>
            /// One entry per iSTIG element, in document order.
            /// </summary>
            public List<Stig> stigs { get; set; }
            /// <summary>
            /// Filled from the first ASSET element only.
            /// </summary>
            public TargetData target_data { get; set; }
            /// <summary>
            /// A fixed default; it is not read from the CKL.
            /// </summary>
            public string title { get; set; }
        }

        /// <summary>
        /// Built once per iSTIG element.
        /// </summary>
        public class Stig
        {
            /// <summary>
            /// Holds the same "title" value as stig_name.
            /// </summary>
            public string display_name { get; set; }
            /// <summary>
            /// Copied from the asset's TARGET_KEY, so every stig in one result shares it.
            /// </summary>
            public string reference_identifier { get; set; }
            public string release_info { get; set; }
            /// <summary>
            /// Every VULN found under this iSTIG, in document order.
            /// </summary>
            public List<Rule> rules { get; set; }
            /// <summary>
            /// Kept equal to rules.Count by the converter; adding rules afterwards does not update
            /// it.
            /// </summary>
            public int size { get; set; }
            public string stig_id { get; set; }
            public string stig_name { get; set; }
            /// <summary>
            /// The stig's uuid entry, which each child Rule also copies into stig_uuid.
            /// </summary>
            public string uuid { get; set; }
            public string version { get; set; }
        }

        /// <summary>
        /// Built once per VULN element; its text fields are null wherever the matching STIG_DATA
        /// attribute is absent.
        /// </summary>
        public class Rule
        {
            /// <summary>
            /// Holds every CCI_REF value in order; an entry with no ATTRIBUTE_DATA adds a null
            /// item.
            /// </summary>
            public List<string> ccis { get; set; }
            public string check_content { get; set; }
            /// <summary>
            /// Its href repeats the stig's filename entry on every rule of that stig.
            /// </summary>
            public CheckContentRef check_content_ref { get; set; }
            /// <summary>
            /// The Class attribute after it passes through CKLBfunctions.CKLBclassification.
            /// </summary>
            public string classification { get; set; }
            public string comments { get; set; }
            /// <summary>
            /// Local time read with DateTime.Now at the moment the rule is built, not taken from
            /// the source file.
            /// </summary>
            public DateTime createdAt { get; set; }
            public string discussion { get; set; }
            public string documentable { get; set; }
            public string false_negatives { get; set; }
            public string false_positives { get; set; }
            public string finding_details { get; set; }
            public string fix_text { get; set; }
            public string group_id { get; set; }
            /// <summary>
            /// Same Vuln_Num value as group_id.
            /// </summary>
            public string group_id_src { get; set; }
            /// <summary>
            /// Comes from Rule_Title, the same source as rule_title, not from Group_Title.
            /// </summary>
            public string group_title { get; set; }
            public List<GroupTree> group_tree { get; set; }
            public string ia_controls { get; set; }
            /// <summary>
            /// Holds every LEGACY_ID value in order; it may be empty.
            /// </summary>
            public List<string> legacy_ids { get; set; }
            public string mitigation_control { get; set; }
            public string mitigations { get; set; }
            /// <summary>
            /// Always an empty Overrides instance.
            /// </summary>
            public Overrides overrides { get; set; }
            public string potential_impacts { get; set; }
            public string reference_identifier { get; set; }
            public string responsibility { get; set; }
            /// <summary>
            /// Rule_ID with all "_rule" substrings removed; rule_id_src keeps the unmodified value.
            /// </summary>
            public string rule_id { get; set; }
            public string rule_id_src { get; set; }
            public string rule_title { get; set; }
            public string rule_version { get; set; }
            public string security_override_guidance { get; set; }
            public string severity { get; set; }
            /// <summary>
            /// The VULN's STATUS text after it passes through CKLBfunctions.CKLstatusToCKLB.
            /// </summary>
            public string status { get; set; }
            /// <summary>
            /// Copied from the parent stig's uuid entry.
            /// </summary>
            public string stig_uuid { get; set; }
            public string third_party_tools { get; set; }
            /// <summary>
            /// Read with its own DateTime.Now call, separate from createdAt.
            /// </summary>
            public DateTime updatedAt { get; set; }
            /// <summary>
            /// Taken from the VULN's STIG_UUID attribute, not from the stig-level uuid.
            /// </summary>
            public string uuid { get; set; }
            public string weight { get; set; }
        }

        /// <summary>
        /// The converter always sets name to "M" and href to the stig's filename entry.
        /// </summary>
        public class CheckContentRef
        {
            public string href { get; set; }
            public string name { get; set; }
        }

        /// <summary>
        /// Each rule gets exactly one of these, with a fixed description string.
        /// </summary>
        public class GroupTree
        {
            public string description { get; set; }
            public string id { get; set; }
            public string title { get; set; }
        }

        /// <summary>
        /// Has no members; the converter always attaches an empty instance.
        /// </summary>
        public class Overrides
        {
        }

        /// <summary>
        /// Built from the first ASSET element's child elements; any child that is absent leaves its
        /// string property null.
        /// </summary>
        public class TargetData
        {
            public string classification { get; set; }
            public string comments { get; set; }
            public string fqdn { get; set; }
            public string host_name { get; set; }
            public string ip_address { get; set; }
            /// <summary>
            /// The only non-string field here; a missing source element makes it false, and
            /// unparseable text throws during conversion.
            /// </summary>
            public bool is_web_database { get; set; }
            public string mac_address { get; set; }
            public string role { get; set; }
            public string target_type { get; set; }
            public string technology_area { get; set; }
            public string web_db_instance { get; set; }
            public string web_db_site { get; set; }
        }

    }
}
