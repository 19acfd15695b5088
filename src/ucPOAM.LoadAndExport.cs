/*
 * Drives the POA&M report tab. loadInfo copies saved settings into the option controls, and the
 * change handlers further down write each edit back to Properties.Settings and save it at once.
 * loadPOAM picks a loader from the template combo, binds tablesReportPOAM._dtpoamreport to ugPOAM
 * and flags cells that carry a truncation marker. The date and office handlers rewrite columns of
 * that same table in place. Excel export runs the grid exporter into a new workbook: ExportStarted
 * builds a six-row header from the saved settings, CellExporting borders each cell and shortens
 * over-long text, and a hidden helper sheet is added before saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;


namespace ZentaTia
{
    public partial class ucPOAM : BaseUserControl
    {
        /// <summary>
        /// Copies each saved report option into its control, one assignment per setting; it reads
        /// only settings and writes only controls. Some check-box handlers below save their value
        /// and call loadPOAM, which returns at once while loadingpage is true, so that flag decides
        /// whether restoring those boxes rebuilds the report.
        /// </summary>
        private async Task loadInfo()
        {
            utxteDateExported.Text = Properties.Settings.Default.RepPOAMDateExp;
            utxteExportedBy.Text = Properties.Settings.Default.RepPOAMExpBy;

            utxteDoDComponent.Text = Properties.Settings.Default.RepPOAMDoDComp;
            utxteSystemProj.Text = Properties.Settings.Default.RepPOAMSysProj;
            utxteDoDReg.Text = Properties.Settings.Default.RepPOAMDoDITReg;

            utxteSystemType.Text = Properties.Settings.Default.RepPOAMSysType;
            utxtePOCName.Text = Properties.Settings.Default.RepPOAMPOCName;
            utxtePOCphone.Text = Properties.Settings.Default.RepPOAMPOCPhone;
            utxtePOCemail.Text = Properties.Settings.Default.RepPOAMPOCemail;

            utxteOMBprojID.Text = Properties.Settings.Default.RepPOAMOMBID;
            utxteSecCosts.Text = Properties.Settings.Default.RepPOAMSecCosts;


            //IC and control measures defaultvalues
            utxteValOffice.Text = Properties.Settings.Default.RepPOAMvalOfficeOrg;
            utxteValResources.Text = Properties.Settings.Default.RepPOAMvalResources;

            //IC default values
            utxteCompDate.Text = Properties.Settings.Default.RepPOAMvalCompletionDate;

            utxteDateVeryHigh.Text = Properties.Settings.Default.RepPOAMvalCompletionDateVeryHigh;
            utxteDateCatI.Text = Properties.Settings.Default.RepPOAMvalCompletionDateCatI;
            utxteDateCatII.Text = Properties.Settings.Default.RepPOAMvalCompletionDateCatII;
            utxteDateCatIII.Text = Properties.Settings.Default.RepPOAMvalCompletionDateCatIII;


            // The milestone mode box is restored from RepPOAMCheckDiffMilestone, the same setting
            // that uceMilestoneDatesSev_CheckedChanged writes before it applies the mode.
            uceMilestoneDatesSev.Checked = Properties.Settings.Default.RepPOAMCheckDiffMilestone;

            //Due  Date Values for Milestone
            utxteMilestoneDate.Text = Properties.Settings.Default.RepPOAMvalMilestoneDate;

            utxteMilestoneDateVeryHigh.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHigh;
            utxteMilestoneDateCatI.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateCatI;
            utxteMilestoneDateCatII.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateCatII;
            utxteMilestoneDateCatIII.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateCatIII;

            utxteMilestoneDateVeryHighDate.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHighDate;
            utxteMilestoneDateCatIDate.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateCatIDate;
            utxteMilestoneDateCatIIDate.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIDate;
            utxteMilestoneDateCatIIIDate.Text = Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIIDate;

            //Threat Event input

            ucmboRAsevVeryHigh.Value = Properties.Settings.Default.RepPOAMRAsevVeryHigh;
            ucmboRAsevCatI.Value = Properties.Settings.Default.RepPOAMRAsevCatI;
            ucmboRAsevCatII.Value = Properties.Settings.Default.RepPOAMRAsevCatII;
            ucmboRAsevCatIII.Value = Properties.Settings.Default.RepPOAMRAsevCatIII;

            ucmboRArelevanceVeryHigh.Value = Properties.Settings.Default.RepPOAMRArelevanceVeryHigh;
            ucmboRArelevanceCatI.Value = Properties.Settings.Default.RepPOAMRArelevanceCatI;
            ucmboRArelevanceCatII.Value = Properties.Settings.Default.RepPOAMRArelevanceCatII;
            ucmboRArelevanceCatIII.Value = Properties.Settings.Default.RepPOAMRArelevanceCatIII;

            ucmboRAimpactVeryHigh.Value = Properties.Settings.Default.RepPOAMRAimpactVeryHigh;
            ucmboRAimpactCatI.Value = Properties.Settings.Default.RepPOAMRAimpactCatI;
            ucmboRAimpactCatII.Value = Properties.Settings.Default.RepPOAMRAimpactCatII;
            ucmboRAimpactCatIII.Value = Properties.Settings.Default.RepPOAMRAimpactCatIII;

            ucmboRAresidualVeryHigh.Value = Properties.Settings.Default.RepPOAMRAresidualVeryHigh;
            ucmboRAresidualCatI.Value = Properties.Settings.Default.RepPOAMRAresidualCatI;
            ucmboRAresidualCatII.Value = Properties.Settings.Default.RepPOAMRAresidualCatII;
            ucmboRAresidualCatIII.Value = Properties.Settings.Default.RepPOAMRAresidualCatIII;

            utxtePredisposing.Text = Properties.Settings.Default.RepPOAMPredisposing;


            // Setting Checked here can raise uchkeAddDetails_CheckedChanged and
            // uchkeAddComments_CheckedChanged, which save the same value back and call loadPOAM.
            uchkeAddDetails.Checked = Properties.Settings.Default.RepPOAMAddDetails;
            uchkeAddComments.Checked = Properties.Settings.Default.RepPOAMAddComments;

            utxteClassification.Text = Properties.Settings.Default.RepPOAMClassificationMark;

            chkboxControltoAP.Checked = Properties.Settings.Default.RepPOAMtrexport;

            ucmboSeverityCheckType.Value = Properties.Settings.Default.RepPOAMSeverityCheckType;

            utxteThreatDescription.Text = Properties.Settings.Default.RepPOAMThreatDescription;
            utxteRecommendation.Text = Properties.Settings.Default.RepPOAMRecommendation;
            utxteIDSource.Text = Properties.Settings.Default.RepPOAMIDSource;


            // loadPOAM reads this template value later to choose which loader fills the report
            // table.
            ucmboPOAMtemplate.Value = Properties.Settings.Default.ucPOAMtemplate;
        }

        /// <summary>
        /// Opens the full text of the double-clicked cell in a modal PopupForm, with a subheader
        /// built from the row's Security Checks and Identification Source Details values joined by
        /// " - ".
        /// </summary>
        private void ugPOAM_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            string stringDoubleClicked = e.Cell.Text;
            string vulID = e.Cell.Row.Cells["Security Checks"].Text;
            string srcDetails = e.Cell.Row.Cells["Identification Source Details"].Text;
            string subHeader = vulID + " - " + srcDetails;
            // Bare \n breaks are turned into Environment.NewLine so a multi-line text box shows
            // them as separate lines.
            var popup = new PopupForm(stringDoubleClicked.Replace("\n", Environment.NewLine), subHeader);
            popup.ShowDialog();
        }

        /// <summary>
        /// Writes the grid to a new .xlsx file chosen by the user. The visible POA&amp;M sheet gets
        /// its header from ultraGridExcelExporter1_ExportStarted and the grid rows from row 6,
        /// column 1 onward. A hidden Sheet1 with fixed lists is then added before the save.
        /// </summary>
        private void ubtnExportExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlgFileSave = new SaveFileDialog()
            {
                Filter = "Excel|*.xlsx",
                Title = "Save output to Excel"
            };

            // The dialog result is not checked; a cancelled dialog leaves FileName empty, and the
            // next test treats that as a cancel.
            dlgFileSave.ShowDialog();

            if (dlgFileSave.FileName == "")
                return;

            Cursor.Current = Cursors.WaitCursor;

            // The first grid column is hidden only for the length of the export and shown again
            // after saving, even when the save fails.
            ugPOAM.DisplayLayout.Bands[0].Columns[0].Hidden = true;
            try
            {

            //Create workbook and worksheet
            Workbook workbook = new Workbook();
            // The Excel2007 format matches the .xlsx filter offered in the dialog.
            workbook.SetCurrentFormat(WorkbookFormat.Excel2007);
            Worksheet currentWorksheet = workbook.Worksheets.Add("POA&M");

            //Format properties
            ultraGridExcelExporter1.ExportFormattingOptions = Infragistics.Win.UltraWinGrid.ExcelExport.ExportFormattingOptions.None;

            // Export raises ExportStarted once and then CellExporting for each cell. Start row 6
            // and column 1 are zero-based, so the grid header lands on Excel row 7 in column B,
            // below the header rows that ExportStarted fills.
            ultraGridExcelExporter1.Export(ugPOAM, currentWorksheet, 6, 1);

            // The helper sheet is added after the grid export, so POA&M stays the first sheet. It
            // is hidden rather than left out, so its lists are still saved in the file.
            Worksheet scoreWorksheet = workbook.Worksheets.Add("Sheet1");
            populateSheet1(scoreWorksheet);
            scoreWorksheet.DisplayOptions.Visibility = WorksheetVisibility.Hidden;




            string fileName = dlgFileSave.FileName;

            workbook.Save(fileName);
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught, for example when the target file is held open by
                // another program. Other exceptions still pass through the finally block.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            ugPOAM.DisplayLayout.Bands[0].Columns[0].Hidden = false;


            Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills columns A to D of zero-based rows 1 to 5 with five fixed values each and leaves
        /// row 0 blank. Column A gets POA&amp;M statuses, columns B and C both get the severity
        /// scale, and column D gets the third list. The loop bound 5 must match every array's
        /// length: extra items in a longer array would be dropped, and a shorter array would throw
        /// IndexOutOfRangeException.
        /// </summary>
        static void populateSheet1(Worksheet wks)
        {
            string[] containerPOAMstatus = new string[] { "Completed", "Ongoing", "Not Applicable", "Archived", "Risk Accepted" };
            string[] containerSEV = new string[] { "Very Low", "Low", "Moderate", "High", "Very High" };
            string[] containerTHLK = new string[] { "Open", "In Progress", "Delayed", "Completed", "Archived" };

            for (int i = 0; i < 5; i++)
            {
                wks.Rows[i + 1].Cells[0].Value = containerPOAMstatus[i];
                wks.Rows[i + 1].Cells[1].Value = containerSEV[i];
                wks.Rows[i + 1].Cells[2].Value = containerSEV[i];
                wks.Rows[i + 1].Cells[3].Value = containerTHLK[i];
            }

            // A single extra value goes into zero-based row 11, column 3 (Excel D12), apart from
            // the lists above.
            wks.Rows[11].Cells[3].Value = "Navy_Standard";
        }




        /// <summary>
        /// Runs once before any grid cell is written and lays out rows 0 to 5 above the grid header
        /// at row 6. Every value comes from Properties.Settings, which the text box handlers save
        /// on each change, so the header reflects the last saved edits.
        /// </summary>
        private void ultraGridExcelExporter1_ExportStarted(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.ExportStartedEventArgs e)
        {
            //Add top worksheet info
            Worksheet ws = e.CurrentWorksheet;

            // Column A is hidden. The labels written into column 0 are merged across columns 0 to
            // 4 below, so each label's region reaches past the hidden column.
            ws.Columns[0].Hidden = true;

            //Add row
            ws.Rows.Insert(6, 1);

            //SETUP HEADER
            setInfoCell(ws, 0, 0, Properties.Settings.Default.RepPOAMClassificationMark);

            // Labels go in column 0 and values in column 5 for rows 1 to 5. The right-hand blocks
            // use columns 13/14 and 17/18, and row 2 is left empty there so the merged regions
            // below can stretch the row-1 entries over two rows.
            setInfoCell(ws, 1, 0, "Date Exported:");
            setInfoCell(ws, 1, 5, Properties.Settings.Default.RepPOAMDateExp);
            setInfoCell(ws, 2, 0, "Exported By:");
            setInfoCell(ws, 2, 5, Properties.Settings.Default.RepPOAMExpBy);
            setInfoCell(ws, 3, 0, "CC/S/A/FA:");
            setInfoCell(ws, 3, 5, Properties.Settings.Default.RepPOAMDoDComp);
            setInfoCell(ws, 4, 0, "System / Project Name:");
            setInfoCell(ws, 4, 5, Properties.Settings.Default.RepPOAMSysProj);
            setInfoCell(ws, 5, 0, "DoW IT Registration No:");
            setInfoCell(ws, 5, 5, Properties.Settings.Default.RepPOAMDoDITReg);

            setInfoCell(ws, 1, 13, "System Type:");
            setInfoCell(ws, 1, 14, Properties.Settings.Default.RepPOAMSysType);
            setInfoCell(ws, 3, 13, "POC Name:");
            setInfoCell(ws, 3, 14, Properties.Settings.Default.RepPOAMPOCName);
            setInfoCell(ws, 4, 13, "POC Phone:");
            setInfoCell(ws, 4, 14, Properties.Settings.Default.RepPOAMPOCPhone);
            setInfoCell(ws, 5, 13, "POC E-Mail:");
            setInfoCell(ws, 5, 14, Properties.Settings.Default.RepPOAMPOCemail);

            setInfoCell(ws, 1, 17, "OMB Project ID:");
            setInfoCell(ws, 1, 18, Properties.Settings.Default.RepPOAMOMBID);
            setInfoCell(ws, 4, 17, "Security Costs:");
            setInfoCell(ws, 4, 18, Properties.Settings.Default.RepPOAMSecCosts);

            ws.MergedCellsRegions.Add(0, 0, 0, 35); //In header
            // Each of rows 1 to 5 gets a label region over zero-based columns 0 to 4 (Excel A to
            // E) and a value region over columns 5 to 12 (F to M).
            for (int i = 1; i <= 5; i++)
            {
                ws.MergedCellsRegions.Add(i, 0, i, 4); //Header
                ws.MergedCellsRegions.Add(i, 5, i, 12);
            }
            // The System Type value spans rows 1 to 2 and columns 14 to 16, which fills the gap
            // left at row 2. Each POC value takes one row over the same columns.
            ws.MergedCellsRegions.Add(1, 14, 2, 16);
            ws.MergedCellsRegions.Add(3, 14, 3, 16);
            ws.MergedCellsRegions.Add(4, 14, 4, 16);
            ws.MergedCellsRegions.Add(5, 14, 5, 16);

            // The OMB Project ID label and value both span rows 1 to 2. The regions on rows 3 and
            // 5 over columns 17 to 20 cover cells that get no value, so those areas render as
            // single blank blocks.
            ws.MergedCellsRegions.Add(1, 17, 2, 17);
            ws.MergedCellsRegions.Add(1, 18, 2, 19);
            ws.MergedCellsRegions.Add(3, 17, 3, 20);
            ws.MergedCellsRegions.Add(4, 18, 4, 19);
            ws.MergedCellsRegions.Add(5, 17, 5, 20);

            //Shade header cells light grey
            ws.Rows[0].Cells[0].CellFormat.Fill = CellFill.CreateSolidFill(Color.Green);
            ws.Rows[0].Cells[0].CellFormat.Font.ColorInfo = Color.White;
            ws.Rows[0].Cells[0].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
            // Each pair is {row, column} of a label cell written above. A new label must also be
            // added here to get the grey fill and bold font.
            foreach (int[] pair in new int[][] { new int[] { 1, 0 }, new int[] { 2, 0 }, new int[] { 3, 0 }, new int[] { 4, 0 }, new int[] { 5, 0 }, new int[] { 1, 13 }, new int[] { 3, 13 }, new int[] { 4, 13 }, new int[] { 5, 13 }, new int[] { 1, 17 }, new int[] { 4, 17 } })
            {
                ws.Rows[pair[0]].Cells[pair[1]].CellFormat.Fill = CellFill.CreateSolidFill(Color.LightGray);
                ws.Rows[pair[0]].Cells[pair[1]].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;
            }
            // The row-1 entries in columns 13, 14, 17 and 18 are centered vertically because their
            // own or neighbouring merged regions span rows 1 to 2.
            ws.Rows[1].Cells[13].CellFormat.VerticalAlignment = VerticalCellAlignment.Center;
            ws.Rows[1].Cells[14].CellFormat.VerticalAlignment = VerticalCellAlignment.Center;
            ws.Rows[1].Cells[17].CellFormat.VerticalAlignment = VerticalCellAlignment.Center;
            ws.Rows[1].Cells[18].CellFormat.VerticalAlignment = VerticalCellAlignment.Center;


            //Bold the headers. Note: Order of this may change depending on what order the bands/columns load in the Loader.
            ws.Rows[6].CellFormat.Font.Bold = ExcelDefaultableBoolean.True;

            // Rows 1 to 6 get thin top, left and right borders as a row format. Row 6 is the
            // exported grid header, and CellExporting separately adds full borders to every grid
            // cell.
            for (int i = 1; i <= 6; i++)
            {
                ws.Rows[i].CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
                ws.Rows[i].CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;
                ws.Rows[i].CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
            }
        }

        /// <summary>
        /// Writes one value into a zero-based cell; all the header labels and values pass through
        /// it.
        /// </summary>
        static void setInfoCell(Worksheet wks, int row, int col, object value)
        {
            wks.Rows[row].Cells[col].Value = value;
        }

        /// <summary>
        /// Called for each grid cell as it is written. It puts a thin border on all four sides,
        /// then handles strings too long for one Excel cell.
        /// </summary>
        private void ultraGridExcelExporter1_CellExporting(object sender, Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventArgs e)
        {
            //Add border lines
            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat.BottomBorderStyle = CellBorderLineStyle.Thin;
            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat.TopBorderStyle = CellBorderLineStyle.Thin;
            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat.LeftBorderStyle = CellBorderLineStyle.Thin;
            e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].CellFormat.RightBorderStyle = CellBorderLineStyle.Thin;

            // Non-string values keep the exporter's default output and only get the borders.
            if (e.GridValue.GetType().FullName != "System.String")
                return;

            string strValue = e.GridValue.ToString();
            // Strings of up to 32,764 characters are exported unchanged.
            if (strValue.Length <= 32764)
                return;

            // Longer text is cut to its first 32,675 characters and trimmed. Math.Min always
            // yields 32,675 here, because the length already exceeds 32,764. The 76-character
            // marker is then appended, so a 40,000-character value becomes at most 32,751
            // characters, under Excel's 32,767 limit.
            strValue = strValue.Substring(0, Math.Min(32675, strValue.Length)).Trim();
            strValue += "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***";

            // The shortened value is written into the same row and column of the workbook's
            // selected worksheet. Cancel stops the exporter from writing the original value over
            // it.
            e.Workbook.WindowOptions.SelectedWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = strValue;
            e.Cancel = true;

        }

        /// <summary>
        /// Rebuilds the report grid from the loaded checklist data: it unbinds the grid, runs the
        /// loader for the chosen template, applies default values, rebinds the table and marks
        /// truncated cells. It is async void, so callers such as the check-box handlers do not wait
        /// for it to finish.
        /// </summary>
        private async void loadPOAM()
        {
            if (loadingpage)
            {
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Unbinding first and resetting the truncation button to the good colour mean that a
            // run which returns early leaves an empty grid and no stale warning.
            ugPOAM.DataSource = null;
            ubtnTruncatedFields.BackColor = Properties.Settings.Default.ColorStatusGood;

            // With no checklist rows nothing is loaded, and the grid stays unbound.
            if (tablesCKL._dtCKL.Rows.Count == 0)
                return;

            if (ucmboPOAMtemplate.Value == null)
            {
                MessageBox.Show("Please select a POAM template to use. There is not POA&M template type selected.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Template names are compared as exact strings. A value that matches none of the four
            // runs no loader, and the steps below still bind whatever
            // tablesReportPOAM._dtpoamreport already holds.
            if (ucmboPOAMtemplate.Value.ToString() == "Navy")
            {
                await loadPOAMreport.loadPOAMreportDatatableNavy();
            }
            if (ucmboPOAMtemplate.Value.ToString() == "Air Force")
            {
                await loadPOAMreport.loadPOAMreportDatatableAirForce();
            }
            if (ucmboPOAMtemplate.Value.ToString() == "Army")
            {
                await loadPOAMreport.loadPOAMreportDatatableArmy();
            }
            if (ucmboPOAMtemplate.Value.ToString() == "Army with Financials")
            {
                await loadPOAMreport.loadPOAMreportDatatableArmyFinancials();
            }

            // Defaults are applied before setDataSource binds the table. Highlighting runs after
            // binding because it walks the grid's rows, not the table.
            await loadDefaultValues();

            await setDataSource();

            // Column names from several templates are all tried; gridHighlightTruncated returns
            // for any column the current table lacks.
            await gridHighlightTruncated("Vulnerability Description");
            await gridHighlightTruncated("Control Vulnerability Description");
            await gridHighlightTruncated("Devices Affected");
            await gridHighlightTruncated("Mitigations (in-house and in conjunction with the Navy CSSP)");
            await gridHighlightTruncated("Mitigations");

            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Binds the shared report table to ugPOAM, then awaits Style.setGridPromptTotal on the
        /// grid.
        /// </summary>
        private async Task setDataSource()
        {
            ugPOAM.DataSource = tablesReportPOAM._dtpoamreport;

            await Style.setGridPromptTotal(ugPOAM);
        }

        /// <summary>
        /// Paints each cell of the named column whose text contains "*** Truncated" with the
        /// warning colour, and switches ubtnTruncatedFields to warning on the first hit. loadPOAM
        /// resets the button beforehand, so it shows warning only when this run flagged a cell.
        /// </summary>
        private async Task gridHighlightTruncated(string columnname)
        {
            if (tablesReportPOAM._dtpoamreport.Rows.Count == 0)
                return;

            if (!tablesReportPOAM._dtpoamreport.Columns.Contains(columnname))
                return;

            // Enumerating data and group-by rows with null bands walks every level of the grid,
            // including rows nested under group-by rows. Group-by rows are then skipped because
            // they have no cells of their own.
            GridRowType rowtype = GridRowType.DataRow | GridRowType.GroupByRow;
            foreach (UltraGridRow row in ugPOAM.Rows.GetRowEnumerator(rowtype, null, null))
            {
                if (!row.IsGroupByRow && row.Cells[columnname].Value.ToString().Contains("*** Truncated"))
                {
                    row.Cells[columnname].Appearance.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    if (ubtnTruncatedFields.BackColor != Properties.Settings.Default.ColorStatusWarn)
                    {
                        ubtnTruncatedFields.BackColor = Properties.Settings.Default.ColorStatusWarn;
                    }

                }
            }
        }

        /// <summary>
        /// Each of these three boxes saves its setting before calling loadPOAM, so any code that
        /// reads the setting during the rebuild sees the new value.
        /// </summary>
        private void uchkeAddComments_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMAddComments = uchkeAddComments.Checked;
            Properties.Settings.Default.Save();
            loadPOAM();
        }

        private void uchkeAddDetails_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMAddDetails = uchkeAddDetails.Checked;
            Properties.Settings.Default.Save();
            loadPOAM();
        }

        private void uchkePlanMitigation_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMUsePlanMitigation = uchkePlanMitigation.Checked;
            Properties.Settings.Default.Save();
            loadPOAM();
        }

        /// <summary>
        /// Each header text box saves its setting on every change, one Save per keystroke. The grid
        /// is not rebuilt, because the export header reads these values from Settings when the
        /// workbook is built.
        /// </summary>
        private void utxteDateExported_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMDateExp = utxteDateExported.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteExportedBy_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMExpBy = utxteExportedBy.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteDoDComponent_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMDoDComp = utxteDoDComponent.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteSystemProj_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMSysProj = utxteSystemProj.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteDoDReg_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMDoDITReg = utxteDoDReg.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteSystemType_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMSysType = utxteSystemType.Text;
            Properties.Settings.Default.Save();
        }

        private void utxtePOCName_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMPOCName = utxtePOCName.Text;
            Properties.Settings.Default.Save();
        }

        private void utxtePOCphone_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMPOCPhone = utxtePOCphone.Text;
            Properties.Settings.Default.Save();
        }

        private void utxtePOCemail_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMPOCemail = utxtePOCemail.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteOMBprojID_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMOMBID = utxteOMBprojID.Text;
            Properties.Settings.Default.Save();
        }

        private void utxteSecCosts_TextChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMSecCosts = utxteSecCosts.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Unlike the milestone box, this handler does not save the check state; it only reapplies
        /// the completion dates.
        /// </summary>
        private void uceDatesSev_CheckedChanged(object sender, EventArgs e)
        {
            uceDatesStatusChange();
        }
        /// <summary>
        /// Does nothing if the current table has no "POA&amp;M Scheduled Completion Date" column.
        /// When checked, it shows the four per-level date boxes and writes one date per severity;
        /// otherwise it shows the single box and writes one date for the whole column.
        /// </summary>
        private void uceDatesStatusChange()
        {
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains("POA&M Scheduled Completion Date"))
                return;

            if (uceDatesSev.Checked)
            {
                utxteCompDate.Hide();
                ulblVeryHigh.Show();
                ulblDateCatI.Show();
                ulblDateCatII.Show();
                ulblDateCatIII.Show();
                utxteDateVeryHigh.Show();
                utxteDateCatI.Show();
                utxteDateCatII.Show();
                utxteDateCatIII.Show();

                // Settings map to row severities as follows: VeryHigh to "Very High", CatI to
                // "High", CatII to "Moderate" and CatIII to "Low".
                updateColumnByCAT("POA&M Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalCompletionDateVeryHigh, "Very High");
                updateColumnByCAT("POA&M Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalCompletionDateCatI, "High");
                updateColumnByCAT("POA&M Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalCompletionDateCatII, "Moderate");
                updateColumnByCAT("POA&M Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalCompletionDateCatIII, "Low");

            }
            else
            {
                utxteCompDate.Show();
                ulblVeryHigh.Hide();
                ulblDateCatI.Hide();
                ulblDateCatII.Hide();
                ulblDateCatIII.Hide();
                utxteDateVeryHigh.Hide();
                utxteDateCatI.Hide();
                utxteDateCatII.Hide();
                utxteDateCatIII.Hide();

                // The single date comes from RepPOAMvalCompletionDate, the setting that loadInfo
                // places in utxteCompDate.
                updateColumn("POA&M Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalCompletionDate);
            }
        }

        /// <summary>
        /// Saves the mode before applying it, so loadInfo restores the same mode next time.
        /// </summary>
        private void uceMilestoneDatesSev_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.RepPOAMCheckDiffMilestone = uceMilestoneDatesSev.Checked;
            Properties.Settings.Default.Save();
            uceMilestoneDateStatusChange();
        }
        /// <summary>
        /// Guards only on "Milestone Description" but also writes "Milestone Status" and "Milestone
        /// Scheduled Completion Date", so it expects any table with the first column to have the
        /// other two.
        /// </summary>
        private void uceMilestoneDateStatusChange()
        {
            if (!tablesReportPOAM._dtpoamreport.Columns.Contains("Milestone Description"))
                return;

            if (uceMilestoneDatesSev.Checked)
            {
                utxteMilestoneDate.Hide();
                utxteMilestoneDateAllDate.Hide();
                ulblMilestoneDateVeryHigh.Show();
                ulblMilestoneDateCatI.Show();
                ulblMilestoneDateCatII.Show();
                ulblMilestoneDateCatIII.Show();
                utxteMilestoneDateVeryHigh.Show();
                utxteMilestoneDateCatI.Show();
                utxteMilestoneDateCatII.Show();
                utxteMilestoneDateCatIII.Show();

                ulblMilestoneDateVeryHighDate.Show();
                ulblMilestoneDateI.Show();
                ulblMilestoneDateII.Show();
                ulblMilestoneDateIII.Show();
                utxteMilestoneDateVeryHighDate.Show();
                utxteMilestoneDateCatIDate.Show();
                utxteMilestoneDateCatIIDate.Show();
                utxteMilestoneDateCatIIIDate.Show();

                // For each level, three columns are set together: the description, a status fixed
                // to "Open", and the level's date setting, with CatI, CatII and CatIII again
                // mapping to High, Moderate and Low.
                updateColumnByCAT("Milestone Description", Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHigh, "Very High");
                updateColumnByCAT("Milestone Status", "Open", "Very High");
                updateColumnByCAT("Milestone Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalMilestoneDateVeryHighDate, "Very High");

                updateColumnByCAT("Milestone Description", Properties.Settings.Default.RepPOAMvalMilestoneDateCatI, "High");
                updateColumnByCAT("Milestone Status", "Open", "High");
                updateColumnByCAT("Milestone Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalMilestoneDateCatIDate, "High");

                updateColumnByCAT("Milestone Description", Properties.Settings.Default.RepPOAMvalMilestoneDateCatII, "Moderate");
                updateColumnByCAT("Milestone Status", "Open", "Moderate");
                updateColumnByCAT("Milestone Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIDate, "Moderate");

                updateColumnByCAT("Milestone Description", Properties.Settings.Default.RepPOAMvalMilestoneDateCatIII, "Low");
                updateColumnByCAT("Milestone Status", "Open", "Low");
                updateColumnByCAT("Milestone Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalMilestoneDateCatIIIDate, "Low");

            }
            else
            {
                utxteMilestoneDate.Show();
                utxteMilestoneDateAllDate.Show();
                ulblMilestoneDateVeryHigh.Hide();
                ulblMilestoneDateCatI.Hide();
                ulblMilestoneDateCatII.Hide();
                ulblMilestoneDateCatIII.Hide();
                utxteMilestoneDateVeryHigh.Hide();
                utxteMilestoneDateCatI.Hide();
                utxteMilestoneDateCatII.Hide();
                utxteMilestoneDateCatIII.Hide();

                ulblMilestoneDateVeryHighDate.Hide();
                ulblMilestoneDateI.Hide();
                ulblMilestoneDateII.Hide();
                ulblMilestoneDateIII.Hide();
                utxteMilestoneDateVeryHighDate.Hide();
                utxteMilestoneDateCatIDate.Hide();
                utxteMilestoneDateCatIIDate.Hide();
                utxteMilestoneDateCatIIIDate.Hide();

                // Without per-level dates, every row gets the same description, the status "Open"
                // and the date from RepPOAMvalMilestoneDateAllDate.
                updateColumn("Milestone Description", Properties.Settings.Default.RepPOAMvalMilestoneDate);
                updateColumn("Milestone Status", "Open");
                updateColumn("Milestone Scheduled Completion Date", Properties.Settings.Default.RepPOAMvalMilestoneDateAllDate);
            }
        }

        /// <summary>
        /// Saves the typed office text, then writes getOfficeOrgValue's result, not the raw text,
        /// into the "Office/Org" column through updateColumn.
        /// </summary>
        private void utxteValOffice_ValueChanged(object sender, EventArgs e)
        {
            string strtextbox = utxteValOffice.Text;
            Properties.Settings.Default.RepPOAMvalOfficeOrg = strtextbox;
            Properties.Settings.Default.Save();
            string strvalue = getOfficeOrgValue();
            updateColumn("Office/Org", strvalue);
        }
    }
}
