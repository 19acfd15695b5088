using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using static ZentaTia.Repository.Backend.repVulnsData;

namespace ZentaTia.Repository.Operational
{
    /// <summary>
    /// The loaded checklist findings (tablesCKL._dtCKL, Nessus findings included) as models for the
    /// POA&amp;M report.
    /// </summary>
    public static class StigData
    {
        public static IEnumerable<VulnModel> GetAllVulnerabilitiesAsModels(bool splitControls)
        {
            // The ID written to "Security Checks" is the one chosen on the POA&M page.
            string checkIDcolumn;
            switch (Properties.Settings.Default.RepPOAMSeverityCheckType)
            {
                case "RuleID":
                    checkIDcolumn = "RuleID";
                    break;
                case "STIGID":
                    checkIDcolumn = "STIGID";
                    break;
                default:
                    checkIDcolumn = "VulnID";
                    break;
            }
            string noPlan = tablesCKL._dtCKL.Columns["Mitigation"].DefaultValue.ToString();

            foreach (DataRow r in tablesCKL._dtCKL.AsEnumerable().ToList())
            {
                string control = r.Field<string>("Control") ?? "";
                string ap = r.Field<string>("AP") ?? "";
                string rev5ap = r.Field<string>("rev5AP") ?? "";
                string planMitigation = r.Field<string>("Mitigation");

                var model = new VulnModel
                {
                    checklist_id = r.Field<string>("Filename"),
                    stig_id = r.Field<string>("STIGID"),
                    displayname = r.Field<string>("Hostname"),
                    hostip = r.Field<string>("HostIP"),
                    severity = r.Field<string>("Severity"),
                    control = control,
                    rev5ap = rev5ap,
                    ap = ap,
                    ccis = r.Field<string>("CCI"),
                    ccisvalueonly = r.Field<string>("CCI"),
                    checkID = r.Field<string>(checkIDcolumn),
                    checkidpatternseverity = loadPOAMstatus.TranslateSeverity(r.Field<string>("Severity")),
                    source = r.Field<string>("Source"),
                    stigtype = r.Field<string>("STIGFilename"),
                    groupid = r.Field<string>("VulnID"),
                    ruleid = r.Field<string>("RuleID"),
                    vulnid = r.Field<string>("VulnID"),
                    title = r.Field<string>("Title"),
                    discussion = r.Field<string>("Discussion"),
                    plandetails = r.Field<string>("Remediation Details"),
                    plansourcedesc = r.Field<string>("Remediation Action"),
                    mitigations = "",
                    detailsandcomments = planMitigation == noPlan ? "" : planMitigation,
                    justificationstatus = r.Field<string>("Status"),
                    finding_details = r.Field<string>("Finding Details"),
                    comments = r.Field<string>("Finding Comments"),
                };

                // Split: one model per control, each keeping the procedures of its own control.
                string[] controls = control.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);
                if (!splitControls || controls.Length < 2)
                {
                    yield return model;
                    continue;
                }
                foreach (string c in controls)
                {
                    var split = (VulnModel)model.MemberwiseCopy();
                    split.control = c;
                    split.ap = ProceduresOf(ap, c);
                    split.rev5ap = ProceduresOf(rev5ap, c);
                    yield return split;
                }
            }
        }

        private static string ProceduresOf(string procedures, string control)
        {
            return string.Join("; ", procedures.Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries)
                .Where(p => p.StartsWith(control + ".")));
        }
    }
}

namespace ZentaTia.Repository.Backend
{
    /// <summary>
    /// The shape of one finding of the loaded checklists, as the POA&amp;M report reads it.
    /// </summary>
    public static class repVulnsData
    {
        public class VulnModel
        {
            public string checklist_id { get; set; }
            public string stig_id { get; set; }
            public string displayname { get; set; }
            public string hostip { get; set; }
            public string severity { get; set; }
            public string control { get; set; }
            public string rev5ap { get; set; }
            public string ap { get; set; }
            public string ccis { get; set; }
            public string ccisvalueonly { get; set; }
            public string checkID { get; set; }
            public string checkidpatternseverity { get; set; }
            public string source { get; set; }
            public string stigtype { get; set; }
            public string groupid { get; set; }
            public string ruleid { get; set; }
            public string vulnid { get; set; }
            public string title { get; set; }
            public string discussion { get; set; }
            public string plandetails { get; set; }
            public string plansourcedesc { get; set; }
            public string mitigations { get; set; }
            public string detailsandcomments { get; set; }
            public string justificationstatus { get; set; }
            public string finding_details { get; set; }
            public string comments { get; set; }

            internal object MemberwiseCopy() => MemberwiseClone();
        }
    }
}
