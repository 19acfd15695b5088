using System.Data;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using ZentaTia.ChecklistActions;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.FileActions;

namespace ZentaTia.DataServices;

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ZentaTia.DataTables;
using ZentaTia.DataLoading;
using ZentaTia.FileActions;
using ZentaTia.ChecklistActions;
using Newtonsoft.Json.Linq;

internal class NessusSTIGtoChecklistService
{
    #region Public API – Public-facing methods used by the UI / orchestration layer

    /// <summary>
    /// Load Nessus STIG files (.nessus) in parallel, appending normalized results into <see cref="ZentaTia.DataTables.tablesNessus._dtNessusSTIGfindings"/>.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <param name="maxDegreeOfParallelism">Maximum concurrent tasks (defaults to ProcessorCount).</param>
    /// <returns>Per-file load results.</returns>
    public static async Task<IReadOnlyList<NessusStigFileLoadResult>> LoadSelectedNessusStigFilesAsync(
        int? maxDegreeOfParallelism = null,
        CancellationToken cancellationToken = default)
    {
        // Snapshot the selected files to avoid holding a lock across awaits.
        List<string> selectedFiles;
        // The selection is copied under the lock, and the load then runs on the copy without
        // holding it.
        lock (tablesNessus._dtNessusFiles)
        {
            // Duplicate paths that differ only in case are dropped, so each file is read once.
            selectedFiles = tablesNessus._dtNessusFiles.AsEnumerable()
                .Select(r => r.Field<string>("Filename/Path"))
                .Where(p => !string.IsNullOrWhiteSpace(p))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        return await LoadNessusStigFilesAsync(selectedFiles, maxDegreeOfParallelism, cancellationToken).ConfigureAwait(false);
    }

    /// <summary>
    /// Load specified Nessus STIG files (.nessus) in parallel, appending normalized results into <see cref="ZentaTia.DataTables.tablesNessus._dtNessusSTIGfindings"/>.
    /// </summary>
    /// <param name="files">Nessus file paths to load.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <param name="maxDegreeOfParallelism">Maximum concurrent tasks (defaults to ProcessorCount).</param>
    /// <returns>Per-file load results.</returns>
    public static async Task<IReadOnlyList<NessusStigFileLoadResult>> LoadNessusStigFilesAsync(
        IEnumerable<string> files,
        int? maxDegreeOfParallelism = null,
        CancellationToken cancellationToken = default)
    {
        if (files == null)
        {
            return Array.Empty<NessusStigFileLoadResult>();
        }

        // Ensure the destination table exists/normalized (idempotent).
        if (tablesNessus._dtNessusSTIGfindings.Columns.Count == 0)
        {
            // The column schema must exist before any loader task appends rows.
            await tablesNessus.createDTnessusSTIGfindings().ConfigureAwait(false);
        }

        // Fresh load: clear previous data.
        lock (tablesNessus._dtNessusSTIGfindings)
        {
            // The loader appends, so without this clear a second load would mix in rows from the
            // previous run.
            tablesNessus._dtNessusSTIGfindings.Clear();
        }

        var paths = files
            .Where(p => !string.IsNullOrWhiteSpace(p))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToList();
        if (paths.Count == 0)
        {
            return Array.Empty<NessusStigFileLoadResult>();
        }

        // Zero or negative counts would make SemaphoreSlim throw, so they fall back to the
        // processor count.
        int degree = maxDegreeOfParallelism ?? Environment.ProcessorCount;
        if (degree <= 0) degree = Environment.ProcessorCount;

        var results = new ConcurrentBag<NessusStigFileLoadResult>();
        using var semaphore = new SemaphoreSlim(degree, degree);

        var tasks = paths.Select(async path =>
        {
            // The wait sits outside the try because the finally must release only a slot that was
            // actually acquired. A cancellation while waiting is therefore thrown out of WhenAll
            // and never recorded as a per-file result.
            await semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                // A cancellation after the slot is taken lands in the catch, so it is recorded as
                // a failed result rather than thrown.
                cancellationToken.ThrowIfCancellationRequested();
                if (!File.Exists(path))
                {
                    results.Add(new NessusStigFileLoadResult { FilenamePath = path, FindingCount = 0, Exception = new FileNotFoundException("File not found.", path) });
                    return;
                }

                int count = await loadNessusSTIGdata.LoadIntoDataTableAsync(path).ConfigureAwait(false);
                results.Add(new NessusStigFileLoadResult { FilenamePath = path, FindingCount = count, Exception = null });
            }
            catch (Exception ex)
            {
                results.Add(new NessusStigFileLoadResult { FilenamePath = path, FindingCount = 0, Exception = ex });
            }
            finally
            {
                semaphore.Release();
            }
        });

        await Task.WhenAll(tasks).ConfigureAwait(false);

        // ConcurrentBag has no order, so results are sorted to make the output repeatable.
        return results.OrderBy(r => r.FilenamePath, StringComparer.OrdinalIgnoreCase).ToList();
    }

