/*
 * Routes checklist edits to the CKL or CKLB editor by file extension, compared without regard to
 * case. Single-file methods pick one editor and return or await its task. List methods split the
 * paths into .cklb and .ckl lists, create one editor per file and await every edit together with
 * Task.WhenAll. Paths with any other extension are left untouched. The class holds no fields;
 * editors are either created per file or called statically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZentaTia.DataEdits
{
    internal class editService
    {
        /// <summary>
        /// The value is passed through unchanged, and each editor decides how it changes a field.
        /// </summary>
        public enum UpdateType
        {
            Replace,
            Prepend,
            Append
        }

        public Task EditCKL(string filename, string ruleID, Dictionary<string, string> fieldsToUpdate, UpdateType updateType)
        {
            // The editor's task is returned without being awaited, and any other extension yields
            // null instead of a task.
            if (System.IO.Path.GetExtension(filename).ToLower() == ".cklb")
            {
                editCKLB cklb = new editCKLB();
                return cklb.EditCKLB(filename, ruleID, fieldsToUpdate, updateType);
            }
            else if (System.IO.Path.GetExtension(filename).ToLower() == ".ckl")
            {
                editCKL ckl = new editCKL();
                return ckl.EditCKL(filename, ruleID, fieldsToUpdate, updateType);
            }

            return null;
        }

        /// <summary>
        /// This uses the same dispatch as EditCKL, but a single call covers every rule ID in the
        /// list.
        /// </summary>
        public Task EditCKLMultipleValues(string filename, List<string> ruleID, Dictionary<string, string> fieldsToUpdate, UpdateType updateType)
        {
            if (System.IO.Path.GetExtension(filename).ToLower() == ".cklb")
            {
                editCKLB cklb = new editCKLB();
                return cklb.EditMultipleCKLBValues(filename, ruleID, fieldsToUpdate, updateType);
            }
            else if (System.IO.Path.GetExtension(filename).ToLower() == ".ckl")
            {
                editCKL ckl = new editCKL();
                return ckl.EditMultipleCKLValues(filename, ruleID, fieldsToUpdate, updateType);
            }

            return null;
        }

        public async Task EditValueAllCKLs(List<string> ckls, string ruleID, Dictionary<string, string> fieldsToUpdate, UpdateType updateType)
        {
            // Both lists are built before any task starts, and paths whose extension is neither
            // .cklb nor .ckl drop out here.
            var cklbFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".cklb").ToList();
            var cklFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".ckl").ToList();

            var cklbTasks = cklbFiles.Select(file =>
            {
                editCKLB cklb = new editCKLB();
                return cklb.EditCKLB(file, ruleID, fieldsToUpdate, updateType);
            });

            var cklTasks = cklFiles.Select(file =>
            {
                editCKL ckl = new editCKL();
                return ckl.EditCKL(file, ruleID, fieldsToUpdate, updateType);
            });

            // The Select queries are lazy, so the edits start only when WhenAll enumerates them,
            // and then they run concurrently. If one fails, WhenAll still waits for the rest
            // before the await throws.
            await Task.WhenAll(cklbTasks.Concat(cklTasks));
        }

        /// <summary>
        /// Completes when the file has been written; files with other extensions are ignored.
        /// </summary>
        public async Task FindReplaceValueMultipleRuleIDs(string ckl, List<string> ruleIDs, string fieldtoupdate, string findvalue, string replacevalue)
        {
            // Unlike EditCKL, an unknown extension here completes normally instead of giving null.
            if (System.IO.Path.GetExtension(ckl).ToLower() == ".cklb")
            {
                editCKLB cklb = new editCKLB();
                await cklb.FindReplaceMultipleValueCKLB(ckl, ruleIDs, fieldtoupdate, findvalue, replacevalue);
            }
            else if (System.IO.Path.GetExtension(ckl).ToLower() == ".ckl")
            {
                editCKL ckl1 = new editCKL();
                await ckl1.FindReplaceMultipleValueCKL(ckl, ruleIDs, fieldtoupdate, findvalue, replacevalue);
            }
        }

        public async Task EditCKLHostInformation(List<string> ckls, Dictionary<string, string> fieldsToUpdate)
        {
            var cklbFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".cklb").ToList();
            var cklFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".ckl").ToList();

            var cklbTasks = cklbFiles.Select(file =>
            {
                editCKLB cklb = new editCKLB();
                // Task.Run places each host edit on the thread pool, so edits to several files can
                // overlap even when the editor method does its work synchronously.
                return Task.Run(() => cklb.EditCKLBHostValue(file, fieldsToUpdate));
            });

            var cklTasks = cklFiles.Select(file =>
            {
                editCKL ckl = new editCKL();
                return Task.Run(() => ckl.EditCKLHost(file, fieldsToUpdate));
            });

            await Task.WhenAll(cklbTasks.Concat(cklTasks));
        }
        /// <summary>
        /// Gives the same field and value to each file's editor, processing all files concurrently
        /// and awaiting them together.
        /// </summary>
        public async Task EditAllCKLValues(List<string> ckls, string field, string value)
        {
            var cklbFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".cklb").ToList();
            var cklFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".ckl").ToList();

            var cklbTasks = cklbFiles.Select(file =>
            {
                editCKLB cklb = new editCKLB();
                return cklb.EditAllCKLBValues(file, field, value);
            });

            var cklTasks = cklFiles.Select(file =>
            {
                editCKL ckl = new editCKL();
                return ckl.EditAllCKLValues(file, field, value);
            });

            await Task.WhenAll(cklbTasks.Concat(cklTasks));
        }

        /// <summary>
        /// Gives each file's editor the copyfrom and copyto names; the files are processed
        /// concurrently and awaited together.
        /// </summary>
        public async Task CopyAllCKLValues(List<string> ckls, string copyfrom, string copyto)
        {
            var cklbFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".cklb").ToList();
            var cklFiles = ckls.Where(file => System.IO.Path.GetExtension(file).ToLower() == ".ckl").ToList();

            var cklbTasks = cklbFiles.Select(file =>
            {
                editCKLB cklb = new editCKLB();
                return cklb.CopyAllCKLBValues(file, copyfrom, copyto);
            });

            var cklTasks = cklFiles.Select(file =>
            {
                editCKL ckl = new editCKL();
                return ckl.CopyAllCKLValues(file, copyfrom, copyto);
            });

            await Task.WhenAll(cklbTasks.Concat(cklTasks));
        }

        /// <summary>
        /// Calls the static removers on the thread pool, one task per file. Other extensions get a
        /// completed task, so WhenAll receives one task per name.
        /// </summary>
        public async Task RemoveAllCKLSeverityOverrideAsync(List<string> filenames)
        {
            await Task.WhenAll(filenames.Select(filename =>
            {
                if (System.IO.Path.GetExtension(filename).ToLower() == ".cklb")
                {
                    return Task.Run(() => editCKLB.RemoveAllCKLBSeverityOverride(filename));
                }
                else if (System.IO.Path.GetExtension(filename).ToLower() == ".ckl")
                {
                    return Task.Run(() => editCKL.RemoveAllCKLSeverityOverride(filename));
                }
                return Task.CompletedTask;
            }));
        }


        /// <summary>
        /// Runs synchronously on the caller's thread, unlike the bulk removal, and does nothing for
        /// other extensions.
        /// </summary>
        public void RemoveCKLSeverityOverride(string filename, string ruleID)
        {
            if (System.IO.Path.GetExtension(filename).ToLower() == ".cklb")
            {
                editCKLB.RemoveCKLBSeverityOverride(filename, ruleID);
            }
            else if (System.IO.Path.GetExtension(filename).ToLower() == ".ckl")
            {
                editCKL.RemoveCKLSeverityOverride(filename, ruleID);
            }
        }
    }
}
