/*
 * Builds a file name from the naming settings in RenameCKLConfig. getNewHostname puts together a
 * host part, a version-tagged STIG part and optional begin and end parts, joined by the separator.
 * It then passes the result through removeInvalidFileChars.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using ZentaTia.Properties;
using System;
using System.Linq;
using System.Windows.Forms;
using static ZentaTia.DataServices.renameCKLService;
namespace ZentaTia.DataServices
{
    internal class renameCKLService
    {
        public class RenameCKLConfig
        {
            public string hostname { get; set; }
            public string stig { get; set; }
            public int version { get; set; }
            public int release { get; set; }
            public string site { get; set; }
            public string instance { get; set; }
            public bool multiple { get; set; }
            public bool hosttitle { get; set; }
            public string begin { get; set; }
            public string end { get; set; }
            public string separator { get; set; }
            public string filetype { get; set; }
        }

        /// <summary>
        /// Example: hostname WEB01, instance SQL, empty site, stig Windows, version 2, release 5,
        /// empty begin and end, separator "_" and filetype ".ckl" give
        /// "WEB01(SQL)_Windows_V2R5.ckl". With hosttitle set, the parts swap to
        /// "Windows_V2R5_WEB01(SQL).ckl". With multiple set, the STIG part becomes
        /// "Multiple_STIGs". filetype is always appended.
        /// </summary>
        public string getNewHostname(RenameCKLConfig config)
        {
            string tmpSite = config.site == "" ? "" : $"({config.site})";
            string tmpInstance = config.instance == "" ? "" : $"({config.instance})";

            string str_hostname = $"{config.hostname}{tmpSite}{tmpInstance}";
            string str_STIG = $"{config.stig}_V{config.version}R{config.release}";

            string str_begin = config.begin == "" ? "" : config.begin + config.separator;
            string str_end = config.end == "" ? config.filetype : config.separator + config.end + config.filetype;

            if (config.multiple) { str_STIG = "Multiple_STIGs"; }

            string newhostname = str_begin + str_hostname + config.separator + str_STIG + str_end;

            if (config.hosttitle) { newhostname = str_begin + str_STIG + config.separator + str_hostname + str_end; }

            newhostname = removeInvalidFileChars(newhostname);

            return newhostname;
        }
        /// <summary>
        /// Removes each invalid character from the whole name, including the separator and
        /// extension, so a separator made only of such characters disappears.
        /// </summary>
        static string removeInvalidFileChars(string fname)
        {
            // Remove invalid symbols from file name
            string invalidsymbols = new string(System.IO.Path.GetInvalidFileNameChars()) + new string(System.IO.Path.GetInvalidPathChars());
            return invalidsymbols.Aggregate(fname, (cur, x) => cur.Replace("" + x, ""));
        }
    }
}
