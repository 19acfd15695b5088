/*
 * Builds the column layout of the one shared table that feeds the POAM report grids, in one of
 * four variants. Each create method appends its own fixed list of columns to the same static
 * _dtpoamreport and adds no rows. Only one of them may run against the table: every pair shares
 * names such as "In eMASS POA&M?", so a second create call, or the same one twice, makes
 * DataColumnCollection.Add throw DuplicateNameException. The Air Force and Army variants add the
 * same 33 names, the Navy variant adds 36 and the Army financials variant adds 44.
 */
using System.Data;
using System.Threading.Tasks;

namespace ZentaTia.DataTables
{
    /// <summary>
    /// Holds no instance state. Everything lives in the static table below, so every caller sees
    /// and changes the same schema.
    /// </summary>
    internal class tablesReportPOAM
    {

        /// <summary>
        /// Shared report table, created empty when the type is initialised. Nothing here clears or
        /// removes columns, so the schema from a create call stays for the life of the process.
        /// Code that looks up columns by name must match these header strings exactly, ampersands
        /// and slashes included.
        /// </summary>
        public static DataTable _dtpoamreport = new DataTable();

        /// <summary>
        /// Navy layout with 36 columns. It names the control column "Controls / APs" and uses a
        /// longer Mitigations header. It also has three columns the Army and Air Force layouts
        /// lack: Predisposing Conditions, Threat Description and Resulting Residual Risk after
        /// Proposed Mitigations. There is no await inside, so all columns are in place by the time
        /// the returned task is seen.
        /// </summary>
        public static async Task createPOAMtableNavy()
        {
            //create datatable that will be the source for all POAM reports grids
            _dtpoamreport.Columns.Add("In eMASS POA&M?", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Item ID", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Status", typeof(string));
            _dtpoamreport.Columns.Add("Summary", typeof(string));
            _dtpoamreport.Columns.Add("Vulnerability Description", typeof(string));
            // This column is "Controls / APs" here and in the Army financials layout, but
            // "Security Control Number (NC/NA controls only)" in the Air Force and Army layouts.
            // Code that reads the control column by name has to know which layout was built.
            _dtpoamreport.Columns.Add("Controls / APs", typeof(string));
            _dtpoamreport.Columns.Add("Security Checks", typeof(string));
            _dtpoamreport.Columns.Add("Date Identified", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone ID", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Description", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status Comments", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source Details", typeof(string));
            _dtpoamreport.Columns.Add("Office/Org", typeof(string));
            _dtpoamreport.Columns.Add("Comments", typeof(string));
            _dtpoamreport.Columns.Add("Raw Severity", typeof(string));
            // This is the only column in the layout added without a typeof argument; every other
            // column here is declared string.
            _dtpoamreport.Columns.Add("Devices Affected"); //left this as object for the eMASS equation, a number stored as string breaks the equation
            // It plays the same role as the plain "Mitigations" column of the other layouts but
            // has a different name, so a lookup by "Mitigations" finds no column in the Navy
            // table.
            _dtpoamreport.Columns.Add("Mitigations (in-house and in conjunction with the Navy CSSP)", typeof(string));
            // Navy-only column placed between Mitigations and Severity; the other layouts go
            // straight from Mitigations to Severity.
            _dtpoamreport.Columns.Add("Predisposing Conditions", typeof(string));
            _dtpoamreport.Columns.Add("Severity", typeof(string));
            _dtpoamreport.Columns.Add("Relevance of Threat", typeof(string));
            // Navy-only column between Relevance of Threat and Likelihood.
            _dtpoamreport.Columns.Add("Threat Description", typeof(string));
            _dtpoamreport.Columns.Add("Likelihood", typeof(string));
            _dtpoamreport.Columns.Add("Impact", typeof(string));
            _dtpoamreport.Columns.Add("Impact Description", typeof(string));
            _dtpoamreport.Columns.Add("Residual Risk Level", typeof(string));
            // Navy-only column after Residual Risk Level. The last three columns end the Navy, Air
            // Force and Army layouts in the same order, and come just before the funding columns
            // in the Army financials layout.
            _dtpoamreport.Columns.Add("Resulting Residual Risk after Proposed Mitigations", typeof(string));
            _dtpoamreport.Columns.Add("Recommendations", typeof(string));
            _dtpoamreport.Columns.Add("Resources", typeof(string));
            _dtpoamreport.Columns.Add("Actual Cost", typeof(string));
        }

