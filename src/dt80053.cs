/*
 * Builds three shared DataTables of security controls and CCI items from embedded XML resources,
 * for either revision 4 or revision 5 data. Each of the two public load entry points first resets
 * the tables. It then fills the CCI table from the CCI resource, merging assessment-procedure
 * values from the statically imported _dtAP table, and fills the control table from the matching
 * control catalogue. Finally it joins the two into a flattened control-plus-CCI table. The join
 * pairs each control row's ccikey with a CCI row's controlkey, so the key-building code in the CCI
 * loaders, the control loaders and ConvertRev5Control must produce strings in the same format. All
 * tables are static, so every load replaces the content seen by every reader of these fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using static ZentaTia.DataTables.tablesControls;

namespace ZentaTia
{
    /// <summary>
    /// Holds only static state and static methods; the empty constructor creates an instance with
    /// no state of its own.
    /// </summary>
    class dt80053
    {
        /// <summary>
        /// Control catalogue table: one row per control, statement part, enhancement and
        /// enhancement part, with ccikey as the join key into _dtCCI80053.
        /// </summary>
        public static DataTable _dt80053 = new DataTable();
        /// <summary>
        /// Flattened result of loadDT80053CCIdata: every control column plus the cci, ap,
        /// CCIDefinition and sortnumber of one matching CCI, or a single row with those four empty
        /// when none matches.
        /// </summary>
        public static DataTable _dt80053CCI = new DataTable();
        /// <summary>
        /// One row per CCI id, with the control reference it maps to for the selected revision and
        /// its assessment-procedure text; controlkey is matched against _dt80053.ccikey.
        /// </summary>
        public static DataTable _dtCCI80053 = new DataTable();

        /// <summary>
        /// Orders two grid cells by the string form of their values, ordinal and ignoring case, so
        /// '10' sorts before '9' and 'a' compares equal to 'A'.
        /// </summary>
        private class MySortComparer : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object x, object y)
            {
                var cellX = (Infragistics.Win.UltraWinGrid.UltraGridCell)x;
                var cellY = (Infragistics.Win.UltraWinGrid.UltraGridCell)y;
                string _x = cellX.Value.ToString();
                string _y = cellY.Value.ToString();
                return String.Compare(_x, _y, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Pairs a statement description with its number, as read by GetData.
        /// </summary>
        public class Ccidata
        {
            public string description { get; set; }
            public string number { get; set; }

            /// <summary>
            /// Reads an XML file with DTD processing ignored and no resolver, so nothing a DTD
            /// refers to is fetched. Returns one entry per statement element in the default
            /// namespace, at any depth. It then overwrites the first entry's number with the number
            /// of the first control element in the 'controls' prefix namespace. The file needs at
            /// least one statement and one such control, or the index and First calls throw.
            /// </summary>
            public static List<Ccidata> GetData(string filename)
            {
                XDocument doc;
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(filename, settings))
                    doc = XDocument.Load(reader);

                XElement root = doc.Root;
                // Child elements are qualified with the root's default namespace, while the
                // control element itself uses the namespace bound to the 'controls' prefix.
                XNamespace ns = root.GetDefaultNamespace();
                XNamespace nsControl = root.GetNamespaceOfPrefix("controls");
                List<Ccidata> data = doc.Descendants(ns + "statement")
                    .Select(x => new Ccidata
                    {
                        description = (string)x.Element(ns + "description"),
                        number = (string)x.Element(ns + "number")
                    }).ToList();

                data[0].number = (string)doc.Descendants(nsControl + "control").First().Element(ns + "number");
                return data;
            }
        }

        public dt80053()
        {

        }
        /// <summary>
        /// Rebuilds all three tables from revision 4 data. Table creation runs first because it
        /// clears rows. The CCI table must be filled before loadDT80053CCIdata joins the control
        /// table with it, and the awaits keep that order. As an async void method it cannot be
        /// awaited, so the tables may still be filling when the call returns.
        /// </summary>
        public static async void loadDT80053()
        {
            createDTCCI80053();
            createDT80053();
            createDT80053CCI();

            await loadCCIDatarev4();
            await loadDT80053data();
            loadDT80053CCIdata();

        }
        /// <summary>
        /// Same sequence as loadDT80053 but with the revision 5 loaders, which key CCI rows by the
        /// _dtAP rev5ap column instead of the CCI resource's index.
        /// </summary>
        public static async void loadDT80053rev5()
        {
            createDTCCI80053();
            createDT80053();
            createDT80053CCI();

            await loadCCIDatarev5();
            await loadDT80053datarev5();
            loadDT80053CCIdata();

        }
        /// <summary>
        /// Empties the table on every call but adds columns only the first time, so repeated loads
        /// keep the existing schema. Column order matters because the loaders add rows
        /// positionally.
        /// </summary>
        private static void createDT80053()
        {
            _dt80053.Rows.Clear();
            if (_dt80053.Columns.Count != 0)
                return;

            _dt80053.Columns.Add("control", typeof(string));
            _dt80053.Columns.Add("family", typeof(string));
            _dt80053.Columns.Add("title", typeof(string));
            _dt80053.Columns.Add("discussion", typeof(string));
            _dt80053.Columns.Add("baseline", typeof(string));
            _dt80053.Columns.Add("number", typeof(string));
            _dt80053.Columns.Add("description", typeof(string));
            _dt80053.Columns.Add("relatedcontrols", typeof(string));
            _dt80053.Columns.Add("references", typeof(string));
            // ccikey holds the control number reshaped to match the format of
            // _dtCCI80053.controlkey for the loaded revision.
            _dt80053.Columns.Add("ccikey", typeof(string));
        }

        /// <summary>
        /// Same reset rule as createDT80053. The first ten columns mirror _dt80053 in the same
        /// order, and the last four hold fields of the matched CCI row; loadDT80053CCIdata fills
        /// them all positionally.
        /// </summary>
        private static void createDT80053CCI()
        {
            _dt80053CCI.Rows.Clear();
            if (_dt80053CCI.Columns.Count != 0)
                return;

            _dt80053CCI.Columns.Add("control", typeof(string));
            _dt80053CCI.Columns.Add("family", typeof(string));
            _dt80053CCI.Columns.Add("title", typeof(string));
            _dt80053CCI.Columns.Add("discussion", typeof(string));
            _dt80053CCI.Columns.Add("baseline", typeof(string));
            _dt80053CCI.Columns.Add("number", typeof(string));
            _dt80053CCI.Columns.Add("description", typeof(string));
            _dt80053CCI.Columns.Add("relatedcontrols", typeof(string));
            _dt80053CCI.Columns.Add("references", typeof(string));
            _dt80053CCI.Columns.Add("ccikey", typeof(string));
            _dt80053CCI.Columns.Add("cci", typeof(string));
            _dt80053CCI.Columns.Add("ap", typeof(string));
            _dt80053CCI.Columns.Add("CCIDefinition", typeof(string));
            _dt80053CCI.Columns.Add("sortnumber", typeof(string));
        }

        /// <summary>
        /// Same reset rule. The two CCI loaders fill these columns positionally; the revision 4
        /// loader supplies nine values, leaving sortnumber empty until the _dtAP join sets it.
        /// </summary>
        private static void createDTCCI80053()
        {
            _dtCCI80053.Rows.Clear();
            if (_dtCCI80053.Columns.Count != 0)
                return;

            _dtCCI80053.Columns.Add("cci", typeof(string));
            _dtCCI80053.Columns.Add("title", typeof(string));
            _dtCCI80053.Columns.Add("definition", typeof(string));
            _dtCCI80053.Columns.Add("index", typeof(string));
            _dtCCI80053.Columns.Add("family", typeof(string));
            _dtCCI80053.Columns.Add("control", typeof(string));
            _dtCCI80053.Columns.Add("reference", typeof(string));
            _dtCCI80053.Columns.Add("ap", typeof(string));
            _dtCCI80053.Columns.Add("controlkey", typeof(string));
            _dtCCI80053.Columns.Add("sortnumber", typeof(string));


        }

        /// <summary>
        /// Flattens every reference of every cci_item into one record and groups the records by CCI
        /// id. Per id it keeps the fields of the first reference titled for revision 4, or empty
        /// strings when the id has none. The definition comes from the first record, and the
        /// reference text lists the id, its definition and every reference of any title, one per
        /// line.
        /// </summary>
        private async static Task loadCCIDatarev4()
        {
            var xmldoc = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.cci.xml");
            // fam is the first two characters of the index. control is the text before the first
            // space when the index has no ')'; otherwise it is everything up to the first ')' with
            // the ')' re-appended. So 'AB-1 (2) c' gives 'AB-1 (2)', and 'AB-1 c' gives 'AB-1'.
            var ccis = xmldoc
                .Descendants("cci_items").Elements("cci_item").Elements("references").Elements("reference")
                .Select(i => new
                {
                    cci = i?.Parent?.Parent?.Attribute("id")?.Value,
                    def = i?.Parent?.Parent?.Element("definition")?.Value,
                    title = i?.Attribute("title")?.Value,
                    index = i?.Attribute("index")?.Value,
                    fam = i?.Attribute("index")?.Value == "" ? "" : i?.Attribute("index")?.Value.Substring(0, 2),
                    control =
                        i?.Attribute("index")?.Value == ""
                            ? ""
                            : !i.Attribute("index").Value.Contains(")")
                                ? i?.Attribute("index")?.Value.Split(' ')[0]
                                : i?.Attribute("index")?.Value.Split(')')[0] + ")",
                    reference = i?.Attribute("title")?.Value + ": " + i?.Attribute("index")?.Value,
                    controlkey = i?.Attribute("index")?.Value,
                })
                .GroupBy(g => new { g.cci })
                .Select(c => new
                {
                    cci = c.Key.cci,
                    title = c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                        .Select(d => d.title).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                            .Select(d => d.title).FirstOrDefault(),
                    def = c.Select(h => h.def).FirstOrDefault(),
                    index = c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                        .Select(i => i.index).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                            .Select(d => d.index).FirstOrDefault(),
                    fam = c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                        .Select(i => i.fam).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                            .Select(d => d.fam).FirstOrDefault(),
                    control = c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                        .Select(i => i.control).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                            .Select(d => d.control).FirstOrDefault(),
                    reference = c.Key.cci + ":\r\n" + c.Select(h => h.def).FirstOrDefault() + "\r\n\r\n" + string.Join("\r\n", c.Select(n => n.reference)),
                    controlkey = c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                        .Select(i => i.index).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 4")
                            .Select(d => d.index).FirstOrDefault(),
                })
                .ToList();

            // The control value loses any space before '(' and the suffixes (a) through (e), so
            // 'AB-1 (a)' becomes 'AB-1(a)' and then 'AB-1'; other letters such as (f) stay.
            // controlkey keeps the raw index, which the control rows' ccikey is compared with.
            foreach (var row in ccis)
                _dtCCI80053.Rows.Add(
    row.cci,                                                        // cci
    row.title,                                                      // title
    row.def,                                                        // definition
    row.index,                                                      // index
    row.fam,                                                        // family
    row.control.Replace(" (", "(").Replace("(a)", "").Replace("(b)", "").Replace("(c)", "").Replace("(d)", "").Replace("(e)", ""), // control
    row.reference,                                                  // reference
    "No AP available.",                                             // ap (placeholder)
    row.controlkey                                                  // controlkey
);
            // Copies the ap text of each _dtAP row with the same CCI id over the placeholder. CCIs
            // with no _dtAP row keep the placeholder, and when several _dtAP rows share an id the
            // last one processed wins. _dtAP must already hold cci and ap columns.
            _dtCCI80053.AsEnumerable().Join(_dtAP.AsEnumerable(), cci => cci["cci"], ap => ap["cci"],
                    (cci, ap) => new { CCI = cci, AP = ap }).ToList()
                        .ForEach(row => row.CCI["ap"] = row.AP["ap"]);

            // sortnumber is the ap text with every run of digits left-padded to two characters:
            // 'AB-1(2)' becomes 'AB-01(02)', while '123' stays as is. Numbers up to 99 therefore
            // compare correctly as strings.
            _dtCCI80053.AsEnumerable().Join(
            _dtAP.AsEnumerable(),
            cci => cci["cci"],
            ap => ap["cci"],
            (cci, ap) => new { CCI = cci, AP = ap })
            .ToList()
            .ForEach(row => row.CCI["sortnumber"] = Regex.Replace(
                row.AP["ap"].ToString(),
                "[0-9]+",
                match => match.Value.PadLeft(2, '0')));

            // Inserting 'z' before each '(' turns 'AB-01(02)' into 'AB-01z(02)'. Ordinally 'z'
            // sorts after digits, uppercase letters and '.', so a parenthesised entry follows
            // entries that share its prefix and continue with those characters. Rows without an ap
            // match hold DBNull, whose ToString is empty, so they end up as empty strings.
            _dtCCI80053.AsEnumerable().ToList().ForEach(row =>
                     row["sortnumber"] = row["sortnumber"].ToString().Replace("(", "z("));
        }

        /// <summary>
        /// Builds the same grouped records as loadCCIDatarev4 but selects references titled for
        /// revision 5. Here the ap, controlkey and sortnumber columns all start as a placeholder
        /// and are then overwritten from the _dtAP rev5ap column. controlkey is therefore that
        /// rev5ap text rather than the resource's index.
        /// </summary>
        private async static Task loadCCIDatarev5()
        {
            var xmldoc = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.cci.xml");
            var ccis = xmldoc
                .Descendants("cci_items").Elements("cci_item").Elements("references").Elements("reference")
                .Select(i => new
                {
                    cci = i?.Parent?.Parent?.Attribute("id")?.Value,
                    def = i?.Parent?.Parent?.Element("definition")?.Value,
                    title = i?.Attribute("title")?.Value,
                    index = i?.Attribute("index")?.Value,
                    fam = i?.Attribute("index")?.Value == "" ? "" : i?.Attribute("index")?.Value.Substring(0, 2),
                    control =
                        i?.Attribute("index")?.Value == ""
                            ? ""
                            : !i.Attribute("index").Value.Contains(")")
                                ? i?.Attribute("index")?.Value.Split(' ')[0]
                                : i?.Attribute("index")?.Value.Split(')')[0] + ")",
                    reference = i?.Attribute("title")?.Value + ": " + i?.Attribute("index")?.Value,
                    controlkey = i?.Attribute("index")?.Value,
                })
                .GroupBy(g => new { g.cci })
                .Select(c => new
                {
                    cci = c.Key.cci,
                    title = c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                        .Select(d => d.title).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                            .Select(d => d.title).FirstOrDefault(),
                    def = c.Select(h => h.def).FirstOrDefault(),
                    index = c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                        .Select(i => i.index).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                            .Select(d => d.index).FirstOrDefault(),
                    fam = c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                        .Select(i => i.fam).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                            .Select(d => d.fam).FirstOrDefault(),
                    control = c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                        .Select(i => i.control).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                            .Select(d => d.control).FirstOrDefault(),
                    reference = c.Key.cci + ":\r\n" + c.Select(h => h.def).FirstOrDefault() + "\r\n\r\n" + string.Join("\r\n", c.Select(n => n.reference)),
                    controlkey = c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                        .Select(i => i.index).FirstOrDefault() == null
                        ? ""
                        : c.Where(b => b.title == "NIST SP 800-53 Revision 5")
                            .Select(d => d.index).FirstOrDefault(),
                })
                .ToList();

            foreach (var row in ccis)
                _dtCCI80053.Rows.Add(
    row.cci,                                                        // cci
    row.title,                                                      // title
    row.def,                                                        // definition
    row.index,                                                      // index
    row.fam,                                                        // family
    row.control.Replace(" (", "(").Replace("(a)", "").Replace("(b)", "").Replace("(c)", "").Replace("(d)", "").Replace("(e)", ""), // control
    row.reference,                                                  // reference
    "No AP Available",                                             // ap (placeholder)
    "No AP Available",                                             // controlkey
    "No AP Available"                                                 // sortnumber
);
            // Each join matches by CCI id. A CCI with no _dtAP row keeps the placeholder in all
            // three columns and so matches no control key.
            _dtCCI80053.AsEnumerable().Join(_dtAP.AsEnumerable(), cci => cci["cci"], ap => ap["cci"],
                    (cci, ap) => new { CCI = cci, AP = ap }).ToList()
                        .ForEach(row => row.CCI["ap"] = row.AP["rev5ap"]);

            // controlkey must equal the ccikey that ConvertRev5Control builds from a control
            // number, so rev5ap values need the same zero-padded, space-free format for
            // loadDT80053CCIdata to pair them.
            _dtCCI80053.AsEnumerable().Join(_dtAP.AsEnumerable(), cci => cci["cci"], ap => ap["cci"],
                    (cci, ap) => new { CCI = cci, AP = ap }).ToList()
                        .ForEach(row => row.CCI["controlkey"] = row.AP["rev5ap"]);

            // Unlike revision 4, sortnumber is the raw rev5ap text with no digit padding or 'z'
            // insertion.
            _dtCCI80053.AsEnumerable().Join(
            _dtAP.AsEnumerable(),
            cci => cci["cci"],
            ap => ap["cci"],
            (cci, ap) => new { CCI = cci, AP = ap })
            .ToList()
            .ForEach(row => row.CCI["sortnumber"] = row.AP["rev5ap"]);

        }

        /// <summary>
        /// Normalises a revision 5 control number into the key format compared with
        /// _dtCCI80053.controlkey. It removes spaces, zero-pads single digits, puts a dot between a
        /// letter part and a following two-digit part only when more text follows, and keeps at
        /// most one dot. Traces: 'AB-5 a 1' gives 'AB-05a01'; 'AB-5a1b' gives 'AB-05a.01b';
        /// 'AB-5(1)' gives 'AB-05(01)', because no letter follows the digits.
        /// </summary>
        public static string ConvertRev5Control(string input)
        {
            // Null and empty input come back unchanged.
            if (string.IsNullOrEmpty(input))
                return input;

            // This placeholder is returned as is; otherwise its spaces would be removed and its
            // '5' padded to '05'.
            if (input == "No rev 5 control defined")
                return input;

            // Remove spaces (keeping them out of the formatting)
            string temp = input.Replace(" ", "");

            // First, pad any single digits with a leading zero.
            // This regex finds digits that are not already preceded or followed by a digit.
            string padded = Regex.Replace(temp, @"(?<!\d)(\d)(?!\d)", "0$1");

            // Then, put a dot between a lettered part and the two-digit number that follows it.
            // For example: "SC-05a01" followed by more text becomes "SC-05a.01...".
            string result = Regex.Replace(padded, @"(-\d{2}[a-zA-Z])(\d{2})", m =>
            {
                string prefix = m.Groups[1].Value;  // e.g. "-05a"
                string suffix = m.Groups[2].Value;  // e.g. "01"

                // If the match runs to the end of the input, don't insert a dot.
                if (m.Index + m.Length == padded.Length)
                    return prefix + suffix;
                else
                    return prefix + "." + suffix;
            }, RegexOptions.None, TimeSpan.FromMilliseconds(100));


            // Trim a trailing dot if present.
            if (result.EndsWith("."))
                result = result.TrimEnd('.');

            // Ensure only one period exists.
            int firstDot = result.IndexOf('.');
            if (firstDot != -1)
            {
                // Keeps the first dot and drops any later ones, so 'AB-05a.01.b' becomes
                // 'AB-05a.01b'.
                result = result.Substring(0, firstDot + 1) + result.Substring(firstDot + 1).Replace(".", "");
            }

            // A RegexMatchTimeoutException reaches the caller if the dot-insertion match runs past
            // its 100 ms limit; the padding step sets no explicit limit.
            return result;
        }

        /// <summary>
        /// Left-joins every control row to the CCI rows whose controlkey equals its ccikey. A
        /// control with n matches yields n rows, and one with no match yields a single row whose
        /// four CCI columns get null. CCI rows matching no control are left out. Keys are compared
        /// as objects, which for these string columns means ordinal, case-sensitive equality. Both
        /// tables must be filled first.
        /// </summary>
        private static void loadDT80053CCIdata()
        {
            // The CCI row's definition column lands in CCIDefinition; values are passed in
            // createDT80053CCI column order.
            _dt80053.AsEnumerable().GroupJoin(_dtCCI80053.AsEnumerable(), control => control["ccikey"], cci => cci["controlkey"], (control, ccis) => new
            {
                CONTROL = control,
                CCIS = ccis.DefaultIfEmpty()
            }).SelectMany(x => x.CCIS, (x, cci) => new { CONTROL = x.CONTROL, CCI = cci }).ToList().ForEach(row => _dt80053CCI.Rows.Add(row.CONTROL.Field<string>("control"), row.CONTROL.Field<string>("family"), row.CONTROL.Field<string>("title"), row.CONTROL.Field<string>("discussion"), row.CONTROL.Field<string>("baseline"), row.CONTROL.Field<string>("number"), row.CONTROL.Field<string>("description"), row.CONTROL.Field<string>("relatedcontrols"), row.CONTROL.Field<string>("references"), row.CONTROL.Field<string>("ccikey"), row.CCI?.Field<string>("cci"), row.CCI?.Field<string>("ap"), row.CCI?.Field<string>("definition"), row.CCI?.Field<string>("sortnumber")));
        }

        /// <summary>
        /// Adds four kinds of rows from the revision 4 catalogue, in this order: each control, each
        /// statement part nested at any depth under a control's statement, each control
        /// enhancement, and each statement part under an enhancement's statement. Parts and
        /// enhancements inherit family, discussion, baseline, related controls and references from
        /// their enclosing control. The passes differ mainly in how ccikey is shaped.
        /// </summary>
        private async static Task loadDT80053data()
        {
            var xmldoc = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.80053rev4.xml");
            var root = xmldoc.Root;
            var ns = root.GetDefaultNamespace();
            var nsControl = root.GetNamespaceOfPrefix("controls");
            // Baselines, related controls and references are each joined with ', '; discussion is
            // the supplemental-guidance description.
            var tables = xmldoc.Descendants(nsControl + "control")
                .Select(i => new
                {
                    family = i?.Element(ns + "family")?.Value,
                    control = i?.Element(ns + "number")?.Value,
                    title = i?.Element(ns + "title")?.Value,
                    discussion = i?.Element(ns + "supplemental-guidance")?.Element(ns + "description")?.Value,
                    baseline = string.Join(", ", i?.Elements(ns + "baseline-impact")?.Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    controldesc = i?.Element(ns + "statement")?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Elements(ns + "supplemental-guidance")?.Elements(ns + "related")?.Select(b => b?.Value)),
                    references = string.Join(", ", i?.Elements(ns + "references")?.Select(b => b.Element(ns + "reference")?.Value)),
                }).ToList();

            // A top-level control's ccikey is its number unchanged.
            foreach (var row in tables)
                _dt80053.Rows.Add(row.control, row.family, row.title, row.discussion, row.baseline, row.number, row.controldesc, row.relatedcontrols, row.references.Trim(), row.number);

            // Elements(statement).Descendants(statement) skips the control's own statement and
            // takes every nested one. Ancestors lists the nearest control first, so FirstOrDefault
            // picks the enclosing control.
            var enhancements = xmldoc.Descendants(nsControl + "control")
                .Elements(ns + "statement").Descendants(ns + "statement")
                .Select(i => new
                {
                    family = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "family").Value).FirstOrDefault(),
                    control = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "number").Value).FirstOrDefault(),
                    title = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "title").Value).FirstOrDefault(),
                    discussion = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "supplemental-guidance")?.Element(ns + "description")?.Value)
                        .FirstOrDefault(),
                    baseline = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "baseline-impact").Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    description = i?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "supplemental-guidance").Elements(ns + "related")
                        .Select(b => b?.Value)),
                    references = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "references").Select(b => b?.Element(ns + "reference")?.Value)),
                }).ToList();

            // The ccikey puts one space after the family-and-number prefix and turns dots into
            // spaces: 'AB-2a.1.' becomes 'AB-2 a.1.', then 'AB-2 a 1 ', trimmed to 'AB-2 a 1'. The
            // greedy \d{1,2} keeps 'AB-12' whole.
            foreach (var row in enhancements)
                _dt80053.Rows.Add(row.control, row.family, row.title, row.discussion, row.baseline, row.number, row.description, row.relatedcontrols, row.references.Trim(), Regex.Replace(row.number, @"[A-Z]{2}[-]\d{1,2}", match => match.Value.PadRight(match.Length + 1, ' ')).Replace(".", " ").TrimEnd()); 

            // Enhancements take number, title and statement description from the enhancement
            // itself and everything else from the enclosing control; the ccikey is the number
            // unchanged.
            var enhancements2 = xmldoc.Descendants(nsControl + "control")
                .Elements(ns + "control-enhancements").Elements(ns + "control-enhancement")
                .Select(i => new
                {
                    family = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "family").Value).FirstOrDefault(),
                    control = i?.Element(ns + "number")?.Value,
                    title = i?.Element(ns + "title")?.Value,
                    discussion = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "supplemental-guidance")?.Element(ns + "description")?.Value)
                        .FirstOrDefault(),
                    baseline = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "baseline-impact").Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    description = i?.Element(ns + "statement")?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "supplemental-guidance").Elements(ns + "related")
                        .Select(b => b?.Value)),
                    references = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "references").Select(b => b?.Element(ns + "reference")?.Value)),                        
                }).ToList();

            foreach (var row in enhancements2)
                _dt80053.Rows.Add(row.control, row.family, row.title, row.discussion, row.baseline, row.number, row.description, row.relatedcontrols, row.references.Trim(), row.number);

            // Enhancement statement parts take control and title from the nearest
            // control-enhancement ancestor, but family and the inherited texts from the outer
            // control.
            var enhancements3 = xmldoc.Descendants(nsControl + "control")
                .Elements(ns + "control-enhancements").Elements(ns + "control-enhancement").Elements(ns + "statement")
                .Descendants(ns + "statement")
                .Select(i => new
                {
                    family = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "family").Value).FirstOrDefault(),
                    control = i?.Ancestors(ns + "control-enhancement")
                        .Select(e => e.Element(ns + "number").Value).FirstOrDefault(),
                    title = i?.Ancestors(ns + "control-enhancement")
                        .Select(e => e.Element(ns + "title").Value).FirstOrDefault(),
                    discussion = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "supplemental-guidance")?.Element(ns + "description")?.Value)
                        .FirstOrDefault(),
                    baseline = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "baseline-impact").Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    description = i?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "supplemental-guidance").Elements(ns + "related")
                        .Select(b => b?.Value)),
                    references = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "references").Select(b => b?.Element(ns + "reference")?.Value)),
                }).ToList();

            foreach (var row in enhancements3)
                _dt80053.Rows.Add(row.control, row.family, row.title, row.discussion, row.baseline, row.number, row.description, row.relatedcontrols, row.references.Trim(), row.number.Replace(")", ") ").TrimEnd());
        }

        /// <summary>
        /// Same four passes as loadDT80053data against the revision 5 catalogue, whose element
        /// layout differs: discussion, baseline and related sit directly under the control, and
        /// each reference text is trimmed. Every pass builds ccikey with ConvertRev5Control so it
        /// can match the rev5ap-based controlkey.
        /// </summary>
        private async static Task loadDT80053datarev5()
        {
            var xmldoc = await XMLfunctions.GetEmbeddedXMLDocument("ZentaTia.Resources.80053rev5.xml");
            var root = xmldoc.Root;
            var ns = root.GetDefaultNamespace();
            var nsControl = root.GetNamespaceOfPrefix("controls");
            // For top-level controls, the discussion joins each trimmed p paragraph with a blank
            // line. When the discussion or its description is missing, the null-conditional chain
            // yields null, the join gets an empty sequence and the result is an empty string.
            var tables = xmldoc.Descendants(nsControl + "control").Select(i => new
            {
                family = i?.Element(ns + "family")?.Value,
                control = i?.Element(ns + "number")?.Value,
                title = i?.Element(ns + "title")?.Value,
                discussion = string.Join("\n\n", i?.Element(ns + "discussion")?.Element(ns + "description")?.Elements(ns + "p").Select(x => x.Value.Trim()) ?? Enumerable.Empty<string>()) ?? "",
                baseline = string.Join(", ", i?.Elements(ns + "baseline")?.Select(b => b.Value)),
                number = i?.Element(ns + "number")?.Value,
                controldesc = i?.Element(ns + "statement")?.Element(ns + "description")?.Value,
                relatedcontrols = string.Join(", ", i?.Elements(ns + "related")?.Select(b => b?.Value)),
                references = string.Join(", ", i?.Elements(ns + "references").Select(b => b.Element(ns + "reference")?.Value.Trim())),
            }).ToList();

            // Values go in createDT80053 column order, with the converted number as the join key.
            foreach (var row in tables)
                _dt80053.Rows.Add(
     row.control, // control
     row.family, // family
     row.title, // title
     row.discussion, // discussion
     row.baseline, // baseline
     row.number, // number
     row.controldesc, // description
     row.relatedcontrols, // relatedcontrols
     row.references, // references
     ConvertRev5Control(row.number));         // ccikey (re-using number for key)

            // Statement parts use the whole discussion description text, trimmed, rather than a
            // paragraph join.
            var enhancements = xmldoc.Descendants(nsControl + "control")
                .Elements(ns + "statement").Descendants(ns + "statement")
                .Select(i => new
                {
                    family = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "family").Value).FirstOrDefault(),
                    control = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "number").Value).FirstOrDefault(),
                    title = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "title").Value).FirstOrDefault(),
                    discussion = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "discussion")?.Element(ns + "description")?.Value.Trim())
                        .FirstOrDefault(),
                    baseline = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "baseline").Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    description = i?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "related")
                        .Select(b => b?.Value)),
                    references = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "references").Select(b => b?.Element(ns + "reference")?.Value.Trim())),
                }).ToList();

            foreach (var row in enhancements)
                _dt80053.Rows.Add(row.control, // control
    row.family, // family
    row.title, // title
    row.discussion, // discussion
    row.baseline, // baseline
    row.number, // number
    row.description, // description
    row.relatedcontrols, // relatedcontrols
    row.references, // references
    ConvertRev5Control(row.number));          // ccikey


            // Enhancements take number, title and statement description from themselves and the
            // rest from the enclosing control.
            var enhancements2 = xmldoc.Descendants(nsControl + "control")
                .Elements(ns + "control-enhancements").Elements(ns + "control-enhancement")
                .Select(i => new
                {
                    family = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "family").Value).FirstOrDefault(),
                    control = i?.Element(ns + "number")?.Value,
                    title = i?.Element(ns + "title")?.Value,
                    discussion = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "discussion")?.Element(ns + "description")?.Value.Trim())
                        .FirstOrDefault(),
                    baseline = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "baseline").Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    description = i?.Element(ns + "statement")?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "related")
                        .Select(b => b?.Value)),
                    references = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "references").Select(b => b?.Element(ns + "reference")?.Value.Trim())),
                }).ToList();

            foreach (var row in enhancements2)
                _dt80053.Rows.Add(row.control, // control
    row.family, // family
    row.title, // title
    row.discussion, // discussion
    row.baseline, // baseline
    row.number, // number
    row.description, // description
    row.relatedcontrols, // relatedcontrols
    row.references, // references
    ConvertRev5Control(row.number));          // ccikey

            // Nested statements under an enhancement take control and title from the nearest
            // enhancement ancestor and the inherited texts from the outer control.
            var enhancements3 = xmldoc.Descendants(nsControl + "control")
                .Elements(ns + "control-enhancements").Elements(ns + "control-enhancement").Elements(ns + "statement")
                .Descendants(ns + "statement")
                .Select(i => new
                {
                    family = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "family").Value).FirstOrDefault(),
                    control = i?.Ancestors(ns + "control-enhancement")
                        .Select(e => e.Element(ns + "number").Value).FirstOrDefault(),
                    title = i?.Ancestors(ns + "control-enhancement")
                        .Select(e => e.Element(ns + "title").Value).FirstOrDefault(),
                    discussion = i?.Ancestors(nsControl + "control")
                        .Select(e => e.Element(ns + "discussion")?.Element(ns + "description")?.Value.Trim())
                        .FirstOrDefault(),
                    baseline = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "baseline").Select(b => b.Value)),
                    number = i?.Element(ns + "number")?.Value,
                    description = i?.Element(ns + "description")?.Value,
                    relatedcontrols = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "related")
                        .Select(b => b?.Value)),
                    references = string.Join(", ", i?.Ancestors(nsControl + "control")
                        .Elements(ns + "references").Select(b => b?.Element(ns + "reference")?.Value.Trim())),
                }).ToList();

            // As in every pass, ccikey comes from ConvertRev5Control applied to the part's own
            // number.
            foreach (var row in enhancements3)
                _dt80053.Rows.Add(row.control,
     row.family,
     row.title,
     row.discussion,
     row.baseline,
     row.number,
     row.description,
     row.relatedcontrols,
     row.references,
     ConvertRev5Control(row.number));
        }
    }
}
