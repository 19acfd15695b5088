/*
 * Updates checklist files, in XML .ckl or JSON .cklb form, to newer STIG versions. It starts from
 * rows in DataTables.tablesCKL._dtFiles and pairs each file with a target STIG, then splits files
 * by whether the table lists one STIG id or several for them. For each file it builds a fresh
 * checklist from the newer STIG and copies the old file's host and rule values into it. It saves
 * the result under a new name, then drops the old entries from the loaded collection, deletes
 * superseded files and reloads the output. Backups happen before any file is touched, and the
 * static saveLock serialises the name check and the save across parallel per-file tasks.
 */
using ZentaTia.ChecklistActions;
using ZentaTia.DataLoading;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.DataServices
{
    class updateCKLService
    {
        public delegate void ProgressChangedEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised once for each file whose update finishes without an exception, and again for each
        /// cklLoaded event the reload step forwards; it can fire on a thread-pool thread.
        /// </summary>
        public event ProgressChangedEventHandler checklistupdated;
        /// <summary>
        /// Static, so one lock covers every instance; it keeps the exists-check and the save
        /// together so that two parallel tasks aiming at the same path end up with distinct names.
        /// </summary>
        private static readonly object saveLock = new object();
        protected virtual void OnProgressChanged(object sender, EventArgs e)
        {
            // The null-conditional call makes raising with no subscribers a no-op.
            checklistupdated?.Invoke(sender, e);
        }

        /// <summary>
        /// FileType is compared against ".ckl" and ".cklb" case-insensitively and against
        /// "original" exactly; any other value makes UpdateCKLsByGroup process nothing.
        /// CreateNewFiles decides between writing into NewCKLLocation and writing beside the
        /// original followed by delete and reload.
        /// </summary>
        public class CKLUpdateConfig
        {
            public bool MatchOnVulnID { get; set; }
            public bool UpdateStatusOnVulnID { get; set; }
            public bool RemoveOldFiles { get; set; }
            public bool BackupOldFiles { get; set; }
            public bool CreateNewFiles { get; set; }
            public string NewCKLLocation { get; set; }
            public string BackupLocation { get; set; }
            public string FileType { get; set; }
            public bool UpdateSelected { get; set; }
            public bool DeleteOldFiles {  get; set; }
        }

        #region Update Specific Checklist Files

        /// <summary>
        /// Each pair the table yields is (checklist path, newest STIG id for one of its out-of-date
        /// STIGs), so a file with two out-of-date STIGs contributes two pairs.
        /// </summary>
        public async Task UpdateAllCKLsAsync(CKLUpdateConfig config)
        {
            var cklswithstigid = GetCKLswithUpdates(config.UpdateSelected);

            if (cklswithstigid == null) return;

            await UpdateCKLsAsync(cklswithstigid, config);
        }
        /// <summary>
        /// Every checklist whose table row has STIGFilename equal to originalstig is paired with
        /// the same stigtoupdate; for example two matching files become (a.ckl, stigtoupdate) and
        /// (b.cklb, stigtoupdate).
        /// </summary>
        public async Task UpdateSpecificCKLsAsync(CKLUpdateConfig config, string originalstig, string stigtoupdate)
        {
            var cklfiles = GetSpecificCKLswithUpdates(originalstig, config.UpdateSelected);

            if (cklfiles == null) return;

            var cklswithstigid = cklfiles.Select(file => new KeyValuePair<string, string>(file, stigtoupdate)).ToList();

            await UpdateCKLsAsync(cklswithstigid, config);
        }

        /// <summary>
        /// The order matters: backups are taken first so the copies hold the pre-update contents,
        /// and an exception from a copy propagates out of the await and stops any updating.
        /// </summary>
        public async Task UpdateCKLsAsync(List<KeyValuePair<string, string>> cklswithstigid, CKLUpdateConfig config)
        {
            // Back up CKLs
            if (config.BackupOldFiles) await BackupCKLsAsync(cklswithstigid.Select(kvp => kvp.Key).Distinct().ToList(), config.BackupLocation);

            createCKLService createcklservice = new createCKLService();
            var uniqueckls = cklswithstigid.Select(kvp => kvp.Key).Distinct().ToList();
            var singleEntryGroups = new List<KeyValuePair<string, string>>();
            var multipleEntryGroups = new List<KeyValuePair<string, string>>();

            foreach (var filename in uniqueckls)
            {
                // Counts every distinct STIGID the table lists for this file, not just the ones
                // needing an update; a file with rows for two STIGs goes to the multi-STIG path
                // even if only one is out of date.
                var stigidscount = DataTables.tablesCKL._dtFiles.AsEnumerable().Where(row => row.Field<string>("Filename/Path") == filename).Select(row => row.Field<string>("STIGID")).Distinct().ToList();
                // The targets come from the input pairs, so a single-STIG file keeps one entry for
                // each target passed for it.
                var stigids = cklswithstigid.Where(kvp => kvp.Key == filename).Select(kvp => kvp.Value).ToList();

                if (stigidscount.Count > 1)
                {
                    multipleEntryGroups.AddRange(stigids.Select(stigid => new KeyValuePair<string, string>(filename, stigid)));
                }
                else
                {
                    singleEntryGroups.AddRange(stigids.Select(stigid => new KeyValuePair<string, string>(filename, stigid)));
                }
            }

            // Each group runs its own remove, delete and reload cycle, and the single-STIG batch
            // finishes completely before the multi-STIG batch starts.
            await UpdateCKLsByGroup(singleEntryGroups, config);
            await UpdateCKLsMultipleSTIGs(multipleEntryGroups, config);
        }

        /// <summary>
        /// Grouping by target STIG means one template checklist is built per target and reused for
        /// every file moving to it.
        /// </summary>
        public async Task UpdateCKLsByGroup(List<KeyValuePair<string, string>> cklswithstigid, CKLUpdateConfig config)
        {
            createCKLService createcklservice = new createCKLService();
            var groups = cklswithstigid.GroupBy(g => g.Value);
            var OriginalFiles = new ConcurrentBag<string>();
            var FilesToReload = new List<string>();
            var FilesToDelete = new List<string>();

            foreach (var group in groups)
            {
                var files = group.Select(s => s.Key);
                // Equal to the group key, the target STIG shared by all files in this group.
                var updatestigfilename = group.Select(s => s.Value).FirstOrDefault();

                if (config.FileType.ToLower() == ".ckl" || config.FileType.ToLower() == ".cklb")
                {
                    // A forced type converts every file in the group to that format, whatever its
                    // current extension.
                    await ProcessFilesByType(config.FileType, updatestigfilename, files, config, OriginalFiles, FilesToReload, FilesToDelete);
                }
                else if (config.FileType == "original")
                {
                    // With "original", files are split by their extension, so one target STIG may
                    // get both a .ckl and a .cklb template built.
                    var filesgroupedbytype = files.GroupBy(file => Path.GetExtension(file));
                    foreach (var filegroup in filesgroupedbytype)
                    {
                        // Extensions other than .ckl and .cklb still cause a template to be built
                        // but produce no results.
                        await ProcessFilesByType(filegroup.Key.ToLower(), updatestigfilename, filegroup.ToList(), config, OriginalFiles, FilesToReload, FilesToDelete);
                    }
                }
            }

            // Remove old CKLs from the current CKL collection
            if ((config.RemoveOldFiles && config.CreateNewFiles) || !config.CreateNewFiles)
            {
                await loadCKLs.RemoveMultipleCKLs(OriginalFiles);
            }

            // Delete old CKLs
            if (!config.CreateNewFiles)
            {
                // Only files recorded in FilesToDelete are removed, i.e. successful updates that
                // were saved under a different path; files overwritten in place are not in the
                // list.
                Parallel.ForEach(FilesToDelete, file => File.Delete(file));
            }

            // Reload the new CKLs
            if (!config.CreateNewFiles)
            {
                loadCKLs loadckls = new loadCKLs();
                // The loader's per-file events are relayed as this service's progress event.
                loadckls.cklLoaded += (s, e) => OnProgressChanged(s, e);
                await loadckls.loadCKLsAsync(FilesToReload);
            }
        }

        /// <summary>
        /// Builds the newest checklist for updateStigFilename in the requested format, then hands
        /// it, with the template filename derived from the STIG, to the matching per-format
        /// updater; the shared collections receive one entry per processed file.
        /// </summary>
        private async Task ProcessFilesByType(string fileType, string updateStigFilename, IEnumerable<string> files, CKLUpdateConfig config, ConcurrentBag<string> originalFiles, List<string> filesToReload, List<string> filesToDelete)
        {
            createCKLService createcklservice = new createCKLService();
            var newestChecklist = await createcklservice.CreateCKLFile(updateStigFilename, fileType);
            STIGfunctions stigfunctions = new STIGfunctions();
            var newcklfilename = stigfunctions.getCKLSTIGFilename(updateStigFilename);
            var results = new List<UpdateResult>();

            if (fileType == ".ckl")
            {
                // The created checklist arrives untyped and is cast to the format's document type.
                var newestXDocument = newestChecklist as XDocument;
                results = await UpdateCKLFiles(newestXDocument, newcklfilename, files, config);
            }
            else if (fileType == ".cklb")
            {
                var newestJson = newestChecklist as Newtonsoft.Json.Linq.JObject;
                results = await UpdateCKLBFiles(newestJson, newcklfilename, files, config);
            }

            foreach (var result in results)
            {
                originalFiles.Add(result.OriginalFile);
                // A failed update leaves NewFile null, so the untouched original is queued for
                // reload instead.
                filesToReload.Add(result.NewFile ?? result.OriginalFile);
                // When the new path equals the original the file was replaced in place and must
                // not be deleted.
                if (result.Success && result.OriginalFile != result.NewFile)
                {
                    filesToDelete.Add(result.OriginalFile);
                }
            }
        }

        /// <summary>
        /// Processes one checklist at a time, each holding several STIGs, with the same remove,
        /// delete and reload sequence as the single-STIG path.
        /// </summary>
        public async Task UpdateCKLsMultipleSTIGs(List<KeyValuePair<string, string>> cklswithstigid, CKLUpdateConfig config)
        {
            createCKLService createcklservice = new createCKLService();
            var groups = cklswithstigid.GroupBy(g => g.Key);
            var OriginalFiles = new ConcurrentBag<string>();
            var FilesToReload = new List<string>();
            var FilesToDelete = new List<string>();

            foreach (var group in groups)
            {
                var ckl = group.Select(s => s.Key).FirstOrDefault();
                // The STIG ids come from the table's rows flagged "Yes" for this file, the current
                // ids rather than the target values carried in the input pairs.
                var updatestigids = DataTables.tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("Filename/Path") == ckl && w.Field<string>("Updated STIG Version Available?") == "Yes").Select(s => s.Field<string>("STIGID")).ToList();

                await ProcessCKLsMultipleSTIG(config.FileType, updatestigids, ckl.ToString(), config, OriginalFiles, FilesToReload, FilesToDelete);
            }

            // Remove old CKLs from the current CKL collection
            if ((config.RemoveOldFiles && config.CreateNewFiles) || !config.CreateNewFiles)
            {
                await loadCKLs.RemoveMultipleCKLs(OriginalFiles);
            }

            // Delete old CKLs
            if (!config.CreateNewFiles)
            {
                Parallel.ForEach(FilesToDelete, file => File.Delete(file));
            }

            // Reload the new CKLs
            if (!config.CreateNewFiles)
            {
                loadCKLs loadckls = new loadCKLs();
                loadckls.cklLoaded += (s, e) => OnProgressChanged(s, e);
                await loadckls.loadCKLsAsync(FilesToReload);
            }
        }

        /// <summary>
        /// Works out the output format and dispatches on the file's current format, since the
        /// unchanged STIG sections must be read from it.
        /// </summary>
        private async Task ProcessCKLsMultipleSTIG(string fileType, List<string> updateStigIds, string cklfile, CKLUpdateConfig config, ConcurrentBag<string> originalFiles, List<string> filesToReload, List<string> filesToDelete)
        {
            bool storeOriginalType = await RequireOriginalType(cklfile, updateStigIds);
            string cklCurrentType = Path.GetExtension(cklfile).ToLower();
            // Example: x.cklb holding one STIG that is not being updated with FileType ".ckl"
            // stays .cklb; with nothing carried forward it becomes .ckl; with "original" it stays
            // .cklb.
            string outputFileType = storeOriginalType ? cklCurrentType : fileType == "original" ? cklCurrentType : fileType.ToLower();

            var results = new List<UpdateResult>();
            // Files with any other extension yield an empty result list and are skipped.
            if (cklCurrentType == ".ckl")
            {
                results = await HandleCKLFile(cklfile, updateStigIds, outputFileType, config);
            }
            else if (cklCurrentType == ".cklb")
            {
                results = await HandleCKLBFile(cklfile, updateStigIds, outputFileType, config);
            }

            foreach (var result in results)
            {
                originalFiles.Add(result.OriginalFile);
                filesToReload.Add(result.NewFile ?? result.OriginalFile);
                if (result.Success && result.OriginalFile != result.NewFile)
                {
                    filesToDelete.Add(result.OriginalFile);
                }
            }
        }

        /// <summary>
        /// Returns true when the file holds STIG ids outside updateStigIds; those sections are
        /// copied over as format-specific nodes or objects, so the output must keep the source
        /// format.
        /// </summary>
        private async Task<bool> RequireOriginalType(string originalCklFile, List<string> updateStigIds)
        {
            string originaltype = Path.GetExtension(originalCklFile).ToLower();

            if (originaltype == ".ckl")
            {
                XDocument originalDoc = XDocument.Load(originalCklFile);
                ReadCKL readckl = new ReadCKL();
                var carryforwardstigids = (await readckl.ReadCKLSTIGIDs(originalDoc)).Except(updateStigIds).ToList();
                return carryforwardstigids.Any();
            }
            else if (originaltype == ".cklb")
            {
                var cklbJson = Newtonsoft.Json.Linq.JObject.Parse(FileActions.CKLBfunctions.ReadCKLB(originalCklFile));
                ReadCKLB readcklb = new ReadCKLB();
                var carryforwardstigids = (await readcklb.ReadCKLBSTIGIDs(cklbJson)).Except(updateStigIds).ToList();
                return carryforwardstigids.Any();
            }
            // Unknown extensions report true, keeping the current type.
            return true;
        }


        /// <summary>
        /// Builds a new multi-STIG .ckl from the STIGs being updated, inserts the untouched STIG
        /// nodes from the original, and runs the usual per-file update; a .cklb target is only
        /// honoured when nothing has to be carried forward.
        /// </summary>
        private async Task<List<UpdateResult>> HandleCKLFile(string cklfile, List<string> updateStigIds, string outputFileType, CKLUpdateConfig config)
        {
            XDocument originalDoc = XDocument.Load(cklfile);

            ReadCKL readckl = new ReadCKL();
            var carryforwardstigids = (await readckl.ReadCKLSTIGIDs(originalDoc)).Except(updateStigIds).ToList();
            // This name is used as the template filename in place of a single STIG's filename when
            // naming the output.
            var templatefilename = "Multiple-STIGs";
            createCKLService createcklservice = new createCKLService();


            // When carry-forward ids exist, RequireOriginalType has already forced outputFileType
            // to .ckl, so this branch always writes .ckl.
            if (carryforwardstigids.Any() || outputFileType == ".ckl")
            {
                var carryforwardstignodes = await readckl.ExtractSTIGNodesByIds(originalDoc, carryforwardstigids);
                var newmultcklDoc = await createcklservice.CreateNewestCKLMultipleSTIGs(updateStigIds, ".ckl");
                var newmultcklxDoc = newmultcklDoc as XDocument;
                await readckl.InsertSTIGNodes(newmultcklxDoc, carryforwardstignodes);
                return await UpdateCKLFiles(newmultcklxDoc, templatefilename, new List<string> { cklfile }, config);
            }
            else if (outputFileType == ".cklb")
            {
                var newmultcklbobj = await createcklservice.CreateNewestCKLMultipleSTIGs(updateStigIds, ".cklb");
                var newmultcklbjson = newmultcklbobj as Newtonsoft.Json.Linq.JObject;
                return await UpdateCKLBFiles(newmultcklbjson, templatefilename, new List<string> { cklfile }, config);
            }

            // Reached only for an output type that is neither format.
            return new List<UpdateResult>();
        }

        /// <summary>
        /// Mirror of HandleCKLFile for JSON sources: STIG objects are extracted and inserted
        /// instead of XML nodes.
        /// </summary>
        private async Task<List<UpdateResult>> HandleCKLBFile(string cklfile, List<string> updateStigIds, string outputFileType, CKLUpdateConfig config)
        {
            var cklbInfo = FileActions.CKLBfunctions.ReadCKLB(cklfile);
            var originalJson = Newtonsoft.Json.Linq.JObject.Parse(cklbInfo);

            ReadCKLB readcklb = new ReadCKLB();
            var carryforwardstigids = (await readcklb.ReadCKLBSTIGIDs(originalJson)).Except(updateStigIds).ToList();
            var templatefilename = "Multiple-STIGs";
            createCKLService createcklservice = new createCKLService();

            if (carryforwardstigids.Any() || outputFileType == ".cklb")
            {
                var carryforwardstigobj = await readcklb.ExtractSTIGObjectsByIds(originalJson, carryforwardstigids);
                var newmultcklbobj = await createcklservice.CreateNewestCKLMultipleSTIGs(updateStigIds, ".cklb");
                var newmultcklbjson = newmultcklbobj as Newtonsoft.Json.Linq.JObject;
                await readcklb.InsertSTIGObjects(newmultcklbjson, carryforwardstigobj);
                return await UpdateCKLBFiles(newmultcklbjson, templatefilename, new List<string> { cklfile }, config);
            }
            else if (outputFileType == ".ckl")
            {
                var newmultcklDoc = await createcklservice.CreateNewestCKLMultipleSTIGs(updateStigIds, ".ckl");
                var newmultcklxDoc = newmultcklDoc as XDocument;
                return await UpdateCKLFiles(newmultcklxDoc, templatefilename, new List<string> { cklfile }, config);
            }

            return new List<UpdateResult>();
        }

        /// <summary>
        /// Each file is updated on a thread-pool task; all tasks finish before the results list is
        /// returned, in the order of files.
        /// </summary>
        public async Task<List<UpdateResult>> UpdateCKLFiles(XDocument xdoc, string templatefilename, IEnumerable<string> files, CKLUpdateConfig config)
        {

            // We need to use Task.WhenAll() to ensure that all of the updatecklAsync calls have finished
            var results
                = await Task.WhenAll(files.Select(originalckl => Task.Run(async () =>
                {
                    // The XDocument copy constructor makes a deep copy, so each file's edits stay
                    // off the shared template.
                    XDocument newxdoc = new XDocument(xdoc);

                    string updatedCKL = null;
                    Exception error = null;
                    bool success = true;

                    // Catching per file keeps one failure from faulting Task.WhenAll; the progress
                    // event fires only on success.
                    try
                    {
                        updatedCKL = await UpdateCKL(newxdoc, originalckl, config, templatefilename);
                        OnProgressChanged(this, new EventArgs());
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        success = false;
                    }

                    // On failure NewFile is null and Error holds the exception.
                    return new UpdateResult { OriginalFile = originalckl, NewFile = updatedCKL, Success = success, Error = error };
                })));

            return results.ToList();
        }

        /// <summary>
        /// Outcome of one file's update; callers use OriginalFile, NewFile and Success to choose
        /// what to remove, delete and reload.
        /// </summary>
        public class UpdateResult
        {
            public string OriginalFile { get; set; }
            public string NewFile { get; set; }
            public bool Success { get; set; }
            public Exception Error { get; set; }
        }

        /// <summary>
        /// Reads host and per-rule values from the original file in either format, applies them to
        /// the new document, names it and saves it, returning the path actually written.
        /// </summary>
        private async Task<string> UpdateCKL(XDocument xdoc, string originalfile, CKLUpdateConfig config, string templatefilename)
        {
            // First get the CKL host info from the current checklist
            var (cklupdatehostvalues, cklupdatestigvalues) = await GetUpdateValues(originalfile);

            UpdateCKL updateckl = new UpdateCKL();
            xdoc = await updateckl.UpdateMultipleValuesInCKLAsync(cklupdatehostvalues, cklupdatestigvalues, xdoc, config);

            var newcklfilename = await GetNewFilename(cklupdatehostvalues, config, originalfile, templatefilename);
            // The extension is appended here because the format is known only at this point.
            newcklfilename += ".ckl";

            newcklfilename = await SaveUpdatedCKL(xdoc, newcklfilename, originalfile);

            return newcklfilename;
        }

        /// <summary>
        /// If the target path equals the original, the original is first moved to a .old file.
        /// Under the lock a colliding name is replaced with a duplicate-free one before saving. If
        /// the save throws, the .old file is moved back under the target's extension and that path
        /// is returned, or the original path when nothing was moved.
        /// </summary>
        private async Task<string> SaveUpdatedCKL(XDocument xdoc, string newcklfilename, string originalfile)
        {
            string tempNewFile = await RenameDuplicateFile(newcklfilename, originalfile);

            lock (saveLock)
            {
                if (File.Exists(newcklfilename))
                {
                    newcklfilename = filePathFunctions.newFilenameFromDuplicate(newcklfilename);
                }
                try
                {
                    CKLfunctions.SaveCKL(xdoc, newcklfilename);
                }
                catch (Exception)
                {
                    if (tempNewFile != null)
                    {
                        string originalExtension = Path.GetExtension(newcklfilename);
                        string revertedFile = Path.ChangeExtension(tempNewFile, originalExtension);
                        File.Move(tempNewFile, revertedFile);
                        return revertedFile;
                    }
                    return originalfile;
                }
            }

            // tempNewFile is null when no rename happened, and File.Exists returns false for null,
            // so nothing is deleted then.
            if (File.Exists(tempNewFile))
            {
                File.Delete(tempNewFile);
            }

            return newcklfilename;
        }

        /// <summary>
        /// With CreateNewFiles the name goes under NewCKLLocation and is altered if it already
        /// exists; otherwise it sits in the original file's folder, where a match with the original
        /// path triggers the in-place replace in the save step.
        /// </summary>
        public async Task<string> GetNewFilename(Dictionary<string, string> updateHostValues,CKLUpdateConfig config, string originalfile, string templatefilename)
        {
            filePathFunctions checklistfolder = new filePathFunctions();
            var newcklfilename = checklistfolder.newCKLName(updateHostValues, templatefilename);

            if (config.CreateNewFiles)
            {
                string newcklfullfilename = Path.Combine(config.NewCKLLocation, newcklfilename);
                if (File.Exists(newcklfullfilename))
                {
                    newcklfullfilename = filePathFunctions.newFilenameFromDuplicate(newcklfullfilename);
                }
                return newcklfullfilename;
            }
            else if (!config.CreateNewFiles)
            {
                return Path.Combine(Path.GetDirectoryName(originalfile), newcklfilename);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as UpdateCKLFiles for JSON checklists; the Select is lazy and the tasks
        /// only start when Task.WhenAll enumerates them.
        /// </summary>
        public async Task<List<UpdateResult>> UpdateCKLBFiles(Newtonsoft.Json.Linq.JObject baseJsonObj, string templatefilename, IEnumerable<string> files, CKLUpdateConfig config)
        {
            var tasks = files.Select(originalcklb => Task.Run(async () =>
            {
                // Deep clone the base object for each task so it is not modified between threads.
                Newtonsoft.Json.Linq.JObject newOriginalCKLBObj = baseJsonObj.DeepClone() as Newtonsoft.Json.Linq.JObject;

                string updatedCKLB = null;
                Exception error = null;
                bool success = true;

                try
                {
                    updatedCKLB = await UpdateCKLB(newOriginalCKLBObj, originalcklb, config, templatefilename);
                    OnProgressChanged(this, new EventArgs());
                }
                catch (Exception ex)
                {
                    error = ex;
                    success = false;
                }

                return new UpdateResult { OriginalFile = originalcklb, NewFile = updatedCKLB, Success = success, Error = error };
            }));

            // We need to use Task.WhenAll() to ensure that all of the updatecklAsync calls have finished
            var results = await Task.WhenAll(tasks);

            return results.ToList();
        }

        /// <summary>
        /// Unlike the XML path, the template filename is also passed to the JSON updater.
        /// </summary>
        public async Task<string> UpdateCKLB(Newtonsoft.Json.Linq.JObject jsonObj, string originalfile, CKLUpdateConfig config, string templatefilename)
        {
            // Let's read the CKL host info from the current checklist
            var (cklupdatehostvalues, cklupdatestigvalues) = await GetUpdateValues(originalfile);

            // Now let's update the host info in the new CKL
            UpdateCKLB updatecklb = new UpdateCKLB();
            jsonObj = await updatecklb.UpdateMultipleValuesInCKLBAsync(cklupdatehostvalues, cklupdatestigvalues, jsonObj, config, templatefilename);

            var newcklfilename = await GetNewFilename(cklupdatehostvalues, config, originalfile, templatefilename);
            newcklfilename += ".cklb";
            newcklfilename = await SaveUpdatedCKLB(jsonObj, newcklfilename, originalfile);

            return newcklfilename;
        }

        /// <summary>
        /// Only when the new path equals the original, compared as exact strings, the original is
        /// moved aside. For example C:\a\host.ckl becomes C:\a\host.old. Any earlier host.old is
        /// first renamed to a duplicate-free name because File.Move throws if the destination
        /// exists. Returns null when nothing was moved.
        /// </summary>
        private async Task<string> RenameDuplicateFile(string newcklfilename, string originalfile)
        {
            string tempFileName = null;

            if (newcklfilename == originalfile)
            {
                tempFileName = Path.ChangeExtension(originalfile, ".old");

                if (File.Exists(tempFileName))
                {
                    string backupFileName = filePathFunctions.newFilenameFromDuplicate(tempFileName); // Generates a new filename if a duplicate exists
                    File.Move(tempFileName, backupFileName); // Rename the existing file to the backup file name
                }

                File.Move(originalfile, tempFileName);
            }

            return tempFileName;
        }

        /// <summary>
        /// Mirror of SaveUpdatedCKL for .cklb output, with the same rename, lock, revert and
        /// cleanup steps.
        /// </summary>
        private async Task<string> SaveUpdatedCKLB(Newtonsoft.Json.Linq.JObject jsonObj, string newcklfilename, string originalfile)
        {
            string tempNewFile = await RenameDuplicateFile(newcklfilename, originalfile);

            lock (saveLock)
            {
                if (File.Exists(newcklfilename))
                {
                    newcklfilename = filePathFunctions.newFilenameFromDuplicate(newcklfilename);
                }

                try
                {
                    FileActions.CKLBfunctions.SaveCKLB(jsonObj, newcklfilename);
                }
                catch (Exception)
                {
                    // Revert changes if saving fails
                    if (tempNewFile != null)
                    {
                        string originalExtension = Path.GetExtension(newcklfilename);
                        string revertedFile = Path.ChangeExtension(tempNewFile, originalExtension);
                        File.Move(tempNewFile, revertedFile);
                        return revertedFile;
                    }
                    return originalfile;
                }
            }

            if (File.Exists(tempNewFile))
            {
                File.Delete(tempNewFile);
            }

            return newcklfilename;
        }

        /// <summary>
        /// Returns the host values and the per-rule values of an existing checklist; the JSON
        /// readers receive the raw file text, and unknown extensions yield (null, null).
        /// </summary>
        private async Task<(Dictionary<string, string>, IEnumerable<Dictionary<string, string>>)> GetUpdateValues(string file)
        {
            string filetype = Path.GetExtension(file).ToLower();

            switch (filetype)
            { 
                case ".ckl":
                    {
                        XDocument xdoc = XDocument.Load(file);
                        ReadCKL readckl = new ReadCKL();
                        var cklupdatehostvalues = await readckl.ReadCKLUpdateHostValues(xdoc);
                        var cklupdatestigvalues = await readckl.ReadCKLUpdateValues(xdoc);

                        return (cklupdatehostvalues, cklupdatestigvalues);
                    }
                case ".cklb":
                    {
                        string cklbjsonobj = FileActions.CKLBfunctions.ReadCKLB(file);
                        ReadCKLB readcklb = new ReadCKLB();

                        var cklupdatehostvalues = await readcklb.ReadCKLBUpdateHostValues(cklbjsonobj);
                        var cklupdatestigvalues = await readcklb.ReadCKLBUpdateValues(cklbjsonobj);
                        return (cklupdatehostvalues, cklupdatestigvalues);
                    }
                default:
                    {
                        return (null, null);
                    }
            }
        }

        /// <summary>
        /// Copies each checklist into backupPath, with at most ten copies running at once.
        /// </summary>
        private async Task BackupCKLsAsync(List<string> ckls, string backupPath)
        {
            var semaphore = new SemaphoreSlim(10); // Adjust the number to limit concurrency
            var tasks = new List<Task>();

            foreach (string ckl in ckls)
            {
                // Waiting before starting each task makes the loop itself throttle, so no more
                // than ten tasks are ever in flight.
                await semaphore.WaitAsync(); // Await to enter semaphore
                tasks.Add(Task.Run(async () =>
                {
                    try
                    {
                        string oldcklfilename = Path.GetFileName(ckl);
                        string backupFname = Path.Combine(backupPath, oldcklfilename);

                        if (File.Exists(backupFname))
                        {
                            // File.Copy does not overwrite, so an existing backup name is swapped
                            // for a duplicate-free one.
                            backupFname = filePathFunctions.newFilenameFromDuplicate(backupFname);
                        }

                        // Run file copy in a task to allow for async/await behavior
                        await Task.Run(() => File.Copy(ckl, backupFname));
                    }
                    finally
                    {
                        // Releasing in finally frees the slot even when a copy throws; the
                        // exception then surfaces from Task.WhenAll.
                        semaphore.Release();
                    }
                }));
            }

            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Picks rows flagged "Yes" (only selected rows when updateselected is true) and maps each
        /// row's current STIGID to the first entry that getNewestSTIGFiles returns; rows without a
        /// newer STIG are dropped.
        /// </summary>
        public List<KeyValuePair<string, string>> GetCKLswithUpdates(bool updateselected)
        {
            var cklswithupdates = DataTables.tablesCKL._dtFiles.AsEnumerable()
                .Where(w => w.Field<string>("Updated STIG Version Available?") == "Yes" && 
                (!updateselected || w.Field<bool>("Select")))
                .Select(s => new KeyValuePair<string, string>(s.Field<string>("Filename/Path"), s.Field<string>("STIGID")))
                .ToList();

            STIGfunctions stigfunctions = new STIGfunctions();
            var newStigIDs = new List<KeyValuePair<string, string>>();

            foreach (var kvp in cklswithupdates)
            {
                string currentStigID = kvp.Value;
                var getnewstigids = stigfunctions.getNewestSTIGFiles(currentStigID);
                if (getnewstigids == null || getnewstigids.Count == 0) continue;

                // The Value of the first entry becomes the target, so the result depends on the
                // order getNewestSTIGFiles returns.
                var newStigIDPair = new KeyValuePair<string, string>(kvp.Key, getnewstigids.First().Value);
                newStigIDs.Add(newStigIDPair);
            }

            return newStigIDs;
        }

        /// <summary>
        /// Matches on the STIGFilename column, not on the update flag, and grouping on the path
        /// returns each file once even if several rows match.
        /// </summary>
        public List<string> GetSpecificCKLswithUpdates(string stigtoupdate, bool updateselected)
        {
            var cklswithupdates = DataTables.tablesCKL._dtFiles.AsEnumerable()
            .Where(w => w.Field<string>("STIGFilename") == stigtoupdate &&
            (!updateselected || w.Field<bool>("Select")))
            .GroupBy(g => g.Field<string>("Filename/Path"))
            .Select(s => s.Key)
            .ToList();

            return cklswithupdates;
        }

        #endregion
    }
}