    /// <summary>
    /// Build a summary table that lists the Hostnames, Benchmarks and STIGIDs found in the Nessus files,
    /// together with whether a matching STIG exists in the STIG Library.
    /// </summary>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <returns>
    /// A <see cref="DataTable"/> with columns: Hostname, Benchmark, STIGID, STIG Available.
    /// </returns>
    public static async Task<DataTable> BuildHostnameBenchmarkStigIdSummaryAsync(CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();

        var result = new DataTable();
        result.Columns.Add("Hostname", typeof(string));
        result.Columns.Add("Benchmark", typeof(string));
        result.Columns.Add("STIGID", typeof(string));
        result.Columns.Add("STIG Available", typeof(string));

        if (tablesNessus._dtNessusSTIGfindings.Rows.Count == 0)
        {
            // The method has no real asynchronous work; the result is wrapped only to fit the
            // async signature.
            return await Task.FromResult(result).ConfigureAwait(false);
        }

        // Build the set of known STIGIDs from the STIG library. (May be empty if library not loaded.)
        var libraryStigIds = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		// An unloaded library or one without a STIGID column leaves the set empty. Every row then
		// falls to "No Matching STIG found" or "No STIG ID found".
		if (tablesSTIGLibrary._dtSTIGS.Columns.Count > 0 && tablesSTIGLibrary._dtSTIGS.Columns.Contains("STIGID"))
        {
			lock (tablesSTIGLibrary._dtSTIGS)
            {
				foreach (DataRow row in tablesSTIGLibrary._dtSTIGS.Rows)
                {
                    var id = (row.Field<string>("STIGID") ?? string.Empty).Trim();
                    if (!string.IsNullOrWhiteSpace(id))
                    {
                        libraryStigIds.Add(id);
                    }
                }
            }
        }

        // Build an index for version-agnostic matching (e.g., strip _v1r2 / _V1R2 suffixes).
        //   normalizedKey -> first raw key (original STIGID string from library)
        var libraryNormalizedIndex = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var raw in libraryStigIds)
        {
            // Several library IDs can normalize to the same key, for example "X_STIG_v1r2" and
            // "X_STIG_V2R1". Only the first one enumerated from the HashSet is kept, and HashSet
            // enumeration order is not defined.
            var normalized = NormalizeStigId(raw);
            if (!libraryNormalizedIndex.ContainsKey(normalized))
            {
                libraryNormalizedIndex[normalized] = raw;
            }
        }
        // Pull raw Nessus fields needed.
        List<(string Hostname, string Benchmark, string STIGID)> rawRows;
        lock (tablesNessus._dtNessusSTIGfindings)
        {
            rawRows = tablesNessus._dtNessusSTIGfindings.AsEnumerable()
                .Select(r => (
                    Hostname: (r.Field<string>("Hostname") ?? string.Empty).Trim(),
                    Benchmark: (r.Field<string>("Benchmark") ?? string.Empty).Trim(),
                    STIGID: (r.Field<string>("STIGID") ?? string.Empty).Trim()
                ))
                .Where(x => !string.IsNullOrWhiteSpace(x.Hostname) && !string.IsNullOrWhiteSpace(x.Benchmark))
                .ToList();
        }

        // De-dupe on (Hostname, Benchmark, STIGID) - keep all combos even if STIGID is missing.
        var seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        var dedup = new List<(string Hostname, string Benchmark, string STIGID)>();

