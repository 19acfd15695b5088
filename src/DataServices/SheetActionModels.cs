using System.Collections.Generic;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// What the sheet is allowed to say.
    /// </summary>
    public sealed class SheetRunOptions
    {
        /// <summary>
        /// All three parts are written unless a flag is turned off.
        /// </summary>
        public bool UpdateStatus { get; set; } = true;
        public bool UpdateDetails { get; set; } = true;
        public bool UpdateComments { get; set; } = true;

        /// <summary>One of blank / before / after / overwrite.</summary>
        public TextUpdate TextUpdate { get; set; }

        /// <summary>Where revised checklists are written.</summary>
        public string OutputFolder { get; set; }

        /// <summary>.cklb or .ckl -- the checklist actions already produce both.</summary>
        public string Extension { get; set; } = ".cklb";
    }

    /// <summary>
    /// Everything a row means once it is worked out against the app, and
    /// nothing yet written.
    /// </summary>
    internal sealed class SheetRowPlan
    {
        public System.Data.DataRow Row;
        public string Host;
        public string Stig;
        public System.Collections.Generic.List<string> Ids =
            new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> Targets =
            new System.Collections.Generic.List<string>();

        // The row, normalised so the writer can use it without reparsing.
        public string VulnId;       //What the sheet said
        public string RuleId;
        public string CheckId;
        public string StatusText;
        /// <summary>
        /// Keeps the raw sheet text alongside the normalised status.
        /// </summary>
        public string Status;       //.ckl wording; .cklb wording is derived in the writer
        public string Details;
        public string Comments;

        // Host values the rows carry.
        public string IP;
        public string MAC;
        public string FQDN;

        /// <summary>Set when the row's STIG and its IDs point at different STIGs.</summary>
        public string IgnoredStig;
        public string StigFilename;
        public string StigId;

        /// <summary>STIG could not be proven by STIG Name; Vuln ID selected it uniquely.</summary>
        public bool StigFromIds;
        public string Problem;
        /// <summary>
        /// Any non-null Problem, even an empty one, marks the row as not usable.
        /// </summary>
        public bool Ok { get { return Problem == null; } }
    }

    public sealed class SheetRunResult
    {
        /// <summary>
        /// These counters cover a whole run. Errors collects messages instead of stopping the run.
        /// </summary>
        public int Checklists { get; set; }
        public int RulesChanged { get; set; }
        public int RowsNotFound { get; set; }
        public System.Collections.Generic.List<string> Paths { get; } =
            new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<string> Errors { get; } =
            new System.Collections.Generic.List<string>();
    }
}
