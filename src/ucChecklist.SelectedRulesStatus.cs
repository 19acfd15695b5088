/*
 * Applies one status to each selected finding whose Source is not ACAS, writing it into every
 * checklist file that holds that finding's rule. For each row, the rule's filenames come from the
 * checklist table. Those files are edited, then removed and reloaded, the findings table's Status
 * is rebuilt and the findings view refreshed. A wait cursor is shown before the loop and cleared
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Net.Http;
using Telerik.WinControls.UI;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Collections.Concurrent;
using Infragistics.Win.UltraWinSpellChecker;
using Infragistics.Win.UltraWinEditors;
using static Infragistics.Win.UltraWinGrid.UltraDropDownBase;
using System.Security.Policy;
using System.Net.Mail;
using ZentaTia.DataTables;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using ZentaTia.Tours;

namespace ZentaTia
{
    public partial class ucChecklist : BaseUserControl
    {
        public async void btnGap_Click(string status)
        {
            this.BeginInvoke((Delegate)new System.Action(() =>
            {
                System.Windows.Forms.Application.UseWaitCursor = true;
                return;
            }));
            // Each await completes one rule's edit and reload before the next selected row is
            // handled.
            foreach (UltraGridRow selectedRow in this.ugVulns.Selected.Rows)
            {
                UltraGridRow c = selectedRow;
                if (((c != null) ? c.Cells : null) != null && c.Cells.Exists("Source") && 
                    c.Cells["Source"].Value.ToString() != "Assured Compliance Assessment Solution (ACAS)")
                {
                    string r = c.Cells["RuleID"].Value.ToString();
                    // The query is deferred, so it runs again when enumerated below and then reads
                    // the rows present after the reload.
                    var linkedRows = tablesCKL._dtCKL.AsEnumerable().Where(row => row.Field<string>("RuleID") == r);

                    List<string> ckls = linkedRows.Select(row => row.Field<string>("Filename")).ToList();

                    Dictionary<string, string> fieldsToUpdate = new Dictionary<string, string>()
                    {
                        { "status", status},
                    };

                    await new editService().EditValueAllCKLs(ckls, r, fieldsToUpdate, editService.UpdateType.Replace);

                    //Update the dt
                    await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>(ckls));
                    await new loadCKLs().loadCKLsAsync(ckls);

                    
                    // Joins the rule's distinct statuses across files; for example "Open", "Open",
                    // "NotAFinding" gives "Open, NotAFinding". With no rows the result is null.
                    string ncStatus = linkedRows.GroupBy(row => row.Field<string>("RuleID")).Select(s => new { stat = string.Join(", ", s.Select(z => z.Field<string>("Status")).Distinct()) }).ToList().FirstOrDefault()?.stat;

                    foreach (DataRow y in dtVulns.AsEnumerable().Where(row => row.Field<string>("RuleID") == r).ToList())
                    {
                        y.SetField<string>("Status", ncStatus);
                    }

                    ugVulns.DisplayLayout.Bands.OfType<UltraGridBand>().SelectMany(s => s.GetRowEnumerator(GridRowType.DataRow).OfType<UltraGridRow>()).Where(s => s.Cells.Exists("RuleID")).FirstOrDefault(s => (string)s.Cells["RuleID"].Value == r);

                    loadFindings();
                }

            }

            // This is posted after the loop, so it runs only once all selected rows are processed.
            this.BeginInvoke((Delegate)new System.Action(() =>
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                System.Windows.Forms.Application.UseWaitCursor = false;
                System.Windows.Forms.Application.DoEvents();
                return;
            }));


        }
    }
}
