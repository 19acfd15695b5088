using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using ZentaTia.ChecklistActions;
using ZentaTia.FileActions;

namespace ZentaTia.DataServices
{
    // ----------------------------------------------------------------
    // ChecklistDocument: one uniform API over the two different shapes.
    // ----------------------------------------------------------------

    /// <summary>
    /// One checklist, loaded once, queried by Rule ID.
    ///
    /// The two formats are opposite shapes: a CKL is rule-per-VULN, a
    /// CKLB is rule-per-object.
    ///
    /// Loads once and keeps the thing to edit -- the XDocument for a CKL,
    /// the JObject for a CKLB -- so a file is read once, not once per row.
    /// </summary>
    internal sealed class ChecklistDocument
    {
        private readonly System.Xml.Linq.XDocument xdoc;
        private readonly Newtonsoft.Json.Linq.JObject json;
        /// <summary>
        /// Exactly one of xdoc and json is set, so the format follows whichever one was loaded.
        /// </summary>
        public bool IsCklb { get { return json != null; } }

        /// <summary>
        /// Maps every variant of every id to the rules it names, either VULN elements or rule
        /// JObjects. A single key can name several rules.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<object>> index
        = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<object>>(
            System.StringComparer.Ordinal);

        private ChecklistDocument(System.Xml.Linq.XDocument xdoc, Newtonsoft.Json.Linq.JObject json)
        {
            this.xdoc = xdoc;
            this.json = json;
            // The index is built once. Apply changes only status, details, comments and updatedAt,
            // never ids, so the index stays valid after edits.
            BuildIndex();
        }

        public static bool IsCklbPath(string path)
        {
            return string.Equals(System.IO.Path.GetExtension(path), ".cklb",
            System.StringComparison.OrdinalIgnoreCase);
        }

        public static async System.Threading.Tasks.Task<ChecklistDocument> LoadAsync(string path)
        {
            if (IsCklbPath(path))
            {
                string raw = ZentaTia.FileActions.CKLBfunctions.ReadCKLB(path);
                return new ChecklistDocument(null, Newtonsoft.Json.Linq.JObject.Parse(raw));
            }

            XMLfunctions.XDocumentResult result =
            await XMLfunctions.loadXDOC(path);

            // The loader's own exception is rethrown when one exists. Otherwise an
            // InvalidDataException is thrown.
            if (result == null || result.XDocument == null)
                throw (result == null ? null : result.Exception)
                ?? new System.IO.InvalidDataException("The checklist could not be read.");

            return new ChecklistDocument(result.XDocument, null);
        }

        /// <summary>
        /// Open a blank checklist for the host that has none -- one we made
        /// for it, or a template we loaded.
        /// </summary>
        public static ChecklistDocument FromTemplate(object template)
        {
            if (template is System.Xml.Linq.XDocument x)
            // Copy it: one template is reused for every host, and an edit
            // must never reach it.
            return new ChecklistDocument(new System.Xml.Linq.XDocument(x), null);

            if (template is Newtonsoft.Json.Linq.JObject j)
            return new ChecklistDocument(null, (Newtonsoft.Json.Linq.JObject)j.DeepClone());

            throw new System.ArgumentException("Unknown checklist template.", "template");
        }
        /// <summary>
        /// Only these STIG_DATA attributes are treated as ids, and their names are matched
        /// case-insensitively.
        /// </summary>
        private static readonly System.Collections.Generic.HashSet<string> CklIdAttributes
        = new System.Collections.Generic.HashSet<string>(System.StringComparer.OrdinalIgnoreCase)
        {
            "Vuln_Num", "Rule_ID", "Rule_Ver", "LEGACY_ID"
        };

        private void BuildIndex()
        {
            if (xdoc != null)
            {
                foreach (System.Xml.Linq.XElement vuln in xdoc.Descendants("VULN"))
                {
                    foreach (System.Xml.Linq.XElement sd in vuln.Elements("STIG_DATA"))
                    {
                        string attribute = sd.Element("VULN_ATTRIBUTE")?.Value ?? string.Empty;
                        if (!CklIdAttributes.Contains(attribute))
                        continue;

                        AddKey(sd.Element("ATTRIBUTE_DATA")?.Value, vuln);
                    }
                }
                return;
            }

            // Every rule of every stig is visited. Entries that are not objects are ignored.
            foreach (Newtonsoft.Json.Linq.JObject rule in json.SelectTokens("stigs[*].rules[*]")
                .OfType<Newtonsoft.Json.Linq.JObject>())
            {
                // Every identifier a CKLB rule carries. group_id is the V
                // number.
                foreach (string field in new[] { "group_id", "rule_id", "rule_id_src", "rule_version" })
                AddKey(rule[field]?.ToString(), rule);

                Newtonsoft.Json.Linq.JArray legacy = rule["legacy_ids"] as Newtonsoft.Json.Linq.JArray;
                if (legacy != null)
                {
                    foreach (Newtonsoft.Json.Linq.JToken id in legacy)
                    AddKey(id?.ToString(), rule);
                }
            }
        }

        private void AddKey(string id, object rule)
        {
            foreach (string key in RuleKey.Variants(id))
            {
                System.Collections.Generic.List<object> hits;
                if (!index.TryGetValue(key, out hits))
                {
                    hits = new System.Collections.Generic.List<object>();
                    index[key] = hits;
                }
                if (!hits.Contains(rule)) // two ids of one rule must edit it once
                    hits.Add(rule);
            }
        }

