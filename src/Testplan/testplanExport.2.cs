/*
 * Turns the shared test plan data into Excel-ready tables and writes them into an Infragistics
 * workbook. Each export method reads tablesTestPlan._dtTestPlan, renames its columns to display
 * headers and returns a new DataTable. The exception export also draws on
 * tablesTestPlan._dtExceptions and tablesCKL._dtCKL. addWorksheet copies any such table into a
 * sheet of a workbook made by createWorkbook, and excelExportName asks the user for the target
 * path. exportTestPlanMatrix gets its per-benchmark columns from exportSTIGList, so both must
 * build column names and version strings the same way.
 */
using System;
using System.Linq;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Documents.Excel;

using ZentaTia.DataTables;
namespace ZentaTia.Testplan
{
    class testplanExport
    {
        /// <summary>
        /// Shows a Save dialog limited to .xlsx files. The dialog result is ignored, so only the
        /// chosen file name matters: an empty name, as left by a cancel, returns null and callers
        /// must check for it.
        /// </summary>
        public static string excelExportName()
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel|*.xlsx";
            sfd.Title = "Save output to Excel";
            sfd.ShowDialog();
            if (sfd.FileName == "") { return null; }
            return sfd.FileName;
        }

        /// <summary>
        /// Sets the Excel 2007 format so the workbook is written as .xlsx, which matches the filter
        /// offered by excelExportName.
        /// </summary>
        public static Infragistics.Documents.Excel.Workbook createWorkbook()
        {
            Infragistics.Documents.Excel.Workbook workbook = new Workbook(); 
            workbook.SetCurrentFormat(WorkbookFormat.Excel2007);
            return workbook;
        }

