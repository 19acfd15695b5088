/*
 * Applies saved checklist results onto a CKL XML template, changing the passed XDocument in place.
 * Host fields are written first, and then each result row is matched to a VULN and overwrites its
 * status, details and comments. Matching tries RuleID first. Only when MatchOnVulnID is set does
 * it fall back to VulnID and then STIGID.
 */
using ZentaTia.DataEdits;
using static ZentaTia.DataServices.updateCKLService;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.ChecklistActions
{
    class UpdateCKL
    {
        public async Task<XDocument> UpdateMultipleValuesInCKLAsync(Dictionary<string, string> updateHostValues, IEnumerable<Dictionary<string, string>> updateValuesList, XDocument templatefilexdoc, CKLUpdateConfig config)
        {

            var useVulnID = config.MatchOnVulnID;
            var overridestatus = config.UpdateStatusOnVulnID;

            //Update hosts values
            editCKL.EditCKLHostValue(templatefilexdoc, updateHostValues);

            //Update the values
            await UpdateCKLValues(updateValuesList, templatefilexdoc, useVulnID, overridestatus);

            return templatefilexdoc;
        }

        /// <summary>
        /// Every row must carry RuleID, Status, Details and Comments keys, plus VulnID and STIGID
        /// when the fallback runs, or the dictionary indexer throws.
        /// </summary>
        public async Task UpdateCKLValues(IEnumerable<Dictionary<string, string>> updateValuesList, XDocument xdoc, bool useVulnID, bool overridestatus)
        {

            // Iterate over the updateValuesList dictionary and swap empty value for the new one from the STIG that is repop

            foreach (var value in updateValuesList)
            {
                //Converts CKLB status to CKL status, if not CKLB status it just returns same value
                var status = CKLBfunctions.CKLBstatusToCKL(value["Status"]);


                // Takes the first STIG_DATA under any VULN whose ATTRIBUTE_DATA equals the value,
                // whatever the attribute's name. Its Parent is that VULN.
                var xvuln = xdoc.Descendants("VULN").Elements("STIG_DATA").FirstOrDefault(w => w.Element("ATTRIBUTE_DATA")?.Value == value["RuleID"]);
                if (xvuln != null)
                {

                    xvuln.Parent.Element("STATUS").Value = status;
                    xvuln.Parent.Element("FINDING_DETAILS").Value = value["Details"];
                    xvuln.Parent.Element("COMMENTS").Value = value["Comments"];
                }
                else if (useVulnID)
                {

                    xvuln = xdoc.Descendants("VULN").Elements("STIG_DATA").FirstOrDefault(w => w.Element("ATTRIBUTE_DATA")?.Value == value["VulnID"]);
                    if (xvuln is null)
                    {
                        xvuln = xdoc.Descendants("VULN").Elements("STIG_DATA").FirstOrDefault(w => w.Element("ATTRIBUTE_DATA")?.Value == value["STIGID"]);
                    }

                    if (xvuln != null)
                    {

                        // Without an override, a fallback match is reset to Not_Reviewed. The old
                        // status is kept in the details: an old status of Open gives a banner
                        // ending in ": Open", then CRLF, then the old details.
                        xvuln.Parent.Element("STATUS").Value = overridestatus ? status : "Not_Reviewed";
                        xvuln.Parent.Element("FINDING_DETAILS").Value = overridestatus ? value["Details"] : "***** This STIG item was updated in the newest version. The previous status from the original checklist was : " + status + "\r\n" + value["Details"];
                        xvuln.Parent.Element("COMMENTS").Value = value["Comments"];
                    }
                }
            }
        }
    }
}