        private System.Collections.Generic.List<object> Find(string id)
        {
            // Variants are tried in order, and the first one with any hit wins. Hits under later
            // variants are not merged in.
            foreach (string key in RuleKey.Variants(id))
            {
                System.Collections.Generic.List<object> hits;
                if (index.TryGetValue(key, out hits))
                    return hits;
            }
            return new System.Collections.Generic.List<object>();
        }

        public bool Has(string id) { return Find(id).Count > 0; }

        /// <summary>
        /// The rules every given id points at. Rule ID and Requirement are
        /// separate columns, so a row can match twice; what it edits is the
        /// rules they *agree* on, not their combined total -- counting the
        /// union would report one rule edited twice. Empty when none is
        /// everywhere, which is how a mismatched pair is found.
        /// </summary>
        private System.Collections.Generic.List<object> FindAll(System.Collections.Generic.IReadOnlyList<string> ids)
        {
            System.Collections.Generic.List<object> common = null;
            // Blank ids are ignored. If every id is blank, the result is empty and nothing is
            // edited.
            foreach (string id in ids.Where(i => !string.IsNullOrWhiteSpace(i)))
            {
                System.Collections.Generic.List<object> hits = Find(id);
                if (hits.Count == 0)
                    return new System.Collections.Generic.List<object>();

                common = common == null
                    ? new System.Collections.Generic.List<object>(hits)
                    : common.Where(hits.Contains).ToList();
            }
            return common ?? new System.Collections.Generic.List<object>();
        }

        /// <summary>Changes the listed parts of every rule the ids point at. Returns how many it changed.</summary>
        public int Apply(string id, string status, string details, string comments, TextUpdate textUpdate)
        {
            return Apply(new[] { id },
            status, details, comments, textUpdate);
        }

        public int Apply(System.Collections.Generic.IReadOnlyList<string> ids,
        string status, string details, string comments, TextUpdate textUpdate)
        {
            System.Collections.Generic.List<object> hits = FindAll(ids);

            // A CKLB rule's updatedAt moves with what was written. A CKL
            // gets no date here.
            string now = IsCklb
            ? ZentaTia.FileActions.CKLBfunctions.CKLBdate()
            : null;

            // Every rule edited by this call gets the same timestamp.
            foreach (object hit in hits)
            {
                if (hit is System.Xml.Linq.XElement vuln)
                {
                    // A blank value leaves its field untouched, so an empty cell never clears an
                    // existing entry.
                    if (!string.IsNullOrWhiteSpace(status))
                    SetElement(vuln, "STATUS", status);

                    if (!string.IsNullOrWhiteSpace(details))
                    SetElement(vuln, "FINDING_DETAILS",
                    Combine(vuln.Element("FINDING_DETAILS")?.Value, details, textUpdate));

                    if (!string.IsNullOrWhiteSpace(comments))
                    SetElement(vuln, "COMMENTS",
                    Combine(vuln.Element("COMMENTS")?.Value, comments, textUpdate));
                }
                else if (hit is Newtonsoft.Json.Linq.JObject rule)
                {
                    if (!string.IsNullOrWhiteSpace(status))
                    rule["status"] = ZentaTia.FileActions.CKLBfunctions.CKLstatusToCKLB(status);

                    if (!string.IsNullOrWhiteSpace(details))
                    rule["finding_details"] = Combine(rule["finding_details"]?.ToString(), details, textUpdate);

                    if (!string.IsNullOrWhiteSpace(comments))
                    rule["comments"] = Combine(rule["comments"]?.ToString(), comments, textUpdate);

                    // updatedAt is set on every matched rule, even when all three values were
                    // blank.
                    rule["updatedAt"] = now;
                }
            }

            // This counts matched rules, not fields changed.
            return hits.Count;
        }

        private static void SetElement(System.Xml.Linq.XElement vuln, string name, string value)
        {
            System.Xml.Linq.XElement element = vuln.Element(name);
            // A missing element is appended at the end of the VULN.
            if (element == null)
            vuln.Add(new System.Xml.Linq.XElement(name, value));
            else
            element.Value = value;
        }

        private static string Combine(string existing, string text, TextUpdate textUpdate)
        {
            // With existing "a" and text "b", Before gives "b\r\na", and any value other than
            // Before or Overwrite gives "a\r\nb". A blank existing value yields the text alone,
            // with no line break.
            if (textUpdate == TextUpdate.Overwrite || string.IsNullOrWhiteSpace(existing))
            return text;
            return textUpdate == TextUpdate.Before
            ? text + "\r\n" + existing
            : existing + "\r\n" + text;
        }

        /// <summary>
        /// Put the host's values onto the checklist's own host block.
        /// </summary>
        public async System.Threading.Tasks.Task SetHostAsync(System.Collections.Generic.Dictionary<string, string> host)
        {
            // A null or empty host map leaves the host block as it is.
            if (host == null || host.Count == 0)
            return;

            if (xdoc != null)
            {
                ZentaTia.DataEdits.editCKL.EditCKLHostValue(xdoc, host);
            }
            else
            {
                ZentaTia.ChecklistActions.UpdateCKLB updater =
                new ZentaTia.ChecklistActions.UpdateCKLB();
                await updater.UpdateCKLBHostValue(json, host);
            }
        }

        public async System.Threading.Tasks.Task SaveAsync(string path)
        {
            // The save format follows the loaded document, not the extension of the path.
            if (xdoc != null)
            await CKLfunctions.SaveCKL(xdoc, path);
            else
            ZentaTia.FileActions.CKLBfunctions.SaveCKLB(json, path);
        }
    }
}