        /// <summary>
        /// Puts the DataTable's column names in row 0 and its data rows from row 1 down. Sheet
        /// column i always holds table column i, so the header order decides the layout of every
        /// sheet.
        /// </summary>
        public static void addWorksheet(Infragistics.Documents.Excel.Workbook wb, DataTable dt, string sheetname)
        {
            var worksheet = wb.Worksheets.Add(sheetname);

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                worksheet.Rows[0].Cells[i].Value = dt.Columns[i].ColumnName;
                // This fit only sees the header text, because the data is not written yet; the
                // loop at the end fits the columns again once the values are in place.
                worksheet.Columns[i].AutoFitWidth();
            }
            // k starts at 1 so that the first data row does not overwrite the header row; the
            // post-increment moves it on one sheet row per DataRow.
            int k = 1;
            foreach (DataRow row in dt.Rows)
            {
                var ancillaryExceptionsRow = worksheet.Rows[k++];
                for (int i = 0; i < row.ItemArray.Length; i++)
                {
                    // Values are copied as their boxed types, so float Version and Release columns
                    // reach Excel as numbers rather than text.
                    ancillaryExceptionsRow.Cells[i].Value = row.ItemArray[i];
                }
            }
            foreach (var column in worksheet.Columns)
            {
                column.AutoFitWidth();
            }
        }

        /// <summary>
        /// Builds one output row per test plan row, sorted by hostname, with 19 display columns.
        /// Several source names differ from their headers, for example "ip" becomes "HostIP" and
        /// "targetcomment" becomes "Target Comment".
        /// </summary>
        public static DataTable exportRawData(Workbook wb)
        {
            DataTable dt1 = new DataTable();
            dt1.Columns.Add("Test Result Loaded", typeof(string));
            dt1.Columns.Add("Updated Version Available", typeof(string));
            dt1.Columns.Add("Host Info Mismatch", typeof(string));
            dt1.Columns.Add("Hostname", typeof(string));
            dt1.Columns.Add("HostIP", typeof(string));
            dt1.Columns.Add("HostMAC", typeof(string));
            dt1.Columns.Add("HostFQDN", typeof(string));
            dt1.Columns.Add("Target Comment", typeof(string));
            dt1.Columns.Add("Title", typeof(string));
            dt1.Columns.Add("Version", typeof(float));
            dt1.Columns.Add("Release", typeof(float));
            dt1.Columns.Add("STIGID", typeof(string));
            dt1.Columns.Add("OS", typeof(string));
            dt1.Columns.Add("Manufacturer", typeof(string));
            dt1.Columns.Add("Model Number", typeof(string));
            dt1.Columns.Add("Firmware Version", typeof(string));
            dt1.Columns.Add("IA or IA enabled?", typeof(string));
            dt1.Columns.Add("NSA Approved Process Status", typeof(string));
            dt1.Columns.Add("Virtual", typeof(string));


            // Field<float> throws InvalidCastException on a DBNull value, so every test plan row
            // needs a Version and a Release for this query to finish.
            var r = from s in tablesTestPlan._dtTestPlan.AsEnumerable()
                    orderby s.Field<string>("Hostname")
                    select new
                    {
                        cklloaded = s.Field<string>("Test Result Loaded"),
                        cklupdated = s.Field<string>("Updated Version Available"),
                        mismatch = s.Field<string>("Host Info Mismatch"),
                        host = s.Field<string>("Hostname"),
                        ip = s.Field<string>("ip"),
                        mac = s.Field<string>("mac"),
                        fqdn = s.Field<string>("fqdn"),
                        tc = s.Field<string>("targetcomment"),
                        title = s.Field<string>("Title"),
                        version = s.Field<float>("Version"),
                        release = s.Field<float>("Release"),
                        stigid = s.Field<string>("STIGID"),
                        os = s.Field<string>("os"),
                        man = s.Field<string>("manufacturer"),
                        model = s.Field<string>("model"),
                        firmware = s.Field<string>("firmware"),
                        ia = s.Field<string>("iaenabled"),
                        nsa = s.Field<string>("nsa"),
                        vir = s.Field<string>("virtual"),
                    };
            foreach (var s in r)
            {
                // The values are positional and must keep the exact order of the columns added
                // above; moving a column means moving its value here too.
                dt1.Rows.Add(s.cklloaded, s.cklupdated, s.mismatch, s.host, s.ip, s.mac, s.fqdn, s.tc, s.title, s.version, s.release, s.stigid, s.os, s.man, s.model, s.firmware, s.ia, s.nsa, s.vir);
            }

            return dt1;
        }

        /// <summary>
        /// Lists each distinct STIGID, Version and Release combination once, together with the
        /// hosts that use it. ACAS rows come first, then all the other rows, each part sorted by
        /// title.
        /// </summary>
        public static DataTable exportTestPlan()
        {
            DataTable dt5 = new DataTable();
            dt5.Columns.Add("STIG (Version/Release)", typeof(string));
            dt5.Columns.Add("STIG", typeof(string));
            dt5.Columns.Add("Version", typeof(string));
            dt5.Columns.Add("Release", typeof(string));
            dt5.Columns.Add("Hosts", typeof(string));

            // The group key turns Version and Release into strings with float.ToString, so 2.0
            // becomes "2". For example, Version 2 and Release 5 give the label "… V2R5".
            var r = (from s in tablesTestPlan._dtTestPlan.AsEnumerable()
                     group s by new { stigid = s.Field<string>("STIGID"), ver = s.Field<float>("Version").ToString(), rel = s.Field<float>("Release").ToString() } into g
                     select new
                     {
                         // The title comes from the first row of the group. The host list is
                         // sorted, then de-duplicated and joined, so hosts a, b and a give "a, b".
                         title = g.Select(v => v.Field<string>("Title")).FirstOrDefault(),
                         ver = g.Key.ver,
                         rel = g.Key.rel,
                         stigid = g.Key.stigid,
                         host = String.Join(", ", g.OrderBy(o => o.Field<string>("Hostname")).Select(v => v.Field<string>("Hostname")).Distinct())
                     }).OrderBy(o => o.title).ToList();
            // ACAS entries are picked out by their STIGID; they get a bare title with empty
            // Version and Release. Where keeps the title order from the sorted list inside each
            // part.
            var acasonly = r.AsEnumerable().Where(w => w.stigid == "Assured Compliance Assessment Solution (ACAS)");
            var notacas = r.AsEnumerable().Where(w => w.stigid != "Assured Compliance Assessment Solution (ACAS)");
            foreach (var a in acasonly)
            {
                dt5.Rows.Add(a.title, a.title, "", "", a.host);
            }
            foreach (var r2 in notacas)
            {
                // With title "Windows 10", version "2" and release "5", the first column reads
                // "Windows 10 V2R5".
                dt5.Rows.Add(r2.title + " V" + r2.ver + "R" + r2.rel, r2.title, r2.ver, r2.rel, r2.host);
            }
            return dt5;
        }

        public static DataTable exportHostList()
        {
            // assettype for all xmls should = Computing, but is not. because we want to weed out test plan "mistakes", 
            // we will hardcode this export to only pull Computing assets.
            DataTable dt6 = new DataTable();
            dt6.Columns.Add("Hostname", typeof(string));
            dt6.Columns.Add("HostIP", typeof(string));
            dt6.Columns.Add("HostMAC", typeof(string));
            dt6.Columns.Add("HostFQDN", typeof(string));
            dt6.Columns.Add("Target Comment", typeof(string));
            dt6.Columns.Add("OS", typeof(string));
            dt6.Columns.Add("Manufacturer", typeof(string));
            dt6.Columns.Add("Model Number", typeof(string));
            dt6.Columns.Add("Firmware Version", typeof(string));
            dt6.Columns.Add("IA or IA enabled?", typeof(string));
            dt6.Columns.Add("NSA Approved Process Status", typeof(string));
            dt6.Columns.Add("Virtual", typeof(string));

            // One row per hostname. When a host's rows disagree on a field, FirstOrDefault takes
            // the value from its first row in table order. All rows with a null hostname fall into
            // a single group.
            var r = (from s in tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("assettype") == "Computing")
                     group s by new { host = s.Field<string>("Hostname") } into g
                     select new
                     {
                         host = g.Key.host,
                         ip = g.Select(v => v.Field<string>("ip")).FirstOrDefault(),
                         mac = g.Select(v => v.Field<string>("mac")).FirstOrDefault(),
                         fqdn = g.Select(v => v.Field<string>("fqdn")).FirstOrDefault(),
                         tc = g.Select(v => v.Field<string>("targetcomment")).FirstOrDefault(),
                         os = g.Select(v => v.Field<string>("os")).FirstOrDefault(),
                         man = g.Select(v => v.Field<string>("manufacturer")).FirstOrDefault(),
                         model = g.Select(v => v.Field<string>("model")).FirstOrDefault(),
                         firmware = g.Select(v => v.Field<string>("firmware")).FirstOrDefault(),
                         ia = g.Select(v => v.Field<string>("iaenabled")).FirstOrDefault(),
                         nsa = g.Select(v => v.Field<string>("nsa")).FirstOrDefault(),
                         vir = g.Select(v => v.Field<string>("virtual")).FirstOrDefault()
                     }).OrderBy(o => o.host).ToList();
            foreach (var ra in r)
            {
                // Positional values; they must follow the column order declared above.
                dt6.Rows.Add(ra.host, ra.ip, ra.mac, ra.fqdn, ra.tc, ra.os, ra.man, ra.model, ra.firmware, ra.ia, ra.nsa, ra.vir);
            }
            return dt6;
        }

        /// <summary>
        /// Builds a host-by-benchmark matrix with the same host columns as exportHostList, but
        /// without the assettype filter. It adds one extra column per exportSTIGList row and puts
        /// "X" where a host has that benchmark.
        /// </summary>
        public static DataTable exportTestPlanMatrix()
        {
            DataTable dt6 = new DataTable();
            dt6.Columns.Add("Hostname", typeof(string));
            dt6.Columns.Add("HostIP", typeof(string));
            dt6.Columns.Add("HostMAC", typeof(string));
            dt6.Columns.Add("HostFQDN", typeof(string));
            dt6.Columns.Add("Target Comment", typeof(string));
            dt6.Columns.Add("OS", typeof(string));
            dt6.Columns.Add("Manufacturer", typeof(string));
            dt6.Columns.Add("Model Number", typeof(string));
            dt6.Columns.Add("Firmware Version", typeof(string));
            dt6.Columns.Add("IA or IA enabled?", typeof(string));
            dt6.Columns.Add("NSA Approved Process Status", typeof(string));
            dt6.Columns.Add("Virtual", typeof(string));

            // this temp datatable includes the STIG version for use in checking off which hosts are included.

            var dtstigheaders = exportSTIGList();
            foreach (DataRow d in dtstigheaders.Rows)
            {
                // The column name is the title plus "V…R…", or the bare title for ACAS. The
                // marking loop below rebuilds the same name, so the two must stay identical. If
                // two header rows give the same name, Columns.Add throws DuplicateNameException.
                string stigcol = d.Field<string>("Title");
                if (stigcol != "Assured Compliance Assessment Solution (ACAS)")
                {
                    stigcol = stigcol + " V" + d.Field<string>("Version") + "R" + d.Field<string>("Release");
                }
                // Columns.Add with only a name creates a string column. Cells that never get an
                // "X" stay DBNull and export as blanks.
                dt6.Columns.Add(stigcol);
            }

            var r = (from s in tablesTestPlan._dtTestPlan.AsEnumerable()
                     group s by new { host = s.Field<string>("Hostname") } into g
                     select new
                     {
                         host = g.Key.host,
                         ip = g.Select(v => v.Field<string>("ip")).FirstOrDefault(),
                         mac = g.Select(v => v.Field<string>("mac")).FirstOrDefault(),
                         fqdn = g.Select(v => v.Field<string>("fqdn")).FirstOrDefault(),
                         tc = g.Select(v => v.Field<string>("targetcomment")).FirstOrDefault(),
                         os = g.Select(v => v.Field<string>("os")).FirstOrDefault(),
                         man = g.Select(v => v.Field<string>("manufacturer")).FirstOrDefault(),
                         model = g.Select(v => v.Field<string>("model")).FirstOrDefault(),
                         firmware = g.Select(v => v.Field<string>("firmware")).FirstOrDefault(),
                         ia = g.Select(v => v.Field<string>("iaenabled")).FirstOrDefault(),
                         nsa = g.Select(v => v.Field<string>("nsa")).FirstOrDefault(),
                         vir = g.Select(v => v.Field<string>("virtual")).FirstOrDefault()
                     }).OrderBy(o => o.host).ToList();
            // The host rows must exist before the marking loop, because the Join below matches
            // against dt6's own rows.
            foreach (var ra in r)
            {
                dt6.Rows.Add(ra.host, ra.ip, ra.mac, ra.fqdn, ra.tc, ra.os, ra.man, ra.model, ra.firmware, ra.ia, ra.nsa, ra.vir);
            }
            foreach (DataRow di in dtstigheaders.Rows)
            {
                // stig keeps the bare title for matching the test plan's Title field, while
                // stigcol is the display column name that receives the mark.
                string stig = di.Field<string>("Title");
                string stigcol = di.Field<string>("Title");
                if (stigcol != "Assured Compliance Assessment Solution (ACAS)")
                {
                    stigcol = stigcol + " V" + di.Field<string>("Version") + "R" + di.Field<string>("Release");
                }
                // Marks "X" in this benchmark's column for every host with a test plan row of the
                // same Title and, when the header has them, the same Version and Release.
                string stigver = di.Field<string>("Version");
                string stigrel = di.Field<string>("Release");
                // ACAS header rows carry an empty Version, so they match every version. Other rows
                // compare float.ToString text with the strings from exportSTIGList, which are made
                // the same way. The Join on Hostname compares boxed strings with Equals, so it
                // matches by value.
                var makeX = tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Title") == stig && (stigver == "" || (w.Field<float>("Version").ToString() == stigver && w.Field<float>("Release").ToString() == stigrel))).Join(dt6.AsEnumerable(), tphost => tphost["Hostname"], stighost => stighost["Hostname"], (tphost, stighost) => new { TP = tphost, STIGHOST = stighost }).ToList();
                // A host that matches several test plan rows is joined more than once, but it just
                // gets "X" written again into the same cell.
                makeX.ForEach(m => m.STIGHOST[stigcol] = "X");
            }
            return dt6;
        }

        /// <summary>
        /// Lists each distinct STIGID, Version and Release combination, with its title taken from
        /// the group's first row, sorted by title. ACAS rows come first with empty Version and
        /// Release, which exportTestPlanMatrix reads as "any version".
        /// </summary>
        public static DataTable exportSTIGList()
        {
            DataTable dt7 = new DataTable();
            dt7.Columns.Add("Title", typeof(string));
            dt7.Columns.Add("Version", typeof(string));
            dt7.Columns.Add("Release", typeof(string));
            dt7.Columns.Add("STIGID", typeof(string));

            //get distinct list of STIG/other content
            var r2 = (from s in ZentaTia.DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                      group s by new { stigid = s.Field<string>("STIGID"), ver = s.Field<float>("Version").ToString(), rel = s.Field<float>("Release").ToString() } into g
                      select new
                      {
                          title = g.Select(v => v.Field<string>("Title")).FirstOrDefault(),
                          ver = g.Key.ver,
                          rel = g.Key.rel,
                          stigid = g.Key.stigid
                      }).OrderBy(o => o.title);
            //seperate out the ACAS check due to version and release being blank
            var acasonly2 = r2.AsEnumerable().Where(w => w.stigid == "Assured Compliance Assessment Solution (ACAS)").ToList();
            // ToList on both parts runs the grouping query now, once for each part, rather than
            // later while the rows are being added.
            var notacas2 = r2.AsEnumerable().Where(w => w.stigid != "Assured Compliance Assessment Solution (ACAS)").ToList();
            //add ACAS to datatable
            foreach (var a in acasonly2)
            {
                dt7.Rows.Add(a.title, "", "", a.stigid);
            }
            //add all other STIG/content to datatable
            foreach (var r3 in notacas2)
            {
                dt7.Rows.Add(r3.title, r3.ver, r3.rel, r3.stigid);
            }
            return dt7;
        }
        // prepare our ExceptionsLog tab info
        public static DataTable dtExceptionData()
        {
            // Builds the exceptions sheet: two fixed action-text columns, then details for each
            // exception filled in from a matching CKL row where one exists.
            DataTable dtExceptExport = new DataTable();

            DataColumn columnView = dtExceptExport.Columns.Add("Remove", typeof(string));
            // The DefaultValue is also passed explicitly as the cell text for every row below, so
            // each row shows the same fixed label in these two columns.
            columnView.DefaultValue = "REMOVE";

            DataColumn columnRemove = dtExceptExport.Columns.Add("View CKL", typeof(string));
            columnRemove.DefaultValue = "View CKL";

            // The VulnID column is filled from the exception's "id", which is the key matched
            // against the CKL's VulnID.
            dtExceptExport.Columns.Add("VulnID", typeof(string));
            dtExceptExport.Columns.Add("RuleID", typeof(string));
            dtExceptExport.Columns.Add("STIGID", typeof(string));
            dtExceptExport.Columns.Add("Exception Type", typeof(string));
            dtExceptExport.Columns.Add("Exception", typeof(string));
            dtExceptExport.Columns.Add("STIG", typeof(string));
            dtExceptExport.Columns.Add("Title", typeof(string));
            dtExceptExport.Columns.Add("Description", typeof(string));

            // do a GroupJoin with the exception list and the CKL, we need details from ckl
            var groupedExceptions = tablesTestPlan._dtExceptions.AsEnumerable().GroupJoin(tablesCKL._dtCKL.AsEnumerable(), exception => exception.Field<string>("id"), ckl => ckl.Field<string>("VulnID"), (exception, ckl) => new
            {
                EXCEPTION = exception,
                CKL = ckl
            }).GroupBy(g => g.EXCEPTION.Field<string>("id")).ToList();


            // for each distinct exception id...
            foreach (var subUnit in groupedExceptions)
            {
                // GroupJoin pairs each exception with every CKL row whose VulnID equals its id.
                // GroupBy then folds duplicate exception ids into one output row that uses the
                // first exception and its first CKL match. With no match, RuleID and STIG get a
                // "No CKL loaded" message, while STIGID, Title and Description stay null. The type
                // codes "documented", "falsepositive" and "misleading" become display words, and
                // any other code passes through unchanged.
                dtExceptExport.Rows.Add(dtExceptExport.Columns["Remove"].DefaultValue,
                                        dtExceptExport.Columns["View CKL"].DefaultValue,
                                        subUnit.Select(s => s.EXCEPTION.Field<string>("id")).FirstOrDefault(),
                                        subUnit.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("RuleID") ?? "No CKL loaded to retrieve STIG data",// rule id
                                        subUnit.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("STIGID"), // STIGID
                                        subUnit.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault() == "documented" ? "Documented" : subUnit.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault() == "falsepositive" ? "False Positive" : subUnit.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault() == "misleading" ? "Misleading" : subUnit.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault(), // Type      
                                        subUnit.Select(s => s.EXCEPTION.Field<string>("comment")).FirstOrDefault(),
                                        subUnit.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Source") ?? "No CKL loaded to retrieve STIG data",
                                        subUnit.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Title"),
                                        subUnit.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Discussion"));
            }
            return dtExceptExport;
        }


    }
}
