/*
 * Static helpers for CKLB checklist files: reading the raw text, translating severity, status and
 * classification values between CKLB spellings and display or CKL spellings, looking up a STIG
 * version in the loaded library table, writing a JObject back to disk with retries, and producing
 * a timestamp. The methods share no state; their only outside inputs are the application settings
 * and the STIG library DataTable. Each value mapper returns its input unchanged when it does not
 * recognise it, so unknown or differently cased values pass through instead of failing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZentaTia.DataTables;

namespace ZentaTia.FileActions
{
    internal class CKLBfunctions
    {
        public static string ReadCKLB(string path)
        {
            // If the read fails, the message only goes to the console and this empty string is
            // returned, so callers cannot tell an unreadable file from an empty one.
            string returnString = "";
            try
            {
                returnString = System.IO.File.ReadAllText(path);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return returnString;
        }

        public static string CKLBseverity(string severity)
        {
            string result = severity;
            // The severity setting picks the label set. With it on, "medium" becomes "CAT II";
            // with it off, "medium" becomes "Moderate". Matching is case-sensitive, so "Medium"
            // comes back unchanged.
            if (Properties.Settings.Default.ucBusinessRulesSeverity == true)
            {
                switch (severity)
                {
                    case "high":
                        result = "CAT I";
                        break;
                    case "medium":
                        result = "CAT II";
                        break;
                    case "low":
                        result = "CAT III";
                        break;

                }
                return result;
            }
            else
            {
                switch (severity)
                {
                    case "high":
                        result = "High";
                        break;
                    case "medium":
                        result = "Moderate";
                        break;
                    case "low":
                        result = "Low";
                        break;

                }
                return result;
            }
        }
        /// <summary>
        /// Maps the four lower-case CKLB status codes to their CKL spellings. CKLstatusToCKLB below
        /// is its exact inverse, so a known status survives a round trip unchanged.
        /// </summary>
        public static string CKLBstatusToCKL(string status)
        {
            string result = status;
            switch (status)
            {
                case "open":
                    result = "Open";
                    break;
                case "not_a_finding":
                    result = "NotAFinding";
                    break;
                case "not_applicable":
                    result = "Not_Applicable";
                    break;
                case "not_reviewed":
                    result = "Not_Reviewed";
                    break;
            }
            return result;
        }
        public static string CKLstatusToCKLB(string status)
        {
            string result = status;
            switch (status)
            {
                case "Open":
                    result = "open";
                    break;
                case "NotAFinding":
                    result = "not_a_finding";
                    break;
                case "Not_Applicable":
                    result = "not_applicable";
                    break;
                case "Not_Reviewed":
                    result = "not_reviewed";
                    break;
            }
            return result;
        }
        public static string CKLBclassification(string classification)
        {
            string result = classification;
            // Only the exact value "Unclass" is expanded; every other classification is returned
            // as given.
            if (classification == "Unclass")
            {
                result = "Unclassified";
            }
            return result;
        }
        public static float STIGversionFromLibrary(string stigid, float release)
        {
            // Rows are sorted newest version first, filtered to the given STIG ID and release, and
            // the first version is taken. With no match the nullable projection yields null and
            // the coalesce turns it into 0, so 0 means the pair was not found in the library.
            return tablesSTIGLibrary._dtSTIGS.AsEnumerable()
                // Order by Version (descending), then by Release (descending)
                .OrderByDescending(o => o.Field<float>("Version"))
                .ThenByDescending(o => o.Field<float>("Release"))
                .Where(row => row.Field<string>("STIGID") == stigid && row.Field<float>("Release") == release)
                .Select(row => row.Field<float?>("Version")).FirstOrDefault() ?? default;
        }

        public static void SaveCKLB(JObject jsonObj, string filename)
        {
            try
            {
                // Up to three write attempts are made. An IOException on the first or second
                // attempt waits one second before retrying; one on the third is rethrown to the
                // outer handlers.
                int retryCount = 0;
                while (true)
                {
                    try
                    {
                        System.IO.File.WriteAllText(filename, jsonObj.ToString());
                        break; // Exit retry loop on success
                    }
                    catch (System.IO.IOException)
                    {
                        retryCount++;
                        if (retryCount == 3)
                        {
                            // The rethrow keeps the exception type, so a FileNotFoundException,
                            // which is an IOException, still reaches its own handler and not the
                            // "in use" message.
                            throw;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(1000); // Wait before next attempt
                        }
                    }
                }
            }
            catch (System.IO.FileNotFoundException)
            {
                System.Windows.Forms.MessageBox.Show($"The file \"{filename}\" does not exist.", "File Not Found");
            }
            catch (System.IO.IOException)
            {
                System.Windows.Forms.MessageBox.Show($"The file \"{filename}\" is currently in use by another process.", "File In Use");
            }
            catch (System.UnauthorizedAccessException)
            {
                // UnauthorizedAccessException and ArgumentException are not IOExceptions. They
                // skip the retry loop and are reported at once.
                System.Windows.Forms.MessageBox.Show($"You do not have permission to write to \"{filename}\".", "Permission Denied");
            }
            catch (System.ArgumentException)
            {
                System.Windows.Forms.MessageBox.Show($"The filename \"{filename}\" contains illegal characters.", "Illegal Characters");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show($"An unexpected error occurred: {ex.Message}", "Unexpected Error");
            }
        }
        public static string CKLBdate()
        {
            // Current UTC time in ISO 8601 form with milliseconds and a trailing Z, independent of
            // the machine's time zone.
            return DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ");
        }
    }
}
