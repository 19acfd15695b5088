/*
 * Loads assemblies stored as embedded resources in the running assembly and keeps them in a static
 * dictionary keyed by assembly full name, so Get can return them later. Load first tries to load
 * the resource bytes straight from memory. If that throws, it writes the bytes to a file in the
 * temp folder and loads the assembly from that file. The temp file is rewritten only when its
 * SHA-1 hash differs from the resource's hash. Get returns null until Load has added the requested
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;

namespace ZentaTia
{
    internal class EmbeddedAssembly
    {
        /// <summary>
        /// Shared by Load and Get and created on the first Load call; a Get before any Load sees
        /// null and returns null.
        /// </summary>
        static Dictionary<string, Assembly> dic = null;

        public static void Load(string embeddedResource, string fileName)
        {

            if (dic == null)
            {
                dic = new Dictionary<string, Assembly>();
            }

            byte[] ba = null;
            Assembly asm = null;

            using (Stream stm = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResource))
            {
                if (stm == null)
                {
                    // Raised when the name does not match any manifest resource; the dictionary
                    // may already exist but is left unchanged.
                    throw new Exception(embeddedResource + " is not found in Embedded Resources.");
                }

                ba = new byte[(int)stm.Length];

                stm.Read(ba, 0, (int)stm.Length);

                try
                {
                    // Any exception from this load or from the Add is swallowed, and the bytes in
                    // ba move on to the temp-file path below.
                    asm = Assembly.Load(ba);
                    dic.Add(asm.FullName, asm);

                    return;
                }
                catch
                {

                }

            }

            bool fileOk = false;
            string tempFile = "";

            using (SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider())
            {

                // The hash becomes upper-case hex with the dashes removed; for example, bytes
                // 0xAB, 0x01 give "AB-01" and then "AB01".
                string fileHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);

                tempFile = Path.GetTempPath() + fileName;

                if (File.Exists(tempFile))
                {
                    byte[] bb = File.ReadAllBytes(tempFile);
                    string tempFileHash = BitConverter.ToString(sha1.ComputeHash(bb)).Replace("-", string.Empty);

                    if (fileHash == tempFileHash)
                    {
                        fileOk = true;
                    }
                    else
                    {
                        fileOk = false;
                    }
                }
                else
                {
                    fileOk = false;
                }
            }

            // An existing temp file with matching content is reused; a missing or differing one is
            // overwritten with the resource bytes.
            if (!fileOk)
            {
                System.IO.File.WriteAllBytes(tempFile, ba);
            }

            asm = Assembly.LoadFile(tempFile);

            dic.Add(asm.FullName, asm);

        }

        //Maintain a list of loaded assemblies and return an assembly if already present
        public static Assembly Get(string assemblyFullName)
        {

            // Returns null both before any load and when the name was never added.
            if (dic == null || dic.Count == 0)
            {
                return null;
            }

            if (dic.ContainsKey(assemblyFullName))
            {
                return dic[assemblyFullName];
            }

            return null;
        }
    }
}
