using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;
using ZentaTia.ChecklistActions;
using ZentaTia.FileActions;
using ZentaTia.Properties;

namespace ZentaTia
{
    /// <summary>
    /// Reading and writing the parts of a .ckl checklist that the loaders and editors share.
    /// </summary>
    public static class CKLfunctions
    {
        /// <summary>
        /// Writes the checklist with the shared CKL writer settings. The write is done before the task is returned,
        /// so callers that do not await it still find the file written.
        /// </summary>
        public static Task SaveCKL(XDocument doc, string path)
        {
            using (XmlWriter writer = XmlWriter.Create(path, CreateCKL.cklXMLWriterSettings()))
            {
                doc.Save(writer);
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs an XCCDF benchmark of the STIG library through the stylesheet and writes the checklist to outputFile.
        /// </summary>
        public static void TransformCKL(string xccdfPath, string outputFile, XslCompiledTransform xslt)
        {
            XDocument ckl = new CreateCKL().TransformCKLXDOC(System.IO.Path.GetFileName(xccdfPath), xslt);
            if (ckl != null)
                SaveCKL(ckl, outputFile);
        }

        /// <summary>
        /// The date of a release text such as "Release: 12 Benchmark Date: 25 Oct 2023"; DateTime.MinValue when the
        /// text holds no date, null when there is no text.
        /// </summary>
        public static DateTime? releaseDate(string releaseInfo)
        {
            if (releaseInfo == null) return null;
            Match m = Regex.Match(releaseInfo, @"Benchmark Date:\s*(.+)$");
            string[] formats = { "d MMM yyyy", "dd MMM yyyy", "d MMMM yyyy", "dd MMMM yyyy", "yyyy-MM-dd", "M/d/yyyy" };
            if (m.Success && DateTime.TryParseExact(m.Groups[1].Value.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                return date;
            return DateTime.MinValue;
        }

        /// <summary>
        /// The release number of a release text such as "Release: 12 Benchmark Date: ...", or of a text that is the
        /// number itself (the loaders pass both); 0 when there is none.
        /// </summary>
        public static float releaseNum(string releaseInfo)
        {
            Match m = Regex.Match(releaseInfo ?? "", @"Release:\s*([0-9.]+)");
            return m.Success ? toFloat(m.Groups[1].Value) : toFloat(releaseInfo);
        }

        /// <summary>
        /// A version text as a number; 0 when it is not one.
        /// </summary>
        public static float versionNum(string version)
        {
            return toFloat(version);
        }

        /// <summary>
        /// The version of the first STIG of a checklist.
        /// </summary>
        public static float versionNumxdoc(XDocument xdoc)
        {
            return versionNum(xdoc.Root?.Element("STIGS")?.Elements("iSTIG").Elements("STIG_INFO").Elements("SI_DATA")
                .Where(i => i.Element("SID_NAME")?.Value == "version")
                .Select(i => i.Element("SID_DATA")?.Value).FirstOrDefault());
        }

        /// <summary>
        /// A vulnerability's target key as a number; 0 when it is not one.
        /// </summary>
        public static float targetKey(string tkey)
        {
            return toFloat(tkey);
        }

        /// <summary>
        /// The short host name of a fully qualified one; an IP address is kept whole.
        /// </summary>
        public static string removeHostnameFQDN(string hostname)
        {
            if (string.IsNullOrEmpty(hostname) || System.Net.IPAddress.TryParse(hostname, out _)) return hostname;
            int dot = hostname.IndexOf('.');
            return dot > 0 ? hostname.Substring(0, dot) : hostname;
        }

        /// <summary>
        /// The severity label of a .ckl severity, as the business-rule setting chooses; checklists of both formats share it.
        /// </summary>
        public static string CKLseverity(string severity)
        {
            return CKLBfunctions.CKLBseverity(severity);
        }

        /// <summary>
        /// Fills each blank classification of the checklist with the default classification and saves the file.
        /// </summary>
        public static void CorrectClassification(XDocument xdoc, string filePath)
        {
            foreach (XElement sidata in xdoc.Root?.Element("STIGS")?.Elements("iSTIG").Elements("STIG_INFO").Elements("SI_DATA")
                .Where(i => i.Element("SID_NAME")?.Value == "classification").ToList() ?? Enumerable.Empty<XElement>().ToList())
            {
                XElement data = sidata.Element("SID_DATA");
                if (data == null)
                    sidata.Add(new XElement("SID_DATA", Settings.Default.DefaultClassification));
                else if (string.IsNullOrEmpty(data.Value))
                    data.Value = Settings.Default.DefaultClassification;
            }
            SaveCKL(xdoc, filePath);
        }

        private static float toFloat(string value)
        {
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float number) ? number : 0;
        }
    }
}
