/*
 * Stores a project's identifying strings and several lists of strings as settable properties with
 * no logic; the lists start empty, while the single-string properties stay null until assigned.
 */
using System.Collections.Generic;

namespace ZentaTia.Models
{
    public class ProjectFile
    {
        public string eMASSID { get; set; }
        public string SystemName { get; set; }
        public string SystemAcronym { get; set; }
        public string Testplan { get; set; }
        public string eMASSPOAM { get; set; }
        public string TRExport { get; set; }
        /// <summary>
        /// Each list default is only a starting value, so a setter can still replace it with null.
        /// </summary>
        public List<string> CKLs { get; set; } = new List<string>();

        public List<string> NessusFiles { get; set; } = new List<string>();

        public List<string> AWSInspectorFiles { get; set; } = new List<string>();

        public List<string> RemediationPlanFiles { get; set; } = new List<string>();

        public List<string> SCAPResults { get; set; } = new List<string>();

        public string AP_Offline { get; set; }
    }
}
