using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using ZentaTia.DataLoading;
 
namespace ZentaTia.DataServices
{
    /// <summary>
    /// One STIG or SRG document in the library. Metadata plus the full RuleKeyIndex - what a
    /// document is matched by.
    /// </summary>
    internal sealed class LibraryStig
    {
        public string Filename { get; set; }

        /// <summary>The STIG ID - MS_Windows_10_STIG, VPN_SRG_STIG. Never null after a successful
        /// read.</summary>
        public string BenchmarkId { get; set; }
        public string Title { get; set; }
        /// <summary>0 when the document cannot say.</summary>
        public float Version { get; set; }
        /// <summary>0 when the document cannot say.</summary>
        public float Release { get; set; }
        public DateTime FileTime { get; set; }
        public long FileLength { get; set; }

        /// <summary>V1R1 form.</summary>
        public string VersionText => $"V{Version.ToString(CultureInfo.InvariantCulture)}R{Release.ToString(CultureInfo.InvariantCulture)}";

        /// <summary>
        /// Every identifier this document carries - group IDs, rule IDs, legacy identifiers and
        /// Check-IDs - each mapped to its rule. One structure, so matching an identifier to a library
        /// member is one dictionary lookup instead of a scan of the whole document. Built once as the
        /// XML streams past; after that it is only ever read.
        /// </summary>
        public RuleKeyIndex Rules { get; } = new RuleKeyIndex();

        /// <summary>The distinct Check-IDs (the version of every rule) - the keys of
        /// the "is this a checklist of this STIG" question.</summary>
        public HashSet<string> CheckIds { get; } = new HashSet<string>(StringComparer.Ordinal);
    }

    /// <summary>
    /// The library's rule identifiers, rule numbers attached.
    ///
    /// One instance per STIG, built when that STIG is read.
    /// </summary>
    internal sealed class RuleKeyIndex
    {
        /// <summary>
        /// Each identifier variant maps to the distinct rule numbers that carry it. A group ID
        /// shared by several rules lists all of them, and a rule appears at most once per key.
        /// </summary>
        private readonly Dictionary<string, List<int>> keys
            = new Dictionary<string, List<int>>(StringComparer.Ordinal);

        public int RuleCount { get; private set; }

        /// <summary>Assign the next rule number. For streaming a document in a single pass.</summary>
        public int NewRule() { return RuleCount++; }

        /// <summary>Record that an identifier belongs to a rule, under its exact form and its keys.
        /// For streaming a document in a single pass.</summary>
        public void Add(string id, int rule)
        {
            // The identifier is filed under every form RuleKey.Variants gives for it, so Find can
            // reach it from any of those forms.
            foreach (string key in RuleKey.Variants(id))
            {
                List<int> list;
                if (!keys.TryGetValue(key, out list))
                {
                    list = new List<int>(1);
                    keys[key] = list;
                }
                if (!list.Contains(rule))
                    list.Add(rule);
            }
        }

        /// <summary>The rules carrying an identifier, or null.</summary>
        public List<int> Find(string id)
        {
            // Variants are tried in order and the first hit wins. A later variant is never merged
            // in, even if it maps to other rules. The list returned is the index's own; Fit copies
            // it before narrowing.
            foreach (string key in RuleKey.Variants(id))
            {
                List<int> rules;
                if (keys.TryGetValue(key, out rules))
                    return rules;
            }
            return null;
        }

        public bool Contains(string id)
        {
            return Find(id) != null;
        }

        public IEnumerable<string> Keys { get { return keys.Keys; } }

