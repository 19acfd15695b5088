/*
 * Caps report text fields at fixed lengths and maps severity categories to level words. Each async
 * helper runs its length check inside Task.Run and awaits it. Any text over its cap is cut short
 * and a truncation marker is appended, so the result stays under the cap.
 */
using Microsoft.VisualBasic;
using System;
using System.Threading.Tasks;
using Telerik.WinControls.UI;
using DocumentFormat.OpenXml.Wordprocessing;

using DocumentFormat.OpenXml.Presentation;
using System.Security.Policy;


namespace ZentaTia.DataLoading
{
    public partial class loadPOAMreport
    {
        internal static async Task<string> GetControlVulnDescriptionAsync(string title, string discussion, string hostnames)
        {
            return await Task.Run(() =>
            {
                // A null discussion becomes empty so the length check can run. A 6000-character
                // discussion keeps 4940 characters plus the 51-character marker, 4991 in all,
                // under the 5000 cap.
                string description = discussion ?? "";

                if (description.Length > 5000)
                {
                    description = description.Substring(0, 4940) + " *** Truncated due to character length restrictions";
                }

                return description;
            });
        }

        internal static async Task<string> GetDevicesAffectedAsync(string hostnames)
        {
            return await Task.Run(() =>
            {
                string devices = hostnames;

                // With a 2000 cap, 1940 characters plus the marker give 1991.
                if (devices.Length > 2000)
                {
                    devices = devices.Substring(0, 1940) + " *** Truncated due to character length restrictions";
                }

                return devices;
            });
        }

        internal static async Task<string> GetMitigationsAsync(string mitigations)
        {
            return await Task.Run(() =>
            {
                // Uses the same 5000 cap and 4940 cut as the description.
                if (mitigations.Length > 5000)
                {
                    mitigations = mitigations.Substring(0, 4940) + " *** Truncated due to character length restrictions";
                }
                return mitigations;
            });
        }
        private static string TranslateSeverity(string severity)
        {
            // Matching is exact, so any other spelling or case passes through unchanged.
            switch(severity)
            {
                case "CAT I":
                    return "High";
                case "CAT II":
                    return "Moderate";
                case "CAT III":
                    return "Low";
                default:
                    return severity;
            }
        }
    }
}
