using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace ZentaTia
{
    /// <summary>
    /// Helpers that read XML from embedded resources or from disk, repairing checklist encoding
    /// first.
    /// </summary>
    internal class XMLfunctions
    {
        public async static Task<XDocument> GetEmbeddedXMLDocument(String docName)
        {
            var asm = typeof(ZentaTia.Properties.Resources).Assembly;
            Stream xmlStream = null;
            XmlReader xReader = null;
            try
            {
                // The resource name must be the full manifest name, namespace prefix included.
                xmlStream = asm.GetManifestResourceStream(docName);
                if (xmlStream == null)
                {
                    throw new FileNotFoundException($"The resource '{docName}' could not be found.");
                }
                xReader = XmlReader.Create(xmlStream);
                var xmlDoc = XDocument.Load(xReader);
                return xmlDoc;
            }
            catch (Exception ex){ 
                throw; 
            }
            finally
            {
                // Dispose resources if they are not null
                xmlStream?.Dispose();
                xReader?.Dispose();
            }

        }
        public class XDocumentResult
        {
            public XDocument XDocument { get; set; }
            public Exception Exception { get; set; }
        }

        /// <summary>
        /// Never throws for the listed XML and IO exceptions; the caller checks Exception, and both
        /// fields are null for an empty path.
        /// </summary>
        public async static Task<XDocumentResult> loadXDOC(String fitem)
        {
            if (String.IsNullOrEmpty(fitem))
            {
                return new XDocumentResult { XDocument = null, Exception = null };
            }
            string extension = Path.GetExtension(fitem).ToLower();
            XDocument defaultXDoc = null;

            // Check if the file is a checklist (".ckl")
            if (extension.ToLower() == ".ckl")
            {
                try
                {
                // Read the file contents as bytes
                byte[] fileBytes = File.ReadAllBytes(fitem);
                string modifiedContent;
                
                // Detect if the file contains a BOM (Byte Order Mark)
                if (detectBOM(fileBytes))
                {
                    // Convert bytes to string using UTF-8 encoding (with BOM) and remove BOM
                    modifiedContent = new UTF8Encoding(true).GetString(fileBytes, 3, fileBytes.Length - 3);

                    // Clean up content to handle special characters or invalid sequences
                    modifiedContent = correctBOM(modifiedContent);

                    // Save the modified content back to the file as UTF-8 (without BOM)
                    File.WriteAllBytes(fitem, new UTF8Encoding(false).GetBytes(modifiedContent));
                }
                else
                {
                    // Convert bytes to string using UTF-8 encoding (without BOM)
                    modifiedContent = new UTF8Encoding(false).GetString(fileBytes);
                }

                    // Parse the modified content into an XDocument
                    defaultXDoc = XDocument.Parse(modifiedContent);

                    return new XDocumentResult { XDocument = defaultXDoc, Exception = null };
                }
                catch (Exception ex) when (ex is XmlException || ex is ArgumentNullException || ex is SecurityException || ex is FileNotFoundException || ex is IOException || ex is UnauthorizedAccessException)
                {
                    // Handle any exceptions that occur while loading the XML file
                    Console.WriteLine("Error parsing XML: " + ex.Message);
                    return new XDocumentResult { XDocument = null, Exception = ex };
                }
            }
            else
            {
                try
                {
                    // Load the XML file into an XDocument (equivalent to the default "load method" in .NET)
                    defaultXDoc = XDocument.Load(fitem);

                    return new XDocumentResult { XDocument = defaultXDoc, Exception = null };
                }
                catch (Exception ex) when (ex is XmlException || ex is ArgumentNullException || ex is SecurityException || ex is FileNotFoundException || ex is IOException)
                {
                    // Handle any exceptions that occur while loading the XML file
                    Console.WriteLine("Error parsing XML: " + ex.Message);
                    return new XDocumentResult { XDocument = null, Exception = ex };
                }
            }
        }
        /// <summary>
        /// Runs only on files that had a mark; the replacements fix text that was UTF-8, wrongly
        /// decoded as Windows-1252 and saved again as UTF-8.
        /// </summary>
        static string correctBOM(string content)
        {
            // Remove any leading BOM or Zero Width Space characters
            content = content.TrimStart('\uFEFF', '\u200B');

            // Remove invalid XML characters (control characters below 0x20 except for valid ones)
            content = Regex.Replace(content, @"[\u0000-\u0008\u000B\u000C\u000E-\u001F]", "");

            // Handle specific invalid sequences and replace them with valid characters
            content = content.Replace("â€\u009D", "”"); // End double quote
            content = content.Replace("â€œ", "“");    // Start double quote
            content = content.Replace("â€“", "–");    // Dash
            content = content.Replace("â€”", "—");    // Long dash
            content = content.Replace("â€˜", "‘");    // Start single quote
            content = content.Replace("â€™", "’");    // End single quote
            content = content.Replace("â€¦", "…");    // Ellipsis
            content = content.Replace("Â\u00A0", " ");     // Non-breaking space

            return content;
        }
        static bool detectBOM(byte[] fileBytes)
        {
            // Detect UTF-8 BOM (Byte Order Mark) at the beginning of the file
            byte[] utf8BOM = new byte[] { 0xEF, 0xBB, 0xBF };
            // Take copes with files shorter than three bytes, which simply report no mark.
            return fileBytes.Take(3).SequenceEqual(utf8BOM);
        }

    }
}
