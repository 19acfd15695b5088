/*
 * Edits checklist (CKL) XML files on disk: each public entry point loads a file with XDocument,
 * changes VULN or ASSET elements, then writes the file back. Per-rule edits find a VULN through
 * its STIG_DATA child whose VULN_ATTRIBUTE is Rule_ID and whose ATTRIBUTE_DATA equals the given
 * rule id, then change that VULN's STATUS, FINDING_DETAILS, COMMENTS or SEVERITY_OVERRIDE.
 * Multi-file operations run one task per file, and each task loads and saves its own document.
 * Multi-rule operations share one loaded document across tasks, lock it for each edit, and save it
 * once at the end. Most entry points show a message box and skip the file when it is missing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace ZentaTia.DataEdits
{
    class editCKL
    {
        #region Edit Single CKL

        /// <summary>
        /// Starts one task per file, each running EditCKL with the same rule id, fields and update
        /// type. No document is shared between these tasks. If any task throws, awaiting WhenAll
        /// rethrows only after every task has finished.
        /// </summary>
        public async Task EditMultipleCKLsValueAsync(List<string> filenames, string ruleId, Dictionary<string, string> fieldToUpdate, editService.UpdateType updateType)
        {
            var tasks = filenames.Select(filename => Task.Run(() => EditCKL(filename, ruleId, fieldToUpdate, updateType))).ToList();        

            await Task.WhenAll(tasks);           
        }

        /// <summary>
        /// Loads one file, applies EditCKLValue to the VULN matching ruleId, then saves through
        /// CKLfunctions.SaveCKL. A missing file ends the method after the message, so nothing is
        /// saved. Other load errors, an unknown field key, or a rule id with no match propagate to
        /// the caller.
        /// </summary>
        public async Task EditCKL(string filename, string ruleId, Dictionary<string, string> fieldsToUpdate, editService.UpdateType updateType)
        {
            XDocument xdoc;

            try
            {             
                xdoc = XDocument.Load(filename);
            }                
            catch (FileNotFoundException)
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + filename, "File Error");
                return;
            }
            

            EditCKLValue(xdoc, ruleId, fieldsToUpdate, updateType);
            await CKLfunctions.SaveCKL(xdoc, filename);
        }

        #endregion

        #region Edit Multiple CKL Values

        /// <summary>
        /// Applies the same field updates to several rules in one file. The document is loaded
        /// once, each rule is edited in its own task, and the file is saved once after all edits
        /// complete.
        /// </summary>
        public async Task EditMultipleCKLValues(string filename, List<string> ruleIDs, Dictionary<string, string> fieldsToUpdate, editService.UpdateType updateType)
        {
            XDocument xdoc;

            try
            { 
                xdoc = XDocument.Load(filename);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + filename, "File Error");
                return;
            }
            
            // XDocument is not safe for concurrent changes, so each task locks the shared
            // document. The edits therefore run one at a time, in whatever order the tasks acquire
            // the lock.
            var tasks = ruleIDs.Select(rule => Task.Run(() => { lock (xdoc) { EditCKLValue(xdoc, rule, fieldsToUpdate, updateType); } })).ToList();
            await Task.WhenAll(tasks);

            // Saving only after WhenAll means every rule's edit is in the document before it is
            // written. If any edit throws, WhenAll rethrows and the file is not saved.
            await CKLfunctions.SaveCKL(xdoc, filename);
        }

        #endregion

        #region Edit CKL Value

        /// <summary>
        /// Finds the one STIG_DATA entry whose Rule_ID data equals ruleId and rewrites fields of
        /// its VULN. Single throws if no entry or more than one entry matches, so a rule id absent
        /// from the file fails the whole call.
        /// </summary>
        public static void EditCKLValue(XDocument xdoc, string ruleId, Dictionary<string, string> fieldsToUpdate, editService.UpdateType updateType)
        {
            var vulnElement = xdoc.Descendants("VULN")
                .Elements("STIG_DATA")
                .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                .Single(i => i.Element("ATTRIBUTE_DATA")?.Value == ruleId);

            foreach (var field in fieldsToUpdate)
            {
                // Maps the caller's lower-case keys to CKL tag names. Any other key throws, and
                // fields handled earlier in this loop stay changed in memory.
                string tagName = field.Key switch
                {
                    "status" => "STATUS",
                    "details" => "FINDING_DETAILS",
                    "comments" => "COMMENTS",
                    _ => throw new ArgumentException("Invalid field: " + field.Key),
                };

                // vulnElement is the STIG_DATA entry, so its Parent is the VULN that holds the
                // tag. An update type not listed here leaves the value untouched.
                switch (updateType)
                {
                    case editService.UpdateType.Replace:
                        vulnElement.Parent.Element(tagName).Value = field.Value;
                        break;
                    case editService.UpdateType.Prepend:
                        // Prepend puts the new text first: an existing "abc" with value "x:"
                        // becomes "x:abc", while Append below would give "abcx:".
                        vulnElement.Parent.Element(tagName).Value = field.Value + vulnElement.Parent.Element(tagName).Value;
                        break;
                    case editService.UpdateType.Append:
                        vulnElement.Parent.Element(tagName).Value = vulnElement.Parent.Element(tagName).Value + field.Value;
                        break;                       
                }                
            }
        }

        #endregion

        #region Find/Replace for Multiple Rules in Single CKL File

        /// <summary>
        /// Runs FindReplaceCKLValue for each rule id against one shared document, locking it for
        /// each edit as EditMultipleCKLValues does, then saves once after every rule is done.
        /// </summary>
        public async Task FindReplaceMultipleValueCKL(string filename, List<string> ruleIDs, string fieldToUpdate, string findvalue, string replacevalue)
        {
            XDocument xdoc;

            try
            {
                xdoc = XDocument.Load(filename);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + filename, "File Error");
                return;
            }

            var tasks = ruleIDs.Select(ruleid => Task.Run(() => { lock (xdoc) { FindReplaceCKLValue(xdoc, ruleid, fieldToUpdate, findvalue, replacevalue); } })).ToList();
            await Task.WhenAll(tasks);

            await CKLfunctions.SaveCKL(xdoc, filename);
        }

        #endregion

        #region Find/Replace Single Value in CKL

        /// <summary>
        /// Locates the VULN for ruleId the same way EditCKLValue does and rewrites one text field.
        /// The key status is not accepted here, so only details and comments can be find/replaced.
        /// </summary>
        public static void FindReplaceCKLValue(XDocument xdoc, string ruleId, string fieldtoupdate, string findtext, string replacetext)
        {
            var vulnElement = xdoc.Descendants("VULN")
                .Elements("STIG_DATA")
                .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                .Single(i => i.Element("ATTRIBUTE_DATA")?.Value == ruleId);

            string tagName = fieldtoupdate switch
            {
                "details" => "FINDING_DETAILS",
                "comments" => "COMMENTS",
                _ => throw new ArgumentException("Invalid field: " + fieldtoupdate),
            };

            // With a null or empty findtext, the whole field becomes replacetext. Otherwise every
            // occurrence of findtext is replaced and the result is trimmed; for example, "Old note
            // " with find "Old" and replace "New" gives "New note". Only the replace path trims.
            vulnElement.Parent.Element(tagName).Value = string.IsNullOrEmpty(findtext) ? replacetext : vulnElement.Parent.Element(tagName).Value.Replace(findtext, replacetext).Trim();
        }

        #endregion

        #region Edit Multiple CKL Host Values

        /// <summary>
        /// Runs EditCKLHost for each file in its own task and waits for all of them, so every file
        /// gets the same host field values.
        /// </summary>
        public async Task EditMultipleCKLHostValuesAsync(List<string> filenames, Dictionary<string, string> fieldsToUpdate)
        {
            var tasks = filenames.Select(filename => Task.Run(() => EditCKLHost(filename, fieldsToUpdate))).ToList();

            await Task.WhenAll(tasks);
        }

        /// <summary>
        /// Loads one file, updates its ASSET block and saves through CKLfunctions.SaveCKL. An
        /// unknown field key throws before the save, so that file stays unchanged on disk.
        /// </summary>
        public async Task EditCKLHost(string filename, Dictionary<string, string> fieldsToUpdate)
        {
            XDocument xdoc;

            try
            {
                xdoc = XDocument.Load(filename);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + filename, "File Error");
                return;
            }


            EditCKLHostValue(xdoc, fieldsToUpdate);
            await CKLfunctions.SaveCKL(xdoc, filename);
        }

        public static void EditCKLHostValue(XDocument xdoc, Dictionary<string, string> fieldsToUpdate)
        {
            // The ASSET element is looked up only as a direct child of the root. Without it, the
            // method shows a message and changes nothing.
            XElement assetElement = xdoc.Root?.Element("ASSET");
            if (assetElement == null)
            {
                MessageBox.Show("No ASSET element found in the XML file.");
                return;
            }

            foreach (var field in fieldsToUpdate)
            {
                // Maps keys to ASSET tag names. An unrecognized key throws ArgumentException and
                // stops the loop.
                string tagName = field.Key switch
                {
                    "role" => "ROLE",
                    "type" => "ASSET_TYPE",
                    "hostname" => "HOST_NAME",
                    "ip" => "HOST_IP",
                    "mac" => "HOST_MAC",
                    "fqdn" => "HOST_FQDN",
                    "comments" => "TARGET_COMMENT",
                    "technologyarea" => "TECH_AREA",
                    "iswebdatabase" => "WEB_OR_DATABASE",
                    "webdbsite" => "WEB_DB_SITE",
                    "webdbinstance" => "WEB_DB_INSTANCE",
                    _ => throw new ArgumentException("Invalid field: " + field.Key),
                };

                XElement existingElement = assetElement.Element(tagName);

                // A tag missing from ASSET is appended at its end instead of failing.
                if (existingElement == null)
                {
                    assetElement.Add(new XElement(tagName, field.Value));
                }
                else
                {
                    existingElement.Value = field.Value;
                }

                // When iswebdatabase is "false", the site and instance values are blanked. This
                // check runs inside the loop, so it repeats for every field. Missing elements are
                // created empty.
                if(fieldsToUpdate.ContainsKey("iswebdatabase") && fieldsToUpdate["iswebdatabase"] == "false")
                {
                    assetElement.SetElementValue("WEB_DB_SITE", string.Empty);
                    assetElement.SetElementValue("WEB_DB_INSTANCE", string.Empty);
                }
            }
        }

        #endregion
        #region Copy All CKL Values

        /// <summary>
        /// Sets the same value on the chosen field of every VULN and writes the file with the
        /// CreateCKL writer settings rather than CKLfunctions.SaveCKL. Any exception is caught and
        /// reported, including an unknown field or a VULN without the tag. For those failures the
        /// writer is never created, so the file is not written.
        /// </summary>
        public async Task EditAllCKLValues(string ckl, string field, string value)
        {
            try
            {
                XDocument xdoc = XDocument.Load(ckl);

                string tagName = field switch
                {
                    "status" => "STATUS",
                    "details" => "FINDING_DETAILS",
                    "comments" => "COMMENTS",
                    _ => throw new ArgumentException("Invalid field: " + field),
                };

                foreach (var element in xdoc.Descendants("VULN"))
                {
                    element.Element(tagName).Value = value;
                }

                XmlWriterSettings settings = ChecklistActions.CreateCKL.cklXMLWriterSettings();

                using (XmlWriter writer = XmlWriter.Create(ckl, settings))
                {
                    xdoc.Save(writer);
                }
            }
            catch
            {
                MessageBox.Show("There has been an error copying this item. CKL was not updated.", "Error In Copy Action");
            }
        }
        /// <summary>
        /// Copies one field into another within every VULN. For example, copyfrom "details" and
        /// copyto "comments" makes each COMMENTS equal its own FINDING_DETAILS. Error handling and
        /// the writer work as in EditAllCKLValues.
        /// </summary>
        public async Task CopyAllCKLValues(string ckl, string copyfrom, string copyto)
        {
            try
            {
                XDocument xdoc = XDocument.Load(ckl);

                string copyFromTag = copyfrom switch
                {
                    "status" => "STATUS",
                    "details" => "FINDING_DETAILS",
                    "comments" => "COMMENTS",
                    _ => throw new ArgumentException("Invalid field: " + copyfrom),
                };

                string copyToTag = copyto switch
                {
                    "status" => "STATUS",
                    "details" => "FINDING_DETAILS",
                    "comments" => "COMMENTS",
                    _ => throw new ArgumentException("Invalid field: " + copyto),
                };

                foreach (var element in xdoc.Descendants("VULN"))
                {
                    // The source is read per VULN, so each vulnerability keeps its own value.
                    // Copying a field onto itself leaves it unchanged.
                    element.Element(copyToTag).Value = element.Element(copyFromTag).Value;                  
                }

                XmlWriterSettings settings = ChecklistActions.CreateCKL.cklXMLWriterSettings();

                using (XmlWriter writer = XmlWriter.Create(ckl, settings))
                {
                    xdoc.Save(writer);
                }
            }
            catch
            {
                MessageBox.Show("There has been an error copying this item. CKL was not updated.", "Error In Copy Action");
            }
        }
        #endregion

        #region Remove Severity Override

        /// <summary>
        /// Clears severity overrides in several files, one task per file. Each task loads and saves
        /// its own document synchronously inside Task.Run.
        /// </summary>
        public async Task RemoveMultipleCKLSeverityOverride(List<string> filenames)
        {
            var tasks = filenames.Select(filename => Task.Run(() => RemoveAllCKLSeverityOverride(filename))).ToList();

            await Task.WhenAll(tasks);
        }

        public static void RemoveAllCKLSeverityOverride(string filename)
        {
            XDocument xdoc;

            try
            {
                xdoc = XDocument.Load(filename);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + filename, "File Error");
                return;
            }

            // Selects the VULNs whose SEVERITY_OVERRIDE is not already empty, so entries that are
            // already cleared are skipped. The query is evaluated lazily by the loop below.
            var vulnElement = xdoc.Descendants("VULN").Where(i => i.Element("SEVERITY_OVERRIDE")?.Value != "");

            foreach (var vuln in vulnElement)
            {
                vuln.Element("SEVERITY_OVERRIDE").Value = "";
            }

            // Writes with XDocument.Save directly, not through CKLfunctions.SaveCKL or the
            // CreateCKL writer settings.
            xdoc.Save(filename);
        }

        /// <summary>
        /// Clears the override for the single VULN matching ruleId. As in EditCKLValue, Single
        /// throws when the rule id matches no entry or several, and the file is then not saved.
        /// </summary>
        public static void RemoveCKLSeverityOverride(string filename, string ruleId)
        {
            XDocument xdoc;

            try
            {
                xdoc = XDocument.Load(filename);
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show("File was not found. Please ensure it has not been renamed, moved, or deleted.\r\n" + filename, "File Error");
                return;
            }

            var vulnElement = xdoc.Descendants("VULN")
                .Elements("STIG_DATA")
                .Where(i => i.Element("VULN_ATTRIBUTE")?.Value == "Rule_ID")
                .Single(i => i.Element("ATTRIBUTE_DATA")?.Value == ruleId);


            // Parent climbs from the matched STIG_DATA entry to its VULN, which holds
            // SEVERITY_OVERRIDE.
            vulnElement.Parent.Element("SEVERITY_OVERRIDE").Value = "";

            xdoc.Save(filename);
        }

        #endregion
    }
}
