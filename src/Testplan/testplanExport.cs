/*
 * Turns the shared test plan table tablesTestPlan._dtTestPlan, plus the exception and CKL tables,
 * into DataTables shaped for export, and writes any DataTable into an Excel 2007 workbook as its
 * own sheet. A caller asks excelExportName for a path and createWorkbook for a workbook, builds
 * tables with the export methods, and passes each one to addWorksheet. The export methods only
 * read the shared static tables and return new tables. exportTestPlanMatrix calls exportSTIGList
 * to get its STIG columns. Entries whose STIGID (or, in the matrix, Title) equals the ACAS string
 * get no version/release label.
 */
using Infragistics.Documents.Excel;
using ZentaTia.DataTables;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZentaTia.Testplan
{
    internal class testplanExport
    {
        /// <summary>
        /// Shows a save dialog limited to .xlsx. Returns the chosen full path, or null when the
        /// dialog is cancelled or closed without a name.
        /// </summary>
        public static string excelExportName()
        {
            SaveFileDialog excelSave = new SaveFileDialog
            {
                Filter = "Excel|*.xlsx",
                Title = "Save output to Excel"
            };

            excelSave.ShowDialog();
            // The dialog result is not checked, so an empty FileName is the only cancel signal
            // used here.
            if (excelSave.FileName == "")
                return null;
            else return excelSave.FileName;
        }

        public static Workbook createWorkbook()
        {
            var excelDoc = new Workbook();
            // Excel 2007 format matches the .xlsx filter offered by excelExportName.
            excelDoc.SetCurrentFormat(WorkbookFormat.Excel2007);
            return excelDoc;
        }

        /// <summary>
        /// Adds a sheet named sheetname and copies dt into it. Column names go in row 0 and data
        /// rows start at row 1, with cells in dt's column order.
        /// </summary>
        public static void addWorksheet(Workbook wb, DataTable dt, string sheetname)
        {
            Worksheet ws = wb.Worksheets.Add(sheetname);

            //Add the headers
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                ws.Rows[0].Cells[i].Value = dt.Columns[i].ColumnName;
                // This fits each column to its header only; the pass after the data loop widens
                // columns to fit the data.
                ws.Columns[i].AutoFitWidth();
            }

            // Starts at 1 because row 0 holds the headers; each DataRow takes the next worksheet
            // row.
            int x = 1;
            //Add the data rows
            foreach (DataRow dr in dt.Rows)
            {
                WorksheetRow wsRow = ws.Rows[x++];

                for (int i = 0; i < dr.ItemArray.Length; i++)
                {
                    // Values are written as they come from ItemArray, so numeric columns such as
                    // Version stay numeric in the sheet.
                    wsRow.Cells[i].Value = dr.ItemArray[i];
                }
            }
            foreach (WorksheetColumn wsCol in ws.Columns)
            {
                wsCol.AutoFitWidth();
            }
        }

        /// <summary>
        /// Returns one output row for every test plan row, sorted by hostname, with source columns
        /// renamed for display (for example ip becomes HostIP). Version and Release must be
        /// non-null in every row, because Field&lt;float&gt; cannot read DBNull.
        /// </summary>
        public static DataTable exportRawData(Workbook wb)
        {
            DataTable rd = new DataTable();
            rd.Columns.Add("Test Result Loaded", typeof(string));
            rd.Columns.Add("Updated Version Available", typeof(string));
            rd.Columns.Add("Host Info Mismatch", typeof(string));
            rd.Columns.Add("Hostname", typeof(string));
            rd.Columns.Add("HostIP", typeof(string));
            rd.Columns.Add("HostMAC", typeof(string));
            rd.Columns.Add("HostFQDN", typeof(string));
            rd.Columns.Add("Target Comment", typeof(string));
            rd.Columns.Add("Title", typeof(string));
            rd.Columns.Add("Version", typeof(float));
            rd.Columns.Add("Release", typeof(float));
            rd.Columns.Add("STIGID", typeof(string));
            rd.Columns.Add("OS", typeof(string));
            rd.Columns.Add("Manufacturer", typeof(string));
            rd.Columns.Add("Model Number", typeof(string));
            rd.Columns.Add("Firmware Version", typeof(string));
            rd.Columns.Add("IA or IA enabled?", typeof(string));
            rd.Columns.Add("NSA Approved Process Status", typeof(string));
            rd.Columns.Add("Virtual", typeof(string));

            // The anonymous members are listed in the same order as rd's columns because Rows.Add
            // below fills cells by position.
            var query = tablesTestPlan._dtTestPlan.AsEnumerable().Select(s => new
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
                vir = s.Field<string>("virtual")
            })
            .OrderBy(o => o.host)
            .ToList();

            foreach (var q in query)
            {
                // Adding a column to rd or reordering its columns means changing this argument
                // list to match.
                rd.Rows.Add(q.cklloaded, q.cklupdated, q.mismatch, q.host, q.ip, q.mac, q.fqdn, q.tc, q.title, q.version, q.release, q.stigid, q.os, q.man, q.model, q.firmware, q.ia, q.nsa, q.vir);
            }

            return rd;
        }

        /// <summary>
        /// Returns one row per distinct (STIGID, Version, Release) with a comma-joined host list.
        /// Example: hosts B and A on STIGID S, version 1, release 2 give the row "Title V1R2",
        /// "Title", "1", "2", "A, B".
        /// </summary>
        public static DataTable exportTestPlan()
        {
            DataTable tp = new DataTable();
            tp.Columns.Add("STIG (Version/Release)", typeof(string));
            tp.Columns.Add("STIG", typeof(string));
            tp.Columns.Add("Version", typeof(string));
            tp.Columns.Add("Release", typeof(string));
            tp.Columns.Add("Hosts", typeof(string));

            // Version and Release are grouped as float.ToString text, so 1.0 becomes "1". The
            // title is taken from the first row of each group.
            List<dynamic> selected = tablesTestPlan._dtTestPlan.AsEnumerable().GroupBy(
            g => new
            {
                stigid = g.Field<string>("STIGID"),
                ver = g.Field<float>("Version").ToString(),
                rel = g.Field<float>("Release").ToString()
            }
            )
            .Select(
                s => new
                {
                    title = s.Select(v => v.Field<string>("Title")).FirstOrDefault(),
                    ver = s.Key.ver,
                    rel = s.Key.rel,
                    stigid = s.Key.stigid,
                    host = string.Join(", ", s.OrderBy(o => o.Field<string>("Hostname")).Select(v => v.Field<string>("Hostname")).Distinct())
                }
            )
            .OrderBy(o => o.title)
            .ToList<dynamic>();

            // ACAS entries are written first with blank version and release and a bare title. All
            // other entries follow. Both sets keep the title order from selected.
            var acas = selected.AsEnumerable().Where(w => w.stigid == "Assured Compliance Assessment Solution (ACAS)");
            var others = selected.AsEnumerable().Where(w => w.stigid != "Assured Compliance Assessment Solution (ACAS)");

            foreach (var a in acas)
            {
                tp.Rows.Add(a.title,a.title, "","", a.host);
            }

            foreach (var o in others)
            {
                // Builds the label as title, " V", version, "R", release. For example, title T
                // with version 2 and release 5 gives "T V2R5".
                tp.Rows.Add(o.title + " V" + o.ver + "R" + o.rel, o.title, o.ver, o.rel, o.host);
            }
            return tp;
        }

        /// <summary>
        /// Returns one row per hostname, limited to rows whose assettype is "Computing", sorted by
        /// hostname. Each attribute comes from the first row in the host's group, so differing
        /// values in later rows for that host are dropped.
        /// </summary>
        public static DataTable exportHostList()
        {
            DataTable hl = new DataTable();
            hl.Columns.Add("Hostname", typeof(string));
            hl.Columns.Add("HostIP",typeof(string));
            hl.Columns.Add("HostMAC", typeof(string));
            hl.Columns.Add("HostFQDN", typeof(string));
            hl.Columns.Add("Target Comment",typeof(string));
            hl.Columns.Add("OS", typeof(string));
            hl.Columns.Add("Manufacturer", typeof(string));
            hl.Columns.Add("Model Number", typeof(string));
            hl.Columns.Add("Firmware Version", typeof(string));
            hl.Columns.Add("IA or IA enabled?", typeof(string));
            hl.Columns.Add("NSA Approved Process Status", typeof(string));
            hl.Columns.Add("Virtual", typeof(string));

            List<dynamic> selected = tablesTestPlan._dtTestPlan.AsEnumerable()
            .Where(w => w.Field<string>("assettype") == "Computing")
            .GroupBy(g => g.Field<string>("Hostname"))
            .Select(s => new
            {
                host = s.Key,
                ip = s.Select(v => v.Field<string>("ip")).FirstOrDefault(),
                mac = s.Select(v => v.Field<string>("mac")).FirstOrDefault(),
                fqdn = s.Select(v => v.Field<string>("fqdn")).FirstOrDefault(),
                tc = s.Select(v => v.Field<string>("targetcomment")).FirstOrDefault(),
                os = s.Select(v => v.Field<string>("os")).FirstOrDefault(),
                man = s.Select(v => v.Field<string>("manufacturer")).FirstOrDefault(),
                model = s.Select(v => v.Field<string>("model")).FirstOrDefault(),
                firmware = s.Select(v => v.Field<string>("firmware")).FirstOrDefault(),
                ia = s.Select(v => v.Field<string>("iaenabled")).FirstOrDefault(),
                nsa = s.Select(v => v.Field<string>("nsa")).FirstOrDefault(),
                vir = s.Select(v => v.Field<string>("virtual")).FirstOrDefault()
            }
            )
            .OrderBy(o => o.host)
            .ToList<dynamic>();

            foreach (var s in selected)
            {
                hl.Rows.Add(s.host, s.ip, s.mac, s.fqdn, s.tc, s.os, s.man, s.model, s.firmware,s.ia, s.nsa, s.vir);
            }

            return hl;
        }

        /// <summary>
        /// Builds a host-by-STIG grid: fixed host columns, then one column per exportSTIGList
        /// entry, with "X" where the test plan pairs that host with that STIG. Unlike
        /// exportHostList, this does not filter on assettype.
        /// </summary>
        public static DataTable exportTestPlanMatrix()
        {
            DataTable tpm = new DataTable();
            tpm.Columns.Add("Hostname", typeof(string));
            tpm.Columns.Add("HostIP", typeof(string));
            tpm.Columns.Add("HostMAC", typeof(string));
            tpm.Columns.Add("HostFQDN", typeof(string));
            tpm.Columns.Add("Target Comment", typeof(string));
            tpm.Columns.Add("OS", typeof(string));
            tpm.Columns.Add("Manufacturer", typeof(string));
            tpm.Columns.Add("Model Number", typeof(string));
            tpm.Columns.Add("Firmware Version", typeof(string));
            tpm.Columns.Add("IA or IA enabled?", typeof(string));
            tpm.Columns.Add("NSA Approved Process Status", typeof(string));
            tpm.Columns.Add("Virtual", typeof(string));

            // These column names must match the stigcol strings built in the marking loop, because
            // that loop writes cells by column name. If two STIG rows produce the same label,
            // Columns.Add throws DuplicateNameException.
            DataTable stiglist = exportSTIGList();
            foreach (DataRow dr in stiglist.Rows)
            {
                string stig = dr.Field<string>("Title");
                if(stig != "Assured Compliance Assessment Solution (ACAS)")
                {
                    stig = stig + " V" + dr.Field<string>("Version") + "R" + dr.Field<string>("Release");
                }
                tpm.Columns.Add(stig);
            }

            List<dynamic> selected = tablesTestPlan._dtTestPlan.AsEnumerable()
            .GroupBy(g => g.Field<string>("Hostname"))
            .Select(s => new
            {
                host = s.Key,
                ip = s.Select(v => v.Field<string>("ip")).FirstOrDefault(),
                mac = s.Select(v => v.Field<string>("mac")).FirstOrDefault(),
                fqdn = s.Select(v => v.Field<string>("fqdn")).FirstOrDefault(),
                tc = s.Select(v => v.Field<string>("targetcomment")).FirstOrDefault(),
                os = s.Select(v => v.Field<string>("os")).FirstOrDefault(),
                man = s.Select(v => v.Field<string>("manufacturer")).FirstOrDefault(),
                model = s.Select(v => v.Field<string>("model")).FirstOrDefault(),
                firmware = s.Select(v => v.Field<string>("firmware")).FirstOrDefault(),
                ia = s.Select(v => v.Field<string>("iaenabled")).FirstOrDefault(),
                nsa = s.Select(v => v.Field<string>("nsa")).FirstOrDefault(),
                vir = s.Select(v => v.Field<string>("virtual")).FirstOrDefault()
            }
            )
            .OrderBy(o => o.host)
            .ToList<dynamic>();

            // Only the host columns are filled here. STIG cells start as DBNull and stay that way
            // unless marked below.
            foreach (var s in selected)
            {
                tpm.Rows.Add(s.host, s.ip, s.mac, s.fqdn, s.tc, s.os, s.man, s.model, s.firmware, s.ia, s.nsa, s.vir);
            }

            // For each STIG column, finds the test plan rows for that STIG and marks "X" in the
            // matrix row of every host they name.
            foreach(DataRow dr in stiglist.Rows)
            {
                string stig = dr.Field<string>("Title");

                string stigcol = dr.Field<string>("Title");
                if (stigcol != "Assured Compliance Assessment Solution (ACAS)")
                {
                    stigcol = stigcol + " V" + dr.Field<string>("Version") + "R" + dr.Field<string>("Release");
                }

                // stigcol equals stig only when no version suffix was added, which is the ACAS
                // case, so any version matches. Otherwise the float.ToString text must equal the
                // Version/Release strings from exportSTIGList, which were built the same way. For
                // example, 1.0 gives "1" on both sides. The join compares hostnames as objects,
                // which for strings means by value.
                tablesTestPlan._dtTestPlan.AsEnumerable().Where(w => w.Field<string>("Title") == stig && (stigcol == stig || (w.Field<float>("Version").ToString() == dr.Field<string>("Version") && w.Field<float>("Release").ToString() == dr.Field<string>("Release"))))
                    .Join(
                        tpm.AsEnumerable(),
                        tphost => new { Hostname = tphost["Hostname"] },
                        stighost => new { Hostname = stighost["Hostname"] },
                        (tphost, stighost) => new
                        {
                            TPHOST = tphost,
                            STIGHOST = stighost
                        }
                    )
                    .ToList()
                    .ForEach(r => r.STIGHOST[stigcol] = "X");
            }
            return tpm;
        }

        /// <summary>
        /// Returns one row per distinct (STIGID, Version, Release), titled from the first row of
        /// each group. ACAS rows come first with blank version and release, then the rest, each set
        /// ordered by title. exportTestPlanMatrix builds its columns from this output.
        /// </summary>
        public static DataTable exportSTIGList()
        {
            DataTable stig = new DataTable();
            stig.Columns.Add("Title", typeof(string));
            stig.Columns.Add("Version", typeof(string));
            stig.Columns.Add("Release", typeof(string));
            stig.Columns.Add("STIGID", typeof(string));

            var selected = tablesTestPlan._dtTestPlan.AsEnumerable().GroupBy(
            g => new
            {
                stigid = g.Field<string>("STIGID"),
                ver = g.Field<float>("Version").ToString(),
                rel = g.Field<float>("Release").ToString()
            }
            )
            .Select(
                s => new
                {
                    title = s.Select(v => v.Field<string>("Title")).FirstOrDefault(),
                    ver = s.Key.ver,
                    rel = s.Key.rel,
                    stigid = s.Key.stigid
                }
            )
            .OrderBy(o => o.title);

            // ToList runs the deferred grouping query once for each of the two filters.
            var acas = selected.AsEnumerable().Where(w => w.stigid == "Assured Compliance Assessment Solution (ACAS)").ToList();
            var others = selected.AsEnumerable().Where(w => w.stigid != "Assured Compliance Assessment Solution (ACAS)").ToList();

            foreach (var a in acas)
            {
                stig.Rows.Add(a.title, "","", a.stigid);
            }

            foreach (var o in others)
            {
                stig.Rows.Add(o.title, o.ver, o.rel, o.stigid);
            }
            return stig;
        }

        /// <summary>
        /// Builds one row per exception id, filled in from the first CKL row whose VulnID equals
        /// that id. The Remove and View CKL columns always hold their default text.
        /// </summary>
        public static DataTable dtExceptionData()
        {
            DataTable view = new DataTable();
            view.Columns.Add("Remove", typeof(string)).DefaultValue = "REMOVE";
            view.Columns.Add("View CKL", typeof(string)).DefaultValue = "View CKL";
            view.Columns.Add("VulnID", typeof(string));
            view.Columns.Add("RuleID", typeof(string));
            view.Columns.Add("STIGID", typeof(string));
            view.Columns.Add("Exception Type", typeof(string));
            view.Columns.Add("Exception", typeof(string));
            view.Columns.Add("STIG", typeof(string));
            view.Columns.Add("Title", typeof(string));
            view.Columns.Add("Description", typeof(string));

            // GroupJoin keeps exceptions that have no CKL match, giving them an empty CKL
            // sequence. GroupBy then merges duplicate exception ids, and only the first entry of
            // each group is read.
            var exceptions = tablesTestPlan._dtExceptions.AsEnumerable()
                .GroupJoin(
                    tablesCKL._dtCKL.AsEnumerable(),
                    exception => exception.Field<string>("id"),
                    ckl => ckl.Field<string>("VulnID"),
                    (exception, ckl) => new
                    {
                        EXCEPTION = exception,
                        CKL = ckl
                    })
                .GroupBy(g => g.EXCEPTION.Field<string>("id"))
                .ToList();

            foreach (var x in exceptions)
            {
                // The first two arguments pass the column defaults explicitly, because Rows.Add
                // with values does not fall back to DefaultValue for supplied positions.
                view.Rows.Add(
                    view.Columns["Remove"].DefaultValue,
                    view.Columns["View CKL"].DefaultValue,
                    x.Select(s => s.EXCEPTION.Field<string>("id")).FirstOrDefault(),
                    x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("RuleID") != null ? x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("RuleID") : "No CKL loaded to retrieve STIG data",
                    x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("STIGID"),
                    x.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault() == "documented" ? "Documented" :
                    x.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault() == "falsepositive" ? "False Positive" :
                    x.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault() == "misleading" ? "Misleading" :
                    x.Select(s => s.EXCEPTION.Field<string>("type")).FirstOrDefault(),
                    x.Select(s => s.EXCEPTION.Field<string>("comment")).FirstOrDefault(),
                    x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Source") != null ? x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Source") : "No CKL loaded to retrieve STIG data",
                    x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Title"),
                    x.FirstOrDefault()?.CKL.FirstOrDefault()?.Field<string>("Discussion")
                    );
            }
            // Rows follow the order of the first occurrence of each id in _dtExceptions.
            return view;
        }

    }
}