        /// <summary>
        /// How a set of identifiers fits this STIG: None when this STIG has none of them, Partial
        /// when it has only some, and when it has all of them Match if at least one rule carries
        /// every one, otherwise Conflict.
        /// </summary>
        public IdFit Fit(IReadOnlyList<string> ids)
        {
            // agreed stays null until the first identifier that is found. That identifier seeds it
            // with a copy of its rules, and each later one intersects. For example, A in rules
            // {3,5} and B in {5} leaves {5}, which is a Match. If B were in {7} instead, the
            // result would be empty, which is a Conflict.
            HashSet<int> agreed = null;
            int covered = 0;
            foreach (string id in ids)
            {
                List<int> rules = Find(id);
                if (rules == null)
                    continue;

                covered++;

                if (agreed == null)
                    agreed = new HashSet<int>(rules);
                else
                    agreed.IntersectWith(rules);
            }

            // An empty id list also lands here and reads as None.
            if (covered == 0)
                return IdFit.None;

            // Some identifiers are not in this STIG at all.
            if (covered < ids.Count)
                return IdFit.Partial;

            // agreed is non-null here because covered is at least one.
            return agreed.Count > 0 ? IdFit.Match : IdFit.Conflict;
        }
    }

    /// <summary>
    /// The library, loaded once.
    ///
    /// Every document's full RuleKeyIndex is parsed once and kept, so finding which STIG fits a set
    /// of identifiers resolves here rather than re-reading the STIG files.
    ///
    /// One active read: a caller that arrives while a read runs shares it, and a later read rereads
    /// only what changed since the last. Matching runs against whatever snapshot the last refresh
    /// published.
    /// </summary>
    internal static class StigLibraryIndex
    {
        /// <summary>
        /// Keyed by full path, ignoring case, so one file is one entry however its path is spelled.
        /// </summary>
        private static readonly ConcurrentDictionary<string, LibraryStig> cache
            = new ConcurrentDictionary<string, LibraryStig>(StringComparer.OrdinalIgnoreCase);
        private static readonly object gate = new object();
        private static readonly Regex ReleaseNumber
            = new Regex(@"Release:\s*([0-9.]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

        /// <summary>The last published library, or null before the first read completes.</summary>
        public static StigLibrarySnapshot Current { get; private set; }

        /// <summary>
        /// The one in-progress read, shared by every caller that arrives while it runs.
        /// </summary>
        private static Task running;

        /// <summary>Reread what changed and publish the result. Safe at startup and after editing the
        /// library.</summary>
        public static Task EnsureAsync()
        {
            // The lock ensures at most one read starts. A completed task, including a faulted one,
            // is replaced, so the next call after a failure reads again.
            lock (gate)
            {
                if (running == null || running.IsCompleted)
                    running = Task.Run(() => Refresh(loadSTIGlibrary.stigLibraryFilePath()));
                return running;
            }
        }

        /// <summary>Reread the folder's changed documents and publish a new snapshot.</summary>
        internal static StigLibrarySnapshot Refresh(string folder)
        {
            // A missing folder gives no files. Every cached entry is then dropped, and an empty
            // snapshot is published.
            var files = Directory.Exists(folder)
                ? new DirectoryInfo(folder).GetFiles("*.xml").ToList()
                : new List<FileInfo>();

            // Drop whatever is gone, so a removed version stops matching.
            var present = new HashSet<string>(files.Select(f => f.FullName), StringComparer.OrdinalIgnoreCase);
            // The vanished keys are collected first, so removal works over a fixed set.
            foreach (string gone in cache.Keys.Where(k => !present.Contains(k)).ToList())
            {
                LibraryStig ignore;
                cache.TryRemove(gone, out ignore);
            }

            // One core is left free where there is more than one. A single-core machine still gets
            // one worker.
            Parallel.ForEach(files, new ParallelOptions
            {
                MaxDegreeOfParallelism = Math.Max(1, Environment.ProcessorCount - 1),
            }, file =>
            {
                LibraryStig cached;
                // A file is skipped only when both its write time and its length match what was
                // read before. An edit that keeps both unchanged is not reread.
                if (cache.TryGetValue(file.FullName, out cached) &&
                    cached.FileTime == file.LastWriteTimeUtc &&
                    cached.FileLength == file.Length)
                    return;

                LibraryStig read = Read(file);
                // A file that now fails to read also loses its earlier entry, so an old parse of
                // it stops matching.
                if (read != null)
                    cache[file.FullName] = read;
                else
                {
                    LibraryStig removed;
                    cache.TryRemove(file.FullName, out removed);
                }
            });

            // The snapshot is built only after every file is done. Current is set to a finished
            // object, never one still being filled.
            var snapshot = new StigLibrarySnapshot(cache.Values.ToList());
            Current = snapshot;
            return snapshot;
        }

        /// <summary>
        /// Read one document's metadata and identifiers. Null when it cannot be read, has no
        /// benchmark ID or no rules, or is SCAP content.
        /// </summary>
        private static LibraryStig Read(FileInfo file)
        {
            // Time and length are taken from the same FileInfo that the reread check compares
            // against.
            var stig = new LibraryStig
            {
                Filename = file.Name,
                FileTime = file.LastWriteTimeUtc,
                FileLength = file.Length,
            };

            // Stream rather than load whole: some documents are very large, and the match only
            // needs a few identifiers per rule.
            var settings = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Ignore,
                XmlResolver = null,
                IgnoreComments = true,
                IgnoreWhitespace = true,
            };

            try
            {
                // DTDs are ignored and no resolver is set, so reading a document fetches nothing
                // beyond the file itself.
                using (var reader = XmlReader.Create(file.FullName, settings))
                {
                    string group = null;
                    // A rule of -1 means no Rule is open. version and ident elements attach to a
                    // rule only while one is.
                    int rule = -1;

                    // Every branch must move the reader on, by Read or by
                    // ReadElementContentAsString. A branch that does neither loops forever on one
                    // node.
                    while (!reader.EOF)
                    {
                        if (reader.NodeType == XmlNodeType.EndElement && reader.LocalName == "Rule")
                        {
                            rule = -1;
                            reader.Read();
                            continue;
                        }
                        if (reader.NodeType != XmlNodeType.Element)
                        {
                            reader.Read();
                            continue;
                        }

                        switch (reader.LocalName)
                        {
                            case "Benchmark":
                                // Only the first Benchmark's id is kept.
                                if (stig.BenchmarkId == null)
                                    stig.BenchmarkId = reader.GetAttribute("id");
                                // Read, not Skip, so the loop walks through the Benchmark's
                                // children instead of passing over them.
                                reader.Read();        // into it, so its title can be found
                                break;
                            case "title":
                                // Benchmark/title only; Group and Rule titles are their own.
                                if (reader.Depth == 1 && stig.Title == null)
                                    stig.Title = reader.ReadElementContentAsString().Trim();
                                else
                                    reader.Read();
                                break;
                            case "version":
                                // A depth-1 version belongs to the Benchmark itself. A version
                                // inside a Rule is that rule's Check-ID. An unparsable value
                                // leaves 0.
                                if (reader.Depth == 1)
                                {
                                    float v;
                                    float.TryParse(reader.ReadElementContentAsString().Trim(),
                                        NumberStyles.Float, CultureInfo.InvariantCulture, out v);
                                    stig.Version = v;
                                }
                                else if (rule >= 0)
                                {
                                    string checkId = reader.ReadElementContentAsString().Trim();
                                    stig.Rules.Add(checkId, rule);
                                    // Check-IDs are stored normalized, and IsCheckId normalizes
                                    // its input the same way. An empty Check-ID still goes to
                                    // Rules but is not counted here.
                                    if (checkId.Length > 0) stig.CheckIds.Add(RuleKey.Normalize(checkId));
                                }
                                else
                                    reader.Read();
                                break;
                            case "plain-text":
                                // The first plain-text whose label parses sets Release. Later ones
                                // are only read while Release is still 0.
                                if (reader.Depth == 1 && stig.Release == 0f)
                                {
                                    // Release carries its "Release:" label; other plain-text is the
                                    // STIG's notice and history, which can be very large - so only
                                    // read at the right depth, and stop at the first match.
                                    var m = ReleaseNumber.Match(reader.ReadElementContentAsString());
                                    float release;
                                    // The character class can take a trailing dot, so "Release:
                                    // 12." parses as 12.
                                    if (m.Success && float.TryParse(m.Groups[1].Value.TrimEnd('.'),
                                            NumberStyles.Float, CultureInfo.InvariantCulture, out release))
                                        stig.Release = release;
                                }
                                else
                                    reader.Read();
                                break;
                            case "Group":
                                // The group ID stays in force for every Rule that follows until
                                // the next Group.
                                group = reader.GetAttribute("id");
                                reader.Read();        // into it, so its Rules are reached
                                break;
                            case "Rule":
                                // IsEmptyElement must be read before Read moves on. A self-closing
                                // Rule has no end element, so rule is cleared here instead.
                                bool empty = reader.IsEmptyElement;
                                // Rule numbers run from 0 in document order. The rule is filed
                                // under its group's ID and its own ID.
                                rule = stig.Rules.NewRule();
                                stig.Rules.Add(group, rule);
                                stig.Rules.Add(reader.GetAttribute("id"), rule);
                                if (empty)
                                    rule = -1;
                                reader.Read();        // into it - its children are read by their handlers
                                break;
                            case "ident":
                                // Only idents of the legacy system are indexed; idents of any
                                // other system are passed over.
                                if (rule >= 0 && string.Equals(reader.GetAttribute("system"), "http://cyber.mil/legacy",
                                        StringComparison.OrdinalIgnoreCase))
                                    stig.Rules.Add(reader.ReadElementContentAsString().Trim(), rule);
                                else
                                    reader.Read();
                                break;
                            default:
                                reader.Read();
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, whether I/O or malformed XML, gives null, and Refresh then drops
                // the file.
                return null;
            }

            if (string.IsNullOrWhiteSpace(stig.BenchmarkId) || stig.Rules.RuleCount == 0)
                return null;

            // A benchmark ID containing "scap" in any case is excluded, even when it has rules.
            if (stig.BenchmarkId.IndexOf("scap", StringComparison.OrdinalIgnoreCase) >= 0)
                return null;

            return stig;
        }
    }

    /// <summary>
    /// An immutable view of the library at one moment.
    ///
    /// Matching lives here because every answer it gives comes from a set of LibraryStig instances
    /// that no reread can alter - it is built once, from the finished read, and never again.
    /// </summary>
    internal sealed class StigLibrarySnapshot
    {
        /// <summary>
        /// Each key lists the STIGs carrying it, in the order of All.
        /// </summary>
        private readonly Dictionary<string, List<LibraryStig>> byKey
            = new Dictionary<string, List<LibraryStig>>(StringComparer.Ordinal);

        /// <summary>One STIG per benchmark, the latest version: where more than one file holds the
        /// same STIG, which one wins has to be a fixed rule - the later V, then the later R - not
        /// whichever file happened to be read first.</summary>
        private readonly Dictionary<string, LibraryStig> newestByBenchmark
            = new Dictionary<string, LibraryStig>(StringComparer.OrdinalIgnoreCase);

        private readonly HashSet<string> checkIds = new HashSet<string>(StringComparer.Ordinal);

        public StigLibrarySnapshot(List<LibraryStig> stigs)
        {
            // Sorted by benchmark ID, then newest V, then newest R, so V2R1 comes before V1R9. The
            // sort is stable, so files with the same benchmark, V and R keep the order they
            // arrived in.
            All = stigs.OrderBy(s => s.BenchmarkId, StringComparer.OrdinalIgnoreCase)
                       .ThenByDescending(s => s.Version)
                       .ThenByDescending(s => s.Release)
                       .ToList();

            // All is ordered newest first within a benchmark, so First is the chosen one; keyed on
            // the file's identifier rather than the title, which two STIGs can share.
            foreach (var group in All.GroupBy(s => s.BenchmarkId, StringComparer.OrdinalIgnoreCase))
                newestByBenchmark[group.Key] = group.First();

            // Keys cover every version, not only the newest, so an identifier dropped in a later
            // release still finds the older one.
            foreach (var stig in All)
            {
                foreach (string key in stig.Rules.Keys)
                {
                    List<LibraryStig> list;
                    if (!byKey.TryGetValue(key, out list))
                    {
                        list = new List<LibraryStig>(1);
                        byKey[key] = list;
                    }
                    list.Add(stig);
                }
                // Check-IDs from every version are pooled.
                checkIds.UnionWith(stig.CheckIds);
            }
        }

        /// <summary>Every STIG in the library, every version and release.</summary>
        public IReadOnlyList<LibraryStig> All { get; }

        /// <summary>One STIG per benchmark, the latest version.</summary>
        public IEnumerable<LibraryStig> Newest { get { return newestByBenchmark.Values; } }

        public bool IsNewest(LibraryStig stig)
        {
            LibraryStig newest;
            // Compared by reference, so an older release, or another file holding the same
            // benchmark, V and R, is never the newest.
            return newestByBenchmark.TryGetValue(stig.BenchmarkId, out newest) && ReferenceEquals(newest, stig);
        }

        /// <summary>The newest release of a benchmark, by its benchmark identifier. Null if this
        /// library does not have it.</summary>
        public LibraryStig NewestOf(string benchmarkId)
        {
            LibraryStig stig;
            // Null is refused before the lookup, because a Dictionary throws on a null key.
            return benchmarkId != null && newestByBenchmark.TryGetValue(benchmarkId, out stig) ? stig : null;
        }

        /// <summary>Every STIG that holds any of the identifiers.</summary>
        public List<LibraryStig> WithAnyId(IEnumerable<string> ids)
        {
            // Hits stay distinct and in first-hit order: by id, then variant, then the order of
            // All.
            var hits = new List<LibraryStig>();
            foreach (string id in ids)
            {
                foreach (string key in RuleKey.Variants(id))
                {
                    List<LibraryStig> list;
                    if (!byKey.TryGetValue(key, out list))
                        continue;
                    foreach (LibraryStig stig in list)
                        if (!hits.Contains(stig))
                            hits.Add(stig);
                }
            }
            return hits;
        }

        /// <summary>Library STIGs whose benchmark ID or title matches the given text - exactly where
        /// any does, otherwise by containment. The newest release of each.</summary>
        public List<LibraryStig> FindBenchmark(string text)
        {
            text = (text ?? string.Empty).Trim();
            if (text.Length == 0)
                return new List<LibraryStig>();

            // Only the newest release of each benchmark is searched, so an older release is never
            // returned here.
            var exact = Newest.Where(s =>
                string.Equals(s.BenchmarkId, text, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(s.Title, text, StringComparison.OrdinalIgnoreCase)).ToList();
            if (exact.Count > 0)
                return exact;

            // BenchmarkId needs no null guard, because Read never publishes a blank one; Title can
            // be null.
            return Newest.Where(s =>
                s.BenchmarkId.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 ||
                (s.Title ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        public bool IsBenchmark(string text)
        {
            text = (text ?? string.Empty).Trim();
            // The same test as FindBenchmark's exact pass, with no containment fallback.
            return text.Length > 0 && Newest.Any(s =>
                string.Equals(s.BenchmarkId, text, StringComparison.OrdinalIgnoreCase) ||
                string.Equals(s.Title, text, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Distinct Check-IDs across the library - e.g. V-70855, SRG-OS-000042-GPOS-00020.</summary>
        public bool IsCheckId(string text)
        {
            return checkIds.Contains(RuleKey.Normalize(text));
        }

        /// <summary>Whether a library STIG carries this identifier at all, in any of the forms it has -
        /// which is what distinguishes a check ID of a STIG the library holds from one that is not.</summary>
        public bool IsKnownId(string text)
        {
            // True if any variant of the text is a key in any version of any STIG.
            return RuleKey.Variants(text).Any(byKey.ContainsKey);
        }

    }
}
