using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// A column layout keyed by role name as a string, so the settings file and shared files hold
    /// plain text.
    /// </summary>
    public sealed class SavedMapping
    {
        public string HostSource { get; set; } = SpreadsheetImportSettings.HostFromColumn;

        /// <summary>What the saved layout is called, when it is one someone keeps.</summary>
        public string Name { get; set; }

        /// <summary>Names the copy a remembered layout started out as, so it can say so.</summary>
        public string BasedOn { get; set; }

        /// <summary>
        /// The headers the layout was saved with. Signature comes from these.
        /// </summary>
        public List<string> Headers { get; set; } = new List<string>();

        /// <summary>Which column fills each role, keyed by field name.</summary>
        public Dictionary<string, string> Fields { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// When several named layouts fit a sheet, the newest wins.
        /// </summary>
        public DateTime Updated { get; set; }

        /// <summary>The headers in a classifiable form - order and tidiness do not matter.</summary>
        [JsonIgnore]
        public string Signature => SpreadsheetImportSettings.Signature(Headers ?? new List<string>());

        /// <summary>
        /// Each role is stored under SpreadsheetFields' Name for it, and each value is the sheet's
        /// column name.
        /// </summary>
        public static SavedMapping From(string name, IList<string> headers, Dictionary<SheetField, string> map, string hostSource)
        {
            return new SavedMapping
            {
                Name = name,
                Headers = headers.ToList(),
                Fields = map.ToDictionary(p => SpreadsheetFields.Get(p.Key).Name, p => p.Value, StringComparer.OrdinalIgnoreCase),
                HostSource = SpreadsheetImportSettings.CleanHostSource(hostSource),
                Updated = DateTime.Now
            };
        }

        /// <summary>
        /// Turns the saved column names back into whichever role each one is for. Columns
        /// the sheet does not have - which usually means the sheet changed - are dropped
        /// rather than guessed at. The old "Rule" field belongs to whichever rule column
        /// the sheet has today.
        /// </summary>
        public Dictionary<SheetField, string> Resolve(IList<string> headers, out List<string> missing, System.Data.DataTable sheet = null)
        {
            var map = new Dictionary<SheetField, string>();
            missing = new List<string>();
            foreach (var pair in Fields ?? new Dictionary<string, string>())
            {
                // Roles left blank are skipped and are not reported as missing.
                if (string.IsNullOrWhiteSpace(pair.Value)) continue;
                var role = SpreadsheetFields.FromName(pair.Key);
                bool legacy = role == null && string.Equals(pair.Key, "Rule", StringComparison.OrdinalIgnoreCase);
                // Unrecognised role names are ignored, and they never show up in missing.
                if (role == null && !legacy) continue;

                string wanted = SpreadsheetFields.Normalize(pair.Value);
                // Both sides are normalized, so a difference in spelling that normalizing removes
                // still matches. The map holds the sheet's own header text.
                string header = headers.FirstOrDefault(h => SpreadsheetFields.Normalize(h) == wanted);
                // Missing lists the saved column name, not the role.
                if (header == null) { missing.Add(pair.Value); continue; }
                if (legacy)
                {
                    var kind = SpreadsheetFields.ClassifyColumn(sheet, header);
                    // The column's contents decide which id role it fills. When it is not an id
                    // column, it falls back to V.
                    var field = kind.HasValue && Array.IndexOf(SpreadsheetFields.IdFields, kind.Value) >= 0 ? kind.Value : SheetField.V;
                    if (!map.ContainsKey(field)) map[field] = header;
                    continue;
                }
                map[role.Field] = header;
            }
            return map;
        }

        /// <summary>
        /// Counts the same entries Resolve would act on, without checking them against any sheet's
        /// headers.
        /// </summary>
        [JsonIgnore]
        public int FieldCount => (Fields ?? new Dictionary<string, string>())
            .Count(p => (SpreadsheetFields.FromName(p.Key) != null || string.Equals(p.Key, "Rule", StringComparison.OrdinalIgnoreCase)) && !string.IsNullOrWhiteSpace(p.Value));
    }

    public sealed class MappingChoice
    {
        public Dictionary<SheetField, string> Map;
        public MappingSource Source;

        /// <summary>The layout that was used or offered, when there was one.</summary>
        public SavedMapping Mapping;

        /// <summary>The named layout it came from, when it came from one.</summary>
        public string NamedMapping;
    }

    public sealed class SpreadsheetImportSettings
    {
        /// <summary>
        /// What the host comes from: "Column" = each row's own host - that is, the choice
        /// blank and unknown values fall back to. Values are strings rather than an enum
        /// because they are written into the settings file.
        /// </summary>
        public const string HostFromColumn = "Column";
        public const string HostEntered = "Entered";

        public string Mode { get; set; } = "Update";
        public bool UpdateStatus { get; set; } = true;
        public bool UpdateDetails { get; set; } = true;
        public bool UpdateComments { get; set; } = true;
        public string TextMode { get; set; } = "Replace";
        /// <summary>Folder the finished checklists are put in.</summary>
        public string OutputFolder { get; set; } = string.Empty;
        /// <summary>The format the finished checklists are written in.</summary>
        public string OutputFormat { get; set; } = "CKLB";
        /// <summary>
        /// Where the host comes from - one of the <see cref="HostFromColumn"/>/
        /// <see cref="HostEntered"/> choices. Stored independently of any layout.
        /// </summary>
        public string HostSource { get; set; } = SpreadsheetImportSettings.HostFromColumn;

        /// <summary>Layouts remembered by the headers they were seen with.</summary>
        public Dictionary<string, SavedMapping> Remembered { get; set; } = new Dictionary<string, SavedMapping>();

        /// <summary>The layouts someone has given a name to.</summary>
        public List<SavedMapping> Named { get; set; } = new List<SavedMapping>();

        /// <summary>Mappings as an earlier version wrote them; read, upgraded and never written back.</summary>
        public Dictionary<string, Dictionary<string, string>> Mappings { get; set; }

        /// <summary>
        /// Json.NET calls ShouldSerializeMappings, so the old property is read on load but never
        /// written.
        /// </summary>
        public bool ShouldSerializeMappings()
        {
            return false;
        }

        static string FilePath
        {
            // Per-user local application data, so the settings stay on this machine.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SelraVio", "SpreadsheetImport.json"); }
        }

        /// <summary>The one value anything downstream accepts - a mis-typed setting has no other meaning.</summary>
        public static string CleanHostSource(string value)
        {
            // Anything but "Entered", in any case, becomes "Column", and so does null.
            return string.Equals(value, HostEntered, StringComparison.OrdinalIgnoreCase) ? HostEntered : HostFromColumn;
        }

        public static SpreadsheetImportSettings Load()
        {
            try
            {
                if (File.Exists(FilePath))
                {
                    var settings = JsonConvert.DeserializeObject<SpreadsheetImportSettings>(File.ReadAllText(FilePath));
                    // A file that deserializes to null is treated like a missing one.
                    if (settings != null) { settings.Tidy(); return settings; }
                }
            }
            catch (Exception) { /* unreadable settings start again from the defaults */ }
            return new SpreadsheetImportSettings();
        }

        /// <summary>
        /// Upgrades a settings file written by an earlier version of this program: each
        /// old remembered mapping becomes a remembered layout, and every layout is
        /// tidied into a usable form.
        /// </summary>
        void Tidy()
        {
            Remembered = Remembered ?? new Dictionary<string, SavedMapping>();
            // Layouts without a name cannot be found, replaced or deleted by name, so they are
            // dropped.
            Named = (Named ?? new List<SavedMapping>()).Where(m => m != null && !string.IsNullOrWhiteSpace(m.Name)).ToList();
            if (Mappings != null)
            {
                foreach (var pair in Mappings)
                    if (pair.Value != null && !Remembered.ContainsKey(pair.Key))
                        Remembered[pair.Key] = new SavedMapping { Headers = pair.Key.Split('|').ToList(), Fields = new Dictionary<string, string>(pair.Value, StringComparer.OrdinalIgnoreCase) };
                // Cleared so the next Save carries only the upgraded form.
                Mappings = null;
            }
            foreach (var mapping in Named.Concat(Remembered.Values.Where(v => v != null)))
            {
                mapping.Headers = mapping.Headers ?? new List<string>();
                // Rebuilt so role-name lookups ignore case, whatever dictionary the deserializer
                // produced.
                mapping.Fields = new Dictionary<string, string>(mapping.Fields ?? new Dictionary<string, string>(), StringComparer.OrdinalIgnoreCase);
                mapping.HostSource = CleanHostSource(mapping.HostSource);
            }
        }

        public void Save()
        {
            // The guided tour asks recordings to leave no trace - what a reviewer arranged
            // here is not a tour viewer's business.
            if (Tours.TourService.SuppressPersistence) return;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                // The whole file is rewritten on each save.
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Newtonsoft.Json.Formatting.Indented));
            }
            catch (Exception) { /* losing the remembered mapping is not worth reporting */ }
        }

        /// <summary>A layout is for a sheet with this shape - the same headers, in any order.</summary>
        public static string Signature(IEnumerable<string> headers)
        {
            // Blank headers are dropped, repeats merged and the rest sorted, so the same set of
            // headers in another order, or with a header repeated, gives the same signature.
            return string.Join("|", headers.Select(SpreadsheetFields.Normalize).Where(h => h.Length > 0).Distinct().OrderBy(h => h, StringComparer.Ordinal));
        }

        public SavedMapping FindNamed(string name)
        {
            // The given name is trimmed and compared ignoring case. Stored names were trimmed when
            // saved.
            return string.IsNullOrWhiteSpace(name) ? null : Named.FirstOrDefault(m => string.Equals(m.Name, name.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>What to load for this layout of sheet: the remembered one, then a named one, then an automatic guess.</summary>
        public MappingChoice Choose(IList<string> headers, System.Data.DataTable sheet = null)
        {
            string signature = Signature(headers);
            if (Remembered.TryGetValue(signature, out var remembered) && remembered != null)
            {
                var map = remembered.Resolve(headers, out _, sheet);
                // A remembered layout whose columns have all gone falls through to the named and
                // automatic choices. NamedMapping is only set while the layout it was based on
                // still exists.
                if (map.Count > 0) return new MappingChoice { Map = map, Source = MappingSource.Remembered, Mapping = remembered, NamedMapping = FindNamed(remembered.BasedOn)?.Name };
            }
            // An exact-shape match needs at least one role, and the newest one wins.
            var named = Named.Where(m => m.Signature == signature && m.FieldCount > 0)
                             .OrderByDescending(m => m.Updated).FirstOrDefault();
            if (named == null)
            {
                // A layout saved for other headers still fits when every column it names is here.
                named = Named.Select(m => new { Mapping = m, Map = m.Resolve(headers, out var missing, sheet), Missing = missing.Count })
                             .Where(x => x.Map.Count > 0 && x.Missing == 0)
                             .OrderByDescending(x => x.Map.Count).ThenByDescending(x => x.Mapping.Updated)
                             .Select(x => x.Mapping).FirstOrDefault();
            }
            if (named != null)
            {
                var map = named.Resolve(headers, out _, sheet);
                return new MappingChoice { Map = map, Source = MappingSource.Named, Mapping = named, NamedMapping = named.Name };
            }
            // Mapping and NamedMapping stay null for an automatic guess.
            return new MappingChoice { Map = SpreadsheetFields.AutoMap(headers, sheet), Source = MappingSource.Auto };
        }

        public void Remember(IList<string> headers, Dictionary<SheetField, string> map, string hostSource, string basedOn)
        {
            // With no headers there is no shape to remember the layout under.
            if (headers == null || headers.Count == 0) return;
            var mapping = SavedMapping.From(null, headers, map, hostSource);
            mapping.BasedOn = string.IsNullOrWhiteSpace(basedOn) ? null : basedOn;
            // Replaces any earlier layout for the same shape.
            Remembered[mapping.Signature] = mapping;
        }

        public SavedMapping SaveNamed(string name, IList<string> headers, Dictionary<SheetField, string> map, string hostSource)
        {
            // Name must not be null. A layout with the same name, in any case, is replaced, and
            // remembered layouts are left alone.
            var mapping = SavedMapping.From(name.Trim(), headers, map, hostSource);
            Named.RemoveAll(x => string.Equals(x.Name, mapping.Name, StringComparison.OrdinalIgnoreCase));
            Named.Add(mapping);
            return mapping;
        }

        public void DeleteNamed(string name)
        {
            Named.RemoveAll(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            foreach (var remembered in Remembered.Values.Where(v => v != null && string.Equals(v.BasedOn, name, StringComparison.OrdinalIgnoreCase)))
                remembered.BasedOn = null; // the copies carry their own headers, so they stay
        }

        public string UniqueName(string name)
        {
            string candidate = name;
            // Suffixes are added to the original name, not stacked: "Audit" taken gives "Audit
            // (2)", then "Audit (3)".
            for (int suffix = 2; FindNamed(candidate) != null; suffix++) candidate = name + " (" + suffix + ")";
            return candidate;
        }
    }

    /// <summary>
    /// A file of saved mapping layouts, so someone who has worked one out for their sheets
    /// can give it to everyone else doing the same job. The per-sheet remembered layouts
    /// are this machine's recent memory and are not written to it.
    /// </summary>
    public sealed class SpreadsheetMappingFile
    {
        public const string FormatName = "SelraVio spreadsheet mappings";
        public const int MaxNameLength = 80;

        /// <summary>"SelraVio spreadsheet mappings", so another program does not hand us JSON and call it ours.</summary>
        public string Format { get; set; } = FormatName;

        public int Version { get; set; } = 1;

        public List<SavedMapping> Mappings { get; set; } = new List<SavedMapping>();

        /// <summary>Writes the file with the given layouts.</summary>
        public static void Write(string path, IEnumerable<SavedMapping> mappings)
        {
            // The copies share Headers and Fields with the originals and are only serialized.
            var file = new SpreadsheetMappingFile
            {
                Mappings = mappings.Select(m => new SavedMapping
                {
                    Name = m.Name, Headers = m.Headers, Fields = m.Fields, HostSource = m.HostSource, Updated = m.Updated
                    // BasedOn is not carried: it names a layout that is not coming too.
                }).ToList()
            };
            // Null values such as a missing Name or BasedOn are left out of the file.
            var settings = new JsonSerializerSettings { Formatting = Formatting.Indented, NullValueHandling = NullValueHandling.Ignore };
            File.WriteAllText(path, JsonConvert.SerializeObject(file, settings));
        }

        /// <summary>
        /// Reads a file of layouts, keeping only named layouts with at least one recognised role.
        /// </summary>
        public static List<SavedMapping> Read(string path)
        {
            SpreadsheetMappingFile file;
            // Only JSON errors are reworded. File errors reach the caller unchanged.
            try { file = JsonConvert.DeserializeObject<SpreadsheetMappingFile>(File.ReadAllText(path)); }
            catch (JsonException ex) { throw new InvalidDataException("This isn't a mapping file: " + ex.Message, ex); }
            // A missing or different Format rejects the whole file. The match ignores case.
            if (file == null || !string.Equals(file.Format, FormatName, StringComparison.OrdinalIgnoreCase))
                throw new InvalidDataException("This isn't a SelraVio mapping file.");

            var keep = new List<SavedMapping>();
            foreach (var mapping in file.Mappings ?? new List<SavedMapping>())
            {
                if (mapping == null || string.IsNullOrWhiteSpace(mapping.Name)) continue;
                var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                foreach (var pair in mapping.Fields ?? new Dictionary<string, string>())
                {
                    var role = SpreadsheetFields.FromName(pair.Key);
                    if (string.IsNullOrWhiteSpace(pair.Value)) continue;
                    // Role names are rewritten to their canonical form, and column names are
                    // trimmed.
                    if (role != null) fields[role.Name] = pair.Value.Trim();
                    else if (string.Equals(pair.Key, "Rule", StringComparison.OrdinalIgnoreCase)) fields["Rule"] = pair.Value.Trim();
                }
                // A layout that fills no recognised role could never be used, so it is not
                // imported.
                if (fields.Count == 0) continue;
                string name = mapping.Name.Trim();
                keep.Add(new SavedMapping
                {
                    Name = name.Length > MaxNameLength ? name.Substring(0, MaxNameLength) : name,
                    Headers = (mapping.Headers ?? new List<string>()).Where(h => !string.IsNullOrWhiteSpace(h)).ToList(),
                    Fields = fields,
                    HostSource = SpreadsheetImportSettings.CleanHostSource(mapping.HostSource),
                    Updated = mapping.Updated == default(DateTime) ? DateTime.Now : mapping.Updated
                });
            }
            // A file that yields nothing is an error rather than an empty list.
            if (keep.Count == 0) throw new InvalidDataException("The file has no mappings in it.");
            return keep;
        }
    }
}
