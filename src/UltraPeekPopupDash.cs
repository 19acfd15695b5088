/*
 * Builds a themed popup for a dashboard status tile, keyed by a string id. The caption comes from
 * a switch on that id. The body text comes from an awaited per-id check that reads shared static
 * data tables, user settings and status helper classes, and a Details button is added only for ids
 * that getDetails accepts. Most body methods follow one shape: start with an "issues found"
 * header, return early with a fixed message when a required table is empty, append one paragraph
 * per failing check, and replace the whole text with an all-clear sentence when nothing failed. A
 * popup is built fresh on each call, and nothing is cached between calls.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using ZentaTia.DataStatus;
using ZentaTia.DataTables;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZentaTia
{
    /// <summary>
    /// Holds only static methods and keeps no fields, so every result is recomputed from the shared
    /// data tables and settings at the moment the popup is requested.
    /// </summary>
    class UltraPeekPopupDash
    {
        /// <summary>
        /// Produces a new popup on every call. The caption is looked up first, then the body is
        /// awaited, and only after both are known are the controls built and styled. An unknown or
        /// null id still returns a popup: its caption is "No Caption", its body is "No data
        /// available", and it has no Details button.
        /// </summary>
        public static async Task<UltraPeekPopup> popupDashboard(string id)
        {
            UltraPeekPopup ppp = new UltraPeekPopup();

            string caption = getCaption(id);
            // The method suspends here until the chosen check finishes, so the caller gets the
            // popup only once the full body text is ready; slow status queries delay its display.
            string body = await getBody(id);

            // AutoSize together with a maximum size of width 320 and height 0 makes the label wrap
            // at 320 pixels and grow downward without a height limit, because a zero dimension in
            // MaximumSize means unlimited in Windows Forms.
            UltraLabel summaryBody = new UltraLabel
            {
                Text = body,
                AutoSize = true,
                MaximumSize = new Size(320, 0),
                Font = new Font(Properties.Settings.Default.FontAllOther.Name, Properties.Settings.Default.FontAllOther.Size, FontStyle.Regular),
                ForeColor = Properties.Settings.Default.ColorChecklistText,
                Dock = DockStyle.Top
            };
            // The top margin of 10 and bottom margin of 5 space the button away from the wrapped
            // body text above it and the popup edge below it.
            Button displayDetails = new Button
            {
                Text = "Details",
                Dock = DockStyle.Top,
                Margin = new Padding(0, 10, 0, 5)
            };
            // The lambda captures id so that the shared static handler knows which tile's details
            // to open; the standard sender and event arguments are passed through unchanged.
            displayDetails.Click += (sender, e) => { Details_Click(sender, e, id); };

            // AutoSize lets the panel grow to fit the label and button, while AutoScroll adds
            // scroll bars if the content ends up larger than the area the popup gives it.
            FlowLayoutPanel flow = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoScroll = true,
            };
            flow.Controls.Add(summaryBody);
            // The flow break after the label forces the next control, the Details button, onto its
            // own row beneath the text instead of beside it.
            flow.SetFlowBreak(summaryBody, true);

            // The button is always created and its Click handler wired, but it only becomes
            // visible when added here. For ids that getDetails rejects it is never attached to any
            // container.
            if (getDetails(id))
            {
                flow.Controls.Add(displayDetails);
            }
            // The caption font takes its family from the general font setting, and the next lines
            // make it two points larger and bold so it stands out from the body label.
            ppp.Caption = caption;
            ppp.CaptionAppearance.FontData.Name = Properties.Settings.Default.FontAllOther.Name;
            ppp.CaptionAppearance.FontData.SizeInPoints = Properties.Settings.Default.FontAllOther.SizeInPoints + 2;
            ppp.CaptionAppearance.FontData.Bold = DefaultableBoolean.True;
            // The flow panel becomes the whole popup content. Background, text and border colors
            // all come from the checklist color settings, with the border reusing the text color.
            ppp.Content = flow;
            ppp.Appearance.BackColor = Properties.Settings.Default.ColorChecklistBackground;
            ppp.Appearance.ForeColor = Properties.Settings.Default.ColorChecklistText;
            ppp.Appearance.BorderColor = Properties.Settings.Default.ColorChecklistText;

            return ppp;
        }

        #region Detail Button
        /// <summary>
        /// It is async void because it serves as a click handler and nothing awaits it. Only the
        /// tampering id is acted on; a click for any other id returns without doing anything.
        /// </summary>
        static async void Details_Click(object sender, EventArgs e, string id)
        {
            if(id == "ckltampering")
            {
                // This is the same null guard that bodyCKLTampering uses. Without a loaded rule-id
                // table there is nothing to compare against, so the click silently does nothing.
                if (tablesSTIGLibrary._dtSTIGruleids == null) return;

                // The awaited result is the per-file list of missing rule ids, which becomes the
                // data source of the grid dialog.
                var status = await StatusCKL.statusCKLruleid();

                PopupGrid pgrid = new PopupGrid(status, "RuleIDs Missing from CKLs/CKLBs", "The following CKLs/CKLBs have RuleIDs missing from them");
                // ShowDialog is modal, so the user must close the grid before the rest of the
                // application's windows respond again.
                pgrid.ShowDialog();
            }
        }
        /// <summary>
        /// Returns true only for the tampering id, so only that tile gets a Details button. This
        /// must agree with the branch in Details_Click: an id accepted here but not handled there
        /// would show a button that does nothing when clicked.
        /// </summary>
        static bool getDetails(string id)
        {
            if (id == "ckltampering")
                return true;

            return false;
        }
        #endregion

        #region String functions
        /// <summary>
        /// Ids are matched as exact, case-sensitive strings and must equal the keys used in
        /// getBody. Any unmatched id falls to "No Caption"; this includes "truncatedpoamstatus",
        /// which has a body in getBody but no case here.
        /// </summary>
        static string getCaption(string id)
        {
            switch (id)
            {
                case "stigversion":
                    return "STIG Version Information";
                case "hostinfo":
                    return "Host Information";
                case "stiglib":
                    return "STIG Library";
                case "scanstatus":
                    return "Scan Status";
                case "testplanstatusckl":
                    return "Test Plan";
                case "poamsecuritycheck":
                    return "POA&M Security Checks Incorrect";
                case "poamentrynotopeninckl":
                    return "POA&M Entry Not Open in Test Results";
                case "pluginstatus":
                    return "Plugin Status";
                case "cklstatus":
                    return "Checklist Finding Status";
                case "nessustestplanstatus":
                    return "Nessus Testplan Status";
                case "nessuspoamstatus":
                    return "Nessus POA&M Status";
                case "testplanstigversion":
                    return "Testplan STIG Version Status";
                case "testplanstiglibrary":
                    return "Testplan STIG Library Status";
                case "scaptestplanstatus":
                    return "Testplan SCAP Status";
                case "testplanhostinfo":
                    return "Testplan Host Information Status";
                case "nessusscanstatus":
                    return "Nessus Scan Status";
                case "outdatedstigstatus":
                    return "Outdated STIGs in Library";
                case "poamentrywrongseverity":
                    return "POA&M Entries with Wrong Severity";
                case "poamentrywrongcontrol":
                    return "POA&M Entries with Wrong Control";
                case "poamentryblankfield":
                    return "POA&M Entries with Blank Fields";
                case "poamentrydevicesaffected":
                    return "POA&M Entries with Incorrect Devices Affected";
                case "webordbinfo":
                    return "Web or DB Information";
                case "ckltampering":
                    return "CKLs/CKLBs with Missing RuleIDs";
                case "inconsistentEvaluateSTIGresults":
                    return "Inconsistent Evaluate STIG Data";
                case "inconsistneEvaluateSTIGdetailsDates":
                    return "Finding Details with Inconsistent Evaluate STIG Dates";
                case "TRstatuscheck":
                    return "Status of TR Export Compliance Versus Test Results";
                case "TRpoamcheck":
                    return "Status of TR Export Compliance Versus POA&M";
                default:
                    return "No Caption";
            }
        }

        /// <summary>
        /// Picks one body method by exact, case-sensitive comparison of the id. It covers every id
        /// that getCaption knows plus "truncatedpoamstatus". A null id matches no branch and yields
        /// the same fallback text as an unknown id. Every branch awaits its method except
        /// scanstatus, whose body method is synchronous.
        /// </summary>
        static async Task<string> getBody(string id)
        {
            if (id == "stigversion")
            {
                return await bodystigVersionStatus();
            }
            else if (id == "hostinfo")
            {
                return await bodyhostinfoStatus();
            }
            else if (id == "stiglib")
            {
                return await bodystigLibraryStatus();
            }
            else if (id == "scanstatus")
            {
                // The scanstatus body is computed synchronously and returns an empty string, so
                // that popup shows a caption with a blank label.
                return bodyScanStatus();
            }
            else if (id == "testplanstatusckl")
            {
                return await bodyTestPlanStatusCKL();
            }
            else if (id == "poamsecuritycheck")
            {
                return await bodyPOAMSecurityCheckStatus();
            }
            else if (id == "poamentrynotopeninckl")
            {
                return await bodyPOAMentryNotOpenInCKL();
            }
            else if (id == "pluginstatus")
            {
                return await bodyPluginStatus();
            }
            else if (id == "cklstatus")
            {
                return await bodyCKLstatus();
            }
            else if (id == "nessustestplanstatus")
            {
                return await bodyNesussTestplanStatus();
            }
            else if (id == "nessuspoamstatus")
            {
                return await bodyNesussPOAMStatus();
            }
            else if (id == "nessusscanstatus")
            {
                return await bodyNesussScanStatus();
            }
            else if (id == "testplanstigversion")
            {
                return await bodyTestplanSTIGversionStatus();
            }
            else if (id == "testplanstiglibrary")
            {
                return await bodyTestplanSTIGlibraryStatus();
            }
            else if (id == "scaptestplanstatus")
            {
                return await bodyTestplanSCAPStatus();
            }
            else if (id == "testplanhostinfo")
            {
                return await bodyTestplanHostInfoStatus();
            }
            else if (id == "outdatedstigstatus")
            {
                return await bodyOutdatedSTIGstatus();
            }
            else if (id == "truncatedpoamstatus")
            {
                return await bodyTruncatedPOAMstatus();
            }
            else if (id == "poamentrywrongseverity")
            {
                return await bodyPOAMentryWrongSeverity();
            }
            else if (id == "poamentrywrongcontrol")
            {
                return await bodyPOAMentryWrongControl();
            }
            else if (id == "poamentryblankfield")
            {
                return await bodyPOAMentryBlankField();
            }
            else if (id == "poamentrydevicesaffected")
            {
                return await bodyPOAMentryDevicesAffected();
            }
            else if (id == "webordbinfo")
            {
                return await bodyWebOrDBInfo();
            }
            else if (id == "ckltampering")
            {
                return await bodyCKLTampering();
            }
            else if (id == "inconsistentEvaluateSTIGresults")
            {
                return await bodyEvaluateSTIGresults();
            }
            else if (id == "inconsistneEvaluateSTIGdetailsDates")
            {
                return await bodyEvaluateSTIGdetailsDates();
            }
            else if (id == "TRstatuscheck")
            {
                return await bodyTRstatuscheck();
            }
            else if (id == "TRpoamcheck")
            {
                return await bodyTRpoamcheck();
            }
            else
            {
                return "No data available";
            }
        }


        /// <summary>
        /// Runs two version checks in order: checklists whose STIG has a newer release in the
        /// library, and STIGs used at more than one version across checklists. For example, 3
        /// outdated files and no mixed versions yield the header followed only by the paragraph
        /// reporting 3 out-of-date files.
        /// </summary>
        async static Task<string> bodystigVersionStatus()
        {
            string status = "STIGrevolution compared the loaded CKLs/CKLBs to the STIGs loaded in the STIG Library and found the following issues:";

            // The file table is checked before any query runs. With no checklists loaded, the
            // method returns this single sentence and the version queries are never started.
            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                status = "No checklists are loaded to check status.";
                return status;
            }

            bool statusgood = true;

            // The two queries are awaited one after the other, so the multiple-version check
            // starts only after the updated-version check has finished.
            var updatedstigs = await StatusCKL.updatedSTIG();
            if (updatedstigs.Any())
            {
                status += "\r\n\r\nUpdated STIG Version Available\r\n\r\nThere are " + updatedstigs.Count().ToString() + " CKLs/CKLBs that are out of date. Use the Update CKL/CKLB tab to update them.\r\n\r\nThese CKLs/CKLBs are annotated in the Updated STIG Version Available column.";
                statusgood = false;
            }

            var multiplestigs = await StatusCKL.multipleSTIG();
            if (multiplestigs.Any())
            {
                status += "\r\n\r\nMultiple STIG Versions Found\r\n\r\nThere are " + multiplestigs.Count().ToString() + " STIGs found with multiple versions used in the CKLs/CKLBs. All CKLs/CKLBs should be the same version and release. Upgrading these CKLs/CKLBs to the latest STIG version will correct this issue.\r\n\r\nThese items will be highlighted in the STIGFilename column";
                statusgood = false;
            }

            // When neither check found anything, the all-clear sentence replaces the header
            // entirely rather than being appended to it.
            if (statusgood) status = "STIGrevolution compared the loaded CKLs/CKLBs to the STIGs loaded in the STIG Library. No CKLs/CKLBs were found with outdated STIGs. There are no CKLs/CKLBs using multiple STIGs";

            return status;
        }

        /// <summary>
        /// Runs six host checks in a fixed order: blank hostname, mismatched host fields, hostname
        /// missing from the filename, a shared IP, a shared MAC, and duplicate checklists. Each
        /// failure appends its own paragraph with a count, and the all-clear sentence is used only
        /// when all six return nothing.
        /// </summary>
        async static Task<string> bodyhostinfoStatus()
        {
            string status = "STIGrevolution reviewed the host information in the loaded CKLs/CKLBs and found the following issues:";

            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                status = "No checklists are loaded to check status.";
                return status;
            }

            bool statusgood = true;

            // Counts host-info rows whose Hostname is exactly an empty string. Field<string>
            // returns null for a database null, and null does not equal "", so rows with a null
            // hostname are not counted here.
            var blankhost = tablesCKL._dtHostInfo.AsEnumerable().Where(w => w.Field<string>("Hostname") == "").ToList();
            if (blankhost.Count > 0)
            {
                status += "\r\n\r\nBlank Hostname\r\n\r\nThere are " + blankhost.Count.ToString() + " CKLs/CKLBs that have a blank hostname. This creates issues with traceability throughout the application.\r\nUse the Edit Host Info tab to add hostnames for these CKLs/CKLBs.\r\n\r\nThese items are highlighted in the Hostname column.";
                statusgood = false;
            }

            var nonmatchinghosts = await StatusCKL.hostInfoNonMatching();
            if (nonmatchinghosts.Any())
            {
                status += "\r\n\r\nHost Information Not Matching\r\n\r\nThere are " + nonmatchinghosts.Count().ToString() + " hosts where the host information fields for a host (IP, MAC, FQDN, and/or Target Comment) do not match for all CKLs/CKLBs for that host.\r\nUse the Edit Host Info tab to edit these fields. You may also click the Copy option on the Edit Host Info tab next to the row with the correct information to copy that CKLs/CKLBs information to all other CKLs/CKLBs with the same hostname.\r\n\r\nThese items are highlighted.";
                statusgood = false;
            }

            var hostnameNotInFname = await StatusCKL.statushostnameNotInFilename();
            if (hostnameNotInFname.Any())
            {
                status += "\r\n\r\nHostname Not In Filename\r\n\r\nThere are " + hostnameNotInFname.Count().ToString() + " CKLs/CKLBs that have a hostname that does not appear in the filename.\r\nUse the Edit Host Info tab to edit the hostname or filename for these CKLs/CKLBs.\r\n\r\nThese items are highlighted in the Hostname column.";
                statusgood = false;
            }

            var hostIP = await StatusCKL.statushostnameIP();
            if (hostIP.Any())
            {
                // The count reported here is the number of IP addresses shared by several hosts,
                // not the number of hosts or files; the MAC check below counts the same way.
                status += "\r\n\r\nIP address used for multiple hosts\r\n\r\nThere are " + hostIP.Count().ToString() + " IPs that are used by more than one host.\r\nIf this is incorrect, go to the Edit Host Info tab and correct these IPs. Hosts using the same IP will be highlighted.";
                statusgood = false;
            }

            var hostMAC = await StatusCKL.statushostnameMAC();
            if (hostMAC.Any())
            {
                status += "\r\n\r\nMAC address used for multiple hosts\r\n\r\nThere are " + hostMAC.Count().ToString() + " MACs that are used by more than one host.\r\nTo correct, go to the Edit Host Info tab and correct these MACs. Hosts using the same MAC will be highlighted.";
                statusgood = false;
            }

            var multipleckl = await StatusCKL.multipleCKL();
            if (multipleckl.Any())
            {
                // Duplicates are reported as a number of checklists, using the count of whatever
                // collection multipleCKL returns.
                status += "\r\n\r\nDuplicate CKLs/CKLBs found. \r\n\r\nThere are " + multipleckl.Count().ToString() + " CKLs/CKLBs that are duplicated.\r\nThis check is done by comparing Hostname, STIG, Site, and Instance fields. To correct, removed the duplicate CKLs/CKLBs or correct host information.";
                statusgood = false;
            }

            if (statusgood)
                status = "STIGrevolution reviewed host information and filenames for the loaded CKLs/CKLBs. No CKLs/CKLBs were found with a blank hostname. All Hostnames from CKLs/CKLBs were found in the filenames. All host information in the CKLs/CKLBs for each host matches. No IPs or MACs are used by multiple hosts. No duplicate CKLs/CKLBs found.";

            return status;
        }

        /// <summary>
        /// Uses two guards in order: with no checklists, or with an empty STIG library, a fixed
        /// message is returned instead of the header, and the library comparison is skipped.
        /// </summary>
        async static Task<string> bodystigLibraryStatus()
        {
            string status = "STIGrevolution compared the loaded CKLs/CKLBs to the STIGs loaded in the STIG Library and found the following issues:";

            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                status = "No checklists are loaded to check status.";
                return status;
            }

            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                status = "No STIGs are loaded to the library. The best practice is to load all of the latest STIGs to the library to allow STIGrevolution to check to ensure all CKLs/CKLBs are the latest version." +
                    "\r\n\r\nThese items are annotated in the column Updated STIG Version Available as No Matching STIG Found in Library.";
                return status;
            }

            bool statusgood = true;

            // Each checklist whose STIG has no match in the library counts once. With a non-empty
            // result, the paragraph adds a hint about changed STIG ids and manual override.
            var notlibrary = await StatusCKL.notInLibrary();
            if (notlibrary.Any())
            {
                status += "\r\n\r\nSTIGs missing from STIG Library\r\n\r\nThere are " + notlibrary.Count().ToString() + " CKLs/CKLBs that do not have a matching STIG in the STIG library. If STIGs for the CKLs/CKLBs are loaded, this could indicate that DISA has changed the STIGID for this STIG, which will prevent STIGrevolution from checking for newer versions." +
                    "\r\n\r\nIf the STIG IDs do appear to be changed, manually compare the versions to ensure they are up to date. Use the Override option on the Update CKL/CKLB tab to manually upgrade these CKLs/CKLBs if needed.";
                statusgood = false;
            }

            if (statusgood)
                status = "STIGrevolution compared the loaded CKLs/CKLBs to the STIG Library. Each CKL had a matching STIG loaded in the library.";

            return status;
        }

        /// <summary>
        /// Reads no table and returns an empty string, so the body label for this id is blank.
        /// </summary>
        private static string bodyScanStatus()
        {
            return "";
        }

        /// <summary>
        /// Compares in both directions: checklists named on the test plan but not loaded, and
        /// loaded checklists absent from the test plan. Both a checklist guard and a test-plan
        /// guard must pass before either query runs.
        /// </summary>
        async static Task<string> bodyTestPlanStatusCKL()
        {
            string status = "STIGrevolution compared the loaded CKLs/CKLBs against the Testplan and found the following issues:";

            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                status = "No checklists are loaded to check status.";
                return status;
            }

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                status = "No test plan is loaded.";
                return status;
            }

            bool statusgood = true;

            // The missing-checklist query lives on the test-plan status helper, while the reverse
            // query below lives on the checklist status helper.
            var missingckl = await statusTestplan.testplanStatusMissingCKLs();
            if (missingckl.Any())
            {
                status += "\r\n\r\nCKLs/CKLBs Missing\r\n\r\nThere are " + missingckl.Count().ToString() + " CKLs/CKLBs listed on the Testplan that have not been loaded.";
                statusgood = false;
            }

            var cklntl = await StatusCKL.testplanStatusCKLsNotInTestplan();
            if (cklntl.Any())
            {
                status += "\r\n\r\nCKLs/CKLBs Not Listed In Testplan\r\n\r\nThere are " + cklntl.Count().ToString() + " CKLs/CKLBs loaded that are not listed in the testplan.";
                statusgood = false;
            }

            if (statusgood)
                status = "STIGrevolution compared the loaded CKLs/CKLBs against the test plan. All CKLs/CKLBs listed on the test plan are loaded. All CKLs/CKLBs loaded are on the test plan.";

            return status;
        }

        /// <summary>
        /// Makes one query and splits its result by the item status string. Items whose status is
        /// exactly "Ongoing" go into the first paragraph and all others into the second, so each
        /// item is counted exactly once. For example, 5 results with 2 Ongoing give paragraphs
        /// reporting 2 and 3. When the query returns nothing, only the header is returned, because
        /// this method has no all-clear replacement.
        /// </summary>
        async static Task<string> bodyPOAMSecurityCheckStatus()
        {
            string status = "STIGrevolution compared the eMASS POA&M to the CKLs/CKLBs loaded and found the following issues with the Security Checks field:";

            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                status = "No checklists are loaded to check status.";
                return status;
            }

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status = "No POA&M loaded.";
                return status;
            }

            // The result is enumerated up to four times below, once each for the two Any calls and
            // the two Count calls.
            var seccheckstatus = await statusPOAM.securityCheckIncorrect();

            if (seccheckstatus.Any(a => a.status == "Ongoing"))
                status += "\r\n\r\nThere are " + seccheckstatus.Count(w => w.status == "Ongoing").ToString() + " Security Checks that are in a status of Ongoing and using an ID number from an older STIG or are using a legacy ID number.";

            if (seccheckstatus.Any(a => a.status != "Ongoing"))
                status += "\r\n\r\nThere are " + seccheckstatus.Count(w => w.status != "Ongoing").ToString() + " Security Checks that are in a status other than Ongoing and using an ID number from an older STIG or are using a legacy ID number.";

            return status;
        }

        /// <summary>
        /// Guarded on the checklist row table rather than the file table, then on the POA&amp;M
        /// table. It runs three checks: Ongoing POA&amp;M items not Open in results, Open results
        /// without an Ongoing POA&amp;M item, and Ongoing items not found in the findings at all.
        /// </summary>
        async static Task<string> bodyPOAMentryNotOpenInCKL()
        {
            string status = "STIGrevolution compared the eMASS POA&M to the test results loaded and found the following issues:";

            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                status = "No test results are loaded to check status.";
                return status;
            }

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status = "No POA&M loaded.";
                return status;
            }

            var itemsnotopeninfindings = await statusPOAM.itemsNotOpenInFindings();
            if (itemsnotopeninfindings.Any())
            {
                status += "\r\n\r\nThere are " + itemsnotopeninfindings.Count().ToString() + " POA&M line items marked as Ongoing that are not marked Open in the test results.";
            }

            var itemsnotopenpoam = await statusPOAM.itemsNotInPOAMopeninCKL();
            if (itemsnotopenpoam.Any())
            {
                status += "\r\n\r\nThere are " + itemsnotopenpoam.Count().ToString() + " items marked Open in the test results that do not have an item listed on the POA&M as Ongoing.";
            }

            var itemsnotfoundinckl = await statusPOAM.itemsNotFoundInFindings();
            if (itemsnotfoundinckl.Any())
            {
                status += "\r\n\r\nThere are " + itemsnotfoundinckl.Count().ToString() + " items marked Ongoing on the POA&M that were not found in the findings. Either test batteries with these findings are not loaded or these findings are no longer a part of the test battery. If test batteries are loaded, this could mean this security check was removed from the " +
                        "STIG or it is no longer open on the ACAS scan.";
            }

            // The all-clear test looks only at the first two results. The third result does not
            // take part in the decision, and the replacement overwrites any paragraph it appended.
            if (itemsnotopeninfindings.Count() == 0 && itemsnotopenpoam.Count() == 0)
                status = "STIGrevolution compared the eMASS POA&M to the test results loaded. All items marked Open in CKLs/CKLBs were found as Ongoing POA&M items.";

            return status;
        }

        /// <summary>
        /// The day threshold is read from settings and turned into a string only for the message
        /// text; the comparison itself happens inside the status helper. When the plugin-date rule
        /// is turned off, only the header is returned.
        /// </summary>
        async static Task<string> bodyPluginStatus()
        {
            var pluginstatusdays = Properties.Settings.Default.ucBusinessRulesNessusPluginDate.ToString();
            string status = "STIGrevolution compared the scan date to the plugin date in the .nessus files loaded and found the following issues:";

            // Unlike the checklist checks, this message is appended to the header instead of
            // replacing it, so the popup reads as the header followed by the no-files note.
            if (tablesNessus._dtNessusRequiredPlugins.Rows.Count == 0)
            {
                status += "\r\n\r\nNo nessus files are loaded to check status.";
                return status;
            }

            if (Properties.Settings.Default.ucBusinessRulesNessusPluginDateUse)
            {
                //check if plugin dates are outside days
                var plugindate = await statusNessus.acasPluginStatus();
                // Count() == 0 and Any() are complements, so exactly one of these two lines is
                // appended whenever the rule is enabled.
                if (plugindate.Count() == 0)
                    status += "\r\n\r\nNo issues found. All plugins are no older than " + pluginstatusdays + " days per business rules.";
                if (plugindate.Any())
                    status += "\r\n\r\nThere are " + plugindate.Count().ToString() + " .nessus files that have a plugin date over " + pluginstatusdays + " days older than the scan date.";
            }
            return status;
        }

        async static Task<string> bodyCKLstatus()
        {
            string status = "STIGrevolution reviewed the CKLs/CKLBs loaded and found the following issues:";

            if (tablesCKL._dtFiles.Rows.Count == 0)
            {
                status = "No checklists are loaded to check status.";
                return status;
            }

            // Matches the Status column exactly against "Not_Reviewed"; any other spelling or
            // casing is not counted.
            var cklnotreviewed = tablesCKL._dtCKL.AsEnumerable().Where(w => w.Field<string>("Status") == "Not_Reviewed").ToList();
            if (cklnotreviewed.Any())
            {
                status += "\n\r\n\r" + "There are " + cklnotreviewed.Count.ToString() + " items marked Not Reviewed.";
            }

            //check finding details
            var findingdetilsblank = tablesCKL._dtCKL.AsEnumerable().Where(w =>
                w.Field<string>("Finding Details") == string.Empty
                && w.Field<string>("Source") != "Assured Compliance Assessment Solution (ACAS)").ToList();
            // Only rows whose Finding Details is exactly an empty string count, so null values are
            // not counted. Rows whose Source equals the scan-tool source named in the filter are
            // excluded from the count.
            if (findingdetilsblank.Any())
            {
                status += "\n\r\n\r" + "There are " + findingdetilsblank.Count.ToString() + " items that have finding details not filled out.";
            }

            // The all-clear sentence replaces the header only when both lists are empty.
            if (cklnotreviewed.Count == 0 && findingdetilsblank.Count == 0)
            {
                status = "STIGrevolution reviewed the CKLs/CKLBs loaded and found no items marked Not Reviewed and no items with blank Finding Details.";
            }

            return status;
        }

        /// <summary>
        /// Compares hosts in both directions: hosts on the test plan that have no scan, and scanned
        /// hosts that are not on the test plan. Each direction always appends either a pass line or
        /// a count line, so with both tables loaded the output is the header plus exactly two
        /// lines.
        /// </summary>
        async static Task<string> bodyNesussTestplanStatus()
        {
            string status = "STIGrevolution compared the assets identified in the loaded .nessus files to the testplan and found the following issues:";

            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                status += "\r\n\r\nNo nessus files are loaded to check status.";
                return status;
            }

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                status += "\r\n\r\nNo testplan loaded to check status.";
                return status;
            }

            var nessusnotintestplan = await statusNessus.statusnessusTestplanHostNotLoaded();
            if (nessusnotintestplan.Count() == 0)
                status += "\r\n\r\nAll assets listed on the testplan as requiring an ACAS scan were found in the loaded .nessus files.";
            if (nessusnotintestplan.Any())
                status += "\r\n\r\nThere are " + nessusnotintestplan.Count().ToString() + " hosts listed in the testplan that were not scanned.";



            var hostnottestplan = await statusNessus.statusNessusHostNotInTestplan();
            if (hostnottestplan.Count() == 0)
                status += "\r\n\r\nAll hosts found in the loaded .nessus scans were found on the testplan.";
            if (hostnottestplan.Any())
                status += "\r\n\r\nThere are " + hostnottestplan.Count().ToString() + " hosts in the scans that are not listed on the testplan.";

            return status;
        }

        /// <summary>
        /// Checks scan findings against the POA&amp;M in both directions, and each direction always
        /// appends either a pass line or a count line. For example, 4 unlisted findings and no
        /// stale items give the header, then a "4 findings" line, then the all-found line.
        /// </summary>
        async static Task<string> bodyNesussPOAMStatus()
        {
            string status = "STIGrevolution compared the findings in the loaded .nessus files to the eMASS POA&M and found the following issues:";

            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                status += "\r\n\r\nNo nessus files are loaded to check status.";
                return status;
            }

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status += "\r\n\r\nNo POA&M loaded to check status.";
                return status;
            }

            var itemsnotpoam = await statusNessus.acasitemsNotInPOAM();
            if (itemsnotpoam.Count() == 0)
                status += "\r\n\r\nAll findings from ACAS scans are listed as Ongoing in the POA&M.";
            if (itemsnotpoam.Any())
                status += "\r\n\r\nThere are " + itemsnotpoam.Count().ToString() + " findings from the scans not listed in the POA&M.";

            var itemsnotinscans = await statusNessus.acasitemsNotOpenInFindings();
            if (itemsnotinscans.Count() == 0)
                status += "\r\n\r\nAll ACAS findings listed in the POA&M as ongoing were found in the scans.";
            if (itemsnotinscans.Any())
                status += "\r\n\r\nThere are " + itemsnotinscans.Count().ToString() + " ongoing POA&M items that were not found in the scans.";

            return status;
        }

        /// <summary>
        /// The first three checks always run: credentialed scans, scan status and blank hostnames.
        /// The port check and the age check each depend on their own setting. Every check that runs
        /// appends a pass line or a count line, so the text never collapses into a single all-clear
        /// sentence.
        /// </summary>
        async static Task<string> bodyNesussScanStatus()
        {
            string status = "STIGrevolution reviewed the loaded .nessus files and found the following issues with scans:";

            if (tablesNessus._dtNessusFiles.Rows.Count == 0)
            {
                status += "\r\n\r\nNo nessus files are loaded to check status.";
                return status;
            }

            var scancredential = await statusNessus.acasScanStatusCredentialed();
            if (scancredential.Count() == 0)
                status += "\r\n\r\nNo issues found, all scanned assets were credentialed.";
            if (scancredential.Any())
                status += "\r\n\r\nThere are " + scancredential.Count().ToString() + " hosts did not have a credentialed scan.";

            var scanStatus = await statusNessus.acasScanStatus();
            if (scanStatus.Count() == 0)
                status += "\r\n\r\nNo issues found, all scans were are in a status of Good per ACAS Best Practices Guide.";
            if (scanStatus.Any())
                status += "\r\n\r\nThere are " + scanStatus.Count().ToString() + " hosts had a scan status other than Good per DISA Best Practices Guide.";

            var scanBlank = await statusNessus.acasBlankHostnameStatus();
            if (scanBlank.Count() == 0)
                status += "\r\n\r\nNo issues found, all hosts scanned returned a hostname.";
            if (scanBlank.Any())
                status += "\r\n\r\nThere are " + scanBlank.Count().ToString() + " hosts that did not resolve a hostname." +
                    "\r\n\r\nTo see hostnames with the test results, you can add a testplan and enter the hosts name, IP, and MAC information." +
                    "Checking Add Hostnames from Testplan will then use the testplan information to populate the hostname field.";

            // When the all-ports rule is off, only the all-ports paragraph is skipped. The
            // scan-age check below still runs.
            if (Properties.Settings.Default.ucBusinessRulesNessusAllPorts)
            {
                var scanports = await statusNessus.acasAllPortsStatus();
                if (scanports.Count() == 0)
                    status += "\r\n\r\nNo issues found, all scans used port setting All, 0-65535, or 1-65535.";
                if (scanports.Any())
                    status += "\r\n\r\nThere are " + scanports.Count().ToString() + " scans that were not configured to scan all ports." +
                        "\r\n\r\nTo see scans with all ports not used, go to the Review > ACAS Status tab for details.";
            }

            // The age threshold is turned into text before the use flag is tested. It appears only
            // in messages; the age comparison itself happens inside acasScanAgeStatus.
            var scanstatusdays = Properties.Settings.Default.ucBusinessRulesNessusAge.ToString();
            if (Properties.Settings.Default.ucBusinessRulesNessusAgeUse)
            {
                var scanage = await statusNessus.acasScanAgeStatus();
                if (scanage.Count() == 0)
                    status += "\r\n\r\nNo issues found. All scans are within " + scanstatusdays + " days per business rules.";
                if (scanage.Any())
                    status += "\r\n\r\nThere are " + scanage.Count().ToString() + " .nessus files that are older than " + scanstatusdays + " days. Current business rules are set to require scans to be no older than " + scanstatusdays + " days.";
            }
            return status;
        }

        /// <summary>
        /// Both test-plan queries are awaited before anything is decided. When both are empty, the
        /// header is replaced by the all-clear sentence, and neither count paragraph below can
        /// fire.
        /// </summary>
        async static Task<string> bodyTestplanSTIGversionStatus()
       {
            string status = "STIGrevolution compared the STIGs loaded in the library to the testplan and found the following issues:";

            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                status += "\r\n\r\nNo STIGs are loaded into the library to check status.";
                return status;
            }

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                status += "\r\n\r\nNo testplan loaded to check status.";
                return status;
            }

            var updatedSTIG = await statusTestplan.updatedSTIG();
            var multipleVersionSTIG = await statusTestplan.multipleSTIG();
            if (updatedSTIG.Count() == 0 && multipleVersionSTIG.Count() == 0)
                status = "STIGrevolution compared the STIGs loaded in the library to the testplan and found that all STIG versions listed in the testplan match those found in the library.";
            if (updatedSTIG.Any())
                status += "\r\n\r\n" + updatedSTIG.Count().ToString() + " STIGs listed in the testplan are out of date. Update these STIG versions.";
            if (multipleVersionSTIG.Any())
                status += "\r\n\r\n" + multipleVersionSTIG.Count().ToString() + " entries in the testplan list multiple versions of the STIG. It is recommended you update all STIG versions in the testplan to match those listed in the STIG library.";

            return status;
        }

        /// <summary>
        /// Needs both a non-empty library and a loaded test plan. The result is then either a full
        /// all-clear replacement or the header plus one paragraph with the count of test-plan STIGs
        /// not found in the library.
        /// </summary>
        async static Task<string> bodyTestplanSTIGlibraryStatus()
        {
            string status = "STIGrevolution compared the STIGs loaded in the library to the testplan and found the following issues:";

            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                status += "\r\n\r\nNo STIGs are loaded into the library to check status.";
                return status;
            }

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                status += "\r\n\r\nNo testplan loaded to check status.";
                return status;
            }

            var stignotlibrary = await statusTestplan.notInLibrary();
            if (stignotlibrary.Count() == 0)
                status = "STIGrevolution compared the STIGs loaded in the library to the testplan and found that every STIG used in the testplan has been loaded to the library.";
            if (stignotlibrary.Any())
                status += "\r\n\r\nCould not find " + stignotlibrary.Count().ToString() + " STIGs listed on the testplan in the STIG library. To ensure STIG version checks in the testplan are accurate, please load all STIGs used in the testplan to the STIG library." +
                    " If the STIG shows as listed in the library, review STIGIDs for testplan and library entries. DISA changes to these fields between STIG versions can create issues in matching these STIGs." +
                    "If this happens and the testplan needs the updated STIG, manually add the entry to the testplan and remove the old entry.";

            return status;
        }

        /// <summary>
        /// The two lists come from different helpers: test-plan hosts lacking SCAP results, and
        /// SCAP results for hosts not marked for SCAP testing on the test plan. When both are
        /// empty, the method returns the all-clear sentence at once.
        /// </summary>
        async static Task<string> bodyTestplanSCAPStatus()
        {
            string status = "STIGrevolution compared the loaded SCAP result files to the testplan and found the following issues:";

            if (tablesSCAPresult._dtSCAPresultFiles.Rows.Count == 0)
            {
                status += "\r\n\r\nNo SCAP files are loaded to check status.";
                return status;
            }

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                status += "\r\n\r\nNo testplan loaded to check status.";
                return status;
            }

            var missingstig = await statusTestplan.testplanStatusMissingSCAP();
            var stignt = await statusSCAP.testplanStatusSCAPNotInTestplan();


            if (missingstig.Count() == 0 && stignt.Count() == 0)
            {
                status = "STIGrevolution compared the loaded SCAP result files to the testplan and found that all hosts listed in SCAP are listed in the testplan.";
                return status;
            }

            if (missingstig.Any())
                status += "\r\n\r\n" + missingstig.Count().ToString() + " hosts listed in the testplan with SCAP testing assigned do not have SCAP results loaded.";

            if (stignt.Any())
                status += "\r\n\r\n" + stignt.Count().ToString() + " hosts with SCAP results loaded are not listed in the testplan as needing SCAP testing.";

            return status;
        }

        /// <summary>
        /// Only the test plan is guarded. With no test results loaded, the outcome depends entirely
        /// on what testplanStatusHostInfoNoMatch returns for that case.
        /// </summary>
        async static Task<string> bodyTestplanHostInfoStatus()
        {
            string status = "STIGrevolution reviewed the testplan and found the following issues with the host information:";

            if (tablesTestPlan._dtTestPlan.Rows.Count == 0)
            {
                status += "\r\n\r\nNo testplan loaded to check status.";
                return status;
            }

            var nohostinfo = await statusTestplan.testplanStatusHostInfoNoMatch();
            if (nohostinfo.Any())
                status += "\r\n\r\n" + nohostinfo.Count().ToString() + " hosts have one of more host information fields that do not match with the test result.";

            // Runs after the append above, so an empty result discards the header and leaves only
            // the all-clear sentence.
            if (nohostinfo.Count() == 0)
                status = "STIGrevolution reviewed the testplan and found that all host information in the testplan matches host information in test results.";

            return status;
        }

        async static Task<string> bodyOutdatedSTIGstatus()
        {
            string status = "STIGrevolution has identified the following issues with the STIG Library";

            if (tablesSTIGLibrary._dtSTIGS.Rows.Count == 0)
            {
                status += "\r\n\r\nNo STIGs loaded to STIG Library.";
                return status;
            }

            // Unlike the other helpers here, the library status helper is instantiated, and
            // outdatedSTIGs is called on that instance.
            statusSTIGlibrary s = new statusSTIGlibrary();
            var oldstigs = await s.outdatedSTIGs();

            if (oldstigs.Any())
                status += "\r\n\r\n" + oldstigs.Count().ToString() + " STIGs are in the library that are out of date. It is recommended that you only keep one copy of the latest version of each STIG in the library.";

            if (oldstigs.Count() == 0)
                status = "The STIG Library was reviewed, only one copy of each STIG is in the library.";

            return status;
        }

        async static Task<string> bodyTruncatedPOAMstatus()
        {
            string status = "STIGrevolution has identified the following fields in the POA&M will need to be truncated due to eMASS character limits";

            // This guard uses the checklist rows table, while the check below reads the POA&M
            // report built from it.
            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                status = "No test results loaded to create a POA&M.";
                return status;
            }

            // As on the POA&M page's Truncated button, an entry counts when any of these columns
            // that the report's template has holds the truncation marker.
            var truncated = tablesReportPOAM._dtpoamreport.AsEnumerable()
                .Where(w => new[] { "Vulnerability Description", "Control Vulnerability Description", "Devices Affected", "Mitigations (in-house and in conjunction with the Navy CSSP)", "Mitigations" }
                    .Any(c => w.Table.Columns.Contains(c) && (w.Field<string>(c) ?? "").Contains("*** Truncated"))).ToList();

            // The count is the number of report rows in which at least one watched column carries
            // the marker, not the number of truncated fields. A row with two truncated columns
            // counts once.
            if (truncated.Any())
                status += "\r\n\r\n" + truncated.Count().ToString() + " POA&M entries have Vulnerability Description, Mitigation, and/or Devices Affected fields over the eMASS character limits (Vulnerability Description and Mitigation 5000 characters, Devices Affected 2000 characters).";

            if (truncated.Count() == 0)
                status = "No fields were required to be truncated to meet eMASS character limits.";

            return status;
        }

        /// <summary>
        /// Guards the POA&amp;M first and the checklist rows second, so each missing input gets its
        /// own message. The severity comparison is called synchronously without await, and its
        /// result is counted twice.
        /// </summary>
        async static Task<string> bodyPOAMentryWrongSeverity()
        {
            string status = "STIGrevolution has identified the following POA&M entries have Raw Severity that does not match the loaded CKLs/CKLBs: ";

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status = "There is no POA&M loaded to check Raw Severity values.";
                return status;
            }

            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                status = "There are no test results loaded to compare POA&M Raw Severity values against.";
                return status;
            }

            var items = statusPOAM.itemsWrongSeverity();
            if (items.Any())
                status += "\r\n\r\n" + items.Count().ToString() + " POA&M entries have a Raw Severity that does not match with loaded CKLs/CKLBs. These are highlighted in the grid and can be viewed by using the drop-down filter and selecting Wrong Severity";

            if (items.Count() == 0)
                status = "The POA&M entries have been reviewed and all entries have Raw Severity values that match those found in the loaded CKLs/CKLBs.";

            return status;
        }

        /// <summary>
        /// Follows the same pattern as the severity check: two guards, a synchronous call to
        /// itemsWrongControl, then either a count paragraph or an all-clear replacement.
        /// </summary>
        async static Task<string> bodyPOAMentryWrongControl()
        {
            string status = "STIGrevolution has identified the following POA&M entries have control information that does not match the loaded CKLs/CKLBs: ";

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status = "There is no POA&M loaded to check control information.";
                return status;
            }

            if (tablesCKL._dtCKL.Rows.Count == 0)
            {
                status = "There are no test results loaded to compare POA&M control information against.";
                return status;
            }

            var items = statusPOAM.itemsWrongControl();
            if (items.Any())
                status += "\r\n\r\n" + items.Count().ToString() + " POA&M entries have a control that does not match with loaded CKLs/CKLBs. These are highlighted in the grid and can be viewed by using the drop-down filter and selecting Wrong Control";

            if (items.Count() == 0)
                status = "The POA&M entries have been reviewed and all entries have control values that match those found in the loaded CKLs/CKLBs.";

            return status;
        }

        /// <summary>
        /// One call returns six separate blank-field counters. Each non-zero counter adds a "label:
        /// count" line under the header. For example, SecurityChecksCount 2 and RawSeverityCount 1
        /// produce the header followed by "Security Checks: 2" and "Raw Severity: 1" on their own
        /// lines.
        /// </summary>
        async static Task<string> bodyPOAMentryBlankField()
        {
            string status = "STIGrevolution has identified the following POA&M entries have blank fields: \r\n";

            bool statusgood = true;

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status = "There is no POA&M loaded to check for blank fields.";
                return status;
            }

            //get counts
            var itemcounts = statusPOAM.statusEmptyColumnsCount();

            if (itemcounts.SecurityChecksCount > 0)
            {
                status += "\r\nSecurity Checks: " + itemcounts.SecurityChecksCount.ToString();
                statusgood = false;
            }
            if (itemcounts.VulnerabilityDescriptionCount > 0)
            {
                status += "\r\nVulnerability Description: " + itemcounts.VulnerabilityDescriptionCount.ToString();
                statusgood = false;
            }
            if (itemcounts.RawSeverityCount > 0)
            {
                status += "\r\nRaw Severity: " + itemcounts.RawSeverityCount.ToString();
                statusgood = false;
            }
            if (itemcounts.SecurityControlNumberCount > 0)
            {
                status += "\r\nSecurity Control Number: " + itemcounts.SecurityControlNumberCount.ToString();
                statusgood = false;
            }
            if (itemcounts.OfficeOrgCount > 0)
            {
                status += "\r\nOffice/Org: " + itemcounts.OfficeOrgCount.ToString();
                statusgood = false;
            }
            if (itemcounts.SourceIdentifyingVulnerabilityCount > 0)
            {
                status += "\r\nSource: " + itemcounts.SourceIdentifyingVulnerabilityCount.ToString();
                statusgood = false;
            }

            if (statusgood)
                status = "STIGrevolution reviewed the following fields and found that none of them were blank: " +
                    "\r\n\r\nSecurity Checks" +
                    "\r\nVulnerability Description" +
                    "\r\nRaw Severity" +
                    "\r\nSecurity Control Number" +
                    "\r\nOffice/Org" +
                    "\r\nIdentification Source Details";


            return status;
        }

        /// <summary>
        /// Only the POA&amp;M table is guarded. The comparison with test results happens inside
        /// itemsWrongDevicesAffected, and its result is counted twice.
        /// </summary>
        async static Task<string> bodyPOAMentryDevicesAffected()
        {
            string status = "STIGrevolution has identified the following POA&M entries devices affected does not match the loaded test results: \r\n";

            bool statusgood = true;

            if (tablesPOAM._dtpoam.Rows.Count == 0)
            {
                status = "There is no POA&M loaded to check for blank fields.";
                return status;
            }

            var items = statusPOAM.itemsWrongDevicesAffected();
            if (items.Count() > 0)
            {
                status += "\r\nDevices affected does not match the results in the loaded test results in " + items.Count().ToString() + " entries.";
                statusgood = false;
            }

            if (statusgood)
                status = "STIGrevolution reviewed the devices affected in the POA&M and compared against the loaded test results. All entries are correct.";


            return status;
        }

        /// <summary>
        /// Checks two opposite rules on the web-or-database flag: flag false with site or instance
        /// text present, and flag true with both fields empty. No table guard runs first.
        /// </summary>
        async static Task<string> bodyWebOrDBInfo()
        {
            string status = "STIGrevolution examined the Web or DB, Site, and Instance fields and found the following issues in the CKLs/CKLBs: \r\n";
            bool statusgood = true;

            // Reading .Result waits synchronously for the task to finish; nothing in this method
            // is awaited.
            if (StatusCKL.WebOrDBnotTrue().Result.Count > 0)
            {
                status += "\r\n\r\nSTIGrevolution has identified CKLs/CKLBs that have the web or db field set to false, but there is text in the site or instance fields.";
                statusgood = false;
            }

            if (StatusCKL.InstanceOrSiteEmpty().Result.Count > 0)
            {
                status += "\r\n\r\nSTIGrevolution has identified CKLs/CKLBs that have the web or db field set to true, but there is no text in the site or instance fields.";
                statusgood = false;
            }

            if (statusgood)
                status = "STIGrevolution examined the Web or DB, Site, and Instance fields and found that all fields are filled out correctly.";

            // The two final if statements are complements. A clean result gets the all-clear
            // sentence, and any issue gets the hint about the edit tab appended after the
            // paragraphs.
            if (!statusgood)
                status += "\r\n\r\nUse the Edit Host Info tab to correct these fields.";

            return status;
        }

        /// <summary>
        /// Starts from the all-clear text and overwrites it only when a problem is found. The guard
        /// tests the rule-id table for null rather than for zero rows. The problem message tells
        /// the user to click Details, which getDetails adds for this id.
        /// </summary>
        async static Task<string> bodyCKLTampering()
        {
            string status = "STIGrevolution compared the loaded CKLs/CKLBs RuleIDs against those in the STIGs loaded to the STIG Library. The CKLs/CKLBs have all RuleIDs from the STIGs.";

            if (tablesSTIGLibrary._dtSTIGruleids == null)
            {
                status = "No STIGs loaded to STIG Library to check against.";
                return status;
            }


            // Reading .Result blocks until the missing-rule-id query completes. Only the count is
            // used here; the full list is fetched again by Details_Click when the button is
            // pressed.
            if (StatusCKL.CKLmissingRuleIDs().Result.Count > 0)
            {
                status = "STIGrevolution has identified CKLs/CKLBs that have been tampered with, click Details for a complete list.";
            }
            return status;
        }

        /// <summary>
        /// No table guard runs first. Status mismatches and Finding Details date mismatches against
        /// the summary files are each reported as a count paragraph, and the all-clear sentence is
        /// used only when both lists are empty.
        /// </summary>
        async static Task<string> bodyEvaluateSTIGresults()
        {
            string status = "STIGrevolution compared the loaded CKLs/CKLBs against the Evaluate STIG summary files loaded. The following issues were found: ";
            bool nofindings = true;

            var cklstatus = await statusEvaluateSTIG.statusEvaluateSTIGstatusMatch();
            if (cklstatus.Any())
            {
                status += "\r\n\r\nThere are " + cklstatus.Count().ToString() + " CKLs/CKLBs that have a status that does not match the Evaluate STIG summary file.";
                nofindings = false;
            }

            var cklstatusdate = await statusEvaluateSTIG.statusEvaluateSTIGdatesMatch();
            if (cklstatusdate.Any())
            {
                status += "\r\n\r\nThere are " + cklstatusdate.Count().ToString() + " CKLs/CKLBs that have a date in Finding Details that does not match the Evaluate STIG summary file.";
                nofindings = false;
            }

            if (nofindings)
            {
                status = "STIGrevolution compared the loaded CKLs/CKLBs against the Evaluate STIG summary files loaded. All statuses from the summaries match the status in the CKLs/CKLBs. All scan dates found in Finding Details match the scan date of the summary.";
            }
            return status;
        }

        /// <summary>
        /// Runs a single check for checklists whose Finding Details hold Evaluate STIG dates that
        /// disagree with each other. An empty result replaces the header with the consistent-dates
        /// sentence.
        /// </summary>
        async static Task<string> bodyEvaluateSTIGdetailsDates()
        {
            string status = "STIGrevolution reviewed the Finding Details in the loaded CKLs/CKLBs and found dates for Evaluate STIG scans: ";
            bool nofindings = true;

            var cklstatusdate = await statusEvaluateSTIG.statusEvaluateSTIGdetailsDatesMatch();
            if (cklstatusdate.Any())
            {
                status += "\r\n\r\nThere are " + cklstatusdate.Count().ToString() + " CKLs/CKLBs that have inconsistent Evaluate STIG dates in their Finding Details." +
                        " This could indicate that the CKLs/CKLBs do not have the most up to date and accurate information.";
                nofindings = false;
            }

            if (nofindings)
            {
                status = "STIGrevolution reviewed the Finding Details in the loaded CKLs/CKLBs and found dates for Evaluate STIG scans." +
                   " All of the dates were consistent, indicating the results have not been tampered.";
            }

            return status;
        }

        /// <summary>
        /// A null result from statusAPMatch means there is not enough data, which is handled apart
        /// from an empty result, which means no mismatches. The null case returns immediately with
        /// its own message.
        /// </summary>
        async static Task<string> bodyTRstatuscheck()
        {
            string status = "STIGrevolution compared the TR Export status against loaded CKLs/CKLBs and found the following: ";
            bool nofindings = true;

            // The null test must come before Any(), because calling Any() on a null sequence
            // throws.
            var stigcheck = await statusAP.statusAPMatch();
            if (stigcheck==null)
            {
                status = "STIGrevolution does not have enough data to determine a status.";
                return status;
            }
            if (stigcheck.Any())
            {
                status += "\r\n\r\nThere are " + stigcheck.Count().ToString() + " test results in the TR Export that do not match with the currently loaded CKLs/CKLBs and ACAS scans.";
                nofindings = false;
            }

            if (nofindings)
            {
                status = "STIGrevolution compared the TR Export status against loaded CKLs/CKLBs and found no issues.";
            }
            return status;
        }

        /// <summary>
        /// Works the same way as the results comparison above but against the POA&amp;M: null means
        /// not enough data, an empty list means no issues, and otherwise the count of mismatched
        /// test results is reported.
        /// </summary>
        async static Task<string> bodyTRpoamcheck()
        {
            string status = "STIGrevolution compared the TR Export status against the loaded eMASS POA&M and found the following: ";
            bool nofindings = true;

            var stigcheck = await statusAP.statusPOAMMatch();
            if (stigcheck == null)
            {
                status = "STIGrevolution does not have enough data to determine a status.";
                return status;
            }
            if (stigcheck.Any())
            {
                status += "\r\n\r\nThere are " + stigcheck.Count().ToString() + " test results in the TR Export that do not match the currently loaded eMASS POA&M.";
                nofindings = false;
            }

            if (nofindings)
            {
                status = "STIGrevolution compared the TR Export status against the loaded eMASS POA&M and found no issues.";
            }
            return status;
        }

        #endregion
    }
}
