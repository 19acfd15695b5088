/*
 * Sorts a batch of dropped or selected paths into one list per format, then hands each list to its
 * loader. Folders are scanned for matching files and .zip archives, and archives are unpacked
 * before any loading starts, so their entries join the same lists as loose files. Excel, XML and
 * JSON files are then checked by content to pick a loader. The loaders run one after another in a
 * fixed order: checklists, Nessus, test plans, Excel, remediation plans, SCAP and AWS Inspector.
 */
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using ZentaTia.DataLoading;
using ZentaTia.DataServices;
using ZentaTia.FileActions;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    public partial class ucFiles : UserControl
    {
        /// <summary>
        /// Each path may be a folder or a single file. Paths whose extension matches none of the
        /// listed types are dropped without notice.
        /// </summary>
        public async Task loadFiles(string[] files)
        {
            // Initialize lists for each type of file and folder
            var cklFiles = new List<string>();
            var ckls = new List<string>();
            var nessusFiles = new List<string>();
            var tplnFiles = new List<string>();
            var excelFiles = new List<string>();
            var remedFiles = new List<string>();
            var remediationPlanFiles = new List<string>();
            // These two lists stay empty until the .xml files in remedFiles have been checked by
            // content further down.
            var scapFilesInRemedFiles = new List<string>();
            var jsonFiles = new List<string>();

            // .zip is not in this list; the folder scan adds it separately so archives are found.
            // This same list limits which entries are pulled out of archives.
            var fileTypes = new[] { ".ckl", ".cklb", ".nessus", ".tpln", ".xlsm", ".xlsx", ".xls", ".xml", ".json" };

            // Process each file/folder
            foreach (var file in files)
            {
                // Any path that is not an existing directory is classified by its extension alone.
                // Whether the file exists is not checked here.
                if (Directory.Exists(file))
                {
                    var loadFolder = new LoadFolder();
                    // Calling .Result blocks the calling thread until the folder scan finishes.
                    var loadedFiles = loadFolder.GetFiles(fileTypes.Append(".zip").ToArray(), file).Result;

                    cklFiles.AddRange(loadedFiles.Where(f => Path.GetExtension(f).Equals(".zip", StringComparison.OrdinalIgnoreCase)));
                    // Lowercasing before Contains gives the same case-insensitive match as the
                    // OrdinalIgnoreCase checks on the other lines.
                    ckls.AddRange(loadedFiles.Where(f => new[] { ".ckl", ".cklb" }.Contains(Path.GetExtension(f).ToLower())));
                    nessusFiles.AddRange(loadedFiles.Where(f => Path.GetExtension(f).Equals(".nessus", StringComparison.OrdinalIgnoreCase)));
                    tplnFiles.AddRange(loadedFiles.Where(f => Path.GetExtension(f).Equals(".tpln", StringComparison.OrdinalIgnoreCase)));
                    excelFiles.AddRange(loadedFiles.Where(f => new[] { ".xlsm", ".xlsx", ".xls" }.Contains(Path.GetExtension(f).ToLower())));
                    remedFiles.AddRange(loadedFiles.Where(f => Path.GetExtension(f).Equals(".xml", StringComparison.OrdinalIgnoreCase)));
                    jsonFiles.AddRange(loadedFiles.Where(f => Path.GetExtension(f).Equals(".json", StringComparison.OrdinalIgnoreCase)));
                }
                else
                {
                    // The first matching branch wins, and every comparison ignores case. For
                    // example, "scan.NESSUS" lands in nessusFiles, while a path like "notes.txt"
                    // matches no branch and is skipped.
                    if (Path.GetExtension(file).Equals(".zip", StringComparison.OrdinalIgnoreCase))
                    {
                        cklFiles.Add(file);
                    }
                    else if (new[] { ".ckl", ".cklb" }.Any(ext => string.Equals(ext, Path.GetExtension(file), StringComparison.OrdinalIgnoreCase)))
                    {
                        ckls.Add(file);
                    }
                    else if (Path.GetExtension(file).Equals(".nessus", StringComparison.OrdinalIgnoreCase))
                    {
                        nessusFiles.Add(file);
                    }
                    else if (Path.GetExtension(file).Equals(".tpln", StringComparison.OrdinalIgnoreCase))
                    {
                        tplnFiles.Add(file);
                    }
                    else if (new[] { ".xlsm", ".xlsx", ".xls" }.Any(ext => string.Equals(ext, Path.GetExtension(file), StringComparison.OrdinalIgnoreCase)))
                    {
                        excelFiles.Add(file);
                    }
                    else if (Path.GetExtension(file).Equals(".xml", StringComparison.OrdinalIgnoreCase))
                    {
                        // The .xml files are not split into remediation plans and SCAP results
                        // until their content is inspected.
                        remedFiles.Add(file); // Combined handling
                    }
                    else if (Path.GetExtension(file).Equals(".json", StringComparison.OrdinalIgnoreCase))
                    {
                        jsonFiles.Add(file);
                    }
                }
            }

            // Handle ZIP files
            if (cklFiles.Any())
            {
                // Calling .Result blocks until every archive is extracted. Only entries whose
                // extensions appear in fileTypes come back from this call.
                var extractedFiles = new zipHandling().ExtractAllZips(cklFiles.ToArray(), fileTypes.ToList(), false).Result;
                foreach (var extractedFile in extractedFiles)
                {
                    // Lowercasing the extension lets "A.CKL" match the ".ckl" case. Entries with
                    // any other extension fall through the switch and are ignored.
                    switch (Path.GetExtension(extractedFile).ToLower())
                    {
                        case ".ckl":
                        case ".cklb":
                            ckls.Add(extractedFile);
                            break;
                        case ".nessus":
                            nessusFiles.Add(extractedFile);
                            break;
                        case ".tpln":
                            tplnFiles.Add(extractedFile);
                            break;
                        case ".xlsm":
                        case ".xlsx":
                        case ".xls":
                            excelFiles.Add(extractedFile);
                            break;
                        case ".xml":
                            remedFiles.Add(extractedFile); // Combined handling
                            break;
                        case ".json":
                            jsonFiles.Add(extractedFile);
                            break;
                    }
                }
            }

            // Handling .ckl files
            if (ckls.Any())
            {
                // Each loader is awaited before the next one starts, so checklists finish loading
                // before the Nessus files begin.
                await openCKLs(ckls);
            }

            // Handling .nessus files
            if (nessusFiles.Any())
            {
                await loadNessusFiles(nessusFiles);
            }

            // Handling .tpln files
            if (tplnFiles.Any())
            {
                // Test plans load one at a time. The text box is overwritten on each pass, so it
                // ends up showing the last file in the list.
                foreach (var tplnFile in tplnFiles)
                {
                    await TestplanLoadService.LoadTestplanFile(tplnFile);
                    ufteLoadTestplan.Text = tplnFile;
                }
            }

            // Handling Excel files
            if (excelFiles.Any())
            {
                foreach (var file in excelFiles)
                {
                    // The workbook is opened on a thread-pool thread so the UI thread stays free.
                    // A null result skips this file silently.
                    var workbook = await Task.Run(() => excelFunctions.loadExcelWorkbook(file));

                    if (workbook != null)
                    {
                        var detector = new ExcelTypeDetector();
                        // The detector returns key/value pairs. Each check below takes the key of
                        // the first pair whose value matches the type name. When nothing matches,
                        // FirstOrDefault yields a default pair with a null key, so that loader is
                        // skipped. A workbook can match both checks and then be loaded by both
                        // loaders.
                        var fileType = detector.DetectWorkbookTypes(workbook);

                        // Check for POAM
                        if (!string.IsNullOrEmpty(fileType.FirstOrDefault(kvp => kvp.Value == "POAM").Key))
                        {
                            await LoadPOAM(file);
                        }

                        // Check for TRExport
                        if (!string.IsNullOrEmpty(fileType.FirstOrDefault(kvp => kvp.Value == "TRExport").Key))
                        {
                            // The TRExport text box shows this file only when the import reports
                            // success.
                            if (await loadAPImport.ImportFromExcel(file))
                            {
                                ufteLoadTRExport.Text = file;
                            }
                        }
                    }
                }
            }

            // Handling Remediation Plan (RMF) and SCAP files
            if (remedFiles.Any())
            {
                foreach (var file in remedFiles)
                {
                    // Each XML file is classified by its content. A file that is neither a
                    // remediation plan nor a SCAP result is left out of both lists.
                    var fileType = await XMLTypeDetector.DetermineFileType(file);
                    if (fileType == XMLTypeDetector.XmlFileType.RemediationPlan)
                    {
                        remediationPlanFiles.Add(file);
                    }
                    else if (fileType == XMLTypeDetector.XmlFileType.SCAP)
                    {
                        scapFilesInRemedFiles.Add(file);
                    }
                }
            }

            // Load Remediation Plan Files
            if (remediationPlanFiles.Any())
            {
                // Remediation plans are handled before SCAP files, following the order of these
                // blocks.
                loadRemediationPlanFiles(remediationPlanFiles);
            }

            // Load SCAP Files
            if (scapFilesInRemedFiles.Any())
            {
                await loadSCAPfiles(scapFilesInRemedFiles);
            }

            // Handle JSON files
            if (jsonFiles.Any())
            {
                var awsInspectorFiles = new List<string>();

                foreach (var file in jsonFiles)
                {
                    var fileType = await JSONFileTypeDetector.DetermineFileType(file);
                    // ProjectPlan is recognised but loads nothing. Any other detected type falls
                    // through the switch and is ignored.
                    switch (fileType)
                    {
                        case JsonFileType.ProjectPlan:
                            break;

                        case JsonFileType.AWSInspector:
                            awsInspectorFiles.Add(file); // Collect AWS Inspector files
                            break;
                    }
                }

                // Process collected AWS Inspector files
                if (awsInspectorFiles.Any())
                {
                    // All collected AWS Inspector files are passed to the loader together in a
                    // single call, not one at a time.
                    await loadAWSInspector(awsInspectorFiles);
                }
            }
        }
    }
}