        /// <summary>
        /// Air Force layout with 33 columns, the same names in the same order as the Army layout.
        /// It differs from the Navy layout in the control column name, the short Mitigations header
        /// and the absence of the three Navy-only columns.
        /// </summary>
        public static async Task createPOAMtableAirForce()
        {
            _dtpoamreport.Columns.Add("In eMASS POA&M?", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Item ID", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Status", typeof(string));
            _dtpoamreport.Columns.Add("Summary", typeof(string));
            _dtpoamreport.Columns.Add("Vulnerability Description", typeof(string));
            // The Air Force and Army layouts use this header in the slot where Navy and Army
            // financials use "Controls / APs".
            _dtpoamreport.Columns.Add("Security Control Number (NC/NA controls only)", typeof(string));
            _dtpoamreport.Columns.Add("Security Checks", typeof(string));
            _dtpoamreport.Columns.Add("Date Identified", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone ID", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Description", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status Comments", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source Details", typeof(string));
            _dtpoamreport.Columns.Add("Office/Org", typeof(string));
            _dtpoamreport.Columns.Add("Comments", typeof(string));
            _dtpoamreport.Columns.Add("Raw Severity", typeof(string));
            // Added without a typeof argument, like the Devices Affected column of every other
            // layout.
            _dtpoamreport.Columns.Add("Devices Affected");
            // Plain header here; the Navy layout's equivalent has a longer name.
            _dtpoamreport.Columns.Add("Mitigations", typeof(string));
            _dtpoamreport.Columns.Add("Severity", typeof(string));
            _dtpoamreport.Columns.Add("Relevance of Threat", typeof(string));
            _dtpoamreport.Columns.Add("Likelihood", typeof(string));
            _dtpoamreport.Columns.Add("Impact", typeof(string));
            _dtpoamreport.Columns.Add("Impact Description", typeof(string));
            _dtpoamreport.Columns.Add("Residual Risk Level", typeof(string));
            _dtpoamreport.Columns.Add("Recommendations", typeof(string));
            _dtpoamreport.Columns.Add("Resources", typeof(string));
            _dtpoamreport.Columns.Add("Actual Cost", typeof(string));
        }

        /// <summary>
        /// Army layout: the same 33 names in the same order as the Air Force layout, so both calls
        /// yield an identical schema.
        /// </summary>
        public static async Task createPOAMtableArmy()
        {
            _dtpoamreport.Columns.Add("In eMASS POA&M?", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Item ID", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Status", typeof(string));
            _dtpoamreport.Columns.Add("Summary", typeof(string));
            _dtpoamreport.Columns.Add("Vulnerability Description", typeof(string));
            _dtpoamreport.Columns.Add("Security Control Number (NC/NA controls only)", typeof(string));
            _dtpoamreport.Columns.Add("Security Checks", typeof(string));
            _dtpoamreport.Columns.Add("Date Identified", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone ID", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Description", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status Comments", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source Details", typeof(string));
            _dtpoamreport.Columns.Add("Office/Org", typeof(string));
            _dtpoamreport.Columns.Add("Comments", typeof(string));
            _dtpoamreport.Columns.Add("Raw Severity", typeof(string));
            _dtpoamreport.Columns.Add("Devices Affected"); //left this as object for the eMASS equation, a number stored as string breaks the equation
            _dtpoamreport.Columns.Add("Mitigations", typeof(string));
            _dtpoamreport.Columns.Add("Severity", typeof(string));
            _dtpoamreport.Columns.Add("Relevance of Threat", typeof(string));
            _dtpoamreport.Columns.Add("Likelihood", typeof(string));
            _dtpoamreport.Columns.Add("Impact", typeof(string));
            _dtpoamreport.Columns.Add("Impact Description", typeof(string));
            _dtpoamreport.Columns.Add("Residual Risk Level", typeof(string));
            _dtpoamreport.Columns.Add("Recommendations", typeof(string));
            _dtpoamreport.Columns.Add("Resources", typeof(string));
            _dtpoamreport.Columns.Add("Actual Cost", typeof(string));
        }

