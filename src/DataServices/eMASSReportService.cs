/*
 * Builds eMASS upload files from the shared checklist tables. CKL file names are split into
 * batches whose estimated ASR plus ARF size stays within 24 MB. Each batch is then written as a
 * numbered .asr.xml and .arf.xml pair. GenerateStigResults and GenerateArfReportData feed both the
 * size estimate and the final output. Hardware-list and TR-export workbooks are written through
 * Infragistics Excel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Infragistics.Documents.Excel;
using ZentaTia.DataTables;
using ZentaTia.FileActions;
using ZentaTia.Reports;
using System.Xml.Linq;

namespace ZentaTia.DataServices
{
    internal class eMASSReportService
    {
        private const long MaxFileSize = 24 * 1024 * 1024; // 24 MB

        /// <summary>
        /// Each CKL's reports are generated twice: once alone in SplitCklsBySize to measure their
        /// size, then again here together with the rest of its batch.
        /// </summary>
        public void GenerateAndSaveCKLUploadReports(string reportName, string savePath, List<string> ckls, bool chkboxUseTestplan)
        {
            // Split CKLs into multiple reports based on the threshold
            var groupedCkls = SplitCklsBySize(ckls, chkboxUseTestplan);

            int fileIndex = 1;
            foreach (var cklGroup in groupedCkls)
            {
                // Generate ASR report
                var asrGenerator = new ASRReportGenerator();
                var asrResults = GenerateStigResults(cklGroup);
                var asrXDoc = asrGenerator.GenerateReport(asrResults);
                var asrFilePath = Path.Combine(savePath, $"{reportName}_CKL_Upload_Batch{fileIndex}.asr.xml");
                asrFilePath = filePathFunctions.newFilenameFromDuplicate(asrFilePath);
                asrXDoc.Save(asrFilePath);

                // Generate ARF report
                var arfData = GenerateArfReportData(cklGroup, chkboxUseTestplan);
                var arfGenerator = new ARFReportGenerator();
                var arfXDoc = arfGenerator.GenerateXmlReport(arfData.ToArray());
                var arfFilePath = Path.Combine(savePath, $"{reportName}_CKL_Upload_Batch{fileIndex}.arf.xml");
                arfFilePath = filePathFunctions.newFilenameFromDuplicate(arfFilePath);
                arfXDoc.Save(arfFilePath);

                fileIndex++;
            }
        }

        /// <summary>
        /// The split is greedy and keeps the input order. A new batch starts when adding the next
        /// CKL would push the running total past MaxFileSize. For example, sizes of 10, 10 and 10
        /// MB put the first two in a 20 MB batch and the third in a new one. A CKL over the limit
        /// on its own still gets its own batch, because a split needs a non-empty current group.
        /// Empty input returns an empty list.
        /// </summary>
        private List<List<string>> SplitCklsBySize(List<string> ckls, bool chkboxUseTestplan)
        {
            var groupedCkls = new List<List<string>>();
            var currentGroup = new List<string>();
            long currentSize = 0;

            foreach (var ckl in ckls)
            {
                // Generate the ASR and ARF reports for the current CKL
                var asrResults = GenerateStigResults(new List<string> { ckl });
                var asrXDoc = new ASRReportGenerator().GenerateReport(asrResults);
                var asrSize = GetXmlDocumentSize(asrXDoc);

                var arfData = GenerateArfReportData(new List<string> { ckl }, chkboxUseTestplan);
                var arfXDoc = new ARFReportGenerator().GenerateXmlReport(arfData.ToArray());
                var arfSize = GetXmlDocumentSize(arfXDoc);

                // Check if adding this CKL would exceed the max file size
                if (currentSize + asrSize + arfSize > MaxFileSize && currentGroup.Count > 0)
                {
                    // The group is copied because currentGroup is cleared and reused right after.
                    groupedCkls.Add(new List<string>(currentGroup));
                    currentGroup.Clear();
                    currentSize = 0;
                }

                currentGroup.Add(ckl);
                currentSize += asrSize + arfSize;
            }

            // Add any remaining CKLs to the last group
            if (currentGroup.Count > 0)
            {
                groupedCkls.Add(currentGroup);
            }

            return groupedCkls;
        }

        private long GetXmlDocumentSize(XDocument document)
        {
            using (var stream = new MemoryStream())
            {
                document.Save(stream);
                return stream.Length;
            }
        }

        /// <summary>
        /// Only CKL rows whose Filename is in ckls and whose Source equals a _dtFiles Title are
        /// used; the inner join drops the rest. Results are grouped by STIG ID, rule and status.
        /// RecordIdentifiers gets one hostname-based GUID per matching CKL row, so two rows for the
        /// same host add that host's GUID twice.
        /// </summary>
        public static List<StigResult> GenerateStigResults(List<string> ckls)
        {
            return (from ckl in ZentaTia.DataTables.tablesCKL._dtCKL.AsEnumerable()
                    where ckls.Contains(ckl.Field<string>("Filename"))
                    join files in ZentaTia.DataTables.tablesCKL._dtFiles.AsEnumerable().GroupBy(f => f.Field<string>("Title"))
                    on ckl.Field<string>("Source") equals files.Key
                    group new { ckl, files } by new
                    {
                        // When several _dtFiles rows share a Title, the STIG ID comes from the
                        // first of them.
                        STIGID = files.FirstOrDefault().Field<string>("STIGID"),
                        RuleID = ckl.Field<string>("RuleID"),
                        Status = ckl.Field<string>("Status")
                    } into g
                    select new StigResult
                    {
                        Source = g.Key.STIGID,
                        RuleId = g.Key.RuleID,
                        Status = g.Key.Status,
                        RecordIdentifiers = g.Select(x =>
                        {
                            var hostname = x.ckl.Field<string>("Hostname");
                            return GuidGenerator.CreateGuidFromHostname(hostname);
                        }).ToList()
                    }).ToList();
        }

        /// <summary>
        /// Returns one entry per _dtFiles row whose Filename/Path is in ckls. OS comes from the
        /// first test plan row whose hostname matches case-insensitively. OS is empty when the test
        /// plan is not used or no row matches.
        /// </summary>
        public static List<ARFReportData> GenerateArfReportData(List<string> ckls, bool chkboxUseTestplan)
        {
            return (from file in ZentaTia.DataTables.tablesCKL._dtFiles.AsEnumerable()
                    where ckls.Contains(file.Field<string>("Filename/Path"))
                    select new
                    {
                        FQDN = file.Field<string>("HostFQDN"),
                        Hostname = file.Field<string>("Hostname"),
                        IP = file.Field<string>("HostIP"),
                        MAC = file.Field<string>("HostMAC"),
                        STIGID = file.Field<string>("STIGID"),
                        TestplanEntry = chkboxUseTestplan ? ZentaTia.DataTables.tablesTestPlan._dtTestPlan.AsEnumerable()
                                        .FirstOrDefault(testplan => testplan.Field<string>("Hostname").Equals(file.Field<string>("Hostname"), StringComparison.OrdinalIgnoreCase)) : null
                    } into g
                    select new ARFReportData
                    {
                        FQDN = g.FQDN,
                        Hostname = g.Hostname,
                        IP = g.IP,
                        MAC = g.MAC,
                        STIGID = g.STIGID,
                        OS = g.TestplanEntry != null ? g.TestplanEntry.Field<string>("os") : string.Empty
                    }).ToList();
        }

        public void CreateHardwareList(string filename)
        {
            if (tablesTestPlan._dtTestPlan == null)
            {
                throw new InvalidOperationException("Test Plan data table is not populated.");
            }

            Workbook wb = new Workbook(WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("Hardware");
            var groupedDataTable = GroupByHostname(tablesTestPlan._dtTestPlan);

            eMASSHardwareList.ExportData(ws, groupedDataTable);

            InfragisticsExcelSave saveWorkbook = new InfragisticsExcelSave(wb);
            saveWorkbook.TrySaveWorkbook(filename);
        }

        /// <summary>
        /// Keeps the first Computing row for each hostname. CopyToDataTable throws
        /// InvalidOperationException when no row is a Computing asset.
        /// </summary>
        private DataTable GroupByHostname(DataTable dt)
        {
            return (from row in dt.AsEnumerable()
                    where row.Field<string>("assettype") == "Computing"
                    group row by row.Field<string>("Hostname") into g
                    select g.First()).CopyToDataTable();
        }

        public void CreateTRExport(string filename, DataTable dt)
        {
            Workbook wb = new Workbook(WorkbookFormat.Excel2007);
            Worksheet ws = wb.Worksheets.Add("Template");
            var newDatatable = dt;
            eMASSTRExport.ExportData(ws, newDatatable);

            InfragisticsExcelSave saveWorkbook = new InfragisticsExcelSave(wb);
            saveWorkbook.TrySaveWorkbook(filename);
        }
    }
}
