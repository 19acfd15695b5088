/*
 * Merges vulnerability records with status records into flat report rows, and marks each
 * vulnerability with whether a matching status record exists. GetAllDataAsync reads three saved
 * settings to choose line-break separators. It then runs a grouped join on a background thread and
 * turns each vulnerability into a new anonymous row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Data;
using ZentaTia.Properties;
using System.Linq;

namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        private static async Task<List<dynamic>> GetAllDataAsync(List<dynamic> vulns, List<dynamic> poamstatus)
        {
            var adddetails = Settings.Default.RepPOAMAddDetails;
            var addcomments = Settings.Default.RepPOAMAddComments;
            var planmitigations = Settings.Default.RepPOAMUsePlanMitigation;
            var mitigationseparator = "";
            // A line break goes between the mitigations and details text only when both of these
            // settings are on; otherwise the two are joined directly.
            if (planmitigations && adddetails)
            {
                mitigationseparator = "\r\n";
            }
            string detailsseparator = "";
            // In the same way, details and comments are split by a line break only when
            // add-details and add-comments are both on.
            if (addcomments && adddetails)
            {
                detailsseparator = "\r\n";
            }

            // Wrap the LINQ operation in Task.Run to offload it to a background thread
            return await Task.Run(() =>
            {
                // GroupJoin keeps every vulnerability in its input order, matching its vulnid to a
                // status record's v, even when no status record matches.
                var combinedData = vulns.AsEnumerable().GroupJoin(
                    poamstatus.AsEnumerable(),
                    vuln => vuln.vulnid,
                    poam => poam.v,
                    (vuln, poam) => new { VULN = vuln, POAM = poam }
                ).Select(s => {
                    // Only the first matching status record is read: type A with status Open gives
                    // "Yes (A)-Open", and no match gives "No".
                    dynamic poamStatus = s.POAM.FirstOrDefault() != null ? "Yes (" + s.POAM.Select(v => v.type).FirstOrDefault() + ")-" + s.POAM.Select(v => v.status).FirstOrDefault() : "No";
                    dynamic finding_number = s.VULN.vulnid;
                    dynamic finding_title = s.VULN.title;
                    dynamic comment = s.VULN.discussion;
                    dynamic resources_affected = s.VULN.displayname;
                    dynamic ip_address = s.VULN.hostip;
                    dynamic assetid = s.VULN.source;
                    dynamic security_control_number = s.VULN.control;
                    dynamic severity = TranslateSeverity(s.VULN.severity);
                    // Separators are added whether or not the fields around them hold text; with
                    // every setting on, mitigations M, details D and comments C give M, a line
                    // break, D, a line break, then C.
                    dynamic milestone_changes = s.VULN.mitigations + mitigationseparator + s.VULN.details + detailsseparator + s.VULN.comments;

                    return new
                    {
                        inpoam = poamStatus,
                        vulnid = finding_number,
                        title = finding_title,
                        discussion = comment,
                        hostnames = resources_affected,
                        ip_address = ip_address,
                        source = assetid,
                        control = security_control_number,
                        translatedseverity = severity,
                        mitigation = milestone_changes
                    };
                }).ToList<dynamic>();

                return combinedData;
            });
        }
    }
}
