using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using global::ZentaTia.Properties;

namespace ZentaTia.ChecklistActions
{
    internal class SplitCKL
    {
        public async Task split(string cklFilePath)
        {
            if (!File.Exists(cklFilePath))
                return;

            // Load the source XML using XDocument
            XDocument sourceXdoc = XDocument.Load(cklFilePath);

            // Extract the host name from the ASSET element
            string hostName = sourceXdoc.Root?.Element("ASSET")?.Element("HOST_NAME")?.Value ?? "Unknown";

            // Get all <iSTIG> elements from <STIGS>
            // If there are no iSTIGS then return 
            var iSTIGs = sourceXdoc.Root?.Element("STIGS")?.Elements("iSTIG").ToList();
            // A checklist with no STIGS element or no iSTIG entries writes no files.
            if (iSTIGs == null || !iSTIGs.Any())
                return;

            string saveDestination = Settings.Default.ucConsolidateCKLSavePath;

            foreach(XElement iSTIG in iSTIGs)
            {
                // get the stig id for the stig
                string stigId = iSTIG.Element("STIG_INFO")?.Elements("SI_DATA")
                    .FirstOrDefault(si => (string)si.Element("SID_NAME") == "stigid")?
                    .Element("SID_DATA")?.Value;

                // Entries without a stigid cannot be named and are skipped.
                if (string.IsNullOrEmpty(stigId))
                    continue;

                // The iSTIG is wrapped in a minimal CHECKLIST document so that the shared version
                // reader can be reused. A copy is used so the source tree is not changed.
                float versionValue = CKLfunctions.versionNumxdoc(
                    new XDocument(
                        new XElement("CHECKLIST",
                            new XElement("STIGS",
                                new XElement(iSTIG)))
                    ));


                string versionString = iSTIG.Element("STIG_INFO")?.Elements("SI_DATA")
                    .FirstOrDefault(si => (string)si.Element("SID_NAME") == "releaseinfo")?
                    .Element("SID_DATA")?.Value;

                float releaseValue = CKLfunctions.releaseNum(versionString);

                // Construct the version and release suffix
                string versionSuffix = $"_V{versionValue}R{releaseValue}";

                // Copying the whole document keeps the ASSET data and root content in every output
                // file. Only STIGS is then replaced.
                XDocument destinationXdoc = new XDocument(sourceXdoc);

                // Add the single <iSTIG> element to the new file
                XElement stigsDest = destinationXdoc.Root?.Element("STIGS");
                stigsDest?.RemoveAll();
                // RemoveAll also drops any STIGS attributes. A copy without STIGS is skipped.
                if (stigsDest == null)
                    continue;
                stigsDest.Add(new XElement(iSTIG)); // <-- Add a clone, not the original

                // Create the new file path by combining the save destination and new filename
                string newFilenamePath = Path.Combine(saveDestination, ToFileName($"{hostName}-{stigId}{versionSuffix}.ckl"));

                // An existing file is never overwritten; a derived name is used.
                if (File.Exists(newFilenamePath))
                {
                    newFilenamePath = filePathFunctions.newFilenameFromDuplicate(newFilenamePath);
                }
                destinationXdoc.Save(newFilenamePath);
            }
        }

        /// <summary>
        /// Replaces each character that is invalid in a file name with '_', for example a ':' from
        /// a host name.
        /// </summary>
        private static string ToFileName(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return name;
        }
    }
}