        foreach (var x in rawRows)
        {
            // The unit separator (U+001F) joins the three parts so that different splits cannot
            // form the same key. For example, "a_b"+"c" and "a"+"b_c" stay distinct. The set
            // ignores case, so rows differing only in letter case count as duplicates.
            string key = x.Hostname + "\u001f" + x.Benchmark + "\u001f" + x.STIGID;
            if (seen.Add(key))
            {
                dedup.Add(x);
            }
        }

        foreach (var x in dedup.OrderBy(x => x.Hostname, StringComparer.OrdinalIgnoreCase)
                              .ThenBy(x => x.Benchmark, StringComparer.OrdinalIgnoreCase)
                              .ThenBy(x => x.STIGID, StringComparer.OrdinalIgnoreCase))
        {
            string finalStigId = x.STIGID;
            string status;

            // The status texts are compared later. Only the exact word "Yes" (any case) lets a row
            // through to checklist creation.
            if (string.IsNullOrWhiteSpace(finalStigId))
            {
                status = "No STIG ID found in Nessus results";
            }
            else if (libraryStigIds.Contains(finalStigId))
            {
                status = "Yes";
            }
            else
            {
                // Try version-agnostic match by stripping "_vXrY" suffix.
                var normalized = NormalizeStigId(finalStigId);
                if (libraryNormalizedIndex.TryGetValue(normalized, out var matchedLibraryId))
                {
                    // Replace with the library's canonical STIGID (prevents false negatives caused by _v1r2 vs _V1R2 and version mismatches).
                    finalStigId = matchedLibraryId;
                    status = "Yes";
                }
                else
                {
                    status = "No Matching STIG found in STIG Library";
                }
            }

            result.Rows.Add(x.Hostname, x.Benchmark, finalStigId, status);
        }

