/*
 * Event handlers for a checklist view built around two grids: ugVulns lists vulnerabilities and
 * ugFindings shows findings, with each status value drawn in its own colour. User changes to grid
 * layout and column visibility are written to Settings.Default and saved through
 * Style.SaveGridAsXML, so they carry over to the next session. A bulk status change starts with a
 * right-click on ugVulns. menuItemClick turns the chosen caption into a status code, and
 * updateSelectedCKLstatus writes that code to the checklist files, reloads them, copies the result
 * into dtVulns and refreshes the findings. Rich text boxes and ID fields copy their text to the
 * clipboard on right-click, Ctrl+C or entering edit mode.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.Peek;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinForm;
using Infragistics.Win.UltraWinGrid;
using ZentaTia.DataEdits;
using ZentaTia.DataLoading;
using ZentaTia.DataTables;
using ZentaTia.Properties;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using Appearance = Infragistics.Win.Appearance;

namespace ZentaTia
{
  public partial class ucChecklist : BaseUserControl
  {
    /// <summary>
    /// Builds the pick list for the findings Status column from four fixed codes in a one-column
    /// table. These strings must match the stored status values exactly, because the grid offers
    /// only them and menuItemClick writes the same codes.
    /// </summary>
    private void BindUltraDropDown()
    {
      DataTable dataTable = new DataTable();
      dataTable.Columns.Add("Status", typeof (string));
      dataTable.Rows.Add((object) "Open");
      dataTable.Rows.Add((object) "NotAFinding");
      dataTable.Rows.Add((object) "Not_Reviewed");
      dataTable.Rows.Add((object) "Not_Applicable");
      // Accepting changes marks the added rows as unchanged, so the table holds plain data and not
      // pending inserts.
      dataTable.AcceptChanges();
      this.ultraDropDown1.SetDataBinding((object) dataTable, (string) null);
      this.ultraDropDown1.DisplayMember = "Status";
      this.ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;
      // Each condition is a Contains test, and none of the four codes contains another (for
      // example "NotAFinding" does not contain "Open"), so every value matches exactly one colour.
      ConditionValueAppearance valueAppearance = new ConditionValueAppearance();
      Appearance appearance1 = new Appearance();
      appearance1.BackColor = Color.FromArgb(54, 173, 92);
      appearance1.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "NotAFinding"), appearance1);
      Appearance appearance2 = new Appearance();
      appearance2.BackColor = Color.FromArgb(186, 63, 63);
      appearance2.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "Open"), appearance2);
      Appearance appearance3 = new Appearance();
      appearance3.BackColor = Color.DimGray;
      appearance3.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "Not_Applicable"), appearance3);
      Appearance appearance4 = new Appearance();
      appearance4.BackColor = Color.FromArgb(49, 78, 173);
      appearance4.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "Not_Reviewed"), appearance4);
      // Colours the dropdown's own rows with the same scheme the grid cells use, so each choice
      // looks like the cell it will produce.
      this.ultraDropDown1.DisplayLayout.Bands[0].Layout.Bands[0].Columns["Status"].ValueBasedAppearance = (IValueAppearance) valueAppearance;
      this.ultraDropDown1.DisplayLayout.Override.ActiveRowAppearance.BackColor = Color.LightSlateGray;
    }

    /// <summary>
    /// Runs when ugFindings builds its layout. It applies the shared styling first, then status
    /// colours, the status pick list and a Copy button on two text columns. Setting these after the
    /// shared call means the values here win for any property both set.
    /// </summary>
    private void ugFindings_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGrid ultraGrid = (UltraGrid) sender;
      new Style().gridIntializeLayout(ultraGrid, this.Name, null, null, true, null);
      ConditionValueAppearance valueAppearance = new ConditionValueAppearance();
      Appearance appearance1 = new Appearance();
      appearance1.BackColor = Color.FromArgb(54, 173, 92);
      appearance1.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "NotAFinding"), appearance1);
      Appearance appearance2 = new Appearance();
      appearance2.BackColor = Color.FromArgb(186, 63, 63);
      appearance2.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "Open"), appearance2);
      Appearance appearance3 = new Appearance();
      appearance3.BackColor = Color.DimGray;
      appearance3.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "Not_Applicable"), appearance3);
      Appearance appearance4 = new Appearance();
      appearance4.BackColor = Color.FromArgb(49, 78, 173);
      appearance4.ForeColor = Color.White;
      valueAppearance.Add((ICondition) new OperatorCondition(ConditionOperator.Contains, (object) "Not_Reviewed"), appearance4);
      this.ugFindings.DisplayLayout.Bands[0].Columns["Status"].ValueBasedAppearance = (IValueAppearance) valueAppearance;
      // The dropdown has to be bound and given its DisplayMember before it becomes the column's
      // value list; otherwise the list would be empty.
      this.BindUltraDropDown();
      // Using the dropdown as the ValueList turns Status cells into a pick list of the four codes.
      e.Layout.Bands[0].Columns["Status"].ValueList = (IValueList) this.ultraDropDown1;
      UltraTextEditor ultraTextEditor1 = new UltraTextEditor();
      EditorButton editorButton1 = new EditorButton();
      editorButton1.Text = "Copy";
      editorButton1.ButtonStyle = UIElementButtonStyle.Flat;
      editorButton1.Appearance.ForeColor = Color.Black;
      ultraTextEditor1.ButtonsLeft.Add((EditorButtonBase) editorButton1);
      e.Layout.Bands[0].Columns["Finding Details"].EditorComponent = (Component) ultraTextEditor1;
      // The Tag is the only thing CopyButton_Click uses to tell the two editors apart, so
      // "details" and "comments" must stay in step with what UpdateCKLValues expects.
      ultraTextEditor1.Tag = (object) "details";
      ultraTextEditor1.EditorButtonClick += new EditorButtonEventHandler(this.CopyButton_Click);
      UltraTextEditor ultraTextEditor2 = new UltraTextEditor();
      EditorButton editorButton2 = new EditorButton();
      editorButton2.Text = "Copy";
      editorButton2.Appearance.ForeColor = Color.Black;
      ultraTextEditor2.ButtonsLeft.Add((EditorButtonBase) editorButton2);
      e.Layout.Bands[0].Columns["Comments"].EditorComponent = (Component) ultraTextEditor2;
      ultraTextEditor2.Tag = (object) "comments";
      ultraTextEditor2.EditorButtonClick += new EditorButtonEventHandler(this.CopyButton_Click);
      // OutlookGroupBy lets users drag column headers into a group-by area to group findings.
      this.ugFindings.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
      ultraGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
      ultraGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
      ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
      // A click enters edit mode and selects the cell text, unlike ugVulns, which only selects
      // cells.
      ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
    }

    /// <summary>
    /// Both Copy buttons share this handler. It passes the editor's Tag and the grid's active row
    /// to UpdateCKLValues, and ignores senders that are not text editors.
    /// </summary>
    private void CopyButton_Click(object sender, EditorButtonEventArgs e)
    {
      if (!(sender is UltraTextEditor ultraTextEditor))
        return;
      string tag = ultraTextEditor.Tag as string;
      this.UpdateCKLValues(this.ugFindings.ActiveRow, tag);
    }

    private void ubtnChecklistFilter_Click(object sender, EventArgs e)
    {
      // Shows a help peek below the clicked button; the key picks which help entry appears.
      classPopupHelp.popupHelp("30-002").Show((Control) (sender as UltraButton), PeekLocation.BelowItem);
    }

    private void ubntHelp_Click(object sender, EventArgs e)
    {
      classPopupHelp.popupHelp("30-001").Show((Control) (sender as UltraButton), PeekLocation.BelowItem);
    }

    /// <summary>
    /// Sizes the field to the measured pixel width of its text, with no padding, so the box grows
    /// and shrinks with the ID it shows.
    /// </summary>
    private void utxteVulnID_TextChanged(object sender, EventArgs e)
    {
      Size size = TextRenderer.MeasureText(this.utxteVulnID.Text, this.utxteVulnID.Font);
      this.utxteVulnID.Width = (int) size.Width;
    }

    private void utxteRuleID_TextChanged(object sender, EventArgs e)
    {
      Size size = TextRenderer.MeasureText(this.utxteRuleID.Text, this.utxteRuleID.Font);
      this.utxteRuleID.Width = (int) size.Width;
    }

    private void utxteSTIGID_TextChanged(object sender, EventArgs e)
    {
      Size size = TextRenderer.MeasureText(this.utxteSTIGID.Text, this.utxteSTIGID.Font);
      this.utxteSTIGID.Width = (int) size.Width;
    }

    private void chkboxHideCopy_CheckedChanged(object sender, EventArgs e)
    {
      // Only "Copy" is checked, but all three copy-related columns are hidden or shown together
      // with one checkbox value.
      if (!this.ugFindings.DisplayLayout.Bands[0].Columns.Exists("Copy"))
        return;
      this.ugFindings.DisplayLayout.Bands[0].Columns["Select"].Hidden = this.chkboxHideCopy.Checked;
      this.ugFindings.DisplayLayout.Bands[0].Columns["Copy"].Hidden = this.chkboxHideCopy.Checked;
      this.ugFindings.DisplayLayout.Bands[0].Columns["Copy Status"].Hidden = this.chkboxHideCopy.Checked;
      // Saving the setting right away lets the checkbox state come back in the next session.
      Settings.Default.ucChecklistHideCopy = this.chkboxHideCopy.Checked;
      Settings.Default.Save();
      // Column Hidden flags are part of the saved grid layout, so the layout is written again as
      // well as the setting.
      new Style().SaveGridAsXML((object) this.ugFindings, this.Name);
    }

    private void chkboxHideComments_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.ugFindings.DisplayLayout.Bands[0].Columns.Exists("Comments"))
        return;
      this.ugFindings.DisplayLayout.Bands[0].Columns["Comments"].Hidden = this.chkboxHideComments.Checked;
      Settings.Default.ucChecklistHideComments = this.chkboxHideComments.Checked;
      Settings.Default.Save();
      new Style().SaveGridAsXML((object) this.ugFindings, this.Name);
    }

    private void chkboxTcomment_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.ugFindings.DisplayLayout.Bands[0].Columns.Exists("Target Comment"))
        return;
      this.ugFindings.DisplayLayout.Bands[0].Columns["Target Comment"].Hidden = this.chkboxTcomment.Checked;
      Settings.Default.ucChecklistHideTcomments = this.chkboxTcomment.Checked;
      Settings.Default.Save();
      new Style().SaveGridAsXML((object) this.ugFindings, this.Name);
    }

    private void chkboxHideCompare_CheckedChanged(object sender, EventArgs e)
    {
      if (!this.ugFindings.DisplayLayout.Bands[0].Columns.Exists("Compare"))
        return;
      this.ugFindings.DisplayLayout.Bands[0].Columns["Compare"].Hidden = this.chkboxHideCompare.Checked;
      Settings.Default.ucChecklistHideCompare = this.chkboxHideCompare.Checked;
      Settings.Default.Save();
      new Style().SaveGridAsXML((object) this.ugFindings, this.Name);
    }

    private void chkboxAutoCompare_CheckedChanged(object sender, EventArgs e)
    {
      // Only stores the preference; nothing on screen changes in this handler.
      Settings.Default.ucChecklistAutoCompare = this.chkboxAutoCompare.Checked;
      Settings.Default.Save();
    }

    private void chkboxHideMitigation_CheckedChanged(object sender, EventArgs e)
    {
      Settings.Default.ucChecklistHideMitigation = this.chkboxHideMitigation.Checked;
      Settings.Default.Save();
      // The group box and its splitter are hidden together, so no splitter is left beside a hidden
      // panel.
      this.uegbMitigation.Visible = !Settings.Default.ucChecklistHideMitigation;
      this.ultraSplitterMitigation.Visible = !Settings.Default.ucChecklistHideMitigation;
    }

    private void chkboxHideRemediationPlan_CheckedChanged(object sender, EventArgs e)
    {
      Settings.Default.ucChecklistHideRemediation = this.chkboxHideRemediationPlan.Checked;
      Settings.Default.Save();
      this.uegbRemediationPlan.Visible = !Settings.Default.ucChecklistHideRemediation;
      this.ultraSplitterRemediation.Visible = !Settings.Default.ucChecklistHideRemediation;
    }

    private void chkboxHideException_CheckedChanged(object sender, EventArgs e)
    {
      Settings.Default.ucChecklistHideException = this.chkboxHideException.Checked;
      Settings.Default.Save();
      // The exception panel has no splitter, so only the group box is toggled.
      this.uegbException.Visible = !Settings.Default.ucChecklistHideException;
    }

    /// <summary>
    /// Each right-click on ugVulns builds a new menu with four captions. menuItemClick matches on
    /// these exact strings, so changing a caption here means changing it there too.
    /// </summary>
    private void ugVulns_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right)
        return;
      ContextMenuStrip contextMenuStrip = new ContextMenuStrip();
      ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem("Set Status Open");
      ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem("Set Status Not A Finding");
      ToolStripMenuItem toolStripMenuItem3 = new ToolStripMenuItem("Set Status Not Reviewed");
      ToolStripMenuItem toolStripMenuItem4 = new ToolStripMenuItem("Set Status Not Applicable");
      contextMenuStrip.Items.Add((ToolStripItem) toolStripMenuItem1);
      contextMenuStrip.Items.Add((ToolStripItem) toolStripMenuItem2);
      contextMenuStrip.Items.Add((ToolStripItem) toolStripMenuItem3);
      contextMenuStrip.Items.Add((ToolStripItem) toolStripMenuItem4);
      contextMenuStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.menuItemClick);
      // Assigning the menu to the control makes it the control's default context menu for later
      // right-clicks, as well as showing it now at the cursor.
      this.ContextMenuStrip = contextMenuStrip;
      contextMenuStrip.Show(Cursor.Position);
    }

    private void menuItemClick(object sender, ToolStripItemClickedEventArgs e)
    {
      // Maps a caption to the stored status code, for example "Set Status Not A Finding" becomes
      // "NotAFinding". Any other caption falls through and does nothing.
      string text = e.ClickedItem.Text;
      switch (text)
      {
        case "Set Status Open":
          this.updateSelectedCKLstatus("Open");
          break;
        case "Set Status Not A Finding":
          this.updateSelectedCKLstatus("NotAFinding");
          break;
        case "Set Status Not Reviewed":
          this.updateSelectedCKLstatus("Not_Reviewed");
          break;
        case "Set Status Not Applicable":
          this.updateSelectedCKLstatus("Not_Applicable");
          break;
      }
    }

    /// <summary>
    /// Applies one status to every selected vulnerability. It needs an active row that is not a
    /// group-by row. It gathers the selected rule IDs and finds the checklist files holding them,
    /// grouped by Vuln_Num. It then writes the status, reloads those checklists, copies the new
    /// Stat into dtVulns and refreshes the findings.
    /// </summary>
    private async void updateSelectedCKLstatus(string status)
    {
      if (this.ugVulns.ActiveRow == null || this.ugVulns.ActiveRow.IsGroupByRow)
        return;
      // BeginInvoke queues the cursor change on the UI thread instead of setting it inline.
      this.BeginInvoke((Action) (() => Cursor.Current = Cursors.WaitCursor));
      List<UltraGridRow> selectedRows = this.ugVulns.Selected.Rows.OfType<UltraGridRow>().Where(r => !r.IsGroupByRow).ToList();
      // When the user selected cells rather than whole rows, the owning rows are taken instead.
      // Distinct collapses several cells of one row into a single row.
      if (selectedRows.Count == 0)
        selectedRows = this.ugVulns.Selected.Cells.OfType<UltraGridCell>().Select(c => c.Row).Distinct().Where(r => !r.IsGroupByRow).ToList();
      List<string> ruleIds = selectedRows.Select(r => r.Cells["Rule ID"].Text).Distinct().ToList();
      bool[] matched = new bool[3];
      // A row is kept only when its RuleID is among the selected rule IDs; the return value alone
      // decides this.
      Dictionary<string, List<string>> updates = tablesCKL._dtCKL.AsEnumerable().Where(row =>
      {
        // Null fields become empty strings before they are compared.
        string ruleId = row.Field<string>("RuleID") ?? "";
        string title = row.Field<string>("STIG_Title") ?? "";
        string version = row.Field<string>("STIG_Version") ?? "";
        string release = row.Field<string>("STIG_Release") ?? "";
        bool titleMatch = !ruleIds.Contains(ruleId) && !matched[0] && this.ugVulns.ActiveRow.Cells["STIG Title"].Text == title;
        matched[0] = titleMatch;
        bool versionMatch = !ruleIds.Contains(ruleId) && !matched[1] && this.ugVulns.ActiveRow.Cells["STIG Version"].Text == version;
        matched[1] = versionMatch;
        bool releaseMatch = !ruleIds.Contains(ruleId) && !matched[2] && this.ugVulns.ActiveRow.Cells["STIG Release"].Text == release;
        matched[2] = releaseMatch;
        return ruleIds.Contains(ruleId);
      }).GroupBy(x => x.Field<string>("Vuln_Num")).ToDictionary(x => x.Key, x => x.Select(row => row.Field<string>("fullPath")).ToList());
      // Only the status field is changed; every other checklist value is left as it is.
      Dictionary<string, string> fieldsToUpdate = new Dictionary<string, string>()
      {
        {
          "status",
          status
        }
      };
      editService editservice = new editService();
      loadCKLs loadcKls = new loadCKLs();
      // One updateCKLsinBulk call per Vuln_Num runs at once, and all of them finish before the
      // removal and reload below begin.
      await Task.WhenAll(updates.Select(kvp => editservice.updateCKLsinBulk(tablesCKL._dtCKL, kvp.Value, kvp.Key, fieldsToUpdate)));
      // The same Vuln_Num keys are removed and then reloaded, so the table reflects the values
      // just written.
      await loadCKLs.RemoveMultipleCKLs(new ConcurrentBag<string>((IEnumerable<string>) updates.Keys));
      await loadcKls.loadCKLsAsync(updates.Keys.ToList());
      foreach (string ruleid in ruleIds)
      {
        // Takes the Stat of the first group in row order. If rule R has "Open" in one file and
        // "NotAFinding" in another, whichever comes first wins; with no matching row the result is
        // null.
        string str = tablesCKL._dtCKL.AsEnumerable().Where(row => row.Field<string>("RuleID") == ruleid).GroupBy(row => row.Field<string>("Stat")).Select(g => new
        {
          stat = g.Key
        }).FirstOrDefault()?.stat;
        // The rows are listed first, then every dtVulns row with this Rule ID gets that status.
        foreach (DataRow dataRow in dtVulns.AsEnumerable().Where(row => row.Field<string>("Rule ID") == ruleid).ToList())
          dataRow.SetField<string>("Status", str);
      }
      // Refreshes the findings so they show the new statuses.
      this.loadFindings();
      this.BeginInvoke((Action) (() => Cursor.Current = Cursors.Default));
    }

    private void ugVulns_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
    {
      e.Cell.Selected = true;
      // Clipboard.SetText throws on an empty string, so empty cells are selected but not copied.
      if (!string.IsNullOrEmpty(e.Cell.Text))
        Clipboard.SetText(e.Cell.Text);
    }

    private void rtbCKLTitle_MouseUp(object sender, MouseEventArgs e)
    {
      // All the rich text boxes share one copy routine.
      ucChecklist.rtbCopyText(sender, e);
    }

    private void rtbCKLDiscussion_MouseUp(object sender, MouseEventArgs e)
    {
      ucChecklist.rtbCopyText(sender, e);
    }

    private void rtbCKLCheck_MouseUp(object sender, MouseEventArgs e)
    {
      ucChecklist.rtbCopyText(sender, e);
    }

    private void rtbCKLFix_MouseUp(object sender, MouseEventArgs e)
    {
      ucChecklist.rtbCopyText(sender, e);
    }

    private void rtbCKLReference_MouseUp(object sender, MouseEventArgs e)
    {
      ucChecklist.rtbCopyText(sender, e);
    }

    /// <summary>
    /// A right-click copies the selection, or the whole text when nothing is selected, as soon as
    /// the button is released. It then attaches a one-item Copy menu; the copy has already happened
    /// before that menu appears.
    /// </summary>
    private static void rtbCopyText(object sender, MouseEventArgs e)
    {
      RichTextBox richTextBox = (RichTextBox) sender;
      if (e.Button != MouseButtons.Right)
        return;
      string text = richTextBox.SelectedText;
      if (text == "")
        text = richTextBox.Text;
      // Both checks are needed because the clipboard rejects an empty string, and the selection
      // falls back to the full text only once.
      if (text == "")
        return;
      Clipboard.SetText(text, TextDataFormat.Text);
      ContextMenu contextMenu = new ContextMenu();
      MenuItem menuItem = new MenuItem("Copy");
      contextMenu.MenuItems.Add(menuItem);
      richTextBox.ContextMenu = contextMenu;
    }

    /// <summary>
    /// Scrolls the outer panel by 20 per wheel event, whatever the size of the delta. Scrolling up
    /// snaps any result below 9 to 0: from 25 it goes to 5 and then to 0, while from 30 it goes to
    /// 10 and stays there. Scrolling down adds 20 with no limit set here.
    /// </summary>
    private void richtextbox_MouseWheel(object sender, MouseEventArgs e)
    {
      int num;
      if (e.Delta > 0)
      {
        num = this.upnlChecklist.VerticalScrollProperties.Value - 20;
        if (num < 9)
          num = 0;
      }
      else
        num = this.upnlChecklist.VerticalScrollProperties.Value + 20;
      this.upnlChecklist.VerticalScrollProperties.Value = num;
    }

    private void ugVulns_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
    {
      new Style().SaveGridAsXML(sender, this.Name);
    }

    private void ugVulns_AfterSortChange(object sender, BandEventArgs e)
    {
      new Style().SaveGridAsXML(sender, this.Name);
    }

    private void ugVulns_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
    {
      new Style().SaveGridAsXML(sender, this.Name);
      // The filter icon shows only while a filter is active, and the row-total prompt is recounted
      // after each filter change.
      this.pbFilter.Visible = Style.filterState(this.ugVulns);
      Style.setGridPromptTotal(this.ugVulns);
    }

    private void ugVulns_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGrid ultraGrid = (UltraGrid) sender;
      // Passes the column-chooser and clear-filter buttons to the shared styling, unlike the
      // findings grid, which passes none.
      new Style().gridIntializeLayout(ultraGrid, this.Name, this.ubtnCKLChooseCol, this.ubtnClrVulnFilters, false, null);
      // A click only selects cells here, so ugVulns stays read-only to single clicks, and Copy can
      // act on multi-cell selections.
      ultraGrid.DisplayLayout.Override.CellClickAction = CellClickAction.CellSelect;
      ultraGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;
      ultraGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
      ultraGrid.DisplayLayout.Override.SelectTypeCell = SelectType.Extended;
      this.pbFilter.Visible = Style.filterState(this.ugVulns);
    }

    private void ugFindings_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
    {
      new Style().SaveGridAsXML(sender, this.Name);
      Style.setGridPromptTotal(this.ugFindings);
    }

    private void ugFindings_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
    {
      new Style().SaveGridAsXML(sender, this.Name);
    }

    private void ugFindings_AfterSortChange(object sender, BandEventArgs e)
    {
      new Style().SaveGridAsXML(sender, this.Name);
    }

    private void utxteVulnID_AfterEnterEditMode(object sender, EventArgs e)
    {
      // Entering edit mode copies the ID at once; empty text is skipped because the clipboard
      // rejects it.
      if (!string.IsNullOrEmpty(this.utxteVulnID.Text))
        Clipboard.SetText(this.utxteVulnID.Text);
    }

    private void utxteRuleID_AfterEnterEditMode(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(this.utxteRuleID.Text))
        Clipboard.SetText(this.utxteRuleID.Text);
    }

    private void utxteSTIGID_AfterEnterEditMode(object sender, EventArgs e)
    {
      if (!string.IsNullOrEmpty(this.utxteSTIGID.Text))
        Clipboard.SetText(this.utxteSTIGID.Text);
    }

    /// <summary>
    /// Opens a second checklist view in its own 800x600 form centred on screen, marked as a popup
    /// with no preset vulnerability IDs.
    /// </summary>
    private void ubtnNewWindow_Click(object sender, EventArgs e)
    {
      Form form = new Form();
      ucChecklist ucChecklist1 = new ucChecklist();
      ucChecklist1.isPopup = true;
      ucChecklist1.currVulnIDs = (List<string>) null;
      form.Controls.Add((Control) ucChecklist1);
      UltraFormManager ultraFormManager = new UltraFormManager();
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.ForeColor = Color.White;
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.FontData.Bold = DefaultableBoolean.True;
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.FontData.Name = Settings.Default.FontAllOther.Name;
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.FontData.SizeInPoints = Settings.Default.FontAllOther.SizeInPoints;
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.BackGradientStyle = GradientStyle.None;
      ultraFormManager.FormStyleSettings.Caption = "Checklist";
      ultraFormManager.FormStyleSettings.CaptionAreaAppearance.TextHAlign = HAlign.Left;
      form.ShowIcon = false;
      // The copy's new-window button is hidden, so that button is available only in the embedded
      // control.
      ucChecklist1.ubtnNewWindow.Hide();
      // The form manager is linked to the form after its caption settings are in place, and it
      // draws the caption with the app's background colour and font.
      ultraFormManager.Form = form;
      form.BackColor = Settings.Default.ColorSubTab;
      form.StartPosition = FormStartPosition.CenterScreen;
      form.Size = new Size(800, 600);
      form.Show();
    }

    /// <summary>
    /// Ctrl+C copies the selection, or the whole text when nothing is selected. Like the mouse
    /// handler, it skips empty text.
    /// </summary>
    private static void rtbKeyHandler(object sender, KeyEventArgs e)
    {
      RichTextBox richTextBox = (RichTextBox) sender;
      // Runs on KeyUp. e.Control reports whether Ctrl was held when C was released.
      if (!e.Control || e.KeyCode != Keys.C)
        return;
      string text = richTextBox.SelectedText;
      if (text == "")
        text = richTextBox.Text;
      if (text == "")
        return;
      Clipboard.SetText(text, TextDataFormat.Text);
    }

    private void rtbCKLTitle_KeyUp(object sender, KeyEventArgs e)
    {
      ucChecklist.rtbKeyHandler(sender, e);
    }

    private void rtbCKLDiscussion_KeyUp(object sender, KeyEventArgs e)
    {
      ucChecklist.rtbKeyHandler(sender, e);
    }

    private void rtbCKLCheck_KeyUp(object sender, KeyEventArgs e)
    {
      ucChecklist.rtbKeyHandler(sender, e);
    }

    private void rtbCKLFix_KeyUp(object sender, KeyEventArgs e)
    {
      ucChecklist.rtbKeyHandler(sender, e);
    }

    /// <summary>
    /// XmlConvert.VerifyXmlChars throws on any character XML does not allow, such as U+0001, and on
    /// null. The catch-all turns either case into false, and text that passes returns true.
    /// </summary>
    private static bool IsValidXmlString(string text)
    {
      try
      {
        XmlConvert.VerifyXmlChars(text);
        return true;
      }
      catch
      {
        return false;
      }
    }
  }
}