        /// <summary>
        /// Army financials layout with 44 columns. It starts with the 33 columns of the Army
        /// layout, except that the control column is "Controls / APs", and then adds 11 funding
        /// columns. Like every create method here, it cannot follow another create call on the same
        /// table, because all of them share their first column names.
        /// </summary>
        public static async Task createPOAMtableArmyFinancials()
        {
            _dtpoamreport.Columns.Add("In eMASS POA&M?", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Item ID", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Status", typeof(string));
            _dtpoamreport.Columns.Add("Summary", typeof(string));
            _dtpoamreport.Columns.Add("Vulnerability Description", typeof(string));
            // Uses the Navy control column name, not the Army one, even though the rest of the
            // list follows the Army layout.
            _dtpoamreport.Columns.Add("Controls / APs", typeof(string));
            _dtpoamreport.Columns.Add("Security Checks", typeof(string));
            _dtpoamreport.Columns.Add("Date Identified", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Requested Risk Accepted Expiration Date", typeof(string));
            _dtpoamreport.Columns.Add("POA&M Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone ID", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Description", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Status Comments", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Scheduled Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Milestone Completion Date", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source", typeof(string));
            _dtpoamreport.Columns.Add("Identification Source Details", typeof(string));
            _dtpoamreport.Columns.Add("Office/Org", typeof(string));
            _dtpoamreport.Columns.Add("Comments", typeof(string));
            _dtpoamreport.Columns.Add("Raw Severity", typeof(string));
            _dtpoamreport.Columns.Add("Devices Affected"); //left this as object for the eMASS equation, a number stored as string breaks the equation
            _dtpoamreport.Columns.Add("Mitigations", typeof(string));
            _dtpoamreport.Columns.Add("Severity", typeof(string));
            _dtpoamreport.Columns.Add("Relevance of Threat", typeof(string));
            _dtpoamreport.Columns.Add("Likelihood", typeof(string));
            _dtpoamreport.Columns.Add("Impact", typeof(string));
            _dtpoamreport.Columns.Add("Impact Description", typeof(string));
            _dtpoamreport.Columns.Add("Residual Risk Level", typeof(string));
            _dtpoamreport.Columns.Add("Recommendations", typeof(string));
            _dtpoamreport.Columns.Add("Resources", typeof(string));
            _dtpoamreport.Columns.Add("Actual Cost", typeof(string));
            // Start of the 11 columns only this layout has. They are appended after Actual Cost so
            // the first 33 positions keep the shared order.
            _dtpoamreport.Columns.Add("Identified in CFO Audit or other review", typeof(string));
            // The name itself contains a carriage return and line feed before "Cost Code", so a
            // by-name lookup must include "\r\n" exactly. The non-personnel cost code header below
            // has none.
            _dtpoamreport.Columns.Add("Personnel Resources: \r\nCost Code", typeof(string));
            _dtpoamreport.Columns.Add("Personnel Resources: Funded Base Hours", typeof(string));
            _dtpoamreport.Columns.Add("Personnel Resources: Unfunded Base Hours", typeof(string));
            // This name also embeds "\r\n". The "Other Reason" header after it and the matching
            // non-personnel header do not.
            _dtpoamreport.Columns.Add("Personnel Resources: \r\nNon-Funding Obstacle", typeof(string));
            _dtpoamreport.Columns.Add("Personnel Resources: Non-Funded Obstacle Other Reason", typeof(string));
            // Non-personnel counterpart of the personnel block, with funded and unfunded amounts
            // in place of base hours.
            _dtpoamreport.Columns.Add("Non-Personnel Resources: Cost Code", typeof(string));
            _dtpoamreport.Columns.Add("Non-Personnel Resources: Funded Amount", typeof(string));
            _dtpoamreport.Columns.Add("Non-Personnel Resources: Unfunded Amount", typeof(string));
            _dtpoamreport.Columns.Add("Non-Personnel Resources: Non-Funding Obstacle", typeof(string));
            _dtpoamreport.Columns.Add("Non-Personnel Resources: Non-Funding Obstacle Other reason", typeof(string));
        }
    }
}
