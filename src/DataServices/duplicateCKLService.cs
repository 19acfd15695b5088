using ZentaTia.DataEdits;
using ZentaTia.DataTables;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ZentaTia.DataServices
{
    /// <summary>
    /// Copies one checklist to every host row, raising ProgressChanged once per host.
    /// </summary>
    internal class duplicateCKLService
    {
        public delegate void ProgressChangedEventHandler();
        public event ProgressChangedEventHandler ProgressChanged;
        // Hosts are copied side by side; the free-name check and the write are made under this lock.
        private readonly object saveLock = new object();

        protected virtual void OnProgressChanged()
        {
            ProgressChanged?.Invoke();
        }

        /// <summary>
        /// dthosts needs Hostname, IP, MAC and FQDN columns.
        /// </summary>
        public async Task DuplicateCKLs(DataTable dthosts, string CKLtoCopy, string copypath)
        {
            var rowsMatchingFilename = tablesCKL._dtFiles.AsEnumerable().Where(w => w.Field<string>("Filename/Path") == CKLtoCopy);
            string fileextension = Path.GetExtension(CKLtoCopy).ToLower();
            // Used as the output suffix unless exactly one loaded file row matches CKLtoCopy.
            string stigname = "-Multiple_STIGs" + fileextension;
            if (rowsMatchingFilename.Count() == 1)
            {
                // Safely get the first STIGID, returning null if none exist
                var STIGID = rowsMatchingFilename.Select(s => s.Field<string>("STIGID")).FirstOrDefault();

                // Safely get the first Version, returning 0 if none exist
                var version = rowsMatchingFilename.Select(s => s.Field<float>("Version")).FirstOrDefault();

                // Safely get the first Release, returning 0 if none exist
                var release = rowsMatchingFilename.Select(s => s.Field<float>("Release")).FirstOrDefault();

                // Get their extensions           
                string extension = Path.GetExtension(CKLtoCopy);

                // For example, STIGID "X", version 2 and release 5 with a .cklb source give
                // "X_V2R5.cklb".
                stigname = STIGID + "_V" + version.ToString() + "R" + release.ToString() + fileextension;
            }
            //if extension is ckl, then do these actions
            if (fileextension == ".ckl")
            {


                // Every host's copy is awaited, so the method finishes once all files are written.
                await Task.WhenAll(dthosts.AsEnumerable().Select(async drow =>
                {
                    await Task.Run(() => createCKL(drow, CKLtoCopy, stigname, copypath));

                    //this will update my progress bar
                    OnProgressChanged();
                }));
            }

            //if extension is cklb, then do these actions
            if (fileextension == ".cklb")
            {
                await Task.WhenAll(dthosts.AsEnumerable().Select(async drow =>
                {
                    await Task.Run(() => createCKLB(drow, CKLtoCopy, stigname, copypath));
                    //this will update my progress bar
                    OnProgressChanged();
                }));
            }
        }

        /// <summary>
        /// Only the ASSET host fields are replaced; the rest of the source document is saved
        /// unchanged.
        /// </summary>
        private async Task createCKL(DataRow row, string ckl, string stigname, string savepath)
        {
            string hostname = row["Hostname"].ToString();
            string ip = row["IP"].ToString();
            string macaddress = row["MAC"].ToString();
            string fqdn = row["FQDN"].ToString();

            XDocument doc = XDocument.Load(ckl);
            //if i need to, i can implement asset type here but this is how we're duplicating a CKL where we create an asset from scratch. 
            XElement assetInfo = doc.Root?.Element("ASSET");
            // Throws if the document has no ASSET element or any of these child elements.
            assetInfo.Element("HOST_NAME").Value = hostname;
            assetInfo.Element("HOST_IP").Value = ip;
            assetInfo.Element("HOST_MAC").Value = macaddress;
            assetInfo.Element("HOST_FQDN").Value = fqdn;
            assetInfo.Element("WEB_OR_DATABASE").Value = "false";
            assetInfo.Element("WEB_DB_SITE").Value = string.Empty;
            assetInfo.Element("WEB_DB_INSTANCE").Value = string.Empty;

            // Hosts with the same name collide here; the existing-file check then picks another
            // name via newFilenameFromDuplicate. The check and the save are made under one lock,
            // so two rows of one host cannot both find the same name free.
            string savefile = savepath + @"\" + hostname + "_" + stigname;
            lock (saveLock)
            {
                if (File.Exists(savefile))
                {
                    savefile = filePathFunctions.newFilenameFromDuplicate(savefile);
                }
                doc.Save(savefile);
            }

        }

        private async Task createCKLB(DataRow row, string ckl, string stigname, string savepath)
        {
            string hostname = row["Hostname"].ToString();
            string ip = row["IP"].ToString();
            string macaddress = row["MAC"].ToString();
            string fqdn = row["FQDN"].ToString();

            string savefile = savepath + @"\" + hostname + "_" + stigname;
            lock (saveLock)
            {
                if (File.Exists(savefile))
                {
                    savefile = filePathFunctions.newFilenameFromDuplicate(savefile);
                }
                // The file is copied first and the host fields are then edited in place on the copy.
                File.Copy(ckl, savefile);
            }

            editService editservice = new editService();
            await editservice.EditCKLHostInformation(new System.Collections.Generic.List<string> { savefile },
                    new System.Collections.Generic.Dictionary<string, string>
                    {
                        {"hostname", hostname },
                        {"ip", ip },
                        {"mac", macaddress },
                        {"fqdn", fqdn },
                        {"iswebdatabase", "false" },
                        {"webdbsite", string.Empty },
                        {"webdbinstance", string.Empty },
                    });
        }
    }
}