        return await Task.FromResult(result).ConfigureAwait(false);
    }

    /// <summary>
    /// Creates one checklist (.ckl or .cklb) per hostname+STIGID combination using the newest matching STIG from the STIG Library.
    /// Files are saved to the specified directory.
    /// </summary>
    /// <param name="hostnameBenchmarkStigIdSummary">
    /// The DataTable returned by <see cref="BuildHostnameBenchmarkStigIdSummaryAsync"/>, containing columns including Hostname and STIGID.
    /// </param>
    /// <param name="outputFileExtension">Output extension - must be ".ckl" or ".cklb".</param>
    /// <param name="outputDirectory">Destination directory for created checklist files.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <param name="maxDegreeOfParallelism">Maximum concurrent checklist creations (defaults to ProcessorCount).</param>
    public static async Task<IReadOnlyList<CreatedChecklistResult>> CreateChecklistsFromSummaryAsync(
        DataTable hostnameBenchmarkStigIdSummary,
        string outputFileExtension,
        string outputDirectory,
        int? maxDegreeOfParallelism = null,
        CancellationToken cancellationToken = default)
    {
        if (hostnameBenchmarkStigIdSummary == null)
        {
            return Array.Empty<CreatedChecklistResult>();
        }

        if (string.IsNullOrWhiteSpace(outputFileExtension))
        {
            throw new ArgumentException("Output file extension is required.", nameof(outputFileExtension));
        }

        if (!string.Equals(outputFileExtension, ".ckl", StringComparison.OrdinalIgnoreCase)
            && !string.Equals(outputFileExtension, ".cklb", StringComparison.OrdinalIgnoreCase))
        {
            throw new ArgumentException("Output file extension must be .ckl or .cklb.", nameof(outputFileExtension));
        }

        if (string.IsNullOrWhiteSpace(outputDirectory))
        {
            throw new ArgumentException("Output directory is required.", nameof(outputDirectory));
        }

        Directory.CreateDirectory(outputDirectory);

        // Validate expected columns exist.
        if (!hostnameBenchmarkStigIdSummary.Columns.Contains("Hostname")
            || !hostnameBenchmarkStigIdSummary.Columns.Contains("STIGID"))
        {
            throw new ArgumentException("Summary table must contain columns 'Hostname' and 'STIGID'.", nameof(hostnameBenchmarkStigIdSummary));
        }

        bool hasStigAvailableColumn = hostnameBenchmarkStigIdSummary.Columns.Contains("STIG Available");

        // Pull work items (hostname + stigid). De-dupe by (Hostname, STIGID).
        var items = hostnameBenchmarkStigIdSummary.AsEnumerable()
            .Where(r =>
            {
                // When the summary has no availability column, every row is treated as available.
                if (!hasStigAvailableColumn) return true;
                var v = (r.Field<string>("STIG Available") ?? string.Empty).Trim();
                return string.Equals(v, "Yes", StringComparison.OrdinalIgnoreCase);
            })
            .Select(r => (
                Hostname: (r.Field<string>("Hostname") ?? string.Empty).Trim(),
                StigId: (r.Field<string>("STIGID") ?? string.Empty).Trim()
            ))
            .Where(x => !string.IsNullOrWhiteSpace(x.Hostname) && !string.IsNullOrWhiteSpace(x.StigId))
            .Distinct()
            .ToList();

        // An empty work list returns before any semaphore or service is created.
        if (items.Count == 0)
        {
            return Array.Empty<CreatedChecklistResult>();
        }

        int degree = maxDegreeOfParallelism ?? Environment.ProcessorCount;
        if (degree <= 0) degree = Environment.ProcessorCount;

        // One service instance is shared by all concurrent tasks.
        var service = new createCKLService();

        var results = new ConcurrentBag<CreatedChecklistResult>();
        using var semaphore = new SemaphoreSlim(degree, degree);

        var tasks = items.Select(async item =>
        {
            await semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                cancellationToken.ThrowIfCancellationRequested();

                // Creation functions accept a List<string>.
                var createdObj = await service.CreateNewestCKLMultipleSTIGs(new List<string> { item.StigId }, outputFileExtension).ConfigureAwait(false);

                // Build a safe output file name.
                string safeHost = MakeSafeFileName(item.Hostname);
                string safeStig = MakeSafeFileName(item.StigId);

                // The file name is the host plus the STIGID. For example, host "web/01" with
                // "X_STIG" gives "web_01_X_STIG.ckl".
                string fileName = $"{safeHost}_{safeStig}{outputFileExtension}";
                string outPath = Path.Combine(outputDirectory, fileName);

                // If a file with the same name exists, generate a non-colliding name.
                if (File.Exists(outPath))
                {
                    // Two hosts whose names sanitize alike, or a rerun into the same folder, would
                    // overwrite each other. A new name is chosen instead.
                    outPath = filePathFunctions.newFilenameFromDuplicate(outPath);
                }

                if (string.Equals(outputFileExtension, ".ckl", StringComparison.OrdinalIgnoreCase))
                {
                    // The pattern check also rejects null, so a null result is reported as a
                    // failure for this item.
                    if (createdObj is not XDocument doc)
                    {
                        throw new InvalidOperationException("Expected XDocument output for .ckl creation.");
                    }

                    await CKLfunctions.SaveCKL(doc, outPath);
                }
                else
                {
                    // .cklb returns a JSON string (or something ToString()-able)
                    var jsonString = createdObj?.ToString();
                    // Null or blank output is treated as a failure instead of writing an empty
                    // file.
                    if (string.IsNullOrWhiteSpace(jsonString))
                    {
                        throw new InvalidOperationException("Expected JSON output for .cklb creation.");
                    }

                    File.WriteAllText(outPath, jsonString);
                }

                results.Add(new CreatedChecklistResult
                {
                    Hostname = item.Hostname,
                    STIGID = item.StigId,
                    FilenamePath = outPath,
                    Exception = null
                });
            }
            catch (Exception ex)
            {
                // A failed item keeps a null path, which the update stage filters out.
                results.Add(new CreatedChecklistResult
                {
                    Hostname = item.Hostname,
                    STIGID = item.StigId,
                    FilenamePath = null,
                    Exception = ex
                });
            }
            finally
            {
                semaphore.Release();
            }
        });

        await Task.WhenAll(tasks).ConfigureAwait(false);

        // Sorted by host, then STIGID, because task completion order varies.
        return results.OrderBy(r => r.Hostname, StringComparer.OrdinalIgnoreCase)
            .ThenBy(r => r.STIGID, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }

    /// <summary>
    /// Update checklists (.ckl/.cklb) from Nessus scan results using <see cref="CreatedChecklistResult"/> items.
    /// Each processed checklist is saved to <paramref name="updatedChecklistDirectory"/>.
    /// </summary>
    /// <param name="createdChecklists">
    /// Items returned from <see cref="CreateChecklistsFromSummaryAsync"/>.
    /// Only successful items with a non-null <see cref="CreatedChecklistResult.FilenamePath"/> are processed.
    /// </param>
    /// <param name="updatedChecklistDirectory">
    /// Destination directory for updated checklists. Checklists already located in this directory are updated in place.
    /// </param>
    /// <param name="config">Controls status/comments handling when updating.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    /// <param name="maxDegreeOfParallelism">Maximum concurrent updates (defaults to ProcessorCount).</param>
    public static async Task<IReadOnlyList<UpdatedChecklistResult>> UpdateCreatedChecklistsFromNessusFindingsAsync(
        IEnumerable<CreatedChecklistResult> createdChecklists,
        string updatedChecklistDirectory,
        updateCKLService.CKLUpdateConfig config,
        int? maxDegreeOfParallelism = null,
        CancellationToken cancellationToken = default)
    {
        if (createdChecklists == null)
        {
            return Array.Empty<UpdatedChecklistResult>();
        }

        if (string.IsNullOrWhiteSpace(updatedChecklistDirectory))
        {
            throw new ArgumentException("Updated checklist directory is required.", nameof(updatedChecklistDirectory));
        }

        if (config == null)
        {
            throw new ArgumentNullException(nameof(config));
        }

        Directory.CreateDirectory(updatedChecklistDirectory);

        // Only process successful creations with a valid file path.
        var created = createdChecklists
            .Where(c => c != null)
            .Where(c => !string.IsNullOrWhiteSpace(c.FilenamePath))
            .Where(c => !string.IsNullOrWhiteSpace(c.Hostname))
            .Where(c => !string.IsNullOrWhiteSpace(c.STIGID))
            .ToList();

        if (created.Count == 0)
        {
            return Array.Empty<UpdatedChecklistResult>();
        }

        int degree = maxDegreeOfParallelism ?? Environment.ProcessorCount;
        if (degree <= 0) degree = Environment.ProcessorCount;

        // Snapshot the Nessus findings once (avoid repeated lock + Select during Parallel).
        List<NessusFindingRow> nessusRows;
        // The findings are copied once under the lock, so the parallel tasks read the list without
        // locking.
        lock (tablesNessus._dtNessusSTIGfindings)
        {
            nessusRows = tablesNessus._dtNessusSTIGfindings.AsEnumerable()
                .Select(r => new NessusFindingRow
                {
                    Hostname = (r.Field<string>("Hostname") ?? string.Empty).Trim(),
                    HostIP = (r.Field<string>("HostIP") ?? string.Empty).Trim(),
                    HostMAC = (r.Field<string>("HostMAC") ?? string.Empty).Trim(),
                    VulnID = (r.Field<string>("VulnID") ?? string.Empty).Trim(),
                    Status = (r.Field<string>("Status") ?? string.Empty).Trim(),
                    FindingDetails = r.Field<string>("FindingDetails"),
                    Benchmark = (r.Field<string>("Benchmark") ?? string.Empty).Trim(),
                    STIGID = (r.Field<string>("STIGID") ?? string.Empty).Trim()
                })
                .ToList();
        }

		var results = new ConcurrentBag<UpdatedChecklistResult>();
        using var semaphore = new SemaphoreSlim(degree, degree);

        var tasks = created.Select(async c =>
        {
            await semaphore.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                cancellationToken.ThrowIfCancellationRequested();

                // A missing file is reported per item instead of stopping the batch.
                if (!File.Exists(c.FilenamePath))
                {
                    results.Add(new UpdatedChecklistResult
                    {
                        Hostname = c.Hostname,
                        STIGID = c.STIGID,
                        FilenamePath = c.FilenamePath!,
                        UpdatedItemCount = 0,
                        Exception = new FileNotFoundException("Checklist file not found.", c.FilenamePath)
                    });
                    return;
                }

                var ext = Path.GetExtension(c.FilenamePath!);

                var sourceDir = Path.GetDirectoryName(c.FilenamePath!) ?? string.Empty;
                var safeOutDir = updatedChecklistDirectory ?? string.Empty;

                string outPath;
                // Full paths are compared with trailing separators removed and case ignored. For
                // example, "C:\Out\" and "c:\out" are treated as the same folder.
                if (string.Equals(
                        Path.GetFullPath(sourceDir).TrimEnd(Path.DirectorySeparatorChar),
                        Path.GetFullPath(safeOutDir).TrimEnd(Path.DirectorySeparatorChar),
                        StringComparison.OrdinalIgnoreCase))
                {
                    // Input directory == output directory - update in place.
                    outPath = c.FilenamePath!;
                }
                else
                {
                    // Different directories - save updated checklist into the chosen output directory.
                    outPath = Path.Combine(updatedChecklistDirectory, Path.GetFileName(c.FilenamePath!));
                }

                // Filter Nessus rows for this (Hostname + STIGID)
                var rows = nessusRows.Where(r =>
                        string.Equals(r.Hostname, c.Hostname, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(NormalizeStigId(r.STIGID), NormalizeStigId(c.STIGID), StringComparison.OrdinalIgnoreCase))
                    .ToList();

                // The first non-blank IP and MAC among the matched rows are used. When no row has
                // one, the value is blank.
                var hostInfo = new Dictionary<string, string>
                {
                    ["hostname"] = c.Hostname,
                    ["ip"] = rows.Select(x => x.HostIP).FirstOrDefault(v => !string.IsNullOrWhiteSpace(v)) ?? string.Empty,
                    ["mac"] = rows.Select(x => x.HostMAC).FirstOrDefault(v => !string.IsNullOrWhiteSpace(v)) ?? string.Empty,
                    // Nessus doesn't guarantee FQDN; leave blank.
                    ["fqdn"] = string.Empty
                };

                var allFindings = rows
                    .Where(f => !string.IsNullOrWhiteSpace(f.VulnID))
                    .Select(f => new Dictionary<string, string>
                    {
                        ["RuleID"] = f.VulnID,
                        ["VulnID"] = f.VulnID,
                        ["STIGID"] = c.STIGID!,
                        ["Status"] = f.Status ?? string.Empty,
                        ["Details"] = f.FindingDetails ?? string.Empty,
                        // Nessus doesn't produce STIG comments; preserve existing by keeping blank here.
                        ["Comments"] = string.Empty
                    })
                    .ToList();

                // This counts the findings passed to the updater, not the items it actually
                // changed.
                int updatedCount = allFindings.Count;

                if (string.Equals(ext, ".ckl", StringComparison.OrdinalIgnoreCase))
                {
                    // The loaded document is copied, so the updater works on its own tree.
                    var originalDoc = new XDocument(XDocument.Load(c.FilenamePath!));
                    var updateCkl = new UpdateCKL();

                    var updated = await updateCkl.UpdateMultipleValuesInCKLAsync(hostInfo, allFindings, originalDoc, config)
                                                .ConfigureAwait(false);

                    await CKLfunctions.SaveCKL(updated, outPath);
                }
                else if (string.Equals(ext, ".cklb", StringComparison.OrdinalIgnoreCase))
                {
                    var jsonString = CKLBfunctions.ReadCKLB(c.FilenamePath!);
                    var originalJson = JObject.Parse(jsonString);

                    var updateCklb = new UpdateCKLB();
                    var updated = await updateCklb.UpdateMultipleValuesInCKLBAsync(
                                            hostInfo,
                                            allFindings,
                                            originalJson,
                                            config,
                                            Path.GetFileNameWithoutExtension(c.FilenamePath!))
                                        .ConfigureAwait(false);

                    CKLBfunctions.SaveCKLB(updated, outPath);
                }
                else
                {
                    // Any extension other than .ckl or .cklb is recorded as a failure for this
                    // item.
                    throw new InvalidOperationException($"Unsupported checklist type: {ext}");
                }

                results.Add(new UpdatedChecklistResult
                {
                    Hostname = c.Hostname,
                    STIGID = c.STIGID,
                    FilenamePath = outPath,
                    UpdatedItemCount = updatedCount,
                    Exception = null
                });
            }
            catch (Exception ex)
            {
                results.Add(new UpdatedChecklistResult
                {
                    Hostname = c.Hostname,
                    STIGID = c.STIGID,
                    FilenamePath = c.FilenamePath ?? string.Empty,
                    UpdatedItemCount = 0,
                    Exception = ex
                });
            }
            finally
            {
                semaphore.Release();
            }
        });

        await Task.WhenAll(tasks).ConfigureAwait(false);

        return results.OrderBy(r => r.Hostname, StringComparer.OrdinalIgnoreCase)
            .ThenBy(r => r.STIGID, StringComparer.OrdinalIgnoreCase)
            .ToList();
    }

    #endregion

    #region Private API – Internal helpers not intended for direct external use

    /// <summary>
    /// Normalize a STIGID by stripping a trailing "_v&lt;version&gt;r&lt;release&gt;" suffix (case-insensitive).
    /// Example: Windows_Server_2022_STIG_v1r7 -> Windows_Server_2022_STIG
    /// </summary>
    private static string NormalizeStigId(string stigId)
    {
        if (string.IsNullOrWhiteSpace(stigId))
        {
            return string.Empty;
        }

        var s = stigId.Trim();

        // Remove only a *trailing* version tag, e.g. _v1r7, _V2R10, etc. (case-insensitive)
        s = Regex.Replace(s, @"_v\d+r\d+$", string.Empty, RegexOptions.IgnoreCase);

        return s;
    }

    private static string MakeSafeFileName(string value)
    {
        // Blank input becomes "Unknown" so the file name never starts with an empty part.
        if (string.IsNullOrWhiteSpace(value))
        {
            return "Unknown";
        }

        value = value.Trim();

        // Every character the platform forbids in file names is replaced with '_', keeping the
        // length the same.
        foreach (var c in Path.GetInvalidFileNameChars())
        {
            value = value.Replace(c, '_');
        }

        return value;
    }

    #endregion

    /// <summary>
    /// Result of loading a single Nessus STIG file.
    /// </summary>
    public sealed class NessusStigFileLoadResult
    {
        /// <summary>
        /// The .nessus file path.
        /// </summary>
        public string FilenamePath { get; set; }

        /// <summary>
        /// Count of normalized rows appended from this file.
        /// </summary>
        public int FindingCount { get; set; }

        /// <summary>
        /// Non-null when loading failed.
        /// </summary>
        public Exception? Exception { get; set; }
    }

    /// <summary>
    /// Describes a checklist that was created for a (Hostname, STIGID) combination.
    /// </summary>
    public sealed class CreatedChecklistResult
    {
        public string Hostname { get; set; }
        public string STIGID { get; set; }

        /// <summary>
        /// Full path of the created .ckl/.cklb file. Null if creation failed.
        /// </summary>
        public string? FilenamePath { get; set; }

        /// <summary>
        /// Non-null when creation failed.
        /// </summary>
        public Exception? Exception { get; set; }
    }

    /// <summary>
    /// Result of updating a created checklist from Nessus findings.
    /// </summary>
    public sealed class UpdatedChecklistResult
    {
        public string Hostname { get; set; }
        public string STIGID { get; set; }

        /// <summary>
        /// Path of the updated checklist, or of the source checklist when updating failed.
        /// </summary>
        public string FilenamePath { get; set; }

        /// <summary>
        /// Count of updated findings (rows with non-empty VulnID that were written).
        /// </summary>
        public int UpdatedItemCount { get; set; }

        /// <summary>
        /// Non-null when updating failed.
        /// </summary>
        public Exception? Exception { get; set; }
    }

    /// <summary>
    /// This is a trimmed snapshot of one findings row. FindingDetails is left untrimmed so its text
    /// is passed through as loaded.
    /// </summary>
    private sealed class NessusFindingRow
    {
        public string Hostname { get; set; }
        public string HostIP { get; set; }
        public string HostMAC { get; set; }
        public string VulnID { get; set; }
        public string Status { get; set; }
        public string? FindingDetails { get; set; }
        public string Benchmark { get; set; }
        public string STIGID { get; set; }
    }
}
